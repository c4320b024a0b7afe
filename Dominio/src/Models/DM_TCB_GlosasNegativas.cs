/*
 * Lookup pair of sCodigoGlosa and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TCB_GlosasNegativas
    {
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
    }
}
