/*
 * Diagnosis lookup row: a code, the code table it belongs to, and its description.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_DGT_Diagnostico
    {
        public int iControleDGT { get; set; }
        public string sCodigoDiagnostico { get; set; }
        public string sCodigoTabelasDiagnostico { get; set; }
        public string sDescricaoDiagnostico { get; set; }
    }
}
