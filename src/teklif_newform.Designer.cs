using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class teklif_newform
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox firmatxt, doviztxt;
        private TextBox onsaltintxt, onsgumustxt, paritatxt, altorantxt, mamorantxt, detaytxt, notetxt;
        private Button sakla, kapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private T Alan<T>(T c, string name, string label, int y, string text = "") where T : Control
        {
            Controls.Add(new Label { Text = label, Location = new Point(12, y + 3), Width = 150 });
            c.Name = name;
            c.Text = text;
            c.Location = new Point(165, y);
            c.Width = 220;
            Controls.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            this.firmatxt = Alan(new ComboBox(), "firmatxt", "FİRMA", 12);
            this.firmatxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.firmatxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.doviztxt = Alan(new ComboBox(), "doviztxt", "DÖVİZ", 40);
            this.onsaltintxt = Alan(new TextBox(), "onsaltintxt", "ONS ALTIN", 68, "0");
            this.onsgumustxt = Alan(new TextBox(), "onsgumustxt", "ONS GÜMÜŞ", 96, "0");
            this.paritatxt = Alan(new TextBox(), "paritatxt", "PARİTE", 124, "1");
            this.altorantxt = Alan(new TextBox(), "altorantxt", "GRAM İŞÇİLİK ÇARPANI", 152, "1");
            this.mamorantxt = Alan(new TextBox(), "mamorantxt", "ÜRÜN MAMUL ÇARPANI (%)", 180, "100");
            this.detaytxt = Alan(new TextBox(), "detaytxt", "DETAY", 208);
            this.notetxt = Alan(new TextBox(), "notetxt", "ÖZEL NOT", 236);
            this.sakla = new Button { Name = "sakla", Text = "&SAKLA", Location = new Point(215, 272), Width = 80 };
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            this.kapat = new Button { Name = "kapat", Text = "&KAPAT", Location = new Point(305, 272), Width = 80, DialogResult = DialogResult.Cancel };
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.kapat);
            this.CancelButton = this.kapat;
            this.ClientSize = new Size(400, 310);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "teklif_newform";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "YENİ TEKLİF";
            this.Load += new System.EventHandler(this.teklif_newform_Load);
        }
    }
}
