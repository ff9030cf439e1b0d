namespace FENSAZO
{
    partial class grammamul_virman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grammamul_virman));
            this.hesapsec = new System.Windows.Forms.Button();
            this.atolyetxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.milyemtxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.ACIKLAMATXT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // atolyetxt
            // 
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // personeltxt
            // 
            resources.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personeltxt.FormattingEnabled = true;
            this.personeltxt.Name = "personeltxt";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.ReadOnly = true;
            // 
            // kodtxt
            // 
            resources.ApplyResources(this.kodtxt, "kodtxt");
            this.kodtxt.BackColor = System.Drawing.Color.White;
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.ReadOnly = true;
            this.kodtxt.Leave += new System.EventHandler(this.kodtxt_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Leave += new System.EventHandler(this.TUTARTXT_Leave);
            // 
            // ACIKLAMATXT
            // 
            resources.ApplyResources(this.ACIKLAMATXT, "ACIKLAMATXT");
            this.ACIKLAMATXT.Name = "ACIKLAMATXT";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // grammamul_virman
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.ACIKLAMATXT);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grammamul_virman";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.gram_virman_Load);
            this.Shown += new System.EventHandler(this.gram_virman_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gram_virman_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gram_virman_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.TextBox atolyetxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox personeltxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.TextBox ACIKLAMATXT;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox kodtxt;
        public System.Windows.Forms.TextBox milyemtxt;
    }
}
