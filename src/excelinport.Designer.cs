namespace FENSAZO
{
    partial class excelinport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(excelinport));
            this.drgrid = new System.Windows.Forms.DataGridView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Vazgec = new System.Windows.Forms.Button();
            this.Sec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // drgrid
            // 
            this.drgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.drgrid.Location = new System.Drawing.Point(7, 42);
            this.drgrid.Name = "drgrid";
            this.drgrid.Size = new System.Drawing.Size(622, 56);
            this.drgrid.TabIndex = 0;
            this.drgrid.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(100, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(311, 20);
            this.textBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(412, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 24);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "dosya adı ve yolu :";
            // 
            // Vazgec
            // 
            this.Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Vazgec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Vazgec.Location = new System.Drawing.Point(499, 5);
            this.Vazgec.Name = "Vazgec";
            this.Vazgec.Size = new System.Drawing.Size(60, 23);
            this.Vazgec.TabIndex = 3;
            this.Vazgec.Text = "&vazgeç";
            this.Vazgec.UseCompatibleTextRendering = true;
            this.Vazgec.UseVisualStyleBackColor = false;
            // 
            // Sec
            // 
            this.Sec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Sec.Location = new System.Drawing.Point(439, 5);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(60, 23);
            this.Sec.TabIndex = 2;
            this.Sec.Text = "&tamam";
            this.Sec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Sec.UseCompatibleTextRendering = true;
            this.Sec.UseVisualStyleBackColor = false;
            this.Sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // excelinport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 29);
            this.Controls.Add(this.Vazgec);
            this.Controls.Add(this.Sec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.drgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "excelinport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "excel'de verileri içeriye aktarma işlemi";
            this.Load += new System.EventHandler(this.excelinport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView drgrid;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Vazgec;
        private System.Windows.Forms.Button Sec;
    }
}
