namespace FENSAZO
{
    partial class urunmamul_uret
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul_uret));
            this.bolumtxt = new System.Windows.Forms.ComboBox();
            this.bankotxt = new System.Windows.Forms.ComboBox();
            this.subetxt = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sabitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.sabitle_uret_sube = new System.Windows.Forms.Button();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.ureticitxt = new System.Windows.Forms.TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.caritxt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.partiyedagittxt = new DevExpress.XtraEditors.CheckEdit();
            this.maliyet2txt = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caritxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partiyedagittxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bolumtxt
            // 
            this.bolumtxt.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.bolumtxt, "bolumtxt");
            this.bolumtxt.FormattingEnabled = true;
            this.bolumtxt.Name = "bolumtxt";
            // 
            // bankotxt
            // 
            this.bankotxt.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.bankotxt, "bankotxt");
            this.bankotxt.FormattingEnabled = true;
            this.bankotxt.Name = "bankotxt";
            // 
            // subetxt
            // 
            this.subetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.subetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.subetxt.BackColor = System.Drawing.SystemColors.Info;
            this.subetxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.FormattingEnabled = true;
            this.subetxt.Name = "subetxt";
            this.toolTip1.SetToolTip(this.subetxt, resources.GetString("subetxt.ToolTip"));
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sabitleToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // sabitleToolStripMenuItem
            // 
            this.sabitleToolStripMenuItem.Name = "sabitleToolStripMenuItem";
            resources.ApplyResources(this.sabitleToolStripMenuItem, "sabitleToolStripMenuItem");
            this.sabitleToolStripMenuItem.Click += new System.EventHandler(this.sabitleToolStripMenuItem_Click);
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.toolTip1.SetToolTip(this.adettxt, resources.GetString("adettxt.ToolTip"));
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazılım";
            // 
            // sabitle_uret_sube
            // 
            resources.ApplyResources(this.sabitle_uret_sube, "sabitle_uret_sube");
            this.sabitle_uret_sube.Name = "sabitle_uret_sube";
            this.sabitle_uret_sube.TabStop = false;
            this.toolTip1.SetToolTip(this.sabitle_uret_sube, resources.GetString("sabitle_uret_sube.ToolTip"));
            this.sabitle_uret_sube.UseVisualStyleBackColor = true;
            this.sabitle_uret_sube.Click += new System.EventHandler(this.sabitle_uret_sube_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            resources.ApplyResources(this.kisaunvantxt, "kisaunvantxt");
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // ureticitxt
            // 
            resources.ApplyResources(this.ureticitxt, "ureticitxt");
            this.ureticitxt.Name = "ureticitxt";
            this.ureticitxt.ReadOnly = true;
            this.ureticitxt.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // caritxt
            // 
            resources.ApplyResources(this.caritxt, "caritxt");
            this.caritxt.Name = "caritxt";
            this.caritxt.Properties.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.caritxt.Properties.Appearance.Options.UseBackColor = true;
            this.caritxt.Properties.Caption = resources.GetString("caritxt.Properties.Caption");
            this.caritxt.CheckedChanged += new System.EventHandler(this.caritxt_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // hartiptxt
            // 
            this.hartiptxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.hartiptxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.hartiptxt.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.hartiptxt, "hartiptxt");
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            resources.GetString("hartiptxt.Items"),
            resources.GetString("hartiptxt.Items1")});
            this.hartiptxt.Name = "hartiptxt";
            this.hartiptxt.Leave += new System.EventHandler(this.hartiptxt_Leave);
            // 
            // partiyedagittxt
            // 
            resources.ApplyResources(this.partiyedagittxt, "partiyedagittxt");
            this.partiyedagittxt.Name = "partiyedagittxt";
            this.partiyedagittxt.Properties.Caption = resources.GetString("partiyedagittxt.Properties.Caption");
            this.partiyedagittxt.TabStop = false;
            this.partiyedagittxt.CheckedChanged += new System.EventHandler(this.partiyedagittxt_CheckedChanged);
            // 
            // maliyet2txt
            // 
            resources.ApplyResources(this.maliyet2txt, "maliyet2txt");
            this.maliyet2txt.Name = "maliyet2txt";
            this.maliyet2txt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.maliyet2txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyet2txt.Properties.EditFormat.FormatString = "F2";
            this.maliyet2txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyet2txt.Properties.Mask.EditMask = resources.GetString("maliyet2txt.Properties.Mask.EditMask");
            this.maliyet2txt.Properties.NullText = resources.GetString("maliyet2txt.Properties.NullText");
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl57.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl57, "labelControl57");
            this.labelControl57.Name = "labelControl57";
            // 
            // urunmamul_uret
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.maliyet2txt);
            this.Controls.Add(this.labelControl57);
            this.Controls.Add(this.sabitle_uret_sube);
            this.Controls.Add(this.partiyedagittxt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.hartiptxt);
            this.Controls.Add(this.caritxt);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.ureticitxt);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.bolumtxt);
            this.Controls.Add(this.bankotxt);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.adettxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "urunmamul_uret";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.urunmamul_uretform_Load);
            this.Shown += new System.EventHandler(this.urunmamul_uret_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunmamul_uretform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunmamul_uretform_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.caritxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partiyedagittxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox bolumtxt;
        private System.Windows.Forms.ComboBox bankotxt;
        private System.Windows.Forms.ComboBox subetxt;
        private System.Windows.Forms.TextBox adettxt;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public System.Windows.Forms.TextBox ureticitxt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit caritxt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ComboBox hartiptxt;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        private DevExpress.XtraEditors.CheckEdit partiyedagittxt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sabitleToolStripMenuItem;
        private System.Windows.Forms.Button sabitle_uret_sube;
        public DevExpress.XtraEditors.CalcEdit maliyet2txt;
        private DevExpress.XtraEditors.LabelControl labelControl57;
    }
}
