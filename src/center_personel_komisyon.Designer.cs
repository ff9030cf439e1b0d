namespace FENSAZO
{
    partial class center_personel_komisyon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_personel_komisyon));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cinstxt = new System.Windows.Forms.ComboBox();
            this.katalogtxt = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.musterigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SATICI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SATICI2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACICI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KOM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REHBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALDOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KATLAMAORAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KOMISYON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.SERVISKOMISYON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ACICIKOMISYON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TARIH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ACENTAKOMISYON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.IADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REFERANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GONDERI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cinstxt);
            this.panel1.Controls.Add(this.katalogtxt);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1284, 45);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.GreenYellow;
            this.label1.Location = new System.Drawing.Point(417, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 647;
            this.label1.Text = "CİNS";
            // 
            // cinstxt
            // 
            this.cinstxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cinstxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cinstxt.FormattingEnabled = true;
            this.cinstxt.Location = new System.Drawing.Point(455, 12);
            this.cinstxt.MaxLength = 30;
            this.cinstxt.Name = "cinstxt";
            this.cinstxt.Size = new System.Drawing.Size(140, 21);
            this.cinstxt.TabIndex = 646;
            // 
            // katalogtxt
            // 
            this.katalogtxt.EditValue = "N";
            this.katalogtxt.Location = new System.Drawing.Point(197, 14);
            this.katalogtxt.Name = "katalogtxt";
            this.katalogtxt.Properties.Caption = "KIRMIZI ETİKET AYRIMI YAP";
            this.katalogtxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.katalogtxt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.katalogtxt.Properties.ValueChecked = "Y";
            this.katalogtxt.Properties.ValueGrayed = "N";
            this.katalogtxt.Properties.ValueUnchecked = "N";
            this.katalogtxt.Size = new System.Drawing.Size(164, 22);
            this.katalogtxt.TabIndex = 645;
            this.katalogtxt.TabStop = false;
            this.katalogtxt.CheckedChanged += new System.EventHandler(this.gosterbtn_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1152, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 45);
            this.simpleButton2.TabIndex = 552;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gosterbtn
            // 
            this.gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new System.Drawing.Point(1193, 0);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new System.Drawing.Size(91, 45);
            this.gosterbtn.TabIndex = 325;
            this.gosterbtn.Text = "GÖSTER";
            this.gosterbtn.Click += new System.EventHandler(this.gosterbtn_Click);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(122, 13);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            this.tarih2txt.Leave += new System.EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.GreenYellow;
            this.label29.Location = new System.Drawing.Point(6, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 322;
            this.label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(49, 12);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            this.tarih1txt.Leave += new System.EventHandler(this.tarih1txt_Leave);
            // 
            // musterigrid
            // 
            this.musterigrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.musterigrid.Location = new System.Drawing.Point(0, 45);
            this.musterigrid.MainView = this.grd;
            this.musterigrid.Name = "musterigrid";
            this.musterigrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10,
            this.repositoryItemCalcEdit11,
            this.repositoryItemCalcEdit12,
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEdit16,
            this.repositoryItemCalcEdit17,
            this.repositoryItemCalcEdit18,
            this.repositoryItemCalcEdit19,
            this.repositoryItemCalcEdit20,
            this.repositoryItemCalcEdit21,
            this.repositoryItemCalcEdit22,
            this.repositoryItemCalcEdit23,
            this.repositoryItemCalcEdit24,
            this.repositoryItemCalcEdit25,
            this.repositoryItemDateEdit1,
            this.repositoryItemCalcEdit26,
            this.repositoryItemCalcEdit27,
            this.repositoryItemCalcEdit28,
            this.repositoryItemCalcEdit29,
            this.repositoryItemCalcEdit30});
            this.musterigrid.Size = new System.Drawing.Size(1284, 676);
            this.musterigrid.TabIndex = 6;
            this.musterigrid.UseEmbeddedNavigator = true;
            this.musterigrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd,
            this.grd2});
            // 
            // grd
            // 
            this.grd.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grd.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grd.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grd.Appearance.FooterPanel.Options.UseFont = true;
            this.grd.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grd.Appearance.FooterPanel.Options.UseImage = true;
            this.grd.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.grd.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseFont = true;
            this.grd.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseImage = true;
            this.grd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grd.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grd.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grd.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.Silver;
            this.grd.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.URUNTUR,
            this.CINS,
            this.SATICI,
            this.SATICI2,
            this.SERVIS,
            this.ACICI,
            this.KOM1,
            this.SUBE,
            this.KOD,
            this.EVRAKNO,
            this.ACENTA,
            this.REHBER,
            this.ADET,
            this.TUTAR,
            this.DOVIZ,
            this.MALIYET,
            this.MALIYET2,
            this.ORIJINALTUTAR,
            this.ORIJINALDOVIZ,
            this.KATLAMAORAN,
            this.KOMISYON,
            this.SERVISKOMISYON,
            this.ACICIKOMISYON,
            this.TARIH1,
            this.ACENTAKOMISYON,
            this.IADE,
            this.GONDERI});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.musterigrid;
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsBehavior.ReadOnly = true;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsPrint.ExpandAllDetails = true;
            this.grd.OptionsPrint.PrintDetails = true;
            this.grd.OptionsPrint.PrintPreview = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            // 
            // URUNTUR
            // 
            this.URUNTUR.Caption = "ÜRÜN TÜRÜ";
            this.URUNTUR.FieldName = "URUNTUR";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.Visible = true;
            this.URUNTUR.VisibleIndex = 0;
            // 
            // CINS
            // 
            this.CINS.Caption = "CİNSİ";
            this.CINS.FieldName = "CINS";
            this.CINS.Name = "CINS";
            this.CINS.Visible = true;
            this.CINS.VisibleIndex = 1;
            // 
            // SATICI
            // 
            this.SATICI.Caption = "SATICI";
            this.SATICI.FieldName = "SATICI";
            this.SATICI.Name = "SATICI";
            this.SATICI.Visible = true;
            this.SATICI.VisibleIndex = 2;
            this.SATICI.Width = 150;
            // 
            // SATICI2
            // 
            this.SATICI2.Caption = "SATICI-2";
            this.SATICI2.FieldName = "SATICI2";
            this.SATICI2.Name = "SATICI2";
            this.SATICI2.Visible = true;
            this.SATICI2.VisibleIndex = 3;
            this.SATICI2.Width = 150;
            // 
            // SERVIS
            // 
            this.SERVIS.Caption = "SERVİSCİ";
            this.SERVIS.FieldName = "SERVIS";
            this.SERVIS.Name = "SERVIS";
            this.SERVIS.Visible = true;
            this.SERVIS.VisibleIndex = 4;
            this.SERVIS.Width = 100;
            // 
            // ACICI
            // 
            this.ACICI.Caption = "AÇICI";
            this.ACICI.FieldName = "ACICI";
            this.ACICI.Name = "ACICI";
            this.ACICI.Visible = true;
            this.ACICI.VisibleIndex = 5;
            this.ACICI.Width = 100;
            // 
            // KOM1
            // 
            this.KOM1.Caption = "ASİST";
            this.KOM1.FieldName = "KOM1";
            this.KOM1.Name = "KOM1";
            this.KOM1.Visible = true;
            this.KOM1.VisibleIndex = 6;
            this.KOM1.Width = 100;
            // 
            // SUBE
            // 
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 7;
            this.SUBE.Width = 60;
            // 
            // KOD
            // 
            this.KOD.Caption = "REZERVASYON KODU";
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 8;
            this.KOD.Width = 70;
            // 
            // EVRAKNO
            // 
            this.EVRAKNO.Caption = "KONTRAT NUMARASI";
            this.EVRAKNO.FieldName = "EVRAKNO";
            this.EVRAKNO.Name = "EVRAKNO";
            this.EVRAKNO.Visible = true;
            this.EVRAKNO.VisibleIndex = 9;
            // 
            // ACENTA
            // 
            this.ACENTA.Caption = "acente";
            this.ACENTA.FieldName = "ACENTA";
            this.ACENTA.Name = "ACENTA";
            this.ACENTA.Visible = true;
            this.ACENTA.VisibleIndex = 10;
            this.ACENTA.Width = 90;
            // 
            // REHBER
            // 
            this.REHBER.Caption = "REHBER";
            this.REHBER.FieldName = "REHBER";
            this.REHBER.Name = "REHBER";
            this.REHBER.Visible = true;
            this.REHBER.VisibleIndex = 11;
            this.REHBER.Width = 200;
            // 
            // ADET
            // 
            this.ADET.Caption = "Adet";
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:0.##}", ((long)(0)))});
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 12;
            this.ADET.Width = 50;
            // 
            // TUTAR
            // 
            this.TUTAR.Caption = "TUTAR";
            this.TUTAR.ColumnEdit = this.repositoryItemCalcEdit21;
            this.TUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR.FieldName = "BORCTUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.Tag = 0D;
            this.TUTAR.Width = 100;
            // 
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "DÖVİZ";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Width = 50;
            // 
            // MALIYET
            // 
            this.MALIYET.Caption = "GÖRÜNEN MALİYET";
            this.MALIYET.ColumnEdit = this.repositoryItemCalcEdit24;
            this.MALIYET.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET.FieldName = "MALIYET";
            this.MALIYET.Name = "MALIYET";
            this.MALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET", "{0:N2}", 0D)});
            this.MALIYET.Visible = true;
            this.MALIYET.VisibleIndex = 13;
            // 
            // repositoryItemCalcEdit24
            // 
            this.repositoryItemCalcEdit24.AutoHeight = false;
            this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // MALIYET2
            // 
            this.MALIYET2.Caption = "GERÇEK MALİYET";
            this.MALIYET2.ColumnEdit = this.repositoryItemCalcEdit25;
            this.MALIYET2.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET2.FieldName = "MALIYET2";
            this.MALIYET2.Name = "MALIYET2";
            this.MALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            this.MALIYET2.Tag = 0D;
            this.MALIYET2.Visible = true;
            this.MALIYET2.VisibleIndex = 14;
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // ORIJINALTUTAR
            // 
            this.ORIJINALTUTAR.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.ORIJINALTUTAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ORIJINALTUTAR.AppearanceCell.Options.UseBackColor = true;
            this.ORIJINALTUTAR.AppearanceCell.Options.UseFont = true;
            this.ORIJINALTUTAR.Caption = "ORİJİNAL SATIŞ TUTARI";
            this.ORIJINALTUTAR.ColumnEdit = this.repositoryItemCalcEdit22;
            this.ORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.ORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ORIJINALTUTAR.FieldName = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Name = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            this.ORIJINALTUTAR.Visible = true;
            this.ORIJINALTUTAR.VisibleIndex = 15;
            this.ORIJINALTUTAR.Width = 100;
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.AutoHeight = false;
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // ORIJINALDOVIZ
            // 
            this.ORIJINALDOVIZ.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
            this.ORIJINALDOVIZ.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ORIJINALDOVIZ.AppearanceCell.Options.UseBackColor = true;
            this.ORIJINALDOVIZ.AppearanceCell.Options.UseFont = true;
            this.ORIJINALDOVIZ.Caption = "ORİJİNAL DÖVİZ";
            this.ORIJINALDOVIZ.FieldName = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ.Name = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ.Visible = true;
            this.ORIJINALDOVIZ.VisibleIndex = 21;
            this.ORIJINALDOVIZ.Width = 50;
            // 
            // KATLAMAORAN
            // 
            this.KATLAMAORAN.Caption = "ORAN";
            this.KATLAMAORAN.ColumnEdit = this.repositoryItemCalcEdit27;
            this.KATLAMAORAN.DisplayFormat.FormatString = "{0:N2}";
            this.KATLAMAORAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KATLAMAORAN.FieldName = "KATLAMAORAN";
            this.KATLAMAORAN.Name = "KATLAMAORAN";
            this.KATLAMAORAN.Visible = true;
            this.KATLAMAORAN.VisibleIndex = 16;
            this.KATLAMAORAN.Width = 50;
            // 
            // repositoryItemCalcEdit27
            // 
            this.repositoryItemCalcEdit27.AutoHeight = false;
            this.repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
            // 
            // KOMISYON
            // 
            this.KOMISYON.Caption = "KOMİSYON";
            this.KOMISYON.ColumnEdit = this.repositoryItemCalcEdit26;
            this.KOMISYON.DisplayFormat.FormatString = "{0:N2}";
            this.KOMISYON.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KOMISYON.FieldName = "KOMISYON";
            this.KOMISYON.Name = "KOMISYON";
            this.KOMISYON.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KOMISYON", "{0:0.##}", 0D)});
            this.KOMISYON.Visible = true;
            this.KOMISYON.VisibleIndex = 17;
            // 
            // repositoryItemCalcEdit26
            // 
            this.repositoryItemCalcEdit26.AutoHeight = false;
            this.repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
            // 
            // SERVISKOMISYON
            // 
            this.SERVISKOMISYON.Caption = "SERVİSÇİ KOMİSYON";
            this.SERVISKOMISYON.ColumnEdit = this.repositoryItemCalcEdit29;
            this.SERVISKOMISYON.DisplayFormat.FormatString = "{0:N2}";
            this.SERVISKOMISYON.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SERVISKOMISYON.FieldName = "SERVISKOMISYON";
            this.SERVISKOMISYON.Name = "SERVISKOMISYON";
            this.SERVISKOMISYON.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SERVISKOMISYON", "{0:N2}", 0D)});
            this.SERVISKOMISYON.Visible = true;
            this.SERVISKOMISYON.VisibleIndex = 18;
            // 
            // repositoryItemCalcEdit29
            // 
            this.repositoryItemCalcEdit29.AutoHeight = false;
            this.repositoryItemCalcEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit29.Name = "repositoryItemCalcEdit29";
            // 
            // ACICIKOMISYON
            // 
            this.ACICIKOMISYON.Caption = "AÇICI KOMİSYON";
            this.ACICIKOMISYON.ColumnEdit = this.repositoryItemCalcEdit30;
            this.ACICIKOMISYON.DisplayFormat.FormatString = "{0:N2}";
            this.ACICIKOMISYON.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ACICIKOMISYON.FieldName = "ACICIKOMISYON";
            this.ACICIKOMISYON.Name = "ACICIKOMISYON";
            this.ACICIKOMISYON.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ACICIKOMISYON", "{0:N2}", 0D)});
            this.ACICIKOMISYON.Visible = true;
            this.ACICIKOMISYON.VisibleIndex = 19;
            // 
            // repositoryItemCalcEdit30
            // 
            this.repositoryItemCalcEdit30.AutoHeight = false;
            this.repositoryItemCalcEdit30.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit30.Name = "repositoryItemCalcEdit30";
            // 
            // TARIH1
            // 
            this.TARIH1.Caption = "TARİH";
            this.TARIH1.ColumnEdit = this.repositoryItemDateEdit1;
            this.TARIH1.DisplayFormat.FormatString = "d";
            this.TARIH1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TARIH1.FieldName = "TARIH";
            this.TARIH1.Name = "TARIH1";
            this.TARIH1.Visible = true;
            this.TARIH1.VisibleIndex = 20;
            this.TARIH1.Width = 70;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // ACENTAKOMISYON
            // 
            this.ACENTAKOMISYON.Caption = "ACENTA KOMISYON";
            this.ACENTAKOMISYON.ColumnEdit = this.repositoryItemCalcEdit28;
            this.ACENTAKOMISYON.DisplayFormat.FormatString = "{0:N2}";
            this.ACENTAKOMISYON.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ACENTAKOMISYON.FieldName = "ACENTAKOMISYON";
            this.ACENTAKOMISYON.Name = "ACENTAKOMISYON";
            this.ACENTAKOMISYON.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ACENTAKOMISYON", "{0:N2}", 0D)});
            this.ACENTAKOMISYON.Visible = true;
            this.ACENTAKOMISYON.VisibleIndex = 22;
            // 
            // repositoryItemCalcEdit28
            // 
            this.repositoryItemCalcEdit28.AutoHeight = false;
            this.repositoryItemCalcEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit28.Name = "repositoryItemCalcEdit28";
            // 
            // IADE
            // 
            this.IADE.Caption = "İADE";
            this.IADE.FieldName = "IADE";
            this.IADE.Name = "IADE";
            this.IADE.Visible = true;
            this.IADE.VisibleIndex = 23;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // repositoryItemCalcEdit11
            // 
            this.repositoryItemCalcEdit11.AutoHeight = false;
            this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // repositoryItemCalcEdit12
            // 
            this.repositoryItemCalcEdit12.AutoHeight = false;
            this.repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // repositoryItemCalcEdit13
            // 
            this.repositoryItemCalcEdit13.AutoHeight = false;
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit14
            // 
            this.repositoryItemCalcEdit14.AutoHeight = false;
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // repositoryItemCalcEdit17
            // 
            this.repositoryItemCalcEdit17.AutoHeight = false;
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // repositoryItemCalcEdit18
            // 
            this.repositoryItemCalcEdit18.AutoHeight = false;
            this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // repositoryItemCalcEdit19
            // 
            this.repositoryItemCalcEdit19.AutoHeight = false;
            this.repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
            // 
            // repositoryItemCalcEdit20
            // 
            this.repositoryItemCalcEdit20.AutoHeight = false;
            this.repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
            // 
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // grd2
            // 
            this.grd2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARIADI,
            this.TARIH,
            this.REFERANS,
            this.ACIKLAMA1,
            this.DOVIZ1,
            this.TUTAR2});
            this.grd2.GridControl = this.musterigrid;
            this.grd2.Name = "grd2";
            this.grd2.OptionsPrint.ExpandAllDetails = true;
            // 
            // CARIADI
            // 
            this.CARIADI.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.CARIADI.AppearanceCell.Options.UseBackColor = true;
            this.CARIADI.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.CARIADI.AppearanceHeader.Options.UseBackColor = true;
            this.CARIADI.Caption = "CARİ,FİRMA,AÇIKLAMA";
            this.CARIADI.FieldName = "CARIADI";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Visible = true;
            this.CARIADI.VisibleIndex = 0;
            this.CARIADI.Width = 200;
            // 
            // TARIH
            // 
            this.TARIH.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.TARIH.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.TARIH.AppearanceCell.Options.UseBackColor = true;
            this.TARIH.AppearanceCell.Options.UseForeColor = true;
            this.TARIH.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.TARIH.AppearanceHeader.Options.UseBackColor = true;
            this.TARIH.Caption = "TARİH";
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 1;
            // 
            // REFERANS
            // 
            this.REFERANS.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.REFERANS.AppearanceCell.Options.UseBackColor = true;
            this.REFERANS.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.REFERANS.AppearanceHeader.Options.UseBackColor = true;
            this.REFERANS.Caption = "FİŞ NO";
            this.REFERANS.FieldName = "REFERANS";
            this.REFERANS.Name = "REFERANS";
            this.REFERANS.Visible = true;
            this.REFERANS.VisibleIndex = 2;
            // 
            // ACIKLAMA1
            // 
            this.ACIKLAMA1.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.ACIKLAMA1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ACIKLAMA1.AppearanceCell.Options.UseBackColor = true;
            this.ACIKLAMA1.AppearanceCell.Options.UseForeColor = true;
            this.ACIKLAMA1.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.ACIKLAMA1.AppearanceHeader.Options.UseBackColor = true;
            this.ACIKLAMA1.Caption = "AÇIKLAMA";
            this.ACIKLAMA1.FieldName = "ACIKLAMA";
            this.ACIKLAMA1.Name = "ACIKLAMA1";
            // 
            // DOVIZ1
            // 
            this.DOVIZ1.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.DOVIZ1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.DOVIZ1.AppearanceCell.Options.UseBackColor = true;
            this.DOVIZ1.AppearanceCell.Options.UseForeColor = true;
            this.DOVIZ1.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.DOVIZ1.AppearanceHeader.Options.UseBackColor = true;
            this.DOVIZ1.Caption = "DÖVİZ";
            this.DOVIZ1.FieldName = "DOVIZ";
            this.DOVIZ1.Name = "DOVIZ1";
            this.DOVIZ1.Visible = true;
            this.DOVIZ1.VisibleIndex = 3;
            // 
            // TUTAR2
            // 
            this.TUTAR2.AppearanceCell.BackColor = System.Drawing.Color.Lime;
            this.TUTAR2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.TUTAR2.AppearanceCell.Options.UseBackColor = true;
            this.TUTAR2.AppearanceCell.Options.UseForeColor = true;
            this.TUTAR2.AppearanceHeader.BackColor = System.Drawing.Color.Silver;
            this.TUTAR2.AppearanceHeader.Options.UseBackColor = true;
            this.TUTAR2.Caption = "TUTAR";
            this.TUTAR2.ColumnEdit = this.repositoryItemCalcEdit23;
            this.TUTAR2.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR2.FieldName = "TUTAR";
            this.TUTAR2.Name = "TUTAR2";
            this.TUTAR2.Visible = true;
            this.TUTAR2.VisibleIndex = 4;
            // 
            // GONDERI
            // 
            this.GONDERI.Caption = "GÖNDERİ";
            this.GONDERI.FieldName = "GONDERI";
            this.GONDERI.Name = "GONDERI";
            this.GONDERI.Visible = true;
            this.GONDERI.VisibleIndex = 24;
            // 
            // center_personel_komisyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 721);
            this.Controls.Add(this.musterigrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "center_personel_komisyon";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CENTER PERSONEL KOMİSYON LİSTESİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.center_personel_komisyon_Load);
            this.Shown += new System.EventHandler(this.center_personel_komisyon_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.center_personel_komisyon_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.center_personel_komisyon_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton gosterbtn;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private DevExpress.XtraGrid.GridControl musterigrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTA;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraGrid.Views.Grid.GridView grd2;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn REFERANS;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR2;
        private DevExpress.XtraGrid.Columns.GridColumn KOMISYON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn KATLAMAORAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTAKOMISYON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn IADE;
        private DevExpress.XtraGrid.Columns.GridColumn SERVIS;
        private DevExpress.XtraGrid.Columns.GridColumn ACICI;
        private DevExpress.XtraGrid.Columns.GridColumn SERVISKOMISYON;
        private DevExpress.XtraGrid.Columns.GridColumn ACICIKOMISYON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit29;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn KOM1;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraEditors.CheckEdit katalogtxt;
        private System.Windows.Forms.ComboBox cinstxt;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI2;
        private DevExpress.XtraGrid.Columns.GridColumn GONDERI;
    }
}
