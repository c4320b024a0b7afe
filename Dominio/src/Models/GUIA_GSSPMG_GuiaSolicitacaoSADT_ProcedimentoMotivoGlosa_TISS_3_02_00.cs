/*
 * Same fields as the other reason row, as a separate type linked to a 3.02.00 procedure line only
 * by iControleGSSPC.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSSPMG_GuiaSolicitacaoSADT_ProcedimentoMotivoGlosa_TISS_3_02_00
    {
        public int iControleGSSPMG { get; set; }
        public int iControleGSSPC { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
    }
}
