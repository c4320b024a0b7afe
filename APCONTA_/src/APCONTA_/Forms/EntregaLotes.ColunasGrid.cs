/*
 * Declares the guide grid view, its lot number and lot type columns, and the binding source for
 * the lots the user has selected.
 */
namespace APCONTA_.Forms
{
    public partial class EntregaLotes : MasterBaseForm
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGuiasTISS;
        private DevExpress.XtraGrid.Columns.GridColumn iNumeroLote;
        private System.Windows.Forms.BindingSource bsLoteSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn sTipoLote;
    }
}
