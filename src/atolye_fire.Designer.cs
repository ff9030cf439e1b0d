namespace FENSAZO
{
    partial class atolye_fire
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_fire));
            this.tanimtxt = new System.Windows.Forms.ComboBox();
            this.milyemtxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.hpersoneltxt = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.hatolyetxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.hesapsec = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.hammaddetxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.krattxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.atolyetxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tanimtxt
            // 
            resources.ApplyResources(this.tanimtxt, "tanimtxt");
            this.tanimtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tanimtxt.FormattingEnabled = true;
            this.tanimtxt.Name = "tanimtxt";
            // 
            // milyemtxt
            // 
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // hpersoneltxt
            // 
            resources.ApplyResources(this.hpersoneltxt, "hpersoneltxt");
            this.hpersoneltxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hpersoneltxt.FormattingEnabled = true;
            this.hpersoneltxt.Name = "hpersoneltxt";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // hatolyetxt
            // 
            resources.ApplyResources(this.hatolyetxt, "hatolyetxt");
            this.hatolyetxt.Name = "hatolyetxt";
            this.hatolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hatolyetxt_KeyDown);
            this.hatolyetxt.Leave += new System.EventHandler(this.hatolyetxt_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // personeltxt
            // 
            resources.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personeltxt.FormattingEnabled = true;
            this.personeltxt.Name = "personeltxt";
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(this.hammaddetxt, "hammaddetxt");
            this.hammaddetxt.Name = "hammaddetxt";
            this.hammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new System.EventHandler(this.hammaddetxt_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // krattxt
            // 
            resources.ApplyResources(this.krattxt, "krattxt");
            this.krattxt.Name = "krattxt";
            this.krattxt.Leave += new System.EventHandler(this.krattxt_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // atolyetxt
            // 
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolyetxt_KeyDown);
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // atolye_fire
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tanimtxt);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hpersoneltxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.hatolyetxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.hammaddetxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_fire";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.atolye_fire_FormClosed);
            this.Load += new System.EventHandler(this.atolye_fire_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_fire_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_fire_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox tanimtxt;
        private System.Windows.Forms.TextBox milyemtxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox hpersoneltxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox hatolyetxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox personeltxt;
        private System.Windows.Forms.TextBox hammaddetxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox krattxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox atolyetxt;
        private System.Windows.Forms.Label label1;
    }
}
