/*
 * Forwards each operation on TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 rows to a
 * BMProcedimentos_TUSS_TISS_3_01_00 created for that call, and hands back the manager's result
 * unchanged. The class holds no fields, so calls share no state and may come in any order. No two
 * calls ever use the same manager, so nothing here groups several calls into one unit of work. The
 * using blocks dispose the manager both when the forwarded call returns and when it throws, and an
 * exception reaches the caller after that disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_3_01_00;

namespace Business.BusinessProcess.BusinessProcess_TISS_3_01_00
{
    /// <summary>
    /// Business rules over TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, reached through BPMasterManter; each call opens its own
    /// BMProcedimentos_TUSS_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPProcedimentos_TUSS_TISS_3_01_00 : IBusinessProcess<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>
    {
        /// <summary>
        /// Being internal, this constructor can only be called from inside this assembly, so
        /// outside code cannot create the class directly.
        /// </summary>
        internal BPProcedimentos_TUSS_TISS_3_01_00()
        {
        }

        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> List()
        {
            // In a return inside using, the manager's result is evaluated first and Dispose runs
            // afterwards, so the list is complete before the manager goes away.
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is passed on as an expression tree, not a compiled delegate, and the
        /// manager receives it exactly as given.
        /// </summary>
        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> List(Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, bool>> expression)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 FindBy(Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, bool>> expression)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// With no include expressions, params yields an empty array, and that empty array is what
        /// the manager receives.
        /// </summary>
        public TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 FindWithRelationship(Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> ListWithRelationship(Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, bool>> expressaoCondicao, params Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, object>>[] expressaoInclude)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with one property name, such as UpdateProperty(e, "x"), binds here, because C#
        /// prefers a normal-form overload over a params one in expanded form.
        /// </summary>
        public void UpdateProperty(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity, string property)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names, such as UpdateProperty(e, "a", "b"), or an explicit string array bind
        /// here.
        /// </summary>
        public void UpdateProperty(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity, params string[] properties)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 FindByEntity(TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 entity)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When the caller omits iControlePRT, null is passed on; the argument is not checked or
        /// defaulted in this class.
        /// </summary>
        public TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call with only paginacao binds to the overload above; this one is used once at least
        /// one query expression or an explicit array is supplied.
        /// </summary>
        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00, bool>>[] expressionQueries)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only the paging parameters are forwarded; any further filtering is up to the manager.
        /// </summary>
        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMProcedimentos_TUSS_TISS_3_01_00 bm = new BMProcedimentos_TUSS_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
