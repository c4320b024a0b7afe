/*
 * Drives the TISS 2.02.03 guia screens (Consulta, SP/SADT, Resumo de Internação) and the procedure
 * register the way a user would: it calls their toolbar handlers and sets their editors, grids and
 * binding sources through reflection. It then checks what BPMasterManter finds stored and what the
 * printed reports contain. Each test class creates a Sessao, whose operadora, prestador and
 * procedure carry a fresh mark, are logged in through _Globais, and are deleted together with that
 * prestador's guias on Dispose. While a Caixas lives, a timer closes message boxes and keeps their
 * texts for the failure messages. All classes share the collection "sessao", so xUnit never runs
 * them at the same time, as the static _Globais login requires.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Forms.TISS_2_02_03.Relatorios;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;

using Dominio.Models;

using Xunit;

namespace APCONTA.Telas2.Tests
{
    /// <summary>
    /// The TISS 2.02.03 guia screens on the shared database of db/create.sh, through their own toolbar handlers,
    /// with a prestador/operadora of their own logged in (as after the login). Message boxes are answered by
    /// <see cref="Caixas"/>.
    /// </summary>
    [Collection("sessao")]
    public class GuiaConsultaTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own rows and its own
        /// login.
        /// </summary>
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Guia_de_consulta_grava_pelo_botao_Gravar_e_imprime()
        {
            // A professional made only for this pick; it is deleted again once the Closed handler
            // has copied its data.
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "PRF " + sessao.Marca, sNomeProfissional = "PRF " + sessao.Marca, sConselhoSigla = "CRM", sNumeroConselho = "12345", sUFConselhoSigla = "SP" };
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            // The box closer is created before the window, so boxes raised while the window is
            // built are answered too.
            using (var caixas = new Caixas())
            using (var form = new GuiaConsultaForm_TISS_2_02_03(null))
            {
                form.Show();
                // The new guia already carries the logged-in operadora's code as its Registro ANS.
                var guia = (GUIA_GCS_GuiaConsulta)Campo<BindingSource>(form, "bsGuiaConsulta").Current;
                Assert.Equal(sessao.Operadora.sCodFontePagadora, guia.sRegistroANS);

                // The card number and the beneficiary carry the mark, so the stored guia can be
                // told apart.
                Editor(form, "txtNumCarteiraBeneficiario").EditValue = "C" + sessao.Marca;
                Editor(form, "txtNomeBeneficiario").EditValue = "BEN " + sessao.Marca;
                Editor(form, "txtNomePlano").EditValue = "PLANO";
                // the professional picked with "…" (its Closed handler) fills the council, number and UF
                Editor(form, "gluNomeProfissional").EditValue = profissional.sNomeProfissionais;
                // The Closed handler is private; it receives the lookup editor as sender and no
                // event data.
                form.GetType().GetMethod("gluNomeProfissional_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Editor(form, "gluNomeProfissional"), null });
                // Deleted right after the pick, because the council fields are on the screen by
                // now and Sessao.Dispose does not remove professionals.
                BPMasterManter.Using<BPProfissionais>().Delete(profissional);
                Assert.Equal("CRM", Editor(form, "lueConselhoProfissional").EditValue);
                Editor(form, "lueTipoConsulta").EditValue = "1";
                Editor(form, "lueTipoSaida").EditValue = "1";
                // The Sessao's procedure is used, so its description can be checked on the stored
                // guia.
                Editor(form, "lueCodProcedimento").EditValue = sessao.Procedimento.sCodigoProcedimento;
                // tempo de doença left empty: value and unit go together, both or none (ValidaTempoDoenca)
                // Validade da Carteira typed as digits only, which the date mask takes into its dd/MM/yyyy places
                var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The culture is switched to pt-BR only for the typing, and restored in finally so
                // later tests keep the thread's culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                // Typed into the TextBox inside the date editor: 31122027 becomes 31/12/2027, the
                // date checked below.
                try { Campo<Control>(form, "dteValidadeCarteira").Controls.OfType<TextBox>().Single().Text = "31122027"; }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }

                // The public Gravar handler, called with no sender and no arguments.
                form.btnGravar_ItemClick(null, null);

                var gravada = BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                // On failure, the message lists the boxes shown and each control the validation
                // provider marks invalid, with its value, to tell why the save stopped.
                Assert.True(gravada.Count == 1, string.Join(" | ", caixas.Textos) + " :: " + string.Join(", ", Campo<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "vpGuiaConsulta").GetInvalidControls().Select(c => c.Name + "=" + ((c as DevExpress.XtraEditors.BaseEdit) != null ? (c as DevExpress.XtraEditors.BaseEdit).EditValue : c.Text))));
                Assert.Equal("BEN " + sessao.Marca, gravada[0].sNomeBeneficiario);
                Assert.Equal(sessao.Procedimento.sCodigoProcedimento, gravada[0].sCodigoProcedimento);
                Assert.Equal(sessao.Procedimento.sDescricaoProcedimento, gravada[0].sDescricaoProcedimento);
                // The tempo de doença left empty is stored as null.
                Assert.Null(gravada[0].iValorTempoDoenca);
                Assert.Equal(new DateTime(2027, 12, 31), gravada[0].dValidadeCarteira);

                // the report the guia's DTO names (BindRelatorioGuia), as the print button opens it
                using (var preview = new Form())
                {
                    // Built on the stored guia with a plain form as preview. Its lines are the
                    // text the print would show, and the preview's title must name the
                    // beneficiary.
                    var relatorio = new RConsulta_TISS_2_02_03(gravada[0], preview, "Guia de Consulta");
                    string texto = string.Join("\n", relatorio.GetDocumentLines());
                    Assert.Contains("BEN " + sessao.Marca, texto);
                    Assert.Contains(sessao.Procedimento.sCodigoProcedimento, texto);
                    Assert.Contains("PRT " + sessao.Marca, texto); // the contratado, as its lote sends it (the prestador)
                    Assert.Contains("BEN " + sessao.Marca, preview.Text);
                }
            }
        }

        internal static T Campo<T>(object form, string nome)
        {
            // Reads a field, public or not, by name. A missing name leaves a null FieldInfo and a
            // NullReferenceException, and a field of another type fails the cast.
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Types a value into an editor of the screen (the editor's name in a failure).</summary>
        internal static void Preencher(object form, string nome, object valor)
        {
            // Any exception from the editor is wrapped with the editor's name, and the original is
            // kept as the inner exception.
            try { Editor(form, nome).EditValue = valor; }
            catch (Exception ex) { throw new InvalidOperationException(nome + ": " + ex.Message, ex); }
        }

        internal static DevExpress.XtraEditors.BaseEdit Editor(object form, string nome)
        {
            // Only fields that hold a DevExpress BaseEdit can be read this way.
            return Campo<DevExpress.XtraEditors.BaseEdit>(form, nome);
        }
    }

    [Collection("sessao")]
    public class GuiaSPSADTTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Guia_de_SPSADT_grava_pelo_botao_Gravar()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
            {
                form.Show();
                // Incluir starts a new guia. Without it the binding source has no current row, and
                // the assert then shows the boxes that explain why.
                form.btnIncluirMaster_ItemClick(null, null);
                Assert.True(GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaSPSADT").Current != null, string.Join(" | ", caixas.Textos));
                // 4 March 2026, which the print must show as 04/03/2026 under field 21.
                GuiaConsultaTests.Preencher(form, "dteDataHoraSolicitacao", new DateTime(2026, 3, 4));
                GuiaConsultaTests.Preencher(form, "txtLogradouro", "RUA SOL " + sessao.Marca);
                GuiaConsultaTests.Preencher(form, "txtNumAtruibuidoPelaOperadora", "OP" + sessao.Marca);
                PreencherEGravar(form);

                // Only guias of this session's prestador are counted.
                var gravada = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                Assert.True(gravada.Count == 1, string.Join(" | ", caixas.Textos) + " :: " + string.Join(", ", GuiaConsultaTests.Campo<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "vpGuiaSPSADT").GetInvalidControls().Select(c => c.Name)));
                Assert.Equal("BEN " + sessao.Marca, gravada[0].sNomeBeneficiario);
                Assert.Equal(sessao.Operadora.sCodFontePagadora, gravada[0].sRegistroANS);
                // The executante complementar's document typed in PreencherEGravar is stored as
                // sNumeroDocumentoExec.
                Assert.Equal("E" + sessao.Marca, gravada[0].sNumeroDocumentoExec);
                // The key is copied into a local, so the procedures' query compares against a
                // plain int.
                int iControleGSD = gravada[0].iControleGSD;
                var procedimentos = BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_2_02_03>().List(p => p.iControleGSD == iControleGSD);
                // Exactly one procedure is stored: the one chosen in the grid.
                Assert.Equal(sessao.Procedimento.sCodigoProcedimento, Assert.Single(procedimentos).sCodigoProcedimento);
                using (var preview = new Form()) // the print's contratado executante, as its lote sends it (the prestador)
                {
                    // The report lines of the stored guia, as the print would lay them out.
                    var linhas = new RGuiaSPSADT_TISS_2_02_03(gravada[0], preview, "Guia de SP/SADT").GetDocumentLines();
                    Assert.Contains("PRT " + sessao.Marca, string.Join("\n", linhas));
                    // the form's Data/Hora da Solicitação, under the number of the guia's field
                    Assert.Contains(linhas, l => l.Contains("21 - Data/Hora da Solicitação:") && l.Contains("04/03/2026"));
                    // and the form's other fields, under its captions: the solicitante's address, the operadora's number, the executante complementar's document
                    foreach (var campo in new[] { "Logradouro (solicitante):|RUA SOL " + sessao.Marca, "Nº Guia Operadora:|OP" + sessao.Marca, "Nº Documento (executante complementar):|E" + sessao.Marca })
                        Assert.Contains(linhas, l => l.StartsWith(campo.Split('|')[0]) && l.Contains(campo.Split('|')[1]));
                }
            }
        }

        [Fact]
        public void Duas_guias_de_SPSADT_incluidas_no_mesmo_formulario_gravam_e_mostram_seus_procedimentos()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
            {
                form.Show();
                // Incluir, fill and save, done twice in the same window.
                form.btnIncluirMaster_ItemClick(null, null);
                PreencherEGravar(form);
                form.btnIncluirMaster_ItemClick(null, null);
                PreencherEGravar(form);

                // each save answered once, the second guia shown again with its procedure (the reload after the message)
                Assert.Equal(new[] { APCONTA_.Utils.RI._RI.Mensagem("MSG10"), APCONTA_.Utils.RI._RI.Mensagem("MSG10") }, caixas.Textos);
                // Two distinct guias are stored, not one guia saved twice.
                Assert.Equal(2, BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT).Count);
                // The grid shows only the second guia's procedure, reloaded after its save.
                Assert.Equal(sessao.Procedimento.sCodigoProcedimento, ((GUIA_GSPC_GuiaSADT_Procedimentos)Assert.Single(GuiaConsultaTests.Campo<BindingSource>(form, "bsProcedimentosSPSADT").List)).sCodigoProcedimento);
            }
        }

        [Fact]
        public void Guia_de_SPSADT_aberta_da_pesquisa_e_excluida_com_seus_procedimentos_e_equipe()
        {
            // One box closer spans both windows, so its texts run across them in order.
            using (var caixas = new Caixas())
            {
                // The guia is saved and its window closed, as before a search.
                using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
                {
                    form.Show();
                    form.btnIncluirMaster_ItemClick(null, null);
                    PreencherEGravar(form);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                int iControleGSD = guia.iControleGSD;
                // The key of the guia's only procedure; a team row is then stored under it
                // directly in the database.
                int iControleGSPC = Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_2_02_03>().List(p => p.iControleGSD == iControleGSD)).iControleGSPC;
                BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03>().Insert(new GUIA_GSPE_GuiaSADT_ProcedimentosEquipe { iControleGSPC = iControleGSPC, sNomeProfissional = "EQUIPE " + sessao.Marca });

                // opened as the search screen's Visualizar opens it, Excluir answered Yes
                using (var form = new GuiaSPSADTForm_TISS_2_02_03(guia))
                {
                    form.Show();
                    // Set before Excluir, so its confirmation is answered Yes; any later box gets
                    // the same answer.
                    caixas.Resposta = DialogResult.Yes;
                    // The box texts now run as follows: the save's message from PreencherEGravar,
                    // then Excluir's question (MSG08), then its result (MSG11). The check below
                    // skips the first.
                    form.btnExcluirMaster_ItemClick(null, null);
                }

                // the guia goes with its procedure and the procedure's team (their keys would hold it otherwise)
                Assert.Equal(new[] { APCONTA_.Utils.RI._RI.Mensagem("MSG08"), APCONTA_.Utils.RI._RI.Mensagem("MSG11") }, caixas.Textos.Skip(1));
                // The guia, its procedure and the team row must all be gone.
                Assert.Empty(BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Empty(BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_2_02_03>().List(p => p.iControleGSD == iControleGSD));
                Assert.Empty(BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03>().List(e => e.iControleGSPC == iControleGSPC));
            }
        }

        [Fact]
        public void Guia_de_SPSADT_imprime_a_equipe_sob_o_seu_procedimento()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
            {
                // the team row entered on the Equipe Médica page after Alterar, and Gravar
                int iControleGSD = GravarComEquipe(form, () => GuiaResumoInternacaoTests.Equipe(form, caixas, "EQUIPE " + sessao.Marca));
                // The guia is loaded together with its procedures for the report.
                var guia = BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().FindWithRelationship(g => g.iControleGSD == iControleGSD, g => g.GUIA_GSPC_GuiaSADT_Procedimentos);
                // both print paths: the stored guia (GetRelatorio) and a guia not stored, as the Solicitação's print gives it (GetRelatorioImprimeSADT)
                foreach (bool gravada in new[] { true, false })
                    using (var preview = new Form())
                    {
                        // The same object is reused: the stored pass runs first, and its key is
                        // then cleared for the unstored pass.
                        if (!gravada) guia.iControleGSD = 0;
                        // Lines are trimmed, so the checks do not depend on the report's
                        // indentation.
                        var linhas = new RGuiaSPSADT_TISS_2_02_03(guia, preview, "Guia de SP/SADT").GetDocumentLines().Select(l => l.Trim()).ToList();
                        // The procedure's own line. The team block follows it: a title, a header
                        // and one row.
                        int procedimento = linhas.FindIndex(l => l.Contains(sessao.Procedimento.sDescricaoProcedimento));
                        Assert.Equal("Equipe", linhas[procedimento + 1]);
                        Assert.StartsWith("Grau de Participação  Tipo Documento  Nº Documento  Nome Profissional", linhas[procedimento + 2]);
                        // Escolher's values in print order: grau 00, tipo Conselho, document 123,
                        // the name, then council CRM, number 123 and UF SP.
                        Assert.Equal("00  Conselho  123  EQUIPE " + sessao.Marca + "  CRM  123  SP", linhas[procedimento + 3]);
                    }
            }
        }

        [Fact]
        public void Guia_de_SPSADT_grava_a_linha_da_equipe_ainda_em_edicao_no_Gravar()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
            {
                // after Alterar, a team row entered on the Equipe Médica page and Gravar pressed with the row still being edited
                int iControleGSD = GravarComEquipe(form, () => GuiaResumoInternacaoTests.Escolher(form, "EQUIPE " + sessao.Marca));
                // The guia's only procedure, whose team must hold the row that was still being
                // edited when Gravar was pressed.
                int iControleGSPC = Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_2_02_03>().List(p => p.iControleGSD == iControleGSD)).iControleGSPC;
                Assert.Equal("EQUIPE " + sessao.Marca, Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_Equipe_TISS_2_02_03>().List(e => e.iControleGSPC == iControleGSPC)).sNomeProfissional);
            }
        }

        /// <summary>A new guia stored with one procedure, then after Alterar its team entered by <paramref name="equipe"/> on the Equipe Médica page and Gravar pressed; the guia's id.</summary>
        int GravarComEquipe(GuiaSPSADTForm_TISS_2_02_03 form, Action equipe)
        {
            form.Show();
            // The guia is stored once first, so the team goes in through Alterar on a stored guia.
            form.btnIncluirMaster_ItemClick(null, null);
            PreencherEGravar(form);
            // Alterar puts the stored guia back into editing.
            form.btnAlterarMaster_ItemClick(null, null);
            // Page 1 of the procedures tab is the Equipe Médica page.
            GuiaConsultaTests.Campo<DevExpress.XtraTab.XtraTabControl>(form, "xtbProcedimentos_Equipe").SelectedIndex = 1;
            equipe();
            // Gravar is pressed through the toolbar item, as a user's click would press it, rather
            // than by calling the handler.
            Gravar(form).PerformClick();
            // A single guia must remain after both saves.
            return Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGSD;
        }

        /// <summary>The guia on the screen filled with one procedure of the prestador, and Gravar pressed on the toolbar.</summary>
        void PreencherEGravar(GuiaSPSADTForm_TISS_2_02_03 form)
        {
            // Each field goes through Preencher, so an editor that refuses its value is named in
            // the error.
            GuiaConsultaTests.Preencher(form, "txtNumCarteira", "C" + sessao.Marca);
            GuiaConsultaTests.Preencher(form, "txtNomeBeneficiario", "BEN " + sessao.Marca);
            GuiaConsultaTests.Preencher(form, "txtNomePlano", "PLANO");
            GuiaConsultaTests.Preencher(form, "cbTipoDocumentoContratadoExec", "CODIGO");
            GuiaConsultaTests.Preencher(form, "txtNumDocumentoContratadoSolicitante", sessao.Marca);
            GuiaConsultaTests.Preencher(form, "txtNomeContratadoSolicitante", "SOL " + sessao.Marca);
            GuiaConsultaTests.Preencher(form, "gluConselhoProfissional", "CRM");
            GuiaConsultaTests.Preencher(form, "txtNumConselhoProfissionalSolicitante", "12345");
            GuiaConsultaTests.Preencher(form, "cbUFProfissionalSolicitante", "SP");
            GuiaConsultaTests.Preencher(form, "lueCaraterAtendimento", "E");
            GuiaConsultaTests.Preencher(form, "lueTipoAtendimento", "02");
            GuiaConsultaTests.Preencher(form, "lueTipoSaida", "1");
            GuiaConsultaTests.Preencher(form, "dteDataEmissaoGuia", DateTime.Today);
            GuiaConsultaTests.Preencher(form, "cbTipoDocumentoContratadoExecSuplementar", "CODIGO");
            GuiaConsultaTests.Preencher(form, "txtNumDocumentoContratadoExeSuplementar", "E" + sessao.Marca);
            // the procedure's code chosen in the grid's new row, and Gravar pressed on the toolbar with the row still being
            // edited (its date written as the program does, in pt-BR)
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is restored in finally, so later tests run under the thread's own
            // culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                // The grid control behind the procedures' view, used through its cell and edit
                // members.
                var grade = GuiaConsultaTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos").GridControl;
                // The Código cell of the last row, the grid's new row, becomes the current cell.
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Código").Index, grade.RowCount - 1];
                grade.BeginEdit(true);
                // Once in edit, the Código cell's editor is a ComboBox of codes.
                var codigos = (ComboBox)grade.EditingControl;
                // FindStringExact returns -1 when the code is not listed, which leaves no item
                // selected.
                codigos.SelectedIndex = codigos.FindStringExact(sessao.Procedimento.sCodigoProcedimento);
                // Marks the cell as changed, so the chosen code counts as an edit in progress when
                // Gravar is pressed.
                grade.NotifyCurrentCellDirty(true);
                Gravar(form).PerformClick();
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }

        /// <summary>The Gravar button of the screen's toolbar.</summary>
        internal static ToolStripItem Gravar(Control form)
        {
            // Depth-first search: a ToolStrip is searched for an item whose text is Gravar, any
            // other control is searched through its children, and the first item found is
            // returned. It returns null when no such item exists, and PerformClick on that null
            // then throws.
            foreach (Control c in form.Controls)
            {
                var barra = c as ToolStrip;
                var item = barra != null ? barra.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == "Gravar") : Gravar(c);
                if (item != null) return item;
            }
            return null;
        }

        [Fact]
        public void Procedimento_de_SPSADT_e_de_resumo_de_internacao_de_2_x_50_vale_100()
        {
            // One box closer serves both windows.
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
                {
                    form.Show();
                    form.btnIncluirMaster_ItemClick(null, null);
                    // A fresh procedures row for the SP/SADT grid; the Resumo below gets a row of
                    // its own type.
                    ValorTotal(form, "bsProcedimentosSPSADT", new GUIA_GSPC_GuiaSADT_Procedimentos());
                }
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    form.Show();
                    ValorTotal(form, "bsGuiaResumoInternacao_Procedimentos", new GUIA_GRIP_GuiaResumoInternacao_Procedimentos());
                }
            }
        }

        /// <summary>Quantity and unit value typed in the procedures' grid: its CellValueChanged handler sets the row's total.</summary>
        static void ValorTotal(Form form, string fonte, object procedimento)
        {
            // The row is added to the grid's binding source; row 0 below is this row only when the
            // list was empty before.
            GuiaConsultaTests.Campo<BindingSource>(form, fonte).Add(procedimento);
            var grade = GuiaConsultaTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
            // Quantity 2 and unit value 50 are set through the view, which raises the handler; 2 ×
            // 50 gives the total of 100 read back.
            grade.SetRowCellValue(0, "cQuantidade", 2);
            grade.SetRowCellValue(0, "cValorUnitario", 50m);
            Assert.Equal(100m, grade.GetRowCellValue(0, "cValorTotal"));
        }

        [Fact]
        public void Guia_de_SPSADT_vazia_nao_grava_e_avisa_dos_campos_obrigatorios()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
            {
                form.Show();
                // A new guia is left empty and saved at once.
                form.btnIncluirMaster_ItemClick(null, null);
                form.btnGravar_ItemClick(null, null);

                // Nothing is stored, and MSG02 is the only box.
                Assert.Empty(BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Equal(new[] { APCONTA_.Utils.RI._RI.Mensagem("MSG02") }, caixas.Textos);
            }
        }

        [Fact]
        public void Validade_da_carteira_que_nao_e_data_nao_fica_no_campo_deixado()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSPSADTForm_TISS_2_02_03(null))
            {
                form.Show();
                form.btnIncluirMaster_ItemClick(null, null);
                // The date editor, and below it the TextBox inside it that takes the typing.
                var validade = GuiaConsultaTests.Campo<DevExpress.XtraEditors.DateEdit>(form, "dteDataValidadeCarteira");
                var texto = validade.Controls.OfType<TextBox>().Single();
                texto.Focus();
                // Day 99 of month 99 is not a date.
                texto.Text = "99999999";
                // Leaving the field moves focus to the next control, which makes the editor take
                // the text.
                form.SelectNextControl(texto, true, true, true, true);

                // the field holds no date, and shows none
                Assert.Null(validade.EditValue);
                Assert.Equal("", validade.Text);
            }
        }
    }

    /// <summary>
    /// The SP/SADT and Resumo de Internação screens were saved by the Designer with their layout scrolled (root group and
    /// controls at negative positions): on the screen's area at 1280×900 every control of their layouts lies where the
    /// layout's scroll bars reach, the guia's first field at the top.
    /// </summary>
    [Collection("sessao")]
    public class LayoutTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Guias_SPSADT_e_resumo_de_internacao_mostram_o_layout_do_topo_e_rolam_ate_cada_campo()
        {
            // Both windows are built inside a box closer, so any box raised while loading them is
            // answered.
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaSPSADTForm_TISS_2_02_03(null)) Alcance(form, "txtRegistroANS_CNPJ");
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null)) Alcance(form, "txtRegistroANS");
            }
        }

        /// <summary>Shown at the size of a maximized screen of the main window: no control out of its layout's scroll area.</summary>
        static void Alcance(Form form, string primeiro)
        {
            // The client area that the test treats as a maximized child of the main window.
            form.ClientSize = new System.Drawing.Size(1276, 620);
            form.Show();
            // Lets pending layout and paint messages run before positions are read.
            Application.DoEvents();
            var fora = new System.Collections.Generic.List<string>();
            // Walks every visible LayoutControl in the window's control tree. A visible child
            // whose bounds do not lie inside the DisplayRectangle could not be scrolled to, so it
            // is listed with both rectangles.
            foreach (var layout in Todos(form).OfType<DevExpress.XtraLayout.LayoutControl>().Where(l => l.Visible))
                foreach (Control c in layout.Controls)
                    if (c.Visible && !layout.DisplayRectangle.Contains(c.Bounds)) fora.Add(layout.Name + "." + c.Name + " " + c.Bounds + " " + layout.DisplayRectangle);
            Assert.True(fora.Count == 0, string.Join("; ", fora));
            // The first field must also lie in its parent's client area, so it is visible with no
            // scrolling.
            Control campo = GuiaConsultaTests.Campo<Control>(form, primeiro);
            Assert.True(campo.Parent.ClientRectangle.Contains(campo.Bounds), primeiro + " " + campo.Bounds);
        }

        static System.Collections.Generic.IEnumerable<Control> Todos(Control pai)
        {
            // Yields all descendants in pre-order: each control, then the trees of its children.
            foreach (Control c in pai.Controls) { yield return c; foreach (var n in Todos(c)) yield return n; }
        }
    }

    [Collection("sessao")]
    public class CadastroProcedimentoTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Cadastro_de_procedimento_grava_para_o_prestador_logado()
        {
            // 'P' plus seven characters of the mark makes eight characters. It never equals the
            // Sessao's procedure code, which is the mark's first eight hex digits.
            string codigo = "P" + sessao.Marca.Substring(0, 7);
            using (var caixas = new Caixas())
            using (var form = new CadastroProcedimento_TISS_2_02_03(null))
            {
                form.Show();
                // Table 22, the same table as the Sessao's procedure.
                GuiaConsultaTests.Preencher(form, "sCodigoTabelaLookUpEdit", "22");
                GuiaConsultaTests.Preencher(form, "sCodigoProcedimentoTextEdit", codigo);
                GuiaConsultaTests.Preencher(form, "sDescricaoProcedimentoTextEdit", "CADASTRADO " + sessao.Marca);

                form.btnGravar_ItemClick(null, null);

                var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>();
                // Looked up by prestador and code, so only the row this test made is found.
                var gravado = bp.List(p => p.iControlePRT == sessao.Prestador.iControlePRT && p.sCodigoProcedimento == codigo);
                try
                {
                    Assert.True(gravado.Count == 1, string.Join(" | ", caixas.Textos));
                    Assert.Equal("CADASTRADO " + sessao.Marca, gravado[0].sDescricaoProcedimento);
                }
                finally
                {
                    // Deleted here in finally, since Sessao.Dispose removes only its own
                    // procedure.
                    foreach (var p in gravado) bp.Delete(p);
                }
            }
        }
    }

    [Collection("sessao")]
    public class GuiaResumoInternacaoTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Guia_de_resumo_de_internacao_grava_pelo_botao_Gravar()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
            {
                form.Show();
                // two guias one after the other in the form: the second after Incluir (its reload after the message)
                for (int guia = 0; guia < 2; guia++)
                {
                    // The first pass uses the guia the window opens with; only the second pass
                    // presses Incluir.
                    if (guia == 1) form.btnIncluirMaster_ItemClick(null, null);
                    Preencher(form);
                    form.btnGravar_ItemClick(null, null);
                }

                // One MSG10 per save, and no other box.
                Assert.Equal(new[] { _RI.Mensagem("MSG10"), _RI.Mensagem("MSG10") }, caixas.Textos);
                var gravada = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT);
                // On failure, the message lists the boxes and the controls that the validation
                // provider marks invalid.
                Assert.True(gravada.Count == 2, string.Join(" | ", caixas.Textos) + " :: " + string.Join(", ", GuiaConsultaTests.Campo<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "vpGuiaResumoInternacao").GetInvalidControls().Select(c => c.Name)));
                Assert.Equal("BEN " + sessao.Marca, gravada[0].sNomeBeneficiario);
            }
        }

        [Fact]
        public void Guia_de_resumo_de_internacao_grava_depois_de_remover_a_linha_vazia_de_outras_despesas()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
            {
                form.Show();
                Preencher(form);
                // the Código cell of Outras Despesas clicked (an empty row made), Gravar refused; that row removed with the
                // navigator's "-", Gravar again
                var grade = GuiaConsultaTests.Campo<DevExpress.XtraGrid.GridControl>(form, "gUIA_GRID_GuiaResumoInternacao_OutrasDespesasGridControl");
                // The Código cell of the last row becomes the current cell and is put in edit,
                // which leaves an empty row in Outras Despesas.
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Código").Index, grade.RowCount - 1];
                grade.BeginEdit(true);
                // The empty row stops the save, so nothing of this prestador is stored.
                GuiaSPSADTTests.Gravar(form).PerformClick();
                Assert.Empty(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // The navigator's Remove button, clicked as its minus would be.
                grade.EmbeddedNavigator.PerformClick(grade.EmbeddedNavigator.Buttons.Remove);
                GuiaSPSADTTests.Gravar(form).PerformClick();

                // the row's message and the form's once, nothing at "-", the save's
                Assert.Equal(3, caixas.Textos.Count);
                Assert.Equal(_RI.Mensagem("MSG10"), caixas.Textos.Last());
                var gravada = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // The removed row is not stored with the guia.
                Assert.Empty(gravada.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas);
            }
        }

        [Fact]
        public void Guia_de_resumo_de_internacao_aberta_da_pesquisa_e_excluida_com_seus_procedimentos()
        {
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    // The guia is saved and its window closed first.
                    form.Show();
                    Preencher(form);
                    form.btnGravar_ItemClick(null, null);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // opened as the search screen's Visualizar opens it, Excluir answered Yes: the guia goes (its procedure's key
                // would hold it otherwise)
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(guia))
                {
                    form.Show();
                    // Yes to the confirmation.
                    caixas.Resposta = DialogResult.Yes;
                    form.btnExcluirMaster_ItemClick(null, null);
                }
                // The last box is the deletion's result, MSG11.
                Assert.Equal(_RI.Mensagem("MSG11"), caixas.Textos.Last());
                Assert.Empty(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
            }
        }

        [Fact]
        public void Guia_de_resumo_de_internacao_reaberta_alterada_e_gravada_guarda_cada_linha_uma_vez()
        {
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    form.Show();
                    Preencher(form);
                    // One row each of Outras Despesas, OPM, óbito and nascimento, added straight
                    // to the binding sources before the first save.
                    GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_OutrasDespesas").Add(new GUIA_GRID_GuiaResumoInternacao_OutrasDespesas { sTipoDespesa = "1", dDataRealizacao = DateTime.Today, dHoraInicio = DateTime.Today, dHoraFinal = DateTime.Today, sCodigoTabela = "18", sCodigoProcedimento = "90000001", cQuantidade = 1, cValorUnitario = 5, cValorTotal = 5 });
                    GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_OPM").Add(new GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais { sCodigoTabela = "19", sCodigoProcedimento = "70000001", cQuantidade = 1, cValorUnitario = 5, cValorTotal = 5 });
                    GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Obitos").Add(new GUIA_GRIOB_GuiaResumoInternacao_Obito { sNumeroDeclaracaoObito = "12345678901" });
                    GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Nascimento").Add(new GUIA_GRIN_GuiaResumoInternacao_Nascimento { sNumeroDN = "12345678901" });
                    form.btnGravar_ItemClick(null, null);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // reopened as the search screen's Visualizar opens it, Alterar and Gravar twice: the guia and each row stay once
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(guia))
                {
                    form.Show();
                    // Alterar then Gravar, done twice; a row saved again instead of updated would
                    // show below as a count above 1.
                    for (int vez = 0; vez < 2; vez++) { form.btnAlterarMaster_ItemClick(null, null); form.btnGravar_ItemClick(null, null); }
                }
                int id = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT)).iControleGRI;
                // The guia is loaded with its four child lists.
                var gravada = BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(g => g.iControleGRI == id, g => g.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas, g => g.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais, g => g.GUIA_GRIOB_GuiaResumoInternacao_Obito, g => g.GUIA_GRIN_GuiaResumoInternacao_Nascimento);
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { gravada.GUIA_GRID_GuiaResumoInternacao_OutrasDespesas.Count, gravada.GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais.Count, gravada.GUIA_GRIOB_GuiaResumoInternacao_Obito.Count, gravada.GUIA_GRIN_GuiaResumoInternacao_Nascimento.Count });
            }
        }

        [Fact]
        public void Guia_de_resumo_de_internacao_com_OPM_imprime_a_OPM_e_seu_total()
        {
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    form.Show();
                    Preencher(form);
                    // An OPM row of 2 × 250 = 500, the total the print must show.
                    GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_OPM").Add(new GUIA_GRIO_GuiaResumoInternacao_OrtesesProtesesMateriais { sCodigoTabela = "05", sCodigoProcedimento = "70000001", cQuantidade = 2, cValorUnitario = 250, cValorTotal = 500 });
                    // its quantity typed in the grid: Gravar updates that edited row, which totals the guia
                    GuiaConsultaTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewOrtesesProteses").SetFocusedRowCellValue("cQuantidade", 2m);
                    form.btnGravar_ItemClick(null, null);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // the report the guia's DTO names (BindRelatorioGuia), as the print button opens it
                using (var preview = new Form())
                {
                    string texto = string.Join("\n", new RGuiaResumoInternacao_TISS_2_02_03(guia, preview, "Guia de Resumo de Internação").GetDocumentLines());
                    // Only the save's box was shown.
                    Assert.Equal(new[] { _RI.Mensagem("MSG10") }, caixas.Textos);
                    Assert.Contains("70000001", texto);
                    // 500 in the thread's current number format: 500.00 under en-US, 500,00 under
                    // pt-BR.
                    Assert.Contains("Total OPM R$ | " + 500m.ToString("n2"), texto);
                    Assert.Contains("PRT " + sessao.Marca, texto); // the contratado, as its lote sends it (the prestador)
                }
            }
        }

        [Fact]
        public void Equipe_do_procedimento_entra_pela_aba_Equipe_Medica_e_volta_uma_vez_ao_reabrir_e_gravar()
        {
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    form.Show();
                    Preencher(form);
                    // the inner page's header (headers at the left of the pages) clicked where it is drawn: nothing lies over it
                    var layout = GuiaConsultaTests.Campo<DevExpress.XtraLayout.LayoutControl>(form, "_layoutControl");
                    var cabecalho = CabecalhoEquipeMedica(form);
                    // The header's centre in the layout's coordinates: its parent's position in
                    // the layout, plus its own position in the parent, plus half its size.
                    var centro = new System.Drawing.Point(cabecalho.Parent.Left + cabecalho.Left + cabecalho.Width / 2, cabecalho.Parent.Top + cabecalho.Top + cabecalho.Height / 2);
                    // Controls lists children from front to back, so the first visible child at
                    // that point is the one drawn on top, and it must be the header's own panel.
                    Assert.Same(cabecalho.Parent, layout.Controls.Cast<Control>().First(c => c.Visible && c.Bounds.Contains(centro)));
                    cabecalho.PerformClick();
                    // Page 1 of the procedures group, Equipe Medica, is now selected.
                    Assert.Equal(1, GuiaConsultaTests.Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabbedControlGroup_Proc_e_Equipe").SelectedTabPageIndex);

                    // Two committed rows, then the save.
                    Equipe(form, caixas, "ANA " + sessao.Marca, "BRUNO " + sessao.Marca);
                    form.btnGravar_ItemClick(null, null);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                // reopened as the search screen's Visualizar opens it, its team shown; Alterar and Gravar keep the same two rows
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(guia))
                {
                    form.Show();
                    // The reopened guia shows both stored team rows.
                    Assert.Equal(2, GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos_Equipe").Count);
                    form.btnAlterarMaster_ItemClick(null, null);
                    // Alterar and Gravar once more must not add copies.
                    form.btnGravar_ItemClick(null, null);
                }
                // EquipeGravada returns the names sorted, so the order in which they were stored
                // does not matter.
                Assert.Equal(new[] { "ANA " + sessao.Marca, "BRUNO " + sessao.Marca }, EquipeGravada(guia));
            }
        }

        [Fact]
        public void Linha_da_equipe_escolhida_e_Gravar_em_seguida_grava_a_linha_tambem_no_Alterar()
        {
            using (var caixas = new Caixas())
            {
                // each time the professional picked (as "…" enters it) and Gravar pressed with the row still being edited
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    form.Show();
                    Preencher(form);
                    // Clicking the header opens the Equipe Medica page.
                    CabecalhoEquipeMedica(form).PerformClick();
                    // A row left in edit, not committed, before Gravar.
                    Escolher(form, "ANA");
                    form.btnGravar_ItemClick(null, null);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(guia))
                {
                    form.Show();
                    // On the stored guia, after Alterar, a second row is left in edit before
                    // Gravar.
                    form.btnAlterarMaster_ItemClick(null, null);
                    CabecalhoEquipeMedica(form).PerformClick();
                    Escolher(form, "BRUNO");
                    form.btnGravar_ItemClick(null, null);
                }
                // Both rows are stored: the first kept and the second added.
                Assert.Equal(new[] { "ANA", "BRUNO" }, EquipeGravada(guia));
            }
        }

        [Fact]
        public void Guia_de_resumo_de_internacao_imprime_a_equipe_sob_o_seu_procedimento()
        {
            using (var caixas = new Caixas())
            {
                using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
                {
                    form.Show();
                    Preencher(form);
                    CabecalhoEquipeMedica(form).PerformClick();
                    Equipe(form, caixas, "ANA " + sessao.Marca);
                    form.btnGravar_ItemClick(null, null);
                }
                var guia = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                using (var preview = new Form())
                {
                    var linhas = new RGuiaResumoInternacao_TISS_2_02_03(guia, preview, "Guia de Resumo de Internação").GetDocumentLines().Select(l => l.Trim()).ToList();
                    int procedimento = linhas.FindIndex(l => l.Contains(sessao.Procedimento.sDescricaoProcedimento));
                    Assert.Equal("Equipe", linhas[procedimento + 1]);
                    // Grau 00 from Escolher prints here as Cirurgião, whereas the SP/SADT print
                    // shows the code 00 itself; the header line in between is not checked.
                    Assert.Equal("Cirurgião  Conselho  123  ANA " + sessao.Marca + "  CRM  123  SP", linhas[procedimento + 3]);
                }
            }
        }

        /// <summary>The names of the team stored for the guia's procedure.</summary>
        static string[] EquipeGravada(GUIA_GRI_GuiaResumoInternacao guia)
        {
            // The key is copied into a local for the query's lambda.
            int iControleGRI = guia.iControleGRI;
            // The guia must have exactly one procedure.
            var procedimento = Assert.Single(BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().FindWithRelationship(g => g.iControleGRI == iControleGRI, g => g.GUIA_GRIP_GuiaResumoInternacao_Procedimentos).GUIA_GRIP_GuiaResumoInternacao_Procedimentos);
            int iControleGRIP = procedimento.iControleGRIP;
            // The names of that procedure's team, sorted.
            return BPMasterManter.Using<BPGuiaResumoInternacao_Procedimento_Equipe_TISS_2_02_03>().List(e => e.iControleGRIP == iControleGRIP).Select(e => e.sNomeProfissional).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Na_equipe_a_linha_clicada_e_a_que_o_menos_do_navegador_remove()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaResumoInternacaoForm_TISS_2_02_03(null))
            {
                form.Show();
                Preencher(form);
                CabecalhoEquipeMedica(form).PerformClick();
                // Two committed rows, ANA then BRUNO.
                var equipe = Equipe(form, caixas, "ANA", "BRUNO");
                // the first row focused, then a press on the second row's indicator (the cell at its left), then "-"
                var grade = GuiaConsultaTests.Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentoEquipe");
                // Focus is put on the first row, so a pass shows that the click moved it.
                equipe.FocusedRowHandle = 0;
                // The rectangle of row 1; the press lands halfway across the row headers and
                // halfway down that row.
                var linha = grade.GetRowDisplayRectangle(1, false);
                // OnMouseDown is protected, so it is raised by reflection with a single left
                // press.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grade, new object[] { new MouseEventArgs(MouseButtons.Left, 1, grade.RowHeadersWidth / 2, linha.Y + linha.Height / 2, 0) });
                grade.EmbeddedNavigator.PerformClick(grade.EmbeddedNavigator.Buttons.Remove);

                // Only ANA remains, so the row removed was the clicked one, not the one focused
                // before.
                var ficou = Assert.Single(GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos_Equipe").Cast<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>());
                Assert.Equal("ANA", ficou.sNomeProfissional);
            }
        }

        /// <summary>The header of the inner page Equipe Medica (headers at the left of the pages).</summary>
        static RadioButton CabecalhoEquipeMedica(GuiaResumoInternacaoForm_TISS_2_02_03 form)
        {
            // The headers are RadioButtons inside the visible FlowLayoutPanels placed directly in
            // the layout; Single throws unless exactly one of them has this text.
            return GuiaConsultaTests.Campo<DevExpress.XtraLayout.LayoutControl>(form, "_layoutControl").Controls.OfType<FlowLayoutPanel>().Where(p => p.Visible)
                .SelectMany(p => p.Controls.OfType<RadioButton>()).Single(b => b.Text == "Equipe Medica");
        }

        /// <summary>The procedure's team: a row entered for each professional named, each committed.</summary>
        internal static DevExpress.XtraGrid.Views.Grid.GridView Equipe(Form form, Caixas caixas, params string[] nomes)
        {
            var equipe = GuiaConsultaTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentosEquipe");
            foreach (var nome in nomes)
            {
                Escolher(form, nome);
                // Each row must commit. UpdateCurrentRow returns false when the row is refused,
                // and the message then shows the boxes that the refusal raised.
                Assert.True(equipe.UpdateCurrentRow(), string.Join(" | ", caixas.Textos));
            }
            return equipe;
        }

        /// <summary>A team row entered as the "…" of its professional enters it (a new row, then its fields), the focus in the grid.</summary>
        internal static void Escolher(Form form, string nome)
        {
            var equipe = GuiaConsultaTests.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentosEquipe");
            // The grid takes focus first, so the row is entered as it would be with the grid in
            // use.
            equipe.GridControl.Focus();
            // A new row, which becomes the focused row that the values go into.
            equipe.AddNewRow();
            // Each pair is a column name and a value split at '|'; all values go in as strings.
            foreach (var campo in new[] { "sNomeProfissional|" + nome, "sSiglaConselho|CRM", "sNumeroConselho|123", "sUFConselhoSigla|SP",
                "sTipoDocumento|Conselho", "sNumeroDocumento|123", "sCodigoGrauParticipacao|00" })
                equipe.SetRowCellValue(equipe.FocusedRowHandle, campo.Split('|')[0], campo.Split('|')[1]);
        }

        /// <summary>The guia on the screen filled with one procedure of the prestador.</summary>
        void Preencher(GuiaResumoInternacaoForm_TISS_2_02_03 form)
        {
            // Header fields are typed through Preencher, so an editor that refuses its value is
            // named.
            GuiaConsultaTests.Preencher(form, "bteNumCarteiraBeneficiario", "C" + sessao.Marca);
            GuiaConsultaTests.Preencher(form, "txtNomeBeneficiario", "BEN " + sessao.Marca);
            GuiaConsultaTests.Preencher(form, "txtNomePlano", "PLANO");
            GuiaConsultaTests.Preencher(form, "txtSenhaAutorizacao", "S123");
            GuiaConsultaTests.Preencher(form, "dteDataAutorizacao", DateTime.Today);
            GuiaConsultaTests.Preencher(form, "dteDataEmissaoGuia", DateTime.Today);
            GuiaConsultaTests.Preencher(form, "dteDataHoraInternacao", DateTime.Today);
            GuiaConsultaTests.Preencher(form, "lueCodCaraterInternacao", "E");
            GuiaConsultaTests.Preencher(form, "lueCodMotivoSaida", "11");
            GuiaConsultaTests.Preencher(form, "lueCodTipoAcomodacao", "11");
            GuiaConsultaTests.Preencher(form, "lueCodigoRegimeInternacao", "1");
            GuiaConsultaTests.Preencher(form, "lueCodigoTipoFaturamento", "P");
            GuiaConsultaTests.Preencher(form, "lueCodigoTipoInternacao", "1");
            // One procedure row of the Sessao's procedure, added straight to the binding source: 1
            // × 10 = 10.
            GuiaConsultaTests.Campo<BindingSource>(form, "bsGuiaResumoInternacao_Procedimentos").Add(new GUIA_GRIP_GuiaResumoInternacao_Procedimentos
            {
                dDataProcedimento = DateTime.Today, dHoraInicioProcedimento = DateTime.Today, dHoraFinalProcedimento = DateTime.Today,
                sCodigoTabela = "22", sCodigoProcedimento = sessao.Procedimento.sCodigoProcedimento,
                sDescricaoProcedimento = sessao.Procedimento.sDescricaoProcedimento, cQuantidade = 1, cValorUnitario = 10, cValorTotal = 10
            });
        }
    }

    /// <summary>
    /// A prestador and operadora of the test's own (unique values), logged in through _Globais as the login does,
    /// with one procedure of the prestador; all rows the test made are deleted at the end.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// Ten hex digits of a new GUID: the first six become the operadora's code, and the first
        /// eight the procedure's code.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;
        public readonly TSW_PRC_Procedimentos Procedimento;

        public Sessao()
        {
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            // Each insert needs the key that the previous insert set: the prestador stores the
            // operadora's key, and the procedure stores the prestador's key.
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            Procedimento = new TSW_PRC_Procedimentos { iControlePRT = Prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = Marca.Substring(0, 8), sDescricaoProcedimento = "PROC " + Marca };
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Insert(Procedimento);

            // Logged in as after the login screen, under TISS 2.02.03. Tests of other classes
            // replace these values in turn, and the shared collection keeps them in order.
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_2_02_03;
        }

        public void Dispose()
        {
            // The guias of this prestador are deleted first, then the procedure, the prestador and
            // the operadora, in reverse order of creation.
            foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Delete(g);
            foreach (var g in BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == Prestador.iControlePRT))
            {
                // Each SP/SADT guia's procedures are deleted before the guia itself.
                int iControleGSD = g.iControleGSD;
                foreach (var p in BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_2_02_03>().List(p => p.iControleGSD == iControleGSD))
                    BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_2_02_03>().Delete(p);
                BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Delete(g);
            }
            // the Resumo's procedures and other expenses go with it (ON DELETE CASCADE)
            foreach (var g in BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().List(g => g.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPGuiaResumoInternacao_TISS_2_02_03>().Delete(g);
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_2_02_03.BP_DMS.BPProcedimentos>().Delete(Procedimento);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK, or <see cref="Resposta"/>).</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop. A modal message box runs
        /// such a loop, so the ticks keep firing while a box is open.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        /// <summary>The texts of the boxes closed (to tell why a handler stopped).</summary>
        public readonly System.Collections.Generic.List<string> Textos = new System.Collections.Generic.List<string>();

        /// <summary>The answer given to the boxes (Yes for Excluir's question).</summary>
        public DialogResult Resposta = DialogResult.OK;

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // The forms are copied to a list, because closing a form changes OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms whose type name contains MessageBox are closed.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // The box's text comes from a private msgbox_text field when the type has one,
                    // and otherwise from its title.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // The answer becomes the box's result, which is what the code that showed the
                    // box receives.
                    f.DialogResult = Resposta;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Once the timer is stopped, boxes are no longer answered.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
