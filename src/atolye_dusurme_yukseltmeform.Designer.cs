namespace FENSAZO
{
    partial class atolye_dusurme_yukseltmeform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(atolye_dusurme_yukseltmeform));
            this.button5 = new System.Windows.Forms.Button();
            this.fatolyetxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tartilangramtxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tanimtxt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.hpersoneltxt = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.yukseltmehammaddetxt = new System.Windows.Forms.TextBox();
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
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.atolyetxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.hedefhammaddetxt = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.hedefgramtxt = new System.Windows.Forms.TextBox();
            this.firegramtxt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ilavegramtxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ekleneceklbl = new System.Windows.Forms.Label();
            this.hedeflbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // fatolyetxt
            // 
            resources.ApplyResources(this.fatolyetxt, "fatolyetxt");
            this.fatolyetxt.Name = "fatolyetxt";
            this.fatolyetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fatolyetxt_KeyDown);
            this.fatolyetxt.Leave += new System.EventHandler(this.fatolyetxt_Leave);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tartilangramtxt
            // 
            resources.ApplyResources(this.tartilangramtxt, "tartilangramtxt");
            this.tartilangramtxt.Name = "tartilangramtxt";
            this.tartilangramtxt.Leave += new System.EventHandler(this.tartilangramtxt_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tanimtxt
            // 
            resources.ApplyResources(this.tanimtxt, "tanimtxt");
            this.tanimtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tanimtxt.FormattingEnabled = true;
            this.tanimtxt.Name = "tanimtxt";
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
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // yukseltmehammaddetxt
            // 
            resources.ApplyResources(this.yukseltmehammaddetxt, "yukseltmehammaddetxt");
            this.yukseltmehammaddetxt.Name = "yukseltmehammaddetxt";
            this.yukseltmehammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.yhammaddetxt_KeyDown);
            this.yukseltmehammaddetxt.Leave += new System.EventHandler(this.yhammaddetxt_Leave);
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
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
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
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // hedefhammaddetxt
            // 
            resources.ApplyResources(this.hedefhammaddetxt, "hedefhammaddetxt");
            this.hedefhammaddetxt.Name = "hedefhammaddetxt";
            this.hedefhammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hhammaddetxt_KeyDown);
            this.hedefhammaddetxt.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // hedefgramtxt
            // 
            resources.ApplyResources(this.hedefgramtxt, "hedefgramtxt");
            this.hedefgramtxt.Name = "hedefgramtxt";
            this.hedefgramtxt.ReadOnly = true;
            // 
            // firegramtxt
            // 
            resources.ApplyResources(this.firegramtxt, "firegramtxt");
            this.firegramtxt.Name = "firegramtxt";
            this.firegramtxt.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // ilavegramtxt
            // 
            resources.ApplyResources(this.ilavegramtxt, "ilavegramtxt");
            this.ilavegramtxt.Name = "ilavegramtxt";
            this.ilavegramtxt.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // ekleneceklbl
            // 
            resources.ApplyResources(this.ekleneceklbl, "ekleneceklbl");
            this.ekleneceklbl.ForeColor = System.Drawing.Color.Red;
            this.ekleneceklbl.Name = "ekleneceklbl";
            // 
            // hedeflbl
            // 
            resources.ApplyResources(this.hedeflbl, "hedeflbl");
            this.hedeflbl.ForeColor = System.Drawing.Color.Red;
            this.hedeflbl.Name = "hedeflbl";
            // 
            // atolye_dusurme_yukseltmeform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hedeflbl);
            this.Controls.Add(this.ekleneceklbl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ilavegramtxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.firegramtxt);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.fatolyetxt);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.hedefgramtxt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tartilangramtxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tanimtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hpersoneltxt);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.hedefhammaddetxt);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.yukseltmehammaddetxt);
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
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "atolye_dusurme_yukseltmeform";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.atolye_dusurme_yukseltmeform_FormClosed);
            this.Load += new System.EventHandler(this.atolye_dusurme_yukseltmeform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.atolye_dusurme_yukseltmeform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.atolye_dusurme_yukseltmeform_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox fatolyetxt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tartilangramtxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox tanimtxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox hpersoneltxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox yukseltmehammaddetxt;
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
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox atolyetxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox hedefhammaddetxt;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox hedefgramtxt;
        private System.Windows.Forms.TextBox firegramtxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ilavegramtxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label ekleneceklbl;
        private System.Windows.Forms.Label hedeflbl;
    }
}
