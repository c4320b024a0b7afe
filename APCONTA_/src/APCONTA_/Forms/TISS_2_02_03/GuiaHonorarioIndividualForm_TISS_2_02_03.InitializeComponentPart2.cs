/*
 * Binds the form's editors and the procedures grid to their binding sources, sets lookup lists,
 * input masks and event handlers, and registers required-field rules with vpGuiaHonorario.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Collections.Generic;

using Dominio.Models;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Contracts;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaHonorarioIndividualForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Lookups store the code (ValueMember) in the bound field, though some display the
        /// description; each IsNotBlank rule is Critical.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiaHonorarioIndividualForm_TISS_2_02_03));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();

            this.sCodigoCBOSExecGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoCBOSExecGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.sCodigoCBOSExecGridLookUpEditView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colsDescricaoCBOS, DevExpress.Data.ColumnSortOrder.Ascending) });

            // 
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "Código";
            this.colsCodigoCBOS.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 0;
            this.colsCodigoCBOS.Width = 80;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "sDescricaoCBOS";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 350;
            // 
            // gluSiglaConselhoExec
            // 
            this.gluSiglaConselhoExec.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sSiglaConselhoExec", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gluSiglaConselhoExec.Location = new System.Drawing.Point(795, 337);
            this.gluSiglaConselhoExec.Name = "gluSiglaConselhoExec";
            this.gluSiglaConselhoExec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gluSiglaConselhoExec.Properties.Appearance.Options.UseBackColor = true;
            this.gluSiglaConselhoExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluSiglaConselhoExec.Properties.DataSource = DM_ConselhoProfissional;
            this.gluSiglaConselhoExec.Properties.DisplayMember = "sCodigoConselhoProfissional";
            this.gluSiglaConselhoExec.Properties.ImmediatePopup = true;
            this.gluSiglaConselhoExec.Properties.NullText = "";
            this.gluSiglaConselhoExec.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.gluSiglaConselhoExec.Properties.ValueMember = "sCodigoConselhoProfissional";
            this.gluSiglaConselhoExec.Properties.View = sSiglaConselhoExecGridLookUpEditView;


            this.gluSiglaConselhoExec.Size = new System.Drawing.Size(164, 20);
            this.gluSiglaConselhoExec.StyleController = this._layoutControl;
            this.gluSiglaConselhoExec.TabIndex = 21;

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule gluSiglaConselhoExecRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            gluSiglaConselhoExecRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            gluSiglaConselhoExecRule.ErrorText = "Campo obrigatório não preenchido.";
            gluSiglaConselhoExecRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.gluSiglaConselhoExec, gluSiglaConselhoExecRule);

            this.DM_ConselhoProfissional.DataSource = typeof(DM_TCP_ConselhoProfissional);

            // 
            // sSiglaConselhoExecGridLookUpEditView
            // 
            this.sSiglaConselhoExecGridLookUpEditView.Columns.AddRange(new GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional});

            this.sSiglaConselhoExecGridLookUpEditView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sSiglaConselhoExecGridLookUpEditView.Name = "sSiglaConselhoExecGridLookUpEditView";
            this.sSiglaConselhoExecGridLookUpEditView.OptionsCustomization.AllowColumnMoving = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsCustomization.AllowColumnResizing = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsFilter.AllowFilterEditor = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsFilter.AllowMRUFilterList = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsView.ColumnAutoWidth = false;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsView.ShowAutoFilterRow = true;
            this.sSiglaConselhoExecGridLookUpEditView.OptionsView.ShowGroupPanel = false;
            this.sSiglaConselhoExecGridLookUpEditView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colsDescricaoConselhoProfissional, DevExpress.Data.ColumnSortOrder.Ascending) });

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
            // txtNumCarteira
            // 
            this.txtNumCarteira.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sNumeroCarteira", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtNumCarteira.Location = new System.Drawing.Point(9, 103);
            this.txtNumCarteira.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNumCarteira.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNumCarteira.Name = "txtNumCarteira";
            this.txtNumCarteira.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumCarteira.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumCarteira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Buscar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("txtNumCarteira.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, false)});
            this.txtNumCarteira.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.txtNumCarteira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumCarteira.Properties.MaxLength = 20;
            this.txtNumCarteira.Size = new System.Drawing.Size(169, 20);
            this.txtNumCarteira.StyleController = this._layoutControl;
            this.txtNumCarteira.TabIndex = 3;

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule txtNumeroCarteiraRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            txtNumeroCarteiraRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            txtNumeroCarteiraRule.ErrorText = "Campo obrigatório não preenchido.";
            txtNumeroCarteiraRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNumCarteira, txtNumeroCarteiraRule);
            this.txtNumCarteira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumCarteira_ButtonClick);
            this.txtNumCarteira.Leave += new EventHandler(txtNumCarteira_Leave);
            // 
            // lueCodGrauParticipacao
            // 
            this.lueCodGrauParticipacao.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sCodigoGrauParticipacao", true, DataSourceUpdateMode.OnPropertyChanged));

            this.lueCodGrauParticipacao.Location = new System.Drawing.Point(12, 337);
            this.lueCodGrauParticipacao.Name = "lueCodGrauParticipacao";
            this.lueCodGrauParticipacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueCodGrauParticipacao.Properties.Appearance.Options.UseBackColor = true;
            this.lueCodGrauParticipacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodGrauParticipacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoGrauParticipacao", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoGrauParticipacao", "Descrição", 138, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lueCodGrauParticipacao.Properties.DataSource = this.DM_GrauParticipacao;
            this.lueCodGrauParticipacao.Properties.DisplayMember = "sDescricaoGrauParticipacao";
            this.lueCodGrauParticipacao.Properties.ImmediatePopup = true;
            this.lueCodGrauParticipacao.Properties.MaxLength = 3;
            this.lueCodGrauParticipacao.Properties.NullText = "";
            this.lueCodGrauParticipacao.Properties.PopupWidth = 200;
            this.lueCodGrauParticipacao.Properties.ValueMember = "sCodigoGrauParticipacao";
            this.lueCodGrauParticipacao.Size = new System.Drawing.Size(238, 20);
            this.lueCodGrauParticipacao.StyleController = this._layoutControl;
            this.lueCodGrauParticipacao.TabIndex = 19;
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule lueCodGrauParticipacaoRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            lueCodGrauParticipacaoRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            lueCodGrauParticipacaoRule.ErrorText = "Campo obrigatório não preenchido.";
            lueCodGrauParticipacaoRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.lueCodGrauParticipacao, lueCodGrauParticipacaoRule);

            this.DM_GrauParticipacao.DataSource = typeof(DM_GPT_GrauParticipacao);
            // 
            // txtObservacao
            // 
            this.txtObservacao.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "mObservacao", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtObservacao.Location = new System.Drawing.Point(12, 428);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtObservacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtObservacao.Properties.MaxLength = 240;
            this.txtObservacao.Size = new System.Drawing.Size(947, 223);
            this.txtObservacao.StyleController = this._layoutControl;
            this.txtObservacao.TabIndex = 31;
            // 
            // txtNumConselhoExec
            // 
            this.txtNumConselhoExec.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sNumeroConselhoExec", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtNumConselhoExec.Location = new System.Drawing.Point(12, 376);
            this.txtNumConselhoExec.Name = "txtNumConselhoExec";
            this.txtNumConselhoExec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumConselhoExec.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumConselhoExec.Properties.Mask.EditMask = "[0-9a-zA-Z]{1,15}";
            this.txtNumConselhoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumConselhoExec.Properties.MaxLength = 15;
            this.txtNumConselhoExec.Size = new System.Drawing.Size(169, 20);
            this.txtNumConselhoExec.StyleController = this._layoutControl;
            this.txtNumConselhoExec.TabIndex = 22;
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule txtNumConselhoExecRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            txtNumConselhoExecRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            txtNumConselhoExecRule.ErrorText = "Campo obrigatório não preenchido.";
            txtNumConselhoExecRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNumConselhoExec, txtNumConselhoExecRule);
            // 
            // txtIBGELocalContratado
            // 
            this.txtIBGELocalContratado.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sCodigoIBGE", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtIBGELocalContratado.Location = new System.Drawing.Point(794, 275);
            this.txtIBGELocalContratado.Name = "txtIBGELocalContratado";
            this.txtIBGELocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtIBGELocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtIBGELocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtIBGELocalContratado.Properties.Mask.EditMask = "\\d{0,7}";
            this.txtIBGELocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIBGELocalContratado.Properties.MaxLength = 7;
            this.txtIBGELocalContratado.Size = new System.Drawing.Size(165, 20);
            this.txtIBGELocalContratado.StyleController = this._layoutControl;
            this.txtIBGELocalContratado.TabIndex = 18;
            // 
            // cbUFLocalContratado
            // 
            this.cbUFLocalContratado.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sUF", true, DataSourceUpdateMode.OnPropertyChanged));

            this.cbUFLocalContratado.Location = new System.Drawing.Point(505, 275);
            this.cbUFLocalContratado.Name = "cbUFLocalContratado";
            this.cbUFLocalContratado.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbUFLocalContratado.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cbUFLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.cbUFLocalContratado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUFLocalContratado.Properties.ImmediatePopup = true;
            this.cbUFLocalContratado.Properties.Items.AddRange(new object[] {
            "",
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
            this.cbUFLocalContratado.Properties.MaxLength = 2;
            this.cbUFLocalContratado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUFLocalContratado.Size = new System.Drawing.Size(108, 20);
            this.cbUFLocalContratado.StyleController = this._layoutControl;
            this.cbUFLocalContratado.TabIndex = 16;
            this.cbUFLocalContratado.KeyDown += new KeyEventHandler(this.GuiaHonorarioIndividualForm_TISS_2_02_03_KeyDown);
            // 
            // txtNumeroDocumentoLocalContratado
            // 
            this.txtNumeroDocumentoLocalContratado.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sNumeroDocumento", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtNumeroDocumentoLocalContratado.Location = new System.Drawing.Point(185, 201);
            this.txtNumeroDocumentoLocalContratado.Name = "txtNumeroDocumentoLocalContratado";
            this.txtNumeroDocumentoLocalContratado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumeroDocumentoLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroDocumentoLocalContratado.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumeroDocumentoLocalContratado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroDocumentoLocalContratado.Properties.MaxLength = 20;
            this.txtNumeroDocumentoLocalContratado.Size = new System.Drawing.Size(169, 20);
            this.txtNumeroDocumentoLocalContratado.StyleController = this._layoutControl;
            this.txtNumeroDocumentoLocalContratado.TabIndex = 9;
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule txtNumeroDocumentoLocalContratadoRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            txtNumeroDocumentoLocalContratadoRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            txtNumeroDocumentoLocalContratadoRule.ErrorText = "Campo obrigatório não preenchido.";
            txtNumeroDocumentoLocalContratadoRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.txtNumeroDocumentoLocalContratado, txtNumeroDocumentoLocalContratadoRule);
            // 
            // cbTipoDocumentoLocalContratado
            // 
            this.cbTipoDocumentoLocalContratado.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sTipoDocumento", true, DataSourceUpdateMode.OnPropertyChanged));

            this.cbTipoDocumentoLocalContratado.Location = new System.Drawing.Point(12, 201);
            this.cbTipoDocumentoLocalContratado.Name = "cbTipoDocumentoLocalContratado";
            this.cbTipoDocumentoLocalContratado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbTipoDocumentoLocalContratado.Properties.Appearance.Options.UseBackColor = true;
            this.cbTipoDocumentoLocalContratado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumentoLocalContratado.Properties.ImmediatePopup = true;
            this.cbTipoDocumentoLocalContratado.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ",
            "CPF"});
            this.cbTipoDocumentoLocalContratado.Properties.MaxLength = 20;
            this.cbTipoDocumentoLocalContratado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoDocumentoLocalContratado.Size = new System.Drawing.Size(169, 20);
            this.cbTipoDocumentoLocalContratado.StyleController = this._layoutControl;
            this.cbTipoDocumentoLocalContratado.TabIndex = 8;
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule cbTipoDocumentoLocalContratadoRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            cbTipoDocumentoLocalContratadoRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            cbTipoDocumentoLocalContratadoRule.ErrorText = "Campo obrigatório não preenchido.";
            cbTipoDocumentoLocalContratadoRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaHonorario.SetValidationRule(this.cbTipoDocumentoLocalContratado, cbTipoDocumentoLocalContratadoRule);
            this.cbTipoDocumentoLocalContratado.SelectedValueChanged += new System.EventHandler(this.cbTipoDocumentoLocalContratado_SelectedValueChanged);
            // 
            // txtNumeroCNS
            // 
            this.txtNumeroCNS.DataBindings.Add(new Binding("EditValue", bsGuiaHonorarioIndividual, "sNumeroCNS", true, DataSourceUpdateMode.OnPropertyChanged));

            this.txtNumeroCNS.Location = new System.Drawing.Point(793, 142);
            this.txtNumeroCNS.Name = "txtNumeroCNS";
            this.txtNumeroCNS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumeroCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumeroCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumeroCNS.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.txtNumeroCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumeroCNS.Properties.MaxLength = 15;
            this.txtNumeroCNS.Size = new System.Drawing.Size(169, 20);
            this.txtNumeroCNS.StyleController = this._layoutControl;
            this.txtNumeroCNS.TabIndex = 7;
            // 
            // gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl
            // 
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.CausesValidation = false;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.DataSource = this.bsProcedimentos;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Location = new System.Drawing.Point(12, 428);
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.MainView = this.gridViewProcedimentos;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Name = "gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl";
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCodViaAcesso,
            this.lueCodTecnicaUtilizada,
            this.repositoryItemDateEdit1,
            this.lueCodigoProcedimento,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTextEdit3,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemCalcEdit1,
            this.repositoryItemTextEdit7});

            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.Size = new System.Drawing.Size(947, 223);
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.TabIndex = 29;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridViewProcedimentos});

            bsProcedimentos.DataSource = typeof(GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);
            bsProcedimentos.ListChanged += bsProcedimentos_ListChanged;
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new GridColumn[] {
            this.colsCodigoProcedimento,
            this.colsCodigoTabela,
            this.colsDescricaoProcedimento,
            this.coliQuantidade,
            this.colsCodigoViaAcesso,
            this.colsCodigoTecnicaUtilizada,
            this.colcPercentualRedAcresc,
            this.colcValorUnitario,
            this.colcValorTotal,
            this.coldDataProcedimento,
            this.coldHoraInicioProcedimento,
            this.coldHoraFinalProcedimento});
            this.gridViewProcedimentos.CustomizationFormBounds = new System.Drawing.Rectangle(275, 275, 208, 189);
            this.gridViewProcedimentos.FooterPanelHeight = 20;
            this.gridViewProcedimentos.GridControl = this.gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowFilter = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowGroup = false;
            this.gridViewProcedimentos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewProcedimentos.OptionsDetail.ShowDetailTabs = false;
            this.gridViewProcedimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProcedimentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowDetailButtons = false;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(coldDataProcedimento, DevExpress.Data.ColumnSortOrder.Ascending) });

            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridView1_ValidateRow);
            this.gridViewProcedimentos.CellValueChanged += gridViewProcedimentos_CellValueChanged;
            this.gridViewProcedimentos.RowUpdated += gridViewProcedimentos_RowUpdated;
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsCodigoProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código";
            this.colsCodigoProcedimento.ColumnEdit = this.lueCodigoProcedimento;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 96;
            // 
            // lueCodigoProcedimento
            // 
            this.lueCodigoProcedimento.AutoHeight = false;
            this.lueCodigoProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodigoProcedimento.DataSource = this.TSW_Procedimentos;
            this.lueCodigoProcedimento.DisplayMember = "sCodigoProcedimento";
            this.lueCodigoProcedimento.ImmediatePopup = true;
            this.lueCodigoProcedimento.Name = "lueCodigoProcedimento";
            this.lueCodigoProcedimento.NullText = "";
            this.lueCodigoProcedimento.PopupFormMinSize = new System.Drawing.Size(700, 0);
            this.lueCodigoProcedimento.ValueMember = "sCodigoProcedimento";
            this.lueCodigoProcedimento.View = this.edtCodigoProcedimentoLookUp_Grid;
            this.lueCodigoProcedimento.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCodigoProcedimento_Closed);
            this.lueCodigoProcedimento.Leave += new System.EventHandler(this.lueCodigoProcedimento_Leave);
            // 
            // TSW_Procedimentos
            // 
            this.TSW_Procedimentos.DataSource = typeof(TSW_PRC_Procedimentos);
            // 
            // edtCodigoProcedimentoLookUp_Grid
            // 
            this.edtCodigoProcedimentoLookUp_Grid.Columns.AddRange(new GridColumn[] {
            this._coluna_campo_novo,
            this.gridColumn2,
            this.gridColumn3});
            this.edtCodigoProcedimentoLookUp_Grid.DetailHeight = 500;
            this.edtCodigoProcedimentoLookUp_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.edtCodigoProcedimentoLookUp_Grid.Name = "edtCodigoProcedimentoLookUp_Grid";
            this.edtCodigoProcedimentoLookUp_Grid.OptionsCustomization.AllowColumnMoving = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsCustomization.AllowColumnResizing = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsCustomization.AllowFilter = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsFilter.AllowColumnMRUFilterList = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsFilter.AllowFilterEditor = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsFilter.AllowMRUFilterList = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ColumnAutoWidth = false;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ShowAutoFilterRow = true;
            this.edtCodigoProcedimentoLookUp_Grid.OptionsView.ShowGroupPanel = false;
            this.edtCodigoProcedimentoLookUp_Grid.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this._coluna_campo_novo, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.edtCodigoProcedimentoLookUp_Grid.ViewCaption = "Consultar Procedimentos";
            // 
            // _coluna_campo_novo
            // 
            this._coluna_campo_novo.Caption = "Código";
            this._coluna_campo_novo.FieldName = "sCodigoProcedimento";
            this._coluna_campo_novo.Name = "_coluna_campo_novo";
            this._coluna_campo_novo.Visible = true;
            this._coluna_campo_novo.VisibleIndex = 0;
            this._coluna_campo_novo.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tabela";
            this.gridColumn2.FieldName = "sCodigoTabela";
            this.gridColumn2.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "sDescricaoProcedimento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 350;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsCodigoTabela.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoTabela.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela.OptionsColumn.AllowFocus = false;
            this.colsCodigoTabela.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
            this.colsCodigoTabela.Width = 71;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsDescricaoProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimento.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 2;
            this.colsDescricaoProcedimento.Width = 259;
            // 
            // coliQuantidade
            // 
            this.coliQuantidade.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.coliQuantidade.AppearanceCell.Options.UseBackColor = true;
            this.coliQuantidade.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.coliQuantidade.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coliQuantidade.AppearanceHeader.Options.UseBackColor = true;
            this.coliQuantidade.AppearanceHeader.Options.UseFont = true;
            this.coliQuantidade.Caption = "Quantidade";
            this.coliQuantidade.ColumnEdit = this.repositoryItemSpinEdit1;
            this.coliQuantidade.FieldName = "iQuantidade";
            this.coliQuantidade.Name = "coliQuantidade";
            this.coliQuantidade.Visible = true;
            this.coliQuantidade.VisibleIndex = 3;
            this.coliQuantidade.Width = 98;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.EditMask = "\\d{0,3}";
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit1.MaxLength = 3;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colsCodigoViaAcesso
            // 
            this.colsCodigoViaAcesso.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsCodigoViaAcesso.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoViaAcesso.Caption = "Via Acesso";
            this.colsCodigoViaAcesso.ColumnEdit = this.lueCodViaAcesso;
            this.colsCodigoViaAcesso.FieldName = "sCodigoViaAcesso";
            this.colsCodigoViaAcesso.Name = "colsCodigoViaAcesso";
            this.colsCodigoViaAcesso.Visible = true;
            this.colsCodigoViaAcesso.VisibleIndex = 5;
            this.colsCodigoViaAcesso.Width = 134;
            // 
            // lueCodViaAcesso
            // 
            this.lueCodViaAcesso.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCodViaAcesso.AutoHeight = false;
            this.lueCodViaAcesso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodViaAcesso.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoViaAcesso", "Código", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoViaAcesso", "Descrição", 105, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lueCodViaAcesso.DataSource = DM_ViaAcesso;
            this.lueCodViaAcesso.DisplayMember = "sDescricaoViaAcesso";
            this.lueCodViaAcesso.ImmediatePopup = true;
            this.lueCodViaAcesso.MaxLength = 15;
            this.lueCodViaAcesso.Name = "lueCodViaAcesso";
            this.lueCodViaAcesso.NullText = "";
            this.lueCodViaAcesso.ValueMember = "sCodigoViaAcesso";
            // 
            // DM_ViaAcesso
            // 
            this.DM_ViaAcesso.DataSource = typeof(DM_VIA_ViaAcesso);
            // 
            // colsCodigoTecnicaUtilizada
            // 
            this.colsCodigoTecnicaUtilizada.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsCodigoTecnicaUtilizada.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoTecnicaUtilizada.Caption = "Tec. Utilizada";
            this.colsCodigoTecnicaUtilizada.ColumnEdit = this.lueCodTecnicaUtilizada;
            this.colsCodigoTecnicaUtilizada.FieldName = "sCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Name = "colsCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Visible = true;
            this.colsCodigoTecnicaUtilizada.VisibleIndex = 6;
            this.colsCodigoTecnicaUtilizada.Width = 116;
            // 
            // lueCodTecnicaUtilizada
            // 
            this.lueCodTecnicaUtilizada.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCodTecnicaUtilizada.AutoHeight = false;
            this.lueCodTecnicaUtilizada.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodTecnicaUtilizada.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTecnicaUtilizada", "Código", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTecnicaUtilizada", "Descrição", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lueCodTecnicaUtilizada.DataSource = DM_TecnicaUtilizada;
            this.lueCodTecnicaUtilizada.DisplayMember = "sDescricaoTecnicaUtilizada";
            this.lueCodTecnicaUtilizada.ImmediatePopup = true;
            this.lueCodTecnicaUtilizada.MaxLength = 20;
            this.lueCodTecnicaUtilizada.Name = "lueCodTecnicaUtilizada";
            this.lueCodTecnicaUtilizada.NullText = "";
            this.lueCodTecnicaUtilizada.ValueMember = "sCodigoTecnicaUtilizada";
            // 
            // DM_TecnicaUtilizada
            // 
            this.DM_TecnicaUtilizada.DataSource = typeof(DM_TCU_TecnicasUtilizadas);
            // 
            // colcPercentualRedAcresc
            // 
            this.colcPercentualRedAcresc.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colcPercentualRedAcresc.AppearanceCell.Options.UseBackColor = true;
            this.colcPercentualRedAcresc.Caption = "% Red/Acréscimo";
            this.colcPercentualRedAcresc.ColumnEdit = this.repositoryItemTextEdit4;
            this.colcPercentualRedAcresc.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc.Name = "colcPercentualRedAcresc";
            this.colcPercentualRedAcresc.Visible = true;
            this.colcPercentualRedAcresc.VisibleIndex = 7;
            this.colcPercentualRedAcresc.Width = 105;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "\\d{1,3},\\d{0,2}";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colcValorUnitario
            // 
            this.colcValorUnitario.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colcValorUnitario.AppearanceCell.Options.UseBackColor = true;
            this.colcValorUnitario.Caption = "Valor Unitário";
            this.colcValorUnitario.ColumnEdit = this.repositoryItemTextEdit5;
            this.colcValorUnitario.FieldName = "cValorUnitario";
            this.colcValorUnitario.Name = "colcValorUnitario";
            this.colcValorUnitario.Visible = true;
            this.colcValorUnitario.VisibleIndex = 8;
            this.colcValorUnitario.Width = 95;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit5.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colcValorTotal
            // 
            this.colcValorTotal.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colcValorTotal.AppearanceCell.Options.UseBackColor = true;
            this.colcValorTotal.Caption = "Valor Total";
            this.colcValorTotal.ColumnEdit = this.repositoryItemTextEdit7;
            this.colcValorTotal.FieldName = "cValorTotal";
            this.colcValorTotal.Name = "colcValorTotal";
            this.colcValorTotal.Visible = true;
            this.colcValorTotal.VisibleIndex = 9;
            this.colcValorTotal.Width = 108;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // coldDataProcedimento
            // 
            this.coldDataProcedimento.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.coldDataProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.coldDataProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataProcedimento.AppearanceHeader.Options.UseFont = true;
            this.coldDataProcedimento.Caption = "Data";
            this.coldDataProcedimento.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldDataProcedimento.FieldName = "dDataProcedimento";
            this.coldDataProcedimento.Name = "coldDataProcedimento";
            this.coldDataProcedimento.Visible = true;
            this.coldDataProcedimento.VisibleIndex = 4;
            this.coldDataProcedimento.Width = 116;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Mask.EditMask = "dd/MM/yyyy";
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // coldHoraInicioProcedimento
            // 
            this.coldHoraInicioProcedimento.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.coldHoraInicioProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.coldHoraInicioProcedimento.Caption = "Hora Inicial";
            this.coldHoraInicioProcedimento.ColumnEdit = this.repositoryItemTimeEdit3;
            this.coldHoraInicioProcedimento.FieldName = "dHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Name = "coldHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Visible = true;
            this.coldHoraInicioProcedimento.VisibleIndex = 10;
            this.coldHoraInicioProcedimento.Width = 74;
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit3.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemTimeEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // coldHoraFinalProcedimento
            // 
            this.coldHoraFinalProcedimento.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.coldHoraFinalProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.coldHoraFinalProcedimento.Caption = "Hora Final";
            this.coldHoraFinalProcedimento.ColumnEdit = this.repositoryItemTimeEdit4;
            this.coldHoraFinalProcedimento.FieldName = "dHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Name = "coldHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Visible = true;
            this.coldHoraFinalProcedimento.VisibleIndex = 11;
            this.coldHoraFinalProcedimento.Width = 73;
            // 
            // repositoryItemTimeEdit4
            // 
            this.repositoryItemTimeEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit4.AutoHeight = false;
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit4.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemTimeEdit4.Mask.ShowPlaceHolders = false;
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "\\d{0,3},\\00";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Mask.EditMask = "\\d{0,5},\\d{0,2}";
            this.repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit2.Mask.ShowPlaceHolders = false;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            this.repositoryItemCalcEdit2.ShowCloseButton = true;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCalcEdit3.AutoHeight = false;
        }
    }
}
