/*
 * Decides whether the logged-in provider may proceed, returning the answer in an
 * ObjetoRetorno<bool>. When the OPR.IsStarTiss check is off, it returns true at once. Otherwise it
 * can build a proxy from stored parameters and asks Aplicativo.VerificarPrestador. A successful
 * answer is saved as a provider parameter. A failed call falls back to the last saved value.
 */
using AtualizacaoApps;
using FendarixConsumoAPI.DTO;
using Business.BusinessProcess;
using Dominio.Models;
using Dominio.Utils;
using Dominio.Utils.Extensoes;
using System;
using System.Configuration;
using System.Net;

namespace APCONTA_.Utils.RI
{
    public static class Bloqueio
    {
        /// <summary>
        /// registroANS and codPrestador go only to the remote check. The saved parameter is keyed
        /// by _Globais.PrestadorLogado.iControlePRT, so PrestadorLogado must be set before this is
        /// called.
        /// </summary>
        public static ObjetoRetorno<bool> VerificarBloqueio(string registroANS, string codPrestador)
        {
            try
            {
                // This short-circuit touches neither the network nor the database.
                if (!OPR.IsStarTiss)
                    return new ObjetoRetorno<bool>() { Retorno = true };

                // The enum name is the sNomeParametro key for both the lookup and the insert, so
                // the saved row and the fallback read always match.
                string code_bloqueio = TipoInformacaoParametro.Bloqueio_Prestador.ToString();

                WebProxy proxyobjTemp = null;

                // The comparison is case-sensitive and ordinal, so only the exact text "SIM"
                // builds a proxy. In every other case, null is passed to VerificarPrestador.
                if (_Globais.vg_proxy_ativo.Equals("SIM"))
                {
                    var credenciais = new CredentialCache();
                    var networkCredential = new NetworkCredential();
                    networkCredential.UserName = _RI.GetParametro(TipoInformacaoParametro.ProxyUsuario) as string;
                    networkCredential.Password = _RI.GetParametro(TipoInformacaoParametro.ProxySenha) as string;
                    networkCredential.Domain = _RI.GetParametro(TipoInformacaoParametro.ProxyDominio) as string;

                    credenciais.Add(
                        ("http://" + _RI.GetParametro(TipoInformacaoParametro.EnderecoProxy)?.ToString()),
                        Convert.ToInt32(_RI.GetParametro(TipoInformacaoParametro.PortaProxy) as string),
                        "Basic", networkCredential);


                    proxyobjTemp = new WebProxy();
                    proxyobjTemp.Credentials = credenciais;
                }
                string urlFendarixApps = ConfigurationManager.AppSettings["URL_ATUALIZACAO_APPS"];

                // Both URL_ATUALIZACAO_APPS and IdentificacaoProduto come from appSettings and are
                // passed through unchecked, so a missing key arrives as null.
                ObjetoRetorno<bool> retorno = new Aplicativo().VerificarPrestador(registroANS, codPrestador, proxyobjTemp, urlFendarixApps, ConfigurationManager.AppSettings["IdentificacaoProduto"]);

                if (retorno.Sucesso)
                {
                    int controlePrestador = Convert.ToInt32(_Globais.PrestadorLogado.iControlePRT);
                    TSW_PTP_PrestadoresParametros parametroBloqueio = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(x => x.iControlePRT == controlePrestador && x.sNomeParametro == code_bloqueio);
                    if (parametroBloqueio == null)
                    {
                        parametroBloqueio = new TSW_PTP_PrestadoresParametros();
                        parametroBloqueio.sNomeParametro = code_bloqueio;
                        // bool.ToString yields "True" or "False". This is the exact text the
                        // fallback branch compares with "False".
                        parametroBloqueio.sValorParametro = retorno.Retorno.ToString();
                        parametroBloqueio.sVisivel = "NAO";
                        parametroBloqueio.iControlePRT = _Globais.PrestadorLogado.iControlePRT;
                        parametroBloqueio.sDescricaoParametro = TipoInformacaoParametro.Bloqueio_Prestador.ToDescription();
                        parametroBloqueio.sVersaoTISS = _Globais._sVersaoTISS;

                        BPMasterManter.Using<BPPrestadoresParametros>().Insert(parametroBloqueio);
                    }
                    else
                    {
                        parametroBloqueio.sValorParametro = retorno.Retorno.ToString();
                        BPMasterManter.Using<BPPrestadoresParametros>().Update(parametroBloqueio);
                    }
                }
                else
                {
                    // Only the saved row decides the result here; any Retorno value from the
                    // failed call is overwritten.
                    int controlePrestador = Convert.ToInt32(_Globais.PrestadorLogado.iControlePRT);
                    TSW_PTP_PrestadoresParametros parametroBloqueio = BPMasterManter.Using<BPPrestadoresParametros>().FindBy(x => x.iControlePRT == controlePrestador && x.sNomeParametro == code_bloqueio);

                    // The fallback defaults to true: a missing row, or a stored "True", returns
                    // true. Only a stored value of exactly "False" returns false.
                    retorno.Retorno = true;
                    if (parametroBloqueio != null && parametroBloqueio.sValorParametro == "False")
                        retorno.Retorno = false;
                }

                return retorno;
            }
            catch (Exception e)
            {
                // Only the original message survives; the exception type and inner exception are
                // not carried over.
                throw new Exception(e.Message);
            }
        }
    }
}
