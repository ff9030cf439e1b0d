namespace FENSAZO
{
    partial class kasa_listesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_listesi));
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tiptxt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.nakli_yekun = new System.Windows.Forms.CheckBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.masraflbl = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nakit_kasa = new System.Windows.Forms.RadioButton();
            this.banka = new System.Windows.Forms.RadioButton();
            this.vtarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.vtarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.hepsitxt = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(206, 155);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 7;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(94, 157);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 13);
            this.label29.TabIndex = 330;
            this.label29.Text = "tarih";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(126, 155);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 6;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(126, 38);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(120, 20);
            this.kasatxt.TabIndex = 1;
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(246, 37);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 329;
            this.hesapsec.TabStop = false;
            this.hesapsec.Text = "...";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 328;
            this.label3.Text = "kasa kodu";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 326;
            this.label1.Text = "liste başlığı";
            // 
            // raportxt
            // 
            this.raportxt.Location = new System.Drawing.Point(126, 200);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new System.Drawing.Size(505, 20);
            this.raportxt.TabIndex = 10;
            this.raportxt.Text = "NAKİT KASA EXTRESİ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(62, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 332;
            this.label7.Text = "hareket tipi";
            // 
            // hartiptxt
            // 
            this.hartiptxt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            "",
            "NAKİT",
            "CEK",
            "SENET"});
            this.hartiptxt.Location = new System.Drawing.Point(126, 85);
            this.hartiptxt.Name = "hartiptxt";
            this.hartiptxt.Size = new System.Drawing.Size(121, 21);
            this.hartiptxt.TabIndex = 3;
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(209, 131);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 24);
            this.button4.TabIndex = 335;
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // subetxt
            // 
            this.subetxt.Location = new System.Drawing.Point(126, 132);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(83, 20);
            this.subetxt.TabIndex = 5;
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SUBETXT_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.SUBETXT_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(91, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 334;
            this.label4.Text = "şube";
            // 
            // tiptxt
            // 
            this.tiptxt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tiptxt.FormattingEnabled = true;
            this.tiptxt.Items.AddRange(new object[] {
            "",
            "TAHSİL",
            "TEDİYE"});
            this.tiptxt.Location = new System.Drawing.Point(126, 61);
            this.tiptxt.Name = "tiptxt";
            this.tiptxt.Size = new System.Drawing.Size(121, 21);
            this.tiptxt.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 337;
            this.label2.Text = "işlem tipi (tahsil, tediye)";
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cikis.Location = new System.Drawing.Point(385, 226);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 60);
            this.cikis.TabIndex = 12;
            this.cikis.Text = "&Kapat";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.yazicibtn.Location = new System.Drawing.Point(194, 226);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 60);
            this.yazicibtn.TabIndex = 11;
            this.yazicibtn.Text = "&yazıcı";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = false;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // nakli_yekun
            // 
            this.nakli_yekun.AutoSize = true;
            this.nakli_yekun.Checked = true;
            this.nakli_yekun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nakli_yekun.Location = new System.Drawing.Point(280, 158);
            this.nakli_yekun.Name = "nakli_yekun";
            this.nakli_yekun.Size = new System.Drawing.Size(80, 17);
            this.nakli_yekun.TabIndex = 7;
            this.nakli_yekun.TabStop = false;
            this.nakli_yekun.Text = "nakli yekün";
            this.nakli_yekun.UseVisualStyleBackColor = true;
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(126, 15);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(167, 20);
            this.hesapnotxt.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(293, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 341;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(58, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 340;
            this.label5.Text = "hesap kodu";
            // 
            // masraflbl
            // 
            this.masraflbl.AutoSize = true;
            this.masraflbl.Location = new System.Drawing.Point(222, 113);
            this.masraflbl.Name = "masraflbl";
            this.masraflbl.Size = new System.Drawing.Size(0, 13);
            this.masraflbl.TabIndex = 345;
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button5.Location = new System.Drawing.Point(194, 107);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 25);
            this.button5.TabIndex = 344;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // masraftxt
            // 
            this.masraftxt.Location = new System.Drawing.Point(126, 109);
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.Size = new System.Drawing.Size(68, 20);
            this.masraftxt.TabIndex = 4;
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(83, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 343;
            this.label9.Text = "masraf";
            // 
            // nakit_kasa
            // 
            this.nakit_kasa.AutoSize = true;
            this.nakit_kasa.Checked = true;
            this.nakit_kasa.Location = new System.Drawing.Point(491, 19);
            this.nakit_kasa.Name = "nakit_kasa";
            this.nakit_kasa.Size = new System.Drawing.Size(74, 17);
            this.nakit_kasa.TabIndex = 346;
            this.nakit_kasa.TabStop = true;
            this.nakit_kasa.Text = "nakit kasa";
            this.nakit_kasa.UseVisualStyleBackColor = true;
            this.nakit_kasa.CheckedChanged += new System.EventHandler(this.nakit_kasa_CheckedChanged);
            // 
            // banka
            // 
            this.banka.AutoSize = true;
            this.banka.Location = new System.Drawing.Point(491, 44);
            this.banka.Name = "banka";
            this.banka.Size = new System.Drawing.Size(107, 17);
            this.banka.TabIndex = 347;
            this.banka.TabStop = true;
            this.banka.Text = "banka hareketleri";
            this.banka.UseVisualStyleBackColor = true;
            this.banka.CheckedChanged += new System.EventHandler(this.banka_CheckedChanged);
            // 
            // vtarih2txt
            // 
            this.vtarih2txt.Location = new System.Drawing.Point(206, 177);
            this.vtarih2txt.Mask = "00/00/0000";
            this.vtarih2txt.Name = "vtarih2txt";
            this.vtarih2txt.Size = new System.Drawing.Size(67, 20);
            this.vtarih2txt.TabIndex = 9;
            this.vtarih2txt.ValidatingType = typeof(System.DateTime);
            this.vtarih2txt.Leave += new System.EventHandler(this.vtarih2txt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 350;
            this.label6.Text = "vade tarihi";
            // 
            // vtarih1txt
            // 
            this.vtarih1txt.Location = new System.Drawing.Point(126, 177);
            this.vtarih1txt.Mask = "00/00/0000";
            this.vtarih1txt.Name = "vtarih1txt";
            this.vtarih1txt.Size = new System.Drawing.Size(67, 20);
            this.vtarih1txt.TabIndex = 8;
            this.vtarih1txt.ValidatingType = typeof(System.DateTime);
            this.vtarih1txt.Leave += new System.EventHandler(this.vtarih1txt_Leave);
            // 
            // hepsitxt
            // 
            this.hepsitxt.AutoSize = true;
            this.hepsitxt.Location = new System.Drawing.Point(491, 71);
            this.hepsitxt.Name = "hepsitxt";
            this.hepsitxt.Size = new System.Drawing.Size(50, 17);
            this.hepsitxt.TabIndex = 351;
            this.hepsitxt.TabStop = true;
            this.hepsitxt.Text = "hepsi";
            this.hepsitxt.UseVisualStyleBackColor = true;
            // 
            // kasa_listesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 293);
            this.Controls.Add(this.hepsitxt);
            this.Controls.Add(this.vtarih2txt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.vtarih1txt);
            this.Controls.Add(this.banka);
            this.Controls.Add(this.nakit_kasa);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nakli_yekun);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tiptxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.hartiptxt);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.raportxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasa_listesi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KASA EXTRESİ";
            this.Load += new System.EventHandler(this.kasa_listesiform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_lisesi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasa_lisesi_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox hartiptxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox tiptxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.CheckBox nakli_yekun;
        private System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label masraflbl;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox masraftxt;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton nakit_kasa;
        private System.Windows.Forms.RadioButton banka;
        private System.Windows.Forms.MaskedTextBox vtarih2txt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox vtarih1txt;
        public System.Windows.Forms.TextBox subetxt;
        private System.Windows.Forms.RadioButton hepsitxt;
    }
}
