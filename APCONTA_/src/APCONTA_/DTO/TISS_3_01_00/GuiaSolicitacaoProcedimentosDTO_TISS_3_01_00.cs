/*
 * Carries the fields of one request guide between the application and storage. The class-level
 * attribute links it to the GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 model type. Member
 * attributes mark the key, the default sort, and the columns a grid shows and filters. Two static
 * properties give a label and a form type for the guide as a whole, not for one instance.
 */
namespace APCONTA_.DTO.TISS_3_01_00 {
    [Dominio.Utils.EntityAttribute(typeof(Dominio.Models.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00))]
    public class GuiaSolicitacaoProcedimentosDTO_TISS_3_01_00 {
        /// <summary>
        /// iControleGSS is both the primary key and the default ordering, so unsorted listings
        /// follow key order.
        /// </summary>
        [Dominio.Utils.DefaultOrderByAttribute]
        [Dominio.Utils.IsPrimaryKeyAttribute]
        public int iControleGSS { get; set; }

        public string sRegistroANS { get; set; }

        /// <summary>
        /// This trio of grid, filter and display-name attributes recurs on five properties;
        /// together they set which columns appear and can be filtered, with the caption to show.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Número Guia Prestador")]
        public string sNumeroGuiaPrestador { get; set; }

        public string sNumeroGuiaPrincipal { get; set; }

        public string sNumeroGuiaOperadora { get; set; }

        /// <summary>
        /// Nullable, so a guide without an authorization date keeps null rather than a default
        /// date.
        /// </summary>
        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Data Autorização")]
        public System.Nullable<System.DateTime> dDataAutorizacao { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Senha Autorização")]
        public string sSenha { get; set; }

        public System.Nullable<System.DateTime> dDataValidadeSenha { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nº Carteira")]
        public string sNumeroCarteira { get; set; }

        public string sAtendimentoRN { get; set; }

        [Dominio.Utils.InsertGridAttribute]
        [Dominio.Utils.IsFilteredAttribute]
        [System.ComponentModel.DisplayName("Nome Beneficiário")]
        public string sNomeBeneficiario { get; set; }

        public string sNumeroCNS { get; set; }

        public string sIdentificacaoBeneficiario { get; set; }

        public string sTipoDocumentoContratadoSol { get; set; }

        public string sNumeroDocumentoContratadoSol { get; set; }

        public string sNomeContratadoSol { get; set; }

        public string sNomeProfissionalSol { get; set; }

        public string sConselhoProfissionalSol { get; set; }

        public string sNumeroConselhoProfissional { get; set; }

        public string sUFConselhoProfissional { get; set; }

        public string sCBOSProfissional { get; set; }

        public string sCaraterAtendimento { get; set; }

        /// <summary>
        /// Unlike the other dates this one is not nullable, so an unassigned value reads as
        /// DateTime.MinValue instead of null.
        /// </summary>
        public System.DateTime dDataSolicitacao { get; set; }

        public string sIndicacaoClinica { get; set; }

        public string sCodigoExecutantenaOperadoraExec { get; set; }

        public string sNomeContratadoExec { get; set; }

        public string sCNESContratadoExe { get; set; }

        public string sObservacao { get; set; }

        public string sStatusSolicitacao { get; set; }

        public string sExportarFat { get; set; }

        public string sComplementado { get; set; }

        public string com_sCodigoTipoAtendimento { get; set; }

        public string com_sCodigoTipoSaida { get; set; }

        public string sNumeroGuiaFaturamento { get; set; }

        public string com_sCodigoIndicadorAcidente { get; set; }

        /// <summary>
        /// Static and fixed, so every guide of this type reports the same label.
        /// </summary>
        public static string nomeGuia {
            get { return "Enviar Faturamento"; }
        }


        /// <summary>
        /// Returns the form's Type rather than an instance, leaving the caller to create the form.
        /// </summary>
        public static System.Type BindFormGuia {
            get { return typeof(APCONTA_.Forms.TISS_3_01_00.GuiaSolicitacaoSADTForm_TISS3_01_00); }
        }
    }
}
