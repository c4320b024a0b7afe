// Stand-in: the operadora's (insurer's) TISS web service, which cannot be had here.
// A small SOAP 1.1 server on 127.0.0.1 that reads each TISS request with the project's own TISS
// classes (2.02.03 through 014 WS_TISSV2_02_03, 3.02.0x through 006 FENTETIA) and answers with the
// TISS reply computed from the request and from what it has stored (lotes, guias, autorizações,
// recursos, cancelamentos). It stands in for the services the program's web-service address
// settings (UrlWebService ...) name: any path on the port is accepted and the operation is chosen
// by the request's root element, whatever SOAPAction the client sends (none, "" or
// "tiss<Servico>_Operation").
//
// Start: mono TissServer.exe <porta>     (e.g. mono stubs/TissServer/bin/Debug/TissServer.exe 8090)
//
// The rules it applies (stated here, since a real operadora has its own):
// - the MD5 hash of a request (epílogo) must match its content, else the reply carries glosa 5014;
// - a procedimento without a value (or with value 0) is glosado in full (1706), a guia already
//   received for the same prestador is glosada (1308), everything else is paid as sent; a 2.02.03
//   guia de consulta, which carries no value, is valued at Armazem.VALOR_CONSULTA;
// - a beneficiary card is eligible when it holds only digits and does not start with "99" (cards of
//   excluded beneficiaries); autorizações for an ineligible card are denied;
// - a lote is paid on the day it is received: its situation is 3 (liberado para pagamento), 5 when
//   some glosa applies, 4 when nothing is left to pay; demonstrativos list the prestador's lotes of
//   the period (or of the protocols) asked; a demonstrativo de análise of protocols none of which it
//   knows answers glosa 3040 DEMONSTRATIVO NAO LOCALIZADO;
// - a demonstrativo asked in 3.02.00 is answered in 3.02.00 (other 3.02.0x replies are written in 3.02.01);
// - a recurso de glosa is "em análise" (2) when it names one of the prestador's protocols, else
//   "não localizado" (7); cancelamento marks the guias cancelled (1) or not found (2).
// What it stores lives in memory while it runs. Replies go out in UTF-8; the process works in the
// pt-BR culture, as 014's builders (used here for two replies) expect.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TissServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int porta = 8090;
            foreach (string arg in args)
            {
                int valor;
                if (int.TryParse(arg.Replace("--porta=", "").Replace("--port=", ""), out valor))
                    porta = valor;
            }

            // 014's builders format and parse dates in the machine's culture, which on the
            // program's side is Brazilian; the server uses the same.
            var brasil = new System.Globalization.CultureInfo("pt-BR");
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = brasil;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = brasil;
            Thread.CurrentThread.CurrentCulture = brasil;
            Thread.CurrentThread.CurrentUICulture = brasil;

            var servidor = new Servidor(porta);
            servidor.Iniciar();
            Console.WriteLine("TissServer ouvindo em http://127.0.0.1:" + porta + "/");
            Console.Out.Flush();
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }

    /// <summary>
    /// HTTP side: one listener on 127.0.0.1, each POST handed to the TISS dispatcher.
    /// </summary>
    public class Servidor
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Operadora _operadora = new Operadora();

        public Servidor(int porta)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public void Iniciar()
        {
            _listener.Start();
            var thread = new Thread(Ouvir) { IsBackground = true };
            thread.Start();
        }

        void Ouvir()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
            }
        }

        void Atender(HttpListenerContext contexto)
        {
            var resposta = contexto.Response;
            try
            {
                if (contexto.Request.HttpMethod != "POST")
                {
                    // A GET (the clients' "does the service answer" check) gets a short page.
                    Escrever(resposta, 200, "text/html; charset=utf-8", "<html><body>TissServer: servi&#231;o TISS local</body></html>");
                    return;
                }

                Encoding encoding = Soap.EncodingDe(contexto.Request.ContentType);
                string corpo;
                using (var leitor = new StreamReader(contexto.Request.InputStream, encoding))
                    corpo = leitor.ReadToEnd();

                string envelope = _operadora.Processar(corpo);
                Escrever(resposta, 200, "text/xml; charset=utf-8", envelope);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                string mensagem = ex.Message;
                for (Exception interna = ex.InnerException; interna != null; interna = interna.InnerException)
                    mensagem += " " + interna.Message;
                Escrever(resposta, 500, "text/xml; charset=utf-8", Soap.Fault(mensagem));
            }
        }

        static void Escrever(HttpListenerResponse resposta, int status, string contentType, string texto)
        {
            // Replies go out in UTF-8, as the charset says: both clients read the reply stream in the declared charset.
            byte[] bytes = Encoding.UTF8.GetBytes(texto);
            resposta.StatusCode = status;
            resposta.ContentType = contentType;
            resposta.ContentLength64 = bytes.Length;
            resposta.OutputStream.Write(bytes, 0, bytes.Length);
            resposta.OutputStream.Close();
        }
    }
}
