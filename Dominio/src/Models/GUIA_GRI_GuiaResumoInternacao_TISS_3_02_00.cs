/*
 * Represents one hospitalization-summary guia in the TISS_3_02_00 layout, with billing-period,
 * executing-contractor, diagnosis and per-category total fields. It owns its other-expense lines,
 * declaration rows and procedure lines and links to a lote and a provider. Birth and death data
 * live in the declaration rows rather than in counts on the guia. SelecionadoLote lives only in
 * memory and starts false.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00
    {
        /// <summary>
        /// All three child collections start as empty HashSets, so a new guia reports zero items
        /// and children can be added at once.
        /// </summary>
        public GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00()
        {
            this.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 = new HashSet<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00>();
            this.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 = new HashSet<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00>();
            this.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 = new HashSet<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00>();
        }

        public int iControleGRI { get; set; }
        /// <summary>
        /// Every total, including cValorTotal_Geral, is a required decimal that reads 0 on a new
        /// guia.
        /// </summary>
        public decimal cValorTotal_Diarias { get; set; }
        public decimal cValorTotal_Gases { get; set; }
        public decimal cValorTotal_Geral { get; set; }
        public decimal cValorTotal_Materiais { get; set; }
        public decimal cValorTotal_Medicamentos { get; set; }
        public decimal cValorTotal_OrtesesProteses { get; set; }
        public decimal cValorTotal_Servicos { get; set; }
        public decimal cValorTotal_Taxas { get; set; }
        /// <summary>
        /// The authorization, registration and billing start and end dates are required and read
        /// default(DateTime) when unset. Only the password-validity date is nullable.
        /// </summary>
        public DateTime dDataAutorizacao { get; set; }
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime dDataFinalFaturamento { get; set; }
        public DateTime dDataInicioFaturamento { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// iNumeroLote may be null, so a guia can exist without a lote number.
        /// </summary>
        public int? iNumeroLote { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string mObservacao { get; set; }
        public string sAtendimentoRN { get; set; }
        /// <summary>
        /// The executing contractor is described only by CNES, name, document-type and
        /// document-number fields, with no address fields as on the older guia.
        /// </summary>
        public string sCNESContratadoExec { get; set; }
        public string sCodigoCaraterAtendimento { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sCodigoDiagnostico_OP1 { get; set; }
        public string sCodigoDiagnostico_OP2 { get; set; }
        public string sCodigoDiagnostico_OP3 { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoMotivoSaida { get; set; }
        public string sCodigoRegimeInternacao { get; set; }
        public string sCodigoTipoFaturamento { get; set; }
        public string sCodigoTipoInternacao { get; set; }
        /// <summary>
        /// The billing hours are separate strings beside the billing dates, so combining a date
        /// with its hour is left to the code that reads them.
        /// </summary>
        public string sHoraFinalFaturamento { get; set; }
        public string sHoraInicioFaturamento { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroDocumentoContratadoExec { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaSolicitacao { get; set; }
        public string sRegistroANS { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public string sTipoDocumentoContratadoExec { get; set; }
        public string sVersaoTISS { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }

        public virtual ICollection<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00> GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00> GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00> GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 { get; set; }
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
