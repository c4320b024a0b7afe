/*
 * Holds one other-expense line of a GUIA_GRI_GuiaResumoInternacao. Quantity, unit value,
 * percentage and the start and end times are required values, and cValorTotal alone is nullable.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRID_GuiaResumoInternacao_OutrasDespesas
    {
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public DateTime dDataRealizacao { get; set; }
        public int iControleGRI { get; set; }
        public int iControleGRIOD { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sTipoDespesa { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        /// <summary>
        /// Start and end are full DateTime values, so an unset time reads as default(DateTime), not
        /// null.
        /// </summary>
        public DateTime dHoraInicio { get; set; }
        public DateTime dHoraFinal { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cValorUnitario { get; set; }

        public virtual GUIA_GRI_GuiaResumoInternacao GUIA_GRI_GuiaResumoInternacao { get; set; }
    }
}
