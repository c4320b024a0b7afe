/*
 * Flattens one GUIA_GSS_GuiaSolicitacaoSADT row into a single record. It covers payer, guide
 * numbers, beneficiary, the requesting contractor and professional (Sol suffix), the executing
 * contractor (Exec suffix), diagnosis, clinical notes and authorization status. Only four
 * properties are tagged for grid and filter: prestador guide number, card, beneficiary name and
 * authorization password; the rest carry no markers. iControleGSS is both the default order and,
 * through Dominio's IsPrimaryKey, the key. Unlike the odontology guide DTOs here, it exposes
 * nomeGuia but no BindFormGuia or BindRelatorioGuia.
 */
using APCONTA_.Utils;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.ComponentModel;

namespace APCONTA_.DTO
{
    [Dominio.Utils.Entity(typeof(GUIA_GSS_GuiaSolicitacaoSADT))]
    public class GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03
    {
        [Dominio.Utils.DefaultOrderBy]
        [Dominio.Utils.IsPrimaryKey]        
        public int iControleGSS { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sCodFontePagadora { get; set; }
        /// <summary>
        /// The emission date is nullable, but dDataHoraSolicitacao below is not, so an unfilled
        /// request date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime? dDataEmissaoGuia { get; set; }
                
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrincipal { get; set; }
        
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Nº Carteira")]
        public string sNumeroCarteira { get; set; }

        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }
        
        public string sNomePlano { get; set; }
        public DateTime? dValidadeCarteira { get; set; }
        public string sNumeroCNS { get; set; }
        public string mIdentificadorBeneficiario { get; set; }
        public string sTipoDocumentoSol { get; set; }
        public string sNumeroDocumentoSol { get; set; }
        public string sSiglaConselhoSol { get; set; }
        public string sNumeroConselhoSol { get; set; }
        public string sUFConselhoSiglaSol { get; set; }
        public string sNomeContratadoSol { get; set; }
        public string sCodigoTipoLogradouroSol { get; set; }
        public string sLogradouroSol { get; set; }
        public string sNumeroSol { get; set; }
        public string sComplementoSol { get; set; }
        public string sCodigoIBGESol { get; set; }
        public string sMunicipioSol { get; set; }
        public string sUFSol { get; set; }
        public string sCEPSol { get; set; }
        public string sCodigoCNESSol { get; set; }
        public string sNomeProfissionalSol { get; set; }
        public string sSiglaConselhoProfSol { get; set; }
        public string sNumeroConselhoProfSol { get; set; }
        public string sUFConselhoSiglaProfSol { get; set; }
        public string sCodigoCBOSProfSol { get; set; }
        public string sTipoDocumentoExec { get; set; }
        public string sNumeroDocumentoExec { get; set; }
        public string sNomeContratadoExec { get; set; }
        /// <summary>
        /// This has the same key name as CadastroPrestadorDTO.iControlePRT; here it sits with the
        /// executing contractor's fields, not the requesting ones.
        /// </summary>
        public int iControlePRT { get; set; }
        public string sCodigoTipoLogradouroExec { get; set; }
        public string sLogradouroExec { get; set; }
        public string sNumeroExec { get; set; }
        public string sComplementoExec { get; set; }
        public string sCodigoIBGEExec { get; set; }
        public string sMunicipioExec { get; set; }
        public string sUFExec { get; set; }
        public string sCEPExec { get; set; }
        public string sCodigoCNESExec { get; set; }
        public string sCodigoCaraterSolicitacao { get; set; }
        public DateTime dDataHoraSolicitacao { get; set; }
        public string sNomeTabelaDiagnostico { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sDescricaoDiagnostico { get; set; }
        public string mIndicacaoClinica { get; set; }
        public string mObservacao { get; set; }

        /// <summary>
        /// Tagged for grid and filter, while the related dValidadeSenha below carries no
        /// attributes.
        /// </summary>
        [Dominio.Utils.InsertGrid]
        [Dominio.Utils.IsFiltered]
        [System.ComponentModel.DisplayName("Senha Autorização")]
        public string sSenhaAutorizacao { get; set; }
        
        public DateTime? dValidadeSenha { get; set; }
        /// <summary>
        /// Status, export and complement flags are plain strings rather than bools or enums, so
        /// this type accepts any value for them.
        /// </summary>
        public string sStatusSolicitacao { get; set; }
        public string sExportarFat { get; set; }
        public string sComplementado { get; set; }
        /// <summary>
        /// The com_ prefix sets these two codes apart from the other columns; they carry no
        /// attributes.
        /// </summary>
        public string com_sCodigoTipoAtendimento { get; set; }
        public string com_sCodigoTipoSaida { get; set; }
        public string sNumeroGuiaFaturamento { get; set; }

        /// <summary>
        /// Returns a fixed literal, unlike the odontology DTOs, which build their name from
        /// NomeGuiaTISS.
        /// </summary>
        public static string nomeGuia { get { return "Guia Solicitação SADT"; } }

    }
}
