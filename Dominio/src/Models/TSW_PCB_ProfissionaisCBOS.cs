/*
 * CBOS occupation code and description for a professional, linked by iControlePRF and tagged with
 * a TISS version.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PCB_ProfissionaisCBOS
    {
        public int iControlePCB { get; set; }
        public int iControlePRF { get; set; }
        public string sCodCBOS { get; set; }
        public string sDescricaoCBOS { get; set; }
        public string sVersaoTISS { get; set; }
    }
}
