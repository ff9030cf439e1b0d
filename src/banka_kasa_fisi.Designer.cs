namespace FENSAZO
{
    partial class banka_kasa_fisi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(banka_kasa_fisi));
            this.bankalbl = new System.Windows.Forms.Label();
            this.bankasec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.kasasec = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bankalbl
            // 
            resources.ApplyResources(this.bankalbl, "bankalbl");
            this.bankalbl.Name = "bankalbl";
            // 
            // bankasec
            // 
            resources.ApplyResources(this.bankasec, "bankasec");
            this.bankasec.Name = "bankasec";
            this.toolTip1.SetToolTip(this.bankasec, resources.GetString("bankasec.ToolTip"));
            this.bankasec.UseVisualStyleBackColor = true;
            this.bankasec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // bankatxt
            // 
            resources.ApplyResources(this.bankatxt, "bankatxt");
            this.bankatxt.Name = "bankatxt";
            this.toolTip1.SetToolTip(this.bankatxt, resources.GetString("bankatxt.ToolTip"));
            this.bankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CARIKODTXT_KeyDown);
            this.bankatxt.Leave += new System.EventHandler(this.bankatxt_Leave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazilim";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // subetxt
            // 
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.Name = "subetxt";
            this.toolTip1.SetToolTip(this.subetxt, resources.GetString("subetxt.ToolTip"));
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            // 
            // tarihtxt
            // 
            resources.ApplyResources(this.tarihtxt, "tarihtxt");
            this.tarihtxt.Name = "tarihtxt";
            this.toolTip1.SetToolTip(this.tarihtxt, resources.GetString("tarihtxt.ToolTip"));
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.TARIHTXT_Leave);
            // 
            // kasasec
            // 
            resources.ApplyResources(this.kasasec, "kasasec");
            this.kasasec.Name = "kasasec";
            this.toolTip1.SetToolTip(this.kasasec, resources.GetString("kasasec.ToolTip"));
            this.kasasec.UseVisualStyleBackColor = true;
            this.kasasec.Click += new System.EventHandler(this.kasasec_Click);
            // 
            // kasatxt
            // 
            resources.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.Name = "kasatxt";
            this.toolTip1.SetToolTip(this.kasatxt, resources.GetString("kasatxt.ToolTip"));
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "N2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            this.tutartxt.Properties.MaxLength = 10;
            this.tutartxt.Properties.NullText = resources.GetString("tutartxt.Properties.NullText");
            this.tutartxt.Properties.NullValuePrompt = resources.GetString("tutartxt.Properties.NullValuePrompt");
            this.tutartxt.Leave += new System.EventHandler(this.TUTARTXT_Leave);
            // 
            // banka_kasa_fisi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.bankalbl);
            this.Controls.Add(this.bankasec);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.bankatxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.kasasec);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_kasa_fisi";
            this.ShowIcon = false;
            this.Tag = "0";
            this.Load += new System.EventHandler(this.banka_kasa_fisi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banka_kasa_fisi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.banka_kasa_fisi_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label bankalbl;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Button bankasec;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox bankatxt;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox subetxt;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
        public System.Windows.Forms.Button kasasec;
        public System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox doviztxt;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox aciklamatxt;
        public System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.CalcEdit tutartxt;
    }
}
