// Stand-in for the update client libraries of the program (AtualizacaoApps, FendarixConsumoAPI, Atualizador_Startiss_APP,
// Atualizador_Startiss_FW), which no registry serves. Only the members 009 calls, written from its
// callers (MenuPrincipalForm.StartUpdate/btnAtualizarAplicativo, AtualizadorStartiss, Bloqueio): the
// installation report, the version check and the prestador check are plain JSON over HTTP to the address the program's
// settings give (URL_ATUALIZACAO_APPS, on this machine); downloading and installing an update is not
// part of the stand-in.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace AtualizacaoApps.DTO
{
    public class EnderecoInstalacao_DTO
    {
        public string Rua { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Cep { get; set; }
    }

    public class Contato_DTO
    {
        public string Email { get; set; }
        public string Telefone { get; set; }
    }
}

namespace AtualizacaoApps
{
    using AtualizacaoApps.DTO;

    /// <summary>The installation the program reports to the update server.</summary>
    public class DadosApp
    {
        public string NomeOperadora { get; set; }
        public string NomePrestador { get; set; }
        public string TipoDocumentoPrestador { get; set; }
        public string DocumentoPrestador { get; set; }
        public string TipoDocumentoOperadora { get; set; }
        public string DocumentoOperadora { get; set; }
        public EnderecoInstalacao_DTO EnderecoInstalacao_DTO { get; set; }
        public Contato_DTO Contato_DTO { get; set; }
    }

    /// <summary>Client of the update server at <c>url</c>.</summary>
    public class Aplicativo
    {
        private readonly string url;
        private System.Threading.Timer timer;

        public Aplicativo() : this(null) { }

        public Aplicativo(string url)
        {
            this.url = url;
        }

        /// <summary>Called before an update would be installed (the program marks itself to close).</summary>
        public Action BeforeInstall { get; set; }

        /// <summary>The last version the server announced (null until a check answered).</summary>
        public string UltimaVersao { get; private set; }

        /// <summary>POSTs the installation data to {url}instalacao.</summary>
        public void InformarInstalacao(DadosApp dados, IWebProxy proxy)
        {
            Enviar(url, "instalacao", dados, proxy);
        }

        /// <summary>
        /// Checks {url}versao now and then every <paramref name="intervaloHoras"/> hours, in the
        /// background; the answer is kept in UltimaVersao.
        /// </summary>
        public void IniciarAtualizacaoAssincrona(double intervaloHoras, object opcoes, DadosApp dados, IWebProxy proxy, string urlAtualizacao)
        {
            string endereco = urlAtualizacao ?? url;
            TimeSpan intervalo = TimeSpan.FromHours(intervaloHoras <= 0 ? 1 : intervaloHoras);
            timer = new System.Threading.Timer(_ =>
            {
                try { UltimaVersao = Enviar(endereco, "versao", dados, proxy); }
                catch (Exception) { }
            }, null, TimeSpan.Zero, intervalo);
        }

        /// <summary>
        /// Asks {url}prestador whether the prestador (registro ANS + código na operadora) may use the
        /// product; the server answers JSON true (allowed) or false (blocked). A server that cannot be
        /// reached gives Sucesso = false with the error in Mensagem.
        /// </summary>
        public FendarixConsumoAPI.DTO.ObjetoRetorno<bool> VerificarPrestador(string registroANS, string codPrestador, IWebProxy proxy, string urlServidor, string identificacaoProduto)
        {
            var retorno = new FendarixConsumoAPI.DTO.ObjetoRetorno<bool>();
            try
            {
                string resposta = Enviar(urlServidor ?? url, "prestador", new { RegistroANS = registroANS, CodigoPrestador = codPrestador, IdentificacaoProduto = identificacaoProduto }, proxy);
                retorno.Retorno = new JavaScriptSerializer().Deserialize<bool>(resposta);
                retorno.Sucesso = true;
            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                retorno.Mensagem = ex.Message;
            }
            return retorno;
        }

        private static string Enviar(string baseUrl, string recurso, object corpo, IWebProxy proxy)
        {
            if (string.IsNullOrEmpty(baseUrl)) throw new InvalidOperationException("Endereço do servidor de atualização não informado.");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(baseUrl.TrimEnd('/') + "/" + recurso);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = 10000;
            if (proxy != null) request.Proxy = proxy;
            byte[] json = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(corpo));
            using (Stream s = request.GetRequestStream()) s.Write(json, 0, json.Length);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }
    }
}

namespace FendarixConsumoAPI.DTO
{
    /// <summary>An answer of the update server's API: success, message and the value.</summary>
    public class ObjetoRetorno<T>
    {
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
        public T Retorno { get; set; }
    }
}

namespace Atualizador_Startiss_APP.Utils
{
    /// <summary>The automatic update check of the program, which the manual updater pauses.</summary>
    public class VerificarAtualizacao
    {
        public bool Parado { get; private set; }
        public void Stop() { Parado = true; }
        public void Reestart() { Parado = false; }
    }

    public static class Statics
    {
        /// <summary>Folder where a downloaded update would be.</summary>
        public static string pathArquivoAtualizacao = Path.Combine(Path.GetTempPath(), "Atualizacao");
    }
}

namespace Atualizador_Startiss_FW.Envio.Parametros
{
    using System.Net;

    public enum AplicativoInstalado { CCO }

    public enum TipoSolicitacao { APP }

    /// <summary>The data the updater window sends with each request (set by the program).</summary>
    public static class SolicitacaoAplicativo
    {
        public static string numeroDocumentoOperadoraStatic, tipoDocumentoOperadoraStatic, numeroDocumentoPrestadorStatic,
            tipoDocumentoPrestadorStatic, versaoAplicativoStatic, nomeOperadoraStatic, nomePrestadorStatic,
            nomeComputadorStatic, vg_endereco_atualizacao, identificacaoProdutoStatic, sistemaOperacionalStatic;
        public static AplicativoInstalado aplicativoInstaladoStatic;
        public static int arquiteturaSistemaStatic;
        public static TipoSolicitacao tipoSolicitacaoStatic;
        public static WebProxy proxyStatic;
    }
}

namespace Atualizador_Startiss_FW.Reuso
{
    public enum SystemType { producName, osArchitecture }

    public static class SystemInfo
    {
        /// <summary>The operating system's name, or its word size (32/64).</summary>
        public static string getOperatingSystemInfo(SystemType tipo)
        {
            return tipo == SystemType.osArchitecture ? (Environment.Is64BitOperatingSystem ? "64" : "32") : Environment.OSVersion.VersionString;
        }
    }
}

namespace Atualizador_Startiss_APP.Forms
{
    using Atualizador_Startiss_FW.Envio.Parametros;

    /// <summary>
    /// The updater window: "Verificar atualização" asks the update server (SolicitacaoAplicativo's
    /// vg_endereco_atualizacao) for the newest version it holds and says whether it is newer than the program's.
    /// </summary>
    public class Atualizador_Startiss : Form
    {
        protected Button btnVerificarAtualizacao = new Button { Text = "Verificar atualização" };
        protected Button btnInstalarAplicativo = new Button { Text = "Instalar", Enabled = false };
        protected Label lblStatus = new Label();

        public Atualizador_Startiss()
        {
            btnVerificarAtualizacao.SetBounds(15, 15, 160, 28);
            btnInstalarAplicativo.SetBounds(185, 15, 100, 28);
            lblStatus.SetBounds(15, 55, 600, 60);
            btnVerificarAtualizacao.Click += (s, e) => btnVerificarAtualizacao_Click(s, e);
            btnInstalarAplicativo.Click += (s, e) => btnInstalarAplicativo_Click(s, e);
            Controls.AddRange(new Control[] { btnVerificarAtualizacao, btnInstalarAplicativo, lblStatus });
            FormClosing += (s, e) => Atualizador_Startiss_FormClosing(s, e);
        }

        public virtual void Atualizador_Startiss_FormClosing(object sender, FormClosingEventArgs e) { }

        protected virtual void btnVerificarAtualizacao_Click(object sender, EventArgs e)
        {
            try
            {
                WebClient client = new WebClient { Proxy = SolicitacaoAplicativo.proxyStatic };
                client.QueryString.Add("produto", SolicitacaoAplicativo.identificacaoProdutoStatic ?? "");
                client.QueryString.Add("versao", SolicitacaoAplicativo.versaoAplicativoStatic ?? "");
                string ultima = client.DownloadString(SolicitacaoAplicativo.vg_endereco_atualizacao ?? "").Trim();
                Version atual, nova;
                bool haNova = Version.TryParse(ultima, out nova) && Version.TryParse(SolicitacaoAplicativo.versaoAplicativoStatic ?? "", out atual) && nova > atual;
                btnInstalarAplicativo.Enabled = haNova;
                lblStatus.Text = haNova ? "Nova versão disponível: " + ultima
                    : "O aplicativo está atualizado (versão " + SolicitacaoAplicativo.versaoAplicativoStatic + ").";
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Não foi possível consultar o servidor de atualização: " + ex.Message;
            }
        }

        public virtual void btnInstalarAplicativo_Click(object sender, EventArgs e) { }
    }
}
