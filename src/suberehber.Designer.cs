namespace FENSAZO
{
    partial class suberehber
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(suberehber));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.suberehgrid = new System.Windows.Forms.DataGridView();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vazgec = new System.Windows.Forms.Button();
            this.Sec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bul = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stokİstesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.suberehgrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // suberehgrid
            // 
            resources.ApplyResources(this.suberehgrid, "suberehgrid");
            this.suberehgrid.AllowUserToAddRows = false;
            this.suberehgrid.AllowUserToDeleteRows = false;
            this.suberehgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.suberehgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.suberehgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.suberehgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.suberehgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.suberehgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.suberehgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.ADI,
            this.MEVCUT,
            this.GRAM});
            this.suberehgrid.Name = "suberehgrid";
            this.suberehgrid.ReadOnly = true;
            this.suberehgrid.RowHeadersVisible = false;
            this.suberehgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip1.SetToolTip(this.suberehgrid, resources.GetString("suberehgrid.ToolTip"));
            this.suberehgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.suberehgrid_CellDoubleClick);
            this.suberehgrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suberehgrid_KeyDown);
            this.suberehgrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.suberehgrid_KeyPress);
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            // 
            // ADI
            // 
            this.ADI.DataPropertyName = "ADI";
            resources.ApplyResources(this.ADI, "ADI");
            this.ADI.Name = "ADI";
            this.ADI.ReadOnly = true;
            // 
            // MEVCUT
            // 
            this.MEVCUT.DataPropertyName = "MEVCUT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.MEVCUT.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.MEVCUT, "MEVCUT");
            this.MEVCUT.Name = "MEVCUT";
            this.MEVCUT.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // Vazgec
            // 
            resources.ApplyResources(this.Vazgec, "Vazgec");
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Name = "Vazgec";
            this.toolTip1.SetToolTip(this.Vazgec, resources.GetString("Vazgec.ToolTip"));
            this.Vazgec.UseVisualStyleBackColor = true;
            // 
            // Sec
            // 
            resources.ApplyResources(this.Sec, "Sec");
            this.Sec.Name = "Sec";
            this.toolTip1.SetToolTip(this.Sec, resources.GetString("Sec.ToolTip"));
            this.Sec.UseVisualStyleBackColor = true;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // bul
            // 
            resources.ApplyResources(this.bul, "bul");
            this.bul.Name = "bul";
            this.toolTip1.SetToolTip(this.bul, resources.GetString("bul.ToolTip"));
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stokİstesiToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolTip1.SetToolTip(this.contextMenuStrip1, resources.GetString("contextMenuStrip1.ToolTip"));
            // 
            // stokİstesiToolStripMenuItem
            // 
            resources.ApplyResources(this.stokİstesiToolStripMenuItem, "stokİstesiToolStripMenuItem");
            this.stokİstesiToolStripMenuItem.Name = "stokİstesiToolStripMenuItem";
            this.stokİstesiToolStripMenuItem.Click += new System.EventHandler(this.stokİstesiToolStripMenuItem_Click);
            // 
            // suberehber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.Vazgec);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bul);
            this.Controls.Add(this.suberehgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "suberehber";
            this.ShowIcon = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.suberehform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suberehgrid_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.suberehgrid_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.suberehgrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView suberehgrid;
        private System.Windows.Forms.Button Vazgec;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stokİstesiToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADI;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEVCUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
    }
}
