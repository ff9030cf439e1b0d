namespace FENSAZO
{
    partial class rezervasyon_satis_iade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rezervasyon_satis_iade));
            this.label5 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.madentxt = new System.Windows.Forms.TextBox();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.acentadustxt = new System.Windows.Forms.CheckBox();
            this.rehberdustxt = new System.Windows.Forms.CheckBox();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.stokchk = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.hesapsec = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Aqua;
            this.label5.Location = new System.Drawing.Point(232, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 656;
            this.label5.Text = "AÇIKLAMA";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.BackColor = System.Drawing.Color.Gold;
            this.aciklamatxt.Location = new System.Drawing.Point(227, 38);
            this.aciklamatxt.MaxLength = 200;
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(298, 20);
            this.aciklamatxt.TabIndex = 648;
            this.aciklamatxt.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Aqua;
            this.label7.Location = new System.Drawing.Point(83, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 658;
            this.label7.Text = "MODEL,SİPARİŞ NO";
            // 
            // madentxt
            // 
            this.madentxt.BackColor = System.Drawing.Color.Gold;
            this.madentxt.Enabled = false;
            this.madentxt.Location = new System.Drawing.Point(83, 38);
            this.madentxt.MaxLength = 12;
            this.madentxt.Name = "madentxt";
            this.madentxt.Size = new System.Drawing.Size(100, 20);
            this.madentxt.TabIndex = 642;
            this.madentxt.TabStop = false;
            // 
            // partitxt
            // 
            this.partitxt.BackColor = System.Drawing.Color.Gold;
            this.partitxt.Enabled = false;
            this.partitxt.Location = new System.Drawing.Point(185, 38);
            this.partitxt.MaxLength = 20;
            this.partitxt.Name = "partitxt";
            this.partitxt.Size = new System.Drawing.Size(40, 20);
            this.partitxt.TabIndex = 643;
            this.partitxt.TabStop = false;
            this.partitxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.Location = new System.Drawing.Point(444, 108);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(81, 43);
            this.sakla.TabIndex = 1;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.Location = new System.Drawing.Point(531, 108);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(81, 43);
            this.kapat.TabIndex = 2;
            this.kapat.Text = "&VAZGEÇ";
            // 
            // acentadustxt
            // 
            this.acentadustxt.AutoSize = true;
            this.acentadustxt.BackColor = System.Drawing.Color.Transparent;
            this.acentadustxt.Checked = true;
            this.acentadustxt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.acentadustxt.Location = new System.Drawing.Point(14, 71);
            this.acentadustxt.Name = "acentadustxt";
            this.acentadustxt.Size = new System.Drawing.Size(233, 17);
            this.acentadustxt.TabIndex = 674;
            this.acentadustxt.TabStop = false;
            this.acentadustxt.Text = "ACENTA CARİ HESABINDAN DÜŞÜLSÜN";
            this.acentadustxt.UseVisualStyleBackColor = false;
            // 
            // rehberdustxt
            // 
            this.rehberdustxt.AutoSize = true;
            this.rehberdustxt.BackColor = System.Drawing.Color.Transparent;
            this.rehberdustxt.Checked = true;
            this.rehberdustxt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rehberdustxt.Location = new System.Drawing.Point(14, 95);
            this.rehberdustxt.Name = "rehberdustxt";
            this.rehberdustxt.Size = new System.Drawing.Size(235, 17);
            this.rehberdustxt.TabIndex = 675;
            this.rehberdustxt.TabStop = false;
            this.rehberdustxt.Text = "REHBER CARİ HESABINDAN DÜŞÜLSÜN";
            this.rehberdustxt.UseVisualStyleBackColor = false;
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(14, 38);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 0;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.GreenYellow;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(21, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 677;
            this.label13.Text = "TARİH";
            // 
            // stokchk
            // 
            this.stokchk.AutoSize = true;
            this.stokchk.BackColor = System.Drawing.Color.Transparent;
            this.stokchk.Checked = true;
            this.stokchk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stokchk.Location = new System.Drawing.Point(14, 118);
            this.stokchk.Name = "stokchk";
            this.stokchk.Size = new System.Drawing.Size(127, 17);
            this.stokchk.TabIndex = 678;
            this.stokchk.TabStop = false;
            this.stokchk.Text = "STOĞA DÖNÜLSÜN";
            this.stokchk.UseVisualStyleBackColor = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(527, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 16);
            this.labelControl3.TabIndex = 680;
            this.labelControl3.Text = "ŞUBE";
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(618, 36);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 681;
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // subetxt
            // 
            this.subetxt.Location = new System.Drawing.Point(527, 38);
            this.subetxt.MaxLength = 10;
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(90, 20);
            this.subetxt.TabIndex = 1;
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // rezervasyon_satis_iade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 172);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.stokchk);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.rehberdustxt);
            this.Controls.Add(this.acentadustxt);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.partitxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rezervasyon_satis_iade";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REZERVASYON SATIŞ İADE İŞLEMİ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private System.Windows.Forms.CheckBox acentadustxt;
        private System.Windows.Forms.CheckBox rehberdustxt;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox aciklamatxt;
        public System.Windows.Forms.TextBox madentxt;
        public System.Windows.Forms.TextBox partitxt;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
        private System.Windows.Forms.CheckBox stokchk;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Button hesapsec;
        public System.Windows.Forms.TextBox subetxt;
    }
}
