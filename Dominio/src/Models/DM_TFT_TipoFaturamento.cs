/*
 * Lookup pair of sCodigoTipoFaturamento and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TFT_TipoFaturamento
    {
        public string sCodigoTipoFaturamento { get; set; }
        public string sDescricaoTipoFaturamento { get; set; }
    }
}
