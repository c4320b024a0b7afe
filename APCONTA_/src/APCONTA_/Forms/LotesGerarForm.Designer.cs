namespace APCONTA_.Forms
{
    partial class LotesGerarForm
    {
        /// <summary>
        /// The screen's designer (it existed nowhere): the controls LotesGerarForm declares, wired to its
        /// handlers. Filter row (tipo de guia, filtrar por, expressão, valor or datas, Pesquisar), the
        /// grid of guias without lote (first column: the SelecionadoLote check), and the lote row
        /// (próximo número de lote, Aplicar, Gerar Lote).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcgPesquisaPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.btnNovaGuiaPesquisarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lciPropriedadesGuia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExpressao = new DevExpress.XtraLayout.LayoutControlItem();
            this.dteDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dteInicial = new DevExpress.XtraEditors.DateEdit();
            this.lciDataInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtValorPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.lcgPesquisarGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPesquisarValor = new DevExpress.XtraLayout.LayoutControlItem();
            this.grvMasterPesquisa = new DevExpress.XtraGrid.GridControl();
            this.gridViewGuiasTISS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lciMasterPesquisa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbePropriedadeFiltro = new DevExpress.XtraEditors.LookUpEdit();
            this.filtroGuiaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbeExpressao = new DevExpress.XtraEditors.LookUpEdit();
            this.expressaoConsultaLinqBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnPesquisarGuia = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.validationProviderPesquisar = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cmsMasterPesquisa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnVisualizarGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.lueTipoGuiaTiss = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTipoGuiaTISS = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lstImage = new System.Windows.Forms.ImageList(this.components);
            this.cbSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGerarLote = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btnGerarLoteNew = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAplicarNumeroLote = new DevExpress.XtraEditors.SimpleButton();
            this.txtProximoNumLote = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnNovaGuiaPesquisarMaster });
            this.btnNovaGuiaPesquisarMaster.Caption = "Nova Guia";
            this.btnNovaGuiaPesquisarMaster.Name = "btnNovaGuiaPesquisarMaster";
            this.btnNovaGuiaPesquisarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovaGuiaPesquisarMaster_ItemClick);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // lueTipoGuiaTiss
            // 
            this.lueTipoGuiaTiss.Name = "lueTipoGuiaTiss";
            this.lueTipoGuiaTiss.Properties.DataSource = this.bsTipoGuiaTISS;
            this.lueTipoGuiaTiss.Properties.DisplayMember = "Description";
            this.lueTipoGuiaTiss.Properties.ValueMember = "Value";
            this.lueTipoGuiaTiss.Properties.NullText = "";
            this.lueTipoGuiaTiss.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lueTipoGuiaTiss_Closed);
            // 
            // cbePropriedadeFiltro
            // 
            this.filtroGuiaBindingSource.DataSource = typeof(APCONTA_.ObjetosBind.FiltroGuia);
            this.cbePropriedadeFiltro.Name = "cbePropriedadeFiltro";
            this.cbePropriedadeFiltro.Properties.DataSource = this.filtroGuiaBindingSource;
            this.cbePropriedadeFiltro.Properties.DisplayMember = "DysplayNameProperty";
            this.cbePropriedadeFiltro.Properties.ValueMember = "Property";
            this.cbePropriedadeFiltro.Properties.NullText = "";
            this.cbePropriedadeFiltro.EditValueChanged += new System.EventHandler(this.cbePropriedadeFiltro_EditValueChanged);
            // 
            // cbeExpressao
            // 
            this.expressaoConsultaLinqBindingSource.DataSource = typeof(APCONTA_.ObjetosBind.ExpressaoConsultaLinq);
            this.cbeExpressao.Name = "cbeExpressao";
            this.cbeExpressao.Properties.DataSource = this.expressaoConsultaLinqBindingSource;
            this.cbeExpressao.Properties.DisplayMember = "NomeConsulta";
            this.cbeExpressao.Properties.ValueMember = "ExpressaoLinq";
            this.cbeExpressao.Properties.NullText = "";
            this.cbeExpressao.EditValueChanged += new System.EventHandler(this.cbeExpressao_EditValueChanged);
            // 
            // txtValorPesquisa, dteInicial, dteDataFinal, btnPesquisarGuia
            // 
            this.txtValorPesquisa.Name = "txtValorPesquisa";
            this.txtValorPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorPesquisa_KeyDown);
            this.dteInicial.Name = "dteInicial";
            this.dteDataFinal.Name = "dteDataFinal";
            this.btnPesquisarGuia.Name = "btnPesquisarGuia";
            this.btnPesquisarGuia.Text = "Pesquisar";
            this.btnPesquisarGuia.Click += new System.EventHandler(this.btnPesquisarGuia_Click);
            // 
            // grvMasterPesquisa / gridViewGuiasTISS
            // 
            this.grvMasterPesquisa.Name = "grvMasterPesquisa";
            this.grvMasterPesquisa.MainView = this.gridViewGuiasTISS;
            this.grvMasterPesquisa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.grvMasterPesquisa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewGuiasTISS });
            this.grvMasterPesquisa.ContextMenuStrip = this.cmsMasterPesquisa;
            this.grvMasterPesquisa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvMasterPesquisa_MouseDown);
            this.gridViewGuiasTISS.GridControl = this.grvMasterPesquisa;
            this.gridViewGuiasTISS.Name = "gridViewGuiasTISS";
            this.gridViewGuiasTISS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.cbSelecionado });
            this.gridViewGuiasTISS.OptionsView.ShowGroupPanel = false;
            this.gridViewGuiasTISS.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewGuiasTISS_ShowingEditor);
            this.gridViewGuiasTISS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewGuiasTISS_MouseDown);
            this.cbSelecionado.Caption = "Selecionar";
            this.cbSelecionado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.cbSelecionado.FieldName = "SelecionadoLote";
            this.cbSelecionado.Name = "cbSelecionado";
            this.cbSelecionado.Visible = true;
            this.cbSelecionado.VisibleIndex = 0;
            this.cbSelecionado.Width = 70;
            // 
            // cmsMasterPesquisa
            // 
            this.cmsMasterPesquisa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnVisualizarGuia, this.btnImprimirGuia });
            this.cmsMasterPesquisa.Name = "cmsMasterPesquisa";
            this.btnVisualizarGuia.Name = "btnVisualizarGuia";
            this.btnVisualizarGuia.Text = "Visualizar Guia";
            this.btnVisualizarGuia.Click += new System.EventHandler(this.btnVisualizarGuia_Click);
            this.btnImprimirGuia.Name = "btnImprimirGuia";
            this.btnImprimirGuia.Text = "Imprimir Guia";
            this.btnImprimirGuia.Click += new System.EventHandler(this.btnImprimirGuia_Click);
            // 
            // lote row
            // 
            this.txtProximoNumLote.Name = "txtProximoNumLote";
            this.btnAplicarNumeroLote.Name = "btnAplicarNumeroLote";
            this.btnAplicarNumeroLote.Text = "Aplicar Nº Lote";
            this.btnAplicarNumeroLote.Click += new System.EventHandler(this.btnAplicarNumeroLote_Click);
            this.btnGerarLoteNew.Name = "btnGerarLoteNew";
            this.btnGerarLoteNew.Text = "Gerar Lote";
            this.btnGerarLoteNew.Enabled = false;
            this.btnGerarLoteNew.Click += new System.EventHandler(this.btnGerarLoteNew_Click);
            this.btnGerarLote.Name = "btnGerarLote";
            this.btnGerarLote.Text = "Gerar Lote";
            this.btnGerarLote.Click += new System.EventHandler(this.btnGerarLote_Click);
            // 
            // layout items
            // 
            this.layoutControlItem3.Control = this.lueTipoGuiaTiss;
            this.layoutControlItem3.Text = "Tipo de Guia";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(220, 44);
            this.lciPropriedadesGuia.Control = this.cbePropriedadeFiltro;
            this.lciPropriedadesGuia.Text = "Filtrar por:";
            this.lciPropriedadesGuia.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPropriedadesGuia.Location = new System.Drawing.Point(220, 0);
            this.lciPropriedadesGuia.Size = new System.Drawing.Size(200, 44);
            this.lciExpressao.Control = this.cbeExpressao;
            this.lciExpressao.Text = "Expressão";
            this.lciExpressao.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciExpressao.Location = new System.Drawing.Point(420, 0);
            this.lciExpressao.Size = new System.Drawing.Size(130, 44);
            this.lciPesquisarValor.Control = this.txtValorPesquisa;
            this.lciPesquisarValor.Text = "Pesquisar";
            this.lciPesquisarValor.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciPesquisarValor.Location = new System.Drawing.Point(790, 0);
            this.lciPesquisarValor.Size = new System.Drawing.Size(240, 44);
            this.lciDataInicial.Control = this.dteInicial;
            this.lciDataInicial.Text = "Data Inicial";
            this.lciDataInicial.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataInicial.Location = new System.Drawing.Point(550, 0);
            this.lciDataInicial.Size = new System.Drawing.Size(120, 44);
            this.lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciDataFinal.Control = this.dteDataFinal;
            this.lciDataFinal.Text = "Data Final";
            this.lciDataFinal.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciDataFinal.Location = new System.Drawing.Point(670, 0);
            this.lciDataFinal.Size = new System.Drawing.Size(120, 44);
            this.lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem2.Control = this.btnPesquisarGuia;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Location = new System.Drawing.Point(1030, 16);
            this.layoutControlItem2.Size = new System.Drawing.Size(110, 28);
            this.lcgPesquisarGuia.Text = "Pesquisar Guias";
            this.lcgPesquisarGuia.Location = new System.Drawing.Point(0, 0);
            this.lcgPesquisarGuia.Size = new System.Drawing.Size(1140, 70);
            this.lcgPesquisarGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3, this.lciPropriedadesGuia, this.lciExpressao, this.lciPesquisarValor,
            this.lciDataInicial, this.lciDataFinal, this.layoutControlItem2});
            this.layoutControlItem1.Control = this.grvMasterPesquisa;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(984, 420);
            this.lciMasterPesquisa.Text = "Guias sem lote";
            this.lciMasterPesquisa.Location = new System.Drawing.Point(0, 70);
            this.lciMasterPesquisa.Size = new System.Drawing.Size(984, 446);
            this.lciMasterPesquisa.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlItem6.Control = this.txtProximoNumLote;
            this.layoutControlItem6.Text = "Próximo Nº Lote";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 516);
            this.layoutControlItem6.Size = new System.Drawing.Size(220, 30);
            this.layoutControlItem7.Control = this.btnAplicarNumeroLote;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Location = new System.Drawing.Point(220, 516);
            this.layoutControlItem7.Size = new System.Drawing.Size(130, 30);
            this.emptySpaceItem1.Location = new System.Drawing.Point(350, 516);
            this.emptySpaceItem1.Size = new System.Drawing.Size(484, 30);
            this.layoutControlItem5.Control = this.btnGerarLoteNew;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.Location = new System.Drawing.Point(834, 516);
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.Control = this.btnGerarLote;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcgPesquisaPrincipal.GroupBordersVisible = false;
            this.lcgPesquisaPrincipal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgPesquisarGuia, this.lciMasterPesquisa, this.layoutControlItem6, this.layoutControlItem7,
            this.emptySpaceItem1, this.layoutControlItem5, this.layoutControlItem4});
            // 
            // control bounds (the layout items place the captions above them)
            // 
            this.lueTipoGuiaTiss.Location = new System.Drawing.Point(12, 40);
            this.lueTipoGuiaTiss.Size = new System.Drawing.Size(200, 20);
            this.cbePropriedadeFiltro.Location = new System.Drawing.Point(222, 40);
            this.cbePropriedadeFiltro.Size = new System.Drawing.Size(190, 20);
            this.cbeExpressao.Location = new System.Drawing.Point(422, 40);
            this.cbeExpressao.Size = new System.Drawing.Size(120, 20);
            this.txtValorPesquisa.Location = new System.Drawing.Point(792, 40);
            this.txtValorPesquisa.Size = new System.Drawing.Size(230, 20);
            this.dteInicial.Location = new System.Drawing.Point(552, 40);
            this.dteInicial.Size = new System.Drawing.Size(110, 20);
            this.dteDataFinal.Location = new System.Drawing.Point(672, 40);
            this.dteDataFinal.Size = new System.Drawing.Size(110, 20);
            this.btnPesquisarGuia.Location = new System.Drawing.Point(1032, 36);
            this.btnPesquisarGuia.Size = new System.Drawing.Size(100, 26);
            // in its group below its caption (group at 70, caption 20): at 76 its frame went 10 px into Pesquisar Guias
            this.grvMasterPesquisa.Location = new System.Drawing.Point(12, 92);
            this.grvMasterPesquisa.Size = new System.Drawing.Size(976, 414);
            this.txtProximoNumLote.Location = new System.Drawing.Point(12, 540);
            this.txtProximoNumLote.Size = new System.Drawing.Size(140, 20);
            this.btnAplicarNumeroLote.Location = new System.Drawing.Point(162, 536);
            this.btnAplicarNumeroLote.Size = new System.Drawing.Size(130, 26);
            this.btnGerarLoteNew.Location = new System.Drawing.Point(848, 536);
            this.btnGerarLoteNew.Size = new System.Drawing.Size(140, 26);
            this.btnGerarLote.Location = new System.Drawing.Point(848, 536);
            this.btnGerarLote.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(200, 13);
            this.lciPropriedadesGuia.TextSize = new System.Drawing.Size(190, 13);
            this.lciExpressao.TextSize = new System.Drawing.Size(120, 13);
            this.lciPesquisarValor.TextSize = new System.Drawing.Size(230, 13);
            this.lciDataInicial.TextSize = new System.Drawing.Size(110, 13);
            this.lciDataFinal.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueTipoGuiaTiss);
            this.layoutControl1.Controls.Add(this.cbePropriedadeFiltro);
            this.layoutControl1.Controls.Add(this.cbeExpressao);
            this.layoutControl1.Controls.Add(this.txtValorPesquisa);
            this.layoutControl1.Controls.Add(this.dteInicial);
            this.layoutControl1.Controls.Add(this.dteDataFinal);
            this.layoutControl1.Controls.Add(this.btnPesquisarGuia);
            this.layoutControl1.Controls.Add(this.grvMasterPesquisa);
            this.layoutControl1.Controls.Add(this.txtProximoNumLote);
            this.layoutControl1.Controls.Add(this.btnAplicarNumeroLote);
            this.layoutControl1.Controls.Add(this.btnGerarLoteNew);
            this.layoutControl1.Controls.Add(this.btnGerarLote);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcgPesquisaPrincipal;
            // 
            // LotesGerarForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LotesGerarForm";
            this.Text = "Geração de Lotes";
            this.Load += new System.EventHandler(this.LotesGerarForm_Load);
            this.ResumeLayout(false);
        }
    }
}
