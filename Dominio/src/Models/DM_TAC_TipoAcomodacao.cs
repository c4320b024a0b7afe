/*
 * Lookup pair of sCodigoTipoAcomodacao and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TAC_TipoAcomodacao
    {
        public string sCodigoTipoAcomodacao { get; set; }
        public string sDescricaoTipoAcomodacao { get; set; }
    }
}
