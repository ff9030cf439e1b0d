namespace FENSAZO
{
    partial class siparis_urunekle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Satir(string text, System.Windows.Forms.Control c, int width)
        {
            int y = 40 + this.Controls.Count / 2 * 28;
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = text;
            c.Location = new System.Drawing.Point(130, y);
            c.Size = new System.Drawing.Size(width, 20);
            c.TabIndex = this.Controls.Count / 2;
            this.Controls.Add(l);
            this.Controls.Add(c);
        }

        private void InitializeComponent()
        {
            this.fisnolbl = new System.Windows.Forms.Label();
            this.hammaddetxt = new System.Windows.Forms.TextBox();
            this.tanimtxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.atolyetxt = new System.Windows.Forms.ComboBox();
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.krattxt = new System.Windows.Forms.TextBox();
            this.Kaydet = new System.Windows.Forms.Button();
            this.Cikis = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.hammaddetxt.Name = "hammaddetxt";
            this.hammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new System.EventHandler(this.hammaddetxt_Leave);
            this.tanimtxt.Name = "tanimtxt";
            this.tanimtxt.ReadOnly = true;
            this.tanimtxt.TabStop = false;
            this.aciklamatxt.Name = "aciklamatxt";
            this.atolyetxt.Name = "atolyetxt";
            this.personeltxt.Name = "personeltxt";
            this.adettxt.Name = "adettxt";
            this.adettxt.Text = "1";
            this.gramtxt.Name = "gramtxt";
            this.krattxt.Name = "krattxt";
            this.krattxt.Text = "0";
            Satir("hammadde (F2)", this.hammaddetxt, 150);
            Satir("tanım", this.tanimtxt, 150);
            Satir("açıklama", this.aciklamatxt, 300);
            Satir("kaynak atölye", this.atolyetxt, 150);
            Satir("personel", this.personeltxt, 150);
            Satir("adet", this.adettxt, 80);
            Satir("gram", this.gramtxt, 80);
            Satir("krat", this.krattxt, 80);
            // 
            // fisnolbl
            // 
            this.fisnolbl.AutoSize = true;
            this.fisnolbl.Location = new System.Drawing.Point(12, 12);
            this.fisnolbl.Name = "fisnolbl";
            // 
            // Kaydet, Cikis
            // 
            this.Kaydet.Location = new System.Drawing.Point(130, 270);
            this.Kaydet.Name = "Kaydet";
            this.Kaydet.Size = new System.Drawing.Size(90, 30);
            this.Kaydet.TabIndex = 20;
            this.Kaydet.Text = "kaydet";
            this.Kaydet.Click += new System.EventHandler(this.Kaydet_Click);
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Location = new System.Drawing.Point(230, 270);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new System.Drawing.Size(90, 30);
            this.Cikis.TabIndex = 21;
            this.Cikis.Text = "vazgeç";
            // 
            // siparis_urunekle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 315);
            this.Controls.Add(this.fisnolbl);
            this.Controls.Add(this.Kaydet);
            this.Controls.Add(this.Cikis);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_urunekle";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iş emrine hammadde ekle";
            this.Load += new System.EventHandler(this.siparis_urunekle_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_urunekle_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label fisnolbl;
        public System.Windows.Forms.TextBox hammaddetxt;
        private System.Windows.Forms.TextBox tanimtxt, aciklamatxt, adettxt, gramtxt, krattxt;
        private System.Windows.Forms.ComboBox atolyetxt, personeltxt;
        private System.Windows.Forms.Button Kaydet, Cikis;
    }
}
