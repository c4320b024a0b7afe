namespace APCONTA_.Forms.TISS_2_02_03
{
  partial class GuiaSolicitacaoSADTForm_TISS_2_02_03
  {
    private void InitializeComponentPart3()
    {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txtTipoLogradouro.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTipoLogradouro.Properties.Appearance.Options.UseBackColor = true;
            this.txtTipoLogradouro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTipoLogradouro.Properties.DataSource = this.DM_TipoLogradouro;
            this.txtTipoLogradouro.Properties.DisplayMember = "sDescricaoTipoLogradouro";
            this.txtTipoLogradouro.Properties.ImmediatePopup = true;
            this.txtTipoLogradouro.Properties.NullText = "";
            this.txtTipoLogradouro.Properties.ValueMember = "sCodigoTipoLogradouro";
            this.txtTipoLogradouro.Properties.View = this.gridLookUpEdit10View;
            this.txtTipoLogradouro.Size = new System.Drawing.Size(152, 20);
            this.txtTipoLogradouro.StyleController = this.layoutControl2;
            this.txtTipoLogradouro.TabIndex = 20;
            this.txtTipoLogradouro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimparCampoDefault);
            // 
            // DM_TipoLogradouro
            // 
            this.DM_TipoLogradouro.DataSource = typeof(Dominio.Models.DM_TLG_TipoLogradouro);
            // 
            // gridLookUpEdit10View
            // 
            this.gridLookUpEdit10View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4});
            this.gridLookUpEdit10View.DetailHeight = 500;
            this.gridLookUpEdit10View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridLookUpEdit10View.Name = "gridLookUpEdit10View";
            this.gridLookUpEdit10View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit10View.OptionsCustomization.AllowColumnMoving = false;
            this.gridLookUpEdit10View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit10View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridLookUpEdit10View.OptionsFilter.AllowFilterEditor = false;
            this.gridLookUpEdit10View.OptionsFilter.AllowMRUFilterList = false;
            this.gridLookUpEdit10View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit10View.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit10View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit10View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "sCodigoTipoLogradouro";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 109;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "sDescricaoTipoLogradouro";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 350;
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sLogradouroSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.Location = new System.Drawing.Point(168, 321);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtLogradouro.Properties.Appearance.Options.UseBackColor = true;
            this.txtLogradouro.Properties.Mask.EditMask = "[0-9a-zA-Z -().,-:]{0,40}";
            this.txtLogradouro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLogradouro.Properties.MaxLength = 40;
            this.txtLogradouro.Size = new System.Drawing.Size(138, 20);
            this.txtLogradouro.StyleController = this.layoutControl2;
            this.txtLogradouro.TabIndex = 21;
            // 
            // txtComplementoEnderecoSol
            // 
            this.txtComplementoEnderecoSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sComplementoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplementoEnderecoSol.Location = new System.Drawing.Point(310, 321);
            this.txtComplementoEnderecoSol.Name = "txtComplementoEnderecoSol";
            this.txtComplementoEnderecoSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtComplementoEnderecoSol.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplementoEnderecoSol.Properties.Mask.EditMask = "[0-9a-zA-Z -().,-:]{0,15}";
            this.txtComplementoEnderecoSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtComplementoEnderecoSol.Properties.MaxLength = 15;
            this.txtComplementoEnderecoSol.Size = new System.Drawing.Size(509, 20);
            this.txtComplementoEnderecoSol.StyleController = this.layoutControl2;
            this.txtComplementoEnderecoSol.TabIndex = 22;
            // 
            // txtCEPLogra
            // 
            this.txtCEPLogra.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCEPSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCEPLogra.Location = new System.Drawing.Point(823, 361);
            this.txtCEPLogra.Name = "txtCEPLogra";
            this.txtCEPLogra.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCEPLogra.Properties.Appearance.Options.UseBackColor = true;
            this.txtCEPLogra.Properties.Mask.EditMask = "[0-9]{0,8}";
            this.txtCEPLogra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCEPLogra.Properties.MaxLength = 8;
            this.txtCEPLogra.Size = new System.Drawing.Size(143, 20);
            this.txtCEPLogra.StyleController = this.layoutControl2;
            this.txtCEPLogra.TabIndex = 30;
            // 
            // txtNumeroLogradouroSol
            // 
            this.txtNumeroLogradouroSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroLogradouroSol.Location = new System.Drawing.Point(823, 321);
            this.txtNumeroLogradouroSol.Name = "txtNumeroLogradouroSol";
            this.txtNumeroLogradouroSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroLogradouroSol.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroLogradouroSol.Properties.Mask.EditMask = "[0-9a-zA-Z.-]{0,5}";
            this.txtNumeroLogradouroSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroLogradouroSol.Properties.MaxLength = 5;
            this.txtNumeroLogradouroSol.Size = new System.Drawing.Size(143, 20);
            this.txtNumeroLogradouroSol.StyleController = this.layoutControl2;
            this.txtNumeroLogradouroSol.TabIndex = 27;
            // 
            // txtCodigoIBEGESol
            // 
            this.txtCodigoIBEGESol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoIBGESol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoIBEGESol.Location = new System.Drawing.Point(679, 361);
            this.txtCodigoIBEGESol.Name = "txtCodigoIBEGESol";
            this.txtCodigoIBEGESol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodigoIBEGESol.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigoIBEGESol.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtCodigoIBEGESol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodigoIBEGESol.Properties.MaxLength = 7;
            this.txtCodigoIBEGESol.Size = new System.Drawing.Size(140, 20);
            this.txtCodigoIBEGESol.StyleController = this.layoutControl2;
            this.txtCodigoIBEGESol.TabIndex = 29;
            // 
            // txtUFLogradouro
            // 
            this.txtUFLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sUFSol", true));
            this.txtUFLogradouro.Location = new System.Drawing.Point(579, 361);
            this.txtUFLogradouro.Name = "txtUFLogradouro";
            this.txtUFLogradouro.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtUFLogradouro.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtUFLogradouro.Properties.Appearance.Options.UseBackColor = true;
            this.txtUFLogradouro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUFLogradouro.Properties.ImmediatePopup = true;
            this.txtUFLogradouro.Properties.Items.AddRange(new object[] {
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
            this.txtUFLogradouro.Properties.MaxLength = 2;
            this.txtUFLogradouro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtUFLogradouro.Size = new System.Drawing.Size(96, 20);
            this.txtUFLogradouro.StyleController = this.layoutControl2;
            this.txtUFLogradouro.TabIndex = 28;
            this.txtUFLogradouro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimparCampoDefault);
            // 
            // btnNumeroCarteira
            // 
            this.btnNumeroCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnNumeroCarteira.Location = new System.Drawing.Point(9, 141);
            this.btnNumeroCarteira.Name = "btnNumeroCarteira";
            this.btnNumeroCarteira.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.btnNumeroCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.btnNumeroCarteira.Size = new System.Drawing.Size(153, 20);
            this.btnNumeroCarteira.StyleController = this.layoutControl2;
            this.btnNumeroCarteira.TabIndex = 72;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.btnNumeroCarteira, conditionValidationRule1);
            this.btnNumeroCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnNumeroCarteira_ButtonClick);
            this.btnNumeroCarteira.Leave += new System.EventHandler(this.btnNumeroCarteira_Leave);
            // 
            // gleNomeTabela
            // 
            this.gleNomeTabela.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNomeTabelaDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gleNomeTabela.Enabled = false;
            this.gleNomeTabela.Location = new System.Drawing.Point(161, 495);
            this.gleNomeTabela.Name = "gleNomeTabela";
            this.gleNomeTabela.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gleNomeTabela.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gleNomeTabela.Properties.Appearance.Options.UseBackColor = true;
            this.gleNomeTabela.Size = new System.Drawing.Size(157, 20);
            this.gleNomeTabela.StyleController = this.layoutControl2;
            this.gleNomeTabela.TabIndex = 35;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "Root";
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup17,
            this.layoutControlGroup18,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.layoutControlGroup4,
            this.emptySpaceItem2,
            this.layoutControlItem33,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.emptySpaceItem5,
            this.simpleLabelItem1});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "Root";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup16.Size = new System.Drawing.Size(978, 554);
            this.layoutControlGroup16.Text = "Root";
            this.layoutControlGroup16.TextVisible = false;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "Identificação da Guia";
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup17.Size = new System.Drawing.Size(970, 67);
            this.layoutControlGroup17.Text = "Identificação da Guia";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtRegistroANS;
            this.layoutControlItem2.CustomizationFormText = "Registro ANS / CNPJ";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(152, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(152, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(152, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Registro ANS / CNPJ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtNumeroGuiaPrincipal;
            this.layoutControlItem5.CustomizationFormText = "Nº Guia Principal";
            this.layoutControlItem5.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(370, 42);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Nº Guia Principal";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.txtNumeroGuiaPrestador;
            this.layoutControlItem4.CustomizationFormText = "Nº Guia Prestador";
            this.layoutControlItem4.Location = new System.Drawing.Point(659, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(154, 42);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(154, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(154, 42);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Nº Guia Prestador";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtNumeroGuiaOperadora;
            this.layoutControlItem3.CustomizationFormText = "Nº Guia da Operadora";
            this.layoutControlItem3.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(151, 42);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(151, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(151, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Nº Guia da Operadora";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dteDataEmissao;
            this.layoutControlItem1.CustomizationFormText = "Data de Emissão";
            this.layoutControlItem1.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(137, 42);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(137, 42);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(137, 42);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Data de Emissão";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "Dados do Beneficiário";
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem70});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup18.Size = new System.Drawing.Size(970, 69);
            this.layoutControlGroup18.Text = "Dados do Beneficiário";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtNumeroCNS;
            this.layoutControlItem10.CustomizationFormText = "Cartão Nacional de Saúde";
            this.layoutControlItem10.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(151, 44);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(151, 44);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(151, 44);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Cartão Nacional de Saúde";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dteValidadeCarteira;
            this.layoutControlItem8.CustomizationFormText = "Validade da Carteira";
            this.layoutControlItem8.Location = new System.Drawing.Point(513, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(139, 44);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(139, 44);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(139, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Validade da Carteira";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtNomeBeneficiario;
            this.layoutControlItem9.CustomizationFormText = "Nome";
            this.layoutControlItem9.Location = new System.Drawing.Point(652, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(161, 44);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Nome";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.txtNomePlano;
            this.layoutControlItem15.CustomizationFormText = "Nome do Plano";
            this.layoutControlItem15.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(100, 42);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(356, 44);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Nome do Plano";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem70.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem70.Control = this.btnNumeroCarteira;
            this.layoutControlItem70.CustomizationFormText = "Nº da Carteira";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(157, 44);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "Nº da Carteira";
            this.layoutControlItem70.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Dados do Contratado Solicitante";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem63,
            this.layoutControlGroup22,
            this.layoutControlItem18});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 166);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(970, 219);
            this.layoutControlGroup8.Text = "Dados do Contratado Solicitante";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.cbTipoDocumento;
            this.layoutControlItem11.CustomizationFormText = "Tipo Documento";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(157, 44);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(157, 44);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(157, 44);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Tipo Documento";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtNumeroDocSolicitante;
            this.layoutControlItem12.CustomizationFormText = "Nº Documento";
            this.layoutControlItem12.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(147, 44);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(147, 44);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(147, 44);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Nº Documento";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtNomeContratadoSol;
            this.layoutControlItem13.CustomizationFormText = "Nome do Contrado Solicitante";
            this.layoutControlItem13.Location = new System.Drawing.Point(304, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(509, 44);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Nome do Contratado Solicitante";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtCNESContratadoSolicitante;
            this.layoutControlItem14.CustomizationFormText = "Código CNES";
            this.layoutControlItem14.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(151, 44);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(151, 44);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(151, 44);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Código CNES";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.txtConselhoProfissional;
            this.layoutControlItem16.CustomizationFormText = "Conselho Profissional";
            this.layoutControlItem16.Location = new System.Drawing.Point(432, 44);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(153, 45);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(153, 45);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(153, 45);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Conselho Profissional";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtNumeroConselhoProfissional;
            this.layoutControlItem17.CustomizationFormText = "Número do Conselho";
            this.layoutControlItem17.Location = new System.Drawing.Point(585, 44);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(128, 45);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(128, 45);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(128, 45);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Número do Conselho";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtCodCBOS;
            this.layoutControlItem19.CustomizationFormText = "Código CBOS";
            this.layoutControlItem19.Location = new System.Drawing.Point(813, 44);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(151, 45);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(151, 45);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(151, 45);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Código CBOS";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtNomeProfissionalSolicitante;
            this.layoutControlItem63.CustomizationFormText = "Nome do Profissional Solicitante";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(171, 40);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(432, 45);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "Nome do Profissional Solicitante";
            this.layoutControlItem63.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.CustomizationFormText = "Endereço do Profissional Solicitante";
            this.layoutControlGroup22.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup22.ExpandButtonVisible = true;
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem27,
            this.layoutControlItem26,
            this.layoutControlItem25,
            this.layoutControlItem23});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 89);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup22.ShowInCustomizationForm = false;
            this.layoutControlGroup22.Size = new System.Drawing.Size(964, 105);
            this.layoutControlGroup22.Text = "Endereço do Profissional Solicitante";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtTipoLogradouro;
            this.layoutControlItem20.CustomizationFormText = "Tipo Logradouro";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(156, 40);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(156, 40);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(156, 40);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Tipo Logradouro";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtLogradouro;
            this.layoutControlItem21.CustomizationFormText = "Logradouro";
            this.layoutControlItem21.Location = new System.Drawing.Point(156, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(218, 40);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(142, 40);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Logradouro";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtComplementoEnderecoSol;
            this.layoutControlItem22.CustomizationFormText = "Complemento";
            this.layoutControlItem22.Location = new System.Drawing.Point(298, 0);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(513, 40);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Complemento";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtNumeroLogradouroSol;
            this.layoutControlItem24.CustomizationFormText = "Número";
            this.layoutControlItem24.Location = new System.Drawing.Point(811, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(147, 40);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(147, 40);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(147, 40);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Número";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtCEPLogra;
            this.layoutControlItem27.CustomizationFormText = "CEP";
            this.layoutControlItem27.Location = new System.Drawing.Point(811, 40);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(147, 40);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(147, 40);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(147, 40);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "CEP";
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtCodigoIBEGESol;
            this.layoutControlItem26.CustomizationFormText = "Código IBGE";
            this.layoutControlItem26.Location = new System.Drawing.Point(667, 40);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(144, 40);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(144, 40);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(144, 40);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Código IBGE";
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtUFLogradouro;
            this.layoutControlItem25.CustomizationFormText = "UF";
            this.layoutControlItem25.Location = new System.Drawing.Point(567, 40);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(100, 40);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "UF";
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtMunicipioSol;
            this.layoutControlItem23.CustomizationFormText = "Município";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(567, 40);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Município";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtUFConselhoProfissional;
            this.layoutControlItem18.CustomizationFormText = "UF";
            this.layoutControlItem18.Location = new System.Drawing.Point(713, 44);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(100, 45);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(100, 45);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(100, 45);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "UF";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Diagnóstico";
            this.layoutControlGroup9.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup9.ExpandButtonVisible = true;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem34,
            this.layoutControlItem36});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 451);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(970, 66);
            this.layoutControlGroup9.Text = "Diagnóstico";
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.gleCodDiagnostico;
            this.layoutControlItem35.CustomizationFormText = "Código Diagnóstico";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(152, 41);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(152, 41);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(152, 41);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Código Diagnóstico";
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.gleNomeTabela;
            this.layoutControlItem34.CustomizationFormText = "Nome Tabela Diagnóstico";
            this.layoutControlItem34.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(161, 41);
        }
    }
}
