namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaOdontologiaForm_TISS_3_01_00
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.bAlteracaoTecidoMole = new System.Windows.Forms.CheckBox();
            this.bsGuiaOdontologia = new System.Windows.Forms.BindingSource(this.components);
            this.bDoencaPeriodontal1 = new System.Windows.Forms.CheckBox();
            this.sNumeroCarteira = new DevExpress.XtraEditors.ButtonEdit();
            this.sUFProfissionalSol = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
            this.sAtendimentoRN = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_SimNao = new System.Windows.Forms.BindingSource(this.components);
            this.sUFProfissionalExec_Segundo = new DevExpress.XtraEditors.LookUpEdit();
            this.sUFProfissionalExec_Primeiro = new DevExpress.XtraEditors.LookUpEdit();
            this.sTipoFaturamento = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TipoFaturamento = new System.Windows.Forms.BindingSource(this.components);
            this.sTipoAtendimento = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TipoAtendimento = new System.Windows.Forms.BindingSource(this.components);
            this.sNomeTitular = new DevExpress.XtraEditors.TextEdit();
            this.cancelarBtn = new DevExpress.XtraEditors.SimpleButton();
            this.incluirBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsGuiaOdontologia_Dentes = new System.Windows.Forms.BindingSource(this.components);
            this.gwDentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsElementoDentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_Dente = new System.Windows.Forms.BindingSource(this.components);
            this.colsCondicaoClinica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_CondicaoClinica = new System.Windows.Forms.BindingSource(this.components);
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.bsGuiaOdontologia_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodProcedimentosGridLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.DM_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsTipoDenteRegiao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sTipoDenteLue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_DOMINIO = new System.Windows.Forms.BindingSource(this.components);
            this.colsBtnDenteRegiao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDenteRegiao = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colsFace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sFaceRepLue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_FACE = new System.Windows.Forms.BindingSource(this.components);
            this.coliQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colcQuantidadeUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colcValorProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorFranquia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colbAutorizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldDataRealizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.lueDente = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cmbTipoDente = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lueRegiao = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_Regiao = new System.Windows.Forms.BindingSource(this.components);
            this.sNomeProfissionalSol = new DevExpress.XtraEditors.ButtonEdit();
            this.sCROProfissionalSol = new DevExpress.XtraEditors.TextEdit();
            this.sNomeProfissionalExec_Primeiro = new DevExpress.XtraEditors.ButtonEdit();
            this.sCodProfissionalExec_Primeiro = new DevExpress.XtraEditors.TextEdit();
            this.sCROProfissionalExec_Primeiro = new DevExpress.XtraEditors.TextEdit();
            this.sCodCNESExec_Primeiro = new DevExpress.XtraEditors.TextEdit();
            this.sCROProfissionalExec_Segundo = new DevExpress.XtraEditors.TextEdit();
            this.sNomeProfissionalExec_Segundo = new DevExpress.XtraEditors.ButtonEdit();
            this.cValorTotalFranquia = new DevExpress.XtraEditors.TextEdit();
            this.dDataTerminoTratamento = new DevExpress.XtraEditors.DateEdit();
            this.cQuantidadeTotalUS = new DevExpress.XtraEditors.TextEdit();
            this.cValorTotalProcedimentos = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroCNS = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroTelefone = new DevExpress.XtraEditors.TextEdit();
            this.sNomeEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.sNomeBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.sPlanoBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaReferenciada = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaAnexo = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaOperadora_OdontoInicial = new DevExpress.XtraEditors.TextEdit();
            this.sObervacaoSituacaoInicial = new DevExpress.XtraEditors.MemoEdit();
            this.sObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.iNumeroLote = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaPrestador = new DevExpress.XtraEditors.TextEdit();
            this.sNumeroGuiaOperadora = new DevExpress.XtraEditors.TextEdit();
            this.dDataValidadeSenha = new DevExpress.XtraEditors.DateEdit();
            this.sSenhaAutorizacao = new DevExpress.XtraEditors.TextEdit();
            this.dDataAutorizacao = new DevExpress.XtraEditors.DateEdit();
            this.sNumeroGuiaPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.sRegistroANS = new DevExpress.XtraEditors.TextEdit();
            this.sCBOSProfissionalSol = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Código = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Descrição = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sCBOSProfissionalExec_Segundo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bDoencaPeriodontal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPrincipalGuiaOdontologia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TabDetailsOdontologia = new DevExpress.XtraLayout.TabbedControlGroup();
            this.formProcedimentosCtg = new DevExpress.XtraLayout.LayoutControlGroup();
            this.procedimentosGtg = new DevExpress.XtraLayout.LayoutControlItem();
            this.odontoInicialCtg = new DevExpress.XtraLayout.LayoutControlGroup();
            this.formOdontoInicialCtg = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sNumeroGuiaAnexol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.observacoesCtg = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.vpGuiaOdontologia = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.TSW_Profissionais = new System.Windows.Forms.BindingSource(this.components);
            this.vpDenteInicial = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.gluNomeProfissional = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewProfissionais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeProfissionais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluNomeProfissional1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtNomeSocial = new DevExpress.XtraEditors.TextEdit();
            this.lciNomeSocial = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaOdontologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroCarteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFProfissionalSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sAtendimentoRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_SimNao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFProfissionalExec_Segundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFProfissionalExec_Primeiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sTipoFaturamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoFaturamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sTipoAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeTitular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaOdontologia_Dentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwDentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Dente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CondicaoClinica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaOdontologia_Procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodProcedimentosGridLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sTipoDenteLue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_DOMINIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDenteRegiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sFaceRepLue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_FACE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRegiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Regiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCROProfissionalSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExec_Primeiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodProfissionalExec_Primeiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCROProfissionalExec_Primeiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodCNESExec_Primeiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCROProfissionalExec_Segundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExec_Segundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cValorTotalFranquia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataTerminoTratamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataTerminoTratamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cQuantidadeTotalUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cValorTotalProcedimentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroCNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sPlanoBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaReferenciada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaAnexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaOperadora_OdontoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sObervacaoSituacaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iNumeroLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaOperadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataValidadeSenha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataValidadeSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSenhaAutorizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataAutorizacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataAutorizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sRegistroANS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCBOSProfissionalSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCBOSProfissionalExec_Segundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bDoencaPeriodontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuiaOdontologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabDetailsOdontologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formProcedimentosCtg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedimentosGtg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odontoInicialCtg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formOdontoInicialCtg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroGuiaAnexol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.observacoesCtg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaOdontologia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpDenteInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissional1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeSocial)).BeginInit();
            this.SuspendLayout();
            // 
            // _layoutControl
            // 
            this._layoutControl.Controls.Add(this.bAlteracaoTecidoMole);
            this._layoutControl.Controls.Add(this.bDoencaPeriodontal1);
            this._layoutControl.Controls.Add(this.sNumeroCarteira);
            this._layoutControl.Controls.Add(this.sUFProfissionalSol);
            this._layoutControl.Controls.Add(this.sAtendimentoRN);
            this._layoutControl.Controls.Add(this.sUFProfissionalExec_Segundo);
            this._layoutControl.Controls.Add(this.sUFProfissionalExec_Primeiro);
            this._layoutControl.Controls.Add(this.sTipoFaturamento);
            this._layoutControl.Controls.Add(this.sTipoAtendimento);
            this._layoutControl.Controls.Add(this.sNomeTitular);
            this._layoutControl.Controls.Add(this.cancelarBtn);
            this._layoutControl.Controls.Add(this.incluirBtn);
            this._layoutControl.Controls.Add(this.gridControl1);
            this._layoutControl.Controls.Add(this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl);
            this._layoutControl.Controls.Add(this.sNomeProfissionalSol);
            this._layoutControl.Controls.Add(this.sCROProfissionalSol);
            this._layoutControl.Controls.Add(this.sNomeProfissionalExec_Primeiro);
            this._layoutControl.Controls.Add(this.sCodProfissionalExec_Primeiro);
            this._layoutControl.Controls.Add(this.sCROProfissionalExec_Primeiro);
            this._layoutControl.Controls.Add(this.sCodCNESExec_Primeiro);
            this._layoutControl.Controls.Add(this.sCROProfissionalExec_Segundo);
            this._layoutControl.Controls.Add(this.sNomeProfissionalExec_Segundo);
            this._layoutControl.Controls.Add(this.cValorTotalFranquia);
            this._layoutControl.Controls.Add(this.dDataTerminoTratamento);
            this._layoutControl.Controls.Add(this.cQuantidadeTotalUS);
            this._layoutControl.Controls.Add(this.cValorTotalProcedimentos);
            this._layoutControl.Controls.Add(this.sNumeroCNS);
            this._layoutControl.Controls.Add(this.sNumeroTelefone);
            this._layoutControl.Controls.Add(this.sNomeEmpresa);
            this._layoutControl.Controls.Add(this.sNomeBeneficiario);
            this._layoutControl.Controls.Add(this.sPlanoBeneficiario);
            this._layoutControl.Controls.Add(this.sNumeroGuiaReferenciada);
            this._layoutControl.Controls.Add(this.sNumeroGuiaAnexo);
            this._layoutControl.Controls.Add(this.sNumeroGuiaOperadora_OdontoInicial);
            this._layoutControl.Controls.Add(this.sObervacaoSituacaoInicial);
            this._layoutControl.Controls.Add(this.sObservacao);
            this._layoutControl.Controls.Add(this.iNumeroLote);
            this._layoutControl.Controls.Add(this.sNumeroGuiaPrestador);
            this._layoutControl.Controls.Add(this.sNumeroGuiaOperadora);
            this._layoutControl.Controls.Add(this.dDataValidadeSenha);
            this._layoutControl.Controls.Add(this.sSenhaAutorizacao);
            this._layoutControl.Controls.Add(this.dDataAutorizacao);
            this._layoutControl.Controls.Add(this.sNumeroGuiaPrincipal);
            this._layoutControl.Controls.Add(this.sRegistroANS);
            this._layoutControl.Controls.Add(this.sCBOSProfissionalSol);
            this._layoutControl.Controls.Add(this.sCBOSProfissionalExec_Segundo);
            this._layoutControl.Controls.Add(this.bDoencaPeriodontal);
            this._layoutControl.Controls.Add(this.txtNomeSocial);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem56});
            this._layoutControl.Location = new System.Drawing.Point(0, 30);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 214, 250, 350);
            this._layoutControl.Root = this.lcPrincipalGuiaOdontologia;
            this._layoutControl.Size = new System.Drawing.Size(1315, 614);
            this._layoutControl.TabIndex = 1;
            this._layoutControl.Text = "layoutControl1";
            // 
            // bAlteracaoTecidoMole
            // 
            this.bAlteracaoTecidoMole.BackColor = System.Drawing.SystemColors.Info;
            this.bAlteracaoTecidoMole.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsGuiaOdontologia, "bAlteracaoTecidoMole", true));
            this.bAlteracaoTecidoMole.Location = new System.Drawing.Point(609, 518);
            this.bAlteracaoTecidoMole.Name = "bAlteracaoTecidoMole";
            this.bAlteracaoTecidoMole.Size = new System.Drawing.Size(140, 20);
            this.bAlteracaoTecidoMole.TabIndex = 143;
            this.bAlteracaoTecidoMole.Text = "Alt. Tecido Mole";
            this.bAlteracaoTecidoMole.UseVisualStyleBackColor = false;
            // 
            // bsGuiaOdontologia
            // 
            this.bsGuiaOdontologia.DataSource = typeof(Dominio.Models.GUIA_GO_GuiaOdontologia_TISS_3_02_00);
            // 
            // bDoencaPeriodontal1
            // 
            this.bDoencaPeriodontal1.BackColor = System.Drawing.SystemColors.Info;
            this.bDoencaPeriodontal1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsGuiaOdontologia, "bDoencaPeriodontal", true));
            this.bDoencaPeriodontal1.Location = new System.Drawing.Point(465, 518);
            this.bDoencaPeriodontal1.Name = "bDoencaPeriodontal1";
            this.bDoencaPeriodontal1.Size = new System.Drawing.Size(140, 20);
            this.bDoencaPeriodontal1.TabIndex = 142;
            this.bDoencaPeriodontal1.Text = "Doenca Periodontal";
            this.bDoencaPeriodontal1.UseVisualStyleBackColor = false;
            // 
            // sNumeroCarteira
            // 
            this.sNumeroCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroCarteira.Location = new System.Drawing.Point(9, 113);
            this.sNumeroCarteira.Name = "sNumeroCarteira";
            this.sNumeroCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.sNumeroCarteira.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            this.sNumeroCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroCarteira.Properties.MaxLength = 20;
            this.sNumeroCarteira.Size = new System.Drawing.Size(166, 22);
            this.sNumeroCarteira.StyleController = this._layoutControl;
            this.sNumeroCarteira.TabIndex = 141;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sNumeroCarteira, conditionValidationRule1);
            this.sNumeroCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sNumeroCarteira_ButtonClick);
            this.sNumeroCarteira.Leave += new System.EventHandler(this.sNumeroCarteira_Leave);
            // 
            // sUFProfissionalSol
            // 
            this.sUFProfissionalSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sUFProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sUFProfissionalSol.Location = new System.Drawing.Point(1030, 283);
            this.sUFProfissionalSol.Name = "sUFProfissionalSol";
            this.sUFProfissionalSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sUFProfissionalSol.Properties.Appearance.Options.UseBackColor = true;
            this.sUFProfissionalSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sUFProfissionalSol.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Descrição", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sUFProfissionalSol.Properties.DataSource = this.DM_UF;
            this.sUFProfissionalSol.Properties.DisplayMember = "Termo";
            this.sUFProfissionalSol.Properties.NullText = "";
            this.sUFProfissionalSol.Properties.ValueMember = "Codigo";
            this.sUFProfissionalSol.Size = new System.Drawing.Size(81, 20);
            this.sUFProfissionalSol.StyleController = this._layoutControl;
            this.sUFProfissionalSol.TabIndex = 140;
            this.sUFProfissionalSol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sUFProfissionalSol_KeyDown);
            // 
            // DM_UF
            // 
            this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sAtendimentoRN
            // 
            this.sAtendimentoRN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sAtendimentoRN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sAtendimentoRN.Location = new System.Drawing.Point(1185, 115);
            this.sAtendimentoRN.Name = "sAtendimentoRN";
            this.sAtendimentoRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sAtendimentoRN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sAtendimentoRN.Properties.DataSource = this.DM_SimNao;
            this.sAtendimentoRN.Properties.DisplayMember = "Descricao";
            this.sAtendimentoRN.Properties.NullText = "";
            this.sAtendimentoRN.Properties.ValueMember = "Codigo";
            this.sAtendimentoRN.Size = new System.Drawing.Size(104, 20);
            this.sAtendimentoRN.StyleController = this._layoutControl;
            this.sAtendimentoRN.TabIndex = 138;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sAtendimentoRN, conditionValidationRule2);
            // 
            // DM_SimNao
            // 
            this.DM_SimNao.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sUFProfissionalExec_Segundo
            // 
            this.sUFProfissionalExec_Segundo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sUFProfissionalExec_Segundo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sUFProfissionalExec_Segundo.Location = new System.Drawing.Point(1034, 407);
            this.sUFProfissionalExec_Segundo.Name = "sUFProfissionalExec_Segundo";
            this.sUFProfissionalExec_Segundo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sUFProfissionalExec_Segundo.Properties.Appearance.Options.UseBackColor = true;
            this.sUFProfissionalExec_Segundo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sUFProfissionalExec_Segundo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Descrição", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sUFProfissionalExec_Segundo.Properties.DataSource = this.DM_UF;
            this.sUFProfissionalExec_Segundo.Properties.DisplayMember = "Termo";
            this.sUFProfissionalExec_Segundo.Properties.NullText = "";
            this.sUFProfissionalExec_Segundo.Properties.ValueMember = "Codigo";
            this.sUFProfissionalExec_Segundo.Size = new System.Drawing.Size(81, 20);
            this.sUFProfissionalExec_Segundo.StyleController = this._layoutControl;
            this.sUFProfissionalExec_Segundo.TabIndex = 137;
            this.sUFProfissionalExec_Segundo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sUFProfissionalExec_Segundo_KeyDown);
            // 
            // sUFProfissionalExec_Primeiro
            // 
            this.sUFProfissionalExec_Primeiro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sUFProfissionalExec_Primeiro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sUFProfissionalExec_Primeiro.Location = new System.Drawing.Point(1032, 346);
            this.sUFProfissionalExec_Primeiro.Name = "sUFProfissionalExec_Primeiro";
            this.sUFProfissionalExec_Primeiro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sUFProfissionalExec_Primeiro.Properties.Appearance.Options.UseBackColor = true;
            this.sUFProfissionalExec_Primeiro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sUFProfissionalExec_Primeiro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Descrição", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sUFProfissionalExec_Primeiro.Properties.DataSource = this.DM_UF;
            this.sUFProfissionalExec_Primeiro.Properties.DisplayMember = "Termo";
            this.sUFProfissionalExec_Primeiro.Properties.NullText = "";
            this.sUFProfissionalExec_Primeiro.Properties.ValueMember = "Codigo";
            this.sUFProfissionalExec_Primeiro.Size = new System.Drawing.Size(81, 20);
            this.sUFProfissionalExec_Primeiro.StyleController = this._layoutControl;
            this.sUFProfissionalExec_Primeiro.TabIndex = 136;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sUFProfissionalExec_Primeiro, conditionValidationRule3);
            // 
            // sTipoFaturamento
            // 
            this.sTipoFaturamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sTipoFaturamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sTipoFaturamento.Location = new System.Drawing.Point(371, 733);
            this.sTipoFaturamento.Name = "sTipoFaturamento";
            this.sTipoFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sTipoFaturamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sTipoFaturamento.Properties.DataSource = this.DM_TipoFaturamento;
            this.sTipoFaturamento.Properties.DisplayMember = "Descricao";
            this.sTipoFaturamento.Properties.NullText = "";
            this.sTipoFaturamento.Properties.ValueMember = "Codigo";
            this.sTipoFaturamento.Size = new System.Drawing.Size(186, 20);
            this.sTipoFaturamento.StyleController = this._layoutControl;
            this.sTipoFaturamento.TabIndex = 133;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sTipoFaturamento, conditionValidationRule4);
            // 
            // DM_TipoFaturamento
            // 
            this.DM_TipoFaturamento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sTipoAtendimento
            // 
            this.sTipoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sTipoAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sTipoAtendimento.Location = new System.Drawing.Point(183, 733);
            this.sTipoAtendimento.Name = "sTipoAtendimento";
            this.sTipoAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sTipoAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sTipoAtendimento.Properties.DataSource = this.DM_TipoAtendimento;
            this.sTipoAtendimento.Properties.DisplayMember = "Descricao";
            this.sTipoAtendimento.Properties.NullText = "";
            this.sTipoAtendimento.Properties.ValueMember = "Codigo";
            this.sTipoAtendimento.Size = new System.Drawing.Size(184, 20);
            this.sTipoAtendimento.StyleController = this._layoutControl;
            this.sTipoAtendimento.TabIndex = 132;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sTipoAtendimento, conditionValidationRule5);
            // 
            // DM_TipoAtendimento
            // 
            this.DM_TipoAtendimento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sNomeTitular
            // 
            this.sNomeTitular.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeTitular", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeTitular.Location = new System.Drawing.Point(351, 199);
            this.sNomeTitular.Name = "sNomeTitular";
            this.sNomeTitular.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNomeTitular.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeTitular.Properties.MaxLength = 70;
            this.sNomeTitular.Size = new System.Drawing.Size(404, 20);
            this.sNomeTitular.StyleController = this._layoutControl;
            this.sNomeTitular.TabIndex = 125;
            // 
            // cancelarBtn
            // 
            this.cancelarBtn.Image = global::APCONTA_.Properties.Resources.cancelar;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
