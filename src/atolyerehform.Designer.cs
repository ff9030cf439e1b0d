namespace FENSAZO
{
    partial class atolyerehform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolyerehform));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Vazgec = new System.Windows.Forms.Button();
            this.Sec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bul = new System.Windows.Forms.TextBox();
            this.atolyerehgrid = new System.Windows.Forms.DataGridView();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YETKILI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPARTMAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.atolyerehgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.Image = ((System.Drawing.Image)(resources.GetObject("Vazgec.Image")));
            this.Vazgec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Vazgec.Location = new System.Drawing.Point(418, 613);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(80, 40);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "Cancel";
            this.Vazgec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Vazgec.UseCompatibleTextRendering = true;
            this.Vazgec.UseVisualStyleBackColor = false;
            // 
            // Sec
            // 
            this.Sec.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Sec.Image = ((System.Drawing.Image)(resources.GetObject("Sec.Image")));
            this.Sec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sec.Location = new System.Drawing.Point(145, 613);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(80, 40);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "Select";
            this.Sec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Sec.UseCompatibleTextRendering = true;
            this.Sec.UseVisualStyleBackColor = false;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 591);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "find";
            // 
            // bul
            // 
            this.bul.Location = new System.Drawing.Point(81, 588);
            this.bul.Name = "bul";
            this.bul.Size = new System.Drawing.Size(467, 20);
            this.bul.TabIndex = 1;
            this.bul.TextChanged += new System.EventHandler(this.bul_TextChanged);
            this.bul.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bul_KeyDown);
            // 
            // atolyerehgrid
            // 
            this.atolyerehgrid.AllowUserToAddRows = false;
            this.atolyerehgrid.AllowUserToDeleteRows = false;
            this.atolyerehgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.atolyerehgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.atolyerehgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.atolyerehgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.atolyerehgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.atolyerehgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.GRUP,
            this.ACIKLAMA,
            this.YETKILI,
            this.DEPARTMAN,
            this.GRAM,
            this.KRAT});
            this.atolyerehgrid.Location = new System.Drawing.Point(-1, 0);
            this.atolyerehgrid.Name = "atolyerehgrid";
            this.atolyerehgrid.ReadOnly = true;
            this.atolyerehgrid.RowHeadersVisible = false;
            this.atolyerehgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.atolyerehgrid.Size = new System.Drawing.Size(1137, 581);
            this.atolyerehgrid.TabIndex = 0;
            this.atolyerehgrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.carigrid_CellDoubleClick);
            this.atolyerehgrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.carigrid_KeyDown);
            this.atolyerehgrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.carigrid_KeyPress);
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KOD.DefaultCellStyle = dataGridViewCellStyle1;
            this.KOD.HeaderText = "account code";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 120;
            // 
            // GRUP
            // 
            this.GRUP.DataPropertyName = "GRUP";
            this.GRUP.HeaderText = "grup";
            this.GRUP.Name = "GRUP";
            this.GRUP.ReadOnly = true;
            this.GRUP.Width = 140;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle2;
            this.ACIKLAMA.HeaderText = "account name, owner";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 300;
            // 
            // YETKILI
            // 
            this.YETKILI.DataPropertyName = "YETKILI";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.YETKILI.DefaultCellStyle = dataGridViewCellStyle3;
            this.YETKILI.HeaderText = "authorised person";
            this.YETKILI.Name = "YETKILI";
            this.YETKILI.ReadOnly = true;
            // 
            // DEPARTMAN
            // 
            this.DEPARTMAN.DataPropertyName = "DEPARTMAN";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DEPARTMAN.DefaultCellStyle = dataGridViewCellStyle4;
            this.DEPARTMAN.HeaderText = "department";
            this.DEPARTMAN.Name = "DEPARTMAN";
            this.DEPARTMAN.ReadOnly = true;
            this.DEPARTMAN.Width = 120;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = "0";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle5;
            this.GRAM.HeaderText = "gram";
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            this.GRAM.Width = 150;
            // 
            // KRAT
            // 
            this.KRAT.DataPropertyName = "KRAT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = "0";
            this.KRAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.KRAT.HeaderText = "crat";
            this.KRAT.Name = "KRAT";
            this.KRAT.ReadOnly = true;
            this.KRAT.Width = 170;
            // 
            // atolyerehform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Vazgec;
            this.ClientSize = new System.Drawing.Size(1135, 660);
            this.Controls.Add(this.atolyerehgrid);
            this.Controls.Add(this.Vazgec);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bul);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolyerehform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "1";
            this.Text = "workshop definitions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.atolyerehform_FormClosing);
            this.Load += new System.EventHandler(this.carirehform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyerehform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.carirehform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.atolyerehgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Vazgec;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bul;
        private System.Windows.Forms.DataGridView atolyerehgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRUP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn YETKILI;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPARTMAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KRAT;
    }
}
