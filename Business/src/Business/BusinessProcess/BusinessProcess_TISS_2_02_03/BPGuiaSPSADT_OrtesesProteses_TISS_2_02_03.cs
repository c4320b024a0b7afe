/*
 * Relays each query and write on GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais to
 * BMSPSADT_OrtesesProteses and returns what the manager produces. No state is stored on the
 * instance, so no method depends on an earlier one having run. Because each manager is scoped to
 * one method body, a result has to be complete when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// Business rules over GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, reached through BPMasterManter; each call opens its own
    /// BMSPSADT_OrtesesProteses and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSPSADT_OrtesesProteses_TISS_2_02_03 : IBusinessProcess<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais>
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly. It
        /// does no work because every method creates its own manager.
        /// </summary>
        internal BPGuiaSPSADT_OrtesesProteses_TISS_2_02_03()
        {
        }

        public List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> List()
        {
            // The return runs before Dispose, so the list is built while the manager is still
            // open. An exception from the manager still disposes it before propagating.
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression is handed on untouched as an expression tree, so the manager sees the
        /// predicate's structure and not just a callable delegate.
        /// </summary>
        public List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> List(Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, bool>> expression)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.List(expression);
            }
        }

        public GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais FindBy(Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, bool>> expression)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Calling this with only a condition forwards an empty include array, not null. The
        /// manager then receives the condition alone.
        /// </summary>
        public GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais FindWithRelationship(Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, bool>> expressaoCondicao, params Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, object>>[] expressaoInclude)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> ListWithRelationship(Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, bool>> expressaoCondicao, params Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, object>>[] expressaoInclude)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete do not share a manager, so several writes made in a row run
        /// through separate instances.
        /// </summary>
        public void Insert(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name binds here rather than to the params overload that follows.
        /// </summary>
        public void UpdateProperty(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity, string property)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Several names arrive as one array and are forwarded together in a single manager call.
        /// </summary>
        public void UpdateProperty(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity, params string[] properties)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Existence is checked from an entity instance, not an expression. The manager defines
        /// what counts as a match.
        /// </summary>
        public bool ExistEntity(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais FindByEntity(GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais entity)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When iControlePRT is omitted, null is forwarded with the order-by string.
        /// </summary>
        public GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// This overload is chosen whenever only paging parameters are supplied, because C# ranks
        /// it above the params overload below.
        /// </summary>
        public List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Any filters given are passed to the manager as one array alongside the paging
        /// parameters.
        /// </summary>
        public List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais, bool>>[] expressionQueries)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// This method forwards the paging parameters and returns the manager's list as it is.
        /// </summary>
        public List<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMSPSADT_OrtesesProteses bm = new BMSPSADT_OrtesesProteses())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
