/*
 * Holds the controls and form state of the TISS 3.x SP/SADT request screen, with its constructor
 * and the handlers of the guide data tab. The constructor builds the request header from the
 * logged provider, the current operator and stored parameters, then the controls. It then stores
 * the guide and the detailed flag, which the consult screen passes as the chosen guide and true.
 * Load runs INIT. The handlers copy the logged provider or a chosen professional into the editors,
 * match the requester document rule to its type, and move to the procedures tab only when
 * vpGuiaSADT validates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dominio.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Dominio.Models;
using APCONTA_.Utils;
using Dominio;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Templates;
using APCONTA_.Utils.RI;
using static Dominio.Utils.ConverteToTISS;
using DevExpress.XtraPrinting;
using System.Xml.Schema;
using Business;


namespace APCONTA_.Forms.TISS_3_01_00
{
    using Dominio.Models;
    using Utils;
    using global::APCONTA_.Utils.RI;

    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        /// <summary>
        /// Created first in the constructor, before the header and the controls, so it exists for
        /// anything that runs later in the form's life.
        /// </summary>
        APCONTA_.Utils.Async.ExecuteAsyncWebForms webAsyn;
        /// <summary>
        /// Null when the constructor gets no guide, which is the default of its first parameter.
        /// The consult screen passes the guide it loaded with its procedures and motivos de
        /// negativa.
        /// </summary>
        private GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guiaClone { get; set; }
        /// <summary>
        /// False by default. The consult screen opens an existing request with true.
        /// </summary>
        private bool IsDetalhada { get; set; }
        /// <summary>
        /// Filled once in the constructor with the provider and operator documents and types, the
        /// web service login and password, the authentication flag and the TISS version current at
        /// that moment.
        /// </summary>
        private CabecalhoParametros parametrosCabecalho;
        /// <summary>
        /// Public and assignable, so code holding the form can read or replace the list.
        /// </summary>
        public List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00> listaProc;

        private DRetornoSolicitacao_Event DelegateRetornoSolicitacao_Event;
        private DRetornoSolicitacao_Event304 DelegateRetornoSolicitacao_Event304;
        private DRetornoSolicitacao_Event400 DelegateRetornoSolicitacao_Event400;
        private AtualizaStatusErroEv dAtualizaStatusErro;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource DM_VALIDADE_CARTEIRA;
        /// <summary>
        /// Holds one rule per editor. Its Validate decides whether either Avançar handler changes
        /// tab, and the rule on the requester document number is replaced whenever the document
        /// type changes.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpGuiaSADT;
        private System.Windows.Forms.BindingSource DM_UF;
        private System.Windows.Forms.BindingSource DM_SIM_NAO;
        private System.Windows.Forms.BindingSource DM_CARATER_ATENDIMENTO;
        private System.Windows.Forms.BindingSource DM_CONSELHO_PROFISSIONAL;
        private System.Windows.Forms.BindingSource DM_CODIGO_CBOS;
        /// <summary>
        /// Tab 0 holds the guide data and is selected by the constructor. Both Avançar handlers
        /// select index 1, and only after validation passes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl TabControlPrincipal;
        private DevExpress.XtraTab.XtraTabPage tab_DadosGuia;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit btnNumeroCarteira;
        /// <summary>
        /// sNomeProfissionalSolButtonEdit_ButtonClick copies its bounds onto the professional grid
        /// lookup. Grid_prof_RowClick writes the chosen name into its Text.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtNomeProfissionalSolicitante;
        private DevExpress.XtraEditors.SimpleButton btn_Avancar;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtRegistroANS;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaPrincipal;
        private DevExpress.XtraEditors.TextEdit txtNumeroGuiaPrestador;
        private DevExpress.XtraEditors.LookUpEdit lueCaraterAtendimento;
        private DevExpress.XtraEditors.MemoExEdit memoExEdit1;
        private DevExpress.XtraEditors.TextEdit txtNomeBeneficiario;
        private DevExpress.XtraEditors.TextEdit txtBeneficiarioCNS;
        private DevExpress.XtraEditors.DateEdit dteDataSolicitacao;
        /// <summary>
        /// Its text, upper-cased, picks the validation rule of txtNumDocumentoContratadoSol: CNPJ,
        /// CPF, or no rule for CODIGO.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtTipoDocumentoContratadoSol;
        /// <summary>
        /// Its rule and MaxLength change with the chosen type.
        /// txtNumDocumentoContratadoSol_ButtonClick fills it from the logged provider.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtNumDocumentoContratadoSol;
        private DevExpress.XtraEditors.TextEdit txtNomeContratadoSol;
        private DevExpress.XtraEditors.GridLookUpEdit gluSiglaConselhoProfissional;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoConselhoProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoConselhoProfissional;
        private DevExpress.XtraEditors.TextEdit txtNumConselhoProfissionalSol;
        private DevExpress.XtraEditors.GridLookUpEdit gluCBOSProfissionalSol;
        private DevExpress.XtraGrid.Views.Grid.GridView sCodigoCBOSSolGridLookUpEditView;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoCBOS;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.GridLookUpEdit sNomeProfissionalSolGridLookUpEdit;
        /// <summary>
        /// Its RowClick handler copies the focused professional into the requester fields.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_prof;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeProfissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsConselhoSigla;
        private DevExpress.XtraEditors.GridLookUpEdit sNomePlanoGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_plano;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomePlano;
        private DevExpress.XtraTab.XtraTabPage tab_Procedimentos;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riGridLookUpEdit_OPM;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn coliControleOTP;
        private DevExpress.XtraGrid.Columns.GridColumn coliControlePRT1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela3;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoOrtesesProteses;
        private DevExpress.XtraGrid.Columns.GridColumn colsAutorizacaoPrevia1;
        private DevExpress.XtraGrid.Columns.GridColumn colsFaturamentoLiberado1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colsFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colnValorMonetario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarBiometria;
        private DevExpress.XtraEditors.SimpleButton btn_Voltar;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton btn_EnviarSolicitacaoProcedimentos;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraGrid.GridControl gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidadeSolicitada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridLookUpEdit_procedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView_procedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn coliStatusSolicitacaoProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem lciBiometria;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup_ProcOPM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraTab.XtraTabPage tab_SituacaoAutorizacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.TextEdit sCodFontePagadoraTextEdit;
        private DevExpress.XtraEditors.LabelControl lblStatusSolicitacao;
        private DevExpress.XtraEditors.SimpleButton btnComplementarGuia;
        private DevExpress.XtraEditors.TextEdit txtNumGuiaPrestadorAbaAutorizacao;
        private DevExpress.XtraEditors.TextEdit dDataHoraSolicitacaoTextEdit;
        private DevExpress.XtraEditors.TextEdit txtSenhaAutorizacao;
        private DevExpress.XtraEditors.SimpleButton btnConsultarStatus;
        private DevExpress.XtraGrid.GridControl grvMotivosNegativa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn coliStatusSolicitacaoGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoGlosa;
        private DevExpress.XtraGrid.GridControl grvProcedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoGlosa1;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoGlosa1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ImgCmb_procStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTabela2;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoProcedimento2;
        private DevExpress.XtraGrid.Columns.GridColumn coliQuantidadeSolicitada1;
        private DevExpress.XtraGrid.Columns.GridColumn coliQtdAutorizada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.TextEdit txtValidadeSenha;
        private DevExpress.XtraEditors.TextEdit sNomeContratadoExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroDocumentoExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sTipoDocumentoExecTextEdit;
        private DevExpress.XtraEditors.TextEdit sNomeBeneficiarioTextEdit;
        private DevExpress.XtraEditors.TextEdit sNumeroCarteiraTextEdit;
        private DevExpress.XtraEditors.SimpleButton btnNovaSolicitacao;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        /// <summary>
        /// Public, unlike the other buttons, so code holding the form can reach it.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnImprimirSolicitacao;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupProcedimentos_e_OPMs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.LookUpEdit lueAtendimentoRN;
        private DevExpress.XtraLayout.LayoutControlItem lciAtendimentoRN;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.TextEdit txtCodCNESContratadoExec;
        private DevExpress.XtraEditors.TextEdit txtCodOperadoraContratadoExec;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bsGuiaSolicitacaoProcedimentos;
        /// <summary>
        /// A LookUpEdit, so Grid_prof_RowClick sets the state through EditValue rather than Text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit txtUFProfissionaSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource TSW_Profissionais;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroConselho1;
        private DevExpress.XtraGrid.Columns.GridColumn colsUFConselhoSigla1;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoCBOS2;
        /// <summary>
        /// Filled by bteNomeContratadoExec_ButtonClick together with the operator code and CNES
        /// fields, all from the logged provider.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bteNomeContratadoExec;
        private System.Windows.Forms.BindingSource bsProcedimentos;
        /// <summary>
        /// btn_Avancar_Click_1 refills it with _Globais.GetProcedimentosCompleta() after each
        /// passed validation. btn_Avancar_Click leaves it as it is.
        /// </summary>
        private System.Windows.Forms.BindingSource DM_Procedimento;
        private System.Windows.Forms.ImageList lstImagens;
        private System.Windows.Forms.BindingSource bsGlosasGuia;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox situacao_GlozaImageComboBox;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoProcedimento1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn colsValor;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        #region construtor

        /// <summary>
        /// Both parameters are optional. With none, guiaClone stays null and IsDetalhada false,
        /// while the consult screen passes the loaded guide and true.
        /// </summary>
        public GuiaSolicitacaoSADTForm_TISS3_01_00(GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _guiaClone = null, bool _IsDetalhada = false)
        {
            // In the header built next, UsarAutenticacao is true when the USAR_AUTENTICACAO
            // parameter is missing, not a string or empty. Otherwise it is true only when the
            // parameter equals "SIM" exactly, so "sim" or "NÃO" turn it off. Login and password
            // become null when their parameters are not strings, and SequencialTransacao always
            // starts as "1".
            webAsyn = new Utils.Async.ExecuteAsyncWebForms();

            // The request header is built before InitializeComponent because it depends only on
            // the logged provider, the current operator and stored parameters, not on any control.
            // Both document types are looked up by the identifiers "PRESTADOR" and "OPERADORA".
            parametrosCabecalho = new CabecalhoParametros
            {
                NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
                TipoDocumentoContratadoExe = BuscarTipoIdentificacao("PRESTADOR"),
                NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
                TipoDocumentoOperadora = BuscarTipoIdentificacao("OPERADORA"),
                SequencialTransacao = "1",
                LoginWebService = _RI.GetParametro(TipoInformacaoParametro.LOGINSERVICOS) as string,
                SenhaWebService = _RI.GetParametro(TipoInformacaoParametro.SENHASERVICOS) as string,
                UsarAutenticacao = string.IsNullOrEmpty(_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO) as string) ? true : (_RI.GetParametro(TipoInformacaoParametro.USAR_AUTENTICACAO) as string).Equals("SIM"),
                VersaoTISS = _Globais._sVersaoTISS
            };

            // Starts empty so callers can add to it without a null check.
            listaProc = new List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();

            // Any handler raised while the controls are built still sees guiaClone null and
            // IsDetalhada false, since both are assigned only after this call.
            InitializeComponent();
            // The guide to clone and the detailed flag are only stored here. The form opens on the
            // first tab, the guide data.
            this.guiaClone = _guiaClone;
            this.IsDetalhada = _IsDetalhada;
            TabControlPrincipal.SelectedTabPageIndex = 0;
        }
        #endregion
        #region EVENTS

        /// <summary>
        /// Runs the form setup once on load. Any exception is rethrown unchanged, so a failure in
        /// INIT reaches the caller of Show/ShowDialog.
        /// </summary>
        private void GuiaSolicitacaoSADT_TISS3_01_00_Load(object sender, EventArgs e)
        {
            try
            {
                INIT();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, so the caller sees where inside
                // INIT the failure happened.
                throw;
            }
            
        }

        /// <summary>
        /// Moves to the procedures tab only when every rule in vpGuiaSADT passes. Unlike
        /// btn_Avancar_Click_1, it does not check the executing provider and does not load the
        /// procedure list.
        /// </summary>
        private void btn_Avancar_Click(object sender, EventArgs e)
        {
            // Validate checks every editor that has a rule and marks the ones that fail. On false
            // the selected tab stays where it is.
            if (vpGuiaSADT.Validate())
            {
                TabControlPrincipal.SelectedTabPageIndex = 1;
                string msgInfo = string.Empty;
            }
        }

        /// <summary>
        /// Swaps the validation rule on the requester's document number to match the chosen
        /// document type. The type is upper-cased first, so "cnpj" and "CNPJ" pick the same rule.
        /// </summary>
        private void tipoDocumentoSolComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (txtTipoDocumentoContratadoSol.Text.ToUpper())
                {
                    case ("CNPJ"):
                        // Neither the CNPJ nor the CPF case sets MaxLength, so once CODIGO has
                        // raised it to 20 it stays 20 here.
                        vpGuiaSADT.SetValidationRule(txtNumDocumentoContratadoSol, new CnpjValidationRule());
                        break;
                    // Replacing the rule keeps the number's current text, which is checked against
                    // the CPF rule on the next Validate.
                    case ("CPF"):
                        vpGuiaSADT.SetValidationRule(txtNumDocumentoContratadoSol, new CpfValidationRule());
                        break;
                    case ("CODIGO"):
                        // A CODIGO number has no format rule, so the previous CNPJ or CPF rule is
                        // removed. Otherwise it would reject valid codes.
                        vpGuiaSADT.SetValidationRule(txtNumDocumentoContratadoSol, null);
                        // A CODIGO number survives only at exactly 14 or 20 characters: an
                        // 11-character CPF is cleared, while a 14-character CNPJ is kept. The
                        // check runs before MaxLength changes, on the text already typed.
                        if (txtNumDocumentoContratadoSol.Text.Length != 14 && txtNumDocumentoContratadoSol.Text.Length != 20)
                        {
                            txtNumDocumentoContratadoSol.Text = string.Empty;
                        }
                        // Allows codes of up to 20 characters.
                        txtNumDocumentoContratadoSol.Properties.MaxLength = 20;
                        break;
                    // Any other type keeps whatever rule and maximum length were set before.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // Same rethrow as on Load, so the exception leaves the handler unchanged.
                throw;
            }
        }

        /// <summary>
        /// Places the professional grid lookup exactly over the name editor, with the same
        /// position, size and popup width. The list then appears to open from the name field
        /// itself.
        /// </summary>
        private void sNomeProfissionalSolButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Position and size are copied again on every click, so a moved or resized name
                // field is matched each time.
                sNomeProfissionalSolGridLookUpEdit.Top = txtNomeProfissionalSolicitante.Top;
                sNomeProfissionalSolGridLookUpEdit.Left = txtNomeProfissionalSolicitante.Left;
                sNomeProfissionalSolGridLookUpEdit.Height = txtNomeProfissionalSolicitante.Height;
                sNomeProfissionalSolGridLookUpEdit.Width = txtNomeProfissionalSolicitante.Width;
                sNomeProfissionalSolGridLookUpEdit.Properties.PopupFormWidth = txtNomeProfissionalSolicitante.Width;
                // Opened after the sizing above, so the popup takes the width just set.
                sNomeProfissionalSolGridLookUpEdit.ShowPopup();
            });
        }
        #endregion

        /// <summary>
        /// The executing-provider check runs before Validate so its outcome is included in the same
        /// validation pass.
        /// </summary>
        private void btn_Avancar_Click_1(object sender, EventArgs e)
        {
            ValidaContratadoExe();
            if (vpGuiaSADT.Validate())
            {
                TabControlPrincipal.SelectedTabPageIndex = 1;
                string msgInfo = string.Empty;
                // The procedure list is loaded only after validation passes. It is reloaded each
                // time the user moves forward, so it reflects the current data.
                DM_Procedimento.DataSource = _Globais.GetProcedimentosCompleta();
            }
        }

        /// <summary>
        /// Fills the executing provider with the logged provider's data. The operator code field
        /// takes the provider's document number.
        /// </summary>
        private void bteNomeContratadoExec_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                txtCodOperadoraContratadoExec.Text = _Globais.PrestadorLogado.sNumeroDocumento;
                bteNomeContratadoExec.Text = _Globais.PrestadorLogado.sNomeContratado;
                // Each click overwrites all three fields, even values the user typed, and none of
                // them is validated here.
                txtCodCNESContratadoExec.Text = _Globais.PrestadorLogado.sCodigoCNES;
            });
        }

        /// <summary>
        /// Fills five requester fields from the professional chosen in Grid_prof: name, council,
        /// state, council number and CBOS.
        /// </summary>
        private void Grid_prof_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Reads the focused row rather than the clicked row handle. The result is null if
                // the sender is not a GridView or the row is not a professional, and then nothing
                // is filled.
                var ListaProfissional_item = (sender as DevExpress.XtraGrid.Views.Grid.GridView)?.GetFocusedRow() as Dominio.Models.TSW_PRF_Profissionais;

                if (ListaProfissional_item != null)
                {
                    txtNomeProfissionalSolicitante.Text = ListaProfissional_item.sNomeProfissionais;
                    gluSiglaConselhoProfissional.EditValue = ListaProfissional_item.sConselhoSigla;
                    // The state is set through EditValue because this is a lookup keyed by value.
                    // Setting Text would not select the matching item.
                    txtUFProfissionaSolicitante.EditValue = ListaProfissional_item.sUFConselhoSigla;
                    txtNumConselhoProfissionalSol.Text = ListaProfissional_item.sNumeroConselho;
                    // CBOS is set through Text, unlike the council and state above, which use
                    // EditValue.
                    gluCBOSProfissionalSol.Text = ListaProfissional_item.sCodigoCBOS;
                }
            });


        }

        /// <summary>
        /// Fills the requesting contractor with the logged provider's document type, number and
        /// name. Setting the type raises SelectedValueChanged, which swaps the number's validation
        /// rule.
        /// </summary>
        private void txtNumDocumentoContratadoSol_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The type is set before the number. With CODIGO the handler clears a number that
                // is not 14 or 20 characters long, so setting the number afterwards keeps the
                // logged provider's number whatever its length.
                txtTipoDocumentoContratadoSol.Text = _Globais.PrestadorLogado.sTipoDocumento;
                txtNumDocumentoContratadoSol.Text = _Globais.PrestadorLogado.sNumeroDocumento;
                txtNomeContratadoSol.Text = _Globais.PrestadorLogado.sNomeContratado;
            });
        }


    }
}
