/*
 * Procedure item in the TISS 3.02.00 shape. Besides the code, table, description and string flags,
 * it carries a price that may be null and a bSelecionado mark with no NotMapped attribute.
 */
using System;
using System.Collections.Generic;

namespace Dominio.Models
{
    public class TSW_PRC_Procedimentos_TISS_3_02_00
    {
        public int iControlePRC { get; set; }
        public bool bSelecionado { get; set; }
        public int iControlePRT { get; set; }
        public decimal? nValor { get; set; }
        public string sAutorizacaoPrevia { get; set; }
        public string sCodigoProcedimento { get; set; }
        public string sCodigoTabela { get; set; }
        public string sDescricaoProcedimento { get; set; }
        public string sFaturamentoLiberado { get; set; }
    }
}
