namespace FENSAZO
{
    partial class tahsil_yeniform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tahsil_yeniform));
            this.label1 = new System.Windows.Forms.Label();
            this.referanstxt = new System.Windows.Forms.TextBox();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasabankatxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sABİTLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.odemetarihitxt = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.islemtipitxt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button5 = new System.Windows.Forms.Button();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.masraflbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.karsikisaunvantxt = new System.Windows.Forms.ComboBox();
            this.karsicarikodutxt = new System.Windows.Forms.TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.extutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.exdoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sabitle_kasabanka = new System.Windows.Forms.Button();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.karsidoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.karsitutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.taksittxt = new System.Windows.Forms.DomainUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.karsidoviztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.karsitutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.referanstxt, "referanstxt");
            this.referanstxt.Name = "referanstxt";
            this.toolTip1.SetToolTip(this.referanstxt, resources.GetString("referanstxt.ToolTip"));
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.TabStop = false;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.kasabankatxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.kasabankatxt, "kasabankatxt");
            this.kasabankatxt.Name = "kasabankatxt";
            this.toolTip1.SetToolTip(this.kasabankatxt, resources.GetString("kasabankatxt.ToolTip"));
            this.kasabankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasabankatxt_KeyDown);
            this.kasabankatxt.Leave += new System.EventHandler(this.kasabankatxt_Leave);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sABİTLEToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.sABİTLEToolStripMenuItem.Name = "sABİTLEToolStripMenuItem";
            resources.ApplyResources(this.sABİTLEToolStripMenuItem, "sABİTLEToolStripMenuItem");
            this.sABİTLEToolStripMenuItem.Click += new System.EventHandler(this.sABİTLEToolStripMenuItem_Click);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.odemetarihitxt, "odemetarihitxt");
            this.odemetarihitxt.Name = "odemetarihitxt";
            this.toolTip1.SetToolTip(this.odemetarihitxt, resources.GetString("odemetarihitxt.ToolTip"));
            this.odemetarihitxt.ValidatingType = typeof(System.DateTime);
            this.odemetarihitxt.TabIndexChanged += new System.EventHandler(this.odemetarihitxt_TabIndexChanged);
            this.odemetarihitxt.Enter += new System.EventHandler(this.odemetarihitxt_TabIndexChanged);
            this.odemetarihitxt.Leave += new System.EventHandler(this.odemetarihitxt_Leave);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.aciklama2txt, "aciklama2txt");
            this.aciklama2txt.Name = "aciklama2txt";
            this.toolTip1.SetToolTip(this.aciklama2txt, resources.GetString("aciklama2txt.ToolTip"));
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            this.toolTip1.SetToolTip(this.aciklamatxt, resources.GetString("aciklamatxt.ToolTip"));
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.islemtipitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.islemtipitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.islemtipitxt.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.islemtipitxt, "islemtipitxt");
            this.islemtipitxt.FormattingEnabled = true;
            this.islemtipitxt.Items.AddRange(new object[] {
            resources.GetString("islemtipitxt.Items"),
            resources.GetString("islemtipitxt.Items1"),
            resources.GetString("islemtipitxt.Items2"),
            resources.GetString("islemtipitxt.Items3"),
            resources.GetString("islemtipitxt.Items4")});
            this.islemtipitxt.Name = "islemtipitxt";
            this.toolTip1.SetToolTip(this.islemtipitxt, resources.GetString("islemtipitxt.ToolTip"));
            this.islemtipitxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.islemtipitxt_KeyPress);
            this.islemtipitxt.Leave += new System.EventHandler(this.islemtipitxt_Leave);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.IsBalloon = true;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.toolTip1.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            resources.ApplyResources(this.masraftxt, "masraftxt");
            this.masraftxt.Name = "masraftxt";
            this.toolTip1.SetToolTip(this.masraftxt, resources.GetString("masraftxt.ToolTip"));
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            resources.ApplyResources(this.masraflbl, "masraflbl");
            this.masraflbl.Name = "masraflbl";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.simpleButton17, "simpleButton17");
            this.simpleButton17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton17.ImageOptions.Image")));
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.TabStop = false;
            this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
            this.karsikisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.karsikisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.karsikisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(this.karsikisaunvantxt, "karsikisaunvantxt");
            this.karsikisaunvantxt.Name = "karsikisaunvantxt";
            this.karsikisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            resources.ApplyResources(this.karsicarikodutxt, "karsicarikodutxt");
            this.karsicarikodutxt.Name = "karsicarikodutxt";
            this.karsicarikodutxt.ReadOnly = true;
            this.karsicarikodutxt.TabStop = false;
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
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
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            resources.ApplyResources(this.sabitle_kasabanka, "sabitle_kasabanka");
            this.sabitle_kasabanka.Name = "sabitle_kasabanka";
            this.sabitle_kasabanka.TabStop = false;
            this.sabitle_kasabanka.UseVisualStyleBackColor = true;
            this.sabitle_kasabanka.Click += new System.EventHandler(this.sabitle_kasabanka_Click);
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.karsidoviztxt, "karsidoviztxt");
            this.karsidoviztxt.Name = "karsidoviztxt";
            this.karsidoviztxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("karsidoviztxt.Properties.Buttons"))))});
            this.karsidoviztxt.Properties.Items.AddRange(new object[] {
            resources.GetString("karsidoviztxt.Properties.Items"),
            resources.GetString("karsidoviztxt.Properties.Items1"),
            resources.GetString("karsidoviztxt.Properties.Items2"),
            resources.GetString("karsidoviztxt.Properties.Items3"),
            resources.GetString("karsidoviztxt.Properties.Items4"),
            resources.GetString("karsidoviztxt.Properties.Items5"),
            resources.GetString("karsidoviztxt.Properties.Items6"),
            resources.GetString("karsidoviztxt.Properties.Items7"),
            resources.GetString("karsidoviztxt.Properties.Items8"),
            resources.GetString("karsidoviztxt.Properties.Items9"),
            resources.GetString("karsidoviztxt.Properties.Items10"),
            resources.GetString("karsidoviztxt.Properties.Items11"),
            resources.GetString("karsidoviztxt.Properties.Items12"),
            resources.GetString("karsidoviztxt.Properties.Items13"),
            resources.GetString("karsidoviztxt.Properties.Items14"),
            resources.GetString("karsidoviztxt.Properties.Items15"),
            resources.GetString("karsidoviztxt.Properties.Items16"),
            resources.GetString("karsidoviztxt.Properties.Items17")});
            resources.ApplyResources(this.karsitutartxt, "karsitutartxt");
            this.karsitutartxt.Name = "karsitutartxt";
            this.karsitutartxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("karsitutartxt.Properties.Appearance.Font")));
            this.karsitutartxt.Properties.Appearance.Options.UseFont = true;
            this.karsitutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.karsitutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.karsitutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.karsitutartxt.Properties.EditFormat.FormatString = "F2";
            this.karsitutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.karsitutartxt.Properties.Mask.EditMask = resources.GetString("karsitutartxt.Properties.Mask.EditMask");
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
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox1.Controls.Add(this.karsidoviztxt);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.karsicarikodutxt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.karsikisaunvantxt);
            this.groupBox1.Controls.Add(this.simpleButton17);
            this.groupBox1.Controls.Add(this.karsitutartxt);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.kapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapat.Appearance.Font")));
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Name = "kapat";
            this.sakla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sakla.Appearance.Font")));
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            this.taksittxt.AllowDrop = true;
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items1"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items2"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items3"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items4"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items5"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items6"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items7"));
            this.taksittxt.Items.Add(resources.GetString("taksittxt.Items8"));
            resources.ApplyResources(this.taksittxt, "taksittxt");
            this.taksittxt.Name = "taksittxt";
            this.taksittxt.Sorted = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.taksittxt);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.sabitle_kasabanka);
            this.Controls.Add(this.extutartxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.exdoviztxt);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.islemtipitxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.referanstxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasabankatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.odemetarihitxt);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tahsil_yeniform";
            this.ShowIcon = false;
            this.Tag = "0";
            this.Load += new System.EventHandler(this.tahsil_yeniform_Load);
            this.Shown += new System.EventHandler(this.tahsil_yeniform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tahsil_yeniform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tahsil_yeniform_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.karsidoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.karsitutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox referanstxt;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox kasabankatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox odemetarihitxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklama2txt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox islemtipitxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label masraflbl;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox masraftxt;
        public System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private System.Windows.Forms.ComboBox karsikisaunvantxt;
        public System.Windows.Forms.TextBox karsicarikodutxt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit extutartxt;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sABİTLEToolStripMenuItem;
        private System.Windows.Forms.Button sabitle_kasabanka;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit karsidoviztxt;
        private DevExpress.XtraEditors.CalcEdit karsitutartxt;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private System.Windows.Forms.DomainUpDown taksittxt;
        private System.Windows.Forms.Label label8;
    }
}
