// Stand-in for DevExpress.XtraEditors controls (DevExpress 14.1 is not served). Each editor is a
// BaseEdit holding one System.Windows.Forms control (TextBox, ComboBox, CheckBox, NumericUpDown,
// ProgressBar ...) docked inside it: EditValue/Text go to and come from that control, its key, mouse and
// validation events are raised by the editor, and the settings in Properties are applied to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Menu
{
    /// <summary>Marks the components an editor may take as MenuManager (bar manager, ribbon).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public interface IStyleController { }

    public class BaseControl : Control, ISupportInitialize
    {
        ToolTip _tip;
        string _toolTip = "";
        public BaseControl() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        /// <summary>
        /// StyleController is only stored here and nothing in this stub reads it. DevExpress
        /// applies the controller's appearance and look-and-feel to the control it is set on.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value ?? "";
                if (_tip == null && _toolTip.Length > 0) _tip = new ToolTip();
                if (_tip != null) { _tip.SetToolTip(this, _toolTip); foreach (Control c in Controls) _tip.SetToolTip(c, _toolTip); }
            }
        }
        /// <summary>
        /// SuperTip, ToolTipTitle and AllowHtmlTextInToolTip are only stored. This stub shows
        /// ToolTip alone, as a plain WinForms tooltip. DevExpress shows the super tip and the
        /// title, and formats HTML in the tip when that is allowed.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>
        /// MenuManager is only stored here. DevExpress uses it to show the editor's context menu
        /// through the bar manager or ribbon it names.
        /// </summary>
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// Every control here returns the shared UserLookAndFeel.Default, so a style or skin set
        /// through one control's LookAndFeel reaches every control. In DevExpress each control owns
        /// its own LookAndFeel object, which follows the default only while it is set to use it.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        /// <summary>Raises the editor's own key, mouse and focus-change events for those of its inner control.</summary>
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
        }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnAppearanceChanged();
        }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// BorderStyle is stored but never used to draw here. DevExpress paints the control's
        /// border according to it.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        protected virtual void OnAppearanceChanged()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            Invalidate();
        }
    }

    /// <summary>An editor: EditValue, Properties, EditValueChanging/EditValueChanged, around one inner control.</summary>
    public abstract class BaseEdit : BaseControl
    {
        RepositoryItem _properties;
        protected Control Inner;
        object _editValue;
        bool _raising;

        protected BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.Changed += (s, e) => ApplyProperties();
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Forward(Inner);
            Inner.KeyDown += (s, e) => _properties.RaiseKeyDown(this, e);
            Inner.KeyUp += (s, e) => _properties.RaiseKeyUp(this, e);
            Inner.KeyPress += (s, e) => _properties.RaiseKeyPress(this, e);
            Inner.Click += (s, e) => _properties.RaiseClick(this);
            Inner.Enter += (s, e) => _properties.RaiseEnter(this);
            Inner.Leave += (s, e) => _properties.RaiseLeave(this);
            Inner.Validating += (s, e) => { OnInnerValidating(); OnValidating(e); };
            Inner.Validated += (s, e) => OnValidated(e);
            Inner.TextChanged += (s, e) => OnInnerTextChanged();
            Inner.GotFocus += (s, e) => OnGotFocus(e);
            // An empty editor writes null to its field (a string field cannot take DBNull). The binding formats, as its
            // callers ask (Mono's Binding constructor drops formattingEnabled): a value the field cannot take (an emptied
            // date of a DateTime field) is not written, reported to BindingComplete, not thrown at the user.
            DataBindings.CollectionChanged += (s, e) =>
            {
                var b = e.Element as Binding;
                if (b == null || b.PropertyName != "EditValue") return;
                b.FormattingEnabled = true;
                if (b.DataSourceNullValue == DBNull.Value) b.DataSourceNullValue = null;
                Follow(b);
            };
            Size = DefaultEditSize;
        }

        readonly List<BindingManagerBase> _followed = new List<BindingManagerBase>();

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            foreach (Binding b in DataBindings) Follow(b);
        }

        /// <summary>
        /// An editor bound to a list left empty (cleared, its only new item cancelled) shows nothing: Windows' binding then
        /// pushes null into it, Mono's pushes nothing while its list has no current item, so the editor kept the last
        /// record's value (Cancelar on a new Guia de Consulta 3.x found its procedure still chosen, and no guia). It is
        /// emptied without the events of an edit: there is no record for the screen's handlers to read or write.
        /// </summary>
        void Follow(Binding b)
        {
            BindingManagerBase m = b.PropertyName == "EditValue" ? b.BindingManagerBase : null;
            if (m == null || _followed.Contains(m)) return;
            _followed.Add(m);
            EventHandler vazia = (s, e) =>
            {
                if (m.Count > 0 || _editValue == null) return;
                _editValue = null;
                ShowValue(null);
            };
            m.PositionChanged += vazia;
            m.CurrentChanged += vazia;
            var cm = m as CurrencyManager;
            if (cm != null) cm.ItemChanged += (s, e) => vazia(s, e);
        }

        protected virtual Size DefaultEditSize { get { return new Size(100, 20); } }
        protected abstract RepositoryItem CreateRepositoryItem();
        protected abstract Control CreateInner();
        protected virtual void ApplyProperties()
        {
            if (_properties.Appearance.Options.UseBackColor && !_properties.Appearance.BackColor.IsEmpty && _properties.Appearance.BackColor != Color.Transparent)
                Inner.BackColor = _properties.Appearance.BackColor;
            if (_properties.Appearance.Options.UseForeColor && !_properties.Appearance.ForeColor.IsEmpty) Inner.ForeColor = _properties.Appearance.ForeColor;
            if (_properties.Appearance.Options.UseFont && _properties.Appearance.Font != null) Inner.Font = _properties.Appearance.Font;
        }
        protected virtual void OnInnerTextChanged() { OnTextChanged(EventArgs.Empty); }
        protected virtual void OnInnerValidating() { }

        [Browsable(false)]
        public RepositoryItem Properties { get { return _properties; } }

        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Stores a new value (after EditValueChanging may cancel it), updating the inner control when asked.</summary>
        protected bool SetEditValue(object value, bool updateInner)
        {
            // An editor holds null, never DBNull (what an empty bound field pushes in).
            if (value == DBNull.Value) value = null;
            object old = _editValue;
            // The same value (null and DBNull alike) is no change: no events, nothing written back.
            if (ListHelper.ValuesEqual(old, value))
            {
                _editValue = value;
                if (updateInner) ShowValue(value);
                return true;
            }
            if (!_raising)
            {
                var ce = new ChangingEventArgs(old, value);
                _raising = true;
                try { OnEditValueChanging(ce); } finally { _raising = false; }
                if (ce.Cancel) { ShowValue(old); return false; }
                value = ce.NewValue;
            }
            _editValue = value;
            if (updateInner) ShowValue(value);
            OnEditValueChanged();
            return true;
        }

        protected virtual void ShowValue(object value) { }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            _properties.RaiseEditValueChanging(this, e);
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
            WriteBindings();
        }

        /// <summary>
        /// A changed value goes to the bound field of the data source (as the editor's value is posted
        /// when it is left), unless the field already holds it; the other controls bound to that field
        /// then show the field's value (on Windows the BindingSource tells them of the change of its
        /// current item, Mono's does not: a request's result page kept the card it had before the card
        /// was changed on its data page).
        /// </summary>
        void WriteBindings()
        {
            foreach (Binding b in DataBindings)
            {
                if (b.PropertyName != "EditValue" || b.DataSourceUpdateMode == DataSourceUpdateMode.Never || b.BindingManagerBase == null) continue;
                try
                {
                    if (b.BindingManagerBase.Count == 0 || b.BindingManagerBase.Position < 0) continue;
                    object current = ListHelper.GetValue(b.BindingManagerBase.Current, b.BindingMemberInfo.BindingField);
                    if (!ListHelper.ValuesEqual(current, _editValue)) b.WriteValue();
                    current = ListHelper.GetValue(b.BindingManagerBase.Current, b.BindingMemberInfo.BindingField);
                    foreach (Binding other in b.BindingManagerBase.Bindings)
                    {
                        if (other == b || other.BindingMemberInfo.BindingMember != b.BindingMemberInfo.BindingMember) continue;
                        PropertyDescriptor shown = TypeDescriptor.GetProperties(other.Control)[other.PropertyName];
                        if (shown == null || !ListHelper.ValuesEqual(shown.GetValue(other.Control), current)) other.ReadValue();
                    }
                }
                catch (Exception) { }
            }
        }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { if (Inner != null) Inner.Text = value; else base.Text = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; if (Inner != null && value != Color.Transparent) Inner.BackColor = value; }
        }

        public new bool TabStop { get { return Inner.TabStop; } set { Inner.TabStop = value; base.TabStop = value; } }
        public bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }
        /// <summary>
        /// IsModified is a plain property in this stub, and no editor code ever sets it. DevExpress
        /// sets it itself when the user changes the editor's value.
        /// </summary>
        public bool IsModified { get; set; }
        public bool InplaceType { get { return false; } }
        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnInnerValidating(); OnValidating(e); return !e.Cancel; }
        public virtual void Reset() { EditValue = null; }
        public void SelectAll() { var tb = Inner as TextBoxBase; if (tb != null) tb.SelectAll(); }
        /// <summary>
        /// ErrorText is only stored, and this stub shows nothing for it. In DevExpress, setting it
        /// shows an error icon in the editor, with this text as its hint.
        /// </summary>
        public string ErrorText { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && !Inner.Focused && Inner.CanFocus) Inner.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Inner.Enabled = Enabled; }
    }

    public class TextEdit : BaseEdit
    {
        bool _showing, _typing, _keepText;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInner()
        {
            var tb = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            tb.KeyPress += (s, e) => OnMaskKeyPress(tb, e);
            tb.Leave += (s, e) => { if (EditValue != null && !(EditValue is string)) ShowValue(EditValue); };
            return tb;
        }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBox TextBox { get { return Inner as TextBox; } }

        void OnMaskKeyPress(TextBox tb, KeyPressEventArgs e)
        {
            if (e.Handled || Properties.ReadOnly) return;
            string proposed = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
            if (!Properties.Mask.Accepts(e.KeyChar, proposed)) e.Handled = true;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox tb = TextBox;
            if (tb == null) return;
            tb.ReadOnly = Properties.ReadOnly;
            tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            tb.PasswordChar = Properties.PasswordChar;
            tb.CharacterCasing = Properties.CharacterCasing;
            tb.TextAlign = Properties.Appearance.Options.UseTextOptions ? Properties.Appearance.TextOptions.ToHorizontalAlignment() : tb.TextAlign;
        }

        protected override void ShowValue(object value)
        {
            if (_keepText) return;
            _showing = true;
            try { Inner.Text = Focused || Inner.Focused ? EditText(value) : Properties.GetDisplayText(value); }
            finally { _showing = false; }
        }

        string EditText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(Properties.EditFormat.FormatString) && Properties.EditFormat.FormatType != FormatType.None)
                return Properties.EditFormat.Format(value);
            return Properties.GetDisplayText(value);
        }

        protected override void OnInnerTextChanged()
        {
            if (!_showing)
            {
                _typing = true;
                try { SetEditValue(ParseText(Inner.Text), false); }
                finally { _typing = false; }
            }
            base.OnInnerTextChanged();
        }

        /// <summary>
        /// A change typed is announced with the text kept as typed: a value given back to the editor meanwhile (the
        /// bound field refreshed by CadastroDespesaForm.txtValor_EditValueChanged at each key) is stored, but does not
        /// rewrite the text and move its caret ("3," stays, not "3" with the caret before it).
        /// </summary>
        protected override void OnEditValueChanged()
        {
            bool keep = _keepText;
            _keepText = keep || _typing;
            try { base.OnEditValueChanged(); }
            finally { _keepText = keep; }
        }

        /// <summary>The value typed text stands for: a number for numeric masks, a date for date masks, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            MaskType mt = Properties.Mask.MaskType;
            if (mt == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
                return text;
            }
            if (mt == MaskType.DateTime || mt == MaskType.DateTimeAdvancingCaret)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                DateTime dt;
                return TextToDate(text, Properties.Mask.EditMask, out dt) ? (object)dt : text;
            }
            return text;
        }

        /// <summary>
        /// The date a text typed under a date mask stands for, as the date fields read it: the mask's exact form, digits
        /// alone in its places (DigitsInDateMask), or any date of the culture. False when the text is no date.
        /// </summary>
        internal static bool TextToDate(string text, string mask, out DateTime dt)
        {
            return !string.IsNullOrEmpty(mask) && DateTime.TryParseExact(text, mask, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)
                || DigitsInDateMask(text, mask, out dt)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
        }

        /// <summary>
        /// Digits typed alone into a date mask, as DevExpress's mask takes them into its places ("31122027" under
        /// dd/MM/yyyy is 31/12/2027): each run of a pattern letter takes two digits, a year of three or more letters four,
        /// and the literals between are put in. No mask is DevExpress's default "d", the culture's short date.
        /// </summary>
        internal static bool DigitsInDateMask(string text, string mask, out DateTime dt)
        {
            dt = DateTime.MinValue;
            string digits = (text ?? "").Trim();
            if (digits.Length == 0 || !digits.All(char.IsDigit)) return false;
            string format = string.IsNullOrEmpty(mask) ? "d" : mask;
            if (format.Length == 1) format = CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(format[0])[0];
            var filled = new System.Text.StringBuilder();
            var exact = new System.Text.StringBuilder();
            int pos = 0;
            for (int i = 0; i < format.Length; )
            {
                char c = format[i];
                int n = 1;
                while (i + n < format.Length && format[i + n] == c) n++;
                i += n;
                if (!char.IsLetter(c)) { filled.Append(c, n); for (int k = 0; k < n; k++) exact.Append('\\').Append(c); continue; }
                int take = c == 'y' && n > 2 ? 4 : 2;
                if (pos + take > digits.Length) return false;
                filled.Append(digits, pos, take);
                exact.Append(c, take);
                pos += take;
            }
            return pos == digits.Length && DateTime.TryParseExact(filled.ToString(), exact.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public int SelectionStart { get { return TextBox != null ? TextBox.SelectionStart : 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox != null ? TextBox.SelectionLength : 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox != null ? TextBox.SelectedText : ""; } set { if (TextBox != null) TextBox.SelectedText = value; } }
        public bool UseOptimizedRendering { get; set; }
        public void DeselectAll() { if (TextBox != null) TextBox.SelectionLength = 0; }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateInner()
        {
            var tb = (TextBox)base.CreateInner();
            tb.Multiline = true;
            tb.ScrollBars = ScrollBars.Vertical;
            tb.AcceptsReturn = true;
            return tb;
        }
        protected override Size DefaultEditSize { get { return new Size(100, 96); } }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return TextBox.Lines; } set { TextBox.Lines = value; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox.WordWrap = Properties.Appearance.TextOptions.WordWrap != WordWrap.NoWrap && Properties.WordWrap;
            TextBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>TextEdit with buttons to its right; a click raises ButtonClick with the button.</summary>
    public class ButtonEdit : TextEdit
    {
        Panel _buttons;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Shows its default button (a DateEdit's drop-down) before any Properties change, as DevExpress does.</summary>
        public ButtonEdit() { BuildButtons(); }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            BuildButtons();
            bool textEditable = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly;
            if (TextBox != null) TextBox.ReadOnly = !textEditable;
        }

        void BuildButtons()
        {
            if (_buttons == null)
            {
                _buttons = new Panel { Dock = DockStyle.Right, Width = 0 };
                Controls.Add(_buttons);
                Inner.BringToFront();
            }
            _buttons.Controls.Clear();
            int x = 0;
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible) continue;
                if (Inner is ComboBox && (eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown)) continue;
                if (Inner is NumericUpDown && (eb.Kind == ButtonPredefines.SpinUp || eb.Kind == ButtonPredefines.SpinDown)) continue;
                EditorButton button = eb;
                int w = eb.Width > 0 ? eb.Width : 18;
                var b = new Button
                {
                    Text = eb.Image != null ? "" : !string.IsNullOrEmpty(eb.Caption) ? eb.Caption : Glyph(eb.Kind),
                    Image = eb.Image,
                    Enabled = eb.Enabled,
                    Width = w,
                    Dock = DockStyle.Left,
                    TabStop = false,
                    FlatStyle = FlatStyle.Standard,
                    Font = new Font(FontFamily.GenericSansSerif, 6.5f)
                };
                b.Click += (s, e) => PerformButtonClick(button);
                _buttons.Controls.Add(b);
                b.BringToFront();
                x += w;
            }
            _buttons.Width = x;
        }

        static string Glyph(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "X";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.OK: return "OK";
                default: return "...";
            }
        }

        public void PerformClick(EditorButton button) { PerformButtonClick(button); }

        protected virtual void PerformButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>Editor with a drop-down: ShowPopup/ClosePopup/IsPopupOpen and the Closed event.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event ClosedEventHandler Closed;
        public event EventHandler Popup;
        /// <summary>
        /// QueryPopUp is never raised here, so a handler cannot cancel a popup through it.
        /// DevExpress raises it before opening the popup and honours Cancel. In this stub ShowPopup
        /// raises only Popup, and raises it before a subclass opens its list.
        /// </summary>
        public event CancelEventHandler QueryPopUp;
        public virtual bool IsPopupOpen { get { return false; } }
        public virtual void ShowPopup() { Popup?.Invoke(this, EventArgs.Empty); }
        public virtual void ClosePopup() { }
        public void CancelPopup() { ClosePopup(); }
        protected void RaiseClosed(PopupCloseMode mode)
        {
            var e = new ClosedEventArgs(mode);
            Closed?.Invoke(this, e);
            Properties.RaiseClosed(this, e);
        }
        protected override void PerformButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) { ShowPopup(); return; }
            base.PerformButtonClick(button);
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or null, the text is parsed on typing, the button shows a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        ToolStripDropDown _drop;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime dt;
            if (TextToDate(text, Properties.Mask.EditMask, out dt)) return dt;
            return EditValue is DateTime ? EditValue : null;
        }

        /// <summary>
        /// Left with a text that is no date, the field shows again the date it holds, or nothing when it holds none: as
        /// DevExpress's date mask, which takes no impossible date, it never shows a date it does not hold ("99999999" in
        /// an empty Validade da Carteira stayed on the screen while Gravar stored the field empty).
        /// </summary>
        protected override void OnInnerValidating() { if (EditValue == null && Inner.Text.Length > 0) ShowValue(null); }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string)
                {
                    DateTime dt;
                    value = DateTime.TryParse((string)value, out dt) ? (object)dt : null;
                }
                base.EditValue = value;
            }
        }

        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override bool IsPopupOpen { get { return _drop != null && _drop.Visible; } }

        public override void ShowPopup()
        {
            base.ShowPopup();
            if (!IsHandleCreated) return;
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue > cal.MinDate) cal.MinDate = Properties.MinValue;
            // an unset date (DateTime.MinValue, as an entity's date column holds it) opens on today
            if (EditValue is DateTime && (DateTime)EditValue >= cal.MinDate && (DateTime)EditValue <= cal.MaxDate) cal.SetDate((DateTime)EditValue);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; ClosePopup(); };
            _drop = new ToolStripDropDown();
            _drop.Items.Add(new ToolStripControlHost(cal));
            _drop.Closed += (s, e) => RaiseClosed(PopupCloseMode.Normal);
            _drop.Show(this, new Point(0, Height));
        }

        public override void ClosePopup() { if (_drop != null && _drop.Visible) _drop.Close(); }
    }

    /// <summary>Combo box editor: the items of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        bool _filling;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Standard };
            cb.SelectedIndexChanged += (s, e) => OnInnerSelectedIndexChanged();
            cb.DropDownClosed += (s, e) => RaiseClosed(PopupCloseMode.Normal);
            return cb;
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected ComboBox Combo { get { return (ComboBox)Inner; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBox cb = Combo;
            cb.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Properties.MaxLength > 0 && cb.DropDownStyle == ComboBoxStyle.DropDown) cb.MaxLength = Properties.MaxLength;
            FillItems();
        }

        protected virtual void FillItems()
        {
            _filling = true;
            try
            {
                object value = EditValue;
                Combo.Items.Clear();
                foreach (object o in Properties.Items) Combo.Items.Add(o);
                ShowValue(value);
            }
            finally { _filling = false; }
        }

        protected virtual int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object item = Properties.Items[i];
                ImageComboBoxItem ic = item as ImageComboBoxItem;
                if (ListHelper.ValuesEqual(ic != null ? ic.Value : item, value)) return i;
            }
            return -1;
        }

        protected virtual object ValueAt(int index)
        {
            object item = Properties.Items[index];
            ImageComboBoxItem ic = item as ImageComboBoxItem;
            return ic != null ? ic.Value : item;
        }

        protected override void ShowValue(object value)
        {
            bool f = _filling; _filling = true;
            try
            {
                int i = IndexOfValue(value);
                if (i >= 0 && i < Combo.Items.Count) Combo.SelectedIndex = i;
                else
                {
                    Combo.SelectedIndex = -1;
                    if (Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = value == null ? "" : Convert.ToString(value);
                }
            }
            finally { _filling = f; }
        }

        void OnInnerSelectedIndexChanged()
        {
            if (_filling) return;
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < Properties.Items.Count) SetEditValue(ValueAt(i), false);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void OnInnerTextChanged()
        {
            if (!_filling && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0)
                SetEditValue(string.IsNullOrEmpty(Combo.Text) ? null : Combo.Text, false);
            OnTextChanged(EventArgs.Empty);
        }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { if (value >= 0 && value < Properties.Items.Count) EditValue = ValueAt(value); else EditValue = null; }
        }
        public object SelectedItem
        {
            get { return Combo.SelectedIndex >= 0 ? Properties.Items[Combo.SelectedIndex] : null; }
            set { int i = Properties.Items.IndexOf(value); SelectedIndex = i; }
        }
        public string SelectedText { get { return Combo.SelectedText; } set { Combo.SelectedText = value; } }
        public override bool IsPopupOpen { get { return Combo.DroppedDown; } }
        public override void ShowPopup() { base.ShowPopup(); if (IsHandleCreated) Combo.DroppedDown = true; }
        public override void ClosePopup() { if (IsHandleCreated) Combo.DroppedDown = false; }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
    }

    /// <summary>
    /// Look-up editor: shows the DisplayMember of the rows of Properties.DataSource; EditValue is the
    /// ValueMember of the chosen row (kept as given when no row has it).
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        bool _filling;
        IList _rows = new ArrayList();
        IBindingList _hooked;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Standard };
            cb.SelectedIndexChanged += (s, e) => OnInnerSelectedIndexChanged();
            cb.DropDownClosed += (s, e) =>
            {
                if (_solta != null) { _solta.Dispose(); _solta = null; }
                RaiseClosed(PopupCloseMode.Normal);
            };
            cb.SelectionChangeCommitted += (s, e) => { if (cb.SelectedIndex >= 0 && cb.SelectedIndex < _rows.Count) OnRowPicked(cb.SelectedIndex); };
            cb.DropDown += (s, e) =>
            {
                ApplyPopupFormSize();
                if (!Visible && _solta == null && Parent != null) { ListaNoLugar(); _solta = new ListaSolta(cb, Parent, EscolheDaLista); }
            };
            return cb;
        }
        /// <summary>The open list of the look-up while it is hidden (see ListaSolta).</summary>
        ListaSolta _solta;
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        protected ComboBox Combo { get { return (ComboBox)Inner; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            RefreshRowsIfChanged();
        }

        object _filledFrom;
        string _filledMembers;
        int _filledCount = -1;

        void RefreshRowsIfChanged()
        {
            IList rows = Properties.GetRows();
            string members = Properties.DisplayMember + "|" + Properties.ValueMember;
            if (ReferenceEquals(rows, _filledFrom) && members == _filledMembers && rows.Count == _filledCount) return;
            RefreshRows();
        }

        void RefreshRows()
        {
            IList rows = Properties.GetRows();
            _filledFrom = rows;
            _filledMembers = Properties.DisplayMember + "|" + Properties.ValueMember;
            _filledCount = rows.Count;
            IBindingList bl = rows as IBindingList;
            if (_hooked != bl)
            {
                if (_hooked != null) _hooked.ListChanged -= OnListChanged;
                _hooked = bl;
                if (_hooked != null) _hooked.ListChanged += OnListChanged;
            }
            _rows = rows;
            _filling = true;
            try
            {
                object value = EditValue;
                Combo.Items.Clear();
                foreach (object row in _rows) Combo.Items.Add(TextoDaLinha(row));
                ShowValue(value);
            }
            finally { _filling = false; }
        }

        /// <summary>
        /// A row's text in the list: its DisplayMember; without one, a grid look-up's popup shows its view's columns,
        /// so their values, in column order.
        /// </summary>
        string TextoDaLinha(object row)
        {
            var grade = Properties as RepositoryItemGridLookUpEditBase;
            if (string.IsNullOrEmpty(Properties.DisplayMember) && grade != null && grade.View.Columns.Count > 0)
                return string.Join(" - ", grade.View.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible && !string.IsNullOrEmpty(c.FieldName))
                    .OrderBy(c => c.VisibleIndex).Select(c => Convert.ToString(ListHelper.GetValue(row, c.FieldName))));
            return Convert.ToString(ListHelper.GetValue(row, Properties.DisplayMember)) ?? "";
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired) { if (IsHandleCreated) BeginInvoke((Action)RefreshRows); return; }
            RefreshRows();
        }

        int IndexOfValue(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < _rows.Count; i++)
                if (Properties.HasKey(_rows[i], value)) return i;
            return -1;
        }

        protected override void ShowValue(object value)
        {
            bool f = _filling; _filling = true;
            try
            {
                int i = IndexOfValue(value);
                Combo.SelectedIndex = i < Combo.Items.Count ? i : -1;
                OnRowChosen(i);
            }
            finally { _filling = f; }
        }

        void OnInnerSelectedIndexChanged()
        {
            if (_filling) return;
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < _rows.Count) { SetEditValue(ListHelper.GetValue(_rows[i], Properties.ValueMember), false); OnRowChosen(i); }
        }

        /// <summary>The row of the list the editor now holds (-1: none).</summary>
        protected virtual void OnRowChosen(int index) { }
        /// <summary>A row of the list picked by the user (a click on it, or a key).</summary>
        protected virtual void OnRowPicked(int index) { }

        public override string Text
        {
            get
            {
                object row = GetSelectedDataRow();
                if (row != null) return Convert.ToString(ListHelper.GetValue(row, Properties.DisplayMember));
                return EditValue == null ? "" : Properties.GetDisplayText(EditValue);
            }
            set
            {
                // an empty text clears the editor (the guias' CID handlers empty a code picked twice so)
                if (string.IsNullOrEmpty(value)) { EditValue = null; return; }
                for (int i = 0; i < _rows.Count; i++)
                    if (Convert.ToString(ListHelper.GetValue(_rows[i], Properties.DisplayMember)) == value)
                    { EditValue = ListHelper.GetValue(_rows[i], Properties.ValueMember); return; }
            }
        }

        /// <summary>The row of DataSource whose ValueMember equals EditValue.</summary>
        public object GetSelectedDataRow()
        {
            int i = IndexOfValue(EditValue);
            return i >= 0 ? _rows[i] : null;
        }

        public int ItemIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < _rows.Count ? ListHelper.GetValue(_rows[value], Properties.ValueMember) : null; }
        }

        public object GetColumnValue(string fieldName) { object row = GetSelectedDataRow(); return row == null ? null : ListHelper.GetValue(row, fieldName); }
        /// <summary>The chosen row's display text; setting it chooses the row shown with that text.</summary>
        public string SelectedText { get { return Text; } set { Text = value; } }
        public override bool IsPopupOpen { get { return Combo.DroppedDown; } }
        public override void ShowPopup()
        {
            base.ShowPopup();
            // Mono's combo drops an empty list as a line that stays on the screen (no click closes it, and its own
            // button drops none): an empty list is not dropped
            if (Combo.Items.Count == 0) return;
            // a hidden look-up laid by the screen where its list is to open (the SP/SADT's professional solicitante over the
            // name, the report filters' professional beside UF) opens its list only, as DevExpress's: the look-up itself,
            // shown while the list was open, covered what lay there (the filters' UF caption)
            if (!Visible && Parent != null && Parent.Visible && !Combo.IsHandleCreated) { IntPtr criada = Combo.Handle; }
            ApplyPopupFormSize();
            if (Combo.IsHandleCreated) Combo.DroppedDown = true;
        }

        /// <summary>
        /// The list of a hidden look-up drops under the place the look-up was given: Mono places it from the hidden
        /// combo's own screen position, which it does not know (the list showed at the screen's top left corner).
        /// </summary>
        void ListaNoLugar()
        {
            Control lista = ListaDoLookUp.Lista(Combo);
            if (lista != null && Parent != null && Parent.IsHandleCreated) lista.Location = Parent.PointToScreen(new Point(Left, Bottom));
        }

        /// <summary>The keys of the look-up's list, as DevExpress's (see ListaDoLookUp): F4 or Alt+Down opens it.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (IsPopupOpen)
            {
                if (ListaDoLookUp.Tecla(Combo, keyData, EscolheDaLista)) return true;
            }
            else if (ListaDoLookUp.Abre(keyData) && Combo.Enabled && !Properties.ReadOnly) { ShowPopup(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>A character typed into the look-up finds its row by the text typed (see ListaDoLookUp.Digita).</summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            if (m.Msg == 0x102 && m.HWnd == Combo.Handle && (Properties.ReadOnly || ListaDoLookUp.Digita(Combo, (char)(int)m.WParam))) return true;
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>A row picked with the keyboard, as a click on it: the editor's value, then the pick (a grid look-up's RowClick).</summary>
        void EscolheDaLista(int linha)
        {
            Combo.SelectedIndex = linha;
            if (linha < _rows.Count) OnRowPicked(linha);
        }

        /// <summary>
        /// The list drops at Properties.PopupFormSize, as DevExpress sizes its popup form (a width under the editor's
        /// keeps the editor's, a height of 0 the list's own): the report filters' professional look-up, 40 px wide,
        /// asks for 400×300 before it opens.
        /// </summary>
        void ApplyPopupFormSize()
        {
            Size size = Properties.PopupFormSize;
            if (size.Width > 0) Combo.DropDownWidth = Math.Max(size.Width, Combo.Width);
            if (size.Height > 0) Combo.DropDownHeight = size.Height;
        }
        /// <summary>Closes the list, a hidden look-up's too (the combo's handle made at ShowPopup, not the hidden editor's).</summary>
        public override void ClosePopup() { if (Combo.IsHandleCreated) Combo.DroppedDown = false; }
        public void RefreshEditValue() { RefreshRows(); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }
        /// <summary>The popup's view focuses the row chosen (what its Closed handlers read through the view).</summary>
        protected override void OnRowChosen(int index) { Properties.View.FocusedRowHandle = index; }
        /// <summary>A row picked in the popup is a click on that row of its view (RowClick).</summary>
        protected override void OnRowPicked(int index) { OnRowChosen(index); Properties.View.RaiseRowClick(index); }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>Memo with a drop-down: a single-line TextBox here.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }
    }

    /// <summary>Number editor on a NumericUpDown; EditValue is a decimal. MinValue = MaxValue = 0 means no limits.</summary>
    public class SpinEdit : BaseEdit
    {
        bool _showing;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
            n.ValueChanged += (s, e) => { if (!_showing) SetEditValue(n.Value, false); };
            return n;
        }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        NumericUpDown Spin { get { return (NumericUpDown)Inner; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limited ? p.MinValue : decimal.MinValue;
            Spin.Maximum = limited ? p.MaxValue : decimal.MaxValue;
            Spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            Spin.Increment = p.Increment;
            Spin.ReadOnly = p.ReadOnly;
            Spin.InterceptArrowKeys = !p.ReadOnly;
        }

        protected override void ShowValue(object value)
        {
            _showing = true;
            try
            {
                decimal d = 0;
                if (value != null && value != DBNull.Value) decimal.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
                Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, d));
            }
            finally { _showing = false; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value == DBNull.Value ? value : (object)Convert.ToDecimal(value); }
        }

        public decimal Value { get { return Spin.Value; } set { EditValue = value; } }
    }

    /// <summary>Check box editor: EditValue is ValueChecked/ValueUnchecked/ValueGrayed of Properties.</summary>
    public class CheckEdit : BaseEdit
    {
        bool _showing;
        // As DevExpress's, a new check box holds false (unchecked), not null, which it would show greyed as indeterminate.
        public CheckEdit() { SetEditValue(false, true); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateInner()
        {
            var cb = new CheckBox { ThreeState = false };
            cb.CheckStateChanged += (s, e) => OnInnerCheckChanged();
            return cb;
        }
        protected override void OnInnerTextChanged() { }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        CheckBox Box { get { return (CheckBox)Inner; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            ShowValue(EditValue);
        }

        protected override void ShowValue(object value)
        {
            _showing = true;
            try { Box.CheckState = Properties.StateOf(value); }
            finally { _showing = false; }
        }

        void OnInnerCheckChanged()
        {
            if (_showing) return;
            object v = Box.CheckState == CheckState.Checked ? Properties.ValueChecked
                : Box.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
            SetEditValue(v, false);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }

        public bool Checked { get { return CheckState == CheckState.Checked; } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public CheckState CheckState
        {
            get { return Properties.StateOf(EditValue); }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public override void Reset() { EditValue = Properties.ValueUnchecked; }
    }

    /// <summary>Radio buttons, one per Properties.Items entry; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        bool _showing;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInner() { return new Panel(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public object Analise { get; set; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Inner.Controls.Clear();
            int n = Properties.Items.Count;
            for (int i = 0; i < n; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                int index = i;
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = false, Tag = index };
                rb.CheckedChanged += (s, e) => { if (!_showing && rb.Checked) SelectedIndex = index; };
                Inner.Controls.Add(rb);
            }
            LayoutButtons();
            ShowValue(EditValue);
        }

        void LayoutButtons()
        {
            int n = Inner.Controls.Count;
            if (n == 0) return;
            bool horizontal = Width > Height * 2;
            for (int i = 0; i < n; i++)
            {
                Control c = Inner.Controls[i];
                if (horizontal) c.SetBounds(i * Width / n, 0, Width / n, Height);
                else c.SetBounds(0, i * Height / n, Width, Height / n);
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }

        protected override void ShowValue(object value)
        {
            _showing = true;
            try
            {
                int idx = Properties.Items.GetItemIndexByValue(value);
                for (int i = 0; i < Inner.Controls.Count; i++) ((RadioButton)Inner.Controls[i]).Checked = i == idx;
            }
            finally { _showing = false; }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set
            {
                int old = SelectedIndex;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (old != SelectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        protected override Control CreateInner() { return new ProgressBar { Minimum = 0, Maximum = 100, Step = 10 }; }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        ProgressBar Bar { get { return (ProgressBar)Inner; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Bar.Minimum = Properties.Minimum; Bar.Maximum = Properties.Maximum; Bar.Step = Properties.Step;
        }
        public int Position
        {
            get { return Bar.Value; }
            set { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value)); EditValue = Bar.Value; }
        }
        public void PerformStep() { Position = Bar.Value + Properties.Step; }
        public void Increment(int value) { Position = Bar.Value + value; }
        protected override void ShowValue(object value)
        {
            int v;
            if (value != null && int.TryParse(Convert.ToString(value), out v)) Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, v));
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        protected override Control CreateInner() { return new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 100 }; }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var bar = (ProgressBar)Inner;
            bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Properties.MarqueeAnimationSpeed;
        }
    }

    /// <summary>Button with DevExpress appearance; Click and DialogResult as a WinForms Button.</summary>
    public class SimpleButton : BaseStyleControl, IButtonControl
    {
        readonly Button _button;
        public SimpleButton()
        {
            _button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };
            // DevExpress draws a button's text also where its font is taller than the room inside; Mono's Button (its
            // TextBoxControl flag, a line limit) drew none of it: the 2.02.03 Solicitação's steps 01 02 03 (Tahoma 16 bold, 28 px)
            var flags = typeof(ButtonBase).GetField("text_format_flags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (flags != null) flags.SetValue(_button, (TextFormatFlags)flags.GetValue(_button) & ~TextFormatFlags.TextBoxControl);
            Controls.Add(_button);
            Forward(_button);
            _button.GotFocus += (s, e) => OnGotFocus(e);
            Size = new Size(75, 23);
        }
        public override string Text { get { return _button.Text; } set { _button.Text = value; base.Text = value; } }
        public Image Image { get { return _button.Image; } set { _button.Image = value; if (value != null) _button.TextImageRelation = TextImageRelation.ImageBeforeText; } }
        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                _button.TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay
                    : value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText
                    : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }
        ImageLocation _imageLocation;
        /// <summary>
        /// ImageIndex and ImageList are only stored, so this button shows only the Image property.
        /// DevExpress's SimpleButton draws the ImageList image at ImageIndex.
        /// </summary>
        public int ImageIndex { get; set; }
        public object ImageList { get; set; }
        public bool AllowFocus { get { return _button.TabStop; } set { _button.TabStop = value; } }
        public new bool TabStop { get { return _button.TabStop; } set { _button.TabStop = value; } }
        public DialogResult DialogResult { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public void NotifyDefault(bool value) { }
        public void PerformClick() { OnClick(EventArgs.Empty); }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DialogResult != DialogResult.None)
            {
                Form f = FindForm();
                if (f != null) f.DialogResult = DialogResult;
            }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!_button.Focused && _button.CanFocus) _button.Focus(); }
        protected override void OnAppearanceChanged()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) _button.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) _button.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) _button.BackColor = Appearance.BackColor;
        }
    }

    /// <summary>Label drawn with the Appearance font, color and text options.</summary>
    public class LabelControl : BaseStyleControl
    {
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            Size = new Size(63, 13);
        }
        /// <summary>
        /// ImageAlignToText and AllowHtmlString are not read by OnPaint. The image is always drawn
        /// at the left, centred vertically, and the text is drawn as written, tags included.
        /// DevExpress places the image as ImageAlignToText asks and formats HTML tags when
        /// AllowHtmlString is true.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool AllowHtmlString { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            if (Appearance.Image != null)
            {
                e.Graphics.DrawImage(Appearance.Image, r.X, r.Y + (r.Height - Appearance.Image.Height) / 2);
                r.X += Appearance.Image.Width + 2; r.Width -= Appearance.Image.Width + 2;
            }
            TextFormatFlags flags = TextFormatFlags.Default;
            TextOptions to = Appearance.TextOptions;
            if (to.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (to.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            if (to.VAlignment == VertAlignment.Center) flags |= TextFormatFlags.VerticalCenter;
            else if (to.VAlignment == VertAlignment.Bottom) flags |= TextFormatFlags.Bottom;
            if (to.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return DevExpress.LookAndFeel.UserLookAndFeel.Default; } }
        /// <summary>
        /// AllowFormSkin is only stored, and the form keeps the system's frame. DevExpress paints a
        /// skinned title bar and border when it is true and form skins are enabled.
        /// </summary>
        public bool AllowFormSkin { get; set; }
    }

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; Enabled = true; Visible = true; }
        public NavigatorButtonType ButtonType { get; private set; }
        bool _enabled, _visible;
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Hint is only stored here. Add sets no tooltip on the button it builds, and ShowToolTips
        /// on the navigator is never read. DevExpress shows a button's hint when tooltips are on.
        /// </summary>
        public string Hint { get; set; }
        public int ImageIndex { get; set; }
        internal event EventHandler Changed;
    }

    public class NavigatorButtons
    {
        readonly Dictionary<NavigatorButtonType, NavigatorButton> _all = new Dictionary<NavigatorButtonType, NavigatorButton>();
        internal event EventHandler Changed;
        public NavigatorButtons()
        {
            foreach (NavigatorButtonType t in Enum.GetValues(typeof(NavigatorButtonType)))
            {
                var b = new NavigatorButton(t);
                b.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
                _all[t] = b;
            }
        }
        public NavigatorButton this[NavigatorButtonType type] { get { return _all[type]; } }
        public NavigatorButton First { get { return _all[NavigatorButtonType.First]; } }
        public NavigatorButton PrevPage { get { return _all[NavigatorButtonType.PrevPage]; } }
        public NavigatorButton Prev { get { return _all[NavigatorButtonType.Prev]; } }
        public NavigatorButton Next { get { return _all[NavigatorButtonType.Next]; } }
        public NavigatorButton NextPage { get { return _all[NavigatorButtonType.NextPage]; } }
        public NavigatorButton Last { get { return _all[NavigatorButtonType.Last]; } }
        public NavigatorButton Append { get { return _all[NavigatorButtonType.Append]; } }
        public NavigatorButton Remove { get { return _all[NavigatorButtonType.Remove]; } }
        public NavigatorButton Edit { get { return _all[NavigatorButtonType.Edit]; } }
        public NavigatorButton EndEdit { get { return _all[NavigatorButtonType.EndEdit]; } }
        public NavigatorButton CancelEdit { get { return _all[NavigatorButtonType.CancelEdit]; } }
        public object ImageList { get; set; }
    }

    public class NavigatorButtonClickEventArgs : HandledEventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; private set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>
    /// Record navigator over a data source (BindingSource / CurrencyManager): buttons move the position,
    /// append, remove, end and cancel the edit; ButtonClick comes first and may set Handled.
    /// </summary>
    public class DataNavigator : BaseStyleControl
    {
        readonly FlowLayoutPanel _bar;
        readonly Label _pos;
        object _dataSource;
        public DataNavigator()
        {
            Buttons = new NavigatorButtons();
            Buttons.Changed += (s, e) => Build();
            _bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            _pos = new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
            Controls.Add(_bar);
            Size = new Size(300, 24);
            Build();
        }
        public NavigatorButtons Buttons { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public string TextStringFormat { get; set; } = "{0} / {1}";
        public bool ShowToolTips { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        public object DataSource { get { return _dataSource; } set { _dataSource = value; Hook(); } }
        public string DataMember { get; set; }

        void Hook()
        {
            BindingSource bs = _dataSource as BindingSource;
            if (bs != null) { bs.PositionChanged += (s, e) => UpdatePos(); bs.ListChanged += (s, e) => UpdatePos(); }
            UpdatePos();
        }

        CurrencyManager Manager
        {
            get
            {
                if (_dataSource == null) return null;
                BindingSource bs = _dataSource as BindingSource;
                if (bs != null) return bs.CurrencyManager;
                BindingContext ctx = BindingContext ?? new BindingContext();
                return (CurrencyManager)ctx[_dataSource, DataMember ?? ""];
            }
        }

        void Build()
        {
            _bar.Controls.Clear();
            Add(NavigatorButtonType.First, "|<"); Add(NavigatorButtonType.PrevPage, "<<"); Add(NavigatorButtonType.Prev, "<");
            _bar.Controls.Add(_pos);
            Add(NavigatorButtonType.Next, ">"); Add(NavigatorButtonType.NextPage, ">>"); Add(NavigatorButtonType.Last, ">|");
            Add(NavigatorButtonType.Append, "+"); Add(NavigatorButtonType.Remove, "-"); Add(NavigatorButtonType.Edit, "E");
            Add(NavigatorButtonType.EndEdit, "OK"); Add(NavigatorButtonType.CancelEdit, "X");
        }

        void Add(NavigatorButtonType type, string text)
        {
            NavigatorButton nb = Buttons[type];
            if (!nb.Visible) return;
            var b = new Button { Text = text, Width = 28, Height = 22, Enabled = nb.Enabled, Margin = new Padding(1) };
            b.Click += (s, e) => DoClick(nb);
            _bar.Controls.Add(b);
        }

        void DoClick(NavigatorButton nb)
        {
            var e = new NavigatorButtonClickEventArgs(nb);
            ButtonClick?.Invoke(this, e);
            if (e.Handled) return;
            CurrencyManager cm = Manager;
            if (cm == null) return;
            switch (nb.ButtonType)
            {
                case NavigatorButtonType.First: cm.Position = 0; break;
                case NavigatorButtonType.Prev: cm.Position--; break;
                case NavigatorButtonType.PrevPage: cm.Position -= 10; break;
                case NavigatorButtonType.Next: cm.Position++; break;
                case NavigatorButtonType.NextPage: cm.Position += 10; break;
                case NavigatorButtonType.Last: cm.Position = cm.Count - 1; break;
                case NavigatorButtonType.Append: cm.AddNew(); break;
                case NavigatorButtonType.Remove: if (cm.Count > 0) cm.RemoveAt(cm.Position); break;
                case NavigatorButtonType.EndEdit: cm.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: cm.CancelCurrentEdit(); break;
            }
            UpdatePos();
        }

        void UpdatePos()
        {
            CurrencyManager cm = null;
            try { cm = Manager; } catch (Exception) { }
            _pos.Text = cm == null ? "" : string.Format(TextStringFormat, cm.Position + 1, cm.Count);
        }
    }

}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
        public DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }

    /// <summary>Button states of a ButtonEdit; the stand-in keeps one state object per button.</summary>
    public class ButtonEditViewInfo
    {
        public ButtonEditViewInfo(ButtonEdit edit)
        {
            RightButtons = new List<EditorButtonObjectInfoArgs>();
            LeftButtons = new List<EditorButtonObjectInfoArgs>();
            foreach (EditorButton b in edit.Properties.Buttons) (b.IsLeft ? LeftButtons : RightButtons).Add(new EditorButtonObjectInfoArgs(b));
        }
        public List<EditorButtonObjectInfoArgs> RightButtons { get; private set; }
        public List<EditorButtonObjectInfoArgs> LeftButtons { get; private set; }
    }
}
