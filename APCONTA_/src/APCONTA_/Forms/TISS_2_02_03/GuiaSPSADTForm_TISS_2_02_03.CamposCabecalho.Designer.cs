namespace APCONTA_.Forms.TISS_2_02_03
{
    partial class GuiaSPSADTForm_TISS_2_02_03
    {
        /// <summary>
        /// Binds fields to bsGuiaSPSADT; vpGuiaSPSADT flags blank required fields as critical.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule controlValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txtComplemento.TabIndex = 31;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sLogradouroSol", true));
            this.txtLogradouro.Location = new System.Drawing.Point(183, -203);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtLogradouro.Properties.Appearance.Options.UseBackColor = true;
            this.txtLogradouro.Properties.MaxLength = 40;
            this.txtLogradouro.Size = new System.Drawing.Size(791, 20);
            this.txtLogradouro.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtLogradouro.TabIndex = 30;
            this.gluTipoLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoTipoLogradouroSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluTipoLogradouro.Location = new System.Drawing.Point(15, -203);
            this.gluTipoLogradouro.Name = "gluTipoLogradouro";
            this.gluTipoLogradouro.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluTipoLogradouro.Properties.Appearance.Options.UseBackColor = true;
            this.gluTipoLogradouro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluTipoLogradouro.Properties.DataSource = this.DM_TipoLogradouro;
            this.gluTipoLogradouro.Properties.DisplayMember = "sDescricaoTipoLogradouro";
            this.gluTipoLogradouro.Properties.NullText = "";
            this.gluTipoLogradouro.Properties.ValueMember = "sCodigoTipoLogradouro";
            this.gluTipoLogradouro.Properties.View = this.gridLookUpEdit2View;
            this.gluTipoLogradouro.Size = new System.Drawing.Size(164, 20);
            this.gluTipoLogradouro.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluTipoLogradouro.TabIndex = 29;
            this.gluTipoLogradouro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // DM_TipoLogradouro
            // 
            this.DM_TipoLogradouro.DataSource = typeof(Dominio.Models.DM_TLG_TipoLogradouro);
            // 
            // gridLookUpEdit2View
            // 
            this.gridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoTipoLogradouro,
            this.colsDescricaoTipoLogradouro});
            this.gridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit2View.Name = "gridLookUpEdit2View";
            this.gridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit2View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoTipoLogradouro
            // 
            this.colsCodigoTipoLogradouro.Caption = "Cód.";
            this.colsCodigoTipoLogradouro.FieldName = "sCodigoTipoLogradouro";
            this.colsCodigoTipoLogradouro.Name = "colsCodigoTipoLogradouro";
            this.colsCodigoTipoLogradouro.Visible = true;
            this.colsCodigoTipoLogradouro.VisibleIndex = 0;
            // 
            // colsDescricaoTipoLogradouro
            // 
            this.colsDescricaoTipoLogradouro.Caption = "Descrição";
            this.colsDescricaoTipoLogradouro.FieldName = "sDescricaoTipoLogradouro";
            this.colsDescricaoTipoLogradouro.Name = "colsDescricaoTipoLogradouro";
            this.colsDescricaoTipoLogradouro.Visible = true;
            this.colsDescricaoTipoLogradouro.VisibleIndex = 1;
            // 
            // txtCodCNES
            // 
            this.txtCodCNES.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoCNESSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCNES.Location = new System.Drawing.Point(978, -285);
            this.txtCodCNES.Name = "txtCodCNES";
            this.txtCodCNES.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodCNES.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodCNES.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCodCNES.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodCNES.Properties.MaxLength = 7;
            this.txtCodCNES.Size = new System.Drawing.Size(157, 20);
            this.txtCodCNES.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtCodCNES.TabIndex = 28;
            // 
            // txtNomeContratadoSolicitante
            // 
            this.txtNomeContratadoSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoSolicitante.Location = new System.Drawing.Point(480, -285);
            this.txtNomeContratadoSolicitante.Name = "txtNomeContratadoSolicitante";
            this.txtNomeContratadoSolicitante.Properties.MaxLength = 70;
            this.txtNomeContratadoSolicitante.Size = new System.Drawing.Size(494, 20);
            this.txtNomeContratadoSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeContratadoSolicitante.TabIndex = 27;
            controlValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNomeContratadoSolicitante, controlValidationRule1);
            // 
            // txtNumDocumentoContratadoSolicitante
            // 
            this.txtNumDocumentoContratadoSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroDocumentoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocumentoContratadoSolicitante.Location = new System.Drawing.Point(181, -285);
            this.txtNumDocumentoContratadoSolicitante.Name = "txtNumDocumentoContratadoSolicitante";
            this.txtNumDocumentoContratadoSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtNumDocumentoContratadoSolicitante.Properties.Mask.EditMask = "[0-9]{1,14}";
            this.txtNumDocumentoContratadoSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
            this.txtNumDocumentoContratadoSolicitante.Size = new System.Drawing.Size(295, 22);
            this.txtNumDocumentoContratadoSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumDocumentoContratadoSolicitante.TabIndex = 26;
            controlValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNumDocumentoContratadoSolicitante, controlValidationRule2);
            this.txtNumDocumentoContratadoSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumDocumentoContratadoSolicitante_ButtonClick);
            // 
            // gluCBOSProfSolicitante
            // 
            this.gluCBOSProfSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoCBOSSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCBOSProfSolicitante.Location = new System.Drawing.Point(978, -243);
            this.gluCBOSProfSolicitante.Name = "gluCBOSProfSolicitante";
            this.gluCBOSProfSolicitante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluCBOSProfSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.gluCBOSProfSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCBOSProfSolicitante.Properties.DataSource = this.DM_CBOS;
            this.gluCBOSProfSolicitante.Properties.DisplayMember = "sCodigoCBOS";
            this.gluCBOSProfSolicitante.Properties.NullText = "";
            this.gluCBOSProfSolicitante.Properties.ValueMember = "sCodigoCBOS";
            this.gluCBOSProfSolicitante.Properties.View = this.gridView1;
            this.gluCBOSProfSolicitante.Size = new System.Drawing.Size(157, 20);
            this.gluCBOSProfSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluCBOSProfSolicitante.TabIndex = 24;
            this.gluCBOSProfSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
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
            this.colsCodigoCBOS.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 0;
            this.colsCodigoCBOS.Width = 70;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "sDescricaoCBOS";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 200;
            // 
            // cbUFProfissionalSolicitante
            // 
            this.cbUFProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sUFConselhoSiglaSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUFProfissionalSolicitante.Location = new System.Drawing.Point(823, -243);
            this.cbUFProfissionalSolicitante.Name = "cbUFProfissionalSolicitante";
            this.cbUFProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUFProfissionalSolicitante.Properties.Items.AddRange(new object[] {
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
            this.cbUFProfissionalSolicitante.Properties.MaxLength = 2;
            this.cbUFProfissionalSolicitante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUFProfissionalSolicitante.Size = new System.Drawing.Size(151, 20);
            this.cbUFProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.cbUFProfissionalSolicitante.TabIndex = 23;
            controlValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.cbUFProfissionalSolicitante, controlValidationRule3);
            // 
            // txtNumConselhoProfissionalSolicitante
            // 
            this.txtNumConselhoProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroConselhoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumConselhoProfissionalSolicitante.Location = new System.Drawing.Point(635, -243);
            this.txtNumConselhoProfissionalSolicitante.Name = "txtNumConselhoProfissionalSolicitante";
            this.txtNumConselhoProfissionalSolicitante.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumConselhoProfissionalSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumConselhoProfissionalSolicitante.Properties.MaxLength = 15;
            this.txtNumConselhoProfissionalSolicitante.Size = new System.Drawing.Size(184, 20);
            this.txtNumConselhoProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumConselhoProfissionalSolicitante.TabIndex = 22;
            controlValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule4.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNumConselhoProfissionalSolicitante, controlValidationRule4);
            this.txtNumConselhoProfissionalSolicitante.Leave += new System.EventHandler(this.txtNumConselhoProfissionalSolicitante_Leave);
            // 
            // gluConselhoProfissional
            // 
            this.gluConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sSiglaConselhoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluConselhoProfissional.Location = new System.Drawing.Point(480, -243);
            this.gluConselhoProfissional.Name = "gluConselhoProfissional";
            this.gluConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluConselhoProfissional.Properties.DataSource = this.DM_ConselhoProfissional;
            this.gluConselhoProfissional.Properties.DisplayMember = "sCodigoConselhoProfissional";
            this.gluConselhoProfissional.Properties.NullText = "";
            this.gluConselhoProfissional.Properties.ValueMember = "sCodigoConselhoProfissional";
            this.gluConselhoProfissional.Properties.View = this.gridLookUpEdit1View;
            this.gluConselhoProfissional.Size = new System.Drawing.Size(151, 20);
            this.gluConselhoProfissional.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluConselhoProfissional.TabIndex = 21;
            controlValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.gluConselhoProfissional, controlValidationRule5);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowPreview = true;
            // 
            // colsCodigoConselhoProfissional
            // 
            this.colsCodigoConselhoProfissional.Caption = "Cód";
            this.colsCodigoConselhoProfissional.FieldName = "sCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Visible = true;
            this.colsCodigoConselhoProfissional.VisibleIndex = 0;
            this.colsCodigoConselhoProfissional.Width = 70;
            // 
            // colsDescricaoConselhoProfissional
            // 
            this.colsDescricaoConselhoProfissional.Caption = "Descrição";
            this.colsDescricaoConselhoProfissional.FieldName = "sDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Visible = true;
            this.colsDescricaoConselhoProfissional.VisibleIndex = 1;
            this.colsDescricaoConselhoProfissional.Width = 314;
            // 
            // txtNomeProfissionalSolicitante
            // 
            this.txtNomeProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfissionalSolicitante.Location = new System.Drawing.Point(15, -243);
            this.txtNomeProfissionalSolicitante.Name = "txtNomeProfissionalSolicitante";
            this.txtNomeProfissionalSolicitante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtNomeProfissionalSolicitante.Properties.MaxLength = 70;
            this.txtNomeProfissionalSolicitante.Size = new System.Drawing.Size(461, 22);
            this.txtNomeProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeProfissionalSolicitante.TabIndex = 20;
            this.txtNomeProfissionalSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfissionalSolicitante_ButtonClick);
            this.txtNomeProfissionalSolicitante.EditValueChanged += new System.EventHandler(this.txtNomeProfissionalSolicitante_EditValueChanged);
            this.txtNomeProfissionalSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomeProfissionalSolicitante_KeyDown);
            this.txtNomeProfissionalSolicitante.Leave += new System.EventHandler(this.txtNomeProfissionalSolicitante_Leave);
            // 
            // txtCNS
            // 
            this.txtCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCNS.Location = new System.Drawing.Point(978, -350);
            this.txtCNS.Name = "txtCNS";
            this.txtCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtCNS.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCNS.Properties.MaxLength = 15;
            this.txtCNS.Size = new System.Drawing.Size(157, 20);
            this.txtCNS.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtCNS.TabIndex = 19;
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(610, -350);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(364, 20);
            this.txtNomeBeneficiario.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeBeneficiario.TabIndex = 18;
            controlValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNomeBeneficiario, controlValidationRule6);
            // 
            // dteDataValidadeCarteira
            // 
            this.dteDataValidadeCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dValidadeCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataValidadeCarteira.EditValue = null;
            this.dteDataValidadeCarteira.Location = new System.Drawing.Point(482, -350);
            this.dteDataValidadeCarteira.Name = "dteDataValidadeCarteira";
            this.dteDataValidadeCarteira.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteDataValidadeCarteira.Properties.Appearance.Options.UseBackColor = true;
            this.dteDataValidadeCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataValidadeCarteira.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataValidadeCarteira.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataValidadeCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataValidadeCarteira.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataValidadeCarteira.Size = new System.Drawing.Size(124, 20);
            this.dteDataValidadeCarteira.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteDataValidadeCarteira.TabIndex = 17;
            // 
            // txtNumCarteira
            // 
            this.txtNumCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCarteira.Location = new System.Drawing.Point(15, -350);
            this.txtNumCarteira.Name = "txtNumCarteira";
            this.txtNumCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtNumCarteira.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.txtNumCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCarteira.Properties.MaxLength = 20;
            this.txtNumCarteira.Size = new System.Drawing.Size(162, 22);
            this.txtNumCarteira.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumCarteira.TabIndex = 15;
            controlValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNumCarteira, controlValidationRule7);
            this.txtNumCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumCarteira_ButtonClick);
            this.txtNumCarteira.Leave += new System.EventHandler(this.txtNumCarteira_Leave);
            // 
            // dteDataEmissaoGuia
            // 
            this.dteDataEmissaoGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dDataEmissaoGuia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataEmissaoGuia.EditValue = null;
            this.dteDataEmissaoGuia.Location = new System.Drawing.Point(181, -415);
            this.dteDataEmissaoGuia.Name = "dteDataEmissaoGuia";
            this.dteDataEmissaoGuia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataEmissaoGuia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataEmissaoGuia.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataEmissaoGuia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataEmissaoGuia.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataEmissaoGuia.Size = new System.Drawing.Size(99, 20);
            this.dteDataEmissaoGuia.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteDataEmissaoGuia.TabIndex = 14;
            controlValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule8.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.dteDataEmissaoGuia, controlValidationRule8);
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "iNumeroLote", true));
            this.txtNumLote.Location = new System.Drawing.Point(1023, -415);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Size = new System.Drawing.Size(112, 20);
            this.txtNumLote.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumLote.TabIndex = 13;
            this.txtNumLote.Tag = "1";
            // 
            // txtNumAtruibuidoPelaOperadora
            // 
            this.txtNumAtruibuidoPelaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroGuiaOperadora", true));
            this.txtNumAtruibuidoPelaOperadora.Location = new System.Drawing.Point(881, -415);
            this.txtNumAtruibuidoPelaOperadora.Name = "txtNumAtruibuidoPelaOperadora";
            this.txtNumAtruibuidoPelaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumAtruibuidoPelaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumAtruibuidoPelaOperadora.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumAtruibuidoPelaOperadora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumAtruibuidoPelaOperadora.Properties.MaxLength = 20;
            this.txtNumAtruibuidoPelaOperadora.Size = new System.Drawing.Size(132, 20);
            this.txtNumAtruibuidoPelaOperadora.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumAtruibuidoPelaOperadora.TabIndex = 12;
            // 
            // dteDataValidadeSenha
            // 
            this.dteDataValidadeSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dDataValidadeSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataValidadeSenha.EditValue = null;
            this.dteDataValidadeSenha.Location = new System.Drawing.Point(757, -415);
            this.dteDataValidadeSenha.Name = "dteDataValidadeSenha";
            this.dteDataValidadeSenha.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteDataValidadeSenha.Properties.Appearance.Options.UseBackColor = true;
            this.dteDataValidadeSenha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataValidadeSenha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataValidadeSenha.Size = new System.Drawing.Size(120, 20);
            this.dteDataValidadeSenha.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteDataValidadeSenha.TabIndex = 11;
            // 
            // txtSenhaAutorizacao
            // 
            this.txtSenhaAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sSenhaAutorizacao", true));
            this.txtSenhaAutorizacao.Location = new System.Drawing.Point(651, -415);
            this.txtSenhaAutorizacao.Name = "txtSenhaAutorizacao";
            this.txtSenhaAutorizacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtSenhaAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenhaAutorizacao.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtSenhaAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSenhaAutorizacao.Properties.MaxLength = 20;
            this.txtSenhaAutorizacao.Size = new System.Drawing.Size(102, 20);
            this.txtSenhaAutorizacao.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtSenhaAutorizacao.TabIndex = 10;
            // 
            // dteAutorizacao
            // 
            this.dteAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dDataAutorizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteAutorizacao.EditValue = null;
            this.dteAutorizacao.Location = new System.Drawing.Point(535, -415);
            this.dteAutorizacao.Name = "dteAutorizacao";
            this.dteAutorizacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.dteAutorizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAutorizacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteAutorizacao.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteAutorizacao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteAutorizacao.Size = new System.Drawing.Size(112, 20);
            this.dteAutorizacao.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteAutorizacao.TabIndex = 9;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroGuiaPrincipal", true));
            this.textEdit2.Location = new System.Drawing.Point(396, -415);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit2.Properties.MaxLength = 20;
            this.textEdit2.Size = new System.Drawing.Size(129, 20);
            this.textEdit2.StyleController = this.lcPrincipalGuiaSPSADT;
            this.textEdit2.TabIndex = 6;
            // 
            // txtNumGuiaPrestador
            // 
            this.txtNumGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroGuiaPrestador", true));
            this.txtNumGuiaPrestador.Location = new System.Drawing.Point(284, -415);
            this.txtNumGuiaPrestador.Name = "txtNumGuiaPrestador";
            this.txtNumGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumGuiaPrestador.Size = new System.Drawing.Size(108, 20);
            this.txtNumGuiaPrestador.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumGuiaPrestador.TabIndex = 5;
            this.txtNumGuiaPrestador.Tag = "1";
            // 
            // txtRegistroANS_CNPJ
            // 
            this.txtRegistroANS_CNPJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS_CNPJ.Location = new System.Drawing.Point(15, -415);
            this.txtRegistroANS_CNPJ.Name = "txtRegistroANS_CNPJ";
            this.txtRegistroANS_CNPJ.Properties.MaxLength = 14;
            this.txtRegistroANS_CNPJ.Size = new System.Drawing.Size(162, 20);
            this.txtRegistroANS_CNPJ.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtRegistroANS_CNPJ.TabIndex = 4;
            this.txtRegistroANS_CNPJ.Tag = "1";
            // 
            // lueIndicacaoAcidente
            // 
            this.lueIndicacaoAcidente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoIndicacaoAcidente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueIndicacaoAcidente.Location = new System.Drawing.Point(15, 34);
            this.lueIndicacaoAcidente.Name = "lueIndicacaoAcidente";
            this.lueIndicacaoAcidente.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueIndicacaoAcidente.Properties.Appearance.Options.UseBackColor = true;
            this.lueIndicacaoAcidente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIndicacaoAcidente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoIndicacaoAcidente", "Cód.", 158, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoIndicacaoAcidente", "Descrição", 158, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueIndicacaoAcidente.Properties.DataSource = this.DM_IndicadorAcidente;
            this.lueIndicacaoAcidente.Properties.DisplayMember = "sDescricaoIndicacaoAcidente";
            this.lueIndicacaoAcidente.Properties.NullText = "";
            this.lueIndicacaoAcidente.Properties.ValueMember = "sCodigoIndicacaoAcidente";
            this.lueIndicacaoAcidente.Size = new System.Drawing.Size(157, 20);
            this.lueIndicacaoAcidente.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueIndicacaoAcidente.TabIndex = 46;
            this.lueIndicacaoAcidente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // DM_IndicadorAcidente
            // 
            this.DM_IndicadorAcidente.DataSource = typeof(Dominio.Models.DM_TIA_IndicadorAcidente);
            // 
            // gluTipoDoenca
            // 
            this.gluTipoDoenca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoTipoDoenca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluTipoDoenca.Location = new System.Drawing.Point(176, 34);
            this.gluTipoDoenca.Name = "gluTipoDoenca";
            this.gluTipoDoenca.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluTipoDoenca.Properties.Appearance.Options.UseBackColor = true;
            this.gluTipoDoenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluTipoDoenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoDoenca", "Cód.", 126, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoDoenca", "Descrição", 126, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.gluTipoDoenca.Properties.DataSource = this.DM_TipoDoenca;
            this.gluTipoDoenca.Properties.DisplayMember = "sDescricaoTipoDoenca";
            this.gluTipoDoenca.Properties.NullText = "";
            this.gluTipoDoenca.Properties.ValueMember = "sCodigoTipoDoenca";
            this.gluTipoDoenca.Size = new System.Drawing.Size(185, 20);
            this.gluTipoDoenca.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluTipoDoenca.TabIndex = 47;
            this.gluTipoDoenca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // DM_TipoDoenca
            // 
            this.DM_TipoDoenca.DataSource = typeof(Dominio.Models.DM_TPD_TipoDoenca);
            // 
            // lueTempoDoenca
            // 
            this.lueTempoDoenca.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoTempoDoenca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTempoDoenca.Location = new System.Drawing.Point(365, 34);
            this.lueTempoDoenca.Name = "lueTempoDoenca";
            this.lueTempoDoenca.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueTempoDoenca.Properties.Appearance.Options.UseBackColor = true;
            this.lueTempoDoenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTempoDoenca.Properties.DataSource = this.DM_TempoDoenca;
            this.lueTempoDoenca.Properties.DisplayMember = "sDescricaoTempoDoenca";
            this.lueTempoDoenca.Properties.NullText = "";
            this.lueTempoDoenca.Properties.ValueMember = "sCodigoTempoDoenca";
            this.lueTempoDoenca.Size = new System.Drawing.Size(246, 20);
            this.lueTempoDoenca.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueTempoDoenca.TabIndex = 48;
            this.lueTempoDoenca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // DM_TempoDoenca
            // 
            this.DM_TempoDoenca.DataSource = typeof(Dominio.Models.DM_TMD_TempoDoenca);
            // 
            // txtNomePlano
            // 
            this.txtNomePlano.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomePlano", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomePlano.Location = new System.Drawing.Point(181, -350);
            this.txtNomePlano.Name = "txtNomePlano";
            this.txtNomePlano.Properties.MaxLength = 40;
            this.txtNomePlano.Size = new System.Drawing.Size(297, 20);
            this.txtNomePlano.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomePlano.TabIndex = 16;
            controlValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            controlValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            controlValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNomePlano, controlValidationRule9);
            // 
            // txtIndicacaoClinica
            // 
            this.txtIndicacaoClinica.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sIndicacaoClinica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIndicacaoClinica.Location = new System.Drawing.Point(367, -98);
            this.txtIndicacaoClinica.Name = "txtIndicacaoClinica";
            this.txtIndicacaoClinica.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtIndicacaoClinica.Properties.Appearance.Options.UseBackColor = true;
            this.txtIndicacaoClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIndicacaoClinica.Size = new System.Drawing.Size(768, 20);
            this.txtIndicacaoClinica.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtIndicacaoClinica.TabIndex = 39;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gluNomeProfissionalSolicitante;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1124, 24);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gluContratadoExecComplementar;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(351, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // lcgPrincipal
            // 
            this.lcgPrincipal.CustomizationFormText = "layoutControlGroup1";
            this.lcgPrincipal.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPrincipal.GroupBordersVisible = false;
            this.lcgPrincipal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgInformacoesGuia,
            this.lcgDadosDaAutorizacao,
            this.lcgNumLote,
            this.LcgDadosBeneficiario,
            this.lcgDadosContratadoSolicitante,
            this.lcgDadosSolicitacao,
            this.lcgContratadoExecSuplementar,
            this.lcgAtendimento,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17});
        }
    }
}
