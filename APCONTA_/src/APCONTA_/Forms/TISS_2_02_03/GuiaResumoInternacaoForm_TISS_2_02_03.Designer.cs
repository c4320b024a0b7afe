namespace APCONTA_.Forms.TISS_2_02_03
{
    partial class GuiaResumoInternacaoForm_TISS_2_02_03
    {
        private void InitializeComponentPart4()
        {
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.Name = "gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl";
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit6,
            this.gluCodigoProcedimentoOutrasDespesas,
            this.repositoryItemLookUpEdit7,
            this.lueTipoDespesa,
            this.repositoryItemTextEdit13,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTextEdit19,
            this.repositoryItemTextEdit20,
            this.repositoryItemTextEdit21,
            this.repositoryItemTextEdit22,
            this.repositoryItemTextEdit23,
            this.repositoryItemSpinEdit2,
            this.repositoryItemDateEdit2});
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.Size = new System.Drawing.Size(914, 261);
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.TabIndex = 40;
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutrasDespesas});
            // 
            // bsGuiaResumoInternacao_OutrasDespesas
            // 
            this.bsGuiaResumoInternacao_OutrasDespesas.DataSource = typeof(Dominio.Models.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas);
            this.bsGuiaResumoInternacao_OutrasDespesas.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsGuiaResumoInternacao_OutrasDespesas_ListChanged);
            // 
            // gridViewOutrasDespesas
            // 
            this.gridViewOutrasDespesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliControleGRIOD,
            this.coliControleGRI,
            this.colsCodigoProcedimento1,
            this.colsCodigoTabela1,
            this.colsDescricaoProcedimento1,
            this.colcQuantidade1,
            this.colsTipoDespesa,
            this.coldDataRealizacao,
            this.colcPercentualRedAcresc1,
            this.colcValorUnitario1,
            this.colcValorTotal1,
            this.coldHoraInicio,
            this.coldHoraFinal});
            this.gridViewOutrasDespesas.GridControl = this.gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl;
            this.gridViewOutrasDespesas.Name = "gridViewOutrasDespesas";
            this.gridViewOutrasDespesas.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewOutrasDespesas.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridViewOutrasDespesas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOutrasDespesas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOutrasDespesas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOutrasDespesas.OptionsView.ColumnAutoWidth = false;
            this.gridViewOutrasDespesas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewOutrasDespesas.OptionsView.ShowGroupPanel = false;
            this.gridViewOutrasDespesas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldHoraInicio, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewOutrasDespesas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOutrasDespesas_CellValueChanged);
            this.gridViewOutrasDespesas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOutrasDespesas_InvalidRowException);
            this.gridViewOutrasDespesas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewOutrasDespesas_ValidateRow);
            this.gridViewOutrasDespesas.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewOutrasDespesas_RowUpdated);
            // 
            // coliControleGRIOD
            // 
            this.coliControleGRIOD.Caption = "iControleGRIOD";
            this.coliControleGRIOD.FieldName = "iControleGRIOD";
            this.coliControleGRIOD.Name = "coliControleGRIOD";
            this.coliControleGRIOD.OptionsColumn.FixedWidth = true;
            this.coliControleGRIOD.OptionsColumn.ReadOnly = true;
            // 
            // coliControleGRI
            // 
            this.coliControleGRI.Caption = "iControleGRI";
            this.coliControleGRI.FieldName = "iControleGRI";
            this.coliControleGRI.Name = "coliControleGRI";
            this.coliControleGRI.OptionsColumn.FixedWidth = true;
            // 
            // colsCodigoProcedimento1
            // 
            this.colsCodigoProcedimento1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento1.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento1.Caption = "Código";
            this.colsCodigoProcedimento1.ColumnEdit = this.gluCodigoProcedimentoOutrasDespesas;
            this.colsCodigoProcedimento1.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento1.Name = "colsCodigoProcedimento1";
            this.colsCodigoProcedimento1.OptionsColumn.FixedWidth = true;
            this.colsCodigoProcedimento1.Visible = true;
            this.colsCodigoProcedimento1.VisibleIndex = 0;
            this.colsCodigoProcedimento1.Width = 72;
            // 
            // gluCodigoProcedimentoOutrasDespesas
            // 
            this.gluCodigoProcedimentoOutrasDespesas.AutoHeight = false;
            this.gluCodigoProcedimentoOutrasDespesas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gluCodigoProcedimentoOutrasDespesas.DataSource = this.TSW_Despesas;
            this.gluCodigoProcedimentoOutrasDespesas.DisplayMember = "sCodigoDespesa";
            this.gluCodigoProcedimentoOutrasDespesas.ImmediatePopup = true;
            this.gluCodigoProcedimentoOutrasDespesas.MaxLength = 10;
            this.gluCodigoProcedimentoOutrasDespesas.Name = "gluCodigoProcedimentoOutrasDespesas";
            this.gluCodigoProcedimentoOutrasDespesas.NullText = "";
            this.gluCodigoProcedimentoOutrasDespesas.PopupFormMinSize = new System.Drawing.Size(870, 0);
            this.gluCodigoProcedimentoOutrasDespesas.ValueMember = "sCodigoDespesa";
            this.gluCodigoProcedimentoOutrasDespesas.View = this.edtDespesas_LookUp_Grid;
            this.gluCodigoProcedimentoOutrasDespesas.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodigoProcedimentoOutrasDespesas_Closed);
            this.gluCodigoProcedimentoOutrasDespesas.Leave += new System.EventHandler(this.gluCodigoProcedimentoOutrasDespesas_Leave);
            // 
            // TSW_Despesas
            // 
            this.TSW_Despesas.DataSource = typeof(Dominio.Models.TSW_DES_Despesas);
            // 
            // edtDespesas_LookUp_Grid
            // 
            this.edtDespesas_LookUp_Grid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoDespesa1,
            this.colsCodigoTabela4,
            this.colsDescricaoDespesa1,
            this.colsAutorizacaoPrevia3,
            this.colsFaturamentoLiberado3,
            this.colsCodigoTipoDespesa,
            this.colsDescricaoTipoDespesa});
            this.edtDespesas_LookUp_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.edtDespesas_LookUp_Grid.Name = "edtDespesas_LookUp_Grid";
            this.edtDespesas_LookUp_Grid.OptionsCustomization.AllowColumnMoving = false;
            this.edtDespesas_LookUp_Grid.OptionsCustomization.AllowFilter = false;
            this.edtDespesas_LookUp_Grid.OptionsMenu.EnableColumnMenu = false;
            this.edtDespesas_LookUp_Grid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.edtDespesas_LookUp_Grid.OptionsView.ShowAutoFilterRow = true;
            this.edtDespesas_LookUp_Grid.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoDespesa1
            // 
            this.colsCodigoDespesa1.Caption = "Código Despesa";
            this.colsCodigoDespesa1.FieldName = "sCodigoDespesa";
            this.colsCodigoDespesa1.Name = "colsCodigoDespesa1";
            this.colsCodigoDespesa1.Visible = true;
            this.colsCodigoDespesa1.VisibleIndex = 0;
            this.colsCodigoDespesa1.Width = 56;
            // 
            // colsCodigoTabela4
            // 
            this.colsCodigoTabela4.Caption = "Tabela";
            this.colsCodigoTabela4.FieldName = "sCodigoTabela";
            this.colsCodigoTabela4.Name = "colsCodigoTabela4";
            this.colsCodigoTabela4.Visible = true;
            this.colsCodigoTabela4.VisibleIndex = 1;
            this.colsCodigoTabela4.Width = 26;
            // 
            // colsDescricaoDespesa1
            // 
            this.colsDescricaoDespesa1.Caption = "Descrição";
            this.colsDescricaoDespesa1.FieldName = "sDescricaoDespesa";
            this.colsDescricaoDespesa1.Name = "colsDescricaoDespesa1";
            this.colsDescricaoDespesa1.Visible = true;
            this.colsDescricaoDespesa1.VisibleIndex = 2;
            this.colsDescricaoDespesa1.Width = 111;
            // 
            // colsAutorizacaoPrevia3
            // 
            this.colsAutorizacaoPrevia3.Caption = "Autorização Prévia";
            this.colsAutorizacaoPrevia3.FieldName = "sAutorizacaoPrevia";
            this.colsAutorizacaoPrevia3.Name = "colsAutorizacaoPrevia3";
            this.colsAutorizacaoPrevia3.Visible = true;
            this.colsAutorizacaoPrevia3.VisibleIndex = 3;
            this.colsAutorizacaoPrevia3.Width = 72;
            // 
            // colsFaturamentoLiberado3
            // 
            this.colsFaturamentoLiberado3.Caption = "Faturamento Liberado";
            this.colsFaturamentoLiberado3.FieldName = "sFaturamentoLiberado";
            this.colsFaturamentoLiberado3.Name = "colsFaturamentoLiberado3";
            this.colsFaturamentoLiberado3.Visible = true;
            this.colsFaturamentoLiberado3.VisibleIndex = 4;
            this.colsFaturamentoLiberado3.Width = 97;
            // 
            // colsCodigoTipoDespesa
            // 
            this.colsCodigoTipoDespesa.Caption = "colsCodigoTipoDespesa";
            this.colsCodigoTipoDespesa.FieldName = "sCodigoTipoDespesa";
            this.colsCodigoTipoDespesa.Name = "colsCodigoTipoDespesa";
            // 
            // colsDescricaoTipoDespesa
            // 
            this.colsDescricaoTipoDespesa.Caption = "Tipo Despesa";
            this.colsDescricaoTipoDespesa.FieldName = "sDescricaoTipoDespesa";
            this.colsDescricaoTipoDespesa.Name = "colsDescricaoTipoDespesa";
            this.colsDescricaoTipoDespesa.Visible = true;
            this.colsDescricaoTipoDespesa.VisibleIndex = 5;
            this.colsDescricaoTipoDespesa.Width = 261;
            // 
            // colsCodigoTabela1
            // 
            this.colsCodigoTabela1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela1.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela1.Caption = "Tabela";
            this.colsCodigoTabela1.FieldName = "sCodigoTabela";
            this.colsCodigoTabela1.Name = "colsCodigoTabela1";
            this.colsCodigoTabela1.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela1.OptionsColumn.AllowFocus = false;
            this.colsCodigoTabela1.OptionsColumn.FixedWidth = true;
            this.colsCodigoTabela1.Visible = true;
            this.colsCodigoTabela1.VisibleIndex = 1;
            // 
            // colsDescricaoProcedimento1
            // 
            this.colsDescricaoProcedimento1.Caption = "Descrição";
            this.colsDescricaoProcedimento1.ColumnEdit = this.repositoryItemTextEdit20;
            this.colsDescricaoProcedimento1.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento1.Name = "colsDescricaoProcedimento1";
            this.colsDescricaoProcedimento1.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento1.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimento1.OptionsColumn.FixedWidth = true;
            this.colsDescricaoProcedimento1.Visible = true;
            this.colsDescricaoProcedimento1.VisibleIndex = 2;
            this.colsDescricaoProcedimento1.Width = 235;
            // 
            // repositoryItemTextEdit20
            // 
            this.repositoryItemTextEdit20.AutoHeight = false;
            this.repositoryItemTextEdit20.MaxLength = 60;
            this.repositoryItemTextEdit20.Name = "repositoryItemTextEdit20";
            // 
            // colcQuantidade1
            // 
            this.colcQuantidade1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcQuantidade1.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade1.Caption = "Quantidade";
            this.colcQuantidade1.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colcQuantidade1.FieldName = "cQuantidade";
            this.colcQuantidade1.Name = "colcQuantidade1";
            this.colcQuantidade1.OptionsColumn.FixedWidth = true;
            this.colcQuantidade1.Visible = true;
            this.colcQuantidade1.VisibleIndex = 3;
            this.colcQuantidade1.Width = 85;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemSpinEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colsTipoDespesa
            // 
            this.colsTipoDespesa.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsTipoDespesa.AppearanceHeader.Options.UseFont = true;
            this.colsTipoDespesa.Caption = "Tipo Despesa";
            this.colsTipoDespesa.ColumnEdit = this.lueTipoDespesa;
            this.colsTipoDespesa.FieldName = "sTipoDespesa";
            this.colsTipoDespesa.Name = "colsTipoDespesa";
            this.colsTipoDespesa.OptionsColumn.FixedWidth = true;
            this.colsTipoDespesa.Visible = true;
            this.colsTipoDespesa.VisibleIndex = 4;
            this.colsTipoDespesa.Width = 113;
            // 
            // lueTipoDespesa
            // 
            this.lueTipoDespesa.AutoHeight = false;
            this.lueTipoDespesa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueTipoDespesa.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTipoDespesa", "Cód.", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTipoDespesa", "Descrição", 118, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoDespesa.DataSource = this.DM_TSW_TipoDespesa;
            this.lueTipoDespesa.DisplayMember = "sDescricaoTipoDespesa";
            this.lueTipoDespesa.Name = "lueTipoDespesa";
            this.lueTipoDespesa.NullText = "";
            this.lueTipoDespesa.ValueMember = "sCodigoTipoDespesa";
            // 
            // DM_TSW_TipoDespesa
            // 
            this.DM_TSW_TipoDespesa.DataSource = typeof(Dominio.Models.TSW_TDP_TipoDespesa);
            // 
            // coldDataRealizacao
            // 
            this.coldDataRealizacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataRealizacao.AppearanceHeader.Options.UseFont = true;
            this.coldDataRealizacao.Caption = "Data Realização";
            this.coldDataRealizacao.ColumnEdit = this.repositoryItemDateEdit2;
            this.coldDataRealizacao.FieldName = "dDataRealizacao";
            this.coldDataRealizacao.Name = "coldDataRealizacao";
            this.coldDataRealizacao.OptionsColumn.FixedWidth = true;
            this.coldDataRealizacao.Visible = true;
            this.coldDataRealizacao.VisibleIndex = 5;
            this.coldDataRealizacao.Width = 114;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemDateEdit2.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colcPercentualRedAcresc1
            // 
            this.colcPercentualRedAcresc1.Caption = "% Red/Acresc";
            this.colcPercentualRedAcresc1.ColumnEdit = this.repositoryItemTextEdit21;
            this.colcPercentualRedAcresc1.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc1.Name = "colcPercentualRedAcresc1";
            this.colcPercentualRedAcresc1.OptionsColumn.FixedWidth = true;
            this.colcPercentualRedAcresc1.Visible = true;
            this.colcPercentualRedAcresc1.VisibleIndex = 6;
            this.colcPercentualRedAcresc1.Width = 92;
            // 
            // repositoryItemTextEdit21
            // 
            this.repositoryItemTextEdit21.AutoHeight = false;
            this.repositoryItemTextEdit21.Mask.EditMask = "\\d{1,3},\\d{0,2}";
            this.repositoryItemTextEdit21.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit21.Name = "repositoryItemTextEdit21";
            // 
            // colcValorUnitario1
            // 
            this.colcValorUnitario1.Caption = "Valor Unitário";
            this.colcValorUnitario1.ColumnEdit = this.repositoryItemTextEdit22;
            this.colcValorUnitario1.FieldName = "cValorUnitario";
            this.colcValorUnitario1.Name = "colcValorUnitario1";
            this.colcValorUnitario1.OptionsColumn.FixedWidth = true;
            this.colcValorUnitario1.Visible = true;
            this.colcValorUnitario1.VisibleIndex = 7;
            this.colcValorUnitario1.Width = 87;
            // 
            // repositoryItemTextEdit22
            // 
            this.repositoryItemTextEdit22.AutoHeight = false;
            this.repositoryItemTextEdit22.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit22.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit22.Name = "repositoryItemTextEdit22";
            // 
            // colcValorTotal1
            // 
            this.colcValorTotal1.Caption = "Valor Total";
            this.colcValorTotal1.ColumnEdit = this.repositoryItemTextEdit23;
            this.colcValorTotal1.FieldName = "cValorTotal";
            this.colcValorTotal1.Name = "colcValorTotal1";
            this.colcValorTotal1.OptionsColumn.FixedWidth = true;
            this.colcValorTotal1.Visible = true;
            this.colcValorTotal1.VisibleIndex = 8;
            this.colcValorTotal1.Width = 77;
            // 
            // repositoryItemTextEdit23
            // 
            this.repositoryItemTextEdit23.AutoHeight = false;
            this.repositoryItemTextEdit23.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit23.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit23.Name = "repositoryItemTextEdit23";
            // 
            // coldHoraInicio
            // 
            this.coldHoraInicio.Caption = "Hora Inicial";
            this.coldHoraInicio.ColumnEdit = this.repositoryItemTimeEdit3;
            this.coldHoraInicio.DisplayFormat.FormatString = "HH:mm";
            this.coldHoraInicio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coldHoraInicio.FieldName = "dHoraInicio";
            this.coldHoraInicio.Name = "coldHoraInicio";
            this.coldHoraInicio.OptionsColumn.FixedWidth = true;
            this.coldHoraInicio.Visible = true;
            this.coldHoraInicio.VisibleIndex = 9;
            this.coldHoraInicio.Width = 92;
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
            // coldHoraFinal
            // 
            this.coldHoraFinal.Caption = "Hora Final";
            this.coldHoraFinal.ColumnEdit = this.repositoryItemTimeEdit4;
            this.coldHoraFinal.DisplayFormat.FormatString = "HH:mm";
            this.coldHoraFinal.FieldName = "dHoraFinal";
            this.coldHoraFinal.Name = "coldHoraFinal";
            this.coldHoraFinal.OptionsColumn.FixedWidth = true;
            this.coldHoraFinal.Visible = true;
            this.coldHoraFinal.VisibleIndex = 10;
            this.coldHoraFinal.Width = 87;
            // 
            // repositoryItemTimeEdit4
            // 
            this.repositoryItemTimeEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit4.AutoHeight = false;
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit4.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemTimeEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            // 
            // repositoryItemLookUpEdit6
            // 
            this.repositoryItemLookUpEdit6.AutoHeight = false;
            this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
            // 
            // repositoryItemLookUpEdit7
            // 
            this.repositoryItemLookUpEdit7.AutoHeight = false;
            this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
            this.repositoryItemLookUpEdit7.NullText = "";
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.Mask.EditMask = "\"HH:mm\"";
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // repositoryItemTextEdit19
            // 
            this.repositoryItemTextEdit19.AutoHeight = false;
            this.repositoryItemTextEdit19.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemTextEdit19.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit19.Name = "repositoryItemTextEdit19";
            // 
            // lueCID_OP3
            // 
            this.lueCID_OP3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoDiagnostico_OP3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCID_OP3.Location = new System.Drawing.Point(85, 299);
            this.lueCID_OP3.Name = "lueCID_OP3";
            this.lueCID_OP3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCID_OP3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueCID_OP3.Properties.Appearance.Options.UseBackColor = true;
            this.lueCID_OP3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCID_OP3.Properties.DataSource = this.TSW_Diagnostico;
            this.lueCID_OP3.Properties.DisplayMember = "sCodigoDiagnostico";
            this.lueCID_OP3.Properties.ImmediatePopup = true;
            this.lueCID_OP3.Properties.MaxLength = 5;
            this.lueCID_OP3.Properties.NullText = "";
            this.lueCID_OP3.Properties.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.lueCID_OP3.Properties.ValueMember = "sCodigoDiagnostico";
            this.lueCID_OP3.Properties.View = this.grid_CID_OP3;
            this.lueCID_OP3.Size = new System.Drawing.Size(144, 20);
            this.lueCID_OP3.StyleController = this._layoutControl;
            this.lueCID_OP3.TabIndex = 32;
            this.lueCID_OP3.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCID_OP3_Closed);
            // 
            // grid_CID_OP3
            // 
            this.grid_CID_OP3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoDiagnostico4,
            this.colsCodigoTabelasDiagnostico4,
            this.gridColumn11});
            this.grid_CID_OP3.CustomizationFormBounds = new System.Drawing.Rectangle(808, 501, 216, 199);
            this.grid_CID_OP3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grid_CID_OP3.Name = "grid_CID_OP3";
            this.grid_CID_OP3.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grid_CID_OP3.OptionsFilter.AllowFilterEditor = false;
            this.grid_CID_OP3.OptionsFilter.AllowMRUFilterList = false;
            this.grid_CID_OP3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grid_CID_OP3.OptionsView.ColumnAutoWidth = false;
            this.grid_CID_OP3.OptionsView.ShowAutoFilterRow = true;
            this.grid_CID_OP3.OptionsView.ShowGroupPanel = false;
            this.grid_CID_OP3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn11, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsCodigoDiagnostico4
            // 
            this.colsCodigoDiagnostico4.Caption = "Código";
            this.colsCodigoDiagnostico4.FieldName = "sCodigoDiagnostico";
            this.colsCodigoDiagnostico4.Name = "colsCodigoDiagnostico4";
            this.colsCodigoDiagnostico4.Visible = true;
            this.colsCodigoDiagnostico4.VisibleIndex = 0;
            this.colsCodigoDiagnostico4.Width = 69;
            // 
            // colsCodigoTabelasDiagnostico4
            // 
            this.colsCodigoTabelasDiagnostico4.Caption = "Tabela";
            this.colsCodigoTabelasDiagnostico4.FieldName = "sCodigoTabelasDiagnostico";
            this.colsCodigoTabelasDiagnostico4.Name = "colsCodigoTabelasDiagnostico4";
            this.colsCodigoTabelasDiagnostico4.Visible = true;
            this.colsCodigoTabelasDiagnostico4.VisibleIndex = 1;
            this.colsCodigoTabelasDiagnostico4.Width = 65;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Descrição";
            this.gridColumn11.FieldName = "sDescricaoDiagnostico";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 405;
            // 
            // lueCID_OP2
            // 
            this.lueCID_OP2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoDiagnostico_OP2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCID_OP2.EditValue = "";
            this.lueCID_OP2.Location = new System.Drawing.Point(85, 268);
            this.lueCID_OP2.Name = "lueCID_OP2";
            this.lueCID_OP2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCID_OP2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueCID_OP2.Properties.Appearance.Options.UseBackColor = true;
            this.lueCID_OP2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCID_OP2.Properties.DataSource = this.TSW_Diagnostico;
            this.lueCID_OP2.Properties.DisplayMember = "sCodigoDiagnostico";
            this.lueCID_OP2.Properties.ImmediatePopup = true;
            this.lueCID_OP2.Properties.MaxLength = 5;
            this.lueCID_OP2.Properties.NullText = "";
            this.lueCID_OP2.Properties.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.lueCID_OP2.Properties.ValueMember = "sCodigoDiagnostico";
            this.lueCID_OP2.Properties.View = this.grid_CID_OP2;
            this.lueCID_OP2.Size = new System.Drawing.Size(144, 20);
            this.lueCID_OP2.StyleController = this._layoutControl;
            this.lueCID_OP2.TabIndex = 31;
            this.lueCID_OP2.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCID_OP2_Closed);
            // 
            // grid_CID_OP2
            // 
            this.grid_CID_OP2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.colsDescricaoDiagnostico3});
            this.grid_CID_OP2.CustomizationFormBounds = new System.Drawing.Rectangle(808, 501, 216, 199);
            this.grid_CID_OP2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grid_CID_OP2.Name = "grid_CID_OP2";
            this.grid_CID_OP2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grid_CID_OP2.OptionsFilter.AllowFilterEditor = false;
            this.grid_CID_OP2.OptionsFilter.AllowMRUFilterList = false;
            this.grid_CID_OP2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grid_CID_OP2.OptionsView.ColumnAutoWidth = false;
            this.grid_CID_OP2.OptionsView.ShowAutoFilterRow = true;
            this.grid_CID_OP2.OptionsView.ShowGroupPanel = false;
            this.grid_CID_OP2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsDescricaoDiagnostico3, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código";
            this.gridColumn9.FieldName = "sCodigoDiagnostico";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 69;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Tabela";
            this.gridColumn10.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 65;
            // 
            // colsDescricaoDiagnostico3
            // 
            this.colsDescricaoDiagnostico3.Caption = "Descrição";
            this.colsDescricaoDiagnostico3.FieldName = "sDescricaoDiagnostico";
            this.colsDescricaoDiagnostico3.Name = "colsDescricaoDiagnostico3";
            this.colsDescricaoDiagnostico3.Visible = true;
            this.colsDescricaoDiagnostico3.VisibleIndex = 2;
            this.colsDescricaoDiagnostico3.Width = 405;
            // 
            // lueCID_OP1
            // 
            this.lueCID_OP1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoDiagnostico_OP1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCID_OP1.Location = new System.Drawing.Point(85, 237);
            this.lueCID_OP1.Name = "lueCID_OP1";
            this.lueCID_OP1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCID_OP1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lueCID_OP1.Properties.Appearance.Options.UseBackColor = true;
            this.lueCID_OP1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCID_OP1.Properties.DataSource = this.TSW_Diagnostico;
            this.lueCID_OP1.Properties.DisplayMember = "sCodigoDiagnostico";
            this.lueCID_OP1.Properties.ImmediatePopup = true;
            this.lueCID_OP1.Properties.MaxLength = 5;
            this.lueCID_OP1.Properties.NullText = "";
            this.lueCID_OP1.Properties.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.lueCID_OP1.Properties.ValueMember = "sCodigoDiagnostico";
            this.lueCID_OP1.Properties.View = this.grid_CID_OP1;
            this.lueCID_OP1.Size = new System.Drawing.Size(144, 20);
            this.lueCID_OP1.StyleController = this._layoutControl;
            this.lueCID_OP1.TabIndex = 30;
            this.lueCID_OP1.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCID_OP1_Closed);
            // 
            // grid_CID_OP1
            // 
            this.grid_CID_OP1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.grid_CID_OP1.CustomizationFormBounds = new System.Drawing.Rectangle(808, 501, 216, 199);
            this.grid_CID_OP1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grid_CID_OP1.Name = "grid_CID_OP1";
            this.grid_CID_OP1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grid_CID_OP1.OptionsFilter.AllowFilterEditor = false;
            this.grid_CID_OP1.OptionsFilter.AllowMRUFilterList = false;
            this.grid_CID_OP1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grid_CID_OP1.OptionsView.ColumnAutoWidth = false;
            this.grid_CID_OP1.OptionsView.ShowAutoFilterRow = true;
            this.grid_CID_OP1.OptionsView.ShowGroupPanel = false;
            this.grid_CID_OP1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "sCodigoDiagnostico";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 69;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tabela";
            this.gridColumn7.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 65;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Descrição";
            this.gridColumn8.FieldName = "sDescricaoDiagnostico";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 405;
            // 
            // txtDiagnostico_Descricao_OP3
            // 
            this.txtDiagnostico_Descricao_OP3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "mDescricaoDiagnostico_OP3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_Descricao_OP3.Enabled = false;
            this.txtDiagnostico_Descricao_OP3.Location = new System.Drawing.Point(287, 299);
            this.txtDiagnostico_Descricao_OP3.Name = "txtDiagnostico_Descricao_OP3";
            this.txtDiagnostico_Descricao_OP3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_Descricao_OP3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_Descricao_OP3.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_Descricao_OP3.Properties.MaxLength = 70;
            this.txtDiagnostico_Descricao_OP3.Size = new System.Drawing.Size(636, 20);
            this.txtDiagnostico_Descricao_OP3.StyleController = this._layoutControl;
            this.txtDiagnostico_Descricao_OP3.TabIndex = 53;
            this.txtDiagnostico_Descricao_OP3.TabStop = false;
            this.txtDiagnostico_Descricao_OP3.Tag = "1";
            // 
            // txtDiagnostico_tabela_OP3
            // 
            this.txtDiagnostico_tabela_OP3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sTabelasDiagnostico_OP3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_tabela_OP3.Enabled = false;
            this.txtDiagnostico_tabela_OP3.Location = new System.Drawing.Point(233, 299);
            this.txtDiagnostico_tabela_OP3.Name = "txtDiagnostico_tabela_OP3";
            this.txtDiagnostico_tabela_OP3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_tabela_OP3.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_tabela_OP3.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_tabela_OP3.Size = new System.Drawing.Size(50, 20);
            this.txtDiagnostico_tabela_OP3.StyleController = this._layoutControl;
            this.txtDiagnostico_tabela_OP3.TabIndex = 52;
            this.txtDiagnostico_tabela_OP3.TabStop = false;
            this.txtDiagnostico_tabela_OP3.Tag = "1";
            // 
            // txtDiagnostico_Descricao_OP2
            // 
            this.txtDiagnostico_Descricao_OP2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "mDescricaoDiagnostico_OP2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_Descricao_OP2.Enabled = false;
            this.txtDiagnostico_Descricao_OP2.Location = new System.Drawing.Point(287, 268);
            this.txtDiagnostico_Descricao_OP2.Name = "txtDiagnostico_Descricao_OP2";
            this.txtDiagnostico_Descricao_OP2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_Descricao_OP2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_Descricao_OP2.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_Descricao_OP2.Properties.MaxLength = 70;
            this.txtDiagnostico_Descricao_OP2.Size = new System.Drawing.Size(636, 20);
            this.txtDiagnostico_Descricao_OP2.StyleController = this._layoutControl;
            this.txtDiagnostico_Descricao_OP2.TabIndex = 50;
            this.txtDiagnostico_Descricao_OP2.TabStop = false;
            this.txtDiagnostico_Descricao_OP2.Tag = "1";
            // 
            // txtDiagnostico_tabela_OP2
            // 
            this.txtDiagnostico_tabela_OP2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sTabelasDiagnostico_OP2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_tabela_OP2.Enabled = false;
            this.txtDiagnostico_tabela_OP2.Location = new System.Drawing.Point(233, 268);
            this.txtDiagnostico_tabela_OP2.Name = "txtDiagnostico_tabela_OP2";
            this.txtDiagnostico_tabela_OP2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_tabela_OP2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_tabela_OP2.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_tabela_OP2.Size = new System.Drawing.Size(50, 20);
            this.txtDiagnostico_tabela_OP2.StyleController = this._layoutControl;
            this.txtDiagnostico_tabela_OP2.TabIndex = 49;
            this.txtDiagnostico_tabela_OP2.TabStop = false;
            this.txtDiagnostico_tabela_OP2.Tag = "1";
            // 
            // txtDiagnostico_Descricao_OP1
            // 
            this.txtDiagnostico_Descricao_OP1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "mDescricaoDiagnostico_OP1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_Descricao_OP1.Enabled = false;
            this.txtDiagnostico_Descricao_OP1.Location = new System.Drawing.Point(287, 237);
            this.txtDiagnostico_Descricao_OP1.Name = "txtDiagnostico_Descricao_OP1";
            this.txtDiagnostico_Descricao_OP1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_Descricao_OP1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_Descricao_OP1.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_Descricao_OP1.Properties.MaxLength = 70;
            this.txtDiagnostico_Descricao_OP1.Size = new System.Drawing.Size(636, 20);
            this.txtDiagnostico_Descricao_OP1.StyleController = this._layoutControl;
            this.txtDiagnostico_Descricao_OP1.TabIndex = 47;
            this.txtDiagnostico_Descricao_OP1.TabStop = false;
            this.txtDiagnostico_Descricao_OP1.Tag = "1";
            // 
            // txtDiagnostico_tabela_OP1
            // 
            this.txtDiagnostico_tabela_OP1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sTabelasDiagnostico_OP1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_tabela_OP1.Enabled = false;
            this.txtDiagnostico_tabela_OP1.Location = new System.Drawing.Point(233, 237);
            this.txtDiagnostico_tabela_OP1.Name = "txtDiagnostico_tabela_OP1";
            this.txtDiagnostico_tabela_OP1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_tabela_OP1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_tabela_OP1.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_tabela_OP1.Size = new System.Drawing.Size(50, 20);
            this.txtDiagnostico_tabela_OP1.StyleController = this._layoutControl;
            this.txtDiagnostico_tabela_OP1.TabIndex = 46;
            this.txtDiagnostico_tabela_OP1.TabStop = false;
            this.txtDiagnostico_tabela_OP1.Tag = "1";
            // 
            // gluCIDPrincipal
            // 
            this.gluCIDPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sCodigoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCIDPrincipal.EditValue = "";
            this.gluCIDPrincipal.Location = new System.Drawing.Point(110, 206);
            this.gluCIDPrincipal.Name = "gluCIDPrincipal";
            this.gluCIDPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.gluCIDPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.gluCIDPrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gluCIDPrincipal.Properties.DataSource = this.TSW_Diagnostico;
            this.gluCIDPrincipal.Properties.DisplayMember = "sCodigoDiagnostico";
            this.gluCIDPrincipal.Properties.ImmediatePopup = true;
            this.gluCIDPrincipal.Properties.MaxLength = 5;
            this.gluCIDPrincipal.Properties.NullText = "";
            this.gluCIDPrincipal.Properties.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.gluCIDPrincipal.Properties.ValueMember = "sCodigoDiagnostico";
            this.gluCIDPrincipal.Properties.View = this.sCodigoDiagnosticoGridLookUp;
            this.gluCIDPrincipal.Size = new System.Drawing.Size(119, 20);
            this.gluCIDPrincipal.StyleController = this._layoutControl;
            this.gluCIDPrincipal.TabIndex = 29;
            this.gluCIDPrincipal.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCIDPrincipal_Closed);
            // 
            // sCodigoDiagnosticoGridLookUp
            // 
            this.sCodigoDiagnosticoGridLookUp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.sCodigoDiagnosticoGridLookUp.CustomizationFormBounds = new System.Drawing.Rectangle(808, 501, 216, 199);
            this.sCodigoDiagnosticoGridLookUp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sCodigoDiagnosticoGridLookUp.Name = "sCodigoDiagnosticoGridLookUp";
            this.sCodigoDiagnosticoGridLookUp.OptionsFilter.AllowColumnMRUFilterList = false;
            this.sCodigoDiagnosticoGridLookUp.OptionsFilter.AllowFilterEditor = false;
            this.sCodigoDiagnosticoGridLookUp.OptionsFilter.AllowMRUFilterList = false;
            this.sCodigoDiagnosticoGridLookUp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sCodigoDiagnosticoGridLookUp.OptionsView.ColumnAutoWidth = false;
            this.sCodigoDiagnosticoGridLookUp.OptionsView.ShowAutoFilterRow = true;
            this.sCodigoDiagnosticoGridLookUp.OptionsView.ShowGroupPanel = false;
            this.sCodigoDiagnosticoGridLookUp.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "sCodigoDiagnostico";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 69;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tabela";
            this.gridColumn4.FieldName = "sCodigoTabelasDiagnostico";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 65;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição";
            this.gridColumn5.FieldName = "sDescricaoDiagnostico";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 405;
            // 
            // txtDiagnostico_tabelaPrincipal
            // 
            this.txtDiagnostico_tabelaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sTabelasDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_tabelaPrincipal.Enabled = false;
            this.txtDiagnostico_tabelaPrincipal.Location = new System.Drawing.Point(233, 206);
            this.txtDiagnostico_tabelaPrincipal.Name = "txtDiagnostico_tabelaPrincipal";
            this.txtDiagnostico_tabelaPrincipal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_tabelaPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_tabelaPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_tabelaPrincipal.Properties.MaxLength = 10;
            this.txtDiagnostico_tabelaPrincipal.Properties.ReadOnly = true;
            this.txtDiagnostico_tabelaPrincipal.Size = new System.Drawing.Size(50, 20);
            this.txtDiagnostico_tabelaPrincipal.StyleController = this._layoutControl;
            this.txtDiagnostico_tabelaPrincipal.TabIndex = 43;
            this.txtDiagnostico_tabelaPrincipal.TabStop = false;
            this.txtDiagnostico_tabelaPrincipal.Tag = "1";
            // 
            // txtDiagnostico_DescricaoPrincipal
            // 
            this.txtDiagnostico_DescricaoPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "mDescricaoDiagnostico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDiagnostico_DescricaoPrincipal.Enabled = false;
            this.txtDiagnostico_DescricaoPrincipal.Location = new System.Drawing.Point(287, 206);
            this.txtDiagnostico_DescricaoPrincipal.Name = "txtDiagnostico_DescricaoPrincipal";
            this.txtDiagnostico_DescricaoPrincipal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDiagnostico_DescricaoPrincipal.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDiagnostico_DescricaoPrincipal.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiagnostico_DescricaoPrincipal.Properties.MaxLength = 70;
            this.txtDiagnostico_DescricaoPrincipal.Properties.ReadOnly = true;
            this.txtDiagnostico_DescricaoPrincipal.Size = new System.Drawing.Size(636, 20);
            this.txtDiagnostico_DescricaoPrincipal.StyleController = this._layoutControl;
            this.txtDiagnostico_DescricaoPrincipal.TabIndex = 44;
            this.txtDiagnostico_DescricaoPrincipal.TabStop = false;
            this.txtDiagnostico_DescricaoPrincipal.Tag = "1";
            // 
            // dataNavigator1
            // 
            dataNavigator1.Buttons.Append.Enabled = false;
            dataNavigator1.Buttons.Append.Visible = false;
        }
    }
}
