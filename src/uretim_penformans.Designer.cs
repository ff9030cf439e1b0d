namespace FENSAZO
{
    partial class uretim_penformans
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uretim_penformans));
            this.button1 = new System.Windows.Forms.Button();
            this.cariaditxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.urunmamulchk = new System.Windows.Forms.CheckBox();
            this.mamuldetaychk = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(299, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 23);
            this.button1.TabIndex = 384;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // cariaditxt
            // 
            this.cariaditxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cariaditxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cariaditxt.FormattingEnabled = true;
            this.cariaditxt.ItemHeight = 13;
            this.cariaditxt.Location = new System.Drawing.Point(108, 36);
            this.cariaditxt.Name = "cariaditxt";
            this.cariaditxt.Size = new System.Drawing.Size(191, 21);
            this.cariaditxt.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 383;
            this.label11.Text = "firma müşteri adı";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(49, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 382;
            this.label6.Text = "liste başlığı";
            // 
            // raportxt
            // 
            this.raportxt.Location = new System.Drawing.Point(108, 85);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new System.Drawing.Size(318, 20);
            this.raportxt.TabIndex = 4;
            this.raportxt.Text = "ÜRETİM PENFORMANS RAPORU";
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.Location = new System.Drawing.Point(313, 146);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 65);
            this.cikis.TabIndex = 6;
            this.cikis.Text = "&kapat";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.UseVisualStyleBackColor = true;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.Location = new System.Drawing.Point(121, 146);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 65);
            this.yazicibtn.TabIndex = 5;
            this.yazicibtn.Text = "&yazıcı";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.UseVisualStyleBackColor = true;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(232, 12);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(79, 15);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 13);
            this.label29.TabIndex = 381;
            this.label29.Text = "tarih";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(108, 12);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(108, 61);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(167, 20);
            this.hesapnotxt.TabIndex = 3;
            // 
            // hesapsec
            // 
            this.hesapsec.Location = new System.Drawing.Point(275, 60);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 23);
            this.hesapsec.TabIndex = 380;
            this.hesapsec.Text = "...";
            this.hesapsec.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 379;
            this.label3.Text = "hesap kodu";
            // 
            // urunmamulchk
            // 
            this.urunmamulchk.AutoSize = true;
            this.urunmamulchk.Location = new System.Drawing.Point(108, 117);
            this.urunmamulchk.Name = "urunmamulchk";
            this.urunmamulchk.Size = new System.Drawing.Size(146, 17);
            this.urunmamulchk.TabIndex = 385;
            this.urunmamulchk.Text = "SADECE ÜRÜN MAMUL";
            this.urunmamulchk.UseVisualStyleBackColor = true;
            this.urunmamulchk.CheckedChanged += new System.EventHandler(this.urunmamulchk_CheckedChanged);
            // 
            // mamuldetaychk
            // 
            this.mamuldetaychk.AutoSize = true;
            this.mamuldetaychk.Location = new System.Drawing.Point(256, 117);
            this.mamuldetaychk.Name = "mamuldetaychk";
            this.mamuldetaychk.Size = new System.Drawing.Size(232, 17);
            this.mamuldetaychk.TabIndex = 386;
            this.mamuldetaychk.Text = "ÜRÜN MAMUL DETAYLARI'DA DAHİL ET";
            this.mamuldetaychk.UseVisualStyleBackColor = true;
            this.mamuldetaychk.Visible = false;
            // 
            // uretim_penformans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 220);
            this.Controls.Add(this.mamuldetaychk);
            this.Controls.Add(this.urunmamulchk);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cariaditxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uretim_penformans";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRETİM, PERSONEL PENFORMAS RAPORU";
            this.Load += new System.EventHandler(this.uretim_penforman_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uretim_penforman_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uretim_penforman_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cariaditxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox urunmamulchk;
        private System.Windows.Forms.CheckBox mamuldetaychk;
    }
}
