/*
 * Starts the desktop application: it refuses a second copy in the same Windows session, then
 * either walks the user through first-time database connection setup or connects to the configured
 * SQL server. On a normal start it compares the database schema version with VersaoBanco, offers
 * to run the bundled SQL update scripts when the database is older, and shows plugin activation
 * when no provider records exist. Login runs only when providers exist. The main menu runs only
 * after a user has logged in and the TUSS procedure lists have been loaded into _Globais.
 */
using APCONTA_.Forms;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using Business.BusinessProcess;
using Microsoft.Win32;
using System.Configuration;
using Dominio.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Dominios;

namespace APCONTA_
{
    internal static class Program
    {
        /// <summary>
        /// Application.ThreadException: an exception that a screen's handler (a toolbar button) lets
        /// through reaches the user as the program's error message (Tratamento).
        /// </summary>
        public static void Application_Error(object send = null, ThreadExceptionEventArgs e = null)
        {
            // Both parameters default to null so the handler can also be called without arguments;
            // the guard makes such calls do nothing.
            if (e != null && e.Exception != null)
                Tratamento.ExecuteWithTryCath(() => { throw e.Exception; });
        }
        /// <summary>
        /// The schema version this build expects. It is compared with iVersaoAtual from the first
        /// BPVersaoAplicativo row, and only an exact match lets the program reach login.
        /// </summary>
        public const int VersaoBanco = 76;

        #region Main method

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The handler is subscribed before any form is created, so exceptions from every
            // screen's message loop go through Application_Error.
            Application.ThreadException += Application_Error;

            // Startup pauses for two seconds before counting running processes.
            Thread.Sleep(2000);
        
            #region [TENTE ABRIR O PROGRAMA SE ITINERE ATIVO]
            //[Cria variavel de instancia do Processo Atual]
            Process Current = Process.GetCurrentProcess();
            bool isCloseProgram = false;
            int sameProcessAns = 0;
            // Only processes in the current user's session count, so another user's copy on the
            // same machine does not block this one.
            int sameSessionID = Current.SessionId;

            //[Cria varaialve de instancia dos processos com o mesmo nome iguais a executando atualmente]
            Process[] arrayProcess = Process.GetProcessesByName(Current.ProcessName);
            bool existeitinere = false;
            //[Compara SessionId]
            try
            {
                // GetProcessesByName includes the current process. A length of 1 therefore means
                // no other copy is running.
                if (arrayProcess.Length > 1)
                {
                    foreach (Process process in arrayProcess)
                    {
                        if (process.SessionId == sameSessionID) { sameProcessAns++; }
                        // The counter includes this process. With two same-named processes in this
                        // session, the second match makes the count 2, so the program warns once
                        // and stops the loop.
                        if (sameProcessAns > 1)
                        {
                            //[Se alguma instancia for igual disparar um MessageBox e Encerra a thead da application]
                            MessageBox.Show("O Aplicativo já está sendo executado !", "Atenção.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Application.ExitThread();
                            isCloseProgram = true;
                            break;
                        }
                    }
                }

                #endregion

                if (!isCloseProgram)
                {
                    // First-run path: after the connection form closes, the server is started with
                    // the SERVIDOR_APCONTA_PLUS setting and Main ends. There is no version check
                    // or login on this run.
                    if (ConexaoBD.app_inicial())
                    {
                        //*** CRIAÇÃO DO BANCO 1º VEZ...
                        DevExpress.XtraEditors.XtraMessageBox.Show("A conexão com o banco de dados do aplicativo ainda não está configurada. Pressione OK para configurá-la.", "AP_CONTA - configuração da conexão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        var f = new ConexaoDBForm();
                        f.ShowDialog();
                        ConexaoBD.StartServidor(ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString());
                    }
                    else
                    {
                        #region [Atualizador BD]
                        _gauge gauge;
                        bool falha = false;
                        ConexaoBD.StartServidor(ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString());
                        int iVersaoAtualBD = 0;
                        try
                        {
                            // FirstOrDefault returns null when the version table is empty, and
                            // reading iVersaoAtual then throws. An empty table is therefore
                            // handled by the same catch as an unreachable server.
                            iVersaoAtualBD = BPMasterManter.Using<BPVersaoAplicativo>().List().FirstOrDefault().iVersaoAtual;
                        }
                        catch (Exception ex)
                        {
                            falha = true;

                            // The inner exception is preferred because it usually carries the
                            // actual SQL or connection error text.
                            string erro = ex.InnerException != null ? ex.InnerException.Message : ex.Message;

                            MessageBox.Show($"Erro ao conectar servidor.\nDetalhes: {erro}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            string servidor = ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString();
                            // The start index is 7 characters past "source=", which skips that
                            // keyword so the displayed text begins at the server name.
                            servidor = servidor.Substring((servidor.IndexOf("source=") + 7), (servidor.IndexOf(";initial") - 12));
                            MessageBox.Show(string.Format("O Aplicativo não conseguiu se conectar ao servidor de banco de dados: {0}. Por favor verifique se o serviço do SQL SERVER está iniciado.", servidor), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ConexaoBD.ResetaServidor();
                            Application.Exit();
                            // After ResetaServidor, the application exits and starts again so the
                            // next run begins from the startup checks.
                            Application.Restart();
                        }

                        if (!falha)
                        {
                            // Example: with the database at 50 and VersaoBanco at 76, the user is
                            // asked to confirm an update. With the database at 80, this block is
                            // skipped and the else branch further down reports the mismatch.
                            if (iVersaoAtualBD < VersaoBanco)
                            {
                                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show($"A versão do banco de dados está desatualizada, clique para confirmar a atualização\npara versão do aplicativo: {Application.ProductVersion}.\nEste processo poderá demorar alguns minutos, o sistema avisará quando estiver finalizado.", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                                try
                                {
                                    // Cancelling is turned into an exception so that it shares the
                                    // failure path below. That path sets existeitinere and leaves
                                    // iVersaoAtualBD below VersaoBanco, so login is skipped.
                                    if (result == DialogResult.Cancel) { throw new Exception("Cancelado pelo usuário."); }

                                    gauge = new _gauge("Atualização do Banco de Dados.", "Atualização", "Atualizando Banco de Dados....");
                                    gauge.Show();
                                    gauge.ExecutaAsync(delegate
                                    {
                                        _SQL_Update _SQL_Update = new _SQL_Update(gauge);
                                        // Databases older than 30 run the BEFORE_30 script and
                                        // then the AFTER_30 script. For example, version 25 runs
                                        // both, while version 50 runs only AFTER_30. Only the
                                        // BEFORE_30 file's existence is checked before running
                                        // both.
                                        if (iVersaoAtualBD < 30)
                                        {
                                            if (File.Exists(Application.StartupPath + "/SQL_ALTERACOES_BEFORE_30 - #GO#.sql"))
                                            {
                                                _SQL_Update.atualizando_db(Application.StartupPath + "/SQL_ALTERACOES_BEFORE_30 - #GO#.sql", true);
                                                _SQL_Update.atualizando_db(Application.StartupPath + "/SQL_ALTERACOES_AFTER_30 - #GO#.sql", true);
                                            }
                                            else
                                                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possível encontrar o arquivo de atualização: SQL_ALTERACOES_BEFORE_30 - #GO#.sq");
                                        }
                                        else
                                        {
                                            if (File.Exists(Application.StartupPath + "/SQL_ALTERACOES_AFTER_30 - #GO#.sql"))
                                                _SQL_Update.atualizando_db(Application.StartupPath + "/SQL_ALTERACOES_AFTER_30 - #GO#.sql", true);
                                            else
                                                DevExpress.XtraEditors.XtraMessageBox.Show("Não foi possível encontrar o arquivo de atualização: SQL_ALTERACOES_AFTER_30 - #GO#.sql");
                                        }
                                    });
                                    gauge.Wait();

                                    // The version is read again after Wait returns, so the
                                    // scripts' effect decides whether startup continues.
                                    iVersaoAtualBD = BPMasterManter.Using<BPVersaoAplicativo>().List().FirstOrDefault().iVersaoAtual;
                                    if (iVersaoAtualBD == VersaoBanco) DevExpress.XtraEditors.XtraMessageBox.Show("Versão do banco de dados atualizada com sucesso!");
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show($"Não foi possível atualizar a base de dados.\nVersão banco de dados atual: {iVersaoAtualBD}\nVersão aplicativo: {VersaoBanco}\nDetalhes: {ex.Message}");
                                    // The flag suppresses the "database is newer" message in the
                                    // else branch, because this failure has already been reported.
                                    existeitinere = true;
                                }
                            }

                            // Only an exact version match proceeds. Both an older database that
                            // failed to update and a newer one fall to the else branch.
                            if (iVersaoAtualBD == VersaoBanco)
                            {
                                try
                                {
                                    #region[PLUGIN]
                                    _Splash.ShowSplash(200);
                                    // An empty or null provider list opens plugin activation. The
                                    // splash is shown again after that dialog closes.
                                    if (BPMasterManter.Using<BPPrestador>().List() == null || BPMasterManter.Using<BPPrestador>().List().Count == 0)
                                    {
                                        AtivarPluginForm _AtivarPlugin = new AtivarPluginForm(true);
                                        _AtivarPlugin.ShowDialog();
                                        _Splash.ShowSplash(200);
                                    }
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show($"Erro ao Iniciar Aplicativo.\nDetalhes: {ex.Message}");
                                }

                                #region Local

                                // The provider list is queried again here, so providers created
                                // during activation allow login.
                                if (BPMasterManter.Using<BPPrestador>().List() != null
                                && BPMasterManter.Using<BPPrestador>().List().Count > 0)
                                {
                                    Application.Run(new LoginForm(false));
                                }


                                // Login runs in its own message loop and must leave LoggedUser
                                // set. If it does not, for example when the login form is closed,
                                // Main ends without opening the menu.
                                if (_Globais.LoggedUser != null)
                                {
                                    #region Usuario logado

                                    // The procedure lists are loaded once into _Globais before the
                                    // main menu starts, so screens opened from the menu can read
                                    // them.
                                    _Globais.ProcedimentosTUSS = Procedimento.GetLista();
                                    // the TUSS tables kept in the database (TSW_PRC_Procedimentos_TUSS_TISS_3_02_00), read by _Globais.GetProcedimentosCompleta
                                    _Globais.Procedimentos_Tabelas_TUSS = BPMasterManter.Using<Business.BusinessProcess.BusinessProcess_TISS_3_01_00.BPProcedimentos_TUSS_TISS_3_01_00>().List();

                                    MenuPrincipalForm _MenuP = new MenuPrincipalForm();

                                    // The application version and name are appended to
                                    // vg_elemComentarioXml at each successful login.
                                    _Globais.vg_elemComentarioXml.Add($"VERSAO:{Application.ProductVersion}");
                                    _Globais.vg_elemComentarioXml.Add("APP:APConta Windows");
                                    #endregion

                                    Application.Run(new MenuPrincipalForm());
                                }
                                #endregion
                            }
                            else
                            {
                                if (existeitinere == false)
                                DevExpress.XtraEditors.XtraMessageBox.Show($"Não foi possível iniciar o aplicativo.\nA versão do banco de dados {iVersaoAtualBD} é superior a Versão aplicativo {Application.ProductVersion}.\nSolução: Realizar a instalação da útilma versão do APCONTA.");
                            }
                        }

                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch covers the duplicate-instance check and every startup step not caught
                // by an inner handler, and shows the exception message to the user.
                DevExpress.XtraEditors.XtraMessageBox.Show($"Erro ao Iniciar Aplicativo.\nDetalhes: {ex.Message}");
            }
        }
        #endregion
    }
}
