/*
 * Lookup pair of sCodigoTabela and its description text.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DM_TTB_Tabelas
    {
        public string sCodigoTabela { get; set; }
        public string sDescricaoTabela { get; set; }
    }
}
