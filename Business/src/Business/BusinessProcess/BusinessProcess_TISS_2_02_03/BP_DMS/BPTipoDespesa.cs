/*
 * Sends each read, write and paging call for TSW_TDP_TipoDespesa on to a BMTipoDespesa unchanged.
 * Every method wraps a fresh manager in a using block, so the manager is disposed when the block
 * exits, after a return or an exception alike. The class holds no state, so no manager is reused:
 * reading a record and then calling UpdateProperty on it involves two managers. A returned object
 * or list is handed over after its manager has been disposed.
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
    /// Business rules over TSW_TDP_TipoDespesa, reached through BPMasterManter; each call opens its own
    /// BMTipoDespesa and disposes it before returning.
    /// </summary>
    public partial class BPTipoDespesa : IBusinessProcess<TSW_TDP_TipoDespesa>
    {
        /// <summary>
        /// Only code in this assembly can construct the class, since the constructor is internal;
        /// there are no fields to set up.
        /// </summary>
        internal BPTipoDespesa()
        {
        }

        public List<TSW_TDP_TipoDespesa> List()
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.List();
            }
        }

        public List<TSW_TDP_TipoDespesa> List(Expression<Func<TSW_TDP_TipoDespesa, bool>> expression)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// The manager's result is returned as it is, with no null check here.
        /// </summary>
        public TSW_TDP_TipoDespesa FindBy(Expression<Func<TSW_TDP_TipoDespesa, bool>> expression)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_TDP_TipoDespesa FindWithRelationship(Expression<Func<TSW_TDP_TipoDespesa, bool>> expressaoCondicao, params Expression<Func<TSW_TDP_TipoDespesa, object>>[] expressaoInclude)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// With no include expressions the params array arrives at the manager empty, not null.
        /// </summary>
        public List<TSW_TDP_TipoDespesa> ListWithRelationship(Expression<Func<TSW_TDP_TipoDespesa, bool>> expressaoCondicao, params Expression<Func<TSW_TDP_TipoDespesa, object>>[] expressaoInclude)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert runs on its own manager, separate from any earlier read made through this class.
        /// </summary>
        public void Insert(TSW_TDP_TipoDespesa entity)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_TDP_TipoDespesa entity)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_TDP_TipoDespesa entity)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_TDP_TipoDespesa entity, string property)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Reached by calls with two or more names, or with an explicit array; a single name binds
        /// to the string overload above.
        /// </summary>
        public void UpdateProperty(TSW_TDP_TipoDespesa entity, params string[] properties)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_TDP_TipoDespesa entity)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_TDP_TipoDespesa FindByEntity(TSW_TDP_TipoDespesa entity)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Omitting iControlePRT passes null; _defaultOrderBy is forwarded without any check.
        /// </summary>
        public TSW_TDP_TipoDespesa LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_TDP_TipoDespesa> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_TDP_TipoDespesa> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_TDP_TipoDespesa, bool>>[] expressionQueries)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Like every other member, this is a single delegated call; paginacao reaches the manager
        /// unchanged.
        /// </summary>
        public List<TSW_TDP_TipoDespesa> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoDespesa bm = new BMTipoDespesa())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
