/*
 * Holds one team member of a GUIA_GRIP_GuiaResumoInternacao_Procedimentos line. It stores the
 * participation grade, document type and number, CPF, council acronym, number and state, and CBOS
 * code, all as strings, with iControleGRIP naming the owning procedure's field.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe
    {
        public int iControleGRIP { get; set; }
        public int iControleGRIPE { get; set; }
        public string sCodigoGrauParticipacao { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNomeProfissional { get; set; }
        public string sSiglaConselho { get; set; }
        public string sNumeroConselho { get; set; }
        public string sUFConselhoSigla { get; set; }
        public string sCodigoCBOS { get; set; }
        public string sCPF { get; set; }
        public string sNumeroDocumento { get; set; }

        public virtual GUIA_GRIP_GuiaResumoInternacao_Procedimentos GUIA_GRIP_GuiaResumoInternacao_Procedimentos { get; set; }
    }
}
