/*
 * Holds one other-expense line of a GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 guia. Compared with
 * the older line, it adds a sequence number, an optional related sequence, and manufacturer, unit
 * and registration codes, and it keeps the start and end hours as strings.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class GUIA_GRID_GuiaResumoInternacao_OutrasDespesas_TISS_3_02_00
    {
        /// <summary>
        /// Here only the percentage is nullable and cValorTotal is required, the reverse of the
        /// older line.
        /// </summary>
        public decimal? cPercentualRedAcresc { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataRealizacao { get; set; }
        public int iControleGRI { get; set; }
        public int iControleGRIOD { get; set; }
        public int iSequencialItem { get; set; }
        public int? iSequencialRelacionado { get; set; }
        public string sAutorizacaoFuncionamento { get; set; }
        public string sCodRefFabricante { get; set; }
        public string sCodUnidadeMedida { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        /// <summary>
        /// The hours are strings, not DateTime, so their format is whatever the caller writes.
        /// </summary>
        public string sHoraFinal { get; set; }
        public string sHoraInicio { get; set; }
        public string sRegistroANVISA { get; set; }
        public string sTipoDespesa { get; set; }

        public virtual GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 GUIA_GRI_GuiaResumoInternacao_TISS_3_02_00 { get; set; }
    }
}
