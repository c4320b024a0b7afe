/*
 * Configures layout items, tab pages, lookup grids, the procedures grid and step buttons.
 */
namespace APCONTA_.Forms.TISS_3_01_00
{
    partial class GuiaSolicitacaoSADTForm_TISS3_01_00
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiaSolicitacaoSADTForm_TISS3_01_00));
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(147, 44);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(147, 44);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(147, 44);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Nº Documento";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.txtNomeContratadoSol;
            this.layoutControlItem13.CustomizationFormText = "Nome do Contrado Solicitante";
            this.layoutControlItem13.Location = new System.Drawing.Point(304, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(660, 44);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Nome do Contratado Solicitante";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Dados da Solicitação";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutControlItem29});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 301);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(970, 65);
            this.layoutControlGroup4.Text = "Dados da Solicitação";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.Control = this.dteDataSolicitacao;
            this.layoutControlItem28.CustomizationFormText = "Data/Hora da Solicitação";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(152, 41);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(152, 41);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(152, 41);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Data da Solicitação";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.memoExEdit1;
            this.layoutControlItem30.CustomizationFormText = "Indicação Clínica";
            this.layoutControlItem30.Location = new System.Drawing.Point(312, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(652, 41);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Indicação Clínica";
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.Control = this.lueCaraterAtendimento;
            this.layoutControlItem29.CustomizationFormText = "Caráter de Atendimento";
            this.layoutControlItem29.Location = new System.Drawing.Point(152, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(160, 41);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(160, 41);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(160, 41);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Caráter de Atendimento";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(512, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(357, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.simpleButton1;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem33.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextToControlDistance = 0;
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.simpleButton2;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(71, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem37.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.simpleButton3;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(71, 30);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem38.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btn_Avancar;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(869, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(101, 30);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(101, 30);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.CustomizationFormText = "Autorização em 03 etapas";
            this.simpleLabelItem1.Location = new System.Drawing.Point(213, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.simpleLabelItem1.Size = new System.Drawing.Size(299, 30);
            this.simpleLabelItem1.Text = "Dados da Guia de Autorização";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Dados do Profissional Solicitante";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem63,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 232);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(970, 69);
            this.layoutControlGroup7.Text = "Dados do Profissional Solicitante";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtNumConselhoProfissionalSol;
            this.layoutControlItem17.CustomizationFormText = "Número do Conselho";
            this.layoutControlItem17.Location = new System.Drawing.Point(585, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(128, 45);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(128, 45);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(128, 45);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Número do Conselho";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtNomeProfissionalSolicitante;
            this.layoutControlItem63.CustomizationFormText = "Nome do Profissional Solicitante";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(171, 40);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(432, 45);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "Nome do Profissional Solicitante";
            this.layoutControlItem63.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.gluSiglaConselhoProfissional;
            this.layoutControlItem16.CustomizationFormText = "Conselho Profissional";
            this.layoutControlItem16.Location = new System.Drawing.Point(432, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(153, 45);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(153, 45);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(153, 45);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Conselho Profissional";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.txtUFProfissionaSolicitante;
            this.layoutControlItem18.CustomizationFormText = "UF";
            this.layoutControlItem18.Location = new System.Drawing.Point(713, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(100, 45);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(100, 45);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(100, 45);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "UF";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.gluCBOSProfissionalSol;
            this.layoutControlItem19.CustomizationFormText = "Código CBOS";
            this.layoutControlItem19.Location = new System.Drawing.Point(813, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(151, 45);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(151, 45);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(151, 45);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Código CBOS";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "Dados Contratado Executante";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.emptySpaceItem5});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 366);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(970, 180);
            this.layoutControlGroup9.Text = "Dados Contratado Executante";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.txtCodCNESContratadoExec;
            this.layoutControlItem8.CustomizationFormText = "Cód. CNES";
            this.layoutControlItem8.Location = new System.Drawing.Point(810, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(154, 40);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(154, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(154, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Cód. CNES";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bteNomeContratadoExec;
            this.layoutControlItem3.CustomizationFormText = "Nome Contratado";
            this.layoutControlItem3.Location = new System.Drawing.Point(155, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(655, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Nome Contratado";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(179, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCodOperadoraContratadoExec;
            this.layoutControlItem1.CustomizationFormText = "Cód. na Operadora";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(155, 40);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(155, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Cód. na Operadora";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(179, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 40);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(964, 116);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TabControlPrincipal
            // 
            this.TabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.TabControlPrincipal.Name = "TabControlPrincipal";
            this.TabControlPrincipal.SelectedTabPage = this.tab_DadosGuia;
            this.TabControlPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.TabControlPrincipal.Size = new System.Drawing.Size(984, 560);
            this.TabControlPrincipal.TabIndex = 67;
            this.TabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_DadosGuia,
            this.tab_Procedimentos,
            this.tab_SituacaoAutorizacao});
            // 
            // tab_DadosGuia
            // 
            this.tab_DadosGuia.Controls.Add(this.layoutControl2);
            this.tab_DadosGuia.Controls.Add(this.sNomeProfissionalSolGridLookUpEdit);
            this.tab_DadosGuia.Controls.Add(this.sNomePlanoGridLookUpEdit);
            this.tab_DadosGuia.Name = "tab_DadosGuia";
            this.tab_DadosGuia.Size = new System.Drawing.Size(978, 554);
            this.tab_DadosGuia.Text = "Dados da Guia";
            // 
            // sNomeProfissionalSolGridLookUpEdit
            // 
            this.sNomeProfissionalSolGridLookUpEdit.Location = new System.Drawing.Point(11, 304);
            this.sNomeProfissionalSolGridLookUpEdit.Name = "sNomeProfissionalSolGridLookUpEdit";
            this.sNomeProfissionalSolGridLookUpEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.sNomeProfissionalSolGridLookUpEdit.Properties.Appearance.Options.UseBackColor = true;
            this.sNomeProfissionalSolGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sNomeProfissionalSolGridLookUpEdit.Properties.DataSource = this.TSW_Profissionais;
            this.sNomeProfissionalSolGridLookUpEdit.Properties.DisplayMember = "sNomeProfissionais";
            this.sNomeProfissionalSolGridLookUpEdit.Properties.ImmediatePopup = true;
            this.sNomeProfissionalSolGridLookUpEdit.Properties.MaxLength = 70;
            this.sNomeProfissionalSolGridLookUpEdit.Properties.NullText = "";
            this.sNomeProfissionalSolGridLookUpEdit.Properties.ValueMember = "sNomeProfissionais";
            this.sNomeProfissionalSolGridLookUpEdit.Properties.View = this.Grid_prof;
            this.sNomeProfissionalSolGridLookUpEdit.Size = new System.Drawing.Size(465, 20);
            this.sNomeProfissionalSolGridLookUpEdit.TabIndex = 70;
            // 
            // TSW_Profissionais
            // 
            this.TSW_Profissionais.DataSource = typeof(Dominio.Models.TSW_PRF_Profissionais);
            // 
            // Grid_prof
            // 
            this.Grid_prof.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomeProfissionais,
            this.colsConselhoSigla,
            this.colsNumeroConselho1,
            this.colsUFConselhoSigla1,
            this.colsCodigoCBOS2});
            this.Grid_prof.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_prof.Name = "Grid_prof";
            this.Grid_prof.OptionsBehavior.Editable = false;
            this.Grid_prof.OptionsCustomization.AllowFilter = false;
            this.Grid_prof.OptionsCustomization.AllowGroup = false;
            this.Grid_prof.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_prof.OptionsView.ColumnAutoWidth = false;
            this.Grid_prof.OptionsView.ShowAutoFilterRow = true;
            this.Grid_prof.OptionsView.ShowGroupPanel = false;
            this.Grid_prof.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.Grid_prof_RowClick);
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
            this.colsConselhoSigla.FieldName = "sSiglaCodConselho";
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
            this.colsUFConselhoSigla1.FieldName = "sUFSigla";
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
            // sNomePlanoGridLookUpEdit
            // 
            this.sNomePlanoGridLookUpEdit.Location = new System.Drawing.Point(158, 183);
            this.sNomePlanoGridLookUpEdit.Name = "sNomePlanoGridLookUpEdit";
            this.sNomePlanoGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sNomePlanoGridLookUpEdit.Properties.DisplayMember = "sNomePlano";
            this.sNomePlanoGridLookUpEdit.Properties.MaxLength = 40;
            this.sNomePlanoGridLookUpEdit.Properties.NullText = "";
            this.sNomePlanoGridLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(275, 220);
            this.sNomePlanoGridLookUpEdit.Properties.ValueMember = "sNomePlano";
            this.sNomePlanoGridLookUpEdit.Properties.View = this.Grid_plano;
            this.sNomePlanoGridLookUpEdit.Size = new System.Drawing.Size(167, 20);
            this.sNomePlanoGridLookUpEdit.StyleController = this.layoutControl2;
            this.sNomePlanoGridLookUpEdit.TabIndex = 72;
            // 
            // Grid_plano
            // 
            this.Grid_plano.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsNomePlano});
            this.Grid_plano.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Grid_plano.Name = "Grid_plano";
            this.Grid_plano.OptionsFilter.AllowColumnMRUFilterList = false;
            this.Grid_plano.OptionsFilter.AllowFilterEditor = false;
            this.Grid_plano.OptionsFilter.AllowMRUFilterList = false;
            this.Grid_plano.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Grid_plano.OptionsView.ColumnAutoWidth = false;
            this.Grid_plano.OptionsView.ShowAutoFilterRow = true;
            this.Grid_plano.OptionsView.ShowGroupPanel = false;
            // 
            // colsNomePlano
            // 
            this.colsNomePlano.Caption = "Nome do Plano";
            this.colsNomePlano.FieldName = "sNomePlano";
            this.colsNomePlano.Name = "colsNomePlano";
            this.colsNomePlano.Visible = true;
            this.colsNomePlano.VisibleIndex = 0;
            this.colsNomePlano.Width = 260;
            // 
            // tab_Procedimentos
            // 
            this.tab_Procedimentos.Controls.Add(this.layoutControl3);
            this.tab_Procedimentos.Name = "tab_Procedimentos";
            this.tab_Procedimentos.Size = new System.Drawing.Size(978, 554);
            this.tab_Procedimentos.Text = "Procedimentos";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.memoEdit1);
            this.layoutControl3.Controls.Add(this.gridControl2);
            this.layoutControl3.Controls.Add(this.chkUtilizarBiometria);
            this.layoutControl3.Controls.Add(this.btn_Voltar);
            this.layoutControl3.Controls.Add(this.simpleButton6);
            this.layoutControl3.Controls.Add(this.btn_EnviarSolicitacaoProcedimentos);
            this.layoutControl3.Controls.Add(this.simpleButton7);
            this.layoutControl3.Controls.Add(this.simpleButton8);
            this.layoutControl3.Controls.Add(this.gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup23});
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(462, 374, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(978, 554);
            this.layoutControl3.TabIndex = 62;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsGuiaSolicitacaoProcedimentos, "sObservacao", true));
            this.memoEdit1.Location = new System.Drawing.Point(9, 326);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.MaxLength = 500;
            this.memoEdit1.Size = new System.Drawing.Size(960, 219);
            this.memoEdit1.StyleController = this.layoutControl3;
            this.memoEdit1.TabIndex = 73;
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(18, 68);
            this.gridControl2.MainView = this.gridView6;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riGridLookUpEdit_OPM,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.gridControl2.Size = new System.Drawing.Size(457, 221);
            this.gridControl2.TabIndex = 72;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.colsFabricante,
            this.colnValorMonetario});
            this.gridView6.GridControl = this.gridControl2;
            this.gridView6.Name = "gridView6";
            this.gridView6.NewItemRowText = "Clique aqui para adicionar um novo item";
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsCustomization.AllowGroup = false;
            this.gridView6.OptionsDetail.EnableMasterViewMode = false;
            this.gridView6.OptionsMenu.EnableColumnMenu = false;
            this.gridView6.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView6.OptionsView.RowAutoHeight = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Qtd. Solicitada";
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn5.FieldName = "nQuantidadeSolicitada";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 106;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "\\d{1,8},\\d{0,4}";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Código Procedimento";
            this.gridColumn6.ColumnEdit = this.riGridLookUpEdit_OPM;
            this.gridColumn6.FieldName = "sCodigoProcedimento";
            this.gridColumn6.MinWidth = 10;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 166;
            // 
            // riGridLookUpEdit_OPM
            // 
            this.riGridLookUpEdit_OPM.AutoHeight = false;
            this.riGridLookUpEdit_OPM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riGridLookUpEdit_OPM.DisplayMember = "sCodigoOrteseProtese";
            this.riGridLookUpEdit_OPM.ImmediatePopup = true;
            this.riGridLookUpEdit_OPM.Name = "riGridLookUpEdit_OPM";
            this.riGridLookUpEdit_OPM.NullText = "";
            this.riGridLookUpEdit_OPM.PopupFormMinSize = new System.Drawing.Size(650, 300);
            this.riGridLookUpEdit_OPM.PopupFormSize = new System.Drawing.Size(650, 300);
            this.riGridLookUpEdit_OPM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.riGridLookUpEdit_OPM.ValidateOnEnterKey = true;
            this.riGridLookUpEdit_OPM.ValueMember = "sCodigoOrteseProtese";
            this.riGridLookUpEdit_OPM.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coliControleOTP,
            this.coliControlePRT1,
            this.colsCodigoOrtesesProteses,
            this.colsCodigoTabela3,
            this.colsDescricaoOrtesesProteses,
            this.colsAutorizacaoPrevia1,
            this.colsFaturamentoLiberado1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowColumnResizing = false;
            this.repositoryItemGridLookUpEdit1View.OptionsCustomization.AllowFilter = false;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsCodigoOrtesesProteses, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coliControleOTP
            // 
            this.coliControleOTP.Caption = "iControleOTP";
            this.coliControleOTP.FieldName = "iControleOTP";
            this.coliControleOTP.Name = "coliControleOTP";
            this.coliControleOTP.OptionsColumn.ReadOnly = true;
            // 
            // coliControlePRT1
            // 
            this.coliControlePRT1.Caption = "iControlePRT";
            this.coliControlePRT1.FieldName = "iControlePRT";
            this.coliControlePRT1.Name = "coliControlePRT1";
            // 
            // colsCodigoOrtesesProteses
            // 
            this.colsCodigoOrtesesProteses.Caption = "Codigo Orteses Proteses";
            this.colsCodigoOrtesesProteses.FieldName = "sCodigoOrteseProtese";
            this.colsCodigoOrtesesProteses.Name = "colsCodigoOrtesesProteses";
            this.colsCodigoOrtesesProteses.Visible = true;
            this.colsCodigoOrtesesProteses.VisibleIndex = 0;
            this.colsCodigoOrtesesProteses.Width = 152;
            // 
            // colsCodigoTabela3
            // 
            this.colsCodigoTabela3.Caption = "Tabela";
            this.colsCodigoTabela3.FieldName = "sCodigoTabela";
            this.colsCodigoTabela3.Name = "colsCodigoTabela3";
            this.colsCodigoTabela3.Visible = true;
            this.colsCodigoTabela3.VisibleIndex = 1;
            // 
            // colsDescricaoOrtesesProteses
            // 
            this.colsDescricaoOrtesesProteses.Caption = "Orteses Proteses";
            this.colsDescricaoOrtesesProteses.FieldName = "sDescricaoOrteseProtese";
            this.colsDescricaoOrtesesProteses.Name = "colsDescricaoOrtesesProteses";
            this.colsDescricaoOrtesesProteses.Visible = true;
            this.colsDescricaoOrtesesProteses.VisibleIndex = 2;
            this.colsDescricaoOrtesesProteses.Width = 216;
            // 
            // colsAutorizacaoPrevia1
            // 
            this.colsAutorizacaoPrevia1.Caption = "Autorizacao Previa";
            this.colsAutorizacaoPrevia1.FieldName = "sAutorizacaoPrevia";
            this.colsAutorizacaoPrevia1.Name = "colsAutorizacaoPrevia1";
            this.colsAutorizacaoPrevia1.Visible = true;
            this.colsAutorizacaoPrevia1.VisibleIndex = 3;
            this.colsAutorizacaoPrevia1.Width = 124;
            // 
            // colsFaturamentoLiberado1
            // 
            this.colsFaturamentoLiberado1.Caption = "Faturamento Liberado";
            this.colsFaturamentoLiberado1.FieldName = "sFaturamentoLiberado";
            this.colsFaturamentoLiberado1.Name = "colsFaturamentoLiberado1";
            this.colsFaturamentoLiberado1.Visible = true;
            this.colsFaturamentoLiberado1.VisibleIndex = 4;
            this.colsFaturamentoLiberado1.Width = 153;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "Código Tabela";
            this.gridColumn7.FieldName = "sCodigoTabela";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 120;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.gridColumn8.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn8.Caption = "Descrição";
            this.gridColumn8.FieldName = "sDescricaoProcedimento";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 354;
            // 
            // colsFabricante
            // 
            this.colsFabricante.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colsFabricante.AppearanceCell.Options.UseBackColor = true;
            this.colsFabricante.Caption = "Fabricante";
            this.colsFabricante.FieldName = "sFabricante";
            this.colsFabricante.Name = "colsFabricante";
            this.colsFabricante.Visible = true;
            this.colsFabricante.VisibleIndex = 4;
            this.colsFabricante.Width = 120;
            // 
            // colnValorMonetario
            // 
            this.colnValorMonetario.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.colnValorMonetario.AppearanceCell.Options.UseBackColor = true;
            this.colnValorMonetario.Caption = "Valor";
            this.colnValorMonetario.ColumnEdit = this.repositoryItemTextEdit3;
            this.colnValorMonetario.FieldName = "nValorMonetario";
            this.colnValorMonetario.Name = "colnValorMonetario";
            this.colnValorMonetario.Visible = true;
            this.colnValorMonetario.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "\\d{1,8},\\d{0,2}";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // chkUtilizarBiometria
            // 
            this.chkUtilizarBiometria.Location = new System.Drawing.Point(625, 9);
            this.chkUtilizarBiometria.Name = "chkUtilizarBiometria";
            this.chkUtilizarBiometria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkUtilizarBiometria.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkUtilizarBiometria.Properties.Appearance.Options.UseFont = true;
            this.chkUtilizarBiometria.Properties.Appearance.Options.UseForeColor = true;
            this.chkUtilizarBiometria.Properties.Caption = "Utilizar Biometria";
            this.chkUtilizarBiometria.Size = new System.Drawing.Size(121, 19);
            this.chkUtilizarBiometria.StyleController = this.layoutControl3;
            this.chkUtilizarBiometria.TabIndex = 3;
            // 
            // btn_Voltar
            // 
            this.btn_Voltar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_Voltar.Appearance.Options.UseForeColor = true;
            this.btn_Voltar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Voltar.Location = new System.Drawing.Point(753, 6);
            this.btn_Voltar.Name = "btn_Voltar";
            this.btn_Voltar.Size = new System.Drawing.Size(113, 26);
            this.btn_Voltar.StyleController = this.layoutControl3;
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
            this.simpleButton6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            // btn_EnviarSolicitacaoProcedimentos
            // 
            this.btn_EnviarSolicitacaoProcedimentos.Appearance.Options.UseTextOptions = true;
            this.btn_EnviarSolicitacaoProcedimentos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_EnviarSolicitacaoProcedimentos.Image = new System.Drawing.Bitmap(16, 16);
            this.btn_EnviarSolicitacaoProcedimentos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_EnviarSolicitacaoProcedimentos.Location = new System.Drawing.Point(870, 6);
            this.btn_EnviarSolicitacaoProcedimentos.Name = "btn_EnviarSolicitacaoProcedimentos";
            this.btn_EnviarSolicitacaoProcedimentos.Size = new System.Drawing.Size(102, 26);
            this.btn_EnviarSolicitacaoProcedimentos.StyleController = this.layoutControl3;
            this.btn_EnviarSolicitacaoProcedimentos.TabIndex = 4;
            this.btn_EnviarSolicitacaoProcedimentos.Text = "Enviar ";
            this.btn_EnviarSolicitacaoProcedimentos.Click += new System.EventHandler(this.btn_EnviarSolicitacaoProcedimentos_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.AllowFocus = false;
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
        }
    }
}
