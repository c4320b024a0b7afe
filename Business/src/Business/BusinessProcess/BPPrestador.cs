/*
 * Serves as the business-process entry point for TSW_PRT_Prestadores rows. Each public operation
 * creates a BMPrestador, delegates to the member with the same name, and lets using dispose the
 * manager on every exit path. Arguments are not changed or validated on the way down, and results
 * are not changed on the way back. Methods keep no state between calls, so the manager's lifetime
 * is bounded by a single method call.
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
    /// Business rules over TSW_PRT_Prestadores, reached through BPMasterManter; each call opens its own
    /// BMPrestador and disposes it before returning.
    /// </summary>
    public partial class BPPrestador : IBusinessProcess<TSW_PRT_Prestadores>
    {
        /// <summary>
        /// The internal constructor limits creation to this assembly. The instance carries no data.
        /// </summary>
        internal BPPrestador()
        {
        }

        /// <summary>
        /// The unfiltered form. The overload below takes a predicate and forwards it the same way.
        /// </summary>
        public List<TSW_PRT_Prestadores> List()
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.List();
            }
        }

        public List<TSW_PRT_Prestadores> List(Expression<Func<TSW_PRT_Prestadores, bool>> expression)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns exactly what the manager's FindBy returns, applying no null check or fallback
        /// value here.
        /// </summary>
        public TSW_PRT_Prestadores FindBy(Expression<Func<TSW_PRT_Prestadores, bool>> expression)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_PRT_Prestadores FindWithRelationship(Expression<Func<TSW_PRT_Prestadores, bool>> expressaoCondicao, params Expression<Func<TSW_PRT_Prestadores, object>>[] expressaoInclude)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_PRT_Prestadores> ListWithRelationship(Expression<Func<TSW_PRT_Prestadores, bool>> expressaoCondicao, params Expression<Func<TSW_PRT_Prestadores, object>>[] expressaoInclude)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The caller's entity object is passed to the manager by reference. No validation or
        /// copying happens before the hand-off.
        /// </summary>
        public void Insert(TSW_PRT_Prestadores entity)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PRT_Prestadores entity)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PRT_Prestadores entity)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_PRT_Prestadores entity, string property)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Calling UpdateProperty(entity) with no names binds here, because the single-string
        /// overload needs an argument. In that case an empty array is forwarded.
        /// </summary>
        public void UpdateProperty(TSW_PRT_Prestadores entity, params string[] properties)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_PRT_Prestadores entity)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PRT_Prestadores FindByEntity(TSW_PRT_Prestadores entity)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.FindByEntity(entity);
            }
        }

        public TSW_PRT_Prestadores LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PRT_Prestadores> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Each predicate passed becomes one element of expressionQueries. For example, two
        /// predicates produce an array of length 2 that reaches the manager unchanged alongside
        /// paginacao.
        /// </summary>
        public List<TSW_PRT_Prestadores> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PRT_Prestadores, bool>>[] expressionQueries)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<TSW_PRT_Prestadores> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMPrestador bm = new BMPrestador())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
