/*
 * Entity with its key iControleMPM and an iControlePRT value.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_MPM_ModeloProcedimentosMestre
    {
        public int iControleMPM { get; set; }
        public int iControlePRT { get; set; }
    }
}
