namespace FENSAZO
{
    partial class demirbas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(demirbas));
            this.amortismantxt = new System.Windows.Forms.ComboBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.miktartxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.amortismanoranitxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.omurtxt = new System.Windows.Forms.TextBox();
            this.sil = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.çıkış = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.zimmettxt = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // amortismantxt
            // 
            this.amortismantxt.FormattingEnabled = true;
            this.amortismantxt.Items.AddRange(new object[] {
            "Normal amortisman",
            "Azalan bakiyeler (hızlandırılmış)",
            "Azalan bakiyeler (normal)"});
            this.amortismantxt.Location = new System.Drawing.Point(95, 171);
            this.amortismantxt.Name = "amortismantxt";
            this.amortismantxt.Size = new System.Drawing.Size(195, 21);
            this.amortismantxt.TabIndex = 6;
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(220, 12);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 79;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "açıklama";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "kod";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(95, 40);
            this.aciklamatxt.MaxLength = 50;
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(329, 20);
            this.aciklamatxt.TabIndex = 1;
            // 
            // kodtxt
            // 
            this.kodtxt.Location = new System.Drawing.Point(95, 14);
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Size = new System.Drawing.Size(126, 20);
            this.kodtxt.TabIndex = 0;
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "amortisman";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 82;
            this.label3.Text = "miktar";
            // 
            // miktartxt
            // 
            this.miktartxt.Location = new System.Drawing.Point(95, 66);
            this.miktartxt.MaxLength = 50;
            this.miktartxt.Name = "miktartxt";
            this.miktartxt.Size = new System.Drawing.Size(74, 20);
            this.miktartxt.TabIndex = 2;
            this.miktartxt.Text = "0";
            this.miktartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.miktartxt.Leave += new System.EventHandler(this.miktartxt_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "fatura bedeli";
            // 
            // fiyattxt
            // 
            this.fiyattxt.Location = new System.Drawing.Point(95, 119);
            this.fiyattxt.MaxLength = 50;
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Size = new System.Drawing.Size(87, 20);
            this.fiyattxt.TabIndex = 4;
            this.fiyattxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(59, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 86;
            this.label6.Text = "döviz";
            // 
            // doviztxt
            // 
            this.doviztxt.FormattingEnabled = true;
            this.doviztxt.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "AUD",
            "CAD",
            "CHF",
            "DKK",
            "GBP",
            "JPY",
            "KWD",
            "NOK",
            "XAU",
            "XAG",
            "XPT",
            "XPD",
            "XRD",
            "SAR",
            "SEK",
            "TRL"});
            this.doviztxt.Location = new System.Drawing.Point(95, 92);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.Size = new System.Drawing.Size(87, 21);
            this.doviztxt.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 89;
            this.label7.Text = "zimmet";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 91;
            this.label8.Text = "amortisman oranı";
            // 
            // amortismanoranitxt
            // 
            this.amortismanoranitxt.Location = new System.Drawing.Point(95, 198);
            this.amortismanoranitxt.MaxLength = 50;
            this.amortismanoranitxt.Name = "amortismanoranitxt";
            this.amortismanoranitxt.Size = new System.Drawing.Size(47, 20);
            this.amortismanoranitxt.TabIndex = 7;
            this.amortismanoranitxt.Text = "0";
            this.amortismanoranitxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.amortismanoranitxt.Leave += new System.EventHandler(this.amortismanoranitxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(61, 227);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 93;
            this.label9.Text = "ömür";
            // 
            // omurtxt
            // 
            this.omurtxt.Location = new System.Drawing.Point(95, 224);
            this.omurtxt.MaxLength = 50;
            this.omurtxt.Name = "omurtxt";
            this.omurtxt.Size = new System.Drawing.Size(47, 20);
            this.omurtxt.TabIndex = 8;
            this.omurtxt.Text = "0";
            this.omurtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.omurtxt.Leave += new System.EventHandler(this.omurtxt_Leave);
            // 
            // sil
            // 
            this.sil.Image = ((System.Drawing.Image)(resources.GetObject("sil.Image")));
            this.sil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sil.Location = new System.Drawing.Point(242, 252);
            this.sil.Name = "sil";
            this.sil.Size = new System.Drawing.Size(87, 49);
            this.sil.TabIndex = 12;
            this.sil.Text = "&sil";
            this.sil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sil.UseCompatibleTextRendering = true;
            this.sil.UseVisualStyleBackColor = false;
            this.sil.Click += new System.EventHandler(this.sil_Click);
            // 
            // Yeni
            // 
            this.Yeni.Image = ((System.Drawing.Image)(resources.GetObject("Yeni.Image")));
            this.Yeni.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Yeni.Location = new System.Drawing.Point(50, 252);
            this.Yeni.Name = "Yeni";
            this.Yeni.Size = new System.Drawing.Size(87, 49);
            this.Yeni.TabIndex = 13;
            this.Yeni.Text = "&Yeni";
            this.Yeni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Yeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Yeni.UseCompatibleTextRendering = true;
            this.Yeni.UseVisualStyleBackColor = false;
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // çıkış
            // 
            this.çıkış.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.çıkış.Image = ((System.Drawing.Image)(resources.GetObject("çıkış.Image")));
            this.çıkış.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.çıkış.Location = new System.Drawing.Point(338, 252);
            this.çıkış.Name = "çıkış";
            this.çıkış.Size = new System.Drawing.Size(87, 49);
            this.çıkış.TabIndex = 11;
            this.çıkış.Text = "&Kapat";
            this.çıkış.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.çıkış.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.çıkış.UseCompatibleTextRendering = true;
            this.çıkış.UseVisualStyleBackColor = false;
            // 
            // sakla
            // 
            this.sakla.Image = ((System.Drawing.Image)(resources.GetObject("sakla.Image")));
            this.sakla.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sakla.Location = new System.Drawing.Point(146, 252);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(87, 49);
            this.sakla.TabIndex = 9;
            this.sakla.Text = "&sakla";
            this.sakla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sakla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = false;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // zimmettxt
            // 
            this.zimmettxt.FormattingEnabled = true;
            this.zimmettxt.Location = new System.Drawing.Point(95, 144);
            this.zimmettxt.Name = "zimmettxt";
            this.zimmettxt.Size = new System.Drawing.Size(150, 21);
            this.zimmettxt.TabIndex = 5;
            this.zimmettxt.Leave += new System.EventHandler(this.zimmettxt_Leave);
            // 
            // demirbas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 310);
            this.Controls.Add(this.zimmettxt);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.çıkış);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.omurtxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.amortismanoranitxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.miktartxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.amortismantxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "demirbas";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sabit kıymetler (demirbaş stok tanımları)";
            this.Load += new System.EventHandler(this.demirbas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.demirbas_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.demirbas_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox amortismantxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox miktartxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox fiyattxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox amortismanoranitxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox omurtxt;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button çıkış;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.ComboBox zimmettxt;
    }
}
