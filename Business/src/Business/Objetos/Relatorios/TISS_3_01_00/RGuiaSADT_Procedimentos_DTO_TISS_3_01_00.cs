using System;
using System.Collections.Generic;
using Dominio.Models;

namespace Business.Objetos.Relatorios.TISS_3_01_00
{
    /// <summary>
    /// Print data of a claim form: a JSON copy of GUIA_GSPC_GuiaSADT_Procedimentos_TISS_3_02_00 whose code fields the business layer
    /// turns into descriptions, plus the description and total fields the report shows.
    /// </summary>
    public class RGuiaSADT_Procedimentos_DTO_TISS_3_01_00
    {
        public int iControleGSPC { get; set; }
        public decimal cPercentualRedAcresc { get; set; }
        public decimal cQuantidade { get; set; }
        public decimal cValorTotal { get; set; }
        public decimal cValorUnitario { get; set; }
        public DateTime dDataProcedimento { get; set; }
        public int iControleGSD { get; set; }
        public int? iSequencialItem { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sCodigoTecnicaUtilizada { get; set; }
        public string sCodigoViaAcesso { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sHoraFinalProcedimento { get; set; }
        public string sHoraInicioProcedimento { get; set; }
        public GUIA_GSD_GuiaSADT_TISS_3_02_00 GUIA_GSD_GuiaSADT_TISS_3_02_00 { get; set; }
        public ICollection<GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00> GUIA_GSPE_GuiaSADT_ProcedimentosEquipe_TISS_3_02_00 { get; set; }
    }
}
