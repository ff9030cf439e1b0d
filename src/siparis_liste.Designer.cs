namespace FENSAZO
{
    partial class siparis_liste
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_liste));
            this.cariaditxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.raportxt = new System.Windows.Forms.TextBox();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.siparisnotxt = new System.Windows.Forms.TextBox();
            this.siparispartitxt = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.resimpath = new System.Windows.Forms.TextBox();
            this.resimchck = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.yazicibtn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.raporsekli = new DevExpress.XtraEditors.RadioGroup();
            this.diptoplamtxt = new DevExpress.XtraEditors.CheckEdit();
            this.maliyetgostertxt = new DevExpress.XtraEditors.CheckEdit();
            this.kodbirlestirtxt = new DevExpress.XtraEditors.CheckEdit();
            this.eksikfototxt = new System.Windows.Forms.CheckBox();
            this.siralama_sec = new DevExpress.XtraEditors.RadioGroup();
            this.aciksiparistxt = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.raporsekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diptoplamtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyetgostertxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodbirlestirtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siralama_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciksiparistxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cariaditxt
            // 
            this.cariaditxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cariaditxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cariaditxt.FormattingEnabled = true;
            resources.ApplyResources(this.cariaditxt, "cariaditxt");
            this.cariaditxt.Name = "cariaditxt";
            this.cariaditxt.Leave += new System.EventHandler(this.cariaditxt_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // raportxt
            // 
            resources.ApplyResources(this.raportxt, "raportxt");
            this.raportxt.Name = "raportxt";
            // 
            // tarih2txt
            // 
            resources.ApplyResources(this.tarih2txt, "tarih2txt");
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tarih1txt
            // 
            resources.ApplyResources(this.tarih1txt, "tarih1txt");
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            // 
            // hesapnotxt
            // 
            resources.ApplyResources(this.hesapnotxt, "hesapnotxt");
            this.hesapnotxt.Name = "hesapnotxt";
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // siparisnotxt
            // 
            resources.ApplyResources(this.siparisnotxt, "siparisnotxt");
            this.siparisnotxt.Name = "siparisnotxt";
            // 
            // siparispartitxt
            // 
            resources.ApplyResources(this.siparispartitxt, "siparispartitxt");
            this.siparispartitxt.Name = "siparispartitxt";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // resimpath
            // 
            resources.ApplyResources(this.resimpath, "resimpath");
            this.resimpath.Name = "resimpath";
            // 
            // resimchck
            // 
            resources.ApplyResources(this.resimchck, "resimchck");
            this.resimchck.Name = "resimchck";
            this.resimchck.UseVisualStyleBackColor = true;
            this.resimchck.CheckedChanged += new System.EventHandler(this.resimchck_CheckedChanged);
            // 
            // yazicibtn
            // 
            this.yazicibtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("yazicibtn.Appearance.Font")));
            this.yazicibtn.Appearance.Options.UseFont = true;
            this.yazicibtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.ImageOptions.Image")));
            resources.ApplyResources(this.yazicibtn, "yazicibtn");
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // raporsekli
            // 
            resources.ApplyResources(this.raporsekli, "raporsekli");
            this.raporsekli.Name = "raporsekli";
            this.raporsekli.Properties.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.raporsekli.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("raporsekli.Properties.Appearance.Font")));
            this.raporsekli.Properties.Appearance.Options.UseBackColor = true;
            this.raporsekli.Properties.Appearance.Options.UseFont = true;
            this.raporsekli.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.raporsekli.Properties.Columns = 4;
            this.raporsekli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.raporsekli.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.raporsekli.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("raporsekli.Properties.Items"), resources.GetString("raporsekli.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("raporsekli.Properties.Items2"), resources.GetString("raporsekli.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("raporsekli.Properties.Items4"), resources.GetString("raporsekli.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("raporsekli.Properties.Items6"), resources.GetString("raporsekli.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("raporsekli.Properties.Items8"), resources.GetString("raporsekli.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("raporsekli.Properties.Items10"), resources.GetString("raporsekli.Properties.Items11"))});
            this.raporsekli.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.raporsekli.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            // 
            // diptoplamtxt
            // 
            resources.ApplyResources(this.diptoplamtxt, "diptoplamtxt");
            this.diptoplamtxt.Name = "diptoplamtxt";
            this.diptoplamtxt.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.diptoplamtxt.Properties.Appearance.Options.UseForeColor = true;
            this.diptoplamtxt.Properties.Caption = resources.GetString("diptoplamtxt.Properties.Caption");
            this.diptoplamtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.diptoplamtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("diptoplamtxt.Properties.GlyphAlignment")));
            this.diptoplamtxt.Properties.ValueChecked = "Y";
            this.diptoplamtxt.Properties.ValueGrayed = "N";
            this.diptoplamtxt.Properties.ValueUnchecked = "N";
            this.diptoplamtxt.TabStop = false;
            // 
            // maliyetgostertxt
            // 
            resources.ApplyResources(this.maliyetgostertxt, "maliyetgostertxt");
            this.maliyetgostertxt.Name = "maliyetgostertxt";
            this.maliyetgostertxt.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.maliyetgostertxt.Properties.Appearance.Options.UseForeColor = true;
            this.maliyetgostertxt.Properties.Caption = resources.GetString("maliyetgostertxt.Properties.Caption");
            this.maliyetgostertxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.maliyetgostertxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("maliyetgostertxt.Properties.GlyphAlignment")));
            this.maliyetgostertxt.Properties.ValueChecked = "Y";
            this.maliyetgostertxt.Properties.ValueGrayed = "N";
            this.maliyetgostertxt.Properties.ValueUnchecked = "N";
            this.maliyetgostertxt.TabStop = false;
            // 
            // kodbirlestirtxt
            // 
            resources.ApplyResources(this.kodbirlestirtxt, "kodbirlestirtxt");
            this.kodbirlestirtxt.Name = "kodbirlestirtxt";
            this.kodbirlestirtxt.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.kodbirlestirtxt.Properties.Appearance.Options.UseForeColor = true;
            this.kodbirlestirtxt.Properties.Caption = resources.GetString("kodbirlestirtxt.Properties.Caption");
            this.kodbirlestirtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kodbirlestirtxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("kodbirlestirtxt.Properties.GlyphAlignment")));
            this.kodbirlestirtxt.Properties.ValueChecked = "Y";
            this.kodbirlestirtxt.Properties.ValueGrayed = "N";
            this.kodbirlestirtxt.Properties.ValueUnchecked = "N";
            this.kodbirlestirtxt.TabStop = false;
            // 
            // eksikfototxt
            // 
            resources.ApplyResources(this.eksikfototxt, "eksikfototxt");
            this.eksikfototxt.Name = "eksikfototxt";
            this.eksikfototxt.UseVisualStyleBackColor = true;
            // 
            // siralama_sec
            // 
            resources.ApplyResources(this.siralama_sec, "siralama_sec");
            this.siralama_sec.Name = "siralama_sec";
            this.siralama_sec.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.siralama_sec.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("siralama_sec.Properties.Appearance.Font")));
            this.siralama_sec.Properties.Appearance.Options.UseBackColor = true;
            this.siralama_sec.Properties.Appearance.Options.UseFont = true;
            this.siralama_sec.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.siralama_sec.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.siralama_sec.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.siralama_sec.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("siralama_sec.Properties.Items"), resources.GetString("siralama_sec.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("siralama_sec.Properties.Items2"), resources.GetString("siralama_sec.Properties.Items3"))});
            this.siralama_sec.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.siralama_sec.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            // 
            // aciksiparistxt
            // 
            resources.ApplyResources(this.aciksiparistxt, "aciksiparistxt");
            this.aciksiparistxt.Name = "aciksiparistxt";
            this.aciksiparistxt.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.aciksiparistxt.Properties.Appearance.Options.UseForeColor = true;
            this.aciksiparistxt.Properties.Caption = resources.GetString("aciksiparistxt.Properties.Caption");
            this.aciksiparistxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.aciksiparistxt.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("aciksiparistxt.Properties.GlyphAlignment")));
            this.aciksiparistxt.Properties.ValueChecked = "Y";
            this.aciksiparistxt.Properties.ValueGrayed = "N";
            this.aciksiparistxt.Properties.ValueUnchecked = "N";
            this.aciksiparistxt.TabStop = false;
            // 
            // siparis_liste
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aciksiparistxt);
            this.Controls.Add(this.siralama_sec);
            this.Controls.Add(this.eksikfototxt);
            this.Controls.Add(this.kodbirlestirtxt);
            this.Controls.Add(this.maliyetgostertxt);
            this.Controls.Add(this.diptoplamtxt);
            this.Controls.Add(this.raporsekli);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.yazicibtn);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.resimpath);
            this.Controls.Add(this.resimchck);
            this.Controls.Add(this.siparispartitxt);
            this.Controls.Add(this.cariaditxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.raportxt);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.siparisnotxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_liste";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.siparis_liste_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_liste_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_liste_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.raporsekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diptoplamtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyetgostertxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodbirlestirtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siralama_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciksiparistxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cariaditxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox raportxt;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox siparisnotxt;
        public System.Windows.Forms.TextBox siparispartitxt;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox resimpath;
        private System.Windows.Forms.CheckBox resimchck;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.SimpleButton yazicibtn;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CheckEdit diptoplamtxt;
        private DevExpress.XtraEditors.CheckEdit maliyetgostertxt;
        private DevExpress.XtraEditors.CheckEdit kodbirlestirtxt;
        private System.Windows.Forms.CheckBox eksikfototxt;
        private DevExpress.XtraEditors.RadioGroup siralama_sec;
        private DevExpress.XtraEditors.CheckEdit aciksiparistxt;
        public DevExpress.XtraEditors.RadioGroup raporsekli;
    }
}
