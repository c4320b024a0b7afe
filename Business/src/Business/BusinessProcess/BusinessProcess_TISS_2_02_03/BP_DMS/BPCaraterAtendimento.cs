/*
 * Relays each IBusinessProcess operation on TSW_CTA_CaraterAtendimento entities to the
 * BMCaraterAtendimento method of the same name. A method builds one manager, makes one call, and
 * lets the using block dispose the manager even if that call throws. No argument is checked, so
 * null entities, null filters and empty arrays reach the manager. Because nothing is stored
 * between calls, one process object can serve any sequence of calls.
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
    /// Business rules over TSW_CTA_CaraterAtendimento, reached through BPMasterManter; each call opens its own
    /// BMCaraterAtendimento and disposes it before returning.
    /// </summary>
    public partial class BPCaraterAtendimento : IBusinessProcess<TSW_CTA_CaraterAtendimento>
    {
        /// <summary>
        /// Internal and empty: only this assembly creates instances, and each method supplies its
        /// own manager.
        /// </summary>
        internal BPCaraterAtendimento()
        {
        }

        /// <summary>
        /// Returns BMCaraterAtendimento.List as is, with nothing filtered or sorted here.
        /// </summary>
        public List<TSW_CTA_CaraterAtendimento> List()
        {
            // The manager is disposed when the block exits, after the list has been obtained.
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is passed on as an expression tree, uncompiled.
        /// </summary>
        public List<TSW_CTA_CaraterAtendimento> List(Expression<Func<TSW_CTA_CaraterAtendimento, bool>> expression)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns the manager's single result for the predicate without changing it.
        /// </summary>
        public TSW_CTA_CaraterAtendimento FindBy(Expression<Func<TSW_CTA_CaraterAtendimento, bool>> expression)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Condition plus optional includes; with no includes the params array is empty but still
        /// forwarded.
        /// </summary>
        public TSW_CTA_CaraterAtendimento FindWithRelationship(Expression<Func<TSW_CTA_CaraterAtendimento, bool>> expressaoCondicao, params Expression<Func<TSW_CTA_CaraterAtendimento, object>>[] expressaoInclude)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// List form of the relationship lookup, forwarding the same two arguments.
        /// </summary>
        public List<TSW_CTA_CaraterAtendimento> ListWithRelationship(Expression<Func<TSW_CTA_CaraterAtendimento, bool>> expressaoCondicao, params Expression<Func<TSW_CTA_CaraterAtendimento, object>>[] expressaoInclude)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each insert opens a separate manager; nothing links it to earlier or later calls.
        /// </summary>
        public void Insert(TSW_CTA_CaraterAtendimento entity)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_CTA_CaraterAtendimento entity)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Delete gets the caller's entity object unchanged.
        /// </summary>
        public void Delete(TSW_CTA_CaraterAtendimento entity)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Single-name form; a call with exactly one string resolves here in preference to the
        /// params overload.
        /// </summary>
        public void UpdateProperty(TSW_CTA_CaraterAtendimento entity, string property)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Handles several names or an explicit array; calling with no names sends an empty array.
        /// </summary>
        public void UpdateProperty(TSW_CTA_CaraterAtendimento entity, params string[] properties)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The existence answer comes wholly from BMCaraterAtendimento.
        /// </summary>
        public bool ExistEntity(TSW_CTA_CaraterAtendimento entity)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Uses the entity itself as the key for the manager's lookup.
        /// </summary>
        public TSW_CTA_CaraterAtendimento FindByEntity(TSW_CTA_CaraterAtendimento entity)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// The order string and the optional iControlePRT, null when omitted, are forwarded
        /// unchanged.
        /// </summary>
        public TSW_CTA_CaraterAtendimento LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_CTA_CaraterAtendimento> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Reached when predicates follow the paging argument; paging alone goes to the overload
        /// above.
        /// </summary>
        public List<TSW_CTA_CaraterAtendimento> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_CTA_CaraterAtendimento, bool>>[] expressionQueries)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Returns the manager's paged list after the using block has disposed the manager.
        /// </summary>
        public List<TSW_CTA_CaraterAtendimento> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMCaraterAtendimento bm = new BMCaraterAtendimento())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
