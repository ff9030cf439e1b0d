namespace FENSAZO
{
    partial class merkez_cari_al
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(merkez_cari_al));
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.sirkettxt = new System.Windows.Forms.ComboBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.evraknotxt = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // carikodutxt
            // 
            this.carikodutxt.Location = new System.Drawing.Point(364, 8);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.ReadOnly = true;
            this.carikodutxt.Size = new System.Drawing.Size(59, 20);
            this.carikodutxt.TabIndex = 577;
            this.carikodutxt.TabStop = false;
            this.carikodutxt.Visible = false;
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.ItemHeight = 13;
            this.kisaunvantxt.Location = new System.Drawing.Point(95, 34);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(309, 21);
            this.kisaunvantxt.TabIndex = 1;
            this.kisaunvantxt.Enter += new System.EventHandler(this.kisaunvantxt_Enter);
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(0, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.TabIndex = 576;
            this.label11.Text = "FİRMA MÜŞTERİ";
            // 
            // sirkettxt
            // 
            this.sirkettxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sirkettxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sirkettxt.BackColor = System.Drawing.Color.White;
            this.sirkettxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.sirkettxt.FormattingEnabled = true;
            this.sirkettxt.Location = new System.Drawing.Point(95, 5);
            this.sirkettxt.Name = "sirkettxt";
            this.sirkettxt.Size = new System.Drawing.Size(266, 26);
            this.sirkettxt.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(410, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(179, 84);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "&STOK KARTI AKTAR";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Menu;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(46, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 572;
            this.label4.Text = "ŞİRKET";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // evraknotxt
            // 
            this.evraknotxt.Location = new System.Drawing.Point(95, 59);
            this.evraknotxt.Name = "evraknotxt";
            this.evraknotxt.Size = new System.Drawing.Size(122, 20);
            this.evraknotxt.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(9, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 580;
            this.label1.Text = "FİŞ ,BELGE NO";
            // 
            // merkez_cari_al
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 84);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.evraknotxt);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.sirkettxt);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "merkez_cari_al";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FİRMALAR ARASI STOK ve CARİ ENTEGRASYONU";
            this.Load += new System.EventHandler(this.merkez_cari_al_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.merkez_cari_al_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.merkez_cari_al_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.TextBox carikodutxt;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox sirkettxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox evraknotxt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label1;
    }
}
