/*
 * Tests two behaviours of the desktop program's startup against the shared database. MenuTests
 * creates a Logado to insert a fresh operadora and prestador and set _Globais, seeds per-version
 * URL parameters, runs the menu's HabilitaPluginsTISS_3_02_00 and reads back what it stored.
 * ErroTests passes an exception to Program.Application_Error while a Caixas answers the resulting
 * message box and keeps its text. Logado has to exist before any form is built, because it sets
 * the _Globais fields. Disposing it deletes the parameters and Habilita_URL markers before the
 * prestador and operadora they point to. Both test classes share the "sessao" collection, so xUnit
 * runs them one after the other.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

namespace APCONTA.Basis.Tests
{
    /// <summary>
    /// What the main menu does at the login, on the shared database of db/create.sh, with a prestador and
    /// operadora of its own (as after activation).
    /// </summary>
    [Collection("sessao")]
    public class MenuTests
    {
        /// <summary>
        /// The parameters are stored for TISS 3_01_00 and 3_02_00, and the assertions read only the
        /// 3_02_00 values that HabilitaPluginsTISS_3_02_00 leaves behind.
        /// </summary>
        [Fact]
        public void Primeiro_login_em_3_02_00_leva_os_enderecos_3_01_00_pelas_tabelas_de_enderecos()
        {
            // The using block disposes the Logado even when an assertion fails, so its rows never
            // outlive the test.
            using (var logado = new Logado(VersaoTISS.TISS_3_02_00))
            {
                // A known 3_01_00 address. The first assertion expects the 3_02_00 faturamento
                // value to become this same host, port and last segment with the /v30100 segment
                // dropped.
                logado.Parametro("URLFaturamento", "3_01_00", "http://127.0.0.1:8090/v30100/tissLoteGuias");
                logado.Parametro("URLVerificaElegibilidade", "3_01_00", "http://desconhecido.example/tissVerificaElegibilidade");
                // The 3_02_00 values start as empty and "antigo", so the assertions only pass if
                // the menu overwrites both.
                logado.Parametro("URLFaturamento", "3_02_00", "");
                logado.Parametro("URLVerificaElegibilidade", "3_02_00", "antigo");

                // The form is disposed straight after the call, because only the stored parameters
                // are checked.
                using (var menu = new MenuPrincipalForm())
                    menu.HabilitaPluginsTISS_3_02_00();

                Assert.Equal("http://127.0.0.1:8090/tissLoteGuias", _RI.GetParametroURL(TipoInformacaoParametro.URLFaturamento, VersaoTISS.TISS_3_02_00));
                // an address the tables don't know is stored empty, to be set in the system parameters
                Assert.Equal("", _RI.GetParametroURL(TipoInformacaoParametro.URLVerificaElegibilidade, VersaoTISS.TISS_3_02_00));
                // The marker row links to this prestador by its iControlePRT written as text.
                // Logado.Dispose matches it the same way.
                string icontrole = logado.Prestador.iControlePRT.ToString();
                Assert.NotNull(BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro == "Habilita_URL_TISS_3_02_00" && t.sValorParametro == icontrole));
            }
        }
    }

    [Collection("sessao")]
    public class ErroTests
    {
        [Fact]
        public void Excecao_que_um_botao_deixa_passar_chega_como_a_mensagem_de_erro_do_programa()
        {
            // The Caixas must be running before the handler is called, since the handler shows a
            // modal message box that only its timer closes.
            using (var caixas = new Caixas())
            {
                // what Main hooks to Application.ThreadException
                APCONTA_.Program.Application_Error(null, new System.Threading.ThreadExceptionEventArgs(new InvalidOperationException("falhou")));
                // The check needs both the fixed prefix and the exception's own message inside the
                // same captured text.
                Assert.Contains(caixas.Textos, t => t.StartsWith("Ocorreu um erro ao executar a operação.") && t.Contains("falhou"));
            }
        }
    }

    /// <summary>
    /// A new operadora and prestador logged in (as LoginForm leaves _Globais) in the TISS version given;
    /// removes them, their parameters and markers at the end.
    /// </summary>
    internal sealed class Logado : IDisposable
    {
        /// <summary>
        /// The first 10 hex characters of a new GUID. It serves as the document number and, cut to
        /// 6, as the ANS code, so parallel or repeated runs do not collide on these rows.
        /// </summary>
        public readonly string Marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        public readonly TSW_OPR_Operadoras Operadora;
        public readonly TSW_PRT_Prestadores Prestador;

        /// <summary>
        /// The operadora is inserted first, because the prestador is built from
        /// Operadora.iControleOPR read after that Insert.
        /// </summary>
        public Logado(VersaoTISS versao)
        {
            Operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = Marca.Substring(0, 6), sNomeOperadora = "OPR " + Marca, sNumeroDocumento = Marca };
            BPMasterManter.Using<BPOperadora>().Insert(Operadora);
            Prestador = new TSW_PRT_Prestadores { iControleOPR = Operadora.iControleOPR, sNumeroDocumento = Marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + Marca, sCodigoCNES = "1234567" };
            BPMasterManter.Using<BPPrestador>().Insert(Prestador);
            _Globais.OperadoraAtual = Operadora;
            _Globais.PrestadorLogado = Prestador;
            _Globais.VersaoTiss = versao;
        }

        /// <summary>
        /// Each call inserts one more visible parameter row for this prestador. Nothing checks for
        /// an existing row with the same name and version.
        /// </summary>
        public void Parametro(string nome, string versao, string valor)
        {
            BPMasterManter.Using<BPPrestadoresParametros>().Insert(new TSW_PTP_PrestadoresParametros
            { iControlePRT = Prestador.iControlePRT, sNomeParametro = nome, sValorParametro = valor, sVisivel = "SIM", sVersaoTISS = versao, sDescricaoParametro = nome });
        }

        /// <summary>
        /// Deletes child rows before parents: parameters and markers first, then the prestador,
        /// then the operadora it refers to.
        /// </summary>
        public void Dispose()
        {
            int prt = Prestador.iControlePRT;
            string icontrole = prt.ToString();
            foreach (var p in BPMasterManter.Using<BPPrestadoresParametros>().List(t => t.iControlePRT == prt))
                BPMasterManter.Using<BPPrestadoresParametros>().Delete(p);
            // Markers are found by value (this prestador's number) together with a "Habilita_URL"
            // name prefix, so other general parameters are left alone.
            foreach (var p in BPMasterManter.Using<BPParamentrosGerais>().List(t => t.sValorParametro == icontrole && t.sNomeParametro.StartsWith("Habilita_URL")))
                BPMasterManter.Using<BPParamentrosGerais>().Delete(p);
            BPMasterManter.Using<BPPrestador>().Delete(Prestador);
            BPMasterManter.Using<BPOperadora>().Delete(Operadora);
        }
    }

    /// <summary>Closes the message boxes shown while it lives (answering OK) and keeps their texts.</summary>
    internal sealed class Caixas : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so every 100 ms tick runs on the UI thread. It only fires while
        /// that thread is pumping messages, for example inside a modal box's loop.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly System.Collections.Generic.List<string> Textos = new System.Collections.Generic.List<string>();

        public Caixas()
        {
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because closing a form while
                // enumerating Application.OpenForms would change that collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised only by a type name containing "MessageBox".
                    if (!f.GetType().Name.Contains("MessageBox")) continue;
                    // Reads the box's non-public msgbox_text field when its type has one.
                    // Otherwise it falls back to the form's Text.
                    var texto = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Textos.Add(texto != null ? texto.GetValue(f) as string : f.Text);
                    // Answers OK before closing, so the code that showed the box receives OK as
                    // its result.
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The timer is stopped before it is disposed, so no further tick runs on a half-released
        /// object.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
