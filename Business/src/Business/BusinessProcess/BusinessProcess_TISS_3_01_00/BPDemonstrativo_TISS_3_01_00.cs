/*
 * Hands DEM_Demonstrativos operations to the manager one to one, including three that go beyond
 * the shared set: storing an analysis or a payment DemonstrativoRetorno, and the bulk
 * DeletarTodosNaoLocalizado. No method validates, converts or retries; each makes exactly one
 * manager call and returns its result, if any. The class has no fields, so the two insert methods
 * and the bulk delete share nothing here and may be called in any order. A manager exception
 * passes to the caller after the using block has disposed the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over DEM_Demonstrativos, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativo_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativo_TISS_3_01_00 : IBusinessProcess<DEM_Demonstrativos>
    {
        /// <summary>
        /// Internal, so only this assembly creates instances; the constructor is empty because
        /// there are no fields.
        /// </summary>
        internal BPDemonstrativo_TISS_3_01_00()
        {
        }

        public List<DEM_Demonstrativos> List()
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is forwarded unread; its translation and execution belong to the manager.
        /// </summary>
        public List<DEM_Demonstrativos> List(Expression<Func<DEM_Demonstrativos, bool>> expression)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public DEM_Demonstrativos FindBy(Expression<Func<DEM_Demonstrativos, bool>> expression)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        public DEM_Demonstrativos FindWithRelationship(Expression<Func<DEM_Demonstrativos, bool>> expressaoCondicao, params Expression<Func<DEM_Demonstrativos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Leaving out the includes forwards an empty array, which params creates even when no
        /// argument is written.
        /// </summary>
        public List<DEM_Demonstrativos> ListWithRelationship(Expression<Func<DEM_Demonstrativos, bool>> expressaoCondicao, params Expression<Func<DEM_Demonstrativos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEM_Demonstrativos entity)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEM_Demonstrativos entity)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEM_Demonstrativos entity)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One property name, forwarded as given with no check here that it exists on
        /// DEM_Demonstrativos.
        /// </summary>
        public void UpdateProperty(DEM_Demonstrativos entity, string property)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DEM_Demonstrativos entity, params string[] properties)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Checked on a manager disposed on return, so a following Insert through this class opens
        /// a different manager.
        /// </summary>
        public bool ExistEntity(DEM_Demonstrativos entity)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEM_Demonstrativos FindByEntity(DEM_Demonstrativos entity)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is null unless given and is forwarded either way; the order-by string is
        /// not parsed here.
        /// </summary>
        public DEM_Demonstrativos LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEM_Demonstrativos> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Paging plus filter expressions; with none given the manager gets an empty
        /// expressionQueries array.
        /// </summary>
        public List<DEM_Demonstrativos> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEM_Demonstrativos, bool>>[] expressionQueries)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DEM_Demonstrativos> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// Forwards the DemonstrativoRetorno, iControlePRT, tipoDemonstrativo and versaoTISS in
        /// that order; this method does not look at any of them, so how they are stored is decided
        /// by the manager.
        /// </summary>
        public void InserirDemonstrativoAnalise(DemonstrativoRetorno demonstrativo, int iControlePRT, TipoDemonstrativo tipoDemonstrativo, string versaoTISS)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.InserirDemonstrativoAnalise(demonstrativo, iControlePRT, tipoDemonstrativo, versaoTISS);
            }
        }

        /// <summary>
        /// Same shape as InserirDemonstrativoAnalise but calls the manager's
        /// InserirDemonstrativoPagamento; the four arguments pass through unchanged.
        /// </summary>
        public void InserirDemonstrativoPagamento(DemonstrativoRetorno demonstrativo, int iControlePRT, TipoDemonstrativo tipoDemonstrativo, string versaoTISS)
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.InserirDemonstrativoPagamento(demonstrativo, iControlePRT, tipoDemonstrativo, versaoTISS);
            }
        }

        /// <summary>
        /// Takes no arguments, so what it removes is chosen entirely by the manager; this method
        /// only forwards the call.
        /// </summary>
        public void DeletarTodosNaoLocalizado()
        {
            using (BMDemonstrativo_TISS_3_01_00 bm = new BMDemonstrativo_TISS_3_01_00())
            {
                bm.DeletarTodosNaoLocalizado();
            }
        }
    }
}
