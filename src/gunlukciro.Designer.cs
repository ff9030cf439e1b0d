namespace FENSAZO
{
    partial class gunlukciro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gunlukciro));
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.ItemHeight = 13;
            this.kisaunvantxt.Location = new System.Drawing.Point(138, 21);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(375, 21);
            this.kisaunvantxt.TabIndex = 570;
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(84, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 584;
            this.label11.Text = "ACENTA";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(53, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 582;
            this.label6.Text = "LİSTE BAŞLIĞI";
            // 
            // raportxt
            // 
            this.raportxt.Location = new System.Drawing.Point(138, 97);
            this.raportxt.Name = "raportxt";
            this.raportxt.Size = new System.Drawing.Size(375, 20);
            this.raportxt.TabIndex = 575;
            this.raportxt.Text = "GÜNLÜK CİRO LİSTESİ";
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cikis.Location = new System.Drawing.Point(365, 131);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 63);
            this.cikis.TabIndex = 577;
            this.cikis.Text = "&KAPAT";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = true;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.yazicibtn.Location = new System.Drawing.Point(173, 131);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 63);
            this.yazicibtn.TabIndex = 576;
            this.yazicibtn.Text = "&YAZICI";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = true;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(249, 72);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 574;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(94, 76);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 581;
            this.label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(138, 72);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 573;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // carikodutxt
            // 
            this.carikodutxt.Location = new System.Drawing.Point(138, 47);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.Size = new System.Drawing.Size(167, 20);
            this.carikodutxt.TabIndex = 571;
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(305, 45);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 25);
            this.hesapsec.TabIndex = 580;
            this.hesapsec.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(57, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 579;
            this.label3.Text = "HESAP KODU";
            // 
            // gunlukciro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 207);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gunlukciro";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DETAYLI CİRO LİSTESİ";
            this.Load += new System.EventHandler(this.gunlukciro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gunlukciro_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gunlukciro_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox kisaunvantxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.TextBox carikodutxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
    }
}
