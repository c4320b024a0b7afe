/*
 * Holds one LOG_APP_Aplicacao, one LOG_LTE_LoteExcecao and one LOG_ITL_InteracaoLote together with
 * two integer counts in a single object. It keeps plain references to them and never checks or
 * links them to each other.
 */
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class ExceptionsLoteDTO
    {
        private LOG_APP_Aplicacao _logApp;
        public LOG_APP_Aplicacao LOG_APP_Aplicacao { get { return _logApp; } set { _logApp = value; } }

        private LOG_LTE_LoteExcecao _logLte;
        public LOG_LTE_LoteExcecao LOG_LTE_LoteExcecao { get { return _logLte; } set { _logLte = value; } }

        private LOG_ITL_InteracaoLote _logItl;
        public LOG_ITL_InteracaoLote LOG_ITL_InteracaoLote { get { return _logItl; } set { _logItl = value; } }

        /// <summary>
        /// Both counts start at 0. Nothing here ties them to the sizes of the referenced objects'
        /// collections, so the caller must fill them in.
        /// </summary>
        private int _qtdException;
        public int qtdException { get { return _qtdException; } set { _qtdException = value; } }

        private int _qtdInteracao;
        public int qtdInteracao { get { return _qtdInteracao; } set { _qtdInteracao = value; } }
    }
}
