/*
 * Tests the Cadastros screens against the shared database, using an operadora and prestador
 * created per test by the constructor and removed by Dispose. Forms are built and shown in the
 * test, their private editors are filled through Campo, and their click handlers are called
 * directly. The stored rows and the _Globais lists that the guia screens read are then checked.
 * LerPesquisaDoMenu opens a menu search the way the menu does, and a timer inside its modal loop
 * runs Pesquisar, reads the result and closes it. Caixas answers any message box raised along the
 * way. Rows a test inserts that the class Dispose does not cover (2_02_03 procedures,
 * professionals and their CBOS and identification rows) are deleted inside that test.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

using APCONTA_.Forms;
using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

namespace APCONTA.Cadastros.Tests
{
    /// <summary>
    /// Cadastros on a 3.x operadora (database of db/create.sh): Cadastro de Procedimento 3.x, the selection of procedures
    /// and outras despesas that the guia forms' lists obey, and the Odontologia product's search of dentists (this project's
    /// .config names the Odontologia product's id).
    /// </summary>
    public class CadastrosTests : IDisposable
    {


        /// <summary>
        /// The first 8 hex characters of a new GUID. It is unique per test instance and becomes
        /// codes, names and documents, so rows from other runs never match the queries.
        /// </summary>
        readonly string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly TSW_OPR_Operadoras operadora;
        readonly TSW_PRT_Prestadores prestador;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test logs in a new operadora and
        /// prestador through _Globais, on TISS 3_02_00 unless the test changes it.
        /// </summary>
        public CadastrosTests()
        {
            operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            _Globais.OperadoraAtual = operadora;
            _Globais.PrestadorLogado = prestador;
            _Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;
            // Loads every stored 3_01_00 TUSS procedure into _Globais alongside the login fields,
            // before any form in a test is built.
            _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<BPProcedimentos_TUSS_TISS_3_01_00>().List();
        }

        /// <summary>
        /// Removes this prestador's 3.x procedures and despesas before the prestador, then removes
        /// the operadora.
        /// </summary>
        public void Dispose()
        {
            foreach (var p in BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().List(t => t.iControlePRT == prestador.iControlePRT))
                BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(p);
            foreach (var d in BPMasterManter.Using<BPDespesa>().List(t => t.iControlePRT == prestador.iControlePRT))
                BPMasterManter.Using<BPDespesa>().Delete(d);
            BPMasterManter.Using<BPPrestador>().Delete(prestador);
            BPMasterManter.Using<BPOperadora>().Delete(operadora);
        }

        /// <summary>
        /// Reads an instance field by name, public or not. A wrong name makes GetField return null,
        /// and the GetValue call then throws. A wrong T throws an InvalidCastException.
        /// </summary>
        static T Campo<T>(object form, string nome) =>
            (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Builds an unsaved 3_02_00 procedure on table "22" for this prestador, described as "PROC
        /// " plus the code.
        /// </summary>
        TSW_PRC_Procedimentos_TISS_3_02_00 Procedimento(string codigo) =>
            new TSW_PRC_Procedimentos_TISS_3_02_00 { iControlePRT = prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo };

        [Fact]
        public void Procedimento_gravado_no_cadastro_3x_e_oferecido_nas_guias()
        {
            // The form is disposed before the asserts, so they read only what Gravar stored.
            using (var caixas = new Caixas())
            using (var form = new CadastroProcedimento_TISS_3_01_00())
            {
                form.Show();
                // The editors are set directly through their EditValue, just as a user's entry
                // would leave them before Gravar.
                Campo<DevExpress.XtraEditors.LookUpEdit>(form, "sCodigoTabelaLookUpEdit").EditValue = "22";
                Campo<DevExpress.XtraEditors.TextEdit>(form, "sCodigoProcedimentoTextEdit").EditValue = marca;
                Campo<DevExpress.XtraEditors.TextEdit>(form, "sDescricaoProcedimentoTextEdit").EditValue = "PROC " + marca;
                // The handler ignores its sender and arguments here, so null for both matches a
                // click.
                form.btnGravar_ItemClick(null, null);
            }
            // Single fails if Gravar stored no procedure or more than one for this prestador.
            var gravado = BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().List(t => t.iControlePRT == prestador.iControlePRT).Single();
            Assert.Equal(marca, gravado.sCodigoProcedimento);
            // GetProcedimentosCompleta is the list the guia forms offer, and it must already
            // include the procedure just saved.
            Assert.Contains(_Globais.GetProcedimentosCompleta(), p => p.sCodigoProcedimento == marca && p.sCodigoTabela == "22");
        }

        [Fact]
        public void Procedimento_3x_gravado_e_alterado_mostra_e_guarda_NAO_na_autorizacao_previa()
        {
            using (var caixas = new Caixas())
            using (var form = new CadastroProcedimento_TISS_3_01_00())
            {
                form.Show();
                // The combo is kept so its Text can be read after each Gravar.
                var autorizacao = Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "sAutorizacaoPreviaComboBoxEdit");
                Campo<DevExpress.XtraEditors.LookUpEdit>(form, "sCodigoTabelaLookUpEdit").EditValue = "22";
                Campo<DevExpress.XtraEditors.TextEdit>(form, "sCodigoProcedimentoTextEdit").EditValue = marca;
                Campo<DevExpress.XtraEditors.TextEdit>(form, "sDescricaoProcedimentoTextEdit").EditValue = "PROC " + marca;
                form.btnGravar_ItemClick(null, null);
                // Insert stored NAO (BMProcedimentos_TISS_3_01_00's rule); Alterar with the list's second item stores the same
                Assert.Equal("NAO", autorizacao.Text);
                // Alterar puts the saved record back into edit mode, so the second Gravar updates
                // it instead of inserting.
                form.btnAlterarMaster_ItemClick(null, null);
                autorizacao.SelectedIndex = 1;
                form.btnGravar_ItemClick(null, null);
                Assert.Equal("NAO", autorizacao.Text);
            }
            // Checks the stored row as well as the screen.
            Assert.Equal("NAO", BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().List(t => t.iControlePRT == prestador.iControlePRT).Single().sAutorizacaoPrevia);
        }

        [Fact]
        public void Procedimento_2_02_03_gravado_mostra_sua_autorizacao_previa()
        {
            // The 2_02_03 business process is used directly, because the class Dispose only
            // deletes 3.x procedures.
            var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>();
            bp.Insert(new TSW_PRC_Procedimentos { iControlePRT = prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = marca, sDescricaoProcedimento = "PROC " + marca, sAutorizacaoPrevia = "SIM" });
            var gravado = bp.List(p => p.iControlePRT == prestador.iControlePRT).Single();
            // The finally block deletes the row even when an assertion fails.
            try
            {
                // opened as the search screen's Visualizar does; Insert stored NAO and SIM (BMProcedimentos' rule)
                using (var caixas = new Caixas())
                using (var form = new APCONTA_.Forms.TISS_2_02_03.CadastroProcedimento_TISS_2_02_03(gravado))
                {
                    form.Show();
                    Assert.Equal("NAO", Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "sAutorizacaoPreviaComboBoxEdit").Text);
                    Assert.Equal("SIM", Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "sFaturamentoLiberadoComboBoxEdit").Text);
                }
            }
            finally { bp.Delete(gravado); }
        }

        [Fact]
        public void So_os_procedimentos_e_despesas_selecionados_sao_oferecidos()
        {
            // Two procedures, A and B. Only B is marked below.
            foreach (var codigo in new[] { "A" + marca, "B" + marca }) BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(Procedimento(codigo));
            // Two despesas, C and D, on table "00" for 3_02_00. Only C is marked below.
            foreach (var codigo in new[] { "C" + marca, "D" + marca })
                BPMasterManter.Using<BPDespesa>().Insert(new TSW_DES_Despesas { iControlePRT = prestador.iControlePRT, sCodigoDespesa = codigo, sCodigoTabela = "00", sDescricaoDespesa = "DES " + codigo, sCodigoTipoDespesa = "02", sVersaoTISS = "3_02_00", nValor = 1m });

            using (var caixas = new Caixas())
            using (var selecao = new SelecaoProcedimentos_TISS_3_01_00())
            {
                // Marks exactly one item of the screen's binding list and clears the others before
                // Gravar saves the selection.
                foreach (TSW_PRC_Procedimentos_TISS_3_02_00 p in Campo<BindingSource>(selecao, "bsProcedimentos").List) p.bSelecionado = p.sCodigoProcedimento == "B" + marca;
                selecao.btnGravar_Click(null, EventArgs.Empty);
            }
            // A separate Caixas and screen are used for the despesas, so each Gravar runs on its
            // own form.
            using (var caixas = new Caixas())
            using (var selecao = new SelecaoDespesas())
            {
                foreach (TSW_DES_Despesas d in Campo<BindingSource>(selecao, "bsDespesas").List) d.bSelecionado = d.sCodigoDespesa == "C" + marca;
                selecao.btnGravar_Click(null, EventArgs.Empty);
            }

            // Exactly one procedure may remain offered: B. A, which stays unselected, must not
            // appear.
            Assert.Equal(new[] { "B" + marca }, _Globais.GetProcedimentosCompleta().Select(p => p.sCodigoProcedimento).ToArray());
            // The despesa list exposes each despesa's code through sCodigoProcedimento, so C must
            // be its only entry.
            Assert.Equal(new[] { "C" + marca }, _Globais.GetDespesasQuaseCompleta().Select(p => p.sCodigoProcedimento).ToArray());
        }

        [Fact]
        public void Dois_procedimentos_do_prestador_com_o_mesmo_codigo_sao_oferecidos_os_dois()
        {
            // Same code as the procedure inserted next, but on table "98" instead of "22".
            var tabela98 = Procedimento("A" + marca);
            tabela98.sCodigoTabela = "98";
            BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(Procedimento("A" + marca));
            BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(tabela98);

            // Both rows come back for the shared code. Ordering the table codes makes the
            // comparison independent of list order.
            Assert.Equal(new[] { "22", "98" }, _Globais.GetProcedimentosCompleta().Where(p => p.sCodigoProcedimento == "A" + marca).Select(p => p.sCodigoTabela).OrderBy(t => t).ToArray());
        }

        [Fact]
        public void No_produto_Odontologia_a_pesquisa_de_profissionais_acha_os_dentistas()
        {
            // Two professionals that differ in council sigla. Their CPFs ("marca" and "marca"+"1")
            // differ so both inserts are distinct.
            var dentista = new TSW_PRF_Profissionais { sNomeProfissional = "DENT " + marca, sConselhoSigla = "08", sNumeroConselho = "1", sUFConselhoSigla = "35", sCPF = marca };
            var medico = new TSW_PRF_Profissionais { sNomeProfissional = "MED " + marca, sConselhoSigla = "06", sNumeroConselho = "2", sUFConselhoSigla = "35", sCPF = marca + "1" };
            BPMasterManter.Using<BPProfissionais>().Insert(dentista);
            BPMasterManter.Using<BPProfissionais>().Insert(medico);
            // The test only makes sense when the configured product is Odontologia, so it fails
            // early otherwise.
            Assert.True(OPR.IsOdonto);
            try
            {
                // The grid's DataSource is read as a plain IEnumerable, and each row is treated as
                // dynamic to take its sNomeProfissional.
                var nomes = LerPesquisaDoMenu("btnCadastroProfissional_ItemClick_1", pesquisa =>
                    ((IEnumerable)Campo<DevExpress.XtraGrid.GridControl>(pesquisa, "grvMasterPesquisa").DataSource).Cast<dynamic>().Select(l => (string)l.sNomeProfissional).ToList());
                Assert.Contains("DENT " + marca, nomes);
                Assert.DoesNotContain("MED " + marca, nomes);
            }
            finally
            {
                BPMasterManter.Using<BPProfissionais>().Delete(dentista);
                BPMasterManter.Using<BPProfissionais>().Delete(medico);
            }
        }

        [Fact]
        public void No_produto_Odontologia_despesas_sem_profissional_do_filtro_de_relatorio_deixam_as_guias_medicas_desmarcadas()
        {
            Assert.True(OPR.IsOdonto);
            using (var form = new APCONTA_.Forms.Relatorios_Filtros.FiltroRDespesasMedicasForm())
            {
                form.Show();
                // The filter by professional is switched on, and then both states of "despesas sem
                // profissional" are tried.
                Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquisarPorProfissional").Checked = true;
                foreach (var semProfissional in new[] { true, false })
                {
                    Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkDespesasSemProf").Checked = semProfissional;
                    foreach (var nome in new[] { "chkGuiasCONSULTA", "chkGuiasSADT", "chkGuiasHONORARIOINDIVIDUAL", "chkGuiasRESUMOINTERNACAO" })
                    {
                        var caixa = Campo<DevExpress.XtraEditors.CheckEdit>(form, nome);
                        // A guia box passes only when it is both unchecked and disabled. The
                        // message names the box and the state that failed.
                        Assert.False(caixa.Checked || caixa.Enabled, nome + " com Despesas sem Profissional " + semProfissional);
                    }
                }
            }
        }

        [Fact]
        public void Pesquisas_de_cadastro_do_menu_nao_oferecem_imprimir_mas_alterar_e_excluir()
        {
            // the Ações buttons (Visualizar, Alterar, Imprimir, Excluir) of each search as its menu button opens it; these
            // DTOs name no report (BindRelatorioGuia), so an Imprimir enabled ended in "Object reference not set"
            foreach (var botao in new[] { "btnCadastroProfissional_ItemClick_1", "btnCadastroOperadora_ItemClick", "btnCadastroPrestador_ItemClick" })
            {
                // Reads the non-public botaoVisualizar property of the search, then the Enabled
                // flag of each of its buttons in order.
                bool[] habilitados = LerPesquisaDoMenu(botao, pesquisa =>
                    ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)typeof(MasterPesquisaForm).GetProperty("botaoVisualizar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pesquisa)).Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Select(b => b.Enabled).ToArray());
                // Only the third button, Imprimir, may be disabled, for each of the three
                // searches.
                Assert.Equal(new[] { true, true, false, true }, habilitados);
            }
        }

        /// <summary>
        /// The search a menu button opens (a modal tab, as the menu opens it), read once its Pesquisar has run, then closed.
        /// </summary>
        static T LerPesquisaDoMenu<T>(string botao, Func<MasterPesquisaForm, T> ler)
        {
            // Stays default(T) if no search form ever opens.
            T lido = default(T);
            using (var timer = new Timer { Interval = 200 })
            {
                // The tick runs on the UI thread inside the modal loop that the menu handler
                // starts, which is the only place the open search can be reached.
                timer.Tick += (s, e) =>
                {
                    var pesquisa = Application.OpenForms.OfType<MasterPesquisaForm>().FirstOrDefault();
                    if (pesquisa == null) return;
                    // Stopped first, so that Pesquisar pumping messages or the Close cannot
                    // trigger another tick on the same search.
                    timer.Stop();
                    // Runs the search's non-public Pesquisar handler, so the grid holds results
                    // before ler reads it.
                    typeof(MasterPesquisaForm).GetMethod("btnPesquisarGuia_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pesquisa, new object[] { null, EventArgs.Empty });
                    lido = ler(pesquisa);
                    // Closing the search ends its modal loop, so the Invoke below returns.
                    pesquisa.Close();
                };
                // Started before the handler is invoked, because the Invoke blocks until the
                // search is closed.
                timer.Start();
                // GetUninitializedObject creates the menu form without running its constructor, so
                // no window is built. The handler runs on an instance whose fields all hold their
                // default values.
                var menu = (MenuPrincipalForm)FormatterServices.GetUninitializedObject(typeof(MenuPrincipalForm));
                // A Caixas runs during the call, so a message box raised by the handler cannot
                // block the modal wait.
                using (var caixas = new Caixas()) typeof(MenuPrincipalForm).GetMethod(botao, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(menu, new object[] { null, null });
            }
            return lido;
        }

        [Fact]
        public void Profissional_2_02_03_incluido_e_alterado_na_mesma_aba_guarda_a_descricao_do_CBOS()
        {
            // Switched to 2_02_03 for this test, so the form uses that version's professional
            // cadastro.
            _Globais.VersaoTiss = VersaoTISS.TISS_2_02_03;
            using (var caixas = new Caixas())
            using (var form = new CadastroProfissionalForm())
            {
                form.Show();
                Campo<DevExpress.XtraEditors.BaseEdit>(form, "sNomeProfissionaisTextEdit1").EditValue = "PRF " + marca;
                // The CBOS code whose stored description the last assertion checks.
                Campo<DevExpress.XtraEditors.BaseEdit>(form, "sCodigoCBOSGridLookUpEdit").EditValue = "2251.25";
                Campo<DevExpress.XtraEditors.BaseEdit>(form, "sConselhoSiglaGridLookUpEdit").EditValue = "CRM";
                Campo<DevExpress.XtraEditors.BaseEdit>(form, "sNumeroConselhoTextEdit").EditValue = "123";
                Campo<DevExpress.XtraEditors.BaseEdit>(form, "gluUF").EditValue = "SP";
                form.btnGravar_ItemClick(null, null);
                // Alterar on the same tab, then a new name and a second Gravar, which must update
                // the record just inserted.
                form.btnAlterarMaster_ItemClick(null, null);
                Campo<DevExpress.XtraEditors.BaseEdit>(form, "sNomeProfissionaisTextEdit1").EditValue = "PRF2 " + marca;
                form.btnGravar_ItemClick(null, null);
            }
            // the second Gravar updates the stored CBOS row (it threw: the tab's professional has no CBOS list loaded)
            var prf = BPMasterManter.Using<BPProfissionais>().List(t => t.sNomeProfissionais.EndsWith(marca)).Single();
            // The CBOS rows are read into a list before they are deleted, because the last
            // assertion reads that list.
            var cbos = BPMasterManter.Using<BPProfissionaisCBOS>().List(t => t.iControlePRF == prf.iControlePRF);
            foreach (var c in cbos) BPMasterManter.Using<BPProfissionaisCBOS>().Delete(c);
            foreach (var i in BPMasterManter.Using<BPProfissionaisIdentificacao>().List(t => t.iControlePRF == prf.iControlePRF))
                BPMasterManter.Using<BPProfissionaisIdentificacao>().Delete(i);
            BPMasterManter.Using<BPProfissionais>().Delete(prf);
            // The asserts come after the deletes, so a failed assert still leaves no rows. prf and
            // cbos keep the values read earlier.
            Assert.Equal("PRF2 " + marca, prf.sNomeProfissionais);
            // both Gravar store the description of DM_TCB_CBOS's 2251.25, not the TISS version
            Assert.Equal("Médico clínico", cbos.Single(c => c.sVersaoTISS == "2_02_03").sDescricaoCBOS);
        }

        [Fact]
        public void Outra_despesa_grava_o_valor_digitado()
        {
            // The culture is saved and set to pt-BR, so "3,25" uses a comma as its decimal
            // separator. The finally block restores it.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                using (var caixas = new Caixas())
                using (var form = new CadastroDespesaForm())
                {
                    form.Show();
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "buttonEditCodigo").EditValue = marca;
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "sCodigoTabelaLookUpEdit").EditValue = "00";
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "sDescricaoDespesaTextEdit").EditValue = "DES " + marca;
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "sCodigoTipoDespesaGridLookUpEdit").EditValue = "02";
                    // "3,25" typed key by key in Valor, each key at the caret
                    var valor = (TextBox)Campo<DevExpress.XtraEditors.TextEdit>(form, "txtValor").Controls[0];
                    foreach (char c in "3,25") valor.SelectedText = c.ToString();
                    // Proves that each key was accepted before Gravar runs.
                    Assert.Equal("3,25", valor.Text);
                    form.btnGravar_ItemClick(null, null);
                }
                // 3.25m is stored only if the comma was read as the decimal separator, which holds
                // under pt-BR.
                Assert.Equal(3.25m, BPMasterManter.Using<BPDespesa>().List(t => t.iControlePRT == prestador.iControlePRT).Single().nValor);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }

        [Fact]
        public void Duas_despesas_numa_aba_mostram_seu_controle_e_se_cancelam()
        {
            using (var caixas = new Caixas())
            using (var form = new CadastroDespesaForm())
            {
                form.Show();
                // The binding source is kept so its Current record can be checked after each
                // action.
                var bs = Campo<BindingSource>(form, "bsDespesa");
                foreach (var codigo in new[] { "E" + marca, "F" + marca })
                {
                    // For the second despesa, Incluir starts a new record, so F is added instead
                    // of overwriting E.
                    if (codigo[0] == 'F') form.btnIncluirMaster_ItemClick(null, null);
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "buttonEditCodigo").EditValue = codigo;
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "sCodigoTabelaLookUpEdit").EditValue = "00";
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "sDescricaoDespesaTextEdit").EditValue = "DES " + codigo;
                    Campo<DevExpress.XtraEditors.BaseEdit>(form, "sCodigoTipoDespesaGridLookUpEdit").EditValue = "02";
                    form.btnGravar_ItemClick(null, null);
                }
                // The highest iControleDES among this prestador's despesas is taken as the second
                // one saved.
                var segunda = BPMasterManter.Using<BPDespesa>().List(t => t.iControlePRT == prestador.iControlePRT).Max(t => t.iControleDES);
                // After the second Gravar, the control field must show that despesa's number.
                Assert.Equal(segunda.ToString(), Campo<DevExpress.XtraEditors.TextEdit>(form, "iControleDESTextEdit").Text);
                form.btnAlterarMaster_ItemClick(null, null);
                // Alterar followed by Cancelar must leave the binding source on the same record
                // instead of moving it.
                form.btnCancelarMaster_ItemClick(null, null);
                Assert.Equal(segunda, ((TSW_DES_Despesas)bs.Current).iControleDES);
                form.btnIncluirMaster_ItemClick(null, null);
                // After Incluir, the current record is new, and its iControleDES stays 0 until it
                // is saved.
                Assert.Equal(0, ((TSW_DES_Despesas)bs.Current).iControleDES);
            }
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK).</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so each 100 ms tick runs on the UI thread. It only acts while
        /// that thread is pumping messages.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because closing one during the loop
                // would change Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised only by a type name containing "MessageBox".
                    // Their text is not kept here.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // OK is set before Close, so the code that showed the box gets OK back.
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stopping before disposing means no tick fires once the test's using block ends.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
