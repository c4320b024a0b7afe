using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// Runs a screen's action and shows its failure to the user, as MasterBaseForm.ExecuteWithTryCatch
    /// does for the forms that derive from it (written from the callers).
    /// </summary>
    public static class Tratamento
    {
        public static void ExecuteWithTryCath(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                if (ex.GetType() == typeof(System.Data.Entity.Validation.DbEntityValidationException))
                {
                    XtraMessageBox.Show("Não foi possivel realizar operação, os campos abaixo estão com valores inválidos ou inexistentes." + Environment.NewLine + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (ex.GetType() == typeof(Dominio.Utils.ExceptionTratada))
                {
                    XtraMessageBox.Show("Não foi possivel realizar operação!" + "\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(_RI.Mensagem("MSG09", "\n" + ex.Message), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
