/*
 * Sends TISS guide batches to the operator's web service and maps domain guide models into TISS
 * 2.02.03 types, as part of LotesEnviarForm. There are three send paths. The first is a typed path
 * that switches on _Globais.VersaoTiss. The second resolves the client, parameter and receipt
 * types by name through _RI.BuscarClassPorVersaoTiss and calls them by reflection. The third is a
 * separate TelleVan client for 2.02.03. Every send path reads proxy settings through
 * _RI.GetParametro, catches its exceptions and reports failures through a ref ErroTiss; the first
 * two return the receipt as a 3.02.00 ProtocoloRecebimento converted with _RI.Clonar. The CT_
 * methods build 2.02.03 guide objects field by field from Dominio models, and the remaining
 * helpers drive the progress bar, refresh a grid from any thread and build an error-history
 * header.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using APCONTA_.Utils.RI;
using DevExpress.XtraEditors.Repository;
using FENTETIA;
using FENTETIA.Fendarix.TISS_3_02_00;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using APCONTA_.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Reflection;
using Dominio.Utils;

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        /// <summary>
        /// Sends a batch through the client type that matches the configured TISS version. The
        /// receipt comes back in recebimento30200 and any failure in _erro. On failure
        /// recebimento30200 is set to null; on success _erro is reset to null, unless the method
        /// returned early at the proxy check.
        /// </summary>
        private void EnviaWebServiceLoteGuias(FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros, ref FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento recebimento30200, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro)
        {
            try
            {
                // The proxy counts as active only when the global setting is exactly "SIM";
                // string.Equals is ordinal and case-sensitive. A null setting throws here and
                // lands in the catch below.
                bool _proxy_ativo = _Globais.vg_proxy_ativo.Equals("SIM");
                if (!_proxy_ativo && _RI.ProxyRequired())
                    _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\"."), "Proxy não informado!");

                // _erro is a ref parameter, so a non-null value passed in by the caller also stops
                // the send here. Callers must pass null unless they want the method to do nothing.
                if (_erro != null)
                    return;


                // All four clients are created up front. Only the one picked by the switch sends
                // anything, and the error checks below read its erro property. The 3.02.02 and
                // 3.03.00 clients use the 3.02.01 generic types.
                FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_00.protocoloRecebimentoWS> _EnvioLote30200 = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_00.protocoloRecebimentoWS>();
                FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS> _EnvioLote30201 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS>();
                FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS> _EnvioLote30202 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS>();
                FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS> _EnvioLote30300 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ConverteLoteGuias, FENTETIA.TISS.TISS_3_02_01.protocoloRecebimentoWS>();
                // These stay null unless their switch branch runs. After the switch, at most one
                // is non-null, and that tells the code below which result to convert.
                FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ProtocoloRecebimento retorno30201 = null;
                FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ProtocoloRecebimento retorno30202 = null;
                FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ProtocoloRecebimento retorno30300 = null;

                if (_proxy_ativo)
                {
                    // The credentials are built from the network user, password and domain
                    // parameters and registered for Basic authentication on the proxy host and
                    // port.
                    System.Net.CredentialCache credCache = new System.Net.CredentialCache();
                    System.Net.NetworkCredential netCred =
                        new System.Net.NetworkCredential(
                            _RI.GetParametro(TipoInformacaoParametro.UsuarioRede) as string,
                            _RI.GetParametro(TipoInformacaoParametro.SenhaRede) as string,
                            _RI.GetParametro(TipoInformacaoParametro.DominioRede) as string);

                    // Convert.ToInt32 turns a null port string into 0 and throws FormatException
                    // on non-numeric text. That exception is caught below and reported with the
                    // generic connection message.
                    credCache.Add("http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string), "Basic", netCred);
                    // The WebProxy is created with the proxy host and port, and its credentials
                    // come from the cache above.
                    _parametros.proxy =  new System.Net.WebProxy(_RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string))
                    {
                        Credentials = credCache
                    };
                }

                // These two fields must be set before the switch, because the 3.02.01-based
                // branches clone _parametros at that point. Values written after the clone would
                // not reach the copies.
                _parametros.tissWebService = ConfiguracaoServicos.BuscarTipoWebservice();
                _parametros.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.UrlWebService) as string;

                // No case matches any other version. In that case nothing is sent, all receipts
                // stay null, and the method ends with _erro set to null and recebimento30200
                // unchanged.
                switch (_Globais.VersaoTiss)
                {
                    // For 3.02.00 the client writes its receipt straight into the caller's ref
                    // argument, so no conversion step follows.
                    case VersaoTISS.TISS_3_02_00:
                        _EnvioLote30200.SendWebServiceAndConvertTO(_parametros, ref recebimento30200);
                        break;
                    case VersaoTISS.TISS_3_02_01:
                        // Clonar converts the 3.02.00 parameters into the 3.02.01 parameter type
                        // this client expects; the 3.02.02 and 3.03.00 branches do the same.
                        FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap paramEnvioLote201 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                        retorno30201 = new FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ProtocoloRecebimento();
                        _EnvioLote30201.SendWebServiceAndConvertTO(paramEnvioLote201, ref retorno30201);
                        break;
                    case VersaoTISS.TISS_3_02_02:
                        FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap paramEnvioLote202 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                        retorno30202 = new FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ProtocoloRecebimento();
                        _EnvioLote30202.SendWebServiceAndConvertTO(paramEnvioLote202, ref retorno30202);
                        break;
                    case VersaoTISS.TISS_3_03_00:
                        FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap paramEnvioLote303 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                        retorno30300 = new FENTETIA.Fendarix.TISS_3_02_01.LoteGuias.ProtocoloRecebimento();
                        _EnvioLote30300.SendWebServiceAndConvertTO(paramEnvioLote303, ref retorno30300);
                        break;
                }

                // _e collects the error from whichever client ran. It is copied to _erro only
                // after every branch below has been checked.
                FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _e = null;

                // The 3.02.01 check is a standalone if. The checks that follow form one else-if
                // chain, so the 3.02.00 client's error is read only when neither the 3.02.02 nor
                // the 3.03.00 receipt exists. The error text is the client's Message followed
                // directly by InnerMessage, with the client's Descricao as the description.
                if (retorno30201 != null)
                {
                    recebimento30200 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento>(retorno30201);
                    if (_EnvioLote30201.erro != null)
                        _e = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(_EnvioLote30201.erro.Message + _EnvioLote30201.erro.InnerMessage), _EnvioLote30201.erro.Descricao);
                }
                if (retorno30202 != null)
                {
                    recebimento30200 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento>(retorno30202);
                    if (_EnvioLote30202.erro != null)
                        _e = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(_EnvioLote30202.erro.Message + _EnvioLote30202.erro.InnerMessage), _EnvioLote30202.erro.Descricao);
                }
                else if (retorno30300 != null)
                {
                    recebimento30200 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento>(retorno30300);
                    if (_EnvioLote30300.erro != null)
                        _e = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(_EnvioLote30300.erro.Message + _EnvioLote30300.erro.InnerMessage), _EnvioLote30300.erro.Descricao);
                }
                else if (_EnvioLote30200.erro != null)
                {
                    _e = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(_EnvioLote30200.erro.Message + _EnvioLote30200.erro.InnerMessage), _EnvioLote30200.erro.Descricao);
                }

                // A failing send clears the receipt, so the caller never gets a receipt and an
                // error together.
                if (_e != null)
                {
                    _erro = _e;
                    recebimento30200 = null;
                }
                else
                    _erro = null;
            }
            catch (Exception e)
            {
                // Any exception, including a bad port number or a failed clone, becomes this fixed
                // description wrapping the original exception, and the receipt is cleared.
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(e, "Erro ao enviar lote, verifique se voce está conectado a internet e tente novamente, se o erro persistir entre em contato com a operadora.");
                recebimento30200 = null;
            }
        }


        /// <summary>
        /// Sends a batch like EnviaWebServiceLoteGuias, but resolves every versioned type at run
        /// time instead of switching on the version. Only a successful reply is copied into
        /// recebimento30200. A glosa other than the one treated as an error is shown to the user
        /// and leaves both ref values unchanged.
        /// </summary>
        private void EnviaWebServiceLoteGuiasGenerico(FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros, ref FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento recebimento30200, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _erro)
        {
            try
            {
                bool _proxy_ativo = _Globais.vg_proxy_ativo.Equals("SIM");
                // Same proxy gate as the typed path: a required proxy that is not enabled produces
                // an error without any network call.
                if (!_proxy_ativo && _RI.ProxyRequired())
                    _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\"."), "Proxy não informado!");

                if (_erro != null)
                    return;

                _parametros.tissWebService = ConfiguracaoServicos.BuscarTipoWebservice();
                _parametros.enderecoWebService = _RI.GetParametro(TipoInformacaoParametro.UrlWebService) as string;

                if (_proxy_ativo)
                {
                    System.Net.CredentialCache credCache = new System.Net.CredentialCache();
                    System.Net.NetworkCredential netCred =
                        new System.Net.NetworkCredential(
                            _RI.GetParametro(TipoInformacaoParametro.UsuarioRede) as string,
                            _RI.GetParametro(TipoInformacaoParametro.SenhaRede) as string,
                            _RI.GetParametro(TipoInformacaoParametro.DominioRede) as string);

                    credCache.Add("http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string), "Basic", netCred);
                    _parametros.proxy = new System.Net.WebProxy(_RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string))
                    {
                        Credentials = credCache
                    };
                }

                // Each lookup resolves a class for the configured TISS version from its simple
                // name. Later reflection calls throw if the returned type lacks the expected
                // members, and those exceptions are caught below.
                Type classConverteLoteGuias = _RI.BuscarClassPorVersaoTiss("ConverteLoteGuias");
                Type classProtocoloRecebimentoWS = _RI.BuscarClassPorVersaoTiss("protocoloRecebimentoWS");
                // "WebServiceSOAPclient`2" is the runtime name of a generic type with two type
                // parameters. MakeGenericType closes it with the converter and response types, in
                // that order.
                Type genericBaseClassTO = _RI.BuscarClassPorVersaoTiss("WebServiceSOAPclient`2");

                Type[] typeClassArgs = { classConverteLoteGuias, classProtocoloRecebimentoWS };
                var webServiceTISSclient = Activator.CreateInstance(genericBaseClassTO.MakeGenericType(typeClassArgs));
                // A fresh versioned ParametrosSoap is filled by reflection instead of cloning
                // _parametros, so only the three properties set below reach the client.
                var parametrosSoap = Activator.CreateInstance(_RI.BuscarClassPorVersaoTiss("ParametrosSoap"));

                // The endpoint, the SOAP body and the proxy are copied into the versioned
                // parameters; tissWebService set above is not passed on to this client.
                parametrosSoap.GetType().GetProperty("enderecoWebService").SetValue(parametrosSoap, _parametros.enderecoWebService, null);
                // The null-conditional call skips the proxy when the versioned type has no such
                // property. The other two SetValue calls would throw a NullReferenceException in
                // that case.
                parametrosSoap.GetType().GetProperty("proxy")?.SetValue(parametrosSoap, _parametros.proxy, null);
                parametrosSoap.GetType().GetProperty("soapXMLEnvio").SetValue(parametrosSoap, _parametros.soapXMLEnvio, null);

                Type classProtocoloRecebimento = _RI.BuscarClassPorVersaoTiss("ProtocoloRecebimento");
                var protocoloRecebimento = Activator.CreateInstance(classProtocoloRecebimento);


                // The send method is generic in the receipt type, so it is closed with the
                // resolved ProtocoloRecebimento class before being invoked.
                System.Reflection.MethodInfo metodoSendWebServiceAndConvertTO = webServiceTISSclient.GetType().GetMethod("SendWebServiceAndConvertTO").MakeGenericMethod(classProtocoloRecebimento);
                object[] args = new object[] { parametrosSoap, protocoloRecebimento };
                metodoSendWebServiceAndConvertTO.Invoke(webServiceTISSclient, args);

                // MethodInfo.Invoke writes ref and out results back into the argument array.
                // args[1] therefore holds the receipt the client produced, not necessarily the
                // instance created above.
                protocoloRecebimento = args[1];
                var erro = webServiceTISSclient.GetType().GetProperty("erro").GetValue(webServiceTISSclient, null);
                var mensagemErro = protocoloRecebimento.GetType().GetProperty("MensagemErro").GetValue(protocoloRecebimento, null);

                // A transport error from the client takes priority over any glosa message in the
                // receipt.
                if (erro != null)
                {
                    string descErro = (string)erro.GetType().GetProperty("Message").GetValue(erro, null);
                    // This exception is thrown inside the try, so the catch below turns it into an
                    // ErroTiss. The caller sees the fixed connection description, with these
                    // details in the wrapped exception.
                    throw new Exception("Erro no serviço de envio." + ("\n" + "Detalhes: " + descErro));
                }
                else if (mensagemErro != null)
                {
                    string cod = (string)mensagemErro.GetType().GetProperty("CodigoGlosa").GetValue(mensagemErro, null);
                    string descricao = (string)mensagemErro.GetType().GetProperty("DescricaoGlosa").GetValue(mensagemErro, null);
                    // Only the glosa code "3040" is treated as a failure. A null code throws here
                    // and is caught below.
                    if (cod.Equals("3040"))
                        throw new Exception("Erro no serviço de envio." + ("\n" + "Detalhes: " + descricao));
                    else
                    {
                        // Any other glosa is shown as a message box on the calling thread. The
                        // method then returns without setting recebimento30200 or _erro.
                        XtraMessageBox.Show("Solicitação de demonstrativo não pode ser realizada.\nDetalhes:" +
                            "\nCód.Glosa: " + cod + "\nDescrição: " + descricao, "Atenção",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // The versioned receipt is converted into the 3.02.00 type the caller works
                    // with.
                    recebimento30200 = _RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.LoteGuias.ProtocoloRecebimento>(protocoloRecebimento);
                }



            }
            catch (Exception e)
            {
                _erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(e, "Erro ao enviar lote, verifique se voce está conectado a internet e tente novamente, se o erro persistir entre em contato com a operadora.");
                recebimento30200 = null;
            }
        }

        /// <summary>
        /// Sends a 2.02.03 lot of guides and returns its receipt, or null. A null result comes with
        /// _Erro set for proxy, transport, glosa and exception failures. It comes with _Erro left
        /// as passed in when the reply carries no Result.
        /// </summary>
        private WS_TISSV2_02_03.ct_protocoloRecebimentoProtocoloRecebimento EnviaWebServiceTISS_2_02_03(
            object objetoTissEnvio, ref FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss _Erro)
        {
            try
            {
                bool _proxy_ativo = _Globais.vg_proxy_ativo.Equals("SIM");
                if (!_proxy_ativo && _RI.ProxyRequired())
                    _Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\"."), "Proxy não informado!");
                if (_Erro != null)
                    return null;

                // The proxy stays null when the proxy setting is off, and the client then keeps
                // its own default.
                WebProxy proxy = null;

                if (_proxy_ativo)
                {
                    System.Net.CredentialCache credCache = new System.Net.CredentialCache();
                    System.Net.NetworkCredential netCred =
                        new System.Net.NetworkCredential(
                            _RI.GetParametro(TipoInformacaoParametro.UsuarioRede) as string,
                            _RI.GetParametro(TipoInformacaoParametro.SenhaRede) as string,
                            _RI.GetParametro(TipoInformacaoParametro.DominioRede) as string);

                    credCache.Add("http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string), "Basic", netCred);
                    proxy = new System.Net.WebProxy(_RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string))
                    {
                        Credentials = credCache
                    };
                }

                TelleVan.WebServiceSOAPclient<WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias, WS_TISSV2_02_03.tissLoteGuias.ws_protocoloRecebimento> TissWebService = new TelleVan.WebServiceSOAPclient<WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias, WS_TISSV2_02_03.tissLoteGuias.ws_protocoloRecebimento>();

                TissWebService.Url = _RI.GetParametro(TipoInformacaoParametro.UrlWebService) as string;
                // The element name and target namespace select the 2.02.03 lot-of-guides message
                // the client serialises.
                TissWebService.ElementName = "loteGuias";
                TissWebService.Tns = "http://www.ans.gov.br/tiss/ws/tipos/tissLoteGuias/v20203";

                if (proxy != null)
                    TissWebService.Proxy = proxy;


                TissWebService.WebServiceTimeOut = _Globais.vg_TimeOutWebService;
                TissWebService.TipoOperadora = null;
                // The as cast passes null when objetoTissEnvio is not a ws_loteGuias, so callers
                // must hand in that exact type.
                TissWebService.EnviaWebServiceSOAP(objetoTissEnvio as WS_TISSV2_02_03.tissLoteGuias.ws_loteGuias);

                if (!TissWebService.HasError)
                {
                    // When the reply or its Result is missing, this block is skipped and execution
                    // falls through to the final return null without setting _Erro.
                    if (TissWebService.Retorno_Mensagem != null && TissWebService.Retorno_Mensagem.Result != null)
                    {
                        WS_TISSV2_02_03.cabecalhoTransacao cabecalho = TissWebService.Retorno_Mensagem.Result.cabecalho;

                        // Item holds one choice of the receipt element; the as cast gives null
                        // when it holds anything other than a receipt. A null protocoloRecebimento
                        // throws and is caught below.
                        WS_TISSV2_02_03.ct_protocoloRecebimentoProtocoloRecebimento ProtocoloRecebimento = TissWebService.Retorno_Mensagem.Result.protocoloRecebimento.Item as WS_TISSV2_02_03.ct_protocoloRecebimentoProtocoloRecebimento;

                        if (ProtocoloRecebimento == null)
                        {
                            if (cabecalho == null)
                                _Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception("Erro no serviço."), TissWebService.Retorno_Mensagem.Result.protocoloRecebimento.Item.ToString());
                            else
                            {
                                // falhaNegocio is cast directly, so a value of another type throws
                                // InvalidCastException and is reported through the catch. For a
                                // glosa code A, description B and item text C, the description
                                // becomes "A - B, C".
                                string x = ((WS_TISSV2_02_03.ct_motivoGlosa)cabecalho.falhaNegocio).codigoGlosa.ToString();
                                x += " - " + ((WS_TISSV2_02_03.ct_motivoGlosa)cabecalho.falhaNegocio).descricaoGlosa.ToString();
                                _Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception("Erro no serviço."), x + ", " + TissWebService.Retorno_Mensagem.Result.protocoloRecebimento.Item.ToString());
                            }
                            return null;
                        }

                        return ProtocoloRecebimento;
                    }
                }
                else
                {
                    // Error?.ToString() != null holds exactly when Error is non-null, so the
                    // details line is added only then. A null Retorno_Mensagem throws here and is
                    // reported by the catch.
                    _Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception("Erro no serviço."), "Não foi possível processar a mensagem de retorno do serviço TISS. Tente novamente. Se o erro persiste entre em contato com a operadora" + (TissWebService.Retorno_Mensagem.Error?.ToString() != null ? "\nDetalhes: " + TissWebService.Retorno_Mensagem.Error.Message : String.Empty));
                    return null;
                }
            }
            catch (Exception e)
            {
                // Unlike the other send paths, the exception's own message becomes the
                // description.
                _Erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(e, e.Message);
            }
            return null;
        }

        /// <summary>
        /// Passing true sets the bar's Stopped property; ShowTitle makes _text visible on the bar.
        /// </summary>
        private void SetProgressBar(bool status, string _text)
        {
            progressWebService.Properties.Stopped = status;
            progressWebService.Properties.ShowTitle = true;
            progressWebService.Text = _text;
        }

        /// <summary>
        /// values is not read; the grid is refreshed from its current data.
        /// </summary>
        public void ChangeCurrentItemGridSelecionados(DevExpress.XtraGrid.GridControl _grid, object[] values)
        {
            // When called from a worker thread, the refresh is marshalled to the UI thread, and
            // the data source is refreshed as well.
            if (_grid.InvokeRequired)
            {
                // BeginInvoke queues the refresh and returns at once, so the calling thread
                // continues before the grid has repainted.
                _grid.BeginInvoke(new MethodInvoker(() =>
                {
                    _grid.Refresh();
                    _grid.RefreshDataSource();
                }));
            }
            else
            {
                // On the UI thread only Refresh runs, without RefreshDataSource.
                _grid.Refresh();
            }
        }

        private string MensagemHistoricoEnvioErro()
        {
            // Builds the header of an error-history entry. It ends with a separator and a newline
            // so the caller can append the error description. A missing URL parameter prints as
            // empty, but a null PrestadorLogado or OperadoraAtual throws.
            return "Mensagem de Erro: " + Environment.NewLine +
                "----------------------------" + Environment.NewLine +

                "Endereço do WEBSERVICE: " + _RI.GetParametro(TipoInformacaoParametro.UrlWebService)?.ToString() + Environment.NewLine +
                "VERSÃO DO AP_CONTA: " + _Globais.vg_versao + Environment.NewLine +
                "Código do prestador: " + _Globais.PrestadorLogado.sNumeroDocumento + Environment.NewLine +
                "Registro ANS: " + _Globais.OperadoraAtual.sCodFontePagadora + Environment.NewLine +
                "----------------------------" + Environment.NewLine +
                "Descrição do ERRO: " + Environment.NewLine +
                "----------------------------" + Environment.NewLine;
        }

        /// <summary>
        /// Maps a consultation guide into the 2.02.03 consultation type through the CT_ helpers,
        /// each reading from the same model. Optional elements are left unset when their source
        /// text is empty.
        /// </summary>
        private WS_TISSV2_02_03.ct_guiaConsulta CT_GuiaConsulta(Dominio.Models.GUIA_GCS_GuiaConsulta _GuiaConsulta)
        {
            //GUIA_GCS_GuiaConsulta
            WS_TISSV2_02_03.ct_guiaConsulta GuiaConsulta = new WS_TISSV2_02_03.ct_guiaConsulta();

            GuiaConsulta.identificacaoGuia = CT_cabecalhoGuia(_GuiaConsulta);
            GuiaConsulta.beneficiario = CT_beneficiario(_GuiaConsulta);
            GuiaConsulta.profissionalExecutante = CT_identificacaoProfissional(_GuiaConsulta);
            // The diagnostic hypothesis is built only when diagnosis tables are given, so an empty
            // value omits the element.
            if (!string.IsNullOrEmpty(_GuiaConsulta.sTabelasDiagnostico))
            {
                GuiaConsulta.hipoteseDiagnostica = CT_guiaConsultaHipoteseDiagnostica(_GuiaConsulta);
            }

            GuiaConsulta.dadosAtendimento = CT_guiaConsultaDadosAtendimento(_GuiaConsulta);

            if (!string.IsNullOrEmpty(_GuiaConsulta.mObservacao))
            {
                GuiaConsulta.observacao = _GuiaConsulta.mObservacao.ToString();
            }
            // Contracted-party data is set last, after the optional observation.
            GuiaConsulta.dadosContratado = CT_contratado(_GuiaConsulta);
            return GuiaConsulta;
        }

        /// <summary>
        /// Builds the 2.02.03 SP/SADT guide from the domain guide. The service character code is
        /// parsed by Enum.Parse with no prefix and no empty check, so a null code throws
        /// ArgumentNullException and an unknown one ArgumentException. Such exceptions, like any
        /// raised by the CT_ helpers, propagate to the caller.
        /// </summary>
        public WS_TISSV2_02_03.ct_guiaSP_SADT CT_guiaSP_SADT(Dominio.Models.GUIA_GSD_GuiaSADT _GuiaSPSADT)
        {
            WS_TISSV2_02_03.ct_guiaSP_SADT novaGuia = new WS_TISSV2_02_03.ct_guiaSP_SADT();

            try
            {

                //cabeçalho da Guia
                novaGuia.identificacaoGuiaSADTSP = CT_cabecalhoGuia(_GuiaSPSADT);

                // The main guide number is copied only when present, otherwise the element stays
                // null.
                if (!string.IsNullOrEmpty(_GuiaSPSADT.sNumeroGuiaPrincipal))
                {
                    novaGuia.numeroGuiaPrincipal = _GuiaSPSADT.sNumeroGuiaPrincipal;
                }

                //campo 1.3
                //autorização
                novaGuia.dadosAutorizacao = CT_autorizacaoGuia(_GuiaSPSADT);

                //campo 1.5
                //beneficiario
                novaGuia.dadosBeneficiario = CT_beneficiario(_GuiaSPSADT);

                //campo 1.7
                //solicitante
                novaGuia.dadosSolicitante = CT_solicitante(_GuiaSPSADT);

                //campo 2.1
                //prestador executante
                novaGuia.prestadorExecutante = CT_guiaSP_SADTPrestadorExecutante(_GuiaSPSADT);

                //campo 2.2
                //indicacao clinica
                if (!string.IsNullOrEmpty(_GuiaSPSADT.sIndicacaoClinica))
                {
                    novaGuia.indicacaoClinica = _GuiaSPSADT.sIndicacaoClinica;
                }

                //campo 2.3
                //caráter de atendimento
                Object caraterAtend = Enum.Parse(typeof(WS_TISSV2_02_03.st_eletivaEmergencia), _GuiaSPSADT.sCodigoCaraterAtendimento);
                novaGuia.caraterAtendimento = (WS_TISSV2_02_03.st_eletivaEmergencia)caraterAtend;
                caraterAtend = null;

                //campo 2.4
                //data hora do atendimento
                if (!string.IsNullOrEmpty(_GuiaSPSADT.dDataAtendimento.ToString()))
                {
                    // The date is written, and flagged as specified, only when the source value's
                    // ToString is non-empty. Without the Specified flag, XmlSerializer omits the
                    // value.
                    novaGuia.dataHoraAtendimento = Convert.ToDateTime(_GuiaSPSADT.dDataAtendimento);
                    novaGuia.dataHoraAtendimentoSpecified = true;
                }

                //2.5
                novaGuia.diagnosticoAtendimento = CT_diagnosticoAtendimento(_GuiaSPSADT);

                //campo 2.6
                //tipo de saída
                if (!string.IsNullOrEmpty(_GuiaSPSADT.sCodigoTipoSaida))
                {
                    // Enum member names carry an "Item" prefix, so a code "1" is parsed as
                    // "Item1". An unmatched code throws ArgumentException.
                    Object p1 = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoSaidaGuiaSADT),
                       "Item" + _GuiaSPSADT.sCodigoTipoSaida);
                    novaGuia.tipoSaida = (WS_TISSV2_02_03.st_tipoSaidaGuiaSADT)p1;
                    p1 = null;
                }

                //campo 2.7
                //tipo de atendimento
                if (!string.IsNullOrEmpty(_GuiaSPSADT.sCodigoTipoAtendimento))
                {
                    Object p2 = Enum.Parse(typeof(WS_TISSV2_02_03.st_tipoAtendimento), "Item" + _GuiaSPSADT.sCodigoTipoAtendimento);
                    novaGuia.tipoAtendimento = (WS_TISSV2_02_03.st_tipoAtendimento)p2;
                    p2 = null;
                }


                //campo 3.1
                //procedimentos realizados
                var procGuiaSpSADT = _GuiaSPSADT.GUIA_GSPC_GuiaSADT_Procedimentos.ToList();
                // Procedures, other expenses and orthotics, prosthetics and materials are each
                // materialised with ToList before being handed to their mapping helpers along with
                // the guide.
                novaGuia.procedimentosRealizados = CT_procedimentoRealizadoEquipeProcedimentos_lista(_GuiaSPSADT, procGuiaSpSADT);

                //campo 3.2
                //outras despesas
                novaGuia.outrasDespesas = CT_outrasDespesas(_GuiaSPSADT, _GuiaSPSADT.GUIA_GSOD_GuiaSADT_OutrasDespesas.ToList());

                //campo 3.3
                //órteses, próteses e materiais utilizados
                novaGuia.OPMUtilizada = CT_OPMUtilizada(_GuiaSPSADT, _GuiaSPSADT.GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais.ToList());

                //campo 3.4
                //valor total
                novaGuia.valorTotal = CT_valorTotalServicos(_GuiaSPSADT);

                //campo 3.5
                //observações
                if (!string.IsNullOrEmpty(_GuiaSPSADT.mObservacao))
                {
                    novaGuia.observacao = _GuiaSPSADT.mObservacao;
                }
                else
                {
                    // An empty observation is stored as null so the element is left out instead of
                    // being sent empty.
                    novaGuia.observacao = null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return novaGuia;
        }

        /// <summary>
        /// Builds the 2.02.03 individual fee guide from the domain guide. The main guide number and
        /// observation are read through reflection, while the other fields come from CT_ helpers.
        /// </summary>
        private WS_TISSV2_02_03.ct_guiaHonorarioIndividual CT_guiaHonorarioIndividual(Dominio.Models.GUIA_GHI_GuiaHonorarioIndividual _Guia)
        {
            WS_TISSV2_02_03.ct_guiaHonorarioIndividual NovaGuia = new WS_TISSV2_02_03.ct_guiaHonorarioIndividual();

            try
            {
                //informações do cabeçalho da guia
                NovaGuia.identificacaoGuiaHonorarioIndividual = CT_cabecalhoGuia(_Guia);
                // A null main guide number makes ToString throw, and the exception propagates to
                // the caller.
                NovaGuia.numeroGuiaPrincipal = _Guia.GetType().GetProperty("sNumeroGuiaPrincipal").GetValue(_Guia, null).ToString();

                NovaGuia.dadosBeneficiario = CT_beneficiario(_Guia);
                NovaGuia.contratado = CT_guiaHonorarioIndividualContratado(_Guia);
                NovaGuia.contratadoExecutante = CT_guiaHonorarioIndividualContratadoExecutante(_Guia);
                NovaGuia.procedimentosExamesRealizados = CT_guiaHonorarioIndividualProcedimentosExamesRealizados(_Guia, _Guia.GUIA_GHIP_GuiaHonorarioIndividualProcedimentos);

                // The observation is copied only when it is non-null and its text is non-empty;
                // otherwise the element stays unset.
                if (_Guia.GetType().GetProperty("mObservacao").GetValue(_Guia, null) != null && !String.IsNullOrEmpty(_Guia.GetType().GetProperty("mObservacao").GetValue(_Guia, null).ToString()))
                {
                    NovaGuia.observacao = _Guia.GetType().GetProperty("mObservacao").GetValue(_Guia, null).ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return NovaGuia;
        }
    }
}
