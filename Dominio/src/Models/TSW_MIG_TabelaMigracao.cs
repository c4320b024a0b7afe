/*
 * Entity with its key iControleMIG and an iControlePRT value.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_MIG_TabelaMigracao
    {
        public int iControleMIG { get; set; }
        public int iControlePRT { get; set; }
    }
}
