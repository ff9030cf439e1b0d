// Tests of the sales and purchase screens (satis, satis_foyu, alis, alis_ekle, the returns) and of
// their reports, each on a company database of its own that the program's firma_sirket creates from
// its schema script and ANAMENUForm's eksik_tamamla completes as at start. A screen is opened as the
// program opens it, filled as a user would fill it, its handlers are run, and the rows it wrote or
// the report it printed are read back. Message boxes and the dialogs the screens open are answered
// by a timer.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace FENSAZO.Tests
{
    /// <summary>
    /// Each test starts on company ST with SATICI logged in and the same fixture. YZ001 is lot 1,
    /// priced 1500, with 5 pieces and 17.5 g in branch ANA. HAS24 is gram goods kept in USD, PIR01
    /// is a stone bought in USD, and a rate row exists for today. Results are read back from
    /// CARIHAR, STOKDUR, KASAHAR and the screens' grids.
    /// </summary>
    public class SatisTests : ProgramTest
    {
        /// <summary>
        /// Today as yyyyMMdd, the form every TARIH and KURLAR date of the fixture uses; it is
        /// computed anew on each read.
        /// </summary>
        static string Bugun => DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// The ANAMENUForm fields set below are static and so shared by every screen in the
        /// process; each test's constructor sets them again.
        /// </summary>
        public SatisTests() : base("ST", "SATICI")
        {
            ANAMENUForm.musterisube = "ANA";
            ANAMENUForm.carisiralama = "SIRANO,TARIH";
            ANAMENUForm.parametredoviz = "TRL";
            ANAMENUForm.kurlarTARIH = Bugun;
            ANAMENUForm.urunmamuluzunluk = 5;
            // Replace turns each pair into two quoted values. For example "8,1" becomes '8','1',
            // so the row is SATICI, ANA 8, DETAY 1, with all four rights set to 1.
            foreach (string y in new[] { "8,1", "8,2", "8,3", "8,4", "8,8", "11,1" })
                Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('SATICI','" + y.Replace(",", "','") + "','1','1','1','1')");
            // The cash boxes are cleared first, so only TL1 (TRL) and USD1 (USD) exist, and
            // choosing TL1 on a screen must give TRL.
            Exec("DELETE FROM KASA; INSERT INTO KASA (KOD,DOVIZ) VALUES ('TL1','TRL'),('USD1','USD')");
            // C001 is the account the sale screens work on through carihareketfoyu below; T001 is
            // the supplier the purchase test switches to.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AS','MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','Y'),('T001','RAFINERI AS','TOPTAN','Y')");
            // YZ001 costs 900 (MALIYET) and weighs 3.5 g. The purchase test expects 2 pieces to
            // give 7.00 g and 1,800.00, so MALIYET2 (950) is not the cost used.
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ETIKET,MALIYET,MALIYET2,MILYEM,DOVIZ,ACIKLAMA1,BITMISGRAM,TUR,CINS,AILE) VALUES ('YZ001',1,1500,900,950,0.585,'TRL','ALTIN YÜZÜK',3.5,'YUZUK','ALTIN','KLASIK')");
            // 5 pieces and 17.5 g in, none out: 17.5 / 5 = 3.5 g a piece, matching BITMISGRAM. The
            // sale tests count ACIKAN up from 0.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,AGIREN,ACIKAN,GGIREN,GCIKAN) VALUES ('YZ001','1','ANA','ANA','ANA','UM',5,0,17.5,0)");
            // Milyem 0.995 in USD: the purchase test expects 10 g to be booked as 10 × 0.995 =
            // 9.95 at a price of 0.995.
            Exec("INSERT INTO GRAMMAMUL (KOD,MILYEM,TUR,CINS,AILE,ACIKLAMA,ISDOVIZ,ISCILIK,STKBRM,KASA,CARPAN) VALUES ('HAS24',0.995,'HURDA','ALTIN','HAM','24 AYAR HAS','USD',0,'USD','USD1',1)");
            // Bought at 250 USD; the purchase test expects 2 to give 500.
            Exec("INSERT INTO TAS (KOD,TUR,CINS,AILE,ACIKLAMA,DOVIZ,ALISFIYAT,TAKIPSEKLI) VALUES ('PIR01','TAS','PIRLANTA','TAS','PIRLANTA 0.10','USD',250,'CT')");
            // A rate row for the same day as kurlarTARIH above.
            Exec("INSERT INTO KURLAR (TARIH,DS_USD,DS_EUR) VALUES ('" + Bugun + "',32.5,35.1)");
            // The screens opened below take their account and branch from these static fields, not
            // from a control.
            carihareketfoyu.carifirmakod = "C001";
            carihareketfoyu.carifirmaadi = "ALTIN AS";
            carihareketfoyu.sube = "ANA";
            // Cleared again so that the assertions on mesajlar see only what the test's own
            // screens showed.
            mesajlar.Clear();
        }

        [Fact]
        public void SatisSellsByBarcodeRefusesAnEmptyCodeAndDeletesALine()
        {
            // The account sheet's sale button opens the sale screen for its account.
            Kultur();
            // The sheet is built without Goster, so it is never shown; only its fields and handler
            // are used.
            var cari = new carihareketfoyu();
            cari.carifirmaaditxt.Text = "ALTIN AS";
            cari.carifirmakodutxt.Text = "C001";
            cari.subetxt.Text = "ANA";
            // This local list hides the base class's acilan (the forms to dispose) within this
            // method.
            var acilan = new List<string>();
            // The modal form the sale button opens has its type recorded and is closed at once.
            Dialog<Form>(d => { acilan.Add(d.GetType().Name); d.Close(); });
            Tikla(cari, "satisbtn_Click");
            // Exactly one modal form opened, and it is the sale screen.
            Assert.Equal(new[] { "satis" }, acilan);
            Assert.Equal("C001", carihareketfoyu.carifirmakod);
            cari.Dispose();

            // With no barcode typed, saving is refused and nothing reaches CARIHAR.
            var f = Goster(new satis());
            Tikla(f, "simpleButton1_Click");
            Assert.Contains("barkodu, ürün kodu girilmemiş", mesajlar);
            Assert.Equal(0, Sorgu("Select * From CARIHAR").Rows.Count);

            // A credit sale of two pieces: the barcode fills price and cash box, the line is written.
            Yaz(f, "barkodtxt", "YZ001");
            // Leaving the barcode box looks the product up: price 1500 and stock 5 - 0 = 5 pieces.
            Tikla(f, "barkodtxt_Leave");
            Assert.Equal(1500m, Alan<CalcEdit>(f, "barkodfiyattxt").Value);
            Assert.Equal(5m, Alan<CalcEdit>(f, "barkodstokadetitxt").Value);
            // Choosing cash box TL1 fills the currency from its KASA row.
            Yaz(f, "kasatxt", "TL1");
            Tikla(f, "kasatxt_Leave");
            Assert.Equal("TRL", Alan<TextBox>(f, "doviztxt").Text);
            // Setting Value raises no Leave, so the handler is run by hand, as a user leaving the
            // box would run it.
            Alan<CalcEdit>(f, "barkodadettxt").Value = 2;
            Tikla(f, "barkodadettxt_Leave");
            Tikla(f, "simpleButton1_Click");
            // The order of the selected columns matches the expected array below.
            DataTable dt = Sorgu("Select CARIKOD,HARTIP,TUR,MADEN,ADET,FIYAT,BORCTUTAR,DOVIZ,KASA,EVRAKNO From CARIHAR");
            // A credit sale (VS) of finished goods (UM): 2 × 1500 = 3000 debited to C001, on the
            // screen's current slip number.
            Assert.Equal(new object[] { "C001", "VS", "UM", "YZ001", 2, 1500.0, 3000.0, "TRL", "TL1", f.evraknotxt.Text }, dt.Rows[0].ItemArray);
            // The account's CARIBASLIK row is marked S after the sale.
            Assert.Equal("S", Sorgu("Select HARTIP From CARIBASLIK Where KOD='C001'").Rows[0][0]);
            // The 2 pieces sold are booked as out: ACIKAN 0 → 2.
            Assert.Equal(2.0, Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]);
            Assert.Equal(1, Alan<GridView>(f, "satisgrid").RowCount);
            // The balance grid shows the 3000 debt with its sign reversed.
            Assert.Equal(-3000.0, Convert.ToDouble(Alan<DataGridView>(f, "gbakiyegrid").Rows[0].Cells[1].Value));

            // A cash sale of one piece also books the money into the cash box.
            Yaz(f, "barkodtxt", "YZ001");
            Tikla(f, "barkodtxt_Leave");
            Yaz(f, "kasatxt", "TL1");
            Tikla(f, "kasatxt_Leave");
            // HARTIP S makes this line a cash sale; it books 1 × 1500 as ALACAK in TL1, and ACIKAN
            // goes 2 → 3.
            Yaz(f, "hartiptxt", "S");
            Alan<CalcEdit>(f, "barkodadettxt").Value = 1;
            Tikla(f, "barkodadettxt_Leave");
            Tikla(f, "simpleButton1_Click");
            Assert.Equal(1500.0, Sorgu("Select ALACAK From KASAHAR Where KASA='TL1'").Rows[0][0]);
            Assert.Equal(3.0, Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]);

            // Deleting the focused (newest) line gives the piece back and removes the cash entry.
            Tikla(f, "simpleButton5_Click");
            Assert.Contains(" Seçili satır silinecek, ONAYLIYORMUSUNUZ? ", mesajlar);
            // Only the credit line is left; ACIKAN falls 3 → 2 and the cash entry of the deleted
            // line is gone.
            Assert.Equal(1, Sorgu("Select * From CARIHAR").Rows.Count);
            Assert.Equal(2.0, Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]);
            Assert.Equal(0, Sorgu("Select * From KASAHAR").Rows.Count);

            // An item with no stock rows in the branch is refused, whatever the last line left.
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ETIKET,DOVIZ,ACIKLAMA1,BITMISGRAM) VALUES ('KP001',1,800,'TRL','ALTIN KÜPE',2)");
            Yaz(f, "barkodtxt", "KP001");
            Tikla(f, "barkodtxt_Leave");
            Assert.Contains("stokta olmayan ürünü satamazsınız, kontrol ediniz", mesajlar);

            // Under a comma-decimal culture the labour and alloy charges and a fractional cash
            // receipt are still written.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            // These static fields feed the two writers: labour 12.5 × 3 = 37.5 and alloy 12.5 ×
            // 0.4 = 5.0. Both are written as HARTIP IS, so DESC gives 37.5 then 5.0.
            satis.gram = 12.5; satis.digeriscilik = 3; satis.alasimoran = 0.4;
            Tikla(f, "iscilik_data_yaz");
            Tikla(f, "alasim_data_yaz");
            Assert.Equal(new object[] { 37.5, 5.0 }, Sorgu("Select BORCTUTAR From CARIHAR Where HARTIP='IS' Order By BORCTUTAR DESC").AsEnumerable().Select(r => r[0]).ToArray());
            // The earlier cash entry was deleted above, so the row read back is the one this call
            // writes.
            Alan<CalcEdit>(f, "barkodtutartxt").Value = 1234.57m;
            Tikla(f, "kasa_guncelle_pesin");
            Assert.Equal(1234.57, Sorgu("Select ALACAK From KASAHAR").Rows[0][0]);
            f.Close();
        }

        [Fact]
        public void SatisFoyuAddsASaleLineFromTheSaleScreen()
        {
            // Shown through Goster, so Dispose disposes it even if an assertion fails first.
            var f = Goster(new satis());
            var acilan = new List<string>();
            // Queued raw because d is used as a plain Form; Tikla and Yaz find its handlers and
            // controls by name.
            dialoglar.Enqueue(d =>
            {
                acilan.Add(d.GetType().Name);
                // Saving before a product type is chosen gives the "ürün türü seçilmemiş" message
                // asserted below.
                Tikla(d, "button3_Click");
                Yaz(d, "urunturtxt", "UM-ÜRÜN MAMUL");
                Yaz(d, "hartiptxt", "VS");
                Yaz(d, "madentxt", "YZ001");
                Tikla(d, "madentxt_Leave");
                Yaz(d, "partitxt", "1");
                Tikla(d, "partitxt_Leave");
                Alan<CalcEdit>(d, "adettxt").Value = 2;
                Tikla(d, "partitxt_Leave");
                Tikla(d, "fiyattxt_Leave");
                // The cash box's Enter handler is run before typing into it, as focusing the box
                // would run it.
                Tikla(d, "kasatxt_Enter");
                Yaz(d, "kasatxt", "TL1");
                Tikla(d, "kasatxt_Leave");
                Tikla(d, "button3_Click");
            });
            // Yeni_Click opens satis_foyu modally. The timer hands it to the queued action, and a
            // failure inside the action is raised by Tikla after the click returns.
            Tikla(f, "Yeni_Click");
            Assert.Contains("satis_foyu", acilan);
            Assert.Contains("ürün türü seçilmemiş, kontrol ediniz...!", mesajlar);
            DataTable dt = Sorgu("Select CARIKOD,HARTIP,TUR,MADEN,ADET,FIYAT,BORCTUTAR,DOVIZ,KASA,EVRAKNO From CARIHAR");
            // The same row as the barcode sale of the first test, so both ways of selling write
            // one line alike.
            Assert.Equal(new object[] { "C001", "VS", "UM", "YZ001", 2, 1500.0, 3000.0, "TRL", "TL1", f.evraknotxt.Text }, dt.Rows[0].ItemArray);
            Assert.Equal(2.0, Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]);
            Assert.Equal(1, Alan<GridView>(f, "satisgrid").RowCount);
            f.Close();
        }

        [Fact]
        public void AlisBooksMetalAndStonePurchasesAndFindsTheSlipAgain()
        {
            // alis takes its account from these static fields; hesapnotxt shows T001.
            carihareketfoyu.carifirmakod = "T001";
            carihareketfoyu.carifirmaadi = "RAFINERI AS";
            var f = Goster(new alis());
            Assert.Equal("T001", Alan<TextBox>(f, "hesapnotxt").Text);
            dialoglar.Enqueue(d =>
            {
                // The scrap-metal choice makes the line a gram purchase of HAS24, 10 g.
                Alan<RadioButton>(d, "maden_hurda").Checked = true;
                Yaz(d, "madentxt", "HAS24");
                Tikla(d, "madentxt_Leave");
                Alan<CalcEdit>(d, "gramtxt").Value = 10;
                Tikla(d, "gramtxt_Leave");
                Tikla(d, "button3_Click");
            });
            Tikla(f, "Yeni_Click");
            dialoglar.Enqueue(d =>
            {
                // The stone choice makes the line PIR01 bought by count 2 into USD1.
                Alan<RadioButton>(d, "taslar").Checked = true;
                Yaz(d, "madentxt", "PIR01");
                Tikla(d, "madentxt_Leave");
                Alan<CalcEdit>(d, "gramtxt").Value = 2;
                Yaz(d, "kasatxt", "USD1");
                Tikla(d, "kasatxt_Leave");
                Tikla(d, "gramtxt_Leave");
                Tikla(d, "button3_Click");
            });
            Tikla(f, "Yeni_Click");
            string evrak = f.evraknotxt.Text;
            // Ordered by SIRANO, so the metal line, written first, comes first.
            DataTable dt = Sorgu("Select HARTIP,TUR,MADEN,GRAM,FIYAT,ALACAKTUTAR,DOVIZ,BIRIM,EVRAKNO From CARIHAR order by SIRANO");
            // Metal is credited at price 0.995 per gram: 10 × 0.995 = 9.95 USD, unit GRAM.
            Assert.Equal(new object[] { "HA", "GM", "HAS24", 10.0, 0.995, 9.95, "USD", "GRAM", evrak }, dt.Rows[0].ItemArray);
            // The stone is credited at 2 × 250 = 500 USD, unit CRAT, on the same slip.
            Assert.Equal(new object[] { "HA", "TA", "PIR01", 2.0, 250.0, 500.0, "USD", "CRAT", evrak }, dt.Rows[1].ItemArray);
            // The purchased grams go into stock as GGIREN 10 under HAS24.
            Assert.Equal(10.0, Sorgu("Select GGIREN From STOKDUR Where URUNKOD='HAS24'").Rows[0][0]);
            Assert.Equal(2, Alan<DataGridView>(f, "satisgrid").Rows.Count);
            // A finished product's count fills its own weight, cost and total.
            dialoglar.Enqueue(d =>
            {
                // This dialog only checks the derived fields and closes without saving. A failed
                // Assert here is caught in Cevapla and raised by the Tikla below.
                Yaz(d, "hkodtxt", "YZ001");
                Yaz(d, "hpartitxt", "1");
                Yaz(d, "hadettxt", "2");
                Tikla(d, "hadettxt_Leave");
                // 2 pieces give 2 × 3.5 = 7.00 g, a cost of 900 and 2 × 900 = 1,800.00, written
                // with Kultur's ',' grouping and '.' decimals.
                Assert.Equal(new[] { "7.00", "900.00", "1,800.00" }, new[] { "hgramtxt", "hfiyattxt", "htutartxt" }.Select(k => Alan<TextBox>(d, k).Text));
                d.Close();
            });
            Tikla(f, "Yeni_Click");
            f.Close();

            // The slip look-up brings the purchase back on a new screen.
            var g = Goster(new alis());
            // Only one slip exists, and filtering on part of the account's name still leaves it.
            dialoglar.Enqueue(d =>
            {
                var grid = Alan<DataGridView>(d, "fisgrid");
                Assert.Equal(1, grid.Rows.Count);
                Alan<TextBox>(d, "bultxt").Text = "RAFINERI";
                Assert.Equal(1, grid.Rows.Count);
                Tikla(d, "sec_Click");
            });
            // After sec_Click picks the slip, the new screen shows its number, account name and
            // both lines.
            Tikla(g, "button1_Click");
            Assert.Equal(evrak, g.evraknotxt.Text);
            Assert.Equal("RAFINERI AS", Alan<TextBox>(g, "kisaunvantxt").Text);
            Assert.Equal(2, Alan<DataGridView>(g, "satisgrid").Rows.Count);
            g.Close();
        }

        [Fact]
        public void ReturnsTakeASaleBackAtThePosAndFromThePurchaseScreen()
        {
            // A 2-piece VS sale with REFNO R1, and ACIKAN set to the 2 it sold, so the returns can
            // be counted back.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,BORCTUTAR,REFNO) VALUES ('C001','ALTIN AS','ANA','" + Bugun + "','1','TRL','TL1','VS','UM','YZ001',1,2,7,1500,3000,'R1')");
            Exec("UPDATE STOKDUR SET ACIKAN=2");
            var p = Goster(new pos_iade());
            // An unknown code is refused with a message.
            Yaz(p, "barcodetxt", "YOK99");
            Tikla(p, "barcodetxt_Leave");
            Assert.Contains("kod bulunamadı kontrol ediniz", mesajlar);
            // The product's code lists the one sale line of it.
            Yaz(p, "barcodetxt", "YZ001");
            Tikla(p, "barcodetxt_Leave");
            Assert.Equal(1, Alan<DataGridView>(p, "hareketgrid").Rows.Count);
            // Taking the line back marks R1 as returned, credits 3000 as IA, puts ACIKAN back to 0
            // and pays 3000 out of the cash box as TEDİYE.
            Tikla(p, "button12_Click");
            Assert.Equal("Y", Sorgu("Select IADE From CARIHAR Where REFNO='R1'").Rows[0][0]);
            Assert.Equal(3000.0, Sorgu("Select ALACAKTUTAR From CARIHAR Where HARTIP='IA'").Rows[0][0]);
            Assert.Equal(0.0, Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]);
            Assert.Equal(3000.0, Sorgu("Select BORC From KASAHAR Where TIP='TEDİYE'").Rows[0][0]);
            p.Close();

            // The purchase screen's return button takes a piece back onto the account.
            var f = Goster(new alis());
            // Again a local list that hides the base class's field.
            var acilan = new List<string>();
            // One IA return of YZ001 lot 1 paid from TL1, into the workshop given if any.
            Action<string> iade = atolye =>
            {
                dialoglar.Enqueue(d =>
                {
                    acilan.Add(d.GetType().Name);
                    Yaz(d, "urunturtxt", "UM-ÜRÜN MAMUL");
                    Yaz(d, "hartiptxt", "IA");
                    Yaz(d, "madentxt", "YZ001");
                    Tikla(d, "madentxt_Leave");
                    Yaz(d, "partitxt", "1");
                    Tikla(d, "partitxt_Leave");
                    Yaz(d, "kasatxt", "TL1");
                    Tikla(d, "kasatxt_Leave");
                    if (atolye != null) Yaz(d, "atolyetxt", atolye);
                    Tikla(d, "button3_Click");
                });
                Tikla(f, "button6_Click");
            };
            iade(null);
            Assert.Contains("satis_iadeform", acilan);
            // Read by slip and HARTIP, so the point-of-sale return above is not counted.
            DataTable dt = Sorgu("Select CARIKOD,HARTIP,MADEN,ADET,ALACAKTUTAR From CARIHAR Where HARTIP='IA' and EVRAKNO='" + f.evraknotxt.Text + "'");
            Assert.Equal(new object[] { "C001", "IA", "YZ001", 2, 3000.0 }, dt.Rows[0].ItemArray);
            // The pieces are taken back once more: ACIKAN 0 → -2.
            Assert.Equal(-2.0, Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]);

            // A return into a workshop books its grams and carats there as incoming.
            Exec("INSERT INTO ATOLYE_TANIMI (KOD,DEPARTMAN) VALUES ('AT1','ATOLYE')");
            // The same return with workshop AT1 typed in.
            iade("AT1");
            // AT1's ATOLYE row gets 7.0 g in (2 × 3.5) and 35.0 carats in, with none out.
            Assert.Equal(new object[] { 7.0, 35.0, 0.0 }, Sorgu("Select GIREN,GIRENCT,CIKANCT From ATOLYE Where ATOLYE='AT1'").Rows[0].ItemArray);
            f.Close();
        }

        [Fact]
        public void ReportsOpenFromTheMenuAndShowTheDaysSales()
        {
            // Two sales today by SATICI: VS 2 × 1500 = 3000 on credit and S 1 × 1500 = 1500 in
            // cash.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,BORCTUTAR,REFNO,URUNTUR,URUNCINS,URUNAILE,FIRSTUSER) VALUES " +
                 "('C001','ALTIN AS','ANA','" + Bugun + "','1','TRL','TL1','VS','UM','YZ001',1,2,7,1500,3000,'R1','YUZUK','ALTIN','KLASIK','SATICI')," +
                 "('C001','ALTIN AS','ANA','" + Bugun + "','1','TRL','TL1','S','UM','YZ001',1,1,3.5,1500,1500,'R2','YUZUK','ALTIN','KLASIK','SATICI')");
            // The cash sale's TL1 entry R2 for 1500 today, and a DEVİR entry of 400 on another day
            // with no account.
            Exec("INSERT INTO KASAHAR (ACIKLAMA,KASA,CARIKOD,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI) VALUES " +
                 "('PEŞİN SATIŞ','TL1','C001','TRL',1500,'NAKİT','N','" + Bugun + "','" + Bugun + "','ANA','R2','R2','N')," +
                 "('DEVİR','TL1','','TRL',400,'NAKİT','N','20250101','20250101','ANA','','','N')");

            // The main menu's report items open their screens.
            var acilan = new List<string>();
            // Each menu handler opens a modal form, whose type is recorded and which is closed.
            // The order of the list below is the order of the clicks.
            foreach (string item in new[] { "cİRORAPORUToolStripMenuItem_Click", "sATIŞRAPORUToolStripMenuItem_Click", "iŞLEMRAPORUToolStripMenuItem_Click", "hesapRaporuToolStripMenuItem_Click" })
            {
                Dialog<Form>(d => { acilan.Add(d.GetType().Name); d.Close(); });
                Tikla(menu, item);
            }
            Assert.Equal(new[] { "gunlukciro", "satis_raporu_new", "gunlukislem_raporu", "gun_sonu" }, acilan);

            // Day-end account report: a missing date is refused; the cash box carries 400 in and
            // takes 1500 today, the accounts owe 4500.
            var g = Goster(new gun_sonu());
            // The date is emptied so that the refusal can be seen.
            Alan<MaskedTextBox>(g, "tarih1txt").Text = "";
            Tikla(g, "gosterbtn_Click");
            Assert.Contains("tarih girilmemiş kontrol ediniz...!", mesajlar);
            Alan<MaskedTextBox>(g, "tarih1txt").Text = DateTime.Now.ToString("dd/MM/yyyy");
            Tikla(g, "gosterbtn_Click");
            var v = Alan<GridView>(g, "grd");
            Assert.Equal(2, v.RowCount);
            // The accounts owe 3000 + 1500 = 4500; the balance is shown as -4500.
            Assert.Equal(new object[] { "CARİ", "", "TRL", 0.0, 0.0, 4500.0, -4500.0 }, v.GetDataRow(0).ItemArray);
            // TL1 carries the 400 DEVİR in and takes 1500 today: 400 + 1500 = 1900.
            Assert.Equal(new object[] { "KASA", "TL1", "TRL", 400.0, 1500.0, 0.0, 1900.0 }, v.GetDataRow(1).ItemArray);
            // No action is queued, so any modal form the print opened would be raised by Tikla as
            // an unexpected dialog.
            Tikla(g, "yazdirbtn_Click");
            g.Close();

            var r = Goster(new satis_raporu_new());
            Tikla(r, "gosterbtn_Click");
            // Both of today's sales are listed.
            Assert.Equal(2, Alan<GridView>(r, "grd").RowCount);
            r.Close();
            var k = Goster(new satis_raporu_kar());
            Tikla(k, "gosterbtn_Click");
            Assert.Equal(2, Alan<GridView>(k, "grd").RowCount);
            k.Close();
            // This report is filled on showing; no button is pressed before its grid is read.
            var i = Goster(new gunlukislem_raporu());
            var gi = Alan<GridView>(i, "grd");
            Assert.Equal(2, gi.RowCount);
            // the footer sums of the day's movements
            foreach (string kolon in new[] { "BORC", "ALACAK" })
                Assert.Equal(Enumerable.Range(0, gi.RowCount).Sum(n => Convert.ToDouble(gi.GetDataRow(n)[kolon])), Convert.ToDouble(gi.Columns[kolon].SummaryItem.SummaryValue));
            // Checks that the footer sums are not all zero, so the equality above compares real
            // totals.
            Assert.NotEqual(0.0, Convert.ToDouble(gi.Columns["BORC"].SummaryItem.SummaryValue) + Convert.ToDouble(gi.Columns["ALACAK"].SummaryItem.SummaryValue));
            i.Close();
            // satis_exre reads the product code from this static field.
            satis_exre.urunmamulkod = "YZ001";
            var x = Goster(new satis_exre());
            Assert.Equal(2, Alan<DataGridView>(x, "gramlog_grid").Rows.Count);
            x.Close();
            // A model sold both here and at the tour centre is one row of the best sellers.
            Exec("INSERT INTO REZHAREKET (MADEN,TUR,HARTIP,ADET,TARIH) VALUES ('YZ001','UM','S',1,'" + Bugun + "')");

            // The turnover list and the best-seller statistics print through the report engine
            // (each to a preview, closed as its user would close it).
            var c = Goster(new gunlukciro());
            Dialog<Form>(p => p.Close());
            Tikla(c, "yazicibtn_Click");
            Assert.True(File.Exists(Path.Combine(dir, "ciro_listesi.txt")));
            c.Close();
            var s = Goster(new satis_istatislik());
            Dialog<Form>(p => p.Close());
            Tikla(s, "button1_Click");
            Assert.Contains("YZ001", File.ReadAllText(Path.Combine(dir, "satis_grafigi.txt")));
            Dialog<Form>(p => p.Close());
            Tikla(s, "yazicibtn_Click");
            Assert.Contains("YZ001\t4\t", File.ReadAllText(Path.Combine(dir, "satisistatislik.txt")));
            s.Close();
            // A sale of 2023 joins the day report's per-currency sales when the start date reaches back to it.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,DOVIZ,HARTIP,TUR,MADEN,ADET,BORCTUTAR) VALUES ('C001','ALTIN AS','ANA','20230101','2','TRL','S','UM','YZ001',1,1000)");
            i = Goster(new gunlukislem_raporu());
            Alan<MaskedTextBox>(i, "tarih1txt").Text = "01/01/2023";
            Tikla(i, "gosterbtn_Click");
            // The sales total 3000 + 1500 + 1000 = 5500 once the start date takes in the 2023
            // sale.
            Assert.Equal(5500.0, Convert.ToDouble(((DataTable)Alan<DataGridView>(i, "kasagunluk").DataSource).Rows[0]["BAKIYE"]));
            i.Close();
            // The profit report reaching back to it loads too; with no rate saved on or before that
            // day, the sale keeps the amount it has.
            Exec("UPDATE CARIHAR SET ORIJINALDOVIZTUTAR=1000 WHERE TARIH='20230101'");
            k = Goster(new satis_raporu_kar());
            Alan<MaskedTextBox>(k, "tarih1txt").Text = "01/01/2023";
            Tikla(k, "gosterbtn_Click");
            Assert.Equal(2, Alan<GridView>(k, "grd").RowCount);
            // Loading the report has not rewritten the stored amount.
            Assert.Equal(1000.0, Sorgu("SELECT ORIJINALDOVIZTUTAR FROM CARIHAR WHERE TARIH='20230101'").Rows[0][0]);
        }
    }
}
