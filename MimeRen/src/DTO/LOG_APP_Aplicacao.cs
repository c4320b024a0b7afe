/*
 * Describes one application: an integer key, a name, a status and a color code, plus collections
 * of related LOG_LTE_LoteExcecao and LOG_USA_UsuarioAplicacao objects. The constructor starts both
 * collections as empty HashSets, so a new instance can be added to without null checks. The
 * DataAnnotations attributes supply display labels and validation rules.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_APP_Aplicacao
    {

        /// <summary>
        /// HashSet compares items with Equals and GetHashCode. The shown classes don't override
        /// either, so a duplicate is detected only when the very same object is added twice.
        /// </summary>
        public LOG_APP_Aplicacao()
        {
            this.LOG_LTE_LoteExcecao = new HashSet<LOG_LTE_LoteExcecao>();
            this.LOG_USA_UsuarioAplicacao = new HashSet<LOG_USA_UsuarioAplicacao>();
        }
    
        private int _iControleAPP;
        public int iControleAPP { get { return _iControleAPP; } set { _iControleAPP = value; } }
    
        private string _sNomeAplicacao;
        /// <summary>
        /// With default settings, Required fails a null, empty or whitespace-only name and reports
        /// the given message. sCodigoCor below follows the same rule.
        /// </summary>
        [Display(Name = "Nome Aplicação")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sNomeAplicacao { get { return _sNomeAplicacao; } set { _sNomeAplicacao = value; } }
    
        private string _sSituacao;
        [Display(Name = "Situação")]
        public string sSituacao { get { return _sSituacao; } set { _sSituacao = value; } }

        private string _sCodigoCor;
        [Display(Name = "Cor")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sCodigoCor { get { return _sCodigoCor; } set { _sCodigoCor = value; } }

        private ICollection<LOG_LTE_LoteExcecao> _fkLogLoteExcecao;
        /// <summary>
        /// The setter accepts any collection, including null, and replaces the HashSet created in
        /// the constructor.
        /// </summary>
        public virtual ICollection<LOG_LTE_LoteExcecao> LOG_LTE_LoteExcecao { get { return _fkLogLoteExcecao; } set { _fkLogLoteExcecao = value; } }
        
        private ICollection<LOG_USA_UsuarioAplicacao> _fkLogUsuarioAplicacao;
        public virtual ICollection<LOG_USA_UsuarioAplicacao> LOG_USA_UsuarioAplicacao { get { return _fkLogUsuarioAplicacao; } set { _fkLogUsuarioAplicacao = value; } }
    }

}
