/*
 * Drives the dental guia entry forms of two TISS versions end to end against a PostgreSQL
 * database, reached through the business layer and, for cleanup, through Npgsql. Each test gets a
 * Sessao that inserts its own operadora and prestador and puts them in the static _Globais as the
 * login does. The test then fills editors by reflection on the forms' fields, calls the Gravar
 * handler directly, and reads back what was stored or what a report prints. Message boxes shown
 * during those calls are closed by the Caixas timer, whose collected texts are asserted on and
 * also appended to failure messages. Every test writes the same static _Globais, so both classes
 * sit in the xUnit collection "sessao", which keeps them from running in parallel.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;

using Xunit;

namespace APCONTA.Odonto.Tests
{
    /// <summary>
    /// The Guia de Odontologia (2.02.03 and 3.01.00) on the shared database of db/create.sh, through the form's own
    /// Gravar handler, with a prestador/operadora of the test's own logged in (as after the login); message boxes are
    /// answered by <see cref="Caixas"/>.
    /// </summary>
    [Collection("sessao")]
    public class GuiaOdontologia_2_02_03_Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// operadora, prestador and Marca, and the globals are set to 2.02.03 before any form in
        /// the test is constructed.
        /// </summary>
        private readonly Sessao sessao = new Sessao(Dominio.Utils.VersaoTISS.TISS_2_02_03);

        /// <summary>
        /// Runs after each test: the guias go first, so none of this prestador's guias remain when
        /// Sessao.Dispose deletes the prestador and then the operadora.
        /// </summary>
        public void Dispose()
        {
            sessao.Apagar("GUIA_GOPC_GuiaOdontologia_Procedimentos", "GUIA_GO_GuiaOdontologia");
            sessao.Dispose();
        }

        /// <summary>
        /// Returns a shown 2.02.03 form holding the guide number, the executant, the type of care
        /// and the card; the caller still adds the beneficiary and the procedures before Gravar.
        /// </summary>
        private APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03 NovaGuia()
        {
            var form = new APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03();
            form.Show();
            Preencher(form);
            return form;
        }

        /// <summary>
        /// Called again after Incluir for a second guia, because Incluir starts the header over;
        /// selecting a tab page before writing its editors follows the order a user would use.
        /// </summary>
        private void Preencher(APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03 form)
        {
            // the user opens each tab page before typing into it (its editors show, and push to the guia, from then on)
            var abas = Sessao.Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabPrincipal");
            // Marca is unique per Sessao, so the guide number differs from any other test's rows.
            Sessao.Preencher(form, "sNumeroGuiaPrestadorTextEdit", sessao.Marca);
            abas.SelectedTabPageIndex = 2;
            Sessao.Preencher(form, "sNomeProfissionalExecutante", "DENT " + sessao.Marca);
            abas.SelectedTabPageIndex = 3;
            Sessao.Preencher(form, "sTipoAtendimento", "1");
            // Page 1 is left selected when this returns, and the card number is typed on it.
            abas.SelectedTabPageIndex = 1;
            Sessao.Preencher(form, "bNumeroCarteira", "C" + sessao.Marca);
        }

        /// <summary>
        /// Checks the Tab order from the CNES code: first a tab header (a RadioButton), then the
        /// grid of the page shown, and then onward out of or into the grid.
        /// </summary>
        [Fact]
        public void Tab_depois_do_codigo_CNES_vai_as_abas_e_a_grade_de_procedimentos()
        {
            // Caixas is created before the form, so any box the form raises while loading is
            // closed rather than blocking the test.
            using (var caixas = new Caixas())
            using (var form = new APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03())
            {
                form.Show();
                // Lets the shown form finish its pending layout and focus messages before focus is
                // moved by hand.
                Application.DoEvents();
                Sessao.Campo<Control>(form, "sCodCNES").Focus();
                // the tab headers, then the grid of the page shown
                form.SelectNextControl(form.ActiveControl, true, true, true, true);
                Assert.IsType<RadioButton>(form.ActiveControl);
                form.SelectNextControl(form.ActiveControl, true, true, true, true);
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl");
                Assert.Same(grade, form.ActiveControl);
                // and Tab goes on from it: into its first cell, or past it
                typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grade, new object[] { new KeyEventArgs(Keys.Tab) });
                // Either outcome passes: Tab may land on a cell of the grid or move focus to
                // another control, but it must not stay on the grid with no cell.
                Assert.True(grade.CurrentCell != null || form.ActiveControl != grade);
            }
        }

        /// <summary>
        /// Saves two guias one after the other on one form instance, the second started with
        /// Incluir, and expects exactly one success box per save and no other box.
        /// </summary>
        [Fact]
        public void Duas_guias_no_mesmo_formulario_gravam()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                for (int guia = 0; guia < 2; guia++)
                {
                    // The first pass uses the header NovaGuia filled; the second must clear the
                    // form with Incluir and fill it again before adding its own procedure.
                    if (guia == 1) { form.btnIncluirMaster_ItemClick(null, null); Preencher(form); }
                    Sessao.Preencher(form, "sNomeBeneficiarioTextEdit", "BEN " + sessao.Marca);
                    // Procedures go straight into the binding source behind the grid, as one row
                    // with value 50 and quantity 1.
                    Sessao.Campo<BindingSource>(form, "bsProcedimentos").Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sTipoTabela = "98", sCodigoProcedimento = "81000030", sDescricaoProcedimento = "PROC", dDataRealizacao = DateTime.Today, iQuantidade = 1, cValor = 50, sTipoDenteRegiao = "Dente", sDenteRegiao = "11" });
                    form.btnGravar_ItemClick(null, null);
                }
                // each save answered once (the second guia's reload after the message)
                Assert.Equal(new[] { "Registro gravado com sucesso.", "Registro gravado com sucesso." }, caixas.Textos);
            }
        }

        /// <summary>
        /// After Incluir the prestador code and the three total fields must stay read-only, while
        /// the guide number must still be editable.
        /// </summary>
        [Fact]
        public void Incluir_deixa_somente_leitura_os_campos_que_o_formulario_fez_assim()
        {
            using (var caixas = new Caixas())
            using (var form = new APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03())
            {
                form.Show();
                form.btnIncluirMaster_ItemClick(null, null);
                foreach (var campo in new[] { "sCodPrestadorNaOperadora", "cValorTotalProcedimentosTextEdit", "cQuantidadeTotalUSTextEdit", "cValorTotal_GeralTextEdit" })
                    Assert.True(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, campo).Properties.ReadOnly, campo);
                Assert.False(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "sNumeroGuiaPrestadorTextEdit").Properties.ReadOnly);
            }
        }

        /// <summary>
        /// For every tab page, each visible non-empty caption Label on the layout must be wide
        /// enough for its text in its own font.
        /// </summary>
        [Fact]
        public void Cada_legenda_cabe_na_largura_do_seu_campo()
        {
            using (var caixas = new Caixas())
            using (var form = new APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03())
            {
                form.Show();
                var layout = Sessao.Campo<DevExpress.XtraLayout.LayoutControl>(form, "_layoutControl");
                var abas = Sessao.Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabPrincipal");
                for (int aba = 0; aba < abas.TabPages.Count; aba++)
                {
                    abas.SelectedTabPageIndex = aba;
                    // Selecting a page only takes effect on screen after the queued messages run,
                    // so the labels are measured once they are laid out.
                    Application.DoEvents();
                    foreach (var legenda in layout.Controls.OfType<Label>().Where(l => l.Visible && l.Text.Length > 0))
                        Assert.True(TextRenderer.MeasureText(legenda.Text, legenda.Font).Width <= legenda.Width, legenda.Text);
                }
            }
        }

        /// <summary>
        /// Saves a guia with two procedures, reads it back with its procedure rows, reopens it for
        /// Alterar, and prints it through the 2.02.03 report.
        /// </summary>
        [Fact]
        public void Guia_com_dois_procedimentos_grava_e_imprime()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Preencher(form, "sNomeBeneficiarioTextEdit", "BEN " + sessao.Marca);
                // the guia's authorisation, the card's validity and the contratado's CRO (their tab pages opened by NovaGuia)
                Sessao.Preencher(form, "dDataAutorizacaoDateEdit", new DateTime(2026, 3, 4));
                Sessao.Preencher(form, "sSenhaAutorizacaoTextEdit", "S" + sessao.Marca);
                Sessao.Preencher(form, "dDataValidadeSenhaDateEdit", new DateTime(2026, 4, 5));
                Sessao.Preencher(form, "dValidadeCarteiraDateEdit", new DateTime(2027, 6, 7));
                Sessao.Preencher(form, "sNumeroConselhoTextEdit", "CRO" + sessao.Marca);
                Sessao.Preencher(form, "sUFConselhoSiglaComboBoxEdit", "RJ");
                var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
                // Two procedures of 50 with quantity 1 each, so the guia's general total must come
                // to 100.
                foreach (var codigo in new[] { "81000030", "85100196" })
                    procedimentos.Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sTipoTabela = "98", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo, dDataRealizacao = DateTime.Today, iQuantidade = 1, cValor = 50, sTipoDenteRegiao = "Dente", sDenteRegiao = "11" });
                // a quantity typed in the grid's row: Gravar updates that edited row, which totals the guia
                Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetFocusedRowCellValue("iQuantidade", 1);

                form.btnGravar_ItemClick(null, null);

                // The lookup filters by this test's prestador key, so only the guia saved here can
                // match.
                var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>();
                var gravada = bp.FindWithRelationship(g => g.iControlePRT == sessao.Prestador.iControlePRT, g => g.GUIA_GOPC_GuiaOdontologia_Procedimentos);
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                Assert.Equal("BEN " + sessao.Marca, gravada.sNomeBeneficiario);
                // The guia's ANS registration must come from the logged-in operadora: its
                // sCodFontePagadora, the first six characters of Marca.
                Assert.Equal(sessao.Operadora.sCodFontePagadora, gravada.sRegistroANS);
                Assert.Equal(sessao.Prestador.sNomeContratado, gravada.sNomeContratado);
                Assert.Equal(new[] { "81000030", "85100196" }, gravada.GUIA_GOPC_GuiaOdontologia_Procedimentos.Select(p => p.sCodigoProcedimento).OrderBy(c => c));
                Assert.Equal(100m, gravada.cValorTotal_Geral);
                // opened for Alterar from the search screen (first shown read-only): its own fields edited, 17 not
                using (var alterar = new APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03(gravada, true))
                {
                    alterar.Show();
                    Assert.True(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(alterar, "sCodPrestadorNaOperadora").Properties.ReadOnly);
                    Assert.False(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(alterar, "sSenhaAutorizacaoTextEdit").Properties.ReadOnly);
                }

                // the report the DTO names (BindRelatorioGuia), as the form's print button opens it
                sessao.Prestador.sLogradouro = "RUA " + sessao.Marca; // the logged-in prestador's address, which the form does not fill
                using (var preview = new Form())
                {
                    // The report is built from the guia object read back, with a plain Form as the
                    // preview owner.
                    var relatorio = new APCONTA_.Forms.TISS_2_02_03.Relatorios.RGuiaOdontologia_TISS_2_02_03(gravada, preview, "Guia de Odontologia");
                    string texto = string.Join("\n", relatorio.GetDocumentLines());
                    Assert.Contains("BEN " + sessao.Marca, texto);
                    Assert.Contains("85100196", texto);
                    Assert.Contains("RUA " + sessao.Marca, texto); // the contratado's address, as its lote sends it (the prestador)
                    // the form's fields under the form's numbers
                    foreach (var campo in new[] { "5 - Data da Autorização: 04/03/2026", "6 - Senha: S" + sessao.Marca, "7 - Validade da Senha: 05/04/2026",
                        "10 - Validade da Carteira: 07/06/2027", "20 - Número no CRO: CRO" + sessao.Marca, "21 - UF: RJ", "22 - Nome do Profissional Executante: DENT " + sessao.Marca })
                        Assert.Contains(relatorio.GetDocumentLines(), l => l.Contains(campo.Split(':')[0] + ":") && l.Contains(campo.Split(':')[1].Trim()));
                }
            }
        }

        /// <summary>
        /// A single procedure of 123456789.12 gives a total of twelve characters; the guia must
        /// still be saved, and only a notice about the optional totals may appear.
        /// </summary>
        [Fact]
        public void Guia_de_total_com_mais_de_onze_caracteres_grava_e_so_avisa_que_os_totais_nao_sao_obrigatorios()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Preencher(form, "sNomeBeneficiarioTextEdit", "BEN " + sessao.Marca);
                Sessao.Campo<BindingSource>(form, "bsProcedimentos").Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sTipoTabela = "98", sCodigoProcedimento = "81000030", sDescricaoProcedimento = "PROC", dDataRealizacao = DateTime.Today, iQuantidade = 1, cValor = 123456789.12m, sTipoDenteRegiao = "Dente", sDenteRegiao = "11" });
                // a quantity typed in the grid's row: Gravar updates that edited row, which totals the guia (12 characters)
                Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetFocusedRowCellValue("iQuantidade", 1);

                form.btnGravar_ItemClick(null, null);

                // List with FirstOrDefault gives null when nothing was saved, and the assertion
                // then shows the box texts.
                var gravada = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT).FirstOrDefault();
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                // One row with quantity 1 at 123456789.12, so the general total equals that value.
                Assert.Equal(123456789.12m, gravada.cValorTotal_Geral);
                // Only the text of the notice is checked; the success box may appear as well.
                Assert.Contains(caixas.Textos, t => t.Contains("Os campos totalizadores não são obrigatórios"));
            }
        }

        /// <summary>
        /// Picks a tooth and a region in the form's two lookup lists and expects each value to go
        /// to the grid row focused when its list closes.
        /// </summary>
        [Fact]
        public void Dente_e_regiao_escolhidos_nas_listas_vao_para_a_linha_focada()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                // Page 0 holds the procedure grid, which must be visible for focused rows to take
                // effect.
                Sessao.Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabPrincipal").SelectedTabPageIndex = 0;
                var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
                procedimentos.Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sCodigoProcedimento = "81000030", sTipoDenteRegiao = "Dente" });
                procedimentos.Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sCodigoProcedimento = "85100196", sTipoDenteRegiao = "Região" });
                // Lets the grid pick up the two rows added to its binding source before rows are
                // focused by handle.
                Application.DoEvents();
                var view = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                // the user's pick in each list (its editor's value), then the list's Closed handler of the form
                foreach (var (linha, lista, valor) in new[] { (0, "Dentes_gridLookUpEdit", "11"), (1, "Regioes_gridLookUpEdit", "AI") })
                {
                    view.FocusedRowHandle = linha;
                    var editor = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, lista);
                    editor.EditValue = valor;
                    // Calls the form's private Closed handler of the list by name, with the editor
                    // as sender and no event arguments, as closing the popup would.
                    form.GetType().GetMethod(lista + "_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { editor, null });
                }

                // Equals is used because the cell value comes back as object; row 0 was the Dente
                // row and gets the tooth.
                Assert.True(Equals("11", view.GetRowCellValue(0, "sDenteRegiao")), string.Join(" | ", caixas.Textos));
                Assert.Equal("AI", view.GetRowCellValue(1, "sDenteRegiao"));
            }
        }

        /// <summary>
        /// Typing eight digits into the Data cell of a row that already has a code must give a
        /// date, read as day, month and year; eight digits that make no valid date must leave the
        /// row with no date.
        /// </summary>
        [Fact]
        public void Data_so_em_digitos_num_procedimento_ja_com_codigo_e_tomada_e_um_texto_que_nao_e_data_fica_sem_data()
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The digits are read with pt-BR date order, and the thread culture is restored in
            // finally so later tests keep the culture they started with.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                using (var caixas = new Caixas())
                using (var form = NovaGuia())
                {
                    Sessao.Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabPrincipal").SelectedTabPageIndex = 0;
                    // the row as a Código picked leaves it: in the list, with the date its handlers give
                    Sessao.Campo<BindingSource>(form, "bsProcedimentos").Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sCodigoProcedimento = "81000030", dDataRealizacao = DateTime.Today });
                    Application.DoEvents();
                    var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl");
                    var vista = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                    foreach (var (texto, data) in new[] { ("31122027", (DateTime?)new DateTime(2027, 12, 31)), ("99999999", null) })
                    {
                        grade.Focus();
                        // The Data column is located by its header text, so the test does not
                        // depend on its position; row 0 is the only row.
                        grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Data").Index, 0];
                        grade.BeginEdit(true);
                        grade.EditingControl.Text = texto;
                        // Marks the cell dirty so the Tab below commits the text typed into the
                        // editing control rather than dropping it.
                        grade.NotifyCurrentCellDirty(true);
                        typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { new KeyEventArgs(Keys.Tab) });
                        // Tab went on, the cell holding the date typed, or none (the row's check then refuses it)
                        Assert.NotEqual("Data", grade.CurrentCell.OwningColumn.HeaderText);
                        // The nullable date property is read; in the second pass "99999999" has no
                        // valid day and month, so it must come back null.
                        Assert.Equal(data, vista.GetRowCellValue(0, "dDataRealizacaoNull"));
                    }
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }

        /// <summary>
        /// A profissional saved as the registration screen saves one, with its council in
        /// sConselhoSigla, must be in the form's list of profissionais.
        /// </summary>
        [Fact]
        public void Dentista_do_cadastro_aparece_na_lista_de_profissionais()
        {
            // as Cadastro do Profissional stores one: the council in sConselhoSigla
            var dentista = new TSW_PRF_Profissionais { sNomeProfissionais = "DENT " + sessao.Marca, sConselhoSigla = "CRO", sNumeroConselho = "123", sUFConselhoSigla = "SP" };
            var bp = BPMasterManter.Using<BPProfissionais>();
            // The insert fills iControlePRF, which the assertion and the cleanup below use to find
            // this row.
            bp.Insert(dentista);
            try
            {
                using (var caixas = new Caixas())
                using (var form = new APCONTA_.Forms.TISS_2_02_03.GuiaOdontologiaForm_TISS_2_02_03())
                {
                    form.Show();
                    var lista = Sessao.Campo<BindingSource>(form, "bsProfissionais").Cast<TSW_PRF_Profissionais>();
                    // The form loads its profissionais when shown, so the row inserted before the
                    // form was created must be among them.
                    Assert.True(lista.Any(p => p.iControlePRF == dentista.iControlePRF), string.Join(" | ", caixas.Textos));
                }
            }
            finally { bp.Delete(bp.FindBy(p => p.iControlePRF == dentista.iControlePRF)); }
        }

        /// <summary>
        /// Without a beneficiary name Gravar must show the MSG02 message and store nothing for this
        /// prestador.
        /// </summary>
        [Fact]
        public void Beneficiario_vazio_nao_grava_e_avisa()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Campo<BindingSource>(form, "bsProcedimentos").Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos { sCodigoProcedimento = "81000030", dDataRealizacao = DateTime.Today, iQuantidade = 1 });

                form.btnGravar_ItemClick(null, null);
                // Pumps any messages still queued after Gravar, so a pending box is handled before
                // its texts are read.
                Application.DoEvents();

                // The expected text comes from _RI.Mensagem, so the test follows whatever wording
                // MSG02 has there.
                Assert.Contains(_RI.Mensagem("MSG02"), caixas.Textos);
                Assert.Empty(BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BPGuiaOdontologia_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
            }
        }
    }

    /// <summary>
    /// Same collection as the 2.02.03 class because both write the same static _Globais and must
    /// not run at the same time.
    /// </summary>
    [Collection("sessao")]
    public class GuiaOdontologia_3_01_00_Tests : IDisposable
    {
        /// <summary>
        /// The session logs in as a 3.02.00 operadora, while the form, report and business classes
        /// used are the 3.01.00 ones.
        /// </summary>
        private readonly Sessao sessao = new Sessao(Dominio.Utils.VersaoTISS.TISS_3_02_00);

        /// <summary>
        /// Loads into _Globais the two procedure tables that the procedure lookups of the 3.x form
        /// read, before each test of this class.
        /// </summary>
        public GuiaOdontologia_3_01_00_Tests()
        {
            // the procedure tables the login loads for a 3.x operadora
            _Globais.ProcedimentosTUSS = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Procedimento.GetLista();
            _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TUSS_TISS_3_01_00>().List();
        }

        public void Dispose()
        {
            // The 3.02.00 tables are the ones this form saves to; child rows go first, as in the
            // 2.02.03 class.
            sessao.Apagar("GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00", "GUIA_GO_GuiaOdontologia_TISS_3_02_00");
            sessao.Dispose();
        }

        /// <summary>
        /// Opens a shown 3.x form with a complete guia except the card number, which each test
        /// supplies or leaves out.
        /// </summary>
        private APCONTA_.Forms.TISS_3_01_00.GuiaOdontologiaForm_TISS_3_01_00 NovaGuia()
        {
            var form = new APCONTA_.Forms.TISS_3_01_00.GuiaOdontologiaForm_TISS_3_01_00();
            form.Show();
            Preencher(form, "7");
            return form;
        }

        /// <summary>
        /// The prefix keeps the guide numbers of two guias in one test apart: Marca's hash code in
        /// hex follows it, e.g. prefix "7" and hash 0x1A2B3C4D give "71A2B3C4D".
        /// </summary>
        private void Preencher(APCONTA_.Forms.TISS_3_01_00.GuiaOdontologiaForm_TISS_3_01_00 form, string prefixo)
        {
            // ToString("X") writes a negative hash as its eight-digit two's-complement hex, so no
            // minus sign ends up in the number.
            Sessao.Preencher(form, "sNumeroGuiaPrestador", prefixo + sessao.Marca.GetHashCode().ToString("X"));
            Sessao.Preencher(form, "sPlanoBeneficiario", "PLANO");
            Sessao.Preencher(form, "sNomeBeneficiario", "BEN " + sessao.Marca);
            Sessao.Preencher(form, "sAtendimentoRN", "N");
            Sessao.Preencher(form, "sCROProfissionalExec_Primeiro", "12345");
            Sessao.Preencher(form, "sUFProfissionalExec_Primeiro", "35");
            Sessao.Preencher(form, "sCBOSProfissionalExec_Segundo", "223208");
            Sessao.Preencher(form, "sTipoFaturamento", "4");
            Sessao.Preencher(form, "sTipoAtendimento", "1");
            // Two procedures of table 22 at 50 each, both typed as a tooth, so a saved guia totals
            // 100 in cValorProcedimento.
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsGuiaOdontologia_Procedimentos");
            foreach (var codigo in new[] { "81000030", "85100196" })
                procedimentos.Add(new GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00 { sCodTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo, dDataRealizacao = DateTime.Today, iQuantidade = 1, cValorProcedimento = 50, sTipoDenteRegiao = "CodDente", sDenteRegiao = "11" });
        }

        /// <summary>
        /// Saves two 3.x guias from one form, the second after Incluir and a fresh fill with prefix
        /// "8", and expects exactly two success boxes.
        /// </summary>
        [Fact]
        public void Duas_guias_no_mesmo_formulario_gravam()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Preencher(form, "sNumeroCarteira", "C" + sessao.Marca);
                form.btnGravar_ItemClick(null, null);
                // Incluir clears the form, so the header, the procedures and the card are written
                // again before the second Gravar.
                form.btnIncluirMaster_ItemClick(null, null);
                Preencher(form, "8");
                Sessao.Preencher(form, "sNumeroCarteira", "C" + sessao.Marca);
                form.btnGravar_ItemClick(null, null);
                // each save answered once (the second guia's reload after the message)
                Assert.Equal(new[] { "Registro gravado com sucesso.", "Registro gravado com sucesso." }, caixas.Textos);
            }
        }

        /// <summary>
        /// Saves a 3.x guia with both procedures, checks the stored version, codes and total, and
        /// prints it through the report the DTO names.
        /// </summary>
        [Fact]
        public void Guia_com_dois_procedimentos_grava_e_imprime()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Preencher(form, "sNumeroCarteira", "C" + sessao.Marca);

                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().FindWithRelationship(g => g.iControlePRT == sessao.Prestador.iControlePRT, g => g.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00);
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                Assert.Equal("BEN " + sessao.Marca, gravada.sNomeBeneficiario);
                // The stored version text follows the session's TISS_3_02_00, not the 3.01.00
                // form's name.
                Assert.Equal("3_02_00", gravada.sVersaoTISS);
                Assert.Equal(new[] { "81000030", "85100196" }, gravada.GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento).OrderBy(c => c));
                // 2 procedures × 50 × quantity 1 = 100.
                Assert.Equal(100m, gravada.cValorTotalProcedimentos);

                // the report the DTO names for a 3.x version up to 3.05.00 (BindRelatorioGuia)
                using (var preview = new Form())
                {
                    // Asserts that BindRelatorioGuia points at this report type before building it
                    // directly.
                    Assert.Equal(typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaOdontologia_TISS_3_01_00), APCONTA_.DTO.GuiaOdontologia_DTO_TISS_3_01_00.BindRelatorioGuia);
                    var relatorio = new APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaOdontologia_TISS_3_01_00(gravada, preview, "Guia de Odontologia");
                    string texto = string.Join("\n", relatorio.GetDocumentLines());
                    // Pumps messages after the document is generated, so any box it raised is
                    // closed and its text is available to the next assertion.
                    Application.DoEvents();
                    Assert.True(texto.Contains("BEN " + sessao.Marca), string.Join(" | ", caixas.Textos));
                    Assert.Contains("85100196", texto);
                    Assert.DoesNotContain("01/01/0001", texto); // saved without Data da Autorização, Validade da Senha and Término do Tratamento: none printed
                }
            }
        }

        /// <summary>
        /// Builds the 3.01.00 and 4.00.00 reports through their private Start overload taking a
        /// whole guia, and expects both to print the beneficiary and a procedure code.
        /// </summary>
        [Fact]
        public void Guia_impressa_dos_dados_entregues_lista_os_procedimentos_como_a_impressa_pelo_numero()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Preencher(form, "sNumeroCarteira", "C" + sessao.Marca);
                form.btnGravar_ItemClick(null, null);
                var gravada = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT).FirstOrDefault();
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));

                // each version's report built by Start(guia, …), the path of a guia handed in whole (GetRelatorio(guia))
                foreach (var tipo in new[] { typeof(APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaOdontologia_TISS_3_01_00), typeof(APCONTA_.Forms.TISS_4_00_00.Relatorios.RGuiaOdontologia_TISS_4_00_00) })
                    using (var preview = new Form())
                    {
                        // Creates the report through a three-argument constructor with 0, null and
                        // an empty title, so nothing is loaded until Start runs.
                        var relatorio = (DevExpress.XtraReports.UI.XtraReport)Activator.CreateInstance(tipo, 0, null, "");
                        // Start is looked up by its exact parameter types, the guia type, Form and
                        // string, so another overload with the same name is not picked.
                        tipo.GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(GUIA_GO_GuiaOdontologia_TISS_3_02_00), typeof(Form), typeof(string) }, null)
                            .Invoke(relatorio, new object[] { gravada, preview, "Guia de Odontologia" });
                        string texto = string.Join("\n", relatorio.GetDocumentLines());
                        // The report type's name leads the failure message, so a failure shows
                        // which version did not print.
                        Assert.True(texto.Contains("BEN " + sessao.Marca), tipo.Name + " " + string.Join(" | ", caixas.Textos));
                        Assert.True(texto.Contains("85100196"), tipo.Name);
                    }
            }
        }

        /// <summary>
        /// The focused row's value becomes 123456789.12 while the other row keeps 50, so the guia
        /// total has twelve characters and must still be saved with only a notice.
        /// </summary>
        [Fact]
        public void Guia_de_total_com_mais_de_onze_caracteres_grava_e_so_avisa_que_os_totais_nao_sao_obrigatorios()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                Sessao.Preencher(form, "sNumeroCarteira", "C" + sessao.Marca);
                // a value typed in the grid's row: Gravar updates that edited row, which totals the guia (12 characters)
                Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetFocusedRowCellValue("cValorProcedimento", 123456789.12m);

                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT).FirstOrDefault();
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                // 123456789.12 + 50 = 123456839.12, the edited row plus the row left untouched.
                Assert.Equal(123456839.12m, gravada.cValorTotalProcedimentos);
                Assert.Contains(caixas.Textos, t => t.Contains("Os campos totalizadores não são obrigatórios"));
            }
        }

        /// <summary>
        /// NovaGuia leaves the card number empty, so Gravar must show MSG02 and save nothing for
        /// this prestador.
        /// </summary>
        [Fact]
        public void Carteira_vazia_nao_grava_e_avisa()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                form.btnGravar_ItemClick(null, null);
                Application.DoEvents();

                Assert.Contains(_RI.Mensagem("MSG02"), caixas.Textos);
                Assert.Empty(BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaOdontologia_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
            }
        }

        /// <summary>
        /// With the form at a size where the layout scrolls, 30 Tab steps forward and then 30 back
        /// must scroll only in the direction of travel and never leave a field's caption above the
        /// visible area.
        /// </summary>
        [Fact]
        public void Tab_e_Shift_Tab_percorrem_os_campos_em_ordem_com_cada_legenda_a_vista()
        {
            // the window of the form at 1280x900, as the tab document shows it: the layout scrolls
            using (var caixas = new Caixas())
            using (var form = new APCONTA_.Forms.TISS_3_01_00.GuiaOdontologiaForm_TISS_3_01_00 { ClientSize = new System.Drawing.Size(1276, 653) })
            {
                form.Show();
                Application.DoEvents();
                var layout = Sessao.Campo<DevExpress.XtraLayout.LayoutControl>(form, "_layoutControl");
                // The scroll offset after the previous step, kept positive; AutoScrollPosition.Y
                // reads as minus that offset.
                int rolado = 0;
                // Tab down through the fields, then Shift+Tab back up
                foreach (int sentido in new[] { 1, -1 })
                    for (int i = 0; i < 30; i++)
                    {
                        form.SelectNextControl(form.ActiveControl, sentido > 0, true, true, true);
                        Application.DoEvents();
                        Control campo = form.ActiveControl;
                        while (campo.Parent != layout) campo = campo.Parent;
                        string texto = layout.GetItemByControl(campo)?.Text ?? campo.Name; // a tab strip has no item
                        // The caption is the visible Label with the item's text at the same Left
                        // as the control; null when no such label exists, which the check below
                        // accepts.
                        var legenda = layout.Controls.OfType<Label>().FirstOrDefault(l => l.Visible && l.Text == texto && l.Left == campo.Left);
                        // The difference in offset times the direction must not be negative: going
                        // down, 80 then 120 gives 40 × 1; going up, 120 then 80 gives −40 × −1.
                        Assert.True((-layout.AutoScrollPosition.Y - rolado) * sentido >= 0, texto + ": the form jumped the other way");
                        Assert.True(legenda == null || legenda.Top >= 0, texto + ": its caption above the view");
                        // The offset of this step becomes the reference for the next one.
                        rolado = -layout.AutoScrollPosition.Y;
                    }
                // scrolled to the bottom, a click on a tab header (focused as the mouse presses it) leaves the form where it is
                layout.AutoScrollPosition = new System.Drawing.Point(0, 10000);
                rolado = layout.AutoScrollPosition.Y;
                // The tab headers are RadioButtons inside FlowLayoutPanels on the layout; the
                // "Odonto Inicial" one is found by its text.
                var aba = layout.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<RadioButton>()).First(b => b.Text == "Odonto Inicial");
                // Focus is set before the click, as a mouse press focuses the button before its
                // click is raised.
                aba.Focus();
                aba.PerformClick();
                Application.DoEvents();
                // Both readings are raw AutoScrollPosition.Y values, so they compare directly.
                Assert.Equal(rolado, layout.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// Checks which editor the Dente/Região cell gets for each type, and that picking a
        /// procedure in the row's lookup sets the row's value from the catalog.
        /// </summary>
        [Fact]
        public void Dente_Regiao_edita_pela_lista_do_tipo_e_procedimento_traz_o_valor_do_catalogo()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                var view = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                // Sets row 0's type, calls the form's private CustomRowCellEdit handler with
                // btnDenteRegiao as the default editor, and returns the editor the handler leaves
                // in the arguments.
                Func<string, object> editorDoTipo = tipo =>
                {
                    view.SetRowCellValue(0, "sTipoDenteRegiao", tipo);
                    var e = new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs(0, view.Columns["sDenteRegiao"], Sessao.Campo<object>(form, "btnDenteRegiao") as DevExpress.XtraEditors.Repository.RepositoryItem);
                    form.GetType().GetMethod("gridViewProcedimentos_CustomRowCellEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { view, e });
                    return e.RepositoryItem;
                };
                // Assert.Same compares references, so the handler must hand back the form's own
                // lueDente and lueRegiao instances, not copies.
                Assert.Same(Sessao.Campo<object>(form, "lueDente"), editorDoTipo("CodDente"));
                Assert.Same(Sessao.Campo<object>(form, "lueRegiao"), editorDoTipo("CodRegiao"));

                // the procedure chosen in the row's lookup: the catalog's value (text with a dot, read in pt-BR as the program runs)
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                var procedimento = new TSW_PRC_Procedimentos_TUSS_TISS_3_02_00 { sCodigoProcedimento = "40301630", sCodigoTabela = "22", sDescricaoProcedimento = "CREATININA", nValor = "15.50" };
                // A standalone lookup whose data source holds only this catalog entry, so its
                // EditValue selects that entry.
                var lookup = new DevExpress.XtraEditors.GridLookUpEdit();
                lookup.Properties.DataSource = new[] { procedimento };
                lookup.Properties.ValueMember = "sCodigoProcedimento";
                lookup.EditValue = "40301630";
                view.FocusedRowHandle = 0;
                // The private Closed handler is called with the lookup as sender, as when its
                // popup closes over the focused row 0.
                form.GetType().GetMethod("CodProcedimentosGridLookUpEdit3_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { lookup, null });
                Assert.Equal(15.50m, ((GUIA_GOPC_GuiaOdontologia_Procedimentos_TISS_3_02_00)view.GetRow(0)).cValorProcedimento);
            }
        }

        /// <summary>
        /// With the layout scrolled to the bottom, opening each row's Dente/Região list and picking
        /// a tooth must leave the scroll position unchanged.
        /// </summary>
        [Fact]
        public void Dente_escolhido_na_lista_da_celula_deixa_o_formulario_onde_esta()
        {
            using (var caixas = new Caixas())
            using (var form = NovaGuia())
            {
                form.ClientSize = new System.Drawing.Size(1276, 653);
                Application.DoEvents();
                var layout = Sessao.Campo<DevExpress.XtraLayout.LayoutControl>(form, "_layoutControl");
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GOPC_GuiaOdontologia_ProcedimentosGridControl");
                layout.AutoScrollPosition = new System.Drawing.Point(0, 10000);
                int rolado = layout.AutoScrollPosition.Y;
                // each row's Dente/Região "…" opens the teeth's list, and a tooth is picked in it
                int botao = grade.Columns["colsBtnDenteRegiao"].Index + 1;
                foreach (int linha in new[] { 0, 1 })
                {
                    grade.Focus();
                    grade.CurrentCell = grade.Rows[linha].Cells[botao];
                    // Raises the grid's cell content click through DataGridView's protected
                    // method, as a mouse click on that cell does.
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { new DataGridViewCellEventArgs(botao, linha) });
                    // Single fails unless exactly one ComboBox is on the grid, so each opened list
                    // must replace the one before.
                    var lista = grade.Controls.OfType<ComboBox>().Single();
                    Application.DoEvents();
                    // Row 0 picks item 1 and row 1 picks item 2, which the last assertion expects
                    // as "12" and "13".
                    lista.SelectedIndex = 1 + linha;
                    lista.DroppedDown = false;
                    Application.DoEvents();
                    Assert.Equal(rolado, layout.AutoScrollPosition.Y);
                }
                // Reads sDenteRegiao of rows 0 and 1 from the grid view after both picks.
                Assert.Equal(new object[] { "12", "13" }, new[] { 0, 1 }.Select(l => Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").GetRowCellValue(l, "sDenteRegiao")));
            }
        }
    }

    /// <summary>
    /// A prestador and operadora of the test's own (unique values) on the given TISS version, logged in through
    /// _Globais as the login does; the rows the test made are deleted at the end.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// The first ten hex characters of a new GUID; it marks every name and number this session
        /// writes, so its rows are told apart from any other test's.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;

        /// <summary>
        /// The operadora is inserted first because the prestador stores its iControleOPR key, which
        /// the insert fills.
        /// </summary>
        public Sessao(Dominio.Utils.VersaoTISS versao)
        {
            // sCodFontePagadora takes the first six characters of Marca, which the saved guia must
            // carry as its ANS registration.
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            // Replaces the logged-in operadora, prestador and TISS version for the whole process,
            // so the last Sessao created is the one every form sees.
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            _Globais.VersaoTiss = versao;
        }

        /// <summary>Deletes the prestador's guias of table guias and their rows in child (by key, parameters).</summary>
        public void Apagar(string filhos, string guias)
        {
            // A direct connection for cleanup only; the tests themselves write through the
            // business layer.
            using (var conexao = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=apconta;Username=apconta;Password=apconta"))
            {
                conexao.Open();
                // The child rows are found through the guias of this prestador, so they must be
                // deleted before the guias, since the subquery finds nothing once the guias are
                // gone; the table names are joined into the text and only the prestador key is a
                // parameter.
                foreach (var sql in new[] { "delete from " + filhos + " where iControleGO in (select iControleGO from " + guias + " where iControlePRT = @prt)", "delete from " + guias + " where iControlePRT = @prt" })
                    using (var comando = new Npgsql.NpgsqlCommand(sql, conexao))
                    {
                        comando.Parameters.AddWithValue("prt", Prestador.iControlePRT);
                        comando.ExecuteNonQuery();
                    }
            }
        }

        public void Dispose()
        {
            // The prestador goes before the operadora it refers to; the guias must already have
            // been removed with Apagar.
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }

        /// <summary>
        /// Reads a form field by name, public or not, through reflection; an unknown name leaves
        /// GetField with null and GetValue then throws a NullReferenceException, and a field of
        /// another type fails the cast to T.
        /// </summary>
        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Types a value into an editor of the screen (the editor's name in a failure).</summary>
        internal static void Preencher(object form, string nome, object valor)
        {
            // Writing EditValue is what typing into the editor gives; any failure, from a wrong
            // name to a rejected value, is rethrown with the editor's name in front of the
            // message.
            try { Campo<DevExpress.XtraEditors.BaseEdit>(form, nome).EditValue = valor; }
            catch (Exception ex) { throw new InvalidOperationException(nome + ": " + ex.Message, ex); }
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK), keeping their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer: its Tick runs on the UI thread while a modal box pumps messages,
        /// every 100 ms, so a box stays open at most about that long.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        /// <summary>
        /// Texts in the order the boxes were closed; the tests compare this list whole or search
        /// it.
        /// </summary>
        public readonly System.Collections.Generic.List<string> Textos = new System.Collections.Generic.List<string>();

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied to a list first, because closing a form removes it from the
                // collection while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only windows whose type name contains "MessageBox" are closed; other forms,
                    // including the form under test, are left open.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The private msgbox_text field is read when the type has one, otherwise the
                    // window title is kept.
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// After Dispose no box is closed any more, so a box shown later would wait for a user.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
