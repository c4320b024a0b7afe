/*
 * Reason row for a GUIA_GSSPC procedure line, linked only by iControleGSSPC, with no reference
 * back.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa
    {
        public int iControleGSSPMG { get; set; }
        public int iControleGSSPC { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
    }
}
