namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaSolicitacaoSADTForm_TISS3_01_00
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APCONTA_.Forms.TISS_3_01_00.GuiaSolicitacaoSADTForm_TISS3_01_00));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txtNomeProfissionalSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sNomeProfissionalSolButtonEdit_ButtonClick);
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
            this.txtRegistroANS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS.Enabled = false;
            this.txtRegistroANS.Location = new System.Drawing.Point(9, 73);
            this.txtRegistroANS.Name = "txtRegistroANS";
            this.txtRegistroANS.Properties.ReadOnly = true;
            this.txtRegistroANS.Size = new System.Drawing.Size(154, 20);
            this.txtRegistroANS.StyleController = this.layoutControl2;
            this.txtRegistroANS.TabIndex = 1;
            this.txtRegistroANS.Tag = "1";
            // 
            // txtNumeroGuiaPrincipal
            // 
            this.txtNumeroGuiaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNumeroGuiaPrincipal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaPrincipal.Location = new System.Drawing.Point(167, 73);
            this.txtNumeroGuiaPrincipal.Name = "txtNumeroGuiaPrincipal";
            this.txtNumeroGuiaPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroGuiaPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaPrincipal.Properties.Mask.EditMask = "[0-9a-zA-Z]{1,20}";
            this.txtNumeroGuiaPrincipal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaPrincipal.Properties.MaxLength = 20;
            this.txtNumeroGuiaPrincipal.Size = new System.Drawing.Size(619, 20);
            this.txtNumeroGuiaPrincipal.StyleController = this.layoutControl2;
            this.txtNumeroGuiaPrincipal.TabIndex = 2;
            // 
            // txtNumeroGuiaPrestador
            // 
            this.txtNumeroGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaPrestador.Enabled = false;
            this.txtNumeroGuiaPrestador.Location = new System.Drawing.Point(790, 73);
            this.txtNumeroGuiaPrestador.Name = "txtNumeroGuiaPrestador";
            this.txtNumeroGuiaPrestador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumeroGuiaPrestador.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaPrestador.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumeroGuiaPrestador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumeroGuiaPrestador.Size = new System.Drawing.Size(179, 20);
            this.txtNumeroGuiaPrestador.StyleController = this.layoutControl2;
            this.txtNumeroGuiaPrestador.TabIndex = 4;
            // 
            // lueCaraterAtendimento
            // 
            this.lueCaraterAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sCaraterAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCaraterAtendimento.Location = new System.Drawing.Point(161, 344);
            this.lueCaraterAtendimento.Name = "lueCaraterAtendimento";
            this.lueCaraterAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaraterAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 130, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCaraterAtendimento.Properties.DataSource = this.DM_CARATER_ATENDIMENTO;
            this.lueCaraterAtendimento.Properties.DisplayMember = "Descricao";
            this.lueCaraterAtendimento.Properties.ImmediatePopup = true;
            this.lueCaraterAtendimento.Properties.NullText = "";
            this.lueCaraterAtendimento.Properties.ValueMember = "Codigo";
            this.lueCaraterAtendimento.Size = new System.Drawing.Size(156, 20);
            this.lueCaraterAtendimento.StyleController = this.layoutControl2;
            this.lueCaraterAtendimento.TabIndex = 32;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.lueCaraterAtendimento, conditionValidationRule1);
            // 
            // DM_CARATER_ATENDIMENTO
            // 
            this.DM_CARATER_ATENDIMENTO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // memoExEdit1
            // 
            this.memoExEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sIndicacaoClinica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoExEdit1.Location = new System.Drawing.Point(321, 344);
            this.memoExEdit1.Name = "memoExEdit1";
            this.memoExEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.memoExEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoExEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit1.Properties.MaxLength = 500;
            this.memoExEdit1.Size = new System.Drawing.Size(648, 20);
            this.memoExEdit1.StyleController = this.layoutControl2;
            this.memoExEdit1.TabIndex = 33;
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(166, 139);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.Mask.EditMask = "[0-9a-zA-Z -().,:]{0,70}";
            this.txtNomeBeneficiario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(437, 20);
            this.txtNomeBeneficiario.StyleController = this.layoutControl2;
            this.txtNomeBeneficiario.TabIndex = 9;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNomeBeneficiario, conditionValidationRule2);
            // 
            // txtBeneficiarioCNS
            // 
            this.txtBeneficiarioCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBeneficiarioCNS.Location = new System.Drawing.Point(607, 139);
            this.txtBeneficiarioCNS.Name = "txtBeneficiarioCNS";
            this.txtBeneficiarioCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtBeneficiarioCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtBeneficiarioCNS.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.txtBeneficiarioCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBeneficiarioCNS.Properties.MaxLength = 20;
            this.txtBeneficiarioCNS.Size = new System.Drawing.Size(179, 20);
            this.txtBeneficiarioCNS.StyleController = this.layoutControl2;
            this.txtBeneficiarioCNS.TabIndex = 10;
            // 
            // dteDataSolicitacao
            // 
            this.dteDataSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "dDataSolicitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataSolicitacao.EditValue = null;
            this.dteDataSolicitacao.Enabled = false;
            this.dteDataSolicitacao.Location = new System.Drawing.Point(9, 344);
            this.dteDataSolicitacao.Name = "dteDataSolicitacao";
            this.dteDataSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.dteDataSolicitacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataSolicitacao.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "d";
            this.dteDataSolicitacao.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataSolicitacao.Properties.CalendarTimeProperties.EditFormat.FormatString = "d";
            this.dteDataSolicitacao.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataSolicitacao.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dteDataSolicitacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataSolicitacao.Properties.EditFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dteDataSolicitacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDataSolicitacao.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dteDataSolicitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataSolicitacao.Properties.ReadOnly = true;
            this.dteDataSolicitacao.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dteDataSolicitacao.Size = new System.Drawing.Size(148, 20);
            this.dteDataSolicitacao.StyleController = this.layoutControl2;
            this.dteDataSolicitacao.TabIndex = 31;
            // 
            // txtTipoDocumentoContratadoSol
            // 
            this.txtTipoDocumentoContratadoSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sTipoDocumentoContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTipoDocumentoContratadoSol.Location = new System.Drawing.Point(9, 207);
            this.txtTipoDocumentoContratadoSol.Name = "txtTipoDocumentoContratadoSol";
            this.txtTipoDocumentoContratadoSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTipoDocumentoContratadoSol.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ",
            "CPF"});
            this.txtTipoDocumentoContratadoSol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtTipoDocumentoContratadoSol.Size = new System.Drawing.Size(153, 20);
            this.txtTipoDocumentoContratadoSol.StyleController = this.layoutControl2;
            this.txtTipoDocumentoContratadoSol.TabIndex = 11;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtTipoDocumentoContratadoSol, conditionValidationRule3);
            // 
            // txtNumDocumentoContratadoSol
            // 
            this.txtNumDocumentoContratadoSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNumeroDocumentoContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocumentoContratadoSol.Location = new System.Drawing.Point(166, 207);
            this.txtNumDocumentoContratadoSol.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNumDocumentoContratadoSol.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNumDocumentoContratadoSol.Name = "txtNumDocumentoContratadoSol";
            this.txtNumDocumentoContratadoSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, new System.Drawing.Bitmap(16, 16), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtNumDocumentoContratadoSol.Properties.Mask.EditMask = "[0-9]{1,14}";
            this.txtNumDocumentoContratadoSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumDocumentoContratadoSol.Properties.MaxLength = 20;
            this.txtNumDocumentoContratadoSol.Size = new System.Drawing.Size(143, 20);
            this.txtNumDocumentoContratadoSol.StyleController = this.layoutControl2;
            this.txtNumDocumentoContratadoSol.TabIndex = 12;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNumDocumentoContratadoSol, conditionValidationRule4);
            this.txtNumDocumentoContratadoSol.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumDocumentoContratadoSol_ButtonClick);
            // 
            // txtNomeContratadoSol
            // 
            this.txtNomeContratadoSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNomeContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoSol.Location = new System.Drawing.Point(313, 207);
            this.txtNomeContratadoSol.Name = "txtNomeContratadoSol";
            this.txtNomeContratadoSol.Properties.Mask.EditMask = "[0-9a-zA-Z -().,:]{0,70}";
            this.txtNomeContratadoSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomeContratadoSol.Properties.MaxLength = 70;
            this.txtNomeContratadoSol.Size = new System.Drawing.Size(656, 20);
            this.txtNomeContratadoSol.StyleController = this.layoutControl2;
            this.txtNomeContratadoSol.TabIndex = 13;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNomeContratadoSol, conditionValidationRule5);
            // 
            // gluSiglaConselhoProfissional
            // 
            this.gluSiglaConselhoProfissional.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.gluSiglaConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sConselhoProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluSiglaConselhoProfissional.Location = new System.Drawing.Point(441, 275);
            this.gluSiglaConselhoProfissional.Name = "gluSiglaConselhoProfissional";
            this.gluSiglaConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluSiglaConselhoProfissional.Properties.DataSource = this.DM_CONSELHO_PROFISSIONAL;
            this.gluSiglaConselhoProfissional.Properties.DisplayMember = "Termo";
            this.gluSiglaConselhoProfissional.Properties.ImmediatePopup = true;
            this.gluSiglaConselhoProfissional.Properties.NullText = "";
            this.gluSiglaConselhoProfissional.Properties.PopupFormSize = new System.Drawing.Size(465, 250);
            this.gluSiglaConselhoProfissional.Properties.ValueMember = "Codigo";
            this.gluSiglaConselhoProfissional.Properties.View = this.gridLookUpEdit1View;
            this.gluSiglaConselhoProfissional.Size = new System.Drawing.Size(149, 20);
            this.gluSiglaConselhoProfissional.StyleController = this.layoutControl2;
            this.gluSiglaConselhoProfissional.TabIndex = 16;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.gluSiglaConselhoProfissional, conditionValidationRule6);
            // 
            // DM_CONSELHO_PROFISSIONAL
            // 
            this.DM_CONSELHO_PROFISSIONAL.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional,
            this.gridColumn18});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowPreview = true;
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
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Sigla";
            this.gridColumn18.FieldName = "Termo";
            this.gridColumn18.MinWidth = 30;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 32;
            // 
            // txtNumConselhoProfissionalSol
            // 
            this.txtNumConselhoProfissionalSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNumeroConselhoProfissional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumConselhoProfissionalSol.Location = new System.Drawing.Point(594, 275);
            this.txtNumConselhoProfissionalSol.Name = "txtNumConselhoProfissionalSol";
            this.txtNumConselhoProfissionalSol.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.txtNumConselhoProfissionalSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumConselhoProfissionalSol.Properties.MaxLength = 15;
            this.txtNumConselhoProfissionalSol.Size = new System.Drawing.Size(124, 20);
            this.txtNumConselhoProfissionalSol.StyleController = this.layoutControl2;
            this.txtNumConselhoProfissionalSol.TabIndex = 17;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtNumConselhoProfissionalSol, conditionValidationRule7);
            // 
            // gluCBOSProfissionalSol
            // 
            this.gluCBOSProfissionalSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sCBOSProfissional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCBOSProfissionalSol.Location = new System.Drawing.Point(822, 275);
            this.gluCBOSProfissionalSol.Name = "gluCBOSProfissionalSol";
            this.gluCBOSProfissionalSol.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gluCBOSProfissionalSol.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gluCBOSProfissionalSol.Properties.Appearance.Options.UseBackColor = true;
            this.gluCBOSProfissionalSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCBOSProfissionalSol.Properties.DataSource = this.DM_CODIGO_CBOS;
            this.gluCBOSProfissionalSol.Properties.DisplayMember = "Codigo";
            this.gluCBOSProfissionalSol.Properties.ImmediatePopup = true;
            this.gluCBOSProfissionalSol.Properties.NullText = "";
            this.gluCBOSProfissionalSol.Properties.PopupFormSize = new System.Drawing.Size(630, 300);
            this.gluCBOSProfissionalSol.Properties.ValueMember = "Codigo";
            this.gluCBOSProfissionalSol.Properties.View = this.sCodigoCBOSSolGridLookUpEditView;
            this.gluCBOSProfissionalSol.Size = new System.Drawing.Size(147, 20);
            this.gluCBOSProfissionalSol.StyleController = this.layoutControl2;
            this.gluCBOSProfissionalSol.TabIndex = 19;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.gluCBOSProfissionalSol, conditionValidationRule8);
            // 
            // DM_CODIGO_CBOS
            // 
            this.DM_CODIGO_CBOS.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sCodigoCBOSSolGridLookUpEditView
            // 
            this.sCodigoCBOSSolGridLookUpEditView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colsDescricaoCBOS});
            this.sCodigoCBOSSolGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoCBOSSolGridLookUpEditView.Name = "sCodigoCBOSSolGridLookUpEditView";
            this.sCodigoCBOSSolGridLookUpEditView.OptionsCustomization.AllowFilter = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsView.AutoCalcPreviewLineCount = true;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoCBOSSolGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód.";
            this.gridColumn1.FieldName = "Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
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
            // txtUFProfissionaSolicitante
            // 
            this.txtUFProfissionaSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sUFConselhoProfissional", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUFProfissionaSolicitante.Location = new System.Drawing.Point(722, 275);
            this.txtUFProfissionaSolicitante.Name = "txtUFProfissionaSolicitante";
            this.txtUFProfissionaSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUFProfissionaSolicitante.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Termo", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.txtUFProfissionaSolicitante.Properties.DataSource = this.DM_UF;
            this.txtUFProfissionaSolicitante.Properties.DisplayMember = "Termo";
            this.txtUFProfissionaSolicitante.Properties.ImmediatePopup = true;
            this.txtUFProfissionaSolicitante.Properties.MaxLength = 2;
            this.txtUFProfissionaSolicitante.Properties.NullText = "";
            this.txtUFProfissionaSolicitante.Properties.PopupSizeable = false;
            this.txtUFProfissionaSolicitante.Properties.ValueMember = "Codigo";
            this.txtUFProfissionaSolicitante.Size = new System.Drawing.Size(96, 20);
            this.txtUFProfissionaSolicitante.StyleController = this.layoutControl2;
            this.txtUFProfissionaSolicitante.TabIndex = 18;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSADT.SetValidationRule(this.txtUFProfissionaSolicitante, conditionValidationRule9);
            // 
            // DM_UF
            // 
            this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // bteNomeContratadoExec
            // 
            this.bteNomeContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sNomeContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bteNomeContratadoExec.Enabled = false;
            this.bteNomeContratadoExec.Location = new System.Drawing.Point(164, 409);
            this.bteNomeContratadoExec.Name = "bteNomeContratadoExec";
            this.bteNomeContratadoExec.Properties.MaxLength = 70;
            this.bteNomeContratadoExec.Size = new System.Drawing.Size(651, 20);
            this.bteNomeContratadoExec.StyleController = this.layoutControl2;
            this.bteNomeContratadoExec.TabIndex = 75;
            this.bteNomeContratadoExec.Tag = "1";
            this.bteNomeContratadoExec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNomeContratadoExec_ButtonClick);
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.CustomizationFormText = "Root";
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup17,
            this.layoutControlGroup18,
            this.layoutControlGroup8,
            this.layoutControlGroup4,
            this.emptySpaceItem2,
            this.layoutControlItem33,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.simpleLabelItem1,
            this.layoutControlGroup7,
            this.layoutControlGroup9});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "Root";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup16.Size = new System.Drawing.Size(978, 554);
            this.layoutControlGroup16.TextVisible = false;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.CustomizationFormText = "Identificação da Guia";
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem4});
            this.layoutControlGroup17.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup17.Size = new System.Drawing.Size(970, 66);
            this.layoutControlGroup17.Text = "Identificação da Guia";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtRegistroANS;
            this.layoutControlItem2.CustomizationFormText = "Registro ANS";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(158, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(158, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(158, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Registro ANS";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtNumeroGuiaPrincipal;
            this.layoutControlItem5.CustomizationFormText = "Nº Guia Principal";
            this.layoutControlItem5.Location = new System.Drawing.Point(158, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(623, 42);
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
            this.layoutControlItem4.Location = new System.Drawing.Point(781, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(183, 42);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(183, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(183, 42);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Nº Guia Prestador";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "Dados do Beneficiário";
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem70,
            this.lciAtendimentoRN});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup18.Size = new System.Drawing.Size(970, 68);
            this.layoutControlGroup18.Text = "Dados do Beneficiário";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtBeneficiarioCNS;
            this.layoutControlItem10.CustomizationFormText = "Cartão Nacional de Saúde";
            this.layoutControlItem10.Location = new System.Drawing.Point(598, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(183, 44);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(183, 44);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(183, 44);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Cartão Nacional de Saúde";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtNomeBeneficiario;
            this.layoutControlItem9.CustomizationFormText = "Nome";
            this.layoutControlItem9.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(441, 44);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Nome";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem70.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem70.Control = this.btnNumeroCarteira;
            this.layoutControlItem70.CustomizationFormText = "Nº da Carteira";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(157, 44);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(157, 44);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(157, 44);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "Nº da Carteira";
            this.layoutControlItem70.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(179, 13);
            // 
            // lciAtendimentoRN
            // 
            this.lciAtendimentoRN.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciAtendimentoRN.AppearanceItemCaption.Options.UseFont = true;
            this.lciAtendimentoRN.Control = this.lueAtendimentoRN;
            this.lciAtendimentoRN.CustomizationFormText = "Atendimento à RN";
            this.lciAtendimentoRN.Location = new System.Drawing.Point(781, 0);
            this.lciAtendimentoRN.MaxSize = new System.Drawing.Size(183, 44);
            this.lciAtendimentoRN.MinSize = new System.Drawing.Size(183, 44);
            this.lciAtendimentoRN.Name = "lciAtendimentoRN";
            this.lciAtendimentoRN.Size = new System.Drawing.Size(183, 44);
            this.lciAtendimentoRN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAtendimentoRN.Text = "Atendimento à RN";
            this.lciAtendimentoRN.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAtendimentoRN.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Dados do Contratado Solicitante";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 164);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(970, 68);
            this.layoutControlGroup8.Text = "Dados do Contratado Solicitante";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtTipoDocumentoContratadoSol;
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
            this.layoutControlItem12.Control = this.txtNumDocumentoContratadoSol;
            this.layoutControlItem12.CustomizationFormText = "Nº Documento";
            this.layoutControlItem12.Location = new System.Drawing.Point(157, 0);
        }
        #endregion
    }
}
