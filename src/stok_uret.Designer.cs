namespace FENSAZO
{
    partial class stok_uret
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox kodtxt;
        public System.Windows.Forms.TextBox tedarikcikodutxt;
        private System.Windows.Forms.TextBox krattxt;
        private System.Windows.Forms.TextBox adettxt;
        private System.Windows.Forms.Label havuzlbl;
        private System.Windows.Forms.Button uretbtn;
        private System.Windows.Forms.Label label1, label2, label3, label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.tedarikcikodutxt = new System.Windows.Forms.TextBox();
            this.krattxt = new System.Windows.Forms.TextBox();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.havuzlbl = new System.Windows.Forms.Label();
            this.uretbtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15); this.label1.Size = new System.Drawing.Size(80, 20); this.label1.Text = "ürün kodu";
            this.label2.Location = new System.Drawing.Point(12, 42); this.label2.Size = new System.Drawing.Size(80, 20); this.label2.Text = "havuz kodu";
            this.label3.Location = new System.Drawing.Point(12, 69); this.label3.Size = new System.Drawing.Size(80, 20); this.label3.Text = "karat";
            this.label4.Location = new System.Drawing.Point(12, 96); this.label4.Size = new System.Drawing.Size(80, 20); this.label4.Text = "adet";
            this.kodtxt.Location = new System.Drawing.Point(95, 12); this.kodtxt.Name = "kodtxt"; this.kodtxt.ReadOnly = true; this.kodtxt.Size = new System.Drawing.Size(180, 20); this.kodtxt.TabStop = false;
            this.tedarikcikodutxt.Location = new System.Drawing.Point(95, 39); this.tedarikcikodutxt.Name = "tedarikcikodutxt"; this.tedarikcikodutxt.Size = new System.Drawing.Size(180, 20); this.tedarikcikodutxt.TabIndex = 0;
            this.tedarikcikodutxt.Leave += new System.EventHandler(this.tedarikcikodutxt_Leave);
            this.krattxt.Location = new System.Drawing.Point(95, 66); this.krattxt.Name = "krattxt"; this.krattxt.Size = new System.Drawing.Size(180, 20); this.krattxt.TabIndex = 1;
            this.adettxt.Location = new System.Drawing.Point(95, 93); this.adettxt.Name = "adettxt"; this.adettxt.Size = new System.Drawing.Size(180, 20); this.adettxt.TabIndex = 2;
            this.havuzlbl.Location = new System.Drawing.Point(12, 120); this.havuzlbl.Name = "havuzlbl"; this.havuzlbl.Size = new System.Drawing.Size(263, 20);
            this.uretbtn.Location = new System.Drawing.Point(95, 145); this.uretbtn.Name = "uretbtn"; this.uretbtn.Size = new System.Drawing.Size(90, 28); this.uretbtn.TabIndex = 3; this.uretbtn.Text = "üret";
            this.uretbtn.Click += new System.EventHandler(this.uretbtn_Click);
            this.ClientSize = new System.Drawing.Size(290, 185);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.kodtxt, this.tedarikcikodutxt, this.krattxt, this.adettxt, this.havuzlbl, this.uretbtn });
            this.KeyPreview = true;
            this.Name = "stok_uret";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "havuzdan üretim";
            this.Shown += new System.EventHandler(this.stok_uret_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stok_uret_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
