/*
 * Loads the logged-in provider's batches for the current TISS version and shows them in a
 * read-only grid, one row per situation with the batch count and the summed guia count, plus a
 * TOTAL row at the end. The constructor builds the controls and then loads the data. The Atualizar
 * button calls Carregar again, which replaces the grid's list.
 */
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Estatísticas de Lotes (Relatórios tab): the tab the menu's btnEstatisticasLotes opens (the class existed nowhere:
    /// written from that caller). It counts the logged prestador's lotes of the current TISS version and the guias they
    /// hold, by situation, with the totals in the last row.
    /// </summary>
    public class EstatisticasLotesForm : XtraForm
    {
        /// <summary>One row of the grid: a situation, its lotes and their guias.</summary>
        public class EstatisticaLote
        {
            public string sSituacaoLote { get; set; }
            public int iQuantidadeLotes { get; set; }
            public int iQuantidadeGuias { get; set; }
        }

        private System.ComponentModel.IContainer components;
        private BindingSource bsEstatisticas;
        private GridControl grdEstatisticas;
        private GridView grvEstatisticas;
        private GridColumn colsSituacaoLote;
        private GridColumn coliQuantidadeLotes;
        private GridColumn coliQuantidadeGuias;
        private SimpleButton btnAtualizar;

        public EstatisticasLotesForm()
        {
            // InitializeComponent has to run before Carregar, because Carregar writes to
            // bsEstatisticas and grdEstatisticas, which are created there.
            Tratamento.ExecuteWithTryCath(() =>
            {
                InitializeComponent();
                Carregar();
            });
        }

        private void Carregar()
        {
            int iControlePRT = _Globais.PrestadorLogado.iControlePRT;
            string sVersaoTISS = _Globais._sVersaoTISS;
            var lotes = BPMasterManter.Using<BPLotes>().List(l => l.iControlePRT == iControlePRT && l.sVersaoTISS == sVersaoTISS);

            // An empty or null situation becomes SEM SITUAÇÃO and every other one is upper-cased,
            // so "Aberto", "ABERTO" and "" give two rows: ABERTO with 2 batches and SEM SITUAÇÃO
            // with 1.
            List<EstatisticaLote> linhas = lotes.GroupBy(l => string.IsNullOrEmpty(l.sSituacaoLote) ? "SEM SITUAÇÃO" : l.sSituacaoLote.ToUpper())
                .OrderBy(g => g.Key)
                .Select(g => new EstatisticaLote { sSituacaoLote = g.Key, iQuantidadeLotes = g.Count(), iQuantidadeGuias = g.Sum(l => l.iQuantidadeGuias) })
                .ToList();
            // TOTAL is computed over the whole list, not by adding up the grouped rows. It is
            // appended after sorting, so it comes last. With no batches it is the only row,
            // showing zeros.
            linhas.Add(new EstatisticaLote { sSituacaoLote = "TOTAL", iQuantidadeLotes = lotes.Count, iQuantidadeGuias = lotes.Sum(l => l.iQuantidadeGuias) });

            bsEstatisticas.DataSource = linhas;
            grdEstatisticas.RefreshDataSource();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(Carregar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsEstatisticas = new BindingSource(this.components);
            this.grdEstatisticas = new GridControl();
            this.grvEstatisticas = new GridView();
            this.colsSituacaoLote = new GridColumn();
            this.coliQuantidadeLotes = new GridColumn();
            this.coliQuantidadeGuias = new GridColumn();
            this.btnAtualizar = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstatisticas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstatisticas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEstatisticas)).BeginInit();
            this.SuspendLayout();

            this.colsSituacaoLote.Caption = "Situação do Lote";
            this.colsSituacaoLote.FieldName = "sSituacaoLote";
            this.colsSituacaoLote.Visible = true;
            this.colsSituacaoLote.VisibleIndex = 0;
            this.coliQuantidadeLotes.Caption = "Lotes";
            this.coliQuantidadeLotes.FieldName = "iQuantidadeLotes";
            this.coliQuantidadeLotes.Visible = true;
            this.coliQuantidadeLotes.VisibleIndex = 1;
            this.coliQuantidadeGuias.Caption = "Guias";
            this.coliQuantidadeGuias.FieldName = "iQuantidadeGuias";
            this.coliQuantidadeGuias.Visible = true;
            this.coliQuantidadeGuias.VisibleIndex = 2;
            this.grvEstatisticas.Columns.AddRange(new GridColumn[] { this.colsSituacaoLote, this.coliQuantidadeLotes, this.coliQuantidadeGuias });
            this.grvEstatisticas.GridControl = this.grdEstatisticas;
            this.grvEstatisticas.Name = "grvEstatisticas";
            this.grvEstatisticas.OptionsBehavior.Editable = false;
            this.grvEstatisticas.OptionsView.ShowGroupPanel = false;
            this.grdEstatisticas.DataSource = this.bsEstatisticas;
            this.grdEstatisticas.Dock = DockStyle.Fill;
            this.grdEstatisticas.MainView = this.grvEstatisticas;
            this.grdEstatisticas.Name = "grdEstatisticas";
            this.grdEstatisticas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvEstatisticas });

            this.btnAtualizar.Dock = DockStyle.Bottom;
            this.btnAtualizar.Size = new System.Drawing.Size(90, 26);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new EventHandler(this.btnAtualizar_Click);

            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grdEstatisticas);
            this.Controls.Add(this.btnAtualizar);
            this.Name = "EstatisticasLotesForm";
            this.Text = "Estatísticas de Lotes";
            ((System.ComponentModel.ISupportInitialize)(this.bsEstatisticas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstatisticas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvEstatisticas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
