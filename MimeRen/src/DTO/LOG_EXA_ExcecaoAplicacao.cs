/*
 * Holds the context of one exception occurrence: client IP, browser, operating system and its
 * version, machine name, provider code and name, ANS registration, timestamp, user, application
 * version and a custom message. The nullable iControleLTE and the LOG_LTE_LoteExcecao reference
 * tie it to a lot, whose LOG_EXA_ExcecaoAplicacao collection gathers such occurrences. No field is
 * marked Required, so every string may stay null; the Display attributes only provide labels.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_EXA_ExcecaoAplicacao
    {
        
        private int _iControleEXA;
        public int iControleEXA { get { return _iControleEXA; } set { _iControleEXA = value; } }
    
        /// <summary>
        /// Nullable, so an occurrence can exist without a lot. Nothing here keeps this value equal
        /// to iControleLTE of the referenced LOG_LTE_LoteExcecao.
        /// </summary>
        private Nullable<int> _iControleLTE;
        public Nullable<int> iControleLTE { get { return _iControleLTE; } set { _iControleLTE = value; } }
    
        private string _sNumeroIP;
        [Display(Name = "N° IP")]
        public string sNumeroIP { get { return _sNumeroIP; } set { _sNumeroIP = value; } }
    
        private string _sNavegador;
        [Display(Name = "Navegador")]
        public string sNavegador { get { return _sNavegador; } set { _sNavegador = value; } }
    
        private string _sSistemaOperacional;
        [Display(Name = "Sistema Operacional")]
        public string sSistemaOperacional { get { return _sSistemaOperacional; } set { _sSistemaOperacional = value; } }
    
        private string _sNomeComputador;
        [Display(Name = "Nome Computador")]
        public string sNomeComputador { get { return _sNomeComputador; } set { _sNomeComputador = value; } }
    
        private string _sCodigoPrestador;
        [Display(Name = "Código Prestador")]
        public string sCodigoPrestador { get { return _sCodigoPrestador; } set { _sCodigoPrestador = value; } }
    
        private string _sNomePrestador;
        [Display(Name = "Nome Prestador")]
        public string sNomePrestador { get { return _sNomePrestador; } set { _sNomePrestador = value; } }

        private string _sRegistroANS;
        [Display(Name = "Registro ANS")]
        public string sRegistroANS { get { return _sRegistroANS; } set { _sRegistroANS = value; } }
    
        /// <summary>
        /// DateTime is a value type, so an unset dDataHora reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime _dDataHora;
        [Display(Name = "Data/Hora")]
        public System.DateTime dDataHora { get { return _dDataHora; } set { _dDataHora = value; } }
    
        private string _sUsuarioAplicacao;
        [Display(Name = "Usuário")]
        public string sUsuarioAplicacao { get { return _sUsuarioAplicacao; } set { _sUsuarioAplicacao = value; } }
    
        private string _sVersaoAplicacao;
        [Display(Name = "Versão Aplicação")]
        public string sVersaoAplicacao { get { return _sVersaoAplicacao; } set { _sVersaoAplicacao = value; } }
    
        private string _sVersaoSistemaOperacional;
        [Display(Name = "Versão SO")]
        public string sVersaoSistemaOperacional { get { return _sVersaoSistemaOperacional; } set { _sVersaoSistemaOperacional = value; } }
    
        private string _sMensagemCustomizada;
        [Display(Name = "Mensagem Customizada")]
        public string sMensagemCustomizada { get { return _sMensagemCustomizada; } set { _sMensagemCustomizada = value; } }
    

        /// <summary>
        /// Assigning this reference neither adds this object to the lot's collection nor sets
        /// iControleLTE. The caller must keep both sides in step.
        /// </summary>
        private LOG_LTE_LoteExcecao _fkLogLoteExcecao;
        public virtual LOG_LTE_LoteExcecao LOG_LTE_LoteExcecao { get { return _fkLogLoteExcecao; } set { _fkLogLoteExcecao = value; } }

    }
}
