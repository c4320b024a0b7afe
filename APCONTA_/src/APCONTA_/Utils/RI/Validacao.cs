using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;

namespace APCONTA_.Utils.RI
{
    /// <summary>
    /// Sets or clears the validation rules of the search screens' fields (written from its callers:
    /// a required field, and a start date that must not be after the end date).
    /// </summary>
    public static class Validacao
    {
        public static void SetCampoObrigatorio(DXValidationProvider validationProvider, Control campo, bool obrigatorio = true)
        {
            validationProvider.SetValidationRule(campo, obrigatorio
                ? new ConditionValidationRule(ConditionOperator.IsNotBlank, null) { ErrorText = "Campo obrigatório.", ErrorType = ErrorType.Critical }
                : null);
        }

        public static void SetDataInvalida(DXValidationProvider validationProvider, Control dataInicial, Control dataFinal, bool invalida = true)
        {
            validationProvider.SetValidationRule(dataInicial, invalida
                ? new CompareAgainstControlValidationRule { Control = dataFinal, CompareControlOperator = CompareControlOperator.LessOrEqual, ErrorText = "A data inicial não pode ser maior que a data final.", ErrorType = ErrorType.Critical }
                : null);
        }
    }
}
