namespace APCONTA_.Forms
{
    partial class FaturarGuiaSolicitacaoForm_TISS_3_01_00
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaturarGuiaSolicitacaoForm_TISS_3_01_00));
            this.gridViewSelectedItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.grvMasterPesquisa = new DevExpress.XtraGrid.GridControl();
            this.gridViewGuiasTISS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lstImage = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNovaGuiaPesquisarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnEnviarFaturamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnPesquisarGuia = new DevExpress.XtraEditors.SimpleButton();
            this.txtValorPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.dteDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dteInicial = new DevExpress.XtraEditors.DateEdit();
            this.cbePropriedadeFiltro = new DevExpress.XtraEditors.LookUpEdit();
            this.filtroGuiaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbeExpressao = new DevExpress.XtraEditors.LookUpEdit();
            this.expressaoConsultaLinqBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lcgPesquisaPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPesquisarGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPropriedadesGuia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExpressao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPesquisarValor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMasterPesquisa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bsTipoGuiaTISS = new System.Windows.Forms.BindingSource(this.components);
            this.cmsMasterPesquisa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnVisualizarGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.validationProviderPesquisar = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMasterPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuiasTISS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPesquisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePropriedadeFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtroGuiaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExpressao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expressaoConsultaLinqBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPesquisaPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPesquisarGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropriedadesGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExpressao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesquisarValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMasterPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoGuiaTISS)).BeginInit();
            this.cmsMasterPesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationProviderPesquisar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewSelectedItens
            // 
            this.gridViewSelectedItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gridViewSelectedItens.GridControl = this.grvMasterPesquisa;
            this.gridViewSelectedItens.Name = "gridViewSelectedItens";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // grvMasterPesquisa
            // 
            this.grvMasterPesquisa.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            gridLevelNode3.RelationName = "Level3";
            gridLevelNode4.RelationName = "Level4";
            this.grvMasterPesquisa.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.grvMasterPesquisa.Location = new System.Drawing.Point(5, 122);
            this.grvMasterPesquisa.MainView = this.gridViewGuiasTISS;
            this.grvMasterPesquisa.MenuManager = this.barManager1;
            this.grvMasterPesquisa.Name = "grvMasterPesquisa";
            this.grvMasterPesquisa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1});
            this.grvMasterPesquisa.Size = new System.Drawing.Size(831, 315);
            this.grvMasterPesquisa.TabIndex = 11;
            this.grvMasterPesquisa.UseEmbeddedNavigator = true;
            this.grvMasterPesquisa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGuiasTISS,
            this.gridView1,
            this.gridViewSelectedItens});
            // 
            // gridViewGuiasTISS
            // 
            this.gridViewGuiasTISS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cbSelecionado});
            this.gridViewGuiasTISS.GridControl = this.grvMasterPesquisa;
            this.gridViewGuiasTISS.Images = this.lstImage;
            this.gridViewGuiasTISS.Name = "gridViewGuiasTISS";
            this.gridViewGuiasTISS.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewGuiasTISS.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGuiasTISS.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewGuiasTISS.OptionsCustomization.AllowGroup = false;
            this.gridViewGuiasTISS.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGuiasTISS.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGuiasTISS.OptionsView.ColumnAutoWidth = false;
            this.gridViewGuiasTISS.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewGuiasTISS.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGuiasTISS.OptionsView.ShowFooter = true;
            this.gridViewGuiasTISS.OptionsView.ShowGroupedColumns = true;
            this.gridViewGuiasTISS.OptionsView.ShowGroupPanel = false;
            this.gridViewGuiasTISS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewGuiasTISS_MouseDown);
            // 
            // cbSelecionado
            // 
            this.cbSelecionado.Caption = "Selecionar";
            this.cbSelecionado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.cbSelecionado.FieldName = "SelecionadoLote";
            this.cbSelecionado.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.cbSelecionado.ImageIndex = 0;
            this.cbSelecionado.Name = "cbSelecionado";
            this.cbSelecionado.OptionsColumn.AllowSize = false;
            this.cbSelecionado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cbSelecionado.OptionsColumn.FixedWidth = true;
            this.cbSelecionado.OptionsColumn.ShowCaption = false;
            this.cbSelecionado.OptionsFilter.AllowAutoFilter = false;
            this.cbSelecionado.OptionsFilter.AllowFilter = false;
            this.cbSelecionado.Visible = true;
            this.cbSelecionado.VisibleIndex = 0;
            this.cbSelecionado.Width = 35;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // lstImage
            // 
            this.lstImage.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
            this.lstImage.TransparentColor = System.Drawing.Color.Transparent;
            this.lstImage.Images.SetKeyName(0, "check_no.png");
            this.lstImage.Images.SetKeyName(1, "check_yes.png");
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNovaGuiaPesquisarMaster});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 442);
            this.barDockControlBottom.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 442);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1014, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 442);
            // 
            // btnNovaGuiaPesquisarMaster
            // 
            this.btnNovaGuiaPesquisarMaster.Caption = "Adicionar Guia";
            this.btnNovaGuiaPesquisarMaster.Glyph = new System.Drawing.Bitmap(16, 16);
            this.btnNovaGuiaPesquisarMaster.Id = 0;
            this.btnNovaGuiaPesquisarMaster.Name = "btnNovaGuiaPesquisarMaster";
            this.btnNovaGuiaPesquisarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.grvMasterPesquisa;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Selecionar";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "IsSelected";
            this.gridColumn1.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumn1.ImageIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 35;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.btnEnviarFaturamento);
            this.layoutControl1.Controls.Add(this.btnPesquisarGuia);
            this.layoutControl1.Controls.Add(this.grvMasterPesquisa);
            this.layoutControl1.Controls.Add(this.txtValorPesquisa);
            this.layoutControl1.Controls.Add(this.dteDataFinal);
            this.layoutControl1.Controls.Add(this.dteInicial);
            this.layoutControl1.Controls.Add(this.cbePropriedadeFiltro);
            this.layoutControl1.Controls.Add(this.cbeExpressao);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcgPesquisaPrincipal;
            this.layoutControl1.Size = new System.Drawing.Size(1014, 442);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnEnviarFaturamento
            // 
            this.btnEnviarFaturamento.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_ShowNextPageLarge;
            this.btnEnviarFaturamento.Location = new System.Drawing.Point(843, 144);
            this.btnEnviarFaturamento.Name = "btnEnviarFaturamento";
            this.btnEnviarFaturamento.Size = new System.Drawing.Size(163, 38);
            this.btnEnviarFaturamento.StyleController = this.layoutControl1;
            this.btnEnviarFaturamento.TabIndex = 15;
            this.btnEnviarFaturamento.Text = "Enviar Faturamento";
            this.btnEnviarFaturamento.Click += new System.EventHandler(this.btnEnviarFaturamento_Click);
            // 
            // btnPesquisarGuia
            // 
            this.btnPesquisarGuia.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom;
            this.btnPesquisarGuia.Location = new System.Drawing.Point(927, 65);
            this.btnPesquisarGuia.Name = "btnPesquisarGuia";
            this.btnPesquisarGuia.Size = new System.Drawing.Size(76, 22);
            this.btnPesquisarGuia.StyleController = this.layoutControl1;
            this.btnPesquisarGuia.TabIndex = 12;
            this.btnPesquisarGuia.Text = "Pesquisar";
            this.btnPesquisarGuia.Click += new System.EventHandler(this.btnPesquisarGuia_Click);
            // 
            // txtValorPesquisa
            // 
            this.txtValorPesquisa.Enabled = false;
            this.txtValorPesquisa.Location = new System.Drawing.Point(514, 68);
            this.txtValorPesquisa.MenuManager = this.barManager1;
            this.txtValorPesquisa.Name = "txtValorPesquisa";
            this.txtValorPesquisa.Size = new System.Drawing.Size(400, 20);
            this.txtValorPesquisa.StyleController = this.layoutControl1;
            this.txtValorPesquisa.TabIndex = 9;
            this.txtValorPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorPesquisa_KeyDown);
            // 
            // dteDataFinal
            // 
            this.dteDataFinal.EditValue = null;
            this.dteDataFinal.Location = new System.Drawing.Point(408, 68);
            this.dteDataFinal.MenuManager = this.barManager1;
            this.dteDataFinal.Name = "dteDataFinal";
            this.dteDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataFinal.Size = new System.Drawing.Size(102, 20);
            this.dteDataFinal.StyleController = this.layoutControl1;
            this.dteDataFinal.TabIndex = 8;
            // 
            // dteInicial
            // 
            this.dteInicial.EditValue = null;
            this.dteInicial.Location = new System.Drawing.Point(300, 68);
            this.dteInicial.MenuManager = this.barManager1;
            this.dteInicial.Name = "dteInicial";
            this.dteInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteInicial.Size = new System.Drawing.Size(104, 20);
            this.dteInicial.StyleController = this.layoutControl1;
            this.dteInicial.TabIndex = 7;
            // 
            // cbePropriedadeFiltro
            // 
            this.cbePropriedadeFiltro.Location = new System.Drawing.Point(8, 68);
            this.cbePropriedadeFiltro.MenuManager = this.barManager1;
            this.cbePropriedadeFiltro.Name = "cbePropriedadeFiltro";
            this.cbePropriedadeFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePropriedadeFiltro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DysplayNameProperty", "Descrição", 123, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.False)});
            this.cbePropriedadeFiltro.Properties.DataSource = this.filtroGuiaBindingSource;
            this.cbePropriedadeFiltro.Properties.DisplayMember = "DysplayNameProperty";
            this.cbePropriedadeFiltro.Properties.NullText = "";
            this.cbePropriedadeFiltro.Properties.PopupSizeable = false;
            this.cbePropriedadeFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbePropriedadeFiltro.Properties.ValueMember = "Property";
            this.cbePropriedadeFiltro.Size = new System.Drawing.Size(122, 20);
            this.cbePropriedadeFiltro.StyleController = this.layoutControl1;
            this.cbePropriedadeFiltro.TabIndex = 5;
            this.cbePropriedadeFiltro.EditValueChanged += new System.EventHandler(this.cbePropriedadeFiltro_EditValueChanged);
            // 
            // filtroGuiaBindingSource
            // 
            this.filtroGuiaBindingSource.DataSource = typeof(APCONTA_.ObjetosBind.FiltroGuia);
            // 
            // cbeExpressao
            // 
            this.cbeExpressao.Enabled = false;
            this.cbeExpressao.Location = new System.Drawing.Point(134, 68);
            this.cbeExpressao.MenuManager = this.barManager1;
            this.cbeExpressao.Name = "cbeExpressao";
            this.cbeExpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeExpressao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeConsulta", "Tipo de Consulta", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.cbeExpressao.Properties.DataSource = this.expressaoConsultaLinqBindingSource;
            this.cbeExpressao.Properties.DisplayMember = "NomeConsulta";
            this.cbeExpressao.Properties.NullText = "";
            this.cbeExpressao.Properties.PopupSizeable = false;
            this.cbeExpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbeExpressao.Properties.ValueMember = "ExpressaoLinq";
            this.cbeExpressao.Size = new System.Drawing.Size(162, 20);
            this.cbeExpressao.StyleController = this.layoutControl1;
            this.cbeExpressao.TabIndex = 6;
            this.cbeExpressao.EditValueChanged += new System.EventHandler(this.cbeExpressao_EditValueChanged);
            // 
            // expressaoConsultaLinqBindingSource
            // 
            this.expressaoConsultaLinqBindingSource.DataSource = typeof(APCONTA_.ObjetosBind.ExpressaoConsultaLinq);
            // 
            // lcgPesquisaPrincipal
            // 
            this.lcgPesquisaPrincipal.CustomizationFormText = "lcgPesquisaPrincipal";
            this.lcgPesquisaPrincipal.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPesquisaPrincipal.GroupBordersVisible = false;
            this.lcgPesquisaPrincipal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgPesquisarGuia,
            this.lciMasterPesquisa});
            this.lcgPesquisaPrincipal.Location = new System.Drawing.Point(0, 0);
            this.lcgPesquisaPrincipal.Name = "lcgPesquisaPrincipal";
            this.lcgPesquisaPrincipal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPesquisaPrincipal.Size = new System.Drawing.Size(1014, 442);
            this.lcgPesquisaPrincipal.Text = "lcgPesquisaPrincipal";
            this.lcgPesquisaPrincipal.TextVisible = false;
            // 
            // lcgPesquisarGuia
            // 
            this.lcgPesquisarGuia.CaptionImage = new System.Drawing.Bitmap(16, 16);
            this.lcgPesquisarGuia.CustomizationFormText = "layoutControlGroup1";
            this.lcgPesquisarGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.lcgPesquisarGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgPesquisarGuia.Name = "lcgPesquisarGuia";
            this.lcgPesquisarGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPesquisarGuia.Size = new System.Drawing.Size(1014, 98);
            this.lcgPesquisarGuia.Text = "Pesquisar Guias";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Filtros";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPropriedadesGuia,
            this.lciExpressao,
            this.lciDataInicial,
            this.lciDataFinal,
            this.lciPesquisarValor});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(916, 67);
            this.layoutControlGroup2.Text = "Filtros";
            // 
            // lciPropriedadesGuia
            // 
            this.lciPropriedadesGuia.Control = this.cbePropriedadeFiltro;
            this.lciPropriedadesGuia.CustomizationFormText = "Filtrar por:";
            this.lciPropriedadesGuia.Location = new System.Drawing.Point(0, 0);
            this.lciPropriedadesGuia.MaxSize = new System.Drawing.Size(126, 42);
            this.lciPropriedadesGuia.MinSize = new System.Drawing.Size(126, 42);
            this.lciPropriedadesGuia.Name = "lciPropriedadesGuia";
            this.lciPropriedadesGuia.Size = new System.Drawing.Size(126, 42);
            this.lciPropriedadesGuia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPropriedadesGuia.Text = "Filtrar por:";
            this.lciPropriedadesGuia.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPropriedadesGuia.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lciExpressao
            // 
            this.lciExpressao.Control = this.cbeExpressao;
            this.lciExpressao.CustomizationFormText = "Expressão";
            this.lciExpressao.Location = new System.Drawing.Point(126, 0);
            this.lciExpressao.MinSize = new System.Drawing.Size(50, 25);
            this.lciExpressao.Name = "lciExpressao";
            this.lciExpressao.Size = new System.Drawing.Size(166, 42);
            this.lciExpressao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciExpressao.Text = "Expressão";
            this.lciExpressao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciExpressao.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lciDataInicial
            // 
            this.lciDataInicial.Control = this.dteInicial;
            this.lciDataInicial.CustomizationFormText = "Data Inicial";
            this.lciDataInicial.Location = new System.Drawing.Point(292, 0);
            this.lciDataInicial.MaxSize = new System.Drawing.Size(108, 40);
            this.lciDataInicial.MinSize = new System.Drawing.Size(108, 40);
            this.lciDataInicial.Name = "lciDataInicial";
            this.lciDataInicial.Size = new System.Drawing.Size(108, 42);
            this.lciDataInicial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataInicial.Text = "Data Inicial";
            this.lciDataInicial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataInicial.TextSize = new System.Drawing.Size(53, 13);
            this.lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciDataFinal
            // 
            this.lciDataFinal.Control = this.dteDataFinal;
            this.lciDataFinal.CustomizationFormText = "Data Final";
            this.lciDataFinal.Location = new System.Drawing.Point(400, 0);
            this.lciDataFinal.MaxSize = new System.Drawing.Size(106, 42);
            this.lciDataFinal.MinSize = new System.Drawing.Size(106, 42);
            this.lciDataFinal.Name = "lciDataFinal";
            this.lciDataFinal.Size = new System.Drawing.Size(106, 42);
            this.lciDataFinal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDataFinal.Text = "Data Final";
            this.lciDataFinal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataFinal.TextSize = new System.Drawing.Size(53, 13);
            this.lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPesquisarValor
            // 
            this.lciPesquisarValor.Control = this.txtValorPesquisa;
            this.lciPesquisarValor.CustomizationFormText = "Pesquisar";
            this.lciPesquisarValor.Location = new System.Drawing.Point(506, 0);
            this.lciPesquisarValor.MinSize = new System.Drawing.Size(57, 40);
            this.lciPesquisarValor.Name = "lciPesquisarValor";
            this.lciPesquisarValor.Size = new System.Drawing.Size(404, 42);
            this.lciPesquisarValor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPesquisarValor.Text = "Pesquisar";
            this.lciPesquisarValor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPesquisarValor.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Opções";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(916, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(92, 67);
            this.layoutControlGroup3.Text = "Opções";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnPesquisarGuia;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 10);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(86, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(86, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(86, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(86, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMasterPesquisa
            // 
            this.lciMasterPesquisa.CustomizationFormText = "Registros";
            this.lciMasterPesquisa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup4});
            this.lciMasterPesquisa.Location = new System.Drawing.Point(0, 98);
            this.lciMasterPesquisa.Name = "lciMasterPesquisa";
            this.lciMasterPesquisa.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciMasterPesquisa.Size = new System.Drawing.Size(1014, 344);
            this.lciMasterPesquisa.Text = "Registros";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grvMasterPesquisa;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(835, 319);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Opções";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(835, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(173, 319);
            this.layoutControlGroup4.Text = "Opções";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnEnviarFaturamento;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(167, 294);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // bsTipoGuiaTISS
            // 
            this.bsTipoGuiaTISS.DataSource = typeof(Dominio.Utils.DTO.EnumItemDTO);
            // 
            // cmsMasterPesquisa
            // 
            this.cmsMasterPesquisa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnVisualizarGuia,
            this.btnImprimirGuia});
            this.cmsMasterPesquisa.Name = "cmsMasterPesquisa";
            this.cmsMasterPesquisa.Size = new System.Drawing.Size(124, 48);
            // 
            // btnVisualizarGuia
            // 
            this.btnVisualizarGuia.Image = new System.Drawing.Bitmap(16, 16);
            this.btnVisualizarGuia.Name = "btnVisualizarGuia";
            this.btnVisualizarGuia.Size = new System.Drawing.Size(123, 22);
            this.btnVisualizarGuia.Text = "Visualizar";
            // 
            // btnImprimirGuia
            // 
            this.btnImprimirGuia.Image = new System.Drawing.Bitmap(16, 16);
            this.btnImprimirGuia.Name = "btnImprimirGuia";
            this.btnImprimirGuia.Size = new System.Drawing.Size(123, 22);
            this.btnImprimirGuia.Text = "Imprimir";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Emissão da Guia";
            this.gridColumn2.FieldName = "dDataEmissaoGuia";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Width = 111;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "Atendimento";
            this.gridColumn3.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "DataAtendimento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Width = 113;
            // 
            // FaturarGuiaSolicitacaoForm_TISS_3_01_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 442);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FaturarGuiaSolicitacaoForm_TISS_3_01_00";
            this.Text = "Enviar Faturamento";
            this.Load += new System.EventHandler(this.LotesGerarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMasterPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGuiasTISS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPesquisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePropriedadeFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtroGuiaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExpressao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expressaoConsultaLinqBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPesquisaPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPesquisarGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropriedadesGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExpressao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesquisarValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMasterPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoGuiaTISS)).EndInit();
            this.cmsMasterPesquisa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationProviderPesquisar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPesquisaPrincipal;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnNovaGuiaPesquisarMaster;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem lciPropriedadesGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciExpressao;
        private DevExpress.XtraEditors.DateEdit dteDataFinal;
        private DevExpress.XtraEditors.DateEdit dteInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciDataInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciDataFinal;
        private DevExpress.XtraEditors.TextEdit txtValorPesquisa;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPesquisarGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciPesquisarValor;
        private DevExpress.XtraGrid.GridControl grvMasterPesquisa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuiasTISS;
        private DevExpress.XtraLayout.LayoutControlGroup lciMasterPesquisa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit cbePropriedadeFiltro;
        private System.Windows.Forms.BindingSource filtroGuiaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit cbeExpressao;
        private System.Windows.Forms.BindingSource expressaoConsultaLinqBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarGuia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProviderPesquisar;
        private System.Windows.Forms.ContextMenuStrip cmsMasterPesquisa;
        private System.Windows.Forms.ToolStripMenuItem btnVisualizarGuia;
        private System.Windows.Forms.ToolStripMenuItem btnImprimirGuia;
        private System.Windows.Forms.BindingSource bsTipoGuiaTISS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ImageList lstImage;
        private DevExpress.XtraGrid.Columns.GridColumn cbSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelectedItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnEnviarFaturamento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    }
}
