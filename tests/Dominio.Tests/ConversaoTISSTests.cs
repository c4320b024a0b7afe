/*
 * Checks two conversions from the program's entities to the TISS 3.02.00 types of the TISS library
 * through ConverteToTemproTISS.Converte. The first test then writes the converted consultation
 * guides as a lote XML through ConverteToTISS.GetXMLGenerico and reads values back with XPath in
 * the ANS namespace. The second test checks only the fields of the converted SP/SADT request.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Dominio.Models;
using Dominio.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using Xunit;

namespace Dominio.Tests
{
    public class ConversaoTISSTests
    {
        /// <summary>
        /// The lote file of the lote screens: the stored guia (entity) is converted to FENTETIA's
        /// TISS 3.02.00 guia and written as the mensagemTISS of the lote, carrying the guia's values.
        /// </summary>
        [Fact]
        public void Guia_de_consulta_gravada_vira_XML_do_lote()
        {
            // Fills the fields the conversion maps, so that the guide number, procedure code and
            // value can be found again in the XML.
            var guia = new GUIA_GCS_GuiaConsulta_TISS_3_02_00
            {
                sRegistroANS = "123456",
                sNumeroGuiaPrestador = "CONS-5501",
                sNumeroCarteira = "0099887766",
                sAtendimentoRN = "N",
                sNomeBeneficiario = "MARIA DA SILVA",
                sNumeroDocumentoContratadoExec = "PREST-0042",
                sNomeContratadoExe = "CLINICA TESTE",
                sCodigoCNESContratadoExec = "9999999",
                sNomeProfissionalExec = "JOAO MEDICO",
                sCodigoConselhoProfissional = "06",
                sNumeroConselhoExec = "12345",
                sUFConselhoSiglaExec = "35",
                sCodigoCBOSExec = "225125",
                sCodigoIndicacaoAcidente = "9",
                dDataAtendimento = new DateTime(2026, 11, 3),
                sCodigoTipoConsulta = "1",
                sCodigoTabelaProcedimento = "22",
                sCodigoProcedimento = "10101012",
                cValorProcedimento = 120.50m
            };
            // The first type argument is the target and the second is the source. The result comes
            // back as object and is cast to the list of library guides.
            var guias = (List<GuiaConsulta>)ConverteToTemproTISS.Converte<List<GuiaConsulta>, List<GUIA_GCS_GuiaConsulta_TISS_3_02_00>>(
                new List<GUIA_GCS_GuiaConsulta_TISS_3_02_00> { guia });

            // The header identifies the executing contractor by its prestador code and the
            // operadora by its ANS register, for version 3_02_00.
            var cabecalho = new ConverteToTISS.CabecalhoParametros
            {
                NumeroDocumentoContratadoExec = "PREST-0042",
                TipoDocumentoContratadoExe = TipoIdentificacao.CodigoPrestador,
                NumeroDocumentoOperadora = "123456",
                TipoDocumentoOperadora = TipoIdentificacao.RegistroANS,
                VersaoTISS = "3_02_00"
            };
            // The last argument, 77, is the lote number that must appear as numeroLote.
            var retorno = ConverteToTISS.GetXMLGenerico(guias, TipoConversao.Arquivo, cabecalho, 77);

            // retorno.retorno is the success flag. On failure, the assertion message carries the
            // error's Message and Descricao.
            Assert.True(retorno.retorno, retorno.erro == null ? "" : retorno.erro.Message + " " + retorno.erro.Descricao);
            var doc = new XmlDocument();
            doc.LoadXml(retorno.conteudoXML);
            var ns = new XmlNamespaceManager(doc.NameTable);
            // The document's elements are in the ANS namespace, so XPath needs a bound prefix.
            // Unprefixed names would match nothing.
            ns.AddNamespace("ans", "http://www.ans.gov.br/padroes/tiss/schemas");
            Assert.Equal("77", doc.SelectSingleNode("//ans:loteGuias/ans:numeroLote", ns).InnerText);
            Assert.Equal("CONS-5501", doc.SelectSingleNode("//ans:guiaConsulta//ans:numeroGuiaPrestador", ns).InnerText);
            Assert.Equal("10101012", doc.SelectSingleNode("//ans:guiaConsulta//ans:codigoProcedimento", ns).InnerText);
            // The decimal 120.50m keeps two decimal places and must be written with a dot, as
            // "120.50".
            Assert.Equal("120.50", doc.SelectSingleNode("//ans:guiaConsulta//ans:valorProcedimento", ns).InnerText);
        }

        /// <summary>
        /// The SP/SADT request sent by the Solicitar screen: the requesting professional's council
        /// code and council number come from their own fields.
        /// </summary>
        [Fact]
        public void Solicitacao_SADT_leva_o_numero_do_conselho_do_solicitante()
        {
            // An empty procedures list is supplied, so the conversion has a collection to walk.
            var guia = new GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00
            {
                sConselhoProfissionalSol = "06",
                sNumeroConselhoProfissional = "12345",
                GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 = new List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>()
            };
            var solicitacao = (SolicitacaoSpSadt)ConverteToTemproTISS.Converte<SolicitacaoSpSadt, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>(guia);

            // The council code and council number must come through unchanged from
            // sConselhoProfissionalSol and sNumeroConselhoProfissional.
            Assert.Equal("06", solicitacao.ConselhoProfissional);
            Assert.Equal("12345", solicitacao.NumeroConselhoProfissional);
        }
    }
}
