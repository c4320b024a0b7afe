/*
 * Holds one other-expense line of a GUIA_GO_GuiaOdontologia: code, table, description, quantity,
 * unit and total values, and optional start and end times. It links back to its guia through the
 * navigation property and the same-named iControleGO field.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GOOD_GuiaOdontologia_OutrasDespesas
    {
        public int iControleGOOD { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        /// <summary>
        /// The realization date is not nullable, so when unset it reads default(DateTime), unlike
        /// the optional hour fields below.
        /// </summary>
        public DateTime dDataRealizacao { get; set; }
        public int iControleGO { get; set; }
        public string sTipoDespesa { get; set; }
        public string sCodigoOutraDespesa { get; set; }
        public string sTipoTabelaOutraDespesa { get; set; }
        public string sDescricaoOutraDespesa { get; set; }
        public decimal? cPercentualRedAcresc { get; set; }
        public decimal? cValorUnitario { get; set; }
        public DateTime? dHoraInicial { get; set; }
        public DateTime? dHoraFinal { get; set; }

        public virtual GUIA_GO_GuiaOdontologia GUIA_GO_GuiaOdontologia { get; set; }
    }
}
