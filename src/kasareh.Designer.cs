namespace FENSAZO
{
    partial class kasareh
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bul = new System.Windows.Forms.TextBox();
            this.kasagrid = new System.Windows.Forms.DataGridView();
            this.Sec = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.kasagrid)).BeginInit();
            this.SuspendLayout();
            this.bul.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.bul.Location = new System.Drawing.Point(12, 12);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(200, 20);
            this.bul.TabIndex = 0;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.bul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bul_KeyDown);
            this.kasagrid.AllowUserToAddRows = false;
            this.kasagrid.AllowUserToDeleteRows = false;
            this.kasagrid.Location = new System.Drawing.Point(12, 40);
            this.kasagrid.MultiSelect = false;
            this.kasagrid.Name = "kasagrid";
            this.kasagrid.ReadOnly = true;
            this.kasagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kasagrid.Size = new System.Drawing.Size(420, 280);
            this.kasagrid.TabIndex = 1;
            this.kasagrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sec_Click);
            this.kasagrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasagrid_KeyDown);
            this.Sec.Location = new System.Drawing.Point(276, 328);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(75, 25);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "Seç";
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Location = new System.Drawing.Point(357, 328);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(75, 25);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "Vazgeç";
            this.AcceptButton = this.Sec;
            this.CancelButton = this.Vazgec;
            this.ClientSize = new System.Drawing.Size(444, 362);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.kasagrid);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.Vazgec);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasareh";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kasa Rehberi";
            this.Load += new System.EventHandler(this.kasareh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kasagrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridView kasagrid;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Button Vazgec;
    }
}
