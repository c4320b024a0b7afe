using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

using TissServer.Tests;

using Xunit;

namespace APCONTA.Lotes.Tests
{
    /// <summary>Envio de Lotes of a TISS 2.02.03 prestador: its lote de guias de consulta goes out and comes back with the protocolo.</summary>
    public class EnvioTiss20203Tests
    {
        [Fact]
        public void Lote_2_02_03_de_consultas_vai_para_a_operadora_e_guarda_o_protocolo()
        {
            using (var servidor = new ServidorTiss())
            using (var dados = new Dados(servidor.Url))
            using (var caixas = new Caixas())
            {
                _Globais.VersaoTiss = VersaoTISS.TISS_2_02_03;
                // the program runs in pt-BR (run.sh): the 2.02.03 header parses the day as dd/MM/yyyy, on the send's own thread
                var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                var lote = new GUIA_LTG_LotesGuias { iControlePRT = dados.Prestador.iControlePRT, sTipoLote = TipoGuiaTISS.Consulta.ToDescription(), sVersaoTISS = "2_02_03", iQuantidadeGuias = 2, sDescricao = "Periodo", dDataGeracao = DateTime.Now };
                BPMasterManter.Using<BPLotes>().Insert(lote);
                for (int i = 0; i < 2; i++)
                    BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Insert(new GUIA_GCS_GuiaConsulta
                    {
                        iControlePRT = dados.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, dDataAtendimento = DateTime.Today, dDataEmissaoGuia = DateTime.Today,
                        dValidadeCarteira = DateTime.Today.AddYears(1), sNumeroGuiaPrestador = "20203" + i, sRegistroANS = dados.Operadora.sCodFontePagadora,
                        sNumeroCarteira = "1234" + i, sNomeBeneficiario = "BEN " + dados.Marca, sNomePlano = "PLANO", sNomeProfissionalExec = "PROF", sSiglaConselhoExec = "CRM",
                        sNumeroConselhoExec = "123", sUFConselhoSiglaExec = "SP", sCodigoCBOSExec = "2231.10", sCodigoCNES = "9999999", sCodigoTipoConsulta = "1",
                        sCodigoTipoSaida = "5", sCodigoTabelaProcedimento = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA"
                    });
                try
                {
                    using (var form = new LotesEnviarForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
                    {
                        form.Show();
                        EnvioTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS").SetRowCellValue(0, "SelecionadoLote", true);

                        EnvioTests.Invocar(form, "btnEnviaWebServiceLote_Click");
                        var enviados = EnvioTests.Esperar(() => BPMasterManter.Using<BPLotes>().List(l => l.iNumeroLote == lote.iNumeroLote && l.sNumeroprotocolo != null), 1);

                        Assert.True(1 == enviados.Count, string.Join(" | ", caixas.Textos) + string.Join(" | ", ((List<APCONTA_.ObjetosBind.LotesSelecionados>)EnvioTests.Campo<BindingSource>(form, "bsLoteSelecionado").List).Select(l => l.Historico)));
                        Assert.Equal("ENVIADO", enviados[0].sSituacaoLote);
                    }
                }
                finally
                {
                    System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                    foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == dados.Prestador.iControlePRT))
                        BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Delete(g);
                }
            }
        }
    }
}
