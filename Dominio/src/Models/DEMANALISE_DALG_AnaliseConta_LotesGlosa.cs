/*
 * Holds a single integer property, iControleDALG, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DALG_AnaliseConta_LotesGlosa
    {
        public int iControleDALG { get; set; }
    }
}
