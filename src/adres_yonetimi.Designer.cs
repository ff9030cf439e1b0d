namespace FENSAZO
{
    partial class adres_yonetimi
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.satırSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.musdetaygrid = new System.Windows.Forms.DataGridView();
            this.CARIKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KISAUNVAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIRANO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KATAGORI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEL2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEPTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FAKS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POSTAKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOLGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ULKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EYALET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEHIR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ILCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musdetaygrid)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1344, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.satırSilToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(50, 20);
            this.toolStripMenuItem1.Text = "dosya";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(110, 22);
            this.toolStripMenuItem2.Text = "yeni";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // satırSilToolStripMenuItem
            // 
            this.satırSilToolStripMenuItem.Name = "satırSilToolStripMenuItem";
            this.satırSilToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.satırSilToolStripMenuItem.Text = "satır sil";
            this.satırSilToolStripMenuItem.Click += new System.EventHandler(this.satırSilToolStripMenuItem_Click);
            // 
            // musdetaygrid
            // 
            this.musdetaygrid.AllowUserToAddRows = false;
            this.musdetaygrid.AllowUserToDeleteRows = false;
            this.musdetaygrid.AllowUserToOrderColumns = true;
            this.musdetaygrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.musdetaygrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.musdetaygrid.CausesValidation = false;
            this.musdetaygrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.musdetaygrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.musdetaygrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.musdetaygrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.musdetaygrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CARIKODU,
            this.KISAUNVAN,
            this.SIRANO,
            this.KATAGORI,
            this.TEL1,
            this.TEL2,
            this.CEPTEL,
            this.FAKS,
            this.EMAIL,
            this.ACIKLAMA,
            this.ADR1,
            this.ADR2,
            this.POSTAKODU,
            this.BOLGE,
            this.ULKE,
            this.EYALET,
            this.SEHIR,
            this.ILCE});
            this.musdetaygrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.musdetaygrid.GridColor = System.Drawing.Color.Black;
            this.musdetaygrid.Location = new System.Drawing.Point(0, 24);
            this.musdetaygrid.Name = "musdetaygrid";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.musdetaygrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.musdetaygrid.RowHeadersVisible = false;
            this.musdetaygrid.Size = new System.Drawing.Size(1344, 274);
            this.musdetaygrid.TabIndex = 15;
            this.musdetaygrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.musdetaygrid_CellDoubleClick);
            this.musdetaygrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.musdetaygrid_CellEndEdit);
            this.musdetaygrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.musdetaygrid_KeyDown);
            // 
            // CARIKODU
            // 
            this.CARIKODU.DataPropertyName = "CARIKODU";
            this.CARIKODU.HeaderText = "CARIKODU";
            this.CARIKODU.Name = "CARIKODU";
            this.CARIKODU.Visible = false;
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.DataPropertyName = "KISAUNVAN";
            this.KISAUNVAN.HeaderText = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = false;
            // 
            // SIRANO
            // 
            this.SIRANO.DataPropertyName = "SIRANO";
            this.SIRANO.HeaderText = "SIRANO";
            this.SIRANO.Name = "SIRANO";
            this.SIRANO.Visible = false;
            // 
            // KATAGORI
            // 
            this.KATAGORI.DataPropertyName = "KATAGORI";
            this.KATAGORI.HeaderText = "kategori";
            this.KATAGORI.Name = "KATAGORI";
            this.KATAGORI.Width = 60;
            // 
            // TEL1
            // 
            this.TEL1.DataPropertyName = "TEL1";
            this.TEL1.HeaderText = "tel1";
            this.TEL1.Name = "TEL1";
            this.TEL1.Width = 120;
            // 
            // TEL2
            // 
            this.TEL2.DataPropertyName = "TEL2";
            this.TEL2.HeaderText = "tel2";
            this.TEL2.Name = "TEL2";
            this.TEL2.Width = 120;
            // 
            // CEPTEL
            // 
            this.CEPTEL.DataPropertyName = "CEPTEL";
            this.CEPTEL.HeaderText = "GSM";
            this.CEPTEL.Name = "CEPTEL";
            this.CEPTEL.Width = 120;
            // 
            // FAKS
            // 
            this.FAKS.DataPropertyName = "FAKS";
            this.FAKS.HeaderText = "faks";
            this.FAKS.Name = "FAKS";
            this.FAKS.Width = 120;
            // 
            // EMAIL
            // 
            this.EMAIL.DataPropertyName = "EMAIL";
            this.EMAIL.HeaderText = "e-mail";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Width = 130;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.ACIKLAMA.HeaderText = "açıklama";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.Width = 220;
            // 
            // ADR1
            // 
            this.ADR1.DataPropertyName = "ADR1";
            this.ADR1.HeaderText = "adres";
            this.ADR1.Name = "ADR1";
            this.ADR1.Width = 220;
            // 
            // ADR2
            // 
            this.ADR2.DataPropertyName = "ADR2";
            this.ADR2.HeaderText = "adres";
            this.ADR2.Name = "ADR2";
            this.ADR2.Width = 220;
            // 
            // POSTAKODU
            // 
            this.POSTAKODU.DataPropertyName = "POSTAKODU";
            this.POSTAKODU.HeaderText = "posta kodu";
            this.POSTAKODU.Name = "POSTAKODU";
            this.POSTAKODU.Width = 80;
            // 
            // BOLGE
            // 
            this.BOLGE.DataPropertyName = "BOLGE";
            this.BOLGE.HeaderText = "bölge";
            this.BOLGE.Name = "BOLGE";
            this.BOLGE.Width = 80;
            // 
            // ULKE
            // 
            this.ULKE.DataPropertyName = "ULKE";
            this.ULKE.HeaderText = "ülke";
            this.ULKE.Name = "ULKE";
            this.ULKE.Width = 80;
            // 
            // EYALET
            // 
            this.EYALET.DataPropertyName = "EYALET";
            this.EYALET.HeaderText = "eyalet";
            this.EYALET.Name = "EYALET";
            this.EYALET.Width = 80;
            // 
            // SEHIR
            // 
            this.SEHIR.DataPropertyName = "SEHIR";
            this.SEHIR.HeaderText = "şehir";
            this.SEHIR.Name = "SEHIR";
            this.SEHIR.Width = 80;
            // 
            // ILCE
            // 
            this.ILCE.DataPropertyName = "ILCE";
            this.ILCE.HeaderText = "ilçe";
            this.ILCE.Name = "ILCE";
            this.ILCE.Width = 80;
            // 
            // adres_yonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 298);
            this.Controls.Add(this.musdetaygrid);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "adres_yonetimi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "adres yönetimi";
            this.Load += new System.EventHandler(this.adressecform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.adressecform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.adressecform_KeyPress);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musdetaygrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.DataGridView musdetaygrid;
        private System.Windows.Forms.ToolStripMenuItem satırSilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKODU;
        private System.Windows.Forms.DataGridViewTextBoxColumn KISAUNVAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIRANO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KATAGORI;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEL2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEPTEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn FAKS;
        private System.Windows.Forms.DataGridViewTextBoxColumn EMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACIKLAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn POSTAKODU;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOLGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ULKE;
        private System.Windows.Forms.DataGridViewTextBoxColumn EYALET;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEHIR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ILCE;
    }
}
