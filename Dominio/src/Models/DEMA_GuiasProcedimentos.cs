/*
 * Describes one procedure on a guia: its date, quantity, table and code, and the informed,
 * processed and released amounts. It also owns the procedure's glosa rows. Glosas is a second,
 * read-only name for that same collection, so the grid and the data model see one set of rows.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class DEMA_GuiasProcedimentos
    {
        /// <summary>
        /// Starts the glosa collection as an empty HashSet, so a new procedure can be enumerated or
        /// given glosas without a null check. A loader may still replace the set through the
        /// property's setter.
        /// </summary>
        public DEMA_GuiasProcedimentos()
        {
            this.DEMA_ProcedimentosGlosas = new HashSet<DEMA_ProcedimentosGlosas>();
        }

        public DateTime dDataRealizacao { get; set; }
        public int iControleGuia { get; set; }
        public int iControleProcedimento { get; set; }
        public decimal nQtdExecutada { get; set; }
        public decimal nValorInformado { get; set; }
        public decimal nValorLiberado { get; set; }
        public decimal nValorProcessado { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sGrauParticipacao { get; set; }

        /// <summary>
        /// Virtual, so a lazy-loading proxy can override it. Glosas returns this exact reference,
        /// so adding or removing through either name changes both, and a replaced set shows through
        /// Glosas at once.
        /// </summary>
        public virtual ICollection<DEMA_ProcedimentosGlosas> DEMA_ProcedimentosGlosas { get; set; }

        /// <summary>
        /// Not a column: the procedure's glosas (the DEMA_ProcedimentosGlosas navigation), the "Glosas" level under a
        /// procedure in the detail grid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public ICollection<DEMA_ProcedimentosGlosas> Glosas
        {
            get { return DEMA_ProcedimentosGlosas; }
        }
    }
}
