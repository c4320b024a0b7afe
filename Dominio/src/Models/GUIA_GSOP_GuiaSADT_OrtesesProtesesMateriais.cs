/*
 * Materials row that belongs to GUIA_GSD_GuiaSADT through iControleGSD and the back reference. Its
 * nullable cValorTotal is stored as given rather than computed from cQuantidade and
 * cValorUnitario.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSOP_GuiaSADT_OrtesesProtesesMateriais
    {
        public int iControleGSOP { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public int iControleGSD { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodBarra { get; set; }
        public decimal cValorUnitario { get; set; }

        public virtual GUIA_GSD_GuiaSADT GUIA_GSD_GuiaSADT { get; set; }
    }
}
