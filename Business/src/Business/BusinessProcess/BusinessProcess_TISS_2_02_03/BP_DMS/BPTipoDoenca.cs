/*
 * Gives DM_TPD_TipoDoenca query, write and paging access by delegating each call to a
 * BMTipoDoenca. Each method creates a manager inside a using block and returns what its one call
 * returns, and the manager is disposed even if that call throws. With no fields, nothing survives
 * from one call to the next, so any sequence of operations uses a separate manager per step.
 * Callers get results only after the manager is disposed.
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
    /// Business rules over DM_TPD_TipoDoenca, reached through BPMasterManter; each call opens its own
    /// BMTipoDoenca and disposes it before returning.
    /// </summary>
    public partial class BPTipoDoenca : IBusinessProcess<DM_TPD_TipoDoenca>
    {
        /// <summary>
        /// The constructor is internal, so instances come only from code in this assembly.
        /// </summary>
        internal BPTipoDoenca()
        {
        }

        /// <summary>
        /// The whole list comes from the manager; there is no filtering or paging here.
        /// </summary>
        public List<DM_TPD_TipoDoenca> List()
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.List();
            }
        }

        public List<DM_TPD_TipoDoenca> List(Expression<Func<DM_TPD_TipoDoenca, bool>> expression)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.List(expression);
            }
        }

        public DM_TPD_TipoDoenca FindBy(Expression<Func<DM_TPD_TipoDoenca, bool>> expression)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// An omitted expressaoInclude arrives as an empty array and is forwarded as it is.
        /// </summary>
        public DM_TPD_TipoDoenca FindWithRelationship(Expression<Func<DM_TPD_TipoDoenca, bool>> expressaoCondicao, params Expression<Func<DM_TPD_TipoDoenca, object>>[] expressaoInclude)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_TPD_TipoDoenca> ListWithRelationship(Expression<Func<DM_TPD_TipoDoenca, bool>> expressaoCondicao, params Expression<Func<DM_TPD_TipoDoenca, object>>[] expressaoInclude)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TPD_TipoDoenca entity)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TPD_TipoDoenca entity)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Delete is not guarded here; any exception from the manager passes up after Dispose.
        /// </summary>
        public void Delete(DM_TPD_TipoDoenca entity)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// UpdateProperty(e, "X") resolves here, not to the params overload, under C# overload
        /// rules; passing several names selects the next method.
        /// </summary>
        public void UpdateProperty(DM_TPD_TipoDoenca entity, string property)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_TPD_TipoDoenca entity, params string[] properties)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TPD_TipoDoenca entity)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The manager alone decides how the given entity is matched.
        /// </summary>
        public DM_TPD_TipoDoenca FindByEntity(DM_TPD_TipoDoenca entity)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional and defaults to null.
        /// </summary>
        public DM_TPD_TipoDoenca LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_TPD_TipoDoenca> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Calling it with paginacao alone binds to the overload above; passing any expressions
        /// binds here.
        /// </summary>
        public List<DM_TPD_TipoDoenca> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TPD_TipoDoenca, bool>>[] expressionQueries)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_TPD_TipoDoenca> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTipoDoenca bm = new BMTipoDoenca())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
