namespace FENSAZO
{
    partial class KASA_SUBE_VIRMAN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KASA_SUBE_VIRMAN));
            this.hedefsubebtn = new System.Windows.Forms.Button();
            this.hedefsubetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.saklabtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.dovizbtn = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.kaynasubebtn = new System.Windows.Forms.Button();
            this.kaynaksubetxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // hedefsubebtn
            // 
            this.hedefsubebtn.Image = ((System.Drawing.Image)(resources.GetObject("hedefsubebtn.Image")));
            this.hedefsubebtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hedefsubebtn.Location = new System.Drawing.Point(258, 42);
            this.hedefsubebtn.Name = "hedefsubebtn";
            this.hedefsubebtn.Size = new System.Drawing.Size(24, 24);
            this.hedefsubebtn.TabIndex = 165;
            this.hedefsubebtn.TabStop = false;
            this.hedefsubebtn.UseVisualStyleBackColor = true;
            this.hedefsubebtn.Click += new System.EventHandler(this.hedefsubebtn_Click);
            // 
            // hedefsubetxt
            // 
            this.hedefsubetxt.Location = new System.Drawing.Point(191, 44);
            this.hedefsubetxt.Name = "hedefsubetxt";
            this.hedefsubetxt.Size = new System.Drawing.Size(68, 20);
            this.hedefsubetxt.TabIndex = 1;
            this.hedefsubetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hedefsubetxt_KeyDown);
            this.hedefsubetxt.Leave += new System.EventHandler(this.hedefsubetxt_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(124, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 164;
            this.label4.Text = "hedef şube";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(319, 178);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 60);
            this.button2.TabIndex = 152;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // saklabtn
            // 
            this.saklabtn.Image = ((System.Drawing.Image)(resources.GetObject("saklabtn.Image")));
            this.saklabtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.saklabtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.saklabtn.Location = new System.Drawing.Point(153, 178);
            this.saklabtn.Name = "saklabtn";
            this.saklabtn.Size = new System.Drawing.Size(80, 60);
            this.saklabtn.TabIndex = 151;
            this.saklabtn.Text = "&Sakla";
            this.saklabtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.saklabtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.saklabtn.UseCompatibleTextRendering = true;
            this.saklabtn.UseVisualStyleBackColor = true;
            this.saklabtn.Click += new System.EventHandler(this.saklabtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(127, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 163;
            this.label1.Text = "çıkan tutar";
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(283, 70);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 160;
            this.doviztxt.TabStop = false;
            // 
            // dovizbtn
            // 
            this.dovizbtn.Image = ((System.Drawing.Image)(resources.GetObject("dovizbtn.Image")));
            this.dovizbtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dovizbtn.Location = new System.Drawing.Point(257, 67);
            this.dovizbtn.Name = "dovizbtn";
            this.dovizbtn.Size = new System.Drawing.Size(24, 24);
            this.dovizbtn.TabIndex = 162;
            this.dovizbtn.TabStop = false;
            this.dovizbtn.UseVisualStyleBackColor = true;
            this.dovizbtn.Click += new System.EventHandler(this.dovizbtn_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(191, 69);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(68, 20);
            this.kasatxt.TabIndex = 2;
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(150, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 161;
            this.label2.Text = "Döviz";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.GreenYellow;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(126, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 159;
            this.label8.Text = "açıklama-2";
            // 
            // kaynasubebtn
            // 
            this.kaynasubebtn.Image = ((System.Drawing.Image)(resources.GetObject("kaynasubebtn.Image")));
            this.kaynasubebtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.kaynasubebtn.Location = new System.Drawing.Point(258, 18);
            this.kaynasubebtn.Name = "kaynasubebtn";
            this.kaynasubebtn.Size = new System.Drawing.Size(24, 24);
            this.kaynasubebtn.TabIndex = 156;
            this.kaynasubebtn.UseVisualStyleBackColor = true;
            this.kaynasubebtn.Click += new System.EventHandler(this.kaynaksubebtn_Click);
            // 
            // kaynaksubetxt
            // 
            this.kaynaksubetxt.Location = new System.Drawing.Point(191, 19);
            this.kaynaksubetxt.Name = "kaynaksubetxt";
            this.kaynaksubetxt.Size = new System.Drawing.Size(68, 20);
            this.kaynaksubetxt.TabIndex = 0;
            this.kaynaksubetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kaynaksubetxt_KeyDown);
            this.kaynaksubetxt.Leave += new System.EventHandler(this.kaynaksubetxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.GreenYellow;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(113, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 155;
            this.label9.Text = "kaynak şube ";
            // 
            // aciklama2txt
            // 
            this.aciklama2txt.Location = new System.Drawing.Point(191, 144);
            this.aciklama2txt.Name = "aciklama2txt";
            this.aciklama2txt.Size = new System.Drawing.Size(300, 20);
            this.aciklama2txt.TabIndex = 5;
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(191, 119);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(300, 20);
            this.aciklamatxt.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(135, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 154;
            this.label5.Text = "açıklama";
            // 
            // tutartxt
            // 
            this.tutartxt.EditValue = "0.000";
            this.tutartxt.Location = new System.Drawing.Point(191, 94);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = "N2";
            this.tutartxt.Properties.NullText = "0";
            this.tutartxt.Size = new System.Drawing.Size(102, 20);
            this.tutartxt.TabIndex = 3;
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // KASA_SUBE_VIRMAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 250);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.hedefsubebtn);
            this.Controls.Add(this.hedefsubetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.saklabtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.dovizbtn);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.kaynasubebtn);
            this.Controls.Add(this.kaynaksubetxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KASA_SUBE_VIRMAN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ŞUBELER ARASI VİRMAN";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KASA_SUBE_VIRMAN_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KASA_SUBE_VIRMAN_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button hedefsubebtn;
        public System.Windows.Forms.TextBox hedefsubetxt;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button saklabtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button dovizbtn;
        private System.Windows.Forms.TextBox kasatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button kaynasubebtn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklama2txt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        public System.Windows.Forms.TextBox kaynaksubetxt;


    }
}
