/*
 * Represents one dental guia with provider, beneficiary, address, professional and total fields.
 * It owns its other-expense and procedure lines as collections and links to a lote and a provider.
 * The constructor fills both line collections, so lines can be added to a new guia at once.
 * Several professional fields are also exposed under a second, unmapped name, and both names read
 * and write the same stored value.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GO_GuiaOdontologia
    {
        /// <summary>
        /// Both collections start as empty HashSets, so a new guia counts zero lines instead of
        /// holding null. The line classes do not override Equals, so the set keeps each object once
        /// but keeps two separate lines with equal values.
        /// </summary>
        public GUIA_GO_GuiaOdontologia()
        {
            this.GUIA_GOOD_GuiaOdontologia_OutrasDespesas = new HashSet<GUIA_GOOD_GuiaOdontologia_OutrasDespesas>();
            this.GUIA_GOPC_GuiaOdontologia_Procedimentos = new HashSet<GUIA_GOPC_GuiaOdontologia_Procedimentos>();
        }

        public int iControleGO { get; set; }
        /// <summary>
        /// cValorTotal_Geral is not nullable and reads 0 when unset, while the per-category totals
        /// further down are nullable and may be null.
        /// </summary>
        public decimal cValorTotal_Geral { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public int iControlePRT { get; set; }
        public int? iNumeroLote { get; set; }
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

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }
        // Not columns: the professional executante under the names the 2.02.03 lote builder reads for every guia
        // (LotesEnviarForm CT_profissionalExecutante, CT_conselhoProfissional); the screen keeps it in the ProfExec columns.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string sNomeProfissionalExec { get { return sNomeProfExec; } set { sNomeProfExec = value; } }
        /// <summary>
        /// Each alias stores nothing itself: writing X to sSiglaConselhoExec makes
        /// sSiglaConselhoProfExec read X, and the reverse. The separate sSiglaConselho,
        /// sNumeroConselho and sUFConselhoSigla fields are never touched by these aliases.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string sSiglaConselhoExec { get { return sSiglaConselhoProfExec; } set { sSiglaConselhoProfExec = value; } }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string sNumeroConselhoExec { get { return sNumeroConselhoProfExec; } set { sNumeroConselhoProfExec = value; } }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string sUFConselhoSiglaExec { get { return sUFConselhoProfExec; } set { sUFConselhoProfExec = value; } }
        /// <summary>
        /// This alias points at sCodigoCBOSProfExec, declared further down, so the CBOS code has
        /// one storage under two names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string sCodigoCBOSExec { get { return sCodigoCBOSProfExec; } set { sCodigoCBOSProfExec = value; } }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        /// <summary>
        /// Unlike dDataEmissaoGuia, the authorization, password-validity and card-validity dates
        /// are optional and stay null when not filled.
        /// </summary>
        public DateTime? dDataAutorizacao { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string sNomeEmpresa { get; set; }
        public string sNumeroTelefone { get; set; }
        public string sNomeTitular { get; set; }
        public string sNumeroConselho { get; set; }
        public string sUFConselhoSigla { get; set; }
        public string sCodigoCBOSProfExec { get; set; }
        /// <summary>
        /// These totals are nullable, and a null here means no value was set, which is distinct
        /// from 0.
        /// </summary>
        public decimal? cQuantidadeTotalUS { get; set; }
        public decimal? cTotalFranquiaCopart { get; set; }
        public decimal? cValorTotalProcedimentos { get; set; }
        public decimal? cValorTotal_Diarias { get; set; }
        public decimal? cValorTotal_Taxas { get; set; }
        public decimal? cValorTotal_Materiais { get; set; }
        public decimal? cValorTotal_Medicamentos { get; set; }
        public decimal? cValorTotal_Gases { get; set; }
        public decimal? cValorTotal_OutrasDespesas { get; set; }
        public DateTime? dDataTerminoTrat { get; set; }
        public string sTipoAtendimento { get; set; }
        public string sTipoFaturamento { get; set; }
        public string mObservacao { get; set; }

        public virtual ICollection<GUIA_GOOD_GuiaOdontologia_OutrasDespesas> GUIA_GOOD_GuiaOdontologia_OutrasDespesas { get; set; }
        public virtual ICollection<GUIA_GOPC_GuiaOdontologia_Procedimentos> GUIA_GOPC_GuiaOdontologia_Procedimentos { get; set; }
        /// <summary>
        /// iNumeroLote is nullable, so a guia may have no lote number, while iControlePRT always
        /// holds an int.
        /// </summary>
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
