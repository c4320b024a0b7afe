/*
 * One other-expense row of GUIA_GSD_GuiaSADT, linked back through iControleGSD and the
 * GUIA_GSD_GuiaSADT reference. It only carries values, so cValorTotal is not derived here from
 * cQuantidade, cValorUnitario and cPercentualRedAcresc.
 */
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
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        /// <summary>
        /// The start and end times are full non-nullable DateTime values, so an unset time reads
        /// DateTime.MinValue. Their date part is independent of dDataRealizacao.
        /// </summary>
        public DateTime dHoraInicio { get; set; }
        public DateTime dHoraFinal { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cValorUnitario { get; set; }

        public virtual GUIA_GSD_GuiaSADT GUIA_GSD_GuiaSADT { get; set; }
    }
}
