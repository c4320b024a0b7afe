/*
 * Posts a TISS SOAP XML body over HTTP, reads the reply (unpacking gzip or deflate by hand),
 * strips the SOAP envelope, renames result elements and deserializes the text into TISSRetorno. A
 * Converter method on a new TTISSEnvio then turns that into the caller's type. If the first POST
 * throws a WebException, the same body and URL are tried under each other TissWebService value
 * until one returns 200; only the SOAPAction header changes, and the failure messages are chained.
 * SendWebServiceAndConvertTO records failures in erro instead of throwing, and the async entry
 * point runs it on a Task and signals RequestCompletedEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Xml.Serialization;
using FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP.Utils;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FENTETIA.Fendarix.TISS_3_02_01.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_01.FENDARIX_TISS_SOAP {

    /// <summary>
    /// TTISSEnvio needs a public parameterless constructor and a public bool method named Converter
    /// that has three parameters, one of them a TISSRetorno. Its second and third argument slots
    /// are read back after the call as the result and an ErroTiss, which carries values only if
    /// those parameters are ref or out.
    /// </summary>
    public class WebServiceSOAPclient<TTISSEnvio, TISSRetorno>
        where TTISSEnvio : class
        where TISSRetorno : class {

        /// <summary>
        /// Template used only by CreateSoapEnvelope: TNSSERVICOTISS is the placeholder replaced by
        /// the tns value, and the payload is inserted before the closing SOAP-ENVTISS tag.
        /// </summary>
        private string _soapEnvelope = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\"  xmlns:tns=\"TNSSERVICOTISS\" xmlns:ansTISS=\"http://www.ans.gov.br/padroes/tiss/schemas\"> <SOAP-ENV:Body><SOAP-ENVTISS:tissloteguias xmlns:ansTISS=\"http://www.ans.gov.br/padroes/tiss/schemas\"> </SOAP-ENVTISS:tissloteguias></SOAP-ENV:Body></SOAP-ENV:Envelope>";

        /// <summary>
        /// Reset to null at the start of each synchronous call and set on any failure; null means
        /// no failure was recorded, not that a result was produced.
        /// </summary>
        public Comuns.ErroTiss erro { get; set; }
        private HttpWebRequest _webRequest { get; set; }
        private HttpWebResponse _webResponse;
        /// <summary>
        /// Outgoing bodies are turned into bytes with this Latin-1 encoding, and ContentLength is
        /// set from that byte count; replies are decoded by their own charset in RetornarResposta.
        /// </summary>
        private System.Text.Encoding _encoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
        /// <summary>
        /// Default timeout in seconds, used when ParametrosSoap.TimeOut is null: 120 becomes 120000
        /// ms on the request.
        /// </summary>
        private int WebServiceTimeOut = 120;
        /// <summary>
        /// Maps the result type's name (typeof(T).Name) to the SOAPAction sent to StarTiss; several
        /// names share one operation, e.g. RecebimentoLote and ProtocoloRecebimento both give
        /// tissLoteGuias_Operation.
        /// </summary>
        private Dictionary<string, string> dicServicos = new Dictionary<string, string>() {

            {"ReciboCancelaGuia", "tissCancelaGuia_Operation"},
            {"ReciboComunicacao","tissComunicacaoBeneficiario_Operation"},
            {"ProtocoloRecebimentoAnexo","tissLoteAnexo_Operation"},
            {"RecebimentoLote","tissLoteGuias_Operation"},
            {"ProtocoloRecebimento","tissLoteGuias_Operation"},
            {"ProtocoloRecebimentoRecurso","tissLoteRecursoGlosa_Operation"},
            {"DemonstrativoRetorno","tissSolicitacaoDemonstrativoRetorno_Operation"},
            {"SolicitacaoInternacao","tissSolicitacaoProcedimento_Operation"},
            {"SolicitacaoOdontologia","tissSolicitacaoProcedimento_Operation"},
            {"SolicitacaoProrrogacao","tissSolicitacaoProcedimento_Operation"},
            {"SolicitacaoSpSadt","tissSolicitacaoProcedimento_Operation"},
            {"AutorizacaoProcedimento","tissSolicitacaoProcedimento_Operation"},
            {"SituacaoAutorizacao","tissSolicitacaoStatusAutorizacao_Operation"},
            {"SolicitacaoStatusAutorizacao","tissSolicitacaoStatusAutorizacao_Operation"},
            {"SituacaoProtocolo","tissSolicitacaoStatusProtocolo_Operation"},
            {"SolicitacaoStatusProtocolo","tissSolicitacaoStatusProtocolo_Operation"},
            {"ReciboGlosa","tissSolicitacaoStatusRecursoGlosa_Operation"},
            {"ReciboGlosaOdonto","tissSolicitacaoStatusRecursoGlosa_Operation"},
            {"ReciboGlosaStatus","tissSolicitacaoStatusRecursoGlosa_Operation"},
            {"SituacaoProtocoloRecurso","tissSolicitacaoStatusRecursoGlosa_Operation"},
            {"SolicitacaoStatusRecursoGlosa","tissSolicitacaoStatusRecursoGlosa_Operation"},
            {"RespostaElegibilidade","tissVerificaElegibilidade_Operation"},
            {"PedidoElegibilidade","tissVerificaElegibilidade_Operation"}
        };
        private RetornoSolicitacaoSOAP retorno_mensagem { get; set; }
        /// <summary>
        /// Raised through OnRequestCompleted, which fills args.ResponseRequest from this instance
        /// before calling listeners.
        /// </summary>
        public event RequestCompleted RequestCompletedEvent;

        public delegate void RequestCompleted(object sender, ServicesArgs args);
        private Task taskServicesAsync { get; set; }
        /// <summary>
        /// Holds the converted result of the last successful call; only the async entry point
        /// clears it, so a failed synchronous call leaves the previous value in place.
        /// </summary>
        private object ResponseRequest { get; set; }
        public string NomeAplicativo { get; set; }

        /// <summary>
        /// Runs SendWebServiceAndConvertTO on a background task, found by reflection. Failures
        /// inside the task raise the event with HasError set, and the continuation raises it again
        /// with HasError telling whether erro is set, so a listener can be called twice for one
        /// request.
        /// </summary>
        public void SendWebServiceAndConvertToAsync<T>(ParametrosSoap parametrosSoap) where T : class {
            // Cleared first so a listener does not get a result from an earlier request when this
            // one fails.
            ResponseRequest = null;
            try {
                Action actionRequest = (() => {
                    try {
                        // Looks the synchronous method up by name among public methods;
                        // SingleOrDefault throws if more than one has that name, and a null result
                        // makes MakeGenericMethod throw, both landing in the catch below.
                        var method = this.GetType().GetMethods().Where(t => t.Name.Equals("SendWebServiceAndConvertTO")).SingleOrDefault();
                        var generic = method.MakeGenericMethod(typeof(T));
                        // The ref slot is passed as null and not read back, so the result reaches
                        // listeners only through ResponseRequest, and the error state only through
                        // erro.
                        generic.Invoke(this, new object[] { parametrosSoap, null });
                    }
                    catch (Exception ex) {

                        var serviceArgs = new ServicesArgs {
                            HasError = true,
                            ResponseRequest = null,
                            ExceptionError = ex
                        };
                        OnRequestCompleted(serviceArgs);
                    }
                });

                // Created unstarted so the continuation is attached before the work begins; Start
                // below launches it.
                taskServicesAsync = new Task(actionRequest);
                taskServicesAsync.ContinueWith((Task t) => {
                    try {
                        // The action catches its own exceptions, so Wait normally returns and
                        // HasError comes from erro as the synchronous method left it.
                        taskServicesAsync.Wait();
                        var serviceArgs = new ServicesArgs {
                            HasError = erro != null,
                            ResponseRequest = null,
                            ExceptionError =null
                        };
                        OnRequestCompleted(serviceArgs);
                    }
                    catch (Exception ex) {
                        var serviceArgs = new ServicesArgs {
                            HasError = true,
                            ResponseRequest = null,
                            ExceptionError = ex
                        };
                        OnRequestCompleted(serviceArgs);
                    }
                }, TaskContinuationOptions.AttachedToParent);

                taskServicesAsync.Start();
            }
            catch (Exception ex) {
                // Reached only if building or starting the task throws; listeners get that
                // exception directly, and a created task is disposed.
                var serviceArgs = new ServicesArgs {
                    HasError = true,
                    ResponseRequest = null,
                    ExceptionError = ex
                };
                OnRequestCompleted(serviceArgs);

                if (taskServicesAsync != null)
                    taskServicesAsync.Dispose();
            }

        }

        /// <summary>
        /// Sends the request and fills recebimento only when Converter returns true; failures
        /// inside are caught at the end and stored in erro rather than thrown.
        /// </summary>
        public void SendWebServiceAndConvertTO<T>(ParametrosSoap parametrosSoap, ref T recebimento) where T : class {
            try {
                erro = null;

                // Renames every ansTISS substring to ans in the caller's own ParametrosSoap,
                // namespace declarations included; repeating it changes nothing because ans never
                // contains ansTISS.
                parametrosSoap.soapXMLEnvio = parametrosSoap.soapXMLEnvio.Replace("ansTISS", "ans");

                // The result type's name serves as the operation: for StarTiss, a T named
                // ProtocoloRecebimento yields the SOAPAction tissLoteGuias_Operation.
                _webRequest = CreateWebRequest(parametrosSoap.enderecoWebService, parametrosSoap.proxy, parametrosSoap.tissWebService, typeof(T).Name);
                Boolean sucessoComunicacao = false;
                Stream stream;
                Byte[] xmlDocument;
                xmlDocument = _encoding.GetBytes(parametrosSoap.soapXMLEnvio);
                // ContentLength must be set before the request stream is opened, and it is the
                // byte count of the Latin-1 body.
                _webRequest.ContentLength = xmlDocument.Length;

                using (stream = _webRequest.GetRequestStream()) {
                    stream.Write(xmlDocument, 0, xmlDocument.Length);
                    stream.Close();
                }
                //caso nao informar o timeout a requisição irá usar 2 minutos por padrão
                _webRequest.Timeout = Convert.ToInt32((parametrosSoap.TimeOut != null ? Convert.ToInt32(parametrosSoap.TimeOut) * 1000 : WebServiceTimeOut * 1000));

                // The Timeout set just above applies to this GetResponse; TimeOut is given in
                // seconds, so 30 becomes 30000 ms.
                try {
                    _webResponse = _webRequest.GetResponse() as HttpWebResponse;
                    sucessoComunicacao = true;
                }
                catch (WebException ex) {

                    // TratarWebException builds a user-facing message and also closes the
                    // response, aborts the request and nulls both fields, so each retry below
                    // starts with a fresh request.
                    WebException exFinal = new WebException();
                    exFinal = TratarWebException(ex, parametrosSoap.enderecoWebService);

                    // Fallback: the same URL and body go out under every other TissWebService
                    // name, in the order Enum.GetNames returns them. Only the SOAPAction header
                    // differs: mapped for StarTiss, empty for GARVIMEX, absent otherwise.
                    List<string> listServicos = GetDataSourceTypes<TissWebService>();
                    foreach (var item in listServicos) {

                        if (item == parametrosSoap.tissWebService.ToString())
                            continue;

                        // Checked at the top, so the loop ends on the pass after a 200 reply.
                        if (sucessoComunicacao)
                            break;

                        try {
                            _webResponse = null;
                            _webRequest = null;
                            _webRequest = CreateWebRequest(parametrosSoap.enderecoWebService, parametrosSoap.proxy,
                                                           (TissWebService)Enum.Parse(typeof(TissWebService), item), typeof(T).Name);
                            _webRequest.Timeout = Convert.ToInt32((parametrosSoap.TimeOut != null ? Convert.ToInt32(parametrosSoap.TimeOut) * 1000 : WebServiceTimeOut * 1000));

                            xmlDocument = _encoding.GetBytes(parametrosSoap.soapXMLEnvio);
                            _webRequest.ContentLength = xmlDocument.Length;



                            using (stream = _webRequest.GetRequestStream()) {
                                stream.Write(xmlDocument, 0, xmlDocument.Length);
                                stream.Close();
                            }

                            _webResponse = _webRequest.GetResponse() as HttpWebResponse;
                            // A reply that raised no WebException but has another 2xx status does
                            // not count as success, so the next service is tried and _webResponse
                            // is replaced.
                            if (_webResponse.StatusCode == HttpStatusCode.OK) {
                                sucessoComunicacao = true;
                            }

                        }
                        catch (WebException wex) {
                            // Each further failure's message is appended to exFinal's inner
                            // message; see SetInnerException for how the texts are joined.
                            exFinal = SetInnerException(exFinal, TratarWebException(wex, parametrosSoap.enderecoWebService));
                        }
                        catch (Exception iex) {
                            throw iex;
                        }


                    }

                    // When no service answered 200, the chained error, with the first attempt's
                    // message outside, goes to the catch below.
                    if (!sucessoComunicacao)
                        throw exFinal;

                }
                catch (Exception exx) {
                    // Any failure in this block leaves as a plain Exception that carries only the
                    // message text, which the outer catch then records.
                    throw new Exception(exx.Message);
                }

                // Decodes the body, removes envelope markup and renames result elements before
                // deserialization.
                string strRetornoXML = FormataStringResposta(RetornarResposta(_webResponse));

                // Picks the first public method named Converter that has any parameter of type
                // TISSRetorno; with none, the else branch sets erro after the request has already
                // been sent.
                var methodConvert = typeof(TTISSEnvio).GetMethods().Where(i => (i.Name == "Converter") &&
                    i.GetParameters().ToList().Where(t => t.ParameterType == typeof(TISSRetorno)).FirstOrDefault() != null
                    ).FirstOrDefault();

                if (methodConvert != null) {
                    // A deserialization failure sets erro and returns null, which skips the
                    // conversion below.
                    var obj = this.ConvetXMLToObject<TISSRetorno>(strRetornoXML);

                    if (erro == null) {
                        var _object = Activator.CreateInstance(typeof(TTISSEnvio));
                        // Slot 0 holds the deserialized reply. Converter fills slots 1 and 2
                        // through ref or out parameters, and after Invoke slot 1 is read as the
                        // result and slot 2 as an ErroTiss.
                        object[] parametros = new object[] { obj, null, null };
                        var blConvert = methodConvert.Invoke(_object, parametros);
                        // Converter must return bool. A false return with no ErroTiss leaves erro
                        // null and recebimento unchanged, so the caller sees neither result nor
                        // error.
                        if ((bool)blConvert) {
                            recebimento = (T)parametros[1];
                            ResponseRequest = recebimento;
                        }
                        else if (parametros[2] != null) {
                            erro = (Comuns.ErroTiss)parametros[2];
                        }
                    }

                }
                else {
                    erro = new ErroTiss(new Exception("Erro ao invocar o método, verifique se os parâmetros de envio estão corretos(TISSEnvio/TISSRetorno)."),
                   "Erro ao invocar o método, verifique se os parâmetros de envio estão corretos(TISSEnvio/TISSRetorno).");

                }
            }
            catch (Exception ex) {

                // A WebException gets the processing message and any other exception the
                // unexpected-error message; the exception itself is kept inside the ErroTiss.
                string msg_erro = ex is System.Net.WebException ? "Não foi possível processar a solicitação." : "Erro inesperado ao executar operação.";
                erro = new ErroTiss(ex, msg_erro);

            }
        }

        /// <summary>
        /// Keeps old's outer message and builds the inner one from old's inner text and NewEx's
        /// message, joined by a dashed line and a newline; if both are equal ignoring case, the
        /// inner message is empty. Example: exFinal from TratarWebException has no inner exception,
        /// so merging message B gives the dashes, a newline, then B; merging C later appends the
        /// dashes, a newline and C.
        /// </summary>
        private WebException SetInnerException(WebException old, WebException NewEx) {

            var strMsgInnerException = old.InnerException != null ? old.InnerException.Message : string.Empty;
            var strMsgInnerExceptionNew = NewEx.Message;

            string messageInner = !strMsgInnerException.Equals(strMsgInnerExceptionNew, StringComparison.InvariantCultureIgnoreCase) ?  strMsgInnerException + "-----------------"
                                    + Environment.NewLine + strMsgInnerExceptionNew : string.Empty;

            WebException webexInner = new WebException(messageInner);
            WebException ExTotal = new WebException(old.Message, webexInner);

            return ExTotal;
        }
        /// <summary>
        /// Builds a WebException with a user-facing message chosen by whether the failure carried a
        /// response and by its HTTP status. It also closes _webResponse, aborts _webRequest, sets
        /// both to null and forces a garbage collection, so it must not run while the current
        /// response is still needed.
        /// </summary>
        private WebException TratarWebException(WebException ex, string Url) {

            if (retorno_mensagem == null)
                retorno_mensagem = new RetornoSolicitacaoSOAP();

            WebException ex_retorno = null;
            string strRetorno = "";
            string strMensagem = "";
            if (ex.Response != null) {

                ex_retorno = ex;
                // Reading the error body here consumes the response stream; the text feeds
                // FormatarMensagemErro below.
                strRetorno = RetornarResposta(ex_retorno.Response);

                if (ex_retorno.Response is HttpWebResponse) {

                    // Stored in the field so the cleanup at the end closes it.
                    _webResponse = ex_retorno.Response as HttpWebResponse;

                    switch (_webResponse.StatusCode) {

                        // 404 gives a fixed text naming the URL and ignores the body; 500 and
                        // every other status append the faultstring or body text that
                        // FormatarMensagemErro extracts.
                        case HttpStatusCode.NotFound:
                            strMensagem = String.Format("Servidor não foi localizado ou não responde.\n Verifique o endereço {0} e tente novamente. Se o erro persiste entre em contato com a operadora.", Url);
                            break;

                        case HttpStatusCode.InternalServerError:
                            strMensagem = FormatarMensagemErro(strRetorno, Url);
                            strMensagem = "Ocorreu uma exceção no servidor TISS.\n Tente novamente mais tarde. Se o erro persiste entre em contato com a operadora. Informação técnica: " + strMensagem;
                            break;

                        default:
                            strMensagem = FormatarMensagemErro(strRetorno, Url);
                            strMensagem = "Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: " + strMensagem;
                            break;

                    }
                }
                else {
                    strMensagem = FormatarMensagemErro(strRetorno, Url);
                    strMensagem = "Não foi possível processar a solicitação. Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: "
                                + strMensagem;
                }

                // Only the new message is kept; the original exception is not attached.
                ex_retorno = new WebException(strMensagem);
            }
            else {

                // No response at all, as with a timeout or failed connection: ex.Message is
                // wrapped in a generic text, and FormatarMensagemErro returns that text as is
                // unless it holds a faultstring or the exception marker.
                strRetorno = "Ocorreu um erro no processo da mensagem de solicitação. " + Environment.NewLine +
                    "Tente novamente. Se o erro persiste entre em contato com a operadora" + Environment.NewLine +
                    "Informação técnica: " + ex.Message;
                strMensagem = FormatarMensagemErro(strRetorno, Url);
                ex_retorno = new WebException(strMensagem);
            }

            if (_webResponse != null)
                _webResponse.Close();

            _webResponse = null;

            if (_webRequest != null)
                _webRequest.Abort();

            _webRequest = null;
            GC.Collect();

            return ex_retorno;
        }

        /// <summary>
        /// Extracts a readable message from server text: first the faultstring element's content,
        /// then, if that holds a .NET exception chain, only the first inner exception's message;
        /// with nothing extracted, the whole input is returned.
        /// </summary>
        private string FormatarMensagemErro(string strRetorno, string url) {

            string strMensagem = "";

            if (strRetorno.ToString().IndexOf("faultstring", 0) > 0) {
                // The first slice starts after the ">" that ends the opening faultstring tag,
                // and the second cuts at the closing tag.
                strMensagem = strRetorno.Substring(strRetorno.IndexOf(">", strRetorno.IndexOf("faultstring", 0)) + 1);
                strMensagem = strMensagem.Substring(0, strMensagem.IndexOf("faultstring>"));
                // Example: from <faultstring>Boom</faultstring>, the first slice leaves
                // Boom</faultstring>..., the previous cut leaves Boom</, and this one leaves Boom.
                strMensagem = strMensagem.Substring(0, strMensagem.IndexOf("</"));
            }

            // The arrow arrives HTML-escaped inside XML; restoring it lets the marker search below
            // find it.
            if (strMensagem.Contains("---&gt;")) {
                strMensagem = strMensagem.Replace("---&gt;", "--->");
            }

            if (strMensagem.Contains("---> System.Exception: ")) {

                int index = strMensagem.IndexOf("---> System.Exception: ");
                // 23 is the marker's length, so the text after it is kept, and a second marker
                // cuts off the rest. Example: X ---> System.Exception: Bad ---> System.Exception:
                // Deep becomes "Bad " with a trailing space.
                strMensagem = strMensagem.Remove(0, index + 23);

                if (strMensagem.Contains("---> System.Exception:")) {

                    index = strMensagem.IndexOf("---> System.Exception:");
                    strMensagem = strMensagem.Remove(index);
                }
            }
            else {
                if (strMensagem == "")
                    strMensagem = strRetorno;
            }

            return strMensagem;
        }

        /// <summary>
        /// Returns the names of enum T in the order Enum.GetNames gives them, sorted by their
        /// underlying values.
        /// </summary>
        private List<string> GetDataSourceTypes<T>() where T : struct {

            List<string> types = Enum.GetNames(typeof(T)).ToList();

            return types;
        }

        /// <summary>
        /// Case-insensitive (current culture) lookup in dicServicos; a name with no entry is
        /// returned unchanged and sent as the SOAPAction as it stands.
        /// </summary>
        private string MontaSoapActionStarTISS(string _Operation) {
            foreach (var item in dicServicos) {
                if (item.Key.Equals(_Operation, StringComparison.CurrentCultureIgnoreCase)) {
                    _Operation = dicServicos[item.Key];
                    break;
                }
            }

            return _Operation;
        }

        /// <summary>
        /// Only StarTiss and GARVIMEX get a SOAPAction header; other values send none. Body charset and
        /// headers are fixed to ISO-8859-1.
        /// </summary>
        private HttpWebRequest CreateWebRequest(string url, WebProxy proxy, TissWebService webService, string Operation) {

            var _webRequest = (HttpWebRequest)WebRequest.Create(url);
            _webRequest.Headers.Clear();
            _webRequest.Method = "POST";
            _webRequest.Accept = "*/*";

            switch (webService) {

                case TissWebService.StarTiss:
                    _webRequest.Headers.Add("SOAPAction", MontaSoapActionStarTISS(Operation));
                    break;

                case TissWebService.GARVIMEX:
                    _webRequest.Headers.Add("SOAPAction", "");
                    break;
            }

            _webRequest.Headers.Add("Accept-Language", "pt-br");
            _webRequest.ContentType = "text/xml; charset=iso-8859-1";
            _webRequest.Headers.Add("encoding", "iso-8859-1");
            // Automatic decompression is not turned on for this request, so a gzip or deflate body
            // arrives compressed and GetStreamForResponse unpacks it by Content-Encoding.
            _webRequest.Headers.Add("Accept-Encoding", "gzip, deflate");


            // With no proxy given, the request keeps its default proxy setting.
            if (proxy != null)
                _webRequest.Proxy = proxy;

            return _webRequest;

        }

        /// <summary>
        /// Deserializes with a serializer built for T but casts to TISSRetorno, so T must be
        /// TISSRetorno or derive from it; any failure goes to erro and null is returned.
        /// </summary>
        private TISSRetorno ConvetXMLToObject<T>(string xml) {

            var retorno = default(TISSRetorno);
            try {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (TextReader reader = new StringReader(xml)) {
                    retorno = (TISSRetorno)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex) {

                erro = new ErroTiss(ex, "Erro ao serializar objeto.");

            }

            return retorno;

        }

        private string ConvertObjectToXML<T>() where T : class {

            var serializer = new XmlSerializer(typeof(T));
            var obj = (T)Activator.CreateInstance(typeof(T));
            StringWriter stringWriter = new StringWriter();

            serializer.Serialize(System.Xml.XmlWriter.Create(stringWriter), obj);

            return stringWriter.ToString();
        }

        /// <summary>
        /// Removes one exact S-prefixed envelope and body wrapper, then hands over to
        /// FormatarFendarix for soap-prefixed envelopes and element renames.
        /// </summary>
        private string FormataStringResposta(string resp) {
            var responseA = resp;

            // Result element names as the services return them, mapped to what they are renamed to
            // before deserialization; e.g. ws_tissLoteGuiasResult becomes protocoloRecebimentoWS
            // in both opening and closing tags.
            Dictionary<string, string> replaces = new Dictionary<string, string>(){
                {"ws_tissLoteGuiasResult","protocoloRecebimentoWS"},
                {"ws_tissSolicitacaoProcedimentoResult","autorizacaoProcedimentoWS"},
                {"ws_tissCancelaGuiaResult","reciboCancelaGuiaWS"},
                {"ws_tissComunicacaoBeneficiarioResult","reciboComunicacaoWS"},
                {"ws_tissLoteAnexoResult","protocoloRecebimentoAnexoWS"},
                {"ws_tissVerificaElegibilidadeResult","respostaElegibilidadeWS"},
                {"ws_tissSolicitacaoDemonstrativoRetornoResult","demonstrativoRetornoWS"},
                {"ws_tissSolicitacaoStatusAutorizacaoResult","situacaoAutorizacaoWS"},
                {"ws_tissLoteRecursoGlosaResult","protocoloRecebimentoRecursoWS"},
                {"ws_tissSolicitacaoStatusRecursoGlosaResult","situacaoProtocoloRecursoWS"}
            };

            responseA = responseA.Replace("<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>", "");
            responseA = responseA.Replace("</S:Body></S:Envelope>", "");
            FormatarFendarix(ref responseA, replaces);

            return responseA;
        }
        /// <summary>
        /// Tags are matched once on the incoming text with a lazy &lt;...&gt; pattern, and later
        /// replacements reuse those match texts; a tag an earlier replacement already removed
        /// simply no longer matches in resp.
        /// </summary>
        private void FormatarFendarix(ref string resp, Dictionary<string, string> replaces) {
            try {

                string regex = @"<(.*?)>";
                var matches = Regex.Matches(resp, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                if (matches != null && matches.Count > 0) {

                    foreach (var match in matches) {

                        // The first tag containing envelope in any letter case is removed only
                        // when <soap:Body> follows it directly; either way the loop stops at that
                        // first such tag.
                        if (match.ToString().ToUpper().Contains("ENVELOPE")) {
                            resp = resp.Replace(match.ToString() + "<soap:Body>", "");
                            break;
                        }
                    }

                    // Also removes the soap-prefixed envelope that carries exactly these namespace
                    // declarations, plus every closing Envelope and Body tag.
                    resp = resp.Replace("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>", "");
                    resp = resp.Replace("</soap:Envelope>", "");
                    resp = resp.Replace("</soap:Body>", "");


                    // Each tag that contains a key gets the key replaced inside it, and every copy
                    // of that tag text in resp is rewritten; e.g. </ws_tissCancelaGuiaResult>
                    // becomes </reciboCancelaGuiaWS>.
                    foreach (var item in replaces) {

                        foreach (var resMatch in matches) {

                            if (resMatch.ToString().Contains(item.Key)) {

                                resp = resp.Replace(resMatch.ToString(), resMatch.ToString().Replace(item.Key, item.Value));
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {

                // The original exception is not kept; its message is appended directly after the
                // prefix text.
                throw new Exception("Erro ao montar texto de retorno." + ex.Message);
            }
        }

        /// <summary>
        /// Inserts the content before the closing tissloteguias tag, then renames prefixes. The
        /// order matters: "&lt;ans" becomes "&lt;ansTISS" before SOAP-ENVTISS is mapped to ansTISS.
        /// The XML declaration is put in front of the built envelope; the _soapEnvelope field stays
        /// as it is.
        /// </summary>
        private String CreateSoapEnvelope(string tns, string content) {

            // The declaration goes in front, then the payload is inserted at the first closing
            // SOAP-ENVTISS tag, which the template contains.
            StringBuilder soapStringBuilder = new StringBuilder("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>" + _soapEnvelope);
            soapStringBuilder.Insert(soapStringBuilder.ToString().IndexOf("</SOAP-ENVTISS:"), content);
            soapStringBuilder = soapStringBuilder.Replace("<ans", "<ansTISS");
            soapStringBuilder = soapStringBuilder.Replace("</ans", "</ansTISS");
            soapStringBuilder = soapStringBuilder.Replace("TNSSERVICOTISS", tns);
            // A payload that uses a soapenv prefix is moved to SOAP-ENV, the envelope's own
            // prefix.
            soapStringBuilder = soapStringBuilder.Replace("soapenv", "SOAP-ENV");
            soapStringBuilder = soapStringBuilder.Replace("SOAP-ENVTISS", "ansTISS");

            // Wrapper elements around the payload are stripped so only the inner content stays
            // inside the operation element; the mensagemTISS opening tag is removed only in this
            // exact attribute form.
            soapStringBuilder = soapStringBuilder.Replace("</ansTISS:prestadorParaOperadora>", "");
            soapStringBuilder = soapStringBuilder.Replace("<ansTISS:prestadorParaOperadora>", "");
            soapStringBuilder = soapStringBuilder.Replace(@"<ansTISS:mensagemTISS xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:ans=""http://www.ans.gov.br/padroes/tiss/schemas"">", "");
            soapStringBuilder = soapStringBuilder.Replace("</ansTISS:mensagemTISS>", "");
            soapStringBuilder = soapStringBuilder.Replace("<ansTISS:prestadorParaOperadora>", "");
            soapStringBuilder = soapStringBuilder.Replace("</ansTISS:prestadorParaOperadora>", "");
            soapStringBuilder = soapStringBuilder.Replace("<ansTISS:epilogo>", "");
            soapStringBuilder = soapStringBuilder.Replace("</ansTISS:epilogo>", "");

            return soapStringBuilder.ToString();
        }

        private String RetornarResposta(WebResponse webResponse) {

            string respostaSoap = "";

            if (webResponse is HttpWebResponse) {
                // Read in the charset that the Content-Type declares; with none, or one unknown, as UTF-8.
                Encoding encoding = Encoding.UTF8;
                try { if (webResponse.ContentType.ToLower().Contains("charset=")) encoding = Encoding.GetEncoding(((HttpWebResponse)webResponse).CharacterSet.Trim('"')); }
                catch { }
                // The stream may be a decompressor; disposing the StreamReader disposes it and,
                // through it, the underlying response stream.
                using (StreamReader sr = new StreamReader(GetStreamForResponse(webResponse as HttpWebResponse), encoding)) {
                    respostaSoap = sr.ReadToEnd();
                }
            }
            else {
                using (StreamReader sr = new StreamReader(GetStreamForResponse(webResponse as HttpWebResponse))) {
                    respostaSoap = sr.ReadToEnd();
                }
            }

            return respostaSoap;

        }

        /// <summary>
        /// Chooses the stream by Content-Encoding, ignoring case: gzip or deflate get a
        /// decompressing wrapper, anything else the raw stream. readTimeOut, 5000 ms by default, is
        /// applied only to the raw stream.
        /// </summary>
        private Stream GetStreamForResponse(HttpWebResponse webResponse, int readTimeOut = 5000) {

            Stream stream;
            switch (webResponse.ContentEncoding.ToUpperInvariant()) {

                case "GZIP":
                    stream = new GZipStream(webResponse.GetResponseStream(), CompressionMode.Decompress);
                    break;

                case "DEFLATE":
                    stream = new DeflateStream(webResponse.GetResponseStream(), CompressionMode.Decompress);
                    break;

                default:
                    stream = webResponse.GetResponseStream();
                    stream.ReadTimeout = readTimeOut;
                    break;
            }

            return stream;
        }

        protected virtual void OnRequestCompleted(ServicesArgs e) {
            // Overwrites e.ResponseRequest with the instance's ResponseRequest, so any value the
            // caller put there is replaced before listeners run.
            e.ResponseRequest = ResponseRequest;
            if (RequestCompletedEvent != null)
                RequestCompletedEvent(this, e);
        }
    }
}
