/*
 * Ribbon handlers on the main menu form open the record-search tabs, the system settings and the
 * plugin activation, and handle exit, logoff and database backup and restore. Backup and restore
 * share one pattern: a UI method checks that no work tab is open, picks a folder or file, stores
 * the task delegate and its two completion callbacks in _Globais, disables this form, shows a
 * progress window and starts a worker thread. The worker runs realizarBackup or restaurarBackup
 * against SQL Server, and the only signal it hands back is
 * _Globais._ultimoBackupProcessadoComSucesso. fimThreadBackup then runs on the UI thread, tears
 * down the shared thread state and reports the result.
 */
using APCONTA_.DTO;
using APCONTA_.Forms.Relatorios_Filtros;
using APCONTA_.Utils;
using APCONTA_.Utils.Enuns;
using Business;
using Business.BusinessProcess;
using Dominio;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Windows.Forms;
using ThreadedClass;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using APCONTA_.Utils.RI;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : RibbonForm
    {
        /// <summary>
        /// Opens the professional search tab, first making sure the one-time professional
        /// conversion has been recorded in the general parameters table.
        /// </summary>
        [Method(EnumButtonRibbonEvent.CADASTRO_PROFISSIONAL)]
        public void btnCadastroProfissional_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() => 
            {
                // param is a form field, so the database lookup happens only on the first click
                // after it is null; later clicks skip straight to opening the tab.
                if (param == null)
                {
                    param = BPMasterManter.Using<BPParamentrosGerais>().FindBy(t => t.sNomeParametro.Equals("PROFISSIONAIS_CONVERTIDOS"));

                    // No parameter row means the conversion has never run. It runs once here, and
                    // the inserted row with value SIM stops it from running again on later
                    // sessions.
                    if (param == null)
                    {
                        _RI.GetListaProfissionaisConvertidosTISS();
                        param = new TSW_PRG_ParametrosGerais();
                        param.sNomeParametro = "PROFISSIONAIS_CONVERTIDOS";
                        param.sValorParametro = "SIM";
                        // Marked not visible, so the row works as an internal flag and not as a
                        // user-editable setting.
                        param.sVisivel = "NAO";
                        param.sDescricaoParametro = "Verifica se os profissionais já foram convertidos para TISS 3_02_00.";
                        BPMasterManter.Using<BPParamentrosGerais>().Insert(param);
                    }
                    

                }

                // In the odonto profile the search is prefiltered so that sConselhoSigla equals
                // the dentist person type formatted to two digits, for example 5 becomes "05". The
                // other profiles get the unfiltered list.
                if (RI.OPR.IsOdonto)
                    _RI.AddTabPage(new MasterPesquisaForm(typeof(CadastroProfissionalDTO), typeof(TSW_PRF_Profissionais), typeof(CadastroProfissionalDTO).GetAllDisplayNameForWindowsForms(), exibeTipoFiltro: false, Called: true, lTypeFilter: new object[] { ((int)EnumTipoPessoa.ODONTOLOGO).ToString("00"), "sConselhoSigla", "Equals" }), false);
                else
                    _RI.AddTabPage(new MasterPesquisaForm(typeof(CadastroProfissionalDTO), typeof(TSW_PRF_Profissionais), typeof(CadastroProfissionalDTO).GetAllDisplayNameForWindowsForms(), exibeTipoFiltro: false, Called: true), false);
            });
                        
        }

        /// <summary>
        /// Opens the expense search, limited to rows whose sVersaoTISS contains the description of
        /// the current TISS version and whose iControlePRT equals that of the logged-in provider.
        /// </summary>
        [Method(EnumButtonRibbonEvent.CADASTRO_DESPESAS)]
        public void btnCadastroOutrasDespesas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() => 
            {
                // The filter array holds one group of value, property name and comparison for each
                // condition, so its six entries give two conditions.
                _RI.AddTabPage(new MasterPesquisaForm(typeof(CadastroDespesaDTO),
                               typeof(TSW_DES_Despesas),
                               typeof(CadastroDespesaDTO).GetAllDisplayNameForWindowsForms(),
                               exibeTipoFiltro: false,
                               Called: false,
                               lTypeFilter: new object[] { _Globais.VersaoTiss.ToDescription(), "sVersaoTISS", "Contains", _Globais.PrestadorLogado.iControlePRT, "iControlePRT", "Equals" }), false);
            });
        }

        /// <summary>
        /// Shows the plugin activation dialog modally and passes false to its constructor.
        /// </summary>
        private void btnHabilitarOperadoraPrestador_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() => 
            {
                AtivarPluginForm form = new AtivarPluginForm(false);
                form.ShowDialog();
            });
        }

        /// <summary>
        /// Opens the system parameters screen as a tab and passes false to its constructor.
        /// </summary>
        private void btnParametrosSistema_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() => 
            {
                _RI.AddTabPage(new ParametrosSIstemaForm(false), false);
            });
        }

        /// <summary>
        /// The parameters are optional so that code can call this method directly as well as from
        /// the ribbon. When ForcarFinalizacao is set the method does nothing.
        /// </summary>
        private void btnSairSistema_ItemClick(object sender = null, ItemClickEventArgs e = null)
        {
            if (!ForcarFinalizacao)
            {
                // Exit is refused while any tab other than Home is open, so that open editing
                // screens are not lost.
                if (this.GetIsExisteAba().Equals(true))
                {
                    System.Windows.Forms.MessageBox.Show(_RI.Mensagem("MSG13"), _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Exit needs a Yes. If Application.Exit throws, ExitThread is tried, and if that
                // also fails the exception is rethrown to the caller.
                if (XtraMessageBox.Show(_RI.Mensagem("MSG15"), _RI.Mensagem("MSG14"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                { 
                    try 
                    {
                        Application.Exit();                    
                    }
                    catch(Exception)
                    {
                        try 
                        {
                            Application.ExitThread(); 
                        }
                        catch(Exception)
                        {

                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the logged-in user without restarting. It shows the login dialog again and then
        /// rebuilds the menu state that depends on the user, the provider and the operator profile.
        /// </summary>
        private void btnFazerLogoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            try
            {
                // Same open-tab guard as exit, because the session changes under any open screen.
                if (this.GetIsExisteAba().Equals(true))
                {
                    System.Windows.Forms.MessageBox.Show(_RI.Mensagem("MSG13"), _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The login dialog is modal, so every step below runs only after it closes. The
                // footer is refreshed to show the new session's data.
                LoginForm loginForm = new LoginForm(true);
                loginForm.StartPosition = FormStartPosition.CenterScreen;
                loginForm.ShowDialog();
                this.ConfiguraRodape();

                // Starts true so that non-StarTiss profiles skip the complementary provider check
                // and always go on.
                bool loginValido = true;

                if (RI.OPR.IsStarTiss)
                    loginValido = this.VerificaComplementarPrestador();

                if (loginValido)
                {
                    // The enabling steps run in this order, the web service credentials before the
                    // address and plugin steps for each TISS version. Each version gets its own
                    // step, so a new TISS version needs its own call added here.
                    this.AbaOPMEVisible();

                    if (RI.OPR.IsStarTiss)
                        this.CadastraPadraoBiometrico();

                    this.HabilitaComponentes();
                    CadastraLoginSenhaWebService();
                    HabilitaEnderecosGarvimex_TISS_3_02_00();
                    HabilitaEnderecosGarvimexNovos_TISS_3_02_00();
                    HabilitaEnderecosGarvimex_TISS_3_02_01();
                    this.HabilitaPluginsTISS_3_02_00();
                    this.HabilitarPluginsTISS_3_02_01();
                    this.HabilitarPluginsTISS_3_02_02();
                    this.HabilitarPluginsTISS_3_03_00();
                    this.HabilitarPluginsTISS_3_03_01();
                    this.HabilitarPluginsTISS_3_03_02();
                    this.HabilitarPluginsTISS_3_03_03();
                    // Called with null arguments to run the ribbon's mouse-enter refresh by hand
                    // after the session change.
                    ribbon_MouseEnter(null, null);
                }
                else
                {
                    // A failed complementary check ends the application instead of leaving a
                    // half-configured session open.
                    Application.Exit();
                    this.Close();
                }
            }
            catch (Exception ex) 
            {
                // The inner exception's message, if there is one, is appended so the user sees the
                // underlying cause as well as the wrapper message.
                string msgErro = ex.Message;
                msgErro = ex.InnerException != null ? msgErro + " " + ex.InnerException.Message : msgErro;
                XtraMessageBox.Show("Erro inesperado." + msgErro);
            }

        }

        /// <summary>
        /// Returns true when any tabbed document holds a form whose title is not "Home". Documents
        /// with no form are ignored, and an empty view returns false. Logoff, exit, closing, backup
        /// and restore all use it as their open-work guard.
        /// </summary>
        private bool GetIsExisteAba()
        {
            bool existe = false;
            foreach (var item in tabbedView.Documents)
            {
                if (item.Form != null && !item.Form.Text.Equals("Home"))
                {
                    existe = true;
                    break;
                }
            }
           
            return existe;
        }

        /// <summary>
        /// Asks for confirmation only when the close is not forced, is not driven by the updater,
        /// and the global exit lock is on. A successful restore clears that lock, so the close that
        /// follows a restore goes through without prompting.
        /// </summary>
        private void MenuPrincipalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ForcarFinalizacao && !AtualizadorStartiss.AtualizaFecharPrograma && APCONTA_.Utils.RI._Globais.bloqueio_saida)
            {
                // No cancels the close. Yes still runs into the open-tab check below, which can
                // cancel it again.
                if (System.Windows.Forms.MessageBox.Show(APCONTA_.Utils.RI._RI.Mensagem("MSG15"), APCONTA_.Utils.RI._RI.Mensagem("MSG14"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                if (this.GetIsExisteAba())
                {
                    System.Windows.Forms.MessageBox.Show(_RI.Mensagem("MSG13"), _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the generated-batches report filter as a modal dialog.
        /// </summary>
        private void btnLotesGerados_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                FiltroRLotesGeradosForm form = new FiltroRLotesGeradosForm();
                form.ShowDialog();
            });
        }

        /// <summary>
        /// Opens the billing-delivery report filter modally and passes null to its constructor.
        /// </summary>
        private void btnEntregaFaturamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() => 
            {
                FiltroREntregaFaturamentoForm form = new FiltroREntregaFaturamentoForm(null);
                form.ShowDialog();
            });
        }

        /// <summary>
        /// Ribbon entry for a manual backup; all the work happens in realizaBackUp.
        /// </summary>
        private void btnExecBackup_ItemClick(object sender, ItemClickEventArgs e) {
            Tratamento.ExecuteWithTryCath(() => 
            {
                realizaBackUp();
            });
        }

        /// <summary>
        /// Task delegate for a backup, run on the worker thread. parametros[0] is the target
        /// folder. Success is reported only through _ultimoBackupProcessadoComSucesso, which
        /// realizaBackUp reset to false before the thread started, so an error here leaves it
        /// false.
        /// </summary>
        private object realizarBackup(Tarefa tarefa, Object[] parametros)
        {
           
            String diretorio_backup = "";
            try
            {
                diretorio_backup = (String)parametros[0];
                // The connection string is read from the SERVIDOR_APCONTA_PLUS app setting. A
                // missing key makes ToString throw, and the outer catch shows the general backup
                // error.
                SqlConnection myConn = new SqlConnection(ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString());
                myConn.Open();
                SqlCommand Comandobk = new SqlCommand("", myConn);
                try
                {
                    // Runs the server's sp_Backup procedure for the APCONTA database. The folder
                    // is passed as a parameter with "//" appended.
                    Comandobk.CommandText = "USE [APCONTA]; EXEC\t[sp_Backup] 'APCONTA', @diretorio, '';";
                    Comandobk.Parameters.AddWithValue("@diretorio", diretorio_backup + "//");
                    // CommandTimeout is in seconds, so 3600000 allows about 1000 hours and in
                    // practice lets a long backup run without a client timeout.
                    Comandobk.CommandTimeout = 3600000;
                    Comandobk.ExecuteScalar();

                    myConn.Close();
                    // Set only after ExecuteScalar returns without error. fimThreadBackup reads
                    // this flag to choose between its success and cancel branches.
                    _Globais._ultimoBackupProcessadoComSucesso = true;
                }
                catch (Exception exUltimoBladeSecurity)
                {
                    myConn.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Erro ao efetuar backup.\nDetalhe:\n" + exUltimoBladeSecurity.Message.ToString(), "Erro.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // ocorreuErro stops fimThreadBackup from showing the success message even
                    // after the thread is torn down.
                    ocorreuErro = true;
                }
                return diretorio_backup;
            }
            catch (Exception exErroBackupGeral)
            {
                MessageBox.Show("Erro no processo de backup." + exErroBackupGeral.Message + System.Environment.NewLine + "Tente novamente e se voltar a aconteçer entre em contato com o serviço técnico disponível.", "AP_Conta - Erro no backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return diretorio_backup;
        }
        /// <summary>
        /// Completion callback stored as FuncaoFinal. It waits at most 5000 ms for the worker
        /// thread to end and then asks the threaded task object to finish its thread.
        /// </summary>
        private object fimTarefaBackup(__ThreadedClass myThreadedClass, Object[] parametros) {

            _Globais._threadTarefasBackup.Join(5000);
            _Globais._TarefaBackup.finalizarThread();
            return null;
        }
        /// <summary>
        /// FuncaoFimThread callback. When called from the worker it re-invokes itself on the UI
        /// thread through the stored DFimThreadBackup delegate, so every form and dialog access
        /// below happens on the UI thread.
        /// </summary>
        private object fimThreadBackup(__ThreadedClass myThreadedClass, Object[] parametros)
        {
            if (InvokeRequired)
            {
                Invoke(_Globais.DFimThreadBackup, new Object[] { myThreadedClass, parametros });
            }
            else
            {
                try
                {
                    bool byPassFimTarefa = false;
                    String nomeArquivo = "";
                    if (_Globais._ultimoBackupProcessadoComSucesso)
                    {
                        _Globais.progressBackup.TopMost = true;
                        // The same callback serves both operations. It tells them apart by the
                        // name of the stored task method: realizarBackup closes the progress
                        // window as a backup, and restaurarBackup as a restore that returns the
                        // restored file name.
                        if (_Globais.DtarefaBackup.Method.Name.ToString().Equals("realizarBackup"))
                            _Globais.progressBackup.fimBackup();
                        if (_Globais.DtarefaBackup.Method.Name.ToString().Equals("restaurarBackup"))
                        {
                            byPassFimTarefa = true;
                            nomeArquivo=_Globais.progressBackup.fimRestaura();
                        }
                        // Both branches release the shared thread state in the same order: abort
                        // the worker, drop the task object, close and drop the progress window,
                        // and re-enable this form, which realizaBackUp or IniciarRestauracaoBackup
                        // had disabled.
                        _Globais._threadTarefasBackup.Abort();
                        _Globais._TarefaBackup = null;
                        _Globais.progressBackup.Close();
                        _Globais.progressBackup = null;
                        this.Enabled = true;
                        this.TopMost = false;
                    }

                    else
                    {
                        _Globais._threadTarefasBackup.Abort();
                        _Globais._TarefaBackup = null;
                        _Globais.progressBackup.Close();
                        _Globais.progressBackup = null;
                        this.Enabled = true;
                        this.TopMost = false;
                        System.Windows.Forms.MessageBox.Show("A restauração do AP_CONTA foi cancelada", "AP_CONTA - Restauração do Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return null;
                    }

                    if (!ocorreuErro)
                    {
                        // After a restore the form closes so the application ends and the restore
                        // can finish. After a backup the user stays in the system.
                        if (byPassFimTarefa)
                        {
                            System.Windows.Forms.MessageBox.Show(this, "O Backup do seu banco AP_Conta foi restaurado com sucesso!." + System.Environment.NewLine + "Arquivo do backup restaurado: " + nomeArquivo + System.Environment.NewLine + "Atenção:\nO sistema será encerrado para que a restauração do backup seja finalizada.", "AP_Conta - Restauração do backup do banco de dados.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this, "O Backup do seu banco AP_Conta foi executado com sucesso!." + System.Environment.NewLine + "Diretório: " + _RI.GetParametro(TipoInformacaoParametro.PATH_SISTEMA), "AP_Conta - Backup do banco de dados.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // If the backup was started from a restore button, the restore flow
                            // starts now that the backup is finished, and the flag is cleared so
                            // the next backup does not chain into a restore.
                            if (_Globais._vg_restaurarBackupAposBackupRealizado)
                            {
                                IniciarRestauracaoBackup();
                                _Globais._vg_restaurarBackupAposBackupRealizado = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    

                    // Any exception in this cleanup is swallowed and null is returned.
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Offers a backup before restoring. If the user agrees, the restore is chained to run
        /// after the backup completes, and it does not run right away.
        /// </summary>
        private void btnRestaurarBackUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show("É importante a realização do backup antes de qualquer restauração. Deseja realizar o Backup?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                realizaBackUp();
                // realizaBackUp disables this form only when it actually starts the backup thread.
                // The flag therefore becomes true only in that case: a refused open-tab check or a
                // cancelled folder dialog leaves the form enabled and the flag false, so no
                // restore follows.
                _Globais.vg_restaurarBackupAposBackupRealizado = !this.Enabled;
            }
            else
                IniciarRestauracaoBackup();
        }
        /// <summary>
        /// Prepares and starts the backup on a worker thread. It returns right after starting, and
        /// fimThreadBackup later reports the result.
        /// </summary>
        private void realizaBackUp()
        {
            if (!GetIsExisteAba())
            {
                // The folder comes from the PATH_SISTEMA parameter. A folder chooser starting at
                // C:\ is shown only when that parameter is null or empty.
                String diretorio_backup = _RI.GetParametro(TipoInformacaoParametro.PATH_SISTEMA) as string;
                FolderBrowserDialog folder_backup = new FolderBrowserDialog();
                folder_backup.Description = "Escolha onde salvar o ARQUIVO";
                DialogResult diretorio_escolhido;
                folder_backup.SelectedPath = @"C:\";
                bool diretorioOk = false;
                try
                {
                    if (System.String.IsNullOrEmpty(diretorio_backup))
                    {
                        diretorio_escolhido = folder_backup.ShowDialog(this);  
                        // Cancelling the folder chooser returns without any message or thread
                        // start.
                        if (diretorio_escolhido.ToString().Equals("Cancel"))
                        {
                            diretorioOk = false;
                            return;
                        }
                        diretorio_backup = folder_backup.SelectedPath;
                        diretorioOk = true;
                    }
                    else
                    {
                        // A configured folder that does not exist is created. If creation fails,
                        // the catch below sets diretorioOk to false and the error message is
                        // shown.
                        if (!Directory.Exists(diretorio_backup))
                        {
                            Directory.CreateDirectory(diretorio_backup);
                        }
                        diretorioOk = true;
                    }
                }
                catch
                {
                    diretorioOk = false;
                }
                
                if (diretorioOk)
                {
                    // Clears the previous task and thread before the new ones are stored, then
                    // stores the three delegates: the task itself, the join callback and the
                    // UI-thread completion callback.
                    _Globais._TarefaBackup = null;
                    _Globais._threadTarefasBackup = null;
                    _Globais.DtarefaBackup = new _Globais._delegateTarefa(realizarBackup);
                    _Globais.DfimTarefaBackup = new _Globais._delegateThreadedClass(fimTarefaBackup);
                    _Globais.DFimThreadBackup = new _Globais._delegateThreadedClass(fimThreadBackup);

                    // The thread entry point is _RI.efetuarBackup. It receives the packed
                    // Parametros array built below.
                    _Globais._processoInicialBackup = new System.Threading.ParameterizedThreadStart(_RI.efetuarBackup);
                    _Globais._threadTarefasBackup = new System.Threading.Thread(_Globais._processoInicialBackup);
                    _Globais._TarefaBackup = new __ThreadedClass();
                    _Globais._TarefaBackup.ParentThread = System.Threading.Thread.CurrentThread;
                    _Globais._TarefaBackup.FuncaoFinal = _Globais.DfimTarefaBackup;
                    _Globais._TarefaBackup.FuncaoFimThread = _Globais.DFimThreadBackup;
                    Object[] funcao = new Object[1];
                    funcao[0] = _Globais.DtarefaBackup;
                    Object[] parametro = new Object[1];
                    // Parametros is laid out as the array holding the task delegate, then the
                    // argument array whose one element is the pair of folder and task object, then
                    // the task object itself. realizarBackup reads the folder from the first
                    // position of that pair.
                    parametro[0] = new Object[] { diretorio_backup, _Globais._TarefaBackup };
                    object[] Parametros = new Object[] { funcao, parametro, _Globais._TarefaBackup };
                    String textoMostra = "Espere enquanto o o sistema efetua um backup do seu banco AP_Conta." + System.Environment.NewLine + "O backup sera gravado na pasta padrão do sistema: " + System.Environment.NewLine + "ARQUIVO" + System.Environment.NewLine + "Este processo pode tardar varios minutos. O sistema avisará quando a tarefa for concluida.";

                    // Reset before start so that only a successful task can turn it true.
                    // fimThreadBackup treats false as cancelled.
                    _Globais._ultimoBackupProcessadoComSucesso = false;
                    // The main form stays disabled while the progress window is up. It is
                    // re-enabled only in fimThreadBackup.
                    this.Enabled = false;
                    _Globais.progressBackup = new TelaBackupProgress(textoMostra, diretorio_backup, "AP_Conta - Executando Backup");
                    _Globais.progressBackup.TopLevel = true;
                    _Globais.progressBackup.Show(this);
                    _Globais._threadTarefasBackup.Start(Parametros);
                }
                else
                {

                    System.Windows.Forms.MessageBox.Show("Não foi possível acessar o diretório :" + diretorio_backup, "Erro.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } 
            else
            {
                System.Windows.Forms.MessageBox.Show("Existem formularios abertos no sistema.\n Para realizar um backup e necessário fecha-los.", "AP_Conta - Aviso para realizar um backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Task delegate for a restore, run on the worker thread. parametros[0] is the system
        /// folder. The file to restore is read from openFileDialogBackup, which
        /// IniciarRestauracaoBackup showed before the thread started.
        /// </summary>
        private object restaurarBackup(Tarefa tarefa, Object[] parametros)
        {
            try
            {             
                String diretorio_backup = "";
                diretorio_backup = (String)parametros[0];

                String bkpDataArquivoSelect = "";
                String bkpHoraArquivoSelect = "";
                String dirRestauraBackupSelect = "";
                bool copiaBackupOK = false;
                try
                {
                    // Gets the selected file's folder with a trailing backslash and its creation
                    // date and time, which the confirmation shows. If this fails, all three values
                    // become empty.
                    dirRestauraBackupSelect = Path.GetDirectoryName(openFileDialogBackup.FileName.ToString()) + "\\";
                    FileInfo fiSelectedFile = new FileInfo(openFileDialogBackup.FileName.ToString());
                    bkpDataArquivoSelect = fiSelectedFile.CreationTime.ToString("dd/MM/yyyy");
                    bkpHoraArquivoSelect = fiSelectedFile.CreationTime.ToString("HH:mm");
                }
                catch
                {
                    dirRestauraBackupSelect = "";
                    bkpDataArquivoSelect = "";
                    bkpHoraArquivoSelect = "";
                }
                try
                {
                    // The folders are compared without regard to case and surrounding spaces. When
                    // they differ, the file is copied into the system folder and overwrites any
                    // file of the same name, so the restore always reads from the system folder.
                    if (dirRestauraBackupSelect.Trim().ToUpper().ToString() != diretorio_backup.Trim().ToUpper().ToString())
                    {
                        File.Copy(openFileDialogBackup.FileName.ToString(), diretorio_backup + Path.GetFileName(openFileDialogBackup.FileName.ToString()), true);
                    }
                    // Success is decided by the file existing at the system-folder path, whether
                    // it was copied just now or was already there.
                    if (File.Exists(diretorio_backup + Path.GetFileName(openFileDialogBackup.FileName.ToString())))
                    {
                        copiaBackupOK = true;
                    }
                    else 
                    {
                        System.Windows.Forms.MessageBox.Show("Não foi possível copiar o arquivo\n" + openFileDialogBackup.FileName.ToString() + "\npara a pasta padrão do sistema :" + diretorio_backup.ToString() + ".\n\nAtenção.\nCopie o arquivo de backup para pasta padão '" + diretorio_backup.ToString() + "' do aplicativo e execute a restauração novamente.", "AP_Conta - Aviso de restauração do backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        copiaBackupOK = false;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Não foi possível copiar o arquivo\n" + openFileDialogBackup.FileName.ToString() + "\npara a pasta padrão do sistema :" + diretorio_backup.ToString() + ".\n\nAtenção.\nCopie o arquivo de backup para pasta padão '" + diretorio_backup.ToString() + "' do aplicativo e execute a restauração novamente.", "AP_Conta - Aviso de restauração do backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    copiaBackupOK = false;
                }
                if (copiaBackupOK)
                {
                    String diretorioArquivoBackupSelecion = "";
                    diretorioArquivoBackupSelecion = diretorio_backup + Path.GetFileName(openFileDialogBackup.FileName.ToString());
                    // A No here leaves the success flag false, so fimThreadBackup then takes its
                    // cancel branch.
                    if (System.Windows.Forms.MessageBox.Show("Atenção.\nTodos seus dados serão substituidos pelos dados do arquivo de backup abaixo:\n" + diretorioArquivoBackupSelecion.ToString() + "\nData: " + bkpDataArquivoSelect + " \nHora: " + bkpHoraArquivoSelect + "\nDeseja mesmo restaurar este backup?", "AP_Conta - Aviso de restauração do backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        SqlConnection myConn = new SqlConnection(ConfigurationManager.AppSettings["SERVIDOR_APCONTA_PLUS"].ToString());
                        myConn.Open();
                        SqlCommand Comandobk = new SqlCommand("", myConn);
                        try
                        {
                            // Runs on master: first disconnects every user of the APCONTA
                            // database, then runs sp_Restore with the copied file. The same
                            // one-hour-scale timeout as the backup applies.
                            Comandobk.CommandText = "USE [MASTER]; EXEC\tdbo.kill_database_users 'APCONTA'; EXEC\t[dbo].[sp_Restore] 'APCONTA', @arquivo, '';";
                            Comandobk.Parameters.AddWithValue("@arquivo", diretorioArquivoBackupSelecion);
                            Comandobk.CommandTimeout = 3600000;
                            Comandobk.ExecuteNonQuery();
                            myConn.Close();
                            Cursor.Current = Cursors.Default;
                            _Globais._ultimoBackupProcessadoComSucesso = true;
                            // Clears the exit lock so the close that fimThreadBackup triggers
                            // after the restore does not ask for confirmation.
                            _Globais.bloqueio_saida = false;
                        }
                        catch (Exception exBancoBackupErro)
                        {
                            myConn.Close();
                            Cursor.Current = Cursors.Default;
                            System.Windows.Forms.MessageBox.Show("Erro ao restaurar backup.\n\nDetalhe:\n" + exBancoBackupErro.Message.ToString(), "AP_Conta - Erro ao restaurar o backup.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ocorreuErro = true;
                        }
                    }
                }
                // The return value is not used to decide success; fimThreadBackup relies on the
                // shared flag.
                return "";
            }
            catch (Exception exErroRestauraBackup)
            {
                System.Windows.Forms.MessageBox.Show("Erro ao restaurar backup.\n\nDetalhe:\n" + exErroRestauraBackup.Message.ToString(), "AP_Conta - Erro ao restaurar o backup.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";

            }
        }
        /// <summary>
        /// Lets the user pick a backup file from the system folder and then starts restaurarBackup
        /// on a worker thread, with the same global set-up as realizaBackUp.
        /// </summary>
        private void IniciarRestauracaoBackup()
        {
            try
            {
                if (!GetIsExisteAba())
                {
                    String diretorio_backup = _RI.GetParametro(TipoInformacaoParametro.PATH_SISTEMA) as string;
                    // A missing system folder is created first. A null or empty parameter makes
                    // CreateDirectory throw, and the outer catch shows the error.
                    if (!Directory.Exists(diretorio_backup))
                    {
                        Directory.CreateDirectory(diretorio_backup);
                    } 
                    openFileDialogBackup.InitialDirectory = diretorio_backup.ToString();
                    // Only an OK in the file dialog starts the restore. Its FileName stays on the
                    // dialog and the worker reads it from there.
                    if (openFileDialogBackup.ShowDialog(this) == DialogResult.OK)
                    {
                        String diretorioArquivoBackupSelecion = "";
                        diretorioArquivoBackupSelecion = openFileDialogBackup.FileName.ToString();
                        _Globais._TarefaBackup = null;
                        _Globais._threadTarefasBackup = null;
                        // Uses the same join and completion callbacks as the backup. Only the task
                        // delegate differs, and fimThreadBackup uses its method name to tell the
                        // two operations apart.
                        _Globais.DtarefaBackup = new _Globais._delegateTarefa(restaurarBackup);
                        _Globais.DfimTarefaBackup = new _Globais._delegateThreadedClass(fimTarefaBackup);
                        _Globais.DFimThreadBackup = new _Globais._delegateThreadedClass(fimThreadBackup);

                        _Globais._processoInicialBackup = new System.Threading.ParameterizedThreadStart(_RI.efetuarBackup);
                        _Globais._threadTarefasBackup = new System.Threading.Thread(_Globais._processoInicialBackup);
                        _Globais._TarefaBackup = new __ThreadedClass();
                        _Globais._TarefaBackup.ParentThread = System.Threading.Thread.CurrentThread;
                        _Globais._TarefaBackup.FuncaoFinal = _Globais.DfimTarefaBackup;
                        _Globais._TarefaBackup.FuncaoFimThread = _Globais.DFimThreadBackup;
                        Object[] funcao = new Object[1];
                        funcao[0] = _Globais.DtarefaBackup;
                        Object[] parametro = new Object[1];
                        parametro[0] = new Object[] { diretorio_backup, _Globais._TarefaBackup };
                        object[] Parametros = new Object[] { funcao, parametro, _Globais._TarefaBackup };
                        String textoMostra = "Espere enquanto o o sistema restaura o backup do seu banco AP_Conta." + System.Environment.NewLine + "O arquivo de backup que está sendo restaurado é:" + System.Environment.NewLine + "ARQUIVO" + System.Environment.NewLine + "Este processo pode tardar varios minutos. O sistema avisará quando a tarefa for concluida.";
                        // Reset before start so that a declined confirmation or any failure is
                        // reported as a cancelled restore.
                        _Globais._ultimoBackupProcessadoComSucesso = false;
                        this.Enabled = false;
                        _Globais.progressBackup = new TelaBackupProgress(textoMostra, diretorioArquivoBackupSelecion, "AP_Conta - Restaurando Backup");
                        _Globais.progressBackup.TopLevel = true;
                        _Globais.progressBackup.Show(this);
                        _Globais._threadTarefasBackup.Start(Parametros);

                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Existem formularios aberto no sistema.\n Para restaurar um backup e necessário fecha-los.", "AP_Conta - Aviso para restaurar backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exRestaurarBackupErroGeral)
            {
                System.Windows.Forms.MessageBox.Show("Não foi possível restaurar o backup. " + exRestaurarBackupErroGeral.Message, "AP_Conta - Erro no processo de restaurar backup", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Handler for the second restore button, with the same flow: an optional backup that
        /// chains into the restore, or a direct restore.
        /// </summary>
        private void btnRestaurarBackup_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            
            if (MessageBox.Show("É importante a realização do backup antes de qualquer restauração. Deseja realizar o Backup?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                realizaBackUp();
                // True only if realizaBackUp actually started the backup, since only then is the
                // form disabled.
                _Globais.vg_restaurarBackupAposBackupRealizado = !this.Enabled;
            }
            else
            {
                IniciarRestauracaoBackup();
            }
        }

        /// <summary>
        /// Opens the provider search tab, passing false as the fourth constructor argument.
        /// </summary>
        private void btnCadastroPrestador_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                _RI.AddTabPage(new MasterPesquisaForm(typeof(CadastroPrestadorDTO), typeof(TSW_PRT_Prestadores), typeof(CadastroPrestadorDTO).GetAllDisplayNameForWindowsForms(), false), false);
            });
        }
    }
}
