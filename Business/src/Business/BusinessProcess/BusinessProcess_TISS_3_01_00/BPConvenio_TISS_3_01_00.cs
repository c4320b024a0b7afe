/*
 * Forwards each query, write and paging call on DEM_Convenios to BMConvenio_TISS_3_01_00, and the
 * methods shown add no checks, filters or conversions. Expression trees and params arrays are
 * passed on unchanged, and return values come back as the manager produced them. No field is read
 * or written, so the order of calls does not matter to this class. If the manager throws, the
 * using block still disposes it first.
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
    /// Business rules over DEM_Convenios, reached through BPMasterManter; each call opens its own
    /// BMConvenio_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPConvenio_TISS_3_01_00 : IBusinessProcess<DEM_Convenios>
    {
        /// <summary>
        /// Internal constructor with no body, so instances come only from code in this assembly and
        /// hold nothing between calls.
        /// </summary>
        internal BPConvenio_TISS_3_01_00()
        {
        }

        public List<DEM_Convenios> List()
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter is still an expression tree when it reaches the manager; nothing here
        /// compiles or evaluates it.
        /// </summary>
        public List<DEM_Convenios> List(Expression<Func<DEM_Convenios, bool>> expression)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        public DEM_Convenios FindBy(Expression<Func<DEM_Convenios, bool>> expression)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoCondicao and expressaoInclude go to the manager in the same order. An empty
        /// include list arrives as a zero-length array.
        /// </summary>
        public DEM_Convenios FindWithRelationship(Expression<Func<DEM_Convenios, bool>> expressaoCondicao, params Expression<Func<DEM_Convenios, object>>[] expressaoInclude)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DEM_Convenios> ListWithRelationship(Expression<Func<DEM_Convenios, bool>> expressaoCondicao, params Expression<Func<DEM_Convenios, object>>[] expressaoInclude)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Write calls return nothing. Any exception from the manager passes through after the
        /// manager is disposed.
        /// </summary>
        public void Insert(DEM_Convenios entity)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEM_Convenios entity)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DEM_Convenios entity)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One property name selects this overload over the params one; two or more names go to the
        /// next overload.
        /// </summary>
        public void UpdateProperty(DEM_Convenios entity, string property)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DEM_Convenios entity, params string[] properties)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DEM_Convenios entity)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DEM_Convenios FindByEntity(DEM_Convenios entity)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional and reaches the manager as null when the caller leaves it out.
        /// </summary>
        public DEM_Convenios LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DEM_Convenios> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// All expressions in expressionQueries are handed over as one array along with paginacao.
        /// With none given, the one-argument overload above is chosen instead.
        /// </summary>
        public List<DEM_Convenios> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEM_Convenios, bool>>[] expressionQueries)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Returns the manager's result for the same paging parameters, unchanged.
        /// </summary>
        public List<DEM_Convenios> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMConvenio_TISS_3_01_00 bm = new BMConvenio_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
