namespace FENSAZO
{
    partial class kasa_fisiform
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_fisiform));
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.vadetarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TAHSIL = new System.Windows.Forms.RadioButton();
            this.TEDIYE = new System.Windows.Forms.RadioButton();
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.faturanotxt = new System.Windows.Forms.TextBox();
            this.apersonelcarikodutxt = new System.Windows.Forms.TextBox();
            this.evraknotxt = new System.Windows.Forms.TextBox();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.button6 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.acentakomisyontxt = new DevExpress.XtraEditors.CheckEdit();
            this.komisyontxt = new DevExpress.XtraEditors.TextEdit();
            this.apersonelkisaunvantxt = new System.Windows.Forms.TextBox();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.saklabtn = new DevExpress.XtraEditors.SimpleButton();
            this.kapatbtn = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.extutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.exdoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.masraflbl = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentakomisyontxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.komisyontxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kasatxt
            // 
            resources.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.Name = "kasatxt";
            this.toolTip1.SetToolTip(this.kasatxt, resources.GetString("kasatxt.ToolTip"));
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KASATXT_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.KASATXT_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // vadetarihtxt
            // 
            resources.ApplyResources(this.vadetarihtxt, "vadetarihtxt");
            this.vadetarihtxt.Name = "vadetarihtxt";
            this.toolTip1.SetToolTip(this.vadetarihtxt, resources.GetString("vadetarihtxt.ToolTip"));
            this.vadetarihtxt.ValidatingType = typeof(System.DateTime);
            this.vadetarihtxt.Leave += new System.EventHandler(this.VADETARIHTXT_Leave);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tarihtxt
            // 
            resources.ApplyResources(this.tarihtxt, "tarihtxt");
            this.tarihtxt.Name = "tarihtxt";
            this.toolTip1.SetToolTip(this.tarihtxt, resources.GetString("tarihtxt.ToolTip"));
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.TARIHTXT_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // subetxt
            // 
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.Name = "subetxt";
            this.toolTip1.SetToolTip(this.subetxt, resources.GetString("subetxt.ToolTip"));
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SUBETXT_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TAHSIL
            // 
            resources.ApplyResources(this.TAHSIL, "TAHSIL");
            this.TAHSIL.BackColor = System.Drawing.Color.Green;
            this.TAHSIL.ForeColor = System.Drawing.Color.White;
            this.TAHSIL.Name = "TAHSIL";
            this.toolTip1.SetToolTip(this.TAHSIL, resources.GetString("TAHSIL.ToolTip"));
            this.TAHSIL.UseVisualStyleBackColor = false;
            // 
            // TEDIYE
            // 
            resources.ApplyResources(this.TEDIYE, "TEDIYE");
            this.TEDIYE.BackColor = System.Drawing.Color.Red;
            this.TEDIYE.Checked = true;
            this.TEDIYE.ForeColor = System.Drawing.Color.White;
            this.TEDIYE.Name = "TEDIYE";
            this.TEDIYE.TabStop = true;
            this.toolTip1.SetToolTip(this.TEDIYE, resources.GetString("TEDIYE.ToolTip"));
            this.TEDIYE.UseVisualStyleBackColor = false;
            // 
            // hartiptxt
            // 
            this.hartiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.hartiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            resources.GetString("hartiptxt.Items"),
            resources.GetString("hartiptxt.Items1"),
            resources.GetString("hartiptxt.Items2")});
            resources.ApplyResources(this.hartiptxt, "hartiptxt");
            this.hartiptxt.Name = "hartiptxt";
            this.toolTip1.SetToolTip(this.hartiptxt, resources.GetString("hartiptxt.ToolTip"));
            this.hartiptxt.Leave += new System.EventHandler(this.hartiptxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.toolTip1.SetToolTip(this.hesapsec, resources.GetString("hesapsec.ToolTip"));
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // carikodutxt
            // 
            resources.ApplyResources(this.carikodutxt, "carikodutxt");
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.ReadOnly = true;
            this.carikodutxt.TabStop = false;
            this.toolTip1.SetToolTip(this.carikodutxt, resources.GetString("carikodutxt.ToolTip"));
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.toolTip1.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // masraftxt
            // 
            resources.ApplyResources(this.masraftxt, "masraftxt");
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.ReadOnly = true;
            this.masraftxt.TabStop = false;
            this.toolTip1.SetToolTip(this.masraftxt, resources.GetString("masraftxt.ToolTip"));
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazilim";
            // 
            // faturanotxt
            // 
            resources.ApplyResources(this.faturanotxt, "faturanotxt");
            this.faturanotxt.Name = "faturanotxt";
            this.toolTip1.SetToolTip(this.faturanotxt, resources.GetString("faturanotxt.ToolTip"));
            // 
            // apersonelcarikodutxt
            // 
            resources.ApplyResources(this.apersonelcarikodutxt, "apersonelcarikodutxt");
            this.apersonelcarikodutxt.Name = "apersonelcarikodutxt";
            this.toolTip1.SetToolTip(this.apersonelcarikodutxt, resources.GetString("apersonelcarikodutxt.ToolTip"));
            // 
            // evraknotxt
            // 
            resources.ApplyResources(this.evraknotxt, "evraknotxt");
            this.evraknotxt.Name = "evraknotxt";
            this.toolTip1.SetToolTip(this.evraknotxt, resources.GetString("evraknotxt.ToolTip"));
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(this.kisaunvantxt, "kisaunvantxt");
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Sorted = true;
            this.toolTip1.SetToolTip(this.kisaunvantxt, resources.GetString("kisaunvantxt.ToolTip"));
            this.kisaunvantxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kisaunvantxt_KeyDown);
            this.kisaunvantxt.Leave += new System.EventHandler(this.carifirmaaditxt_Leave);
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tutartxt.Properties.Appearance.Font")));
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            this.tutartxt.Leave += new System.EventHandler(this.TUTARTXT_Leave);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // acentakomisyontxt
            // 
            resources.ApplyResources(this.acentakomisyontxt, "acentakomisyontxt");
            this.acentakomisyontxt.Name = "acentakomisyontxt";
            this.acentakomisyontxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("acentakomisyontxt.Properties.Appearance.Font")));
            this.acentakomisyontxt.Properties.Appearance.Options.UseFont = true;
            this.acentakomisyontxt.Properties.Caption = resources.GetString("acentakomisyontxt.Properties.Caption");
            this.acentakomisyontxt.CheckedChanged += new System.EventHandler(this.acentakomisyontxt_CheckedChanged);
            // 
            // komisyontxt
            // 
            resources.ApplyResources(this.komisyontxt, "komisyontxt");
            this.komisyontxt.Name = "komisyontxt";
            this.komisyontxt.Properties.EditFormat.FormatString = "N3";
            this.komisyontxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.komisyontxt.Properties.Mask.EditMask = resources.GetString("komisyontxt.Properties.Mask.EditMask");
            this.komisyontxt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("komisyontxt.Properties.Mask.MaskType")));
            this.komisyontxt.Properties.MaxLength = 10;
            this.komisyontxt.Properties.NullText = resources.GetString("komisyontxt.Properties.NullText");
            this.komisyontxt.Properties.NullValuePrompt = resources.GetString("komisyontxt.Properties.NullValuePrompt");
            // 
            // apersonelkisaunvantxt
            // 
            resources.ApplyResources(this.apersonelkisaunvantxt, "apersonelkisaunvantxt");
            this.apersonelkisaunvantxt.Name = "apersonelkisaunvantxt";
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sakla.Appearance.Font")));
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            // 
            // saklabtn
            // 
            this.saklabtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("saklabtn.Appearance.Font")));
            this.saklabtn.Appearance.Options.UseFont = true;
            this.saklabtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saklabtn.ImageOptions.Image")));
            resources.ApplyResources(this.saklabtn, "saklabtn");
            this.saklabtn.Name = "saklabtn";
            this.saklabtn.Click += new System.EventHandler(this.saklabtn_Click);
            // 
            // kapatbtn
            // 
            this.kapatbtn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapatbtn.Appearance.Font")));
            this.kapatbtn.Appearance.Options.UseFont = true;
            this.kapatbtn.Appearance.Options.UseTextOptions = true;
            this.kapatbtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapatbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapatbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapatbtn.ImageOptions.Image")));
            resources.ApplyResources(this.kapatbtn, "kapatbtn");
            this.kapatbtn.Name = "kapatbtn";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // extutartxt
            // 
            resources.ApplyResources(this.extutartxt, "extutartxt");
            this.extutartxt.Name = "extutartxt";
            this.extutartxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.extutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("extutartxt.Properties.Appearance.Font")));
            this.extutartxt.Properties.Appearance.Options.UseBackColor = true;
            this.extutartxt.Properties.Appearance.Options.UseFont = true;
            this.extutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.extutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.extutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extutartxt.Properties.EditFormat.FormatString = "F2";
            this.extutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extutartxt.Properties.Mask.EditMask = resources.GetString("extutartxt.Properties.Mask.EditMask");
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // exdoviztxt
            // 
            resources.ApplyResources(this.exdoviztxt, "exdoviztxt");
            this.exdoviztxt.Name = "exdoviztxt";
            this.exdoviztxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.exdoviztxt.Properties.Appearance.Options.UseBackColor = true;
            this.exdoviztxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("exdoviztxt.Properties.Buttons"))))});
            this.exdoviztxt.Properties.Items.AddRange(new object[] {
            resources.GetString("exdoviztxt.Properties.Items"),
            resources.GetString("exdoviztxt.Properties.Items1"),
            resources.GetString("exdoviztxt.Properties.Items2"),
            resources.GetString("exdoviztxt.Properties.Items3"),
            resources.GetString("exdoviztxt.Properties.Items4"),
            resources.GetString("exdoviztxt.Properties.Items5"),
            resources.GetString("exdoviztxt.Properties.Items6"),
            resources.GetString("exdoviztxt.Properties.Items7"),
            resources.GetString("exdoviztxt.Properties.Items8"),
            resources.GetString("exdoviztxt.Properties.Items9"),
            resources.GetString("exdoviztxt.Properties.Items10"),
            resources.GetString("exdoviztxt.Properties.Items11"),
            resources.GetString("exdoviztxt.Properties.Items12"),
            resources.GetString("exdoviztxt.Properties.Items13"),
            resources.GetString("exdoviztxt.Properties.Items14"),
            resources.GetString("exdoviztxt.Properties.Items15"),
            resources.GetString("exdoviztxt.Properties.Items16"),
            resources.GetString("exdoviztxt.Properties.Items17")});
            this.exdoviztxt.Leave += new System.EventHandler(this.exdoviztxt_Leave);
            // 
            // masraflbl
            // 
            this.masraflbl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.masraflbl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.masraflbl.FormattingEnabled = true;
            resources.ApplyResources(this.masraflbl, "masraflbl");
            this.masraflbl.Name = "masraflbl";
            this.masraflbl.Leave += new System.EventHandler(this.masraflbl_Leave);
            // 
            // kasa_fisiform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.extutartxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.exdoviztxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.evraknotxt);
            this.Controls.Add(this.kapatbtn);
            this.Controls.Add(this.saklabtn);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.apersonelcarikodutxt);
            this.Controls.Add(this.apersonelkisaunvantxt);
            this.Controls.Add(this.komisyontxt);
            this.Controls.Add(this.acentakomisyontxt);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.faturanotxt);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.hartiptxt);
            this.Controls.Add(this.TEDIYE);
            this.Controls.Add(this.TAHSIL);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.vadetarihtxt);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasa_fisiform";
            this.ShowIcon = false;
            this.Tag = "0";
            this.Load += new System.EventHandler(this.kasa_fisiform_Load);
            this.Shown += new System.EventHandler(this.kasa_fisiform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_fisiform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasa_fisiform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentakomisyontxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.komisyontxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox doviztxt;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox kasatxt;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.MaskedTextBox vadetarihtxt;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox aciklamatxt;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox subetxt;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.RadioButton TAHSIL;
        public System.Windows.Forms.RadioButton TEDIYE;
        public System.Windows.Forms.ComboBox hartiptxt;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Button hesapsec;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox carikodutxt;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox masraftxt;
        public System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.CalcEdit tutartxt;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox faturanotxt;
        private DevExpress.XtraEditors.CheckEdit acentakomisyontxt;
        private DevExpress.XtraEditors.TextEdit komisyontxt;
        public System.Windows.Forms.TextBox apersonelcarikodutxt;
        public System.Windows.Forms.TextBox apersonelkisaunvantxt;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton saklabtn;
        private DevExpress.XtraEditors.SimpleButton kapatbtn;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox evraknotxt;
        public DevExpress.XtraEditors.CalcEdit extutartxt;
        private System.Windows.Forms.Label label11;
        public DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
        public System.Windows.Forms.ComboBox masraflbl;
        public System.Windows.Forms.ComboBox kisaunvantxt;
    }
}
