// Stand-in for DevExpress.XtraEditors.Repository / .Controls / .Mask (DevExpress 14.1 is not served):
// the "Properties" objects of the editors (mask, formats, buttons, lists, data source) and the event
// argument types. Every setter tells the owning editor (Changed) so it can update its WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime, DateTimeAdvancingCaret, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        internal event EventHandler Changed;
        MaskType _maskType;
        string _editMask = "";
        public MaskType MaskType { get { return _maskType; } set { _maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return _editMask; } set { _editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }

        /// <summary>
        /// Whether a typed character may enter the text: for RegEx masks any character that one of the
        /// mask's atoms (\d, [..], literal) accepts, within the mask's length when its quantifiers bound it;
        /// for numeric masks digits, separators and the sign.
        /// </summary>
        internal bool Accepts(char c, string proposed)
        {
            if (char.IsControl(c)) return true;
            // Numeric masks here accept only digits, '-', ',' and '.', whatever the mask or the
            // culture. DevExpress numeric masks instead follow the mask's format and the culture's
            // separators.
            if (MaskType == MaskType.Numeric)
                return char.IsDigit(c) || c == '-' || c == ',' || c == '.';
            if (MaskType != MaskType.RegEx && MaskType != MaskType.Regular) return true;
            if (string.IsNullOrEmpty(EditMask)) return true;
            int max;
            List<string> atoms = Atoms(EditMask, out max);
            if (max >= 0 && proposed.Length > max) return false;
            // Each typed character is tested on its own against single atoms, and only the total
            // length is bounded. DevExpress matches the whole text against the regular expression.
            // For the mask [A-Z]\d, a first keystroke '5' passes here because \d matches it, but
            // DevExpress refuses it because the first position needs a letter.
            foreach (string a in atoms)
            {
                try { if (Regex.IsMatch(c.ToString(), "^" + a + "$")) return true; }
                catch (ArgumentException) { return true; }
            }
            return atoms.Count == 0;
        }

        static List<string> Atoms(string mask, out int maxLength)
        {
            var atoms = new List<string>();
            maxLength = 0;
            bool bounded = true;
            int i = 0;
            while (i < mask.Length)
            {
                char ch = mask[i];
                string atom = null;
                if (ch == '\\' && i + 1 < mask.Length) { atom = mask.Substring(i, 2); i += 2; }
                else if (ch == '[')
                {
                    int end = mask.IndexOf(']', i + 1);
                    if (end < 0) end = mask.Length - 1;
                    atom = mask.Substring(i, end - i + 1); i = end + 1;
                }
                else if (ch == '(' || ch == ')') { i++; continue; }
                else if (ch == '|') { bounded = false; i++; continue; }
                else { atom = ch == '.' ? "." : Regex.Escape(ch.ToString()); i++; }
                int count = 1;
                if (i < mask.Length && mask[i] == '{')
                {
                    int end = mask.IndexOf('}', i);
                    if (end > i)
                    {
                        string[] q = mask.Substring(i + 1, end - i - 1).Split(',');
                        int n;
                        if (q.Length == 1 && int.TryParse(q[0], out n)) count = n;
                        else if (q.Length == 2 && int.TryParse(q[1], out n)) count = n;
                        else bounded = false;
                        i = end + 1;
                    }
                }
                else if (i < mask.Length && (mask[i] == '+' || mask[i] == '*')) { bounded = false; i++; }
                else if (i < mask.Length && mask[i] == '?') { i++; }
                atoms.Add(atom);
                maxLength += count;
            }
            if (!bounded) maxLength = -1;
            return atoms;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Search, Clear, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2 }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum FilterButtonShowMode { Default, SmartTag, Button }
    public enum ResizeMode { Default, NoResize, FrameResize, LiveResize }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive, InactiveChecked }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Width = -1; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; Appearance = appearance; ToolTip = toolTip;
            Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { int i = List.Add(button); Renumber(); return i; }
        /// <summary>Designer code (between BeginInit and EndInit) lists every button, so it replaces the default one.</summary>
        public void AddRange(EditorButton[] buttons)
        {
            if (ReplaceDefaultOnAdd) { ReplaceDefaultOnAdd = false; List.Clear(); }
            foreach (var b in buttons) List.Add(b);
            Renumber();
        }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); Renumber(); }
        public void Remove(EditorButton button) { List.Remove(button); Renumber(); }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        internal bool ReplaceDefaultOnAdd;
        void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Renumber(); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        /// <summary>
        /// allowSort is ignored, and this stub has no AllowSort property. In DevExpress the
        /// argument is kept as the column's AllowSort.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
        public void Remove(LookUpColumnInfo column) { List.Remove(column); }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { int i = List.Add(item); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(object[] items) { foreach (var o in items) List.Add(o); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(object item) { List.Remove(item); }
        public void Insert(int index, object item) { List.Insert(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each Add, Insert or removal made before
        /// EndUpdate still raises Changed at once. DevExpress holds change notifications until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { ImageIndex = -1; }
        public ImageComboBoxItem(object value) : this() { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) : this(value) { Description = description; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, (object)imageIndex, imageIndex) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        bool _enabled = true;
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler Changed;
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { int i = List.Add(item); Hook(item); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(RadioGroupItem[] items) { foreach (var it in items) { List.Add(it); Hook(it); } Changed?.Invoke(this, EventArgs.Empty); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (object.Equals(this[i].Value, value) || Convert.ToString(this[i].Value) == Convert.ToString(value)) return i;
            return -1;
        }
        void Hook(RadioGroupItem item) { item.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) : this(oldValue, newValue, false) { }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings shared by an editor and by grid columns that use it (ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        bool _readOnly;
        string _nullText = "";
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
        }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnChanged(); } }
        public string NullText { get { return _nullText; } set { _nullText = value; OnChanged(); } }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler Leave;
        public event EventHandler Enter;
        public event EventHandler Validating;
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
        /// <summary>
        /// BeginUpdate does nothing here, so every setter that calls OnChanged still raises Changed
        /// at once. DevExpress defers notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }
        protected internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }

        /// <summary>Text shown for a value (grid cells and editors): the display format, else the value.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int _maxLength;
        char _passwordChar;
        CharacterCasing _casing;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += (s, e) => OnChanged();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }
        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return _casing; } set { _casing = value; OnChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public HorizontalAlignment TextAlignment { get; set; }

        public override string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString))
                return DisplayFormat.Format(value);
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret || Mask.MaskType == MaskType.Numeric))
            {
                IFormattable f = value as IFormattable;
                if (f != null) try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _style;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Add(new EditorButton(DefaultButtonKind));
            Buttons.Changed += (s, e) => OnChanged();
        }
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
        public override void BeginInit() { base.BeginInit(); Buttons.ReplaceDefaultOnAdd = Buttons.Count == 1; }
        public override void EndInit() { Buttons.ReplaceDefaultOnAdd = false; base.EndInit(); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return _style; } set { _style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// ButtonPressed and ButtonClick are raised together from one call, ButtonPressed first. In
        /// DevExpress, ButtonPressed fires when the mouse button goes down and ButtonClick fires
        /// after it is released.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public int PopupFormWidth { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public ResizeMode PopupResizeMode { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (s, e) => OnChanged();
        }
        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }

        public override string GetDisplayText(object value)
        {
            foreach (object o in Items)
            {
                ImageComboBoxItem ic = o as ImageComboBoxItem;
                if (ic != null && (object.Equals(ic.Value, value) || Convert.ToString(ic.Value) == Convert.ToString(value))) return ic.Description;
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object _dataSource;
        string _displayMember = "", _valueMember = "";
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? ""; OnChanged(); } }
        public event EventHandler ProcessNewValue;

        /// <summary>The rows of DataSource as a list (BindingSource, IList, IListSource, any enumerable).</summary>
        public IList GetRows() { return ListHelper.ToList(_dataSource); }

        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue == DBNull.Value) return null;
            foreach (object row in GetRows())
                if (HasKey(row, keyValue)) return row;
            return null;
        }

        /// <summary>
        /// Whether a row's key is keyValue: its ValueMember; without one the key is the row itself, that very row
        /// (rows of one class all read alike as text).
        /// </summary>
        internal bool HasKey(object row, object keyValue)
        {
            if (string.IsNullOrEmpty(ValueMember) && !(row is IConvertible)) return Equals(row, keyValue);
            return ListHelper.ValuesEqual(ListHelper.GetValue(row, ValueMember), keyValue);
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetRowByKeyValue(keyValue);
            return row == null ? null : ListHelper.GetValue(row, DisplayMember);
        }

        public override string GetDisplayText(object value)
        {
            object row = GetRowByKeyValue(value);
            if (row != null) return Convert.ToString(ListHelper.GetValue(row, DisplayMember));
            return value == null || value == DBNull.Value ? (NullText ?? "") : Convert.ToString(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public int PopupWidth { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public DevExpress.Data.ColumnSortOrder SortColumnIndex { get; set; }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView _view;
        /// <summary>The view of the popup's grid: its rows are this look-up's DataSource, its focused row the row chosen.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get { if (_view == null) View = new DevExpress.XtraGrid.Views.Grid.GridView(); return _view; }
            set { _view = value; if (value != null) value.LookUp = this; }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime _minValue = DateTime.MinValue, _maxValue = DateTime.MinValue;
        public RepositoryItemDateEdit() { CalendarTimeProperties = new RepositoryItemTimeEdit(); NullDate = DateTime.MinValue; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public DateTime MinValue { get { return _minValue; } set { _minValue = value; OnChanged(); } }
        public DateTime MaxValue { get { return _maxValue; } set { _maxValue = value; OnChanged(); } }
        public object NullDate { get; set; }
        public DefaultBoolean ShowClear { get; set; }
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }

        /// <summary>The format dates are written in: the display format, else a date mask used as format, else the short date.</summary>
        internal string DateFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString) && DisplayFormat.FormatType == FormatType.DateTime) return DisplayFormat.FormatString;
                if ((Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret) && !string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                return "d";
            }
        }

        public override string GetDisplayText(object value)
        {
            // the null date (a new record's DateTime field) shows empty and stays the value, as nothing was typed
            if (value is DateTime && NullDate is DateTime && (DateTime)value == (DateTime)NullDate) return "";
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string GetDisplayText(object value)
        {
            if (value is DateTime && string.IsNullOrEmpty(DisplayFormat.FormatString))
                return ((DateTime)value).ToString(string.IsNullOrEmpty(Mask.EditMask) ? "t" : Mask.EditMask);
            if (value is TimeSpan) return ((TimeSpan)value).ToString(@"hh\:mm");
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.SpinUp; } }
        decimal _min, _max;
        bool _isFloat = true;
        public decimal MinValue { get { return _min; } set { _min = value; OnChanged(); } }
        public decimal MaxValue { get { return _max; } set { _max = value; OnChanged(); } }
        public bool IsFloatValue { get { return _isFloat; } set { _isFloat = value; OnChanged(); } }
        public decimal Increment { get; set; } = 1;
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object sender, SpinEventArgs e) { Spin?.Invoke(sender, e); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 2;
        public bool ShowCloseButton { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        object _checked = true, _unchecked = false, _grayed = null;
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;
        public object ValueChecked { get { return _checked; } set { _checked = value; OnChanged(); } }
        public object ValueUnchecked { get { return _unchecked; } set { _unchecked = value; OnChanged(); } }
        public object ValueGrayed { get { return _grayed; } set { _grayed = value; OnChanged(); } }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }

        /// <summary>The check state of a value: ValueChecked, ValueUnchecked, else indeterminate (null as NullStyle says).</summary>
        public CheckState StateOf(object value)
        {
            if (ListHelper.ValuesEqual(value, ValueChecked)) return CheckState.Checked;
            if (ListHelper.ValuesEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if ((value == null || value == DBNull.Value) && NullStyle == StyleIndeterminate.Unchecked) return CheckState.Unchecked;
            return CheckState.Indeterminate;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += (s, e) => OnChanged();
        }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public event EventHandler SelectedIndexChanged;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int _min, _max = 100, _step = 10;
        public int Minimum { get { return _min; } set { _min = value; OnChanged(); } }
        public int Maximum { get { return _max; } set { _max = value; OnChanged(); } }
        public int Step { get { return _step; } set { _step = value; OnChanged(); } }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        int _speed = 100;
        bool _stopped;
        public int MarqueeAnimationSpeed { get { return _speed; } set { _speed = value; OnChanged(); } }
        public bool Stopped { get { return _stopped; } set { _stopped = value; OnChanged(); } }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class EditorsRepositoryBase : Component
    {
        public EditorsRepositoryBase() { Items = new RepositoryItemCollection(); }
        public EditorsRepositoryBase(IContainer container) : this() { container?.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }

}
