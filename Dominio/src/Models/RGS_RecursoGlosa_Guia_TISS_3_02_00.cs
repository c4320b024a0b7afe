/*
 * Guia contested in a recurso de glosa. It names the guia by its operator and provider numbers and
 * its password, and records the recurso objective. It sits between its parent recurso and two
 * child sets, one for whole-guia contests and one for procedure contests.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class RGS_RecursoGlosa_Guia_TISS_3_02_00
    {
        public RGS_RecursoGlosa_Guia_TISS_3_02_00()
        {
            // Both child sets start empty, so a new guia can take contests before it is saved.
            this.RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 = new HashSet<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00>();
            this.RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 = new HashSet<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00>();
        }

        public int iControleGuia { get; set; }
        public int iControleRecursoGlosa { get; set; }
        public string sNumeroGuiaOperadora { get; set; }
        public string sNumeroGuiaPrestador { get; set; }
        /// <summary>
        /// Holds a TipoRecursoGuia description text, "GUIA" or "PROCEDIMENTO".
        /// </summary>
        public string sObjetivoRecurso { get; set; }
        public string sSenha { get; set; }
        public string sVersaoTISS { get; set; }

        public virtual ICollection<RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00> RGS_RecursoGlosa_GuiaCompleta_TISS_3_02_00 { get; set; }
        public virtual ICollection<RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00> RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00 { get; set; }
        public virtual RGS_RecursoGlosa_TISS_3_02_00 RGS_RecursoGlosa_TISS_3_02_00 { get; set; }
    }
}
