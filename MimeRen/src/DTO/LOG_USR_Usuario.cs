/*
 * Models a user with a group, login credentials, contact data and related interaction, mail log
 * and application sets, using data annotations to validate form input.
 */
namespace MimeRen.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class LOG_USR_Usuario
    {
        /// <summary>
        /// Starts each navigation collection as an empty HashSet, so a new user can be enumerated
        /// or added to without null checks.
        /// </summary>
        public LOG_USR_Usuario()
        {
            this.LOG_ITL_InteracaoLote = new HashSet<LOG_ITL_InteracaoLote>();
            this.LOG_LEE_LogEnvioEmail = new HashSet<LOG_LEE_LogEnvioEmail>();
            this.LOG_USA_UsuarioAplicacao = new HashSet<LOG_USA_UsuarioAplicacao>();
        }
    
        public int iControleUSR { get; set; }
        /// <summary>
        /// Required on a nullable int rejects a missing group; a plain int would bind a missing
        /// value as 0 and pass.
        /// </summary>
        [Required]
        [DisplayName("Grupo")]
        public Nullable<int> iControleGRP { get; set; }
        [DisplayName("Nome")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sNome { get; set; }
        [DisplayName("Login")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sLogin { get; set; }
        [DisplayName("Senha")]
        [Required(ErrorMessage = "Campo obrigatório")]
        public string sSenha { get; set; }
        /// <summary>
        /// Fails when the value differs from sSenha, so both must hold the same text for the object
        /// to validate.
        /// </summary>
        [Compare("sSenha", ErrorMessage= "As senhas não coincidem")]
        [Required(ErrorMessage = "Campo obrigatório")]
        [DisplayName("Confirmar Senha")]
        public string sConfirmaSenha { get; set; }
        /// <summary>
        /// RegularExpressionAttribute must match the whole value, so extra text around a valid
        /// address fails. An empty value passes this check and is caught by Required.
        /// </summary>
        [Required(ErrorMessage = "Campo obrigatório")]
        [RegularExpression(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*", ErrorMessage = "Digite um e-mail válido")]
        [DisplayName("E-mail")]
        public string sEmail { get; set; }
        [DisplayName("Situação")]
        public string sSituacao { get; set; }
        [DisplayName("Celular")]
        public string sCelular { get; set; }
        public bool bAlterarSenha { get; set; }
    
        public virtual LOG_GRP_Grupo LOG_GRP_Grupo { get; set; }
        public virtual ICollection<LOG_ITL_InteracaoLote> LOG_ITL_InteracaoLote { get; set; }
        public virtual ICollection<LOG_LEE_LogEnvioEmail> LOG_LEE_LogEnvioEmail { get; set; }
        public virtual ICollection<LOG_USA_UsuarioAplicacao> LOG_USA_UsuarioAplicacao { get; set; }
    }
}
