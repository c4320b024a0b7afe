namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaSPSADTForm_TISS_3_01_00
    {
				private void InitializeComponentPart3()
				{
					DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
					DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
					// 
					// dteDataProcedimento
					// 
					this.dteDataProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					// 
					// dteDataProcedimento.CalendarTimeProperties
					// 
					this.dteDataProcedimento.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
					this.dteDataProcedimento.Mask.EditMask = "dd/MM/yyyy";
					this.dteDataProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
					this.dteDataProcedimento.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
					this.dteDataProcedimento.Name = "dteDataProcedimento";
					// 
					// coldHoraInicioProcedimento
					// 
					this.coldHoraInicioProcedimento.Caption = "Hora Inicial";
					this.coldHoraInicioProcedimento.ColumnEdit = this.repositoryItemTextEdit3;
					this.coldHoraInicioProcedimento.FieldName = "sHoraInicioProcedimento";
					this.coldHoraInicioProcedimento.Name = "coldHoraInicioProcedimento";
					this.coldHoraInicioProcedimento.Visible = true;
					this.coldHoraInicioProcedimento.VisibleIndex = 11;
					// 
					// repositoryItemTextEdit3
					// 
					this.repositoryItemTextEdit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
					this.repositoryItemTextEdit3.AutoHeight = false;
					this.repositoryItemTextEdit3.Mask.EditMask = "([0-9]|0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]";
					this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
					this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
					this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
					// 
					// coldHoraFinalProcedimento
					// 
					this.coldHoraFinalProcedimento.Caption = "Hora Final";
					this.coldHoraFinalProcedimento.ColumnEdit = this.repositoryItemTextEdit4;
					this.coldHoraFinalProcedimento.FieldName = "sHoraFinalProcedimento";
					this.coldHoraFinalProcedimento.Name = "coldHoraFinalProcedimento";
					this.coldHoraFinalProcedimento.Visible = true;
					this.coldHoraFinalProcedimento.VisibleIndex = 12;
					// 
					// repositoryItemTextEdit4
					// 
					this.repositoryItemTextEdit4.AutoHeight = false;
					this.repositoryItemTextEdit4.Mask.EditMask = "([0-9]|0[0-9]|1[0-9]|2[0-3]):[0-5][0-9]";
					this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
					this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
					this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
					// 
					// colSequencialItem
					// 
					this.colSequencialItem.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
					this.colSequencialItem.AppearanceHeader.Options.UseFont = true;
					this.colSequencialItem.Caption = "Sequêncial";
					this.colSequencialItem.ColumnEdit = this.repositoryItemSpinEdit1;
					this.colSequencialItem.FieldName = "iSequencialItem";
					this.colSequencialItem.Name = "colSequencialItem";
					this.colSequencialItem.Visible = true;
					this.colSequencialItem.VisibleIndex = 0;
					this.colSequencialItem.Width = 89;
					// 
					// repositoryItemSpinEdit1
					// 
					this.repositoryItemSpinEdit1.AutoHeight = false;
					this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
					this.repositoryItemSpinEdit1.ReadOnly = true;
					// 
					// bsOutrasDespesasSPSADT
					// 
					this.bsOutrasDespesasSPSADT.DataSource = typeof(Dominio.Models.GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00);
					this.bsOutrasDespesasSPSADT.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsOutrasDespesasSPSADT_ListChanged);
					// 
					// lueCodProcedimentoSPADT
					// 
					this.lueCodProcedimentoSPADT.Appearance.BackColor = System.Drawing.SystemColors.Info;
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
					// tedInicioProcedimento
					// 
					this.tedInicioProcedimento.AutoHeight = false;
					this.tedInicioProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
					this.tedInicioProcedimento.Mask.EditMask = "HH:mm";
					this.tedInicioProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
					this.tedInicioProcedimento.Name = "tedInicioProcedimento";
					// 
					// tedHoraFinalProcedimento
					// 
					this.tedHoraFinalProcedimento.AutoHeight = false;
					this.tedHoraFinalProcedimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
					this.tedHoraFinalProcedimento.Mask.EditMask = "00:00";
					this.tedHoraFinalProcedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
					this.tedHoraFinalProcedimento.Mask.UseMaskAsDisplayFormat = true;
					this.tedHoraFinalProcedimento.Name = "tedHoraFinalProcedimento";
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
					this.layoutControlGroup2.Size = new System.Drawing.Size(1071, 240);
					this.layoutControlGroup2.TextVisible = false;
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
					this.layoutControlGroup1.Size = new System.Drawing.Size(1124, 270);
					this.layoutControlGroup1.TextVisible = false;
					// 
					// lciProcedimentos
					// 
					this.lciProcedimentos.Control = this.grvProcedimentos;
					this.lciProcedimentos.CustomizationFormText = "lciProcedimentos";
					this.lciProcedimentos.Location = new System.Drawing.Point(0, 0);
					this.lciProcedimentos.Name = "lciProcedimentos";
					this.lciProcedimentos.Size = new System.Drawing.Size(1051, 220);
					this.lciProcedimentos.TextSize = new System.Drawing.Size(0, 0);
					this.lciProcedimentos.TextVisible = false;
					// 
					// lciTabProcedimentosEexames
					// 
					this.lciTabProcedimentosEexames.Control = this.xtbProcedimentos_Equipe;
					this.lciTabProcedimentosEexames.CustomizationFormText = "lciTabProcedimentosEexames";
					this.lciTabProcedimentosEexames.Location = new System.Drawing.Point(0, 0);
					this.lciTabProcedimentosEexames.MinSize = new System.Drawing.Size(24, 250);
					this.lciTabProcedimentosEexames.Name = "lciTabProcedimentosEexames";
					this.lciTabProcedimentosEexames.Size = new System.Drawing.Size(1104, 250);
					this.lciTabProcedimentosEexames.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
					this.lciTabProcedimentosEexames.TextSize = new System.Drawing.Size(0, 0);
					this.lciTabProcedimentosEexames.TextVisible = false;
					// 
					// tabEquipeMedica
					// 
					this.tabEquipeMedica.Controls.Add(this.lcEquipeMedica);
					this.tabEquipeMedica.Name = "tabEquipeMedica";
					this.tabEquipeMedica.Size = new System.Drawing.Size(1071, 240);
					this.tabEquipeMedica.Text = "Equipe Médica";
					// 
					// lcEquipeMedica
					// 
					this.lcEquipeMedica.Controls.Add(this.grvProcedimentoEquipe);
					this.lcEquipeMedica.Controls.Add(this.txtDescricaoProcedimentoAbaEquipe);
					this.lcEquipeMedica.Controls.Add(this.txtTabelaProcedimentoAbaEquipe);
					this.lcEquipeMedica.Controls.Add(this.txtCodProcedimentoAbaEquipe);
					this.lcEquipeMedica.Controls.Add(this.dtnProcedimentos_Equipe);
					this.lcEquipeMedica.Dock = System.Windows.Forms.DockStyle.Fill;
					this.lcEquipeMedica.Location = new System.Drawing.Point(0, 0);
					this.lcEquipeMedica.Name = "lcEquipeMedica";
					this.lcEquipeMedica.Root = this.layoutControlGroup6;
					this.lcEquipeMedica.Size = new System.Drawing.Size(1071, 240);
					this.lcEquipeMedica.TabIndex = 0;
					this.lcEquipeMedica.Text = "layoutControl6";
					// 
					// grvProcedimentoEquipe
					// 
					this.grvProcedimentoEquipe.Cursor = System.Windows.Forms.Cursors.Default;
					this.grvProcedimentoEquipe.DataSource = this.bsProcedimento_Equipe;
					// 
					// 
					// 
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
            this.lueUFAbaProcedimentosEquipe});
					this.grvProcedimentoEquipe.Size = new System.Drawing.Size(1047, 177);
					this.grvProcedimentoEquipe.TabIndex = 8;
					this.grvProcedimentoEquipe.UseEmbeddedNavigator = true;
					this.grvProcedimentoEquipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProcedimentosEquipe});
					// 
					// bsProcedimento_Equipe
					// 
					this.bsProcedimento_Equipe.DataSource = typeof(Dominio.Models.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00);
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
					this.gridViewProcedimentosEquipe.OptionsView.ColumnAutoWidth = false;
					this.gridViewProcedimentosEquipe.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
					this.gridViewProcedimentosEquipe.OptionsView.ShowGroupPanel = false;
					this.gridViewProcedimentosEquipe.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsNomeProfissional, DevExpress.Data.ColumnSortOrder.Ascending)});
					this.gridViewProcedimentosEquipe.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewProcedimentosEquipe_CustomRowCellEdit);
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
					this.colsTipoDocumento.Width = 128;
					// 
					// cbTipoDocumentoProcedimentoEquipe
					// 
					this.cbTipoDocumentoProcedimentoEquipe.AutoHeight = false;
					this.cbTipoDocumentoProcedimentoEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
							new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.cbTipoDocumentoProcedimentoEquipe.Items.AddRange(new object[] {
            "Codigo",
            "CPF"});
					this.cbTipoDocumentoProcedimentoEquipe.Name = "cbTipoDocumentoProcedimentoEquipe";
					this.cbTipoDocumentoProcedimentoEquipe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
					this.cbTipoDocumentoProcedimentoEquipe.EditValueChanged += new System.EventHandler(this.cbTipoDocumentoProcedimentoEquipe_EditValueChanged);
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
					this.colsNumeroDocumento.Width = 128;
					// 
					// txtNumDocumentoProcedimentoEquipe
					// 
					this.txtNumDocumentoProcedimentoEquipe.AutoHeight = false;
					this.txtNumDocumentoProcedimentoEquipe.Mask.EditMask = "[0-9]{1,20}";
					this.txtNumDocumentoProcedimentoEquipe.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
					this.txtNumDocumentoProcedimentoEquipe.MaxLength = 20;
					this.txtNumDocumentoProcedimentoEquipe.Name = "txtNumDocumentoProcedimentoEquipe";
					// 
					// colsNomeProfissional
					// 
					this.colsNomeProfissional.Caption = "Nome Profissional";
					this.colsNomeProfissional.ColumnEdit = this.bteNomeProfissionalEquipe;
					this.colsNomeProfissional.FieldName = "sNomeProfissional";
					this.colsNomeProfissional.Name = "colsNomeProfissional";
					this.colsNomeProfissional.Visible = true;
					this.colsNomeProfissional.VisibleIndex = 0;
					this.colsNomeProfissional.Width = 200;
					// 
					// bteNomeProfissionalEquipe
					// 
					this.bteNomeProfissionalEquipe.AutoHeight = false;
					this.bteNomeProfissionalEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
					this.bteNomeProfissionalEquipe.MaxLength = 70;
					this.bteNomeProfissionalEquipe.Name = "bteNomeProfissionalEquipe";
					this.bteNomeProfissionalEquipe.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteNomeProfissionalEquipe_ButtonClick);
					this.bteNomeProfissionalEquipe.EditValueChanged += new System.EventHandler(this.bteNomeProfissionalEquipe_EditValueChanged);
					// 
					// colsSiglaConselho
					// 
					this.colsSiglaConselho.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
					this.colsSiglaConselho.AppearanceHeader.Options.UseFont = true;
					this.colsSiglaConselho.Caption = "Cód. Conselho";
					this.colsSiglaConselho.ColumnEdit = this.gluSiglaConselhoProfissionalAbaEquipe;
					this.colsSiglaConselho.FieldName = "sCodConselhoProfissional";
					this.colsSiglaConselho.Name = "colsSiglaConselho";
					this.colsSiglaConselho.Visible = true;
					this.colsSiglaConselho.VisibleIndex = 3;
					this.colsSiglaConselho.Width = 128;
					// 
					// gluSiglaConselhoProfissionalAbaEquipe
					// 
					this.gluSiglaConselhoProfissionalAbaEquipe.AutoHeight = false;
					this.gluSiglaConselhoProfissionalAbaEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.gluSiglaConselhoProfissionalAbaEquipe.DataSource = this.DM_ConselhoProfissional;
					this.gluSiglaConselhoProfissionalAbaEquipe.DisplayMember = "Termo";
					this.gluSiglaConselhoProfissionalAbaEquipe.Name = "gluSiglaConselhoProfissionalAbaEquipe";
					this.gluSiglaConselhoProfissionalAbaEquipe.NullText = "";
					this.gluSiglaConselhoProfissionalAbaEquipe.PopupFormMinSize = new System.Drawing.Size(400, 0);
					this.gluSiglaConselhoProfissionalAbaEquipe.PopupFormSize = new System.Drawing.Size(400, 0);
					this.gluSiglaConselhoProfissionalAbaEquipe.ValueMember = "Codigo";
					this.gluSiglaConselhoProfissionalAbaEquipe.View = this.gridViewConselhoProfissionalAbaEquipe;
					// 
					// DM_ConselhoProfissional
					// 
					this.DM_ConselhoProfissional.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
					// 
					// gridViewConselhoProfissionalAbaEquipe
					// 
					this.gridViewConselhoProfissionalAbaEquipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn19});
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
					this.gridColumn4.FieldName = "Codigo";
					this.gridColumn4.Name = "gridColumn4";
					this.gridColumn4.Visible = true;
					this.gridColumn4.VisibleIndex = 0;
					this.gridColumn4.Width = 70;
					// 
					// gridColumn5
					// 
					this.gridColumn5.Caption = "Descrição";
					this.gridColumn5.FieldName = "Descricao";
					this.gridColumn5.MinWidth = 280;
					this.gridColumn5.Name = "gridColumn5";
					this.gridColumn5.Visible = true;
					this.gridColumn5.VisibleIndex = 2;
					this.gridColumn5.Width = 280;
					// 
					// gridColumn19
					// 
					this.gridColumn19.Caption = "Sigla";
					this.gridColumn19.FieldName = "Termo";
					this.gridColumn19.Name = "gridColumn19";
					this.gridColumn19.Visible = true;
					this.gridColumn19.VisibleIndex = 1;
					this.gridColumn19.Width = 65;
					// 
					// colsNumeroConselho
					// 
					this.colsNumeroConselho.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
					this.colsNumeroConselho.AppearanceHeader.Options.UseFont = true;
					this.colsNumeroConselho.Caption = "Nº Conselho";
					this.colsNumeroConselho.ColumnEdit = this.txtNumConselhoAbaProcedimentoEquipe;
					this.colsNumeroConselho.FieldName = "sNumeroConselhoProfissional";
					this.colsNumeroConselho.Name = "colsNumeroConselho";
					this.colsNumeroConselho.Visible = true;
					this.colsNumeroConselho.VisibleIndex = 4;
					this.colsNumeroConselho.Width = 128;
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
					this.colsUFConselhoSigla.ColumnEdit = this.lueUFAbaProcedimentosEquipe;
					this.colsUFConselhoSigla.FieldName = "sUFConselhoProfissional";
					this.colsUFConselhoSigla.Name = "colsUFConselhoSigla";
					this.colsUFConselhoSigla.Visible = true;
					this.colsUFConselhoSigla.VisibleIndex = 5;
					this.colsUFConselhoSigla.Width = 128;
					// 
					// lueUFAbaProcedimentosEquipe
					// 
					this.lueUFAbaProcedimentosEquipe.AutoHeight = false;
					this.lueUFAbaProcedimentosEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.lueUFAbaProcedimentosEquipe.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód."),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Termo", "Sigla", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "UF", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
					this.lueUFAbaProcedimentosEquipe.DataSource = this.DM_UF;
					this.lueUFAbaProcedimentosEquipe.DisplayMember = "Termo";
					this.lueUFAbaProcedimentosEquipe.Name = "lueUFAbaProcedimentosEquipe";
					this.lueUFAbaProcedimentosEquipe.NullText = "";
					this.lueUFAbaProcedimentosEquipe.ValueMember = "Codigo";
					// 
					// DM_UF
					// 
					this.DM_UF.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
					// 
					// colsCodigoCBOS1
					// 
					this.colsCodigoCBOS1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
					this.colsCodigoCBOS1.AppearanceHeader.Options.UseFont = true;
					this.colsCodigoCBOS1.Caption = "Cód. CBOS";
					this.colsCodigoCBOS1.ColumnEdit = this.grvCodCbosAbaProcedimentosEquipe;
					this.colsCodigoCBOS1.FieldName = "sCodigoCBOS";
					this.colsCodigoCBOS1.Name = "colsCodigoCBOS1";
					this.colsCodigoCBOS1.Visible = true;
					this.colsCodigoCBOS1.VisibleIndex = 6;
					this.colsCodigoCBOS1.Width = 87;
					// 
					// grvCodCbosAbaProcedimentosEquipe
					// 
					this.grvCodCbosAbaProcedimentosEquipe.AutoHeight = false;
					this.grvCodCbosAbaProcedimentosEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.grvCodCbosAbaProcedimentosEquipe.DataSource = this.DM_CBOS;
					this.grvCodCbosAbaProcedimentosEquipe.DisplayMember = "Codigo";
					this.grvCodCbosAbaProcedimentosEquipe.Name = "grvCodCbosAbaProcedimentosEquipe";
					this.grvCodCbosAbaProcedimentosEquipe.NullText = "";
					this.grvCodCbosAbaProcedimentosEquipe.PopupFormSize = new System.Drawing.Size(500, 0);
					this.grvCodCbosAbaProcedimentosEquipe.ValueMember = "Codigo";
					this.grvCodCbosAbaProcedimentosEquipe.View = this.gridViewCBOSAbaProcedimentosEquipe;
					// 
					// DM_CBOS
					// 
					this.DM_CBOS.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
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
					this.gridColumn6.FieldName = "Codigo";
					this.gridColumn6.Name = "gridColumn6";
					this.gridColumn6.Visible = true;
					this.gridColumn6.VisibleIndex = 0;
					this.gridColumn6.Width = 70;
					// 
					// gridColumn7
					// 
					this.gridColumn7.Caption = "Descrição";
					this.gridColumn7.FieldName = "Descricao";
					this.gridColumn7.Name = "gridColumn7";
					this.gridColumn7.Visible = true;
					this.gridColumn7.VisibleIndex = 1;
					this.gridColumn7.Width = 200;
					// 
					// colsCodigoGrauParticipacao
					// 
					this.colsCodigoGrauParticipacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
					this.colsCodigoGrauParticipacao.AppearanceHeader.Options.UseFont = true;
					this.colsCodigoGrauParticipacao.Caption = "Grau de Participação";
					this.colsCodigoGrauParticipacao.ColumnEdit = this.lueGrauPartAbaProcedimentosEquipe;
					this.colsCodigoGrauParticipacao.FieldName = "sCodigoGrauParticipacao";
					this.colsCodigoGrauParticipacao.Name = "colsCodigoGrauParticipacao";
					this.colsCodigoGrauParticipacao.Visible = true;
					this.colsCodigoGrauParticipacao.VisibleIndex = 7;
					this.colsCodigoGrauParticipacao.Width = 138;
					// 
					// lueGrauPartAbaProcedimentosEquipe
					// 
					this.lueGrauPartAbaProcedimentosEquipe.AutoHeight = false;
					this.lueGrauPartAbaProcedimentosEquipe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.lueGrauPartAbaProcedimentosEquipe.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Cód.", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
					this.lueGrauPartAbaProcedimentosEquipe.DataSource = this.DM_GrauPart;
					this.lueGrauPartAbaProcedimentosEquipe.DisplayMember = "Descricao";
					this.lueGrauPartAbaProcedimentosEquipe.Name = "lueGrauPartAbaProcedimentosEquipe";
					this.lueGrauPartAbaProcedimentosEquipe.NullText = "";
					this.lueGrauPartAbaProcedimentosEquipe.ValueMember = "Codigo";
					// 
					// DM_GrauPart
					// 
					this.DM_GrauPart.DataSource = typeof(FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio);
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
					// txtDescricaoProcedimentoAbaEquipe
					// 
					this.txtDescricaoProcedimentoAbaEquipe.Enabled = false;
					this.txtDescricaoProcedimentoAbaEquipe.Location = new System.Drawing.Point(518, 12);
					this.txtDescricaoProcedimentoAbaEquipe.Name = "txtDescricaoProcedimentoAbaEquipe";
					this.txtDescricaoProcedimentoAbaEquipe.Size = new System.Drawing.Size(541, 20);
					this.txtDescricaoProcedimentoAbaEquipe.StyleController = this.lcEquipeMedica;
					this.txtDescricaoProcedimentoAbaEquipe.TabIndex = 7;
					this.txtDescricaoProcedimentoAbaEquipe.Tag = "1";
					// 
					// txtTabelaProcedimentoAbaEquipe
					// 
					this.txtTabelaProcedimentoAbaEquipe.Enabled = false;
					this.txtTabelaProcedimentoAbaEquipe.Location = new System.Drawing.Point(363, 12);
					this.txtTabelaProcedimentoAbaEquipe.Name = "txtTabelaProcedimentoAbaEquipe";
					this.txtTabelaProcedimentoAbaEquipe.Size = new System.Drawing.Size(96, 20);
					this.txtTabelaProcedimentoAbaEquipe.StyleController = this.lcEquipeMedica;
					this.txtTabelaProcedimentoAbaEquipe.TabIndex = 6;
					this.txtTabelaProcedimentoAbaEquipe.Tag = "1";
					// 
					// txtCodProcedimentoAbaEquipe
					// 
					this.txtCodProcedimentoAbaEquipe.Enabled = false;
					this.txtCodProcedimentoAbaEquipe.Location = new System.Drawing.Point(212, 12);
					this.txtCodProcedimentoAbaEquipe.Name = "txtCodProcedimentoAbaEquipe";
					this.txtCodProcedimentoAbaEquipe.Size = new System.Drawing.Size(106, 20);
					this.txtCodProcedimentoAbaEquipe.StyleController = this.lcEquipeMedica;
					this.txtCodProcedimentoAbaEquipe.TabIndex = 5;
					this.txtCodProcedimentoAbaEquipe.Tag = "1";
					// 
					// dtnProcedimentos_Equipe
					// 
					this.dtnProcedimentos_Equipe.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
					this.dtnProcedimentos_Equipe.DataSource = this.bsProcedimentosSPSADT;
					this.dtnProcedimentos_Equipe.Location = new System.Drawing.Point(12, 28);
					this.dtnProcedimentos_Equipe.Name = "dtnProcedimentos_Equipe";
					// 
					// 
					// 
					this.dtnProcedimentos_Equipe.Buttons.Append.Visible = false;
					this.dtnProcedimentos_Equipe.Buttons.CancelEdit.Visible = false;
					this.dtnProcedimentos_Equipe.Buttons.EndEdit.Visible = false;
					this.dtnProcedimentos_Equipe.Buttons.NextPage.Visible = false;
					this.dtnProcedimentos_Equipe.Buttons.PrevPage.Visible = false;
					this.dtnProcedimentos_Equipe.Buttons.Remove.Visible = false;
					this.dtnProcedimentos_Equipe.Size = new System.Drawing.Size(122, 17);
					this.dtnProcedimentos_Equipe.StyleController = this.lcEquipeMedica;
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
					this.layoutControlGroup6.Size = new System.Drawing.Size(1071, 240);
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
					this.lciNavegarProcedimentos.TextLocation = DevExpress.Utils.Locations.Left;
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
					this.lciCodProcedimento.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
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
					this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
					this.layoutControlItem4.TextSize = new System.Drawing.Size(36, 13);
					this.layoutControlItem4.TextToControlDistance = 5;
					// 
					// layoutControlItem5
					// 
					this.layoutControlItem5.Control = this.txtDescricaoProcedimentoAbaEquipe;
					this.layoutControlItem5.CustomizationFormText = "Descrição:";
					this.layoutControlItem5.Location = new System.Drawing.Point(451, 0);
					this.layoutControlItem5.Name = "layoutControlItem5";
					this.layoutControlItem5.Size = new System.Drawing.Size(600, 39);
					this.layoutControlItem5.Text = "Descrição:";
					this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
					this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 13);
					this.layoutControlItem5.TextToControlDistance = 5;
					// 
					// layoutControlItem6
					// 
					this.layoutControlItem6.Control = this.grvProcedimentoEquipe;
					this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
					this.layoutControlItem6.Location = new System.Drawing.Point(0, 39);
					this.layoutControlItem6.Name = "layoutControlItem6";
					this.layoutControlItem6.Size = new System.Drawing.Size(1051, 181);
					this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
					this.layoutControlItem6.TextVisible = false;
					// 
					// tabOutrasDespesas
					// 
					this.tabOutrasDespesas.Controls.Add(this.lcOutrasDespesas);
					this.tabOutrasDespesas.Name = "tabOutrasDespesas";
					this.tabOutrasDespesas.Size = new System.Drawing.Size(1141, 268);
					this.tabOutrasDespesas.Text = "Outras Despesas";
					// 
					// lcOutrasDespesas
					// 
					this.lcOutrasDespesas.Controls.Add(this.grvOutrasDespesas);
					this.lcOutrasDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
					this.lcOutrasDespesas.Location = new System.Drawing.Point(0, 0);
					this.lcOutrasDespesas.Name = "lcOutrasDespesas";
					this.lcOutrasDespesas.Root = this.layoutControlGroup4;
					this.lcOutrasDespesas.Size = new System.Drawing.Size(1141, 268);
					this.lcOutrasDespesas.TabIndex = 0;
					this.lcOutrasDespesas.Text = "layoutControl4";
					// 
					// grvOutrasDespesas
					// 
					this.grvOutrasDespesas.Cursor = System.Windows.Forms.Cursors.Default;
					this.grvOutrasDespesas.DataSource = this.bsOutrasDespesasSPSADT;
					// 
					// 
					// 
					gridLevelNode1.RelationName = "Level1";
					this.grvOutrasDespesas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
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
            this.repositoryItemTextEdit1,
            this.txtRegistroAnvisa,
            this.lueCodUnidadeMedida,
            this.txtCodRefFabricante,
            this.txtAutorizacaoFuncionamento,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.lueItemRelacionado});
					this.grvOutrasDespesas.Size = new System.Drawing.Size(1117, 244);
					this.grvOutrasDespesas.TabIndex = 4;
					this.grvOutrasDespesas.UseEmbeddedNavigator = true;
					this.grvOutrasDespesas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutrasDespesas});
					this.grvOutrasDespesas.Click += new System.EventHandler(this.grvOutrasDespesas_Click);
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
            this.colcValorTotal2,
            this.colRegistroAnvisa,
            this.colUnidadeMedida,
            this.colCodRefFabricante,
            this.colAutorizacaoFuncionamento,
            this.colItemRelacionado});
					this.gridViewOutrasDespesas.GridControl = this.grvOutrasDespesas;
					this.gridViewOutrasDespesas.Name = "gridViewOutrasDespesas";
					this.gridViewOutrasDespesas.NewItemRowText = "Clique aqui para adicionar um novo item";
					this.gridViewOutrasDespesas.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
					this.gridViewOutrasDespesas.OptionsCustomization.AllowColumnMoving = false;
					this.gridViewOutrasDespesas.OptionsCustomization.AllowColumnResizing = false;
					this.gridViewOutrasDespesas.OptionsMenu.EnableColumnMenu = false;
					this.gridViewOutrasDespesas.OptionsView.ColumnAutoWidth = false;
					this.gridViewOutrasDespesas.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
					this.gridViewOutrasDespesas.OptionsView.ShowGroupPanel = false;
					this.gridViewOutrasDespesas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsDescricaoProcedimento1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldDataRealizacao, DevExpress.Data.ColumnSortOrder.Ascending)});
					this.gridViewOutrasDespesas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewOutrasDespesas_CellValueChanged);
					this.gridViewOutrasDespesas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewOutrasDespesas_InvalidRowException);
				}
    }
}
