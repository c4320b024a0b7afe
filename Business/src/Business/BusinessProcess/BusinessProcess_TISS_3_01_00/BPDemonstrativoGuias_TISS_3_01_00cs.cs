/*
 * Hands every list, lookup, change and paging request on DEMA_Guias to
 * BMDemonstrativoGuias_TISS_3_01_00 and returns its results unaltered; the methods shown apply no
 * rule of their own. Expression arguments stay expression trees, and params arguments stay arrays,
 * all the way from caller to manager. These methods read and write no fields, so calls are
 * independent of each other. The using block disposes the manager whether its call succeeds or
 * throws.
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
    /// Business rules over DEMA_Guias, reached through BPMasterManter; each call opens its own
    /// BMDemonstrativoGuias_TISS_3_01_00 and disposes it before returning.
    /// </summary>
    public partial class BPDemonstrativoGuias_TISS_3_01_00cs : IBusinessProcess<DEMA_Guias>
    {
        /// <summary>
        /// No body: creating an instance opens nothing, because each method creates its manager
        /// itself.
        /// </summary>
        internal BPDemonstrativoGuias_TISS_3_01_00cs()
        {
        }

        /// <summary>
        /// The full list from the manager comes back. Its value is captured before Dispose runs at
        /// the end of the using block.
        /// </summary>
        public List<DEMA_Guias> List()
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.List();
            }
        }

        public List<DEMA_Guias> List(Expression<Func<DEMA_Guias, bool>> expression)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Single-result lookup by predicate, returned exactly as the manager's FindBy gives it.
        /// </summary>
        public DEMA_Guias FindBy(Expression<Func<DEMA_Guias, bool>> expression)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.FindBy(expression);
            }
        }

        public DEMA_Guias FindWithRelationship(Expression<Func<DEMA_Guias, bool>> expressaoCondicao, params Expression<Func<DEMA_Guias, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Pass include selectors to load related data with the list. Passing none sends an empty
        /// array.
        /// </summary>
        public List<DEMA_Guias> ListWithRelationship(Expression<Func<DEMA_Guias, bool>> expressaoCondicao, params Expression<Func<DEMA_Guias, object>>[] expressaoInclude)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DEMA_Guias entity)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DEMA_Guias entity)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// The given entity instance is passed to the manager's Delete; this method checks nothing
        /// about it first.
        /// </summary>
        public void Delete(DEMA_Guias entity)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                bm.Delete(entity);
            }
        }

        public void UpdateProperty(DEMA_Guias entity, string property)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Several names at once go to the manager in one array and one call. A single name goes to
        /// the overload above instead.
        /// </summary>
        public void UpdateProperty(DEMA_Guias entity, params string[] properties)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DEMA_Guias entity)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Looks up the stored counterpart of the given entity through the manager's FindByEntity
        /// and returns that result.
        /// </summary>
        public DEMA_Guias FindByEntity(DEMA_Guias entity)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DEMA_Guias LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// Chosen for calls with paginacao alone, because C# prefers this form to the expanded
        /// params overload.
        /// </summary>
        public List<DEMA_Guias> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DEMA_Guias> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DEMA_Guias, bool>>[] expressionQueries)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Forwards paginacao to the manager's ReturnGuiasSemNumeroLote and returns its list.
        /// </summary>
        public List<DEMA_Guias> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDemonstrativoGuias_TISS_3_01_00 bm = new BMDemonstrativoGuias_TISS_3_01_00())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
