/*
 * Flags a field as a critical validation error, with a fixed message, unless its value is a
 * non-empty string.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace APCONTA_.Forms.TISS_2_02_03
{
    public class CampoNaoPreenchido : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public CampoNaoPreenchido()
        {
            base.ErrorText = "Campo obrigatório.";
            base.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
        }

        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // A non-string value, such as a number or null, becomes null here and fails, as does
            // an empty string; whitespace-only text passes.
            return !string.IsNullOrEmpty(value as string);
        }
    }
}
