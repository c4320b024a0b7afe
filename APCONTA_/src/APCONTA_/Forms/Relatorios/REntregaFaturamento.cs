using System.Collections;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.Relatorios
{
    /// <summary>
    /// Relatório de Entrega de Faturamento (REntregaFaturamentoDTO.BindRelatorioGuia). Its layout existed nowhere: the plainest
    /// one, a title, the column heads and one detail row per lote with the fields the DTO holds (nº, tipo, data de geração).
    /// </summary>
    public class REntregaFaturamento : XtraReport
    {
        /// <param name="dados">the REntregaFaturamentoDTO rows (or one row) to print</param>
        public REntregaFaturamento(object dados)
        {
            DataSource = dados is IList ? dados : new ArrayList { dados };
            var titulo = new ReportHeaderBand();
            titulo.Controls.Add(new XRLabel { Text = "Relatório de Entrega de Faturamento" });
            var cabecalho = new PageHeaderBand();
            var detalhe = new DetailBand();
            foreach (var campo in new[] { new[] { "iNumeroLote", "Nº Lote" }, new[] { "sTipoLote", "Tipo do Lote" }, new[] { "dDataGeracao", "Data Geração" } })
            {
                cabecalho.Controls.Add(new XRLabel { Text = campo[1] });
                var valor = new XRLabel();
                valor.DataBindings.Add(new XRBinding("Text", null, campo[0], campo[0] == "dDataGeracao" ? "{0:dd/MM/yyyy}" : ""));
                detalhe.Controls.Add(valor);
            }
            Bands.AddRange(new Band[] { titulo, cabecalho, detalhe });
        }
    }
}
