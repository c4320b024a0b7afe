/*
 * Exercises the start-up script runner, the application updater, the proxy parameters screen and
 * the Sobre and Ajuda screens against a live database and a local update server. A static field
 * starts the server once for the class on a background thread, and the server works from a temp
 * folder whose versoes and scripts subfolders the tests fill. Each test creates its own operadora
 * and prestador, tags them with a random mark, logs them in through _Globais and begins with both
 * subfolders emptied. Dispose removes every parameter row whose description mentions the mark,
 * then the prestador's parameters, the prestador and the operadora.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;

using APCONTA_.Forms;
using APCONTA_.Utils.RI;

using Business.BusinessProcess;

using Dominio.Models;
using Dominio.Utils;

using Xunit;

namespace APCONTA.Sistema.Tests
{
    /// <summary>
    /// Sistema and Sobre: the start's script from the update server (stubs/AtualizadorServidor, started here on the port of
    /// this project's App.config), Atualizar Aplicativo, Sobre and Ajuda, on the database of db/create.sh.
    /// </summary>
    public class SistemaTests : IDisposable
    {
        /// <summary>
        /// The tests put version folders under versoes and N.sql script files under scripts here,
        /// and the server is started on this same folder.
        /// </summary>
        static readonly string pasta = Path.Combine(Path.GetTempPath(), "apconta-atualizacao-testes");
        /// <summary>
        /// The value is only a marker: initializing the field is what calls IniciarServidor, once
        /// for the class.
        /// </summary>
        static readonly object servidor = IniciarServidor();

        static object IniciarServidor()
        {
            // A folder left by an earlier run is removed, so its old versions and scripts are not
            // served.
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            // The thread is a background thread, so the server does not keep the test process
            // alive after the run; 18095 is the port passed to the server.
            new Thread(() => AtualizadorServidor.Program.Main(new[] { "18095", pasta })) { IsBackground = true }.Start();
            // Gives the server half a second to start before the first test calls it.
            Thread.Sleep(500);
            return new object();
        }

        /// <summary>
        /// Ten hex digits of a new GUID, different for each test instance. Its first six digits are
        /// the operadora's code, and it tags every row the test writes, so counts and cleanup see
        /// only this test's rows.
        /// </summary>
        readonly string marca = Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly TSW_OPR_Operadoras operadora;
        readonly TSW_PRT_Prestadores prestador;

        public SistemaTests()
        {
            // Reading the field here makes sure the static initializer, and with it the server
            // start, has run before the test. Without a static constructor, the runtime may
            // otherwise run that initializer at any point before the first access.
            Assert.NotNull(servidor);
            // operadora.iControleOPR is read after Insert, so the insert is expected to set the
            // new row's key on the object.
            operadora = new TSW_OPR_Operadoras { sTipoFontePagadora = "REGISTRO ANS", sCodFontePagadora = marca.Substring(0, 6), sNomeOperadora = "OPR " + marca, sNumeroDocumento = marca };
            BPMasterManter.Using<BPOperadora>().Insert(operadora);
            prestador = new TSW_PRT_Prestadores { iControleOPR = operadora.iControleOPR, sNumeroDocumento = marca, sTipoDocumento = "CNPJ", sNomeContratado = "PRT " + marca };
            BPMasterManter.Using<BPPrestador>().Insert(prestador);
            // The login is set as the login screen would leave it, and the code under test reads
            // the current operadora and prestador from here.
            _Globais.OperadoraAtual = operadora;
            _Globais.PrestadorLogado = prestador;
            // Empties the server's folders, so a version folder or script left by another test is
            // not seen. Files are deleted and folders are removed without recursion, so those
            // folders must be empty. Both subfolders must already exist, because
            // GetFileSystemEntries throws on a missing folder.
            foreach (string sub in new[] { "versoes", "scripts" })
                foreach (string f in Directory.GetFileSystemEntries(Path.Combine(pasta, sub))) if (File.Exists(f)) File.Delete(f); else Directory.Delete(f);
        }

        public void Dispose()
        {
            // Catches two kinds of row. One is the rows the scripts inserted, whose description is
            // 'script ' plus the mark. The other is the SCRIPT_EXEC_PRT row, whose description is
            // the mark followed by '#' and its own first six characters.
            foreach (var p in BPMasterManter.Using<BPParamentrosGerais>().List(t => t.sDescricaoParametro.Contains(marca)))
                BPMasterManter.Using<BPParamentrosGerais>().Delete(p);
            // The key is copied into a local, so the query's lambda compares against a plain int
            // value.
            int prt = prestador.iControlePRT;
            foreach (var p in BPMasterManter.Using<BPPrestadoresParametros>().List(t => t.iControlePRT == prt))
                BPMasterManter.Using<BPPrestadoresParametros>().Delete(p);
            // The prestador is deleted before the operadora it points to.
            BPMasterManter.Using<BPPrestador>().Delete(prestador);
            BPMasterManter.Using<BPOperadora>().Delete(operadora);
        }

        /// <summary>
        /// Each run of a test script inserts one row named SCRIPT_ plus the mark, so this count is
        /// the number of script runs.
        /// </summary>
        int LinhasDoScript() => BPMasterManter.Using<BPParamentrosGerais>().List(t => t.sNomeParametro == "SCRIPT_" + marca).Count;

        /// <summary>
        /// Writes scripts/N.sql, whose single insert stores the version as the row's value;
        /// Script(2) yields a row with the value '2'.
        /// </summary>
        void Script(int versao)
        {
            File.WriteAllText(Path.Combine(pasta, "scripts", versao + ".sql"),
                "insert into tsw_prg_parametrosgerais (snomeparametro, svalorparametro, svisivel, sdescricaoparametro) values ('SCRIPT_" + marca + "', '" + versao + "', 'NAO', 'script " + marca + "');");
        }

        [Fact]
        public void O_script_do_servidor_roda_uma_vez_por_versao_no_inicio()
        {
            // Made without running the constructor, so no main window is built; RunScript is
            // private and is reached by reflection.
            var menu = (MenuPrincipalForm)FormatterServices.GetUninitializedObject(typeof(MenuPrincipalForm));
            MethodInfo runScript = typeof(MenuPrincipalForm).GetMethod("RunScript", BindingFlags.NonPublic | BindingFlags.Instance);

            // With the scripts folder empty, nothing runs.
            runScript.Invoke(menu, null);
            Assert.Equal(0, LinhasDoScript());

            Script(1);
            // Version 1 is run twice, and the second call must skip it, leaving one row.
            runScript.Invoke(menu, null);
            runScript.Invoke(menu, null);
            Assert.Equal(1, LinhasDoScript());
            // The key under which the last version run is stored: the prestador's document and the
            // operadora's code joined by '#'. For the mark a1b2c3d4e5, the key is
            // a1b2c3d4e5#a1b2c3.
            string chave = marca + "#" + marca.Substring(0, 6);
            Assert.Equal("1", BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro == "SCRIPT_EXEC_PRT" && t.sDescricaoParametro == chave).sValorParametro);

            Script(2);
            // Version 2 runs exactly once, giving two rows in total, and the stored version moves
            // to '2'.
            runScript.Invoke(menu, null);
            runScript.Invoke(menu, null);
            Assert.Equal(2, LinhasDoScript());
            Assert.Equal("2", BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro == "SCRIPT_EXEC_PRT" && t.sDescricaoParametro == chave).sValorParametro);
        }

        [Fact]
        public void Atualizar_aplicativo_diz_atualizado_ou_nomeia_a_versao_nova()
        {
            using (var form = new AtualizadorStartiss())
            {
                // The check button's handler is private; calling it with a null sender updates the
                // status label that the test reads.
                MethodInfo verificar = form.GetType().GetMethod("btnVerificarAtualizacao_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // The label is looked up on the Atualizador_Startiss type, because GetField with
                // NonPublic only returns private fields declared on the type it is asked about.
                Label status = (Label)typeof(Atualizador_Startiss_APP.Forms.Atualizador_Startiss).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                verificar.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.StartsWith("O aplicativo está atualizado", status.Text);

                // A version folder newer than the running version makes the same check name that
                // version.
                Directory.CreateDirectory(Path.Combine(pasta, "versoes", "99.0.0.0"));
                verificar.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("Nova versão disponível: 99.0.0.0", status.Text);
            }
        }

        [Fact]
        public void O_proxy_salvo_nos_parametros_e_o_que_os_envios_leem_e_volta_na_tela()
        {
            // The parameters screen is opened under TISS 3.02.00.
            _Globais.VersaoTiss = Dominio.Utils.VersaoTISS.TISS_3_02_00;
            string[] valores = { "10.0.0." + marca.Length, "3128", "DOM" + marca, "USU" + marca, "SEN" + marca };
            string[] campos = { "txtIPServidor", "txtPortaAcesso", "txtDominioServidor", "txtUsuarioProxy", "txtSenhaProxy" };
            using (var form = new ParametrosSIstemaForm { ShowMessage = false })
            {
                // Shown so that its controls and bindings exist before values are typed into them.
                form.Show();
                ((DevExpress.XtraEditors.ComboBoxEdit)Campo(form, "cbAtivarProxy")).SelectedItem = "SIM";
                for (int i = 0; i < campos.Length; i++)
                    ((DevExpress.XtraEditors.TextEdit)Campo(form, campos[i])).EditValue = valores[i];
                // Saves the five values and the SIM switch to the parameters.
                form.AtualizaParametrosSistem();
            }
            var lidos = new[] { TipoInformacaoParametro.EnderecoProxy, TipoInformacaoParametro.PortaProxy, TipoInformacaoParametro.ProxyDominio,
                TipoInformacaoParametro.ProxyUsuario, TipoInformacaoParametro.ProxySenha };
            // The values are read back in the same order as the fields were filled.
            Assert.Equal(valores, lidos.Select(t => _RI.GetParametro(t) as string));
            // Envio de Lotes reads the credentials under the network's names, the 2.02.03 request under the _TISS ones
            Assert.Equal(valores.Skip(2), new[] { TipoInformacaoParametro.DominioRede, TipoInformacaoParametro.UsuarioRede, TipoInformacaoParametro.SenhaRede }.Select(t => _RI.GetParametro(t) as string));
            // The address and the port are also read under the _TISS names.
            Assert.Equal(valores.Take(2), new[] { TipoInformacaoParametro.URLProxy_TISS, TipoInformacaoParametro.PortaProxy_TISS }.Select(t => _RI.GetParametro(t) as string));
            Assert.Equal("SIM", _RI.GetParametro(TipoInformacaoParametro.PROXY_HABILITA));
            // A second, fresh screen: its proxy binding must be loaded from the stored parameters,
            // not taken from the first screen.
            using (var form = new ParametrosSIstemaForm())
            {
                var proxy = (APCONTA_.ObjetosBind.ProxyPrestador)((BindingSource)Campo(form, "BS_Proxy")).Current;
                Assert.Equal(valores, new[] { proxy.PROXY_IP, proxy.PROXY_PORT, proxy.PROXY_DOMAIN, proxy.PROXY_USER, proxy.PROXY_PASSWORD });
            }
        }

        [Fact]
        public void Um_clique_na_legenda_da_porta_ou_da_senha_do_proxy_poe_o_cursor_no_campo()
        {
            // Shown so that controls can take focus and ActiveControl means something.
            using (var form = new ParametrosSIstemaForm())
            {
                form.Show();
                // The legends are plain Labels placed directly in layoutControl1, and they are
                // matched below by their text.
                var legendas = ((Control)Campo(form, "layoutControl1")).Controls.OfType<Label>().ToList();
                foreach (var campo in new[] { "txtPortaAcesso|Porta de Acesso do Servidor Proxy", "txtSenhaProxy|Senha do Usuário Habilitado" }.Select(c => c.Split('|')))
                {
                    ((Control)Campo(form, "txtIPServidor")).Focus();
                    // Focus is first moved elsewhere, so a pass shows that the click moved it.
                    // OnClick is protected, so it is raised by reflection, as a mouse click would
                    // raise it.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(legendas.Single(l => l.Text == campo[1]), new object[] { EventArgs.Empty });
                    // Contains is used rather than equality, because focus may rest on a control
                    // inside the editor.
                    Assert.True(((Control)Campo(form, campo[0])).Contains(form.ActiveControl), campo[0]);
                }
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A missing name yields a null FieldInfo, and then
        /// a NullReferenceException.
        /// </summary>
        static object Campo(object form, string nome) => form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void Sobre_mostra_o_prestador_e_a_versao_do_banco_e_Ajuda_abre_o_manual()
        {
            using (var sobre = new SobreForm())
            {
                // The screen holds exactly one Label, and that label carries all of its text.
                string texto = sobre.Controls.OfType<Label>().Single().Text;
                Assert.Contains("Prestador: PRT " + marca, texto);
                Assert.Contains("Versão do banco de dados: 76", texto);
            }
            // A bare ribbon, passed by reference as the viewer's constructor asks.
            var ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            // The manual loads and is counted as one page.
            using (var ajuda = new Manual_PDFViewerForm(ref ribbon))
                Assert.Contains("1 página(s)", ajuda.Controls.OfType<Label>().Single().Text);
        }
    }
}
