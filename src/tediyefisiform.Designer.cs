namespace FENSAZO
{
    partial class tediyefisiform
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tediyefisiform));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tediyegrid = new System.Windows.Forms.DataGridView();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.belgenotxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.evraknotxt = new System.Windows.Forms.TextBox();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kisaunvantxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cikis = new System.Windows.Forms.Button();
            this.Yeni = new System.Windows.Forms.Button();
            this.Sil = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KASAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HARTIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KASA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BORCTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REFNUMARASI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REFERANS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KARSIHESAPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tediyegrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tediyegrid
            // 
            this.tediyegrid.AllowUserToAddRows = false;
            this.tediyegrid.AllowUserToDeleteRows = false;
            this.tediyegrid.BackgroundColor = System.Drawing.Color.White;
            this.tediyegrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tediyegrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.KASAID,
            this.TUR,
            this.HARTIP,
            this.ACIKLAMA,
            this.ACIKLAMA2,
            this.KASA,
            this.DOVIZ,
            this.BORCTUTAR,
            this.TARIH,
            this.SUBE,
            this.REFNUMARASI,
            this.REFERANS,
            this.KARSIHESAPID});
            resources.ApplyResources(this.tediyegrid, "tediyegrid");
            this.tediyegrid.Name = "tediyegrid";
            this.tediyegrid.ReadOnly = true;
            this.tediyegrid.RowHeadersVisible = false;
            this.tediyegrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tarihtxt
            // 
            resources.ApplyResources(this.tarihtxt, "tarihtxt");
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Click += new System.EventHandler(this.tarihtxt_Click);
            this.tarihtxt.TabIndexChanged += new System.EventHandler(this.tarihtxt_TabIndexChanged);
            this.tarihtxt.Enter += new System.EventHandler(this.tarihtxt_Click);
            // 
            // belgenotxt
            // 
            resources.ApplyResources(this.belgenotxt, "belgenotxt");
            this.belgenotxt.Name = "belgenotxt";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // evraknotxt
            // 
            resources.ApplyResources(this.evraknotxt, "evraknotxt");
            this.evraknotxt.Name = "evraknotxt";
            this.evraknotxt.ReadOnly = true;
            this.evraknotxt.TabStop = false;
            // 
            // subetxt
            // 
            resources.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.Name = "subetxt";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // kisaunvantxt
            // 
            resources.ApplyResources(this.kisaunvantxt, "kisaunvantxt");
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kisaunvantxt_KeyDown);
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // hesapnotxt
            // 
            resources.ApplyResources(this.hesapnotxt, "hesapnotxt");
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hesapnotxt_KeyDown);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cikis
            // 
            this.cikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cikis, "cikis");
            this.cikis.Name = "cikis";
            this.cikis.UseVisualStyleBackColor = true;
            this.cikis.Click += new System.EventHandler(this.cikis_Click);
            // 
            // Yeni
            // 
            resources.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.Yeni.UseVisualStyleBackColor = true;
            this.Yeni.Click += new System.EventHandler(this.Yeni_Click);
            // 
            // Sil
            // 
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.Name = "Sil";
            this.Sil.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.GreenYellow;
            this.label11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.GreenYellow;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "SIRANO";
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // KASAID
            // 
            this.KASAID.DataPropertyName = "KASAID";
            resources.ApplyResources(this.KASAID, "KASAID");
            this.KASAID.Name = "KASAID";
            this.KASAID.ReadOnly = true;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            this.TUR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // HARTIP
            // 
            this.HARTIP.DataPropertyName = "HARTIP";
            resources.ApplyResources(this.HARTIP, "HARTIP");
            this.HARTIP.Name = "HARTIP";
            this.HARTIP.ReadOnly = true;
            this.HARTIP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.DataPropertyName = "ACIKLAMA2";
            resources.ApplyResources(this.ACIKLAMA2, "ACIKLAMA2");
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.ReadOnly = true;
            // 
            // KASA
            // 
            this.KASA.DataPropertyName = "KASA";
            resources.ApplyResources(this.KASA, "KASA");
            this.KASA.Name = "KASA";
            this.KASA.ReadOnly = true;
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            resources.ApplyResources(this.DOVIZ, "DOVIZ");
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.ReadOnly = true;
            // 
            // BORCTUTAR
            // 
            this.BORCTUTAR.DataPropertyName = "BORCTUTAR";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.BORCTUTAR.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.BORCTUTAR, "BORCTUTAR");
            this.BORCTUTAR.Name = "BORCTUTAR";
            this.BORCTUTAR.ReadOnly = true;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            resources.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            resources.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            // 
            // REFNUMARASI
            // 
            this.REFNUMARASI.DataPropertyName = "REFNO";
            resources.ApplyResources(this.REFNUMARASI, "REFNUMARASI");
            this.REFNUMARASI.Name = "REFNUMARASI";
            this.REFNUMARASI.ReadOnly = true;
            // 
            // REFERANS
            // 
            this.REFERANS.DataPropertyName = "REFERANS";
            resources.ApplyResources(this.REFERANS, "REFERANS");
            this.REFERANS.Name = "REFERANS";
            this.REFERANS.ReadOnly = true;
            // 
            // KARSIHESAPID
            // 
            this.KARSIHESAPID.DataPropertyName = "KARSIHESAPID";
            resources.ApplyResources(this.KARSIHESAPID, "KARSIHESAPID");
            this.KARSIHESAPID.Name = "KARSIHESAPID";
            this.KARSIHESAPID.ReadOnly = true;
            // 
            // tediyefisiform
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cikis);
            this.Controls.Add(this.Yeni);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.tediyegrid);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.belgenotxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.evraknotxt);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.hesapnotxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tediyefisiform";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.odemefisiform_Load);
            this.Shown += new System.EventHandler(this.tediyefisiform_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.odemefisiform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odemefisiform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tediyegrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView tediyegrid;
        private System.Windows.Forms.MaskedTextBox tarihtxt;
        private System.Windows.Forms.TextBox belgenotxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox subetxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox kisaunvantxt;
        private System.Windows.Forms.Button hesapsec;
        private System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button cikis;
        private System.Windows.Forms.Button Yeni;
        private System.Windows.Forms.Button Sil;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        public System.Windows.Forms.TextBox evraknotxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn KASAID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn HARTIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KASA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn BORCTUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFNUMARASI;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFERANS;
        private System.Windows.Forms.DataGridViewTextBoxColumn KARSIHESAPID;
    }
}
