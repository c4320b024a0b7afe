/*
 * Lets the user edit and save the protocolo number of the lotes passed in. The constructor keeps
 * the caller's list and binds it to the grid, where only the sNumeroprotocolo column accepts
 * edits. Gravar commits the grid's pending edit, updates each lote through BPLotes and closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Alters the lotes chosen in Consultar Lotes Enviados by hand (their protocolo). It existed nowhere: written from its
    /// one caller (btnAlterarProtocolo_Click), which hands in the chosen lotes by ref and refreshes its grid after the
    /// dialog: the protocolo typed in the grid is stored on the same lote objects and in the database by Gravar.
    /// </summary>
    public class AlterarLoteManuamenteForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<GUIA_LTG_LotesGuias> lotes;
        private DevExpress.XtraGrid.GridControl grdLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLotes;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        public AlterarLoteManuamenteForm(ref List<GUIA_LTG_LotesGuias> lotesSelecionados)
        {
            lotes = lotesSelecionados;
            InitializeComponent();
            grdLotes.DataSource = lotes;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Commits the cell still being edited to its bound lote before the loop. Without
                // it, the last protocolo typed would not reach Update.
                gridViewLotes.UpdateCurrentRow();
                foreach (var lote in lotes)
                    BPMasterManter.Using<BPLotes>().Update(lote);
                DialogResult = DialogResult.OK;
                Close();
            });
        }

        private void InitializeComponent()
        {
            this.grdLotes = new DevExpress.XtraGrid.GridControl();
            this.gridViewLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.grdLotes.MainView = this.gridViewLotes;
            this.gridViewLotes.GridControl = this.grdLotes;
            this.grdLotes.Dock = DockStyle.Fill;
            this.gridViewLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "iNumeroLote", Caption = "Nº Lote", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sTipoLote", Caption = "Tipo", Visible = true },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "sNumeroprotocolo", Caption = "N° Protocolo", Visible = true } });
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridViewLotes.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "sNumeroprotocolo";

            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { this.btnCancelar, this.btnGravar });

            this.Controls.Add(this.grdLotes);
            this.Controls.Add(botoes);
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Name = "AlterarLoteManuamenteForm";
            this.Text = "Alterar lote manualmente";
            this.ResumeLayout(false);
        }
    }
}
