/*
 * Lists the logged prestador's payments for a chosen date range in a read-only grid, lets the user
 * request a new payment demonstrativo, and opens a print preview of the focused payment. The date
 * editors start at the last fifteen days, and Shown runs the filter once, so the grid is filled
 * when the form opens. The request dialog answers through its event, and a success re-runs the
 * same filter with the current dates so the new payments appear. Printing reads the row the grid
 * view has focused, which bsPagamentos binds to the filtered list.
 */
using APCONTA_.Forms.TISS_3_01_00.Relatorios;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using Dominio.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Demonstrativo de Pagamento (the menu's btnDemonstrativoPagamento_ItemClick; the class existed nowhere, written
    /// from that caller and the pieces it joins): the payments the operadora reported for the logged prestador in a
    /// period, a request of a new demonstrativo through TelaSolicitarDemonstrativosForm (its "pagamento" kind, 1) and
    /// the print of the selected payment (RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00), as the análise screen does.
    /// </summary>
    public class SolicitacaoDemonstrativoPagamentoForm : Form
    {
        /// <summary>
        /// InitializeComponent has to run first because it creates the date editors. The default
        /// range runs from fifteen days back to today.
        /// </summary>
        public SolicitacaoDemonstrativoPagamentoForm()
        {
            InitializeComponent();
            dteDataInicial.DateTime = DateTime.Today.AddDays(-15);
            dteDataFinal.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Calls the filter handler directly with null sender and args, which the handler never
        /// reads.
        /// </summary>
        private void SolicitacaoDemonstrativoPagamentoForm_Shown(object sender, EventArgs e)
        {
            btnFiltrar_Click(null, null);
        }

        /// <summary>
        /// A start date equal to the end date passes the check; only a start date after the end is
        /// refused.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // The body runs inside Tratamento.ExecuteWithTryCath, as the other handlers here do.
            Tratamento.ExecuteWithTryCath(() =>
            {
                if (dteDataInicial.DateTime > dteDataFinal.DateTime)
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG04", new object[] { "Data Inicial", "Data Final" }), "Datas Inválidas",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // the payments of the logged prestador: its convênio keeps the prestador's key (InserirConvenio)
                int prestador = _Globais.PrestadorLogado.iControlePRT;
                // The date query is filtered to the logged prestador's key and sorted newest
                // payment first. ToList fixes the result, so each filter replaces the grid's list
                // rather than adding to it.
                bsPagamentos.DataSource = BPMasterManter.Using<BPDemonstrativoPagamentosPorData_TISS_3_01_00>()
                    .GetListPagamentos(dteDataInicial.DateTime, dteDataFinal.DateTime, null, _Globais._sVersaoTISS)
                    .Where(p => p.DEM_Demonstrativos.DEM_Convenios.iControleCNV_STARTISS == prestador)
                    .OrderByDescending(p => p.dDataPagamento).ToList();
            });
        }

        private void btnSolicitarDemonstrativo_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // The handler is attached before ShowDialog so that an answer raised while the
                // modal dialog is open still reaches this form.
                TelaSolicitarDemonstrativosForm solicitar = new TelaSolicitarDemonstrativosForm(1);
                solicitar.RespostaEvent += TratamentoRespostaEvent;
                solicitar.ShowDialog();
            });
        }

        /// <summary>
        /// A failure answer must carry its exception, because res.exception.Message is read
        /// whenever Sucesso is false.
        /// </summary>
        private void TratamentoRespostaEvent(object sender, DemonstrativoArgs res)
        {
            if (res.Sucesso)
                btnFiltrar_Click(null, null);
            else
                XtraMessageBox.Show("Erro ao realizar consulta demonstrativo de pagamento."
                    + "\nDetalhes: " + res.exception.Message);
        }

        /// <summary>
        /// With no focused row, or a row of another type, the cast gives null and the user is asked
        /// to pick a payment. The preview takes its title from the report's TITLE and opens as a
        /// new tab.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                var pagamento = gridViewPagamentos.GetFocusedRow() as DEMP_PagamentosPorData;
                if (pagamento == null)
                {
                    XtraMessageBox.Show("Selecione um pagamento.");
                    return;
                }
                var preview = new _Preview { Text = RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00.TITLE };
                preview.Report = new RSolicitacaoDemonstrativoPagamentoFINAL_TISS_3_01_00(pagamento);
                _RI.AddTabPage(preview, true);
            });
        }

        /// <summary>
        /// Owns bsPagamentos, which is created with this container and released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DateEdit dteDataInicial;
        private DateEdit dteDataFinal;
        private LabelControl lblDataInicial;
        private LabelControl lblDataFinal;
        private SimpleButton btnFiltrar;
        private SimpleButton btnSolicitarDemonstrativo;
        private SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl grvPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private BindingSource bsPagamentos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code: two date editors with labels, three buttons and a read-only
        /// grid bound to bsPagamentos. The grid's seven columns are added from field and caption
        /// pairs, with VisibleIndex counting 0 to 6 in list order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dteDataInicial = new DateEdit();
            this.dteDataFinal = new DateEdit();
            this.lblDataInicial = new LabelControl();
            this.lblDataFinal = new LabelControl();
            this.btnFiltrar = new SimpleButton();
            this.btnSolicitarDemonstrativo = new SimpleButton();
            this.btnImprimir = new SimpleButton();
            this.grvPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bsPagamentos = new BindingSource(this.components);
            this.SuspendLayout();
            this.lblDataInicial.Location = new System.Drawing.Point(12, 12);
            this.lblDataInicial.Text = "Data Inicial";
            this.lblDataInicial.Size = new System.Drawing.Size(120, 14);
            this.dteDataInicial.Location = new System.Drawing.Point(12, 30);
            this.dteDataInicial.Size = new System.Drawing.Size(120, 20);
            this.lblDataFinal.Location = new System.Drawing.Point(142, 12);
            this.lblDataFinal.Text = "Data Final";
            this.lblDataFinal.Size = new System.Drawing.Size(150, 14);
            this.dteDataFinal.Location = new System.Drawing.Point(142, 30);
            this.dteDataFinal.Size = new System.Drawing.Size(120, 20);
            this.btnFiltrar.Location = new System.Drawing.Point(272, 28);
            this.btnFiltrar.Size = new System.Drawing.Size(90, 24);
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new EventHandler(this.btnFiltrar_Click);
            this.btnSolicitarDemonstrativo.Location = new System.Drawing.Point(372, 28);
            this.btnSolicitarDemonstrativo.Size = new System.Drawing.Size(170, 24);
            this.btnSolicitarDemonstrativo.Text = "Solicitar Demonstrativo";
            this.btnSolicitarDemonstrativo.Click += new EventHandler(this.btnSolicitarDemonstrativo_Click);
            this.btnImprimir.Location = new System.Drawing.Point(552, 28);
            this.btnImprimir.Size = new System.Drawing.Size(90, 24);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.grvPagamentos.DataSource = this.bsPagamentos;
            this.grvPagamentos.Location = new System.Drawing.Point(12, 62);
            this.grvPagamentos.Size = new System.Drawing.Size(860, 400);
            this.grvPagamentos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grvPagamentos.MainView = this.gridViewPagamentos;
            this.grvPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPagamentos });
            this.gridViewPagamentos.GridControl = this.grvPagamentos;
            this.gridViewPagamentos.OptionsBehavior.Editable = false;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            int indice = 0;
            foreach (var coluna in new[] {
                new[] { "dDataPagamento", "Data Pagamento" }, new[] { "sFormaPagamento", "Forma de Pagamento" },
                new[] { "nTotalInformadoPorData", "Valor Informado" }, new[] { "nTotalProcessadoPorData", "Valor Processado" },
                new[] { "nTotalLiberadoPorData", "Valor Liberado" }, new[] { "nTotalGlosaPorData", "Valor Glosa" },
                new[] { "nLiquidoPorData", "Valor Líquido" } })
                this.gridViewPagamentos.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = coluna[0], Caption = coluna[1], Visible = true, VisibleIndex = indice++, Width = 115 });
            this.ClientSize = new System.Drawing.Size(884, 474);
            this.Controls.AddRange(new Control[] { this.lblDataInicial, this.dteDataInicial, this.lblDataFinal, this.dteDataFinal,
                this.btnFiltrar, this.btnSolicitarDemonstrativo, this.btnImprimir, this.grvPagamentos });
            this.Name = "SolicitacaoDemonstrativoPagamentoForm";
            this.Text = "Demonstrativo de Pagamento";
            this.Shown += new EventHandler(this.SolicitacaoDemonstrativoPagamentoForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
