/*
 * Shows the logged prestador's outras despesas, except those of TISS 2_02_03, in a grid built in
 * code, and saves their bSelecionado marks back to the store. The constructor lays out the grid
 * and the button and loads the list sorted by table, then code. The Gravar button writes back the
 * mark of every listed despesa.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Forms.TISS_3_01_00;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;

namespace APCONTA_.Forms
{
    /// <summary>
    /// Cadastros › Selecionar Outras Despesas (written from its caller, btnOutrasDespesasSelecionadas_ItemClick, and what
    /// reads its result): the logged prestador's 3.x outras despesas with their bSelecionado mark. Once one is marked, the
    /// guia forms offer only the marked ones (_Globais.GetDespesasQuaseCompleta).
    /// </summary>
    public class SelecaoDespesas : XtraForm
    {
        private readonly BindingSource bsDespesas = new BindingSource();
        private readonly GridControl gridDespesas = new GridControl();
        private readonly GridView gvDespesas = new GridView();
        private readonly SimpleButton btnGravar = new SimpleButton();

        public SelecaoDespesas()
        {
            Text = "Selecionar Outras Despesas";
            gridDespesas.MainView = gvDespesas;
            gvDespesas.GridControl = gridDespesas;
            // The mark is the only column given true as the third argument, and it is the one
            // property the save writes back.
            gvDespesas.Columns.AddRange(new[] {
                SelecaoProcedimentos_TISS_3_01_00.Coluna("bSelecionado", "Selecionada", true),
                SelecaoProcedimentos_TISS_3_01_00.Coluna("sCodigoTabela", "Tabela", false),
                SelecaoProcedimentos_TISS_3_01_00.Coluna("sCodigoDespesa", "Código", false),
                SelecaoProcedimentos_TISS_3_01_00.Coluna("sDescricaoDespesa", "Descrição", false) });
            gridDespesas.Dock = DockStyle.Fill;
            btnGravar.Text = "Gravar seleção";
            btnGravar.Dock = DockStyle.Bottom;
            btnGravar.Height = 32;
            btnGravar.Click += btnGravar_Click;
            Controls.Add(gridDespesas);
            Controls.Add(btnGravar);

            // The list is read once, when the form is built.
            bsDespesas.DataSource = BPMasterManter.Using<BPDespesa>()
                .List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT && t.sVersaoTISS != "2_02_03")
                .OrderBy(t => t.sCodigoTabela).ThenBy(t => t.sCodigoDespesa).ToList();
            gridDespesas.DataSource = bsDespesas;
        }

        /// <summary>Saves the mark of every despesa listed.</summary>
        public void btnGravar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Closing the editor and updating the current row first pushes a checkbox still
                // being edited into its bound despesa; without this, the last click would not be
                // saved.
                gvDespesas.CloseEditor();
                gvDespesas.UpdateCurrentRow();
                // Every listed despesa is written, marked or not, with one UpdateProperty call
                // each, so clearing a mark is saved as well.
                foreach (TSW_DES_Despesas despesa in bsDespesas.List)
                    BPMasterManter.Using<BPDespesa>().UpdateProperty(despesa, "bSelecionado");
                XtraMessageBox.Show(_RI.Mensagem("MSG10"), _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }
    }
}
