/*
 * Gives the partial ribbon form a private delegate type over Form-taking methods.
 */
using System.Windows.Forms;

namespace APCONTA_.Forms
{
    public partial class MenuPrincipalForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Any void method with one Form parameter fits.
        /// </summary>
        private delegate void StartAtualizacao(Form _form);
    }
}
