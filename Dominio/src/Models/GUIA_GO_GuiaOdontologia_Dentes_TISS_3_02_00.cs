/*
 * Records one tooth entry, an element and its clinical condition, for a
 * GUIA_GO_GuiaOdontologia_TISS_3_02_00 guia. The class is partial, so other declarations may add
 * members.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public partial class GUIA_GO_GuiaOdontologia_Dentes_TISS_3_02_00
    {
        public int iControleGO { get; set; }
        public int iControleDNT { get; set; }
        public string sCondicaoClinica { get; set; }
        public string sElementoDentario { get; set; }

        public virtual GUIA_GO_GuiaOdontologia_TISS_3_02_00 GUIA_GO_GuiaOdontologia_TISS_3_02_00 { get; set; }
    }
}
