using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    partial class gunlukislem_raporu : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gunlukislem_raporu));

            repositoryItemCalcEdit23 = new RepositoryItemCalcEdit();
            repositoryItemCalcEdit24 = new RepositoryItemCalcEdit();
            repositoryItemMemoEdit3 = new RepositoryItemMemoEdit();
            repositoryItemCalcEdit25 = new RepositoryItemCalcEdit();
            repositoryItemCalcEdit26 = new RepositoryItemCalcEdit();

            panel1 = new Panel();
            evrakharictxt = new CheckBox();
            simpleButton2 = new SimpleButton();
            gosterbtn = new SimpleButton();
            tarih2txt = new MaskedTextBox();
            label29 = new Label();
            tarih1txt = new MaskedTextBox();
            satisgrid = new GridControl();
            grd = new GridView();
            SUBE = new GridColumn();
            CARIADI = new GridColumn();
            HARTIPACIKLAMA = new GridColumn();
            TARIH = new GridColumn();
            MADEN = new GridColumn();
            GRAM = new GridColumn();
            ADET = new GridColumn();
            ACIKLAMA = new GridColumn();
            BORC = new GridColumn();
            ALACAK = new GridColumn();
            BORCTUTAR3 = new GridColumn();
            BORCTUTAR2 = new GridColumn();
            DOVIZ = new GridColumn();
            TUR = new GridColumn();
            SATICI = new GridColumn();
            AILE = new GridColumn();
            URUNMARKA = new GridColumn();
            panel2 = new Panel();
            kasanakitgrid = new DataGridView();
            SUBEKASA = new DataGridViewTextBoxColumn();
            KASAN = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            BAKIYEN = new DataGridViewTextBoxColumn();
            kasagunluk = new DataGridView();
            SUBELBL = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            bankanakitgrid = new GridControl();
            gridView1 = new GridView();
            BAKA1 = new GridColumn();
            gridColumn1 = new GridColumn();
            repositoryItemCalcEdit2 = new RepositoryItemCalcEdit();
            repositoryItemCalcEdit3 = new RepositoryItemCalcEdit();
            panel3 = new Panel();

            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit26)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(satisgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grd)).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kasanakitgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kasagunluk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bankanakitgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit3)).BeginInit();
            panel3.SuspendLayout();
            SuspendLayout();

            repositoryItemCalcEdit23.AutoHeight = false;
            repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";

            repositoryItemCalcEdit24.AutoHeight = false;
            repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";

            repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";

            repositoryItemCalcEdit25.AutoHeight = false;
            repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";

            repositoryItemCalcEdit26.AutoHeight = false;
            repositoryItemCalcEdit26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit26.Name = "repositoryItemCalcEdit26";

            panel1.Controls.Add(evrakharictxt);
            panel1.Controls.Add(simpleButton2);
            panel1.Controls.Add(gosterbtn);
            panel1.Controls.Add(tarih2txt);
            panel1.Controls.Add(label29);
            panel1.Controls.Add(tarih1txt);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1344, 45);
            panel1.TabIndex = 3;

            evrakharictxt.AutoSize = true;
            evrakharictxt.Checked = true;
            evrakharictxt.CheckState = CheckState.Checked;
            evrakharictxt.Location = new Point(195, 13);
            evrakharictxt.Name = "evrakharictxt";
            evrakharictxt.Size = new Size(154, 17);
            evrakharictxt.TabIndex = 553;
            evrakharictxt.Text = "EVRAKLARI DAHİL ETME";
            evrakharictxt.UseVisualStyleBackColor = true;

            simpleButton2.Dock = DockStyle.Right;
            simpleButton2.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            simpleButton2.Location = new Point(1212, 0);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(41, 45);
            simpleButton2.TabIndex = 552;
            simpleButton2.Click += simpleButton2_Click;

            gosterbtn.Dock = DockStyle.Right;
            gosterbtn.ImageOptions.Image = ((Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            gosterbtn.Location = new Point(1253, 0);
            gosterbtn.Name = "gosterbtn";
            gosterbtn.Size = new Size(91, 45);
            gosterbtn.TabIndex = 325;
            gosterbtn.Text = "GÖSTER";
            gosterbtn.Click += gosterbtn_Click;

            tarih2txt.Location = new Point(122, 11);
            tarih2txt.Mask = "00/00/0000";
            tarih2txt.Name = "tarih2txt";
            tarih2txt.Size = new Size(67, 20);
            tarih2txt.TabIndex = 1;
            tarih2txt.ValidatingType = typeof(DateTime);
            tarih2txt.Leave += gosterbtn_Click;

            label29.AutoSize = true;
            label29.BackColor = Color.GreenYellow;
            label29.Location = new Point(6, 15);
            label29.Name = "label29";
            label29.Size = new Size(40, 13);
            label29.TabIndex = 322;
            label29.Text = "TARİH";

            tarih1txt.Location = new Point(49, 11);
            tarih1txt.Mask = "00/00/0000";
            tarih1txt.Name = "tarih1txt";
            tarih1txt.Size = new Size(67, 20);
            tarih1txt.TabIndex = 0;
            tarih1txt.ValidatingType = typeof(DateTime);
            tarih1txt.Leave += gosterbtn_Click;

            satisgrid.Dock = DockStyle.Fill;
            satisgrid.Location = new Point(0, 0);
            satisgrid.MainView = grd;
            satisgrid.Name = "satisgrid";
            satisgrid.Size = new Size(941, 696);
            satisgrid.TabIndex = 306;
            satisgrid.UseEmbeddedNavigator = true;
            satisgrid.ViewCollection.AddRange(new BaseView[] {grd});

            grd.Appearance.FooterPanel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            grd.Appearance.FooterPanel.Options.UseBackColor = true;
            grd.Appearance.FooterPanel.Options.UseBorderColor = true;
            grd.Appearance.FooterPanel.Options.UseFont = true;
            grd.Appearance.FooterPanel.Options.UseForeColor = true;
            grd.Appearance.FooterPanel.Options.UseImage = true;
            grd.Appearance.FooterPanel.Options.UseTextOptions = true;
            grd.Appearance.HeaderPanel.Options.UseBackColor = true;
            grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
            grd.Appearance.HeaderPanel.Options.UseFont = true;
            grd.Appearance.HeaderPanel.Options.UseForeColor = true;
            grd.Appearance.HeaderPanel.Options.UseImage = true;
            grd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grd.AppearancePrint.FooterPanel.BackColor = Color.White;
            grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            grd.AppearancePrint.HeaderPanel.BackColor = Color.White;
            grd.AppearancePrint.HeaderPanel.BackColor2 = Color.Silver;
            grd.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            grd.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            grd.Columns.AddRange(new GridColumn[] {SUBE, CARIADI, HARTIPACIKLAMA, TARIH, MADEN, GRAM, ADET, ACIKLAMA, BORC, ALACAK, BORCTUTAR3, BORCTUTAR2, DOVIZ, TUR, SATICI, AILE, URUNMARKA});
            grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            grd.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            grd.GridControl = satisgrid;
            grd.HorzScrollVisibility = ScrollVisibility.Always;
            grd.Name = "grd";
            grd.OptionsBehavior.Editable = false;
            grd.OptionsBehavior.ReadOnly = true;
            grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            grd.OptionsEditForm.EditFormColumnCount = 1;
            grd.OptionsPrint.ExpandAllDetails = true;
            grd.OptionsPrint.PrintDetails = true;
            grd.OptionsPrint.PrintPreview = true;
            grd.OptionsPrint.PrintVertLines = false;
            grd.OptionsView.ColumnAutoWidth = false;
            grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            grd.OptionsView.ShowFooter = true;
            grd.OptionsView.ShowGroupPanel = false;
            grd.PaintStyleName = "Skin";
            grd.VertScrollVisibility = ScrollVisibility.Always;
            grd.RowStyle += grd_RowStyle;
            grd.PrintInitialize += grd_PrintInitialize;

            SUBE.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            SUBE.AppearanceCell.Options.UseFont = true;
            SUBE.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            SUBE.AppearanceHeader.Options.UseFont = true;
            SUBE.Caption = "ŞUBE";
            SUBE.FieldName = "SUBE";
            SUBE.Name = "SUBE";
            SUBE.Visible = true;
            SUBE.VisibleIndex = 0;

            CARIADI.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            CARIADI.AppearanceCell.Options.UseFont = true;
            CARIADI.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            CARIADI.AppearanceHeader.Options.UseFont = true;
            CARIADI.Caption = "CARİ ADI";
            CARIADI.FieldName = "CARIADI";
            CARIADI.Name = "CARIADI";
            CARIADI.Visible = true;
            CARIADI.VisibleIndex = 1;
            CARIADI.Width = 170;

            HARTIPACIKLAMA.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            HARTIPACIKLAMA.AppearanceCell.Options.UseFont = true;
            HARTIPACIKLAMA.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            HARTIPACIKLAMA.AppearanceHeader.Options.UseFont = true;
            HARTIPACIKLAMA.Caption = "ISLEM";
            HARTIPACIKLAMA.FieldName = "HARTIPACIKLAMA";
            HARTIPACIKLAMA.Name = "HARTIPACIKLAMA";
            HARTIPACIKLAMA.Visible = true;
            HARTIPACIKLAMA.VisibleIndex = 2;
            HARTIPACIKLAMA.Width = 100;

            TARIH.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            TARIH.AppearanceCell.Options.UseFont = true;
            TARIH.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            TARIH.AppearanceHeader.Options.UseFont = true;
            TARIH.Caption = "TARİH";
            TARIH.FieldName = "TARIH";
            TARIH.Name = "TARIH";
            TARIH.Visible = true;
            TARIH.VisibleIndex = 3;
            TARIH.Width = 100;

            MADEN.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            MADEN.AppearanceCell.Options.UseFont = true;
            MADEN.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            MADEN.AppearanceHeader.Options.UseFont = true;
            MADEN.Caption = "STOK, İŞLEM TİPİ";
            MADEN.FieldName = "MADEN";
            MADEN.Name = "MADEN";
            MADEN.Visible = true;
            MADEN.VisibleIndex = 4;
            MADEN.Width = 120;

            GRAM.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            GRAM.AppearanceCell.Options.UseFont = true;
            GRAM.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            GRAM.AppearanceHeader.Options.UseFont = true;
            GRAM.Caption = "GRAM";
            GRAM.ColumnEdit = repositoryItemCalcEdit23;
            GRAM.DisplayFormat.FormatString = "{0:N3}";
            GRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GRAM.FieldName = "GRAM";
            GRAM.Name = "GRAM";
            GRAM.Visible = true;
            GRAM.VisibleIndex = 5;

            ADET.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            ADET.AppearanceCell.Options.UseFont = true;
            ADET.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            ADET.AppearanceHeader.Options.UseFont = true;
            ADET.Caption = "ADET";
            ADET.ColumnEdit = repositoryItemCalcEdit24;
            ADET.FieldName = "ADET";
            ADET.Name = "ADET";
            ADET.Visible = true;
            ADET.VisibleIndex = 6;

            ACIKLAMA.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            ACIKLAMA.AppearanceCell.Options.UseFont = true;
            ACIKLAMA.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            ACIKLAMA.AppearanceHeader.Options.UseFont = true;
            ACIKLAMA.AppearanceHeader.Options.UseTextOptions = true;
            ACIKLAMA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ACIKLAMA.Caption = "AÇIKLAMA";
            ACIKLAMA.ColumnEdit = repositoryItemMemoEdit3;
            ACIKLAMA.FieldName = "ACIKLAMA";
            ACIKLAMA.Name = "ACIKLAMA";
            ACIKLAMA.Visible = true;
            ACIKLAMA.VisibleIndex = 7;
            ACIKLAMA.Width = 350;

            BORC.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            BORC.AppearanceCell.Options.UseFont = true;
            BORC.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            BORC.AppearanceHeader.Options.UseFont = true;
            BORC.Caption = "BORÇ,ETİKET FİYATI";
            BORC.ColumnEdit = repositoryItemCalcEdit25;
            BORC.DisplayFormat.FormatString = "{0:N2}";
            BORC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            BORC.FieldName = "BORC";
            BORC.Name = "BORC";
            BORC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BORC", "{0:N2}")});
            BORC.Visible = true;
            BORC.VisibleIndex = 8;
            BORC.Width = 100;

            ALACAK.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            ALACAK.AppearanceCell.Options.UseFont = true;
            ALACAK.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            ALACAK.AppearanceHeader.Options.UseFont = true;
            ALACAK.Caption = "TAHSİLAT ŞEKLİ";
            ALACAK.ColumnEdit = repositoryItemCalcEdit26;
            ALACAK.DisplayFormat.FormatString = "{0:N2}";
            ALACAK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ALACAK.FieldName = "ALACAK";
            ALACAK.Name = "ALACAK";
            ALACAK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ALACAK", "{0:N2}")});
            ALACAK.Visible = true;
            ALACAK.VisibleIndex = 9;
            ALACAK.Width = 100;

            BORCTUTAR3.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            BORCTUTAR3.AppearanceCell.Options.UseFont = true;
            BORCTUTAR3.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            BORCTUTAR3.AppearanceHeader.Options.UseFont = true;
            BORCTUTAR3.Caption = "INDIRIM";
            BORCTUTAR3.DisplayFormat.FormatString = "{0:N2}";
            BORCTUTAR3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            BORCTUTAR3.FieldName = "BORCTUTAR3";
            BORCTUTAR3.Name = "BORCTUTAR3";
            BORCTUTAR3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BORCTUTAR3", "{0:0.##}", 0.0)});
            BORCTUTAR3.Visible = true;
            BORCTUTAR3.VisibleIndex = 10;

            BORCTUTAR2.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            BORCTUTAR2.AppearanceCell.Options.UseFont = true;
            BORCTUTAR2.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            BORCTUTAR2.AppearanceHeader.Options.UseFont = true;
            BORCTUTAR2.Caption = "NET SATIŞ";
            BORCTUTAR2.DisplayFormat.FormatString = "{0:N2}";
            BORCTUTAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            BORCTUTAR2.FieldName = "BORCTUTAR2";
            BORCTUTAR2.Name = "BORCTUTAR2";
            BORCTUTAR2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BORCTUTAR2", "{0:0.00}")});
            BORCTUTAR2.Visible = true;
            BORCTUTAR2.VisibleIndex = 11;

            DOVIZ.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            DOVIZ.AppearanceCell.Options.UseFont = true;
            DOVIZ.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            DOVIZ.AppearanceHeader.Options.UseFont = true;
            DOVIZ.Caption = "DOVİZ";
            DOVIZ.FieldName = "DOVIZ";
            DOVIZ.Name = "DOVIZ";
            DOVIZ.Visible = true;
            DOVIZ.VisibleIndex = 12;
            DOVIZ.Width = 60;

            TUR.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            TUR.AppearanceCell.Options.UseFont = true;
            TUR.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            TUR.AppearanceHeader.Options.UseFont = true;
            TUR.Caption = "İŞLEM ORİJİNİ";
            TUR.FieldName = "TUR";
            TUR.Name = "TUR";
            TUR.Visible = true;
            TUR.VisibleIndex = 13;
            TUR.Width = 120;

            SATICI.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            SATICI.AppearanceCell.Options.UseFont = true;
            SATICI.Caption = "SATICI";
            SATICI.FieldName = "SATICI";
            SATICI.Name = "SATICI";
            SATICI.Visible = true;
            SATICI.VisibleIndex = 14;
            SATICI.Width = 150;

            AILE.AppearanceCell.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            AILE.AppearanceCell.Options.UseFont = true;
            AILE.Caption = "AİLE";
            AILE.FieldName = "URUNAILE";
            AILE.Name = "AILE";
            AILE.Visible = true;
            AILE.VisibleIndex = 15;

            URUNMARKA.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            URUNMARKA.AppearanceHeader.Options.UseFont = true;
            URUNMARKA.Caption = "MARKA";
            URUNMARKA.FieldName = "URUNMARKA";
            URUNMARKA.Name = "URUNMARKA";
            URUNMARKA.Visible = true;
            URUNMARKA.VisibleIndex = 16;

            panel2.Controls.Add(kasanakitgrid);
            panel2.Controls.Add(kasagunluk);
            panel2.Controls.Add(bankanakitgrid);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(941, 45);
            panel2.Name = "panel2";
            panel2.Size = new Size(403, 696);
            panel2.TabIndex = 308;

            kasanakitgrid.AllowUserToAddRows = false;
            kasanakitgrid.AllowUserToDeleteRows = false;
            kasanakitgrid.BackgroundColor = SystemColors.Info;
            kasanakitgrid.BorderStyle = BorderStyle.None;
            kasanakitgrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            kasanakitgrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle27.BackColor = SystemColors.Control;
            dataGridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            kasanakitgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            kasanakitgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            kasanakitgrid.ColumnHeadersVisible = false;
            kasanakitgrid.Columns.AddRange(new DataGridViewColumn[] {SUBEKASA, KASAN, dataGridViewTextBoxColumn1, BAKIYEN});
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = SystemColors.Info;
            dataGridViewCellStyle28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle28.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.False;
            kasanakitgrid.DefaultCellStyle = dataGridViewCellStyle28;
            kasanakitgrid.Dock = DockStyle.Fill;
            kasanakitgrid.EnableHeadersVisualStyles = false;
            kasanakitgrid.GridColor = SystemColors.Info;
            kasanakitgrid.Location = new Point(0, 0);
            kasanakitgrid.Name = "kasanakitgrid";
            kasanakitgrid.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = SystemColors.Info;
            dataGridViewCellStyle29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle29.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = SystemColors.HighlightText;
            kasanakitgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            kasanakitgrid.RowHeadersVisible = false;
            kasanakitgrid.RowTemplate.DefaultCellStyle.BackColor = SystemColors.Info;
            kasanakitgrid.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            kasanakitgrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            kasanakitgrid.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.Info;
            kasanakitgrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            kasanakitgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            kasanakitgrid.Size = new Size(403, 238);
            kasanakitgrid.TabIndex = 309;

            SUBEKASA.DataPropertyName = "SUBE";
            SUBEKASA.HeaderText = "şube";
            SUBEKASA.Name = "SUBEKASA";
            SUBEKASA.ReadOnly = true;
            SUBEKASA.Width = 80;

            KASAN.DataPropertyName = "KASA";
            KASAN.HeaderText = "kasa";
            KASAN.Name = "KASAN";
            KASAN.ReadOnly = true;
            KASAN.Width = 70;

            dataGridViewTextBoxColumn1.DataPropertyName = "ADET";
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle30;
            dataGridViewTextBoxColumn1.HeaderText = "adet";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 30;

            BAKIYEN.DataPropertyName = "BAKIYE";
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N3";
            BAKIYEN.DefaultCellStyle = dataGridViewCellStyle31;
            BAKIYEN.HeaderText = "bakiye";
            BAKIYEN.Name = "BAKIYEN";
            BAKIYEN.ReadOnly = true;
            BAKIYEN.Width = 120;

            kasagunluk.AllowUserToAddRows = false;
            kasagunluk.AllowUserToDeleteRows = false;
            kasagunluk.BackgroundColor = SystemColors.Menu;
            kasagunluk.BorderStyle = BorderStyle.None;
            kasagunluk.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            kasagunluk.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle32.BackColor = SystemColors.Control;
            dataGridViewCellStyle32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle32.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            kasagunluk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            kasagunluk.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            kasagunluk.ColumnHeadersVisible = false;
            kasagunluk.Columns.AddRange(new DataGridViewColumn[] {SUBELBL, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn4});
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = SystemColors.Info;
            dataGridViewCellStyle33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle33.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle33.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = DataGridViewTriState.False;
            kasagunluk.DefaultCellStyle = dataGridViewCellStyle33;
            kasagunluk.Dock = DockStyle.Bottom;
            kasagunluk.EnableHeadersVisualStyles = false;
            kasagunluk.GridColor = SystemColors.Menu;
            kasagunluk.Location = new Point(0, 238);
            kasagunluk.Name = "kasagunluk";
            kasagunluk.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = SystemColors.Info;
            dataGridViewCellStyle34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle34.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = SystemColors.HighlightText;
            kasagunluk.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            kasagunluk.RowHeadersVisible = false;
            kasagunluk.RowTemplate.DefaultCellStyle.BackColor = SystemColors.Menu;
            kasagunluk.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            kasagunluk.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            kasagunluk.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.Menu;
            kasagunluk.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            kasagunluk.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            kasagunluk.Size = new Size(403, 164);
            kasagunluk.TabIndex = 308;

            SUBELBL.DataPropertyName = "SUBE";
            SUBELBL.HeaderText = "Şube";
            SUBELBL.Name = "SUBELBL";
            SUBELBL.ReadOnly = true;
            SUBELBL.Width = 80;

            dataGridViewTextBoxColumn2.DataPropertyName = "DOVIZ";
            dataGridViewTextBoxColumn2.HeaderText = "Döviz";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 70;

            dataGridViewTextBoxColumn4.DataPropertyName = "BAKIYE";
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle35;
            dataGridViewTextBoxColumn4.HeaderText = "bakiye";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Width = 120;

            bankanakitgrid.Dock = DockStyle.Bottom;
            bankanakitgrid.Location = new Point(0, 402);
            bankanakitgrid.MainView = gridView1;
            bankanakitgrid.Name = "bankanakitgrid";
            bankanakitgrid.RepositoryItems.AddRange(new RepositoryItem[] {repositoryItemCalcEdit2, repositoryItemCalcEdit3});
            bankanakitgrid.Size = new Size(403, 294);
            bankanakitgrid.TabIndex = 306;
            bankanakitgrid.ViewCollection.AddRange(new BaseView[] {gridView1});

            gridView1.Columns.AddRange(new GridColumn[] {BAKA1, gridColumn1});
            gridView1.GridControl = bankanakitgrid;
            gridView1.GroupFormat = "{0:N3}: [#image]{1} {2}";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsView.AllowHtmlDrawHeaders = true;
            gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.ViewCaption = "ıopıopıopıop";
            gridView1.ViewCaptionHeight = 20;

            BAKA1.Caption = "döviz, banka";
            BAKA1.FieldName = "BANKA";
            BAKA1.Name = "BAKA1";
            BAKA1.Visible = true;
            BAKA1.VisibleIndex = 0;

            gridColumn1.Caption = "bakiye";
            gridColumn1.ColumnEdit = repositoryItemCalcEdit2;
            gridColumn1.DisplayFormat.FormatString = "{0:N3}";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "BAKIYE";
            gridColumn1.GroupFormat.FormatString = "{0:N3}";
            gridColumn1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 91;

            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";

            repositoryItemCalcEdit3.AutoHeight = false;
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";

            panel3.Controls.Add(satisgrid);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 45);
            panel3.Name = "panel3";
            panel3.Size = new Size(941, 696);
            panel3.TabIndex = 309;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1344, 741);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            KeyPreview = true;
            Name = "gunlukislem_raporu";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GÜNLÜK İŞLEM RAPORU";
            WindowState = FormWindowState.Maximized;
            Load += gunlukislem_raporu_Load;
            Shown += gunlukislem_raporu_Shown;

            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit26)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(satisgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grd)).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kasanakitgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kasagunluk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bankanakitgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCalcEdit3)).EndInit();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Panel panel1;
        private SimpleButton gosterbtn;
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;
        private SimpleButton simpleButton2;
        private GridControl satisgrid;
        private GridView grd;
        private GridColumn CARIADI;
        private GridColumn TARIH;
        private GridColumn MADEN;
        private GridColumn GRAM;
        private GridColumn ADET;
        private GridColumn ACIKLAMA;
        private GridColumn BORC;
        private GridColumn ALACAK;
        private GridColumn DOVIZ;
        private GridColumn TUR;
        private Panel panel2;
        private Panel panel3;
        private GridControl bankanakitgrid;
        private GridView gridView1;
        private GridColumn BAKA1;
        private GridColumn gridColumn1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private GridColumn SATICI;
        private GridColumn BORCTUTAR2;
        private GridColumn AILE;
        private GridColumn URUNMARKA;
        private GridColumn BORCTUTAR3;
        private DataGridView kasanakitgrid;
        private DataGridView kasagunluk;
        private GridColumn HARTIPACIKLAMA;
        private CheckBox evrakharictxt;
        private GridColumn SUBE;
        private DataGridViewTextBoxColumn SUBEKASA;
        private DataGridViewTextBoxColumn KASAN;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn BAKIYEN;
        private DataGridViewTextBoxColumn SUBELBL;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    }
}
