namespace FENSAZO
{
    partial class kredi_reh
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
            this.kredigrid = new System.Windows.Forms.DataGridView();
            this.Sec = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.kredigrid)).BeginInit();
            this.SuspendLayout();
            this.bul.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.bul.Location = new System.Drawing.Point(12, 12);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(200, 20);
            this.bul.TabIndex = 0;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.bul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bul_KeyDown);
            this.kredigrid.AllowUserToAddRows = false;
            this.kredigrid.AllowUserToDeleteRows = false;
            this.kredigrid.Location = new System.Drawing.Point(12, 40);
            this.kredigrid.MultiSelect = false;
            this.kredigrid.Name = "kredigrid";
            this.kredigrid.ReadOnly = true;
            this.kredigrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kredigrid.Size = new System.Drawing.Size(560, 300);
            this.kredigrid.TabIndex = 1;
            this.kredigrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sec_Click);
            this.kredigrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kredigrid_KeyDown);
            this.Sec.Location = new System.Drawing.Point(416, 348);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(75, 25);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "Seç";
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Location = new System.Drawing.Point(497, 348);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(75, 25);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "Vazgeç";
            this.AcceptButton = this.Sec;
            this.CancelButton = this.Vazgec;
            this.ClientSize = new System.Drawing.Size(584, 382);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.kredigrid);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.Vazgec);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kredi_reh";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kredi Rehberi";
            this.Load += new System.EventHandler(this.kredi_reh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kredigrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridView kredigrid;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Button Vazgec;
    }
}
