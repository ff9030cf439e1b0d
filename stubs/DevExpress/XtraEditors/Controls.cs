// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms suite): editor buttons, items, enums and event args.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Redo, Undo, Combo, Delete, OK, DropDown, Search, Clear, Separator, SpinUp, SpinDown, SpinRight, SpinLeft }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum StyleIndeterminate { Unchecked, Inactive, Grayed, InactiveChecked }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum FilterButtonShowMode { Default, Button, SmartTag }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    /// <summary>How an editor button looks (image only).</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
    }

    /// <summary>A button shown at a side of a ButtonEdit; clicking it raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        ButtonPredefines kind; bool enabled = true, visible = true; string caption = "";
        internal EditorButtonCollection Collection;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; ImageOptions = new EditorButtonImageOptions(); Appearance = new SerializableAppearanceObject(); Shortcut = KeyShortcut.Empty; ToolTip = ""; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, string toolTip, object tag)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, shortcut, null, null, null, null, toolTip, tag, null, ToolTipAnchor.Default) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut,
            AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut ?? KeyShortcut.Empty; ToolTip = toolTip ?? ""; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
            // Only appearance is copied in this stub; appearanceHovered, appearancePressed and
            // appearanceDisabled are ignored. The real EditorButton keeps them in its
            // AppearanceHovered, AppearancePressed and AppearanceDisabled properties.
            if (appearance != null) Appearance.Assign(appearance);
        }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { this.caption = caption ?? ""; }
        public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public int Width { get; set; } = -1;
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; }
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Changed(); } }
        public DevExpress.XtraEditors.ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public SerializableAppearanceObject Appearance { get; }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
        void Changed() { Collection?.RaiseChanged(); }
        /// <summary>The text drawn on the button.</summary>
        public string DisplayText
        {
            get
            {
                if (caption.Length > 0) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BE";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B4";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph: return "";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        internal void RaiseChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public EditorButton this[int index] => (EditorButton)List[index];
        EditorButton defaultButton;
        /// <summary>Adds the button an editor starts with; the designer's AddRange replaces it.</summary>
        internal void AddDefault(EditorButton b) { Add(b); defaultButton = b; }
        public int Add(EditorButton b) { b.Collection = this; defaultButton = null; return List.Add(b); }
        public void AddRange(EditorButton[] buttons)
        {
            if (defaultButton != null && Count == 1 && InnerList[0] == defaultButton) InnerList.Clear();
            defaultButton = null;
            foreach (var b in buttons) { b.Collection = this; InnerList.Add(b); }
            RaiseChanged();
        }
        public void Insert(int index, EditorButton b) { b.Collection = this; List.Insert(index, b); }
        public void Remove(EditorButton b) { List.Remove(b); }
        public int IndexOf(EditorButton b) => List.IndexOf(b);
        public bool Contains(EditorButton b) => List.Contains(b);
        protected override void OnInsertComplete(int index, object value) => RaiseChanged();
        protected override void OnRemoveComplete(int index, object value) => RaiseChanged();
        protected override void OnClearComplete() => RaiseChanged();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>An item of a RadioGroup: a value and the text shown for it.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { Description = ""; Enabled = true; Visible = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description ?? ""; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    /// <summary>An editor's item list; raises CollectionChanged when it changes.</summary>
    public abstract class ItemCollection<T> : CollectionBase
    {
        public event EventHandler CollectionChanged;
        protected void Raise() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public T this[int index] { get => (T)List[index]; set => List[index] = value; }
        public int Add(T item) => List.Add(item);
        public void Insert(int index, T item) => List.Insert(index, item);
        public void Remove(T item) => List.Remove(item);
        public int IndexOf(T item) => List.IndexOf(item);
        protected override void OnInsertComplete(int index, object value) => Raise();
        protected override void OnRemoveComplete(int index, object value) => Raise();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Raise();
        protected override void OnClearComplete() => Raise();
    }

    public class RadioGroupItemCollection : ItemCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) InnerList.Add(i); Raise(); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || (this[i].Value != null && value != null && this[i].Value.ToString() == value.ToString())) return i; return -1; }
    }

    /// <summary>The item list of a ComboBoxEdit: plain objects.</summary>
    public class ComboBoxItemCollection : ItemCollection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) InnerList.Add(i); Raise(); }
        public bool Contains(object item) => List.Contains(item);
    }

    /// <summary>An item of a CheckedComboBoxEdit or CheckedListBoxControl.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : this() { Value = value; }
        public CheckedListBoxItem(object value, string description, System.Windows.Forms.CheckState state, bool enabled) : this(value) { Description = description; CheckState = state; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public bool Checked { get => CheckState == System.Windows.Forms.CheckState.Checked; set => CheckState = value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public override string ToString() => string.IsNullOrEmpty(Description) ? (Value?.ToString() ?? "") : Description;
    }

    public class CheckedListBoxItemCollection : ItemCollection<CheckedListBoxItem>
    {
        public int Add(object value) => List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public void AddRange(object[] items) { foreach (var i in items) InnerList.Add(i as CheckedListBoxItem ?? new CheckedListBoxItem(i)); Raise(); }
        public IEnumerable<CheckedListBoxItem> GetCheckedItems() { foreach (CheckedListBoxItem i in List) if (i.Checked) yield return i; }
        public List<object> GetCheckedValues() { var r = new List<object>(); foreach (CheckedListBoxItem i in List) if (i.Checked) r.Add(i.Value); return r; }
    }
}
