using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Business.BusinessProcess;

using DevExpress.XtraBars.Docking2010.Views.Tabbed;

using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The program's static helper (written from its callers): tabs of the main menu, the provider's
    /// parameters, the messages of Mensagens.resx, the MD5 of a text, the backup worker and the
    /// application settings.
    /// </summary>
    public static class _RI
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
        /// instead. A screen of the same type and title already open is brought to the front.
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
                if (documento.Form != null && !documento.Form.IsDisposed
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
        /// The value of the logged provider's parameter (TSW_PTP_PrestadoresParametros) named after
        /// <paramref name="tipo"/>: the row of the current TISS version first, else a row without
        /// version, else any row of that name; null when there is none.
        /// </summary>
        public static object GetParametro(TipoInformacaoParametro tipo)
        {
            if (_Globais.PrestadorLogado == null) return null;

            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            string nome = tipo.ToString();
            string versao = _Globais._sVersaoTISS;

            List<TSW_PTP_PrestadoresParametros> parametros = BPMasterManter.Using<BPPrestadoresParametros>()
                .List(t => t.iControlePRT == iControlePRT && t.sNomeParametro == nome);
            if (parametros == null || parametros.Count == 0) return null;

            TSW_PTP_PrestadoresParametros parametro =
                parametros.FirstOrDefault(t => !string.IsNullOrEmpty(t.sVersaoTISS) && t.sVersaoTISS.Equals(versao))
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
        /// TISS version (key: stored address, value: new address). The operadoras' addresses are not
        /// part of this program's sources, so the tables start empty: an address found in none of
        /// them is stored empty by the callers, to be set in the system parameters.
        /// </summary>
        public static Dictionary<string, string> EnderecosWebServicesFaturamento = new Dictionary<string, string>();
        public static Dictionary<string, string> EnderecosWebServicesElegibilidade = new Dictionary<string, string>();
        public static Dictionary<string, string> EnderecosWebServicesStatusAutorizacao = new Dictionary<string, string>();
        public static Dictionary<string, string> EnderecosWebServicesSolicitacaoProcedimentos = new Dictionary<string, string>();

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
