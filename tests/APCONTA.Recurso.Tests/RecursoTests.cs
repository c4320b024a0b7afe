/*
 * Drives the recurso de glosa screens and their business classes against a real database and the
 * HTTP server that the class fixture provides. Each test gets a fresh instance, so the constructor
 * inserts an operadora, a prestador and two address parameters tagged with a new `marca`, and sets
 * the login globals. `Dispose` removes every row carrying that `marca`. Most tests save or send
 * through the forms' own handlers, reaching private members by reflection through `Campo`,
 * `Enviar` and `Gravar`. A `Caixas` instance answers and records any message box meanwhile, and
 * the recorded texts are printed as the failure message when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA;
using APCONTA_.Forms;
using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

namespace APCONTA.Recurso.Tests
{
    /// <summary>
    /// Recurso de Glosa on the shared database of db/create.sh, through RecursoGlosaFormV2's own toolbar handlers, against
    /// the operadora stand-in (stubs/TissServer) started on a free port; a prestador/operadora of its own is logged in on
    /// TISS 3.02.00 with the recurso addresses pointed at the stand-in, and its rows are removed afterwards.
    /// </summary>
    public partial class RecursoTests : IClassFixture<TissServer.Tests.ServidorTiss>, IDisposable
    {
        /// <summary>
        /// Unique tag for this test's rows: the tick count without its first six digits, so an
        /// 18-digit count leaves 12. `sNumeroLote` and the document numbers use it whole, and the
        /// operadora code takes its first six characters, so lookups and cleanup are all keyed on
        /// it.
        /// </summary>
        private readonly string marca = DateTime.Now.Ticks.ToString().Substring(6);
        private readonly TSW_OPR_Operadoras operadora;
        private readonly TSW_PRT_Prestadores prestador;

        /// <summary>
        /// xUnit builds one instance per test, so this setup and `Dispose` run around each test,
        /// while `servidor` is shared by the whole class.
        /// </summary>
        public RecursoTests(TissServer.Tests.ServidorTiss servidor)
        {
            // Sets the thread culture to pt-BR, so the forms parse and print numbers and dates in
            // Brazilian form.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            // Inserted first because the prestador below reads `operadora.iControleOPR`, which it
            // expects `Insert` to have filled in.
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            // Both parameters get the server's URL, so the send and the status query both reach
            // the fixture's server.
            foreach (var nome in new[] { TipoInformacaoParametro.URL_WebServiceOPME_02_03, TipoInformacaoParametro.TISS_ENDERECO_WEBSERVICE_CO })
                BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros { iControlePRT = prestador.iControlePRT, sNomeParametro = nome.ToString(), sValorParametro = servidor.Url, sVisivel = "SIM" });
            // Globals read by the forms as the logged-in session. The test that switches the
            // version and proxy changes only its own run, because the next test's constructor sets
            // them again.
            _Globais.OperadoraAtual = operadora;
            _Globais.PrestadorLogado = prestador;
            _Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;
            _Globais.vg_proxy_ativo = null;
        }

        [Fact]
        public void Recurso_de_dois_itens_glosados_grava_e_aberto_da_pesquisa_envia_com_o_protocolo_da_operadora()
        {
            // Kept open across the whole test, so texts from both the save and the sends can be
            // checked and printed on failure.
            using (var caixas = new Caixas())
            {
                using (var novo = new RecursoGlosaFormV2(Recurso("Procedimento realizado conforme solicitação")))
                {
                    novo.Show();
                    // Saves through the toolbar handler and then closes the form. Everything after
                    // this reads the recurso back from the database.
                    novo.btnGravar_ItemClick(null, null);
                }
                var gravado = BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca);
                Assert.True(gravado != null, string.Join(" | ", caixas.Textos));
                // The two glosed procedures built by `Recurso` must both be stored under the one
                // guia.
                Assert.Equal(2, BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(gravado.iControleRecursoGlosa)
                    .RGS_RecursoGlosa_Guia_TISS_3_02_00.Single().RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Count);

                // found again by the menu's search (MenuPrincipalForm.btnRecursoGlosa_ItemClick's call), and opened as its
                // Visualizar does: the DTO built from the grid's row hands the screen
                object linha;
                // Filters the search by the saved recurso's convenio and the current TISS version.
                // The lote filter is then typed into the form's own controls, as a user would.
                using (var pesquisa = new MasterPesquisaForm(typeof(RecursoGlosa_DTO), typeof(RGS_RecursoGlosa_TISS_3_02_00),
                    DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(RecursoGlosa_DTO)), true, true, false, false,
                    gravado.iControleConvenio.ToString(), "iControleConvenio", "Equals", _Globais._sVersaoTISS, "sVersaoTISS", "Equals"))
                {
                    pesquisa.Show();
                    Campo<DevExpress.XtraEditors.LookUpEdit>(pesquisa, "cbePropriedadeFiltro").EditValue = "sNumeroLote";
                    Campo<DevExpress.XtraEditors.TextEdit>(pesquisa, "txtValorPesquisa").Text = marca;
                    // The search handler is private, so it is invoked by reflection. `Single` then
                    // requires exactly one row for this `marca`.
                    typeof(MasterPesquisaForm).GetMethod("btnPesquisarGuia_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pesquisa, new object[] { null, EventArgs.Empty });
                    linha = ((System.Collections.IEnumerable)Campo<DevExpress.XtraGrid.GridControl>(pesquisa, "grvMasterPesquisa").DataSource).Cast<object>().Single();
                }
                // `ActionVisualize` is cast to `Func<Form>` and called. The form it returns is
                // expected to be a `RecursoGlosaFormV2` loaded with guia DTOs, not entities.
                using (var aberto = (RecursoGlosaFormV2)((Func<Form>)new RecursoGlosa_DTO(linha).ActionVisualize)())
                {
                    aberto.Show();
                    Assert.IsType<RecursoGlosa_Guia_DTO>(Campo<BindingSource>(aberto, "bsRecursoGlosa_Guias").List.Cast<object>().Single());
                    Enviar(aberto);
                    // The protocolo returned by the server must appear in three places: the form's
                    // field, the stored row, and a message containing "Protocolo: ".
                    string protocolo = Campo<DevExpress.XtraEditors.TextEdit>(aberto, "txtProtocoloRecursado").Text;
                    Assert.False(string.IsNullOrEmpty(protocolo), string.Join(" | ", caixas.Textos));
                    Assert.Equal(protocolo, BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca).sProtocoloRecursado);
                    Assert.Contains(caixas.Textos, t => t.Contains("Protocolo: " + protocolo));
                    Assert.Equal("Enviado", Campo<DevExpress.XtraEditors.LabelControl>(aberto, "lblSituacao").Text);

                    // once sent the same button asks the operadora the recurso's status: the stand-in does not know the
                    // lote's protocolo of this recurso, so "não localizado" (7) comes back and is kept
                    Enviar(aberto);
                    // The message texts are the failure message, so a server error shows up in the
                    // test output.
                    Assert.True("Não Localizado" == Campo<DevExpress.XtraEditors.LabelControl>(aberto, "lblStatus").Text, string.Join(" | ", caixas.Textos));
                    Assert.Equal("7", BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca).sStatusRecurso);
                }
            }
        }

        [Fact]
        public void Recurso_com_procedimento_sem_justificativa_nao_e_enviado_e_diz_qual()
        {
            // Both the message-box watcher and the form are disposed at the end of the block,
            // before the database is checked.
            using (var caixas = new Caixas())
            using (var form = new RecursoGlosaFormV2(Recurso("")))
            {
                form.Show();
                Enviar(form);
                // The expected message names the first procedure's code and the guia's prestador
                // number ("A" + `marca`).
                Assert.Contains(caixas.Textos, t => t.Contains("O procedimento de código 40304361, da guia de nºA" + marca + " (nº guia prestador), não possui Justificativa."));
            }
            // Checked after the form is gone: a failed validation must not have saved anything.
            Assert.Null(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca));
        }

        [Fact]
        public void Recurso_de_guia_sem_guias_nao_e_gravado_nem_enviado_e_diz_por_que()
        {
            // The DTO has no guias at all, while its objective "2" is the one `Recurso` uses for a
            // recurso with guias.
            using (var caixas = new Caixas())
            using (var form = new RecursoGlosaFormV2(new RecursoGlosa_DTO { sNumeroLote = marca, sNumeroProtocolo = "9" + marca, sObjetivoRecurso = "2", cValorTotalRecursado = 100m }))
            {
                form.Show();
                Enviar(form);
                Assert.Contains(caixas.Textos, t => t.Contains("Nenhuma Guia informada para o tipo de Recurso de Guia"));
            }
            Assert.Null(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca));
        }

        [Fact]
        public void Recurso_da_tela_do_demonstrativo_numa_versao_que_seu_envio_nao_atende_nao_da_sucesso_nem_grava_protocolo()
        {
            using (var caixas = new Caixas())
            {
                using (var novo = new RecursoGlosaFormV2(Recurso("Procedimento realizado conforme solicitação")))
                {
                    novo.Show();
                    novo.btnGravar_ItemClick(null, null);
                }
                var gravado = BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca);
                // Reloads the saved recurso and clones it into a DTO, the object the older
                // `RecursoGlosaForm` is constructed with.
                var recurso = APCONTA_.Utils.RI._RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(gravado.iControleRecursoGlosa));
                // Switches to a version the older form's send does not handle, with the proxy flag
                // set to "NAO".
                _Globais.VersaoTiss = VersaoTISS.TISS_3_03_00;
                _Globais.vg_proxy_ativo = "NAO"; // as the login reads it
                using (var form = new RecursoGlosaForm(recurso))
                {
                    form.Show();
                    // the send its Enviar runs after the two confirmations
                    var erro = Assert.Throws<TargetInvocationException>(() => typeof(RecursoGlosaForm).GetMethod("EnviarRecurso", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                    Assert.Contains("3_03_00", erro.InnerException.Message);
                    // its status query refuses the same version
                    erro = Assert.Throws<TargetInvocationException>(() => typeof(RecursoGlosaForm).GetMethod("StatusRecurso", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                    Assert.Contains("3_03_00", erro.InnerException.Message);
                }
                // Neither refused call may have stored a protocolo on the saved row.
                Assert.Null(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca).sProtocoloRecursado);
            }
        }

        [Fact]
        public void Recurso_aberto_na_tela_do_demonstrativo_mostra_seus_dados_e_se_exclui()
        {
            using (var caixas = new Caixas())
            {
                using (var novo = new RecursoGlosaFormV2(Recurso("Procedimento realizado conforme solicitação")))
                {
                    novo.Show();
                    novo.btnGravar_ItemClick(null, null);
                }
                var gravado = BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca);
                var recurso = APCONTA_.Utils.RI._RI.Clonar<RecursoGlosa_DTO>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(gravado.iControleRecursoGlosa));

                // as DetalharDemonstrativoForm opens it
                caixas.Textos.Clear();
                using (var form = new RecursoGlosaForm(recurso))
                {
                    form.Show();
                    // Lets pending messages on the UI thread run, so any box raised while the form
                    // loads is caught before the count.
                    Application.DoEvents();
                    Assert.True(caixas.Textos.Count == 0, string.Join(" | ", caixas.Textos));
                    Assert.Equal(marca, Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroLote").Text);
                    // Reads the procedure grid's current item, which must be the first procedure
                    // built by `Recurso`.
                    Assert.Equal("40304361", ((RecursoGlosa_Guia_Procedimento_DTO)Campo<BindingSource>(form, "bsRecursoGlosa_Guia_Procedimentos").Current).sCodigoProcedimento);

                    // Deletion goes through the form's handler. Any confirmation it asks is
                    // answered Yes by `Caixas`.
                    form.btnExcluir_Click(null, EventArgs.Empty);
                }
                Assert.Null(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().FindBy(r => r.sNumeroLote == marca));
            }
        }

        [Fact]
        public void Alterar_e_Incluir_no_recurso_aberto_pelo_Recursar_comeca_um_recurso_novo()
        {
            using (var caixas = new Caixas())
            using (var form = new RecursoGlosaFormV2(Recurso("Procedimento realizado")))
            {
                form.Show();
                // Alterar is clicked before Incluir. Incluir must still replace the current item
                // with an empty recurso that has no lote and no guias.
                form.btnAlterarMaster_ItemClick(null, null);
                form.btnIncluirMaster_ItemClick(null, null);
                var novo = (RecursoGlosa_DTO)Campo<BindingSource>(form, "bsRecursoGlosa").Current;
                Assert.True(novo.sNumeroLote == null && novo.RGS_RecursoGlosa_Guia_TISS_3_02_00.Count == 0, string.Join(" | ", caixas.Textos));
            }
        }

        [Fact]
        public void Cancelar_do_recurso_incluido_volta_ao_recurso_de_antes_e_o_gravado_editado_volta_ao_gravado()
        {
            using (var caixas = new Caixas())
            using (var form = new RecursoGlosaFormV2(Recurso("Procedimento realizado")))
            {
                form.Show();
                // Holds the current item's reference, so the check after Cancelar can require the
                // very same object, not an equal copy.
                var antes = Campo<BindingSource>(form, "bsRecursoGlosa").Current;
                string titulo = form.Text;
                form.btnIncluirMaster_ItemClick(null, null);
                form.btnCancelarMaster_ItemClick(null, null);
                // Lets queued UI work from the cancel run before the form's state is read.
                Application.DoEvents();
                Assert.True(caixas.Textos.Count == 0, string.Join(" | ", caixas.Textos));
                Assert.Same(antes, Campo<BindingSource>(form, "bsRecursoGlosa").Current);
                Assert.Equal("A" + marca, ((RecursoGlosa_Guia_DTO)Campo<BindingSource>(form, "bsRecursoGlosa_Guias").List.Cast<object>().Single()).sNumeroGuiaPrestador);
                Assert.Equal(marca, Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroLote").Text);
                Assert.Equal(titulo, form.Text);
                // After the cancel, the Cancelar button must be disabled again.
                Assert.False(Campo<DevExpress.XtraBars.BarButtonItem>(form, "btnCancelarMaster").Enabled);

                // stored, then edited and cancelled: shown as stored
                form.btnGravar_ItemClick(null, null);
                form.btnAlterarMaster_ItemClick(null, null);
                Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroLote").EditValue = "X" + marca;
                form.btnCancelarMaster_ItemClick(null, null);
                Assert.Equal(marca, Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroLote").Text);
                // No message text containing "erro" may appear during either part.
                Assert.True(caixas.Textos.All(t => !t.Contains("erro")), string.Join(" | ", caixas.Textos));
            }
        }

        [Fact]
        public void Procedimentos_do_recurso_listam_os_procedimentos_do_prestador()
        {
            var procedimento = new TSW_PRC_Procedimentos_TISS_3_02_00 { iControlePRT = prestador.iControlePRT, bSelecionado = true, sCodigoTabela = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA " + marca };
            // Inserted as a selected procedure of this prestador, so the detail list must include
            // it.
            BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Insert(procedimento);
            try
            {
                // Opening the list only constructs it. Its grid source is read as TUSS procedures
                // and must contain the inserted description with table "22".
                using (var lista = new RecursoProcedimentoDetalhe())
                    Assert.Contains((IEnumerable<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>)Campo<DevExpress.XtraGrid.GridControl>(lista, "grvProcedimentos").DataSource,
                        p => p.sDescricaoProcedimento == "CONSULTA " + marca && p.sCodigoTabela == "22");
            }
            finally { BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(procedimento); }
        }

        [Fact]
        public void Recurso_de_procedimento_grava_a_linha_feita_na_grade_sem_a_linha_nova_removida_pelo_menos()
        {
            var guia = new RecursoGlosa_Guia_DTO { sNumeroGuiaPrestador = "A" + marca, sObjetivoRecurso = "PROCEDIMENTO" };
            using (var caixas = new Caixas())
            using (var form = new RecursoGuia_ProcedimentoForm(ref guia))
            {
                form.Show();
                // a row made in the grid as its "..." makes it, and filled; 100 typed in Valor Recursado of the new row (the
                // row made is left), the new row removed with the navigator's "-", then Gravar
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                // `AddNewRow` makes row 0, which the loop fills.
                vista.AddNewRow();
                // Column-name and value pairs, read two at a time: with i = 0 the cell
                // `sCodigoProcedimento` gets "40304361`, with i = 2 the cell `sCodigoTabela` gets
                // "22", and so on for six cells.
                var valores = new object[] { "sCodigoProcedimento", "40304361", "sCodigoTabela", "22", "sDescricaoProcedimento", "PROC",
                    "sCodigoGlosaItem", "1706", "cValorRecursado", 50m, "sJustificativaPrestador", "Realizado" };
                for (int i = 0; i < valores.Length; i += 2) vista.SetRowCellValue(0, (string)valores[i], valores[i + 1]);
                var grade = Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                // Moves to the last grid row, the empty new-row line, and starts editing its Valor
                // Recursado cell. That row is then removed with the navigator's Remove button
                // before saving.
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Valor Recursado").Index, grade.RowCount - 1];
                grade.BeginEdit(true);
                grade.EditingControl.Text = "100";
                grade.EmbeddedNavigator.PerformClick(grade.EmbeddedNavigator.Buttons.Remove);
                // `Gravar` finds the toolbar button by its text. If no such button exists it
                // returns null, and this call throws.
                Gravar(form).PerformClick();

                // A non-null `ResultCallback` is taken as a successful save. The guia passed by
                // `ref` must then hold only the filled row.
                Assert.True(form.ResultCallback != null, string.Join(" | ", caixas.Textos));
                Assert.Equal("40304361", guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Single().sCodigoProcedimento);
            }
        }

        [Fact]
        public void Recurso_de_procedimento_grava_a_data_de_realizacao_escolhida_na_linha_nova()
        {
            var guia = new RecursoGlosa_Guia_DTO { sNumeroGuiaPrestador = "A" + marca, sObjetivoRecurso = "PROCEDIMENTO" };
            var realizado = DateTime.Today.AddDays(-10);
            using (var caixas = new Caixas())
            using (var form = new RecursoGuia_ProcedimentoForm(ref guia))
            {
                form.Show();
                // a new row filled with its date of realization, then Gravar
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProcedimentos");
                vista.AddNewRow();
                var valores = new object[] { "dDataInicio", realizado, "sCodigoProcedimento", "40304361", "sCodigoTabela", "22", "sDescricaoProcedimento", "PROC",
                    "sCodigoGlosaItem", "1706", "cValorRecursado", 50m, "sJustificativaPrestador", "Realizado" };
                for (int i = 0; i < valores.Length; i += 2) vista.SetRowCellValue(0, (string)valores[i], valores[i + 1]);
                // Commits the edited row to the grid's data before saving, so the date set in the
                // cell reaches the procedure.
                vista.UpdateCurrentRow();
                Gravar(form).PerformClick();

                Assert.True(form.ResultCallback != null, string.Join(" | ", caixas.Textos));
                // The stored date must equal the one chosen in the cell, ten days before today.
                Assert.Equal(realizado, guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Single().dDataInicio);
            }
        }

        [Fact]
        public void Recurso_de_guia_com_o_codigo_da_glosa_aberto_removido_pelo_menos_nao_deixa_linha_nova()
        {
            var guia = new RecursoGlosa_Guia_DTO { sNumeroGuiaPrestador = "A" + marca, sObjetivoRecurso = "GUIA" };
            // The guia starts with one full-guia glosa row, which the grid shows as row 0.
            guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Add(new RecursoGlosa_Guia_Completa_DTO { sCodigoGlosaGuia = "1002", sJustificativaGuia = "Cobrado" });
            using (var caixas = new Caixas())
            using (var form = new RecursoGuia_GuiaForm(ref guia))
            {
                form.Show();
                // the row's Código Glosa list opened (a click on its cell), then the navigator's "-"
                var grade = Campo<DevExpress.XtraGrid.GridControl>(form, "grvRecursoGuia");
                // Starts editing the Código Glosa cell of row 0, so the removal happens while that
                // cell's editor is open.
                grade.CurrentCell = grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Código Glosa").Index, 0];
                grade.BeginEdit(true);
                grade.EmbeddedNavigator.PerformClick(grade.EmbeddedNavigator.Buttons.Remove);
                // Lets queued grid events run before the checks.
                Application.DoEvents();

                Assert.Empty(guia.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00);
                // After the removal the guia's list is empty, the grid has one row, no message was
                // shown, and the focused row has no glosa code.
                Assert.Equal(1, grade.RowCount);
                Assert.True(caixas.Textos.Count == 0, string.Join(" | ", caixas.Textos));
                Assert.Null(Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewRecursoGuia").GetFocusedRowCellValue("sCodigoGlosaGuia"));
            }
        }

        [Fact]
        public void Procedimento_incluido_na_primeira_de_duas_guias_do_recurso_gravado_fica_nessa_guia()
        {
            // Builds one procedure for a guia. The guia letter goes into the justification, so
            // each guia's rows can be told apart.
            Func<string, string, RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00> procedimento = (guia, codigo) => new RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00
            {
                dDataInicio = DateTime.Today, dDataFim = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo,
                sCodigoGlosaItem = "1706", cValorRecursado = 50m, cValorAcatadoOperadora = 0m, sJustificativaPrestador = "Realizado " + guia
            };
            var recurso = new RGS_RecursoGlosa_TISS_3_02_00 { sNumeroLote = marca, sNumeroProtocolo = "9" + marca, sObjetivoRecurso = "2", cValorTotalRecursado = 100m, sVersaoTISS = _Globais._sVersaoTISS };
            // Two guias, "A" + `marca` and "B" + `marca`, each with procedure 40304361. The
            // recurso is saved straight through the business class, without a form.
            foreach (string letra in new[] { "A", "B" })
            {
                var guia = new RGS_RecursoGlosa_Guia_TISS_3_02_00 { sNumeroGuiaPrestador = letra + marca, sObjetivoRecurso = "PROCEDIMENTO", sVersaoTISS = _Globais._sVersaoTISS };
                guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Add(procedimento(letra, "40304361"));
                recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Add(guia);
            }
            string erro;
            // On failure, `SalvarRecurso` reports its reason in `erro`, which becomes the
            // assertion message.
            Assert.True(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().SalvarRecurso(recurso, operadora.sCodFontePagadora, prestador.sNumeroDocumento, out erro), erro);

            // opened again (a copy, as the screen holds it), a procedure added to guia A and saved
            var aberto = _RI.Clonar<RGS_RecursoGlosa_TISS_3_02_00>(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(recurso.iControleRecursoGlosa));
            aberto.RGS_RecursoGlosa_Guia_TISS_3_02_00.Single(g => g.sNumeroGuiaPrestador == "A" + marca).RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Add(procedimento("A", "40302040"));
            Assert.True(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().SalvarRecurso(aberto, operadora.sCodFontePagadora, prestador.sNumeroDocumento, out erro), erro);

            var gravado = BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(recurso.iControleRecursoGlosa);
            // Sorted before comparing, so the stored order does not matter. Guia A must hold both
            // codes and guia B only its original one.
            Assert.Equal(new[] { "40302040", "40304361" }, gravado.RGS_RecursoGlosa_Guia_TISS_3_02_00.Single(g => g.sNumeroGuiaPrestador == "A" + marca)
                .RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento).OrderBy(c => c));
            Assert.Equal(new[] { "40304361" }, gravado.RGS_RecursoGlosa_Guia_TISS_3_02_00.Single(g => g.sNumeroGuiaPrestador == "B" + marca)
                .RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento));
        }

        /// <summary>The Gravar button of the form's toolbar.</summary>
        private static ToolStripItem Gravar(Control c)
        {
            // Searches depth first. It first checks the items of this control's tool strips for
            // the text "Gravar", then recurses into each child control. It returns the first
            // match, or null if there is none.
            return c.Controls.OfType<ToolStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == "Gravar")
                ?? c.Controls.Cast<Control>().Select(Gravar).FirstOrDefault(i => i != null);
        }

        /// <summary>A recurso of guias (objective "2") for one guia with two glosed procedures, as a demonstrativo's glosas give it.</summary>
        private RecursoGlosa_DTO Recurso(string justificativa)
        {
            // One guia of two procedures at 50 each, so the recurso's `cValorTotalRecursado` of
            // 100 equals their sum. The guia's prestador and operadora numbers are `marca`
            // prefixed with "A" and "O".
            var guia = new RecursoGlosa_Guia_DTO { sNumeroGuiaPrestador = "A" + marca, sNumeroGuiaOperadora = "O" + marca, sObjetivoRecurso = "PROCEDIMENTO" };
            foreach (var codigo in new[] { "40304361", "40302040" })
                guia.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00.Add(new RecursoGlosa_Guia_Procedimento_DTO
                {
                    dDataInicio = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo,
                    sCodigoGlosaItem = "1706", cValorRecursado = 50m, sJustificativaPrestador = justificativa
                });
            // The lote is `marca` itself, which is how the tests and `Dispose` find the saved
            // recurso.
            var recurso = new RecursoGlosa_DTO { sNumeroLote = marca, sNumeroProtocolo = "9" + marca, sObjetivoRecurso = "2", cValorTotalRecursado = 100m };
            recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Add(guia);
            return recurso;
        }

        /// <summary>The toolbar's Enviar (btnEnviarWebServiceMaster's handler).</summary>
        private static void Enviar(RecursoGlosaFormV2 form)
        {
            // The handler is private, so it is invoked by reflection with a null sender and null
            // arguments. One handler both sends and, once sent, queries the status, so calling it
            // twice does both.
            form.GetType().GetMethod("btnEnviarWebService_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        private static T Campo<T>(object form, string nome)
        {
            // Reads a field by name, whether public or not. A misspelled name makes `GetField`
            // return null and `GetValue` throw, and a wrong `T` makes the cast throw.
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            // Each recurso is reloaded by its ID before removal, so the removal gets the full
            // recurso with its guias and procedures.
            foreach (var recurso in BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().List(r => r.sNumeroLote == marca))
                BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().RemoverComDependencias(BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().BuscarRecursoPorID(recurso.iControleRecursoGlosa));
            // Also removes every convenio whose document number is `marca`.
            foreach (var convenio in BPMasterManter.Using<BPConvenio_TISS_3_01_00>().List(c => c.sNumeroDocumento == marca))
                BPMasterManter.Using<BPConvenio_TISS_3_01_00>().Delete(convenio);
            // Deletes in reverse order of creation: parameters, then the prestador, then the
            // operadora that the prestador refers to by `iControleOPR`.
            foreach (var parametro in BPMasterManter.Using<BPPrestadoresParametros>().List(p => p.iControlePRT == prestador.iControlePRT))
                BPMasterManter.Using<BPPrestadoresParametros>().Delete(parametro);
            BPMasterManter.Using<BPPrestador>().Delete(prestador);
            BPMasterManter.Using<BPOperadora>().Delete(operadora);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering Yes to a question) and keeps their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer fires on the UI thread. While a message box is open its modal loop
        /// keeps pumping messages, so the tick can reach the box.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Textos = new List<string>();

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because closing a form changes `Application.OpenForms`
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised only by "MessageBox" appearing in their type
                    // name. All other open forms are left alone.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // Takes the message text from the non-public `msgbox_text` field when the type
                    // has one. Otherwise it keeps the form's `Text`.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // Setting `DialogResult` before closing makes a question box return Yes, so
                    // confirmations go ahead.
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stopping the timer ends the watching. Boxes shown after this stay open.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
