/*
 * User row with name, login and sSenha strings, an iControleOPR number, and a navigation to one
 * TSW_OPR_Operadoras.
 */
using Newtonsoft.Json;

namespace Dominio.Models
{
    public class TSW_USR_Usuarios
    {
        public int iControleUSR { get; set; }
        public int iControleOPR { get; set; }
        public string sNomeUsuario { get; set; }
        public string sLogin { get; set; }
        public string sSenha { get; set; }

        public virtual TSW_OPR_Operadoras TSW_OPR_Operadoras { get; set; }

    }
}
