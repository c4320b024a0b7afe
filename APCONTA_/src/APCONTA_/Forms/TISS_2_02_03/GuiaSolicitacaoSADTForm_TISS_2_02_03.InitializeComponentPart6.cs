/*
 * Configures the procedures tab's step buttons, the procedures grid with its code lookup, and the
 * observations memo, then finishes initializing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using Dominio.Models;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using FENTETIA;

using DevExpress.XtraGrid;
using System.Linq.Dynamic;


using System.Xml.Serialization;
using WS_TISSV2_02_03;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        /// <summary>
        /// EndInit and ResumeLayout are called last, so every component this method references must
        /// already be created.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiaSolicitacaoSADTForm_TISS_2_02_03));
            this.btn_Voltar.TabIndex = 5;
            this.btn_Voltar.Text = "Voltar";
            this.btn_Voltar.Click += new System.EventHandler(this.btn_Voltar_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.AllowFocus = false;
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Enabled = false;
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton6.Location = new System.Drawing.Point(139, 4);
            this.simpleButton6.MaximumSize = new System.Drawing.Size(0, 28);
            this.simpleButton6.MinimumSize = new System.Drawing.Size(0, 28);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Padding = new System.Windows.Forms.Padding(5);
            this.simpleButton6.Size = new System.Drawing.Size(72, 28);
            this.simpleButton6.StyleController = this.layoutControl3;
            this.simpleButton6.TabIndex = 71;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "03";
            this.simpleButton6.ToolTip = "Enviar Autorização (Preencha os procedimentos e clique em Salver e Enviar)";
            // 
            // btn_Enviar
            // 
            this.btn_Enviar.Appearance.Options.UseTextOptions = true;
            this.btn_Enviar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btn_Enviar.Image = new System.Drawing.Bitmap(16, 16);
            this.btn_Enviar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Enviar.Location = new System.Drawing.Point(870, 6);
            this.btn_Enviar.Name = "btn_Enviar";
            this.btn_Enviar.Size = new System.Drawing.Size(102, 26);
            this.btn_Enviar.StyleController = this.layoutControl3;
            this.btn_Enviar.TabIndex = 4;
            this.btn_Enviar.Text = "Enviar ";
            this.btn_Enviar.Click += new System.EventHandler(this.btn_Enviar_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton7.Location = new System.Drawing.Point(67, 4);
            this.simpleButton7.MaximumSize = new System.Drawing.Size(0, 28);
            this.simpleButton7.MinimumSize = new System.Drawing.Size(0, 28);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(72, 28);
            this.simpleButton7.StyleController = this.layoutControl3;
            this.simpleButton7.TabIndex = 70;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Text = "02";
            this.simpleButton7.ToolTip = "Dados dos Procedimentos";
            // 
            // simpleButton8
            // 
            this.simpleButton8.AllowFocus = false;
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Enabled = false;
            this.simpleButton8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton8.Location = new System.Drawing.Point(4, 4);
            this.simpleButton8.MaximumSize = new System.Drawing.Size(0, 28);
            this.simpleButton8.MinimumSize = new System.Drawing.Size(0, 28);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(63, 28);
            this.simpleButton8.StyleController = this.layoutControl3;
            this.simpleButton8.TabIndex = 69;
            this.simpleButton8.TabStop = false;
            this.simpleButton8.Text = "01";
            this.simpleButton8.ToolTip = "Dados da Guia de Autorização";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoSADT, "mObservacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit1.Location = new System.Drawing.Point(9, 327);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.MaxLength = 240;
            this.memoEdit1.Size = new System.Drawing.Size(960, 218);
            this.memoEdit1.StyleController = this.layoutControl3;
            this.memoEdit1.TabIndex = 2;
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl
            // 
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.CausesValidation = false;
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.DataSource = this.bsProcedimentos;
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.Location = new System.Drawing.Point(9, 61);
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.MainView = this.gridViewProcedimentos;
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.Name = "gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl";
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.GridLookUpEdit_procedimentos,
            this.repositoryItemTextEdit7});
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.Size = new System.Drawing.Size(960, 237);
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.TabIndex = 1;
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.UseEmbeddedNavigator = true;
            this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentos});
            // 
            // gridViewProcedimentos
            // 
            this.gridViewProcedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliQuantidadeSolicitada,
            this.colsCodigoProcedimento,
            this.colsCodigoTabela,
            this.colsDescricaoProcedimento,
            this.coliStatusSolicitacaoProc});
            this.gridViewProcedimentos.GridControl = this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl;
            this.gridViewProcedimentos.Name = "gridViewProcedimentos";
            this.gridViewProcedimentos.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentos.OptionsCustomization.AllowFilter = false;
            this.gridViewProcedimentos.OptionsCustomization.AllowGroup = false;
            this.gridViewProcedimentos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewProcedimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentos.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewProcedimentos.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentos.OptionsView.RowAutoHeight = true;
            this.gridViewProcedimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentos_InvalidRowException);
            this.gridViewProcedimentos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentos_ValidateRow);
            this.gridViewProcedimentos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentos_RowUpdated);
            this.gridViewProcedimentos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProcedimentos_ValidatingEditor);
            // 
            // coliQuantidadeSolicitada
            // 
            this.coliQuantidadeSolicitada.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coliQuantidadeSolicitada.AppearanceHeader.Options.UseFont = true;
            this.coliQuantidadeSolicitada.Caption = "Qtd. Solicitada";
            this.coliQuantidadeSolicitada.ColumnEdit = this.repositoryItemTextEdit7;
            this.coliQuantidadeSolicitada.FieldName = "iQuantidadeSolicitada";
            this.coliQuantidadeSolicitada.Name = "coliQuantidadeSolicitada";
            this.coliQuantidadeSolicitada.Visible = true;
            this.coliQuantidadeSolicitada.VisibleIndex = 3;
            this.coliQuantidadeSolicitada.Width = 114;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.EditMask = "###";
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit7.MaxLength = 3;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // colsCodigoProcedimento
            // 
            this.colsCodigoProcedimento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento.Caption = "Código Procedimento";
            this.colsCodigoProcedimento.ColumnEdit = this.GridLookUpEdit_procedimentos;
            this.colsCodigoProcedimento.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento.MinWidth = 10;
            this.colsCodigoProcedimento.Name = "colsCodigoProcedimento";
            this.colsCodigoProcedimento.Visible = true;
            this.colsCodigoProcedimento.VisibleIndex = 0;
            this.colsCodigoProcedimento.Width = 200;
            // 
            // GridLookUpEdit_procedimentos
            // 
            this.GridLookUpEdit_procedimentos.AutoHeight = false;
            this.GridLookUpEdit_procedimentos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GridLookUpEdit_procedimentos.DataSource = this.TSW_Procedimentos;
            this.GridLookUpEdit_procedimentos.DisplayMember = "sCodigoProcedimento";
            this.GridLookUpEdit_procedimentos.ImmediatePopup = true;
            this.GridLookUpEdit_procedimentos.Name = "GridLookUpEdit_procedimentos";
            this.GridLookUpEdit_procedimentos.NullText = "";
            this.GridLookUpEdit_procedimentos.PopupFormMinSize = new System.Drawing.Size(650, 300);
            this.GridLookUpEdit_procedimentos.PopupFormSize = new System.Drawing.Size(650, 300);
            this.GridLookUpEdit_procedimentos.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.GridLookUpEdit_procedimentos.ValidateOnEnterKey = true;
            this.GridLookUpEdit_procedimentos.ValueMember = "sCodigoProcedimento";
            this.GridLookUpEdit_procedimentos.View = this.GridView_procedimentos;
            this.GridLookUpEdit_procedimentos.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.GridLookUpEdit_procedimentos_Closed);
            // 
            // TSW_Procedimentos
            // 
            this.TSW_Procedimentos.DataSource = typeof(Dominio.Models.TSW_PRC_Procedimentos);
            // 
            // GridView_procedimentos
            // 
            this.GridView_procedimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento1,
            this.colsCodigoTabela1,
            this.colsDescricaoProcedimento1});
            this.GridView_procedimentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridView_procedimentos.Name = "GridView_procedimentos";
            this.GridView_procedimentos.OptionsBehavior.Editable = false;
            this.GridView_procedimentos.OptionsCustomization.AllowFilter = false;
            this.GridView_procedimentos.OptionsCustomization.AllowGroup = false;
            this.GridView_procedimentos.OptionsMenu.EnableColumnMenu = false;
            this.GridView_procedimentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView_procedimentos.OptionsView.ShowAutoFilterRow = true;
            this.GridView_procedimentos.OptionsView.ShowGroupPanel = false;
            this.GridView_procedimentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoTabela1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsCodigoProcedimento1
            // 
            this.colsCodigoProcedimento1.Caption = "Código";
            this.colsCodigoProcedimento1.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento1.Name = "colsCodigoProcedimento1";
            this.colsCodigoProcedimento1.Visible = true;
            this.colsCodigoProcedimento1.VisibleIndex = 0;
            this.colsCodigoProcedimento1.Width = 126;
            // 
            // colsCodigoTabela1
            // 
            this.colsCodigoTabela1.Caption = "Tabela";
            this.colsCodigoTabela1.FieldName = "sCodigoTabela";
            this.colsCodigoTabela1.Name = "colsCodigoTabela1";
            this.colsCodigoTabela1.Visible = true;
            this.colsCodigoTabela1.VisibleIndex = 1;
            this.colsCodigoTabela1.Width = 106;
            // 
            // colsDescricaoProcedimento1
            // 
            this.colsDescricaoProcedimento1.Caption = "Descrição";
            this.colsDescricaoProcedimento1.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimento1.Name = "colsDescricaoProcedimento1";
            this.colsDescricaoProcedimento1.Visible = true;
            this.colsDescricaoProcedimento1.VisibleIndex = 2;
            this.colsDescricaoProcedimento1.Width = 822;
            // 
            // colsCodigoTabela
            // 
            this.colsCodigoTabela.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoTabela.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoTabela.Caption = "Código Tabela";
            this.colsCodigoTabela.FieldName = "sCodigoTabela";
            this.colsCodigoTabela.Name = "colsCodigoTabela";
            this.colsCodigoTabela.OptionsColumn.AllowEdit = false;
            this.colsCodigoTabela.OptionsColumn.AllowFocus = false;
            this.colsCodigoTabela.OptionsColumn.ReadOnly = true;
            this.colsCodigoTabela.Visible = true;
            this.colsCodigoTabela.VisibleIndex = 1;
            this.colsCodigoTabela.Width = 120;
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
            this.colsDescricaoProcedimento.Width = 420;
            // 
            // coliStatusSolicitacaoProc
            // 
            this.coliStatusSolicitacaoProc.FieldName = "iStatusSolicitacaoProc";
            this.coliStatusSolicitacaoProc.Name = "coliStatusSolicitacaoProc";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.CustomizationFormText = "Órteses e Próteses e Materiáis";
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(485, 269);
            this.layoutControlGroup23.Text = "Órteses e Próteses e Materiáis";
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.gridControl2;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(461, 225);
            this.layoutControlItem68.Text = "layoutControlItem68";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.emptySpaceItem3,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem50,
            this.simpleLabelItem3,
            this.tabbedControlGroup_ProcOPM});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(978, 554);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Observações";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 299);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(970, 247);
            this.layoutControlGroup3.Text = "Observações";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.memoEdit1;
            this.layoutControlItem32.CustomizationFormText = "Observações";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(21, 27);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(964, 222);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Observações";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(430, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(186, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.btn_Enviar;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(864, 0);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(106, 0);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(106, 26);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(106, 30);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "layoutControlItem40";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.simpleButton8;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(63, 30);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(63, 30);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem41.Size = new System.Drawing.Size(63, 30);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "layoutControlItem41";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextToControlDistance = 0;
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.simpleButton7;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(63, 0);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(72, 30);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(72, 30);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem42.Size = new System.Drawing.Size(72, 30);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.simpleButton6;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(135, 0);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(72, 30);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(72, 30);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem43.Size = new System.Drawing.Size(72, 30);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "layoutControlItem43";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.btn_Voltar;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(747, 0);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(117, 0);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(117, 26);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(117, 30);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "layoutControlItem44";
            this.layoutControlItem44.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.chkUtilizarBiometria;
            this.layoutControlItem50.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(616, 0);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(131, 29);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(131, 29);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem50.Size = new System.Drawing.Size(131, 30);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "layoutControlItem50";
            this.layoutControlItem50.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextToControlDistance = 0;
            this.layoutControlItem50.TextVisible = false;
            this.layoutControlItem50.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.CustomizationFormText = "Dados dos Procedimentos ";
            this.simpleLabelItem3.Location = new System.Drawing.Point(207, 0);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(223, 30);
            this.simpleLabelItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.simpleLabelItem3.Text = "Dados dos Procedimentos ";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(149, 13);
            // 
            // tabbedControlGroup_ProcOPM
            // 
            this.tabbedControlGroup_ProcOPM.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup_ProcOPM.Location = new System.Drawing.Point(0, 30);
            this.tabbedControlGroup_ProcOPM.Name = "tabbedControlGroup_ProcOPM";
            this.tabbedControlGroup_ProcOPM.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup_ProcOPM.SelectedTabPage = this.layoutControlGroup19;
            this.tabbedControlGroup_ProcOPM.SelectedTabPageIndex = 0;
            this.tabbedControlGroup_ProcOPM.Size = new System.Drawing.Size(970, 269);
            this.tabbedControlGroup_ProcOPM.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup19});
            this.tabbedControlGroup_ProcOPM.Text = "tabbedControlGroup_ProcOPM";
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.CustomizationFormText = "Procedimentos";
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup19.Size = new System.Drawing.Size(964, 241);
            this.layoutControlGroup19.Text = "Procedimentos";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(111, 31);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(964, 241);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "layoutControlItem31";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // tab_SituacaoAutorizacao
            // 
            this.tab_SituacaoAutorizacao.Controls.Add(this.layoutControl4);
            this.tab_SituacaoAutorizacao.Name = "tab_SituacaoAutorizacao";
            this.tab_SituacaoAutorizacao.Size = new System.Drawing.Size(978, 554);
            this.tab_SituacaoAutorizacao.Text = "Situação da Autorização";
            // 
            // GuiaSolicitacaoSADTForm_TISS_2_02_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.TabControlPrincipal);
            this.Name = "GuiaSolicitacaoSADTForm_TISS_2_02_03";
            this.Text = "Guia de Solicitação de Procedimentos";
            this.Load += new System.EventHandler(this.GuiaSolicitacaoSADTForm_TISS_2_02_03_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCmb_procStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePlano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaSolicitacaoSADT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProfissionalSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistroANS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroGuiaOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoDisgnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaraterSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_CaraterAtendimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleCodDiagnostico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Diagnostico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit7View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndicacaoClinica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeBeneficiario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSolicitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataHoraSolicitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeContratadoSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNESContratadoSolicitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_ConselhoProfissional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUFConselhoProfissional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCBOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_CBOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoCBOSSolGridLookUpEditView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipioSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DM_TipoLogradouro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit10View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplementoEnderecoSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEPLogra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroLogradouroSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoIBEGESol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUFLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNumeroCarteira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gleNomeTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dDataHoraSolicitacaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodFontePagadoraTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumGuiaPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGuiaSolicitacaoSADT_MotivosNegativa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.situacao_GlozaImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteValidadeSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sCodigoCNESExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeContratadoExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroDocumentoExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sTipoDocumentoExecTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomeBeneficiarioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNumeroCarteiraTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupProcedimentos_e_OPMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlPrincipal)).EndInit();
            this.TabControlPrincipal.ResumeLayout(false);
            this.tab_DadosGuia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sNomeProfissionalSolGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Profissionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_prof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sNomePlanoGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_plano)).EndInit();
            this.tab_Procedimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGridLookUpEdit_OPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProcedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLookUpEdit_procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSW_Procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_procedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup_ProcOPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            this.tab_SituacaoAutorizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vpGuiaSADT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
