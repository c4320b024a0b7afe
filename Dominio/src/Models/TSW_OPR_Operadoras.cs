/*
 * Operator record: the paying source's type and code, the operator's name and its document number.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_OPR_Operadoras
    {
        public int iControleOPR { get; set; }
        public string sTipoFontePagadora { get; set; }
        public string sCodFontePagadora { get; set; }
        public string sNomeOperadora { get; set; }
        public string sNumeroDocumento { get; set; }
    }
}
