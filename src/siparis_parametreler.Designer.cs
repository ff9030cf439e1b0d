using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class siparis_parametreler
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox doviztxt, departmantxt, turtxt;
        private Button sakla, kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private T Alan<T>(T c, string name, string label, int y) where T : Control
        {
            Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), Width = 110 });
            c.Name = name;
            c.Location = new Point(125, y);
            c.Width = 180;
            Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.doviztxt = Alan(new ComboBox(), "doviztxt", "DÖVİZ", 12);
            this.departmantxt = Alan(new ComboBox(), "departmantxt", "DEPARTMAN", 40);
            this.turtxt = Alan(new ComboBox(), "turtxt", "SATIR TÜRÜ", 68);
            this.turtxt.Items.AddRange(new object[] { "GM-GRAM MAMUL", "TA-STOK", "UM-ÜRÜN MAMUL" });
            this.sakla = new Button { Name = "sakla", Text = "&SAKLA", Location = new Point(125, 104), Width = 85 };
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            this.kapat = new Button { Name = "kapat", Text = "&KAPAT", Location = new Point(220, 104), Width = 85, DialogResult = DialogResult.Cancel };
            this.kapat.Click += new System.EventHandler(this.kapat_Click);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.kapat);
            this.AcceptButton = this.sakla;
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(320, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "siparis_parametreler";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SİPARİŞ PARAMETRELERİ";
            this.Load += new System.EventHandler(this.siparis_parametreler_Load);
            this.ResumeLayout(false);
        }
    }
}
