namespace APCONTA_.Forms.TISS_2_02_03
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Controls;
    using Dominio.Models;
    
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : APCONTA_.Forms.MasterFormManterEntity
    {
        #region Method - InitializeComponentPart6

private void InitializeComponentPart6()
		{
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.Size = new System.Drawing.Size(885, 255);
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.TabIndex = 37;
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridViewProcedimentos.GridControl = this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.ShowDetailButtons = false;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldDataProcedimento, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewProcedimentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanged);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsCodigoProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código";
            this.colsCodigoProcedimento.ColumnEdit = this.gluCodProcedimento;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 96;
            // 
            // gluCodProcedimento
            // 
            this.gluCodProcedimento.AutoHeight = false;
            this.gluCodProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCodProcedimento.DataSource = this.DM_Procedimentos;
            this.gluCodProcedimento.DisplayMember = "sCodigoProcedimento";
            this.gluCodProcedimento.ImmediatePopup = true;
            this.gluCodProcedimento.MaxLength = 10;
            this.gluCodProcedimento.Name = "gluCodProcedimento";
            this.gluCodProcedimento.NullText = "";
            this.gluCodProcedimento.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.gluCodProcedimento.ValueMember = "sCodigoProcedimento";
            this.gluCodProcedimento.View = this.Procedimento_GridLookUp_Grid;
            this.gluCodProcedimento.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodProcedimento_Closed);
            this.gluCodProcedimento.Leave += new System.EventHandler(this.gluCodProcedimento_Leave);
            // 
            // DM_Procedimentos
            // 
            this.DM_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos);
            // 
            // Procedimento_GridLookUp_Grid
            // 
            this.Procedimento_GridLookUp_Grid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliControlePRC,
            this.coliControlePRT,
            this.colsCodigoProcedimento2,
            this.colsCodigoTabela3,
            this.colsDescricaoProcedimento2,
            this.colsAutorizacaoPrevia1,
            this.colsFaturamentoLiberado1});
            this.Procedimento_GridLookUp_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Procedimento_GridLookUp_Grid.Name = "Procedimento_GridLookUp_Grid";
            this.Procedimento_GridLookUp_Grid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Procedimento_GridLookUp_Grid.OptionsView.ColumnAutoWidth = false;
            this.Procedimento_GridLookUp_Grid.OptionsView.ShowAutoFilterRow = true;
            this.Procedimento_GridLookUp_Grid.OptionsView.ShowGroupPanel = false;
            this.Procedimento_GridLookUp_Grid.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsDescricaoProcedimento2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coliControlePRC
            // 
            this.coliControlePRC.Caption = "iControlePRC";
            this.coliControlePRC.FieldName = "iControlePRC";
            this.coliControlePRC.Name = "coliControlePRC";
            this.coliControlePRC.OptionsColumn.ReadOnly = true;
            // 
            // coliControlePRT
            // 
            this.coliControlePRT.Caption = "iControlePRT";
            this.coliControlePRT.FieldName = "iControlePRT";
            this.coliControlePRT.Name = "coliControlePRT";
            // 
            // colsCodigoProcedimento2
            // 
            this.colsCodigoProcedimento2.Caption = "Código Procedimento";
            this.colsCodigoProcedimento2.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento2.Name = "colsCodigoProcedimento2";
            this.colsCodigoProcedimento2.Visible = true;
            this.colsCodigoProcedimento2.VisibleIndex = 0;
            this.colsCodigoProcedimento2.Width = 133;
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            this.colsCodigoTabela3.Width = 96;
            // 
            // colsDescricaoProcedimento2
            // 
            this.colsDescricaoProcedimento2.Caption = "Descrição Procedimento";
            this.colsDescricaoProcedimento2.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento2.Name = "colsDescricaoProcedimento2";
            this.colsDescricaoProcedimento2.Visible = true;
            this.colsDescricaoProcedimento2.VisibleIndex = 2;
            this.colsDescricaoProcedimento2.Width = 588;
            // 
            // colsAutorizacaoPrevia1
            // 
            this.colsAutorizacaoPrevia1.Caption = "Autorização Prévia";
            this.colsAutorizacaoPrevia1.FieldName = "sAutorizacaoPrevia";
            this.colsAutorizacaoPrevia1.Name = "colsAutorizacaoPrevia1";
            this.colsAutorizacaoPrevia1.Visible = true;
            this.colsAutorizacaoPrevia1.VisibleIndex = 3;
            this.colsAutorizacaoPrevia1.Width = 117;
            // 
            // colsFaturamentoLiberado1
            // 
            this.colsFaturamentoLiberado1.Caption = "Faturamento Liberado";
            this.colsFaturamentoLiberado1.FieldName = "sFaturamentoLiberado";
            this.colsFaturamentoLiberado1.Name = "colsFaturamentoLiberado1";
            this.colsFaturamentoLiberado1.Visible = true;
            this.colsFaturamentoLiberado1.VisibleIndex = 4;
            this.colsFaturamentoLiberado1.Width = 126;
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
            this.colsDescricaoProcedimento.ColumnEdit = this.repositoryItemTextEdit17;
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimento.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 2;
            this.colsDescricaoProcedimento.Width = 259;
            // 
            // repositoryItemTextEdit17
            // 
            this.repositoryItemTextEdit17.AutoHeight = false;
            this.repositoryItemTextEdit17.MaxLength = 60;
            this.repositoryItemTextEdit17.Name = "repositoryItemTextEdit17";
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
            this.coliQuantidade.ColumnEdit = this.coliQuantidadeSpinEdit;
            this.coliQuantidade.FieldName = "cQuantidade";
            this.coliQuantidade.Name = "coliQuantidade";
            this.coliQuantidade.Visible = true;
            this.coliQuantidade.VisibleIndex = 3;
            this.coliQuantidade.Width = 98;
            // 
            // coliQuantidadeSpinEdit
            // 
            this.coliQuantidadeSpinEdit.AutoHeight = false;
            this.coliQuantidadeSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.coliQuantidadeSpinEdit.Mask.EditMask = "\\d{0,3}";
            this.coliQuantidadeSpinEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.coliQuantidadeSpinEdit.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.coliQuantidadeSpinEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coliQuantidadeSpinEdit.Name = "coliQuantidadeSpinEdit";
            this.coliQuantidadeSpinEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.coliQuantidadeSpinEdit_Spin);
            // 
            // colsCodigoViaAcesso
            // 
            this.colsCodigoViaAcesso.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsCodigoViaAcesso.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoViaAcesso.Caption = "Via Acesso";
            this.colsCodigoViaAcesso.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colsCodigoViaAcesso.FieldName = "sCodigoViaAcesso";
            this.colsCodigoViaAcesso.Name = "colsCodigoViaAcesso";
            this.colsCodigoViaAcesso.Visible = true;
            this.colsCodigoViaAcesso.VisibleIndex = 5;
            this.colsCodigoViaAcesso.Width = 134;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoViaAcesso", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoViaAcesso", "Descrição", 105, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.DM_ViaAcesso;
            this.repositoryItemLookUpEdit1.DisplayMember = "sDescricaoViaAcesso";
            this.repositoryItemLookUpEdit1.ImmediatePopup = true;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.PopupWidth = 200;
            this.repositoryItemLookUpEdit1.ValueMember = "sCodigoViaAcesso";
            // 
            // DM_ViaAcesso
            // 
            this.DM_ViaAcesso.DataSource = typeof(Dominio.Models.DM_VIA_ViaAcesso);
            // 
            // colsCodigoTecnicaUtilizada
            // 
            this.colsCodigoTecnicaUtilizada.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsCodigoTecnicaUtilizada.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoTecnicaUtilizada.Caption = "Tec. Utilizada";
            this.colsCodigoTecnicaUtilizada.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colsCodigoTecnicaUtilizada.FieldName = "sCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Name = "colsCodigoTecnicaUtilizada";
            this.colsCodigoTecnicaUtilizada.Visible = true;
            this.colsCodigoTecnicaUtilizada.VisibleIndex = 6;
            this.colsCodigoTecnicaUtilizada.Width = 105;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoTecnicaUtilizada", "Código", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoTecnicaUtilizada", "Descrição", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit2.DataSource = this.DM_TecnicasUtilizadas;
            this.repositoryItemLookUpEdit2.DisplayMember = "sDescricaoTecnicaUtilizada";
            this.repositoryItemLookUpEdit2.ImmediatePopup = true;
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.PopupWidth = 200;
            this.repositoryItemLookUpEdit2.ValueMember = "sCodigoTecnicaUtilizada";
            // 
            // DM_TecnicasUtilizadas
            // 
            this.DM_TecnicasUtilizadas.DataSource = typeof(Dominio.Models.DM_TCU_TecnicasUtilizadas);
            // 
            // colcPercentualRedAcresc
            // 
            this.colcPercentualRedAcresc.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colcPercentualRedAcresc.AppearanceCell.Options.UseBackColor = true;
            this.colcPercentualRedAcresc.Caption = "% Red/Acréscimo";
            this.colcPercentualRedAcresc.ColumnEdit = this.repositoryItemTextEdit10;
            this.colcPercentualRedAcresc.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc.Name = "colcPercentualRedAcresc";
            this.colcPercentualRedAcresc.Visible = true;
            this.colcPercentualRedAcresc.VisibleIndex = 7;
            this.colcPercentualRedAcresc.Width = 111;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Mask.EditMask = "\\d{1,3},\\d{0,2}";
            this.repositoryItemTextEdit10.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // colcValorUnitario
            // 
            this.colcValorUnitario.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colcValorUnitario.AppearanceCell.Options.UseBackColor = true;
            this.colcValorUnitario.Caption = "Valor Unitário";
            this.colcValorUnitario.ColumnEdit = this.repositoryItemTextEdit24;
            this.colcValorUnitario.FieldName = "cValorUnitario";
            this.colcValorUnitario.Name = "colcValorUnitario";
            this.colcValorUnitario.Visible = true;
            this.colcValorUnitario.VisibleIndex = 8;
            this.colcValorUnitario.Width = 95;
            // 
            // repositoryItemTextEdit24
            // 
            this.repositoryItemTextEdit24.AutoHeight = false;
            this.repositoryItemTextEdit24.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit24.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit24.Name = "repositoryItemTextEdit24";
            // 
            // colcValorTotal
            // 
            this.colcValorTotal.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colcValorTotal.AppearanceCell.Options.UseBackColor = true;
            this.colcValorTotal.Caption = "Valor Total";
            this.colcValorTotal.ColumnEdit = this.repositoryItemTextEdit25;
            this.colcValorTotal.FieldName = "cValorTotal";
            this.colcValorTotal.Name = "colcValorTotal";
            this.colcValorTotal.Visible = true;
            this.colcValorTotal.VisibleIndex = 9;
            this.colcValorTotal.Width = 108;
            // 
            // repositoryItemTextEdit25
            // 
            this.repositoryItemTextEdit25.AutoHeight = false;
            this.repositoryItemTextEdit25.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit25.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit25.Name = "repositoryItemTextEdit25";
            // 
            // coldDataProcedimento
            // 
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
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // coldHoraInicioProcedimento
            // 
            this.coldHoraInicioProcedimento.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.coldHoraInicioProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.coldHoraInicioProcedimento.Caption = "Hora Inicial";
            this.coldHoraInicioProcedimento.ColumnEdit = this.repositoryItemTimeEdit1;
            this.coldHoraInicioProcedimento.DisplayFormat.FormatString = "HH:mm";
            this.coldHoraInicioProcedimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.coldHoraInicioProcedimento.FieldName = "dHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Name = "coldHoraInicioProcedimento";
            this.coldHoraInicioProcedimento.Visible = true;
            this.coldHoraInicioProcedimento.VisibleIndex = 10;
            this.coldHoraInicioProcedimento.Width = 74;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // coldHoraFinalProcedimento
            // 
            this.coldHoraFinalProcedimento.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.coldHoraFinalProcedimento.AppearanceCell.Options.UseBackColor = true;
            this.coldHoraFinalProcedimento.Caption = "Hora Final";
            this.coldHoraFinalProcedimento.ColumnEdit = this.repositoryItemTimeEdit2;
            this.coldHoraFinalProcedimento.DisplayFormat.FormatString = "HH:mm";
            this.coldHoraFinalProcedimento.FieldName = "dHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Name = "coldHoraFinalProcedimento";
            this.coldHoraFinalProcedimento.Visible = true;
            this.coldHoraFinalProcedimento.VisibleIndex = 11;
            this.coldHoraFinalProcedimento.Width = 73;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTimeEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // txtObservacao
            // 
            this.txtObservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "mObservacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObservacao.Location = new System.Drawing.Point(9, 219);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtObservacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtObservacao.Properties.MaxLength = 240;
            this.txtObservacao.Size = new System.Drawing.Size(914, 248);
            this.txtObservacao.StyleController = this._layoutControl;
            this.txtObservacao.TabIndex = 50;
            // 
            // txtNumGuiaSolicitacao
            // 
            this.txtNumGuiaSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNumeroGuiaSolicitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumGuiaSolicitacao.Location = new System.Drawing.Point(147, -156);
            this.txtNumGuiaSolicitacao.Name = "txtNumGuiaSolicitacao";
            this.txtNumGuiaSolicitacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNumGuiaSolicitacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumGuiaSolicitacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumGuiaSolicitacao.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumGuiaSolicitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumGuiaSolicitacao.Properties.MaxLength = 20;
            this.txtNumGuiaSolicitacao.Size = new System.Drawing.Size(146, 20);
            this.txtNumGuiaSolicitacao.StyleController = this._layoutControl;
            this.txtNumGuiaSolicitacao.TabIndex = 2;
            // 
            // txtNomePlano
            // 
            this.txtNomePlano.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaResumoInternacao, "sNomePlano", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomePlano.Location = new System.Drawing.Point(148, -58);
            this.txtNomePlano.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtNomePlano.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtNomePlano.Name = "txtNomePlano";
            this.txtNomePlano.Properties.MaxLength = 40;
            this.txtNomePlano.Size = new System.Drawing.Size(195, 20);
            this.txtNomePlano.StyleController = this._layoutControl;
            this.txtNomePlano.TabIndex = 9;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaResumoInternacao.SetValidationRule(this.txtNomePlano, conditionValidationRule1);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHotTrack = false;
            this.layoutControlItem6.Control = this.sNumeroGuiaOperadoraTextEdit;
            this.layoutControlItem6.CustomizationFormText = "Número da Guia de Operadora";
            this.layoutControlItem6.Location = new System.Drawing.Point(127, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(342, 51);
            this.layoutControlItem6.Text = "Número da Guia de Operadora";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(179, 20);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.AllowHotTrack = false;
            this.layoutControlItem55.Control = this.iControleGRISpinEdit;
            this.layoutControlItem55.CustomizationFormText = "i Controle GRI:";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 651);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(812, 51);
            this.layoutControlItem55.Text = "i Controle GRI:";
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHotTrack = false;
            this.layoutControlItem5.Control = this.sNumeroGuiaPrestadorTextEdit;
            this.layoutControlItem5.CustomizationFormText = "Número da Guia de Prestador";
            this.layoutControlItem5.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(61, 51);
            this.layoutControlItem5.Text = "Número da Guia de Prestador";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(179, 20);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.AllowHotTrack = false;
            this.layoutControlItem56.CustomizationFormText = "i Numero Lote:";
            this.layoutControlItem56.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(122, 51);
            this.layoutControlItem56.Text = "i Numero Lote:";
            this.layoutControlItem56.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(179, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Cadastro Prestador";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup_Abas,
            this.layoutControlGroup15,
            this.layoutControlGroup2,
            this.layoutControlGroup17,
            this.layoutControlGroup19});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, -196);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 0;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(932, 770);
            this.layoutControlGroup1.Text = "Cadastro Prestador";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup_Abas
            // 
            this.tabbedControlGroup_Abas.AllowHide = false;
            this.tabbedControlGroup_Abas.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup_Abas.Location = new System.Drawing.Point(0, 371);
            this.tabbedControlGroup_Abas.Name = "tabbedControlGroup_Abas";
            this.tabbedControlGroup_Abas.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup_Abas.SelectedTabPage = this.layoutControlGroup18;
            this.tabbedControlGroup_Abas.SelectedTabPageIndex = 2;
            this.tabbedControlGroup_Abas.Size = new System.Drawing.Size(924, 293);
            this.tabbedControlGroup_Abas.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup22,
            this.layoutControlGroup23,
            this.layoutControlGroup18,
            this.layoutControlGroup6,
            this.layoutControlGroup3,
            this.layoutControlGroup8,
            this.layoutControlGroup16});
            this.tabbedControlGroup_Abas.Text = "Nº Declarações Nasc. Vivos";
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "CID Principal";
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem26,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem31,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem36,
            this.layoutControlItem67,
            this.layoutControlItem37,
            this.layoutControlItem39,
            this.layoutControlItem44,
            this.emptySpaceItem3});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(918, 265);
            this.layoutControlGroup18.Text = "Dados da Saida da Internação";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AllowHotTrack = false;
            this.layoutControlItem16.Control = this.txtDiagnostico_tabela_OP1;
            this.layoutControlItem16.CustomizationFormText = "s Tabelas Diagnostico OP1:";
            this.layoutControlItem16.Location = new System.Drawing.Point(224, 31);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(100, 31);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(54, 31);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(54, 31);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Tabela CID 01";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AllowHotTrack = false;
            this.layoutControlItem19.Control = this.txtDiagnostico_Descricao_OP1;
            this.layoutControlItem19.CustomizationFormText = "m Descricao Diagnostico OP1:";
            this.layoutControlItem19.Location = new System.Drawing.Point(278, 31);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(5, 31);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(640, 31);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Descrição CID 01";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AllowHotTrack = false;
            this.layoutControlItem20.Control = this.lueCID_OP1;
            this.layoutControlItem20.CustomizationFormText = "Código CID 01";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(290, 31);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(222, 31);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(224, 31);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Código CID (2)";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(71, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AllowHotTrack = false;
            this.layoutControlItem26.Control = this.lueCID_OP2;
            this.layoutControlItem26.CustomizationFormText = "Código CID 02";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(290, 31);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(222, 31);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(224, 31);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Código CID (3)";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(71, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AllowHotTrack = false;
            this.layoutControlItem21.Control = this.txtDiagnostico_tabela_OP2;
            this.layoutControlItem21.CustomizationFormText = "s Tabelas Diagnostico OP2:";
            this.layoutControlItem21.Location = new System.Drawing.Point(224, 62);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(100, 31);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(54, 31);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(54, 31);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Tabela CID 02";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AllowHotTrack = false;
            this.layoutControlItem22.Control = this.txtDiagnostico_Descricao_OP2;
            this.layoutControlItem22.CustomizationFormText = "m Descricao Diagnostico OP2:";
            this.layoutControlItem22.Location = new System.Drawing.Point(278, 62);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(5, 31);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(640, 31);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Descrição CID 02";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AllowHotTrack = false;
            this.layoutControlItem31.Control = this.lueCID_OP3;
            this.layoutControlItem31.CustomizationFormText = "Código CID 03";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(290, 31);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(222, 31);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(224, 31);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Código CID (4)";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(71, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AllowHotTrack = false;
            this.layoutControlItem24.Control = this.txtDiagnostico_tabela_OP3;
            this.layoutControlItem24.CustomizationFormText = "s Tabelas Diagnostico OP3:";
            this.layoutControlItem24.Location = new System.Drawing.Point(224, 93);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(100, 31);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(54, 31);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(54, 31);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Tabela CID 03";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AllowHotTrack = false;
            this.layoutControlItem25.Control = this.txtDiagnostico_Descricao_OP3;
            this.layoutControlItem25.CustomizationFormText = "m Descricao Diagnostico OP3:";
            this.layoutControlItem25.Location = new System.Drawing.Point(278, 93);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(5, 31);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(640, 31);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Descrição CID 03";
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AllowHotTrack = false;
            this.layoutControlItem36.Control = this.txtDiagnostico_tabelaPrincipal;
            this.layoutControlItem36.CustomizationFormText = "Tabela Diagnostico";
            this.layoutControlItem36.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(100, 31);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(54, 31);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(54, 31);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Tabela CID Principal";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.AllowHotTrack = false;
            this.layoutControlItem67.Control = this.gluCIDPrincipal;
            this.layoutControlItem67.CustomizationFormText = "Código Diagnostico Principal";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(290, 31);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(222, 31);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(224, 31);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.Text = "Código CID Principal";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(96, 13);
            this.layoutControlItem67.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AllowHotTrack = false;
            this.layoutControlItem37.Control = this.txtDiagnostico_DescricaoPrincipal;
            this.layoutControlItem37.CustomizationFormText = "Descrição Diagnostico";
            this.layoutControlItem37.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(10, 31);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(640, 31);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Descrição CID Principal";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.lueIndicadorAcidente;
            this.layoutControlItem39.CustomizationFormText = "Indicador de Acidente";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(224, 141);
            this.layoutControlItem39.Text = "Indicador de Acidente";
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.AllowHotTrack = false;
            this.layoutControlItem44.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem44.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem44.Control = this.lueCodMotivoSaida;
            this.layoutControlItem44.CustomizationFormText = "Motivo Saída";
            this.layoutControlItem44.Location = new System.Drawing.Point(224, 124);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(120, 51);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(583, 141);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "Motivo Saida";
            this.layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(126, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(807, 124);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(110, 51);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(111, 141);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        }
        #endregion
    }
}
