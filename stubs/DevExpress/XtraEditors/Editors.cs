// Stand-in for the DevExpress.XtraEditors editors (DevExpress WinForms suite), built on Windows Forms controls.
// Every editor holds an EditValue, shows it as text through its repository item (Properties) and raises its events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Every editor keeps its value in one BaseEdit field, and every change goes through
    /// SetEditValue. That method lets the repository item's EditValueChanging handlers cancel or
    /// replace the value, stores it, repaints through RefreshDisplay and raises EditValueChanged.
    /// Inner WinForms controls show the value and send user edits back, while lockText, lockBox and
    /// lockButtons stop a repaint from coming back as input. Popup editors build their drop-down
    /// control each time it opens and take PopupValue when it closes with acceptance.
    /// </summary>
    public enum ImageLocation { Default, MiddleCenter, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Base of the suite's editors.</summary>
    public class BaseControl : Control { }

    /// <summary>Base editor: holds EditValue, shows it through Properties and raises the events.</summary>
    public class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;
        protected bool lockText;
        public BaseEdit() { SetProperties(CreateRepositoryItem()); }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        /// <summary>Makes this editor use the given settings (and raise their events).</summary>
        public void SetProperties(RepositoryItem p)
        {
            if (properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = p; p.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }
        void PropertiesChangedHandler(object s, EventArgs e) => OnPropertiesChanged();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        protected virtual void OnPropertiesChanged() { properties.Appearance.ApplyTo(this); RefreshDisplay(); }

        public object OldEditValue { get; private set; }
        public bool EnterMoveNextControl { get; set; }
        public new bool Focused => ContainsFocus;

        [Bindable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value, false); }
        protected static bool SameValue(object a, object b) => Equals(a, b) || (a == null || a is DBNull) && (b == null || b is DBNull);
        /// <summary>Sets the value; fromUser means it came from what the user typed (the text is left as typed).</summary>
        protected virtual void SetEditValue(object value, bool fromUser)
        {
            if (SameValue(editValue, value) && (value == null || editValue == null || value.GetType() == editValue.GetType())) { if (!fromUser) RefreshDisplay(); return; }
            var ch = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, ch);
            if (ch.Cancel) { RefreshDisplay(); return; }
            OldEditValue = editValue; editValue = ch.NewValue;
            OnEditValueSet(fromUser);
            if (!fromUser) RefreshDisplay();
            OnEditValueChanged();
        }
        protected virtual void OnEditValueSet(bool fromUser) { }
        protected virtual void OnEditValueChanged() { properties.RaiseEditValueChanged(this, EventArgs.Empty); }
        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => Properties.EditValueChanging += value; remove => Properties.EditValueChanging -= value; }

        /// <summary>True while the user is editing (the editor has focus).</summary>
        protected bool Editing { get; set; }
        /// <summary>The text shown for the value (display format when not focused, edit format when focused).</summary>
        public virtual string DisplayText => properties.GetDisplayText(Editing && !properties.EditFormat.IsEmpty ? properties.EditFormat : properties.DisplayFormat, editValue);
        protected virtual void RefreshDisplay() { Invalidate(); }
        public override string Text
        {
            get => DisplayText;
            set { SetEditValue(properties.ParseText(value), false); }
        }
        public virtual void SelectAll() { }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e); properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && e.KeyData == Keys.Enter) { e.Handled = e.SuppressKeyPress = true; (FindForm() ?? Parent)?.SelectNextControl(this, true, true, true, true); }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }
        /// <summary>Passes a child control's key and mouse events on as this editor's.</summary>
        protected void Forward(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
        }
        protected override Size DefaultSize => new Size(100, 20);
        /// <summary>The inner control that takes the focus given to this editor.</summary>
        protected virtual Control FocusTarget => null;
        /// <summary>Lets the inner control take the focus and the tab stops (the editor itself is not a tab stop).</summary>
        protected void UseFocusTarget() => SetStyle(ControlStyles.Selectable, false);
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); FocusTarget?.Focus(); }
        protected override void Select(bool directed, bool forward) { if (FocusTarget != null) FocusTarget.Select(); else base.Select(directed, forward); }
        public new bool TabStop { get => base.TabStop; set { base.TabStop = value; if (FocusTarget != null) FocusTarget.TabStop = value; } }
    }

    /// <summary>Single-line text editor on a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox();
        public TextEdit()
        {
            Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Box.Dock = DockStyle.Fill;
            Controls.Add(Box); Forward(Box); UseFocusTarget();
            Box.TextChanged += (s, e) => { if (!lockText) SetEditValue(Properties.ParseText(Box.Text), true); OnTextChanged(e); };
            Box.KeyPress += MaskKeyPress;
            Box.GotFocus += (s, e) => { Editing = true; RefreshDisplay(); };
            Box.LostFocus += (s, e) => { Editing = false; RefreshDisplay(); };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box == null) return;
            var p = Properties;
            p.Appearance.ApplyTo(Box);
            if (p.Appearance.Options.UseTextOptions || p.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                Box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            // A MaxLength of zero or less limits the inner box to 32767 characters in this stub,
            // whereas DevExpress treats zero as no limit.
            Box.CharacterCasing = p.CharacterCasing; Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar; Box.UseSystemPasswordChar = p.UseSystemPasswordChar; Box.HideSelection = p.HideSelection;
            Box.ReadOnly = p.ReadOnly || TextReadOnly;
            if (p.ContextMenuStrip != null) Box.ContextMenuStrip = p.ContextMenuStrip;
        }
        protected virtual bool TextReadOnly => false;
        void MaskKeyPress(object s, KeyPressEventArgs e)
        {
            // A numeric mask here only drops keystrokes that are not digits, separators, minus,
            // dot or comma, whereas DevExpress applies the mask's pattern and formats the value as
            // the user types.
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.Mask.MaskType != MaskType.Numeric) return;
            var nf = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            if (!char.IsDigit(e.KeyChar) && c != nf.NumberDecimalSeparator && c != nf.NumberGroupSeparator && c != nf.NegativeSign && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
        }
        protected override void RefreshDisplay()
        {
            if (Box == null) return;
            string t = DisplayText;
            if (Box.Text != t) { lockText = true; try { Box.Text = t; } finally { lockText = false; } }
        }
        public override string Text { get => Box?.Text ?? ""; set { if (Box == null) return; Box.Text = value ?? ""; if (!Editing) RefreshDisplay(); } }
        public override void SelectAll() => Box.SelectAll();
        public void Select(int start, int length) => Box.Select(start, length);
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
        public string SelectedText { get => Box.SelectedText; set => Box.SelectedText = value; }
        protected override Control FocusTarget => Box;
        public override ContextMenuStrip ContextMenuStrip { get => Box.ContextMenuStrip; set => Box.ContextMenuStrip = value; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Box.Multiline = true; Box.AcceptsReturn = true; Box.ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => Box.Lines; set => Box.Lines = value; }
        protected override Size DefaultSize => new Size(100, 96);
    }

    /// <summary>Text editor with buttons at its side; a button click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();
        string buttonSig;
        public ButtonEdit() { OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        protected override bool TextReadOnly => base.Properties is RepositoryItemButtonEdit p && p.TextEditStyle != TextEditStyles.Standard;
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box == null || buttonControls == null || !(base.Properties is RepositoryItemButtonEdit p)) return;
            Box.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
            var sig = new System.Text.StringBuilder();
            foreach (EditorButton eb in p.Buttons) sig.Append(eb.Kind).Append(eb.DisplayText).Append(eb.Width).Append(eb.Visible).Append(eb.Enabled).Append(eb.IsLeft).Append(eb.Image?.GetHashCode()).Append(eb.GetHashCode()).Append('|');
            if (sig.ToString() == buttonSig) return;
            buttonSig = sig.ToString();
            SuspendLayout();
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            foreach (EditorButton eb in p.Buttons)
            {
                // These are plain WinForms buttons that show only DisplayText and Image, so the
                // glyphs DevExpress draws for each Kind (drop-down arrow, ellipsis and so on) do
                // not appear, and a button with no caption or image is blank.
                var btn = new Button { Text = eb.DisplayText, Width = eb.Width > 0 ? eb.Width : 18, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Visible = eb.Visible, Enabled = eb.Enabled, TabStop = false, Tag = eb, FlatStyle = FlatStyle.System, Padding = Padding.Empty, Margin = Padding.Empty };
                if (eb.Image != null) btn.Image = eb.Image;
                var cur = eb;
                btn.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(cur)); };
                btn.Click += (s, e) => PerformButtonClick(cur);
                buttonControls.Add(btn); Controls.Add(btn);
            }
            Box.BringToFront();
            ResumeLayout();
        }
        /// <summary>Does what a click on the button does.</summary>
        public virtual void PerformButtonClick(EditorButton button)
        {
            if (!Enabled || button == null || !button.Enabled) return;
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
        public void PerformClick(EditorButton button) { Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(button)); PerformButtonClick(button); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons) if (b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && e.Button == MouseButtons.Left) OnDisabledTextClick();
        }
        protected virtual void OnDisabledTextClick() { }
    }

    /// <summary>Editor with a drop-down part shown in a ToolStripDropDown.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        /// <summary>The control shown in the drop-down; null means none.</summary>
        protected virtual Control CreatePopupControl() => null;
        /// <summary>The value the drop-down holds when it closes with acceptance.</summary>
        protected virtual object PopupValue => EditValue;
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True)) return;
            var c = CreatePopupControl();
            if (c == null) return;
            dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(c) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = c.Size });
            var dd = dropDown;
            dd.Closed += (s, e) => { dropDown = null; if (accept) AcceptPopupValue(PopupValue); accept = false; BeginInvoke((Action)dd.Dispose); };
            dropDown.Show(this, new Point(0, Height));
        }
        bool accept;
        protected virtual void AcceptPopupValue(object value) => EditValue = value;
        /// <summary>Closes the drop-down, taking its value.</summary>
        public virtual void ClosePopup() { if (!IsPopupOpen) return; accept = true; dropDown.Close(ToolStripDropDownCloseReason.CloseCalled); }
        public virtual void CancelPopup() { if (!IsPopupOpen) return; accept = false; dropDown.Close(ToolStripDropDownCloseReason.CloseCalled); }
        public override void PerformButtonClick(EditorButton button)
        {
            base.PerformButtonClick(button);
            if (Enabled && button != null && button.Enabled && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && button.Index == 0) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void OnDisabledTextClick() { if (!IsPopupOpen) ShowPopup(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyData == (Keys.Alt | Keys.Down) || e.KeyCode == Keys.F4)) { ShowPopup(); e.Handled = true; }
        }
    }

    /// <summary>Combo box: the value is one of Properties.Items or typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        int IndexOfValue(object v)
        {
            var items = Properties.Items;
            int i = items.IndexOf(v);
            if (i >= 0 || v == null) return i;
            string s = v.ToString();
            for (int k = 0; k < items.Count; k++) if (items[k] != null && items[k].ToString() == s) return k;
            return -1;
        }
        public int SelectedIndex
        {
            get => base.Properties is RepositoryItemComboBox ? IndexOfValue(EditValue) : -1;
            set { var items = Properties.Items; EditValue = value >= 0 && value < items.Count ? items[value] : null; }
        }
        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.DoSelectedIndexChanged(this); }
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (base.Properties is RepositoryItemComboBox) lastIndex = SelectedIndex; }
        ListBox list;
        protected override Control CreatePopupControl()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font };
            foreach (var o in Properties.Items) list.Items.Add(o ?? "");
            list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows));
            list.Size = new Size(Math.Max(Width, 60), rows * list.ItemHeight + 4);
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return list;
        }
        protected override object PopupValue => list != null && list.SelectedIndex >= 0 ? Properties.Items[list.SelectedIndex] : EditValue;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || Properties.Items.Count == 0 || e.Modifiers != Keys.None) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(SelectedIndex - 1, 0); e.Handled = true; }
        }
    }

    /// <summary>Combo box whose drop-down lists Properties.Items with check boxes; the value is the checked values joined as "a, b".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        bool syncing;
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (base.Properties is RepositoryItemCheckedComboBoxEdit) ItemsChanged(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        string Sep => Properties.SeparatorChar + " ";
        void ItemsChanged()
        {
            if (syncing) return;
            if (Properties.Items.GetCheckedItems().Any()) RefreshEditValue(); else ApplyValueToItems();
        }
        /// <summary>Sets the value from the checked items.</summary>
        public void RefreshEditValue() { syncing = true; try { EditValue = Properties.GetCheckedItems(); } finally { syncing = false; } }
        public void SetEditValue(object value) => EditValue = value;
        public List<object> GetCheckedValues() => Properties.Items.GetCheckedValues();
        protected override void OnEditValueSet(bool fromUser) { if (!syncing) ApplyValueToItems(); }
        void ApplyValueToItems()
        {
            var v = EditValue;
            var parts = new HashSet<string>();
            if (v is System.Collections.IEnumerable en && !(v is string)) { foreach (var o in en) parts.Add(Convert.ToString(o).Trim()); }
            else if (v != null && !(v is DBNull)) foreach (var s in v.ToString().Split(Properties.SeparatorChar)) { var t = s.Trim(); if (t.Length > 0) parts.Add(t); }
            foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = parts.Contains(Convert.ToString(i.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
        }
        public override string DisplayText
        {
            get
            {
                var names = new List<string>();
                foreach (CheckedListBoxItem i in Properties.Items) if (i.Checked) names.Add(i.ToString());
                if (names.Count == 0) return base.DisplayText;
                return string.Join(Sep, names);
            }
        }
        CheckedListBox list;
        protected override Control CreatePopupControl()
        {
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font };
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState);
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows));
            list.Size = new Size(Math.Max(Width, 80), rows * list.ItemHeight + 6);
            list.ItemCheck += (s, e) =>
            {
                var item = (CheckedListBoxItem)list.Items[e.Index];
                item.CheckState = e.NewValue;
                RefreshEditValue();
            };
            // Escape closes with acceptance here, and each check has already updated EditValue
            // through RefreshEditValue, whereas in DevExpress Escape discards the checks made in
            // the popup. This popup also has no Select All item and no OK or Cancel buttons, which
            // DevExpress shows.
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
        protected override void AcceptPopupValue(object value) => RefreshEditValue();
    }

    /// <summary>Date editor: the value is a DateTime (or null); the drop-down is a MonthCalendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get { var v = EditValue; if (v is DateTime d) return d; if (v == null || v is DBNull) return DateTime.MinValue; return DateTime.TryParse(v.ToString(), out var p) ? p : DateTime.MinValue; }
            set => EditValue = value;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set { if (value is string s) value = Properties.ParseText(s); base.EditValue = value; }
        }
        MonthCalendar cal;
        protected override Control CreatePopupControl()
        {
            // The drop-down is a bare MonthCalendar, without the Today and Clear buttons of the
            // DevExpress calendar.
            cal = new MonthCalendar { MaxSelectionCount = 1 };
            var d = DateTime; if (d != DateTime.MinValue) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup();
            return cal;
        }
        protected override object PopupValue => cal == null ? EditValue : (object)(cal.SelectionStart.Date + (DateTime == DateTime.MinValue ? TimeSpan.Zero : DateTime.TimeOfDay));
    }

    /// <summary>Time editor: the value is a DateTime whose time part counts.</summary>
    public class TimeEdit : ButtonEdit
    {
        /// <summary>
        /// No spin buttons or arrow-key stepping are added in this stub, so the time changes only
        /// through typed text or the Time and EditValue setters, whereas DevExpress TimeEdit steps
        /// the part under the caret.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time
        {
            get { var v = EditValue; if (v is DateTime d) return d; if (v is TimeSpan t) return DateTime.MinValue + t; return v != null && DateTime.TryParse(v.ToString(), out var p) ? p : DateTime.MinValue; }
            set => EditValue = value;
        }
    }

    /// <summary>Numeric editor with a calculator drop-down; the value is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { base.EditValue = 0m; RefreshDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value
        {
            get { var v = EditValue; if (v == null || v is DBNull) return 0m; if (v is decimal d) return d; try { return Convert.ToDecimal(v); } catch { return RepositoryItemTextEdit.ParseNumber(v.ToString(), 0m) is decimal p ? p : 0m; } }
            set => EditValue = value;
        }
        TextBox calcBox;
        protected override Control CreatePopupControl()
        {
            var panel = new Panel { Size = new Size(160, 150), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            calcBox = new TextBox { Dock = DockStyle.Top, Text = Value.ToString(System.Globalization.CultureInfo.CurrentCulture), TextAlign = HorizontalAlignment.Right };
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4 };
            // The calculator has only these sixteen keys and works strictly left to right through
            // Evaluate, whereas the DevExpress popup calculator also has clear, backspace, memory,
            // percent and square-root keys.
            foreach (var k in new[] { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "=", "+" })
            {
                var b = new Button { Text = k, Dock = DockStyle.Fill, Margin = new Padding(1) };
                b.Click += (s, e) => { if (k == "=") { calcBox.Text = Evaluate(calcBox.Text).ToString(System.Globalization.CultureInfo.CurrentCulture); ClosePopup(); } else calcBox.AppendText(k); };
                grid.Controls.Add(b);
            }
            calcBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { calcBox.Text = Evaluate(calcBox.Text).ToString(System.Globalization.CultureInfo.CurrentCulture); ClosePopup(); } else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            panel.Controls.Add(grid); panel.Controls.Add(calcBox);
            return panel;
        }
        protected override object PopupValue => calcBox == null ? EditValue : Evaluate(calcBox.Text);
        /// <summary>Works out a left-to-right sum such as "12*3+4".</summary>
        static decimal Evaluate(string expr)
        {
            decimal acc = 0; char op = '+'; var num = new System.Text.StringBuilder();
            Action apply = () =>
            {
                var n = RepositoryItemTextEdit.ParseNumber(num.ToString(), 0m) is decimal d ? d : 0m;
                acc = op == '+' ? acc + n : op == '-' ? acc - n : op == '*' ? acc * n : n == 0 ? acc : acc / n; num.Clear();
            };
            for (int i = 0; i < (expr ?? "").Length; i++)
            {
                char c = expr[i];
                if ("+-*/".IndexOf(c) >= 0 && num.Length > 0) { apply(); op = c; } else if (!char.IsWhiteSpace(c)) num.Append(c);
            }
            apply();
            return acc;
        }
    }

    /// <summary>Check box editor: EditValue is ValueChecked / ValueUnchecked / ValueGrayed of Properties.</summary>
    public class CheckEdit : BaseEdit
    {
        internal readonly CheckBox Box = new CheckBox();
        bool lockBox;
        public CheckEdit()
        {
            Box.Dock = DockStyle.Fill; Box.AutoCheck = true; Box.ThreeState = false;
            Controls.Add(Box); Forward(Box); UseFocusTarget();
            EventHandler h = (s, e) => { if (!lockBox && !Properties.ReadOnly) SetEditValue(Properties.ValueOf(Box.CheckState), true); };
            Box.CheckStateChanged += h; Box.CheckedChanged += h;
            OnPropertiesChanged();
        }
        protected override Control FocusTarget => Box;
        bool valueSet;
        /// <summary>Until a value is set the editor holds Properties.ValueUnchecked.</summary>
        public override object EditValue { get => valueSet ? base.EditValue : Properties.ValueUnchecked; set => base.EditValue = value; }
        protected override void OnEditValueSet(bool fromUser) => valueSet = true;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }
        public CheckState CheckState { get => Properties.CheckStateOf(EditValue); set => EditValue = Properties.ValueOf(value); }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        protected override void OnEditValueChanged()
        {
            var was = Properties.CheckStateOf(OldEditValue);
            base.OnEditValueChanged();
            if (was != CheckState) Properties.DoCheckedChanged(this);
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box == null) return;
            var p = Properties; p.Appearance.ApplyTo(Box);
            Box.Text = p.Caption; Box.ThreeState = p.AllowGrayed; Box.AutoCheck = !p.ReadOnly;
            Box.CheckAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : p.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            // Radio style keeps the ordinary check box look in this stub, whereas DevExpress draws
            // a round radio glyph.
            if (p.CheckStyle == CheckStyles.Radio) Box.Appearance = System.Windows.Forms.Appearance.Normal;
        }
        protected override void RefreshDisplay()
        {
            if (Box == null) return;
            lockBox = true; try { Box.CheckState = Properties.CheckStateOf(EditValue); } finally { lockBox = false; }
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override Size DefaultSize => new Size(75, 19);
    }

    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum RadioItemHorzAlignment { Default, Near, Center, Far }
    public enum RadioItemVertAlignment { Default, Top, Center, Bottom }

    /// <summary>Group of radio buttons made from Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        bool lockButtons; int lastIndex = -1;
        public RadioGroup()
        {
            panel.Dock = DockStyle.Fill; panel.FlowDirection = FlowDirection.TopDown; panel.WrapContents = true;
            Controls.Add(panel); UseFocusTarget();
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public int SelectedIndex
        {
            get => base.Properties is RepositoryItemRadioGroup p ? p.Items.GetItemIndexByValue(EditValue) : -1;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        void BuildButtons()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            panel.Controls.Clear();
            var p = Properties;
            // The Columns count only switches the flow to left-to-right wrapping in this stub,
            // whereas DevExpress lays the items out in exactly that many columns.
            panel.FlowDirection = p.ItemsLayout == RadioGroupItemsLayout.Flow || p.Columns > 1 ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            for (int i = 0; i < p.Items.Count; i++)
            {
                var it = p.Items[i]; int idx = i;
                var rb = new RadioButton { Text = it.Description, AutoSize = true, Enabled = it.Enabled, Visible = it.Visible, Tag = it, Margin = new Padding(2) };
                rb.CheckedChanged += (s, e) => { if (!lockButtons && rb.Checked) SetEditValue(p.Items[idx].Value, true); };
                Forward(rb);
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            RefreshDisplay();
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (panel != null) { Properties.Appearance.ApplyTo(panel); BuildButtons(); } }
        protected override void RefreshDisplay()
        {
            if (panel == null) return;
            int sel = SelectedIndex;
            lockButtons = true;
            try { for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel; }
            finally { lockButtons = false; }
        }
        protected override void OnEditValueChanged()
        {
            RefreshDisplay();
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.DoSelectedIndexChanged(this); }
        }
        protected override Size DefaultSize => new Size(100, 96);
        protected override Control FocusTarget => panel == null || panel.Controls.Count == 0 ? null : panel.Controls.Cast<RadioButton>().FirstOrDefault(r => r.Checked) ?? panel.Controls[0];
    }

    /// <summary>Shows an image; EditValue is the Image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        internal readonly PictureBox Box = new PictureBox();
        public PictureEdit() { Box.Dock = DockStyle.Fill; Controls.Add(Box); Forward(Box); OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => ImageEditHelper.ToImage(EditValue); set => EditValue = value; }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box == null) return;
            var m = Properties.SizeMode;
            // Squeeze maps to Zoom here, which also enlarges small images, whereas DevExpress
            // Squeeze shows an image that fits at its own size and only shrinks larger ones.
            Box.SizeMode = m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
            if (Properties.ContextMenuStrip != null) Box.ContextMenuStrip = Properties.ContextMenuStrip;
        }
        protected override void RefreshDisplay() { if (Box != null) Box.Image = Image; }
        public override string Text { get => ""; set { } }
        protected override Size DefaultSize => new Size(100, 96);
    }

    static class ImageEditHelper
    {
        public static Image ToImage(object v)
        {
            if (v is Image i) return i;
            if (v is byte[] b && b.Length > 0) { try { return Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { return null; } }
            return null;
        }
    }

    /// <summary>Image held in a drop-down editor; EditValue is the Image.</summary>
    public class ImageEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageEdit();
        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;
        public Image Image { get => ImageEditHelper.ToImage(EditValue); set => EditValue = value; }
        protected override Control CreatePopupControl()
        {
            var pb = new PictureBox { Size = Properties.PopupFormSize.IsEmpty ? new Size(200, 150) : Properties.PopupFormSize, Image = Image, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            return pb;
        }
    }

    /// <summary>Colour editor; EditValue is a Color (or its ARGB when StoreColorAsInteger).</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color
        {
            get { var v = EditValue; if (v is Color c) return c; if (v is int n) return Color.FromArgb(n); return Color.Empty; }
            set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
        }
        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            // A modal ColorDialog opens here in place of the drop-down palette with Custom, Web
            // and System tabs that DevExpress shows.
            using (var d = new ColorDialog { Color = Color, FullOpen = true }) if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
        protected override void RefreshDisplay() { base.RefreshDisplay(); if (Box != null) { var c = Color; if (!c.IsEmpty && c.A == 255) Box.BackColor = c; } }
    }

    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }
}
