/*
 * A procedure line of an individual fee guia in the TISS_3_02_00 layout: execution date, times as
 * strings, technique, access route, table and code, quantity and values. It owns the professionals
 * who took part and links to its guia.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00
    {
        /// <summary>
        /// The professionals collection starts empty, so rows can be added before saving. The guia
        /// reference stays null until it is set or loaded.
        /// </summary>
        public GUIA_GHIP_GuiaHonorarioIndividualProcedimentos_TISS_3_02_00()
        {
            this.GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 = new HashSet<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00>();
        }

        public int iControleGHIP { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataExecucao { get; set; }
        public int iControleGHI { get; set; }
        public int iQuantidade { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoProcedimento { get; set; }
        /// <summary>
        /// Times are plain strings, so this class does no parsing or range checks on them.
        /// </summary>
        public string sHoraFinalProcedimento { get; set; }
        public string sHoraInicioProcedimento { get; set; }

        public virtual ICollection<GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00> GUIA_GHIPP_GuiaHonorarioIndividual_Procedimentos_Profissionais_TISS_3_02_00 { get; set; }
        public virtual GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 GUIA_GHI_GuiaHonorarioIndividual_TISS_3_02_00 { get; set; }
    }
}
