namespace FENSAZO
{
    partial class center_cari_raporu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_cari_raporu));
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fotogoster = new System.Windows.Forms.CheckBox();
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.kisaunvantxt = new System.Windows.Forms.ComboBox();
            this.musterigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MADEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HARTIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.CARIADI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEDARIKCIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METREKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AGIREN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.AMEVCUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TOPLAMGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIKISTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SATISTARIHI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.RESIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.urunresim = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.AYAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MILYEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISCILIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.HASTOPLAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit33 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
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
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunresim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit33)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(49, 12);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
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
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(122, 13);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // gosterbtn
            // 
            this.gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new System.Drawing.Point(1410, 0);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new System.Drawing.Size(91, 45);
            this.gosterbtn.TabIndex = 325;
            this.gosterbtn.Text = "GÖSTER";
            this.gosterbtn.Click += new System.EventHandler(this.gosterbtn_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1369, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 45);
            this.simpleButton2.TabIndex = 552;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.fotogoster);
            this.panel1.Controls.Add(this.carikodutxt);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.kisaunvantxt);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1501, 45);
            this.panel1.TabIndex = 9;
            // 
            // fotogoster
            // 
            this.fotogoster.AutoSize = true;
            this.fotogoster.Location = new System.Drawing.Point(692, 15);
            this.fotogoster.Name = "fotogoster";
            this.fotogoster.Size = new System.Drawing.Size(127, 17);
            this.fotogoster.TabIndex = 567;
            this.fotogoster.Text = "FOTOLARI GÖSTER";
            this.fotogoster.UseVisualStyleBackColor = true;
            // 
            // carikodutxt
            // 
            this.carikodutxt.Location = new System.Drawing.Point(568, 13);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.ReadOnly = true;
            this.carikodutxt.Size = new System.Drawing.Size(92, 20);
            this.carikodutxt.TabIndex = 566;
            this.carikodutxt.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Menu;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(237, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 565;
            this.label5.Text = "SATICI";
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AllowDrop = true;
            this.kisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.kisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.Location = new System.Drawing.Point(286, 13);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new System.Drawing.Size(280, 21);
            this.kisaunvantxt.Sorted = true;
            this.kisaunvantxt.TabIndex = 564;
            this.kisaunvantxt.Leave += new System.EventHandler(this.kisaunvantxt_Leave);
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
            this.repositoryItemDateEdit2,
            this.repositoryItemCalcEdit30,
            this.repositoryItemImageEdit1,
            this.urunresim,
            this.repositoryItemCalcEdit31,
            this.repositoryItemCalcEdit32,
            this.repositoryItemCalcEdit33});
            this.musterigrid.Size = new System.Drawing.Size(1501, 547);
            this.musterigrid.TabIndex = 11;
            this.musterigrid.UseEmbeddedNavigator = true;
            this.musterigrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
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
            this.grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MADEN,
            this.PARTI,
            this.URUNTUR,
            this.CINS,
            this.HARTIP,
            this.TARIH1,
            this.CARIADI1,
            this.TEDARIKCIKODU,
            this.ENI,
            this.BOYU,
            this.METREKARE,
            this.AGIREN,
            this.ACIKAN,
            this.AMEVCUT,
            this.TOPLAMGRAM,
            this.DOVIZ,
            this.MALIYET,
            this.MALIYET2,
            this.EVRAKNO,
            this.CIKISTUR,
            this.SATISTARIHI,
            this.RESIM,
            this.AYAR,
            this.HAS,
            this.MILYEM,
            this.ISCILIK,
            this.HASTOPLAM});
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
            this.grd.RowHeight = 50;
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            // 
            // MADEN
            // 
            this.MADEN.Caption = "STOK KODU";
            this.MADEN.FieldName = "MADEN";
            this.MADEN.Name = "MADEN";
            this.MADEN.Visible = true;
            this.MADEN.VisibleIndex = 0;
            this.MADEN.Width = 65;
            // 
            // PARTI
            // 
            this.PARTI.Caption = ".";
            this.PARTI.FieldName = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.Visible = true;
            this.PARTI.VisibleIndex = 1;
            this.PARTI.Width = 30;
            // 
            // URUNTUR
            // 
            this.URUNTUR.Caption = "ÜRÜN TÜRÜ";
            this.URUNTUR.FieldName = "URUNTUR";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.Visible = true;
            this.URUNTUR.VisibleIndex = 2;
            // 
            // CINS
            // 
            this.CINS.Caption = "CİNSİ";
            this.CINS.FieldName = "CINS";
            this.CINS.Name = "CINS";
            this.CINS.Visible = true;
            this.CINS.VisibleIndex = 3;
            this.CINS.Width = 90;
            // 
            // HARTIP
            // 
            this.HARTIP.Caption = "ALIŞ İŞLEM TİPİ";
            this.HARTIP.FieldName = "HARTIP";
            this.HARTIP.Name = "HARTIP";
            this.HARTIP.Visible = true;
            this.HARTIP.VisibleIndex = 4;
            this.HARTIP.Width = 100;
            // 
            // TARIH1
            // 
            this.TARIH1.Caption = "GİRİŞ TARİHİ";
            this.TARIH1.ColumnEdit = this.repositoryItemDateEdit1;
            this.TARIH1.DisplayFormat.FormatString = "d";
            this.TARIH1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TARIH1.FieldName = "TARIH";
            this.TARIH1.Name = "TARIH1";
            this.TARIH1.Visible = true;
            this.TARIH1.VisibleIndex = 5;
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
            // CARIADI1
            // 
            this.CARIADI1.Caption = "ÜRETİCİ,TEDARİKCİ";
            this.CARIADI1.FieldName = "CARIADI";
            this.CARIADI1.Name = "CARIADI1";
            this.CARIADI1.Visible = true;
            this.CARIADI1.VisibleIndex = 6;
            this.CARIADI1.Width = 150;
            // 
            // TEDARIKCIKODU
            // 
            this.TEDARIKCIKODU.Caption = "TEDARİKÇİ KODU";
            this.TEDARIKCIKODU.FieldName = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Name = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Visible = true;
            this.TEDARIKCIKODU.VisibleIndex = 7;
            this.TEDARIKCIKODU.Width = 130;
            // 
            // ENI
            // 
            this.ENI.Caption = "ENİ";
            this.ENI.FieldName = "ENI";
            this.ENI.Name = "ENI";
            this.ENI.Visible = true;
            this.ENI.VisibleIndex = 8;
            this.ENI.Width = 50;
            // 
            // BOYU
            // 
            this.BOYU.Caption = "BOYU";
            this.BOYU.FieldName = "BOYU";
            this.BOYU.Name = "BOYU";
            this.BOYU.Visible = true;
            this.BOYU.VisibleIndex = 9;
            this.BOYU.Width = 50;
            // 
            // METREKARE
            // 
            this.METREKARE.Caption = "METRE KARE";
            this.METREKARE.FieldName = "METREKARE";
            this.METREKARE.Name = "METREKARE";
            this.METREKARE.Visible = true;
            this.METREKARE.VisibleIndex = 10;
            // 
            // AGIREN
            // 
            this.AGIREN.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AGIREN.AppearanceCell.Options.UseBackColor = true;
            this.AGIREN.Caption = "GİREN";
            this.AGIREN.DisplayFormat.FormatString = "{0:N0}";
            this.AGIREN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AGIREN.FieldName = "AGIREN";
            this.AGIREN.Name = "AGIREN";
            this.AGIREN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AGIREN", "{0:N0}", 0)});
            this.AGIREN.Visible = true;
            this.AGIREN.VisibleIndex = 11;
            this.AGIREN.Width = 50;
            // 
            // ACIKAN
            // 
            this.ACIKAN.AppearanceCell.BackColor = System.Drawing.Color.Red;
            this.ACIKAN.AppearanceCell.Options.UseBackColor = true;
            this.ACIKAN.Caption = "ÇIKAN";
            this.ACIKAN.ColumnEdit = this.repositoryItemCalcEdit28;
            this.ACIKAN.DisplayFormat.FormatString = "{0:N0}";
            this.ACIKAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ACIKAN.FieldName = "ACIKAN";
            this.ACIKAN.Name = "ACIKAN";
            this.ACIKAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ACIKAN", "{0:N0}", 0)});
            this.ACIKAN.Visible = true;
            this.ACIKAN.VisibleIndex = 12;
            this.ACIKAN.Width = 50;
            // 
            // repositoryItemCalcEdit28
            // 
            this.repositoryItemCalcEdit28.AutoHeight = false;
            this.repositoryItemCalcEdit28.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit28.Name = "repositoryItemCalcEdit28";
            // 
            // AMEVCUT
            // 
            this.AMEVCUT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.AMEVCUT.AppearanceCell.Options.UseBackColor = true;
            this.AMEVCUT.Caption = "STOK ADETİ";
            this.AMEVCUT.ColumnEdit = this.repositoryItemCalcEdit30;
            this.AMEVCUT.DisplayFormat.FormatString = "{0:N0}";
            this.AMEVCUT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AMEVCUT.FieldName = "AMEVCUT";
            this.AMEVCUT.Name = "AMEVCUT";
            this.AMEVCUT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMEVCUT", "{0:N0}", 0D)});
            this.AMEVCUT.Visible = true;
            this.AMEVCUT.VisibleIndex = 13;
            // 
            // repositoryItemCalcEdit30
            // 
            this.repositoryItemCalcEdit30.AutoHeight = false;
            this.repositoryItemCalcEdit30.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit30.Name = "repositoryItemCalcEdit30";
            // 
            // TOPLAMGRAM
            // 
            this.TOPLAMGRAM.Caption = "GRAM";
            this.TOPLAMGRAM.ColumnEdit = this.repositoryItemCalcEdit31;
            this.TOPLAMGRAM.DisplayFormat.FormatString = "{0:N2}";
            this.TOPLAMGRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TOPLAMGRAM.FieldName = "TOPLAMGRAM";
            this.TOPLAMGRAM.Name = "TOPLAMGRAM";
            this.TOPLAMGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPLAMGRAM", "{0:N2}", 0D)});
            this.TOPLAMGRAM.Visible = true;
            this.TOPLAMGRAM.VisibleIndex = 14;
            // 
            // repositoryItemCalcEdit31
            // 
            this.repositoryItemCalcEdit31.AutoHeight = false;
            this.repositoryItemCalcEdit31.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit31.Name = "repositoryItemCalcEdit31";
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "DÖVİZ";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 15;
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
            this.MALIYET.VisibleIndex = 16;
            this.MALIYET.Width = 120;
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
            this.MALIYET2.ColumnEdit = this.repositoryItemCalcEdit29;
            this.MALIYET2.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET2.FieldName = "MALIYET2";
            this.MALIYET2.Name = "MALIYET2";
            this.MALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            this.MALIYET2.Visible = true;
            this.MALIYET2.VisibleIndex = 17;
            this.MALIYET2.Width = 120;
            // 
            // repositoryItemCalcEdit29
            // 
            this.repositoryItemCalcEdit29.AutoHeight = false;
            this.repositoryItemCalcEdit29.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit29.Name = "repositoryItemCalcEdit29";
            // 
            // EVRAKNO
            // 
            this.EVRAKNO.Caption = "KONTRAT";
            this.EVRAKNO.FieldName = "EVRAKNO";
            this.EVRAKNO.Name = "EVRAKNO";
            this.EVRAKNO.Visible = true;
            this.EVRAKNO.VisibleIndex = 18;
            // 
            // CIKISTUR
            // 
            this.CIKISTUR.Caption = "ÇIKIŞ İŞLEM TİPİ";
            this.CIKISTUR.FieldName = "CIKISTUR";
            this.CIKISTUR.Name = "CIKISTUR";
            this.CIKISTUR.Visible = true;
            this.CIKISTUR.VisibleIndex = 19;
            // 
            // SATISTARIHI
            // 
            this.SATISTARIHI.Caption = "ÇIKIŞ TARİHİ";
            this.SATISTARIHI.ColumnEdit = this.repositoryItemDateEdit2;
            this.SATISTARIHI.FieldName = "SATISTARIHI";
            this.SATISTARIHI.Name = "SATISTARIHI";
            this.SATISTARIHI.Visible = true;
            this.SATISTARIHI.VisibleIndex = 20;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // RESIM
            // 
            this.RESIM.Caption = "RESIM";
            this.RESIM.ColumnEdit = this.urunresim;
            this.RESIM.FieldName = "RESIM";
            this.RESIM.Name = "RESIM";
            this.RESIM.Visible = true;
            this.RESIM.VisibleIndex = 21;
            this.RESIM.Width = 60;
            // 
            // urunresim
            // 
            this.urunresim.Name = "urunresim";
            this.urunresim.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // AYAR
            // 
            this.AYAR.Caption = "AYAR";
            this.AYAR.FieldName = "AYAR";
            this.AYAR.Name = "AYAR";
            this.AYAR.Visible = true;
            this.AYAR.VisibleIndex = 22;
            // 
            // HAS
            // 
            this.HAS.Caption = "HAS";
            this.HAS.DisplayFormat.FormatString = "{0:N3}";
            this.HAS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.HAS.FieldName = "HAS";
            this.HAS.Name = "HAS";
            this.HAS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HAS", "{0:0.##}", new decimal(new int[] {
                        0,
                        0,
                        0,
                        0}))});
            this.HAS.Visible = true;
            this.HAS.VisibleIndex = 23;
            // 
            // MILYEM
            // 
            this.MILYEM.Caption = "MİLYEM";
            this.MILYEM.DisplayFormat.FormatString = "{0:N3}";
            this.MILYEM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MILYEM.FieldName = "MILYEM";
            this.MILYEM.Name = "MILYEM";
            this.MILYEM.Visible = true;
            this.MILYEM.VisibleIndex = 24;
            // 
            // ISCILIK
            // 
            this.ISCILIK.Caption = "İŞÇİLİK";
            this.ISCILIK.ColumnEdit = this.repositoryItemCalcEdit32;
            this.ISCILIK.DisplayFormat.FormatString = "{0:N3}";
            this.ISCILIK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ISCILIK.FieldName = "ISCILIK";
            this.ISCILIK.Name = "ISCILIK";
            this.ISCILIK.Visible = true;
            this.ISCILIK.VisibleIndex = 25;
            // 
            // repositoryItemCalcEdit32
            // 
            this.repositoryItemCalcEdit32.AutoHeight = false;
            this.repositoryItemCalcEdit32.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit32.Name = "repositoryItemCalcEdit32";
            // 
            // HASTOPLAM
            // 
            this.HASTOPLAM.Caption = "HAS TOPLAM";
            this.HASTOPLAM.ColumnEdit = this.repositoryItemCalcEdit33;
            this.HASTOPLAM.DisplayFormat.FormatString = "{0:N2}";
            this.HASTOPLAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.HASTOPLAM.FieldName = "HASTOPLAM";
            this.HASTOPLAM.Name = "HASTOPLAM";
            this.HASTOPLAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HASTOPLAM", "{0:N2}", 0D)});
            this.HASTOPLAM.Visible = true;
            this.HASTOPLAM.VisibleIndex = 26;
            // 
            // repositoryItemCalcEdit33
            // 
            this.repositoryItemCalcEdit33.AutoHeight = false;
            this.repositoryItemCalcEdit33.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit33.Name = "repositoryItemCalcEdit33";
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
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.AutoHeight = false;
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // repositoryItemCalcEdit26
            // 
            this.repositoryItemCalcEdit26.AutoHeight = false;
            this.repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";
            // 
            // repositoryItemCalcEdit27
            // 
            this.repositoryItemCalcEdit27.AutoHeight = false;
            this.repositoryItemCalcEdit27.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit27.Name = "repositoryItemCalcEdit27";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // center_cari_raporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1501, 592);
            this.Controls.Add(this.musterigrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "center_cari_raporu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CENTER CARİLİ STOK RAPORU";
            this.Load += new System.EventHandler(this.center_cari_raporu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.center_cari_raporu_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.center_cari_raporu_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunresim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit33)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox tarih1txt;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox tarih2txt;
        private DevExpress.XtraEditors.SimpleButton gosterbtn;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl musterigrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI1;
        private DevExpress.XtraGrid.Columns.GridColumn MADEN;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn HARTIP;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn AGIREN;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        public System.Windows.Forms.TextBox carikodutxt;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox kisaunvantxt;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn AMEVCUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn SATISTARIHI;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn CIKISTUR;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraGrid.Columns.GridColumn RESIM;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit urunresim;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn TOPLAMGRAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private DevExpress.XtraGrid.Columns.GridColumn AYAR;
        private DevExpress.XtraGrid.Columns.GridColumn HAS;
        private DevExpress.XtraGrid.Columns.GridColumn MILYEM;
        private DevExpress.XtraGrid.Columns.GridColumn ISCILIK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit32;
        private DevExpress.XtraGrid.Columns.GridColumn HASTOPLAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit33;
        private System.Windows.Forms.CheckBox fotogoster;
    }
}
