using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dominio;
using Dominio.Utils;
using APCONTA_.Model.DAO;
using PROConsulta.Forms.Perfil;
using Startiss;
using Startiss.Utils.RI;
using APCONTA_.Utils.RI;
using APCONTA_.Controller.RI;
using APCONTA_.Forms.Utils;

namespace APCONTA_.Forms
{
    public partial class LotesGerarForm : MasterBaseForm
    {
        #region "Propriedades"
        #endregion
    }
}
