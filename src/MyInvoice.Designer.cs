namespace FENSAZO
{
    partial class MyInvoice
    {
        public System.Windows.Forms.TextBox txtEArchiveWebAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label carilbl;
        private System.Windows.Forms.Label tutarlbl;
        private System.Windows.Forms.Label durumlbl;
        private System.Windows.Forms.Button gonderbtn;
        private System.Windows.Forms.Button kapatbtn;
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.carilbl = new System.Windows.Forms.Label();
            this.tutarlbl = new System.Windows.Forms.Label();
            this.durumlbl = new System.Windows.Forms.Label();
            this.txtEArchiveWebAddress = new System.Windows.Forms.TextBox();
            this.gonderbtn = new System.Windows.Forms.Button();
            this.kapatbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Cari";
            // 
            // carilbl
            // 
            this.carilbl.AutoSize = true;
            this.carilbl.Location = new System.Drawing.Point(110, 15);
            this.carilbl.Name = "carilbl";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Tutar";
            // 
            // tutarlbl
            // 
            this.tutarlbl.AutoSize = true;
            this.tutarlbl.Location = new System.Drawing.Point(110, 40);
            this.tutarlbl.Name = "tutarlbl";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Text = "E-Arşiv adresi";
            // 
            // txtEArchiveWebAddress
            // 
            this.txtEArchiveWebAddress.Location = new System.Drawing.Point(110, 62);
            this.txtEArchiveWebAddress.Name = "txtEArchiveWebAddress";
            this.txtEArchiveWebAddress.Size = new System.Drawing.Size(260, 20);
            this.txtEArchiveWebAddress.TabIndex = 0;
            // 
            // durumlbl
            // 
            this.durumlbl.AutoSize = true;
            this.durumlbl.Location = new System.Drawing.Point(12, 95);
            this.durumlbl.Name = "durumlbl";
            // 
            // gonderbtn
            // 
            this.gonderbtn.Location = new System.Drawing.Point(214, 120);
            this.gonderbtn.Name = "gonderbtn";
            this.gonderbtn.Size = new System.Drawing.Size(75, 23);
            this.gonderbtn.TabIndex = 1;
            this.gonderbtn.Text = "Gönder";
            this.gonderbtn.Click += new System.EventHandler(this.gonderbtn_Click);
            // 
            // kapatbtn
            // 
            this.kapatbtn.Location = new System.Drawing.Point(295, 120);
            this.kapatbtn.Name = "kapatbtn";
            this.kapatbtn.Size = new System.Drawing.Size(75, 23);
            this.kapatbtn.TabIndex = 2;
            this.kapatbtn.Text = "Kapat";
            this.kapatbtn.Click += new System.EventHandler(this.kapatbtn_Click);
            // 
            // MyInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 155);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.carilbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tutarlbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEArchiveWebAddress);
            this.Controls.Add(this.durumlbl);
            this.Controls.Add(this.gonderbtn);
            this.Controls.Add(this.kapatbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Arşiv Fatura";
            this.Load += new System.EventHandler(this.MyInvoice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
