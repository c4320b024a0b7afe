/*
 * Checks that the despesas search, opened as a tab, fits its grid inside the main window. The test
 * builds an MDI form of 1280×660, attaches a DevExpress DocumentManager with a TabbedView, and
 * registers the view with _RI. It then opens the search through _RI.AddTabPage, runs the search,
 * and compares the grid's bounds and column widths with the MDI client area.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

using Xunit;

namespace APCONTA.Telas4.Tests
{
    /// <summary>A search screen opened by the menu as a tab of the 1280-px main window shows its whole grid there, Ações included.</summary>
    public class PesquisaNaAbaTests
    {
        [Fact]
        public void Grade_da_pesquisa_cabe_na_aba()
        {
            // An empty prestador needs no database rows, and the filter below uses key 0.
            _Globais.PrestadorLogado = new TSW_PRT_Prestadores();
            _Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;
            using (var caixas = new Caixas())
            using (var menu = new Form { IsMdiContainer = true, ClientSize = new Size(1280, 660) })
            {
                var abas = new TabbedView();
                // MdiParent ties the manager to the menu form, which keeps it in use even though
                // no reference is kept here.
                new DocumentManager { MdiParent = menu, View = abas };
                _RI.StartAbas(ref abas);
                menu.Show();
                // the menu's call (MenuPrincipalForm.btnCadastroOutrasDespesas_ItemClick)
                var pesquisa = new MasterPesquisaForm(typeof(CadastroDespesaDTO), typeof(TSW_DES_Despesas),
                    typeof(CadastroDespesaDTO).GetAllDisplayNameForWindowsForms(), exibeTipoFiltro: false, Called: false,
                    lTypeFilter: new object[] { _Globais.VersaoTiss.ToDescription(), "sVersaoTISS", "Contains", 0, "iControlePRT", "Equals" });
                _RI.AddTabPage(pesquisa);
                typeof(MasterPesquisaForm).GetMethod("btnPesquisarGuia_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pesquisa, new object[] { null, EventArgs.Empty });
                Application.DoEvents();

                var grade = (DataGridView)typeof(MasterPesquisaForm).GetField("grvMasterPesquisa", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pesquisa);
                Control aba = menu.Controls.OfType<MdiClient>().Single();
                Assert.Equal(FormWindowState.Maximized, pesquisa.WindowState);
                // Both rectangles are converted to screen coordinates, so containment is measured
                // in the same frame.
                Assert.True(aba.RectangleToScreen(aba.ClientRectangle).Contains(grade.RectangleToScreen(grade.ClientRectangle)));
                Assert.Equal("Excluir", ((DataGridViewButtonColumn)grade.Columns[grade.Columns.Count - 1]).Text);
                // If the column widths plus the row-header width fit the client width, no column,
                // Ações included, needs horizontal scrolling.
                Assert.True(grade.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) + grade.RowHeadersWidth <= grade.ClientSize.Width);
                TabbedView nenhuma = null;
                _RI.StartAbas(ref nenhuma);
            }
        }
    }
}
