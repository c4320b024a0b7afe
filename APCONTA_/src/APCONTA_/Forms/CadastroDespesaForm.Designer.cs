namespace APCONTA_.Forms
{
    partial class CadastroDespesaForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.bsDespesa = new System.Windows.Forms.BindingSource(this.components);
            this.lkCodigo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsCodigo = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEditCodigo = new DevExpress.XtraEditors.ButtonEdit();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_SIM_NAO = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.iControleDESTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sCodigoTipoDespesaGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_TIPO_DESPESA = new System.Windows.Forms.BindingSource(this.components);
            this.sCodigoTipoDespesaGridLookUpEditView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsCodigoTipoDespesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsDescricaoTipoDespesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sCodigoTabelaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TABELA1 = new System.Windows.Forms.BindingSource(this.components);
            this.sDescricaoDespesaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.iControlePRTSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vpDespesa = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.tSWTDPTipoDespesaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_SIM_NAO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleDESTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoDespesaGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TIPO_DESPESA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoDespesaGridLookUpEditView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTabelaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TABELA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sDescricaoDespesaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControlePRTSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpDespesa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSWTDPTipoDespesaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _layoutControl
            // 
            this._layoutControl.Controls.Add(this.txtValor);
            this._layoutControl.Controls.Add(this.lkCodigo);
            this._layoutControl.Controls.Add(this.buttonEditCodigo);
            this._layoutControl.Controls.Add(this.lookUpEdit2);
            this._layoutControl.Controls.Add(this.lookUpEdit1);
            this._layoutControl.Controls.Add(this.iControleDESTextEdit);
            this._layoutControl.Controls.Add(this.sCodigoTipoDespesaGridLookUpEdit);
            this._layoutControl.Controls.Add(this.sCodigoTabelaLookUpEdit);
            this._layoutControl.Controls.Add(this.sDescricaoDespesaTextEdit);
            this._layoutControl.Controls.Add(this.iControlePRTSpinEdit);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this._layoutControl.Location = new System.Drawing.Point(0, 54);
            this._layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsCustomizationForm.ShowLoadButton = false;
            this._layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            this._layoutControl.OptionsView.AllowItemSkinning = false;
            this._layoutControl.OptionsView.DrawItemBorders = true;
            this._layoutControl.OptionsView.HighlightFocusedItem = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Size = new System.Drawing.Size(706, 190);
            this._layoutControl.TabIndex = 152;
            this._layoutControl.Text = "Prestadores";
            this._layoutControl.Click += new System.EventHandler(this._layoutControl_Click);
            // 
            // txtValor
            // 
            this.txtValor.CausesValidation = false;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "nValor", true));
            this.txtValor.Location = new System.Drawing.Point(565, 104);
            this.txtValor.Name = "txtValor";
            this.txtValor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtValor.Properties.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValor.Size = new System.Drawing.Size(126, 20);
            this.txtValor.StyleController = this._layoutControl;
            this.txtValor.TabIndex = 18;
            this.txtValor.EditValueChanged += new System.EventHandler(this.txtValor_EditValueChanged);
            // 
            // bsDespesa
            // 
            this.bsDespesa.DataSource = typeof(Dominio.Models.TSW_DES_Despesas);
            // 
            // lkCodigo
            // 
            this.lkCodigo.EditValue = "";
            this.lkCodigo.Location = new System.Drawing.Point(15, 128);
            this.lkCodigo.Name = "lkCodigo";
            this.lkCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkCodigo.Properties.DataSource = this.bsCodigo;
            this.lkCodigo.Properties.DisplayMember = "sCodigoProcedimento";
            this.lkCodigo.Properties.PopupFormMinSize = new System.Drawing.Size(770, 400);
            this.lkCodigo.Properties.ValueMember = "sCodigoProcedimento";
            this.lkCodigo.Properties.View = this.gridLookUpEdit1View;
            this.lkCodigo.Size = new System.Drawing.Size(776, 20);
            this.lkCodigo.StyleController = this._layoutControl;
            this.lkCodigo.TabIndex = 17;
            this.lkCodigo.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lkCodigo_Closed);
            // 
            // bsCodigo
            // 
            this.bsCodigo.DataSource = typeof(Dominio.Models.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.gridLookUpEdit1View.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 1000;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "sCodigoProcedimento";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 80;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "sDescricaoProcedimento";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 304;
            // 
            // buttonEditCodigo
            // 
            this.buttonEditCodigo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "sCodigoDespesa", true));
            this.buttonEditCodigo.Location = new System.Drawing.Point(15, 28);
            this.buttonEditCodigo.Name = "buttonEditCodigo";
            this.buttonEditCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEditCodigo.Size = new System.Drawing.Size(126, 22);
            this.buttonEditCodigo.StyleController = this._layoutControl;
            this.buttonEditCodigo.TabIndex = 16;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório deve ser preenchido.";
            this.vpDespesa.SetValidationRule(this.buttonEditCodigo, conditionValidationRule1);
            this.buttonEditCodigo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCodigo_ButtonClick);
            this.buttonEditCodigo.Leave += new System.EventHandler(this.buttonEditCodigo_Leave);
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "sFaturamentoLiberado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit2.Location = new System.Drawing.Point(435, 28);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit2.Properties.DataSource = this.DM_SIM_NAO;
            this.lookUpEdit2.Properties.DisplayMember = "Descricao";
            this.lookUpEdit2.Properties.NullText = "";
            this.lookUpEdit2.Properties.ValueMember = "Codigo";
            this.lookUpEdit2.Size = new System.Drawing.Size(126, 20);
            this.lookUpEdit2.StyleController = this._layoutControl;
            this.lookUpEdit2.TabIndex = 15;
            // 
            // DM_SIM_NAO
            // 
            this.DM_SIM_NAO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "sAutorizacaoPrevia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEdit1.Location = new System.Drawing.Point(305, 28);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit1.Properties.DataSource = this.DM_SIM_NAO;
            this.lookUpEdit1.Properties.DisplayMember = "Descricao";
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.ValueMember = "Codigo";
            this.lookUpEdit1.Size = new System.Drawing.Size(126, 20);
            this.lookUpEdit1.StyleController = this._layoutControl;
            this.lookUpEdit1.TabIndex = 14;
            // 
            // iControleDESTextEdit
            // 
            this.iControleDESTextEdit.CausesValidation = false;
            this.iControleDESTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "iControleDES", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iControleDESTextEdit.Enabled = false;
            this.iControleDESTextEdit.Location = new System.Drawing.Point(565, 28);
            this.iControleDESTextEdit.Name = "iControleDESTextEdit";
            this.iControleDESTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.iControleDESTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.iControleDESTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.iControleDESTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.iControleDESTextEdit.Properties.ReadOnly = true;
            this.iControleDESTextEdit.Size = new System.Drawing.Size(126, 20);
            this.iControleDESTextEdit.StyleController = this._layoutControl;
            this.iControleDESTextEdit.TabIndex = 3;
            this.iControleDESTextEdit.TabStop = false;
            this.iControleDESTextEdit.Tag = "10";
            this.iControleDESTextEdit.Visible = false;
            // 
            // sCodigoTipoDespesaGridLookUpEdit
            // 
            this.sCodigoTipoDespesaGridLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "sCodigoTipoDespesa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCodigoTipoDespesaGridLookUpEdit.Location = new System.Drawing.Point(15, 104);
            this.sCodigoTipoDespesaGridLookUpEdit.Name = "sCodigoTipoDespesaGridLookUpEdit";
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.DataSource = this.DM_TIPO_DESPESA;
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.DisplayMember = "Descricao";
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.ImmediatePopup = true;
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.NullText = "";
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(400, 0);
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.ValueMember = "Codigo";
            this.sCodigoTipoDespesaGridLookUpEdit.Properties.View = this.sCodigoTipoDespesaGridLookUpEditView;
            this.sCodigoTipoDespesaGridLookUpEdit.Size = new System.Drawing.Size(546, 20);
            this.sCodigoTipoDespesaGridLookUpEdit.StyleController = this._layoutControl;
            this.sCodigoTipoDespesaGridLookUpEdit.TabIndex = 7;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpDespesa.SetValidationRule(this.sCodigoTipoDespesaGridLookUpEdit, conditionValidationRule2);
            // 
            // DM_TIPO_DESPESA
            // 
            this.DM_TIPO_DESPESA.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sCodigoTipoDespesaGridLookUpEditView
            // 
            this.sCodigoTipoDespesaGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoTipoDespesa,
            this.colsDescricaoTipoDespesa});
            this.sCodigoTipoDespesaGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoTipoDespesaGridLookUpEditView.Name = "sCodigoTipoDespesaGridLookUpEditView";
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsCustomization.AllowGroup = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
            this.sCodigoTipoDespesaGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoTipoDespesa
            // 
            this.colsCodigoTipoDespesa.Caption = "Código";
            this.colsCodigoTipoDespesa.FieldName = "Codigo";
            this.colsCodigoTipoDespesa.Name = "colsCodigoTipoDespesa";
            this.colsCodigoTipoDespesa.Visible = true;
            this.colsCodigoTipoDespesa.VisibleIndex = 0;
            this.colsCodigoTipoDespesa.Width = 67;
            // 
            // colsDescricaoTipoDespesa
            // 
            this.colsDescricaoTipoDespesa.Caption = "Descrição";
            this.colsDescricaoTipoDespesa.FieldName = "Descricao";
            this.colsDescricaoTipoDespesa.Name = "colsDescricaoTipoDespesa";
            this.colsDescricaoTipoDespesa.Visible = true;
            this.colsDescricaoTipoDespesa.VisibleIndex = 1;
            this.colsDescricaoTipoDespesa.Width = 236;
            // 
            // sCodigoTabelaLookUpEdit
            // 
            this.sCodigoTabelaLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "sCodigoTabela", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCodigoTabelaLookUpEdit.Location = new System.Drawing.Point(145, 28);
            this.sCodigoTabelaLookUpEdit.Name = "sCodigoTabelaLookUpEdit";
            this.sCodigoTabelaLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sCodigoTabelaLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sCodigoTabelaLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sCodigoTabelaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sCodigoTabelaLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sCodigoTabelaLookUpEdit.Properties.DataSource = this.DM_TABELA1;
            this.sCodigoTabelaLookUpEdit.Properties.DisplayMember = "Codigo";
            this.sCodigoTabelaLookUpEdit.Properties.NullText = "";
            this.sCodigoTabelaLookUpEdit.Properties.ValueMember = "Codigo";
            this.sCodigoTabelaLookUpEdit.Size = new System.Drawing.Size(156, 20);
            this.sCodigoTabelaLookUpEdit.StyleController = this._layoutControl;
            this.sCodigoTabelaLookUpEdit.TabIndex = 2;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpDespesa.SetValidationRule(this.sCodigoTabelaLookUpEdit, conditionValidationRule3);
            // 
            // DM_TABELA1
            // 
            this.DM_TABELA1.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sDescricaoDespesaTextEdit
            // 
            this.sDescricaoDespesaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDespesa, "sDescricaoDespesa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sDescricaoDespesaTextEdit.Location = new System.Drawing.Point(15, 67);
            this.sDescricaoDespesaTextEdit.Name = "sDescricaoDespesaTextEdit";
            this.sDescricaoDespesaTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sDescricaoDespesaTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sDescricaoDespesaTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sDescricaoDespesaTextEdit.Properties.MaxLength = 150;
            this.sDescricaoDespesaTextEdit.Size = new System.Drawing.Size(676, 20);
            this.sDescricaoDespesaTextEdit.StyleController = this._layoutControl;
            this.sDescricaoDespesaTextEdit.TabIndex = 4;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpDespesa.SetValidationRule(this.sDescricaoDespesaTextEdit, conditionValidationRule4);
            // 
            // iControlePRTSpinEdit
            // 
            this.iControlePRTSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iControlePRTSpinEdit.Location = new System.Drawing.Point(113, 58);
            this.iControlePRTSpinEdit.Name = "iControlePRTSpinEdit";
            this.iControlePRTSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iControlePRTSpinEdit.Size = new System.Drawing.Size(554, 20);
            this.iControlePRTSpinEdit.StyleController = this._layoutControl;
            this.iControlePRTSpinEdit.TabIndex = 13;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHotTrack = false;
            this.layoutControlItem8.Control = this.iControlePRTSpinEdit;
            this.layoutControlItem8.CustomizationFormText = "Controle PRT";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(671, 31);
            this.layoutControlItem8.Text = "Controle PRT";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lkCodigo;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(780, 24);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(706, 190);
            this.layoutControlGroup1.Text = "Cadastro Prestador";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 137);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(704, 51);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(704, 137);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHotTrack = false;
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.sCodigoTabelaLookUpEdit;
            this.layoutControlItem2.CustomizationFormText = "Código da Tabela";
            this.layoutControlItem2.Location = new System.Drawing.Point(130, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 39);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Tabela";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem2.TextToControlDistance = 0;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.lookUpEdit1;
            this.layoutControlItem1.CustomizationFormText = "Autorização Prévia";
            this.layoutControlItem1.Location = new System.Drawing.Point(290, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(130, 39);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Autorização Prévia";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.lookUpEdit2;
            this.layoutControlItem6.CustomizationFormText = "Faturamento Liberado";
            this.layoutControlItem6.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(130, 39);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Faturamento Liberado";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHide = false;
            this.layoutControlItem5.AllowHotTrack = false;
            this.layoutControlItem5.Control = this.iControleDESTextEdit;
            this.layoutControlItem5.CustomizationFormText = "Controle";
            this.layoutControlItem5.Location = new System.Drawing.Point(550, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.ShowInCustomizationForm = false;
            this.layoutControlItem5.Size = new System.Drawing.Size(130, 39);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Controle";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem5.TextToControlDistance = 0;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHotTrack = false;
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.sDescricaoDespesaTextEdit;
            this.layoutControlItem3.CustomizationFormText = "Descrição Despesa";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(680, 37);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Descrição";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem3.TextToControlDistance = 0;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHotTrack = false;
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.sCodigoTipoDespesaGridLookUpEdit;
            this.layoutControlItem4.CustomizationFormText = "Tipo de Despesa";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(130, 37);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(550, 37);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tipo de Despesa";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(126, 13);
            this.layoutControlItem4.TextToControlDistance = 0;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.buttonEditCodigo;
            this.layoutControlItem7.CustomizationFormText = "Código";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(130, 39);
            this.layoutControlItem7.Text = "Código";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtValor;
            this.layoutControlItem10.CustomizationFormText = "Valor";
            this.layoutControlItem10.Location = new System.Drawing.Point(550, 76);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(130, 37);
            this.layoutControlItem10.Text = "Valor";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(126, 13);
            // 
            // tSWTDPTipoDespesaBindingSource
            // 
            this.tSWTDPTipoDespesaBindingSource.DataSource = typeof(Dominio.Models.TSW_TDP_TipoDespesa);
            // 
            // CadastroDespesaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(706, 244);
            this.Controls.Add(this._layoutControl);
            this.Name = "CadastroDespesaForm";
            this.Text = "Cadastro de Outras Despesas";
            this.Load += new System.EventHandler(this.CadastroDespesaForm_Load);
            this.Controls.SetChildIndex(this._layoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).EndInit();
            this._layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_SIM_NAO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControleDESTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoDespesaGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TIPO_DESPESA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoDespesaGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTabelaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TABELA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sDescricaoDespesaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControlePRTSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpDespesa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSWTDPTipoDespesaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        private DevExpress.XtraEditors.TextEdit iControleDESTextEdit;
        private DevExpress.XtraEditors.GridLookUpEdit sCodigoTipoDespesaGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView sCodigoTipoDespesaGridLookUpEditView;
        private DevExpress.XtraGrid.Columns.GridColumn colsCodigoTipoDespesa;
        private DevExpress.XtraGrid.Columns.GridColumn colsDescricaoTipoDespesa;
        private DevExpress.XtraEditors.LookUpEdit sCodigoTabelaLookUpEdit;
        private DevExpress.XtraEditors.TextEdit sDescricaoDespesaTextEdit;
        private DevExpress.XtraEditors.SpinEdit iControlePRTSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource DM_SIM_NAO;
        private System.Windows.Forms.BindingSource DM_TIPO_DESPESA;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpDespesa;
        private System.Windows.Forms.BindingSource DM_TABELA1;
        private System.Windows.Forms.BindingSource bsDespesa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource tSWTDPTipoDespesaBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ButtonEdit buttonEditCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GridLookUpEdit lkCodigo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource bsCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
