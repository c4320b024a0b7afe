/*
 * Exercises the Outras Despesas search screen against the database. Logar inserts an operadora and
 * prestador and sets them as logged in. Pesquisa must run after Logar, because it builds the
 * screen with a filter read from _Globais. The first test gives two prestadores despesas with the
 * same description and expects only the logged-in one listed. The second clicks Excluir on a grid
 * row with Caixas answering Yes, then expects one row left in both the database and the grid. Each
 * test deletes its rows in finally.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.DTO;
using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

using Xunit;

namespace APCONTA.Telas4.Tests
{
    /// <summary>
    /// The menu's search of Cadastro de Outras Despesas on the shared database of db/create.sh: it lists only the
    /// logged-in prestador's despesas (the handler's value/field/operator triples; outside TISS 3.01.00 the search
    /// drops the version triple, MasterPesquisaForm.MontaParametrosEnvio).
    /// </summary>
    public class PesquisaDespesasTests
    {
        [Fact]
        public void Pesquisa_de_outras_despesas_mostra_so_as_do_prestador_logado()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            TSW_OPR_Operadoras operadora;
            // Logar must come before Pesquisa, since the screen's filter reads
            // _Globais.PrestadorLogado.
            var logado = Logar(marca, out operadora);
            // This second prestador is never logged in, and its document marca + "2" keeps it
            // distinct from the first.
            var outro = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca + "2", sTipoDocumento = "CNPJ", sNomeContratado = "PRT2 " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(outro);

            // Both despesas get the same description, so the description search matches both, and
            // only the prestador triple can drop the other's row. The code is the first 8 tag
            // characters, e.g. "3f2a9c01".
            Func<TSW_PRT_Prestadores, VersaoTISS, TSW_DES_Despesas> despesa = (p, v) => new TSW_DES_Despesas
            {
                iControlePRT = p.iControlePRT, sCodigoDespesa = marca.Substring(0, 8), sCodigoTabela = "00", sDescricaoDespesa = "DES " + marca,
                sCodigoTipoDespesa = "02", sVersaoTISS = v.ToDescription(), nValor = 10m
            };
            var certa = despesa(logado, VersaoTISS.TISS_3_02_00);
            var despesas = new[] { certa, despesa(outro, VersaoTISS.TISS_3_02_00) };
            foreach (var d in despesas) BPMasterManter.Using<BPDespesa>().Insert(d);
            try
            {
                using (var caixas = new Caixas())
                using (var pesquisa = Pesquisa())
                {
                    // Without an entered property name and text, the search lists everything the
                    // fixed triples allow.
                    Campo<DevExpress.XtraEditors.LookUpEdit>(pesquisa, "cbePropriedadeFiltro").EditValue = "sDescricaoDespesa";
                    Campo<DevExpress.XtraEditors.TextEdit>(pesquisa, "txtValorPesquisa").Text = "DES " + marca;
                    Pesquisar(pesquisa);

                    // The grid's DataSource is enumerated untyped, and dynamic reads iControleDES
                    // from whatever row type the search built.
                    var linhas = ((IEnumerable)Campo<DevExpress.XtraGrid.GridControl>(pesquisa, "grvMasterPesquisa").DataSource).Cast<object>().ToList();
                    Assert.Single(linhas);
                    Assert.Equal(certa.iControleDES, ((dynamic)linhas[0]).iControleDES);
                }
            }
            finally
            {
                // The despesas are deleted before the prestadores they reference, and the
                // prestadores before the operadora.
                foreach (var d in despesas) BPMasterManter.Using<BPDespesa>().Delete(d);
                BPMasterManter.Using<BPPrestador>().Delete(outro);
                BPMasterManter.Using<BPPrestador>().Delete(logado);
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
            }
        }

        [Fact]
        public void Excluir_da_coluna_acoes_tira_a_linha_e_a_grade_segue_usavel()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
            TSW_OPR_Operadoras operadora;
            var logado = Logar(marca, out operadora);
            // Codes are one letter plus 7 tag characters, e.g. "A3f2a9c0" and "B3f2a9c0", so both
            // rows are unique and belong to the logged-in prestador.
            foreach (var c in new[] { "A", "B" })
                BPMasterManter.Using<BPDespesa>().Insert(new TSW_DES_Despesas { iControlePRT = logado.iControlePRT, sCodigoDespesa = c + marca.Substring(0, 7), sCodigoTabela = "00",
                    sDescricaoDespesa = "DES " + c, sCodigoTipoDespesa = "02", sVersaoTISS = "3_02_00", nValor = 1m });
            try
            {
                // Yes accepts the deletion's confirmation; the default OK would be no answer to a
                // Yes/No box.
                using (var caixas = new Caixas { Resposta = DialogResult.Yes })
                using (var pesquisa = Pesquisa())
                {
                    // No filter text is entered, so both of the prestador's despesas are listed.
                    // DoEvents lets the grid finish laying out, so cell rectangles are real.
                    Pesquisar(pesquisa);
                    Application.DoEvents();
                    // the mouse pressed and released on the first row's Excluir (the Ações column's last button)
                    var grade = Campo<DevExpress.XtraGrid.GridControl>(pesquisa, "grvMasterPesquisa");
                    // The last column index with row 0 targets the first row's Excluir; false asks
                    // for the whole cell rectangle, even if it is partly hidden.
                    var r = grade.GetCellDisplayRectangle(grade.Columns.Count - 1, 0, false);
                    var clique = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                    // These are protected DataGridView methods, invoked by reflection in the order
                    // a real click raises them.
                    foreach (var m in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                        typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { clique });
                    // 20 passes of 20 ms (about 400 ms) give the 100 ms Caixas timer several ticks
                    // to answer the confirmation and let the deletion finish.
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }

                    Assert.Single(BPMasterManter.Using<BPDespesa>().List(t => t.iControlePRT == logado.iControlePRT));
                    Assert.Equal(1, grade.Rows.Count);
                }
            }
            finally
            {
                // The remaining rows are listed again rather than taken from a fixed array,
                // because the click may or may not have deleted one.
                foreach (var d in BPMasterManter.Using<BPDespesa>().List(t => t.iControlePRT == logado.iControlePRT)) BPMasterManter.Using<BPDespesa>().Delete(d);
                BPMasterManter.Using<BPPrestador>().Delete(logado);
                BPMasterManter.Using<BPOperadora>().Delete(operadora);
            }
        }

        /// <summary>A new operadora and its prestador, logged in on TISS 3.02.00.</summary>
        private static TSW_PRT_Prestadores Logar(string marca, out TSW_OPR_Operadoras operadora)
        {
            operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            var logado = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(logado);
            // Pesquisa reads these globals, so they are set here, right after the prestador gets
            // its key.
            _Globais.PrestadorLogado = logado;
            _Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;
            return logado;
        }

        /// <summary>The search of Outras Despesas as the menu opens it (MenuPrincipalForm.btnCadastroOutrasDespesas_ItemClick), shown.</summary>
        private static MasterPesquisaForm Pesquisa()
        {
            // lTypeFilter is a flat array read in threes: the version description with
            // "sVersaoTISS" and "Contains", then the logged-in key with "iControlePRT" and
            // "Equals".
            var pesquisa = new MasterPesquisaForm(typeof(CadastroDespesaDTO), typeof(TSW_DES_Despesas),
                typeof(CadastroDespesaDTO).GetAllDisplayNameForWindowsForms(), exibeTipoFiltro: false, Called: false,
                lTypeFilter: new object[] { _Globais.VersaoTiss.ToDescription(), "sVersaoTISS", "Contains", _Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" });
            // Show creates the controls, so later field reads and the handler find them in place.
            pesquisa.Show();
            return pesquisa;
        }

        private static void Pesquisar(MasterPesquisaForm pesquisa)
        {
            // The search handler is private, so reflection calls it with the arguments a button
            // click would pass.
            typeof(MasterPesquisaForm).GetMethod("btnPesquisarGuia_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pesquisa, new object[] { null, EventArgs.Empty });
        }

        private static T Campo<T>(object form, string nome)
        {
            // GetField on the runtime type does not return private fields declared in a base
            // class. A name it cannot find gives null, and GetValue then throws.
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK).</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// The object initializer sets Resposta after the constructor has started the timer. A
        /// Forms timer ticks only when messages are pumped, so no box is answered with the old
        /// value in between.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>The answer given to every box (a Yes/No confirmation reads Yes only).</summary>
        public DialogResult Resposta = DialogResult.OK;

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // Resposta is read on each tick, so the value set when the Caixas was created
                    // applies to every box.
                    f.DialogResult = Resposta;
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
