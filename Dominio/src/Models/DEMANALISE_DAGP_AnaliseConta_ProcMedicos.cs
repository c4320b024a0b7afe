/*
 * Holds a single integer property, iControleDAGP, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAGP_AnaliseConta_ProcMedicos
    {
        public int iControleDAGP { get; set; }
    }
}
