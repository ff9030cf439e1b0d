namespace FENSAZO
{
    partial class grup10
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grup10));
            this.label6 = new System.Windows.Forms.Label();
            this.grup1txt = new System.Windows.Forms.TextBox();
            this.grup1grid = new System.Windows.Forms.DataGridView();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.silbtn = new DevExpress.XtraEditors.SimpleButton();
            this.eklebtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grup1grid)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 97;
            this.label6.Text = "AÇIKLAMA";
            // 
            // grup1txt
            // 
            this.grup1txt.Location = new System.Drawing.Point(70, 9);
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
            this.grup1grid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grup1grid.Location = new System.Drawing.Point(0, 34);
            this.grup1grid.Name = "grup1grid";
            this.grup1grid.ReadOnly = true;
            this.grup1grid.RowHeadersVisible = false;
            this.grup1grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grup1grid.Size = new System.Drawing.Size(299, 303);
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
            // silbtn
            // 
            this.silbtn.AutoSize = true;
            this.silbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("silbtn.ImageOptions.Image")));
            this.silbtn.Location = new System.Drawing.Point(257, 7);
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
            this.eklebtn.Location = new System.Drawing.Point(231, 8);
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.Size = new System.Drawing.Size(24, 22);
            this.eklebtn.TabIndex = 548;
            this.eklebtn.Click += new System.EventHandler(this.ekle_Click);
            // 
            // grup10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 337);
            this.Controls.Add(this.silbtn);
            this.Controls.Add(this.eklebtn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grup1txt);
            this.Controls.Add(this.grup1grid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grup10";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "grup10 tanımları";
            this.Load += new System.EventHandler(this.grup10_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grup10_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grup10_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grup1grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox grup1txt;
        private System.Windows.Forms.DataGridView grup1grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private DevExpress.XtraEditors.SimpleButton silbtn;
        private DevExpress.XtraEditors.SimpleButton eklebtn;
    }
}
