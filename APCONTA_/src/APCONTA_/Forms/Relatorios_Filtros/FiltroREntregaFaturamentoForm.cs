/*
 * The constructor only fills the lote number box, and btnImprimir_Click does the rest. It loads
 * the logged provider's batches, narrows them by number and dates, orders them, maps them to
 * REntregaFaturamentoDTO rows, and opens the report type named by BindRelatorioGuia in a _Preview
 * tab. An empty result shows a message instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.DTO;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;

namespace APCONTA_.Forms.Relatorios_Filtros
{
    /// <summary>
    /// Filter of the Entrega de Faturamento report. It existed nowhere: written from its callers, the menu's
    /// btnEntregaFaturamento_ItemClick (new FiltroREntregaFaturamentoForm(null): any lote of the logged prestador) and
    /// Consultar Lotes Enviados' Imprimir resumo (the chosen lote's number). Filters by nº do lote and/or the period of
    /// generation, and prints REntregaFaturamento with the REntregaFaturamentoDTO rows found.
    /// </summary>
    public class FiltroREntregaFaturamentoForm : XtraForm
    {
        private TextEdit txtNumeroLote;
        private DateEdit dteInicial;
        private DateEdit dteDataFinal;
        private SimpleButton btnImprimir;

        public FiltroREntregaFaturamentoForm(int? numeroLote)
        {
            InitializeComponent();
            // A null number leaves the box empty, which later turns the number filter off.
            txtNumeroLote.Text = numeroLote?.ToString() ?? string.Empty;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                int prt = _Globais.PrestadorLogado.iControlePRT;
                int numero;
                // Text that does not parse as an int, including an empty box, turns the number
                // filter off rather than failing, so "12a" lists every batch of the provider.
                bool porNumero = int.TryParse(txtNumeroLote.Text, out numero);
                // Only the provider test goes to List. The number test and both date bounds are
                // applied afterwards, on the list it returns.
                var lotes = BPMasterManter.Using<BPLotes>().List(t => t.iControlePRT == prt).Where(t => !porNumero || t.iNumeroLote == numero);
                // Both bounds compare the date part only, so each end day is included whole: a
                // final date of 31/03 keeps a batch generated on 31/03 at 23:00. An empty date box
                // leaves that side open.
                if (dteInicial.EditValue != null)
                    lotes = lotes.Where(t => t.dDataGeracao.Date >= dteInicial.DateTime.Date);
                if (dteDataFinal.EditValue != null)
                    lotes = lotes.Where(t => t.dDataGeracao.Date <= dteDataFinal.DateTime.Date);
                var linhas = lotes.OrderBy(t => t.iNumeroLote)
                    .Select(t => new REntregaFaturamentoDTO { iNumeroLote = t.iNumeroLote, sTipoLote = t.sTipoLote, dDataGeracao = t.dDataGeracao }).ToList();
                // With no match the method returns before Close, so the form stays open for a new
                // filter.
                if (linhas.Count == 0)
                {
                    XtraMessageBox.Show("Nenhum lote encontrado para o filtro informado.", _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // shown as the program shows its reports (a _Preview tab, as Consultar Lotes Enviados' Imprimir does)
                var prev = new _Preview();
                // The row list is the report constructor's single argument. The as cast yields
                // null if the created type is not an XtraReport.
                prev.Report = Activator.CreateInstance(REntregaFaturamentoDTO.BindRelatorioGuia, new object[] { linhas }) as DevExpress.XtraReports.UI.XtraReport;
                prev.Text = _RI.Mensagem("MSG12") + REntregaFaturamentoDTO.nomeGuia;
                _RI.AddTabPage(prev);
                Close();
            });
        }

        private void InitializeComponent()
        {
            this.txtNumeroLote = new TextEdit();
            this.dteInicial = new DateEdit();
            this.dteDataFinal = new DateEdit();
            this.btnImprimir = new SimpleButton();
            this.SuspendLayout();
            var painel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            painel.Controls.Add(new Label { Text = "Nº do lote", AutoSize = true }, 0, 0);
            painel.Controls.Add(this.txtNumeroLote, 1, 0);
            painel.Controls.Add(new Label { Text = "Data inicial", AutoSize = true }, 0, 1);
            painel.Controls.Add(this.dteInicial, 1, 1);
            painel.Controls.Add(new Label { Text = "Data final", AutoSize = true }, 0, 2);
            painel.Controls.Add(this.dteDataFinal, 1, 2);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            painel.Controls.Add(this.btnImprimir, 1, 3);
            this.Controls.Add(painel);
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FiltroREntregaFaturamentoForm";
            this.Text = "Entrega de Faturamento";
            this.ResumeLayout(false);
        }
    }
}
