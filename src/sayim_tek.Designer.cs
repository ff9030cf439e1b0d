namespace FENSAZO
{
    partial class sayim_tek
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox kaynaktxt, hedeftxt, kodtxt, partitxt, adettxt, gramtxt;
        private System.Windows.Forms.Button kaynaksec, hedefsec, transferbtn;
        private System.Windows.Forms.DataGridView transfergrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        System.Windows.Forms.TextBox kutu(string ad, string etiket, int x, int y, int w)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.Location = new System.Drawing.Point(x, y); l.Size = new System.Drawing.Size(w, 16); l.Text = etiket;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Name = ad; t.Location = new System.Drawing.Point(x, y + 17); t.Size = new System.Drawing.Size(w, 20);
            this.Controls.Add(l); this.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.kaynaktxt = kutu("kaynaktxt", "kaynak şube", 12, 8, 110);
            this.kaynaksec = new System.Windows.Forms.Button();
            this.kaynaksec.Location = new System.Drawing.Point(124, 24); this.kaynaksec.Size = new System.Drawing.Size(24, 22); this.kaynaksec.Text = "..";
            this.kaynaksec.Click += new System.EventHandler(this.kaynaksec_Click);
            this.hedeftxt = kutu("hedeftxt", "hedef şube", 156, 8, 110);
            this.hedefsec = new System.Windows.Forms.Button();
            this.hedefsec.Location = new System.Drawing.Point(268, 24); this.hedefsec.Size = new System.Drawing.Size(24, 22); this.hedefsec.Text = "..";
            this.hedefsec.Click += new System.EventHandler(this.hedefsec_Click);
            this.kodtxt = kutu("kodtxt", "ürün (KOD.PARTI)", 300, 8, 130);
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.partitxt = kutu("partitxt", "parti", 436, 8, 50);
            this.adettxt = kutu("adettxt", "adet", 492, 8, 50);
            this.adettxt.Text = "1";
            this.gramtxt = kutu("gramtxt", "gram", 548, 8, 70);
            this.transferbtn = new System.Windows.Forms.Button();
            this.transferbtn.Location = new System.Drawing.Point(626, 22); this.transferbtn.Size = new System.Drawing.Size(80, 25); this.transferbtn.Text = "transfer";
            this.transferbtn.Click += new System.EventHandler(this.transferbtn_Click);
            this.transfergrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).BeginInit();
            this.transfergrid.AllowUserToAddRows = false;
            this.transfergrid.ReadOnly = true;
            this.transfergrid.Location = new System.Drawing.Point(12, 56);
            this.transfergrid.Name = "transfergrid";
            this.transfergrid.Size = new System.Drawing.Size(694, 300);
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).EndInit();
            this.Controls.Add(this.kaynaksec);
            this.Controls.Add(this.hedefsec);
            this.Controls.Add(this.transferbtn);
            this.Controls.Add(this.transfergrid);
            this.ClientSize = new System.Drawing.Size(718, 368);
            this.KeyPreview = true;
            this.Name = "sayim_tek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "tekli transfer";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sayim_tek_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
