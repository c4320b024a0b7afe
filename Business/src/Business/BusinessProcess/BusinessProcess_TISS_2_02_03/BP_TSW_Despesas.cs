/*
 * Relays each TSW_DES_Despesas operation to a BM_TSW_Despesas created for that call alone and
 * returns its result as received. The class keeps no fields, so no manager object or manager state
 * is shared across calls; an Insert followed by an Update on the same instance goes through two
 * managers. Arguments are not validated or transformed, so null and empty inputs reach the manager
 * as passed. Exceptions from the manager reach the caller after the using block has disposed it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// Business rules over TSW_DES_Despesas, reached through BPMasterManter; each call opens its own
    /// BM_TSW_Despesas and disposes it before returning.
    /// </summary>
    public partial class BP_TSW_Despesas : IBusinessProcess<TSW_DES_Despesas>
    {
        /// <summary>
        /// Internal, so instances can be created only inside this assembly; the empty body reflects
        /// that each method builds its own manager.
        /// </summary>
        internal BP_TSW_Despesas()
        {
        }

        /// <summary>
        /// The return value is computed before Dispose runs, so the manager is live while the list
        /// is produced.
        /// </summary>
        public List<TSW_DES_Despesas> List()
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression tree goes through unchanged; null is not replaced by a match-all
        /// predicate here.
        /// </summary>
        public List<TSW_DES_Despesas> List(Expression<Func<TSW_DES_Despesas, bool>> expression)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.List(expression);
            }
        }

        public TSW_DES_Despesas FindBy(Expression<Func<TSW_DES_Despesas, bool>> expression)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// With no include expressions, expressaoInclude is an empty array rather than null.
        /// </summary>
        public TSW_DES_Despesas FindWithRelationship(Expression<Func<TSW_DES_Despesas, bool>> expressaoCondicao, params Expression<Func<TSW_DES_Despesas, object>>[] expressaoInclude)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_DES_Despesas> ListWithRelationship(Expression<Func<TSW_DES_Despesas, bool>> expressaoCondicao, params Expression<Func<TSW_DES_Despesas, object>>[] expressaoInclude)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Whether Insert succeeds or throws, bm is disposed before control leaves this method.
        /// </summary>
        public void Insert(TSW_DES_Despesas entity)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_DES_Despesas entity)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_DES_Despesas entity)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One string argument binds here, since C# prefers a normal-form match to the params
        /// overload; UpdateProperty(e, "A") is an example.
        /// </summary>
        public void UpdateProperty(TSW_DES_Despesas entity, string property)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names arrive as an array, e.g. UpdateProperty(e, "A", "B") yields {"A",
        /// "B"}.
        /// </summary>
        public void UpdateProperty(TSW_DES_Despesas entity, params string[] properties)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_DES_Despesas entity)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Returns whatever bm.FindByEntity returns; this method does no matching of its own.
        /// </summary>
        public TSW_DES_Despesas FindByEntity(TSW_DES_Despesas entity)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and goes to the manager unchanged, as does
        /// _defaultOrderBy.
        /// </summary>
        public TSW_DES_Despesas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_DES_Despesas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Bound only when at least one predicate follows paginacao; otherwise the single-argument
        /// overload above is chosen.
        /// </summary>
        public List<TSW_DES_Despesas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_DES_Despesas, bool>>[] expressionQueries)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// paginacao passes straight through; the contents of the returned list are decided
        /// entirely by the manager.
        /// </summary>
        public List<TSW_DES_Despesas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BM_TSW_Despesas bm = new BM_TSW_Despesas())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
