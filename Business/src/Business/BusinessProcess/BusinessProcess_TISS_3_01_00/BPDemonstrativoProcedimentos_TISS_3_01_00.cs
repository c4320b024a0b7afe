/*
 * Relays each operation on DEMA_GuiasProcedimentos to the manager one to one, adding no
 * validation, caching or conversion. The class keeps no state, so callers can mix reads and writes
 * in any order without setting anything up first. Because every method opens its own manager, a
 * read followed by a write shares no manager between the two steps. The using block disposes the
 * manager even when the forwarded call throws, and the exception reaches the caller unchanged.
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
    /// Business rules over DEMA_GuiasProcedimentos, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoProcedimentos_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoProcedimentos_TISS_3_01_00 : IBusinessProcess<DEMA_GuiasProcedimentos>
    {
        /// <summary>
        /// Internal constructor: only this assembly can create instances, and there are no fields
        /// to initialise.
        /// </summary>
        internal BPDemonstrativoProcedimentos_TISS_3_01_00()
        {
        }

        public List<DEMA_GuiasProcedimentos> List()
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The predicate is not inspected here; it is handed to the manager exactly as the caller
        /// built it.
        /// </summary>
        public List<DEMA_GuiasProcedimentos> List(Expression<Func<DEMA_GuiasProcedimentos, bool>> expression)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public DEMA_GuiasProcedimentos FindBy(Expression<Func<DEMA_GuiasProcedimentos, bool>> expression)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Returns what the manager returns, null included; the include expressions only name
        /// relations to load with the match.
        /// </summary>
        public DEMA_GuiasProcedimentos FindWithRelationship(Expression<Func<DEMA_GuiasProcedimentos, bool>> expressaoCondicao, params Expression<Func<DEMA_GuiasProcedimentos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Omitting the include arguments sends an empty array, since params never yields null when
        /// the argument is simply left out.
        /// </summary>
        public List<DEMA_GuiasProcedimentos> ListWithRelationship(Expression<Func<DEMA_GuiasProcedimentos, bool>> expressaoCondicao, params Expression<Func<DEMA_GuiasProcedimentos, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEMA_GuiasProcedimentos entity)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEMA_GuiasProcedimentos entity)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEMA_GuiasProcedimentos entity)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Takes one property name; the string is not checked here against the properties of
        /// DEMA_GuiasProcedimentos.
        /// </summary>
        public void UpdateProperty(DEMA_GuiasProcedimentos entity, string property)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Takes any number of names, zero included, in which case an empty array reaches the
        /// manager.
        /// </summary>
        public void UpdateProperty(DEMA_GuiasProcedimentos entity, params string[] properties)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Runs on a manager of its own, so its result says nothing binding about a later Insert,
        /// which opens another.
        /// </summary>
        public bool ExistEntity(DEMA_GuiasProcedimentos entity)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEMA_GuiasProcedimentos FindByEntity(DEMA_GuiasProcedimentos entity)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When iControlePRT is left out it travels to the manager as null; the order-by text is
        /// passed untouched.
        /// </summary>
        public DEMA_GuiasProcedimentos LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEMA_GuiasProcedimentos> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Adds filter expressions to the plain paging overload; none given means an empty
        /// expressionQueries array is forwarded.
        /// </summary>
        public List<DEMA_GuiasProcedimentos> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMA_GuiasProcedimentos, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwards only paginacao; selection and paging are both done by the manager's method of
        /// the same name.
        /// </summary>
        public List<DEMA_GuiasProcedimentos> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoProcedimentos_TISS_3_01_00 bm = new BMDemonstrativoProcedimentos_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
