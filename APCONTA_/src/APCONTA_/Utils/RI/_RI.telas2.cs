using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dominio.Utils;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The members of _RI that the TISS 2.02.03 guia screens call (written from their callers).
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// Key handler of the lookups: Delete or Backspace empties the editor that raised the key
        /// (a lookup can't be cleared by typing), so a wrong choice can be undone.
        /// </summary>
        public static void LimpaCampo(ref object sender, KeyEventArgs e)
        {
            if (e == null || (e.KeyCode != Keys.Delete && e.KeyCode != Keys.Back)) return;

            var editor = sender as BaseEdit;
            if (editor == null) return;

            editor.EditValue = null;
            e.Handled = true;
        }

        /// <summary>
        /// A procedure or diagnosis description fitted to the TISS field: at most
        /// <paramref name="tamanho"/> characters, without surrounding blanks.
        /// </summary>
        public static string formata_descricao_procedimento(int tamanho, string descricao)
        {
            if (string.IsNullOrEmpty(descricao)) return descricao;

            descricao = descricao.Trim();
            return descricao.Length > tamanho ? descricao.Substring(0, tamanho).TrimEnd() : descricao;
        }

        /// <summary>Brings the open tab titled <paramref name="titulo"/> to the front (nothing when none is open).</summary>
        public static void FocusTabPage(string titulo)
        {
            FocusTabPageVisible(titulo);
        }

        /// <summary>
        /// True when this machine reaches the Internet through a proxy (the system's proxy settings send web
        /// addresses to a proxy): the web-service screens then need the proxy enabled in the system parameters.
        /// Only the settings are read; nothing is sent.
        /// </summary>
        public static bool ProxyRequired()
        {
            var proxy = WebRequest.GetSystemWebProxy();
            if (proxy == null) return false;
            var destino = new Uri("http://www.ans.gov.br/");
            var rota = proxy.GetProxy(destino);
            return rota != null && rota != destino && !proxy.IsBypassed(destino);
        }

        /// <summary>
        /// Checks the proxy settings of the system parameters before a web-service call: with the proxy enabled
        /// (vg_proxy_ativo "SIM"), the name of the first setting left empty (address or port); otherwise, or when
        /// both are filled, an empty text.
        /// </summary>
        public static string validaConfiguracaoProxy()
        {
            if (!"SIM".Equals((_Globais.vg_proxy_ativo ?? string.Empty).ToUpper())) return string.Empty;
            if (string.IsNullOrEmpty(GetParametro(TipoInformacaoParametro.URLProxy_TISS) as string)) return TipoInformacaoParametro.URLProxy_TISS.ToString();
            if (string.IsNullOrEmpty(GetParametro(TipoInformacaoParametro.PortaProxy_TISS) as string)) return TipoInformacaoParametro.PortaProxy_TISS.ToString();
            return string.Empty;
        }
    }
}
