using System;
using System.Collections.Generic;
using System.Linq;
using APCONTA_.DTO;
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Envio de Lotes: the constructors, fields and designer existed nowhere; written from the menu's call
    /// (btnEnvioLotes_ItemClick), ConsultarLotesEnviadosForm's (new LotesEnviarForm(bool)) and the controls
    /// the LotesEnviarForm pieces use. Filter row (datas, Pesquisar), the grid of generated lotes
    /// (grvMasterPesquisa), the grid of chosen lotes with their send status (grvLotesSelecionados), the
    /// progress bar and the Enviar / Gerar arquivo / Cancelar buttons.
    /// </summary>
    partial class LotesEnviarForm
    {
        Dictionary<string, object[]> ParametrosFiltro { get; set; }
        string DiretorioPath { get; set; }
        /// <summary>Set when ConsultarLotesEnviadosForm opens the screen to send lotes again.</summary>
        bool ReenvioLotes { get; set; }

        public DelegateMarqueProgress myMarqueProgress;
        public ChangeGridLotesSelecionados changeGridLotesSelecionados;
        DAtualizaGridSelecionado AtualizaGridStatus;
        DRetorno DelegateRetorno;

        private Dictionary<string, string> dic = new Dictionary<string, string>() {
            {"GUIA CONSULTA","C"},
            {"GUIA SADT", "S"},
            {"GUIA RESUMO INTERNACAO", "R"},
            {"GUIA HONORARIO INDIVIDUAL", "H"},
            {"GUIA ODONTOLOGIA", "O"}
        };
        string separator = "#";
        string separatorLote = "&";
        char separatorOld = '*';

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPrincipal;
        private DevExpress.XtraLayout.LayoutControlItem lciDataInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciDataFinal;
        private DevExpress.XtraEditors.DateEdit dteInicial;
        private DevExpress.XtraEditors.DateEdit dteDataFinal;
        private DevExpress.XtraEditors.TextEdit txtValorPesquisa;
        private DevExpress.XtraEditors.LookUpEdit cbePropriedadeFiltro;
        private DevExpress.XtraEditors.LookUpEdit cbeExpressao;
        private DevExpress.XtraEditors.LookUpEdit lueTipoGuiaTiss;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarGuia;
        private DevExpress.XtraEditors.SimpleButton btnEnviaWebServiceLote;
        private DevExpress.XtraEditors.SimpleButton btnGerarArquivoLotes;
        private DevExpress.XtraEditors.SimpleButton btnCancelarLotes;
        private DevExpress.XtraGrid.GridControl grvMasterPesquisa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuiasTISS;
        private DevExpress.XtraGrid.GridControl grvLotesSelecionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLotesSelecionados;
        private System.Windows.Forms.BindingSource bsLoteSelecionado;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressWebService;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProviderPesquisar;

        public LotesEnviarForm(Type _tipoDTO, Type _tipoEntity, Dictionary<string, object[]> _ParametrosFiltro, bool bloquear)
        {
            // The message header, as ConsultarLotesEnviadosForm builds it but for the prestador's and the operadora's
            // document types, which this form's BuscarTipoIdentificacao gives; AtualizarParametrosCabecalho refreshes its
            // web-service login before each send.
            parametrosCabecalho = new Dominio.Utils.ConverteToTISS.CabecalhoParametros()
            {
                NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
                TipoDocumentoContratadoExe = BuscarTipoIdentificacao("PRESTADOR"),
                NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
                TipoDocumentoOperadora = BuscarTipoIdentificacao("OPERADORA"),
                SequencialTransacao = "1",
                LoginWebService = _RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.LOGIN_WEBSERVICE) as string,
                SenhaWebService = _RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.SENHA_WEBSERVICE) as string,
                UsarAutenticacao = !string.IsNullOrEmpty(_RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.Use_CaixaPrestador_WebService) as string)
                        ? (_RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.Use_CaixaPrestador_WebService) as string).Equals("SIM")
                        : true
            };
            parametrosCabecalho.VersaoTISS = _Globais._sVersaoTISS;
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.TipoDTO = _tipoDTO;
                this.TipoEntity = _tipoEntity;
                this.ParametrosFiltro = _ParametrosFiltro;
                InitializeComponent();
                // bloquear: the StarTiss guide reset is not finished; lotes are listed but not sent.
                btnEnviaWebServiceLote.Enabled = btnGerarArquivoLotes.Enabled = btnCancelarLotes.Enabled = !bloquear;
            });
        }

        public LotesEnviarForm(bool reenvioLotes)
            : this(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false)
        {
            this.ReenvioLotes = reenvioLotes;
        }

        /// <summary>The file-generation piece passes the grid first; the status update is the same.</summary>
        private void AtualizaGridStatusThreadSafety(DevExpress.XtraGrid.GridControl grid, int iLote, string hist, string situacao, string protocolo = "")
        {
            AtualizaGridStatusThreadSafety(iLote, hist, situacao, protocolo);
        }

        private void LotesEnviarForm_Load(object sender, EventArgs e)
        {
            this.myMarqueProgress = new DelegateMarqueProgress(this.SetProgressBar);
            this.changeGridLotesSelecionados = new ChangeGridLotesSelecionados(this.ChangeCurrentItemGridSelecionados);
            btnPesquisarGuia_Click(null, null);
        }

        /// <summary>Lists the logged prestador's lotes not yet sent, in the period when the dates are filled: a PENDENTE
        /// lote (its file generated) is in Consultar Lotes Enviados, until Deixar em aberto makes it ABERTO again.</summary>
        private void btnPesquisarGuia_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                int prt = _Globais.PrestadorLogado.iControlePRT;
                var lotes = BPMasterManter.Using<BPLotes>().List(t => t.iControlePRT == prt);
                if (!ReenvioLotes)
                    lotes = lotes.Where(t => t.sSituacaoLote == null || !t.sSituacaoLote.Equals("ENVIADO") && !t.sSituacaoLote.Equals("PENDENTE")).ToList();
                if (dteInicial.EditValue != null)
                    lotes = lotes.Where(t => t.dDataGeracao.Date >= dteInicial.DateTime.Date).ToList();
                if (dteDataFinal.EditValue != null)
                    lotes = lotes.Where(t => t.dDataGeracao.Date <= dteDataFinal.DateTime.Date).ToList();
                grvMasterPesquisa.DataSource = lotes.OrderBy(t => t.iNumeroLote).ToList();
                bsLoteSelecionado.DataSource = new List<LotesSelecionados>();
            });
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcgPrincipal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDataInicial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDataFinal = new DevExpress.XtraLayout.LayoutControlItem();
            this.dteInicial = new DevExpress.XtraEditors.DateEdit();
            this.dteDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtValorPesquisa = new DevExpress.XtraEditors.TextEdit();
            this.cbePropriedadeFiltro = new DevExpress.XtraEditors.LookUpEdit();
            this.cbeExpressao = new DevExpress.XtraEditors.LookUpEdit();
            this.lueTipoGuiaTiss = new DevExpress.XtraEditors.LookUpEdit();
            this.btnPesquisarGuia = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaWebServiceLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarArquivoLotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarLotes = new DevExpress.XtraEditors.SimpleButton();
            this.grvMasterPesquisa = new DevExpress.XtraGrid.GridControl();
            this.gridViewGuiasTISS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grvLotesSelecionados = new DevExpress.XtraGrid.GridControl();
            this.gridViewLotesSelecionados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsLoteSelecionado = new System.Windows.Forms.BindingSource(this.components);
            this.progressWebService = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.validationProviderPesquisar = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.SuspendLayout();

            this.lciDataInicial.Text = "Data inicial";
            this.lciDataInicial.Control = this.dteInicial;
            this.lciDataFinal.Text = "Data final";
            this.lciDataFinal.Control = this.dteDataFinal;
            this.lcgPrincipal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciDataInicial, this.lciDataFinal });

            this.btnPesquisarGuia.Text = "Pesquisar";
            this.btnPesquisarGuia.Click += new System.EventHandler(this.btnPesquisarGuia_Click);
            this.btnEnviaWebServiceLote.Text = "Enviar (WebService)";
            this.btnEnviaWebServiceLote.Click += new System.EventHandler(this.btnEnviaWebServiceLote_Click);
            this.btnGerarArquivoLotes.Text = "Gerar arquivo";
            this.btnGerarArquivoLotes.Click += new System.EventHandler(this.btnGerarArquivoLotes_Click);
            this.btnCancelarLotes.Text = "Cancelar lote";
            this.btnCancelarLotes.Click += new System.EventHandler(this.btnCancelarLotes_Click);

            this.grvMasterPesquisa.MainView = this.gridViewGuiasTISS;
            this.grvMasterPesquisa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewGuiasTISS });
            this.gridViewGuiasTISS.GridControl = this.grvMasterPesquisa;
            // the lote columns: the tick (SelecionadoLote, read by the send, file and cancel buttons) and the lote's data
            this.iNumeroLote = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "iNumeroLote", Caption = "Nº Lote", Visible = true };
            this.gridViewGuiasTISS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "SelecionadoLote", Caption = "Selecionar", Visible = true, Width = 70 },
                this.iNumeroLote,
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sTipoLote", Caption = "Tipo", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "iQuantidadeGuias", Caption = "Qtd. Guias", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sDescricao", Caption = "Descrição", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "dDataGeracao", Caption = "Data da Geração", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sSituacaoLote", Caption = "Situação", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sNumeroprotocolo", Caption = "N° Protocolo", Visible = true } });
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridViewGuiasTISS.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "SelecionadoLote";
            this.grvMasterPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewGuiasTISS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewGuiasTISS_CellValueChanged);
            this.gridViewLotesSelecionados.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewLotesSelecionados_RowClick);
            this.txtValorPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValorPesquisa_KeyDown);
            this.grvLotesSelecionados.MainView = this.gridViewLotesSelecionados;
            this.grvLotesSelecionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewLotesSelecionados });
            this.gridViewLotesSelecionados.GridControl = this.grvLotesSelecionados;
            this.gridViewLotesSelecionados.OptionsBehavior.Editable = false;
            this.gridViewLotesSelecionados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumeroLote", Caption = "Nº Lote", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TipoLote", Caption = "Tipo", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Situacao", Caption = "Situação", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Protocolo", Caption = "Protocolo", Visible = true } });
            this.grvLotesSelecionados.DataSource = this.bsLoteSelecionado;
            this.grvLotesSelecionados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grvLotesSelecionados.Height = 160;
            this.progressWebService.Dock = System.Windows.Forms.DockStyle.Bottom;

            var filtro = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, Height = 32 };
            this.dteInicial.Width = this.dteDataFinal.Width = 110;
            // the buttons as wide as their text (75, the default, wrapped it in two cut lines)
            this.btnEnviaWebServiceLote.Width = 140;
            this.btnGerarArquivoLotes.Width = this.btnCancelarLotes.Width = 100;
            // each date after its caption (the layout items' text, the items not shown: the dates sit in this row)
            System.Func<string, System.Windows.Forms.Label> legenda = t => new System.Windows.Forms.Label {
                Text = t, AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 8, 0, 0) };
            filtro.Controls.AddRange(new System.Windows.Forms.Control[] { legenda(this.lciDataInicial.Text), this.dteInicial,
                legenda(this.lciDataFinal.Text), this.dteDataFinal, this.btnPesquisarGuia,
                this.btnEnviaWebServiceLote, this.btnGerarArquivoLotes, this.btnCancelarLotes });

            this.Controls.Add(this.grvMasterPesquisa);
            this.Controls.Add(this.grvLotesSelecionados);
            this.Controls.Add(this.progressWebService);
            this.Controls.Add(filtro);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "LotesEnviarForm";
            this.Text = "Envio de Lotes";
            this.Load += new System.EventHandler(this.LotesEnviarForm_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The send result of one chosen lote (situação, protocolo, histórico), opened from a click on the
    /// grid of chosen lotes. It existed nowhere: written from its one caller.
    /// </summary>
    public class PopUpLotesEnviados : System.Windows.Forms.Form
    {
        public PopUpLotesEnviados(ref List<LotesSelecionados> lotes, int numeroLote)
        {
            var lote = lotes?.FirstOrDefault(t => t.NumeroLote == numeroLote);
            this.Text = "Lote " + numeroLote;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.Add(new System.Windows.Forms.TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = System.Windows.Forms.ScrollBars.Vertical,
                Dock = System.Windows.Forms.DockStyle.Fill,
                Text = lote == null ? "" : "Tipo: " + lote.TipoLote + Environment.NewLine + "Situação: " + lote.Situacao + Environment.NewLine
                    + "Protocolo: " + lote.Protocolo + Environment.NewLine + Environment.NewLine + lote.Historico
            });
        }
    }
}
