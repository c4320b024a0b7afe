/*
 * Lookup pair of sCodigoTempoDoenca and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TMD_TempoDoenca
    {
        public string sCodigoTempoDoenca { get; set; }
        public string sDescricaoTempoDoenca { get; set; }
    }
}
