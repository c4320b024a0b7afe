/*
 * Gives TSW_PRI_ProfissionaisIdentificacao the standard business-process operations. Each one
 * delegates to a new BMProfissionaisIdentificacao that is disposed by using as soon as the
 * forwarded call finishes or throws. Arguments and results pass through unchanged, and this layer
 * performs no validation. Since every call has its own manager and the methods keep nothing
 * between calls, the order of calls has no effect here. Grouping several operations into one unit
 * has to happen outside this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager;

namespace Business.BusinessProcess
{
    /// <summary>
    /// Business rules over TSW_PRI_ProfissionaisIdentificacao, reached through BPMasterManter; each call opens its own
    /// BMProfissionaisIdentificacao and disposes it before returning.
    /// </summary>
    public partial class BPProfissionaisIdentificacao : IBusinessProcess<TSW_PRI_ProfissionaisIdentificacao>
    {
        /// <summary>
        /// Internal, limited to this assembly, with an empty body.
        /// </summary>
        internal BPProfissionaisIdentificacao()
        {
        }

        /// <summary>
        /// The manager is created, asked for every row, and disposed. The list was already produced
        /// before disposal, so the caller receives it complete.
        /// </summary>
        public List<TSW_PRI_ProfissionaisIdentificacao> List()
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.List();
            }
        }

        public List<TSW_PRI_ProfissionaisIdentificacao> List(Expression<Func<TSW_PRI_ProfissionaisIdentificacao, bool>> expression)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.List(expression);
            }
        }

        public TSW_PRI_ProfissionaisIdentificacao FindBy(Expression<Func<TSW_PRI_ProfissionaisIdentificacao, bool>> expression)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_PRI_ProfissionaisIdentificacao FindWithRelationship(Expression<Func<TSW_PRI_ProfissionaisIdentificacao, bool>> expressaoCondicao, params Expression<Func<TSW_PRI_ProfissionaisIdentificacao, object>>[] expressaoInclude)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Returns a list instead of the single entity that FindWithRelationship gives. With no
        /// include expressions, an empty array is forwarded.
        /// </summary>
        public List<TSW_PRI_ProfissionaisIdentificacao> ListWithRelationship(Expression<Func<TSW_PRI_ProfissionaisIdentificacao, bool>> expressaoCondicao, params Expression<Func<TSW_PRI_ProfissionaisIdentificacao, object>>[] expressaoInclude)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete share this pattern: one manager per write, and nothing
        /// returned. Success is shown only by the absence of an exception.
        /// </summary>
        public void Insert(TSW_PRI_ProfissionaisIdentificacao entity)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PRI_ProfissionaisIdentificacao entity)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PRI_ProfissionaisIdentificacao entity)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Takes exactly one property name. Calls that pass several names, or none, bind to the
        /// params overload below.
        /// </summary>
        public void UpdateProperty(TSW_PRI_ProfissionaisIdentificacao entity, string property)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_PRI_ProfissionaisIdentificacao entity, params string[] properties)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Returns true or false exactly as the manager reports it. FindByEntity below returns the
        /// matching entity instead of a flag.
        /// </summary>
        public bool ExistEntity(TSW_PRI_ProfissionaisIdentificacao entity)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PRI_ProfissionaisIdentificacao FindByEntity(TSW_PRI_ProfissionaisIdentificacao entity)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// The ordering text and iControlePRT, which is null unless supplied, are forwarded without
        /// change.
        /// </summary>
        public TSW_PRI_ProfissionaisIdentificacao LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PRI_ProfissionaisIdentificacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Passing only paginacao selects the overload above. Adding predicates, for example one,
        /// forwards them here as a one-element array.
        /// </summary>
        public List<TSW_PRI_ProfissionaisIdentificacao> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PRI_ProfissionaisIdentificacao, bool>>[] expressionQueries)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The last forwarding member. It takes only paging parameters and returns the manager's
        /// list unchanged.
        /// </summary>
        public List<TSW_PRI_ProfissionaisIdentificacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMProfissionaisIdentificacao bm = new BMProfissionaisIdentificacao())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
