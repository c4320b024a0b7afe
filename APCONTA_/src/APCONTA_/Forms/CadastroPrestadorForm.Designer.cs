namespace APCONTA_.Forms
{
    partial class CadastroPrestadorForm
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
            this.components = new System.ComponentModel.Container();
            this._layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bsPrestador = new System.Windows.Forms.BindingSource(this.components);
            this.tSW_PLF_PrestadorLayoutFormularios = new DevExpress.XtraGrid.GridControl();
            this.tSWPLFPrestadorLayoutFormulariosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colsNomeFORM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sCodigoTipoLogradouroLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DM_TIPO_LOGRADOURO = new System.Windows.Forms.BindingSource(this.components);
            this.iControlePRTSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.sLogradouroPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sNomeContratadoPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.uFPRTComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tipoDocumentoPRTComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cEPPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codigoIBGEPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.municipioPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.complementoPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.codigoCNESPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.numeroDocumentoPRTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._lcgEndereco = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this._lcgDocumentacao = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this._lcgInformacoes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bsOperadora = new System.Windows.Forms.BindingSource(this.components);
            this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
            this.DM_TIPO_DOCUMENTO = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).BeginInit();
            this._layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrestador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSW_PLF_PrestadorLayoutFormularios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSWPLFPrestadorLayoutFormulariosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoLogradouroLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TIPO_LOGRADOURO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControlePRTSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sLogradouroPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeContratadoPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uFPRTComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoDocumentoPRTComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEPPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoIBGEPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.municipioPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complementoPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoCNESPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroDocumentoPRTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcgEndereco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcgDocumentacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcgInformacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TIPO_DOCUMENTO)).BeginInit();
            this.SuspendLayout();
            // 
            // _layoutControl
            // 
            this._layoutControl.Controls.Add(this.textEdit1);
            this._layoutControl.Controls.Add(this.tSW_PLF_PrestadorLayoutFormularios);
            this._layoutControl.Controls.Add(this.sCodigoTipoLogradouroLookUpEdit);
            this._layoutControl.Controls.Add(this.iControlePRTSpinEdit);
            this._layoutControl.Controls.Add(this.sLogradouroPRTTextEdit);
            this._layoutControl.Controls.Add(this.sNomeContratadoPRTTextEdit);
            this._layoutControl.Controls.Add(this.uFPRTComboBoxEdit);
            this._layoutControl.Controls.Add(this.tipoDocumentoPRTComboBoxEdit);
            this._layoutControl.Controls.Add(this.cEPPRTTextEdit);
            this._layoutControl.Controls.Add(this.codigoIBGEPRTTextEdit);
            this._layoutControl.Controls.Add(this.municipioPRTTextEdit);
            this._layoutControl.Controls.Add(this.complementoPRTTextEdit);
            this._layoutControl.Controls.Add(this.numeroPRTTextEdit);
            this._layoutControl.Controls.Add(this.codigoCNESPRTTextEdit);
            this._layoutControl.Controls.Add(this.numeroDocumentoPRTTextEdit);
            this._layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._layoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this._layoutControl.Location = new System.Drawing.Point(0, 24);
            this._layoutControl.Margin = new System.Windows.Forms.Padding(0);
            this._layoutControl.Name = "_layoutControl";
            this._layoutControl.OptionsCustomizationForm.ShowLoadButton = false;
            this._layoutControl.OptionsCustomizationForm.ShowSaveButton = false;
            this._layoutControl.OptionsView.AllowItemSkinning = false;
            this._layoutControl.OptionsView.DrawItemBorders = true;
            this._layoutControl.OptionsView.HighlightFocusedItem = true;
            this._layoutControl.Root = this.layoutControlGroup1;
            this._layoutControl.Size = new System.Drawing.Size(781, 536);
            this._layoutControl.TabIndex = 152;
            this._layoutControl.Text = "Prestadores";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sNomeOperadora", true));
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(9, 41);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(763, 20);
            this.textEdit1.StyleController = this._layoutControl;
            this.textEdit1.TabIndex = 158;
            // 
            // bsPrestador
            // 
            this.bsPrestador.DataSource = typeof(Business.Objetos.PretadorDTO);
            // 
            // tSW_PLF_PrestadorLayoutFormularios
            // 
            this.tSW_PLF_PrestadorLayoutFormularios.DataSource = this.tSWPLFPrestadorLayoutFormulariosBindingSource;
            this.tSW_PLF_PrestadorLayoutFormularios.Location = new System.Drawing.Point(9, 254);
            this.tSW_PLF_PrestadorLayoutFormularios.MainView = this.gridView1;
            this.tSW_PLF_PrestadorLayoutFormularios.Name = "tSW_PLF_PrestadorLayoutFormularios";
            this.tSW_PLF_PrestadorLayoutFormularios.Size = new System.Drawing.Size(763, 273);
            this.tSW_PLF_PrestadorLayoutFormularios.TabIndex = 14;
            this.tSW_PLF_PrestadorLayoutFormularios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tSWPLFPrestadorLayoutFormulariosBindingSource
            // 
            this.tSWPLFPrestadorLayoutFormulariosBindingSource.DataMember = "TSW_PLF_PrestadorLayoutFormularios";
            this.tSWPLFPrestadorLayoutFormulariosBindingSource.DataSource = this.bsPrestador;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeFORM,
            this.colmXML});
            this.gridView1.GridControl = this.tSW_PLF_PrestadorLayoutFormularios;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colsNomeFORM
            // 
            this.colsNomeFORM.Caption = "Nome do Formulário GUIA";
            this.colsNomeFORM.FieldName = "sNomeFORM";
            this.colsNomeFORM.Name = "colsNomeFORM";
            this.colsNomeFORM.Visible = true;
            this.colsNomeFORM.VisibleIndex = 0;
            // 
            // colmXML
            // 
            this.colmXML.Caption = "Arquivo de Config XML";
            this.colmXML.FieldName = "mXML";
            this.colmXML.Name = "colmXML";
            this.colmXML.Visible = true;
            this.colmXML.VisibleIndex = 1;
            // 
            // sCodigoTipoLogradouroLookUpEdit
            // 
            this.sCodigoTipoLogradouroLookUpEdit.Location = new System.Drawing.Point(9, 165);
            this.sCodigoTipoLogradouroLookUpEdit.Name = "sCodigoTipoLogradouroLookUpEdit";
            this.sCodigoTipoLogradouroLookUpEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sCodigoTipoLogradouroLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sCodigoTipoLogradouroLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sCodigoTipoLogradouroLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 132, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sCodigoTipoLogradouroLookUpEdit.Properties.DataSource = this.DM_TIPO_LOGRADOURO;
            this.sCodigoTipoLogradouroLookUpEdit.Properties.DisplayMember = "Descricao";
            this.sCodigoTipoLogradouroLookUpEdit.Properties.NullText = "";
            this.sCodigoTipoLogradouroLookUpEdit.Properties.ValueMember = "Codigo";
            this.sCodigoTipoLogradouroLookUpEdit.Size = new System.Drawing.Size(129, 20);
            this.sCodigoTipoLogradouroLookUpEdit.StyleController = this._layoutControl;
            this.sCodigoTipoLogradouroLookUpEdit.TabIndex = 6;
            // 
            // DM_TIPO_LOGRADOURO
            // 
            this.DM_TIPO_LOGRADOURO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // iControlePRTSpinEdit
            // 
            this.iControlePRTSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.iControlePRTSpinEdit.Enabled = false;
            this.iControlePRTSpinEdit.Location = new System.Drawing.Point(10, 124);
            this.iControlePRTSpinEdit.Name = "iControlePRTSpinEdit";
            this.iControlePRTSpinEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.iControlePRTSpinEdit.Properties.Appearance.Options.UseForeColor = true;
            this.iControlePRTSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iControlePRTSpinEdit.Size = new System.Drawing.Size(84, 20);
            this.iControlePRTSpinEdit.StyleController = this._layoutControl;
            this.iControlePRTSpinEdit.TabIndex = 157;
            // 
            // sLogradouroPRTTextEdit
            // 
            this.sLogradouroPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sLogradouro", true));
            this.sLogradouroPRTTextEdit.Location = new System.Drawing.Point(142, 165);
            this.sLogradouroPRTTextEdit.Name = "sLogradouroPRTTextEdit";
            this.sLogradouroPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sLogradouroPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sLogradouroPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.sLogradouroPRTTextEdit.Properties.MaxLength = 40;
            this.sLogradouroPRTTextEdit.Size = new System.Drawing.Size(181, 20);
            this.sLogradouroPRTTextEdit.StyleController = this._layoutControl;
            this.sLogradouroPRTTextEdit.TabIndex = 7;
            // 
            // sNomeContratadoPRTTextEdit
            // 
            this.sNomeContratadoPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sNomeContratado", true));
            this.sNomeContratadoPRTTextEdit.Location = new System.Drawing.Point(320, 103);
            this.sNomeContratadoPRTTextEdit.Name = "sNomeContratadoPRTTextEdit";
            this.sNomeContratadoPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sNomeContratadoPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeContratadoPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.sNomeContratadoPRTTextEdit.Properties.MaxLength = 40;
            this.sNomeContratadoPRTTextEdit.Size = new System.Drawing.Size(327, 20);
            this.sNomeContratadoPRTTextEdit.StyleController = this._layoutControl;
            this.sNomeContratadoPRTTextEdit.TabIndex = 4;
            // 
            // uFPRTComboBoxEdit
            // 
            this.uFPRTComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sUF", true));
            this.uFPRTComboBoxEdit.Location = new System.Drawing.Point(389, 202);
            this.uFPRTComboBoxEdit.Name = "uFPRTComboBoxEdit";
            this.uFPRTComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.uFPRTComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
            this.uFPRTComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uFPRTComboBoxEdit.Properties.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AM",
            "AP",
            "BA",
            "CE",
            "ES",
            "DF",
            "GO",
            "MA",
            "MG",
            "MT",
            "MS",
            "PA",
            "PB",
            "PE",
            "PI",
            "PR",
            "RJ",
            "RN",
            "RO",
            "RR",
            "RS",
            "SC",
            "SE",
            "SP",
            "TO"});
            this.uFPRTComboBoxEdit.Properties.MaxLength = 2;
            this.uFPRTComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.uFPRTComboBoxEdit.Size = new System.Drawing.Size(121, 20);
            this.uFPRTComboBoxEdit.StyleController = this._layoutControl;
            this.uFPRTComboBoxEdit.TabIndex = 11;
            // 
            // tipoDocumentoPRTComboBoxEdit
            // 
            this.tipoDocumentoPRTComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sTipoDocumento", true));
            this.tipoDocumentoPRTComboBoxEdit.Location = new System.Drawing.Point(9, 103);
            this.tipoDocumentoPRTComboBoxEdit.Name = "tipoDocumentoPRTComboBoxEdit";
            this.tipoDocumentoPRTComboBoxEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tipoDocumentoPRTComboBoxEdit.Properties.Appearance.Options.UseBackColor = true;
            this.tipoDocumentoPRTComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tipoDocumentoPRTComboBoxEdit.Properties.Items.AddRange(new object[] {
            "CNPJ",
            "CPF",
            "Codigo"});
            this.tipoDocumentoPRTComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tipoDocumentoPRTComboBoxEdit.Size = new System.Drawing.Size(177, 20);
            this.tipoDocumentoPRTComboBoxEdit.StyleController = this._layoutControl;
            this.tipoDocumentoPRTComboBoxEdit.TabIndex = 2;
            // 
            // cEPPRTTextEdit
            // 
            this.cEPPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sCEP", true));
            this.cEPPRTTextEdit.Location = new System.Drawing.Point(514, 202);
            this.cEPPRTTextEdit.Name = "cEPPRTTextEdit";
            this.cEPPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cEPPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.cEPPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cEPPRTTextEdit.Properties.MaxLength = 8;
            this.cEPPRTTextEdit.Size = new System.Drawing.Size(133, 20);
            this.cEPPRTTextEdit.StyleController = this._layoutControl;
            this.cEPPRTTextEdit.TabIndex = 12;
            // 
            // codigoIBGEPRTTextEdit
            // 
            this.codigoIBGEPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sCodigoIBGE", true));
            this.codigoIBGEPRTTextEdit.Location = new System.Drawing.Point(651, 202);
            this.codigoIBGEPRTTextEdit.Name = "codigoIBGEPRTTextEdit";
            this.codigoIBGEPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.codigoIBGEPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.codigoIBGEPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.codigoIBGEPRTTextEdit.Properties.MaxLength = 7;
            this.codigoIBGEPRTTextEdit.Size = new System.Drawing.Size(121, 20);
            this.codigoIBGEPRTTextEdit.StyleController = this._layoutControl;
            this.codigoIBGEPRTTextEdit.TabIndex = 13;
            // 
            // municipioPRTTextEdit
            // 
            this.municipioPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sMunicipio", true));
            this.municipioPRTTextEdit.Location = new System.Drawing.Point(9, 202);
            this.municipioPRTTextEdit.Name = "municipioPRTTextEdit";
            this.municipioPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.municipioPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.municipioPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.municipioPRTTextEdit.Properties.MaxLength = 40;
            this.municipioPRTTextEdit.Size = new System.Drawing.Size(376, 20);
            this.municipioPRTTextEdit.StyleController = this._layoutControl;
            this.municipioPRTTextEdit.TabIndex = 10;
            // 
            // complementoPRTTextEdit
            // 
            this.complementoPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sComplemento", true));
            this.complementoPRTTextEdit.Location = new System.Drawing.Point(514, 165);
            this.complementoPRTTextEdit.Name = "complementoPRTTextEdit";
            this.complementoPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.complementoPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.complementoPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.complementoPRTTextEdit.Properties.MaxLength = 15;
            this.complementoPRTTextEdit.Size = new System.Drawing.Size(258, 20);
            this.complementoPRTTextEdit.StyleController = this._layoutControl;
            this.complementoPRTTextEdit.TabIndex = 9;
            // 
            // numeroPRTTextEdit
            // 
            this.numeroPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sNumero", true));
            this.numeroPRTTextEdit.Location = new System.Drawing.Point(327, 165);
            this.numeroPRTTextEdit.Name = "numeroPRTTextEdit";
            this.numeroPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.numeroPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.numeroPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.numeroPRTTextEdit.Properties.MaxLength = 5;
            this.numeroPRTTextEdit.Size = new System.Drawing.Size(183, 20);
            this.numeroPRTTextEdit.StyleController = this._layoutControl;
            this.numeroPRTTextEdit.TabIndex = 8;
            // 
            // codigoCNESPRTTextEdit
            // 
            this.codigoCNESPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sCodigoCNES", true));
            this.codigoCNESPRTTextEdit.Location = new System.Drawing.Point(651, 103);
            this.codigoCNESPRTTextEdit.Name = "codigoCNESPRTTextEdit";
            this.codigoCNESPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.codigoCNESPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.codigoCNESPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.codigoCNESPRTTextEdit.Properties.MaxLength = 7;
            this.codigoCNESPRTTextEdit.Size = new System.Drawing.Size(121, 20);
            this.codigoCNESPRTTextEdit.StyleController = this._layoutControl;
            this.codigoCNESPRTTextEdit.TabIndex = 5;
            // 
            // numeroDocumentoPRTTextEdit
            // 
            this.numeroDocumentoPRTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPrestador, "sNumeroDocumento", true));
            this.numeroDocumentoPRTTextEdit.EditValue = "";
            this.numeroDocumentoPRTTextEdit.Location = new System.Drawing.Point(190, 103);
            this.numeroDocumentoPRTTextEdit.Name = "numeroDocumentoPRTTextEdit";
            this.numeroDocumentoPRTTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.numeroDocumentoPRTTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.numeroDocumentoPRTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.numeroDocumentoPRTTextEdit.Properties.Mask.EditMask = "f0";
            this.numeroDocumentoPRTTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numeroDocumentoPRTTextEdit.Properties.MaxLength = 20;
            this.numeroDocumentoPRTTextEdit.Size = new System.Drawing.Size(126, 20);
            this.numeroDocumentoPRTTextEdit.StyleController = this._layoutControl;
            this.numeroDocumentoPRTTextEdit.TabIndex = 3;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AllowHotTrack = false;
            this.layoutControlItem15.Control = this.iControlePRTSpinEdit;
            this.layoutControlItem15.CustomizationFormText = "Controle";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(95, 51);
            this.layoutControlItem15.Text = "Controle";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(92, 20);
            this.layoutControlItem15.TextToControlDistance = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._lcgEndereco,
            this._lcgDocumentacao,
            this._lcgInformacoes,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(781, 536);
            this.layoutControlGroup1.Text = "Cadastro Prestador";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _lcgEndereco
            // 
            this._lcgEndereco.CustomizationFormText = "Endereço :";
            this._lcgEndereco.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this._lcgEndereco.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem3});
            this._lcgEndereco.Location = new System.Drawing.Point(0, 124);
            this._lcgEndereco.Name = "_lcgEndereco";
            this._lcgEndereco.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._lcgEndereco.Size = new System.Drawing.Size(773, 99);
            this._lcgEndereco.Text = "Endereço";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHotTrack = false;
            this.layoutControlItem7.Control = this.numeroPRTTextEdit;
            this.layoutControlItem7.CustomizationFormText = "Numero ";
            this.layoutControlItem7.Location = new System.Drawing.Point(318, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(187, 37);
            this.layoutControlItem7.Text = "Número ";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem7.TextToControlDistance = 0;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHotTrack = false;
            this.layoutControlItem8.Control = this.complementoPRTTextEdit;
            this.layoutControlItem8.CustomizationFormText = "Complemento";
            this.layoutControlItem8.Location = new System.Drawing.Point(505, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(262, 37);
            this.layoutControlItem8.Text = "Complemento";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem8.TextToControlDistance = 0;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AllowHotTrack = false;
            this.layoutControlItem9.Control = this.municipioPRTTextEdit;
            this.layoutControlItem9.CustomizationFormText = "Município";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(380, 37);
            this.layoutControlItem9.Text = "Município";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem9.TextToControlDistance = 0;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHotTrack = false;
            this.layoutControlItem6.Control = this.uFPRTComboBoxEdit;
            this.layoutControlItem6.CustomizationFormText = "UF";
            this.layoutControlItem6.Location = new System.Drawing.Point(380, 37);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(125, 37);
            this.layoutControlItem6.Text = "UF";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem6.TextToControlDistance = 0;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AllowHotTrack = false;
            this.layoutControlItem12.Control = this.cEPPRTTextEdit;
            this.layoutControlItem12.CustomizationFormText = "CEP";
            this.layoutControlItem12.Location = new System.Drawing.Point(505, 37);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(137, 37);
            this.layoutControlItem12.Text = "CEP";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem12.TextToControlDistance = 0;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AllowHotTrack = false;
            this.layoutControlItem11.Control = this.codigoIBGEPRTTextEdit;
            this.layoutControlItem11.CustomizationFormText = "Código IBGE";
            this.layoutControlItem11.Location = new System.Drawing.Point(642, 37);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(125, 37);
            this.layoutControlItem11.Text = "Código IBGE";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem11.TextToControlDistance = 0;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AllowHotTrack = false;
            this.layoutControlItem13.Control = this.sLogradouroPRTTextEdit;
            this.layoutControlItem13.CustomizationFormText = "Logradouro";
            this.layoutControlItem13.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(185, 37);
            this.layoutControlItem13.Text = "Logradouro";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem13.TextToControlDistance = 0;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHotTrack = false;
            this.layoutControlItem3.Control = this.sCodigoTipoLogradouroLookUpEdit;
            this.layoutControlItem3.CustomizationFormText = "Tipo ";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(133, 37);
            this.layoutControlItem3.Text = "Tipo Logradouro";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem3.TextToControlDistance = 0;
            // 
            // _lcgDocumentacao
            // 
            this._lcgDocumentacao.CustomizationFormText = "Documentação :";
            this._lcgDocumentacao.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this._lcgDocumentacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem14});
            this._lcgDocumentacao.Location = new System.Drawing.Point(0, 62);
            this._lcgDocumentacao.Name = "_lcgDocumentacao";
            this._lcgDocumentacao.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._lcgDocumentacao.Size = new System.Drawing.Size(773, 62);
            this._lcgDocumentacao.Text = "Documentação ";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AllowHotTrack = false;
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.tipoDocumentoPRTComboBoxEdit;
            this.layoutControlItem10.CustomizationFormText = "Tipo Documento";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(181, 37);
            this.layoutControlItem10.Text = "Tipo Documento";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem10.TextToControlDistance = 0;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.numeroDocumentoPRTTextEdit;
            this.layoutControlItem1.CustomizationFormText = "Documento ";
            this.layoutControlItem1.Location = new System.Drawing.Point(181, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(130, 37);
            this.layoutControlItem1.Text = "Número Documento ";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem1.TextToControlDistance = 0;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHotTrack = false;
            this.layoutControlItem4.Control = this.codigoCNESPRTTextEdit;
            this.layoutControlItem4.CustomizationFormText = "Codigo CNES ";
            this.layoutControlItem4.Location = new System.Drawing.Point(642, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(125, 37);
            this.layoutControlItem4.Text = "Código CNES ";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem4.TextToControlDistance = 0;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AllowHotTrack = false;
            this.layoutControlItem14.Control = this.sNomeContratadoPRTTextEdit;
            this.layoutControlItem14.CustomizationFormText = "Nome do Prestador";
            this.layoutControlItem14.Location = new System.Drawing.Point(311, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(331, 37);
            this.layoutControlItem14.Text = "Nome do Prestador";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem14.TextToControlDistance = 0;
            // 
            // _lcgInformacoes
            // 
            this._lcgInformacoes.CustomizationFormText = "Informações da Operadora";
            this._lcgInformacoes.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this._lcgInformacoes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this._lcgInformacoes.Location = new System.Drawing.Point(0, 0);
            this._lcgInformacoes.Name = "_lcgInformacoes";
            this._lcgInformacoes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._lcgInformacoes.Size = new System.Drawing.Size(773, 62);
            this._lcgInformacoes.Text = "Informações da Operadora";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.textEdit1;
            this.layoutControlItem5.CustomizationFormText = "Operadora";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(767, 37);
            this.layoutControlItem5.Text = "Operadora";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(115, 13);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 223);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(773, 305);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Configurações de Formulários";
            this.layoutControlGroup5.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(767, 277);
            this.layoutControlGroup5.Text = "Configurações de Formulários";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHotTrack = false;
            this.layoutControlItem2.Control = this.tSW_PLF_PrestadorLayoutFormularios;
            this.layoutControlItem2.CustomizationFormText = "Configuração de Formulários";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(767, 277);
            this.layoutControlItem2.Text = "Configuração de Formulários";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // bsOperadora
            // 
            this.bsOperadora.DataSource = typeof(Dominio.Models.TSW_OPR_Operadoras);
            // 
            // DM_UF
            // 
            this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // DM_TIPO_DOCUMENTO
            // 
            this.DM_TIPO_DOCUMENTO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // CadastroPrestadorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 560);
            this.Controls.Add(this._layoutControl);
            this.Name = "CadastroPrestadorForm";
            this.Text = "Prestador";
            this.Controls.SetChildIndex(this._layoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this._layoutControl)).EndInit();
            this._layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrestador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSW_PLF_PrestadorLayoutFormularios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tSWPLFPrestadorLayoutFormulariosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoTipoLogradouroLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TIPO_LOGRADOURO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iControlePRTSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sLogradouroPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeContratadoPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uFPRTComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoDocumentoPRTComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cEPPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoIBGEPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.municipioPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complementoPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codigoCNESPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroDocumentoPRTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcgEndereco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcgDocumentacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lcgInformacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TIPO_DOCUMENTO)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl _layoutControl;
        private DevExpress.XtraGrid.GridControl tSW_PLF_PrestadorLayoutFormularios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colsNomeFORM;
        private DevExpress.XtraGrid.Columns.GridColumn colmXML;
        private DevExpress.XtraEditors.LookUpEdit sCodigoTipoLogradouroLookUpEdit;
        private DevExpress.XtraEditors.SpinEdit iControlePRTSpinEdit;
        private DevExpress.XtraEditors.TextEdit sLogradouroPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit sNomeContratadoPRTTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit uFPRTComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit tipoDocumentoPRTComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit cEPPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit codigoIBGEPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit municipioPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit complementoPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit numeroPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit codigoCNESPRTTextEdit;
        private DevExpress.XtraEditors.TextEdit numeroDocumentoPRTTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup _lcgEndereco;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup _lcgDocumentacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup _lcgInformacoes;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bsPrestador;
        private System.Windows.Forms.BindingSource DM_UF;
        private System.Windows.Forms.BindingSource DM_TIPO_DOCUMENTO;
        private System.Windows.Forms.BindingSource tSWPLFPrestadorLayoutFormulariosBindingSource;
        private System.Windows.Forms.BindingSource DM_TIPO_LOGRADOURO;
        private System.Windows.Forms.BindingSource bsOperadora;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
