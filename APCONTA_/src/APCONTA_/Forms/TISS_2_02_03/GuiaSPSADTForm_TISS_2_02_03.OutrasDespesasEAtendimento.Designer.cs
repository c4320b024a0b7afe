namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSPSADTForm_TISS_2_02_03
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.gridViewOutrasDespesas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewOutrasDespesas.OptionsView.ShowGroupPanel = false;
            this.gridViewOutrasDespesas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsDescricaoProcedimento1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldDataRealizacao, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewOutrasDespesas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOutrasDespesas_CellValueChanged);
            this.gridViewOutrasDespesas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOutrasDespesas_InvalidRowException);
            this.gridViewOutrasDespesas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewOutrasDespesas_ValidateRow);
            this.gridViewOutrasDespesas.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewOutrasDespesas_RowUpdated);
            // 
            // colsTipoDespesa
            // 
            this.colsTipoDespesa.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsTipoDespesa.AppearanceHeader.Options.UseFont = true;
            this.colsTipoDespesa.Caption = "Tipo Despesa";
            this.colsTipoDespesa.ColumnEdit = this.lueTipoDespesa;
            this.colsTipoDespesa.FieldName = "sTipoDespesa";
            this.colsTipoDespesa.Name = "colsTipoDespesa";
            this.colsTipoDespesa.Visible = true;
            this.colsTipoDespesa.VisibleIndex = 3;
            this.colsTipoDespesa.Width = 140;
            // 
            // lueTipoDespesa
            // 
            this.lueTipoDespesa.AutoHeight = false;
            this.lueTipoDespesa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoDespesa.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoDespesa", "Cód.", 131, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoDespesa", "Descrição", 131, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoDespesa.DataSource = this.DM_TSW_TipoDespesa;
            this.lueTipoDespesa.DisplayMember = "sDescricaoTipoDespesa";
            this.lueTipoDespesa.Name = "lueTipoDespesa";
            this.lueTipoDespesa.NullText = "";
            this.lueTipoDespesa.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.lueTipoDespesa.PopupWidth = 200;
            this.lueTipoDespesa.ValueMember = "sCodigoTipoDespesa";
            // 
            // DM_TSW_TipoDespesa
            // 
            this.DM_TSW_TipoDespesa.DataSource = typeof(Dominio.Models.TSW_TDP_TipoDespesa);
            // 
            // colsCodigoProcedimento2
            // 
            this.colsCodigoProcedimento2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento2.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento2.Caption = "Cód";
            this.colsCodigoProcedimento2.ColumnEdit = this.gluCodigoProcedimentoOutrasDespesas;
            this.colsCodigoProcedimento2.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento2.Name = "colsCodigoProcedimento2";
            this.colsCodigoProcedimento2.Visible = true;
            this.colsCodigoProcedimento2.VisibleIndex = 0;
            this.colsCodigoProcedimento2.Width = 95;
            // 
            // gluCodigoProcedimentoOutrasDespesas
            // 
            this.gluCodigoProcedimentoOutrasDespesas.AutoHeight = false;
            this.gluCodigoProcedimentoOutrasDespesas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCodigoProcedimentoOutrasDespesas.DataSource = this.DM_TSW_OutrasDespesas;
            this.gluCodigoProcedimentoOutrasDespesas.DisplayMember = "sCodigoDespesa";
            this.gluCodigoProcedimentoOutrasDespesas.Name = "gluCodigoProcedimentoOutrasDespesas";
            this.gluCodigoProcedimentoOutrasDespesas.NullText = "";
            this.gluCodigoProcedimentoOutrasDespesas.ValueMember = "sCodigoDespesa";
            this.gluCodigoProcedimentoOutrasDespesas.View = this.gridViewCodProcedimentosOutrasDespesas;
            this.gluCodigoProcedimentoOutrasDespesas.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodigoProcedimentoOutrasDespesas_Closed);
            this.gluCodigoProcedimentoOutrasDespesas.Leave += new System.EventHandler(this.gluCodigoProcedimentoOutrasDespesas_Leave);
            // 
            // DM_TSW_OutrasDespesas
            // 
            this.DM_TSW_OutrasDespesas.DataSource = typeof(Dominio.Models.TSW_DES_Despesas);
            // 
            // gridViewCodProcedimentosOutrasDespesas
            // 
            this.gridViewCodProcedimentosOutrasDespesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoDespesa,
            this.colsCodigoTabela2,
            this.colsDescricaoDespesa});
            this.gridViewCodProcedimentosOutrasDespesas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCodProcedimentosOutrasDespesas.Name = "gridViewCodProcedimentosOutrasDespesas";
            this.gridViewCodProcedimentosOutrasDespesas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCodProcedimentosOutrasDespesas.OptionsBehavior.Editable = false;
            this.gridViewCodProcedimentosOutrasDespesas.OptionsBehavior.ReadOnly = true;
            this.gridViewCodProcedimentosOutrasDespesas.OptionsCustomization.AllowFilter = false;
            this.gridViewCodProcedimentosOutrasDespesas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCodProcedimentosOutrasDespesas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCodProcedimentosOutrasDespesas.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoDespesa
            // 
            this.colsCodigoDespesa.Caption = "Cód. Despesa";
            this.colsCodigoDespesa.FieldName = "sCodigoDespesa";
            this.colsCodigoDespesa.Name = "colsCodigoDespesa";
            this.colsCodigoDespesa.Visible = true;
            this.colsCodigoDespesa.VisibleIndex = 0;
            this.colsCodigoDespesa.Width = 128;
            // 
            // colsCodigoTabela2
            // 
            this.colsCodigoTabela2.Caption = "Cód. Tabela";
            this.colsCodigoTabela2.FieldName = "sCodigoTabela";
            this.colsCodigoTabela2.Name = "colsCodigoTabela2";
            this.colsCodigoTabela2.Visible = true;
            this.colsCodigoTabela2.VisibleIndex = 1;
            this.colsCodigoTabela2.Width = 128;
            // 
            // colsDescricaoDespesa
            // 
            this.colsDescricaoDespesa.Caption = "Descrição";
            this.colsDescricaoDespesa.FieldName = "sDescricaoDespesa";
            this.colsDescricaoDespesa.Name = "colsDescricaoDespesa";
            this.colsDescricaoDespesa.Visible = true;
            this.colsDescricaoDespesa.VisibleIndex = 2;
            this.colsDescricaoDespesa.Width = 250;
            // 
            // colsCodigoTabela1
            // 
            this.colsCodigoTabela1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela1.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela1.Caption = "Tabela";
            this.colsCodigoTabela1.FieldName = "sCodigoTabela";
            this.colsCodigoTabela1.Name = "colsCodigoTabela1";
            this.colsCodigoTabela1.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela1.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela1.Visible = true;
            this.colsCodigoTabela1.VisibleIndex = 1;
            this.colsCodigoTabela1.Width = 95;
            // 
            // colsDescricaoProcedimento1
            // 
            this.colsDescricaoProcedimento1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsDescricaoProcedimento1.AppearanceHeader.Options.UseFont = true;
            this.colsDescricaoProcedimento1.Caption = "Descrição";
            this.colsDescricaoProcedimento1.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento1.Name = "colsDescricaoProcedimento1";
            this.colsDescricaoProcedimento1.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento1.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento1.ShowUnboundExpressionMenu = true;
            this.colsDescricaoProcedimento1.Visible = true;
            this.colsDescricaoProcedimento1.VisibleIndex = 2;
            this.colsDescricaoProcedimento1.Width = 250;
            // 
            // coldDataRealizacao
            // 
            this.coldDataRealizacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataRealizacao.AppearanceHeader.Options.UseFont = true;
            this.coldDataRealizacao.Caption = "Data da Realização";
            this.coldDataRealizacao.ColumnEdit = this.dteDataRealizacaoOutrasDespesas;
            this.coldDataRealizacao.FieldName = "dDataRealizacao";
            this.coldDataRealizacao.Name = "coldDataRealizacao";
            this.coldDataRealizacao.Visible = true;
            this.coldDataRealizacao.VisibleIndex = 5;
            this.coldDataRealizacao.Width = 135;
            // 
            // dteDataRealizacaoOutrasDespesas
            // 
            this.dteDataRealizacaoOutrasDespesas.AutoHeight = false;
            this.dteDataRealizacaoOutrasDespesas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataRealizacaoOutrasDespesas.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataRealizacaoOutrasDespesas.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataRealizacaoOutrasDespesas.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataRealizacaoOutrasDespesas.Mask.UseMaskAsDisplayFormat = true;
            this.dteDataRealizacaoOutrasDespesas.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataRealizacaoOutrasDespesas.Name = "dteDataRealizacaoOutrasDespesas";
            // 
            // coldHoraInicio
            // 
            this.coldHoraInicio.Caption = "Hora Inicial";
            this.coldHoraInicio.ColumnEdit = this.HoraFinalOutrasDespesas;
            this.coldHoraInicio.FieldName = "dHoraInicio";
            this.coldHoraInicio.Name = "coldHoraInicio";
            this.coldHoraInicio.Visible = true;
            this.coldHoraInicio.VisibleIndex = 9;
            this.coldHoraInicio.Width = 76;
            // 
            // HoraFinalOutrasDespesas
            // 
            this.HoraFinalOutrasDespesas.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.HoraFinalOutrasDespesas.AutoHeight = false;
            this.HoraFinalOutrasDespesas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.HoraFinalOutrasDespesas.Mask.EditMask = "HH:mm";
            this.HoraFinalOutrasDespesas.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.HoraFinalOutrasDespesas.Mask.UseMaskAsDisplayFormat = true;
            this.HoraFinalOutrasDespesas.Name = "HoraFinalOutrasDespesas";
            // 
            // coldHoraFinal
            // 
            this.coldHoraFinal.Caption = "Hora Final";
            this.coldHoraFinal.ColumnEdit = this.HoraFinalOutrasDespesas;
            this.coldHoraFinal.FieldName = "dHoraFinal";
            this.coldHoraFinal.Name = "coldHoraFinal";
            this.coldHoraFinal.Visible = true;
            this.coldHoraFinal.VisibleIndex = 10;
            this.coldHoraFinal.Width = 76;
            // 
            // colcPercentualRedAcresc1
            // 
            this.colcPercentualRedAcresc1.Caption = "% Red/Acresc";
            this.colcPercentualRedAcresc1.ColumnEdit = this.txtPercRedAcresc;
            this.colcPercentualRedAcresc1.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc1.Name = "colcPercentualRedAcresc1";
            this.colcPercentualRedAcresc1.Visible = true;
            this.colcPercentualRedAcresc1.VisibleIndex = 7;
            this.colcPercentualRedAcresc1.Width = 76;
            // 
            // txtPercRedAcresc
            // 
            this.txtPercRedAcresc.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPercRedAcresc.AutoHeight = false;
            this.txtPercRedAcresc.Mask.EditMask = "\\d{1,3},\\d{0,2}";
            this.txtPercRedAcresc.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPercRedAcresc.Name = "txtPercRedAcresc";
            // 
            // colcQuantidade2
            // 
            this.colcQuantidade2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcQuantidade2.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade2.Caption = "Quantidade";
            this.colcQuantidade2.ColumnEdit = this.txtQuantidadeOutrasDespesas;
            this.colcQuantidade2.FieldName = "cQuantidade";
            this.colcQuantidade2.Name = "colcQuantidade2";
            this.colcQuantidade2.Visible = true;
            this.colcQuantidade2.VisibleIndex = 4;
            this.colcQuantidade2.Width = 76;
            // 
            // txtQuantidadeOutrasDespesas
            // 
            this.txtQuantidadeOutrasDespesas.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtQuantidadeOutrasDespesas.AutoHeight = false;
            this.txtQuantidadeOutrasDespesas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQuantidadeOutrasDespesas.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.txtQuantidadeOutrasDespesas.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantidadeOutrasDespesas.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantidadeOutrasDespesas.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.txtQuantidadeOutrasDespesas.Name = "txtQuantidadeOutrasDespesas";
            // 
            // colcValorUnitario2
            // 
            this.colcValorUnitario2.Caption = "Valor Unitário";
            this.colcValorUnitario2.ColumnEdit = this.txtValorTotalOutrasDespesasa;
            this.colcValorUnitario2.FieldName = "cValorUnitario";
            this.colcValorUnitario2.Name = "colcValorUnitario2";
            this.colcValorUnitario2.Visible = true;
            this.colcValorUnitario2.VisibleIndex = 6;
            this.colcValorUnitario2.Width = 76;
            // 
            // txtValorTotalOutrasDespesasa
            // 
            this.txtValorTotalOutrasDespesasa.AutoHeight = false;
            this.txtValorTotalOutrasDespesasa.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtValorTotalOutrasDespesasa.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTotalOutrasDespesasa.Name = "txtValorTotalOutrasDespesasa";
            // 
            // colcValorTotal2
            // 
            this.colcValorTotal2.Caption = "Valor Total";
            this.colcValorTotal2.ColumnEdit = this.txtValorTotalOutrasDespesasa;
            this.colcValorTotal2.FieldName = "cValorTotal";
            this.colcValorTotal2.Name = "colcValorTotal2";
            this.colcValorTotal2.Visible = true;
            this.colcValorTotal2.VisibleIndex = 8;
            this.colcValorTotal2.Width = 84;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOutrasDespesas});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1120, 288);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lciOutrasDespesas
            // 
            this.lciOutrasDespesas.Control = this.grvOutrasDespesas;
            this.lciOutrasDespesas.CustomizationFormText = "lciOutrasDespesas";
            this.lciOutrasDespesas.Location = new System.Drawing.Point(0, 0);
            this.lciOutrasDespesas.Name = "lciOutrasDespesas";
            this.lciOutrasDespesas.Size = new System.Drawing.Size(1100, 268);
            this.lciOutrasDespesas.Text = "lciOutrasDespesas";
            this.lciOutrasDespesas.TextSize = new System.Drawing.Size(0, 0);
            this.lciOutrasDespesas.TextToControlDistance = 0;
            this.lciOutrasDespesas.TextVisible = false;
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.lcObservacao);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Size = new System.Drawing.Size(1120, 288);
            this.tabObservacao.Text = "Observação";
            // 
            // lcObservacao
            // 
            this.lcObservacao.Controls.Add(this.txtObeservacao);
            this.lcObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcObservacao.Location = new System.Drawing.Point(0, 0);
            this.lcObservacao.Name = "lcObservacao";
            this.lcObservacao.Root = this.layoutControlGroup5;
            this.lcObservacao.Size = new System.Drawing.Size(1120, 288);
            this.lcObservacao.TabIndex = 0;
            this.lcObservacao.Text = "layoutControl5";
            // 
            // txtObeservacao
            // 
            this.txtObeservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "mObservacao", true));
            this.txtObeservacao.Location = new System.Drawing.Point(12, 12);
            this.txtObeservacao.Name = "txtObeservacao";
            this.txtObeservacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtObeservacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtObeservacao.Properties.MaxLength = 240;
            this.txtObeservacao.Size = new System.Drawing.Size(1096, 264);
            this.txtObeservacao.StyleController = this.lcObservacao;
            this.txtObeservacao.TabIndex = 4;
            this.txtObeservacao.UseOptimizedRendering = true;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1120, 288);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtObeservacao;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1100, 268);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lueTipoSaida
            // 
            this.lueTipoSaida.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoTipoSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoSaida.Location = new System.Drawing.Point(978, 34);
            this.lueTipoSaida.Name = "lueTipoSaida";
            this.lueTipoSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoSaida.Properties.DataSource = this.DM_TipoSaidaSADT;
            this.lueTipoSaida.Properties.DisplayMember = "sDescricaoTiposaida";
            this.lueTipoSaida.Properties.NullText = "";
            this.lueTipoSaida.Properties.ValueMember = "sCodigoTiposaida";
            this.lueTipoSaida.Size = new System.Drawing.Size(157, 20);
            this.lueTipoSaida.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueTipoSaida.TabIndex = 54;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueTipoSaida, conditionValidationRule1);
            // 
            // DM_TipoSaidaSADT
            // 
            this.DM_TipoSaidaSADT.DataSource = typeof(Dominio.Models.DM_TTS_TipoSaida_SADT);
            // 
            // lueTipoAtendimento
            // 
            this.lueTipoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoTipoAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoAtendimento.Location = new System.Drawing.Point(776, 34);
            this.lueTipoAtendimento.Name = "lueTipoAtendimento";
            this.lueTipoAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoAtendimento", "Cód.", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoAtendimento", "Descrição", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoAtendimento.Properties.DataSource = this.DM_TipoAtendimento;
            this.lueTipoAtendimento.Properties.DisplayMember = "sDescricaoTipoAtendimento";
            this.lueTipoAtendimento.Properties.NullText = "";
            this.lueTipoAtendimento.Properties.ValueMember = "sCodigoTipoAtendimento";
            this.lueTipoAtendimento.Size = new System.Drawing.Size(198, 20);
            this.lueTipoAtendimento.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueTipoAtendimento.TabIndex = 53;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueTipoAtendimento, conditionValidationRule2);
            // 
            // DM_TipoAtendimento
            // 
            this.DM_TipoAtendimento.DataSource = typeof(Dominio.Models.DM_TTA_TipoAtendimento);
            // 
            // txtDescricaoDiagnostico
            // 
            this.txtDescricaoDiagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sDescricaoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoDiagnostico.Location = new System.Drawing.Point(365, 74);
            this.txtDescricaoDiagnostico.Name = "txtDescricaoDiagnostico";
            this.txtDescricaoDiagnostico.Size = new System.Drawing.Size(770, 20);
            this.txtDescricaoDiagnostico.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtDescricaoDiagnostico.TabIndex = 52;
            this.txtDescricaoDiagnostico.Tag = "1";
            // 
            // txtTabelaDiagnostico
            // 
            this.txtTabelaDiagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoTabelasDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTabelaDiagnostico.Location = new System.Drawing.Point(176, 74);
            this.txtTabelaDiagnostico.Name = "txtTabelaDiagnostico";
            this.txtTabelaDiagnostico.Size = new System.Drawing.Size(185, 20);
            this.txtTabelaDiagnostico.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtTabelaDiagnostico.TabIndex = 51;
            this.txtTabelaDiagnostico.Tag = "1";
            // 
            // gluCodDiagnostico
            // 
            this.gluCodDiagnostico.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCodDiagnostico.Location = new System.Drawing.Point(15, 74);
            this.gluCodDiagnostico.Name = "gluCodDiagnostico";
            this.gluCodDiagnostico.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluCodDiagnostico.Properties.Appearance.Options.UseBackColor = true;
            this.gluCodDiagnostico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCodDiagnostico.Properties.DataSource = this.DM_TSW_Diagnostico;
            this.gluCodDiagnostico.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gluCodDiagnostico.Properties.NullText = "";
            this.gluCodDiagnostico.Properties.ValueMember = "sCodigoDiagnostico";
            this.gluCodDiagnostico.Properties.View = this.gridView6;
            this.gluCodDiagnostico.Size = new System.Drawing.Size(157, 20);
            this.gluCodDiagnostico.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluCodDiagnostico.TabIndex = 50;
            this.gluCodDiagnostico.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodDiagnostico_Closed);
            this.gluCodDiagnostico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            this.gluCodDiagnostico.Leave += new System.EventHandler(this.gluCodDiagnostico_Leave);
            // 
            // DM_TSW_Diagnostico
            // 
            this.DM_TSW_Diagnostico.DataSource = typeof(Dominio.Models.TSW_DGT_Diagnostico);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoDiagnostico,
            this.colsCodigoTabelasDiagnostico,
            this.colsDescricaoDiagnostico});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoDiagnostico
            // 
            this.colsCodigoDiagnostico.Caption = "Cód";
            this.colsCodigoDiagnostico.FieldName = "sCodigoDiagnostico";
            this.colsCodigoDiagnostico.Name = "colsCodigoDiagnostico";
            this.colsCodigoDiagnostico.Visible = true;
            this.colsCodigoDiagnostico.VisibleIndex = 0;
            // 
            // colsCodigoTabelasDiagnostico
            // 
            this.colsCodigoTabelasDiagnostico.Caption = "Tabela";
            this.colsCodigoTabelasDiagnostico.FieldName = "sCodigoTabelasDiagnostico";
            this.colsCodigoTabelasDiagnostico.Name = "colsCodigoTabelasDiagnostico";
            this.colsCodigoTabelasDiagnostico.Visible = true;
            this.colsCodigoTabelasDiagnostico.VisibleIndex = 1;
            // 
            // colsDescricaoDiagnostico
            // 
            this.colsDescricaoDiagnostico.Caption = "Descrição";
            this.colsDescricaoDiagnostico.FieldName = "sDescricaoDiagnostico";
            this.colsDescricaoDiagnostico.Name = "colsDescricaoDiagnostico";
            this.colsDescricaoDiagnostico.Visible = true;
            this.colsDescricaoDiagnostico.VisibleIndex = 2;
            this.colsDescricaoDiagnostico.Width = 200;
            // 
            // txtValorTempo
            // 
            this.txtValorTempo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "iValorTempoDoenca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorTempo.Location = new System.Drawing.Point(615, 34);
            this.txtValorTempo.Name = "txtValorTempo";
            this.txtValorTempo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtValorTempo.Properties.Appearance.Options.UseBackColor = true;
            this.txtValorTempo.Properties.Mask.EditMask = "[0-9]{0,3}";
            this.txtValorTempo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTempo.Size = new System.Drawing.Size(157, 20);
            this.txtValorTempo.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtValorTempo.TabIndex = 49;
            // 
            // cbUFContratadoExecSuplementar
            // 
            this.cbUFContratadoExecSuplementar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sUFConselhoSiglaExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbUFContratadoExecSuplementar.Location = new System.Drawing.Point(978, -33);
            this.cbUFContratadoExecSuplementar.Name = "cbUFContratadoExecSuplementar";
            this.cbUFContratadoExecSuplementar.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cbUFContratadoExecSuplementar.Properties.Appearance.Options.UseBackColor = true;
            this.cbUFContratadoExecSuplementar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUFContratadoExecSuplementar.Properties.Items.AddRange(new object[] {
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
            this.cbUFContratadoExecSuplementar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUFContratadoExecSuplementar.Size = new System.Drawing.Size(157, 20);
            this.cbUFContratadoExecSuplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.cbUFContratadoExecSuplementar.TabIndex = 45;
            // 
            // txtNumConselhoContratadoExecSuplementar
            // 
            this.txtNumConselhoContratadoExecSuplementar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroConselhoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumConselhoContratadoExecSuplementar.Location = new System.Drawing.Point(817, -33);
            this.txtNumConselhoContratadoExecSuplementar.Name = "txtNumConselhoContratadoExecSuplementar";
            this.txtNumConselhoContratadoExecSuplementar.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumConselhoContratadoExecSuplementar.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumConselhoContratadoExecSuplementar.Properties.MaxLength = 15;
            this.txtNumConselhoContratadoExecSuplementar.Size = new System.Drawing.Size(157, 20);
            this.txtNumConselhoContratadoExecSuplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumConselhoContratadoExecSuplementar.TabIndex = 44;
            // 
            // gluConselhoProfissionalContratadoSuplementar
            // 
            this.gluConselhoProfissionalContratadoSuplementar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sSiglaConselhoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluConselhoProfissionalContratadoSuplementar.Location = new System.Drawing.Point(656, -33);
            this.gluConselhoProfissionalContratadoSuplementar.Name = "gluConselhoProfissionalContratadoSuplementar";
            this.gluConselhoProfissionalContratadoSuplementar.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluConselhoProfissionalContratadoSuplementar.Properties.Appearance.Options.UseBackColor = true;
            this.gluConselhoProfissionalContratadoSuplementar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluConselhoProfissionalContratadoSuplementar.Properties.DataSource = this.DM_ConselhoProfissional;
            this.gluConselhoProfissionalContratadoSuplementar.Properties.DisplayMember = "sCodigoConselhoProfissional";
            this.gluConselhoProfissionalContratadoSuplementar.Properties.NullText = "";
            this.gluConselhoProfissionalContratadoSuplementar.Properties.ValueMember = "sCodigoConselhoProfissional";
            this.gluConselhoProfissionalContratadoSuplementar.Properties.View = this.gridView2;
            this.gluConselhoProfissionalContratadoSuplementar.Size = new System.Drawing.Size(157, 20);
            this.gluConselhoProfissionalContratadoSuplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluConselhoProfissionalContratadoSuplementar.TabIndex = 43;
            this.gluConselhoProfissionalContratadoSuplementar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtNomeProfExecutanteSuplementar
            // 
            this.txtNomeProfExecutanteSuplementar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeProfissionalExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfExecutanteSuplementar.EditValue = "";
            this.txtNomeProfExecutanteSuplementar.Location = new System.Drawing.Point(366, -33);
            this.txtNomeProfExecutanteSuplementar.Name = "txtNomeProfExecutanteSuplementar";
            this.txtNomeProfExecutanteSuplementar.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfExecutanteSuplementar.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfExecutanteSuplementar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.txtNomeProfExecutanteSuplementar.Properties.MaxLength = 70;
            this.txtNomeProfExecutanteSuplementar.Size = new System.Drawing.Size(286, 22);
            this.txtNomeProfExecutanteSuplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeProfExecutanteSuplementar.TabIndex = 42;
            this.txtNomeProfExecutanteSuplementar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfExecutanteSuplementar_ButtonClick);
            this.txtNomeProfExecutanteSuplementar.Leave += new System.EventHandler(this.txtNomeProfExecutanteSuplementar_Leave);
            // 
            // txtNumDocumentoContratadoExeSuplementar
            // 
            this.txtNumDocumentoContratadoExeSuplementar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroDocumentoExec", true));
            this.txtNumDocumentoContratadoExeSuplementar.Location = new System.Drawing.Point(183, -33);
            this.txtNumDocumentoContratadoExeSuplementar.Name = "txtNumDocumentoContratadoExeSuplementar";
            this.txtNumDocumentoContratadoExeSuplementar.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumDocumentoContratadoExeSuplementar.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumDocumentoContratadoExeSuplementar.Properties.MaxLength = 20;
            this.txtNumDocumentoContratadoExeSuplementar.Size = new System.Drawing.Size(179, 20);
            this.txtNumDocumentoContratadoExeSuplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumDocumentoContratadoExeSuplementar.TabIndex = 41;
            // 
            // cbTipoDocumentoContratadoExecSuplementar
            // 
            this.cbTipoDocumentoContratadoExecSuplementar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sTipoDocumentoExec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbTipoDocumentoContratadoExecSuplementar.Location = new System.Drawing.Point(15, -33);
            this.cbTipoDocumentoContratadoExecSuplementar.Name = "cbTipoDocumentoContratadoExecSuplementar";
            this.cbTipoDocumentoContratadoExecSuplementar.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cbTipoDocumentoContratadoExecSuplementar.Properties.Appearance.Options.UseBackColor = true;
            this.cbTipoDocumentoContratadoExecSuplementar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumentoContratadoExecSuplementar.Properties.Items.AddRange(new object[] {
            "Codigo",
            "CNPJ",
            "CPF"});
            this.cbTipoDocumentoContratadoExecSuplementar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoDocumentoContratadoExecSuplementar.Size = new System.Drawing.Size(164, 20);
            this.cbTipoDocumentoContratadoExecSuplementar.StyleController = this.lcPrincipalGuiaSPSADT;
            this.cbTipoDocumentoContratadoExecSuplementar.TabIndex = 40;
            this.cbTipoDocumentoContratadoExecSuplementar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gluTipoLogradouro_KeyDown);
            // 
            // lueCaraterAtendimento
            // 
            this.lueCaraterAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoCaraterAtendimento", true));
            this.lueCaraterAtendimento.Location = new System.Drawing.Point(183, -98);
            this.lueCaraterAtendimento.Name = "lueCaraterAtendimento";
            this.lueCaraterAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaraterAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoCaraterAtendimento", "Cód.", 168, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoCaraterAtendimento", "Descrição", 168, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCaraterAtendimento.Properties.DataSource = this.DM_TSW_CaraterAtendimento;
            this.lueCaraterAtendimento.Properties.DisplayMember = "sDescricaoCaraterAtendimento";
            this.lueCaraterAtendimento.Properties.NullText = "";
            this.lueCaraterAtendimento.Properties.ValueMember = "sCodigoCaraterAtendimento";
            this.lueCaraterAtendimento.Size = new System.Drawing.Size(180, 20);
            this.lueCaraterAtendimento.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueCaraterAtendimento.TabIndex = 38;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueCaraterAtendimento, conditionValidationRule3);
            // 
            // DM_TSW_CaraterAtendimento
            // 
            this.DM_TSW_CaraterAtendimento.DataSource = typeof(Dominio.Models.TSW_CTA_CaraterAtendimento);
            // 
            // dteDataHoraSolicitacao
            // 
            this.dteDataHoraSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dDataAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataHoraSolicitacao.EditValue = null;
            this.dteDataHoraSolicitacao.Location = new System.Drawing.Point(15, -98);
            this.dteDataHoraSolicitacao.Name = "dteDataHoraSolicitacao";
            this.dteDataHoraSolicitacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dteDataHoraSolicitacao.Properties.Appearance.Options.UseBackColor = true;
            this.dteDataHoraSolicitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataHoraSolicitacao.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dteDataHoraSolicitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDataHoraSolicitacao.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dteDataHoraSolicitacao.Size = new System.Drawing.Size(164, 20);
            this.dteDataHoraSolicitacao.StyleController = this.lcPrincipalGuiaSPSADT;
            this.dteDataHoraSolicitacao.TabIndex = 37;
            // 
            // txtCEP
            // 
            this.txtCEP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCEPSol", true));
            this.txtCEP.Location = new System.Drawing.Point(823, -163);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCEP.Properties.Appearance.Options.UseBackColor = true;
            this.txtCEP.Properties.MaxLength = 8;
            this.txtCEP.Size = new System.Drawing.Size(151, 20);
            this.txtCEP.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtCEP.TabIndex = 35;
            // 
            // txtCodIBGE
            // 
            this.txtCodIBGE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoIBGESol", true));
            this.txtCodIBGE.Location = new System.Drawing.Point(978, -163);
            this.txtCodIBGE.Name = "txtCodIBGE";
            this.txtCodIBGE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCodIBGE.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodIBGE.Properties.MaxLength = 7;
            this.txtCodIBGE.Size = new System.Drawing.Size(157, 20);
            this.txtCodIBGE.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtCodIBGE.TabIndex = 34;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroSol", true));
            this.textEdit5.Location = new System.Drawing.Point(15, -163);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Properties.MaxLength = 5;
            this.textEdit5.Size = new System.Drawing.Size(164, 20);
            this.textEdit5.StyleController = this.lcPrincipalGuiaSPSADT;
            this.textEdit5.TabIndex = 33;
            // 
            // txtMunicipio
            // 
            this.txtMunicipio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sMunicipioSol", true));
            this.txtMunicipio.Location = new System.Drawing.Point(183, -163);
            this.txtMunicipio.Name = "txtMunicipio";
            this.txtMunicipio.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtMunicipio.Properties.Appearance.Options.UseBackColor = true;
            this.txtMunicipio.Properties.MaxLength = 40;
            this.txtMunicipio.Size = new System.Drawing.Size(473, 20);
            this.txtMunicipio.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtMunicipio.TabIndex = 32;
            // 
            // txtComplemento
            // 
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sComplementoSol", true));
            this.txtComplemento.Location = new System.Drawing.Point(978, -203);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtComplemento.Properties.Appearance.Options.UseBackColor = true;
            this.txtComplemento.Properties.MaxLength = 15;
            this.txtComplemento.Size = new System.Drawing.Size(151, 20);
            this.txtComplemento.StyleController = this.lcPrincipalGuiaSPSADT;
        }
        #endregion
    }
}
