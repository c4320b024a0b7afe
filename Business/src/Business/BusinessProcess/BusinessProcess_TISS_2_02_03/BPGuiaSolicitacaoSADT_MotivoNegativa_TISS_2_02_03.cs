/*
 * Forwards every read and write on GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa records to
 * BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 and adds no checks or logic of its own. Each
 * public method makes exactly one call, to the manager method of the same name. No state carries
 * over from one call to the next, so the methods can be called in any order. Arguments go through
 * unchanged, including null entities, empty params arrays and a null iControlePRT. Any exception
 * from the manager reaches the caller after the using block has disposed the manager.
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
    /// Business rules over GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, reached through BPMasterManter; each call opens its own
    /// BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 : IBusinessProcess<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the process. The
        /// class has no fields, so there is nothing to initialise.
        /// </summary>
        internal BPGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03()
        {
        }

        /// <summary>
        /// Returns whatever list the manager's parameterless List produces. The list is obtained
        /// before Dispose runs, so the caller receives it after the manager is gone.
        /// </summary>
        public List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> List()
        {
            // The using block disposes the manager on a normal return and on an exception alike.
            // Each call therefore pays for a new manager instead of reusing one.
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// The filter stays an expression tree here and is passed on without being compiled or
        /// checked. How it is evaluated is up to the manager.
        /// </summary>
        public List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> List(Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, bool>> expression)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Looks up a single record by predicate. Whether no match gives null or throws is decided
        /// by the manager, not here.
        /// </summary>
        public GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa FindBy(Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, bool>> expression)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// expressaoInclude is a params array, so a call may pass no include expressions, one, or
        /// several. The array is forwarded whole, together with the condition.
        /// </summary>
        public GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa FindWithRelationship(Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, bool>> expressaoCondicao, params Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, object>>[] expressaoInclude)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        public List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> ListWithRelationship(Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, bool>> expressaoCondicao, params Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, object>>[] expressaoInclude)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert, Update and Delete each build their own manager, so two of these calls in a row
        /// never share a manager instance.
        /// </summary>
        public void Insert(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                bm.Insert(entity);
            }
        }

        public void Update(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                bm.Update(entity);
            }
        }

        public void Delete(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// When a single string argument is given, C# overload resolution picks this overload over
        /// the params one below, because this one applies without expanding an array.
        /// </summary>
        public void UpdateProperty(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity, string property)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Two or more names, or an explicit string array, bind here. A call with no names also
        /// binds here and passes on an empty array.
        /// </summary>
        public void UpdateProperty(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity, params string[] properties)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// Returns the manager's answer directly; this class does no comparison of its own on the
        /// entity.
        /// </summary>
        public bool ExistEntity(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.ExistEntity(entity);
            }
        }

        public GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa FindByEntity(GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa entity)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// iControlePRT is optional, and leaving it out forwards null. _defaultOrderBy is forwarded
        /// as the raw string without any check.
        /// </summary>
        public GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// Paging overload without extra filters; the PagingParameters argument is forwarded
        /// untouched.
        /// </summary>
        public List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// A call that passes only paginacao binds to the overload above. This one is reached only
        /// when one or more predicates, or an explicit array, are supplied.
        /// </summary>
        public List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa, bool>>[] expressionQueries)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Same one-shot pattern: the paged list is fetched from the manager, and the manager is
        /// disposed before the list is handed back.
        /// </summary>
        public List<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_MotivoNegativa_TISS_2_02_03())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
