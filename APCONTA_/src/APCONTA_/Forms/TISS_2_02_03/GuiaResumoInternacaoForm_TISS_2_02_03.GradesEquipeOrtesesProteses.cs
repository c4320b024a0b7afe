/*
 * Configures the procedure navigator and the team and orthoses/prostheses grids: binding sources
 * get model types, and columns get lookup, combo and masked editors plus validation and update
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraPrinting;
using DevExpress.LookAndFeel;
using DevExpress.Utils;


using RotinasExternas;
using DevExpress.XtraGrid.Views.Grid;


namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaResumoInternacaoForm_TISS_2_02_03 : MasterFormManterEntity
    {
        /// <summary>
        /// Only sets properties and wires events, creating none of the fields it uses, so each one
        /// must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.dataNavigator1.Buttons.CancelEdit.Enabled = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Enabled = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.NextPage.Visible = false;
            this.dataNavigator1.Buttons.PrevPage.Visible = false;
            this.dataNavigator1.Buttons.Remove.Enabled = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.bsGuiaResumoInternacao_Procedimentos;
            this.dataNavigator1.Location = new System.Drawing.Point(41, 233);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(126, 26);
            this.dataNavigator1.StyleController = this._layoutControl;
            this.dataNavigator1.TabIndex = 38;
            this.dataNavigator1.Text = "dataNavigator1";
            // 
            // bsGuiaResumoInternacao_Procedimentos
            // 
            this.bsGuiaResumoInternacao_Procedimentos.DataSource = typeof(Dominio.Models.GUIA_GRIP_GuiaResumoInternacao_Procedimentos);
            this.bsGuiaResumoInternacao_Procedimentos.CurrentChanged += new System.EventHandler(this.bsGuiaResumoInternacao_Procedimentos_CurrentChanged);
            this.bsGuiaResumoInternacao_Procedimentos.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsGuiaResumoInternacao_Procedimentos_ListChanged);
            // 
            // grvProcedimentoEquipe
            // 
            this.grvProcedimentoEquipe.DataSource = this.bsGuiaResumoInternacao_Procedimentos_Equipe;

            this.grvProcedimentoEquipe.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";

            this.grvProcedimentoEquipe.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.grvProcedimentoEquipe_EmbeddedNavigator_ButtonClick);

            this.grvProcedimentoEquipe.Location = new System.Drawing.Point(38, 266);
            this.grvProcedimentoEquipe.MainView = this.gridViewProcedimentosEquipe;
            this.grvProcedimentoEquipe.Name = "grvProcedimentoEquipe";
            this.grvProcedimentoEquipe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbTipoDocumentoAbaEquipe,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemComboBox2,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit12,
            this.gluCodCBOS,
            this.repositoryItemGridLookUpEdit7,
            this.lueCodGrauPartAbaEquipe,
            this.lueSiglaconseglho,
            this.gluNomeProfissionalAbaEquipe,
            this.bteNomeProfissionalAbaEquipe});
            this.grvProcedimentoEquipe.Size = new System.Drawing.Size(879, 195);
            this.grvProcedimentoEquipe.TabIndex = 38;
            this.grvProcedimentoEquipe.UseEmbeddedNavigator = true;
            this.grvProcedimentoEquipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentosEquipe});

            // 
            // bsGuiaResumoInternacao_Procedimentos_Equipe
            // 
            this.bsGuiaResumoInternacao_Procedimentos_Equipe.DataSource = typeof(Dominio.Models.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe);
            // 
            // gridViewProcedimentosEquipe
            // 
            this.gridViewProcedimentosEquipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliControleGSPE,
            this.coliControleGSPC1,
            this.colsTipoDocumento,
            this.colsNumeroDocumento,
            this.colsSiglaConselho,
            this.colsNumeroConselho,
            this.colsUFConselhoSigla,
            this.colsCodigoGrauParticipacao,
            this.colsNomeProfissional,
            this.colsCodigoCBOS2});
            this.gridViewProcedimentosEquipe.GridControl = this.grvProcedimentoEquipe;
            this.gridViewProcedimentosEquipe.Name = "gridViewProcedimentosEquipe";
            this.gridViewProcedimentosEquipe.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentosEquipe.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewProcedimentosEquipe.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewProcedimentosEquipe.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentosEquipe.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewProcedimentosEquipe.OptionsView.ColumnAutoWidth = false;
            this.gridViewProcedimentosEquipe.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewProcedimentosEquipe.OptionsView.ShowGroupPanel = false;
            this.gridViewProcedimentosEquipe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsNomeProfissional, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewProcedimentosEquipe.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewProcedimentosEquipe_CustomRowCellEdit);
            this.gridViewProcedimentosEquipe.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewProcedimentosEquipe_ShowingEditor);
            this.gridViewProcedimentosEquipe.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProcedimentosEquipe_CellValueChanged);
            this.gridViewProcedimentosEquipe.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProcedimentosEquipe_InvalidRowException);
            this.gridViewProcedimentosEquipe.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProcedimentosEquipe_ValidateRow);
            this.gridViewProcedimentosEquipe.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewProcedimentosEquipe_RowUpdated);
            // 
            // coliControleGSPE
            // 
            this.coliControleGSPE.Caption = "iControleGSPE";
            this.coliControleGSPE.FieldName = "iControleGRIPE";
            this.coliControleGSPE.Name = "coliControleGSPE";
            this.coliControleGSPE.OptionsColumn.ReadOnly = true;
            // 
            // coliControleGSPC1
            // 
            this.coliControleGSPC1.Caption = "iControleGSPC";
            this.coliControleGSPC1.FieldName = "iControleGRIP";
            this.coliControleGSPC1.Name = "coliControleGSPC1";
            // 
            // colsTipoDocumento
            // 
            this.colsTipoDocumento.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsTipoDocumento.AppearanceCell.Options.UseBackColor = true;
            this.colsTipoDocumento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsTipoDocumento.AppearanceHeader.Options.UseFont = true;
            this.colsTipoDocumento.Caption = "Tipo Documento";
            this.colsTipoDocumento.ColumnEdit = this.cbTipoDocumentoAbaEquipe;
            this.colsTipoDocumento.FieldName = "sTipoDocumento";
            this.colsTipoDocumento.Name = "colsTipoDocumento";
            this.colsTipoDocumento.Visible = true;
            this.colsTipoDocumento.VisibleIndex = 1;
            this.colsTipoDocumento.Width = 114;
            // 
            // cbTipoDocumentoAbaEquipe
            // 
            this.cbTipoDocumentoAbaEquipe.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbTipoDocumentoAbaEquipe.AutoHeight = false;
            this.cbTipoDocumentoAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumentoAbaEquipe.ImmediatePopup = true;
            this.cbTipoDocumentoAbaEquipe.Items.AddRange(new object[] {
            "Codigo",
            "CPF",
            "Conselho"});
            this.cbTipoDocumentoAbaEquipe.Name = "cbTipoDocumentoAbaEquipe";
            this.cbTipoDocumentoAbaEquipe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colsNumeroDocumento
            // 
            this.colsNumeroDocumento.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsNumeroDocumento.AppearanceCell.Options.UseBackColor = true;
            this.colsNumeroDocumento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsNumeroDocumento.AppearanceHeader.Options.UseFont = true;
            this.colsNumeroDocumento.Caption = "Número Documento";
            this.colsNumeroDocumento.ColumnEdit = this.repositoryItemTextEdit6;
            this.colsNumeroDocumento.FieldName = "sNumeroDocumento";
            this.colsNumeroDocumento.Name = "colsNumeroDocumento";
            this.colsNumeroDocumento.Visible = true;
            this.colsNumeroDocumento.VisibleIndex = 2;
            this.colsNumeroDocumento.Width = 134;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit6.MaxLength = 20;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // colsSiglaConselho
            // 
            this.colsSiglaConselho.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsSiglaConselho.AppearanceCell.Options.UseBackColor = true;
            this.colsSiglaConselho.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsSiglaConselho.AppearanceHeader.Options.UseFont = true;
            this.colsSiglaConselho.Caption = "Sigla Conselho";
            this.colsSiglaConselho.ColumnEdit = this.lueSiglaconseglho;
            this.colsSiglaConselho.FieldName = "sSiglaConselho";
            this.colsSiglaConselho.Name = "colsSiglaConselho";
            this.colsSiglaConselho.Visible = true;
            this.colsSiglaConselho.VisibleIndex = 3;
            this.colsSiglaConselho.Width = 105;
            // 
            // lueSiglaconseglho
            // 
            this.lueSiglaconseglho.AutoHeight = false;
            this.lueSiglaconseglho.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSiglaconseglho.DataSource = this.DM_ConselhoProfissional;
            this.lueSiglaconseglho.DisplayMember = "sCodigoConselhoProfissional";
            this.lueSiglaconseglho.ImmediatePopup = true;
            this.lueSiglaconseglho.Name = "lueSiglaconseglho";
            this.lueSiglaconseglho.NullText = "";
            this.lueSiglaconseglho.PopupFormMinSize = new System.Drawing.Size(300, 0);
            this.lueSiglaconseglho.PopupFormSize = new System.Drawing.Size(300, 0);
            this.lueSiglaconseglho.ValueMember = "sCodigoConselhoProfissional";
            this.lueSiglaconseglho.View = this.repositoryItemGridLookUpEdit8View;
            // 
            // DM_ConselhoProfissional
            // 
            this.DM_ConselhoProfissional.DataSource = typeof(Dominio.Models.DM_TCP_ConselhoProfissional);
            // 
            // repositoryItemGridLookUpEdit8View
            // 
            this.repositoryItemGridLookUpEdit8View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoConselhoProfissional,
            this.colsDescricaoConselhoProfissional});
            this.repositoryItemGridLookUpEdit8View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit8View.Name = "repositoryItemGridLookUpEdit8View";
            this.repositoryItemGridLookUpEdit8View.OptionsMenu.EnableColumnMenu = false;
            this.repositoryItemGridLookUpEdit8View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit8View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit8View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoConselhoProfissional, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsCodigoConselhoProfissional
            // 
            this.colsCodigoConselhoProfissional.Caption = "Cód.";
            this.colsCodigoConselhoProfissional.FieldName = "sCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Name = "colsCodigoConselhoProfissional";
            this.colsCodigoConselhoProfissional.Visible = true;
            this.colsCodigoConselhoProfissional.VisibleIndex = 0;
            this.colsCodigoConselhoProfissional.Width = 80;
            // 
            // colsDescricaoConselhoProfissional
            // 
            this.colsDescricaoConselhoProfissional.Caption = "Descrição";
            this.colsDescricaoConselhoProfissional.FieldName = "sDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Name = "colsDescricaoConselhoProfissional";
            this.colsDescricaoConselhoProfissional.Visible = true;
            this.colsDescricaoConselhoProfissional.VisibleIndex = 1;
            this.colsDescricaoConselhoProfissional.Width = 304;
            // 
            // colsNumeroConselho
            // 
            this.colsNumeroConselho.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsNumeroConselho.AppearanceCell.Options.UseBackColor = true;
            this.colsNumeroConselho.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsNumeroConselho.AppearanceHeader.Options.UseFont = true;
            this.colsNumeroConselho.Caption = "Número Conselho";
            this.colsNumeroConselho.ColumnEdit = this.repositoryItemTextEdit9;
            this.colsNumeroConselho.FieldName = "sNumeroConselho";
            this.colsNumeroConselho.Name = "colsNumeroConselho";
            this.colsNumeroConselho.Visible = true;
            this.colsNumeroConselho.VisibleIndex = 4;
            this.colsNumeroConselho.Width = 121;
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Mask.EditMask = "[0-9a-zA-Z]{1,15}";
            this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit9.MaxLength = 15;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // colsUFConselhoSigla
            // 
            this.colsUFConselhoSigla.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsUFConselhoSigla.AppearanceCell.Options.UseBackColor = true;
            this.colsUFConselhoSigla.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsUFConselhoSigla.AppearanceHeader.Options.UseFont = true;
            this.colsUFConselhoSigla.Caption = "UF";
            this.colsUFConselhoSigla.ColumnEdit = this.repositoryItemComboBox2;
            this.colsUFConselhoSigla.FieldName = "sUFConselhoSigla";
            this.colsUFConselhoSigla.Name = "colsUFConselhoSigla";
            this.colsUFConselhoSigla.Visible = true;
            this.colsUFConselhoSigla.VisibleIndex = 5;
            this.colsUFConselhoSigla.Width = 44;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.ImmediatePopup = true;
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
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
            this.repositoryItemComboBox2.MaxLength = 2;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colsCodigoGrauParticipacao
            // 
            this.colsCodigoGrauParticipacao.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsCodigoGrauParticipacao.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoGrauParticipacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoGrauParticipacao.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoGrauParticipacao.Caption = "Grau de Participação";
            this.colsCodigoGrauParticipacao.ColumnEdit = this.lueCodGrauPartAbaEquipe;
            this.colsCodigoGrauParticipacao.FieldName = "sCodigoGrauParticipacao";
            this.colsCodigoGrauParticipacao.Name = "colsCodigoGrauParticipacao";
            this.colsCodigoGrauParticipacao.Visible = true;
            this.colsCodigoGrauParticipacao.VisibleIndex = 6;
            this.colsCodigoGrauParticipacao.Width = 138;
            // 
            // lueCodGrauPartAbaEquipe
            // 
            this.lueCodGrauPartAbaEquipe.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueCodGrauPartAbaEquipe.AutoHeight = false;
            this.lueCodGrauPartAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodGrauPartAbaEquipe.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoGrauParticipacao", "Cód.", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoGrauParticipacao", "Descrição", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCodGrauPartAbaEquipe.DataSource = this.DM_GrauParticipacao;
            this.lueCodGrauPartAbaEquipe.DisplayMember = "sDescricaoGrauParticipacao";
            this.lueCodGrauPartAbaEquipe.ImmediatePopup = true;
            this.lueCodGrauPartAbaEquipe.Name = "lueCodGrauPartAbaEquipe";
            this.lueCodGrauPartAbaEquipe.NullText = "";
            this.lueCodGrauPartAbaEquipe.ValueMember = "sCodigoGrauParticipacao";
            // 
            // DM_GrauParticipacao
            // 
            this.DM_GrauParticipacao.DataSource = typeof(Dominio.Models.DM_GPT_GrauParticipacao);
            // 
            // colsNomeProfissional
            // 
            this.colsNomeProfissional.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsNomeProfissional.AppearanceCell.Options.UseBackColor = true;
            this.colsNomeProfissional.Caption = "Nome Profissional";
            this.colsNomeProfissional.ColumnEdit = this.bteNomeProfissionalAbaEquipe;
            this.colsNomeProfissional.FieldName = "sNomeProfissional";
            this.colsNomeProfissional.Name = "colsNomeProfissional";
            this.colsNomeProfissional.Visible = true;
            this.colsNomeProfissional.VisibleIndex = 0;
            this.colsNomeProfissional.Width = 321;
            // 
            // bteNomeProfissionalAbaEquipe
            // 
            this.bteNomeProfissionalAbaEquipe.AutoHeight = false;
            this.bteNomeProfissionalAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.bteNomeProfissionalAbaEquipe.MaxLength = 70;
            this.bteNomeProfissionalAbaEquipe.Name = "bteNomeProfissionalAbaEquipe";
            this.bteNomeProfissionalAbaEquipe.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNomeProfissionalAbaEquipe_ButtonClick);
            // 
            // colsCodigoCBOS2
            // 
            this.colsCodigoCBOS2.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsCodigoCBOS2.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoCBOS2.Caption = "Código CBOS";
            this.colsCodigoCBOS2.ColumnEdit = this.gluCodCBOS;
            this.colsCodigoCBOS2.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS2.Name = "colsCodigoCBOS2";
            this.colsCodigoCBOS2.Visible = true;
            this.colsCodigoCBOS2.VisibleIndex = 7;
            this.colsCodigoCBOS2.Width = 87;
            // 
            // gluCodCBOS
            // 
            this.gluCodCBOS.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gluCodCBOS.AutoHeight = false;
            this.gluCodCBOS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluCodCBOS.DataSource = this.DM_CBOS;
            this.gluCodCBOS.DisplayMember = "sCodigoCBOS";
            this.gluCodCBOS.ImmediatePopup = true;
            this.gluCodCBOS.Name = "gluCodCBOS";
            this.gluCodCBOS.NullText = "";
            this.gluCodCBOS.PopupFormSize = new System.Drawing.Size(280, 0);
            this.gluCodCBOS.ValueMember = "sCodigoCBOS";
            this.gluCodCBOS.View = this.gridView1;
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.DataSource = typeof(Dominio.Models.DM_TCB_CBOS);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoCBOS1,
            this.colsDescricaoCBOS});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colsCodigoCBOS1
            // 
            this.colsCodigoCBOS1.Caption = "Cód.";
            this.colsCodigoCBOS1.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS1.Name = "colsCodigoCBOS1";
            this.colsCodigoCBOS1.Visible = true;
            this.colsCodigoCBOS1.VisibleIndex = 0;
            this.colsCodigoCBOS1.Width = 192;
            // 
            // colsDescricaoCBOS
            // 
            this.colsDescricaoCBOS.Caption = "Descrição";
            this.colsDescricaoCBOS.FieldName = "sDescricaoCBOS";
            this.colsDescricaoCBOS.Name = "colsDescricaoCBOS";
            this.colsDescricaoCBOS.Visible = true;
            this.colsDescricaoCBOS.VisibleIndex = 1;
            this.colsDescricaoCBOS.Width = 180;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoConselhoProfissional", "Código Conselho", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoConselhoProfissional", "Descrição Conselho", 155, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit3.DisplayMember = "sCodigoConselhoProfissional";
            this.repositoryItemLookUpEdit3.ImmediatePopup = true;
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.NullText = "";
            this.repositoryItemLookUpEdit3.PopupWidth = 500;
            this.repositoryItemLookUpEdit3.ValueMember = "sCodigoConselhoProfissional";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoCBOS", "Código CBOS", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoCBOS", "Descrição CBOS", 84, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit4.DisplayMember = "sCodigoCBOS";
            this.repositoryItemLookUpEdit4.ImmediatePopup = true;
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.NullText = "";
            this.repositoryItemLookUpEdit4.PopupWidth = 300;
            this.repositoryItemLookUpEdit4.ValueMember = "sCodigoCBOS";
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoGrauParticipacao", "Código", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoGrauParticipacao", "Descrição", 138, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit5.DisplayMember = "sDescricaoGrauParticipacao";
            this.repositoryItemLookUpEdit5.ImmediatePopup = true;
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            this.repositoryItemLookUpEdit5.NullText = "";
            this.repositoryItemLookUpEdit5.PopupWidth = 200;
            this.repositoryItemLookUpEdit5.ValueMember = "sCodigoGrauParticipacao";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "[0-9a-zA-Z ]{0,70}";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit4.MaxLength = 70;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.EditMask = "\\d{0,11}";
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit7.MaxLength = 11;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit12
            // 
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.MaxLength = 3;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // repositoryItemGridLookUpEdit7
            // 
            this.repositoryItemGridLookUpEdit7.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemGridLookUpEdit7.AutoHeight = false;
            this.repositoryItemGridLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit7.DisplayMember = "sCodigoConselhoProfissional";
            this.repositoryItemGridLookUpEdit7.MaxLength = 7;
            this.repositoryItemGridLookUpEdit7.Name = "repositoryItemGridLookUpEdit7";
            this.repositoryItemGridLookUpEdit7.NullText = "";
            this.repositoryItemGridLookUpEdit7.ValueMember = "sCodigoConselhoProfissional";
            this.repositoryItemGridLookUpEdit7.View = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gluNomeProfissionalAbaEquipe
            // 
            this.gluNomeProfissionalAbaEquipe.AutoHeight = false;
            this.gluNomeProfissionalAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissionalAbaEquipe.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissionalAbaEquipe.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissionalAbaEquipe.Name = "gluNomeProfissionalAbaEquipe";
            this.gluNomeProfissionalAbaEquipe.NullText = "";
            this.gluNomeProfissionalAbaEquipe.PopupFormSize = new System.Drawing.Size(420, 0);
            this.gluNomeProfissionalAbaEquipe.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissionalAbaEquipe.View = this.repositoryItemGridLookUpEdit5View;
            this.gluNomeProfissionalAbaEquipe.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissionalAbaEquipe_Closed);
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // repositoryItemGridLookUpEdit5View
            // 
            this.repositoryItemGridLookUpEdit5View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsConselhoSigla,
            this.colsNomeProfissionais,
            this.colsCodigoCBOS});
            this.repositoryItemGridLookUpEdit5View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit5View.Name = "repositoryItemGridLookUpEdit5View";
            this.repositoryItemGridLookUpEdit5View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.repositoryItemGridLookUpEdit5View.OptionsFilter.AllowFilterEditor = false;
            this.repositoryItemGridLookUpEdit5View.OptionsFilter.AllowMRUFilterList = false;
            this.repositoryItemGridLookUpEdit5View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit5View.OptionsView.ColumnAutoWidth = false;
            this.repositoryItemGridLookUpEdit5View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit5View.OptionsView.ShowGroupPanel = false;
            // 
            // colsConselhoSigla
            // 
            this.colsConselhoSigla.Caption = "Conselho";
            this.colsConselhoSigla.FieldName = "sConselhoSigla";
            this.colsConselhoSigla.Name = "colsConselhoSigla";
            this.colsConselhoSigla.Visible = true;
            this.colsConselhoSigla.VisibleIndex = 1;
            this.colsConselhoSigla.Width = 100;
            // 
            // colsNomeProfissionais
            // 
            this.colsNomeProfissionais.Caption = "Nome";
            this.colsNomeProfissionais.FieldName = "sNomeProfissionais";
            this.colsNomeProfissionais.Name = "colsNomeProfissionais";
            this.colsNomeProfissionais.Visible = true;
            this.colsNomeProfissionais.VisibleIndex = 0;
            this.colsNomeProfissionais.Width = 230;
            // 
            // colsCodigoCBOS
            // 
            this.colsCodigoCBOS.Caption = "CBOS";
            this.colsCodigoCBOS.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS.Name = "colsCodigoCBOS";
            this.colsCodigoCBOS.Visible = true;
            this.colsCodigoCBOS.VisibleIndex = 2;
            this.colsCodigoCBOS.Width = 100;
            // 
            // grvOrtesesProteses
            // 
            this.grvOrtesesProteses.DataSource = this.bsGuiaResumoInternacao_OPM;

            this.grvOrtesesProteses.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";


            this.grvOrtesesProteses.Location = new System.Drawing.Point(9, 206);
            this.grvOrtesesProteses.MainView = this.gridViewOrtesesProteses;
            this.grvOrtesesProteses.Name = "grvOrtesesProteses";
            this.grvOrtesesProteses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCodProcedimentoOrtesesProteses,
            this.repositoryItemTextEdit8,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit18,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit26});
            this.grvOrtesesProteses.Size = new System.Drawing.Size(914, 261);
            this.grvOrtesesProteses.TabIndex = 39;
            this.grvOrtesesProteses.UseEmbeddedNavigator = true;
            this.grvOrtesesProteses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrtesesProteses});

            // 
            // bsGuiaResumoInternacao_OPM
            // 
            this.bsGuiaResumoInternacao_OPM.DataSource = typeof(Dominio.Models.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais);
            // 
            // gridViewOrtesesProteses
            // 
            this.gridViewOrtesesProteses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliControleGSOP,
            this.coliControleGSD1,
            this.colsCodigoProcedimento3,
            this.gridColumn16,
            this.gridColumn17,
            this.colcQuantidade,
            this.colsCodBarra,
            this.gridColumn18,
            this.gridColumn19});
            this.gridViewOrtesesProteses.GridControl = this.grvOrtesesProteses;
            this.gridViewOrtesesProteses.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewOrtesesProteses.Name = "gridViewOrtesesProteses";
            this.gridViewOrtesesProteses.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewOrtesesProteses.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrtesesProteses.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewOrtesesProteses.OptionsView.ShowGroupPanel = false;
            this.gridViewOrtesesProteses.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn17, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewOrtesesProteses.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOrtesesProteses_CellValueChanged);
            this.gridViewOrtesesProteses.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOrtesesProteses_InvalidRowException);
            this.gridViewOrtesesProteses.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewOrtesesProteses_ValidateRow);
            this.gridViewOrtesesProteses.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewOrtesesProteses_RowUpdated);
            // 
            // coliControleGSOP
            // 
            this.coliControleGSOP.Caption = "iControleGSOP";
            this.coliControleGSOP.FieldName = "iControleGSOP";
            this.coliControleGSOP.Name = "coliControleGSOP";
            this.coliControleGSOP.OptionsColumn.ReadOnly = true;
            // 
            // coliControleGSD1
            // 
            this.coliControleGSD1.Caption = "iControleGSD";
            this.coliControleGSD1.FieldName = "iControleGSD";
            this.coliControleGSD1.Name = "coliControleGSD1";
            // 
            // colsCodigoProcedimento3
            // 
            this.colsCodigoProcedimento3.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colsCodigoProcedimento3.AppearanceCell.Options.UseBackColor = true;
            this.colsCodigoProcedimento3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento3.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento3.Caption = "Código ";
            this.colsCodigoProcedimento3.ColumnEdit = this.lueCodProcedimentoOrtesesProteses;
            this.colsCodigoProcedimento3.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento3.Name = "colsCodigoProcedimento3";
            this.colsCodigoProcedimento3.Visible = true;
            this.colsCodigoProcedimento3.VisibleIndex = 0;
            this.colsCodigoProcedimento3.Width = 105;
            // 
            // lueCodProcedimentoOrtesesProteses
            // 
            this.lueCodProcedimentoOrtesesProteses.AutoHeight = false;
            this.lueCodProcedimentoOrtesesProteses.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodProcedimentoOrtesesProteses.DataSource = this.TSW_OPM;
            this.lueCodProcedimentoOrtesesProteses.DisplayMember = "sCodigoOrteseProtese";
            this.lueCodProcedimentoOrtesesProteses.ImmediatePopup = true;
            this.lueCodProcedimentoOrtesesProteses.MaxLength = 10;
            this.lueCodProcedimentoOrtesesProteses.Name = "lueCodProcedimentoOrtesesProteses";
            this.lueCodProcedimentoOrtesesProteses.NullText = "";
            this.lueCodProcedimentoOrtesesProteses.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.lueCodProcedimentoOrtesesProteses.ValueMember = "sCodigoOrteseProtese";
            this.lueCodProcedimentoOrtesesProteses.View = this.OPM_GridLookUp_Grid;
            this.lueCodProcedimentoOrtesesProteses.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCodProcedimentoOrtesesProteses_Closed);
            this.lueCodProcedimentoOrtesesProteses.Leave += new System.EventHandler(this.lueCodProcedimentoOrtesesProteses_Leave);
            // 
            // TSW_OPM
            // 
            this.TSW_OPM.DataSource = typeof(Dominio.Models.TSW_OTP_OrtesesProteses);
            // 
            // OPM_GridLookUp_Grid
            // 
            this.OPM_GridLookUp_Grid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoOrteseProtese,
            this.colsCodigoTabela2,
            this.colsDescricaoOrteseProtese,
            this.colsAutorizacaoPrevia,
            this.colsFaturamentoLiberado});
            this.OPM_GridLookUp_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.OPM_GridLookUp_Grid.Name = "OPM_GridLookUp_Grid";
            this.OPM_GridLookUp_Grid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.OPM_GridLookUp_Grid.OptionsView.ColumnAutoWidth = false;
            this.OPM_GridLookUp_Grid.OptionsView.ShowAutoFilterRow = true;
            this.OPM_GridLookUp_Grid.OptionsView.ShowGroupPanel = false;
            this.OPM_GridLookUp_Grid.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoOrteseProtese, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colsCodigoOrteseProtese
            // 
            this.colsCodigoOrteseProtese.Caption = "Codigo do OPM";
            this.colsCodigoOrteseProtese.FieldName = "sCodigoOrteseProtese";
            this.colsCodigoOrteseProtese.Name = "colsCodigoOrteseProtese";
            this.colsCodigoOrteseProtese.Visible = true;
            this.colsCodigoOrteseProtese.VisibleIndex = 0;
            this.colsCodigoOrteseProtese.Width = 150;
            // 
            // colsCodigoTabela2
            // 
            this.colsCodigoTabela2.Caption = "Tabela";
            this.colsCodigoTabela2.FieldName = "sCodigoTabela";
            this.colsCodigoTabela2.Name = "colsCodigoTabela2";
            this.colsCodigoTabela2.Visible = true;
            this.colsCodigoTabela2.VisibleIndex = 1;
            // 
            // colsDescricaoOrteseProtese
            // 
            this.colsDescricaoOrteseProtese.Caption = "Descrição OPM";
            this.colsDescricaoOrteseProtese.FieldName = "sDescricaoOrteseProtese";
            this.colsDescricaoOrteseProtese.Name = "colsDescricaoOrteseProtese";
            this.colsDescricaoOrteseProtese.Visible = true;
            this.colsDescricaoOrteseProtese.VisibleIndex = 2;
            this.colsDescricaoOrteseProtese.Width = 541;
            // 
            // colsAutorizacaoPrevia
            // 
            this.colsAutorizacaoPrevia.Caption = "Autorizacao Prévia";
            this.colsAutorizacaoPrevia.FieldName = "sAutorizacaoPrevia";
            this.colsAutorizacaoPrevia.Name = "colsAutorizacaoPrevia";
            this.colsAutorizacaoPrevia.Visible = true;
            this.colsAutorizacaoPrevia.VisibleIndex = 3;
            this.colsAutorizacaoPrevia.Width = 114;
            // 
            // colsFaturamentoLiberado
            // 
            this.colsFaturamentoLiberado.Caption = "Faturamento Liberado";
            this.colsFaturamentoLiberado.FieldName = "sFaturamentoLiberado";
            this.colsFaturamentoLiberado.Name = "colsFaturamentoLiberado";
            this.colsFaturamentoLiberado.Visible = true;
            this.colsFaturamentoLiberado.VisibleIndex = 4;
            this.colsFaturamentoLiberado.Width = 127;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.gridColumn16.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.Caption = "Tabela";
            this.gridColumn16.FieldName = "sCodigoTabela";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 68;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn17.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn17.Caption = "Descrição";
            this.gridColumn17.ColumnEdit = this.repositoryItemTextEdit18;
            this.gridColumn17.FieldName = "sDescricaoProcedimento";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 299;
            // 
            // repositoryItemTextEdit18
            // 
            this.repositoryItemTextEdit18.AutoHeight = false;
            this.repositoryItemTextEdit18.MaxLength = 60;
            this.repositoryItemTextEdit18.Name = "repositoryItemTextEdit18";
            // 
            // colcQuantidade
            // 
            this.colcQuantidade.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colcQuantidade.AppearanceCell.Options.UseBackColor = true;
            this.colcQuantidade.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcQuantidade.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade.Caption = "Quantidade";
            this.colcQuantidade.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colcQuantidade.FieldName = "cQuantidade";
            this.colcQuantidade.Name = "colcQuantidade";
            this.colcQuantidade.Visible = true;
            this.colcQuantidade.VisibleIndex = 3;
            this.colcQuantidade.Width = 90;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colsCodBarra
            // 
            this.colsCodBarra.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsCodBarra.AppearanceCell.Options.UseBackColor = true;
            this.colsCodBarra.Caption = "Código de Barras";
            this.colsCodBarra.ColumnEdit = this.repositoryItemTextEdit11;
            this.colsCodBarra.FieldName = "sCodBarra";
            this.colsCodBarra.Name = "colsCodBarra";
            this.colsCodBarra.Visible = true;
            this.colsCodBarra.VisibleIndex = 4;
            this.colsCodBarra.Width = 103;
            // 
            // repositoryItemTextEdit11
            // 
            this.repositoryItemTextEdit11.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.repositoryItemTextEdit11.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit11.MaxLength = 20;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn18.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn18.Caption = "Valor Unitário";
            this.gridColumn18.ColumnEdit = this.repositoryItemTextEdit26;
            this.gridColumn18.FieldName = "cValorUnitario";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 87;
            // 
            // repositoryItemTextEdit26
            // 
            this.repositoryItemTextEdit26.AutoHeight = false;
            this.repositoryItemTextEdit26.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit26.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit26.Name = "repositoryItemTextEdit26";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn19.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn19.Caption = "Valor Total";
            this.gridColumn19.ColumnEdit = this.repositoryItemTextEdit26;
            this.gridColumn19.FieldName = "cValorTotal";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 6;
            this.gridColumn19.Width = 84;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.repositoryItemCalcEdit4.Mask.EditMask = "\\d{1,8},\\d{2,2}";
            this.repositoryItemCalcEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            this.repositoryItemCalcEdit4.ShowCloseButton = true;
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.repositoryItemCalcEdit5.Mask.EditMask = "\\d{1,8},\\d{2,2}";
            this.repositoryItemCalcEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            this.repositoryItemCalcEdit5.ShowCloseButton = true;
            // 
            // gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl
            // 
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.DataSource = this.bsGuiaResumoInternacao_Procedimentos;

            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.EmbeddedNavigator.TextStringFormat = "Item {0} de {1}";


            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.Location = new System.Drawing.Point(35, 209);
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.MainView = this.gridViewProcedimentos;
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.Name = "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl";
            this.gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gluCodProcedimento,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemDateEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTextEdit10,
            this.repositoryItemTextEdit17,
            this.coliQuantidadeSpinEdit,
            this.repositoryItemTextEdit24,
            this.repositoryItemTextEdit25});
        }
    }
}
