namespace FENSAZO
{
    partial class rehberform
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
            this.grid = new System.Windows.Forms.DataGridView();
            this.Sec = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.bul.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.bul.Location = new System.Drawing.Point(12, 12);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(200, 20);
            this.bul.TabIndex = 0;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.bul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bul_KeyDown);
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Location = new System.Drawing.Point(12, 40);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Sec_Click);
            this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(75, 25);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "Seç";
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(75, 25);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "Vazgeç";
            this.AcceptButton = this.Sec;
            this.CancelButton = this.Vazgec;
            this.Controls.Add(this.bul);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.Vazgec);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.rehberform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Button Vazgec;
    }
}
