/*
 * Builds TISS 3.02.00 guia lotes in the library model, converts them to a mensagemTISS file and
 * checks the XML that comes out. ConverterLote runs the conversion with the shared transaction
 * header from Cabecalho. It loads the result and checks the root element, the lot number and the
 * epilogue hash before the test reads the guia fields. Md5DoTexto recomputes that hash and is also
 * used by the SOAP client tests, as is Cabecalho.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using FENTETIA.Fendarix.TISS_3_02_00.LoteGuias;
using Xunit;

namespace FENTETIA.Tests
{
    public class LoteGuiasTests
    {
        /// <summary>
        /// Internal so WebServiceSOAPclientTests can build its SOAP request with the same header.
        /// The origin is the prestador code and the destination the registro ANS used in the guias.
        /// </summary>
        internal static CabecalhoTransacao Cabecalho()
        {
            return new CabecalhoTransacao
            {
                SequencialTransacao = "981",
                DataRegistroTransacao = new DateTime(2026, 12, 14),
                HoraRegistroTransacao = new DateTime(2026, 12, 14, 10, 30, 0),
                TipoIdentificacaoOrigem = TipoIdentificacao.CodigoPrestador,
                IdentificacaoOrigem = "PREST-0042",
                TipoIdentificacaoDestino = TipoIdentificacao.RegistroANS,
                IdentificacaoDestino = "345678",
                VersaoPadrao = "30200"
            };
        }

        /// <summary>
        /// A complete consultation guia. Its number, procedure code, value and executing prestador
        /// code are the fields the test later finds in the XML.
        /// </summary>
        private static GuiaConsulta Consulta()
        {
            return new GuiaConsulta
            {
                RegistroANS = "345678", NumeroGuiaPrestador = "CONS-7001", NumeroCarteira = "CART-11122233",
                AtendimentoRN = "N", NomeBeneficiario = "Maria da Silva", TipoContratadoExecutante = DadosExecutante.CodigoPrestador,
                IdentificacaoContratadoExecutante = "PREST-0042", NomeContratado = "Clinica Teste", CNES = "1234567",
                NomeProfissional = "Dr. Jose", ConselhoProfissional = "06", NumeroConselhoProfissional = "99887", UF = "35",
                CBOS = "225125", IndicacaoAcidente = "9", DataAtendimento = new DateTime(2026, 12, 1), TipoConsulta = "1",
                CodigoTabela = "22", CodigoProcedimento = "10101012", ValorProcedimento = 120.50m
            };
        }

        /// <summary>
        /// An SP/SADT guia with one executed procedure. The same prestador code is used as both
        /// requesting and executing contractor.
        /// </summary>
        private static GuiaSPSADT SpSadt()
        {
            return new GuiaSPSADT
            {
                RegistroANS = "345678", NumeroGuiaPrestador = "SADT-8002", NumeroCarteira = "CART-44455566", AtendimentoRN = "N",
                NomeBeneficiario = "Joao Souza", DataAutorizacao = DateTime.MinValue,
                TipoContratadoSolicitante = DadosExecutante.CodigoPrestador, IdentificacaoContratadoSolicitante = "PREST-0042",
                NomeContratado = "Clinica Teste", NomeProfissional = "Dr. Jose", ConselhoProfissional = "06",
                NumeroConselhoProfissional = "99887", UF = "35", CBOS = "225125", CaraterAtendimento = "1",
                DataSolicitacao = new DateTime(2026, 12, 2), IndicacaoClinica = "Dor toracica",
                TipoContratadoExecutante = DadosExecutante.CodigoPrestador, IdentificacaoContratadoExecutante = "PREST-0042",
                NomeContratadoExecutante = "Clinica Teste", CNES = "1234567", TipoAtendimento = "05", IndicacaoAcidente = "9",
                TipoConsulta = "1",
                ProcedimentosExecutados = new List<ProcedimentoExecutado>
                {
                    new ProcedimentoExecutado
                    {
                        // The totals agree: 1 executed × 15.75 unit value = 15.75, and this is
                        // repeated in ValorProcedimentos and ValorTotalGeral.
                        DataExecucao = new DateTime(2026, 12, 3), CodigoTabela = "22", CodigoProcedimento = "40304361",
                        DescricaoProcedimento = "Hemograma", QuantidadeExecutada = 1, ReducaoAcrescimo = 1.00m,
                        ValorUnitario = 15.75m, ValorTotal = 15.75m
                    }
                },
                ValorProcedimentos = 15.75m, ValorTotalGeral = 15.75m
            };
        }

        /// <summary>MD5 over the text of the whole message without its hash, as the TISS hash asks.</summary>
        internal static string Md5DoTexto(XmlDocument doc, string caminhoHash = "//ans:epilogo/ans:hash")
        {
            // The hash is removed from a clone, so the caller's document still holds the hash it
            // will be compared with.
            var copia = (XmlDocument)doc.Clone();
            var ns = new XmlNamespaceManager(copia.NameTable);
            ns.AddNamespace("ans", "http://www.ans.gov.br/padroes/tiss/schemas");
            // The default path fits a mensagemTISS epilogue. A SOAP body such as loteGuiasWS
            // passes its own path. If the path matches nothing, hash is null and the next line
            // throws.
            var hash = copia.SelectSingleNode(caminhoHash, ns);
            hash.ParentNode.RemoveChild(hash);
            // InnerText joins all text nodes and drops the markup, so only the element contents
            // are hashed, encoded as ISO-8859-1.
            var bytes = MD5.Create().ComputeHash(Encoding.GetEncoding("ISO-8859-1").GetBytes(copia.DocumentElement.InnerText));
            // Each byte becomes two lowercase hex digits, so the 16-byte MD5 gives a 32-character
            // string.
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        private static XmlDocument ConverterLote(LoteGuias lote, XmlNamespaceManager ns)
        {
            string xml;
            ErroTiss erro;
            // TipoConversao.Arquivo produces the file form with a mensagemTISS root. The SOAP test
            // uses TipoConversao.Cliente for the web service body instead.
            bool ok = new ConverteLoteGuias().Converter<LoteGuias>(lote, Cabecalho(), TipoConversao.Arquivo, out xml, out erro);

            Assert.True(ok, erro == null ? "" : erro.ToString());
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("mensagemTISS", doc.DocumentElement.LocalName);
            Assert.Equal(lote.NumeroLote, doc.SelectSingleNode("//ans:prestadorParaOperadora/ans:loteGuias/ans:numeroLote", ns).InnerText);
            // The hash written by the converter must equal the MD5 recomputed from the rest of the
            // message.
            Assert.Equal(Md5DoTexto(doc), doc.SelectSingleNode("//ans:epilogo/ans:hash", ns).InnerText);
            return doc;
        }

        [Fact]
        public void LotesDeConsultaEDeSpSadt_ViramMensagemTISSComOsDadosEHashMD5()
        {
            // One namespace manager serves both converted documents, because it only maps the
            // "ans" prefix used in the XPath queries.
            var ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("ans", "http://www.ans.gov.br/padroes/tiss/schemas");

            var consulta = ConverterLote(new LoteGuias { NumeroLote = "5501", TipoGuia = TipoGuia.Consulta, GuiasConsulta = new List<GuiaConsulta> { Consulta() } }, ns);
            var guiaConsulta = consulta.SelectSingleNode("//ans:guiasTISS/ans:guiaConsulta", ns);
            Assert.Equal("CONS-7001", guiaConsulta.SelectSingleNode(".//ans:numeroGuiaPrestador", ns).InnerText);
            Assert.Equal("10101012", guiaConsulta.SelectSingleNode(".//ans:codigoProcedimento", ns).InnerText);
            // The decimal 120.50m must be written with a dot and keep its two decimal places.
            Assert.Equal("120.50", guiaConsulta.SelectSingleNode(".//ans:valorProcedimento", ns).InnerText);
            // This path is relative to guiaConsulta, so it checks the direct contratadoExecutante
            // child and not any prestador code elsewhere in the message.
            Assert.Equal("PREST-0042", guiaConsulta.SelectSingleNode("ans:contratadoExecutante/ans:codigoPrestadorNaOperadora", ns).InnerText);

            var sadt = ConverterLote(new LoteGuias { NumeroLote = "5502", TipoGuia = TipoGuia.SpSadt, GuiasSpSadt = new List<GuiaSPSADT> { SpSadt() } }, ns);
            var guiaSadt = sadt.SelectSingleNode("//ans:guiasTISS/ans:guiaSP-SADT", ns);
            Assert.Equal("SADT-8002", guiaSadt.SelectSingleNode("ans:cabecalhoGuia/ans:numeroGuiaPrestador", ns).InnerText);
            Assert.Equal("40304361", guiaSadt.SelectSingleNode(".//ans:procedimentoExecutado/ans:procedimento/ans:codigoProcedimento", ns).InnerText);
            // The total is read from valorTotal/valorTotalGeral of the guia itself and should be
            // the same 15.75 as the single procedure.
            Assert.Equal("15.75", guiaSadt.SelectSingleNode("ans:valorTotal/ans:valorTotalGeral", ns).InnerText);
        }
    }
}
