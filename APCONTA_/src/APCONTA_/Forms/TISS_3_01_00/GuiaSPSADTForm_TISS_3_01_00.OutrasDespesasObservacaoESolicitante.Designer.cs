namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaSPSADTForm_TISS_3_01_00
    {
 
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();

            gridViewOutrasDespesas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridViewOutrasDespesas_ValidateRow);
            gridViewOutrasDespesas.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(gridViewOutrasDespesas_RowUpdated);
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
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoDespesa.DataSource = this.DM_OutrasDespesas;
            this.lueTipoDespesa.DisplayMember = "Descricao";
            this.lueTipoDespesa.Name = "lueTipoDespesa";
            this.lueTipoDespesa.NullText = "";
            this.lueTipoDespesa.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.lueTipoDespesa.PopupWidth = 200;
            this.lueTipoDespesa.ValueMember = "Codigo";
            // 
            // DM_OutrasDespesas
            // 
            this.DM_OutrasDespesas.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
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
            this.gluCodigoProcedimentoOutrasDespesas.DataSource = this.TSW_Despesas;
            this.gluCodigoProcedimentoOutrasDespesas.DisplayMember = "sCodigoProcedimento";
            this.gluCodigoProcedimentoOutrasDespesas.Name = "gluCodigoProcedimentoOutrasDespesas";
            this.gluCodigoProcedimentoOutrasDespesas.NullText = "";
            this.gluCodigoProcedimentoOutrasDespesas.PopupFormSize = new System.Drawing.Size(550, 0);
            this.gluCodigoProcedimentoOutrasDespesas.ValueMember = "sCodigoProcedimento";
            this.gluCodigoProcedimentoOutrasDespesas.View = this.gridViewCodProcedimentosOutrasDespesas;
            this.gluCodigoProcedimentoOutrasDespesas.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluCodigoProcedimentoOutrasDespesas_Closed);
            this.gluCodigoProcedimentoOutrasDespesas.Leave += new System.EventHandler(this.gluCodigoProcedimentoOutrasDespesas_Leave);
            // 
            // TSW_Despesas
            // 
            this.TSW_Despesas.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos_TUSS_TISS_3_02_00);
            // 
            // gridViewCodProcedimentosOutrasDespesas
            // 
            this.gridViewCodProcedimentosOutrasDespesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento3,
            this.colsCodigoTabela2,
            this.colsDescricaoProcedimento3,
            this.colsvalorProcedimento3});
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
            // colsCodigoProcedimento3
            // 
            this.colsCodigoProcedimento3.Caption = "Código";
            this.colsCodigoProcedimento3.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento3.Name = "colsCodigoProcedimento3";
            this.colsCodigoProcedimento3.Visible = true;
            this.colsCodigoProcedimento3.VisibleIndex = 0;
            // 
            // colsCodigoTabela2
            // 
            this.colsCodigoTabela2.Caption = "Tabela";
            this.colsCodigoTabela2.FieldName = "sCodigoTabela";
            this.colsCodigoTabela2.Name = "colsCodigoTabela2";
            this.colsCodigoTabela2.Visible = true;
            this.colsCodigoTabela2.VisibleIndex = 1;
            // 
            // colsDescricaoProcedimento3
            // 
            this.colsDescricaoProcedimento3.Caption = "Descrição";
            this.colsDescricaoProcedimento3.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento3.Name = "colsDescricaoProcedimento3";
            this.colsDescricaoProcedimento3.Visible = true;
            this.colsDescricaoProcedimento3.VisibleIndex = 2;
            // 
            // colsvalorProcedimento3
            // 
            this.colsvalorProcedimento3.Caption = "Valor";
            this.colsvalorProcedimento3.FieldName = "nValor";
            this.colsvalorProcedimento3.Name = "colsvalorProcedimento3";
            this.colsvalorProcedimento3.Visible = true;
            this.colsvalorProcedimento3.VisibleIndex = 3;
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
            this.coldHoraInicio.ColumnEdit = this.repositoryItemTextEdit5;
            this.coldHoraInicio.FieldName = "sHoraInicio";
            this.coldHoraInicio.Name = "coldHoraInicio";
            this.coldHoraInicio.Visible = true;
            this.coldHoraInicio.VisibleIndex = 10;
            this.coldHoraInicio.Width = 76;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Mask.EditMask = "([0-9]|0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]";
            this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // coldHoraFinal
            // 
            this.coldHoraFinal.Caption = "Hora Final";
            this.coldHoraFinal.ColumnEdit = this.repositoryItemTextEdit6;
            this.coldHoraFinal.FieldName = "sHoraFinal";
            this.coldHoraFinal.Name = "coldHoraFinal";
            this.coldHoraFinal.Visible = true;
            this.coldHoraFinal.VisibleIndex = 11;
            this.coldHoraFinal.Width = 76;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "([0-9]|0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // colcPercentualRedAcresc1
            // 
            this.colcPercentualRedAcresc1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcPercentualRedAcresc1.AppearanceHeader.Options.UseFont = true;
            this.colcPercentualRedAcresc1.Caption = "Fator Red/Acrésc.";
            this.colcPercentualRedAcresc1.ColumnEdit = this.txtPercRedAcresc;
            this.colcPercentualRedAcresc1.FieldName = "cPercentualRedAcresc";
            this.colcPercentualRedAcresc1.Name = "colcPercentualRedAcresc1";
            this.colcPercentualRedAcresc1.Visible = true;
            this.colcPercentualRedAcresc1.VisibleIndex = 7;
            this.colcPercentualRedAcresc1.Width = 110;
            // 
            // txtPercRedAcresc
            // 
            this.txtPercRedAcresc.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPercRedAcresc.AutoHeight = false;
            this.txtPercRedAcresc.Mask.EditMask = "\\d{0,1},\\d{0,2}";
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
            this.txtQuantidadeOutrasDespesas.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtQuantidadeOutrasDespesas.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantidadeOutrasDespesas.MaxLength = 7;
            this.txtQuantidadeOutrasDespesas.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantidadeOutrasDespesas.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtQuantidadeOutrasDespesas.Name = "txtQuantidadeOutrasDespesas";
            // 
            // colcValorUnitario2
            // 
            this.colcValorUnitario2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorUnitario2.AppearanceHeader.Options.UseFont = true;
            this.colcValorUnitario2.Caption = "Valor Unitário";
            this.colcValorUnitario2.ColumnEdit = this.txtValorTotalOutrasDespesasa;
            this.colcValorUnitario2.FieldName = "cValorUnitario";
            this.colcValorUnitario2.Name = "colcValorUnitario2";
            this.colcValorUnitario2.Visible = true;
            this.colcValorUnitario2.VisibleIndex = 8;
            this.colcValorUnitario2.Width = 100;
            // 
            // txtValorTotalOutrasDespesasa
            // 
            this.txtValorTotalOutrasDespesasa.AutoHeight = false;
            this.txtValorTotalOutrasDespesasa.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.txtValorTotalOutrasDespesasa.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTotalOutrasDespesasa.Name = "txtValorTotalOutrasDespesasa";
            // 
            // colcValorTotal2
            // 
            this.colcValorTotal2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorTotal2.AppearanceHeader.Options.UseFont = true;
            this.colcValorTotal2.Caption = "Valor Total";
            this.colcValorTotal2.ColumnEdit = this.txtValorTotalOutrasDespesasa;
            this.colcValorTotal2.FieldName = "cValorTotal";
            this.colcValorTotal2.Name = "colcValorTotal2";
            this.colcValorTotal2.Visible = true;
            this.colcValorTotal2.VisibleIndex = 9;
            this.colcValorTotal2.Width = 84;
            // 
            // colRegistroAnvisa
            // 
            this.colRegistroAnvisa.Caption = "Registro ANVISA";
            this.colRegistroAnvisa.ColumnEdit = this.txtRegistroAnvisa;
            this.colRegistroAnvisa.FieldName = "sRegistroAnvisa";
            this.colRegistroAnvisa.Name = "colRegistroAnvisa";
            this.colRegistroAnvisa.Visible = true;
            this.colRegistroAnvisa.VisibleIndex = 12;
            this.colRegistroAnvisa.Width = 110;
            // 
            // txtRegistroAnvisa
            // 
            this.txtRegistroAnvisa.AutoHeight = false;
            this.txtRegistroAnvisa.MaxLength = 15;
            this.txtRegistroAnvisa.Name = "txtRegistroAnvisa";
            // 
            // colUnidadeMedida
            // 
            this.colUnidadeMedida.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUnidadeMedida.AppearanceHeader.Options.UseFont = true;
            this.colUnidadeMedida.Caption = "Unidade Medida";
            this.colUnidadeMedida.ColumnEdit = this.lueCodUnidadeMedida;
            this.colUnidadeMedida.FieldName = "sCodUnidadeMedida";
            this.colUnidadeMedida.Name = "colUnidadeMedida";
            this.colUnidadeMedida.Visible = true;
            this.colUnidadeMedida.VisibleIndex = 6;
            this.colUnidadeMedida.Width = 110;
            // 
            // lueCodUnidadeMedida
            // 
            this.lueCodUnidadeMedida.AutoHeight = false;
            this.lueCodUnidadeMedida.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodUnidadeMedida.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCodUnidadeMedida.DataSource = this.DM_UnidadeMedida;
            this.lueCodUnidadeMedida.DisplayMember = "Descricao";
            this.lueCodUnidadeMedida.Name = "lueCodUnidadeMedida";
            this.lueCodUnidadeMedida.NullText = "";
            this.lueCodUnidadeMedida.PopupWidth = 300;
            this.lueCodUnidadeMedida.ValueMember = "Codigo";
            // 
            // DM_UnidadeMedida
            // 
            this.DM_UnidadeMedida.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colCodRefFabricante
            // 
            this.colCodRefFabricante.Caption = "Cód. Ref. Fabricante";
            this.colCodRefFabricante.ColumnEdit = this.txtCodRefFabricante;
            this.colCodRefFabricante.FieldName = "sCodigoRefFabricante";
            this.colCodRefFabricante.Name = "colCodRefFabricante";
            this.colCodRefFabricante.Visible = true;
            this.colCodRefFabricante.VisibleIndex = 13;
            this.colCodRefFabricante.Width = 110;
            // 
            // txtCodRefFabricante
            // 
            this.txtCodRefFabricante.AutoHeight = false;
            this.txtCodRefFabricante.MaxLength = 60;
            this.txtCodRefFabricante.Name = "txtCodRefFabricante";
            // 
            // colAutorizacaoFuncionamento
            // 
            this.colAutorizacaoFuncionamento.Caption = "Autorização Funcionamento";
            this.colAutorizacaoFuncionamento.ColumnEdit = this.txtAutorizacaoFuncionamento;
            this.colAutorizacaoFuncionamento.FieldName = "sAutorizacaoFuncionamento";
            this.colAutorizacaoFuncionamento.Name = "colAutorizacaoFuncionamento";
            this.colAutorizacaoFuncionamento.Visible = true;
            this.colAutorizacaoFuncionamento.VisibleIndex = 14;
            this.colAutorizacaoFuncionamento.Width = 145;
            // 
            // txtAutorizacaoFuncionamento
            // 
            this.txtAutorizacaoFuncionamento.AutoHeight = false;
            this.txtAutorizacaoFuncionamento.MaxLength = 30;
            this.txtAutorizacaoFuncionamento.Name = "txtAutorizacaoFuncionamento";
            // 
            // colItemRelacionado
            // 
            this.colItemRelacionado.Caption = "Item Relacionado";
            this.colItemRelacionado.ColumnEdit = this.lueItemRelacionado;
            this.colItemRelacionado.FieldName = "iSequencialRelacionado";
            this.colItemRelacionado.Name = "colItemRelacionado";
            this.colItemRelacionado.Visible = true;
            this.colItemRelacionado.VisibleIndex = 15;
            this.colItemRelacionado.Width = 110;
            // 
            // lueItemRelacionado
            // 
            this.lueItemRelacionado.AutoHeight = false;
            this.lueItemRelacionado.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueItemRelacionado.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("iSequencialItem", "Seq. Item", 104, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoProcedimento", "Cód. Procedimento", 119, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueItemRelacionado.DataSource = this.itemRelacionadoDTOBindingSource;
            this.lueItemRelacionado.DisplayMember = "sCodigoProcedimento";
            this.lueItemRelacionado.Name = "lueItemRelacionado";
            this.lueItemRelacionado.NullText = "";
            this.lueItemRelacionado.ValueMember = "iSequencialItem";
            // 
            // itemRelacionadoDTOBindingSource
            // 
            this.itemRelacionadoDTOBindingSource.DataSource = typeof(APCONTA_.DTO.ItemRelacionado_DTO);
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
            this.layoutControlGroup4.Size = new System.Drawing.Size(1141, 268);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lciOutrasDespesas
            // 
            this.lciOutrasDespesas.Control = this.grvOutrasDespesas;
            this.lciOutrasDespesas.CustomizationFormText = "lciOutrasDespesas";
            this.lciOutrasDespesas.Location = new System.Drawing.Point(0, 0);
            this.lciOutrasDespesas.Name = "lciOutrasDespesas";
            this.lciOutrasDespesas.Size = new System.Drawing.Size(1121, 248);
            this.lciOutrasDespesas.TextSize = new System.Drawing.Size(0, 0);
            this.lciOutrasDespesas.TextVisible = false;
            // 
            // tabObservacao
            // 
            this.tabObservacao.Controls.Add(this.lcObservacaoGuia);
            this.tabObservacao.Name = "tabObservacao";
            this.tabObservacao.Size = new System.Drawing.Size(1141, 268);
            this.tabObservacao.Text = "Observação";
            // 
            // lcObservacaoGuia
            // 
            this.lcObservacaoGuia.Controls.Add(this.txtObeservacao);
            this.lcObservacaoGuia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcObservacaoGuia.Location = new System.Drawing.Point(0, 0);
            this.lcObservacaoGuia.Name = "lcObservacaoGuia";
            this.lcObservacaoGuia.Root = this.layoutControlGroup5;
            this.lcObservacaoGuia.Size = new System.Drawing.Size(1141, 268);
            this.lcObservacaoGuia.TabIndex = 0;
            this.lcObservacaoGuia.Text = "layoutControl5";
            // 
            // txtObeservacao
            // 
            this.txtObeservacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "mObservacao", true));
            this.txtObeservacao.Location = new System.Drawing.Point(12, 12);
            this.txtObeservacao.Name = "txtObeservacao";
            this.txtObeservacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtObeservacao.Properties.Appearance.Options.UseBackColor = true;
            this.txtObeservacao.Properties.MaxLength = 240;
            this.txtObeservacao.Size = new System.Drawing.Size(1117, 244);
            this.txtObeservacao.StyleController = this.lcObservacaoGuia;
            this.txtObeservacao.TabIndex = 4;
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
            this.layoutControlGroup5.Size = new System.Drawing.Size(1141, 268);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtObeservacao;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1121, 248);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lueTipoAtendimento
            // 
            this.lueTipoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodTipoAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueTipoAtendimento.Location = new System.Drawing.Point(15, 451);
            this.lueTipoAtendimento.Name = "lueTipoAtendimento";
            this.lueTipoAtendimento.Properties.AllowFocused = false;
            this.lueTipoAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 125, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTipoAtendimento.Properties.DataSource = this.DM_TipoAtendimento;
            this.lueTipoAtendimento.Properties.DisplayMember = "Descricao";
            this.lueTipoAtendimento.Properties.NullText = "";
            this.lueTipoAtendimento.Properties.ValueMember = "Codigo";
            this.lueTipoAtendimento.Size = new System.Drawing.Size(242, 20);
            this.lueTipoAtendimento.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueTipoAtendimento.TabIndex = 53;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueTipoAtendimento, conditionValidationRule3);
            // 
            // DM_TipoAtendimento
            // 
            this.DM_TipoAtendimento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // lueCaraterAtendimento
            // 
            this.lueCaraterAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodCareterAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lueCaraterAtendimento.Location = new System.Drawing.Point(183, 387);
            this.lueCaraterAtendimento.Name = "lueCaraterAtendimento";
            this.lueCaraterAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaraterAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 125, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCaraterAtendimento.Properties.DataSource = this.DM_CaraterAtendimento;
            this.lueCaraterAtendimento.Properties.DisplayMember = "Descricao";
            this.lueCaraterAtendimento.Properties.NullText = "";
            this.lueCaraterAtendimento.Properties.ValueMember = "Codigo";
            this.lueCaraterAtendimento.Size = new System.Drawing.Size(180, 20);
            this.lueCaraterAtendimento.StyleController = this.lcPrincipalGuiaSPSADT;
            this.lueCaraterAtendimento.TabIndex = 38;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.lueCaraterAtendimento, conditionValidationRule4);
            // 
            // DM_CaraterAtendimento
            // 
            this.DM_CaraterAtendimento.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // dteDataHoraSolicitacao
            // 
            this.dteDataHoraSolicitacao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "dDataSolicitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dteDataHoraSolicitacao.EditValue = null;
            this.dteDataHoraSolicitacao.Location = new System.Drawing.Point(15, 387);
            this.dteDataHoraSolicitacao.Name = "dteDataHoraSolicitacao";
            this.dteDataHoraSolicitacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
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
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.dteDataHoraSolicitacao, conditionValidationRule5);
            // 
            // txtNomeContratadoSolicitante
            // 
            this.txtNomeContratadoSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContratadoSolicitante.Location = new System.Drawing.Point(480, 217);
            this.txtNomeContratadoSolicitante.Name = "txtNomeContratadoSolicitante";
            this.txtNomeContratadoSolicitante.Properties.MaxLength = 70;
            this.txtNomeContratadoSolicitante.Size = new System.Drawing.Size(676, 20);
            this.txtNomeContratadoSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeContratadoSolicitante.TabIndex = 27;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNomeContratadoSolicitante, conditionValidationRule6);
            // 
            // txtNumDocumentoContratadoSolicitante
            // 
            this.txtNumDocumentoContratadoSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroDocumentoContratadoSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumDocumentoContratadoSolicitante.Location = new System.Drawing.Point(181, 217);
            this.txtNumDocumentoContratadoSolicitante.Name = "txtNumDocumentoContratadoSolicitante";
            this.txtNumDocumentoContratadoSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPage, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtNumDocumentoContratadoSolicitante.Properties.Mask.EditMask = "[0-9]{1,14}";
            this.txtNumDocumentoContratadoSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumDocumentoContratadoSolicitante.Properties.MaxLength = 20;
            this.txtNumDocumentoContratadoSolicitante.Size = new System.Drawing.Size(295, 22);
            this.txtNumDocumentoContratadoSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumDocumentoContratadoSolicitante.TabIndex = 26;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNumDocumentoContratadoSolicitante, conditionValidationRule7);
            this.txtNumDocumentoContratadoSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNumDocumentoContratadoSolicitante_ButtonClick);
            // 
            // gluCBOSProfSolicitante
            // 
            this.gluCBOSProfSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodigoCBOSProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluCBOSProfSolicitante.Location = new System.Drawing.Point(999, 259);
            this.gluCBOSProfSolicitante.Name = "gluCBOSProfSolicitante";
            this.gluCBOSProfSolicitante.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gluCBOSProfSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.gluCBOSProfSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCBOSProfSolicitante.Properties.DataSource = this.DM_CBOS;
            this.gluCBOSProfSolicitante.Properties.DisplayMember = "Codigo";
            this.gluCBOSProfSolicitante.Properties.NullText = "";
            this.gluCBOSProfSolicitante.Properties.ValueMember = "Codigo";
            this.gluCBOSProfSolicitante.Properties.View = this.gridView1;
            this.gluCBOSProfSolicitante.Size = new System.Drawing.Size(157, 20);
            this.gluCBOSProfSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluCBOSProfSolicitante.TabIndex = 24;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.gluCBOSProfSolicitante, conditionValidationRule8);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS,
            this.colsDescricaoCBOS});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "Cód.";
            this.colsCodigoCBOS.FieldName = "Codigo";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 0;
            this.colsCodigoCBOS.Width = 70;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "Descricao";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 200;
            // 
            // txtNumConselhoProfissionalSolicitante
            // 
            this.txtNumConselhoProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroConselhoProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumConselhoProfissionalSolicitante.Location = new System.Drawing.Point(665, 259);
            this.txtNumConselhoProfissionalSolicitante.Name = "txtNumConselhoProfissionalSolicitante";
            this.txtNumConselhoProfissionalSolicitante.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtNumConselhoProfissionalSolicitante.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumConselhoProfissionalSolicitante.Properties.MaxLength = 15;
            this.txtNumConselhoProfissionalSolicitante.Size = new System.Drawing.Size(184, 20);
            this.txtNumConselhoProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNumConselhoProfissionalSolicitante.TabIndex = 22;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.txtNumConselhoProfissionalSolicitante, conditionValidationRule9);
            // 
            // gluConselhoProfissional
            // 
            this.gluConselhoProfissional.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sCodConselhoProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gluConselhoProfissional.Location = new System.Drawing.Point(480, 259);
            this.gluConselhoProfissional.Name = "gluConselhoProfissional";
            this.gluConselhoProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluConselhoProfissional.Properties.DataSource = this.DM_ConselhoProfissional;
            this.gluConselhoProfissional.Properties.DisplayMember = "Termo";
            this.gluConselhoProfissional.Properties.NullText = "";
            this.gluConselhoProfissional.Properties.ValueMember = "Codigo";
            this.gluConselhoProfissional.Properties.View = this.gridLookUpEdit1View;
            this.gluConselhoProfissional.Size = new System.Drawing.Size(181, 20);
            this.gluConselhoProfissional.StyleController = this.lcPrincipalGuiaSPSADT;
            this.gluConselhoProfissional.TabIndex = 21;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "Campo obrigatório não preenchido.";
            conditionValidationRule10.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaSPSADT.SetValidationRule(this.gluConselhoProfissional, conditionValidationRule10);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional,
            this.gridColumn18});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowPreview = true;
            // 
            // colsCodigoConselhoProfissional
            // 
            this.colsCodigoConselhoProfissional.Caption = "Cód.";
            this.colsCodigoConselhoProfissional.FieldName = "Codigo";
            this.colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Visible = true;
            this.colsCodigoConselhoProfissional.VisibleIndex = 0;
            this.colsCodigoConselhoProfissional.Width = 20;
            // 
            // colsDescricaoConselhoProfissional
            // 
            this.colsDescricaoConselhoProfissional.Caption = "Descrição";
            this.colsDescricaoConselhoProfissional.FieldName = "Descricao";
            this.colsDescricaoConselhoProfissional.MinWidth = 120;
            this.colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Visible = true;
            this.colsDescricaoConselhoProfissional.VisibleIndex = 2;
            this.colsDescricaoConselhoProfissional.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Sigla";
            this.gridColumn18.FieldName = "Termo";
            this.gridColumn18.MinWidth = 30;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 32;
            // 
            // txtNomeProfissionalSolicitante
            // 
            this.txtNomeProfissionalSolicitante.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNomeProfissionalSol", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeProfissionalSolicitante.Location = new System.Drawing.Point(15, 259);
            this.txtNomeProfissionalSolicitante.Name = "txtNomeProfissionalSolicitante";
            this.txtNomeProfissionalSolicitante.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtNomeProfissionalSolicitante.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeProfissionalSolicitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtNomeProfissionalSolicitante.Properties.MaxLength = 70;
            this.txtNomeProfissionalSolicitante.Size = new System.Drawing.Size(461, 22);
            this.txtNomeProfissionalSolicitante.StyleController = this.lcPrincipalGuiaSPSADT;
            this.txtNomeProfissionalSolicitante.TabIndex = 20;
            this.txtNomeProfissionalSolicitante.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNomeProfissionalSolicitante_ButtonClick);
            this.txtNomeProfissionalSolicitante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomeProfissionalSolicitante_KeyDown);
            this.txtNomeProfissionalSolicitante.Leave += new System.EventHandler(this.txtNomeProfissionalSolicitante_Leave);
            // 
            // txtCNS
            // 
            this.txtCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSPSADT, "sNumeroCNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCNS.Location = new System.Drawing.Point(815, 113);
            this.txtCNS.Name = "txtCNS";
            this.txtCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtCNS.Properties.Appearance.Options.UseBackColor = true;
            this.txtCNS.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.txtCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCNS.Properties.MaxLength = 15;
            this.txtCNS.Size = new System.Drawing.Size(180, 20);
            this.txtCNS.StyleController = this.lcPrincipalGuiaSPSADT;
        }
    }
}
