/*
 * Named parameter row: its name, value and description as text, plus sVisivel, a visibility flag
 * kept as a string.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PRG_ParametrosGerais
    {
        public int iControlePRG { get; set; }
        public string sDescricaoParametro { get; set; }
        public string sNomeParametro { get; set; }
        public string sValorParametro { get; set; }
        public string sVisivel { get; set; }
    }
}
