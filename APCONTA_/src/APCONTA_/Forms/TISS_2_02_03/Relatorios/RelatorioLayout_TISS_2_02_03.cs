using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Forms.TISS_2_02_03.Relatorios
{
    /// <summary>
    /// The plain layout of the 2.02.03 guia reports whose designer code exists nowhere (added helper): captioned
    /// fields one under the other, and a row of bound cells for the item lists of the subreports.
    /// </summary>
    internal static class RelatorioLayout_TISS_2_02_03
    {
        /// <summary>
        /// Puts under each other, from <paramref name="y"/> on, a caption and the value bound to a field for each
        /// { caption, field [, format] }; returns the height used.
        /// </summary>
        public static float Campos(Band band, float y, params string[][] campos)
        {
            foreach (var campo in campos)
            {
                var rotulo = new XRLabel { Text = campo[0] + ":", Font = new Font("Tahoma", 7f), LocationFloat = new PointFloat(0f, y), SizeF = new SizeF(250f, 16f) };
                var valor = new XRLabel { Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new PointFloat(250f, y), SizeF = new SizeF(500f, 16f) };
                valor.DataBindings.Add(new XRBinding("Text", null, campo[1], campo.Length > 2 ? campo[2] : ""));
                band.Controls.AddRange(new XRControl[] { rotulo, valor });
                y += 16f;
            }
            band.HeightF = y;
            return y;
        }

        /// <summary>
        /// A subreport's bands: a header with the column captions and a detail row bound to each item's fields,
        /// for each { caption, field [, format] }.
        /// </summary>
        public static void Lista(XtraReportBase relatorio, string titulo, params string[][] colunas)
        {
            var cabecalho = new ReportHeaderBand();
            var detalhe = new DetailBand();
            cabecalho.Controls.Add(new XRLabel { Text = titulo, Font = new Font("Tahoma", 8f, FontStyle.Bold), LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(750f, 16f) });

            float largura = 750f / colunas.Length;
            for (int i = 0; i < colunas.Length; i++)
            {
                cabecalho.Controls.Add(new XRLabel { Text = colunas[i][0], Font = new Font("Tahoma", 7f), LocationFloat = new PointFloat(i * largura, 16f), SizeF = new SizeF(largura, 16f) });
                var valor = new XRLabel { Font = new Font("Tahoma", 7f), LocationFloat = new PointFloat(i * largura, 0f), SizeF = new SizeF(largura, 16f) };
                valor.DataBindings.Add(new XRBinding("Text", null, colunas[i][1], colunas[i].Length > 2 ? colunas[i][2] : ""));
                detalhe.Controls.Add(valor);
            }
            cabecalho.HeightF = 32f;
            detalhe.HeightF = 16f;
            relatorio.Bands.AddRange(new Band[] { cabecalho, detalhe });
        }

        /// <summary>
        /// Under each item of a subreport, the list <paramref name="membro"/> that the item holds (a procedure's
        /// team), with its caption and columns as in <see cref="Lista"/>; nothing is printed for an empty list.
        /// </summary>
        public static void SubLista(XtraReport relatorio, string membro, string titulo, params string[][] colunas)
        {
            var sublista = new DetailReportBand { DataMember = membro };
            sublista.BeforePrint += (s, e) => e.Cancel = sublista.RowCount == 0;
            Lista(sublista, titulo, colunas);
            relatorio.Bands.Add(sublista);
        }
    }
}
