namespace APCONTA_.Forms
{
    partial class MasterPesquisaForm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterPesquisaForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnImportarSiclim = new DevExpress.XtraEditors.SimpleButton();
            this.tipoRelatorio = new DevExpress.XtraEditors.RadioGroup();
            this.btnNovaGuia = new DevExpress.XtraEditors.SimpleButton();
            this.btnPesquisarGuia = new DevExpress.XtraEditors.SimpleButton();
            this.grvMasterPesquisa = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNovaGuiaPesquisarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.txtNomeGuia = new DevExpress.XtraEditors.TextEdit();
            this.txtValorPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.dteDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dteInicial = new DevExpress.XtraEditors.DateEdit();
            this.cbePropriedadeFiltro = new DevExpress.XtraEditors.LookUpEdit();
            this.filtroGuiaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbeExpressao = new DevExpress.XtraEditors.LookUpEdit();
            this.expressaoConsultaLinqBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lcgPesquisaPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPesquisarGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgInformacoes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNomeGuia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgFiltros = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPropriedadesGuia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExpressao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPesquisarValor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOpcoes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnCadastrar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcImportar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgRelatorio = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMasterPesquisa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmsMasterPesquisa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnVisualizarGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.validationProviderPesquisar = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipoRelatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMasterPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeGuia.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropriedadesGuia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExpressao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesquisarValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpcoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnCadastrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcImportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRelatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMasterPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.cmsMasterPesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationProviderPesquisar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnImportarSiclim);
            this.layoutControl1.Controls.Add(this.tipoRelatorio);
            this.layoutControl1.Controls.Add(this.btnNovaGuia);
            this.layoutControl1.Controls.Add(this.btnPesquisarGuia);
            this.layoutControl1.Controls.Add(this.grvMasterPesquisa);
            this.layoutControl1.Controls.Add(this.txtNomeGuia);
            this.layoutControl1.Controls.Add(this.txtValorPesquisa);
            this.layoutControl1.Controls.Add(this.dteDataFinal);
            this.layoutControl1.Controls.Add(this.dteInicial);
            this.layoutControl1.Controls.Add(this.cbePropriedadeFiltro);
            this.layoutControl1.Controls.Add(this.cbeExpressao);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(459, 221, 250, 350);
            this.layoutControl1.Root = this.lcgPesquisaPrincipal;
            this.layoutControl1.Size = new System.Drawing.Size(1201, 442);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnImportarSiclim
            // 
            this.btnImportarSiclim.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_ExportXls;
            this.btnImportarSiclim.Location = new System.Drawing.Point(1094, 65);
            this.btnImportarSiclim.Name = "btnImportarSiclim";
            this.btnImportarSiclim.Size = new System.Drawing.Size(99, 28);
            this.btnImportarSiclim.StyleController = this.layoutControl1;
            this.btnImportarSiclim.TabIndex = 14;
            this.btnImportarSiclim.Text = "Importar Guias";
            this.btnImportarSiclim.Click += new System.EventHandler(this.btnImportarSiclim_Click);
            // 
            // tipoRelatorio
            // 
            this.tipoRelatorio.Location = new System.Drawing.Point(178, 50);
            this.tipoRelatorio.Margin = new System.Windows.Forms.Padding(0);
            this.tipoRelatorio.MinimumSize = new System.Drawing.Size(150, 0);
            this.tipoRelatorio.Name = "tipoRelatorio";
            this.tipoRelatorio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipoRelatorio.Properties.Appearance.Options.UseBackColor = true;
            this.tipoRelatorio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipoRelatorio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(false)), "Imprimir apenas cabeçalho"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(true)), "Imprimir com as guias detalhadas")});
            this.tipoRelatorio.Size = new System.Drawing.Size(154, 43);
            this.tipoRelatorio.StyleController = this.layoutControl1;
            this.tipoRelatorio.TabIndex = 5;
            // 
            // btnNovaGuia
            // 
            this.btnNovaGuia.Image = global::APCONTA_.Properties.Resources.incluir;
            this.btnNovaGuia.Location = new System.Drawing.Point(994, 68);
            this.btnNovaGuia.Name = "btnNovaGuia";
            this.btnNovaGuia.Size = new System.Drawing.Size(93, 22);
            this.btnNovaGuia.StyleController = this.layoutControl1;
            this.btnNovaGuia.TabIndex = 13;
            this.btnNovaGuia.Text = "Incluir";
            this.btnNovaGuia.Click += new System.EventHandler(this.btnNovaGuia_Click);
            // 
            // btnPesquisarGuia
            // 
            this.btnPesquisarGuia.Image = global::APCONTA_.Properties.Resources.RibbonPrintPreview_Zoom;
            this.btnPesquisarGuia.Location = new System.Drawing.Point(882, 68);
            this.btnPesquisarGuia.Name = "btnPesquisarGuia";
            this.btnPesquisarGuia.Size = new System.Drawing.Size(102, 22);
            this.btnPesquisarGuia.StyleController = this.layoutControl1;
            this.btnPesquisarGuia.TabIndex = 12;
            this.btnPesquisarGuia.Text = "Pesquisar";
            this.btnPesquisarGuia.Click += new System.EventHandler(this.btnPesquisarGuia_Click);
            // 
            // grvMasterPesquisa
            // 
            this.grvMasterPesquisa.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            gridLevelNode3.RelationName = "Level3";
            this.grvMasterPesquisa.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
            this.grvMasterPesquisa.Location = new System.Drawing.Point(5, 124);
            this.grvMasterPesquisa.MainView = this.gridView1;
            this.grvMasterPesquisa.MenuManager = this.barManager1;
            this.grvMasterPesquisa.Name = "grvMasterPesquisa";
            this.grvMasterPesquisa.Size = new System.Drawing.Size(1191, 313);
            this.grvMasterPesquisa.TabIndex = 11;
            this.grvMasterPesquisa.UseEmbeddedNavigator = true;
            this.grvMasterPesquisa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grvMasterPesquisa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvMasterPesquisa_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grvMasterPesquisa;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.SummariesIgnoreNullValues = true;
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
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 442);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 442);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1201, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 442);
            // 
            // btnNovaGuiaPesquisarMaster
            // 
            this.btnNovaGuiaPesquisarMaster.Caption = "Adicionar Guia";
            this.btnNovaGuiaPesquisarMaster.Id = 0;
            this.btnNovaGuiaPesquisarMaster.ImageOptions.Image = new System.Drawing.Bitmap(16, 16);
            this.btnNovaGuiaPesquisarMaster.Name = "btnNovaGuiaPesquisarMaster";
            this.btnNovaGuiaPesquisarMaster.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNovaGuiaPesquisarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovaGuiaPesquisarMaster_ItemClick);
            // 
            // txtNomeGuia
            // 
            this.txtNomeGuia.Enabled = false;
            this.txtNomeGuia.Location = new System.Drawing.Point(8, 66);
            this.txtNomeGuia.MenuManager = this.barManager1;
            this.txtNomeGuia.Name = "txtNomeGuia";
            this.txtNomeGuia.Size = new System.Drawing.Size(160, 20);
            this.txtNomeGuia.StyleController = this.layoutControl1;
            this.txtNomeGuia.TabIndex = 10;
            // 
            // txtValorPesquisa
            // 
            this.txtValorPesquisa.Enabled = false;
            this.txtValorPesquisa.Location = new System.Drawing.Point(792, 66);
            this.txtValorPesquisa.MenuManager = this.barManager1;
            this.txtValorPesquisa.Name = "txtValorPesquisa";
            this.txtValorPesquisa.Size = new System.Drawing.Size(77, 20);
            this.txtValorPesquisa.StyleController = this.layoutControl1;
            this.txtValorPesquisa.TabIndex = 9;
            this.txtValorPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorPesquisa_KeyDown);
            // 
            // dteDataFinal
            // 
            this.dteDataFinal.EditValue = new System.DateTime(2021, 10, 5, 0, 0, 0, 0);
            this.dteDataFinal.Location = new System.Drawing.Point(698, 66);
            this.dteDataFinal.MenuManager = this.barManager1;
            this.dteDataFinal.Name = "dteDataFinal";
            this.dteDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteDataFinal.Size = new System.Drawing.Size(90, 20);
            this.dteDataFinal.StyleController = this.layoutControl1;
            this.dteDataFinal.TabIndex = 8;
            // 
            // dteInicial
            // 
            this.dteInicial.EditValue = new System.DateTime(2021, 10, 5, 0, 0, 0, 0);
            this.dteInicial.Location = new System.Drawing.Point(603, 66);
            this.dteInicial.MenuManager = this.barManager1;
            this.dteInicial.Name = "dteInicial";
            this.dteInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteInicial.Size = new System.Drawing.Size(91, 20);
            this.dteInicial.StyleController = this.layoutControl1;
            this.dteInicial.TabIndex = 7;
            // 
            // cbePropriedadeFiltro
            // 
            this.cbePropriedadeFiltro.Location = new System.Drawing.Point(342, 66);
            this.cbePropriedadeFiltro.MenuManager = this.barManager1;
            this.cbePropriedadeFiltro.Name = "cbePropriedadeFiltro";
            this.cbePropriedadeFiltro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePropriedadeFiltro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DysplayNameProperty", "Descrição", 123, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.cbePropriedadeFiltro.Properties.DataSource = this.filtroGuiaBindingSource;
            this.cbePropriedadeFiltro.Properties.DisplayMember = "DysplayNameProperty";
            this.cbePropriedadeFiltro.Properties.NullText = "";
            this.cbePropriedadeFiltro.Properties.PopupSizeable = false;
            this.cbePropriedadeFiltro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbePropriedadeFiltro.Properties.ValueMember = "Property";
            this.cbePropriedadeFiltro.Size = new System.Drawing.Size(151, 20);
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
            this.cbeExpressao.Location = new System.Drawing.Point(497, 66);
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
            this.cbeExpressao.Size = new System.Drawing.Size(102, 20);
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
            this.lcgPesquisaPrincipal.Size = new System.Drawing.Size(1201, 442);
            this.lcgPesquisaPrincipal.TextVisible = false;
            // 
            // lcgPesquisarGuia
            // 
            this.lcgPesquisarGuia.CaptionImage = new System.Drawing.Bitmap(16, 16);
            this.lcgPesquisarGuia.CustomizationFormText = "layoutControlGroup1";
            this.lcgPesquisarGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgInformacoes,
            this.lcgFiltros,
            this.lcgOpcoes,
            this.lcgRelatorio});
            this.lcgPesquisarGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgPesquisarGuia.Name = "lcgPesquisarGuia";
            this.lcgPesquisarGuia.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPesquisarGuia.Size = new System.Drawing.Size(1201, 101);
            this.lcgPesquisarGuia.Text = "Pesquisar";
            // 
            // lcgInformacoes
            // 
            this.lcgInformacoes.CustomizationFormText = "Informações Guia";
            this.lcgInformacoes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNomeGuia});
            this.lcgInformacoes.Location = new System.Drawing.Point(0, 0);
            this.lcgInformacoes.Name = "lcgInformacoes";
            this.lcgInformacoes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgInformacoes.Size = new System.Drawing.Size(170, 71);
            this.lcgInformacoes.Text = "Informações";
            // 
            // lciNomeGuia
            // 
            this.lciNomeGuia.Control = this.txtNomeGuia;
            this.lciNomeGuia.CustomizationFormText = "Nome Guia";
            this.lciNomeGuia.Enabled = false;
            this.lciNomeGuia.Location = new System.Drawing.Point(0, 0);
            this.lciNomeGuia.MinSize = new System.Drawing.Size(160, 40);
            this.lciNomeGuia.Name = "lciNomeGuia";
            this.lciNomeGuia.Size = new System.Drawing.Size(164, 47);
            this.lciNomeGuia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNomeGuia.Text = "Nome Guia";
            this.lciNomeGuia.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciNomeGuia.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lcgFiltros
            // 
            this.lcgFiltros.CustomizationFormText = "Filtros";
            this.lcgFiltros.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPropriedadesGuia,
            this.lciExpressao,
            this.lciDataInicial,
            this.lciDataFinal,
            this.lciPesquisarValor});
            this.lcgFiltros.Location = new System.Drawing.Point(334, 0);
            this.lcgFiltros.Name = "lcgFiltros";
            this.lcgFiltros.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgFiltros.Size = new System.Drawing.Size(537, 71);
            this.lcgFiltros.Text = "Filtros";
            // 
            // lciPropriedadesGuia
            // 
            this.lciPropriedadesGuia.Control = this.cbePropriedadeFiltro;
            this.lciPropriedadesGuia.CustomizationFormText = "Filtrar por:";
            this.lciPropriedadesGuia.Location = new System.Drawing.Point(0, 0);
            this.lciPropriedadesGuia.MaxSize = new System.Drawing.Size(155, 42);
            this.lciPropriedadesGuia.MinSize = new System.Drawing.Size(155, 42);
            this.lciPropriedadesGuia.Name = "lciPropriedadesGuia";
            this.lciPropriedadesGuia.Size = new System.Drawing.Size(155, 47);
            this.lciPropriedadesGuia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPropriedadesGuia.Text = "Filtrar por:";
            this.lciPropriedadesGuia.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPropriedadesGuia.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lciExpressao
            // 
            this.lciExpressao.Control = this.cbeExpressao;
            this.lciExpressao.CustomizationFormText = "Expressão";
            this.lciExpressao.Location = new System.Drawing.Point(155, 0);
            this.lciExpressao.MaxSize = new System.Drawing.Size(106, 42);
            this.lciExpressao.MinSize = new System.Drawing.Size(106, 42);
            this.lciExpressao.Name = "lciExpressao";
            this.lciExpressao.Size = new System.Drawing.Size(106, 47);
            this.lciExpressao.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciExpressao.Text = "Expressão";
            this.lciExpressao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciExpressao.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lciDataInicial
            // 
            this.lciDataInicial.Control = this.dteInicial;
            this.lciDataInicial.CustomizationFormText = "Data Inicial";
            this.lciDataInicial.Location = new System.Drawing.Point(261, 0);
            this.lciDataInicial.MaxSize = new System.Drawing.Size(95, 42);
            this.lciDataInicial.MinSize = new System.Drawing.Size(95, 42);
            this.lciDataInicial.Name = "lciDataInicial";
            this.lciDataInicial.Size = new System.Drawing.Size(95, 47);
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
            this.lciDataFinal.Location = new System.Drawing.Point(356, 0);
            this.lciDataFinal.MaxSize = new System.Drawing.Size(94, 42);
            this.lciDataFinal.MinSize = new System.Drawing.Size(94, 42);
            this.lciDataFinal.Name = "lciDataFinal";
            this.lciDataFinal.Size = new System.Drawing.Size(94, 47);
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
            this.lciPesquisarValor.Enabled = false;
            this.lciPesquisarValor.Location = new System.Drawing.Point(450, 0);
            this.lciPesquisarValor.MinSize = new System.Drawing.Size(57, 40);
            this.lciPesquisarValor.Name = "lciPesquisarValor";
            this.lciPesquisarValor.Size = new System.Drawing.Size(81, 47);
            this.lciPesquisarValor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPesquisarValor.Text = "Pesquisar";
            this.lciPesquisarValor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPesquisarValor.TextSize = new System.Drawing.Size(53, 13);
            // 
            // lcgOpcoes
            // 
            this.lcgOpcoes.CustomizationFormText = "Opções";
            this.lcgOpcoes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.lciBtnCadastrar,
            this.lcImportar});
            this.lcgOpcoes.Location = new System.Drawing.Point(871, 0);
            this.lcgOpcoes.Name = "lcgOpcoes";
            this.lcgOpcoes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgOpcoes.Size = new System.Drawing.Size(324, 71);
            this.lcgOpcoes.Text = "Opções";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 15);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(318, 15);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnPesquisarGuia;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 15);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(112, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(112, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(112, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciBtnCadastrar
            // 
            this.lciBtnCadastrar.Control = this.btnNovaGuia;
            this.lciBtnCadastrar.CustomizationFormText = "layoutControlItem3";
            this.lciBtnCadastrar.Location = new System.Drawing.Point(112, 15);
            this.lciBtnCadastrar.MaxSize = new System.Drawing.Size(103, 32);
            this.lciBtnCadastrar.MinSize = new System.Drawing.Size(103, 32);
            this.lciBtnCadastrar.Name = "lciBtnCadastrar";
            this.lciBtnCadastrar.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciBtnCadastrar.Size = new System.Drawing.Size(103, 32);
            this.lciBtnCadastrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBtnCadastrar.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnCadastrar.TextVisible = false;
            // 
            // lcImportar
            // 
            this.lcImportar.Control = this.btnImportarSiclim;
            this.lcImportar.CustomizationFormText = "layoutControlItem3";
            this.lcImportar.Location = new System.Drawing.Point(215, 15);
            this.lcImportar.MaxSize = new System.Drawing.Size(103, 32);
            this.lcImportar.MinSize = new System.Drawing.Size(103, 32);
            this.lcImportar.Name = "lcImportar";
            this.lcImportar.Size = new System.Drawing.Size(103, 32);
            this.lcImportar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcImportar.TextSize = new System.Drawing.Size(0, 0);
            this.lcImportar.TextVisible = false;
            // 
            // lcgRelatorio
            // 
            this.lcgRelatorio.CustomizationFormText = "layoutControlGroup8";
            this.lcgRelatorio.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.lcgRelatorio.Location = new System.Drawing.Point(170, 0);
            this.lcgRelatorio.Name = "lcgRelatorio";
            this.lcgRelatorio.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgRelatorio.Size = new System.Drawing.Size(164, 71);
            this.lcgRelatorio.Text = "Relatório";
            this.lcgRelatorio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tipoRelatorio;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(158, 47);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciMasterPesquisa
            // 
            this.lciMasterPesquisa.CustomizationFormText = "Registros";
            this.lciMasterPesquisa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.lciMasterPesquisa.Location = new System.Drawing.Point(0, 101);
            this.lciMasterPesquisa.Name = "lciMasterPesquisa";
            this.lciMasterPesquisa.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciMasterPesquisa.Size = new System.Drawing.Size(1201, 341);
            this.lciMasterPesquisa.Text = "Registros";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grvMasterPesquisa;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1195, 317);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // cmsMasterPesquisa
            // 
            this.cmsMasterPesquisa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnVisualizarGuia,
            this.btnAlterar,
            this.btnImprimirGuia,
            this.btnExcluir});
            this.cmsMasterPesquisa.Name = "cmsMasterPesquisa";
            this.cmsMasterPesquisa.Size = new System.Drawing.Size(124, 92);
            // 
            // btnVisualizarGuia
            // 
            this.btnVisualizarGuia.Image = new System.Drawing.Bitmap(16, 16);
            this.btnVisualizarGuia.Name = "btnVisualizarGuia";
            this.btnVisualizarGuia.Size = new System.Drawing.Size(123, 22);
            this.btnVisualizarGuia.Text = "Visualizar";
            this.btnVisualizarGuia.Click += new System.EventHandler(this.btnVisualizarGuia_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Image = global::APCONTA_.Properties.Resources.editNew;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(123, 22);
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnImprimirGuia
            // 
            this.btnImprimirGuia.Image = new System.Drawing.Bitmap(16, 16);
            this.btnImprimirGuia.Name = "btnImprimirGuia";
            this.btnImprimirGuia.Size = new System.Drawing.Size(123, 22);
            this.btnImprimirGuia.Text = "Imprimir";
            this.btnImprimirGuia.Click += new System.EventHandler(this.btnImprimirGuia_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Image = global::APCONTA_.Properties.Resources.excluir;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(123, 22);
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Informações do relatório";
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup4.Name = "layoutControlGroup2";
            this.layoutControlGroup4.ShowInCustomizationForm = false;
            this.layoutControlGroup4.Size = new System.Drawing.Size(307, 73);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "Informações do relatório";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Informações do relatório";
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup5.Name = "layoutControlGroup2";
            this.layoutControlGroup5.ShowInCustomizationForm = false;
            this.layoutControlGroup5.Size = new System.Drawing.Size(307, 73);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "Informações do relatório";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Informações do relatório";
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup6.Name = "layoutControlGroup2";
            this.layoutControlGroup6.ShowInCustomizationForm = false;
            this.layoutControlGroup6.Size = new System.Drawing.Size(307, 73);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Text = "Informações do relatório";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Informações do relatório";
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup7.Name = "layoutControlGroup2";
            this.layoutControlGroup7.ShowInCustomizationForm = false;
            this.layoutControlGroup7.Size = new System.Drawing.Size(307, 73);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Text = "Informações do relatório";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // MasterPesquisaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 442);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MasterPesquisaForm";
            this.Text = "Pesquisar";
            this.Load += new System.EventHandler(this.MasterPesquisaForm_Load);
            this.Enter += new System.EventHandler(this.MasterPesquisaForm_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tipoRelatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMasterPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeGuia.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lcgInformacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNomeGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPropriedadesGuia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExpressao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDataFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPesquisarValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpcoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnCadastrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcImportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgRelatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMasterPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.cmsMasterPesquisa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationProviderPesquisar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private DevExpress.XtraEditors.TextEdit txtNomeGuia;
        private DevExpress.XtraEditors.TextEdit txtValorPesquisa;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPesquisarGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciNomeGuia;
        private DevExpress.XtraLayout.LayoutControlItem lciPesquisarValor;
        private DevExpress.XtraGrid.GridControl grvMasterPesquisa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup lciMasterPesquisa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit cbePropriedadeFiltro;
        private System.Windows.Forms.BindingSource filtroGuiaBindingSource;
        private DevExpress.XtraEditors.LookUpEdit cbeExpressao;
        private System.Windows.Forms.BindingSource expressaoConsultaLinqBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarGuia;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProviderPesquisar;
        private System.Windows.Forms.ContextMenuStrip cmsMasterPesquisa;
        private System.Windows.Forms.ToolStripMenuItem btnVisualizarGuia;
        private System.Windows.Forms.ToolStripMenuItem btnImprimirGuia;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInformacoes;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFiltros;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOpcoes;
        private DevExpress.XtraEditors.SimpleButton btnNovaGuia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnCadastrar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRelatorio;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.RadioGroup tipoRelatorio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.ToolStripMenuItem btnAlterar;
        private System.Windows.Forms.ToolStripMenuItem btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnImportarSiclim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lcImportar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
