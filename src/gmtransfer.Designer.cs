namespace FENSAZO
{
    partial class gmtransfer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gmtransfer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.atolyegrid = new System.Windows.Forms.DataGridView();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLDSUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.atolyegrid)).BeginInit();
            this.SuspendLayout();
            // 
            // atolyegrid
            // 
            resources.ApplyResources(this.atolyegrid, "atolyegrid");
            this.atolyegrid.AllowUserToAddRows = false;
            this.atolyegrid.AllowUserToDeleteRows = false;
            this.atolyegrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.atolyegrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.atolyegrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.atolyegrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atolyegrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.atolyegrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.atolyegrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TARIH,
            this.ADET,
            this.GRAM,
            this.SUBE,
            this.OLDSUBE});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.atolyegrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.atolyegrid.EnableHeadersVisualStyles = false;
            this.atolyegrid.Name = "atolyegrid";
            this.atolyegrid.ReadOnly = true;
            this.atolyegrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.atolyegrid.RowHeadersVisible = false;
            this.atolyegrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            resources.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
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
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // OLDSUBE
            // 
            this.OLDSUBE.DataPropertyName = "OLDSUBE";
            resources.ApplyResources(this.OLDSUBE, "OLDSUBE");
            this.OLDSUBE.Name = "OLDSUBE";
            this.OLDSUBE.ReadOnly = true;
            // 
            // gmtransfer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.atolyegrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gmtransfer";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.gmtransfer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gmtransfer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.atolyegrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView atolyegrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLDSUBE;
    }
}
