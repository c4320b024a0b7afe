/*
 * Other-expense row of the 3.02.00 header, reached from it through iControleGSD and the
 * GUIA_GSD_GuiaSADT_TISS_3_02_00 reference. Unlike GUIA_GSOD_GuiaSADT_OutrasDespesas, its
 * cValorTotal is non-nullable, its times are strings and its rows carry sequence numbers. No value
 * here is computed from another.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSOD_GuiaSADT_OutrasDespesas_TISS_3_02_00
    {
        public int iControleGSOD { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataRealizacao { get; set; }
        public int iControleGSD { get; set; }
        /// <summary>
        /// iSequencialItem is always present, while iSequencialRelacionado is nullable. A row can
        /// therefore point at another item's sequence number or at none, and nothing here checks
        /// that the number exists.
        /// </summary>
        public int iSequencialItem { get; set; }
        public int? iSequencialRelacionado { get; set; }
        public string sAutorizacaoFuncionamento { get; set; }
        public string sCodUnidadeMedida { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoRefFabricante { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        /// <summary>
        /// Times are kept as text, with no parsing or format check in this class, so any string is
        /// accepted.
        /// </summary>
        public string sHoraFinal { get; set; }
        public string sHoraInicio { get; set; }
        public string sRegistroAnvisa { get; set; }
        public string sTipoDespesa { get; set; }

        public virtual GUIA_GSD_GuiaSADT_TISS_3_02_00 GUIA_GSD_GuiaSADT_TISS_3_02_00 { get; set; }
    }
}
