namespace FENSAZO
{
    partial class atolyetanimiform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolyetanimiform));
            this.sec = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.yetkilitxt = new System.Windows.Forms.ComboBox();
            this.departmantxt = new System.Windows.Forms.ComboBox();
            this.atolyetxt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label6 = new System.Windows.Forms.Label();
            this.Cikis = new DevExpress.XtraEditors.SimpleButton();
            this.Sil = new DevExpress.XtraEditors.SimpleButton();
            this.Kaydet = new DevExpress.XtraEditors.SimpleButton();
            this.Yeni = new DevExpress.XtraEditors.SimpleButton();
            this.renktxt = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.carikodtxt = new System.Windows.Forms.TextBox();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.hesapkodutxt = new System.Windows.Forms.TextBox();
            this.siranotxt = new System.Windows.Forms.DomainUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gruptxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.renktxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sec
            // 
            resources.ApplyResources(this.sec, "sec");
            this.sec.Name = "sec";
            this.sec.UseVisualStyleBackColor = true;
            this.sec.Click += new System.EventHandler(this.sec_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.GreenYellow;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.Name = "label2";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Name = "label1";
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kod_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kod_Leave);
            // 
            // yetkilitxt
            // 
            this.yetkilitxt.FormattingEnabled = true;
            resources.ApplyResources(this.yetkilitxt, "yetkilitxt");
            this.yetkilitxt.Name = "yetkilitxt";
            // 
            // departmantxt
            // 
            this.departmantxt.BackColor = System.Drawing.SystemColors.Window;
            this.departmantxt.FormattingEnabled = true;
            this.departmantxt.Items.AddRange(new object[] {
            resources.GetString("departmantxt.Items"),
            resources.GetString("departmantxt.Items1"),
            resources.GetString("departmantxt.Items2")});
            resources.ApplyResources(this.departmantxt, "departmantxt");
            this.departmantxt.Name = "departmantxt";
            // 
            // atolyetxt
            // 
            this.atolyetxt.BackColor = System.Drawing.SystemColors.Window;
            this.atolyetxt.FormattingEnabled = true;
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.GreenYellow;
            this.label6.Name = "label6";
            // 
            // Cikis
            // 
            this.Cikis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Cikis.Appearance.Font")));
            this.Cikis.Appearance.Options.UseFont = true;
            this.Cikis.Appearance.Options.UseTextOptions = true;
            this.Cikis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cikis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Cikis.ImageOptions.Image")));
            resources.ApplyResources(this.Cikis, "Cikis");
            this.Cikis.Name = "Cikis";
            this.Cikis.Click += new System.EventHandler(this.Cikis_Click);
            // 
            // Sil
            // 
            this.Sil.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Sil.Appearance.Font")));
            this.Sil.Appearance.Options.UseFont = true;
            this.Sil.Appearance.Options.UseTextOptions = true;
            this.Sil.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Sil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Sil.ImageOptions.Image")));
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // Kaydet
            // 
            this.Kaydet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Kaydet.Appearance.Font")));
            this.Kaydet.Appearance.Options.UseFont = true;
            this.Kaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Kaydet.ImageOptions.Image")));
            resources.ApplyResources(this.Kaydet, "Kaydet");
            this.Kaydet.Name = "Kaydet";
            this.Kaydet.Click += new System.EventHandler(this.Kaydet_Click);
            // 
            // Yeni
            // 
            this.Yeni.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Yeni.Appearance.Font")));
            this.Yeni.Appearance.Options.UseFont = true;
            this.Yeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Yeni.ImageOptions.Image")));
            resources.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // renktxt
            // 
            resources.ApplyResources(this.renktxt, "renktxt");
            this.renktxt.Name = "renktxt";
            this.renktxt.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.renktxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("renktxt.Properties.Buttons"))))});
            this.renktxt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelControl20.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelControl20.LookAndFeel.SkinName = "Office 2016 Black";
            this.labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.labelControl20.Name = "labelControl20";
            // 
            // carikodtxt
            // 
            resources.ApplyResources(this.carikodtxt, "carikodtxt");
            this.carikodtxt.Name = "carikodtxt";
            this.carikodtxt.ReadOnly = true;
            this.carikodtxt.TabStop = false;
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(this.kisaunvantxt, "kisaunvantxt");
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.GreenYellow;
            this.label7.Name = "label7";
            // 
            // hesapkodutxt
            // 
            resources.ApplyResources(this.hesapkodutxt, "hesapkodutxt");
            this.hesapkodutxt.Name = "hesapkodutxt";
            this.hesapkodutxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hesapkodutxt_KeyDown);
            this.hesapkodutxt.Leave += new System.EventHandler(this.hesapkodutxt_Leave);
            // 
            // siranotxt
            // 
            this.siranotxt.AllowDrop = true;
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items1"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items2"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items3"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items4"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items5"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items6"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items7"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items8"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items9"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items10"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items11"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items12"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items13"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items14"));
            this.siranotxt.Items.Add(resources.GetString("siranotxt.Items15"));
            resources.ApplyResources(this.siranotxt, "siranotxt");
            this.siranotxt.Name = "siranotxt";
            this.siranotxt.Sorted = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.GreenYellow;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.GreenYellow;
            this.label9.Name = "label9";
            // 
            // gruptxt
            // 
            resources.ApplyResources(this.gruptxt, "gruptxt");
            this.gruptxt.Name = "gruptxt";
            // 
            // atolyetanimiform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.gruptxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.siranotxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.hesapkodutxt);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.carikodtxt);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.Cikis);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.Kaydet);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.departmantxt);
            this.Controls.Add(this.yetkilitxt);
            this.Controls.Add(this.sec);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.renktxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolyetanimiform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.atolyetanimiform_Load);
            this.Shown += new System.EventHandler(this.atolyetanimiform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyetanimiform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolyetanimiform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.renktxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button sec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.ComboBox yetkilitxt;
        private System.Windows.Forms.ComboBox departmantxt;
        private System.Windows.Forms.ComboBox atolyetxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton Cikis;
        private DevExpress.XtraEditors.SimpleButton Sil;
        private DevExpress.XtraEditors.SimpleButton Kaydet;
        private DevExpress.XtraEditors.SimpleButton Yeni;
        private DevExpress.XtraEditors.ColorPickEdit renktxt;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        public System.Windows.Forms.TextBox carikodtxt;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox hesapkodutxt;
        private System.Windows.Forms.DomainUpDown siranotxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox gruptxt;
    }
}
