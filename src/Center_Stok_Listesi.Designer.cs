using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class Center_Stok_Listesi
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem yAZICIToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl stokgrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE1;
        private DevExpress.XtraGrid.Columns.GridColumn MEVCUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraGrid.Columns.GridColumn MARKA;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA2;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA3;
        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT2;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraGrid.Columns.GridColumn ETIKET;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn AILE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.CheckBox instok;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton gosterbtn;
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Center_Stok_Listesi));
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yAZICIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.instok = new System.Windows.Forms.CheckBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.tarih2txt = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tarih1txt = new System.Windows.Forms.MaskedTextBox();
            this.stokgrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SUBE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEVCUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MARKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ACIKLAMA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEDARIKCIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIYAT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ETIKET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METREKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.contextMenuStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yAZICIToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(110, 26);
            // 
            // yAZICIToolStripMenuItem
            // 
            this.yAZICIToolStripMenuItem.Name = "yAZICIToolStripMenuItem";
            this.yAZICIToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.yAZICIToolStripMenuItem.Text = "YAZICI";
            this.yAZICIToolStripMenuItem.Click += new System.EventHandler(this.yAZICIToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.instok);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1490, 44);
            this.panel1.TabIndex = 541;
            // 
            // instok
            // 
            this.instok.AutoSize = true;
            this.instok.Location = new System.Drawing.Point(193, 16);
            this.instok.Name = "instok";
            this.instok.Size = new System.Drawing.Size(100, 17);
            this.instok.TabIndex = 559;
            this.instok.Text = "Şubeleri Birleştir";
            this.instok.UseVisualStyleBackColor = true;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1358, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(41, 44);
            this.simpleButton2.TabIndex = 558;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // gosterbtn
            // 
            this.gosterbtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new System.Drawing.Point(1399, 0);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new System.Drawing.Size(91, 44);
            this.gosterbtn.TabIndex = 557;
            this.gosterbtn.Text = "GÖSTER";
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new System.Drawing.Point(119, 13);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new System.Drawing.Size(67, 20);
            this.tarih2txt.TabIndex = 555;
            this.tarih2txt.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.GreenYellow;
            this.label29.Location = new System.Drawing.Point(3, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 556;
            this.label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new System.Drawing.Point(46, 12);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new System.Drawing.Size(67, 20);
            this.tarih1txt.TabIndex = 554;
            this.tarih1txt.ValidatingType = typeof(System.DateTime);
            // 
            // stokgrid
            // 
            this.stokgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stokgrid.Location = new System.Drawing.Point(0, 44);
            this.stokgrid.MainView = this.grd;
            this.stokgrid.Name = "stokgrid";
            this.stokgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit3,
            this.repositoryItemDateEdit1});
            this.stokgrid.Size = new System.Drawing.Size(1490, 513);
            this.stokgrid.TabIndex = 542;
            this.stokgrid.UseEmbeddedNavigator = true;
            this.stokgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KOD,
            this.SUBE1,
            this.MEVCUT,
            this.KISAUNVAN,
            this.TUR,
            this.CINS,
            this.MARKA,
            this.ACIKLAMA,
            this.ACIKLAMA2,
            this.ACIKLAMA3,
            this.TEDARIKCIKODU,
            this.FIYAT,
            this.FIYAT2,
            this.MALIYET2,
            this.MALIYET,
            this.ETIKET,
            this.DOVIZ,
            this.ENI,
            this.BOYU,
            this.METREKARE,
            this.TARIH,
            this.ID,
            this.AILE});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.stokgrid;
            this.grd.GroupPanelText = "Filtrelemek için hücreleri buraya taşıyınız..";
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grd.OptionsFind.FindNullPrompt = "";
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
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.grd.OptionsView.RowAutoHeight = true;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // KOD
            // 
            this.KOD.Caption = "kodu";
            this.KOD.ColumnEdit = this.repositoryItemTextEdit1;
            this.KOD.FieldName = "KOD";
            this.KOD.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 0;
            this.KOD.Width = 90;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // SUBE1
            // 
            this.SUBE1.Caption = "ŞUBE";
            this.SUBE1.FieldName = "SUBE";
            this.SUBE1.Name = "SUBE1";
            this.SUBE1.Visible = true;
            this.SUBE1.VisibleIndex = 1;
            this.SUBE1.Width = 50;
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
            this.MEVCUT.VisibleIndex = 2;
            this.MEVCUT.Width = 40;
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // KISAUNVAN
            // 
            this.KISAUNVAN.Caption = "üretici, tedarikçi";
            this.KISAUNVAN.FieldName = "KISAUNVAN";
            this.KISAUNVAN.Name = "KISAUNVAN";
            this.KISAUNVAN.Visible = true;
            this.KISAUNVAN.VisibleIndex = 3;
            this.KISAUNVAN.Width = 110;
            // 
            // TUR
            // 
            this.TUR.Caption = "türü";
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            this.TUR.Visible = true;
            this.TUR.VisibleIndex = 4;
            this.TUR.Width = 100;
            // 
            // CINS
            // 
            this.CINS.Caption = "cins";
            this.CINS.FieldName = "CINS";
            this.CINS.Name = "CINS";
            this.CINS.Visible = true;
            this.CINS.VisibleIndex = 5;
            this.CINS.Width = 100;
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
            this.ACIKLAMA.Width = 150;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // ACIKLAMA2
            // 
            this.ACIKLAMA2.Caption = "açıklama 2";
            this.ACIKLAMA2.FieldName = "ACIKLAMA2";
            this.ACIKLAMA2.Name = "ACIKLAMA2";
            this.ACIKLAMA2.Visible = true;
            this.ACIKLAMA2.VisibleIndex = 8;
            this.ACIKLAMA2.Width = 150;
            // 
            // ACIKLAMA3
            // 
            this.ACIKLAMA3.Caption = "açıklama 3";
            this.ACIKLAMA3.FieldName = "ACIKLAMA3";
            this.ACIKLAMA3.Name = "ACIKLAMA3";
            this.ACIKLAMA3.Visible = true;
            this.ACIKLAMA3.VisibleIndex = 9;
            this.ACIKLAMA3.Width = 150;
            // 
            // TEDARIKCIKODU
            // 
            this.TEDARIKCIKODU.Caption = "tedarikçi kodu";
            this.TEDARIKCIKODU.FieldName = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Name = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.OptionsColumn.FixedWidth = true;
            this.TEDARIKCIKODU.Visible = true;
            this.TEDARIKCIKODU.VisibleIndex = 10;
            this.TEDARIKCIKODU.Width = 70;
            // 
            // FIYAT
            // 
            this.FIYAT.Caption = "FİYAT";
            this.FIYAT.DisplayFormat.FormatString = "{0:N2}";
            this.FIYAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FIYAT.FieldName = "FIYAT";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.Visible = true;
            this.FIYAT.VisibleIndex = 11;
            // 
            // FIYAT2
            // 
            this.FIYAT2.Caption = "FİYAT 2";
            this.FIYAT2.DisplayFormat.FormatString = "{0:N2}";
            this.FIYAT2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FIYAT2.FieldName = "FIYAT2";
            this.FIYAT2.Name = "FIYAT2";
            this.FIYAT2.Visible = true;
            this.FIYAT2.VisibleIndex = 12;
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
            this.MALIYET2.VisibleIndex = 13;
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
            this.MALIYET.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET.FieldName = "MALIYET";
            this.MALIYET.Name = "MALIYET";
            this.MALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET", "{0:N2}", 0D)});
            this.MALIYET.Visible = true;
            this.MALIYET.VisibleIndex = 14;
            this.MALIYET.Width = 60;
            // 
            // ETIKET
            // 
            this.ETIKET.Caption = "etiket fiyatı";
            this.ETIKET.FieldName = "ETIKET";
            this.ETIKET.Name = "ETIKET";
            this.ETIKET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ETIKET", "{0:0.##}", 0D)});
            this.ETIKET.Visible = true;
            this.ETIKET.VisibleIndex = 15;
            this.ETIKET.Width = 60;
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "döviz";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 16;
            this.DOVIZ.Width = 40;
            // 
            // ENI
            // 
            this.ENI.Caption = "eni";
            this.ENI.FieldName = "ENI";
            this.ENI.Name = "ENI";
            this.ENI.Visible = true;
            this.ENI.VisibleIndex = 17;
            this.ENI.Width = 60;
            // 
            // BOYU
            // 
            this.BOYU.Caption = "boyu";
            this.BOYU.FieldName = "BOYU";
            this.BOYU.Name = "BOYU";
            this.BOYU.Visible = true;
            this.BOYU.VisibleIndex = 18;
            this.BOYU.Width = 60;
            // 
            // METREKARE
            // 
            this.METREKARE.Caption = "m2";
            this.METREKARE.FieldName = "METREKARE";
            this.METREKARE.Name = "METREKARE";
            this.METREKARE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "METREKARE", "{0:0.##}", 0D)});
            this.METREKARE.Visible = true;
            this.METREKARE.VisibleIndex = 19;
            this.METREKARE.Width = 60;
            // 
            // TARIH
            // 
            this.TARIH.Caption = "açılış tarihi";
            this.TARIH.FieldName = "FIRSTDATE";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 20;
            // 
            // ID
            // 
            this.ID.Caption = ".";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // AILE
            // 
            this.AILE.Caption = "aile";
            this.AILE.FieldName = "AILE";
            this.AILE.Name = "AILE";
            this.AILE.Visible = true;
            this.AILE.VisibleIndex = 21;
            this.AILE.Width = 70;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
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
            // Center_Stok_Listesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1490, 557);
            this.ContextMenuStrip = this.contextMenuStrip2;
            this.Controls.Add(this.stokgrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Center_Stok_Listesi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CENTER STOK LİSTESİ 2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Center_Stok_Listesi_Load);
            this.Shown += new System.EventHandler(this.Center_Stok_Listesi_Shown);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stokgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
