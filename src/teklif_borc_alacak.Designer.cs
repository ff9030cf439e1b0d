using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class teklif_borc_alacak
    {
        private System.ComponentModel.IContainer components = null;
        private RadioButton borctxt, alacaktxt;
        private TextBox tutartxt, aciklamatxt;
        private Button sakla, kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.borctxt = new RadioButton { Name = "borctxt", Text = "BORÇLANDIR", Location = new Point(100, 12), Width = 110, Checked = true };
            this.alacaktxt = new RadioButton { Name = "alacaktxt", Text = "ALACAKLANDIR", Location = new Point(215, 12), Width = 120 };
            this.tutartxt = new TextBox { Name = "tutartxt", Location = new Point(100, 42), Width = 120 };
            this.aciklamatxt = new TextBox { Name = "aciklamatxt", Location = new Point(100, 70), Width = 260 };
            this.sakla = new Button { Name = "sakla", Text = "&SAKLA", Location = new Point(190, 104), Width = 80 };
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            this.kapat = new Button { Name = "kapat", Text = "&KAPAT", Location = new Point(280, 104), Width = 80, DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { new Label { Text = "TUTAR", Location = new Point(12, 45), Width = 85 }, new Label { Text = "AÇIKLAMA", Location = new Point(12, 73), Width = 85 },
                this.borctxt, this.alacaktxt, this.tutartxt, this.aciklamatxt, this.sakla, this.kapat });
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(374, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "teklif_borc_alacak";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BORÇLANDIR / ALACAKLANDIR";
        }
    }
}
