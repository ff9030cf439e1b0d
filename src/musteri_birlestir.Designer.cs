namespace FENSAZO
{
    partial class musteri_birlestir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(musteri_birlestir));
            this.carikodtxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.kisaunvantxt = new System.Windows.Forms.TextBox();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // carikodtxt
            // 
            this.carikodtxt.Location = new System.Drawing.Point(126, 32);
            this.carikodtxt.Name = "carikodtxt";
            this.carikodtxt.Size = new System.Drawing.Size(142, 20);
            this.carikodtxt.TabIndex = 52;
            this.carikodtxt.Leave += new System.EventHandler(this.hesapnotxt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "HESAP KODU";
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hesapsec.Location = new System.Drawing.Point(269, 30);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 55;
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(49, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "KISA ÜNVANI";
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.Location = new System.Drawing.Point(126, 57);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.ReadOnly = true;
            this.kisaunvantxt.Size = new System.Drawing.Size(387, 20);
            this.kisaunvantxt.TabIndex = 53;
            // 
            // kapat
            // 
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new System.Drawing.Point(330, 104);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(87, 60);
            this.kapat.TabIndex = 352;
            this.kapat.Text = "&KAPAT";
            this.kapat.Click += new System.EventHandler(this.kapat_Click);
            // 
            // sakla
            // 
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new System.Drawing.Point(86, 104);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(85, 60);
            this.sakla.TabIndex = 353;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // musteri_birlestir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 178);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.carikodtxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.kisaunvantxt);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "musteri_birlestir";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MÜŞTERİ BİRLEŞTİRME";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox carikodtxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox kisaunvantxt;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
    }
}
