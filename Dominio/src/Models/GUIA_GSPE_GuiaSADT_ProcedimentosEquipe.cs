/*
 * Team member of a GUIA_GSPC_GuiaSADT_Procedimentos row, joined to it by iControleGSPC and the
 * back reference. Every identifying field, sCPF included, is a string that this class never checks
 * or formats.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSPE_GuiaSADT_ProcedimentosEquipe
    {
        public int iControleGSPE { get; set; }
        public int iControleGSPC { get; set; }
        public string sTipoDocumento { get; set; }
        public string sNumeroDocumento { get; set; }
        public string sNomeProfissional { get; set; }
        public string sSiglaConselho { get; set; }
        public string sNumeroConselho { get; set; }
        public string sUFConselhoSigla { get; set; }
        public string sCodigoCBOS { get; set; }
        public string sCPF { get; set; }
        public string sCodigoGrauParticipacao { get; set; }

        public virtual GUIA_GSPC_GuiaSADT_Procedimentos GUIA_GSPC_GuiaSADT_Procedimentos { get; set; }
    }
}
