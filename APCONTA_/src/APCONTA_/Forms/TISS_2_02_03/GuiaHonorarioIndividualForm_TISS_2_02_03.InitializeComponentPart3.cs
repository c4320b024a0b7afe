/*
 * Configures this form's editors: input masks, bindings to bsGuiaHonorarioIndividual that write
 * back on every change, required-field rules on vpGuiaHonorario, and layout placement.
 */
using Business;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dominio;
using System;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaHonorarioIndividualForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Only sets properties on existing fields, so those controls and layout items must already
        /// be created before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemCalcEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit3.Mask.ShowPlaceHolders = false;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            this.repositoryItemCalcEdit3.ShowCloseButton = true;
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, false)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemCalcEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemCalcEdit1.Precision = 2;
            this.repositoryItemCalcEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // dValidadeCarteira
            // 
            this.dValidadeCarteira.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "dValidadeCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dValidadeCarteira.EditValue = null;
            this.dValidadeCarteira.Location = new System.Drawing.Point(793, 103);
            this.dValidadeCarteira.Name = "dValidadeCarteira";
            this.dValidadeCarteira.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dValidadeCarteira.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dValidadeCarteira.Properties.Appearance.Options.UseBackColor = true;
            this.dValidadeCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dValidadeCarteira.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dValidadeCarteira.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dValidadeCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dValidadeCarteira.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dValidadeCarteira.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dValidadeCarteira.Size = new System.Drawing.Size(169, 20);
            this.dValidadeCarteira.StyleController = this._layoutControl;
            this.dValidadeCarteira.TabIndex = 5;
            // 
            // cbUFConselhoSiglaExec
            // 
            this.cbUFConselhoSiglaExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sUFConselhoSiglaExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUFConselhoSiglaExec.Location = new System.Drawing.Point(185, 376);
            this.cbUFConselhoSiglaExec.Name = "cbUFConselhoSiglaExec";
            this.cbUFConselhoSiglaExec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbUFConselhoSiglaExec.Properties.Appearance.Options.UseBackColor = true;
            this.cbUFConselhoSiglaExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUFConselhoSiglaExec.Properties.ImmediatePopup = true;
            this.cbUFConselhoSiglaExec.Properties.Items.AddRange(new object[] {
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
            this.cbUFConselhoSiglaExec.Properties.MaxLength = 2;
            this.cbUFConselhoSiglaExec.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUFConselhoSiglaExec.Size = new System.Drawing.Size(106, 20);
            this.cbUFConselhoSiglaExec.StyleController = this._layoutControl;
            this.cbUFConselhoSiglaExec.TabIndex = 23;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.cbUFConselhoSiglaExec, conditionValidationRule1);
            // 
            // txtCEPLocalContratado
            // 
            this.txtCEPLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCEP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCEPLocalContratado.Location = new System.Drawing.Point(617, 275);
            this.txtCEPLocalContratado.Name = "txtCEPLocalContratado";
            this.txtCEPLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCEPLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCEPLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtCEPLocalContratado.Properties.Mask.EditMask = "\\d{0,8}";
            this.txtCEPLocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCEPLocalContratado.Properties.Mask.SaveLiteral = false;
            this.txtCEPLocalContratado.Properties.Mask.ShowPlaceHolders = false;
            this.txtCEPLocalContratado.Properties.MaxLength = 8;
            this.txtCEPLocalContratado.Size = new System.Drawing.Size(173, 20);
            this.txtCEPLocalContratado.StyleController = this._layoutControl;
            this.txtCEPLocalContratado.TabIndex = 17;
            // 
            // txtCodigoCNESLocalContratado
            // 
            this.txtCodigoCNESLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sCodigoCNES", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoCNESLocalContratado.Location = new System.Drawing.Point(794, 201);
            this.txtCodigoCNESLocalContratado.Name = "txtCodigoCNESLocalContratado";
            this.txtCodigoCNESLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCodigoCNESLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodigoCNESLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodigoCNESLocalContratado.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCodigoCNESLocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodigoCNESLocalContratado.Properties.MaxLength = 7;
            this.txtCodigoCNESLocalContratado.Size = new System.Drawing.Size(165, 20);
            this.txtCodigoCNESLocalContratado.StyleController = this._layoutControl;
            this.txtCodigoCNESLocalContratado.TabIndex = 11;
            // 
            // txtMunicipioLocalContratado
            // 
            this.txtMunicipioLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sMunicipio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMunicipioLocalContratado.Location = new System.Drawing.Point(12, 275);
            this.txtMunicipioLocalContratado.Name = "txtMunicipioLocalContratado";
            this.txtMunicipioLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMunicipioLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtMunicipioLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtMunicipioLocalContratado.Properties.MaxLength = 40;
            this.txtMunicipioLocalContratado.Size = new System.Drawing.Size(489, 20);
            this.txtMunicipioLocalContratado.StyleController = this._layoutControl;
            this.txtMunicipioLocalContratado.TabIndex = 15;
            // 
            // txtComplementoLocalContratado
            // 
            this.txtComplementoLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sComplemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplementoLocalContratado.Location = new System.Drawing.Point(617, 238);
            this.txtComplementoLocalContratado.Name = "txtComplementoLocalContratado";
            this.txtComplementoLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtComplementoLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtComplementoLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplementoLocalContratado.Properties.MaxLength = 15;
            this.txtComplementoLocalContratado.Size = new System.Drawing.Size(173, 20);
            this.txtComplementoLocalContratado.StyleController = this._layoutControl;
            this.txtComplementoLocalContratado.TabIndex = 14;
            // 
            // txtNumeroLocalContratado
            // 
            this.txtNumeroLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroLocalContratado.Location = new System.Drawing.Point(794, 238);
            this.txtNumeroLocalContratado.Name = "txtNumeroLocalContratado";
            this.txtNumeroLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumeroLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroLocalContratado.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtNumeroLocalContratado.Properties.Mask.EditMask = "\\d{0,5}";
            this.txtNumeroLocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroLocalContratado.Properties.Mask.ShowPlaceHolders = false;
            this.txtNumeroLocalContratado.Properties.MaxLength = 5;
            this.txtNumeroLocalContratado.ShowToolTips = false;
            this.txtNumeroLocalContratado.Size = new System.Drawing.Size(165, 20);
            this.txtNumeroLocalContratado.StyleController = this._layoutControl;
            this.txtNumeroLocalContratado.TabIndex = 15;
            // 
            // txtLogradouroLocalContratado
            // 
            this.txtLogradouroLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sLogradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouroLocalContratado.Location = new System.Drawing.Point(185, 238);
            this.txtLogradouroLocalContratado.Name = "txtLogradouroLocalContratado";
            this.txtLogradouroLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLogradouroLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtLogradouroLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtLogradouroLocalContratado.Properties.MaxLength = 40;
            this.txtLogradouroLocalContratado.Size = new System.Drawing.Size(428, 20);
            this.txtLogradouroLocalContratado.StyleController = this._layoutControl;
            this.txtLogradouroLocalContratado.TabIndex = 13;
            // 
            // txtNomeLocalContratado
            // 
            this.txtNomeLocalContratado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeContratado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeLocalContratado.Location = new System.Drawing.Point(358, 201);
            this.txtNomeLocalContratado.Name = "txtNomeLocalContratado";
            this.txtNomeLocalContratado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeLocalContratado.Properties.MaxLength = 70;
            this.txtNomeLocalContratado.Size = new System.Drawing.Size(432, 20);
            this.txtNomeLocalContratado.StyleController = this._layoutControl;
            this.txtNomeLocalContratado.TabIndex = 10;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNomeLocalContratado, conditionValidationRule2);
            // 
            // txtNumeroGuiaPrincipal
            // 
            this.txtNumeroGuiaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroGuiaPrincipal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaPrincipal.Location = new System.Drawing.Point(585, 41);
            this.txtNumeroGuiaPrincipal.Name = "txtNumeroGuiaPrincipal";
            this.txtNumeroGuiaPrincipal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumeroGuiaPrincipal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumeroGuiaPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaPrincipal.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumeroGuiaPrincipal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaPrincipal.Properties.MaxLength = 20;
            this.txtNumeroGuiaPrincipal.Size = new System.Drawing.Size(200, 20);
            this.txtNumeroGuiaPrincipal.StyleController = this._layoutControl;
            this.txtNumeroGuiaPrincipal.TabIndex = 2;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNumeroGuiaPrincipal, conditionValidationRule3);
            // 
            // txtNomeBeneficiario
            // 
            this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNomeBeneficiario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeBeneficiario.Location = new System.Drawing.Point(9, 142);
            this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
            this.txtNomeBeneficiario.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNomeBeneficiario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeBeneficiario.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeBeneficiario.Properties.MaxLength = 70;
            this.txtNomeBeneficiario.Size = new System.Drawing.Size(780, 20);
            this.txtNomeBeneficiario.StyleController = this._layoutControl;
            this.txtNomeBeneficiario.TabIndex = 6;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNomeBeneficiario, conditionValidationRule4);
            // 
            // txtNumeroGuiaOperadora
            // 
            this.txtNumeroGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroGuiaOperadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroGuiaOperadora.Location = new System.Drawing.Point(444, 41);
            this.txtNumeroGuiaOperadora.Name = "txtNumeroGuiaOperadora";
            this.txtNumeroGuiaOperadora.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumeroGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroGuiaOperadora.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumeroGuiaOperadora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroGuiaOperadora.Properties.MaxLength = 20;
            this.txtNumeroGuiaOperadora.Size = new System.Drawing.Size(137, 20);
            this.txtNumeroGuiaOperadora.StyleController = this._layoutControl;
            this.txtNumeroGuiaOperadora.TabIndex = 1;
            // 
            // txtNumGuiaPretador
            // 
            this.txtNumGuiaPretador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaPretador.Enabled = false;
            this.txtNumGuiaPretador.Location = new System.Drawing.Point(303, 41);
            this.txtNumGuiaPretador.Name = "txtNumGuiaPretador";
            this.txtNumGuiaPretador.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumGuiaPretador.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtNumGuiaPretador.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaPretador.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumGuiaPretador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumGuiaPretador.Properties.MaxLength = 20;
            this.txtNumGuiaPretador.Properties.ReadOnly = true;
            this.txtNumGuiaPretador.Size = new System.Drawing.Size(137, 20);
            this.txtNumGuiaPretador.StyleController = this._layoutControl;
            this.txtNumGuiaPretador.TabIndex = 2;
            this.txtNumGuiaPretador.Tag = "1";
            // 
            // dDataEmissaoGuia
            // 
            this.dDataEmissaoGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "dDataEmissaoGuia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dDataEmissaoGuia.EditValue = null;
            this.dDataEmissaoGuia.Location = new System.Drawing.Point(183, 41);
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
            this.dDataEmissaoGuia.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dDataEmissaoGuia.Size = new System.Drawing.Size(116, 20);
            this.dDataEmissaoGuia.StyleController = this._layoutControl;
            toolTipTitleItem1.Text = "Guia Honorário";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Data de Emissão da Guia";
            superToolTip3.Items.Add(toolTipTitleItem1);
            superToolTip3.Items.Add(toolTipItem17);
            this.dDataEmissaoGuia.SuperTip = superToolTip3;
            this.dDataEmissaoGuia.TabIndex = 0;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.dDataEmissaoGuia, conditionValidationRule5);
            // 
            // txtRegistroANS_CNPJ
            // 
            this.txtRegistroANS_CNPJ.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaHonorarioIndividual, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegistroANS_CNPJ.Location = new System.Drawing.Point(9, 41);
            this.txtRegistroANS_CNPJ.Name = "txtRegistroANS_CNPJ";
            this.txtRegistroANS_CNPJ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRegistroANS_CNPJ.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtRegistroANS_CNPJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtRegistroANS_CNPJ.Properties.MaxLength = 6;
            this.txtRegistroANS_CNPJ.Properties.ReadOnly = true;
            this.txtRegistroANS_CNPJ.Size = new System.Drawing.Size(170, 20);
            this.txtRegistroANS_CNPJ.StyleController = this._layoutControl;
            this.txtRegistroANS_CNPJ.TabIndex = 1;
            this.txtRegistroANS_CNPJ.Tag = "1";
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtRegistroANS_CNPJ, conditionValidationRule6);
            this.txtRegistroANS_CNPJ.Visible = false;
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
            // layoutControlItem28
            // 
            this.layoutControlItem28.AllowHotTrack = false;
            this.layoutControlItem28.Control = this.gluNomeProfissionalExec;
            this.layoutControlItem28.CustomizationFormText = "Nome do Contratado Executante";
            this.layoutControlItem28.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(61, 53);
            this.layoutControlItem28.Text = "Nome do Contratado Executante";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem28.TextToControlDistance = 0;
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
            this.layoutControlItem32.TextToControlDistance = 0;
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
            this.layoutControlItem2.TextToControlDistance = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup7,
            this.layoutControlGroup10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(971, 714);
            this.layoutControlGroup1.Text = "Cadastro Prestador";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Dados Beneficiario";
            this.layoutControlGroup3.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem26,
            this.layoutControlItem35,
            this.layoutControlItem29,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.layoutControlItem34,
            this.layoutControlGroup2,
            this.tabPrincipal});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 62);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(963, 644);
            this.layoutControlGroup3.Text = "Dados Beneficiario";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AllowHotTrack = false;
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtNomeBeneficiario;
            this.layoutControlItem9.CustomizationFormText = "Nome Beneficiario";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(784, 37);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Nome";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem9.TextToControlDistance = 0;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AllowHotTrack = false;
            this.layoutControlItem26.Control = this.dValidadeCarteira;
            this.layoutControlItem26.CustomizationFormText = "Validade Carteira";
            this.layoutControlItem26.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(173, 39);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(173, 39);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(173, 39);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Validade da Carteira";
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem26.TextToControlDistance = 0;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AllowHotTrack = false;
            this.layoutControlItem35.Control = this.txtNumeroCNS;
            this.layoutControlItem35.CustomizationFormText = "Cartao Nacional Saude";
            this.layoutControlItem35.Location = new System.Drawing.Point(784, 39);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(173, 37);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "Cartão Nacional de Saúde";
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem35.TextToControlDistance = 0;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AllowHotTrack = false;
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.Control = this.txtNumCarteira;
            this.layoutControlItem29.CustomizationFormText = "Número Carteira";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(173, 39);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(173, 39);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(173, 39);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "N° da Carteira";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem29.TextToControlDistance = 0;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Onde o Procedimento foi Executado";
            this.layoutControlGroup8.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem18,
            this.layoutControlItem38,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem44,
            this.layoutControlItem20,
            this.layoutControlItem19,
            this.layoutControlItem40,
            this.layoutControlItem21,
            this.layoutControlItem24,
            this.layoutControlItem12});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 76);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(957, 136);
            this.layoutControlGroup8.Text = "Dados do Contratado (Onde o Procedimento foi Executado)";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AllowHotTrack = false;
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.Control = this.cbTipoDocumentoLocalContratado;
            this.layoutControlItem37.CustomizationFormText = "Tipo Documento";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(173, 37);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Tipo Documento";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem37.TextToControlDistance = 0;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AllowHotTrack = false;
            this.layoutControlItem18.Control = this.txtLogradouroLocalContratado;
            this.layoutControlItem18.CustomizationFormText = "Logradouro";
            this.layoutControlItem18.Location = new System.Drawing.Point(173, 37);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(432, 37);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Logradouro";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem18.TextToControlDistance = 0;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AllowHotTrack = false;
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.txtNumeroDocumentoLocalContratado;
            this.layoutControlItem38.CustomizationFormText = "Numero Documento";
            this.layoutControlItem38.Location = new System.Drawing.Point(173, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(173, 37);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Número Documento";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem38.TextToControlDistance = 0;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AllowHotTrack = false;
            this.layoutControlItem14.Control = this.txtCodigoCNESLocalContratado;
            this.layoutControlItem14.CustomizationFormText = "Codigo CNES";
            this.layoutControlItem14.Location = new System.Drawing.Point(782, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(169, 37);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(169, 37);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(169, 37);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Código CNES";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem14.TextToControlDistance = 0;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AllowHotTrack = false;
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.txtNomeLocalContratado;
            this.layoutControlItem16.CustomizationFormText = "Nome Contratado";
            this.layoutControlItem16.Location = new System.Drawing.Point(346, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(436, 37);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Nome do Contratado";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem16.TextToControlDistance = 0;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.AllowHotTrack = false;
            this.layoutControlItem44.Control = this.lueTipoLogradouroLocalContratado;
            this.layoutControlItem44.CustomizationFormText = "Tipo Logradouro";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(173, 37);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "Tipo Logradouro";
            this.layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem44.TextToControlDistance = 0;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AllowHotTrack = false;
            this.layoutControlItem20.Control = this.txtComplementoLocalContratado;
            this.layoutControlItem20.CustomizationFormText = "Complemento";
            this.layoutControlItem20.Location = new System.Drawing.Point(605, 37);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(177, 37);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(177, 37);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(177, 37);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Complemento";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem20.TextToControlDistance = 0;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AllowHotTrack = false;
            this.layoutControlItem19.Control = this.txtNumeroLocalContratado;
            this.layoutControlItem19.CustomizationFormText = "Numero";
            this.layoutControlItem19.Location = new System.Drawing.Point(782, 37);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(169, 37);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(169, 37);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(169, 37);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Número";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem19.TextToControlDistance = 0;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.AllowHotTrack = false;
            this.layoutControlItem40.Control = this.txtIBGELocalContratado;
            this.layoutControlItem40.CustomizationFormText = "Codigo IBGE";
            this.layoutControlItem40.Location = new System.Drawing.Point(782, 74);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(169, 37);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(169, 37);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(169, 37);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Código IBGE";
            this.layoutControlItem40.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem40.TextToControlDistance = 0;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AllowHotTrack = false;
            this.layoutControlItem21.Control = this.txtMunicipioLocalContratado;
        }
    }
}
