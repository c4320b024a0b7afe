/*
 * Holds one GUIA_GO form of TISS 2.02.03 as flat report properties: header values, two council
 * identities, dates, and two child collections of domain entities, plus the batch and provider.
 * Unlike the GRI and GSD classes, it has no description fields and no member for a logged-in
 * provider.
 */
using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GO_GuiaOdontologia whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaOdontologia_DTO_TISS_2_02_03
    {
        /// <summary>
        /// A plain int reads 0 when unset, so an unassigned key looks like a stored 0.
        /// </summary>
        public int iControleGO { get; set; }
        /// <summary>
        /// Kept as given; nothing here sums the procedure or other-expense rows into it.
        /// </summary>
        public decimal cValorTotal_Geral { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// Nullable, so null marks the absence of a lote, distinct from any number.
        /// </summary>
        public int? iNumeroLote { get; set; }
        /// <summary>
        /// The unsuffixed address and document fields make one block. The ProfExec-suffixed fields
        /// further down identify a professional separately and carry no address of their own.
        /// </summary>
        public string sCEP { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sCodigoCNES { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCodigoTipoLogradouro { get; set; }
        public string sComplemento { get; set; }
        public string sLogradouro { get; set; }
        public string sMunicipio { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratado { get; set; }
        public string sNomePlano { get; set; }
        public string sNomeProfExec { get; set; }
        public string sNumero { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        /// <summary>
        /// sNumeroConselho, sSiglaConselho and sUFConselhoSigla form one council set, and the
        /// ProfExec trio forms another. They are independent values, and nothing here fills one set
        /// from the other.
        /// </summary>
        public string sNumeroConselhoProfExec { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sRegistroANS { get; set; }
        public string sSiglaConselho { get; set; }
        public string sSiglaConselhoProfExec { get; set; }
        public string sTipoDocumento { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sUF { get; set; }
        public string sUFConselhoProfExec { get; set; }
        public bool SelecionadoLote { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        /// <summary>
        /// Authorisation, password-validity, card-validity and end-of-treatment dates are nullable.
        /// Only dDataEmissaoGuia falls back to DateTime.MinValue when unset.
        /// </summary>
        public DateTime? dDataAutorizacao { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public string sNomeTitular { get; set; }
        public string sNomeEmpresa { get; set; }
        public string sNumeroTelefone { get; set; }
        public string sNumeroConselho { get; set; }
        public string sUFConselhoSigla { get; set; }
        public string sCodigoCBOSProfExec { get; set; }
        /// <summary>
        /// Kept as raw values; no Descricao counterpart exists for them in this class.
        /// </summary>
        public string sTipoAtendimento { get; set; }
        public string sTipoFaturamento { get; set; }
        public DateTime? dDataTerminoTrat { get; set; }
        public string mObservacao { get; set; }
        /// <summary>
        /// Both collections hold domain entities and stay null until assigned, so a reader must
        /// handle null rather than assume an empty set.
        /// </summary>
        public ICollection<GUIA_GOOD_GuiaOdontologia_OutrasDespesas> GUIA_GOOD_GuiaOdontologia_OutrasDespesas { get; set; }
        public ICollection<GUIA_GOPC_GuiaOdontologia_Procedimentos> GUIA_GOPC_GuiaOdontologia_Procedimentos { get; set; }
        public GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
