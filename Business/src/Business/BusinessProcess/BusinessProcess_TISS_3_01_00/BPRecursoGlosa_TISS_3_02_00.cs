/*
 * Forwards every operation on RGS_RecursoGlosa_TISS_3_02_00 appeals to a
 * BMRecursoGlosa_TISS_3_02_00 that lives only for that call, and returns what the manager returns.
 * Besides the generic list, find, write and paging calls, it exposes the appeal-specific lookup by
 * ID, saving with an out error message, and removal with dependencies. RecursoExistente is the one
 * method that builds its own query rather than passing the caller's through. The class has no
 * fields, so calls need no particular order.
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
    /// Business rules over RGS_RecursoGlosa_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMRecursoGlosa_TISS_3_02_00 and disposes it before returning.
    /// </summary>
    public partial class BPRecursoGlosa_TISS_3_02_00 : IBusinessProcess<RGS_RecursoGlosa_TISS_3_02_00>
    {
        /// <summary>
        /// The internal constructor means only code in this assembly can create an instance.
        /// </summary>
        internal BPRecursoGlosa_TISS_3_02_00()
        {
        }

        public List<RGS_RecursoGlosa_TISS_3_02_00> List()
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                // The result is computed before the using block disposes the manager, so the
                // caller receives a fully built list.
                return bm.List();
            }
        }

        public List<RGS_RecursoGlosa_TISS_3_02_00> List(Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, bool>> expression)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.List(expression);
            }
        }

        public RGS_RecursoGlosa_TISS_3_02_00 FindBy(Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, bool>> expression)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Include expressions are forwarded as given; with none, the manager receives an empty
        /// params array.
        /// </summary>
        public RGS_RecursoGlosa_TISS_3_02_00 FindWithRelationship(Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<RGS_RecursoGlosa_TISS_3_02_00> ListWithRelationship(Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name binds to this overload, since C# picks the normal form over the
        /// expanded params form of the overload below.
        /// </summary>
        public void UpdateProperty(RGS_RecursoGlosa_TISS_3_02_00 entity, string property)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Used for two or more names or an explicit array, for example UpdateProperty(e, "a",
        /// "b").
        /// </summary>
        public void UpdateProperty(RGS_RecursoGlosa_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public RGS_RecursoGlosa_TISS_3_02_00 FindByEntity(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// An omitted iControlePRT reaches the manager as null.
        /// </summary>
        public RGS_RecursoGlosa_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<RGS_RecursoGlosa_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<RGS_RecursoGlosa_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<RGS_RecursoGlosa_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<RGS_RecursoGlosa_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        public RGS_RecursoGlosa_TISS_3_02_00 BuscarRecursoPorID(int ID)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                // The ID is passed through as-is; this class does no range or zero check on it.
                return bm.BuscarRecursoPorID(ID);
            }
        }

        /// <summary>
        /// The out parameter is filled by the manager's call; a caller should read msgErro together
        /// with the returned bool.
        /// </summary>
        public bool SalvarRecurso(RGS_RecursoGlosa_TISS_3_02_00 entity, string sRegistroANS, string sNumeroDocumentoPrestador, out string msgErro)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                // Passing msgErro straight through as out means the manager's assignment is the
                // value the caller sees; if the manager throws, the exception propagates after
                // Dispose.
                return bm.SalvarRecurso(entity, sRegistroANS, sNumeroDocumentoPrestador, out msgErro);
            }
        }

        public int RemoverComDependencias(RGS_RecursoGlosa_TISS_3_02_00 entity)
        {
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                // The int is whatever the manager reports, returned without any change or check
                // here.
                return bm.RemoverComDependencias(entity);
            }
        }

        /// <summary>
        /// True when an appeal with this hash (version, batch, protocol and payer) is already
        /// stored.
        /// </summary>
        public bool RecursoExistente(string sHash)
        {
            // This also uses a fresh manager, so the existence check and any later SalvarRecurso
            // run on separate manager instances.
            using (BMRecursoGlosa_TISS_3_02_00 bm = new BMRecursoGlosa_TISS_3_02_00())
            {
                // The captured sHash is built into the expression tree passed to FindBy; the
                // entity found is only tested against null and then discarded, so any non-null
                // result means true.
                return bm.FindBy(t => t.sHash == sHash) != null;
            }
        }
    }
}
