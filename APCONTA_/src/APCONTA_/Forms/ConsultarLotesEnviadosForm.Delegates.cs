/*
 * Declares two delegate signatures for this form: one takes a flag and text for a marquee progress
 * display, the other takes a grid and an object array.
 */
using DevExpress.XtraGrid;

namespace APCONTA_.Forms
{
    public partial class ConsultarLotesEnviadosForm : MasterBaseForm
    {
        public delegate void DelegateMarqueProgress(bool ValMarqueProgress, string _text);
        public delegate void ChangeGridLotesSelecionados(GridControl _grid, object[] values);
    }
}
