/*
 * Builds a batch report entirely in code. The constructor runs InitializeComponent first and only
 * then sets DataSource to the given list, so the bands and their bindings exist before data
 * arrives. Celula and Tabela are shared helpers: Tabela wraps its cells in a single-row table 750
 * wide and 18 high, and each band places one such table at the top.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.DTO;
using APCONTA_.ObjetosBind;
using APCONTA_.Utils.RI;
using DevExpress.XtraReports.UI;
using Dominio.Models;

namespace APCONTA_.Forms.Relatorios
{
    /// <summary>
    /// The Relatório de Lotes Gerados, built with the lotes to print, the window that shows it and the filter that
    /// chose them (RFiltroLote), as FiltroRLotesGeradosForm and the lote screens call it. Its layout existed nowhere:
    /// the plainest one — the filter in the report header, one table row per lote, the count and the guias in the footer.
    /// </summary>
    public class RLotesGerados : XtraMasterRelatorioEntity
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public RLotesGerados(List<GUIA_LTG_LotesGuias> lotes, Form container, RFiltroLote filtro)
        {
            ExecuteWithTryCatch(() =>
            {
                InitializeComponent(filtro);
                // A null container only skips setting the window title; the report is still built
                // and bound.
                if (container != null) container.Text = GUIA_LTG_LotesGuiasDTO.nomeGuia;
                this.DataSource = lotes;
            });
        }

        private static XRTableCell Celula(string texto, string campo = null, string formato = "")
        {
            var celula = new XRTableCell { Text = texto, Font = new Font("Tahoma", 8f) };
            // A cell with no field keeps fixed text. A cell with a field has its Text bound to
            // that column with the given format, for example "{0:dd/MM/yyyy}" for the two dates.
            if (campo != null) celula.DataBindings.Add(new XRBinding("Text", null, campo, formato));
            return celula;
        }

        private static XRTable Tabela(float y, params XRTableCell[] celulas)
        {
            var linha = new XRTableRow();
            linha.Cells.AddRange(celulas);
            var tabela = new XRTable { LocationFloat = new DevExpress.Utils.PointFloat(0f, y), SizeF = new SizeF(750f, 18f) };
            tabela.Rows.Add(linha);
            return tabela;
        }

        /// <summary>
        /// A null filter is replaced by an empty RFiltroLote, so the header lines can read its
        /// fields without a null check.
        /// </summary>
        private void InitializeComponent(RFiltroLote filtro)
        {
            this.ReportHeader = new ReportHeaderBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.Name = "RLotesGerados";
            this.DisplayName = GUIA_LTG_LotesGuiasDTO.nomeGuia;

            filtro = filtro ?? new RFiltroLote();
            var cabecalho = new[]
            {
                GUIA_LTG_LotesGuiasDTO.nomeGuia.ToUpper(),
                "Prestador: " + (_Globais.PrestadorLogado != null ? _Globais.PrestadorLogado.sNomeContratado : string.Empty),
                "Período: " + filtro.DataInicial + " a " + filtro.DataFinal,
                "Guias: " + filtro.GuiasSelecionadas,
                "Tipo de Envio: " + filtro.TipoEnvio,
                "Situação: " + filtro.SituacaoLote,
            };
            for (int i = 0; i < cabecalho.Length; i++)
                this.ReportHeader.Controls.Add(new XRLabel { Text = cabecalho[i], Font = new Font("Tahoma", i == 0 ? 10f : 8f, i == 0 ? FontStyle.Bold : FontStyle.Regular), LocationFloat = new DevExpress.Utils.PointFloat(0f, i * 18f), SizeF = new SizeF(750f, 18f) });
            this.ReportHeader.HeightF = cabecalho.Length * 18f;

            this.PageHeader.Controls.Add(Tabela(0f, Celula("Nº Lote"), Celula("Data Geração"), Celula("Tipo de Guia"), Celula("Qtd. Guias"),
                Celula("Tipo Envio"), Celula("Situação"), Celula("Nº Protocolo"), Celula("Data Envio")));
            this.PageHeader.HeightF = 18f;

            this.Detail.Controls.Add(Tabela(0f, Celula("", "iNumeroLote"), Celula("", "dDataGeracao", "{0:dd/MM/yyyy}"), Celula("", "sTipoLote"), Celula("", "iQuantidadeGuias"),
                Celula("", "sTipoEnvio"), Celula("", "sSituacaoLote"), Celula("", "sNumeroprotocolo"), Celula("", "dDataEnvio", "{0:dd/MM/yyyy}")));
            this.Detail.HeightF = 18f;

            var lotes = Celula("", "iNumeroLote", "Lotes: {0}");
            lotes.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Count, "Lotes: {0}");
            var guias = Celula("", "iQuantidadeGuias", "Guias: {0}");
            guias.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "Guias: {0}");
            this.ReportFooter.Controls.Add(Tabela(0f, Celula("Total"), lotes, guias));
            this.ReportFooter.HeightF = 18f;

            this.Bands.AddRange(new Band[] { this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter });
        }
    }
}
