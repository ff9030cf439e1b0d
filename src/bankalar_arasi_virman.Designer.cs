namespace FENSAZO
{
    partial class bankalar_arasi_virman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.bankalar_arasi_virman));
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.kaynaktxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.hedeftxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.vazgeç = new System.Windows.Forms.Button();
            this.sakla = new System.Windows.Forms.Button();
            this.kaynaksubetxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.hedefsubetxt = new System.Windows.Forms.TextBox();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(261, 44);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 225;
            this.doviztxt.TabStop = false;
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(235, 41);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 24);
            this.button2.TabIndex = 224;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(24, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 223;
            this.label4.Text = "kaynak banka";
            // 
            // kaynaktxt
            // 
            this.kaynaktxt.Location = new System.Drawing.Point(104, 43);
            this.kaynaktxt.Name = "kaynaktxt";
            this.kaynaktxt.Size = new System.Drawing.Size(131, 20);
            this.kaynaktxt.TabIndex = 1;
            this.kaynaktxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kaynaktxt_KeyDown);
            this.kaynaktxt.Leave += new System.EventHandler(this.kaynaktxt_Leave);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(236, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 222;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(71, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 221;
            this.label5.Text = "tutar";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(17, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 220;
            this.label3.Text = "mevduat hesabı";
            // 
            // hedeftxt
            // 
            this.hedeftxt.Location = new System.Drawing.Point(104, 90);
            this.hedeftxt.Name = "hedeftxt";
            this.hedeftxt.Size = new System.Drawing.Size(131, 20);
            this.hedeftxt.TabIndex = 3;
            this.hedeftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hedeftxt_KeyDown);
            this.hedeftxt.Leave += new System.EventHandler(this.hedeftxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(50, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 219;
            this.label2.Text = "açıklama";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(104, 162);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(346, 20);
            this.aciklamatxt.TabIndex = 5;
            // 
            // vazgeç
            // 
            this.vazgeç.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vazgeç.Image = ((System.Drawing.Image)(resources.GetObject("vazgeç.Image")));
            this.vazgeç.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vazgeç.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vazgeç.Location = new System.Drawing.Point(261, 189);
            this.vazgeç.Name = "vazgeç";
            this.vazgeç.Size = new System.Drawing.Size(97, 40);
            this.vazgeç.TabIndex = 7;
            this.vazgeç.Text = "&kapat";
            this.vazgeç.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vazgeç.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vazgeç.UseCompatibleTextRendering = true;
            this.vazgeç.UseVisualStyleBackColor = true;
            // 
            // sakla
            // 
            this.sakla.Image = ((System.Drawing.Image)(resources.GetObject("sakla.Image")));
            this.sakla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sakla.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sakla.Location = new System.Drawing.Point(103, 189);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(97, 40);
            this.sakla.TabIndex = 6;
            this.sakla.Text = "&sakla";
            this.sakla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sakla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sakla.UseCompatibleTextRendering = true;
            this.sakla.UseVisualStyleBackColor = true;
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // kaynaksubetxt
            // 
            this.kaynaksubetxt.Location = new System.Drawing.Point(104, 66);
            this.kaynaksubetxt.Name = "kaynaksubetxt";
            this.kaynaksubetxt.Size = new System.Drawing.Size(86, 20);
            this.kaynaksubetxt.TabIndex = 2;
            this.kaynaksubetxt.Text = "ANA";
            this.kaynaksubetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(192, 64);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 24);
            this.button4.TabIndex = 228;
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 227;
            this.label1.Text = "kaynak şube";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 227;
            this.label6.Text = "hedef şube";
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(192, 112);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(25, 24);
            this.button3.TabIndex = 228;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // hedefsubetxt
            // 
            this.hedefsubetxt.Location = new System.Drawing.Point(104, 114);
            this.hedefsubetxt.Name = "hedefsubetxt";
            this.hedefsubetxt.Size = new System.Drawing.Size(86, 20);
            this.hedefsubetxt.TabIndex = 4;
            this.hedefsubetxt.Text = "ANA";
            this.hedefsubetxt.Leave += new System.EventHandler(this.hedefsubetxt_Leave);
            // 
            // tutartxt
            // 
            this.tutartxt.EditValue = "0";
            this.tutartxt.Location = new System.Drawing.Point(104, 138);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.tutartxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tutartxt.Properties.Appearance.Options.UseBackColor = true;
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = "n2";
            this.tutartxt.Size = new System.Drawing.Size(113, 20);
            this.tutartxt.TabIndex = 5;
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 255;
            this.label7.Text = "tarih";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(104, 17);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 0;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.tarihtxt_Leave);
            // 
            // bankalar_arasi_virman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 286);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.hedefsubetxt);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.kaynaksubetxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.kaynaktxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hedeftxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.vazgeç);
            this.Controls.Add(this.sakla);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bankalar_arasi_virman";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BANKALAR & BANKA HESAPLARI ARASI VİRMAN";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankalar_arasi_virman_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bankalar_arasi_virman_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox kaynaktxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox hedeftxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.Button vazgeç;
        private System.Windows.Forms.Button sakla;
        private System.Windows.Forms.TextBox kaynaksubetxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox hedefsubetxt;
        public DevExpress.XtraEditors.CalcEdit tutartxt;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.MaskedTextBox tarihtxt;
    }
}
