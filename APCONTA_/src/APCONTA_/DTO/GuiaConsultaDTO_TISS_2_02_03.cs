/*
 * Holds one consultation guide under TISS 2.02.03 as flat auto-properties matching
 * GUIA_GCS_GuiaConsulta, the entity named in EntityAttribute. Attributes on each property mark
 * grid columns and filterable fields with their DisplayName labels, and make iControleGCS the
 * primary key and default sort. The three static properties give the guide title, the edit form
 * type and the report type without an instance, so code holding only this DTO type can reach its
 * form and report. The class has no access modifier, so it is internal to its assembly, and it
 * implements IPropriedadesBasicas.
 */
using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.ComponentModel;

namespace APCONTA_.DTO
{
    [EntityAttribute(typeof(GUIA_GCS_GuiaConsulta))]
    [GetAllAnnotations]
    class GuiaConsultaDTO_TISS_2_02_03 : IPropriedadesBasicas
    {
        [DefaultOrderBy, PrimaryKey]
        public int iControleGCS { get; set; }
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
        [IsFiltered, DisplayName("Nome do Plano")]
        public string sNomePlano { get; set; }
        [IsFiltered, DisplayName("Data de Validade da Carteira")]
        public DateTime? dValidadeCarteira { get; set; }
        [IsFiltered, DisplayName("Cartão Nacional de Saúde")]
        public string sNumeroCNS { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public int iControlePRT { get; set; }
        [InsertGrid, DisplayName("Profissional/Prestador Executante")]
        public string sNomeProfissionalExec { get; set; }
        public string sSiglaConselhoExec { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        [IsFiltered, DisplayName("CBOS - Executante")]
        public string sCodigoCBOSExec { get; set; }
        public string sCodigoTipoDoenca { get; set; }
        public string sCodigoTempoDoenca { get; set; }
        /// <summary>
        /// Nullable, so an absent duration is null and stays apart from a real value of 0, which a
        /// plain int could not express.
        /// </summary>
        public int? iValorTempoDoenca { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sTabelasDiagnostico { get; set; }
        public string mDescricaoDiagnostico { get; set; }
        /// <summary>
        /// The main diagnosis uses three fields (code, table, description), and the _OP1 to _OP3
        /// groups repeat that shape for up to three more diagnoses; each part is a string and may
        /// be null.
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
        [InsertGrid, IsFiltered, DisplayName("Data de Atendimento")]
        public DateTime dDataAtendimento { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabelaProcedimento { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sCodigoTipoConsulta { get; set; }
        public string sCodigoTipoSaida { get; set; }
        public string mObservacao { get; set; }
        /// <summary>
        /// Nullable, so a guide with no lot number set holds null, which is distinct from lot 0.
        /// </summary>
        [IsFiltered, DisplayName("N° Lote"), InsertGrid]
        public int? iNumeroLote { get; set; }

        /// <summary>
        /// The title is the description text of NomeGuiaTISS.CONSULTA as returned by the
        /// ToDescription extension.
        /// </summary>
        public static string nomeGuia => NomeGuiaTISS.CONSULTA.ToDescription();

        public static Type BindFormGuia => typeof(GuiaConsultaForm_TISS_2_02_03);

        public static Type BindRelatorioGuia => typeof(Forms.TISS_2_02_03.Relatorios.RConsulta_TISS_2_02_03);
    }
}
