/*
 * Drives the Geração de Lotes form the way a user would, reaching its private controls and
 * handlers through EnvioTests' Campo and Invocar helpers or through reflection, then checks the
 * lotes in the database. Two tests pick a guia type, search, tick the rows and press Gerar lote,
 * then check that the prestador has exactly one lote with the expected type and version and that
 * the guias point to it. The other two tests only open the form and check that date filters, the
 * search box, the search button and the grid do not overlap. One test sets the global TISS version
 * to 2.02.03 before opening the form.
 */
using System;
using System.Linq;
using System.Reflection;

using APCONTA_.Forms;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;
using APCONTA_.Utils.RI;

using Xunit;

using static APCONTA.Lotes.Tests.EnvioTests;

namespace APCONTA.Lotes.Tests
{
    /// <summary>Geração de Lotes on the shared database of db/create.sh, as the menu opens it.</summary>
    public class GeracaoTests
    {
        [Fact]
        public void Guias_de_consulta_marcadas_viram_um_lote()
        {
            // Passes null where the envio tests pass the test server's URL, since nothing here is
            // sent.
            using (var dados = new Dados(null))
            using (new Caixas())
            {
                dados.Guia(null);
                dados.Guia(null);
                using (var form = new LotesGerarForm())
                {
                    form.Show();
                    // Setting EditValue in code opens no popup, so the Closed handler that would
                    // load the chosen type's search setup is invoked directly, with null sender
                    // and args.
                    Campo<DevExpress.XtraEditors.LookUpEdit>(form, "lueTipoGuiaTiss").EditValue = "GUIA_GCS_GuiaConsulta_TISS_3_02_00";
                    form.GetType().GetMethod("lueTipoGuiaTiss_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    Invocar(form, "btnPesquisarGuia_Click");
                    var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS");
                    // The search must find exactly the two guias added above; a leftover guia of
                    // this prestador would make it three.
                    Assert.Equal(2, grade.DataRowCount);
                    for (int i = 0; i < 2; i++)
                        grade.SetRowCellValue(i, "SelecionadoLote", true);

                    // This handler is public, so it is called directly rather than through
                    // Invocar.
                    form.btnGerarLote_Click(null, System.EventArgs.Empty);
                }
                int prt = dados.Prestador.iControlePRT;
                // Single fails if Gerar lote made no lote, or more than one, for this prestador.
                var lote = BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == prt).Single();
                Assert.Equal("Guia de Consulta", lote.sTipoLote);
                Assert.Equal(2, lote.iQuantidadeGuias);
                // Every consulta guia of the prestador must now carry the new lote's number.
                Assert.All(BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == prt), g => Assert.Equal(lote.iNumeroLote, g.iNumeroLote));
            }
        }

        [Fact]
        public void Filtrada_por_data_as_datas_nao_ficam_sob_o_campo_pesquisar()
        {
            using (var dados = new Dados(null))
            using (new Caixas())
            using (var form = new LotesGerarForm())
            {
                form.Show();
                Campo<DevExpress.XtraEditors.LookUpEdit>(form, "lueTipoGuiaTiss").EditValue = "GUIA_GCS_GuiaConsulta_TISS_3_02_00";
                form.GetType().GetMethod("lueTipoGuiaTiss_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                var filtro = Campo<DevExpress.XtraEditors.LookUpEdit>(form, "cbePropriedadeFiltro");
                // Picks the first filter property whose type is DateTime; FindIndex gives -1 if
                // there is none, which leaves no item chosen.
                filtro.ItemIndex = ((System.Collections.Generic.List<APCONTA_.ObjetosBind.FiltroGuia>)filtro.Properties.DataSource).FindIndex(f => f.TypeName == "DateTime");
                var inicial = Campo<DevExpress.XtraEditors.DateEdit>(form, "dteInicial");
                var final = Campo<DevExpress.XtraEditors.DateEdit>(form, "dteDataFinal");
                var pesquisar = Campo<DevExpress.XtraEditors.TextEdit>(form, "txtValorPesquisa");
                Assert.True(inicial.Visible && final.Visible);
                // Compares the rectangles of the two date edits with the search text box's;
                // touching edges count as no overlap.
                Assert.False(inicial.Bounds.IntersectsWith(pesquisar.Bounds) || final.Bounds.IntersectsWith(pesquisar.Bounds));
            }
        }

        [Fact]
        public void Guias_sem_lote_fica_abaixo_de_pesquisar_guias()
        {
            using (var dados = new Dados(null))
            using (new Caixas())
            using (var form = new LotesGerarForm())
            {
                form.Show();
                var grade = Campo<DevExpress.XtraGrid.GridControl>(form, "grvMasterPesquisa");
                // For example, with a 13 px font and the grid at Top 200, the group frame and
                // caption end at 200 - 4 - 17 = 179, which must still be greater than the button's
                // bottom plus 4.
                var pesquisar = Campo<DevExpress.XtraEditors.SimpleButton>(form, "btnPesquisarGuia");
                // each group's frame 4 px around its controls, its caption (a line of the layout's font) above
                Assert.True(grade.Top - 4 - (grade.Parent.Font.Height + 4) > pesquisar.Bottom + 4);
            }
        }

        [Fact]
        public void Em_TISS_2_02_03_a_guia_de_consulta_vira_um_lote_da_versao()
        {
            using (var dados = new Dados(null))
            using (new Caixas())
            {
                _Globais.VersaoTiss = VersaoTISS.TISS_2_02_03;
                var guia = new GUIA_GCS_GuiaConsulta
                {
                    iControlePRT = dados.Prestador.iControlePRT, dDataAtendimento = DateTime.Today, dDataEmissaoGuia = DateTime.Today,
                    dValidadeCarteira = DateTime.Today.AddYears(1), sNumeroGuiaPrestador = "G" + dados.Marca.Substring(0, 8),
                    sNumeroCarteira = "C" + dados.Marca, sNomeBeneficiario = "BEN " + dados.Marca, sRegistroANS = dados.Operadora.sCodFontePagadora,
                    sDescricaoProcedimento = "CONSULTA"
                };
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Insert(guia);
                try
                {
                    using (var form = new LotesGerarForm())
                    {
                        form.Show();
                        // Under 2.02.03 the lookup takes the enum name, not the name of a 3.x guia
                        // table as above.
                        Campo<DevExpress.XtraEditors.LookUpEdit>(form, "lueTipoGuiaTiss").EditValue = TipoGuiaTISS.Consulta.ToString();
                        form.GetType().GetMethod("lueTipoGuiaTiss_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                        Invocar(form, "btnPesquisarGuia_Click");
                        Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS").SetRowCellValue(0, "SelecionadoLote", true);
                        form.btnGerarLote_Click(null, EventArgs.Empty);
                    }
                    int prt = dados.Prestador.iControlePRT;
                    var lote = BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == prt).Single();
                    // The 2.02.03 lote stores its type in upper case, unlike the "Guia de
                    // Consulta" of the 3.x test.
                    Assert.Equal("GUIA CONSULTA", lote.sTipoLote);
                    Assert.Equal("2_02_03", lote.sVersaoTISS);
                    Assert.Equal(lote.iNumeroLote, BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().FindBy(g => g.iControlePRT == prt).iNumeroLote);
                }
                finally
                {
                    // Runs even when an assertion fails, so the guia never outlives the test; the
                    // lote is left to the Dados cleanup.
                    BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Delete(guia);
                }
            }
        }
    }
}
