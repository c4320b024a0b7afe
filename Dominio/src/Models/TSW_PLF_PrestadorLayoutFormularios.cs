/*
 * Entity with its key iControlePLF and an iControlePRT value.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PLF_PrestadorLayoutFormularios
    {
        public int iControlePLF { get; set; }
        public int iControlePRT { get; set; }
    }
}
