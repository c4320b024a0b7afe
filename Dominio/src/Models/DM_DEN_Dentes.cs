/*
 * Lookup pair: a tooth code and its description, both kept as strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_DEN_Dentes
    {
        public string sCodigoDentes { get; set; }
        public string sDescricaoDentes { get; set; }
    }
}
