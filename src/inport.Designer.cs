namespace FENSAZO
{
    partial class inport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inport));
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.datapath = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.drgrid = new System.Windows.Forms.DataGridView();
            this.yuklebtn = new System.Windows.Forms.Button();
            this.guncelle = new System.Windows.Forms.Button();
            this.sil = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.ureticitxt = new System.Windows.Forms.TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.carpantxt = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.hesapsec = new System.Windows.Forms.Button();
            this.guncelchk = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.iadebtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carpantxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(557, 26);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 22);
            this.button2.TabIndex = 17;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(7, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "import dosya konumu";
            // 
            // datapath
            // 
            this.datapath.Location = new System.Drawing.Point(138, 27);
            this.datapath.Name = "datapath";
            this.datapath.Size = new System.Drawing.Size(423, 20);
            this.datapath.TabIndex = 0;
            // 
            // drgrid
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.drgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.drgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.drgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.drgrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.drgrid.Location = new System.Drawing.Point(0, 280);
            this.drgrid.Name = "drgrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.drgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.drgrid.Size = new System.Drawing.Size(637, 245);
            this.drgrid.TabIndex = 29;
            // 
            // yuklebtn
            // 
            this.yuklebtn.Location = new System.Drawing.Point(135, 130);
            this.yuklebtn.Name = "yuklebtn";
            this.yuklebtn.Size = new System.Drawing.Size(75, 23);
            this.yuklebtn.TabIndex = 30;
            this.yuklebtn.Text = "stok yükle";
            this.yuklebtn.UseVisualStyleBackColor = true;
            this.yuklebtn.Click += new System.EventHandler(this.yuklebtn_Click);
            // 
            // guncelle
            // 
            this.guncelle.Location = new System.Drawing.Point(215, 130);
            this.guncelle.Name = "guncelle";
            this.guncelle.Size = new System.Drawing.Size(75, 23);
            this.guncelle.TabIndex = 31;
            this.guncelle.Text = "güncelle";
            this.guncelle.UseVisualStyleBackColor = true;
            this.guncelle.Click += new System.EventHandler(this.guncelle_Click);
            // 
            // sil
            // 
            this.sil.Location = new System.Drawing.Point(295, 130);
            this.sil.Name = "sil";
            this.sil.Size = new System.Drawing.Size(75, 23);
            this.sil.TabIndex = 32;
            this.sil.Text = "sil";
            this.sil.UseVisualStyleBackColor = true;
            this.sil.Click += new System.EventHandler(this.sil_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(455, 130);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 33;
            this.button1.Text = "kapat";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.Location = new System.Drawing.Point(138, 53);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(367, 21);
            this.kisaunvantxt.TabIndex = 1;
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
            // 
            // ureticitxt
            // 
            this.ureticitxt.Location = new System.Drawing.Point(506, 53);
            this.ureticitxt.Name = "ureticitxt";
            this.ureticitxt.ReadOnly = true;
            this.ureticitxt.Size = new System.Drawing.Size(93, 20);
            this.ureticitxt.TabIndex = 484;
            this.ureticitxt.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(54, 58);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(79, 13);
            this.labelControl14.TabIndex = 483;
            this.labelControl14.Text = "SATICI,ÜRETİCİ";
            // 
            // carpantxt
            // 
            this.carpantxt.EditValue = "0.000";
            this.carpantxt.Location = new System.Drawing.Point(138, 104);
            this.carpantxt.Name = "carpantxt";
            this.carpantxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.carpantxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.carpantxt.Properties.EditFormat.FormatString = "F2";
            this.carpantxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.carpantxt.Properties.Mask.EditMask = "N2";
            this.carpantxt.Properties.NullText = "0";
            this.carpantxt.Size = new System.Drawing.Size(91, 20);
            this.carpantxt.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(55, 108);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 13);
            this.labelControl11.TabIndex = 487;
            this.labelControl11.Text = "ETİKET ÇARPAN";
            // 
            // subetxt
            // 
            this.subetxt.Location = new System.Drawing.Point(138, 79);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(100, 20);
            this.subetxt.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(108, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(25, 13);
            this.labelControl1.TabIndex = 483;
            this.labelControl1.Text = "SUBE";
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hesapsec.Location = new System.Drawing.Point(238, 78);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 489;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // guncelchk
            // 
            this.guncelchk.AutoSize = true;
            this.guncelchk.Location = new System.Drawing.Point(12, 159);
            this.guncelchk.Name = "guncelchk";
            this.guncelchk.Size = new System.Drawing.Size(148, 17);
            this.guncelchk.TabIndex = 492;
            this.guncelchk.Text = "Stok adetide güncellensin";
            this.guncelchk.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(135, 199);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 493;
            this.button3.Text = "stok yükle";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // iadebtn
            // 
            this.iadebtn.Location = new System.Drawing.Point(375, 130);
            this.iadebtn.Name = "iadebtn";
            this.iadebtn.Size = new System.Drawing.Size(75, 23);
            this.iadebtn.TabIndex = 494;
            this.iadebtn.Text = "İade";
            this.iadebtn.UseVisualStyleBackColor = true;
            this.iadebtn.Click += new System.EventHandler(this.iadebtn_Click);
            // 
            // inport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 525);
            this.Controls.Add(this.iadebtn);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.guncelchk);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.carpantxt);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.ureticitxt);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.guncelle);
            this.Controls.Add(this.yuklebtn);
            this.Controls.Add(this.drgrid);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datapath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İMPORT DATA";
            this.Load += new System.EventHandler(this.inport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inport_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.drgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carpantxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox datapath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridView drgrid;
        private System.Windows.Forms.Button yuklebtn;
        private System.Windows.Forms.Button guncelle;
        private System.Windows.Forms.Button sil;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox kisaunvantxt;
        public System.Windows.Forms.TextBox ureticitxt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit carpantxt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.TextBox subetxt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.CheckBox guncelchk;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button iadebtn;
    }
}
