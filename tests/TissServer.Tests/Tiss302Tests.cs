/*
 * Runs the 3.02.01 library's flow against the fixture's server. A LoteGuias or status request
 * object goes through its converter, with the header from Cabecalho, to SOAP XML.
 * WebServiceSOAPclient then posts that XML and converts the reply back into an object passed by
 * ref. One test sends an SP/SADT lote and reads its status by the returned protocol number; the
 * other sends an odonto guia and checks the protocol's total value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_01.LoteGuias;
using FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusProtocolo;
using FENTETIA.TISS.TISS_3_02_01;
using Xunit;

namespace TissServer.Tests
{
    /// <summary>The 3.02 jobs through 006's converters and SOAP client against the local TISS server.</summary>
    public class Tiss302Tests : IClassFixture<ServidorTiss>
    {
        /// <summary>
        /// The same CNPJ identifies the transaction's origin, the solicitante and executante in the
        /// guia, and the prestador in the status request.
        /// </summary>
        const string Cnpj = "11222333000181";
        readonly ServidorTiss _servidor;

        public Tiss302Tests(ServidorTiss servidor)
        {
            _servidor = servidor;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        /// <summary>
        /// The destination registro ANS equals the guias' RegistroANS; tests pass the lote number
        /// as SequencialTransacao, so a lote and its status request share the same sequence.
        /// </summary>
        static CabecalhoTransacao Cabecalho(string sequencial)
        {
            return new CabecalhoTransacao
            {
                TipoIdentificacaoOrigem = TipoIdentificacao.Cnpj, IdentificacaoOrigem = Cnpj,
                TipoIdentificacaoDestino = TipoIdentificacao.RegistroANS, IdentificacaoDestino = "123456",
                SequencialTransacao = sequencial, VersaoPadrao = "30201"
            };
        }

        ParametrosSoap Parametros(string xml)
        {
            // Each call targets the fixture server's Url with the same TissWebService value; only
            // the XML differs.
            return new ParametrosSoap { soapXMLEnvio = xml, enderecoWebService = _servidor.Url, tissWebService = TissWebService.StarTiss };
        }

        /// <summary>The lote converted by 006 and sent by its SOAP client: the protocolo read back.</summary>
        ProtocoloRecebimento Enviar(LoteGuias lote)
        {
            string xml;
            ErroTiss erro;
            // Converter returns false on failure and fills erro, whose Descricao becomes the
            // assertion message; the null-conditional keeps a null erro from throwing.
            Assert.True(new ConverteLoteGuias().Converter(lote, Cabecalho(lote.NumeroLote), TipoConversao.OnlineNonTISS, out xml, out erro), erro?.Descricao);
            var cliente = new WebServiceSOAPclient<ConverteLoteGuias, protocoloRecebimentoWS>();
            ProtocoloRecebimento protocolo = null;
            // Success is judged by the client's erro staying null after the call, which the next
            // assertion checks.
            cliente.SendWebServiceAndConvertTO(Parametros(xml), ref protocolo);
            Assert.Null(cliente.erro);
            return protocolo;
        }

        [Fact]
        public void LoteEnviadoTemSeuProtocoloESuaSituacaoLidos()
        {
            // The last 9 digits of the current 18-digit tick count, used in both the lote number
            // and the guia number so each run sends new numbers.
            string numero = DateTime.Now.Ticks.ToString().Substring(9);
            // ValorTotalGeral 80 matches the single procedure: quantity 1 times unit value 80
            // gives ValorTotal 80.
            var guia = new GuiaSPSADT
            {
                RegistroANS = "123456", NumeroGuiaPrestador = "T" + numero, NumeroCarteira = "0003" + numero, AtendimentoRN = "N",
                NomeBeneficiario = "ANA SOUZA", TipoContratadoSolicitante = DadosExecutante.Cnpj, IdentificacaoContratadoSolicitante = Cnpj,
                NomeContratado = "CLINICA CENTRAL", NomeProfissional = "DR JOAO", ConselhoProfissional = "06", NumeroConselhoProfissional = "4321",
                UF = "35", CBOS = "225125", CaraterAtendimento = "1", TipoContratadoExecutante = DadosExecutante.Cnpj,
                IdentificacaoContratadoExecutante = Cnpj, NomeContratadoExecutante = "CLINICA CENTRAL", CNES = "1234567",
                TipoAtendimento = "05", IndicacaoAcidente = "9", ValorTotalGeral = 80m,
                ProcedimentosExecutados = new List<ProcedimentoExecutado>
                {
                    new ProcedimentoExecutado { DataExecucao = DateTime.Today, CodigoTabela = "22", CodigoProcedimento = "40304361",
                        DescricaoProcedimento = "GLICOSE", QuantidadeExecutada = 1, ValorUnitario = 80m, ValorTotal = 80m }
                }
            };
            ProtocoloRecebimento protocolo = Enviar(new LoteGuias { NumeroLote = numero, TipoGuia = TipoGuia.SpSadt, GuiasSpSadt = new List<GuiaSPSADT> { guia } });
            // Retorno must name a received protocol for the lote to count as accepted.
            Assert.Equal(TipoRecebimentoLote.ProtocoloRecebimento, protocolo.Retorno);
            Assert.Equal(numero, protocolo.NumeroLote);
            string xml;
            ErroTiss erro;

            var solicitacao = new SolicitacaoStatusProtocolo
            {
                TipoDadosPrestador = DadosExecutante.Cnpj, DadoPrestador = Cnpj, NomeContratado = "CLINICA CENTRAL",
                NumeroProtocolo = protocolo.NumeroProtocolo
            };
            // The status request is converted with the same header, so its SequencialTransacao is
            // the lote number.
            Assert.True(new ConverteSolicitacaoStatusProtocolo().Converter(solicitacao, Cabecalho(numero), TipoConversao.OnlineNonTISS, out xml, out erro), erro?.Descricao);
            var clienteStatus = new WebServiceSOAPclient<ConverteSolicitacaoStatusProtocolo, situacaoProtocoloWS>();
            SituacaoProtocolo situacao = null;
            clienteStatus.SendWebServiceAndConvertTO(Parametros(xml), ref situacao);

            Assert.Null(clienteStatus.erro);
            // The detail's protocol number must be the one the send returned, showing the server
            // looked up that lote.
            DetalheLoteStatus detalhe = situacao.SituacaoDoProtocolo.DetalheLote;
            Assert.Equal(protocolo.NumeroProtocolo, detalhe.NumeroProtocolo);
            // Every procedure carries a value: the lote is released for payment.
            Assert.Equal("3", detalhe.StatusProtocolo);
            Assert.Equal("T" + numero, detalhe.GuiasMedicas.Single().NumeroGuiaPrestador);
        }

        [Fact]
        public void GuiaOdontoEnviadaChegaComOValorDeSeusProcedimentos()
        {
            string numero = DateTime.Now.Ticks.ToString().Substring(9);
            // ValorTotalProc 100 equals QtdProc 1 times ValorProc 100 of the only procedure, so
            // the protocol's total should also be 100.
            var guia = new GuiaOdonto
            {
                RegistroANS = "123456", NumeroGuiaPrestador = "O" + numero, NumeroCarteira = "0003" + numero, AtendimentoRN = "N",
                NomeBeneficiario = "ANA SOUZA", NomeProfExec = "DRA LUCIA", CroExec = "4321", UfExec = "35", CnesExec = "1234567",
                CbosExec2 = "223208", TipoAtendimento = "1", TipoFaturamento = "1", ValorTotalProc = 100m,
                ProcedimentosExecutados = new List<ProcedimentoExecutadoGuiasOdonto>
                {
                    new ProcedimentoExecutadoGuiasOdonto { CodigoTabela = "22", CodigoProcedimento = "81000065", DescricaoProcedimento = "CONSULTA ODONTOLOGICA",
                        QtdProc = 1, ValorProc = 100m, DataRealizacao = DateTime.Today }
                }
            };
            ProtocoloRecebimento protocolo = Enviar(new LoteGuias { NumeroLote = numero, TipoGuia = TipoGuia.Odonto, GuiasOdonto = new List<GuiaOdonto> { guia } });
            // the procedure's ValorProc is what the operadora counts (no 1706 glosa of a procedure sem valor)
            Assert.Equal(100m, protocolo.ValorTotalProtocolo);
        }
    }
}
