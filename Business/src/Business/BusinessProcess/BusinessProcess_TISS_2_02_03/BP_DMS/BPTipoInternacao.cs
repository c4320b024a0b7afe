/*
 * Exposes DM_TIN_TipoInternacao reads, writes and paging by forwarding each call, without changes,
 * to a BMTipoInternacao. Every method opens a new manager in a using block, makes one call on it
 * and disposes it on exit, even when the call throws. The class stores nothing, so each operation
 * runs on its own manager and no two calls share one. Anything returned is handed back after
 * Dispose has run.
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
    /// Business rules over DM_TIN_TipoInternacao, reached through BPMasterManter; each call opens its own
    /// BMTipoInternacao and disposes it before returning.
    /// </summary>
    public partial class BPTipoInternacao : IBusinessProcess<DM_TIN_TipoInternacao>
    {
        /// <summary>
        /// Only code in this assembly can construct the class, since the constructor is internal;
        /// it has no fields to set up.
        /// </summary>
        internal BPTipoInternacao()
        {
        }

        public List<DM_TIN_TipoInternacao> List()
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.List();
            }
        }

        public List<DM_TIN_TipoInternacao> List(Expression<Func<DM_TIN_TipoInternacao, bool>> expression)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Whatever the manager's FindBy returns, null included, is passed back unchanged.
        /// </summary>
        public DM_TIN_TipoInternacao FindBy(Expression<Func<DM_TIN_TipoInternacao, bool>> expression)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TIN_TipoInternacao FindWithRelationship(Expression<Func<DM_TIN_TipoInternacao, bool>> expressaoCondicao, params Expression<Func<DM_TIN_TipoInternacao, object>>[] expressaoInclude)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Omitting expressaoInclude forwards an empty params array.
        /// </summary>
        public List<DM_TIN_TipoInternacao> ListWithRelationship(Expression<Func<DM_TIN_TipoInternacao, bool>> expressaoCondicao, params Expression<Func<DM_TIN_TipoInternacao, object>>[] expressaoInclude)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert runs on its own manager; an exception from it passes up after Dispose.
        /// </summary>
        public void Insert(DM_TIN_TipoInternacao entity)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TIN_TipoInternacao entity)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TIN_TipoInternacao entity)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_TIN_TipoInternacao entity, string property)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// A single property name binds to the overload above instead of this one, because C#
        /// prefers the non-params form; two or more names come here.
        /// </summary>
        public void UpdateProperty(DM_TIN_TipoInternacao entity, params string[] properties)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TIN_TipoInternacao entity)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TIN_TipoInternacao FindByEntity(DM_TIN_TipoInternacao entity)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is null unless the caller supplies it.
        /// </summary>
        public DM_TIN_TipoInternacao LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TIN_TipoInternacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// GetServerSideWindowsForms(p) alone binds to the overload above; any expression list,
        /// even an empty array, comes here.
        /// </summary>
        public List<DM_TIN_TipoInternacao> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TIN_TipoInternacao, bool>>[] expressionQueries)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// paginacao is forwarded unchanged, and the manager is disposed before the list reaches
        /// the caller.
        /// </summary>
        public List<DM_TIN_TipoInternacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoInternacao bm = new BMTipoInternacao())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
