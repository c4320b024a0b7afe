/*
 * Converts a received TISS 3.02.01 loteGuiasWS holding one dental guia into the library's
 * LoteGuias model. It checks that state fields left unset in the message stay null, while the one
 * that is set comes through as its code.
 */
using System.Collections.Generic;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.TISS.TISS_3_02_01;
using Xunit;
using ConverteLoteGuias = FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias;
using LoteGuias = FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.LoteGuias;

namespace FENTETIA.Tests
{
    public class LoteGuias30201Tests
    {
        /// <summary>
        /// A received TISS 3.02.01 dental form that names neither the requesting dentist's state nor
        /// a second executing dentist's state reads back with both states absent.
        /// </summary>
        [Fact]
        public void GuiaOdontoRecebidaSemUfDoSolicitanteNemDoSegundoExecutante_FicaSemUf()
        {
            // Only ufExec is set among the professional state fields. ufSolic and the second
            // executing dentist's state are left unset.
            var guiaTiss = new cto_guiaOdontologia
            {
                registroANS = "345678",
                numeroGuiaPrestador = "ODON-9003",
                dadosBeneficiario = new ct_beneficiarioDados { numeroCarteira = "CART-77788899", nomeBeneficiario = "Ana Lima" },
                dadosProfissionaisResponsaveis = new cto_guiaOdontologiaDadosProfissionaisResponsaveis
                {
                    nomeProfSolic = "Dra. Rita", croSolic = "4455", nomeProfExec = "Dr. Paulo", croExec = "6677", ufExec = dm_UF.Item35
                },
                procedimentosExecutados = new List<cto_guiaOdontologiaProcedimentosExecutados>
                {
                    new cto_guiaOdontologiaProcedimentosExecutados
                    {
                        // The single procedure is given as procSolic only, with a value that
                        // matches valorTotalProc, so the guia is complete enough to convert.
                        procSolic = new ct_procedimentoDados { codigoProcedimento = "81000065", descricaoProcedimento = "Consulta odontologica" },
                        qtdProc = "1", valorProc = 80m
                    }
                },
                valorTotalProc = 80m
            };
            // Guias travel in the untyped Items list of guiasTISS, and the converter picks out the
            // dental guia from it by its type.
            var loteTiss = new loteGuiasWS
            {
                loteGuias = new ctm_guiaLote
                {
                    numeroLote = "6601",
                    guiasTISS = new ctm_guiaLoteGuiasTISS { Items = new List<object> { guiaTiss } }
                }
            };

            LoteGuias lote;
            ErroTiss erro;
            // Converter reports success through its bool result and failure details through erro.
            // The erro text becomes the assertion message when conversion fails.
            Assert.True(new ConverteLoteGuias().Converter(loteTiss, out lote, out erro), erro == null ? "" : erro.ToString());

            var guia = lote.GuiasOdonto[0];
            Assert.Equal("ODON-9003", guia.NumeroGuiaPrestador);
            // The enum value dm_UF.Item35 is expected to read back as the plain code string "35".
            Assert.Equal("35", guia.UfExec);
            // The absent ufSolic must become null, not an empty string or a default state.
            Assert.Null(guia.UfSolic);
            Assert.Null(guia.UfExec2);
        }
    }
}
