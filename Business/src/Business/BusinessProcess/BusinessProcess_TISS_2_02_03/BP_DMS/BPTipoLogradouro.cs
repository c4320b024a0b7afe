/*
 * Passes every read and write for DM_TLG_TipoLogradouro straight to a BMTipoLogradouro, adding no
 * checks, filtering or conversion of its own. The class has no fields, so nothing carries over
 * between calls: two calls on the same instance work through two separate manager objects.
 * Arguments reach the manager as given, including null entities, null expressions and empty params
 * arrays. Results come back unchanged, and exceptions reach the caller after the manager has been
 * disposed. No set-up or call order is needed beyond constructing the object.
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
    /// Business rules over DM_TLG_TipoLogradouro, reached through BPMasterManter; each call opens its own
    /// BMTipoLogradouro and disposes it before returning.
    /// </summary>
    public partial class BPTipoLogradouro : IBusinessProcess<DM_TLG_TipoLogradouro>
    {
        /// <summary>
        /// Internal, so only code inside this assembly can create an instance; there is nothing to
        /// initialise because every method builds its own manager.
        /// </summary>
        internal BPTipoLogradouro()
        {
        }

        /// <summary>
        /// The return expression is evaluated before the using block disposes bm, so the list is
        /// fetched while the manager is live and handed back after Dispose.
        /// </summary>
        public List<DM_TLG_TipoLogradouro> List()
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The expression tree is forwarded untouched; how it is evaluated is decided by
        /// BMTipoLogradouro.List, not here.
        /// </summary>
        public List<DM_TLG_TipoLogradouro> List(Expression<Func<DM_TLG_TipoLogradouro, bool>> expression)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.List(expression);
            }
        }

        public DM_TLG_TipoLogradouro FindBy(Expression<Func<DM_TLG_TipoLogradouro, bool>> expression)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude is a params array: a call with only a condition passes an empty array,
        /// not null, to the manager.
        /// </summary>
        public DM_TLG_TipoLogradouro FindWithRelationship(Expression<Func<DM_TLG_TipoLogradouro, bool>> expressaoCondicao, params Expression<Func<DM_TLG_TipoLogradouro, object>>[] expressaoInclude)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TLG_TipoLogradouro> ListWithRelationship(Expression<Func<DM_TLG_TipoLogradouro, bool>> expressaoCondicao, params Expression<Func<DM_TLG_TipoLogradouro, object>>[] expressaoInclude)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Dispose runs whether Insert returns or throws, and an exception from Insert propagates
        /// once bm is disposed.
        /// </summary>
        public void Insert(DM_TLG_TipoLogradouro entity)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TLG_TipoLogradouro entity)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TLG_TipoLogradouro entity)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// For a single name C# picks this overload over the params one, because a normal-form
        /// match beats an expanded one; UpdateProperty(e, "A") lands here.
        /// </summary>
        public void UpdateProperty(DM_TLG_TipoLogradouro entity, string property)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Reached with two or more names or an explicit array; UpdateProperty(e, "A", "B") arrives
        /// as properties = {"A", "B"}.
        /// </summary>
        public void UpdateProperty(DM_TLG_TipoLogradouro entity, params string[] properties)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TLG_TipoLogradouro entity)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TLG_TipoLogradouro FindByEntity(DM_TLG_TipoLogradouro entity)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and, like _defaultOrderBy, is passed on unchanged; no
        /// ordering is applied in this class.
        /// </summary>
        public DM_TLG_TipoLogradouro LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with only paginacao binds here rather than to the params overload below, which
        /// would otherwise receive an empty array.
        /// </summary>
        public List<DM_TLG_TipoLogradouro> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_TLG_TipoLogradouro> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TLG_TipoLogradouro, bool>>[] expressionQueries)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// paginacao is forwarded as is; all selection behind this method happens in the manager.
        /// </summary>
        public List<DM_TLG_TipoLogradouro> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoLogradouro bm = new BMTipoLogradouro())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
