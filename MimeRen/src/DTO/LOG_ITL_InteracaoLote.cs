/*
 * Records one interaction on a lot: when it happened, a status, a comment and an optional work
 * item number. Nullable keys and matching references link it to a LOG_LTE_LoteExcecao and a
 * LOG_USR_Usuario.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_ITL_InteracaoLote
    {
    
        private int _iControleITL;
        public int iControleITL { get { return _iControleITL; } set { _iControleITL = value; } }
    
        /// <summary>
        /// Both keys are nullable, so an interaction may have no user or no lot. Each key is a
        /// separate field from its matching reference below, and setting one does not update the
        /// other.
        /// </summary>
        private Nullable<int> _iControleUSR;
        public Nullable<int> iControleUSR { get { return _iControleUSR; } set { _iControleUSR = value; } }

        private Nullable<int> _iControleLTE;
        public Nullable<int> iControleLTE { get { return _iControleLTE; } set { _iControleLTE = value; } }
    
        private System.DateTime _dDataInteracao;
        /// <summary>
        /// Not nullable, so an unset interaction time reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime dDataInteracao { get { return _dDataInteracao; } set { _dDataInteracao = value; } }
    
        private string _sStatus;
        [Display(Name = "Status")]
        public string sStatus { get { return _sStatus; } set { _sStatus = value; } }
    
        private string _sComentario;
        [Display(Name = "Comentário")]
        public string sComentario { get { return _sComentario; } set { _sComentario = value; } }
    
        /// <summary>
        /// Nullable, so an interaction without a work item holds null rather than 0.
        /// </summary>
        private Nullable<int> _iWorkItem;
        [Display(Name = "Work Item")]
        public Nullable<int> iWorkItem { get { return _iWorkItem; } set { _iWorkItem = value; } }
    

        private LOG_LTE_LoteExcecao _fkLogLoteExcecao;
        public virtual LOG_LTE_LoteExcecao LOG_LTE_LoteExcecao { get { return _fkLogLoteExcecao; } set { _fkLogLoteExcecao = value; } }
        
        private LOG_USR_Usuario _fkLogUsuario;
        public virtual LOG_USR_Usuario LOG_USR_Usuario { get { return _fkLogUsuario; } set { _fkLogUsuario = value; } }

    }
}
