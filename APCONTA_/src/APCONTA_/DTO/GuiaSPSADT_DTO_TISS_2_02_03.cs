/*
 * Holds one SP/SADT guide under TISS 2.02.03, matching GUIA_GSD_GuiaSADT, the entity named in
 * EntityAttribute. Attributes mark grid columns and filterable fields with DisplayName labels, and
 * make iControleGSD the primary key and default sort. Unlike the other guide DTOs here, it carries
 * two sets of party fields: the Sol suffix marks the requester and the Exec suffix the executor,
 * as the CBOS labels show. It also holds authorization data, one diagnosis and per-category cost
 * totals. Static members give the title, form type and report type without an instance.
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
    [EntityAttribute(typeof(GUIA_GSD_GuiaSADT))]
    public class GuiaSPSADT_DTO_TISS_2_02_03
    {
       [DefaultOrderBy, PrimaryKey]
        public int iControleGSD { get; set; }
        public string sRegistroANS { get; set; }
        [InsertGrid, DisplayName("Data Emissão Guia"), IsFiltered]
        public DateTime dDataEmissaoGuia { get; set; }
        [InsertGrid, IsFiltered, DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }
        /// <summary>
        /// Filterable here, but unlike in the other guide DTOs it is not marked InsertGrid.
        /// </summary>
        [IsFiltered, DisplayName("Número Guia Operadora")]
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        /// <summary>
        /// Authorization date, password and password validity are optional; the two dates are
        /// nullable, so unset values hold null.
        /// </summary>
        public DateTime? dDataAutorizacao { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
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
        /// <summary>
        /// Requester block with contracted-party document and address plus professional fields; the
        /// Exec block below repeats the document and professional parts but has no address.
        /// </summary>
        public string sTipoDocumentoSol { get; set; }
        public string sNumeroDocumentoSol { get; set; }
        public string sNomeContratadoSol { get; set; }
        public string sCodigoTipoLogradouroSol { get; set; }
        public string sLogradouroSol { get; set; }
        public string sNumeroSol { get; set; }
        public string sComplementoSol { get; set; }
        public string sMunicipioSol { get; set; }
        public string sUFSol { get; set; }
        public string sCodigoIBGESol { get; set; }
        public string sCEPSol { get; set; }
        public string sCodigoCNESSol { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sSiglaConselhoSol { get; set; }
        public string sNumeroConselhoSol { get; set; }
        public string sUFConselhoSiglaSol { get; set; }
        [IsFiltered, DisplayName("CBOS - Solicitante")]
        public string sCodigoCBOSSol { get; set; }
        public int iControlePRT { get; set; }
        public string sTipoDocumentoExec { get; set; }
        public string sNumeroDocumentoExec { get; set; }

        [InsertGrid, DisplayName("Profissional/Prestador Executante")]
        public string sNomeProfissionalExec { get; set; }
        public string sSiglaConselhoExec { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        [IsFiltered, DisplayName("CBOS - Executante")]
        public string sCodigoCBOSExec { get; set; }
        public string sIndicacaoClinica { get; set; }
        public string sCodigoCaraterAtendimento { get; set; }
        /// <summary>
        /// Nullable here, whereas the consultation DTO's dDataAtendimento is a plain DateTime that
        /// defaults to DateTime.MinValue.
        /// </summary>
        [IsFiltered, InsertGrid, DisplayName("Data de Atendimento")]
        public DateTime? dDataAtendimento { get; set; }
        /// <summary>
        /// Only one diagnosis, with code, table and description, instead of the main diagnosis plus
        /// the _OP1 to _OP3 groups used in the consultation and inpatient summary DTOs.
        /// </summary>
        public string sCodigoTabelasDiagnostico { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sDescricaoDiagnostico { get; set; }
        public string sCodigoTipoDoenca { get; set; }
        public string sCodigoTempoDoenca { get; set; }
        public int? iValorTempoDoenca { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoTipoSaida { get; set; }
        public string sCodigoTipoAtendimento { get; set; }       
        /// <summary>
        /// Per-category totals and the general total are decimal? and set independently; nothing in
        /// this class computes cValorTotal_Geral from the others.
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
        /// Kept as plain data, with no grid, filter or label attribute.
        /// </summary>
        public string sNumeroGuiaFaturamento { get; set; }

        /// <summary>
        /// Title comes from NomeGuiaTISS.SP_SADT through ToDescription.
        /// </summary>
        public static string nomeGuia => NomeGuiaTISS.SP_SADT.ToDescription();

        public static Type BindFormGuia => typeof(GuiaSPSADTForm_TISS_2_02_03);

        public static Type BindRelatorioGuia => typeof(Forms.TISS_2_02_03.Relatorios.RGuiaSPSADT_TISS_2_02_03);
    }
}
