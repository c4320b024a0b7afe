/*
 * Drives the TISS 3.01.00 guia screens with xUnit (SP/SADT, Consulta and Resumo de Internação),
 * plus a check that large screens scroll to every control. Each test class builds a Sessao, which
 * inserts a prestador and operadora of its own, points _Globais at them and deletes what the test
 * saved when disposed. A Caixas, created before the form, closes every message box on a timer and
 * keeps its text, so tests can assert on the boxes. Forms are driven through their handlers and
 * the grids' non-public key and mouse methods, reached by reflection. Application.DoEvents lets
 * posted events run before results are read.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;

using Xunit;

namespace APCONTA.Guias3a.Tests
{
    /// <summary>
    /// The Guia de SP/SADT 3.01.00 through its own Gravar handler, on a prestador/operadora of the test's own,
    /// logged in on TISS 3.02.00 as the login does.
    /// </summary>
    [Collection("sessao")]
    public class GuiaSPSADTTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own Sessao: a fresh
        /// Marca, operadora and prestador. Tests in the "sessao" collection run one at a time,
        /// which the shared _Globais state set by Sessao needs.
        /// </summary>
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        /// <summary>
        /// Opens a new SP/SADT guia and fills it, with the guia number set to the session's Marca.
        /// The caller's Caixas must already be running, because the assertion's message lists the
        /// texts of any box shown while the form loaded. A null Current on bsGuiaSPSADT means no
        /// new guia was started, and the test stops there.
        /// </summary>
        private GuiaSPSADTForm_TISS_3_01_00 Preenchida(Caixas caixas)
        {
            var form = new GuiaSPSADTForm_TISS_3_01_00(null);
            // Show runs the form's load handlers, which set up the binding checked next.
            form.Show();
            Assert.True(Sessao.Campo<BindingSource>(form, "bsGuiaSPSADT").Current != null, string.Join(" | ", caixas.Textos));
            Preencher(form, sessao.Marca);
            return form;
        }

        /// <summary>The guia on the form's screen, numbered <paramref name="numero"/>, with two procedures of 10,00.</summary>
        private void Preencher(GuiaSPSADTForm_TISS_3_01_00 form, string numero)
        {
            // Each value goes through the editor's EditValue, so the form's change handlers and
            // validation see it as they would see typed input; look-up editors get the key values
            // shown.
            Sessao.Preencher(form, "txtNumGuiaPrestador", numero);
            Sessao.Preencher(form, "txtNumCarteira", "C" + sessao.Marca);
            Sessao.Preencher(form, "txtNomeBeneficiario", "BEN " + sessao.Marca);
            Sessao.Preencher(form, "lueAtendimentoRN", "N");
            Sessao.Preencher(form, "cbTipoDocumentoContratadoSol", "CODIGO");
            Sessao.Preencher(form, "txtNumDocumentoContratadoSolicitante", "S" + sessao.Marca);
            Sessao.Preencher(form, "txtNomeContratadoSolicitante", "SOL " + sessao.Marca);
            Sessao.Preencher(form, "txtNomeProfissionalSolicitante", "MED " + sessao.Marca);
            Sessao.Preencher(form, "gluConselhoProfissional", "06");
            Sessao.Preencher(form, "txtNumConselhoProfissionalSolicitante", "12345");
            Sessao.Preencher(form, "cbUFProfissionalSolicitante", "35");
            Sessao.Preencher(form, "gluCBOSProfSolicitante", "225125");
            Sessao.Preencher(form, "lueCaraterAtendimento", "1");
            // Date editors get a DateTime rather than text.
            Sessao.Preencher(form, "dteDataHoraSolicitacao", DateTime.Today);
            Sessao.Preencher(form, "lueTipoAtendimento", "05");
            Sessao.Preencher(form, "lueIndicacaoAcidente", "9");
            Sessao.Preencher(form, "txtCNESContratadoExecutante", "1234567");
            // Rows go straight into the binding source with quantity 1 and cPercentualRedAcresc 1
            // but no unit value, so their totals are left to the grid's handlers.
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentosSPSADT");
            foreach (var codigo in new[] { "10101012", "10101020" })
                procedimentos.Add(new GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00
                {
                    dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo,
                    cQuantidade = 1, cPercentualRedAcresc = 1
                });
            // the unit value typed in the grid gives each row its total
            var grade = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
            // Rows 0 and 1 are the two procedures just added: 1 × 10,00 × 1 gives each a total of
            // 10,00 and the guia 20,00, the figure the save test checks.
            for (int linha = 0; linha < 2; linha++)
                grade.SetRowCellValue(linha, "cValorUnitario", 10m);
        }

        /// <summary>
        /// A filled guia saved through Gravar must give exactly one row for this prestador, with
        /// the beneficiary, the ANS register, both procedure codes and the 20,00 total, and only
        /// the success box.
        /// </summary>
        [Fact]
        public void Guia_de_SPSADT_3_grava_com_dois_procedimentos_e_e_achada()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // Handlers are called directly with null sender and arguments; the database is
                // read right after, so what is checked must be done when the handler returns.
                form.btnGravar_ItemClick(null, null);

                // The prestador's control id is unique to this test, so only guias this test saved
                // match.
                var gravada = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                // On failure the message shows the boxes' texts and the controls the validation
                // provider marks invalid, the usual reasons Gravar refuses a guia.
                Assert.True(gravada.Count == 1, string.Join(" | ", caixas.Textos) + " :: " + string.Join(", ", Sessao.Campo<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "vpGuiaSPSADT").GetInvalidControls().Select(c => c.Name)));
                Assert.Equal("BEN " + sessao.Marca, gravada[0].sNomeBeneficiario);
                // The ANS register comes from the session's operadora in _Globais; the test fills
                // no such field.
                Assert.Equal(sessao.Operadora.sCodFontePagadora, gravada[0].sRegistroANS);
                // The id is copied into a local, so the next query compares with a plain int.
                int iControleGSD = gravada[0].iControleGSD;
                var itens = BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().List(p => p.iControleGSD == iControleGSD);
                // Sorted, because the query's row order is not relied on.
                Assert.Equal(new[] { "10101012", "10101020" }, itens.Select(p => p.sCodigoProcedimento).OrderBy(c => c).ToArray());
                Assert.Equal(20m, gravada[0].cValorTotal_Geral);
                // Exactly one box: a warning or any second message would make the arrays differ.
                Assert.Equal(new[] { "Registro gravado com sucesso." }, caixas.Textos);
            }
        }

        /// <summary>
        /// Row 0's unit value becomes 123456789,12 while row 1 keeps 10,00, so the saved total is
        /// 123456789,12 + 10,00 = 123456799,12; the warning about totalizer fields is shown but
        /// does not stop the save.
        /// </summary>
        [Fact]
        public void Guia_de_SPSADT_3_de_total_com_mais_de_onze_caracteres_grava_e_so_avisa_que_os_totais_nao_sao_obrigatorios()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetRowCellValue(0, "cValorUnitario", 123456789.12m);

                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                Assert.True(gravada.Count == 1, string.Join(" | ", caixas.Textos));
                Assert.Equal(123456799.12m, gravada[0].cValorTotal_Geral);
                Assert.Contains(caixas.Textos, t => t.Contains("Os campos totalizadores não são obrigatórios"));
            }
        }

        /// <summary>
        /// With Cód. CNES emptied, Gravar refuses the guia with MSG02 alone, and the field's error
        /// mark, a PictureBox among the editor's own child controls, must be visible inside the
        /// editor.
        /// </summary>
        [Fact]
        public void Guia_de_SPSADT_3_sem_Cod_CNES_marca_o_campo_dentro_dele()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                var cnes = Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtCNESContratadoExecutante");
                // The value is cleared on the editor itself, the control the mark must appear in.
                cnes.EditValue = null;
                form.btnGravar_ItemClick(null, null);

                Assert.Equal(new[] { _RI.Mensagem("MSG02") }, caixas.Textos);
                // the field at the form's right edge shows its mark inside itself, at its right end
                var marca = cnes.Controls.OfType<PictureBox>().SingleOrDefault(p => p.Visible);
                Assert.True(marca != null, "no mark inside Cód. CNES");
                // The mark's bounds are in the editor's coordinates: inside its client rectangle,
                // with its right edge at most 8 pixels from the right border; a 120-pixel-wide
                // client area needs Right ≥ 112.
                Assert.True(cnes.ClientRectangle.Contains(marca.Bounds) && marca.Right >= cnes.ClientSize.Width - 8, marca.Bounds + " in " + cnes.ClientRectangle);
            }
        }

        /// <summary>
        /// A new guia shows the prestador's document type, number and name in the executante
        /// fields, and Gravar saves those values.
        /// </summary>
        [Fact]
        public void Guia_de_SPSADT_3_nova_mostra_o_contratado_executante_do_prestador_e_o_grava()
        {
            // The three field names line up by position with the three prestador values below.
            var campos = new[] { "txtTipoDocumentoExec", "txtNumDocumentoContratadoExec", "txtNomeContratadoExecutante" };
            var prestador = new[] { sessao.Prestador.sTipoDocumento, sessao.Prestador.sNumeroDocumento, sessao.Prestador.sNomeContratado };
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // EditValue as string gives null for a value that is not a string, which then
                // fails the comparison.
                Assert.Equal(prestador, campos.Select(nome => Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, nome).EditValue as string));
                form.btnGravar_ItemClick(null, null);
                var gravada = Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Equal(prestador, new[] { gravada.sTipoDocumentoContratadoExec, gravada.sNumeroContratadoExec, gravada.sNomeContratadoExec });
            }
        }

        /// <summary>
        /// Two guias saved one after the other in the same form; Excluir then removes the current
        /// one, the second, and leaves the first.
        /// </summary>
        [Fact]
        public void Duas_guias_de_SPSADT_3_incluidas_no_mesmo_formulario_gravam_e_a_segunda_e_excluida()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                form.btnGravar_ItemClick(null, null);
                int primeira = Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGSD;
                // Incluir starts a new guia on the same form; the number "2" + Marca keeps it
                // apart from the first.
                form.btnIncluirMaster_ItemClick(null, null);
                Preencher(form, "2" + sessao.Marca);
                form.btnGravar_ItemClick(null, null);
                // One MSG10 box for each Gravar.
                Assert.Equal(new[] { _RI.Mensagem("MSG10"), _RI.Mensagem("MSG10") }, caixas.Textos);
                // Two rows: only the second guia's procedures, none carried over from the first.
                Assert.Equal(2, Sessao.Campo<BindingSource>(form, "bsProcedimentosSPSADT").Count);

                // Set before Excluir, so its question box is answered Yes.
                caixas.Resposta = DialogResult.Yes;
                form.btnExcluirMaster_ItemClick(null, null);

                // Skip(2) leaves out the two save boxes; Excluir must add exactly these two.
                Assert.Equal(new[] { _RI.Mensagem("MSG08"), _RI.Mensagem("MSG11") }, caixas.Textos.Skip(2));
                // The first guia's id being the only row left shows that the second was deleted.
                Assert.Equal(primeira, Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGSD);
            }
        }

        /// <summary>
        /// Cancelar on a new, empty guia shows no box and leaves the form with no current record.
        /// </summary>
        [Fact]
        public void Cancelar_uma_guia_de_SPSADT_3_nova_volta_sem_erro()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                form.btnCancelarMaster_ItemClick(null, null);

                Assert.Empty(caixas.Textos);
                Assert.Null(Sessao.Campo<BindingSource>(form, "bsGuiaSPSADT").Current);
            }
        }

        /// <summary>
        /// Picking a professional in the list opened by the name's button fills the name, conselho
        /// number and conselho of the solicitante.
        /// </summary>
        [Fact]
        public void Profissional_solicitante_escolhido_na_lista_do_botao_preenche_a_guia_de_SPSADT_3()
        {
            // A professional of the test's own, under the same sVersaoTISS as _Globais, so the
            // list shows it.
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "MED " + sessao.Marca, sConselhoSigla = "06", sNumeroConselho = "12345", sUFConselhoSigla = "35", sVersaoTISS = _Globais._sVersaoTISS };
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            // The finally removes the professional even when an assertion fails, since
            // Sessao.Dispose deletes no professionals.
            try
            {
                using (var caixas = new Caixas())
                using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
                {
                    form.Show();
                    // the name's '...': the list of professionals (a hidden look-up laid over the name) opens in its place
                    typeof(GuiaSPSADTForm_TISS_3_01_00).GetMethod("txtNomeProfissionalSolicitante_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                    var lista = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "gluNomeProfissionalSolicitante");
                    // The handler must have opened the look-up's popup.
                    Assert.True(lista.IsPopupOpen);
                    lista.EditValue = profissional.sNomeProfissionais;
                    lista.ClosePopup();
                    // DoEvents runs what closing the popup posted, before the fields are read.
                    Application.DoEvents();

                    Assert.Equal(profissional.sNomeProfissionais, Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "txtNomeProfissionalSolicitante").Text);
                    Assert.Equal("12345", Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "txtNumConselhoProfissionalSolicitante").Text);
                    Assert.Equal("06", Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "gluConselhoProfissional").EditValue);
                    // The look-up is hidden again once it has filled the fields.
                    Assert.False(lista.Visible);
                }
            }
            finally { BPMasterManter.Using<BPProfissionais>().Delete(profissional); }
        }

        /// <summary>
        /// A guia without carteira number is not saved and MSG02 is among the boxes.
        /// </summary>
        [Fact]
        public void Guia_de_SPSADT_3_sem_numero_da_carteira_nao_grava()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // Preencher with null clears the editor.
                Sessao.Preencher(form, "txtNumCarteira", null);

                form.btnGravar_ItemClick(null, null);

                Assert.Empty(BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Contains(_RI.Mensagem("MSG02"), caixas.Textos);
            }
        }

        /// <summary>
        /// The procedures grid scrolled fully right shows its last visible column whole, and a
        /// press on that column in the new row makes that cell current without scrolling away.
        /// </summary>
        [Fact]
        public void Grade_de_procedimentos_da_guia_de_SPSADT_3_rolada_ao_fim_mostra_a_ultima_coluna_inteira_e_a_edita_na_linha_nova()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                // Campo returns the grid as GridControl; the calls below use it as a DataGridView:
                // columns, HitTest, current cell.
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                // The horizontal scroll bar is a non-public DataGridView property, read by
                // reflection.
                var barra = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grade);
                // DoEvents lets the grid lay itself out, so the bar's visibility and range are
                // current.
                Application.DoEvents();
                Assert.True(barra.Visible, barra.Maximum + " " + barra.LargeChange);
                // the scroll bar's thumb dragged to its end
                typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(barra, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, barra.Maximum - barra.LargeChange + 1) });
                var ultima = grade.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible);
                // Counts the client pixels, 5 pixels from the top, that hit-test to the last
                // visible column; a count equal to its width means no part of it is clipped.
                int largura = Enumerable.Range(0, grade.ClientSize.Width).Count(x => grade.HitTest(x, 5).ColumnIndex == ultima.Index);
                Assert.Equal(ultima.Width, largura);
                // a press on the new row's cell there makes it the current cell, the grid still scrolled to it
                var celula = grade.GetCellDisplayRectangle(ultima.Index, 0, true);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grade, new object[] { new MouseEventArgs(MouseButtons.Left, 1, celula.X + 4, celula.Y + 4, 0) });
                Assert.Equal(ultima.Index, grade.CurrentCell.ColumnIndex);
                // The same point still hitting that column shows the press did not scroll the grid
                // back.
                Assert.Equal(ultima.Index, grade.HitTest(celula.X + 4, celula.Y + 4).ColumnIndex);
            }
        }

        /// <summary>
        /// Each Tab through the new row makes the next column current and scrolls it fully into
        /// view.
        /// </summary>
        [Fact]
        public void Grade_de_procedimentos_da_guia_de_SPSADT_3_mostra_inteira_cada_celula_da_linha_nova_a_que_o_Tab_passa()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                Application.DoEvents();
                grade.Focus();
                // Starts at column 1 of the new row, so the Tabs below visit columns 2 up to the
                // last.
                grade.CurrentCell = grade[1, 0];
                grade.BeginEdit(true);
                // ProcessDialogKey is DataGridView's non-public key handler; a Tab through it
                // moves the current cell as a key press does.
                var tecla = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int coluna = 2; coluna < grade.ColumnCount; coluna++)
                {
                    tecla.Invoke(grade, new object[] { Keys.Tab });
                    Assert.Equal(coluna, grade.CurrentCell.ColumnIndex);
                    // A right edge between 0 and the client width means the cell is shown whole.
                    Assert.InRange(grade.GetCellDisplayRectangle(coluna, 0, false).Right, 0, grade.ClientSize.Width);
                }
            }
        }

        /// <summary>
        /// A new row with only a quantity is refused when left; Esc drops it, and the grid then
        /// works on with no further box and no procedure in the binding source.
        /// </summary>
        [Fact]
        public void Linha_nova_dos_procedimentos_da_guia_de_SPSADT_3_recusada_e_largada_com_Esc_sai_e_a_grade_segue()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                // Columns are found by header text, so a different column order does not break the
                // test.
                int quantidade = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Quantidade").Index;
                grade.Focus();
                // a quantity typed in the new row and Tab, then a press on the new row below it: the row is refused (no code)
                grade.CurrentCell = grade[quantidade, 0];
                grade.BeginEdit(true);
                grade.EditingControl.Text = "1";
                // NotifyCurrentCellDirty marks the typed text as a change, so Tab commits it.
                grade.NotifyCurrentCellDirty(true);
                // Teclar is the key helper of GuiaResumoInternacaoTests, used by both classes.
                GuiaResumoInternacaoTests.Teclar(grade, Keys.Tab);
                grade.CurrentCell = grade[quantidade, 1];
                Application.DoEvents();
                // The row stays current: moving to row 1 is refused, with one box.
                Assert.Equal(0, grade.CurrentCell.RowIndex);
                // Esc there drops it with its mark: the grid's one row is the new one, left and entered again with no message
                GuiaResumoInternacaoTests.Teclar(grade, Keys.Escape);
                // RowCount 1: only the new row remains.
                Assert.Equal(1, grade.RowCount);
                // The dropped row's error mark goes with it.
                Assert.False(Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").HasColumnErrors);
                // Leaving the row again, to the column before, must not raise a second box.
                grade.CurrentCell = grade[quantidade - 1, 0];
                Application.DoEvents();
                // The single box is the refusal shown before Esc.
                Assert.Single(caixas.Textos);
                Assert.Equal(0, Sessao.Campo<BindingSource>(form, "bsProcedimentosSPSADT").Count);
            }
        }

        /// <summary>
        /// A new row refused through the navigator's EndEdit button shows its message once, not
        /// again for the same refusal.
        /// </summary>
        [Fact]
        public void Linha_nova_dos_procedimentos_da_guia_de_SPSADT_3_recusada_pelo_OK_da_grade_mostra_a_mensagem_uma_vez()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                grade.Focus();
                // a way of access picked in the grid's last row (its rows synced, as after a row is added), and the navigator's
                // OK: the row is refused, one message
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Via Acesso").Index, 0];
                // RefreshDataSource syncs the grid's rows before the edit starts, as happens after
                // a row is added.
                grade.RefreshDataSource();
                grade.BeginEdit(true);
                ((ComboBox)grade.EditingControl).SelectedIndex = 0;
                // The navigator's EndEdit button is clicked through PerformClick, as a user click.
                grade.EmbeddedNavigator.PerformClick(grade.EmbeddedNavigator.Buttons[DevExpress.XtraEditors.NavigatorButtonType.EndEdit]);
                Application.DoEvents();
                // Assert.Single fails if the refusal's box appears twice.
                Assert.Single(caixas.Textos);
            }
        }

        /// <summary>
        /// F4 opens the Via Acesso list in the new row, the arrows move only its highlight, and
        /// Enter stores the highlighted item's code.
        /// </summary>
        [Fact]
        public void Via_de_acesso_dos_procedimentos_da_guia_de_SPSADT_3_escolhida_com_F4_as_setas_e_Return()
        {
            // Caixas still closes any box, though no text is checked here.
            using (new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                grade.Focus();
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Via Acesso").Index, 0];
                var processa = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                // ProcessCmdKey is Control's non-public command-key hook, called with an empty
                // Message and the key.
                Action<Keys> tecla = k => processa.Invoke(grade, new object[] { new Message(), k });
                // F4 opens the cell's list, the arrows move its highlight (not the value), Return picks "Mesma Via"
                tecla(Keys.F4);
                var lista = (ComboBox)grade.EditingControl;
                Assert.True(lista.DroppedDown);
                tecla(Keys.Down);
                tecla(Keys.Down);
                // SelectedIndex stays −1 while the list is open: the arrows have not changed the
                // value.
                Assert.Equal(-1, lista.SelectedIndex);
                tecla(Keys.Enter);
                Assert.False(lista.DroppedDown);
                var vista = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                // NewItemRowHandle reads the new row, where the item was picked; "2" is the code
                // stored.
                Assert.Equal("2", vista.GetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "sCodigoViaAcesso"));
            }
        }

        /// <summary>
        /// A date typed as digits alone fills the date mask's places and reaches the new row's
        /// bound date.
        /// </summary>
        [Fact]
        public void Data_digitada_so_em_digitos_nos_procedimentos_da_guia_de_SPSADT_3_enche_as_casas_da_mascara()
        {
            using (new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_3_01_00(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                grade.Focus();
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Data").Index, 0];
                grade.BeginEdit(true);
                // "16122026" is read as 16/12/2026: day 16, month 12, year 2026.
                grade.EditingControl.Text = "16122026";
                grade.NotifyCurrentCellDirty(true);
                GuiaResumoInternacaoTests.Teclar(grade, Keys.Tab);
                var vista = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                // The value lands in dDataProcedimentoNull of the grid's new row.
                Assert.Equal(new DateTime(2026, 12, 16), vista.GetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "dDataProcedimentoNull"));
            }
        }
    }

    /// <summary>The Guia de Consulta 3.01.00's procedure look-up, on the same kind of session.</summary>
    [Collection("sessao")]
    public class GuiaConsultaTests : IDisposable
    {
        /// <summary>
        /// New for each test, like the session of the SP/SADT class.
        /// </summary>
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        /// <summary>
        /// In the Consulta guia, typing a code into the procedure list finds its row, and Enter
        /// fills description and value from the catalog.
        /// </summary>
        [Fact]
        public void Codigo_digitado_na_lista_do_procedimento_da_guia_de_consulta_3_acha_o_seu_e_o_Return_enche_descricao_e_valor()
        {
            // Two selected procedures of this prestador, table 22, each worth 15,50.
            var procedimentos = new[] { "40301630", "10101012" }.Select(c => new TSW_PRC_Procedimentos_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, bSelecionado = true, sCodigoTabela = "22", sCodigoProcedimento = c, sDescricaoProcedimento = "PROC " + c, nValor = 15.5m }).ToList();
            procedimentos.ForEach(p => BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(p));
            // The finally deletes them, since Sessao.Dispose deletes no catalog procedures.
            try
            {
                using (new Caixas())
                using (var form = new GuiaConsultaForm_TISS_3_01_00(null))
                {
                    form.Show();
                    var codigo = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "lueCodProcedimento");
                    // The look-up's list is a ComboBox among the editor's child controls; Single
                    // fails when there is none or more than one.
                    var lista = codigo.Controls.OfType<ComboBox>().Single();
                    var tecla = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                    // ProcessKeyMessage takes a window message; 0x102 is WM_CHAR, sent once per
                    // character with the character in WParam.
                    var caractere = typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance);
                    // F4 opens the list, the code typed finds its row (each key went to the next row starting with it alone,
                    // ending on 10101012), Return picks it and the look-up's Closed fills Descrição and Valor
                    tecla.Invoke(codigo, new object[] { new Message(), Keys.F4 });
                    foreach (char c in "40301630")
                        caractere.Invoke(lista, new object[] { Message.Create(lista.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                    // Enter goes to the editor's ProcessCmdKey, not to the list.
                    tecla.Invoke(codigo, new object[] { new Message(), Keys.Enter });
                    Assert.Equal("40301630", codigo.EditValue);
                    Assert.Equal("PROC 40301630", Sessao.Campo<Control>(form, "txtDescricaoProcedimento").Text);
                    // "15,50" is 15.5 written in pt-BR, the culture Sessao sets.
                    Assert.Equal("15,50", Sessao.Campo<Control>(form, "txtValorProcedimento").Text);
                }
            }
            finally { procedimentos.ForEach(p => BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(p)); }
        }
    }

    /// <summary>
    /// The Guia de Resumo de Internação 3.01.00 through its own Gravar handler, on the same kind of session.
    /// </summary>
    [Collection("sessao")]
    public class GuiaResumoInternacaoTests : IDisposable
    {
        /// <summary>
        /// New for each test, like the other classes.
        /// </summary>
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        /// <summary>
        /// Opens a new Resumo de Internação and fills its required fields: billing from two days
        /// ago to today, motivo de saída 11, and the look-ups by key. The two procedures go in with
        /// their totals of 10,00 already set, and a quantity set through the grid leaves one row
        /// edited for Gravar.
        /// </summary>
        private GuiaResumoInternacaoForm_TISS_3_01_00 Preenchida(Caixas caixas)
        {
            var form = new GuiaResumoInternacaoForm_TISS_3_01_00(null);
            form.Show();
            Assert.True(Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao").Current != null, string.Join(" | ", caixas.Textos));
            Sessao.Preencher(form, "bteNumCarteiraBeneficiario", "C" + sessao.Marca);
            Sessao.Preencher(form, "txtNomeBeneficiario", "BEN " + sessao.Marca);
            Sessao.Preencher(form, "dDataInicioFaturamento", DateTime.Today.AddDays(-2));
            Sessao.Preencher(form, "dDataFimFaturamento", DateTime.Today);
            Sessao.Preencher(form, "lueCodMotivoSaida", "11");
            // Each entry is field|value, split at the bar into the editor name and the value.
            foreach (var campo in new[] { "lueAtendimentoRN|N", "lueCaraterAtendimento|1", "lueTipoFaturamento|4", "txtHoraInicioFaturamento|08:00",
                "txtHoraFimFaturamento|18:30", "lueTipoInternacao|1", "lueRegimeInternacao|1", "lueIndicacaoAcidente|9" })
                Sessao.Preencher(form, campo.Split('|')[0], campo.Split('|')[1]);
            // Unlike the SP/SADT fill, these rows carry their own cValorUnitario and cValorTotal
            // of 10,00.
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos");
            foreach (var codigo in new[] { "10101012", "10101020" })
                procedimentos.Add(new GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00
                {
                    dDataProcedimento = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo,
                    cQuantidade = 1, cPercentualRedAcresc = 1, cValorUnitario = 10, cValorTotal = 10
                });
            // a quantity typed in the grid's row: Gravar updates that edited row, which totals the guia
            Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetFocusedRowCellValue("cQuantidade", 1m);
            return form;
        }

        /// <summary>
        /// The focused row's unit value 123456789,12 replaces its 10,00 while the other row keeps
        /// 10,00: total 123456799,12, saved with only the totalizer warning.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_de_total_com_mais_de_onze_caracteres_grava_e_so_avisa_que_os_totais_nao_sao_obrigatorios()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetFocusedRowCellValue("cValorUnitario", 123456789.12m);

                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                Assert.True(gravada.Count == 1, string.Join(" | ", caixas.Textos));
                Assert.Equal(123456799.12m, gravada[0].cValorTotal_Geral);
                Assert.Contains(caixas.Textos, t => t.Contains("Os campos totalizadores não são obrigatórios"));
            }
        }

        /// <summary>
        /// Focusing a cell of the second procedure must put its code, 10101020, into the Equipe
        /// tab's procedure field.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_a_aba_equipe_mostra_o_procedimento_focado_na_grade()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                // DoEvents first, so the grid has its rows before a cell is made current.
                Application.DoEvents();
                // Column 2 of row 1: a cell of the second procedure.
                grade.CurrentCell = grade[2, 1];
                Assert.Equal("10101020", Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtCodProcedimentoAbaEquipe").Text);
            }
        }

        /// <summary>
        /// A team row entered for the first procedure survives a switch to the Procedimentos tab
        /// mid-edit and a move to the second procedure and back.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_a_equipe_entrada_fica_com_seu_procedimento_ao_passar_ao_outro_e_voltar()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // the first procedure's team row entered on the Equipe tab, the Procedimentos tab clicked with the row still
                // being edited, the second procedure focused, then the first again
                Cabecalho(form, "Equipe");
                var equipe = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentosEquipe");
                equipe.GridControl.Focus();
                // AddNewRow starts the team row; the values below go to FocusedRowHandle, that new
                // row.
                equipe.AddNewRow();
                foreach (var campo in new[] { "sCodigoGrauParticipacao|00", "sTipoDocumento|Codigo", "sNumeroDocumento|P1", "sNomeProfissional|PRF",
                    "sCodConselho|06", "sNumeroConselho|54321", "sUFConselhoProfissional|35", "sCodigoCBOS|225125" })
                    equipe.SetRowCellValue(equipe.FocusedRowHandle, campo.Split('|')[0], campo.Split('|')[1]);
                // Clicked while the team row is still being edited.
                Cabecalho(form, "Procedimentos");
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                // Row 1 then row 0: away from the first procedure and back.
                grade.CurrentCell = grade[2, 1];
                grade.CurrentCell = grade[2, 0];
                Cabecalho(form, "Equipe");

                // Assert.Single over the team binding source: the row was kept once, neither lost
                // nor duplicated.
                var linha = Assert.Single(Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos_Equipe").List.Cast<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>());
                Assert.Equal("PRF", linha.sNomeProfissional);
                Assert.Empty(caixas.Textos);
            }
        }

        /// <summary>
        /// After Gravar with the second procedure focused, the Equipe tab shows the code of
        /// whichever row is focused once the guia is shown again.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_gravada_a_aba_equipe_e_a_do_procedimento_focado()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // the second procedure focused, Gravar: the guia read again shows the team of the procedure focused
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                Application.DoEvents();
                grade.CurrentCell = grade[2, 1];
                form.btnGravar_ItemClick(null, null);
                Application.DoEvents();
                // The focused row is read after the save, once the form has shown the guia again.
                var focado = (GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)((DevExpress.XtraGrid.Views.Grid.GridView)grade.MainView).GetFocusedRow();
                Assert.Equal(focado.sCodigoProcedimento, Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtCodProcedimentoAbaEquipe").Text);
            }
        }

        /// <summary>
        /// A guia saved with one procedure and opened with Alterar shows that procedure's row, then
        /// the grid's new row.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_com_um_procedimento_gravada_e_alterada_mostra_a_linha_nova_abaixo_dele()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // RemoveAt(1) leaves the first procedure only.
                Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos").RemoveAt(1);
                form.btnGravar_ItemClick(null, null);
                Application.DoEvents();
                form.btnAlterarMaster_ItemClick(null, null);
                Application.DoEvents();
                // the procedure's row, the empty new row below it (Mono's grid took the procedure's row for its new row)
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                // IsNewRow for each row: false for the procedure, true for the new row below it.
                Assert.Equal(new[] { false, true }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.IsNewRow).ToArray());
            }
        }

        /// <summary>
        /// After a new row is dropped with Esc, a code picked in the row the grid focuses stays in
        /// that row, fills its description, and enables the Equipe tab for it.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_linha_nova_largada_com_Esc_o_procedimento_escolhido_depois_fica_na_sua_linha_e_abre_a_equipe()
        {
            // Catalog entry with description CONSULTA and value 100, deleted in the finally.
            var catalogo = new TSW_PRC_Procedimentos_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, bSelecionado = true, sCodigoTabela = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA", nValor = 100m };
            BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(catalogo);
            try
            {
                using (var caixas = new Caixas())
                using (var form = new GuiaResumoInternacaoForm_TISS_3_01_00(null))
                {
                    form.Show();
                    var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                    grade.Focus();
                    // a date typed in the new row, dropped with Esc
                    grade.BeginEdit(true);
                    // A date in pt-BR form typed into the cell that is current when the grid
                    // opens.
                    grade.EditingControl.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    Teclar(grade, Keys.Escape);
                    // then the code picked in the list of the row the grid focuses, left with Tab
                    grade.CurrentCell = grade.Rows[grade.CurrentCell.RowIndex].Cells[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Código do Procedimento").Index];
                    grade.BeginEdit(true);
                    var lista = (ComboBox)grade.EditingControl;
                    // FindStringExact finds the item by its exact text, and its index becomes the
                    // selection.
                    lista.SelectedIndex = lista.FindStringExact("10101012");
                    Teclar(grade, Keys.Tab);
                    // the procedure shows in the row it was picked in, the grid's one row above its new row
                    Assert.Equal(new[] { 0, 2 }, new[] { grade.CurrentCell.RowIndex, grade.RowCount });
                    Assert.Equal("CONSULTA", grade.Rows[0].Cells[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Descrição").Index].FormattedValue);
                    Cabecalho(form, "Equipe");

                    // The team grid enabled on the Equipe tab; on failure the message lists any
                    // boxes.
                    Assert.True(Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentoEquipe").Enabled, string.Join(" | ", caixas.Textos));
                    Assert.Equal("10101012", Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtCodProcedimentoAbaEquipe").Text);
                }
            }
            finally { BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(catalogo); }
        }

        /// <summary>
        /// A guia cancelled with a procedure row mid-edit must not have that row validated once a
        /// new guia is included and the grid loses focus.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_cancelada_com_a_linha_em_edicao_nao_a_valida_na_guia_incluida_depois()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaResumoInternacaoForm_TISS_3_01_00(null))
            {
                form.Show();
                // a date typed in the procedures' new row and Tab, Cancelar with the row still being edited, then Incluir
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                grade.Focus();
                grade.BeginEdit(true);
                grade.EditingControl.Text = DateTime.Today.ToString("dd/MM/yyyy");
                // Tab with only a date typed leaves the row unfinished and still being edited.
                Teclar(grade, Keys.Tab);
                form.btnCancelarMaster_ItemClick(null, null);
                Application.DoEvents();
                form.btnIncluirMaster_ItemClick(null, null);
                Application.DoEvents();
                // the focus leaving the grid validates no row of the guia cancelled
                Sessao.Campo<Control>(form, "txtNomeBeneficiario").Focus();
                Application.DoEvents();
                Assert.Empty(caixas.Textos);
            }
        }

        /// <summary>A key pressed in the grid, as the user presses it there (its own key handling), its messages handled.</summary>
        internal static void Teclar(DevExpress.XtraGrid.GridControl grade, Keys tecla)
        {
            // ProcessDataGridViewKey is DataGridView's non-public key handler; calling it runs the
            // grid's own handling of the key.
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { new KeyEventArgs(tecla) });
            // DoEvents runs what the key posted, so callers can check the result at once.
            Application.DoEvents();
        }

        /// <summary>A header of the procedures' inner tabs clicked: it takes the focus and shows its page.</summary>
        static void Cabecalho(Form form, string texto)
        {
            // The tab headers are RadioButtons in visible FlowLayoutPanels inside lcPrincipal;
            // Single throws if the text matches none or several.
            var botao = Sessao.Campo<DevExpress.XtraLayout.LayoutControl>(form, "lcPrincipal").Controls.OfType<FlowLayoutPanel>().Where(p => p.Visible)
                .SelectMany(p => p.Controls.OfType<RadioButton>()).Single(b => b.Text == texto);
            // Focus before the click, so the focused control loses focus first, as with a real
            // mouse click.
            botao.Focus();
            botao.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// A filled guia with a Validade da Senha saves once, with both procedures, a total of
        /// 20,00 and only the success box, and its print carries the typed fields under the caption
        /// numbers.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_grava_com_dois_procedimentos_e_e_achada()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // 5 April 2026, printed below as 05/04/2026.
                Sessao.Preencher(form, "dDataValidadeSenha", new DateTime(2026, 4, 5));
                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                Assert.True(gravada.Count == 1, string.Join(" | ", caixas.Textos) + " :: " + string.Join(", ", Sessao.Campo<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "vpGuiaResumoInternacao").GetInvalidControls().Select(c => c.Name)));
                Assert.Equal("BEN " + sessao.Marca, gravada[0].sNomeBeneficiario);
                Assert.Equal(sessao.Operadora.sCodFontePagadora, gravada[0].sRegistroANS);
                int id = gravada[0].iControleGRI;
                // FindWithRelationship loads the guia with its procedures, read through the
                // navigation property.
                var achada = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().FindWithRelationship(g => g.iControleGRI == id, g => g.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00);
                Assert.Equal(new[] { "10101012", "10101020" }, achada.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento).OrderBy(c => c).ToArray());
                Assert.Equal(20m, gravada[0].cValorTotal_Geral);
                Assert.Equal(new[] { "Registro gravado com sucesso." }, caixas.Textos);
                // The report is given a plain Form; GetDocumentLines gives its text line by line.
                using (var preview = new Form()) // its print, the fields typed under the numbers of the form's captions
                {
                    var linhas = new APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaResumoInternacao_TISS_3_01_00(gravada[0], preview, "Guia de Resumo de Internação").GetDocumentLines();
                    // Each entry is caption number|editor name|printed text; the start date is
                    // today minus two days in dd/MM/yyyy.
                    foreach (var campo in new[] { "6 - |dDataValidadeSenha|05/04/2026", "18 - |dDataInicioFaturamento|" + DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy"), "19 - |txtHoraInicioFaturamento|08:00", "21 - |txtHoraFimFaturamento|18:30" })
                    {
                        var partes = campo.Split('|');
                        // The layout item holding that editor must have a caption starting with
                        // the same number, such as "6 - " for dDataValidadeSenha.
                        Assert.StartsWith(partes[0], Sessao.Campo<DevExpress.XtraLayout.LayoutControlGroup>(form, "lcgPrincipal").Items.OfType<DevExpress.XtraLayout.LayoutControlItem>().Single(i => i.Control != null && i.Control.Name == partes[1]).Text);
                        // Some printed line starts with that number and contains the value.
                        Assert.Contains(linhas, l => l.StartsWith(partes[0]) && l.Contains(partes[2]));
                    }
                }
            }
        }

        /// <summary>
        /// The ANS register and the contratado executante fields take no typing, before the save
        /// and after Alterar, and the saved guia holds the prestador's document type, number and
        /// name.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_registro_ANS_e_contratado_nao_tomam_digitacao_e_gravam_o_prestador()
        {
            var campos = new[] { "txtRegistroANS", "txtTipoDocumentoContratadoExec", "txtNumDocumentoContratadoExec", "txtNomeContratadoExec" };
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                Assert.All(campos, nome => Assert.True(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, nome).Properties.ReadOnly, nome));
                form.btnGravar_ItemClick(null, null);
                var gravada = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Equal(new[] { sessao.Prestador.sTipoDocumento, sessao.Prestador.sNumeroDocumento, sessao.Prestador.sNomeContratado },
                    new[] { gravada.sTipoDocumentoContratadoExec, gravada.sNumeroDocumentoContratadoExec, gravada.sNomeContratadoExec });
                // After Alterar these fields stay read-only while the beneficiary's name becomes
                // editable.
                form.btnAlterarMaster_ItemClick(null, null);
                Assert.All(campos, nome => Assert.True(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, nome).Properties.ReadOnly, nome));
                Assert.False(Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "txtNomeBeneficiario").Properties.ReadOnly);
            }
        }

        /// <summary>
        /// With motivo 12, each procedure's value is quantity × unit value and the guia's totals
        /// are their sum.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_de_alta_calcula_o_valor_de_cada_procedimento_e_os_totais()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // "alta melhorado" is one of the motivos the field lists (not only the óbitos)
                Assert.NotNull(Sessao.Campo<DevExpress.XtraEditors.LookUpEdit>(form, "lueCodMotivoSaida").Properties.GetRowByKeyValue("12"));
                Sessao.Preencher(form, "lueCodMotivoSaida", "12");
                // quantity and unit value typed in the grid: 1 x 250,00 and 2 x 80,00
                var grade = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                // Row 0: 1 × 250,00 = 250,00; row 1: 2 × 80,00 = 160,00; together 410,00 for both
                // services and the general total.
                grade.SetRowCellValue(0, "cValorUnitario", 250m);
                grade.SetRowCellValue(1, "cQuantidade", 2m);
                grade.SetRowCellValue(1, "cValorUnitario", 80m);

                form.btnGravar_ItemClick(null, null);

                var gravada = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                int id = gravada.iControleGRI;
                var procedimentos = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().FindWithRelationship(g => g.iControleGRI == id, g => g.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00).GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00;
                // Sorted, since the order the procedures are loaded in is not relied on.
                Assert.Equal(new[] { 160m, 250m }, procedimentos.Select(p => p.cValorTotal).OrderBy(v => v).ToArray());
                Assert.Equal(410m, gravada.cValorTotal_Servicos);
                Assert.Equal(410m, gravada.cValorTotal_Geral);
            }
        }

        /// <summary>
        /// An outras despesas row gets its value from quantity × unit value.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_calcula_o_valor_da_outra_despesa()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                Sessao.Preencher(form, "lueCodMotivoSaida", "12");
                // Added with quantity 1 and unit value 12,50 but no total; the quantity set next
                // through the grid gives 2 × 12,50 = 25,00.
                Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_OutrasDespesas").Add(new GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 { sTipoDespesa = "1", dDataRealizacao = DateTime.Today, sCodigoTabela = "18", sCodigoProcedimento = "90000001", sDescricaoProcedimento = "GASES", sCodUnidadeMedida = "036", cQuantidade = 1, cPercentualRedAcresc = 1, cValorUnitario = 12.5m });
                // 2 x 12,50 typed in the grid
                Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewOutrasDespesas").SetRowCellValue(0, "cQuantidade", 2m);

                form.btnGravar_ItemClick(null, null);

                int id = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGRI;
                var guia = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().FindWithRelationship(g => g.iControleGRI == id, g => g.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00);
                Assert.Equal(25m, Assert.Single(guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00).cValorTotal);
            }
        }

        /// <summary>
        /// A procedure entered cell by cell in the new row, its code picked from the list and each
        /// cell left with Tab, stays in row 0 with its description, date, factor and total.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_procedimento_escolhido_na_lista_do_codigo_e_digitado_com_Tab()
        {
            // the prestador's procedure, the list the code cell offers
            var catalogo = new TSW_PRC_Procedimentos_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, bSelecionado = true, sCodigoTabela = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA", nValor = 100m };
            BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(catalogo);
            try
            {
                using (var caixas = new Caixas())
                using (var form = new GuiaResumoInternacaoForm_TISS_3_01_00(null))
                {
                    form.Show();
                    var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                    var view = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                    // Column index by header text.
                    Func<string, int> coluna = titulo => grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == titulo).Index;
                    Action tab = () => Teclar(grade, Keys.Tab);
                    grade.Focus();
                    // Types text into a cell of row 0 and leaves it with Tab.
                    Action<string, string> digitar = (titulo, texto) =>
                    {
                        grade.CurrentCell = grade.Rows[0].Cells[coluna(titulo)];
                        grade.BeginEdit(true);
                        grade.EditingControl.Text = texto;
                        tab();
                    };
                    // the date typed first in the new row's first cell, where the grid opens, left with Tab: the row stays
                    // unfinished, not validated
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    tab();
                    digitar("Qtde.", "2");
                    // the code picked in the cell's list of the prestador's procedures, then the unit value typed
                    grade.CurrentCell = grade.Rows[0].Cells[coluna("Código do Procedimento")];
                    grade.BeginEdit(true);
                    var lista = (ComboBox)grade.EditingControl;
                    lista.SelectedIndex = lista.FindStringExact("10101012");
                    tab();
                    // Qtde 2 × the typed 250,00 × factor 1 gives the 500,00 checked; the catalog's
                    // 100 does not count.
                    digitar("Valor Unitário", "250");
                    Assert.Empty(caixas.Textos);
                    Assert.Equal(0, grade.CurrentCell.RowIndex);
                    var linha = (GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)view.GetRow(view.FocusedRowHandle);
                    Assert.Equal("CONSULTA", linha.sDescricaoProcedimento);
                    // .Date compares only the day, whatever time the cell holds.
                    Assert.Equal(DateTime.Today, linha.dDataProcedimento.Date);
                    // No factor was typed, so the row must hold 1.
                    Assert.Equal(1m, linha.cPercentualRedAcresc);
                    Assert.Equal(500m, linha.cValorTotal);
                }
            }
            finally { BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(catalogo); }
        }

        /// <summary>
        /// Digits alone typed into Data are taken as the date, first in the new row and then over
        /// the date the row holds.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_data_do_procedimento_so_em_digitos_e_tomada()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaResumoInternacaoForm_TISS_3_01_00(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRIP_GuiaResumoInternacao_ProcedimentosGridControl");
                var view = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                grade.Focus();
                // digits alone in the new row's Data, then again in that row, which holds a date, each left with Tab
                foreach (var data in new[] { DateTime.Today.AddDays(-4), DateTime.Today.AddDays(-2) })
                {
                    grade.CurrentCell = grade.Rows[0].Cells[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Data").Index];
                    grade.BeginEdit(true);
                    // ddMMyyyy: if today were 16 Dec 2026, today − 4 would be typed as "12122026".
                    grade.EditingControl.Text = data.ToString("ddMMyyyy");
                    Teclar(grade, Keys.Tab);
                    // Tab left the Data column, so the value was accepted.
                    Assert.NotEqual("Data", grade.CurrentCell.OwningColumn.HeaderText);
                    Assert.Equal(data, ((GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00)view.GetRow(view.FocusedRowHandle)).dDataProcedimento);
                }
                Assert.Empty(caixas.Textos);
            }
        }

        /// <summary>
        /// A CID picked twice in the guia is refused with a box and cleared; the guia saves its two
        /// different CIDs, and a new guia no longer counts them.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_cids_escolhidos_na_lista_dos_diagnosticos_um_repetido_e_recusado_e_grava()
        {
            // two diagnoses of the test's own, the rows the CID fields list
            var diagnosticos = new[] { "X" + sessao.Marca.Substring(0, 3), "Y" + sessao.Marca.Substring(0, 3) }
                .Select(codigo => new TSW_DGT_Diagnostico { sCodigoDiagnostico = codigo, sCodigoTabelasDiagnostico = "CID-10", sDescricaoDiagnostico = "DIAG " + codigo }).ToArray();
            foreach (var d in diagnosticos)
                BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDiagnostico>().Insert(d);
            try
            {
                using (var caixas = new Caixas())
                using (var form = Preenchida(caixas))
                {
                    // a code picked in the field's list, as the user picks it, then the list closed
                    Action<string, string> escolher = (campo, codigo) =>
                    {
                        var editor = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, campo);
                        var lista = editor.Controls.OfType<ComboBox>().Single();
                        lista.SelectedIndex = lista.FindStringExact(codigo);
                        form.GetType().GetMethod(campo + "_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { editor, null });
                    };
                    escolher("gluCIDPrin", diagnosticos[0].sCodigoDiagnostico);
                    escolher("gluCID02", diagnosticos[0].sCodigoDiagnostico);
                    // One box naming the repeated code.
                    Assert.Equal(new[] { "O CID. " + diagnosticos[0].sCodigoDiagnostico + " já está selecionado." }, caixas.Textos);
                    Assert.Null(Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "gluCID02").EditValue);
                    escolher("gluCID02", diagnosticos[1].sCodigoDiagnostico);

                    form.btnGravar_ItemClick(null, null);

                    var gravada = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                    // The principal CID is saved in sCodigoDiagnostico and CID02 in
                    // sCodigoDiagnostico_OP1.
                    Assert.Equal(new[] { diagnosticos[0].sCodigoDiagnostico, diagnosticos[1].sCodigoDiagnostico }, new[] { gravada.sCodigoDiagnostico, gravada.sCodigoDiagnostico_OP1 });

                    // a new guia: the codes of the one saved no longer count
                    form.btnIncluirMaster_ItemClick(null, null);
                    escolher("gluCID02", diagnosticos[0].sCodigoDiagnostico);
                    Assert.Equal(diagnosticos[0].sCodigoDiagnostico, Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "gluCID02").EditValue);
                }
            }
            finally
            {
                // Deleted in the finally, since Sessao.Dispose deletes no diagnoses.
                foreach (var d in diagnosticos)
                    BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPDiagnostico>().Delete(d);
            }
        }

        /// <summary>
        /// A guia with motivo 65, a death declaration and an outras despesas row saves, shows again
        /// with its declaration, updates in place, and Excluir removes it with its items.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_com_declaracao_de_obito_grava_reabre_e_e_excluida_com_seus_itens()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                // Motivo 65, with a declaration row and an outras despesas row of 5,00.
                Sessao.Preencher(form, "lueCodMotivoSaida", "65");
                Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Obitos").Add(new GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00 { sDeclaracaoObito = "12345678901", sDiagnosticoObito = "A00", sIndicadorDORN = "N" });
                Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_OutrasDespesas").Add(new GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00 { sTipoDespesa = "1", dDataRealizacao = DateTime.Today, sCodigoTabela = "18", sCodigoProcedimento = "90000001", sDescricaoProcedimento = "GASES", sCodUnidadeMedida = "036", cQuantidade = 1, cPercentualRedAcresc = 1, cValorUnitario = 5, cValorTotal = 5 });

                form.btnGravar_ItemClick(null, null);
                // saved, then shown again with its declaration (the reload after the message)
                Assert.Equal(new[] { _RI.Mensagem("MSG10") }, caixas.Textos);
                Assert.Equal(1, Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Obitos").Count);

                // Alterar and Gravar update the guia, its outras despesas row and its declaration in place
                form.btnAlterarMaster_ItemClick(null, null);
                form.btnGravar_ItemClick(null, null);
                // Alterar then Gravar: the second save of the guia.
                int id = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGRI;
                var guia = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().FindWithRelationship(g => g.iControleGRI == id, g => g.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00, g => g.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00);
                // One of each: updated in place, not added again.
                Assert.Equal(new[] { 1, 1 }, new[] { guia.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00.Count, guia.GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00.Count });

                // Answers Excluir's question with Yes.
                caixas.Resposta = DialogResult.Yes;
                form.btnExcluirMaster_ItemClick(null, null);

                // the guia goes with its procedures and declaration (their keys would hold it otherwise)
                Assert.Equal(new[] { _RI.Mensagem("MSG08"), _RI.Mensagem("MSG11") }, caixas.Textos.Skip(2));
                // No guia left for the prestador.
                Assert.Empty(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
            }
        }

        /// <summary>
        /// A team row whose professional is picked from the name cell's list saves the
        /// professional's data, stays single through Alterar and Gravar, and a new guia shows no
        /// procedure code.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_grava_a_equipe_escolhida_pelo_profissional_e_a_nova_guia_nao_mostra_o_procedimento_anterior()
        {
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "PRF " + sessao.Marca, sConselhoSigla = "06", sNumeroConselho = "54321", sUFConselhoSigla = "35", sVersaoTISS = _Globais._sVersaoTISS };
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            // The CBO row is tied to the professional through the iControlePRF it got when
            // inserted.
            var cbo = new TSW_PCB_ProfissionaisCBOS { iControlePRF = profissional.iControlePRF, sCodCBOS = "225125", sDescricaoCBOS = "Médico clínico", sVersaoTISS = _Globais._sVersaoTISS };
            BPMasterManter.Using<BPProfissionaisCBOS>().Insert(cbo);
            try
            {
                using (var caixas = new Caixas())
                using (var form = Preenchida(caixas))
                {
                    // the first procedure's team: its professional picked in the name cell's list, as the user picks it
                    Sessao.Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabbedControlGroup_Proc_e_Equipe").SelectedTabPageIndex = 1;
                    // A team row with grau, document type and number, but no name yet.
                    Sessao.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos_Equipe").Add(new GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 { sCodigoGrauParticipacao = "00", sTipoDocumento = "Codigo", sNumeroDocumento = "P1" });
                    Application.DoEvents();
                    var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentoEquipe");
                    grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Nome do Profissional").Index, 0];
                    grade.BeginEdit(true);
                    var lista = (ComboBox)grade.EditingControl;
                    // The name picked from the list brings the rest: conselho number 54321, UF 35
                    // and CBO 225125 are checked after the save.
                    lista.SelectedIndex = lista.FindStringExact(profissional.sNomeProfissionais);
                    // EndEdit commits the picked name before Gravar.
                    grade.EndEdit();
                    form.btnGravar_ItemClick(null, null);

                    int id = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGRI;
                    // Team rows are found through their procedure's guia id.
                    var equipe = BPMasterManter.Using<BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00>().List(e => e.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.iControleGRI == id);
                    Assert.True(equipe.Count == 1, string.Join(" | ", caixas.Textos));
                    Assert.Equal(new[] { profissional.sNomeProfissionais, "54321", "35", "225125" }, new[] { equipe[0].sNomeProfissional, equipe[0].sNumeroConselho, equipe[0].sUFConselhoProfissional, equipe[0].sCodigoCBOS });

                    // Alterar and Gravar again keep the one team row
                    form.btnAlterarMaster_ItemClick(null, null);
                    form.btnGravar_ItemClick(null, null);
                    Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_Procedimento_Equipe_TISS_3_01_00>().List(e => e.GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00.iControleGRI == id));

                    form.btnIncluirMaster_ItemClick(null, null);
                    Assert.Equal("", Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtCodProcedimentoAbaEquipe").Text);
                }
            }
            finally { BPMasterManter.Using<BPProfissionaisCBOS>().Delete(cbo); BPMasterManter.Using<BPProfissionais>().Delete(profissional); }
        }

        /// <summary>
        /// A guia saved through the screen and put into a lote is written into that lote's XML file
        /// by the send screen.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_gravada_pela_tela_vai_no_arquivo_do_seu_lote()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                form.btnGravar_ItemClick(null, null);
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // A lote of this prestador with one guia; Sessao.Dispose deletes the lotes by
                // prestador after the guias.
                var lote = new GUIA_LTG_LotesGuias { iControlePRT = sessao.Prestador.iControlePRT, sTipoLote = "Guia de Resumo de Internação", sVersaoTISS = "3_02_00", iQuantidadeGuias = 1, sDescricao = "Periodo", dDataGeracao = DateTime.Now };
                BPMasterManter.Using<BPLotes>().Insert(lote);
                // The lote number on the guia makes it part of that lote.
                guia.iNumeroLote = lote.iNumeroLote;
                BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().Update(guia);
                string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lotes-" + sessao.Marca);
                System.IO.Directory.CreateDirectory(pasta);
                using (var envio = new APCONTA_.Forms.LotesEnviarForm(typeof(APCONTA_.DTO.GUIA_LTG_LotesGuiasDTO), typeof(GUIA_LTG_LotesGuias), null, false))
                {
                    envio.Show();
                    // DiretorioPath is non-public and is set by reflection to this test's folder.
                    envio.GetType().GetProperty("DiretorioPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(envio, pasta);
                    // GerarArquivoLotes is private; the file comes from a task, so the test polls
                    // for it below.
                    envio.GetType().GetMethod("GerarArquivoLotes", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(envio, new object[] { new System.Collections.Generic.List<GUIA_LTG_LotesGuias> { lote } });
                    // the file of the lote (beside the folder under Mono: Windows paths), written by the send's task
                    string[] arquivos = { };
                    // Up to 300 tries 200 ms apart, about 60 s, searching the temp directory and
                    // all its subfolders; DoEvents lets UI work posted by the task run.
                    for (int i = 0; i < 300 && arquivos.Length == 0; i++, System.Threading.Thread.Sleep(200), Application.DoEvents())
                        arquivos = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "*" + sessao.Marca + "_" + lote.iNumeroLote + ".xml", System.IO.SearchOption.AllDirectories);
                    Assert.True(arquivos.Length == 1, string.Join(" | ", caixas.Textos));
                    string xml = System.IO.File.ReadAllText(arquivos[0]);
                    // Deleted after reading, since it may lie outside the folder removed below.
                    System.IO.File.Delete(arquivos[0]);
                    Assert.Contains("<ans:numeroGuiaPrestador>" + guia.sNumeroGuiaPrestador + "</ans:numeroGuiaPrestador>", xml);
                    // 4 is the tipoFaturamento that Preenchida sets.
                    Assert.Contains("<ans:tipoFaturamento>4</ans:tipoFaturamento>", xml);
                    Assert.DoesNotContain("dataValidadeSenha", xml); // saved without Validade da Senha: none sent, not 0001-01-01
                }
                System.IO.Directory.Delete(pasta, true);
            }
        }

        /// <summary>
        /// A guia without motivo de encerramento is not saved and MSG02 is among the boxes.
        /// </summary>
        [Fact]
        public void Guia_de_resumo_de_internacao_3_sem_motivo_de_encerramento_nao_grava()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(caixas))
            {
                Sessao.Preencher(form, "lueCodMotivoSaida", null);

                form.btnGravar_ItemClick(null, null);

                Assert.Empty(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Contains(_RI.Mensagem("MSG02"), caixas.Textos);
            }
        }
    }

    /// <summary>
    /// At 1280×900 these screens of a 3.x operadora are larger than the main window's area: every control of their
    /// layouts lies where the layout's scroll bars reach (the guias' grids and right-hand fields, the search screen's
    /// import button, the demonstrativo's Pesquisar and Solicitar Demonstrativo).
    /// </summary>
    [Collection("sessao")]
    public class LayoutTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Telas_maiores_que_a_janela_rolam_ate_cada_controle()
        {
            // The search screen's filter, in groups of value, field name and "Equals": this
            // prestador and the session's TISS version.
            var filtro = new object[] { sessao.Prestador.iControlePRT.ToString(), "iControlePRT", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals" };
            // Factories, so each screen is built inside its own using and disposed before the
            // next.
            var telas = new Func<Form>[] {
                () => new GuiaSPSADTForm_TISS_3_01_00(null), () => new GuiaOdontologiaForm_TISS_3_01_00(), () => new SolicitacaoDemonstrativoAnaliseForm(),
                () => new APCONTA_.Forms.MasterPesquisaForm(typeof(APCONTA_.DTO.TISS_3_01_00.GuiaSPSADTDTO_TISS_3_01_00), typeof(GUIA_GSD_GuiaSADT_TISS_3_02_00),
                    Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(APCONTA_.DTO.TISS_3_01_00.GuiaSPSADTDTO_TISS_3_01_00)), false, true, filtro) };
            using (var caixas = new Caixas())
                foreach (var tela in telas)
                    using (var form = tela())
                    {
                        // A 1276×620 client area, smaller than these screens' layouts, so they
                        // must scroll.
                        form.ClientSize = new System.Drawing.Size(1276, 620);
                        form.Show();
                        Application.DoEvents();
                        // Each visible direct child of each visible LayoutControl must lie inside
                        // its DisplayRectangle, the area its scroll bars reach; each one outside
                        // is listed as layout.control with its bounds.
                        var fora = Todos(form).OfType<DevExpress.XtraLayout.LayoutControl>().Where(l => l.Visible)
                            .SelectMany(l => l.Controls.Cast<Control>().Where(c => c.Visible && !l.DisplayRectangle.Contains(c.Bounds)).Select(c => l.Name + "." + c.Name + " " + c.Bounds)).ToList();
                        Assert.True(fora.Count == 0, form.Name + ": " + string.Join("; ", fora));
                    }
        }

        /// <summary>
        /// Depth first, each control before its descendants, over the whole tree below pai; pai
        /// itself is not yielded.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control pai)
        {
            foreach (Control c in pai.Controls) { yield return c; foreach (var n in Todos(c)) yield return n; }
        }
    }

    /// <summary>
    /// A prestador and operadora of the test's own (unique values), logged in through _Globais on TISS 3.02.00 as the
    /// login does; the guias the test saved and the two rows are deleted at the end.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// 32 hex digits of a new GUID without hyphens, cut to 10: unique per test, it marks each
        /// value the test creates.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Inserted by the constructor; its ANS code and the prestador's id drive the tests'
        /// queries and Dispose.
        /// </summary>
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;

        /// <summary>
        /// The operadora is inserted before the prestador, which takes its iControleOPR, and both
        /// before _Globais points the forms at them.
        /// </summary>
        public Sessao()
        {
            // the program runs in pt-BR (run.sh): the forms write dates as dd/MM/yyyy
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            // The first 6 characters of Marca become the ANS code the guias save as sRegistroANS.
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            // The login's version 3.02.00, while the screens are the 3.01.00 ones.
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            // The TUSS lists the forms read from _Globais, loaded here as at login.
            _Globais.ProcedimentosTUSS = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Procedimento.GetLista();
            _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<BPProcedimentos_TUSS_TISS_3_01_00>().List();
        }

        /// <summary>
        /// Children before parents: each guia's items before the guia, guias before the lotes they
        /// point to, the prestador before its operadora.
        /// </summary>
        public void Dispose()
        {
            foreach (var g in BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().List(g => g.iControlePRT == Prestador.iControlePRT))
            {
                // The id is copied into a local for the query's lambda.
                int id = g.iControleGSD;
                foreach (var p in BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().List(p => p.iControleGSD == id))
                    BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().Delete(p);
                BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().Delete(g);
            }
            foreach (var g in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().List(g => g.iControlePRT == Prestador.iControlePRT))
            {
                // the guia's procedures have no BP of their own: deleted by key (parameter) before the guia
                using (var conexao = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=apconta;Username=apconta;Password=apconta"))
                using (var comando = new Npgsql.NpgsqlCommand("delete from GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 where iControleGRIP in (select iControleGRIP from GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 where iControleGRI = @id); delete from GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 where iControleGRI = @id", conexao))
                {
                    conexao.Open();
                    comando.Parameters.AddWithValue("id", g.iControleGRI);
                    comando.ExecuteNonQuery();
                }
                BPMasterManter.Using<BPGuiaResumoInternacao_TISS_3_01_00>().Delete(g);
            }
            // Lotes go after the guias that pointed to them.
            foreach (var l in BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPLotes>().Delete(l);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }

        /// <summary>
        /// Reads a field by name from form's runtime type, public or not; GetField sees only that
        /// type's own private fields, not its bases'. A wrong name makes GetValue fail on null, and
        /// a wrong T fails the cast.
        /// </summary>
        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Sets the named editor's EditValue; any failure is rethrown with the field's name, so a
        /// wrong name or a refused value shows which field it was.
        /// </summary>
        internal static void Preencher(object form, string nome, object valor)
        {
            try { Campo<DevExpress.XtraEditors.BaseEdit>(form, nome).EditValue = valor; }
            catch (Exception ex) { throw new InvalidOperationException(nome + ": " + ex.Message, ex); }
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK), keeping their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also while a modal box runs its own
        /// message loop, so the open boxes are found and closed every 100 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        /// <summary>
        /// Texts in the order the boxes were closed; tests compare the whole list or look for one
        /// text.
        /// </summary>
        public readonly System.Collections.Generic.List<string> Textos = new System.Collections.Generic.List<string>();

        /// <summary>The answer given to the boxes (Yes for Excluir's question).</summary>
        public DialogResult Resposta = DialogResult.OK;

        /// <summary>
        /// Started in the constructor, so the Caixas must exist before the action that shows a box.
        /// </summary>
        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // Copied to a list first, because closing a form changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A form counts as a box only when its type name contains MessageBox.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // The text comes from a non-public msgbox_text field when the box's type has
                    // one, otherwise from the window's Text.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // Resposta is read at each tick, so a change applies to the next box closed.
                    f.DialogResult = Resposta;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// After Dispose, boxes are no longer closed or recorded.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
