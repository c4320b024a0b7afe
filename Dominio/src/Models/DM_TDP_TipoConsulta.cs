/*
 * Lookup pair of sCodigoTipoConsulta and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TDP_TipoConsulta
    {
        public string sCodigoTipoConsulta { get; set; }
        public string sDescricaoTipoConsulta { get; set; }
    }
}
