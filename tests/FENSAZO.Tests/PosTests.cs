// Tests of the point-of-sale screen (pos), each on a company database of its own. The screen is
// opened as the main menu opens it, filled as a cashier would fill it, its handlers are run, and
// the rows it wrote and the slip it printed are read back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAZO.Tests
{
    public class PosTests : ProgramTest
    {
        /// <summary>
        /// Each test starts from the same seeded data: two tills, one customer and one staff
        /// member, one barcoded ring with one piece in stock, a coin and a scrap grade, today's
        /// rates, one bank with a commission rule, and two sections and counters for the look-up
        /// dialogs.
        /// </summary>
        public PosTests() : base("PS", "KASIYER")
        {
            Ayarlar();
            // USD is the account currency here, so every amount the screen shows in the account
            // column below is in dollars.
            Exec("UPDATE PARAMETRE SET DOVIZ='USD'");
            // The table is emptied first so that exactly two tills exist, USD and EUR; the opening
            // test expects the USD one as the default.
            Exec("DELETE FROM KASA; INSERT INTO KASA (KOD,DOVIZ) VALUES ('USD','USD'),('EUR','EUR')");
            // The first row has a customer category and the second is PERSONEL; the opening test
            // expects only the first in the customer list, and Musteri picks the second as the
            // seller.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AS','MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','Y'),('P01','AHMET USTA','PERSONEL','Y')");
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ACIKLAMA1,ETIKET,DOVIZ,BITMISGRAM,MILYEM,TUR,CINS,AILE,MARKA) VALUES ('YZ0001',1,'TEKTAŞ YÜZÜK',150,'USD',3.5,0.585,'YUZUK','ALTIN','TEKTAS','FZ')");
            // CEYREK is a coin (SARRAFIYE 'Y') sold without a barcode at a price of 120, and
            // HURDA22 is marked as scrap; the opening test expects only CEYREK in the barcodeless
            // list, so scrap is left out of it.
            Exec("INSERT INTO GRAMMAMUL (KOD,ACIKLAMA,SARRAFIYE,BARKODSUZ,HURDA,MILYEM,AVERAJGRAM,FIYAT,ISCILIK,ISDOVIZ,STKBRM,HAMMADDE,FIRE,TUR,CINS,AILE,MARKA,TAKIP) VALUES " +
                "('CEYREK','ÇEYREK ALTIN','Y','Y','N',0.916,1.75,120,0,'USD','USD','AU',0,'ZIYNET','ALTIN','SARRAFIYE','',''),('HURDA22','22 AYAR HURDA','N','Y','Y',0.916,0,0,0,'USD','USD','AU',0,'HURDA','ALTIN','HURDA','','')");
            // One ring of 3.5 g and ten coins of 1.75 g each (17.5 g); a sale moves one piece and
            // its grams into the outgoing columns.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('YZ0001',1,'ANA','ANA','ANA','UM',3.5,0,1,0),('CEYREK',0,'ANA','ANA','ANA','GM',17.5,0,10,0)");
            // The rates row is dated today; the sale tests price with these figures, and the menu
            // statics in Ayarlar hold the same values.
            Exec("INSERT INTO KURLAR (TARIH,DS_USD,DS_EUR,DS_XAU,ONS_GOLD) VALUES ('" + DateTime.Now.ToString("yyyyMMdd") + "',30,33,2000,2050)");
            Exec("INSERT INTO BANKA (KOD,BANKA,DOVIZ,TUR) VALUES ('B1','ZIRAAT','USD','MEVDUAT')");
            // 2.5 % commission, 3 instalments, 30 days: the card payment in the coin test expects
            // a commission of 58.933 × 0.025 = 1.473 due in 30 days.
            Exec("INSERT INTO BANKAKOMISYON (BANKA,ORAN,TAKSIT,VADE) VALUES ('B1',2.5,3,30)");
            // VITRIN and B2 give the section and counter look-ups a second choice, so picking them
            // shows a value other than the default ANA.
            Exec("INSERT INTO BOLUM (KOD) VALUES ('ANA'),('VITRIN')");
            Exec("INSERT INTO BANKO (KOD) VALUES ('ANA'),('B2')");
        }

        // What the main menu sets at start (its constructor reads the server and data path anew).
        void Ayarlar()
        {
            // Server and data path both point at this test's directory, which is also where the
            // printed slip is read from.
            ANAMENUForm.server = ANAMENUForm.programpath = dir;
            ANAMENUForm.musterisube = "ANA";
            ANAMENUForm.parametredoviz = "USD";
            ANAMENUForm.urunmamuluzunluk = 6;
            ANAMENUForm.USD = 30;
            ANAMENUForm.EUR = 33;
            // 66.67 matches 2000 / 30 from the rates row, the gram figure the scrap test uses.
            ANAMENUForm.kurlarALTIN = 66.67;
            ANAMENUForm.onsGOLD = 2050;
            ANAMENUForm.kurlarTARIH = DateTime.Now.ToString("yyyyMMdd");
            ANAMENUForm.eksikmesaji = "eksik bilgi var";
        }

        /// <summary>
        /// Every test opens the screen through this, so each one starts from a freshly built pos
        /// form.
        /// </summary>
        pos Ac() { return Goster(new pos()); }

        /// <summary>
        /// Picks the customer by short title and the seller by name; the two Leave handlers fill in
        /// their codes (C001 and P01), and a scan or a save is refused without them.
        /// </summary>
        void Musteri(pos f)
        {
            f.kisaunvantxt.Text = "ALTIN AS";
            Tikla(f, "carifirmaaditxt_Leave");
            Yaz(f, "komisyon1txt", "AHMET USTA");
            Tikla(f, "kom1txt_Leave");
        }

        void Okut(pos f, string barkod)
        {
            // The barcode is typed first and the Leave handler then runs on it, so the scan is
            // processed only after the text is in place.
            Yaz(f, "barcodetxt", barkod);
            Tikla(f, "barcodetxt_Leave");
        }

        /// <summary>
        /// Database values are converted with the invariant culture, so a decimal point reads the
        /// same whatever the machine's locale.
        /// </summary>
        static double Sayi(object v) => Convert.ToDouble(v, CultureInfo.InvariantCulture);

        [Fact]
        public void PosOpensFromTheMainMenuWithTheDefaultCashBoxAndToday()
        {
            string kasa = null, doviz = null, tarih = null, sube = null;
            int musteri = 0, maden = 0;
            // The callback is registered before the menu button is clicked; it reads the fields
            // while the screen is open and then closes it, and the checks below run on the values
            // it copied out.
            Dialog<Form>(f =>
            {
                kasa = Alan<TextBox>(f, "kasatxt").Text;
                doviz = Alan<TextBox>(f, "doviztxt").Text;
                tarih = Alan<MaskedTextBox>(f, "tarihtxt").Text;
                sube = Alan<TextBox>(f, "subetxt").Text;
                musteri = ((pos)f).kisaunvantxt.Items.Count;
                maden = Alan<ComboBox>(f, "barcodetxt").Items.Count;
                f.Close();
            });
            var menu = new ANAMENUForm();
            // Settings are set again after the menu is built, before its button opens the screen.
            Ayarlar();
            Tikla(menu, "posbtn_Click");
            Assert.Equal("USD", kasa);
            Assert.Equal("USD", doviz);
            // The date box shows day, month and year, in that order, with slashes.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), tarih);
            Assert.Equal("ANA", sube);
            Assert.Equal(1, musteri);   // customers only, not staff
            Assert.Equal(1, maden);     // gold codes sold without a barcode, not scrap
            Assert.Empty(hatalar);
        }

        // A sale kept in HAS takes dollars at the gram gold rate: 65.916 × 30 / (2050 / 31.1 × 30) = 1.
        [Fact]
        public void ACollectionForAHasSaleIsTakenAtTheGramGoldRate()
        {
            var f = Ac();
            Yaz(f, "doviztxt", "HAS");
            Yaz(f, "tahsiltutartxt", "65.916");
            Yaz(f, "tahsildoviztxt", "USD");
            Tikla(f, "odenendoviztxt_Leave");
            Yaz(f, "kurtxt", "30");
            Tikla(f, "odenenkurtxt_Leave");
            Assert.Equal("1.000", Alan<TextBox>(f, "tahsilhesaptutartxt").Text);
        }

        [Fact]
        public void AProductIsScannedPaidInCashSavedAndItsSlipPrinted()
        {
            var f = Ac();
            // The harmless mistake: a scan before a customer is chosen is refused.
            Okut(f, "YZ0001.1");
            // The refusal leaves a message and no row, so the later scan on the same screen starts
            // from an empty grid.
            Assert.Contains("firma müşteri seçilmemiş kontrol ediniz...!", mesajlar);
            Assert.Equal(0, Alan<DataGridView>(f, "satisgrid").RowCount);

            Musteri(f);
            Assert.Equal("C001", Alan<TextBox>(f, "hesapnotxt").Text);
            Assert.Equal("P01", Alan<TextBox>(f, "komisyon1carikodutxt").Text);
            Okut(f, "YZ0001.1");
            var satis = Alan<DataGridView>(f, "satisgrid");
            Assert.Equal(1, satis.RowCount);
            Assert.Equal("UM", satis.Rows[0].Cells["URUNTUR"].Value);
            Assert.Equal("1", satis.Rows[0].Cells["PARTI"].Value);
            // 150 is the ring's ETIKET price in USD, shown with three decimals.
            Assert.Equal("150.000", satis.Rows[0].Cells["TUTAR"].Value);
            Assert.Equal("150.000", Alan<Label>(f, "TUTARMEVCUT").Text);

            // cash in euros: 150 USD = 136.364 EUR at 30 / 33
            Yaz(f, "tahsiltutartxt", "136.364");
            Yaz(f, "tahsildoviztxt", "EUR");
            Tikla(f, "odenendoviztxt_Leave");
            // The euro amount is converted back to the account currency: 136.364 × 33 / 30 =
            // 150.0004, shown as 150.000.
            Assert.Equal("150.000", Alan<TextBox>(f, "tahsilhesaptutartxt").Text);
            Tikla(f, "simpleButton3_Click");
            Assert.Equal(1, Alan<DataGridView>(f, "odemegrid").RowCount);
            Assert.Equal("0.00", Alan<TextBox>(f, "kalantoplamtxt").Text);
            // Rounding is needed because the 150.0004 above would not equal 150 exactly.
            Assert.Equal(150m, Math.Round(Alan<DevExpress.XtraEditors.CalcEdit>(f, "odemetoplamtxt").Value, 2));

            // Saving clears the sale grid and gives the first document number, 1; the rows below
            // are what the save wrote.
            Tikla(f, "sakla_Click");
            string evrak = Alan<TextBox>(f, "evraknotxt").Text;
            Assert.Equal("1", evrak);
            Assert.Equal(0, satis.RowCount);
            DataTable b = Sorgu("Select * From CARIBASLIK");
            Assert.Equal("C001", b.Rows[0]["KOD"]);
            Assert.Equal("S", b.Rows[0]["HARTIP"]);
            DataTable c = Sorgu("Select * From CARIHAR order by SIRANO");
            Assert.Equal(2, c.Rows.Count);
            // The sale row VS (debit 150) comes first, then the cash row NA (credit 150), in
            // SIRANO order; the cash row carries the same document number.
            Assert.Equal("VS", c.Rows[0]["HARTIP"]);
            Assert.Equal("YZ0001", c.Rows[0]["MADEN"]);
            Assert.Equal(150.0, Sayi(c.Rows[0]["BORCTUTAR"]));
            Assert.Equal("P01", c.Rows[0]["KOMISYON1CARIKODU"]);
            Assert.Equal("GUNLUK_ISLEMLER", c.Rows[0]["DEPARTMAN"]);
            Assert.Equal("NA", c.Rows[1]["HARTIP"]);
            Assert.Equal(150.0, Sayi(c.Rows[1]["ALACAKTUTAR"]));
            Assert.Equal(evrak, c.Rows[1]["EVRAKNO"].ToString());
            DataTable s = Sorgu("Select * From STOKDUR Where URUNKOD='YZ0001'");
            // One piece and 3.5 g leave stock, so the ring's count is now zero.
            Assert.Equal(1.0, Sayi(s.Rows[0]["ACIKAN"]));
            Assert.Equal(3.5, Sayi(s.Rows[0]["GCIKAN"]));
            DataTable k = Sorgu("Select * From KASAHAR");
            Assert.Equal("EUR", k.Rows[0]["KASA"]);
            // The till row keeps the euro amount actually taken (136.364) in the EUR till, not its
            // dollar value.
            Assert.Equal(136.364, Sayi(k.Rows[0]["ALACAK"]));
            Assert.Equal(2, Sorgu("Select * From REFERANS").Rows.Count);
            Assert.Equal(1, Alan<DataGridView>(f, "kasagrid").RowCount);

            // The callback closes the preview the print handler opens; the slip text is then read
            // from pos_print.txt in the test directory.
            Dialog<Form>(p => p.Close());
            Tikla(f, "fisyazir_Click");
            string fis = File.ReadAllText(Path.Combine(dir, "pos_print.txt"));
            Assert.Contains("(2 rows)", fis);
            Assert.Contains("subreport: fis_bakiye", fis);
            // The balance line shows customer C001 at 0 in USD, since the payment covered the sale
            // in full.
            Assert.Contains("C001\tUSD\t0", fis);
            Assert.Empty(hatalar);
            f.Close();
        }

        [Fact]
        public void ACoinIsPaidWithScrapGoldAndACardWithTheBanksCommission()
        {
            var f = Ac();
            Musteri(f);
            Okut(f, "CEYREK");
            var satis = Alan<DataGridView>(f, "satisgrid");
            Assert.Equal(1, satis.RowCount);
            Assert.Equal("Y", satis.Rows[0].Cells["ZIYNET1"].Value);
            // 120 is the coin's FIYAT; with no barcode its price comes from the coin table rather
            // than a label.
            Assert.Equal("120.000", satis.Rows[0].Cells["TUTAR"].Value);
            // A second scan of the same coin is refused with a message, so the grid still holds
            // one row.
            Okut(f, "CEYREK");   // a coin goes on a slip once
            Assert.Contains("bu ürünü daha önce eklediniz, kontrol ediniz", mesajlar);

            // 1 g of 22 carat scrap at 2000 / 30 a gram: 61.067
            Yaz(f, "hurdamadentxt", "HURDA22");
            Tikla(f, "hurdamadentxt_Leave");
            // Choosing the scrap grade fills in its fineness, 0.916.
            Assert.Equal("0.916", Alan<TextBox>(f, "hurdamilyemtxt").Text);
            Yaz(f, "hurdagramtxt", "1");
            Tikla(f, "hurdagramtxt_Leave");
            // 1 g × 0.916 × 66.667 = 61.067 USD, credited against the 120 sale.
            Assert.Equal("61.067", Alan<TextBox>(f, "hurdatutartxt").Text);
            Tikla(f, "ekle_Click");

            // the rest by card in 3 instalments (2.5 % commission, 30 days)
            Yaz(f, "bankatxt", "ZIRAAT");
            Tikla(f, "bankatxt_Leave");
            Yaz(f, "taksittxt", "3");
            Tikla(f, "taksittxt_Leave");
            // What remains is 120 − 61.067 = 58.933, entered as the card amount, so the two
            // payments leave nothing owing.
            Yaz(f, "kodemetutartxt", "58.933");
            Tikla(f, "kdoviztxt_Leave");
            Assert.Equal("58.933", Alan<TextBox>(f, "khesaptutartxt").Text);
            Tikla(f, "simpleButton7_Click");
            Assert.Equal(2, Alan<DataGridView>(f, "odemegrid").RowCount);
            Assert.Equal("0.00", Alan<TextBox>(f, "kalantoplamtxt").Text);

            // the section and counter look-ups
            Dialog<Form>(d => { Alan<TextBox>(d, "bul").Text = "VIT"; Tikla(d, "Sec_Click"); });
            Tikla(f, "button8_Click");
            Dialog<Form>(d => { Alan<TextBox>(d, "bul").Text = "B2"; Tikla(d, "Sec_Click"); });
            Tikla(f, "button7_Click");
            Assert.Equal("VITRIN", Alan<TextBox>(f, "bolumtxt").Text);
            Assert.Equal("B2", Alan<TextBox>(f, "bankotxt").Text);
            // The branch stays ANA; only section and counter change.
            Assert.Equal("ANA", Alan<TextBox>(f, "subetxt").Text);

            // without a seller nothing is saved
            Yaz(f, "komisyon1txt", "");
            Tikla(f, "sakla_Click");
            Assert.Equal(0, Sorgu("Select * From CARIHAR").Rows.Count);
            Yaz(f, "komisyon1txt", "AHMET USTA");
            Tikla(f, "kom1txt_Leave");
            Tikla(f, "sakla_Click");

            DataTable c = Sorgu("Select * From CARIHAR order by SIRANO");
            // On failure the messages the screen showed are printed, to tell which check stopped
            // the save.
            Assert.True(3 == c.Rows.Count, string.Join(" | ", mesajlar));
            Assert.Equal("CEYREK", c.Rows[0]["MADEN"]);
            Assert.Equal(120.0, Sayi(c.Rows[0]["BORCTUTAR"]));
            Assert.Equal(0.916, Sayi(c.Rows[0]["MILYEM"]));
            Assert.Equal("VITRIN", c.Rows[0]["BOLUM"]);
            Assert.Equal("B2", c.Rows[0]["BANKO"]);
            // The scrap comes in as HA (credit 61.067) and the card as KT (credit 58.933, bank B1,
            // 3 instalments), after the coin sale row.
            Assert.Equal("HA", c.Rows[1]["HARTIP"]);
            Assert.Equal(61.067, Sayi(c.Rows[1]["ALACAKTUTAR"]));
            Assert.Equal("KT", c.Rows[2]["HARTIP"]);
            Assert.Equal(58.933, Sayi(c.Rows[2]["ALACAKTUTAR"]));
            Assert.Equal("B1", c.Rows[2]["BANKA"]);
            Assert.Equal(3, Convert.ToInt32(c.Rows[2]["TAKSIT"]));
            DataTable s = Sorgu("Select * From STOKDUR order by URUNKOD");
            Assert.Equal(1.0, Sayi(s.Rows[0]["ACIKAN"]));   // CEYREK
            // Ordered by code, HURDA22 falls between CEYREK and YZ0001; it has no seeded row, so
            // the save created it with 1 g coming in.
            Assert.Equal("HURDA22", s.Rows[1]["URUNKOD"]);
            Assert.Equal(1.0, Sayi(s.Rows[1]["GGIREN"]));
            DataTable bk = Sorgu("Select * From BANKAHAR order by FISNO");
            Assert.Equal(2, bk.Rows.Count);
            Assert.Equal(58.933, Sayi(bk.Rows[0]["ALACAK"]));
            Assert.Equal("B1", bk.Rows[0]["BANKA"]);
            // The commission is 58.933 × 0.025 = 1.473325, booked as a bank debit under KOMISYON
            // and due 30 days from today.
            Assert.Equal(1.473, Math.Round(Sayi(bk.Rows[1]["BORC"]), 3));
            Assert.Equal("KOMISYON", bk.Rows[1]["MASRAF"]);
            Assert.Equal(DateTime.Now.Date.AddDays(30), Convert.ToDateTime(bk.Rows[1]["VADETARIH"]).Date);

            // the day's coin report and the sales report list the sale
            DataTable z = null, r = null;
            // Both report callbacks are registered before their buttons; each takes the report
            // grid's data table and closes the dialog, and the checks run after both.
            Dialog<Form>(d => { z = (DataTable)Alan<DataGridView>(d, "grid").DataSource; d.Close(); });
            Tikla(f, "toolStripMenuItem1_Click");
            Dialog<Form>(d => { r = (DataTable)Alan<DataGridView>(d, "grid").DataSource; d.Close(); });
            Tikla(f, "firmasatisraporubtn_Click");
            Assert.Equal("CEYREK", z.Rows[0]["MADEN"]);
            Assert.Equal(1.0, Sayi(z.Rows[0]["SATILANADET"]));
            Assert.Equal(120.0, Sayi(z.Rows[0]["SATISTUTAR"]));
            Assert.Equal("C001", r.Rows[0]["CARIKOD"]);
            Assert.Equal(120.0, Sayi(r.Rows[0]["TUTAR"]));
            Assert.Empty(hatalar);
            f.Close();
        }

        [Fact]
        public void ASoldProductIsTakenBackIntoStockAndTheMoneyPaidOut()
        {
            var f = Ac();
            Musteri(f);
            Okut(f, "YZ0001.1");
            Tikla(f, "sakla_Click");
            // One piece came in and one went out, so after this sale the ring has no stock.
            Assert.Equal(0.0, Sayi(Sorgu("Select AGIREN-ACIKAN as K From STOKDUR Where URUNKOD='YZ0001'").Rows[0]["K"]));
            f.Close();

            // A second screen is opened for the return, so the return is a document of its own.
            f = Ac();
            Musteri(f);
            Yaz(f, "iadekodtxt", "YZ0001");
            Tikla(f, "iadekodtxt_Leave");
            // Typing the product code finds the earlier sale and fills in its amount, 150.
            Assert.Equal(150m, Alan<DevExpress.XtraEditors.CalcEdit>(f, "iadetutartxt").Value);
            Tikla(f, "simpleButton23_Click");
            var odeme = Alan<DataGridView>(f, "odemegrid");
            Assert.Equal(1, odeme.RowCount);
            Assert.Equal("IA", odeme.Rows[0].Cells["HARTIP"].Value);
            Assert.Equal("UM", odeme.Rows[0].Cells["TUR"].Value);
            Tikla(f, "sakla_Click");
            // The return row IA credits the customer with the sale amount and carries the ring's
            // 3.5 g.
            DataRow ia = Sorgu("Select * From CARIHAR Where HARTIP='IA'").Rows[0];
            Assert.Equal(150.0, Sayi(ia["ALACAKTUTAR"]));
            Assert.Equal(3.5, Sayi(ia["GRAM"]));
            // The piece goes back into stock, so the count is 1 again.
            Assert.Equal(1.0, Sayi(Sorgu("Select AGIREN-ACIKAN as K From STOKDUR Where URUNKOD='YZ0001'").Rows[0]["K"]));
            DataRow k = Sorgu("Select * From KASAHAR").Rows[0];
            Assert.Equal(150.0, Sayi(k["BORC"]));
            // The money paid out is a till debit of type TEDİYE, 150 USD.
            Assert.Equal("TEDİYE", k["TIP"]);
            Assert.Empty(hatalar);
            f.Close();

            // the return screen: a sale once returned drops out of its list
            Musteri(f = Ac());
            Okut(f, "CEYREK");
            Tikla(f, "sakla_Click");
            f.Close();
            var iade = Goster(new pos_iade());
            Yaz(iade, "barcodetxt", "CEYREK");
            Tikla(iade, "barcodetxt_Leave");
            var liste = Alan<DataGridView>(iade, "hareketgrid");
            Assert.Equal(1, liste.RowCount);
            Tikla(iade, "button12_Click");
            // After the return the sale is gone from the list, and the TEDİYE count of 2 adds this
            // return's payout to the ring's.
            Assert.Equal(0, liste.RowCount);
            Assert.Equal(2, Say("Select Count(*) From KASAHAR Where TIP='TEDİYE'"));
            iade.Close();
        }
        [Fact]
        public void ADiscountIsSpreadOverTheSaleAndACashSaleGoesToTheTill()
        {
            var f = Ac();
            Musteri(f);
            Okut(f, "YZ0001.1");
            Okut(f, "CEYREK");
            var satis = Alan<DataGridView>(f, "satisgrid");
            // 270 = 150 for the ring + 120 for the coin.
            Assert.Equal("270.000", Alan<Label>(f, "TUTARMEVCUT").Text);
            // The current cell is set on the coin's row, so the delete button removes that row and
            // leaves the ring at 150.
            satis.CurrentCell = satis.Rows[1].Cells[2];
            Tikla(f, "satissatirbtn_Click");   // asks first
            Assert.Equal(1, satis.RowCount);
            Assert.Equal("150.000", Alan<Label>(f, "TUTARMEVCUT").Text);

            Yaz(f, "indirimtutartxt", "10");
            Yaz(f, "indirimdoviztxt", "USD");
            Tikla(f, "indirimdoviztxt_Leave");
            // A 10 USD discount is 10.000 in the account currency; adding it leaves 150 − 10 = 140
            // to pay.
            Assert.Equal("10.000", Alan<TextBox>(f, "indirimtoplamtxt").Text);
            Tikla(f, "simpleButton11_Click");
            Assert.Equal("140.00", Alan<TextBox>(f, "kalantoplamtxt").Text);
            Yaz(f, "tahsiltutartxt", "140");
            Yaz(f, "tahsildoviztxt", "USD");
            Tikla(f, "odenendoviztxt_Leave");
            Tikla(f, "simpleButton3_Click");
            Assert.Equal("0.00", Alan<TextBox>(f, "kalantoplamtxt").Text);
            Tikla(f, "sakla_Click");
            DataRow vs = Sorgu("Select * From CARIHAR Where HARTIP='VS'").Rows[0];
            Assert.Equal(150.0, Sayi(vs["BORCTUTAR"]));
            // The sale row keeps the list amount (150) and the amount after discount (140); the
            // discount itself is a separate A row credited with 10.
            Assert.Equal(140.0, Sayi(vs["BORCTUTAR2"]));
            Assert.Equal(10.0, Sayi(Sorgu("Select * From CARIHAR Where HARTIP='A'").Rows[0]["ALACAKTUTAR"]));
            Assert.Equal(140.0, Sayi(Sorgu("Select * From KASAHAR").Rows[0]["ALACAK"]));

            // F7: a cash sale of the coin, booked to the till whole
            Musteri(f);
            Okut(f, "CEYREK");
            // The key handler is run directly with a null sender and an F7 key event.
            Tikla(f, "pos_KeyDown", null, new KeyEventArgs(Keys.F7));
            // Single requires exactly one till row with this description; its 120.00 is the coin's
            // full price, booked without a payment being entered.
            Assert.Equal("120.00", "" + Sorgu("Select ALACAK From KASAHAR Where ACIKLAMA='PEŞİN SATIŞ'").Rows.Cast<DataRow>().Select(r => Sayi(r[0]).ToString("N2")).Single());
            DataRow st = Sorgu("Select * From CARIHAR Where HARTIP='S'").Rows[0];
            Assert.Equal("CEYREK", st["MADEN"]);
            Assert.Equal(120.0, Sayi(st["BORCTUTAR"]));
            Assert.Equal(0, satis.RowCount);
            // After the F7 sale the grid is empty and the cash-sale box is unticked.
            Assert.False(Alan<CheckBox>(f, "pesinsatistxt").Checked);
            Assert.Empty(hatalar);
            f.Close();

            // the screen keeps the cash-sale choice and a pinned customer in the settings file
            f = Ac();
            Alan<CheckBox>(f, "pesinsatistxt").Checked = true;
            f.kisaunvantxt.Text = "ALTIN AS";
            // This menu item stores the ticked cash-sale box and the customer; reopening the
            // screen shows both and fills in the customer code again.
            Tikla(f, "toolStripMenuItem3_Click");
            f.Close();
            f = Ac();
            Assert.True(Alan<CheckBox>(f, "pesinsatistxt").Checked);
            Assert.Equal("ALTIN AS", f.kisaunvantxt.Text);
            Assert.Equal("C001", Alan<TextBox>(f, "hesapnotxt").Text);
            Tikla(f, "sabitle_pos_Click");
            f.Close();
        }

        [Fact]
        public void AWeighedBarcodeSellsTheWeightOnItsLabel()
        {
            // The bracelet is not barcodeless (BARKODSUZ 'N') and averages 10 g, so the weight
            // sold has to come from the label.
            Exec("INSERT INTO GRAMMAMUL (KOD,ACIKLAMA,SARRAFIYE,BARKODSUZ,HURDA,MILYEM,AVERAJGRAM,FIYAT,ISCILIK,ISDOVIZ,STKBRM,HAMMADDE,FIRE,TUR,CINS,AILE,MARKA,TAKIP) VALUES " +
                "('BILEZIK22A','22 AYAR BILEZIK','N','N','N',0.916,10,100,0,'USD','USD','AU',0,'BILEZIK','ALTIN','BILEZIK','','')");
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('BILEZIK22A',0,'ANA','ANA','ANA','GM',50,0,5,0)");
            var f = Ac();
            Musteri(f);
            // The code is followed by the weight in hundredths of a gram: 1250 gives 12.50 g,
            // which the row keeps instead of the 10 g average.
            Okut(f, "BILEZIK22A1250");   // 12.50 g on the label, 10 g on average
            var satis = Alan<DataGridView>(f, "satisgrid");
            Assert.Equal(1, satis.RowCount);
            Assert.Equal(12.5, Convert.ToDouble(satis.Rows[0].Cells["GRAM"].Value));
            Assert.Empty(hatalar);
            f.Close();
        }

        [Fact]
        public void APaymentInAnotherCurrencyKeepsItsCurrencyAndTheTypedRate()
        {
            var f = Ac();
            Musteri(f);
            // 100 EUR paid out of a USD till: 110 USD at 33 / 30, 120 USD at a typed rate of 36
            Yaz(f, "odemetutartxt", "100");
            Yaz(f, "odemedoviztxt", "EUR");
            Tikla(f, "odemedoviztxt_Leave");
            // 100 EUR × 33 / 30 = 110 USD at the stored rates.
            Assert.Equal("110.000", Alan<TextBox>(f, "odemehesaptutartxt").Text);
            Yaz(f, "odemekurtxt", "36");
            Tikla(f, "odemekurtxt_Leave");
            // With the rate typed as 36: 100 × 36 / 30 = 120 USD.
            Assert.Equal("120.000", Alan<TextBox>(f, "odemehesaptutartxt").Text);
            Tikla(f, "simpleButton15_Click");
            // The payment row keeps EUR as its currency even though the account is in USD.
            Assert.Equal("EUR", Alan<DataGridView>(f, "odemegrid").Rows[0].Cells["ODEMEDOVIZ"].Value);
            Tikla(f, "sakla_Click");
            DataRow k = Sorgu("Select * From KASAHAR").Rows[0];
            Assert.Equal("TEDİYE", k["TIP"]);
            // The till is debited with the 120 reached at the typed rate, not with the 110 at the
            // stored rate.
            Assert.Equal(120.0, Sayi(k["BORC"]));
            Assert.Empty(hatalar);
            f.Close();
        }

        [Fact]
        public void EveryDialogThePosOpensOpens()
        {
            ANAMENUForm.userid = "KASIYER";
            // These rows give the cashier rights for the screens the handlers below open; userid
            // is set first so that the rights belong to the user running the screen.
            Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('KASIYER','6','3','1','1','1','1'),('KASIYER','6','2','1','1','1','1'),('KASIYER','1','1','1','1','1','1')");
            var f = Ac();
            Musteri(f);
            var acilan = new List<string>();
            foreach (string h in new[] { "hesapsec_Click", "button4_Click", "button11_Click", "button15_Click", "button14_Click", "button3_Click", "button9_Click_1",
                "button6_Click", "simpleButton10_Click", "kasabtn_Click", "exchangebtn_Click", "virmanbtn_Click", "iadebtn_Click",
                "carikartbtn_Click", "firmasatisraporubtn_Click", "toolStripMenuItem1_Click", "button9_Click" })
            {
                // For each handler a callback is registered that records the type of the form
                // opened and closes it.
                Dialog<Form>(d => { acilan.Add(d.GetType().Name); d.Close(); });
                try { Tikla(f, h); }
                catch (Exception e) { hatalar.Add(h + ": " + (e.InnerException ?? e)); }
                // Callbacks not used are cleared, so a handler that opens no dialog cannot pass
                // its callback to the next one.
                dialoglar.Clear();
            }
            Assert.True(hatalar.Count == 0, string.Join("\n\n", hatalar));
            // The names must match the handlers one for one and in order: the five handlers from
            // button15 to button6 each open grammamul_reh.
            Assert.Equal(new[] { "musteri_reh", "suberehber", "kasareh", "grammamul_reh", "grammamul_reh", "grammamul_reh", "grammamul_reh", "grammamul_reh",
                "sertifika_kart", "kasa_hizli", "kasa_exchange", "pos_virman", "pos_iade", "musteriform", "pos_istatistik", "gunluk_ziynet", "MyInvoice" }, acilan);
            f.Close();
        }
    }
}
