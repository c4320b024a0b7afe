// Part of the DevExpress stand-in (see Grid.cs): what the guia grids of the TISS 3.01.00 SP/SADT and Resumo de
// Internação screens need beyond it.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>
        /// A look-up cell's pick closes its popup: the repository item's Closed handlers get the in-place editor
        /// (a GridLookUpEdit or LookUpEdit on the picked value), as the SP/SADT procedure column's handler fills the
        /// row's tabela, descrição and valor from the picked procedure.
        /// </summary>
        void RaiseLookUpClosed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (Grid == null || !(Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) return;
            GridColumn col = ColumnOf(Grid.Columns[e.ColumnIndex]);
            var look = col == null ? null : col.ColumnEdit as RepositoryItemLookUpEditBase;
            if (look == null) return;
            LookUpEditBase editor = look is RepositoryItemGridLookUpEditBase ? (LookUpEditBase)new GridLookUpEdit() : new LookUpEdit();
            using (editor)
            {
                editor.Properties.DataSource = look.DataSource;
                editor.Properties.ValueMember = look.ValueMember;
                editor.Properties.DisplayMember = look.DisplayMember;
                editor.EditValue = e.Value;
                look.RaiseClosed(editor, new ClosedEventArgs(PopupCloseMode.Normal));
            }
        }
    }
}
