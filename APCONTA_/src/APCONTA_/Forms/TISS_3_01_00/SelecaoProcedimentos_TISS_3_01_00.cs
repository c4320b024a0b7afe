/*
 * Lists the logged prestador's procedures in a grid sorted by table and then by code. Only the
 * Selecionado column can be edited. Gravar first commits any pending edit, then writes
 * bSelecionado for every listed procedure and shows a message. All controls are created and wired
 * in code in the constructor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using APCONTA_.Utils.RI;
using Business.BusinessProcess;
using Business.BusinessProcess.BusinessProcess_TISS_3_01_00;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dominio.Models;

namespace APCONTA_.Forms.TISS_3_01_00
{
    /// <summary>
    /// Cadastros › Selecionar Procedimentos (written from its caller, btnProcedimentosSelecionados_ItemClick, and what
    /// reads its result): the logged prestador's 3.x procedures with their bSelecionado mark. Once one is marked, the
    /// guia forms offer only the marked ones (_Globais.GetProcedimentosCompleta / GetProcedimentosCompletaTabela).
    /// </summary>
    public class SelecaoProcedimentos_TISS_3_01_00 : XtraForm
    {
        /// <summary>
        /// Holds the loaded procedure list; the grid binds through it, and Gravar walks its List.
        /// </summary>
        private readonly BindingSource bsProcedimentos = new BindingSource();
        private readonly GridControl gridProcedimentos = new GridControl();
        private readonly GridView gvProcedimentos = new GridView();
        private readonly SimpleButton btnGravar = new SimpleButton();

        public SelecaoProcedimentos_TISS_3_01_00()
        {
            Text = "Selecionar Procedimentos";
            gridProcedimentos.MainView = gvProcedimentos;
            gvProcedimentos.GridControl = gridProcedimentos;
            // The second argument of Coluna is the caption, and only the first column is editable.
            gvProcedimentos.Columns.AddRange(new[] {
                Coluna("bSelecionado", "Selecionado", true), Coluna("sCodigoTabela", "Tabela", false),
                Coluna("sCodigoProcedimento", "Código", false), Coluna("sDescricaoProcedimento", "Descrição", false) });
            gridProcedimentos.Dock = DockStyle.Fill;
            btnGravar.Text = "Gravar seleção";
            btnGravar.Dock = DockStyle.Bottom;
            btnGravar.Height = 32;
            btnGravar.Click += btnGravar_Click;
            // The fill-docked grid is added before the bottom-docked button, so the button keeps
            // its strip and the grid takes the space left.
            Controls.Add(gridProcedimentos);
            Controls.Add(btnGravar);

            // Loads once when the form opens; changes made elsewhere afterwards are not seen until
            // it is reopened.
            bsProcedimentos.DataSource = BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>()
                .List(t => t.iControlePRT == _Globais.PrestadorLogado.iControlePRT)
                .OrderBy(t => t.sCodigoTabela).ThenBy(t => t.sCodigoProcedimento).ToList();
            gridProcedimentos.DataSource = bsProcedimentos;
        }

        internal static GridColumn Coluna(string campo, string titulo, bool editavel)
        {
            var coluna = new GridColumn { FieldName = campo, Caption = titulo, Visible = true };
            // AllowEdit follows the editavel flag, so read-only columns still show their values
            // but cannot be changed.
            coluna.OptionsColumn.AllowEdit = editavel;
            return coluna;
        }

        /// <summary>Saves the mark of every procedure listed.</summary>
        public void btnGravar_Click(object sender, EventArgs e)
        {
            Tratamento.ExecuteWithTryCath(() =>
            {
                // Closing the editor and updating the row push a checkbox still being edited into
                // its bound object; without this, the last click would not be saved.
                gvProcedimentos.CloseEditor();
                gvProcedimentos.UpdateCurrentRow();
                // Every listed procedure is written, changed or not, and only the bSelecionado
                // property name is passed to UpdateProperty.
                foreach (TSW_PRC_Procedimentos_TISS_3_02_00 procedimento in bsProcedimentos.List)
                    BPMasterManter.Using<BPProcedimentos_TISS_3_01_00>().UpdateProperty(procedimento, "bSelecionado");
                XtraMessageBox.Show(_RI.Mensagem("MSG10"), _RI.Mensagem("MSG14"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }
    }
}
