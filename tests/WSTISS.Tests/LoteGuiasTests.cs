/*
 * Tests for building TISS 2.02.03 guide batches and web-service messages, and for reading them
 * back. Batches are built from row data through `Linhas`, serialized with their hash and checked
 * as text. Hand-written response XML is deserialized and checked field by field, and status and
 * statement requests are built from a `DataSet` or from arguments. Every test runs under the
 * culture set in the constructor and shares the `Latin1` encoding and the `Tns` namespace.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using TelleVan;
using WS_TISSV2_02_03;
using WS_TISSV2_02_03.tissLoteGuias;
using Xunit;

namespace WSTISS.Tests
{
    public class LoteGuiasTests
    {
        /// <summary>
        /// Both serialization and deserialization go through this one encoding, so non-ASCII text
        /// comes back as it was written.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        /// <summary>
        /// Target namespace for the batch message. It is passed to `SerializeObject` and is also
        /// the `tns` prefix in the hand-written protocol response.
        /// </summary>
        const string Tns = "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203";

        // The builders format and parse dates in the machine's culture: the program runs on
        // Brazilian desktops.
        public LoteGuiasTests()
        {
            // xUnit builds a new instance of the class for each test, so every test runs with this
            // culture on its thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>Serializes as 012's client sends it: hashed without the hash, then with it.</summary>
        static string ComHash(ws_loteGuias lote)
        {
            // The first pass serializes with `hash` not yet set, and the hash is computed over
            // that text. The second pass then carries the hash. If `hash` were assigned first, the
            // hashed text would contain a hash value of its own. The method also leaves the hash
            // on `lote`, where the test reads it afterwards.
            string semHash = WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento>.SerializeObject(Latin1, lote, Tns, "");
            lote.hash = WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento>._GERARHASH(semHash);
            return WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento>.SerializeObject(Latin1, lote, Tns, "");
        }

        [Fact]
        public void LoteDeConsultaESPSADTMontadoDasLinhasLevaOsDadosEOHash()
        {
            // `Ticks` is currently an 18-digit number, so cutting the first 8 characters leaves
            // the fast-changing digits. This gives each run a fresh batch number.
            string numero = DateTime.Now.Ticks.ToString().Substring(8);
            // The consultation batch passes `null` for the procedure table. The `0001`/`0002`
            // prefixes keep the two guide numbers apart while both batches share `numero`.
            ws_loteGuias consulta = Linhas.Lote("CONSULTA", Linhas.GuiaConsulta(numero, "0001" + numero), null, numero);
            DataTable guias, procedimentos;
            // The SP/SADT guide comes as two tables, guides and procedures, and both go into the
            // batch.
            Linhas.GuiaSPSADT(numero, "0002" + numero, out guias, out procedimentos);
            ws_loteGuias sadt = Linhas.Lote("SPSADT", guias, procedimentos, numero);

            // Each call sets `hash` on its own batch, which the assertions below compare.
            string xmlConsulta = ComHash(consulta);
            string xmlSadt = ComHash(sadt);

            Assert.Contains("MARIA DA SILVA", xmlConsulta);
            Assert.Contains("<ansTISS:cbos>2251.25</ansTISS:cbos>", xmlConsulta);
            Assert.Contains("10101012", xmlConsulta);
            Assert.Contains("40301630", xmlSadt);
            Assert.Contains("HEMOGRAMA COMPLETO", xmlSadt);
            Assert.Contains("<ansTISS:numeroLote>" + numero + "</ansTISS:numeroLote>", xmlSadt);
            // The hash element must hold exactly 32 lowercase hex characters. The next line ties
            // it to the value `ComHash` stored, and the last line checks that different batches
            // hash differently.
            Assert.Matches("<hash>[0-9a-f]{32}</hash>", xmlSadt);
            Assert.Contains("<hash>" + sadt.hash + "</hash>", xmlSadt);
            Assert.NotEqual(consulta.hash, sadt.hash);
        }

        [Fact]
        public void ProtocoloDeRecebimentoDesserializaComSeusValores()
        {
            // `cabecalho`, `protocoloRecebimento` and `hash` are unqualified, while their fields
            // use the `ansTISS` namespace. The `00` hash is only deserialized here and is never
            // checked against the content.
            string xml = "<tns:protocoloRecebimento xmlns:tns=\"" + Tns + "\" xmlns:ansTISS=\"http://www.ans.gov.br/padroes/tiss/schemas\">" +
                "<cabecalho><ansTISS:identificacaoTransacao><ansTISS:tipoTransacao>PROTOCOLO_RECEBIMENTO</ansTISS:tipoTransacao>" +
                "<ansTISS:sequencialTransacao>77</ansTISS:sequencialTransacao><ansTISS:dataRegistroTransacao>2026-12-05</ansTISS:dataRegistroTransacao>" +
                "<ansTISS:horaRegistroTransacao>10:20:30</ansTISS:horaRegistroTransacao></ansTISS:identificacaoTransacao>" +
                "<ansTISS:origem><ansTISS:registroANS>123456</ansTISS:registroANS></ansTISS:origem>" +
                "<ansTISS:versaoPadrao>2.02.03</ansTISS:versaoPadrao></cabecalho>" +
                "<protocoloRecebimento><ansTISS:protocoloRecebimento><ansTISS:numeroProtocoloRecebimento>998877</ansTISS:numeroProtocoloRecebimento>" +
                "<ansTISS:numeroLote>42</ansTISS:numeroLote><ansTISS:dataEnvioLote>2026-12-05</ansTISS:dataEnvioLote>" +
                "</ansTISS:protocoloRecebimento></protocoloRecebimento><hash>00</hash></tns:protocoloRecebimento>";

            var r = WebServiceSOAPclient<ws_loteGuias, ws_protocoloRecebimento>.DeserializeObject<ws_protocoloRecebimento>(Latin1, xml);

            // `Item` is a choice field. The cast expects the receipt branch and throws
            // `InvalidCastException` if another type was read.
            var protocolo = (ct_protocoloRecebimentoProtocoloRecebimento)r.protocoloRecebimento.Item;
            Assert.Equal("998877", protocolo.numeroProtocoloRecebimento);
            Assert.Equal("42", protocolo.numeroLote);
            // `2026-12-05` is read as an XML date, so the pt-BR culture does not affect it.
            Assert.Equal(new DateTime(2026, 12, 5), protocolo.dataEnvioLote);
            Assert.Equal(st_tipoTransacao.PROTOCOLO_RECEBIMENTO, r.cabecalho.identificacaoTransacao.tipoTransacao);
            // The version text `2.02.03` maps to the enum member `Item20203`.
            Assert.Equal(st_versao.Item20203, r.cabecalho.versaoPadrao);
        }

        [Fact]
        public void SituacaoDaAutorizacaoDesserializaComSeusValores()
        {
            const string ns = "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoStatusAutorizacao/v20203";
            // The name `situacaoAutorizacao` appears three times: the root, a tns-qualified
            // wrapper, and the unqualified item that becomes `situacaoAutorizacao[0]`.
            string xml = "<tns:situacaoAutorizacao xmlns:tns=\"" + ns + "\" xmlns:ansTISS=\"http://www.ans.gov.br/padroes/tiss/schemas\">" +
                "<tns:situacaoAutorizacao><situacaoAutorizacao>" +
                "<ansTISS:identificacaoAutorizacao><ansTISS:dataEmissaoGuia>2026-12-05</ansTISS:dataEmissaoGuia>" +
                "<ansTISS:numeroGuiaPrestador>S42</ansTISS:numeroGuiaPrestador><ansTISS:numeroGuiaOperadora>5551</ansTISS:numeroGuiaOperadora></ansTISS:identificacaoAutorizacao>" +
                "<ansTISS:statusSolicitacao>3</ansTISS:statusSolicitacao>" +
                "<ansTISS:motivoNegativa><ansTISS:motivoGlosa><ansTISS:codigoGlosa>1014</ansTISS:codigoGlosa><ansTISS:descricaoGlosa>EXCLUIDO</ansTISS:descricaoGlosa></ansTISS:motivoGlosa></ansTISS:motivoNegativa>" +
                "<ansTISS:dadosAutorizacao><ansTISS:senhaAutorizacao>12345678</ansTISS:senhaAutorizacao><ansTISS:validadeSenha>2027-01-04</ansTISS:validadeSenha></ansTISS:dadosAutorizacao>" +
                "<ansTISS:procedimentos><ansTISS:procedimento><ansTISS:identificacaoProcedimentos><ansTISS:codigo>40301630</ansTISS:codigo><ansTISS:tipoTabela>22</ansTISS:tipoTabela></ansTISS:identificacaoProcedimentos>" +
                "<ansTISS:quantidadeSolicitada>2</ansTISS:quantidadeSolicitada><ansTISS:quantidadeAutorizada>0</ansTISS:quantidadeAutorizada>" +
                "<ansTISS:statusSolicitacaoProcedimento>3</ansTISS:statusSolicitacaoProcedimento></ansTISS:procedimento></ansTISS:procedimentos>" +
                "</situacaoAutorizacao></tns:situacaoAutorizacao></tns:situacaoAutorizacao>";

            var r = WebServiceSOAPclient<WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao, WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_situacaoAutorizacao>
                .DeserializeObject<WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_situacaoAutorizacao>(Latin1, xml);

            ct_situacaoAutorizacaoDadosAutorizacao situacao = r.situacaoAutorizacao[0];
            Assert.Equal("5551", situacao.identificacaoAutorizacao.numeroGuiaOperadora);
            // XML enum values map to `ItemN` members: status `3` to `Item3`, glosa `1014` to
            // `Item1014`, and table `22` to `Item22`.
            Assert.Equal(st_statusSolicitacao.Item3, situacao.statusSolicitacao);
            Assert.Equal(st_tipoGlosa.Item1014, situacao.motivoNegativa[0].codigoGlosa);
            Assert.Equal("12345678", situacao.dadosAutorizacao.senhaAutorizacao);
            Assert.Equal(st_tabela.Item22, situacao.procedimentos[0].identificacaoProcedimentos.tipoTabela);
            // The quantity element is read as a decimal, so `2` becomes `2m`.
            Assert.Equal(2m, situacao.procedimentos[0].quantidadeSolicitada);
        }

        [Fact]
        public void SituacaoDaAutorizacaoMontadaDasLinhasLevaASenhaComProcedimentoRepetido()
        {
            // The table is created inside a `DataSet` because the generator receives the whole set
            // through `t.DataSet`.
            var t = new DataSet().Tables.Add("CE_aol_sp_RecuperaResultadoPedidoAutorizacao");
            foreach (string c in new[] { "Cod_Liberacao", "NumDocContratadoSol", "TipoDocContratadoSol", "NomeContratadoSol", "NumCNESContratadoSol",
                "sProcedimento", "sDescricao", "Cod_Tabela", "Cod_Glosa", "Mens_Glosa" })
                t.Columns.Add(c, typeof(string));
            // Dates and quantities are typed columns, so the rows below must pass
            // `DateTime`/`decimal` values or `DBNull.Value`.
            t.Columns.Add("Data_Validade", typeof(DateTime));
            t.Columns.Add("Data_Autorizacao", typeof(DateTime));
            t.Columns.Add("Quant_Solicitada", typeof(decimal));
            t.Columns.Add("Quant_Autorizada", typeof(decimal));
            // The same procedure twice, approved; only the second row holds the password.
            t.Rows.Add("", "11222333000181", "CNPJ", "CLINICA CENTRAL", "1234567", "40301630", "HEMOGRAMA COMPLETO", "22", "", "", DBNull.Value, DateTime.Today, 1m, 1m);
            t.Rows.Add("12345678", "11222333000181", "CNPJ", "CLINICA CENTRAL", "1234567", "40301630", "HEMOGRAMA COMPLETO", "22", "", "", DateTime.Today.AddDays(30), DateTime.Today, 1m, 1m);
            // After this call both rows are marked `Unchanged` rather than `Added`.
            t.AcceptChanges();
            // The request has one identification entry, guide `S42`, with `123456` as both the
            // paying source and the ANS registration of the destination.
            var pedido = new WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao
            {
                cabecalho = new cabecalhoTransacao
                {
                    origem = new cabecalhoTransacaoOrigem { Item = "11222333000181", ItemElementName = ItemChoiceType1.codigoPrestadorNaOperadora },
                    destino = new cabecalhoTransacaoDestino { Item = "123456", ItemElementName = ItemChoiceType2.registroANS }
                },
                solicitacaoStatusAutorizacao = new ct_solicitaStatusAutorizacao
                {
                    identificacaoAutorizacao = new[] { new ct_solicitaStatusAutorizacaoIdentificacaoSolicitacao
                        { identificacaoFontePagadora = new ct_cabecalhoSolicitacaoIdentificacaoFontePagadora { Item = "123456" }, numeroGuiaPrestador = "S42" } }
                }
            };

            // The result is built from the request plus the rows above.
            var r = new WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ct_tiss_situacaoAutorizacao().Gera_ws_situacaoAutorizacao(pedido, t.DataSet);

            ct_situacaoAutorizacaoDadosAutorizacao situacao = r.situacaoAutorizacao[0];
            // Both rows approve the same procedure, and the expected status is `Item1`. The
            // password must come from the second row even though the first has an empty one.
            // `Single()` throws unless the repeated procedure collapses to one entry.
            Assert.Equal(st_statusSolicitacao.Item1, situacao.statusSolicitacao);
            Assert.Equal("12345678", situacao.dadosAutorizacao.senhaAutorizacao);
            Assert.Equal("40301630", situacao.procedimentos.Single().identificacaoProcedimentos.codigo);
        }

        [Fact]
        public void DemonstrativoPedidoSoComADataFinalALevaComoDataFinal()
        {
            // Of the date-like arguments, only the last one is set and the two before it are
            // `null`.
            var pedido = new WS_TISSV2_02_03.tissSolicitacaoDemonstrativoRetorno.ct_tiss_solicitacaoDemonstrativoRetorno().Gera_SolicitacaoDemonstrativoRetorno(
                Linhas.Prestador(), "2", null, null, new DateTime(2026, 12, 5), "APLICATIVO", "1.0", "FABRICANTE");

            // `Items` and `ItemsElementName` are parallel arrays. `Single()` on each checks that
            // exactly one date is sent and that it is tagged as the final date.
            Assert.Equal(new DateTime(2026, 12, 5), pedido.solicitacaoDemonstrativoRetorno.Items.Single());
            Assert.Equal(ItemsChoiceType.dataFinal, pedido.solicitacaoDemonstrativoRetorno.ItemsElementName.Single());
        }
    }
}
