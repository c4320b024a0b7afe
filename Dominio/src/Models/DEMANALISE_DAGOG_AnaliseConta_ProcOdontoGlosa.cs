/*
 * Holds a single integer property, iControleDAGOG, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAGOG_AnaliseConta_ProcOdontoGlosa
    {
        public int iControleDAGOG { get; set; }
    }
}
