/*
 * Forwards each CRUD, lookup and paging operation on GUIA_GSPE_GuiaSADT_ProcedimentosEquipe to
 * BMGuiaSPSADT_Procedimentos_Equipe and returns its output without changing it. The process has no
 * fields of its own, so there is no required call order and nothing carries over between calls.
 * With the manager confined to one method, related data the caller wants has to be requested
 * through the include overloads so that it is in the returned result.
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
    /// Business rules over GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, reached through BPMasterManter; each call opens its own
    /// BMGuiaSPSADT_Procedimentos_Equipe and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03 : IBusinessProcess<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe>
    {
        /// <summary>
        /// Because the constructor is internal, code outside this assembly cannot create the
        /// process directly. The constructor has nothing to set up.
        /// </summary>
        internal BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03()
        {
        }

        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> List()
        {
            // The list is produced inside the using block and the manager is disposed as the
            // method returns, even when bm.List throws.
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// Taking an Expression rather than a Func lets the manager receive the filter as a tree
        /// instead of opaque compiled code.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> List(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, bool>> expression)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.List(expression);
            }
        }

        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe FindBy(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, bool>> expression)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The include selectors travel with the condition in one manager call. If none are written
        /// at the call site, an empty array is sent.
        /// </summary>
        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe FindWithRelationship(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, bool>> expressaoCondicao, params Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// This method behaves like FindWithRelationship, but it returns every match as a list
        /// instead of a single entity.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> ListWithRelationship(Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, bool>> expressaoCondicao, params Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, object>>[] expressaoInclude)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each write has its own manager, so no two of Insert, Update and Delete share an
        /// instance, even when they are called back to back on the same entity.
        /// </summary>
        public void Insert(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A lone property name resolves to this overload instead of the params form below.
        /// </summary>
        public void UpdateProperty(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity, string property)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Any number of property names can be forwarded here in one array.
        /// </summary>
        public void UpdateProperty(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity, params string[] properties)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The entity itself is the search key here. This method and ExistEntity leave matching to
        /// the manager.
        /// </summary>
        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe FindByEntity(GUIA_GSPE_GuiaSADT_ProcedimentosEquipe entity)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional and defaults to null. It is forwarded unchanged together with
        /// _defaultOrderBy.
        /// </summary>
        public GUIA_GSPE_GuiaSADT_ProcedimentosEquipe LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call that passes only paginacao resolves here, because C# prefers this overload to the
        /// expanded params form below.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The filters reach the manager as one array next to the paging parameters.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, bool>>[] expressionQueries)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Paging parameters are forwarded, and the manager's page is returned unchanged.
        /// </summary>
        public List<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSPSADT_Procedimentos_Equipe bm = new BMGuiaSPSADT_Procedimentos_Equipe())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
