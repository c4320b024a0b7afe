/*
 * Reason row of a GUIA_GSS request, tied to it only by iControleGSS, with an integer status beside
 * the code and description. It has no navigation reference back.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSSMN_GuiaSolicitacaoSADT_MotivoNegativa
    {
        public int iControleGSSMN { get; set; }
        public int iControleGSS { get; set; }
        public int iStatusSolicitacaoGlosa { get; set; }
        public string sCodigoGlosa { get; set; }
        public string sDescricaoGlosa { get; set; }
    }
}
