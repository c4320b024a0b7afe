/*
 * Holds a single integer property, iControleDAL, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAL_AnaliseConta_Lotes
    {
        public int iControleDAL { get; set; }
    }
}
