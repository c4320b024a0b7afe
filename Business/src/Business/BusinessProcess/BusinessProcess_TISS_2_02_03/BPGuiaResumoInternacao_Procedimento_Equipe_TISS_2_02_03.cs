/*
 * Passes every list, lookup, insert, update, delete and paging request for
 * GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe straight to the manager and returns the
 * manager's result unchanged. The class holds no fields, so calls can come in any order and from
 * any caller without one affecting the next. The manager lives only for the length of a single
 * method, so anything a caller needs from it must already be in the returned entity or list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dominio.Models;
using Dominio.Utils;
using Business.BusinessManager.BusinessManager_TISS_2_02_03;

namespace Business.BusinessProcess.BusinessProcess_TISS_2_02_03
{
    /// <summary>
    /// Business rules over GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, reached through BPMasterManter; each call opens its own
    /// BMGuiaResumoInternacao_Procedimentos_Equipe and disposes it before returning.
    /// </summary>
    public partial class BPGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03 : IBusinessProcess<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the process. It
        /// sets nothing up because each method builds the manager it needs.
        /// </summary>
        internal BPGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03()
        {
        }

        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> List()
        {
            // When a method returns from inside the using block, the list is computed first and
            // the manager is disposed afterward. If bm.List throws, Dispose still runs and the
            // exception reaches the caller.
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter arrives as an expression tree rather than a compiled delegate, so the manager
        /// receives a predicate it can inspect and pass on as it is.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> List(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, bool>> expression)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.List(expression);
            }
        }

        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe FindBy(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, bool>> expression)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The include selectors are forwarded together with the condition. When none are given, C#
        /// passes an empty array rather than null.
        /// </summary>
        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe FindWithRelationship(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, bool>> expressaoCondicao, params Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, object>>[] expressaoInclude)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> ListWithRelationship(Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, bool>> expressaoCondicao, params Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, object>>[] expressaoInclude)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each use a separate manager. An Insert followed by an Update
        /// on the same entity therefore goes through two managers that share nothing.
        /// </summary>
        public void Insert(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// A call with exactly one property name binds to this overload rather than the params
        /// overload below. Both forward to the manager in the same way.
        /// </summary>
        public void UpdateProperty(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity, string property)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names, or an explicit string array, come here and reach the manager's array
        /// overload in a single call.
        /// </summary>
        public void UpdateProperty(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity, params string[] properties)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// ExistEntity and FindByEntity take a whole entity instead of an expression. The manager
        /// decides how that entity is matched.
        /// </summary>
        public bool ExistEntity(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe FindByEntity(GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe entity)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT defaults to null and is passed on unchanged. A caller that omits it sends
        /// the manager null along with the order-by string.
        /// </summary>
        public GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// A call that passes only paginacao binds to this overload, because C# prefers a
        /// normal-form match over the expanded params form below.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// The extra filters reach the manager as one array. A call with none binds to the shorter
        /// overload above instead.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe, bool>>[] expressionQueries)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// This method takes the same paging parameters as GetServerSideWindowsForms and returns
        /// the page the manager builds, unchanged.
        /// </summary>
        public List<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaResumoInternacao_Procedimentos_Equipe bm = new BMGuiaResumoInternacao_Procedimentos_Equipe())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
