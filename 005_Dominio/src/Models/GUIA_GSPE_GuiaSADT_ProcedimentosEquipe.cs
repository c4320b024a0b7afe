using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSPE_GuiaSADT_ProcedimentosEquipe
    {
        public int iControleGSPE { get; set; }
        public int iControleGSPC { get; set; }
        public string sTipoDocumento { get; set; }

        public virtual GUIA_GSPC_GuiaSADT_Procedimentos GUIA_GSPC_GuiaSADT_Procedimentos { get; set; }
    }
}
