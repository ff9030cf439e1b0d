namespace FENSAZO
{
    partial class urunmamul_hesap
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(urunmamul_hesap));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hesapgrid = new System.Windows.Forms.DataGridView();
            this.SIRANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MARKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRUP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRUP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYATTUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markatxt = new System.Windows.Forms.ComboBox();
            this.turtxt = new System.Windows.Forms.ComboBox();
            this.ailetxt = new System.Windows.Forms.ComboBox();
            this.cinstxt = new System.Windows.Forms.ComboBox();
            this.orantxt = new System.Windows.Forms.TextBox();
            this.sil = new DevExpress.XtraEditors.SimpleButton();
            this.ekle = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.fiyatturtxt = new System.Windows.Forms.ComboBox();
            this.fiyat2txt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grup3txt = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grup5txt = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.hesapgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // hesapgrid
            // 
            resources.ApplyResources(this.hesapgrid, "hesapgrid");
            this.hesapgrid.AllowUserToAddRows = false;
            this.hesapgrid.AllowUserToDeleteRows = false;
            this.hesapgrid.BackgroundColor = System.Drawing.Color.White;
            this.hesapgrid.ColumnHeadersVisible = false;
            this.hesapgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SIRANO,
            this.MARKA,
            this.AILE,
            this.TUR,
            this.CINS,
            this.GRUP3,
            this.GRUP5,
            this.ORAN,
            this.FIYATTUR,
            this.FIYAT,
            this.FIYAT2});
            this.hesapgrid.Name = "hesapgrid";
            this.hesapgrid.ReadOnly = true;
            this.hesapgrid.RowHeadersVisible = false;
            this.hesapgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // SIRANO
            // 
            this.SIRANO.DataPropertyName = "SIRANO";
            resources.ApplyResources(this.SIRANO, "SIRANO");
            this.SIRANO.Name = "SIRANO";
            this.SIRANO.ReadOnly = true;
            // 
            // MARKA
            // 
            this.MARKA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.MARKA.DataPropertyName = "MARKA";
            resources.ApplyResources(this.MARKA, "MARKA");
            this.MARKA.Name = "MARKA";
            this.MARKA.ReadOnly = true;
            this.MARKA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AILE
            // 
            this.AILE.DataPropertyName = "AILE";
            resources.ApplyResources(this.AILE, "AILE");
            this.AILE.Name = "AILE";
            this.AILE.ReadOnly = true;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            // 
            // CINS
            // 
            this.CINS.DataPropertyName = "CINS";
            resources.ApplyResources(this.CINS, "CINS");
            this.CINS.Name = "CINS";
            this.CINS.ReadOnly = true;
            // 
            // GRUP3
            // 
            this.GRUP3.DataPropertyName = "GRUP3";
            resources.ApplyResources(this.GRUP3, "GRUP3");
            this.GRUP3.Name = "GRUP3";
            this.GRUP3.ReadOnly = true;
            // 
            // GRUP5
            // 
            this.GRUP5.DataPropertyName = "GRUP5";
            resources.ApplyResources(this.GRUP5, "GRUP5");
            this.GRUP5.Name = "GRUP5";
            this.GRUP5.ReadOnly = true;
            // 
            // ORAN
            // 
            this.ORAN.DataPropertyName = "ORAN";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.ORAN.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.ORAN, "ORAN");
            this.ORAN.Name = "ORAN";
            this.ORAN.ReadOnly = true;
            // 
            // FIYATTUR
            // 
            this.FIYATTUR.DataPropertyName = "FIYATTUR";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FIYATTUR.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.FIYATTUR, "FIYATTUR");
            this.FIYATTUR.Name = "FIYATTUR";
            this.FIYATTUR.ReadOnly = true;
            // 
            // FIYAT
            // 
            this.FIYAT.DataPropertyName = "FIYAT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.FIYAT, "FIYAT");
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.ReadOnly = true;
            // 
            // FIYAT2
            // 
            this.FIYAT2.DataPropertyName = "FIYAT2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.FIYAT2.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.FIYAT2, "FIYAT2");
            this.FIYAT2.Name = "FIYAT2";
            this.FIYAT2.ReadOnly = true;
            // 
            // markatxt
            // 
            resources.ApplyResources(this.markatxt, "markatxt");
            this.markatxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.markatxt.FormattingEnabled = true;
            this.markatxt.Name = "markatxt";
            // 
            // turtxt
            // 
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Name = "turtxt";
            // 
            // ailetxt
            // 
            resources.ApplyResources(this.ailetxt, "ailetxt");
            this.ailetxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ailetxt.FormattingEnabled = true;
            this.ailetxt.Name = "ailetxt";
            // 
            // cinstxt
            // 
            resources.ApplyResources(this.cinstxt, "cinstxt");
            this.cinstxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cinstxt.FormattingEnabled = true;
            this.cinstxt.Name = "cinstxt";
            // 
            // orantxt
            // 
            resources.ApplyResources(this.orantxt, "orantxt");
            this.orantxt.Name = "orantxt";
            // 
            // sil
            // 
            resources.ApplyResources(this.sil, "sil");
            this.sil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sil.ImageOptions.Image")));
            this.sil.Name = "sil";
            this.sil.TabStop = false;
            this.sil.Click += new System.EventHandler(this.Sil_Click);
            // 
            // ekle
            // 
            resources.ApplyResources(this.ekle, "ekle");
            this.ekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ekle.ImageOptions.Image")));
            this.ekle.Name = "ekle";
            this.ekle.Click += new System.EventHandler(this.ekle_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.GreenYellow;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.GreenYellow;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.GreenYellow;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.GreenYellow;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.GreenYellow;
            this.label7.Name = "label7";
            // 
            // fiyattxt
            // 
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // fiyatturtxt
            // 
            resources.ApplyResources(this.fiyatturtxt, "fiyatturtxt");
            this.fiyatturtxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fiyatturtxt.FormattingEnabled = true;
            this.fiyatturtxt.Items.AddRange(new object[] {
            resources.GetString("fiyatturtxt.Items"),
            resources.GetString("fiyatturtxt.Items1")});
            this.fiyatturtxt.Name = "fiyatturtxt";
            // 
            // fiyat2txt
            // 
            resources.ApplyResources(this.fiyat2txt, "fiyat2txt");
            this.fiyat2txt.Name = "fiyat2txt";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Aqua;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.GreenYellow;
            this.label9.Name = "label9";
            // 
            // grup3txt
            // 
            resources.ApplyResources(this.grup3txt, "grup3txt");
            this.grup3txt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grup3txt.FormattingEnabled = true;
            this.grup3txt.Name = "grup3txt";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.GreenYellow;
            this.label10.Name = "label10";
            // 
            // grup5txt
            // 
            resources.ApplyResources(this.grup5txt, "grup5txt");
            this.grup5txt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grup5txt.FormattingEnabled = true;
            this.grup5txt.Name = "grup5txt";
            // 
            // urunmamul_hesap
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label10);
            this.Controls.Add(this.grup5txt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.grup3txt);
            this.Controls.Add(this.fiyat2txt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.fiyatturtxt);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sil);
            this.Controls.Add(this.ekle);
            this.Controls.Add(this.orantxt);
            this.Controls.Add(this.cinstxt);
            this.Controls.Add(this.ailetxt);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.markatxt);
            this.Controls.Add(this.hesapgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "urunmamul_hesap";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.urunmamul_hesapform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.urunmamul_hesapform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunmamul_hesapform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.hesapgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView hesapgrid;
        private System.Windows.Forms.ComboBox markatxt;
        private System.Windows.Forms.ComboBox turtxt;
        private System.Windows.Forms.ComboBox ailetxt;
        private System.Windows.Forms.ComboBox cinstxt;
        private System.Windows.Forms.TextBox orantxt;
        private DevExpress.XtraEditors.SimpleButton sil;
        private DevExpress.XtraEditors.SimpleButton ekle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox fiyattxt;
        private System.Windows.Forms.ComboBox fiyatturtxt;
        private System.Windows.Forms.TextBox fiyat2txt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox grup3txt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox grup5txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRANO;
        private System.Windows.Forms.DataGridViewTextBoxColumn MARKA;
        private System.Windows.Forms.DataGridViewTextBoxColumn AILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRUP3;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRUP5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYATTUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT2;
    }
}
