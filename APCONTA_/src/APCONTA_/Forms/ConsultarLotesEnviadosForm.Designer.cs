using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Consultar Lotes Enviados: its InitializeComponent existed nowhere; written from the fields ConsultarLotesEnviadosForm.cs
    /// declares and the handlers its pieces hold. Filter row (tipo de guia, propriedade, expressão, valor, datas, Pesquisar),
    /// the grid of sent lotes with their tick (SelecionadoLote) and the lote's buttons (Alterar protocolo, Gerar arquivo,
    /// Imprimir resumo, Deixar em aberto, Cancelar lote).
    /// </summary>
    partial class ConsultarLotesEnviadosForm
    {
        private DevExpress.XtraEditors.SimpleButton btnCancelarLotes;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcgPesquisaPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgPesquisarGuia = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMasterPesquisa = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPropriedadesGuia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExpressao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPesquisarValor = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.btnNovaGuiaPesquisarMaster = new DevExpress.XtraBars.BarButtonItem();
            this.dteInicial = new DevExpress.XtraEditors.DateEdit();
            this.dteDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtValorPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.cbePropriedadeFiltro = new DevExpress.XtraEditors.LookUpEdit();
            this.cbeExpressao = new DevExpress.XtraEditors.LookUpEdit();
            this.lueTipoGuiaTiss = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTipoGuiaTISS = new System.Windows.Forms.BindingSource(this.components);
            this.btnPesquisarGuia = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarProtocolo = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarArquivoLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirResumoLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeixarLoteEmAberto = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarLotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarLote = new DevExpress.XtraEditors.SimpleButton();
            this.grvMasterPesquisa = new DevExpress.XtraGrid.GridControl();
            this.gridViewGuiasTISS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbSelecionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iNumeroLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sTipoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iQuantidadeGuias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dDataGeracao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dDataEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sSituacaoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sTipoEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sNumeroProtocolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckbItemSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bsLoteSelecionado = new System.Windows.Forms.BindingSource(this.components);
            this.validationProviderPesquisar = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cmsMasterPesquisa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnVisualizarGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimirGuia = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();

            // filter row
            this.lueTipoGuiaTiss.Properties.DataSource = this.bsTipoGuiaTISS;
            this.lueTipoGuiaTiss.Properties.DisplayMember = "Description";
            this.lueTipoGuiaTiss.Properties.ValueMember = "Value";
            this.lueTipoGuiaTiss.Width = 200;
            this.cbePropriedadeFiltro.Properties.DisplayMember = "DysplayNameProperty";
            this.cbePropriedadeFiltro.Properties.ValueMember = "Property";
            this.cbePropriedadeFiltro.EditValueChanged += new System.EventHandler(this.cbePropriedadeFiltro_EditValueChanged);
            this.cbeExpressao.Properties.DisplayMember = "NomeConsulta";
            this.cbeExpressao.Properties.ValueMember = "ExpressaoLinq";
            this.cbeExpressao.EditValueChanged += new System.EventHandler(this.cbeExpressao_EditValueChanged);
            this.txtValorPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorPesquisa_KeyDown);
            this.dteInicial.Width = this.dteDataFinal.Width = 110;
            this.lciPropriedadesGuia.Control = this.cbePropriedadeFiltro;
            this.lciExpressao.Control = this.cbeExpressao;
            this.lciPesquisarValor.Control = this.txtValorPesquisa;
            this.lciDataInicial.Text = "Data inicial";
            this.lciDataInicial.Control = this.dteInicial;
            this.lciDataInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciDataFinal.Text = "Data final";
            this.lciDataFinal.Control = this.dteDataFinal;
            this.lciDataFinal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcgPesquisarGuia.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciPropriedadesGuia, this.lciExpressao, this.lciPesquisarValor, this.lciDataInicial, this.lciDataFinal });
            // the items' Visibility (dates for a date filter, the expressão otherwise) shows and hides their editors in the row
            this.layoutControl1.Root = this.lcgPesquisarGuia;
            this.btnPesquisarGuia.Text = "Pesquisar";
            this.btnPesquisarGuia.Click += new System.EventHandler(this.btnPesquisarGuia_Click);

            // lote buttons
            this.btnAlterarProtocolo.Text = "Alterar protocolo";
            this.btnAlterarProtocolo.Click += new System.EventHandler(this.btnAlterarProtocolo_Click);
            this.btnGerarArquivoLote.Text = "Gerar arquivo";
            this.btnGerarArquivoLote.Click += new System.EventHandler(this.btnGerarArquivoLote_Click);
            this.btnImprimirResumoLote.Text = "Imprimir resumo";
            this.btnImprimirResumoLote.Click += new System.EventHandler(this.btnImprimirResumoLote_Click);
            this.btnDeixarLoteEmAberto.Text = "Deixar em aberto";
            this.btnDeixarLoteEmAberto.Click += new System.EventHandler(this.btnDeixarLoteEmAberto_Click);
            this.btnCancelarLotes.Text = "Cancelar lote";
            this.btnCancelarLotes.Click += new System.EventHandler(this.btnCancelarLotes_Click);
            this.btnGerarLote.Click += new System.EventHandler(this.btnGerarLote_Click);
            foreach (var b in new[] { this.btnPesquisarGuia, this.btnAlterarProtocolo, this.btnGerarArquivoLote, this.btnImprimirResumoLote, this.btnDeixarLoteEmAberto, this.btnCancelarLotes })
                b.Width = 120;
            this.btnNovaGuiaPesquisarMaster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNovaGuiaPesquisarMaster_ItemClick);

            // the grid of sent lotes
            this.grvMasterPesquisa.MainView = this.gridViewGuiasTISS;
            this.grvMasterPesquisa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewGuiasTISS });
            this.gridViewGuiasTISS.GridControl = this.grvMasterPesquisa;
            this.grvMasterPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvMasterPesquisa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvMasterPesquisa_MouseDown);
            this.cbSelecionado.FieldName = "SelecionadoLote";
            this.cbSelecionado.Caption = "Selecionar";
            this.iNumeroLote.FieldName = "iNumeroLote";
            this.iNumeroLote.Caption = "Nº Lote";
            this.sTipoLote.FieldName = "sTipoLote";
            this.sTipoLote.Caption = "Tipo";
            this.iQuantidadeGuias.FieldName = "iQuantidadeGuias";
            this.iQuantidadeGuias.Caption = "Qtd. Guias";
            this.sDescricao.FieldName = "sDescricao";
            this.sDescricao.Caption = "Descrição";
            this.dDataGeracao.FieldName = "dDataGeracao";
            this.dDataGeracao.Caption = "Data da Geração";
            this.dDataEnvio.FieldName = "dDataEnvio";
            this.dDataEnvio.Caption = "Data do Envio";
            this.sSituacaoLote.FieldName = "sSituacaoLote";
            this.sSituacaoLote.Caption = "Situação";
            this.sTipoEnvio.FieldName = "sTipoEnvio";
            this.sTipoEnvio.Caption = "Tipo Envio";
            this.sNumeroProtocolo.FieldName = "sNumeroprotocolo";
            this.sNumeroProtocolo.Caption = "N° Protocolo";
            this.gridViewGuiasTISS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.cbSelecionado, this.iNumeroLote, this.sTipoLote, this.iQuantidadeGuias, this.sDescricao,
                this.dDataGeracao, this.dDataEnvio, this.sSituacaoLote, this.sTipoEnvio, this.sNumeroProtocolo });
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridViewGuiasTISS.Columns)
            {
                c.Visible = true;
                c.OptionsColumn.AllowEdit = c == this.cbSelecionado;
            }
            this.gridViewGuiasTISS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewGuiasTISS_CellValueChanged);

            this.btnVisualizarGuia.Text = "Visualizar";
            this.btnVisualizarGuia.Click += new System.EventHandler(this.btnVisualizarGuia_Click);
            this.btnImprimirGuia.Text = "Imprimir";
            this.btnImprimirGuia.Click += new System.EventHandler(this.btnImprimirGuia_Click);
            this.cmsMasterPesquisa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnVisualizarGuia, this.btnImprimirGuia });

            var filtro = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 32 };
            filtro.Controls.AddRange(new System.Windows.Forms.Control[] { this.lueTipoGuiaTiss, this.cbePropriedadeFiltro, this.cbeExpressao,
                this.txtValorPesquisa, this.dteInicial, this.dteDataFinal, this.btnPesquisarGuia });
            var botoes = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 34 };
            botoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnAlterarProtocolo, this.btnGerarArquivoLote, this.btnImprimirResumoLote, this.btnDeixarLoteEmAberto, this.btnCancelarLotes });

            this.Controls.Add(this.grvMasterPesquisa);
            this.Controls.Add(botoes);
            this.Controls.Add(filtro);
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Name = "ConsultarLotesEnviadosForm";
            this.Text = "Consultar Lotes Enviados";
            this.Load += new System.EventHandler(this.ConsultarLotesEnviadosForm_Load);
            this.ResumeLayout(false);
        }
    }
}
