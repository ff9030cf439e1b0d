namespace FENSAZO
{
    partial class banka_evrak_tahsili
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(banka_evrak_tahsili));
            this.label3 = new System.Windows.Forms.Label();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.masraflbl = new System.Windows.Forms.Label();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tutartxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fisnotxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cariaditxt = new System.Windows.Forms.TextBox();
            this.faturanotxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 262;
            this.label3.Text = "banka";
            // 
            // bankatxt
            // 
            this.bankatxt.Enabled = false;
            this.bankatxt.Location = new System.Drawing.Point(113, 99);
            this.bankatxt.Name = "bankatxt";
            this.bankatxt.Size = new System.Drawing.Size(117, 20);
            this.bankatxt.TabIndex = 3;
            // 
            // masraflbl
            // 
            this.masraflbl.AutoSize = true;
            this.masraflbl.Enabled = false;
            this.masraflbl.Location = new System.Drawing.Point(212, 177);
            this.masraflbl.Name = "masraflbl";
            this.masraflbl.Size = new System.Drawing.Size(0, 13);
            this.masraflbl.TabIndex = 260;
            // 
            // masraftxt
            // 
            this.masraftxt.Enabled = false;
            this.masraftxt.Location = new System.Drawing.Point(113, 168);
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.Size = new System.Drawing.Size(68, 20);
            this.masraftxt.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(70, 172);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 258;
            this.label9.Text = "masraf";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 256;
            this.label8.Text = "cari hesap kodu";
            // 
            // carikodutxt
            // 
            this.carikodutxt.Enabled = false;
            this.carikodutxt.Location = new System.Drawing.Point(113, 122);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.Size = new System.Drawing.Size(117, 20);
            this.carikodutxt.TabIndex = 4;
            // 
            // subetxt
            // 
            this.subetxt.Enabled = false;
            this.subetxt.Location = new System.Drawing.Point(113, 191);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(75, 20);
            this.subetxt.TabIndex = 7;
            this.subetxt.Text = "ANA";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(78, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 254;
            this.label4.Text = "şube";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(81, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 253;
            this.label1.Text = "tarih";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(113, 53);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 1;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.TARIHTXT_Leave);
            // 
            // doviztxt
            // 
            this.doviztxt.Enabled = false;
            this.doviztxt.Location = new System.Drawing.Point(182, 145);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 250;
            // 
            // kasatxt
            // 
            this.kasatxt.Enabled = false;
            this.kasatxt.Location = new System.Drawing.Point(113, 145);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(68, 20);
            this.kasatxt.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 251;
            this.label2.Text = "kasa";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(80, 218);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 249;
            this.label12.Text = "tutar";
            // 
            // tutartxt
            // 
            this.tutartxt.Enabled = false;
            this.tutartxt.Location = new System.Drawing.Point(113, 214);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Size = new System.Drawing.Size(100, 20);
            this.tutartxt.TabIndex = 8;
            this.tutartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(113, 76);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(300, 20);
            this.aciklamatxt.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(59, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 248;
            this.label5.Text = "açıklama";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(311, 267);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 60);
            this.button2.TabIndex = 10;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(115, 267);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 60);
            this.button3.TabIndex = 9;
            this.button3.Text = "&Sakla";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(207, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(26, 24);
            this.button1.TabIndex = 263;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fisnotxt
            // 
            this.fisnotxt.Location = new System.Drawing.Point(113, 30);
            this.fisnotxt.Name = "fisnotxt";
            this.fisnotxt.Size = new System.Drawing.Size(93, 20);
            this.fisnotxt.TabIndex = 0;
            this.fisnotxt.Leave += new System.EventHandler(this.fisnotxt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(76, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 265;
            this.label6.Text = "fiş no";
            // 
            // cariaditxt
            // 
            this.cariaditxt.Enabled = false;
            this.cariaditxt.Location = new System.Drawing.Point(232, 123);
            this.cariaditxt.Name = "cariaditxt";
            this.cariaditxt.Size = new System.Drawing.Size(258, 20);
            this.cariaditxt.TabIndex = 266;
            // 
            // faturanotxt
            // 
            this.faturanotxt.Enabled = false;
            this.faturanotxt.Location = new System.Drawing.Point(114, 238);
            this.faturanotxt.Name = "faturanotxt";
            this.faturanotxt.Size = new System.Drawing.Size(119, 20);
            this.faturanotxt.TabIndex = 267;
            this.faturanotxt.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(59, 241);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 268;
            this.label7.Text = "fatura no";
            // 
            // banka_evrak_tahsili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 336);
            this.Controls.Add(this.faturanotxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cariaditxt);
            this.Controls.Add(this.fisnotxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bankatxt);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_evrak_tahsili";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÇEK,SENET V.S. EVRAK TAHSİLAT İŞLEMLERİ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banka_evrak_tahsili_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.banka_evrak_tahsili_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox bankatxt;
        public System.Windows.Forms.Label masraflbl;
        public System.Windows.Forms.TextBox masraftxt;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox carikodutxt;
        public System.Windows.Forms.TextBox subetxt;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
        public System.Windows.Forms.TextBox doviztxt;
        public System.Windows.Forms.TextBox kasatxt;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox tutartxt;
        public System.Windows.Forms.TextBox aciklamatxt;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox fisnotxt;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox cariaditxt;
        public System.Windows.Forms.TextBox faturanotxt;
        public System.Windows.Forms.Label label7;
    }
}
