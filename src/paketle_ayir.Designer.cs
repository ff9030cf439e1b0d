namespace FENSAZO
{
    partial class paketle_ayir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(paketle_ayir));
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.GMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AMEVCUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TURU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turgrid = new System.Windows.Forms.DataGridView();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.silbtn = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.TESLIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KARGOTARIHI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AYAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KAPALI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MUSTERISIPARISNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anagrid = new DevExpress.XtraGrid.GridControl();
            this.barcodetxt = new System.Windows.Forms.TextBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.HAS = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anagrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tarih2txt
            // 
            this.tarih2txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tarih2txt.Location = new System.Drawing.Point(435, 10);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 21);
            this.tarih2txt.TabIndex = 594;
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
            this.label29.TabIndex = 595;
            this.label29.Text = "TARİH";
            // 
            // GMEVCUT
            // 
            this.GMEVCUT.DataPropertyName = "GRAM";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.GMEVCUT.DefaultCellStyle = dataGridViewCellStyle1;
            this.GMEVCUT.HeaderText = "gram toplamı";
            this.GMEVCUT.Name = "GMEVCUT";
            this.GMEVCUT.ReadOnly = true;
            this.GMEVCUT.Width = 80;
            // 
            // AMEVCUT
            // 
            this.AMEVCUT.DataPropertyName = "ADET";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.AMEVCUT.DefaultCellStyle = dataGridViewCellStyle2;
            this.AMEVCUT.HeaderText = "adet toplamı";
            this.AMEVCUT.Name = "AMEVCUT";
            this.AMEVCUT.ReadOnly = true;
            this.AMEVCUT.Width = 50;
            // 
            // TURU
            // 
            this.TURU.DataPropertyName = "TUR";
            this.TURU.HeaderText = "türü";
            this.TURU.Name = "TURU";
            this.TURU.ReadOnly = true;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.turgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.turgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.turgrid.ColumnHeadersVisible = false;
            this.turgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TURU,
            this.AMEVCUT,
            this.GMEVCUT});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.turgrid.DefaultCellStyle = dataGridViewCellStyle4;
            this.turgrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.turgrid.Location = new System.Drawing.Point(1086, 0);
            this.turgrid.Name = "turgrid";
            this.turgrid.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.turgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.turgrid.RowHeadersVisible = false;
            this.turgrid.RowTemplate.ReadOnly = true;
            this.turgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.turgrid.Size = new System.Drawing.Size(278, 109);
            this.turgrid.TabIndex = 592;
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(508, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(45, 38);
            this.simpleButton2.TabIndex = 591;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "LİSTEYİ YAZDIR";
            this.barButtonItem19.Id = 23;
            this.barButtonItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.Image")));
            this.barButtonItem19.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.LargeImage")));
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // silbtn
            // 
            this.silbtn.AutoSize = true;
            this.silbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("silbtn.ImageOptions.Image")));
            this.silbtn.Location = new System.Drawing.Point(556, 4);
            this.silbtn.Name = "silbtn";
            this.silbtn.Size = new System.Drawing.Size(40, 38);
            this.silbtn.TabIndex = 590;
            this.silbtn.TabStop = false;
            this.silbtn.Click += new System.EventHandler(this.silbtn_Click);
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
            this.label1.TabIndex = 589;
            this.label1.Text = "BARKOD";
            // 
            // TESLIM
            // 
            this.TESLIM.Caption = "TESLIM BİLGİSİ";
            this.TESLIM.FieldName = "TESLIM";
            this.TESLIM.Name = "TESLIM";
            this.TESLIM.Visible = true;
            this.TESLIM.VisibleIndex = 13;
            this.TESLIM.Width = 200;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // KARGOTARIHI
            // 
            this.KARGOTARIHI.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KARGOTARIHI.AppearanceCell.Options.UseFont = true;
            this.KARGOTARIHI.Caption = "KARGO TARİHİ";
            this.KARGOTARIHI.FieldName = "KARGOTARIHI";
            this.KARGOTARIHI.Name = "KARGOTARIHI";
            this.KARGOTARIHI.Visible = true;
            this.KARGOTARIHI.VisibleIndex = 12;
            this.KARGOTARIHI.Width = 130;
            // 
            // tarih1txt
            // 
            this.tarih1txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tarih1txt.Location = new System.Drawing.Point(362, 10);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 21);
            this.tarih1txt.TabIndex = 593;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // SUBE
            // 
            this.SUBE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SUBE.AppearanceCell.Options.UseFont = true;
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 11;
            this.SUBE.Width = 130;
            // 
            // URUNTUR
            // 
            this.URUNTUR.Caption = "ÜRÜN TÜRÜ";
            this.URUNTUR.FieldName = "URUNTUR";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.Visible = true;
            this.URUNTUR.VisibleIndex = 8;
            this.URUNTUR.Width = 100;
            // 
            // AYAR
            // 
            this.AYAR.Caption = "AYAR";
            this.AYAR.FieldName = "AYAR";
            this.AYAR.Name = "AYAR";
            this.AYAR.Visible = true;
            this.AYAR.VisibleIndex = 6;
            this.AYAR.Width = 60;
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
            this.GRAM.VisibleIndex = 4;
            this.GRAM.Width = 60;
            // 
            // ADET
            // 
            this.ADET.Caption = "ADET";
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:0.##}", 0)});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 3;
            this.ADET.Width = 60;
            // 
            // KAPALI
            // 
            this.KAPALI.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KAPALI.AppearanceCell.Options.UseFont = true;
            this.KAPALI.Caption = "KAPALI";
            this.KAPALI.FieldName = "KAPALI";
            this.KAPALI.Name = "KAPALI";
            this.KAPALI.Visible = true;
            this.KAPALI.VisibleIndex = 2;
            this.KAPALI.Width = 120;
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.Caption = "MÜŞTERİ";
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = true;
            this.KISAUNVAN.VisibleIndex = 9;
            this.KISAUNVAN.Width = 250;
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
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SIPARISNO,
            this.TARIH,
            this.KAPALI,
            this.ADET,
            this.GRAM,
            this.HAS,
            this.AYAR,
            this.TUTAR,
            this.URUNTUR,
            this.KISAUNVAN,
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
            // TUTAR
            // 
            this.TUTAR.Caption = "TUTAR";
            this.TUTAR.DisplayFormat.FormatString = "N2";
            this.TUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR.FieldName = "PAKETTUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAKETTUTAR", "{0:N2}", 0D)});
            this.TUTAR.Visible = true;
            this.TUTAR.VisibleIndex = 7;
            // 
            // MUSTERISIPARISNO
            // 
            this.MUSTERISIPARISNO.Caption = "MÜŞTERİ SİPARİŞ NO";
            this.MUSTERISIPARISNO.FieldName = "MUSTERISIPARISNO";
            this.MUSTERISIPARISNO.Name = "MUSTERISIPARISNO";
            this.MUSTERISIPARISNO.Visible = true;
            this.MUSTERISIPARISNO.VisibleIndex = 10;
            this.MUSTERISIPARISNO.Width = 90;
            // 
            // anagrid
            // 
            this.anagrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.anagrid.Location = new System.Drawing.Point(0, 109);
            this.anagrid.MainView = this.grd;
            this.anagrid.Name = "anagrid";
            this.anagrid.ShowOnlyPredefinedDetails = true;
            this.anagrid.Size = new System.Drawing.Size(1364, 632);
            this.anagrid.TabIndex = 588;
            this.anagrid.UseEmbeddedNavigator = true;
            this.anagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // barcodetxt
            // 
            this.barcodetxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barcodetxt.Location = new System.Drawing.Point(98, 8);
            this.barcodetxt.Name = "barcodetxt";
            this.barcodetxt.Size = new System.Drawing.Size(211, 22);
            this.barcodetxt.TabIndex = 584;
            this.barcodetxt.Leave += new System.EventHandler(this.barcodetxt_Leave);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AutoSize = true;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(599, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(40, 38);
            this.simpleButton1.TabIndex = 596;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // HAS
            // 
            this.HAS.Caption = "HAS GRAM";
            this.HAS.DisplayFormat.FormatString = "N2";
            this.HAS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.HAS.FieldName = "HAS";
            this.HAS.Name = "HAS";
            this.HAS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HAS", "{0:0.##}", 0D)});
            this.HAS.Visible = true;
            this.HAS.VisibleIndex = 5;
            // 
            // paketle_ayir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 741);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.tarih2txt);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.turgrid);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.silbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarih1txt);
            this.Controls.Add(this.anagrid);
            this.Controls.Add(this.barcodetxt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "paketle_ayir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PAKET BELİRLEME";
            this.Load += new System.EventHandler(this.paketle_ayir_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.paketle_ayir_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.paketle_ayir_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.turgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anagrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridViewTextBoxColumn GMEVCUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn AMEVCUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TURU;
        private System.Windows.Forms.DataGridView turgrid;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        public DevExpress.XtraEditors.SimpleButton silbtn;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn TESLIM;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn KARGOTARIHI;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private DevExpress.XtraGrid.Columns.GridColumn AYAR;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn KAPALI;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn SIPARISNO;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn MUSTERISIPARISNO;
        private DevExpress.XtraGrid.GridControl anagrid;
        private System.Windows.Forms.TextBox barcodetxt;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;
        public DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn HAS;
    }
}
