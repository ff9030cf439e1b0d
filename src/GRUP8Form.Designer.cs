namespace FENSAZO
{
    partial class grup8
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grup8));
            this.Cikis = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.ekle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.grup1txt = new System.Windows.Forms.TextBox();
            this.grup1grid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grup1grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cikis
            // 
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cikis.Image = ((System.Drawing.Image)(resources.GetObject("Cikis.Image")));
            this.Cikis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cikis.Location = new System.Drawing.Point(131, 288);
            this.Cikis.Name = "Cikis";
            this.Cikis.Size = new System.Drawing.Size(85, 40);
            this.Cikis.TabIndex = 99;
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
            this.Sil.Location = new System.Drawing.Point(24, 288);
            this.Sil.Name = "Sil";
            this.Sil.Size = new System.Drawing.Size(80, 40);
            this.Sil.TabIndex = 98;
            this.Sil.Text = "si&l";
            this.Sil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sil.UseCompatibleTextRendering = true;
            this.Sil.UseVisualStyleBackColor = false;
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // ekle
            // 
            this.ekle.Location = new System.Drawing.Point(207, 8);
            this.ekle.Name = "ekle";
            this.ekle.Size = new System.Drawing.Size(37, 23);
            this.ekle.TabIndex = 95;
            this.ekle.Text = "&ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 97;
            this.label6.Text = "grup";
            // 
            // grup1txt
            // 
            this.grup1txt.Location = new System.Drawing.Point(46, 9);
            this.grup1txt.Name = "grup1txt";
            this.grup1txt.Size = new System.Drawing.Size(158, 20);
            this.grup1txt.TabIndex = 94;
            // 
            // grup1grid
            // 
            this.grup1grid.AllowUserToAddRows = false;
            this.grup1grid.AllowUserToDeleteRows = false;
            this.grup1grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.grup1grid.ColumnHeadersVisible = false;
            this.grup1grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.grup1grid.Location = new System.Drawing.Point(1, 34);
            this.grup1grid.Name = "grup1grid";
            this.grup1grid.ReadOnly = true;
            this.grup1grid.RowHeadersVisible = false;
            this.grup1grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup1grid.Size = new System.Drawing.Size(244, 249);
            this.grup1grid.TabIndex = 96;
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
            // grup8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 337);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup1txt);
            this.Controls.Add(this.grup1grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup8";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "grup8 tanımları";
            this.Load += new System.EventHandler(this.grup8_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grup8_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grup8_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grup1grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.Button ekle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox grup1txt;
        private System.Windows.Forms.DataGridView grup1grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
    }
}
