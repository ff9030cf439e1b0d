namespace FENSAZO
{
    partial class fire_ekle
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fire_ekle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.personeltxt = new System.Windows.Forms.ComboBox();
            this.atolyetxt = new System.Windows.Forms.ComboBox();
            this.hammaddetxt = new System.Windows.Forms.TextBox();
            this.al = new System.Windows.Forms.Button();
            this.urungrid = new System.Windows.Forms.DataGridView();
            this.ATOLYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PERSONEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAMMADDE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KRAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TANIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MMILYEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tanimtxt = new System.Windows.Forms.TextBox();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.krattxt = new System.Windows.Forms.TextBox();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.Sil = new DevExpress.XtraEditors.SimpleButton();
            this.ekle = new DevExpress.XtraEditors.SimpleButton();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.label12 = new System.Windows.Forms.Label();
            this.daratxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.urungrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazılım";
            // 
            // personeltxt
            // 
            resources.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.personeltxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.personeltxt.FormattingEnabled = true;
            this.personeltxt.Name = "personeltxt";
            this.toolTip1.SetToolTip(this.personeltxt, resources.GetString("personeltxt.ToolTip"));
            this.personeltxt.Leave += new System.EventHandler(this.personeltxt_Leave);
            // 
            // atolyetxt
            // 
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.atolyetxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.atolyetxt.FormattingEnabled = true;
            this.atolyetxt.Name = "atolyetxt";
            this.toolTip1.SetToolTip(this.atolyetxt, resources.GetString("atolyetxt.ToolTip"));
            this.atolyetxt.Leave += new System.EventHandler(this.atolyetxt_Leave);
            // 
            // hammaddetxt
            // 
            resources.ApplyResources(this.hammaddetxt, "hammaddetxt");
            this.hammaddetxt.BackColor = System.Drawing.SystemColors.Info;
            this.hammaddetxt.Name = "hammaddetxt";
            this.toolTip1.SetToolTip(this.hammaddetxt, resources.GetString("hammaddetxt.ToolTip"));
            this.hammaddetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            this.hammaddetxt.Leave += new System.EventHandler(this.textBox3_Leave);
            // 
            // al
            // 
            resources.ApplyResources(this.al, "al");
            this.al.Name = "al";
            this.al.TabStop = false;
            this.toolTip1.SetToolTip(this.al, resources.GetString("al.ToolTip"));
            this.al.UseVisualStyleBackColor = true;
            this.al.Click += new System.EventHandler(this.al_Click);
            // 
            // urungrid
            // 
            resources.ApplyResources(this.urungrid, "urungrid");
            this.urungrid.AllowUserToAddRows = false;
            this.urungrid.AllowUserToDeleteRows = false;
            this.urungrid.BackgroundColor = System.Drawing.Color.Red;
            this.urungrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.urungrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.urungrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.urungrid.ColumnHeadersVisible = false;
            this.urungrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ATOLYE,
            this.PERSONEL,
            this.HAMMADDE,
            this.ADET,
            this.GRAM,
            this.KRAT,
            this.ACIKLAMA,
            this.TANIM,
            this.MMILYEM});
            this.urungrid.Name = "urungrid";
            this.urungrid.ReadOnly = true;
            this.urungrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.urungrid.RowHeadersVisible = false;
            this.toolTip1.SetToolTip(this.urungrid, resources.GetString("urungrid.ToolTip"));
            // 
            // ATOLYE
            // 
            this.ATOLYE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ATOLYE.DataPropertyName = "ATOLYE";
            resources.ApplyResources(this.ATOLYE, "ATOLYE");
            this.ATOLYE.Name = "ATOLYE";
            this.ATOLYE.ReadOnly = true;
            this.ATOLYE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PERSONEL
            // 
            this.PERSONEL.DataPropertyName = "PERSONEL";
            resources.ApplyResources(this.PERSONEL, "PERSONEL");
            this.PERSONEL.Name = "PERSONEL";
            this.PERSONEL.ReadOnly = true;
            // 
            // HAMMADDE
            // 
            this.HAMMADDE.DataPropertyName = "HAMMADDE";
            resources.ApplyResources(this.HAMMADDE, "HAMMADDE");
            this.HAMMADDE.Name = "HAMMADDE";
            this.HAMMADDE.ReadOnly = true;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            resources.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N3";
            dataGridViewCellStyle1.NullValue = "0";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            // 
            // KRAT
            // 
            this.KRAT.DataPropertyName = "KRAT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N4";
            dataGridViewCellStyle2.NullValue = "0";
            this.KRAT.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.KRAT, "KRAT");
            this.KRAT.Name = "KRAT";
            this.KRAT.ReadOnly = true;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            // 
            // TANIM
            // 
            this.TANIM.DataPropertyName = "TANIM";
            resources.ApplyResources(this.TANIM, "TANIM");
            this.TANIM.Name = "TANIM";
            this.TANIM.ReadOnly = true;
            // 
            // MMILYEM
            // 
            this.MMILYEM.DataPropertyName = "MILYEM";
            dataGridViewCellStyle3.Format = "N4";
            this.MMILYEM.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.MMILYEM, "MMILYEM");
            this.MMILYEM.Name = "MMILYEM";
            this.MMILYEM.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.GreenYellow;
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.GreenYellow;
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.GreenYellow;
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.GreenYellow;
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.SystemColors.Info;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // tanimtxt
            // 
            resources.ApplyResources(this.tanimtxt, "tanimtxt");
            this.tanimtxt.Name = "tanimtxt";
            this.tanimtxt.ReadOnly = true;
            this.toolTip1.SetToolTip(this.tanimtxt, resources.GetString("tanimtxt.ToolTip"));
            // 
            // aciklamatxt
            // 
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            this.toolTip1.SetToolTip(this.aciklamatxt, resources.GetString("aciklamatxt.ToolTip"));
            // 
            // krattxt
            // 
            resources.ApplyResources(this.krattxt, "krattxt");
            this.krattxt.Name = "krattxt";
            this.toolTip1.SetToolTip(this.krattxt, resources.GetString("krattxt.ToolTip"));
            this.krattxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.krattxt_KeyPress);
            this.krattxt.Leave += new System.EventHandler(this.krattxt_Leave);
            // 
            // gramtxt
            // 
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.toolTip1.SetToolTip(this.gramtxt, resources.GetString("gramtxt.ToolTip"));
            this.gramtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gramtxt_KeyPress);
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // adettxt
            // 
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.toolTip1.SetToolTip(this.adettxt, resources.GetString("adettxt.ToolTip"));
            // 
            // Sil
            // 
            resources.ApplyResources(this.Sil, "Sil");
            this.Sil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Sil.ImageOptions.Image")));
            this.Sil.Name = "Sil";
            this.Sil.TabStop = false;
            this.toolTip1.SetToolTip(this.Sil, resources.GetString("Sil.ToolTip1"));
            this.Sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // ekle
            // 
            resources.ApplyResources(this.ekle, "ekle");
            this.ekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ekle.ImageOptions.Image")));
            this.ekle.Name = "ekle";
            this.toolTip1.SetToolTip(this.ekle, resources.GetString("ekle.ToolTip1"));
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // kapat
            // 
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Name = "kapat";
            this.toolTip1.SetToolTip(this.kapat, resources.GetString("kapat.ToolTip1"));
            // 
            // sakla
            // 
            resources.ApplyResources(this.sakla, "sakla");
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Name = "sakla";
            this.toolTip1.SetToolTip(this.sakla, resources.GetString("sakla.ToolTip1"));
            this.sakla.Click += new System.EventHandler(this.Kaydet_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Aqua;
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // daratxt
            // 
            resources.ApplyResources(this.daratxt, "daratxt");
            this.daratxt.Name = "daratxt";
            this.toolTip1.SetToolTip(this.daratxt, resources.GetString("daratxt.ToolTip"));
            this.daratxt.Enter += new System.EventHandler(this.daratxt_Enter);
            this.daratxt.Leave += new System.EventHandler(this.daratxt_Leave);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fire_ekle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.daratxt);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.Sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.al);
            this.Controls.Add(this.urungrid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.personeltxt);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.tanimtxt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.hammaddetxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fire_ekle";
            this.ShowIcon = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.isemri_fire_ekle_Load);
            this.Shown += new System.EventHandler(this.isemri_fire_ekle_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.isemri_fire_ekle_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.isemri_fire_ekle_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.urungrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox personeltxt;
        private System.Windows.Forms.ComboBox atolyetxt;
        private System.Windows.Forms.DataGridView urungrid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tanimtxt;
        private System.Windows.Forms.TextBox aciklamatxt;
        private System.Windows.Forms.TextBox krattxt;
        private System.Windows.Forms.TextBox gramtxt;
        private System.Windows.Forms.Button al;
        private System.Windows.Forms.DataGridViewTextBoxColumn ATOLYE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PERSONEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn HAMMADDE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KRAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn TANIM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MMILYEM;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.TextBox hammaddetxt;
        public System.Windows.Forms.TextBox adettxt;
        private DevExpress.XtraEditors.SimpleButton Sil;
        private DevExpress.XtraEditors.SimpleButton ekle;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox daratxt;
        private System.Windows.Forms.Button button1;
    }
}
