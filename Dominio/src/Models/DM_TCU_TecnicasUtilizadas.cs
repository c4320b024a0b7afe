/*
 * Lookup pair of sCodigoTecnicaUtilizada and its description, both plain strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TCU_TecnicasUtilizadas
    {
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sDescricaoTecnicaUtilizada { get; set; }
    }
}
