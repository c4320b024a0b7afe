/*
 * Lookup pair of sCodigoRegioesDentes and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_RGD_RegioesDentes
    {
        public string sCodigoRegioesDentes { get; set; }
        public string sDescricaoRegioesDentes { get; set; }
    }
}
