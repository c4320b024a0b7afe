/*
 * Database version row: an int iVersaoAtual with a text description.
 */
using Newtonsoft.Json;

namespace Dominio.Models
{
    public class TSW_VDB_VersaoDB
    {
        public int iControleVDB { get; set; }
        public int iVersaoAtual { get; set; }
        public string sDescricao { get; set; }
    }
}
