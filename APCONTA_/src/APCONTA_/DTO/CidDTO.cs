/*
 * Plain holder of a diagnosis code, its table and its description, with no entity binding or
 * attributes.
 */
using Dominio.Models;

namespace APCONTA_.DTO
{
    public class CidDTO
    {
        public string sCodigoDiagnostico { get; set; }
        public string sTabelasDiagnostico { get; set; }
        public string mDescricaoDiagnostico { get; set; }
    }
}
