using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class teklifnoteform
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox notetxt;
        private Button sakla, kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.notetxt = new TextBox { Name = "notetxt", Location = new Point(12, 12), Size = new Size(400, 90), Multiline = true, MaxLength = 400 };
            this.sakla = new Button { Name = "sakla", Text = "&SAKLA", Location = new Point(242, 110), Width = 80 };
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            this.kapat = new Button { Name = "kapat", Text = "&KAPAT", Location = new Point(332, 110), Width = 80, DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.notetxt, this.sakla, this.kapat });
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(424, 146);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "teklifnoteform";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TEKLİF NOTU";
        }
    }
}
