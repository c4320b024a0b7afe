/*
 * Drives the 2.02.03 SOAP client against one server process that xUnit creates once for the class
 * through IClassFixture and passes to each test's constructor. One test sends a lote and then
 * finds its guia in today's demonstrativo by the returned protocol number. The other reposts the
 * captured envelope with altered content and reads the error the server puts in the response
 * header.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using TelleVan;
using WS_TISSV2_02_03;
using WS_TISSV2_02_03.tissLoteGuias;
using WS_TISSV2_02_03.tissSolicitacaoDemonstrativoRetorno;
using WSTISS.Tests;
using Xunit;

namespace TissServer.Tests
{
    /// <summary>The 2.02.03 jobs through 012's SOAP client against the local TISS server.</summary>
    public class Tiss20203Tests : IClassFixture<ServidorTiss>
    {
        const string TnsLote = "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203";
        readonly ServidorTiss _servidor;

        public Tiss20203Tests(ServidorTiss servidor)
        {
            _servidor = servidor;
            // xUnit builds a new instance for each test, so this sets the pt-BR culture on the
            // running thread before every test body.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>
        /// Returns the client after the call so tests can read Retorno_Mensagem, HasError and the
        /// SoapMessage text it sent; an empty valor leaves the procedure's values blank.
        /// </summary>
        WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento> EnviarLote(string numero, string valor)
        {
            DataTable guias, procedimentos;
            Linhas.GuiaSPSADT(numero, "0002" + numero, out guias, out procedimentos, valor);
            ws_loteGuias lote = Linhas.Lote("SPSADT", guias, procedimentos, numero);
            var cliente = new WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento> { Url = _servidor.Url, ElementName = "loteGuias", Tns = TnsLote };
            cliente.EnviaWebServiceSOAP(lote);
            return cliente;
        }

        [Fact]
        public void LoteEnviadoRecebeProtocoloEODemonstrativoDoPeriodoListaSuasGuias()
        {
            // With the current 18-digit tick count this keeps the last 10 digits, so each run
            // sends a lote number different from those of earlier runs.
            string numero = DateTime.Now.Ticks.ToString().Substring(8);
            var cliente = EnviarLote(numero, "");

            Assert.False(cliente.HasError, cliente.Retorno_Mensagem.Error?.Message);
            // protocoloRecebimento.Item holds either a protocol object or, as the tampering test
            // shows, a string; on success the cast expects the protocol.
            var protocolo = (ct_protocoloRecebimentoProtocoloRecebimento)cliente.Retorno_Mensagem.Result.protocoloRecebimento.Item;
            Assert.False(string.IsNullOrEmpty(protocolo.numeroProtocoloRecebimento));
            Assert.Equal(numero, protocolo.numeroLote);

            var pedido = new ct_tiss_solicitacaoDemonstrativoRetorno().Gera_SolicitacaoDemonstrativoRetorno(
                Linhas.Prestador(), "2", null, DateTime.Today, DateTime.Today, "APLICATIVO", "1.0", "FABRICANTE");
            var demonstrativo = new WebServiceSOAPclient<ws_solicitacaoDemonstrativoRetorno, ws_DemonstrativoRetorno>
            {
                Url = _servidor.Url, ElementName = "solicitacaoDemonstrativoRetorno",
                Tns = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoDemonstrativoRetorno/v20203"
            };
            demonstrativo.EnviaWebServiceSOAP(pedido);

            Assert.False(demonstrativo.HasError, demonstrativo.Retorno_Mensagem.Error?.Message);
            // Single fails unless the demonstrativo holds exactly one analysis; lotes are then
            // filtered by protocol number because the other test in this class sends lotes to the
            // same server.
            var analise = (ct_demonstrativoAnaliseConta)demonstrativo.Retorno_Mensagem.Result.demonstrativoRetorno.Items.Single();
            ct_dadosLote dadosLote = analise.fatura.dadosFatura.lote.Single(l => l.numeroProtocolo == protocolo.numeroProtocoloRecebimento);
            ct_dadosGuia guia = dadosLote.guia.Single();
            Assert.Equal("S" + numero, guia.numeroGuiaPrestador);
            // The procedure went without a value: the server glosses it.
            var procedimento = (ct_dadosProcedimento)guia.procedimentos.Items.Single();
            Assert.Equal("40301630", procedimento.procedimento.codigo);
            Assert.Equal(st_tipoGlosa.Item1706, procedimento.relacaoGlosa.tipoGlosa.Single().codigoGlosa);
        }

        [Fact]
        public void MensagemComHashAdulteradoRecebeOErroTiss()
        {
            string numero = DateTime.Now.Ticks.ToString().Substring(8);
            var cliente = EnviarLote(numero, "150");
            Assert.False(cliente.HasError, cliente.Retorno_Mensagem.Error?.Message);

            // The same envelope with the beneficiary's name changed after the hash was taken.
            string adulterado = cliente.SoapMessage.Replace("JOSE PEREIRA", "JOSE PEREIRA FILHO");
            // The altered text is posted with a plain HttpWebRequest so it reaches the server
            // exactly as edited, encoded in ISO-8859-1 to match the declared charset.
            var requisicao = (HttpWebRequest)WebRequest.Create(_servidor.Url);
            requisicao.Method = "POST";
            requisicao.ContentType = "text/xml; charset=iso-8859-1";
            byte[] corpo = Encoding.GetEncoding("ISO-8859-1").GetBytes(adulterado);
            using (Stream s = requisicao.GetRequestStream()) s.Write(corpo, 0, corpo.Length);
            string resposta;
            // GetResponse throws WebException on an HTTP error status, so this read depends on the
            // server returning the failure with a success status.
            using (var r = new StreamReader(requisicao.GetResponse().GetResponseStream(), Encoding.UTF8))
                resposta = r.ReadToEnd();
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(resposta);
            // The envelope's first child is taken as the SOAP body, and its inner XML as the
            // response element to deserialize.
            var retorno = WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento>.DeserializeObject<ws_protocoloRecebimento>(
                Encoding.GetEncoding("ISO-8859-1"), doc.DocumentElement.FirstChild.InnerXml);

            Assert.Equal(st_tipoGlosa.Item5014, retorno.cabecalho.falhaNegocio.codigoGlosa);
            Assert.IsType<string>(retorno.protocoloRecebimento.Item);
        }
    }
}
