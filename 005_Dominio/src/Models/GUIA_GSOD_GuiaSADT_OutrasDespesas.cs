using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSOD_GuiaSADT_OutrasDespesas
    {
        public int iControleGSOD { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public DateTime dDataRealizacao { get; set; }
        public int iControleGSD { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sTipoDespesa { get; set; }

        public virtual GUIA_GSD_GuiaSADT GUIA_GSD_GuiaSADT { get; set; }
    }
}
