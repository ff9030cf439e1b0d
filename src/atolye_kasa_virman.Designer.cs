namespace FENSAZO
{
    partial class atolye_kasa_virman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_kasa_virman));
            this.hesapsec = new System.Windows.Forms.Button();
            this.atolyetxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.milyemtxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TARIHTXT = new System.Windows.Forms.MaskedTextBox();
            this.DOVIZTXT = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.hammaddetxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.TUTARTXT = new System.Windows.Forms.TextBox();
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.ReadOnly = true;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // kasatxt
            // 
            resources.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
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
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TARIHTXT
            // 
            resources.ApplyResources(this.TARIHTXT, "TARIHTXT");
            this.TARIHTXT.Name = "TARIHTXT";
            this.TARIHTXT.ValidatingType = typeof(System.DateTime);
            // 
            // DOVIZTXT
            // 
            resources.ApplyResources(this.DOVIZTXT, "DOVIZTXT");
            this.DOVIZTXT.Name = "DOVIZTXT";
            this.DOVIZTXT.ReadOnly = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(this.hammaddetxt, "hammaddetxt");
            this.hammaddetxt.Name = "hammaddetxt";
            this.hammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new System.EventHandler(this.hammaddetxt_Leave);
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
            // TUTARTXT
            // 
            resources.ApplyResources(this.TUTARTXT, "TUTARTXT");
            this.TUTARTXT.Name = "TUTARTXT";
            this.TUTARTXT.Leave += new System.EventHandler(this.TUTARTXT_Leave);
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
            // atolye_kasa_virman
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TARIHTXT);
            this.Controls.Add(this.DOVIZTXT);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.hammaddetxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TUTARTXT);
            this.Controls.Add(this.ACIKLAMATXT);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_kasa_virman";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.atolye_kasa_virman_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_kasa_virman_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_kasa_virman_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.TextBox atolyetxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox personeltxt;
        private System.Windows.Forms.TextBox milyemtxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox TARIHTXT;
        private System.Windows.Forms.TextBox DOVIZTXT;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox hammaddetxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TUTARTXT;
        private System.Windows.Forms.TextBox ACIKLAMATXT;
        private System.Windows.Forms.Label label5;
    }
}
