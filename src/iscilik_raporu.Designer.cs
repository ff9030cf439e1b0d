namespace FENSAZO
{
    partial class iscilik_raporu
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tarih1 = new System.Windows.Forms.DateTimePicker();
            this.tarih2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.caritxt = new System.Windows.Forms.TextBox();
            this.gosterbtn = new System.Windows.Forms.Button();
            this.yazdirbtn = new System.Windows.Forms.Button();
            this.toplamlbl = new System.Windows.Forms.Label();
            this.grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tarih1);
            this.panel1.Controls.Add(this.tarih2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.caritxt);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.yazdirbtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Text = "tarih aralığı";
            this.tarih1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarih1.Location = new System.Drawing.Point(80, 10);
            this.tarih1.Name = "tarih1";
            this.tarih1.Size = new System.Drawing.Size(95, 20);
            this.tarih1.TabIndex = 0;
            this.tarih2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarih2.Location = new System.Drawing.Point(180, 10);
            this.tarih2.Name = "tarih2";
            this.tarih2.Size = new System.Drawing.Size(95, 20);
            this.tarih2.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 13);
            this.label2.Name = "label2";
            this.label2.Text = "cari";
            this.caritxt.Location = new System.Drawing.Point(320, 10);
            this.caritxt.Name = "caritxt";
            this.caritxt.Size = new System.Drawing.Size(180, 20);
            this.caritxt.TabIndex = 2;
            this.gosterbtn.Location = new System.Drawing.Point(515, 6);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new System.Drawing.Size(90, 28);
            this.gosterbtn.TabIndex = 3;
            this.gosterbtn.Text = "göster";
            this.gosterbtn.Click += new System.EventHandler(this.gosterbtn_Click);
            this.yazdirbtn.Location = new System.Drawing.Point(610, 6);
            this.yazdirbtn.Name = "yazdirbtn";
            this.yazdirbtn.Size = new System.Drawing.Size(90, 28);
            this.yazdirbtn.TabIndex = 4;
            this.yazdirbtn.Text = "yazdır";
            this.yazdirbtn.Click += new System.EventHandler(this.yazdirbtn_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.TabIndex = 5;
            // 
            // toplamlbl
            // 
            this.toplamlbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toplamlbl.Name = "toplamlbl";
            this.toplamlbl.Size = new System.Drawing.Size(900, 24);
            this.toplamlbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // iscilik_raporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toplamlbl);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "iscilik_raporu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "işçilik raporu";
            this.Load += new System.EventHandler(this.iscilik_raporu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iscilik_raporu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1, label2, toplamlbl;
        private System.Windows.Forms.DateTimePicker tarih1, tarih2;
        private System.Windows.Forms.TextBox caritxt;
        private System.Windows.Forms.Button gosterbtn, yazdirbtn;
        private System.Windows.Forms.DataGridView grid;
    }
}
