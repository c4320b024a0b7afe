/*
 * Holds a single integer property, iControleDAGO, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAGO_AnaliseConta_ProcOdonto
    {
        public int iControleDAGO { get; set; }
    }
}
