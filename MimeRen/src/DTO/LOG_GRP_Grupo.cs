/*
 * Represents a group: an integer key, a description and a collection of LOG_USR_Usuario objects.
 * The constructor starts the collection as an empty HashSet that compares members by reference.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MimeRen.DTO
{
    public class LOG_GRP_Grupo
    {

        public LOG_GRP_Grupo()
        {
            this.LOG_USR_Usuario = new HashSet<LOG_USR_Usuario>();
        }
    
        private int _iControleGRP;
        public int iControleGRP { get { return _iControleGRP; } set { _iControleGRP = value; } }
    
        private string _sDescricao;
        public string sDescricao { get { return _sDescricao; } set { _sDescricao = value; } }

        private ICollection<LOG_USR_Usuario> _fkLogUsuario;
        public virtual ICollection<LOG_USR_Usuario> LOG_USR_Usuario { get { return _fkLogUsuario; } set { _fkLogUsuario = value; } }
    }
}
