// Stand-in for DevExpress.XtraEditors.Repository and .Mask (DevExpress WinForms suite): the settings objects ("repository items") that
// configure an editor (formats, mask, buttons, items) and carry its events; an editor and a grid column can share one.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask of a text editor: Numeric masks make the value a decimal, DateTime masks a DateTime.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base settings of an editor; the events here are the editor's events (the sender is the editor).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        int initCount;
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo(); LookAndFeel = new LookAndFeel.UserLookAndFeel(this);
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; }
        public FormatInfo DisplayFormat { get; }
        public FormatInfo EditFormat { get; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; }
        public BorderStyles BorderStyle { get; set; }
        string nullText = "";
        public virtual string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        bool readOnly;
        public virtual bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged, Click, DoubleClick, Enter, Leave, PropertiesChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;

        public virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        public virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        public void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        public void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        public void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        public void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        public void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        public void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        public void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        public void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        protected virtual void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0) initCount--; OnPropertiesChanged(); }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        /// <summary>Text shown for a value: the display format, else the plain text.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            format = format ?? DisplayFormat;
            return format.IsEmpty ? DefaultText(editValue) : format.GetDisplayText(editValue);
        }
        protected virtual string DefaultText(object v) => v == null || v is DBNull ? "" : Convert.ToString(v);

        /// <summary>Turns what the user typed into a value; the base keeps the text.</summary>
        public virtual object ParseText(string text) => text;
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public bool HideSelection { get; set; } = true;
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public override string GetDisplayText(object editValue)
        {
            if (DisplayFormat.IsEmpty && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime))
                return GetDisplayText(new FormatInfo { FormatType = Mask.MaskType == MaskType.Numeric ? FormatType.Numeric : FormatType.DateTime, FormatString = Mask.EditMask }, editValue);
            return base.GetDisplayText(editValue);
        }
        /// <summary>Numeric masks give a decimal (null when empty), DateTime masks a DateTime, others the text.</summary>
        public override object ParseText(string text)
        {
            if (Mask.MaskType == MaskType.Numeric) return ParseNumber(text, null);
            if (Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret || Mask.MaskType == MaskType.DateOnly) return ParseDate(text);
            return text;
        }
        internal static object ParseDate(string text) => string.IsNullOrWhiteSpace(text) ? null : DateTime.TryParse(text, out var d) ? (object)d : null;
        internal static object ParseNumber(string text, object empty)
        {
            if (string.IsNullOrWhiteSpace(text)) return empty;
            var c = System.Globalization.CultureInfo.CurrentCulture;
            string t = text.Trim().Replace(c.NumberFormat.CurrencySymbol, "").Replace("%", "").Trim();
            return decimal.TryParse(t, System.Globalization.NumberStyles.Any, c, out var d) ? (object)d : empty;
        }
    }

    /// <summary>
    /// Unlike the DevExpress memo-editor settings, which add members such as WordWrap, ScrollBars
    /// and AcceptsReturn, this stub adds nothing to the text-editor settings it inherits.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); Buttons.AddDefault(new EditorButton()); }
        public EditorButtonCollection Buttons { get; }
        TextEditStyles style;
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        public void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public Size PopupFormSize { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        internal void DoSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public string GetCheckedItems() { var b = new System.Text.StringBuilder(); foreach (CheckedListBoxItem i in Items) if (i.Checked) { if (b.Length > 0) b.Append(SeparatorChar).Append(' '); b.Append(i.Value); } return b.ToString(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "d"; DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d"; }
        public RepositoryItemTimeEdit CalendarTimeProperties => calendarTime ?? (calendarTime = new RepositoryItemTimeEdit());
        RepositoryItemTimeEdit calendarTime;
        public override object ParseText(string text) => ParseDate(text);
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T"; }
        public override object ParseText(string text) => ParseDate(text);
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = MaskType.Numeric; }
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
        public override object ParseText(string text) => ParseNumber(text, 0m);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVAlignment { get; set; }
        public string DisplayValueChecked { get; set; } = "";
        public string DisplayValueUnchecked { get; set; } = "";
        public event EventHandler CheckedChanged, CheckStateChanged;
        internal void DoCheckedChanged(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); CheckStateChanged?.Invoke(s, EventArgs.Empty); }
        /// <summary>The check state that a value stands for.</summary>
        public CheckState CheckStateOf(object v)
        {
            if (Same(v, ValueChecked)) return CheckState.Checked;
            if (Same(v, ValueUnchecked)) return CheckState.Unchecked;
            if (v == null || v is DBNull) return NullStyle == StyleIndeterminate.Unchecked || !AllowGrayed && ValueGrayed != null ? CheckState.Unchecked : (AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked);
            if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            var s = v.ToString().Trim();
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return CheckState.Checked;
            return CheckState.Unchecked;
        }
        static bool Same(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (Equals(a, b)) return true;
            if (a is bool || b is bool) return false;
            return string.Equals(a.ToString().Trim(), b.ToString().Trim(), StringComparison.OrdinalIgnoreCase);
        }
        public object ValueOf(CheckState s) => s == CheckState.Checked ? ValueChecked : s == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        public override string GetDisplayText(object editValue)
        {
            var s = CheckStateOf(editValue);
            string t = s == CheckState.Checked ? DisplayValueChecked : s == CheckState.Unchecked ? DisplayValueUnchecked : "";
            return string.IsNullOrEmpty(t) ? (s == CheckState.Checked ? "Checked" : s == CheckState.Unchecked ? "Unchecked" : "") : t;
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public RadioItemVertAlignment ItemVertAlignment { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void DoSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        public override string GetDisplayText(object editValue) { int i = Items.GetItemIndexByValue(editValue); return i < 0 ? "" : Items[i].Description; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public override string GetDisplayText(object editValue) => "";
    }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
    {
        public RepositoryItemBlobBaseEdit() { Buttons[0].Kind = ButtonPredefines.DropDown; }
    }

    public class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowIcon { get; set; } = true;
        public override string GetDisplayText(object editValue) => "";
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public override string GetDisplayText(object editValue) => editValue is Color c ? (c.IsNamedColor ? c.Name : c.R + ", " + c.G + ", " + c.B) : base.GetDisplayText(editValue);
        public override object ParseText(string text) { try { return ColorTranslator.FromHtml(text); } catch { return Color.Empty; } }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; } = Color.Black;
    }

    /// <summary>A path editor; kept as a plain text editor.</summary>
    public class RepositoryItemBreadCrumbEdit : RepositoryItemPopupBase
    {
    }
}
