/*
 * Sends a SADT procedure request and an eligibility check from this form to TISS 2.02.03 SOAP web
 * services, and applies the replies to the screen and the database. The eligibility check either
 * looks the beneficiary up locally when no eligibility URL is configured, or builds a SOAP request
 * with optional proxy credentials. For a procedure request, EnviaObjetoTISS fills in the executant
 * data from the logged-in provider, marks every procedure as awaiting reply and inserts the guide,
 * then builds the SOAP object and sends it asynchronously. The completion handlers re-enter
 * themselves on the UI thread through Invoke. They then either report a business failure, or
 * derive a status and pass it to TratarRetornoSolicitacao, which persists it and refreshes the
 * grids; the status-query reply reuses that same path.
 */
using APCONTA_.Utils;
using Business.Objetos;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_2_02_03;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using Dominio.Models;
using Dominio.Utils;
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TelleVan;
using RI = APCONTA_.Utils.RI;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaSolicitacaoSADTForm_TISS_2_02_03 : Form
    {
        /// <summary>
        /// Verifica a elegibilidade no WebService Através da 
        /// Solicitação da Operadora
        /// </summary>
        private void verificaElegibilidade()
        {
            // The value of urlWebEleg picks the path below: empty or null means a local
            // beneficiary lookup, anything else means the SOAP eligibility call.
            var urlWebEleg = string.Empty;
            // Holds the uppercased proxy flag from the globals; only "NAO" and the empty string
            // are treated as proxy without credentials.
            var colocouAssistente = string.Empty;
            try
            {
                // Nothing at all happens, and no message is shown, when the card number box is
                // empty.
                if (!string.IsNullOrEmpty(btnNumeroCarteira.Text))
                {
                    // The parameter is read with "as string", so a non-string value becomes null
                    // and takes the local-lookup branch, just like an empty value.
                    urlWebEleg = RI._RI.GetParametro(TipoInformacaoParametro.UrlWebServiceElegibilidade_TISS) as string;
                    if (string.IsNullOrEmpty(urlWebEleg))
                    {
                        string vlrCarteira = btnNumeroCarteira.Text;
                        if (!string.IsNullOrEmpty(vlrCarteira))
                        {
                            // Without a configured URL, BuscarBeneficiario does the lookup. Only
                            // non-empty fields of the result overwrite the form, so empty values
                            // leave what the user typed.
                            var beneficiarioBind = BuscarBeneficiario(vlrCarteira);
                            if (beneficiarioBind != null)
                            {
                                if (!string.IsNullOrEmpty(beneficiarioBind.sNomePlano))
                                    txtNomePlano.Text = beneficiarioBind.sNomePlano;

                                if (!string.IsNullOrEmpty(beneficiarioBind.sNomeBeneficiario))
                                    txtNomeBeneficiario.Text = beneficiarioBind.sNomeBeneficiario;

                                // When the lookup returns a CNS number, it replaces the text the
                                // user typed in the card number box.
                                if (!string.IsNullOrEmpty(beneficiarioBind.sNumeroCNS))
                                    btnNumeroCarteira.Text = beneficiarioBind.sNumeroCNS;

                                // default(DateTime) stands for an unknown validity, so the date
                                // box keeps its text in that case; otherwise the current culture's
                                // short date format is used.
                                if (beneficiarioBind.dValidadeCarteira != default(DateTime))
                                    dteValidadeCarteira.Text = beneficiarioBind.dValidadeCarteira.ToShortDateString();
                            }
                        }
                    }
                    else
                    {
                        HttpWebRequest myReq = (HttpWebRequest) WebRequest.Create(urlWebEleg);
                        WebProxy myProxy = new WebProxy();
                        CredentialCache myCache = null;
                        // Proxy credentials are assembled only when validaConfiguracaoProxy yields
                        // an empty string and the flag is neither "NAO" nor empty.
                        var cpoUrlProxy = RI._RI.validaConfiguracaoProxy();
                        colocouAssistente = RI._Globais.vg_proxy_ativo.ToString().ToUpper();
                        if (cpoUrlProxy.ToString().Equals(""))
                        {
                            if (colocouAssistente.ToString().Equals("NAO") || colocouAssistente.ToString().Equals(""))
                            {
                                myProxy.UseDefaultCredentials = true;
                                myReq.Proxy = myProxy;
                            }
                            else
                            {
                                NetworkCredential myNetworkCredential;
                                myCache = new CredentialCache();
                                myNetworkCredential = new NetworkCredential();
                                myNetworkCredential.UserName =
                                    RI._RI.GetParametro(TipoInformacaoParametro.UsuarioProxy_TISS) as string;
                                myNetworkCredential.Password =
                                    RI._RI.GetParametro(TipoInformacaoParametro.SenhaProxy_TISS) as string;
                                myNetworkCredential.Domain =
                                    RI._RI.GetParametro(TipoInformacaoParametro.DominioProxy_TISS) as string;
                                myCache.Add(
                                    "http://" + RI._RI.GetParametro(TipoInformacaoParametro.URLProxy_TISS)?.ToString(),
                                    Convert.ToInt32(RI._RI.GetParametro(TipoInformacaoParametro.PortaProxy_TISS) as string),
                                    "Basic", myNetworkCredential);
                            }
                        }

                        WS_TISSV2_02_03.tissVerificaElegibilidade.ct_tiss_verificaElegibilidade ver =
                            new WS_TISSV2_02_03.tissVerificaElegibilidade.ct_tiss_verificaElegibilidade();

                        #region "Validação Beneficiario Plano"

                        // PopularObjeto reads the form. Empty beneficiary and plan names are
                        // replaced by the placeholders "beneficiario" and "plano" before the
                        // request is built.
                        var vOjbDadosInt = PopularObjeto();
                        vOjbDadosInt.sNomeBeneficiario = vOjbDadosInt.sNomeBeneficiario.Equals(string.Empty)
                            ? "beneficiario"
                            : vOjbDadosInt.sNomeBeneficiario;
                        vOjbDadosInt.sNomePlano =
                            vOjbDadosInt.sNomePlano.Equals(string.Empty) ? "plano" : vOjbDadosInt.sNomePlano;

                        #endregion

                        // The request message carries the application name and version from
                        // Application plus a fixed guide type item.
                        WS_TISSV2_02_03.tissVerificaElegibilidade.ws_verificaElegibilidade oVerificaElegibilidade =
                            ver.CT_verificaElegibilidade(vOjbDadosInt, "Fendarix Software Ltda", Application.ProductName,
                                Application.ProductVersion, WS_TISSV2_02_03.st_tipoGuia.Item1);
                        // The wait screen is shown modelessly, owned by this form, and closed
                        // right after EnviaWebServiceSOAP returns.
                        var wait = new TelaGaugeWebService("Verificando...", "Verificando dados de Elegibilidade", this);
                        wait.Show(this);
                        // A new client is created for every check and stored in the field,
                        // replacing any previous one.
                        _clientWebServiceElegibilidade = new WebServiceSOAPclient<
                            WS_TISSV2_02_03.tissVerificaElegibilidade.ws_verificaElegibilidade,
                            WS_TISSV2_02_03.tissVerificaElegibilidade.ws_respostaElegibilidade>();
                        _clientWebServiceElegibilidade.ElementName = "solicitaElegibilidade";
                        // myCache is non-null only when the credential branch above ran, so only
                        // then does the client get an authenticated proxy on the same host and
                        // port.
                        if (myCache != null)
                        {
                            _clientWebServiceElegibilidade.Proxy = new WebProxy(RI._RI.GetParametro(TipoInformacaoParametro.URLProxy_TISS)?.ToString(), Convert.ToInt32(RI._RI.GetParametro(TipoInformacaoParametro.PortaProxy_TISS) as string))
                            {
                                Credentials = myCache
                            };
                        }

                        // The completion handler is attached to the freshly created client, so
                        // each check registers it once, on its own object.
                        _clientWebServiceElegibilidade.EnviaWebServiceSOAP_Completed +=
                            new WebServiceSOAPclient<
                                    WS_TISSV2_02_03.tissVerificaElegibilidade.ws_verificaElegibilidade,
                                    WS_TISSV2_02_03.tissVerificaElegibilidade.ws_respostaElegibilidade>
                                .EnviaWebServiceSOAP_CompletedEventHandler(
                                    _clientWebServiceElegibilidade_EnviaWebServiceSOAP_Completed);
                        // The URL that selected this branch is also the endpoint, and Tns sets the
                        // namespace for the SOAP body.
                        _clientWebServiceElegibilidade.Url = urlWebEleg;
                        _clientWebServiceElegibilidade.Tns =
                            "http://www.ans.gov.br/tiss/ws/tipos/tissVerificaElegibilidade/v20203";
                        _clientWebServiceElegibilidade.TipoOperadora = "Elegibilidade";
                        // Expect100Continue is a process-wide ServicePointManager setting, so
                        // turning it off here also affects every later HTTP request in the
                        // application.
                        ServicePointManager.Expect100Continue = false;
                        _clientWebServiceElegibilidade.MensagemInicial =
                            "Enviando Solicitação de Elegibilidade. Aguarde enquanto sua solicitação é enviada";
                        _clientWebServiceElegibilidade.TituloTela = "Enviando solicitação...";
                        _clientWebServiceElegibilidade.EnviaWebServiceSOAP(oVerificaElegibilidade);
                        wait.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception in this method lands here, including proxy port parsing and
                // network failures, yet the message always speaks of the card lookup.
                MessageBox.Show(
                    "Erro na pesquisa da carteira. O valor é inválido ou ocorreu um erro ao acessar o banco de dados.\nVerifique o valor digitado no número da carteira.\n" +
                    ex.Message, "Erro na pesquisa da carteira", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Envia o objeto carregando para gravar no banco.
        /// Em seguida realiza o envio para o WebService
        /// </summary>
        /// <param name="biometria">
        /// biometria do prestador
        /// null para nao enviar biometria
        /// </param>
        private void EnviaObjetoTISS(GUIA_GSS_GuiaSolicitacaoSADT _Guia, byte[] biometria = null)
        {
            // CompletaGuiaEnvio has to run before the insert so that the saved row already carries
            // the executant data and the awaiting status.
            CompletaGuiaEnvio(ref _Guia);

            // Every procedure is set to awaiting reply, and descriptions longer than 60 characters
            // are cut to their first 60. For example, a 75-character description is saved and sent
            // as characters 0 to 59. This is done before both the insert and the message build.
            _Guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList().ForEach(proc =>
            {
                proc.iStatusSolicitacaoProc = (int)StatusSolicitacaoProcedimento_TISS_2_02_03.Aguardando_Retorno;

                if (proc.sDescricaoProcedimento.Length > 60)
                    proc.sDescricaoProcedimento = proc.sDescricaoProcedimento.Substring(0, 60);
            });

            // The guide is stored before anything is sent, so it remains in the database even if
            // the web service call fails later.
            BPMasterManter.Using<BPGuiaSolicitacaoSADT_TISS_2_02_03>().Insert(_Guia);

            // The provider guide number is read back after Insert, so the box shows whatever value
            // the guide holds once it has been saved.
            txtNumGuiaPrestador.Text = _Guia.sNumeroGuiaPrestador;

            // A null biometria is passed through as it is, meaning no biometric data is sent.
            var objSolicitacao = Gera_SolicitacaoProcedimentoSADT(_Guia, biometria);

            EnviaWebService(objSolicitacao);
        }

        /// <summary>
        /// Envia o Objeto carregado para o Serviço e inicializa
        /// a tela de carregamento
        /// </summary>
        /// <param name="obj_ws_solicitacaoProcedimento">Objeto carregado</param>
        private void EnviaWebService(
            WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimento obj_ws_solicitacaoProcedimento)
        {
            CredentialCache myCache = null;

            // Here the credentials depend only on vg_proxy_ativo being equal to "SIM". This
            // differs from verificaElegibilidade, which uppercases the flag and also checks
            // validaConfiguracaoProxy.
            if (RI._Globais.vg_proxy_ativo.Equals("SIM"))
            {
                NetworkCredential myNetworkCredential;
                myCache = new CredentialCache();
                myNetworkCredential = new NetworkCredential();
                myNetworkCredential.UserName =
                    RI._RI.GetParametro(TipoInformacaoParametro.UsuarioProxy_TISS) as string;
                myNetworkCredential.Password =
                    RI._RI.GetParametro(TipoInformacaoParametro.SenhaProxy_TISS) as string;
                myNetworkCredential.Domain =
                    RI._RI.GetParametro(TipoInformacaoParametro.DominioProxy_TISS) as string;
                myCache.Add("http://" + RI._RI.GetParametro(TipoInformacaoParametro.URLProxy_TISS)?.ToString(),
                    Convert.ToInt32(RI._RI.GetParametro(TipoInformacaoParametro.PortaProxy_TISS) as string), "Basic",
                    myNetworkCredential);
            }

            try
            {
                // The client is kept in _clientWebServiceSOAP because the completion handler reads
                // its HasError, ErroNaTransmissao, ServidorNaoLocalizado and NoInternet flags and
                // uses its ShowMessage and CloseMessage.
                _clientWebServiceSOAP = new WebServiceSOAPclient<
                    WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimento,
                    WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_autorizacaoProcedimento
                >();
                // This call relies on the client's gauge setting with this form as parent, instead
                // of opening TelaGaugeWebService itself.
                _clientWebServiceSOAP.HabilitarTelaGauge = true;
                _clientWebServiceSOAP.ParentForm = this;
                _clientWebServiceSOAP.ElementName = "solicitacaoProcedimento";
                _clientWebServiceSOAP.EnviaWebServiceSOAP_Completed +=
                    new WebServiceSOAPclient<
                            WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimento,
                            WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_autorizacaoProcedimento>
                        .EnviaWebServiceSOAP_CompletedEventHandler(_clientWebServiceSOAP_EnviaWebServiceSOAP_Completed);
                
                if (myCache != null)
                {
                    _clientWebServiceSOAP.Proxy = new WebProxy(RI._RI.GetParametro(TipoInformacaoParametro.URLProxy_TISS)?.ToString(), Convert.ToInt32(RI._RI.GetParametro(TipoInformacaoParametro.PortaProxy_TISS) as string))
                    {
                        Credentials = myCache
                    };
                }

                // The endpoint comes from the UrlWebServiceTISS203 parameter; a null from the "as"
                // cast is passed on unchanged.
                _clientWebServiceSOAP.Url = RI._RI.GetParametro(TipoInformacaoParametro.UrlWebServiceTISS203) as string;
                // This request sets a timeout of 300 on the client, while the eligibility call
                // leaves the client's default.
                _clientWebServiceSOAP.WebServiceTimeOut = 300;
                _clientWebServiceSOAP.Tns =
                    "http://www.ans.gov.br/tiss/ws/tipos/tissSolicitacaoProcedimento/v20203";
                _clientWebServiceSOAP.TipoOperadora = null;
                ServicePointManager.Expect100Continue = false;
                _clientWebServiceSOAP.MensagemInicial =
                    "Enviando Solicitação dos Procedimentos. Aguarde enquanto sua solicitação é enviada";
                _clientWebServiceSOAP.TituloTela = "Enviando solicitação...";
                // The asynchronous send returns at once, and the reply arrives in
                // _clientWebServiceSOAP_EnviaWebServiceSOAP_Completed. That handler checks
                // InvokeRequired because it may run off the UI thread.
                _clientWebServiceSOAP.EnviaWebServiceSOAP_Async(obj_ws_solicitacaoProcedimento);
            }
            catch (Exception e)
            {
                // Only errors raised while setting up or starting the send are shown here;
                // failures of the call itself come back through the completion event.
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Completa guia antes de envio
        /// </summary>
        /// <param name="_Guia">
        /// Reference da guia a ser completada
        /// </param>
        private void CompletaGuiaEnvio(ref GUIA_GSS_GuiaSolicitacaoSADT _Guia)
        {
            // The status is stored as the enum name string, the same state that EnviaObjetoTISS
            // writes as an int on each procedure.
            _Guia.sStatusSolicitacao = StatusSolicitacaoProcedimento_TISS_2_02_03.Aguardando_Retorno.ToString();
            // A newly sent guide starts with both the complemented and the export-to-billing flags
            // set to "NÃO".
            _Guia.sComplementado = "NÃO";
            _Guia.sExportarFat = "NÃO";
            // The executant fields always come from PrestadorLogado in the globals, whatever the
            // form holds. The paying source type comes from OperadoraAtual.
            _Guia.sNomeContratadoExec = RI._Globais.PrestadorLogado.sNomeContratado;
            _Guia.sTipoDocumentoExec = RI._Globais.PrestadorLogado.sTipoDocumento;
            _Guia.sNumeroDocumentoExec = RI._Globais.PrestadorLogado.sNumeroDocumento;

            _Guia.sCodigoCNESExec = RI._Globais.PrestadorLogado.sCodigoCNES;
            _Guia.iControlePRT = RI._Globais.PrestadorLogado.iControlePRT;
            _Guia.sTipoFontePagadora = RI._Globais.OperadoraAtual.sTipoFontePagadora;

            //Endereco Do Executante
            _Guia.sCodigoTipoLogradouroExec = RI._Globais.PrestadorLogado.sCodigoTipoLogradouro;
            _Guia.sLogradouroExec = RI._Globais.PrestadorLogado.sLogradouro;
            _Guia.sComplementoExec = RI._Globais.PrestadorLogado.sComplemento;
            _Guia.sNumeroExec = RI._Globais.PrestadorLogado.sNumero;
            _Guia.sMunicipioExec = RI._Globais.PrestadorLogado.sMunicipio;
            _Guia.sUFExec = RI._Globais.PrestadorLogado.sUF;
            _Guia.sCodigoIBGEExec = RI._Globais.PrestadorLogado.sCodigoIBGE;
            _Guia.sCEPExec = RI._Globais.PrestadorLogado.sCEP;
        }

        /// <summary>
        /// Recebe o Retorno da Solicitação
        /// </summary>
        private void _clientWebServiceSOAP_EnviaWebServiceSOAP_Completed(object sender,
            RetornoSolicitacaoSoap<WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_autorizacaoProcedimento> e)
        {
            // The delegate points back at this method, so Invoke can rerun it on the UI thread
            // with _clientWebServiceSOAP as sender and the same event args. It is rebuilt on every
            // call.
            DelegateRetornoSolicitacao_Event = new DRetornoSolicitacao_Event(_clientWebServiceSOAP_EnviaWebServiceSOAP_Completed);

            try
            {
                // The skin registration runs on every callback, before any branch is taken.
                OfficeSkins.Register();
                SkinManager.EnableFormSkins();
                LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

                // The client's own HasError flag is checked first, and e.Error only inside the
                // no-error branch. The two flags together decide which of the three branches below
                // handles the reply.
                if (!_clientWebServiceSOAP.HasError)
                {
                    if (e.Error == null)
                    {
                        WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_autorizacaoProcedimento objRetorno = e.Result;

                        // A null result with no error is ignored here without any message.
                        if (objRetorno != null)
                        {
                            // Off the UI thread, this call does nothing but re-enter the method
                            // through Invoke; the UI-thread run does the real work.
                            if (InvokeRequired)
                                this.Invoke(DelegateRetornoSolicitacao_Event, _clientWebServiceSOAP, e);
                            else
                            {
                                WS_TISSV2_02_03.cabecalhoTransacao cabecalho = objRetorno.cabecalho;

                                //Validação para verificar se existem motivos de Glosas
                                if (cabecalho != null && cabecalho.falhaNegocio != null)
                                {
                                    // A falhaNegocio in the header means the operator rejected the
                                    // transaction. Its description and observation are joined as
                                    // "descricao. observacao", and the user is moved to tab index
                                    // 2.
                                    string msg =
                                        $"{cabecalho.falhaNegocio.descricaoGlosa}. {cabecalho.falhaNegocio.observacao}";

                                    _clientWebServiceSOAP.ShowMessage(msg);
                                    TrataMensagemFalha(msg,
                                        _clientWebServiceSOAP.ServidorNaoLocalizado || _clientWebServiceSOAP.NoInternet);

                                    TabControlPrincipal.SelectedTabPageIndex = 2;
                                }
                                else
                                {
                                    // The reply is parsed and the client's message closed only
                                    // when the header has no business failure.
                                    MostraRetornoSolicitacao(objRetorno);
                                    _clientWebServiceSOAP.CloseMessage();
                                }
                            }

                        }
                    }
                    else
                    {
                        // When e.Error is set but HasError is false, only a cancellation changes
                        // the screen, by stepping back one tab; any other error is not shown.
                        if (InvokeRequired)
                            this.Invoke(DelegateRetornoSolicitacao_Event, _clientWebServiceSOAP, e);
                        else if (e.Cancelled)
                            TabControlPrincipal.SelectedTabPageIndex--;
                    }
                }
                else
                {
                    if (InvokeRequired)
                        this.Invoke(DelegateRetornoSolicitacao_Event, _clientWebServiceSOAP, e);
                    else if (e.Error != null)
                    {
                        string msg = e.Error.Message;

                        // When ErroNaTransmissao is set, the "Informação técnica" marker in the
                        // error text is replaced by a hint about the 'Consultar Autorização'
                        // button, and the technical detail after it is kept. If the text lacks the
                        // marker, Replace leaves it unchanged.
                        if (_clientWebServiceSOAP.ErroNaTransmissao)
                        {
                            msg = msg.Replace("Informação técnica",
                                "Para consultar a situação da autorização clique no botão 'Consultar Autorização' se estiver disponível ou entre em contato com a Operadora. Informação técnica: ");
                        }

                        _clientWebServiceSOAP.ShowMessage(msg);

                        TabControlPrincipal.SelectedTabPageIndex = 2;

                        // The second argument is true when the server was not found or there is no
                        // internet connection.
                        TrataMensagemFalha(msg,
                            _clientWebServiceSOAP.ServidorNaoLocalizado || _clientWebServiceSOAP.NoInternet);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while parsing the reply, such as those from
                // MostraRetornoSolicitacao or TratarRetornoSolicitacao, end up here with their
                // message appended.
                string msg =
                    "Ocorreu um erro ao receber o retorno da solicitação. Se o problema persistir entre em contato com a operadora. Informação técnica: " +
                    ex.Message;

                if (InvokeRequired)
                    this.Invoke(DelegateRetornoSolicitacao_Event, _clientWebServiceSOAP, e);
                else
                {
                    TrataMensagemFalha(msg, false);
                    _clientWebServiceSOAP.ShowMessage(msg);
                }
            }
        }

        /// <summary>
        /// Mostra retorno da solicitação feita a operadora
        /// </summary>
        private void MostraRetornoSolicitacao(WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_autorizacaoProcedimento objRetorno)
        {
            // Only the first autorizacaoServico entry is read; any further entries are ignored.
            WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_autorizacaoProcedimentoAutorizacaoServico solicitacao = objRetorno.autorizacaoServico[0];

            WS_TISSV2_02_03.st_statusSolicitacao statusSolicitacao = solicitacao.statusSolicitacao;

            if (solicitacao == null || solicitacao.procedimentos == null)
                throw new Exception("TISS retornou informações com dados inválidos e incompletos. Se o erro persistir entre em contato com a operadora");

            //Caso não tenha vindo o status completo, eles devem ser setado baseado no status dos procedimentos
            if (!solicitacao.statusSolicitacaoSpecified)
            {
                // When the operator omits statusSolicitacao, the status is derived from the rest
                // of the reply. A procedure with Item2 (the value TratarRetornoSolicitacao maps to
                // Com_Pendencia) makes the whole request Item2. Otherwise, authorization data with
                // a password, a date and a validity gives Item1, and no authorization data gives
                // Item3.
                bool existeAlgumPendente = false;

                // The loop stops at the first pending procedure; with three procedures where the
                // second is Item2, the third is never read.
                foreach (WS_TISSV2_02_03.ct_itemSolicitacao ct_sol in solicitacao.procedimentos)
                {
                    if (ct_sol.statusSolicitacaoProcedimento ==
                        WS_TISSV2_02_03.st_statusSolicitacao.Item2)
                    {
                        existeAlgumPendente = true;
                        break;
                    }
                }

                if (existeAlgumPendente)
                    statusSolicitacao = WS_TISSV2_02_03.st_statusSolicitacao.Item2;
                else if (solicitacao.dadosAutorizacao != null)
                {
                    // If authorization data is present but any of the three values is missing, no
                    // case matches and the unspecified status read from the reply is kept.
                    if (!string.IsNullOrEmpty(solicitacao.dadosAutorizacao.senhaAutorizacao) && solicitacao.dadosAutorizacao.dataAutorizacaoSpecified && solicitacao.dadosAutorizacao.validadeSenhaSpecified)
                        statusSolicitacao = WS_TISSV2_02_03.st_statusSolicitacao.Item1;
                }
                else
                    statusSolicitacao = WS_TISSV2_02_03.st_statusSolicitacao.Item3;
            }

            // The authorization date is overwritten with the local current time, whatever the
            // operator sent, before it is persisted.
            if (solicitacao.dadosAutorizacao != null)
                solicitacao.dadosAutorizacao.dataAutorizacao = DateTime.Now;

            TratarRetornoSolicitacao(statusSolicitacao, solicitacao.dadosAutorizacao, solicitacao.motivoNegativa, solicitacao.procedimentos);
        }

        /// <summary>
        /// Recebe o parametro e trata o retorno e seta os valores
        /// em tela
        /// </summary>
        /// <param name="st_status">Resultado do status aprovado/negado/pendente</param>
        /// <param name="dadosAutorizacao">Objeto dadosAutorizacao</param>
        /// <param name="motivoNegativa">Objeto MotivoNegativa</param>
        /// <param name="procedimentos">Objeto Procedimentos</param>
        private void TratarRetornoSolicitacao(WS_TISSV2_02_03.st_statusSolicitacao st_status,
            WS_TISSV2_02_03.ct_autorizacaoGuiaInternacao dadosAutorizacao,
            WS_TISSV2_02_03.ct_motivoGlosa[] motivoNegativa, WS_TISSV2_02_03.ct_itemSolicitacao[] procedimentos)
        {
            // The guide being updated is the binding source's current item, not one passed in; the
            // cast gives null if the current item is of another type.
            GUIA_GSS_GuiaSolicitacaoSADT _guiaSadtBind = bsGuiaSolicitacaoSADT.Current as GUIA_GSS_GuiaSolicitacaoSADT;

            // Status starts as Autorizado, so any st_status outside the three cases below is
            // treated as authorized.
            StatusSolicitacaoProcedimento_TISS_2_02_03 status = StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado;

            switch (st_status)
            {
                case WS_TISSV2_02_03.st_statusSolicitacao.Item1: //Dados Aprovados
                    // An approval without authorization data throws, and the caller's catch turns
                    // that into a message for the user.
                    if (dadosAutorizacao == null)
                        throw new Exception(
                            "TISS retornou informações com dados inválidos e incompletos, os valores de autorização como 'Data', 'Senha' e 'Validade de Senha' não foram retornados. Se o erro persistir entre em contato com a operadora");
                    status = StatusSolicitacaoProcedimento_TISS_2_02_03.Autorizado;
                    break;
                case WS_TISSV2_02_03.st_statusSolicitacao.Item2: //Pendente 
                    status = StatusSolicitacaoProcedimento_TISS_2_02_03.Com_Pendencia;
                    break;
                case WS_TISSV2_02_03.st_statusSolicitacao.Item3: //Negada
                    status = StatusSolicitacaoProcedimento_TISS_2_02_03.Negado;
                    break;
            }

            // PersistiDadosGuiaStatus receives everything by ref before AtualizaStatusGuia updates
            // the screen status. Afterwards the result tab (index 2) is shown and both grids are
            // refreshed through webAsyn.
            PersistiDadosGuiaStatus(ref _guiaSadtBind, ref dadosAutorizacao, ref motivoNegativa, ref procedimentos,
                status);

            AtualizaStatusGuia(status);

            TabControlPrincipal.SelectedTabPageIndex = 2;

            webAsyn.RefreshGridViewDatasource(gUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativaGridControl);
            webAsyn.RefreshGridViewDatasource(gUIA_GSSPC_GuiaSolicitacaoSADT_ProcedimentosGridControl1);
        }

        /// <summary>
        /// Recebe o Retorno da solicitação de status de autorização
        /// </summary>
        private void _clientWS_StatusAutorizacao_EnviaWebServiceSOAP_Completed(object sender,
            RetornoSolicitacaoSoap<WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_situacaoAutorizacao> e)
        {
            try
            {
                OfficeSkins.Register();
                SkinManager.EnableFormSkins();
                LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

                // This is the same re-entry pattern as the request handler, here for the reply to
                // the status query.
                DelegateRetornoStatusAutorizacao_Event = new DRetornoStatusAutorizacao_Event(_clientWS_StatusAutorizacao_EnviaWebServiceSOAP_Completed);

                // HasError and e.Error are checked together here, so a cancelled call carrying
                // e.Error lands in the error branch and shows its message instead of changing tab.
                if (!_clientWS_StatusAutorizacao.HasError && e.Error == null)
                {
                    WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_situacaoAutorizacao objRetorno = e.Result;

                    if (objRetorno != null)
                    {
                        if (InvokeRequired)
                            this.Invoke(DelegateRetornoStatusAutorizacao_Event, _clientWS_StatusAutorizacao, e);
                        else
                        {
                            WS_TISSV2_02_03.cabecalhoTransacao cabecalho = objRetorno.cabecalho;

                            //Validação para verificar se existem motivos de Glosas
                            if (cabecalho != null && cabecalho.falhaNegocio != null)
                            {
                                string msg =
                                    $"{cabecalho.falhaNegocio.descricaoGlosa}. {cabecalho.falhaNegocio.observacao}";

                                _clientWS_StatusAutorizacao.ShowMessage(msg);
                                
                                TrataMensagemFalha(msg,
                                    _clientWS_StatusAutorizacao.ServidorNaoLocalizado ||
                                    _clientWS_StatusAutorizacao.NoInternet);
                            }
                            else
                            {
                                MostraRetornoStatusAutorizacao(objRetorno);
                            }
                        }
                    }
                    else
                    {
                        // Unlike the request handler, a null result is reported to the user here.
                        if (InvokeRequired)
                            this.Invoke(DelegateRetornoStatusAutorizacao_Event, _clientWS_StatusAutorizacao, e);
                        else
                        {
                            string msg =
                                "O objeto recebido é nulo ou inválido. Tente novamente. Se o erro persistir entre em contato com a operadora.";

                            _clientWS_StatusAutorizacao.ShowMessage(msg);

                            TrataMensagemFalha(msg,
                                _clientWS_StatusAutorizacao.ServidorNaoLocalizado ||
                                _clientWS_StatusAutorizacao.NoInternet);
                        }
                    }
                }
                else
                {
                    if (InvokeRequired)
                    this.Invoke(DelegateRetornoStatusAutorizacao_Event, _clientWS_StatusAutorizacao, e);
                    else if (e.Error != null)
                    {
                        string msg = e.Error.Message;

                        _clientWS_StatusAutorizacao.ShowMessage(msg);

                        TrataMensagemFalha(msg,
                            _clientWS_StatusAutorizacao.ServidorNaoLocalizado ||
                            _clientWS_StatusAutorizacao.NoInternet);
                    }
                }
            }
            catch (Exception ex)
            {
                string msg =
                    "Ocorreu um erro ao receber o retorno da solicitação. Se o problema persistir entre em contato com a operadora. Informação técnica: " +
                    ex.Message;

                if (InvokeRequired)
                {
                    _clientWS_StatusAutorizacao.ShowMessage(msg);
                }
            }
        }

        /// <summary>
        /// Mostra retorno de status de autorização
        /// </summary>
        private void MostraRetornoStatusAutorizacao(WS_TISSV2_02_03.tissSolicitaStatusAutorizacao.ws_situacaoAutorizacao obj_retorno)
        {
            // The ok flag and msgRetorno carry a failure out of the try, so the message is shown
            // after it and the early return skips Dispose.
            bool ok = true;
            string msgRetorno = "";

            try
            {
                // Only the first situacaoAutorizacao entry is used. Unlike
                // MostraRetornoSolicitacao, the status is taken exactly as sent, with no
                // derivation and no overwrite of the authorization date.
                WS_TISSV2_02_03.ct_situacaoAutorizacaoDadosAutorizacao solicitacao = obj_retorno.situacaoAutorizacao[0];

                if (solicitacao == null)
                    throw new Exception("TISS retornou informações com dados inválidos e incompletos. Se o erro persistir entre em contato com a operadora");

                WS_TISSV2_02_03.st_statusSolicitacao statusSolicitacao = solicitacao.statusSolicitacao;
                
                TratarRetornoSolicitacao(statusSolicitacao,
                    solicitacao.dadosAutorizacao, solicitacao.motivoNegativa,
                    solicitacao.procedimentos);
            }
            catch (System.Exception e)
            {
                // With an inner exception the text ends in "X. Y", where X is the outer message
                // and Y the inner one; without one it ends in "X.".
                msgRetorno =
                    "Ocorreu um erro ao receber o retorno da solicitação: " + e.Message +
                    (e.InnerException != null ? ". " + e.InnerException.Message : "." );
                ok = false;
            }

            if (!ok)
            {
                _clientWS_StatusAutorizacao.ShowMessage(msgRetorno);
                return;
            }

            // The status client is disposed only on success; after a failure it stays alive to
            // show the message.
            _clientWS_StatusAutorizacao.Dispose();
        }

        /// <summary>
        /// Converte valores em Tela, para Objeto ser enviado ao WebService
        /// </summary>
        /// <param name="_guiaSolcitacaoSADT">Object</param>
        /// <param name="biometria">
        /// Biometria do prestador
        /// null para não enviar
        /// </param>
        public WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimento Gera_SolicitacaoProcedimentoSADT(GUIA_GSS_GuiaSolicitacaoSADT _guiaSolcitacaoSADT, byte[] biometria)
        {
            // The outer message is built from two parts. CT_guiaSolicitacaoSP_SADT builds the
            // guide body from the guide, its procedures as a list and the biometria.
            // cabecalhoTransacaoSolicitacao builds the header from the guide and the application
            // name and version.
            WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimento objWS_solicitacao = new WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimento();

            objWS_solicitacao.solicitacaoProcedimento =
                new WS_TISSV2_02_03.tissSolicitacaoProcedimento.ws_solicitacaoProcedimentoSolicitacaoProcedimento();

            objWS_solicitacao.solicitacaoProcedimento.Item = CT_guiaSolicitacaoSP_SADT(_guiaSolcitacaoSADT, 
                _guiaSolcitacaoSADT.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos.ToList(), biometria);
            
            objWS_solicitacao.cabecalho = cabecalhoTransacaoSolicitacao(_guiaSolcitacaoSADT, Application.ProductName,
                Application.ProductVersion, "Fendarix Software LTDA");

            return objWS_solicitacao;
        }
    }
}
