/*
 * Posts a prebuilt TISS SOAP message over HTTP and turns the reply into an object of the caller's
 * chosen type, storing failures in the erro property rather than throwing them.
 * SendWebServiceAndConvertTO builds the request with CreateWebRequest and, on a WebException,
 * retries once with each other TissWebService header style. The reply is read and decompressed by
 * RetornarResposta and GetStreamForResponse, then FormataStringResposta strips its SOAP wrapper
 * and renames its result element. It is then deserialized into TISSRetorno and handed to a
 * Converter method found on TTISSEnvio. SendWebServiceAndConvertToAsync runs the same method on a
 * Task and reports through RequestCompletedEvent, with the result carried in ResponseRequest. Runs
 * read and write the same instance fields (erro, ResponseRequest, _webRequest, _webResponse), so
 * results are read back from the instance that made the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils;
using System.Threading.Tasks;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;

namespace FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP
{

    /// <summary>
    /// TISSRetorno is the type the cleaned reply XML is deserialized into. TTISSEnvio must have a
    /// public parameterless constructor and a method named Converter that takes a TISSRetorno and
    /// returns bool, writing its result to its second parameter and its error to its third, because
    /// SendWebServiceAndConvertTO invokes it by reflection in that shape.
    /// </summary>
    public class WebServiceSOAPclient<TTISSEnvio, TISSRetorno> where TTISSEnvio : class where TISSRetorno : class
    {
        #region AsyncFunctions
        /// <summary>
        /// Raised once per run: from the task body when it catches an exception, otherwise from
        /// the continuation.
        /// </summary>
        public delegate void RequestCompleted(object sender, ServicesArgs args);
        /// <summary>
        /// Raised through OnRequestCompleted, which fills in ResponseRequest before handlers run.
        /// </summary>
        public event RequestCompleted RequestCompletedEvent;
        /// <summary>
        /// Task of the latest asynchronous run; each call to SendWebServiceAndConvertToAsync
        /// replaces it.
        /// </summary>
        private Task taskServicesAsync { get; set; }
        /// <summary>
        /// Result handed from SendWebServiceAndConvertTO to the completion event: set only when
        /// Converter succeeds, and copied into every ServicesArgs by OnRequestCompleted.
        /// </summary>
        private object ResponseRequest { get; set; }


        /// <summary>
        /// Envia mensagem ao webservice de forma assincrona
        /// </summary>
        /// <typeparam name="T">Tipo de objeto envio </typeparam>
        /// <param name="parametrosSoap">Parâmetros de envio</param>
        public void SendWebServiceAndConvertToAsync<T>(ParametrosSoap parametrosSoap) where T : class
        {
            // Cleared first so that a failed run reports null instead of the previous run's
            // result.
            this.ResponseRequest = null;
            // Shared by the task body and the continuation through their closures; true means the
            // body already raised the event, so the continuation must not raise it a second time.
            bool falhou = false;
            try
            {
                this.taskServicesAsync = new Task(() =>
                {
                    try
                    {
                        // Looks the synchronous method up by name among the public methods;
                        // SingleOrDefault throws if more than one matches, and any failure of this
                        // lookup or the next two lines lands in the catch below.
                        MethodInfo generic = this.GetType().GetMethods().Where(t => t.Name.Equals("SendWebServiceAndConvertTO")).SingleOrDefault();
                        MethodInfo method = generic.MakeGenericMethod(typeof(T));
                        // The null fills the ref parameter's slot; its written-back value is not
                        // read, because the result reaches handlers through ResponseRequest
                        // instead.
                        method.Invoke(this, new object[] { parametrosSoap, null });
                    }
                    catch (Exception ex)
                    {
                        ServicesArgs args = new ServicesArgs()
                        {
                            HasError = true,
                            ResponseRequest = null,
                            ExceptionError = ex

                        };

                        // SendWebServiceAndConvertTO catches its own exceptions and stores them in
                        // erro, so this path mainly covers reflection failures. Errors stored in
                        // erro are reported by the continuation.
                        falhou = true;
                        OnRequestCompleted(args);
                    }
                });
                Task taskADependent = this.taskServicesAsync;
                // The continuation runs after the task whether it succeeded or not, and raises the
                // completion event unless the task body already did.
                taskADependent.ContinueWith(task =>
                {
                    try
                    {
                        // The task has already ended here; Wait only rethrows, as an
                        // AggregateException, if the task faulted, which sends control to the
                        // catch below.
                        this.taskServicesAsync.Wait();
                        if (falhou) return;
                        // HasError mirrors erro as set by the synchronous run; the exception
                        // details stay in erro, so ExceptionError is null here.
                        ServicesArgs args = new ServicesArgs()
                        {
                            HasError = this.erro != null,
                            ResponseRequest = null,
                            ExceptionError = null

                        };

                        OnRequestCompleted(args);
                    }
                    catch (Exception ex)
                    {
                        ServicesArgs args = new ServicesArgs()
                        {
                            HasError = true,
                            ResponseRequest = null,
                            ExceptionError = ex

                        };

                        OnRequestCompleted(args);
                    }
                }, TaskContinuationOptions.AttachedToParent);
                // Started only after the continuation is registered; this method returns at once,
                // and the outcome is known only from RequestCompletedEvent.
                this.taskServicesAsync.Start();
            }
            catch (Exception ex)
            {
                // Covers failures while creating, chaining or starting the task, before any
                // background work has run.
                ServicesArgs args = new ServicesArgs()
                {
                    HasError = true,
                    ResponseRequest = null,
                    ExceptionError = ex

                };

                OnRequestCompleted(args);
                if (this.taskServicesAsync != null)
                {
                    this.taskServicesAsync.Dispose();
                }
            }
        }
        #endregion


        /// <summary>
        /// Template for CreateSoapEnvelope: TNSSERVICOTISS is replaced with the tns argument, the
        /// SOAP-ENVTISS prefix becomes ansTISS, and the message content is inserted before the
        /// closing tissloteguias tag.
        /// </summary>
        private String _soapEnvelope = "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\"  xmlns:tns=\"TNSSERVICOTISS\" xmlns:ansTISS=\"http://www.ans.gov.br/padroes/tiss/schemas\"> <SOAP-ENV:Body><SOAP-ENVTISS:tissloteguias xmlns:ansTISS=\"http://www.ans.gov.br/padroes/tiss/schemas\"> </SOAP-ENVTISS:tissloteguias></SOAP-ENV:Body></SOAP-ENV:Envelope>";
        /// <summary>
        /// Encodes the request body and matches the iso-8859-1 charset declared in the Content-Type
        /// set by CreateWebRequest; characters outside that set are replaced by the encoding's
        /// fallback.
        /// </summary>
        private Encoding _encoding = Encoding.GetEncoding("ISO-8859-1");
        /// <summary>
        /// Default in seconds, used when ParametrosSoap.TimeOut has no value; it is multiplied by
        /// 1000 for HttpWebRequest.Timeout, so 120 becomes 120000 milliseconds.
        /// </summary>
        private int WebServiceTimeOut = 120; //120 segundos

        /// <summary>
        /// Current request and response, shared with TratarWebException, which closes them and sets
        /// both to null.
        /// </summary>
        private HttpWebRequest _webRequest { get; set; }
        private HttpWebResponse _webResponse;
        /// <summary>
        /// Null after a run that ended without a caught failure. SendWebServiceAndConvertTO and
        /// ConvetXMLToObject store an ErroTiss here instead of throwing, so callers must check it
        /// after each call.
        /// </summary>
        public ErroTiss erro { get; set; }

        public String NomeAplicativo { get; set; }

        private RetornoSolicitacaoSOAP retorno_mensagem { get; set; }

     
        /// <summary>
        /// Maps the response type's name (typeof(T).Name) to the SOAPAction value sent to StarTiss.
        /// Several names share one operation: ProtocoloRecebimento and RecebimentoLote both give
        /// tissLoteGuias_Operation.
        /// </summary>
        private Dictionary<String, String> dicServicos = new Dictionary<string, string> 
        { 
             { "ReciboCancelaGuia","tissCancelaGuia_Operation"},
             { "ReciboComunicacao","tissComunicacaoBeneficiario_Operation"},
             { "ProtocoloRecebimentoAnexo","tissLoteAnexo_Operation"},
             { "RecebimentoLote","tissLoteGuias_Operation"},
             { "ProtocoloRecebimento","tissLoteGuias_Operation"},
             { "ProtocoloRecebimentoRecurso","tissLoteRecursoGlosa_Operation"},
             { "DemonstrativoRetorno","tissSolicitacaoDemonstrativoRetorno_Operation"},
             { "SolicitacaoInternacao","tissSolicitacaoProcedimento_Operation" },
             { "SolicitacaoOdontologia","tissSolicitacaoProcedimento_Operation"},
             { "SolicitacaoProrrogacao","tissSolicitacaoProcedimento_Operation"},
             { "SolicitacaoSpSadt","tissSolicitacaoProcedimento_Operation"},
             { "AutorizacaoProcedimento","tissSolicitacaoProcedimento_Operation"},
             { "SituacaoAutorizacao","tissSolicitacaoStatusAutorizacao_Operation"},
             { "SolicitacaoStatusAutorizacao","tissSolicitacaoStatusAutorizacao_Operation"},
             { "SituacaoProtocolo","tissSolicitacaoStatusProtocolo_Operation"},
             { "SolicitacaoStatusProtocolo","tissSolicitacaoStatusProtocolo_Operation"},
             { "ReciboGlosa","tissSolicitacaoStatusRecursoGlosa_Operation"},
             { "ReciboGlosaOdonto","tissSolicitacaoStatusRecursoGlosa_Operation"},
             { "ReciboGlosaStatus","tissSolicitacaoStatusRecursoGlosa_Operation"},
             { "SituacaoProtocoloRecurso","tissSolicitacaoStatusRecursoGlosa_Operation"},
             { "SolicitacaoStatusRecursoGlosa","tissSolicitacaoStatusRecursoGlosa_Operation"},
             { "RespostaElegibilidade","tissVerificaElegibilidade_Operation"},
             { "PedidoElegibilidade","tissVerificaElegibilidade_Operation"}
        
        };
        
        
        /// <summary>
        /// Envia mensagem TISS ao webservice e converte para o objeto desejado .
        /// </summary>
        /// <typeparam name="T">Tipo do objeto de resposta.</typeparam>
        /// <param name="parametrosSoap">Parâmetros de envio.</param>
        /// <param name="recebimento">Objeto de resposta.</param>
        public void SendWebServiceAndConvertTO<T>(ParametrosSoap parametrosSoap, ref T recebimento) where T : class
        {
            // Exceptions raised inside end in the catch at the bottom and become erro, so the
            // caller learns of failures only through that property.
            try
            {
                // Cleared so that the check after deserialization reflects only this run.
                this.erro = null;
                // Rewrites the caller's ParametrosSoap, undoing the prefix CreateSoapEnvelope
                // adds: every ansTISS, including namespace declarations such as xmlns:ansTISS,
                // becomes ans. A second run finds nothing left to replace.
                parametrosSoap.soapXMLEnvio = parametrosSoap.soapXMLEnvio.Replace("ansTISS", "ans");
                // The response type's name picks the SOAPAction for StarTiss. An address that does
                // not yield an HttpWebRequest fails inside CreateWebRequest and is reported as an
                // unexpected error.
                _webRequest = CreateWebRequest(parametrosSoap.enderecoWebService, parametrosSoap.proxy, parametrosSoap.tissWebService, typeof(T).Name);
                bool RequestSucceeded = false;
                //Carrega o Stream com conteúdo da solicitação
                byte[] bytes = _encoding.GetBytes(parametrosSoap.soapXMLEnvio);
                // ContentLength is the byte count of the encoded body, which must match exactly
                // what is written to the stream below.
                _webRequest.ContentLength = bytes.Length;
                using (Stream requestStream = _webRequest.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Close();
                }

                // TimeOut is in seconds: a value of 30 gives 30000 ms, and no value falls back to
                // WebServiceTimeOut, giving 120000 ms.
                _webRequest.Timeout = parametrosSoap.TimeOut.HasValue == true ? Convert.ToInt32(parametrosSoap.TimeOut) * 1000 : this.WebServiceTimeOut * 1000;
                try
                {
                    // GetResponse throws WebException both for connection failures and for error
                    // HTTP statuses such as 404 or 500, so either kind leads into the fallback
                    // loop.
                    _webResponse = (HttpWebResponse)_webRequest.GetResponse();
                    RequestSucceeded = true;
                }
                catch (WebException ex)
                {
                    WebException webEx = new WebException(); ;
                    // TratarWebException also closes and nulls _webRequest and _webResponse, so
                    // each retry below has to build a new request.
                    webEx = TratarWebException(ex, parametrosSoap.enderecoWebService);
                    // Fallback: each other TissWebService name, in the order Enum.GetNames
                    // returns, is tried with its own SOAPAction style against the same address and
                    // body, until one answers 200 OK.
                    List<String> lista = this.GetDataSourceTypes<TissWebService>();
                    foreach (String s in lista)
                    {
                        // Skips the service that has already failed; names are compared as
                        // strings.
                        if (s != parametrosSoap.tissWebService.ToString())
                        {
                            // Once a retry succeeds, the next pass stops the loop so that the
                            // successful response is kept.
                            if (RequestSucceeded == true) break;
                            try
                            {
                                _webResponse = null;
                                _webRequest = null;
                                _webRequest = CreateWebRequest(parametrosSoap.enderecoWebService, parametrosSoap.proxy, (TissWebService)Enum.Parse(typeof(TissWebService), s), typeof(T).Name);
                                _webRequest.Timeout = parametrosSoap.TimeOut.HasValue == true ? Convert.ToInt32(parametrosSoap.TimeOut) * 1000 : this.WebServiceTimeOut * 1000;
                                bytes = _encoding.GetBytes(parametrosSoap.soapXMLEnvio);
                                _webRequest.ContentLength = bytes.Length;
                                using (Stream requestStream = _webRequest.GetRequestStream())
                                {
                                    requestStream.Write(bytes, 0, bytes.Length);
                                    requestStream.Close();
                                }

                                _webResponse = (HttpWebResponse)_webRequest.GetResponse();
                                // A response with any other success status leaves RequestSucceeded
                                // false, so the next service is still tried.
                                if (_webResponse.StatusCode == HttpStatusCode.OK)
                                {
                                    RequestSucceeded = true;
                                }
                            }
                            catch (WebException exInter)
                            {
                                // Adds this retry's translated message to the chain kept in
                                // webEx's inner exception; SetInnerException gives the layout.
                                webEx = this.SetInnerException(webEx, TratarWebException(exInter, parametrosSoap.enderecoWebService));
                            }
                            catch (Exception exIgnore)
                            {
                                // Non-web exceptions leave the loop at once. Because they are
                                // thrown from inside a catch clause, they go to the outermost
                                // catch, not to the sibling catch below.
                                throw exIgnore;
                            }
                        }

                    }
                    if (RequestSucceeded == false)
                    {
                        // Thrown from inside this catch clause, so it skips the sibling catch
                        // below and reaches the outer catch as a WebException, which selects the
                        // WebException message there.
                        throw webEx;
                    }
                }
                catch (Exception exc)
                {
                    // Reached only by failures of GetResponse that are not WebException. Only the
                    // message is kept, so the outer catch reports it as an unexpected error.
                    throw new Exception(exc.Message);
                }
                // Reads and decodes the successful body, strips the SOAP wrapper and renames the
                // result element to its TISS schema name before deserialization.
                String retorno = this.FormataStringResposta(this.RetornarResposta(_webResponse));
                // Picks the first public method named Converter on TTISSEnvio that has any
                // parameter of type TISSRetorno. Without one, the else branch sets erro and
                // nothing is invoked.
                MethodInfo convEnvio = typeof(TTISSEnvio).GetMethods().Where(i => i.Name == "Converter" && i.GetParameters().ToList().Where(t => t.ParameterType == typeof(TISSRetorno)).FirstOrDefault() != null).FirstOrDefault();
                if (convEnvio != null)
                {
                    // On a deserialization failure this returns null and sets erro, which the next
                    // check catches.
                    TISSRetorno tissRetornoGen = this.ConvetXMLToObject<TISSRetorno>(retorno);
                    if (this.erro == null)
                    {
                        // Requires a public parameterless constructor; failures from Activator
                        // reach the outer catch.
                        object obj = Activator.CreateInstance(typeof(TTISSEnvio));
                        // Slot 0 is the parsed reply. Slots 1 and 2 receive the values Converter
                        // writes to its second and third parameters, because reflection copies out
                        // and ref arguments back into the array.
                        object[] parametros = new object[] { tissRetornoGen, null, null };
                        object obj_Invoke = convEnvio.Invoke(obj, parametros);
                        // Converter must return bool; any other return value makes this cast
                        // throw, and the outer catch reports it as unexpected.
                        if ((bool)obj_Invoke)
                        {

                            // The converted object must be assignable to T, or the cast throws
                            // into the outer catch.
                            recebimento = (T)parametros[1];
                            this.ResponseRequest = recebimento;
                        }
                        else if (parametros[2] != null)
                        {
                            // Converter's error output becomes erro. When Converter returns false
                            // with no error object, erro stays null and recebimento keeps its
                            // incoming value.
                            this.erro = (ErroTiss)parametros[2];
                        }

                    }
                }
                else
                {
                    this.erro = new ErroTiss(new Exception("Erro ao invocar o método, verifique se os parâmetros de envio estão corretos(TISSEnvio/TISSRetorno)."),
                                           "Erro ao invocar o método, verifique se os parâmetros de envio estão corretos(TISSEnvio/TISSRetorno)."
                                        );
                }
            }
            catch (Exception ex)
            {
                // A WebException marks a network or HTTP failure, including the one rethrown after
                // all fallbacks. Anything else, such as the rewrapped Exception above, gets the
                // generic message.
                string mens = ex is System.Net.WebException ? "Não foi possível processar a solicitação." : "Erro inesperado ao executar operação.";
                this.erro = new ErroTiss(ex, mens);
            }
        }

        /// <summary>
        /// Keeps old's message as the outer message and builds a new inner exception. Its text is
        /// old's inner message, then a dashed separator line, then NewEx's message; if those two
        /// messages match ignoring case, the text is empty. Trace: after a first retry fails with
        /// B, old has no inner, so the text is the dashes, a newline and B. A second failure C
        /// appends the dashes, a newline and C to that text.
        /// </summary>
        private WebException SetInnerException(WebException old, WebException NewEx)
        {
            String innerProblema1 = old.InnerException != null ? old.InnerException.Message : String.Empty;
            String innerProblema2 = NewEx.Message;
            String innerProblemaTrue = !innerProblema1.Equals(innerProblema2, StringComparison.InvariantCultureIgnoreCase) ? innerProblema1 + "-----------------" + Environment.NewLine + innerProblema2 : String.Empty;
            WebException WebEx = new WebException(innerProblemaTrue);
            WebException old2 = new WebException(old.Message, WebEx);
            return old2;
        }

        /// <summary>
        /// Turns a WebException into a new one with a user-facing Portuguese message and no inner
        /// exception. As a side effect it closes _webResponse, aborts _webRequest and sets both to
        /// null.
        /// </summary>
        private WebException TratarWebException(WebException ex, string Url)
        {
            if (retorno_mensagem == null)
                retorno_mensagem = new RetornoSolicitacaoSOAP();
            WebException webEx = null;
            String tipoProblema = "";
            String strRetorno = "";
            // With a response, the server's body is read so the faultstring text can be pulled
            // out; without one, the exception's own message is used.
            if (ex.Response != null)
            {
                webEx = ex;
                // Read before the status switch because the 500 and default cases both need the
                // faultstring text; reading consumes the response stream.
                strRetorno = RetornarResposta(webEx.Response);
                if (webEx.Response is HttpWebResponse)
                {
                    // Stored so that the cleanup below closes this response.
                    _webResponse = webEx.Response as HttpWebResponse;

                    // A 404 gives a fixed message naming the URL; 500 and every other status
                    // append the extracted faultstring text as technical information.
                    switch (_webResponse.StatusCode)
                    {
                        case HttpStatusCode.NotFound:
                            tipoProblema = string.Format("Servidor não foi localizado ou não responde.\n Verifique o endereço {0} e tente novamente. Se o erro persiste entre em contato com a operadora.", Url);
                            break;
                        case HttpStatusCode.InternalServerError:
                            tipoProblema = this.FormatarMensagemErro(strRetorno, Url);
                            tipoProblema = "Ocorreu uma exceção no servidor TISS.\n Tente novamente mais tarde. Se o erro persiste entre em contato com a operadora. Informação técnica: " + tipoProblema;
                            break;
                        default:
                            tipoProblema = this.FormatarMensagemErro(strRetorno, Url);
                            tipoProblema = "Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: " + tipoProblema;
                            break;
                    }
                }
                else
                {
                    tipoProblema = this.FormatarMensagemErro(strRetorno, Url);
                    tipoProblema = "Não foi possível processar a solicitação. Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: " + tipoProblema;
                }

                webEx = new WebException(tipoProblema);
            }
            else
            {
                // No response, as with timeouts or name resolution failures. FormatarMensagemErro
                // finds no faultstring in this text and returns it unchanged.
                strRetorno = "Ocorreu um erro no processo da mensagem de solicitação. " +
                             Environment.NewLine +
                             "Tente novamente. Se o erro persiste entre em contato com a operadora" +
                             Environment.NewLine +
                             "Informação técnica: " + ex.Message;
                tipoProblema = this.FormatarMensagemErro(strRetorno, Url);
                webEx = new WebException(tipoProblema);
            }

            // Cleanup runs on both paths, so no connection from the failed attempt stays open
            // before the next retry.
            if (_webResponse != null)
            {
                _webResponse.Close();
            }
            _webResponse = null;

            if (_webRequest != null)
            {
                _webRequest.Abort();
            }
            _webRequest = null;

            GC.Collect();
            return webEx;
        }
        /// <summary>
        /// Pulls the text of the first faultstring element out of a SOAP reply body. Example: for
        /// &lt;faultstring&gt;Boom&lt;/faultstring&gt;, the first cut gives
        /// Boom&lt;/faultstring&gt; and what follows, the second gives Boom&lt;/, and the third
        /// gives Boom.
        /// </summary>
        private String FormatarMensagemErro(String strRetorno, String url)
        {
            String retornoFinal = "";
            if (strRetorno.ToString().IndexOf("faultstring", 0) > 0)
            {
                // Starts after the ">" that ends the opening tag. The steps that follow cut up to the closing
                // tag, leaving only the fault text.
                retornoFinal = strRetorno.Substring(strRetorno.IndexOf(">", strRetorno.IndexOf("faultstring", 0)) + 1);
                retornoFinal = retornoFinal.Substring(0, retornoFinal.IndexOf("faultstring>"));
                retornoFinal = retornoFinal.Substring(0, retornoFinal.IndexOf("</"));
            }
            // Unescapes the XML form of .NET's inner-exception arrow so that the next check can
            // find it.
            if (retornoFinal.Contains("---&gt;"))
                retornoFinal = retornoFinal.Replace("---&gt;", "--->");
            // Keeps only the text after the first '---> System.Exception: ' marker, which is 23
            // characters long, up to the next marker. Example: 'A ---> System.Exception: B --->
            // System.Exception: C' becomes 'B '.
            if (retornoFinal.Contains("---> System.Exception: "))
            {
                int index = retornoFinal.IndexOf("---> System.Exception: ");
                retornoFinal = retornoFinal.Remove(0, index + 23);
                if (retornoFinal.Contains("---> System.Exception:"))
                {
                    index = retornoFinal.IndexOf("---> System.Exception:");
                    retornoFinal = retornoFinal.Remove(index);
                }
            }
            else if (retornoFinal == "")
            {
                retornoFinal = strRetorno;
            }
            return retornoFinal;
        }
        /// <summary>
        /// Retorna Lista de valores de TEnum
        /// </summary>
        /// <typeparam name="T">Enum</typeparam>
        /// <returns>Lista de valores</returns>
        private List<String> GetDataSourceTypes<T>() where T : struct
        {
            // Enum.GetNames lists names ordered by their underlying values; a T that is not an
            // enum makes it throw ArgumentException.
            return Enum.GetNames(typeof(T)).ToList<String>();
        }

        /// <summary>
        /// Case-insensitive lookup in dicServicos under the current culture. A name with no entry
        /// comes back as it was and is sent as the SOAPAction unchanged. Example: solicitacaospsadt
        /// gives tissSolicitacaoProcedimento_Operation.
        /// </summary>
        private String MontaSoapActionStarTISS(String _Operation)
        {

            foreach (KeyValuePair<String, String> pair in dicServicos)
            {
                if (pair.Key.Equals(_Operation, StringComparison.CurrentCultureIgnoreCase))
                {
                    _Operation = dicServicos[pair.Key];
                    break;
                }
            }
            return _Operation;
        }


        /// <summary>
        /// Cria e retorna requisição
        /// </summary>
        /// <param name="url">Endereço do webservice</param>
        /// <param name="Operation">Tipo de operação a ser solicitada</param>
        /// <returns></returns>
        private HttpWebRequest CreateWebRequest(String url, WebProxy proxy, FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.TissWebService webService, String Operation)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            // Starts from an empty header set, so only the headers set below are sent.
            webRequest.Headers.Clear();
            webRequest.Method = "POST";
            webRequest.Accept = "*/*";
            // StarTiss gets the mapped operation as SOAPAction, GARVIMEX gets an empty SOAPAction,
            // and any other TissWebService value gets no SOAPAction header at all.
            switch (webService)
            {
                case TissWebService.StarTiss:
                    webRequest.Headers.Add("SOAPAction", MontaSoapActionStarTISS(Operation));
                    break;
                case TissWebService.GARVIMEX:
                    webRequest.Headers.Add("SOAPAction", "");
                    break;

            }

            webRequest.Headers.Add("Accept-Language", "pt-br");
            // The declared charset must match _encoding, which encodes the body.
            webRequest.ContentType = "text/xml; charset=iso-8859-1";
            webRequest.Headers.Add("encoding", "iso-8859-1");
            // Compressed replies are accepted here; GetStreamForResponse decompresses them
            // according to the Content-Encoding header.
            webRequest.Headers.Add("Accept-Encoding", "gzip, deflate");
            // Without a proxy argument, the request keeps the default proxy.
            if (proxy != null)
            {
                webRequest.Proxy = proxy;
            }
            return webRequest;
        }

        /// <summary>
        /// When deserialization fails, returns default(T), which is null for reference types, and
        /// records the failure in erro, so callers check erro rather than the result.
        /// </summary>
        private T ConvetXMLToObject<T>(String xml)
        {
            T objT = default(T);
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                using (TextReader textReader = new StringReader(xml))
                {
                    objT = (T)serializer.Deserialize(textReader);
                }
            }
            catch (Exception ex)
            {
                this.erro = new ErroTiss(ex, "Erro ao serializar objeto.");
            }
            return objT;
        }







        /// <summary>
        /// Método para converter uma String em Stream
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public Stream GenerateStreamFromString(string s)
        {
            // The caller owns the returned stream. The writer is flushed but not disposed, because
            // disposing it would close the stream, and Position is reset so that reading starts at
            // the first byte.
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            Dictionary<string, Type> _customSerializableAssociation = new Dictionary<string, Type>();
            Dictionary<string, PropertyInfo> _propertySetMethods = new Dictionary<string, PropertyInfo>();

            // An empty wrapper such as <x/> has no end tag, so after stepping past it there is
            // nothing more to read.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty) return;
            int parents = 0;
            try
            {
                while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    string tipoNome = reader.Name;
                    if (_customSerializableAssociation != null && _customSerializableAssociation.ContainsKey(tipoNome))
                    {
                        XmlSerializer serializer = new XmlSerializer(_customSerializableAssociation[tipoNome]);
                        reader.ReadStartElement(tipoNome);
                        object obj = null;
                        try
                        {
                            if (_customSerializableAssociation[tipoNome] == typeof(DateTime))
                            {
                                serializer = new XmlSerializer(typeof(String));
                                DateTime dt = DateTime.MinValue;
                                String datetimeBruto = Convert.ToString(serializer.Deserialize(reader));
                                if (!String.IsNullOrWhiteSpace(datetimeBruto))
                                {
                                    if (DateTime.TryParseExact(datetimeBruto, "dd-MM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                                    {
                                        if (dt != DateTime.MinValue)
                                            obj = dt;
                                    }
                                    else
                                    {
                                        obj = _propertySetMethods[tipoNome].GetValue(this, null);
                                    }
                                }
                            }
                            else
                            {
                                obj = serializer.Deserialize(reader);
                            }
                           
                        }
                        catch
                        { }
                        reader.ReadEndElement();
                        if (obj != null && _propertySetMethods != null && _propertySetMethods.ContainsKey(tipoNome))
                        {
                            _propertySetMethods[tipoNome].SetValue(this, obj, null);
                        }
                    }
                    else if (reader.IsStartElement())
                    {
                        reader.ReadStartElement(tipoNome);
                        // Counts the nested elements entered so that they can all be closed
                        // together later.
                        parents++;
                    }
                    else
                    {
                        // Text nodes have an empty name, so this steps past the text, leaving its
                        // value unread, before closing each counted parent. For <a><b>x</b></a>,
                        // parents reaches 2, x is skipped, then b and a are closed.
                        if (String.IsNullOrWhiteSpace(tipoNome)) reader.Read();
                        for (int i = 0; i < parents; i++)
                        {
                            reader.ReadEndElement();
                        }
                        parents = 0;
                    }
                    // Skips whitespace and comments so that the loop test sees the next element or
                    // end tag.
                    reader.MoveToContent();
                }
                // Consumes the wrapper's own end tag.
                reader.ReadEndElement();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Converte um objeto para uma String XML
        /// </summary>
        /// <typeparam name="T">Tipo de objeto a ser convertido para XML</typeparam>
        /// <returns>Retorna uma String com XML</returns>
        private String ConvertObjectToXML<T>() where T : class
        {
            // Serializes a newly created T with its default values rather than an existing object,
            // so T needs a public parameterless constructor.
            XmlSerializer Ser = new XmlSerializer(typeof(T));
            T item = (T)Activator.CreateInstance(typeof(T));
            StringWriter StrWr = new StringWriter();
            XmlWriter Tr = XmlWriter.Create(StrWr);
            Ser.Serialize(Tr, item);
            String xml = StrWr.ToString();
            return xml;
        }
        private string FormataStringResposta(string resp)
        {
            string retorno = resp;
            // Maps result element names from the web service to TISS names; a body whose root is
            // ws_tissLoteGuiasResult leaves with protocoloRecebimentoWS as both its opening and
            // closing tag names.
            Dictionary<String, String> replaces = new Dictionary<string, string>()
            {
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
            //Tira a informação redundente
            retorno = retorno.Replace("<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>", "");
            // Removes the SOAP wrapper only when it appears exactly as written; other prefixes are
            // dealt with in FormatarFendarix.
            retorno = retorno.Replace("</S:Body></S:Envelope>", "");
            // Drops this namespace declaration wherever it appears; elements that use the ns2
            // prefix keep it.
            retorno = retorno.Replace("xmlns:ns2=\"http://www.w3.org/2000/09/xmldsig#\"", "");
            FormatarFendarix(ref retorno, replaces);
            return retorno;
        }
        private void FormatarFendarix(ref string resp, Dictionary<String, String> replaces)
        {
            try
            {

                // Collects every tag once from the incoming text with a lazy pattern; later
                // replacements use this fixed list, so tags that have already been removed simply
                // match nothing.
                string pattern = @"<(.*?)>";
                var tags = System.Text.RegularExpressions.Regex.Matches(resp, pattern,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                if (tags != null && tags.Count > 0)
                {
                    foreach (var item in tags)
                    {
                        // The first tag containing ENVELOPE, in any letter case, is removed
                        // together with a <soap:Body> that directly follows it.
                        if (item.ToString().ToUpper().Contains("ENVELOPE"))
                        {
                            resp = resp.Replace(item.ToString() + "<soap:Body>", "");
                            break;
                        }
                    }

                    // Also removes this exact soap envelope form and the closing Body and Envelope
                    // tags, wherever they appear.
                    resp = resp.Replace("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>", "");
                    resp = resp.Replace("</soap:Envelope>", "");
                    resp = resp.Replace("</soap:Body>", "");

                    foreach (KeyValuePair<String, String> replace in replaces)
                    {
                        foreach (var item in tags)
                        {
                            //Altera a primeira tag inicial do xml
                            if (item.ToString().Contains(replace.Key))
                            {
                                // String.Replace changes every occurrence of the tag text in the
                                // body, closing tags included, so </ws_tissLoteGuiasResult>
                                // becomes </protocoloRecebimentoWS>.
                                resp = resp.Replace(item.ToString(), item.ToString().Replace(replace.Key, replace.Value));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only this prefix and the original message are kept; the outer catch in
                // SendWebServiceAndConvertTO reports the result as an unexpected error.
                throw new Exception("Erro ao montar texto de retorno." + ex.Message);
            }
        }

        /// <summary>
        /// Cria envelope SOAP
        /// </summary>
        /// <param name="tns"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        private string CreateSoapEnvelope(string tns, String content)
        {
            // The XML declaration goes in front of this envelope only; the template field stays
            // as it is for the next call.
            StringBuilder _soapRetorno = new StringBuilder(@"<?xml version=""1.0"" encoding=""ISO-8859-1""?>" + _soapEnvelope);
            // Inserts the content just before the placeholder's closing tag, so it lands inside
            // the Body element.
            _soapRetorno.Insert(_soapRetorno.ToString().IndexOf("</SOAP-ENVTISS:tissloteguias>"), content);
            // Renames ans prefixes in the content to ansTISS; the closing form needs its own
            // replace because </ans does not contain <ans. This must run before SOAP-ENVTISS
            // becomes ansTISS, or the placeholder element would be renamed twice.
            _soapRetorno = _soapRetorno.Replace("<ans", "<ansTISS");
            _soapRetorno = _soapRetorno.Replace("</ans", "</ansTISS");
            _soapRetorno = _soapRetorno.Replace("TNSSERVICOTISS", tns);
            // Lets a soapenv prefix in the content match the template's SOAP-ENV prefix.
            _soapRetorno = _soapRetorno.Replace("soapenv", "SOAP-ENV");
            _soapRetorno = _soapRetorno.Replace("SOAP-ENVTISS", "ansTISS");
            // Removes wrapper tags while keeping what they enclose, so the inner elements sit
            // directly inside the operation element; the mensagemTISS opening tag is removed only
            // in this exact form, with these namespace declarations.
            _soapRetorno = _soapRetorno.Replace("</ansTISS:prestadorParaOperadora>", "");
            _soapRetorno = _soapRetorno.Replace("<ansTISS:prestadorParaOperadora>", "");
            _soapRetorno = _soapRetorno.Replace("<ansTISS:mensagemTISS xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:ans=\"http://www.ans.gov.br/padroes/tiss/schemas\">", "");
            _soapRetorno = _soapRetorno.Replace("</ansTISS:mensagemTISS>", "");
            _soapRetorno = _soapRetorno.Replace("<ansTISS:prestadorParaOperadora>", "");
            _soapRetorno = _soapRetorno.Replace("</ansTISS:prestadorParaOperadora>", "");
            _soapRetorno = _soapRetorno.Replace("<ansTISS:epilogo>", "");
            _soapRetorno = _soapRetorno.Replace("</ansTISS:epilogo>", "");
            return _soapRetorno.ToString();

        }


        private String RetornarResposta(WebResponse webResponse)
        {
            String retorno = "";
            if (webResponse is HttpWebResponse)
            {


                //Pega a resposta
                // Read in the charset that the Content-Type declares; with none, or one unknown, as UTF-8.
                Encoding encoding = Encoding.UTF8;
                // Trim strips the quotes from a quoted value such as charset="utf-8"; if
                // GetEncoding throws, the empty catch leaves UTF-8 in place.
                try { if (webResponse.ContentType.ToLower().Contains("charset=")) encoding = Encoding.GetEncoding(((HttpWebResponse)webResponse).CharacterSet.Trim('"')); }
                catch { }
                // Reads with a 5000 ms timeout; disposing the reader disposes the response stream
                // with it.
                using (StreamReader stm = new StreamReader(this.GetStreamForResponse(webResponse as HttpWebResponse, 5000), encoding))
                {
                    retorno = stm.ReadToEnd();
                }
            }
            else
            {
                using (StreamReader stm = new StreamReader(this.GetStreamForResponse(webResponse as HttpWebResponse, 5000)))
                {
                    retorno = stm.ReadToEnd();
                }
            }
            return retorno;
        }
        /// <summary>
        /// Chooses a decompressing wrapper from the Content-Encoding header, compared without
        /// regard to case; a value naming both, such as 'gzip, deflate', falls to the default
        /// branch. The read timeout is set only on the uncompressed stream. The wrappers are
        /// created without leaveOpen, so disposing the returned stream also disposes the response
        /// stream.
        /// </summary>
        private Stream GetStreamForResponse(HttpWebResponse webResponse, int readTimeOut)
        {
            Stream stream;
            switch (webResponse.ContentEncoding.ToUpperInvariant())
            {
                case "GZIP":
                    stream = new System.IO.Compression.GZipStream(webResponse.GetResponseStream(), System.IO.Compression.CompressionMode.Decompress);
                    break;
                case "DEFLATE":
                    stream = new System.IO.Compression.DeflateStream(webResponse.GetResponseStream(), System.IO.Compression.CompressionMode.Decompress);
                    break;
                default:
                    stream = webResponse.GetResponseStream();
                    stream.ReadTimeout = readTimeOut;
                    break;
            }
            return stream;
        }


        protected virtual void OnRequestCompleted(ServicesArgs e)
        {
            // Overwrites whatever the caller put in ResponseRequest with this run's result, which
            // is null unless Converter succeeded.
            e.ResponseRequest = this.ResponseRequest;
            // Copied to a local so that a handler removed on another thread between the check and
            // the call does not lead to invoking null.
            RequestCompleted handler = RequestCompletedEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
