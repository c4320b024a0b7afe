namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSPSADTForm_TISS_2_02_03 : MasterFormManterEntity
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.txtNumGuiaPrestador);
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.txtRegistroANS_CNPJ);
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.lueIndicacaoAcidente);
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.gluTipoDoenca);
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.lueTempoDoenca);
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.txtNomePlano);
            this.lcPrincipalGuiaSPSADT.Controls.Add(this.txtIndicacaoClinica);
            this.lcPrincipalGuiaSPSADT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcPrincipalGuiaSPSADT.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.lcPrincipalGuiaSPSADT.Location = new System.Drawing.Point(0, 24);
            this.lcPrincipalGuiaSPSADT.Name = "lcPrincipalGuiaSPSADT";
            this.lcPrincipalGuiaSPSADT.Root = this.lcgPrincipal;
            this.lcPrincipalGuiaSPSADT.Size = new System.Drawing.Size(1167, 709);
            this.lcPrincipalGuiaSPSADT.TabIndex = 0;
            this.lcPrincipalGuiaSPSADT.Text = "layoutControl1";
            // 
            // txtTotalGeralGuia
            // 
            this.txtTotalGeralGuia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Geral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalGeralGuia.Location = new System.Drawing.Point(855, 477);
            this.txtTotalGeralGuia.Name = "txtTotalGeralGuia";
            this.txtTotalGeralGuia.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalGeralGuia.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalGeralGuia.Properties.ReadOnly = true;
            this.txtTotalGeralGuia.Size = new System.Drawing.Size(283, 20);
            this.txtTotalGeralGuia.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalGeralGuia.TabIndex = 67;
            // 
            // bsGuiaSPSADT
            // 
            this.bsGuiaSPSADT.DataSource = typeof(Dominio.Models.GUIA_GSD_GuiaSADT);
            // 
            // txtTotalOrtesesProteses
            // 
            this.txtTotalOrtesesProteses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_OrtesesProteses", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalOrtesesProteses.Location = new System.Drawing.Point(562, 477);
            this.txtTotalOrtesesProteses.Name = "txtTotalOrtesesProteses";
            this.txtTotalOrtesesProteses.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalOrtesesProteses.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalOrtesesProteses.Properties.ReadOnly = true;
            this.txtTotalOrtesesProteses.Size = new System.Drawing.Size(289, 20);
            this.txtTotalOrtesesProteses.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalOrtesesProteses.TabIndex = 66;
            // 
            // txtTotalGasesMedicinais
            // 
            this.txtTotalGasesMedicinais.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Gases", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalGasesMedicinais.Location = new System.Drawing.Point(282, 477);
            this.txtTotalGasesMedicinais.Name = "txtTotalGasesMedicinais";
            this.txtTotalGasesMedicinais.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalGasesMedicinais.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalGasesMedicinais.Properties.ReadOnly = true;
            this.txtTotalGasesMedicinais.Size = new System.Drawing.Size(276, 20);
            this.txtTotalGasesMedicinais.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalGasesMedicinais.TabIndex = 65;
            // 
            // txtTotalDiarias
            // 
            this.txtTotalDiarias.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Diarias", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalDiarias.Location = new System.Drawing.Point(12, 477);
            this.txtTotalDiarias.Name = "txtTotalDiarias";
            this.txtTotalDiarias.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalDiarias.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalDiarias.Properties.ReadOnly = true;
            this.txtTotalDiarias.Size = new System.Drawing.Size(266, 20);
            this.txtTotalDiarias.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalDiarias.TabIndex = 64;
            // 
            // txtTotalMedicamentos
            // 
            this.txtTotalMedicamentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Medicamentos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalMedicamentos.Location = new System.Drawing.Point(856, 437);
            this.txtTotalMedicamentos.Name = "txtTotalMedicamentos";
            this.txtTotalMedicamentos.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalMedicamentos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalMedicamentos.Properties.ReadOnly = true;
            this.txtTotalMedicamentos.Size = new System.Drawing.Size(282, 20);
            this.txtTotalMedicamentos.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalMedicamentos.TabIndex = 63;
            // 
            // txtTotalMateriais
            // 
            this.txtTotalMateriais.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Materiais", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalMateriais.Location = new System.Drawing.Point(563, 437);
            this.txtTotalMateriais.Name = "txtTotalMateriais";
            this.txtTotalMateriais.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalMateriais.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalMateriais.Properties.ReadOnly = true;
            this.txtTotalMateriais.Size = new System.Drawing.Size(289, 20);
            this.txtTotalMateriais.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalMateriais.TabIndex = 62;
            // 
            // txtTotalTaxasAlugueis
            // 
            this.txtTotalTaxasAlugueis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Taxas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalTaxasAlugueis.Location = new System.Drawing.Point(283, 437);
            this.txtTotalTaxasAlugueis.Name = "txtTotalTaxasAlugueis";
            this.txtTotalTaxasAlugueis.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalTaxasAlugueis.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalTaxasAlugueis.Properties.ReadOnly = true;
            this.txtTotalTaxasAlugueis.Size = new System.Drawing.Size(276, 20);
            this.txtTotalTaxasAlugueis.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalTaxasAlugueis.TabIndex = 61;
            // 
            // txtTotalProcedimentos
            // 
            this.txtTotalProcedimentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "cValorTotal_Servicos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTotalProcedimentos.Location = new System.Drawing.Point(12, 437);
            this.txtTotalProcedimentos.Name = "txtTotalProcedimentos";
            this.txtTotalProcedimentos.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtTotalProcedimentos.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalProcedimentos.Properties.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtTotalProcedimentos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTotalProcedimentos.Properties.ReadOnly = true;
            this.txtTotalProcedimentos.Size = new System.Drawing.Size(267, 20);
            this.txtTotalProcedimentos.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTotalProcedimentos.TabIndex = 60;
            // 
            // gluContratadoExecComplementar
            // 
            this.gluContratadoExecComplementar.Location = new System.Drawing.Point(526, 280);
            this.gluContratadoExecComplementar.Name = "gluContratadoExecComplementar";
            this.gluContratadoExecComplementar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.gridColumn9.FieldName = "sConselhoSigla";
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
            this.gridColumn11.FieldName = "sUFConselhoSigla";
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
            // txtUFProfSolic
            // 
            this.txtUFProfSolic.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sUFSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUFProfSolic.Location = new System.Drawing.Point(660, -163);
            this.txtUFProfSolic.Name = "txtUFProfSolic";
            this.txtUFProfSolic.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.txtUFProfSolic.Properties.Appearance.Options.UseBackColor = true;
            this.txtUFProfSolic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUFProfSolic.Properties.Items.AddRange(new object[] {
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
            this.txtUFProfSolic.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtUFProfSolic.Size = new System.Drawing.Size(159, 20);
            this.txtUFProfSolic.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtUFProfSolic.TabIndex = 57;
            this.txtUFProfSolic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // cbTipoDocumentoContratadoExec
            // 
            this.cbTipoDocumentoContratadoExec.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sTipoDocumentoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTipoDocumentoContratadoExec.Location = new System.Drawing.Point(15, -285);
            this.cbTipoDocumentoContratadoExec.Name = "cbTipoDocumentoContratadoExec";
            this.cbTipoDocumentoContratadoExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumentoContratadoExec.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ",
            "CPF",
            "Conselho"});
            this.cbTipoDocumentoContratadoExec.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoDocumentoContratadoExec.Size = new System.Drawing.Size(162, 20);
            this.cbTipoDocumentoContratadoExec.StyleController = this.lcPrincipalGuiaSPSADT;
            this.cbTipoDocumentoContratadoExec.TabIndex = 56;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.cbTipoDocumentoContratadoExec, conditionValidationRule6);
            this.cbTipoDocumentoContratadoExec.SelectedValueChanged += new System.EventHandler(this.cbTipoDocumentoContratadoExec_SelectedValueChanged_1);
            this.cbTipoDocumentoContratadoExec.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cbTipoDocumentoContratadoExec_Closed);
            // 
            // TabDetailsSADT
            // 
            this.TabDetailsSADT.Location = new System.Drawing.Point(12, 101);
            this.TabDetailsSADT.Name = "TabDetailsSADT";
            this.TabDetailsSADT.SelectedTabPage = this.tabProcedimentos;
            this.TabDetailsSADT.Size = new System.Drawing.Size(1126, 316);
            this.TabDetailsSADT.TabIndex = 55;
            this.TabDetailsSADT.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProcedimentos,
            this.tabOrtesesProteses,
            this.tabOutrasDespesas,
            this.tabObservacao});
            // 
            // tabProcedimentos
            // 
            this.tabProcedimentos.Controls.Add(this.layoutControl1);
            this.tabProcedimentos.Name = "tabProcedimentos";
            this.tabProcedimentos.Size = new System.Drawing.Size(1120, 288);
            this.tabProcedimentos.Text = "Procedimentos e Exames";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtbProcedimentos_Equipe);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.MinimumSize = new System.Drawing.Size(0, 250);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1120, 288);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtbProcedimentos_Equipe
            // 
            this.xtbProcedimentos_Equipe.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtbProcedimentos_Equipe.Location = new System.Drawing.Point(12, 12);
            this.xtbProcedimentos_Equipe.MinimumSize = new System.Drawing.Size(0, 250);
            this.xtbProcedimentos_Equipe.Name = "xtbProcedimentos_Equipe";
            this.xtbProcedimentos_Equipe.SelectedTabPage = this.tabProc_e_Exames;
            this.xtbProcedimentos_Equipe.Size = new System.Drawing.Size(1096, 264);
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
            this.tabProc_e_Exames.Size = new System.Drawing.Size(1067, 258);
            this.tabProc_e_Exames.Text = "Procedimentos e Exames";
            // 
            // lcAbasGrids
            // 
            this.lcAbasGrids.Controls.Add(this.grvProcedimentos);
            this.lcAbasGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcAbasGrids.Location = new System.Drawing.Point(0, 0);
            this.lcAbasGrids.Name = "lcAbasGrids";
            this.lcAbasGrids.Root = this.layoutControlGroup2;
            this.lcAbasGrids.Size = new System.Drawing.Size(1067, 258);
            this.lcAbasGrids.TabIndex = 0;
            this.lcAbasGrids.Text = "layoutControl2";
            // 
            // grvProcedimentos
            // 
            this.grvProcedimentos.DataSource = this.bsProcedimentosSPSADT;
            this.grvProcedimentos.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grvProcedimentos_EmbeddedNavigator_ButtonClick);
            gridLevelNode1.RelationName = "Level1";
            this.grvProcedimentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grvProcedimentos.Location = new System.Drawing.Point(12, 12);
            this.grvProcedimentos.MainView = this.gridViewProcedimentos;
            this.grvProcedimentos.MinimumSize = new System.Drawing.Size(0, 250);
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
            this.repositoryItemTextEdit2});
            this.grvProcedimentos.Size = new System.Drawing.Size(1026, 250);
            this.grvProcedimentos.TabIndex = 4;
            this.grvProcedimentos.UseEmbeddedNavigator = true;
            this.grvProcedimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            // 
            // bsProcedimentosSPSADT
            // 
            this.bsProcedimentosSPSADT.DataSource = typeof(Dominio.Models.GUIA_GSPC_GuiaSADT_Procedimentos);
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
            this.coldHoraFinalProcedimento});
            this.gridViewProcedimentos.GridControl = this.grvProcedimentos;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoProcedimento, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewProcedimentos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewProcedimentos_ShowingEditor);
            this.gridViewProcedimentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanged);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código";
            this.colsCodigoProcedimento.ColumnEdit = this.gluProcedimentosSADT;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 125;
            // 
            // gluProcedimentosSADT
            // 
            this.gluProcedimentosSADT.AutoHeight = false;
            this.gluProcedimentosSADT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cód.";
            this.gridColumn1.FieldName = "sCodigoProcedimento";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tabela";
            this.gridColumn2.FieldName = "sCodigoTabela";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 40;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição Procedimento";
            this.gridColumn3.FieldName = "sDescricaoProcedimento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela.Caption = "Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela.OptionsColumn.AllowFocus = false;
            this.colsCodigoTabela.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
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
            this.colsDescricaoProcedimento.VisibleIndex = 2;
            this.colsDescricaoProcedimento.Width = 220;
            // 
            // colcQuantidade
            // 
            this.colcQuantidade.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.colcQuantidade.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade.Caption = "Quantidade";
            this.colcQuantidade.ColumnEdit = this.spinQuantidadeProcedimento;
            this.colcQuantidade.FieldName = "cQuantidade";
            this.colcQuantidade.Name = "colcQuantidade";
            this.colcQuantidade.Visible = true;
            this.colcQuantidade.VisibleIndex = 3;
            // 
            // spinQuantidadeProcedimento
            // 
            this.spinQuantidadeProcedimento.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinQuantidadeProcedimento.AutoHeight = false;
            this.spinQuantidadeProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinQuantidadeProcedimento.Mask.EditMask = "\\d{0,3}";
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
            this.colsCodigoViaAcesso.VisibleIndex = 4;
            this.colsCodigoViaAcesso.Width = 160;
            // 
            // lueViaAcesso
            // 
            this.lueViaAcesso.AutoHeight = false;
            this.lueViaAcesso.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueViaAcesso.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoViaAcesso", "Cód.", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoViaAcesso", "Descrição", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueViaAcesso.DataSource = this.DM_ViaAcesso;
            this.lueViaAcesso.DisplayMember = "sDescricaoViaAcesso";
            this.lueViaAcesso.Name = "lueViaAcesso";
            this.lueViaAcesso.NullText = "";
            this.lueViaAcesso.ValueMember = "sCodigoViaAcesso";
            // 
            // DM_ViaAcesso
            // 
            this.DM_ViaAcesso.DataSource = typeof(Dominio.Models.DM_VIA_ViaAcesso);
            // 
            // colsCodigoTecnicaUtilizada
            // 
            this.colsCodigoTecnicaUtilizada.Caption = "Téc.Utilizada";
            this.colsCodigoTecnicaUtilizada.ColumnEdit = this.lueTecnicaUtilizada;
            this.colsCodigoTecnicaUtilizada.FieldName = "sCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Name = "colsCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Visible = true;
            this.colsCodigoTecnicaUtilizada.VisibleIndex = 6;
            this.colsCodigoTecnicaUtilizada.Width = 160;
            // 
            // lueTecnicaUtilizada
            // 
            this.lueTecnicaUtilizada.AutoHeight = false;
            this.lueTecnicaUtilizada.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTecnicaUtilizada.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTecnicaUtilizada", "Cód.", 146, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTecnicaUtilizada", "Descrição", 146, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTecnicaUtilizada.DataSource = this.DM_TecnicasUtilizadas;
            this.lueTecnicaUtilizada.DisplayMember = "sDescricaoTecnicaUtilizada";
            this.lueTecnicaUtilizada.Name = "lueTecnicaUtilizada";
            this.lueTecnicaUtilizada.NullText = "";
            this.lueTecnicaUtilizada.ValueMember = "sCodigoTecnicaUtilizada";
            // 
            // DM_TecnicasUtilizadas
            // 
            this.DM_TecnicasUtilizadas.DataSource = typeof(Dominio.Models.DM_TCU_TecnicasUtilizadas);
            // 
            // colcPercentualRedAcresc
            // 
            this.colcPercentualRedAcresc.Caption = "% Red/Acréscimo";
            this.colcPercentualRedAcresc.ColumnEdit = this.txtReducao_Acrescimo;
            this.colcPercentualRedAcresc.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc.Name = "colcPercentualRedAcresc";
            this.colcPercentualRedAcresc.Visible = true;
            this.colcPercentualRedAcresc.VisibleIndex = 7;
            this.colcPercentualRedAcresc.Width = 95;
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
            this.colcValorUnitario.Caption = "Valor Unitário";
            this.colcValorUnitario.ColumnEdit = this.txtValorUnitario;
            this.colcValorUnitario.FieldName = "cValorUnitario";
            this.colcValorUnitario.Name = "colcValorUnitario";
            this.colcValorUnitario.Visible = true;
            this.colcValorUnitario.VisibleIndex = 8;
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtValorUnitario.AutoHeight = false;
            this.txtValorUnitario.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtValorUnitario.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorUnitario.MaxLength = 10;
            this.txtValorUnitario.Name = "txtValorUnitario";
            // 
            // colcValorTotal
            // 
            this.colcValorTotal.Caption = "Valor Total";
            this.colcValorTotal.ColumnEdit = this.txtValorTotal;
            this.colcValorTotal.FieldName = "cValorTotal";
            this.colcValorTotal.Name = "colcValorTotal";
            this.colcValorTotal.Visible = true;
            this.colcValorTotal.VisibleIndex = 9;
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtValorTotal.AutoHeight = false;
            this.txtValorTotal.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtValorTotal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTotal.MaxLength = 10;
            this.txtValorTotal.Name = "txtValorTotal";
            // 
            // coldDataProcedimento
            // 
            this.coldDataProcedimento.AppearanceHeader.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.coldDataProcedimento.AppearanceHeader.Options.UseFont = true;
            this.coldDataProcedimento.Caption = "Data";
            this.coldDataProcedimento.ColumnEdit = this.dteDataProcedimento;
            this.coldDataProcedimento.FieldName = "dDataProcedimentoNull";
            this.coldDataProcedimento.Name = "coldDataProcedimento";
            this.coldDataProcedimento.Visible = true;
            this.coldDataProcedimento.VisibleIndex = 5;
            this.coldDataProcedimento.Width = 140;
            // 
            // dteDataProcedimento
            // 
            this.dteDataProcedimento.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteDataProcedimento.AutoHeight = false;
            this.dteDataProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataProcedimento.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataProcedimento.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataProcedimento.MinValue = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataProcedimento.Name = "dteDataProcedimento";
            // 
            // coldHoraInicioProcedimento
            // 
            this.coldHoraInicioProcedimento.Caption = "Hora Inicial";
            this.coldHoraInicioProcedimento.ColumnEdit = this.tedInicioProcedimento;
            this.coldHoraInicioProcedimento.FieldName = "dHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Name = "coldHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Visible = true;
            this.coldHoraInicioProcedimento.VisibleIndex = 10;
            // 
            // tedInicioProcedimento
            // 
            this.tedInicioProcedimento.AutoHeight = false;
            this.tedInicioProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedInicioProcedimento.Mask.EditMask = "HH:mm";
            this.tedInicioProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.tedInicioProcedimento.Name = "tedInicioProcedimento";
            // 
            // coldHoraFinalProcedimento
            // 
            this.coldHoraFinalProcedimento.Caption = "Hora Final";
            this.coldHoraFinalProcedimento.ColumnEdit = this.tedHoraFinalProcedimento;
            this.coldHoraFinalProcedimento.FieldName = "dHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Name = "coldHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Visible = true;
            this.coldHoraFinalProcedimento.VisibleIndex = 11;
            // 
            // tedHoraFinalProcedimento
            // 
            this.tedHoraFinalProcedimento.AutoHeight = false;
            this.tedHoraFinalProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedHoraFinalProcedimento.Mask.EditMask = "HH:mm";
            this.tedHoraFinalProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.tedHoraFinalProcedimento.Name = "tedHoraFinalProcedimento";
            // 
            // lueCodProcedimentoSPADT
            // 
            this.lueCodProcedimentoSPADT.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.lueCodProcedimentoSPADT.Appearance.Options.UseBackColor = true;
            this.lueCodProcedimentoSPADT.AutoHeight = false;
            this.lueCodProcedimentoSPADT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodProcedimentoSPADT.DataSource = this.bsProcedimentosSPSADT;
            this.lueCodProcedimentoSPADT.DisplayMember = "sCodigoProcedimento";
            this.lueCodProcedimentoSPADT.Name = "lueCodProcedimentoSPADT";
            this.lueCodProcedimentoSPADT.ValueMember = "sCodigoProcedimento";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciProcedimentos});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1050, 274);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciProcedimentos
            // 
            this.lciProcedimentos.Control = this.grvProcedimentos;
            this.lciProcedimentos.CustomizationFormText = "lciProcedimentos";
            this.lciProcedimentos.Location = new System.Drawing.Point(0, 0);
            this.lciProcedimentos.MinSize = new System.Drawing.Size(24, 254);
            this.lciProcedimentos.Name = "lciProcedimentos";
            this.lciProcedimentos.Size = new System.Drawing.Size(1030, 254);
            this.lciProcedimentos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProcedimentos.Text = "lciProcedimentos";
            this.lciProcedimentos.TextSize = new System.Drawing.Size(0, 0);
            this.lciProcedimentos.TextToControlDistance = 0;
            this.lciProcedimentos.TextVisible = false;
            // 
            // tabEquipeMedica
            // 
            this.tabEquipeMedica.Controls.Add(this.lcEquipe);
            this.tabEquipeMedica.Name = "tabEquipeMedica";
            this.tabEquipeMedica.Size = new System.Drawing.Size(1067, 258);
            this.tabEquipeMedica.Text = "Equipe Médica";
            // 
            // lcEquipe
            // 
            this.lcEquipe.Controls.Add(this.grvProcedimentoEquipe);
            this.lcEquipe.Controls.Add(this.txtDescricaoProcedimentoAbaEquipe);
            this.lcEquipe.Controls.Add(this.txtTabelaProcedimentoAbaEquipe);
            this.lcEquipe.Controls.Add(this.txtCodProcedimentoAbaEquipe);
            this.lcEquipe.Controls.Add(this.dtnProcedimentos_Equipe);
            this.lcEquipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcEquipe.Location = new System.Drawing.Point(0, 0);
            this.lcEquipe.Name = "lcEquipe";
            this.lcEquipe.Root = this.layoutControlGroup6;
            this.lcEquipe.Size = new System.Drawing.Size(1067, 258);
            this.lcEquipe.TabIndex = 0;
            this.lcEquipe.Text = "layoutControl6";
            // 
            // grvProcedimentoEquipe
            // 
            this.grvProcedimentoEquipe.DataSource = this.bsProcedimento_Equipe;
            this.grvProcedimentoEquipe.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick_1);
            this.grvProcedimentoEquipe.Location = new System.Drawing.Point(12, 51);
            this.grvProcedimentoEquipe.MainView = this.gridViewProcedimentosEquipe;
            this.grvProcedimentoEquipe.Name = "grvProcedimentoEquipe";
            this.grvProcedimentoEquipe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbTipoDocumentoProcedimentoEquipe,
            this.txtNumDocumentoProcedimentoEquipe,
            this.gluNomeProfissionalProcedimentoEquipe,
            this.gluSiglaConselhoProfissionalAbaEquipe,
            this.txtNumConselhoAbaProcedimentoEquipe,
            this.repositoryItemComboBox2,
            this.cbConselhoUFAbaProcedimentosEquipe,
            this.grvCodCbosAbaProcedimentosEquipe,
            this.lueGrauPartAbaProcedimentosEquipe,
            this.bteNomeProfissionalAbaEquipe});
        }

        #endregion
    }
}
