/*
 * Header of a GUIA_GSS request. It holds the requested procedure lines and the reason rows in two
 * child collections, each tied back by iControleGSS. Address, document and contractor fields come
 * in pairs ending in Exec and Sol, and each side is set independently. The class has no logic.
 * SelecionadoLote is its only unmapped member and starts false on every new instance.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSS_GuiaSolicitacaoSADT
    {
        /// <summary>
        /// Starts both collections empty, so lines and reasons can be added without a null check.
        /// Entries are kept by reference, since neither child type overrides Equals.
        /// </summary>
        public GUIA_GSS_GuiaSolicitacaoSADT()
        {
            this.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa = new HashSet<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa>();
            this.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos = new HashSet<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos>();
        }

        public int iControleGSS { get; set; }
        public string com_sCodigoTipoAtendimento { get; set; }
        public string com_sCodigoTipoSaida { get; set; }
        /// <summary>
        /// dDataHoraSolicitacao always holds a value and reads DateTime.MinValue until assigned.
        /// The validity dates and dDataEmissaoGuia further down are nullable.
        /// </summary>
        public DateTime dDataHoraSolicitacao { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public DateTime? dValidadeSenha { get; set; }
        public int iControlePRT { get; set; }
        public string mObservacao { get; set; }
        public string sCEPExec { get; set; }
        public string sCEPSol { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sCodigoCBOSProfSol { get; set; }
        public string sCodigoCNESExec { get; set; }
        public string sCodigoCNESSol { get; set; }
        public string sCodigoCaraterSolicitacao { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sCodigoIBGEExec { get; set; }
        public string sCodigoIBGESol { get; set; }
        public string sCodigoTipoLogradouroExec { get; set; }
        public string sCodigoTipoLogradouroSol { get; set; }
        /// <summary>
        /// sComplementado and sExportarFat are free text, and this class enforces no set of allowed
        /// values for them.
        /// </summary>
        public string sComplementado { get; set; }
        public string sComplementoExec { get; set; }
        public string sComplementoSol { get; set; }
        public string sDescricaoDiagnostico { get; set; }
        public string sExportarFat { get; set; }
        public string sLogradouroExec { get; set; }
        public string sLogradouroSol { get; set; }
        public string sMunicipioExec { get; set; }
        public string sMunicipioSol { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNomeContratadoSol { get; set; }
        public string sNomePlano { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sNomeTabelaDiagnostico { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroConselhoProfSol { get; set; }
        public string sNumeroDocumentoExec { get; set; }
        public string sNumeroDocumentoSol { get; set; }
        public string sNumeroExec { get; set; }
        public string sNumeroGuiaFaturamento { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public string sNumeroSol { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public string sSiglaConselhoProfSol { get; set; }
        /// <summary>
        /// The request status is text here, while each procedure line keeps its own integer
        /// iStatusSolicitacaoProc. Nothing in this class derives one from the other.
        /// </summary>
        public string sStatusSolicitacao { get; set; }
        public string sTipoDocumentoExec { get; set; }
        public string sTipoDocumentoSol { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sUFConselhoSiglaProfSol { get; set; }
        public string sUFExec { get; set; }
        public string sUFSol { get; set; }
        public string mIndicacaoClinica { get; set; }
        public DateTime? dDataEmissaoGuia { get; set; }

        public virtual ICollection<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa> GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa { get; set; }
        public virtual ICollection<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos> GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos { get; set; }

        // Not a column: the tick of Faturar Guia de Solicitação's grid (its column binds SelecionadoLote), as GUIA_GSD_GuiaSADT's.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }
    }
}
