namespace FENSAZO
{
    partial class center_rez_reh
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(center_rez_reh));
            this.grd2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MADEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rezgrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ALTACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SAAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REHBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ULKE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KAPTAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAXUCRET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAXTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AYAKBASTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AYAKBASTITUTARI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ACIKLAMA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.TOLAMADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAHSILAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.OTOBUSDOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTOBUSTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stokİstesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bultxt = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.buguntxt = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bultxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buguntxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grd2
            // 
            this.grd2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MADEN,
            this.EVRAKNO});
            this.grd2.GridControl = this.rezgrid;
            this.grd2.Name = "grd2";
            // 
            // MADEN
            // 
            this.MADEN.Caption = "maden";
            this.MADEN.FieldName = "MADEN";
            this.MADEN.Name = "MADEN";
            this.MADEN.Visible = true;
            this.MADEN.VisibleIndex = 0;
            // 
            // EVRAKNO
            // 
            this.EVRAKNO.Caption = "konrat no";
            this.EVRAKNO.FieldName = "EVRAKNO";
            this.EVRAKNO.Name = "EVRAKNO";
            this.EVRAKNO.Visible = true;
            this.EVRAKNO.VisibleIndex = 1;
            // 
            // rezgrid
            // 
            this.rezgrid.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode1.LevelTemplate = this.grd2;
            gridLevelNode1.RelationName = "Level1";
            this.rezgrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.rezgrid.Location = new System.Drawing.Point(0, 0);
            this.rezgrid.MainView = this.grd;
            this.rezgrid.Name = "rezgrid";
            this.rezgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5});
            this.rezgrid.Size = new System.Drawing.Size(1344, 608);
            this.rezgrid.TabIndex = 538;
            this.rezgrid.UseEmbeddedNavigator = true;
            this.rezgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd,
            this.grd2});
            this.rezgrid.DoubleClick += new System.EventHandler(this.Sec_Click);
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SUBE,
            this.KOD,
            this.ACENTA,
            this.ALTACENTA,
            this.TARIH,
            this.SAAT,
            this.REHBER,
            this.ULKE,
            this.SERVIS,
            this.KAPTAN,
            this.FIYAT,
            this.PAX,
            this.PAXUCRET,
            this.PAXTUTAR,
            this.AYAKBASTI,
            this.AYAKBASTITUTARI,
            this.ACIKLAMA2,
            this.TOLAMADET,
            this.TUTAR,
            this.DOVIZ,
            this.TAHSILAT,
            this.ACIKLAMA,
            this.OTOBUSDOVIZ,
            this.OTOBUSTUTAR});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.rezgrid;
            this.grd.GroupPanelText = "Filtrelemek için hücreleri buraya taşıyınız..";
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsFind.FindDelay = 10000;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grd.OptionsFind.FindNullPrompt = "";
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.grd.OptionsView.RowAutoHeight = true;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grd_RowStyle);
            // 
            // SUBE
            // 
            this.SUBE.Caption = "şube";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 0;
            // 
            // KOD
            // 
            this.KOD.Caption = "rezervasyon Kodu";
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 1;
            this.KOD.Width = 80;
            // 
            // ACENTA
            // 
            this.ACENTA.Caption = "Acenta";
            this.ACENTA.FieldName = "ACENTA";
            this.ACENTA.Name = "ACENTA";
            this.ACENTA.OptionsColumn.FixedWidth = true;
            this.ACENTA.Visible = true;
            this.ACENTA.VisibleIndex = 2;
            this.ACENTA.Width = 140;
            // 
            // ALTACENTA
            // 
            this.ALTACENTA.Caption = "ALT ACENTE";
            this.ALTACENTA.FieldName = "ALTACENTA";
            this.ALTACENTA.Name = "ALTACENTA";
            this.ALTACENTA.Visible = true;
            this.ALTACENTA.VisibleIndex = 3;
            this.ALTACENTA.Width = 140;
            // 
            // TARIH
            // 
            this.TARIH.Caption = "Tarih";
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.OptionsColumn.FixedWidth = true;
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 4;
            // 
            // SAAT
            // 
            this.SAAT.Caption = "saat";
            this.SAAT.FieldName = "SAAT";
            this.SAAT.Name = "SAAT";
            this.SAAT.Visible = true;
            this.SAAT.VisibleIndex = 5;
            this.SAAT.Width = 40;
            // 
            // REHBER
            // 
            this.REHBER.Caption = "Rehber";
            this.REHBER.FieldName = "REHBER";
            this.REHBER.Name = "REHBER";
            this.REHBER.Visible = true;
            this.REHBER.VisibleIndex = 6;
            this.REHBER.Width = 140;
            // 
            // ULKE
            // 
            this.ULKE.Caption = "ülke";
            this.ULKE.FieldName = "ULKE";
            this.ULKE.Name = "ULKE";
            this.ULKE.Visible = true;
            this.ULKE.VisibleIndex = 7;
            this.ULKE.Width = 80;
            // 
            // SERVIS
            // 
            this.SERVIS.Caption = "Servis";
            this.SERVIS.FieldName = "SERVIS";
            this.SERVIS.Name = "SERVIS";
            this.SERVIS.Visible = true;
            this.SERVIS.VisibleIndex = 8;
            this.SERVIS.Width = 100;
            // 
            // KAPTAN
            // 
            this.KAPTAN.Caption = "Kaptan";
            this.KAPTAN.FieldName = "KAPTAN";
            this.KAPTAN.Name = "KAPTAN";
            this.KAPTAN.Visible = true;
            this.KAPTAN.VisibleIndex = 9;
            this.KAPTAN.Width = 100;
            // 
            // FIYAT
            // 
            this.FIYAT.Caption = "Fiyat";
            this.FIYAT.FieldName = "FIYAT";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.Visible = true;
            this.FIYAT.VisibleIndex = 10;
            this.FIYAT.Width = 70;
            // 
            // PAX
            // 
            this.PAX.Caption = "Pax";
            this.PAX.FieldName = "PAX";
            this.PAX.Name = "PAX";
            this.PAX.Visible = true;
            this.PAX.VisibleIndex = 11;
            this.PAX.Width = 45;
            // 
            // PAXUCRET
            // 
            this.PAXUCRET.Caption = "Pax Ücreti";
            this.PAXUCRET.FieldName = "PAXUCRET";
            this.PAXUCRET.Name = "PAXUCRET";
            this.PAXUCRET.Visible = true;
            this.PAXUCRET.VisibleIndex = 12;
            this.PAXUCRET.Width = 50;
            // 
            // PAXTUTAR
            // 
            this.PAXTUTAR.Caption = "Pax Tutar";
            this.PAXTUTAR.FieldName = "PAXTUTAR";
            this.PAXTUTAR.Name = "PAXTUTAR";
            this.PAXTUTAR.Visible = true;
            this.PAXTUTAR.VisibleIndex = 13;
            this.PAXTUTAR.Width = 60;
            // 
            // AYAKBASTI
            // 
            this.AYAKBASTI.Caption = "Ayak bastı";
            this.AYAKBASTI.FieldName = "AYAKBASTI";
            this.AYAKBASTI.Name = "AYAKBASTI";
            this.AYAKBASTI.Visible = true;
            this.AYAKBASTI.VisibleIndex = 14;
            this.AYAKBASTI.Width = 50;
            // 
            // AYAKBASTITUTARI
            // 
            this.AYAKBASTITUTARI.Caption = "Ayak bastı tutarı";
            this.AYAKBASTITUTARI.ColumnEdit = this.repositoryItemCalcEdit5;
            this.AYAKBASTITUTARI.DisplayFormat.FormatString = "{0:N2}";
            this.AYAKBASTITUTARI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AYAKBASTITUTARI.FieldName = "AYAKBASTITUTAR";
            this.AYAKBASTITUTARI.GroupFormat.FormatString = "{0:N2}";
            this.AYAKBASTITUTARI.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AYAKBASTITUTARI.Name = "AYAKBASTITUTARI";
            this.AYAKBASTITUTARI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AYAKBASTITUTAR", "{0:0.00}", ((object)(0D)))});
            this.AYAKBASTITUTARI.Visible = true;
            this.AYAKBASTITUTARI.VisibleIndex = 15;
            this.AYAKBASTITUTARI.Width = 100;
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.Caption = "föy açıklaması";
            this.ACIKLAMA2.ColumnEdit = this.repositoryItemMemoEdit2;
            this.ACIKLAMA2.FieldName = "ACIKLAMA2";
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.Visible = true;
            this.ACIKLAMA2.VisibleIndex = 16;
            this.ACIKLAMA2.Width = 200;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // TOLAMADET
            // 
            this.TOLAMADET.Caption = "adet";
            this.TOLAMADET.ColumnEdit = this.repositoryItemCalcEdit1;
            this.TOLAMADET.DisplayFormat.FormatString = "{0:N0}";
            this.TOLAMADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TOLAMADET.FieldName = "TOPLAMADET";
            this.TOLAMADET.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TOLAMADET.Name = "TOLAMADET";
            this.TOLAMADET.Visible = true;
            this.TOLAMADET.VisibleIndex = 17;
            this.TOLAMADET.Width = 55;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // TUTAR
            // 
            this.TUTAR.Caption = "toplam satış tutarı";
            this.TUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR.FieldName = "TUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.Visible = true;
            this.TUTAR.VisibleIndex = 18;
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "döviz";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 19;
            this.DOVIZ.Width = 50;
            // 
            // TAHSILAT
            // 
            this.TAHSILAT.AppearanceCell.Font = new System.Drawing.Font("Arial Narrow", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TAHSILAT.AppearanceCell.Options.UseFont = true;
            this.TAHSILAT.Caption = "toplam tahsilat";
            this.TAHSILAT.ColumnEdit = this.repositoryItemCalcEdit3;
            this.TAHSILAT.DisplayFormat.FormatString = "{0:N2}";
            this.TAHSILAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TAHSILAT.FieldName = "TAHSILAT";
            this.TAHSILAT.Name = "TAHSILAT";
            this.TAHSILAT.Visible = true;
            this.TAHSILAT.VisibleIndex = 20;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.Caption = "Rezervasyon açıklaması";
            this.ACIKLAMA.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ACIKLAMA.FieldName = "ACIKLAMA";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.OptionsColumn.FixedWidth = true;
            this.ACIKLAMA.Visible = true;
            this.ACIKLAMA.VisibleIndex = 21;
            this.ACIKLAMA.Width = 200;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // OTOBUSDOVIZ
            // 
            this.OTOBUSDOVIZ.Caption = "OTOBÜS DÖVİZ";
            this.OTOBUSDOVIZ.FieldName = "OTOBUSDOVIZ";
            this.OTOBUSDOVIZ.Name = "OTOBUSDOVIZ";
            this.OTOBUSDOVIZ.Visible = true;
            this.OTOBUSDOVIZ.VisibleIndex = 22;
            // 
            // OTOBUSTUTAR
            // 
            this.OTOBUSTUTAR.Caption = "OTOBÜS TUTAR";
            this.OTOBUSTUTAR.ColumnEdit = this.repositoryItemCalcEdit4;
            this.OTOBUSTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.OTOBUSTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OTOBUSTUTAR.FieldName = "OTOBUSTUTAR";
            this.OTOBUSTUTAR.Name = "OTOBUSTUTAR";
            this.OTOBUSTUTAR.Visible = true;
            this.OTOBUSTUTAR.VisibleIndex = 23;
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stokİstesiToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(126, 26);
            // 
            // stokİstesiToolStripMenuItem
            // 
            this.stokİstesiToolStripMenuItem.Name = "stokİstesiToolStripMenuItem";
            this.stokİstesiToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.stokİstesiToolStripMenuItem.Text = "stok istesi";
            this.stokİstesiToolStripMenuItem.Click += new System.EventHandler(this.stokİstesiToolStripMenuItem_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1294, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(44, 23);
            this.simpleButton1.TabIndex = 546;
            this.simpleButton1.Text = "seç";
            this.simpleButton1.Click += new System.EventHandler(this.Sec_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bultxt);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 614);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1344, 27);
            this.panelControl1.TabIndex = 548;
            // 
            // bultxt
            // 
            this.bultxt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bultxt.Enabled = false;
            this.bultxt.Location = new System.Drawing.Point(2, 5);
            this.bultxt.Name = "bultxt";
            this.bultxt.Size = new System.Drawing.Size(1340, 20);
            this.bultxt.TabIndex = 549;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1244, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(44, 23);
            this.simpleButton2.TabIndex = 549;
            this.simpleButton2.Text = "yazdır";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // buguntxt
            // 
            this.buguntxt.EditValue = "N";
            this.buguntxt.Location = new System.Drawing.Point(996, 5);
            this.buguntxt.Name = "buguntxt";
            this.buguntxt.Properties.Caption = "SADECE BU GÜNÜ GÖSTER";
            this.buguntxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.buguntxt.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.buguntxt.Properties.ValueChecked = "Y";
            this.buguntxt.Properties.ValueGrayed = "N";
            this.buguntxt.Properties.ValueUnchecked = "N";
            this.buguntxt.Size = new System.Drawing.Size(182, 22);
            this.buguntxt.TabIndex = 647;
            this.buguntxt.TabStop = false;
            this.buguntxt.CheckedChanged += new System.EventHandler(this.stoktxt_CheckedChanged);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(1195, 4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(44, 23);
            this.simpleButton3.TabIndex = 648;
            this.simpleButton3.Text = "yeni";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // center_rez_reh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 641);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.buguntxt);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.rezgrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "center_rez_reh";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TANIMLI REZERVASYONULARIN LİSTESİ";
            this.Load += new System.EventHandler(this.suberehform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rezreh_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rezreh_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bultxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buguntxt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stokİstesiToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl rezgrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTA;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn SAAT;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraGrid.Columns.GridColumn ULKE;
        private DevExpress.XtraGrid.Columns.GridColumn SERVIS;
        private DevExpress.XtraGrid.Columns.GridColumn KAPTAN;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn PAX;
        private DevExpress.XtraGrid.Columns.GridColumn PAXUCRET;
        private DevExpress.XtraGrid.Columns.GridColumn PAXTUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn AYAKBASTI;
        private DevExpress.XtraGrid.Columns.GridColumn AYAKBASTITUTARI;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn TOLAMADET;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        public DevExpress.XtraEditors.TextEdit bultxt;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn TAHSILAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Views.Grid.GridView grd2;
        private DevExpress.XtraGrid.Columns.GridColumn MADEN;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTA;
        private DevExpress.XtraEditors.CheckEdit buguntxt;
        private DevExpress.XtraGrid.Columns.GridColumn OTOBUSDOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn OTOBUSTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
    }
}
