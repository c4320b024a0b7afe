/*
 * Holds a single integer property, iControleDAN, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAN_AnaliseConta
    {
        public int iControleDAN { get; set; }
    }
}
