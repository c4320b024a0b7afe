/*
 * Flattens one GUIA_GO_GuiaOdontologia row: registry and guide numbers, authorization,
 * beneficiary, contractor and executing professional, totals by expense group, treatment end,
 * billing type, notes and lot number. Grid columns are the prestador and operadora guide numbers,
 * emission date, card, beneficiary, executing professional, overall total and lot. Filtering also
 * covers plan, card validity, CNS and executing CBOS. The key iControleGO carries
 * APCONTA_.Utils.PrimaryKey rather than the Dominio IsPrimaryKey used on the SADT DTO. Three
 * static properties give the tab name, the form and the report type for this version.
 */
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.ComponentModel;

namespace APCONTA_.DTO
{    
    [Dominio.Utils.Entity(typeof(GUIA_GO_GuiaOdontologia))]
    public class GuiaOdontologia_DTO_TISS_2_02_03
    {
        [Dominio.Utils.DefaultOrderBy]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGO { get; set; }
        public string sRegistroANS { get; set; }

        /// <summary>
        /// There is no DisplayName here, so a System.ComponentModel property descriptor falls back
        /// to the property name as its display name.
        /// </summary>
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        public string sNumeroGuiaPrestador { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }

        [Dominio.Utils.InsertGrid]
        [DisplayName("Data Emissão Guia")]
        [Dominio.Utils.IsFiltered]
        public DateTime? dDataEmissaoGuia { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public DateTime? dDataAutorizacao { get; set; }        
        public string sSenhaAutorizacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        
        [Dominio.Utils.InsertGrid]
        [DisplayName("Número Carteira")]
        [Dominio.Utils.IsFiltered]
        public string sNumeroCarteira { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        [Dominio.Utils.IsFiltered]
        [DisplayName("Nome do Plano")]
        public string sNomePlano { get; set; }

        [Dominio.Utils.IsFiltered]
        [DisplayName("Data de Validade da Carteira")]
        public DateTime? dValidadeCarteira { get; set; }

        [Dominio.Utils.IsFiltered]
        [DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }

        public string mIdentificadorBeneficiario { get; set; }
        public string sNomeEmpresa { get; set; }
        public string sNumeroTelefone { get; set; }
        public string sNomeTitular { get; set; }
        public int iControlePRT { get; set; }
        public string sSiglaConselho { get; set; }
        public string sNumeroConselho { get; set; }
        public string sUFConselhoSigla { get; set; }
        
        [Dominio.Utils.InsertGrid]
        [DisplayName("Profissional/Prestador Executante")]
        public string sNomeProfExec { get; set; }
        public string sSiglaConselhoProfExec { get; set; }
        public string sNumeroConselhoProfExec { get; set; }
        public string sUFConselhoProfExec { get; set; }

        [Dominio.Utils.IsFiltered] 
        [DisplayName("CBOS Prof. Executante")]
        public string sCodigoCBOSProfExec { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so an unset value is null rather than 0.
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

        /// <summary>
        /// cValorTotal_Geral is its own stored value; this class does not sum it from the group
        /// totals above.
        /// </summary>
        [Dominio.Utils.InsertGrid]
        [DisplayName("Total Geral")]
        public decimal? cValorTotal_Geral { get; set; }
        public DateTime? dDataTerminoTrat { get; set; }
        public string sTipoAtendimento { get; set; }
        public string sTipoFaturamento { get; set; }
        public string mObservacao { get; set; }

        /// <summary>
        /// Nullable int, so it reads null when no lot number has been set.
        /// </summary>
        [Dominio.Utils.IsFiltered]
        [DisplayName("N° Lote")]
        [Dominio.Utils.InsertGrid]
        public int? iNumeroLote { get; set; }

        /// <summary>
        /// Built on each read from NomeGuiaTISS.GUIA_ODONTOLOGIA through ToDescription, the same
        /// expression the 3_01_00 DTO uses, so both versions share one tab name.
        /// </summary>
        public static string nomeGuia { get { return NomeGuiaTISS.GUIA_ODONTOLOGIA.ToDescription(); } }
        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03); } }
        
        /// <summary>
        /// Fixed to the TISS_2_02_03 odontology report, whereas the 3_01_00 DTO chooses its report
        /// type at run time.
        /// </summary>
        public static Type BindRelatorioGuia { get { return typeof(global::APCONTA_.Forms.TISS_2_02_03.Relatorios.RGuiaOdontologia_TISS_2_02_03); } }
    }
}
