/*
 * Routes every data operation on DM_TAC_TipoAcomodacao to BMTipoAcomodacao. Each public method
 * creates a fresh manager in a using block, calls one method on it and returns the outcome
 * unchanged. The manager is disposed on every exit path, including an exception, and exceptions
 * are not caught. Since the class has no fields, two successive calls never share a manager, and
 * this class gives no guarantee that ties them together.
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
    /// Business rules over DM_TAC_TipoAcomodacao, reached through BPMasterManter; each call opens its own
    /// BMTipoAcomodacao and disposes it before returning.
    /// </summary>
    public partial class BPTipoAcomodacao : IBusinessProcess<DM_TAC_TipoAcomodacao>
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can instantiate the class. No setup
        /// is needed, because each method builds its own manager.
        /// </summary>
        internal BPTipoAcomodacao()
        {
        }

        public List<DM_TAC_TipoAcomodacao> List()
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.List();
            }
        }

        public List<DM_TAC_TipoAcomodacao> List(Expression<Func<DM_TAC_TipoAcomodacao, bool>> expression)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.List(expression);
            }
        }

        public DM_TAC_TipoAcomodacao FindBy(Expression<Func<DM_TAC_TipoAcomodacao, bool>> expression)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TAC_TipoAcomodacao FindWithRelationship(Expression<Func<DM_TAC_TipoAcomodacao, bool>> expressaoCondicao, params Expression<Func<DM_TAC_TipoAcomodacao, object>>[] expressaoInclude)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The condition and include expressions are forwarded together. Omitting the includes
        /// yields an empty array rather than null.
        /// </summary>
        public List<DM_TAC_TipoAcomodacao> ListWithRelationship(Expression<Func<DM_TAC_TipoAcomodacao, bool>> expressaoCondicao, params Expression<Func<DM_TAC_TipoAcomodacao, object>>[] expressaoInclude)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TAC_TipoAcomodacao entity)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TAC_TipoAcomodacao entity)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TAC_TipoAcomodacao entity)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_TAC_TipoAcomodacao entity, string property)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names, or a string array, reach this overload as one array. A single name
        /// binds to the one-string overload above instead.
        /// </summary>
        public void UpdateProperty(DM_TAC_TipoAcomodacao entity, params string[] properties)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The answer comes from a manager that is disposed before it returns. An insert that
        /// depends on this answer runs on a different manager.
        /// </summary>
        public bool ExistEntity(DM_TAC_TipoAcomodacao entity)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TAC_TipoAcomodacao FindByEntity(DM_TAC_TipoAcomodacao entity)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_TAC_TipoAcomodacao LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TAC_TipoAcomodacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// All supplied expressions are forwarded as one array. With none supplied, the call
        /// resolves to the one-parameter overload above.
        /// </summary>
        public List<DM_TAC_TipoAcomodacao> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TAC_TipoAcomodacao, bool>>[] expressionQueries)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Delegated in the same pattern as the other methods, with the paging parameters passed on
        /// unchanged.
        /// </summary>
        public List<DM_TAC_TipoAcomodacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoAcomodacao bm = new BMTipoAcomodacao())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
