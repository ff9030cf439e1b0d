namespace FENSAZO
{
    partial class useraddForm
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
            this.yeni = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.kaydet = new System.Windows.Forms.Button();
            this.sil = new System.Windows.Forms.Button();
            this.cikis = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sifre = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // yeni
            // 
            this.yeni.Location = new System.Drawing.Point(22, 130);
            this.yeni.Name = "yeni";
            this.yeni.Size = new System.Drawing.Size(75, 25);
            this.yeni.TabIndex = 0;
            this.yeni.Text = "Yeni";
            this.yeni.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kod";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(72, 18);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // kaydet
            // 
            this.kaydet.Location = new System.Drawing.Point(110, 130);
            this.kaydet.Name = "kaydet";
            this.kaydet.Size = new System.Drawing.Size(75, 25);
            this.kaydet.TabIndex = 3;
            this.kaydet.Text = "Kaydet";
            this.kaydet.UseVisualStyleBackColor = true;
            this.kaydet.Click += new System.EventHandler(this.kaydet_Click);
            // 
            // sil
            // 
            this.sil.Location = new System.Drawing.Point(198, 130);
            this.sil.Name = "sil";
            this.sil.Size = new System.Drawing.Size(75, 25);
            this.sil.TabIndex = 4;
            this.sil.Text = "Sil";
            this.sil.UseVisualStyleBackColor = true;
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Location = new System.Drawing.Point(374, 130);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(75, 25);
            this.cikis.TabIndex = 5;
            this.cikis.Text = "Çıkış";
            this.cikis.UseVisualStyleBackColor = true;
            this.cikis.Click += new System.EventHandler(this.cikis_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(72, 57);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Ünvanı";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sifre
            // 
            this.sifre.Location = new System.Drawing.Point(286, 130);
            this.sifre.Name = "sifre";
            this.sifre.Size = new System.Drawing.Size(75, 25);
            this.sifre.TabIndex = 10;
            this.sifre.Text = "Şifre";
            this.sifre.UseVisualStyleBackColor = true;
            // 
            // useraddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cikis;
            this.ClientSize = new System.Drawing.Size(473, 167);
            this.Controls.Add(this.sifre);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.kaydet);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.yeni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "useraddForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı tanımları";
            this.Load += new System.EventHandler(this.useraddForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button yeni;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button kaydet;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button sifre;
    }
}
