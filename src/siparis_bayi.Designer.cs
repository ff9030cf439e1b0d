namespace FENSAZO
{
    partial class siparis_bayi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_bayi));
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sirkettxt = new System.Windows.Forms.ComboBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.siparisnew = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // carikodutxt
            // 
            this.carikodutxt.Location = new System.Drawing.Point(12, 53);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.ReadOnly = true;
            this.carikodutxt.Size = new System.Drawing.Size(59, 20);
            this.carikodutxt.TabIndex = 570;
            this.carikodutxt.TabStop = false;
            this.carikodutxt.Visible = false;
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.ItemHeight = 13;
            this.kisaunvantxt.Location = new System.Drawing.Point(95, 29);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(309, 21);
            this.kisaunvantxt.TabIndex = 568;
            this.kisaunvantxt.Enter += new System.EventHandler(this.kisaunvantxt_Enter);
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(0, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.TabIndex = 569;
            this.label11.Text = "FİRMA MÜŞTERİ";
            // 
            // sirkettxt
            // 
            this.sirkettxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sirkettxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sirkettxt.BackColor = System.Drawing.Color.White;
            this.sirkettxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.sirkettxt.FormattingEnabled = true;
            this.sirkettxt.Location = new System.Drawing.Point(95, 0);
            this.sirkettxt.Name = "sirkettxt";
            this.sirkettxt.Size = new System.Drawing.Size(266, 26);
            this.sirkettxt.TabIndex = 567;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(406, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(150, 76);
            this.simpleButton2.TabIndex = 566;
            this.simpleButton2.Text = "&SİPARİŞ GÖNDER";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Menu;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(46, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 565;
            this.label4.Text = "ŞİRKET";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // siparisnew
            // 
            this.siparisnew.AutoSize = true;
            this.siparisnew.Location = new System.Drawing.Point(100, 56);
            this.siparisnew.Name = "siparisnew";
            this.siparisnew.Size = new System.Drawing.Size(266, 17);
            this.siparisnew.TabIndex = 571;
            this.siparisnew.Text = "siparişi olduğu gibi aktar(karşı firmadaki siparişi siler)";
            this.siparisnew.UseVisualStyleBackColor = true;
            // 
            // siparis_bayi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 76);
            this.Controls.Add(this.siparisnew);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.sirkettxt);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.label4);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_bayi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BAYİ SİARİŞ AKTARMA";
            this.Load += new System.EventHandler(this.siparis_bayi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_bayi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_bayi_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox carikodutxt;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox sirkettxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox siparisnew;
    }
}
