namespace FENSAZO
{
    partial class banka_evrak_listesi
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
            this.evrakgrid = new System.Windows.Forms.DataGridView();
            this.Sec = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.evrakgrid)).BeginInit();
            this.SuspendLayout();
            this.bul.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.bul.Location = new System.Drawing.Point(12, 12);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(200, 20);
            this.bul.TabIndex = 0;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.evrakgrid.AllowUserToAddRows = false;
            this.evrakgrid.AllowUserToDeleteRows = false;
            this.evrakgrid.Location = new System.Drawing.Point(12, 40);
            this.evrakgrid.MultiSelect = false;
            this.evrakgrid.Name = "evrakgrid";
            this.evrakgrid.ReadOnly = true;
            this.evrakgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.evrakgrid.Size = new System.Drawing.Size(760, 280);
            this.evrakgrid.TabIndex = 1;
            this.evrakgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sec_Click);
            this.evrakgrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.evrakgrid_KeyDown);
            this.Sec.Location = new System.Drawing.Point(616, 328);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(75, 25);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "Seç";
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Location = new System.Drawing.Point(697, 328);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(75, 25);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "Vazgeç";
            this.AcceptButton = this.Sec;
            this.CancelButton = this.Vazgec;
            this.ClientSize = new System.Drawing.Size(784, 362);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.evrakgrid);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.Vazgec);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_evrak_listesi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bankadaki Evraklar";
            this.Load += new System.EventHandler(this.banka_evrak_listesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.evrakgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridView evrakgrid;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Button Vazgec;
    }
}
