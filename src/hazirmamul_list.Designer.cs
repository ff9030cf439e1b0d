namespace FENSAZO
{
    partial class hazirmamul_list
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hazirmamul_list));
            this.tedarikgrid = new System.Windows.Forms.DataGridView();
            this.CARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.URUNKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOVIZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIYAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIKOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BANKO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOLUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.toplamtxt = new System.Windows.Forms.TextBox();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.cariaditxt = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.hesapnotxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.resimprew = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.tedarikgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).BeginInit();
            this.SuspendLayout();
            // 
            // tedarikgrid
            // 
            this.tedarikgrid.AllowUserToAddRows = false;
            this.tedarikgrid.AllowUserToDeleteRows = false;
            this.tedarikgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tedarikgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tedarikgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tedarikgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CARIADI,
            this.ID,
            this.TARIH,
            this.URUNKOD,
            this.PARTI,
            this.ACIKLAMA,
            this.DOVIZ,
            this.GRAM,
            this.FIYAT,
            this.ADET,
            this.TUTAR,
            this.SUBE,
            this.CARIKOD,
            this.BANKO,
            this.BOLUM,
            this.TUR,
            this.CINS,
            this.AILE});
            this.tedarikgrid.Location = new System.Drawing.Point(1, 0);
            this.tedarikgrid.Name = "tedarikgrid";
            this.tedarikgrid.ReadOnly = true;
            this.tedarikgrid.RowHeadersWidth = 25;
            this.tedarikgrid.RowTemplate.ReadOnly = true;
            this.tedarikgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tedarikgrid.ShowEditingIcon = false;
            this.tedarikgrid.ShowRowErrors = false;
            this.tedarikgrid.Size = new System.Drawing.Size(1135, 426);
            this.tedarikgrid.TabIndex = 213;
            this.tedarikgrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tedarikgrid_CellEnter);
            // 
            // CARIADI
            // 
            this.CARIADI.DataPropertyName = "CARIADI";
            this.CARIADI.HeaderText = "firma, müşteri adı";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.ReadOnly = true;
            this.CARIADI.Width = 190;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "id";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // TARIH
            // 
            this.TARIH.DataPropertyName = "TARIH";
            this.TARIH.HeaderText = "tarih";
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            this.TARIH.Width = 70;
            // 
            // URUNKOD
            // 
            this.URUNKOD.DataPropertyName = "URUNKOD";
            this.URUNKOD.HeaderText = "kod";
            this.URUNKOD.Name = "URUNKOD";
            this.URUNKOD.ReadOnly = true;
            this.URUNKOD.Width = 60;
            // 
            // PARTI
            // 
            this.PARTI.DataPropertyName = "PARTI";
            this.PARTI.HeaderText = "";
            this.PARTI.Name = "PARTI";
            this.PARTI.ReadOnly = true;
            this.PARTI.Width = 25;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.ReadOnly = true;
            this.ACIKLAMA.Width = 200;
            // 
            // DOVIZ
            // 
            this.DOVIZ.DataPropertyName = "DOVIZ";
            this.DOVIZ.HeaderText = "döviz";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.ReadOnly = true;
            this.DOVIZ.Width = 40;
            // 
            // GRAM
            // 
            this.GRAM.DataPropertyName = "GRAM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            this.GRAM.DefaultCellStyle = dataGridViewCellStyle2;
            this.GRAM.HeaderText = "gram";
            this.GRAM.Name = "GRAM";
            this.GRAM.ReadOnly = true;
            this.GRAM.Width = 50;
            // 
            // FIYAT
            // 
            this.FIYAT.DataPropertyName = "FIYAT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle3;
            this.FIYAT.HeaderText = "fiyat";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.ReadOnly = true;
            this.FIYAT.Width = 70;
            // 
            // ADET
            // 
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.ADET.DefaultCellStyle = dataGridViewCellStyle4;
            this.ADET.HeaderText = "adet";
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            this.ADET.Width = 40;
            // 
            // TUTAR
            // 
            this.TUTAR.DataPropertyName = "TUTAR";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.TUTAR.DefaultCellStyle = dataGridViewCellStyle5;
            this.TUTAR.HeaderText = "tutar";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.ReadOnly = true;
            this.TUTAR.Width = 90;
            // 
            // SUBE
            // 
            this.SUBE.DataPropertyName = "SUBE";
            this.SUBE.HeaderText = "şube";
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            this.SUBE.Width = 50;
            // 
            // CARIKOD
            // 
            this.CARIKOD.DataPropertyName = "CARIKOD";
            this.CARIKOD.HeaderText = "cari kodu";
            this.CARIKOD.Name = "CARIKOD";
            this.CARIKOD.ReadOnly = true;
            this.CARIKOD.Width = 80;
            // 
            // BANKO
            // 
            this.BANKO.DataPropertyName = "BANKO";
            this.BANKO.HeaderText = "banko";
            this.BANKO.Name = "BANKO";
            this.BANKO.ReadOnly = true;
            this.BANKO.Width = 50;
            // 
            // BOLUM
            // 
            this.BOLUM.DataPropertyName = "BOLUM";
            this.BOLUM.HeaderText = "bölüm";
            this.BOLUM.Name = "BOLUM";
            this.BOLUM.ReadOnly = true;
            this.BOLUM.Width = 50;
            // 
            // TUR
            // 
            this.TUR.DataPropertyName = "TUR";
            this.TUR.HeaderText = "tür";
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            this.TUR.Width = 90;
            // 
            // CINS
            // 
            this.CINS.DataPropertyName = "CINS";
            this.CINS.HeaderText = "cins";
            this.CINS.Name = "CINS";
            this.CINS.ReadOnly = true;
            this.CINS.Width = 90;
            // 
            // AILE
            // 
            this.AILE.DataPropertyName = "AILE";
            this.AILE.HeaderText = "aile";
            this.AILE.Name = "AILE";
            this.AILE.ReadOnly = true;
            this.AILE.Width = 90;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(402, 432);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 214;
            this.label1.Text = "toplamlar :";
            // 
            // toplamtxt
            // 
            this.toplamtxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toplamtxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.toplamtxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.toplamtxt.Location = new System.Drawing.Point(559, 429);
            this.toplamtxt.Name = "toplamtxt";
            this.toplamtxt.Size = new System.Drawing.Size(126, 20);
            this.toplamtxt.TabIndex = 216;
            this.toplamtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // adettxt
            // 
            this.adettxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.adettxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.adettxt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.adettxt.Location = new System.Drawing.Point(461, 429);
            this.adettxt.Name = "adettxt";
            this.adettxt.Size = new System.Drawing.Size(55, 20);
            this.adettxt.TabIndex = 215;
            this.adettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cariaditxt
            // 
            this.cariaditxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cariaditxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cariaditxt.FormattingEnabled = true;
            this.cariaditxt.ItemHeight = 13;
            this.cariaditxt.Location = new System.Drawing.Point(91, 428);
            this.cariaditxt.Name = "cariaditxt";
            this.cariaditxt.Size = new System.Drawing.Size(306, 21);
            this.cariaditxt.TabIndex = 370;
            this.cariaditxt.Leave += new System.EventHandler(this.cariaditxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 432);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 373;
            this.label11.Text = "firma müşteri adı";
            // 
            // hesapnotxt
            // 
            this.hesapnotxt.Location = new System.Drawing.Point(91, 451);
            this.hesapnotxt.Name = "hesapnotxt";
            this.hesapnotxt.Size = new System.Drawing.Size(167, 20);
            this.hesapnotxt.TabIndex = 371;
            this.hesapnotxt.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(877, 463);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 374;
            this.button1.Text = "aktar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(877, 502);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 375;
            this.button2.Text = "kapat";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // resimprew
            // 
            this.resimprew.Image = ((System.Drawing.Image)(resources.GetObject("resimprew.Image")));
            this.resimprew.Location = new System.Drawing.Point(975, 430);
            this.resimprew.Name = "resimprew";
            this.resimprew.Size = new System.Drawing.Size(159, 122);
            this.resimprew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.resimprew.TabIndex = 376;
            this.resimprew.TabStop = false;
            // 
            // hazirmamul_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 557);
            this.Controls.Add(this.resimprew);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cariaditxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.hesapnotxt);
            this.Controls.Add(this.toplamtxt);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tedarikgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hazirmamul_list";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "hazır mamul listesi";
            this.Load += new System.EventHandler(this.hazir_mamul_Load);
            this.Shown += new System.EventHandler(this.hazir_mamul_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hazir_mamul_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hazir_mamul_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tedarikgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resimprew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.DataGridView tedarikgrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox toplamtxt;
        private System.Windows.Forms.TextBox adettxt;
        public System.Windows.Forms.ComboBox cariaditxt;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox hesapnotxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIADI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn URUNKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOVIZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRAM;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIYAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADET;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUTAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn BANKO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOLUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn AILE;
        private System.Windows.Forms.PictureBox resimprew;
    }
}
