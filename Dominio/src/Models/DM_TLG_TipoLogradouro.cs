/*
 * Lookup pair of sCodigoTipoLogradouro and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TLG_TipoLogradouro
    {
        public string sCodigoTipoLogradouro { get; set; }
        public string sDescricaoTipoLogradouro { get; set; }
    }
}
