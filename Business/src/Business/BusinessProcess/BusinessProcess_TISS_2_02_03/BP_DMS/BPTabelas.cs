/*
 * Forwards all data access for DM_TTB_Tabelas to BMTabelas without adding rules. Every public
 * method creates a manager in a using block, delegates one call and returns the result as
 * received. The manager is disposed on every exit path, including an exception. The class keeps no
 * fields, so each call stands alone.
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
    /// Business rules over DM_TTB_Tabelas, reached through BPMasterManter; each call opens its own
    /// BMTabelas and disposes it before returning.
    /// </summary>
    public partial class BPTabelas : IBusinessProcess<DM_TTB_Tabelas>
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created from within this assembly.
        /// The body is empty because the class holds no state.
        /// </summary>
        internal BPTabelas()
        {
        }

        public List<DM_TTB_Tabelas> List()
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.List();
            }
        }

        public List<DM_TTB_Tabelas> List(Expression<Func<DM_TTB_Tabelas, bool>> expression)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.List(expression);
            }
        }

        public DM_TTB_Tabelas FindBy(Expression<Func<DM_TTB_Tabelas, bool>> expression)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.FindBy(expression);
            }
        }

        public DM_TTB_Tabelas FindWithRelationship(Expression<Func<DM_TTB_Tabelas, bool>> expressaoCondicao, params Expression<Func<DM_TTB_Tabelas, object>>[] expressaoInclude)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// With no include expressions, the params array arrives empty rather than null. It goes to
        /// the manager in that form, along with the condition.
        /// </summary>
        public List<DM_TTB_Tabelas> ListWithRelationship(Expression<Func<DM_TTB_Tabelas, bool>> expressaoCondicao, params Expression<Func<DM_TTB_Tabelas, object>>[] expressaoInclude)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(DM_TTB_Tabelas entity)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// No check runs before the update; the entity goes to the manager exactly as supplied. If
        /// Update throws, the manager is still disposed before the exception leaves this method.
        /// </summary>
        public void Update(DM_TTB_Tabelas entity)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                bm.Update(entity);
            }
        }

        public void Delete(DM_TTB_Tabelas entity)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Passing one name, as in UpdateProperty(entity, name), selects this overload over the
        /// params version below, because C# ranks the normal form above the expanded one.
        /// </summary>
        public void UpdateProperty(DM_TTB_Tabelas entity, string property)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(DM_TTB_Tabelas entity, params string[] properties)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(DM_TTB_Tabelas entity)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.ExistEntity(entity);
            }
        }

        public DM_TTB_Tabelas FindByEntity(DM_TTB_Tabelas entity)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Both arguments are forwarded unchanged. iControlePRT is null unless the caller supplies
        /// a value.
        /// </summary>
        public DM_TTB_Tabelas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call with just the paging parameters resolves here instead of to the params overload
        /// below, because that overload applies only in expanded form.
        /// </summary>
        public List<DM_TTB_Tabelas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        public List<DM_TTB_Tabelas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<DM_TTB_Tabelas, bool>>[] expressionQueries)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<DM_TTB_Tabelas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMTabelas bm = new BMTabelas())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
