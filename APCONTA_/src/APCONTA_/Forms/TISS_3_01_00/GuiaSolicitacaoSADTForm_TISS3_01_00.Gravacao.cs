/*
 * Sends an SP/SADT authorization-status query for the guide bound to the form and passes the reply
 * to the result handlers; it also defines two DevExpress validation rules, for CPF and for CNPJ.
 * The send path builds the status-request XML from the current guide and prepares SOAP parameters,
 * with a proxy when one is configured. It then clears the guide's procedure, denial-reason and
 * per-procedure gloss lists, saves the guide, and sends inside the delegate given to the countdown
 * gauge. _Globais.VersaoTiss picks the client that sends. Each non-3.02.00 reply is turned into a
 * 3.02.00 SituacaoAutorizacao before going to TratarRetornoSolicitacaoProcedimento, or to
 * TratarRetornoSolicitacaoProcedimento304 when _Globais.iVersaoTISS is 30400 or more.
 */
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoStatusAutorizacao;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using APCONTA_.Utils.RI;
using Dominio.Utils;

namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        #region Variáveis

        /// <summary>
        /// Static, so its value is shared by every instance of the form rather than held per
        /// window.
        /// </summary>
        public static string FormFocusPrint = string.Empty;

        #endregion

        #region Metodos

        #region Eventos Formulario

        #region TabPageAutorização

        /// <summary>
        /// The generic and proxy checks come before anything touches the guide, so either early
        /// return leaves the guide unsaved and nothing is sent.
        /// </summary>
        private void btnGravarGuiaSolicitacao()
        {
            Dominio.Models.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 guia;
            // In generic mode the status query goes through ConsultarStatusGenerico instead, and
            // none of the steps below run.
            if (_RI.VerificaSeGenerico())
            {
                ConsultarStatusGenerico();
                return;
            }

            // Refreshes parametrosCabecalho, which GetXML receives below as the header parameters.
            AtualizarParametrosCabecalho();

            // The proxy check applies only when the proxy setting is not exactly "SIM". If the
            // network still needs a proxy, the user is pointed to the system parameters screen and
            // the send is abandoned.
            if (!_Globais.vg_proxy_ativo.Equals("SIM"))
            {
                if (_RI.ProxyRequired())
                {
                    string mensagem = "A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".";
                    XtraMessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // The binding source must be positioned on a guide of this type; otherwise the as cast
            // yields null and the next line throws.
            guia = bsGuiaSolicitacaoProcedimentos.Current as Dominio.Models.GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00;
            // The executing contractor's document type is copied from the logged-in provider
            // before the conversion below reads the guide.
            guia.TipoDocumentoContratadoExec = _Globais.PrestadorLogado.sTipoDocumento;

            // Converts the guide to one SolicitacaoStatusAutorizacao and serialises that one-item
            // list with the OnlineNonTISS conversion; only conteudoXML of the result is used, as
            // the SOAP body.
            var _guiaTO = Dominio.Utils.ConverteToTemproTISS.GetGuiaStatusSolicitacao(guia);
            var _retorno = Dominio.Utils.ConverteToTISS.GetXML(
                new List<SolicitacaoStatusAutorizacao>() { _guiaTO },
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.TipoConversao.OnlineNonTISS, parametrosCabecalho);

            // One client is built per supported version, although the switch below sends through
            // just one. The 3.02.00 client uses the 3_02_00 types, and the other three all use the
            // 3_02_01 converter and situacaoAutorizacaoWS types.
            var clienteEnvio30200 = new FENTETIA
                .Fendarix
                .TISS_3_02_00
                .FENDARIX_TISS_SOAP
                .WebServiceSOAPclient<FENTETIA
                .Fendarix
                .TISS_3_02_00
                .SolicitacaoStatusAutorizacao
                .ConverteSolicitacaoStatusAutorizacao, FENTETIA
                .TISS
                .TISS_3_02_00
                .situacaoAutorizacaoWS>();

            var clienteEnvio30201 = new FENTETIA
                .Fendarix
                .TISS_3_02_01
                .FENDARIX_TISS_SOAP
                .WebServiceSOAPclient<FENTETIA
                .Fendarix
                .TISS_3_02_01
                .SolicitacaoStatusAutorizacao
                .ConverteSolicitacaoStatusAutorizacao, FENTETIA
                .TISS
                .TISS_3_02_01
                .situacaoAutorizacaoWS>();

            // The 3.02.02 and 3.03.00 clients share the 3_02_01 types but are separate instances,
            // so each version's erro is read from its own client after the send.
            var clienteEnvio30202 = new FENTETIA
                .Fendarix
                .TISS_3_02_01
                .FENDARIX_TISS_SOAP
                .WebServiceSOAPclient<FENTETIA
                .Fendarix
                .TISS_3_02_01
                .SolicitacaoStatusAutorizacao
                .ConverteSolicitacaoStatusAutorizacao, FENTETIA
                .TISS
                .TISS_3_02_01
                .situacaoAutorizacaoWS>();

            var clienteEnvio30300 = new FENTETIA
                               .Fendarix
                               .TISS_3_02_01
                               .FENDARIX_TISS_SOAP
                               .WebServiceSOAPclient<FENTETIA
                               .Fendarix
                               .TISS_3_02_01
                               .SolicitacaoStatusAutorizacao
                               .ConverteSolicitacaoStatusAutorizacao, FENTETIA
                               .TISS
                               .TISS_3_02_01
                               .situacaoAutorizacaoWS>();

            //Parametro 30200
            ParametrosSoap _parametros30200 = new FENTETIA
            .Fendarix
            .TISS_3_02_00
            .FENDARIX_TISS_SOAP
            .Utils
            .ParametrosSoap();

            // The endpoint stays blank here and is filled from EnderecoEnvioTISS only inside the
            // gauge delegate, just before sending.
            _parametros30200.enderecoWebService = "";
            _parametros30200.soapXMLEnvio = _retorno.conteudoXML;

            // Proxy settings are set only on the 3.02.00 parameters; the other versions'
            // parameters are built from this object through _RI.Clonar.
            if (_Globais.vg_proxy_ativo.Equals("SIM"))
            {
                var chaveProxy = new System.Net.CredentialCache();
                var credenciaisProxy = new System.Net.NetworkCredential();
                credenciaisProxy.UserName = _RI.GetParametro(TipoInformacaoParametro.ProxyUsuario) as string;
                credenciaisProxy.Password = _RI.GetParametro(TipoInformacaoParametro.ProxySenha) as string;
                credenciaisProxy.Domain = _RI.GetParametro(TipoInformacaoParametro.ProxyDominio) as string;
                chaveProxy.Add("http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(),
                    Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string), "Basic", credenciaisProxy);

                // The WebProxy uses the same address and port, and the credential cache above as
                // its credentials.
                _parametros30200.proxy = new WebProxy(_RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(),
                    Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string))
                {
                    Credentials = chaveProxy
                };
            }

            // Switches the main tab control to its third page (index 2) before sending.
            TabControlPrincipal.SelectedTabPageIndex = 2;

            // The guide's procedure and denial-reason collections become empty lists, and each
            // procedure in bsProcedimentos gets an empty gloss list, so the saved guide carries
            // none of the earlier entries.
            guia.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 = new List<Dominio.Models.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>();
            guia.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00 = new List<Dominio.Models.GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa_TISS_3_02_00>();

            (bsProcedimentos.List as IList<Dominio.Models.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00>).ToList().ForEach(delegate (Dominio.Models.GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00 _proc)
            {
                _proc.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00 = new List<Dominio.Models.GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00>();
            });

            // The guide is saved before the send starts, so the save stands even if the request
            // later fails.
            BPMasterManter.Using<BPGuiaSolicitacaoProcedimento_TISS_3_01_00>().Update(guia);

            _gauge _frmGaugeCountdown = new _gauge("Solicitação de Procedimentos SP/SADT", "Autorização de Procedimentos", "Aguarde... Estamos enviando sua solicitação.");
            // Everything inside this delegate uses guia, the four clients and _parametros30200
            // captured from the enclosing method.
            _frmGaugeCountdown.ExecutaAsync(delegate
            {
                // The switch sets only the variable for the active version and leaves the rest
                // null; the checks after the switch rely on that to tell which reply arrived.
                SituacaoAutorizacao Autorizacao30200 = null;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao Autorizacao30201 = null;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao Autorizacao30202 = null;
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao Autorizacao30300 = null;

                _parametros30200.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.EnderecoEnvioTISS) as string;

                // A version without a case here leaves all four replies null.
                switch (_Globais.VersaoTiss)
                {
                    case VersaoTISS.TISS_3_02_00:
                        Autorizacao30200 = new SituacaoAutorizacao();

                        clienteEnvio30200.SendWebServiceAndConvertTO(_parametros30200, ref Autorizacao30200);

                        break;

                    case VersaoTISS.TISS_3_02_01:
                        // The 3_02_01 client takes its own ParametrosSoap type, so the 3.02.00
                        // parameters, already holding endpoint, XML and proxy, are passed through
                        // _RI.Clonar to that type.
                        var _parametros30201 = _RI.Clonar<FENTETIA
                            .Fendarix
                            .TISS_3_02_01
                            .FENDARIX_TISS_SOAP
                            .Utils
                            .ParametrosSoap>(_parametros30200);

                        Autorizacao30201 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao();

                        clienteEnvio30201.SendWebServiceAndConvertTO(_parametros30201, ref Autorizacao30201);

                        break;

                    case VersaoTISS.TISS_3_02_02:
                        // 3.02.02 follows the same steps as 3.02.01, still on the 3_02_01 types.
                        var _parametros30202 = _RI.Clonar<FENTETIA
                           .Fendarix
                           .TISS_3_02_01
                           .FENDARIX_TISS_SOAP
                           .Utils
                           .ParametrosSoap>(_parametros30200);

                        Autorizacao30202 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao();

                        clienteEnvio30202.SendWebServiceAndConvertTO(_parametros30202, ref Autorizacao30202);

                        break;

                    case VersaoTISS.TISS_3_03_00:
                        // 3.03.00 also uses the 3_02_01 parameter and reply types.
                        var _parametros30300 = _RI.Clonar<FENTETIA
                           .Fendarix
                           .TISS_3_02_01
                           .FENDARIX_TISS_SOAP
                           .Utils
                           .ParametrosSoap>(_parametros30200);

                        Autorizacao30300 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoStatusAutorizacao.SituacaoAutorizacao();

                        clienteEnvio30300.SendWebServiceAndConvertTO(_parametros30300, ref Autorizacao30300);
                        break;
                }

                // Stays null unless the client consulted below reports an erro; in that case the
                // client's erro Message and Descricao are wrapped in a 3_02_00 ErroTiss.
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss Erro = null;


                // The 3.02.01 reply is brought into the 3.02.00 SituacaoAutorizacao type through
                // _RI.Clonar. This if stands alone, so the if/else-if chain below is still
                // evaluated afterwards.
                if (Autorizacao30201 != null)
                {
                    Autorizacao30200 = _RI.Clonar<SituacaoAutorizacao>(Autorizacao30201);

                    if (clienteEnvio30201.erro != null)
                    {
                        Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30201.erro.Message), clienteEnvio30201.erro.Descricao);
                    }
                }
                // The chain checks the 3.02.02 reply, then the 3.03.00 reply, and finally the
                // 3.02.00 client's erro. For 3.02.00 itself, Autorizacao30200 already holds the
                // reply.
                if (Autorizacao30202 != null)
                {
                    Autorizacao30200 = _RI.Clonar<SituacaoAutorizacao>(Autorizacao30202);

                    if (clienteEnvio30202.erro != null)
                    {
                        Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30202.erro.Message), clienteEnvio30202.erro.Descricao);
                    }
                }
                else if (Autorizacao30300 != null)
                {
                    Autorizacao30200 = _RI.Clonar<SituacaoAutorizacao>(Autorizacao30300);
                    if (clienteEnvio30300.erro != null)
                    {
                        Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30300.erro.Message), clienteEnvio30300.erro.Descricao);
                    }
                }
                else if (clienteEnvio30200.erro != null)
                {
                    Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30200.erro.Message), clienteEnvio30200.erro.Descricao);
                }

                // At 30400 and above, the 3.02.00 result goes through _RI.Clonar into the 3_02_01
                // AutorizacaoProcedimento type. Only AutorizacaoServico and MensagemErro are then
                // copied into a fresh object for TratarRetornoSolicitacaoProcedimento304.
                if (_Globais.iVersaoTISS >= 30400)
                {
                    var objConvertido = _RI.Clonar<FENTETIA
                    .Fendarix
                    .TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(Autorizacao30200);

                    var autorizacao304 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento()
                    {
                        AutorizacaoServico = objConvertido.AutorizacaoServico,
                        MensagemErro = objConvertido.MensagemErro
                    };

                    TratarRetornoSolicitacaoProcedimento304(autorizacao304, Erro, guia);
                }
                else
                {
                    // Below 30400 the same two fields go into a 3_02_00 AutorizacaoProcedimento,
                    // passed with Erro and the saved guide.
                    TratarRetornoSolicitacaoProcedimento(new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento() { AutorizacaoServico = Autorizacao30200.AutorizacaoServico, MensagemErro = Autorizacao30200.MensagemErro }, Erro, guia);
                }
            });
        }

        #endregion

        #endregion

        /// <summary>
        /// DevExpress validation rule whose failure shows "CPF inválido" as a Critical error.
        /// </summary>
        public class CpfValidationRule : ValidationRule
        {
            public CpfValidationRule()
            {
                ErrorText = "CPF inválido";
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // A non-string value becomes null through as, so null, non-string and empty values
                // all fail without reaching _RE._valida_cpf.
                string cpf = value as string;
                return !string.IsNullOrEmpty(cpf) && _RE._valida_cpf(cpf);
            }
        }

        /// <summary>
        /// Same shape as the CPF rule, reporting "CNPJ inválido" as a Critical error.
        /// </summary>
        public class CnpjValidationRule : ValidationRule
        {
            public CnpjValidationRule()
            {
                ErrorText = "CNPJ inválido";
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // The same null and empty short-circuit applies before _RE._valida_cnpj; the
                // variable named cpf holds the CNPJ text here.
                string cpf = value as string;
                return !string.IsNullOrEmpty(cpf) && _RE._valida_cnpj(cpf);
            }
        }

        #endregion

    }
}
