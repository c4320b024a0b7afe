namespace APCONTA_.Forms.TISS_3_01_00 {
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiaSolicitacaoSADTForm_TISS3_01_00));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoGlosa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoGlosa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvProcedimentos = new DevExpress.XtraGrid.GridControl();
            this.bsProcedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatusProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImgCmb_procStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.lstImagens = new System.Windows.Forms.ImageList(this.components);
            this.colsCodigoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliQuantidadeSolicitada1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliQtdAutorizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.situacao_GlozaImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DM_VALIDADE_CARTEIRA = new System.Windows.Forms.BindingSource(this.components);
            this.vpGuiaSADT = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.lueAtendimentoRN = new DevExpress.XtraEditors.LookUpEdit();
            this.bsGuiaSolicitacaoProcedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.DM_SIM_NAO = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCodCNESContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtCodOperadoraContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.btnNumeroCarteira = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeProfissionalSolicitante = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_Avancar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegistroANS = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroGuiaPrestador = new DevExpress.XtraEditors.TextEdit();
            this.lueCaraterAtendimento = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_CARATER_ATENDIMENTO = new System.Windows.Forms.BindingSource(this.components);
            this.memoExEdit1 = new DevExpress.XtraEditors.MemoExEdit();
            this.txtNomeBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.txtBeneficiarioCNS = new DevExpress.XtraEditors.TextEdit();
            this.dteDataSolicitacao = new DevExpress.XtraEditors.DateEdit();
            this.txtTipoDocumentoContratadoSol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNumDocumentoContratadoSol = new DevExpress.XtraEditors.ButtonEdit();
            this.txtNomeContratadoSol = new DevExpress.XtraEditors.TextEdit();
            this.gluSiglaConselhoProfissional = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CONSELHO_PROFISSIONAL = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNumConselhoProfissionalSol = new DevExpress.XtraEditors.TextEdit();
            this.gluCBOSProfissionalSol = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CODIGO_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.sCodigoCBOSSolGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUFProfissionaSolicitante = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
            this.bteNomeContratadoExec = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtendimentoRN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TabControlPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tab_DadosGuia = new DevExpress.XtraTab.XtraTabPage();
            this.sNomeProfissionalSolGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.TSW_Profissionais = new System.Windows.Forms.BindingSource(this.components);
            this.Grid_prof = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeProfissionais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sNomePlanoGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Grid_plano = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomePlano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tab_Procedimentos = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riGridLookUpEdit_OPM = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coliControleOTP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliControlePRT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoOrtesesProteses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoOrtesesProteses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsAutorizacaoPrevia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsFaturamentoLiberado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnValorMonetario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.chkUtilizarBiometria = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Voltar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_EnviarSolicitacaoProcedimentos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coliQuantidadeSolicitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridLookUpEdit_procedimentos = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.DM_Procedimento = new System.Windows.Forms.BindingSource(this.components);
            this.GridView_procedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliStatusSolicitacaoProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBiometria = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabbedControlGroup_ProcOPM = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tab_SituacaoAutorizacao = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sCodFontePagadoraTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblStatusSolicitacao = new DevExpress.XtraEditors.LabelControl();
            this.btnComplementarGuia = new DevExpress.XtraEditors.SimpleButton();
            this.txtNumGuiaPrestadorAbaAutorizacao = new DevExpress.XtraEditors.TextEdit();
            this.dDataHoraSolicitacaoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtSenhaAutorizacao = new DevExpress.XtraEditors.TextEdit();
            this.btnConsultarStatus = new DevExpress.XtraEditors.SimpleButton();
            this.grvMotivosNegativa = new DevExpress.XtraGrid.GridControl();
            this.bsGlosasGuia = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coliStatusSolicitacaoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtValidadeSenha = new DevExpress.XtraEditors.TextEdit();
            this.sNomeContratadoExecTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroDocumentoExecTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sTipoDocumentoExecTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNomeBeneficiarioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroCarteiraTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.btnNovaSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirSolicitacao = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup24 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupProcedimentos_e_OPMs = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCmb_procStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.situacao_GlozaImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_VALIDADE_CARTEIRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaSADT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaSolicitacaoProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_SIM_NAO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodOperadoraContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumeroCarteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalSolicitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaraterAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CARATER_ATENDIMENTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiarioCNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataSolicitacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataSolicitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumentoContratadoSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluSiglaConselhoProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumConselhoProfissionalSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOSProfissionalSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CODIGO_CBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoCBOSSolGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUFProfissionaSolicitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNomeContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtendimentoRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPrincipal)).BeginInit();
            this.TabControlPrincipal.SuspendLayout();
            this.tab_DadosGuia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_plano)).BeginInit();
            this.tab_Procedimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGridLookUpEdit_OPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarBiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLookUpEdit_procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBiometria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup_ProcOPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.tab_SituacaoAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodFontePagadoraTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestadorAbaAutorizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataHoraSolicitacaoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAutorizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMotivosNegativa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGlosasGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidadeSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeContratadoExecTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroDocumentoExecTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sTipoDocumentoExecTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeBeneficiarioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroCarteiraTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupProcedimentos_e_OPMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoGlosa1,
            this.colsDescricaoGlosa1});
            this.gridView5.GridControl = this.grvProcedimentos;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsCustomization.AllowFilter = false;
            this.gridView5.OptionsCustomization.AllowGroup = false;
            this.gridView5.OptionsMenu.EnableColumnMenu = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.ViewCaption = "Glosas do Procedimento";
            // 
            // colsCodigoGlosa1
            // 
            this.colsCodigoGlosa1.Caption = "Código Glosa";
            this.colsCodigoGlosa1.FieldName = "sCodigoGlosa";
            this.colsCodigoGlosa1.Name = "colsCodigoGlosa1";
            this.colsCodigoGlosa1.OptionsColumn.ReadOnly = true;
            this.colsCodigoGlosa1.Visible = true;
            this.colsCodigoGlosa1.VisibleIndex = 0;
            this.colsCodigoGlosa1.Width = 125;
            // 
            // colsDescricaoGlosa1
            // 
            this.colsDescricaoGlosa1.Caption = "Descrição Glosa";
            this.colsDescricaoGlosa1.FieldName = "sDescricaoGlosa";
            this.colsDescricaoGlosa1.Name = "colsDescricaoGlosa1";
            this.colsDescricaoGlosa1.OptionsColumn.ReadOnly = true;
            this.colsDescricaoGlosa1.Visible = true;
            this.colsDescricaoGlosa1.VisibleIndex = 1;
            this.colsDescricaoGlosa1.Width = 929;
            // 
            // grvProcedimentos
            // 
            this.grvProcedimentos.Cursor = System.Windows.Forms.Cursors.Default;
            this.grvProcedimentos.DataSource = this.bsProcedimentos;
            gridLevelNode1.LevelTemplate = this.gridView5;
            gridLevelNode1.RelationName = "lstMotivosNegativa";
            this.grvProcedimentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grvProcedimentos.Location = new System.Drawing.Point(9, 338);
            this.grvProcedimentos.MainView = this.gridView3;
            this.grvProcedimentos.MinimumSize = new System.Drawing.Size(0, 50);
            this.grvProcedimentos.Name = "grvProcedimentos";
            this.grvProcedimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.ImgCmb_procStatus});
            this.grvProcedimentos.Size = new System.Drawing.Size(960, 169);
            this.grvProcedimentos.TabIndex = 84;
            this.grvProcedimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.gridView1,
            this.gridView5});
            // 
            // bsProcedimentos
            // 
            this.bsProcedimentos.DataSource = typeof(Dominio.Models.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00);
            // 
            // gridView3
            // 
            this.gridView3.ChildGridLevelName = "gridView5";
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatusProc,
            this.colsCodigoProcedimento2,
            this.colsCodigoTabela2,
            this.colsDescricaoProcedimento2,
            this.coliQuantidadeSolicitada1,
            this.coliQtdAutorizada});
            this.gridView3.GridControl = this.grvProcedimentos;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colStatusProc
            // 
            this.colStatusProc.Caption = "Glosas / Situação";
            this.colStatusProc.ColumnEdit = this.ImgCmb_procStatus;
            this.colStatusProc.FieldName = "iStatusSolicitacaoProc";
            this.colStatusProc.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colStatusProc.Name = "colStatusProc";
            this.colStatusProc.OptionsColumn.ReadOnly = true;
            this.colStatusProc.Visible = true;
            this.colStatusProc.VisibleIndex = 0;
            this.colStatusProc.Width = 105;
            // 
            // ImgCmb_procStatus
            // 
            this.ImgCmb_procStatus.AutoHeight = false;
            this.ImgCmb_procStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.ImgCmb_procStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Autorizado", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Em Análise", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Negado", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Erro", 8, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pendente", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cancelada", 9, 5)});
            this.ImgCmb_procStatus.Name = "ImgCmb_procStatus";
            this.ImgCmb_procStatus.SmallImages = this.lstImagens;
            // 
            // lstImagens
            // 
            this.lstImagens.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.lstImagens.TransparentColor = System.Drawing.Color.Transparent;
            this.lstImagens.Images.SetKeyName(0, "PENDENTE_AUTORIZACAO_16.png");
            this.lstImagens.Images.SetKeyName(1, "procedimento_Autorizado.png");
            this.lstImagens.Images.SetKeyName(2, "EM_ANALISE_16.png");
            this.lstImagens.Images.SetKeyName(3, "procedimento_Negado.png");
            this.lstImagens.Images.SetKeyName(4, "ERRO_AUTORIZACAO_16.png");
            this.lstImagens.Images.SetKeyName(5, "cancel2.png");
            // 
            // colsCodigoProcedimento2
            // 
            this.colsCodigoProcedimento2.Caption = "Código Procedimento";
            this.colsCodigoProcedimento2.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento2.Name = "colsCodigoProcedimento2";
            this.colsCodigoProcedimento2.OptionsColumn.ReadOnly = true;
            this.colsCodigoProcedimento2.Visible = true;
            this.colsCodigoProcedimento2.VisibleIndex = 1;
            this.colsCodigoProcedimento2.Width = 118;
            // 
            // colsCodigoTabela2
            // 
            this.colsCodigoTabela2.Caption = "Tabela";
            this.colsCodigoTabela2.FieldName = "sCodigoTabela";
            this.colsCodigoTabela2.Name = "colsCodigoTabela2";
            this.colsCodigoTabela2.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela2.Visible = true;
            this.colsCodigoTabela2.VisibleIndex = 2;
            this.colsCodigoTabela2.Width = 49;
            // 
            // colsDescricaoProcedimento2
            // 
            this.colsDescricaoProcedimento2.Caption = "Descrição Procedimento";
            this.colsDescricaoProcedimento2.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento2.Name = "colsDescricaoProcedimento2";
            this.colsDescricaoProcedimento2.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento2.Visible = true;
            this.colsDescricaoProcedimento2.VisibleIndex = 3;
            this.colsDescricaoProcedimento2.Width = 375;
            // 
            // coliQuantidadeSolicitada1
            // 
            this.coliQuantidadeSolicitada1.Caption = "Qtd. Solicitada";
            this.coliQuantidadeSolicitada1.FieldName = "iQuantidadeSolicitada";
            this.coliQuantidadeSolicitada1.Name = "coliQuantidadeSolicitada1";
            this.coliQuantidadeSolicitada1.OptionsColumn.ReadOnly = true;
            this.coliQuantidadeSolicitada1.Visible = true;
            this.coliQuantidadeSolicitada1.VisibleIndex = 4;
            this.coliQuantidadeSolicitada1.Width = 96;
            // 
            // coliQtdAutorizada
            // 
            this.coliQtdAutorizada.Caption = "Qtd. Autorizada";
            this.coliQtdAutorizada.FieldName = "iQuantidadeAutorizada";
            this.coliQtdAutorizada.Name = "coliQtdAutorizada";
            this.coliQtdAutorizada.OptionsColumn.ReadOnly = true;
            this.coliQtdAutorizada.Visible = true;
            this.coliQtdAutorizada.VisibleIndex = 5;
            this.coliQtdAutorizada.Width = 103;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grvProcedimentos;
            this.gridView1.Name = "gridView1";
            // 
            // situacao_GlozaImageComboBox
            // 
            this.situacao_GlozaImageComboBox.AutoHeight = false;
            this.situacao_GlozaImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.situacao_GlozaImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Autorizado", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Em Análise", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Negado", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Erro", 6, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pendente", 0, 2)});
            this.situacao_GlozaImageComboBox.Name = "situacao_GlozaImageComboBox";
            this.situacao_GlozaImageComboBox.ReadOnly = true;
            this.situacao_GlozaImageComboBox.SmallImages = this.lstImagens;
            // 
            // DM_VALIDADE_CARTEIRA
            // 
            this.DM_VALIDADE_CARTEIRA.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lueAtendimentoRN
            // 
            this.lueAtendimentoRN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sAtendimentoRN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueAtendimentoRN.Location = new System.Drawing.Point(790, 139);
            this.lueAtendimentoRN.Name = "lueAtendimentoRN";
            this.lueAtendimentoRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAtendimentoRN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueAtendimentoRN.Properties.DataSource = this.DM_SIM_NAO;
            this.lueAtendimentoRN.Properties.DisplayMember = "Descricao";
            this.lueAtendimentoRN.Properties.NullText = "";
            this.lueAtendimentoRN.Properties.ValueMember = "Codigo";
            this.lueAtendimentoRN.Size = new System.Drawing.Size(179, 20);
            this.lueAtendimentoRN.StyleController = this.layoutControl2;
            this.lueAtendimentoRN.TabIndex = 73;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.lueAtendimentoRN, conditionValidationRule1);
            // 
            // bsGuiaSolicitacaoProcedimentos
            // 
            this.bsGuiaSolicitacaoProcedimentos.DataSource = typeof(Dominio.Models.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00);
            // 
            // DM_SIM_NAO
            // 
            this.DM_SIM_NAO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.txtCodCNESContratadoExec);
            this.layoutControl2.Controls.Add(this.txtCodOperadoraContratadoExec);
            this.layoutControl2.Controls.Add(this.lueAtendimentoRN);
            this.layoutControl2.Controls.Add(this.btnNumeroCarteira);
            this.layoutControl2.Controls.Add(this.txtNomeProfissionalSolicitante);
            this.layoutControl2.Controls.Add(this.btn_Avancar);
            this.layoutControl2.Controls.Add(this.simpleButton3);
            this.layoutControl2.Controls.Add(this.simpleButton2);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Controls.Add(this.txtRegistroANS);
            this.layoutControl2.Controls.Add(this.txtNumeroGuiaPrincipal);
            this.layoutControl2.Controls.Add(this.txtNumeroGuiaPrestador);
            this.layoutControl2.Controls.Add(this.lueCaraterAtendimento);
            this.layoutControl2.Controls.Add(this.memoExEdit1);
            this.layoutControl2.Controls.Add(this.txtNomeBeneficiario);
            this.layoutControl2.Controls.Add(this.txtBeneficiarioCNS);
            this.layoutControl2.Controls.Add(this.dteDataSolicitacao);
            this.layoutControl2.Controls.Add(this.txtTipoDocumentoContratadoSol);
            this.layoutControl2.Controls.Add(this.txtNumDocumentoContratadoSol);
            this.layoutControl2.Controls.Add(this.txtNomeContratadoSol);
            this.layoutControl2.Controls.Add(this.gluSiglaConselhoProfissional);
            this.layoutControl2.Controls.Add(this.txtNumConselhoProfissionalSol);
            this.layoutControl2.Controls.Add(this.gluCBOSProfissionalSol);
            this.layoutControl2.Controls.Add(this.txtUFProfissionaSolicitante);
            this.layoutControl2.Controls.Add(this.bteNomeContratadoExec);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(933, 167, 432, 487);
            this.layoutControl2.Root = this.layoutControlGroup16;
            this.layoutControl2.Size = new System.Drawing.Size(978, 554);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtCodCNESContratadoExec
            // 
            this.txtCodCNESContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sCNESContratadoExe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCNESContratadoExec.Location = new System.Drawing.Point(819, 409);
            this.txtCodCNESContratadoExec.Name = "txtCodCNESContratadoExec";
            this.txtCodCNESContratadoExec.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCodCNESContratadoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodCNESContratadoExec.Properties.MaxLength = 7;
            this.txtCodCNESContratadoExec.Size = new System.Drawing.Size(150, 20);
            this.txtCodCNESContratadoExec.StyleController = this.layoutControl2;
            this.txtCodCNESContratadoExec.TabIndex = 76;
            // 
            // txtCodOperadoraContratadoExec
            // 
            this.txtCodOperadoraContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sCodigoExecutantenaOperadoraExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodOperadoraContratadoExec.Enabled = false;
            this.txtCodOperadoraContratadoExec.Location = new System.Drawing.Point(9, 409);
            this.txtCodOperadoraContratadoExec.Name = "txtCodOperadoraContratadoExec";
            this.txtCodOperadoraContratadoExec.Properties.MaxLength = 14;
            this.txtCodOperadoraContratadoExec.Size = new System.Drawing.Size(151, 20);
            this.txtCodOperadoraContratadoExec.StyleController = this.layoutControl2;
            this.txtCodOperadoraContratadoExec.TabIndex = 74;
            this.txtCodOperadoraContratadoExec.Tag = "1";
            // 
            // btnNumeroCarteira
            // 
            this.btnNumeroCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnNumeroCarteira.Location = new System.Drawing.Point(9, 139);
            this.btnNumeroCarteira.Name = "btnNumeroCarteira";
            this.btnNumeroCarteira.Properties.Mask.BeepOnError = true;
            this.btnNumeroCarteira.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            this.btnNumeroCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btnNumeroCarteira.Properties.MaxLength = 20;
            this.btnNumeroCarteira.Size = new System.Drawing.Size(153, 20);
            this.btnNumeroCarteira.StyleController = this.layoutControl2;
            this.btnNumeroCarteira.TabIndex = 72;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.btnNumeroCarteira, conditionValidationRule2);
            this.btnNumeroCarteira.Leave += new System.EventHandler(this.btnNumeroCarteira_Leave);
            // 
            // txtNomeProfissionalSolicitante
            // 
            this.txtNomeProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNomeProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfissionalSolicitante.Location = new System.Drawing.Point(9, 275);
            this.txtNomeProfissionalSolicitante.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNomeProfissionalSolicitante.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNomeProfissionalSolicitante.Name = "txtNomeProfissionalSolicitante";
            this.txtNomeProfissionalSolicitante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, new System.Drawing.Bitmap(16, 16), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtNomeProfissionalSolicitante.Properties.Mask.EditMask = "[0-9a-zA-Z -().,:]{0,70}";
            this.txtNomeProfissionalSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomeProfissionalSolicitante.Properties.MaxLength = 70;
            this.txtNomeProfissionalSolicitante.Size = new System.Drawing.Size(428, 20);
            this.txtNomeProfissionalSolicitante.StyleController = this.layoutControl2;
            this.txtNomeProfissionalSolicitante.TabIndex = 69;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
