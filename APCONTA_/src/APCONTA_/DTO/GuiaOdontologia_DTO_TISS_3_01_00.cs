/*
 * Flattens one GUIA_GO_GuiaOdontologia_TISS_3_02_00 row for the newer guide layout. It covers
 * guide numbers, authorization, beneficiary, the requesting professional, two sets of executing
 * professional fields (_Primeiro and _Segundo), treatment and billing types, totals, two nullable
 * bool flags and the lot number. Compared with the 2_02_03 DTO it has no per-group totals, keeping
 * a quantity, a procedure total labeled "Total Geral" and a franchise value. The static properties
 * give the shared tab name, the 3_01_00 form, and a report type that BindRelatorioGuia picks from
 * _Globais.iVersaoTISS each time it is read.
 */
using APCONTA_.Utils;
using APCONTA_.Utils.RI;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.ComponentModel;

namespace APCONTA_.DTO
{
    /// <summary>
    /// The entity binding comes only from this attribute's type argument, here the TISS_3_02_00
    /// entity, not from the version in the class name.
    /// </summary>
    [Dominio.Utils.Entity(typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00))]
    public class GuiaOdontologia_DTO_TISS_3_01_00
    {
        [Dominio.Utils.DefaultOrderBy]
        [APCONTA_.Utils.PrimaryKey]
        public int iControleGO { get; set; }
        public string sRegistroANS { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        [Dominio.Utils.InsertGrid]
        [DisplayName("Número Guia Principal")]
        public string sNumeroGuiaPrincipal { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }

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

        /// <summary>
        /// Named sPlanoBeneficiario here but labeled "Nome do Plano", matching sNomePlano in the
        /// 2_02_03 DTO.
        /// </summary>
        [Dominio.Utils.IsFiltered]
        [DisplayName("Nome do Plano")]
        public string sPlanoBeneficiario { get; set; }

        [Dominio.Utils.IsFiltered]
        [DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }

        public string mIdentificadorBeneficiario { get; set; }
        public string sNomeEmpresa { get; set; }
        public string sNumeroTelefone { get; set; }
        public string sNomeTitular { get; set; }
        public int iControlePRT { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sCROProfissionalSol { get; set; }
        public string sUFProfissionalSol { get; set; }

        [Dominio.Utils.IsFiltered]
        [DisplayName("CBOS - Prof. Solicitante")]
        public string sCBOSProfissionalSol { get; set; }

        /// <summary>
        /// This executing professional code stands apart from the _Primeiro and _Segundo groups
        /// below.
        /// </summary>
        public string sCodProfissionalExec { get; set; }

        [Dominio.Utils.InsertGrid]
        [DisplayName("Profissional/Prestador Executante")]
        public string sNomeProfissionalExec_Primeiro { get; set; }

        public string sCROProfissionalExec_Primeiro { get; set; }
        public string sUFProfissionalExec_Primeiro { get; set; }
        public string sNomeProfissionalExec_Segundo { get; set; }
        public string sCROProfissionalExec_Segundo { get; set; }
        public string sUFProfissionalExec_Segundo { get; set; }

        /// <summary>
        /// Only the second executing professional's CBOS is filterable; the first group has no CBOS
        /// property in this class.
        /// </summary>
        [Dominio.Utils.IsFiltered]
        [DisplayName("CBOS - Prof. Executante Segundo")]
        public string sCBOSProfissionalExec_Segundo { get; set; }
        public DateTime? dDataTerminoTratamento { get; set; }
        public string sTipoAtendimento { get; set; }
        public string sTipoFaturamento { get; set; }
        public decimal? cQuantidadeTotalUS { get; set; }
        
        [Dominio.Utils.InsertGrid]
        [DisplayName("Total Geral")]
        public decimal cValorTotalProcedimentos { get; set; }

        public decimal? cValorTotalFranquia { get; set; }
        public string sObservacao { get; set; }
        public string sNumeroGuiaAnexo { get; set; }
        public string sNumeroGuiaReferenciada { get; set; }
        public bool? bDoencaPeriodontal { get; set; }
        public bool? bAlteracaoTecidoMole { get; set; }
        /// <summary>
        /// Non-nullable date, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime dDataCadastroGuia { get; set; }
        public string sObervacaoSituacaoInicial { get; set; }

        [Dominio.Utils.IsFiltered]
        [DisplayName("N° Lote")]
        [Dominio.Utils.InsertGrid]
        public int? iNumeroLote { get; set; }

        public static string nomeGuia { get { return NomeGuiaTISS.GUIA_ODONTOLOGIA.ToDescription(); } }
        public static Type BindFormGuia { get { return typeof(global::APCONTA_.Forms.TISS_3_01_00.GuiaOdontologiaForm_TISS_3_01_00); } }
        /// <summary>
        /// Evaluated on every read. An iVersaoTISS of 30500 or lower, for example 30100 or 30500,
        /// yields the TISS_3_01_00 report, and any higher value, for example 30501 or 40000, yields
        /// the TISS_4_00_00 one. Changing _Globais.iVersaoTISS at run time therefore changes the
        /// next type returned.
        /// </summary>
        public static Type BindRelatorioGuia { get { return _Globais.iVersaoTISS <= 30500 ? typeof(global::APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaOdontologia_TISS_3_01_00) : typeof(global::APCONTA_.Forms.TISS_4_00_00.Relatorios.RGuiaOdontologia_TISS_4_00_00); } }
    }
}
