/*
 * Sets up the guide's header editors, read-only totals, professional lookups and procedures grid,
 * bound to bsGuiaSPSADT.
 */
namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity
    {
        /// <summary>
        /// Three editors get critical "not blank" rules registered with vpGuiaSPSADT.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            // 
            // lcRegimeAtendimento
            // 
            this.lcRegimeAtendimento.Size = new System.Drawing.Size(181, 20);
            this.lcRegimeAtendimento.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lcRegimeAtendimento.TabIndex = 75;
            // 
            // dm_regimeAtendimento
            // 
            this.dm_regimeAtendimento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // txtCNESContratadoExecutante
            // 
            this.txtCNESContratadoExecutante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodCNESContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCNESContratadoExecutante.Location = new System.Drawing.Point(1000, 323);
            this.txtCNESContratadoExecutante.Name = "txtCNESContratadoExecutante";
            this.txtCNESContratadoExecutante.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.txtCNESContratadoExecutante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCNESContratadoExecutante.Properties.MaxLength = 7;
            this.txtCNESContratadoExecutante.Size = new System.Drawing.Size(156, 20);
            this.txtCNESContratadoExecutante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtCNESContratadoExecutante.TabIndex = 74;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtCNESContratadoExecutante, conditionValidationRule1);
            // 
            // txtNomeContratadoExecutante
            // 
            this.txtNomeContratadoExecutante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoExecutante.Location = new System.Drawing.Point(477, 323);
            this.txtNomeContratadoExecutante.Name = "txtNomeContratadoExecutante";
            this.txtNomeContratadoExecutante.Size = new System.Drawing.Size(519, 20);
            this.txtNomeContratadoExecutante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeContratadoExecutante.TabIndex = 73;
            this.txtNomeContratadoExecutante.Tag = "1";
            // 
            // txtNumDocumentoContratadoExec
            // 
            this.txtNumDocumentoContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocumentoContratadoExec.Location = new System.Drawing.Point(179, 323);
            this.txtNumDocumentoContratadoExec.Name = "txtNumDocumentoContratadoExec";
            this.txtNumDocumentoContratadoExec.Properties.Mask.EditMask = "n";
            this.txtNumDocumentoContratadoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumDocumentoContratadoExec.Size = new System.Drawing.Size(294, 20);
            this.txtNumDocumentoContratadoExec.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumDocumentoContratadoExec.TabIndex = 72;
            this.txtNumDocumentoContratadoExec.Tag = "1";
            // 
            // txtTipoDocumentoExec
            // 
            this.txtTipoDocumentoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sTipoDocumentoContratadoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTipoDocumentoExec.Location = new System.Drawing.Point(15, 323);
            this.txtTipoDocumentoExec.Name = "txtTipoDocumentoExec";
            this.txtTipoDocumentoExec.Size = new System.Drawing.Size(160, 20);
            this.txtTipoDocumentoExec.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTipoDocumentoExec.TabIndex = 71;
            this.txtTipoDocumentoExec.Tag = "1";
            // 
            // lueMotivoEncerramentoAtendimento
            // 
            this.lueMotivoEncerramentoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodMotivoSaidaObito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueMotivoEncerramentoAtendimento.Location = new System.Drawing.Point(570, 451);
            this.lueMotivoEncerramentoAtendimento.Name = "lueMotivoEncerramentoAtendimento";
            this.lueMotivoEncerramentoAtendimento.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueMotivoEncerramentoAtendimento.Properties.Appearance.Options.UseBackColor = true;
            this.lueMotivoEncerramentoAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueMotivoEncerramentoAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueMotivoEncerramentoAtendimento.Properties.DataSource = this.DM_MotivoEncerramento;
            this.lueMotivoEncerramentoAtendimento.Properties.DisplayMember = "Descricao";
            this.lueMotivoEncerramentoAtendimento.Properties.NullText = "";
            this.lueMotivoEncerramentoAtendimento.Properties.ValueMember = "Codigo";
            this.lueMotivoEncerramentoAtendimento.Size = new System.Drawing.Size(586, 20);
            this.lueMotivoEncerramentoAtendimento.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueMotivoEncerramentoAtendimento.TabIndex = 70;
            this.lueMotivoEncerramentoAtendimento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueMotivoEncerramentoAtendimento_KeyDown);
            // 
            // DM_MotivoEncerramento
            // 
            this.DM_MotivoEncerramento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lueTipoConsulta
            // 
            this.lueTipoConsulta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodTipoConsulta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoConsulta.Location = new System.Drawing.Point(409, 451);
            this.lueTipoConsulta.Name = "lueTipoConsulta";
            this.lueTipoConsulta.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueTipoConsulta.Properties.Appearance.Options.UseBackColor = true;
            this.lueTipoConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueTipoConsulta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoConsulta.Properties.DataSource = this.DM_TipoConsulta;
            this.lueTipoConsulta.Properties.DisplayMember = "Descricao";
            this.lueTipoConsulta.Properties.NullText = "";
            this.lueTipoConsulta.Properties.ValueMember = "Codigo";
            this.lueTipoConsulta.Size = new System.Drawing.Size(149, 20);
            this.lueTipoConsulta.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueTipoConsulta.TabIndex = 69;
            this.lueTipoConsulta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueMotivoEncerramentoAtendimento_KeyDown);
            // 
            // DM_TipoConsulta
            // 
            this.DM_TipoConsulta.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lueAtendimentoRN
            // 
            this.lueAtendimentoRN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sAtendimentoRN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueAtendimentoRN.Location = new System.Drawing.Point(999, 113);
            this.lueAtendimentoRN.Name = "lueAtendimentoRN";
            this.lueAtendimentoRN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueAtendimentoRN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueAtendimentoRN.Properties.DataSource = this.DM_AtendimentoRN;
            this.lueAtendimentoRN.Properties.DisplayMember = "Descricao";
            this.lueAtendimentoRN.Properties.NullText = "";
            this.lueAtendimentoRN.Properties.ValueMember = "Codigo";
            this.lueAtendimentoRN.Size = new System.Drawing.Size(157, 20);
            this.lueAtendimentoRN.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueAtendimentoRN.TabIndex = 68;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueAtendimentoRN, conditionValidationRule2);
            // 
            // DM_AtendimentoRN
            // 
            this.DM_AtendimentoRN.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // txtTotalGeralGuia
            // 
            this.txtTotalGeralGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Geral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalGeralGuia.Location = new System.Drawing.Point(592, 874);
            this.txtTotalGeralGuia.Name = "txtTotalGeralGuia";
            this.txtTotalGeralGuia.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalGeralGuia.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalGeralGuia.Properties.ReadOnly = true;
            this.txtTotalGeralGuia.Size = new System.Drawing.Size(567, 20);
            this.txtTotalGeralGuia.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalGeralGuia.TabIndex = 67;
            // 
            // txtTotalOrtesesProteses
            // 
            this.txtTotalOrtesesProteses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_OrtesesProteses", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalOrtesesProteses.Location = new System.Drawing.Point(390, 874);
            this.txtTotalOrtesesProteses.Name = "txtTotalOrtesesProteses";
            this.txtTotalOrtesesProteses.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalOrtesesProteses.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalOrtesesProteses.Properties.ReadOnly = true;
            this.txtTotalOrtesesProteses.Size = new System.Drawing.Size(198, 20);
            this.txtTotalOrtesesProteses.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalOrtesesProteses.TabIndex = 66;
            // 
            // txtTotalGasesMedicinais
            // 
            this.txtTotalGasesMedicinais.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Gases", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalGasesMedicinais.Location = new System.Drawing.Point(198, 874);
            this.txtTotalGasesMedicinais.Name = "txtTotalGasesMedicinais";
            this.txtTotalGasesMedicinais.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalGasesMedicinais.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalGasesMedicinais.Properties.ReadOnly = true;
            this.txtTotalGasesMedicinais.Size = new System.Drawing.Size(188, 20);
            this.txtTotalGasesMedicinais.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalGasesMedicinais.TabIndex = 65;
            // 
            // txtTotalDiarias
            // 
            this.txtTotalDiarias.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Diarias", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalDiarias.Location = new System.Drawing.Point(12, 874);
            this.txtTotalDiarias.Name = "txtTotalDiarias";
            this.txtTotalDiarias.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalDiarias.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalDiarias.Properties.ReadOnly = true;
            this.txtTotalDiarias.Size = new System.Drawing.Size(182, 20);
            this.txtTotalDiarias.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalDiarias.TabIndex = 64;
            // 
            // txtTotalMedicamentos
            // 
            this.txtTotalMedicamentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Medicamentos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalMedicamentos.Location = new System.Drawing.Point(592, 834);
            this.txtTotalMedicamentos.Name = "txtTotalMedicamentos";
            this.txtTotalMedicamentos.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalMedicamentos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalMedicamentos.Properties.ReadOnly = true;
            this.txtTotalMedicamentos.Size = new System.Drawing.Size(567, 20);
            this.txtTotalMedicamentos.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalMedicamentos.TabIndex = 63;
            // 
            // txtTotalMateriais
            // 
            this.txtTotalMateriais.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Materiais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalMateriais.Location = new System.Drawing.Point(391, 834);
            this.txtTotalMateriais.Name = "txtTotalMateriais";
            this.txtTotalMateriais.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalMateriais.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalMateriais.Properties.ReadOnly = true;
            this.txtTotalMateriais.Size = new System.Drawing.Size(197, 20);
            this.txtTotalMateriais.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalMateriais.TabIndex = 62;
            // 
            // txtTotalTaxasAlugueis
            // 
            this.txtTotalTaxasAlugueis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Taxas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalTaxasAlugueis.Location = new System.Drawing.Point(198, 834);
            this.txtTotalTaxasAlugueis.Name = "txtTotalTaxasAlugueis";
            this.txtTotalTaxasAlugueis.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalTaxasAlugueis.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalTaxasAlugueis.Properties.ReadOnly = true;
            this.txtTotalTaxasAlugueis.Size = new System.Drawing.Size(189, 20);
            this.txtTotalTaxasAlugueis.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalTaxasAlugueis.TabIndex = 61;
            // 
            // txtTotalProcedimentos
            // 
            this.txtTotalProcedimentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Servicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalProcedimentos.Location = new System.Drawing.Point(12, 834);
            this.txtTotalProcedimentos.Name = "txtTotalProcedimentos";
            this.txtTotalProcedimentos.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalProcedimentos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalProcedimentos.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalProcedimentos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalProcedimentos.Properties.ReadOnly = true;
            this.txtTotalProcedimentos.Size = new System.Drawing.Size(182, 20);
            this.txtTotalProcedimentos.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalProcedimentos.TabIndex = 60;
            // 
            // gluContratadoExecComplementar
            // 
            this.gluContratadoExecComplementar.Location = new System.Drawing.Point(526, 280);
            this.gluContratadoExecComplementar.Name = "gluContratadoExecComplementar";
            this.gluContratadoExecComplementar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gluContratadoExecComplementar.Properties.DataSource = this.TSW_Profissionais;
            this.gluContratadoExecComplementar.Properties.DisplayMember = "sNomeProfissionais";
            this.gluContratadoExecComplementar.Properties.NullText = "";
            this.gluContratadoExecComplementar.Properties.ValueMember = "sNomeProfissionais";
            this.gluContratadoExecComplementar.Properties.View = this.gridView4;
            this.gluContratadoExecComplementar.Size = new System.Drawing.Size(126, 20);
            this.gluContratadoExecComplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluContratadoExecComplementar.TabIndex = 59;
            this.gluContratadoExecComplementar.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluContratadoExecComplementar_Closed);
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsCustomization.AllowFilter = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Nome";
            this.gridColumn13.FieldName = "sNomeProfissionais";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 164;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Sigla Conselho";
            this.gridColumn14.FieldName = "sConselhoSigla";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 120;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "N° Conselho";
            this.gridColumn15.FieldName = "sNumeroConselho";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 120;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "UF";
            this.gridColumn16.FieldName = "sUFConselhoSigla";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            this.gridColumn16.Width = 70;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "CBOS";
            this.gridColumn17.FieldName = "sCodigoCBOS";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            this.gridColumn17.Width = 90;
            // 
            // gluNomeProfissionalSolicitante
            // 
            this.gluNomeProfissionalSolicitante.Location = new System.Drawing.Point(15, 246);
            this.gluNomeProfissionalSolicitante.Name = "gluNomeProfissionalSolicitante";
            this.gluNomeProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gluNomeProfissionalSolicitante.Properties.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissionalSolicitante.Properties.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissionalSolicitante.Properties.NullText = "";
            this.gluNomeProfissionalSolicitante.Properties.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissionalSolicitante.Properties.View = this.gridView3;
            this.gluNomeProfissionalSolicitante.Size = new System.Drawing.Size(1120, 20);
            this.gluNomeProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluNomeProfissionalSolicitante.TabIndex = 58;
            this.gluNomeProfissionalSolicitante.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissionalSolicitante_Closed);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Nome";
            this.gridColumn8.FieldName = "sNomeProfissionais";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 164;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Sigla Conselho";
            this.gridColumn9.FieldName = "sSiglaCodConselho";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 120;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "N° Conselho";
            this.gridColumn10.FieldName = "sNumeroConselho";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 120;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "UF";
            this.gridColumn11.FieldName = "sUFSigla";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "CBOS";
            this.gridColumn12.FieldName = "sCodigoCBOS";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 90;
            // 
            // cbTipoDocumentoContratadoSol
            // 
            this.cbTipoDocumentoContratadoSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sTipoDocumentoContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTipoDocumentoContratadoSol.Location = new System.Drawing.Point(15, 217);
            this.cbTipoDocumentoContratadoSol.Name = "cbTipoDocumentoContratadoSol";
            this.cbTipoDocumentoContratadoSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbTipoDocumentoContratadoSol.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ",
            "CPF"});
            this.cbTipoDocumentoContratadoSol.Size = new System.Drawing.Size(162, 20);
            this.cbTipoDocumentoContratadoSol.StyleController = this.lcPrincipalGuiaSPSADT;
            this.cbTipoDocumentoContratadoSol.TabIndex = 56;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.cbTipoDocumentoContratadoSol, conditionValidationRule3);
            this.cbTipoDocumentoContratadoSol.SelectedValueChanged += new System.EventHandler(this.cbTipoDocumentoContratadoExec_SelectedValueChanged);
            // 
            // TabDetailsSADT
            // 
            this.TabDetailsSADT.Location = new System.Drawing.Point(12, 518);
            this.TabDetailsSADT.Name = "TabDetailsSADT";
            this.TabDetailsSADT.SelectedTabPage = this.tabProcedimentos;
            this.TabDetailsSADT.Size = new System.Drawing.Size(1147, 296);
            this.TabDetailsSADT.TabIndex = 55;
            this.TabDetailsSADT.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProcedimentos,
            this.tabOutrasDespesas,
            this.tabObservacao});
            // 
            // tabProcedimentos
            // 
            this.tabProcedimentos.Controls.Add(this.layoutControl1);
            this.tabProcedimentos.Name = "tabProcedimentos";
            this.tabProcedimentos.Size = new System.Drawing.Size(1141, 268);
            this.tabProcedimentos.Text = "Procedimentos e Exames";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtbProcedimentos_Equipe);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1141, 268);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtbProcedimentos_Equipe
            // 
            this.xtbProcedimentos_Equipe.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtbProcedimentos_Equipe.Location = new System.Drawing.Point(12, 12);
            this.xtbProcedimentos_Equipe.MinimumSize = new System.Drawing.Size(0, 200);
            this.xtbProcedimentos_Equipe.Name = "xtbProcedimentos_Equipe";
            this.xtbProcedimentos_Equipe.SelectedTabPage = this.tabProc_e_Exames;
            this.xtbProcedimentos_Equipe.Size = new System.Drawing.Size(1100, 246);
            this.xtbProcedimentos_Equipe.TabIndex = 4;
            this.xtbProcedimentos_Equipe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProc_e_Exames,
            this.tabEquipeMedica});
            this.xtbProcedimentos_Equipe.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtbProcedimentos_Equipe_SelectedPageChanged);
            // 
            // tabProc_e_Exames
            // 
            this.tabProc_e_Exames.Controls.Add(this.lcAbasGrids);
            this.tabProc_e_Exames.Name = "tabProc_e_Exames";
            this.tabProc_e_Exames.Size = new System.Drawing.Size(1071, 240);
            this.tabProc_e_Exames.Text = "Procedimentos e Exames";
            // 
            // lcAbasGrids
            // 
            this.lcAbasGrids.Controls.Add(this.grvProcedimentos);
            this.lcAbasGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAbasGrids.Location = new System.Drawing.Point(0, 0);
            this.lcAbasGrids.Name = "lcAbasGrids";
            this.lcAbasGrids.Root = this.layoutControlGroup2;
            this.lcAbasGrids.Size = new System.Drawing.Size(1071, 240);
            this.lcAbasGrids.TabIndex = 0;
            this.lcAbasGrids.Text = "layoutControl2";
            // 
            // grvProcedimentos
            // 
            this.grvProcedimentos.Cursor = System.Windows.Forms.Cursors.Default;
            this.grvProcedimentos.DataSource = this.bsProcedimentosSPSADT;
            gridLevelNode1.RelationName = "Level1";
            this.grvProcedimentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grvProcedimentos.Location = new System.Drawing.Point(12, 12);
            this.grvProcedimentos.MainView = this.gridViewProcedimentos;
            this.grvProcedimentos.Name = "grvProcedimentos";
            this.grvProcedimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCodProcedimentoSPADT,
            this.repositoryItemComboBox1,
            this.gluProcedimentosSADT,
            this.spinQuantidadeProcedimento,
            this.lueTecnicaUtilizada,
            this.lueViaAcesso,
            this.txtReducao_Acrescimo,
            this.txtValorUnitario,
            this.txtValorTotal,
            this.dteDataProcedimento,
            this.tedInicioProcedimento,
            this.tedHoraFinalProcedimento,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemSpinEdit1});
            this.grvProcedimentos.Size = new System.Drawing.Size(1047, 216);
            this.grvProcedimentos.TabIndex = 4;
            this.grvProcedimentos.UseEmbeddedNavigator = true;
            this.grvProcedimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            // 
            // bsProcedimentosSPSADT
            // 
            this.bsProcedimentosSPSADT.DataSource = typeof(Dominio.Models.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00);
            this.bsProcedimentosSPSADT.CurrentChanged += new System.EventHandler(this.bsProcedimentosSPSADT_CurrentChanged);
            this.bsProcedimentosSPSADT.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsProcedimentosSPSADT_ListChanged);
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento,
            this.colsCodigoTabela,
            this.colsDescricaoProcedimento,
            this.colcQuantidade,
            this.colsCodigoViaAcesso,
            this.colsCodigoTecnicaUtilizada,
            this.colcPercentualRedAcresc,
            this.colcValorUnitario,
            this.colcValorTotal,
            this.coldDataProcedimento,
            this.coldHoraInicioProcedimento,
            this.coldHoraFinalProcedimento,
            this.colSequencialItem});
            this.gridViewProcedimentos.GridControl = this.grvProcedimentos;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSequencialItem, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewProcedimentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanged);
            this.gridViewProcedimentos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanging);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            this.gridViewProcedimentos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProcedimentos_ValidatingEditor);
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código";
            this.colsCodigoProcedimento.ColumnEdit = this.gluProcedimentosSADT;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 1;
            this.colsCodigoProcedimento.Width = 125;
            // 
            // gluProcedimentosSADT
            // 
            this.gluProcedimentosSADT.AutoHeight = false;
            this.gluProcedimentosSADT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gluProcedimentosSADT.DataSource = this.DM_Procedimentos;
            this.gluProcedimentosSADT.DisplayMember = "sCodigoProcedimento";
            this.gluProcedimentosSADT.Name = "gluProcedimentosSADT";
            this.gluProcedimentosSADT.NullText = "";
            this.gluProcedimentosSADT.PopupFormSize = new System.Drawing.Size(700, 0);
            this.gluProcedimentosSADT.ValueMember = "sCodigoProcedimento";
            this.gluProcedimentosSADT.View = this.repositoryItemGridLookUpEdit1View;
            this.gluProcedimentosSADT.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluProcedimentosSADT_Closed);
            this.gluProcedimentosSADT.Leave += new System.EventHandler(this.gluProcedimentosSADT_Leave);
            // 
            // DM_Procedimentos
            // 
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento1,
            this.colsCodigoTabela3,
            this.colsDescricaoProcedimento2,
            this.colsValor4});
            this.repositoryItemGridLookUpEdit1View.DetailHeight = 500;
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowPreview = true;
            // 
            // colsCodigoProcedimento1
            // 
            this.colsCodigoProcedimento1.Caption = "Código";
            this.colsCodigoProcedimento1.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento1.Name = "colsCodigoProcedimento1";
            this.colsCodigoProcedimento1.Visible = true;
            this.colsCodigoProcedimento1.VisibleIndex = 0;
            this.colsCodigoProcedimento1.Width = 70;
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            this.colsCodigoTabela3.Width = 50;
            // 
            // colsDescricaoProcedimento2
            // 
            this.colsDescricaoProcedimento2.Caption = "Descrição";
            this.colsDescricaoProcedimento2.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento2.Name = "colsDescricaoProcedimento2";
            this.colsDescricaoProcedimento2.Visible = true;
            this.colsDescricaoProcedimento2.VisibleIndex = 2;
            this.colsDescricaoProcedimento2.Width = 222;
            // 
            // colsValor4
            // 
            this.colsValor4.Caption = "Valor";
            this.colsValor4.FieldName = "nValor";
            this.colsValor4.Name = "colsValor4";
            this.colsValor4.Visible = true;
            this.colsValor4.VisibleIndex = 3;
            this.colsValor4.Width = 50;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela.OptionsColumn.AllowFocus = false;
            this.colsCodigoTabela.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 2;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimento.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 3;
            this.colsDescricaoProcedimento.Width = 200;
            // 
            // colcQuantidade
            // 
            this.colcQuantidade.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcQuantidade.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade.Caption = "Quantidade";
            this.colcQuantidade.ColumnEdit = this.spinQuantidadeProcedimento;
            this.colcQuantidade.FieldName = "cQuantidade";
            this.colcQuantidade.Name = "colcQuantidade";
            this.colcQuantidade.Visible = true;
            this.colcQuantidade.VisibleIndex = 4;
            // 
            // spinQuantidadeProcedimento
            // 
            this.spinQuantidadeProcedimento.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinQuantidadeProcedimento.AutoHeight = false;
            this.spinQuantidadeProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinQuantidadeProcedimento.Mask.EditMask = "\\d{1,3},\\d{0,4}";
            this.spinQuantidadeProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinQuantidadeProcedimento.MaxLength = 3;
            this.spinQuantidadeProcedimento.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinQuantidadeProcedimento.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinQuantidadeProcedimento.Name = "spinQuantidadeProcedimento";
            // 
            // colsCodigoViaAcesso
            // 
            this.colsCodigoViaAcesso.Caption = "Via Acesso";
            this.colsCodigoViaAcesso.ColumnEdit = this.lueViaAcesso;
            this.colsCodigoViaAcesso.FieldName = "sCodigoViaAcesso";
            this.colsCodigoViaAcesso.Name = "colsCodigoViaAcesso";
            this.colsCodigoViaAcesso.Visible = true;
            this.colsCodigoViaAcesso.VisibleIndex = 5;
            this.colsCodigoViaAcesso.Width = 160;
            // 
            // lueViaAcesso
            // 
            this.lueViaAcesso.AutoHeight = false;
            this.lueViaAcesso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueViaAcesso.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 110, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueViaAcesso.DataSource = this.DM_ViaAcesso;
            this.lueViaAcesso.DisplayMember = "Descricao";
            this.lueViaAcesso.Name = "lueViaAcesso";
            this.lueViaAcesso.NullText = "";
            this.lueViaAcesso.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.lueViaAcesso.ValueMember = "Codigo";
            // 
            // DM_ViaAcesso
            // 
            this.DM_ViaAcesso.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsCodigoTecnicaUtilizada
            // 
            this.colsCodigoTecnicaUtilizada.Caption = "Téc.Utilizada";
            this.colsCodigoTecnicaUtilizada.ColumnEdit = this.lueTecnicaUtilizada;
            this.colsCodigoTecnicaUtilizada.FieldName = "sCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Name = "colsCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Visible = true;
            this.colsCodigoTecnicaUtilizada.VisibleIndex = 7;
            this.colsCodigoTecnicaUtilizada.Width = 160;
            // 
            // lueTecnicaUtilizada
            // 
            this.lueTecnicaUtilizada.AutoHeight = false;
            this.lueTecnicaUtilizada.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueTecnicaUtilizada.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTecnicaUtilizada.DataSource = this.DM_TecnicaUtilizada;
            this.lueTecnicaUtilizada.DisplayMember = "Descricao";
            this.lueTecnicaUtilizada.Name = "lueTecnicaUtilizada";
            this.lueTecnicaUtilizada.NullText = "";
            this.lueTecnicaUtilizada.ValueMember = "Codigo";
            // 
            // DM_TecnicaUtilizada
            // 
            this.DM_TecnicaUtilizada.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colcPercentualRedAcresc
            // 
            this.colcPercentualRedAcresc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcPercentualRedAcresc.AppearanceHeader.Options.UseFont = true;
            this.colcPercentualRedAcresc.Caption = "Fator Red/Acrésc.";
            this.colcPercentualRedAcresc.ColumnEdit = this.txtReducao_Acrescimo;
            this.colcPercentualRedAcresc.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc.Name = "colcPercentualRedAcresc";
            this.colcPercentualRedAcresc.Visible = true;
            this.colcPercentualRedAcresc.VisibleIndex = 8;
            this.colcPercentualRedAcresc.Width = 110;
            // 
            // txtReducao_Acrescimo
            // 
            this.txtReducao_Acrescimo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtReducao_Acrescimo.AutoHeight = false;
            this.txtReducao_Acrescimo.Mask.EditMask = "\\d{1,3},\\d{0,2}";
            this.txtReducao_Acrescimo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReducao_Acrescimo.Name = "txtReducao_Acrescimo";
            // 
            // colcValorUnitario
            // 
            this.colcValorUnitario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorUnitario.AppearanceHeader.Options.UseFont = true;
            this.colcValorUnitario.Caption = "Valor Unitário";
            this.colcValorUnitario.ColumnEdit = this.txtValorUnitario;
            this.colcValorUnitario.FieldName = "cValorUnitario";
            this.colcValorUnitario.Name = "colcValorUnitario";
            this.colcValorUnitario.Visible = true;
            this.colcValorUnitario.VisibleIndex = 9;
            this.colcValorUnitario.Width = 120;
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtValorUnitario.AutoHeight = false;
            this.txtValorUnitario.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtValorUnitario.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorUnitario.Name = "txtValorUnitario";
            // 
            // colcValorTotal
            // 
            this.colcValorTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorTotal.AppearanceHeader.Options.UseFont = true;
            this.colcValorTotal.Caption = "Valor Total";
            this.colcValorTotal.ColumnEdit = this.txtValorTotal;
            this.colcValorTotal.FieldName = "cValorTotal";
            this.colcValorTotal.Name = "colcValorTotal";
            this.colcValorTotal.Visible = true;
            this.colcValorTotal.VisibleIndex = 10;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtValorTotal.AutoHeight = false;
            this.txtValorTotal.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtValorTotal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTotal.Name = "txtValorTotal";
            // 
            // coldDataProcedimento
            // 
            this.coldDataProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataProcedimento.AppearanceHeader.Options.UseFont = true;
            this.coldDataProcedimento.Caption = "Data";
            this.coldDataProcedimento.ColumnEdit = this.dteDataProcedimento;
            this.coldDataProcedimento.FieldName = "dDataProcedimentoNull";
            this.coldDataProcedimento.Name = "coldDataProcedimento";
            this.coldDataProcedimento.Visible = true;
            this.coldDataProcedimento.VisibleIndex = 6;
            this.coldDataProcedimento.Width = 140;
            // 
            // dteDataProcedimento
            // 
            this.dteDataProcedimento.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteDataProcedimento.AutoHeight = false;
        }
    }
}
