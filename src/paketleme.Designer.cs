namespace FENSAZO
{
    partial class paketleme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(paketleme));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.barcodetxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.anagrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KAPALI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AYAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MUSTERISIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KARGOTARIHI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TESLIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.silbtn = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.turgrid = new System.Windows.Forms.DataGridView();
            this.TURU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.secimtxt = new System.Windows.Forms.CheckBox();
            this.URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.anagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barcodetxt
            // 
            this.barcodetxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barcodetxt.Location = new System.Drawing.Point(98, 8);
            this.barcodetxt.Name = "barcodetxt";
            this.barcodetxt.Size = new System.Drawing.Size(211, 22);
            this.barcodetxt.TabIndex = 0;
            this.barcodetxt.Leave += new System.EventHandler(this.siparistxt_Leave);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(207, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 27);
            this.button1.TabIndex = 574;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.GreenYellow;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(0, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 573;
            this.label4.Text = "HEDEF ŞUBE";
            // 
            // subetxt
            // 
            this.subetxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.subetxt.Location = new System.Drawing.Point(98, 36);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(109, 22);
            this.subetxt.TabIndex = 1;
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.hedeftxt_Leave);
            // 
            // anagrid
            // 
            this.anagrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.anagrid.Location = new System.Drawing.Point(0, 109);
            this.anagrid.MainView = this.grd;
            this.anagrid.Name = "anagrid";
            this.anagrid.ShowOnlyPredefinedDetails = true;
            this.anagrid.Size = new System.Drawing.Size(1364, 632);
            this.anagrid.TabIndex = 575;
            this.anagrid.UseEmbeddedNavigator = true;
            this.anagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SIPARISNO,
            this.TARIH,
            this.KISAUNVAN,
            this.KAPALI,
            this.ADET,
            this.GRAM,
            this.AYAR,
            this.URUNTUR,
            this.MUSTERISIPARISNO,
            this.SUBE,
            this.KARGOTARIHI,
            this.ID,
            this.TESLIM});
            this.grd.GridControl = this.anagrid;
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsEditForm.EditFormColumnCount = 0;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.RowHeight = 30;
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            // 
            // SIPARISNO
            // 
            this.SIPARISNO.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SIPARISNO.AppearanceCell.Options.UseFont = true;
            this.SIPARISNO.Caption = "SİPARİŞ NO";
            this.SIPARISNO.FieldName = "SIPARISNO";
            this.SIPARISNO.Name = "SIPARISNO";
            this.SIPARISNO.Visible = true;
            this.SIPARISNO.VisibleIndex = 0;
            this.SIPARISNO.Width = 130;
            // 
            // TARIH
            // 
            this.TARIH.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TARIH.AppearanceCell.Options.UseFont = true;
            this.TARIH.Caption = "TARİH";
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 1;
            this.TARIH.Width = 130;
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.Caption = "MÜŞTERİ";
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = true;
            this.KISAUNVAN.VisibleIndex = 2;
            this.KISAUNVAN.Width = 250;
            // 
            // KAPALI
            // 
            this.KAPALI.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KAPALI.AppearanceCell.Options.UseFont = true;
            this.KAPALI.Caption = "KAPALI";
            this.KAPALI.FieldName = "KAPALI";
            this.KAPALI.Name = "KAPALI";
            this.KAPALI.Visible = true;
            this.KAPALI.VisibleIndex = 3;
            this.KAPALI.Width = 120;
            // 
            // ADET
            // 
            this.ADET.Caption = "ADET";
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:0.##}", 0)});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 4;
            this.ADET.Width = 60;
            // 
            // GRAM
            // 
            this.GRAM.Caption = "GRAM";
            this.GRAM.DisplayFormat.FormatString = "{0:N2}";
            this.GRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GRAM.FieldName = "BITMISGRAM";
            this.GRAM.Name = "GRAM";
            this.GRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BITMISGRAM", "{0:0.##}")});
            this.GRAM.Visible = true;
            this.GRAM.VisibleIndex = 9;
            this.GRAM.Width = 60;
            // 
            // AYAR
            // 
            this.AYAR.Caption = "AYAR";
            this.AYAR.FieldName = "AYAR";
            this.AYAR.Name = "AYAR";
            this.AYAR.Visible = true;
            this.AYAR.VisibleIndex = 10;
            this.AYAR.Width = 60;
            // 
            // MUSTERISIPARISNO
            // 
            this.MUSTERISIPARISNO.Caption = "MÜŞTERİ SİPARİŞ NO";
            this.MUSTERISIPARISNO.FieldName = "MUSTERISIPARISNO";
            this.MUSTERISIPARISNO.Name = "MUSTERISIPARISNO";
            this.MUSTERISIPARISNO.Visible = true;
            this.MUSTERISIPARISNO.VisibleIndex = 6;
            this.MUSTERISIPARISNO.Width = 90;
            // 
            // SUBE
            // 
            this.SUBE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SUBE.AppearanceCell.Options.UseFont = true;
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 7;
            this.SUBE.Width = 130;
            // 
            // KARGOTARIHI
            // 
            this.KARGOTARIHI.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KARGOTARIHI.AppearanceCell.Options.UseFont = true;
            this.KARGOTARIHI.Caption = "KARGO TARİHİ";
            this.KARGOTARIHI.FieldName = "KARGOTARIHI";
            this.KARGOTARIHI.Name = "KARGOTARIHI";
            this.KARGOTARIHI.Visible = true;
            this.KARGOTARIHI.VisibleIndex = 8;
            this.KARGOTARIHI.Width = 130;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // TESLIM
            // 
            this.TESLIM.Caption = "TESLIM BİLGİSİ";
            this.TESLIM.FieldName = "TESLIM";
            this.TESLIM.Name = "TESLIM";
            this.TESLIM.Visible = true;
            this.TESLIM.VisibleIndex = 11;
            this.TESLIM.Width = 200;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(30, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 576;
            this.label1.Text = "BARKOD";
            // 
            // silbtn
            // 
            this.silbtn.AutoSize = true;
            this.silbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("silbtn.ImageOptions.Image")));
            this.silbtn.Location = new System.Drawing.Point(146, 67);
            this.silbtn.Name = "silbtn";
            this.silbtn.Size = new System.Drawing.Size(40, 38);
            this.silbtn.TabIndex = 577;
            this.silbtn.TabStop = false;
            this.silbtn.Click += new System.EventHandler(this.silbtn_Click);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "LİSTEYİ YAZDIR";
            this.barButtonItem19.Id = 23;
            this.barButtonItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.Image")));
            this.barButtonItem19.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.LargeImage")));
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(98, 67);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(45, 38);
            this.simpleButton2.TabIndex = 578;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // turgrid
            // 
            this.turgrid.AllowUserToAddRows = false;
            this.turgrid.AllowUserToDeleteRows = false;
            this.turgrid.AllowUserToResizeRows = false;
            this.turgrid.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.turgrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.turgrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.turgrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.turgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.turgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.turgrid.ColumnHeadersVisible = false;
            this.turgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TURU,
            this.AMEVCUT,
            this.GMEVCUT});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.turgrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.turgrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.turgrid.Location = new System.Drawing.Point(1086, 0);
            this.turgrid.Name = "turgrid";
            this.turgrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.turgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.turgrid.RowHeadersVisible = false;
            this.turgrid.RowTemplate.ReadOnly = true;
            this.turgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.turgrid.Size = new System.Drawing.Size(278, 109);
            this.turgrid.TabIndex = 579;
            // 
            // TURU
            // 
            this.TURU.DataPropertyName = "TUR";
            this.TURU.HeaderText = "türü";
            this.TURU.Name = "TURU";
            this.TURU.ReadOnly = true;
            // 
            // AMEVCUT
            // 
            this.AMEVCUT.DataPropertyName = "ADET";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.AMEVCUT.DefaultCellStyle = dataGridViewCellStyle4;
            this.AMEVCUT.HeaderText = "adet toplamı";
            this.AMEVCUT.Name = "AMEVCUT";
            this.AMEVCUT.ReadOnly = true;
            this.AMEVCUT.Width = 50;
            // 
            // GMEVCUT
            // 
            this.GMEVCUT.DataPropertyName = "GRAM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.GMEVCUT.DefaultCellStyle = dataGridViewCellStyle5;
            this.GMEVCUT.HeaderText = "gram toplamı";
            this.GMEVCUT.Name = "GMEVCUT";
            this.GMEVCUT.ReadOnly = true;
            this.GMEVCUT.Width = 80;
            // 
            // tarih2txt
            // 
            this.tarih2txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tarih2txt.Location = new System.Drawing.Point(435, 10);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 21);
            this.tarih2txt.TabIndex = 581;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.GreenYellow;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label29.Location = new System.Drawing.Point(319, 14);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(42, 15);
            this.label29.TabIndex = 582;
            this.label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tarih1txt.Location = new System.Drawing.Point(362, 10);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 21);
            this.tarih1txt.TabIndex = 580;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // secimtxt
            // 
            this.secimtxt.AutoSize = true;
            this.secimtxt.Location = new System.Drawing.Point(238, 40);
            this.secimtxt.Name = "secimtxt";
            this.secimtxt.Size = new System.Drawing.Size(195, 17);
            this.secimtxt.TabIndex = 583;
            this.secimtxt.Text = "SADECE SEÇİLİ ŞUBEYİ GÖSTER";
            this.secimtxt.UseVisualStyleBackColor = true;
            this.secimtxt.CheckedChanged += new System.EventHandler(this.secimtxt_CheckedChanged);
            // 
            // URUNTUR
            // 
            this.URUNTUR.Caption = "ÜRÜN TÜRÜ";
            this.URUNTUR.FieldName = "URUNTUR";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.Visible = true;
            this.URUNTUR.VisibleIndex = 5;
            this.URUNTUR.Width = 100;
            // 
            // paketleme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 741);
            this.Controls.Add(this.secimtxt);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.turgrid);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.silbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.anagrid);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.barcodetxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "paketleme";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PAKETLEME TRANSFER İŞLEMLERİ";
            this.Load += new System.EventHandler(this.paketleme_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.paketleme_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.paketleme_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.anagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox barcodetxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox subetxt;
        private DevExpress.XtraGrid.GridControl anagrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn SIPARISNO;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn KAPALI;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn KARGOTARIHI;
        public DevExpress.XtraEditors.SimpleButton silbtn;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn MUSTERISIPARISNO;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn AYAR;
        private System.Windows.Forms.DataGridView turgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TURU;
        private System.Windows.Forms.DataGridViewTextBoxColumn AMEVCUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMEVCUT;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.CheckBox secimtxt;
        private DevExpress.XtraGrid.Columns.GridColumn TESLIM;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
    }
}
