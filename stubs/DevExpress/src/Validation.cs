// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress 14.1 is not served): validation rules
// set on controls, checked by Validate() against each control's value, the errors shown with a WinForms
// ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, GreaterOrEqual, LessOrEqual }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public bool CaseSensitive { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>A rule the program subclasses: Validate(control, value) says whether the value is valid.</summary>
    public abstract class ValidationRule : ValidationRuleBase { }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(ConditionOperator conditionOperator, object value1) { ConditionOperator = conditionOperator; Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        static bool Blank(object value)
        {
            return value == null || value == DBNull.Value || (value is string && string.IsNullOrWhiteSpace((string)value));
        }

        public override bool Validate(Control control, object value)
        {
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !Blank(value);
                case ConditionOperator.IsBlank: return Blank(value);
                case ConditionOperator.Equals: return ListHelper.ValuesEqual(value, Value1);
                case ConditionOperator.NotEquals: return !ListHelper.ValuesEqual(value, Value1);
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.Contains: return Convert.ToString(value).Contains(Convert.ToString(Value1));
                default: return true;
            }
        }

        static int Compare(object a, object b)
        {
            if (Blank(a) || Blank(b)) return Blank(a) && Blank(b) ? 0 : Blank(a) ? -1 : 1;
            try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
            catch (Exception) { return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal); }
        }
    }

    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            object other = DXValidationProvider.ValueOf(Control);
            return CompareControlOperator != CompareControlOperator.Equals || ListHelper.ValuesEqual(value, other);
        }
    }

    /// <summary>Holds the rule of each control; Validate() checks them all and marks the failing ones.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> _rules = new Dictionary<Control, ValidationRuleBase>();
        readonly List<Control> _invalid = new List<Control>();
        readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly HashSet<Control> _seguidos = new HashSet<Control>();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { container?.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) { _rules.Remove(control); RemoveControlError(control); }
            else _rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control)
        {
            ValidationRuleBase r;
            return control != null && _rules.TryGetValue(control, out r) ? r : null;
        }

        internal static object ValueOf(Control control)
        {
            BaseEdit be = control as BaseEdit;
            if (be != null) return be.EditValue;
            return control == null ? null : control.Text;
        }

        /// <summary>Checks every control with a rule; true when all pass.</summary>
        public bool Validate()
        {
            _invalid.Clear();
            bool ok = true;
            foreach (var kv in new List<KeyValuePair<Control, ValidationRuleBase>>(_rules))
                if (!Validate(kv.Key)) ok = false;
            return ok;
        }

        public bool Validate(Control control)
        {
            ValidationRuleBase rule = GetValidationRule(control);
            if (rule == null) return true;
            bool valid = rule.Validate(control, ValueOf(control));
            if (valid)
            {
                _invalid.Remove(control);
                _errors.SetError(control, "");
            }
            else
            {
                if (!_invalid.Contains(control)) _invalid.Add(control);
                Marcar(control);
                if (_seguidos.Add(control)) { control.LocationChanged += Recolocar; control.VisibleChanged += (s, e) => Marcar((Control)s); }
            }
            return valid;
        }

        /// <summary>
        /// An invalid control's icon shows while the control does: DevExpress draws it inside the editor, so the
        /// field of a hidden tab shows none, where Mono's ErrorProvider left it drawn over the tab shown.
        /// </summary>
        void Marcar(Control control)
        {
            ValidationRuleBase rule = GetValidationRule(control);
            _errors.SetError(control, rule != null && _invalid.Contains(control) && control.Visible ? rule.ErrorText ?? "" : "");
        }

        /// <summary>
        /// Mono's scroll of a layout moves an error icon twice (with its control, then as a child of the scrolled
        /// layout): once the scroll is done, the icon is placed beside its control again.
        /// </summary>
        void Recolocar(object sender, EventArgs e)
        {
            var control = (Control)sender;
            if (!_invalid.Contains(control) || !control.IsHandleCreated) return;
            control.BeginInvoke((Action)(() =>
            {
                int espaco = _errors.GetIconPadding(control);
                _errors.SetIconPadding(control, espaco + 1);
                _errors.SetIconPadding(control, espaco);
            }));
        }

        public IList<Control> GetInvalidControls() { return new List<Control>(_invalid); }

        public void RemoveControlError(Control control)
        {
            if (control == null) return;
            _invalid.Remove(control);
            _errors.SetError(control, "");
        }

        public string GetErrorText(Control control) { return control == null ? "" : _errors.GetError(control); }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { _errors.SetIconAlignment(control, alignment); }

        protected override void Dispose(bool disposing) { if (disposing) _errors.Dispose(); base.Dispose(disposing); }
    }

}
