/*
 * Lookup pair of sCodigoViaAcesso and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_VIA_ViaAcesso
    {
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoViaAcesso { get; set; }
    }
}
