/*
 * Gives database-version records (TSW_VDB_VersaoDB) the standard IBusinessProcess operations by
 * delegating each one to BMVersaoAplicativo. No method reads or writes a field of its own, so the
 * class holds no state and its calls can be made in any order. Results come straight from the
 * manager. Any exception the manager raises reaches the caller only after the using block has
 * disposed it.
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
    /// Business rules over TSW_VDB_VersaoDB, reached through BPMasterManter; each call opens its own
    /// BMVersaoAplicativo and disposes it before returning.
    /// </summary>
    public partial class BPVersaoAplicativo : IBusinessProcess<TSW_VDB_VersaoDB>
    {
        /// <summary>
        /// The internal constructor keeps code outside the Business assembly from creating
        /// instances.
        /// </summary>
        internal BPVersaoAplicativo()
        {
        }

        public List<TSW_VDB_VersaoDB> List()
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression is handed over without being evaluated, so the manager alone decides how
        /// it is translated and applied.
        /// </summary>
        public List<TSW_VDB_VersaoDB> List(Expression<Func<TSW_VDB_VersaoDB, bool>> expression)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.List(expression);
            }
        }

        public TSW_VDB_VersaoDB FindBy(Expression<Func<TSW_VDB_VersaoDB, bool>> expression)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_VDB_VersaoDB FindWithRelationship(Expression<Func<TSW_VDB_VersaoDB, bool>> expressaoCondicao, params Expression<Func<TSW_VDB_VersaoDB, object>>[] expressaoInclude)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_VDB_VersaoDB> ListWithRelationship(Expression<Func<TSW_VDB_VersaoDB, bool>> expressaoCondicao, params Expression<Func<TSW_VDB_VersaoDB, object>>[] expressaoInclude)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each open a fresh manager, so an entity loaded by an earlier
        /// call is not tied to the manager that saves it. No existence check is made here before
        /// the write.
        /// </summary>
        public void Insert(TSW_VDB_VersaoDB entity)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_VDB_VersaoDB entity)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_VDB_VersaoDB entity)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(TSW_VDB_VersaoDB entity, string property)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// This overload is chosen when two or more names or an array are given; a single name goes
        /// to the overload above.
        /// </summary>
        public void UpdateProperty(TSW_VDB_VersaoDB entity, params string[] properties)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// BMVersaoAplicativo decides whether the entity exists. This differs from the
        /// honorarium-form class, which compares iControleGHI only.
        /// </summary>
        public bool ExistEntity(TSW_VDB_VersaoDB entity)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_VDB_VersaoDB FindByEntity(TSW_VDB_VersaoDB entity)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Both arguments pass through untouched; a missing iControlePRT reaches the manager as
        /// null.
        /// </summary>
        public TSW_VDB_VersaoDB LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_VDB_VersaoDB> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_VDB_VersaoDB> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_VDB_VersaoDB, bool>>[] expressionQueries)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paging object is passed straight on; this layer does no filtering by
        /// paginacao.iControlePRT.
        /// </summary>
        public List<TSW_VDB_VersaoDB> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMVersaoAplicativo bm = new BMVersaoAplicativo())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
