/*
 * Gives callers list, lookup, write and paging operations on DM_MSI_MotivoSaida_Internacao by
 * passing each call, unchanged, to a BMMotivoSaidaInternacao created inside a using block. The
 * class has no fields, so nothing carries over from one call to the next. A FindBy followed by an
 * Update on the returned object runs through two separate manager instances. Results, nulls and
 * exceptions reach the caller exactly as the manager produces them, and no call order is required
 * at this layer.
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
    /// Business rules over DM_MSI_MotivoSaida_Internacao, reached through BPMasterManter; each call opens its own
    /// BMMotivoSaidaInternacao and disposes it before returning.
    /// </summary>
    public partial class BPMotivoSaidaInternacao : IBusinessProcess<DM_MSI_MotivoSaida_Internacao>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create instances; outside
        /// callers must obtain one from code inside the assembly.
        /// </summary>
        internal BPMotivoSaidaInternacao()
        {
        }

        public List<DM_MSI_MotivoSaida_Internacao> List()
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                // The return value is evaluated before the using block exits, so the list is
                // already in hand when Dispose runs; if List throws, Dispose still runs and the
                // exception propagates to the caller.
                return bm.List();
            }
        }

        public List<DM_MSI_MotivoSaida_Internacao> List(Expression<Func<DM_MSI_MotivoSaida_Internacao, bool>> expression)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.List(expression);
            }
        }

        public DM_MSI_MotivoSaida_Internacao FindBy(Expression<Func<DM_MSI_MotivoSaida_Internacao, bool>> expression)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_MSI_MotivoSaida_Internacao FindWithRelationship(Expression<Func<DM_MSI_MotivoSaida_Internacao, bool>> expressaoCondicao, params Expression<Func<DM_MSI_MotivoSaida_Internacao, object>>[] expressaoInclude)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                // With no include expressions, C# passes an empty array here rather than null;
                // only an explicit null argument reaches the manager as null.
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_MSI_MotivoSaida_Internacao> ListWithRelationship(Expression<Func<DM_MSI_MotivoSaida_Internacao, bool>> expressaoCondicao, params Expression<Func<DM_MSI_MotivoSaida_Internacao, object>>[] expressaoInclude)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// No check is made on entity before it is forwarded, so a null entity reaches the manager
        /// as is.
        /// </summary>
        public void Insert(DM_MSI_MotivoSaida_Internacao entity)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_MSI_MotivoSaida_Internacao entity)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_MSI_MotivoSaida_Internacao entity)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with exactly one name, such as UpdateProperty(e, "X"), binds to this overload,
        /// because C# prefers a normal-form match over the params overload's expanded form.
        /// </summary>
        public void UpdateProperty(DM_MSI_MotivoSaida_Internacao entity, string property)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// UpdateProperty(e, "A", "B") arrives here as a two-element array; UpdateProperty(e) with
        /// no names also binds here and forwards an empty array.
        /// </summary>
        public void UpdateProperty(DM_MSI_MotivoSaida_Internacao entity, params string[] properties)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_MSI_MotivoSaida_Internacao entity)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_MSI_MotivoSaida_Internacao FindByEntity(DM_MSI_MotivoSaida_Internacao entity)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_MSI_MotivoSaida_Internacao LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                // When the caller omits iControlePRT, the compiler supplies null at the call site,
                // and that null is forwarded unchanged.
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_MSI_MotivoSaida_Internacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call that passes only paginacao resolves to the overload above, so this one sees
        /// expressions unless the caller passes an array explicitly, which may be empty or null.
        /// </summary>
        public List<DM_MSI_MotivoSaida_Internacao> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_MSI_MotivoSaida_Internacao, bool>>[] expressionQueries)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_MSI_MotivoSaida_Internacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMMotivoSaidaInternacao bm = new BMMotivoSaidaInternacao())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
