/*
 * Configures editors bound to bsGuiaOdontologia, their regex masks and length limits,
 * required-field rules through vpGuiaOdontologia, and layout groups.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaOdontologiaForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Flags sPlanoBeneficiario, sRegistroANS and sCBOSProfissionalExec_Segundo as critical
        /// errors when blank.
        /// </summary>
        private void InitializeComponentPart3()
        {
            global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new global::DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();

            this.sPlanoBeneficiario.Name = "sPlanoBeneficiario";
            this.sPlanoBeneficiario.Properties.MaxLength = 40;
            this.sPlanoBeneficiario.Size = new System.Drawing.Size(338, 20);
            this.sPlanoBeneficiario.StyleController = this._layoutControl;
            this.sPlanoBeneficiario.TabIndex = 107;

            conditionValidationRule7.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule7.ErrorType = ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sPlanoBeneficiario, conditionValidationRule7);

            this.sNumeroGuiaReferenciada.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroGuiaReferenciada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroGuiaReferenciada.Location = new System.Drawing.Point(168, 518);
            this.sNumeroGuiaReferenciada.Name = "sNumeroGuiaReferenciada";
            this.sNumeroGuiaReferenciada.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.sNumeroGuiaReferenciada.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroGuiaReferenciada.Properties.MaxLength = 20;
            this.sNumeroGuiaReferenciada.Size = new System.Drawing.Size(140, 20);
            this.sNumeroGuiaReferenciada.StyleController = this._layoutControl;
            this.sNumeroGuiaReferenciada.TabIndex = 108;
            this.sNumeroGuiaReferenciada.Visible = false;
            // 
            // sNumeroGuiaAnexo
            // 
            this.sNumeroGuiaAnexo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroGuiaAnexo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroGuiaAnexo.Location = new System.Drawing.Point(24, 518);
            this.sNumeroGuiaAnexo.Name = "sNumeroGuiaAnexo";
            this.sNumeroGuiaAnexo.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.sNumeroGuiaAnexo.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroGuiaAnexo.Properties.MaxLength = 20;
            this.sNumeroGuiaAnexo.Size = new System.Drawing.Size(140, 20);
            this.sNumeroGuiaAnexo.StyleController = this._layoutControl;
            this.sNumeroGuiaAnexo.TabIndex = 109;
            this.sNumeroGuiaAnexo.Visible = false;
            // 
            // sNumeroGuiaOperadora_OdontoInicial
            // 
            this.sNumeroGuiaOperadora_OdontoInicial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroGuiaOperadora_OdontoInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroGuiaOperadora_OdontoInicial.Location = new System.Drawing.Point(312, 518);
            this.sNumeroGuiaOperadora_OdontoInicial.Name = "sNumeroGuiaOperadora_OdontoInicial";
            this.sNumeroGuiaOperadora_OdontoInicial.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNumeroGuiaOperadora_OdontoInicial.Properties.Appearance.Options.UseBackColor = true;
            this.sNumeroGuiaOperadora_OdontoInicial.Properties.Mask.EditMask = "[0-9]{1,20}";
            this.sNumeroGuiaOperadora_OdontoInicial.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroGuiaOperadora_OdontoInicial.Properties.MaxLength = 20;
            this.sNumeroGuiaOperadora_OdontoInicial.Size = new System.Drawing.Size(149, 20);
            this.sNumeroGuiaOperadora_OdontoInicial.StyleController = this._layoutControl;
            this.sNumeroGuiaOperadora_OdontoInicial.TabIndex = 110;
            this.sNumeroGuiaOperadora_OdontoInicial.Visible = false;

            // sObervacaoSituacaoInicial
            // 
            this.sObervacaoSituacaoInicial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sObervacaoSituacaoInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sObervacaoSituacaoInicial.Location = new System.Drawing.Point(24, 555);
            this.sObervacaoSituacaoInicial.Name = "sObervacaoSituacaoInicial";
            this.sObervacaoSituacaoInicial.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sObervacaoSituacaoInicial.Properties.Appearance.Options.UseBackColor = true;
            this.sObervacaoSituacaoInicial.Size = new System.Drawing.Size(725, 112);
            this.sObervacaoSituacaoInicial.StyleController = this._layoutControl;
            this.sObervacaoSituacaoInicial.TabIndex = 113;
            this.sObervacaoSituacaoInicial.Visible = false;
            // 
            // sObservacao
            // 
            this.sObservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sObservacao", true));
            this.sObservacao.Location = new System.Drawing.Point(18, 473);
            this.sObservacao.Name = "sObservacao";
            this.sObservacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.sObservacao.Size = new System.Drawing.Size(1262, 210);
            this.sObservacao.StyleController = this._layoutControl;
            this.sObservacao.TabIndex = 114;
            this.sObservacao.Visible = false;

            // iNumeroLote
            // 
            this.iNumeroLote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "iNumeroLote", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iNumeroLote.Enabled = false;
            this.iNumeroLote.Location = new System.Drawing.Point(1120, 47);
            this.iNumeroLote.Name = "iNumeroLote";
            this.iNumeroLote.Size = new System.Drawing.Size(169, 20);
            this.iNumeroLote.StyleController = this._layoutControl;
            this.iNumeroLote.TabIndex = 115;
            this.iNumeroLote.Tag = "1";
            // 
            // sNumeroGuiaPrestador
            // 
            this.sNumeroGuiaPrestador.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroGuiaPrestador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroGuiaPrestador.Location = new System.Drawing.Point(180, 47);
            this.sNumeroGuiaPrestador.Name = "sNumeroGuiaPrestador";
            this.sNumeroGuiaPrestador.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.sNumeroGuiaPrestador.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroGuiaPrestador.Properties.MaxLength = 20;
            this.sNumeroGuiaPrestador.Size = new System.Drawing.Size(96, 20);
            this.sNumeroGuiaPrestador.StyleController = this._layoutControl;
            this.sNumeroGuiaPrestador.TabIndex = 116;
            this.sNumeroGuiaPrestador.Tag = "";
            // 
            // sNumeroGuiaOperadora
            // 
            this.sNumeroGuiaOperadora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroGuiaOperadora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroGuiaOperadora.Location = new System.Drawing.Point(936, 47);
            this.sNumeroGuiaOperadora.Name = "sNumeroGuiaOperadora";
            this.sNumeroGuiaOperadora.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNumeroGuiaOperadora.Properties.Appearance.Options.UseBackColor = true;
            this.sNumeroGuiaOperadora.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.sNumeroGuiaOperadora.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroGuiaOperadora.Properties.MaxLength = 20;
            this.sNumeroGuiaOperadora.Size = new System.Drawing.Size(174, 20);
            this.sNumeroGuiaOperadora.StyleController = this._layoutControl;
            this.sNumeroGuiaOperadora.TabIndex = 117;
            // 
            // dDataValidadeSenha
            // 
            this.dDataValidadeSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "dDataValidadeSenha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dDataValidadeSenha.EditValue = null;
            this.dDataValidadeSenha.Location = new System.Drawing.Point(747, 47);
            this.dDataValidadeSenha.Name = "dDataValidadeSenha";
            this.dDataValidadeSenha.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dDataValidadeSenha.Properties.Appearance.Options.UseBackColor = true;
            this.dDataValidadeSenha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataValidadeSenha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataValidadeSenha.Size = new System.Drawing.Size(185, 20);
            this.dDataValidadeSenha.StyleController = this._layoutControl;
            this.dDataValidadeSenha.TabIndex = 118;
            // 
            // sSenhaAutorizacao
            // 
            this.sSenhaAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sSenhaAutorizacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sSenhaAutorizacao.Location = new System.Drawing.Point(565, 47);
            this.sSenhaAutorizacao.Name = "sSenhaAutorizacao";
            this.sSenhaAutorizacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sSenhaAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.sSenhaAutorizacao.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.sSenhaAutorizacao.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sSenhaAutorizacao.Properties.MaxLength = 20;
            this.sSenhaAutorizacao.Size = new System.Drawing.Size(178, 20);
            this.sSenhaAutorizacao.StyleController = this._layoutControl;
            this.sSenhaAutorizacao.TabIndex = 119;
            // dDataAutorizacao
            // 
            this.dDataAutorizacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "dDataAutorizacao", true));
            this.dDataAutorizacao.EditValue = null;
            this.dDataAutorizacao.Location = new System.Drawing.Point(390, 47);
            this.dDataAutorizacao.Name = "dDataAutorizacao";
            this.dDataAutorizacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dDataAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.dDataAutorizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataAutorizacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataAutorizacao.Size = new System.Drawing.Size(171, 20);
            this.dDataAutorizacao.StyleController = this._layoutControl;
            this.dDataAutorizacao.TabIndex = 120;
            // 
            // sNumeroGuiaPrincipal
            // 
            this.sNumeroGuiaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroGuiaPrincipal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroGuiaPrincipal.Location = new System.Drawing.Point(280, 47);
            this.sNumeroGuiaPrincipal.Name = "sNumeroGuiaPrincipal";
            this.sNumeroGuiaPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNumeroGuiaPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.sNumeroGuiaPrincipal.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.sNumeroGuiaPrincipal.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroGuiaPrincipal.Properties.MaxLength = 20;
            this.sNumeroGuiaPrincipal.Size = new System.Drawing.Size(100, 20);
            this.sNumeroGuiaPrincipal.StyleController = this._layoutControl;
            this.sNumeroGuiaPrincipal.TabIndex = 121;
            // 
            // sRegistroANS
            // 
            this.sRegistroANS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sRegistroANS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sRegistroANS.Enabled = false;
            this.sRegistroANS.Location = new System.Drawing.Point(9, 47);
            this.sRegistroANS.Name = "sRegistroANS";
            this.sRegistroANS.Properties.MaxLength = 6;
            this.sRegistroANS.Size = new System.Drawing.Size(167, 20);
            this.sRegistroANS.StyleController = this._layoutControl;
            this.sRegistroANS.TabIndex = 122;
            this.sRegistroANS.Tag = "1";
            conditionValidationRule8.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule8.ErrorType = ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sRegistroANS, conditionValidationRule8);
            // 
            // sCBOSProfissionalSol
            // 
            this.sCBOSProfissionalSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCBOSProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCBOSProfissionalSol.Location = new System.Drawing.Point(1115, 283);
            this.sCBOSProfissionalSol.Name = "sCBOSProfissionalSol";
            this.sCBOSProfissionalSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sCBOSProfissionalSol.Properties.Appearance.Options.UseBackColor = true;
            this.sCBOSProfissionalSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sCBOSProfissionalSol.Properties.DataSource = this.DM_CBOS;
            this.sCBOSProfissionalSol.Properties.DisplayMember = "Codigo";
            this.sCBOSProfissionalSol.Properties.NullText = "";
            this.sCBOSProfissionalSol.Properties.ValueMember = "Codigo";
            this.sCBOSProfissionalSol.Properties.View = this.gridLookUpEdit1View;
            this.sCBOSProfissionalSol.Size = new System.Drawing.Size(171, 20);
            this.sCBOSProfissionalSol.StyleController = this._layoutControl;
            this.sCBOSProfissionalSol.TabIndex = 134;
            this.sCBOSProfissionalSol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sCBOSProfissionalSol_KeyDown);
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Código,
            this.Descrição});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Código
            // 
            this.Código.FieldName = "Codigo";
            this.Código.Name = "Código";
            this.Código.Visible = true;
            this.Código.VisibleIndex = 0;
            // 
            // Descrição
            // 
            this.Descrição.FieldName = "Descricao";
            this.Descrição.Name = "Descrição";
            this.Descrição.Visible = true;
            this.Descrição.VisibleIndex = 1;
            // 
            // sCBOSProfissionalExec_Segundo
            // 
            this.sCBOSProfissionalExec_Segundo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCBOSProfissionalExec_Segundo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sCBOSProfissionalExec_Segundo.Location = new System.Drawing.Point(1119, 407);
            this.sCBOSProfissionalExec_Segundo.Name = "sCBOSProfissionalExec_Segundo";
            this.sCBOSProfissionalExec_Segundo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sCBOSProfissionalExec_Segundo.Properties.Appearance.Options.UseBackColor = true;
            this.sCBOSProfissionalExec_Segundo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sCBOSProfissionalExec_Segundo.Properties.DataSource = this.DM_CBOS;
            this.sCBOSProfissionalExec_Segundo.Properties.DisplayMember = "Codigo";
            this.sCBOSProfissionalExec_Segundo.Properties.NullText = "";
            this.sCBOSProfissionalExec_Segundo.Properties.ValueMember = "Codigo";
            this.sCBOSProfissionalExec_Segundo.Properties.View = this.gridView2;
            this.sCBOSProfissionalExec_Segundo.Size = new System.Drawing.Size(167, 20);
            this.sCBOSProfissionalExec_Segundo.StyleController = this._layoutControl;
            this.sCBOSProfissionalExec_Segundo.TabIndex = 139;
            // conditionValidationRule9
            conditionValidationRule9.ConditionOperator = global::DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule9.ErrorType = ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sCBOSProfissionalExec_Segundo, conditionValidationRule9);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // bDoencaPeriodontal
            // 
            this.bDoencaPeriodontal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "bDoencaPeriodontal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bDoencaPeriodontal.EditValue = null;
            this.bDoencaPeriodontal.Location = new System.Drawing.Point(465, 465);
            this.bDoencaPeriodontal.Name = "bDoencaPeriodontal";
            this.bDoencaPeriodontal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.bDoencaPeriodontal.Properties.Appearance.Options.UseBackColor = true;
            this.bDoencaPeriodontal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.bDoencaPeriodontal.Properties.Caption = "Doença Periodontal";
            this.bDoencaPeriodontal.Size = new System.Drawing.Size(140, 19);
            this.bDoencaPeriodontal.StyleController = this._layoutControl;
            this.bDoencaPeriodontal.TabIndex = 111;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(914, 240);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.bDoencaPeriodontal;
            this.layoutControlItem56.CustomizationFormText = "Doença Periodontal";
            this.layoutControlItem56.Location = new System.Drawing.Point(441, 0);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(144, 37);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Text = "Doença Periodontal";
            this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // lcPrincipalGuiaOdontologia
            // 
            this.lcPrincipalGuiaOdontologia.CustomizationFormText = "Root";
            this.lcPrincipalGuiaOdontologia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8,
            this.layoutControlGroup7,
            this.TabDetailsOdontologia,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup9,
            this.layoutControlGroup12,
            this.emptySpaceItem2});
            this.lcPrincipalGuiaOdontologia.Location = new System.Drawing.Point(0, 0);
            this.lcPrincipalGuiaOdontologia.Name = "Root";
            this.lcPrincipalGuiaOdontologia.OptionsItemText.TextToControlDistance = 0;
            this.lcPrincipalGuiaOdontologia.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lcPrincipalGuiaOdontologia.Size = new System.Drawing.Size(1298, 772);
            this.lcPrincipalGuiaOdontologia.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Dados do Contratado Responsável pelo Tratamento";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup10,
            this.layoutControlGroup11});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 222);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(1290, 211);
            this.layoutControlGroup8.Text = "Dados do Contratado Responsável pelo Tratamento";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Profissional Solicitante";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem2,
            this.layoutControlItem21});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(1284, 63);
            this.layoutControlGroup6.Text = "Profissional Solicitante";
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.sNomeProfissionalSol;
            this.layoutControlItem48.CustomizationFormText = "Nome Profissional Solicitante";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(785, 39);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(785, 39);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(785, 39);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "Nome ";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(136, 13);
            this.layoutControlItem48.TextToControlDistance = 0;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.sCROProfissionalSol;
            this.layoutControlItem49.CustomizationFormText = "Número CRO";
            this.layoutControlItem49.Location = new System.Drawing.Point(785, 0);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(233, 39);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(233, 39);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(233, 39);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "N° CRO";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(62, 13);
            this.layoutControlItem49.TextToControlDistance = 0;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sCBOSProfissionalSol;
            this.layoutControlItem2.CustomizationFormText = "Cód. CBOS";
            this.layoutControlItem2.Location = new System.Drawing.Point(1103, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(175, 39);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(175, 39);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(175, 39);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Cód. CBOS";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sUFProfissionalSol;
            this.layoutControlItem21.CustomizationFormText = "UF";
            this.layoutControlItem21.Location = new System.Drawing.Point(1018, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(85, 39);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(85, 39);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(85, 39);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "UF";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Profissional Executante (1)";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.layoutControlItem45,
            this.layoutControlItem26,
            this.layoutControlItem32});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 63);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(1284, 61);
            this.layoutControlGroup10.Text = "Profissional Executante (1)";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.sNomeProfissionalExec_Primeiro;
            this.layoutControlItem1.CustomizationFormText = "Nome do Profissional Executante 1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(461, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(461, 37);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(461, 37);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Nome";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem1.TextToControlDistance = 0;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.sCodProfissionalExec_Primeiro;
            this.layoutControlItem15.CustomizationFormText = "Código Profissional";
            this.layoutControlItem15.Location = new System.Drawing.Point(461, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(324, 37);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(324, 37);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(324, 37);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Cód. Profissional Exec";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem15.TextToControlDistance = 0;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem45.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem45.Control = this.sCROProfissionalExec_Primeiro;
            this.layoutControlItem45.CustomizationFormText = "Número CRO 1";
            this.layoutControlItem45.Location = new System.Drawing.Point(785, 0);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(235, 0);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(235, 37);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(235, 37);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "N° CRO";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem45.TextToControlDistance = 0;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.Control = this.sCodCNESExec_Primeiro;
            this.layoutControlItem26.CustomizationFormText = "CNES";
            this.layoutControlItem26.Location = new System.Drawing.Point(1105, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(173, 37);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(173, 37);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Cód. CNES";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem26.TextToControlDistance = 0;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem32.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem32.Control = this.sUFProfissionalExec_Primeiro;
            this.layoutControlItem32.CustomizationFormText = "UF";
            this.layoutControlItem32.Location = new System.Drawing.Point(1020, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(85, 37);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(85, 37);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(85, 37);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "UF";
            this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "Profissional Executante (2)";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem20});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 124);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(1284, 63);
            this.layoutControlGroup11.Text = "Profissional Executante (2)";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sCROProfissionalExec_Segundo;
            this.layoutControlItem3.CustomizationFormText = "Número CRO";
            this.layoutControlItem3.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(238, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(238, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(238, 39);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "N° CRO";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem3.TextToControlDistance = 0;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem25.Control = this.sNomeProfissionalExec_Segundo;
            this.layoutControlItem25.CustomizationFormText = "Nome do Profissional Executante";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(784, 39);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(784, 39);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(784, 39);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Nome";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(134, 13);
            this.layoutControlItem25.TextToControlDistance = 0;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.sUFProfissionalExec_Segundo;
            this.layoutControlItem24.CustomizationFormText = "UF";
            this.layoutControlItem24.Location = new System.Drawing.Point(1022, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(85, 39);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(85, 39);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(85, 39);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "UF";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.sCBOSProfissionalExec_Segundo;
            this.layoutControlItem20.CustomizationFormText = "Cód. CBOS";
            this.layoutControlItem20.Location = new System.Drawing.Point(1107, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(171, 39);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(171, 39);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(171, 39);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Cód. CBOS";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Dados do Beneficiário";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem22,
            this.layoutControlItem17,
            this.layoutControlItem30,
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.lciNomeSocial});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 68);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(1290, 154);
            this.layoutControlGroup7.Text = "Dados do Beneficiário";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.sPlanoBeneficiario;
            this.layoutControlItem13.CustomizationFormText = "Plano";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(160, 44);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(342, 44);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Nome do Plano";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(156, 20);
            this.layoutControlItem13.TextToControlDistance = 0;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.sNomeBeneficiario;
            this.layoutControlItem14.CustomizationFormText = "Nome";
            this.layoutControlItem14.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(54, 42);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(819, 44);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Nome";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(32, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.sNomeEmpresa;
            this.layoutControlItem18.CustomizationFormText = "Nome da Empresa";
            this.layoutControlItem18.Location = new System.Drawing.Point(750, 86);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(187, 44);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(359, 44);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Nome da Empresa";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(183, 20);
            this.layoutControlItem18.TextToControlDistance = 0;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem22.Control = this.sNumeroCarteira;
            this.layoutControlItem22.CustomizationFormText = "N° da Carteira";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(170, 44);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(170, 44);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(170, 44);
        }
    }
}
