namespace FENSAZO
{
    partial class kasa_exchange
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kasa_exchange));
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.hdoviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.hkasatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tutartxt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cikanmiktartxt = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cikanmiktartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Name = "label1";
            // 
            // hdoviztxt
            // 
            resources.ApplyResources(this.hdoviztxt, "hdoviztxt");
            this.hdoviztxt.Name = "hdoviztxt";
            this.hdoviztxt.ReadOnly = true;
            this.hdoviztxt.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // hkasatxt
            // 
            resources.ApplyResources(this.hkasatxt, "hkasatxt");
            this.hkasatxt.Name = "hkasatxt";
            this.hkasatxt.Enter += new System.EventHandler(this.hkasatxt_Enter);
            this.hkasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hkasatxt_KeyDown);
            this.hkasatxt.Leave += new System.EventHandler(this.hkasatxt_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.Name = "label2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.GreenYellow;
            this.label8.Name = "label8";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.GreenYellow;
            this.label12.Name = "label12";
            // 
            // tutartxt
            // 
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.GreenYellow;
            this.label11.Name = "label11";
            // 
            // fiyattxt
            // 
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            // 
            // doviztxt
            // 
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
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
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.GreenYellow;
            this.label9.Name = "label9";
            // 
            // aciklama2txt
            // 
            resources.ApplyResources(this.aciklama2txt, "aciklama2txt");
            this.aciklama2txt.Name = "aciklama2txt";
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.Name = "label5";
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // subetxt
            // 
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.Name = "subetxt";
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Name = "label4";
            // 
            // cikanmiktartxt
            // 
            resources.ApplyResources(this.cikanmiktartxt, "cikanmiktartxt");
            this.cikanmiktartxt.Name = "cikanmiktartxt";
            this.cikanmiktartxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.cikanmiktartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cikanmiktartxt.Properties.EditFormat.FormatString = "F2";
            this.cikanmiktartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cikanmiktartxt.Properties.Mask.EditMask = resources.GetString("etikettxt.Properties.Mask.EditMask");
            this.cikanmiktartxt.Properties.NullText = resources.GetString("etikettxt.Properties.NullText");
            this.cikanmiktartxt.Leave += new System.EventHandler(this.cikanmiktartxt_Leave);
            // 
            // kasa_exchange
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cikanmiktartxt);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hdoviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.hkasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kasa_exchange";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.kasa_exchangeform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasa_exchangeform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kasa_exchangeform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.cikanmiktartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox hdoviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox hkasatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tutartxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox fiyattxt;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklama2txt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox subetxt;
        public System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CalcEdit cikanmiktartxt;
    }
}
