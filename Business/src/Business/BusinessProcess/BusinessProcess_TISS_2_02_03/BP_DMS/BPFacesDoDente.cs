/*
 * Routes every DM_FDE_FacesDoDente read and write through a new BMFacesDoDente that lives only for
 * the span of one method. Arguments go through untouched and results come back untouched, so the
 * methods add no filtering, checking or mapping. Since each call owns its manager, the calls share
 * no state and no particular order is required. The using statements release the manager after the
 * return value exists and also when the manager throws; that exception is not caught here and
 * reaches the caller.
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
    /// Business rules over DM_FDE_FacesDoDente, reached through BPMasterManter; each call opens its own
    /// BMFacesDoDente and disposes it before returning.
    /// </summary>
    public partial class BPFacesDoDente : IBusinessProcess<DM_FDE_FacesDoDente>
    {
        /// <summary>
        /// Only code inside the same assembly can reach this internal constructor, and nothing
        /// needs initialising because each call creates its own manager.
        /// </summary>
        internal BPFacesDoDente()
        {
        }

        public List<DM_FDE_FacesDoDente> List()
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                // The return expression is evaluated before Dispose runs, so the manager produces
                // the list while still alive and is disposed before the caller receives it.
                return bm.List();
            }
        }

        public List<DM_FDE_FacesDoDente> List(Expression<Func<DM_FDE_FacesDoDente, bool>> expression)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.List(expression);
            }
        }

        public DM_FDE_FacesDoDente FindBy(Expression<Func<DM_FDE_FacesDoDente, bool>> expression)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// When no include expressions are supplied, params supplies a zero-length array rather
        /// than null.
        /// </summary>
        public DM_FDE_FacesDoDente FindWithRelationship(Expression<Func<DM_FDE_FacesDoDente, bool>> expressaoCondicao, params Expression<Func<DM_FDE_FacesDoDente, object>>[] expressaoInclude)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_FDE_FacesDoDente> ListWithRelationship(Expression<Func<DM_FDE_FacesDoDente, bool>> expressaoCondicao, params Expression<Func<DM_FDE_FacesDoDente, object>>[] expressaoInclude)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_FDE_FacesDoDente entity)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_FDE_FacesDoDente entity)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Delete gets a fresh manager of its own, unrelated to whichever instance loaded the
        /// entity; a failure thrown inside still disposes that manager before propagating.
        /// </summary>
        public void Delete(DM_FDE_FacesDoDente entity)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// With UpdateProperty(f, "X"), C# selects this single-string overload, since an overload
        /// that applies in normal form wins over one that only applies in expanded params form.
        /// </summary>
        public void UpdateProperty(DM_FDE_FacesDoDente entity, string property)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_FDE_FacesDoDente entity, params string[] properties)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_FDE_FacesDoDente entity)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_FDE_FacesDoDente FindByEntity(DM_FDE_FacesDoDente entity)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Leaving out iControlePRT sends null to the manager; any value given is forwarded as is,
        /// with no range check here.
        /// </summary>
        public DM_FDE_FacesDoDente LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_FDE_FacesDoDente> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Several expressions, for example two filters, reach the manager as an array of two;
        /// calling with paging alone binds to the one-argument overload instead.
        /// </summary>
        public List<DM_FDE_FacesDoDente> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_FDE_FacesDoDente, bool>>[] expressionQueries)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_FDE_FacesDoDente> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMFacesDoDente bm = new BMFacesDoDente())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
