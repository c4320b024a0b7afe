/*
 * Checks that cancelling a ticked lote in the sent-lotes search screen deletes only that lote and
 * frees its guia from it, both in the database and in the refreshed grid. Dados supplies the
 * prestador and the lotes, Caixas answers the confirmation with Yes, and the reflection helpers
 * come from EnvioTests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

using static APCONTA.Lotes.Tests.EnvioTests;

namespace APCONTA.Lotes.Tests
{
    /// <summary>Consultar Lotes Enviados' Cancelar lote on the shared database of db/create.sh.</summary>
    public class CancelamentoTests
    {
        [Fact]
        public void Cancelar_apaga_o_lote_marcado_e_solta_suas_guias()
        {
            using (var dados = new Dados(null))
            using (var caixas = new Caixas { Resposta = DialogResult.Yes })
            {
                // Two lotes of one guia each, both marked ENVIADO, because the screen lists only
                // sent lotes.
                var lotes = new[] { dados.Lote(1), dados.Lote(1) };
                foreach (var l in lotes)
                {
                    l.sSituacaoLote = "ENVIADO";
                    BPMasterManter.Using<BPLotes>().Update(l);
                }
                using (var form = new ConsultarLotesEnviadosForm(typeof(GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(GUIA_LTG_LotesGuiasDTO))))
                {
                    form.Show();
                    Invocar(form, "btnPesquisarGuia_Click");
                    var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewGuiasTISS");
                    var lista = (List<GUIA_LTG_LotesGuias>)Campo<DevExpress.XtraGrid.GridControl>(form, "grvMasterPesquisa").DataSource;
                    // The row handle is taken as the lote's index in the grid's data list, which
                    // holds while the grid shows the list in its own order. Only the first lote is
                    // ticked.
                    grade.SetRowCellValue(lista.FindIndex(l => l.iNumeroLote == lotes[0].iNumeroLote), "SelecionadoLote", true);

                    Campo<DevExpress.XtraEditors.SimpleButton>(form, "btnCancelarLotes").PerformClick();

                    int prt = dados.Prestador.iControlePRT;
                    Assert.Equal(new[] { lotes[1].iNumeroLote }, BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == prt).Select(l => l.iNumeroLote));
                    // Nulls sort first, so the expected pair is the freed guia followed by the
                    // guia still in the second lote.
                    Assert.Equal(new int?[] { null, lotes[1].iNumeroLote }, BPMasterManter.Using<BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == prt).Select(g => g.iNumeroLote).OrderBy(n => n));
                    Assert.Equal(new[] { lotes[1].iNumeroLote }, ((List<GUIA_LTG_LotesGuias>)Campo<DevExpress.XtraGrid.GridControl>(form, "grvMasterPesquisa").DataSource).Select(l => l.iNumeroLote));
                }
            }
        }
    }
}
