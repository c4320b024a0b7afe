/*
 * Passes every query and change on GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa records
 * straight to BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03. The entity and
 * manager names do not match, but the pairing is fixed by the generic IBusinessProcess argument
 * and by the manager each method constructs. Every method calls the manager method of the same
 * name with the same arguments and returns its result. Calls are independent of one another and
 * may come in any order. Nothing is validated, cached or caught in this class.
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
    /// Business rules over GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, reached through BPMasterManter; each call opens its own
    /// BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 and disposes it before returning.
    /// </summary>
    public partial class BPGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 : IBusinessProcess<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa>
    {
        /// <summary>
        /// Construction does no work; all per-call state lives in the short-lived manager that each
        /// method creates.
        /// </summary>
        internal BPGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03()
        {
        }

        /// <summary>
        /// Unfiltered list: the whole result comes from the manager's List, with no paging or
        /// ordering added here.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> List()
        {
            // The manager exists only for the duration of this block, and nothing holds on to it
            // after the method returns.
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.List();
            }
        }

        /// <summary>
        /// Filtered list. A null expression is not caught here and goes straight to the manager.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> List(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, bool>> expression)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.List(expression);
            }
        }

        /// <summary>
        /// Returns the record the manager finds for the predicate, or whatever the manager returns
        /// when nothing matches.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa FindBy(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, bool>> expression)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.FindBy(expression);
            }
        }

        /// <summary>
        /// The condition and the include expressions go together in one call, so the same manager
        /// instance applies both.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa FindWithRelationship(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, bool>> expressaoCondicao, params Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, object>>[] expressaoInclude)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.FindWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// List counterpart of FindWithRelationship above, forwarding the condition and the include
        /// array in the same way.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> ListWithRelationship(Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, bool>> expressaoCondicao, params Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, object>>[] expressaoInclude)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.ListWithRelationship(expressaoCondicao, expressaoInclude);
            }
        }

        /// <summary>
        /// Insert goes through a new manager, and any later write uses a different instance.
        /// </summary>
        public void Insert(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                bm.Insert(entity);
            }
        }

        /// <summary>
        /// Update forwards the whole entity. To change only selected properties, use the
        /// UpdateProperty overloads below, which take property names.
        /// </summary>
        public void Update(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                bm.Update(entity);
            }
        }

        /// <summary>
        /// Delete receives the entity object itself rather than a key, exactly as the caller gave
        /// it.
        /// </summary>
        public void Delete(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                bm.Delete(entity);
            }
        }

        /// <summary>
        /// Takes one property name as a plain string. A call such as UpdateProperty(e, "X") binds
        /// here rather than to the params overload.
        /// </summary>
        public void UpdateProperty(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity, string property)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                bm.UpdateProperty(entity, property);
            }
        }

        /// <summary>
        /// Receives two or more names, an explicit array, or no names at all, in which case
        /// properties is an empty array.
        /// </summary>
        public void UpdateProperty(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity, params string[] properties)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                bm.UpdateProperty(entity, properties);
            }
        }

        /// <summary>
        /// The existence check is done entirely by the manager, and its boolean comes back
        /// unchanged.
        /// </summary>
        public bool ExistEntity(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.ExistEntity(entity);
            }
        }

        /// <summary>
        /// Looks up a record using another instance of the same type as the key. The matching rule
        /// lives in the manager.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa FindByEntity(GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa entity)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.FindByEntity(entity);
            }
        }

        /// <summary>
        /// Because iControlePRT defaults to null, callers can leave it out. Both values are passed
        /// on unchanged.
        /// </summary>
        public GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa LastOrDefault(string _defaultOrderBy, int? iControlePRT = null)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.LastOrDefault(_defaultOrderBy, iControlePRT);
            }
        }

        /// <summary>
        /// Paged read with no predicates; a call that passes only paginacao resolves here.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> GetServerSideWindowsForms(PagingParameters paginacao)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.GetServerSideWindowsForms(paginacao);
            }
        }

        /// <summary>
        /// Extra predicates form a params array. When they are written as separate arguments, the
        /// compiler gathers them into one array.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> GetServerSideWindowsForms(PagingParameters paginacao, params Expression<Func<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa, bool>>[] expressionQueries)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.GetServerSideWindowsForms(paginacao, expressionQueries);
            }
        }

        /// <summary>
        /// Gets the paged list from the manager's ReturnGuiasSemNumeroLote; the manager is disposed
        /// once the list is in hand.
        /// </summary>
        public List<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> ReturnGuiasSemNumeroLote(PagingParameters paginacao)
        {
            using (BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03 bm = new BMGuiaSolicitacaoSADT_Procedimentos_Motivos_Negativa_TISS_2_02_03())
            {
                return bm.ReturnGuiasSemNumeroLote(paginacao);
            }
        }
    }
}
