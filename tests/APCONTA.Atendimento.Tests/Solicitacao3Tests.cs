/*
 * Drives the TISS 3.x SP/SADT request form in-process against the local TISS server that Sessao
 * starts, on version 3.02.00. Each test builds a Sessao with a fresh operadora, prestador and
 * web-service parameters, and the session deletes their rows when disposed. Caixas closes the
 * message boxes shown meanwhile and records their texts. EnviarAutorizada is the shared path: show
 * the form, fill its current guia and two procedures, send through the Enviar handler or a
 * supplied action, then poll the database until a stored request has a status. The tests then
 * check the stored reply and the screen, the complement form's required field, and the billing
 * export.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.Forms.TISS_3_01_00;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;

using Xunit;

namespace APCONTA.Atendimento.Tests
{
    /// <summary>Solicitação de SP/SADT on TISS 3.x (3.02.00) through the program's own form and the TISS stand-in.</summary>
    [Collection("sessao")]
    public class Solicitacao3Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so every test logs in its own prestador
        /// on 3.02.00.
        /// </summary>
        private readonly Sessao sessao = new Sessao(Dominio.Utils.VersaoTISS.TISS_3_02_00, "3_02_00");

        /// <summary>
        /// Runs after each fact and deletes the guias, parameters, prestador and operadora that the
        /// session created.
        /// </summary>
        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Solicitacao_3x_de_dois_procedimentos_e_autorizada()
        {
            // Council and UF are given as codes ("06", "35"), not acronyms; the assertion in the
            // callback expects the same "06" back in the council field. Marca keeps the name
            // unique.
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "MEDICO " + sessao.Marca, sConselhoSigla = "06", sNumeroConselho = "12345", sUFConselhoSigla = "35", sVersaoTISS = APCONTA_.Utils.RI._Globais._sVersaoTISS };
            // The professional must exist before the form opens so that its lookup list can offer
            // the professional.
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS3_01_00())
            {
                // naTela runs after the form is shown and before EnviarAutorizada fills the guia,
                // so the council the click sets is then overwritten with the same "06".
                var gravada = EnviarAutorizada(caixas, form, () =>
                {
                    // the professional picked from the name's list ('...', a click on its row) fills the council
                    var lista = Sessao.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "sNomeProfissionalSolGridLookUpEdit");
                    lista.EditValue = profissional.sNomeProfissionais;
                    // Grid_prof_RowClick is private, so it is invoked by reflection with the
                    // lookup's grid view as sender and null event args, the same as a click on the
                    // row.
                    typeof(GuiaSolicitacaoSADTForm_TISS3_01_00).GetMethod("Grid_prof_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { lista.Properties.View, null });
                    // The row is deleted as soon as the click has filled the form, because
                    // Sessao.Dispose's SQL list does not cover professionals.
                    BPMasterManter.Using<BPProfissionais>().Delete(profissional);
                    Assert.Equal("06", Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(form, "gluSiglaConselhoProfissional").EditValue);
                });
                // The default Enviar handler sent this request, so the status and password come
                // from the server's reply.
                Assert.Equal("Autorizado", gravada.sStatusSolicitacao);
                Assert.False(string.IsNullOrEmpty(gravada.sSenha));
                // the reply shown: its status, and the result page's actions usable (Complementar leads to Faturar)
                Assert.Equal("Autorizado", Sessao.Campo<Control>(form, "lblStatusSolicitacao").Text);
                Assert.True(Sessao.Campo<Control>(form, "btnComplementarGuia").Enabled);
                // the number the insert gave, on the field the request screen's Cancelar sends
                Assert.Equal(gravada.sNumeroGuiaPrestador, Sessao.Campo<Control>(form, "txtNumeroGuiaPrestador").Text);
                // The guia id limits the procedure query to this request.
                int id = gravada.iControleGSS;
                // Both procedures were requested with quantity 1 and each must come back
                // authorized with 1; because both values are equal, the list's order does not
                // matter.
                Assert.Equal(new int?[] { 1, 1 }, BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().List(p => p.iControleGSS == id).Select(p => p.iQuantidadeAutorizada));
            }
        }

        [Fact]
        public void Solicitacao_3x_enviada_com_a_verificacao_de_bloqueio_em_TISS_4_00_00_mostra_a_resposta()
        {
            // the request's address as that send reads it, for 4.00.00: the same stand-in
            BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros
            {
                iControlePRT = sessao.Prestador.iControlePRT, sNomeParametro = "vg_endereco_ws_prestador_solicitacao", sVersaoTISS = "4_00_00",
                sValorParametro = (string)APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.WebServiceSolicitacaoProcedimento)
            });
            // a product whose web-service kind ConfiguracaoServicos knows (StarTiss's) and whose Bloqueio asks no server
            string produto = Produto("7964BEF73DB3DFF1D63276E18C59DB36");
            // The finally block restores the previous product key even if the send or an assertion
            // throws.
            try
            {
                using (var caixas = new Caixas())
                using (var form = new GuiaSolicitacaoSADTForm_TISS3_01_00())
                {
                    // This enviar replaces the Enviar click: it stores the guia, converts it to
                    // the TISS message and passes that message to VerificaBloqueio.
                    var gravada = EnviarAutorizada(caixas, form, enviar: () =>
                    {
                        // stored and converted as MontaGuiaEnvioTISS does, then sent by VerificaBloqueio on 4.00.00
                        var guia = (GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00)Sessao.Campo<BindingSource>(form, "bsGuiaSolicitacaoProcedimentos").Current;
                        // The procedures live in their own BindingSource, so they are copied onto
                        // the guia's child list before it is inserted and converted.
                        guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 = Sessao.Campo<BindingSource>(form, "bsProcedimentos").List.Cast<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>().ToList();
                        // Set explicitly because EnviarAutorizada's polling filters on this
                        // prestador.
                        guia.iControlePRT = sessao.Prestador.iControlePRT;
                        BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Insert(guia);
                        var metodos = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                        // MontaObjetoTISS returns a RetornoTISS_DTO; its conteudoXML is the
                        // request text that VerificaBloqueio takes.
                        var xml = (Dominio.Utils.DTO.RetornoTISS_DTO)typeof(GuiaSolicitacaoSADTForm_TISS3_01_00).GetMethod("MontaObjetoTISS", metodos).Invoke(form, new object[] { guia });
                        // The global version switches to 4.00.00 only after the 3.x conversion, so
                        // that the send takes its 4.00.00 path. The next Sessao constructor sets
                        // the version again.
                        APCONTA_.Utils.RI._Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_4_00_00;
                        typeof(GuiaSolicitacaoSADTForm_TISS3_01_00).GetMethod("VerificaBloqueio", metodos).Invoke(form, new object[] { xml.conteudoXML });
                    });
                    Assert.Equal("Autorizado", gravada.sStatusSolicitacao);
                    Assert.Equal("Autorizado", Sessao.Campo<Control>(form, "lblStatusSolicitacao").Text);
                }
            }
            finally { Produto(produto); }
        }

        /// <summary>Puts <paramref name="chave"/> in the tests' IdentificacaoProduto, giving back the one it held (Mono's
        /// ConfigurationManager reads the appSettings again from the .config it keeps, at each call).</summary>
        private static string Produto(string chave)
        {
            // Reads ConfigurationManager's private static configSystem and its non-public
            // Configuration property, so the change lands in the object that later appSettings
            // reads use. Nothing is saved to disk.
            var sistema = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            var config = (System.Configuration.Configuration)sistema.GetType().GetProperty("Configuration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(sistema);
            // The key must already exist in the test's .config; otherwise the indexer gives null
            // and reading Value throws.
            string antes = config.AppSettings.Settings["IdentificacaoProduto"].Value;
            config.AppSettings.Settings["IdentificacaoProduto"].Value = chave;
            return antes;
        }

        [Fact]
        public void Complementar_3x_exige_a_indicacao_de_acidente_e_a_grava_na_solicitacao()
        {
            using (var caixas = new Caixas())
            {
                // Only the id outlives the request form, which is disposed before the complement
                // form opens.
                int id;
                using (var form = new GuiaSolicitacaoSADTForm_TISS3_01_00())
                    id = EnviarAutorizada(caixas, form).iControleGSS;
                // Clears the boxes recorded during the send, so the Single check below sees only
                // the validation message.
                caixas.Textos.Clear();
                // The procedures are loaded with the guia because the complement form is built
                // from this object.
                var guia = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                    .FindWithRelationship(t => t.iControleGSS == id, t => t.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00);
                using (var complemento = new GuiaSolicitacaoSADTComplementoForm_TISS_3_01_00cs(guia, "Solicitação"))
                {
                    complemento.Show();
                    Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(complemento, "lueTipoAtendimento").EditValue = "05";
                    Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(complemento, "lueTipoSaida").EditValue = "1";
                    // Reuses the 2.02.03 helper, which calls the private click handler with a null
                    // sender and empty args.
                    Solicitacao20203Tests.Chamar(complemento, "btnGravar_Click");
                    // Tipo de Atendimento and Tipo de Saída are set but Indicação de Acidente is
                    // not, so Gravar must show exactly one box and leave sComplementado unset.
                    Assert.Equal("Campos obrigatórios não preenchidos.", Assert.Single(caixas.Textos));
                    Assert.NotEqual("SIM", BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindBy(t => t.iControleGSS == id).sComplementado);
                    Sessao.Campo<DevExpress.XtraEditors.BaseEdit>(complemento, "lueIndicacaoAcidente").EditValue = "9";
                    // With the accident indication filled in, the same Gravar must now store the
                    // complement.
                    Solicitacao20203Tests.Chamar(complemento, "btnGravar_Click");
                }
                // Re-read from the database, so the checks see what Gravar wrote rather than the
                // form's object.
                var complementada = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindBy(t => t.iControleGSS == id);
                Assert.Equal("SIM", complementada.sComplementado);
                Assert.Equal("9", complementada.com_sCodigoIndicadorAcidente);
            }
        }

        [Fact]
        public void Faturar_3x_leva_ao_SP_SADT_so_o_procedimento_autorizado()
        {
            // Caixas and the form are disposed before the export, which works through business
            // classes alone.
            int id;
            using (var caixas = new Caixas())
            using (var form = new GuiaSolicitacaoSADTForm_TISS3_01_00())
                id = EnviarAutorizada(caixas, form).iControleGSS;
            // the second procedure still awaiting the operadora, as a reply without a service of its code leaves it
            var pendente = BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().List(p => p.iControleGSS == id).Single(p => p.sCodigoProcedimento == "40301630");
            // This emulates a reply with no service for 40301630: the quantity authorized is
            // cleared and the status goes back to SolicitadoAnalise.
            pendente.iQuantidadeAutorizada = null;
            pendente.iStatusSolicitacaoProc = (int)Dominio.Utils.StatusSolicitacaoProcedimento.SolicitadoAnalise;
            // UpdateProperty writes just the two named columns.
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>().UpdateProperty(pendente, "iQuantidadeAutorizada", "iStatusSolicitacaoProc");

            // as Faturar Guia de Solicitação sends it (its ConverterEnviarFaturamento): the procedures without glosa reasons
            var guia = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().FindBy(t => t.iControleGSS == id);
            // Only procedures with no glosa-reason rows are attached, as
            // ConverterEnviarFaturamento attaches them.
            guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 = BPMasterManter.Using<BPGuiaSolicitacaoSADT_Procedimentos_TISS_3_01_00>()
                .List(t => t.iControleGSS == id && !t.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00.Any()).ToList();
            // Returns the prestador's guia number of the SP/SADT it wrote; that number together
            // with the prestador finds the guia below.
            string numero = BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().ExportarFaturamento(guia, sessao.Prestador.sTipoDocumento);

            int prt = sessao.Prestador.iControlePRT;
            var sadt = BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().FindWithRelationship(g => g.iControlePRT == prt && g.sNumeroGuiaPrestador == numero,
                g => g.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00);
            // 10101012 kept its authorized quantity while 40301630 was reset to pending, so only
            // the first may reach the SP/SADT.
            Assert.Equal(new[] { "10101012" }, sadt.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento));
        }

        /// <summary>A request of two procedures filled on the form and sent; the request stored with the operadora's answer; naTela
        /// acts on the screen before it is filled; enviar, when given, sends in place of the screen's Enviar.</summary>
        private GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 EnviarAutorizada(Caixas caixas, GuiaSolicitacaoSADTForm_TISS3_01_00 form, Action naTela = null, Action enviar = null)
        {
            form.Show();
            // Lets the load handlers run so the binding source has a Current record.
            Application.DoEvents();
            var guia = (GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00)Sessao.Campo<BindingSource>(form, "bsGuiaSolicitacaoProcedimentos").Current;
            // A null Current means loading failed; the recorded box texts become the failure
            // message.
            Assert.True(guia != null, string.Join(" | ", caixas.Textos));
            naTela?.Invoke();
            // Uses the same 12345 prefix that the 2.02.03 tests send for an authorized request
            // (their denied case uses 99), plus the session's six digits.
            guia.sNumeroCarteira = "12345" + sessao.Numero;
            guia.sNomeBeneficiario = "BEN " + sessao.Marca;
            guia.sAtendimentoRN = "N";
            guia.sCaraterAtendimento = "1";
            guia.sNomeContratadoSol = sessao.Prestador.sNomeContratado;
            guia.sTipoDocumentoContratadoSol = "CNPJ";
            guia.sNumeroDocumentoContratadoSol = sessao.Prestador.sNumeroDocumento;
            guia.sNomeProfissionalSol = "MEDICO " + sessao.Marca;
            guia.sConselhoProfissionalSol = "06";
            guia.sUFConselhoProfissional = "35";
            guia.sCBOSProfissional = "225125";
            guia.sIndicacaoClinica = "DOR";
            var procedimentos = Sessao.Campo<BindingSource>(form, "bsProcedimentos");
            // Two table-22 procedures of one unit each; the Faturar test depends on these two
            // codes.
            foreach (var codigo in new[] { "10101012", "40301630" })
                procedimentos.Add(new GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00
                {
                    sCodigoTabela = "22", sCodigoProcedimento = codigo, sDescricaoProcedimento = "PROC " + codigo, iQuantidadeSolicitada = 1
                });
            // With no enviar action, the private Enviar handler runs with a null sender and empty
            // args.
            if (enviar != null) enviar(); else Solicitacao20203Tests.Chamar(form, "btn_EnviarSolicitacaoProcedimentos_Click");
            // Polls for up to 20 s for the prestador's first request whose status is set. The
            // prestador is new in each session, so any match is the request just sent.
            var gravada = Solicitacao20203Tests.Esperar(() => BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>()
                .List(g => g.iControlePRT == sessao.Prestador.iControlePRT && g.sStatusSolicitacao != null).FirstOrDefault());
            // On a timeout the boxes shown so far explain the failure.
            Assert.True(gravada != null, string.Join(" | ", caixas.Textos));
            return gravada;
        }
    }
}
