using System;
using System.Collections.Generic;
using System.Net;
using Dominio.Utils;
using FENTETIA.Fendarix.TISS_3_02_00.Comuns;
using DominioTISS = FENTETIA.Fendarix.TISS_3_02_00.Comuns.Dominio;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The members of _RI that the TISS 3.01.00 screens call (written from their callers).
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// A lookup's list of TISS domain rows from the fixed entries a screen writes itself (GuiaConsultaForm_TISS_3_01_00:
        /// regime de atendimento, saúde ocupacional, cobertura especial); an entry with no term shows its description.
        /// </summary>
        public static List<DominioTISS> ConvertToDominioTISSClassBy(List<object> itens)
        {
            var lista = new List<DominioTISS>();
            foreach (var item in itens)
            {
                var dominio = item as DominioTISS;
                if (dominio == null) continue;
                if (dominio.Termo == null) dominio.Termo = dominio.Descricao;
                lista.Add(dominio);
            }
            return lista;
        }

        /// <summary>
        /// The TISS identification type of the operadora ("OPERADORA": its sTipoFontePagadora) or of the logged-in
        /// prestador ("PRESTADOR": its sTipoDocumento), for the message header (SolicitacaoDemonstrativoAnaliseForm);
        /// the same mapping as the private copies in the guia/lote screens: an unknown type gives Codigo.
        /// </summary>
        public static TipoIdentificacao BuscarTipoIdentificacao(string tipo)
        {
            string documento = null;
            if (tipo == "OPERADORA") documento = _Globais.OperadoraAtual.sTipoFontePagadora;
            else if (tipo == "PRESTADOR") documento = _Globais.PrestadorLogado.sTipoDocumento;
            switch (documento == null ? null : documento.ToUpper())
            {
                case "CPF":
                    return TipoIdentificacao.Cpf;
                case "CNPJ":
                    return TipoIdentificacao.Cnpj;
                case "REGISTRO ANS":
                    return TipoIdentificacao.RegistroANS;
            }
            return TipoIdentificacao.CodigoPrestador;
        }

        /// <summary>
        /// Whether the TISS message goes through ConverteToTISS.GetXMLGenerico (the model of any TISS version, copied to
        /// the 3.02.00 one) rather than GetXML (the 3.02.00 model itself): so when the active TISS version is not 3.02.00.
        /// </summary>
        public static bool VerificaSeGenerico()
        {
            return _Globais.VersaoTiss != Dominio.Utils.VersaoTISS.TISS_3_02_00;
        }

        /// <summary>
        /// The FENTETIA class named <paramref name="nomeClasse"/> of the active TISS version (TelaSolicitarDemonstrativosForm
        /// builds the demonstrativo's SOAP client by reflection): Dominio's ConverteToTISS.BuscarClassPorVersaoTiss.
        /// </summary>
        public static Type BuscarClassPorVersaoTiss(string nomeClasse)
        {
            return Dominio.Utils.ConverteToTISS.BuscarClassPorVersaoTiss(nomeClasse, _Globais._sVersaoTISS);
        }

        /// <summary>
        /// Puts the configured proxy on the SOAP parameters when the system uses one (vg_proxy_ativo "SIM"), and refuses
        /// when the network needs a proxy and none is set; the same rule as RecursoGlosaForm.NecessitarProxy, for the
        /// screens that call it through _RI (TelaSolicitarDemonstrativosForm).
        /// </summary>
        public static void NecessitarProxy(ref FENTETIA.Fendarix.TISS_3_02_00.FENDARIX_TISS_SOAP.Utils.ParametrosSoap _parametros)
        {
            var _isUsedProxy = "SIM".Equals(_Globais.vg_proxy_ativo);
            if (!_isUsedProxy && ProxyRequired())
                throw new Dominio.Utils.ExceptionTratada("A rede necessita de proxy, favor verificar na tela de \"Parâmetros do Sistema\".");
            if (_isUsedProxy)
            {
                var cc = new CredentialCache();
                var nc = new NetworkCredential()
                {
                    UserName = GetParametro(TipoInformacaoParametro.ProxyUsuario) as string,
                    Password = GetParametro(TipoInformacaoParametro.ProxySenha) as string,
                    Domain = GetParametro(TipoInformacaoParametro.ProxyDominio) as string,
                };
                cc.Add(@"http://" + GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(GetParametro(TipoInformacaoParametro.PortaProxy) as string), "Basic", nc);
                _parametros.proxy = new WebProxy(GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString(), Convert.ToInt32(GetParametro(TipoInformacaoParametro.PortaProxy) as string)) { Credentials = cc };
            }
        }
    }

    /// <summary>
    /// The message keys the TISS 3.01.00 reports pass to _RI.Mensagem as MSG.MSGnn (the class existed nowhere;
    /// written from RGuiaSPSADT_TISS_3_01_00): each constant is the key of its text in Mensagens.resx.
    /// </summary>
    public static class MSG
    {
        public const string MSG06 = "MSG06";
        public const string MSG12 = "MSG12";
    }

    /// <summary>
    /// string.IsValid(), which the 3.01.00 guia forms call before the duplicate-number check (it existed nowhere;
    /// from its callers): a value is valid when it holds more than blanks.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsValid(this string valor)
        {
            return !string.IsNullOrWhiteSpace(valor);
        }
    }
}
