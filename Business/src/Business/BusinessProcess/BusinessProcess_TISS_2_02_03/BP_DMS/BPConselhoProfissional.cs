/*
 * Exposes DM_TCP_ConselhoProfissional data through IBusinessProcess by handing every call to
 * BMConselhoProfissional. Each method constructs a manager, calls its method of the same name with
 * the same arguments, returns the result, and disposes the manager by leaving the using block.
 * Exceptions are not caught here, and no input is validated. With no fields and no shared manager,
 * the methods are independent and can be called in any order.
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
    /// Business rules over DM_TCP_ConselhoProfissional, reached through BPMasterManter; each call opens its own
    /// BMConselhoProfissional and disposes it before returning.
    /// </summary>
    public partial class BPConselhoProfissional : IBusinessProcess<DM_TCP_ConselhoProfissional>
    {
        /// <summary>
        /// The constructor is internal, so creation is limited to this assembly. With no fields, it
        /// has nothing to do.
        /// </summary>
        internal BPConselhoProfissional()
        {
        }

        /// <summary>
        /// Passes the unfiltered list straight back from the manager.
        /// </summary>
        public List<DM_TCP_ConselhoProfissional> List()
        {
            // A fresh manager per call means no connection or cache held by it survives past this
            // method.
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter expression is forwarded as is, and a null filter is not intercepted.
        /// </summary>
        public List<DM_TCP_ConselhoProfissional> List(Expression<Func<DM_TCP_ConselhoProfissional, bool>> expression)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Single lookup; the result, including any no-match value, is the manager's.
        /// </summary>
        public DM_TCP_ConselhoProfissional FindBy(Expression<Func<DM_TCP_ConselhoProfissional, bool>> expression)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude may be empty, since params allows a call with the condition alone.
        /// </summary>
        public DM_TCP_ConselhoProfissional FindWithRelationship(Expression<Func<DM_TCP_ConselhoProfissional, bool>> expressaoCondicao, params Expression<Func<DM_TCP_ConselhoProfissional, object>>[] expressaoInclude)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Returns a list using the same condition-and-includes forwarding as the method above.
        /// </summary>
        public List<DM_TCP_ConselhoProfissional> ListWithRelationship(Expression<Func<DM_TCP_ConselhoProfissional, bool>> expressaoCondicao, params Expression<Func<DM_TCP_ConselhoProfissional, object>>[] expressaoInclude)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each run against their own manager instance.
        /// </summary>
        public void Insert(DM_TCP_ConselhoProfissional entity)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                bm.Insert(entity);
            }
        }

        public void Update(DM_TCP_ConselhoProfissional entity)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// The entity is deleted exactly as the caller passed it, with no lookup first.
        /// </summary>
        public void Delete(DM_TCP_ConselhoProfissional entity)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// One string binds here; C# prefers this normal-form overload to the params overload for a
        /// single argument.
        /// </summary>
        public void UpdateProperty(DM_TCP_ConselhoProfissional entity, string property)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Used for zero or several names; zero gives an empty properties array.
        /// </summary>
        public void UpdateProperty(DM_TCP_ConselhoProfissional entity, params string[] properties)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The boolean comes straight from BMConselhoProfissional.ExistEntity.
        /// </summary>
        public bool ExistEntity(DM_TCP_ConselhoProfissional entity)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// The caller's entity serves as the search template for the manager.
        /// </summary>
        public DM_TCP_ConselhoProfissional FindByEntity(DM_TCP_ConselhoProfissional entity)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Omitting iControlePRT passes null, and the order string is not checked.
        /// </summary>
        public DM_TCP_ConselhoProfissional LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// Paging-only overload, chosen whenever the caller gives just paginacao.
        /// </summary>
        public List<DM_TCP_ConselhoProfissional> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Predicates after paginacao are packed into one array and forwarded together.
        /// </summary>
        public List<DM_TCP_ConselhoProfissional> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TCP_ConselhoProfissional, bool>>[] expressionQueries)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Hands back the manager's paged ReturnGuiasSemNumeroLote result once the manager has been
        /// disposed.
        /// </summary>
        public List<DM_TCP_ConselhoProfissional> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMConselhoProfissional bm = new BMConselhoProfissional())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
