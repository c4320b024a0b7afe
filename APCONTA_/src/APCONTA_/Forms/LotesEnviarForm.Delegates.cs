/*
 * Declares four delegate types for LotesEnviarForm, whose parameters carry grid values, lot status
 * or progress text.
 */
#region

using DevExpress.XtraGrid;

#endregion

namespace APCONTA_.Forms
{
    public partial class LotesEnviarForm : MasterBaseForm
    {
        #region Delegates

        public delegate void ChangeGridLotesSelecionados(GridControl _grid, object[] values);

        /// <summary>
        /// Callers may omit protocolo, which then defaults to an empty string.
        /// </summary>
        public delegate void DAtualizaGridSelecionado(int iLote, string hist, string situacao, string protocolo = "");

        private delegate void DRetorno();

        public delegate void DelegateMarqueProgress(bool ValMarqueProgress, string _text);

        #endregion
    }
}
