/*
 * Drives the SP/SADT CSV import screen against the database. Each test writes a
 * semicolon-separated file under the fixed header, puts its path in the screen's file field and
 * calls the private import click handler, while a timer-driven helper answers the message boxes
 * and records their text. The constructor creates a new operadora and prestador and puts them in
 * the static _Globais, so both the screen and the later queries work for that prestador alone.
 * Results are read back through the business layer with their procedures loaded. Dispose removes
 * everything the run left.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;

using Dominio.Models;

using Xunit;

namespace APCONTA.Importacao.Tests
{
    /// <summary>
    /// The import of guias SP/SADT from a CSV (ImportarGuiasParametros, opened by Sistema › Parâmetros de Importação and
    /// by the SP/SADT search screen's import button), through its own Importar handler, with a prestador/operadora of
    /// its own logged in (as after the login); the guias are looked up as the search screen does, through the BP.
    /// </summary>
    public class ImportacaoTests : IDisposable
    {
        /// <summary>
        /// The 23 column names, in the order Linha writes its fields; Importar always puts this
        /// line first in the file.
        /// </summary>
        private const string Cabecalho = "Sequencial;RegistroANS;NumeroGuiaPrestador;NumeroCarteira;NomeBeneficiario;"
            + "NumeroDocumentoContratadoSolicitante;NomeContratadoSolicitante;NomeProfissionalSolicitante;TipoConselhoProfissionalSolicitante;"
            + "NumeroConselhoProfissionalSolicitante;UFConselhoProfissionalSolicitante;CBOSProfissionalSolicitante;DataSolicitacao;"
            + "CaraterAtendimento;TipoAtendimento;IndicacaoAcidente;DataExecucao;TabelaProcedimentoExecutado;CodigoProcedimentoExecutado;"
            + "DescricaoProcedimentoExecutado;QuantidadeProcedimentoExecutado;ValorUnitario;FatorReducaoAcrescimo";

        /// <summary>
        /// Ten hex characters, new for each test, because xUnit builds a new instance per test.
        /// They serve as both document numbers, and the first six become the operadora's registro
        /// ANS code.
        /// </summary>
        private readonly string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Six digits from 100000 to 999998. A guia number is this value plus one more digit, so
        /// 123456 gives guias 1234561 and 1234562.
        /// </summary>
        private readonly string numero = new Random().Next(100000, 999999).ToString();
        private readonly TSW_OPR_Operadoras operadora;
        private readonly TSW_PRT_Prestadores prestador;
        /// <summary>
        /// A new temp path per instance, so tests never read each other's CSV; Dispose deletes it.
        /// </summary>
        private readonly string arquivo = Path.Combine(Path.GetTempPath(), "importacao-" + Guid.NewGuid().ToString("N") + ".csv");

        public ImportacaoTests()
        {
            operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            // The screen and GuiasDoPrestador read the logged prestador, operadora and TISS
            // version from these statics. Every test here is in one class, which xUnit runs one
            // test at a time, so the tests do not overwrite each other's login.
            _Globais.OperadoraAtual = operadora;
            _Globais.PrestadorLogado = prestador;
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
        }

        /// <summary>
        /// Writes one row in header order. The registro ANS is the operadora's code and the
        /// carteira is "C" plus the guia number. The quantity is always 1 with an empty reduction
        /// factor, so each procedure's total should equal its valor. Rows that repeat sequencial
        /// and guia number belong to the same guia.
        /// </summary>
        private string Linha(string sequencial, string guia, string beneficiario, string codigo, string valor, string data = "2026-12-02", string tabela = "22")
        {
            return string.Join(";", sequencial, operadora.sCodFontePagadora, guia, "C" + guia, beneficiario,
                "11222333000181", "CLINICA SOL", "MED SOL", "06", "12345", "35", "225125", "2026-12-01",
                "1", "05", "9", data, tabela, codigo, "PROC " + codigo, "1", valor, "");
        }

        /// <summary>Writes the CSV, fills the form's path and presses Importar; returns the texts of the message boxes.</summary>
        private List<string> Importar(params string[] linhas)
        {
            // The file is rewritten on every call, so a second Importar in a test replaces the
            // rows of the first.
            File.WriteAllLines(arquivo, new[] { Cabecalho }.Concat(linhas));
            // Caixas starts before the handler runs. A message box is modal, and the Windows Forms
            // timer still ticks inside its message loop, so the box is closed and the handler can
            // return.
            using (var caixas = new Caixas())
            using (var form = new ImportarGuiasParametros())
            {
                form.Show();
                // Sets the private path editor by reflection, as if the user had typed the path.
                Campo<DevExpress.XtraEditors.ButtonEdit>(form, "bteCaminhoArquivo").Text = arquivo;
                // The handler is called directly on this thread with a null sender.
                typeof(ImportarGuiasParametros).GetMethod("bteImportarArquivo_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                // Lets a box that is still pending be shown and caught before the texts are
                // returned.
                Application.DoEvents();
                return caixas.Textos;
            }
        }

        /// <summary>The prestador's guias of the current TISS version: the filter the SP/SADT search screen opens with.</summary>
        private List<GUIA_GSD_GuiaSADT_TISS_3_02_00> GuiasDoPrestador()
        {
            // The version is read into a local before the query. The filter keeps this prestador's
            // guias of that version, and the procedures are loaded with them for the assertions
            // and for Dispose.
            string versao = _Globais._sVersaoTISS;
            return BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().ListWithRelationship(g => g.iControlePRT == prestador.iControlePRT && g.sVersaoTISS == versao,
                g => g.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00);
        }

        [Fact]
        public void Csv_de_duas_guias_importado_e_achado()
        {
            // Three rows make two guias: sequencial 1 twice (50 and 30) and sequencial 2 once
            // (50).
            var textos = Importar(
                Linha("1", numero + "1", "BEN UM", "40301010", "50"),
                Linha("1", numero + "1", "BEN UM", "40302040", "30"),
                Linha("2", numero + "2", "BEN DOIS", "40301010", "50"));

            Assert.Equal(new[] { "Arquivo importado com Sucesso!" }, textos);
            // Ordering by number puts guia ...1 first, so guias[0] is the guia with two
            // procedures.
            var guias = GuiasDoPrestador().OrderBy(g => g.sNumeroGuiaPrestador).ToList();
            Assert.Equal(new[] { numero + "1", numero + "2" }, guias.Select(g => g.sNumeroGuiaPrestador));
            Assert.Equal(new[] { "BEN UM", "BEN DOIS" }, guias.Select(g => g.sNomeBeneficiario));
            Assert.All(guias, g => Assert.Equal(operadora.sCodFontePagadora, g.sRegistroANS));
            Assert.Equal(new[] { "40301010", "40302040" }, guias[0].GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento).OrderBy(c => c));
            // 50 + 30 = 80 at quantity 1 each. The guias' own totals must then be 80 and 50.
            Assert.Equal(80m, guias[0].GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Sum(p => p.cValorTotal));
            Assert.Equal(new decimal?[] { 80m, 50m }, guias.Select(g => g.cValorTotal_Geral));
            Assert.Single(guias[1].GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00);
        }

        [Fact]
        public void Linha_sem_nome_do_beneficiario_para_a_importacao_com_a_mensagem()
        {
            // An empty beneficiary name stops the import with a message naming the row's
            // sequencial, and no guia is written.
            var textos = Importar(Linha("7", numero + "7", "", "40301010", "50"));

            Assert.Equal(new[] { "A guia de sequencial nº 7 não possui o nome do beneficiário!" }, textos);
            Assert.Empty(GuiasDoPrestador());
        }

        [Fact]
        public void Linhas_do_mesmo_procedimento_em_datas_diferentes_importadas_todas()
        {
            // The same code on two execution dates plus a third code all become items of one guia:
            // 50 + 50 + 30 = 130.
            var textos = Importar(
                Linha("1", numero + "1", "BEN UM", "40301010", "50"),
                Linha("1", numero + "1", "BEN UM", "40301010", "50", "2026-12-03"),
                Linha("1", numero + "1", "BEN UM", "40302040", "30"));

            Assert.Equal(new[] { "Arquivo importado com Sucesso!" }, textos);
            var guia = Assert.Single(GuiasDoPrestador());
            Assert.Equal(new[] { "40301010", "40301010", "40302040" }, guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento).OrderBy(c => c));
            Assert.Equal(130m, guia.cValorTotal_Geral);
        }

        [Fact]
        public void Erro_numa_guia_desfaz_o_que_a_importacao_gravou_na_guia_existente_e_no_cadastro()
        {
            // A first, successful run leaves guia ...1 with one procedure worth 50.
            Importar(Linha("1", numero + "1", "BEN UM", "40301010", "50"));

            // The second run adds a code from tabela 98, new for this prestador, to the existing
            // guia. It then meets a guia with no beneficiary name, which fails the run.
            var textos = Importar(
                Linha("1", numero + "1", "BEN UM", "9" + numero, "30", tabela: "98"),
                Linha("2", numero + "2", "", "40301010", "50"));

            // Only the failure message appears, and nothing the second run wrote stays. The
            // existing guia keeps its single procedure and total of 50, and the prestador's
            // procedure catalog is empty.
            Assert.Equal(new[] { "A guia de sequencial nº 2 não possui o nome do beneficiário!" }, textos);
            var guia = Assert.Single(GuiasDoPrestador());
            Assert.Equal(new[] { "40301010" }, guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.Select(p => p.sCodigoProcedimento));
            Assert.Equal(50m, guia.cValorTotal_Geral);
            Assert.Empty(ProcedimentosCadastrados());
        }

        [Fact]
        public void Procedimento_importado_numa_guia_existente_numerado_depois_dos_que_ela_tem()
        {
            // The guia already holds item 1. The code added by the second run must be numbered 2
            // instead of starting again at 1.
            Importar(Linha("1", numero + "1", "BEN UM", "40301010", "50"));

            var textos = Importar(Linha("1", numero + "1", "BEN UM", "40302040", "30"));

            Assert.Equal(new[] { "Arquivo importado com Sucesso!" }, textos);
            var guia = Assert.Single(GuiasDoPrestador());
            Assert.Equal(new int?[] { 1, 2 }, guia.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.OrderBy(p => p.sCodigoProcedimento).Select(p => p.iSequencialItem));
        }

        /// <summary>The procedures of the prestador's catalog (Cadastros › Procedimento), where the import registers the codes it meets.</summary>
        private List<TSW_PRC_Procedimentos_TISS_3_02_00> ProcedimentosCadastrados()
        {
            // Filters by prestador only, so Dispose also finds every catalog entry this test's
            // imports left.
            return BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().List(p => p.iControlePRT == prestador.iControlePRT);
        }

        public void Dispose()
        {
            File.Delete(arquivo);
            // Procedures are deleted before their guia, and catalog entries before the prestador,
            // which goes before its operadora: rows that others point to are removed last.
            foreach (var g in GuiasDoPrestador())
            {
                foreach (var p in g.GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00.ToList())
                    BPMasterManter.Using<BPGuiaSPSADT_Procedimentos_TISS_3_01_00>().Delete(p);
                BPMasterManter.Using<BPGuiaSPSADT_TISS_3_01_00>().Delete(g);
            }
            foreach (var p in ProcedimentosCadastrados())
                BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().Delete(p);
            BPMasterManter.Using<BPPrestador>().Delete(prestador);
            BPMasterManter.Using<BPOperadora>().Delete(operadora);
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and the
        /// call then fails with NullReferenceException.
        /// </summary>
        private static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK) and keeps their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// Ticks on the UI thread every 100 ms, also while a modal box runs its own message loop.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public readonly List<string> Textos = new List<string>();

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // Copies the open forms first, since closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms whose type name contains MessageBox are handled; every other
                    // form, the import screen included, stays open.
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // The text comes from the private msgbox_text field when the type has it,
                    // otherwise from the form's caption.
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
