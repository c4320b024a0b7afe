/*
 * Wraps TSW_DGT_Diagnostico persistence in short-lived BMDiagnostico instances, one per call. Each
 * operation method creates the manager, passes its arguments straight through and returns the
 * manager's result untouched. There is no validation or transformation at this level, so every
 * rule on the data lives in the manager. Because no call reuses a manager, the methods can be
 * called in any order. The using blocks dispose each manager on every exit path, including when
 * the manager throws; the exception then propagates to the caller.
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
    /// Business rules over TSW_DGT_Diagnostico, reached through BPMasterManter; each call opens its own
    /// BMDiagnostico and disposes it before returning.
    /// </summary>
    public partial class BPDiagnostico : IBusinessProcess<TSW_DGT_Diagnostico>
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the object; the empty body is enough
        /// because the methods never rely on construction-time state.
        /// </summary>
        internal BPDiagnostico()
        {
        }

        public List<TSW_DGT_Diagnostico> List()
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.List();
            }
        }

        public List<TSW_DGT_Diagnostico> List(Expression<Func<TSW_DGT_Diagnostico, bool>> expression)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                // The filter stays an expression tree and is handed over uncompiled, so the
                // manager decides how it is evaluated.
                return bm.List(expression);
            }
        }

        public TSW_DGT_Diagnostico FindBy(Expression<Func<TSW_DGT_Diagnostico, bool>> expression)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Omitting the include expressions passes an empty array through params; the condition and
        /// the array reach the manager exactly as given.
        /// </summary>
        public TSW_DGT_Diagnostico FindWithRelationship(Expression<Func<TSW_DGT_Diagnostico, bool>> expressaoCondicao, params Expression<Func<TSW_DGT_Diagnostico, object>>[] expressaoInclude)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_DGT_Diagnostico> ListWithRelationship(Expression<Func<TSW_DGT_Diagnostico, bool>> expressaoCondicao, params Expression<Func<TSW_DGT_Diagnostico, object>>[] expressaoInclude)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_DGT_Diagnostico entity)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_DGT_Diagnostico entity)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                // The update runs on its own disposable manager, separate from the one any earlier
                // FindBy used, so a loaded entity is saved through a different instance.
                bm.Update(entity);
            }
        }

        public void Delete(TSW_DGT_Diagnostico entity)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_DGT_Diagnostico entity, string property)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// A call such as UpdateProperty(d, "A", "B") lands here with an array of two names; a
        /// single name binds to the one-string overload instead.
        /// </summary>
        public void UpdateProperty(TSW_DGT_Diagnostico entity, params string[] properties)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_DGT_Diagnostico entity)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_DGT_Diagnostico FindByEntity(TSW_DGT_Diagnostico entity)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When only the ordering text is given, iControlePRT takes its default null, and that null
        /// is forwarded unchanged.
        /// </summary>
        public TSW_DGT_Diagnostico LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_DGT_Diagnostico> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call with paging only and no query expressions binds to the one-argument overload
        /// above, not to this one with an empty array, because the normal form is preferred over
        /// the expanded params form.
        /// </summary>
        public List<TSW_DGT_Diagnostico> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_DGT_Diagnostico, bool>>[] expressionQueries)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<TSW_DGT_Diagnostico> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDiagnostico bm = new BMDiagnostico())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
