/*
 * Passes reads, writes and paged queries for DM_OEM_ObtoEmMulher straight to a BMObtoEmMulher that
 * lives only for the duration of one method call. The class holds no state of its own, so separate
 * calls share nothing. An object returned by FindBy and later passed to Delete goes through two
 * different manager instances. No value is validated, transformed or cached here, and whatever the
 * manager returns or throws goes back to the caller.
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
    /// Business rules over DM_OEM_ObtoEmMulher, reached through BPMasterManter; each call opens its own
    /// BMObtoEmMulher and disposes it before returning.
    /// </summary>
    public partial class BPObtoEmMulher : IBusinessProcess<DM_OEM_ObtoEmMulher>
    {
        /// <summary>
        /// Because the constructor is internal, creation is limited to this assembly.
        /// </summary>
        internal BPObtoEmMulher()
        {
        }

        public List<DM_OEM_ObtoEmMulher> List()
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                // Dispose runs after bm.List() has produced its result and also when List throws,
                // so the manager is released on both paths.
                return bm.List();
            }
        }

        public List<DM_OEM_ObtoEmMulher> List(Expression<Func<DM_OEM_ObtoEmMulher, bool>> expression)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.List(expression);
            }
        }

        public DM_OEM_ObtoEmMulher FindBy(Expression<Func<DM_OEM_ObtoEmMulher, bool>> expression)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude may be empty: with zero include arguments the compiler forwards a
        /// zero-length array, not null.
        /// </summary>
        public DM_OEM_ObtoEmMulher FindWithRelationship(Expression<Func<DM_OEM_ObtoEmMulher, bool>> expressaoCondicao, params Expression<Func<DM_OEM_ObtoEmMulher, object>>[] expressaoInclude)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_OEM_ObtoEmMulher> ListWithRelationship(Expression<Func<DM_OEM_ObtoEmMulher, bool>> expressaoCondicao, params Expression<Func<DM_OEM_ObtoEmMulher, object>>[] expressaoInclude)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_OEM_ObtoEmMulher entity)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_OEM_ObtoEmMulher entity)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_OEM_ObtoEmMulher entity)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A single property name, such as UpdateProperty(e, "X"), lands here rather than in the
        /// params overload, under C# overload resolution.
        /// </summary>
        public void UpdateProperty(DM_OEM_ObtoEmMulher entity, string property)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// A call with two names arrives as a two-element array, and a call with none arrives as an
        /// empty array.
        /// </summary>
        public void UpdateProperty(DM_OEM_ObtoEmMulher entity, params string[] properties)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_OEM_ObtoEmMulher entity)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_OEM_ObtoEmMulher FindByEntity(DM_OEM_ObtoEmMulher entity)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// An omitted iControlePRT becomes null at the call site and is handed on without change.
        /// </summary>
        public DM_OEM_ObtoEmMulher LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_OEM_ObtoEmMulher> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// GetServerSideWindowsForms(p) binds to the overload above, while
        /// GetServerSideWindowsForms(p, e1) binds here with a one-element array.
        /// </summary>
        public List<DM_OEM_ObtoEmMulher> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_OEM_ObtoEmMulher, bool>>[] expressionQueries)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// paginacao is forwarded without range or null checks at this layer.
        /// </summary>
        public List<DM_OEM_ObtoEmMulher> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMObtoEmMulher bm = new BMObtoEmMulher())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
