/*
 * Holds one team member of a GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 line.
 * Unlike the older member class, it has no CPF or council-acronym field and keeps sCodConselho and
 * sUFConselhoProfissional instead, all as strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00
    {
        public int iControleGRIP { get; set; }
        public int iControleGRIPE { get; set; }
        public string sCodConselho { get; set; }
        public string sCodigoCBOS { get; set; }
        public string sCodigoGrauParticipacao { get; set; }
        public string sNomeProfissional { get; set; }
        public string sNumeroConselho { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sTipoDocumento { get; set; }
        public string sUFConselhoProfissional { get; set; }

        public virtual GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00 { get; set; }
    }
}
