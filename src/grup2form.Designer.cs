namespace FENSAZO
{
    partial class grup2form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grup2form));
            this.grup2grid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.grup2txt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grup2grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grup2grid
            // 
            this.grup2grid.AllowUserToAddRows = false;
            this.grup2grid.AllowUserToDeleteRows = false;
            this.grup2grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.grup2grid.ColumnHeadersVisible = false;
            this.grup2grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.grup2grid.Location = new System.Drawing.Point(6, 30);
            this.grup2grid.Name = "grup2grid";
            this.grup2grid.ReadOnly = true;
            this.grup2grid.RowHeadersVisible = false;
            this.grup2grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup2grid.Size = new System.Drawing.Size(274, 285);
            this.grup2grid.TabIndex = 81;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "marka";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.Width = 250;
            // 
            // ekle
            // 
            this.ekle.Location = new System.Drawing.Point(238, 4);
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
            this.label6.BackColor = System.Drawing.Color.GreenYellow;
            this.label6.Location = new System.Drawing.Point(5, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "AÇIKLAMA";
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.Image = ((System.Drawing.Image)(resources.GetObject("Cikis.Image")));
            this.Cikis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cikis.Location = new System.Drawing.Point(151, 319);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new System.Drawing.Size(85, 40);
            this.Cikis.TabIndex = 87;
            this.Cikis.Text = "&Çıkış";
            this.Cikis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Cikis.UseCompatibleTextRendering = true;
            this.Cikis.UseVisualStyleBackColor = false;
            // 
            // Sil
            // 
            this.Sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Sil.Image = ((System.Drawing.Image)(resources.GetObject("Sil.Image")));
            this.Sil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sil.Location = new System.Drawing.Point(44, 319);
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
            // grup2txt
            // 
            this.grup2txt.Location = new System.Drawing.Point(67, 6);
            this.grup2txt.MaxLength = 20;
            this.grup2txt.Name = "grup2txt";
            this.grup2txt.Size = new System.Drawing.Size(169, 20);
            this.grup2txt.TabIndex = 88;
            // 
            // grup2form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 364);
            this.Controls.Add(this.grup2txt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup2grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup2form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GRUP TANIMLARI (2)";
            this.Load += new System.EventHandler(this.markaform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grup2grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView grup2grid;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.TextBox grup2txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
    }
}
