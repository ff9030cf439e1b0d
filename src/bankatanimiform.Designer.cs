namespace FENSAZO
{
    partial class bankatanimiform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bankatanimiform));
            this.hesapsec = new System.Windows.Forms.Button();
            this.doviztxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.sil = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.vazgeç = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.hesaptxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.yetkilitxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ibantxt = new System.Windows.Forms.TextBox();
            this.subenotxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.musterinotxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.eksibakiyetxt = new DevExpress.XtraEditors.CalcEdit();
            this.toplamgramlbl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.eksibakiyetxt.Properties)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            this.doviztxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doviztxt.FormattingEnabled = true;
            this.doviztxt.Items.AddRange(new object[] {
            resources.GetString("doviztxt.Items"),
            resources.GetString("doviztxt.Items1"),
            resources.GetString("doviztxt.Items2"),
            resources.GetString("doviztxt.Items3"),
            resources.GetString("doviztxt.Items4"),
            resources.GetString("doviztxt.Items5"),
            resources.GetString("doviztxt.Items6"),
            resources.GetString("doviztxt.Items7"),
            resources.GetString("doviztxt.Items8"),
            resources.GetString("doviztxt.Items9"),
            resources.GetString("doviztxt.Items10"),
            resources.GetString("doviztxt.Items11"),
            resources.GetString("doviztxt.Items12"),
            resources.GetString("doviztxt.Items13"),
            resources.GetString("doviztxt.Items14"),
            resources.GetString("doviztxt.Items15"),
            resources.GetString("doviztxt.Items16"),
            resources.GetString("doviztxt.Items17")});
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Lime;
            this.label11.Name = "label11";
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Lime;
            this.label4.Name = "label4";
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Lime;
            this.label1.Name = "label1";
            resources.ApplyResources(this.bankatxt, "bankatxt");
            this.bankatxt.Name = "bankatxt";
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kodtxt_KeyDown);
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            resources.ApplyResources(this.sil, "sil");
            this.sil.Name = "sil";
            this.sil.UseCompatibleTextRendering = true;
            this.sil.UseVisualStyleBackColor = true;
            this.sil.Click += new System.EventHandler(this.sil_Click);
            resources.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.Yeni.UseCompatibleTextRendering = true;
            this.Yeni.UseVisualStyleBackColor = true;
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            this.vazgeç.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.vazgeç, "vazgeç");
            this.vazgeç.Name = "vazgeç";
            this.vazgeç.UseCompatibleTextRendering = true;
            this.vazgeç.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.Name = "sakla";
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = true;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Lime;
            this.label2.Name = "label2";
            resources.ApplyResources(this.hesaptxt, "hesaptxt");
            this.hesaptxt.Name = "hesaptxt";
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Lime;
            this.label3.Name = "label3";
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.Name = "subetxt";
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Lime;
            this.label5.Name = "label5";
            resources.ApplyResources(this.yetkilitxt, "yetkilitxt");
            this.yetkilitxt.Name = "yetkilitxt";
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Lime;
            this.label6.Name = "label6";
            resources.ApplyResources(this.ibantxt, "ibantxt");
            this.ibantxt.Name = "ibantxt";
            resources.ApplyResources(this.subenotxt, "subenotxt");
            this.subenotxt.Name = "subenotxt";
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Lime;
            this.label7.Name = "label7";
            resources.ApplyResources(this.musterinotxt, "musterinotxt");
            this.musterinotxt.Name = "musterinotxt";
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.turtxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.turtxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Items.AddRange(new object[] {
            resources.GetString("turtxt.Items"),
            resources.GetString("turtxt.Items1")});
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.Name = "turtxt";
            this.turtxt.Sorted = true;
            this.turtxt.Leave += new System.EventHandler(this.turtxt_Leave);
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Lime;
            this.label8.Name = "label8";
            resources.ApplyResources(this.eksibakiyetxt, "eksibakiyetxt");
            this.eksibakiyetxt.Name = "eksibakiyetxt";
            this.eksibakiyetxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.eksibakiyetxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.eksibakiyetxt.Properties.EditFormat.FormatString = "F2";
            this.eksibakiyetxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.eksibakiyetxt.Properties.Mask.EditMask = resources.GetString("toplamgramtxt.Properties.Mask.EditMask");
            this.eksibakiyetxt.Properties.NullText = resources.GetString("toplamgramtxt.Properties.NullText");
            this.toplamgramlbl.Appearance.BackColor = System.Drawing.Color.Lime;
            this.toplamgramlbl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.toplamgramlbl, "toplamgramlbl");
            this.toplamgramlbl.Name = "toplamgramlbl";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eksibakiyetxt);
            this.Controls.Add(this.toplamgramlbl);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.musterinotxt);
            this.Controls.Add(this.subenotxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ibantxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.yetkilitxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hesaptxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bankatxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.vazgeç);
            this.Controls.Add(this.sakla);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bankatanimiform";
            this.ShowIcon = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankatanimiform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bankatanimiform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.eksibakiyetxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.ComboBox doviztxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox bankatxt;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button vazgeç;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox hesaptxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox subetxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox yetkilitxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ibantxt;
        private System.Windows.Forms.TextBox subenotxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox musterinotxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.Label label8;
        public DevExpress.XtraEditors.CalcEdit eksibakiyetxt;
        public DevExpress.XtraEditors.LabelControl toplamgramlbl;
    }
}
