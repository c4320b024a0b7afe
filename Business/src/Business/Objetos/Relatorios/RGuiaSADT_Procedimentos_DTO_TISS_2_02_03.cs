using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GSPC_GuiaSADT_Procedimentos whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaSADT_Procedimentos_DTO_TISS_2_02_03
    {
        public int iControleGSPC { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal? cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public DateTime? dHoraFinalProcedimento { get; set; }
        public DateTime? dHoraInicioProcedimento { get; set; }
        public int iControleGSD { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public GUIA_GSD_GuiaSADT GUIA_GSD_GuiaSADT { get; set; }
        public ICollection<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe> GUIA_GSPE_GuiaSADT_ProcedimentosEquipe { get; set; }
    }
}
