/*
 * Holds one GUIA_GSD form of TISS 2.02.03 for a report. It carries an unsuffixed and a
 * Sol-suffixed identity block, Exec professional fields, diagnosis and illness codes, category
 * totals, child collections, and description fields for several codes. Procedure rows are
 * RGuiaSADT_Procedimentos_DTO_TISS_2_02_03 objects. Other-expense and GSOP rows stay domain
 * entities. AddPrestadorLogadoDTO attaches a logged-in provider kept apart from
 * TSW_PRT_Prestadores.
 */
using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GSD_GuiaSADT whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaSPSADT_DTO_TISS_2_02_03
    {
        /// <summary>
        /// A plain int reads 0 when unset, so an unassigned key looks like a stored 0.
        /// </summary>
        public int iControleGSD { get; set; }
        /// <summary>
        /// The grand total and the category totals below are independent stored values; nothing
        /// here sums or reconciles them.
        /// </summary>
        public decimal cValorTotal_Geral { get; set; }
        public decimal cValorTotal_Servicos { get; set; }
        /// <summary>
        /// Every date except dDataEmissaoGuia is nullable, so only the emission date falls back to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? dDataAtendimento { get; set; }
        public DateTime? dDataAutorizacao { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// Nullable, so null marks the absence of a lote.
        /// </summary>
        public int? iNumeroLote { get; set; }
        public string mObservacao { get; set; }
        public string sCEP { get; set; }
        /// <summary>
        /// The Sol-suffixed fields repeat the address and document block for a second party. They
        /// are never filled from the unsuffixed fields here.
        /// </summary>
        public string sCEPSol { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sCodigoCBOSSol { get; set; }
        public string sCodigoCNES { get; set; }
        public string sCodigoCNESSol { get; set; }
        /// <summary>
        /// Its text is held in sDescricaoCaraterSolicitacao, not sDescricaoCaraterAtendimento. A
        /// search on the code's name alone misses the pairing.
        /// </summary>
        public string sCodigoCaraterAtendimento { get; set; }
        /// <summary>
        /// Only one diagnosis triple here, against four in the GRI class of the same version.
        /// </summary>
        public string sCodigoDiagnostico { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCodigoIBGESol { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoTabelasDiagnostico { get; set; }
        /// <summary>
        /// The code sits here, iValorTempoDoenca holds the nullable amount, and
        /// sDescricaoTempoDoenca holds the text. All three are set independently.
        /// </summary>
        public string sCodigoTempoDoenca { get; set; }
        public string sCodigoTipoAtendimento { get; set; }
        public string sCodigoTipoDoenca { get; set; }
        public string sCodigoTipoLogradouro { get; set; }
        public string sCodigoTipoLogradouroSol { get; set; }
        public string sCodigoTipoSaida { get; set; }
        public string sComplemento { get; set; }
        public string sComplementoSol { get; set; }
        public string sDescricaoDiagnostico { get; set; }
        public string sIndicacaoClinica { get; set; }
        public string sLogradouro { get; set; }
        public string sLogradouroSol { get; set; }
        public string sMunicipio { get; set; }
        public string sMunicipioSol { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratado { get; set; }
        public string sNomeContratadoSol { get; set; }
        public string sNomePlano { get; set; }
        /// <summary>
        /// Exec and Sol each have their own name, council number, council sigla and UF. The two
        /// sets are never merged.
        /// </summary>
        public string sNomeProfissionalExec { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sNumero { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroConselhoExec { get; set; }
        public string sNumeroConselhoSol { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNumeroDocumentoSol { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public string sNumeroSol { get; set; }
        public string sRegistroANS { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public string sSiglaConselhoExec { get; set; }
        public string sSiglaConselhoSol { get; set; }
        public string sTipoDocumento { get; set; }
        public string sTipoDocumentoSol { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sUF { get; set; }
        public string sUFConselhoSiglaExec { get; set; }
        public string sUFConselhoSiglaSol { get; set; }
        public string sUFSol { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        /// <summary>
        /// The Exec document fields coexist with the unsuffixed sTipoDocumento and sNumeroDocumento
        /// as separate values.
        /// </summary>
        public string sCodigoCBOSExec { get; set; }
        public string sTipoDocumentoExec { get; set; }
        public string sNumeroDocumentoExec { get; set; }
        /// <summary>
        /// Nullable int: null means no amount was given, while 0 is a real value.
        /// </summary>
        public int? iValorTempoDoenca { get; set; }
        /// <summary>
        /// Category totals are stored values, not computed from the child collections.
        /// </summary>
        public decimal cValorTotal_Diarias { get; set; }
        public decimal cValorTotal_Taxas { get; set; }
        public decimal cValorTotal_Materiais { get; set; }
        public decimal cValorTotal_Medicamentos { get; set; }
        public decimal cValorTotal_Gases { get; set; }
        public decimal cValorTotal_OrtesesProteses { get; set; }
        /// <summary>
        /// Yet another guia number beside the operadora, prestador and principal ones; none of them
        /// is derived from another here.
        /// </summary>
        public string sNumeroGuiaFaturamento { get; set; }
        /// <summary>
        /// Plain flag that defaults to false; this class never reads it.
        /// </summary>
        public bool SelecionadoLote { get; set; }
        public ICollection<GUIA_GSOD_GuiaSADT_OutrasDespesas> GUIA_GSOD_GuiaSADT_OutrasDespesas { get; set; }
        public ICollection<GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais> GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais { get; set; }
        /// <summary>
        /// A List of report DTOs, so each procedure row carries its own GSPE equipe collection and
        /// GSD reference, both null unless filled.
        /// </summary>
        public List<RGuiaSADT_Procedimentos_DTO_TISS_2_02_03> GUIA_GSPC_GuiaSADT_Procedimentos { get; set; }
        public GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
        /// <summary>
        /// Description fields stay null until assigned and are never derived here from the matching
        /// sCodigo* values.
        /// </summary>
        public string sDescricaoTipoSaida { get; set; }
        public string sDescricaoTipoDoenca { get; set; }
        public string sDescricaoTipoAtendimento { get; set; }
        public string sDescricaoTempoDoenca { get; set; }
        public string sDescricaoIndicacaoAcidente { get; set; }
        public string sDescricaoCaraterSolicitacao { get; set; }
        /// <summary>
        /// Nullable, so null ("not assigned") stays distinct from a total of 0.
        /// </summary>
        public decimal? TotalDespesas { get; set; }
        /// <summary>
        /// Assigned through AddPrestadorLogadoDTO and separate from TSW_PRT_Prestadores.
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
