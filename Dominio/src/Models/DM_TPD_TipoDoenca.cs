/*
 * Lookup pair of sCodigoTipoDoenca and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TPD_TipoDoenca
    {
        public string sCodigoTipoDoenca { get; set; }
        public string sDescricaoTipoDoenca { get; set; }
    }
}
