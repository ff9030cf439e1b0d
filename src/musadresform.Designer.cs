using System.Collections.Generic;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class musadresform
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.hesaplbl = new Label { Name = "hesaplbl", AutoSize = true, Location = new System.Drawing.Point(12, 12) };
            this.Controls.Add(this.hesaplbl);
            // one labelled box per address column, in the order of the address grid
            string[,] alanlar = { { "ADR1", "adres 1" }, { "ADR2", "adres 2" }, { "POSTAKODU", "posta kodu" }, { "BOLGE", "bölge" },
                { "ULKE", "ülke" }, { "EYALET", "eyalet" }, { "SEHIR", "şehir" }, { "ILCE", "ilçe" }, { "TEL1", "tel 1" },
                { "TEL2", "tel 2" }, { "CEPTEL", "cep tel" }, { "FAKS", "faks" }, { "EMAIL", "e-mail" }, { "ACIKLAMA", "açıklama" } };
            for (int i = 0; i < alanlar.GetLength(0); i++)
            {
                int y = 40 + i * 26;
                this.Controls.Add(new Label { Text = alanlar[i, 1], AutoSize = true, Location = new System.Drawing.Point(12, y + 3) });
                TextBox kutu = new TextBox { Name = alanlar[i, 0].ToLowerInvariant() + "txt", Location = new System.Drawing.Point(100, y), Size = new System.Drawing.Size(360, 20), TabIndex = i };
                this.kutular[alanlar[i, 0]] = kutu;
                this.Controls.Add(kutu);
            }
            this.sakla = new Button { Name = "sakla", Text = "Kaydet", Location = new System.Drawing.Point(304, 410), Size = new System.Drawing.Size(75, 25), TabIndex = 20 };
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            this.Vazgec = new Button { Name = "Vazgec", Text = "Vazgeç", Location = new System.Drawing.Point(385, 410), Size = new System.Drawing.Size(75, 25), TabIndex = 21, DialogResult = DialogResult.Cancel };
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.Vazgec);
            this.CancelButton = this.Vazgec;
            this.ClientSize = new System.Drawing.Size(474, 446);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "musadresform";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adres";
            this.Load += new System.EventHandler(this.musadresform_Load);
            this.KeyDown += new KeyEventHandler(this.musadresform_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label hesaplbl;
        private readonly Dictionary<string, TextBox> kutular = new Dictionary<string, TextBox>();
        private Button sakla;
        private Button Vazgec;
    }
}
