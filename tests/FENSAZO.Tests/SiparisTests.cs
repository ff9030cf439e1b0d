// Tests of the orders, quotes and consignment screens (siparis, teklif, konsinye), each on a company
// database of its own. A screen is opened as the program opens it, filled as a user would fill it,
// its handlers are run, and the rows it wrote are read back.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAZO.Tests
{
    public class SiparisTests : ProgramTest
    {
        /// <summary>
        /// Each test starts from these ANAMENUForm statics and rows. xUnit builds a new instance
        /// for every test, so this constructor runs again each time. The statics are shared and
        /// some tests change them, so they are set here rather than left from a previous test. The
        /// KURLAR row is dated today with USD at 30 and EUR at 33; the currency tests below derive
        /// their numbers from these rates.
        /// </summary>
        public SiparisTests() : base("SP", "SATICI")
        {
            ANAMENUForm.musterisube = "ANA";
            ANAMENUForm.parametredoviz = "TL";
            ANAMENUForm.kurtipi = "1";
            ANAMENUForm.parametrecinstur = "CINS";
            ANAMENUForm.bosgecilemezmesaji = "bu alan boş geçilemez, lütfen kontrol ediniz";
            // Two accounts: C001 is the customer the orders, quotes and consignments are written
            // for. P01 is a staff account, which the workshop and scrap tests later pick by its
            // name AHMET USTA.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AS','MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','Y'),('P01','AHMET USTA','PERSONEL','Y')");
            Exec("INSERT INTO DOVCINS (KOD) VALUES ('TL'),('USD'),('EUR')");
            Exec("INSERT INTO CINS (ACIKLAMA,RENK) VALUES ('ALTIN','Yellow'),('GUMUS','White')");
            Exec("INSERT INTO ATOLYE_TANIMI (KOD,DEPARTMAN) VALUES ('CILA','ATOLYE'),('MIHLAMA','ATOLYE')");
            // Karats 14K and 18K; the quote edit test types 18K on a line and expects it saved as
            // AYAR.
            Exec("INSERT INTO GRAM_MILYEM (KOD,MILYEM,DOVIZ,TUR) VALUES ('14K',0.585,'HAS','ALTIN'),('18K',0.75,'HAS','ALTIN')");
            // The one finished product most tests order: label (ETIKET) 200, currency USD, 3.5
            // finished grams, type YUZUK. The labour, split and package tests take their numbers
            // from this row.
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ACIKLAMA1,ETIKET,DOVIZ,BITMISGRAM,TUR,CINS) VALUES ('YZ0001',1,'TEKTAŞ YÜZÜK',200,'USD',3.5,'YUZUK','ALTIN')");
            Exec("INSERT INTO KURLAR (TARIH,DS_USD,DS_EUR,ONS_GOLD,ONS_SILVER) VALUES ('" + DateTime.Now.ToString("yyyyMMdd") + "',30,33,2000,25)");
        }

        [Fact]
        public void EveryScreenOfThePartOpens()
        {
            // Every screen in the list is built, shown and closed with no input, so a failure here
            // comes from the constructor or the load code alone.
            foreach (Type t in new[] { typeof(siparisler), typeof(siparis_ekle), typeof(siparis_parametreler), typeof(siparis_liste), typeof(siparis_bayi),
                typeof(siparis_copy), typeof(siparis_stok), typeof(siparis_hizli), typeof(siparis_kiyaslama_aktarma), typeof(siparis_firma),
                typeof(siparis_fatura), typeof(siparis_fatura_listesi), typeof(siparis_fatura_reh), typeof(siparis_hareket), typeof(siparis_hareket_raporu),
                typeof(satis_siparis), typeof(teklifform), typeof(teklif_ekleform), typeof(teklif_reh), typeof(tekliflistesiform), typeof(teklif_newform),
                typeof(teklifnoteform), typeof(teklif_borc_alacak), typeof(isemriquickform), typeof(konsinye_ekleform), typeof(konsinye_listesiform),
                typeof(isemri_stok), typeof(isemri_uretim_stok), typeof(iscilikform), typeof(grammamul_dag_reh) })
            {
                // Remembers how many errors were already collected, so the loop at the end labels
                // only the errors this screen added.
                int once = hatalar.Count;
                // Closed before every screen so each one starts from the same closed connection,
                // whatever database the previous screen left it on.
                ANAMENUForm.baglanti.Close();   // siparis_bayi and siparis_firma leave it on gsirket (USE)
                try
                {
                    // The using block disposes the form even when Close or Goster throws.
                    using (Form f = Goster((Form)Activator.CreateInstance(t))) { f.Close(); }
                }
                catch (Exception e)
                {
                    // Activator.CreateInstance wraps a constructor's exception in a
                    // TargetInvocationException. Taking the inner exception records the screen's
                    // own error instead of the wrapper.
                    hatalar.Add((e.InnerException ?? e).ToString());
                }
                // Prefixes each new error with the screen's type name, so the single failure
                // message below shows which screen broke.
                for (int i = once; i < hatalar.Count; i++) hatalar[i] = t.Name + ": " + hatalar[i];
            }
            // Asserts once, after all screens have run, so one broken screen does not hide
            // failures in the others.
            Assert.True(hatalar.Count == 0, string.Join("\n\n", hatalar));
        }

        // The order line dialog filled with a ring line: adet rings YZ0001.1 at 180.
        void Yuzuk(siparis_ekle e, int adet)
        {
            // The type is typed with its description ("UM-ÜRÜN MAMUL"). The tests below expect
            // only the prefix UM to be stored in SIPARIS.TUR.
            e.turtxt.Text = "UM-ÜRÜN MAMUL";
            e.kodtxt.Text = "YZ0001";
            e.partitxt.Text = "1";
            e.cinstxt.Text = "ALTIN";
            e.adettxt.Value = adet;
            e.fiyattxt.Value = 180;
            // The amount is set to match price × quantity, e.g. 2 rings give 360. The saved TUTAR
            // is checked against this figure later.
            e.tutartxt.Value = 180 * adet;
            Tikla(e, "sakla_Click");
        }

        [Fact]
        public void SiparisFromTheMainMenuSavesTheHeaderALineAndItsOrderCurrencyTotal()
        {
            // Filled inside the dialog handler and checked after the menu click has returned.
            // Their starting values of -1 and null show that the handler never ran.
            int satir = -1;
            string no = null;
            // The handler is registered before the menu button is pressed; it works on the order
            // screen that the button opens.
            Dialog<Form>(f =>
            {
                // An order without a customer is refused.
                Tikla(f, "yeni_urun_ekle");
                // Choosing the customer and leaving the box fills in the customer code. The
                // header's CARIKOD is later expected to be C001.
                Alan<ComboBox>(f, "kisaunvantxt").Text = "ALTIN AS";
                Tikla(f, "cariaditxt_Leave");
                Alan<ComboBox>(f, "doviztxt").Text = "USD";
                Alan<ComboBox>(f, "yenidepartmantxt").Text = "CILA";
                // A 10 % discount typed on the header; the test expects it only on
                // SIPARISBASLIK.ISKONTO, and the line total stays 360.
                Alan<TextBox>(f, "iskontotxt").Text = "10";
                Alan<TextBox>(f, "aciklamatxt").Text = "ACELE";
                Tikla(f, "yeni_urun_ekle");   // the first press saves the header
                no = Alan<TextBox>(f, "siparisnotxt").Text;
                // Registered before the second press so it handles the line dialog which that
                // press opens, adding 2 rings at 180.
                Dialog<siparis_ekle>(e => Yuzuk(e, 2));
                Tikla(f, "yeni_urun_ekle");   // the next opens the line dialog
                // Read before closing: one grid row shows that the line dialog's save reached the
                // order.
                satir = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grd").RowCount;
                // The line is switched to EUR behind the screen's back. Closing then converts the
                // 360 from EUR into the header's USD with today's rates: 360 × 33 / 30 = 396.
                Exec("UPDATE SIPARIS SET DOVIZ='EUR'");
                f.Close();                    // closing totals the lines in the order's currency
            });
            // The database has to be set before button7_Click, because that button opens the order
            // screen on it.
            ANAMENUForm.database = "SP";
            Tikla(menu, "button7_Click");

            // This message comes from the first yeni_urun_ekle press, made before any customer was
            // chosen.
            Assert.Contains("müşteri seçilmemiş, kontrol ediniz", mesajlar);
            // The first order in an empty SIPARISBASLIK is given number 1.
            Assert.Equal("1", no);
            Assert.Equal(1, satir);
            DataTable b = Sorgu("Select * From SIPARISBASLIK");
            Assert.Equal(1, b.Rows.Count);
            Assert.Equal("C001", b.Rows[0]["CARIKOD"]);
            Assert.Equal("USD", b.Rows[0]["DOVIZ"]);
            Assert.Equal("CILA", b.Rows[0]["YENIDEPARTMAN"]);
            Assert.Equal("ACELE", b.Rows[0]["ACIKLAMA"]);
            Assert.Equal(10.0, Convert.ToDouble(b.Rows[0]["ISKONTO"]));
            DataTable s = Sorgu("Select * From SIPARIS");
            Assert.Equal(1, s.Rows.Count);
            // Only the code part of "UM-ÜRÜN MAMUL" is stored.
            Assert.Equal("UM", s.Rows[0]["TUR"]);
            Assert.Equal("YZ0001", s.Rows[0]["KOD"]);
            Assert.Equal(2, Convert.ToInt32(s.Rows[0]["ADET"]));
            // TUTAR is still the 360 typed in the line dialog; only the ORIJINAL columns hold the
            // converted total.
            Assert.Equal(360.0, Convert.ToDouble(s.Rows[0]["TUTAR"]));
            Assert.Equal("USD", s.Rows[0]["ORIJINALDOVIZ"]);
            Assert.Equal(396.0, Convert.ToDouble(s.Rows[0]["ORIJINALTUTAR"]));   // 360 EUR × 33 / 30
        }

        // A new one-ring line with labour is priced at the label 200 plus 3.5 g × 10 labour, once.
        [Fact]
        public void SiparisEkleAddsTheLabourToTheLinePriceOnce()
        {
            // These statics are set before the dialog is built: an empty line number and no
            // discount, so that the price below comes only from the label and the labour.
            siparis_ekle.siranotxt = "";
            siparis_ekle.iskontotxt = 0;
            var e = Goster(new siparis_ekle());
            e.turtxt.Text = "UM-ÜRÜN MAMUL";
            e.kodtxt.Text = "YZ0001";
            e.partitxt.Text = "1";
            // Labour of 10 USD per gram. With 3.5 finished grams the price becomes 200 + 3.5 × 10
            // = 235.
            e.iscilikkodutxt.Text = "USD";
            e.iscilikfiyattxt.Value = 10;
            e.adettxt.Value = 1;
            // The price is worked out only when the quantity box is left. The assertions check
            // that running this handler does not add the 35 twice.
            Tikla(e, "adettxt_Leave");
            Assert.Equal(235m, e.fiyattxt.Value);
            // With one ring the amount equals the price; a doubled labour charge would show here
            // as 270.
            Assert.Equal(235m, e.tutartxt.Value);
        }

        // The order entered on the order screen goes from its tool bar to Sipariş Kıyaslama/Aktarma,
        // which writes each line's gap to the stock: 5 ordered, 2 in stock, 3 to make.
        [Fact]
        public void OrderScreenHandsItsOrderToTheStockComparison()
        {
            // Two rings are in stock in branch ANA. With 5 ordered, the comparison is expected to
            // leave 5 − 2 = 3 to make.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,TUR,SUBE,BOLUM,AGIREN,ACIKAN) VALUES ('YZ0001',1,'UM','ANA','ANA',2,0)");
            int satir = -1;
            Dialog<Form>(f =>
            {
                Alan<ComboBox>(f, "kisaunvantxt").Text = "ALTIN AS";
                Tikla(f, "cariaditxt_Leave");
                Alan<ComboBox>(f, "doviztxt").Text = "USD";
                Alan<ComboBox>(f, "yenidepartmantxt").Text = "CILA";
                Tikla(f, "yeni_urun_ekle");
                Dialog<siparis_ekle>(e => Yuzuk(e, 5));
                Tikla(f, "yeni_urun_ekle");
                // Registered before the tool bar click so that it handles the comparison screen.
                // It records how many order lines the screen lists and closes it.
                Dialog<siparis_kiyaslama_aktarma>(k => { satir = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(k, "grd").RowCount; k.Close(); });
                // The button is found by its caption, not by its field name. Single() throws if
                // the bar has no item with this caption, or more than one.
                Alan<DevExpress.XtraBars.BarManager>(f, "barManager1").Items.Single(i => i.Caption == "KIYASLAMA/AKTARMA").PerformClick();
                Hata();
                f.Close();
            });
            ANAMENUForm.database = "SP";
            Tikla(menu, "button7_Click");
            Assert.Equal(1, satir);
            // SIPARISSTOK on the order's line holds the gap: ordered minus in stock.
            Assert.Equal(3, Convert.ToInt32(Sorgu("Select SIPARISSTOK From SIPARIS Where SIPARISNO=1 and KOD='YZ0001'").Rows[0][0]));
        }

        [Fact]
        public void TeklifFromTheMainMenuDefinesAQuoteAddsScannedNoteAndDebitLinesAndDeletesOne()
        {
            // All three are filled inside the quote screen's handler and asserted after the menu
            // click.
            string teklif = null, toplam = null;
            string[] kalan = null;
            int satir = -1;
            Dialog<Form>(t =>
            {
                // The new-quote dialog is opened by Yeni_Click, so its handler must be in place
                // before that click.
                Dialog<Form>(n =>
                {
                    // The first save, made without a customer, gives the first of the two expected
                    // messages (bosgecilemezmesaji).
                    Tikla(n, "sakla_Click");    // no customer: refused
                    Alan<ComboBox>(n, "firmatxt").Text = "ALTIN AS";
                    Alan<ComboBox>(n, "doviztxt").Text = "USD";
                    // A product rate (MAMORAN) of 80 %: the ring line is priced at 200 × 80 % =
                    // 160.
                    Alan<TextBox>(n, "mamorantxt").Text = "80";
                    Tikla(n, "sakla_Click");
                });
                Tikla(t, "Yeni_Click");
                // The quote number shown on the screen is the short title and the quote number
                // joined with ';', e.g. "ALTIN AS;1".
                teklif = Alan<ComboBox>(t, "siparisnotxt").Text;
                Alan<TextBox>(t, "miktartxt").Text = "2";
                Alan<TextBox>(t, "barkodtxt").Text = "YZ0001.1";
                // Leaving the barcode box adds the scanned product; "YZ0001.1" is code and lot
                // joined by a dot.
                Tikla(t, "barcode_Leave");
                // Handles the note dialog that button6_Click opens next.
                Dialog<Form>(n => { Alan<TextBox>(n, "notetxt").Text = "KUTU İLE"; Tikla(n, "sakla_Click"); });
                Tikla(t, "button6_Click");
                // Handles the debit dialog that the menu item opens: 50 of freight, described as
                // KARGO.
                Dialog<Form>(b => { Alan<TextBox>(b, "tutartxt").Text = "50"; Alan<TextBox>(b, "aciklamatxt").Text = "KARGO"; Tikla(b, "sakla_Click"); });
                Tikla(t, "borçlandıralacaklandırToolStripMenuItem_Click");
                DataGridView grid = Alan<DataGridView>(t, "teklifgrid");
                // Three rows: the ring, the note and the freight debit.
                satir = grid.Rows.Count;
                toplam = Alan<TextBox>(t, "toplamtxt").Text;
                grid.Focus();                     // the line is clicked
                // The current cell is set on row 1 (the note line) and the grid is given focus
                // first, so that the delete acts on that line.
                grid.CurrentCell = grid.Rows[1].Cells["TARIHH"];
                Tikla(t, "button1_Click");        // deletes the focused line
                kalan = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["SIRANOO"].Value)).ToArray();
                t.Close();
            });
            // The quote screen is opened from the menu when the database is TAKIKA, so this is set
            // before the menu click.
            ANAMENUForm.database = "TAKIKA";
            Tikla(menu, "button7_Click");

            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // The exact list proves that the note, the freight and the scan add no messages. Only
            // the refused save and the delete confirmation appear.
            Assert.Equal(new[] { ANAMENUForm.bosgecilemezmesaji, "Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?" }, mesajlar);
            Assert.Equal("ALTIN AS;1", teklif);
            DataTable ons = Sorgu("Select * From ONS");
            Assert.Equal(1, ons.Rows.Count);
            Assert.Equal("C001", ons.Rows[0]["FIRMAKOD"]);
            Assert.Equal(80.0, Convert.ToDouble(ons.Rows[0]["MAMORAN"]));
            Assert.Equal(3, satir);
            Assert.Equal("-210.00", toplam);        // credits − debits: 0 − (160 for the ring + 50 freight)
            // Two rows remain: the note line deleted through the grid is gone from SIPARIS.
            DataTable s = Sorgu("Select TUR,KOD,ADET,FIYAT,TUTAR,ALACAKTUTAR,ACIKLA1 From SIPARIS Where SIPARISNO=1 order by SIRANO");
            Assert.Equal(2, s.Rows.Count);
            Assert.Equal("UM", s.Rows[0]["TUR"]);
            Assert.Equal(160.0, Convert.ToDouble(s.Rows[0]["FIYAT"]));   // label 200 × 80 %
            // The freight is stored as a line of type B.
            Assert.Equal("B", s.Rows[1]["TUR"]);
            Assert.Equal(50.0, Convert.ToDouble(s.Rows[1]["TUTAR"]));
            Assert.Equal(Sorgu("Select SIRANO From SIPARIS order by SIRANO").Rows.Cast<DataRow>().Select(r => r[0].ToString()), kalan);   // the grid lists what is left
        }

        // Editing a quote line whose features and measurements were saved: the one of each deleted
        // from the line's lists is gone from the saved line, the other stays. The ring line stays
        // UM when the type box is left, and the karat typed on it is saved.
        [Fact]
        public void TeklifLineEditDropsTheDeletedFeatureAndMeasurement()
        {
            // A quote header (ONS) and its one ring line, with rates 80 %, the ounce prices and
            // USD, as the edit dialog expects to find them.
            Exec("INSERT INTO ONS (SIPARISNO,FIRMAKOD,FIRMAADI,DOVIZ,ONSALTIN,ONSGUMUS,PARITA,ALTORAN,MAMORAN,TARIH) VALUES (1,'C001','ALTIN AS','USD',2000,25,1,80,80,'" + DateTime.Now.ToString("yyyyMMdd") + "')");
            Exec("INSERT INTO SIPARIS (SIPARISNO,TUR,KOD,PARTI,ACIKLA1,ADET,GRAM,FIYAT,TUTAR,DOVIZ,ORAN,ONSALTIN,ONSGUMUS,TARIH,CARIKOD,CARIADI) VALUES (1,'UM','YZ0001',1,'TEKTAŞ YÜZÜK',1,3.5,160,160,'USD',80,2000,25,'" + DateTime.Now.ToString("yyyyMMdd") + "','C001','ALTIN AS')");
            // Two features and two measurements saved under FISNO 1, the line's number. The first
            // row of each is deleted in the dialog below.
            Exec("INSERT INTO SIPARISOZELLIK_EKLE (FISNO,ISLEM,BIRIM,ACIKLAMA) VALUES (1,'MIHLAMA','ADET','TAS'),(1,'CILA','GRAM','PARLAK')");
            Exec("INSERT INTO SIPARISOLCU (FISNO,CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA) VALUES (1,16,'52','','',1,'A'),(1,17,'54','','',1,'B')");
            Dialog<Form>(t =>
            {
                // Typing the quote number loads its lines into the grid.
                Alan<ComboBox>(t, "siparisnotxt").Text = "ALTIN AS;1";
                DataGridView grid = Alan<DataGridView>(t, "teklifgrid");
                grid.Focus();
                // The line is selected before the menu item, so the edit dialog opens on it.
                grid.CurrentCell = grid.Rows[0].Cells["TARIHH"];
                Dialog<Form>(l =>
                {
                    // The same steps are run on both lists: select the first row, then press that
                    // list's delete button.
                    foreach (var (liste, sil) in new[] { ("model_grid", "button20_Click"), ("olcugrid", "button2_Click") })
                    {
                        DataGridView g = Alan<DataGridView>(l, liste);
                        g.Focus();
                        // The first visible column is used because DataGridView throws when
                        // CurrentCell is set to a cell in a hidden column.
                        g.CurrentCell = g.Rows[0].Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                        Tikla(l, sil);
                    }
                    Tikla(l, "urunturtxt_Leave");
                    Yaz(l, "ayartxt", "18K");
                    Tikla(l, "button1_Click");
                });
                // This opens the edit dialog handled above; the handler was set up first.
                Tikla(t, "değiştirToolStripMenuItem_Click");
                t.Close();
            });
            ANAMENUForm.database = "TAKIKA";
            Tikla(menu, "button7_Click");

            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // Single() fails if either feature is left or both are gone; only CILA, the second
            // row, should stay.
            Assert.Equal("CILA", Sorgu("Select ISLEM From SIPARISOZELLIK_EKLE").Rows.Cast<DataRow>().Single()[0]);
            // Likewise, the measurement with diameter 16 (the first row) is gone, and 17 stays.
            Assert.Equal(17.0, Convert.ToDouble(Sorgu("Select CAP From SIPARISOLCU").Rows.Cast<DataRow>().Single()[0]));
            DataRow s = Sorgu("Select TUR,AYAR From SIPARIS").Rows[0];
            Assert.Equal("UM", s["TUR"]);
            Assert.Equal("18K", s["AYAR"]);
        }

        // A ring read by the RFID reader after a line of the quote was entered joins the quote.
        [Fact]
        public void TeklifRfidTransferAddsTheReadRingAfterALineWasEntered()
        {
            Exec("INSERT INTO ONS (SIPARISNO,FIRMAKOD,FIRMAADI,DOVIZ,ONSALTIN,ONSGUMUS,PARITA,ALTORAN,MAMORAN,TARIH) VALUES (1,'C001','ALTIN AS','USD',2000,25,1,80,80,'" + DateTime.Now.ToString("yyyyMMdd") + "')");
            Exec("INSERT INTO SIPARIS (SIPARISNO,TUR,KOD,PARTI,ACIKLA1,ADET,GRAM,FIYAT,TUTAR,DOVIZ,ORAN,ONSALTIN,ONSGUMUS,TARIH,CARIKOD,CARIADI) VALUES (1,'UM','YZ0001',1,'TEKTAŞ YÜZÜK',1,3.5,160,160,'USD',80,2000,25,'" + DateTime.Now.ToString("yyyyMMdd") + "','C001','ALTIN AS')");
            // The product's ID is put into the simulated tag, so the reader finds this ring.
            string id = Sorgu("SELECT ID FROM URUNMAMUL WHERE KOD='YZ0001'").Rows[0][0].ToString();
            // Shown directly rather than from the menu, so no dialog handler wraps it.
            var t = Goster(new teklifform());
            Alan<ComboBox>(t, "siparisnotxt").Text = "ALTIN AS;1";
            DataGridView grid = Alan<DataGridView>(t, "teklifgrid");
            grid.Focus();
            // A line is selected first. The transfer is checked in that state: with a line entered
            // and selected.
            grid.CurrentCell = grid.Rows[0].Cells["TARIHH"];
            Dialog<Form>(m =>
            {
                // The reader's port is chosen and opened before the tag is presented, so the
                // reader form is listening when it arrives.
                Yaz(m, "comboBox_ports", "COM3");
                Tikla(m, "button_com_open_Click");
                // The tag is made from "E280", the ID's length in characters, and the ID itself.
                SwingLibrary.SwingAPI.PresentTag("E280" + id.Length + id);
                Tikla(m, "tamambtn_Click");
            });
            // button9_Click opens the reader dialog handled above.
            Tikla(t, "button9_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // Two rows: the line inserted earlier plus the ring that was read.
            Assert.Equal(2, Sorgu("Select KOD From SIPARIS Where KOD='YZ0001'").Rows.Count);
        }

        // A new quote line is saved with the delivery date typed on it.
        [Fact]
        public void TeklifNewLineKeepsTheTypedDeliveryDate()
        {
            Exec("INSERT INTO ONS (SIPARISNO,FIRMAKOD,FIRMAADI,DOVIZ,ONSALTIN,ONSGUMUS,PARITA,ALTORAN,MAMORAN,TARIH) VALUES (1,'C001','ALTIN AS','USD',2000,25,1,80,80,'" + DateTime.Now.ToString("yyyyMMdd") + "')");
            // The quote number and customer are set on teklifform's statics before the line screen
            // is built.
            teklifform.siparisno = "1";
            teklifform.wishfirmakod = "C001";
            teklifform.wishfirmaadi = "ALTIN AS";
            var l = Goster(new teklif_ekleform());
            Yaz(l, "kodtxt", "YZ0001");
            Yaz(l, "partitxt", "1");
            // The date is typed day first: 20/03/2030 is 20 March 2030.
            Yaz(l, "tarihtxt", "20/03/2030");
            Tikla(l, "button1_Click");
            // Only one SIPARIS row exists here, so Rows[0] is the line just saved.
            Assert.Equal(new DateTime(2030, 3, 20), Convert.ToDateTime(Sorgu("Select TESLIMTARIHI From SIPARIS").Rows[0][0]));
        }

        // A GM line of silver is priced at the quote's silver ounce price: 10 g × 0.925 × 25 / 31.10.
        [Fact]
        public void TeklifGmLineOfSilverIsPricedAtTheSilverOunce()
        {
            // The quote header's silver ounce (ONSGUMUS) is 25 USD; the gold ounce (2000) must not
            // be used for this line.
            Exec("INSERT INTO ONS (SIPARISNO,FIRMAKOD,FIRMAADI,DOVIZ,ONSALTIN,ONSGUMUS,PARITA,ALTORAN,MAMORAN,TARIH) VALUES (1,'C001','ALTIN AS','USD',2000,25,1,80,80,'" + DateTime.Now.ToString("yyyyMMdd") + "')");
            // A silver gram product with fineness 0.925 and no labour, so the price depends only
            // on the metal.
            Exec("INSERT INTO GRAMMAMUL (KOD,HAMMADDE,MILYEM,ISCILIK) VALUES ('KL925','AG',0.925,0)");
            teklifform.siparisno = "1";
            var l = Goster(new teklif_ekleform());
            Yaz(l, "turtxt", "GM-GRAM MAMUL");
            Tikla(l, "urunturtxt_Leave");
            Yaz(l, "kodtxt", "KL925");
            Tikla(l, "kodtxt_Leave");
            Yaz(l, "adettxt", "1");
            // 10 g × 0.925 = 9.25 g of pure silver; × 25 = 231.25; divided by 31.10 g per ounce ≈
            // 7.436.
            Yaz(l, "gramtxt", "10");
            Tikla(l, "gramtxt_Leave");
            // "F" formats with the current culture's default decimals, as a text box would show
            // the price; the expected string is built the same way.
            Assert.Equal((10 * 0.925 * 25 / 31.10).ToString("F"), Alan<TextBox>(l, "fiyattxt").Text);
        }

        // An order of customer C001: order 7, part 0, one ring line.
        void Siparis()
        {
            // A header for order 7, part 0: USD, no discount, open (KAPALI 'N'), not approved
            // (ONAY 'N'), delivery in 30 days.
            Exec("INSERT INTO SIPARISBASLIK (SIPARISNO,SIPARISPARTI,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,DOVIZ,ISKONTO,KAPALI,ONAY,YENIDEPARTMAN,TAMIR,PROFORMA) VALUES (7,0,'" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.AddDays(30).ToString("yyyyMMdd") + "','C001','ALTIN AS','USD',0,'N','N','CILA','N','N')");
            // One line of 3 rings, 10.5 g, price 180, total 540 in USD. The split tests divide
            // these figures: 3.5 g and 180 per ring.
            Exec("INSERT INTO SIPARIS (SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,FIYAT,TUTAR,ALACAKTUTAR,DOVIZ,TARIH,TESLIMTARIHI,CARIKOD,CARIADI,AYAR,ORIJINALDOVIZ,ORIJINALTUTAR,KALEM) VALUES (7,0,'UM','YZ0001',1,'TEKTAŞ YÜZÜK','ALTIN',3,10.5,180,540,0,'USD','" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.AddDays(30).ToString("yyyyMMdd") + "','C001','ALTIN AS','14K','USD',540,'N')");
        }

        // Order 7's part 0, listed on the orders screen.
        siparisler SiparisListele()
        {
            Siparis();
            var f = Goster(new siparisler());
            // The order number, part and customer are typed before data_getir, which lists the
            // order on the screen.
            Alan<TextBox>(f, "siparisnotxt").Text = "7";
            Alan<TextBox>(f, "siparispartitxt").Text = "0";
            Alan<TextBox>(f, "carikodtxt").Text = "C001";
            Alan<ComboBox>(f, "kisaunvantxt").Text = "ALTIN AS";
            Tikla(f, "data_getir");
            return f;
        }

        [Fact]
        public void SiparisListePrintsTheChosenOrder()
        {
            Siparis();
            // The ring takes 2 g of ALTIN14 each; 10 g of it are in stock, enough for the 3 rings.
            Exec("INSERT INTO URUNMAMULDETAY (URUNKOD,PARTI,ISLEMTIP,KOD,GRAM,MIKTAR,ADET) VALUES ('YZ0001',1,'MADEN','ALTIN14',2,2,1)");
            // 10 g of ALTIN14 in stock, more than the 6 g needed.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('ALTIN14',0,'ANA','ANA','ANA','GM',10,0,1,0)");
            var f = Goster(new siparis_liste());
            Alan<TextBox>(f, "siparisnotxt").Text = "7";
            Alan<TextBox>(f, "siparispartitxt").Text = "0";
            // Report form 0 is the detailed list, written to siparis_listesi.txt.
            Alan<DevExpress.XtraEditors.RadioGroup>(f, "raporsekli").SelectedIndex = 0;
            string sayfa = null;
            // The preview form is registered before the print click. Its first control's text is
            // read as the shown page.
            Dialog<Form>(p => { sayfa = ((previewform)p).ReportViewer.Controls[0].Text; p.Close(); });
            Tikla(f, "yazicibtn_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            string dosya = Path.Combine(dir, "siparis_listesi.txt");
            Assert.True(File.Exists(dosya), string.Join(", ", Directory.GetFiles(dir)));
            Assert.Contains("YZ0001", File.ReadAllText(dosya));
            Assert.Contains("YZ0001", sayfa);
            // The status is read from the form's table. With 6 g needed and 10 g held, DURUM must
            // be STOKTA VAR.
            Assert.Equal("STOKTA VAR", Alan<DataTable>(f, "toplam_stok_table").Rows[0]["DURUM"]);

            // The summary of part 0 leaves out the lines of part 1 of the same order number.
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ACIKLAMA1,TUR) VALUES ('KP0001',1,'KÜPE','KUPE')");
            // Part 1 of the same order number, with a different product, so the filter on the part
            // can be seen.
            Exec("INSERT INTO SIPARISBASLIK (SIPARISNO,SIPARISPARTI,KISAUNVAN,KAPALI) VALUES (7,1,'ALTIN AS','N')");
            Exec("INSERT INTO SIPARIS (SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ADET) VALUES (7,1,'UM','KP0001',1,2)");
            // Report form 3 is the summary, written to siparis_listesi_ozet.txt.
            Alan<DevExpress.XtraEditors.RadioGroup>(f, "raporsekli").SelectedIndex = 3;
            // The preview of this print is closed unread; only the file is checked.
            Dialog<Form>(p => p.Close());
            Tikla(f, "yazicibtn_Click");
            f.Close();
            string ozet = File.ReadAllText(Path.Combine(dir, "siparis_listesi_ozet.txt"));
            Assert.Contains("YZ0001", ozet);
            Assert.DoesNotContain("KP0001", ozet);
        }

        // Paket Ayır with both date boxes left blank lists only the transferred and packed orders,
        // each order's package value once however many lines it has, and sends them to the package.
        [Fact]
        public void PaketAyirListsThePackedOrdersOnceAndSendsThemToThePackage()
        {
            Siparis();
            // A second line for order 7, part 0. Its 2 rings and the first line's 3 give the
            // expected total of 5.
            Exec("INSERT INTO SIPARIS (SIPARISNO,SIPARISPARTI,KOD,ADET,AYAR) VALUES (7,0,'YZ0001',2,'14K')");
            // Order 7 is marked as transferred (KAPALI 'T') and packed, with a package value of
            // 100, HAS 2 and 5 finished grams on its header.
            Exec("UPDATE SIPARISBASLIK SET KAPALI='T',PAKET='Y',PAKETTUTAR=100,HAS=2,BITMISGRAM=5");
            // Order 8 is packed but still open (KAPALI 'N'), so it must not be listed.
            Exec("INSERT INTO SIPARISBASLIK (SIPARISNO,SIPARISPARTI,KISAUNVAN,KAPALI,PAKET) VALUES (8,0,'ALTIN AS','N','Y')");
            var f = Goster(new paketle_ayir());
            // Both date boxes are emptied, and the list is run by leaving the first one.
            Yaz(f, "tarih1txt", "");
            Yaz(f, "tarih2txt", "");
            Tikla(f, "tarih1txt_Leave");
            // Single() proves that order 8 is left out and that order 7 appears once despite its
            // two lines.
            DataRow s = ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "anagrid").DataSource).Rows.Cast<DataRow>().Single();
            // ADET is summed over the lines (3 + 2 = 5). PAKETTUTAR 100 and HAS 2 come from the
            // header once; if taken per line they would double.
            Assert.Equal(new[] { 7.0, 5, 100, 2 }, new[] { "SIPARISNO", "ADET", "PAKETTUTAR", "HAS" }.Select(k => Convert.ToDouble(s[k])));
            DataRow t = ((DataTable)Alan<DataGridView>(f, "turgrid").DataSource).Rows.Cast<DataRow>().Single();
            // One product type, YUZUK: 5 rings and the header's 5 finished grams. If the grams
            // were counted once per line they would be 10.
            Assert.Equal(new object[] { "YUZUK", 5.0, 5.0 }, new object[] { t["TUR"], Convert.ToDouble(t["ADET"]), Convert.ToDouble(t["GRAM"]) });
            // Paketleme's totals per product type count the finished grams once too.
            var p = Goster(new paketleme());
            Yaz(p, "tarih1txt", "");
            Yaz(p, "tarih2txt", "");
            Tikla(p, "tarih1txt_Leave");
            DataRow pt = ((DataTable)Alan<DataGridView>(p, "turgrid").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "YUZUK", 5.0, 5.0 }, new object[] { pt["TUR"], Convert.ToDouble(pt["ADET"]), Convert.ToDouble(pt["GRAM"]) });
            // Sends the listed orders to the package. Order 7's PAKET changes from Y to T; order
            // 8, which was not listed, stays Y.
            Tikla(f, "simpleButton1_Click");
            Assert.Equal("T,Y", string.Join(",", Sorgu("Select PAKET From SIPARISBASLIK order by SIPARISNO").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void SiparisParametreleriKeepsTheDefaultsTheOrderScreensRead()
        {
            var f = Goster(new siparisler());
            // Handles the parameters dialog that yenibtn_Click opens next.
            Dialog<Form>(p =>
            {
                Alan<ComboBox>(p, "doviztxt").Text = "EUR";
                Alan<ComboBox>(p, "departmantxt").Text = "MIHLAMA";
                Alan<ComboBox>(p, "turtxt").Text = "UM-ÜRÜN MAMUL";
                Tikla(p, "sakla_Click");
            });
            Tikla(f, "yenibtn_Click");
            f.Close();
            // The INI file is read back from the program path, where the order screens look for
            // it.
            var ini = new UserDlgForm.RWIniFiles { IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI" };   // the path the screens use
            Assert.Equal("EUR", ini.ReadIni("", "SIPARIS_DOVIZ"));
            Assert.Equal("MIHLAMA", ini.ReadIni("", "SIPARIS_DEPARTMAN"));
            Assert.Equal("UM-ÜRÜN MAMUL", ini.ReadIni("", "SIPARIS_TUR"));
            // A new order screen starts with them.
            var g = Goster(new siparisler());
            Assert.Equal("EUR", Alan<ComboBox>(g, "doviztxt").Text);
            // The department default appears on the new-department box of the order screen.
            Assert.Equal("MIHLAMA", Alan<ComboBox>(g, "yenidepartmantxt").Text);
            g.Close();
        }

        [Fact]
        public void KonsinyeEkleWritesAConsignmentSaleAndItsStockAndRefusesAnEmptyType()
        {
            // 5 rings and 17.5 g in stock for the product in branch ANA. The sale should update
            // this row rather than add a new one.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('YZ0001',1,'ANA','ANA','ANA','UM',17.5,0,5,0)");
            // What the consignment slip (konsinyefisiform) hands over before it opens the line screen.
            konsinye_ekleform.konsinyecarikodu = "C001";
            konsinye_ekleform.konsinyecariadi = "ALTIN AS";
            konsinye_ekleform.konsinyeevrakno = "K1";
            konsinye_ekleform.konsinyebelgeno = "B1";
            konsinye_ekleform.konsinyetarih = DateTime.Now.ToString("dd/MM/yyyy");
            konsinye_ekleform.konsinyesube = "ANA";
            var f = Goster(new konsinye_ekleform());
            // The first save, made before a product type is chosen, must be refused with the
            // message asserted next.
            Tikla(f, "button3_Click");
            Assert.Contains("ürün türü seçilmemiş, kontrol ediniz...!", mesajlar);
            Alan<ComboBox>(f, "urunturtxt").Text = "UM-ÜRÜN MAMUL";
            // Transaction type KS; the account row is expected to carry it.
            Alan<ComboBox>(f, "hartiptxt").Text = "KS";
            Alan<TextBox>(f, "madentxt").Text = "YZ0001";
            Alan<TextBox>(f, "partitxt").Text = "1";
            Alan<TextBox>(f, "adettxt").Text = "2";
            Alan<TextBox>(f, "gramtxt").Text = "7";
            Alan<TextBox>(f, "kasatxt").Text = "TL1";
            Alan<TextBox>(f, "doviztxt").Text = "USD";
            Alan<TextBox>(f, "fiyattxt").Text = "150";
            // The amount is typed as 2 × 150 = 300 and is posted as a debit.
            Alan<TextBox>(f, "tutartxt").Text = "300";
            Tikla(f, "button3_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            DataTable c = Sorgu("Select CARIKOD,EVRAKNO,HARTIP,TUR,MADEN,ADET,BORCTUTAR,ALACAKTUTAR,DOVIZ From CARIHAR");
            Assert.Equal(1, c.Rows.Count);
            Assert.Equal("C001", c.Rows[0]["CARIKOD"]);
            Assert.Equal("K1", c.Rows[0]["EVRAKNO"]);
            Assert.Equal("KS", c.Rows[0]["HARTIP"]);
            Assert.Equal("UM", c.Rows[0]["TUR"]);
            // The consignment sale is a debit to the customer: 300 in BORCTUTAR, nothing in
            // ALACAKTUTAR.
            Assert.Equal(300.0, Convert.ToDouble(c.Rows[0]["BORCTUTAR"]));
            Assert.Equal(0.0, Convert.ToDouble(c.Rows[0]["ALACAKTUTAR"]));
            DataTable st = Sorgu("Select AGIREN,ACIKAN,GGIREN,GCIKAN From STOKDUR Where URUNKOD='YZ0001'");
            // Still one stock row: the sale updated the existing row instead of inserting a second
            // one.
            Assert.Equal(1, st.Rows.Count);
            // The 2 rings sold go to ACIKAN; AGIREN stays at 5.
            Assert.Equal(2.0, Convert.ToDouble(st.Rows[0]["ACIKAN"]));
            // The sold grams go out of stock, not in.
            Assert.Equal(17.5, Convert.ToDouble(st.Rows[0]["GGIREN"]));
            Assert.Equal(7.0, Convert.ToDouble(st.Rows[0]["GCIKAN"]));
        }

        // The consignment list keeps to the maden typed in.
        [Fact]
        public void KonsinyeListesiKeepsToTheMadenTyped()
        {
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ACIKLAMA1,TUR) VALUES ('YZ0002',1,'ALYANS','YUZUK')");
            // Two consignment lines for the same customer and date, differing only in product. The
            // filter must pick one of them.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,TARIH,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,BORCTUTAR) VALUES " +
                 "('C001','ALTIN AS','20240110','KS','UM','YZ0001',1,2,7,300),('C001','ALTIN AS','20240110','KS','UM','YZ0002',1,1,3,100)");
            var f = Goster(new konsinye_listesiform());
            Alan<TextBox>(f, "madentxt").Text = "YZ0002";
            // The print button is what runs the listing; the grid is read after it.
            Tikla(f, "yazicibtn_Click");
            var t = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "konsinye_fotosuz").DataSource;
            // The listed code is the product code and lot joined by a dot, YZ0002.1. YZ0001 must
            // not appear.
            Assert.Equal(new[] { "YZ0002.1" }, t.Rows.Cast<DataRow>().Select(r => r["KOD"].ToString()));
        }

        [Fact]
        public void SiparisFaturaInvoicesAnApprovedOrderClosesItAndPostsItToTheAccount()
        {
            Siparis();
            // The order is approved, so it can be invoiced.
            Exec("UPDATE SIPARISBASLIK SET ONAY='Y'");
            Exec("INSERT INTO ULKE (ULKE) VALUES ('TURKIYE')");
            // Country TURKIYE with 20 % VAT; an invoice to this country adds 20 % to the 540.
            Exec("INSERT INTO FATURA_ACIKLAMA (ULKE,ACIKLAMA,KDV) VALUES ('TURKIYE','KDV DAHİL',20)");
            // Permissions for user SATICI on entry 9 / 2, set up before the invoice screen is
            // opened.
            Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('SATICI','9','2','1','1','1','1')");
            ANAMENUForm.userid = "SATICI";
            ANAMENUForm.kayityokmesaji = "kayıt bulunamadı";
            var f = Goster(new siparis_fatura());
            Alan<TextBox>(f, "siparisnotxt").Text = "7";
            Alan<TextBox>(f, "siparispartitxt").Text = "0";
            // With no country chosen, the look-up gives only the "kayıt bulunamadı" message.
            Tikla(f, "simpleButton3_Click");                  // no country: refused
            Assert.Equal(new[] { "kayıt bulunamadı" }, mesajlar);
            Alan<ComboBox>(f, "ulketxt").Text = "TURKIYE";
            Tikla(f, "simpleButton3_Click");
            // With the country set, the one approved order appears in the invoice grid, and its
            // one line appears in the line grid.
            Assert.Equal(1, Alan<DataGridView>(f, "faturagrid").Rows.Count);
            Assert.Equal(1, Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grd").RowCount);
            Alan<DevExpress.XtraEditors.RadioGroup>(f, "turtxt").EditValue = "FATURA";
            // The shipment number is asked for before the order is closed.
            Dialog<Form>(d =>
            {
                // The shipment number box is the first TextBox found among the dialog's controls
                // and their direct children; deeper nesting is not searched.
                d.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>())).OfType<TextBox>().First().Text = "GN-1";
                d.DialogResult = DialogResult.OK;
            });
            // Invoices the order; the dialog handled above is registered before this click.
            Tikla(f, "simpleButton1_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // The invoice number is the current year, a dash and 1, because this is the first
            // invoice.
            string no = DateTime.Now.ToString("yyyy") + "-1";
            DataTable fat = Sorgu("Select FATURANO,TUR,CARIKOD,GONDERINO,KDV,ULKE From SIPARIS_FATURA");
            Assert.Equal(1, fat.Rows.Count);
            Assert.Equal(no, fat.Rows[0]["FATURANO"]);
            Assert.Equal("FATURA", fat.Rows[0]["TUR"]);
            Assert.Equal("C001", fat.Rows[0]["CARIKOD"]);
            Assert.Equal("GN-1", fat.Rows[0]["GONDERINO"]);
            DataTable b = Sorgu("Select KAPALI,FATURANO,GONDERINO From SIPARISBASLIK");
            Assert.Equal("Y", b.Rows[0]["KAPALI"]);
            Assert.Equal(no, b.Rows[0]["FATURANO"]);
            // The invoice number is written to the header and to the order's line as well.
            Assert.Equal(no, Sorgu("Select FATURANO From SIPARIS").Rows[0]["FATURANO"]);
            DataTable c = Sorgu("Select CARIKOD,BORCTUTAR,BAGLANTI From CARIHAR");
            Assert.Equal(1, c.Rows.Count);
            // One account row for the customer: 540 × 1.20 = 648.
            Assert.Equal(648.0, Convert.ToDouble(c.Rows[0]["BORCTUTAR"]));   // 540 + 20 % VAT

            // The invoice list finds it through the invoice look-up and prints it on its layout.
            File.WriteAllText(Path.Combine(dir, "siparis_fatura_report.rpt"), "");
            ANAMENUForm.raporpath = dir + "/";
            var l = Goster(new siparis_fatura_listesi());
            // The invoice look-up opened by hesapsec_Click takes its row by sec_Click. The number
            // and type are then filled back into the list screen.
            Dialog<Form>(r => Tikla(r, "sec_Click"));
            Tikla(l, "hesapsec_Click");
            Assert.Equal(no, Alan<TextBox>(l, "faturanotxt").Text);
            Assert.Equal("FATURA", Alan<DevExpress.XtraEditors.ComboBoxEdit>(l, "turtxt").Text);
            Alan<ComboBox>(l, "ulketxt").Text = "TURKIYE";
            // The preview is closed without being read; the report file written to the folder is
            // checked instead.
            Dialog<Form>(p => p.Close());
            Tikla(l, "simpleButton5_Click");
            l.Close();
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // Single() expects exactly one text file whose name starts with the layout's name.
            string rapor = File.ReadAllText(Directory.GetFiles(dir, "siparis_fatura_report*.txt").Single());
            Assert.Contains("YZ0001", rapor);
            Assert.Contains(no, rapor);
        }

        [Fact]
        public void SiparisMovesTheSelectedLineToANewPartOfTheOrder()
        {
            var f = SiparisListele();
            var grd = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grd");
            Assert.Equal(1, grd.RowCount);
            // The one line is focused so that the split acts on it.
            grd.FocusedRowHandle = 0;
            Tikla(f, "sEÇİLENLERİBÖLToolStripMenuItem_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // The split asks for confirmation; it is expected to go ahead after the message.
            Assert.Contains("seçili siparişler bölünecek, ONAYLIYORMUSUNUZ?", mesajlar);
            // The line is now part 1 of order 7, under a copy of the header; part 0 had no line
            // left, so its header is gone.
            DataTable b = Sorgu("Select SIPARISNO,SIPARISPARTI,CARIKOD,DOVIZ From SIPARISBASLIK");
            // Only one header is left, part 1. Part 0's header went with its last line, and part
            // 1's header carries part 0's customer.
            Assert.Equal(1, b.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(b.Rows[0]["SIPARISPARTI"]));
            Assert.Equal("C001", b.Rows[0]["CARIKOD"]);
            DataTable l = Sorgu("Select SIPARISNO,SIPARISPARTI,KOD,ADET,TUTAR From SIPARIS");
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(l.Rows[0]["SIPARISPARTI"]));
            Assert.Equal("YZ0001", l.Rows[0]["KOD"]);
            // The line moves whole: all 3 rings stay on the one line.
            Assert.Equal(3, Convert.ToInt32(l.Rows[0]["ADET"]));
        }

        // Splitting by quantity turns the line of 3 rings into 3 one-ring lines of a new part,
        // each with a third of the weight and the amounts.
        [Fact]
        public void SiparisSplitsTheSelectedLineIntoOnePieceLines()
        {
            var f = SiparisListele();
            Alan<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grd").FocusedRowHandle = 0;
            // Splitting by quantity turns the 3-ring line into one line per ring.
            Tikla(f, "sEÇİLENİÜRÜNADETİNEGÖREBÖLToolStripMenuItem_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            DataTable l = Sorgu("Select SIPARISPARTI,ADET,GRAM,TUTAR,ORIJINALTUTAR From SIPARIS");
            // 3 rings give 3 lines; the original 3-ring line is not kept next to them.
            Assert.Equal(3, l.Rows.Count);
            foreach (DataRow r in l.Rows)
            {
                Assert.Equal(1, Convert.ToInt32(r["SIPARISPARTI"]));
                Assert.Equal(1, Convert.ToInt32(r["ADET"]));
                // Each ring gets a third of the order's figures: 10.5 / 3 = 3.5 g, 540 / 3 = 180,
                // and 180 of the original amount.
                Assert.Equal(3.5, Convert.ToDouble(r["GRAM"]));
                Assert.Equal(180.0, Convert.ToDouble(r["TUTAR"]));
                Assert.Equal(180.0, Convert.ToDouble(r["ORIJINALTUTAR"]));
            }
        }

        // Bayi Siparişleri sends order 7 into order 8 of the company chosen last (BY), whose
        // header is part 2: the line already there takes the source amount, the new line
        // joins part 2.
        [Fact]
        public void SiparisBayiSendsTheOrderIntoTheChosenCompanysOrder()
        {
            Siparis();
            // Order 7 is given customer order number 8. The test expects the lines to go into
            // order 8 of the target company.
            Exec("UPDATE SIPARISBASLIK SET MUSTERISIPARISNO='8'");
            // A second line, KP0001. Company BY's order 8 has no line for it, so this one is added
            // there.
            Exec("INSERT INTO SIPARIS (SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,FIYAT,TUTAR,DOVIZ,ORIJINALTUTAR,KALEM) VALUES (7,0,'UM','KP0001',1,'KÜPE','ALTIN',2,4,100,200,'USD',200,'N')");
            // Registering company BY creates its database, which the test then opens directly.
            using (var firma = new firma_sirket())
            {
                firma.Show();
                firma.kodtxt.Text = "BY";
                firma.usertxt.Text = "SATICI";
                firma.sifretxt.Text = "1234";
                firma.kaydetbtn_Click(null, EventArgs.Empty);
            }
            // A direct connection to BY. The seed rows and the result have to be read in that
            // database, not in SP.
            var by = new SqlConnection("server=" + dir + ";database=BY;Integrated Security=true");
            by.Open();
            new SqlCommand("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('M01','MERKEZ AS','ALICI - sadece SATILIR-mal ve hizmet','Y');"
                + "INSERT INTO SIPARISBASLIK (SIPARISNO,SIPARISPARTI,CARIKOD,KISAUNVAN,KAPALI) VALUES (8,2,'M01','MERKEZ AS','N');"
                + "INSERT INTO SIPARIS (SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ADET,FIYAT,TUTAR,ORIJINALTUTAR) VALUES (8,2,'UM','YZ0001',1,1,180,180,180)", by).ExecuteNonQuery();
            ANAMENUForm.sqltip = "Windows";
            ANAMENUForm.database = "SP";
            // The source order and part are passed through statics before the screen is built.
            siparis_bayi.siparisno = "7";
            siparis_bayi.siparisparti = "0";
            var f = Goster(new siparis_bayi());
            // SP is chosen first and then BY, with kisaunvantxt_Enter after each. The test checks
            // that the last choice is the one used.
            Yaz(f, "sirkettxt", "SP");
            Tikla(f, "kisaunvantxt_Enter");
            Yaz(f, "sirkettxt", "BY");
            Tikla(f, "kisaunvantxt_Enter");
            Yaz(f, "kisaunvantxt", "MERKEZ AS");
            Tikla(f, "kisaunvantxt_Leave");
            Tikla(f, "simpleButton2_Click");
            // The transfer connection is closed before BY is read again through its own
            // connection.
            ANAMENUForm.baglanti_aktar.Close();
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            var l = new DataTable();
            new SqlDataAdapter("Select KOD,SIPARISPARTI,ADET,TUTAR,ORIJINALTUTAR From SIPARIS Where SIPARISNO=8 order by KOD", by).Fill(l);
            by.Close();
            // Two lines in order 8: the existing YZ0001 and the added KP0001. No duplicate YZ0001
            // is made.
            Assert.Equal(2, l.Rows.Count);
            Assert.Equal("KP0001", l.Rows[0]["KOD"]);
            // The new line joins the header's part 2 and does not use the source's part 0.
            Assert.Equal(2, Convert.ToInt32(l.Rows[0]["SIPARISPARTI"]));
            Assert.Equal(3, Convert.ToInt32(l.Rows[1]["ADET"]));
            // The existing line now has the source's 3 rings and 540. The old 1 ring and 180 are
            // gone.
            Assert.Equal(540.0, Convert.ToDouble(l.Rows[1]["TUTAR"]));
            Assert.Equal(540.0, Convert.ToDouble(l.Rows[1]["ORIJINALTUTAR"]));
        }

        [Fact]
        public void SiparisHizliPassesAQuickOrderToTheChosenCompany()
        {
            // Order 7 already exists. The quick order is expected to get number 8, the one after
            // it.
            Siparis();
            ANAMENUForm.sqltip = "Windows";
            ANAMENUForm.islembasarilimesaji = "işlem başarıyla gerçekleşti.";
            var f = Goster(new siparis_hizli());
            // A save with no product gives only the empty-field message.
            Tikla(f, "sakla_Click");                          // no product: refused
            Assert.Equal(new[] { ANAMENUForm.bosgecilemezmesaji }, mesajlar);
            f.kodtxt.Text = "YZ0001";
            f.partitxt.Text = "1";
            f.adettxt.Value = 4;
            f.carikodutxt.Text = "C001";
            f.kisaunvantxt.Text = "ALTIN AS";
            // The target company here is SP itself, so the quick order lands in the same database.
            Alan<ComboBox>(f, "bayisirkettxt").Text = "SP";
            Tikla(f, "sakla_Click");
            // The transfer connection is closed before this database is queried.
            ANAMENUForm.baglanti_aktar.Close();
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            Assert.Contains("işlem başarıyla gerçekleşti.", mesajlar);
            DataTable b = Sorgu("Select CARIKOD,YENIDEPARTMAN,DOVIZ From SIPARISBASLIK Where SIPARISNO=8");
            Assert.Equal(1, b.Rows.Count);
            // The quick order's header carries department MERKEZ.
            Assert.Equal("MERKEZ", b.Rows[0]["YENIDEPARTMAN"]);
            DataTable l = Sorgu("Select KOD,PARTI,ADET From SIPARIS Where SIPARISNO=8");
            Assert.Equal(1, l.Rows.Count);
            Assert.Equal(4, Convert.ToInt32(l.Rows[0]["ADET"]));
        }

        // Gold put into a work order from workshop CILA (İş Emirleri > hızlı atölye > maden stok ekle)
        // writes a workshop slip; double-clicking its line hands the slip to Atölye Onay, which
        // stamps it with the user once the password is right.
        [Fact]
        public void QuickWorkshopHandsAWorkOrdersSlipToTheApproval()
        {
            // Barcode-less 22 K gold, fineness 916. The stock dialog looks it up when the box is
            // left.
            Exec("INSERT INTO GRAMMAMUL (KOD,ACIKLAMA,MILYEM,BARKODSUZ) VALUES ('ALTIN22','22 AYAR',916,'Y')");
            // One open work order in the pool (HAVUZ). It becomes ISEMRINO 1, which the approval
            // check queries.
            Exec("INSERT INTO HAVUZ (TARIH,KIME,TUR,URUNKOD,PARTI,ADET,KAPALI,ACIL) VALUES ('20240115','ALTIN AS','UM','YZ0001','1',3,'N','N')");
            Dialog<Form>(h =>
            {
                // Handles the stock-add dialog that button8_Click opens: 2.5 g of ALTIN22 from
                // workshop CILA is saved into the work order.
                Dialog<Form>(u =>
                {
                    Yaz(u, "atolyetxt", "CILA");
                    Yaz(u, "hammaddetxt", "ALTIN22");
                    Tikla(u, "hammaddetxt_Leave");
                    Yaz(u, "gramtxt", "2.5");
                    Tikla(u, "Kaydet_Click");
                });
                Tikla(h, "button8_Click");
                // Handles the approval login that the double click opens, giving the password
                // before the slip is stamped.
                Dialog<Form>(o => { Yaz(o, "sifretxt", "1234"); Tikla(o, "girisbtn_Click"); });
                Tikla(h, "isemridetaygrid_DoubleClick");
                h.Close();
            });
            // The quick workshop is opened from the work orders screen, and the handlers above run
            // on the forms it opens.
            Tikla(Goster(new isemriform()), "hizlibtn_Click");
            DataTable a = Sorgu("Select ONAYID,ONAYZAMAN From ATOLYE Where ATOLYE='CILA' and ISEMRINO='1'");
            Assert.Equal("SATICI", a.Rows[0]["ONAYID"]);
            // Only the date of the approval time is compared, since its time of day is not known
            // in advance.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(a.Rows[0]["ONAYZAMAN"]).Date);
        }

        // A work order's scrap is saved all or nothing: a second row whose staff name is too long
        // for the workshop row fails, the error is shown and the first row is not left written,
        // so saving again once it is mended books each row once.
        [Fact]
        public void ScrapRowsOfAWorkOrderAreSavedTogetherOrNotAtAll()
        {
            // This staff name is the one the existing comment calls too long for the workshop row.
            string uzun = "AYSE NUR KARABULUT YILDIRIMOGLU - DOKUM VE CILA SORUMLUSU";
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('P02','" + uzun + "','PERSONEL','Y')");
            Exec("INSERT INTO ATOLYE_TANIMI (KOD,DEPARTMAN) VALUES ('FIRE1','FIRE')");
            Exec("INSERT INTO GRAMMAMUL (KOD,ACIKLAMA,MILYEM,BARKODSUZ,SARRAFIYE) VALUES ('ALTIN22','22 AYAR',916,'Y','N')");
            // The work order 1 detail row, 10 g of ALTIN22 not yet marked as scrap. A successful
            // save marks it FIRE 'Y'.
            Exec("INSERT INTO HAVUZDETAY (FISNO,URUNKOD,GRAM,FIRE) VALUES (1,'ALTIN22',10,'N')");
            // The work order number is passed through a static before the screen is built.
            fire_ekle.fisno = "1";
            var f = Goster(new fire_ekle());
            foreach (string personel in new[] { "AHMET USTA", uzun })
            {
                Yaz(f, "atolyetxt", "FIRE1");
                Yaz(f, "personeltxt", personel);
                Yaz(f, "hammaddetxt", "ALTIN22");
                // Leaving the raw material box looks up the product before the grams are typed.
                Tikla(f, "textBox3_Leave");
                Yaz(f, "gramtxt", "1");
                // Each pass adds one grid row; the first has a valid name and the second has the
                // long one.
                Tikla(f, "ekle_Click");
            }
            // Cleared so that only the messages of the failing save are counted.
            mesajlar.Clear();
            Tikla(f, "Kaydet_Click");
            Assert.Single(mesajlar);
            // Neither table holds anything from the failed save. This includes the first row,
            // which on its own would have been valid.
            Assert.Equal(0, Say("Select Count(*) From ATOLYE") + Say("Select Count(*) From HAVUZDETAY Where FIRE='Y'"));
            // The long name on row 1 is replaced, so the second save can go through.
            Alan<DataGridView>(f, "urungrid").Rows[1].Cells["PERSONEL"].Value = "AHMET USTA";
            Tikla(f, "Kaydet_Click");
            // Two workshop rows: each row is booked once, and nothing is left over from the failed
            // first save.
            Assert.Equal(2, Say("Select Count(*) From ATOLYE"));
        }

        // A partly typed date on the work order flow is not listed without a word.
        [Fact]
        public void WorkOrderFlowTellsOfAPartlyTypedDate()
        {
            var f = Goster(new isemri_akisi());
            // Cleared so that only the messages of this click are counted.
            mesajlar.Clear();
            // "12" is only the start of a date, so the mask is left incomplete.
            Alan<MaskedTextBox>(f, "tarih1txt").Text = "12";
            Tikla(f, "gosterbtn_Click");
            // Exactly one message: the partial date is reported. Listing silently or giving more
            // than one message fails.
            Assert.Single(mesajlar);
        }

        [Fact]
        public void IsemriOtomatikRefusesASheetWithAnUnknownModelThenMakesAWorkOrderOfEachModel()
        {
            // Department DOKUM with AHMET USTA as its responsible person; the work order's
            // PERSONEL is expected to be this name.
            Exec("INSERT INTO ATOLYE_TANIMI (KOD,DEPARTMAN,YETKILI) VALUES ('DOKUM','ATOLYE','AHMET USTA')");
            // Only R10-G14 exists at first. The sheet's X99-S18 is missing, so the first attempt
            // must be refused.
            Exec("INSERT INTO GRAMMAMUL (KOD) VALUES ('R10-G14')");
            object eksik = null;
            Dialog<Form>(o =>
            {
                Dosya("isemri.xlsx");                 // V100 R10 sizes 54 and 56, V200 X99 silver
                Tikla(o, "button1_Click");
                // The missing-codes grid lists the unknown code; its first row is taken for the
                // assertion.
                eksik = Alan<DataGridView>(o, "eksikgrid").Rows[0].Cells["KODx"].Value;
                Tikla(o, "Sec_Click");                // refused while X99-S18 is no gram product
                Exec("INSERT INTO GRAMMAMUL (KOD) VALUES ('X99-S18')");
                // The sheet is read again after X99-S18 is added, so the missing-codes check is
                // run anew.
                Dosya("isemri.xlsx");
                Tikla(o, "button1_Click");
                // An unknown department is tried before the real one; the third refusal is
                // expected for it.
                Yaz(o, "departmantxt", "YOK");
                Tikla(o, "Sec_Click");                // refused: no department YOK
                Yaz(o, "departmantxt", "DOKUM");
                Tikla(o, "Sec_Click");
            });
            // The automatic work order screen is opened from the work orders screen, and the
            // handler above runs on it.
            Tikla(Goster(new isemriform()), "otomatikbtn_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            Assert.Equal("X99-S18", eksik);
            string oku = "dataları okuma işlemi başarı ile tamamlandı";
            // Both reads report success. Between them come the missing-code refusal and then the
            // unknown-department refusal. The final Sec_Click adds no message.
            Assert.Equal(new[] { oku, "eksik kodlar var öncelikle bu kodların açılması gerekiyor....!!!!", oku, "'YOK' kodlu departman bulunamadı, kontrol ediniz" }, mesajlar);
            DataTable h = Sorgu("Select FISNO,URUNKOD,AYAR,ACIL,ACIKLA1,DEPARTMAN,PERSONEL,KIME From HAVUZ order by MUSSIPARISNO");
            // Skip(1) drops FISNO, whose value is not fixed. The karat is the part of the code
            // after the dash, e.g. R10-G14 gives G14. The model is urgent (ACIL 'Y'), and the
            // person comes from DOKUM's YETKILI.
            Assert.Equal(new object[] { "R10-G14", "G14", "Y", "ACELE", "DOKUM", "AHMET USTA", "VELVORIO" }, h.Rows[0].ItemArray.Skip(1));
            // The silver model's karat is S18 and it is not urgent.
            Assert.Equal(new object[] { "X99-S18", "S18", "N" }, h.Rows[1].ItemArray.Skip(1).Take(3));
            Assert.Equal(2, h.Rows.Count);
            // The first work order's slip number, used to find its measurements and features.
            string f = h.Rows[0]["FISNO"].ToString();
            // Model R10's two sizes, 54 and 56, become two measurement rows on its slip.
            Assert.Equal(new[] { 54.0, 56.0 }, Sorgu("Select CAP From HAVUZOLCU Where FISNO=" + f + " order by CAP").Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
            // Features are compared as ISLEM=ACIKLAMA pairs in ISLEM order; the thickness keeps
            // two decimals (1.50).
            Assert.Equal(new[] { "GENİŞLİK=4", "GENİŞLİK 2=5", "KALINLIK=1.50", "MAT 1=Parlak", "RENK 1=Sarı" },
                Sorgu("Select ISLEM,ACIKLAMA From HAVUZOZELLIK_EKLE Where FISNO=" + f + " order by ISLEM").Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
        }
    }
}
