/*
 * xUnit tests that drive the Guia de Honorário Individual forms for TISS 2.02.03 and 3.x by
 * calling their toolbar handlers directly, then check what the business processes stored. Sessao
 * inserts an operadora, a prestador and one procedure and puts them in _Globais as the logged-in
 * session. Caixas closes message boxes on a timer and records their texts, so tests can assert on
 * the exact sequence of messages. Campo and Sessao.Preencher reach the forms' fields by reflection
 * to set editors, grids and binding sources. Each test class's Dispose deletes the guias stored
 * for its prestador before Sessao deletes the prestador, operadora and procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;

using Xunit;

namespace APCONTA.Honorario.Tests
{
    /// <summary>
    /// The Guia de Honorário Individual screens through their own toolbar handlers, on the database of db/create.sh,
    /// with a prestador/operadora of the test's own logged in (as after the login); message boxes answered by Caixas.
    /// </summary>
    [Collection("sessao")]
    public class Honorario2Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets a fresh Sessao
        /// whose constructor inserts and logs in its own rows.
        /// </summary>
        private readonly Sessao sessao = new Sessao(Dominio.Utils.VersaoTISS.TISS_2_02_03);

        /// <summary>
        /// Deletes every 2.02.03 guia stored under this test's prestador: each guia is updated with
        /// an emptied procedure list and only then deleted.
        /// </summary>
        public void Dispose()
        {
            foreach (var g in BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT))
            {
                g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Clear();
                BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().Update(g);
                BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().Delete(g);
            }
            // Runs last because the guias deleted above refer to the prestador that Sessao
            // deletes.
            sessao.Dispose();
        }

        /// <summary>
        /// Show runs before the fill, so the form's Load has already run when the editors are set.
        /// </summary>
        private GuiaHonorarioIndividualForm_TISS_2_02_03 Preenchida(string nomeBeneficiario)
        {
            var form = new GuiaHonorarioIndividualForm_TISS_2_02_03(null);
            form.Show();
            Preencher(form, nomeBeneficiario);
            return form;
        }

        /// <summary>
        /// Sets the header editors and adds two procedures, worth 10 and 25 with quantity 1, so a
        /// saved guia totals 35. Numbers embed sessao.Numero, and both rows use the session's
        /// procedure code. The two-guia test calls this again after Incluir on the same form.
        /// </summary>
        private void Preencher(GuiaHonorarioIndividualForm_TISS_2_02_03 form, string nomeBeneficiario)
        {
            Sessao.Preencher(form, "txtNumCarteira", "123" + sessao.Numero);
            Sessao.Preencher(form, "txtNomeBeneficiario", nomeBeneficiario);
            Sessao.Preencher(form, "txtNomePlano", "PLANO");
            Sessao.Preencher(form, "txtNumeroGuiaPrincipal", "P" + sessao.Numero);
            Sessao.Preencher(form, "cbTipoDocumentoLocalContratado", "Codigo");
            Sessao.Preencher(form, "txtNumeroDocumentoLocalContratado", "C" + sessao.Numero);
            Sessao.Preencher(form, "txtNomeLocalContratado", "CONTRATADO");
            Sessao.Preencher(form, "txtNomeProfissionalExec", "MEDICO");
            Sessao.Preencher(form, "gluSiglaConselhoExec", "CRM");
            Sessao.Preencher(form, "txtNumConselhoExec", "12345");
            Sessao.Preencher(form, "cbUFConselhoSiglaExec", "SP");
            Sessao.Preencher(form, "lueCodGrauParticipacao", "00");
            // The rows are added directly to the form's binding source, not typed into the grid.
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
            foreach (var valor in new[] { 10m, 25m })
                procedimentos.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos
                {
                    dDataProcedimento = DateTime.Today, dHoraInicioProcedimento = DateTime.Today, dHoraFinalProcedimento = DateTime.Today,
                    sCodigoTabela = "22", sCodigoProcedimento = sessao.Procedimento.sCodigoProcedimento, sDescricaoProcedimento = sessao.Procedimento.sDescricaoProcedimento,
                    iQuantidade = 1, cPercentualRedAcresc = 1, cValorUnitario = valor, cValorTotal = valor
                });
            // a quantity typed in the grid's row: Gravar updates that edited row, which totals the guia
            Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").SetFocusedRowCellValue("iQuantidade", 1);
        }

        /// <summary>
        /// Runs save, Incluir, refill and save in a single form, then checks both guias are stored
        /// and the grid shows only the second guia's rows.
        /// </summary>
        [Fact]
        public void Duas_guias_de_honorario_2_no_mesmo_formulario_gravam_e_mostram_seus_procedimentos()
        {
            // Caixas is the outer using, so it is disposed last and still answers any box shown
            // while the form is disposed.
            using (var caixas = new Caixas())
            using (var form = Preenchida("BEN " + sessao.Numero))
            {
                // The handlers are public and called directly, with a null sender and null args
                // instead of a toolbar click.
                form.btnGravar_ItemClick(null, null);
                // Incluir starts a new guia in the same form; Preencher then fills its header
                // again and adds two new rows.
                form.btnIncluirMaster_ItemClick(null, null);
                Preencher(form, "OUTRO " + sessao.Numero);
                form.btnGravar_ItemClick(null, null);

                // each save answered once, the second guia shown again with its procedures (the reload after the message)
                Assert.Equal(new[] { _RI.Mensagem("MSG10"), _RI.Mensagem("MSG10") }, caixas.Textos);
                // Filtering by the session's prestador keeps guias from other sessions out of the
                // count.
                Assert.Equal(2, BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT).Count);
                // Two rows, not four: the first guia's rows must not remain in the grid with the
                // second guia.
                Assert.Equal(2, Sessao.Campo<BindingSource>(form, "bsProcedimentos").Count);
            }
        }

        [Fact]
        public void Guia_de_honorario_2_com_dois_procedimentos_grava_e_e_achada_e_impressa()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("BEN " + sessao.Numero))
            {
                form.btnGravar_ItemClick(null, null);

                // FindWithRelationship loads the procedures with the guia so they can be counted.
                var gravada = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().FindWithRelationship(
                    g => g.iControlePRT == sessao.Prestador.iControlePRT, g => g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);
                // If nothing was saved, the failure message lists the texts of the boxes Caixas
                // closed.
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                // sRegistroANS must equal the logged-in operadora's sCodFontePagadora, which
                // Sessao set to the first six characters of Marca.
                Assert.Equal(sessao.Operadora.sCodFontePagadora, gravada.sRegistroANS);
                // sNumeroDocumento holds the local contratado's document number, typed as "C" plus
                // Numero.
                Assert.Equal("C" + sessao.Numero, gravada.sNumeroDocumento);
                Assert.Equal(2, gravada.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Count);
                // 35 is 10 × 1 + 25 × 1 from the two rows Preencher added.
                Assert.Equal(35m, gravada.cValorTotal_Geral);

                // found again as the search screen finds it (its DTO's filter), and printed by the report the DTO names
                var achadas = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().GetFilterResult(new List<Business.Objetos.FilterDTO>
                {
                    new Business.Objetos.FilterDTO { Field = "sNomeBeneficiario", Operador = "=", Valor = "BEN " + sessao.Numero, Condicional = "" }
                });
                // Uses the same FilterDTO shape as the search screen (field sNomeBeneficiario,
                // operator "="); exactly one guia must match, and it must be the saved one.
                Assert.Equal(gravada.iControleGHI, Assert.Single(achadas).iControleGHI);

                // opened as the search screen's Alterar does, changed and saved again (the procedures stay)
                using (var edicao = new GuiaHonorarioIndividualForm_TISS_2_02_03(achadas[0], true))
                {
                    // Only the beneficiary's name is edited here, so the two procedures counted
                    // afterwards are the stored ones kept through this second save.
                    edicao.Show();
                    Sessao.Preencher(edicao, "txtNomeBeneficiario", "ALTERADO " + sessao.Numero);
                    edicao.btnGravar_ItemClick(null, null);
                }
                // Read again by iControleGHI so the assertions see the stored row, not the object
                // held by a form.
                gravada = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().FindWithRelationship(
                    g => g.iControleGHI == gravada.iControleGHI, g => g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);
                Assert.True("ALTERADO " + sessao.Numero == gravada.sNomeBeneficiario, string.Join(" | ", caixas.Textos));
                Assert.Equal(2, gravada.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos.Count);
                using (var preview = new Form())
                {
                    // The report takes the guia, an owner Form and a title; GetDocumentLines
                    // yields the printed text that is searched below.
                    var relatorio = new RGuiaHonorarioIndividual_TISS_2_02_03(gravada, preview, "Guia de Honorário Individual");
                    string texto = string.Join("\n", relatorio.GetDocumentLines());
                    Assert.Contains("ALTERADO " + sessao.Numero, texto);
                    Assert.True(texto.Contains(sessao.Procedimento.sCodigoProcedimento), texto);
                }
            }
        }

        /// <summary>
        /// Checks that after a refused value, Escape cancels the edit without moving focus out of
        /// the grid.
        /// </summary>
        [Fact]
        public void Valor_recusado_na_linha_nova_dos_procedimentos_e_cancelado_pelo_Esc_deixa_o_foco_na_grade()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaHonorarioIndividualForm_TISS_2_02_03(null))
            {
                form.Show();
                var grade = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").GridControl;
                // ProcessDialogKey is protected on DataGridView, so it is reached by reflection;
                // this lets the grid process Tab and Escape through its own key handling.
                var tecla = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
                // Focused first, because the final assertion is that focus is still on the grid.
                grade.Focus();
                // Row 0, the new row, gets the same date text in both the Data and Quantidade
                // cells, each followed by Tab. In Quantidade the text is not a quantity, so the
                // value is refused.
                foreach (string coluna in new[] { "Data", "Quantidade" })
                {
                    grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index, 0];
                    grade.BeginEdit(true);
                    grade.EditingControl.Text = "16/12/2026";
                    // Marking the cell dirty makes Tab commit and validate the typed text instead
                    // of leaving an unchanged cell.
                    grade.NotifyCurrentCellDirty(true);
                    tecla.Invoke(grade, new object[] { Keys.Tab });
                }
                // Still in edit mode: the refused value kept the cell from being left.
                Assert.True(grade.IsCurrentCellInEditMode);
                // Escape cancels the edit; the grid must keep focus afterwards.
                tecla.Invoke(grade, new object[] { Keys.Escape });
                Assert.True(grade.Focused);
            }
        }

        /// <summary>
        /// Checks that opening and closing the Código editor without a pick leaves each row's
        /// procedure code unchanged.
        /// </summary>
        [Fact]
        public void Codigo_aberto_e_deixado_sem_escolha_fica_o_procedimento_da_linha()
        {
            // a second procedure of the prestador, each row holding one: the code's list opened on a row and left without
            // a pick keeps that row's procedure
            var outro = new TSW_PRC_Procedimentos { iControlePRT = sessao.Prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = "9" + sessao.Numero, sDescricaoProcedimento = "OUTRO" };
            // Inserted before the form is created; the finally block deletes it even if an
            // assertion fails.
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Insert(outro);
            try
            {
                using (var caixas = new Caixas())
                using (var form = Preenchida("BEN " + sessao.Numero))
                {
                    var linhas = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
                    ((GUIA_GHIP_GuiaHonorarioIndividualProcedimentos)linhas[1]).sCodigoProcedimento = outro.sCodigoProcedimento;
                    // Row 1 now carries the second procedure's code (set on its object just
                    // above), and row 0 keeps the session's code.
                    var grade = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").GridControl;
                    // On each row the Código cell's editor is opened and closed with no choice
                    // made; EndEdit must not replace the row's code with another procedure's.
                    foreach (int linha in new[] { 0, 1 })
                    {
                        grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Código").Index, linha];
                        grade.BeginEdit(true);
                        grade.EndEdit();
                    }
                    // Compared in row order: row 0 keeps the session's code, row 1 the second
                    // procedure's code.
                    Assert.Equal(new[] { sessao.Procedimento.sCodigoProcedimento, outro.sCodigoProcedimento },
                        linhas.Cast<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos>().Select(p => p.sCodigoProcedimento));
                }
            }
            finally { BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Delete(outro); }
        }

        [Fact]
        public void Guia_de_honorario_2_sem_beneficiario_nao_grava_e_avisa()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(""))
            {
                // The beneficiary's name is empty, so the save must be refused.
                form.btnGravar_ItemClick(null, null);

                Assert.Empty(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // Contains rather than equality, so other boxes may appear besides MSG02.
                Assert.Contains(_RI.Mensagem("MSG02"), caixas.Textos);
            }
        }

        [Fact]
        public void Guia_de_honorario_2_preenche_o_profissional_escolhido_no_executante()
        {
            // Two professionals that differ only by the letter A or B in name and council number.
            var profissionais = new[] { "A", "B" }.Select(l => new TSW_PRF_Profissionais
            {
                sNomeProfissionais = "PRF " + l + sessao.Numero, sNomeProfissional = "PRF " + l + sessao.Numero, sConselhoSigla = "CRM", sNumeroConselho = l + sessao.Numero, sUFConselhoSigla = "SP"
            }).ToList();
            // Inserted before the form is created; the finally block deletes each one again,
            // looked up by iControlePRF.
            foreach (var p in profissionais) BPMasterManter.Using<BPProfissionais>().Insert(p);
            try
            {
                using (var caixas = new Caixas())
                using (var form = new GuiaHonorarioIndividualForm_TISS_2_02_03(null))
                {
                    form.Show();
                    var lista = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "gluNomeProfissionalExec");
                    foreach (var p in profissionais)
                    {
                        // the user's pick in the list of "…" (the row itself: the look-up has no ValueMember), then its Closed handler
                        lista.EditValue = lista.Properties.GetRows().Cast<TSW_PRF_Profissionais>().Single(r => r.iControlePRF == p.iControlePRF);
                        // The private Closed handler is invoked by reflection with the look-up as
                        // sender and no event args; it copies the picked row into the executant's
                        // text fields, which are checked next.
                        form.GetType().GetMethod("gluNomeProfissionalExec_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { lista, null });
                        // Both picks are checked in turn, so the second pick must overwrite the
                        // first one's name and council number.
                        Assert.Equal(p.sNomeProfissionais, Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "txtNomeProfissionalExec").Text);
                        Assert.Equal(p.sNumeroConselho, Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "txtNumConselhoExec").Text);
                    }
                }
            }
            finally
            {
                // Each professional is found again by key and that stored row is deleted.
                foreach (var p in profissionais) BPMasterManter.Using<BPProfissionais>().Delete(BPMasterManter.Using<BPProfissionais>().FindBy(t => t.iControlePRF == p.iControlePRF));
            }
        }
    }

    /// <summary>
    /// Uses the same "sessao" collection as the 2.02.03 class, so xUnit never runs these tests in
    /// parallel with it while _Globais holds the other version's session.
    /// </summary>
    [Collection("sessao")]
    public class Honorario3Tests : IDisposable
    {
        /// <summary>
        /// A 3.x session: besides inserting the rows, Sessao loads the TUSS lists into _Globais.
        /// </summary>
        private readonly Sessao sessao = new Sessao(Dominio.Utils.VersaoTISS.TISS_3_02_00);

        public void Dispose()
        {
            // the guia's procedures and their professionals go with it (the lists emptied, then the guia)
            var bp = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>();
            // ListWithRelationship loads each guia's procedures so their professional lists can be
            // emptied.
            foreach (var g in bp.ListWithRelationship(g => g.iControlePRT == sessao.Prestador.iControlePRT, g => g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00))
            {
                foreach (var p in g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00)
                    p.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>();
                var guia = g;
                // The guia is passed by ref, so the method may replace it; the steps after this
                // use guia, not g.
                bp.AtualizarProcedimentosGuiaHonorario(ref guia, g);
                guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00 = new List<GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00>();
                bp.Update(guia);
                // Deletes the guia as found again by iControleGHI after the update, not the
                // instance updated above.
                bp.Delete(bp.FindBy(x => x.iControleGHI == guia.iControleGHI));
            }
            sessao.Dispose();
        }

        /// <summary>
        /// Only the local contratado's name varies, so the validation tests can pass it empty; both
        /// procedures carry a professional.
        /// </summary>
        private APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00 Preenchida(string nomeLocal)
        {
            var form = new APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00(null);
            form.Show();
            Preencher(form, nomeLocal, "BEN " + sessao.Numero, "H" + sessao.Numero, true);
            return form;
        }

        /// <summary>The guia's fields and two procedures (each with a professional, or with none for the Profissionais tab).</summary>
        private void Preencher(Form form, string nomeLocal, string nomeBeneficiario, string numeroGuia, bool comProfissionais)
        {
            Sessao.Preencher(form, "txtNumCarteiraBeneficiario", "123" + sessao.Numero);
            Sessao.Preencher(form, "txtNomeBeneficiario", nomeBeneficiario);
            Sessao.Preencher(form, "lueAtendimentoRN", "N");
            Sessao.Preencher(form, "txtNumGuiaSolicitacao", "S" + sessao.Numero);
            Sessao.Preencher(form, "txtNumGuiaPretador", numeroGuia);
            Sessao.Preencher(form, "cbTipoDocumentoLocalContratado", "Codigo");
            Sessao.Preencher(form, "txtNumDocumentoLocalContratado", "L" + sessao.Numero);
            Sessao.Preencher(form, "txtNomeLocalContratado", nomeLocal);
            Sessao.Preencher(form, "txtCodCNESLocalContratado", "1234567");
            Sessao.Preencher(form, "txtCodCNESContratadoExec", "1234567");
            // The dates are set as DateTime values through EditValue; two tests later clear the
            // end date or reset it to its default.
            Sessao.Preencher(form, "dDataInicioFaturamento", DateTime.Today);
            Sessao.Preencher(form, "dDataFimFaturamento", DateTime.Today);
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
            // With comProfissionais false, only one procedure worth 10 is added, with an empty
            // professional list, and professionals are then added through the Profissionais tab.
            foreach (var valor in comProfissionais ? new[] { 10m, 25m } : new[] { 10m })
                procedimentos.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
                {
                    dDataExecucao = DateTime.Today, sHoraInicioProcedimento = "08:00", sHoraFinalProcedimento = "09:00",
                    sCodigoTabela = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA",
                    iQuantidade = 1, cPercentualRedAcresc = 1, cValorUnitario = valor, cValorTotal = valor,
                    GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = !comProfissionais
                        ? new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>()
                        : new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>
                    {
                        new GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00
                        {
                            sGrauPart = "00", sNomeProfissional = "MEDICO", sConselhoProfissional = "06", sNumeroConselhoProfissional = "12345",
                            sUF = "35", sCBO = "225125", sTipoDocumentoProfissional = "Codigo", sCodigoContratado = "M" + sessao.Numero
                        }
                    }
                });
        }

        /// <summary>
        /// The procedure's row focused and changed through its grid, as the form changes it when a procedure is chosen
        /// there (lueCodigoProcedimento_Closed): the row being edited that Gravar commits.
        /// </summary>
        private static void EditarProcedimento(Form form)
        {
            // Lets the form handle pending messages from the fill before the grid is touched.
            Application.DoEvents();
            var vista = Sessao.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
            vista.FocusedRowHandle = 0;
            vista.SetRowCellValue(vista.FocusedRowHandle, "iQuantidade", "1");
        }

        /// <summary>The Profissionais tab shown (its grid built), as the user opens it.</summary>
        private static DevExpress.XtraGrid.GridControl AbaProfissionais(Form form)
        {
            Sessao.Campo<DevExpress.XtraTab.XtraTabControl>(form, "Tab_Procedimentos").SelectedTabPage = Sessao.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabProfissionais");
            Application.DoEvents();
            return Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentosProfissionais");
        }

        /// <summary>"…" of a row of the professionals' grid pressed, and the professional of that name chosen in the list it opens.</summary>
        private static void EscolherProfissional(DevExpress.XtraGrid.GridControl grade, int linha, string nome)
        {
            // The first button column is the "…" one; its cell is made current so the click below
            // acts on that row.
            int coluna = grade.Columns.Cast<DataGridViewColumn>().First(c => c is DataGridViewButtonColumn).Index;
            grade.CurrentCell = grade[coluna, linha];
            // A WinForms Timer ticks only while a message loop runs on this thread. The pick
            // therefore happens while the click below is still running, and only if that click
            // pumps messages, as a modal dialog does; the timer is disposed when the using ends.
            using (var escolha = new Timer { Interval = 100 })
            {
                escolha.Tick += (s, e) =>
                {
                    // Polls every 100 ms until a visible ProfissionaisPopupForm exists; Stop comes
                    // first so a later tick cannot type and click again.
                    var lista = Application.OpenForms.OfType<APCONTA_.Forms.ProfissionaisPopupForm>().FirstOrDefault(f => f.Visible);
                    if (lista == null) return;
                    escolha.Stop();
                    // Typing the name into the filter box and pressing the select button picks the
                    // professional as a user would.
                    Sessao.Campo<TextBox>(lista, "txtFiltro").Text = nome;
                    Sessao.Campo<Button>(lista, "btnSelecionar").PerformClick();
                };
                escolha.Start();
                // OnCellContentClick is protected on DataGridView, so it is reached by reflection
                // to raise the button cell's content click.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, linha) });
            }
        }

        /// <summary>A grau chosen in its cell's list, which is left open (as when Gravar is pressed next).</summary>
        private static void EscolherGrau(DevExpress.XtraGrid.GridControl grade, int linha, int indice)
        {
            grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Grau Part.").Index, linha];
            // The combo's index is set but no EndEdit follows, so Gravar has to take the value
            // from the still-open editor.
            grade.BeginEdit(true);
            ((ComboBox)grade.EditingControl).SelectedIndex = indice;
        }

        /// <summary>
        /// Checks that a professional picked with the "…" button, and its grau, are saved by Gravar
        /// alone, for two guias in a row in one form.
        /// </summary>
        [Fact]
        public void Profissional_escolhido_pelo_botao_e_seu_grau_sao_gravados_pelo_gravar_em_duas_guias_seguidas()
        {
            // two professionals of the cadastro (with CBO), read by the form's look-up lists as it opens
            var profissionais = new[] { "A", "B" }.Select(l => new TSW_PRF_Profissionais
            {
                sNomeProfissionais = "PRF " + l + sessao.Marca, sNomeProfissional = "PRF " + l + sessao.Marca, sCPF = l == "A" ? "52998224725" : "11144477735",
                sConselhoSigla = "CRM", sNumeroConselho = l + sessao.Numero, sUFConselhoSigla = "SP"
            }).ToList();
            // Collected so the finally block can delete the CBO rows before their professionals.
            var cbos = new List<TSW_PCB_ProfissionaisCBOS>();
            foreach (var p in profissionais)
            {
                BPMasterManter.Using<BPProfissionais>().Insert(p);
                // Each professional gets CBO 225125 for the current _Globais._sVersaoTISS.
                var cbo = new TSW_PCB_ProfissionaisCBOS { iControlePRF = p.iControlePRF, sCodCBOS = "225125", sDescricaoCBOS = "Médico clínico", sVersaoTISS = _Globais._sVersaoTISS };
                BPMasterManter.Using<BPProfissionaisCBOS>().Insert(cbo);
                cbos.Add(cbo);
            }
            try
            {
                using (var caixas = new Caixas())
                using (var form = new APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00(null))
                {
                    form.Show();

                    // the first: the professional picked on the new row, then its grau chosen; Gravar alone (no OK on the grid)
                    Preencher(form, "HOSPITAL", "BEN A" + sessao.Numero, "HA" + sessao.Numero, false);
                    // The focused-row edit comes before switching tabs, so the procedure row is
                    // the edited one that Gravar commits.
                    EditarProcedimento(form);
                    var grade = AbaProfissionais(form);
                    // "…" is pressed on the grid's last row, the new row, to pick professional A.
                    EscolherProfissional(grade, grade.RowCount - 1, profissionais[0].sNomeProfissionais);
                    // Index 1 is read back later as grau "01"; index 2 for the second guia comes
                    // back as "02".
                    EscolherGrau(grade, 0, 1);
                    form.btnGravar_ItemClick(null, null);
                    // Exactly one box, the save's MSG10; any other box would break the equality.
                    Assert.Equal(new[] { _RI.Mensagem("MSG10") }, caixas.Textos);

                    // the second, in the same form
                    form.btnIncluirMaster_ItemClick(null, null);
                    // The second guia goes through the same form after Incluir, so nothing from
                    // the first guia's picks may carry over.
                    Preencher(form, "HOSPITAL", "BEN B" + sessao.Numero, "HB" + sessao.Numero, false);
                    EditarProcedimento(form);
                    grade = AbaProfissionais(form);
                    EscolherProfissional(grade, grade.RowCount - 1, profissionais[1].sNomeProfissionais);
                    EscolherGrau(grade, 0, 2);
                    form.btnGravar_ItemClick(null, null);
                    // Two MSG10 texts in all: both saves succeeded, with no other box between
                    // them.
                    Assert.Equal(new[] { _RI.Mensagem("MSG10"), _RI.Mensagem("MSG10") }, caixas.Textos);
                }

                // each guia opened again (as the search screen's Alterar) shows its professional with its grau
                var bp = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>();
                // Each case pairs a beneficiary letter with the expected professional and the grau
                // code produced by the chosen index (1 → "01", 2 → "02").
                foreach (var caso in new[] { new { Guia = "A", Profissional = profissionais[0], Grau = "01" }, new { Guia = "B", Profissional = profissionais[1], Grau = "02" } })
                {
                    // Exactly one guia must match each beneficiary's name.
                    var achada = Assert.Single(bp.GetFilterResult(new List<Business.Objetos.FilterDTO>
                    {
                        new Business.Objetos.FilterDTO { Field = "sNomeBeneficiario", Operador = "=", Valor = "BEN " + caso.Guia + sessao.Numero, Condicional = "" }
                    }));
                    using (var edicao = new APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00(achada, true))
                    {
                        edicao.Show();
                        // The reopened form's Profissionais tab must show the single professional
                        // saved for this guia.
                        var grade = AbaProfissionais(edicao);
                        var vista = (DevExpress.XtraGrid.Views.Grid.GridView)grade.MainView;
                        Assert.Equal(1, vista.DataRowCount);
                        Assert.Equal(caso.Profissional.sNomeProfissionais, vista.GetRowCellValue(0, "sNomeProfissional"));
                        Assert.Equal(caso.Grau, vista.GetRowCellValue(0, "sGrauPart"));
                    }
                }
            }
            finally
            {
                // The CBO rows refer to their professionals by iControlePRF, so they are deleted
                // first.
                foreach (var cbo in cbos) BPMasterManter.Using<BPProfissionaisCBOS>().Delete(cbo);
                foreach (var p in profissionais) BPMasterManter.Using<BPProfissionais>().Delete(BPMasterManter.Using<BPProfissionais>().FindBy(t => t.iControlePRF == p.iControlePRF));
            }
        }

        [Fact]
        public void Guia_de_honorario_3_com_dois_procedimentos_grava_e_e_achada_e_impressa()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("HOSPITAL"))
            {
                form.btnGravar_ItemClick(null, null);

                var bp = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>();
                var gravada = bp.FindWithRelationship(g => g.iControlePRT == sessao.Prestador.iControlePRT, g => g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00);
                // If nothing was saved, the failure message lists the boxes' texts and the names
                // of the controls the validation provider still marks invalid.
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos) + " :: " + string.Join(", ", Sessao.Campo<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "vpHonorarioIndividual").GetInvalidControls().Select(c => c.Name)));
                Assert.Equal(sessao.Operadora.sCodFontePagadora, gravada.sRegistroANS);
                // Two procedures, because Preenchida passes comProfissionais as true.
                Assert.Equal(2, gravada.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Count);

                // found again as the search screen finds it, and printed by the report the DTO names
                var achadas = bp.GetFilterResult(new List<Business.Objetos.FilterDTO>
                {
                    new Business.Objetos.FilterDTO { Field = "sNomeBeneficiario", Operador = "=", Valor = "BEN " + sessao.Numero, Condicional = "" }
                });
                // Exactly one guia must match the beneficiary filter, and it must be the saved
                // one.
                Assert.Equal(gravada.iControleGHI, Assert.Single(achadas).iControleGHI);

                // opened as the search screen's Alterar does, changed and saved again (procedures and professionals stay)
                using (var edicao = new APCONTA_.Forms.TISS_3_01_00.GuiaHonorarioIndividualForm_TISS_3_01_00(achadas[0], true))
                {
                    edicao.Show();
                    Sessao.Preencher(edicao, "txtNomeBeneficiario", "ALTERADO " + sessao.Numero);
                    edicao.btnGravar_ItemClick(null, null);
                }
                // Read again by key after the edit, with its procedures, so the count reflects
                // what is stored.
                gravada = bp.FindWithRelationship(g => g.iControleGHI == gravada.iControleGHI, g => g.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00);
                Assert.True("ALTERADO " + sessao.Numero == gravada.sNomeBeneficiario, string.Join(" | ", caixas.Textos));
                Assert.Equal(2, gravada.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Count);
                // The report type is read from the DTO's static BindRelatorioGuia property, so the
                // test prints with whichever report the DTO names.
                var tipoRelatorio = (Type)typeof(APCONTA_.DTO.TISS_3_01_00.GuiaHonorarioIndividualDTO_TISS_3_01_00).GetProperty("BindRelatorioGuia").GetValue(null, null);
                using (var preview = new Form())
                {
                    // Activator picks the constructor that takes (guia, form, title), the same
                    // arguments the 2.02.03 report takes.
                    var relatorio = (DevExpress.XtraReports.UI.XtraReport)Activator.CreateInstance(tipoRelatorio, gravada, preview, "Guia de Honorário Individual");
                    string texto = string.Join("\n", relatorio.GetDocumentLines());
                    Assert.Contains("ALTERADO " + sessao.Numero, texto);
                    // 10101012 is the procedure code Preencher put in every row.
                    Assert.Contains("10101012", texto);
                }
            }
        }

        [Fact]
        public void Incluir_depois_do_gravar_mostra_a_guia_nova_sem_o_procedimento_da_gravada()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("HOSPITAL"))
            {
                var procedimentos = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GHIP_GuiaHonorarioIndividualProcedimentosGridControl");
                // This box on the Profissionais tab shows the code of the procedures grid's
                // current row.
                var codigo = Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtCodigoProcedimentoAbaProfissionais");
                form.btnGravar_ItemClick(null, null);
                // Making cell (0,0) current after the save makes the box show the saved
                // procedure's code, as checked next.
                procedimentos.CurrentCell = procedimentos[0, 0];
                Assert.Equal("10101012", codigo.Text);

                form.btnIncluirMaster_ItemClick(null, null);
                // Lets Incluir's updates reach the grid and the tab's boxes before they are read.
                Application.DoEvents();
                // the procedures grid shows its new row alone, the Profissionais page no procedure
                Assert.Equal(1, procedimentos.RowCount);
                // After Incluir, both the code box and the description box must be empty.
                Assert.Equal("", codigo.Text);
                Assert.Equal("", Sessao.Campo<DevExpress.XtraEditors.TextEdit>(form, "txtDescricaoProcedimentoAbaProfissionais").Text);
            }
        }

        [Fact]
        public void Guia_de_honorario_3_com_o_grau_escolhido_na_grade_e_impressa_com_seus_valores()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("HOSPITAL"))
            {
                // the first professional's grau de participação picked in its grid as the user picks it (the list shows the descriptions)
                Sessao.Campo<DevExpress.XtraTab.XtraTabControl>(form, "Tab_Procedimentos").SelectedTabPage = Sessao.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabProfissionais");
                // Selecting the page and pumping messages builds the professionals' grid before it
                // is read.
                Application.DoEvents();
                var grade = Sessao.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentosProfissionais");
                // Row 0 is the first procedure's professional from Preencher; index 1 is checked
                // below as "01".
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Grau Part.").Index, 0];
                grade.BeginEdit(true);
                ((ComboBox)grade.EditingControl).SelectedIndex = 1;
                // EndEdit commits the choice before Gravar, unlike EscolherGrau, which leaves the
                // editor open.
                grade.EndEdit();
                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().FindBy(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                int id = gravada.iControleGHI;
                // The professionals are listed through their procedure's iControleGHI; "01" must
                // be among their graus.
                Assert.Contains("01", BPMasterManter.Using<BPGuiaHonorarioIndividualProcedimentos_Profissionais_TISS_3_01_00>().List(p => p.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.iControleGHI == id).Select(p => p.sGrauPart));
                using (var preview = new Form())
                {
                    // The 3.x report class is built directly here, unlike the save test, which
                    // takes it from the DTO.
                    string texto = string.Join("\n", new APCONTA_.Forms.TISS_3_01_00.Relatorios.RGuiaHonorarioIndividual_TISS_3_01_00(gravada, preview, "Guia de Honorário Individual").GetDocumentLines());
                    Assert.Contains("BEN " + sessao.Numero, texto);
                    Assert.Contains("10101012", texto);
                }
            }
        }

        [Fact]
        public void Guia_de_honorario_3_excluida_sai_com_seus_procedimentos_e_profissionais()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("HOSPITAL"))
            {
                form.btnGravar_ItemClick(null, null);
                // Set after the save, so the save's box was answered OK; only later boxes,
                // starting with Excluir's question, get Yes.
                caixas.Resposta = DialogResult.Yes;
                form.btnExcluirMaster_ItemClick(null, null);

                // the guia's rows are gone (its procedures' and professionals' keys would hold it otherwise)
                Assert.Equal(new[] { _RI.Mensagem("MSG10"), _RI.Mensagem("MSG08"), _RI.Mensagem("MSG11") }, caixas.Textos);
                // The texts must be the save's MSG10, Excluir's question MSG08 (answered Yes),
                // then MSG11, and no guia may be left for the prestador.
                Assert.Empty(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
            }
        }

        [Fact]
        public void O_CBO_escolhido_no_cadastro_do_profissional_chega_a_lista_de_profissionais_das_guias()
        {
            // The council and UF are given as codes, and sCPF takes the session's Numero.
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "PRF " + sessao.Marca, sCPF = sessao.Numero, sConselhoSigla = "06", sNumeroConselho = "1", sUFConselhoSigla = "35" };
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            var cbo = new TSW_PCB_ProfissionaisCBOS { iControlePRF = profissional.iControlePRF, sCodCBOS = "225125", sDescricaoCBOS = "Médico clínico", sVersaoTISS = _Globais._sVersaoTISS };
            BPMasterManter.Using<BPProfissionaisCBOS>().Insert(cbo);
            try
            {
                // The converted list must carry the CBO's sCodCBOS into sCodigoCBOS for this
                // professional; Single fails if it is absent or listed twice.
                Assert.Equal("225125", _RI.GetListaProfissionaisConvertidosTISS().Single(p => p.iControlePRF == profissional.iControlePRF).sCodigoCBOS);
            }
            finally
            {
                // The CBO row refers to the professional by iControlePRF, so it is deleted first.
                BPMasterManter.Using<BPProfissionaisCBOS>().Delete(cbo);
                BPMasterManter.Using<BPProfissionais>().Delete(profissional);
            }
        }

        [Fact]
        public void Guia_de_honorario_3_sem_local_contratado_nao_grava_e_avisa()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(""))
            {
                // The local contratado's name is empty, so the save must be refused.
                form.btnGravar_ItemClick(null, null);

                Assert.Empty(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Contains(_RI.Mensagem("MSG02"), caixas.Textos);
            }
        }

        [Fact]
        public void Data_fim_apagada_nao_lanca_erro_e_o_gravar_avisa_o_campo_obrigatorio()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("HOSPITAL"))
            {
                // the date erased as the user backspaces it
                Sessao.Campo<DevExpress.XtraEditors.DateEdit>(form, "dDataFimFaturamento").Text = "";
                // The erased date is only caught at Gravar; MSG02 must be the only box, so no
                // error box may come from the empty text.
                form.btnGravar_ItemClick(null, null);

                Assert.Empty(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Equal(new[] { _RI.Mensagem("MSG02") }, caixas.Textos);
            }
        }

        [Fact]
        public void Data_fim_deixada_como_a_guia_nova_a_mostra_nao_grava_e_avisa_o_campo_obrigatorio()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida("HOSPITAL"))
            {
                // the date as a new guia holds it (unset): the field showed 01/01/0001, its rule took it and Gravar stored it
                var guias = Sessao.Campo<BindingSource>(form, "bsGuiaHonorarioIndividual");
                ((GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00)guias.Current).dDataFimFaturamento = default(DateTime);
                // ReadValue pushes the object's default date back into the editor, as the form
                // shows a new guia's unset date.
                Sessao.Campo<DevExpress.XtraEditors.DateEdit>(form, "dDataFimFaturamento").DataBindings[0].ReadValue();
                // Gravar must treat that default date as missing and refuse the save.
                form.btnGravar_ItemClick(null, null);

                Assert.Empty(BPMasterManter.Using<BPGuiaHonorarioIndividual_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Equal(new[] { _RI.Mensagem("MSG02") }, caixas.Textos);
            }
        }

        [Fact]
        public void Guia_de_honorario_3_recusada_pelo_gravar_e_cancelada_volta_a_novo_registro()
        {
            using (var caixas = new Caixas())
            using (var form = Preenchida(""))
            {
                form.btnGravar_ItemClick(null, null);
                // Cancel after the refused save must return the form to a new record, seen as
                // "Novo" in its title.
                form.btnCancelarMaster_ItemClick(null, null);
                // Lets pending messages run before the title is read.
                Application.DoEvents();

                Assert.Equal(new[] { _RI.Mensagem("MSG02") }, caixas.Textos);
                Assert.Contains("Novo", form.Text);
            }
        }
    }

    /// <summary>
    /// A prestador and operadora of the test's own (unique values), logged in through _Globais as the login does,
    /// with one procedure of the prestador; deleted at the end.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// Ten hex digits of a new GUID ("N" format has no hyphens). Its first six become the
        /// operadora's sCodFontePagadora and its first eight the procedure's code.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// A random seven-digit number from 1000000 to 9999998 (Next's upper bound is exclusive),
        /// used in the guias' numbers and names.
        /// </summary>
        public readonly string Numero = new Random().Next(1000000, 9999999).ToString();
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;
        public readonly TSW_PRC_Procedimentos Procedimento;

        public Sessao(Dominio.Utils.VersaoTISS versao)
        {
            // Built in this order because the prestador takes the operadora's iControleOPR, and
            // the procedure takes the prestador's iControlePRT, each read after its Insert.
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            Procedimento = new TSW_PRC_Procedimentos { iControlePRT = Prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = Marca.Substring(0, 8), sDescricaoProcedimento = "PROC " + Marca };
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Insert(Procedimento);

            // Static state the forms read, set as the login sets it; this is why the test classes
            // share the "sessao" collection.
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            _Globais.VersaoTiss = versao;
            // Only a 3.x session loads the TUSS lists; a 2.02.03 session leaves them as they were.
            if (versao != Dominio.Utils.VersaoTISS.TISS_2_02_03)
            {
                // the TUSS tables the login loads for a 3.x operadora
                _Globais.ProcedimentosTUSS = FENTETIA.Fendarix.TISS_3_02_00.Dominios.Procedimento.GetLista();
                _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TUSS_TISS_3_01_00>().List();
            }
        }

        /// <summary>
        /// Deletes in the reverse order of insertion, dependents first.
        /// </summary>
        public void Dispose()
        {
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Delete(Procedimento);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }

        /// <summary>
        /// Looks up the field by name on the object's runtime type, public or not; private fields
        /// declared in a base class are not found. A wrong name fails at GetValue, and a wrong T
        /// fails at the cast.
        /// </summary>
        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Types a value into an editor of the screen (the editor's name in a failure).</summary>
        internal static void Preencher(object form, string nome, object valor)
        {
            // Setting EditValue goes through the editor's own conversion and bindings; any failure
            // is rethrown with the editor's name before the message.
            try { Campo<DevExpress.XtraEditors.BaseEdit>(form, nome).EditValue = valor; }
            catch (Exception ex) { throw new InvalidOperationException(nome + ": " + ex.Message, ex); }
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK), keeping their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A WinForms Timer, so Tick runs on the UI thread inside whatever message loop is pumping,
        /// including a modal box's own loop.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        /// <summary>
        /// Kept in the order the boxes were closed; several tests compare the whole list, so one
        /// extra box fails them.
        /// </summary>
        public readonly List<string> Textos = new List<string>();

        /// <summary>The answer given to the boxes (Yes for Excluir's question).</summary>
        public DialogResult Resposta = DialogResult.OK;

        /// <summary>
        /// The timer starts in the constructor, so boxes are answered from the moment Caixas
        /// exists.
        /// </summary>
        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // A copy of OpenForms is iterated because closing a form changes that collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms whose type name contains "MessageBox" are answered and closed.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // The text comes from the box's private msgbox_text field when its type has
                    // one; otherwise the window's title is used.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // Resposta is read at each tick, so changing it mid-test affects only boxes
                    // shown afterwards.
                    f.DialogResult = Resposta;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stops and disposes the timer; boxes shown after this are no longer answered.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
