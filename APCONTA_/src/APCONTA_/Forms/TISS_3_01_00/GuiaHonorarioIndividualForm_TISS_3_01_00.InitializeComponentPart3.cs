/*
 * Binds the guide's editors to bsGuiaHonorarioIndividual, places them in layout groups, and
 * registers required-field rules on vpHonorarioIndividual.
 */
namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaHonorarioIndividualForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiaHonorarioIndividualForm_TISS_3_01_00));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule17 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule18 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule19 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            // 
            // lcgProcedimentos_Profissionais
            // 
            this.layoutControlItem17.TextSize = new System.Drawing.Size(128, 13);
            this.lcgProcedimentos_Profissionais.CustomizationFormText = "lcgProcedimentos_Profissionais";
            this.lcgProcedimentos_Profissionais.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem35,
            this.layoutControlItem34});
            this.lcgProcedimentos_Profissionais.Location = new System.Drawing.Point(131, 0);
            this.lcgProcedimentos_Profissionais.Name = "lcgProcedimentos_Profissionais";
            this.lcgProcedimentos_Profissionais.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgProcedimentos_Profissionais.Size = new System.Drawing.Size(949, 46);
            this.lcgProcedimentos_Profissionais.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtDescricaoProcedimentoAbaProfissionais;
            this.layoutControlItem36.CustomizationFormText = "Descrição Procedimento";
            this.layoutControlItem36.Location = new System.Drawing.Point(327, 0);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(132, 40);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(616, 40);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Descrição Procedimento";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtTabelaProcedimentoAbaProfissionais;
            this.layoutControlItem35.CustomizationFormText = "Cód. Tabela";
            this.layoutControlItem35.Location = new System.Drawing.Point(158, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(169, 40);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(169, 40);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(169, 40);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Cód. Tabela";
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(128, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtCodigoProcedimentoAbaProfissionais;
            this.layoutControlItem34.CustomizationFormText = "Cód. Procedimento";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(158, 40);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(158, 40);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(158, 40);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Cód. Procedimento";
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(128, 13);
            // 
            // lcgProfissionais
            // 
            this.lcgProfissionais.CustomizationFormText = "Profissionais";
            this.lcgProfissionais.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40});
            this.lcgProfissionais.Location = new System.Drawing.Point(0, 46);
            this.lcgProfissionais.Name = "lcgProfissionais";
            this.lcgProfissionais.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgProfissionais.Size = new System.Drawing.Size(1080, 178);
            this.lcgProfissionais.Text = "Profissionais";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.grvProcedimentosProfissionais;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(235, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(1074, 154);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "cValorTotal_Geral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTotal.Location = new System.Drawing.Point(9, 607);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Properties.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(1129, 20);
            this.txtValorTotal.StyleController = this._layoutControl;
            this.txtValorTotal.TabIndex = 69;
            // 
            // txtTipoDocContratadoExec
            // 
            this.txtTipoDocContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sTipoDocumentoContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTipoDocContratadoExec.Enabled = false;
            this.txtTipoDocContratadoExec.Location = new System.Drawing.Point(9, 264);
            this.txtTipoDocContratadoExec.Name = "txtTipoDocContratadoExec";
            this.txtTipoDocContratadoExec.Size = new System.Drawing.Size(157, 20);
            this.txtTipoDocContratadoExec.StyleController = this._layoutControl;
            this.txtTipoDocContratadoExec.TabIndex = 68;
            this.txtTipoDocContratadoExec.Tag = "1";
            // 
            // txtNomeContratadoExec
            // 
            this.txtNomeContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoExec.Enabled = false;
            this.txtNomeContratadoExec.Location = new System.Drawing.Point(331, 264);
            this.txtNomeContratadoExec.Name = "txtNomeContratadoExec";
            this.txtNomeContratadoExec.Properties.MaxLength = 70;
            this.txtNomeContratadoExec.Size = new System.Drawing.Size(646, 20);
            this.txtNomeContratadoExec.StyleController = this._layoutControl;
            this.txtNomeContratadoExec.TabIndex = 67;
            this.txtNomeContratadoExec.Tag = "1";
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtNomeContratadoExec, conditionValidationRule1);
            // 
            // lueAtendimentoRN
            // 
            this.lueAtendimentoRN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sAtendimentoRN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueAtendimentoRN.Location = new System.Drawing.Point(652, 101);
            this.lueAtendimentoRN.Name = "lueAtendimentoRN";
            this.lueAtendimentoRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAtendimentoRN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueAtendimentoRN.Properties.DataSource = this.DM_AtendimentoRN;
            this.lueAtendimentoRN.Properties.DisplayMember = "Descricao";
            this.lueAtendimentoRN.Properties.NullText = "";
            this.lueAtendimentoRN.Properties.ValueMember = "Codigo";
            this.lueAtendimentoRN.Size = new System.Drawing.Size(158, 20);
            this.lueAtendimentoRN.StyleController = this._layoutControl;
            this.lueAtendimentoRN.TabIndex = 66;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.lueAtendimentoRN, conditionValidationRule2);
            // 
            // DM_AtendimentoRN
            // 
            this.DM_AtendimentoRN.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // txtNumDocumentoContratadoExec
            // 
            this.txtNumDocumentoContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocumentoContratadoExec.Enabled = false;
            this.txtNumDocumentoContratadoExec.Location = new System.Drawing.Point(170, 264);
            this.txtNumDocumentoContratadoExec.Name = "txtNumDocumentoContratadoExec";
            this.txtNumDocumentoContratadoExec.Properties.Mask.EditMask = "f0";
            this.txtNumDocumentoContratadoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumDocumentoContratadoExec.Size = new System.Drawing.Size(157, 20);
            this.txtNumDocumentoContratadoExec.StyleController = this._layoutControl;
            this.txtNumDocumentoContratadoExec.TabIndex = 63;
            this.txtNumDocumentoContratadoExec.Tag = "1";
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtNumDocumentoContratadoExec, conditionValidationRule3);
            // 
            // txtSenha
            // 
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenha.Location = new System.Drawing.Point(492, 40);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtSenha.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenha.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtSenha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSenha.Properties.MaxLength = 20;
            this.txtSenha.Size = new System.Drawing.Size(157, 20);
            this.txtSenha.StyleController = this._layoutControl;
            this.txtSenha.TabIndex = 62;
            // 
            // sNomePlanoGridLookUpEdit
            // 
            this.sNomePlanoGridLookUpEdit.Location = new System.Drawing.Point(189, 123);
            this.sNomePlanoGridLookUpEdit.Name = "sNomePlanoGridLookUpEdit";
            this.sNomePlanoGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sNomePlanoGridLookUpEdit.Properties.DisplayMember = "sNomePlano";
            this.sNomePlanoGridLookUpEdit.Properties.NullText = "";
            this.sNomePlanoGridLookUpEdit.Properties.ValueMember = "sNomePlano";
            this.sNomePlanoGridLookUpEdit.Properties.View = this.Grid_planos;
            this.sNomePlanoGridLookUpEdit.Size = new System.Drawing.Size(50, 20);
            this.sNomePlanoGridLookUpEdit.StyleController = this._layoutControl;
            this.sNomePlanoGridLookUpEdit.TabIndex = 59;
            // 
            // Grid_planos
            // 
            this.Grid_planos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.Grid_planos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_planos.Name = "Grid_planos";
            this.Grid_planos.OptionsCustomization.AllowColumnMoving = false;
            this.Grid_planos.OptionsCustomization.AllowGroup = false;
            this.Grid_planos.OptionsFilter.AllowColumnMRUFilterList = false;
            this.Grid_planos.OptionsFilter.AllowFilterEditor = false;
            this.Grid_planos.OptionsFilter.AllowMRUFilterList = false;
            this.Grid_planos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_planos.OptionsView.ColumnAutoWidth = false;
            this.Grid_planos.OptionsView.ShowAutoFilterRow = true;
            this.Grid_planos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome do Plano";
            this.gridColumn4.FieldName = "sNomePlano";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 262;
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "iNumeroLote", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumLote.Enabled = false;
            this.txtNumLote.Location = new System.Drawing.Point(981, 40);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumLote.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumLote.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumLote.Size = new System.Drawing.Size(157, 20);
            this.txtNumLote.StyleController = this._layoutControl;
            this.txtNumLote.TabIndex = 5;
            this.txtNumLote.Tag = "1";
            // 
            // txtNumCarteiraBeneficiario
            // 
            this.txtNumCarteiraBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCarteiraBeneficiario.Location = new System.Drawing.Point(9, 101);
            this.txtNumCarteiraBeneficiario.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNumCarteiraBeneficiario.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNumCarteiraBeneficiario.Name = "txtNumCarteiraBeneficiario";
            this.txtNumCarteiraBeneficiario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumCarteiraBeneficiario.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumCarteiraBeneficiario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Buscar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtNumCarteiraBeneficiario.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.txtNumCarteiraBeneficiario.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            this.txtNumCarteiraBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCarteiraBeneficiario.Properties.MaxLength = 20;
            this.txtNumCarteiraBeneficiario.Size = new System.Drawing.Size(157, 20);
            this.txtNumCarteiraBeneficiario.StyleController = this._layoutControl;
            this.txtNumCarteiraBeneficiario.TabIndex = 6;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtNumCarteiraBeneficiario, conditionValidationRule4);
            this.txtNumCarteiraBeneficiario.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumCarteira_ButtonClick);
            this.txtNumCarteiraBeneficiario.Leave += new System.EventHandler(this.txtNumCarteiraBeneficiario_Leave);
            // 
            // lcObservacoes
            // 
            this.lcObservacoes.Controls.Add(this.txtObservacao);
            this.lcObservacoes.Location = new System.Drawing.Point(9, 316);
            this.lcObservacoes.Name = "lcObservacoes";
            this.lcObservacoes.Root = this.Root;
            this.lcObservacoes.Size = new System.Drawing.Size(1129, 250);
            this.lcObservacoes.TabIndex = 72;
            this.lcObservacoes.Text = "layoutControl1";
            // 
            // txtObservacao
            // 
            this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sObservacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObservacao.Location = new System.Drawing.Point(12, 12);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtObservacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtObservacao.Properties.MaxLength = 500;
            this.txtObservacao.Size = new System.Drawing.Size(1105, 226);
            this.txtObservacao.StyleController = this.lcObservacoes;
            this.txtObservacao.TabIndex = 31;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1129, 250);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtObservacao;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1109, 230);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // cbTipoDocumentoLocalContratado
            // 
            this.cbTipoDocumentoLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sTipoDocumentoLocalContratado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTipoDocumentoLocalContratado.Location = new System.Drawing.Point(9, 201);
            this.cbTipoDocumentoLocalContratado.Name = "cbTipoDocumentoLocalContratado";
            this.cbTipoDocumentoLocalContratado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbTipoDocumentoLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.cbTipoDocumentoLocalContratado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumentoLocalContratado.Properties.ImmediatePopup = true;
            this.cbTipoDocumentoLocalContratado.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ"});
            this.cbTipoDocumentoLocalContratado.Properties.MaxLength = 20;
            this.cbTipoDocumentoLocalContratado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoDocumentoLocalContratado.Size = new System.Drawing.Size(157, 20);
            this.cbTipoDocumentoLocalContratado.StyleController = this._layoutControl;
            this.cbTipoDocumentoLocalContratado.TabIndex = 10;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.cbTipoDocumentoLocalContratado, conditionValidationRule5);
            this.cbTipoDocumentoLocalContratado.SelectedValueChanged += new System.EventHandler(this.cbTipoDocumentoLocalContratado_SelectedValueChanged);
            // 
            // txtCodCNESLocalContratado
            // 
            this.txtCodCNESLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCodCNESLocalContratado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCNESLocalContratado.Location = new System.Drawing.Point(981, 201);
            this.txtCodCNESLocalContratado.Name = "txtCodCNESLocalContratado";
            this.txtCodCNESLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCodCNESLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodCNESLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodCNESLocalContratado.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCodCNESLocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodCNESLocalContratado.Properties.MaxLength = 7;
            this.txtCodCNESLocalContratado.Size = new System.Drawing.Size(157, 20);
            this.txtCodCNESLocalContratado.StyleController = this._layoutControl;
            this.txtCodCNESLocalContratado.TabIndex = 13;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtCodCNESLocalContratado, conditionValidationRule6);
            // 
            // txtNomeLocalContratado
            // 
            this.txtNomeLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeLocalContratado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeLocalContratado.Location = new System.Drawing.Point(335, 201);
            this.txtNomeLocalContratado.Name = "txtNomeLocalContratado";
            this.txtNomeLocalContratado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeLocalContratado.Properties.MaxLength = 70;
            this.txtNomeLocalContratado.Size = new System.Drawing.Size(642, 20);
            this.txtNomeLocalContratado.StyleController = this._layoutControl;
            this.txtNomeLocalContratado.TabIndex = 12;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtNomeLocalContratado, conditionValidationRule7);
            // 
            // txtNumGuiaSolicitacao
            // 
            this.txtNumGuiaSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroGuiaSolicInternacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaSolicitacao.Location = new System.Drawing.Point(331, 40);
            this.txtNumGuiaSolicitacao.Name = "txtNumGuiaSolicitacao";
            this.txtNumGuiaSolicitacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumGuiaSolicitacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumGuiaSolicitacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaSolicitacao.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumGuiaSolicitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumGuiaSolicitacao.Properties.MaxLength = 20;
            this.txtNumGuiaSolicitacao.Size = new System.Drawing.Size(157, 20);
            this.txtNumGuiaSolicitacao.StyleController = this._layoutControl;
            this.txtNumGuiaSolicitacao.TabIndex = 4;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.txtNumGuiaSolicitacao, conditionValidationRule9);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(170, 101);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNomeBeneficiario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeBeneficiario.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(478, 20);
            this.txtNomeBeneficiario.StyleController = this._layoutControl;
            this.txtNomeBeneficiario.TabIndex = 7;
            // 
            // txtNumGuiaOperadora
            // 
            this.txtNumGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroGuiaOperadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaOperadora.Location = new System.Drawing.Point(653, 40);
            this.txtNumGuiaOperadora.Name = "txtNumGuiaOperadora";
            this.txtNumGuiaOperadora.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaOperadora.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumGuiaOperadora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumGuiaOperadora.Properties.MaxLength = 20;
            this.txtNumGuiaOperadora.Size = new System.Drawing.Size(157, 20);
            this.txtNumGuiaOperadora.StyleController = this._layoutControl;
            this.txtNumGuiaOperadora.TabIndex = 3;
            // 
            // txtNumGuiaPretador
            // 
            this.txtNumGuiaPretador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaPretador.Location = new System.Drawing.Point(170, 40);
            this.txtNumGuiaPretador.Name = "txtNumGuiaPretador";
            this.txtNumGuiaPretador.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNumGuiaPretador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumGuiaPretador.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaPretador.Properties.MaxLength = 20;
            this.txtNumGuiaPretador.Size = new System.Drawing.Size(157, 20);
            this.txtNumGuiaPretador.StyleController = this._layoutControl;
            this.txtNumGuiaPretador.TabIndex = 2;
            this.txtNumGuiaPretador.Tag = "";
            // 
            // dDataEmissaoGuia
            // 
            this.dDataEmissaoGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "dDataEmissaoGuia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dDataEmissaoGuia.EditValue = null;
            this.dDataEmissaoGuia.Location = new System.Drawing.Point(814, 40);
            this.dDataEmissaoGuia.Name = "dDataEmissaoGuia";
            this.dDataEmissaoGuia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dDataEmissaoGuia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dDataEmissaoGuia.Properties.Appearance.Options.UseBackColor = true;
            this.dDataEmissaoGuia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataEmissaoGuia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dDataEmissaoGuia.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dDataEmissaoGuia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dDataEmissaoGuia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dDataEmissaoGuia.Size = new System.Drawing.Size(157, 20);
            this.dDataEmissaoGuia.StyleController = this._layoutControl;
            toolTipTitleItem3.Text = "Guia Honorário";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Data de Emissão da Guia";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem4);
            this.dDataEmissaoGuia.SuperTip = superToolTip3;
            this.dDataEmissaoGuia.TabIndex = 1;
            conditionValidationRule17.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule17.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule17.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.dDataEmissaoGuia, conditionValidationRule17);
            // 
            // txtRegistroANS
            // 
            this.txtRegistroANS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS.Enabled = false;
            this.txtRegistroANS.Location = new System.Drawing.Point(9, 40);
            this.txtRegistroANS.Name = "txtRegistroANS";
            this.txtRegistroANS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRegistroANS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRegistroANS.Properties.Appearance.Options.UseBackColor = true;
            this.txtRegistroANS.Properties.MaxLength = 6;
            this.txtRegistroANS.Properties.ReadOnly = true;
            this.txtRegistroANS.Size = new System.Drawing.Size(157, 20);
            this.txtRegistroANS.StyleController = this._layoutControl;
            this.txtRegistroANS.TabIndex = 0;
            this.txtRegistroANS.Tag = "1";
            this.txtRegistroANS.Visible = false;
            // 
            // iControleGHISpinEdit
            // 
            this.iControleGHISpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iControleGHISpinEdit.Location = new System.Drawing.Point(10, 48);
            this.iControleGHISpinEdit.Name = "iControleGHISpinEdit";
            this.iControleGHISpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iControleGHISpinEdit.Properties.ReadOnly = true;
            this.iControleGHISpinEdit.Size = new System.Drawing.Size(50, 20);
            this.iControleGHISpinEdit.StyleController = this._layoutControl;
            this.iControleGHISpinEdit.TabIndex = 5;
            this.iControleGHISpinEdit.Tag = "1";
            this.iControleGHISpinEdit.Visible = false;
            // 
            // dDataInicioFaturamento
            // 
            this.dDataInicioFaturamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "dDataInicioFaturamentoNull", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dDataInicioFaturamento.EditValue = null;
            this.dDataInicioFaturamento.Location = new System.Drawing.Point(820, 101);
            this.dDataInicioFaturamento.Name = "dDataInicioFaturamento";
            this.dDataInicioFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataInicioFaturamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dDataInicioFaturamento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dDataInicioFaturamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dDataInicioFaturamento.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dDataInicioFaturamento.Size = new System.Drawing.Size(157, 20);
            this.dDataInicioFaturamento.StyleController = this._layoutControl;
            this.dDataInicioFaturamento.TabIndex = 60;
            conditionValidationRule18.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule18.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule18.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.dDataInicioFaturamento, conditionValidationRule18);
            // 
            // dDataFimFaturamento
            // 
            this.dDataFimFaturamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "dDataFimFaturamentoNull", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dDataFimFaturamento.EditValue = null;
            this.dDataFimFaturamento.Location = new System.Drawing.Point(981, 101);
            this.dDataFimFaturamento.Name = "dDataFimFaturamento";
            this.dDataFimFaturamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataFimFaturamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dDataFimFaturamento.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dDataFimFaturamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dDataFimFaturamento.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dDataFimFaturamento.Properties.NullDate = "";
            this.dDataFimFaturamento.Size = new System.Drawing.Size(157, 20);
            this.dDataFimFaturamento.StyleController = this._layoutControl;
            this.dDataFimFaturamento.TabIndex = 61;
            conditionValidationRule19.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule19.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule19.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpHonorarioIndividual.SetValidationRule(this.dDataFimFaturamento, conditionValidationRule19);
            // 
            // txtNomeSocial
            // 
            this.txtNomeSocial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeSocial", true));
            this.txtNomeSocial.Location = new System.Drawing.Point(9, 140);
            this.txtNomeSocial.Name = "txtNomeSocial";
            this.txtNomeSocial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNomeSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeSocial.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeSocial.Properties.MaxLength = 70;
            this.txtNomeSocial.Size = new System.Drawing.Size(639, 20);
            this.txtNomeSocial.StyleController = this._layoutControl;
            this.txtNomeSocial.TabIndex = 7;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AllowHotTrack = false;
            this.layoutControlItem28.Control = this.sNomeProfissionalExecGridLookUpEdit;
            this.layoutControlItem28.CustomizationFormText = "Nome do Contratado Executante";
            this.layoutControlItem28.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(61, 53);
            this.layoutControlItem28.Text = "Nome do Contratado Executante";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(183, 20);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AllowHotTrack = false;
            this.layoutControlItem32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem32.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem32.Control = this.sNomePlanoGridLookUpEdit;
            this.layoutControlItem32.CustomizationFormText = "Nome do Plano";
            this.layoutControlItem32.Location = new System.Drawing.Point(179, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(61, 53);
            this.layoutControlItem32.Text = "Nome do Plano";
            this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(183, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHotTrack = false;
            this.layoutControlItem2.Control = this.iControleGHISpinEdit;
            this.layoutControlItem2.CustomizationFormText = "Controle GHI";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(61, 51);
            this.layoutControlItem2.Text = "Controle Guia";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(158, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup7,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.tabbedControle,
            this.layoutControlGroup10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1147, 636);
            this.layoutControlGroup1.Text = "Cadastro Prestador";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Informações do Lote";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31});
            this.layoutControlGroup4.Location = new System.Drawing.Point(972, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(167, 61);
            this.layoutControlGroup4.Text = "Informações do Lote";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AllowHotTrack = false;
            this.layoutControlItem31.Control = this.txtNumLote;
            this.layoutControlItem31.CustomizationFormText = "Número Lote";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(161, 37);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(161, 37);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "N° Lote";
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Informações da Guia";
        }
    }
}
