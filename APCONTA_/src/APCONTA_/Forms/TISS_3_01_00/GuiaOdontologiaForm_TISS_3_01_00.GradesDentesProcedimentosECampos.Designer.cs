namespace APCONTA_.Forms.TISS_3_01_00
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    public partial class GuiaOdontologiaForm_TISS_3_01_00
    {
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cancelarBtn.Location = new System.Drawing.Point(106, 473);
            this.cancelarBtn.Name = "cancelarBtn";
            this.cancelarBtn.Size = new System.Drawing.Size(85, 22);
            this.cancelarBtn.StyleController = this._layoutControl;
            this.cancelarBtn.TabIndex = 79;
            this.cancelarBtn.Tag = "1";
            this.cancelarBtn.Text = "Cancelar";
            this.cancelarBtn.Click += new System.EventHandler(this.cancelarBtn_Click);
            this.incluirBtn.Appearance.Options.UseImage = true;
            this.incluirBtn.Image = global::APCONTA_.Properties.Resources.incluir;
            this.incluirBtn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.incluirBtn.Location = new System.Drawing.Point(18, 473);
            this.incluirBtn.Name = "incluirBtn";
            this.incluirBtn.Size = new System.Drawing.Size(84, 22);
            this.incluirBtn.StyleController = this._layoutControl;
            this.incluirBtn.TabIndex = 78;
            this.incluirBtn.Text = "Incluir";
            this.incluirBtn.Click += new System.EventHandler(this.incluirBtn_Click);
            this.gridControl1.DataSource = this.bsGuiaOdontologia_Dentes;
            this.gridControl1.Location = new System.Drawing.Point(753, 518);
            this.gridControl1.MainView = this.gwDentes;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridControl1.Size = new System.Drawing.Size(521, 149);
            this.gridControl1.TabIndex = 74;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwDentes});            
            this.gridControl1.Visible = false;
            // 
            // bsGuiaOdontologia_Dentes
            //
            this.bsGuiaOdontologia_Dentes.DataSource = typeof(Dominio.Models.GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00);
            // 
            // gwDentes
            // 
            this.gwDentes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsElementoDentario,
            this.colsCondicaoClinica});
            this.gwDentes.GridControl = this.gridControl1;
            this.gwDentes.Name = "gwDentes";
            this.gwDentes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gwDentes.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gwDentes_InvalidRowException);
            this.gwDentes.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gwDentes_ValidateRow);
            // 
            // colsElementoDentario
            // 
            this.colsElementoDentario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsElementoDentario.AppearanceHeader.Options.UseFont = true;
            this.colsElementoDentario.Caption = "Elemento Dentário";
            this.colsElementoDentario.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colsElementoDentario.FieldName = "sElementoDentario";
            this.colsElementoDentario.Name = "colsElementoDentario";
            this.colsElementoDentario.Visible = true;
            this.colsElementoDentario.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.repositoryItemLookUpEdit1.DataSource = this.DM_Dente;
            this.repositoryItemLookUpEdit1.DisplayMember = "Descricao";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "Codigo";
            //
            //DM_Dente
            //
            this.DM_Dente.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsCondicaoClinica
            // 
            this.colsCondicaoClinica.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCondicaoClinica.AppearanceHeader.Options.UseFont = true;
            this.colsCondicaoClinica.Caption = "Condição Clínica";
            this.colsCondicaoClinica.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colsCondicaoClinica.FieldName = "sCondicaoClinica";
            this.colsCondicaoClinica.Name = "colsCondicaoClinica";
            this.colsCondicaoClinica.Visible = true;
            this.colsCondicaoClinica.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.repositoryItemLookUpEdit2.DataSource = this.DM_CondicaoClinica;
            this.repositoryItemLookUpEdit2.DisplayMember = "Descricao";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "Codigo";
            //
            //DM_CondicaoClinica
            //
            this.DM_CondicaoClinica.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            
            
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.DataSource = this.bsGuiaOdontologia_Procedimentos;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Location = new System.Drawing.Point(18, 473);
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.MainView = this.gridViewProcedimentos;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Name = "gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl";
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.CodProcedimentosGridLookUpEdit3,
            this.sTipoDenteLue,
            this.lueDente,
            this.sFaceRepLue,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemDateEdit1,
            this.cmbTipoDente,
            this.lueRegiao,
            this.btnDenteRegiao,
            this.repositoryItemSpinEdit4,
            this.repositoryItemTextEdit2});
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.Size = new System.Drawing.Size(1262, 200);
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.TabIndex = 4;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            
            this.bsGuiaOdontologia_Procedimentos.DataSource = typeof(Dominio.Models.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00);
            this.bsGuiaOdontologia_Procedimentos.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsGuiaOdontologia_Procedimentos_ListChanged);
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento,
            this.colsCodTabela,
            this.colsDescricaoProcedimento,
            this.colsTipoDenteRegiao,
            this.colsBtnDenteRegiao,
            this.colsFace,
            this.coliQuantidade,
            this.colcQuantidadeUS,
            this.colcValorProcedimento,
            this.colcValorFranquia,
            this.colbAutorizado,
            this.coldDataRealizacao});
            this.gridViewProcedimentos.GridControl = this.gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl;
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
            this.gridViewProcedimentos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentos_CellValueChanged);
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += gridViewProcedimentos_RowUpdated;
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código";
            this.colsCodigoProcedimento.ColumnEdit = this.CodProcedimentosGridLookUpEdit3;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 120;
            // 
            // CodProcedimentosGridLookUpEdit3
            // 
            this.CodProcedimentosGridLookUpEdit3.AutoHeight = false;
            this.CodProcedimentosGridLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CodProcedimentosGridLookUpEdit3.DataSource = this.DM_Procedimentos;
            this.CodProcedimentosGridLookUpEdit3.DisplayMember = "sCodigoProcedimento";
            this.CodProcedimentosGridLookUpEdit3.Name = "CodProcedimentosGridLookUpEdit3";
            this.CodProcedimentosGridLookUpEdit3.NullText = "";
            this.CodProcedimentosGridLookUpEdit3.PopupFormSize = new System.Drawing.Size(500, 350);
            this.CodProcedimentosGridLookUpEdit3.ValueMember = "sCodigoProcedimento";
            this.CodProcedimentosGridLookUpEdit3.View = this.repositoryItemGridLookUpEdit1View;
            this.CodProcedimentosGridLookUpEdit3.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.CodProcedimentosGridLookUpEdit3_Closed);
            this.CodProcedimentosGridLookUpEdit3.Leave += new EventHandler(this.CodProcedimentosGridLookUpEdit3_Leave);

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
            this.colsDescricaoProcedimento2});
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
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            // 
            // colsDescricaoProcedimento2
            // 
            this.colsDescricaoProcedimento2.Caption = "Descrição";
            this.colsDescricaoProcedimento2.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento2.Name = "colsDescricaoProcedimento2";
            this.colsDescricaoProcedimento2.Visible = true;
            this.colsDescricaoProcedimento2.VisibleIndex = 2;
            // 
            // colsCodTabela
            // 
            this.colsCodTabela.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodTabela.Caption = "Tabela";
            this.colsCodTabela.FieldName = "sCodTabela";
            this.colsCodTabela.Name = "colsCodTabela";
            this.colsCodTabela.OptionsColumn.AllowEdit = false;
            this.colsCodTabela.OptionsColumn.AllowFocus = false;
            this.colsCodTabela.OptionsColumn.ReadOnly = true;
            this.colsCodTabela.Visible = true;
            this.colsCodTabela.VisibleIndex = 1;
            this.colsCodTabela.Width = 90;
            // 
            // colsDescricaoProcedimento
            // 
            this.colsDescricaoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsDescricaoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsDescricaoProcedimento.Caption = "Descrição";
            this.colsDescricaoProcedimento.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento.Name = "colsDescricaoProcedimento";
            this.colsDescricaoProcedimento.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimento.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimento.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimento.Visible = true;
            this.colsDescricaoProcedimento.VisibleIndex = 2;
            this.colsDescricaoProcedimento.Width = 250;
            // 
            // colsTipoDenteRegiao
            // 
            this.colsTipoDenteRegiao.Caption = "Tipo Dente";
            this.colsTipoDenteRegiao.ColumnEdit = this.sTipoDenteLue;
            this.colsTipoDenteRegiao.FieldName = "sTipoDenteRegiao";
            this.colsTipoDenteRegiao.Name = "colsTipoDenteRegiao";
            this.colsTipoDenteRegiao.Visible = true;
            this.colsTipoDenteRegiao.VisibleIndex = 3;
            // 
            // sTipoDenteLue
            // 
            this.sTipoDenteLue.AutoHeight = false;
            this.sTipoDenteLue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sTipoDenteLue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.sTipoDenteLue.DataSource = this.DM_DOMINIO;
            this.sTipoDenteLue.DisplayMember = "Descricao";
            this.sTipoDenteLue.Name = "sTipoDenteLue";
            this.sTipoDenteLue.NullText = "";
            this.sTipoDenteLue.ValueMember = "Codigo";
            this.sTipoDenteLue.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.sTipoDenteLue_Closed);
            // 
            // DM_DOMINIO
            //
            this.DM_DOMINIO.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // colsBtnDenteRegiao
            // 
            this.colsBtnDenteRegiao.Caption = "Dente/Região";
            this.colsBtnDenteRegiao.ColumnEdit = this.btnDenteRegiao;
            this.colsBtnDenteRegiao.FieldName = "sDenteRegiao";
            this.colsBtnDenteRegiao.Name = "colsBtnDenteRegiao";
            this.colsBtnDenteRegiao.Visible = true;
            this.colsBtnDenteRegiao.VisibleIndex = 4;
            // 
            // btnDenteRegiao
            // 
            this.btnDenteRegiao.AutoHeight = false;
			this.btnDenteRegiao.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.btnDenteRegiao.Name = "btnDenteRegiao";
			this.btnDenteRegiao.ReadOnly = true;
            this.btnDenteRegiao.Click += new System.EventHandler(this.btnDenteRegiao_Click);
            this.btnDenteRegiao.KeyDown += new KeyEventHandler(this.Limpar_Campo);
            
            // 
            // colsFace
            // 
            this.colsFace.Caption = "Face";
            this.colsFace.ColumnEdit = this.sFaceRepLue;
            this.colsFace.FieldName = "sFace";
            this.colsFace.Name = "colsFace";
            this.colsFace.Visible = true;
            this.colsFace.VisibleIndex = 5;
            // 
            // sFaceRepLue
            // 
            this.sFaceRepLue.AutoHeight = false;
            this.sFaceRepLue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sFaceRepLue.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 240, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.sFaceRepLue.DataSource = this.DM_FACE;
            this.sFaceRepLue.DisplayMember = "Codigo";
            this.sFaceRepLue.Name = "sFaceRepLue";
            this.sFaceRepLue.NullText = "";
            this.sFaceRepLue.PopupWidth = 300;
            this.sFaceRepLue.ValueMember = "Codigo";
            // 
            // DM_FACE
            //
            this.DM_FACE.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // coliQuantidade
            // 
            this.coliQuantidade.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coliQuantidade.AppearanceHeader.Options.UseFont = true;
            this.coliQuantidade.Caption = "Quantidade";
            this.coliQuantidade.ColumnEdit = this.repositoryItemSpinEdit4;
            this.coliQuantidade.FieldName = "iQuantidade";
            this.coliQuantidade.Name = "coliQuantidade";
            this.coliQuantidade.Visible = true;
            this.coliQuantidade.VisibleIndex = 6;
            this.coliQuantidade.Width = 90;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.Mask.EditMask = "\\d{0,2}";
            this.repositoryItemSpinEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";

            // 
            // colcQuantidadeUS
            // 
            this.colcQuantidadeUS.Caption = "Quantidade US";
            this.colcQuantidadeUS.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colcQuantidadeUS.FieldName = "cQuantidadeUS";
            this.colcQuantidadeUS.Name = "colcQuantidadeUS";
            this.colcQuantidadeUS.Visible = true;
            this.colcQuantidadeUS.VisibleIndex = 7;
            this.colcQuantidadeUS.Width = 95;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colcValorProcedimento
            // 
            this.colcValorProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcValorProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colcValorProcedimento.Caption = "Valor R$";
            this.colcValorProcedimento.ColumnEdit = this.repositoryItemTextEdit2;
            this.colcValorProcedimento.FieldName = "cValorProcedimento";
            this.colcValorProcedimento.Name = "colcValorProcedimento";
            this.colcValorProcedimento.Visible = true;
            this.colcValorProcedimento.VisibleIndex = 8;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colcValorFranquia
            // 
            this.colcValorFranquia.Caption = "Franquia R$";
            this.colcValorFranquia.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colcValorFranquia.FieldName = "cValorFranquia";
            this.colcValorFranquia.Name = "colcValorFranquia";
            this.colcValorFranquia.Visible = true;
            this.colcValorFranquia.VisibleIndex = 9;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.repositoryItemSpinEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colbAutorizado
            // 
            this.colbAutorizado.Caption = "Autorizado";
            this.colbAutorizado.FieldName = "bAutorizado";
            this.colbAutorizado.Name = "colbAutorizado";
            this.colbAutorizado.Visible = true;
            this.colbAutorizado.VisibleIndex = 10;
            // 
            // coldDataRealizacao
            // 
            this.coldDataRealizacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldDataRealizacao.AppearanceHeader.Options.UseFont = true;
            this.coldDataRealizacao.Caption = "Data de Realização";
            this.coldDataRealizacao.ColumnEdit = this.repositoryItemDateEdit1;
            this.coldDataRealizacao.FieldName = "dDataRealizacaoNull";
            this.coldDataRealizacao.Name = "coldDataRealizacao";
            this.coldDataRealizacao.Visible = true;
            this.coldDataRealizacao.VisibleIndex = 11;
            this.coldDataRealizacao.Width = 120;
            // 
            // repositoryItemDateEdit1
            // 
			this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Mask.EditMask = "dd/MM/yyyy";
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repositoryItemDateEdit1.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // lueDente
            // 
            this.lueDente.AutoHeight = false;
            this.lueDente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDente.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lueDente.DataSource = this.DM_Dente;
            this.lueDente.DisplayMember = "Codigo";
            this.lueDente.Name = "lueDente";
            this.lueDente.NullText = "";
            this.lueDente.ValueMember = "Codigo";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "\\d{0,2}";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Mask.EditMask = "\\d{1,6},\\d{0,2}";
            this.repositoryItemSpinEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // cmbTipoDente
            // 
            this.cmbTipoDente.AutoHeight = false;
            this.cmbTipoDente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoDente.Items.AddRange(new object[] {
            "DENTE",
            "REGIÃO"});
            this.cmbTipoDente.Name = "cmbTipoDente";
            // 
            // lueRegiao
            // 
            this.lueRegiao.AutoHeight = false;
            this.lueRegiao.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRegiao.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lueRegiao.DataSource = this.DM_Regiao;
            this.lueRegiao.DisplayMember = "Codigo";
            this.lueRegiao.Name = "lueRegiao";
            this.lueRegiao.ValueMember = "Codigo";
            this.lueRegiao.KeyDown += new KeyEventHandler(this.Limpar_Campo);
            //
            //DM_Regiao
            //
            this.DM_Regiao.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
            // 
            // sNomeProfissionalSol
            // 
            this.sNomeProfissionalSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeProfissionalSol", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeProfissionalSol.Location = new System.Drawing.Point(12, 283);
            this.sNomeProfissionalSol.Name = "sNomeProfissionalSol";
            this.sNomeProfissionalSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNomeProfissionalSol.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeProfissionalSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.sNomeProfissionalSol.Properties.MaxLength = 70;
            this.sNomeProfissionalSol.Size = new System.Drawing.Size(781, 22);
            this.sNomeProfissionalSol.StyleController = this._layoutControl;
            this.sNomeProfissionalSol.TabIndex = 80;
            this.sNomeProfissionalSol.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sNomeProfissionalSol_ButtonClick);
            this.sNomeProfissionalSol.Leave += new EventHandler(this.sNomeProfissionalSol_Leave);
            // 
            // sCROProfissionalSol
            // 
            this.sCROProfissionalSol.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCROProfissionalSol", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sCROProfissionalSol.Location = new System.Drawing.Point(797, 283);
            this.sCROProfissionalSol.Name = "sCROProfissionalSol";
            this.sCROProfissionalSol.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sCROProfissionalSol.Properties.Appearance.Options.UseBackColor = true;
            this.sCROProfissionalSol.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.sCROProfissionalSol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sCROProfissionalSol.Properties.MaxLength = 15;
            this.sCROProfissionalSol.Size = new System.Drawing.Size(229, 20);
            this.sCROProfissionalSol.StyleController = this._layoutControl;
            this.sCROProfissionalSol.TabIndex = 81;
            // 
            // sNomeProfissionalExec_Primeiro
            // 
            this.sNomeProfissionalExec_Primeiro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeProfissionalExec_Primeiro", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeProfissionalExec_Primeiro.Location = new System.Drawing.Point(12, 346);
            this.sNomeProfissionalExec_Primeiro.Name = "sNomeProfissionalExec_Primeiro";
            this.sNomeProfissionalExec_Primeiro.Properties.MaxLength = 70;
            this.sNomeProfissionalExec_Primeiro.Size = new System.Drawing.Size(457, 20);
            this.sNomeProfissionalExec_Primeiro.StyleController = this._layoutControl;
            this.sNomeProfissionalExec_Primeiro.TabIndex = 84;
            // 
            // sCodProfissionalExec_Primeiro
            // 
            this.sCodProfissionalExec_Primeiro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCodProfissionalExec_Primeiro", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sCodProfissionalExec_Primeiro.Location = new System.Drawing.Point(473, 346);
            this.sCodProfissionalExec_Primeiro.Name = "sCodProfissionalExec_Primeiro";
            this.sCodProfissionalExec_Primeiro.Properties.MaxLength = 14;
            this.sCodProfissionalExec_Primeiro.Size = new System.Drawing.Size(320, 20);
            this.sCodProfissionalExec_Primeiro.StyleController = this._layoutControl;
            this.sCodProfissionalExec_Primeiro.TabIndex = 85;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sCodProfissionalExec_Primeiro, conditionValidationRule1);
            // 
            // sCROProfissionalExec_Primeiro
            // 
            this.sCROProfissionalExec_Primeiro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCROProfissionalExec_Primeiro", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sCROProfissionalExec_Primeiro.Location = new System.Drawing.Point(797, 346);
            this.sCROProfissionalExec_Primeiro.Name = "sCROProfissionalExec_Primeiro";
            this.sCROProfissionalExec_Primeiro.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.sCROProfissionalExec_Primeiro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sCROProfissionalExec_Primeiro.Properties.MaxLength = 15;
            this.sCROProfissionalExec_Primeiro.Size = new System.Drawing.Size(231, 20);
            this.sCROProfissionalExec_Primeiro.StyleController = this._layoutControl;
            this.sCROProfissionalExec_Primeiro.TabIndex = 86;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sCROProfissionalExec_Primeiro, conditionValidationRule2);
            // 
            // sCodCNESExec_Primeiro
            // 
            this.sCodCNESExec_Primeiro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCodCNESExec_Primeiro", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sCodCNESExec_Primeiro.Location = new System.Drawing.Point(1117, 346);
            this.sCodCNESExec_Primeiro.Name = "sCodCNESExec_Primeiro";
            this.sCodCNESExec_Primeiro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.sCodCNESExec_Primeiro.Properties.Appearance.Options.UseBackColor = true;
            this.sCodCNESExec_Primeiro.Properties.Mask.EditMask = "[0-9]{0,7}";
            this.sCodCNESExec_Primeiro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sCodCNESExec_Primeiro.Properties.MaxLength = 7;
            this.sCodCNESExec_Primeiro.Size = new System.Drawing.Size(169, 20);
            this.sCodCNESExec_Primeiro.StyleController = this._layoutControl;
            this.sCodCNESExec_Primeiro.TabIndex = 88;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Campo obrigatório deve ser preenchido.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.vpGuiaOdontologia.SetValidationRule(this.sCodCNESExec_Primeiro, conditionValidationRule3);
            // 
            // sCROProfissionalExec_Segundo
            // 
            this.sCROProfissionalExec_Segundo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sCROProfissionalExec_Segundo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sCROProfissionalExec_Segundo.Location = new System.Drawing.Point(796, 407);
            this.sCROProfissionalExec_Segundo.Name = "sCROProfissionalExec_Segundo";
            this.sCROProfissionalExec_Segundo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sCROProfissionalExec_Segundo.Properties.Appearance.Options.UseBackColor = true;
            this.sCROProfissionalExec_Segundo.Properties.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.sCROProfissionalExec_Segundo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sCROProfissionalExec_Segundo.Properties.MaxLength = 15;
            this.sCROProfissionalExec_Segundo.Size = new System.Drawing.Size(234, 20);
            this.sCROProfissionalExec_Segundo.StyleController = this._layoutControl;
            this.sCROProfissionalExec_Segundo.TabIndex = 91;
            // 
            // sNomeProfissionalExec_Segundo
            // 
            this.sNomeProfissionalExec_Segundo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeProfissionalExec_Segundo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeProfissionalExec_Segundo.Location = new System.Drawing.Point(12, 407);
            this.sNomeProfissionalExec_Segundo.Name = "sNomeProfissionalExec_Segundo";
            this.sNomeProfissionalExec_Segundo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNomeProfissionalExec_Segundo.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeProfissionalExec_Segundo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_ZoomIn, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.sNomeProfissionalExec_Segundo.Properties.MaxLength = 70;
            this.sNomeProfissionalExec_Segundo.Size = new System.Drawing.Size(780, 22);
            this.sNomeProfissionalExec_Segundo.StyleController = this._layoutControl;
            this.sNomeProfissionalExec_Segundo.TabIndex = 92;
            this.sNomeProfissionalExec_Segundo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sNomeProfissionalExec_Segundo_ButtonClick);
            this.sNomeProfissionalExec_Segundo.Leave += new EventHandler(this.sNomeProfissionalExec_Segundo_Leave);
            // 
            // cValorTotalFranquia
            // 
            this.cValorTotalFranquia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "cValorTotalFranquia", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cValorTotalFranquia.Location = new System.Drawing.Point(805, 733);
            this.cValorTotalFranquia.Name = "cValorTotalFranquia";
            this.cValorTotalFranquia.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cValorTotalFranquia.Properties.Appearance.Options.UseBackColor = true;
            this.cValorTotalFranquia.Properties.ReadOnly = true;
            this.cValorTotalFranquia.Size = new System.Drawing.Size(234, 20);
            this.cValorTotalFranquia.StyleController = this._layoutControl;
            this.cValorTotalFranquia.TabIndex = 93;
            // 
            // dDataTerminoTratamento
            // 
            this.dDataTerminoTratamento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "dDataTerminoTratamento", true, DataSourceUpdateMode.OnPropertyChanged));
            this.dDataTerminoTratamento.EditValue = null;
            this.dDataTerminoTratamento.Location = new System.Drawing.Point(9, 733);
            this.dDataTerminoTratamento.Name = "dDataTerminoTratamento";
            this.dDataTerminoTratamento.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.dDataTerminoTratamento.Properties.Appearance.Options.UseBackColor = true;
            this.dDataTerminoTratamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataTerminoTratamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dDataTerminoTratamento.Size = new System.Drawing.Size(170, 20);
            this.dDataTerminoTratamento.StyleController = this._layoutControl;
            this.dDataTerminoTratamento.TabIndex = 95;
            // 
            // cQuantidadeTotalUS
            // 
            this.cQuantidadeTotalUS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "cQuantidadeTotalUS", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cQuantidadeTotalUS.Location = new System.Drawing.Point(567, 733);
            this.cQuantidadeTotalUS.Name = "cQuantidadeTotalUS";
            this.cQuantidadeTotalUS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.cQuantidadeTotalUS.Properties.Appearance.Options.UseBackColor = true;
            this.cQuantidadeTotalUS.Properties.ReadOnly = true;
            this.cQuantidadeTotalUS.Size = new System.Drawing.Size(234, 20);
            this.cQuantidadeTotalUS.StyleController = this._layoutControl;
            this.cQuantidadeTotalUS.TabIndex = 97;
            // 
            // cValorTotalProcedimentos
            // 
            this.cValorTotalProcedimentos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "cValorTotalProcedimentos", true, DataSourceUpdateMode.OnPropertyChanged));
            this.cValorTotalProcedimentos.Location = new System.Drawing.Point(1043, 733);
            this.cValorTotalProcedimentos.Name = "cValorTotalProcedimentos";
            this.cValorTotalProcedimentos.Properties.ReadOnly = true;
            this.cValorTotalProcedimentos.Size = new System.Drawing.Size(246, 20);
            this.cValorTotalProcedimentos.StyleController = this._layoutControl;
            this.cValorTotalProcedimentos.TabIndex = 98;
            // 
            // sNumeroCNS
            // 
            this.sNumeroCNS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroCNS", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroCNS.Location = new System.Drawing.Point(998, 115);
            this.sNumeroCNS.Name = "sNumeroCNS";
            this.sNumeroCNS.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNumeroCNS.Properties.Appearance.Options.UseBackColor = true;
            this.sNumeroCNS.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.sNumeroCNS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroCNS.Properties.MaxLength = 15;
            this.sNumeroCNS.Size = new System.Drawing.Size(183, 20);
            this.sNumeroCNS.StyleController = this._layoutControl;
            this.sNumeroCNS.TabIndex = 100;
            // 
            // sNumeroTelefone
            // 
            this.sNumeroTelefone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNumeroTelefone", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNumeroTelefone.Location = new System.Drawing.Point(1118, 199);
            this.sNumeroTelefone.Name = "sNumeroTelefone";
            this.sNumeroTelefone.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNumeroTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.sNumeroTelefone.Properties.Mask.EditMask = "[A-Za-z0-9]+";
            this.sNumeroTelefone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sNumeroTelefone.Properties.MaxLength = 11;
            this.sNumeroTelefone.Size = new System.Drawing.Size(171, 20);
            this.sNumeroTelefone.StyleController = this._layoutControl;
            this.sNumeroTelefone.TabIndex = 101;
            // 
            // sNomeEmpresa
            // 
            this.sNomeEmpresa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeEmpresa", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeEmpresa.Location = new System.Drawing.Point(759, 201);
            this.sNomeEmpresa.Name = "sNomeEmpresa";
            this.sNomeEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNomeEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeEmpresa.Properties.MaxLength = 40;
            this.sNomeEmpresa.Size = new System.Drawing.Size(355, 20);
            this.sNomeEmpresa.StyleController = this._layoutControl;
            this.sNomeEmpresa.TabIndex = 103;
            // 
            // sNomeBeneficiario
            // 
            this.sNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sNomeBeneficiario", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sNomeBeneficiario.Location = new System.Drawing.Point(179, 113);
            this.sNomeBeneficiario.Name = "sNomeBeneficiario";
            this.sNomeBeneficiario.Properties.MaxLength = 70;
            this.sNomeBeneficiario.Size = new System.Drawing.Size(815, 20);
            this.sNomeBeneficiario.StyleController = this._layoutControl;
            this.sNomeBeneficiario.TabIndex = 104;
            // 
            // sPlanoBeneficiario
            // 
            this.sPlanoBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaOdontologia, "sPlanoBeneficiario", true, DataSourceUpdateMode.OnPropertyChanged));
            this.sPlanoBeneficiario.Location = new System.Drawing.Point(9, 201);
        }
    }
}
