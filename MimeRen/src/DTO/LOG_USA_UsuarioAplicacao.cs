/*
 * Links one application to one user through two non-nullable integer keys. It carries two flags,
 * bRecebeTorpedo and bRecebeEmail, alongside references to the LOG_APP_Aplicacao and
 * LOG_USR_Usuario objects.
 */
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_USA_UsuarioAplicacao
    {
    
        /// <summary>
        /// These keys are plain ints, unlike the nullable keys in the other classes, so an unset
        /// key reads as 0.
        /// </summary>
        private int _iControleAPP;
        public int iControleAPP { get { return _iControleAPP; } set { _iControleAPP = value; } }
    
        private int _iControleUSR;
        public int iControleUSR { get { return _iControleUSR; } set { _iControleUSR = value; } }
    
        /// <summary>
        /// Both flags default to false until they are set.
        /// </summary>
        private bool _bRecebeTorpedo;
        public bool bRecebeTorpedo { get { return _bRecebeTorpedo; } set { _bRecebeTorpedo = value; } }
    
        private bool _bRecebeEmail;
        public bool bRecebeEmail { get { return _bRecebeEmail; } set { _bRecebeEmail = value; } }


        private LOG_APP_Aplicacao _fkLogAplicacao;
        public virtual LOG_APP_Aplicacao LOG_APP_Aplicacao { get { return _fkLogAplicacao; } set { _fkLogAplicacao = value; } }
        
        private LOG_USR_Usuario _fkLogUsuario;
        public virtual LOG_USR_Usuario LOG_USR_Usuario { get { return _fkLogUsuario; } set { _fkLogUsuario = value; } }
    }
}
