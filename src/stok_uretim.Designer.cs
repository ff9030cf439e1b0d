namespace FENSAZO
{
    partial class stok_uretim
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox kodtxt;
        public System.Windows.Forms.ComboBox birimtxt;
        public System.Windows.Forms.TextBox carpantxt;
        private System.Windows.Forms.TextBox miktartxt;
        private System.Windows.Forms.Button saklabtn;
        private System.Windows.Forms.Label label1, label2, label3, label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.birimtxt = new System.Windows.Forms.ComboBox();
            this.carpantxt = new System.Windows.Forms.TextBox();
            this.miktartxt = new System.Windows.Forms.TextBox();
            this.saklabtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15); this.label1.Size = new System.Drawing.Size(80, 20); this.label1.Text = "kodu";
            this.label2.Location = new System.Drawing.Point(12, 42); this.label2.Size = new System.Drawing.Size(80, 20); this.label2.Text = "birim";
            this.label3.Location = new System.Drawing.Point(12, 69); this.label3.Size = new System.Drawing.Size(80, 20); this.label3.Text = "çarpan";
            this.label4.Location = new System.Drawing.Point(12, 96); this.label4.Size = new System.Drawing.Size(80, 20); this.label4.Text = "miktar";
            this.kodtxt.Location = new System.Drawing.Point(95, 12); this.kodtxt.Name = "kodtxt"; this.kodtxt.ReadOnly = true; this.kodtxt.Size = new System.Drawing.Size(180, 20);
            this.birimtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birimtxt.Location = new System.Drawing.Point(95, 39); this.birimtxt.Name = "birimtxt"; this.birimtxt.Size = new System.Drawing.Size(180, 21);
            this.carpantxt.Location = new System.Drawing.Point(95, 66); this.carpantxt.Name = "carpantxt"; this.carpantxt.ReadOnly = true; this.carpantxt.Size = new System.Drawing.Size(180, 20);
            this.miktartxt.Location = new System.Drawing.Point(95, 93); this.miktartxt.Name = "miktartxt"; this.miktartxt.Size = new System.Drawing.Size(180, 20); this.miktartxt.TabIndex = 0;
            this.saklabtn.Location = new System.Drawing.Point(95, 122); this.saklabtn.Name = "saklabtn"; this.saklabtn.Size = new System.Drawing.Size(90, 28); this.saklabtn.Text = "üret";
            this.saklabtn.Click += new System.EventHandler(this.saklabtn_Click);
            this.ClientSize = new System.Drawing.Size(290, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.kodtxt, this.birimtxt, this.carpantxt, this.miktartxt, this.saklabtn });
            this.KeyPreview = true;
            this.Name = "stok_uretim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "stok üretim";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stok_uretim_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
