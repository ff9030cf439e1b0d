namespace FENSAZO
{
    partial class urunmamul_logform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul_logform));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gramlog_grid = new System.Windows.Forms.DataGridView();
            this.REFNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // gramlog_grid
            // 
            resources.ApplyResources(this.gramlog_grid, "gramlog_grid");
            this.gramlog_grid.AllowUserToAddRows = false;
            this.gramlog_grid.AllowUserToDeleteRows = false;
            this.gramlog_grid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.gramlog_grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.REFNO,
            this.ACIKLAMA,
            this.ADET,
            this.GRAM,
            this.USERID});
            this.gramlog_grid.Name = "gramlog_grid";
            this.gramlog_grid.ReadOnly = true;
            this.gramlog_grid.RowHeadersVisible = false;
            this.gramlog_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // REFNO
            // 
            this.REFNO.DataPropertyName = "REFNO";
            resources.ApplyResources(this.REFNO, "REFNO");
            this.REFNO.Name = "REFNO";
            this.REFNO.ReadOnly = true;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // USERID
            // 
            this.USERID.DataPropertyName = "USERID";
            resources.ApplyResources(this.USERID, "USERID");
            this.USERID.Name = "USERID";
            this.USERID.ReadOnly = true;
            // 
            // urunmamul_logform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gramlog_grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "urunmamul_logform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.urunmamul_log_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunmamul_log_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gramlog_grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gramlog_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn USERID;
    }
}
