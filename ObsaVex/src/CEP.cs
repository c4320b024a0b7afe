/*
 * Looks up a CEP by posting it to a web address and turning the JSON reply into an ObjetoRetorno.
 * The address comes from the caller or from the URL_API_CEP app setting. Buscar puts every failure
 * into the returned object's Mensagem instead of throwing.
 */
using System;
using System.Configuration;

namespace ObsaVex
{
    public class CEP
    {
        private string URL { get; set; }

        public CEP(string URL)
        {
            this.URL = URL;
        }

        public CEP() 
        {
            // If the setting is absent, URL is null, so creating the request in Buscar throws and
            // the error ends up in Mensagem.
            this.URL = ConfigurationManager.AppSettings["URL_API_CEP"];
        }

        public ObjetoRetorno Buscar(string CEP)
        {

            ObjetoRetorno objRetono = null;

            try
            {
                var httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(this.URL);
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/json";

                using (var streamWriter = new System.IO.StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    // The CEP string is sent as the body exactly as given; nothing wraps it in
                    // JSON despite the content type.
                    streamWriter.Write(CEP);
                }
                var httpResponse = httpWebRequest.GetResponse() as System.Net.HttpWebResponse;
                using (var streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                {

                    if (httpResponse.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        string expMessage = string.Format("POST failed. Received HTTP {0}", httpResponse.StatusCode);
                        // Thrown inside the try, so the catch below turns it into the returned
                        // Mensagem.
                        throw new ApplicationException(expMessage);
                    }

                    System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
                    objRetono = js.Deserialize<ObjetoRetorno>(streamReader.ReadToEnd());
                }
            }
            catch (System.Exception ex)
            {
                // On failure Sucesso keeps its default false and RetornoEnderecoDTO stays null.
                ObjetoRetorno obj = new ObjetoRetorno();
                obj.Mensagem = ex.Message.ToString();
                objRetono = obj;
            }
            return objRetono;
        }
    }
}
