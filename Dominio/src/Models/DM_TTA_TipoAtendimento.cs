/*
 * Lookup pair of sCodigoTipoAtendimento and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TTA_TipoAtendimento
    {
        public string sCodigoTipoAtendimento { get; set; }
        public string sDescricaoTipoAtendimento { get; set; }
    }
}
