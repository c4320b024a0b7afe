/*
 * Montar builds a whole report layout in code and adds its bands to the XtraReport it is given. A
 * header band stacks one label per header line. A DetailReportBand bound to the list then holds a
 * bold title row, one bound row per record and a footer with the count and sum. When a group field
 * is given, it also gets a group header showing the field's value and a group footer with
 * subtotals. Tabela wraps each row in a 750-wide table, and Totais builds the count-and-sum row
 * that both footers share.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The plainest layout of the list reports whose layout existed nowhere (Despesas Médicas 2.02.03, Guias Digitadas):
    /// the header lines, then the rows of one list of the report's data (a table line each, the column titles above),
    /// grouped by a field when one is given (the group's count and sum below it), and the count and sum at the end.
    /// </summary>
    internal static class LayoutRelatorio
    {
        /// <summary>A column: its title, the field it binds and the field's format.</summary>
        public class Coluna
        {
            public Coluna(string titulo, string campo, string formato = "") { Titulo = titulo; Campo = campo; Formato = formato; }
            public string Titulo { get; private set; }
            public string Campo { get; private set; }
            public string Formato { get; private set; }
        }

        public static void Montar(XtraReport relatorio, string[] cabecalho, string lista, string campoGrupo, string campoSoma, params Coluna[] colunas)
        {
            var reportHeader = new ReportHeaderBand();
            // The first line is 10pt bold and the rest 8pt, each 18 high at i*18, so three lines
            // give a 54-high band.
            for (int i = 0; i < cabecalho.Length; i++)
                reportHeader.Controls.Add(new XRLabel { Text = cabecalho[i], Font = new Font("Tahoma", i == 0 ? 10f : 8f, i == 0 ? FontStyle.Bold : FontStyle.Regular), LocationFloat = new DevExpress.Utils.PointFloat(0f, i * 18f), SizeF = new SizeF(750f, 18f) });
            reportHeader.HeightF = cabecalho.Length * 18f;

            var detalhe = new DetailReportBand { DataMember = lista };
            var titulos = new ReportHeaderBand();
            var linha = new DetailBand();
            var titulosLinha = new XRTableRow();
            var camposLinha = new XRTableRow();
            foreach (var coluna in colunas)
            {
                titulosLinha.Cells.Add(new XRTableCell { Text = coluna.Titulo, Font = new Font("Tahoma", 8f, FontStyle.Bold) });
                var celula = new XRTableCell { Font = new Font("Tahoma", 8f) };
                // With no data source of its own, each cell binds to its field in the report's
                // data; an empty Formato applies no format.
                celula.DataBindings.Add(new XRBinding("Text", null, coluna.Campo, coluna.Formato));
                camposLinha.Cells.Add(celula);
            }
            titulos.Controls.Add(Tabela(titulosLinha));
            linha.Controls.Add(Tabela(camposLinha));
            // The count binds to the first column's field, so at least one column is required;
            // with none, colunas[0] throws.
            detalhe.Bands.AddRange(new Band[] { titulos, linha, Totais(campoSoma, colunas[0].Campo, new ReportFooterBand(), SummaryRunning.Report, "Total") });

            if (!string.IsNullOrEmpty(campoGrupo))
            {
                var grupo = new GroupHeaderBand();
                grupo.GroupFields.Add(new GroupField(campoGrupo));
                var nome = new XRLabel { Font = new Font("Tahoma", 8f, FontStyle.Bold), SizeF = new SizeF(750f, 18f) };
                // The label shows the group's current value, for example "Profissional: Ana".
                nome.DataBindings.Add(new XRBinding("Text", null, campoGrupo, "Profissional: {0}"));
                grupo.Controls.Add(nome);
                detalhe.Bands.AddRange(new Band[] { grupo, Totais(campoSoma, colunas[0].Campo, new GroupFooterBand(), SummaryRunning.Group, "Subtotal") });
            }

            // The report's own DetailBand stays empty, because the rows come from the nested
            // detalhe band.
            relatorio.Bands.AddRange(new Band[] { reportHeader, new DetailBand(), detalhe });
        }

        private static XRTable Tabela(XRTableRow linha)
        {
            var tabela = new XRTable { SizeF = new SizeF(750f, 18f) };
            tabela.Rows.Add(linha);
            return tabela;
        }

        private static Band Totais(string campoSoma, string campoContagem, Band banda, SummaryRunning alcance, string titulo)
        {
            var linha = new XRTableRow();
            linha.Cells.Add(new XRTableCell { Text = titulo, Font = new Font("Tahoma", 8f, FontStyle.Bold) });
            // SummaryRunning.Group restarts the count for each group, while Report counts every
            // row up to the report footer.
            var quantidade = new XRTableCell { Font = new Font("Tahoma", 8f, FontStyle.Bold), Summary = new XRSummary(alcance, SummaryFunc.Count, "Quantidade: {0}") };
            quantidade.DataBindings.Add(new XRBinding("Text", null, campoContagem));
            linha.Cells.Add(quantidade);
            // N2 shows two decimals in the current culture's number format.
            var soma = new XRTableCell { Font = new Font("Tahoma", 8f, FontStyle.Bold), Summary = new XRSummary(alcance, SummaryFunc.Sum, "Valor: {0:N2}") };
            soma.DataBindings.Add(new XRBinding("Text", null, campoSoma));
            linha.Cells.Add(soma);
            banda.Controls.Add(Tabela(linha));
            return banda;
        }
    }
}
