/*
 * Holds one procedure line of a GUIA_GRI_GuiaResumoInternacao, with access route, technique,
 * percentage, unit and total values, and start and end times. It also owns the team members who
 * took part in the procedure.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRIP_GuiaResumoInternacao_Procedimentos
    {
        /// <summary>
        /// The team collection starts empty, so a new procedure counts zero members instead of
        /// null.
        /// </summary>
        public GUIA_GRIP_GuiaResumoInternacao_Procedimentos()
        {
            this.GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe = new HashSet<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe>();
        }

        public int iControleGRIP { get; set; }
        /// <summary>
        /// cQuantidade is an int here, so only whole quantities fit, unlike the decimal quantities
        /// on the other lines.
        /// </summary>
        public int cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public int iControleGRI { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dHoraInicioProcedimento { get; set; }
        public DateTime dHoraFinalProcedimento { get; set; }

        public virtual ICollection<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe { get; set; }
        public virtual GUIA_GRI_GuiaResumoInternacao GUIA_GRI_GuiaResumoInternacao { get; set; }
    }
}
