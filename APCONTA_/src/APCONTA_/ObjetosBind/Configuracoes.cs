/*
 * Holds the system setting entries that a screen can bind to, plus a model for the proxy settings.
 * ParametrosSistema keeps two static lists built once when the class is first used. One holds the
 * connection and report-path entries, and the other holds the proxy entries. Each entry's Nome is
 * the text of a TipoInformacaoParametro member, so that text is the key that ties an entry to its
 * setting. GetLista and GetListaProxy hand out those same list instances on every call, so a
 * change one caller makes to an entry is seen by every later caller.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using Dominio.Utils;
using Dominio.Utils.Extensoes;

namespace APCONTA_.ObjetosBind
{
    public class ParametrosSistema
    {
        /// <summary>
        /// Each entry takes its label from the ToDescription extension and its key from the enum
        /// member's name. Valor is left null here for the caller to fill in.
        /// </summary>
        private static readonly List<ParametrosSistema> lstParametrosName = new List<ParametrosSistema>()
        {
            new ParametrosSistema() { DescricaoCampo = TipoInformacaoParametro.NOME_SERVIDOR.ToDescription() , Nome = TipoInformacaoParametro.NOME_SERVIDOR.ToString() }
            , new ParametrosSistema() { DescricaoCampo = TipoInformacaoParametro.TIPO_AUTENTICACAO.ToDescription() , Nome = TipoInformacaoParametro.TIPO_AUTENTICACAO.ToString() }
            , new ParametrosSistema() { DescricaoCampo = TipoInformacaoParametro.LOGIN_USO.ToDescription() , Nome = TipoInformacaoParametro.LOGIN_USO.ToString() }
            , new ParametrosSistema() { DescricaoCampo = TipoInformacaoParametro.SENHA_USO.ToDescription() , Nome = TipoInformacaoParametro.SENHA_USO.ToString() }
            , new ParametrosSistema() { DescricaoCampo = TipoInformacaoParametro.NOME_BASE_DADOS.ToDescription() , Nome = TipoInformacaoParametro.NOME_BASE_DADOS.ToString() }
            , new ParametrosSistema() { DescricaoCampo = TipoInformacaoParametro.CAMINHO_RELATORIOS.ToDescription() , Nome = TipoInformacaoParametro.CAMINHO_RELATORIOS.ToString() }
        };

        /// <summary>
        /// The proxy labels are written out as literals rather than taken from ToDescription, and
        /// they match the Description attributes on ProxyPrestador. Each Nome, such as "PROXY_IP",
        /// matches the name of a ProxyPrestador property.
        /// </summary>
        private static readonly List<ParametrosSistema> lstParametrosProxy = new List<ParametrosSistema>()
        {
            new ParametrosSistema() { DescricaoCampo = "IP do servidor Proxy" , Nome = TipoInformacaoParametro.PROXY_IP.ToString() },
            new ParametrosSistema() { DescricaoCampo = "Porta de acesso do servidor Proxy" , Nome = TipoInformacaoParametro.PROXY_PORT.ToString() },
            new ParametrosSistema() { DescricaoCampo = "Domínio do servidor Proxy" , Nome = TipoInformacaoParametro.PROXY_DOMAIN.ToString() },
            new ParametrosSistema() { DescricaoCampo = "Usuário habilitado no servidor Proxy" , Nome = TipoInformacaoParametro.PROXY_USER.ToString() },
            new ParametrosSistema() { DescricaoCampo = "Senha do usuário habilitado no servidor Proxy" , Nome = TipoInformacaoParametro.PROXY_PASSWORD.ToString() }
        };

        /// <summary>
        /// Key of the setting, taken from a TipoInformacaoParametro member name.
        /// </summary>
        public string Nome { get; set; }
        /// <summary>
        /// Current value of the setting. The list initializers never set it.
        /// </summary>
        public string Valor { get; set; }
        /// <summary>
        /// Label text shown to the user for this setting.
        /// </summary>
        public string DescricaoCampo { get; set; }
        public string UsarProxy { get; set; }

        /// <summary>
        /// Returns the shared static list, not a copy, so adding or removing entries changes it for
        /// the whole process.
        /// </summary>
        public static List<ParametrosSistema> GetLista()
        {
            return lstParametrosName;
        }

        /// <summary>
        /// Returns the shared static proxy list, with the same sharing as GetLista.
        /// </summary>
        public static List<ParametrosSistema> GetListaProxy()
        {
            return lstParametrosProxy;
        }

    }

    /// <summary>
    /// Property names match the Nome keys of the proxy entries in ParametrosSistema, so a value can
    /// be matched to its property by name.
    /// </summary>
    public class ProxyPrestador
    {
        [Description("IP do servidor Proxy")]
        public string PROXY_IP { get; set; }
        [Description("Porta de acesso do servidor Proxy")]
        public string PROXY_PORT { get; set; }
        [Description("Domínio do servidor Proxy")]
        public string PROXY_DOMAIN { get; set; }
        [Description("Usuário habilitado no servidor Proxy")]
        public string PROXY_USER { get; set; }
        [Description("Senha do usuário habilitado no servidor Proxy")]
        public string PROXY_PASSWORD { get; set; }
    }
}
