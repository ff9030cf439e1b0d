namespace FENSAZO
{
    partial class eski_urunmamul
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
            this.mamulrehgrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MARKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ETIKET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BITMISGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEDARIKCIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISEMRINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METREKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METRETUL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USERID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LASTUSER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LASTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEVCUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.detaygrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.resim = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.mamulrehgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detaygrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mamulrehgrid
            // 
            this.mamulrehgrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.mamulrehgrid.Location = new System.Drawing.Point(0, 0);
            this.mamulrehgrid.MainView = this.grd;
            this.mamulrehgrid.Name = "mamulrehgrid";
            this.mamulrehgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit3});
            this.mamulrehgrid.Size = new System.Drawing.Size(1334, 460);
            this.mamulrehgrid.TabIndex = 540;
            this.mamulrehgrid.UseEmbeddedNavigator = true;
            this.mamulrehgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KOD,
            this.PARTI,
            this.AILE,
            this.TUR,
            this.CINS,
            this.MODEL,
            this.MARKA,
            this.ACIKLAMA,
            this.DOVIZ,
            this.MALIYET2,
            this.MALIYET,
            this.ETIKET,
            this.BITMISGRAM,
            this.TEDARIKCIKODU,
            this.ACIKLAMA2,
            this.ACIKLAMA3,
            this.ISEMRINO,
            this.ENI,
            this.BOYU,
            this.METREKARE,
            this.METRETUL,
            this.USERID,
            this.TARIH,
            this.ID,
            this.LASTUSER,
            this.LASTDATE,
            this.KISAUNVAN,
            this.BARCODE,
            this.MEVCUT});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.mamulrehgrid;
            this.grd.GroupPanelText = "Filtrelemek için hücreleri buraya taşıyınız..";
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grd.OptionsFind.FindNullPrompt = "";
            this.grd.OptionsFind.SearchInPreview = true;
            this.grd.OptionsFind.ShowClearButton = false;
            this.grd.OptionsFind.ShowFindButton = false;
            this.grd.OptionsPrint.PrintFooter = false;
            this.grd.OptionsPrint.PrintGroupFooter = false;
            this.grd.OptionsPrint.PrintVertLines = false;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.grd.OptionsView.RowAutoHeight = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_FocusedRowChanged);
            // 
            // KOD
            // 
            this.KOD.Caption = "kodu";
            this.KOD.ColumnEdit = this.repositoryItemTextEdit1;
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 0;
            this.KOD.Width = 130;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // PARTI
            // 
            this.PARTI.Caption = "...";
            this.PARTI.FieldName = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.Visible = true;
            this.PARTI.VisibleIndex = 1;
            this.PARTI.Width = 40;
            // 
            // AILE
            // 
            this.AILE.Caption = "aile";
            this.AILE.FieldName = "AILE";
            this.AILE.Name = "AILE";
            this.AILE.Visible = true;
            this.AILE.VisibleIndex = 2;
            this.AILE.Width = 70;
            // 
            // TUR
            // 
            this.TUR.Caption = "türü";
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            this.TUR.Visible = true;
            this.TUR.VisibleIndex = 3;
            this.TUR.Width = 100;
            // 
            // CINS
            // 
            this.CINS.Caption = "cins";
            this.CINS.FieldName = "CINS";
            this.CINS.Name = "CINS";
            this.CINS.Visible = true;
            this.CINS.VisibleIndex = 4;
            this.CINS.Width = 100;
            // 
            // MODEL
            // 
            this.MODEL.Caption = "model";
            this.MODEL.FieldName = "MODEL";
            this.MODEL.Name = "MODEL";
            this.MODEL.Visible = true;
            this.MODEL.VisibleIndex = 5;
            this.MODEL.Width = 80;
            // 
            // MARKA
            // 
            this.MARKA.Caption = "marka";
            this.MARKA.FieldName = "MARKA";
            this.MARKA.Name = "MARKA";
            this.MARKA.Visible = true;
            this.MARKA.VisibleIndex = 6;
            this.MARKA.Width = 100;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.Caption = "açıklama";
            this.ACIKLAMA.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ACIKLAMA.FieldName = "ACIKLAMA1";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.Visible = true;
            this.ACIKLAMA.VisibleIndex = 7;
            this.ACIKLAMA.Width = 350;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "döviz";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 8;
            this.DOVIZ.Width = 50;
            // 
            // MALIYET2
            // 
            this.MALIYET2.Caption = "gerçek maliyet";
            this.MALIYET2.ColumnEdit = this.repositoryItemCalcEdit2;
            this.MALIYET2.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET2.FieldName = "MALIYET2";
            this.MALIYET2.Name = "MALIYET2";
            this.MALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            this.MALIYET2.Visible = true;
            this.MALIYET2.VisibleIndex = 9;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // MALIYET
            // 
            this.MALIYET.Caption = "maliyet";
            this.MALIYET.FieldName = "MALIYET";
            this.MALIYET.Name = "MALIYET";
            this.MALIYET.Visible = true;
            this.MALIYET.VisibleIndex = 11;
            this.MALIYET.Width = 60;
            // 
            // ETIKET
            // 
            this.ETIKET.Caption = "etiket fiyatı";
            this.ETIKET.FieldName = "ETIKET";
            this.ETIKET.Name = "ETIKET";
            this.ETIKET.Visible = true;
            this.ETIKET.VisibleIndex = 12;
            this.ETIKET.Width = 60;
            // 
            // BITMISGRAM
            // 
            this.BITMISGRAM.Caption = "bitmiş gram";
            this.BITMISGRAM.DisplayFormat.FormatString = "{0:N2}";
            this.BITMISGRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BITMISGRAM.FieldName = "BITMISGRAM";
            this.BITMISGRAM.Name = "BITMISGRAM";
            this.BITMISGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BITMISGRAM", "{0:N2}", 0D)});
            this.BITMISGRAM.Visible = true;
            this.BITMISGRAM.VisibleIndex = 13;
            this.BITMISGRAM.Width = 60;
            // 
            // TEDARIKCIKODU
            // 
            this.TEDARIKCIKODU.Caption = "tedarikçi kodu";
            this.TEDARIKCIKODU.FieldName = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Name = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.OptionsColumn.FixedWidth = true;
            this.TEDARIKCIKODU.Visible = true;
            this.TEDARIKCIKODU.VisibleIndex = 14;
            this.TEDARIKCIKODU.Width = 100;
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.Caption = "açıklama 2";
            this.ACIKLAMA2.FieldName = "ACIKLAMA2";
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.Visible = true;
            this.ACIKLAMA2.VisibleIndex = 15;
            this.ACIKLAMA2.Width = 250;
            // 
            // ACIKLAMA3
            // 
            this.ACIKLAMA3.Caption = "açıklama 3";
            this.ACIKLAMA3.FieldName = "ACIKLAMA3";
            this.ACIKLAMA3.Name = "ACIKLAMA3";
            this.ACIKLAMA3.Visible = true;
            this.ACIKLAMA3.VisibleIndex = 16;
            this.ACIKLAMA3.Width = 250;
            // 
            // ISEMRINO
            // 
            this.ISEMRINO.Caption = "iş emri no";
            this.ISEMRINO.FieldName = "ISEMRINO";
            this.ISEMRINO.Name = "ISEMRINO";
            this.ISEMRINO.Visible = true;
            this.ISEMRINO.VisibleIndex = 17;
            // 
            // ENI
            // 
            this.ENI.Caption = "eni";
            this.ENI.FieldName = "ENI";
            this.ENI.Name = "ENI";
            this.ENI.Visible = true;
            this.ENI.VisibleIndex = 18;
            // 
            // BOYU
            // 
            this.BOYU.Caption = "boyu";
            this.BOYU.FieldName = "BOYU";
            this.BOYU.Name = "BOYU";
            this.BOYU.Visible = true;
            this.BOYU.VisibleIndex = 19;
            // 
            // METREKARE
            // 
            this.METREKARE.Caption = "m2";
            this.METREKARE.FieldName = "METREKARE";
            this.METREKARE.Name = "METREKARE";
            this.METREKARE.Visible = true;
            this.METREKARE.VisibleIndex = 20;
            // 
            // METRETUL
            // 
            this.METRETUL.Caption = "metre tül";
            this.METRETUL.FieldName = "METRETUL";
            this.METRETUL.Name = "METRETUL";
            this.METRETUL.Visible = true;
            this.METRETUL.VisibleIndex = 21;
            // 
            // USERID
            // 
            this.USERID.Caption = "kayıt açan";
            this.USERID.FieldName = "FIRSTUSER";
            this.USERID.Name = "USERID";
            this.USERID.Visible = true;
            this.USERID.VisibleIndex = 22;
            // 
            // TARIH
            // 
            this.TARIH.Caption = "açılış tarihi";
            this.TARIH.FieldName = "FIRSTDATE";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 23;
            // 
            // ID
            // 
            this.ID.Caption = ".";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // LASTUSER
            // 
            this.LASTUSER.Caption = "son değiştiren";
            this.LASTUSER.FieldName = "LASTUSER";
            this.LASTUSER.Name = "LASTUSER";
            this.LASTUSER.Visible = true;
            this.LASTUSER.VisibleIndex = 24;
            // 
            // LASTDATE
            // 
            this.LASTDATE.Caption = "son değiştirilme tarihi";
            this.LASTDATE.FieldName = "LASTDATE";
            this.LASTDATE.Name = "LASTDATE";
            this.LASTDATE.Visible = true;
            this.LASTDATE.VisibleIndex = 25;
            this.LASTDATE.Width = 120;
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.Caption = "üretici, tedarikçi";
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = true;
            this.KISAUNVAN.VisibleIndex = 26;
            this.KISAUNVAN.Width = 90;
            // 
            // BARCODE
            // 
            this.BARCODE.Caption = "barcode";
            this.BARCODE.FieldName = "BARCODE";
            this.BARCODE.Name = "BARCODE";
            this.BARCODE.Visible = true;
            this.BARCODE.VisibleIndex = 27;
            // 
            // MEVCUT
            // 
            this.MEVCUT.Caption = "stok";
            this.MEVCUT.ColumnEdit = this.repositoryItemCalcEdit3;
            this.MEVCUT.DisplayFormat.FormatString = "{0:N0}";
            this.MEVCUT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MEVCUT.FieldName = "MEVCUT";
            this.MEVCUT.Name = "MEVCUT";
            this.MEVCUT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MEVCUT", "{0:N0}", 0D)});
            this.MEVCUT.Visible = true;
            this.MEVCUT.VisibleIndex = 10;
            this.MEVCUT.Width = 50;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // detaygrid
            // 
            this.detaygrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detaygrid.Location = new System.Drawing.Point(0, 0);
            this.detaygrid.MainView = this.gridView1;
            this.detaygrid.Name = "detaygrid";
            this.detaygrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit6,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCalcEdit4,
            this.repositoryItemTextEdit2,
            this.repositoryItemCalcEdit5});
            this.detaygrid.Size = new System.Drawing.Size(961, 267);
            this.detaygrid.TabIndex = 541;
            this.detaygrid.UseEmbeddedNavigator = true;
            this.detaygrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.detaygrid;
            this.gridView1.GroupPanelText = "Filtrelemek için hücreleri buraya taşıyınız..";
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gridView1.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView1.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView1.OptionsFind.FindNullPrompt = "";
            this.gridView1.OptionsFind.SearchInPreview = true;
            this.gridView1.OptionsFind.ShowClearButton = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsPrint.PrintFooter = false;
            this.gridView1.OptionsPrint.PrintGroupFooter = false;
            this.gridView1.OptionsPrint.PrintVertLines = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // resim
            // 
            this.resim.Dock = System.Windows.Forms.DockStyle.Right;
            this.resim.Location = new System.Drawing.Point(961, 0);
            this.resim.Name = "resim";
            this.resim.Size = new System.Drawing.Size(373, 267);
            this.resim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.resim.TabIndex = 547;
            this.resim.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.detaygrid);
            this.panel1.Controls.Add(this.resim);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 462);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1334, 267);
            this.panel1.TabIndex = 548;
            // 
            // eski_urunmamul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1334, 729);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mamulrehgrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "eski_urunmamul";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eski_urunmamul";
            this.Load += new System.EventHandler(this.eski_urunmamul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mamulrehgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detaygrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl mamulrehgrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn AILE;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL;
        private DevExpress.XtraGrid.Columns.GridColumn MARKA;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraGrid.Columns.GridColumn ETIKET;
        private DevExpress.XtraGrid.Columns.GridColumn BITMISGRAM;
        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA2;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA3;
        private DevExpress.XtraGrid.Columns.GridColumn ISEMRINO;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn METRETUL;
        private DevExpress.XtraGrid.Columns.GridColumn USERID;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn LASTUSER;
        private DevExpress.XtraGrid.Columns.GridColumn LASTDATE;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn BARCODE;
        private DevExpress.XtraGrid.Columns.GridColumn MEVCUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.GridControl detaygrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private System.Windows.Forms.PictureBox resim;
        private System.Windows.Forms.Panel panel1;
    }
}
