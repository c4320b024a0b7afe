/*
 * Exposes the TSW_OPR_Operadoras data operations through the IBusinessProcess contract by passing
 * each call, with its arguments unchanged, to a newly created BMOperadora. The methods here keep
 * nothing between calls, so they can be called in any order. Each manager lives for exactly one
 * call. The using block disposes it whether the call returns normally or throws, and an exception
 * still reaches the caller. A check followed by a write, such as ExistEntity and then Insert,
 * therefore runs under two separate manager instances, and nothing here groups them.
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
    /// Business rules over TSW_OPR_Operadoras, reached through BPMasterManter; each call opens its own
    /// BMOperadora and disposes it before returning.
    /// </summary>
    public partial class BPOperadora : IBusinessProcess<TSW_OPR_Operadoras>
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the process; there is nothing to
        /// initialise.
        /// </summary>
        internal BPOperadora()
        {
        }

        /// <summary>
        /// The return expression is evaluated while bm is still alive. Dispose runs afterwards, so
        /// the caller gets the list that bm.List produced before the manager was released.
        /// </summary>
        public List<TSW_OPR_Operadoras> List()
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.List();
            }
        }

        public List<TSW_OPR_Operadoras> List(Expression<Func<TSW_OPR_Operadoras, bool>> expression)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.List(expression);
            }
        }

        public TSW_OPR_Operadoras FindBy(Expression<Func<TSW_OPR_Operadoras, bool>> expression)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// If the caller passes no include expressions, params hands the manager an empty array,
        /// not null, together with the unchanged condition.
        /// </summary>
        public TSW_OPR_Operadoras FindWithRelationship(Expression<Func<TSW_OPR_Operadoras, bool>> expressaoCondicao, params Expression<Func<TSW_OPR_Operadoras, object>>[] expressaoInclude)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_OPR_Operadoras> ListWithRelationship(Expression<Func<TSW_OPR_Operadoras, bool>> expressaoCondicao, params Expression<Func<TSW_OPR_Operadoras, object>>[] expressaoInclude)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_OPR_Operadoras entity)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_OPR_Operadoras entity)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_OPR_Operadoras entity)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call that passes a single property name binds to this overload rather than the params
        /// one. Overload resolution prefers a method that applies without expanding params.
        /// </summary>
        public void UpdateProperty(TSW_OPR_Operadoras entity, string property)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_OPR_Operadoras entity, params string[] properties)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_OPR_Operadoras entity)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_OPR_Operadoras FindByEntity(TSW_OPR_Operadoras entity)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When iControlePRT is omitted, null is forwarded. The ordering text is passed through as
        /// given, with no check here.
        /// </summary>
        public TSW_OPR_Operadoras LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_OPR_Operadoras> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_OPR_Operadoras> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_OPR_Operadoras, bool>>[] expressionQueries)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only the paging parameters are taken, and they are forwarded unchanged to the manager
        /// method of the same name.
        /// </summary>
        public List<TSW_OPR_Operadoras> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMOperadora bm = new BMOperadora())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
