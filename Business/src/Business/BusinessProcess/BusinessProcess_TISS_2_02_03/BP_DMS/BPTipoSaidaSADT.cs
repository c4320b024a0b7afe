/*
 * Forwards all reads and writes on DM_TTS_TipoSaida_SADT to a new BMTipoSaidaSADT per call and
 * passes its result back untouched. The class stores nothing between calls, so consecutive
 * operations never share a manager object or whatever that object holds. No argument is checked or
 * altered on the way: null entities, null expressions and empty params arrays reach the manager as
 * given. Exceptions from the manager propagate to the caller after Dispose. Callers can invoke the
 * methods in any order on one instance.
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
    /// Business rules over DM_TTS_TipoSaida_SADT, reached through BPMasterManter; each call opens its own
    /// BMTipoSaidaSADT and disposes it before returning.
    /// </summary>
    public partial class BPTipoSaidaSADT : IBusinessProcess<DM_TTS_TipoSaida_SADT>
    {
        /// <summary>
        /// Internal, restricting creation to this assembly; the body is empty because each method
        /// creates and disposes its own manager.
        /// </summary>
        internal BPTipoSaidaSADT()
        {
        }

        /// <summary>
        /// The call inside return completes before Dispose, so the list is produced by a live
        /// manager and returned afterwards.
        /// </summary>
        public List<DM_TTS_TipoSaida_SADT> List()
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.List();
            }
        }

        public List<DM_TTS_TipoSaida_SADT> List(Expression<Func<DM_TTS_TipoSaida_SADT, bool>> expression)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// The predicate is passed as an expression tree; this method adds no default for a null
        /// predicate.
        /// </summary>
        public DM_TTS_TipoSaida_SADT FindBy(Expression<Func<DM_TTS_TipoSaida_SADT, bool>> expression)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TTS_TipoSaida_SADT FindWithRelationship(Expression<Func<DM_TTS_TipoSaida_SADT, bool>> expressaoCondicao, params Expression<Func<DM_TTS_TipoSaida_SADT, object>>[] expressaoInclude)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// A call with only a condition passes an empty expressaoInclude array to the manager,
        /// never null.
        /// </summary>
        public List<DM_TTS_TipoSaida_SADT> ListWithRelationship(Expression<Func<DM_TTS_TipoSaida_SADT, bool>> expressaoCondicao, params Expression<Func<DM_TTS_TipoSaida_SADT, object>>[] expressaoInclude)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TTS_TipoSaida_SADT entity)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// The manager's Update receives the same entity reference the caller holds.
        /// </summary>
        public void Update(DM_TTS_TipoSaida_SADT entity)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TTS_TipoSaida_SADT entity)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One string argument selects this overload, since C# prefers a normal-form match to an
        /// expanded params one; UpdateProperty(e, "A") comes here.
        /// </summary>
        public void UpdateProperty(DM_TTS_TipoSaida_SADT entity, string property)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names arrive as an array in call order; UpdateProperty(e, "A", "B") gives
        /// {"A", "B"}.
        /// </summary>
        public void UpdateProperty(DM_TTS_TipoSaida_SADT entity, params string[] properties)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The boolean comes solely from bm.ExistEntity; nothing here compares the entity.
        /// </summary>
        public bool ExistEntity(DM_TTS_TipoSaida_SADT entity)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TTS_TipoSaida_SADT FindByEntity(DM_TTS_TipoSaida_SADT entity)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is null unless supplied, and it goes to the manager unchanged together with
        /// _defaultOrderBy.
        /// </summary>
        public DM_TTS_TipoSaida_SADT LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TTS_TipoSaida_SADT> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Reached only when at least one extra predicate is supplied; otherwise the
        /// single-argument overload above binds.
        /// </summary>
        public List<DM_TTS_TipoSaida_SADT> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TTS_TipoSaida_SADT, bool>>[] expressionQueries)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// paginacao is forwarded without change; the result list is whatever the manager returns.
        /// </summary>
        public List<DM_TTS_TipoSaida_SADT> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoSaidaSADT bm = new BMTipoSaidaSADT())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
