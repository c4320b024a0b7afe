/*
 * An agreement record that joins a provider code to the contracted party's name, CNES, CNPJ and
 * document. It also holds the operator's name and ANS registration.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEM_Convenios
    {
        public int iCodigoPrestador { get; set; }
        public int iControleCNV_STARTISS { get; set; }
        public int iControleConvenio { get; set; }
        public string sCNES { get; set; }
        public string sNomeContratado { get; set; }
        public string sNomeOperadora { get; set; }
        public string sNumeroCNPJ { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sRegistroANS { get; set; }
        public string sTipoDocumento { get; set; }
    }
}
