/*
 * Holds a single integer property, iControleDAGPG, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAGPG_AnaliseConta_ProcMedicosGlosa
    {
        public int iControleDAGPG { get; set; }
    }
}
