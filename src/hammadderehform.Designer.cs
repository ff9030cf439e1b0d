namespace FENSAZO
{
    partial class hammadderehform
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

        private void InitializeComponent()
        {
            this.grid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.bul = new System.Windows.Forms.TextBox();
            this.Sec = new System.Windows.Forms.Button();
            this.Vazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(600, 380);
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 392);
            this.label1.Name = "label1";
            this.label1.Text = "bul";
            // 
            // bul
            // 
            this.bul.Location = new System.Drawing.Point(40, 389);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(300, 20);
            this.bul.TabIndex = 0;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            // 
            // Sec
            // 
            this.Sec.Location = new System.Drawing.Point(400, 386);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(90, 26);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "seç";
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Location = new System.Drawing.Point(500, 386);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(90, 26);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "vazgeç";
            // 
            // hammadderehform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Vazgec;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.Vazgec);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hammadderehform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "hammadde rehberi";
            this.Load += new System.EventHandler(this.hammadderehform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hammadderehform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Button Vazgec;
    }
}
