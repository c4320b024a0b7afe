using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// The members of _RI that the Guia de SP/SADT and Resumo de Internação 3.01.00 screens call (written from their callers).
    /// </summary>
    public static partial class _RI
    {
        /// <summary>
        /// Enables (true) or disables (false) every editor of a layout; the caller then enables the few it still allows.
        /// </summary>
        public static void _bloqueia_edicao(bool habilitar, DevExpress.XtraLayout.LayoutControl layout)
        {
            foreach (Control control in layout.Controls)
                control.Enabled = habilitar;
        }

        /// <summary>
        /// Ends the edit of the focused row of each grid, so the value being typed reaches its list before the save reads it.
        /// </summary>
        public static void RemoveFocused(params GridControl[] grids)
        {
            foreach (GridControl grid in grids)
            {
                GridView view = grid.MainView as GridView;
                if (view == null) continue;
                view.CloseEditor();
                view.UpdateCurrentRow();
            }
        }
    }
}
