using APCONTA_.Forms.TISS;
using APCONTA_.Util;
using Business.TISS;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dominio;
using Dominio.TISS_2_02_03;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public partial class GuiaConsultaForm_TISS_2_02_03 : MasterFormManterEntity
    {
    }
}
