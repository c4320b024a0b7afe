/*
 * Holds a single integer property, iControleDAG, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAG_AnaliseConta_Guias
    {
        public int iControleDAG { get; set; }
    }
}
