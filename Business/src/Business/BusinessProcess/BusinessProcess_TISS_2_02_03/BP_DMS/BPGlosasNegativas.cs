/*
 * Serves DM_TCB_GlosasNegativas operations by delegating each one to a BMGlosasNegativas created
 * at the start of the method and disposed at its end. The methods neither inspect nor alter
 * arguments or results, so their behaviour on null, empty or duplicate input is whatever the
 * manager does. No state carries from one call to the next, which means reads and writes can come
 * in any order and never see the same manager. Disposal happens on both normal and exceptional
 * exit, and exceptions from the manager are left to the caller.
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
    /// Business rules over DM_TCB_GlosasNegativas, reached through BPMasterManter; each call opens its own
    /// BMGlosasNegativas and disposes it before returning.
    /// </summary>
    public partial class BPGlosasNegativas : IBusinessProcess<DM_TCB_GlosasNegativas>
    {
        /// <summary>
        /// The internal modifier restricts construction to this assembly; the body stays empty
        /// because each operation builds the manager it needs.
        /// </summary>
        internal BPGlosasNegativas()
        {
        }

        public List<DM_TCB_GlosasNegativas> List()
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                // Dispose runs only after the manager has returned the list, so the caller's list
                // was produced by an instance that is disposed by the time it is used.
                return bm.List();
            }
        }

        public List<DM_TCB_GlosasNegativas> List(Expression<Func<DM_TCB_GlosasNegativas, bool>> expression)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.List(expression);
            }
        }

        public DM_TCB_GlosasNegativas FindBy(Expression<Func<DM_TCB_GlosasNegativas, bool>> expression)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TCB_GlosasNegativas FindWithRelationship(Expression<Func<DM_TCB_GlosasNegativas, bool>> expressaoCondicao, params Expression<Func<DM_TCB_GlosasNegativas, object>>[] expressaoInclude)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// The condition and the include array go to the manager as given; with no includes the
        /// array is empty, not null.
        /// </summary>
        public List<DM_TCB_GlosasNegativas> ListWithRelationship(Expression<Func<DM_TCB_GlosasNegativas, bool>> expressaoCondicao, params Expression<Func<DM_TCB_GlosasNegativas, object>>[] expressaoInclude)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Each insert uses a separate manager, so inserting several entities in a loop opens and
        /// disposes one manager per entity.
        /// </summary>
        public void Insert(DM_TCB_GlosasNegativas entity)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TCB_GlosasNegativas entity)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TCB_GlosasNegativas entity)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DM_TCB_GlosasNegativas entity, string property)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// This overload takes two or more names, or an explicit array; UpdateProperty(g, "Valor",
        /// "Data") arrives as a two-element array, while a single name is routed to the one-string
        /// overload.
        /// </summary>
        public void UpdateProperty(DM_TCB_GlosasNegativas entity, params string[] properties)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TCB_GlosasNegativas entity)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TCB_GlosasNegativas FindByEntity(DM_TCB_GlosasNegativas entity)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null, so LastOrDefault with only the ordering string forwards
        /// null; the ordering string is not checked here.
        /// </summary>
        public DM_TCB_GlosasNegativas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TCB_GlosasNegativas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_TCB_GlosasNegativas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TCB_GlosasNegativas, bool>>[] expressionQueries)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// All of the selection and paging behind this method happens in the manager; the paging
        /// parameters are passed on untouched and no filter is added.
        /// </summary>
        public List<DM_TCB_GlosasNegativas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGlosasNegativas bm = new BMGlosasNegativas())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
