/*
 * Holds one inpatient stay summary guide under TISS 2.02.03, matching
 * GUIA_GRI_GuiaResumoInternacao, the entity named in EntityAttribute. Attributes mark grid columns
 * and filterable fields with DisplayName labels, and make iControleGRI the primary key and default
 * sort. The fields cover beneficiary and authorization data, admission and discharge times, and
 * obstetric and neonatal indicators. They also hold birth and death counts, up to four diagnoses
 * and per-category cost totals. Static members give the title, form type and report type without
 * an instance.
 */
using System;
using System.ComponentModel;
using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.DTO
{
    [EntityAttribute(typeof(GUIA_GRI_GuiaResumoInternacao))]
    public class GuiaResumoInternacaoDTO_TISS_2_02_03
    {
        [DefaultOrderBy, PrimaryKey]
        public int iControleGRI { get; set; }
        /// <summary>
        /// Request guide number, kept as plain data: neither a grid column nor a filter.
        /// </summary>
        public string sNumeroGuiaSolicitacao { get; set; }
        public string sRegistroANS { get; set; }
        [InsertGrid, DisplayName("Data Emissão Guia"), IsFiltered]
        public DateTime dDataEmissaoGuia { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }
        [InsertGrid, DisplayName("Número Carteira"), IsFiltered]
        public string sNumeroCarteira { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Nome do Plano")]
        public string sNomePlano { get; set; }
        [IsFiltered, DisplayName("Data de Validade da Carteira")]
        public DateTime? dValidadeCarteira { get; set; }
        [IsFiltered, DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public int iControlePRT { get; set; }
        [InsertGrid, DisplayName("Data de Autorização"), IsFiltered]
        public DateTime? dDataAutorizacao { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public string sCodigoCaraterAtendimento { get; set; }
        public string sCodigoTipoInternacao { get; set; }
        public string sCodigoTipoAcomodacao { get; set; }
        /// <summary>
        /// Admission time is non-nullable, while the discharge time below is nullable, so a stay
        /// with no discharge recorded holds null there instead of DateTime.MinValue.
        /// </summary>
        public DateTime dDataHoraInternacao { get; set; }
        public DateTime? dDataHoraSaidaInternacao { get; set; }
        public string sCodigoRegimeInternacao { get; set; }
        /// <summary>
        /// Obstetric and neonatal indicators are held as strings rather than bools, so each holds a
        /// text code instead of true or false and may be null.
        /// </summary>
        public string sEmGestacao { get; set; }
        public string sAborto { get; set; }
        public string sTranstornoMarternoGravidez { get; set; }
        public string sComplicacaoPeriodoPuerperio { get; set; }
        public string sAtendimentoRNSalaParto { get; set; }
        public string sComplicacaoNeoNatal { get; set; }
        public string sBaixoPeso { get; set; }
        public string sPartoCesareo { get; set; }
        public string sPartoNormal { get; set; }
        public string sCodigoObtoEmMulher { get; set; }
        /// <summary>
        /// Birth and death counts are nullable ints, so an unanswered count stays null and is not
        /// confused with 0.
        /// </summary>
        public int? iQtdNascidosVivosTermo { get; set; }
        public int? iQtdNascidosMortos { get; set; }
        public int? iQtdVivosPrematuros { get; set; }
        public string sTipoObito { get; set; }
        public int? iQtdObito { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sTabelasDiagnostico { get; set; }
        public string mDescricaoDiagnostico { get; set; }
        public string sCodigoDiagnostico_OP1 { get; set; }
        public string sTabelasDiagnostico_OP1 { get; set; }
        public string mDescricaoDiagnostico_OP1 { get; set; }
        public string sCodigoDiagnostico_OP2 { get; set; }
        public string sTabelasDiagnostico_OP2 { get; set; }
        public string mDescricaoDiagnostico_OP2 { get; set; }
        public string sCodigoDiagnostico_OP3 { get; set; }
        public string sTabelasDiagnostico_OP3 { get; set; }
        public string mDescricaoDiagnostico_OP3 { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoMotivoSaida { get; set; }
        public string sCodigoTipoFaturamento { get; set; }
        /// <summary>
        /// Seven per-category totals come before the general total, all decimal? so each can be
        /// null; nothing in this class adds them up, and cValorTotal_Geral is set like any other
        /// property.
        /// </summary>
        public decimal? cValorTotal_Servicos { get; set; }
        public decimal? cValorTotal_Diarias { get; set; }
        public decimal? cValorTotal_Taxas { get; set; }
        public decimal? cValorTotal_Materiais { get; set; }
        public decimal? cValorTotal_Medicamentos { get; set; }
        public decimal? cValorTotal_Gases { get; set; }
        public decimal? cValorTotal_OrtesesProteses { get; set; }
        [InsertGrid, DisplayName("Total Geral")]
        public decimal? cValorTotal_Geral { get; set; }
        public string mObservacao { get; set; }
        [IsFiltered, DisplayName("N° Lote"), InsertGrid]
        public int? iNumeroLote { get; set; }
        /// <summary>
        /// Another nullable total, with no grid, filter or label attribute.
        /// </summary>
        public decimal? TotalDespesas { get; set; }

        /// <summary>
        /// Title comes from NomeGuiaTISS.RESUMOINTERNACAO through ToDescription.
        /// </summary>
        public static string nomeGuia => NomeGuiaTISS.RESUMOINTERNACAO.ToDescription();

        public static Type BindFormGuia => typeof(GuiaResumoInternacaoForm_TISS_2_02_03);
       
        public static Type BindRelatorioGuia => typeof(Forms.TISS_2_02_03.Relatorios.RGuiaResumoInternacao_TISS_2_02_03);
    }
}
