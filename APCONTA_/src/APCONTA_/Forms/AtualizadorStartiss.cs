/*
 * Sets up the updater form for this application. The constructor fills static request parameters
 * on SolicitacaoAplicativo from the current operator, the logged-in provider, app settings and OS
 * info. When the global proxy flag is "SIM", it also builds an authenticated proxy. On load, the
 * form tests connectivity through that proxy and closes if the test fails. Installing sets the
 * static close flag, starts AP_Conta.exe through a hidden command shell and exits the application.
 * Closing the form clears the main menu's static reference to it.
 */
using Atualizador_Startiss_APP.Utils;
using Atualizador_Startiss_FW.Envio.Parametros;
using Atualizador_Startiss_FW.Reuso;
using DevExpress.XtraEditors;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public partial class AtualizadorStartiss : Atualizador_Startiss_APP.Forms.Atualizador_Startiss
    {
        /// <summary>
        /// Static, so it can be read without an instance of this form; it is set to true in
        /// btnInstalarAplicativo_Click just before Application.Exit.
        /// </summary>
        static public bool AtualizaFecharPrograma =false;
        /// <summary>
        /// Stays null unless the proxy flag is "SIM"; Load passes it to the connectivity check.
        /// </summary>
        WebProxy proxy { get; set; }
        public AtualizadorStartiss()
        {
            InitializeComponent();

            // Any exception while gathering parameters shows a message box but still leaves the
            // form constructed, with the statics after the failing line unset.
            try
            {
                // Upper-casing lets "sim" or "Sim" match the "SIM" comparison below.
                string vg_proxy_ativo = Utils.RI._Globais.vg_proxy_ativo.ToString().ToUpper();

                SolicitacaoAplicativo.numeroDocumentoOperadoraStatic = Utils.RI._Globais.OperadoraAtual.sCodFontePagadora;
                SolicitacaoAplicativo.tipoDocumentoOperadoraStatic = Utils.RI._Globais.OperadoraAtual.sTipoFontePagadora;
                SolicitacaoAplicativo.numeroDocumentoPrestadorStatic = Utils.RI._Globais.PrestadorLogado.sNumeroDocumento;
                SolicitacaoAplicativo.tipoDocumentoPrestadorStatic = Utils.RI._Globais.PrestadorLogado.sTipoDocumento;
                SolicitacaoAplicativo.versaoAplicativoStatic = Application.ProductVersion;
                SolicitacaoAplicativo.aplicativoInstaladoStatic = AplicativoInstalado.CCO;
                SolicitacaoAplicativo.nomeOperadoraStatic = Utils.RI._Globais.OperadoraAtual.sNomeOperadora;
                SolicitacaoAplicativo.nomePrestadorStatic = Utils.RI._Globais.PrestadorLogado.sNomeContratado;
                SolicitacaoAplicativo.nomeComputadorStatic = Environment.MachineName;
                // The "DESENVOLVIMENTO" comparison is case-sensitive; any other PRODUTO value
                // reads the endpoint and product identification from app settings. A missing key
                // makes ToString throw, which the outer catch reports.
                SolicitacaoAplicativo.vg_endereco_atualizacao = ConfigurationManager.AppSettings["PRODUTO"].ToString().Equals("DESENVOLVIMENTO") ? ("http://203.0.113.10:2012/v1/Atualizador_Startiss_WS.svc") : ConfigurationManager.AppSettings["url_ws_AtualizadorStartiss"].ToString();
                SolicitacaoAplicativo.identificacaoProdutoStatic = ConfigurationManager.AppSettings["PRODUTO"].ToString().Equals("DESENVOLVIMENTO") ? ("IDENTIFICACAO_PRODUTO_DESENVOLVIMENTO") : ConfigurationManager.AppSettings["IdentificacaoProduto"].ToString();

                SolicitacaoAplicativo.sistemaOperacionalStatic = SystemInfo.getOperatingSystemInfo(SystemType.producName);

                try
                {
                    // The architecture string is parsed as an integer, for example "64" gives 64.
                    // An empty or non-numeric value gives 0 through the inner catch, so the
                    // remaining parameters are still set.
                    SolicitacaoAplicativo.arquiteturaSistemaStatic = !string.IsNullOrEmpty(SystemInfo.getOperatingSystemInfo(SystemType.osArchitecture)) ? Convert.ToInt32(SystemInfo.getOperatingSystemInfo(SystemType.osArchitecture)) : 0;
                }
                catch (Exception)
                {
                    SolicitacaoAplicativo.arquiteturaSistemaStatic = 0;
                }

                SolicitacaoAplicativo.tipoSolicitacaoStatic = TipoSolicitacao.APP;

                //Parametrizando o proxy

                if (vg_proxy_ativo.Equals("SIM"))
                {
                    // The port parameter is cast to string before conversion; a null string
                    // converts to 0, while non-numeric text throws into the outer catch.
                    proxy = new WebProxy(Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.PortaProxy) as string));
                    CredentialCache _credentialCache = new CredentialCache();
                    NetworkCredential _netWorkCred = new NetworkCredential();
                    _netWorkCred.UserName = Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.ProxyUsuario) as string;
                    _netWorkCred.Password = Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.ProxySenha) as string;
                    _netWorkCred.Domain = Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.ProxyDominio) as string;
                    _credentialCache.Add("http://" + Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(Utils.RI._RI.GetParametro(Dominio.Utils.TipoInformacaoParametro.PortaProxy) as string), "Basic", _netWorkCred);
                    proxy.Credentials = _credentialCache;
                    // Storing the proxy in the shared static lets the base updater's requests use
                    // the same configured proxy.
                    SolicitacaoAplicativo.proxyStatic = proxy;
                    proxy = proxy;
                }

            }
            catch (Exception error)
            {

                MessageBox.Show("Não foi possível iniciar o Atualizador StarTiss,\nDetalhes:" + error.Message);
            }
        }
        public override void Atualizador_Startiss_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {                
                // Exceptions are swallowed so clearing the menu's reference can never block the
                // form from closing.
                APCONTA_.Forms.MenuPrincipalForm.formAtualizar = null;
                
            }
            catch (Exception) { }
        }

        protected override void btnVerificarAtualizacao_Click(object sender, EventArgs e)
        {
            base.btnVerificarAtualizacao_Click(sender, e);          
            
        }
        public override void btnInstalarAplicativo_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            if (MessageBox.Show("Para instalar o aplivativo de atualização é necessário fechar o AP_Conta, todas as suas tarefas serão encerradas, deseja instalar agora?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk).Equals(DialogResult.Yes))
            {

                APCONTA_.Forms.AtualizadorStartiss.AtualizaFecharPrograma = true;

                // With the working directory set to pathArquivoAtualizacao, the relative
                // "AP_Conta.exe" in the /c argument resolves in that folder. Application.Exit then
                // ends this process without waiting for the started one.
                Process pf = new Process();
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "CMD.exe";
                psi.WorkingDirectory = Atualizador_Startiss_APP.Utils.Statics.pathArquivoAtualizacao;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.Arguments = @"/c AP_Conta.exe";
                pf.StartInfo = psi;
                pf.Start();
                Application.Exit();
            }
        }
        private void AtualizadorStartiss_Load(object sender, EventArgs e)
        {

            // The check runs at load, so a failure closes the form before the user can use it.
            if (!CheckForInternetConnection(proxy))
            {
                XtraMessageBox.Show("Não foi possível iniciar o processo de atualização. " +
                    "Verifique se você está conectado a internet \nou se o proxy da rede está ativo e tente novamente.");
                this.Close();
            }
        }
        public bool CheckForInternetConnection(IWebProxy proxy)
        {
            try
            {

                // Opening a read stream to the public address counts as connected; the stream is
                // disposed at once without reading any content.
                using (var client = new WebClient())
                {
                    client.Proxy = proxy;
                    using (var stream = client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
