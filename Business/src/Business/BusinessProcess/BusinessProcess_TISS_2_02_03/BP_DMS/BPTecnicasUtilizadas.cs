/*
 * Exposes DM_TCU_TecnicasUtilizadas data through BMTecnicasUtilizadas, one manager per call. Each
 * public method opens a manager in a using block, makes a single delegated call and hands back the
 * result without inspecting it. Disposal happens whether the call returns or throws, and
 * exceptions are not caught. No instance fields exist, so calls share nothing. Operations that
 * must happen together, such as a lookup followed by a write, each run on their own manager.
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
    /// Business rules over DM_TCU_TecnicasUtilizadas, reached through BPMasterManter; each call opens its own
    /// BMTecnicasUtilizadas and disposes it before returning.
    /// </summary>
    public partial class BPTecnicasUtilizadas : IBusinessProcess<DM_TCU_TecnicasUtilizadas>
    {
        internal BPTecnicasUtilizadas()
        {
        }

        public List<DM_TCU_TecnicasUtilizadas> List()
        {
            // The list is returned exactly as the manager built it. Disposing the manager at the
            // end of the block happens after that value has been obtained.
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.List();
            }
        }

        public List<DM_TCU_TecnicasUtilizadas> List(Expression<Func<DM_TCU_TecnicasUtilizadas, bool>> expression)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.List(expression);
            }
        }

        public DM_TCU_TecnicasUtilizadas FindBy(Expression<Func<DM_TCU_TecnicasUtilizadas, bool>> expression)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// When the caller passes no include expressions, expressaoInclude is an empty array, never
        /// null, and is forwarded alongside the condition.
        /// </summary>
        public DM_TCU_TecnicasUtilizadas FindWithRelationship(Expression<Func<DM_TCU_TecnicasUtilizadas, bool>> expressaoCondicao, params Expression<Func<DM_TCU_TecnicasUtilizadas, object>>[] expressaoInclude)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TCU_TecnicasUtilizadas> ListWithRelationship(Expression<Func<DM_TCU_TecnicasUtilizadas, bool>> expressaoCondicao, params Expression<Func<DM_TCU_TecnicasUtilizadas, object>>[] expressaoInclude)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TCU_TecnicasUtilizadas entity)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TCU_TecnicasUtilizadas entity)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Nothing is returned, so a failed delete shows up only as an exception from the manager.
        /// The using block disposes the manager before that exception propagates.
        /// </summary>
        public void Delete(DM_TCU_TecnicasUtilizadas entity)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_TCU_TecnicasUtilizadas entity, string property)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Multiple names, or an explicit string array, land here as one array. A single name goes
        /// to the one-string overload above, because C# prefers the normal form over a params
        /// expansion.
        /// </summary>
        public void UpdateProperty(DM_TCU_TecnicasUtilizadas entity, params string[] properties)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TCU_TecnicasUtilizadas entity)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The entity is forwarded as given, and no null check is made on the result.
        /// </summary>
        public DM_TCU_TecnicasUtilizadas FindByEntity(DM_TCU_TecnicasUtilizadas entity)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_TCU_TecnicasUtilizadas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TCU_TecnicasUtilizadas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The expression array is forwarded whole. A call that supplies no expressions binds to
        /// the one-parameter overload above, not to this one.
        /// </summary>
        public List<DM_TCU_TecnicasUtilizadas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TCU_TecnicasUtilizadas, bool>>[] expressionQueries)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwarded like the rest: one manager is created for the call, and the PagingParameters
        /// object is passed straight through.
        /// </summary>
        public List<DM_TCU_TecnicasUtilizadas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTecnicasUtilizadas bm = new BMTecnicasUtilizadas())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
