/*
 * A consultation guia in the layout recorded in sVersaoTISS: one procedure with its value,
 * beneficiary with RN flag and social name, executing contratado and professional, accident
 * indicator and lote number. It links to its lote and provider. Unlike GUIA_GCS_GuiaConsulta, it
 * holds no diagnoses and no address, and its only in-memory field is the lote selection flag.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GCS_GuiaConsulta_TISS_3_02_00
    {
        public int iControleGCS { get; set; }
        /// <summary>
        /// The single procedure's value is a decimal, so amounts keep exact cents. This guia has no
        /// procedure collection.
        /// </summary>
        public decimal cValorProcedimento { get; set; }
        public DateTime dDataAtendimento { get; set; }
        /// <summary>
        /// Non-nullable, so an unset registration date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime dDataCadastroGuia { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// Nullable, so the guia can be saved with no lote number.
        /// </summary>
        public int? iNumeroLote { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string mObservacao { get; set; }
        public string sAtendimentoRN { get; set; }
        public string sCodigoCBOSExec { get; set; }
        public string sCodigoCNESContratadoExec { get; set; }
        public string sCodigoConselhoProfissional { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabelaProcedimento { get; set; }
        public string sCodigoTipoConsulta { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExe { get; set; }
        public string sNomeProfissionalExec { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sNumeroDocumentoContratadoExec { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sTipoDocumentoContratadoExec { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        public string sVersaoTISS { get; set; }
        public string sSaudeOcupacional { get; set; }
        public string sCoberturaEspecial { get; set; }
        public string sRegimeAtendimento { get; set; }
        public string sNomeSocial { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }

        /// <summary>
        /// Virtual references to the lote and provider rows, which a lazy-loading proxy can fill on
        /// first access.
        /// </summary>
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
