namespace FENSAZO
{
    partial class kasa_hizli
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_hizli));
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TUTARTXT = new System.Windows.Forms.TextBox();
            this.ACIKLAMATXT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.masraftxt = new System.Windows.Forms.ComboBox();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(77, 61);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(75, 20);
            this.doviztxt.TabIndex = 140;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(153, 36);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 142;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(77, 38);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(76, 20);
            this.kasatxt.TabIndex = 0;
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(81, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 16);
            this.label2.TabIndex = 141;
            this.label2.Text = "KASA";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label12.Location = new System.Drawing.Point(727, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 16);
            this.label12.TabIndex = 139;
            this.label12.Text = "TUTAR";
            // 
            // TUTARTXT
            // 
            this.TUTARTXT.Location = new System.Drawing.Point(724, 39);
            this.TUTARTXT.Name = "TUTARTXT";
            this.TUTARTXT.Size = new System.Drawing.Size(100, 20);
            this.TUTARTXT.TabIndex = 3;
            this.TUTARTXT.Text = "0";
            this.TUTARTXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TUTARTXT.Leave += new System.EventHandler(this.TUTARTXT_Leave);
            // 
            // ACIKLAMATXT
            // 
            this.ACIKLAMATXT.Location = new System.Drawing.Point(423, 39);
            this.ACIKLAMATXT.Name = "ACIKLAMATXT";
            this.ACIKLAMATXT.Size = new System.Drawing.Size(300, 20);
            this.ACIKLAMATXT.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(427, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 16);
            this.label5.TabIndex = 138;
            this.label5.Text = "AÇIKLAMA";
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(580, 68);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 60);
            this.button3.TabIndex = 4;
            this.button3.Text = "&GİRİŞ";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button4.Location = new System.Drawing.Point(721, 68);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 60);
            this.button4.TabIndex = 5;
            this.button4.Text = "&ÇIKIŞ";
            this.button4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(181, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 152;
            this.label9.Text = "MASRAF";
            // 
            // masraftxt
            // 
            this.masraftxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.masraftxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.masraftxt.FormattingEnabled = true;
            this.masraftxt.ItemHeight = 13;
            this.masraftxt.Location = new System.Drawing.Point(177, 38);
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.Size = new System.Drawing.Size(220, 21);
            this.masraftxt.TabIndex = 1;
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // simpleButton12
            // 
            this.simpleButton12.AutoSize = true;
            this.simpleButton12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton12.ImageOptions.Image")));
            this.simpleButton12.Location = new System.Drawing.Point(398, 38);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(24, 22);
            this.simpleButton12.TabIndex = 153;
            this.simpleButton12.TabStop = false;
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(177, 61);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.ReadOnly = true;
            this.hesapnotxt.Size = new System.Drawing.Size(119, 20);
            this.hesapnotxt.TabIndex = 154;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 156;
            this.label1.Text = "TARİH";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(7, 39);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 0;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // kasa_hizli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.simpleButton12);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TUTARTXT);
            this.Controls.Add(this.ACIKLAMATXT);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasa_hizli";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HIZLI KASA GİRİŞ ÇIKIŞ İŞLEMLERİ";
            this.Load += new System.EventHandler(this.kasa_hizli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_hizli_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasa_hizli_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox doviztxt;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox kasatxt;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox TUTARTXT;
        public System.Windows.Forms.TextBox ACIKLAMATXT;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox masraftxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        public System.Windows.Forms.TextBox hesapnotxt;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
    }
}
