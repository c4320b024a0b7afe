/*
 * Declares statics, an empty class with no members.
 */
using APCONTA_.Forms;
using DevExpress.XtraEditors;
using GerapWeb_Model;

namespace APCONTA_.Utils.RI
{
    public class statics
    {
        
    }
}
