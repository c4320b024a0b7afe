/*
 * Provides query, write and paging calls for TSW_PRC_Procedimentos, plus a procedure check, by
 * forwarding each call to a BMProcedimentos scoped to a using block in that same method. No state
 * is held between calls, because the class declares no fields. An entity read by one call and
 * saved by another passes through two distinct manager instances. This layer adds no validation,
 * caching or transformation.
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
    /// Business rules over TSW_PRC_Procedimentos, reached through BPMasterManter; each call opens its own
    /// BMProcedimentos and disposes it before returning.
    /// </summary>
    public partial class BPProcedimentos : IBusinessProcess<TSW_PRC_Procedimentos>
    {
        /// <summary>
        /// Only code inside this assembly can call this internal constructor.
        /// </summary>
        internal BPProcedimentos()
        {
        }

        public List<TSW_PRC_Procedimentos> List()
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                // Because the value is taken before Dispose runs, the returned list is complete
                // when the manager is released; if List throws, disposal still happens first and
                // the exception then propagates.
                return bm.List();
            }
        }

        public List<TSW_PRC_Procedimentos> List(Expression<Func<TSW_PRC_Procedimentos, bool>> expression)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.List(expression);
            }
        }

        public TSW_PRC_Procedimentos FindBy(Expression<Func<TSW_PRC_Procedimentos, bool>> expression)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.FindBy(expression);
            }
        }

        public TSW_PRC_Procedimentos FindWithRelationship(Expression<Func<TSW_PRC_Procedimentos, bool>> expressaoCondicao, params Expression<Func<TSW_PRC_Procedimentos, object>>[] expressaoInclude)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                // Zero include arguments produce an empty array rather than null; an explicit null
                // is forwarded as null.
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_PRC_Procedimentos> ListWithRelationship(Expression<Func<TSW_PRC_Procedimentos, bool>> expressaoCondicao, params Expression<Func<TSW_PRC_Procedimentos, object>>[] expressaoInclude)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// No null check is done on entity before the manager receives it.
        /// </summary>
        public void Insert(TSW_PRC_Procedimentos entity)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PRC_Procedimentos entity)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PRC_Procedimentos entity)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A one-name call such as UpdateProperty(e, "X") binds here and not to the params
        /// overload.
        /// </summary>
        public void UpdateProperty(TSW_PRC_Procedimentos entity, string property)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Multiple names arrive as an array whose length equals the number of names passed; no
        /// names gives an empty array.
        /// </summary>
        public void UpdateProperty(TSW_PRC_Procedimentos entity, params string[] properties)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_PRC_Procedimentos entity)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PRC_Procedimentos FindByEntity(TSW_PRC_Procedimentos entity)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.FindByEntity(entity);
            }
        }

        public TSW_PRC_Procedimentos LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                // A caller that omits iControlePRT causes null to be supplied at the call site,
                // and that null is forwarded.
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PRC_Procedimentos> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<TSW_PRC_Procedimentos> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PRC_Procedimentos, bool>>[] expressionQueries)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                // GetServerSideWindowsForms(p) chooses the overload above, so this one receives a
                // one-element array for GetServerSideWindowsForms(p, e1).
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<TSW_PRC_Procedimentos> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// iControlePRT is a required int here, not nullable as in LastOrDefault, and the manager's
        /// boolean is returned unaltered.
        /// </summary>
        public bool GetIsProcedimentoCadastrador(TSW_PRC_Procedimentos entity, int iControlePRT)
        {
            using (BMProcedimentos bm = new BMProcedimentos())
            {
                return bm.GetIsProcedimentoCadastrador(entity, iControlePRT);
            }
        }
    }
}
