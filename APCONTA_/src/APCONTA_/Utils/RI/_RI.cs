using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Business.BusinessProcess;

using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors.DXErrorProvider;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The program's static helper (written from its callers): tabs of the main menu, the provider's
    /// parameters, the messages of Mensagens.resx, the professionals in TISS 3.02.00 codes, the MD5
    /// of a text, the backup worker and the application settings.
    /// </summary>
    public static partial class _RI
    {
        private static TabbedView _tabbedView;

        /// <summary>Keeps the main menu's tabbed view, where AddTabPage opens the screens.</summary>
        public static void StartAbas(ref TabbedView tabbedView)
        {
            _tabbedView = tabbedView;
        }

        /// <summary>
        /// Opens a screen as a tab of the main menu (an MDI child of the menu). With
        /// <paramref name="dialogo"/> (or before the menu exists) the screen is shown as a dialog
        /// instead. Each screen opens in a tab of its own: the callers hand it new data or a new record (a report, a
        /// guia, a request, a recurso) and show it. Only a search screen (MasterPesquisaForm) of the same title
        /// already open is brought to the front instead, as its own Pesquisar does
        /// (MasterFormManterEntity.btnPesquisarMaster_ItemClick): a menu button clicked again finds its search.
        /// </summary>
        public static void AddTabPage(Form form, bool dialogo = false)
        {
            if (form == null) return;

            if (dialogo || _tabbedView == null)
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                return;
            }

            foreach (var documento in _tabbedView.Documents)
            {
                if (form is Forms.MasterPesquisaForm && documento.Form != null && !documento.Form.IsDisposed
                    && documento.Form.GetType() == form.GetType() && documento.Form.Text == form.Text)
                {
                    documento.Form.Activate();
                    form.Dispose();
                    return;
                }
            }

            _tabbedView.AddDocument(form);
        }

        /// <summary>The message of Mensagens.resx under <paramref name="codigo"/>, filled with the arguments.</summary>
        public static string Mensagem(string codigo, params object[] argumentos)
        {
            string texto = Mensagens.ResourceManager.GetString(codigo, Mensagens.Culture) ?? codigo;
            return argumentos == null || argumentos.Length == 0 ? texto : string.Format(texto, argumentos);
        }

        /// <summary>
        /// The proxy settings: the sends read them under several names (EnderecoProxy, URLProxy_TISS, PortaProxy,
        /// ProxyUsuario, UsuarioRede, WebServiceProxySenha ...); the parameters screen (ParametrosSIstemaForm) stores and
        /// loads them under ProxyPrestador's names (PROXY_IP ..., those of ParametrosSistema.GetListaProxy), the names read here.
        /// </summary>
        private static readonly Dictionary<TipoInformacaoParametro, TipoInformacaoParametro> ParametrosProxy = new[]
        {
            new { Armazenado = TipoInformacaoParametro.PROXY_IP, Lidos = new[] { TipoInformacaoParametro.EnderecoProxy, TipoInformacaoParametro.EnderecoHostProxy, TipoInformacaoParametro.URLProxy_TISS, TipoInformacaoParametro.WebServiceProxyEndereco } },
            new { Armazenado = TipoInformacaoParametro.PROXY_PORT, Lidos = new[] { TipoInformacaoParametro.PortaProxy, TipoInformacaoParametro.PortaProxy_TISS, TipoInformacaoParametro.WebServiceProxyPorta } },
            new { Armazenado = TipoInformacaoParametro.PROXY_DOMAIN, Lidos = new[] { TipoInformacaoParametro.ProxyDominio, TipoInformacaoParametro.DominioRede, TipoInformacaoParametro.DominioRedeProxy, TipoInformacaoParametro.DominioProxy_TISS, TipoInformacaoParametro.WebServiceProxyDominio } },
            new { Armazenado = TipoInformacaoParametro.PROXY_USER, Lidos = new[] { TipoInformacaoParametro.ProxyUsuario, TipoInformacaoParametro.UsuarioRede, TipoInformacaoParametro.UsuarioRedeProxy, TipoInformacaoParametro.UsuarioProxy_TISS, TipoInformacaoParametro.WebServiceProxyUsuario } },
            new { Armazenado = TipoInformacaoParametro.PROXY_PASSWORD, Lidos = new[] { TipoInformacaoParametro.ProxySenha, TipoInformacaoParametro.SenhaRede, TipoInformacaoParametro.SenhaRedeProxy, TipoInformacaoParametro.SenhaProxy_TISS, TipoInformacaoParametro.WebServiceProxySenha } }
        }.SelectMany(p => p.Lidos.Select(l => new { l, p.Armazenado })).ToDictionary(p => p.l, p => p.Armazenado);

        /// <summary>
        /// The value of the logged provider's parameter (TSW_PTP_PrestadoresParametros) named after
        /// <paramref name="tipo"/> (a proxy setting under the name it is stored with, see ParametrosProxy).
        /// With <paramref name="versao"/> the row of that TISS version (its
        /// sVersaoTISS holds the version's description); without it the row of the current TISS
        /// version first, else a row without version, else any row of that name. Null when none.
        /// </summary>
        public static object GetParametro(TipoInformacaoParametro tipo, VersaoTISS? versao = null)
        {
            if (_Globais.PrestadorLogado == null) return null;
            if (versao.HasValue) return GetParametroURL(tipo, versao.Value);

            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            TipoInformacaoParametro armazenado;
            string nome = (ParametrosProxy.TryGetValue(tipo, out armazenado) ? armazenado : tipo).ToString();
            string versaoAtual = _Globais._sVersaoTISS;

            List<TSW_PTP_PrestadoresParametros> parametros = BPMasterManter.Using<BPPrestadoresParametros>()
                .List(t => t.iControlePRT == iControlePRT && t.sNomeParametro == nome);
            if (parametros == null || parametros.Count == 0) return null;

            TSW_PTP_PrestadoresParametros parametro =
                parametros.FirstOrDefault(t => !string.IsNullOrEmpty(t.sVersaoTISS) && t.sVersaoTISS.Equals(versaoAtual))
                ?? parametros.FirstOrDefault(t => string.IsNullOrEmpty(t.sVersaoTISS))
                ?? parametros.First();
            return parametro.sValorParametro;
        }

        /// <summary>
        /// The value of the logged provider's address parameter named after <paramref name="tipo"/>
        /// stored for the TISS version <paramref name="versao"/> (sVersaoTISS = its description).
        /// </summary>
        public static object GetParametroURL(TipoInformacaoParametro tipo, VersaoTISS versao)
        {
            if (_Globais.PrestadorLogado == null) return null;

            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            string nome = tipo.ToString();
            string sVersao = versao.ToDescription();

            TSW_PTP_PrestadoresParametros parametro = BPMasterManter.Using<BPPrestadoresParametros>()
                .FindBy(t => t.iControlePRT == iControlePRT && t.sNomeParametro == nome && t.sVersaoTISS == sVersao);
            return parametro?.sValorParametro;
        }

        /// <summary>
        /// The tables that turn an operadora's stored service address into the address of a newer
        /// TISS version (key: stored address, value: new address), read from the appSettings of the
        /// .config whose key is the table's name, a colon and the stored address. An address found in
        /// none of them is stored empty by the callers, to be set in the system parameters.
        /// </summary>
        public static Dictionary<string, string> EnderecosWebServicesFaturamento = Enderecos("EnderecosWebServicesFaturamento:");
        public static Dictionary<string, string> EnderecosWebServicesElegibilidade = Enderecos("EnderecosWebServicesElegibilidade:");
        public static Dictionary<string, string> EnderecosWebServicesStatusAutorizacao = Enderecos("EnderecosWebServicesStatusAutorizacao:");
        public static Dictionary<string, string> EnderecosWebServicesSolicitacaoProcedimentos = Enderecos("EnderecosWebServicesSolicitacaoProcedimentos:");

        private static Dictionary<string, string> Enderecos(string tabela)
        {
            return ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith(tabela))
                .ToDictionary(k => k.Substring(tabela.Length), k => ConfigurationManager.AppSettings[k]);
        }

        /// <summary>Shows an information message.</summary>
        public static void MensagemInformacao(string mensagem, string titulo)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Clears the error marks the validation provider shows on its fields.</summary>
        public static void LimparErros(ref DXValidationProvider validationProvider)
        {
            foreach (Control campo in validationProvider.GetInvalidControls())
                validationProvider.RemoveControlError(campo);
        }

        /// <summary>
        /// The professionals with their council and council UF converted to the TISS 3.02.00 domain
        /// codes (CRM -> 06, SP -> 35, as FENTETIA's ConselhoProfissional/UF tables hold them); rows
        /// still holding a sigla are converted and saved. On TISS 2.02.03 they keep the siglas, which
        /// that version's screens list and send (DM_TCP_ConselhoProfissional, st_UF). Each carries in
        /// sCodigoCBOS, which the guias read, the CBO that Cadastro do Profissional stored for the TISS
        /// version in use (TSW_PCB), and in sSiglaCodConselho its council's sigla.
        /// </summary>
        public static List<TSW_PRF_Profissionais> GetListaProfissionaisConvertidosTISS()
        {
            List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio> conselhos = FENTETIA.Fendarix.TISS_3_02_00.Dominios.ConselhoProfissional.GetLista();
            List<FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio> ufs = FENTETIA.Fendarix.TISS_3_02_00.Dominios.UF.GetLista();
            string sVersaoTISS = _Globais._sVersaoTISS;
            List<TSW_PCB_ProfissionaisCBOS> cbos = BPMasterManter.Using<BPProfissionaisCBOS>().List(t => t.sVersaoTISS == sVersaoTISS);

            List<TSW_PRF_Profissionais> profissionais = BPMasterManter.Using<BPProfissionais>().List();
            foreach (TSW_PRF_Profissionais profissional in profissionais)
            {
                TSW_PCB_ProfissionaisCBOS cbo = cbos.FirstOrDefault(c => c.iControlePRF == profissional.iControlePRF);
                if (cbo != null) profissional.sCodigoCBOS = cbo.sCodCBOS;
                // the council's sigla (CRM, CRO...) in sSiglaCodConselho, the field the guias' lists of professionals
                // show and the Guia de Odontologia 2.02.03 keeps its dentists by ("CRO"); nothing else fills it
                var sigla = conselhos.FirstOrDefault(c => c.Codigo == profissional.sConselhoSigla || c.Termo.Equals(profissional.sConselhoSigla, StringComparison.InvariantCultureIgnoreCase));
                if (sigla != null) profissional.sSiglaCodConselho = sigla.Termo;
                if (_Globais.VersaoTiss == VersaoTISS.TISS_2_02_03) continue;

                var conselho = conselhos.FirstOrDefault(c => c.Termo.Equals(profissional.sConselhoSigla, StringComparison.InvariantCultureIgnoreCase));
                var uf = ufs.FirstOrDefault(c => c.Termo.Equals(profissional.sUFConselhoSigla, StringComparison.InvariantCultureIgnoreCase));
                if (conselho == null && uf == null) continue;

                if (conselho != null) profissional.sConselhoSigla = conselho.Codigo;
                if (uf != null) profissional.sUFConselhoSigla = uf.Codigo;
                BPMasterManter.Using<BPProfissionais>().Update(profissional);
            }
            return profissionais;
        }

        /// <summary>MD5 of the text, as 32 upper-case hex digits (the web-service password hash).</summary>
        public static string GeraHashMD5(string texto)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(texto ?? string.Empty));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>The application setting (appSettings of the .config) named <paramref name="chave"/>.</summary>
        public static string GetAppSettings(string chave)
        {
            return ConfigurationManager.AppSettings[chave];
        }

        /// <summary>
        /// Body of the backup/restore thread. <paramref name="parametros"/> is
        /// { tasks[], task parameters[], the __ThreadedClass that runs them } as the menu builds it.
        /// </summary>
        public static void efetuarBackup(object parametros)
        {
            object[] p = (object[])parametros;
            ThreadedClass.__ThreadedClass threadedClass = (ThreadedClass.__ThreadedClass)p[2];
            threadedClass.setTarefas((object[])p[0], (object[])p[1]);
            threadedClass.executarTarefas();
        }
    }
}
