/*
 * Passes each list, lookup, write and paging call on DEMP_PagamentosPorData to
 * BMDemonstrativoPagamentosPorData_TISS_3_01_00 and returns its results unchanged; the methods
 * shown contain no logic beyond that call. Every method forwards its arguments in the order the
 * manager's matching method takes them, without converting them; expression trees stay expression
 * trees. The methods touch no fields, so calls can be made in any order without affecting each
 * other through this class. The using block disposes the manager both on normal return and on
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over DEMP_PagamentosPorData, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoPagamentosPorData_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoPagamentosPorData_TISS_3_01_00 : IBusinessProcess<DEMP_PagamentosPorData>
    {
        /// <summary>
        /// Constructor with no work. It is internal, so only code in this assembly can call it.
        /// </summary>
        internal BPDemonstrativoPagamentosPorData_TISS_3_01_00()
        {
        }

        /// <summary>
        /// Everything the manager lists is returned, with no filter applied here.
        /// </summary>
        public List<DEMP_PagamentosPorData> List()
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// Returns only the rows matching the predicate, as evaluated by the manager; the predicate
        /// reaches it as an expression tree.
        /// </summary>
        public List<DEMP_PagamentosPorData> List(Expression<Func<DEMP_PagamentosPorData, bool>> expression)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public DEMP_PagamentosPorData FindBy(Expression<Func<DEMP_PagamentosPorData, bool>> expression)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The condition comes first and the include selectors after, in the order the manager
        /// takes them. No selectors means an empty array.
        /// </summary>
        public DEMP_PagamentosPorData FindWithRelationship(Expression<Func<DEMP_PagamentosPorData, bool>> expressaoCondicao, params Expression<Func<DEMP_PagamentosPorData, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DEMP_PagamentosPorData> ListWithRelationship(Expression<Func<DEMP_PagamentosPorData, bool>> expressaoCondicao, params Expression<Func<DEMP_PagamentosPorData, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert returns nothing. If the manager throws, the exception surfaces here after Dispose
        /// has run.
        /// </summary>
        public void Insert(DEMP_PagamentosPorData entity)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// Sends the entire entity to the manager's Update.
        /// </summary>
        public void Update(DEMP_PagamentosPorData entity)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEMP_PagamentosPorData entity)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name resolves to this overload rather than the params one.
        /// </summary>
        public void UpdateProperty(DEMP_PagamentosPorData entity, string property)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Any number of property names reach the manager in one call; zero names arrive as an
        /// empty array.
        /// </summary>
        public void UpdateProperty(DEMP_PagamentosPorData entity, params string[] properties)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The manager's ExistEntity answer for this entity, unchanged.
        /// </summary>
        public bool ExistEntity(DEMP_PagamentosPorData entity)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEMP_PagamentosPorData FindByEntity(DEMP_PagamentosPorData entity)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Leaving out iControlePRT forwards null. _defaultOrderBy is passed through as text.
        /// </summary>
        public DEMP_PagamentosPorData LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEMP_PagamentosPorData> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The one-argument form above wins for calls with paginacao alone; this overload is used
        /// when predicates are given.
        /// </summary>
        public List<DEMP_PagamentosPorData> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMP_PagamentosPorData, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Returns the manager's ReturnGuiasSemNumeroLote list for paginacao.
        /// </summary>
        public List<DEMP_PagamentosPorData> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoPagamentosPorData_TISS_3_01_00 bm = new BMDemonstrativoPagamentosPorData_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
