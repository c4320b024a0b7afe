/*
 * Builds a habilitação answer with a chosen number of convênios and serializes it with
 * RI.Serializar. It then compresses the XML and checks that decompression gives the same XML back.
 * It also checks that _obj_plug.Ler_msg reads one obj_habilitar per convênio, with the provider's
 * data copied into each.
 */
using System.Collections.Generic;
using System.Linq;
using GerapWeb_Model_Client.GerapWeb;
using Xunit;

namespace SmallParts.Tests
{
    public class HabilitacaoTests
    {
        /// <summary>
        /// Convênio i, counted from 1, gets RegistroANS 300000+i, operadora name "Operadora i",
        /// address number i and one URL_WEBSERVICE parameter ending in /i. All convênios share one
        /// provider.
        /// </summary>
        static Solicitar_Habilitacao_apcontaResult Mensagem(int convenios)
        {
            ct_habilitar_apconta hab = new ct_habilitar_apconta
            {
                Prestador = new ct_prestador
                {
                    NomePrestador = "Clínica São José",
                    Email = "contato@clinica.test",
                    Endereco = new ct_endereco { TipoLogradouro = "081", Logradouro = "Rua das Acácias", Numero = "10", Municipio = "São Paulo", UF = "SP", CodigoIBGE = "3550308", CEP = "01001000" },
                    Responsavel = new ct_responsavel { NomeResponsavel = "Ana", EmailResponsavel = "ana@clinica.test", TelefoneResponsavel = "1133334444" }
                },
                Convenios = Enumerable.Range(1, convenios).Select(i => new ct_habilitar_convenio
                {
                    Convenio = new ct_convenio { RegistroANS = (300000 + i).ToString(), TipoDocumento = "CNPJ", NumeroDocumento = "11222333000181" },
                    InformacoesOperadora = new ct_informacoesOperadora { NomeOperadora = "Operadora " + i, Logradouro = "Av. Paulista", Numero = i.ToString(), Municipio = "São Paulo", UF = "SP", CEP = "01310100" },
                    Parametros = new[] { new ct_habilitar_parametro { Nome = "URL_WEBSERVICE", Valor = "http://127.0.0.1/tiss/" + i } }
                }).ToArray()
            };
            return new Solicitar_Habilitacao_apcontaResult { Status = new ct_status { Status = st_status.OK }, Item = hab };
        }

        [Fact]
        public void MensagemCompactadaEDescompactadaVoltaIgualELidaPorConvenio()
        {
            // 200 convênios give a long message for the compression round trip and the
            // per-convênio reading.
            string xml = new GerapWeb_RI.RI().Serializar(Mensagem(200));
            string arquivo = GerapWeb_RI.RI.Compacta(xml);

            Assert.Equal(xml, GerapWeb_RI.RI.Descompacta(arquivo));

            // Ler_msg takes the compressed text directly, not the XML.
            List<_obj_plug.obj_habilitar> lidos = _obj_plug.Ler_msg(arquivo);
            Assert.Equal(200, lidos.Count);
            // Index 1 is convênio i = 2, so RegistroANS is 300000 + 2 = 300002 and the parameter
            // URL ends in /2.
            Assert.Equal("300002", lidos[1].OPR_sRegistroANS);
            Assert.Equal("Operadora 2", lidos[1].OPR_sNomeOperadora);
            Assert.Equal("Clínica São José", lidos[1].PRT_sNomeContratado);
            // The message carries no area code for the contact, so that field stays empty.
            Assert.Equal("", lidos[1].PRT_sDDDContato);
            Assert.Equal("http://127.0.0.1/tiss/2", lidos[1].Lista_de_Parametros[0].valor);
        }
    }
}
