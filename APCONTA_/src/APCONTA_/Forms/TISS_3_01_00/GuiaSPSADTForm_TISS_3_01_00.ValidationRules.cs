using System.Windows.Forms;
using APCONTA_.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;

namespace APCONTA_.Forms.TISS_3_01_00 {
    public partial class GuiaSPSADTForm_TISS_3_01_00 : MasterFormManterEntity {
        /// <summary>
        /// Classe que realiza a validação do CNPJ,
        /// verificando se o campo não está nulo ou vazio e usando o método '
        /// '_valida_cnpj' da classe '_RE' passando como parâmetro o valor que esta no controle e 
        /// retorna como resultado 'TRUE' ou 'FALSE'
        /// </summary>
        public class CnpjValidationRule : ValidationRule {
            /// <summary>
            /// ErrorType Critical marks the field with the error icon; the message text is what the
            /// user sees in the tooltip.
            /// </summary>
            public CnpjValidationRule() {
                // ReSharper disable once VirtualMemberCallInContructor
                ErrorText = "CNPJ inválido";
                // ReSharper disable once VirtualMemberCallInContructor
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(System.Windows.Forms.Control control, object value) {
                // The check short-circuits, so _valida_cnpj is only called with a non-empty
                // string.
                var doValue = value as string;
                // A value that is not a string (for example, a number bound to the editor) becomes
                // null here and fails validation, as does an empty field, so a blank CNPJ is
                // always reported as invalid.
                return !string.IsNullOrEmpty(doValue) && _RE._valida_cnpj(doValue);
            }
        }

        /// <summary>
        /// Classe que realiza a validação do CPF,
        /// verificando se o campo não está nulo ou vazio e usando o método '_valida_cpf_'
        /// passando como parâmetro o valor que esta no controle e 
        /// retorna como resultado 'TRUE' ou 'FALSE'
        /// </summary>
        public class CpfValidationRule : ValidationRule {
            public CpfValidationRule() {
                // ReSharper disable once VirtualMemberCallInContructor
                ErrorText = "CPF inválido";
                // ReSharper disable once VirtualMemberCallInContructor
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(System.Windows.Forms.Control control, object value) {
                //Estava dando um conflito do metodo static _valida_cpf da classe ROTINAS_EXTERNAS.dll
                var doValue = value as string;
                // The fully qualified name picks the Utils copy of _RE's _valida_cpf, so it does
                // not clash with the static method of the same name in the _RotinasExternas
                // namespace imported above.
                return !string.IsNullOrEmpty(doValue) && _RE._valida_cpf(doValue);
            }
        }
    }
}
