using System;
using System.Linq;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;

using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

using Xunit;

namespace APCONTA.Envio.Tests
{
    /// <summary>
    /// Envio de Lotes on the shared database of db/create.sh: the screen in the menu's call form turns a
    /// generated lote of guias de consulta into the TISS message it sends (the "Arquivo" form of the send).
    /// </summary>
    public class EnvioLotesTests
    {
        [Fact]
        public void Lote_de_guias_de_consulta_vira_a_mensagem_TISS_do_envio()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            var operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            var prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            _Globais.PrestadorLogado = prestador;
            _Globais.OperadoraAtual = operadora;
            _Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;

            var lote = new GUIA_LTG_LotesGuias { iControlePRT = prestador.iControlePRT, sTipoLote = "GUIA CONSULTA", sVersaoTISS = "3_02_00", iQuantidadeGuias = 1, sDescricao = "Periodo", dDataGeracao = DateTime.Now };
            BPMasterManter.Using<BPLotes>().Insert(lote);
            var guia = new GUIA_GCS_GuiaConsulta_TISS_3_02_00
            {
                iControlePRT = prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, sVersaoTISS = "3_02_00",
                dDataAtendimento = DateTime.Today, dDataCadastroGuia = DateTime.Today, cValorProcedimento = 80m,
                sNumeroGuiaPrestador = "G" + marca.Substring(0, 8), sRegistroANS = marca.Substring(0, 6), sNumeroCarteira = "C" + marca,
                sNomeBeneficiario = "BEN " + marca, sAtendimentoRN = "N", sTipoDocumentoContratadoExec = "CNPJ",
                sNumeroDocumentoContratadoExec = marca, sNomeContratadoExe = "PRT " + marca, sCodigoCNESContratadoExec = "9999999",
                sNomeProfissionalExec = "PROF", sCodigoConselhoProfissional = "06", sNumeroConselhoExec = "123", sUFConselhoSiglaExec = "35",
                sCodigoCBOSExec = "225125", sCodigoIndicacaoAcidente = "9", sCodigoTipoConsulta = "1",
                sCodigoTabelaProcedimento = "22", sCodigoProcedimento = "10101012"
            };
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().Insert(guia);
            try
            {
                using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
                {
                    ErroTiss erro = null;
                    var xml = form.EnviaGuiaConsulta_TISS_3_01_00(lote.iNumeroLote, ref erro, TipoConversao.Arquivo) as string;

                    Assert.Null(erro);
                    Assert.Contains("<ans:numeroLote>" + lote.iNumeroLote + "</ans:numeroLote>", xml);
                    Assert.Contains("<ans:numeroCarteira>C" + marca + "</ans:numeroCarteira>", xml);
                    Assert.Contains("<ans:codigoProcedimento>10101012</ans:codigoProcedimento>", xml);
                }
            }
            finally
            {
                BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().Delete(guia);
                BPMasterManter.Using<BPLotes>().Delete(lote);
                BPMasterManter.Using<BPPrestador>().Delete(prestador);
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
            }
        }
    }
}
