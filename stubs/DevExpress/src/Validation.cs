// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress 14.1 is not served): validation rules
// set on controls, checked by Validate() against each control's value, each refused control marked inside
// itself, as DevExpress marks it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
        readonly Dictionary<Control, PictureBox> _marcas = new Dictionary<Control, PictureBox>();
        // the marks' texts show on a form that is no active top-level window (Mono's ToolTip shows none there by default)
        readonly ToolTip _dicas = new ToolTip { ShowAlways = true };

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
            if (valid) RemoveControlError(control);
            else
            {
                if (!_invalid.Contains(control)) _invalid.Add(control);
                Marcar(control, rule);
            }
            return valid;
        }

        /// <summary>
        /// An invalid control shows its mark as DevExpress draws it: inside the editor, at its right end (before its buttons),
        /// the rule's text as its tooltip. The mark is the control's own child, laid over the inner control that fills the
        /// editor, inside its border: it moves and scrolls with the control, hides with it (a field of a hidden tab shows
        /// none) and covers no other field (WinForms' ErrorProvider drew it outside the control, over the next field, or
        /// past the layout's right edge where no scroll reached it).
        /// </summary>
        void Marcar(Control control, ValidationRuleBase rule)
        {
            PictureBox marca;
            if (!_marcas.TryGetValue(control, out marca))
            {
                marca = new PictureBox { Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.CenterImage, TabStop = false };
                _marcas[control] = marca;
                control.Controls.Add(marca);
            }
            Control caixa = control.Controls.Cast<Control>().FirstOrDefault(c => c != marca && c.Dock == DockStyle.Fill);
            Rectangle area = caixa != null ? caixa.Bounds : control.ClientRectangle;
            // a list's arrow and a spin's arrows stay uncovered
            int botoes = caixa is ComboBox || caixa is UpDownBase ? SystemInformation.VerticalScrollBarWidth : 0;
            marca.Location = new Point(area.Right - 2 - botoes - marca.Width, area.Top + (area.Height - marca.Height) / 2);
            marca.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            marca.BackColor = (caixa ?? control).BackColor;
            marca.Image = Icone(rule.ErrorType);
            marca.BringToFront();
            _dicas.SetToolTip(marca, rule.ErrorText ?? "");
        }

        static readonly Dictionary<ErrorType, Image> _icones = new Dictionary<ErrorType, Image>();

        /// <summary>The system's icon of the error type, as small as the ErrorProvider's.</summary>
        static Image Icone(ErrorType tipo)
        {
            Image imagem;
            if (_icones.TryGetValue(tipo, out imagem)) return imagem;
            Icon icone = tipo == ErrorType.Warning ? SystemIcons.Warning : tipo == ErrorType.Information ? SystemIcons.Information : SystemIcons.Error;
            using (Bitmap grande = icone.ToBitmap()) imagem = new Bitmap(grande, 14, 14);
            return _icones[tipo] = imagem;
        }

        public IList<Control> GetInvalidControls() { return new List<Control>(_invalid); }

        public void RemoveControlError(Control control)
        {
            if (control == null) return;
            _invalid.Remove(control);
            PictureBox marca;
            if (!_marcas.TryGetValue(control, out marca)) return;
            _marcas.Remove(control);
            control.Controls.Remove(marca);
            marca.Dispose();
        }

        protected override void Dispose(bool disposing) { if (disposing) _dicas.Dispose(); base.Dispose(disposing); }
    }

}
