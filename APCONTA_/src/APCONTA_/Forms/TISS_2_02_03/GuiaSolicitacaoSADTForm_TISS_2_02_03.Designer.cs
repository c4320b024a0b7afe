#pragma warning disable 1591

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule12 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txtNomeProfissionalSolicitante.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNomeProfissionalSolicitante.Name = "txtNomeProfissionalSolicitante";
            this.txtNomeProfissionalSolicitante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtNomeProfissionalSolicitante.Properties.Mask.EditMask = "[0-9a-zA-Z -().,:]{0,70}";
            this.txtNomeProfissionalSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomeProfissionalSolicitante.Properties.MaxLength = 70;
            this.txtNomeProfissionalSolicitante.Size = new System.Drawing.Size(428, 20);
            this.txtNomeProfissionalSolicitante.StyleController = this.layoutControl2;
            this.txtNomeProfissionalSolicitante.TabIndex = 69;
            this.txtNomeProfissionalSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfissionalSolicitante_ButtonClick);
            this.txtNomeProfissionalSolicitante.Leave += new System.EventHandler(this.txtNomeProfissionalSolicitante_Leave);
            // 
            // btn_Avancar
            // 
            this.btn_Avancar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btn_Avancar.Location = new System.Drawing.Point(875, 6);
            this.btn_Avancar.Name = "btn_Avancar";
            this.btn_Avancar.Size = new System.Drawing.Size(97, 26);
            this.btn_Avancar.StyleController = this.layoutControl2;
            this.btn_Avancar.TabIndex = 37;
            this.btn_Avancar.Text = "Avançar";
            this.btn_Avancar.Click += new System.EventHandler(this.btn_Avancar_Click_1);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Enabled = false;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(146, 4);
            this.simpleButton3.MaximumSize = new System.Drawing.Size(0, 28);
            this.simpleButton3.MinimumSize = new System.Drawing.Size(0, 28);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(71, 28);
            this.simpleButton3.StyleController = this.layoutControl2;
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "03";
            this.simpleButton3.ToolTip = "Enviar Autorização (Preencha a guia e os procedimentos primeiro)";
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Enabled = false;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(75, 4);
            this.simpleButton2.MaximumSize = new System.Drawing.Size(0, 28);
            this.simpleButton2.MinimumSize = new System.Drawing.Size(0, 28);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(71, 28);
            this.simpleButton2.StyleController = this.layoutControl2;
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "02";
            this.simpleButton2.ToolTip = "Dados dos procedimentos (preencha a guia e clique em Avançar)";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(4, 4);
            this.simpleButton1.MaximumSize = new System.Drawing.Size(0, 28);
            this.simpleButton1.MinimumSize = new System.Drawing.Size(0, 28);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(71, 28);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "01";
            this.simpleButton1.ToolTip = "Dados da Guia de Autorização";
            // 
            // txtRegistroANS
            // 
            this.txtRegistroANS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodFontePagadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS.Enabled = false;
            this.txtRegistroANS.Location = new System.Drawing.Point(9, 74);
            this.txtRegistroANS.Name = "txtRegistroANS";
            this.txtRegistroANS.Properties.ReadOnly = true;
            this.txtRegistroANS.Size = new System.Drawing.Size(148, 20);
            this.txtRegistroANS.StyleController = this.layoutControl2;
            this.txtRegistroANS.TabIndex = 1;
            // 
            // txtNumeroGuiaPrincipal
            // 
            this.txtNumeroGuiaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroGuiaPrincipal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaPrincipal.Location = new System.Drawing.Point(161, 74);
            this.txtNumeroGuiaPrincipal.Name = "txtNumeroGuiaPrincipal";
            this.txtNumeroGuiaPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroGuiaPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaPrincipal.Properties.Mask.EditMask = "[0-9a-zA-Z]{1,20}";
            this.txtNumeroGuiaPrincipal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaPrincipal.Properties.MaxLength = 20;
            this.txtNumeroGuiaPrincipal.Size = new System.Drawing.Size(366, 20);
            this.txtNumeroGuiaPrincipal.StyleController = this.layoutControl2;
            this.txtNumeroGuiaPrincipal.TabIndex = 2;
            // 
            // dteDataEmissao
            // 
            this.dteDataEmissao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "dDataEmissaoGuia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataEmissao.EditValue = null;
            this.dteDataEmissao.Enabled = false;
            this.dteDataEmissao.Location = new System.Drawing.Point(531, 74);
            this.dteDataEmissao.MaximumSize = new System.Drawing.Size(150, 0);
            this.dteDataEmissao.MinimumSize = new System.Drawing.Size(40, 0);
            this.dteDataEmissao.Name = "dteDataEmissao";
            this.dteDataEmissao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteDataEmissao.Properties.Appearance.Options.UseBackColor = true;
            this.dteDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataEmissao.Size = new System.Drawing.Size(133, 20);
            this.dteDataEmissao.StyleController = this.layoutControl2;
            this.dteDataEmissao.TabIndex = 3;
            // 
            // txtNumeroGuiaPrestador
            // 
            this.txtNumeroGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaPrestador.Enabled = false;
            this.txtNumeroGuiaPrestador.Location = new System.Drawing.Point(668, 74);
            this.txtNumeroGuiaPrestador.Name = "txtNumeroGuiaPrestador";
            this.txtNumeroGuiaPrestador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumeroGuiaPrestador.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaPrestador.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumeroGuiaPrestador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumeroGuiaPrestador.Size = new System.Drawing.Size(150, 20);
            this.txtNumeroGuiaPrestador.StyleController = this.layoutControl2;
            this.txtNumeroGuiaPrestador.TabIndex = 4;
            // 
            // txtNumeroGuiaOperadora
            // 
            this.txtNumeroGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroGuiaOperadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaOperadora.Location = new System.Drawing.Point(822, 74);
            this.txtNumeroGuiaOperadora.Name = "txtNumeroGuiaOperadora";
            this.txtNumeroGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaOperadora.Properties.Mask.EditMask = "[0-9a-zA-Z]{1,20}";
            this.txtNumeroGuiaOperadora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaOperadora.Properties.MaxLength = 20;
            this.txtNumeroGuiaOperadora.Size = new System.Drawing.Size(147, 20);
            this.txtNumeroGuiaOperadora.StyleController = this.layoutControl2;
            this.txtNumeroGuiaOperadora.TabIndex = 5;
            // 
            // txtDescricaoDisgnostico
            // 
            this.txtDescricaoDisgnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sDescricaoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoDisgnostico.Enabled = false;
            this.txtDescricaoDisgnostico.Location = new System.Drawing.Point(322, 495);
            this.txtDescricaoDisgnostico.Name = "txtDescricaoDisgnostico";
            this.txtDescricaoDisgnostico.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescricaoDisgnostico.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricaoDisgnostico.Properties.MaxLength = 70;
            this.txtDescricaoDisgnostico.Size = new System.Drawing.Size(647, 20);
            this.txtDescricaoDisgnostico.StyleController = this.layoutControl2;
            this.txtDescricaoDisgnostico.TabIndex = 36;
            // 
            // lueCaraterSolicitacao
            // 
            this.lueCaraterSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoCaraterSolicitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCaraterSolicitacao.Location = new System.Drawing.Point(161, 429);
            this.lueCaraterSolicitacao.Name = "lueCaraterSolicitacao";
            this.lueCaraterSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaraterSolicitacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoCaraterAtendimento", "Descricao", 168, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCaraterSolicitacao.Properties.DataSource = this.TSW_CaraterAtendimento;
            this.lueCaraterSolicitacao.Properties.DisplayMember = "sDescricaoCaraterAtendimento";
            this.lueCaraterSolicitacao.Properties.ImmediatePopup = true;
            this.lueCaraterSolicitacao.Properties.NullText = "";
            this.lueCaraterSolicitacao.Properties.ValueMember = "sCodigoCaraterAtendimento";
            this.lueCaraterSolicitacao.Size = new System.Drawing.Size(156, 20);
            this.lueCaraterSolicitacao.StyleController = this.layoutControl2;
            this.lueCaraterSolicitacao.TabIndex = 32;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.lueCaraterSolicitacao, conditionValidationRule5);
            // 
            // TSW_CaraterAtendimento
            // 
            this.TSW_CaraterAtendimento.DataSource = typeof(Dominio.Models.TSW_CTA_CaraterAtendimento);
            // 
            // gleCodDiagnostico
            // 
            this.gleCodDiagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gleCodDiagnostico.Location = new System.Drawing.Point(9, 495);
            this.gleCodDiagnostico.Name = "gleCodDiagnostico";
            this.gleCodDiagnostico.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gleCodDiagnostico.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gleCodDiagnostico.Properties.Appearance.Options.UseBackColor = true;
            this.gleCodDiagnostico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gleCodDiagnostico.Properties.DataSource = this.TSW_Diagnostico;
            this.gleCodDiagnostico.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gleCodDiagnostico.Properties.ImmediatePopup = true;
            this.gleCodDiagnostico.Properties.NullText = "";
            this.gleCodDiagnostico.Properties.PopupFormSize = new System.Drawing.Size(520, 250);
            this.gleCodDiagnostico.Properties.ValueMember = "sCodigoDiagnostico";
            this.gleCodDiagnostico.Properties.View = this.gridLookUpEdit7View;
            this.gleCodDiagnostico.Size = new System.Drawing.Size(148, 20);
            this.gleCodDiagnostico.StyleController = this.layoutControl2;
            this.gleCodDiagnostico.TabIndex = 34;
            this.gleCodDiagnostico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gleCodDiagnostico_KeyDown);
            this.gleCodDiagnostico.Leave += new System.EventHandler(this.gleCodDiagnostico_Leave);
            // 
            // TSW_Diagnostico
            // 
            this.TSW_Diagnostico.DataSource = typeof(Dominio.Models.TSW_DGT_Diagnostico);
            // 
            // gridLookUpEdit7View
            // 
            this.gridLookUpEdit7View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._coluna_campo_novo,
            this.gridColumn2,
            this.gridColumn3});
            this.gridLookUpEdit7View.DetailHeight = 500;
            this.gridLookUpEdit7View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit7View.Name = "gridLookUpEdit7View";
            this.gridLookUpEdit7View.OptionsCustomization.AllowColumnMoving = false;
            this.gridLookUpEdit7View.OptionsCustomization.AllowColumnResizing = false;
            this.gridLookUpEdit7View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit7View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridLookUpEdit7View.OptionsFilter.AllowFilterEditor = false;
            this.gridLookUpEdit7View.OptionsFilter.AllowMRUFilterList = false;
            this.gridLookUpEdit7View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit7View.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit7View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit7View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit7View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._coluna_campo_novo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridLookUpEdit7View.ViewCaption = "Consultar Procedimentos";
            this.gridLookUpEdit7View.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridLookUpEdit7View_RowClick);
            // 
            // _coluna_campo_novo
            // 
            this._coluna_campo_novo.Caption = "Código";
            this._coluna_campo_novo.FieldName = "sCodigoDiagnostico";
            this._coluna_campo_novo.Name = "_coluna_campo_novo";
            this._coluna_campo_novo.Visible = true;
            this._coluna_campo_novo.VisibleIndex = 0;
            this._coluna_campo_novo.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tabela";
            this.gridColumn2.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn2.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "sDescricaoDiagnostico";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 350;
            // 
            // txtIndicacaoClinica
            // 
            this.txtIndicacaoClinica.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "mIndicacaoClinica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIndicacaoClinica.Location = new System.Drawing.Point(321, 429);
            this.txtIndicacaoClinica.Name = "txtIndicacaoClinica";
            this.txtIndicacaoClinica.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtIndicacaoClinica.Properties.Appearance.Options.UseBackColor = true;
            this.txtIndicacaoClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIndicacaoClinica.Properties.MaxLength = 500;
            this.txtIndicacaoClinica.Size = new System.Drawing.Size(648, 20);
            this.txtIndicacaoClinica.StyleController = this.layoutControl2;
            this.txtIndicacaoClinica.TabIndex = 33;
            this.txtIndicacaoClinica.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimparCampoDefault);
            // 
            // dteValidadeCarteira
            // 
            this.dteValidadeCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "dValidadeCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteValidadeCarteira.EditValue = null;
            this.dteValidadeCarteira.Location = new System.Drawing.Point(522, 141);
            this.dteValidadeCarteira.Name = "dteValidadeCarteira";
            this.dteValidadeCarteira.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteValidadeCarteira.Properties.Appearance.Options.UseBackColor = true;
            this.dteValidadeCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteValidadeCarteira.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteValidadeCarteira.Size = new System.Drawing.Size(135, 20);
            this.dteValidadeCarteira.StyleController = this.layoutControl2;
            this.dteValidadeCarteira.TabIndex = 8;
            this.dteValidadeCarteira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimparCampoDefault);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(661, 141);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.Mask.EditMask = "[0-9a-zA-Z -().,:]{0,70}";
            this.txtNomeBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(157, 20);
            this.txtNomeBeneficiario.StyleController = this.layoutControl2;
            this.txtNomeBeneficiario.TabIndex = 9;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNomeBeneficiario, conditionValidationRule6);
            // 
            // txtNumeroCNS
            // 
            this.txtNumeroCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroCNS.Location = new System.Drawing.Point(822, 141);
            this.txtNumeroCNS.Name = "txtNumeroCNS";
            this.txtNumeroCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroCNS.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.txtNumeroCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroCNS.Properties.MaxLength = 20;
            this.txtNumeroCNS.Size = new System.Drawing.Size(147, 20);
            this.txtNumeroCNS.StyleController = this.layoutControl2;
            this.txtNumeroCNS.TabIndex = 10;
            // 
            // dteDataHoraSolicitacao
            // 
            this.dteDataHoraSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "dDataHoraSolicitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataHoraSolicitacao.EditValue = null;
            this.dteDataHoraSolicitacao.Enabled = false;
            this.dteDataHoraSolicitacao.Location = new System.Drawing.Point(9, 429);
            this.dteDataHoraSolicitacao.Name = "dteDataHoraSolicitacao";
            this.dteDataHoraSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "d";
            this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties.EditFormat.FormatString = "d";
            this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataHoraSolicitacao.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dteDataHoraSolicitacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataHoraSolicitacao.Properties.EditFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dteDataHoraSolicitacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataHoraSolicitacao.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dteDataHoraSolicitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataHoraSolicitacao.Properties.ReadOnly = true;
            this.dteDataHoraSolicitacao.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dteDataHoraSolicitacao.Size = new System.Drawing.Size(148, 20);
            this.dteDataHoraSolicitacao.StyleController = this.layoutControl2;
            this.dteDataHoraSolicitacao.TabIndex = 31;
            // 
            // cbTipoDocumento
            // 
            this.cbTipoDocumento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sTipoDocumentoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTipoDocumento.Location = new System.Drawing.Point(9, 210);
            this.cbTipoDocumento.Name = "cbTipoDocumento";
            this.cbTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumento.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ",
            "CPF",
            "Conselho"});
            this.cbTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoDocumento.Size = new System.Drawing.Size(153, 20);
            this.cbTipoDocumento.StyleController = this.layoutControl2;
            this.cbTipoDocumento.TabIndex = 11;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.cbTipoDocumento, conditionValidationRule7);
            // 
            // txtNumeroDocSolicitante
            // 
            this.txtNumeroDocSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroDocumentoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroDocSolicitante.Location = new System.Drawing.Point(166, 210);
            this.txtNumeroDocSolicitante.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNumeroDocSolicitante.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNumeroDocSolicitante.Name = "txtNumeroDocSolicitante";
            this.txtNumeroDocSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.txtNumeroDocSolicitante.Properties.Mask.EditMask = "f0";
            this.txtNumeroDocSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumeroDocSolicitante.Properties.MaxLength = 20;
            this.txtNumeroDocSolicitante.Size = new System.Drawing.Size(143, 20);
            this.txtNumeroDocSolicitante.StyleController = this.layoutControl2;
            this.txtNumeroDocSolicitante.TabIndex = 12;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNumeroDocSolicitante, conditionValidationRule8);
            this.txtNumeroDocSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumeroDocSolicitante_ButtonClick);
            // 
            // txtNomeContratadoSol
            // 
            this.txtNomeContratadoSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNomeContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoSol.Location = new System.Drawing.Point(313, 210);
            this.txtNomeContratadoSol.Name = "txtNomeContratadoSol";
            this.txtNomeContratadoSol.Properties.Mask.EditMask = "[0-9a-zA-Z -().,:]{0,70}";
            this.txtNomeContratadoSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomeContratadoSol.Properties.MaxLength = 70;
            this.txtNomeContratadoSol.Size = new System.Drawing.Size(505, 20);
            this.txtNomeContratadoSol.StyleController = this.layoutControl2;
            this.txtNomeContratadoSol.TabIndex = 13;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNomeContratadoSol, conditionValidationRule9);
            // 
            // txtCNESContratadoSolicitante
            // 
            this.txtCNESContratadoSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoCNESSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCNESContratadoSolicitante.Location = new System.Drawing.Point(822, 210);
            this.txtCNESContratadoSolicitante.Name = "txtCNESContratadoSolicitante";
            this.txtCNESContratadoSolicitante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCNESContratadoSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.txtCNESContratadoSolicitante.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCNESContratadoSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCNESContratadoSolicitante.Properties.MaxLength = 7;
            this.txtCNESContratadoSolicitante.Size = new System.Drawing.Size(147, 20);
            this.txtCNESContratadoSolicitante.StyleController = this.layoutControl2;
            this.txtCNESContratadoSolicitante.TabIndex = 14;
            // 
            // txtConselhoProfissional
            // 
            this.txtConselhoProfissional.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.txtConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sSiglaConselhoProfSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtConselhoProfissional.Location = new System.Drawing.Point(441, 254);
            this.txtConselhoProfissional.Name = "txtConselhoProfissional";
            this.txtConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtConselhoProfissional.Properties.DataSource = this.DM_ConselhoProfissional;
            this.txtConselhoProfissional.Properties.DisplayMember = "sCodigoConselhoProfissional";
            this.txtConselhoProfissional.Properties.ImmediatePopup = true;
            this.txtConselhoProfissional.Properties.NullText = "";
            this.txtConselhoProfissional.Properties.PopupFormSize = new System.Drawing.Size(465, 250);
            this.txtConselhoProfissional.Properties.ValueMember = "sCodigoConselhoProfissional";
            this.txtConselhoProfissional.Properties.View = this.gridLookUpEdit1View;
            this.txtConselhoProfissional.Size = new System.Drawing.Size(149, 20);
            this.txtConselhoProfissional.StyleController = this.layoutControl2;
            this.txtConselhoProfissional.TabIndex = 16;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtConselhoProfissional, conditionValidationRule10);
            // 
            // DM_ConselhoProfissional
            // 
            this.DM_ConselhoProfissional.DataSource = typeof(Dominio.Models.DM_TCP_ConselhoProfissional);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional});
            this.gridLookUpEdit1View.DetailHeight = 600;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
            this.gridLookUpEdit1View.OptionsFilter.AllowMRUFilterList = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsDescricaoConselhoProfissional, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colsCodigoConselhoProfissional
            // 
            this.colsCodigoConselhoProfissional.Caption = "Código";
            this.colsCodigoConselhoProfissional.FieldName = "sCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Visible = true;
            this.colsCodigoConselhoProfissional.VisibleIndex = 0;
            this.colsCodigoConselhoProfissional.Width = 80;
            // 
            // colsDescricaoConselhoProfissional
            // 
            this.colsDescricaoConselhoProfissional.Caption = "Descrição";
            this.colsDescricaoConselhoProfissional.FieldName = "sDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Visible = true;
            this.colsDescricaoConselhoProfissional.VisibleIndex = 1;
            this.colsDescricaoConselhoProfissional.Width = 350;
            // 
            // txtNumeroConselhoProfissional
            // 
            this.txtNumeroConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sNumeroConselhoProfSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroConselhoProfissional.Location = new System.Drawing.Point(594, 254);
            this.txtNumeroConselhoProfissional.Name = "txtNumeroConselhoProfissional";
            this.txtNumeroConselhoProfissional.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.txtNumeroConselhoProfissional.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroConselhoProfissional.Properties.MaxLength = 15;
            this.txtNumeroConselhoProfissional.Size = new System.Drawing.Size(124, 20);
            this.txtNumeroConselhoProfissional.StyleController = this.layoutControl2;
            this.txtNumeroConselhoProfissional.TabIndex = 17;
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule11.ErrorText = "Campo obrigatório não preenchido. ";
            conditionValidationRule11.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNumeroConselhoProfissional, conditionValidationRule11);
            // 
            // txtUFConselhoProfissional
            // 
            this.txtUFConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sUFConselhoSiglaProfSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUFConselhoProfissional.Location = new System.Drawing.Point(722, 254);
            this.txtUFConselhoProfissional.Name = "txtUFConselhoProfissional";
            this.txtUFConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUFConselhoProfissional.Properties.ImmediatePopup = true;
            this.txtUFConselhoProfissional.Properties.Items.AddRange(new object[] {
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
            this.txtUFConselhoProfissional.Properties.MaxLength = 2;
            this.txtUFConselhoProfissional.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtUFConselhoProfissional.Size = new System.Drawing.Size(96, 20);
            this.txtUFConselhoProfissional.StyleController = this.layoutControl2;
            this.txtUFConselhoProfissional.TabIndex = 18;
            conditionValidationRule12.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule12.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule12.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtUFConselhoProfissional, conditionValidationRule12);
            // 
            // txtCodCBOS
            // 
            this.txtCodCBOS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoCBOSProfSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodCBOS.Location = new System.Drawing.Point(822, 254);
            this.txtCodCBOS.Name = "txtCodCBOS";
            this.txtCodCBOS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCodCBOS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodCBOS.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodCBOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCodCBOS.Properties.DataSource = this.DM_CBOS;
            this.txtCodCBOS.Properties.DisplayMember = "sCodigoCBOS";
            this.txtCodCBOS.Properties.ImmediatePopup = true;
            this.txtCodCBOS.Properties.NullText = "";
            this.txtCodCBOS.Properties.PopupFormSize = new System.Drawing.Size(630, 300);
            this.txtCodCBOS.Properties.ValueMember = "sCodigoCBOS";
            this.txtCodCBOS.Properties.View = this.sCodigoCBOSSolGridLookUpEditView;
            this.txtCodCBOS.Size = new System.Drawing.Size(147, 20);
            this.txtCodCBOS.StyleController = this.layoutControl2;
            this.txtCodCBOS.TabIndex = 19;
            this.txtCodCBOS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LimparCampoDefault);
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.DataSource = typeof(Dominio.Models.DM_TCB_CBOS);
            // 
            // sCodigoCBOSSolGridLookUpEditView
            // 
            this.sCodigoCBOSSolGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS1,
            this.colsDescricaoCBOS});
            this.sCodigoCBOSSolGridLookUpEditView.DetailHeight = 500;
            this.sCodigoCBOSSolGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoCBOSSolGridLookUpEditView.Name = "sCodigoCBOSSolGridLookUpEditView";
            this.sCodigoCBOSSolGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsCustomization.AllowColumnResizing = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsCustomization.AllowFilter = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoCBOS1
            // 
            this.colsCodigoCBOS1.Caption = "Código";
            this.colsCodigoCBOS1.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS1.Name = "colsCodigoCBOS1";
            this.colsCodigoCBOS1.Visible = true;
            this.colsCodigoCBOS1.VisibleIndex = 0;
            this.colsCodigoCBOS1.Width = 90;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "sDescricaoCBOS";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 550;
            // 
            // txtMunicipioSol
            // 
            this.txtMunicipioSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sMunicipioSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMunicipioSol.Location = new System.Drawing.Point(12, 361);
            this.txtMunicipioSol.Name = "txtMunicipioSol";
            this.txtMunicipioSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtMunicipioSol.Properties.Appearance.Options.UseBackColor = true;
            this.txtMunicipioSol.Properties.Mask.EditMask = "[0-9a-zA-Z -().,-:]{0,40}";
            this.txtMunicipioSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMunicipioSol.Properties.MaxLength = 40;
            this.txtMunicipioSol.Size = new System.Drawing.Size(563, 20);
            this.txtMunicipioSol.StyleController = this.layoutControl2;
            this.txtMunicipioSol.TabIndex = 26;
            // 
            // txtTipoLogradouro
            // 
            this.txtTipoLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "sCodigoTipoLogradouroSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTipoLogradouro.EditValue = "";
            this.txtTipoLogradouro.Location = new System.Drawing.Point(12, 321);
            this.txtTipoLogradouro.Name = "txtTipoLogradouro";
            this.txtTipoLogradouro.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        }

        #endregion
    }
}
