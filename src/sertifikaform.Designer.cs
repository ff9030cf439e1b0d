namespace FENSAZO
{
    partial class sertifikaform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sertifikaform));
            this.cikis = new System.Windows.Forms.Button();
            this.yazicibtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.parti1txt = new System.Windows.Forms.TextBox();
            this.parti2txt = new System.Windows.Forms.TextBox();
            this.urunkod2txt = new System.Windows.Forms.TextBox();
            this.urunkod1txt = new System.Windows.Forms.TextBox();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.selectlogo = new System.Windows.Forms.CheckBox();
            this.sertifikaadet = new System.Windows.Forms.CheckBox();
            this.urungrid = new System.Windows.Forms.DataGridView();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.kodtxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.referans2txt = new System.Windows.Forms.TextBox();
            this.referans1txt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.urungrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikis.Image = ((System.Drawing.Image)(resources.GetObject("cikis.Image")));
            this.cikis.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cikis.Location = new System.Drawing.Point(262, 203);
            this.cikis.Name = "cikis";
            this.cikis.Size = new System.Drawing.Size(80, 60);
            this.cikis.TabIndex = 8;
            this.cikis.Text = "&kapat";
            this.cikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = true;
            // 
            // yazicibtn
            // 
            this.yazicibtn.Image = ((System.Drawing.Image)(resources.GetObject("yazicibtn.Image")));
            this.yazicibtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.yazicibtn.Location = new System.Drawing.Point(112, 203);
            this.yazicibtn.Name = "yazicibtn";
            this.yazicibtn.Size = new System.Drawing.Size(80, 60);
            this.yazicibtn.TabIndex = 7;
            this.yazicibtn.Text = "&yazıcı";
            this.yazicibtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yazicibtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yazicibtn.UseCompatibleTextRendering = true;
            this.yazicibtn.UseVisualStyleBackColor = true;
            this.yazicibtn.Click += new System.EventHandler(this.yazicibtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 298;
            this.label1.Text = "maden kodu";
            // 
            // parti1txt
            // 
            this.parti1txt.Location = new System.Drawing.Point(231, 84);
            this.parti1txt.Name = "parti1txt";
            this.parti1txt.Size = new System.Drawing.Size(25, 20);
            this.parti1txt.TabIndex = 2;
            // 
            // parti2txt
            // 
            this.parti2txt.Location = new System.Drawing.Point(404, 84);
            this.parti2txt.Name = "parti2txt";
            this.parti2txt.Size = new System.Drawing.Size(25, 20);
            this.parti2txt.TabIndex = 4;
            // 
            // urunkod2txt
            // 
            this.urunkod2txt.Location = new System.Drawing.Point(273, 84);
            this.urunkod2txt.Name = "urunkod2txt";
            this.urunkod2txt.Size = new System.Drawing.Size(130, 20);
            this.urunkod2txt.TabIndex = 3;
            // 
            // urunkod1txt
            // 
            this.urunkod1txt.Location = new System.Drawing.Point(100, 84);
            this.urunkod1txt.Name = "urunkod1txt";
            this.urunkod1txt.Size = new System.Drawing.Size(130, 20);
            this.urunkod1txt.TabIndex = 1;
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(100, 34);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(195, 20);
            this.hesapnotxt.TabIndex = 0;
            this.hesapnotxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hesapnotxt_KeyDown);
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(295, 32);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 304;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 303;
            this.label3.Text = "hesap kodu";
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(275, 111);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 6;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(43, 114);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 13);
            this.label29.TabIndex = 307;
            this.label29.Text = "satış tarihi";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(100, 111);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 5;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            // 
            // selectlogo
            // 
            this.selectlogo.AutoSize = true;
            this.selectlogo.Location = new System.Drawing.Point(100, 139);
            this.selectlogo.Name = "selectlogo";
            this.selectlogo.Size = new System.Drawing.Size(108, 17);
            this.selectlogo.TabIndex = 308;
            this.selectlogo.Text = "sabit logo basılsın";
            this.selectlogo.UseVisualStyleBackColor = true;
            // 
            // sertifikaadet
            // 
            this.sertifikaadet.AutoSize = true;
            this.sertifikaadet.Checked = true;
            this.sertifikaadet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sertifikaadet.Location = new System.Drawing.Point(100, 162);
            this.sertifikaadet.Name = "sertifikaadet";
            this.sertifikaadet.Size = new System.Drawing.Size(179, 17);
            this.sertifikaadet.TabIndex = 309;
            this.sertifikaadet.Text = "satış adeti kadar sertifika basılsın";
            this.sertifikaadet.UseVisualStyleBackColor = true;
            // 
            // urungrid
            // 
            this.urungrid.AllowUserToAddRows = false;
            this.urungrid.AllowUserToDeleteRows = false;
            this.urungrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.urungrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.urungrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.urungrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.urungrid.ColumnHeadersVisible = false;
            this.urungrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOD,
            this.PARTI});
            this.urungrid.Location = new System.Drawing.Point(475, 34);
            this.urungrid.Name = "urungrid";
            this.urungrid.ReadOnly = true;
            this.urungrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.urungrid.RowHeadersVisible = false;
            this.urungrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.urungrid.Size = new System.Drawing.Size(240, 229);
            this.urungrid.TabIndex = 310;
            // 
            // KOD
            // 
            this.KOD.DataPropertyName = "KOD";
            this.KOD.HeaderText = "kod";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 150;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            this.PARTI.HeaderText = "parti";
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            this.PARTI.Width = 30;
            // 
            // partitxt
            // 
            this.partitxt.Location = new System.Drawing.Point(653, 9);
            this.partitxt.Name = "partitxt";
            this.partitxt.Size = new System.Drawing.Size(25, 20);
            this.partitxt.TabIndex = 312;
            // 
            // kodtxt
            // 
            this.kodtxt.Location = new System.Drawing.Point(522, 9);
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Size = new System.Drawing.Size(130, 20);
            this.kodtxt.TabIndex = 311;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(471, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 313;
            this.label2.Text = "ürün ekle";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(678, 8);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(36, 23);
            this.button9.TabIndex = 314;
            this.button9.Text = "ekle";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 355;
            this.label4.Text = "~";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 354;
            this.label5.Text = "referans";
            // 
            // referans2txt
            // 
            this.referans2txt.Location = new System.Drawing.Point(296, 60);
            this.referans2txt.Name = "referans2txt";
            this.referans2txt.Size = new System.Drawing.Size(167, 20);
            this.referans2txt.TabIndex = 2;
            // 
            // referans1txt
            // 
            this.referans1txt.Location = new System.Drawing.Point(100, 60);
            this.referans1txt.Name = "referans1txt";
            this.referans1txt.Size = new System.Drawing.Size(167, 20);
            this.referans1txt.TabIndex = 1;
            // 
            // sertifikaform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 272);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.referans2txt);
            this.Controls.Add(this.referans1txt);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.urungrid);
            this.Controls.Add(this.sertifikaadet);
            this.Controls.Add(this.selectlogo);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.parti1txt);
            this.Controls.Add(this.parti2txt);
            this.Controls.Add(this.urunkod2txt);
            this.Controls.Add(this.urunkod1txt);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.yazicibtn);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sertifikaform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SERTİFİKA İŞLEMİ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sertifikaform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sertifikaform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.urungrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button yazicibtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox parti1txt;
        private System.Windows.Forms.TextBox parti2txt;
        private System.Windows.Forms.TextBox urunkod2txt;
        private System.Windows.Forms.TextBox urunkod1txt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.CheckBox selectlogo;
        private System.Windows.Forms.CheckBox sertifikaadet;
        private System.Windows.Forms.DataGridView urungrid;
        private System.Windows.Forms.TextBox partitxt;
        private System.Windows.Forms.TextBox kodtxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI;
        private System.Windows.Forms.Button button9;
        public System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox referans2txt;
        public System.Windows.Forms.TextBox referans1txt;
    }
}
