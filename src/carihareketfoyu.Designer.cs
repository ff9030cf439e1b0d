using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    // The account movement sheet's layout: every control its code touches, wired to the handlers
    // of their names.
    public partial class carihareketfoyu
    {
        private Button Dugme(Control ust, string ad, string yazi, int x, int y, int en, EventHandler tikla)
        {
            Button b = new Button { Name = ad, Text = yazi, Location = new Point(x, y), Size = new Size(en, 26), UseVisualStyleBackColor = true };
            if (tikla != null) b.Click += tikla;
            ust.Controls.Add(b);
            return b;
        }

        private Label Etiket(Control ust, string ad, string yazi, int x, int y, int en)
        {
            Label l = new Label { Name = ad, Text = yazi, Location = new Point(x, y + 4), Size = new Size(en, 18) };
            ust.Controls.Add(l);
            return l;
        }

        private T Kutu<T>(Control ust, T k, string ad, int x, int y, int en) where T : Control
        {
            k.Name = ad; k.Location = new Point(x, y); k.Size = new Size(en, 22);
            ust.Controls.Add(k);
            return k;
        }

        private ToolStripMenuItem Menu(ToolStrip ust, string ad, string yazi, EventHandler tikla)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(yazi) { Name = ad };
            if (tikla != null) m.Click += tikla;
            ust.Items.Add(m);
            return m;
        }

        private GridColumn Kolon(string alan, string baslik, bool degisir = false)
        {
            GridColumn c = new GridColumn { Name = alan, FieldName = alan, Caption = baslik, Visible = true, VisibleIndex = grd.Columns.Count };
            c.OptionsColumn.AllowEdit = degisir;
            grd.Columns.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 118 };
            this.panel2 = new Panel { Name = "panel2", Dock = DockStyle.Right, Width = 190 };
            this.panel3 = new Panel { Name = "panel3", Dock = DockStyle.Bottom, Height = 130 };

            // account, branch, dates and the barcode sale fields
            this.label1 = Etiket(panel1, "label1", "Cari Adı", 6, 6, 70);
            this.carifirmaaditxt = Kutu(panel1, new ComboBox(), "carifirmaaditxt", 80, 6, 260);
            this.carifirmaaditxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.carifirmaaditxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.carifirmaaditxt.Leave += new EventHandler(this.carifirmaaditxt_Leave);
            this.carifirmaaditxt.KeyDown += new KeyEventHandler(this.carifirmaaditxt_KeyDown);
            this.carifirmaaditxt.Enter += new EventHandler(this.carifirmaaditxt_Enter);
            this.hedefsec = Dugme(panel1, "hedefsec", "...", 344, 5, 30, this.hedefsec_Click);
            this.label2 = Etiket(panel1, "label2", "Cari Kodu", 6, 34, 70);
            this.carifirmakodutxt = Kutu(panel1, new ComboBox(), "carifirmakodutxt", 80, 34, 160);
            this.carifirmakodutxt.Leave += new EventHandler(this.carifirmakodutxt_Leave);
            this.carifirmakodutxt.KeyDown += new KeyEventHandler(this.carifirmakodutxt_KeyDown);
            this.carifirmakodutxt.Enter += new EventHandler(this.carifirmakodutxt_Enter);
            this.button3 = Dugme(panel1, "button3", "...", 244, 33, 30, this.button3_Click);
            this.telefon1 = Etiket(panel1, "telefon1", "", 332, 34, 64);
            this.label3 = Etiket(panel1, "label3", "Şube", 6, 62, 70);
            this.subetxt = Kutu(panel1, new TextBox(), "subetxt", 80, 62, 100);
            this.subetxt.KeyDown += new KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new EventHandler(this.subetxt_Leave);
            this.subetxt.Enter += new EventHandler(this.subetxt_Enter);
            this.button4 = Dugme(panel1, "button4", "...", 184, 61, 30, this.button4_Click);
            this.sube_sabit = Dugme(panel1, "sube_sabit", "Sabit", 218, 61, 50, this.button1_Click_3);
            this.subesectxt = Kutu(panel1, new CheckBox { Text = "Şubeye göre" }, "subesectxt", 274, 62, 110);
            this.subesectxt.CheckedChanged += new EventHandler(this.subesectxt_CheckedChanged);
            this.contextMenuStrip2 = new ContextMenuStrip(this.components) { Name = "contextMenuStrip2" };
            this.sabitleToolStripMenuItem = Menu(contextMenuStrip2, "sabitleToolStripMenuItem", "Şubeyi Sabitle", this.sabitleToolStripMenuItem_Click);
            this.subetxt.ContextMenuStrip = this.contextMenuStrip2;
            this.label29 = Etiket(panel1, "label29", "Tarih", 6, 90, 70);
            this.tarih1txt = Kutu(panel1, new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarih1txt", 80, 90, 90);
            this.tarih1txt.Leave += new EventHandler(this.tarih1txt_Leave);
            this.tarih2txt = Kutu(panel1, new MaskedTextBox { Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, "tarih2txt", 176, 90, 90);
            this.tarih2txt.Leave += new EventHandler(this.tarih2txt_Leave);
            Etiket(panel1, "evraklbl", "Evrak No", 400, 6, 60);
            this.evraknotxt = Kutu(panel1, new TextBox { ReadOnly = true, TabStop = false }, "evraknotxt", 464, 6, 80);
            this.label5 = Etiket(panel1, "label5", "İndirim %", 400, 34, 60);
            this.indirimlbl = Kutu(panel1, new DevExpress.XtraEditors.CalcEdit(), "indirimlbl", 464, 34, 80);
            this.kotasyontxt = Kutu(panel1, new CheckBox { Text = "Kotasyon" }, "kotasyontxt", 400, 62, 80);
            this.kotasyontxt.CheckedChanged += new EventHandler(this.kotasyontxt_CheckedChanged);
            this.kotasyonlisttxt = Kutu(panel1, new ComboBox { Visible = false }, "kotasyonlisttxt", 484, 62, 100);
            this.kotasyonlisttxt.Enter += new EventHandler(this.kotasyonlisttxt_Enter);
            this.barcodechk = Kutu(panel1, new CheckBox { Text = "Barkodla Satış" }, "barcodechk", 600, 6, 120);
            this.barcodechk.CheckedChanged += new EventHandler(this.barcodechk_CheckedChanged);
            this.barkodtxt = Kutu(panel1, new TextBox { Visible = false }, "barkodtxt", 724, 6, 160);
            this.barkodtxt.Leave += new EventHandler(this.barkodtxt_Leave);
            this.barkodtxt.KeyPress += new KeyPressEventHandler(this.barkodtxt_KeyPress);
            this.label4 = Etiket(panel1, "label4", "Hareket", 600, 34, 60);
            this.hartiptxt = Kutu(panel1, new ComboBox { Visible = false }, "hartiptxt", 664, 34, 60);
            this.hartiptxt.Items.AddRange(new object[] { "VS", "S", "KS" });
            this.label9 = Etiket(panel1, "label9", "Kasa", 730, 34, 40);
            this.kasatxt = Kutu(panel1, new TextBox { Visible = false }, "kasatxt", 772, 34, 80);
            this.kasatxt.Leave += new EventHandler(this.kasatxt_Leave);
            this.kasatxt.KeyDown += new KeyEventHandler(this.kasatxt_KeyDown);
            this.button8 = Dugme(panel1, "button8", "...", 856, 33, 30, this.button8_Click_1);
            this.button8.Visible = false;
            this.label10 = Etiket(panel1, "label10", "Döviz", 600, 62, 60);
            this.doviztxt = Kutu(panel1, new TextBox { Visible = false }, "doviztxt", 664, 62, 60);
            this.label4.Visible = this.label9.Visible = this.label10.Visible = false;

            // the movement grid and its menu
            this.hareketgrid = new DevExpress.XtraGrid.GridControl { Name = "hareketgrid", Dock = DockStyle.Fill };
            this.grd = new GridView { Name = "grd" };
            ((System.ComponentModel.ISupportInitialize)this.hareketgrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grd).BeginInit();
            this.hareketgrid.MainView = this.grd;
            this.hareketgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grd });
            this.grd.GridControl = this.hareketgrid;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.SIRANO = Kolon("SIRANO", "Sıra No");
            this.TARIH = Kolon("TARIH", "Tarih");
            this.SAAT = Kolon("SAAT", "Saat");
            this.TUR = Kolon("TUR", "Tür");
            this.HARTIP = Kolon("HARTIP", "Har.Tip");
            this.HARTIPACIKLAMA = Kolon("HARTIPACIKLAMA", "Hareket");
            this.MADEN = Kolon("MADEN", "Kod");
            this.MADENKOD = Kolon("MADENKOD", "Ürün Kodu");
            this.MADENKOD.Visible = false;
            this.PARTI = Kolon("PARTI", "Parti");
            this.AYAR = Kolon("AYAR", "Ayar");
            this.ADET = Kolon("ADET", "Adet");
            this.GRAM = Kolon("GRAM", "Gram");
            this.MILYEM = Kolon("MILYEM", "Milyem");
            this.BIRIM = Kolon("BIRIM", "Birim");
            this.ISCILIK = Kolon("ISCILIK", "İşçilik");
            this.ISCILIKDOVIZ = Kolon("ISCILIKDOVIZ", "İşç.Döviz");
            this.ISCILIKTUTAR = Kolon("ISCILIKTUTAR", "İşç.Tutar");
            this.ALISISCILIKTUTAR = Kolon("ALISISCILIKTUTAR", "Alış İşç.Tutar");
            this.ACIKLAMA = Kolon("ACIKLAMA", "Açıklama", true);
            this.ACIKLAMA2 = Kolon("ACIKLAMA2", "Açıklama 2", true);
            this.DOVIZ = Kolon("DOVIZ", "Döviz");
            this.FIYAT = Kolon("FIYAT", "Fiyat");
            this.BORCTUTAR = Kolon("BORCTUTAR", "Borç");
            this.ALACAK = Kolon("ALACAKTUTAR", "Alacak");
            this.ALACAK.Name = "ALACAK";
            this.SUBE1 = Kolon("SUBE", "Şube");
            this.SUBE1.Name = "SUBE1";
            this.BOLUM = Kolon("BOLUM", "Bölüm");
            this.BANKO = Kolon("BANKO", "Banko");
            this.EVRAKNO = Kolon("EVRAKNO", "Evrak No");
            this.REFNO1 = Kolon("REFNO", "Ref.No");
            this.REFNO1.Name = "REFNO1";
            this.ODEMETARIHI = Kolon("ODEMETARIHI", "Ödeme Tarihi");
            this.VADELISATIS = Kolon("VADELISATIS", "Vadeli");
            this.MASRAF = Kolon("MASRAF", "Masraf");
            this.REFERANS = Kolon("REFERANS", "Referans");
            this.KARSIKISAUNVAN = Kolon("KARSIKISAUNVAN", "Karşı Hesap");
            this.REHBER = Kolon("REHBER", "Rehber");
            this.SIPARISID = Kolon("SIPARISID", "Sipariş");
            this.SIPARISPARTIID = Kolon("SIPARISPARTIID", "Sipariş Parti");
            this.BAGLANTI = Kolon("BAGLANTI", "Bağlantı");
            this.BAGLANTITUR = Kolon("BAGLANTITUR", "Bağlantı Tür");
            this.ATOLYE = Kolon("ATOLYE", "Atölye");
            this.FIREATOLYE = Kolon("FIREATOLYE", "Fire Atölye");
            this.FIREGRAM = Kolon("FIREGRAM", "Fire Gram");
            this.URUNTUR = Kolon("URUNTUR", "Ürün Tür");
            this.URUNCINS = Kolon("URUNCINS", "Ürün Cins");
            this.URUNAILE = Kolon("URUNAILE", "Ürün Aile");
            this.OLCU = Kolon("OLCU", "Ölçü");
            this.FIRSTUSER = Kolon("FIRSTUSER", "Kaydeden");
            this.FIRSTTIME = Kolon("FIRSTTIME", "Kayıt Zamanı");
            this.LASTUSER = Kolon("LASTUSER", "Değiştiren");
            this.LASTTIME = Kolon("LASTTIME", "Değişiklik Zamanı");
            this.TARIHSAAT = Kolon("TARIHSAAT", "Sıra");
            this.TARIHSAAT.Visible = false;
            this.grd.RowStyle += new RowStyleEventHandler(this.grd_RowStyle);
            this.grd.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_FocusedRowChanged);
            this.grd.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grd_CellValueChanged);
            this.grd.ColumnPositionChanged += new EventHandler(this.grd_ColumnPositionChanged);
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            this.hareketgrid.DoubleClick += new EventHandler(this.hareketgrid_DoubleClick);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components) { Name = "contextMenuStrip1" };
            this.satışDetaylarıToolStripMenuItem = Menu(contextMenuStrip1, "satışDetaylarıToolStripMenuItem", "Evrak Detayı", this.satışDetaylarıToolStripMenuItem_Click);
            this.acıklamaDeğişdirToolStripMenuItem = Menu(contextMenuStrip1, "acıklamaDeğişdirToolStripMenuItem", "Açıklama Değiştir", this.acıklamaDeğişdirToolStripMenuItem_Click);
            this.topluAçıklamaDeğiştirToolStripMenuItem = Menu(contextMenuStrip1, "topluAçıklamaDeğiştirToolStripMenuItem", "Toplu Açıklama Değiştir", this.topluAçıklamaDeğiştirToolStripMenuItem_Click);
            this.cariExtreAlToolStripMenuItem = Menu(contextMenuStrip1, "cariExtreAlToolStripMenuItem", "Cari Extre Al", this.cariExtreAlToolStripMenuItem_Click);
            this.siparişDETAYLARIToolStripMenuItem = Menu(contextMenuStrip1, "siparişDETAYLARIToolStripMenuItem", "Sipariş Detayları", this.siparişDETAYLARIToolStripMenuItem_Click);
            this.sertifikaToolStripMenuItem = Menu(contextMenuStrip1, "sertifikaToolStripMenuItem", "Sertifika", this.sertifikaToolStripMenuItem_Click);
            this.konsinyeSatışıGerçekSatışaÇevirToolStripMenuItem = Menu(contextMenuStrip1, "konsinyeSatışıGerçekSatışaÇevirToolStripMenuItem", "Konsinye Satışı Gerçek Satışa Çevir", this.konsinyeSatışıGerçekSatışaÇevirToolStripMenuItem_Click);
            this.şUBEMERKEZİŞLEMİToolStripMenuItem = Menu(contextMenuStrip1, "şUBEMERKEZİŞLEMİToolStripMenuItem", "Şube Merkez İşlemi", this.şUBEMERKEZİŞLEMİToolStripMenuItem_Click);
            this.exceldenVeriAlToolStripMenuItem = Menu(contextMenuStrip1, "exceldenVeriAlToolStripMenuItem", "Excel", null);
            this.exceldenVeriAlToolStripMenuItem1 = new ToolStripMenuItem("Excelden Veri Al") { Name = "exceldenVeriAlToolStripMenuItem1" };
            this.exceldenVeriAlToolStripMenuItem1.Click += new EventHandler(this.exceldenVeriAlToolStripMenuItem1_Click);
            this.exceldenVeriAlToolStripMenuItem.DropDownItems.Add(this.exceldenVeriAlToolStripMenuItem1);
            this.kasaHareketiOlupCariyeYansımanHareketleriAktarToolStripMenuItem = Menu(contextMenuStrip1, "kasaHareketiOlupCariyeYansımanHareketleriAktarToolStripMenuItem", "Kasa Hareketlerini Cariye Aktar", this.kasaHareketiOlupCariyeYansımanHareketleriAktarToolStripMenuItem_Click);
            this.kartlarCariyeEksikEntegrasyonlarıAktarmaToolStripMenuItem = Menu(contextMenuStrip1, "kartlarCariyeEksikEntegrasyonlarıAktarmaToolStripMenuItem", "Kartları Cariye Aktar", this.kartlarCariyeEksikEntegrasyonlarıAktarmaToolStripMenuItem_Click);
            this.yazıcıToolStripMenuItem = Menu(contextMenuStrip1, "yazıcıToolStripMenuItem", "Yazıcı", this.yazıcıToolStripMenuItem_Click);
            this.hareketgrid.ContextMenuStrip = this.contextMenuStrip1;

            // actions
            int y = 4;
            this.satisbtn = Dugme(panel2, "satisbtn", "Satış", 6, y, 176, this.satisbtn_Click);
            this.button12 = Dugme(panel2, "button12", "Alış", 6, y += 28, 176, this.button12_Click);
            this.tahsilatbtn = Dugme(panel2, "tahsilatbtn", "Tahsilat", 6, y += 28, 176, this.tahsilatbtn_Click);
            this.odemebtn = Dugme(panel2, "odemebtn", "Ödeme", 6, y += 28, 176, this.odemebtn_Click);
            this.exchangebtn = Dugme(panel2, "exchangebtn", "Exchange", 6, y += 28, 176, this.button1_Click_1);
            this.konsinyebtn = Dugme(panel2, "konsinyebtn", "Konsinye", 6, y += 28, 176, this.button9_Click);
            this.button6 = Dugme(panel2, "button6", "Not", 6, y += 28, 176, this.button6_Click);
            this.button7 = Dugme(panel2, "button7", "Cari Virman", 6, y += 28, 176, this.button7_Click);
            this.button1 = Dugme(panel2, "button1", "POS", 6, y += 28, 176, this.button1_Click_4);
            this.button10 = Dugme(panel2, "button10", "Diğer Satışlar", 6, y += 28, 176, this.button1_Click);
            this.carikartbtn = Dugme(panel2, "carikartbtn", "Cari Kart", 6, y += 28, 176, this.button1_Click_2);
            this.teklifbtn = Dugme(panel2, "teklifbtn", "Teklifler", 6, y += 28, 176, this.teklifbtn_Click);
            this.button2 = Dugme(panel2, "button2", "İş Emri", 6, y += 28, 176, this.button2_Click);
            this.button5 = Dugme(panel2, "button5", "Sertifika", 6, y += 28, 176, this.button5_Click);
            this.button9 = Dugme(panel2, "button9", "Satırı Sil", 6, y += 28, 176, this.button9_Click_1);
            this.referansbtn = Dugme(panel2, "referansbtn", "Referans Ata", 6, y += 28, 176, this.referansbtn_Click);
            this.kapat = Dugme(panel2, "kapat", "Kapat", 6, y += 28, 176, this.kapat_Click);
            this.button11 = Dugme(panel1, "button11", "Kart", 278, 33, 50, this.button11_Click);
            this.resimprew = Kutu(panel2, new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle }, "resimprew", 6, y += 30, 86);
            this.resimprew.Height = 86;
            this.resimprew.Click += new EventHandler(this.resimprew_Click);
            this.referansresim = Kutu(panel2, new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle }, "referansresim", 96, y, 86);
            this.referansresim.Height = 86;
            this.referansresim.Click += new EventHandler(this.referansresim_Click);
            this.referansdosyasi = Etiket(panel2, "referansdosyasi", "", 6, y + 88, 176);
            this.satismenu = new ContextMenuStrip(this.components) { Name = "satismenu" };
            this.denemeToolStripMenuItem = Menu(satismenu, "denemeToolStripMenuItem", "Satış Föyü", this.denemeToolStripMenuItem_Click);
            this.işçilikEkleToolStripMenuItem = Menu(satismenu, "işçilikEkleToolStripMenuItem", "İşçilik Satış", this.işçilikEkleToolStripMenuItem_Click);
            this.toolStripMenuItem2 = Menu(satismenu, "toolStripMenuItem2", "İşçilik Alış", this.toolStripMenuItem2_Click);
            this.contextMenuStrip3 = new ContextMenuStrip(this.components) { Name = "contextMenuStrip3" };
            this.topluSertifikaToolStripMenuItem = Menu(contextMenuStrip3, "topluSertifikaToolStripMenuItem", "Toplu Sertifika", this.topluSertifikaToolStripMenuItem_Click);
            this.kartBaskıToolStripMenuItem = Menu(contextMenuStrip3, "kartBaskıToolStripMenuItem", "Kart Baskı", this.kartBaskıToolStripMenuItem_Click);

            // balances: per currency, consignment, and goods still on consignment
            this.kasagrid = new DevExpress.XtraGrid.GridControl { Name = "kasagrid", Location = new Point(4, 4), Size = new Size(300, 122) };
            this.gridView2 = new GridView { Name = "gridView2" };
            ((System.ComponentModel.ISupportInitialize)this.kasagrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
            this.kasagrid.MainView = this.gridView2;
            this.kasagrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            this.gridView2.GridControl = this.kasagrid;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridColumn1 = new GridColumn { Name = "gridColumn1", FieldName = "DOVIZ", Caption = "Döviz", Visible = true, VisibleIndex = 0 };
            this.gridColumn2 = new GridColumn { Name = "gridColumn2", FieldName = "BAKIYE", Caption = "Bakiye", Visible = true, VisibleIndex = 1 };
            this.gridView2.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2 });
            this.panel3.Controls.Add(this.kasagrid);
            this.konsinyelbl = Etiket(panel3, "konsinyelbl", "Konsinye:", 310, 0, 290);
            this.konsinyelbl.Click += new EventHandler(this.konsinyelbl_Click);
            this.konsinyegrid = Kutu(panel3, new DataGridView { AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false }, "konsinyegrid", 310, 24, 290);
            this.konsinyegrid.Height = 102;
            this.etiketlenmemislbl = Etiket(panel3, "etiketlenmemislbl", "Etiketlenmemiş Konsinye", 606, 0, 290);
            this.etiketlenmemislbl.Visible = false;
            this.tedarikgrid = Kutu(panel3, new DataGridView { AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false, Visible = false }, "tedarikgrid", 606, 24, 290);
            this.tedarikgrid.Height = 102;

            this.Controls.Add(this.hareketgrid);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            ((System.ComponentModel.ISupportInitialize)this.grd).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.hareketgrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.kasagrid).EndInit();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1180, 680);
            this.KeyPreview = true;
            this.Name = "carihareketfoyu";
            this.Text = "Cari Hareket Föyü";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.carihareketfoyuform_Load);
            this.Shown += new EventHandler(this.carihareketfoyuform_Shown);
            this.FormClosed += new FormClosedEventHandler(this.carihareketfoyuform_FormClosed);
            this.KeyDown += new KeyEventHandler(this.carihareketfoyuform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.carihareketfoyuform_KeyPress);
            this.ResumeLayout(false);
        }
    }
}

// carihareketfoyu.BarcodeSale.cs imports these report namespaces; none of their types is used.
namespace FENSAZO.raporindex.stokstraceraporu { }
namespace FENSAZO.raporindex.alisratraporu { }
