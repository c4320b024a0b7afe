/*
 * Lookup pair of sCodigoTipoAtendimentoOdonto and its description, both plain strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TAO_TipoAtendimentoOdonto
    {
        public string sCodigoTipoAtendimentoOdonto { get; set; }
        public string sDescricaoTipoAtendimentoOdonto { get; set; }
    }
}
