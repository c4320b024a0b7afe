/*
 * Passes each query, write and paging request for DM_TDP_TipoConsulta straight to a
 * BMTipoConsulta, with no checks or changes in between. Each method opens a new manager in a using
 * block, calls one method on it and returns that method's result, and the manager is disposed on
 * return or on an exception. No fields are kept, so two calls in a row, for example FindByEntity
 * and then Delete, use two different managers. Results reach the caller only after Dispose has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_2_02_03.DMs;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS
{
    /// <summary>
    /// Business rules over DM_TDP_TipoConsulta, reached through BPMasterManter; each call opens its own
    /// BMTipoConsulta and disposes it before returning.
    /// </summary>
    public partial class BPTipoConsulta : IBusinessProcess<DM_TDP_TipoConsulta>
    {
        /// <summary>
        /// Internal, so only code in this assembly can create instances; there is no state to set
        /// up.
        /// </summary>
        internal BPTipoConsulta()
        {
        }

        public List<DM_TDP_TipoConsulta> List()
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.List();
            }
        }

        public List<DM_TDP_TipoConsulta> List(Expression<Func<DM_TDP_TipoConsulta, bool>> expression)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.List(expression);
            }
        }

        public DM_TDP_TipoConsulta FindBy(Expression<Func<DM_TDP_TipoConsulta, bool>> expression)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Leaving out the include expressions sends an empty expressaoInclude array to the
        /// manager.
        /// </summary>
        public DM_TDP_TipoConsulta FindWithRelationship(Expression<Func<DM_TDP_TipoConsulta, bool>> expressaoCondicao, params Expression<Func<DM_TDP_TipoConsulta, object>>[] expressaoInclude)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TDP_TipoConsulta> ListWithRelationship(Expression<Func<DM_TDP_TipoConsulta, bool>> expressaoCondicao, params Expression<Func<DM_TDP_TipoConsulta, object>>[] expressaoInclude)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TDP_TipoConsulta entity)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// A failing Update still disposes the manager, and the exception is not caught here.
        /// </summary>
        public void Update(DM_TDP_TipoConsulta entity)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TDP_TipoConsulta entity)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name binds to this overload because C# prefers the normal form to the
        /// params form; two or more names go to the next overload.
        /// </summary>
        public void UpdateProperty(DM_TDP_TipoConsulta entity, string property)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_TDP_TipoConsulta entity, params string[] properties)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Each check opens its own manager, so the answer is not tied to any later Insert or
        /// Update made through this class.
        /// </summary>
        public bool ExistEntity(DM_TDP_TipoConsulta entity)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TDP_TipoConsulta FindByEntity(DM_TDP_TipoConsulta entity)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and is passed on as it is.
        /// </summary>
        public DM_TDP_TipoConsulta LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TDP_TipoConsulta> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Calling GetServerSideWindowsForms(p) with no expressions picks the overload above, not
        /// this one with an empty array.
        /// </summary>
        public List<DM_TDP_TipoConsulta> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TDP_TipoConsulta, bool>>[] expressionQueries)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_TDP_TipoConsulta> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoConsulta bm = new BMTipoConsulta())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
