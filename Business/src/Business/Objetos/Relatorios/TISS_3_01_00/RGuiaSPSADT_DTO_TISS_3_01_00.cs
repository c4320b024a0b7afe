/*
 * Carries the header of one SP/SADT claim form for a report: the form's codes, dates, parties and
 * per-category totals, its other-expense entities, its procedures as
 * RGuiaSADT_Procedimentos_DTO_TISS_3_01_00 objects, and the description and total fields the
 * report prints. PrestadorLogado is filled only through AddPrestadorLogadoDTO, separately from the
 * form data.
 */
using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios.TISS_3_01_00
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GSD_GuiaSADT_TISS_3_02_00 whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaSPSADT_DTO_TISS_3_01_00
    {
        public int iControleGSD { get; set; }
        public decimal cValorTotal_Diarias { get; set; }
        public decimal cValorTotal_Gases { get; set; }
        /// <summary>
        /// Unlike the per-category totals above it, the general total is nullable, so a form may
        /// carry no overall value while each category still holds a number.
        /// </summary>
        public decimal? cValorTotal_Geral { get; set; }
        public decimal cValorTotal_Materiais { get; set; }
        public decimal cValorTotal_Medicamentos { get; set; }
        public decimal cValorTotal_OrtesesProteses { get; set; }
        public decimal cValorTotal_Servicos { get; set; }
        public decimal cValorTotal_Taxas { get; set; }
        /// <summary>
        /// The authorization date and the password validity date below may be null.
        /// </summary>
        public DateTime? dDataAutorizacao { get; set; }
        public DateTime dDataCadastroGuia { get; set; }
        public DateTime dDataSolicitacao { get; set; }
        public DateTime? dDataValidadeSenha { get; set; }
        public int iControlePRT { get; set; }
        public int? iNumeroLote { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string mObservacao { get; set; }
        public string sAtendimento { get; set; }
        public string sAtendimentoRN { get; set; }
        public string sAusenciaCodValidacao { get; set; }
        public string sCodCNESContratadoExec { get; set; }
        public string sCodCareterAtendimento { get; set; }
        public string sCodConselhoProfissionalSol { get; set; }
        public string sCodIndicacaoAcidente { get; set; }
        public string sCodMotivoSaidaObito { get; set; }
        public string sCodTipoAtendimento { get; set; }
        public string sCodTipoConsulta { get; set; }
        public string sCodValidacao { get; set; }
        public string sCodigoCBOSProfissionalSol { get; set; }
        public string sIndicacaoClinica { get; set; }
        public string sNomeBeneficiario { get; set; }
        public string sNomeContratadoExec { get; set; }
        public string sNomeContratadoSol { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sNumeroCNS { get; set; }
        public string sNumeroCarteira { get; set; }
        public string sNumeroConselhoProfissionalSol { get; set; }
        public string sNumeroContratadoExec { get; set; }
        public string sNumeroDocumentoContratadoSol { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        public string sRegimeAtendimento { get; set; }
        public string sRegistroANS { get; set; }
        public string sSenhaAutorizacao { get; set; }
        public string sTipoDocumentoContratadoExec { get; set; }
        public string sTipoDocumentoContratadoSol { get; set; }
        public string sUFConselhoProfissionalSol { get; set; }
        public string sVersaoTISS { get; set; }
        /// <summary>
        /// A plain flag with no logic in this class; it is false until a caller sets it.
        /// </summary>
        public bool SelecionadoLote { get; set; }
        public ICollection<GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00> GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00 { get; set; }
        /// <summary>
        /// Procedures are held as report DTOs, not entities, so each one can carry its own
        /// description fields.
        /// </summary>
        public List<RGuiaSADT_Procedimentos_DTO_TISS_3_01_00> GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 { get; set; }
        public GUIA_LTG_LotesGuias GUIA_LTG_LotesGuias { get; set; }
        public TSW_PRT_Prestadores TSW_PRT_Prestadores { get; set; }
        /// <summary>
        /// These description fields sit beside the matching code fields above; this class does not
        /// fill them.
        /// </summary>
        public string sDescricaoTipoConsulta { get; set; }
        public string sDescricaoTipoAtendimento { get; set; }
        public string sDescricaoMotivoEncerramento { get; set; }
        public string sDescricaoIndicacaoAcidente { get; set; }
        /// <summary>
        /// Nullable, so it stays null until a caller computes it, separately from
        /// cValorTotal_Geral.
        /// </summary>
        public decimal? TotalDespesas { get; set; }
        public TSW_PRT_Prestadores PrestadorLogado { get; set; }

        /// <summary>
        /// Attaches the logged-in provider, whose fields the report prints (PrestadorLogado.*).
        /// </summary>
        public void AddPrestadorLogadoDTO(TSW_PRT_Prestadores prestador)
        {
            // Overwrites any provider set earlier; a null argument clears it.
            PrestadorLogado = prestador;
        }
    }
}
