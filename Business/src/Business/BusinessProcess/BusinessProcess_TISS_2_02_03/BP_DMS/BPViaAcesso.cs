/*
 * Hands every operation on DM_VIA_ViaAcesso to a BMViaAcesso created for that one call and returns
 * its result unchanged. The class has no fields, so a manager's state never survives from one call
 * to the next, even on the same instance. Arguments are not checked; null entities, null
 * expressions and empty params arrays reach the manager as supplied. Exceptions from the manager
 * reach the caller once Dispose has run. No call order is required after construction.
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
    /// Business rules over DM_VIA_ViaAcesso, reached through BPMasterManter; each call opens its own
    /// BMViaAcesso and disposes it before returning.
    /// </summary>
    public partial class BPViaAcesso : IBusinessProcess<DM_VIA_ViaAcesso>
    {
        /// <summary>
        /// Internal, so only this assembly can construct it; nothing needs initialising.
        /// </summary>
        internal BPViaAcesso()
        {
        }

        /// <summary>
        /// The list is obtained from bm before the using block disposes it, then returned.
        /// </summary>
        public List<DM_VIA_ViaAcesso> List()
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.List();
            }
        }

        public List<DM_VIA_ViaAcesso> List(Expression<Func<DM_VIA_ViaAcesso, bool>> expression)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// The result is exactly what bm.FindBy yields for the expression; this method substitutes
        /// no default.
        /// </summary>
        public DM_VIA_ViaAcesso FindBy(Expression<Func<DM_VIA_ViaAcesso, bool>> expression)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_VIA_ViaAcesso FindWithRelationship(Expression<Func<DM_VIA_ViaAcesso, bool>> expressaoCondicao, params Expression<Func<DM_VIA_ViaAcesso, object>>[] expressaoInclude)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// expressaoInclude is an empty array when no includes are given, since params never binds
        /// null implicitly.
        /// </summary>
        public List<DM_VIA_ViaAcesso> ListWithRelationship(Expression<Func<DM_VIA_ViaAcesso, bool>> expressaoCondicao, params Expression<Func<DM_VIA_ViaAcesso, object>>[] expressaoInclude)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_VIA_ViaAcesso entity)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_VIA_ViaAcesso entity)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// If Delete throws, bm is still disposed before the exception reaches the caller.
        /// </summary>
        public void Delete(DM_VIA_ViaAcesso entity)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name binds here rather than to the params overload, by C#'s preference
        /// for normal form; UpdateProperty(e, "A") is an example.
        /// </summary>
        public void UpdateProperty(DM_VIA_ViaAcesso entity, string property)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names, or an explicit string[], arrive here; UpdateProperty(e, "A", "B")
        /// gives {"A", "B"}.
        /// </summary>
        public void UpdateProperty(DM_VIA_ViaAcesso entity, params string[] properties)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_VIA_ViaAcesso entity)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_VIA_ViaAcesso FindByEntity(DM_VIA_ViaAcesso entity)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// _defaultOrderBy and iControlePRT, which defaults to null, pass through unchanged.
        /// </summary>
        public DM_VIA_ViaAcesso LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_VIA_ViaAcesso> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Extra predicates are collected into expressionQueries in call order; a call with none
        /// binds to the overload above.
        /// </summary>
        public List<DM_VIA_ViaAcesso> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_VIA_ViaAcesso, bool>>[] expressionQueries)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwards paginacao alone; no selection logic lives in this class.
        /// </summary>
        public List<DM_VIA_ViaAcesso> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMViaAcesso bm = new BMViaAcesso())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
