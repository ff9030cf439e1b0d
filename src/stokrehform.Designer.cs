namespace FENSAZO
{
    partial class stokrehform
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridView stokgrid;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Button Vazgec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.bul = new System.Windows.Forms.TextBox();
            this.stokgrid = new System.Windows.Forms.DataGridView();
            this.Sec = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "bul";
            this.bul.Location = new System.Drawing.Point(55, 12);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(300, 20);
            this.bul.TabIndex = 0;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.stokgrid.AllowUserToAddRows = false;
            this.stokgrid.AllowUserToDeleteRows = false;
            this.stokgrid.ReadOnly = true;
            this.stokgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.stokgrid.MultiSelect = false;
            this.stokgrid.Location = new System.Drawing.Point(12, 40);
            this.stokgrid.Name = "stokgrid";
            this.stokgrid.Size = new System.Drawing.Size(660, 360);
            this.stokgrid.TabIndex = 1;
            this.stokgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.stokgrid_CellDoubleClick);
            this.Sec.Location = new System.Drawing.Point(12, 410);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(90, 30);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "seç";
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Location = new System.Drawing.Point(110, 410);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(90, 30);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "vazgeç";
            this.ClientSize = new System.Drawing.Size(684, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.stokgrid);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.Vazgec);
            this.KeyPreview = true;
            this.Name = "stokrehform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "stok rehberi";
            this.Load += new System.EventHandler(this.stokrehform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stokrehform_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.stokrehform_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
