namespace FENSAZO
{
    partial class demirbas_reh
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(demirbas_reh));
            this.grid = new System.Windows.Forms.DataGridView();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YETKILI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPARTMAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vazgec = new System.Windows.Forms.Button();
            this.Sec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bul = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.ACIKLAMA,
            this.YETKILI,
            this.DEPARTMAN});
            this.grid.Location = new System.Drawing.Point(0, 1);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(660, 581);
            this.grid.TabIndex = 1;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            this.KOD.HeaderText = "hesap kodu";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 120;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "hesap adı,sahibi";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 300;
            // 
            // YETKILI
            // 
            this.YETKILI.DataPropertyName = "YETKILI";
            this.YETKILI.HeaderText = "yetkili";
            this.YETKILI.Name = "YETKILI";
            this.YETKILI.ReadOnly = true;
            // 
            // DEPARTMAN
            // 
            this.DEPARTMAN.DataPropertyName = "DEPARTMAN";
            this.DEPARTMAN.HeaderText = "departman";
            this.DEPARTMAN.Name = "DEPARTMAN";
            this.DEPARTMAN.ReadOnly = true;
            this.DEPARTMAN.Width = 120;
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Image = ((System.Drawing.Image)(resources.GetObject("Vazgec.Image")));
            this.Vazgec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Vazgec.Location = new System.Drawing.Point(408, 612);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(80, 40);
            this.Vazgec.TabIndex = 11;
            this.Vazgec.Text = "Vazgeç";
            this.Vazgec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Vazgec.UseCompatibleTextRendering = true;
            this.Vazgec.UseVisualStyleBackColor = false;
            // 
            // Sec
            // 
            this.Sec.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Sec.Image = ((System.Drawing.Image)(resources.GetObject("Sec.Image")));
            this.Sec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sec.Location = new System.Drawing.Point(135, 612);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(80, 40);
            this.Sec.TabIndex = 10;
            this.Sec.Text = "Seç";
            this.Sec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Sec.UseCompatibleTextRendering = true;
            this.Sec.UseVisualStyleBackColor = false;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 590);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "bul";
            // 
            // bul
            // 
            this.bul.Location = new System.Drawing.Point(71, 587);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(467, 20);
            this.bul.TabIndex = 9;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.bul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bul_KeyDown);
            // 
            // demirbas_reh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 664);
            this.Controls.Add(this.Vazgec);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "demirbas_reh";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "tanımlı sabit kıymetler listesi";
            this.Load += new System.EventHandler(this.demirbas_reh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.demirbas_reh_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.demirbas_reh_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn YETKILI;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPARTMAN;
        private System.Windows.Forms.Button Vazgec;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bul;
        public System.Windows.Forms.DataGridView grid;
    }
}
