/*
 * Sends a SADT procedure authorization request XML to the configured TISS SOAP web service and
 * passes the reply to the handler for the active TISS version, or shows a message when the block
 * check returns false. VerificaBloqueio first calls Bloqueio.VerificarBloqueio for the current
 * payer and the logged provider, and only a true Retorno leads to a send. It builds one SOAP
 * client per version and fills a shared ParametrosSoap with the XML and an optional proxy. Inside
 * the delegate given to _gauge.ExecutaAsync, it picks the client by the enum version, converts the
 * reply and error into the types a handler takes, and chooses the handler by the integer version.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Windows.Forms;
using Dominio;
using System.Net;
using Newtonsoft.Json;


namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class GuiaSolicitacaoSADTForm_TISS3_01_00 : Form
    {
        #region Eventos
        /// <summary>
        /// Delegate shape matching the 3.02.00 handler: a reply object, a TISS error and a guide.
        /// The reply type is the only thing that separates it from the two delegates below.
        /// </summary>
        private delegate void DRetornoSolicitacao_Event(FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento sender, FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia);
        /// <summary>
        /// Same parameters as the 3.02.00 delegate, except that the reply comes from the 3_02_01
        /// namespace. That is the type every later version's client fills.
        /// </summary>
        private delegate void DRetornoSolicitacao_Event304(FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento sender, FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia);
        /// <summary>
        /// Signature identical to the 304 delegate, so a method that fits one also fits the other.
        /// Only the name tells them apart.
        /// </summary>
        private delegate void DRetornoSolicitacao_Event400(FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento sender, FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro, GUIA_GSS_GuiaSolicitacaoSADT_TISS_3_02_00 _Guia);
        /// <summary>
        /// The procedure list is passed by ref, so a target can replace the caller's list object
        /// itself, not just change its items.
        /// </summary>
        private delegate void AtualizaStatusErroEv(string _messageError,
    ref List<GUIA_GSSPC_GuiaSolicitacaoSADT_Procedimentos_TISS_3_02_00> lstProcedimentos);

        #endregion

        #region Verificar Bloqueio

        /// <summary>
        /// Flow: check the block status, prepare the SOAP parameters on the calling thread, then
        /// run the version-specific send and the result handling inside the _gauge delegate.
        /// xmlEnvio goes unchanged into soapXMLEnvio and is not checked here.
        /// </summary>
        private void VerificaBloqueio(string xmlEnvio)
        {
            // The payer code of the current operator and the document number of the logged
            // provider decide the outcome. When Retorno is true the request is sent; when it is
            // false, the else branch at the end only shows a message.
            if (APCONTA_.Utils.RI.Bloqueio.VerificarBloqueio(APCONTA_.Utils.RI._Globais.OperadoraAtual.sCodFontePagadora,
    APCONTA_.Utils.RI._Globais.PrestadorLogado.sNumeroDocumento).Retorno)
            {

            // Every client is created up front, before the version is known, and captured by the
            // lambda below. Only the one matching the switch case sends anything. Each client's
            // erro property is read after the switch, so the same instance has to be used for
            // sending and for reading the error.
            FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_00.autorizacaoProcedimentoWS> clienteEnvio30200 = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_00.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio30201 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio30202 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio30300 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio30400 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio30401 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio30500 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio40000 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio40001 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS> clienteEnvio40100 = new FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.WebServiceSOAPclient<
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.ConverteSolicitacaoProcedimento,
                FENTETIA.TISS.TISS_3_02_01.autorizacaoProcedimentoWS>();

            // One parameter object of the 3_02_00 type is shared by all cases. The 3.02.00 client
            // uses it directly, and the other cases clone it into the 3_02_01 type. Anything set
            // on it after those clones are made does not reach the newer clients.
            FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros = new FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap();
            // This empty address is always overwritten inside the delegate before any switch case
            // sends.
            _parametros.enderecoWebService = "";
            _parametros.soapXMLEnvio = xmlEnvio;

            // string.Equals is ordinal and case-sensitive, so only the exact value "SIM" enables
            // the proxy. Any other value leaves proxy at whatever ParametrosSoap sets by default.
            if (APCONTA_.Utils.RI._Globais.vg_proxy_ativo.Equals("SIM"))
            {
                CredentialCache myCredentialCache = new CredentialCache();
                NetworkCredential myNetworkCredentials = new NetworkCredential();
                // Each setting is read with a null second argument and cast with "as". A stored
                // value that is not a string becomes null instead of throwing.
                myNetworkCredentials.UserName = APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.ProxyUsuario,
                    null) as string;
                myNetworkCredentials.Password = APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.ProxySenha,
                    null) as string;
                myNetworkCredentials.Domain = APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.ProxyDominio,
                    null) as string;

                // The port is read with "as string" and Convert.ToInt32. A missing value gives
                // port 0, and a non-numeric one such as "80a" throws FormatException here, before
                // the wait delegate starts.
                myCredentialCache.Add(
                "http://" + APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.EnderecoProxy,
                        null)?.ToString(),
                    Convert.ToInt32(APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.PortaProxy,
                        null) as string),
                    "Basic", myNetworkCredentials);

                // The WebProxy gets the configured host and port, and the cache above supplies
                // credentials only for that host.
                _parametros.proxy = new WebProxy(APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.EnderecoProxy, null)?.ToString(),
                    Convert.ToInt32(APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.PortaProxy, null) as string)) { Credentials = myCredentialCache };
            }

            // The tab switch and the _gauge construction happen on the calling thread, before
            // ExecutaAsync receives the send delegate.
            TabControlPrincipal.SelectedTabPageIndex = 2;
            // The three strings are the title, subtitle and wait message passed to _gauge. How and
            // on which thread ExecutaAsync runs the delegate is decided inside _gauge.
            _gauge _aguarde = new _gauge(
                "Solicitação de Procedimentos SP/SADT",
                "Autorização de Procedimentos",
                "Aguarde... Estamos enviando sua solicitação.");

            _aguarde.ExecutaAsync(() =>
                {
                    // Every reply local starts as null. The else-if chain below tells which
                    // version ran only by finding which of them is non-null, so at most one switch
                    // case may assign one.
                    FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30200 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30201 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30202 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30300 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30400 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30401 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio30500 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio40000 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio40001 = null;
                    FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento retornoEnvio40100 = null;


                    // The service tag and the endpoint are set before the switch. That order
                    // matters because the Clonar calls in the cases copy _parametros as it is at
                    // that moment. Setting these fields after the switch would leave the clones
                    // without an address.
                    _parametros.tissWebService = APCONTA_.Utils.RI.ConfiguracaoServicos.BuscarTipoWebservice();//Tag da versão do Web Service TISS
                    _parametros.enderecoWebService = APCONTA_.Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.vg_endereco_ws_prestador_solicitacao,
                        null) as string;//Endereço do WebService 

                    // The case follows the enum VersaoTiss. The handler at the end follows the
                    // integer iVersaoTISS. A handler gets a filled reply only when both values
                    // point to the same version band. For example, TISS_3_04_01 with 30401 fills
                    // retornoEnvio30401, which is cloned into retornoEnvio30400 and sent to the
                    // 304 handler.
                    switch (APCONTA_.Utils.RI._Globais.VersaoTiss)
                    {
                        case Dominio.Utils.VersaoTISS.TISS_3_02_00:
                            retornoEnvio30200 = new FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // Only 3.02.00 passes _parametros without conversion, because its
                            // client takes the 3_02_00 ParametrosSoap type. The reply is filled
                            // through the ref argument, and any failure is read later from
                            // clienteEnvio30200.erro.
                            clienteEnvio30200.SendWebServiceAndConvertTO(_parametros, ref retornoEnvio30200);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_3_02_01:
                            retornoEnvio30201 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // Clonar builds a 3_02_01 ParametrosSoap from the 3_02_00 object. It
                            // carries the XML, proxy, tag and endpoint already set, because the
                            // 3_02_01 clients accept only that type.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros3202 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio30201.SendWebServiceAndConvertTO(_parametros3202, ref retornoEnvio30201);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_3_02_02:
                            retornoEnvio30202 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // Same conversion as the 3.02.01 case. Every case from here to 4.00.01
                            // clones its own parameter object before its client sends.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros3203 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio30202.SendWebServiceAndConvertTO(_parametros3203, ref retornoEnvio30202);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_3_03_00:
                            retornoEnvio30300 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // The 3.03.00 client shares the 3_02_01 types and sends the cloned
                            // parameters.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros3300 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio30300.SendWebServiceAndConvertTO(_parametros3300, ref retornoEnvio30300);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_3_04_00:
                            retornoEnvio30400 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // From 3.04.00 on, the replies stay in the 3_02_01 type. The handlers
                            // for 30400 and above take that type directly.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros3400 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio30400.SendWebServiceAndConvertTO(_parametros3400, ref retornoEnvio30400);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_3_04_01:
                            retornoEnvio30401 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // The 3.04.01 reply is later cloned into retornoEnvio30400 so the 304
                            // handler can receive it.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros3401 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio30401.SendWebServiceAndConvertTO(_parametros3401, ref retornoEnvio30401);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_3_05_00:
                            retornoEnvio30500 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // The 3.05.00 reply follows the same route as 3.04.01 and is cloned
                            // into retornoEnvio30400 after the switch.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros3500 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio30500.SendWebServiceAndConvertTO(_parametros3500, ref retornoEnvio30500);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_4_00_00:
                            retornoEnvio40000 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // The 4.00.00 reply is not cloned afterwards; retornoEnvio40000 goes
                            // straight to the 400 handler.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros4000 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio40000.SendWebServiceAndConvertTO(_parametros4000, ref retornoEnvio40000);
                            break;

                        case Dominio.Utils.VersaoTISS.TISS_4_00_01:
                            retornoEnvio40001 = new FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento();
                            // The 4.00.01 reply is later cloned into retornoEnvio40000 so the 400
                            // handler can receive it.
                            FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros4001 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils.ParametrosSoap>(_parametros);
                            clienteEnvio40001.SendWebServiceAndConvertTO(_parametros4001, ref retornoEnvio40001);
                            break;

                        // For 3.01.00 nothing is sent and every reply local stays null. The
                        // handler then gets a null reply and whatever clienteEnvio30200.erro
                        // holds, since that client never sent. An enum value with no case here
                        // behaves the same way.
                        case Dominio.Utils.VersaoTISS.TISS_3_01_00:
                            break;
                    }


                    // Stays null unless the chain below finds an error on the client that ran.
                    // When no checked reply is set, as in the 3.02.00 and 3.01.00 cases, the error
                    // is taken directly from clienteEnvio30200, which already uses the ErroTiss
                    // type the handlers take.
                    FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss erro = null;

                    //versão 3.02.08
                    if (retornoEnvio30201 != null)
                    {
                        // The 3.02.01 reply is converted into the 3_02_00 type held by
                        // retornoEnvio30200, because that is the only reply the handler below
                        // 30400 receives.
                        retornoEnvio30200 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio30201);

                        // The client error is rewrapped as the 3_02_00 ErroTiss. Message and
                        // InnerMessage are joined with no separator, and Descricao is kept as the
                        // description.
                        if (clienteEnvio30201.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30201.erro.Message + clienteEnvio30201.erro.InnerMessage), clienteEnvio30201.erro.Descricao);
                    }

                    //versão 3.02.09
                    else if (retornoEnvio30202 != null)
                    {
                        // The 3.02.02 reply is converted into the 3_02_00 type, the same way as
                        // the 3.02.01 reply.
                        retornoEnvio30200 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio30202);

                        if (clienteEnvio30202.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30202.erro.Message + clienteEnvio30202.erro.InnerMessage), clienteEnvio30202.erro.Descricao);
                    }

                    //versão 3.03.00
                    else if (retornoEnvio30300 != null)
                    {
                        // The 3.03.00 reply is also converted into the 3_02_00 type for the
                        // handler below 30400.
                        retornoEnvio30200 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_00.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio30300);

                        if (clienteEnvio30300.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30300.erro.Message + clienteEnvio30300.erro.InnerMessage), clienteEnvio30300.erro.Descricao);
                    }

                    //versão 3.04.00
                    else if (retornoEnvio30400 != null)
                    {
                        // No clone is needed here because the switch already filled
                        // retornoEnvio30400. Only the error is converted to the 3_02_00 ErroTiss.
                        if (clienteEnvio30400.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30400.erro.Message + clienteEnvio30400.erro.InnerMessage), clienteEnvio30400.erro.Descricao);
                    }
                    //Versão TISS 3.04.01
                    else if (retornoEnvio30401 != null)
                    {
                        // Both objects have the same 3_02_01 type, so this clone only moves the
                        // 3.04.01 reply into the variable the 304 handler receives.
                        retornoEnvio30400 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio30401);

                        if (clienteEnvio30401.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30401.erro.Message + clienteEnvio30401.erro.InnerMessage), clienteEnvio30401.erro.Descricao);
                    }

                    else if (retornoEnvio30500 != null)
                    {
                        // The 3.05.00 reply also goes into retornoEnvio30400, so the 304 handler
                        // serves 3.05.00 as well.
                        retornoEnvio30400 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio30500);

                        if (clienteEnvio30500.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio30500.erro.Message + clienteEnvio30500.erro.InnerMessage), clienteEnvio30500.erro.Descricao);
                    }
                    //Versão TISS 4.00.00
                    else if (retornoEnvio40000 != null)
                    {
                        // retornoEnvio40000 was filled directly by the switch, so only the error
                        // is converted here.
                        if (clienteEnvio40000.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio40000.erro.Message + clienteEnvio40000.erro.InnerMessage), clienteEnvio40000.erro.Descricao);
                    }
                    //Versão TISS 4.00.01
                    else if (retornoEnvio40001 != null)
                    {
                        // This moves the 4.00.01 reply into retornoEnvio40000, the only reply the
                        // 400 handler receives.
                        retornoEnvio40000 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio40001);

                        if (clienteEnvio40001.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio40001.erro.Message + clienteEnvio40001.erro.InnerMessage), clienteEnvio40001.erro.Descricao);
                    }
                    //Versão TISS 4.01.00
                    else if (retornoEnvio40100 != null)
                    {
                        // retornoEnvio40100 is declared null and no switch case assigns it, so
                        // this branch runs only if that changes.
                        retornoEnvio40001 = APCONTA_.Utils.RI._RI.Clonar<FENTETIA.Fendarix.TISS_3_02_01.SolicitacaoProcedimento.AutorizacaoProcedimento>(retornoEnvio40100);

                        if (clienteEnvio40100.erro != null)
                            erro = new FENTETIA.Fendarix.TISS_3_02_00.Comuns.ErroTiss(new Exception(clienteEnvio40100.erro.Message + clienteEnvio40100.erro.InnerMessage), clienteEnvio40100.erro.Descricao);
                    }
                    else
                        erro = clienteEnvio30200.erro;

                    // The choice of handler follows the numeric version, not the case taken above.
                    // From 40000 up, the 4.00.00 return object goes to the 4.00 handler, and the
                    // 4.00.01 result reaches it through the clone made earlier. From 30400 up, only
                    // the 3.04.00 return object is handed over, and 3.04.01 and 3.05.00 results
                    // reach it through the clones made earlier. Below 30400, only the 3.02.00
                    // object is handed over.
                    if (APCONTA_.Utils.RI._Globais.iVersaoTISS >= 40000)
                        TratarRetornoSolicitacaoProcedimento400(retornoEnvio40000, erro, null);
                    else if (APCONTA_.Utils.RI._Globais.iVersaoTISS >= 30400)
                        TratarRetornoSolicitacaoProcedimento304(retornoEnvio30400, erro, null);
                    else
                        TratarRetornoSolicitacaoProcedimento(retornoEnvio30200, erro, null);
                }
            );
            }
            else
            {
                // When Retorno is false, no SOAP client sends anything. The user sees the text
                // Mensagem returns for key MSG22.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        APCONTA_.Utils.RI._RI.Mensagem(
                            "MSG22"));
            }




        }
        #endregion
    }
}
