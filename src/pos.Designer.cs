using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // The point-of-sale screen's missing designer part: its controls wired to the pieces' handlers,
    // the fields the pieces share, and the members they call that no piece holds (kasa_durum,
    // kredikarti_ex_hesapla, odeme_kredikarti_ekle, odeme_emanet_ekle, iade_ekle, RWIniFiles).
    public partial class pos
    {
        public class RWIniFiles : UserDlgForm.RWIniFiles { }

        private System.ComponentModel.IContainer components = null;

        // The line being built from a scan (the ...txt names hold values, not controls).
        string madentxt = "", partitxt = "", adettxt = "1", gramtxt = "0", aciklamatxt = "", milyemtxt = "", tutartxt = "0", iscilikmilyemtxt = "0";
        double fiyattxt, satfiyat, satisfiyat, kaynakfiyat = 1, hedeffiyat = 1, satisindirimoran, satisiscilikfiyat;
        string satisuruntur = "", satistur = "", satiscins = "", satisaile = "", satismarka = "", satismilyem = "", kaynakdoviz = "", takip = "", ziynet = "";
        string iscilik = "0", iscilikdoviz = "", refno = "", eskidoviz = "", bankakodu = "", iadetur = "", olddoviz = "";
        string SATISHAMMADDE = "", SATISISCILIKDOVIZ = "", SATISDOVIZ = "";
        double SATISMILYEM, SATISISCILIK, SATISFIRE, averajgram, bankaoran, iadegram;
        int vadegunu, iadeadet, kayitsatir, Row, Col, kapat;
        double adettoplam, gramtoplam, tutartoplam, odemetoplam;
        double newadet, newgram, newfiyat, newtutar, newmilyem, oldadet, oldgram, oldfiyat, oldtutar, oldmilyem;
        internal string E_FATURA_ID = "", E_FATURA_NO = "", E_FATURA_BARCODE = "";

        public ComboBox kisaunvantxt;
        public TextBox evraknotxt;
        ComboBox komisyon1txt, barcodetxt, amadentxt, hurdamadentxt, tmadentxt, ohurdamadentxt, emadentxt, bankatxt;
        TextBox hesapnotxt, komisyon1carikodutxt, belgenotxt, siparisnotxt, kasatxt, doviztxt, subetxt, bolumtxt, bankotxt, kalantoplamtxt,
            tahsiltutartxt, tahsildoviztxt, kurtxt, tahsilhesaptutartxt, tahsilaciklamatxt,
            aadettxt, agramtxt, afiyattxt, amilyemtxt, ahastxt, atutartxt, aaciklamatxt,
            hurdaadettxt, hurdagramtxt, hurdafiyattxt, hurdamilyemtxt, hurdahastxt, hurdatutartxt, hurdaaciklamatxt,
            tadettxt, tgramtxt, tfiyattxt, tmilyemtxt, thastxt, ttutartxt, taciklamatxt,
            ohurdaadettxt, ohurdagramtxt, ohurdafiyattxt, ohurdamilyemtxt, ohurdahastxt, ohurdatutartxt, ohurdaaciklamatxt,
            taksittxt, kodemetutartxt, kdoviztxt, khesaptutartxt, kartaciklamatxt,
            indirimtutartxt, indirimdoviztxt, indirimkurtxt, indirimtoplamtxt, indirimaciklamatxt,
            egramtxt, efiyattxt, emilyemtxt, ehastxt, etutartxt, eaciklamatxt,
            odemetutartxt, odemedoviztxt, odemekurtxt, odemehesaptutartxt, odemeaciklamatxt,
            iadekodtxt, iadedoviztxt;
        MaskedTextBox tarihtxt;
        CheckBox pesinsatistxt, checkBox1;
        Label kurlbl, ADETMEVCUT, GRAMMEVCUT, TUTARMEVCUT, toplamdoviztxt, odenendoviztxt, kalandoviztxt, tahsilhesapdoviztxt, adoviztxt, hurdadoviztxt,
            tdoviztxt, ohurdadoviztxt, khesapdoviztxt, ihesapdoviztxt, edoviztxt, odemehesapdoviztxt;
        DevExpress.XtraEditors.CalcEdit odemetoplamtxt, iadetutartxt;
        Button sabitle_pos, hesapsec, button11, button4, button8, button7, button15, button14, button3, ohurdabtn, button6, ekle;
        DevExpress.XtraEditors.SimpleButton sakla, yeni_btn, fisyazir, satissatirbtn, simpleButton27, kasabtn, exchangebtn, virmanbtn, iadebtn, carihareketbtn, carikartbtn,
            firmasatisraporubtn, simpleButton10, button9, simpleButton3, simpleButton5, simpleButton7, simpleButton11, simpleButton13, simpleButton15, simpleButton17,
            simpleButton19, simpleButton23;
        PictureBox resim;
        TabControl anatabcontrol;
        DataGridView satisgrid, odemegrid, kasagrid;
        DataGridViewTextBoxColumn URUNTUR, MADEN, PARTI, ADET, GRAM, ACIKLAMA, MILYEM, FIYAT, TUTAR, DOVIZ, ISCILIKSATISDOVIZ, ISCILIKSATIS, URUNTURU, URUNCINSI,
            URUNAILESI, URUNMARKA, SATICI, SATICICARIKODU, ZIYNET1,
            SATACIKLAMA, ODEMETUTAR, ODEMEDOVIZ, HESAPTUTAR, BORCHESAPTUTAR, HESAPDOVIZ, URUNKOD, ALISGRAM, SATISADET, HARTIP, TUR, VERESIYE, TAKSIT, BANKA;
        MenuStrip menuStrip1;
        ToolStripMenuItem raporlarmenu, toolStripMenuItem1, toolStripMenuItem3;
        ContextMenuStrip musterimenu;

        public pos()
        {
            InitializeComponent();
        }

        /// <summary>Balance of each cash box (KASAHAR, HARTIP N) in the screen's branch, or in all
        /// branches while none is set.</summary>
        private void kasa_durum()
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlDataAdapter da = new SqlDataAdapter("Select KASA,SUM(ISNULL(ALACAK,0)-ISNULL(BORC,0)) as BAKIYE From KASAHAR Where HARTIP='N' and (SUBE=@sube or @sube='') Group by KASA order by KASA", ANAMENUForm.baglanti);
                da.SelectCommand.Parameters.AddWithValue("@sube", subetxt.Text);
                DataTable dt = new DataTable();
                da.Fill(dt);
                kasagrid.DataSource = dt;
                ANAMENUForm.baglanti.Close();
            }
            catch (SqlException) { }
        }

        /// <summary>As odeme_ex_hesapla, for the card tab: the amount paid in the card's currency
        /// (kdoviztxt) in the sale currency, with the newest KURLAR rates.</summary>
        private void kredikarti_ex_hesapla()
        {
            if (doviztxt.Text == "" || kdoviztxt.Text == "") return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string hd = doviztxt.Text == "HAS" ? "ONS_GOLD" : "DS_" + doviztxt.Text;
            string kd = kdoviztxt.Text == "HAS" ? "ONS_GOLD" : "DS_" + kdoviztxt.Text;
            SqlDataReader dr = new SqlCommand("Select TOP 1 " + sql_kolon(hd) + "," + sql_kolon(kd) + " From KURLAR order by TARIH desc", ANAMENUForm.baglanti).ExecuteReader();
            if (dr.Read())
            {
                kaynakfiyat = Convert.ToDouble(dr[0].ToString()) * (hd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
                hedeffiyat = Convert.ToDouble(dr[1].ToString()) * (kd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1);
            }
            dr.Close();
            khesaptutartxt.Text = string.Format("{0:N3}", Convert.ToDouble(kodemetutartxt.Text) * hedeffiyat / kaynakfiyat);
        }

        /// <summary>A new payment line and its cells by column name.</summary>
        private DataGridViewCellCollection odeme_satiri(string odemetutar, string odemedoviz, string hesaptutar, string urunkod, string hartip, string tur, string gram, string adet, string aciklama)
        {
            DataGridViewRow r = odemegrid.Rows[odemegrid.Rows.Add()];
            DataGridViewCellCollection c = r.Cells;
            c["ODEMETUTAR"].Value = odemetutar;
            c["ODEMEDOVIZ"].Value = odemedoviz;
            c["HESAPTUTAR"].Value = hesaptutar;
            c["BORCHESAPTUTAR"].Value = string.Format("{0:N2}", 0);
            c["HESAPDOVIZ"].Value = doviztxt.Text;
            c["URUNKOD"].Value = urunkod;
            c["HARTIP"].Value = hartip;
            c["TUR"].Value = tur;
            c["ALISGRAM"].Value = gram;
            c["SATISADET"].Value = adet;
            c["SATACIKLAMA"].Value = aciklama;
            c["VERESIYE"].Value = "";
            try { odemegrid.CurrentCell = c[1]; } catch (ArgumentOutOfRangeException) { }
            return c;
        }

        /// <summary>A card payment (HARTIP KT): sakla_Click books it to the bank with the bank's
        /// commission (kasa_guncelle_kart) and to the account with its instalments.</summary>
        private void odeme_kredikarti_ekle()
        {
            DataGridViewCellCollection c = odeme_satiri(kodemetutartxt.Text, kdoviztxt.Text, khesaptutartxt.Text, "", "KT", "T", "0", "0", kartaciklamatxt.Text);
            c["TAKSIT"].Value = taksittxt.Text;
            c["BANKA"].Value = bankakodu;
        }

        /// <summary>Gold left in trust as payment (HARTIP EA): its fine grams in XAU and its value in
        /// the sale currency, credited to the account.</summary>
        private void odeme_emanet_ekle()
        {
            odeme_satiri(ehastxt.Text, "XAU", etutartxt.Text, emadentxt.Text, "EA", "GM", string.Format("{0:N2}", Convert.ToDouble(egramtxt.Text)), "0", eaciklamatxt.Text);
        }

        /// <summary>A returned item (HARTIP IA) found by iadekodtxt_Leave: its sold amount, in the sale
        /// currency by the newest KURLAR rates, is credited and its count and grams go back to stock.</summary>
        private void iade_ekle()
        {
            if (iadekodtxt.Text.Trim() == "" || iadetutartxt.Value == 0) { iadekodtxt.Focus(); return; }
            double tutar = Convert.ToDouble(iadetutartxt.Value), hesap = tutar;
            if (iadedoviztxt.Text != "" && iadedoviztxt.Text != doviztxt.Text)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string hd = doviztxt.Text == "HAS" ? "ONS_GOLD" : "DS_" + doviztxt.Text;
                string id = iadedoviztxt.Text == "HAS" ? "ONS_GOLD" : "DS_" + iadedoviztxt.Text;
                SqlDataReader dr = new SqlCommand("Select TOP 1 " + sql_kolon(hd) + "," + sql_kolon(id) + " From KURLAR order by TARIH desc", ANAMENUForm.baglanti).ExecuteReader();
                if (dr.Read()) hesap = tutar * Convert.ToDouble(dr[1]) * (id == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1) / (Convert.ToDouble(dr[0]) * (hd == "ONS_GOLD" ? ANAMENUForm.USD / 31.1 : 1));
                dr.Close();
            }
            odeme_satiri(string.Format("{0:N2}", tutar), iadedoviztxt.Text, string.Format("{0:N2}", hesap), iadekodtxt.Text, "IA", iadetur, string.Format("{0:N2}", iadegram), iadeadet.ToString(), "İADE " + iadekodtxt.Text);
            odeme_toplamlar();
            iadekodtxt.Text = "";
            iadetutartxt.Value = 0;
            iadedoviztxt.Text = "";
        }

        int sira;

        private T Yer<T>(Control p, T c, string ad, int x, int y, int w, string text = null) where T : Control
        {
            c.Name = ad;
            c.Location = new Point(x, y);
            c.Width = w;
            if (text != null) c.Text = text;
            c.TabIndex = sira++;
            p.Controls.Add(c);
            return c;
        }

        private static Label Etiket(Control p, string ad, int x, int y, string text)
        {
            Label l = new Label { Name = ad, Text = text, Location = new Point(x, y + 3), AutoSize = true };
            p.Controls.Add(l);
            return l;
        }

        // One labelled box of a payment tab, at row satir.
        private TextBox Kutu(Control p, string ad, string etiket, int satir, EventHandler leave = null, string text = "0")
        {
            Etiket(p, null, 8, 8 + satir * 26, etiket);
            TextBox t = Yer(p, new TextBox(), ad, 125, 8 + satir * 26, 120, text);
            if (leave != null) t.Leave += leave;
            return t;
        }

        private ComboBox Maden(Control p, string ad, EventHandler leave, KeyEventHandler keydown, out Button sec, string secad, EventHandler secclick)
        {
            Etiket(p, null, 8, 8, "MADEN (F2)");
            ComboBox c = Yer(p, new ComboBox(), ad, 125, 8, 120);
            c.Leave += leave;
            if (keydown != null) c.KeyDown += keydown;
            sec = Yer(p, new Button(), secad, 249, 7, 28, "...");
            sec.Click += secclick;
            return c;
        }

        private Label Doviz(Control p, string ad, int satir) => Etiket(p, ad, 251, 8 + satir * 26, "");

        private DevExpress.XtraEditors.SimpleButton Dugme(Control p, string ad, string text, EventHandler click, int x = 0, int y = 0, int w = 110)
        {
            DevExpress.XtraEditors.SimpleButton b = Yer(p, new DevExpress.XtraEditors.SimpleButton(), ad, x, y, w, text);
            b.Height = 30;
            b.Click += click;
            return b;
        }

        private TabPage Sayfa(string ad, string text)
        {
            TabPage t = new TabPage(text) { Name = ad };
            anatabcontrol.TabPages.Add(t);
            return t;
        }

        private static DataGridViewTextBoxColumn Kolon(DataGridView g, string ad, string baslik, int w = 70, bool salt = false)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { Name = ad, HeaderText = baslik, Width = w, ReadOnly = salt };
            g.Columns.Add(c);
            return c;
        }

        private static DataGridView Tablo(string ad)
        {
            return new DataGridView { Name = ad, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 24 };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // menu: the daily coin report
            this.menuStrip1 = new MenuStrip { Name = "menuStrip1" };
            this.raporlarmenu = new ToolStripMenuItem("RAPORLAR");
            this.toolStripMenuItem1 = new ToolStripMenuItem("GÜNLÜK ZİYNET", null, this.toolStripMenuItem1_Click);
            this.raporlarmenu.DropDownItems.Add(this.toolStripMenuItem1);
            this.menuStrip1.Items.Add(this.raporlarmenu);

            // header: customer, seller, document, cash box and branch, barcode
            Panel ust = new Panel { Name = "ustpanel", Dock = DockStyle.Top, Height = 96, TabIndex = sira++ };
            Etiket(ust, null, 8, 6, "MÜŞTERİ (F2)");
            this.kisaunvantxt = Yer(ust, new ComboBox(), "kisaunvantxt", 95, 6, 230);
            this.kisaunvantxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.kisaunvantxt.Leave += new EventHandler(this.carifirmaaditxt_Leave);
            this.kisaunvantxt.KeyDown += new KeyEventHandler(this.kisaunvantxt_KeyDown);
            this.toolStripMenuItem3 = new ToolStripMenuItem("MÜŞTERİYİ SABİTLE", null, this.toolStripMenuItem3_Click);
            this.musterimenu = new ContextMenuStrip(this.components);
            this.musterimenu.Items.Add(this.toolStripMenuItem3);
            this.kisaunvantxt.ContextMenuStrip = this.musterimenu;
            this.hesapsec = Yer(ust, new Button(), "hesapsec", 328, 5, 28, "...");
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            this.sabitle_pos = Yer(ust, new Button(), "sabitle_pos", 358, 5, 28, "X");
            this.sabitle_pos.Click += new EventHandler(this.sabitle_pos_Click);
            this.hesapnotxt = Yer(ust, new TextBox(), "hesapnotxt", 390, 6, 90);
            this.hesapnotxt.ReadOnly = true;
            Etiket(ust, null, 490, 6, "SATICI");
            this.komisyon1txt = Yer(ust, new ComboBox(), "komisyon1txt", 545, 6, 170);
            this.komisyon1txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.komisyon1txt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.komisyon1txt.Leave += new EventHandler(this.kom1txt_Leave);
            this.komisyon1carikodutxt = Yer(ust, new TextBox(), "komisyon1carikodutxt", 718, 6, 80);
            this.komisyon1carikodutxt.ReadOnly = true;
            Etiket(ust, null, 810, 6, "TARİH");
            this.tarihtxt = Yer(ust, new MaskedTextBox("00/00/0000"), "tarihtxt", 860, 6, 80);
            this.tarihtxt.Leave += new EventHandler(this.tarihtxt_Leave);
            Etiket(ust, null, 950, 6, "EVRAK NO");
            this.evraknotxt = Yer(ust, new TextBox(), "evraknotxt", 1020, 6, 80);
            this.evraknotxt.ReadOnly = true;

            Etiket(ust, null, 8, 36, "KASA");
            this.kasatxt = Yer(ust, new TextBox(), "kasatxt", 95, 36, 80);
            this.kasatxt.CharacterCasing = CharacterCasing.Upper;
            this.kasatxt.Enter += new EventHandler(this.kasatxt_Enter);
            this.kasatxt.Leave += new EventHandler(this.kasatxt_Leave);
            this.button11 = Yer(ust, new Button(), "button11", 178, 35, 28, "...");
            this.button11.Click += new EventHandler(this.button11_Click);
            this.doviztxt = Yer(ust, new TextBox(), "doviztxt", 210, 36, 60);
            this.doviztxt.ReadOnly = true;
            Etiket(ust, null, 280, 36, "ŞUBE");
            this.subetxt = Yer(ust, new TextBox(), "subetxt", 320, 36, 70);
            this.button4 = Yer(ust, new Button(), "button4", 392, 35, 28, "...");
            this.button4.Click += new EventHandler(this.button4_Click);
            Etiket(ust, null, 428, 36, "BÖLÜM");
            this.bolumtxt = Yer(ust, new TextBox(), "bolumtxt", 475, 36, 70, "ANA");
            this.button8 = Yer(ust, new Button(), "button8", 547, 35, 28, "...");
            this.button8.Click += new EventHandler(this.button8_Click);
            Etiket(ust, null, 583, 36, "BANKO");
            this.bankotxt = Yer(ust, new TextBox(), "bankotxt", 630, 36, 70, "ANA");
            this.button7 = Yer(ust, new Button(), "button7", 702, 35, 28, "...");
            this.button7.Click += new EventHandler(this.button7_Click);
            Etiket(ust, null, 740, 36, "BELGE NO");
            this.belgenotxt = Yer(ust, new TextBox(), "belgenotxt", 805, 36, 80);
            Etiket(ust, null, 890, 36, "SİPARİŞ NO");
            this.siparisnotxt = Yer(ust, new TextBox(), "siparisnotxt", 965, 36, 70);
            this.pesinsatistxt = Yer(ust, new CheckBox(), "pesinsatistxt", 1045, 36, 140, "PEŞİN SATIŞ (F7)");
            this.pesinsatistxt.CheckedChanged += new EventHandler(this.pesinsatistxt_CheckedChanged);

            Etiket(ust, null, 8, 66, "BARKOD (F2/F3)");
            this.barcodetxt = Yer(ust, new ComboBox(), "barcodetxt", 95, 66, 230);
            this.barcodetxt.Leave += new EventHandler(this.barcodetxt_Leave);
            this.barcodetxt.KeyDown += new KeyEventHandler(this.barcodetxt_KeyDown);
            this.kurlbl = Etiket(ust, "kurlbl", 340, 66, "");

            // sale lines; the edit handlers read the columns by these indexes (3 ADET ... 9 DOVIZ)
            Panel orta = new Panel { Name = "ortapanel", Dock = DockStyle.Fill, TabIndex = sira++ };
            this.satisgrid = Tablo("satisgrid");
            this.satisgrid.TabIndex = sira++;
            this.URUNTUR = Kolon(satisgrid, "URUNTUR", "TÜR", 40, true);
            this.MADEN = Kolon(satisgrid, "MADEN", "KOD", 90, true);
            this.PARTI = Kolon(satisgrid, "PARTI", "PARTİ", 45, true);
            this.ADET = Kolon(satisgrid, "ADET", "ADET", 50);
            this.GRAM = Kolon(satisgrid, "GRAM", "GRAM", 65);
            this.ACIKLAMA = Kolon(satisgrid, "ACIKLAMA", "AÇIKLAMA", 180);
            this.MILYEM = Kolon(satisgrid, "MILYEM", "MİLYEM", 60);
            this.FIYAT = Kolon(satisgrid, "FIYAT", "FİYAT", 80);
            this.TUTAR = Kolon(satisgrid, "TUTAR", "TUTAR", 90);
            this.DOVIZ = Kolon(satisgrid, "DOVIZ", "DÖVİZ", 50);
            this.ISCILIKSATISDOVIZ = Kolon(satisgrid, "ISCILIKSATISDOVIZ", "İŞÇ. DÖVİZ", 60, true);
            this.ISCILIKSATIS = Kolon(satisgrid, "ISCILIKSATIS", "İŞÇİLİK", 60, true);
            this.URUNTURU = Kolon(satisgrid, "URUNTURU", "ÜRÜN TÜRÜ", 70, true);
            this.URUNCINSI = Kolon(satisgrid, "URUNCINSI", "CİNS", 60, true);
            this.URUNAILESI = Kolon(satisgrid, "URUNAILESI", "AİLE", 60, true);
            this.URUNMARKA = Kolon(satisgrid, "URUNMARKA", "MARKA", 60, true);
            this.SATICI = Kolon(satisgrid, "SATICI", "SATICI", 90, true);
            this.SATICICARIKODU = Kolon(satisgrid, "SATICICARIKODU", "SATICI KODU", 60, true);
            this.ZIYNET1 = Kolon(satisgrid, "ZIYNET1", "ZİYNET", 40, true);
            this.satisgrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.satisgrid_CellBeginEdit);
            this.satisgrid.CellEndEdit += new DataGridViewCellEventHandler(this.satisgrid_CellEndEdit);
            this.satisgrid.CellEnter += new DataGridViewCellEventHandler(this.satisgrid_CellEnter);
            Panel sag = new Panel { Name = "sagpanel", Dock = DockStyle.Right, Width = 230 };
            this.resim = Yer(sag, new PictureBox(), "resim", 5, 5, 220);
            this.resim.Height = 150;
            this.resim.SizeMode = PictureBoxSizeMode.Zoom;
            this.resim.BorderStyle = BorderStyle.FixedSingle;
            Etiket(sag, null, 5, 162, "ADET");
            this.ADETMEVCUT = Etiket(sag, "ADETMEVCUT", 80, 162, "0");
            Etiket(sag, null, 5, 184, "GRAM");
            this.GRAMMEVCUT = Etiket(sag, "GRAMMEVCUT", 80, 184, "0");
            Etiket(sag, null, 5, 206, "TUTAR");
            this.TUTARMEVCUT = Etiket(sag, "TUTARMEVCUT", 80, 206, "0");
            this.toplamdoviztxt = Etiket(sag, "toplamdoviztxt", 180, 206, "");
            orta.Controls.Add(this.satisgrid);
            orta.Controls.Add(sag);

            // payments: one tab for each kind of payment, the payment lines and the totals
            Panel alt = new Panel { Name = "altpanel", Dock = DockStyle.Bottom, Height = 290, TabIndex = sira++ };
            this.anatabcontrol = new TabControl { Name = "anatabcontrol", Dock = DockStyle.Left, Width = 420, TabIndex = sira++ };
            TabPage p = Sayfa("tahsilat_", "TAHSİLAT");
            this.tahsiltutartxt = Kutu(p, "tahsiltutartxt", "TUTAR", 0);
            this.tahsildoviztxt = Kutu(p, "tahsildoviztxt", "DÖVİZ", 1, this.odenendoviztxt_Leave, "");
            this.tahsildoviztxt.CharacterCasing = CharacterCasing.Upper;
            this.kurtxt = Kutu(p, "kurtxt", "KUR", 2, this.odenenkurtxt_Leave);
            this.tahsilhesaptutartxt = Kutu(p, "tahsilhesaptutartxt", "HESAP TUTARI (F5)", 3, this.tahsilhesaptutartxt_Leave);
            this.tahsilhesapdoviztxt = Doviz(p, "tahsilhesapdoviztxt", 3);
            this.tahsilaciklamatxt = Kutu(p, "tahsilaciklamatxt", "AÇIKLAMA", 4, null, "");
            this.tahsilaciklamatxt.Enter += new EventHandler(this.tahsilaciklamatxt_Enter);
            this.simpleButton3 = Dugme(p, "simpleButton3", "EKLE (Ins)", this.simpleButton3_Click, 125, 140);

            p = Sayfa("hurda_", "HURDA ALIŞ");
            this.amadentxt = Maden(p, "amadentxt", this.hmadentxt_Leave, this.hmadentxt_KeyDown, out this.button15, "button15", this.button15_Click);
            this.aadettxt = Kutu(p, "aadettxt", "ADET", 1, this.hadettxt_Leave);
            this.agramtxt = Kutu(p, "agramtxt", "GRAM", 2, this.hgramtxt_Leave);
            this.afiyattxt = Kutu(p, "afiyattxt", "FİYAT", 3, this.hgramtxt_Leave);
            this.amilyemtxt = Kutu(p, "amilyemtxt", "MİLYEM", 4, this.hmilyemtxt_Leave);
            this.ahastxt = Kutu(p, "ahastxt", "HAS", 5);
            this.atutartxt = Kutu(p, "atutartxt", "TUTAR (F5)", 6, this.htutartxt_Leave);
            this.adoviztxt = Doviz(p, "adoviztxt", 6);
            this.aaciklamatxt = Kutu(p, "aaciklamatxt", "AÇIKLAMA", 7, null, "");
            this.aaciklamatxt.Enter += new EventHandler(this.hurdaaciklamatxt_Enter);
            this.simpleButton5 = Dugme(p, "simpleButton5", "EKLE (Ins)", this.simpleButton5_Click, 125, 218);

            p = Sayfa("hurdamaden_", "HURDA");
            this.hurdamadentxt = Maden(p, "hurdamadentxt", this.hurdamadentxt_Leave, this.hurdamadentxt_KeyDown, out this.button14, "button14", this.button14_Click);
            this.hurdaadettxt = Kutu(p, "hurdaadettxt", "ADET", 1, this.hurdaadettxt_Leave);
            this.hurdagramtxt = Kutu(p, "hurdagramtxt", "GRAM", 2, this.hurdagramtxt_Leave);
            this.hurdafiyattxt = Kutu(p, "hurdafiyattxt", "FİYAT", 3, this.hurdagramtxt_Leave);
            this.hurdamilyemtxt = Kutu(p, "hurdamilyemtxt", "MİLYEM", 4, this.hurdamilyemtxt_Leave);
            this.hurdahastxt = Kutu(p, "hurdahastxt", "HAS", 5);
            this.hurdatutartxt = Kutu(p, "hurdatutartxt", "TUTAR", 6, this.hurdatutartxt_Leave);
            this.hurdadoviztxt = Doviz(p, "hurdadoviztxt", 6);
            this.hurdaaciklamatxt = Kutu(p, "hurdaaciklamatxt", "AÇIKLAMA", 7, null, "");
            this.hurdaaciklamatxt.Enter += new EventHandler(this.hurdaaciklamatxt_Enter_1);
            this.ekle = Yer(p, new Button(), "ekle", 125, 218, 110, "EKLE");
            this.ekle.Height = 30;
            this.ekle.Click += new EventHandler(this.ekle_Click);

            p = Sayfa("toptan_", "TOPTAN ALIŞ");
            this.tmadentxt = Maden(p, "tmadentxt", this.tmadentxt_Leave, this.tmadentxt_KeyDown, out this.button3, "button3", this.button3_Click);
            this.tadettxt = Kutu(p, "tadettxt", "ADET", 1, this.tadettxt_Leave);
            this.tgramtxt = Kutu(p, "tgramtxt", "GRAM", 2, this.tgramtxt_Leave);
            this.tfiyattxt = Kutu(p, "tfiyattxt", "FİYAT", 3, this.tfiyattxt_Leave);
            this.tmilyemtxt = Kutu(p, "tmilyemtxt", "MİLYEM", 4, this.tmilyemtxt_Leave);
            this.thastxt = Kutu(p, "thastxt", "HAS", 5);
            this.ttutartxt = Kutu(p, "ttutartxt", "TUTAR", 6, this.ttutartxt_Leave);
            this.tdoviztxt = Doviz(p, "tdoviztxt", 6);
            this.taciklamatxt = Kutu(p, "taciklamatxt", "AÇIKLAMA", 7, null, "");
            this.taciklamatxt.Enter += new EventHandler(this.taciklamatxt_Enter);
            this.simpleButton17 = Dugme(p, "simpleButton17", "EKLE", this.simpleButton17_Click, 125, 218);

            p = Sayfa("satishurda_", "HURDA SATIŞ");
            this.ohurdamadentxt = Maden(p, "ohurdamadentxt", this.ohurdamadentxt_Leave, null, out this.ohurdabtn, "ohurdabtn", this.button9_Click_1);
            this.ohurdaadettxt = Kutu(p, "ohurdaadettxt", "ADET", 1, this.ohurdaadettxt_Leave);
            this.ohurdagramtxt = Kutu(p, "ohurdagramtxt", "GRAM", 2, this.ohurdagramtxt_Leave);
            this.ohurdafiyattxt = Kutu(p, "ohurdafiyattxt", "FİYAT", 3, this.ohurdafiyattxt_Leave);
            this.ohurdamilyemtxt = Kutu(p, "ohurdamilyemtxt", "MİLYEM", 4, this.ohurdamilyemtxt_Leave);
            this.ohurdahastxt = Kutu(p, "ohurdahastxt", "HAS", 5);
            this.ohurdatutartxt = Kutu(p, "ohurdatutartxt", "TUTAR", 6, this.ohurdatutartxt_Leave);
            this.ohurdadoviztxt = Doviz(p, "ohurdadoviztxt", 6);
            this.ohurdaaciklamatxt = Kutu(p, "ohurdaaciklamatxt", "AÇIKLAMA", 7, null, "");
            this.ohurdaaciklamatxt.Enter += new EventHandler(this.ohurdaaciklamatxt_Enter);
            this.simpleButton19 = Dugme(p, "simpleButton19", "EKLE", this.simpleButton19_Click, 125, 218);

            p = Sayfa("kart_", "KREDİ KARTI");
            Etiket(p, null, 8, 8, "BANKA");
            this.bankatxt = Yer(p, new ComboBox(), "bankatxt", 125, 8, 150);
            this.bankatxt.Leave += new EventHandler(this.bankatxt_Leave);
            this.taksittxt = Kutu(p, "taksittxt", "TAKSİT", 1, this.taksittxt_Leave);
            this.kodemetutartxt = Kutu(p, "kodemetutartxt", "TUTAR", 2);
            this.kdoviztxt = Kutu(p, "kdoviztxt", "DÖVİZ", 3, this.kdoviztxt_Leave, "");
            this.khesaptutartxt = Kutu(p, "khesaptutartxt", "HESAP TUTARI", 4);
            this.khesapdoviztxt = Doviz(p, "khesapdoviztxt", 4);
            this.kartaciklamatxt = Kutu(p, "kartaciklamatxt", "AÇIKLAMA", 5, null, "");
            this.kartaciklamatxt.Enter += new EventHandler(this.kartaciklamatxt_Enter);
            this.simpleButton7 = Dugme(p, "simpleButton7", "EKLE", this.simpleButton7_Click, 125, 166);

            p = Sayfa("indirim_", "İNDİRİM");
            this.indirimtutartxt = Kutu(p, "indirimtutartxt", "TUTAR", 0);
            this.indirimdoviztxt = Kutu(p, "indirimdoviztxt", "DÖVİZ", 1, this.indirimdoviztxt_Leave, "");
            this.indirimdoviztxt.CharacterCasing = CharacterCasing.Upper;
            this.indirimkurtxt = Kutu(p, "indirimkurtxt", "KUR", 2, this.indirimkurtxt_Leave);
            this.indirimtoplamtxt = Kutu(p, "indirimtoplamtxt", "HESAP TUTARI", 3);
            this.ihesapdoviztxt = Doviz(p, "ihesapdoviztxt", 3);
            this.indirimaciklamatxt = Kutu(p, "indirimaciklamatxt", "AÇIKLAMA", 4, null, "");
            this.indirimaciklamatxt.Enter += new EventHandler(this.iskontoaciklamatxt_Enter);
            this.simpleButton11 = Dugme(p, "simpleButton11", "EKLE", this.simpleButton11_Click, 125, 140);
            this.checkBox1 = Yer(p, new CheckBox(), "checkBox1", 125, 176, 200, "KALANI İNDİRİM YAP");
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);

            p = Sayfa("emanet_", "EMANET");
            this.emadentxt = Maden(p, "emadentxt", this.emadentxt_Leave, this.emadentxt_KeyDown, out this.button6, "button6", this.button6_Click);
            this.egramtxt = Kutu(p, "egramtxt", "GRAM", 1, this.egramtxt_Leave);
            this.efiyattxt = Kutu(p, "efiyattxt", "FİYAT", 2, this.efiyattxt_Leave);
            this.emilyemtxt = Kutu(p, "emilyemtxt", "MİLYEM", 3, this.emilyemtxt_Leave);
            this.ehastxt = Kutu(p, "ehastxt", "HAS", 4);
            this.etutartxt = Kutu(p, "etutartxt", "TUTAR", 5, this.etutartxt_Leave);
            this.edoviztxt = Doviz(p, "edoviztxt", 5);
            this.eaciklamatxt = Kutu(p, "eaciklamatxt", "AÇIKLAMA", 6, null, "");
            this.simpleButton13 = Dugme(p, "simpleButton13", "EKLE", this.simpleButton13_Click, 125, 192);

            p = Sayfa("odeme_", "ÖDEME");
            this.odemetutartxt = Kutu(p, "odemetutartxt", "TUTAR", 0);
            this.odemedoviztxt = Kutu(p, "odemedoviztxt", "DÖVİZ", 1, this.odemedoviztxt_Leave, "");
            this.odemedoviztxt.CharacterCasing = CharacterCasing.Upper;
            this.odemekurtxt = Kutu(p, "odemekurtxt", "KUR", 2, this.odemekurtxt_Leave);
            this.odemehesaptutartxt = Kutu(p, "odemehesaptutartxt", "HESAP TUTARI", 3);
            this.odemehesapdoviztxt = Doviz(p, "odemehesapdoviztxt", 3);
            this.odemeaciklamatxt = Kutu(p, "odemeaciklamatxt", "AÇIKLAMA", 4, null, "");
            this.odemeaciklamatxt.Enter += new EventHandler(this.odemeaciklamatxt_Enter);
            this.simpleButton15 = Dugme(p, "simpleButton15", "EKLE", this.simpleButton15_Click, 125, 140);

            p = Sayfa("iade_", "İADE");
            this.iadekodtxt = Kutu(p, "iadekodtxt", "KOD", 0, this.iadekodtxt_Leave, "");
            Etiket(p, null, 8, 34, "TUTAR");
            this.iadetutartxt = Yer(p, new DevExpress.XtraEditors.CalcEdit(), "iadetutartxt", 125, 34, 120);
            this.iadedoviztxt = Kutu(p, "iadedoviztxt", "DÖVİZ", 2, null, "");
            this.simpleButton23 = Dugme(p, "simpleButton23", "EKLE", this.simpleButton23_Click, 125, 88);

            this.odemegrid = Tablo("odemegrid");
            this.odemegrid.TabIndex = sira++;
            this.SATACIKLAMA = Kolon(odemegrid, "SATACIKLAMA", "AÇIKLAMA", 160);
            this.ODEMETUTAR = Kolon(odemegrid, "ODEMETUTAR", "TUTAR", 80);
            this.ODEMEDOVIZ = Kolon(odemegrid, "ODEMEDOVIZ", "DÖVİZ", 45, true);
            this.HESAPTUTAR = Kolon(odemegrid, "HESAPTUTAR", "HESAP TUTARI", 80);
            this.BORCHESAPTUTAR = Kolon(odemegrid, "BORCHESAPTUTAR", "BORÇ TUTARI", 80);
            this.HESAPDOVIZ = Kolon(odemegrid, "HESAPDOVIZ", "H.DÖVİZ", 45, true);
            this.URUNKOD = Kolon(odemegrid, "URUNKOD", "KOD", 70, true);
            this.ALISGRAM = Kolon(odemegrid, "ALISGRAM", "GRAM", 60, true);
            this.SATISADET = Kolon(odemegrid, "SATISADET", "ADET", 45, true);
            this.HARTIP = Kolon(odemegrid, "HARTIP", "TİP", 35, true);
            this.TUR = Kolon(odemegrid, "TUR", "TÜR", 35, true);
            this.VERESIYE = Kolon(odemegrid, "VERESIYE", "VERESİYE", 35, true);
            this.TAKSIT = Kolon(odemegrid, "TAKSIT", "TAKSİT", 40, true);
            this.BANKA = Kolon(odemegrid, "BANKA", "BANKA", 60, true);
            this.odemegrid.CellEndEdit += new DataGridViewCellEventHandler(this.odemegrid_CellEndEdit);

            Panel toplam = new Panel { Name = "toplampanel", Dock = DockStyle.Right, Width = 250 };
            Etiket(toplam, null, 5, 8, "ÖDENEN");
            this.odemetoplamtxt = Yer(toplam, new DevExpress.XtraEditors.CalcEdit(), "odemetoplamtxt", 80, 8, 110);
            this.odemetoplamtxt.ReadOnly = true;
            this.odenendoviztxt = Etiket(toplam, "odenendoviztxt", 195, 8, "");
            Etiket(toplam, null, 5, 36, "KALAN");
            this.kalantoplamtxt = Yer(toplam, new TextBox(), "kalantoplamtxt", 80, 36, 110, "0.00");
            this.kalantoplamtxt.ReadOnly = true;
            this.kalantoplamtxt.TextChanged += new EventHandler(this.kalantoplamtxt_TextChanged);
            this.kalandoviztxt = Etiket(toplam, "kalandoviztxt", 195, 36, "");
            this.kasagrid = new DataGridView { Name = "kasagrid", Location = new Point(5, 66), Size = new Size(240, 215), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, TabStop = false };
            toplam.Controls.Add(this.kasagrid);
            alt.Controls.Add(this.odemegrid);
            alt.Controls.Add(toplam);
            alt.Controls.Add(this.anatabcontrol);

            // actions
            FlowLayoutPanel dugmeler = new FlowLayoutPanel { Name = "butonpanel", Dock = DockStyle.Bottom, Height = 72, TabIndex = sira++ };
            this.sakla = Dugme(dugmeler, "sakla", "KAYDET (F6)", this.sakla_Click);
            this.yeni_btn = Dugme(dugmeler, "yeni_btn", "YENİ", this.yeni_btn_Click, 0, 0, 70);
            this.fisyazir = Dugme(dugmeler, "fisyazir", "FİŞ YAZDIR", this.fisyazir_Click, 0, 0, 90);
            this.satissatirbtn = Dugme(dugmeler, "satissatirbtn", "SATIŞ SATIRI SİL", this.satissatirbtn_Click);
            this.simpleButton27 = Dugme(dugmeler, "simpleButton27", "ÖDEME SATIRI SİL", this.simpleButton27_Click);
            this.kasabtn = Dugme(dugmeler, "kasabtn", "KASA (F4)", this.kasabtn_Click, 0, 0, 80);
            this.exchangebtn = Dugme(dugmeler, "exchangebtn", "EXCHANGE", this.exchangebtn_Click, 0, 0, 80);
            this.virmanbtn = Dugme(dugmeler, "virmanbtn", "VİRMAN", this.virmanbtn_Click, 0, 0, 70);
            this.iadebtn = Dugme(dugmeler, "iadebtn", "İADE", this.iadebtn_Click, 0, 0, 60);
            this.carihareketbtn = Dugme(dugmeler, "carihareketbtn", "CARİ HAREKET", this.carihareketbtn_Click, 0, 0, 95);
            this.carikartbtn = Dugme(dugmeler, "carikartbtn", "CARİ KART", this.carikartbtn_Click, 0, 0, 80);
            this.firmasatisraporubtn = Dugme(dugmeler, "firmasatisraporubtn", "SATIŞ RAPORU", this.firmasatisraporubtn_Click, 0, 0, 95);
            this.simpleButton10 = Dugme(dugmeler, "simpleButton10", "SERTİFİKA", this.simpleButton10_Click, 0, 0, 80);
            this.button9 = Dugme(dugmeler, "button9", "E-ARŞİV FATURA", this.button9_Click);

            // pos
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1240, 740);
            this.Controls.Add(orta);
            this.Controls.Add(alt);
            this.Controls.Add(dugmeler);
            this.Controls.Add(ust);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.KeyPreview = true;
            this.Name = "pos";
            this.Text = "POS";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.pos_Load);
            this.Shown += new EventHandler(this.pos_Shown);
            this.KeyDown += new KeyEventHandler(this.pos_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.pos_KeyPress);
            this.FormClosing += new FormClosingEventHandler(this.pos_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
