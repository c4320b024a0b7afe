/*
 * Declares a private, parameterless, void-returning delegate type nested in the form's partial
 * class.
 */
using System.Windows.Forms;
namespace APCONTA_.Forms.TISS_3_01_00
{
    public partial class RecursoGlosaForm : Form
    {
        private delegate void ThreadSafety();
    }
}
