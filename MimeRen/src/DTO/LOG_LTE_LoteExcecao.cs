/*
 * Describes a lot that groups occurrences of one exception for an application. It records when the
 * lot was opened and resolved, whether it is finished and its priority, plus the method, class,
 * type, message, namespace, details and hash of the exception. It hangs off an optional
 * LOG_APP_Aplicacao and owns three collections, holding occurrences, interactions and email logs,
 * each started as an empty HashSet by the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_LTE_LoteExcecao
    {

        /// <summary>
        /// Empty sets let callers add children right away. Items compare by reference, so adding
        /// the same object twice keeps one copy.
        /// </summary>
        public LOG_LTE_LoteExcecao()
        {
            this.LOG_EXA_ExcecaoAplicacao = new HashSet<LOG_EXA_ExcecaoAplicacao>();
            this.LOG_ITL_InteracaoLote = new HashSet<LOG_ITL_InteracaoLote>();
            this.LOG_LEE_LogEnvioEmail = new HashSet<LOG_LEE_LogEnvioEmail>();
        }
    
        private int _iControleLTE;
        public int iControleLTE { get { return _iControleLTE; } set { _iControleLTE = value; } }
    
        private Nullable<int> _iControleAPP;
        public Nullable<int> iControleAPP { get { return _iControleAPP; } set { _iControleAPP = value; } }
    
        /// <summary>
        /// A plain DateTime, so an unset opening time reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime _dDataHoraAbertura;
        [Display(Name = "Data/Hora (abertura)")]
        public System.DateTime dDataHoraAbertura { get { return _dDataHoraAbertura; } set { _dDataHoraAbertura = value; } }
    
        /// <summary>
        /// Nullable, so a lot that is still open can have no closing time.
        /// </summary>
        private Nullable<System.DateTime> _dDataHoraResolucao;
        [Display(Name = "Data/Hora (encerramento)")]
        public Nullable<System.DateTime> dDataHoraResolucao { get { return _dDataHoraResolucao; } set { _dDataHoraResolucao = value; } }
    
        /// <summary>
        /// Defaults to false. Setting it does not set dDataHoraResolucao, and clearing it does not
        /// clear that value either.
        /// </summary>
        private bool _bResolvido;
        [Display(Name = "Finalizado")]
        public bool bResolvido { get { return _bResolvido; } set { _bResolvido = value; } }

        private string _sPrioridade;
        [Display(Name = "Prioridade")]
        public string sPrioridade { get { return _sPrioridade; } set { _sPrioridade = value; } }

        private string _sMetodo;
        [Display(Name = "Método")]
        public string sMetodo { get { return _sMetodo; } set { _sMetodo = value; } }
    
        private string _sClasse;
        [Display(Name = "Classe")]
        public string sClasse { get { return _sClasse; } set { _sClasse = value; } }
    
        private string _sTipoExcecao;
        [Display(Name = "Tipo")]
        public string sTipoExcecao { get { return _sTipoExcecao; } set { _sTipoExcecao = value; } }
    
        private string _sMensagemExcecao;
        [Display(Name = "Mensagem")]
        public string sMensagemExcecao { get { return _sMensagemExcecao; } set { _sMensagemExcecao = value; } }
    
        private string _sNamespace;
        [Display(Name = "Namespace")]
        public string sNamespace { get { return _sNamespace; } set { _sNamespace = value; } }
    
        private string _sDetalhamentoExcecao;
        [Display(Name = "Detalhe")]
        public string sDetalhamentoExcecao { get { return _sDetalhamentoExcecao; } set { _sDetalhamentoExcecao = value; } }
    
        /// <summary>
        /// Stored exactly as given. Nothing here computes it from the other fields or checks its
        /// format.
        /// </summary>
        private string _sHash;
        public string sHash { get { return _sHash; } set { _sHash = value; } }


        /// <summary>
        /// The caller must keep this reference and the nullable iControleAPP above in step, because
        /// neither sets the other.
        /// </summary>
        private LOG_APP_Aplicacao _fkLogApp;
        public virtual LOG_APP_Aplicacao LOG_APP_Aplicacao { get { return _fkLogApp; } set { _fkLogApp = value; } }
        
        private ICollection<LOG_EXA_ExcecaoAplicacao> _fkLogExcecaoAplicacao;
        public virtual ICollection<LOG_EXA_ExcecaoAplicacao> LOG_EXA_ExcecaoAplicacao { get { return _fkLogExcecaoAplicacao; } set { _fkLogExcecaoAplicacao = value; } }
        
        private ICollection<LOG_ITL_InteracaoLote> _fkLogInteracaoLote;
        public virtual ICollection<LOG_ITL_InteracaoLote> LOG_ITL_InteracaoLote { get { return _fkLogInteracaoLote; } set { _fkLogInteracaoLote = value; } }

        private ICollection<LOG_LEE_LogEnvioEmail> _fkLogLogEnvioEmail;
        public virtual ICollection<LOG_LEE_LogEnvioEmail> LOG_LEE_LogEnvioEmail { get { return _fkLogLogEnvioEmail; } set { _fkLogLogEnvioEmail = value; } }
    }
}
