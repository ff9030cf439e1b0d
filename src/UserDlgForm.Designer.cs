namespace FENSAZO
{
    partial class UserDlgForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDlgForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cikisbtn = new System.Windows.Forms.Button();
            this.girisbtn = new System.Windows.Forms.Button();
            this.usertexbox = new System.Windows.Forms.TextBox();
            this.sifretexbox = new System.Windows.Forms.TextBox();
            this.userlbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dilsec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sirkettxt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            this.toolTip1.ForeColor = System.Drawing.Color.Red;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 200;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.StripAmpersands = true;
            // 
            // cikisbtn
            // 
            this.cikisbtn.BackColor = System.Drawing.Color.White;
            this.cikisbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikisbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.cikisbtn, "cikisbtn");
            this.cikisbtn.ForeColor = System.Drawing.Color.Black;
            this.cikisbtn.Name = "cikisbtn";
            this.toolTip1.SetToolTip(this.cikisbtn, resources.GetString("cikisbtn.ToolTip"));
            this.cikisbtn.UseVisualStyleBackColor = true;
            this.cikisbtn.Click += new System.EventHandler(this.cikisbtn_Click);
            // 
            // girisbtn
            // 
            this.girisbtn.BackColor = System.Drawing.Color.White;
            this.girisbtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.girisbtn, "girisbtn");
            this.girisbtn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.girisbtn.Name = "girisbtn";
            this.toolTip1.SetToolTip(this.girisbtn, resources.GetString("girisbtn.ToolTip"));
            this.girisbtn.UseVisualStyleBackColor = true;
            this.girisbtn.Click += new System.EventHandler(this.girisbtn_Click);
            // 
            // usertexbox
            // 
            this.usertexbox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.usertexbox, "usertexbox");
            this.usertexbox.Name = "usertexbox";
            this.toolTip1.SetToolTip(this.usertexbox, resources.GetString("usertexbox.ToolTip"));
            this.usertexbox.Leave += new System.EventHandler(this.usertexbox_Leave);
            // 
            // sifretexbox
            // 
            resources.ApplyResources(this.sifretexbox, "sifretexbox");
            this.sifretexbox.Name = "sifretexbox";
            this.toolTip1.SetToolTip(this.sifretexbox, resources.GetString("sifretexbox.ToolTip"));
            this.sifretexbox.Leave += new System.EventHandler(this.sifretexbox_Leave);
            // 
            // userlbl
            // 
            resources.ApplyResources(this.userlbl, "userlbl");
            this.userlbl.BackColor = System.Drawing.SystemColors.Menu;
            this.userlbl.ForeColor = System.Drawing.Color.Black;
            this.userlbl.Name = "userlbl";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.SystemColors.Menu;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Menu;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // dilsec
            // 
            this.dilsec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dilsec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dilsec.BackColor = System.Drawing.SystemColors.Info;
            this.dilsec.FormattingEnabled = true;
            this.dilsec.Items.AddRange(new object[] {
            resources.GetString("dilsec.Items"),
            resources.GetString("dilsec.Items1")});
            resources.ApplyResources(this.dilsec, "dilsec");
            this.dilsec.Name = "dilsec";
            this.dilsec.TextChanged += new System.EventHandler(this.dilsec_TextChanged);
            this.dilsec.Leave += new System.EventHandler(this.dilsec_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.Menu;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // sirkettxt
            // 
            this.sirkettxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sirkettxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sirkettxt.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.sirkettxt, "sirkettxt");
            this.sirkettxt.FormattingEnabled = true;
            this.sirkettxt.Name = "sirkettxt";
            this.sirkettxt.Leave += new System.EventHandler(this.sirkettxt_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.SystemColors.Menu;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // UserDlgForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.CancelButton = this.cikisbtn;
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sirkettxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dilsec);
            this.Controls.Add(this.girisbtn);
            this.Controls.Add(this.userlbl);
            this.Controls.Add(this.cikisbtn);
            this.Controls.Add(this.sifretexbox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.usertexbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDlgForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.SystemColors.Menu;
            this.Shown += new System.EventHandler(this.UserDlgForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserDlgForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UserDlgForm_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox sifretexbox;
        private System.Windows.Forms.TextBox usertexbox;
        private System.Windows.Forms.Button cikisbtn;
        private System.Windows.Forms.Button girisbtn;
        private System.Windows.Forms.Label userlbl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox dilsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox sirkettxt;
        private System.Windows.Forms.Label label4;
    }
}
