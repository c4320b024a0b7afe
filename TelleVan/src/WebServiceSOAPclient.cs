/*
 * Sends a generic request object to a SOAP service by HTTP POST and turns the reply into a generic
 * result, optionally showing a progress window while a worker thread does the call.
 * EnviaWebService serializes the request with XmlSerializer and normalises its time values. It
 * fills a public 'hash' property with an MD5 of that text, serializes again, shapes the body by
 * message kind, wraps it in an envelope and posts it. The reply is decompressed, decoded, stripped
 * to its SOAP Body and deserialized into RetornoSolicitacaoSoap, while failures become readable
 * error text plus status flags. The async entry point records the calling thread, so the progress
 * helpers marshal through ParentForm.Invoke when the worker calls them, and the completion event
 * fires on whichever thread ran the send.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net;
using System.Xml;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.Security.Policy;
using System.Threading;
using System.Xml.XPath;
using System.Reflection;
using System.Text.RegularExpressions;


namespace TelleVan
{
    /// <summary>
    /// Derives from Control so it can sit on a form and be disposed with it; the Dispose override
    /// also tears down the progress window. TTissEnvio is the request type handed to XmlSerializer.
    /// TTissRetorno is the reply type, which is created through Activator before deserialization
    /// and so needs a public parameterless constructor.
    /// </summary>
    public class WebServiceSOAPclient<TTissEnvio, TTissRetorno> : System.Windows.Forms.Control
    {
        /// <summary>
        /// Endpoint read by each send; when it is null or empty, EnviaWebService reports an error
        /// without opening any connection. It is also quoted in the not-found and fault messages.
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Passed to CreateWebRequest, which assigns it only when it is not null, so a null value
        /// leaves the request's default proxy behaviour.
        /// </summary>
        public WebProxy Proxy { get; set; }

        /// <summary>
        /// Envelope template. CreateSoapEnvelope swaps the TNSSERVICOTISS placeholder for the
        /// service namespace and inserts the body just before the closing Body tag. Because the
        /// envelope itself declares the tns and ansTISS prefixes, FormataMensagemSOAP can strip
        /// those declarations from the body element without leaving the prefixes unbound.
        /// </summary>
        string _soapEnvelope = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?> <soapenv:Envelope xmlns:soapenv=\"" + "http://schemas.xmlsoap.org/soap/envelope/" + "\" xmlns:tns=\"TNSSERVICOTISS\" xmlns:ansTISS=\""
                                                                + "http://www.ans.gov.br/padroes/tiss/schemas" + "\"> <soapenv:Body> </soapenv:Body></soapenv:Envelope>";

        /// <summary>
        /// One encoding drives the whole exchange: the serializer's writer, the bytes posted, the
        /// charset announced in Content-Type and the round trip inside DeserializeObject. Changing
        /// it through the Encoding property affects the next send.
        /// </summary>
        Encoding _encoding = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// Codificação da mensagem SOAP.
        /// O valor padrão é ISO-8859-1.
        /// </summary>
        public Encoding Encoding
        {
            get { return _encoding; }
            set { _encoding = value; }
        }

        /// <summary>
        /// Last complete envelope built by EnviaWebService. It is assigned before the request is
        /// opened, so after a failed transmission it still holds exactly what was about to be sent.
        /// </summary>
        string _soapMessage = "";

        /// <summary>
        /// Mensagem utilizada no envelope SOAP.
        /// </summary>
        public string SoapMessage
        {
            get { return _soapMessage; }
        }

        /// <summary>
        /// Each delegate wraps the method of the same role. A helper running on the worker thread
        /// can therefore pass its own delegate to ParentForm.Invoke and re-enter on the UI thread,
        /// where the thread check sends it down the direct branch. DisableClose_Delegate wraps
        /// EnableCloseButton, and Dispose_Delegate wraps Dispose(bool).
        /// </summary>
        public WebServiceSOAPclient()
        {
            FecharGaugeWebService_Delegate = new FecharGaugeWebService_MyDelegate(CloseMessage);
            Dispose_Delegate = new Dispose_MyDelegate(Dispose);
            ShowMessage_Delegate = new ShowMessage_MyDelegate(ShowMessage);
            HideWindow_Delegate = new DialogOperation_MyDelegate(HideWindow);
            ShowWindow_Delegate = new DialogOperation_MyDelegate(ShowWindow);
            DisableClose_Delegate = new Dispose_MyDelegate(EnableCloseButton);
            AvancarProgressBar_Delegate = new ShowMessage_MyDelegate(AvancarProgressBar);
            ConfigurarProgressBar_Delegate = new ConfigurarProgressBar_MyDelegate(ConfigurarProgressBar);
            MensagemProgresso_Delegate = new ShowMessage_MyDelegate(MensagemProgresso);
            CompleteProgressBar_Delegate = new DialogOperation_MyDelegate(CompleteProgressBar);
        }

        /// <summary>
        /// Builds the envelope by string insertion, not by XML parsing. Example: tns 'urn:svc' and
        /// content '&lt;a/&gt;' give the template with xmlns:tns='urn:svc' and
        /// '&lt;soapenv:Body&gt; &lt;a/&gt;&lt;/soapenv:Body&gt;'.
        /// </summary>
        string CreateSoapEnvelope(string tns, string content)
        {
            // Create a complete soap envelope
            StringBuilder soap = new StringBuilder(_soapEnvelope.Replace("TNSSERVICOTISS", tns));
            // The index is taken from the text after the placeholder was replaced, so the
            // insertion point stays right whether tns is longer or shorter than the placeholder.
            soap.Insert(soap.ToString().IndexOf("</soapenv:Body>"), content);

            return soap.ToString();
        }

        /// <summary>
        /// Creates a POST request with a fixed header set. The body, content length, client
        /// certificate and timeout are added later by EnviaWebService.
        /// </summary>
        HttpWebRequest CreateWebRequest(string url, WebProxy proxy)
        {
            HttpWebRequest objHTTP;
            objHTTP = (HttpWebRequest)WebRequest.Create(url);
            // montar cabeçalho http conforme especificação
            objHTTP.Headers.Clear();
            objHTTP.Method = "POST";
            objHTTP.Accept = "*/*";
            objHTTP.Headers.Add("Accept-Language", "pt-br");
            // The charset follows the configured encoding's web name. With the default ISO-8859-1
            // this yields 'text/xml; charset=iso-8859-1', which matches the bytes EnviaWebService
            // writes.
            objHTTP.ContentType = string.Concat("text/xml; charset=", _encoding.WebName); // também válido: UTF-8
            objHTTP.Headers.Add("encoding", "iso-8859-1"); 
            // Compressed replies are allowed here, but this request does not turn on automatic
            // decompression, so GetStreamForResponse unwraps gzip or deflate bodies itself.
            objHTTP.Headers.Add("Accept-Encoding", "gzip, deflate");
            string nomeAplicativo = "AP_CONTA";
            // NomeAplicativo replaces the default application name in the User-Agent only when it
            // is non-empty.
            if (!String.IsNullOrEmpty(NomeAplicativo))
            {
                nomeAplicativo = NomeAplicativo;
            }
            objHTTP.UserAgent = "HttpWebRequest .NET 2.0 - " + nomeAplicativo;
            if (proxy != null)
            {
                objHTTP.Proxy = proxy;
            }
            return objHTTP;

            
        }

        void InsertSoapEnvelopeIntoWebRequest(XmlDocument soapEnvelopeXml, HttpWebRequest webRequest)
        {
            using (Stream stream = webRequest.GetRequestStream())
            {
                soapEnvelopeXml.Save(stream);
            }
        }

       

        void ConsumirWebService(TTissEnvio objetoTISSenvio, WebProxy proxy, string endereco, string tns, string operacao)
        {
        }

        /// <summary>
        /// Signature of the completion event. The second argument is the same object that
        /// Retorno_Mensagem exposes, carrying either Result or Error.
        /// </summary>
        public delegate void EnviaWebServiceSOAP_CompletedEventHandler(object sender, RetornoSolicitacaoSoap<TTissRetorno> e);

        /// <summary>
        /// Raised at the end of EnviaWebService on the thread that ran it: the worker thread for
        /// the async entry point, the caller's thread for the synchronous one. Handlers that touch
        /// UI controls must marshal themselves.
        /// </summary>
        public event EnviaWebServiceSOAP_CompletedEventHandler EnviaWebServiceSOAP_Completed;

        /// <summary>
        /// In seconds. EnviaWebService multiplies it by 1000 for HttpWebRequest.Timeout, so the
        /// default 120 becomes 120000 ms.
        /// </summary>
        public int WebServiceTimeOut = 120; //segundos

        /// <summary>
        /// Fraction digits applied to time-only values, the matches that follow a '&gt;' in
        /// FormatarCamposHora. Zero removes the fraction together with its dot.
        /// </summary>
        private int? _qtdDigitosFracaoSegundoHora = 7;

        ///<summary>
        /// Propriedade que configura a quantidade de dígitos de fração de segundos dos campos hora.
        ///</summary>
        public int? QtdDigitosFracaoSegundoHora
        {
            get { return _qtdDigitosFracaoSegundoHora; }
            // Null is turned back into 7, so the field never holds null and the int cast in
            // FormatarCamposHora always has a value.
            set { _qtdDigitosFracaoSegundoHora = value == null ? 7 : value; ; }
        }

        /// <summary>
        /// Format applied to date-time values, the matches that start with 'T' in
        /// FormatarCamposHora.
        /// </summary>
        private EnumFormatoHora _formatoDataHora = EnumFormatoHora.LOCAL;

        /// <summary>
        /// Fraction digits applied to date-time values; the default 3 cuts '.1234567' down to
        /// '.123'.
        /// </summary>
        private int? _qtdDigitosFracaoSegundoDataHora = 3;

        ///<summary>
        /// Propriedade que configura a quantidade de dígitos de fração de segundos dos campos data-hora.
        ///</summary>
        public int? QtdDigitosFracaoSegundoDataHora
        {
            get { return _qtdDigitosFracaoSegundoDataHora; }
            // Null falls back to 3, which keeps the field non-null for the cast in
            // FormatarCamposHora.
            set { _qtdDigitosFracaoSegundoDataHora = value == null ? 3 : value; }
        }

        ///<summary>
        /// Propriedade que configura o formato dos campos data-hora.
        /// Opções válidas: "HORA LOCAL", "UTC" ou "UTC OFFSET".
        ///</summary>
        public string FormatoDataHora
        {
            // Returns the enum name with underscores turned into spaces, the reverse of the
            // conversion the setter applies.
            get { return _formatoDataHora.ToString().Replace("_", " "); }
            set
            {
                try
                {
                    string vl = value;
                    // Only exact, case-sensitive matches of the three listed strings are kept.
                    // Null, empty or any other text, such as 'utc', is replaced by the first
                    // entry.
                    if (string.IsNullOrEmpty(value) ||
                    !(_tiposFormatosHoraValidos[0] == value) &&
                    !(_tiposFormatosHoraValidos[1] == value) &&
                    !(_tiposFormatosHoraValidos[2] == value))
                    {
                        vl = _tiposFormatosHoraValidos[0];
                    }
                    // The chosen text becomes an enum name by replacing spaces with underscores.
                    // If parsing fails, the empty catch leaves the previous format in place.
                    _formatoDataHora = (EnumFormatoHora)Enum.Parse(typeof(EnumFormatoHora), vl.Replace(" ", "_"));
                }
                catch { }
            }
        }

        /// <summary>
        /// Format applied to time-only values in FormatarCamposHora.
        /// </summary>
        private EnumFormatoHora _formatoHora = EnumFormatoHora.LOCAL;

        ///<summary>
        /// Propriedade que configura o formato dos campos hora.
        /// Opções válidas: "HORA LOCAL", "UTC" ou "UTC OFFSET".
        ///</summary>
        public string FormatoHora
        {
            get { return _formatoHora.ToString().Replace("_", " "); }
            set
            {
                try
                {
                    string vl = value;
                    if (string.IsNullOrEmpty(value) ||
                    !(_tiposFormatosHoraValidos[0] == value) &&
                    !(_tiposFormatosHoraValidos[1] == value) &&
                    !(_tiposFormatosHoraValidos[2] == value))
                    {
                        // Unlike FormatoDataHora, an unrecognised value here falls back to the
                        // third entry, not the first.
                        vl = _tiposFormatosHoraValidos[2];
                    }
                    _formatoHora = (EnumFormatoHora)Enum.Parse(typeof(EnumFormatoHora), vl.Replace(" ", "_"));
                }
                catch { }
            }
        }

        /// <summary>
        /// The setters choose their fallbacks by index, so the order of these entries matters.
        /// </summary>
        string[] _tiposFormatosHoraValidos = new string[] {"HORA LOCAL", "UTC", "UTC OFFSET"};

        /// <summary>
        /// Recreated at the start of every EnviaWebService call. When an exception escapes, it is
        /// replaced by the object built in TratarWebException, so it always describes the latest
        /// send.
        /// </summary>
        private RetornoSolicitacaoSoap<TTissRetorno> _retorno_mensagem;

        ///<summary>
        /// Acessa a mensagem de retorno informada pelo servidor. No caso da consulta de guia a classe <see cref="RetornoSolicitacaoSoap"/> conterá a mensagem de retorno.
        /// No caso de um erro a classe <see cref="RetornoSolicitacaoSoap"/> conterá o erro que pode ser informado pelo servidor ou pela aplicação caso o processamento da mensagem de retorno
        /// não for possível.
        ///</summary>
        public RetornoSolicitacaoSoap<TTissRetorno> Retorno_Mensagem
        {
            get { return _retorno_mensagem; }
        }

        /// <summary>
        /// Message kind. Empty selects the standard TISS shaping; 'Elegibilidade' sends the body as
        /// serialized; any other value uses the rewrapped form for both the request and the reply.
        /// </summary>
        public string TipoOperadora { get; set; }

        /// <summary>
        /// MensagemInicial and TituloTela are passed to the progress window's constructor wherever
        /// the window is created.
        /// </summary>
        public string MensagemInicial { get; set; }

        public string TituloTela { get; set; }

        /// <summary>
        /// When true, the async send shows a modal progress window and Dispose closes it. The
        /// progress helpers do nothing while no window exists.
        /// </summary>
        public bool HabilitarTelaGauge { get; set; }

        /// <summary>
        /// Progress window. It is created only by the async send or by ShowMessage, so most helpers
        /// check it for null before use.
        /// </summary>
        TelaGaugeWebService _telaGauge;

        /// <summary>
        /// Owner of the modal progress window and the control whose Invoke carries worker-thread
        /// calls to the UI thread. The marshalled call blocks the worker until that thread has run
        /// it.
        /// </summary>
        public Form ParentForm { get; set; }

        /// <summary>
        /// Set true on every failure path of a send; nothing in this class sets it back to false.
        /// </summary>
        bool _hasError;

        ///<summary>
        ///Informa um erro ocorrido no processamento do Web Service SOAP.
        ///</summary>
        public bool HasError
        {
            get { return _hasError; }
        }

        /// <summary>
        /// Set true on an HTTP 404. TratarWebException also sets it on a failed connection or name
        /// resolution. Like _hasError, it is only ever set to true here.
        /// </summary>
        bool _servidorNaoLocalizado;
        ///<summary>
        ///Informa que o servidor do Web Service SOAP não foi encontrado.
        ///</summary>
        public bool ServidorNaoLocalizado
        {
            get { return _servidorNaoLocalizado; }
        }

        /// <summary>
        /// Set true just before GetResponse and false right after, so it stays true when that call
        /// throws. It is also set when the reply cannot be deserialized.
        /// </summary>
        bool _erroNaTransmissao;

        ///<summary>
        ///Informa que ocorreu um erro de transmissão no Web Service SOAP.
        ///</summary>
        public bool ErroNaTransmissao
        {
            get { return _erroNaTransmissao; }
        }

        bool _noInternet;
        ///<summary>
        ///Informa que a rede não possui acesso à internet (ou o serviço não foi encontrado).
        ///</summary>
        public bool NoInternet
        {
            get { return _noInternet; }
        }

        /// <summary>
        /// Inclui o certificado digital do cliente nas requisições.
        /// </summary>
        /// <param name="arquivoCertificadoDigital"></param>
        /// <param name="senha"></param>
        public void IncluirCertificado(string arquivoCertificadoDigital, string senha)
        {
            // Loads the certificate file with its password. Once set, EnviaWebService attaches it
            // to every later request. A load failure is passed on to the caller.
            try
            {
                _certificadoCliente = new X509Certificate2(arquivoCertificadoDigital, senha);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        X509Certificate _certificadoCliente;

        public string NomeAplicativo { get; set; }

        /// <summary>
        /// Namespace handed to every send as the tns argument. RetornaBodySoap also uses it as the
        /// default namespace of the element it builds.
        /// </summary>
        public string Tns { get; set; }

        /// <summary>
        /// Local name of the body element that FormataMensagemSOAP looks for after the 'tns:'
        /// prefix.
        /// </summary>
        public string ElementName { get; set; }

        System.Timers.Timer _timerWS;

        /// <summary>
        /// Request and response of the current send. They are kept in fields so TratarWebException
        /// can close and abort them.
        /// </summary>
        HttpWebRequest _webRequest;

        HttpWebResponse _webResponse;

        public bool TimeOutWsExpired;

        /// <summary>
        /// Thread that called EnviaWebServiceSOAP_Async. Each UI helper compares it with the
        /// current thread to decide between ParentForm.Invoke and touching the window directly. The
        /// synchronous send does not set it.
        /// </summary>
        Thread OwnerThread;

        #region Eventos e Delegates de ProgressBar

        /// <summary>
        /// Private delegate types matching the helper signatures, so those helpers can be handed to
        /// Control.Invoke.
        /// </summary>
        private delegate void ConfigurarProgressBar_MyDelegate(int total, string mensagem);

        private delegate void DialogOperation_MyDelegate();

        private delegate void Dispose_MyDelegate(bool disposing);

        private delegate void FecharGaugeWebService_MyDelegate();

        private delegate void ShowMessage_MyDelegate(string mensagem);

        FecharGaugeWebService_MyDelegate FecharGaugeWebService_Delegate;

        Dispose_MyDelegate Dispose_Delegate;

        ConfigurarProgressBar_MyDelegate ConfigurarProgressBar_Delegate;

        ShowMessage_MyDelegate ShowMessage_Delegate;

        ShowMessage_MyDelegate AvancarProgressBar_Delegate;

        ShowMessage_MyDelegate MensagemProgresso_Delegate;

        DialogOperation_MyDelegate HideWindow_Delegate;

        DialogOperation_MyDelegate ShowWindow_Delegate;

        Dispose_MyDelegate DisableClose_Delegate;

        DialogOperation_MyDelegate CompleteProgressBar_Delegate;

        /// <summary>
        /// Hides the progress window without closing it. From any thread other than OwnerThread it
        /// re-runs itself on the UI thread through ParentForm.Invoke, the pattern every helper in
        /// this region follows.
        /// </summary>
        public void HideWindow()
        {
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.HideWindow_Delegate);
            }
            else
            {
                if (_telaGauge != null) _telaGauge.Hide();
            }
        }

        /// <summary>
        /// Forwards the flag to the progress window's BotaoFechar, on the UI thread.
        /// </summary>
        public void EnableCloseButton(bool disable)
        {
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.DisableClose_Delegate, disable);
            }
            else
            {
                _telaGauge.BotaoFechar(disable);
            }
        }

        /// <summary>
        /// Makes the window topmost and shows it modeless. ShowMessage invokes this before
        /// delivering its text, so a hidden window becomes visible again.
        /// </summary>
        public void ShowWindow()
        {
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.ShowWindow_Delegate);
            }
            else
            {
                if (_telaGauge != null)
                {
                    _telaGauge.TopMost = true;
                    _telaGauge.Show();
                }
            }
        }

        /// <summary>
        /// Método utilizado para iterar o ProgressBar na barra de progresso.
        /// Caso a propriedade <see cref="WebServiceSOAPclient.HabilitarTelaGauge"> WebServiceSOAPclient.HabilitarTelaGauge </see> não esteja habilitada, não fará nada.
        /// </summary>
        public void AvancarProgressBar(string mensagem)
        {
            // Marshals to the UI thread and advances the window's bar with a message; with no
            // window it does nothing.
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.AvancarProgressBar_Delegate, mensagem);
            }
            else
            {
                if (_telaGauge != null)
                {
                    _telaGauge.AvancarProgressBar(mensagem);
                }
            }
        }

        /// <summary>
        /// Updates only the progress text of the window, through the same marshalling.
        /// </summary>
        public void MensagemProgresso(string mensagemProgress)
        {
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.MensagemProgresso_Delegate, mensagemProgress);
            }
            else
            {
                if (_telaGauge != null)
                {
                    _telaGauge.MensagemProgresso(mensagemProgress);
                }
            }
        }

        /// <summary>
        /// Asks the window to mark its progress as complete; with no window it does nothing.
        /// </summary>
        public void CompleteProgressBar()
        {
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.CompleteProgressBar_Delegate);
            }
            else
            {
                if (_telaGauge != null)
                    _telaGauge.CompletarProgresso();
            }
        }

        /// <summary>
        /// Método utilizado para configurar o ProgressBar na barra de progresso informando o total e a mensagem.
        /// Caso a propriedade <see cref="WebServiceSOAPclient.HabilitarTelaGauge"> WebServiceSOAPclient.HabilitarTelaGauge </see> não esteja habilitada, não fará nada.
        /// </summary>
        public void ConfigurarProgressBar(int total, string mensagem)
        {
            // Both arguments travel through Invoke as the delegate's parameters, in the order
            // total, then message.
            if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ParentForm.Invoke(this.ConfigurarProgressBar_Delegate, total, mensagem);
            }
            else
            {
                if (_telaGauge != null)
                {
                    _telaGauge.ConfigurarProgressBar(total, mensagem);
                }
            }
        }
        #endregion

        /// <summary>
        /// Set by Dispose just before the progress window is closed, and readable through OnClosing
        /// while that happens.
        /// </summary>
        bool _onClosing = false;

        public bool OnClosing
        {
            get { return _onClosing; }
            set { _onClosing = value; }
        }

        /// <summary>
        /// The progress window is released only when it is enabled and an asynchronous send has
        /// run. From another thread it re-invokes itself on ParentForm's thread, and any failure
        /// there is ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Teardown applies only after an async send has recorded OwnerThread and the window is
            // enabled; otherwise only the base control is disposed.
            if (this.HabilitarTelaGauge && this.OwnerThread != null)
            {
                if (this.OwnerThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
                {
                    try
                    {
                        // The marshalled call runs the full teardown, including base.Dispose, on
                        // the UI thread. This call then returns without disposing the base again.
                        ParentForm.Invoke(Dispose_Delegate, true);
                    }
                    catch { }
                    return;
                }
                else
                {
                    _onClosing = true;

                    // The timer is stopped before it is disposed, and both references are cleared,
                    // so a second Dispose skips them.
                    if (_timerWS != null)
                    {
                        _timerWS.Stop();
                        _timerWS.Dispose();
                        _timerWS = null;
                    }
                    if (_telaGauge != null)
                    {
                        _telaGauge.Close();
                        _telaGauge.Dispose();
                        _telaGauge = null;
                    }
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método utilizado para deserializar o XML.
        /// </summary> /// <typeparam name="T"></typeparam> /// <param name="encoding"></param> /// <param name="xml"></param> /// <returns></returns>
        public static T DeserializeObject<T>(Encoding encoding, string xml)
        {
            // Turns XML text into T. The string is encoded into bytes with the given encoding and
            // read back through a StreamReader using the same encoding, so characters that
            // encoding cannot hold come back as its fallback character. Serializer errors reach
            // the caller unchanged.
            try
            {
                T obj = default(T);
                var stream = new MemoryStream(encoding.GetBytes(xml));
                using (var reader = new StreamReader(stream, encoding))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    obj = (T)serializer.Deserialize(reader);
                }
                stream.Flush();
                stream.Dispose();
                stream = null;

                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Método utilizado para serializar o XML.
        /// </summary> /// <typeparam name="T"></typeparam> /// <param name="encoding"></param> /// <param name="obj"></param> /// <param name="nameSpace"></param> /// <returns></returns>
        public static string SerializeObject<T>(Encoding encoding, T obj, string nameSpace, string operadora)
        {
            // Serializes obj with its runtime type into XML indented by two spaces, then
            // post-processes the text: the declaration is removed, childless elements are dropped
            // and one nil attribute form is erased. Any failure, including a null obj or
            // operadora, is reported as a FormatException carrying the original message.
            try
            {
                string serSobj = "";
                using (var stream = new MemoryStream())
                {
                    var serializer = new XmlSerializer(obj.GetType());
                    using (var writer = new XmlTextWriter(stream, encoding))
                    {
                        writer.Formatting = Formatting.Indented;
                        writer.Namespaces = true;
                        writer.Indentation = 2;

                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                        // Prefix choice by message kind: 'Elegibilidade' adds no prefixes; an
                        // empty kind binds ansTISS and tns, which the envelope declares again; any
                        // other kind makes nameSpace the default namespace.
                        if (!operadora.Equals("Elegibilidade"))
                        {
                            if (String.IsNullOrEmpty(operadora))
                            {
                                ns.Add("ansTISS", "http://www.ans.gov.br/padroes/tiss/schemas");
                                ns.Add("tns", nameSpace);
                            }
                            else
                            {
                                ns.Add("", nameSpace);
                            }
                        }
                        serializer.Serialize(writer, obj, ns);

                        writer.Flush();
                        writer.Close();
                    }
                    // The writer is closed before the buffer is read, so all output has been
                    // flushed. The bytes are decoded with the same encoding they were written in.
                    serSobj = encoding.GetString(stream.ToArray());
                }

                // Only this exact declaration text is removed, which is the form XmlTextWriter
                // writes when the encoding is ISO-8859-1.
                serSobj = serSobj.Replace("<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>", "");
                // Elements without any child node are removed, so unset optional members do not
                // appear as empty tags.
                serSobj = _LIMPA_TAG_NULAS(serSobj);

                // A nil marker written with the d4p1 prefix, together with its namespace
                // declaration, is removed as a literal string; other spellings of the same
                // attribute are left as they are.
                string ns2008 = " d4p1:nil=\"true\" xmlns:d4p1=\"http://www.w3.org/2001/XMLSchema-instance\"";
                serSobj = serSobj.Replace(ns2008, "");

                return serSobj;

            }
            catch (Exception e)
            {
                throw new FormatException("Erro [_SERIALIZAR_webservice]:\n" + e.Message);
            }
        }

        ~WebServiceSOAPclient()
        {
           
        }

        /// <summary>
        /// Runs EnviaWebService on a new thread with a five-element argument array. The calling
        /// thread is recorded first, so helpers invoked from the worker know they must marshal back
        /// to it.
        /// </summary>
        public void EnviaWebServiceSOAP_Async(TTissEnvio objetoTISSenvio)
        {
            OwnerThread = Thread.CurrentThread;
            thdStart = new ParameterizedThreadStart(EnviaWebService);
            thd1 = new Thread(thdStart);
            // TipoOperadora is always included here, even when empty; EnviaWebService reads that
            // element only when the property is non-empty.
            thd1.Start(new object[] { objetoTISSenvio, Proxy, Url, Tns, TipoOperadora });

            if (HabilitarTelaGauge)
            {
                //Instancia a Tela de Gauge para feedback ao usuário.
                _telaGauge = new TelaGaugeWebService(this.MensagemInicial, this.TituloTela, this);
                _telaGauge.TopMost = true;
                // ShowDialog blocks the calling thread until the window closes but keeps pumping
                // messages, which lets the worker's ParentForm.Invoke calls run. The worker is
                // already running at this point, so it may call helpers before _telaGauge is
                // assigned; the helpers that check for null then skip the window.
                _telaGauge.ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// Removes the namespace declarations from the opening tag of the body element. It starts
        /// right after '&lt;tns:' plus ElementName, finds '&lt;cabecalho&gt;', walks back to the
        /// '&gt;' that closes the opening tag and cuts the span in between. Example:
        /// '&lt;tns:pedido xmlns:a='x' xmlns:tns='y'&gt;' followed by '&lt;cabecalho&gt;' becomes
        /// '&lt;tns:pedido&gt;' followed by '&lt;cabecalho&gt;'.
        /// </summary>
        private string FormataMensagemSOAP(string MensagemSOAP, string tns)
        {
            string SOAPELEMENT = "<tns:" + this.ElementName;
            string SOAPCABECALHO = "<cabecalho>";

            int posInicio = MensagemSOAP.IndexOf(SOAPELEMENT) + SOAPELEMENT.Length;
            int posFim = MensagemSOAP.IndexOf(SOAPCABECALHO);
            char fimDaTag = '>';

            // Walking back from the header tag skips the indentation and line breaks written by
            // the serializer until it reaches the '>' of the preceding tag.
            while (MensagemSOAP[posFim] != fimDaTag)
            { posFim--; }

            int qtd = posFim - posInicio;

            string retorno = MensagemSOAP.Remove(posInicio, qtd);

            return retorno;
        }

        private string FormataMensagemSOAPElegibilidade(string MensagemSOAP, string tns)
        {
            string SOAPELEMENT = "<" + this.ElementName + " xmlns:m=\"http://www.ans.gov.br/tiss/ws/tipos/tissVerificaElegibilidade/v20203\"";
            string SOAPCABECALHO = "<cabecalho xmlns=\"\">";

            int posInicio = MensagemSOAP.IndexOf(SOAPELEMENT) + SOAPELEMENT.Length;
            int posFim = MensagemSOAP.IndexOf(SOAPCABECALHO);
            char fimDaTag = '>';

            while (MensagemSOAP[posFim] != fimDaTag)
            { posFim--; }

            int qtd = posFim - posInicio;

            string retorno = MensagemSOAP.Remove(posInicio, qtd);

            return retorno;
        }

        /// <summary>
        /// Rebuilds the body for message kinds other than the empty one and 'Elegibilidade'. With
        /// an empty start marker posInicio is 0, so everything before the '&gt;' that precedes
        /// '&lt;Token&gt;' is removed. The rest, starting with that '&gt;', is appended to a new
        /// opening tag whose default namespace is Tns. Example: '&lt;X a='1'&gt;' then
        /// '&lt;Token&gt;' becomes '&lt;solicitar_habilitacao_apconta xmlns='ns'&gt;' then
        /// '&lt;Token&gt;'.
        /// </summary>
        private string RetornaBodySoap(string MensagemSOAP)
        {
            string SOAPELEMENT = "<solicitar_habilitacao_apconta xmlns=\"" + this.Tns + "\"";
            string SOAPCOMEÇO = "";
            string SOAPCABECALHO = "<Token>";

            int posInicio = MensagemSOAP.IndexOf(SOAPCOMEÇO) + SOAPCOMEÇO.Length;
            int posFim = MensagemSOAP.IndexOf(SOAPCABECALHO);
            char fimDaTag = '>';

            while (MensagemSOAP[posFim] != fimDaTag)
            { posFim--; }

            int qtd = posFim - posInicio;

            SOAPELEMENT += MensagemSOAP.Remove(posInicio, qtd);

            return SOAPELEMENT;
        }

        /// <summary>
        /// Keeps the text that follows the opening tag enclosing Cabecalho and appends it to
        /// Msg_Formatada. With an empty Namespace the cut starts at 0, and the extra 1 in the
        /// length also removes that tag's '&gt;'. Example:
        /// '&lt;R&gt;&lt;Status&gt;ok&lt;/Status&gt;&lt;/R&gt;' with '&lt;Status&gt;' gives
        /// '&lt;Status&gt;ok&lt;/Status&gt;&lt;/R&gt;'.
        /// </summary>
        private string MontaMensagemTISS(string MensagemSOAP, string Msg_Formatada, string Cabecalho, string Namespace)
        {

            string msgTemporaria = Msg_Formatada;
            string aux = Namespace;
            string SOAPCABECALHO = Cabecalho;

            int posInicio = MensagemSOAP.IndexOf(aux) + aux.Length;
            int posFim = MensagemSOAP.IndexOf(SOAPCABECALHO);
            char fimDaTag = '>';

            while (MensagemSOAP[posFim] != fimDaTag)
            { posFim--; }

            int qtd = posFim - posInicio;

            msgTemporaria += MensagemSOAP.Remove(posInicio, qtd + 1);

            return msgTemporaria;

        }

        /// <summary>
        /// Chama o Web Service de forma síncrona (ele nisso pode travar a tela).
        /// </summary> /// <param name="objetoTISSenvio"></param>
        public void EnviaWebServiceSOAP(TTissEnvio objetoTISSenvio)
        {
            // Runs the send on the caller's thread, blocking it until the reply or an error
            // arrives, and raises the completion event on that thread too. The argument array gets
            // a fifth element only when TipoOperadora is set, which matches what EnviaWebService
            // reads.
            object[] obj2;
            if (String.IsNullOrEmpty(TipoOperadora))
            {
                obj2 = new object[] { objetoTISSenvio, Proxy, Url, Tns };
            }
            else
            {
                obj2 = new object[] { objetoTISSenvio, Proxy, Url, Tns, TipoOperadora };
            }
            EnviaWebService(obj2);
        }

        /// <summary>
        /// Certificate check installed for HTTPS. A server certificate is accepted only when the
        /// platform reported no policy errors, so a name mismatch or a chain problem rejects the
        /// connection.
        /// </summary>
        public static bool TrustAllCertificatesCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        ParameterizedThreadStart thdStart;

        /// <summary>
        /// Worker thread and its start delegate for the async send; a new pair is created on every
        /// call.
        /// </summary>
        Thread thd1;

        /// <summary>
        /// Performs the whole exchange and ends by raising the completion event, either from the
        /// try on normal paths or from the catch with the result of TratarWebException. It expects
        /// the array built by the two public entry points: request object, proxy, URL, namespace
        /// and, when TipoOperadora is set, the message kind.
        /// </summary>
        public void EnviaWebService(object parametros)
        {
            try
            {
                _retorno_mensagem = new RetornoSolicitacaoSoap<TTissRetorno>();
                object[] parametros2 = new object[3];

                parametros2 = (object[])parametros;
                TTissEnvio objetoTISSenvio = (TTissEnvio)parametros2[0];
                WebProxy proxy = (WebProxy)parametros2[1];

                string endereco = (string)parametros2[2];
                string tns = (string)parametros2[3];
                string tipoMensagem = "";
                // The message kind is read from the fifth element only when the property is set.
                // Otherwise it stays empty, which selects the standard TISS shaping below.
                if (!String.IsNullOrEmpty(TipoOperadora))
                {
                    tipoMensagem = (string)parametros2[4];
                }


                string strRetorno = "";

                // Without a URL no request is created, but the error result still reaches the
                // completion event.
                if (string.IsNullOrEmpty(endereco))
                {
                    _hasError = true;
                    strRetorno = "URL do serviço não válida. \nVerifique o endereço do servidor e tente novamente.";

                    _retorno_mensagem.Error = new Exception(strRetorno);
                }
                else
                {
                    #region Validar Certificado SSL
                    // ServicePointManager is static, so from this point the callback applies to
                    // every HTTPS connection in the process, replacing any callback set elsewhere.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(TrustAllCertificatesCallback);
                    #endregion
                    // Criar o soap envelope
                    string mensagemSOAP = SerializeObject<TTissEnvio>(_encoding, objetoTISSenvio, tns, tipoMensagem);
                    mensagemSOAP = FormatarCamposHora(mensagemSOAP);

                    // Two-pass serialization. The text from the first pass, with its times
                    // normalised, is hashed and stored in a public 'hash' property when the
                    // request type has one. The object is then serialized again, so the XML that
                    // is sent carries that hash. Types without such a property are simply
                    // serialized twice.
                    PropertyInfo hashInfo = objetoTISSenvio.GetType().GetProperty("hash", BindingFlags.Public | BindingFlags.Instance);
                    if (hashInfo != null)
                    {
                        // set the value
                        hashInfo.SetValue(objetoTISSenvio, _GERARHASH(mensagemSOAP), null);
                    }
                    mensagemSOAP = SerializeObject<TTissEnvio>(_encoding, objetoTISSenvio, tns, tipoMensagem);
                    mensagemSOAP = FormatarCamposHora(mensagemSOAP);

                    string mensagemSOAPf;
                    // Body shaping by message kind: 'Elegibilidade' is sent as serialized, an
                    // empty kind has the declarations of its body element stripped, and any other
                    // kind is rewrapped by RetornaBodySoap.
                    if (!tipoMensagem.Equals("Elegibilidade"))
                    {
                        if (tipoMensagem.Equals(""))
                        {
                            mensagemSOAPf = FormataMensagemSOAP(mensagemSOAP, tns);
                        }
                        else
                        {
                            mensagemSOAPf = RetornaBodySoap(mensagemSOAP);
                        }
                    }
                    else 
                    {
                        mensagemSOAPf = mensagemSOAP;
                    }

                    string soapEnvelopeXml = CreateSoapEnvelope(tns, mensagemSOAPf);

                    _soapMessage = soapEnvelopeXml;

                    _webRequest = CreateWebRequest(endereco, proxy);

                    byte[] soapEnvelope = _encoding.GetBytes(soapEnvelopeXml);

                    // ContentLength is the byte count in the chosen encoding, not the character
                    // count, and it must be set before GetRequestStream is opened. In ISO-8859-1
                    // each character takes one byte, so the two counts agree there.
                    _webRequest.ContentLength = soapEnvelope.Length;

                    // A certificate loaded through IncluirCertificado is offered for client
                    // authentication during the TLS handshake.
                    if (_certificadoCliente != null)
                        _webRequest.ClientCertificates.Add(_certificadoCliente);

                    // Opening the request stream connects and sends the headers, so a connection
                    // failure surfaces here as a WebException and is handled in the catch.
                    using (Stream Stream = _webRequest.GetRequestStream())
                    {
                        //Send the data.
                        Stream.Write(soapEnvelope, 0, soapEnvelope.Length);
                        Stream.Close();
                    }

                    // The timeout is assigned after the body is written, so it governs the wait in
                    // GetResponse; with the default of 120 seconds that is 120000 ms.
                    _webRequest.Timeout = WebServiceTimeOut * 1000;

                    _erroNaTransmissao = true;
                    _webResponse = _webRequest.GetResponse() as HttpWebResponse;
                    _erroNaTransmissao = false;

                    // The reply body is read as text whatever the status, after RetornarResposta
                    // has decompressed and decoded it.
                    strRetorno = RetornarResposta(_webResponse);

                    _retorno_mensagem.Cancelled = false;

                    // An empty body is reported as a null message even when the status was OK.
                    if (strRetorno != null && strRetorno != string.Empty)
                    {
                        // Statuses for which GetResponse throws are handled in TratarWebException.
                        // This branch handles any status other than 200 OK that still came back
                        // with a body.
                        if (_webResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            _hasError = true;
                            HttpStatusCode erro = _webResponse.StatusCode;
                            switch (erro)
                            {
                                case HttpStatusCode.NotFound:
                                    _servidorNaoLocalizado = true;
                                    strRetorno = string.Format("Não foi possível processar a solicitação. Servidor não foi localizado ou não responde.\n Verifique o endereço {0} e tente novamente. Se o erro persiste entre em contato com a operadora.", Url);
                                    break;

                                default:
                                    strRetorno = FormatarMensagemErro(strRetorno, Url);
                                    strRetorno = "Não foi possível processar a solicitação. Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: " + strRetorno;
                                    break;
                            }
                            _retorno_mensagem.Error = new Exception(strRetorno);
                        }
                        else
                        {
                            // A 200 reply must declare a text/xml content type. Anything else,
                            // such as an HTML page, is reported with at most its first 200
                            // characters: a 50-character body is quoted whole, and a
                            // 1000-character one is cut to 200.
                            if (!_webResponse.ContentType.Contains("text/xml"))
                            {
                                _hasError = true;

                                strRetorno = "Não foi possível processar a mensagem de resposta do servidor. O conteúdo retornado não é compativel com o formato SOAP/XML. Tente novamnte. Se o erro persiste entre em contato com a operadora. Infomração técnica: " + strRetorno.Substring(0, Math.Min(200, strRetorno.Length));

                                _retorno_mensagem.Error = new Exception(strRetorno);
                            }
                            else
                            {
                                // Creates the default instance that deserialization below
                                // replaces. The call fails here when TTissRetorno has no public
                                // parameterless constructor.
                                TTissRetorno objetoTISSretorno = Activator.CreateInstance<TTissRetorno>();
                                // extrair a resposta no webservice
                                XmlDocument xmlDoc = new XmlDocument();
                                xmlDoc.LoadXml(strRetorno);

                                //remove o envelopSOAP para extrair o conteúdo da mensagem do WebService
                                XPathNavigator xn = xmlDoc.CreateNavigator();
                                // Walks the reply by node name, whatever the prefix. Envelope
                                // moves down to its first child, Header moves to the next sibling,
                                // and Body ends the loop with its inner XML. Any other node, or a
                                // missing Body, throws an XmlException, which the outer catch
                                // turns into an error result.
                                xn.MoveToFirstChild();
                                bool flgStop = false;
                                while (!flgStop)
                                {
                                    //se o nó for o Envelope, mova para o primeiro filho
                                    if (xn.Name.Contains("Envelope"))
                                    {
                                        if (!xn.MoveToFirstChild())
                                            throw new XmlException("A resposta SOAP não contém o elemento Body.");
                                    }
                                    else if (xn.Name.Contains("Header"))
                                    {
                                        if (!xn.MoveToNext())
                                            throw new XmlException("A resposta SOAP não contém o elemento Body.");
                                    }
                                    else if (xn.Name.Contains("Body"))
                                    {
                                        strRetorno = xn.InnerXml;
                                        flgStop = true;
                                    }
                                    else
                                    {
                                        throw new XmlException("A resposta SOAP não contém o elemento Body.");
                                    }
                                }

                                // An empty Body is reported as missing data instead of being
                                // deserialized.
                                if (strRetorno != "")
                                {
                                    if (!tipoMensagem.Equals("Elegibilidade"))
                                    {
                                        if (String.IsNullOrEmpty(tipoMensagem))
                                        {
                                            // The literal xsi:nil="true" text is removed from
                                            // every element before deserialization; the same
                                            // attribute written with any other prefix is kept.
                                            strRetorno = strRetorno.Replace("xsi:nil=\"true\"", "");
                                        }
                                        else
                                        {
                                            strRetorno = strRetorno.Replace("xsi:nil=\"true\"", "");
                                            // For other kinds the body is rebuilt.
                                            // MontaMensagemTISS keeps the content after the tag
                                            // that wraps Status. A new root with its own
                                            // namespaces is put in front, the result element's
                                            // closing tag is renamed to close that root, and an
                                            // XML declaration is added at the start.
                                            string msgTemporariaretorno = MontaMensagemTISS(strRetorno, "", "<Status>", "");

                                            strRetorno = "<retornar_habilitacao_apconta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.servicohabilitacao.example\">" + Environment.NewLine + msgTemporariaretorno;
                                            strRetorno = strRetorno.Replace("</Solicitar_Habilitacao_apcontaResult>", "</retornar_habilitacao_apconta>");
                                            strRetorno = "<?xml version=\"1.0\"?>" + Environment.NewLine + strRetorno;
                                        }
                                    }

                                    try
                                    {

                                        //DESSERIALIZAÇÃO
                                        objetoTISSretorno = DeserializeObject<TTissRetorno>(_encoding, strRetorno);

                                        // Result is set only when deserialization succeeds; on
                                        // failure Error is filled instead.
                                        _retorno_mensagem.Result = objetoTISSretorno;
                                    }
                                    catch (Exception ex)
                                    {

                                        // A deserialization failure also sets HasError and
                                        // ErroNaTransmissao, and the serializer's message is
                                        // trimmed by FormatarMensagemErro.
                                        strRetorno = FormatarMensagemErro(ex.Message, Url);
                                        strRetorno = "Não foi possível processar a mensagem de resposta do servidor. Pode ser por causa de uma falha na transmissão da informação ou mensagem de formato inválida. Informação técnica: " + strRetorno;

                                        _hasError = true;
                                        _retorno_mensagem.Error = new Exception(strRetorno);
                                        _erroNaTransmissao = true;
                                    }
                                }
                                else
                                {
                                    _hasError = true;
                                    _retorno_mensagem.Error = new Exception("Chave invalida, os dados não existem no servidor!");
                                }
                            }
                        }
                    }
                    else
                    {
                        _hasError = true;
                        _retorno_mensagem.Error = new Exception("Não foi possível processar a mensagem de resposta. O servidor retornou uma mensagem nula. Verifique o endereço e tente novamente. Se o erro persiste entre em contato com a operadora.");
                    }

                }

                if (EnviaWebServiceSOAP_Completed != null)
                {
                    EnviaWebServiceSOAP_Completed(this, _retorno_mensagem);
                }

            }
            catch (Exception ex)
            {
                // Any exception, from the network or from parsing, replaces the result with one
                // that holds only an error, and the request and response are released.
                _retorno_mensagem = TratarWebException(ex);

                if (EnviaWebServiceSOAP_Completed != null)
                {
                    EnviaWebServiceSOAP_Completed(this, _retorno_mensagem);
                }
            }
        }

        /// <summary>
        /// Rewrites time values in the serialized XML. In each element text holding hh:mm:ss with a
        /// fraction, the fraction is padded or cut to the configured number of digits, and a suffix
        /// is added according to the configured format. Values starting with 'T' use the date-time
        /// settings; those right after '&gt;' use the time-only settings. Any failure is rethrown
        /// with a message about the time field, keeping the original exception as the inner one.
        /// </summary>
        private string FormatarCamposHora(string mensagemSOAP)
        {
            // The pattern requires a 'T' or '>' start, then hh, mm and ss separated by ':' or '.',
            // a dot, 1 to 7 fraction digits, an optional signed hh:mm offset, and the '<' that
            // ends the element text. Values without a fraction do not match and stay unchanged.
            try
            {  //Regex para identificar o formato
                ///Os teste realizados a serialização não estava tratando o T, por esse motivo não fazia a troca para hora no formato que deveria ser.
                string padrao = @"(?<c>[T>]{1,1})(?<h1>[0-5]{1,1})(?<h2>\d{1,1})[:.](?<m1>[0-5]{1,1})(?<m2>\d{1,1})[:.](?<s1>[0-5]{1,1})(?<s2>\d{1,1})[..](?<mmm>\d{1,7})(?:(?<v>[+-]{1,1})(?<h1off>[0-5]{1,1})(?<h2off>\d{1,1})[:.](?<m1off>[0-5]{1,1})(?<m2off>\d{1,1}))?(?<fimT>[<]{1,1})";
                string horaOriginal = mensagemSOAP;
                // The current local UTC offset, signed, as hours and minutes: for example "-03:00:00"
                // becomes "-03:00" and zero "+00:00". Only an offset equal to this text is stripped from a match.
                TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                string horaLocalTimeZoneOffset = (utcOffset < TimeSpan.Zero ? "-" : "+") + utcOffset.ToString().TrimStart('-').Substring(0, 5);
                Regex rg = new Regex(padrao);
                MatchCollection matches = rg.Matches(mensagemSOAP);
                // Matches come from the text before any change, and each replacement below
                // rewrites every identical occurrence in the message.
                foreach (Match match in matches)
                {
                    string mtc = match.ToString();
                    // Index 9 skips the start character and the eight characters of hh:mm:ss,
                    // leaving the dot, the fraction, any offset and the '<'. Example:
                    // 'T10:20:30.1234567-03:00<' gives '.1234567-03:00<'.
                    string mtc2 = mtc.Substring(9);
                    string mtcInt = mtc;
                    bool hdt = mtc.StartsWith("T");
                    int posIni = mensagemSOAP.IndexOf(mtc);
                    // The start character selects which pair of settings applies: 'T' takes the
                    // date-time digits and format, '>' the time-only ones.
                    int qtdDigitosFracaoSegundo = hdt ? (int)_qtdDigitosFracaoSegundoDataHora : (int)_qtdDigitosFracaoSegundoHora;
                    EnumFormatoHora formatoHoraQtdDifFracao = hdt ? _formatoDataHora : _formatoHora;
                    // Only an offset equal to the local one is removed, so that qtdDigitos below
                    // counts just the fraction. Example with a local offset of '-03:00':
                    // '.1234567-03:00<' becomes '.1234567'.
                    string mtcRem = mtc2.Replace(horaLocalTimeZoneOffset, "").Replace("<", "");
                    string mtcRemFormatada = mtcRem;

                    //Formatar Fracao de segundos
                    if (qtdDigitosFracaoSegundo != 0)
                    {
                        // The leading dot is not a digit, hence the minus one: '.5' counts as 1
                        // digit.
                        int qtdDigitos = mtcRem.Length - 1;
                        if (qtdDigitos != qtdDigitosFracaoSegundo)
                        {
                            if (qtdDigitos < qtdDigitosFracaoSegundo)
                            {
                                //inserir n dígitos na fração de segundos até qtdDigitosFracaoSegundo
                                int incqtd = qtdDigitosFracaoSegundo - qtdDigitos;
                                // Example: '.5' with 3 digits wanted gets two zeros appended,
                                // giving '.500'.
                                mtcRemFormatada = mtcRem.PadRight(mtcRem.Length + incqtd, '0');
                            }
                            else
                            {
                                //remover n dígitos na fração de segundos até qtdDigitosFracaoSegundo
                                int remqtd = qtdDigitos - qtdDigitosFracaoSegundo;
                                // Example: '.1234567' with 3 digits wanted loses its last four
                                // digits, giving '.123'.
                                mtcRemFormatada = mtcRem.Remove(mtcRem.Length - remqtd, remqtd);
                            }
                        }
                    }
                    else
                    {
                        // With zero digits wanted the dot goes too, so '10:20:30.5' ends as
                        // '10:20:30' before any suffix.
                        mtcRemFormatada = "";
                    }
                    //Formatar FormatoHora
                    switch (formatoHoraQtdDifFracao)
                    {
                        case EnumFormatoHora.UTC:
                            //inclui Z
                            mtcRemFormatada += "Z";
                            break;
                        case EnumFormatoHora.UTC_OFFSET:
                            //inclui local timezone offset
                            mtcRemFormatada += horaLocalTimeZoneOffset;
                            break;
                    }

                    //inclui < ao fim
                    mtcRemFormatada += "<";

                    // The message is changed only when the tail differs. The start character and
                    // the hh:mm:ss part are kept exactly as matched.
                    if (mtc2 != mtcRemFormatada)
                    {
                        mtcInt = mtc.Replace(mtc2, mtcRemFormatada);
                        mensagemSOAP = mensagemSOAP.Replace(mtc, mtcInt);
                    }

                }
                return mensagemSOAP;
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possível formatar o campo hora. " + e.Message, e);
            }
        }

        private string ObterIdentificadorSoapEnvelope(string RespostaMensagemTISS)
        {
            int localInicio = RespostaMensagemTISS.IndexOf(":Body") - 1;
            int qtdCaracter = 0;
            bool flgBuscar = false;
            while (!flgBuscar)
            {
                if (RespostaMensagemTISS[localInicio] == '<')
                {
                    flgBuscar = true;
                }
                else
                {
                    localInicio--;
                    qtdCaracter++;
                }
            }
            string nsSoapEnvelope = RespostaMensagemTISS.Substring(localInicio + 1, qtdCaracter);
            return nsSoapEnvelope;
        }

        /// <summary>
        /// Chooses the stream to read by Content-Encoding, ignoring case. Gzip and deflate bodies
        /// are wrapped in a decompressing stream; anything else is read as it is. The read timeout,
        /// in milliseconds, is applied only to the unwrapped stream.
        /// </summary>
        private Stream GetStreamForResponse(HttpWebResponse webResponse, int readTimeOut)
        {
            Stream stream;
            switch (webResponse.ContentEncoding.ToUpperInvariant())
            {
                case "GZIP":
                    stream = new System.IO.Compression.GZipStream(
                        webResponse.GetResponseStream(),
                        System.IO.Compression.CompressionMode.Decompress);
                    break;
                case "DEFLATE":
                    stream = new System.IO.Compression.DeflateStream(
                        webResponse.GetResponseStream(),
                        System.IO.Compression.CompressionMode.Decompress);
                    break;
                default:
                    stream = webResponse.GetResponseStream();
                    stream.ReadTimeout = readTimeOut;
                    break;
            }
            return stream;
        }

        private byte[] ResponseStreamToArray(Stream stream)
        {
            byte[] data = null;
            using (MemoryStream ms = new MemoryStream())
            {
                int count = 0;
                do
                {
                    byte[] buf = new byte[1024];
                    count = stream.Read(buf, 0, 1024);
                    ms.Write(buf, 0, count);
                } while (stream.CanRead && count > 0);

                data = ms.ToArray();
            }

            return data;
        }

        private string RetornarResposta(WebResponse webResponse)
        {
            // Reads the whole body as text through GetStreamForResponse with a 5000 ms read
            // timeout.
            string result = "";
            if (webResponse is HttpWebResponse)
            {
                // Read in the charset that the Content-Type declares; with none, or one unknown, as UTF-8.
                Encoding encoding = Encoding.UTF8;
                try { if (webResponse.ContentType.ToLower().Contains("charset=")) encoding = Encoding.GetEncoding(((HttpWebResponse)webResponse).CharacterSet.Trim('"')); }
                catch { }
                // Disposing the reader closes the response stream, which also releases the
                // connection.
                using (StreamReader sr = new StreamReader(this.GetStreamForResponse(webResponse as HttpWebResponse, 5000), encoding))
                {
                    result = sr.ReadToEnd();
                }
            }
            else
            {
                using (StreamReader sr = new StreamReader(this.GetStreamForResponse(webResponse as HttpWebResponse, 5000)))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }



        /// <summary>
        /// Turns an exception from a send into an error result and releases the network objects.
        /// When there is an HTTP response, its body is read and the message is chosen by status:
        /// 404 gives the not-found text and sets ServidorNaoLocalizado, while 500 and any other
        /// status wrap the server's fault text. Without a response, the exception message itself is
        /// wrapped.
        /// </summary>
        private RetornoSolicitacaoSoap<TTissRetorno> TratarWebException(Exception ex)
        {
            string responseBodyMessage = "";
            string strRetorno = "";


            _hasError = true;
            RetornoSolicitacaoSoap<TTissRetorno> retorno = new RetornoSolicitacaoSoap<TTissRetorno>();
            if (ex is WebException && ((WebException)ex).Response != null)
            {
                //Código de erro retornado pelo servidor
                WebException Werror = ex as WebException;
                // The body is read before the status is examined, so a SOAP fault sent with an
                // error status can be quoted in the message.
                responseBodyMessage = RetornarResposta(Werror.Response);

                if (Werror.Response is HttpWebResponse)
                {
                    _webResponse = Werror.Response as HttpWebResponse;
                    switch (_webResponse.StatusCode)
                    {
                        case HttpStatusCode.NotFound:
                            //se a página não for encontrada enviar para rede off.
                            _servidorNaoLocalizado = true;
                            strRetorno = string.Format("Não foi possível processar a solicitação. Servidor não foi localizado ou não responde.\n Verifique o endereço {0} e tente novamente. Se o erro persiste entre em contato com a operadora.", Url);
                            break;

                        case HttpStatusCode.InternalServerError:
                            //Mensagem de erro do servidor, com descrição do erro
                            strRetorno = FormatarMensagemErro(responseBodyMessage, Url);
                            strRetorno = "Não foi possível processar a solicitação. Ocorreu uma exceção no servidor TISS.\n Tente novamente mais tarde. Se o erro persiste entre em contato com a operadora. Informação técnica: " + strRetorno;
                            break;
                        default:
                            strRetorno = FormatarMensagemErro(responseBodyMessage, Url);
                            strRetorno = "Não foi possível processar a solicitação. Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: " + strRetorno;
                            break;
                    }
                }
                else
                {
                    strRetorno = FormatarMensagemErro(responseBodyMessage, Url);
                    strRetorno = "Não foi possível processar a solicitação. Tente novamente. Se o erro persiste entre em contato com a operadora. Informação técnica: " + strRetorno;
                }

                retorno.Error = new Exception(strRetorno);
            }
            else
            {
                _hasError = true;
                // A refused or unresolved connection brings no HTTP response: the server was not found.
                WebException semResposta = ex as WebException;
                if (semResposta != null && (semResposta.Status == WebExceptionStatus.ConnectFailure || semResposta.Status == WebExceptionStatus.NameResolutionFailure))
                    _servidorNaoLocalizado = true;
                responseBodyMessage = "Ocorreu um erro no processo da mensagem de solicitação. " + System.Environment.NewLine +
                                      "Tente novamente. Se o erro persiste entre em contato com a operadora" + System.Environment.NewLine +
                                      "Informação técnica: " + ex.Message;
                _hasError = true;
                strRetorno = FormatarMensagemErro(responseBodyMessage, Url);
                retorno.Error = new Exception(strRetorno);
            }

            // The response is closed and the request aborted so nothing stays open after a
            // failure, and both fields are cleared before the next send.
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

            return retorno;
        }


        /// <summary>
        /// Testa a conexão com a Internet. Faz Ping em domínios amplamente conhecidos no mundo, como forma de teste.
        /// (Google, Microsoft e Nasa).
        /// </summary>
        /// <param name="endereco">Endereço do provedor onde a aplicação conecta (TISS).</param>
        /// <param name="proxy">Proxy de rede (se houver).</param>
        /// <returns></returns>
        private bool TestarConectividade(string endereco, IWebProxy proxy)
        {
            bool encontrou = false;
            try
            {
                if (!string.IsNullOrEmpty(endereco))
                {
                    endereco = endereco.Replace("http://", "").Replace("https://", "");
                    endereco = endereco.Split('/')[0];
                }

                string[] enderecos = { endereco, "www.google.com", "www.microsoft.com", "www.nasa.gov", "www.fornecedor-tiss.example" };
                for (int i = 0; i < enderecos.Length; i++)
                {
                    try
                    {
                        System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                        endereco = enderecos[i];
                        System.Net.NetworkInformation.PingReply reply = p.Send(endereco, 3000);
                        if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                        {
                            return true;
                        }
                    }
                    catch { }
                }
                return false;
            }
            catch (WebException ex)
            {
                if (!ex.Message.Contains("405"))
                    throw new Exception("Endereço não foi encontrado", ex);

                encontrou = true;
            }
            catch
            {
                encontrou = false;
            }
            return encontrou;
        }

        /// <summary>
        /// Verifica se o serviço (URL) existe e responde (Pode chamar diretamente do web service, desde que o serviço seja do mesmo domínio).
        /// </summary>
        /// <param name="url">URL de onde o XML será carregado.</param>
        /// <param name="proxy">Proxy para ser utilizado na solicitação.</param>
        /// <param name="errorMessage">Erro retornado na solicitação.</param>
        /// <returns></returns>
        public static bool VerificarWebService(string url, IWebProxy proxy, out string errorMessage)
        {
            // Checks that a URL answers with 200 OK, using a plain GET with a 5-second timeout.
            // Any other status, or any exception such as a timeout or a status that makes
            // GetResponse throw, returns false with a message quoting the URL and the technical
            // detail. On success errorMessage is empty.
            try
            {
                errorMessage = string.Empty;
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Proxy = proxy;
                request.Timeout = 5000;
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        errorMessage = string.Format("Não foi possível localizar o serviço web {0}. Tente novamente. Se o erro persiste entre em contato com a operadora. \n Infomração técnica: {1}:{2}", url, response.StatusCode.ToString(), response.StatusDescription);
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                errorMessage = string.Format("Não foi possível localizar o serviço web {0}. Tente novamente. Se o erro persiste entre em contato com a operadora. \n Infomração técnica: {1}", url, e.Message);
                return false;
            }

            return true;
        }

        #region Métodos sincronizados

        /// <summary>
        /// Handles three cases. With no recorded owner thread, the window is used directly. From
        /// another thread, the window is shown and the message delivered through ParentForm.Invoke.
        /// On the owner thread the window receives the message, or a MessageBox appears when there
        /// is no window.
        /// </summary>
        public void ShowMessage(string mensagem)
        {
            try
            {
                // Without an owner thread there is no dialog to marshal to. The window is created
                // here, again after its close button disposed it, and reused.
                if (OwnerThread == null)
                {
                    //Instancia a Tela de Gauge para feedback ao usuário.
                    if (_telaGauge == null || _telaGauge.IsDisposed)
                    {
                        _telaGauge = new TelaGaugeWebService(this.MensagemInicial, this.TituloTela, this);
                        _telaGauge.TopMost = true;
                    }
                    _telaGauge.ShowMessage(mensagem);
                }
                else
                {
                    if (this.OwnerThread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
                    {
                        try
                        {
                            // Showing first makes a hidden window visible before its text changes,
                            // and the second Invoke re-enters this method on the UI thread. If an
                            // Invoke fails, the message is dropped.
                            ParentForm.Invoke(this.ShowWindow_Delegate);
                            ParentForm.Invoke(this.ShowMessage_Delegate, mensagem);
                        }
                        catch { return; }
                    }
                    else
                    {
                        if (_telaGauge != null)
                        {
                            _telaGauge.ShowMessage(mensagem);
                        }
                        else
                        {
                            MessageBox.Show(mensagem, "Cliente SOAP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception e) 
            {
                // An error raised by the window itself ends in a plain MessageBox showing the
                // exception text.
                MessageBox.Show(e.Message); 
            }
        }

        /// <summary>
        /// Fecha somente a interface que não foi criada na thread principal
        /// </summary>
        public void CloseMessage()
        {
            // Closes the window without disposing it. From another thread the call goes through
            // the window's own Invoke, and any failure there, including a missing window, is
            // ignored; on the owner thread a null window is skipped.
            if (this.OwnerThread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                try
                {
                    _telaGauge.Invoke(this.FecharGaugeWebService_Delegate);
                }
                catch { }
            }
            else
            {
                if (_telaGauge != null)
                {
                    _telaGauge.Close();
                }
            }
        }

        #endregion

        /// <summary> /// Formata a mensagem de erro para enviar ao cliente
        /// </summary> /// <param name="strRetorno"></param> /// <param name="url"></param>
        /// <returns></returns>
        private string FormatarMensagemErro(string strRetorno, string url)
        {
            // Extracts the readable part of an error. When 'faultstring' appears after the first
            // character, only the text between the end of that tag and the next '</' is kept.
            // Escaped arrows are then unescaped, and from a .NET exception chain only the message
            // after the first inner-exception arrow is kept, up to the next arrow.
            string strResultado = "";

            //Consultar se a Excesão veio do Servidor
            if (strRetorno.ToString().IndexOf("faultstring", 0) > 0)
            {
                // Example: '<s:Fault><faultstring>A ---&gt; System.Exception: B ---&gt;
                // System.Exception: C</faultstring>' yields 'A ---&gt; System.Exception: B ---&gt;
                // System.Exception: C' at this point, and 'B ' after the steps below.
                strResultado = strRetorno.Substring(strRetorno.IndexOf(">", strRetorno.IndexOf("faultstring", 0)) + 1);
                strResultado = strResultado.Substring(0, strResultado.IndexOf("faultstring>"));
                strResultado = strResultado.Substring(0, strResultado.IndexOf("</"));
            }

            if (strResultado.Contains("---&gt;"))
            {
                strResultado = strResultado.Replace("---&gt;", "--->");
            }

            if (strResultado.Contains("---> System.Exception: "))
            {
                int iPos = strResultado.IndexOf("---> System.Exception: ");
                // 23 is the length of '---> System.Exception: ', so the cut removes the marker
                // together with everything before it.
                strResultado = strResultado.Remove(0, iPos + 23);
                if (strResultado.Contains("---> System.Exception:"))
                {
                    iPos = strResultado.IndexOf("---> System.Exception:");
                    strResultado = strResultado.Remove(iPos);
                }
            }
            else if (strResultado == "")
            {
                // With no fault found, the whole input is returned unchanged; a fault whose text
                // is empty also ends here.
                strResultado = strRetorno;
            }
            return strResultado;
        }

        /// <summary>
        /// Computes MD5 over the ISO-8859-1 bytes of the text and writes it as lowercase hex, two
        /// characters per byte, so the result always has 32 characters.
        /// </summary>
        public static string _GetHash(string pKeyEncode)
        {
            MD5CryptoServiceProvider oHD5 = new MD5CryptoServiceProvider();
            byte[] msg = Encoding.GetEncoding("ISO-8859-1").GetBytes(pKeyEncode);
            msg = oHD5.ComputeHash(msg);

            StringBuilder sb = new StringBuilder();
            foreach (byte item in msg)
            {
                sb.Append(item.ToString("x2").ToLower());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Hashes the text content of an XML string. The navigator stays on the root, which has no
        /// siblings, so the loop runs once and valor holds every text node joined in document
        /// order; tags and attributes do not count. Parse errors come back as a FormatException.
        /// </summary>
        public static string _GERARHASH(string obj)
        {
            XmlReader reader = null;
            try
            {
                reader = XmlReader.Create(new StringReader(obj));

                XPathDocument doc = new XPathDocument(reader);
                XPathNavigator navigator = doc.CreateNavigator();
                navigator.MoveToRoot();

                string valor;
                do
                {
                    valor = navigator.Value.ToString();
                }
                while (navigator.MoveToNext());

                string hash = _GetHash(valor);

                return hash;
            }
            catch (Exception ex)
            {
                throw new FormatException("ERRO NA GERAÇÃO DO HASH [_GERARHASH]:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Removes elements that have no child nodes at all, neither text nor elements. Attributes
        /// are not children, so an element holding only attributes is removed as well. It runs a
        /// single pass, so a parent emptied by these removals stays in place.
        /// </summary>
        public static string _LIMPA_TAG_NULAS(string testo_xml)
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.InnerXml = testo_xml;

            System.Xml.XmlNodeList emptyElements = xml.SelectNodes("//*[not(node())]");
            for (int i = emptyElements.Count - 1; i > -1; i--)
            {
                System.Xml.XmlNode node = emptyElements[i];
                node.ParentNode.RemoveChild(node);
            }

            return xml.InnerXml.ToString();
        }
    }
}
