/*
 * Tests the generic WebServiceSOAPclient and its progress window TelaGaugeWebService against local
 * HTTP services. Each SOAP test takes a free loopback port, starts an HttpListener on it and
 * answers one request on a background thread. The checks cover the request text, the parsed
 * answer, accents sent as ISO-8859-1, an answer with no SOAP Body, and a refused connection. The
 * window tests work with the modal dialog from a WinForms timer or from the Completed handler.
 * They close the dialog so the blocking call can return.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using TelleVan;
using WS_TISSV2_02_03;
using WS_TISSV2_02_03.tissSolicitaStatusAutorizacao;
using Xunit;

namespace TelleVan.Tests
{
    /// <summary>
    /// 012's SOAP client against an operadora answering on 127.0.0.1 (an HttpListener in the test).
    /// The client is a WinForms control and shows a window: run under xvfb-run.
    /// </summary>
    public class SoapClientTests
    {
        /// <summary>
        /// The target namespace of the request element; the client writes it with the tns prefix,
        /// as the assertion on pedido checks.
        /// </summary>
        const string Tns = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203";
        /// <summary>
        /// Requests are read and answers written as ISO-8859-1 bytes, matching the charset the
        /// answers declare.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// Binding port 0 lets the system pick a free loopback port, which is then released for the
        /// HttpListener to claim.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Builds a minimal status request holding only the cabeçalho: transaction type,
        /// sequencial, and today's date and time. The operadora echoes the sequencial back.
        /// </summary>
        static ws_solicitacaoStatusAutorizacao Solicitacao(string sequencial)
        {
            return new ws_solicitacaoStatusAutorizacao
            {
                cabecalho = new cabecalhoTransacao
                {
                    identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao
                    {
                        tipoTransacao = st_tipoTransacao.SOLICITA_STATUS_AUTORIZACAO,
                        sequencialTransacao = sequencial,
                        dataRegistroTransacao = DateTime.Today,
                        horaRegistroTransacao = DateTime.Now
                    }
                }
            };
        }

        /// <summary>
        /// The operadora: reads the SOAP request, and answers (in ISO-8859-1) the situação da autorização whose
        /// cabeçalho carries the request's sequencial and the given falha; hands the request text to the test.
        /// </summary>
        static Thread Operadora(HttpListener listener, Action<string> recebido, cabecalhoTransacaoFalhaNegocio falha = null)
        {
            // A background thread, so a request that never comes does not keep the test process
            // alive.
            var t = new Thread(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                string pedido;
                // Decodes the request as Latin-1 and hands the raw SOAP text to the test before
                // answering.
                using (var r = new StreamReader(ctx.Request.InputStream, Latin1)) pedido = r.ReadToEnd();
                recebido(pedido);
                var doc = new XmlDocument();
                doc.LoadXml(pedido);
                // Finds sequencialTransacao by local name, whatever its prefix or namespace.
                string sequencial = doc.SelectSingleNode("//*[local-name()='sequencialTransacao']").InnerText;

                var resposta = new ws_situacaoAutorizacao
                {
                    cabecalho = new cabecalhoTransacao
                    {
                        identificacaoTransacao = new cabecalhoTransacaoIdentificacaoTransacao
                        {
                            tipoTransacao = st_tipoTransacao.SITUACAO_AUTORIZACAO,
                            sequencialTransacao = sequencial,
                            dataRegistroTransacao = DateTime.Today,
                            horaRegistroTransacao = DateTime.Now
                        },
                        falhaNegocio = falha
                    }
                };
                var sw = new StringWriter();
                // The serializer writes no XML declaration, because the envelope below begins with
                // its own iso-8859-1 declaration. A second declaration inside the Body would make
                // the document invalid.
                var settings = new XmlWriterSettings { OmitXmlDeclaration = true };
                using (var xw = XmlWriter.Create(sw, settings)) new XmlSerializer(typeof(ws_situacaoAutorizacao)).Serialize(xw, resposta);
                string envelope = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>"
                    + sw + "</soapenv:Body></soapenv:Envelope>";
                // Encoded as Latin-1 to match the declared encoding, so accented text in falha
                // goes out as single bytes.
                byte[] bytes = Latin1.GetBytes(envelope);
                ctx.Response.ContentType = "text/xml; charset=iso-8859-1";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }) { IsBackground = true };
            t.Start();
            return t;
        }

        [Fact]
        public void SolicitacaoAssincronaMostraOProgressoELeARespostaDaOperadora()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string pedido = null;
            // pedido is set on the listener thread before the answer is written, so it is filled
            // in by the time the client has the result.
            Operadora(listener, p => pedido = p);

            // HabilitarTelaGauge makes the asynchronous send show the progress window modally on
            // this thread. The send call below returns only once that window closes.
            var cliente = new WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao>
            {
                Url = "http://127.0.0.1:" + port + "/tissSolicitacaoStatusAutorizacao",
                Tns = Tns,
                ElementName = "solicitacaoStatusAutorizacao",
                HabilitarTelaGauge = true,
                MensagemInicial = "Consultando a situação da autorização",
                TituloTela = "Status da autorização"
            };
            RetornoSolicitacaoSoap<ws_situacaoAutorizacao> retorno = null;
            // Set in the Completed handler and read only after the send has returned.
            bool janelaVista = false;
            bool fechada = false;
            cliente.EnviaWebServiceSOAP_Completed += (s, e) =>
            {
                // Once only: a second Completed would find the window gone.
                if (fechada) return;
                fechada = true;
                retorno = e;
                // The answer is in: close the progress window, modal on the test thread, once it is
                // on screen (closed on its own thread).
                TelaGaugeWebService janela = null;
                // Tries up to 200 times at 100 ms, about 20 s, for a window that has a handle and
                // is visible. OpenForms is copied to an array, and InvalidOperationException is
                // caught, in case the collection changes while this thread reads it.
                for (int i = 0; i < 200 && janela == null; i++)
                {
                    try { janela = Application.OpenForms.Cast<Form>().ToArray().OfType<TelaGaugeWebService>().FirstOrDefault(f => f.IsHandleCreated && f.Visible); }
                    catch (InvalidOperationException) { }
                    if (janela == null) Thread.Sleep(100);
                }
                janelaVista = janela != null;
                // BeginInvoke posts Close and returns without waiting, so the handler does not
                // block on the window's thread.
                if (janela != null) janela.BeginInvoke((Action)janela.Close);
            };

            // Should the answer never close the modal window, close it after a minute so the run ends.
            using (new System.Threading.Timer(_ =>
            {
                // The forms are copied to a list first because closing them changes OpenForms.
                // Only forms that have a handle can take BeginInvoke.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.IsHandleCreated) f.BeginInvoke((Action)f.Close);
            }, null, 60000, Timeout.Infinite))
            {
                // Leaving the using disposes the timer, which cancels the one-minute fallback once
                // the send has returned.
                cliente.EnviaWebServiceSOAP_Async(Solicitacao("4711"));
            }
            listener.Stop();

            Assert.True(janelaVista);
            // The error message, if any, is passed as the failure text so a failed run shows why.
            Assert.False(cliente.HasError, retorno?.Error?.Message);
            Assert.Null(retorno.Error);
            Assert.Equal("4711", retorno.Result.cabecalho.identificacaoTransacao.sequencialTransacao);
            Assert.Equal(st_tipoTransacao.SITUACAO_AUTORIZACAO, retorno.Result.cabecalho.identificacaoTransacao.tipoTransacao);
            // The request must carry the tns-prefixed element and a hash element of exactly 32
            // lowercase hex digits.
            Assert.Contains("<tns:solicitacaoStatusAutorizacao", pedido);
            Assert.Matches("<hash>[0-9a-f]{32}</hash>", pedido);
        }

        [Fact]
        public void RespostaEmIso88591MantemOsAcentos()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The falha texts contain accented letters, so the answer tests Latin-1 decoding from
            // end to end.
            Operadora(listener, p => { }, new cabecalhoTransacaoFalhaNegocio { descricaoGlosa = "Guia já autorizada", observacao = "Não é necessário reenviar" });
            var cliente = new WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao>
            {
                Url = "http://127.0.0.1:" + port + "/tissSolicitacaoStatusAutorizacao",
                Tns = Tns,
                ElementName = "solicitacaoStatusAutorizacao",
                WebServiceTimeOut = 10
            };

            // A synchronous send; the answer is read from Retorno_Mensagem after it returns.
            cliente.EnviaWebServiceSOAP(Solicitacao("4713"));
            listener.Stop();

            Assert.False(cliente.HasError, cliente.Retorno_Mensagem.Error?.Message);
            Assert.Equal("Guia já autorizada", cliente.Retorno_Mensagem.Result.cabecalho.falhaNegocio.descricaoGlosa);
            Assert.Equal("Não é necessário reenviar", cliente.Retorno_Mensagem.Result.cabecalho.falhaNegocio.observacao);
        }

        /// <summary>
        /// An answer in XML but with no SOAP Body (here an error page of the operadora) ends the send with an
        /// error (the walk to the Body looped for ever, before).
        /// </summary>
        [Fact]
        public void RespostaXmlSemEnvelopeViraErroSemTravar()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Answers one request with well-formed XML that has no SOAP Envelope or Body.
            new Thread(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                using (var r = new StreamReader(ctx.Request.InputStream, Latin1)) r.ReadToEnd();
                byte[] bytes = Latin1.GetBytes("<erro>Servico em manutencao</erro>");
                ctx.Response.ContentType = "text/xml; charset=iso-8859-1";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }) { IsBackground = true }.Start();
            var cliente = new WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao>
            {
                Url = "http://127.0.0.1:" + port + "/tissSolicitacaoStatusAutorizacao",
                Tns = Tns,
                ElementName = "solicitacaoStatusAutorizacao",
                WebServiceTimeOut = 10
            };

            // The send runs on its own background thread, so the test can bound it with Join
            // instead of hanging if it never returns.
            var envio = new Thread(() => cliente.EnviaWebServiceSOAP(Solicitacao("4714"))) { IsBackground = true };
            envio.Start();
            // After 30 s, terminou is false and the assertion below fails.
            bool terminou = envio.Join(30000);
            listener.Stop();

            Assert.True(terminou);
            Assert.True(cliente.HasError);
            // The error message must name the missing Body.
            Assert.Contains("Body", cliente.Retorno_Mensagem.Error.Message);
        }

        /// <summary>
        /// The final message: ShowMessage hides the label, spaces and bar beside the message box, whose room goes to it
        /// (a box of about 150 px in the 480 px dialog, the text cut at its right, before).
        /// </summary>
        [Fact]
        public void MensagemFinalOcupaALarguraDaJanela()
        {
            // No Url is set, because only ShowMessage and its window are exercised.
            var cliente = new WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao> { MensagemInicial = "Enviando", TituloTela = "Solicitação" };
            int largura = 0, janela = 0;
            // A WinForms timer ticks on the UI thread while the modal window runs its message
            // loop, so it can measure and close the window from inside ShowMessage.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var tela = Application.OpenForms.OfType<TelaGaugeWebService>().FirstOrDefault(f => f.Visible);
                // Keeps ticking until the window is visible, then stops, so the measurement is
                // taken once.
                if (tela == null) return;
                timer.Stop();
                largura = tela.Controls.Find("memoMsg", true)[0].Width;
                janela = tela.ClientSize.Width;
                tela.Close();
            };
            timer.Start();
            cliente.ShowMessage("Ocorreu um erro no processo da mensagem de solicitação.");

            // The message box must take more than 90% of the client width, in integer arithmetic:
            // a 480 px client area needs a box wider than 480 * 9 / 10 = 432 px.
            Assert.True(largura > janela * 9 / 10, largura + " de " + janela);
        }

        /// <summary>
        /// A second final message, after the first window was closed with its button (which disposes it), opens
        /// a window again (nothing was shown, before).
        /// </summary>
        [Fact]
        public void SegundaMensagemFinalAbreAJanelaDeNovo()
        {
            var cliente = new WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao> { MensagemInicial = "Enviando", TituloTela = "Solicitação" };
            var vistas = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var tela = Application.OpenForms.OfType<TelaGaugeWebService>().FirstOrDefault(f => f.Visible);
                if (tela == null) return;
                // Records the message text, then presses btnFechar; the second ShowMessage starts
                // only after this window is gone.
                vistas.Add(tela.Controls.Find("memoMsg", true)[0].Text);
                ((IButtonControl)tela.Controls.Find("btnFechar", true)[0]).PerformClick();
            };
            timer.Start();
            cliente.ShowMessage("Primeira mensagem");
            cliente.ShowMessage("Segunda mensagem");
            // Each ShowMessage returns only after its window closes, so vistas is complete by this
            // point.
            timer.Stop();

            Assert.Equal(new[] { "Primeira mensagem", "Segunda mensagem" }, vistas);
        }

        /// <summary>
        /// The step bar, configured for a number of items and advanced once per item, ends full, whatever the count.
        /// </summary>
        [Theory]
        [InlineData(250)]
        [InlineData(0)]
        public void BarraDeProgressoChegaAoFimComQualquerTotal(int total)
        {
            using (var tela = new TelaGaugeWebService("Enviando", "Envio", null))
            {
                var barra = (DevExpress.XtraEditors.ProgressBarControl)tela.Controls.Find("progressBarControl", true)[0];
                // A count of zero is included: with no items, the bar must still read full.
                tela.ConfigurarProgressBar(total, "Enviando");
                for (int i = 0; i < total; i++)
                    tela.AvancarProgressBar("Guia " + i);

                // Position must equal Maximum. For 250 items, the next assertion also rules out a
                // bar that reads full only because Maximum and Position are both 0.
                Assert.Equal(barra.Properties.Maximum, barra.Position);
                Assert.True(total == 0 || barra.Position > 0);
            }
        }

        [Fact]
        public void ConexaoRecusadaViraErroDeServidorNaoLocalizadoSemExcecao()
        {
            // No listener is started on this port, so the connection is refused.
            int port = FreePort();
            var cliente = new WebServiceSOAPclient<ws_solicitacaoStatusAutorizacao, ws_situacaoAutorizacao>
            {
                Url = "http://127.0.0.1:" + port + "/tissSolicitacaoStatusAutorizacao",
                Tns = Tns,
                ElementName = "solicitacaoStatusAutorizacao",
                WebServiceTimeOut = 10
            };

            // The call must return normally; the refusal shows up in HasError,
            // ServidorNaoLocalizado and Retorno_Mensagem.Error, with Result left null.
            cliente.EnviaWebServiceSOAP(Solicitacao("4712"));

            Assert.True(cliente.HasError);
            Assert.True(cliente.ServidorNaoLocalizado);
            Assert.NotNull(cliente.Retorno_Mensagem.Error);
            Assert.Null(cliente.Retorno_Mensagem.Result);
        }
    }
}
