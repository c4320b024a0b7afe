namespace APCONTA_.Forms.TISS_2_02_03
{
    partial class CadastroOPM_TISS_2_02_03
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule ruleDescricao = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule ruleCodigo = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule ruleTabela = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.iControleOTPTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.iControleOTPSpinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.iControleOTPSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.sDescricaoOrteseProteseTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bsOrtesesProteses = new System.Windows.Forms.BindingSource();
            this.sCodigoOrteseProteseTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sFaturamentoLiberadoComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sAutorizacaoPreviaComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sCodigoTabelaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_Tabelas = new System.Windows.Forms.BindingSource();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpOPME = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iControleOTPTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleOTPSpinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleOTPSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sDescricaoOrteseProteseTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrtesesProteses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoOrteseProteseTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sFaturamentoLiberadoComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sAutorizacaoPreviaComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTabelaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Tabelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpOPME)).BeginInit();
            this.SuspendLayout();
            // 
            // _layoutControl
            // 
            this._layoutControl.Controls.Add(this.iControleOTPTextEdit);
            this._layoutControl.Controls.Add(this.iControleOTPSpinEdit1);
            this._layoutControl.Controls.Add(this.iControleOTPSpinEdit);
            this._layoutControl.Controls.Add(this.sDescricaoOrteseProteseTextEdit);
            this._layoutControl.Controls.Add(this.sCodigoOrteseProteseTextEdit);
            this._layoutControl.Controls.Add(this.sFaturamentoLiberadoComboBoxEdit);
            this._layoutControl.Controls.Add(this.sAutorizacaoPreviaComboBoxEdit);
            this._layoutControl.Controls.Add(this.sCodigoTabelaLookUpEdit);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8});
            this._layoutControl.Location = new System.Drawing.Point(0, 24);
            this._layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsCustomizationForm.ShowLoadButton = false;
            this._layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            this._layoutControl.OptionsView.AllowItemSkinning = false;
            this._layoutControl.OptionsView.DrawItemBorders = true;
            this._layoutControl.OptionsView.HighlightFocusedItem = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Size = new System.Drawing.Size(773, 185);
            this._layoutControl.TabIndex = 152;
            this._layoutControl.Text = "Prestadores";
            // 
            // iControleOTPTextEdit
            // 
            this.iControleOTPTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrtesesProteses, "iControleOTP", true));
            this.iControleOTPTextEdit.Enabled = false;
            this.iControleOTPTextEdit.Location = new System.Drawing.Point(635, 19);
            this.iControleOTPTextEdit.Name = "iControleOTPTextEdit";
            this.iControleOTPTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.iControleOTPTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.iControleOTPTextEdit.Properties.ReadOnly = true;
            this.iControleOTPTextEdit.Size = new System.Drawing.Size(132, 20);
            this.iControleOTPTextEdit.StyleController = this._layoutControl;
            this.iControleOTPTextEdit.TabIndex = 3;
            this.iControleOTPTextEdit.TabStop = false;
            this.iControleOTPTextEdit.Tag = "10";
            // 
            // iControleOTPSpinEdit1
            // 
            this.iControleOTPSpinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iControleOTPSpinEdit1.Enabled = false;
            this.iControleOTPSpinEdit1.Location = new System.Drawing.Point(169, 48);
            this.iControleOTPSpinEdit1.Name = "iControleOTPSpinEdit1";
            this.iControleOTPSpinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iControleOTPSpinEdit1.Properties.ReadOnly = true;
            this.iControleOTPSpinEdit1.Size = new System.Drawing.Size(176, 20);
            this.iControleOTPSpinEdit1.StyleController = this._layoutControl;
            this.iControleOTPSpinEdit1.TabIndex = 11;
            // 
            // iControleOTPSpinEdit
            // 
            this.iControleOTPSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iControleOTPSpinEdit.Enabled = false;
            this.iControleOTPSpinEdit.Location = new System.Drawing.Point(169, 28);
            this.iControleOTPSpinEdit.Name = "iControleOTPSpinEdit";
            this.iControleOTPSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iControleOTPSpinEdit.Properties.ReadOnly = true;
            this.iControleOTPSpinEdit.Size = new System.Drawing.Size(176, 20);
            this.iControleOTPSpinEdit.StyleController = this._layoutControl;
            this.iControleOTPSpinEdit.TabIndex = 10;
            this.iControleOTPSpinEdit.Visible = false;
            // 
            // sDescricaoOrteseProteseTextEdit
            // 
            this.sDescricaoOrteseProteseTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrtesesProteses, "sDescricaoOrteseProtese", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sDescricaoOrteseProteseTextEdit.Location = new System.Drawing.Point(6, 56);
            this.sDescricaoOrteseProteseTextEdit.Name = "sDescricaoOrteseProteseTextEdit";
            this.sDescricaoOrteseProteseTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sDescricaoOrteseProteseTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sDescricaoOrteseProteseTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sDescricaoOrteseProteseTextEdit.Properties.MaxLength = 100;
            this.sDescricaoOrteseProteseTextEdit.Size = new System.Drawing.Size(493, 20);
            this.sDescricaoOrteseProteseTextEdit.StyleController = this._layoutControl;
            this.sDescricaoOrteseProteseTextEdit.TabIndex = 4;
            ruleDescricao.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ruleDescricao.ErrorText = "Campo obrigatório.";
            ruleDescricao.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpOPME.SetValidationRule(this.sDescricaoOrteseProteseTextEdit, ruleDescricao);
            // 
            // bsOrtesesProteses
            // 
            this.bsOrtesesProteses.DataSource = typeof(Dominio.Models.TSW_OTP_OrtesesProteses);
            // 
            // sCodigoOrteseProteseTextEdit
            // 
            this.sCodigoOrteseProteseTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrtesesProteses, "sCodigoOrteseProtese", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCodigoOrteseProteseTextEdit.Location = new System.Drawing.Point(6, 19);
            this.sCodigoOrteseProteseTextEdit.Name = "sCodigoOrteseProteseTextEdit";
            this.sCodigoOrteseProteseTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sCodigoOrteseProteseTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sCodigoOrteseProteseTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sCodigoOrteseProteseTextEdit.Properties.Mask.EditMask = "[0-9]{1,10}";
            this.sCodigoOrteseProteseTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sCodigoOrteseProteseTextEdit.Properties.MaxLength = 10;
            this.sCodigoOrteseProteseTextEdit.Size = new System.Drawing.Size(155, 20);
            this.sCodigoOrteseProteseTextEdit.StyleController = this._layoutControl;
            this.sCodigoOrteseProteseTextEdit.TabIndex = 1;
            ruleCodigo.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ruleCodigo.ErrorText = "Campo obrigatório.";
            ruleCodigo.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpOPME.SetValidationRule(this.sCodigoOrteseProteseTextEdit, ruleCodigo);
            // 
            // sFaturamentoLiberadoComboBoxEdit
            // 
            this.sFaturamentoLiberadoComboBoxEdit.Location = new System.Drawing.Point(635, 56);
            this.sFaturamentoLiberadoComboBoxEdit.Name = "sFaturamentoLiberadoComboBoxEdit";
            this.sFaturamentoLiberadoComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sFaturamentoLiberadoComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sFaturamentoLiberadoComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sFaturamentoLiberadoComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sFaturamentoLiberadoComboBoxEdit.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.sFaturamentoLiberadoComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sFaturamentoLiberadoComboBoxEdit.Size = new System.Drawing.Size(132, 20);
            this.sFaturamentoLiberadoComboBoxEdit.StyleController = this._layoutControl;
            this.sFaturamentoLiberadoComboBoxEdit.TabIndex = 6;
            // 
            // sAutorizacaoPreviaComboBoxEdit
            // 
            this.sAutorizacaoPreviaComboBoxEdit.Location = new System.Drawing.Point(503, 56);
            this.sAutorizacaoPreviaComboBoxEdit.Name = "sAutorizacaoPreviaComboBoxEdit";
            this.sAutorizacaoPreviaComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sAutorizacaoPreviaComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sAutorizacaoPreviaComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sAutorizacaoPreviaComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sAutorizacaoPreviaComboBoxEdit.Properties.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.sAutorizacaoPreviaComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sAutorizacaoPreviaComboBoxEdit.Size = new System.Drawing.Size(128, 20);
            this.sAutorizacaoPreviaComboBoxEdit.StyleController = this._layoutControl;
            this.sAutorizacaoPreviaComboBoxEdit.TabIndex = 5;
            // 
            // sCodigoTabelaLookUpEdit
            // 
            this.sCodigoTabelaLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrtesesProteses, "sCodigoTabela", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCodigoTabelaLookUpEdit.Location = new System.Drawing.Point(165, 19);
            this.sCodigoTabelaLookUpEdit.Name = "sCodigoTabelaLookUpEdit";
            this.sCodigoTabelaLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sCodigoTabelaLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sCodigoTabelaLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sCodigoTabelaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sCodigoTabelaLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTabela", "Cód.", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTabela", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sCodigoTabelaLookUpEdit.Properties.DataSource = this.DM_Tabelas;
            this.sCodigoTabelaLookUpEdit.Properties.DisplayMember = "sDescricaoTabela";
            this.sCodigoTabelaLookUpEdit.Properties.ImmediatePopup = true;
            this.sCodigoTabelaLookUpEdit.Properties.NullText = "";
            this.sCodigoTabelaLookUpEdit.Properties.ValueMember = "sCodigoTabela";
            this.sCodigoTabelaLookUpEdit.Size = new System.Drawing.Size(466, 20);
            this.sCodigoTabelaLookUpEdit.StyleController = this._layoutControl;
            this.sCodigoTabelaLookUpEdit.TabIndex = 2;
            ruleTabela.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            ruleTabela.ErrorText = "Campo obrigatório.";
            ruleTabela.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpOPME.SetValidationRule(this.sCodigoTabelaLookUpEdit, ruleTabela);
            // 
            // DM_Tabelas
            // 
            this.DM_Tabelas.DataSource = typeof(Dominio.Models.DM_TTB_Tabelas);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHotTrack = false;
            this.layoutControlItem7.Control = this.iControleOTPSpinEdit;
            this.layoutControlItem7.CustomizationFormText = "Controle";
            this.layoutControlItem7.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.ShowInCustomizationForm = false;
            this.layoutControlItem7.Size = new System.Drawing.Size(187, 51);
            this.layoutControlItem7.Text = "Controle";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHotTrack = false;
            this.layoutControlItem8.Control = this.iControleOTPSpinEdit1;
            this.layoutControlItem8.CustomizationFormText = "Controle:";
            this.layoutControlItem8.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(187, 51);
            this.layoutControlItem8.Text = "Controle:";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(773, 185);
            this.layoutControlGroup1.Text = "Cadastro Prestador";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHotTrack = false;
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.sCodigoOrteseProteseTextEdit;
            this.layoutControlItem5.CustomizationFormText = "Codigo de Ortese Protese";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(159, 37);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(159, 37);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(159, 37);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Código";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem5.TextToControlDistance = 0;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHotTrack = false;
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.sDescricaoOrteseProteseTextEdit;
            this.layoutControlItem6.CustomizationFormText = "Descrição de Ortese Protese";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(497, 37);
            this.layoutControlItem6.Text = "Descrição";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem6.TextToControlDistance = 0;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHotTrack = false;
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.sFaturamentoLiberadoComboBoxEdit;
            this.layoutControlItem4.CustomizationFormText = "Faturamento Liberado";
            this.layoutControlItem4.Location = new System.Drawing.Point(629, 37);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(136, 37);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(136, 37);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(136, 37);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Faturamento Liberado";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHotTrack = false;
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.sAutorizacaoPreviaComboBoxEdit;
            this.layoutControlItem3.CustomizationFormText = "Autorização Prévia";
            this.layoutControlItem3.Location = new System.Drawing.Point(497, 37);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(132, 37);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(132, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(132, 37);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Autorização Prévia";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 74);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(765, 103);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AllowHotTrack = false;
            this.layoutControlItem9.Control = this.iControleOTPTextEdit;
            this.layoutControlItem9.CustomizationFormText = "Controle";
            this.layoutControlItem9.Location = new System.Drawing.Point(629, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(136, 37);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(136, 37);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(136, 37);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Controle";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem9.TextToControlDistance = 0;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHotTrack = false;
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.sCodigoTabelaLookUpEdit;
            this.layoutControlItem2.CustomizationFormText = "Código da Tabela";
            this.layoutControlItem2.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(470, 37);
            this.layoutControlItem2.Text = "Tabela";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem2.TextToControlDistance = 0;
            // 
            // CadastroOPM_TISS_2_02_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 209);
            this.Controls.Add(this._layoutControl);
            this.Name = "CadastroOPM_TISS_2_02_03";
            this.Text = "Cadastro de Órtese e Prótese";
            this.Controls.SetChildIndex(this._layoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).EndInit();
            this._layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iControleOTPTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleOTPSpinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleOTPSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sDescricaoOrteseProteseTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrtesesProteses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoOrteseProteseTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sFaturamentoLiberadoComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sAutorizacaoPreviaComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTabelaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_Tabelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpOPME)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        private DevExpress.XtraEditors.TextEdit iControleOTPTextEdit;
        private DevExpress.XtraEditors.SpinEdit iControleOTPSpinEdit1;
        private DevExpress.XtraEditors.SpinEdit iControleOTPSpinEdit;
        private DevExpress.XtraEditors.TextEdit sDescricaoOrteseProteseTextEdit;
        private DevExpress.XtraEditors.TextEdit sCodigoOrteseProteseTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit sFaturamentoLiberadoComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit sAutorizacaoPreviaComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit sCodigoTabelaLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bsOrtesesProteses;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpOPME;
        private System.Windows.Forms.BindingSource DM_Tabelas;
    }
}
