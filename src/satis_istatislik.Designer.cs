namespace FENSAZO
{
    partial class satis_istatislik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(satis_istatislik));
            this.stokbazli = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.model2txt = new System.Windows.Forms.TextBox();
            this.modeltxt = new System.Windows.Forms.TextBox();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.kacadet = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.alisbtn = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kacadet)).BeginInit();
            this.SuspendLayout();
            // 
            // stokbazli
            // 
            this.stokbazli.AutoSize = true;
            this.stokbazli.Checked = true;
            this.stokbazli.Location = new System.Drawing.Point(413, 14);
            this.stokbazli.Name = "stokbazli";
            this.stokbazli.Size = new System.Drawing.Size(107, 17);
            this.stokbazli.TabIndex = 0;
            this.stokbazli.TabStop = true;
            this.stokbazli.Text = "ÜRÜN BAZINDA";
            this.stokbazli.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(413, 37);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(179, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "SATIŞ CARİ,MÜTERİ BAZINDA";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(229, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 360;
            this.label4.Text = "~";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 359;
            this.label6.Text = "liste başlığı :";
            // 
            // raportxt
            // 
            this.raportxt.Location = new System.Drawing.Point(90, 129);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new System.Drawing.Size(356, 20);
            this.raportxt.TabIndex = 6;
            this.raportxt.Text = "SATIŞ İSTATİSTİK RAPORU";
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(89, 25);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(133, 20);
            this.hesapnotxt.TabIndex = 0;
            this.hesapnotxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hesapnotxt_KeyDown);
            // 
            // hesapsec
            // 
            this.hesapsec.Location = new System.Drawing.Point(223, 24);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 22);
            this.hesapsec.TabIndex = 358;
            this.hesapsec.Text = "...";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 357;
            this.label3.Text = "hesap kodu :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 356;
            this.label1.Text = "model :";
            // 
            // model2txt
            // 
            this.model2txt.Location = new System.Drawing.Point(247, 52);
            this.model2txt.Name = "model2txt";
            this.model2txt.Size = new System.Drawing.Size(133, 20);
            this.model2txt.TabIndex = 2;
            // 
            // modeltxt
            // 
            this.modeltxt.Location = new System.Drawing.Point(89, 51);
            this.modeltxt.Name = "modeltxt";
            this.modeltxt.Size = new System.Drawing.Size(133, 20);
            this.modeltxt.TabIndex = 1;
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(249, 78);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 4;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(50, 80);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 13);
            this.label29.TabIndex = 363;
            this.label29.Text = "tarih :";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(89, 77);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 3;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.Location = new System.Drawing.Point(355, 160);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 60);
            this.cikis.TabIndex = 8;
            this.cikis.Text = "&kapat";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.UseVisualStyleBackColor = true;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.Location = new System.Drawing.Point(163, 160);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 60);
            this.yazicibtn.TabIndex = 7;
            this.yazicibtn.Text = "&rapor";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.UseVisualStyleBackColor = true;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // kacadet
            // 
            this.kacadet.Location = new System.Drawing.Point(90, 103);
            this.kacadet.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.kacadet.Name = "kacadet";
            this.kacadet.Size = new System.Drawing.Size(59, 20);
            this.kacadet.TabIndex = 5;
            this.kacadet.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 365;
            this.label2.Text = "kayıt sayısı :";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(259, 160);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 60);
            this.button1.TabIndex = 366;
            this.button1.Text = "&grafik";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // alisbtn
            // 
            this.alisbtn.AutoSize = true;
            this.alisbtn.Location = new System.Drawing.Point(413, 60);
            this.alisbtn.Name = "alisbtn";
            this.alisbtn.Size = new System.Drawing.Size(118, 17);
            this.alisbtn.TabIndex = 367;
            this.alisbtn.Text = "ALIŞ, CARİ BAZDA";
            this.alisbtn.UseVisualStyleBackColor = true;
            // 
            // satis_istatislik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 225);
            this.Controls.Add(this.alisbtn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kacadet);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.model2txt);
            this.Controls.Add(this.modeltxt);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.stokbazli);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "satis_istatislik";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SATIŞ İSTATİSLİK RAPORU";
            this.Load += new System.EventHandler(this.satis_istatislik_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.satis_istatislik_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.satis_istatislik_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.kacadet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton stokbazli;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox model2txt;
        private System.Windows.Forms.TextBox modeltxt;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.NumericUpDown kacadet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton alisbtn;
    }
}
