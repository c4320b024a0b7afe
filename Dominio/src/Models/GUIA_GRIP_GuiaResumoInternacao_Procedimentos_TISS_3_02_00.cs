/*
 * Holds one procedure line of a GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia and owns its team
 * members. Compared with the older procedure class, quantity is a decimal, all values are
 * required, the hours are strings, and an optional sequence number is added.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00
    {
        /// <summary>
        /// The team collection starts empty, so members can be added to a new line right away.
        /// </summary>
        public GUIA_GRIP_GuiaResumoInternacao_Procedimentos_TISS_3_02_00()
        {
            this.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 = new HashSet<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00>();
        }

        public int iControleGRIP { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public int iControleGRI { get; set; }
        public int? iSequencialItem { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoProcedimento { get; set; }
        /// <summary>
        /// The start and end hours are strings, so the type supplies no date part and no format
        /// check.
        /// </summary>
        public string sHoraFinalProcedimento { get; set; }
        public string sHoraInicioProcedimento { get; set; }

        public virtual ICollection<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00> GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe_TISS_3_02_00 { get; set; }
        public virtual GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { get; set; }
    }
}
