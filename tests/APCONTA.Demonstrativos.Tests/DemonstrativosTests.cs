/*
 * Tests the demonstrativo, recurso de glosa and guia cancellation screens end to end against a
 * local TISS SOAP server provided by the ServidorTiss class fixture. Each test gets a new Sessao,
 * which inserts a prestador and operadora, points their URL parameters at the server and sets
 * _Globais. EnviarLote builds a two-guia SP/SADT lote, sends it over SOAP and returns the
 * protocolo the server assigns. The forms are driven by reflection: Campo reads private fields,
 * and Chamar calls click handlers. Aguardar pumps Windows Forms messages until a value appears or
 * a deadline passes, and Caixas answers message boxes and keeps their texts for failure messages.
 * Sessao.Dispose deletes, with SQL, the demonstrativos, payments and cancellations stored for the
 * prestador, child tables before parents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;
using Dominio.Utils;

using FENTETIA.Fendarix.TISS_3_02_01.Comuns;
using FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP;
using FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils;
using FENTETIA.Fendarix.TISS_3_02_01.LoteGuias;

using Xunit;

namespace APCONTA.Demonstrativos.Tests
{
    /// <summary>
    /// Demonstrativos and Cancelamento de Guias on the shared database of db/create.sh, against the operadora
    /// stand-in (stubs/TissServer) started on a free port: a prestador of their own is logged in, the URL
    /// parameters point at the stand-in and a lote of two guias (the second with a procedure without value)
    /// is sent to it first, as LotesEnviarForm would.
    /// </summary>
    [Collection("sessao")]
    public class DemonstrativosTests : IClassFixture<TissServer.Tests.ServidorTiss>, IDisposable
    {
        /// <summary>
        /// Created per test, because xUnit builds a new class instance for every test. It is
        /// released by Dispose.
        /// </summary>
        private readonly Sessao sessao;

        /// <summary>
        /// The fixture is shared by the class, so every test's Sessao uses the same server address.
        /// </summary>
        public DemonstrativosTests(TissServer.Tests.ServidorTiss servidor)
        {
            sessao = new Sessao(servidor.Url);
        }

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Demonstrativo_de_analise_do_protocolo_enviado_traz_a_glosa_do_procedimento_sem_valor()
        {
            // Sends the lote first, because the demonstrativo is requested for the protocolo the
            // server returned.
            string protocolo = sessao.EnviarLote();
            using (var caixas = new Caixas())
            {
                DemonstrativoArgs resposta = Solicitar(new TelaSolicitarDemonstrativosForm(0), caixas, form =>
                {
                    Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumProtocolo").Text = protocolo;
                    // The protocol is added to the screen's list before the análise request is
                    // sent.
                    Chamar(form, "btnAdicionarProtocolo_Click");
                });
                // Any message box texts become the failure message, so a failed request shows what
                // the screen reported.
                Assert.True(resposta != null && resposta.Sucesso, string.Join(" | ", caixas.Textos));
            }

            DEMA_HistoricosProtocolos historico;
            using (var form = new SolicitacaoDemonstrativoAnaliseForm())
            {
                // the screen lists the prestador's protocols of the period when shown
                form.Show();
                historico = Aguardar(() => Campo<BindingSource>(form, "DM_ProtocolosSolicitados").DataSource as List<DEMA_HistoricosProtocolos>)
                    .Single(h => h.sNumeroProtocolo == protocolo);
            }
            // The protocol's stored situation must be "5".
            Assert.Equal("5", historico.sSituacaoProtocolo);
            var detalhe = BPMasterManter.Using<BPDemonstrativoHistoricoProtocolo_TISS_3_01_00>().GetListHistoricoProtocolo(
                historico.iControleHistoricoProtocolo, sessao.Prestador.iControlePRT, 0, APCONTA_.Utils.RI._Globais._sVersaoTISS);
            using (var caixas = new Caixas())
            using (var detalhar = new DetalharDemonstrativoForm(detalhe))
            {
                // Show followed by DoEvents lets the form load, so any message box it raises is
                // captured before the check.
                detalhar.Show();
                Application.DoEvents();
                Assert.True(caixas.Textos.Count == 0, string.Join(" | ", caixas.Textos));
                var guias = ((IEnumerable<DEMA_Guias>)Campo<BindingSource>(detalhar, "bsGuias").DataSource).ToList();
                // Guia B was sent with value 0, and its amount released must come back as 0.
                DEMA_Guias semValor = guias.Single(g => g.sNumeroGuiaPrestador == "B" + sessao.Numero);
                Assert.Equal(0m, semValor.nValorLiberadoGuia);
                // the grid's levels: the glosa under its procedure, under its guia, the guia's row opened by the '+' of its
                // header (clicked) and its Situação shown by its description
                var grade = Campo<DevExpress.XtraGrid.GridControl>(detalhar, "grvGuias");
                var guiasView = (DevExpress.XtraGrid.Views.Grid.GridView)grade.MainView;
                // The click lands 8 pixels right of and below the row's top-left corner, where the
                // row's expand button is drawn. OnMouseClick is protected, so it is reached by
                // reflection.
                System.Drawing.Rectangle linha = grade.GetRowDisplayRectangle(guias.IndexOf(semValor), false);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grade, new object[] { new MouseEventArgs(MouseButtons.Left, 1, linha.X + 8, linha.Y + 8, 0) });
                Assert.True(guiasView.GetMasterRowExpanded(guias.IndexOf(semValor)));
                Assert.Equal("Recebido", grade.Rows[guias.IndexOf(semValor)].Cells["colsSituacaoGuia"].FormattedValue);
                // The guia's first detail level holds its procedures, and expanding the first
                // procedure opens its glosas.
                var procedimentos = (DevExpress.XtraGrid.Views.Grid.GridView)guiasView.GetDetailView(guias.IndexOf(semValor), 0);
                procedimentos.ExpandMasterRow(0);
                // The first glosa under that procedure must carry type "1706".
                Assert.Equal("1706", ((DevExpress.XtraGrid.Views.Grid.GridView)procedimentos.GetDetailView(0, 0)).GetRowCellValue(0, "sTipoGlosa"));
                // Guia A was sent with 80, and that full amount must come back as released.
                Assert.Equal(80m, guias.Single(g => g.sNumeroGuiaPrestador == "A" + sessao.Numero).nValorLiberadoGuia);
            }
        }

        [Fact]
        public void Demonstrativo_de_lote_ja_recebido_guarda_a_glosa_1308_da_guia_e_o_recurso_leva_seu_valor()
        {
            // Every EnviarLote in a Sessao uses the same Numero, so this second send repeats the
            // lote number and guia numbers already received.
            sessao.EnviarLote();
            string protocolo = sessao.EnviarLote();
            using (var caixas = new Caixas())
            {
                DemonstrativoArgs resposta = Solicitar(new TelaSolicitarDemonstrativosForm(0), caixas, form =>
                {
                    Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumProtocolo").Text = protocolo;
                    Chamar(form, "btnAdicionarProtocolo_Click");
                });
                Assert.True(resposta != null && resposta.Sucesso, string.Join(" | ", caixas.Textos));
            }
            // Single fails unless the request stored exactly one history row for the protocolo.
            var historico = BPMasterManter.Using<BPDemonstrativoHistoricoProtocolo_TISS_3_01_00>().List(h => h.sNumeroProtocolo == protocolo).Single();
            var detalhe = BPMasterManter.Using<BPDemonstrativoHistoricoProtocolo_TISS_3_01_00>().GetListHistoricoProtocolo(
                historico.iControleHistoricoProtocolo, sessao.Prestador.iControlePRT, 0, APCONTA_.Utils.RI._Globais._sVersaoTISS);
            DEMA_Guias guia = detalhe.DEMA_Protocolos.DEMA_Guias.Single(g => g.sNumeroGuiaPrestador == "A" + sessao.Numero);
            // Guia A of the repeated lote must carry exactly one guia-level glosa, coded "1308".
            Assert.Equal("1308", guia.DEMA_GuiasGlosas.Single().sCodigoGlosa);
            using (var detalhar = new DetalharDemonstrativoForm(detalhe))
            {
                // MontarRecurso's single parameter is written back into argumentos[0], which is
                // how Invoke returns a ref or out value.
                var argumentos = new object[] { null };
                detalhar.GetType().GetMethod("MontarRecurso", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(detalhar, argumentos);
                var recurso = (APCONTA_.DTO.NOVA_ESTRUTURA._RECURSO_GLOSA.RecursoGlosa_DTO)argumentos[0];
                // The recurso takes guia A's value of 80. Guia B was sent with 0.
                Assert.Equal(80m, recurso.cValorTotalRecursado);
                Assert.Equal("1308", recurso.RGS_RecursoGlosa_Guia_TISS_3_02_00.Single(g => g.sNumeroGuiaPrestador == "A" + sessao.Numero)
                    .RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00.Single().sCodigoGlosaGuia);
            }
        }

        [Fact]
        public void Recurso_de_mais_de_100_guias_glosadas_grava_a_primeira_parte_com_o_valor_glosado_das_suas_guias()
        {
            // a demonstrativo's protocol: a guia without glosa (0,00 glosed), then 101 guias with a glosa of 1,00 each
            string protocolo = "7" + sessao.Numero;
            // The protocol is built in memory only. DetalharDemonstrativoForm receives it
            // directly, without any request to the server.
            var historico = new DEMA_HistoricosProtocolos { sNumeroLote = sessao.Numero, sNumeroProtocolo = protocolo, DEMA_Protocolos = new DEMA_Protocolos { sNumeroProtocolo = protocolo } };
            historico.DEMA_Protocolos.DEMA_Guias.Add(new DEMA_Guias { sNumeroGuiaPrestador = "S" + sessao.Numero, nValorInformadoGuia = 10m, nValorLiberadoGuia = 10m, nValorGlosaGuia = 0m });
            for (int i = 0; i < 101; i++)
            {
                // Guia numbers run from "0G…" to "100G…" and stay distinct.
                var guia = new DEMA_Guias { sNumeroGuiaPrestador = i + "G" + sessao.Numero, nValorInformadoGuia = 1m, nValorGlosaGuia = 1m };
                guia.DEMA_GuiasGlosas.Add(new DEMA_GuiasGlosas { sCodigoGlosa = "1308" });
                historico.DEMA_Protocolos.DEMA_Guias.Add(guia);
            }
            try
            {
                using (var caixas = new Caixas())
                using (var fechar = new Timer { Interval = 100 })
                using (var detalhar = new DetalharDemonstrativoForm(historico))
                {
                    // Recursar: saved in parts of 100 guias; the first part's recurso opens (a dialog without the main window's tabs)
                    fechar.Tick += (s, e) => Application.OpenForms.OfType<RecursoGlosaFormV2>().ToList().ForEach(f => f.Close());
                    fechar.Start();
                    // Called directly, so the recurso is built from every guia of the history
                    // built above.
                    detalhar.btnRecursarMaster_ItemClick(null, null);

                    // the first part: its 100 guias, glosed 1,00 each (the guia without glosa is in no part)
                    var primeira = BPMasterManter.Using<BPRecursoGlosa_TISS_3_02_00>().List(r => r.sNumeroProtocolo == protocolo).OrderBy(r => r.iControleRecursoGlosa).FirstOrDefault();
                    Assert.True(primeira != null, string.Join(" | ", caixas.Textos));
                    Assert.Equal(100m, primeira.cValorTotalRecursado);
                }
            }
            finally
            {
                // the recursos saved here (they hold the prestador's convenio)
                const string sql = @"
delete from RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 where iControleGuia in (select g.iControleGuia from RGS_RecursoGlosa_Guia_TISS_3_02_00 g join RGS_RecursoGlosa_TISS_3_02_00 r on r.iControleRecursoGlosa = g.iControleRecursoGlosa where r.sNumeroProtocolo = @protocolo);
delete from RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 where iControleGuia in (select g.iControleGuia from RGS_RecursoGlosa_Guia_TISS_3_02_00 g join RGS_RecursoGlosa_TISS_3_02_00 r on r.iControleRecursoGlosa = g.iControleRecursoGlosa where r.sNumeroProtocolo = @protocolo);
delete from RGS_RecursoGlosa_Guia_TISS_3_02_00 where iControleRecursoGlosa in (select iControleRecursoGlosa from RGS_RecursoGlosa_TISS_3_02_00 where sNumeroProtocolo = @protocolo);
delete from RGS_RecursoGlosa_TISS_3_02_00 where sNumeroProtocolo = @protocolo;";
                // The recurso tables are absent from Sessao's cleanup, so this test deletes its
                // own rows by protocolo, child tables first. It uses its own connection to the
                // local database.
                using (var conexao = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=apconta;Username=apconta;Password=apconta"))
                using (var comando = new Npgsql.NpgsqlCommand(sql, conexao))
                {
                    conexao.Open();
                    comando.Parameters.AddWithValue("protocolo", protocolo);
                    comando.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Demonstrativo_de_analise_de_dois_protocolos_detalha_cada_linha_com_seu_protocolo()
        {
            // Two separate sends give two protocols for the same lote.
            string[] protocolos = { sessao.EnviarLote(), sessao.EnviarLote() };
            using (var caixas = new Caixas())
            {
                DemonstrativoArgs resposta = Solicitar(new TelaSolicitarDemonstrativosForm(0), caixas, form =>
                {
                    foreach (string protocolo in protocolos)
                    {
                        Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumProtocolo").Text = protocolo;
                        Chamar(form, "btnAdicionarProtocolo_Click");
                    }
                });
                Assert.True(resposta != null && resposta.Sucesso, string.Join(" | ", caixas.Textos));
            }
            using (var form = new SolicitacaoDemonstrativoAnaliseForm())
            using (var fechar = new Timer { Interval = 100 })
            {
                form.Show();
                // Waits until the screen has loaded its protocol list before the grid is read.
                Aguardar(() => Campo<BindingSource>(form, "DM_ProtocolosSolicitados").DataSource as List<DEMA_HistoricosProtocolos>);
                var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewProtocolosSolicitados");
                // "De…" of the row focused: without the main window's tabs its detail opens as a dialog, closed here once read
                string titulo = null;
                // The timer saves the detail dialog's title and closes it, so the modal
                // ImprimirItem call returns.
                fechar.Tick += (s, e) => Application.OpenForms.OfType<DetalharDemonstrativoForm>().ToList().ForEach(d => { titulo = d.Text; d.Close(); });
                fechar.Start();
                foreach (string protocolo in protocolos)
                {
                    // Reset for each protocol, so Aguardar waits for this protocol's dialog and
                    // not the previous one.
                    titulo = null;
                    // Single fails if the protocol appears in no row or in several.
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).Single(i => ((DEMA_HistoricosProtocolos)grade.GetRow(i)).sNumeroProtocolo == protocolo);
                    // Calls the non-public ImprimirItem with the grid, 1 and false, as the focused
                    // row's "De…" action would.
                    form.GetType().GetMethod("ImprimirItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grade, 1, false });
                    // Aguardar returns the title as soon as the timer has set it. The title must
                    // end with this row's own protocol.
                    Assert.EndsWith("Protocolo: " + protocolo, Aguardar(() => titulo));
                }
            }
        }

        [Fact]
        public void Na_largura_da_tela_de_1280_o_botao_de_solicitar_demonstrativo_fica_a_vista()
        {
            using (var form = new SolicitacaoDemonstrativoAnaliseForm())
            {
                form.Show();
                // The buttons must stay visible at this client size.
                form.ClientSize = new System.Drawing.Size(1276, 660);
                // DoEvents lets the layout control rearrange its items before their bounds are
                // read.
                Application.DoEvents();
                var layout = Campo<Control>(form, "layoutControl1");
                // A right edge between 1 and the layout's client width means the button is neither
                // collapsed nor cut off.
                Assert.InRange(Campo<Control>(form, "btnSolicitarDemonstrativoAnalise").Right, 1, layout.ClientSize.Width);
                Assert.InRange(Campo<Control>(form, "btnFiltrarInformacoes").Right, 1, layout.ClientSize.Width);
            }
        }

        [Fact]
        public void Demonstrativo_de_protocolo_que_a_operadora_nao_conhece_da_demonstrativo_nao_localizado()
        {
            using (var caixas = new Caixas())
            {
                DemonstrativoArgs resposta = Solicitar(new TelaSolicitarDemonstrativosForm(0), caixas, form =>
                {
                    // A protocol that was never sent, so the server knows nothing of it.
                    Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumProtocolo").Text = "0" + sessao.Numero;
                    Chamar(form, "btnAdicionarProtocolo_Click");
                });
                Assert.Contains("DEMONSTRATIVO NÃO LOCALIZADO.", caixas.Textos);
            }
            string desconhecido = "0" + sessao.Numero;
            // The unknown protocol must leave no stored protocol row.
            Assert.Empty(BPMasterManter.Using<BPDemonstrativoProtocolo_TISS_3_01_00>().List(p => p.sNumeroProtocolo == desconhecido));
        }

        [Fact]
        public void Os_protocolos_adicionados_aparecem_na_grade_acima_do_navegador()
        {
            using (var form = new TelaSolicitarDemonstrativosForm(0))
            {
                form.Show();
                foreach (string protocolo in new[] { "1" + sessao.Numero, "2" + sessao.Numero })
                {
                    Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumProtocolo").Text = protocolo;
                    // Adds two protocols without sending anything, so no server call is made.
                    Chamar(form, "btnAdicionarProtocolo_Click");
                }
                Application.DoEvents();
                var grade = Campo<DevExpress.XtraGrid.GridControl>(form, "grvProcedimentos");
                // The navigator is the grid's only child FlowLayoutPanel. Single fails if there
                // are none or several.
                Control navegador = grade.Controls.OfType<FlowLayoutPanel>().Single();
                Assert.Equal(2, grade.RowCount);
                // Each row's bottom must lie at or above the navigator's top, so no added row is
                // hidden under it.
                Assert.All(new[] { 0, 1 }, i => Assert.InRange(grade.GetRowDisplayRectangle(i, false).Bottom, 1, navegador.Top));
            }
        }

        [Fact]
        public void Demonstrativo_de_pagamento_do_dia_lista_e_imprime_o_protocolo_enviado()
        {
            string protocolo = sessao.EnviarLote();
            using (var caixas = new Caixas())
            {
                // The screen is built with 1 here and 0 in the análise tests, and EnviarPagamento
                // replaces the default EnviarAnalise.
                DemonstrativoArgs resposta = Solicitar(new TelaSolicitarDemonstrativosForm(1), caixas, form =>
                {
                    // The first period option is selected, with today as the payment date, which
                    // is the day the lote was sent.
                    Campo<DevExpress.XtraEditors.RadioGroup>(form, "rgPeriodo").SelectedIndex = 0;
                    Campo<DevExpress.XtraEditors.DateEdit>(form, "dteDataPagamento").DateTime = DateTime.Today;
                }, "EnviarPagamento");
                Assert.True(resposta != null && resposta.Sucesso, string.Join(" | ", caixas.Textos));
            }
            using (var form = new SolicitacaoDemonstrativoPagamentoForm())
            {
                form.Show();
                // "Data Final" is not covered by the label of Data Inicial
                Assert.True(Campo<DevExpress.XtraEditors.LabelControl>(form, "lblDataInicial").Right <= Campo<DevExpress.XtraEditors.LabelControl>(form, "lblDataFinal").Left);
                Chamar(form, "btnFiltrar_Click");
                // Single requires exactly one payment date to be listed after filtering.
                DEMP_PagamentosPorData pagamento = ((List<DEMP_PagamentosPorData>)Campo<BindingSource>(form, "bsPagamentos").DataSource).Single();
                DEMP_Protocolos pago = pagamento.DEMP_Protocolos.Single(p => p.sNumeroProtocolo == protocolo);
                // Only guia A had a value (80), so the protocol's released amount is 80.
                Assert.Equal(80m, pago.nValorLiberado);
                var relatorio = new APCONTA_.Forms.TISS_3_01_00.Relatorios.RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00(pagamento);
                // The report is generated in memory, and its lines must contain the protocolo.
                relatorio.CreateDocument();
                Assert.Contains(relatorio.GetDocumentLines(), l => l.Contains(protocolo));
            }
        }

        [Fact]
        public void Cancelamento_cancela_a_guia_enviada_grava_a_resposta_guia_a_guia_e_a_solicitacao_fica_cancelada()
        {
            string protocolo = sessao.EnviarLote();
            // the prestador's authorized request of the number cancelled (Insert numbers it "19" + its id)
            var solicitacao = new GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT,
                dDataSolicitacao = DateTime.Today, dDataEmissaoGuia = DateTime.Today, sStatusSolicitacao = "Autorizado", sVersaoTISS = APCONTA_.Utils.RI._Globais._sVersaoTISS };
            // Insert gives the request its own number. The lines below replace it with guia A's
            // number.
            BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Insert(solicitacao);
            solicitacao.sNumeroGuiaPrestador = "A" + sessao.Numero;
            // Only this one column is written, so the rest of the stored request stays as
            // inserted.
            BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().UpdateProperty(solicitacao, "sNumeroGuiaPrestador");
            using (var caixas = new Caixas())
            using (var form = new SolicitarCancelamentoDeGuiaForm())
            {
                CancelamentoArgs resposta = null;
                // The handler keeps the last answer the screen raises.
                form.RespostaEvent += (s, e) => resposta = e;
                form.Show();
                Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroProtocolo").Text = protocolo;
                // The first guia type in the list is selected.
                Campo<ComboBox>(form, "cbTipoGuia").SelectedIndex = 0;
                Action<string> adicionar = numero =>
                {
                    Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroGuiaPrestador").Text = numero;
                    Chamar(form, "btnAdicionar_Click");
                };
                adicionar("A" + sessao.Numero);
                // Guia X was never sent, so the server leaves it uncancelled.
                adicionar("X" + sessao.Numero);
                Chamar(form, "btnSolicitarCancelamento_Click");

                // The request must have succeeded. Otherwise the message box texts explain why.
                Assert.True(resposta != null && resposta.Sucesso, string.Join(" | ", caixas.Textos));
                var guias = (List<APCONTA_.DTO.NOVA_ESTRUTURA._CANCELAMENTO_GUIA.GuiaSolicitacaoCancelaGuia_GuiasCanceladas_DTO>)Campo<BindingSource>(form, "bsGuias").DataSource;
                Assert.Equal("Cancelado com sucesso", guias.Single(g => g.sNumeroGuiaPrestador == "A" + sessao.Numero).sStatusDescricao);
                Assert.Equal("Não cancelado", guias.Single(g => g.sNumeroGuiaPrestador == "X" + sessao.Numero).sStatusDescricao);

                // a second send takes only the guia added since
                adicionar("B" + sessao.Numero);
                // The second request is sent after the first answer and must hold only guia B.
                Chamar(form, "btnSolicitarCancelamento_Click");
            }
            // The cancellations are ordered by control number, so [0] is the first request and [1]
            // the second.
            var gravados = BPMasterManter.Using<BPCancelaGuia_TISS_3_01_00>().ListWithRelationship(c => c.iControlePRT == sessao.Prestador.iControlePRT, c => c.Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00)
                .OrderBy(c => c.iControleGSCG).ToList();
            Assert.Equal(protocolo, gravados[0].sNumeroProtocolo);
            // Ordered by guia number, A comes before X, so A's stored status must be "1" and X's
            // "2".
            Assert.Equal(new[] { "1", "2" }, gravados[0].Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00.OrderBy(g => g.sNumeroGuiaPrestador).Select(g => g.sStatusCancelamento));
            Assert.Equal(new[] { "B" + sessao.Numero }, gravados[1].Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00.Select(g => g.sNumeroGuiaPrestador));

            // Consultar Guia de Solicitação finds it under Situação Cancelado
            using (var consulta = new GuiaSolicitacaoConsultarForm_TISS_3_01_00())
            {
                consulta.Show();
                // Only requests in situation Cancelado are searched, and the one request linked to
                // guia A must be the single result.
                Campo<DevExpress.XtraEditors.ComboBoxEdit>(consulta, "cbeSituacao").Text = "Cancelado";
                Chamar(consulta, "btnPesquisar_Click");
                var lista = (List<GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00>)Campo<DevExpress.XtraGrid.GridControl>(consulta, "gcSolicitacoes").DataSource;
                Assert.Equal(solicitacao.iControleGSS, lista.Single().iControleGSS);
            }
        }

        /// <summary>Opens the request screen, fills it, sends and waits for its answer or message (null when no answer came).</summary>
        internal static DemonstrativoArgs Solicitar(TelaSolicitarDemonstrativosForm form, Caixas caixas, Action<TelaSolicitarDemonstrativosForm> preencher, string envio = "EnviarAnalise")
        {
            // Stays null when the screen raises no answer before the waits end.
            DemonstrativoArgs resposta = null;
            // Set when the form closes, which happens after some requests.
            bool terminou = false;
            form.RespostaEvent += (s, e) => resposta = e;
            form.FormClosed += (s, e) => terminou = true;
            form.Show();
            preencher(form);
            // Buscar's own send (btnBuscarDemonstrativo_Click after its Bloqueio check, which asks the update server
            // only for the StarTiss product).
            form.GetType().GetMethod(envio, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            // Waits up to 30 seconds for the form to close, an answer or a message box, whichever
            // comes first, without failing the test.
            Aguardar(() => terminou || resposta != null || caixas.Textos.Count > 0 ? (object)true : null, falhar: false);
            // Then waits up to 3 seconds more for the form to close.
            Aguardar(() => terminou ? (object)true : null, falhar: false, segundos: 3);
            // A form that never closed is disposed here, so it does not outlive the test.
            if (!form.IsDisposed) form.Dispose();
            return resposta;
        }

        /// <summary>
        /// Returns the first non-null value from valor. The class constraint lets null mean "not
        /// yet".
        /// </summary>
        internal static T Aguardar<T>(Func<T> valor, bool falhar = true, int segundos = 30) where T : class
        {
            // The deadline is taken from the wall clock, and each round sleeps 50 ms, so valor
            // runs about 20 times a second.
            DateTime limite = DateTime.Now.AddSeconds(segundos);
            while (DateTime.Now < limite)
            {
                // Mono's X11 driver can lose a timer that a screen disposed meanwhile (KillTimer on a null key)
                try { Application.DoEvents(); } catch (ArgumentNullException) { }
                T v = valor();
                if (v != null) return v;
                System.Threading.Thread.Sleep(50);
            }
            // When falhar is true, the test fails with "tempo esgotado". Otherwise null is
            // returned and the caller decides what to do.
            Assert.False(falhar, "tempo esgotado");
            return null;
        }

        internal static T Campo<T>(object form, string nome)
        {
            // Reads an instance field by name, public or not. A missing name makes GetField return
            // null, and the GetValue call then throws.
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        internal static void Chamar(object form, string metodo)
        {
            // The handler must take exactly two parameters, because Invoke passes a null sender
            // and EventArgs.Empty.
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }

    /// <summary>
    /// Tests in this collection run alone, never alongside other collections, since they share
    /// _Globais, the thread culture and the database.
    /// </summary>
    [CollectionDefinition("sessao", DisableParallelization = true)]
    public class SessaoCollection { }

    /// <summary>
    /// A prestador/operadora of its own logged in on TISS 3.02.00 (the test operadora of APCONTA_/testdata), with the demonstrativo and cancelamento addresses
    /// pointed at the stand-in; removes its rows afterwards.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// Ticks as digits with the first 4 dropped. An 18-digit tick count leaves 14 characters,
        /// which serve as document, CNPJ and source of the 6-character ANS code.
        /// </summary>
        public readonly string Marca = DateTime.Now.Ticks.ToString().Substring(4);
        /// <summary>
        /// The last 8 characters of Marca, used as lote number, sequence and suffix of every guia
        /// number.
        /// </summary>
        public readonly string Numero;
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;
        private readonly string url;

        public Sessao(string url)
        {
            this.url = url;
            Numero = Marca.Substring(Marca.Length - 8);
            // The thread culture is set to pt-BR for the rest of the test.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            // Both the demonstrativo and the cancelamento address parameters are given the
            // server's URL.
            foreach (var nome in new[] { TipoInformacaoParametro.URL_DEMONSTRATIVO_2_02_03, TipoInformacaoParametro.WS_CancelamentoGuia_TISS })
                BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros { iControlePRT = Prestador.iControlePRT, sNomeParametro = nome.ToString(), sValorParametro = url, sVisivel = "SIM" });
            APCONTA_.Utils.RI._Globais.OperadoraAtual = Operadora;
            APCONTA_.Utils.RI._Globais.PrestadorLogado = Prestador;
            APCONTA_.Utils.RI._Globais.VersaoTiss = VersaoTISS.TISS_3_02_00;
            // as the menu's INIT leaves it for a prestador without a proxy parameter
            APCONTA_.Utils.RI._Globais.vg_proxy_ativo = null;
        }

        /// <summary>Sends the lote of two guias to the stand-in (006's 3.02.01 client); returns its protocolo.</summary>
        public string EnviarLote()
        {
            // Builds a guia numbered by letter plus Numero (for example "A" + Numero). It has one
            // procedure whose unit value, total and guia total all equal valor.
            Func<string, decimal, GuiaSPSADT> guia = (letra, valor) => new GuiaSPSADT
            {
                RegistroANS = Operadora.sCodFontePagadora, NumeroGuiaPrestador = letra + Numero, NumeroCarteira = "0003" + Numero, AtendimentoRN = "N",
                NomeBeneficiario = "BEN " + letra, TipoContratadoSolicitante = DadosExecutante.Cnpj, IdentificacaoContratadoSolicitante = Marca,
                NomeContratado = Prestador.sNomeContratado, NomeProfissional = "DR JOAO", ConselhoProfissional = "06", NumeroConselhoProfissional = "4321",
                UF = "35", CBOS = "225125", CaraterAtendimento = "1", TipoContratadoExecutante = DadosExecutante.Cnpj,
                IdentificacaoContratadoExecutante = Marca, NomeContratadoExecutante = Prestador.sNomeContratado, CNES = "1234567",
                TipoAtendimento = "05", IndicacaoAcidente = "9", ValorTotalGeral = valor,
                ProcedimentosExecutados = new List<ProcedimentoExecutado>
                {
                    new ProcedimentoExecutado { DataExecucao = DateTime.Today, CodigoTabela = "22", CodigoProcedimento = "40304361",
                        DescricaoProcedimento = "GLICOSE", QuantidadeExecutada = 1, ValorUnitario = valor, ValorTotal = valor }
                }
            };
            // Guia A has 80 and guia B has 0, which is the zero-value guia the demonstrativo tests
            // expect to be glosed.
            var lote = new LoteGuias { NumeroLote = Numero, TipoGuia = TipoGuia.SpSadt, GuiasSpSadt = new List<GuiaSPSADT> { guia("A", 80m), guia("B", 0m) } };
            // The header goes from this prestador's CNPJ (Marca) to the operadora's ANS code, with
            // Numero as sequence and "30201" as the standard version.
            var cabecalho = new CabecalhoTransacao
            {
                TipoIdentificacaoOrigem = TipoIdentificacao.Cnpj, IdentificacaoOrigem = Marca,
                TipoIdentificacaoDestino = TipoIdentificacao.RegistroANS, IdentificacaoDestino = Operadora.sCodFontePagadora,
                SequencialTransacao = Numero, VersaoPadrao = "30201"
            };
            string xml;
            ErroTiss erro;
            // The lote is converted to XML first. If that fails, the converter's error description
            // becomes the failure message.
            Assert.True(new ConverteLoteGuias().Converter(lote, cabecalho, TipoConversao.OnlineNonTISS, out xml, out erro), erro?.Descricao);
            var cliente = new WebServiceSOAPclient<ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS>();
            ProtocoloRecebimento protocolo = null;
            // Sends the XML to the server's URL. The reply's protocol is written back through ref.
            cliente.SendWebServiceAndConvertTO(new ParametrosSoap { soapXMLEnvio = xml, enderecoWebService = url, tissWebService = TissWebService.StarTiss }, ref protocolo);
            // A null error means the call succeeded and protocolo was filled.
            Assert.Null(cliente.erro);
            return protocolo.NumeroProtocolo;
        }

        public void Dispose()
        {
            // the demonstrativos stored for this prestador (by its document, key by key) and its cancelamentos
            const string sql = @"
delete from DEMA_ProcedimentosGlosas where iControleProcedimento in (select p.iControleProcedimento from DEMA_GuiasProcedimentos p join DEMA_Guias g on g.iControleGuia = p.iControleGuia join DEMA_HistoricosProtocolos h on h.iControleProtocolo = g.iControleProtocolo join DEM_Demonstrativos d on d.iControleDemonstrativo = h.iControleDemonstrativo join DEM_Convenios c on c.iControleConvenio = d.iControleConvenio where c.sNumeroDocumento = @doc);
delete from DEMA_GuiasProcedimentos where iControleGuia in (select g.iControleGuia from DEMA_Guias g join DEMA_HistoricosProtocolos h on h.iControleProtocolo = g.iControleProtocolo join DEM_Demonstrativos d on d.iControleDemonstrativo = h.iControleDemonstrativo join DEM_Convenios c on c.iControleConvenio = d.iControleConvenio where c.sNumeroDocumento = @doc);
delete from DEMA_GuiasGlosas where iControleGuia in (select g.iControleGuia from DEMA_Guias g join DEMA_HistoricosProtocolos h on h.iControleProtocolo = g.iControleProtocolo join DEM_Demonstrativos d on d.iControleDemonstrativo = h.iControleDemonstrativo join DEM_Convenios c on c.iControleConvenio = d.iControleConvenio where c.sNumeroDocumento = @doc);
create temp table protocolos_teste as select h.iControleProtocolo from DEMA_HistoricosProtocolos h join DEM_Demonstrativos d on d.iControleDemonstrativo = h.iControleDemonstrativo join DEM_Convenios c on c.iControleConvenio = d.iControleConvenio where c.sNumeroDocumento = @doc;
delete from DEMA_Guias where iControleProtocolo in (select iControleProtocolo from protocolos_teste);
delete from DEMA_HistoricosProtocolos where iControleProtocolo in (select iControleProtocolo from protocolos_teste);
delete from DEMA_Protocolos where iControleProtocolo in (select iControleProtocolo from protocolos_teste);
drop table protocolos_teste;
delete from DEMP_Protocolos where iControlePagamentoPorData in (select p.iControlePagamentoPorData from DEMP_PagamentosPorData p join DEM_Demonstrativos d on d.iControleDemonstrativo = p.iControleDemonstrativo join DEM_Convenios c on c.iControleConvenio = d.iControleConvenio where c.sNumeroDocumento = @doc);
delete from DEMP_PagamentosPorData where iControleDemonstrativo in (select d.iControleDemonstrativo from DEM_Demonstrativos d join DEM_Convenios c on c.iControleConvenio = d.iControleConvenio where c.sNumeroDocumento = @doc);
delete from DEM_Demonstrativos where iControleConvenio in (select iControleConvenio from DEM_Convenios where sNumeroDocumento = @doc);
delete from DEM_Convenios where sNumeroDocumento = @doc;
delete from Guia_GSCGGC_GuiaSolicitacaoCancelaGuia_GuiasCanceladas_TISS_3_02_00 where iControleGSCG in (select iControleGSCG from Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 where iControlePRT = @prt);
delete from Guia_GSCG_GuiaSolicitacaoCancelaGuia_TISS_3_02_00 where iControlePRT = @prt;
delete from GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 where iControlePRT = @prt;
delete from TSW_PTP_PrestadoresParametros where iControlePRT = @prt;";
            // The SQL runs on its own Npgsql connection to the local database, outside the
            // business process layer.
            using (var conexao = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=apconta;Username=apconta;Password=apconta"))
            using (var comando = new Npgsql.NpgsqlCommand(sql, conexao))
            {
                conexao.Open();
                comando.Parameters.AddWithValue("doc", Marca);
                comando.Parameters.AddWithValue("prt", Prestador.iControlePRT);
                comando.ExecuteNonQuery();
            }
            // The prestador and operadora are deleted last, once the parameter rows that point to
            // the prestador are gone.
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK) and keeps their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so every 100 ms tick runs on the UI thread. It only fires while
        /// that thread pumps messages, as Aguardar does.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Textos = new List<string>();

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list, so the Close calls inside the loop cannot
                // change the collection being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // Takes the box's non-public msgbox_text field when the type has one, and
                    // otherwise the form's Text.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // OK is set before Close, so the code that raised the box gets OK as its
                    // result.
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stopping before disposing means no tick runs after the test's using block ends.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
