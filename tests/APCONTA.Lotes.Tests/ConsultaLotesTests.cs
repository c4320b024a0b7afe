/*
 * Exercises the sent-lotes search and the delivery report filter against the database, using
 * EnvioTests' reflection helpers and the Lotes Caixas, which also records report previews. The
 * first test checks that the search lists only ENVIADO lotes and that the manual edit screen saves
 * a new protocolo. The second checks which filter editor is shown. The third prints a report for a
 * real lote and for a number no lote has.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Forms.Relatorios_Filtros;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

using static APCONTA.Lotes.Tests.EnvioTests;

namespace APCONTA.Lotes.Tests
{
    /// <summary>Consultar Lotes Enviados and the Entrega de Faturamento report on the shared database of db/create.sh.</summary>
    public class ConsultaLotesTests
    {
        [Fact]
        public void Consulta_lista_so_os_lotes_enviados_e_o_protocolo_se_altera_a_mao()
        {
            using (var dados = new Dados(null))
            using (new Caixas())
            {
                var enviado = dados.Lote(1);
                enviado.sSituacaoLote = "ENVIADO";
                enviado.sNumeroprotocolo = "111";
                BPMasterManter.Using<BPLotes>().Update(enviado);
                // A second lote of the same prestador, never sent, which the search must leave
                // out.
                dados.Lote(1);
                using (var form = new ConsultarLotesEnviadosForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO))))
                {
                    form.Show();
                    Invocar(form, "btnPesquisarGuia_Click");
                    var lista = Campo<DevExpress.XtraGrid.GridControl>(form, "grvMasterPesquisa").DataSource as List<GUIA_LTG_LotesGuias>;
                    Assert.Equal(new[] { enviado.iNumeroLote }, lista.Select(l => l.iNumeroLote));

                    // A copy of the search result is passed by ref to the edit screen, where the
                    // only lote is grid row 0.
                    var escolhidos = lista.ToList();
                    using (var alterar = new AlterarLoteManuamenteForm(ref escolhidos))
                    {
                        alterar.Show();
                        Campo<DevExpress.XtraGrid.Views.Grid.GridView>(alterar, "gridViewLotes").SetRowCellValue(0, "sNumeroprotocolo", "222");
                        Invocar(alterar, "btnGravar_Click");
                    }
                    Assert.Equal("222", BPMasterManter.Using<BPLotes>().FindBy(l => l.iNumeroLote == enviado.iNumeroLote).sNumeroprotocolo);
                }
            }
        }

        [Fact]
        public void Consulta_mostra_as_datas_so_para_o_filtro_de_data()
        {
            using (var form = new ConsultarLotesEnviadosForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO))))
            {
                form.Show();
                var data = Campo<DevExpress.XtraEditors.DateEdit>(form, "dteInicial");
                var expressao = Campo<DevExpress.XtraEditors.LookUpEdit>(form, "cbeExpressao");
                // Before any property is chosen, the expression picker is shown and the date
                // editor hidden. Choosing the generation date swaps them.
                Assert.True(!data.Visible && expressao.Visible);
                Campo<DevExpress.XtraEditors.LookUpEdit>(form, "cbePropriedadeFiltro").EditValue = "dDataGeracao";
                Assert.True(data.Visible && !expressao.Visible);
            }
        }

        [Fact]
        public void Entrega_de_faturamento_imprime_o_lote_filtrado_e_avisa_quando_nada_casa()
        {
            using (var dados = new Dados(null))
            using (var caixas = new Caixas())
            {
                var lote = dados.Lote(1);
                // Printing a real lote opens a preview, which Caixas records and closes. The
                // number -1 matches no lote, so a message box is recorded instead.
                using (var filtro = new FiltroREntregaFaturamentoForm(lote.iNumeroLote))
                {
                    filtro.Show();
                    Invocar(filtro, "btnImprimir_Click");
                }
                using (var filtro = new FiltroREntregaFaturamentoForm(-1))
                {
                    filtro.Show();
                    Invocar(filtro, "btnImprimir_Click");
                }
                // Exactly one text per print, in order. The texts are joined into the failure
                // message so a failed run shows what was caught.
                Assert.True(2 == caixas.Textos.Count, string.Join(" || ", caixas.Textos));
                // The preview holds the lote number followed by its type, the sTipoLote that Dados
                // gives every lote.
                Assert.Contains(lote.iNumeroLote + "  Guia de Consulta  ", caixas.Textos[0]);
                Assert.Contains("Nenhum lote", caixas.Textos[1]);
            }
        }
    }
}
