/*
 * Holds one record whose five property names equal, one to one, the columns GetCID adds, so each
 * column is filled by name.
 */
namespace Dominio.Utils.DTO
{
    public class CidDTO
    {
        public string sCodigoDiagnostico { get; set; }
        public string sTabelasDiagnostico { get; set; }
        public string mDescricaoDiagnostico { get; set; }
        public string tipoCid { get; set; }
        public int iControleGRI { get; set; }
    }

}
