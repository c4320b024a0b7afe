namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaConsultaForm_TISS_3_01_00
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule14 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule16 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule18 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule20 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule22 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule24 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule26 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule27 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule40 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule43 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule46 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule49 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.lcPrincipalGuias = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit3 = new DevExpress.XtraEditors.LookUpEdit();
            this.bsGuiaConsulta = new System.Windows.Forms.BindingSource(this.components);
            this.dm_saudeOcupacional = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.dm_cobEsp = new System.Windows.Forms.BindingSource(this.components);
            this.lcRegimeAtendimento = new DevExpress.XtraEditors.LookUpEdit();
            this.dm_regimeAtendimento = new System.Windows.Forms.BindingSource(this.components);
            this.editFormUserControl1 = new DevExpress.XtraGrid.Views.Grid.EditFormUserControl();
            this.txtDescricaoProcedimento = new DevExpress.XtraEditors.TextEdit();
            this.txtValorProcedimento = new DevExpress.XtraEditors.TextEdit();
            this.txtCodCNESContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtNumDocContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.txtTipoDocContratadoExec = new DevExpress.XtraEditors.TextEdit();
            this.lueAtendimentoRN = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_AtendimentoRN = new System.Windows.Forms.BindingSource(this.components);
            this.lueIndicacaoAcidente = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_IndicacaoAcidente = new System.Windows.Forms.BindingSource(this.components);
            this.gluNomeProfissional = new DevExpress.XtraEditors.GridLookUpEdit();
            this.TSW_Profissionais = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProfissionais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeProfissionais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsConselhoSigla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroConselho1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsUFConselhoSigla1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoCBOS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dteDataAtendimento = new DevExpress.XtraEditors.DateEdit();
            this.lueCodProcedimento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_Procedimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoProcedimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsCodigoTabela3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoProcedimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCodTabelaProcedimento = new DevExpress.XtraEditors.TextEdit();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabObservacao = new System.Windows.Forms.TabPage();
            this.lcObservacaoGuia = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtObservacao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueTipoConsulta = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TipoConsulta = new System.Windows.Forms.BindingSource(this.components);
            this.txtNomeProfissionalExecutante = new DevExpress.XtraEditors.ButtonEdit();
            this.txtNumNoConselho = new DevExpress.XtraEditors.TextEdit();
            this.txtNumCNS = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeBeneficiario = new DevExpress.XtraEditors.TextEdit();
            this.txtNumCarteiraBeneficiario = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRegistroANS_CNPJ = new DevExpress.XtraEditors.TextEdit();
            this.txtNumLote = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaOperadora = new DevExpress.XtraEditors.TextEdit();
            this.txtNumGuiaPrestador = new DevExpress.XtraEditors.TextEdit();
            this.lueCBOS = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CBOS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoCBOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueConselhoProfissional = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_ConselhoProfissional = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsSiglaConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoConselhoProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueUFProfissionalExecutante = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPrincipalGuiaConsulta = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgInformacoesGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNumGuiaPrestador = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumGuiaOperadora = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRegistroANS_CNPJ = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgInformacoesLote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNumLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDadosBeneficiario = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNumCarteira = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCNS = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtendimentoRN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciContratadoExecutante = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumDocContratadoExec = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomeContratadoExec = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodCNESContratadoExec = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomeBeneficiario = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgProfissionalExecutante = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCodigoCBOS = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUF = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumConselho = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcConselhoProfissional = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNomeProfissional = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDadosAtendimento = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDocProcedimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciValorProcedimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipoConsulta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lRegimeAtendimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lSaudeOcupacional = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataAtendimento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodTabela = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lCoberturaEspecial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpGuiaConsulta = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgContratadoExecutante = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtNomeSocial = new DevExpress.XtraEditors.TextEdit();
            this.editFormUserControl2 = new DevExpress.XtraGrid.Views.Grid.EditFormUserControl();
            this.lciNomeSocial = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuias)).BeginInit();
            this.lcPrincipalGuias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_saudeOcupacional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_cobEsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRegimeAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_regimeAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorProcedimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocContratadoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_AtendimentoRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndicacaoAcidente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicacaoAcidente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodTabelaProcedimento.Properties)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacaoGuia)).BeginInit();
            this.lcObservacaoGuia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalExecutante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNoConselho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteiraBeneficiario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS_CNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCBOS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueConselhoProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUFProfissionalExecutante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrincipalGuiaConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrestador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaOperadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistroANS_CNPJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDadosBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumCarteira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtendimentoRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContratadoExecutante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumDocContratadoExec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeContratadoExec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodCNESContratadoExec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissionalExecutante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigoCBOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumConselho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcConselhoProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDocProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValorProcedimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lRegimeAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lSaudeOcupacional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataAtendimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodTabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lCoberturaEspecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgContratadoExecutante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeSocial)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPrincipalGuias
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.lcPrincipalGuias, "");
            this.editFormUserControl2.SetBoundPropertyName(this.lcPrincipalGuias, "");
            this.lcPrincipalGuias.Controls.Add(this.lookUpEdit3);
            this.lcPrincipalGuias.Controls.Add(this.lookUpEdit2);
            this.lcPrincipalGuias.Controls.Add(this.lcRegimeAtendimento);
            this.lcPrincipalGuias.Controls.Add(this.editFormUserControl1);
            this.lcPrincipalGuias.Controls.Add(this.txtDescricaoProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.txtValorProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.txtCodCNESContratadoExec);
            this.lcPrincipalGuias.Controls.Add(this.txtNomeContratadoExec);
            this.lcPrincipalGuias.Controls.Add(this.txtNumDocContratadoExec);
            this.lcPrincipalGuias.Controls.Add(this.txtTipoDocContratadoExec);
            this.lcPrincipalGuias.Controls.Add(this.lueAtendimentoRN);
            this.lcPrincipalGuias.Controls.Add(this.lueIndicacaoAcidente);
            this.lcPrincipalGuias.Controls.Add(this.gluNomeProfissional);
            this.lcPrincipalGuias.Controls.Add(this.dteDataAtendimento);
            this.lcPrincipalGuias.Controls.Add(this.lueCodProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.txtCodTabelaProcedimento);
            this.lcPrincipalGuias.Controls.Add(this.tabControl1);
            this.lcPrincipalGuias.Controls.Add(this.lueTipoConsulta);
            this.lcPrincipalGuias.Controls.Add(this.txtNomeProfissionalExecutante);
            this.lcPrincipalGuias.Controls.Add(this.txtNumNoConselho);
            this.lcPrincipalGuias.Controls.Add(this.txtNumCNS);
            this.lcPrincipalGuias.Controls.Add(this.txtNomeBeneficiario);
            this.lcPrincipalGuias.Controls.Add(this.txtNumCarteiraBeneficiario);
            this.lcPrincipalGuias.Controls.Add(this.txtRegistroANS_CNPJ);
            this.lcPrincipalGuias.Controls.Add(this.txtNumLote);
            this.lcPrincipalGuias.Controls.Add(this.txtNumGuiaOperadora);
            this.lcPrincipalGuias.Controls.Add(this.txtNumGuiaPrestador);
            this.lcPrincipalGuias.Controls.Add(this.lueCBOS);
            this.lcPrincipalGuias.Controls.Add(this.lueConselhoProfissional);
            this.lcPrincipalGuias.Controls.Add(this.lueUFProfissionalExecutante);
            this.lcPrincipalGuias.Controls.Add(this.txtNomeSocial);
            this.lcPrincipalGuias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPrincipalGuias.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.lcPrincipalGuias.Location = new System.Drawing.Point(0, 30);
            this.lcPrincipalGuias.Name = "lcPrincipalGuias";
            this.lcPrincipalGuias.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(54, 244, 250, 350);
            this.lcPrincipalGuias.Root = this.lcgPrincipalGuiaConsulta;
            this.lcPrincipalGuias.Size = new System.Drawing.Size(892, 617);
            this.lcPrincipalGuias.TabIndex = 4;
            this.lcPrincipalGuias.Text = "layoutControl1";
            // 
            // lookUpEdit3
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lookUpEdit3, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lookUpEdit3, "");
            this.lookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sSaudeOcupacional", true));
            this.lookUpEdit3.Location = new System.Drawing.Point(491, 387);
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit3.Properties.DataSource = this.dm_saudeOcupacional;
            this.lookUpEdit3.Properties.DisplayMember = "Descricao";
            this.lookUpEdit3.Properties.NullText = "";
            this.lookUpEdit3.Properties.ValueMember = "Codigo";
            this.lookUpEdit3.Size = new System.Drawing.Size(252, 20);
            this.lookUpEdit3.StyleController = this.lcPrincipalGuias;
            this.lookUpEdit3.TabIndex = 44;
            // 
            // bsGuiaConsulta
            // 
            this.bsGuiaConsulta.DataSource = typeof(Dominio.Models.GUIA_GCS_GuiaConsulta_TISS_3_02_00);
            // 
            // dm_saudeOcupacional
            // 
            this.dm_saudeOcupacional.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lookUpEdit2
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lookUpEdit2, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lookUpEdit2, "");
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCoberturaEspecial", true));
            this.lookUpEdit2.Location = new System.Drawing.Point(236, 387);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit2.Properties.DataSource = this.dm_cobEsp;
            this.lookUpEdit2.Properties.DisplayMember = "Descricao";
            this.lookUpEdit2.Properties.NullText = "";
            this.lookUpEdit2.Properties.ValueMember = "Codigo";
            this.lookUpEdit2.Size = new System.Drawing.Size(251, 20);
            this.lookUpEdit2.StyleController = this.lcPrincipalGuias;
            this.lookUpEdit2.TabIndex = 43;
            // 
            // dm_cobEsp
            // 
            this.dm_cobEsp.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lcRegimeAtendimento
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lcRegimeAtendimento, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lcRegimeAtendimento, "");
            this.lcRegimeAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sRegimeAtendimento", true));
            this.lcRegimeAtendimento.Location = new System.Drawing.Point(15, 387);
            this.lcRegimeAtendimento.Name = "lcRegimeAtendimento";
            this.lcRegimeAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lcRegimeAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lcRegimeAtendimento.Properties.DataSource = this.dm_regimeAtendimento;
            this.lcRegimeAtendimento.Properties.DisplayMember = "Descricao";
            this.lcRegimeAtendimento.Properties.NullText = "";
            this.lcRegimeAtendimento.Properties.ValueMember = "Codigo";
            this.lcRegimeAtendimento.Size = new System.Drawing.Size(217, 20);
            this.lcRegimeAtendimento.StyleController = this.lcPrincipalGuias;
            this.lcRegimeAtendimento.TabIndex = 42;
            // 
            // dm_regimeAtendimento
            // 
            this.dm_regimeAtendimento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // editFormUserControl1
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.editFormUserControl1, "");
            this.editFormUserControl1.Location = new System.Drawing.Point(12, 499);
            this.editFormUserControl1.Name = "editFormUserControl1";
            this.editFormUserControl1.Size = new System.Drawing.Size(868, 106);
            this.editFormUserControl1.TabIndex = 41;
            // 
            // txtDescricaoProcedimento
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtDescricaoProcedimento, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtDescricaoProcedimento, "");
            this.txtDescricaoProcedimento.Enabled = false;
            this.txtDescricaoProcedimento.Location = new System.Drawing.Point(405, 347);
            this.txtDescricaoProcedimento.Name = "txtDescricaoProcedimento";
            this.txtDescricaoProcedimento.Size = new System.Drawing.Size(338, 20);
            this.txtDescricaoProcedimento.StyleController = this.lcPrincipalGuias;
            this.txtDescricaoProcedimento.TabIndex = 40;
            this.txtDescricaoProcedimento.Tag = "1";
            // 
            // txtValorProcedimento
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtValorProcedimento, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtValorProcedimento, "");
            this.txtValorProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "cValorProcedimento", true));
            this.txtValorProcedimento.EditValue = "";
            this.txtValorProcedimento.Location = new System.Drawing.Point(747, 347);
            this.txtValorProcedimento.Name = "txtValorProcedimento";
            this.txtValorProcedimento.Properties.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtValorProcedimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorProcedimento.Size = new System.Drawing.Size(130, 20);
            this.txtValorProcedimento.StyleController = this.lcPrincipalGuias;
            this.txtValorProcedimento.TabIndex = 38;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtValorProcedimento, conditionValidationRule3);
            // 
            // txtCodCNESContratadoExec
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtCodCNESContratadoExec, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtCodCNESContratadoExec, "");
            this.txtCodCNESContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoCNESContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCNESContratadoExec.Location = new System.Drawing.Point(722, 214);
            this.txtCodCNESContratadoExec.Name = "txtCodCNESContratadoExec";
            this.txtCodCNESContratadoExec.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCodCNESContratadoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodCNESContratadoExec.Properties.MaxLength = 7;
            this.txtCodCNESContratadoExec.Size = new System.Drawing.Size(152, 20);
            this.txtCodCNESContratadoExec.StyleController = this.lcPrincipalGuias;
            this.txtCodCNESContratadoExec.TabIndex = 37;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtCodCNESContratadoExec, conditionValidationRule5);
            // 
            // txtNomeContratadoExec
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNomeContratadoExec, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNomeContratadoExec, "");
            this.txtNomeContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomeContratadoExe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoExec.Location = new System.Drawing.Point(415, 214);
            this.txtNomeContratadoExec.Name = "txtNomeContratadoExec";
            this.txtNomeContratadoExec.Size = new System.Drawing.Size(303, 20);
            this.txtNomeContratadoExec.StyleController = this.lcPrincipalGuias;
            this.txtNomeContratadoExec.TabIndex = 36;
            this.txtNomeContratadoExec.Tag = "1";
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNomeContratadoExec, conditionValidationRule7);
            // 
            // txtNumDocContratadoExec
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumDocContratadoExec, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumDocContratadoExec, "");
            this.txtNumDocContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroDocumentoContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocContratadoExec.Location = new System.Drawing.Point(182, 214);
            this.txtNumDocContratadoExec.Name = "txtNumDocContratadoExec";
            this.txtNumDocContratadoExec.Properties.Mask.EditMask = "f0";
            this.txtNumDocContratadoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumDocContratadoExec.Size = new System.Drawing.Size(229, 20);
            this.txtNumDocContratadoExec.StyleController = this.lcPrincipalGuias;
            this.txtNumDocContratadoExec.TabIndex = 35;
            this.txtNumDocContratadoExec.Tag = "1";
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNumDocContratadoExec, conditionValidationRule9);
            // 
            // txtTipoDocContratadoExec
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtTipoDocContratadoExec, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtTipoDocContratadoExec, "");
            this.txtTipoDocContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sTipoDocumentoContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTipoDocContratadoExec.Location = new System.Drawing.Point(18, 214);
            this.txtTipoDocContratadoExec.Name = "txtTipoDocContratadoExec";
            this.txtTipoDocContratadoExec.Size = new System.Drawing.Size(160, 20);
            this.txtTipoDocContratadoExec.StyleController = this.lcPrincipalGuias;
            this.txtTipoDocContratadoExec.TabIndex = 34;
            this.txtTipoDocContratadoExec.Tag = "1";
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule11.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule11.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtTipoDocContratadoExec, conditionValidationRule11);
            // 
            // lueAtendimentoRN
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueAtendimentoRN, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueAtendimentoRN, "");
            this.lueAtendimentoRN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sAtendimentoRN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueAtendimentoRN.Location = new System.Drawing.Point(721, 113);
            this.lueAtendimentoRN.Name = "lueAtendimentoRN";
            this.lueAtendimentoRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAtendimentoRN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricão", 135, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueAtendimentoRN.Properties.DataSource = this.DM_AtendimentoRN;
            this.lueAtendimentoRN.Properties.DisplayMember = "Descricao";
            this.lueAtendimentoRN.Properties.NullText = "";
            this.lueAtendimentoRN.Properties.ValueMember = "Codigo";
            this.lueAtendimentoRN.Size = new System.Drawing.Size(156, 20);
            this.lueAtendimentoRN.StyleController = this.lcPrincipalGuias;
            this.lueAtendimentoRN.TabIndex = 33;
            conditionValidationRule14.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule14.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule14.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueAtendimentoRN, conditionValidationRule14);
            // 
            // DM_AtendimentoRN
            // 
            this.DM_AtendimentoRN.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lueIndicacaoAcidente
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueIndicacaoAcidente, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueIndicacaoAcidente, "");
            this.lueIndicacaoAcidente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoIndicacaoAcidente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueIndicacaoAcidente.Location = new System.Drawing.Point(585, 49);
            this.lueIndicacaoAcidente.Name = "lueIndicacaoAcidente";
            this.lueIndicacaoAcidente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIndicacaoAcidente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 135, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueIndicacaoAcidente.Properties.DataSource = this.DM_IndicacaoAcidente;
            this.lueIndicacaoAcidente.Properties.DisplayMember = "Descricao";
            this.lueIndicacaoAcidente.Properties.NullText = "";
            this.lueIndicacaoAcidente.Properties.ValueMember = "Codigo";
            this.lueIndicacaoAcidente.Size = new System.Drawing.Size(129, 20);
            this.lueIndicacaoAcidente.StyleController = this.lcPrincipalGuias;
            this.lueIndicacaoAcidente.TabIndex = 32;
            conditionValidationRule16.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule16.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule16.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueIndicacaoAcidente, conditionValidationRule16);
            // 
            // DM_IndicacaoAcidente
            // 
            this.DM_IndicacaoAcidente.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // gluNomeProfissional
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.gluNomeProfissional, "");
            this.editFormUserControl1.SetBoundPropertyName(this.gluNomeProfissional, "");
            this.gluNomeProfissional.Location = new System.Drawing.Point(147, 244);
            this.gluNomeProfissional.Name = "gluNomeProfissional";
            this.gluNomeProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissional.Properties.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissional.Properties.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissional.Properties.NullText = "";
            this.gluNomeProfissional.Properties.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissional.Properties.View = this.gridViewProfissionais;
            this.gluNomeProfissional.Size = new System.Drawing.Size(68, 20);
            this.gluNomeProfissional.StyleController = this.lcPrincipalGuias;
            this.gluNomeProfissional.TabIndex = 31;
            this.gluNomeProfissional.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissional_Closed);
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // gridViewProfissionais
            // 
            this.gridViewProfissionais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho1,
            this.colsUFConselhoSigla1,
            this.colsCodigoCBOS2});
            this.gridViewProfissionais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewProfissionais.Name = "gridViewProfissionais";
            this.gridViewProfissionais.OptionsBehavior.Editable = false;
            this.gridViewProfissionais.OptionsCustomization.AllowFilter = false;
            this.gridViewProfissionais.OptionsCustomization.AllowGroup = false;
            this.gridViewProfissionais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProfissionais.OptionsView.ColumnAutoWidth = false;
            this.gridViewProfissionais.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProfissionais.OptionsView.ShowGroupPanel = false;
            // 
            // colsNomeProfissionais
            // 
            this.colsNomeProfissionais.Caption = "Nome";
            this.colsNomeProfissionais.FieldName = "sNomeProfissionais";
            this.colsNomeProfissionais.Name = "colsNomeProfissionais";
            this.colsNomeProfissionais.Visible = true;
            this.colsNomeProfissionais.VisibleIndex = 0;
            this.colsNomeProfissionais.Width = 164;
            // 
            // colsConselhoSigla
            // 
            this.colsConselhoSigla.Caption = "Sigla Conselho";
            this.colsConselhoSigla.FieldName = "sSiglaCodConselho";
            this.colsConselhoSigla.Name = "colsConselhoSigla";
            this.colsConselhoSigla.Visible = true;
            this.colsConselhoSigla.VisibleIndex = 1;
            this.colsConselhoSigla.Width = 120;
            // 
            // colsNumeroConselho1
            // 
            this.colsNumeroConselho1.Caption = "N° Conselho";
            this.colsNumeroConselho1.FieldName = "sNumeroConselho";
            this.colsNumeroConselho1.Name = "colsNumeroConselho1";
            this.colsNumeroConselho1.Visible = true;
            this.colsNumeroConselho1.VisibleIndex = 2;
            this.colsNumeroConselho1.Width = 120;
            // 
            // colsUFConselhoSigla1
            // 
            this.colsUFConselhoSigla1.Caption = "UF";
            this.colsUFConselhoSigla1.FieldName = "sUFSigla";
            this.colsUFConselhoSigla1.Name = "colsUFConselhoSigla1";
            this.colsUFConselhoSigla1.Visible = true;
            this.colsUFConselhoSigla1.VisibleIndex = 3;
            this.colsUFConselhoSigla1.Width = 70;
            // 
            // colsCodigoCBOS2
            // 
            this.colsCodigoCBOS2.Caption = "CBOS";
            this.colsCodigoCBOS2.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS2.Name = "colsCodigoCBOS2";
            this.colsCodigoCBOS2.Visible = true;
            this.colsCodigoCBOS2.VisibleIndex = 4;
            this.colsCodigoCBOS2.Width = 90;
            // 
            // dteDataAtendimento
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.dteDataAtendimento, "");
            this.editFormUserControl1.SetBoundPropertyName(this.dteDataAtendimento, "");
            this.dteDataAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "dDataAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataAtendimento.EditValue = null;
            this.dteDataAtendimento.Location = new System.Drawing.Point(15, 347);
            this.dteDataAtendimento.Name = "dteDataAtendimento";
            this.dteDataAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataAtendimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataAtendimento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataAtendimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataAtendimento.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDataAtendimento.Size = new System.Drawing.Size(114, 20);
            this.dteDataAtendimento.StyleController = this.lcPrincipalGuias;
            this.dteDataAtendimento.TabIndex = 30;
            conditionValidationRule18.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule18.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule18.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.dteDataAtendimento, conditionValidationRule18);
            // 
            // lueCodProcedimento
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueCodProcedimento, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueCodProcedimento, "");
            this.lueCodProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoProcedimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCodProcedimento.EditValue = "";
            this.lueCodProcedimento.Location = new System.Drawing.Point(240, 347);
            this.lueCodProcedimento.Name = "lueCodProcedimento";
            this.lueCodProcedimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodProcedimento.Properties.DataSource = this.DM_Procedimentos;
            this.lueCodProcedimento.Properties.DisplayMember = "sCodigoProcedimento";
            this.lueCodProcedimento.Properties.NullText = "";
            this.lueCodProcedimento.Properties.ValueMember = "sCodigoProcedimento";
            this.lueCodProcedimento.Properties.View = this.gridLookUpEdit1View;
            this.lueCodProcedimento.Size = new System.Drawing.Size(109, 20);
            this.lueCodProcedimento.StyleController = this.lcPrincipalGuias;
            this.lueCodProcedimento.TabIndex = 29;
            conditionValidationRule20.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule20.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule20.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueCodProcedimento, conditionValidationRule20);
            this.lueCodProcedimento.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCodProcedimento_Closed);
            // 
            // DM_Procedimentos
            // 
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos_TISS_3_02_00);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento1,
            this.colsCodigoTabela3,
            this.colsDescricaoProcedimento2});
            this.gridLookUpEdit1View.DetailHeight = 500;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowPreview = true;
            // 
            // colsCodigoProcedimento1
            // 
            this.colsCodigoProcedimento1.Caption = "Código";
            this.colsCodigoProcedimento1.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento1.Name = "colsCodigoProcedimento1";
            this.colsCodigoProcedimento1.Visible = true;
            this.colsCodigoProcedimento1.VisibleIndex = 0;
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            // 
            // colsDescricaoProcedimento2
            // 
            this.colsDescricaoProcedimento2.Caption = "Descrição";
            this.colsDescricaoProcedimento2.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento2.Name = "colsDescricaoProcedimento2";
            this.colsDescricaoProcedimento2.Visible = true;
            this.colsDescricaoProcedimento2.VisibleIndex = 2;
            // 
            // txtCodTabelaProcedimento
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtCodTabelaProcedimento, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtCodTabelaProcedimento, "");
            this.txtCodTabelaProcedimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTabelaProcedimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodTabelaProcedimento.Enabled = false;
            this.txtCodTabelaProcedimento.Location = new System.Drawing.Point(353, 347);
            this.txtCodTabelaProcedimento.Name = "txtCodTabelaProcedimento";
            this.txtCodTabelaProcedimento.Size = new System.Drawing.Size(48, 20);
            this.txtCodTabelaProcedimento.StyleController = this.lcPrincipalGuias;
            this.txtCodTabelaProcedimento.TabIndex = 28;
            this.txtCodTabelaProcedimento.Tag = "1";
            conditionValidationRule22.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule22.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule22.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtCodTabelaProcedimento, conditionValidationRule22);
            // 
            // tabControl1
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.tabControl1, "");
            this.editFormUserControl1.SetBoundPropertyName(this.tabControl1, "");
            this.tabControl1.Controls.Add(this.tabObservacao);
            this.tabControl1.Location = new System.Drawing.Point(12, 414);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(868, 81);
            this.tabControl1.TabIndex = 27;
            // 
            // tabObservacao
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.tabObservacao, "");
            this.editFormUserControl2.SetBoundPropertyName(this.tabObservacao, "");
            this.tabObservacao.Controls.Add(this.lcObservacaoGuia);
            this.tabObservacao.Location = new System.Drawing.Point(4, 22);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Padding = new System.Windows.Forms.Padding(3);
            this.tabObservacao.Size = new System.Drawing.Size(860, 55);
            this.tabObservacao.TabIndex = 1;
            this.tabObservacao.Text = "Observação";
            this.tabObservacao.UseVisualStyleBackColor = true;
            // 
            // lcObservacaoGuia
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.lcObservacaoGuia, "");
            this.editFormUserControl2.SetBoundPropertyName(this.lcObservacaoGuia, "");
            this.lcObservacaoGuia.Controls.Add(this.memoEdit1);
            this.lcObservacaoGuia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcObservacaoGuia.Location = new System.Drawing.Point(3, 3);
            this.lcObservacaoGuia.Name = "lcObservacaoGuia";
            this.lcObservacaoGuia.Root = this.layoutControlGroup4;
            this.lcObservacaoGuia.Size = new System.Drawing.Size(854, 49);
            this.lcObservacaoGuia.TabIndex = 0;
            this.lcObservacaoGuia.Text = "layoutControl3";
            // 
            // memoEdit1
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.memoEdit1, "");
            this.editFormUserControl2.SetBoundPropertyName(this.memoEdit1, "");
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "mObservacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit1.Location = new System.Drawing.Point(2, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.MaxLength = 240;
            this.memoEdit1.Size = new System.Drawing.Size(850, 45);
            this.memoEdit1.StyleController = this.lcObservacaoGuia;
            this.memoEdit1.TabIndex = 0;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.txtObservacao});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(854, 49);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Control = this.memoEdit1;
            this.txtObservacao.CustomizationFormText = "txtObservacao";
            this.txtObservacao.Location = new System.Drawing.Point(0, 0);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(854, 49);
            this.txtObservacao.TextSize = new System.Drawing.Size(0, 0);
            this.txtObservacao.TextVisible = false;
            // 
            // lueTipoConsulta
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueTipoConsulta, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueTipoConsulta, "");
            this.lueTipoConsulta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoTipoConsulta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoConsulta.Location = new System.Drawing.Point(133, 347);
            this.lueTipoConsulta.Name = "lueTipoConsulta";
            this.lueTipoConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoConsulta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricão", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoConsulta.Properties.DataSource = this.DM_TipoConsulta;
            this.lueTipoConsulta.Properties.DisplayMember = "Descricao";
            this.lueTipoConsulta.Properties.NullText = "";
            this.lueTipoConsulta.Properties.ValueMember = "Codigo";
            this.lueTipoConsulta.Size = new System.Drawing.Size(103, 20);
            this.lueTipoConsulta.StyleController = this.lcPrincipalGuias;
            this.lueTipoConsulta.TabIndex = 25;
            conditionValidationRule24.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule24.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule24.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueTipoConsulta, conditionValidationRule24);
            // 
            // DM_TipoConsulta
            // 
            this.DM_TipoConsulta.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // txtNomeProfissionalExecutante
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.txtNomeProfissionalExecutante, "");
            this.editFormUserControl1.SetBoundPropertyName(this.txtNomeProfissionalExecutante, "");
            this.txtNomeProfissionalExecutante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomeProfissionalExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfissionalExecutante.Location = new System.Drawing.Point(15, 281);
            this.txtNomeProfissionalExecutante.Name = "txtNomeProfissionalExecutante";
            this.txtNomeProfissionalExecutante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalExecutante.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalExecutante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtNomeProfissionalExecutante.Properties.MaxLength = 70;
            this.txtNomeProfissionalExecutante.Size = new System.Drawing.Size(216, 22);
            this.txtNomeProfissionalExecutante.StyleController = this.lcPrincipalGuias;
            this.txtNomeProfissionalExecutante.TabIndex = 16;
            this.txtNomeProfissionalExecutante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfissionalExecutante_ButtonClick);
            this.txtNomeProfissionalExecutante.Leave += new System.EventHandler(this.txtNomeProfissionalExecutante_Leave);
            // 
            // txtNumNoConselho
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumNoConselho, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumNoConselho, "");
            this.txtNumNoConselho.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroConselhoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumNoConselho.Location = new System.Drawing.Point(414, 281);
            this.txtNumNoConselho.Name = "txtNumNoConselho";
            this.txtNumNoConselho.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumNoConselho.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumNoConselho.Properties.MaxLength = 15;
            this.txtNumNoConselho.Size = new System.Drawing.Size(166, 20);
            this.txtNumNoConselho.StyleController = this.lcPrincipalGuias;
            this.txtNumNoConselho.TabIndex = 15;
            conditionValidationRule26.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule26.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule26.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNumNoConselho, conditionValidationRule26);
            // 
            // txtNumCNS
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumCNS, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumCNS, "");
            this.txtNumCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCNS.Location = new System.Drawing.Point(583, 113);
            this.txtNumCNS.Name = "txtNumCNS";
            this.txtNumCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumCNS.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCNS.Properties.MaxLength = 15;
            this.txtNumCNS.Properties.UseReadOnlyAppearance = false;
            this.txtNumCNS.Size = new System.Drawing.Size(134, 20);
            this.txtNumCNS.StyleController = this.lcPrincipalGuias;
            this.txtNumCNS.TabIndex = 14;
            // 
            // txtNomeBeneficiario
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNomeBeneficiario, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNomeBeneficiario, "");
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(181, 113);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(398, 20);
            this.txtNomeBeneficiario.StyleController = this.lcPrincipalGuias;
            this.txtNomeBeneficiario.TabIndex = 13;
            // 
            // txtNumCarteiraBeneficiario
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumCarteiraBeneficiario, "");
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumCarteiraBeneficiario, "");
            this.txtNumCarteiraBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCarteiraBeneficiario.Location = new System.Drawing.Point(15, 113);
            this.txtNumCarteiraBeneficiario.Name = "txtNumCarteiraBeneficiario";
            this.txtNumCarteiraBeneficiario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtNumCarteiraBeneficiario.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            this.txtNumCarteiraBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCarteiraBeneficiario.Properties.MaxLength = 20;
            this.txtNumCarteiraBeneficiario.Size = new System.Drawing.Size(162, 22);
            this.txtNumCarteiraBeneficiario.StyleController = this.lcPrincipalGuias;
            this.txtNumCarteiraBeneficiario.TabIndex = 10;
            conditionValidationRule27.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule27.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule27.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtNumCarteiraBeneficiario, conditionValidationRule27);
            this.txtNumCarteiraBeneficiario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumCarteiraBeneficiario_ButtonClick);
            this.txtNumCarteiraBeneficiario.Leave += new System.EventHandler(this.txtNumCarteiraBeneficiario_Leave);
            // 
            // txtRegistroANS_CNPJ
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtRegistroANS_CNPJ, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtRegistroANS_CNPJ, "");
            this.txtRegistroANS_CNPJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS_CNPJ.Location = new System.Drawing.Point(15, 49);
            this.txtRegistroANS_CNPJ.Name = "txtRegistroANS_CNPJ";
            this.txtRegistroANS_CNPJ.Properties.MaxLength = 14;
            this.txtRegistroANS_CNPJ.Size = new System.Drawing.Size(160, 20);
            this.txtRegistroANS_CNPJ.StyleController = this.lcPrincipalGuias;
            this.txtRegistroANS_CNPJ.TabIndex = 9;
            this.txtRegistroANS_CNPJ.Tag = "1";
            conditionValidationRule40.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule40.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule40.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.txtRegistroANS_CNPJ, conditionValidationRule40);
            // 
            // txtNumLote
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumLote, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumLote, "");
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "iNumeroLote", true));
            this.txtNumLote.Location = new System.Drawing.Point(724, 49);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Size = new System.Drawing.Size(153, 20);
            this.txtNumLote.StyleController = this.lcPrincipalGuias;
            this.txtNumLote.TabIndex = 8;
            this.txtNumLote.Tag = "1";
            // 
            // txtNumGuiaOperadora
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumGuiaOperadora, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumGuiaOperadora, "");
            this.txtNumGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroGuiaOperadora", true));
            this.txtNumGuiaOperadora.Location = new System.Drawing.Point(407, 49);
            this.txtNumGuiaOperadora.Name = "txtNumGuiaOperadora";
            this.txtNumGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaOperadora.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumGuiaOperadora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumGuiaOperadora.Properties.MaxLength = 20;
            this.txtNumGuiaOperadora.Size = new System.Drawing.Size(174, 20);
            this.txtNumGuiaOperadora.StyleController = this.lcPrincipalGuias;
            this.txtNumGuiaOperadora.TabIndex = 7;
            // 
            // txtNumGuiaPrestador
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNumGuiaPrestador, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNumGuiaPrestador, "");
            this.txtNumGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaPrestador.Location = new System.Drawing.Point(179, 49);
            this.txtNumGuiaPrestador.Name = "txtNumGuiaPrestador";
            this.txtNumGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumGuiaPrestador.Size = new System.Drawing.Size(224, 20);
            this.txtNumGuiaPrestador.StyleController = this.lcPrincipalGuias;
            this.txtNumGuiaPrestador.TabIndex = 6;
            this.txtNumGuiaPrestador.Tag = "";
            // 
            // lueCBOS
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueCBOS, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueCBOS, "");
            this.lueCBOS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoCBOSExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCBOS.Location = new System.Drawing.Point(721, 281);
            this.lueCBOS.Name = "lueCBOS";
            this.lueCBOS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueCBOS.Properties.Appearance.Options.UseBackColor = true;
            this.lueCBOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCBOS.Properties.DataSource = this.DM_CBOS;
            this.lueCBOS.Properties.DisplayMember = "Codigo";
            this.lueCBOS.Properties.NullText = "";
            this.lueCBOS.Properties.ValueMember = "Codigo";
            this.lueCBOS.Properties.View = this.gridView1;
            this.lueCBOS.Size = new System.Drawing.Size(156, 20);
            this.lueCBOS.StyleController = this.lcPrincipalGuias;
            this.lueCBOS.TabIndex = 20;
            conditionValidationRule43.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule43.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule43.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueCBOS, conditionValidationRule43);
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.AllowNew = true;
            this.DM_CBOS.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS,
            this.colsDescricaoCBOS});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "Cód.";
            this.colsCodigoCBOS.FieldName = "Codigo";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 0;
            this.colsCodigoCBOS.Width = 70;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "Descricao";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 200;
            // 
            // lueConselhoProfissional
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueConselhoProfissional, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueConselhoProfissional, "");
            this.lueConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sCodigoConselhoProfissional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueConselhoProfissional.Location = new System.Drawing.Point(235, 281);
            this.lueConselhoProfissional.Name = "lueConselhoProfissional";
            this.lueConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueConselhoProfissional.Properties.DataSource = this.DM_ConselhoProfissional;
            this.lueConselhoProfissional.Properties.DisplayMember = "Termo";
            this.lueConselhoProfissional.Properties.NullText = "";
            this.lueConselhoProfissional.Properties.ValueMember = "Codigo";
            this.lueConselhoProfissional.Properties.View = this.gridView2;
            this.lueConselhoProfissional.Size = new System.Drawing.Size(175, 20);
            this.lueConselhoProfissional.StyleController = this.lcPrincipalGuias;
            this.lueConselhoProfissional.TabIndex = 18;
            conditionValidationRule46.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule46.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule46.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueConselhoProfissional, conditionValidationRule46);
            // 
            // DM_ConselhoProfissional
            // 
            this.DM_ConselhoProfissional.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsSiglaConselhoProfissional,
            this.colsDescricaoConselhoProfissional});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowPreview = true;
            // 
            // colsCodigoConselhoProfissional
            // 
            this.colsCodigoConselhoProfissional.Caption = "Cód.";
            this.colsCodigoConselhoProfissional.FieldName = "Codigo";
            this.colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Visible = true;
            this.colsCodigoConselhoProfissional.VisibleIndex = 0;
            this.colsCodigoConselhoProfissional.Width = 20;
            // 
            // colsSiglaConselhoProfissional
            // 
            this.colsSiglaConselhoProfissional.Caption = "Sigla";
            this.colsSiglaConselhoProfissional.FieldName = "Termo";
            this.colsSiglaConselhoProfissional.MinWidth = 30;
            this.colsSiglaConselhoProfissional.Name = "colsSiglaConselhoProfissional";
            this.colsSiglaConselhoProfissional.Visible = true;
            this.colsSiglaConselhoProfissional.VisibleIndex = 1;
            this.colsSiglaConselhoProfissional.Width = 30;
            // 
            // colsDescricaoConselhoProfissional
            // 
            this.colsDescricaoConselhoProfissional.Caption = "Descrição";
            this.colsDescricaoConselhoProfissional.FieldName = "Descricao";
            this.colsDescricaoConselhoProfissional.MinWidth = 120;
            this.colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Visible = true;
            this.colsDescricaoConselhoProfissional.VisibleIndex = 2;
            this.colsDescricaoConselhoProfissional.Width = 120;
            // 
            // lueUFProfissionalExecutante
            // 
            this.editFormUserControl2.SetBoundPropertyName(this.lueUFProfissionalExecutante, "");
            this.editFormUserControl1.SetBoundPropertyName(this.lueUFProfissionalExecutante, "");
            this.lueUFProfissionalExecutante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sUFConselhoSiglaExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueUFProfissionalExecutante.Location = new System.Drawing.Point(584, 281);
            this.lueUFProfissionalExecutante.Name = "lueUFProfissionalExecutante";
            this.lueUFProfissionalExecutante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUFProfissionalExecutante.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Sigla", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "UF", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueUFProfissionalExecutante.Properties.DataSource = this.DM_UF;
            this.lueUFProfissionalExecutante.Properties.DisplayMember = "Termo";
            this.lueUFProfissionalExecutante.Properties.NullText = "";
            this.lueUFProfissionalExecutante.Properties.ValueMember = "Codigo";
            this.lueUFProfissionalExecutante.Size = new System.Drawing.Size(133, 20);
            this.lueUFProfissionalExecutante.StyleController = this.lcPrincipalGuias;
            this.lueUFProfissionalExecutante.TabIndex = 19;
            conditionValidationRule49.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule49.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule49.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaConsulta.SetValidationRule(this.lueUFProfissionalExecutante, conditionValidationRule49);
            // 
            // DM_UF
            // 
            this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gluNomeProfissional;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(204, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lcgPrincipalGuiaConsulta
            // 
            this.lcgPrincipalGuiaConsulta.CustomizationFormText = "layoutControlGroup1";
            this.lcgPrincipalGuiaConsulta.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPrincipalGuiaConsulta.GroupBordersVisible = false;
            this.lcgPrincipalGuiaConsulta.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgInformacoesGuia,
            this.lcgInformacoesLote,
            this.lciDadosBeneficiario,
            this.lcgProfissionalExecutante,
            this.lcgDadosAtendimento,
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.lcgPrincipalGuiaConsulta.Location = new System.Drawing.Point(0, 0);
            this.lcgPrincipalGuiaConsulta.Name = "Root";
            this.lcgPrincipalGuiaConsulta.Size = new System.Drawing.Size(892, 617);
            this.lcgPrincipalGuiaConsulta.TextVisible = false;
            // 
            // lcgInformacoesGuia
            // 
            this.lcgInformacoesGuia.CustomizationFormText = "Informações da Guia";
            this.lcgInformacoesGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumGuiaPrestador,
            this.lciNumGuiaOperadora,
            this.lciRegistroANS_CNPJ,
            this.layoutControlItem2});
            this.lcgInformacoesGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgInformacoesGuia.Name = "lcgInformacoesGuia";
            this.lcgInformacoesGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoesGuia.Size = new System.Drawing.Size(709, 64);
            this.lcgInformacoesGuia.Text = "Informações da Guia";
            // 
            // lciNumGuiaPrestador
            // 
            this.lciNumGuiaPrestador.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumGuiaPrestador.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumGuiaPrestador.Control = this.txtNumGuiaPrestador;
            this.lciNumGuiaPrestador.CustomizationFormText = "N° Guia Prestador";
            this.lciNumGuiaPrestador.Location = new System.Drawing.Point(164, 0);
            this.lciNumGuiaPrestador.Name = "lciNumGuiaPrestador";
            this.lciNumGuiaPrestador.Size = new System.Drawing.Size(228, 40);
            this.lciNumGuiaPrestador.Text = "N° Guia Prestador";
            this.lciNumGuiaPrestador.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaPrestador.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciNumGuiaOperadora
            // 
            this.lciNumGuiaOperadora.Control = this.txtNumGuiaOperadora;
            this.lciNumGuiaOperadora.CustomizationFormText = "Nº Guia Operadora";
            this.lciNumGuiaOperadora.Location = new System.Drawing.Point(392, 0);
            this.lciNumGuiaOperadora.MaxSize = new System.Drawing.Size(178, 40);
            this.lciNumGuiaOperadora.MinSize = new System.Drawing.Size(178, 40);
            this.lciNumGuiaOperadora.Name = "lciNumGuiaOperadora";
            this.lciNumGuiaOperadora.Size = new System.Drawing.Size(178, 40);
            this.lciNumGuiaOperadora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaOperadora.Text = "Nº Guia Operadora";
            this.lciNumGuiaOperadora.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaOperadora.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciRegistroANS_CNPJ
            // 
            this.lciRegistroANS_CNPJ.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciRegistroANS_CNPJ.AppearanceItemCaption.Options.UseFont = true;
            this.lciRegistroANS_CNPJ.Control = this.txtRegistroANS_CNPJ;
            this.lciRegistroANS_CNPJ.CustomizationFormText = "Registro ANS/CNPJ";
            this.lciRegistroANS_CNPJ.Location = new System.Drawing.Point(0, 0);
            this.lciRegistroANS_CNPJ.MaxSize = new System.Drawing.Size(164, 40);
            this.lciRegistroANS_CNPJ.MinSize = new System.Drawing.Size(164, 40);
            this.lciRegistroANS_CNPJ.Name = "lciRegistroANS_CNPJ";
            this.lciRegistroANS_CNPJ.Size = new System.Drawing.Size(164, 40);
            this.lciRegistroANS_CNPJ.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRegistroANS_CNPJ.Text = "Registro ANS/CNPJ";
            this.lciRegistroANS_CNPJ.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciRegistroANS_CNPJ.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.lueIndicacaoAcidente;
            this.layoutControlItem2.CustomizationFormText = "lciIndicacaoAcidente";
            this.layoutControlItem2.Location = new System.Drawing.Point(570, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(133, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(133, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(133, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Indicação Acidente";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lcgInformacoesLote
            // 
            this.lcgInformacoesLote.CustomizationFormText = "Informações do Lote";
            this.lcgInformacoesLote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumLote});
            this.lcgInformacoesLote.Location = new System.Drawing.Point(709, 0);
            this.lcgInformacoesLote.Name = "lcgInformacoesLote";
            this.lcgInformacoesLote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoesLote.Size = new System.Drawing.Size(163, 64);
            this.lcgInformacoesLote.Text = "Informações do Lote";
            // 
            // lciNumLote
            // 
            this.lciNumLote.Control = this.txtNumLote;
            this.lciNumLote.CustomizationFormText = "Nº do Lote";
            this.lciNumLote.Location = new System.Drawing.Point(0, 0);
            this.lciNumLote.MaxSize = new System.Drawing.Size(157, 40);
            this.lciNumLote.MinSize = new System.Drawing.Size(157, 40);
            this.lciNumLote.Name = "lciNumLote";
            this.lciNumLote.Size = new System.Drawing.Size(157, 40);
            this.lciNumLote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumLote.Text = "Nº do Lote";
            this.lciNumLote.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumLote.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciDadosBeneficiario
            // 
            this.lciDadosBeneficiario.CustomizationFormText = "layoutControlGroup2";
            this.lciDadosBeneficiario.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumCarteira,
            this.lciCNS,
            this.lciAtendimentoRN,
            this.layoutControlGroup1,
            this.lciNomeBeneficiario,
            this.lciNomeSocial});
            this.lciDadosBeneficiario.Location = new System.Drawing.Point(0, 64);
            this.lciDadosBeneficiario.Name = "lciDadosBeneficiario";
            this.lciDadosBeneficiario.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciDadosBeneficiario.Size = new System.Drawing.Size(872, 168);
            this.lciDadosBeneficiario.Text = "Dados Beneficiário";
            // 
            // lciNumCarteira
            // 
            this.lciNumCarteira.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumCarteira.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumCarteira.Control = this.txtNumCarteiraBeneficiario;
            this.lciNumCarteira.CustomizationFormText = "Nº Carteira";
            this.lciNumCarteira.Location = new System.Drawing.Point(0, 0);
            this.lciNumCarteira.MaxSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.MinSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.Name = "lciNumCarteira";
            this.lciNumCarteira.Size = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumCarteira.Text = "Nº Carteira";
            this.lciNumCarteira.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumCarteira.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciCNS
            // 
            this.lciCNS.Control = this.txtNumCNS;
            this.lciCNS.CustomizationFormText = "Cartão Nacional de Saúde";
            this.lciCNS.Location = new System.Drawing.Point(568, 0);
            this.lciCNS.MaxSize = new System.Drawing.Size(138, 40);
            this.lciCNS.MinSize = new System.Drawing.Size(138, 40);
            this.lciCNS.Name = "lciCNS";
            this.lciCNS.Size = new System.Drawing.Size(138, 40);
            this.lciCNS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCNS.Text = "Cartão Nacional de Saúde";
            this.lciCNS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCNS.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciAtendimentoRN
            // 
            this.lciAtendimentoRN.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciAtendimentoRN.AppearanceItemCaption.Options.UseFont = true;
            this.lciAtendimentoRN.Control = this.lueAtendimentoRN;
            this.lciAtendimentoRN.CustomizationFormText = "layoutControlItem4";
            this.lciAtendimentoRN.Location = new System.Drawing.Point(706, 0);
            this.lciAtendimentoRN.MaxSize = new System.Drawing.Size(160, 40);
            this.lciAtendimentoRN.MinSize = new System.Drawing.Size(160, 40);
            this.lciAtendimentoRN.Name = "lciAtendimentoRN";
            this.lciAtendimentoRN.Size = new System.Drawing.Size(160, 40);
            this.lciAtendimentoRN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAtendimentoRN.Text = "Atendimento à RN";
            this.lciAtendimentoRN.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAtendimentoRN.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Contratado Executante";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciContratadoExecutante,
            this.lciNumDocContratadoExec,
            this.lciNomeContratadoExec,
            this.lciCodCNESContratadoExec});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 80);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(866, 64);
            this.layoutControlGroup1.Text = "Contratado Executante";
            // 
            // lciContratadoExecutante
            // 
            this.lciContratadoExecutante.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciContratadoExecutante.AppearanceItemCaption.Options.UseFont = true;
            this.lciContratadoExecutante.Control = this.txtTipoDocContratadoExec;
            this.lciContratadoExecutante.CustomizationFormText = "Tipo Documento";
            this.lciContratadoExecutante.Location = new System.Drawing.Point(0, 0);
            this.lciContratadoExecutante.MaxSize = new System.Drawing.Size(164, 40);
            this.lciContratadoExecutante.MinSize = new System.Drawing.Size(164, 40);
            this.lciContratadoExecutante.Name = "lciContratadoExecutante";
            this.lciContratadoExecutante.Size = new System.Drawing.Size(164, 40);
            this.lciContratadoExecutante.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciContratadoExecutante.Tag = "1";
            this.lciContratadoExecutante.Text = "Tipo Documento";
            this.lciContratadoExecutante.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciContratadoExecutante.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciNumDocContratadoExec
            // 
            this.lciNumDocContratadoExec.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumDocContratadoExec.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumDocContratadoExec.Control = this.txtNumDocContratadoExec;
            this.lciNumDocContratadoExec.CustomizationFormText = "Nº Documento";
            this.lciNumDocContratadoExec.Location = new System.Drawing.Point(164, 0);
            this.lciNumDocContratadoExec.MaxSize = new System.Drawing.Size(233, 40);
            this.lciNumDocContratadoExec.MinSize = new System.Drawing.Size(233, 40);
            this.lciNumDocContratadoExec.Name = "lciNumDocContratadoExec";
            this.lciNumDocContratadoExec.Size = new System.Drawing.Size(233, 40);
            this.lciNumDocContratadoExec.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumDocContratadoExec.Text = "Nº Documento";
            this.lciNumDocContratadoExec.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumDocContratadoExec.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciNomeContratadoExec
            // 
            this.lciNomeContratadoExec.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeContratadoExec.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeContratadoExec.Control = this.txtNomeContratadoExec;
            this.lciNomeContratadoExec.CustomizationFormText = "Nome Contratado Executante";
            this.lciNomeContratadoExec.Location = new System.Drawing.Point(397, 0);
            this.lciNomeContratadoExec.MinSize = new System.Drawing.Size(133, 40);
            this.lciNomeContratadoExec.Name = "lciNomeContratadoExec";
            this.lciNomeContratadoExec.Size = new System.Drawing.Size(307, 40);
            this.lciNomeContratadoExec.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeContratadoExec.Text = "Nome Contratado Executante";
            this.lciNomeContratadoExec.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeContratadoExec.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciCodCNESContratadoExec
            // 
            this.lciCodCNESContratadoExec.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciCodCNESContratadoExec.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodCNESContratadoExec.Control = this.txtCodCNESContratadoExec;
            this.lciCodCNESContratadoExec.CustomizationFormText = "Cód. CNES";
            this.lciCodCNESContratadoExec.Location = new System.Drawing.Point(704, 0);
            this.lciCodCNESContratadoExec.MaxSize = new System.Drawing.Size(156, 40);
            this.lciCodCNESContratadoExec.MinSize = new System.Drawing.Size(156, 40);
            this.lciCodCNESContratadoExec.Name = "lciCodCNESContratadoExec";
            this.lciCodCNESContratadoExec.Size = new System.Drawing.Size(156, 40);
            this.lciCodCNESContratadoExec.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodCNESContratadoExec.Text = "Cód. CNES";
            this.lciCodCNESContratadoExec.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodCNESContratadoExec.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciNomeBeneficiario
            // 
            this.lciNomeBeneficiario.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeBeneficiario.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeBeneficiario.Control = this.txtNomeBeneficiario;
            this.lciNomeBeneficiario.CustomizationFormText = "Nome Beneficiário";
            this.lciNomeBeneficiario.Location = new System.Drawing.Point(166, 0);
            this.lciNomeBeneficiario.Name = "lciNomeBeneficiario";
            this.lciNomeBeneficiario.Size = new System.Drawing.Size(402, 40);
            this.lciNomeBeneficiario.Text = "Nome";
            this.lciNomeBeneficiario.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeBeneficiario.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lcgProfissionalExecutante
            // 
            this.lcgProfissionalExecutante.CustomizationFormText = "lcgProfissional Executante";
            this.lcgProfissionalExecutante.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCodigoCBOS,
            this.lciUF,
            this.lciNumConselho,
            this.lcConselhoProfissional,
            this.lciNomeProfissional});
            this.lcgProfissionalExecutante.Location = new System.Drawing.Point(0, 232);
            this.lcgProfissionalExecutante.Name = "lcgProfissionalExecutante";
            this.lcgProfissionalExecutante.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgProfissionalExecutante.Size = new System.Drawing.Size(872, 66);
            this.lcgProfissionalExecutante.Text = "Profissional Executante";
            // 
            // lciCodigoCBOS
            // 
            this.lciCodigoCBOS.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciCodigoCBOS.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodigoCBOS.Control = this.lueCBOS;
            this.lciCodigoCBOS.CustomizationFormText = "Cód. CBOS";
            this.lciCodigoCBOS.Location = new System.Drawing.Point(706, 0);
            this.lciCodigoCBOS.MaxSize = new System.Drawing.Size(160, 42);
            this.lciCodigoCBOS.MinSize = new System.Drawing.Size(160, 42);
            this.lciCodigoCBOS.Name = "lciCodigoCBOS";
            this.lciCodigoCBOS.Size = new System.Drawing.Size(160, 42);
            this.lciCodigoCBOS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodigoCBOS.Text = "Cód. CBO";
            this.lciCodigoCBOS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodigoCBOS.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciUF
            // 
            this.lciUF.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciUF.AppearanceItemCaption.Options.UseFont = true;
            this.lciUF.Control = this.lueUFProfissionalExecutante;
            this.lciUF.CustomizationFormText = "UF";
            this.lciUF.Location = new System.Drawing.Point(569, 0);
            this.lciUF.MaxSize = new System.Drawing.Size(137, 42);
            this.lciUF.MinSize = new System.Drawing.Size(137, 42);
            this.lciUF.Name = "lciUF";
            this.lciUF.Size = new System.Drawing.Size(137, 42);
            this.lciUF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUF.Text = "UF";
            this.lciUF.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciUF.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciNumConselho
            // 
            this.lciNumConselho.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumConselho.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumConselho.Control = this.txtNumNoConselho;
            this.lciNumConselho.CustomizationFormText = "layoutControlItem1";
            this.lciNumConselho.Location = new System.Drawing.Point(399, 0);
            this.lciNumConselho.MaxSize = new System.Drawing.Size(170, 42);
            this.lciNumConselho.MinSize = new System.Drawing.Size(170, 42);
            this.lciNumConselho.Name = "lciNumConselho";
            this.lciNumConselho.Size = new System.Drawing.Size(170, 42);
            this.lciNumConselho.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumConselho.Text = "Nº no Conselho";
            this.lciNumConselho.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumConselho.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lcConselhoProfissional
            // 
            this.lcConselhoProfissional.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcConselhoProfissional.AppearanceItemCaption.Options.UseFont = true;
            this.lcConselhoProfissional.Control = this.lueConselhoProfissional;
            this.lcConselhoProfissional.CustomizationFormText = "Conselho Profissional";
            this.lcConselhoProfissional.Location = new System.Drawing.Point(220, 0);
            this.lcConselhoProfissional.MaxSize = new System.Drawing.Size(179, 42);
            this.lcConselhoProfissional.MinSize = new System.Drawing.Size(179, 42);
            this.lcConselhoProfissional.Name = "lcConselhoProfissional";
            this.lcConselhoProfissional.Size = new System.Drawing.Size(179, 42);
            this.lcConselhoProfissional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcConselhoProfissional.Text = "Conselho Profissional";
            this.lcConselhoProfissional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcConselhoProfissional.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciNomeProfissional
            // 
            this.lciNomeProfissional.Control = this.txtNomeProfissionalExecutante;
            this.lciNomeProfissional.CustomizationFormText = "layoutControlItem2";
            this.lciNomeProfissional.Location = new System.Drawing.Point(0, 0);
            this.lciNomeProfissional.MinSize = new System.Drawing.Size(133, 42);
            this.lciNomeProfissional.Name = "lciNomeProfissional";
            this.lciNomeProfissional.Size = new System.Drawing.Size(220, 42);
            this.lciNomeProfissional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeProfissional.Text = "Nome Profissional";
            this.lciNomeProfissional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeProfissional.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lcgDadosAtendimento
            // 
            this.lcgDadosAtendimento.CustomizationFormText = "Dados do Atendimento";
            this.lcgDadosAtendimento.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDocProcedimento,
            this.lciValorProcedimento,
            this.lciTipoConsulta,
            this.lRegimeAtendimento,
            this.lSaudeOcupacional,
            this.lciDataAtendimento,
            this.lciCodTabela,
            this.layoutControlItem5,
            this.lCoberturaEspecial});
            this.lcgDadosAtendimento.Location = new System.Drawing.Point(0, 298);
            this.lcgDadosAtendimento.Name = "lcgDadosAtendimento";
            this.lcgDadosAtendimento.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosAtendimento.Size = new System.Drawing.Size(872, 104);
            this.lcgDadosAtendimento.Text = "Dados do Atendimento";
            // 
            // lciDocProcedimento
            // 
            this.lciDocProcedimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDocProcedimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciDocProcedimento.Control = this.lueCodProcedimento;
            this.lciDocProcedimento.CustomizationFormText = "Cód.Procedimento";
            this.lciDocProcedimento.Location = new System.Drawing.Point(225, 0);
            this.lciDocProcedimento.MaxSize = new System.Drawing.Size(113, 40);
            this.lciDocProcedimento.MinSize = new System.Drawing.Size(113, 40);
            this.lciDocProcedimento.Name = "lciDocProcedimento";
            this.lciDocProcedimento.Size = new System.Drawing.Size(113, 40);
            this.lciDocProcedimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDocProcedimento.Text = "Cód.Procedimento";
            this.lciDocProcedimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDocProcedimento.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciValorProcedimento
            // 
            this.lciValorProcedimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciValorProcedimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciValorProcedimento.Control = this.txtValorProcedimento;
            this.lciValorProcedimento.CustomizationFormText = "Valor Procedimento";
            this.lciValorProcedimento.Location = new System.Drawing.Point(732, 0);
            this.lciValorProcedimento.MaxSize = new System.Drawing.Size(134, 40);
            this.lciValorProcedimento.MinSize = new System.Drawing.Size(134, 40);
            this.lciValorProcedimento.Name = "lciValorProcedimento";
            this.lciValorProcedimento.Size = new System.Drawing.Size(134, 80);
            this.lciValorProcedimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciValorProcedimento.Text = "Valor Procedimento";
            this.lciValorProcedimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciValorProcedimento.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciTipoConsulta
            // 
            this.lciTipoConsulta.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciTipoConsulta.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoConsulta.Control = this.lueTipoConsulta;
            this.lciTipoConsulta.CustomizationFormText = "Tipo Consulta";
            this.lciTipoConsulta.Location = new System.Drawing.Point(118, 0);
            this.lciTipoConsulta.MaxSize = new System.Drawing.Size(107, 40);
            this.lciTipoConsulta.MinSize = new System.Drawing.Size(107, 40);
            this.lciTipoConsulta.Name = "lciTipoConsulta";
            this.lciTipoConsulta.Size = new System.Drawing.Size(107, 40);
            this.lciTipoConsulta.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoConsulta.Text = "Tipo Consulta";
            this.lciTipoConsulta.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoConsulta.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lRegimeAtendimento
            // 
            this.lRegimeAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lRegimeAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.lRegimeAtendimento.Control = this.lcRegimeAtendimento;
            this.lRegimeAtendimento.Location = new System.Drawing.Point(0, 40);
            this.lRegimeAtendimento.Name = "lRegimeAtendimento";
            this.lRegimeAtendimento.Size = new System.Drawing.Size(221, 40);
            this.lRegimeAtendimento.Text = "Regime de Atendimento";
            this.lRegimeAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lRegimeAtendimento.TextSize = new System.Drawing.Size(166, 13);
            this.lRegimeAtendimento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lSaudeOcupacional
            // 
            this.lSaudeOcupacional.Control = this.lookUpEdit3;
            this.lSaudeOcupacional.Location = new System.Drawing.Point(476, 40);
            this.lSaudeOcupacional.Name = "lSaudeOcupacional";
            this.lSaudeOcupacional.Size = new System.Drawing.Size(256, 40);
            this.lSaudeOcupacional.Text = "Saude Ocupacional";
            this.lSaudeOcupacional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lSaudeOcupacional.TextSize = new System.Drawing.Size(166, 13);
            this.lSaudeOcupacional.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciDataAtendimento
            // 
            this.lciDataAtendimento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciDataAtendimento.AppearanceItemCaption.Options.UseFont = true;
            this.lciDataAtendimento.Control = this.dteDataAtendimento;
            this.lciDataAtendimento.CustomizationFormText = "Data do Atendimento";
            this.lciDataAtendimento.Location = new System.Drawing.Point(0, 0);
            this.lciDataAtendimento.MaxSize = new System.Drawing.Size(118, 40);
            this.lciDataAtendimento.MinSize = new System.Drawing.Size(118, 40);
            this.lciDataAtendimento.Name = "lciDataAtendimento";
            this.lciDataAtendimento.Size = new System.Drawing.Size(118, 40);
            this.lciDataAtendimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataAtendimento.Text = "Data Atendimento";
            this.lciDataAtendimento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataAtendimento.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lciCodTabela
            // 
            this.lciCodTabela.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciCodTabela.AppearanceItemCaption.Options.UseFont = true;
            this.lciCodTabela.Control = this.txtCodTabelaProcedimento;
            this.lciCodTabela.CustomizationFormText = "Cód. Tabela";
            this.lciCodTabela.Location = new System.Drawing.Point(338, 0);
            this.lciCodTabela.MaxSize = new System.Drawing.Size(52, 40);
            this.lciCodTabela.MinSize = new System.Drawing.Size(52, 40);
            this.lciCodTabela.Name = "lciCodTabela";
            this.lciCodTabela.Size = new System.Drawing.Size(52, 40);
            this.lciCodTabela.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodTabela.Text = "Tabela";
            this.lciCodTabela.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCodTabela.TextSize = new System.Drawing.Size(166, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.txtDescricaoProcedimento;
            this.layoutControlItem5.CustomizationFormText = "Descrição";
            this.layoutControlItem5.Location = new System.Drawing.Point(390, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(170, 40);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(342, 40);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Descrição";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(166, 13);
            // 
            // lCoberturaEspecial
            // 
            this.lCoberturaEspecial.Control = this.lookUpEdit2;
            this.lCoberturaEspecial.Location = new System.Drawing.Point(221, 40);
            this.lCoberturaEspecial.Name = "lCoberturaEspecial";
            this.lCoberturaEspecial.Size = new System.Drawing.Size(255, 40);
            this.lCoberturaEspecial.Text = "Cobertura Especial";
            this.lCoberturaEspecial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lCoberturaEspecial.TextSize = new System.Drawing.Size(166, 13);
            this.lCoberturaEspecial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tabControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(872, 85);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.editFormUserControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 487);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(872, 110);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.CustomizationFormText = "Atendimento a RN";
            this.layoutControlItem3.Location = new System.Drawing.Point(775, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(160, 44);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(160, 44);
            this.layoutControlItem3.Name = "layoutControlItem1";
            this.layoutControlItem3.Size = new System.Drawing.Size(160, 44);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Atendimento a RN";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(183, 13);
            // 
            // lcgContratadoExecutante
            // 
            this.lcgContratadoExecutante.CustomizationFormText = "Contratado Executante";
            this.lcgContratadoExecutante.Location = new System.Drawing.Point(0, 131);
            this.lcgContratadoExecutante.Name = "lcgContratadoExecutante";
            this.lcgContratadoExecutante.Size = new System.Drawing.Size(941, 64);
            this.lcgContratadoExecutante.Text = "Contratado Executante";
            // 
            // txtNomeSocial
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.txtNomeSocial, "");
            this.editFormUserControl2.SetBoundPropertyName(this.txtNomeSocial, "");
            this.txtNomeSocial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaConsulta, "sNomeSocial", true));
            this.txtNomeSocial.Location = new System.Drawing.Point(15, 153);
            this.txtNomeSocial.Name = "txtNomeSocial";
            this.txtNomeSocial.Properties.MaxLength = 70;
            this.txtNomeSocial.Size = new System.Drawing.Size(862, 20);
            this.txtNomeSocial.StyleController = this.lcPrincipalGuias;
            this.txtNomeSocial.TabIndex = 13;
            // 
            // editFormUserControl2
            // 
            this.editFormUserControl1.SetBoundPropertyName(this.editFormUserControl2, "");
            this.editFormUserControl2.Location = new System.Drawing.Point(12, 534);
            this.editFormUserControl2.Name = "editFormUserControl2";
            this.editFormUserControl2.Size = new System.Drawing.Size(868, 71);
            this.editFormUserControl2.TabIndex = 41;
            // 
            // lciNomeSocial
            // 
            this.lciNomeSocial.Control = this.txtNomeSocial;
            this.lciNomeSocial.CustomizationFormText = "Nome Beneficiário";
            this.lciNomeSocial.Location = new System.Drawing.Point(0, 40);
            this.lciNomeSocial.Name = "lciNomeSocial";
            this.lciNomeSocial.Size = new System.Drawing.Size(866, 40);
            this.lciNomeSocial.Text = "Nome Social";
            this.lciNomeSocial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeSocial.TextSize = new System.Drawing.Size(166, 13);
            this.lciNomeSocial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // GuiaConsultaForm_TISS_3_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.editFormUserControl1.SetBoundPropertyName(this, "");
            this.editFormUserControl2.SetBoundPropertyName(this, "");
            this.ClientSize = new System.Drawing.Size(892, 647);
            this.Controls.Add(this.lcPrincipalGuias);
            this.Name = "GuiaConsultaForm_TISS_3_01_00";
            this.Text = "Guia de Consulta";
            this.Load += new System.EventHandler(this.GuiaConsultaForm_Load);
            this.Controls.SetChildIndex(this.lcPrincipalGuias, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lcPrincipalGuias)).EndInit();
            this.lcPrincipalGuias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_saudeOcupacional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_cobEsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcRegimeAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_regimeAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProcedimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorProcedimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCNESContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDocContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocContratadoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAtendimentoRN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_AtendimentoRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndicacaoAcidente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_IndicacaoAcidente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gluNomeProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCodProcedimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodTabelaProcedimento.Properties)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcObservacaoGuia)).EndInit();
            this.lcObservacaoGuia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalExecutante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumNoConselho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCarteiraBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS_CNPJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCBOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUFProfissionalExecutante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPrincipalGuiaConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumGuiaOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRegistroANS_CNPJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoesLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDadosBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumCarteira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCNS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAtendimentoRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContratadoExecutante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumDocContratadoExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeContratadoExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodCNESContratadoExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgProfissionalExecutante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodigoCBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumConselho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDadosAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDocProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciValorProcedimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lRegimeAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lSaudeOcupacional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCodTabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lCoberturaEspecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgContratadoExecutante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeSocial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
