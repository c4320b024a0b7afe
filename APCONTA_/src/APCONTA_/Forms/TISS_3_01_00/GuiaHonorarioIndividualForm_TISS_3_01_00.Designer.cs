namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.txtNumDocumentoLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.bsGuiaHonorarioIndividual = new System.Windows.Forms.BindingSource(this.components);
            this.txtCodCNESContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.sNomeProfissionalExecGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Grid_prof = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeProfissionais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tab_Procedimentos = new DevExpress.XtraTab.XtraTabControl();
            this.TabProcedimentos = new DevExpress.XtraTab.XtraTabPage();
            this.lcTeste = new DevExpress.XtraLayout.LayoutControl();
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl = new DevExpress.XtraGrid.GridControl();
            this.bsProcedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProcedimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueCodigoProcedimento = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.DM_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.edtCodigoProcedimentoLookUp_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsValor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtQuantidade = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colsCodigoViaAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_ViaAcesso = new System.Windows.Forms.BindingSource(this.components);
            this.colsCodigoTecnicaUtilizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_TecnicaUtilizada = new System.Windows.Forms.BindingSource(this.components);
            this.colcPercentualRedAcresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtValorUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldDataProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.coldHoraInicioProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldHoraFinalProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtQuantidadeProcedimento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TabProfissionais = new DevExpress.XtraTab.XtraTabPage();
            this.lcProcedimentosProfissionais = new DevExpress.XtraLayout.LayoutControl();
            this.grvProcedimentosProfissionais = new DevExpress.XtraGrid.GridControl();
            this.bsProfissionais = new System.Windows.Forms.BindingSource(this.components);
            this.grvListaProfissionais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsGrauPart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_GrauPart = new System.Windows.Forms.BindingSource(this.components);
            this.colsCodigoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsNomeProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bteNomeProfissional = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colsConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_ConselhoProfissional = new System.Windows.Forms.BindingSource(this.components);
            this.colsNumeroConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueUF = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
            this.colsCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gluCBOS = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.DM_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lueCBOS = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gluProfissionais = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.DM_TSW_Profissionais = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescricaoProcedimentoAbaProfissionais = new DevExpress.XtraEditors.TextEdit();
            this.txtTabelaProcedimentoAbaProfissionais = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigoProcedimentoAbaProfissionais = new DevExpress.XtraEditors.TextEdit();
            this.dnProcedimentos = new DevExpress.XtraEditors.DataNavigator();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgProcedimentos_Profissionais = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgProfissionais = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtValorTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtTipoDocContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.lueAtendimentoRN = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_AtendimentoRN = new System.Windows.Forms.BindingSource(this.components);
            this.txtNumDocumentoContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.sNomePlanoGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.Grid_planos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNumLote = new DevExpress.XtraEditors.TextEdit();
            this.txtNumCarteiraBeneficiario = new DevExpress.XtraEditors.ButtonEdit();
            this.lcObservacoes = new DevExpress.XtraLayout.LayoutControl();
            this.txtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbTipoDocumentoLocalContratado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCodCNESLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeLocalContratado = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaSolicitacao = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaOperadora = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaPretador = new DevExpress.XtraEditors.TextEdit();
            this.dDataEmissaoGuia = new DevExpress.XtraEditors.DateEdit();
            this.txtRegistroANS = new DevExpress.XtraEditors.TextEdit();
            this.iControleGHISpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.dDataInicioFaturamento = new DevExpress.XtraEditors.DateEdit();
            this.dDataFimFaturamento = new DevExpress.XtraEditors.DateEdit();
            this.txtNomeSocial = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomeSocial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControle = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpHonorarioIndividual = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaHonorarioIndividual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Procedimentos)).BeginInit();
            this.Tab_Procedimentos.SuspendLayout();
            this.TabProcedimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcTeste)).BeginInit();
            this.lcTeste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodigoProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoProcedimentoLookUp_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ViaAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TecnicaUtilizada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantidadeProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.TabProfissionais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcProcedimentosProfissionais)).BeginInit();
            this.lcProcedimentosProfissionais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvProcedimentosProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvListaProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_GrauPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNomeProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluCBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TSW_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimentoAbaProfissionais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabelaProcedimentoAbaProfissionais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProcedimentoAbaProfissionais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProcedimentos_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_AtendimentoRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocumentoContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_planos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteiraBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacoes)).BeginInit();
            this.lcObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumentoLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeLocalContratado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaSolicitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPretador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataEmissaoGuia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataEmissaoGuia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleGHISpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataInicioFaturamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataInicioFaturamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataFimFaturamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataFimFaturamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpHonorarioIndividual)).BeginInit();
            this.SuspendLayout();
            // 
            // _layoutControl
            // 
            this._layoutControl.Controls.Add(this.txtNumDocumentoLocalContratado);
            this._layoutControl.Controls.Add(this.txtCodCNESContratadoExec);
            this._layoutControl.Controls.Add(this.sNomeProfissionalExecGridLookUpEdit);
            this._layoutControl.Controls.Add(this.Tab_Procedimentos);
            this._layoutControl.Controls.Add(this.txtValorTotal);
            this._layoutControl.Controls.Add(this.txtTipoDocContratadoExec);
            this._layoutControl.Controls.Add(this.txtNomeContratadoExec);
            this._layoutControl.Controls.Add(this.lueAtendimentoRN);
            this._layoutControl.Controls.Add(this.txtNumDocumentoContratadoExec);
            this._layoutControl.Controls.Add(this.txtSenha);
            this._layoutControl.Controls.Add(this.sNomePlanoGridLookUpEdit);
            this._layoutControl.Controls.Add(this.txtNumLote);
            this._layoutControl.Controls.Add(this.txtNumCarteiraBeneficiario);
            this._layoutControl.Controls.Add(this.lcObservacoes);
            this._layoutControl.Controls.Add(this.cbTipoDocumentoLocalContratado);
            this._layoutControl.Controls.Add(this.txtCodCNESLocalContratado);
            this._layoutControl.Controls.Add(this.txtNomeLocalContratado);
            this._layoutControl.Controls.Add(this.txtNumGuiaSolicitacao);
            this._layoutControl.Controls.Add(this.txtNomeBeneficiario);
            this._layoutControl.Controls.Add(this.txtNumGuiaOperadora);
            this._layoutControl.Controls.Add(this.txtNumGuiaPretador);
            this._layoutControl.Controls.Add(this.dDataEmissaoGuia);
            this._layoutControl.Controls.Add(this.txtRegistroANS);
            this._layoutControl.Controls.Add(this.iControleGHISpinEdit);
            this._layoutControl.Controls.Add(this.dDataInicioFaturamento);
            this._layoutControl.Controls.Add(this.dDataFimFaturamento);
            this._layoutControl.Controls.Add(this.txtNomeSocial);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem32,
            this.layoutControlItem2});
            this._layoutControl.Location = new System.Drawing.Point(0, 30);
            this._layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 200, 250, 350);
            this._layoutControl.OptionsView.AllowItemSkinning = false;
            this._layoutControl.OptionsView.DrawItemBorders = true;
            this._layoutControl.OptionsView.HighlightFocusedItem = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Size = new System.Drawing.Size(1148, 623);
            this._layoutControl.TabIndex = 152;
            this._layoutControl.Text = "Prestadores";
            // 
            // txtNumDocumentoLocalContratado
            // 
            this.txtNumDocumentoLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroDocumentoLocalContratado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocumentoLocalContratado.Location = new System.Drawing.Point(170, 201);
            this.txtNumDocumentoLocalContratado.Name = "txtNumDocumentoLocalContratado";
            this.txtNumDocumentoLocalContratado.Properties.Mask.EditMask = "[0-9]{1,14}";
            this.txtNumDocumentoLocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumDocumentoLocalContratado.Size = new System.Drawing.Size(161, 20);
            this.txtNumDocumentoLocalContratado.StyleController = this._layoutControl;
            this.txtNumDocumentoLocalContratado.TabIndex = 73;
            this.txtNumDocumentoLocalContratado.Leave += new System.EventHandler(this.txtNumDocLocalContratado_Leave);
            // 
            // bsGuiaHonorarioIndividual
            // 
            this.bsGuiaHonorarioIndividual.DataSource = typeof(Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00);
            // 
            // txtCodCNESContratadoExec
            // 
            this.txtCodCNESContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCodCNESContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCNESContratadoExec.Location = new System.Drawing.Point(981, 264);
            this.txtCodCNESContratadoExec.Name = "txtCodCNESContratadoExec";
            this.txtCodCNESContratadoExec.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCodCNESContratadoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodCNESContratadoExec.Properties.MaxLength = 7;
            this.txtCodCNESContratadoExec.Size = new System.Drawing.Size(157, 20);
            this.txtCodCNESContratadoExec.StyleController = this._layoutControl;
            this.txtCodCNESContratadoExec.TabIndex = 71;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtCodCNESContratadoExec, conditionValidationRule1);
            // 
            // sNomeProfissionalExecGridLookUpEdit
            // 
            this.sNomeProfissionalExecGridLookUpEdit.Location = new System.Drawing.Point(255, 423);
            this.sNomeProfissionalExecGridLookUpEdit.Name = "sNomeProfissionalExecGridLookUpEdit";
            this.sNomeProfissionalExecGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sNomeProfissionalExecGridLookUpEdit.Properties.MaxLength = 70;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.NullText = "";
            this.sNomeProfissionalExecGridLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(300, 0);
            this.sNomeProfissionalExecGridLookUpEdit.Properties.View = this.Grid_prof;
            this.sNomeProfissionalExecGridLookUpEdit.Size = new System.Drawing.Size(50, 20);
            this.sNomeProfissionalExecGridLookUpEdit.StyleController = this._layoutControl;
            this.sNomeProfissionalExecGridLookUpEdit.TabIndex = 58;
            // 
            // Grid_prof
            // 
            this.Grid_prof.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho,
            this.colsUFConselhoSigla,
            this.colsCodigoCBOS1});
            this.Grid_prof.DetailHeight = 300;
            this.Grid_prof.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_prof.Name = "Grid_prof";
            this.Grid_prof.OptionsCustomization.AllowColumnMoving = false;
            this.Grid_prof.OptionsCustomization.AllowColumnResizing = false;
            this.Grid_prof.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_prof.OptionsView.ColumnAutoWidth = false;
            this.Grid_prof.OptionsView.ShowAutoFilterRow = true;
            this.Grid_prof.OptionsView.ShowGroupPanel = false;
            this.Grid_prof.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsNomeProfissionais, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsNomeProfissionais
            // 
            this.colsNomeProfissionais.Caption = "Nome";
            this.colsNomeProfissionais.FieldName = "sNomeProfissionais";
            this.colsNomeProfissionais.Name = "colsNomeProfissionais";
            this.colsNomeProfissionais.Visible = true;
            this.colsNomeProfissionais.VisibleIndex = 0;
            this.colsNomeProfissionais.Width = 186;
            // 
            // colsConselhoSigla
            // 
            this.colsConselhoSigla.Caption = "Conselho";
            this.colsConselhoSigla.FieldName = "sConselhoSigla";
            this.colsConselhoSigla.Name = "colsConselhoSigla";
            this.colsConselhoSigla.Visible = true;
            this.colsConselhoSigla.VisibleIndex = 1;
            this.colsConselhoSigla.Width = 84;
            // 
            // colsNumeroConselho
            // 
            this.colsNumeroConselho.Caption = "Número";
            this.colsNumeroConselho.FieldName = "sNumeroConselho";
            this.colsNumeroConselho.Name = "colsNumeroConselho";
            this.colsNumeroConselho.Visible = true;
            this.colsNumeroConselho.VisibleIndex = 2;
            this.colsNumeroConselho.Width = 108;
            // 
            // colsUFConselhoSigla
            // 
            this.colsUFConselhoSigla.Caption = "UF";
            this.colsUFConselhoSigla.FieldName = "sUFConselhoSigla";
            this.colsUFConselhoSigla.Name = "colsUFConselhoSigla";
            this.colsUFConselhoSigla.Visible = true;
            this.colsUFConselhoSigla.VisibleIndex = 3;
            this.colsUFConselhoSigla.Width = 41;
            // 
            // colsCodigoCBOS1
            // 
            this.colsCodigoCBOS1.Caption = "CBOS";
            this.colsCodigoCBOS1.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS1.Name = "colsCodigoCBOS1";
            this.colsCodigoCBOS1.Visible = true;
            this.colsCodigoCBOS1.VisibleIndex = 4;
            this.colsCodigoCBOS1.Width = 84;
            // 
            // Tab_Procedimentos
            // 
            this.Tab_Procedimentos.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.Tab_Procedimentos.Location = new System.Drawing.Point(9, 316);
            this.Tab_Procedimentos.Name = "Tab_Procedimentos";
            this.Tab_Procedimentos.SelectedTabPage = this.TabProcedimentos;
            this.Tab_Procedimentos.Size = new System.Drawing.Size(1129, 250);
            this.Tab_Procedimentos.TabIndex = 70;
            this.Tab_Procedimentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabProcedimentos,
            this.TabProfissionais});
            this.Tab_Procedimentos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Tab_Procedimentos_SelectedPageChanged);
            // 
            // TabProcedimentos
            // 
            this.TabProcedimentos.Controls.Add(this.lcTeste);
            this.TabProcedimentos.Name = "TabProcedimentos";
            this.TabProcedimentos.Size = new System.Drawing.Size(1100, 244);
            this.TabProcedimentos.Text = "Procedimentos";
            // 
            // lcTeste
            // 
            this.lcTeste.Controls.Add(this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl);
            this.lcTeste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTeste.Location = new System.Drawing.Point(0, 0);
            this.lcTeste.Name = "lcTeste";
            this.lcTeste.Root = this.layoutControlGroup12;
            this.lcTeste.Size = new System.Drawing.Size(1100, 244);
            this.lcTeste.TabIndex = 27;
            this.lcTeste.Text = "layoutControl1";
            // 
            // gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl
            // 
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.CausesValidation = false;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.DataSource = this.bsProcedimentos;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Location = new System.Drawing.Point(12, 12);
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.MainView = this.gridViewProcedimentos;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Name = "gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl";
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5,
            this.repositoryItemDateEdit1,
            this.lueCodigoProcedimento,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTextEdit3,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemSpinEdit1,
            this.txtValorUnitario,
            this.repositoryItemTextEdit6,
            this.repositoryItemCalcEdit1,
            this.repositoryItemTextEdit7,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.txtQuantidadeProcedimento,
            this.repositoryItemSpinEdit2,
            this.repositoryItemTextEdit1,
            this.txtQuantidade});
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Size = new System.Drawing.Size(1076, 220);
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.TabIndex = 26;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            // 
            // bsProcedimentos
            // 
            this.bsProcedimentos.DataSource = typeof(Dominio.Models.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00);
            this.bsProcedimentos.CurrentChanged += new System.EventHandler(this.bsProcedimentos_CurrentChanged);
            this.bsProcedimentos.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsProcedimentos_ListChanged);
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento,
            this.colsCodigoTabela,
            this.colsDescricaoProcedimento,
            this.colcQuantidade,
            this.colsCodigoViaAcesso,
            this.colsCodigoTecnicaUtilizada,
            this.colcPercentualRedAcresc,
            this.colcValorUnitario,
            this.colcValorTotal,
            this.coldDataProcedimento,
            this.coldHoraInicioProcedimento,
            this.coldHoraFinalProcedimento});
            this.gridViewProcedimentos.CustomizationFormBounds = new System.Drawing.Rectangle(275, 275, 208, 189);
            this.gridViewProcedimentos.GridControl = this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoProcedimento, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewProcedimentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanged);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código";
            this.colsCodigoProcedimento.ColumnEdit = this.lueCodigoProcedimento;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 125;
            // 
            // lueCodigoProcedimento
            // 
            this.lueCodigoProcedimento.AutoHeight = false;
            this.lueCodigoProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodigoProcedimento.DataSource = this.DM_Procedimentos;
            this.lueCodigoProcedimento.DisplayMember = "sCodigoProcedimento";
            this.lueCodigoProcedimento.ImmediatePopup = true;
            this.lueCodigoProcedimento.Name = "lueCodigoProcedimento";
            this.lueCodigoProcedimento.NullText = "";
            this.lueCodigoProcedimento.PopupFormMinSize = new System.Drawing.Size(700, 0);
            this.lueCodigoProcedimento.ValueMember = "sCodigoProcedimento";
            this.lueCodigoProcedimento.View = this.edtCodigoProcedimentoLookUp_Grid;
            this.lueCodigoProcedimento.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCodigoProcedimento_Closed);
            this.lueCodigoProcedimento.Leave += new System.EventHandler(this.lueCodigoProcedimento_Leave);
            // 
            // DM_Procedimentos
            // 
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00);
            // 
            // edtCodigoProcedimentoLookUp_Grid
            // 
            this.edtCodigoProcedimentoLookUp_Grid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento1,
            this.colsCodigoTabela3,
            this.colsDescricaoProcedimento2,
            this.colsValor4});
            this.edtCodigoProcedimentoLookUp_Grid.DetailHeight = 500;
            this.edtCodigoProcedimentoLookUp_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.edtCodigoProcedimentoLookUp_Grid.Name = "edtCodigoProcedimentoLookUp_Grid";
            this.edtCodigoProcedimentoLookUp_Grid.OptionsCustomization.AllowFilter = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.AutoCalcPreviewLineCount = true;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ShowAutoFilterRow = true;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ShowGroupPanel = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ShowIndicator = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ShowPreview = true;
            // 
            // colsCodigoProcedimento1
            // 
            this.colsCodigoProcedimento1.Caption = "Código";
            this.colsCodigoProcedimento1.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento1.Name = "colsCodigoProcedimento1";
            this.colsCodigoProcedimento1.Visible = true;
            this.colsCodigoProcedimento1.VisibleIndex = 0;
            this.colsCodigoProcedimento1.Width = 70;
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            this.colsCodigoTabela3.Width = 70;
            // 
            // colsDescricaoProcedimento2
            // 
            this.colsDescricaoProcedimento2.Caption = "Descrição";
            this.colsDescricaoProcedimento2.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento2.Name = "colsDescricaoProcedimento2";
            this.colsDescricaoProcedimento2.Visible = true;
            this.colsDescricaoProcedimento2.VisibleIndex = 2;
            this.colsDescricaoProcedimento2.Width = 129;
            // 
            // colsValor4
            // 
            this.colsValor4.Caption = "Valor";
            this.colsValor4.FieldName = "nValor";
            this.colsValor4.Name = "colsValor4";
            this.colsValor4.Visible = true;
            this.colsValor4.VisibleIndex = 3;
            this.colsValor4.Width = 50;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela.OptionsColumn.AllowFocus = false;
            this.colsCodigoTabela.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimento.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 2;
            this.colsDescricaoProcedimento.Width = 220;
            // 
            // colcQuantidade
            // 
            this.colcQuantidade.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcQuantidade.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade.Caption = "Quantidade";
            this.colcQuantidade.ColumnEdit = this.txtQuantidade;
            this.colcQuantidade.FieldName = "iQuantidade";
            this.colcQuantidade.Name = "colcQuantidade";
            this.colcQuantidade.Visible = true;
            this.colcQuantidade.VisibleIndex = 3;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AutoHeight = false;
            this.txtQuantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQuantidade.Mask.EditMask = "\\d{0,3}";
            this.txtQuantidade.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantidade.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtQuantidade.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQuantidade.Name = "txtQuantidade";
            // 
            // colsCodigoViaAcesso
            // 
            this.colsCodigoViaAcesso.Caption = "Via Acesso";
            this.colsCodigoViaAcesso.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.colsCodigoViaAcesso.FieldName = "sCodigoViaAcesso";
            this.colsCodigoViaAcesso.Name = "colsCodigoViaAcesso";
            this.colsCodigoViaAcesso.Visible = true;
            this.colsCodigoViaAcesso.VisibleIndex = 4;
            this.colsCodigoViaAcesso.Width = 160;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit4.DataSource = this.DM_ViaAcesso;
            this.repositoryItemLookUpEdit4.DisplayMember = "Descricao";
            this.repositoryItemLookUpEdit4.ImmediatePopup = true;
            this.repositoryItemLookUpEdit4.MaxLength = 15;
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "";
            this.repositoryItemLookUpEdit4.ValueMember = "Codigo";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
