/*
 * Lets callers read and change TSW_PCB_ProfissionaisCBOS rows without touching the manager layer
 * directly. Every method builds a BMProfissionaisCBOS, calls the member with the same name with
 * the same arguments, and returns its result. The using statement disposes the manager at the end
 * of each method, even when the call throws. No data lives on the instance between calls, so
 * separate operations through this class never run under the same manager.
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
    /// Business rules over TSW_PCB_ProfissionaisCBOS, reached through BPMasterManter; each call opens its own
    /// BMProfissionaisCBOS and disposes it before returning.
    /// </summary>
    public partial class BPProfissionaisCBOS : IBusinessProcess<TSW_PCB_ProfissionaisCBOS>
    {
        /// <summary>
        /// Only this assembly can create instances, and there is nothing to initialise.
        /// </summary>
        internal BPProfissionaisCBOS()
        {
        }

        public List<TSW_PCB_ProfissionaisCBOS> List()
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is forwarded as an expression tree. Filtering is left entirely to the
        /// manager.
        /// </summary>
        public List<TSW_PCB_ProfissionaisCBOS> List(Expression<Func<TSW_PCB_ProfissionaisCBOS, bool>> expression)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns the single result chosen by the manager. This method adds no default value when
        /// nothing matches.
        /// </summary>
        public TSW_PCB_ProfissionaisCBOS FindBy(Expression<Func<TSW_PCB_ProfissionaisCBOS, bool>> expression)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_PCB_ProfissionaisCBOS FindWithRelationship(Expression<Func<TSW_PCB_ProfissionaisCBOS, bool>> expressaoCondicao, params Expression<Func<TSW_PCB_ProfissionaisCBOS, object>>[] expressaoInclude)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_PCB_ProfissionaisCBOS> ListWithRelationship(Expression<Func<TSW_PCB_ProfissionaisCBOS, bool>> expressaoCondicao, params Expression<Func<TSW_PCB_ProfissionaisCBOS, object>>[] expressaoInclude)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The entity goes to the manager as received, with no checks here. Any exception from the
        /// insert propagates after the manager is disposed.
        /// </summary>
        public void Insert(TSW_PCB_ProfissionaisCBOS entity)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PCB_ProfissionaisCBOS entity)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PCB_ProfissionaisCBOS entity)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_PCB_ProfissionaisCBOS entity, string property)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Each name in properties is forwarded as part of one array. UpdateProperty(entity, "A",
        /// "B") passes a two-element array, while a call with a single name binds to the overload
        /// above.
        /// </summary>
        public void UpdateProperty(TSW_PCB_ProfissionaisCBOS entity, params string[] properties)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_PCB_ProfissionaisCBOS entity)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The whole entity is passed as the lookup key. Which of its values are compared is
        /// decided by BMProfissionaisCBOS.
        /// </summary>
        public TSW_PCB_ProfissionaisCBOS FindByEntity(TSW_PCB_ProfissionaisCBOS entity)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.FindByEntity(entity);
            }
        }

        public TSW_PCB_ProfissionaisCBOS LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PCB_ProfissionaisCBOS> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Predicates passed after paginacao are collected into expressionQueries. With none, the
        /// one-argument overload above is chosen instead.
        /// </summary>
        public List<TSW_PCB_ProfissionaisCBOS> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PCB_ProfissionaisCBOS, bool>>[] expressionQueries)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwards the paging parameters unchanged and returns the manager's list.
        /// </summary>
        public List<TSW_PCB_ProfissionaisCBOS> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMProfissionaisCBOS bm = new BMProfissionaisCBOS())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
