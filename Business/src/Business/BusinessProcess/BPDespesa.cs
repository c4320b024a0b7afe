/*
 * Sends every query and write for the expense entity to a new BMDespesa and disposes that manager
 * when the call ends. The class has no fields, so it keeps no state and no two calls share a
 * manager. Queries return whatever the manager builds. Insert, Update, Delete and UpdateProperty
 * pass the caller's entity on as given. A return inside using evaluates the call first and
 * disposes afterwards, so each result is already in hand when the manager goes away.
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
    /// Business rules over TSW_DES_Despesas, reached through BPMasterManter; each call opens its own
    /// BMDespesa and disposes it before returning.
    /// </summary>
    public partial class BPDespesa : IBusinessProcess<TSW_DES_Despesas>
    {
        /// <summary>
        /// Internal, so code outside the Business assembly can't create a BPDespesa with new.
        /// </summary>
        internal BPDespesa()
        {
        }

        public List<TSW_DES_Despesas> List()
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.List();
            }
        }

        public List<TSW_DES_Despesas> List(Expression<Func<TSW_DES_Despesas, bool>> expression)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.List(expression);
            }
        }

        public TSW_DES_Despesas FindBy(Expression<Func<TSW_DES_Despesas, bool>> expression)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// When the caller gives no include expressions, the params array arrives empty, not null,
        /// and is passed on that way.
        /// </summary>
        public TSW_DES_Despesas FindWithRelationship(Expression<Func<TSW_DES_Despesas, bool>> expressaoCondicao, params Expression<Func<TSW_DES_Despesas, object>>[] expressaoInclude)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<TSW_DES_Despesas> ListWithRelationship(Expression<Func<TSW_DES_Despesas, bool>> expressaoCondicao, params Expression<Func<TSW_DES_Despesas, object>>[] expressaoInclude)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public void Insert(TSW_DES_Despesas entity)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                bm.Insert(entity);
            }
        }

        public void Update(TSW_DES_Despesas entity)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                bm.Update(entity);
            }
        }

        public void Delete(TSW_DES_Despesas entity)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with exactly one property name, such as UpdateProperty(e, "x"), binds here and
        /// not to the params overload below, because C# prefers the normal form over the expanded
        /// one. Both overloads end in BMDespesa.UpdateProperty.
        /// </summary>
        public void UpdateProperty(TSW_DES_Despesas entity, string property)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        public void UpdateProperty(TSW_DES_Despesas entity, params string[] properties)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        public bool ExistEntity(TSW_DES_Despesas entity)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.ExistEntity(entity);
            }
        }

        public TSW_DES_Despesas FindByEntity(TSW_DES_Despesas entity)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// If iControlePRT is omitted, null goes to the manager; the order column text is passed on
        /// as the caller wrote it.
        /// </summary>
        public TSW_DES_Despesas LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        public List<TSW_DES_Despesas> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call with no expressions, GetServerSideWindowsForms(p), picks the one-argument
        /// overload above. This overload sees an empty array only when the caller passes one
        /// explicitly.
        /// </summary>
        public List<TSW_DES_Despesas> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<TSW_DES_Despesas, bool>>[] expressionQueries)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        public List<TSW_DES_Despesas> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }

        /// <summary>
        /// All three arguments go to the manager as they are; this layer adds no check of its own.
        /// </summary>
        public bool GetIsDespesaCadastrada(TSW_DES_Despesas entity, int iControlePRT, String sVersaoTISS)
        {
            using (BMDespesa bm = new BMDespesa())
            {
                return bm.GetIsDespesaCadastrada(entity, iControlePRT, sVersaoTISS);
            }
        }
    }
}
