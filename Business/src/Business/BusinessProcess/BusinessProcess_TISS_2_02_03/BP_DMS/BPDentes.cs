/*
 * Gives callers the IBusinessProcess operations for DM_DEN_Dentes as thin pass-throughs. Every
 * operation method builds a fresh BMDentes, forwards its arguments unchanged and returns whatever
 * the manager returns. The methods keep nothing between calls, so no two calls share a manager and
 * there is no call order to follow. Because each body sits in a using block, the manager is
 * disposed both after a normal return and when it throws, and in the second case the exception
 * reaches the caller unchanged.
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
    /// Business rules over DM_DEN_Dentes, reached through BPMasterManter; each call opens its own
    /// BMDentes and disposes it before returning.
    /// </summary>
    public partial class BPDentes : IBusinessProcess<DM_DEN_Dentes>
    {
        /// <summary>
        /// Being internal, this constructor can only be called from inside the same assembly; it
        /// sets nothing, because every method obtains its own manager.
        /// </summary>
        internal BPDentes()
        {
        }

        public List<DM_DEN_Dentes> List()
        {
            using (BMDentes bm = new BMDentes())
            {
                // The list is computed by the manager before the using block disposes it, so the
                // caller receives a result whose manager is already disposed.
                return bm.List();
            }
        }

        public List<DM_DEN_Dentes> List(Expression<Func<DM_DEN_Dentes, bool>> expression)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.List(expression);
            }
        }

        public DM_DEN_Dentes FindBy(Expression<Func<DM_DEN_Dentes, bool>> expression)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Because the includes are params, a call that passes only the condition gives the manager
        /// an empty array, not null.
        /// </summary>
        public DM_DEN_Dentes FindWithRelationship(Expression<Func<DM_DEN_Dentes, bool>> expressaoCondicao, params Expression<Func<DM_DEN_Dentes, object>>[] expressaoInclude)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_DEN_Dentes> ListWithRelationship(Expression<Func<DM_DEN_Dentes, bool>> expressaoCondicao, params Expression<Func<DM_DEN_Dentes, object>>[] expressaoInclude)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each open a separate manager, so an Insert followed by an
        /// Update goes through two instances; nothing here groups them into one unit of work.
        /// </summary>
        public void Insert(DM_DEN_Dentes entity)
        {
            using (BMDentes bm = new BMDentes())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_DEN_Dentes entity)
        {
            using (BMDentes bm = new BMDentes())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_DEN_Dentes entity)
        {
            using (BMDentes bm = new BMDentes())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// With one property name, as in UpdateProperty(e, "Nome"), C# binds to this overload
        /// rather than the params one, because a match in normal form beats one that needs the
        /// expanded params form.
        /// </summary>
        public void UpdateProperty(DM_DEN_Dentes entity, string property)
        {
            using (BMDentes bm = new BMDentes())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_DEN_Dentes entity, params string[] properties)
        {
            using (BMDentes bm = new BMDentes())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_DEN_Dentes entity)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_DEN_Dentes FindByEntity(DM_DEN_Dentes entity)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_DEN_Dentes LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_DEN_Dentes> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_DEN_Dentes> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_DEN_Dentes, bool>>[] expressionQueries)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_DEN_Dentes> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDentes bm = new BMDentes())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
