using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    // The main window's shared settings and its designer part.
    public partial class ANAMENUForm : Form
    {
        // Same ini reader as the login form's.
        public class RWIniFiles : UserDlgForm.RWIniFiles { }

        // A setting of the settings file, read as it is now (the web services' addresses).
        public static string ayar_oku(string ad) { return new RWIniFiles { IniFile = dosyaKonumu }.ReadIni("", ad); }

        // Connections: the company database, a second company's, the one orders are passed to and
        // the centre's. The connection strings are set after the login.
        public static SqlConnection baglanti = new SqlConnection();
        public static SqlConnection baglanti2 = new SqlConnection();
        public static SqlConnection baglanti_aktar = new SqlConnection();
        public static SqlConnection merkez_baglanti = new SqlConnection();

        // The settings file beside the exe; the constructor prefixes Application.StartupPath.
        public static string dosyaKonumu = "/FENSAZO.ini";
        public static string user = "", userid = "", departman = "", sonuc = "", musterisube = "";
        public static string database = "", database2 = "", database_aktar = "", merkezdatabase = "";
        public static string server = "", sqltip = "", dilsec = "";
        public static string programpath = "", resimpath = "", raporpath = "", exportpath = "", veripath = "";
        public static string filtre = "", filtre2 = "", anatur = "", varsayilanisemri = "";
        // Photo file names found by altdizinarama; made on first use, so the settings above can
        // be read where no display is open.
        static ListBox fotoadiListe;
        public static ListBox fotoadi { get { return fotoadiListe ?? (fotoadiListe = new ListBox()); } }

        // Rates: the newest KURLAR row, ounce prices in USD and gram prices from them.
        public static double USD, EUR, kurlarALTIN, kurlarGUMUS, kurlarPLATIN, kurtutar, parite;
        public static double onsGOLD, onsSILVER, onsPLATIN, onsPALADYUM, onsRHODIUM;
        public static string kurlarTARIH = "", kurtipi = "";
        public static string altinonstxt = "", gumusonstxt = "", platinonstxt = "", paladyumonstxt = "";

        // Scale settings of the user (MUSTERI.TERAZI*).
        public static string teraziport = "", terazihiz = "", terazibit = "", teraziparite = "", terazistopbit = "", teraziakisdenetimi = "";

        // Messages, set by the constructor for the chosen language.
        public static string silmeonay = "", yetkimesaji = "", eksikmesaji = "", yenikayitmesaji = "", bosgecilemezmesaji = "",
            kayityokmesaji = "", kayitsecilmemismesaji = "", kayitislemgormusmesaji = "", resimvarmesaji = "", dosyayokmesaji = "",
            islemonaymesaji = "", islembasarilimesaji = "", bitmisgrammesaji = "", etiketbasmamesaji = "", kodyokmesaji = "",
            partiyokmesaji = "", hatamesaji = "", adetyokmesaji = "", subeyokmesaji = "", iadehatamesaji = "",
            kayitdegismezmesaji = "", datalarmesaji = "";

        // PARAMETRE settings, read by parametre_atamalari.
        public static int urunmamuluzunluk, grammamuluzunluk, stokuzunluk, haliuzunluk;
        public static double parametreurunmamulcarpan, parametrehalicarpan;
        public static decimal parametrefaturaoran;
        public static string parametredoviz = "", urunmamul_iscilik = "", urunmamul_stok = "", carisiralama = "",
            parametrealtfirma = "", rfidtipi = "", barkodisim = "", parametrekasasiralama = "", parametretahsilpersonel = "",
            parametrekod = "", parametre_atolye_kisaunvan = "", konsinyeayir = "", parametresiparisaktif = "",
            parametresonbakiye = "", parametretakoz = "", parametrecariaktif = "", parametrecinstur = "", parametrekursor = "",
            parametresiparisaciklama = "", parametresiparissiralama = "", parametre_yonetici = "", parametre_yonetici2 = "",
            parametre_kno = "", parametre_kad = "", parametre_ksifre = "", parametre_orjinator = "", parametreortak = "",
            parametrealtfirmaguncel = "", parametregecisotomatik = "", parametrekuyum_certifika_ozel = "",
            parametrecentersube = "", parametreureticidata = "", parametresiparis_etiket = "", parametre_aciklamatek = "";

        // Warning sound for a failed barcode read.
        public static void ses()
        {
            System.Media.SystemSounds.Beep.Play();
        }

        // Points baglanti2 at the second company's database when one is named.
        private void data_2_yukle()
        {
            if (database2 == "") return;
            if (sqltip == "Windows")
                baglanti2.ConnectionString = "server=" + server + ";database=" + database2 + ";Integrated Security=true";
            else
                baglanti2.ConnectionString = "server=" + server + ";database=" + database2 + ";User id=" + ayar_oku("SQLUSER") + ";Password=" + ayar_oku("SQLSIFRE") + ";integrated security=false";
        }

        // The session's #REZGUNLUKSATIS table that ciro_center_toplamalar fills, emptied each time.
        private void temp_olustur()
        {
            if (baglanti.State == System.Data.ConnectionState.Closed) baglanti.Open();
            try { new SqlCommand("Create Table #REZGUNLUKSATIS (REHBER varchar(50),HALI float,KUYUM float,TOPLAM float)", baglanti).ExecuteNonQuery(); }
            catch { }
            try { new SqlCommand("delete from #REZGUNLUKSATIS", baglanti).ExecuteNonQuery(); }
            catch { }
        }

        private void atölyeİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            atolye_ekleform frm = new atolye_ekleform();
            frm.ShowDialog();
        }

        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ContextMenuStrip contextMenuStrip1;
        private TabControl menusec;
        private TabPage tabPage1, tabPage2;
        private FlowLayoutPanel flowLayoutPanel1, flowLayoutPanel2;
        private ToolStripMenuItem qToolStripMenuItem, sabitleToolStripMenuItem,
            tanimlarToolStripMenuItem, cariToolStripMenuItem, kasaBankaToolStripMenuItem, urunStokToolStripMenuItem,
            isemriAtolyeToolStripMenuItem, siparisToolStripMenuItem, satisAlisToolStripMenuItem, centerToolStripMenuItem, raporlarToolStripMenuItem,
            sistemToolStripMenuItem,
            toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4,
            aCENTARAPORUToolStripMenuItem, cİRORAPORUToolStripMenuItem, sATIŞRAPORUToolStripMenuItem,
            mASRAFRAPORUToolStripMenuItem, iŞLEMRAPORUToolStripMenuItem, şİRKETTANIMLARIToolStripMenuItem,
            sertifikaKartToolStripMenuItem, etiketlenenÜrünlerToolStripMenuItem, bankaHaraketleriToolStripMenuItem,
            hesapRaporuToolStripMenuItem, kredilerToolStripMenuItem, ataKarnesiToolStripMenuItem,
            ürünMamulVeKatalogToolStripMenuItem, bankaPosDökümüToolStripMenuItem, masrafişçilikTanımlarıToolStripMenuItem,
            milyemTanımlarıToolStripMenuItem, hazırMamulToolStripMenuItem, hazirMamulListesiToolStripMenuItem,
            personelToolStripMenuItem, fotosuOlmayanÜrünlerToolStripMenuItem, ölçüTanımlarıToolStripMenuItem,
            modelÖzellikleriToolStripMenuItem, işçilikRaporuToolStripMenuItem, atölyeİşlemleriToolStripMenuItem;
        private Button button7, button12, button17, button19, button20, button21, button23, button24, button25, button29,
            posbtn, gecicibtn;
        private Label label6, label7, label8, label15, label30, guncellbl, isemri_lbl, isemri_lbl_kapali,
            altinons, gumusons, platinons, paladyumons;
        private LinkLabel linkLabel1;
        private GroupBox kurlarBox, stoklar;
        private TextBox usd_alistxt, usd_satistxt, eur_alistxt, eur_satistxt, gbp_alistxt, gbp_satistxt,
            chf_alistxt, chf_satistxt, havuzstoktxt, atolyestoktxt, isemristoktxt;
        private DataGridView aciklamagrid, rehbergrid;
        private DevExpress.XtraGrid.GridControl bankanakitgrid, kasagrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1, gridView2;

        private static ToolStripMenuItem MenuItem(string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            if (click != null) item.Click += click;
            return item;
        }

        // A menu item that opens a screen of a part; the shared connection is closed first, as the
        // screens' Load handlers open it themselves.
        private static ToolStripMenuItem Ekran(string text, Func<Form> yeni)
        {
            return MenuItem(text, (s, e) => { baglanti.Close(); using (Form f = yeni()) f.ShowDialog(); });
        }

        private static ToolStripMenuItem Menu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        private Button Btn(string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Size = new System.Drawing.Size(150, 60);
            if (click != null) b.Click += click;
            return b;
        }

        private static Label Lbl(string text, int x, int y)
        {
            Label l = new Label();
            l.Text = text;
            l.AutoSize = true;
            l.Location = new System.Drawing.Point(x, y);
            return l;
        }

        private static TextBox Txt(int x, int y)
        {
            TextBox t = new TextBox();
            t.ReadOnly = true;
            t.Location = new System.Drawing.Point(x, y);
            t.Size = new System.Drawing.Size(90, 20);
            return t;
        }

        private static DevExpress.XtraGrid.Views.Grid.GridView Grid(DevExpress.XtraGrid.GridControl grid, string name, params string[] fields)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(view)).BeginInit();
            grid.Name = name;
            grid.MainView = view;
            grid.Size = new System.Drawing.Size(420, 220);
            grid.Visible = false;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            for (int i = 0; i < fields.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Caption = fields[i];
                col.FieldName = fields[i];
                col.Name = "col" + name + fields[i];
                col.Visible = true;
                col.VisibleIndex = i;
                view.Columns.Add(col);
            }
            view.OptionsBehavior.Editable = false;
            ((System.ComponentModel.ISupportInitialize)(view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
            return view;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // menu: one item per handler, grouped by part of the program
            this.toolStripMenuItem4 = MenuItem("Maden Tanımları", this.toolStripMenuItem4_Click);
            this.toolStripMenuItem3 = MenuItem("Model Tanımları", this.toolStripMenuItem3_Click);
            this.modelÖzellikleriToolStripMenuItem = MenuItem("Model Özellikleri", this.modelÖzellikleriToolStripMenuItem_Click);
            this.ölçüTanımlarıToolStripMenuItem = MenuItem("Ölçü Tanımları", this.ölçüTanımlarıToolStripMenuItem_Click);
            this.milyemTanımlarıToolStripMenuItem = MenuItem("Milyem Tanımları", this.milyemTanımlarıToolStripMenuItem_Click);
            this.masrafişçilikTanımlarıToolStripMenuItem = MenuItem("Masraf/İşçilik Tanımları", this.masrafişçilikTanımlarıToolStripMenuItem_Click);
            this.kredilerToolStripMenuItem = MenuItem("Krediler", this.kredilerToolStripMenuItem_Click);
            this.tanimlarToolStripMenuItem = Menu("TANIMLAR", this.toolStripMenuItem4, this.toolStripMenuItem3,
                this.modelÖzellikleriToolStripMenuItem, this.ölçüTanımlarıToolStripMenuItem, this.milyemTanımlarıToolStripMenuItem,
                this.masrafişçilikTanımlarıToolStripMenuItem, this.kredilerToolStripMenuItem,
                Ekran("Banka Tanımları", () => new bankatanimiform()),
                Ekran("KDV Tanımları", () => new kdv_tanimi()),
                Ekran("Demirbaşlar", () => new demirbas()),
                Ekran("Kampanyalar", () => new kampanya()),
                Ekran("Komisyon Türleri", () => new komisyon_tur()),
                Ekran("Cari Grup 2", () => new cari_grup2()),
                Ekran("Cari Grup 3", () => new cari_grup3()),
                Ekran("Cari Grup 4", () => new cari_grup4()),
                Ekran("Fiyat Grupları", () => new fiyat_grubu_detay()),
                Ekran("Ürün Tipleri", () => new uruntipform()));

            this.personelToolStripMenuItem = MenuItem("Personel", this.personelToolStripMenuItem_Click);
            this.cariToolStripMenuItem = Menu("CARİ", this.personelToolStripMenuItem,
                Ekran("Cari Hareket Föyü", () => new carihareketfoyu()),
                Ekran("Cari Kart", () => new musteriform()),
                Ekran("Mali Durum", () => new mali_sondurum()),
                Ekran("Maden Bakiyeleri", () => new bakiye_maden()),
                Ekran("Center Müşterileri", () => new centermusteri3()),
                Ekran("Center Cari Raporu", () => new center_cari_raporu()),
                Ekran("Merkez Cari Al", () => new merkez_cari_al()));

            this.bankaHaraketleriToolStripMenuItem = MenuItem("Banka Hareketleri", this.bankaHaraketleriToolStripMenuItem_Click);
            this.bankaPosDökümüToolStripMenuItem = MenuItem("Banka POS Dökümü", this.bankaPosDökümüToolStripMenuItem_Click);
            this.kasaBankaToolStripMenuItem = Menu("KASA/BANKA", this.bankaHaraketleriToolStripMenuItem, this.bankaPosDökümüToolStripMenuItem,
                Ekran("Kasa Hareketleri", () => new kasa_hareketleri_form()));

            this.ürünMamulVeKatalogToolStripMenuItem = MenuItem("Ürün Mamul ve Katalog", this.ürünMamulVeKatalogToolStripMenuItem_Click);
            this.toolStripMenuItem2 = MenuItem("Stok", this.toolStripMenuItem2_Click);
            this.toolStripMenuItem1 = MenuItem("Gram Mamul Seri", this.toolStripMenuItem1_Click);
            this.hazırMamulToolStripMenuItem = MenuItem("Hazır Mamul", this.hazırMamulToolStripMenuItem_Click);
            this.hazirMamulListesiToolStripMenuItem = MenuItem("Hazır Mamul Listesi", this.hazirMamulListesiToolStripMenuItem_Click);
            this.etiketlenenÜrünlerToolStripMenuItem = MenuItem("Etiketlenen Ürünler", this.etiketlenenÜrünlerToolStripMenuItem_Click);
            this.fotosuOlmayanÜrünlerToolStripMenuItem = MenuItem("Fotoğrafı Olmayan Ürünler", this.fotosuOlmayanÜrünlerToolStripMenuItem_Click);
            this.sertifikaKartToolStripMenuItem = MenuItem("Sertifika Kart", this.sertifikaKartToolStripMenuItem_Click);
            this.urunStokToolStripMenuItem = Menu("ÜRÜN/STOK", this.ürünMamulVeKatalogToolStripMenuItem, this.toolStripMenuItem2,
                this.toolStripMenuItem1, this.hazırMamulToolStripMenuItem, this.hazirMamulListesiToolStripMenuItem,
                this.etiketlenenÜrünlerToolStripMenuItem, this.fotosuOlmayanÜrünlerToolStripMenuItem, this.sertifikaKartToolStripMenuItem,
                Ekran("Transfer", () => new transferFrom()),
                Ekran("Ürün Mamul Transfer", () => new umtransfer()),
                Ekran("Ürün Sipariş Virman", () => new urun_siparis_virman()),
                Ekran("Paketleme", () => new paketleme()),
                Ekran("Paket Ayır", () => new paketle_ayir()),
                Ekran("Kalite Kontrol", () => new kalite_kontrolfrom()),
                Ekran("Kalite Kontrol Stok Düzeltme", () => new kalitekontrol_stok_duzeltme()),
                Ekran("Ürün Mamul Etiket", () => new umetiketprewform()),
                Ekran("Center Stok", () => new CENTER_STOK()),
                Ekran("Center Stok Listesi", () => new Center_Stok_Listesi()),
                Ekran("Center Stok Özet", () => new Center_stok_ozet()),
                Ekran("Dosyadan Aktar", () => new inport()),
                Ekran("Web Entegrasyonu", () => new entegra_()));

            this.atölyeİşlemleriToolStripMenuItem = MenuItem("Atölye İşlemleri", this.atölyeİşlemleriToolStripMenuItem_Click);
            this.işçilikRaporuToolStripMenuItem = MenuItem("İşçilik Raporu", this.işçilikRaporuToolStripMenuItem_Click);
            this.isemriAtolyeToolStripMenuItem = Menu("İŞ EMRİ/ATÖLYE", this.atölyeİşlemleriToolStripMenuItem, this.işçilikRaporuToolStripMenuItem,
                Ekran("İş Emirleri", () => new isemriform()),
                Ekran("Atölye Virman", () => new atolye_virmanform()),
                Ekran("Atölye Kasa Virman", () => new atolye_kasa_virman()),
                Ekran("Atölye Stok Virman", () => new atolye_stok_virman()),
                Ekran("Alaşımlama", () => new atolye_alasimlama()),
                Ekran("Düşürme/Yükseltme", () => new atolye_dusurme_yukseltmeform()),
                Ekran("Eritme", () => new atolye_eritmeform()),
                Ekran("Atölye Fire", () => new atolye_fire()),
                Ekran("Takoz", () => new atolye_takoz()),
                Ekran("Takoz Çevir", () => new atolye_takoz_cevir()),
                Ekran("İşçilik Rehberi", () => new iscilik_reh()),
                Ekran("Üretim Performansı", () => new uretim_penformans()),
                Ekran("Performans Özeti", () => new penformans_ozet2()));

            this.siparisToolStripMenuItem = Menu("SİPARİŞ",
                Ekran("Sipariş Listesi", () => new siparis_liste()),
                Ekran("Sipariş Fatura", () => new siparis_fatura()),
                Ekran("Bayi Siparişleri", () => new siparis_bayi()),
                Ekran("Sipariş Stok", () => new siparis_stok()),
                Ekran("Satış Siparişleri", () => new satis_siparis()),
                Ekran("Sipariş Hareket Raporu", () => new siparis_hareket_raporu()),
                Ekran("Konsinye Listesi", () => new konsinye_listesiform()));

            this.ataKarnesiToolStripMenuItem = MenuItem("ATA Karnesi", this.ataKarnesiToolStripMenuItem_Click);
            this.satisAlisToolStripMenuItem = Menu("SATIŞ/ALIŞ", this.ataKarnesiToolStripMenuItem,
                Ekran("Satış İstatistikleri", () => new satis_istatislik()),
                Ekran("Satış Kâr Raporu", () => new satis_raporu_kar()),
                Ekran("SMS Raporu", () => new smsrapor()));

            this.aCENTARAPORUToolStripMenuItem = MenuItem("Acenta Raporu", this.aCENTARAPORUToolStripMenuItem_Click);
            this.centerToolStripMenuItem = Menu("CENTER", this.aCENTARAPORUToolStripMenuItem,
                Ekran("Rezervasyon", () => new center_rezervasyon()),
                Ekran("Rezervasyon Satış", () => new rezervasyon_satis()),
                Ekran("Rezervasyon Rehberi", () => new rezreh()),
                Ekran("Acenteler", () => new ACENTE_REHBER()),
                Ekran("Center Raporu 2", () => new CenterRaporu2()),
                Ekran("Center İade", () => new center_iade()),
                Ekran("Satış Tahsilat", () => new center_satis_tahsilat()),
                Ekran("Tahsilat Fatura", () => new center_tahsilat_fatura()),
                Ekran("Asistan Performansı", () => new center_asist_penformans()),
                Ekran("Personel Komisyonu", () => new center_personel_komisyon()),
                Ekran("Personel Performansı", () => new center_personel_penformans()),
                Ekran("Servisçi Komisyonu", () => new center_servisci_komisyon()));

            this.cİRORAPORUToolStripMenuItem = MenuItem("Ciro Raporu", this.cİRORAPORUToolStripMenuItem_Click);
            this.sATIŞRAPORUToolStripMenuItem = MenuItem("Satış Raporu", this.sATIŞRAPORUToolStripMenuItem_Click);
            this.mASRAFRAPORUToolStripMenuItem = MenuItem("Masraf Raporu", this.mASRAFRAPORUToolStripMenuItem_Click);
            this.iŞLEMRAPORUToolStripMenuItem = MenuItem("İşlem Raporu", this.iŞLEMRAPORUToolStripMenuItem_Click);
            this.hesapRaporuToolStripMenuItem = MenuItem("Hesap Raporu", this.hesapRaporuToolStripMenuItem_Click);
            this.raporlarToolStripMenuItem = Menu("RAPORLAR", this.cİRORAPORUToolStripMenuItem, this.sATIŞRAPORUToolStripMenuItem,
                this.mASRAFRAPORUToolStripMenuItem, this.iŞLEMRAPORUToolStripMenuItem, this.hesapRaporuToolStripMenuItem);

            this.şİRKETTANIMLARIToolStripMenuItem = MenuItem("Şirket Tanımları", this.şİRKETTANIMLARIToolStripMenuItem_Click);
            this.sistemToolStripMenuItem = Menu("SİSTEM", this.şİRKETTANIMLARIToolStripMenuItem,
                Ekran("Şirket Grupları", () => new sirket_tanimi_grup()),
                Ekran("Parametreler", () => new parametreform()),
                Ekran("Şubeler", () => new subeform()),
                Ekran("Döviz Kurları", () => new kurlarform()),
                Ekran("Kullanıcı Ekle", () => new useraddForm()),
                Ekran("RFID Okuyucu", () => new SwingU_Demo.FormMain()),
                MenuItem("Program Ayarları", (s, e) => new BILGIForm().ShowDialog()));

            // shows the active company, set by ANAMENUForm_Shown
            this.qToolStripMenuItem = MenuItem("", null);
            this.qToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;

            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.tanimlarToolStripMenuItem, this.cariToolStripMenuItem,
                this.kasaBankaToolStripMenuItem, this.urunStokToolStripMenuItem, this.isemriAtolyeToolStripMenuItem, this.siparisToolStripMenuItem,
                this.satisAlisToolStripMenuItem, this.centerToolStripMenuItem, this.raporlarToolStripMenuItem,
                this.sistemToolStripMenuItem, this.qToolStripMenuItem });

            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.statusStrip1 = new StatusStrip();
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Items.Add(this.toolStripStatusLabel3);

            // right click on the tabs: keep the selected tab for the next start
            this.sabitleToolStripMenuItem = MenuItem("Sabitle", this.sabitleToolStripMenuItem_Click);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.contextMenuStrip1.Items.Add(this.sabitleToolStripMenuItem);

            // status panels
            this.bankanakitgrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = Grid(this.bankanakitgrid, "bankanakitgrid", "SUBE", "BANKA", "DOVIZ", "BAKIYE");
            this.gridView1.Name = "gridView1";
            this.kasagrid = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = Grid(this.kasagrid, "kasagrid", "SUBE", "KASA", "ADET", "BAKIYE", "TUR");
            this.gridView2.Name = "gridView2";

            this.aciklamagrid = new DataGridView();
            this.aciklamagrid.Name = "aciklamagrid";
            this.aciklamagrid.ReadOnly = true;
            this.aciklamagrid.AllowUserToAddRows = false;
            this.aciklamagrid.Size = new System.Drawing.Size(640, 220);
            this.aciklamagrid.Visible = false;
            this.rehbergrid = new DataGridView();
            this.rehbergrid.Name = "rehbergrid";
            this.rehbergrid.ReadOnly = true;
            this.rehbergrid.AllowUserToAddRows = false;
            this.rehbergrid.Size = new System.Drawing.Size(420, 220);
            this.rehbergrid.Visible = false;

            this.stoklar = new GroupBox();
            this.stoklar.Name = "stoklar";
            this.stoklar.Text = "STOKLAR";
            this.stoklar.Size = new System.Drawing.Size(230, 110);
            this.stoklar.Visible = false;
            this.label6 = Lbl("HAVUZ", 10, 25);
            this.label7 = Lbl("ATÖLYE", 10, 52);
            this.label8 = Lbl("İŞ EMRİ", 10, 79);
            this.havuzstoktxt = Txt(120, 22);
            this.atolyestoktxt = Txt(120, 49);
            this.isemristoktxt = Txt(120, 76);
            foreach (Control c in new Control[] { this.label6, this.label7, this.label8, this.havuzstoktxt, this.atolyestoktxt, this.isemristoktxt })
            {
                c.Visible = false;
                this.stoklar.Controls.Add(c);
            }

            this.kurlarBox = new GroupBox();
            this.kurlarBox.Name = "kurlarBox";
            this.kurlarBox.Text = "KURLAR";
            this.kurlarBox.Size = new System.Drawing.Size(300, 200);
            this.kurlarBox.Visible = false;
            this.kurlarBox.Click += new EventHandler(this.kurlarBox_Click);
            this.label15 = Lbl("ALIŞ / SATIŞ", 60, 18);
            this.label15.Click += new EventHandler(this.label15_Click);
            this.usd_alistxt = Txt(60, 36); this.usd_satistxt = Txt(155, 36);
            this.eur_alistxt = Txt(60, 60); this.eur_satistxt = Txt(155, 60);
            this.gbp_alistxt = Txt(60, 84); this.gbp_satistxt = Txt(155, 84);
            this.chf_alistxt = Txt(60, 108); this.chf_satistxt = Txt(155, 108);
            this.label30 = Lbl("ONS", 10, 136);
            this.label30.Click += new EventHandler(this.label30_Click);
            this.altinons = Lbl("", 60, 136);
            this.gumusons = Lbl("", 160, 136);
            this.platinons = Lbl("", 60, 160);
            this.paladyumons = Lbl("", 160, 160);
            this.kurlarBox.Controls.AddRange(new Control[] { this.label15, Lbl("USD", 10, 39), this.usd_alistxt, this.usd_satistxt,
                Lbl("EUR", 10, 63), this.eur_alistxt, this.eur_satistxt, Lbl("GBP", 10, 87), this.gbp_alistxt, this.gbp_satistxt,
                Lbl("CHF", 10, 111), this.chf_alistxt, this.chf_satistxt, this.label30, this.altinons, this.gumusons,
                this.platinons, this.paladyumons });

            this.isemri_lbl = Lbl("", 0, 0);
            this.isemri_lbl_kapali = Lbl("", 0, 0);
            this.gecicibtn = Btn("GEÇİCİ SİPARİŞLER", null);
            this.gecicibtn.Visible = false;
            this.guncellbl = Lbl("güncelleme", 0, 0);
            this.guncellbl.DoubleClick += new EventHandler(this.guncellbl_DoubleClick);
            this.linkLabel1 = new LinkLabel();
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);

            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.isemri_lbl, this.isemri_lbl_kapali, this.gecicibtn,
                this.kurlarBox, this.stoklar, this.bankanakitgrid, this.kasagrid, this.aciklamagrid, this.rehbergrid,
                this.guncellbl, this.linkLabel1 });
            this.flowLayoutPanel1.SetFlowBreak(this.isemri_lbl_kapali, true);

            // buttons
            this.posbtn = Btn("POS", this.posbtn_Click);
            this.button7 = Btn("SİPARİŞLER", this.button7_Click);
            this.button12 = Btn("ATÖLYE İŞLEMLERİ", this.button12_Click);
            this.button19 = Btn("STOK", this.button19_Click_1);
            this.button29 = Btn("SERTİFİKA KART", this.button29_Click);
            this.button21 = Btn("FOTOSU OLMAYAN ÜRÜNLER", this.button21_Click);
            this.button23 = Btn("FİYAT GÖR", this.button23_Click);
            this.button17 = Btn("RFID", this.button17_Click);
            this.button24 = Btn("SMS GÖNDER", this.button24_Click);
            this.button25 = Btn("SQL YEDEK", this.button25_Click);
            this.button20 = Btn("YENİLE (F11)", this.button20_Click);
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.AddRange(new Control[] { this.posbtn, this.button7, this.button12, this.button19,
                this.button29, this.button21, this.button23, this.button17, this.button24, this.button25, this.button20 });

            // tabs; a page's Name equals its Text so the tab kept by "Sabitle" can be selected again
            this.tabPage1 = new TabPage("GENEL");
            this.tabPage1.Name = "GENEL";
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage2 = new TabPage("İŞLEMLER");
            this.tabPage2.Name = "İŞLEMLER";
            this.tabPage2.Controls.Add(this.flowLayoutPanel2);
            this.menusec = new TabControl();
            this.menusec.Name = "menusec";
            this.menusec.Dock = DockStyle.Fill;
            this.menusec.ContextMenuStrip = this.contextMenuStrip1;
            this.menusec.Controls.Add(this.tabPage1);
            this.menusec.Controls.Add(this.tabPage2);

            // ANAMENUForm
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.menusec);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.KeyPreview = true;
            this.Name = "ANAMENUForm";
            this.Text = "FENSAZO";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.ANAMENUForm_Shown);
            this.KeyDown += new KeyEventHandler(this.ANAMENUForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
