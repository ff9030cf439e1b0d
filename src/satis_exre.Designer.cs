namespace FENSAZO
{
    partial class satis_exre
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(satis_exre));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gramlog_grid = new System.Windows.Forms.DataGridView();
            this.CARIKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MADEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HARTIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BORCTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALACAKTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // gramlog_grid
            // 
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
            this.gramlog_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CARIKOD,
            this.CARIADI,
            this.TARIH,
            this.MADEN,
            this.PARTI,
            this.ACIKLAMA,
            this.SUBE,
            this.HARTIP,
            this.GRAM,
            this.ADET,
            this.DOVIZ,
            this.FIYAT,
            this.BORCTUTAR,
            this.ALACAKTUTAR,
            this.KOD});
            resources.ApplyResources(this.gramlog_grid, "gramlog_grid");
            this.gramlog_grid.GridColor = System.Drawing.SystemColors.Menu;
            this.gramlog_grid.Name = "gramlog_grid";
            this.gramlog_grid.ReadOnly = true;
            this.gramlog_grid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.gramlog_grid.RowHeadersVisible = false;
            this.gramlog_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gramlog_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gramlog_grid_CellContentClick);
            // 
            // CARIKOD
            // 
            this.CARIKOD.DataPropertyName = "CARIKOD";
            resources.ApplyResources(this.CARIKOD, "CARIKOD");
            this.CARIKOD.Name = "CARIKOD";
            this.CARIKOD.ReadOnly = true;
            // 
            // CARIADI
            // 
            this.CARIADI.DataPropertyName = "CARIADI";
            resources.ApplyResources(this.CARIADI, "CARIADI");
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.ReadOnly = true;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            resources.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            // 
            // MADEN
            // 
            this.MADEN.DataPropertyName = "MADEN";
            resources.ApplyResources(this.MADEN, "MADEN");
            this.MADEN.Name = "MADEN";
            this.MADEN.ReadOnly = true;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            resources.ApplyResources(this.PARTI, "PARTI");
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // HARTIP
            // 
            this.HARTIP.DataPropertyName = "HARTIP";
            resources.ApplyResources(this.HARTIP, "HARTIP");
            this.HARTIP.Name = "HARTIP";
            this.HARTIP.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.ReadOnly = true;
            // 
            // FIYAT
            // 
            this.FIYAT.DataPropertyName = "FIYAT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.FIYAT, "FIYAT");
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.ReadOnly = true;
            // 
            // BORCTUTAR
            // 
            this.BORCTUTAR.DataPropertyName = "BORCTUTAR";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.BORCTUTAR.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.BORCTUTAR, "BORCTUTAR");
            this.BORCTUTAR.Name = "BORCTUTAR";
            this.BORCTUTAR.ReadOnly = true;
            // 
            // ALACAKTUTAR
            // 
            this.ALACAKTUTAR.DataPropertyName = "ALACAKTUTAR";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.ALACAKTUTAR.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.ALACAKTUTAR, "ALACAKTUTAR");
            this.ALACAKTUTAR.Name = "ALACAKTUTAR";
            this.ALACAKTUTAR.ReadOnly = true;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // satis_exre
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gramlog_grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "satis_exre";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.urunmamul_exre_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunmamul_exreform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView gramlog_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIADI;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MADEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn HARTIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn BORCTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALACAKTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
    }
}
