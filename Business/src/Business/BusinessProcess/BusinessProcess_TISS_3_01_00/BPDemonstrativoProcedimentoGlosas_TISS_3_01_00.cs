/*
 * Hands DEMA_ProcedimentosGlosas queries, lookups and writes straight to the manager, with
 * arguments and results unchanged and no checks of its own. The class has no fields, so nothing
 * carries over from one call to the next and calls may come in any order. Two calls in a row, such
 * as ExistEntity then Insert, run against two separate manager instances. Whatever a method
 * returns is handed back after its manager is disposed. An exception from the manager still leaves
 * the using block, which disposes the manager, and reaches the caller as thrown.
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
    /// Business rules over DEMA_ProcedimentosGlosas, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoProcedimentoGlosas_TISS_3_01_00 : IBusinessProcess<DEMA_ProcedimentosGlosas>
    {
        /// <summary>
        /// Internal, so only code inside this assembly can create an instance; there is nothing to
        /// set up because each method builds its own manager.
        /// </summary>
        internal BPDemonstrativoProcedimentoGlosas_TISS_3_01_00()
        {
        }

        public List<DEMA_ProcedimentosGlosas> List()
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression tree is passed on as built, so how it is translated and run is decided by
        /// the manager.
        /// </summary>
        public List<DEMA_ProcedimentosGlosas> List(Expression<Func<DEMA_ProcedimentosGlosas, bool>> expression)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public DEMA_ProcedimentosGlosas FindBy(Expression<Func<DEMA_ProcedimentosGlosas, bool>> expression)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// With no include expressions given, params makes expressaoInclude an empty array, not
        /// null, and that array is forwarded as is.
        /// </summary>
        public DEMA_ProcedimentosGlosas FindWithRelationship(Expression<Func<DEMA_ProcedimentosGlosas, bool>> expressaoCondicao, params Expression<Func<DEMA_ProcedimentosGlosas, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DEMA_ProcedimentosGlosas> ListWithRelationship(Expression<Func<DEMA_ProcedimentosGlosas, bool>> expressaoCondicao, params Expression<Func<DEMA_ProcedimentosGlosas, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEMA_ProcedimentosGlosas entity)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEMA_ProcedimentosGlosas entity)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEMA_ProcedimentosGlosas entity)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Single-property form; the name string is forwarded as given, with no check here that the
        /// entity has such a property.
        /// </summary>
        public void UpdateProperty(DEMA_ProcedimentosGlosas entity, string property)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Several-property form; calling it with no names forwards an empty array.
        /// </summary>
        public void UpdateProperty(DEMA_ProcedimentosGlosas entity, params string[] properties)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The answer comes from a manager that is disposed once this returns, so a following
        /// Insert or Update opens a new one and nothing here keeps the check and the write
        /// together.
        /// </summary>
        public bool ExistEntity(DEMA_ProcedimentosGlosas entity)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEMA_ProcedimentosGlosas FindByEntity(DEMA_ProcedimentosGlosas entity)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and is forwarded as null when omitted; _defaultOrderBy
        /// goes on as the raw string.
        /// </summary>
        public DEMA_ProcedimentosGlosas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEMA_ProcedimentosGlosas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Same as the paging overload above plus filter expressions; when none are given,
        /// expressionQueries is an empty array.
        /// </summary>
        public List<DEMA_ProcedimentosGlosas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMA_ProcedimentosGlosas, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Only the paging parameters are forwarded; which rows come back is decided entirely by
        /// the manager's method of the same name.
        /// </summary>
        public List<DEMA_ProcedimentosGlosas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoProcedimentosGlosas_TISS_3_01_00 bm = new BMDemonstrativoProcedimentosGlosas_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
