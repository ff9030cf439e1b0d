namespace FENSAZO
{
    partial class exchange_ekleform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(exchange_ekleform));
            this.label13 = new System.Windows.Forms.Label();
            this.odemetarihitxt = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.hdoviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.hkasatxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kaydet = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.fiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.cikanmiktartxt = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cikanmiktartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(81, 295);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 107;
            this.label13.Text = "vade tarihi";
            // 
            // odemetarihitxt
            // 
            this.odemetarihitxt.Enabled = false;
            this.odemetarihitxt.Location = new System.Drawing.Point(143, 288);
            this.odemetarihitxt.Mask = "00/00/0000";
            this.odemetarihitxt.Name = "odemetarihitxt";
            this.odemetarihitxt.Size = new System.Drawing.Size(67, 20);
            this.odemetarihitxt.TabIndex = 7;
            this.odemetarihitxt.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(79, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 106;
            this.label8.Text = "açıklama-2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(75, 270);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 105;
            this.label12.Text = "toplam tutar";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(111, 245);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 104;
            this.label11.Text = "fiyat";
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(233, 29);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 94;
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(209, 28);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 24);
            this.button4.TabIndex = 102;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(143, 29);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(68, 20);
            this.kasatxt.TabIndex = 0;
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(143, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 15);
            this.label9.TabIndex = 101;
            this.label9.Text = "KAYNAK DÖVİZ";
            // 
            // aciklama2txt
            // 
            this.aciklama2txt.Location = new System.Drawing.Point(143, 101);
            this.aciklama2txt.Name = "aciklama2txt";
            this.aciklama2txt.Size = new System.Drawing.Size(361, 20);
            this.aciklama2txt.TabIndex = 3;
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(143, 77);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(361, 20);
            this.aciklamatxt.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(88, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 100;
            this.label5.Text = "açıklama";
            // 
            // hdoviztxt
            // 
            this.hdoviztxt.Location = new System.Drawing.Point(233, 216);
            this.hdoviztxt.Name = "hdoviztxt";
            this.hdoviztxt.ReadOnly = true;
            this.hdoviztxt.Size = new System.Drawing.Size(45, 20);
            this.hdoviztxt.TabIndex = 109;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(209, 215);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 111;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // hkasatxt
            // 
            this.hkasatxt.Location = new System.Drawing.Point(143, 216);
            this.hkasatxt.Name = "hkasatxt";
            this.hkasatxt.Size = new System.Drawing.Size(68, 20);
            this.hkasatxt.TabIndex = 4;
            this.hkasatxt.Enter += new System.EventHandler(this.hkasatxt_Enter);
            this.hkasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hkasatxt_KeyDown);
            this.hkasatxt.Leave += new System.EventHandler(this.hkasatxt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 113;
            this.label1.Text = "çıkan döviz miktarı";
            // 
            // kaydet
            // 
            this.kaydet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kaydet.Image = ((System.Drawing.Image)(resources.GetObject("kaydet.Image")));
            this.kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kaydet.Location = new System.Drawing.Point(296, 316);
            this.kaydet.Name = "kaydet";
            this.kaydet.Size = new System.Drawing.Size(90, 40);
            this.kaydet.TabIndex = 9;
            this.kaydet.Text = "&Vazgeç";
            this.kaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.kaydet.UseCompatibleTextRendering = true;
            this.kaydet.UseVisualStyleBackColor = false;
            this.kaydet.Click += new System.EventHandler(this.kaydet_Click);
            // 
            // sakla
            // 
            this.sakla.Image = ((System.Drawing.Image)(resources.GetObject("sakla.Image")));
            this.sakla.Location = new System.Drawing.Point(130, 316);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(81, 40);
            this.sakla.TabIndex = 8;
            this.sakla.Text = "&Sakla";
            this.sakla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sakla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = false;
            this.sakla.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(143, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 15);
            this.label2.TabIndex = 101;
            this.label2.Text = "HEDEF DÖVİZ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FENSAZO.Properties.Resources.ok6;
            this.pictureBox1.Location = new System.Drawing.Point(146, 127);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(82, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 114;
            this.pictureBox1.TabStop = false;
            // 
            // fiyattxt
            // 
            this.fiyattxt.EditValue = 0D;
            this.fiyattxt.Location = new System.Drawing.Point(143, 240);
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Properties.DisplayFormat.FormatString = "N4";
            this.fiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.EditFormat.FormatString = "N4";
            this.fiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fiyattxt.Properties.Mask.EditMask = "n4";
            this.fiyattxt.Properties.MaxLength = 10;
            this.fiyattxt.Properties.NullText = "0";
            this.fiyattxt.Properties.NullValuePrompt = "0";
            this.fiyattxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fiyattxt.Size = new System.Drawing.Size(83, 20);
            this.fiyattxt.TabIndex = 5;
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // tutartxt
            // 
            this.tutartxt.EditValue = 0D;
            this.tutartxt.Location = new System.Drawing.Point(143, 264);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.DisplayFormat.FormatString = "N3";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "N3";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = "n4";
            this.tutartxt.Properties.MaxLength = 16;
            this.tutartxt.Properties.NullText = "0";
            this.tutartxt.Properties.NullValuePrompt = "0";
            this.tutartxt.Properties.Precision = 10;
            this.tutartxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tutartxt.Size = new System.Drawing.Size(97, 20);
            this.tutartxt.TabIndex = 6;
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // cikanmiktartxt
            // 
            this.cikanmiktartxt.EditValue = 0D;
            this.cikanmiktartxt.Location = new System.Drawing.Point(143, 53);
            this.cikanmiktartxt.Name = "cikanmiktartxt";
            this.cikanmiktartxt.Properties.DisplayFormat.FormatString = "N3";
            this.cikanmiktartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cikanmiktartxt.Properties.EditFormat.FormatString = "N3";
            this.cikanmiktartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cikanmiktartxt.Properties.Mask.EditMask = "n4";
            this.cikanmiktartxt.Properties.MaxLength = 16;
            this.cikanmiktartxt.Properties.NullText = "0";
            this.cikanmiktartxt.Properties.NullValuePrompt = "0";
            this.cikanmiktartxt.Properties.Precision = 10;
            this.cikanmiktartxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cikanmiktartxt.Size = new System.Drawing.Size(107, 20);
            this.cikanmiktartxt.TabIndex = 1;
            this.cikanmiktartxt.Leave += new System.EventHandler(this.cikanmiktartxt_Leave);
            // 
            // exchange_ekleform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 377);
            this.Controls.Add(this.cikanmiktartxt);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.kaydet);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hdoviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.hkasatxt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.odemetarihitxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "exchange_ekleform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "EXCHANGE İŞLEMLERİ";
            this.Load += new System.EventHandler(this.exchange_ekle_Load);
            this.Shown += new System.EventHandler(this.exchange_ekleform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.exchange_ekleform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.exchange_ekleform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fiyattxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cikanmiktartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox odemetarihitxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklama2txt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox hdoviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox hkasatxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button kaydet;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CalcEdit fiyattxt;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.CalcEdit cikanmiktartxt;
    }
}
