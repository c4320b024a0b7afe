/*
 * Holds a single integer property, iControleDAGG, and nothing else.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMANALISE_DAGG_AnaliseConta_GuiasGlosa
    {
        public int iControleDAGG { get; set; }
    }
}
