/*
 * Holds one GUIA_GRI form of TISS 2.02.03 for a report. It carries header values, birth and death
 * data, up to four diagnoses, per-category value totals, child collections, and pairs of code and
 * description fields. Procedures are the only child list held as report DTOs. Other expenses,
 * births, deaths and OPM rows stay domain entities. AddPrestadorLogadoDTO attaches a logged-in
 * provider after construction, kept apart from the TSW_PRT_Prestadores navigation property.
 */
using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GRI_GuiaResumoInternacao whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaResumoInternacao_DTO_TISS_2_02_03
    {
        /// <summary>
        /// A plain int reads 0 when unset, so an unassigned key looks like a stored 0.
        /// </summary>
        public int iControleGRI { get; set; }
        /// <summary>
        /// The grand total is stored independently of the seven category totals below. Nothing here
        /// adds them up or checks that they agree.
        /// </summary>
        public decimal cValorTotal_Geral { get; set; }
        public DateTime dDataEmissaoGuia { get; set; }
        /// <summary>
        /// Admission is non-nullable while exit is nullable. A missing exit is null, but a missing
        /// admission can only read as DateTime.MinValue.
        /// </summary>
        public DateTime dDataHoraInternacao { get; set; }
        public DateTime? dDataHoraSaidaInternacao { get; set; }
        public int iControlePRT { get; set; }
        /// <summary>
        /// Nullable, so null marks the absence of a lote.
        /// </summary>
        public int? iNumeroLote { get; set; }
        public string mObservacao { get; set; }
        public string sCEP { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sCodigoCNES { get; set; }
        /// <summary>
        /// These code fields keep the raw code. The sDescricao* fields near the end of the class
        /// (TipoInternacao, TipoAcomodacao, RegimeInternacao, ObtoMulher, CaraterAtendimento) are
        /// separate properties that stay null until assigned.
        /// </summary>
        public string sCodigoCaraterAtendimento { get; set; }
        public string sCodigoIBGE { get; set; }
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sCodigoMotivoSaida { get; set; }
        public string sCodigoObtoEmMulher { get; set; }
        public string sCodigoRegimeInternacao { get; set; }
        public string sCodigoTipoAcomodacao { get; set; }
        public string sCodigoTipoFaturamento { get; set; }
        public string sCodigoTipoInternacao { get; set; }
        public string sCodigoTipoLogradouro { get; set; }
        public string sComplemento { get; set; }
        public string sLogradouro { get; set; }
        public string sMunicipio { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratado { get; set; }
        public string sNomePlano { get; set; }
        public string sNumero { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaSolicitacao { get; set; }
        public string sRegistroANS { get; set; }
        public string sTipoDocumento { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sUF { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public string sNumeroCNS { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        /// <summary>
        /// Non-nullable here, whereas the GO and GSD classes of the same version declare
        /// dDataAutorizacao as DateTime?. An unset value therefore reads as DateTime.MinValue.
        /// </summary>
        public DateTime dDataAutorizacao { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        /// <summary>
        /// These indicators are strings, not bool, so any text passes through as stored; nothing
        /// here limits their values.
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
        /// <summary>
        /// Counts are non-nullable int, so an absent count and a real zero both read 0.
        /// </summary>
        public int iQtdNascidosVivosTermo { get; set; }
        public int iQtdNascidosMortos { get; set; }
        public int iQtdVivosPrematuros { get; set; }
        public string sTipoObito { get; set; }
        public int iQtdObito { get; set; }
        /// <summary>
        /// The main diagnosis is followed by three more (_OP1 to _OP3). Each is a code, table and
        /// description triple, and nothing links the triples to one another.
        /// </summary>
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
        /// <summary>
        /// Category totals are separate stored values and are not computed from the child
        /// collections.
        /// </summary>
        public decimal cValorTotal_Servicos { get; set; }
        public decimal cValorTotal_Diarias { get; set; }
        public decimal cValorTotal_Taxas { get; set; }
        public decimal cValorTotal_Materiais { get; set; }
        public decimal cValorTotal_Medicamentos { get; set; }
        public decimal cValorTotal_Gases { get; set; }
        public decimal cValorTotal_OrtesesProteses { get; set; }
        /// <summary>
        /// Plain flag that defaults to false; this class never reads it.
        /// </summary>
        public bool SelecionadoLote { get; set; }
        /// <summary>
        /// Entity collections stay null until assigned, so callers must guard against null before
        /// iterating.
        /// </summary>
        public ICollection<GUIA_GRID_GuiaResumoInternacao_OutrasDespesas> GUIA_GRID_GuiaResumoInternacao_OutrasDespesas { get; set; }
        public ICollection<GUIA_GRIN_GuiaResumoInternacao_Nascimento> GUIA_GRIN_GuiaResumoInternacao_Nascimento { get; set; }
        public ICollection<GUIA_GRIOB_GuiaResumoInternacao_Obito> GUIA_GRIOB_GuiaResumoInternacao_Obito { get; set; }
        public ICollection<GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais> GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais { get; set; }
        /// <summary>
        /// A List of report DTOs rather than entities. Each element carries its own equipe
        /// collection and a reference to the GRI entity, both null unless filled.
        /// </summary>
        public List<RGuiaResumoInternacao_Procedimentos_DTO_TISS_2_02_03> GUIA_GRIP_GuiaResumoInternacao_Procedimentos { get; set; }
        public GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
        /// <summary>
        /// A single string kept apart from the GUIA_GRIN collection; nothing here builds it from
        /// those rows.
        /// </summary>
        public string sNumeroDeclaracoesNascidosVivos { get; set; }
        public string sDescricaoTipoInternacao { get; set; }
        public string sDescricaoTipoAcomodacao { get; set; }
        public string sDescricaoRegimeInternacao { get; set; }
        public string sDescricaoObtoMulher { get; set; }
        public string sDescricaoCaraterAtendimento { get; set; }
        /// <summary>
        /// Nullable, so null means "not assigned" and stays distinct from a total of 0. No member
        /// of this class sets it.
        /// </summary>
        public decimal? TotalDespesas { get; set; }
        /// <summary>
        /// Assigned through AddPrestadorLogadoDTO. It is a different member from
        /// TSW_PRT_Prestadores, so the guia's own provider and the logged-in one can differ.
        /// </summary>
        public TSW_PRT_Prestadores PrestadorLogado { get; set; }

        /// <summary>
        /// Attaches the logged-in provider, whose fields the report prints (PrestadorLogado.*).
        /// </summary>
        public void AddPrestadorLogadoDTO(TSW_PRT_Prestadores prestador)
        {
            // Plain assignment: a later call replaces the earlier provider, and passing null
            // clears it.
            PrestadorLogado = prestador;
        }
    }
}
