/*
 * Represents one dental guia in the TISS_3_02_00 layout. It holds beneficiary fields,
 * requesting-professional fields, fields for a first and a second executing professional, and
 * totals that are not nullable. It owns its procedure lines and tooth entries and links to a lote
 * and a provider. SelecionadoLote lives only in memory and starts false.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GO_GuiaOdontologia_TISS_3_02_00
    {
        /// <summary>
        /// Both child collections start as empty HashSets, so a new guia reports zero procedures
        /// and zero teeth rather than null.
        /// </summary>
        public GUIA_GO_GuiaOdontologia_TISS_3_02_00()
        {
            this.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 = new HashSet<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00>();
            this.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 = new HashSet<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00>();
        }

        public int iControleGO { get; set; }
        /// <summary>
        /// These flags are plain bools, so a new guia reports neither condition until one is set.
        /// </summary>
        public bool bAlteracaoTecidoMole { get; set; }
        public bool bDoencaPeriodontal { get; set; }
        /// <summary>
        /// The three totals are non-nullable decimals that read 0 on a new guia. They are stored
        /// fields, not sums computed from the procedure lines here.
        /// </summary>
        public decimal cQuantidadeTotalUS { get; set; }
        public decimal cValorTotalFranquia { get; set; }
        public decimal cValorTotalProcedimentos { get; set; }
        public DateTime? dDataAutorizacao { get; set; }
        /// <summary>
        /// dDataCadastroGuia is required and defaults to default(DateTime). The authorization,
        /// end-of-treatment and password-validity dates are nullable and stay null when unknown.
        /// </summary>
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime? dDataTerminoTratamento { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public int iControlePRT { get; set; }
        public int? iNumeroLote { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string sAtendimentoRN { get; set; }
        /// <summary>
        /// The executor fields come in _Primeiro and _Segundo sets that differ. The first set has
        /// CNES and professional-code fields but no CBOS field, while the second has a CBOS field
        /// but no CNES or code field.
        /// </summary>
        public string sCBOSProfissionalExec_Segundo { get; set; }
        public string sCBOSProfissionalSol { get; set; }
        public string sCROProfissionalExec_Primeiro { get; set; }
        public string sCROProfissionalExec_Segundo { get; set; }
        public string sCROProfissionalSol { get; set; }
        public string sCodCNESExec_Primeiro { get; set; }
        public string sCodProfissionalExec_Primeiro { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeEmpresa { get; set; }
        public string sNomeProfissionalExec_Primeiro { get; set; }
        public string sNomeProfissionalExec_Segundo { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sNomeTitular { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroGuiaAnexo { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaOperadora_OdontoInicial { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public string sNumeroGuiaReferenciada { get; set; }
        public string sNumeroTelefone { get; set; }
        public string sObervacaoSituacaoInicial { get; set; }
        public string sObservacao { get; set; }
        public string sPlanoBeneficiario { get; set; }
        public string sRegistroANS { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public string sTipoAtendimento { get; set; }
        public string sTipoFaturamento { get; set; }
        public string sUFProfissionalExec_Primeiro { get; set; }
        public string sUFProfissionalExec_Segundo { get; set; }
        public string sUFProfissionalSol { get; set; }
        public string sVersaoTISS { get; set; }

        // Not columns: kept in memory by the screens and business code only.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool SelecionadoLote { get; set; }
        public string sNomeSocial { get; set; }

        public virtual ICollection<GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00> GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00> GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00 { get; set; }
        public virtual GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public virtual TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
    }
}
