using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GRIP_GuiaResumoInternacao_Procedimentos whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaResumoInternacao_Procedimentos_DTO_TISS_2_02_03
    {
        public int iControleGRIP { get; set; }
        public decimal cQuantidade { get; set; }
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
        public ICollection<GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe> GUIA_GRIE_GuiaResumoInternacao_ProcedimentosEquipe { get; set; }
        public GUIA_GRI_GuiaResumoInternacao GUIA_GRI_GuiaResumoInternacao { get; set; }
    }
}
