/*
 * Forwards each query, write and paging request for DM_TAO_TipoAtendimentoOdonto to a
 * BMTipoAtendimentoOdonto and adds no checks or changes of its own. Every method creates a new
 * manager in a using block, makes one call on it, and Dispose runs when the block exits, whether
 * the call returns or throws. The class has no fields, so calls share nothing: a FindBy followed
 * by an Update runs on two separate managers. The manager is disposed before the caller gets a
 * result, so that result must not need the manager to stay open.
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
    /// Business rules over DM_TAO_TipoAtendimentoOdonto, reached through BPMasterManter; each call opens its own
    /// BMTipoAtendimentoOdonto and disposes it before returning.
    /// </summary>
    public partial class BPTipoAtendimentoOdonto : IBusinessProcess<DM_TAO_TipoAtendimentoOdonto>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the class; with no
        /// fields there is nothing to set up.
        /// </summary>
        internal BPTipoAtendimentoOdonto()
        {
        }

        public List<DM_TAO_TipoAtendimentoOdonto> List()
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                // Dispose runs before the list reaches the caller; if List throws, Dispose still
                // runs and the exception passes up unchanged.
                return bm.List();
            }
        }

        public List<DM_TAO_TipoAtendimentoOdonto> List(Expression<Func<DM_TAO_TipoAtendimentoOdonto, bool>> expression)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.List(expression);
            }
        }

        public DM_TAO_TipoAtendimentoOdonto FindBy(Expression<Func<DM_TAO_TipoAtendimentoOdonto, bool>> expression)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude is a params array, so a call with only the condition forwards an empty
        /// array, not null.
        /// </summary>
        public DM_TAO_TipoAtendimentoOdonto FindWithRelationship(Expression<Func<DM_TAO_TipoAtendimentoOdonto, bool>> expressaoCondicao, params Expression<Func<DM_TAO_TipoAtendimentoOdonto, object>>[] expressaoInclude)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TAO_TipoAtendimentoOdonto> ListWithRelationship(Expression<Func<DM_TAO_TipoAtendimentoOdonto, bool>> expressaoCondicao, params Expression<Func<DM_TAO_TipoAtendimentoOdonto, object>>[] expressaoInclude)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each get their own manager, so several of them in a row do not
        /// share one manager instance.
        /// </summary>
        public void Insert(DM_TAO_TipoAtendimentoOdonto entity)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TAO_TipoAtendimentoOdonto entity)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TAO_TipoAtendimentoOdonto entity)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call such as UpdateProperty(e, "X") binds here, because C# prefers the non-params
        /// overload; UpdateProperty(e, "X", "Y") binds to the overload below.
        /// </summary>
        public void UpdateProperty(DM_TAO_TipoAtendimentoOdonto entity, string property)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_TAO_TipoAtendimentoOdonto entity, params string[] properties)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TAO_TipoAtendimentoOdonto entity)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TAO_TipoAtendimentoOdonto FindByEntity(DM_TAO_TipoAtendimentoOdonto entity)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When iControlePRT is omitted it is null, and it is forwarded unchanged along with
        /// _defaultOrderBy.
        /// </summary>
        public DM_TAO_TipoAtendimentoOdonto LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TAO_TipoAtendimentoOdonto> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call with only paginacao binds to the overload above; one or more expressions, or an
        /// explicit empty array, select this overload.
        /// </summary>
        public List<DM_TAO_TipoAtendimentoOdonto> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TAO_TipoAtendimentoOdonto, bool>>[] expressionQueries)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_TAO_TipoAtendimentoOdonto> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoAtendimentoOdonto bm = new BMTipoAtendimentoOdonto())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
