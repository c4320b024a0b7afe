/*
 * A settings screen for the logged-in provider (prestador) that reads and writes rows of
 * TSW_PTP_PrestadoresParametros through BPMasterManter.Using<BPPrestadoresParametros>(). The
 * constructor fills the parameter grid from _Globais.lstParametrosPrestadorLogado and fills the
 * proxy editors through the BS_Proxy binding source. Load adds the webservice login, biometric
 * standard and checkbox values. Saving runs in a fixed order: biometric standard, webservice
 * credentials, proxy, the three checkbox flags, then every grid row, stopping early when the
 * credential or proxy step returns false. Cancel reloads the same sources, discarding edits.
 * PROXY_ATIVO holds the PROXY_HABILITA row between loading and saving.
 */
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace APCONTA_.Forms
{

    public partial class ParametrosSIstemaForm : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this lookup happens before
        /// InitializeComponent; CarregaParametrosProxy repeats it and AtualizaProxySistema may
        /// replace it with a newly inserted row. It stays null while the provider has no
        /// PROXY_HABILITA row.
        /// </summary>
        private TSW_PTP_PrestadoresParametros PROXY_ATIVO = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.sNomeParametro.Equals("PROXY_HABILITA")
            && t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);

        /// <summary>
        /// Campo responsável por criar o comportamento de exibir ou não a messageBox informando o resultado da atualização dos parametros.
        /// </summary>
        public bool ShowMessage = true;

        /// <summary>
        /// Indica se o formulário de manutenção de paraemtros será exibido ignorando o proxy.
        /// </summary>
        public bool IgnorarProxy;

        #region [ Construtores ]

        /// <summary>
        /// Realiza o carregamento de todos os objetos necessários no formulário de manutenção de paraemtros
        /// </summary>
        /// <param name="ignorarProxy">Indica se o formulário de manutenção de paraemtros será exibido ignorando o proxy.</param>
        public ParametrosSIstemaForm(bool ignorarProxy = false)
        {
            // InitializeComponent has to run first, because the two loaders below write to
            // grvListaParametros, cbAtivarProxy and BS_Proxy, which it creates.
            InitializeComponent();
            CarregarParametros();
            CarregaParametrosProxy();
            // Assigned after both loaders have run, so neither of them sees the argument.
            IgnorarProxy = ignorarProxy;
        }

        #endregion

        #region [ Eventos ]

        /// <summary>
        /// Evento acionado quando for clicado no botão salvar, é responsável por salvar as informações preenchidas na grid responsável por armazenar os parametros do sistema.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSalvarParametrosSistema_Click(object sender, EventArgs e)
        {
            // Starts as true so that in offline mode the credential check is skipped and saving
            // goes ahead.
            bool isWebservice = true;
            if (_Globais.VersaoTiss != VersaoTISS.Offline)
            {
                // vpAutenticacaoWebservice holds IsNotBlank rules on both login and password, so
                // this is false when either box is empty, whether or not ckeUtilizarAutenticacao
                // is checked.
                isWebservice = this.vpAutenticacaoWebservice.Validate();
            }

            if (isWebservice)
            {
                // Calls AtualizaParametrosSistem with validarProxy left at true, so the proxy
                // fields are also validated and saved.
                Tratamento.ExecuteWithTryCath(() => AtualizaParametrosSistem());
            }
            else
            {
                XtraMessageBox.Show("Necessário Login/Senha do webservice!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the editors that the constructor does not fill: webservice credentials, biometric
        /// standard and the three flag checkboxes.
        /// </summary>
        private void ParametrosSIstemaForm_Load(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Credentials are read only when not offline; offline, the two boxes are disabled
                // so they cannot be edited.
                if (_Globais.VersaoTiss != VersaoTISS.Offline)
                {
                    this.CarregaLoginSenhaWebService();

                    // Shows the biometric group and loads its value only for StarTiss;
                    // AtualizaParametrosSistem checks this group's visibility before it saves the
                    // biometric standard.
                    if (OPR.IsStarTiss)
                    {
                        lciPadraoBiometrico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        CarregaPadraoBiometria();
                    }
                }
                else
                {
                    txtLoginWebservice.Enabled = txtSenhawebservice.Enabled = false;
                }
                int ID_PRT = _Globais.PrestadorLogado.iControlePRT;
                string nomeParametro = TipoInformacaoParametro.VERIFICAR_ATUALIZACAO_INICIAR_SISTEMA.ToString();
                TSW_PTP_PrestadoresParametros paramVerificaUpdate = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(nomeParametro));
                // With no stored row the box is checked by default; otherwise it is checked only
                // when the stored text, uppercased, is TRUE. The save path writes bool.ToString(),
                // so a stored "True" becomes "TRUE" and checks the box.
                chkVerificaAtualizacao.Checked = paramVerificaUpdate == null || (paramVerificaUpdate != null && paramVerificaUpdate.sValorParametro.ToUpper().Equals("TRUE"));

                string loginAutomatico = TipoInformacaoParametro.LOGIN_AUTOMATICO.ToString();
                TSW_PTP_PrestadoresParametros paramStartAutomatico = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(loginAutomatico));
                // Unlike the update check, a missing LOGIN_AUTOMATICO row leaves the box
                // unchecked.
                if (paramStartAutomatico == null)
                {
                    ckeLoginAutomatico.Checked = false;
                }
                else
                {
                    // Reached only when the row exists, so the result is whether its value,
                    // uppercased, equals TRUE.
                    ckeLoginAutomatico.Checked = paramStartAutomatico == null || (paramStartAutomatico != null && paramStartAutomatico.sValorParametro.ToUpper().Equals("TRUE"));
                }

                string dataProc = TipoInformacaoParametro.PROC_DATA_EXEC_MAIOR_DA_SAIDA.ToString();
                TSW_PTP_PrestadoresParametros dataProcparam = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(dataProc));
                // A missing PROC_DATA_EXEC_MAIOR_DA_SAIDA row also defaults to unchecked; a stored
                // "True" or "true" checks checkProc.
                if (dataProcparam == null)
                {
                    checkProc.Checked = false;
                }
                else
                {
                    checkProc.Checked = dataProcparam == null || (dataProcparam != null && dataProcparam.sValorParametro.ToUpper().Equals("TRUE"));
                }
            });
        }

        /// <summary>
        /// Copies the combo text into the global right away, before any save, so other code reading
        /// vg_proxy_ativo sees the unsaved choice. Setting SelectedItem in CarregaParametrosProxy
        /// can also raise this event.
        /// </summary>
        private void cbAtivarProxy_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Globais.vg_proxy_ativo = this.cbAtivarProxy.Text;
        }

        /// <summary>
        /// Discards unsaved edits by rereading each source from storage and clearing the proxy
        /// validation errors before the proxy values are rebound.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                this.CarregaPadraoBiometria();
                this.CarregaLoginSenhaWebService();
                this.LimpaErrosProxy();
                this.CarregarParametros();
                this.CarregaParametrosProxy();
                int ID_PRT = _Globais.PrestadorLogado.iControlePRT;
                string nomeParametro = TipoInformacaoParametro.VERIFICAR_ATUALIZACAO_INICIAR_SISTEMA.ToString();
                TSW_PTP_PrestadoresParametros paramVerificaUpdate = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(nomeParametro));
                // Applies the same default-checked rule as Load when the
                // VERIFICAR_ATUALIZACAO_INICIAR_SISTEMA row is absent.
                chkVerificaAtualizacao.Checked = paramVerificaUpdate == null || (paramVerificaUpdate != null && paramVerificaUpdate.sValorParametro.ToUpper().Equals("TRUE"));
            });
        }

        #endregion

        #region [ Métodos Privados ]

        /// <summary>
        /// Fills the login and password boxes from _RI.GetParametro and sets the authentication
        /// checkbox from the HABILITA_LOGIN_WEBSERVICE row. If that row is missing, a hidden one
        /// with value SIM is inserted first, so after the first call the checkbox starts checked.
        /// </summary>
        private void CarregaLoginSenhaWebService()
        {
            txtLoginWebservice.Text = _RI.GetParametro(TipoInformacaoParametro.LOGIN_WEBSERVICE) as string;
            txtSenhawebservice.Text = _RI.GetParametro(TipoInformacaoParametro.SENHA_WEBSERVICE) as string;

            TSW_PTP_PrestadoresParametros autenticacao = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t =>
                    t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                    && t.sNomeParametro.Equals("HABILITA_LOGIN_WEBSERVICE"));

            if (autenticacao == null)
            {
                autenticacao = new TSW_PTP_PrestadoresParametros();
                autenticacao.sNomeParametro = TipoInformacaoParametro.HABILITA_LOGIN_WEBSERVICE.ToString();
                autenticacao.sValorParametro = "SIM";
                autenticacao.sVisivel = "NAO";
                autenticacao.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                autenticacao.sDescricaoParametro = TipoInformacaoParametro.HABILITA_LOGIN_WEBSERVICE.ToDescription();
                autenticacao.sVersaoTISS = _Globais._sVersaoTISS;

                BPMasterManter.Using<BPPrestadoresParametros>().Insert(autenticacao);
            }

            // Only the exact text SIM checks the box; NAO or any other value leaves it unchecked.
            ckeUtilizarAutenticacao.Checked = autenticacao.sValorParametro.Equals("SIM");
        }

        /// <summary>
        /// Builds the grid rows. It keeps the logged provider's parameters marked visible (sVisivel
        /// SIM) for the current TISS version, and falls back to the visible rows that have no
        /// version when none match.
        /// </summary>
        private void CarregarParametros()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                List<TSW_PTP_PrestadoresParametros> lstParametros = new List<TSW_PTP_PrestadoresParametros>();

                lstParametros = _Globais.lstParametrosPrestadorLogado;

                lstParametros = lstParametros.Where(t => !string.IsNullOrEmpty(t.sVersaoTISS)
                    && t.sVersaoTISS.Equals(_Globais._sVersaoTISS)
                    && !string.IsNullOrEmpty(t.sVisivel)
                    && t.sVisivel.Equals("SIM")).ToList();
                // Fallback example: when every visible row has an empty sVersaoTISS, the first
                // filter returns 0 rows and the version-less rows are shown in their place.
                if (lstParametros.Count == 0)
                {
                    lstParametros = _Globais.lstParametrosPrestadorLogado.Where(t => string.IsNullOrEmpty(t.sVersaoTISS)
                        && !string.IsNullOrEmpty(t.sVisivel)
                        && t.sVisivel.Equals("SIM")).ToList();
                }
                List<ParametrosSistema> lstVisivel = new List<ParametrosSistema>();
                foreach (TSW_PTP_PrestadoresParametros param in lstParametros)
                {
                    ParametrosSistema parametro = new ParametrosSistema()
                    {
                        Nome = param.sNomeParametro,
                        DescricaoCampo = param.sDescricaoParametro,
                        Valor = param.sValorParametro
                    };
                    lstVisivel.Add(parametro);
                }

                // Makes sure these six parameters always show in the grid even when storage has no
                // row for them; they are added with an empty Valor and inserted on the next save.
                AddParametrosDefault(ref lstVisivel,
                    TipoInformacaoParametro.EDITAR_DATA_ENTRADA_SAIDA,
                    TipoInformacaoParametro.PROC_DATA_EXEC_MENOR_DA_ENTRADA,
                    TipoInformacaoParametro.IMPORTAR_REGRAS_XTO8,
                    TipoInformacaoParametro.ENVIAR_GUIAS_XTO8,
                    TipoInformacaoParametro.PERMITIR_IMPORTAR_GUIA,
                    TipoInformacaoParametro.SERVIDOR_BIOMETRIA);
                this.grvListaParametros.DataSource = lstVisivel;
            });
        }

        /// <summary>
        /// Appends a blank row for each listed type whose name is not already present. For example,
        /// if EDITAR_DATA_ENTRADA_SAIDA came from storage it is skipped, and the other five are
        /// appended in argument order. A null list or empty array adds nothing.
        /// </summary>
        private void AddParametrosDefault(ref List<ParametrosSistema> lstVisivel, params TipoInformacaoParametro[] parametros)
        {
            if (lstVisivel != null && parametros != null && parametros.Length > 0)
            {
                foreach (TipoInformacaoParametro param in parametros)
                {
                    // Matching uses the enum name, which is the same string AddParametro stores in
                    // Nome.
                    if (lstVisivel.FirstOrDefault(t => t.Nome.Equals(param.ToString())) == null)
                    {
                        lstVisivel.Add(AddParametro(param));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a grid row from the enum alone; Valor stays unset until the user types one.
        /// </summary>
        private ParametrosSistema AddParametro(TipoInformacaoParametro tipoParametro)
        {
            ParametrosSistema parametro = new ParametrosSistema()
            {
                DescricaoCampo = tipoParametro.ToDescription(),
                Nome = tipoParametro.ToString()
            };
            return parametro;
        }

        /// <summary>
        /// Loads the proxy switch and the proxy values. Values are taken from the global parameter
        /// list by name, copied onto a new ProxyPrestador through reflection, and that object is
        /// bound to the five text boxes through BS_Proxy.
        /// </summary>
        private void CarregaParametrosProxy()
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                PROXY_ATIVO = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.sNomeParametro.Equals("PROXY_HABILITA")
                       && t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);

                // No PROXY_HABILITA row shows NAO; otherwise the stored text is selected, and it
                // should be one of the combo items, NAO or SIM.
                cbAtivarProxy.SelectedItem = (PROXY_ATIVO == null) ? "NAO" : PROXY_ATIVO.sValorParametro;

                List<TSW_PTP_PrestadoresParametros> lstParametros = _Globais.lstParametrosPrestadorLogado;

                List<ParametrosSistema> lstVisivel = ParametrosSistema.GetListaProxy();
                foreach (ParametrosSistema parametro in lstVisivel)
                {
                    // The match is by name only, with no version filter, so any stored row with
                    // the same name supplies the value.
                    TSW_PTP_PrestadoresParametros parametroSalvo = lstParametros.FirstOrDefault(t => t.sNomeParametro.Equals(parametro.Nome));
                    if (parametroSalvo != null)
                    {
                        parametro.Valor = parametroSalvo.sValorParametro;
                    }
                    else
                    {
                        parametro.Valor = string.Empty;
                    }
                }

                ProxyPrestador prox = new ProxyPrestador();
                foreach (ParametrosSistema param in lstVisivel)
                {
                    if (!string.IsNullOrEmpty(param.Valor))
                    {
                        // Each name from GetListaProxy must be a property of ProxyPrestador,
                        // because GetProperty returns null for an unknown name. Empty values are
                        // skipped and the property keeps its default.
                        prox.GetType().GetProperty(param.Nome).SetValue(prox, param.Valor, null);
                    }
                }
                BS_Proxy.DataSource = prox;
                // Refresh makes the bound editors reread the new object's PROXY_IP, PROXY_PORT,
                // PROXY_DOMAIN, PROXY_USER and PROXY_PASSWORD.
                BS_Proxy.CurrencyManager.Refresh();
            });
        }

        /// <summary>
        /// Public so it can be called from outside the form; validarProxy false skips proxy
        /// validation and proxy saving. A return inside the lambda only leaves the lambda, so an
        /// early exit also skips the reload and the success message.
        /// </summary>
        public void AtualizaParametrosSistem(bool validarProxy = true)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (lciPadraoBiometrico.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    // The result of AtualizaPadraoBiometria is not checked, so a failed biometric
                    // save does not stop the rest.
                    this.AtualizaPadraoBiometria();
                }

                // A credential failure has already shown its own message, so this just stops
                // without saving anything else.
                if (!this.AtualizarLoginSenhaWebService())
                {
                    return;
                }

                // The grid source is the List<ParametrosSistema> set by CarregarParametros; if it
                // is not that type, the proxy, flag and grid saves are skipped but the reload
                // still runs.
                List<ParametrosSistema> itens = grvListaParametros.DataSource as List<ParametrosSistema>;
                if (itens != null)
                {

                    if (validarProxy)
                    {
                        // Stops here when the proxy switch is SIM and a required field is blank,
                        // or when writing the proxy rows throws.
                        if (!this.AtualizaProxySistema())
                        {
                            return;
                        }
                    }

                    int ID_PRT = _Globais.PrestadorLogado.iControlePRT;
                    string nomeParametro = TipoInformacaoParametro.VERIFICAR_ATUALIZACAO_INICIAR_SISTEMA.ToString();
                    TSW_PTP_PrestadoresParametros paramVerificaUpdate = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(nomeParametro));
                    if (paramVerificaUpdate == null)
                    {
                        // Stored as "True" or "False" from bool.ToString(); Load compares it
                        // uppercased against TRUE.
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(ID_PRT, nomeParametro, "Busca atualização ao iniciar aplicativo.", chkVerificaAtualizacao.Checked.ToString(), "NAO");
                    }
                    else
                    {
                        paramVerificaUpdate.sValorParametro = chkVerificaAtualizacao.Checked.ToString();
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(paramVerificaUpdate);
                    }

                    string loginAutomatico = TipoInformacaoParametro.LOGIN_AUTOMATICO.ToString();
                    TSW_PTP_PrestadoresParametros paramStartAutomatico = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(loginAutomatico));
                    if (paramStartAutomatico == null)
                    {
                        // The same insert-or-update pattern as above, for the automatic login
                        // flag.
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(ID_PRT, loginAutomatico, "Altera a forma do Prestador logar no sistema", ckeLoginAutomatico.Checked.ToString(), "NÃO");
                    }
                    else
                    {
                        paramStartAutomatico.sValorParametro = ckeLoginAutomatico.Checked.ToString();
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(paramStartAutomatico);
                    }

                    string dataexec = TipoInformacaoParametro.PROC_DATA_EXEC_MAIOR_DA_SAIDA.ToString();
                    TSW_PTP_PrestadoresParametros dataEntradaexec = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == ID_PRT && t.sNomeParametro.Equals(dataexec));
                    if (dataEntradaexec == null)
                    {
                        // Again insert-or-update, for permitting a procedure execution date later
                        // than the exit date.
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(ID_PRT, dataexec, "Permite salvar a guia com data Futura da Execução do Procedimento", checkProc.Checked.ToString(), "NÃO");
                    }
                    else
                    {
                        dataEntradaexec.sValorParametro = checkProc.Checked.ToString();
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(dataEntradaexec);
                    }

                    List<TSW_PTP_PrestadoresParametros> parametros = new List<TSW_PTP_PrestadoresParametros>();
                    parametros = _Globais.lstParametrosPrestadorLogado;
                    // Reads fresh rows from storage for the current TISS version rather than the
                    // global cache, falling back to the version-less rows just as
                    // CarregarParametros does.
                    parametros = BPMasterManter.Using<BPPrestadoresParametros>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                        && !string.IsNullOrEmpty(t.sVersaoTISS)
                        && t.sVersaoTISS.Equals(_Globais._sVersaoTISS)).ToList();
                    if (parametros.Count == 0)
                    {
                        parametros = BPMasterManter.Using<BPPrestadoresParametros>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                        && string.IsNullOrEmpty(t.sVersaoTISS)).ToList();
                    }

                    foreach (ParametrosSistema param in itens)
                    {
                        TSW_PTP_PrestadoresParametros itemSalvar = parametros.FirstOrDefault(t => t.sNomeParametro.Equals(param.Nome));
                        if (itemSalvar == null)
                        {
                            // A grid row with no stored counterpart, such as a default added by
                            // AddParametrosDefault, is inserted as a visible row for the current
                            // version.
                            BPMasterManter.Using<BPPrestadoresParametros>().Insert(AddParametro(param.Nome, param.Valor, param.DescricaoCampo, true));
                        }
                        else
                        {
                            itemSalvar.sValorParametro = param.Valor;

                            // When the match is a version-less row, it is not updated; a new
                            // versioned copy carrying the edited value is inserted, and the old
                            // row remains as it was.
                            if (string.IsNullOrEmpty(itemSalvar.sVersaoTISS))
                            {
                                BPMasterManter.Using<BPPrestadoresParametros>().Insert(AddParametro(itemSalvar.sNomeParametro, itemSalvar.sValorParametro, itemSalvar.sDescricaoParametro, true));
                            }
                            else
                            {
                                BPMasterManter.Using<BPPrestadoresParametros>().Update(itemSalvar);
                            }
                        }
                    }
                }

                // Reloads the credential boxes so they show what is now stored.
                this.CarregaLoginSenhaWebService();

                if (ShowMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Parametros atualizados com sucesso!");
                }
            });
        }

        /// <summary>
        /// Writes the webservice password, login and authentication flag. It returns true when
        /// offline, with nothing written, and on success; it returns false after showing the
        /// message when any step throws.
        /// </summary>
        private bool AtualizarLoginSenhaWebService()
        {
            try
            {
                if (_Globais.VersaoTiss != VersaoTISS.Offline)
                {
                    string SENHA_WEBSERVICE = TipoInformacaoParametro.SENHA_WEBSERVICE.ToString();
                    string LOGIN_WEBSERVICE = TipoInformacaoParametro.LOGIN_WEBSERVICE.ToString();
                    string AUTENTICACAO = TipoInformacaoParametro.HABILITA_LOGIN_WEBSERVICE.ToString();
                    TSW_PTP_PrestadoresParametros autenticacao;

                    // A blank box leaves the stored password as it is.
                    if (!string.IsNullOrEmpty(txtSenhawebservice.Text))
                    {
                        TSW_PTP_PrestadoresParametros senhaWebService = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && t.sNomeParametro.Equals(SENHA_WEBSERVICE));
                        // When the box still holds exactly the stored value, nothing is written;
                        // any other text is hashed with _RI.GeraHashMD5 and the hash is stored.
                        if (!senhaWebService.sValorParametro.Equals(txtSenhawebservice.Text))
                        {
                            senhaWebService.sValorParametro = _RI.GeraHashMD5(txtSenhawebservice.Text);
                            BPMasterManter.Using<BPPrestadoresParametros>().Update(senhaWebService);
                        }
                    }

                    if (!string.IsNullOrEmpty(txtLoginWebservice.Text))
                    {
                        TSW_PTP_PrestadoresParametros loginWebservice = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && t.sNomeParametro.Equals(LOGIN_WEBSERVICE));
                        // The login is stored as typed, with no hashing.
                        loginWebservice.sValorParametro = txtLoginWebservice.Text;
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(loginWebservice);
                    }

                    autenticacao = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(t =>
                        t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                        && t.sNomeParametro.Equals(AUTENTICACAO));

                    // The row is normally present because CarregaLoginSenhaWebService inserts it
                    // when missing; if it is absent, the flag is not saved.
                    if (autenticacao != null)
                    {
                        autenticacao.sValorParametro = (ckeUtilizarAutenticacao.Checked) ? "SIM" : "NAO";

                        BPMasterManter.Using<BPPrestadoresParametros>().Update(autenticacao);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao atualizar login/senha do webservice.\nDetalhes:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a row for the logged provider stamped with the description of
        /// _Globais.VersaoTiss; visivel true gives SIM, false gives NAO.
        /// </summary>
        private TSW_PTP_PrestadoresParametros AddParametro(string nome, string valor, string descricao, bool visivel = true)
        {
            TSW_PTP_PrestadoresParametros param = new TSW_PTP_PrestadoresParametros()
            {
                iControlePRT = _Globais.PrestadorLogado.iControlePRT,
                sDescricaoParametro = descricao,
                sNomeParametro = nome,
                sValorParametro = valor,
                sVersaoTISS = _Globais.VersaoTiss.ToDescription(),
                sVisivel = (visivel) ? "SIM" : "NAO"
            };
            return param;
        }

        /// <summary>
        /// Saves the proxy switch and the five proxy values. It returns false when the switch is
        /// SIM and validation fails, when BS_Proxy has no current object, or when any step throws.
        /// </summary>
        private bool AtualizaProxySistema()
        {
            try
            {
                // With no switch row yet, a hidden one is inserted with NAO; its value is set from
                // the combo just below and written by the Update at the end.
                if (PROXY_ATIVO == null)
                {
                    PROXY_ATIVO = new TSW_PTP_PrestadoresParametros();
                    PROXY_ATIVO.sDescricaoParametro = TipoInformacaoParametro.PROXY_HABILITA.ToDescription();
                    PROXY_ATIVO.sVisivel = "NAO";
                    PROXY_ATIVO.sNomeParametro = TipoInformacaoParametro.PROXY_HABILITA.ToString();
                    PROXY_ATIVO.sValorParametro = "NAO";
                    PROXY_ATIVO.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                    PROXY_ATIVO.sVersaoTISS = _Globais._sVersaoTISS;
                    BPMasterManter.Using<BPPrestadoresParametros>().Insert(PROXY_ATIVO);
                }
                PROXY_ATIVO.sValorParametro = (this.cbAtivarProxy.SelectedItem as string);

                _Globais.vg_proxy_ativo = PROXY_ATIVO.sValorParametro;

                // Only SIM enforces the IsNotBlank rules on the five proxy fields. With NAO the
                // errors are cleared and the values are saved even when blank.
                if ((cbAtivarProxy.SelectedItem as string).Equals("SIM"))
                {
                    if (!this.vpProxy.Validate())
                    {
                        _RI.MensagemInformacao(_RI.Mensagem("MSG19"), "Atenção");
                        return false;
                    }
                }
                else
                {
                    this.LimpaErrosProxy();
                }

                // The bound object holds the edits, because each text box writes back to it on
                // every property change.
                ProxyPrestador proxy = (this.BS_Proxy.Current as ProxyPrestador);
                if (proxy == null)
                {
                    return false;
                }

                List<TSW_PTP_PrestadoresParametros> parametros = BPMasterManter.Using<BPPrestadoresParametros>().List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT);
                // Each public property of ProxyPrestador maps to a parameter row of the same name,
                // updated when one exists and inserted as a hidden row otherwise.
                foreach (PropertyInfo param in proxy.GetType().GetProperties())
                {
                    TSW_PTP_PrestadoresParametros itemSalvar = parametros.FirstOrDefault(tmp => tmp.sNomeParametro.Equals(param.Name));
                    if (itemSalvar != null)
                    {
                        itemSalvar.sValorParametro = param.GetValue(proxy, null) as string;
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(itemSalvar);
                    }
                    else
                    {
                        itemSalvar = new TSW_PTP_PrestadoresParametros();
                        itemSalvar.sNomeParametro = param.Name;
                        // For a new row, the description comes from the property's
                        // DescriptionAttribute, so every ProxyPrestador property needs one. Rows
                        // inserted here carry no sVersaoTISS.
                        itemSalvar.sDescricaoParametro = (param.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute).Description;
                        itemSalvar.sValorParametro = param.GetValue(proxy, null) as string;
                        itemSalvar.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        itemSalvar.sVisivel = "NAO";
                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(itemSalvar);
                    }
                }
                // Written last, so the switch value is saved only after every proxy row has been
                // handled.
                BPMasterManter.Using<BPPrestadoresParametros>().Update(PROXY_ATIVO);
                return true;
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show("Erro ao atualizar proxy.\nDetalhes:" + ex.Message);
                return false;
            }
        }

        private void LimpaErrosProxy()
        {
            // vpProxy is passed by ref to _RI.LimparErros.
            Tratamento.ExecuteWithTryCath(() => { _RI.LimparErros(ref vpProxy); });
        }

        private void CarregaPadraoBiometria()
        {
            // Outside StarTiss the combo is left as it is.
            if (OPR.IsStarTiss)
            {
                this.cbePadraoBiometrico.EditValue = _RI.GetParametro(TipoInformacaoParametro.PADRAO_BIOMETRIA) as string;
            }
        }

        /// <summary>
        /// Returns false without inserting when there is no PADRAO_BIOMETRIA row, since only an
        /// existing row is updated. The name match ignores case.
        /// </summary>
        private bool AtualizaPadraoBiometria()
        {
            try
            {
                string snomeParametro = TipoInformacaoParametro.PADRAO_BIOMETRIA.ToString();
                TSW_PTP_PrestadoresParametros padraoBiometrico = BPMasterManter.Using<BPPrestadoresParametros>()
                    .FindBy(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT
                        && t.sNomeParametro.Equals(snomeParametro, StringComparison.InvariantCultureIgnoreCase));
                if (padraoBiometrico == null)
                {
                    return false;
                }
                else
                {
                    // A null EditValue throws here; the catch turns that into false with no
                    // message.
                    padraoBiometrico.sValorParametro = this.cbePadraoBiometrico.EditValue.ToString();

                    BPMasterManter.Using<BPPrestadoresParametros>().Update(padraoBiometrico);
                }
                // Reloads the combo from _RI.GetParametro after the update.
                this.CarregaPadraoBiometria();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

    }

}
