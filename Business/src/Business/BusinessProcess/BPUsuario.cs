/*
 * Exposes the IBusinessProcess operations for user records as thin pass-throughs to BMUsuario.
 * Every public method follows one pattern: it creates a manager in a using block, forwards its
 * arguments unchanged and hands back the result, so this layer adds no rule, check or
 * transformation. Nothing is kept in fields, so two calls such as FindBy followed by Update run on
 * separate BMUsuario instances, and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager;

namespace Business.BusinessProcess
{
    /// <summary>
    /// Business rules over TSW_USR_Usuarios, reached through BPMasterManter; each call opens its own
    /// BMUsuario and disposes it before returning.
    /// </summary>
    public partial class BPUsuario : IBusinessProcess<TSW_USR_Usuarios>
    {
        /// <summary>
        /// Being internal, it can be constructed only by code in the Business assembly.
        /// </summary>
        internal BPUsuario()
        {
        }

        public List<TSW_USR_Usuarios> List()
        {
            using (BMUsuario bm = new BMUsuario())
            {
                // The return value is computed before the using block ends, so the list is
                // produced first and the manager is disposed only afterwards.
                return bm.List();
            }
        }

        public List<TSW_USR_Usuarios> List(Expression<Func<TSW_USR_Usuarios, bool>> expression)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.List(expression);
            }
        }

        public TSW_USR_Usuarios FindBy(Expression<Func<TSW_USR_Usuarios, bool>> expression)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The include expressions are forwarded as one array; when none are given, the params
        /// array is empty rather than null.
        /// </summary>
        public TSW_USR_Usuarios FindWithRelationship(Expression<Func<TSW_USR_Usuarios, bool>> expressaoCondicao, params Expression<Func<TSW_USR_Usuarios, object>>[] expressaoInclude)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_USR_Usuarios> ListWithRelationship(Expression<Func<TSW_USR_Usuarios, bool>> expressaoCondicao, params Expression<Func<TSW_USR_Usuarios, object>>[] expressaoInclude)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_USR_Usuarios entity)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_USR_Usuarios entity)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_USR_Usuarios entity)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with a single property name binds to this overload, because C# prefers a plain
        /// signature over the expanded params form of the next one.
        /// </summary>
        public void UpdateProperty(TSW_USR_Usuarios entity, string property)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_USR_Usuarios entity, params string[] properties)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_USR_Usuarios entity)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_USR_Usuarios FindByEntity(TSW_USR_Usuarios entity)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// When iControlePRT is omitted, null is forwarded as is; no default ordering is added
        /// here, so _defaultOrderBy reaches the manager unchanged.
        /// </summary>
        public TSW_USR_Usuarios LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_USR_Usuarios> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call with only the paging object binds to the overload above, so this one runs only
        /// when at least one filter expression or an explicit array is passed.
        /// </summary>
        public List<TSW_USR_Usuarios> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_USR_Usuarios, bool>>[] expressionQueries)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Unlike the honorarium-form version, this one applies no provider filter; the manager's
        /// list is returned unchanged.
        /// </summary>
        public List<TSW_USR_Usuarios> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMUsuario bm = new BMUsuario())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
