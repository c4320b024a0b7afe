/*
 * Lookup pair of sCodigoRegimeInternacao and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_RIN_RegimeInternacao
    {
        public string sCodigoRegimeInternacao { get; set; }
        public string sDescricaoRegimeInternacao { get; set; }
    }
}
