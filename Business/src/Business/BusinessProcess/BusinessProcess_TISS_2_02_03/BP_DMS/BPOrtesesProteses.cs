/*
 * Exposes CRUD, relationship loading, paging and a procedure check for TSW_OTP_OrtesesProteses,
 * and every method delegates to a BMOrtesesProteses created and disposed inside that method. With
 * no fields, the class keeps no state between calls. ExistEntity followed by FindByEntity, for
 * example, uses two separate manager instances. Return values, nulls and exceptions from the
 * manager pass through untouched.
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
    /// Business rules over TSW_OTP_OrtesesProteses, reached through BPMasterManter; each call opens its own
    /// BMOrtesesProteses and disposes it before returning.
    /// </summary>
    public partial class BPOrtesesProteses : IBusinessProcess<TSW_OTP_OrtesesProteses>
    {
        /// <summary>
        /// The internal constructor restricts instantiation to code in this assembly.
        /// </summary>
        internal BPOrtesesProteses()
        {
        }

        public List<TSW_OTP_OrtesesProteses> List()
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                // The return expression is evaluated before Dispose, so the caller gets the list
                // the manager built; an exception from List still disposes the manager before it
                // propagates.
                return bm.List();
            }
        }

        public List<TSW_OTP_OrtesesProteses> List(Expression<Func<TSW_OTP_OrtesesProteses, bool>> expression)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.List(expression);
            }
        }

        public TSW_OTP_OrtesesProteses FindBy(Expression<Func<TSW_OTP_OrtesesProteses, bool>> expression)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// Passing no include expressions sends an empty array to the manager; passing null
        /// explicitly sends null.
        /// </summary>
        public TSW_OTP_OrtesesProteses FindWithRelationship(Expression<Func<TSW_OTP_OrtesesProteses, bool>> expressaoCondicao, params Expression<Func<TSW_OTP_OrtesesProteses, object>>[] expressaoInclude)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_OTP_OrtesesProteses> ListWithRelationship(Expression<Func<TSW_OTP_OrtesesProteses, bool>> expressaoCondicao, params Expression<Func<TSW_OTP_OrtesesProteses, object>>[] expressaoInclude)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// entity is forwarded without any null check or validation here.
        /// </summary>
        public void Insert(TSW_OTP_OrtesesProteses entity)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_OTP_OrtesesProteses entity)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_OTP_OrtesesProteses entity)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// UpdateProperty(e, "X") resolves to this overload, because C# prefers a normal-form match
        /// to the params form.
        /// </summary>
        public void UpdateProperty(TSW_OTP_OrtesesProteses entity, string property)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// UpdateProperty(e, "A", "B") reaches this overload as a two-element array;
        /// UpdateProperty(e) reaches it as an empty one.
        /// </summary>
        public void UpdateProperty(TSW_OTP_OrtesesProteses entity, params string[] properties)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_OTP_OrtesesProteses entity)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_OTP_OrtesesProteses FindByEntity(TSW_OTP_OrtesesProteses entity)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Leaving out iControlePRT makes the call site pass null, which is forwarded as null.
        /// </summary>
        public TSW_OTP_OrtesesProteses LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_OTP_OrtesesProteses> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A paginacao-only call goes to the overload above, so this one runs only when expressions
        /// or an explicit array are supplied.
        /// </summary>
        public List<TSW_OTP_OrtesesProteses> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_OTP_OrtesesProteses, bool>>[] expressionQueries)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<TSW_OTP_OrtesesProteses> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// Unlike LastOrDefault, iControlePRT is a non-nullable int here, so the caller must always
        /// supply a value; the boolean comes back exactly as the manager computes it.
        /// </summary>
        public bool GetIsProcedimentoCadastrador(TSW_OTP_OrtesesProteses entity, int iControlePRT)
        {
            using (BMOrtesesProteses bm = new BMOrtesesProteses())
            {
                return bm.GetIsProcedimentoCadastrador(entity, iControlePRT);
            }
        }
    }
}
