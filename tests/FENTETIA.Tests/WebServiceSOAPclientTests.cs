/*
 * Runs the TISS 3.02.00 SOAP client against a local HttpListener that plays the operadora.
 * Operadora serves exactly one request with a canned SOAP body, closes the listener and returns
 * the posted text, so a test can inspect what was sent after the client returns. Each HTTP test
 * takes a free port from PortaLivre, starts the fake server before calling
 * SendWebServiceAndConvertTO and waits on the server task before asserting. Other tests
 * deserialize response XML directly and call the converters, or reach CreateSoapEnvelope by
 * reflection. Failures are expected in the client's erro property rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoDemonstrativoRetorno;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusProtocolo;
using FENTETIA.TISS.TISS_3_02_00;
using Xunit;

namespace FENTETIA.Tests
{
    /// <summary>
    /// The SOAP client against an HttpListener on 127.0.0.1 that answers as an operadora would.
    /// </summary>
    public class WebServiceSOAPclientTests
    {
        /// <summary>
        /// A fixed response header shared by every canned answer. Its content is never asserted; it
        /// only makes the responses complete.
        /// </summary>
        private const string Cabecalho =
            "<ans:cabecalho><ans:identificacaoTransacao><ans:tipoTransacao>PROTOCOLO_RECEBIMENTO</ans:tipoTransacao>" +
            "<ans:sequencialTransacao>77</ans:sequencialTransacao><ans:dataRegistroTransacao>2026-12-14</ans:dataRegistroTransacao>" +
            "<ans:horaRegistroTransacao>10:00:00</ans:horaRegistroTransacao></ans:identificacaoTransacao>" +
            "<ans:origem><ans:identificacaoPrestador><ans:CNPJ>11222333000144</ans:CNPJ></ans:identificacaoPrestador></ans:origem>" +
            "<ans:destino><ans:identificacaoPrestador><ans:codigoPrestadorNaOperadora>PREST-0042</ans:codigoPrestadorNaOperadora></ans:identificacaoPrestador></ans:destino>" +
            "<ans:versaoPadrao>3.02.00</ans:versaoPadrao></ans:cabecalho>";

        private static int PortaLivre()
        {
            // Binding to port 0 lets the system pick an unused port. The port is read and the
            // listener stopped, so the test server or the refused-connection test can use that
            // port next.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        /// <summary>Serves one request with the given SOAP body (in UTF-8 unless told) and hands back what was posted.</summary>
        private static Task<string> Operadora(string url, string corpoResposta, Dictionary<string, string> cabecalhos, Encoding codificacao = null)
        {
            // The listener starts before the task does, so it is already accepting when the client
            // posts, however late the task gets scheduled.
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            return Task.Run(() =>
            {
                try
                {
                    // GetContext blocks until the client's single request arrives, which is why
                    // this runs inside Task.Run.
                    var ctx = listener.GetContext();
                    string recebido;
                    // ISO-8859-1 maps every byte to one character, so the body can be read
                    // whatever encoding the client used, and ASCII markup such as "loteGuiasWS"
                    // stays searchable.
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.GetEncoding("ISO-8859-1")))
                        recebido = r.ReadToEnd();
                    // The caller's dictionary receives the SOAPAction header, because the task can
                    // only return the body.
                    cabecalhos["SOAPAction"] = ctx.Request.Headers["SOAPAction"];
                    codificacao = codificacao ?? Encoding.UTF8;
                    var bytes = codificacao.GetBytes("<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" + corpoResposta + "</S:Body></S:Envelope>");
                    // The declared charset follows the encoding actually used: WebName gives
                    // "utf-8" by default and "iso-8859-1" for the accent test.
                    ctx.Response.ContentType = "text/xml; charset=" + codificacao.WebName;
                    ctx.Response.ContentLength64 = bytes.Length;
                    // Without keep-alive the connection ends with this response, and the listener
                    // can be closed right after.
                    ctx.Response.KeepAlive = false;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                    return recebido;
                }
                finally
                {
                    // The listener closes after the one request, or when anything above throws, so
                    // the port is freed in either case.
                    listener.Close();
                }
            });
        }

        [Fact]
        public void LoteEnviado_VoltaComoProtocoloDeRecebimento()
        {
            var lote = new LoteGuias
            {
                NumeroLote = "6601",
                TipoGuia = TipoGuia.Consulta,
                GuiasConsulta = new List<GuiaConsulta>
                {
                    new GuiaConsulta
                    {
                        RegistroANS = "345678", NumeroGuiaPrestador = "CONS-9100", NumeroCarteira = "CART-1", AtendimentoRN = "N",
                        NomeBeneficiario = "Ana", TipoContratadoExecutante = DadosExecutante.CodigoPrestador,
                        IdentificacaoContratadoExecutante = "PREST-0042", NomeContratado = "Clinica", ConselhoProfissional = "06",
                        NumeroConselhoProfissional = "1", UF = "35", CBOS = "225125", IndicacaoAcidente = "9",
                        DataAtendimento = new DateTime(2026, 12, 1), TipoConsulta = "1", CodigoTabela = "22",
                        CodigoProcedimento = "10101012", ValorProcedimento = 100m
                    }
                }
            };
            string soap;
            ErroTiss erro;
            // TipoConversao.Cliente gives the loteGuiasWS body used for the web service. Its
            // success is asserted before anything is sent.
            Assert.True(new ConverteLoteGuias().Converter<LoteGuias>(lote, LoteGuiasTests.Cabecalho(), TipoConversao.Cliente, out soap, out erro));

            // HttpListener prefixes must end in "/". The path names the lote guias service, which
            // the SOAPAction check below relies on.
            string url = "http://127.0.0.1:" + PortaLivre() + "/tissLoteGuias/";
            var cabecalhos = new Dictionary<string, string>();
            var servidor = Operadora(url,
                "<ans:protocoloRecebimentoWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">" + Cabecalho +
                "<ans:recebimentoLote><ans:protocoloRecebimento><ans:registroANS>345678</ans:registroANS>" +
                "<ans:dadosPrestador><ans:codigoPrestadorNaOperadora>PREST-0042</ans:codigoPrestadorNaOperadora><ans:nomeContratado>Clinica</ans:nomeContratado></ans:dadosPrestador>" +
                "<ans:numeroLote>6601</ans:numeroLote><ans:dataEnvioLote>2026-12-14</ans:dataEnvioLote>" +
                "<ans:detalheProtocolo><ans:numeroProtocolo>PROT-2026-555</ans:numeroProtocolo><ans:valorTotalProtocolo>100.00</ans:valorTotalProtocolo>" +
                "<ans:dadosGuiasProtocolo><ans:guiaDados><ans:numeroGuiaPrestador>CONS-9100</ans:numeroGuiaPrestador><ans:dadosBeneficiario>" +
                "<ans:numeroCarteira>CART-1</ans:numeroCarteira><ans:atendimentoRN>N</ans:atendimentoRN><ans:nomeBeneficiario>Ana</ans:nomeBeneficiario>" +
                "</ans:dadosBeneficiario></ans:guiaDados></ans:dadosGuiasProtocolo></ans:detalheProtocolo>" +
                "</ans:protocoloRecebimento></ans:recebimentoLote><ans:hash>0</ans:hash></ans:protocoloRecebimentoWS>", cabecalhos);

            var cliente = new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>();
            ProtocoloRecebimento protocolo = null;
            // The protocol is filled through the ref parameter. Errors stay in cliente.erro
            // instead of being thrown.
            cliente.SendWebServiceAndConvertTO(new ParametrosSoap { soapXMLEnvio = soap, enderecoWebService = url, tissWebService = TissWebService.StarTiss, TimeOut = 20 }, ref protocolo);

            Assert.Null(cliente.erro);
            // Result blocks until the fake server has read the request, so the posted text is
            // complete here.
            string enviado = servidor.Result;
            Assert.Contains("loteGuiasWS", enviado);
            Assert.Contains("CONS-9100", enviado);
            Assert.Contains("tissLoteGuias", cabecalhos["SOAPAction"]);
            var envelope = new System.Xml.XmlDocument();
            envelope.LoadXml(enviado);
            var corpo = new System.Xml.XmlDocument();
            // The loteGuiasWS element is copied into a document of its own, so the hash can be
            // recomputed over that body alone and not over the envelope around it.
            corpo.LoadXml(envelope.GetElementsByTagName("loteGuiasWS", "http://www.ans.gov.br/padroes/tiss/schemas")[0].OuterXml);
            var hash = corpo.GetElementsByTagName("hash", "http://www.ans.gov.br/padroes/tiss/schemas")[0].InnerText;
            // The hash inside the sent body must be the MD5 of the body's text without the hash
            // element, computed as for the file form.
            Assert.Equal(LoteGuiasTests.Md5DoTexto(corpo, "//ans:loteGuiasWS/ans:hash"), hash);
            Assert.Equal(TipoRecebimentoLote.ProtocoloRecebimento, protocolo.Retorno);
            Assert.Equal("PROT-2026-555", protocolo.NumeroProtocolo);
            Assert.Equal("6601", protocolo.NumeroLote);
            // The text "100.00" from the response must arrive as the decimal 100.
            Assert.Equal(100m, protocolo.ValorTotalProtocolo);
            Assert.Equal(new DateTime(2026, 12, 14), protocolo.DataEnvioLote);
            Assert.Equal("CONS-9100", Assert.Single(protocolo.DadosGuias).NumeroGuiaPrestador);
        }

        [Fact]
        public void DemonstrativoDeAnalise_EhLidoComOsValores()
        {
            string url = "http://127.0.0.1:" + PortaLivre() + "/tissSolicitacaoDemonstrativoRetorno/";
            var servidor = Operadora(url,
                "<ans:demonstrativoRetornoWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">" + Cabecalho +
                "<ans:demonstrativoRetorno><ans:demonstrativoAnaliseConta>" +
                "<ans:cabecalhoDemonstrativo><ans:registroANS>345678</ans:registroANS><ans:numeroDemonstrativo>DEM-31</ans:numeroDemonstrativo>" +
                "<ans:nomeOperadora>Operadora Teste</ans:nomeOperadora><ans:numeroCNPJ>11222333000144</ans:numeroCNPJ><ans:dataEmissao>2026-12-10</ans:dataEmissao></ans:cabecalhoDemonstrativo>" +
                "<ans:dadosPrestador><ans:dadosContratado><ans:codigoPrestadorNaOperadora>PREST-0042</ans:codigoPrestadorNaOperadora><ans:nomeContratado>Clinica</ans:nomeContratado></ans:dadosContratado><ans:CNES>1234567</ans:CNES></ans:dadosPrestador>" +
                "<ans:dadosConta><ans:dadosProtocolo><ans:numeroLotePrestador>6601</ans:numeroLotePrestador><ans:numeroProtocolo>PROT-2026-555</ans:numeroProtocolo>" +
                "<ans:dataProtocolo>2026-12-05</ans:dataProtocolo><ans:situacaoProtrocolo>3</ans:situacaoProtrocolo>" +
                "<ans:relacaoGuias><ans:numeroGuiaPrestador>CONS-9100</ans:numeroGuiaPrestador><ans:nomeBeneficiario>Ana</ans:nomeBeneficiario>" +
                "<ans:numeroCarteira>CART-1</ans:numeroCarteira><ans:situacaoGuia>3</ans:situacaoGuia>" +
                "<ans:valorInformadoGuia>100.00</ans:valorInformadoGuia><ans:valorProcessadoGuia>100.00</ans:valorProcessadoGuia>" +
                "<ans:valorLiberadoGuia>80.00</ans:valorLiberadoGuia><ans:valorGlosaGuia>20.00</ans:valorGlosaGuia></ans:relacaoGuias>" +
                "<ans:valorInformadoProtocolo>100.00</ans:valorInformadoProtocolo><ans:valorProcessadoProtocolo>100.00</ans:valorProcessadoProtocolo>" +
                "<ans:valorLiberadoProtocolo>80.00</ans:valorLiberadoProtocolo><ans:valorGlosaProtocolo>20.00</ans:valorGlosaProtocolo></ans:dadosProtocolo></ans:dadosConta>" +
                "<ans:valorInformadoGeral>100.00</ans:valorInformadoGeral><ans:valorProcessadoGeral>100.00</ans:valorProcessadoGeral>" +
                "<ans:valorLiberadoGeral>80.00</ans:valorLiberadoGeral><ans:valorGlosaGeral>20.00</ans:valorGlosaGeral>" +
                "</ans:demonstrativoAnaliseConta></ans:demonstrativoRetorno><ans:hash>0</ans:hash></ans:demonstrativoRetornoWS>", new Dictionary<string, string>());

            var cliente = new WebServiceSOAPclient<ConverteSolicitacaoDemonstrativoRetorno, demonstrativoRetornoWS>();
            DemonstrativoRetorno demonstrativo = null;
            // The fake server ignores what it receives, so a bare "<pedido/>" is enough to get the
            // canned demonstrativo back.
            cliente.SendWebServiceAndConvertTO(new ParametrosSoap { soapXMLEnvio = "<pedido/>", enderecoWebService = url, tissWebService = TissWebService.StarTiss, TimeOut = 20 }, ref demonstrativo);
            // Waiting ensures the server task has finished and closed its listener before the
            // assertions run.
            servidor.Wait();

            Assert.True(cliente.erro == null, cliente.erro == null ? "" : cliente.erro.ToString());
            // The response nests demonstrativo → protocol → guia, one of each, and each level is
            // read with Assert.Single.
            var analise = Assert.Single(demonstrativo.DemonstrativosAnaliseConta);
            Assert.Equal("DEM-31", analise.NumeroDemonstrativo);
            Assert.Equal("Operadora Teste", analise.NomeOperadora);
            Assert.Equal(80m, analise.ValorLiberadoGeral);
            Assert.Equal(20m, analise.ValorGlosaGeral);
            var protocolo = Assert.Single(analise.DadosProtocolo);
            Assert.Equal("PROT-2026-555", protocolo.NumeroProtocolo);
            var guia = Assert.Single(protocolo.RelacaoGuias);
            Assert.Equal("CONS-9100", guia.NumeroGuiaPrestador);
            Assert.Equal(80m, guia.ValorLiberadoGuia);
        }

        [Fact]
        public void RespostaEmIso88591_MantemOsAcentos()
        {
            string url = "http://127.0.0.1:" + PortaLivre() + "/tissLoteGuias/";
            // The body is encoded as ISO-8859-1 and declared so in Content-Type. The accented "JÁ"
            // survives only if the client decodes by that charset and not as UTF-8.
            var servidor = Operadora(url,
                "<ans:protocoloRecebimentoWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">" + Cabecalho +
                "<ans:recebimentoLote><ans:mensagemErro><ans:codigoGlosa>1308</ans:codigoGlosa><ans:descricaoGlosa>GUIA JÁ APRESENTADA</ans:descricaoGlosa></ans:mensagemErro></ans:recebimentoLote>" +
                "<ans:hash>0</ans:hash></ans:protocoloRecebimentoWS>", new Dictionary<string, string>(), Encoding.GetEncoding("ISO-8859-1"));

            var cliente = new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>();
            ProtocoloRecebimento protocolo = null;
            cliente.SendWebServiceAndConvertTO(new ParametrosSoap { soapXMLEnvio = "<pedido/>", enderecoWebService = url, tissWebService = TissWebService.StarTiss, TimeOut = 20 }, ref protocolo);
            servidor.Wait();

            Assert.True(cliente.erro == null, cliente.erro == null ? "" : cliente.erro.ToString());
            Assert.Equal("GUIA JÁ APRESENTADA", protocolo.MensagemErro.DescricaoGlosa);
        }

        [Fact]
        public void ProtocoloComMensagemDeErro_VoltaComoGlosa()
        {
            // No HTTP here: the response XML is deserialized directly to test how the converter
            // handles a mensagemErro in place of a protocol.
            var xml = "<ans:protocoloRecebimentoWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">" + Cabecalho +
                "<ans:recebimentoLote><ans:mensagemErro><ans:codigoGlosa>1308</ans:codigoGlosa><ans:descricaoGlosa>GUIA JA APRESENTADA</ans:descricaoGlosa></ans:mensagemErro></ans:recebimentoLote>" +
                "<ans:hash>0</ans:hash></ans:protocoloRecebimentoWS>";
            var resposta = (protocoloRecebimentoWS)new System.Xml.Serialization.XmlSerializer(typeof(protocoloRecebimentoWS)).Deserialize(new StringReader(xml));

            ProtocoloRecebimento protocolo;
            ErroTiss erro;
            // The converter reports success even though the operadora answered with an error. The
            // error is carried in protocolo.Retorno and MensagemErro.
            Assert.True(new ConverteLoteGuias().Converter(resposta, out protocolo, out erro));

            Assert.Equal(TipoRecebimentoLote.MensagemErro, protocolo.Retorno);
            Assert.Equal("1308", protocolo.MensagemErro.CodigoGlosa);
            Assert.Equal("GUIA JA APRESENTADA", protocolo.MensagemErro.DescricaoGlosa);
        }

        [Fact]
        public void SituacaoProtocolo_ProcedimentoSemGlosa_EhLido()
        {
            // The single procedure has no glosa element at all, while valorGlosa of the lote is
            // 0.00.
            var xml = "<ans:situacaoProtocoloWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">" + Cabecalho +
                "<ans:situacaoProtocolo><ans:situacaoDoProtocolo><ans:identificacaoOperadora>345678</ans:identificacaoOperadora>" +
                "<ans:dadosPrestador><ans:codigoPrestadorNaOperadora>PREST-0042</ans:codigoPrestadorNaOperadora><ans:nomeContratado>Clinica</ans:nomeContratado></ans:dadosPrestador>" +
                "<ans:lote><ans:detalheLote><ans:statusProtocolo>3</ans:statusProtocolo><ans:numeroProtocolo>PROT-2026-555</ans:numeroProtocolo>" +
                "<ans:numeroLote>6601</ans:numeroLote><ans:dataEnvioLote>2026-12-14</ans:dataEnvioLote>" +
                "<ans:valorTotalLote><ans:valorProcessado>100.00</ans:valorProcessado><ans:valorGlosa>0.00</ans:valorGlosa><ans:valorLiberado>100.00</ans:valorLiberado></ans:valorTotalLote>" +
                "<ans:guiasTISS><ans:guiasMedicas><ans:guias><ans:numeroGuiaPrestador>CONS-9100</ans:numeroGuiaPrestador>" +
                "<ans:dadosBeneficiario><ans:numeroCarteira>CART-1</ans:numeroCarteira><ans:atendimentoRN>N</ans:atendimentoRN><ans:nomeBeneficiario>Ana</ans:nomeBeneficiario></ans:dadosBeneficiario>" +
                "<ans:procedimentosRealizados><ans:dataExecucao>2026-12-01</ans:dataExecucao>" +
                "<ans:procedimento><ans:codigoTabela>22</ans:codigoTabela><ans:codigoProcedimento>10101012</ans:codigoProcedimento><ans:descricaoProcedimento>CONSULTA</ans:descricaoProcedimento></ans:procedimento>" +
                "<ans:quantidadeExecutada>1</ans:quantidadeExecutada><ans:valorUnitario>100.00</ans:valorUnitario><ans:valorTotal>100.00</ans:valorTotal></ans:procedimentosRealizados>" +
                "</ans:guias></ans:guiasMedicas></ans:guiasTISS></ans:detalheLote></ans:lote></ans:situacaoDoProtocolo></ans:situacaoProtocolo>" +
                "<ans:hash>0</ans:hash></ans:situacaoProtocoloWS>";
            var resposta = (situacaoProtocoloWS)new System.Xml.Serialization.XmlSerializer(typeof(situacaoProtocoloWS)).Deserialize(new StringReader(xml));

            SituacaoProtocolo situacao;
            ErroTiss erro;
            Assert.True(new ConverteSolicitacaoStatusProtocolo().Converter(resposta, out situacao, out erro), erro == null ? "" : erro.ToString());

            var guia = Assert.Single(situacao.SituacaoDoProtocolo.DetalheLote.GuiasMedicas);
            Assert.Equal("CONS-9100", guia.NumeroGuiaPrestador);
            var procedimento = Assert.Single(guia.ProcedimentosRealizados);
            Assert.Equal("10101012", procedimento.CodigoProcedimento);
            // An absent glosa must read as null rather than as an empty reason.
            Assert.Null(procedimento.MotivoGlosa);
        }

        [Fact]
        public void FalhaSoapComIdioma_TrazOTextoDaFalha()
        {
            string url = "http://127.0.0.1:" + PortaLivre() + "/tissLoteGuias/";
            // This listener is managed by the test itself instead of by Operadora, because it must
            // answer more than one request.
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Every attempt (the client retries with each service convention) gets the same SOAP fault.
            var servidor = Task.Run(() =>
            {
                try
                {
                    // The loop ends only when GetContext throws after the test closes the listener
                    // in its finally block.
                    while (true)
                    {
                        var ctx = listener.GetContext();
                        using (var r = new StreamReader(ctx.Request.InputStream)) r.ReadToEnd();
                        var bytes = Encoding.UTF8.GetBytes("<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body><S:Fault>" +
                            "<faultcode>S:Server</faultcode><faultstring xml:lang=\"pt-BR\">Lote 6601 ja recebido</faultstring></S:Fault></S:Body></S:Envelope>");
                        // Status 500 with a Fault body is how a SOAP server reports the failure.
                        // The faultstring carries an xml:lang attribute, which the client must
                        // read past.
                        ctx.Response.StatusCode = 500;
                        ctx.Response.ContentType = "text/xml; charset=utf-8";
                        ctx.Response.ContentLength64 = bytes.Length;
                        ctx.Response.KeepAlive = false;
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // the listener was closed
                }
            });

            var cliente = new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>();
            ProtocoloRecebimento protocolo = null;
            try
            {
                cliente.SendWebServiceAndConvertTO(new ParametrosSoap
                {
                    soapXMLEnvio = "<ans:loteGuiasWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\"/>",
                    enderecoWebService = url,
                    tissWebService = TissWebService.StarTiss,
                    TimeOut = 20
                }, ref protocolo);
            }
            finally
            {
                // Closing the listener stops the server loop. The wait is bounded at 5000 ms so a
                // stuck task cannot hang the test.
                listener.Close();
                servidor.Wait(5000);
            }

            // A fault leaves the ref protocol unset, and the faultstring text must appear in the
            // error message.
            Assert.Null(protocolo);
            Assert.NotNull(cliente.erro);
            Assert.Contains("Lote 6601 ja recebido", cliente.erro.Message);
        }

        [Fact]
        public void ConexaoRecusada_ViraErroTissSemExcecao()
        {
            var cliente = new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>();
            ProtocoloRecebimento protocolo = null;

            cliente.SendWebServiceAndConvertTO(new ParametrosSoap
            {
                soapXMLEnvio = "<ans:loteGuiasWS xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\"/>",
                enderecoWebService = "http://127.0.0.1:" + PortaLivre() + "/tissLoteGuias",
                tissWebService = TissWebService.StarTiss,
                TimeOut = 10
            }, ref protocolo);

            // The refusal must come back as a set erro with a null protocol, and the call above
            // must not throw.
            Assert.NotNull(cliente.erro);
            Assert.Null(protocolo);
        }

        /// <summary>
        /// A client that builds a second envelope gives a document with one XML declaration, as the first (3.02.00 and 3.02.01 clients).
        /// </summary>
        [Fact]
        public void SegundoEnvelopeDoMesmoCliente_EhXmlValido()
        {
            // Both the 3.02.00 client and the 3.02.01 client are checked the same way.
            foreach (object cliente in new object[] { new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>(),
                new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS>() })
            {
                // CreateSoapEnvelope is a non-public instance method, so it is reached through
                // reflection.
                var criar = cliente.GetType().GetMethod("CreateSoapEnvelope", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object[] argumentos = { "http://www.ans.gov.br/tissLoteGuias", "<ans:numeroLote>6601</ans:numeroLote>" };
                string primeiro = (string)criar.Invoke(cliente, argumentos);
                // The second call uses the same instance and the same arguments, so any state the
                // first call leaves behind shows up as a difference here.
                string segundo = (string)criar.Invoke(cliente, argumentos);

                Assert.Equal(primeiro, segundo);
                // LoadXml throws if the second envelope holds a repeated XML declaration or is
                // otherwise malformed.
                new System.Xml.XmlDocument().LoadXml(segundo);
            }
        }
    }
}
