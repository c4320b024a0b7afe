using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe
    {
        public int iControleGRIE { get; set; }
        public int iControleGRIP { get; set; }
        public int iControleGRIPE { get; set; }
        public string sCodigoGrauParticipacao { get; set; }
        public string sTipoDocumento { get; set; }

        public virtual GUIA_GRIP_GuiaResumoInternacao_Procedimentos GUIA_GRIP_GuiaResumoInternacao_Procedimentos { get; set; }
    }
}
