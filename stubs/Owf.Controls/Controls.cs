// Stand-in for the Owf.Controls control library: panels, a group box with a header line and a
// digit display, as small Windows Forms controls with the properties the program sets.
using System.Drawing;
using System.Windows.Forms;

namespace Owf.Controls
{
    /// <summary>A panel with a gradient background and an image.</summary>
    public class A1Panel : Panel
    {
        public Color BorderColor { get; set; }
        public Color GradientStartColor { get; set; } = Color.White;
        public Color GradientEndColor { get; set; } = Color.White;
        public Image Image { get; set; }
        public Point ImageLocation { get; set; }
        public int RoundCornerRadius { get; set; }
        public int ShadowOffSet { get; set; }

        /// <summary>
        /// Only the vertical gradient and the image are painted here; BorderColor,
        /// RoundCornerRadius and ShadowOffSet are kept but never drawn, whereas the Owf.Controls
        /// A1Panel draws a rounded, bordered panel with a drop shadow.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, GradientStartColor, GradientEndColor, 90f))
                    e.Graphics.FillRectangle(b, ClientRectangle);
            if (Image != null) e.Graphics.DrawImage(Image, ImageLocation);
        }
    }

    /// <summary>A group box drawn as a header line in LineColor.</summary>
    public class OutlookGroupBox : GroupBox
    {
        public OutlookGroupBox(System.ComponentModel.IContainer container) { container?.Add(this); }

        public Image Icon { get; set; }
        public Image Image { get; set; }
        public bool IsTransparent { get; set; }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
    }

    /// <summary>A panel with a coloured header band showing HeaderText.</summary>
    public class OutlookPanelEx : Panel
    {
        public OutlookPanelEx() { Padding = new Padding(0, 22, 0, 0); }
        public string HeaderText { get; set; }
        public Color HeaderColor1 { get; set; } = SystemColors.Control;
        public Color HeaderColor2 { get; set; } = SystemColors.ControlDark;
        public Image Icon { get; set; }
        public Color IconTransparentColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(0, 0, Width, 22);
            if (band.Width <= 0) return;
            using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(band, HeaderColor1, HeaderColor2, 90f))
                e.Graphics.FillRectangle(b, band);
            TextRenderer.DrawText(e.Graphics, HeaderText ?? "", Font, band, Color.White, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>Shows DigitText in DigitColor.</summary>
    public class DigitalDisplayControl : Control
    {
        static readonly Font digits = new Font(FontFamily.GenericMonospace, 14f, FontStyle.Bold);

        public DigitalDisplayControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true); }

        public Color DigitColor { get; set; } = Color.Black;

        public string DigitText
        {
            get { return Text; }
            set { Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, digits, ClientRectangle, DigitColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
