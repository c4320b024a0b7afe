/*
 * Procedure line of a GUIA_GSS_GuiaSolicitacaoSADT request, linked by iControleGSS, with its
 * reason rows in a GUIA_GSSPMG collection. It has no reference back to the request. The com_
 * fields are all nullable, so an unfilled one stays null instead of reading 0 or
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos
    {
        /// <summary>
        /// Starts the reason collection empty, so a line with no reasons has a count of 0 rather
        /// than a null collection.
        /// </summary>
        public GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos()
        {
            this.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa = new HashSet<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa>();
        }

        public int iControleGSSPC { get; set; }
        public decimal? com_cPercentualRedAcresc { get; set; }
        public decimal? com_cValorTotal { get; set; }
        public decimal? com_cValorUnitario { get; set; }
        public DateTime? com_dDataProcedimento { get; set; }
        public DateTime? com_dHoraFinalProcedimento { get; set; }
        public DateTime? com_dHoraInicioProcedimento { get; set; }
        public string com_sCodigoTecnicaUtilizada { get; set; }
        public string com_sCodigoViaAcesso { get; set; }
        /// <summary>
        /// iQtdAutorizada is nullable while iQuantidadeSolicitada is not. A missing authorized
        /// amount therefore reads null and stays distinct from an authorized amount of 0.
        /// </summary>
        public int? iQtdAutorizada { get; set; }
        public int iQuantidadeSolicitada { get; set; }
        public int iStatusSolicitacaoProc { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public int iControleGSS { get; set; }

        public virtual ICollection<GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa> GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa { get; set; }
    }
}
