/*
 * Tests the lote sending screen and holds the helpers the other Lotes test classes import. Dados
 * creates and logs in a prestador and operadora and builds lotes of guias de consulta. Caixas
 * closes message boxes and report previews while a handler waits on them. Proxy relays HTTP from
 * the sending screen to the local ServidorTiss. Each test shows the real form, ticks grid rows
 * through the DevExpress view and calls private handlers by reflection; Esperar then polls the
 * database, pumping messages, until the outcome appears. Parallel runs are off for the whole
 * assembly because the login is static.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;

using TissServer.Tests;

using Xunit;

// the screens read the logged prestador from _Globais (static): one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace APCONTA.Lotes.Tests
{
    /// <summary>
    /// Envio de Lotes on the shared database of db/create.sh against the TISS stand-in: lotes ticked in the screen's grid
    /// go out through its Enviar button and come back with the operadora's protocolo.
    /// </summary>
    public class EnvioTests
    {
        [Fact]
        public void Lotes_marcados_vao_para_a_operadora_e_guardam_o_protocolo()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                // Two unsent lotes of one guia each; the grid must list exactly these two.
                var lote1 = dados.Lote(1);
                var lote2 = dados.Lote(1);
                using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
                {
                    form.Show();
                    var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS");
                    Assert.Equal(2, grade.DataRowCount);
                    // Ticking the cells fills bsLoteSelecionado, and its count is checked next.
                    for (int i = 0; i < 2; i++)
                        grade.SetRowCellValue(i, "SelecionadoLote", true);
                    Assert.Equal(2, ((List<APCONTA_.ObjetosBind.LotesSelecionados>)Campo<BindingSource>(form, "bsLoteSelecionado").List).Count);

                    Invocar(form, "btnEnviaWebServiceLote_Click");
                    // The outcome is polled for instead of read at once. The loop waits until both
                    // lotes of this prestador carry a protocolo, or until 60 s pass.
                    var enviados = Esperar(() => BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == dados.Prestador.iControlePRT && l.sNumeroprotocolo != null));

                    // On failure the message lists the boxes caught and each selected lote's
                    // history.
                    Assert.True(2 == enviados.Count, string.Join(" | ", caixas.Textos) + string.Join(" | ", ((List<APCONTA_.ObjetosBind.LotesSelecionados>)Campo<BindingSource>(form, "bsLoteSelecionado").List).Select(l => l.Historico)));
                    Assert.All(enviados, l => Assert.Equal("ENVIADO", l.sSituacaoLote));
                    // Each lote received a protocolo of its own.
                    Assert.NotEqual(enviados[0].sNumeroprotocolo, enviados[1].sNumeroprotocolo);
                }
            }
        }

        [Fact]
        public void Com_o_proxy_ativo_o_lote_vai_pelo_proxy_dos_parametros()
        {
            // The prestador's URL keeps the server's port and path but names a host that cannot be
            // resolved. Only a send through the proxy, which always connects to the real address,
            // can succeed.
            using (var servidor = new ServidorTiss())
            using (var proxy = new Proxy(new Uri(servidor.Url)))
            // the operadora's address is reached only through the proxy (Mono never sends a loopback address to a proxy)
            using (var dados = new Dados(new UriBuilder(servidor.Url) { Host = "tiss-operadora.invalid" }.Uri.ToString()))
            using (new Caixas())
            {
                // The proxy's address and the port its listener got are stored as the prestador
                // parameters PROXY_IP and PROXY_PORT.
                foreach (var p in new[] { new[] { "PROXY_IP", "127.0.0.1" }, new[] { "PROXY_PORT", proxy.Porta.ToString() } })
                    BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros { iControlePRT = dados.Prestador.iControlePRT, sNomeParametro = p[0], sValorParametro = p[1], sVisivel = "SIM" });
                var lote = dados.Lote(1);
                // Proxy use is switched on through a static. The finally block sets it back to NAO
                // so later tests send directly.
                _Globais.vg_proxy_ativo = "SIM";
                try
                {
                    using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
                    {
                        form.Show();
                        Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS").SetRowCellValue(0, "SelecionadoLote", true);
                        Invocar(form, "btnEnviaWebServiceLote_Click");
                        var selecionados = (List<APCONTA_.ObjetosBind.LotesSelecionados>)Campo<BindingSource>(form, "bsLoteSelecionado").List;
                        // Waits until the single selected lote ends as ENVIADO or ERRO, then reads
                        // the stored lote to see which.
                        Esperar(() => selecionados.Where(l => l.Situacao == "ENVIADO" || l.Situacao == "ERRO").ToList(), 1);
                        var enviado = BPMasterManter.Using<BPLotes>().FindBy(l => l.iNumeroLote == lote.iNumeroLote);
                        Assert.True("ENVIADO" == enviado.sSituacaoLote, string.Join(" | ", selecionados.Select(l => l.Historico)));
                        Assert.NotNull(enviado.sNumeroprotocolo);
                        // At least one request head passed through the proxy.
                        Assert.True(proxy.Pedidos > 0);
                    }
                }
                finally
                {
                    _Globais.vg_proxy_ativo = "NAO";
                }
            }
        }

        [Fact]
        public void Gerar_arquivo_grava_o_XML_TISS_do_lote()
        {
            using (var dados = new Dados(null))
            using (new Caixas())
            {
                var lote = dados.Lote(1);
                // A folder named after this Dados' Marca, deleted with its contents in finally.
                string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lotes-" + dados.Marca);
                System.IO.Directory.CreateDirectory(pasta);
                try
                {
                    using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
                    {
                        form.Show();
                        // The output folder is a private property, set before the private
                        // generator is called with the one lote.
                        form.GetType().GetProperty("DiretorioPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, pasta);
                        form.GetType().GetMethod("GerarArquivoLotes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new List<GUIA_LTG_LotesGuias> { lote } });
                        // the program writes "<pasta>\<nome>.xml" (Windows paths: under Mono without MONO_IOMAP, a file beside the folder)
                        var arquivos = Esperar(() => System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "*" + dados.Marca + "_" + lote.iNumeroLote + ".xml", System.IO.SearchOption.AllDirectories).ToList(), 1);
                        Assert.Single(arquivos);
                        Assert.Contains("<ans:numeroLote>" + lote.iNumeroLote + "</ans:numeroLote>", System.IO.File.ReadAllText(arquivos[0]));
                        // the header names the prestador and the operadora by their document types (CNPJ, Registro ANS here)
                        Assert.Contains("<ans:CNPJ>" + dados.Prestador.sNumeroDocumento + "</ans:CNPJ>", System.IO.File.ReadAllText(arquivos[0]));
                        // The regex allows whitespace between destino and registroANS.
                        Assert.Matches("<ans:destino>\\s*<ans:registroANS>" + dados.Operadora.sCodFontePagadora + "</ans:registroANS>", System.IO.File.ReadAllText(arquivos[0]));
                        System.IO.File.Delete(arquivos[0]);
                        // the lote is PENDENTE now: a new search lists it in Consultar Lotes Enviados, not here
                        Esperar(() => BPMasterManter.Using<BPLotes>().List(l => l.iNumeroLote == lote.iNumeroLote && l.sSituacaoLote == "PENDENTE"), 1);
                        Invocar(form, "btnPesquisarGuia_Click");
                        Assert.Equal(0, Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS").DataRowCount);
                    }
                }
                finally
                {
                    System.IO.Directory.Delete(pasta, true);
                }
            }
        }

        /// <summary>Waits (pumping the screen's messages) until the query returns <paramref name="linhas"/> rows, at most 60 s.</summary>
        internal static List<T> Esperar<T>(Func<List<T>> consulta, int linhas = 2)
        {
            var relogio = Stopwatch.StartNew();
            List<T> r;
            // The query runs again before each check, and the last result is returned even when
            // time runs out, so callers assert on its count. With linhas 1, three empty answers
            // and then one row return after about 0.6 s.
            while ((r = consulta()).Count < linhas && relogio.Elapsed.TotalSeconds < 60)
            {
                // Pumping messages lets the form's handlers and Caixas' timer run while the test
                // waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(200);
            }
            return r;
        }

        /// <summary>
        /// Calls a handler with the (sender, EventArgs) shape and a null sender; public and private
        /// methods are both found.
        /// </summary>
        internal static void Invocar(object form, string metodo)
        {
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Unlike the copy in ImportacaoTests, this also finds public fields.
        /// </summary>
        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>An operadora and a prestador of their own, logged in (TISS 3.02.00), with the send's address; all removed at the end.</summary>
    internal sealed class Dados : IDisposable
    {
        /// <summary>
        /// New for each Dados. Names, both document numbers and the generated file name are built
        /// from it, and its first six characters are the operadora's registro ANS code.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;

        public Dados(string url)
        {
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            // Logs in through static state, as the screens expect; the most recently created Dados
            // is the one logged in.
            _Globais.PrestadorLogado = Prestador;
            _Globais.OperadoraAtual = Operadora;
            _Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;
            // With a URL, the send address is stored as the UrlWebService parameter for version
            // 3_02_00. Null leaves the prestador without one, for tests that never send.
            if (url != null)
                BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros { iControlePRT = Prestador.iControlePRT, sNomeParametro = "UrlWebService", sValorParametro = url, sVisivel = "SIM", sVersaoTISS = "3_02_00" });
        }

        /// <summary>A guia de consulta 3.x of this prestador, in the lote given (or in none).</summary>
        public GUIA_GCS_GuiaConsulta_TISS_3_02_00 Guia(int? lote)
        {
            // Every field is fixed except the guia number, which is eight hex characters of a new
            // GUID, and the carteira, which ends in the hex form of Marca's hash code.
            var guia = new GUIA_GCS_GuiaConsulta_TISS_3_02_00
            {
                iControlePRT = Prestador.iControlePRT, iNumeroLote = lote, sVersaoTISS = "3_02_00",
                dDataAtendimento = DateTime.Today, dDataCadastroGuia = DateTime.Today, cValorProcedimento = 80m,
                sNumeroGuiaPrestador = Guid.NewGuid().ToString("N").Substring(0, 8), sRegistroANS = Operadora.sCodFontePagadora, sNumeroCarteira = "1234" + Marca.GetHashCode().ToString("X"),
                sNomeBeneficiario = "BEN " + Marca, sAtendimentoRN = "N", sTipoDocumentoContratadoExec = "CNPJ",
                sNumeroDocumentoContratadoExec = Marca, sNomeContratadoExe = "PRT " + Marca, sCodigoCNESContratadoExec = "9999999",
                sNomeProfissionalExec = "PROF", sCodigoConselhoProfissional = "06", sNumeroConselhoExec = "123", sUFConselhoSiglaExec = "35",
                sCodigoCBOSExec = "225125", sCodigoIndicacaoAcidente = "9", sCodigoTipoConsulta = "1",
                sCodigoTabelaProcedimento = "22", sCodigoProcedimento = "10101012"
            };
            BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().Insert(guia);
            return guia;
        }

        /// <summary>A generated lote of guias de consulta holding <paramref name="guias"/> new guias.</summary>
        public GUIA_LTG_LotesGuias Lote(int guias)
        {
            var lote = new GUIA_LTG_LotesGuias { iControlePRT = Prestador.iControlePRT, sTipoLote = "Guia de Consulta", sVersaoTISS = "3_02_00", iQuantidadeGuias = guias, sDescricao = "Periodo", dDataGeracao = DateTime.Now };
            // Insert gives the lote its number, which the guias then point to; iQuantidadeGuias is
            // set to the same count.
            BPMasterManter.Using<BPLotes>().Insert(lote);
            for (int i = 0; i < guias; i++) Guia(lote.iNumeroLote);
            return lote;
        }

        public void Dispose()
        {
            // Guias go first because they point to lotes. They are found by prestador, so guias
            // freed from a lote are removed too. Then come the lotes, the parameters, the
            // prestador and its operadora.
            int prt = Prestador.iControlePRT;
            foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == prt))
                BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().Delete(g);
            foreach (var l in BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == prt))
                BPMasterManter.Using<BPLotes>().Delete(l);
            foreach (var p in BPMasterManter.Using<BPPrestadoresParametros>().List(p => p.iControlePRT == prt))
                BPMasterManter.Using<BPPrestadoresParametros>().Delete(p);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }
    }

    /// <summary>Answers the program's message boxes (OK) and closes its report previews, keeping their text, so the handlers run on.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// Ticks on the UI thread every 100 ms, also inside the modal loop of a box or a preview.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Textos = new List<string>();
        /// <summary>The answer given to every box (a Yes/No confirmation reads Yes only).</summary>
        public DialogResult Resposta = DialogResult.OK;

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A visible preview yields the text of its first control. A message box yields
                    // its private msgbox_text, or its caption when the field is missing. Any other
                    // form is skipped. Both kinds handled are closed with Resposta.
                    if (f is APCONTA_.Forms._Preview && f.Visible)
                        Textos.Add(f.Controls[0].Text);
                    else if (!f.GetType().Name.Contains("MessageBox")) continue;
                    else Textos.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text);
                    f.DialogResult = Resposta;
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>A plain HTTP proxy on 127.0.0.1: every request it is handed goes on to the TISS stand-in, whatever host it names.</summary>
    internal sealed class Proxy : IDisposable
    {
        /// <summary>
        /// Latin-1 maps each char from 0 to 255 back to the same byte, so the head, read byte by
        /// byte into chars, is written out unchanged apart from the rewrites.
        /// </summary>
        private static readonly System.Text.Encoding Latin1 = System.Text.Encoding.GetEncoding("iso-8859-1");
        /// <summary>
        /// Port 0 lets the system pick a free loopback port, which is read into Porta after Start.
        /// </summary>
        private readonly System.Net.Sockets.TcpListener ouvinte = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        public readonly int Porta;
        public int Pedidos;

        public Proxy(Uri destino)
        {
            ouvinte.Start();
            Porta = ((System.Net.IPEndPoint)ouvinte.LocalEndpoint).Port;
            // Accepts connections on a background thread and serves each one on a thread of its
            // own. Dispose stops the listener, which makes AcceptTcpClient throw SocketException
            // and ends the loop.
            new System.Threading.Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var cliente = ouvinte.AcceptTcpClient();
                        new System.Threading.Thread(() => Atender(cliente, destino)) { IsBackground = true }.Start();
                    }
                }
                catch (System.Net.Sockets.SocketException) { }
            }) { IsBackground = true }.Start();
        }

        private void Atender(System.Net.Sockets.TcpClient cliente, Uri destino)
        {
            // The connection to the destination opens before anything is read from the client.
            using (cliente)
            using (var servidor = new System.Net.Sockets.TcpClient(destino.Host, destino.Port))
            {
                var entrada = cliente.GetStream();
                // the request's head up to its blank line, byte by byte: the body stays in the stream
                var cabeca = new System.Text.StringBuilder();
                // Reading stops at the first blank line. If the client closes first, the method
                // returns without forwarding or counting anything.
                while (!cabeca.ToString().EndsWith("\r\n\r\n"))
                {
                    int b = entrada.ReadByte();
                    if (b < 0) return;
                    cabeca.Append((char)b);
                }
                // Interlocked is used because connections are served on separate threads.
                System.Threading.Interlocked.Increment(ref Pedidos);
                // "POST http://host:porta/caminho" becomes "POST /caminho", and the Host the stand-in's
                string texto = System.Text.RegularExpressions.Regex.Replace(cabeca.ToString(), @"^(\S+) http://[^/ ]+", "$1 ");
                texto = System.Text.RegularExpressions.Regex.Replace(texto, @"(?im)^Host: [^\r\n]*", "Host: " + destino.Authority);
                var saida = servidor.GetStream();
                byte[] bytes = Latin1.GetBytes(texto);
                saida.Write(bytes, 0, bytes.Length);
                // Responses are copied back while the rest of the client's stream, the body and
                // anything after it, goes out unchanged, so only the first head on a connection is
                // rewritten and counted. Errors raised when either side closes are ignored.
                var volta = saida.CopyToAsync(entrada);
                try { entrada.CopyTo(saida); volta.Wait(); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Stopping the listener ends the accept loop. Connections already being served run on in
        /// their background threads.
        /// </summary>
        public void Dispose() { ouvinte.Stop(); }
    }
}
