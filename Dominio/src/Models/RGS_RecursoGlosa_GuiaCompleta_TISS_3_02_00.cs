/*
 * Whole-guia contest within a recurso de glosa: the glosa code, the provider's justification, the
 * operator's reply when the contest is not accepted, and whether it was accepted (held as a
 * string), tied to its guia.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00
    {
        public int iControleGuia { get; set; }
        public int iControleGuiaCompleta { get; set; }
        public string sCodigoGlosaGuia { get; set; }
        public string sJustificativaGuia { get; set; }
        public string sJustificativaOPSnaoAcatadoGuia { get; set; }
        public string sRecursoAcatado { get; set; }
        public string sVersaoTISS { get; set; }

        public virtual RGS_RecursoGlosa_Guia_TISS_3_02_00 RGS_RecursoGlosa_Guia_TISS_3_02_00 { get; set; }
    }
}
