/*
 * Makes DM_GPT_GrauParticipacao data available through IBusinessProcess by forwarding each
 * operation to a new BMGrauParticipacao. A method creates the manager, calls the same-named member
 * with the same arguments and returns its result, and the using block disposes the manager
 * afterwards. Nothing is kept between calls, so every call is independent of the others and needs
 * no setup call first. If the manager throws, the using block still disposes it and the exception
 * travels up to the caller unchanged. No argument is checked here, so null or invalid input meets
 * the manager directly.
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
    /// Business rules over DM_GPT_GrauParticipacao, reached through BPMasterManter; each call opens its own
    /// BMGrauParticipacao and disposes it before returning.
    /// </summary>
    public partial class BPGrauParticipacao : IBusinessProcess<DM_GPT_GrauParticipacao>
    {
        /// <summary>
        /// Because this constructor is internal, callers outside the assembly cannot create the
        /// object; it needs no setup, since no method depends on instance state.
        /// </summary>
        internal BPGrauParticipacao()
        {
        }

        public List<DM_GPT_GrauParticipacao> List()
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.List();
            }
        }

        public List<DM_GPT_GrauParticipacao> List(Expression<Func<DM_GPT_GrauParticipacao, bool>> expression)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                // The predicate is passed along as an expression tree without being compiled or
                // inspected here.
                return bm.List(expression);
            }
        }

        public DM_GPT_GrauParticipacao FindBy(Expression<Func<DM_GPT_GrauParticipacao, bool>> expression)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_GPT_GrauParticipacao FindWithRelationship(Expression<Func<DM_GPT_GrauParticipacao, bool>> expressaoCondicao, params Expression<Func<DM_GPT_GrauParticipacao, object>>[] expressaoInclude)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// A call that gives only the condition sends an empty include array to the manager,
        /// because params builds a zero-length array when no arguments follow.
        /// </summary>
        public List<DM_GPT_GrauParticipacao> ListWithRelationship(Expression<Func<DM_GPT_GrauParticipacao, bool>> expressaoCondicao, params Expression<Func<DM_GPT_GrauParticipacao, object>>[] expressaoInclude)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_GPT_GrauParticipacao entity)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// Update builds its own manager, separate from any instance that loaded the entity
        /// earlier, and disposes it whether the update succeeds or throws.
        /// </summary>
        public void Update(DM_GPT_GrauParticipacao entity)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_GPT_GrauParticipacao entity)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// For UpdateProperty(p, "Codigo") C# picks this overload, since a normal-form match is
        /// preferred over the params overload's expanded form; two or more names go to the params
        /// overload.
        /// </summary>
        public void UpdateProperty(DM_GPT_GrauParticipacao entity, string property)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_GPT_GrauParticipacao entity, params string[] properties)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_GPT_GrauParticipacao entity)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_GPT_GrauParticipacao FindByEntity(DM_GPT_GrauParticipacao entity)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// With just the ordering text, iControlePRT is null and reaches the manager as null; a
        /// supplied number goes through without any range check.
        /// </summary>
        public DM_GPT_GrauParticipacao LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_GPT_GrauParticipacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Calling with only the paging object binds to the one-argument overload above; one or
        /// more expressions arrive here as an array with that many entries.
        /// </summary>
        public List<DM_GPT_GrauParticipacao> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_GPT_GrauParticipacao, bool>>[] expressionQueries)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_GPT_GrauParticipacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGrauParticipacao bm = new BMGrauParticipacao())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
