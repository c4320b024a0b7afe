using DevExpress.XtraEditors;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        private void InitializeComponentPart5()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txtCNS.TabIndex = 19;
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(181, 113);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(630, 20);
            this.txtNomeBeneficiario.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeBeneficiario.TabIndex = 18;
            // 
            // txtNumCarteira
            // 
            this.txtNumCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumCarteira.Location = new System.Drawing.Point(15, 113);
            this.txtNumCarteira.Name = "txtNumCarteira";
            this.txtNumCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtNumCarteira.Properties.Mask.EditMask = "[a-zA-Z0-9]+";
            this.txtNumCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCarteira.Properties.MaxLength = 20;
            this.txtNumCarteira.Size = new System.Drawing.Size(162, 22);
            this.txtNumCarteira.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumCarteira.TabIndex = 15;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNumCarteira, conditionValidationRule1);
            this.txtNumCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumCarteira_ButtonClick);
            this.txtNumCarteira.Leave += new System.EventHandler(this.txtNumCarteira_Leave);
            // 
            // txtNumLote
            // 
            this.txtNumLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "iNumeroLote", true));
            this.txtNumLote.Enabled = false;
            this.txtNumLote.Location = new System.Drawing.Point(1044, 49);
            this.txtNumLote.Name = "txtNumLote";
            this.txtNumLote.Size = new System.Drawing.Size(112, 20);
            this.txtNumLote.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumLote.TabIndex = 13;
            this.txtNumLote.Tag = "1";
            // 
            // txtNumAtruibuidoPelaOperadora
            // 
            this.txtNumAtruibuidoPelaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroGuiaOperadora", true));
            this.txtNumAtruibuidoPelaOperadora.Location = new System.Drawing.Point(354, 49);
            this.txtNumAtruibuidoPelaOperadora.Name = "txtNumAtruibuidoPelaOperadora";
            this.txtNumAtruibuidoPelaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumAtruibuidoPelaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumAtruibuidoPelaOperadora.Properties.Mask.EditMask = "[0-9]{1,50}";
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
            this.dteDataValidadeSenha.Location = new System.Drawing.Point(804, 49);
            this.dteDataValidadeSenha.Name = "dteDataValidadeSenha";
            this.dteDataValidadeSenha.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteDataValidadeSenha.Properties.Appearance.Options.UseBackColor = true;
            this.dteDataValidadeSenha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataValidadeSenha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataValidadeSenha.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataValidadeSenha.Size = new System.Drawing.Size(230, 20);
            this.dteDataValidadeSenha.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteDataValidadeSenha.TabIndex = 11;
            // 
            // txtSenhaAutorizacao
            // 
            this.txtSenhaAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sSenhaAutorizacao", true));
            this.txtSenhaAutorizacao.Location = new System.Drawing.Point(648, 49);
            this.txtSenhaAutorizacao.Name = "txtSenhaAutorizacao";
            this.txtSenhaAutorizacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtSenhaAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtSenhaAutorizacao.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtSenhaAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSenhaAutorizacao.Properties.MaxLength = 20;
            this.txtSenhaAutorizacao.Size = new System.Drawing.Size(152, 20);
            this.txtSenhaAutorizacao.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtSenhaAutorizacao.TabIndex = 10;
            // 
            // dteAutorizacao
            // 
            this.dteAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dDataAutorizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteAutorizacao.EditValue = null;
            this.dteAutorizacao.Location = new System.Drawing.Point(490, 49);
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
            this.dteAutorizacao.Size = new System.Drawing.Size(154, 20);
            this.dteAutorizacao.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteAutorizacao.TabIndex = 9;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroGuiaPrincipal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit2.Location = new System.Drawing.Point(273, 49);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit2.Properties.MaxLength = 20;
            this.textEdit2.Size = new System.Drawing.Size(71, 20);
            this.textEdit2.StyleController = this.lcPrincipalGuiaSPSADT;
            this.textEdit2.TabIndex = 6;
            // 
            // txtNumGuiaPrestador
            // 
            this.txtNumGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroGuiaPrestador", true));
            this.txtNumGuiaPrestador.Location = new System.Drawing.Point(181, 49);
            this.txtNumGuiaPrestador.Name = "txtNumGuiaPrestador";
            this.txtNumGuiaPrestador.Properties.MaxLength = 20;
            this.txtNumGuiaPrestador.Size = new System.Drawing.Size(88, 20);
            this.txtNumGuiaPrestador.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumGuiaPrestador.TabIndex = 5;
            this.txtNumGuiaPrestador.Tag = "";
            // 
            // txtRegistroANS_CNPJ
            // 
            this.txtRegistroANS_CNPJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS_CNPJ.Enabled = false;
            this.txtRegistroANS_CNPJ.Location = new System.Drawing.Point(15, 49);
            this.txtRegistroANS_CNPJ.Name = "txtRegistroANS_CNPJ";
            this.txtRegistroANS_CNPJ.Properties.MaxLength = 6;
            this.txtRegistroANS_CNPJ.Size = new System.Drawing.Size(162, 20);
            this.txtRegistroANS_CNPJ.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtRegistroANS_CNPJ.TabIndex = 4;
            this.txtRegistroANS_CNPJ.Tag = "1";
            // 
            // lueIndicacaoAcidente
            // 
            this.lueIndicacaoAcidente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodIndicacaoAcidente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueIndicacaoAcidente.Location = new System.Drawing.Point(261, 451);
            this.lueIndicacaoAcidente.Name = "lueIndicacaoAcidente";
            this.lueIndicacaoAcidente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueIndicacaoAcidente.Properties.Appearance.Options.UseBackColor = true;
            this.lueIndicacaoAcidente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIndicacaoAcidente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 130, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueIndicacaoAcidente.Properties.DataSource = this.DM_IndicacaoAcidente;
            this.lueIndicacaoAcidente.Properties.DisplayMember = "Descricao";
            this.lueIndicacaoAcidente.Properties.NullText = "";
            this.lueIndicacaoAcidente.Properties.ValueMember = "Codigo";
            this.lueIndicacaoAcidente.Size = new System.Drawing.Size(144, 20);
            this.lueIndicacaoAcidente.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueIndicacaoAcidente.TabIndex = 46;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueIndicacaoAcidente, conditionValidationRule2);
            // 
            // DM_IndicacaoAcidente
            // 
            this.DM_IndicacaoAcidente.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // cbUFProfissionalSolicitante
            // 
            this.cbUFProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sUFConselhoProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUFProfissionalSolicitante.Location = new System.Drawing.Point(853, 259);
            this.cbUFProfissionalSolicitante.Name = "cbUFProfissionalSolicitante";
            this.cbUFProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUFProfissionalSolicitante.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Sigla", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "UF", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbUFProfissionalSolicitante.Properties.DataSource = this.DM_UF;
            this.cbUFProfissionalSolicitante.Properties.DisplayMember = "Termo";
            this.cbUFProfissionalSolicitante.Properties.MaxLength = 2;
            this.cbUFProfissionalSolicitante.Properties.NullText = "";
            this.cbUFProfissionalSolicitante.Properties.PopupSizeable = false;
            this.cbUFProfissionalSolicitante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbUFProfissionalSolicitante.Properties.ValueMember = "Codigo";
            this.cbUFProfissionalSolicitante.Size = new System.Drawing.Size(142, 20);
            this.cbUFProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.cbUFProfissionalSolicitante.TabIndex = 23;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.cbUFProfissionalSolicitante, conditionValidationRule5);
            // 
            // txtIndicacaoClinica
            // 
            this.txtIndicacaoClinica.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sIndicacaoClinica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIndicacaoClinica.Location = new System.Drawing.Point(367, 387);
            this.txtIndicacaoClinica.Name = "txtIndicacaoClinica";
            this.txtIndicacaoClinica.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtIndicacaoClinica.Properties.Appearance.Options.UseBackColor = true;
            this.txtIndicacaoClinica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIndicacaoClinica.Properties.MaxLength = 500;
            this.txtIndicacaoClinica.Size = new System.Drawing.Size(789, 20);
            this.txtIndicacaoClinica.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtIndicacaoClinica.TabIndex = 39;
            // 
            // textNomeSocial
            // 
            this.textNomeSocial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeSocial", true));
            this.textNomeSocial.Location = new System.Drawing.Point(15, 153);
            this.textNomeSocial.Name = "textNomeSocial";
            this.textNomeSocial.Properties.MaxLength = 70;
            this.textNomeSocial.Size = new System.Drawing.Size(796, 20);
            this.textNomeSocial.StyleController = this.lcPrincipalGuiaSPSADT;
            this.textNomeSocial.TabIndex = 18;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gluNomeProfissionalSolicitante;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1124, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gluContratadoExecComplementar;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(351, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(290, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 20);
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
            this.layoutControlItem17,
            this.layoutControlGroup3});
            this.lcgPrincipal.Location = new System.Drawing.Point(0, 0);
            this.lcgPrincipal.Name = "Root";
            this.lcgPrincipal.Size = new System.Drawing.Size(1171, 1106);
            this.lcgPrincipal.TextVisible = false;
            // 
            // lcgInformacoesGuia
            // 
            this.lcgInformacoesGuia.CustomizationFormText = "Informações da Guia";
            this.lcgInformacoesGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumGuiaPrincipal,
            this.lciNumGuiaPrestador,
            this.lciRegistroANS});
            this.lcgInformacoesGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgInformacoesGuia.Name = "lcgInformacoesGuia";
            this.lcgInformacoesGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoesGuia.Size = new System.Drawing.Size(339, 64);
            this.lcgInformacoesGuia.Text = "Informações da Guia";
            // 
            // lciNumGuiaPrincipal
            // 
            this.lciNumGuiaPrincipal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciNumGuiaPrincipal.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumGuiaPrincipal.Control = this.textEdit2;
            this.lciNumGuiaPrincipal.CustomizationFormText = "N° Guia Principal";
            this.lciNumGuiaPrincipal.Location = new System.Drawing.Point(258, 0);
            this.lciNumGuiaPrincipal.MinSize = new System.Drawing.Size(10, 40);
            this.lciNumGuiaPrincipal.Name = "lciNumGuiaPrincipal";
            this.lciNumGuiaPrincipal.Size = new System.Drawing.Size(75, 40);
            this.lciNumGuiaPrincipal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaPrincipal.Text = "N° Guia Principal";
            this.lciNumGuiaPrincipal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaPrincipal.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNumGuiaPrestador
            // 
            this.lciNumGuiaPrestador.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumGuiaPrestador.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumGuiaPrestador.Control = this.txtNumGuiaPrestador;
            this.lciNumGuiaPrestador.CustomizationFormText = "Nº Guia Prestador";
            this.lciNumGuiaPrestador.Location = new System.Drawing.Point(166, 0);
            this.lciNumGuiaPrestador.MinSize = new System.Drawing.Size(10, 40);
            this.lciNumGuiaPrestador.Name = "lciNumGuiaPrestador";
            this.lciNumGuiaPrestador.Size = new System.Drawing.Size(92, 40);
            this.lciNumGuiaPrestador.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaPrestador.Text = "Nº Guia Prestador";
            this.lciNumGuiaPrestador.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaPrestador.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciRegistroANS
            // 
            this.lciRegistroANS.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciRegistroANS.AppearanceItemCaption.Options.UseFont = true;
            this.lciRegistroANS.Control = this.txtRegistroANS_CNPJ;
            this.lciRegistroANS.CustomizationFormText = "Registro ANS / CNPJ";
            this.lciRegistroANS.Location = new System.Drawing.Point(0, 0);
            this.lciRegistroANS.MaxSize = new System.Drawing.Size(166, 40);
            this.lciRegistroANS.MinSize = new System.Drawing.Size(166, 40);
            this.lciRegistroANS.Name = "lciRegistroANS";
            this.lciRegistroANS.Size = new System.Drawing.Size(166, 40);
            this.lciRegistroANS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRegistroANS.Text = "Registro ANS / CNPJ";
            this.lciRegistroANS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciRegistroANS.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lcgDadosDaAutorizacao
            // 
            this.lcgDadosDaAutorizacao.CustomizationFormText = "Dados da Autorização";
            this.lcgDadosDaAutorizacao.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDataAutorizacao,
            this.lciDataValidadeSenha,
            this.lciSenhaAutorizacao,
            this.lciNumGuiaAtribuidoPelaOperadora});
            this.lcgDadosDaAutorizacao.Location = new System.Drawing.Point(339, 0);
            this.lcgDadosDaAutorizacao.Name = "lcgDadosDaAutorizacao";
            this.lcgDadosDaAutorizacao.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosDaAutorizacao.Size = new System.Drawing.Size(690, 64);
            this.lcgDadosDaAutorizacao.Text = "Dados da Autorização";
            // 
            // lciDataAutorizacao
            // 
            this.lciDataAutorizacao.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lciDataAutorizacao.AppearanceItemCaption.Options.UseFont = true;
            this.lciDataAutorizacao.Control = this.dteAutorizacao;
            this.lciDataAutorizacao.CustomizationFormText = "Data da Autorização";
            this.lciDataAutorizacao.Location = new System.Drawing.Point(136, 0);
            this.lciDataAutorizacao.MinSize = new System.Drawing.Size(20, 40);
            this.lciDataAutorizacao.Name = "lciDataAutorizacao";
            this.lciDataAutorizacao.Size = new System.Drawing.Size(158, 40);
            this.lciDataAutorizacao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataAutorizacao.Text = "Data da Autorização";
            this.lciDataAutorizacao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataAutorizacao.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciDataValidadeSenha
            // 
            this.lciDataValidadeSenha.Control = this.dteDataValidadeSenha;
            this.lciDataValidadeSenha.CustomizationFormText = "Data Validade da Senha";
            this.lciDataValidadeSenha.Location = new System.Drawing.Point(450, 0);
            this.lciDataValidadeSenha.MinSize = new System.Drawing.Size(20, 40);
            this.lciDataValidadeSenha.Name = "lciDataValidadeSenha";
            this.lciDataValidadeSenha.Size = new System.Drawing.Size(234, 40);
            this.lciDataValidadeSenha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataValidadeSenha.Text = "Data Validade da Senha";
            this.lciDataValidadeSenha.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataValidadeSenha.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciSenhaAutorizacao
            // 
            this.lciSenhaAutorizacao.Control = this.txtSenhaAutorizacao;
            this.lciSenhaAutorizacao.CustomizationFormText = "Senha";
            this.lciSenhaAutorizacao.Location = new System.Drawing.Point(294, 0);
            this.lciSenhaAutorizacao.MinSize = new System.Drawing.Size(20, 40);
            this.lciSenhaAutorizacao.Name = "lciSenhaAutorizacao";
            this.lciSenhaAutorizacao.Size = new System.Drawing.Size(156, 40);
            this.lciSenhaAutorizacao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSenhaAutorizacao.Text = "Senha";
            this.lciSenhaAutorizacao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSenhaAutorizacao.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNumGuiaAtribuidoPelaOperadora
            // 
            this.lciNumGuiaAtribuidoPelaOperadora.Control = this.txtNumAtruibuidoPelaOperadora;
            this.lciNumGuiaAtribuidoPelaOperadora.CustomizationFormText = "Nº Guia Atribuido Pela Operadora";
            this.lciNumGuiaAtribuidoPelaOperadora.Location = new System.Drawing.Point(0, 0);
            this.lciNumGuiaAtribuidoPelaOperadora.MaxSize = new System.Drawing.Size(136, 40);
            this.lciNumGuiaAtribuidoPelaOperadora.MinSize = new System.Drawing.Size(136, 40);
            this.lciNumGuiaAtribuidoPelaOperadora.Name = "lciNumGuiaAtribuidoPelaOperadora";
            this.lciNumGuiaAtribuidoPelaOperadora.Size = new System.Drawing.Size(136, 40);
            this.lciNumGuiaAtribuidoPelaOperadora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumGuiaAtribuidoPelaOperadora.Text = "Nº Guia Operadora";
            this.lciNumGuiaAtribuidoPelaOperadora.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumGuiaAtribuidoPelaOperadora.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lcgNumLote
            // 
            this.lcgNumLote.CustomizationFormText = "Informações do Lote";
            this.lcgNumLote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumLote});
            this.lcgNumLote.Location = new System.Drawing.Point(1029, 0);
            this.lcgNumLote.Name = "lcgNumLote";
            this.lcgNumLote.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgNumLote.Size = new System.Drawing.Size(122, 64);
            this.lcgNumLote.Text = "Informações Lote";
            // 
            // lciNumLote
            // 
            this.lciNumLote.Control = this.txtNumLote;
            this.lciNumLote.CustomizationFormText = "Nº Lote";
            this.lciNumLote.Location = new System.Drawing.Point(0, 0);
            this.lciNumLote.MaxSize = new System.Drawing.Size(116, 40);
            this.lciNumLote.MinSize = new System.Drawing.Size(116, 40);
            this.lciNumLote.Name = "lciNumLote";
            this.lciNumLote.Size = new System.Drawing.Size(116, 40);
            this.lciNumLote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumLote.Text = "Nº Lote";
            this.lciNumLote.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumLote.TextSize = new System.Drawing.Size(181, 13);
            // 
            // LcgDadosBeneficiario
            // 
            this.LcgDadosBeneficiario.CustomizationFormText = "Dados do Beneficiário";
            this.LcgDadosBeneficiario.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumCarteira,
            this.lciNomeBeneficiario,
            this.lciCNS,
            this.layoutControlItem18,
            this.lciNomeSocial});
            this.LcgDadosBeneficiario.Location = new System.Drawing.Point(0, 64);
            this.LcgDadosBeneficiario.Name = "LcgDadosBeneficiario";
            this.LcgDadosBeneficiario.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LcgDadosBeneficiario.Size = new System.Drawing.Size(1151, 104);
            this.LcgDadosBeneficiario.Text = "Dados do Beneficiário";
            // 
            // lciNumCarteira
            // 
            this.lciNumCarteira.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumCarteira.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumCarteira.Control = this.txtNumCarteira;
            this.lciNumCarteira.CustomizationFormText = "Nº Carteira";
            this.lciNumCarteira.Location = new System.Drawing.Point(0, 0);
            this.lciNumCarteira.MaxSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.MinSize = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.Name = "lciNumCarteira";
            this.lciNumCarteira.Size = new System.Drawing.Size(166, 40);
            this.lciNumCarteira.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumCarteira.Text = "Nº Carteira";
            this.lciNumCarteira.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumCarteira.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNomeBeneficiario
            // 
            this.lciNomeBeneficiario.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeBeneficiario.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeBeneficiario.Control = this.txtNomeBeneficiario;
            this.lciNomeBeneficiario.CustomizationFormText = "Nome Beneficiário";
            this.lciNomeBeneficiario.Location = new System.Drawing.Point(166, 0);
            this.lciNomeBeneficiario.Name = "lciNomeBeneficiario";
            this.lciNomeBeneficiario.Size = new System.Drawing.Size(634, 40);
            this.lciNomeBeneficiario.Text = "Nome Beneficiário";
            this.lciNomeBeneficiario.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeBeneficiario.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciCNS
            // 
            this.lciCNS.Control = this.txtCNS;
            this.lciCNS.CustomizationFormText = "Cartão Nacional de Saude";
            this.lciCNS.Location = new System.Drawing.Point(800, 0);
            this.lciCNS.MinSize = new System.Drawing.Size(161, 40);
            this.lciCNS.Name = "lciCNS";
            this.lciCNS.Size = new System.Drawing.Size(184, 80);
            this.lciCNS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCNS.Text = "Cartão Nacional de Saude";
            this.lciCNS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCNS.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.lueAtendimentoRN;
            this.layoutControlItem18.CustomizationFormText = "Atendimento à RN";
            this.layoutControlItem18.Location = new System.Drawing.Point(984, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(161, 40);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(161, 40);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(161, 80);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Atendimento à RN";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNomeSocial
            // 
            this.lciNomeSocial.Control = this.textNomeSocial;
            this.lciNomeSocial.CustomizationFormText = "Nome Social";
            this.lciNomeSocial.Location = new System.Drawing.Point(0, 40);
            this.lciNomeSocial.Name = "lciNomeSocial";
            this.lciNomeSocial.Size = new System.Drawing.Size(800, 40);
            this.lciNomeSocial.Text = "Nome Social";
            this.lciNomeSocial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeSocial.TextSize = new System.Drawing.Size(181, 13);
            this.lciNomeSocial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcgDadosContratadoSolicitante
            // 
            this.lcgDadosContratadoSolicitante.CustomizationFormText = "Dados do Contratado Solicitante";
            this.lcgDadosContratadoSolicitante.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNumDocumento,
            this.lciConselhoProfissional,
            this.lciNumConselho,
            this.lciContratadoSolicitanteUF,
            this.lciNomeContratado,
            this.lciTipoDocumentoContratadoExec,
            this.lciNomeProfissionalSolicitante,
            this.lciCBOS});
            this.lcgDadosContratadoSolicitante.Location = new System.Drawing.Point(0, 168);
            this.lcgDadosContratadoSolicitante.Name = "lcgDadosContratadoSolicitante";
            this.lcgDadosContratadoSolicitante.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDadosContratadoSolicitante.Size = new System.Drawing.Size(1151, 106);
            this.lcgDadosContratadoSolicitante.Text = "Dados do Contratado Solicitante";
            // 
            // lciNumDocumento
            // 
            this.lciNumDocumento.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumDocumento.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumDocumento.Control = this.txtNumDocumentoContratadoSolicitante;
            this.lciNumDocumento.CustomizationFormText = "Nº Documento";
            this.lciNumDocumento.Location = new System.Drawing.Point(166, 0);
            this.lciNumDocumento.MaxSize = new System.Drawing.Size(299, 42);
            this.lciNumDocumento.MinSize = new System.Drawing.Size(299, 42);
            this.lciNumDocumento.Name = "lciNumDocumento";
            this.lciNumDocumento.Size = new System.Drawing.Size(299, 42);
            this.lciNumDocumento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumDocumento.Text = "Nº Documento";
            this.lciNumDocumento.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumDocumento.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciConselhoProfissional
            // 
            this.lciConselhoProfissional.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciConselhoProfissional.AppearanceItemCaption.Options.UseFont = true;
            this.lciConselhoProfissional.Control = this.gluConselhoProfissional;
            this.lciConselhoProfissional.CustomizationFormText = "Conselho Profissional";
            this.lciConselhoProfissional.Location = new System.Drawing.Point(465, 42);
            this.lciConselhoProfissional.MinSize = new System.Drawing.Size(185, 40);
            this.lciConselhoProfissional.Name = "lciConselhoProfissional";
            this.lciConselhoProfissional.Size = new System.Drawing.Size(185, 40);
            this.lciConselhoProfissional.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciConselhoProfissional.Text = "Conselho Profissional";
            this.lciConselhoProfissional.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciConselhoProfissional.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNumConselho
            // 
            this.lciNumConselho.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNumConselho.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumConselho.Control = this.txtNumConselhoProfissionalSolicitante;
            this.lciNumConselho.CustomizationFormText = "Nº no Conselho";
            this.lciNumConselho.Location = new System.Drawing.Point(650, 42);
            this.lciNumConselho.MaxSize = new System.Drawing.Size(188, 40);
            this.lciNumConselho.MinSize = new System.Drawing.Size(188, 40);
            this.lciNumConselho.Name = "lciNumConselho";
            this.lciNumConselho.Size = new System.Drawing.Size(188, 40);
            this.lciNumConselho.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumConselho.Text = "Nº no Conselho";
            this.lciNumConselho.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNumConselho.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciContratadoSolicitanteUF
            // 
            this.lciContratadoSolicitanteUF.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciContratadoSolicitanteUF.AppearanceItemCaption.Options.UseFont = true;
            this.lciContratadoSolicitanteUF.Control = this.cbUFProfissionalSolicitante;
            this.lciContratadoSolicitanteUF.CustomizationFormText = "UF";
            this.lciContratadoSolicitanteUF.Location = new System.Drawing.Point(838, 42);
            this.lciContratadoSolicitanteUF.MaxSize = new System.Drawing.Size(146, 40);
            this.lciContratadoSolicitanteUF.MinSize = new System.Drawing.Size(146, 40);
            this.lciContratadoSolicitanteUF.Name = "lciContratadoSolicitanteUF";
            this.lciContratadoSolicitanteUF.Size = new System.Drawing.Size(146, 40);
            this.lciContratadoSolicitanteUF.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciContratadoSolicitanteUF.Text = "UF";
            this.lciContratadoSolicitanteUF.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciContratadoSolicitanteUF.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNomeContratado
            // 
            this.lciNomeContratado.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciNomeContratado.AppearanceItemCaption.Options.UseFont = true;
            this.lciNomeContratado.Control = this.txtNomeContratadoSolicitante;
            this.lciNomeContratado.CustomizationFormText = "Nome do Contratado";
            this.lciNomeContratado.Location = new System.Drawing.Point(465, 0);
            this.lciNomeContratado.MinSize = new System.Drawing.Size(155, 40);
            this.lciNomeContratado.Name = "lciNomeContratado";
            this.lciNomeContratado.Size = new System.Drawing.Size(680, 42);
            this.lciNomeContratado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeContratado.Text = "Nome do Contratado";
            this.lciNomeContratado.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeContratado.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciTipoDocumentoContratadoExec
            // 
            this.lciTipoDocumentoContratadoExec.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciTipoDocumentoContratadoExec.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipoDocumentoContratadoExec.Control = this.cbTipoDocumentoContratadoSol;
            this.lciTipoDocumentoContratadoExec.CustomizationFormText = "Tipo Documento";
            this.lciTipoDocumentoContratadoExec.Location = new System.Drawing.Point(0, 0);
            this.lciTipoDocumentoContratadoExec.MaxSize = new System.Drawing.Size(166, 40);
            this.lciTipoDocumentoContratadoExec.MinSize = new System.Drawing.Size(166, 40);
            this.lciTipoDocumentoContratadoExec.Name = "lciTipoDocumentoContratadoExec";
            this.lciTipoDocumentoContratadoExec.Size = new System.Drawing.Size(166, 42);
            this.lciTipoDocumentoContratadoExec.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoDocumentoContratadoExec.Text = "Tipo Documento";
            this.lciTipoDocumentoContratadoExec.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciTipoDocumentoContratadoExec.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciNomeProfissionalSolicitante
            // 
            this.lciNomeProfissionalSolicitante.Control = this.txtNomeProfissionalSolicitante;
            this.lciNomeProfissionalSolicitante.CustomizationFormText = "Nome do Profissional Solicitante";
            this.lciNomeProfissionalSolicitante.Location = new System.Drawing.Point(0, 42);
            this.lciNomeProfissionalSolicitante.MinSize = new System.Drawing.Size(10, 40);
            this.lciNomeProfissionalSolicitante.Name = "lciNomeProfissionalSolicitante";
            this.lciNomeProfissionalSolicitante.Size = new System.Drawing.Size(465, 40);
            this.lciNomeProfissionalSolicitante.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeProfissionalSolicitante.Text = "Nome do Profissional Solicitante";
            this.lciNomeProfissionalSolicitante.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeProfissionalSolicitante.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciCBOS
            // 
            this.lciCBOS.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lciCBOS.AppearanceItemCaption.Options.UseFont = true;
            this.lciCBOS.Control = this.gluCBOSProfSolicitante;
            this.lciCBOS.CustomizationFormText = "Cód. CBOS";
            this.lciCBOS.Location = new System.Drawing.Point(984, 42);
            this.lciCBOS.MaxSize = new System.Drawing.Size(161, 40);
            this.lciCBOS.MinSize = new System.Drawing.Size(161, 40);
            this.lciCBOS.Name = "lciCBOS";
            this.lciCBOS.Size = new System.Drawing.Size(161, 40);
            this.lciCBOS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCBOS.Text = "Cód. CBO";
            this.lciCBOS.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCBOS.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lcgDadosSolicitacao
            // 
            this.lcgDadosSolicitacao.CustomizationFormText = "Dados da Solicitação";
        }
    }
}
