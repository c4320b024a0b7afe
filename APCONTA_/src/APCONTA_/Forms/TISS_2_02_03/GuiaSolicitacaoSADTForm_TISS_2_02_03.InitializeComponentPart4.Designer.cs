namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiaSolicitacaoSADTForm_TISS_2_02_03));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Nome Tabela Diagnóstico";
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtDescricaoDisgnostico;
            this.layoutControlItem36.CustomizationFormText = "Descrição Diagnóstico";
            this.layoutControlItem36.Location = new System.Drawing.Point(313, 0);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(651, 41);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Descrição Diagnóstico";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Dados da Solicitação";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutControlItem29});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 385);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(970, 66);
            this.layoutControlGroup4.Text = "Dados da Solicitação";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.Control = this.dteDataHoraSolicitacao;
            this.layoutControlItem28.CustomizationFormText = "Data/Hora da Solicitação";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(152, 41);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(152, 41);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(152, 41);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Data/Hora da Solicitação";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtIndicacaoClinica;
            this.layoutControlItem30.CustomizationFormText = "Indicação Clínica";
            this.layoutControlItem30.Location = new System.Drawing.Point(312, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(652, 41);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Indicação Clínica";
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.Control = this.lueCaraterSolicitacao;
            this.layoutControlItem29.CustomizationFormText = "Caráter Solicitação";
            this.layoutControlItem29.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(160, 41);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(160, 41);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(160, 41);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Caráter Solicitação";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(481, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(388, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.simpleButton1;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem33.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "layoutControlItem33";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextToControlDistance = 0;
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.simpleButton2;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(71, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem37.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem37";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextToControlDistance = 0;
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.simpleButton3;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem38.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btn_Avancar;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(869, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(101, 30);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 517);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(970, 29);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Autorização em 03 etapas";
            this.simpleLabelItem1.Location = new System.Drawing.Point(213, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.simpleLabelItem1.Size = new System.Drawing.Size(268, 30);
            this.simpleLabelItem1.Text = "Dados da Guia de Autorização";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControl4
            // 
            this.layoutControl4.AllowCustomizationMenu = false;
            this.layoutControl4.Controls.Add(this.gridControl3);
            this.layoutControl4.Controls.Add(this.sCodFontePagadoraTextEdit);
            this.layoutControl4.Controls.Add(this.lblStatusSolicitacao);
            this.layoutControl4.Controls.Add(this.btnComplementarGuia);
            this.layoutControl4.Controls.Add(this.txtNumGuiaPrestador);
            this.layoutControl4.Controls.Add(this.dDataHoraSolicitacaoTextEdit);
            this.layoutControl4.Controls.Add(this.txtSenhaAutorizacao);
            this.layoutControl4.Controls.Add(this.btnConsultarStatus);
            this.layoutControl4.Controls.Add(this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl);
            this.layoutControl4.Controls.Add(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl1);
            this.layoutControl4.Controls.Add(this.dteValidadeSenha);
            this.layoutControl4.Controls.Add(this.sNomePlanoTextEdit);
            this.layoutControl4.Controls.Add(this.sCodigoCNESExecTextEdit);
            this.layoutControl4.Controls.Add(this.sNomeContratadoExecTextEdit);
            this.layoutControl4.Controls.Add(this.sNumeroDocumentoExecTextEdit);
            this.layoutControl4.Controls.Add(this.sTipoDocumentoExecTextEdit);
            this.layoutControl4.Controls.Add(this.sNomeBeneficiarioTextEdit);
            this.layoutControl4.Controls.Add(this.sNumeroCarteiraTextEdit);
            this.layoutControl4.Controls.Add(this.btnNovaSolicitacao);
            this.layoutControl4.Controls.Add(this.simpleButton11);
            this.layoutControl4.Controls.Add(this.btnImprimirSolicitacao);
            this.layoutControl4.Controls.Add(this.simpleButton13);
            this.layoutControl4.Controls.Add(this.simpleButton14);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup24});
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(526, 488, 442, 437);
            this.layoutControl4.Root = this.layoutControlGroup5;
            this.layoutControl4.Size = new System.Drawing.Size(978, 554);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gridControl3
            // 
            this.gridControl3.Location = new System.Drawing.Point(9, 342);
            this.gridControl3.MainView = this.gridView7;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(960, 167);
            this.gridControl3.TabIndex = 92;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridView7.GridControl = this.gridControl3;
            this.gridView7.Name = "gridView7";
            this.gridView7.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsCustomization.AllowFilter = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsDetail.EnableMasterViewMode = false;
            this.gridView7.OptionsMenu.EnableColumnMenu = false;
            this.gridView7.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.RowAutoHeight = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.Caption = "Qtd. Solicitada";
            this.gridColumn9.FieldName = "nQuantidadeSolicitada";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 106;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.Caption = "Código Procedimento";
            this.gridColumn10.FieldName = "sCodigoProcedimento";
            this.gridColumn10.MinWidth = 10;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 166;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "Código Tabela";
            this.gridColumn11.FieldName = "sCodigoTabela";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn12.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn12.Caption = "Descrição";
            this.gridColumn12.FieldName = "sDescricaoProcedimento";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 354;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn13.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn13.Caption = "Fabricante";
            this.gridColumn13.FieldName = "sFabricante";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 120;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn14.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn14.Caption = "Valor";
            this.gridColumn14.FieldName = "nValorMonetario";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            // 
            // sCodFontePagadoraTextEdit
            // 
            this.sCodFontePagadoraTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodFontePagadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCodFontePagadoraTextEdit.Enabled = false;
            this.sCodFontePagadoraTextEdit.Location = new System.Drawing.Point(156, 78);
            this.sCodFontePagadoraTextEdit.Name = "sCodFontePagadoraTextEdit";
            this.sCodFontePagadoraTextEdit.Size = new System.Drawing.Size(119, 20);
            this.sCodFontePagadoraTextEdit.StyleController = this.layoutControl4;
            this.sCodFontePagadoraTextEdit.TabIndex = 77;
            // 
            // lblStatusSolicitacao
            // 
            this.lblStatusSolicitacao.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusSolicitacao.Appearance.Image = new System.Drawing.Bitmap(16, 16);
            this.lblStatusSolicitacao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusSolicitacao.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStatusSolicitacao.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblStatusSolicitacao.Location = new System.Drawing.Point(9, 62);
            this.lblStatusSolicitacao.Name = "lblStatusSolicitacao";
            this.lblStatusSolicitacao.Size = new System.Drawing.Size(137, 102);
            this.lblStatusSolicitacao.StyleController = this.layoutControl4;
            this.lblStatusSolicitacao.TabIndex = 86;
            this.lblStatusSolicitacao.Text = "Pendente\r\nAutorização";
            // 
            // btnComplementarGuia
            // 
            this.btnComplementarGuia.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_Customize;
            this.btnComplementarGuia.Location = new System.Drawing.Point(766, 6);
            this.btnComplementarGuia.Name = "btnComplementarGuia";
            this.btnComplementarGuia.Size = new System.Drawing.Size(104, 30);
            this.btnComplementarGuia.StyleController = this.layoutControl4;
            this.btnComplementarGuia.TabIndex = 91;
            this.btnComplementarGuia.Text = "Complementar";
            this.btnComplementarGuia.Click += new System.EventHandler(this.btnComplementarGuia_Click);
            // 
            // txtNumGuiaPrestador
            // 
            this.txtNumGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaPrestador.Location = new System.Drawing.Point(9, 289);
            this.txtNumGuiaPrestador.Name = "txtNumGuiaPrestador";
            this.txtNumGuiaPrestador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumGuiaPrestador.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtNumGuiaPrestador.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaPrestador.Properties.Appearance.Options.UseFont = true;
            this.txtNumGuiaPrestador.Properties.ReadOnly = true;
            this.txtNumGuiaPrestador.Size = new System.Drawing.Size(137, 20);
            this.txtNumGuiaPrestador.StyleController = this.layoutControl4;
            this.txtNumGuiaPrestador.TabIndex = 90;
            // 
            // dDataHoraSolicitacaoTextEdit
            // 
            this.dDataHoraSolicitacaoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "dDataHoraSolicitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dDataHoraSolicitacaoTextEdit.Enabled = false;
            this.dDataHoraSolicitacaoTextEdit.Location = new System.Drawing.Point(829, 78);
            this.dDataHoraSolicitacaoTextEdit.Name = "dDataHoraSolicitacaoTextEdit";
            this.dDataHoraSolicitacaoTextEdit.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dDataHoraSolicitacaoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dDataHoraSolicitacaoTextEdit.Size = new System.Drawing.Size(140, 20);
            this.dDataHoraSolicitacaoTextEdit.StyleController = this.layoutControl4;
            this.dDataHoraSolicitacaoTextEdit.TabIndex = 89;
            // 
            // txtSenhaAutorizacao
            // 
            this.txtSenhaAutorizacao.CausesValidation = false;
            this.txtSenhaAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sSenhaAutorizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSenhaAutorizacao.Location = new System.Drawing.Point(9, 209);
            this.txtSenhaAutorizacao.Name = "txtSenhaAutorizacao";
            this.txtSenhaAutorizacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSenhaAutorizacao.Properties.Appearance.Options.UseFont = true;
            this.txtSenhaAutorizacao.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSenhaAutorizacao.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSenhaAutorizacao.Properties.ReadOnly = true;
            this.txtSenhaAutorizacao.Size = new System.Drawing.Size(137, 20);
            this.txtSenhaAutorizacao.StyleController = this.layoutControl4;
            this.txtSenhaAutorizacao.TabIndex = 87;
            // 
            // btnConsultarStatus
            // 
            this.btnConsultarStatus.Image = global::APCONTA_.Properties.Resources.EM_ANALISE_16;
            this.btnConsultarStatus.Location = new System.Drawing.Point(628, 6);
            this.btnConsultarStatus.Name = "btnConsultarStatus";
            this.btnConsultarStatus.Size = new System.Drawing.Size(134, 30);
            this.btnConsultarStatus.StyleController = this.layoutControl4;
            this.btnConsultarStatus.TabIndex = 91;
            this.btnConsultarStatus.Text = "Consultar Autorização";
            this.btnConsultarStatus.Click += new System.EventHandler(this.btnConsultarStatus_Click);
            // 
            // gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl
            // 
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.DataSource = this.bsGuiaSolicitacaoSADT_MotivosNegativa;
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.Location = new System.Drawing.Point(156, 193);
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.MainView = this.gridView4;
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.Name = "gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl";
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.situacao_GlozaImageComboBox});
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.Size = new System.Drawing.Size(813, 116);
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.TabIndex = 85;
            this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // bsGuiaSolicitacaoSADT_MotivosNegativa
            // 
            this.bsGuiaSolicitacaoSADT_MotivosNegativa.DataSource = typeof(Dominio.Models.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliStatusSolicitacaoGlosa,
            this.colsCodigoGlosa,
            this.colsDescricaoGlosa});
            this.gridView4.GridControl = this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsCustomization.AllowFilter = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView4.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // coliStatusSolicitacaoGlosa
            // 
            this.coliStatusSolicitacaoGlosa.Caption = "Situação";
            this.coliStatusSolicitacaoGlosa.ColumnEdit = this.situacao_GlozaImageComboBox;
            this.coliStatusSolicitacaoGlosa.FieldName = "iStatusSolicitacaoGlosa";
            this.coliStatusSolicitacaoGlosa.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.coliStatusSolicitacaoGlosa.Name = "coliStatusSolicitacaoGlosa";
            this.coliStatusSolicitacaoGlosa.OptionsColumn.ReadOnly = true;
            this.coliStatusSolicitacaoGlosa.Visible = true;
            this.coliStatusSolicitacaoGlosa.VisibleIndex = 0;
            this.coliStatusSolicitacaoGlosa.Width = 80;
            // 
            // situacao_GlozaImageComboBox
            // 
            this.situacao_GlozaImageComboBox.AutoHeight = false;
            this.situacao_GlozaImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, false)});
            this.situacao_GlozaImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Autorizado", 0, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Em Análise", 1, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Negado", 2, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Erro", 3, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pendente", 4, 0)});
            this.situacao_GlozaImageComboBox.Name = "situacao_GlozaImageComboBox";
            this.situacao_GlozaImageComboBox.ReadOnly = true;
            this.situacao_GlozaImageComboBox.SmallImages = this.lstImagens;
            // 
            // colsCodigoGlosa
            // 
            this.colsCodigoGlosa.Caption = "Código";
            this.colsCodigoGlosa.FieldName = "sCodigoGlosa";
            this.colsCodigoGlosa.Name = "colsCodigoGlosa";
            this.colsCodigoGlosa.OptionsColumn.AllowEdit = false;
            this.colsCodigoGlosa.OptionsColumn.ReadOnly = true;
            this.colsCodigoGlosa.Visible = true;
            this.colsCodigoGlosa.VisibleIndex = 1;
            this.colsCodigoGlosa.Width = 80;
            // 
            // colsDescricaoGlosa
            // 
            this.colsDescricaoGlosa.Caption = "Descrição";
            this.colsDescricaoGlosa.FieldName = "sDescricaoGlosa";
            this.colsDescricaoGlosa.Name = "colsDescricaoGlosa";
            this.colsDescricaoGlosa.OptionsColumn.AllowEdit = false;
            this.colsDescricaoGlosa.OptionsColumn.ReadOnly = true;
            this.colsDescricaoGlosa.Visible = true;
            this.colsDescricaoGlosa.VisibleIndex = 2;
            this.colsDescricaoGlosa.Width = 424;
            // 
            // dteValidadeSenha
            // 
            this.dteValidadeSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "dValidadeSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteValidadeSenha.Location = new System.Drawing.Point(9, 249);
            this.dteValidadeSenha.Name = "dteValidadeSenha";
            this.dteValidadeSenha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dteValidadeSenha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dteValidadeSenha.Properties.Appearance.Options.UseBackColor = true;
            this.dteValidadeSenha.Properties.Appearance.Options.UseFont = true;
            this.dteValidadeSenha.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dteValidadeSenha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteValidadeSenha.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dteValidadeSenha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteValidadeSenha.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteValidadeSenha.Properties.ReadOnly = true;
            this.dteValidadeSenha.Size = new System.Drawing.Size(137, 20);
            this.dteValidadeSenha.StyleController = this.layoutControl4;
            this.dteValidadeSenha.TabIndex = 88;
            // 
            // sNomePlanoTextEdit
            // 
            this.sNomePlanoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNomePlano", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNomePlanoTextEdit.Enabled = false;
            this.sNomePlanoTextEdit.Location = new System.Drawing.Point(636, 78);
            this.sNomePlanoTextEdit.Name = "sNomePlanoTextEdit";
            this.sNomePlanoTextEdit.Size = new System.Drawing.Size(189, 20);
            this.sNomePlanoTextEdit.StyleController = this.layoutControl4;
            this.sNomePlanoTextEdit.TabIndex = 84;
            // 
            // sCodigoCNESExecTextEdit
            // 
            this.sCodigoCNESExecTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoCNESSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCodigoCNESExecTextEdit.Enabled = false;
            this.sCodigoCNESExecTextEdit.Location = new System.Drawing.Point(830, 144);
            this.sCodigoCNESExecTextEdit.Name = "sCodigoCNESExecTextEdit";
            this.sCodigoCNESExecTextEdit.Size = new System.Drawing.Size(139, 20);
            this.sCodigoCNESExecTextEdit.StyleController = this.layoutControl4;
            this.sCodigoCNESExecTextEdit.TabIndex = 83;
            // 
            // sNomeContratadoExecTextEdit
            // 
            this.sNomeContratadoExecTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNomeContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeContratadoExecTextEdit.Enabled = false;
            this.sNomeContratadoExecTextEdit.Location = new System.Drawing.Point(398, 144);
            this.sNomeContratadoExecTextEdit.Name = "sNomeContratadoExecTextEdit";
            this.sNomeContratadoExecTextEdit.Size = new System.Drawing.Size(428, 20);
            this.sNomeContratadoExecTextEdit.StyleController = this.layoutControl4;
            this.sNomeContratadoExecTextEdit.TabIndex = 82;
            // 
            // sNumeroDocumentoExecTextEdit
            // 
            this.sNumeroDocumentoExecTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroDocumentoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroDocumentoExecTextEdit.Enabled = false;
            this.sNumeroDocumentoExecTextEdit.Location = new System.Drawing.Point(279, 144);
            this.sNumeroDocumentoExecTextEdit.Name = "sNumeroDocumentoExecTextEdit";
            this.sNumeroDocumentoExecTextEdit.Size = new System.Drawing.Size(115, 20);
            this.sNumeroDocumentoExecTextEdit.StyleController = this.layoutControl4;
            this.sNumeroDocumentoExecTextEdit.TabIndex = 81;
            // 
            // sTipoDocumentoExecTextEdit
            // 
            this.sTipoDocumentoExecTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sTipoDocumentoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sTipoDocumentoExecTextEdit.Enabled = false;
            this.sTipoDocumentoExecTextEdit.Location = new System.Drawing.Point(156, 144);
            this.sTipoDocumentoExecTextEdit.Name = "sTipoDocumentoExecTextEdit";
            this.sTipoDocumentoExecTextEdit.Size = new System.Drawing.Size(119, 20);
            this.sTipoDocumentoExecTextEdit.StyleController = this.layoutControl4;
            this.sTipoDocumentoExecTextEdit.TabIndex = 80;
            // 
            // sNomeBeneficiarioTextEdit
            // 
            this.sNomeBeneficiarioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeBeneficiarioTextEdit.Enabled = false;
            this.sNomeBeneficiarioTextEdit.Location = new System.Drawing.Point(400, 78);
            this.sNomeBeneficiarioTextEdit.Name = "sNomeBeneficiarioTextEdit";
            this.sNomeBeneficiarioTextEdit.Size = new System.Drawing.Size(232, 20);
            this.sNomeBeneficiarioTextEdit.StyleController = this.layoutControl4;
            this.sNomeBeneficiarioTextEdit.TabIndex = 79;
            // 
            // sNumeroCarteiraTextEdit
            // 
            this.sNumeroCarteiraTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroCarteiraTextEdit.Enabled = false;
            this.sNumeroCarteiraTextEdit.Location = new System.Drawing.Point(279, 78);
            this.sNumeroCarteiraTextEdit.Name = "sNumeroCarteiraTextEdit";
            this.sNumeroCarteiraTextEdit.Size = new System.Drawing.Size(117, 20);
            this.sNumeroCarteiraTextEdit.StyleController = this.layoutControl4;
            this.sNumeroCarteiraTextEdit.TabIndex = 78;
            // 
            // btnNovaSolicitacao
            // 
            this.btnNovaSolicitacao.Image = global::APCONTA_.Properties.Resources.nova_Guia;
            this.btnNovaSolicitacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnNovaSolicitacao.Location = new System.Drawing.Point(508, 6);
            this.btnNovaSolicitacao.Name = "btnNovaSolicitacao";
            this.btnNovaSolicitacao.Size = new System.Drawing.Size(116, 30);
            this.btnNovaSolicitacao.StyleController = this.layoutControl4;
            this.btnNovaSolicitacao.TabIndex = 74;
            this.btnNovaSolicitacao.Text = "Nova Solicitação";
            this.btnNovaSolicitacao.Click += new System.EventHandler(this.btnNovaSolicitacao_Click);
            // 
            // simpleButton11
            // 
            this.simpleButton11.AllowFocus = false;
            this.simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton11.Location = new System.Drawing.Point(148, 6);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(67, 30);
            this.simpleButton11.StyleController = this.layoutControl4;
            this.simpleButton11.TabIndex = 76;
            this.simpleButton11.Text = "03";
            this.simpleButton11.ToolTip = "Resultado da Autorização";
            // 
            // btnImprimirSolicitacao
            // 
            this.btnImprimirSolicitacao.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_PrintDirect;
            this.btnImprimirSolicitacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnImprimirSolicitacao.Location = new System.Drawing.Point(874, 6);
            this.btnImprimirSolicitacao.Name = "btnImprimirSolicitacao";
            this.btnImprimirSolicitacao.Size = new System.Drawing.Size(98, 30);
            this.btnImprimirSolicitacao.StyleController = this.layoutControl4;
            this.btnImprimirSolicitacao.TabIndex = 75;
            this.btnImprimirSolicitacao.Text = "Imprimir";
            this.btnImprimirSolicitacao.Click += new System.EventHandler(this.btnImprimirSolicitacao_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.AllowFocus = false;
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Enabled = false;
            this.simpleButton13.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton13.Location = new System.Drawing.Point(77, 6);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(67, 30);
            this.simpleButton13.StyleController = this.layoutControl4;
            this.simpleButton13.TabIndex = 73;
            this.simpleButton13.Text = "02";
            this.simpleButton13.ToolTip = "Dados dos Procedimentos";
            // 
            // simpleButton14
            // 
            this.simpleButton14.AllowFocus = false;
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Enabled = false;
            this.simpleButton14.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton14.Location = new System.Drawing.Point(6, 6);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(67, 30);
            this.simpleButton14.StyleController = this.layoutControl4;
            this.simpleButton14.TabIndex = 72;
            this.simpleButton14.Text = "01";
            this.simpleButton14.ToolTip = "Dados da Guia de Autorização";
            // 
            // layoutControlGroup24
            // 
            this.layoutControlGroup24.CustomizationFormText = "Órteses, Próteses e Materiais";
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69});
            this.layoutControlGroup24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup24.Name = "layoutControlGroup24";
            this.layoutControlGroup24.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup24.Size = new System.Drawing.Size(964, 171);
            this.layoutControlGroup24.Text = "Órteses, Próteses e Materiais";
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.gridControl3;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(964, 171);
            this.layoutControlItem69.Text = "layoutControlItem69";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Root";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem49,
            this.layoutControlItem48,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlGroup1,
            this.layoutControlGroup6,
            this.layoutControlGroup10,
            this.layoutControlGroup20,
            this.emptySpaceItem1,
            this.layoutControlGroup21,
            this.emptySpaceItem4,
            this.simpleLabelItem4,
            this.layoutControlItem64,
            this.layoutControlItem67,
            this.tabbedControlGroupProcedimentos_e_OPMs});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup5.Size = new System.Drawing.Size(978, 554);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.btnNovaSolicitacao;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(502, 0);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(120, 34);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(120, 34);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "layoutControlItem45";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextToControlDistance = 0;
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.simpleButton14;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(71, 34);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.simpleButton13;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(71, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(71, 34);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.simpleButton11;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(71, 34);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(71, 34);
        }

        #endregion
    }
}
