/*
 * Delegates each operation on DM_TCB_CBOS entities to BMCBOS, one manager call per method, each
 * wrapped in a using block. Results, nulls and exceptions pass through unchanged, and no state is
 * kept between calls.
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
    /// Business rules over DM_TCB_CBOS, reached through BPMasterManter; each call opens its own
    /// BMCBOS and disposes it before returning.
    /// </summary>
    public partial class BPCBOS : IBusinessProcess<DM_TCB_CBOS>
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create the process; it holds
        /// nothing to set up.
        /// </summary>
        internal BPCBOS()
        {
        }

        /// <summary>
        /// The full list comes straight from BMCBOS.List.
        /// </summary>
        public List<DM_TCB_CBOS> List()
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter is forwarded as an expression tree without evaluation here.
        /// </summary>
        public List<DM_TCB_CBOS> List(Expression<Func<DM_TCB_CBOS, bool>> expression)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns BMCBOS's single match, or whatever it gives when nothing matches.
        /// </summary>
        public DM_TCB_CBOS FindBy(Expression<Func<DM_TCB_CBOS, bool>> expression)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The include expressions are optional, because the params array may be empty.
        /// </summary>
        public DM_TCB_CBOS FindWithRelationship(Expression<Func<DM_TCB_CBOS, bool>> expressaoCondicao, params Expression<Func<DM_TCB_CBOS, object>>[] expressaoInclude)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TCB_CBOS> ListWithRelationship(Expression<Func<DM_TCB_CBOS, bool>> expressaoCondicao, params Expression<Func<DM_TCB_CBOS, object>>[] expressaoInclude)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Write calls each get their own BMCBOS, so consecutive writes share no manager.
        /// </summary>
        public void Insert(DM_TCB_CBOS entity)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TCB_CBOS entity)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TCB_CBOS entity)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single string binds here rather than to the params overload below.
        /// </summary>
        public void UpdateProperty(DM_TCB_CBOS entity, string property)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Zero, two or more names end up here, with zero names giving an empty array.
        /// </summary>
        public void UpdateProperty(DM_TCB_CBOS entity, params string[] properties)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TCB_CBOS entity)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TCB_CBOS FindByEntity(DM_TCB_CBOS entity)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Leaving iControlePRT out sends null to BMCBOS along with the order string.
        /// </summary>
        public DM_TCB_CBOS LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TCB_CBOS> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Reached only when predicates or an explicit array follow paginacao; paging alone uses
        /// the overload above.
        /// </summary>
        public List<DM_TCB_CBOS> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TCB_CBOS, bool>>[] expressionQueries)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paged list is taken from BMCBOS, and the manager is disposed before the list
        /// returns.
        /// </summary>
        public List<DM_TCB_CBOS> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMCBOS bm = new BMCBOS())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
