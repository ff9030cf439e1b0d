namespace FENSAZO
{
    partial class grup3form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grup3form));
            this.grup3grid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.grup3txt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grup3grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grup3grid
            // 
            this.grup3grid.AllowUserToAddRows = false;
            this.grup3grid.AllowUserToDeleteRows = false;
            this.grup3grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.grup3grid.ColumnHeadersVisible = false;
            this.grup3grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.grup3grid.Location = new System.Drawing.Point(1, 29);
            this.grup3grid.Name = "grup3grid";
            this.grup3grid.ReadOnly = true;
            this.grup3grid.RowHeadersVisible = false;
            this.grup3grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup3grid.Size = new System.Drawing.Size(244, 252);
            this.grup3grid.TabIndex = 81;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "marka";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 200;
            // 
            // ekle
            // 
            this.ekle.Location = new System.Drawing.Point(208, 4);
            this.ekle.Name = "ekle";
            this.ekle.Size = new System.Drawing.Size(37, 23);
            this.ekle.TabIndex = 84;
            this.ekle.Text = "&ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "grup3";
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.Image = ((System.Drawing.Image)(resources.GetObject("Cikis.Image")));
            this.Cikis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cikis.Location = new System.Drawing.Point(135, 285);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new System.Drawing.Size(85, 40);
            this.Cikis.TabIndex = 87;
            this.Cikis.Text = "&Çıkış";
            this.Cikis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Cikis.UseVisualStyleBackColor = true;
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Image = ((System.Drawing.Image)(resources.GetObject("Sil.Image")));
            this.Sil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sil.Location = new System.Drawing.Point(28, 285);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(80, 40);
            this.Sil.TabIndex = 86;
            this.Sil.Text = "si&l";
            this.Sil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // grup3txt
            // 
            this.grup3txt.Location = new System.Drawing.Point(44, 6);
            this.grup3txt.Name = "grup3txt";
            this.grup3txt.Size = new System.Drawing.Size(158, 20);
            this.grup3txt.TabIndex = 88;
            // 
            // grup3form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 329);
            this.Controls.Add(this.grup3txt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup3grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup3form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "grup3 tanımları";
            this.Load += new System.EventHandler(this.markaform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grup3grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView grup3grid;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.TextBox grup3txt;
    }
}
