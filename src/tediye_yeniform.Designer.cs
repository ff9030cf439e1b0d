namespace FENSAZO
{
    partial class tediye_yeniform
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tediye_yeniform));
            this.label3 = new System.Windows.Forms.Label();
            this.islemtipitxt = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.referanstxt = new System.Windows.Forms.TextBox();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasabankatxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sABİTLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.odemetarihitxt = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.crystalOpenFileDialog1 = new CrystalDecisions.Shared.Interop.CrystalOpenFileDialog();
            this.masraflbl = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.karsikisaunvantxt = new System.Windows.Forms.ComboBox();
            this.karsicarikodutxt = new System.Windows.Forms.TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.sabitle_kasabanka = new System.Windows.Forms.Button();
            this.karsitutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.karsidoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.extutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.exdoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.karsitutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.karsidoviztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // islemtipitxt
            // 
            this.islemtipitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.islemtipitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.islemtipitxt.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.islemtipitxt, "islemtipitxt");
            this.islemtipitxt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.islemtipitxt.FormattingEnabled = true;
            this.islemtipitxt.Items.AddRange(new object[] {
            resources.GetString("islemtipitxt.Items"),
            resources.GetString("islemtipitxt.Items1"),
            resources.GetString("islemtipitxt.Items2"),
            resources.GetString("islemtipitxt.Items3"),
            resources.GetString("islemtipitxt.Items4")});
            this.islemtipitxt.Name = "islemtipitxt";
            this.islemtipitxt.Leave += new System.EventHandler(this.islemtipitxt_Leave);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // referanstxt
            // 
            resources.ApplyResources(this.referanstxt, "referanstxt");
            this.referanstxt.Name = "referanstxt";
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kasabankatxt
            // 
            this.kasabankatxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.kasabankatxt, "kasabankatxt");
            this.kasabankatxt.Name = "kasabankatxt";
            this.kasabankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasabankatxt_KeyDown);
            this.kasabankatxt.Leave += new System.EventHandler(this.kasabankatxt_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sABİTLEToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // sABİTLEToolStripMenuItem
            // 
            this.sABİTLEToolStripMenuItem.Name = "sABİTLEToolStripMenuItem";
            resources.ApplyResources(this.sABİTLEToolStripMenuItem, "sABİTLEToolStripMenuItem");
            this.sABİTLEToolStripMenuItem.Click += new System.EventHandler(this.sABİTLEToolStripMenuItem_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // odemetarihitxt
            // 
            resources.ApplyResources(this.odemetarihitxt, "odemetarihitxt");
            this.odemetarihitxt.Name = "odemetarihitxt";
            this.odemetarihitxt.ValidatingType = typeof(System.DateTime);
            this.odemetarihitxt.TabIndexChanged += new System.EventHandler(this.odemetarihitxt_TabIndexChanged);
            this.odemetarihitxt.Enter += new System.EventHandler(this.odemetarihitxt_TabIndexChanged);
            this.odemetarihitxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.odemetarihitxt_KeyDown);
            this.odemetarihitxt.Leave += new System.EventHandler(this.odemetarihitxt_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // aciklama2txt
            // 
            resources.ApplyResources(this.aciklama2txt, "aciklama2txt");
            this.aciklama2txt.Name = "aciklama2txt";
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
            // crystalOpenFileDialog1
            // 
            this.crystalOpenFileDialog1.FileName = "crystalOpenFileDialog1";
            // 
            // masraflbl
            // 
            resources.ApplyResources(this.masraflbl, "masraflbl");
            this.masraflbl.Name = "masraflbl";
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // masraftxt
            // 
            resources.ApplyResources(this.masraftxt, "masraftxt");
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // simpleButton17
            // 
            resources.ApplyResources(this.simpleButton17, "simpleButton17");
            this.simpleButton17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton17.ImageOptions.Image")));
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.TabStop = false;
            this.simpleButton17.Click += new System.EventHandler(this.simpleButton17_Click);
            // 
            // karsikisaunvantxt
            // 
            this.karsikisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.karsikisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.karsikisaunvantxt.FormattingEnabled = true;
            resources.ApplyResources(this.karsikisaunvantxt, "karsikisaunvantxt");
            this.karsikisaunvantxt.Name = "karsikisaunvantxt";
            this.karsikisaunvantxt.Leave += new System.EventHandler(this.karsikisaunvantxt_Leave);
            // 
            // karsicarikodutxt
            // 
            resources.ApplyResources(this.karsicarikodutxt, "karsicarikodutxt");
            this.karsicarikodutxt.Name = "karsicarikodutxt";
            this.karsicarikodutxt.ReadOnly = true;
            this.karsicarikodutxt.TabStop = false;
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // sabitle_kasabanka
            // 
            resources.ApplyResources(this.sabitle_kasabanka, "sabitle_kasabanka");
            this.sabitle_kasabanka.Name = "sabitle_kasabanka";
            this.sabitle_kasabanka.TabStop = false;
            this.sabitle_kasabanka.UseVisualStyleBackColor = true;
            this.sabitle_kasabanka.Click += new System.EventHandler(this.sabitle_kasabanka_Click);
            // 
            // karsitutartxt
            // 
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
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // karsidoviztxt
            // 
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
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox1.Controls.Add(this.karsitutartxt);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.karsicarikodutxt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.karsikisaunvantxt);
            this.groupBox1.Controls.Add(this.karsidoviztxt);
            this.groupBox1.Controls.Add(this.simpleButton17);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            // tediye_yeniform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extutartxt);
            this.Controls.Add(this.exdoviztxt);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.sabitle_kasabanka);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.islemtipitxt);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.referanstxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasabankatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.odemetarihitxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tediye_yeniform";
            this.ShowIcon = false;
            this.Tag = "0";
            this.Load += new System.EventHandler(this.odeme_yeniform_Load);
            this.Shown += new System.EventHandler(this.tediye_yeniform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.odeme_yeniform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odeme_yeniform_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.karsitutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.karsidoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox islemtipitxt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox referanstxt;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox kasabankatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox odemetarihitxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklama2txt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private CrystalDecisions.Shared.Interop.CrystalOpenFileDialog crystalOpenFileDialog1;
        public System.Windows.Forms.Label masraflbl;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox masraftxt;
        public System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private System.Windows.Forms.ComboBox karsikisaunvantxt;
        public System.Windows.Forms.TextBox karsicarikodutxt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button sabitle_kasabanka;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sABİTLEToolStripMenuItem;
        private DevExpress.XtraEditors.CalcEdit karsitutartxt;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ComboBoxEdit karsidoviztxt;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CalcEdit extutartxt;
        private DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
    }
}
