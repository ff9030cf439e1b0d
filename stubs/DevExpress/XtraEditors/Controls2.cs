// Stand-in for DevExpress.XtraEditors buttons, label, panel and message box (DevExpress WinForms suite), on Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum FindMode { Default, Always, FindClick }
    public enum FindPanelBehavior { Default, Filter, Search }

    /// <summary>Image settings of a button; setting Image shows it on the button.</summary>
    public class SimpleButtonImageOptions
    {
        readonly ButtonBase owner;
        public SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }
        Image image;
        public Image Image { get => image; set { image = value; if (owner != null) owner.Image = value; } }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>Push button; Appearance font and colours are applied to the button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions = new SimpleButtonImageOptions(this);
        }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public string ToolTip { get; set; } = "";
        public BorderStyles ButtonStyle { get; set; }
    }

    /// <summary>Button that shows a drop-down menu (a PopupMenu or ContextMenuStrip) when its arrow is clicked.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public void ShowDropDown()
        {
            var at = new Point(0, Height);
            if (DropDownControl is XtraBars.PopupMenu pm) pm.ShowPopup(PointToScreen(at));
            else if (DropDownControl is ContextMenuStrip cm) cm.Show(this, at);
        }
        protected override void OnClick(EventArgs e)
        {
            var p = PointToClient(Cursor.Position);
            if (DropDownControl != null && p.X > Width - 16) { ShowDropDown(); return; }
            base.OnClick(e);
        }
    }

    /// <summary>Text label; Appearance font, colours and alignment are applied to the label.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
        }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.Image != null) Image = Appearance.Image;
        }
        public AppearanceObject Appearance { get; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public new BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Container panel.</summary>
    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize { public void BeginInit() { } public void EndInit() { } }

    /// <summary>Message box with the same results as the standard one.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => MessageBox.Show(text, caption, buttons, icon, Fit(buttons, def));
        /// <summary>A default button past the last one falls back to the first.</summary>
        static MessageBoxDefaultButton Fit(MessageBoxButtons b, MessageBoxDefaultButton d)
        {
            int n = b == MessageBoxButtons.OK ? 1 : b == MessageBoxButtons.YesNoCancel || b == MessageBoxButtons.AbortRetryIgnore ? 3 : 2;
            int i = d == MessageBoxDefaultButton.Button1 ? 1 : d == MessageBoxDefaultButton.Button2 ? 2 : 3;
            return i > n ? MessageBoxDefaultButton.Button1 : d;
        }
    }
}
