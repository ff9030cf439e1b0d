using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class siparis_kiyaslama_aktarma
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_kiyaslama_aktarma));
            this.ADET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdFIYAT = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.NEWAYAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISCILIKFIYAT_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ISCILIK_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OLCUSU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.delete_buttun = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.NEWGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.sil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALTUTAR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORIJINALDOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LASTUSER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LASTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ZAMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USERID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MADENGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.SIRANO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NEWTAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RENKI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anagrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARIKOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PARTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.CINSI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KALEM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AYAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.SIPARISSTOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFIYAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delete_buttun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anagrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ADET
            // 
            this.ADET.Caption = "istenilen adet";
            this.ADET.ColumnEdit = this.repositoryItemCalcEdit2;
            this.ADET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ADET.FieldName = "ADET";
            this.ADET.Name = "ADET";
            this.ADET.OptionsColumn.ReadOnly = true;
            this.ADET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:0}", "0")});
            this.ADET.Tag = 1;
            this.ADET.Visible = true;
            this.ADET.VisibleIndex = 5;
            this.ADET.Width = 85;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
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
            // TARIH
            // 
            this.TARIH.Caption = "tarih";
            this.TARIH.ColumnEdit = this.repositoryItemDateEdit2;
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.OptionsColumn.ReadOnly = true;
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 12;
            this.TARIH.Width = 70;
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "Döviz";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.OptionsColumn.ReadOnly = true;
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 11;
            this.DOVIZ.Width = 40;
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // TUTAR
            // 
            this.TUTAR.Caption = "tutar";
            this.TUTAR.ColumnEdit = this.repositoryItemCalcEdit8;
            this.TUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR.FieldName = "TUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.OptionsColumn.ReadOnly = true;
            this.TUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TUTAR", "{0:N2}", 0D)});
            this.TUTAR.Visible = true;
            this.TUTAR.VisibleIndex = 10;
            this.TUTAR.Width = 98;
            // 
            // cmdFIYAT
            // 
            this.cmdFIYAT.AutoHeight = false;
            this.cmdFIYAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdFIYAT.Name = "cmdFIYAT";
            // 
            // NEWAYAR
            // 
            this.NEWAYAR.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.NEWAYAR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.NEWAYAR.AppearanceCell.Options.UseBackColor = true;
            this.NEWAYAR.AppearanceCell.Options.UseFont = true;
            this.NEWAYAR.Caption = "üretim ayarı";
            this.NEWAYAR.FieldName = "NEWAYAR";
            this.NEWAYAR.Name = "NEWAYAR";
            this.NEWAYAR.OptionsColumn.ReadOnly = true;
            // 
            // FIYAT
            // 
            this.FIYAT.Caption = "fiyat";
            this.FIYAT.ColumnEdit = this.cmdFIYAT;
            this.FIYAT.FieldName = "FIYAT";
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.OptionsColumn.ReadOnly = true;
            this.FIYAT.Visible = true;
            this.FIYAT.VisibleIndex = 9;
            this.FIYAT.Width = 90;
            // 
            // ISCILIKFIYAT_
            // 
            this.ISCILIKFIYAT_.Caption = "işçilik fiyatı";
            this.ISCILIKFIYAT_.ColumnEdit = this.repositoryItemCalcEdit7;
            this.ISCILIKFIYAT_.DisplayFormat.FormatString = "N2";
            this.ISCILIKFIYAT_.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ISCILIKFIYAT_.FieldName = "ISCILIKFIYAT";
            this.ISCILIKFIYAT_.Name = "ISCILIKFIYAT_";
            this.ISCILIKFIYAT_.OptionsColumn.ReadOnly = true;
            this.ISCILIKFIYAT_.Width = 52;
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // ISCILIK_
            // 
            this.ISCILIK_.Caption = "işçilik";
            this.ISCILIK_.FieldName = "ISCILIKKODU";
            this.ISCILIK_.Name = "ISCILIK_";
            this.ISCILIK_.OptionsColumn.ReadOnly = true;
            this.ISCILIK_.Width = 70;
            // 
            // OLCUSU
            // 
            this.OLCUSU.Caption = "ölçü";
            this.OLCUSU.FieldName = "OLCU";
            this.OLCUSU.Name = "OLCUSU";
            this.OLCUSU.OptionsColumn.ReadOnly = true;
            this.OLCUSU.Width = 70;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // GRAM
            // 
            this.GRAM.Caption = "gram";
            this.GRAM.ColumnEdit = this.repositoryItemCalcEdit1;
            this.GRAM.FieldName = "GRAM";
            this.GRAM.Name = "GRAM";
            this.GRAM.OptionsColumn.ReadOnly = true;
            this.GRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GRAM", "{0:N2}", 0D)});
            this.GRAM.Visible = true;
            this.GRAM.VisibleIndex = 6;
            this.GRAM.Width = 55;
            // 
            // delete_buttun
            // 
            this.delete_buttun.AutoHeight = false;
            this.delete_buttun.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.delete_buttun.Name = "delete_buttun";
            this.delete_buttun.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // NEWGRAM
            // 
            this.NEWGRAM.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.NEWGRAM.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.NEWGRAM.AppearanceCell.Options.UseBackColor = true;
            this.NEWGRAM.AppearanceCell.Options.UseFont = true;
            this.NEWGRAM.Caption = "üretim gramı";
            this.NEWGRAM.ColumnEdit = this.repositoryItemCalcEdit3;
            this.NEWGRAM.DisplayFormat.FormatString = "{0:N3}";
            this.NEWGRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NEWGRAM.FieldName = "NEWGRAM";
            this.NEWGRAM.Name = "NEWGRAM";
            this.NEWGRAM.OptionsColumn.ReadOnly = true;
            this.NEWGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NEWGRAM", "{0:N3}", 0D)});
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // sil
            // 
            this.sil.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("sil.AppearanceCell.Image")));
            this.sil.AppearanceCell.Options.UseImage = true;
            this.sil.Caption = " ";
            this.sil.ColumnEdit = this.delete_buttun;
            this.sil.FieldName = "sil";
            this.sil.Name = "sil";
            this.sil.Width = 30;
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // ORIJINALTUTAR1
            // 
            this.ORIJINALTUTAR1.Caption = "orijinal tutar";
            this.ORIJINALTUTAR1.ColumnEdit = this.repositoryItemCalcEdit6;
            this.ORIJINALTUTAR1.DisplayFormat.FormatString = "{0:N2}";
            this.ORIJINALTUTAR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ORIJINALTUTAR1.FieldName = "ORIJINALTUTAR";
            this.ORIJINALTUTAR1.Name = "ORIJINALTUTAR1";
            this.ORIJINALTUTAR1.OptionsColumn.ReadOnly = true;
            this.ORIJINALTUTAR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}")});
            this.ORIJINALTUTAR1.Visible = true;
            this.ORIJINALTUTAR1.VisibleIndex = 13;
            this.ORIJINALTUTAR1.Width = 100;
            // 
            // ORIJINALDOVIZ1
            // 
            this.ORIJINALDOVIZ1.Caption = "orijinal döviz";
            this.ORIJINALDOVIZ1.FieldName = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ1.Name = "ORIJINALDOVIZ1";
            this.ORIJINALDOVIZ1.OptionsColumn.ReadOnly = true;
            this.ORIJINALDOVIZ1.Visible = true;
            this.ORIJINALDOVIZ1.VisibleIndex = 14;
            this.ORIJINALDOVIZ1.Width = 50;
            // 
            // LASTUSER
            // 
            this.LASTUSER.Caption = "son dğeiştiren";
            this.LASTUSER.FieldName = "LASTUSER";
            this.LASTUSER.Name = "LASTUSER";
            this.LASTUSER.OptionsColumn.ReadOnly = true;
            this.LASTUSER.Width = 80;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // LASTDATE
            // 
            this.LASTDATE.Caption = "değiştirme tarihi";
            this.LASTDATE.ColumnEdit = this.repositoryItemTextEdit3;
            this.LASTDATE.FieldName = "LASTDATE";
            this.LASTDATE.Name = "LASTDATE";
            this.LASTDATE.OptionsColumn.ReadOnly = true;
            this.LASTDATE.Width = 154;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // ZAMAN
            // 
            this.ZAMAN.Caption = "işlem zamanı";
            this.ZAMAN.ColumnEdit = this.repositoryItemTextEdit2;
            this.ZAMAN.FieldName = "FIRSTDATE";
            this.ZAMAN.Name = "ZAMAN";
            this.ZAMAN.OptionsColumn.ReadOnly = true;
            this.ZAMAN.Width = 154;
            // 
            // USERID
            // 
            this.USERID.Caption = "işlemi yapan";
            this.USERID.FieldName = "USERID";
            this.USERID.Name = "USERID";
            this.USERID.OptionsColumn.ReadOnly = true;
            this.USERID.Width = 80;
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // MADENGRAM
            // 
            this.MADENGRAM.Caption = "maden gramı";
            this.MADENGRAM.ColumnEdit = this.repositoryItemCalcEdit5;
            this.MADENGRAM.FieldName = "MADENGRAM";
            this.MADENGRAM.Name = "MADENGRAM";
            this.MADENGRAM.OptionsColumn.ReadOnly = true;
            this.MADENGRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MADENGRAM", "{0:N3}", 0D)});
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // SIRANO
            // 
            this.SIRANO.Caption = "SIRANO";
            this.SIRANO.FieldName = "SIRANO";
            this.SIRANO.Name = "SIRANO";
            this.SIRANO.OptionsColumn.ReadOnly = true;
            // 
            // NEWTAS
            // 
            this.NEWTAS.Caption = "taş gramı";
            this.NEWTAS.ColumnEdit = this.repositoryItemCalcEdit4;
            this.NEWTAS.FieldName = "NEWTAS";
            this.NEWTAS.Name = "NEWTAS";
            this.NEWTAS.OptionsColumn.ReadOnly = true;
            this.NEWTAS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NEWTAS", "{0:N3}", 0D)});
            // 
            // RENKI
            // 
            this.RENKI.Caption = "cinsi, renk";
            this.RENKI.FieldName = "RENK";
            this.RENKI.Name = "RENKI";
            this.RENKI.OptionsColumn.ReadOnly = true;
            // 
            // anagrid
            // 
            this.anagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.anagrid.Location = new System.Drawing.Point(0, 45);
            this.anagrid.MainView = this.grd;
            this.anagrid.Name = "anagrid";
            this.anagrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmdFIYAT,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.delete_buttun,
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10});
            this.anagrid.ShowOnlyPredefinedDetails = true;
            this.anagrid.Size = new System.Drawing.Size(1213, 405);
            this.anagrid.TabIndex = 585;
            this.anagrid.UseEmbeddedNavigator = true;
            this.anagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARIADI,
            this.CARIKOD,
            this.TUR,
            this.KOD,
            this.PARTI,
            this.ACIKLAMA,
            this.CINSI,
            this.KALEM1,
            this.AYAR,
            this.RENKI,
            this.ADET,
            this.GRAM,
            this.STOK,
            this.SIPARISSTOK,
            this.OLCUSU,
            this.ISCILIK_,
            this.ISCILIKFIYAT_,
            this.FIYAT,
            this.TUTAR,
            this.DOVIZ,
            this.TARIH,
            this.NEWAYAR,
            this.NEWGRAM,
            this.NEWTAS,
            this.MADENGRAM,
            this.USERID,
            this.ZAMAN,
            this.SIRANO,
            this.LASTDATE,
            this.LASTUSER,
            this.ORIJINALDOVIZ1,
            this.ORIJINALTUTAR1,
            this.sil});
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grd.GridControl = this.anagrid;
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsEditForm.EditFormColumnCount = 0;
            this.grd.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.EnableAppearanceEvenRow = true;
            this.grd.OptionsView.EnableAppearanceOddRow = true;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grd_CellValueChanged);
            // 
            // CARIADI
            // 
            this.CARIADI.Caption = "firma, müşteri";
            this.CARIADI.FieldName = "CARIADI";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Visible = true;
            this.CARIADI.VisibleIndex = 0;
            this.CARIADI.Width = 150;
            // 
            // CARIKOD
            // 
            this.CARIKOD.Caption = "carikod";
            this.CARIKOD.FieldName = "CARIKOD";
            this.CARIKOD.Name = "CARIKOD";
            // 
            // TUR
            // 
            this.TUR.Caption = "ürün, işlem";
            this.TUR.ColumnEdit = this.repositoryItemComboBox1;
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            this.TUR.OptionsColumn.ReadOnly = true;
            this.TUR.Visible = true;
            this.TUR.VisibleIndex = 1;
            this.TUR.Width = 102;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "ÜRÜN MAMUL",
            "GRAM MAMUL"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // KOD
            // 
            this.KOD.Caption = "model";
            this.KOD.ColumnEdit = this.repositoryItemButtonEdit1;
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.OptionsColumn.ReadOnly = true;
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 2;
            this.KOD.Width = 110;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // PARTI
            // 
            this.PARTI.Caption = "parti";
            this.PARTI.FieldName = "PARTI";
            this.PARTI.Name = "PARTI";
            this.PARTI.OptionsColumn.ReadOnly = true;
            this.PARTI.Visible = true;
            this.PARTI.VisibleIndex = 3;
            this.PARTI.Width = 40;
            // 
            // ACIKLAMA
            // 
            this.ACIKLAMA.Caption = "Açıklama";
            this.ACIKLAMA.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ACIKLAMA.FieldName = "ACIKLA1";
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.OptionsColumn.ReadOnly = true;
            this.ACIKLAMA.Visible = true;
            this.ACIKLAMA.VisibleIndex = 4;
            this.ACIKLAMA.Width = 200;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // CINSI
            // 
            this.CINSI.Caption = "cinsi,renk";
            this.CINSI.FieldName = "CINS";
            this.CINSI.Name = "CINSI";
            this.CINSI.OptionsColumn.ReadOnly = true;
            this.CINSI.Width = 82;
            // 
            // KALEM1
            // 
            this.KALEM1.Caption = "kalemli";
            this.KALEM1.FieldName = "KALEM";
            this.KALEM1.Name = "KALEM1";
            this.KALEM1.OptionsColumn.ReadOnly = true;
            this.KALEM1.Width = 72;
            // 
            // AYAR
            // 
            this.AYAR.Caption = "ayar";
            this.AYAR.FieldName = "AYAR";
            this.AYAR.Name = "AYAR";
            this.AYAR.OptionsColumn.ReadOnly = true;
            this.AYAR.Width = 70;
            // 
            // STOK
            // 
            this.STOK.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.STOK.AppearanceCell.Options.UseBackColor = true;
            this.STOK.Caption = "stok adeti";
            this.STOK.ColumnEdit = this.repositoryItemCalcEdit9;
            this.STOK.DisplayFormat.FormatString = "{0:N0}";
            this.STOK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.STOK.FieldName = "STOK";
            this.STOK.Name = "STOK";
            this.STOK.OptionsColumn.ReadOnly = true;
            this.STOK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STOK", "{0:N0}", 0D)});
            this.STOK.Visible = true;
            this.STOK.VisibleIndex = 7;
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // SIPARISSTOK
            // 
            this.SIPARISSTOK.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.SIPARISSTOK.AppearanceCell.Options.UseBackColor = true;
            this.SIPARISSTOK.Caption = "gerekli sipariş adeti";
            this.SIPARISSTOK.ColumnEdit = this.repositoryItemCalcEdit10;
            this.SIPARISSTOK.DisplayFormat.FormatString = "{0N0}";
            this.SIPARISSTOK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SIPARISSTOK.FieldName = "SIPARISSTOK";
            this.SIPARISSTOK.Name = "SIPARISSTOK";
            this.SIPARISSTOK.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SIPARISSTOK", "{0:N2}", 0D)});
            this.SIPARISSTOK.Visible = true;
            this.SIPARISSTOK.VisibleIndex = 8;
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.simpleButton5);
            this.panel1.Controls.Add(this.kapat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1213, 45);
            this.panel1.TabIndex = 583;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(992, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(141, 45);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "&SİPARİŞ GÖNDER";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(1133, 0);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(37, 45);
            this.simpleButton5.TabIndex = 5;
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.Dock = System.Windows.Forms.DockStyle.Right;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new System.Drawing.Point(1170, 0);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(43, 45);
            this.kapat.TabIndex = 6;
            // 
            // siparis_kiyaslama_aktarma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1213, 450);
            this.Controls.Add(this.anagrid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "siparis_kiyaslama_aktarma";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SİPARİŞ STOK KONTROLÜ KIYASLAMA VE SİPARİŞ AKTARMA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.siparis_kiyaslama_aktarma_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.siparis_kiyaslama_aktarma_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.siparis_kiyaslama_aktarma_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFIYAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delete_buttun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anagrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit cmdFIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn NEWAYAR;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn ISCILIKFIYAT_;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn ISCILIK_;
        private DevExpress.XtraGrid.Columns.GridColumn OLCUSU;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit delete_buttun;
        private DevExpress.XtraGrid.Columns.GridColumn NEWGRAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn sil;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR1;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ1;
        private DevExpress.XtraGrid.Columns.GridColumn LASTUSER;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn LASTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn ZAMAN;
        private DevExpress.XtraGrid.Columns.GridColumn USERID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn MADENGRAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn SIRANO;
        private DevExpress.XtraGrid.Columns.GridColumn NEWTAS;
        private DevExpress.XtraGrid.Columns.GridColumn RENKI;
        private DevExpress.XtraGrid.GridControl anagrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        private DevExpress.XtraGrid.Columns.GridColumn CARIKOD;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CINSI;
        private DevExpress.XtraGrid.Columns.GridColumn KALEM1;
        private DevExpress.XtraGrid.Columns.GridColumn AYAR;
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraGrid.Columns.GridColumn STOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn SIPARISSTOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
    }
}
