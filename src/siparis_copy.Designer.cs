namespace FENSAZO
{
    partial class siparis_copy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_copy));
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.carikodtxt = new System.Windows.Forms.TextBox();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.Location = new System.Drawing.Point(44, 12);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(367, 21);
            this.kisaunvantxt.TabIndex = 0;
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // carikodtxt
            // 
            this.carikodtxt.Location = new System.Drawing.Point(44, 39);
            this.carikodtxt.Name = "carikodtxt";
            this.carikodtxt.ReadOnly = true;
            this.carikodtxt.Size = new System.Drawing.Size(93, 20);
            this.carikodtxt.TabIndex = 483;
            this.carikodtxt.TabStop = false;
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new System.Drawing.Point(271, 69);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(104, 45);
            this.kapat.TabIndex = 2;
            this.kapat.Text = "&KAPAT";
            this.kapat.Click += new System.EventHandler(this.kapat_Click);
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new System.Drawing.Point(63, 69);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(102, 45);
            this.sakla.TabIndex = 1;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // siparis_copy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 133);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.carikodtxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_copy";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SİPARİŞ KOPYALA";
            this.Load += new System.EventHandler(this.siparis_copy_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_copy_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_copy_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox kisaunvantxt;
        public System.Windows.Forms.TextBox carikodtxt;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
    }
}
