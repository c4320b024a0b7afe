/*
 * Checks CEP.Buscar against a local HttpListener listening at the URL_API_CEP address from
 * App.config. A background thread answers exactly two requests, in the order the two Buscar calls
 * make them. Only one CEP is found in its table; every other CEP gets Sucesso false and a message
 * that echoes the CEP.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using ObsaVex;
using Xunit;

namespace SmallParts.Tests
{
    public class CepTests
    {
        // Local stand-in of the CEP API (URL_API_CEP in App.config): takes the posted CEP and answers
        // {Sucesso, Mensagem, RetornoEnderecoDTO} from its small address table.
        static void Atender(HttpListener listener)
        {
            HttpListenerContext ctx = listener.GetContext();
            // Dashes are removed from the posted body, so the masked CEP sent by Buscar is
            // compared as digits only.
            string cep = new StreamReader(ctx.Request.InputStream).ReadToEnd().Replace("-", "");
            string json = cep == "01310100"
                ? "{\"Sucesso\":true,\"Mensagem\":\"\",\"RetornoEnderecoDTO\":{\"CEP\":\"01310100\",\"TipoLogradouro\":\"Avenida\",\"Logradouro\":\"Paulista\",\"Bairro\":\"Bela Vista\",\"Municipio\":\"São Paulo\",\"UF\":\"SP\",\"CodigoIBGE\":\"3550308\"}}"
                : "{\"Sucesso\":false,\"Mensagem\":\"CEP " + cep + " não encontrado\"}";
            byte[] corpo = Encoding.UTF8.GetBytes(json);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
            ctx.Response.Close();
        }

        [Fact]
        public void BuscaCepNaApiLocalDevolveEndereco()
        {
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(System.Configuration.ConfigurationManager.AppSettings["URL_API_CEP"]);
                listener.Start();
                // Two Atender calls, one for each Buscar below; a third request would find no
                // thread to answer it.
                Thread servidor = new Thread(() => { Atender(listener); Atender(listener); });
                servidor.Start();

                ObjetoRetorno achado = new CEP().Buscar("01310-100");
                ObjetoRetorno naoAchado = new CEP().Buscar("99999-999");
                // Waits at most 5 s for the thread, so a request that never arrived cannot hang
                // the test here.
                servidor.Join(5000);

                Assert.True(achado.Sucesso);
                Assert.Equal("Paulista", achado.RetornoEnderecoDTO.Logradouro);
                Assert.Equal("São Paulo", achado.RetornoEnderecoDTO.Municipio);
                Assert.False(naoAchado.Sucesso);
                Assert.Contains("99999999", naoAchado.Mensagem);
            }
        }
    }
}
