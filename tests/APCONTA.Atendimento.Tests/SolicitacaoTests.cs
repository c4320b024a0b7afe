/*
 * Drives the TISS 2.02.03 SP/SADT request screens in-process. Each test shows a form, fills it
 * through its BindingSources and calls private click handlers by reflection, then polls the
 * database while pumping messages until the reply from the local TISS server is stored. Sessao
 * supplies a fresh operadora and prestador, starts that server once per process on a free loopback
 * port, points the prestador's web-service parameters at it, and deletes everything on Dispose.
 * Caixas answers and records the message boxes shown meanwhile, so a failing step puts their texts
 * in the assertion. Chamar, Esperar and Sessao.Campo are shared with the 3.x tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_2_02_03;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;

using Dominio.Models;

using Xunit;

namespace APCONTA.Atendimento.Tests
{
    /// <summary>
    /// Solicitação de SP/SADT 2.02.03 through the program's own form, sent to the TISS stand-in (stubs/TissServer,
    /// run in this process on a free port) in the pt-BR culture the program runs in.
    /// </summary>
    [Collection("sessao")]
    public class Solicitacao20203Tests : IDisposable
    {
        /// <summary>
        /// A new session for each fact logs in a fresh prestador on 2.02.03 and sets the pt-BR
        /// culture.
        /// </summary>
        private readonly Sessao sessao = new Sessao(Dominio.Utils.VersaoTISS.TISS_2_02_03, "2_02_03");

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Solicitacao_de_dois_procedimentos_e_autorizada_e_seu_status_consultado()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                form.Show();
                // Lets the load handlers bind the new guia before Preencher reads Current.
                Application.DoEvents();
                Preencher(form, "12345" + sessao.Numero);
                Chamar(form, "btn_Enviar_Click");
                // Any status other than Aguardando_Retorno counts as an answered request, whether
                // authorized or not.
                var gravada = Esperar(() => BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                    .List(g => g.iControlePRT == sessao.Prestador.iControlePRT && g.sStatusSolicitacao != "Aguardando_Retorno").FirstOrDefault());
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                Assert.Equal("Autorizado", gravada.sStatusSolicitacao);
                Assert.False(string.IsNullOrEmpty(gravada.sSenhaAutorizacao));
                Assert.Equal("Autorizado", Sessao.Campo<Control>(form, "lblStatusSolicitacao").Text);
                // the result page, shown after the status hid Consultar Autorização, keeps it hidden
                Assert.False(Sessao.Campo<Control>(form, "btnConsultarStatus").Visible);

                // the status asked later: the stored status is read back from the operadora's answer
                gravada.sStatusSolicitacao = "Com_Pendencia";
                // Only the sStatusSolicitacao column is written.
                BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().UpdateProperty(gravada, "sStatusSolicitacao");
                int id = gravada.iControleGSS;
                Chamar(form, "btnConsultarStatus_Click");
                Assert.NotNull(Esperar(() => BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                    .List(g => g.iControleGSS == id && g.sStatusSolicitacao == "Autorizado").FirstOrDefault()));
                // Neither the send nor the status query may have shown a box.
                Assert.Empty(caixas.Textos);
            }
        }

        [Fact]
        public void Cabecalhos_da_solicitacao_e_do_status_identificam_o_fabricante_o_aplicativo_e_a_versao()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                // EnviarAutorizada sends from its own form; this form only builds the headers.
                int id = EnviarAutorizada(caixas).iControleGSS;
                // The procedures are loaded because the request object is built from them.
                var guia = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindWithRelationship(g => g.iControleGSS == id, g => g.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos);
                // the request's header, as Enviar builds it for the stored request
                var software = form.Gera_SolicitacaoProcedimentoSADT(guia, null).cabecalho.identificacaoSoftwareGerador;
                Version versao;
                // The application name must not parse as a Version and the version must, so a swap
                // of the two fields fails.
                Assert.Equal("Fendarix Software LTDA", software.fabricanteAplicativo);
                Assert.False(Version.TryParse(software.nomeAplicativo, out versao), software.nomeAplicativo);
                Assert.True(Version.TryParse(software.versaoAplicativo, out versao), software.versaoAplicativo);
                // the status request's header, as Consultar Status sends it
                var status = (WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_solicitacaoStatusAutorizacao)form.GetType().GetMethod("ObjetoStatusAutorizacao", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { guia, "APCONTA", "1.2.3", "Fabricante " + sessao.Marca });
                software = status.cabecalho.identificacaoSoftwareGerador;
                Assert.Equal(new[] { "Fabricante " + sessao.Marca, "APCONTA", "1.2.3" },
                    new[] { software.fabricanteAplicativo, software.nomeAplicativo, software.versaoAplicativo });
            }
        }

        [Fact]
        public void Solicitacao_para_carteira_inelegivel_e_negada_com_o_motivo_da_operadora()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                form.Show();
                Application.DoEvents();
                // The same fill as the authorized case, but the card starts with 99, the
                // ineligible card of this test's name.
                Preencher(form, "99" + sessao.Numero);
                Chamar(form, "btn_Enviar_Click");
                var gravada = Esperar(() => BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                    .List(g => g.iControlePRT == sessao.Prestador.iControlePRT && g.sStatusSolicitacao != "Aguardando_Retorno").FirstOrDefault());
                Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
                // Both the stored row and the screen must show the denial.
                Assert.Equal("Negado", gravada.sStatusSolicitacao);
                Assert.Equal("Negado", Sessao.Campo<Control>(form, "lblStatusSolicitacao").Text);
                var motivos = Sessao.Campo<BindingSource>(form, "bsGuiaSolicitacaoSADT_MotivosNegativa");
                // At least one denial reason from the reply is bound on the screen.
                Assert.NotEqual(0, motivos.Count);
            }
        }

        [Fact]
        public void Solicitacao_enviada_e_encontrada_em_Consultar_e_aberta_com_sua_resposta()
        {
            using (var caixas = new Caixas())
            {
                var enviada = EnviarAutorizada(caixas);
                using (var consulta = new APCONTA_.Forms.TISS_3_01_00.GuiaSolicitacaoConsultarForm_TISS_2_02_03())
                {
                    consulta.Show();
                    Application.DoEvents();
                    // The consult screen lists its rows on load; the fresh prestador has only the
                    // one request, hence Single.
                    var lista = (System.Collections.IList)Sessao.Campo<DevExpress.XtraGrid.GridControl>(consulta, "gcSolicitacoes").DataSource;
                    var achada = Assert.Single(lista.Cast<GUIA_GSS_GuiaSolicitacaoSADT>());
                    Assert.Equal(enviada.iControleGSS, achada.iControleGSS);
                    Assert.Equal("Autorizado", achada.sStatusSolicitacao);

                    // Abrir opens the request as a new tab in Sessao.Abas, which _RI.StartAbas
                    // registered, so the last document is that form.
                    Chamar(consulta, "btnAbrir_Click");
                    var aberta = (GuiaSolicitacaoSADTForm_TISS_2_02_03)sessao.Abas.Documents.Last().Form;
                    aberta.Show();
                    Application.DoEvents();
                    Assert.Equal("Autorizado", Sessao.Campo<Control>(aberta, "lblStatusSolicitacao").Text);
                    Assert.Equal(2, Sessao.Campo<BindingSource>(aberta, "bsProcedimentos").Count);
                    // Disposed by hand because no using statement owns the opened form.
                    aberta.Dispose();
                }
                // The whole flow, send included, must finish without a box.
                Assert.Empty(caixas.Textos);
            }
        }

        [Fact]
        public void Solicitacao_autorizada_complementada_e_faturada_vira_guia_SPSADT()
        {
            using (var caixas = new Caixas())
            {
                var enviada = EnviarAutorizada(caixas);
                // Complementar, from the request screen opened on it (as Consultar opens it)
                int id = enviada.iControleGSS;
                // Loaded with its procedures and denial reasons and opened with true as the second
                // argument, as Consultar's Abrir opens it.
                using (var aberta = new GuiaSolicitacaoSADTForm_TISS_2_02_03(BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                    .FindWithRelationship(t => t.iControleGSS == id, t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos, t => t.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa), true))
                {
                    aberta.Show();
                    Application.DoEvents();
                    Complementar(aberta);
                }

                // The Faturar form gets the DTO type, the entity type and the DTO's display names
                // for its columns.
                using (var faturar = new APCONTA_.Forms.FaturarGuiaSolicitacaoForm_TISS_2_02_03(typeof(APCONTA_.DTO.GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03), typeof(GUIA_GSS_GuiaSolicitacaoSADT),
                    Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(APCONTA_.DTO.GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03))))
                {
                    faturar.Show();
                    Application.DoEvents();
                    Chamar(faturar, "btnPesquisarGuia_Click");
                    // Controls.Find searches nested controls; no grid means the search showed
                    // nothing, and the box texts say why.
                    Assert.True(faturar.Controls.Find("grvMasterPesquisa", true).Length > 0, string.Join(" | ", caixas.Textos));
                    var grid = (DevExpress.XtraGrid.GridControl)faturar.Controls.Find("grvMasterPesquisa", true)[0];
                    var listadas = ((System.Collections.Generic.List<GUIA_GSS_GuiaSolicitacaoSADT>)grid.DataSource);
                    Assert.True(listadas.Count == 1, string.Join(" | ", caixas.Textos));
                    // Marks the single listed request for the batch before Enviar Faturamento.
                    listadas[0].SelecionadoLote = true;
                    Chamar(faturar, "btnEnviarFaturamento_Click");
                }
                // Exactly one SP/SADT guia must exist for the prestador.
                var sadt = Assert.Single(BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT));
                Assert.Equal(enviada.sSenhaAutorizacao, sadt.sSenhaAutorizacao);
                // "04" and the total come from Complementar: two procedures at R$ 25,00 with
                // quantity 1 give 50.
                Assert.Equal("04", sadt.sCodigoTipoAtendimento);
                Assert.Equal(50m, sadt.cValorTotal_Geral);
                var faturada = BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().FindBy(t => t.iControleGSS == id);
                // The request is flagged as exported and points at the SP/SADT's prestador guia
                // number.
                Assert.Equal("SIM", faturada.sExportarFat);
                Assert.Equal(sadt.sNumeroGuiaPrestador, faturada.sNumeroGuiaFaturamento);
            }
        }

        [Fact]
        public void Faturar_mostra_Pesquisar_inteiro()
        {
            using (var caixas = new Caixas())
            using (var faturar = new APCONTA_.Forms.FaturarGuiaSolicitacaoForm_TISS_2_02_03(typeof(APCONTA_.DTO.GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03), typeof(GUIA_GSS_GuiaSolicitacaoSADT),
                Dominio.Utils.DisplayNameExtensions.GetAllDisplayNameForWindowsForms(typeof(APCONTA_.DTO.GUIA_GSS_GuiaSolicitacaoSADTDTO_TISS_2_02_03))))
            {
                faturar.Show();
                var botao = (DevExpress.XtraEditors.SimpleButton)faturar.Controls.Find("btnPesquisarGuia", true)[0];
                // The image, the text measured in the button's font and an 8-pixel margin must all
                // fit within the width, so the caption is not cut.
                Assert.True(botao.Image.Width + TextRenderer.MeasureText(botao.Text, botao.Font).Width + 8 <= botao.Width);
            }
        }

        [Fact]
        public void Solicitacao_mostra_o_titulo_ao_lado_das_etapas_e_Demonstrativos_o_Adicionar_inteiro()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            using (var demonstrativos = new APCONTA_.Forms.TISS_3_01_00.TelaSolicitarDemonstrativosForm())
            {
                form.Show();
                Application.DoEvents();
                // simpleButton3 is a step button; the visible title in the same container must
                // start at or right of its right edge.
                var etapa3 = form.Controls.Find("simpleButton3", true)[0];
                var titulo = etapa3.Parent.Controls.OfType<Label>().First(l => l.Visible && l.Text == "Dados da Guia de Autorização");
                Assert.True(titulo.Left >= etapa3.Right, titulo.Left + " < " + etapa3.Right);
                demonstrativos.Show();
                var botao = (DevExpress.XtraEditors.SimpleButton)demonstrativos.Controls.Find("btnAdicionarProtocolo", true)[0];
                // The same fit check as Faturar's Pesquisar: image, measured text and 8 pixels
                // within the width.
                Assert.True(botao.Image.Width + TextRenderer.MeasureText(botao.Text, botao.Font).Width + 8 <= botao.Width);
            }
        }

        [Fact]
        public void Carteira_nao_e_verificada_de_novo_quando_a_janela_principal_volta_a_ser_ativada()
        {
            // the request screen as the menu opens it, a document of the main window (an MDI child), the focus in the card
            using (var principal = new DevExpress.XtraBars.Ribbon.RibbonForm { IsMdiContainer = true })
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03 { MdiParent = principal })
            {
                principal.Show();
                // The request form is an MDI child of the main window, so reactivating the main
                // window concerns its focus.
                form.Show();
                var carteira = Sessao.Campo<Control>(form, "btnNumeroCarteira");
                // The focus sits in the card before activation, the state whose Leave is counted.
                carteira.Select();
                Application.DoEvents();
                int verificacoes = 0;
                // Leave events are counted only from here on, so the initial Select does not
                // count; any count above zero fails the test.
                carteira.Leave += (s, e) => verificacoes++;

                // the main window activated again (the elegibilidade answer closed): the focus stays in the card, no Leave
                var ativar = Message.Create(principal.Handle, 0x0006 /* WM_ACTIVATE */, (IntPtr)1, IntPtr.Zero);
                var args = new object[] { ativar };
                typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, args);
                Application.DoEvents();

                Assert.Equal(0, verificacoes);
                // The focus must still be inside the card after the activation.
                Assert.True(carteira.ContainsFocus);
            }
        }

        [Fact]
        public void Profissional_escolhido_na_lista_preenche_o_solicitante_com_as_siglas_do_conselho_e_da_UF()
        {
            // Council and UF are given as acronyms here, unlike the 3.x codes; the four text boxes
            // below must show them unchanged.
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "PROF " + sessao.Marca, sConselhoSigla = "CRM", sNumeroConselho = "54321", sUFConselhoSigla = "BA", sVersaoTISS = "2_02_03" };
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            try
            {
                using (var caixas = new Caixas())
                using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
                {
                    form.Show();
                    Application.DoEvents();
                    // a click on the professional's row in the list the name's button opens
                    var lista = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "sNomeProfissionalSolGridLookUpEdit");
                    // The rows of the lookup's BindingSource; the professional's index among them
                    // is the item to select in the inner ComboBox.
                    var linhas = ((System.Collections.IList)((BindingSource)lista.Properties.DataSource).List).Cast<TSW_PRF_Profissionais>().ToList();
                    // Single: the lookup must hold exactly one ComboBox.
                    var combo = lista.Controls.OfType<ComboBox>().Single();
                    combo.SelectedIndex = linhas.FindIndex(p => p.iControlePRF == profissional.iControlePRF);
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
                    // only a user's pick raises, so OnSelectionChangeCommitted is invoked by
                    // reflection.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });

                    Assert.Equal("PROF " + sessao.Marca, Sessao.Campo<Control>(form, "txtNomeProfissionalSolicitante").Text);
                    Assert.Equal("54321", Sessao.Campo<Control>(form, "txtNumeroConselhoProfissional").Text);
                    Assert.Equal("CRM", Sessao.Campo<Control>(form, "txtConselhoProfissional").Text);
                    Assert.Equal("BA", Sessao.Campo<Control>(form, "txtUFConselhoProfissional").Text);
                }
            }
            finally { BPMasterManter.Using<BPProfissionais>().Delete(profissional); }
        }

        [Fact]
        public void Carteira_trocada_na_nova_solicitacao_aparece_na_pagina_do_resultado()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                form.Show();
                Application.DoEvents();
                // Nova Solicitação replicating the request sent: its copy is the screen's record; the card is changed
                Sessao.Campo<BindingSource>(form, "bsGuiaSolicitacaoSADT").DataSource = new GUIA_GSS_GuiaSolicitacaoSADT { sNumeroCarteira = "12345" + sessao.Numero };
                Application.DoEvents();
                // The card is changed through the card button's editor, as a user would type it.
                Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "btnNumeroCarteira").EditValue = "99" + sessao.Numero;

                // The result page's card field must follow the new card, not keep the replica's.
                Assert.Equal("99" + sessao.Numero, Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "sNumeroCarteiraTextEdit").EditValue);
            }
        }

        [Fact]
        public void Solicitacao_autorizada_e_complementada_imprime_na_guia_de_SADT_seus_procedimentos_e_totais()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                form.Show();
                Application.DoEvents();
                Preencher(form, "12345" + sessao.Numero);
                // Waits for the prestador's first authorized request.
                Enviar(form, caixas, 1);
                Complementar(form);

                // Imprimir › Guia de SADT (the type its dialog opens with) › Imprimir
                using (var imprimir = new Timer { Interval = 100 })
                {
                    imprimir.Tick += (s, e) =>
                    {
                        var dialogo = Application.OpenForms.OfType<APCONTA_.Forms.TISS_3_01_00.ImprimirSolicitacaoForm>().FirstOrDefault(f => f.Visible);
                        // No visible dialog yet: the timer keeps ticking every 100 ms.
                        if (dialogo == null) return;
                        // Stopped first so that the click happens only once.
                        imprimir.Stop();
                        Chamar(dialogo, "btnImprimir_Click");
                    };
                    imprimir.Start();
                    Chamar(form, "btnImprimirSolicitacao_Click");
                }
                // The preview opens as the last tab; its report's lines are compared as text in
                // pt-BR format.
                var linhas = ((APCONTA_.Forms._Preview)sessao.Abas.Documents.Last().Form).Report.GetDocumentLines();
                // both authorized procedures: quantity, % red./acresc., unit value, total; and the guia's totals
                foreach (var codigo in new[] { "10101012", "40301630" })
                    Assert.Contains(linhas, l => l.EndsWith("  22  " + codigo + "  PROC " + codigo + "  1,00  0,00  25,00  25,00"));
                // Two procedures of 25,00 each give 50,00 in both totals.
                Assert.Contains("59 - Total Procedimentos R$:  50,00", linhas);
                Assert.Contains("65 - Total Geral da Guia R$:  50,00", linhas);
            }
        }

        [Fact]
        public void Nova_solicitacao_enviada_e_autorizada_deixa_usar_Imprimir_Complementar_e_Nova_Solicitacao()
        {
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                form.Show();
                Application.DoEvents();
                Preencher(form, "12345" + sessao.Numero);
                // The first round sends the filled request; the second replicates it and sends
                // again.
                foreach (int enviadas in new[] { 1, 2 })
                {
                    if (enviadas == 2)
                    {
                        // Nova Solicitação, replicating the request sent (Sim), and Enviar again
                        caixas.Resposta = DialogResult.Yes;
                        Chamar(form, "btnNovaSolicitacao_Click");
                        caixas.Resposta = DialogResult.OK;
                    }
                    // "enviadas" selects the n-th authorized request, so the second round waits
                    // for the replica, not the first reply.
                    Enviar(form, caixas, enviadas);
                }
                Assert.Equal("Autorizado", Sessao.Campo<Control>(form, "lblStatusSolicitacao").Text);
                foreach (var botao in new[] { "btnImprimirSolicitacao", "btnComplementarGuia", "btnNovaSolicitacao" })
                    Assert.True(Sessao.Campo<Control>(form, botao).Visible && Sessao.Campo<Control>(form, botao).Enabled, botao);
            }
        }

        /// <summary>Complementar from the request's screen: Tipo de Atendimento 04, Tipo de Saída 1, R$ 25,00 each procedure; Gravar.</summary>
        private void Complementar(Form form)
        {
            // The complement form opens as the last tab of Sessao.Abas, where this method picks it
            // up.
            Chamar(form, "btnComplementarGuia_Click");
            using (var complemento = (GuiaSolicitacaoSADTComplementoForm_TISS_2_02_03)sessao.Abas.Documents.Last().Form)
            {
                complemento.Show();
                Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(complemento, "lueTipoAtendimento").EditValue = "04";
                Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(complemento, "lueTipoSaida").EditValue = "1";
                // Each procedure gets 25,00; with quantity 1, two procedures sum to 50,00 on the
                // guia.
                foreach (GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos p in Sessao.Campo<BindingSource>(complemento, "bsProcedimentos").List)
                    p.com_cValorUnitario = 25m;
                // Gravar stores the complement; the using block then disposes the form.
                Chamar(complemento, "btnGravar_Click");
            }
        }

        /// <summary>A request of two procedures sent from its screen and authorized by the stand-in.</summary>
        private GUIA_GSS_GuiaSolicitacaoSADT EnviarAutorizada(Caixas caixas)
        {
            // The form is disposed on return; callers get only the stored row.
            using (var form = new GuiaSolicitacaoSADTForm_TISS_2_02_03())
            {
                form.Show();
                Application.DoEvents();
                Preencher(form, "12345" + sessao.Numero);
                return Enviar(form, caixas, 1);
            }
        }

        /// <summary>Enviar on the request's screen; waits for the prestador's <paramref name="autorizadas"/>-th authorized request.</summary>
        private GUIA_GSS_GuiaSolicitacaoSADT Enviar(Form form, Caixas caixas, int autorizadas)
        {
            Chamar(form, "btn_Enviar_Click");
            // Skip(autorizadas - 1) picks the n-th authorized row: 1 takes the first, and 2 skips
            // the first and waits for the next.
            var gravada = Esperar(() => BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>()
                .List(g => g.iControlePRT == sessao.Prestador.iControlePRT && g.sStatusSolicitacao == "Autorizado").Skip(autorizadas - 1).FirstOrDefault());
            // Null after the 20 s wait fails the test with the recorded box texts.
            Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
            return gravada;
        }

        /// <summary>
        /// Fills the form's Current guia with the fields the send needs and adds two table-22
        /// procedures; callers pick authorization or denial through the card number alone.
        /// </summary>
        internal void Preencher(Form form, string carteira)
        {
            var guia = (GUIA_GSS_GuiaSolicitacaoSADT)Sessao.Campo<BindingSource>(form, "bsGuiaSolicitacaoSADT").Current;
            guia.sNumeroCarteira = carteira;
            guia.sNomeBeneficiario = "BEN " + sessao.Marca;
            guia.sNomePlano = "PLANO";
            // Valid for a year from today, so the card is not expired when sent.
            guia.dValidadeCarteira = DateTime.Today.AddYears(1);
            guia.sTipoDocumentoSol = "CNPJ";
            guia.sNumeroDocumentoSol = sessao.Prestador.sNumeroDocumento;
            guia.sNomeContratadoSol = sessao.Prestador.sNomeContratado;
            guia.sNomeProfissionalSol = "MEDICO " + sessao.Marca;
            guia.sSiglaConselhoProfSol = "CRM";
            guia.sNumeroConselhoProfSol = "12345";
            guia.sUFConselhoSiglaProfSol = "SP";
            guia.sCodigoCBOSProfSol = "225125";
            guia.sCodigoCaraterSolicitacao = "E";
            guia.mIndicacaoClinica = "DOR";
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
            // Same codes as the 3.x helper; the print test expects both lines.
            foreach (var codigo in new[] { "10101012", "40301630" })
                procedimentos.Add(new GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos
                {
                    sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo, iQuantidadeSolicitada = 1
                });
        }

        internal static void Chamar(Form form, string metodo)
        {
            // Calls a private (object, EventArgs) handler with a null sender and EventArgs.Empty;
            // an unknown name gives a null MethodInfo and throws.
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Pumps the form's messages (the send answers on another thread) until the value comes.</summary>
        internal static T Esperar<T>(Func<T> valor) where T : class
        {
            // Gives up after 20 seconds and returns null, which callers assert on.
            var fim = DateTime.Now.AddSeconds(20);
            T v;
            while ((v = valor()) == null && DateTime.Now < fim)
            {
                // Each round pumps messages so replies posted to the UI thread are handled, then
                // sleeps 100 ms.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            // One final pump so the screen reflects the reply before the caller checks it.
            Application.DoEvents();
            return v;
        }
    }

    /// <summary>
    /// A prestador and operadora of the test's own, logged in through _Globais as the login does, with the
    /// prestador's web-service addresses pointing at a TISS stand-in of its own; its rows are deleted at the end.
    /// </summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// The first ten hex characters of a new GUID; they tag names, serve as the operadora's
        /// document and, cut to six, as its ANS code.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Six digits from 100000 to 999998 (Next's upper bound is exclusive), used to build card
        /// numbers.
        /// </summary>
        public readonly string Numero = new Random().Next(100000, 999999).ToString();
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;
        /// <summary>The main menu's tabs (_RI.AddTabPage puts the screens it opens here).</summary>
        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView Abas = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
        /// <summary>
        /// Static, so the server starts once per process and every session shares its base address.
        /// </summary>
        private static string url;

        public Sessao(Dominio.Utils.VersaoTISS versao, string sVersao)
        {
            // pt-BR for new threads and for this one, so values format as the program expects,
            // e.g. 25,00.
            var brasil = new System.Globalization.CultureInfo("pt-BR");
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = brasil;
            System.Threading.Thread.CurrentThread.CurrentCulture = brasil;
            if (url == null)
            {
                // Port 0 asks the OS for a free port, which is read and released before the server
                // binds it.
                var livre = new TcpListener(IPAddress.Loopback, 0);
                livre.Start();
                int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
                new TissServer.Servidor(porta).Iniciar();
                url = "http://127.0.0.1:" + porta + "/";
            }
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = "11222333000181", sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            // Each parameter's value is its own name appended to the server's base URL, stored for
            // this session's TISS version.
            foreach (var nome in new[] { "UrlWebServiceTISS203", "WebServiceSolicitacaoStatusAutorizacaoSADT", "UrlWebServiceElegibilidade_TISS",
                                         "WebServiceSolicitacaoProcedimento", "URLWEBSERVICE_STATUS", "WebServiceElegibilidadePedido", "WS_CancelamentoGuia_TISS" })
                BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros
                {
                    iControlePRT = Prestador.iControlePRT, sNomeParametro = nome, sValorParametro = url + nome, sVersaoTISS = sVersao
                });

            // Globals set as the login sets them; each new Sessao overwrites the previous test's
            // values.
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            _Globais.VersaoTiss = versao;
            _Globais.vg_proxy_ativo = "NAO";
            // StartAbas takes Abas by ref; screens opened later become its documents.
            _RI.StartAbas(ref Abas);
            // loaded at the program's start (Program.cs)
            if (_Globais.Procedimentos_Tabelas_TUSS == null)
                _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TUSS_TISS_3_01_00>().List();
        }

        public void Dispose()
        {
            int prt = Prestador.iControlePRT;
            // Direct SQL deletes children before parents: glosa reasons, procedures and denial
            // reasons before their requests (2.02.03 then 3.02.00), then SP/SADT guias, then
            // parameters; the prestador and operadora go last through the business layer.
            using (var conexao = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=apconta;Username=apconta;Password=apconta"))
            {
                conexao.Open();
                foreach (var sql in new[] {
                    "delete from GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa where iControleGSSPC in (select p.iControleGSSPC from GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos p join GUIA_GSS_GuiaSolicitacaoSADT g on g.iControleGSS = p.iControleGSS where g.iControlePRT = @prt)",
                    "delete from GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos where iControleGSS in (select iControleGSS from GUIA_GSS_GuiaSolicitacaoSADT where iControlePRT = @prt)",
                    "delete from GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa where iControleGSS in (select iControleGSS from GUIA_GSS_GuiaSolicitacaoSADT where iControlePRT = @prt)",
                    "delete from GUIA_GSS_GuiaSolicitacaoSADT where iControlePRT = @prt",
                    "delete from GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 where iControleGSSPC in (select p.iControleGSSPC from GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 p join GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 g on g.iControleGSS = p.iControleGSS where g.iControlePRT = @prt)",
                    "delete from GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 where iControleGSS in (select iControleGSS from GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 where iControlePRT = @prt)",
                    "delete from GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 where iControleGSS in (select iControleGSS from GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 where iControlePRT = @prt)",
                    "delete from GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 where iControlePRT = @prt",
                    "delete from GUIA_GSPC_GuiaSADT_Procedimentos where iControleGSD in (select iControleGSD from GUIA_GSD_GuiaSADT where iControlePRT = @prt)",
                    "delete from GUIA_GSD_GuiaSADT where iControlePRT = @prt",
                    "delete from GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 where iControleGSD in (select iControleGSD from GUIA_GSD_GuiaSADT_TISS_3_02_00 where iControlePRT = @prt)",
                    "delete from GUIA_GSD_GuiaSADT_TISS_3_02_00 where iControlePRT = @prt",
                    "delete from TSW_PTP_PrestadoresParametros where iControlePRT = @prt" })
                    using (var comando = new Npgsql.NpgsqlCommand(sql, conexao))
                    {
                        // Every statement takes the same @prt value.
                        comando.Parameters.AddWithValue("prt", prt);
                        comando.ExecuteNonQuery();
                    }
            }
            // Deleted only after the rows that refer to the prestador are gone.
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }

        internal static T Campo<T>(object form, string nome)
        {
            // Reads a public or non-public instance field from the object's runtime type; an
            // unknown name gives a null FieldInfo and throws, and a wrong T throws on the cast.
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering <see cref="Resposta"/>), keeping their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it also fires while a modal box runs
        /// its own message loop.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Textos = new List<string>();
        /// <summary>The answer given to every box (a Yes/No question reads Yes only).</summary>
        public DialogResult Resposta = DialogResult.OK;

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // Copied to a list because closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Boxes are recognised by a type name containing MessageBox.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // The message is read from msgbox_text where the box type has that field;
                    // otherwise the box's title is kept.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // The recorded answer is set before Close, so the caller of the box reads
                    // Resposta.
                    f.DialogResult = Resposta;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stops the timer, so boxes shown after Dispose stay open.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
