namespace FENSAZO
{
    partial class foto_yakala
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cihaztxt;
        private System.Windows.Forms.Button baslatbtn;
        private System.Windows.Forms.Button cekbtn;
        private System.Windows.Forms.PictureBox goruntu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cihaztxt = new System.Windows.Forms.ComboBox();
            this.baslatbtn = new System.Windows.Forms.Button();
            this.cekbtn = new System.Windows.Forms.Button();
            this.goruntu = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.goruntu)).BeginInit();
            this.SuspendLayout();
            this.cihaztxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cihaztxt.Location = new System.Drawing.Point(12, 12);
            this.cihaztxt.Name = "cihaztxt";
            this.cihaztxt.Size = new System.Drawing.Size(300, 21);
            this.baslatbtn.Location = new System.Drawing.Point(320, 10);
            this.baslatbtn.Name = "baslatbtn";
            this.baslatbtn.Size = new System.Drawing.Size(90, 25);
            this.baslatbtn.Text = "başlat";
            this.baslatbtn.Click += new System.EventHandler(this.baslatbtn_Click);
            this.cekbtn.Location = new System.Drawing.Point(415, 10);
            this.cekbtn.Name = "cekbtn";
            this.cekbtn.Size = new System.Drawing.Size(90, 25);
            this.cekbtn.Text = "çek";
            this.cekbtn.Click += new System.EventHandler(this.cekbtn_Click);
            this.goruntu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.goruntu.Location = new System.Drawing.Point(12, 42);
            this.goruntu.Name = "goruntu";
            this.goruntu.Size = new System.Drawing.Size(493, 370);
            this.goruntu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ClientSize = new System.Drawing.Size(517, 424);
            this.Controls.Add(this.cihaztxt);
            this.Controls.Add(this.baslatbtn);
            this.Controls.Add(this.cekbtn);
            this.Controls.Add(this.goruntu);
            this.Name = "foto_yakala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.foto_yakala_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.foto_yakala_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.goruntu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
