/*
 * One contested procedure of a recurso de glosa: the procedure code, table and description, the
 * period it covers, the amount contested and the amount the operator accepted, each side's
 * justification, and the link to its guia.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class RGS_RecursoGlosa_GuiaProcedimentos_TISS_3_02_00
    {
        /// <summary>
        /// Both amounts may be null. LINQ Sum over decimal? skips nulls, so in totals a null counts
        /// as 0.
        /// </summary>
        public decimal? cValorAcatadoOperadora { get; set; }
        public decimal? cValorRecursado { get; set; }
        public DateTime? dDataFim { get; set; }
        /// <summary>
        /// The start date is required, while dDataFim may be null.
        /// </summary>
        public DateTime dDataInicio { get; set; }
        public int iControleGuia { get; set; }
        public int iControleProcedimento { get; set; }
        public string sCodigoGlosaItem { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sGrauParticipacao { get; set; }
        public string sJustificativaOperadora { get; set; }
        public string sJustificativaPrestador { get; set; }
        public string sVersaoTISS { get; set; }

        public virtual RGS_RecursoGlosa_Guia_TISS_3_02_00 RGS_RecursoGlosa_Guia_TISS_3_02_00 { get; set; }
    }
}
