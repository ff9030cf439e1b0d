using System.Windows.Forms;

namespace FENSAZO
{
    partial class kasa_banka_fisi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_banka_fisi));
            this.bankalbl = new System.Windows.Forms.Label();
            this.bankasec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label12 = new System.Windows.Forms.Label();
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
            this.bankasec.TabStop = false;
            this.toolTip1.SetToolTip(this.bankasec, resources.GetString("bankasec.ToolTip"));
            this.bankasec.UseVisualStyleBackColor = true;
            this.bankasec.Click += new System.EventHandler(this.bankasec_Click);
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
            this.bankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankatxt_KeyDown);
            this.bankatxt.Leave += new System.EventHandler(this.bankatxt_Leave);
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
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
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
            // tarihtxt
            // 
            resources.ApplyResources(this.tarihtxt, "tarihtxt");
            this.tarihtxt.Name = "tarihtxt";
            this.toolTip1.SetToolTip(this.tarihtxt, resources.GetString("tarihtxt.ToolTip"));
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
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
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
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
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazilim";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // kasa_banka_fisi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.label12);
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
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasa_banka_fisi";
            this.ShowIcon = false;
            this.Tag = "0";
            this.Load += new System.EventHandler(this.kasa_banka_fisi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_banka_fisi_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasa_banka_fisi_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label bankalbl;
        public System.Windows.Forms.Button bankasec;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox bankatxt;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox subetxt;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
        public System.Windows.Forms.TextBox doviztxt;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox kasatxt;
        public System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Button button3;
        public DevExpress.XtraEditors.CalcEdit tutartxt;
        private Button button2;
        public Label label2;
        public Label label5;
        public Label label12;
    }
}
