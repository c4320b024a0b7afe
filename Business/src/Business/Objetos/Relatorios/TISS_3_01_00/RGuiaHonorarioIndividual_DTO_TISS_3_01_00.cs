/*
 * Holds one GUIA_GHI form for the TISS 3.01.00 reports, typed against the _TISS_3_02_00 entities.
 * It carries header values, billing-period dates, contractor and local-contractor identities, a
 * procedure entity collection, and the batch, provider and logged-in provider. It has no
 * description fields, so codes reach the report as stored.
 */
using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios.TISS_3_01_00
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaHonorarioIndividual_DTO_TISS_3_01_00
    {
        /// <summary>
        /// A plain int reads 0 when unset, so an unassigned key looks like a stored 0.
        /// </summary>
        public int iControleGHI { get; set; }
        public decimal cValorTotal_Geral { get; set; }
        /// <summary>
        /// All four dates are non-nullable, so any unset one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public DateTime dDataFimFaturamento { get; set; }
        public DateTime dDataInicioFaturamento { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// Nullable, so null marks the absence of a lote.
        /// </summary>
        public int? iNumeroLote { get; set; }
        /// <summary>
        /// A string rather than bool, so whatever text the source holds is kept unchanged.
        /// </summary>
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
        /// <summary>
        /// Only a carried string; nothing here checks it against the shape of this class.
        /// </summary>
        public string sVersaoTISS { get; set; }
        public bool SelecionadoLote { get; set; }
        /// <summary>
        /// Entity collection that stays null until assigned; callers must check for null before
        /// iterating.
        /// </summary>
        public ICollection<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00> GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 { get; set; }
        public GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
        /// <summary>
        /// Assigned through AddPrestadorLogadoDTO and separate from TSW_PRT_Prestadores, so the two
        /// providers can differ.
        /// </summary>
        public TSW_PRT_Prestadores PrestadorLogado { get; set; }

        /// <summary>
        /// Attaches the logged-in provider, whose fields the report prints (PrestadorLogado.*).
        /// </summary>
        public void AddPrestadorLogadoDTO(TSW_PRT_Prestadores prestador)
        {
            // Plain assignment: a later call overwrites the earlier value, and null clears it.
            PrestadorLogado = prestador;
        }
    }
}
