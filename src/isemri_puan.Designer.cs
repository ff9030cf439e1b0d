namespace FENSAZO
{
    partial class isemri_puan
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
            this.label46 = new System.Windows.Forms.Label();
            this.pmihlamatxt = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.pcilatxt = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.psadetxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.acikla6txt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(17, 71);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(74, 13);
            this.label46.TabIndex = 307;
            this.label46.Text = "mıhlama puanı";
            // 
            // pmihlamatxt
            // 
            this.pmihlamatxt.Location = new System.Drawing.Point(97, 67);
            this.pmihlamatxt.Name = "pmihlamatxt";
            this.pmihlamatxt.Size = new System.Drawing.Size(70, 20);
            this.pmihlamatxt.TabIndex = 2;
            this.pmihlamatxt.Text = "0";
            this.pmihlamatxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(39, 47);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(52, 13);
            this.label47.TabIndex = 306;
            this.label47.Text = "cila puanı";
            // 
            // pcilatxt
            // 
            this.pcilatxt.Location = new System.Drawing.Point(97, 43);
            this.pcilatxt.Name = "pcilatxt";
            this.pcilatxt.Size = new System.Drawing.Size(70, 20);
            this.pcilatxt.TabIndex = 1;
            this.pcilatxt.Text = "0";
            this.pcilatxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(32, 22);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 13);
            this.label48.TabIndex = 305;
            this.label48.Text = "sade puanı";
            // 
            // psadetxt
            // 
            this.psadetxt.Location = new System.Drawing.Point(97, 19);
            this.psadetxt.Name = "psadetxt";
            this.psadetxt.Size = new System.Drawing.Size(70, 20);
            this.psadetxt.TabIndex = 0;
            this.psadetxt.Text = "0";
            this.psadetxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(191, 118);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "ekle,güncelle";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 309;
            this.label1.Text = "kalıp no";
            // 
            // acikla6txt
            // 
            this.acikla6txt.Location = new System.Drawing.Point(97, 91);
            this.acikla6txt.Name = "acikla6txt";
            this.acikla6txt.Size = new System.Drawing.Size(331, 20);
            this.acikla6txt.TabIndex = 3;
            this.acikla6txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // isemri_puan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.acikla6txt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.pmihlamatxt);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.pcilatxt);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.psadetxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "isemri_puan";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iş emri kalıp no ve puan işlemleri";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.isemri_puan_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isemri_puan_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox pmihlamatxt;
        public System.Windows.Forms.TextBox pcilatxt;
        public System.Windows.Forms.TextBox psadetxt;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox acikla6txt;
    }
}
