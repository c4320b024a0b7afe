/*
 * Gives callers list, lookup, insert, update, delete and paging operations on
 * DM_STP_StatusDoProtocolo by forwarding each one to BMStatusProtocolo. A method's whole body is
 * one using block: it builds a manager, makes one delegated call and disposes the manager on the
 * way out, whether the call returns or throws. Arguments and results pass through untouched. No
 * state lives on the instance, so separate calls share no manager, and any grouping of several
 * operations has to come from the caller.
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
    /// Business rules over DM_STP_StatusDoProtocolo, reached through BPMasterManter; each call opens its own
    /// BMStatusProtocolo and disposes it before returning.
    /// </summary>
    public partial class BPStatusProtocolo : IBusinessProcess<DM_STP_StatusDoProtocolo>
    {
        internal BPStatusProtocolo()
        {
        }

        public List<DM_STP_StatusDoProtocolo> List()
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate stays an expression tree and is passed on without being compiled or
        /// inspected. How it is evaluated is left entirely to the manager.
        /// </summary>
        public List<DM_STP_StatusDoProtocolo> List(Expression<Func<DM_STP_StatusDoProtocolo, bool>> expression)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// The result is not checked for null. Whatever the manager returns is what the caller
        /// receives.
        /// </summary>
        public DM_STP_StatusDoProtocolo FindBy(Expression<Func<DM_STP_StatusDoProtocolo, bool>> expression)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_STP_StatusDoProtocolo FindWithRelationship(Expression<Func<DM_STP_StatusDoProtocolo, bool>> expressaoCondicao, params Expression<Func<DM_STP_StatusDoProtocolo, object>>[] expressaoInclude)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_STP_StatusDoProtocolo> ListWithRelationship(Expression<Func<DM_STP_StatusDoProtocolo, bool>> expressaoCondicao, params Expression<Func<DM_STP_StatusDoProtocolo, object>>[] expressaoInclude)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Nothing is returned, so a failed insert shows up only as an exception from the manager.
        /// That exception propagates after the using block has disposed the manager.
        /// </summary>
        public void Insert(DM_STP_StatusDoProtocolo entity)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_STP_StatusDoProtocolo entity)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_STP_StatusDoProtocolo entity)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_STP_StatusDoProtocolo entity, string property)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// This overload receives the names as an array, whether they were written as separate
        /// arguments or passed as an array. A single name binds to the one-string overload above
        /// instead.
        /// </summary>
        public void UpdateProperty(DM_STP_StatusDoProtocolo entity, params string[] properties)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The manager used here is gone before the caller acts on the answer. An Insert that
        /// follows runs on a different manager instance.
        /// </summary>
        public bool ExistEntity(DM_STP_StatusDoProtocolo entity)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_STP_StatusDoProtocolo FindByEntity(DM_STP_StatusDoProtocolo entity)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_STP_StatusDoProtocolo LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_STP_StatusDoProtocolo> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Called with one or more expressions, this overload forwards them all as one array.
        /// Called with none, the one-parameter overload above is chosen instead.
        /// </summary>
        public List<DM_STP_StatusDoProtocolo> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_STP_StatusDoProtocolo, bool>>[] expressionQueries)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Delegated like every other method here, with the PagingParameters object passed straight
        /// through.
        /// </summary>
        public List<DM_STP_StatusDoProtocolo> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMStatusProtocolo bm = new BMStatusProtocolo())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
