/*
 * Routes every TSW_PRG_ParametrosGerais operation, whether read, write or paged listing, to a
 * BMParametrosGerais created for that single call and disposed by using before control returns.
 * The methods add no checks or defaults of their own, and no manager outlives its call. Results
 * and exceptions come straight from the manager. Because calls keep no shared state, one instance
 * can be reused, or a new one created, with the same effect. Separate calls never share a manager,
 * so a read and a later write through this class are independent of each other.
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
    /// Business rules over TSW_PRG_ParametrosGerais, reached through BPMasterManter; each call opens its own
    /// BMParametrosGerais and disposes it before returning.
    /// </summary>
    public partial class BPParamentrosGerais : IBusinessProcess<TSW_PRG_ParametrosGerais>
    {
        /// <summary>
        /// Only callers inside this assembly can construct it, and the constructor has no work to
        /// do.
        /// </summary>
        internal BPParamentrosGerais()
        {
        }

        public List<TSW_PRG_ParametrosGerais> List()
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter reaches the manager as an expression tree, not a compiled delegate, and is
        /// not inspected here. How it is evaluated is decided by BMParametrosGerais.
        /// </summary>
        public List<TSW_PRG_ParametrosGerais> List(Expression<Func<TSW_PRG_ParametrosGerais, bool>> expression)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.List(expression);
            }
        }

        public TSW_PRG_ParametrosGerais FindBy(Expression<Func<TSW_PRG_ParametrosGerais, bool>> expression)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_PRG_ParametrosGerais FindWithRelationship(Expression<Func<TSW_PRG_ParametrosGerais, bool>> expressaoCondicao, params Expression<Func<TSW_PRG_ParametrosGerais, object>>[] expressaoInclude)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_PRG_ParametrosGerais> ListWithRelationship(Expression<Func<TSW_PRG_ParametrosGerais, bool>> expressaoCondicao, params Expression<Func<TSW_PRG_ParametrosGerais, object>>[] expressaoInclude)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each open their own manager. Three writes issued one after
        /// another through this class use three managers, and this class does not tie them
        /// together.
        /// </summary>
        public void Insert(TSW_PRG_ParametrosGerais entity)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PRG_ParametrosGerais entity)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PRG_ParametrosGerais entity)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_PRG_ParametrosGerais entity, string property)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_PRG_ParametrosGerais entity, params string[] properties)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The whole entity is handed over. Which of its values count as identifying it is decided
        /// by the manager, and FindByEntity below works the same way.
        /// </summary>
        public bool ExistEntity(TSW_PRG_ParametrosGerais entity)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PRG_ParametrosGerais FindByEntity(TSW_PRG_ParametrosGerais entity)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.FindByEntity(entity);
            }
        }

        public TSW_PRG_ParametrosGerais LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call that passes only paginacao binds here rather than to the params overload below,
        /// because this overload applies without expanding params.
        /// </summary>
        public List<TSW_PRG_ParametrosGerais> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_PRG_ParametrosGerais> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PRG_ParametrosGerais, bool>>[] expressionQueries)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwards the paging parameters unchanged. The result list is whatever the manager
        /// returns for this entity type.
        /// </summary>
        public List<TSW_PRG_ParametrosGerais> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMParametrosGerais bm = new BMParametrosGerais())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
