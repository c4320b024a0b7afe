using APCONTA_.Forms;
using DevExpress.XtraEditors;
using GerapWeb_Model;
using FendarixConsumoAPI.TempInternalService;

namespace APCONTA_.Utils.RI
{
    public class statics
    {
        
    }
}
