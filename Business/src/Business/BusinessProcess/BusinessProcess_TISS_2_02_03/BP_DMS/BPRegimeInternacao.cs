/*
 * Handles list, lookup, persistence and paging for DM_RIN_RegimeInternacao by delegating each call
 * to a BMRegimeInternacao created and disposed within that call. The class has no fields, so calls
 * are independent of each other. Reading a record with FindBy and then passing it to Update uses
 * two different manager instances. Whatever the manager returns or throws reaches the caller
 * unchanged.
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
    /// Business rules over DM_RIN_RegimeInternacao, reached through BPMasterManter; each call opens its own
    /// BMRegimeInternacao and disposes it before returning.
    /// </summary>
    public partial class BPRegimeInternacao : IBusinessProcess<DM_RIN_RegimeInternacao>
    {
        /// <summary>
        /// Making the constructor internal keeps instance creation inside this assembly.
        /// </summary>
        internal BPRegimeInternacao()
        {
        }

        public List<DM_RIN_RegimeInternacao> List()
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                // The list is obtained before the using block disposes the manager, and if the
                // call throws, disposal still occurs before the exception leaves this method.
                return bm.List();
            }
        }

        public List<DM_RIN_RegimeInternacao> List(Expression<Func<DM_RIN_RegimeInternacao, bool>> expression)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                return bm.List(expression);
            }
        }

        public DM_RIN_RegimeInternacao FindBy(Expression<Func<DM_RIN_RegimeInternacao, bool>> expression)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_RIN_RegimeInternacao FindWithRelationship(Expression<Func<DM_RIN_RegimeInternacao, bool>> expressaoCondicao, params Expression<Func<DM_RIN_RegimeInternacao, object>>[] expressaoInclude)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                // With no include expressions, the compiler supplies an empty array; only an
                // explicit null argument arrives as null.
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<DM_RIN_RegimeInternacao> ListWithRelationship(Expression<Func<DM_RIN_RegimeInternacao, bool>> expressaoCondicao, params Expression<Func<DM_RIN_RegimeInternacao, object>>[] expressaoInclude)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// entity goes to the manager as given, including when it is null.
        /// </summary>
        public void Insert(DM_RIN_RegimeInternacao entity)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_RIN_RegimeInternacao entity)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_RIN_RegimeInternacao entity)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// C# overload resolution sends a single-string call such as UpdateProperty(e, "X") to this
        /// overload rather than the params one.
        /// </summary>
        public void UpdateProperty(DM_RIN_RegimeInternacao entity, string property)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Calls with zero names or with two or more names bind here, carrying an array of that
        /// length.
        /// </summary>
        public void UpdateProperty(DM_RIN_RegimeInternacao entity, params string[] properties)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_RIN_RegimeInternacao entity)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_RIN_RegimeInternacao FindByEntity(DM_RIN_RegimeInternacao entity)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                return bm.FindByEntity(entity);
            }
        }

        public DM_RIN_RegimeInternacao LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                // The default for iControlePRT is applied at the call site, so an omitted argument
                // arrives as null and is passed on.
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<DM_RIN_RegimeInternacao> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_RIN_RegimeInternacao> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_RIN_RegimeInternacao, bool>>[] expressionQueries)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                // A call with only paginacao is handled by the overload above; this overload
                // receives a one-element array for GetServerSideWindowsForms(p, e1).
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_RIN_RegimeInternacao> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMRegimeInternacao bm = new BMRegimeInternacao())
            {
                // paginacao is handed over without any checks at this layer.
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
