namespace FENSAZO
{
    partial class usersifrefrom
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
            this.eskisifretxt = new System.Windows.Forms.TextBox();
            this.yenisifretxt = new System.Windows.Forms.TextBox();
            this.yenisifretekrartxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.yenisifrelbl = new System.Windows.Forms.Label();
            this.yenisifretekrarlbl = new System.Windows.Forms.Label();
            this.cikis = new System.Windows.Forms.Button();
            this.Kaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // eskisifretxt
            // 
            this.eskisifretxt.Location = new System.Drawing.Point(119, 24);
            this.eskisifretxt.Name = "eskisifretxt";
            this.eskisifretxt.PasswordChar = '*';
            this.eskisifretxt.Size = new System.Drawing.Size(100, 20);
            this.eskisifretxt.TabIndex = 0;
            this.eskisifretxt.Leave += new System.EventHandler(this.eskisifretxt_Leave);
            // 
            // yenisifretxt
            // 
            this.yenisifretxt.Location = new System.Drawing.Point(119, 49);
            this.yenisifretxt.Name = "yenisifretxt";
            this.yenisifretxt.PasswordChar = '*';
            this.yenisifretxt.Size = new System.Drawing.Size(100, 20);
            this.yenisifretxt.TabIndex = 1;
            this.yenisifretxt.Visible = false;
            this.yenisifretxt.TextChanged += new System.EventHandler(this.yenisifretxt_TextChanged);
            // 
            // yenisifretekrartxt
            // 
            this.yenisifretekrartxt.Location = new System.Drawing.Point(119, 74);
            this.yenisifretekrartxt.Name = "yenisifretekrartxt";
            this.yenisifretekrartxt.PasswordChar = '*';
            this.yenisifretekrartxt.Size = new System.Drawing.Size(100, 20);
            this.yenisifretekrartxt.TabIndex = 2;
            this.yenisifretekrartxt.Visible = false;
            this.yenisifretekrartxt.Leave += new System.EventHandler(this.yenisifretekrartxt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "eski şifre";
            // 
            // yenisifrelbl
            // 
            this.yenisifrelbl.AutoSize = true;
            this.yenisifrelbl.Location = new System.Drawing.Point(62, 52);
            this.yenisifrelbl.Name = "yenisifrelbl";
            this.yenisifrelbl.Size = new System.Drawing.Size(48, 13);
            this.yenisifrelbl.TabIndex = 4;
            this.yenisifrelbl.Text = "yeni şifre";
            this.yenisifrelbl.Visible = false;
            // 
            // yenisifretekrarlbl
            // 
            this.yenisifretekrarlbl.AutoSize = true;
            this.yenisifretekrarlbl.Location = new System.Drawing.Point(32, 78);
            this.yenisifretekrarlbl.Name = "yenisifretekrarlbl";
            this.yenisifretekrarlbl.Size = new System.Drawing.Size(78, 13);
            this.yenisifretekrarlbl.TabIndex = 5;
            this.yenisifretekrarlbl.Text = "yeni şifre tekrar";
            this.yenisifretekrarlbl.Visible = false;
            // 
            // cikis
            // 
            this.cikis.Location = new System.Drawing.Point(142, 112);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(75, 23);
            this.cikis.TabIndex = 4;
            this.cikis.Text = "Çıkış";
            this.cikis.UseVisualStyleBackColor = true;
            this.cikis.Click += new System.EventHandler(this.cikis_Click);
            // 
            // Kaydet
            // 
            this.Kaydet.Location = new System.Drawing.Point(33, 112);
            this.Kaydet.Name = "Kaydet";
            this.Kaydet.Size = new System.Drawing.Size(75, 23);
            this.Kaydet.TabIndex = 3;
            this.Kaydet.Text = "Kaydet";
            this.Kaydet.UseVisualStyleBackColor = true;
            this.Kaydet.Click += new System.EventHandler(this.Kaydet_Click);
            // 
            // usersifrefrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 152);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.Kaydet);
            this.Controls.Add(this.yenisifretekrarlbl);
            this.Controls.Add(this.yenisifrelbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.yenisifretekrartxt);
            this.Controls.Add(this.yenisifretxt);
            this.Controls.Add(this.eskisifretxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "usersifrefrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "şifre değiştirme";
            this.Load += new System.EventHandler(this.usersifrefrom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.usersifrefrom_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.usersifrefrom_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox eskisifretxt;
        private System.Windows.Forms.TextBox yenisifretxt;
        private System.Windows.Forms.TextBox yenisifretekrartxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label yenisifrelbl;
        private System.Windows.Forms.Label yenisifretekrarlbl;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button Kaydet;
    }
}
