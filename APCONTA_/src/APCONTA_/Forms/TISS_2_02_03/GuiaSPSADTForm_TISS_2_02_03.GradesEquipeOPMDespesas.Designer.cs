namespace APCONTA_.Forms.TISS_2_02_03 {
    partial class GuiaSPSADTForm_TISS_2_02_03 {
        private void InitializeComponentPart3() {
            //
            // grvProcedimentoEquipe
            //
            this.grvProcedimentoEquipe.Size = new System.Drawing.Size(1043, 195);
            this.grvProcedimentoEquipe.TabIndex = 8;
            this.grvProcedimentoEquipe.UseEmbeddedNavigator = true;
            this.grvProcedimentoEquipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentosEquipe});
            // 
            // bsProcedimento_Equipe
            // 
            this.bsProcedimento_Equipe.DataSource = typeof(Dominio.Models.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe);
            // 
            // gridViewProcedimentosEquipe
            // 
            this.gridViewProcedimentosEquipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsTipoDocumento,
            this.colsNumeroDocumento,
            this.colsNomeProfissional,
            this.colsSiglaConselho,
            this.colsNumeroConselho,
            this.colsUFConselhoSigla,
            this.colsCodigoCBOS1,
            this.colsCodigoGrauParticipacao});
            this.gridViewProcedimentosEquipe.GridControl = this.grvProcedimentoEquipe;
            this.gridViewProcedimentosEquipe.Name = "gridViewProcedimentosEquipe";
            this.gridViewProcedimentosEquipe.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewProcedimentosEquipe.OptionsCustomization.AllowFilter = false;
            this.gridViewProcedimentosEquipe.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProcedimentosEquipe.OptionsNavigation.AutoFocusNewRow = true;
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
            // colsTipoDocumento
            // 
            this.colsTipoDocumento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsTipoDocumento.AppearanceHeader.Options.UseFont = true;
            this.colsTipoDocumento.Caption = "Tipo Documento";
            this.colsTipoDocumento.ColumnEdit = this.cbTipoDocumentoProcedimentoEquipe;
            this.colsTipoDocumento.FieldName = "sTipoDocumento";
            this.colsTipoDocumento.Name = "colsTipoDocumento";
            this.colsTipoDocumento.Visible = true;
            this.colsTipoDocumento.VisibleIndex = 1;
            this.colsTipoDocumento.Width = 118;
            // 
            // cbTipoDocumentoProcedimentoEquipe
            // 
            this.cbTipoDocumentoProcedimentoEquipe.AutoHeight = false;
            this.cbTipoDocumentoProcedimentoEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoDocumentoProcedimentoEquipe.Items.AddRange(new object[] {
            "Codigo",
            "CPF",
            "Conselho"});
            this.cbTipoDocumentoProcedimentoEquipe.Name = "cbTipoDocumentoProcedimentoEquipe";
            this.cbTipoDocumentoProcedimentoEquipe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colsNumeroDocumento
            // 
            this.colsNumeroDocumento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsNumeroDocumento.AppearanceHeader.Options.UseFont = true;
            this.colsNumeroDocumento.Caption = "Nº Documento";
            this.colsNumeroDocumento.ColumnEdit = this.txtNumDocumentoProcedimentoEquipe;
            this.colsNumeroDocumento.FieldName = "sNumeroDocumento";
            this.colsNumeroDocumento.Name = "colsNumeroDocumento";
            this.colsNumeroDocumento.Visible = true;
            this.colsNumeroDocumento.VisibleIndex = 2;
            this.colsNumeroDocumento.Width = 118;
            // 
            // txtNumDocumentoProcedimentoEquipe
            // 
            this.txtNumDocumentoProcedimentoEquipe.AutoHeight = false;
            this.txtNumDocumentoProcedimentoEquipe.Mask.EditMask = "[0-9a-zA-Z]{0,20}";
            this.txtNumDocumentoProcedimentoEquipe.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumDocumentoProcedimentoEquipe.MaxLength = 20;
            this.txtNumDocumentoProcedimentoEquipe.Name = "txtNumDocumentoProcedimentoEquipe";
            // 
            // colsNomeProfissional
            // 
            this.colsNomeProfissional.Caption = "Nome Profissional";
            this.colsNomeProfissional.ColumnEdit = this.bteNomeProfissionalAbaEquipe;
            this.colsNomeProfissional.FieldName = "sNomeProfissional";
            this.colsNomeProfissional.Name = "colsNomeProfissional";
            this.colsNomeProfissional.Visible = true;
            this.colsNomeProfissional.VisibleIndex = 0;
            this.colsNomeProfissional.Width = 220;
            // 
            // bteNomeProfissionalAbaEquipe
            // 
            this.bteNomeProfissionalAbaEquipe.AutoHeight = false;
            this.bteNomeProfissionalAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.bteNomeProfissionalAbaEquipe.MaxLength = 70;
            this.bteNomeProfissionalAbaEquipe.Name = "bteNomeProfissionalAbaEquipe";
            this.bteNomeProfissionalAbaEquipe.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNomeProfissionalAbaEquipe_ButtonClick);
            // 
            // colsSiglaConselho
            // 
            this.colsSiglaConselho.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsSiglaConselho.AppearanceHeader.Options.UseFont = true;
            this.colsSiglaConselho.Caption = "Sigla Conselho";
            this.colsSiglaConselho.ColumnEdit = this.gluSiglaConselhoProfissionalAbaEquipe;
            this.colsSiglaConselho.FieldName = "sSiglaConselho";
            this.colsSiglaConselho.Name = "colsSiglaConselho";
            this.colsSiglaConselho.Visible = true;
            this.colsSiglaConselho.VisibleIndex = 3;
            this.colsSiglaConselho.Width = 118;
            // 
            // gluSiglaConselhoProfissionalAbaEquipe
            // 
            this.gluSiglaConselhoProfissionalAbaEquipe.AutoHeight = false;
            this.gluSiglaConselhoProfissionalAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluSiglaConselhoProfissionalAbaEquipe.DataSource = this.DM_ConselhoProfissional;
            this.gluSiglaConselhoProfissionalAbaEquipe.DisplayMember = "sCodigoConselhoProfissional";
            this.gluSiglaConselhoProfissionalAbaEquipe.Name = "gluSiglaConselhoProfissionalAbaEquipe";
            this.gluSiglaConselhoProfissionalAbaEquipe.NullText = "";
            this.gluSiglaConselhoProfissionalAbaEquipe.ValueMember = "sCodigoConselhoProfissional";
            this.gluSiglaConselhoProfissionalAbaEquipe.View = this.gridViewConselhoProfissionalAbaEquipe;
            // 
            // DM_ConselhoProfissional
            // 
            this.DM_ConselhoProfissional.DataSource = typeof(Dominio.Models.DM_TCP_ConselhoProfissional);
            // 
            // gridViewConselhoProfissionalAbaEquipe
            // 
            this.gridViewConselhoProfissionalAbaEquipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewConselhoProfissionalAbaEquipe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewConselhoProfissionalAbaEquipe.Name = "gridViewConselhoProfissionalAbaEquipe";
            this.gridViewConselhoProfissionalAbaEquipe.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsCustomization.AllowFilter = false;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsView.ShowGroupPanel = false;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsView.ShowIndicator = false;
            this.gridViewConselhoProfissionalAbaEquipe.OptionsView.ShowPreview = true;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cód";
            this.gridColumn4.FieldName = "sCodigoConselhoProfissional";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Descrição";
            this.gridColumn5.FieldName = "sDescricaoConselhoProfissional";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 314;
            // 
            // colsNumeroConselho
            // 
            this.colsNumeroConselho.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsNumeroConselho.AppearanceHeader.Options.UseFont = true;
            this.colsNumeroConselho.Caption = "Nº Conselho";
            this.colsNumeroConselho.ColumnEdit = this.txtNumConselhoAbaProcedimentoEquipe;
            this.colsNumeroConselho.FieldName = "sNumeroConselho";
            this.colsNumeroConselho.Name = "colsNumeroConselho";
            this.colsNumeroConselho.Visible = true;
            this.colsNumeroConselho.VisibleIndex = 4;
            this.colsNumeroConselho.Width = 118;
            // 
            // txtNumConselhoAbaProcedimentoEquipe
            // 
            this.txtNumConselhoAbaProcedimentoEquipe.AutoHeight = false;
            this.txtNumConselhoAbaProcedimentoEquipe.Mask.EditMask = "[0-9a-zA-Z]{1,15}";
            this.txtNumConselhoAbaProcedimentoEquipe.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNumConselhoAbaProcedimentoEquipe.MaxLength = 15;
            this.txtNumConselhoAbaProcedimentoEquipe.Name = "txtNumConselhoAbaProcedimentoEquipe";
            // 
            // colsUFConselhoSigla
            // 
            this.colsUFConselhoSigla.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsUFConselhoSigla.AppearanceHeader.Options.UseFont = true;
            this.colsUFConselhoSigla.Caption = "UF";
            this.colsUFConselhoSigla.ColumnEdit = this.cbConselhoUFAbaProcedimentosEquipe;
            this.colsUFConselhoSigla.FieldName = "sUFConselhoSigla";
            this.colsUFConselhoSigla.Name = "colsUFConselhoSigla";
            this.colsUFConselhoSigla.Visible = true;
            this.colsUFConselhoSigla.VisibleIndex = 5;
            this.colsUFConselhoSigla.Width = 118;
            // 
            // cbConselhoUFAbaProcedimentosEquipe
            // 
            this.cbConselhoUFAbaProcedimentosEquipe.AutoHeight = false;
            this.cbConselhoUFAbaProcedimentosEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbConselhoUFAbaProcedimentosEquipe.Items.AddRange(new object[] {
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
            this.cbConselhoUFAbaProcedimentosEquipe.Name = "cbConselhoUFAbaProcedimentosEquipe";
            this.cbConselhoUFAbaProcedimentosEquipe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colsCodigoCBOS1
            // 
            this.colsCodigoCBOS1.Caption = "Cód. CBOS";
            this.colsCodigoCBOS1.ColumnEdit = this.grvCodCbosAbaProcedimentosEquipe;
            this.colsCodigoCBOS1.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS1.Name = "colsCodigoCBOS1";
            this.colsCodigoCBOS1.Visible = true;
            this.colsCodigoCBOS1.VisibleIndex = 6;
            this.colsCodigoCBOS1.Width = 80;
            // 
            // grvCodCbosAbaProcedimentosEquipe
            // 
            this.grvCodCbosAbaProcedimentosEquipe.AutoHeight = false;
            this.grvCodCbosAbaProcedimentosEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grvCodCbosAbaProcedimentosEquipe.DataSource = this.DM_CBOS;
            this.grvCodCbosAbaProcedimentosEquipe.DisplayMember = "sCodigoCBOS";
            this.grvCodCbosAbaProcedimentosEquipe.Name = "grvCodCbosAbaProcedimentosEquipe";
            this.grvCodCbosAbaProcedimentosEquipe.NullText = "";
            this.grvCodCbosAbaProcedimentosEquipe.PopupFormSize = new System.Drawing.Size(500, 0);
            this.grvCodCbosAbaProcedimentosEquipe.ValueMember = "sCodigoCBOS";
            this.grvCodCbosAbaProcedimentosEquipe.View = this.gridViewCBOSAbaProcedimentosEquipe;
            // 
            // DM_CBOS
            // 
            this.DM_CBOS.DataSource = typeof(Dominio.Models.DM_TCB_CBOS);
            // 
            // gridViewCBOSAbaProcedimentosEquipe
            // 
            this.gridViewCBOSAbaProcedimentosEquipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewCBOSAbaProcedimentosEquipe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCBOSAbaProcedimentosEquipe.Name = "gridViewCBOSAbaProcedimentosEquipe";
            this.gridViewCBOSAbaProcedimentosEquipe.OptionsCustomization.AllowFilter = false;
            this.gridViewCBOSAbaProcedimentosEquipe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCBOSAbaProcedimentosEquipe.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridViewCBOSAbaProcedimentosEquipe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCBOSAbaProcedimentosEquipe.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Cód.";
            this.gridColumn6.FieldName = "sCodigoCBOS";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrição";
            this.gridColumn7.FieldName = "sDescricaoCBOS";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 200;
            // 
            // colsCodigoGrauParticipacao
            // 
            this.colsCodigoGrauParticipacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoGrauParticipacao.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoGrauParticipacao.Caption = "Grau de Participação";
            this.colsCodigoGrauParticipacao.ColumnEdit = this.lueGrauPartAbaProcedimentosEquipe;
            this.colsCodigoGrauParticipacao.FieldName = "sCodigoGrauParticipacao";
            this.colsCodigoGrauParticipacao.Name = "colsCodigoGrauParticipacao";
            this.colsCodigoGrauParticipacao.Visible = true;
            this.colsCodigoGrauParticipacao.VisibleIndex = 7;
            this.colsCodigoGrauParticipacao.Width = 135;
            // 
            // lueGrauPartAbaProcedimentosEquipe
            // 
            this.lueGrauPartAbaProcedimentosEquipe.AutoHeight = false;
            this.lueGrauPartAbaProcedimentosEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGrauPartAbaProcedimentosEquipe.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoGrauParticipacao", "Cód.", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoGrauParticipacao", "Descrição", 151, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueGrauPartAbaProcedimentosEquipe.DataSource = this.DM_GrauParticipacao;
            this.lueGrauPartAbaProcedimentosEquipe.DisplayMember = "sDescricaoGrauParticipacao";
            this.lueGrauPartAbaProcedimentosEquipe.Name = "lueGrauPartAbaProcedimentosEquipe";
            this.lueGrauPartAbaProcedimentosEquipe.NullText = "";
            this.lueGrauPartAbaProcedimentosEquipe.ValueMember = "sCodigoGrauParticipacao";
            // 
            // DM_GrauParticipacao
            // 
            this.DM_GrauParticipacao.DataSource = typeof(Dominio.Models.DM_GPT_GrauParticipacao);
            // 
            // gluNomeProfissionalProcedimentoEquipe
            // 
            this.gluNomeProfissionalProcedimentoEquipe.AutoHeight = false;
            this.gluNomeProfissionalProcedimentoEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gluNomeProfissionalProcedimentoEquipe.DataSource = this.TSW_Profissionais;
            this.gluNomeProfissionalProcedimentoEquipe.DisplayMember = "sNomeProfissionais";
            this.gluNomeProfissionalProcedimentoEquipe.Name = "gluNomeProfissionalProcedimentoEquipe";
            this.gluNomeProfissionalProcedimentoEquipe.NullText = "";
            this.gluNomeProfissionalProcedimentoEquipe.PopupFormMinSize = new System.Drawing.Size(550, 0);
            this.gluNomeProfissionalProcedimentoEquipe.ValueMember = "sNomeProfissionais";
            this.gluNomeProfissionalProcedimentoEquipe.View = this.gridViewProfissionaisProcedimentoEquipe;
            this.gluNomeProfissionalProcedimentoEquipe.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.gluNomeProfissionalProcedimentoEquipe_Closed);
            // 
            // gridViewProfissionaisProcedimentoEquipe
            // 
            this.gridViewProfissionaisProcedimentoEquipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho1,
            this.colsUFConselhoSigla1,
            this.colsCodigoCBOS2});
            this.gridViewProfissionaisProcedimentoEquipe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewProfissionaisProcedimentoEquipe.Name = "gridViewProfissionaisProcedimentoEquipe";
            this.gridViewProfissionaisProcedimentoEquipe.OptionsBehavior.Editable = false;
            this.gridViewProfissionaisProcedimentoEquipe.OptionsCustomization.AllowFilter = false;
            this.gridViewProfissionaisProcedimentoEquipe.OptionsCustomization.AllowGroup = false;
            this.gridViewProfissionaisProcedimentoEquipe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProfissionaisProcedimentoEquipe.OptionsView.ColumnAutoWidth = false;
            this.gridViewProfissionaisProcedimentoEquipe.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProfissionaisProcedimentoEquipe.OptionsView.ShowGroupPanel = false;
            // 
            // colsNomeProfissionais
            // 
            this.colsNomeProfissionais.Caption = "Nome";
            this.colsNomeProfissionais.FieldName = "sNomeProfissionais";
            this.colsNomeProfissionais.Name = "colsNomeProfissionais";
            this.colsNomeProfissionais.Visible = true;
            this.colsNomeProfissionais.VisibleIndex = 0;
            this.colsNomeProfissionais.Width = 164;
            // 
            // colsConselhoSigla
            // 
            this.colsConselhoSigla.Caption = "Sigla Conselho";
            this.colsConselhoSigla.FieldName = "sConselhoSigla";
            this.colsConselhoSigla.Name = "colsConselhoSigla";
            this.colsConselhoSigla.Visible = true;
            this.colsConselhoSigla.VisibleIndex = 1;
            this.colsConselhoSigla.Width = 120;
            // 
            // colsNumeroConselho1
            // 
            this.colsNumeroConselho1.Caption = "N° Conselho";
            this.colsNumeroConselho1.FieldName = "sNumeroConselho";
            this.colsNumeroConselho1.Name = "colsNumeroConselho1";
            this.colsNumeroConselho1.Visible = true;
            this.colsNumeroConselho1.VisibleIndex = 2;
            this.colsNumeroConselho1.Width = 120;
            // 
            // colsUFConselhoSigla1
            // 
            this.colsUFConselhoSigla1.Caption = "UF";
            this.colsUFConselhoSigla1.FieldName = "sUFConselhoSigla";
            this.colsUFConselhoSigla1.Name = "colsUFConselhoSigla1";
            this.colsUFConselhoSigla1.Visible = true;
            this.colsUFConselhoSigla1.VisibleIndex = 3;
            this.colsUFConselhoSigla1.Width = 70;
            // 
            // colsCodigoCBOS2
            // 
            this.colsCodigoCBOS2.Caption = "CBOS";
            this.colsCodigoCBOS2.FieldName = "sCodigoCBOS";
            this.colsCodigoCBOS2.Name = "colsCodigoCBOS2";
            this.colsCodigoCBOS2.Visible = true;
            this.colsCodigoCBOS2.VisibleIndex = 4;
            this.colsCodigoCBOS2.Width = 90;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // txtDescricaoProcedimentoAbaEquipe
            // 
            this.txtDescricaoProcedimentoAbaEquipe.Enabled = false;
            this.txtDescricaoProcedimentoAbaEquipe.Location = new System.Drawing.Point(518, 12);
            this.txtDescricaoProcedimentoAbaEquipe.Name = "txtDescricaoProcedimentoAbaEquipe";
            this.txtDescricaoProcedimentoAbaEquipe.Size = new System.Drawing.Size(537, 20);
            this.txtDescricaoProcedimentoAbaEquipe.StyleController = this.lcEquipe;
            this.txtDescricaoProcedimentoAbaEquipe.TabIndex = 7;
            this.txtDescricaoProcedimentoAbaEquipe.Tag = "1";
            // 
            // txtTabelaProcedimentoAbaEquipe
            // 
            this.txtTabelaProcedimentoAbaEquipe.Enabled = false;
            this.txtTabelaProcedimentoAbaEquipe.Location = new System.Drawing.Point(363, 12);
            this.txtTabelaProcedimentoAbaEquipe.Name = "txtTabelaProcedimentoAbaEquipe";
            this.txtTabelaProcedimentoAbaEquipe.Size = new System.Drawing.Size(96, 20);
            this.txtTabelaProcedimentoAbaEquipe.StyleController = this.lcEquipe;
            this.txtTabelaProcedimentoAbaEquipe.TabIndex = 6;
            this.txtTabelaProcedimentoAbaEquipe.Tag = "1";
            // 
            // txtCodProcedimentoAbaEquipe
            // 
            this.txtCodProcedimentoAbaEquipe.Enabled = false;
            this.txtCodProcedimentoAbaEquipe.Location = new System.Drawing.Point(212, 12);
            this.txtCodProcedimentoAbaEquipe.Name = "txtCodProcedimentoAbaEquipe";
            this.txtCodProcedimentoAbaEquipe.Size = new System.Drawing.Size(106, 20);
            this.txtCodProcedimentoAbaEquipe.StyleController = this.lcEquipe;
            this.txtCodProcedimentoAbaEquipe.TabIndex = 5;
            this.txtCodProcedimentoAbaEquipe.Tag = "1";
            // 
            // dtnProcedimentos_Equipe
            // 
            this.dtnProcedimentos_Equipe.Buttons.Append.Visible = false;
            this.dtnProcedimentos_Equipe.Buttons.CancelEdit.Visible = false;
            this.dtnProcedimentos_Equipe.Buttons.EndEdit.Visible = false;
            this.dtnProcedimentos_Equipe.Buttons.NextPage.Visible = false;
            this.dtnProcedimentos_Equipe.Buttons.PrevPage.Visible = false;
            this.dtnProcedimentos_Equipe.Buttons.Remove.Visible = false;
            this.dtnProcedimentos_Equipe.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dtnProcedimentos_Equipe.DataSource = this.bsProcedimentosSPSADT;
            this.dtnProcedimentos_Equipe.Location = new System.Drawing.Point(12, 28);
            this.dtnProcedimentos_Equipe.Name = "dtnProcedimentos_Equipe";
            this.dtnProcedimentos_Equipe.Size = new System.Drawing.Size(122, 17);
            this.dtnProcedimentos_Equipe.StyleController = this.lcEquipe;
            this.dtnProcedimentos_Equipe.TabIndex = 4;
            this.dtnProcedimentos_Equipe.Text = "dataNavigator1";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNavegarProcedimentos,
            this.lciCodProcedimento,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1067, 258);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // lciNavegarProcedimentos
            // 
            this.lciNavegarProcedimentos.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNavegarProcedimentos.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciNavegarProcedimentos.Control = this.dtnProcedimentos_Equipe;
            this.lciNavegarProcedimentos.CustomizationFormText = "Navegar (Procedimentos)";
            this.lciNavegarProcedimentos.ImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNavegarProcedimentos.Location = new System.Drawing.Point(0, 0);
            this.lciNavegarProcedimentos.Name = "lciNavegarProcedimentos";
            this.lciNavegarProcedimentos.Size = new System.Drawing.Size(126, 39);
            this.lciNavegarProcedimentos.Text = "Navegar (Procedimentos)";
            this.lciNavegarProcedimentos.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNavegarProcedimentos.TextSize = new System.Drawing.Size(122, 13);
            // 
            // lciCodProcedimento
            // 
            this.lciCodProcedimento.Control = this.txtCodProcedimentoAbaEquipe;
            this.lciCodProcedimento.CustomizationFormText = "Procedimento:";
            this.lciCodProcedimento.Location = new System.Drawing.Point(126, 0);
            this.lciCodProcedimento.MaxSize = new System.Drawing.Size(184, 39);
            this.lciCodProcedimento.MinSize = new System.Drawing.Size(184, 39);
            this.lciCodProcedimento.Name = "lciCodProcedimento";
            this.lciCodProcedimento.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 15);
            this.lciCodProcedimento.Size = new System.Drawing.Size(184, 39);
            this.lciCodProcedimento.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCodProcedimento.Text = "Procedimento:";
            this.lciCodProcedimento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lciCodProcedimento.TextSize = new System.Drawing.Size(69, 13);
            this.lciCodProcedimento.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtTabelaProcedimentoAbaEquipe;
            this.layoutControlItem4.CustomizationFormText = "Tabela:";
            this.layoutControlItem4.Location = new System.Drawing.Point(310, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(141, 39);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(141, 39);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 15);
            this.layoutControlItem4.Size = new System.Drawing.Size(141, 39);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tabela:";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(36, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDescricaoProcedimentoAbaEquipe;
            this.layoutControlItem5.CustomizationFormText = "Descrição:";
            this.layoutControlItem5.Location = new System.Drawing.Point(451, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(596, 39);
            this.layoutControlItem5.Text = "Descrição:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.grvProcedimentoEquipe;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1047, 199);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTabProcedimentosEexames});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1120, 288);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciTabProcedimentosEexames
            // 
            this.lciTabProcedimentosEexames.Control = this.xtbProcedimentos_Equipe;
            this.lciTabProcedimentosEexames.CustomizationFormText = "lciTabProcedimentosEexames";
            this.lciTabProcedimentosEexames.Location = new System.Drawing.Point(0, 0);
            this.lciTabProcedimentosEexames.MinSize = new System.Drawing.Size(24, 254);
            this.lciTabProcedimentosEexames.Name = "lciTabProcedimentosEexames";
            this.lciTabProcedimentosEexames.Size = new System.Drawing.Size(1100, 268);
            this.lciTabProcedimentosEexames.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTabProcedimentosEexames.Text = "lciTabProcedimentosEexames";
            this.lciTabProcedimentosEexames.TextSize = new System.Drawing.Size(0, 0);
            this.lciTabProcedimentosEexames.TextToControlDistance = 0;
            this.lciTabProcedimentosEexames.TextVisible = false;
            // 
            // tabOrtesesProteses
            // 
            this.tabOrtesesProteses.Controls.Add(this.lcOPM);
            this.tabOrtesesProteses.Name = "tabOrtesesProteses";
            this.tabOrtesesProteses.Size = new System.Drawing.Size(1120, 288);
            this.tabOrtesesProteses.Text = "Órteses e Próteses";
            // 
            // lcOPM
            // 
            this.lcOPM.Controls.Add(this.grvOrtesesProteses);
            this.lcOPM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcOPM.Location = new System.Drawing.Point(0, 0);
            this.lcOPM.Name = "lcOPM";
            this.lcOPM.Root = this.layoutControlGroup3;
            this.lcOPM.Size = new System.Drawing.Size(1120, 288);
            this.lcOPM.TabIndex = 0;
            this.lcOPM.Text = "layoutControl3";
            // 
            // grvOrtesesProteses
            // 
            this.grvOrtesesProteses.DataSource = this.bsOrtesesProtesesMateriais;
            this.grvOrtesesProteses.Location = new System.Drawing.Point(12, 12);
            this.grvOrtesesProteses.MainView = this.gridViewOrtesesProteses;
            this.grvOrtesesProteses.Name = "grvOrtesesProteses";
            this.grvOrtesesProteses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueCodProcedimentoOrtesesProteses,
            this.txtQuantidadeOrtesesProteses,
            this.txtCodigoBarrasOrtesesProteses,
            this.txtValorUnitárioOrtesesProteses,
            this.txtValorTotalOrtesesProteses,
            this.spinQuantidadeOrtesesProteses});
            this.grvOrtesesProteses.Size = new System.Drawing.Size(1096, 264);
            this.grvOrtesesProteses.TabIndex = 4;
            this.grvOrtesesProteses.UseEmbeddedNavigator = true;
            this.grvOrtesesProteses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrtesesProteses});
            // 
            // bsOrtesesProtesesMateriais
            // 
            this.bsOrtesesProtesesMateriais.DataSource = typeof(Dominio.Models.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais);
            this.bsOrtesesProtesesMateriais.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsOrtesesProtesesMateriais_ListChanged);
            // 
            // gridViewOrtesesProteses
            // 
            this.gridViewOrtesesProteses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsCodigoProcedimento1,
            this.colsCodTabelaOrtesesProteses,
            this.colsDescricaoProcedimentoOrtesesProteses,
            this.colcQuantidade1,
            this.colsCodBarra,
            this.colcValorUnitario1,
            this.colcValorTotal1});
            this.gridViewOrtesesProteses.GridControl = this.grvOrtesesProteses;
            this.gridViewOrtesesProteses.Name = "gridViewOrtesesProteses";
            this.gridViewOrtesesProteses.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewOrtesesProteses.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewOrtesesProteses.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewOrtesesProteses.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOrtesesProteses.OptionsView.ColumnAutoWidth = false;
            this.gridViewOrtesesProteses.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewOrtesesProteses.OptionsView.ShowGroupPanel = false;
            this.gridViewOrtesesProteses.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOrtesesProteses_CellValueChanged);
            this.gridViewOrtesesProteses.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOrtesesProteses_InvalidRowException);
            this.gridViewOrtesesProteses.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewOrtesesProteses_ValidateRow);
            this.gridViewOrtesesProteses.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewOrtesesProteses_RowUpdated);
            // 
            // colsCodigoProcedimento1
            // 
            this.colsCodigoProcedimento1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodigoProcedimento1.AppearanceHeader.Options.UseFont = true;
            this.colsCodigoProcedimento1.Caption = "Código";
            this.colsCodigoProcedimento1.ColumnEdit = this.lueCodProcedimentoOrtesesProteses;
            this.colsCodigoProcedimento1.FieldName = "sCodigoProcedimento";
            this.colsCodigoProcedimento1.Name = "colsCodigoProcedimento1";
            this.colsCodigoProcedimento1.Visible = true;
            this.colsCodigoProcedimento1.VisibleIndex = 0;
            this.colsCodigoProcedimento1.Width = 134;
            // 
            // lueCodProcedimentoOrtesesProteses
            // 
            this.lueCodProcedimentoOrtesesProteses.AutoHeight = false;
            this.lueCodProcedimentoOrtesesProteses.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCodProcedimentoOrtesesProteses.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sCodigoOrteseProtese", "Cód.", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sDescricaoOrteseProtese", "Descrição", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueCodProcedimentoOrtesesProteses.DataSource = this.DM_TSW_OrtesesProteses;
            this.lueCodProcedimentoOrtesesProteses.DisplayMember = "sCodigoOrteseProtese";
            this.lueCodProcedimentoOrtesesProteses.Name = "lueCodProcedimentoOrtesesProteses";
            this.lueCodProcedimentoOrtesesProteses.NullText = "";
            this.lueCodProcedimentoOrtesesProteses.ValueMember = "sCodigoOrteseProtese";
            this.lueCodProcedimentoOrtesesProteses.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueCodProcedimentoOrtesesProteses_Closed);
            this.lueCodProcedimentoOrtesesProteses.Leave += new System.EventHandler(this.lueCodProcedimentoOrtesesProteses_Leave);
            // 
            // DM_TSW_OrtesesProteses
            // 
            this.DM_TSW_OrtesesProteses.DataSource = typeof(Dominio.Models.TSW_OTP_OrtesesProteses);
            // 
            // colsCodTabelaOrtesesProteses
            // 
            this.colsCodTabelaOrtesesProteses.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsCodTabelaOrtesesProteses.AppearanceHeader.Options.UseFont = true;
            this.colsCodTabelaOrtesesProteses.Caption = "Tabela";
            this.colsCodTabelaOrtesesProteses.FieldName = "sCodigoTabela";
            this.colsCodTabelaOrtesesProteses.Name = "colsCodTabelaOrtesesProteses";
            this.colsCodTabelaOrtesesProteses.OptionsColumn.AllowEdit = false;
            this.colsCodTabelaOrtesesProteses.OptionsColumn.AllowFocus = false;
            this.colsCodTabelaOrtesesProteses.OptionsColumn.ReadOnly = true;
            this.colsCodTabelaOrtesesProteses.Visible = true;
            this.colsCodTabelaOrtesesProteses.VisibleIndex = 1;
            this.colsCodTabelaOrtesesProteses.Width = 134;
            // 
            // colsDescricaoProcedimentoOrtesesProteses
            // 
            this.colsDescricaoProcedimentoOrtesesProteses.Caption = "Descrição";
            this.colsDescricaoProcedimentoOrtesesProteses.FieldName = "sDescricaoProcedimento";
            this.colsDescricaoProcedimentoOrtesesProteses.Name = "colsDescricaoProcedimentoOrtesesProteses";
            this.colsDescricaoProcedimentoOrtesesProteses.OptionsColumn.AllowEdit = false;
            this.colsDescricaoProcedimentoOrtesesProteses.OptionsColumn.AllowFocus = false;
            this.colsDescricaoProcedimentoOrtesesProteses.OptionsColumn.ReadOnly = true;
            this.colsDescricaoProcedimentoOrtesesProteses.Visible = true;
            this.colsDescricaoProcedimentoOrtesesProteses.VisibleIndex = 2;
            this.colsDescricaoProcedimentoOrtesesProteses.Width = 280;
            // 
            // colcQuantidade1
            // 
            this.colcQuantidade1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcQuantidade1.AppearanceHeader.Options.UseFont = true;
            this.colcQuantidade1.Caption = "Quantidade";
            this.colcQuantidade1.ColumnEdit = this.spinQuantidadeOrtesesProteses;
            this.colcQuantidade1.FieldName = "cQuantidade";
            this.colcQuantidade1.Name = "colcQuantidade1";
            this.colcQuantidade1.Visible = true;
            this.colcQuantidade1.VisibleIndex = 3;
            this.colcQuantidade1.Width = 105;
            // 
            // spinQuantidadeOrtesesProteses
            // 
            this.spinQuantidadeOrtesesProteses.AutoHeight = false;
            this.spinQuantidadeOrtesesProteses.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinQuantidadeOrtesesProteses.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.spinQuantidadeOrtesesProteses.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinQuantidadeOrtesesProteses.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinQuantidadeOrtesesProteses.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinQuantidadeOrtesesProteses.Name = "spinQuantidadeOrtesesProteses";
            // 
            // colsCodBarra
            // 
            this.colsCodBarra.Caption = "Código de Barras";
            this.colsCodBarra.ColumnEdit = this.txtCodigoBarrasOrtesesProteses;
            this.colsCodBarra.FieldName = "sCodBarra";
            this.colsCodBarra.Name = "colsCodBarra";
            this.colsCodBarra.Visible = true;
            this.colsCodBarra.VisibleIndex = 4;
            this.colsCodBarra.Width = 105;
            // 
            // txtCodigoBarrasOrtesesProteses
            // 
            this.txtCodigoBarrasOrtesesProteses.AutoHeight = false;
            this.txtCodigoBarrasOrtesesProteses.Mask.EditMask = "[0-9a-zA-Z ]{0,20}";
            this.txtCodigoBarrasOrtesesProteses.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCodigoBarrasOrtesesProteses.Mask.ShowPlaceHolders = false;
            this.txtCodigoBarrasOrtesesProteses.MaxLength = 20;
            this.txtCodigoBarrasOrtesesProteses.Name = "txtCodigoBarrasOrtesesProteses";
            // 
            // colcValorUnitario1
            // 
            this.colcValorUnitario1.Caption = "Valor Unitário";
            this.colcValorUnitario1.ColumnEdit = this.txtValorUnitárioOrtesesProteses;
            this.colcValorUnitario1.FieldName = "cValorUnitario";
            this.colcValorUnitario1.Name = "colcValorUnitario1";
            this.colcValorUnitario1.Visible = true;
            this.colcValorUnitario1.VisibleIndex = 5;
            this.colcValorUnitario1.Width = 105;
            // 
            // txtValorUnitárioOrtesesProteses
            // 
            this.txtValorUnitárioOrtesesProteses.AutoHeight = false;
            this.txtValorUnitárioOrtesesProteses.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtValorUnitárioOrtesesProteses.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorUnitárioOrtesesProteses.Name = "txtValorUnitárioOrtesesProteses";
            // 
            // colcValorTotal1
            // 
            this.colcValorTotal1.Caption = "Valor Total";
            this.colcValorTotal1.ColumnEdit = this.txtValorTotalOrtesesProteses;
            this.colcValorTotal1.FieldName = "cValorTotal";
            this.colcValorTotal1.Name = "colcValorTotal1";
            this.colcValorTotal1.Visible = true;
            this.colcValorTotal1.VisibleIndex = 6;
            this.colcValorTotal1.Width = 105;
            // 
            // txtValorTotalOrtesesProteses
            // 
            this.txtValorTotalOrtesesProteses.AutoHeight = false;
            this.txtValorTotalOrtesesProteses.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.txtValorTotalOrtesesProteses.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtValorTotalOrtesesProteses.Name = "txtValorTotalOrtesesProteses";
            // 
            // txtQuantidadeOrtesesProteses
            // 
            this.txtQuantidadeOrtesesProteses.AutoHeight = false;
            this.txtQuantidadeOrtesesProteses.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQuantidadeOrtesesProteses.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.txtQuantidadeOrtesesProteses.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQuantidadeOrtesesProteses.MaxLength = 99999999;
            this.txtQuantidadeOrtesesProteses.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.txtQuantidadeOrtesesProteses.Name = "txtQuantidadeOrtesesProteses";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1120, 288);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grvOrtesesProteses;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1100, 268);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabOutrasDespesas
            // 
            this.tabOutrasDespesas.Controls.Add(this.lcOutrasDespesas);
            this.tabOutrasDespesas.Name = "tabOutrasDespesas";
            this.tabOutrasDespesas.Size = new System.Drawing.Size(1120, 288);
            this.tabOutrasDespesas.Text = "Outras Despesas";
            // 
            // lcOutrasDespesas
            // 
            this.lcOutrasDespesas.Controls.Add(this.grvOutrasDespesas);
            this.lcOutrasDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcOutrasDespesas.Location = new System.Drawing.Point(0, 0);
            this.lcOutrasDespesas.Name = "lcOutrasDespesas";
            this.lcOutrasDespesas.Root = this.layoutControlGroup4;
            this.lcOutrasDespesas.Size = new System.Drawing.Size(1120, 288);
            this.lcOutrasDespesas.TabIndex = 0;
            this.lcOutrasDespesas.Text = "layoutControl4";
            // 
            // grvOutrasDespesas
            // 
            this.grvOutrasDespesas.DataSource = this.bsOutrasDespesasSPSADT;
            this.grvOutrasDespesas.Location = new System.Drawing.Point(12, 12);
            this.grvOutrasDespesas.MainView = this.gridViewOutrasDespesas;
            this.grvOutrasDespesas.Name = "grvOutrasDespesas";
            this.grvOutrasDespesas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueTipoDespesa,
            this.gluCodigoProcedimentoOutrasDespesas,
            this.dteDataRealizacaoOutrasDespesas,
            this.HoraFinalOutrasDespesas,
            this.txtPercRedAcresc,
            this.txtQuantidadeOutrasDespesas,
            this.txtValorTotalOutrasDespesasa,
            this.repositoryItemTextEdit1});
            this.grvOutrasDespesas.Size = new System.Drawing.Size(1096, 264);
            this.grvOutrasDespesas.TabIndex = 4;
            this.grvOutrasDespesas.UseEmbeddedNavigator = true;
            this.grvOutrasDespesas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutrasDespesas});
            // 
            // bsOutrasDespesasSPSADT
            // 
            this.bsOutrasDespesasSPSADT.DataSource = typeof(Dominio.Models.GUIA_GSOD_GuiaSADT_OutrasDespesas);
            this.bsOutrasDespesasSPSADT.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsOutrasDespesasSPSADT_ListChanged);
            // 
            // gridViewOutrasDespesas
            // 
            this.gridViewOutrasDespesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsTipoDespesa,
            this.colsCodigoProcedimento2,
            this.colsCodigoTabela1,
            this.colsDescricaoProcedimento1,
            this.coldDataRealizacao,
            this.coldHoraInicio,
            this.coldHoraFinal,
            this.colcPercentualRedAcresc1,
            this.colcQuantidade2,
            this.colcValorUnitario2,
            this.colcValorTotal2});
            this.gridViewOutrasDespesas.GridControl = this.grvOutrasDespesas;
            this.gridViewOutrasDespesas.Name = "gridViewOutrasDespesas";
            this.gridViewOutrasDespesas.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridViewOutrasDespesas.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewOutrasDespesas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewOutrasDespesas.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewOutrasDespesas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOutrasDespesas.OptionsView.ColumnAutoWidth = false;
        }
    }
}
