/*
 * Passes every read and write on DM_STI_SituacaoInicialDentes to a BMSituacaoInicialDentes and
 * adds no checks or changes of its own. Each public method creates a new manager inside a using
 * block, makes one call on it and returns that call's result unchanged. Because of the using
 * block, the manager is disposed even when the call throws, and the exception reaches the caller
 * as thrown. The class has no fields, so nothing is kept from one call to the next. A sequence
 * such as ExistEntity followed by Insert runs on two separate managers that this class does not
 * tie together.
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
    /// Business rules over DM_STI_SituacaoInicialDentes, reached through BPMasterManter; each call opens its own
    /// BMSituacaoInicialDentes and disposes it before returning.
    /// </summary>
    public partial class BPSituacaoInicialDentes : IBusinessProcess<DM_STI_SituacaoInicialDentes>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create an instance. There
        /// is nothing to initialise, because every method builds its own manager.
        /// </summary>
        internal BPSituacaoInicialDentes()
        {
        }

        public List<DM_STI_SituacaoInicialDentes> List()
        {
            // The manager is disposed as soon as the return value has been produced, or when List
            // throws. The list handed back is whatever the manager built.
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.List();
            }
        }

        public List<DM_STI_SituacaoInicialDentes> List(Expression<Func<DM_STI_SituacaoInicialDentes, bool>> expression)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.List(expression);
            }
        }

        public DM_STI_SituacaoInicialDentes FindBy(Expression<Func<DM_STI_SituacaoInicialDentes, bool>> expression)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// When no include expressions are given, C# passes an empty array rather than null, and
        /// that empty array is forwarded as it is.
        /// </summary>
        public DM_STI_SituacaoInicialDentes FindWithRelationship(Expression<Func<DM_STI_SituacaoInicialDentes, bool>> expressaoCondicao, params Expression<Func<DM_STI_SituacaoInicialDentes, object>>[] expressaoInclude)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_STI_SituacaoInicialDentes> ListWithRelationship(Expression<Func<DM_STI_SituacaoInicialDentes, bool>> expressaoCondicao, params Expression<Func<DM_STI_SituacaoInicialDentes, object>>[] expressaoInclude)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_STI_SituacaoInicialDentes entity)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_STI_SituacaoInicialDentes entity)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_STI_SituacaoInicialDentes entity)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with exactly one property name binds to this overload, because C# prefers a
        /// method that applies in normal form over a params expansion. Two or more names, or an
        /// array, select the params overload below.
        /// </summary>
        public void UpdateProperty(DM_STI_SituacaoInicialDentes entity, string property)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_STI_SituacaoInicialDentes entity, params string[] properties)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_STI_SituacaoInicialDentes entity)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_STI_SituacaoInicialDentes FindByEntity(DM_STI_SituacaoInicialDentes entity)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and is forwarded as given, null included. _defaultOrderBy
        /// is passed on as a raw string with no validation here.
        /// </summary>
        public DM_STI_SituacaoInicialDentes LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with only the paging parameters binds here rather than to the params overload
        /// below, for the same normal-form reason as UpdateProperty.
        /// </summary>
        public List<DM_STI_SituacaoInicialDentes> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_STI_SituacaoInicialDentes> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_STI_SituacaoInicialDentes, bool>>[] expressionQueries)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_STI_SituacaoInicialDentes> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMSituacaoInicialDentes bm = new BMSituacaoInicialDentes())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
