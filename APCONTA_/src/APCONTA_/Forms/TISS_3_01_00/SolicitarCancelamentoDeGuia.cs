/*
 * Sends one cancel request for TISS guias from a modal dialog and shows the operadora's answer.
 * The constructor keeps the request DTO the caller built and shows the chosen guia's numbers.
 * Enviar copies that DTO into a new entity and stores it, then builds the header and XML, posts it
 * by SOAP to the configured cancelamento address and reads the receipt. Each returned guia's
 * status is written back to the stored guias that have the same prestador number. Status "1" also
 * marks the matching procedure requests as Cancelado through MarcarCancelada, which the multi-guia
 * cancel form reuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.DTO.NOVA_ESTRUTURA._CANCELAMENTO_GUIA;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using Dominio.Models;
using Dominio.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.CancelaGuia;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// The cancelamento of a request sent on TISS 3.x (the class existed nowhere; written from its caller,
    /// GuiaSolicitacaoSADTForm_TISS3_01_00.btnCancelar_Click, which hands it the cancel request it builds,
    /// GuiaSolicitacaoCancelaGuia_DTO with its guias): Enviar stores the request (Guia_GSCG…), sends it
    /// (ConverteToTemproTISS.GetGuia, ConverteToTISS.GetXMLGenerico) to the prestador's WS_CancelamentoGuia_TISS address
    /// and stores the operadora's status of each guia; a request the operadora cancelled is marked Cancelado (MarcarCancelada), and
    /// RespostaEvent tells the request screen to show it.
    /// </summary>
    public class SolicitarCancelamentoDeGuia : Form
    {
        /// <summary>Raised after the operadora answered (the request screen reloads the request's status).</summary>
        public event Action RespostaEvent;

        /// <summary>
        /// The caller's request. Its guias are copied into new entity objects before sending, so
        /// the stored rows are separate objects from this DTO.
        /// </summary>
        private readonly GuiaSolicitacaoCancelaGuia_DTO pedido;
        private Label lblGuias;
        private TextBox txtResposta;
        private Button btnEnviar;
        private Button btnFechar;

        /// <summary>
        /// The label is the only place guia is read; the guias actually sent all come from
        /// pedidoCancelamento.
        /// </summary>
        public SolicitarCancelamentoDeGuia(GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO guia, GuiaSolicitacaoCancelaGuia_DTO pedidoCancelamento)
        {
            InitializeComponent();
            pedido = pedidoCancelamento;
            lblGuias.Text = "Cancelar a guia Nº " + guia.sNumeroGuiaPrestador + " (operadora: " + guia.sNumeroGuiaOperadora + ")";
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The entity is inserted before any web call, so its guia rows already exist when
                // their statuses are updated further down.
                var entidade = new Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00
                {
                    iControlePRT = pedido.iControlePRT,
                    sTipoGuia = pedido.sTipoGuia,
                    sNumeroProtocolo = pedido.sNumeroProtocolo
                };
                foreach (var g in pedido.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00)
                    entidade.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00.Add(new Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00
                    {
                        sNumeroGuiaOperadora = g.sNumeroGuiaOperadora,
                        sNumeroGuiaPrestador = g.sNumeroGuiaPrestador
                    });
                BPMasterManter.Using<BPCancelaGuia_TISS_3_01_00>().Insert(entidade);
                // The prestador is set only after Insert, so it is attached when GetGuia converts
                // the entity.
                entidade.TSW_PRT_Prestadores = _Globais.PrestadorLogado;

                // Both document types come from the request screen's BuscarTipoIdentificacao.
                // Unlike the multi-guia form's header, this one sets no web service login or
                // authentication.
                var cabecalho = new ConverteToTISS.CabecalhoParametros
                {
                    NumeroDocumentoContratadoExec = _Globais.PrestadorLogado.sNumeroDocumento,
                    TipoDocumentoContratadoExe = GuiaSolicitacaoSADTForm_TISS3_01_00.BuscarTipoIdentificacao("PRESTADOR"),
                    NumeroDocumentoOperadora = _Globais.OperadoraAtual.sCodFontePagadora,
                    TipoDocumentoOperadora = GuiaSolicitacaoSADTForm_TISS3_01_00.BuscarTipoIdentificacao("OPERADORA"),
                    VersaoTISS = _Globais._sVersaoTISS
                };
                var xml = ConverteToTISS.GetXMLGenerico(new List<CancelaGuia> { ConverteToTemproTISS.GetGuia(entidade) },
                    FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.OnlineNonTISS, cabecalho);
                // A failed conversion stops the send, and the stored request keeps no statuses.
                if (!xml.retorno)
                    throw new Exception(xml.erro != null ? xml.erro.Descricao : "Erro ao gerar o pedido de cancelamento.");

                var cliente = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<ConverteCancelaGuia, FENTETIA.TISS.TISS_3_02_00.reciboCancelaGuiaWS>();
                var parametros = new ParametrosSoap
                {
                    enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.WS_CancelamentoGuia_TISS) as string,
                    soapXMLEnvio = xml.conteudoXML
                };
                var recibo = new ReciboCancelaGuia();
                // The receipt is filled through the ref argument. A transport error is rethrown,
                // so the answer text, the button and the event are all skipped.
                cliente.SendWebServiceAndConvertTO(parametros, ref recibo);
                if (cliente.erro != null)
                    throw new Exception(cliente.erro.Descricao);

                var texto = new System.Text.StringBuilder();
                // A glosa does not stop the loop: its line is written first, followed by any guias
                // the receipt lists. A null GuiasCanceladas counts as an empty list.
                if (recibo.MensagemErro != null)
                    texto.AppendLine(recibo.MensagemErro.CodigoGlosa + " - " + recibo.MensagemErro.DescricaoGlosa);
                foreach (var cancelada in recibo.GuiasCanceladas ?? new List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.GuiaCancelamento>())
                {
                    texto.AppendLine("Guia " + cancelada.NumeroGuiaPrestador + ": " + ("1".Equals(cancelada.StatusCancelamento) ? "cancelada" : "não cancelada (" + cancelada.StatusCancelamento + ")"));
                    // Matching is by prestador number only, so every stored guia with that number
                    // gets the same status.
                    foreach (var g in entidade.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00.Where(t => t.sNumeroGuiaPrestador == cancelada.NumeroGuiaPrestador))
                    {
                        g.sStatusCancelamento = cancelada.StatusCancelamento;
                        BPMasterManter.Using<BPCancelaGuia_Guias_TISS_3_01_00>().UpdateProperty(g, "sStatusCancelamento");
                    }
                    // Only status "1" marks requests as cancelled. For example, status "2" shows
                    // "não cancelada (2)" and stores "2" without calling MarcarCancelada.
                    if ("1".Equals(cancelada.StatusCancelamento))
                        MarcarCancelada(cancelada.NumeroGuiaPrestador, cancelada.NumeroGuiaOperadora);
                }
                txtResposta.Text = texto.ToString();
                // Disabling Enviar stops this request from being stored and sent a second time
                // from the same dialog.
                btnEnviar.Enabled = false;
                RespostaEvent?.Invoke();
            });
        }

        /// <summary>
        /// Marks the logged prestador's requests of that number (the prestador's, or the operadora's when the prestador's
        /// is not given) cancelled, with the status the other statuses are kept as (StatusSolicitacaoProcedimento's name),
        /// the one the request screen and Consultar Guia de Solicitação's Situação "Cancelado" read. Used by this dialog
        /// and by Cancelamento de Guias (SolicitarCancelamentoDeGuiaForm).
        /// </summary>
        internal static void MarcarCancelada(string numeroGuiaPrestador, string numeroGuiaOperadora)
        {
            // An empty prestador number switches the lookup to the operadora number, always
            // limited to the logged prestador.
            int prt = _Globais.PrestadorLogado.iControlePRT;
            var solicitacoes = string.IsNullOrEmpty(numeroGuiaPrestador)
                ? BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().List(t => t.iControlePRT == prt && t.sNumeroGuiaOperadora == numeroGuiaOperadora)
                : BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().List(t => t.iControlePRT == prt && t.sNumeroGuiaPrestador == numeroGuiaPrestador);
            // Each matching request is updated on that single column; when nothing matches,
            // nothing changes.
            foreach (var solicitacao in solicitacoes)
            {
                solicitacao.sStatusSolicitacao = StatusSolicitacaoProcedimento.Cancelado.ToString();
                BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(solicitacao, "sStatusSolicitacao");
            }
        }

        /// <summary>
        /// The Fill text box is added first, so the footer and label added after it take their
        /// edges and the text box gets the rest. Inside the footer, Fechar is added last and sits
        /// at the right edge, with Enviar to its left. Fechar closes the dialog without raising
        /// RespostaEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGuias = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.txtResposta = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };
            this.btnEnviar = new Button { Text = "Enviar", Width = 100, Dock = DockStyle.Right };
            this.btnFechar = new Button { Text = "Fechar", Width = 100, Dock = DockStyle.Right };
            var rodape = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            rodape.Controls.Add(this.btnEnviar);
            rodape.Controls.Add(this.btnFechar);
            this.btnEnviar.Click += new EventHandler(this.btnEnviar_Click);
            this.btnFechar.Click += (s, e) => Close();
            this.ClientSize = new System.Drawing.Size(480, 220);
            this.Controls.Add(this.txtResposta);
            this.Controls.Add(rodape);
            this.Controls.Add(this.lblGuias);
            this.Text = "Cancelamento de Guia";
            this.Name = "SolicitarCancelamentoDeGuia";
        }
    }
}
