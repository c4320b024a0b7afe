/*
 * Procedure row of GUIA_GSD_GuiaSADT_TISS_3_02_00, holding its team in a
 * GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 collection. Compared with
 * GUIA_GSPC_GuiaSADT_Procedimentos, it stores cQuantidade as decimal, keeps cValorTotal
 * non-nullable, holds the start and end times as strings and adds a nullable iSequencialItem. It
 * has the same dDataProcedimentoNull mapping between DateTime.MinValue and null.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00
    {
        /// <summary>
        /// Starts the team collection empty, so a new procedure can take members at once.
        /// </summary>
        public GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00()
        {
            this.GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 = new HashSet<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00>();
        }

        public int iControleGSPC { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public int iControleGSD { get; set; }
        /// <summary>
        /// Nullable here, although the other-expense rows of the same header always carry an
        /// iSequencialItem.
        /// </summary>
        public int? iSequencialItem { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sHoraFinalProcedimento { get; set; }
        public string sHoraInicioProcedimento { get; set; }

        public virtual GUIA_GSD_GuiaSADT_TISS_3_02_00 GUIA_GSD_GuiaSADT_TISS_3_02_00 { get; set; }
        public virtual ICollection<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 { get; set; }

        /// <summary>
        /// Not a column: dDataProcedimento as a nullable value for the grids (no date reads as null, a null sets no date).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public DateTime? dDataProcedimentoNull
        {
            // A stored DateTime.MinValue reads as null, and every other date comes back unchanged.
            get { return dDataProcedimento == default(DateTime) ? (DateTime?)null : dDataProcedimento; }
            // Null writes DateTime.MinValue, which is also what a new instance already holds, so a
            // fresh row reads null until a real date is set.
            set { dDataProcedimento = value ?? default(DateTime); }
        }
    }
}
