/*
 * Lookup pair of sCodigoTiposaida and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TTS_TipoSaida_SADT
    {
        public string sCodigoTiposaida { get; set; }
        public string sDescricaoTiposaida { get; set; }
    }
}
