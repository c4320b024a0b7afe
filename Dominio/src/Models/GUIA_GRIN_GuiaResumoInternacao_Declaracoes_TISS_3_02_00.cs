/*
 * Holds one declaration row of a GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia. It puts the
 * death declaration, death diagnosis, indicator and DN number in one record, and every field is a
 * string.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIN_GuiaResumoInternacao_Declaracoes_TISS_3_02_00
    {
        public int iControleGRI { get; set; }
        public int iControleGRID { get; set; }
        public string sDeclaracaoObito { get; set; }
        public string sDiagnosticoObito { get; set; }
        public string sIndicadorDORN { get; set; }
        public string sNumeroDN { get; set; }

        public virtual GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { get; set; }
    }
}
