/*
 * One procedure line of an individual fee guia: date, start and end times, technique, access
 * route, table and code, quantity, unit and total values, and reduction or increase percentage. It
 * links to the guia that owns it.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHIP_GuiaHonorarioIndividualProcedimentos
    {
        public int iControleGHIP { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public int iControleGHI { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public int iQuantidade { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cValorUnitario { get; set; }
        /// <summary>
        /// Stored as assigned; nothing here computes cValorTotal from iQuantidade, cValorUnitario
        /// and cPercentualRedAcresc, so whoever sets one of them keeps the total in step.
        /// </summary>
        public decimal cValorTotal { get; set; }
        /// <summary>
        /// Start and end times are full DateTime values here, whereas the TISS_3_02_00 procedure
        /// class keeps them as strings.
        /// </summary>
        public DateTime dHoraInicioProcedimento { get; set; }
        public DateTime dHoraFinalProcedimento { get; set; }

        public virtual GUIA_GHI_GuiaHonorarioIndividual GUIA_GHI_GuiaHonorarioIndividual { get; set; }
    }
}
