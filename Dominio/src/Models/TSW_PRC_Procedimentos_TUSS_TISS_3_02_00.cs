/*
 * Carries one TISS 3.02.00 procedure row as plain settable properties, with no logic.
 */
namespace Dominio.Models
{
    public class TSW_PRC_Procedimentos_TUSS_TISS_3_02_00
    {
        public string sCodigoTipoDespesa { get; set; }

        public int iControlePRC { get; set; }

        public string sCodigoProcedimento { get; set; }

        public string sDescricaoProcedimento { get; set; }

        public string sAutorizacaoPrevia { get; set; }

        public string sFaturamentoLiberado { get; set; }

        public string sCodigoTabela { get; set; }

        /// <summary>
        /// Unlike the decimal? nValor of TSW_DES_Despesas, this value is kept as a string.
        /// </summary>
        public string nValor { get; set; }
    }
}
