/*
 * An individual fee guia in the TISS_3_02_00 layout: beneficiary with RN flag, executing and local
 * contratados, request guia number, sSenha, billing period, observation, lote number and grand
 * total. It owns its procedure lines and links to its lote and provider. Besides the lote
 * selection flag, two in-memory properties expose the billing start and end dates as nullable
 * values. They read and write straight through the stored DateTime fields, so setting one changes
 * the column value.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00
    {
        /// <summary>
        /// The procedure collection starts empty, so lines can be added before the guia is saved.
        /// </summary>
        public GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00()
        {
            this.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = new HashSet<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00>();
        }

        public int iControleGHI { get; set; }
        /// <summary>
        /// Stored as assigned; nothing here sums the procedure lines' cValorTotal into it.
        /// </summary>
        public decimal cValorTotal_Geral { get; set; }
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        /// <summary>
        /// Non-nullable columns, so no date is held as DateTime.MinValue; the Null properties below
        /// map that value to and from null.
        /// </summary>
        public DateTime dDataFimFaturamento { get; set; }
        public DateTime dDataInicioFaturamento { get; set; }
        public int iControlePRT { get; set; }
        public int? iNumeroLote { get; set; }
        public string sAtendimentoRN { get; set; }
        public string sCodCNESContratadoExec { get; set; }
        public string sCodCNESLocalContratado { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNomeLocalContratado { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroContratadoExec { get; set; }
        public string sNumeroDocumentoLocalContratado { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaSolicInternacao { get; set; }
        public string sObservacao { get; set; }
        public string sRegistroANS { get; set; }
        public string sSenha { get; set; }
        public string sTipoDocumentoContratadoExec { get; set; }
        public string sTipoDocumentoLocalContratado { get; set; }
        public string sVersaoTISS { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }

        /// <summary>
        /// Not columns: the billing dates as nullable values for the form's date fields (no date reads as null, a null
        /// sets no date), so a date left unset is blank to the fields' required rule.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public DateTime? dDataInicioFaturamentoNull
        {
            // DateTime.MinValue reads as null and any other date reads as itself, so a date that
            // really equals DateTime.MinValue cannot be told apart from no date.
            get { return dDataInicioFaturamento == default(DateTime) ? (DateTime?)null : dDataInicioFaturamento; }
            // Setting null stores DateTime.MinValue in dDataInicioFaturamento, so saving with the
            // field left blank writes that value rather than a database NULL.
            set { dDataInicioFaturamento = value ?? default(DateTime); }
        }

        /// <summary>
        /// Same null mapping as dDataInicioFaturamentoNull, applied to dDataFimFaturamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public DateTime? dDataFimFaturamentoNull
        {
            get { return dDataFimFaturamento == default(DateTime) ? (DateTime?)null : dDataFimFaturamento; }
            set { dDataFimFaturamento = value ?? default(DateTime); }
        }

        /// <summary>
        /// Virtual navigations: the owned procedure lines plus references to the lote and provider
        /// rows.
        /// </summary>
        public virtual ICollection<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00> GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 { get; set; }
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
