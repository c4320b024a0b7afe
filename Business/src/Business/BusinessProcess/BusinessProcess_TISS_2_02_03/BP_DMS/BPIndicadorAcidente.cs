/*
 * Handles DM_TIA_IndicadorAcidente operations by passing each one to a BMIndicadorAcidente that
 * exists only during that call. Every operation method follows the same steps: construct the
 * manager, call its member of the same name with the original arguments, return the result, and
 * dispose the manager when the using block ends. Because no manager outlives its method, separate
 * calls share nothing and can run in any order. Exceptions raised by the manager are not caught,
 * so they reach the caller after the manager has been disposed. Arguments are not checked here, so
 * any validation happens in the manager.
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
    /// Business rules over DM_TIA_IndicadorAcidente, reached through BPMasterManter; each call opens its own
    /// BMIndicadorAcidente and disposes it before returning.
    /// </summary>
    public partial class BPIndicadorAcidente : IBusinessProcess<DM_TIA_IndicadorAcidente>
    {
        /// <summary>
        /// Only code in this assembly can call this internal constructor, and it has nothing to set
        /// up because every method creates and disposes its own manager.
        /// </summary>
        internal BPIndicadorAcidente()
        {
        }

        public List<DM_TIA_IndicadorAcidente> List()
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                // The list is fully returned by the manager before the using block ends, so
                // disposal comes after the result exists and before the caller receives it.
                return bm.List();
            }
        }

        public List<DM_TIA_IndicadorAcidente> List(Expression<Func<DM_TIA_IndicadorAcidente, bool>> expression)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.List(expression);
            }
        }

        public DM_TIA_IndicadorAcidente FindBy(Expression<Func<DM_TIA_IndicadorAcidente, bool>> expression)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TIA_IndicadorAcidente FindWithRelationship(Expression<Func<DM_TIA_IndicadorAcidente, bool>> expressaoCondicao, params Expression<Func<DM_TIA_IndicadorAcidente, object>>[] expressaoInclude)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                // Leaving out the include expressions makes params pass an empty array; the
                // condition is forwarded exactly as the caller wrote it.
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TIA_IndicadorAcidente> ListWithRelationship(Expression<Func<DM_TIA_IndicadorAcidente, bool>> expressaoCondicao, params Expression<Func<DM_TIA_IndicadorAcidente, object>>[] expressaoInclude)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TIA_IndicadorAcidente entity)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TIA_IndicadorAcidente entity)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Delete receives a fresh manager, not the one that found the entity, and the using block
        /// disposes it whether the delete succeeds or throws.
        /// </summary>
        public void Delete(DM_TIA_IndicadorAcidente entity)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_TIA_IndicadorAcidente entity, string property)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// UpdateProperty(i, "A", "B", "C") reaches this overload with a three-element array; a
        /// single name binds to the one-string overload instead, because the normal form is
        /// preferred over the expanded params form.
        /// </summary>
        public void UpdateProperty(DM_TIA_IndicadorAcidente entity, params string[] properties)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TIA_IndicadorAcidente entity)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TIA_IndicadorAcidente FindByEntity(DM_TIA_IndicadorAcidente entity)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When only the ordering string is passed, iControlePRT defaults to null, and that null is
        /// what the manager sees.
        /// </summary>
        public DM_TIA_IndicadorAcidente LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TIA_IndicadorAcidente> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_TIA_IndicadorAcidente> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TIA_IndicadorAcidente, bool>>[] expressionQueries)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// The paging parameters pass through unchanged, and the manager alone decides which rows
        /// are returned; this method adds no filter and returns the manager's list unchanged.
        /// </summary>
        public List<DM_TIA_IndicadorAcidente> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMIndicadorAcidente bm = new BMIndicadorAcidente())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
