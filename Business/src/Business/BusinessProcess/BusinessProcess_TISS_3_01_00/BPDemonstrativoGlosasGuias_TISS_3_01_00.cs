/*
 * Routes each read, write and paging operation on DEMA_GuiasGlosas to
 * BMDemonstrativoGlosasGuias_TISS_3_01_00 and returns whatever it produces; the methods shown do
 * no validation. Each method builds a manager and makes one call on it, passing its own arguments
 * in the same order. The using block disposes the manager even if that call throws. These methods
 * keep no fields, so one call cannot affect the next through this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over DEMA_GuiasGlosas, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoGlosasGuias_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoGlosasGuias_TISS_3_01_00 : IBusinessProcess<DEMA_GuiasGlosas>
    {
        /// <summary>
        /// Nothing is initialised here, so the type has no setup step that must run before its
        /// methods are called.
        /// </summary>
        internal BPDemonstrativoGlosasGuias_TISS_3_01_00()
        {
        }

        /// <summary>
        /// Unfiltered list; any narrowing must be done by the caller or through the expression
        /// overload below.
        /// </summary>
        public List<DEMA_GuiasGlosas> List()
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        public List<DEMA_GuiasGlosas> List(Expression<Func<DEMA_GuiasGlosas, bool>> expression)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns what the manager's FindBy returns for the predicate, with no extra handling here
        /// when nothing matches.
        /// </summary>
        public DEMA_GuiasGlosas FindBy(Expression<Func<DEMA_GuiasGlosas, bool>> expression)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        public DEMA_GuiasGlosas FindWithRelationship(Expression<Func<DEMA_GuiasGlosas, bool>> expressaoCondicao, params Expression<Func<DEMA_GuiasGlosas, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// List form of FindWithRelationship: the same condition and include selectors are passed
        /// to ListWithRelationship on the manager.
        /// </summary>
        public List<DEMA_GuiasGlosas> ListWithRelationship(Expression<Func<DEMA_GuiasGlosas, bool>> expressaoCondicao, params Expression<Func<DEMA_GuiasGlosas, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEMA_GuiasGlosas entity)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// The whole entity is handed to the manager's Update. To change only some properties, use
        /// UpdateProperty below.
        /// </summary>
        public void Update(DEMA_GuiasGlosas entity)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEMA_GuiasGlosas entity)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DEMA_GuiasGlosas entity, string property)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// With no names given, properties is an empty array, not null, and that array goes to the
        /// manager.
        /// </summary>
        public void UpdateProperty(DEMA_GuiasGlosas entity, params string[] properties)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The boolean comes straight from the manager's ExistEntity for the same entity instance.
        /// </summary>
        public bool ExistEntity(DEMA_GuiasGlosas entity)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEMA_GuiasGlosas FindByEntity(DEMA_GuiasGlosas entity)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// The order-by text and the optional iControlePRT are forwarded; iControlePRT is null when
        /// omitted.
        /// </summary>
        public DEMA_GuiasGlosas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEMA_GuiasGlosas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Zero or more extra predicates travel as a single array with paginacao. A call with no
        /// predicates binds to the overload above instead.
        /// </summary>
        public List<DEMA_GuiasGlosas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMA_GuiasGlosas, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The manager's result for paginacao is returned as is.
        /// </summary>
        public List<DEMA_GuiasGlosas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoGlosasGuias_TISS_3_01_00 bm = new BMDemonstrativoGlosasGuias_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
