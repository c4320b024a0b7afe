/*
 * Lookup pair of sCodigoIndicacaoAcidente and its description, both plain strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TIA_IndicadorAcidente
    {
        public string sCodigoIndicacaoAcidente { get; set; }
        public string sDescricaoIndicacaoAcidente { get; set; }
    }
}
