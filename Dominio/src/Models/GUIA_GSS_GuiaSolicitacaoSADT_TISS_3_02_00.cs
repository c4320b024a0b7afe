/*
 * Holds one SADT solicitation guide as plain settable properties, plus a set of negativa-reason
 * records linked to it. Only the constructor runs code, and the rest are data carried between
 * screens and business code.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public partial class GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00
    {
        public GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00()
        {
            // Starts as an empty set, so a new guide can add or enumerate reasons without a null
            // check.
            this.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 = new HashSet<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();
        }

        public byte[] bIdentificacaoBeneficiario { get; set; }
        public string com_sCodigoIndicadorAcidente { get; set; }
        public string com_sCodigoTipoAtendimento { get; set; }
        public string com_sCodigoTipoSaida { get; set; }
        /// <summary>
        /// Not nullable, so an unset guide carries DateTime.MinValue here, while the next date
        /// stays null when unset.
        /// </summary>
        public DateTime dDataSolicitacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public string sAtendimentoRN { get; set; }
        public string sCBOSProfissional { get; set; }
        public string sCNESContratadoExe { get; set; }
        public string sCodigoExecutantenaOperadoraExec { get; set; }
        public string sConselhoProfissionalSol { get; set; }
        public string sIdentificacaoBeneficiario { get; set; }
        public string sIndicacaoClinica { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNomeContratadoSol { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public string sNumeroDocumentoContratadoSol { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public string sRegistroANS { get; set; }
        public string sStatusSolicitacao { get; set; }
        public string sTipoDocumentoContratadoSol { get; set; }
        public string sUFConselhoProfissional { get; set; }
        /// <summary>
        /// When the search form's entity type exposes this property, GetItensBPMaster adds an
        /// Equals filter against the global TISS version.
        /// </summary>
        public string sVersaoTISS { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string TipoDocumentoContratadoExec { get; set; }

        public virtual ICollection<GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00> GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 { get; set; }
    }
}
