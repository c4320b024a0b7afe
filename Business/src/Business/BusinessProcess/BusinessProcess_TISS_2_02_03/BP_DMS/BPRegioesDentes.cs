/*
 * Forwards reads, writes and paged queries for DM_RGD_RegioesDentes to a BMRegioesDentes that
 * exists only inside the using block of the method being called. The class declares no fields, so
 * calls do not affect each other here. An entity found by one call and deleted by another goes
 * through two separate manager instances. Manager results, nulls and exceptions reach the caller
 * as they are.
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
    /// Business rules over DM_RGD_RegioesDentes, reached through BPMasterManter; each call opens its own
    /// BMRegioesDentes and disposes it before returning.
    /// </summary>
    public partial class BPRegioesDentes : IBusinessProcess<DM_RGD_RegioesDentes>
    {
        /// <summary>
        /// Because this constructor is internal, only code in this assembly can create an instance.
        /// </summary>
        internal BPRegioesDentes()
        {
        }

        public List<DM_RGD_RegioesDentes> List()
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                // The result is computed before Dispose, so the caller still receives the list; an
                // exception from List is raised only after the manager has been disposed.
                return bm.List();
            }
        }

        public List<DM_RGD_RegioesDentes> List(Expression<Func<DM_RGD_RegioesDentes, bool>> expression)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.List(expression);
            }
        }

        public DM_RGD_RegioesDentes FindBy(Expression<Func<DM_RGD_RegioesDentes, bool>> expression)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_RGD_RegioesDentes FindWithRelationship(Expression<Func<DM_RGD_RegioesDentes, bool>> expressaoCondicao, params Expression<Func<DM_RGD_RegioesDentes, object>>[] expressaoInclude)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                // An omitted expressaoInclude becomes an empty array, and an explicit null is
                // passed through as null.
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_RGD_RegioesDentes> ListWithRelationship(Expression<Func<DM_RGD_RegioesDentes, bool>> expressaoCondicao, params Expression<Func<DM_RGD_RegioesDentes, object>>[] expressaoInclude)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// No check is applied to entity here, so null is forwarded to the manager.
        /// </summary>
        public void Insert(DM_RGD_RegioesDentes entity)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_RGD_RegioesDentes entity)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_RGD_RegioesDentes entity)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// UpdateProperty(e, "X") resolves to this overload, because a normal-form match beats the
        /// params overload.
        /// </summary>
        public void UpdateProperty(DM_RGD_RegioesDentes entity, string property)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// UpdateProperty(e, "A", "B") arrives as a two-element array, and UpdateProperty(e)
        /// arrives as an empty one.
        /// </summary>
        public void UpdateProperty(DM_RGD_RegioesDentes entity, params string[] properties)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_RGD_RegioesDentes entity)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_RGD_RegioesDentes FindByEntity(DM_RGD_RegioesDentes entity)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_RGD_RegioesDentes LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                // If the caller leaves out iControlePRT, null is inserted at the call site and
                // forwarded unchanged.
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_RGD_RegioesDentes> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_RGD_RegioesDentes> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_RGD_RegioesDentes, bool>>[] expressionQueries)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                // Only calls that pass expressions, or an explicit array, reach this overload;
                // GetServerSideWindowsForms(p) goes to the one above.
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_RGD_RegioesDentes> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMRegioesDentes bm = new BMRegioesDentes())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
