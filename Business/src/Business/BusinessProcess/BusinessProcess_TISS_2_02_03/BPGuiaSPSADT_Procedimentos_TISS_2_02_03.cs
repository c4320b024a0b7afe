/*
 * Hands list, search, write and paging calls on GUIA_GSPC_GuiaSADT_Procedimentos to
 * BMSPSADT_Procedimentos and returns its results as they are. The instance keeps no state, so its
 * methods can be called in any order. Each manager exists only inside one method, so a result must
 * be complete when that method returns.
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
    /// Business rules over GUIA_GSPC_GuiaSADT_Procedimentos, reached through BPMasterManter; each call opens its own
    /// BMSPSADT_Procedimentos and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSPSADT_Procedimentos_TISS_2_02_03 : IBusinessProcess<GUIA_GSPC_GuiaSADT_Procedimentos>
    {
        /// <summary>
        /// The internal constructor restricts creation to this assembly. It initialises nothing,
        /// since each method builds its own manager.
        /// </summary>
        internal BPGuiaSPSADT_Procedimentos_TISS_2_02_03()
        {
        }

        public List<GUIA_GSPC_GuiaSADT_Procedimentos> List()
        {
            // The result is read from the manager before the using block disposes it. A failure in
            // bm.List still leads to disposal before the exception propagates.
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is kept as an expression tree, so the manager receives it in inspectable
        /// form.
        /// </summary>
        public List<GUIA_GSPC_GuiaSADT_Procedimentos> List(Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, bool>> expression)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.List(expression);
            }
        }

        public GUIA_GSPC_GuiaSADT_Procedimentos FindBy(Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, bool>> expression)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// With no include selectors given, C# forwards an empty array rather than null.
        /// </summary>
        public GUIA_GSPC_GuiaSADT_Procedimentos FindWithRelationship(Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, bool>> expressaoCondicao, params Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, object>>[] expressaoInclude)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GSPC_GuiaSADT_Procedimentos> ListWithRelationship(Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, bool>> expressaoCondicao, params Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, object>>[] expressaoInclude)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Writes never share a manager. An Insert and a later Update on the same entity use
        /// different instances.
        /// </summary>
        public void Insert(GUIA_GSPC_GuiaSADT_Procedimentos entity)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GSPC_GuiaSADT_Procedimentos entity)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GSPC_GuiaSADT_Procedimentos entity)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One property name binds here instead of the params overload below.
        /// </summary>
        public void UpdateProperty(GUIA_GSPC_GuiaSADT_Procedimentos entity, string property)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Multiple names are sent to the manager as a single array.
        /// </summary>
        public void UpdateProperty(GUIA_GSPC_GuiaSADT_Procedimentos entity, params string[] properties)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Matching an entity instance is left entirely to the manager.
        /// </summary>
        public bool ExistEntity(GUIA_GSPC_GuiaSADT_Procedimentos entity)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GSPC_GuiaSADT_Procedimentos FindByEntity(GUIA_GSPC_GuiaSADT_Procedimentos entity)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Omitting iControlePRT forwards null with the order-by string.
        /// </summary>
        public GUIA_GSPC_GuiaSADT_Procedimentos LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with only paginacao selects this overload over the params form below.
        /// </summary>
        public List<GUIA_GSPC_GuiaSADT_Procedimentos> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The filters are forwarded to the manager as one array.
        /// </summary>
        public List<GUIA_GSPC_GuiaSADT_Procedimentos> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSPC_GuiaSADT_Procedimentos, bool>>[] expressionQueries)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paging parameters are passed on, and the manager's list is returned unchanged.
        /// </summary>
        public List<GUIA_GSPC_GuiaSADT_Procedimentos> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMSPSADT_Procedimentos bm = new BMSPSADT_Procedimentos())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
