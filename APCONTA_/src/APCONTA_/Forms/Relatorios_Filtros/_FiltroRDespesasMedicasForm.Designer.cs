namespace APCONTA_.Forms.Relatorios_Filtros
{
    partial class _FiltroRDespesasMedicasForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkGuiasODONTOLOGIA = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTipoProfissional = new System.Windows.Forms.ComboBox();
            this.sUFConselhoSiglaExec = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_UF = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGuiasRESUMOINTERNACAO = new DevExpress.XtraEditors.CheckEdit();
            this.chkDespesasSemProf = new DevExpress.XtraEditors.CheckEdit();
            this.chkOPM = new DevExpress.XtraEditors.CheckEdit();
            this.chkOutrasDespesas = new DevExpress.XtraEditors.CheckEdit();
            this.chkProcedimentos = new DevExpress.XtraEditors.CheckEdit();
            this.ConselhoExecLookUp = new DevExpress.XtraEditors.GridLookUpEdit();
            this.DM_CONSELHO_PROFISSIONAL = new System.Windows.Forms.BindingSource(this.components);
            this.sSiglaConselhoExecGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdNumeroLote = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsLote = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coliNumeroLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldDataGeracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsTipoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsNumeroprotocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldDataEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsTipoEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsSituacaoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.sNumeroConselhoExec = new DevExpress.XtraEditors.TextEdit();
            this.chkPesquisarPorProfissional = new DevExpress.XtraEditors.CheckEdit();
            this.chkGuiasCONSULTA = new DevExpress.XtraEditors.CheckEdit();
            this.chkGuiasSADT = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.chkSituacaoPendente = new DevExpress.XtraEditors.CheckEdit();
            this.chkSituacaoEnviado = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.chkSituacaoAberto = new DevExpress.XtraEditors.CheckEdit();
            this.dtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.chkGuiasHONORARIOINDIVIDUAL = new DevExpress.XtraEditors.CheckEdit();
            this.chkPesquizarPorLote = new DevExpress.XtraEditors.CheckEdit();
            this.chkFiltrarPorSituacaoLote = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.sNomeProfissionalExecGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsProfissional = new System.Windows.Forms.BindingSource(this.components);
            this.Grid_prof_exec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasODONTOLOGIA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFConselhoSiglaExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasRESUMOINTERNACAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDespesasSemProf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOPM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutrasDespesas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcedimentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConselhoExecLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSiglaConselhoExecGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNumeroLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroConselhoExec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPorProfissional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasCONSULTA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasSADT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoPendente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoEnviado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoAberto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasHONORARIOINDIVIDUAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquizarPorLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiltrarPorSituacaoLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfissional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof_exec)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.chkGuiasODONTOLOGIA);
            this.layoutControl1.Controls.Add(this.cmbTipoProfissional);
            this.layoutControl1.Controls.Add(this.sUFConselhoSiglaExec);
            this.layoutControl1.Controls.Add(this.chkGuiasRESUMOINTERNACAO);
            this.layoutControl1.Controls.Add(this.chkDespesasSemProf);
            this.layoutControl1.Controls.Add(this.chkOPM);
            this.layoutControl1.Controls.Add(this.chkOutrasDespesas);
            this.layoutControl1.Controls.Add(this.chkProcedimentos);
            this.layoutControl1.Controls.Add(this.ConselhoExecLookUp);
            this.layoutControl1.Controls.Add(this.grdNumeroLote);
            this.layoutControl1.Controls.Add(this.btnPesquisar);
            this.layoutControl1.Controls.Add(this.sNumeroConselhoExec);
            this.layoutControl1.Controls.Add(this.chkPesquisarPorProfissional);
            this.layoutControl1.Controls.Add(this.chkGuiasCONSULTA);
            this.layoutControl1.Controls.Add(this.chkGuiasSADT);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.chkSituacaoPendente);
            this.layoutControl1.Controls.Add(this.chkSituacaoEnviado);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.dtDataFinal);
            this.layoutControl1.Controls.Add(this.chkSituacaoAberto);
            this.layoutControl1.Controls.Add(this.dtDataInicial);
            this.layoutControl1.Controls.Add(this.chkGuiasHONORARIOINDIVIDUAL);
            this.layoutControl1.Controls.Add(this.chkPesquizarPorLote);
            this.layoutControl1.Controls.Add(this.chkFiltrarPorSituacaoLote);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(417, 458);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkGuiasODONTOLOGIA
            // 
            this.chkGuiasODONTOLOGIA.EditValue = true;
            this.chkGuiasODONTOLOGIA.Location = new System.Drawing.Point(9, 397);
            this.chkGuiasODONTOLOGIA.Name = "chkGuiasODONTOLOGIA";
            this.chkGuiasODONTOLOGIA.Properties.Caption = "Guia de Odontologia";
            this.chkGuiasODONTOLOGIA.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkGuiasODONTOLOGIA.Size = new System.Drawing.Size(194, 22);
            this.chkGuiasODONTOLOGIA.StyleController = this.layoutControl1;
            this.chkGuiasODONTOLOGIA.TabIndex = 89;
            // 
            // cmbTipoProfissional
            // 
            this.cmbTipoProfissional.Enabled = false;
            this.cmbTipoProfissional.FormattingEnabled = true;
            this.cmbTipoProfissional.Location = new System.Drawing.Point(274, 165);
            this.cmbTipoProfissional.Name = "cmbTipoProfissional";
            this.cmbTipoProfissional.Size = new System.Drawing.Size(134, 21);
            this.cmbTipoProfissional.TabIndex = 88;
            this.cmbTipoProfissional.SelectedIndexChanged += new System.EventHandler(this.cmbTipoProfissional_SelectedIndexChanged);
            // 
            // sUFConselhoSiglaExec
            // 
            this.sUFConselhoSiglaExec.EditValue = "";
            this.sUFConselhoSiglaExec.Enabled = false;
            this.sUFConselhoSiglaExec.Location = new System.Drawing.Point(319, 133);
            this.sUFConselhoSiglaExec.Name = "sUFConselhoSiglaExec";
            this.sUFConselhoSiglaExec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sUFConselhoSiglaExec.Properties.DataSource = this.DM_UF;
            this.sUFConselhoSiglaExec.Properties.DisplayMember = "Termo";
            this.sUFConselhoSiglaExec.Properties.ValueMember = "Codigo";
            this.sUFConselhoSiglaExec.Properties.View = this.gridView1;
            this.sUFConselhoSiglaExec.Size = new System.Drawing.Size(89, 20);
            this.sUFConselhoSiglaExec.StyleController = this.layoutControl1;
            this.sUFConselhoSiglaExec.TabIndex = 87;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this._validationProvider.SetValidationRule(this.sUFConselhoSiglaExec, conditionValidationRule1);
            // 
            // DM_UF
            // 
            this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "UF";
            this.gridColumn2.FieldName = "Termo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "Descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // chkGuiasRESUMOINTERNACAO
            // 
            this.chkGuiasRESUMOINTERNACAO.EditValue = true;
            this.chkGuiasRESUMOINTERNACAO.Location = new System.Drawing.Point(9, 371);
            this.chkGuiasRESUMOINTERNACAO.Name = "chkGuiasRESUMOINTERNACAO";
            this.chkGuiasRESUMOINTERNACAO.Properties.Caption = "Guia de Resumo de Internação";
            this.chkGuiasRESUMOINTERNACAO.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkGuiasRESUMOINTERNACAO.Size = new System.Drawing.Size(194, 22);
            this.chkGuiasRESUMOINTERNACAO.StyleController = this.layoutControl1;
            this.chkGuiasRESUMOINTERNACAO.TabIndex = 86;
            // 
            // chkDespesasSemProf
            // 
            this.chkDespesasSemProf.Enabled = false;
            this.chkDespesasSemProf.Location = new System.Drawing.Point(213, 238);
            this.chkDespesasSemProf.Name = "chkDespesasSemProf";
            this.chkDespesasSemProf.Properties.Caption = "Despesas sem Profissionais";
            this.chkDespesasSemProf.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkDespesasSemProf.Size = new System.Drawing.Size(194, 22);
            this.chkDespesasSemProf.StyleController = this.layoutControl1;
            this.chkDespesasSemProf.TabIndex = 85;
            this.chkDespesasSemProf.CheckedChanged += new System.EventHandler(this.chkDespesasSemProf_CheckedChanged);
            // 
            // chkOPM
            // 
            this.chkOPM.EditValue = true;
            this.chkOPM.Location = new System.Drawing.Point(9, 193);
            this.chkOPM.Name = "chkOPM";
            this.chkOPM.Properties.Caption = "OPM";
            this.chkOPM.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkOPM.Size = new System.Drawing.Size(194, 22);
            this.chkOPM.StyleController = this.layoutControl1;
            this.chkOPM.TabIndex = 84;
            this.chkOPM.Visible = false;
            // 
            // chkOutrasDespesas
            // 
            this.chkOutrasDespesas.EditValue = true;
            this.chkOutrasDespesas.Location = new System.Drawing.Point(9, 163);
            this.chkOutrasDespesas.Name = "chkOutrasDespesas";
            this.chkOutrasDespesas.Properties.Caption = "Outras Despesas";
            this.chkOutrasDespesas.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkOutrasDespesas.Size = new System.Drawing.Size(194, 22);
            this.chkOutrasDespesas.StyleController = this.layoutControl1;
            this.chkOutrasDespesas.TabIndex = 83;
            // 
            // chkProcedimentos
            // 
            this.chkProcedimentos.EditValue = true;
            this.chkProcedimentos.Location = new System.Drawing.Point(9, 133);
            this.chkProcedimentos.Name = "chkProcedimentos";
            this.chkProcedimentos.Properties.Caption = "Procedimentos";
            this.chkProcedimentos.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkProcedimentos.Size = new System.Drawing.Size(194, 22);
            this.chkProcedimentos.StyleController = this.layoutControl1;
            this.chkProcedimentos.TabIndex = 82;
            // 
            // ConselhoExecLookUp
            // 
            this.ConselhoExecLookUp.Enabled = false;
            this.ConselhoExecLookUp.Location = new System.Drawing.Point(274, 190);
            this.ConselhoExecLookUp.Name = "ConselhoExecLookUp";
            this.ConselhoExecLookUp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ConselhoExecLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ConselhoExecLookUp.Properties.DataSource = this.DM_CONSELHO_PROFISSIONAL;
            this.ConselhoExecLookUp.Properties.DisplayMember = "Termo";
            this.ConselhoExecLookUp.Properties.ImmediatePopup = true;
            this.ConselhoExecLookUp.Properties.NullText = "";
            this.ConselhoExecLookUp.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.ConselhoExecLookUp.Properties.ValueMember = "Codigo";
            this.ConselhoExecLookUp.Properties.View = this.sSiglaConselhoExecGridLookUpEdit1View;
            this.ConselhoExecLookUp.Size = new System.Drawing.Size(134, 20);
            this.ConselhoExecLookUp.StyleController = this.layoutControl1;
            this.ConselhoExecLookUp.TabIndex = 80;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this._validationProvider.SetValidationRule(this.ConselhoExecLookUp, conditionValidationRule2);
            // 
            // DM_CONSELHO_PROFISSIONAL
            // 
            this.DM_CONSELHO_PROFISSIONAL.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sSiglaConselhoExecGridLookUpEdit1View
            // 
            this.sSiglaConselhoExecGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn7});
            this.sSiglaConselhoExecGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sSiglaConselhoExecGridLookUpEdit1View.Name = "sSiglaConselhoExecGridLookUpEdit1View";
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsFilter.AllowMRUFilterList = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.sSiglaConselhoExecGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.sSiglaConselhoExecGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "Codigo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Termo";
            this.gridColumn1.FieldName = "Termo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrição";
            this.gridColumn7.FieldName = "Descricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 350;
            // 
            // grdNumeroLote
            // 
            this.grdNumeroLote.EditValue = "";
            this.grdNumeroLote.Enabled = false;
            this.grdNumeroLote.Location = new System.Drawing.Point(100, 28);
            this.grdNumeroLote.Name = "grdNumeroLote";
            this.grdNumeroLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grdNumeroLote.Properties.DataSource = this.bsLote;
            this.grdNumeroLote.Properties.DisplayMember = "iNumeroLote";
            this.grdNumeroLote.Properties.NullText = "";
            this.grdNumeroLote.Properties.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.grdNumeroLote.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.grdNumeroLote.Properties.ValueMember = "iNumeroLote";
            this.grdNumeroLote.Properties.View = this.gridLookUpEdit1View;
            this.grdNumeroLote.Size = new System.Drawing.Size(308, 20);
            this.grdNumeroLote.StyleController = this.layoutControl1;
            this.grdNumeroLote.TabIndex = 80;
            this.grdNumeroLote.EditValueChanged += new System.EventHandler(this.grdNumeroLote_EditValueChanged);
            // 
            // bsLote
            // 
            this.bsLote.DataSource = typeof(Dominio.Models.GUIA_LTG_LotesGuias);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliNumeroLote,
            this.coldDataGeracao,
            this.colsTipoLote,
            this.colsNumeroprotocolo,
            this.coldDataEnvio,
            this.colsTipoEnvio,
            this.colsSituacaoLote});
            this.gridLookUpEdit1View.DetailHeight = 400;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowRowSizing = true;
            this.gridLookUpEdit1View.OptionsCustomization.AllowSort = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // coliNumeroLote
            // 
            this.coliNumeroLote.Caption = "Nº Lote";
            this.coliNumeroLote.FieldName = "iNumeroLote";
            this.coliNumeroLote.Name = "coliNumeroLote";
            this.coliNumeroLote.OptionsColumn.AllowEdit = false;
            this.coliNumeroLote.Visible = true;
            this.coliNumeroLote.VisibleIndex = 0;
            this.coliNumeroLote.Width = 104;
            // 
            // coldDataGeracao
            // 
            this.coldDataGeracao.Caption = "Data de Geração";
            this.coldDataGeracao.FieldName = "dDataGeracao";
            this.coldDataGeracao.Name = "coldDataGeracao";
            this.coldDataGeracao.OptionsColumn.AllowEdit = false;
            this.coldDataGeracao.Visible = true;
            this.coldDataGeracao.VisibleIndex = 2;
            this.coldDataGeracao.Width = 120;
            // 
            // colsTipoLote
            // 
            this.colsTipoLote.Caption = "Tipo de Lote";
            this.colsTipoLote.FieldName = "sTipoLote";
            this.colsTipoLote.Name = "colsTipoLote";
            this.colsTipoLote.OptionsColumn.AllowEdit = false;
            this.colsTipoLote.Visible = true;
            this.colsTipoLote.VisibleIndex = 1;
            this.colsTipoLote.Width = 120;
            // 
            // colsNumeroprotocolo
            // 
            this.colsNumeroprotocolo.Caption = "Nº Protocolo";
            this.colsNumeroprotocolo.FieldName = "sNumeroprotocolo";
            this.colsNumeroprotocolo.Name = "colsNumeroprotocolo";
            this.colsNumeroprotocolo.OptionsColumn.AllowEdit = false;
            this.colsNumeroprotocolo.Visible = true;
            this.colsNumeroprotocolo.VisibleIndex = 3;
            this.colsNumeroprotocolo.Width = 120;
            // 
            // coldDataEnvio
            // 
            this.coldDataEnvio.Caption = "Data de Envio";
            this.coldDataEnvio.FieldName = "dDataEnvio";
            this.coldDataEnvio.Name = "coldDataEnvio";
            this.coldDataEnvio.OptionsColumn.AllowEdit = false;
            this.coldDataEnvio.Visible = true;
            this.coldDataEnvio.VisibleIndex = 4;
            this.coldDataEnvio.Width = 120;
            // 
            // colsTipoEnvio
            // 
            this.colsTipoEnvio.Caption = "Tipo de Envio";
            this.colsTipoEnvio.FieldName = "sTipoEnvio";
            this.colsTipoEnvio.Name = "colsTipoEnvio";
            this.colsTipoEnvio.OptionsColumn.AllowEdit = false;
            this.colsTipoEnvio.Visible = true;
            this.colsTipoEnvio.VisibleIndex = 6;
            this.colsTipoEnvio.Width = 128;
            // 
            // colsSituacaoLote
            // 
            this.colsSituacaoLote.Caption = "Situação";
            this.colsSituacaoLote.FieldName = "sSituacaoLote";
            this.colsSituacaoLote.Name = "colsSituacaoLote";
            this.colsSituacaoLote.OptionsColumn.AllowEdit = false;
            this.colsSituacaoLote.Visible = true;
            this.colsSituacaoLote.VisibleIndex = 5;
            this.colsSituacaoLote.Width = 120;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Enabled = false;
            this.btnPesquisar.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_Magnifier;
            this.btnPesquisar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPesquisar.Location = new System.Drawing.Point(247, 136);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(42, 22);
            this.btnPesquisar.StyleController = this.layoutControl1;
            this.btnPesquisar.TabIndex = 81;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // sNumeroConselhoExec
            // 
            this.sNumeroConselhoExec.Enabled = false;
            this.sNumeroConselhoExec.Location = new System.Drawing.Point(274, 214);
            this.sNumeroConselhoExec.Name = "sNumeroConselhoExec";
            this.sNumeroConselhoExec.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sNumeroConselhoExec.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,15}";
            this.sNumeroConselhoExec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroConselhoExec.Properties.MaxLength = 15;
            this.sNumeroConselhoExec.Size = new System.Drawing.Size(134, 20);
            this.sNumeroConselhoExec.StyleController = this.layoutControl1;
            this.sNumeroConselhoExec.TabIndex = 79;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this._validationProvider.SetValidationRule(this.sNumeroConselhoExec, conditionValidationRule3);
            // 
            // chkPesquisarPorProfissional
            // 
            this.chkPesquisarPorProfissional.Location = new System.Drawing.Point(213, 133);
            this.chkPesquisarPorProfissional.Name = "chkPesquisarPorProfissional";
            this.chkPesquisarPorProfissional.Properties.Caption = "";
            this.chkPesquisarPorProfissional.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPesquisarPorProfissional.Size = new System.Drawing.Size(22, 22);
            this.chkPesquisarPorProfissional.StyleController = this.layoutControl1;
            this.chkPesquisarPorProfissional.TabIndex = 12;
            this.chkPesquisarPorProfissional.CheckedChanged += new System.EventHandler(this.chkPesquisarPorProfissional_CheckedChanged);
            // 
            // chkGuiasCONSULTA
            // 
            this.chkGuiasCONSULTA.EditValue = true;
            this.chkGuiasCONSULTA.Location = new System.Drawing.Point(9, 319);
            this.chkGuiasCONSULTA.Name = "chkGuiasCONSULTA";
            this.chkGuiasCONSULTA.Properties.Caption = "Guia de Consulta";
            this.chkGuiasCONSULTA.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkGuiasCONSULTA.Size = new System.Drawing.Size(194, 22);
            this.chkGuiasCONSULTA.StyleController = this.layoutControl1;
            this.chkGuiasCONSULTA.TabIndex = 10;
            // 
            // chkGuiasSADT
            // 
            this.chkGuiasSADT.EditValue = true;
            this.chkGuiasSADT.Location = new System.Drawing.Point(9, 293);
            this.chkGuiasSADT.Name = "chkGuiasSADT";
            this.chkGuiasSADT.Properties.Caption = "Guia SP/SADT";
            this.chkGuiasSADT.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkGuiasSADT.Size = new System.Drawing.Size(194, 22);
            this.chkGuiasSADT.StyleController = this.layoutControl1;
            this.chkGuiasSADT.TabIndex = 9;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Image = global::APCONTA_.Properties.Resources.imprimir;
            this.simpleButton2.Location = new System.Drawing.Point(6, 426);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(200, 22);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "Imprimir";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // chkSituacaoPendente
            // 
            this.chkSituacaoPendente.Enabled = false;
            this.chkSituacaoPendente.Location = new System.Drawing.Point(243, 323);
            this.chkSituacaoPendente.Name = "chkSituacaoPendente";
            this.chkSituacaoPendente.Properties.Caption = "PENDENTE";
            this.chkSituacaoPendente.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkSituacaoPendente.Size = new System.Drawing.Size(163, 22);
            this.chkSituacaoPendente.StyleController = this.layoutControl1;
            this.chkSituacaoPendente.TabIndex = 13;
            // 
            // chkSituacaoEnviado
            // 
            this.chkSituacaoEnviado.Enabled = false;
            this.chkSituacaoEnviado.Location = new System.Drawing.Point(243, 353);
            this.chkSituacaoEnviado.Name = "chkSituacaoEnviado";
            this.chkSituacaoEnviado.Properties.Caption = "ENVIADO";
            this.chkSituacaoEnviado.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkSituacaoEnviado.Size = new System.Drawing.Size(163, 22);
            this.chkSituacaoEnviado.StyleController = this.layoutControl1;
            this.chkSituacaoEnviado.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_ClosePreview;
            this.simpleButton1.Location = new System.Drawing.Point(210, 426);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(200, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Fechar";
            // 
            // dtDataFinal
            // 
            this.dtDataFinal.EditValue = null;
            this.dtDataFinal.Location = new System.Drawing.Point(263, 84);
            this.dtDataFinal.Name = "dtDataFinal";
            this.dtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDataFinal.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtDataFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataFinal.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtDataFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDataFinal.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtDataFinal.Size = new System.Drawing.Size(144, 20);
            this.dtDataFinal.StyleController = this.layoutControl1;
            this.dtDataFinal.TabIndex = 5;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this._validationProvider.SetValidationRule(this.dtDataFinal, conditionValidationRule4);
            this.dtDataFinal.EditValueChanged += new System.EventHandler(this.dtData_EditValueChanged);
            // 
            // chkSituacaoAberto
            // 
            this.chkSituacaoAberto.Enabled = false;
            this.chkSituacaoAberto.Location = new System.Drawing.Point(243, 293);
            this.chkSituacaoAberto.Name = "chkSituacaoAberto";
            this.chkSituacaoAberto.Properties.Caption = "ABERTO";
            this.chkSituacaoAberto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkSituacaoAberto.Size = new System.Drawing.Size(163, 22);
            this.chkSituacaoAberto.StyleController = this.layoutControl1;
            this.chkSituacaoAberto.TabIndex = 11;
            // 
            // dtDataInicial
            // 
            this.dtDataInicial.EditValue = null;
            this.dtDataInicial.Location = new System.Drawing.Point(70, 84);
            this.dtDataInicial.Name = "dtDataInicial";
            this.dtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDataInicial.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtDataInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataInicial.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtDataInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataInicial.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDataInicial.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtDataInicial.Size = new System.Drawing.Size(128, 20);
            this.dtDataInicial.StyleController = this.layoutControl1;
            this.dtDataInicial.TabIndex = 4;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório deve ser informado.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this._validationProvider.SetValidationRule(this.dtDataInicial, conditionValidationRule5);
            this.dtDataInicial.EditValueChanged += new System.EventHandler(this.dtData_EditValueChanged);
            // 
            // chkGuiasHONORARIOINDIVIDUAL
            // 
            this.chkGuiasHONORARIOINDIVIDUAL.EditValue = true;
            this.chkGuiasHONORARIOINDIVIDUAL.Location = new System.Drawing.Point(9, 345);
            this.chkGuiasHONORARIOINDIVIDUAL.Name = "chkGuiasHONORARIOINDIVIDUAL";
            this.chkGuiasHONORARIOINDIVIDUAL.Properties.Caption = "Guia de Honorário Individual";
            this.chkGuiasHONORARIOINDIVIDUAL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkGuiasHONORARIOINDIVIDUAL.Size = new System.Drawing.Size(194, 22);
            this.chkGuiasHONORARIOINDIVIDUAL.StyleController = this.layoutControl1;
            this.chkGuiasHONORARIOINDIVIDUAL.TabIndex = 8;
            // 
            // chkPesquizarPorLote
            // 
            this.chkPesquizarPorLote.Location = new System.Drawing.Point(9, 28);
            this.chkPesquizarPorLote.Name = "chkPesquizarPorLote";
            this.chkPesquizarPorLote.Properties.Caption = "";
            this.chkPesquizarPorLote.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPesquizarPorLote.Size = new System.Drawing.Size(26, 22);
            this.chkPesquizarPorLote.StyleController = this.layoutControl1;
            this.chkPesquizarPorLote.TabIndex = 11;
            this.chkPesquizarPorLote.CheckedChanged += new System.EventHandler(this.chkPesquizarPorLote_CheckedChanged);
            // 
            // chkFiltrarPorSituacaoLote
            // 
            this.chkFiltrarPorSituacaoLote.Location = new System.Drawing.Point(213, 293);
            this.chkFiltrarPorSituacaoLote.Name = "chkFiltrarPorSituacaoLote";
            this.chkFiltrarPorSituacaoLote.Properties.Caption = "";
            this.chkFiltrarPorSituacaoLote.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkFiltrarPorSituacaoLote.Size = new System.Drawing.Size(26, 22);
            this.chkFiltrarPorSituacaoLote.StyleController = this.layoutControl1;
            this.chkFiltrarPorSituacaoLote.TabIndex = 11;
            this.chkFiltrarPorSituacaoLote.CheckedChanged += new System.EventHandler(this.chkFiltrarPorSituacaoLote_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup2,
            this.layoutControlGroup7,
            this.layoutControlGroup6,
            this.layoutControlGroup4,
            this.layoutControlGroup8,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(417, 458);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Pesquisar por Número de Lote";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.ShowInCustomizationForm = false;
            this.layoutControlGroup5.Size = new System.Drawing.Size(409, 56);
            this.layoutControlGroup5.Text = "Pesquisar por Número do Lote";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkPesquizarPorLote;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(30, 31);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(30, 31);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(30, 31);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.grdNumeroLote;
            this.layoutControlItem9.CustomizationFormText = "Nº de Lote:  ";
            this.layoutControlItem9.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(373, 31);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Nº de Lote:  ";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem9.TextToControlDistance = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Selecione Período do Relatório";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.ShowInCustomizationForm = false;
            this.layoutControlGroup2.Size = new System.Drawing.Size(409, 49);
            this.layoutControlGroup2.Text = "Selecione Período do Relatório";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtDataInicial;
            this.layoutControlItem1.CustomizationFormText = "Data Inicial";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(193, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Data Inicial";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem1.TextToControlDistance = 0;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtDataFinal;
            this.layoutControlItem2.CustomizationFormText = "Data Final";
            this.layoutControlItem2.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(209, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(209, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Data Final";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(61, 13);
            this.layoutControlItem2.TextToControlDistance = 0;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Pesquisar por Profissionál Executante";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem22,
            this.layoutControlItem17,
            this.layoutControlItem24});
            this.layoutControlGroup7.Location = new System.Drawing.Point(204, 105);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(205, 160);
            this.layoutControlGroup7.Text = "Filtrar por Profissional";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sNumeroConselhoExec;
            this.layoutControlItem16.CustomizationFormText = "Numero no Conselho:";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Nº Conselho";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnPesquisar;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(26, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(56, 32);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.layoutControlItem14.Size = new System.Drawing.Size(62, 32);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkPesquisarPorProfissional;
            this.layoutControlItem13.CustomizationFormText = "Filtrar por Profissional Executante";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(26, 32);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Filtrar por Profissional Executante";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ConselhoExecLookUp;
            this.layoutControlItem15.CustomizationFormText = "Conselho: ";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Conselho";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.chkDespesasSemProf;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 105);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(199, 30);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sUFConselhoSiglaExec;
            this.layoutControlItem17.CustomizationFormText = "UF";
            this.layoutControlItem17.Location = new System.Drawing.Point(88, 0);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(72, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(111, 32);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "UF";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.cmbTipoProfissional;
            this.layoutControlItem24.CustomizationFormText = "Tipo";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(87, 25);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(199, 25);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Tipo";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Situação do Lote no Relatório";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem18,
            this.emptySpaceItem4});
            this.layoutControlGroup6.Location = new System.Drawing.Point(204, 265);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(205, 155);
            this.layoutControlGroup6.Text = "Situação do Lote no Relatório";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkSituacaoAberto;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(30, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(169, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.chkSituacaoPendente;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(30, 30);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(169, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chkSituacaoEnviado;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(30, 60);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(167, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(169, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chkFiltrarPorSituacaoLote;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(30, 89);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(30, 89);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(30, 90);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(198, 40);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(198, 40);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(199, 40);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Tipo de Guias no Relatório";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem23,
            this.layoutControlItem25});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 265);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.ShowInCustomizationForm = false;
            this.layoutControlGroup4.Size = new System.Drawing.Size(204, 155);
            this.layoutControlGroup4.Text = "Tipo de Guias no Relatório";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkGuiasHONORARIOINDIVIDUAL;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(198, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(198, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(198, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chkGuiasSADT;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(198, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(198, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(198, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkGuiasCONSULTA;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(198, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(198, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(198, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chkGuiasRESUMOINTERNACAO;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(198, 26);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.chkGuiasODONTOLOGIA;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(198, 26);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Filtrar por Tipo de Despesa";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.emptySpaceItem1});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 105);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(204, 160);
            this.layoutControlGroup8.Text = "Filtrar por Tipo de Despesa";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.chkProcedimentos;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(198, 30);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.chkOutrasDespesas;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(198, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.chkOPM;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(198, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(198, 30);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "layoutControlItem21";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(198, 30);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(198, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(198, 45);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButton2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 420);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(81, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(204, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(204, 420);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(204, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(204, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // sNomeProfissionalExecGridLookUpEdit
            // 
            this.sNomeProfissionalExecGridLookUpEdit.EditValue = "";
            this.sNomeProfissionalExecGridLookUpEdit.Location = new System.Drawing.Point(306, 223);
            this.sNomeProfissionalExecGridLookUpEdit.Name = "sNomeProfissionalExecGridLookUpEdit";
            this.sNomeProfissionalExecGridLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sNomeProfissionalExecGridLookUpEdit.Properties.DataSource = this.bsProfissional;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.DisplayMember = "sNomeProfissionais";
            this.sNomeProfissionalExecGridLookUpEdit.Properties.ImmediatePopup = true;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.MaxLength = 70;
            this.sNomeProfissionalExecGridLookUpEdit.Properties.NullText = "";
            this.sNomeProfissionalExecGridLookUpEdit.Properties.ValueMember = "sNomeProfissionais";
            this.sNomeProfissionalExecGridLookUpEdit.Properties.View = this.Grid_prof_exec;
            this.sNomeProfissionalExecGridLookUpEdit.Size = new System.Drawing.Size(50, 20);
            this.sNomeProfissionalExecGridLookUpEdit.TabIndex = 80;
            this.sNomeProfissionalExecGridLookUpEdit.Visible = false;
            this.sNomeProfissionalExecGridLookUpEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.sNomeProfissionalExecGridLookUpEdit_Closed);
            // 
            // bsProfissional
            // 
            this.bsProfissional.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // Grid_prof_exec
            // 
            this.Grid_prof_exec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.Grid_prof_exec.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_prof_exec.Name = "Grid_prof_exec";
            this.Grid_prof_exec.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_prof_exec.OptionsView.ColumnAutoWidth = false;
            this.Grid_prof_exec.OptionsView.ShowAutoFilterRow = true;
            this.Grid_prof_exec.OptionsView.ShowGroupPanel = false;
            this.Grid_prof_exec.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn21, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Nome";
            this.gridColumn21.FieldName = "sNomeProfissionais";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            this.gridColumn21.Width = 186;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Conselho";
            this.gridColumn22.FieldName = "sConselhoSigla";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 1;
            this.gridColumn22.Width = 84;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Número";
            this.gridColumn23.FieldName = "sNumeroConselho";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 108;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "UF";
            this.gridColumn24.FieldName = "sUFConselhoSigla";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 3;
            this.gridColumn24.Width = 41;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "CBOS";
            this.gridColumn25.FieldName = "sCodigoCBOS";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 84;
            // 
            // _FiltroRDespesasMedicasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 458);
            this.Controls.Add(this.sNomeProfissionalExecGridLookUpEdit);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroRDespesasMedicasForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório de Procedimentos";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasODONTOLOGIA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sUFConselhoSiglaExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_UF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasRESUMOINTERNACAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDespesasSemProf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOPM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutrasDespesas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcedimentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConselhoExecLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CONSELHO_PROFISSIONAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSiglaConselhoExecGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNumeroLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroConselhoExec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPorProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasCONSULTA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasSADT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoPendente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoEnviado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSituacaoAberto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGuiasHONORARIOINDIVIDUAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesquizarPorLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiltrarPorSituacaoLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalExecGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof_exec)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit chkGuiasRESUMOINTERNACAO;
        private DevExpress.XtraEditors.CheckEdit chkDespesasSemProf;
        private DevExpress.XtraEditors.CheckEdit chkOPM;
        private DevExpress.XtraEditors.CheckEdit chkOutrasDespesas;
        private DevExpress.XtraEditors.CheckEdit chkProcedimentos;
        private DevExpress.XtraEditors.GridLookUpEdit ConselhoExecLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView sSiglaConselhoExecGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.GridLookUpEdit grdNumeroLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn coliNumeroLote;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataGeracao;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoLote;
        private DevExpress.XtraGrid.Columns.GridColumn colsNumeroprotocolo;
        private DevExpress.XtraGrid.Columns.GridColumn coldDataEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colsTipoEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colsSituacaoLote;
        private DevExpress.XtraEditors.SimpleButton btnPesquisar;
        private DevExpress.XtraEditors.TextEdit sNumeroConselhoExec;
        private DevExpress.XtraEditors.CheckEdit chkPesquisarPorProfissional;
        private DevExpress.XtraEditors.CheckEdit chkGuiasCONSULTA;
        private DevExpress.XtraEditors.CheckEdit chkGuiasSADT;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit chkSituacaoPendente;
        private DevExpress.XtraEditors.CheckEdit chkSituacaoEnviado;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DateEdit dtDataFinal;
        private DevExpress.XtraEditors.CheckEdit chkSituacaoAberto;
        private DevExpress.XtraEditors.DateEdit dtDataInicial;
        private DevExpress.XtraEditors.CheckEdit chkGuiasHONORARIOINDIVIDUAL;
        private DevExpress.XtraEditors.CheckEdit chkPesquizarPorLote;
        private DevExpress.XtraEditors.CheckEdit chkFiltrarPorSituacaoLote;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider _validationProvider;
        private System.Windows.Forms.BindingSource bsLote;
        private DevExpress.XtraEditors.GridLookUpEdit sNomeProfissionalExecGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_prof_exec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private System.Windows.Forms.BindingSource bsProfissional;
        private System.Windows.Forms.BindingSource DM_UF;
        private System.Windows.Forms.BindingSource DM_CONSELHO_PROFISSIONAL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GridLookUpEdit sUFConselhoSiglaExec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.ComboBox cmbTipoProfissional;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.CheckEdit chkGuiasODONTOLOGIA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    }
}
