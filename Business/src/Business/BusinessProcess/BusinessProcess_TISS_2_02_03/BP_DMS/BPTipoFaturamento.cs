/*
 * Delegates every query, write and paging request for DM_TFT_TipoFaturamento to a
 * BMTipoFaturamento and adds no logic. Each method builds its own manager in a using block, makes
 * one call and lets Dispose run on exit, whether the call returns or throws. Without fields the
 * class keeps no context between calls, so for instance ExistEntity followed by Insert uses two
 * managers, and nothing here ties the two steps together. Results are returned after their manager
 * is disposed.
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
    /// Business rules over DM_TFT_TipoFaturamento, reached through BPMasterManter; each call opens its own
    /// BMTipoFaturamento and disposes it before returning.
    /// </summary>
    public partial class BPTipoFaturamento : IBusinessProcess<DM_TFT_TipoFaturamento>
    {
        /// <summary>
        /// Internal constructor: only code in this assembly can create the class, and there is
        /// nothing to set up.
        /// </summary>
        internal BPTipoFaturamento()
        {
        }

        public List<DM_TFT_TipoFaturamento> List()
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression is forwarded without a null check; the manager decides how it is applied.
        /// </summary>
        public List<DM_TFT_TipoFaturamento> List(Expression<Func<DM_TFT_TipoFaturamento, bool>> expression)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.List(expression);
            }
        }

        public DM_TFT_TipoFaturamento FindBy(Expression<Func<DM_TFT_TipoFaturamento, bool>> expression)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// When no include expressions are given, an empty array reaches the manager.
        /// </summary>
        public DM_TFT_TipoFaturamento FindWithRelationship(Expression<Func<DM_TFT_TipoFaturamento, bool>> expressaoCondicao, params Expression<Func<DM_TFT_TipoFaturamento, object>>[] expressaoInclude)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TFT_TipoFaturamento> ListWithRelationship(Expression<Func<DM_TFT_TipoFaturamento, bool>> expressaoCondicao, params Expression<Func<DM_TFT_TipoFaturamento, object>>[] expressaoInclude)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TFT_TipoFaturamento entity)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// A fresh manager per Update means the entity is not tied to the manager that read it.
        /// </summary>
        public void Update(DM_TFT_TipoFaturamento entity)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TFT_TipoFaturamento entity)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_TFT_TipoFaturamento entity, string property)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Used for two or more property names, or an explicit array; one name alone binds to the
        /// string overload above under C# rules.
        /// </summary>
        public void UpdateProperty(DM_TFT_TipoFaturamento entity, params string[] properties)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TFT_TipoFaturamento entity)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TFT_TipoFaturamento FindByEntity(DM_TFT_TipoFaturamento entity)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and is forwarded with _defaultOrderBy unchanged.
        /// </summary>
        public DM_TFT_TipoFaturamento LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TFT_TipoFaturamento> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Calling with only paginacao picks the overload above; adding expressions, or passing an
        /// explicit empty array, selects this one.
        /// </summary>
        public List<DM_TFT_TipoFaturamento> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TFT_TipoFaturamento, bool>>[] expressionQueries)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// As with the other members, the result comes straight from the manager, which is disposed
        /// before it returns.
        /// </summary>
        public List<DM_TFT_TipoFaturamento> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoFaturamento bm = new BMTipoFaturamento())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
