namespace FENSAZO
{
    partial class isemri_gecisleri_info
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView gramlog_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn FISNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAYNAKATOLYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn HEDEFATOYLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRANO;
        private System.Windows.Forms.DataGridViewTextBoxColumn USERID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLDTARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIRE;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gramlog_grid = new System.Windows.Forms.DataGridView();
            this.FISNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAYNAKATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HEDEFATOYLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLDTARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).BeginInit();
            this.SuspendLayout();

            // gramlog_grid
            this.gramlog_grid.AllowUserToAddRows = false;
            this.gramlog_grid.AllowUserToDeleteRows = false;
            this.gramlog_grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.gramlog_grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gramlog_grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.gramlog_grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gramlog_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gramlog_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gramlog_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.FISNO1, this.ACIKLAMA, this.KAYNAKATOLYE, this.HEDEFATOYLE, this.ADET, this.GRAM, this.TARIH, this.SIRANO, this.USERID, this.PARTI1, this.OLDTARIH, this.FIRE });
            this.gramlog_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gramlog_grid.GridColor = System.Drawing.SystemColors.Menu;
            this.gramlog_grid.Location = new System.Drawing.Point(0, 0);
            this.gramlog_grid.Name = "gramlog_grid";
            this.gramlog_grid.ReadOnly = true;
            this.gramlog_grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.gramlog_grid.RowHeadersVisible = false;
            this.gramlog_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gramlog_grid.Size = new System.Drawing.Size(954, 361);
            this.gramlog_grid.TabIndex = 22;

            // FISNO1
            this.FISNO1.DataPropertyName = "FISNO";
            this.FISNO1.HeaderText = "#";
            this.FISNO1.Name = "FISNO1";
            this.FISNO1.ReadOnly = true;
            this.FISNO1.Width = 90;

            // ACIKLAMA
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 300;

            // KAYNAKATOLYE
            this.KAYNAKATOLYE.DataPropertyName = "KAYNAKATOLYE";
            this.KAYNAKATOLYE.HeaderText = "eski departman";
            this.KAYNAKATOLYE.Name = "KAYNAKATOLYE";
            this.KAYNAKATOLYE.ReadOnly = true;

            // HEDEFATOYLE
            this.HEDEFATOYLE.DataPropertyName = "HEDEFATOYLE";
            this.HEDEFATOYLE.HeaderText = "yeni departman";
            this.HEDEFATOYLE.Name = "HEDEFATOYLE";
            this.HEDEFATOYLE.ReadOnly = true;

            // ADET
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle2;
            this.ADET.HeaderText = "adet";
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            this.ADET.Width = 40;

            // GRAM
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle3;
            this.GRAM.HeaderText = "gram";
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            this.GRAM.Width = 80;

            // TARIH
            this.TARIH.DataPropertyName = "TARIH";
            this.TARIH.HeaderText = "işlem tarihi";
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            this.TARIH.Width = 105;

            // SIRANO
            this.SIRANO.DataPropertyName = "SIRANO";
            this.SIRANO.HeaderText = "sıra no";
            this.SIRANO.Name = "SIRANO";
            this.SIRANO.ReadOnly = true;
            this.SIRANO.Visible = false;

            // USERID
            this.USERID.DataPropertyName = "USERID";
            this.USERID.HeaderText = "işlemi yapan";
            this.USERID.Name = "USERID";
            this.USERID.ReadOnly = true;

            // PARTI1
            this.PARTI1.DataPropertyName = "PARTI";
            this.PARTI1.HeaderText = "PARTI";
            this.PARTI1.Name = "PARTI1";
            this.PARTI1.ReadOnly = true;
            this.PARTI1.Visible = false;

            // OLDTARIH
            this.OLDTARIH.DataPropertyName = "OLDTARIH";
            this.OLDTARIH.HeaderText = "eski tarih";
            this.OLDTARIH.Name = "OLDTARIH";
            this.OLDTARIH.ReadOnly = true;
            this.OLDTARIH.Visible = false;

            // FIRE
            this.FIRE.DataPropertyName = "Fire";
            this.FIRE.HeaderText = "FIRE";
            this.FIRE.Name = "FIRE";
            this.FIRE.ReadOnly = true;
            this.FIRE.Visible = false;

            // isemri_gecisleri_info
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 361);
            this.Controls.Add(this.gramlog_grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "isemri_gecisleri_info";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iş emirlerinde birimler arası geçiş detayları";
            this.Load += new System.EventHandler(this.isemri_gecisleri_info_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.isemri_gecisleri_info_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
