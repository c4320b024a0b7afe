/*
 * Council identification of a professional, carrying iControlePRF: the council acronym, number and
 * state, tagged with a TISS version.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PRI_ProfissionaisIdentificacao
    {
        public int iControlePRI { get; set; }
        public int iControlePRF { get; set; }
        public string sIdentificacaoConselhoSigla { get; set; }
        public string sIdentificacaoNumeroConselho { get; set; }
        public string sIdentificacaoUFConselhoSigla { get; set; }
        public string sVersaoTISS { get; set; }
    }
}
