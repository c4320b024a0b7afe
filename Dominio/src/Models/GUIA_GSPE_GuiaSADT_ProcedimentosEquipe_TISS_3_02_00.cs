/*
 * Team member of a 3.02.00 procedure row, joined to it by iControleGSPC and the back reference.
 * Compared with GUIA_GSPE_GuiaSADT_ProcedimentosEquipe, its council fields are named with
 * Profissional and it has no sCPF field.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00
    {
        public int iControleGSPE { get; set; }
        public int iControleGSPC { get; set; }
        public string sCodConselhoProfissional { get; set; }
        public string sCodigoCBOS { get; set; }
        public string sCodigoGrauParticipacao { get; set; }
        public string sNomeProfissional { get; set; }
        public string sNumeroConselhoProfissional { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sTipoDocumento { get; set; }
        public string sUFConselhoProfissional { get; set; }

        public virtual GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 { get; set; }
    }
}
