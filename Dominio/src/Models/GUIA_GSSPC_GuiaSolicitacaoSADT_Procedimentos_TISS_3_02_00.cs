/*
 * Procedure line of a 3.02.00 request. Its reason rows sit in a
 * GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 collection, and it refers
 * back to GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 by iControleGSS and the back reference. The
 * money fields, the date and the authorized quantity are nullable. The requested quantity,
 * iSequencialItem and iStatusSolicitacaoProc always hold a value. procedimentoCadastrado is
 * unmapped and starts false on every instance.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00
    {
        /// <summary>
        /// Starts the reason collection empty, so a line with no reasons has a count of 0 rather
        /// than a null collection.
        /// </summary>
        public GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00()
        {
            this.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 = new HashSet<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00>();
        }

        public int iControleGSSPC { get; set; }
        public decimal? cPercentualRedAcresc { get; set; }
        /// <summary>
        /// cValorSolicitado and cValorAutorizado sit beside cValorUnitario and cValorTotal. None of
        /// the four is derived from another in this class, so each keeps whatever was assigned.
        /// </summary>
        public decimal? cValorAutorizado { get; set; }
        public decimal? cValorSolicitado { get; set; }
        public decimal? cValorTotal { get; set; }
        public decimal? cValorUnitario { get; set; }
        public DateTime? dDataProcedimento { get; set; }
        public int iControleGSS { get; set; }
        public int? iQuantidadeAutorizada { get; set; }
        public int iQuantidadeSolicitada { get; set; }
        public int iSequencialItem { get; set; }
        public int iStatusSolicitacaoProc { get; set; }
        public string sAutorizacaoFuncionamento { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoProcedimento { get; set; }
        /// <summary>
        /// Times are plain text, and this class neither parses nor checks them.
        /// </summary>
        public string sHoraFinalProcedimento { get; set; }
        public string sHoraInicioProcedimento { get; set; }
        public string sOpcaoFabricante { get; set; }
        public string sRegistroANVISA { get; set; }
        public string sTipoDeProcedimento { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool procedimentoCadastrado { get; set; }

        public virtual ICollection<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00> GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 { get; set; }
        public virtual GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 { get; set; }
    }
}
