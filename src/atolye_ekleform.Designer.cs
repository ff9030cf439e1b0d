namespace FENSAZO
{
    partial class atolye_ekleform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_ekleform));
            this.label1 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.krattxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.hammaddetxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.giris = new System.Windows.Forms.RadioButton();
            this.cikis = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.hesapsec = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tanimtxt = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.sabitle_kodu = new System.Windows.Forms.Button();
            this.atolyetxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sabitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.atolyetxt.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // krattxt
            // 
            resources.ApplyResources(this.krattxt, "krattxt");
            this.krattxt.Name = "krattxt";
            this.toolTip1.SetToolTip(this.krattxt, resources.GetString("krattxt.ToolTip"));
            this.krattxt.Leave += new System.EventHandler(this.krattxt_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.toolTip1.SetToolTip(this.gramtxt, resources.GetString("gramtxt.ToolTip"));
            this.gramtxt.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(this.hammaddetxt, "hammaddetxt");
            this.hammaddetxt.Name = "hammaddetxt";
            this.toolTip1.SetToolTip(this.hammaddetxt, resources.GetString("hammaddetxt.ToolTip"));
            this.hammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new System.EventHandler(this.hammaddetxt_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // giris
            // 
            resources.ApplyResources(this.giris, "giris");
            this.giris.Checked = true;
            this.giris.Name = "giris";
            this.giris.TabStop = true;
            this.toolTip1.SetToolTip(this.giris, resources.GetString("giris.ToolTip"));
            this.giris.UseVisualStyleBackColor = true;
            // 
            // cikis
            // 
            resources.ApplyResources(this.cikis, "cikis");
            this.cikis.ForeColor = System.Drawing.Color.Red;
            this.cikis.Name = "cikis";
            this.cikis.TabStop = true;
            this.toolTip1.SetToolTip(this.cikis, resources.GetString("cikis.ToolTip"));
            this.cikis.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // personeltxt
            // 
            this.personeltxt.FormattingEnabled = true;
            resources.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.Name = "personeltxt";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tanimtxt
            // 
            resources.ApplyResources(this.tanimtxt, "tanimtxt");
            this.tanimtxt.Name = "tanimtxt";
            this.tanimtxt.ReadOnly = true;
            this.tanimtxt.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazilim";
            // 
            // sabitle_kodu
            // 
            resources.ApplyResources(this.sabitle_kodu, "sabitle_kodu");
            this.sabitle_kodu.Name = "sabitle_kodu";
            this.toolTip1.SetToolTip(this.sabitle_kodu, resources.GetString("sabitle_kodu.ToolTip"));
            this.sabitle_kodu.UseVisualStyleBackColor = true;
            this.sabitle_kodu.Click += new System.EventHandler(this.sabitle_kodu_Click);
            // 
            // atolyetxt
            // 
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("atolyetxt.Properties.Buttons"))))});
            this.atolyetxt.Properties.ContextMenuStrip = this.contextMenuStrip1;
            this.atolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // contextMenuStrip1
            // 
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
            // atolye_ekleform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sabitle_kodu);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.tanimtxt);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.giris);
            this.Controls.Add(this.hammaddetxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_ekleform";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.atolye_ekleform_FormClosed);
            this.Load += new System.EventHandler(this.atolye_ekleform_Load);
            this.Shown += new System.EventHandler(this.atolye_ekleform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_ekleform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_ekleform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.atolyetxt.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox krattxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox hammaddetxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton giris;
        private System.Windows.Forms.RadioButton cikis;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox personeltxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox tanimtxt;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.ComboBoxEdit atolyetxt;
        private System.Windows.Forms.Button sabitle_kodu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sabitleToolStripMenuItem;
    }
}
