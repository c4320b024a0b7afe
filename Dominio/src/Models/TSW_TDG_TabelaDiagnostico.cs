/*
 * Diagnosis table row with a string code and description. It holds the TSW_DGT_Diagnostico rows
 * under it in a collection that the constructor starts empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Dominio.Models
{
    public class TSW_TDG_TabelaDiagnostico
    {
        public TSW_TDG_TabelaDiagnostico()
        {
            this.TSW_DGT_Diagnostico = new HashSet<TSW_DGT_Diagnostico>();
        }

        public string sCodigoTabelasDiagnostico { get; set; }
        public string sDescricaoTabelaDiagnostico { get; set; }

        public virtual ICollection<TSW_DGT_Diagnostico> TSW_DGT_Diagnostico { get; set; }
    }
}
