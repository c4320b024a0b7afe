/*
 * Carries one claim form's print values between the business layer and the report, as plain
 * auto-properties with no logic, so every value is whatever the code filling it assigns. Nothing
 * in the class checks consistency between fields, for example between iControlePRT and the
 * attached TSW_PRT_Prestadores.
 */
using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GCS_GuiaConsulta whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaConsulta_DTO_TISS_2_02_03
    {
        /// <summary>
        /// Like every value-type property here, this is 0 until it is set.
        /// </summary>
        public int iControleGCS { get; set; }
        /// <summary>
        /// Non-nullable, so a form never filled in shows DateTime.MinValue, unlike
        /// dValidadeCarteira below, which stays null.
        /// </summary>
        public DateTime dDataAtendimento { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// Nullable, so "no batch number set" (null) stays distinct from 0.
        /// </summary>
        public int? iNumeroLote { get; set; }
        public string mDescricaoDiagnostico { get; set; }
        public string mObservacao { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sCodigoCBOSExec { get; set; }
        public string sCodigoCNES { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabelaProcedimento { get; set; }
        public string sCodigoTipoConsulta { get; set; }
        public string sCodigoTipoSaida { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratado { get; set; }
        public string sNomePlano { get; set; }
        public string sNomeProfissionalExec { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sSiglaConselhoExec { get; set; }
        public string sTabelasDiagnostico { get; set; }
        public string sTipoDocumento { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string sCodigoTipoDoenca { get; set; }
        public string sCodigoTempoDoenca { get; set; }
        public int? iValorTempoDoenca { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        /// <summary>
        /// The _OP1, _OP2 and _OP3 groups repeat the main diagnosis triple of code, tables and
        /// description, one group for each further diagnosis.
        /// </summary>
        public string sCodigoDiagnostico_OP1 { get; set; }
        public string sTabelasDiagnostico_OP1 { get; set; }
        public string mDescricaoDiagnostico_OP1 { get; set; }
        public string sCodigoDiagnostico_OP2 { get; set; }
        public string sTabelasDiagnostico_OP2 { get; set; }
        public string mDescricaoDiagnostico_OP2 { get; set; }
        public string sCodigoDiagnostico_OP3 { get; set; }
        public string sTabelasDiagnostico_OP3 { get; set; }
        public string mDescricaoDiagnostico_OP3 { get; set; }
        /// <summary>
        /// A plain bool that defaults to false; nothing in this class sets it.
        /// </summary>
        public bool SelecionadoLote { get; set; }
        /// <summary>
        /// This property has the same name as its type, which C# allows; it is null unless the
        /// filling code attaches the batch.
        /// </summary>
        public GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
