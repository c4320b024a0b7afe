using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// Base of the program's reports (the guias, lotes, despesas and guias digitadas reports): an
    /// XtraReport whose constructors run their work through ExecuteWithTryCatch; _Preview shows it.
    /// </summary>
    public class XtraMasterRelatorioEntity : XtraReport
    {
        /// <summary>Runs the report's work; a failure is shown to the user (MSG09) instead of thrown.</summary>
        protected void ExecuteWithTryCatch(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(_RI.Mensagem("MSG09", "\n" + ex.Message), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
