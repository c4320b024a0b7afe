/*
 * Forwards queries and writes on DM_TTA_TipoAtendimento to BMTipoAtendimento, one manager per
 * call. Every public method builds a manager in a using block, makes one call on it and returns
 * the result untouched. The manager is disposed whether that call returns or throws. No instance
 * state exists, so separate calls are independent, and any ordering between them is the caller's
 * concern.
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
    /// Business rules over DM_TTA_TipoAtendimento, reached through BPMasterManter; each call opens its own
    /// BMTipoAtendimento and disposes it before returning.
    /// </summary>
    public partial class BPTipoAtendimento : IBusinessProcess<DM_TTA_TipoAtendimento>
    {
        internal BPTipoAtendimento()
        {
        }

        public List<DM_TTA_TipoAtendimento> List()
        {
            // The manager is disposed only after its list has been obtained. The list is returned
            // without filtering or copying here.
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.List();
            }
        }

        public List<DM_TTA_TipoAtendimento> List(Expression<Func<DM_TTA_TipoAtendimento, bool>> expression)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.List(expression);
            }
        }

        public DM_TTA_TipoAtendimento FindBy(Expression<Func<DM_TTA_TipoAtendimento, bool>> expression)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// If no include expressions are passed, C# supplies an empty array, not null, and that
        /// array is forwarded as it is.
        /// </summary>
        public DM_TTA_TipoAtendimento FindWithRelationship(Expression<Func<DM_TTA_TipoAtendimento, bool>> expressaoCondicao, params Expression<Func<DM_TTA_TipoAtendimento, object>>[] expressaoInclude)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TTA_TipoAtendimento> ListWithRelationship(Expression<Func<DM_TTA_TipoAtendimento, bool>> expressaoCondicao, params Expression<Func<DM_TTA_TipoAtendimento, object>>[] expressaoInclude)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert returns nothing, so success is signalled only by the absence of an exception from
        /// the manager. An exception propagates after the manager has been disposed.
        /// </summary>
        public void Insert(DM_TTA_TipoAtendimento entity)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TTA_TipoAtendimento entity)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TTA_TipoAtendimento entity)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with a single property name resolves to this overload rather than the params one
        /// below, because C# favours the normal form over the expanded one.
        /// </summary>
        public void UpdateProperty(DM_TTA_TipoAtendimento entity, string property)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_TTA_TipoAtendimento entity, params string[] properties)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TTA_TipoAtendimento entity)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The supplied entity is forwarded unchanged, and the result is returned with no null
        /// check.
        /// </summary>
        public DM_TTA_TipoAtendimento FindByEntity(DM_TTA_TipoAtendimento entity)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_TTA_TipoAtendimento LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// With only paging parameters supplied, the call binds here rather than to the params
        /// overload below, which applies only in expanded form.
        /// </summary>
        public List<DM_TTA_TipoAtendimento> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_TTA_TipoAtendimento> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TTA_TipoAtendimento, bool>>[] expressionQueries)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwarded in the same way as every other method, with PagingParameters passed straight
        /// to the manager.
        /// </summary>
        public List<DM_TTA_TipoAtendimento> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoAtendimento bm = new BMTipoAtendimento())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
