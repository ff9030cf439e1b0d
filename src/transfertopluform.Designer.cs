namespace FENSAZO
{
    partial class transfertopluform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(transfertopluform));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hedefsec = new System.Windows.Forms.Button();
            this.kaynaksec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.hedeftxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kaynaktxt = new System.Windows.Forms.TextBox();
            this.Cikis = new System.Windows.Forms.Button();
            this.transferbtn = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.transfergrid = new System.Windows.Forms.DataGridView();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AYAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progsayi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).BeginInit();
            this.SuspendLayout();
            // 
            // hedefsec
            // 
            resources.ApplyResources(this.hedefsec, "hedefsec");
            this.hedefsec.Name = "hedefsec";
            this.hedefsec.UseVisualStyleBackColor = true;
            this.hedefsec.Click += new System.EventHandler(this.hedefsec_Click);
            // 
            // kaynaksec
            // 
            resources.ApplyResources(this.kaynaksec, "kaynaksec");
            this.kaynaksec.Name = "kaynaksec";
            this.kaynaksec.UseVisualStyleBackColor = true;
            this.kaynaksec.Click += new System.EventHandler(this.kaynaksec_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // hedeftxt
            // 
            resources.ApplyResources(this.hedeftxt, "hedeftxt");
            this.hedeftxt.Name = "hedeftxt";
            this.hedeftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hedeftxt_KeyDown);
            this.hedeftxt.Leave += new System.EventHandler(this.hedeftxt_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // kaynaktxt
            // 
            resources.ApplyResources(this.kaynaktxt, "kaynaktxt");
            this.kaynaktxt.Name = "kaynaktxt";
            this.kaynaktxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kaynaktxt_KeyDown);
            this.kaynaktxt.Leave += new System.EventHandler(this.kaynaktxt_Leave);
            // 
            // Cikis
            // 
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.Name = "Cikis";
            this.Cikis.UseVisualStyleBackColor = true;
            // 
            // transferbtn
            // 
            resources.ApplyResources(this.transferbtn, "transferbtn");
            this.transferbtn.Name = "transferbtn";
            this.transferbtn.UseVisualStyleBackColor = true;
            this.transferbtn.Click += new System.EventHandler(this.transferbtn_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.UseWaitCursor = true;
            // 
            // transfergrid
            // 
            resources.ApplyResources(this.transfergrid, "transfergrid");
            this.transfergrid.AllowUserToAddRows = false;
            this.transfergrid.AllowUserToDeleteRows = false;
            this.transfergrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.transfergrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TUR,
            this.URUNKOD,
            this.PARTI,
            this.SUBE,
            this.ADET,
            this.GRAM,
            this.AYAR});
            this.transfergrid.Name = "transfergrid";
            this.transfergrid.ReadOnly = true;
            this.transfergrid.RowHeadersVisible = false;
            this.transfergrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // URUNKOD
            // 
            this.URUNKOD.DataPropertyName = "URUNKOD";
            resources.ApplyResources(this.URUNKOD, "URUNKOD");
            this.URUNKOD.Name = "URUNKOD";
            this.URUNKOD.ReadOnly = true;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            resources.ApplyResources(this.PARTI, "PARTI");
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // AYAR
            // 
            this.AYAR.DataPropertyName = "AYAR";
            resources.ApplyResources(this.AYAR, "AYAR");
            this.AYAR.Name = "AYAR";
            this.AYAR.ReadOnly = true;
            // 
            // progsayi
            // 
            resources.ApplyResources(this.progsayi, "progsayi");
            this.progsayi.Name = "progsayi";
            // 
            // transfertopluform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progsayi);
            this.Controls.Add(this.transfergrid);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.transferbtn);
            this.Controls.Add(this.hedefsec);
            this.Controls.Add(this.kaynaksec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.hedeftxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.kaynaktxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "transfertopluform";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.transfertopluform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.transfertopluform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.transfergrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button hedefsec;
        private System.Windows.Forms.Button kaynaksec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox hedeftxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox kaynaktxt;
        private System.Windows.Forms.Button Cikis;
        private System.Windows.Forms.Button transferbtn;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView transfergrid;
        private System.Windows.Forms.Label progsayi;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn AYAR;
    }
}
