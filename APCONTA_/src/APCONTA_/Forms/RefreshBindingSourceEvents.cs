/*
 * Carries three settable boolean flags, each false by default, with no logic.
 */
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public class RefreshBindingSourceEvents
    {
        public bool IsNew { get; set; }
        public bool IsCancelEdit { get; set; }
        public bool IsPrintVisible { get; set; }
    }
}
