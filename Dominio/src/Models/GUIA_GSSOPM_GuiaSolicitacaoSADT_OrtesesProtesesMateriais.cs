/*
 * Holds only its key, iControleGSSOPM, with no other values or links.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSSOPM_GuiaSolicitacaoSADT_OrtesesProtesesMateriais
    {
        public int iControleGSSOPM { get; set; }
    }
}
