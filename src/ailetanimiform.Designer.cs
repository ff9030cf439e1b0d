namespace FENSAZO
{
    partial class ailetanimiform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ailetanimiform));
            this.ailegrid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.ailetxt = new System.Windows.Forms.TextBox();
            this.silbtn = new DevExpress.XtraEditors.SimpleButton();
            this.eklebtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ailegrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ailegrid
            // 
            this.ailegrid.AllowUserToAddRows = false;
            this.ailegrid.AllowUserToDeleteRows = false;
            this.ailegrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ailegrid.ColumnHeadersVisible = false;
            this.ailegrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACIKLAMA});
            this.ailegrid.Location = new System.Drawing.Point(1, 31);
            this.ailegrid.Name = "ailegrid";
            this.ailegrid.ReadOnly = true;
            this.ailegrid.RowHeadersVisible = false;
            this.ailegrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ailegrid.Size = new System.Drawing.Size(282, 459);
            this.ailegrid.TabIndex = 81;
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 83;
            this.label6.Text = "AÇIKLAMA";
            // 
            // ailetxt
            // 
            this.ailetxt.Location = new System.Drawing.Point(65, 5);
            this.ailetxt.Name = "ailetxt";
            this.ailetxt.Size = new System.Drawing.Size(158, 20);
            this.ailetxt.TabIndex = 0;
            // 
            // silbtn
            // 
            this.silbtn.AutoSize = true;
            this.silbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("silbtn.ImageOptions.Image")));
            this.silbtn.Location = new System.Drawing.Point(251, 4);
            this.silbtn.Name = "silbtn";
            this.silbtn.Size = new System.Drawing.Size(24, 22);
            this.silbtn.TabIndex = 549;
            this.silbtn.TabStop = false;
            this.silbtn.Click += new System.EventHandler(this.Sil_Click);
            // 
            // eklebtn
            // 
            this.eklebtn.AutoSize = true;
            this.eklebtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("eklebtn.ImageOptions.Image")));
            this.eklebtn.Location = new System.Drawing.Point(226, 4);
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Size = new System.Drawing.Size(24, 22);
            this.eklebtn.TabIndex = 1;
            this.eklebtn.Click += new System.EventHandler(this.ekle_Click);
            // 
            // ailetanimiform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 490);
            this.Controls.Add(this.silbtn);
            this.Controls.Add(this.eklebtn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ailetxt);
            this.Controls.Add(this.ailegrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ailetanimiform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AİLE TANIMLARI";
            this.Load += new System.EventHandler(this.markaform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.markaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ailegrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView ailegrid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ailetxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private DevExpress.XtraEditors.SimpleButton silbtn;
        private DevExpress.XtraEditors.SimpleButton eklebtn;
    }
}
