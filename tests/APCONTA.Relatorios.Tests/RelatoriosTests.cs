/*
 * Drives the report filter screens end to end against the database. Each class owns a Sessao that
 * inserts an operadora and prestador tagged with a random Marca and sets them in _Globais. Tests
 * seed lotes and guias through BPMasterManter, open a screen, write its private controls through
 * Campo and run its click handlers through Clicar. A Janelas instance polls the open forms to keep
 * the text of each report preview and message box. Assertions then search that text for the
 * Marca-tagged values. Every class is in the "sessao" xUnit collection, so they never run in
 * parallel over the static _Globais. Data a test adds beyond lotes and 2.02.03 consultas is
 * removed by the test itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms;
using APCONTA_.Forms.Relatorios_Filtros;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;

using Dominio.Models;

using Newtonsoft.Json;

using Xunit;

namespace APCONTA.Relatorios.Tests
{
    /// <summary>
    /// The Relatórios tab's screens on the shared database of db/create.sh, through their own handlers, with a
    /// prestador/operadora of their own logged in (as after the login). Each report is read as the report stand-in
    /// writes it (the preview the screen opens is caught by <see cref="Janelas"/>).
    /// </summary>
    [Collection("sessao")]
    public class EmissaoDaGuiaTests : IDisposable
    {
        /// <summary>
        /// A new Sessao per test instance, disposed in Dispose below.
        /// </summary>
        private readonly Sessao sessao = new Sessao();

        /// <summary>
        /// Also removes the two consultas inserted below, since Sessao.Dispose deletes the
        /// prestador's 2.02.03 consultas.
        /// </summary>
        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Emissao_da_guia_filtra_e_imprime_so_a_guia_escolhida()
        {
            // Beneficiary names carry the full Marca so the printed text can be matched only to
            // these guias; the guia numbers use its first 6 characters.
            foreach (var nome in new[] { "ANA", "BRUNO" })
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Insert(new GUIA_GCS_GuiaConsulta
                {
                    iControlePRT = sessao.Prestador.iControlePRT, sRegistroANS = sessao.Operadora.sCodFontePagadora,
                    sNumeroGuiaPrestador = nome + sessao.Marca.Substring(0, 6), sNomeBeneficiario = nome + " " + sessao.Marca,
                    sNumeroCarteira = "C" + nome, sDescricaoProcedimento = "CONSULTA", dDataEmissaoGuia = DateTime.Today, dDataAtendimento = DateTime.Today, dValidadeCarteira = DateTime.Today,
                });

            // the menu's call (barButtonItem1_ItemClick, TISS 2.02.03): the guias of the prestador as their DTO
            var guias = JsonConvert.DeserializeObject<List<APCONTA_.DTO.GuiaConsultaDTO_TISS_2_02_03>>(JsonConvert.SerializeObject(
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(p => p.iControlePRT == sessao.Prestador.iControlePRT)));

            // Janelas is declared first, so it is disposed after the form and keeps polling for
            // the whole test.
            using (var janelas = new Janelas())
            using (var form = new FiltroRelatorioGuia())
            {
                form.Start(guias);
                form.Show();
                var grade = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "grvGuias");
                // Two rows: the list passed to Start holds only this session's prestador's guias.
                Assert.Equal(2, grade.DataRowCount);
                Assert.False(Campo<DevExpress.XtraGrid.Columns.GridColumn>(form, "coldDataCadastroGuia").Visible); // 2.02.03: no cadastro date

                // Lowercase input against the stored "BRUNO …": the filter is expected to match
                // regardless of case.
                Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNomeBeneficiario").EditValue = "bruno";
                // Runs the handler directly with a null sender, as the button would, without
                // needing a visible click.
                Clicar(form, "btnPesquisar_Click");
                Assert.Equal(1, grade.DataRowCount);
                // Printing works on the selected rows, so the only row left is selected first.
                grade.SelectRow(0);
                Clicar(form, "btnImprimir_Click");
                // Single also fails if the handler opened no preview, or more than one.
                string texto = janelas.Relatorios.Single();
                Assert.Contains("BRUNO " + sessao.Marca, texto);
                Assert.DoesNotContain("ANA " + sessao.Marca, texto);

                // a filter that matches nothing: an empty list, and printing asks for a guia
                Campo<DevExpress.XtraEditors.TextEdit>(form, "txtNumeroCarteira").EditValue = "NENHUMA";
                Clicar(form, "btnPesquisar_Click");
                Assert.Equal(0, grade.DataRowCount);
                Clicar(form, "btnImprimir_Click");
                // Still the one earlier report: with no row to select, no new preview may open.
                Assert.Single(janelas.Relatorios);
                Assert.Contains(janelas.Textos, t => t.Contains("Selecione ao menos uma guia"));
            }
        }

        /// <summary>
        /// Reads a designer field by name through reflection. Private fields declared only on a
        /// base class are not returned, so GetValue then throws NullReferenceException. A field of
        /// another type fails the cast.
        /// </summary>
        internal static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls an (object, EventArgs) handler synchronously with a null sender. An exception
        /// inside arrives wrapped in TargetInvocationException, and only non-public instance
        /// methods of the runtime type are found.
        /// </summary>
        internal static void Clicar(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }

    [Collection("sessao")]
    public class LotesGeradosTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Lotes_gerados_imprime_os_lotes_da_situacao_escolhida_e_avisa_quando_nenhum_confere()
        {
            // Two lotes of the session, whose protocols ("P" + number) show which one was printed.
            var enviado = sessao.Lote("ENVIADO");
            var aberto = sessao.Lote("ABERTO");

            using (var janelas = new Janelas())
            {
                using (var form = new FiltroRLotesGeradosForm())
                {
                    form.Show();
                    // Only the situation is set; the other filters keep the values the screen
                    // opens with.
                    EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmbSituacao").EditValue = "ENVIADO";
                    EmissaoDaGuiaTests.Clicar(form, "btnImprimir_Click");
                }
                // The message-box texts become the failure message, so a screen that warned
                // instead of printing shows why.
                Assert.True(janelas.Relatorios.Count == 1, string.Join(" | ", janelas.Textos));
                string texto = janelas.Relatorios[0];
                Assert.Contains("Situação: ENVIADO", texto);
                Assert.Contains("P" + enviado.iNumeroLote, texto);
                Assert.DoesNotContain("P" + aberto.iNumeroLote, texto);
                // Only the ENVIADO lote is counted.
                Assert.Contains("Lotes: 1", texto);

                // A fresh screen, so the situation set above does not carry over.
                using (var form = new FiltroRLotesGeradosForm())
                {
                    form.Show();
                    // A one-year window ending a year ago: both lotes were generated with
                    // DateTime.Now, so neither falls inside.
                    EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.DateEdit>(form, "dtDataInicial").DateTime = DateTime.Today.AddYears(-2);
                    EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.DateEdit>(form, "dtDataFinal").DateTime = DateTime.Today.AddYears(-1);
                    EmissaoDaGuiaTests.Clicar(form, "btnImprimir_Click");
                }
                // No second preview, only the warning.
                Assert.Single(janelas.Relatorios);
                Assert.Contains(janelas.Textos, t => t.Contains("Nenhum lote gerado"));
            }
        }
    }

    [Collection("sessao")]
    public class EstatisticasLotesTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        [Fact]
        public void Estatisticas_contam_lotes_e_guias_por_situacao()
        {
            // Each Lote records iQuantidadeGuias = 2, which the guia counts below sum up.
            sessao.Lote("ENVIADO");
            sessao.Lote("ENVIADO");
            sessao.Lote("ABERTO");

            // The test reads right after construction, with no Show or click, so the constructor
            // alone must fill the statistics.
            using (var form = new EstatisticasLotesForm())
            {
                var linhas = ((BindingSource)EmissaoDaGuiaTests.Campo<BindingSource>(form, "bsEstatisticas")).DataSource as List<EstatisticasLotesForm.EstatisticaLote>;
                // Exact counts, so the statistics must cover only this prestador. ABERTO has 1
                // lote × 2 = 2 guias and ENVIADO has 2 lotes × 2 = 4. TOTAL adds them to 3 and 6,
                // and the rows come in this order.
                Assert.Equal(new[] { "ABERTO 1 2", "ENVIADO 2 4", "TOTAL 3 6" }, linhas.Select(l => l.sSituacaoLote + " " + l.iQuantidadeLotes + " " + l.iQuantidadeGuias));
            }
        }
    }

    [Collection("sessao")]
    public class EntregaFaturamentoTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();
        /// <summary>
        /// The tab view the test hands to _RI.StartAbas; the previews are read back from its
        /// Documents.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView abas = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();

        /// <summary>
        /// Passes a null view to StartAbas in place of this one before the session is removed.
        /// </summary>
        public void Dispose() { abas = null; _RI.StartAbas(ref abas); sessao.Dispose(); }

        [Fact]
        public void Entrega_de_faturamento_impressa_de_novo_para_um_lote_abre_so_esse_lote()
        {
            var lotes = new[] { sessao.Lote("ENVIADO"), sessao.Lote("ENVIADO") };
            _RI.StartAbas(ref abas);
            // First the screen with no lote number (null), then for the second lote only; each
            // form is disposed right after its click.
            foreach (var numero in new int?[] { null, lotes[1].iNumeroLote })
                using (var form = new FiltroREntregaFaturamentoForm(numero))
                    EmissaoDaGuiaTests.Clicar(form, "btnImprimir_Click");
            // The last document is the preview of the second print; only its "GUIA CONSULTA" lines
            // are kept.
            var linhas = ((_Preview)abas.Documents.Last().Form).Report.GetDocumentLines().Where(l => l.Contains("GUIA CONSULTA"));
            // Each line is cut at its last double space, dropping the final column. E.g. "57  GUIA
            // CONSULTA  X" becomes "57  GUIA CONSULTA". A line with no double space makes
            // Substring throw, since LastIndexOf gives -1.
            Assert.Equal(new[] { lotes[1].iNumeroLote + "  GUIA CONSULTA" }, linhas.Select(l => l.Substring(0, l.LastIndexOf("  "))));
        }
    }

    [Collection("sessao")]
    public class DespesasMedicasTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose() { sessao.Dispose(); }

        /// <summary>The screen of the period (this month), or of the Nº de Lote given, printed with every guia type: the report's text.</summary>
        static string Imprimir(int lote = 0)
        {
            using (var janelas = new Janelas())
            {
                using (var form = new FiltroRDespesasMedicasForm())
                {
                    form.Show();
                    if (lote > 0)
                    {
                        EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquizarPorLote").Checked = true;
                        EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "grdNumeroLote").Text = lote.ToString();
                    }
                    EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                }
                Assert.True(janelas.Relatorios.Count == 1, string.Join(" | ", janelas.Textos));
                return janelas.Relatorios[0];
            }
        }

        [Fact]
        public void Despesas_medicas_imprimem_as_guias_do_periodo_e_pedem_um_tipo_de_guia()
        {
            // One consulta today and one a year earlier, told apart by the year in the
            // description. Sessao.Dispose removes them.
            foreach (var emissao in new[] { DateTime.Today, DateTime.Today.AddYears(-1) })
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Insert(new GUIA_GCS_GuiaConsulta
                {
                    iControlePRT = sessao.Prestador.iControlePRT, sNomeBeneficiario = "BEN", sNomeProfissionalExec = "MED " + sessao.Marca,
                    sCodigoTabelaProcedimento = "22", sCodigoProcedimento = "10101012", sDescricaoProcedimento = "CONSULTA " + emissao.Year,
                    dDataEmissaoGuia = emissao, dDataAtendimento = emissao, dValidadeCarteira = emissao,
                });

            using (var janelas = new Janelas())
            {
                // the period of the screen (this month) holds only this year's guia
                using (var form = new FiltroRDespesasMedicasForm())
                {
                    form.Show();
                    EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                }
                Assert.True(janelas.Relatorios.Count == 1, string.Join(" | ", janelas.Textos));
                // Today's guia is listed under its executing professional.
                Assert.Contains("Profissional: MED " + sessao.Marca, janelas.Relatorios[0]);
                Assert.Contains("CONSULTA " + DateTime.Today.Year, janelas.Relatorios[0]);
                Assert.DoesNotContain("CONSULTA " + DateTime.Today.AddYears(-1).Year, janelas.Relatorios[0]);

                // no guia type checked: the screen's message, no report
                using (var form = new FiltroRDespesasMedicasForm())
                {
                    form.Show();
                    // Unchecks each of the five guia types, leaving none selected.
                    foreach (var caixa in new[] { "chkGuiasCONSULTA", "chkGuiasSADT", "chkGuiasHONORARIOINDIVIDUAL", "chkGuiasRESUMOINTERNACAO", "chkGuiasODONTOLOGIA" })
                        EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, caixa).Checked = false;
                    EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                }
                // Still the single report from the first screen; the second one only warned.
                Assert.Single(janelas.Relatorios);
                Assert.Contains(janelas.Textos, t => t.Contains("Tipo de Guia"));
            }
        }

        [Fact]
        public void Caixas_do_lote_e_da_situacao_abrem_desmarcadas_como_o_filtro_as_le()
        {
            using (var form = new FiltroRDespesasMedicasForm())
            {
                form.Show();
                foreach (var nome in new[] { "chkPesquizarPorLote", "chkFiltrarPorSituacaoLote", "chkSituacaoAberto" })
                {
                    var caixa = EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, nome);
                    Assert.False(caixa.Checked);
                    // Both the editor's value and its single inner CheckBox must read unchecked,
                    // so the filter sees the same state the user does.
                    Assert.Equal(CheckState.Unchecked, caixa.Controls.OfType<CheckBox>().Single().CheckState);
                }
            }
        }

        [Fact]
        public void Lista_de_profissionais_do_filtro_abre_na_largura_que_o_filtro_pede()
        {
            var profissional = new TSW_PRF_Profissionais { sNomeProfissionais = "DR ANTONIO " + sessao.Marca, sNomeProfissional = "DR ANTONIO " + sessao.Marca, sConselhoSigla = "CRM", sNumeroConselho = "1", sUFConselhoSigla = "SP" };
            // Inserted before the try; the finally deletes it whatever the assertions do.
            BPMasterManter.Using<BPProfissionais>().Insert(profissional);
            try
            {
                using (var form = new FiltroRDespesasMedicasForm())
                {
                    form.Show();
                    // Turns on the professional filter before its search button is used.
                    EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquisarPorProfissional").Checked = true;
                    // the button beside Filtrar por Profissional opens the hidden look-up's list at 400×300 (PopupFormSize), the
                    // look-up itself still hidden (not over the UF caption)
                    Action abre = () => typeof(FiltroProfissionalBase).GetMethod("btnPesquisar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    abre();
                    var oculto = EmissaoDaGuiaTests.Campo<Control>(form, "sNomeProfissionalExecGridLookUpEdit");
                    // The look-up's list is its only ComboBox child.
                    var lista = oculto.Controls.OfType<ComboBox>().Single();
                    Assert.True(lista.DroppedDown);
                    Assert.False(oculto.Visible);
                    Assert.Equal(400, lista.DropDownWidth);
                    // Esc, sent to the button in focus, closes the list with no pick (its Closed handler fills nothing), and the
                    // list opened again closes with its dialog: both left it open on the screen
                    var esc = Message.Create(EmissaoDaGuiaTests.Campo<Control>(form, "btnPesquisar").Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
                    // FilterMessage returns true only when a registered message filter consumed
                    // the message, so some filter must handle Esc here.
                    Assert.True(Application.FilterMessage(ref esc));
                    Assert.False(lista.DroppedDown);
                    // Nothing was picked, so the council number stays empty.
                    Assert.Equal("", EmissaoDaGuiaTests.Campo<Control>(form, "sNumeroConselhoExec").Text);
                    abre();
                    form.Hide();
                    // Hiding the form must close the list opened again just above.
                    Assert.False(lista.DroppedDown);
                }
            }
            finally { BPMasterManter.Using<BPProfissionais>().Delete(profissional); }
        }

        [Fact]
        public void Despesas_medicas_listam_cada_guia_de_odontologia_sob_o_seu_profissional_com_o_codigo_e_a_tabela_do_procedimento()
        {
            // Two odontology guias, one procedure each. Index i makes the CRO numbers 55550 and
            // 55551, and each code is "8" plus 7 Marca characters, 8 in all.
            var guias = new[] { "ANA", "BRUNO" }.Select((nome, i) => new GUIA_GO_GuiaOdontologia
            {
                iControlePRT = sessao.Prestador.iControlePRT, sNomeBeneficiario = "BEN", dDataEmissaoGuia = DateTime.Today,
                sNomeProfExec = "DR " + nome + " " + sessao.Marca, sSiglaConselhoProfExec = "CRO", sNumeroConselhoProfExec = "5555" + i, sUFConselhoProfExec = "SP",
                GUIA_GOPC_GuiaOdontologia_Procedimentos = { new GUIA_GOPC_GuiaOdontologia_Procedimentos { sTipoTabela = "98", sCodigoProcedimento = "8" + sessao.Marca.Substring(0, 7), sDescricaoProcedimento = "PROC " + nome, dDataRealizacao = DateTime.Today, iQuantidade = 1, cValor = 80m } },
            }).ToList();
            // Method-group ForEach: each guia is inserted, and the finally deletes them the same
            // way.
            guias.ForEach(BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().Insert);
            // An SP/SADT guia whose requesting professional (CARLOS) must head its procedure's
            // row.
            var sadt = new GUIA_GSD_GuiaSADT { iControlePRT = sessao.Prestador.iControlePRT, sNomeBeneficiario = "BEN", sNomeProfissionalSol = "DR CARLOS " + sessao.Marca, dDataEmissaoGuia = DateTime.Today, dDataAtendimento = DateTime.Today, dDataAutorizacao = DateTime.Today, dValidadeCarteira = DateTime.Today };
            sadt.GUIA_GSPC_GuiaSADT_Procedimentos.Add(new GUIA_GSPC_GuiaSADT_Procedimentos { sCodigoTabela = "22", sCodigoProcedimento = "40301630", sDescricaoProcedimento = "PROC CARLOS", dDataProcedimento = DateTime.Today, cQuantidade = 1, cValorUnitario = 50m, cValorTotal = 50m });
            BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Insert(sadt);
            try
            {
                string relatorio = Imprimir();
                // Odontology rows show tabela, code and description separated by " | ".
                Assert.Contains("98 | 8" + sessao.Marca.Substring(0, 7) + " | PROC ANA", relatorio);
                // the row stands under the last "Profissional:" heading above it
                var linhas = relatorio.Split('\n');
                // For each name, the last "Profissional:" heading above the row "| PROC name |"
                // must be that name's professional. E.g. rows under ANA's heading stop matching
                // once BRUNO's heading appears. A missing row makes FindIndex -1, Take(-1) empty,
                // and Last throws.
                foreach (var nome in new[] { "ANA", "BRUNO", "CARLOS" })
                    Assert.Equal("Profissional: DR " + nome + " " + sessao.Marca, linhas.Take(Array.FindIndex(linhas, l => l.Contains("| PROC " + nome + " |"))).Last(l => l.Trim().StartsWith("Profissional:")).Trim());
            }
            finally
            {
                // Sessao.Dispose removes only 2.02.03 consultas, so these guias are deleted here.
                guias.ForEach(BPMasterManter.Using<BPGuiaOdontologia_TISS_2_02_03>().Delete);
                BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Delete(sadt);
            }
        }

        [Fact]
        public void Despesas_medicas_3_mostram_o_conselho_e_a_uf_do_profissional_do_honorario_pela_sigla_e_o_seu_lote()
        {
            // The next test's Sessao sets 2.02.03 again, so this switch does not carry over.
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            // Created after the switch, so the lote is stamped with the 3.x version string that
            // Lote reads from _Globais.
            var lote = sessao.Lote("ENVIADO");
            // Linked to the lote by iNumeroLote and dated today, so it falls in the screen's
            // current period.
            var guia = new GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, sVersaoTISS = _Globais._sVersaoTISS, sNomeBeneficiario = "BEN", dDataCadastroGuia = DateTime.Today, dDataEmissaoGuia = DateTime.Today, dDataInicioFaturamento = DateTime.Today, dDataFimFaturamento = DateTime.Today };
            guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
            {
                dDataExecucao = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = "10101039", sDescricaoProcedimento = "PROC", iQuantidade = 1, cValorUnitario = 100m, cValorTotal = 100m,
                GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>
                { new GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 { sGrauPart = "00", sNomeProfissional = "MED " + sessao.Marca, sConselhoProfissional = "06", sNumeroConselhoProfissional = "77777", sUF = "13" } },
            });
            // The same business process inserts and, in the finally, deletes the guia.
            var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>();
            bp.Insert(guia);
            try
            {
                string relatorio = Imprimir();
                // the guia holds the codes (06 = CRM, 13 = AM), as the other guias' rows print them
                Assert.Contains("CRM | - | 77777 | - | AM | - | MED " + sessao.Marca, relatorio);
                // The procedure's row must end with the lote number as its last column.
                Assert.Contains(relatorio.Split('\n'), l => l.Contains("| PROC |") && l.TrimEnd().EndsWith("| " + lote.iNumeroLote));
            }
            finally { bp.Delete(guia); }
        }

        [Fact]
        public void Despesas_medicas_3_por_lote_listam_os_procedimentos_do_honorario_com_o_seu_profissional()
        {
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            // A lote of the honorário type, so the lote search below finds this guia.
            var lote = sessao.Lote("ENVIADO", "Guia de Honorário Individual");
            var guia = new GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, sVersaoTISS = _Globais._sVersaoTISS, sNomeBeneficiario = "BEN", dDataCadastroGuia = DateTime.Today, dDataEmissaoGuia = DateTime.Today, dDataInicioFaturamento = DateTime.Today, dDataFimFaturamento = DateTime.Today };
            guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
            {
                dDataExecucao = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = "10101039", sDescricaoProcedimento = "PROC", iQuantidade = 1, cValorUnitario = 100m, cValorTotal = 100m,
                GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = new List<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>
                { new GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 { sGrauPart = "00", sNomeProfissional = "MED " + sessao.Marca } },
            });
            var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>();
            bp.Insert(guia);
            try
            {
                // Prints by lote number rather than by period.
                string relatorio = Imprimir(lote.iNumeroLote);
                Assert.Contains("MED " + sessao.Marca, relatorio);
                Assert.Contains(relatorio.Split('\n'), l => l.Contains("| PROC |") && l.TrimEnd().EndsWith("| " + lote.iNumeroLote));
            }
            finally { bp.Delete(guia); }
        }

        [Fact]
        public void Despesas_medicas_3_filtradas_por_um_profissional_listam_do_honorario_so_as_linhas_desse_profissional_e_nenhuma_com_o_honorario_desmarcado()
        {
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            var lote = sessao.Lote("ENVIADO", "Guia de Honorário Individual");
            var guia = new GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, iNumeroLote = lote.iNumeroLote, sVersaoTISS = _Globais._sVersaoTISS, sNomeBeneficiario = "BEN", dDataCadastroGuia = DateTime.Today, dDataEmissaoGuia = DateTime.Today, dDataInicioFaturamento = DateTime.Today, dDataFimFaturamento = DateTime.Today };
            guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00.Add(new GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
            {
                dDataExecucao = DateTime.Today, sCodigoTabela = "22", sCodigoProcedimento = "10101039", sDescricaoProcedimento = "PROC", iQuantidade = 1, cValorUnitario = 100m, cValorTotal = 100m,
                GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = new[] { "77777", "88888" }.Select(numero =>
                    new GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 { sGrauPart = "00", sNomeProfissional = "MED " + numero + " " + sessao.Marca, sConselhoProfissional = "06", sNumeroConselhoProfissional = numero, sUF = "35" }).ToList(),
            });
            var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaHonorarioIndividual_TISS_3_01_00>();
            bp.Insert(guia);
            try
            {
                using (var janelas = new Janelas())
                {
                    // the lotes of the period in the situations checked, filtered by the professional CRM 77777 SP: with
                    // Honorário ticked (the box a professional filter leaves unticked and locked), then as the screen leaves it
                    foreach (var honorarioMarcado in new[] { true, false })
                        using (var form = new FiltroRDespesasMedicasForm())
                        {
                            form.Show();
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquisarPorProfissional").Checked = true;
                            // The filter targets the executing professional by UF, council and
                            // number, matching the first of the two.
                            EmissaoDaGuiaTests.Campo<ComboBox>(form, "cmbTipoProfissional").SelectedItem = "Profissional Executante";
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "sUFConselhoSiglaExec").EditValue = "35";
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "ConselhoExecLookUp").EditValue = "06";
                            EmissaoDaGuiaTests.Campo<Control>(form, "sNumeroConselhoExec").Text = "77777";
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkFiltrarPorSituacaoLote").Checked = true;
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkGuiasHONORARIOINDIVIDUAL").Checked = honorarioMarcado;
                            EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                        }
                    // One report per pass. With Honorário checked only 77777 is listed; with it
                    // left as the screen sets it, the honorário rows do not appear at all.
                    Assert.True(janelas.Relatorios.Count == 2, string.Join(" | ", janelas.Textos));
                    Assert.Contains("MED 77777 " + sessao.Marca, janelas.Relatorios[0]);
                    Assert.DoesNotContain("MED 88888 " + sessao.Marca, janelas.Relatorios[0]);
                    Assert.DoesNotContain("MED 77777 " + sessao.Marca, janelas.Relatorios[1]);
                }
            }
            finally { bp.Delete(guia); }
        }

        [Fact]
        public void Despesas_sem_profissional_chegam_aos_relatorios_de_despesas_e_de_guias_digitadas()
        {
            using (var janelas = new Janelas())
            {
                // Both screens share FiltroProfissionalBase, so the same box names and handler are
                // used on each.
                foreach (var form in new FiltroProfissionalBase[] { new FiltroRDespesasMedicasForm(), new FiltroRGuiasDigitalizadasForm() })
                    using (form)
                    {
                        form.Show();
                        EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquisarPorProfissional").Checked = true;
                        EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkDespesasSemProf").Checked = true;
                        EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                    }
                Assert.True(janelas.Relatorios.Count == 2, string.Join(" | ", janelas.Textos));
                // No guias are seeded: each report must still show the "Sem profissional"
                // grouping.
                Assert.All(janelas.Relatorios, r => Assert.Contains("Sem profissional", r));
            }
        }

        [Fact]
        public void Despesas_medicas_3_descrevem_a_consulta_sem_crescer_a_tabela_tuss_compartilhada()
        {
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            // A procedure in the prestador's own table; its Marca-tagged description must reach
            // the report.
            var procedimento = new TSW_PRC_Procedimentos_TISS_3_02_00 { iControlePRT = sessao.Prestador.iControlePRT, sCodigoTabela = "22", sCodigoProcedimento = "9" + sessao.Marca.Substring(0, 7), sDescricaoProcedimento = "DESC " + sessao.Marca };
            BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().Insert(procedimento);
            var guia = new GUIA_GCS_GuiaConsulta_TISS_3_02_00
            {
                iControlePRT = sessao.Prestador.iControlePRT, sVersaoTISS = _Globais._sVersaoTISS, sNumeroGuiaPrestador = sessao.Marca.Substring(0, 8), sNomeBeneficiario = "BEN",
                sNomeProfissionalExec = "MED " + sessao.Marca, sCodigoTabelaProcedimento = "22", sCodigoProcedimento = procedimento.sCodigoProcedimento, cValorProcedimento = 100m,
                dDataAtendimento = DateTime.Today, dDataCadastroGuia = DateTime.Today,
            };
            var bp = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>();
            bp.Insert(guia);
            // The shared TUSS list is saved and replaced with an empty one; the finally puts the
            // original back.
            var tuss = _Globais.Procedimentos_Tabelas_TUSS;
            _Globais.Procedimentos_Tabelas_TUSS = new List<TSW_PRC_Procedimentos_TUSS_TISS_3_02_00>();
            try
            {
                Assert.Contains("DESC " + sessao.Marca, Imprimir());
                Assert.Contains("DESC " + sessao.Marca, Imprimir());
                // Two prints both describe the consulta and leave the list empty, so describing it
                // adds nothing to the shared table.
                Assert.Empty(_Globais.Procedimentos_Tabelas_TUSS);
            }
            finally
            {
                _Globais.Procedimentos_Tabelas_TUSS = tuss;
                // The guia is deleted before the procedure it refers to.
                bp.Delete(guia);
                BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TISS_3_01_00>().Delete(procedimento);
            }
        }
    }

    [Collection("sessao")]
    public class GuiasDigitadasTests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose()
        {
            // Removes this prestador's 3.x consultas before sessao.Dispose removes the prestador
            // itself.
            foreach (var g in BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT))
                BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().Delete(g);
            sessao.Dispose();
        }

        [Fact]
        public void Guias_digitadas_listam_as_guias_do_lote_ou_da_situacao_escolhidos_e_nenhuma_de_um_lote_vazio()
        {
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            var enviado = sessao.Lote("ENVIADO");
            var aberto = sessao.Lote("ABERTO");
            // A second ENVIADO lote that receives no guia.
            var vazio = sessao.Lote("ENVIADO");
            foreach (var nome in new[] { "ANA", "BRUNO" })
                BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPGuiaConsulta_TISS_3_01_00>().Insert(new GUIA_GCS_GuiaConsulta_TISS_3_02_00
                {
                    iControlePRT = sessao.Prestador.iControlePRT, sVersaoTISS = _Globais._sVersaoTISS, sNumeroGuiaPrestador = nome + sessao.Marca.Substring(0, 6),
                    sNomeBeneficiario = nome + " " + sessao.Marca, cValorProcedimento = 100m, dDataAtendimento = DateTime.Today, dDataCadastroGuia = DateTime.Today,
                    iNumeroLote = nome == "ANA" ? enviado.iNumeroLote : aberto.iNumeroLote,
                });

            using (var janelas = new Janelas())
            {
                // Three prints in order: the ENVIADO lote, the empty lote, and 0 for the situation
                // filter instead of a lote.
                foreach (var numero in new[] { enviado.iNumeroLote, vazio.iNumeroLote, 0 })
                    using (var form = new FiltroRGuiasDigitalizadasForm())
                    {
                        form.Show();
                        if (numero > 0)
                        {
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquizarPorLote").Checked = true;
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "grdNumeroLote").Text = numero.ToString();
                        }
                        else
                        {
                            // the lotes of the period in one situation (ABERTO)
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkFiltrarPorSituacaoLote").Checked = true;
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkSituacaoEnviado").Checked = false;
                            EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkSituacaoPendente").Checked = false;
                        }
                        EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                    }
                // One report per pass, checked in the order printed.
                Assert.True(janelas.Relatorios.Count == 3, string.Join(" | ", janelas.Textos));
                Assert.Contains("ANA " + sessao.Marca, janelas.Relatorios[0]);
                Assert.DoesNotContain("BRUNO " + sessao.Marca, janelas.Relatorios[0]);
                Assert.Contains("Quantidade: 1", janelas.Relatorios[0]);
                // Beneficiary names end in the Marca followed by a column bar, so no guia row of
                // this session is in the empty lote's report.
                Assert.DoesNotContain(sessao.Marca + " |", janelas.Relatorios[1]);
                Assert.Contains("Quantidade: 0", janelas.Relatorios[1]);
                Assert.Contains("BRUNO " + sessao.Marca, janelas.Relatorios[2]);
                Assert.DoesNotContain("ANA " + sessao.Marca, janelas.Relatorios[2]);
            }
        }
    }

    [Collection("sessao")]
    public class GuiasDigitadas_2_02_03Tests : IDisposable
    {
        private readonly Sessao sessao = new Sessao();

        public void Dispose()
        {
            // Removes the SP/SADT guias inserted below; Sessao.Dispose removes the consulta.
            foreach (var g in BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().List(g => g.iControlePRT == sessao.Prestador.iControlePRT))
                BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Delete(g);
            sessao.Dispose();
        }

        [Fact]
        public void Guias_digitadas_de_uma_operadora_2_02_03_listam_as_guias_2_02_03_do_periodo()
        {
            BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Insert(new GUIA_GCS_GuiaConsulta
            {
                iControlePRT = sessao.Prestador.iControlePRT, sNomeBeneficiario = "ANA " + sessao.Marca, sDescricaoProcedimento = "CONSULTA",
                dDataEmissaoGuia = DateTime.Today, dDataAtendimento = DateTime.Today, dValidadeCarteira = DateTime.Today,
            });
            BPMasterManter.Using<BPGuiaSPSADT_TISS_2_02_03>().Insert(new GUIA_GSD_GuiaSADT
            {
                iControlePRT = sessao.Prestador.iControlePRT, sNomeBeneficiario = "BRUNO " + sessao.Marca,
                cValorTotal_Geral = 150m, dDataEmissaoGuia = DateTime.Today, dDataAtendimento = DateTime.Today, dDataAutorizacao = DateTime.Today, dValidadeCarteira = DateTime.Today,
            });

            // The screen is printed with its defaults: the current period and every guia type.
            using (var janelas = new Janelas())
            {
                using (var form = new FiltroRGuiasDigitalizadasForm())
                {
                    form.Show();
                    EmissaoDaGuiaTests.Clicar(form, "ImprimirClick");
                }
                Assert.True(janelas.Relatorios.Count == 1, string.Join(" | ", janelas.Textos));
                string texto = janelas.Relatorios[0];
                Assert.Contains("ANA " + sessao.Marca, texto);
                Assert.Contains("BRUNO " + sessao.Marca, texto);
                // The consulta and the SP/SADT are counted together.
                Assert.Contains("Quantidade Total de Guias: 2", texto);
            }
        }

        [Fact]
        public void Lote_de_sp_sadt_2_02_03_escolhido_no_n_de_lote_habilita_filtrar_por_profissional()
        {
            // A honorário lote alongside, so the choice depends on the lote picked and not just on
            // any lote existing.
            sessao.Lote("ABERTO", "GUIA HONORARIO INDIVIDUAL");
            var sadt = sessao.Lote("ABERTO", "GUIA SADT");
            using (var form = new FiltroRGuiasDigitalizadasForm())
            {
                form.Show();
                EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquizarPorLote").Checked = true;
                // The lote is chosen by typing its number as text.
                EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.GridLookUpEdit>(form, "grdNumeroLote").Text = sadt.iNumeroLote.ToString();
                Assert.True(EmissaoDaGuiaTests.Campo<DevExpress.XtraEditors.CheckEdit>(form, "chkPesquisarPorProfissional").Enabled);
            }
        }
    }

    /// <summary>A prestador/operadora of the test's own, logged in, with TISS 2.02.03 (removed with its guias).</summary>
    internal sealed class Sessao : IDisposable
    {
        /// <summary>
        /// Ten hex digits of a new Guid ("N" has no hyphens). Substrings of it (6, 7 or 8
        /// characters) fill fields with length limits.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;

        public Sessao()
        {
            // The operadora is inserted first because the prestador needs its iControleOPR, read
            // after Insert.
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            // Logs the pair in through the static globals that the screens read.
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            // Every test starts at TISS 2.02.03; tests for 3.x switch after construction.
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_2_02_03;
        }

        /// <summary>A lote of the prestador generated now, in the situation and of the type given (its protocol: "P" + its number).</summary>
        public GUIA_LTG_LotesGuias Lote(string situacao, string tipo = "GUIA CONSULTA")
        {
            // Generated now, so the lote falls inside the screens' current period. Each lote
            // counts 2 guias whatever guias exist.
            var lote = new GUIA_LTG_LotesGuias { iControlePRT = Prestador.iControlePRT, dDataGeracao = DateTime.Now, iQuantidadeGuias = 2, sTipoLote = tipo, sTipoEnvio = "WEBSERVICE", sVersaoTISS = _Globais._sVersaoTISS };
            BPMasterManter.Using<BPLotes>().Insert(lote);
            // Insert marks a new lote GERADO: the situation and the protocol are set after it
            lote.sSituacaoLote = situacao;
            // The number exists only after Insert, e.g. lote 57 gets protocol "P57".
            lote.sNumeroprotocolo = "P" + lote.iNumeroLote;
            BPMasterManter.Using<BPLotes>().Update(lote);
            return lote;
        }

        /// <summary>
        /// Deletes in reverse order of creation: lotes, 2.02.03 consultas, the prestador, then the
        /// operadora. Other guia kinds must already be gone.
        /// </summary>
        public void Dispose()
        {
            foreach (var l in BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPLotes>().Delete(l);
            foreach (var g in BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().List(g => g.iControlePRT == Prestador.iControlePRT))
                BPMasterManter.Using<BPGuiaConsulta_TISS_2_02_03>().Delete(g);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }
    }

    /// <summary>
    /// While it lives: reads and closes the report previews the screens open (their text, as the report stand-in
    /// writes it) and closes the message boxes (their texts kept).
    /// </summary>
    internal sealed class Janelas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and only while a message loop is running.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// The text of each preview read, in the order seen.
        /// </summary>
        public readonly List<string> Relatorios = new List<string>();
        /// <summary>
        /// The text of each message box closed, in the order seen.
        /// </summary>
        public readonly List<string> Textos = new List<string>();

        public Janelas()
        {
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, since closing forms while enumerating OpenForms would
                // change the collection being read.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var preview = f as _Preview;
                    // Only visible previews are read, each once, as it is closed right after.
                    if (preview != null && preview.Visible)
                    {
                        // Lines are joined with "\n", the separator the tests split on.
                        Relatorios.Add(string.Join("\n", preview.Report.GetDocumentLines()));
                        preview.Close();
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // The private text field when the box type has one; otherwise the box's
                        // own Text.
                        var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                        // OK is set before closing, so the code that showed the box gets OK back.
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Stops polling; forms opened after this stay open.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
