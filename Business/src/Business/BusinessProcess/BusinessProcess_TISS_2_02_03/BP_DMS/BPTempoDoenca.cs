/*
 * Forwards the data operations for DM_TMD_TempoDoenca to BMTempoDoenca and adds no logic of its
 * own. Each method wraps a single manager call in a using block, so the manager is created for
 * that call and disposed after it, even when it throws. Results and exceptions reach the caller
 * exactly as the manager produces them. The class stores nothing between calls.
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
    /// Business rules over DM_TMD_TempoDoenca, reached through BPMasterManter; each call opens its own
    /// BMTempoDoenca and disposes it before returning.
    /// </summary>
    public partial class BPTempoDoenca : IBusinessProcess<DM_TMD_TempoDoenca>
    {
        internal BPTempoDoenca()
        {
        }

        public List<DM_TMD_TempoDoenca> List()
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression tree goes to the manager without being compiled or examined here, so its
        /// translation is decided entirely by the manager.
        /// </summary>
        public List<DM_TMD_TempoDoenca> List(Expression<Func<DM_TMD_TempoDoenca, bool>> expression)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// No null check is applied to the result; whatever the manager returns is returned.
        /// </summary>
        public DM_TMD_TempoDoenca FindBy(Expression<Func<DM_TMD_TempoDoenca, bool>> expression)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TMD_TempoDoenca FindWithRelationship(Expression<Func<DM_TMD_TempoDoenca, bool>> expressaoCondicao, params Expression<Func<DM_TMD_TempoDoenca, object>>[] expressaoInclude)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TMD_TempoDoenca> ListWithRelationship(Expression<Func<DM_TMD_TempoDoenca, bool>> expressaoCondicao, params Expression<Func<DM_TMD_TempoDoenca, object>>[] expressaoInclude)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Nothing is validated here before the insert. The entity goes to the manager as supplied,
        /// and any failure surfaces as an exception after disposal.
        /// </summary>
        public void Insert(DM_TMD_TempoDoenca entity)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TMD_TempoDoenca entity)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TMD_TempoDoenca entity)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// This overload handles a call with exactly one property name. C# prefers it over the
        /// params overload below because it applies in normal form.
        /// </summary>
        public void UpdateProperty(DM_TMD_TempoDoenca entity, string property)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_TMD_TempoDoenca entity, params string[] properties)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TMD_TempoDoenca entity)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TMD_TempoDoenca FindByEntity(DM_TMD_TempoDoenca entity)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional and defaults to null. It is forwarded as given, together with
        /// the order-by string.
        /// </summary>
        public DM_TMD_TempoDoenca LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call passing only paging parameters binds here, for the same normal-form reason that
        /// decides between the UpdateProperty overloads.
        /// </summary>
        public List<DM_TMD_TempoDoenca> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_TMD_TempoDoenca> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TMD_TempoDoenca, bool>>[] expressionQueries)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_TMD_TempoDoenca> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTempoDoenca bm = new BMTempoDoenca())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
