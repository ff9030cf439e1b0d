// Tests of the cash and bank screens (kasa, banka) on the shared test ground (ProgramTest): each
// screen is shown, filled as a user would fill it, its handler is run, and the rows it wrote or the
// report it printed are read back.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FENSAZO.Tests
{
    public class KasaBankaTests : ProgramTest
    {
        /// <summary>
        /// Every test runs as user KASIYER. The constructor sets the statics the screens read, then
        /// seeds three cash boxes, two branches, an expense code, three banks and one customer.
        /// </summary>
        public KasaBankaTests() : base("KB", "KASIYER")
        {
            ANAMENUForm.musterisube = "ANA";
            ANAMENUForm.parametretahsilpersonel = "N";
            // KASA is emptied first, so TL1 (TRL), USD1 and EUR1 are the only boxes. The cash
            // look-up therefore counts exactly three.
            Exec("DELETE FROM KASA; INSERT INTO KASA (KOD,DOVIZ) VALUES ('TL1','TRL'),('USD1','USD'),('EUR1','EUR')");
            Exec("INSERT INTO SUBE (KOD,ADI) VALUES ('ANA','MERKEZ'),('SUBE2','CARSI')");
            Exec("INSERT INTO KASATIP (KOD,ACIKLAMA) VALUES ('KIRA','DUKKAN KIRASI')");
            // B1 and B2 are TRL deposit banks and P1 is a POS bank. The bank-send combo lists only
            // ZIRAAT and VAKIF, and the commission screen works on P1.
            Exec("INSERT INTO BANKA (KOD,BANKA,DOVIZ,TUR) VALUES ('B1','ZIRAAT','TRL','MEVDUAT'),('B2','VAKIF','TRL','MEVDUAT'),('P1','ZIRAAT POS','TRL','POS')");
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AS','TOPTAN','Y')");
        }

        /// <summary>
        /// Today's date in the dd/MM/yyyy form that the screens' date fields show.
        /// </summary>
        static string Bugun => DateTime.Now.ToString("dd/MM/yyyy");

        [Fact]
        public void KasaRehberiSearchesAndHandsBackTheChosenCashBox()
        {
            var reh = Goster(new kasareh());
            var grid = Alan<DataGridView>(reh, "grid");
            Assert.Equal(3, grid.Rows.Count);
            // Setting bul filters the grid on the spot. Only USD1 matches "USD", so Sec hands back
            // that box and its currency.
            Alan<TextBox>(reh, "bul").Text = "USD";
            Assert.Equal(1, grid.Rows.Count);
            Tikla(reh, "Sec_Click");
            Assert.Equal(DialogResult.Yes, reh.DialogResult);
            Assert.Equal("USD1", kasareh.kasakod);
            Assert.Equal("USD", kasareh.kasadoviz);
        }

        [Fact]
        public void HizliKasaWritesAReceiptAndAPaymentAndRefusesAnEmptyCashBox()
        {
            var f = Goster(new kasa_hizli());
            f.TUTARTXT.Text = "250";
            // The first save, with no cash box, is refused, and the table stays empty.
            Tikla(f, "button3_Click");
            Assert.Contains("kasa seçilmemiş, kontrol ediniz...!", mesajlar);
            Assert.Equal(0, Sorgu("Select * From KASAHAR").Rows.Count);

            // The look-up button fills the cash box and its currency.
            Dialog<Form>(d => { Alan<TextBox>(d, "bul").Text = "TL1"; Tikla(d, "Sec_Click"); });
            Tikla(f, "button1_Click");
            Assert.Equal("TL1", f.kasatxt.Text);
            Assert.Equal("TRL", f.doviztxt.Text);
            f.ACIKLAMATXT.Text = "GÜNLÜK SATIŞ";
            Tikla(f, "button3_Click");
            // On a quick-cash form opened on its own, eklemedevam is 0 after a save. Opened from
            // the cash movements screen, it ends at 1.
            Assert.Equal(0, kasa_hareketleri_form.eklemedevam);

            var g = Goster(new kasa_hizli());
            g.kasatxt.Text = "TL1";
            g.doviztxt.Text = "TRL";
            g.TUTARTXT.Text = "40.5";
            g.ACIKLAMATXT.Text = "ÇAY";
            // button4 posts a payment, where button3 posted a receipt.
            Tikla(g, "button4_Click");

            DataTable dt = Sorgu("Select KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,SUBE,ACIKLAMA,TARIH From KASAHAR order by FISNO");
            Assert.Equal(2, dt.Rows.Count);
            // The receipt is a credit (ALACAK 250, TAHSİL) and the payment a debit (BORC 40.5,
            // TEDİYE). The columns read back as double.
            Assert.Equal(250.0, dt.Rows[0]["ALACAK"]);
            Assert.Equal("TAHSİL", dt.Rows[0]["TIP"]);
            Assert.Equal("N", dt.Rows[0]["HARTIP"]);
            Assert.Equal(DateTime.Now.Date, dt.Rows[0]["TARIH"]);
            Assert.Equal(40.5, dt.Rows[1]["BORC"]);
            Assert.Equal("TEDİYE", dt.Rows[1]["TIP"]);
            // Each saved entry adds one REFERANS row: two entries, two rows.
            Assert.Equal(2, Sorgu("Select * From REFERANS").Rows.Count);
        }

        [Fact]
        public void KasaFisiPostsAReceiptFromAnAccountAndRefusesAnEmptyExpenseCode()
        {
            var f = Goster(new kasa_fisiform());
            // A new slip opens with today's date.
            Assert.Equal(Bugun, f.tarihtxt.Text);
            f.kasatxt.Text = "TL1";
            f.doviztxt.Text = "TRL";
            f.subetxt.Text = "ANA";
            // The cheque type as the list spells it stays chosen.
            f.hartiptxt.Text = "ÇEK";
            Tikla(f, "hartiptxt_Leave");
            Assert.Equal("ÇEK", f.hartiptxt.Text);
            f.hartiptxt.Text = "NAKİT";
            f.TAHSIL.Checked = true;
            // The account look-up, filtered by ALTIN, hands back C001 into carikodutxt.
            Dialog<Form>(d => { Alan<TextBox>(d, "bultxt").Text = "ALTIN"; Tikla(d, "sec_Click"); });
            Tikla(f, "hesapsec_Click");
            Assert.Equal("C001", f.carikodutxt.Text);
            f.kisaunvantxt.Text = "ALTIN AS";
            f.tutartxt.EditValue = 1200m;
            f.aciklamatxt.Text = "TAHSILAT";
            // Without an expense code the save is refused and nothing is written.
            Tikla(f, "saklabtn_Click");
            Assert.Contains("masraf, işlem tipi seçilmemiş, kontrol ediniz...!", mesajlar);
            Assert.Equal(0, Sorgu("Select * From KASAHAR").Rows.Count);

            f.masraftxt.Text = "KIRA";
            Tikla(f, "saklabtn_Click");
            // One cash row and one ledger row result. The ledger row's KASAID holds the cash row's
            // FISNO, which is what links the two.
            DataTable kasa = Sorgu("Select FISNO,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,CARIKOD,CARIADI,MASRAF,SUBE,TARIH From KASAHAR");
            Assert.Equal(1, kasa.Rows.Count);
            Assert.Equal(1200.0, kasa.Rows[0]["ALACAK"]);
            Assert.Equal("TAHSİL", kasa.Rows[0]["TIP"]);
            Assert.Equal("C001", kasa.Rows[0]["CARIKOD"]);
            DataTable cari = Sorgu("Select CARIKOD,ALACAKTUTAR,DOVIZ,HARTIP,TUR,KASAID,EVRAKNO From CARIHAR");
            Assert.Equal(1, cari.Rows.Count);
            Assert.Equal(1200.0, cari.Rows[0]["ALACAKTUTAR"]);
            Assert.Equal("NA", cari.Rows[0]["HARTIP"]);
            Assert.Equal(kasa.Rows[0]["FISNO"], cari.Rows[0]["KASAID"]);
            // The ledger row is filed under a voucher header of the account.
            DataTable baslik = Sorgu("Select EVRAKNO From CARIBASLIK Where KOD='C001'");
            Assert.Equal(1, baslik.Rows.Count);
            Assert.Equal(baslik.Rows[0]["EVRAKNO"].ToString(), cari.Rows[0]["EVRAKNO"]);
        }

        [Fact]
        public void KasaFisiRefusesACashPaymentAboveTheDeskBalance()
        {
            // The desk holds 50 TRL in cash at branch ANA. The 100 payment below exceeds it and
            // must be refused.
            Exec("INSERT INTO KASAHAR (KASA,DOVIZ,ALACAK,BORC,HARTIP,SENETGONDERILDI,DURUM,SUBE) VALUES ('TL1','TRL',50,0,'N','N','K','ANA')");
            var f = Goster(new kasa_fisiform());
            f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.subetxt.Text = "ANA"; f.hartiptxt.Text = "NAKİT";
            f.TEDIYE.Checked = true; f.masraftxt.Text = "KIRA"; f.tutartxt.EditValue = 100m;
            Tikla(f, "saklabtn_Click");
            Assert.Contains(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", mesajlar);
            // Only the seeded row remains.
            Assert.Equal(1, Say("Select Count(*) From KASAHAR"));
        }

        [Fact]
        public void KasaHareketleriListsChangesAndDeletesACashSlip()
        {
            // One 500 receipt from C001 gives the hub one cash row and one ledger row to change
            // and delete.
            var f = Goster(new kasa_fisiform());
            f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.subetxt.Text = "ANA"; f.hartiptxt.Text = "NAKİT";
            f.TAHSIL.Checked = true; f.masraftxt.Text = "KIRA"; f.carikodutxt.Text = "C001"; f.kisaunvantxt.Text = "ALTIN AS";
            f.tutartxt.EditValue = 500m; f.aciklamatxt.Text = "ILK";
            Tikla(f, "saklabtn_Click");

            var hub = Goster(new kasa_hareketleri_form());
            var grid = Alan<DataGridView>(hub, "hareketgrid");
            Assert.Equal(1, grid.Rows.Count);
            // The chosen row opens in the cash slip in change mode, filled from the row.
            Dialog<Form>(d =>
            {
                // The slip handed to the callback is the one duzeltbtn opens for the focused row.
                var fis = (kasa_fisiform)d;
                Assert.Equal("1", fis.Tag);
                Assert.Equal("TL1", fis.kasatxt.Text);
                Assert.Equal(500m, Convert.ToDecimal(fis.tutartxt.EditValue));
                fis.tutartxt.EditValue = 650m;
                fis.aciklamatxt.Text = "DUZELTILDI";
                Tikla(fis, "saklabtn_Click");
            });
            // The change from 500 to 650 must update both the cash row and the ledger row in
            // place, adding neither.
            Tikla(hub, "duzeltbtn_Click");
            DataTable kasa = Sorgu("Select ALACAK,ACIKLAMA From KASAHAR");
            Assert.Equal(1, kasa.Rows.Count);
            Assert.Equal(650.0, kasa.Rows[0]["ALACAK"]);
            Assert.Equal("DUZELTILDI", kasa.Rows[0]["ACIKLAMA"]);
            DataTable cari = Sorgu("Select ALACAKTUTAR From CARIHAR");
            Assert.Equal(1, cari.Rows.Count);
            Assert.Equal(650.0, cari.Rows[0]["ALACAKTUTAR"]);

            // Deleting the slip removes its ledger row too and empties the grid.
            Tikla(hub, "silbtn_Click");
            Assert.Equal(0, Sorgu("Select * From KASAHAR").Rows.Count);
            Assert.Equal(0, Sorgu("Select * From CARIHAR").Rows.Count);
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void ExchangeAtTheTillMovesTheAmountBetweenCashBoxesAtTheDaysRates()
        {
            // Rates for an old day and for today. Today's are used: 330 USD × 30 = 9900 TRL, and
            // 9900 ÷ 33 = 300 EUR. The 2020 rates would give 330 × 20 ÷ 21 ≈ 314.29.
            Exec("INSERT INTO KURLAR (TARIH,DA_USD,DA_EUR) VALUES ('20200101',20,21),('" + DateTime.Now.ToString("yyyyMMdd") + "',30,33)");
            var f = Goster(new kasa_exchange());
            Alan<TextBox>(f, "kasatxt").Text = "USD1";
            // Leaving kasatxt fills the box's currency, USD.
            Tikla(f, "kasatxt_Leave");
            Assert.Equal("USD", Alan<TextBox>(f, "doviztxt").Text);
            Alan<DevExpress.XtraEditors.CalcEdit>(f, "cikanmiktartxt").EditValue = 330m;
            Dialog<Form>(d => { Alan<TextBox>(d, "bul").Text = "EUR"; Tikla(d, "Sec_Click"); });
            // button1 opens the cash look-up queued above and sets the target box EUR1. The
            // converted amount appears with three decimals, "300.000".
            Tikla(f, "button1_Click");
            Assert.Equal("EUR1", Alan<TextBox>(f, "hkasatxt").Text);
            Assert.Equal("300.000", Alan<TextBox>(f, "tutartxt").Text);
            f.subetxt.Text = "ANA";
            Tikla(f, "button3_Click");
            DataTable dt = Sorgu("Select KASA,DOVIZ,ALACAK,BORC,TIP,ACIKLAMA,REFNO From KASAHAR order by FISNO");
            Assert.Equal(2, dt.Rows.Count);
            // The first row takes 330 out of USD1 (BORC, TEDİYE) and the second puts 300 into EUR1
            // (ALACAK, TAHSİL). The two share one REFNO.
            Assert.Equal(new object[] { "USD1", "USD", 0.0, 330.0, "TEDİYE" }, dt.Rows[0].ItemArray.Take(5).ToArray());
            Assert.Equal(new object[] { "EUR1", "EUR", 300.0, 0.0, "TAHSİL" }, dt.Rows[1].ItemArray.Take(5).ToArray());
            Assert.Equal(dt.Rows[0]["REFNO"], dt.Rows[1]["REFNO"]);
        }

        [Fact]
        public void BranchTransferTakesCashOutOfOneBranchAndIntoTheOther()
        {
            // The register holds 100 TRL at branch ANA. It is the seeded row, so the later query
            // skips it with FISNO > 1.
            Exec("INSERT INTO KASAHAR (KASA,DOVIZ,ALACAK,BORC,HARTIP,SUBE) VALUES ('TL1','TRL',100,0,'N','ANA')");
            var f = Goster(new KASA_SUBE_VIRMAN());
            Alan<TextBox>(f, "kasatxt").Text = "TL1";
            Tikla(f, "kasatxt_Leave");
            Alan<DevExpress.XtraEditors.CalcEdit>(f, "tutartxt").EditValue = 150m;
            f.kaynaksubetxt.Text = "ANA";
            // The first save, with no target branch, is refused.
            Tikla(f, "saklabtn_Click");
            Assert.Contains("hedef şube seçilmemiş, kontrol ediniz...!", mesajlar);
            // SUBE2 is chosen in the branch look-up by making its row the current cell before Sec.
            Dialog<Form>(d => { ((DataGridView)d.Controls.Find("suberehgrid", true)[0]).CurrentCell = ((DataGridView)d.Controls.Find("suberehgrid", true)[0]).Rows.Cast<DataGridViewRow>().First(r => r.Cells["KOD"].Value.ToString() == "SUBE2").Cells[0]; Tikla(d, "Sec_Click"); });
            Tikla(f, "hedefsubebtn_Click");
            Assert.Equal("SUBE2", f.hedefsubetxt.Text);
            // More than the register holds is refused on save.
            Tikla(f, "saklabtn_Click");
            Assert.Contains(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", mesajlar);
            Assert.Equal(1, Say("Select Count(*) From KASAHAR"));
            Alan<DevExpress.XtraEditors.CalcEdit>(f, "tutartxt").EditValue = 75m;
            Tikla(f, "saklabtn_Click");
            DataTable dt = Sorgu("Select SUBE,KASA,DOVIZ,ALACAK,BORC,TIP From KASAHAR Where FISNO > 1 order by FISNO");
            Assert.Equal(2, dt.Rows.Count);
            // The 75 leaves ANA as a payment and enters SUBE2 as a receipt, on the same box and
            // currency.
            Assert.Equal(new object[] { "ANA", "TL1", "TRL", 0.0, 75.0, "TEDİYE" }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "SUBE2", "TL1", "TRL", 75.0, 0.0, "TAHSİL" }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void KasaListesiPrintsTheDaysCashMovementsWithTheirTotals()
        {
            // The report's text output goes under dir.
            CrystalDecisions.Shared.ReportOutput.Folder = dir;
            string bugun = DateTime.Now.ToString("yyyyMMdd");
            // Two rows dated today and one dated 2020. The listing shows only today's rows, while
            // the carried-forward total takes every row of the box.
            Exec("INSERT INTO KASAHAR (ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,CARIKOD,SENETGONDERILDI,DURUM,ODENDI) VALUES " +
                 "('SATIS','TL1','TRL',500,0,'TAHSİL','N','" + bugun + "','" + bugun + "','ANA','C001','N','K','N')," +
                 "('KIRA','TL1','TRL',0,120,'TEDİYE','N','" + bugun + "','" + bugun + "','ANA','','N','K','N')," +
                 "('ESKI','TL1','TRL',900,0,'TAHSİL','N','20200101','20200101','ANA','','N','K','N')");
            var f = Goster(new kasa_listesi());
            Assert.Equal(Bugun, Alan<MaskedTextBox>(f, "tarih1txt").Text);
            Alan<TextBox>(f, "raportxt").Text = "GUNLUK KASA";
            // The dialog that printing opens is closed at once.
            Dialog<Form>(d => d.Close());
            Tikla(f, "yazicibtn_Click");
            string rapor = File.ReadAllText(Path.Combine(dir, "kasaextresi.txt"));
            Assert.Contains("parameter raporbaslik = GUNLUK KASA", rapor);
            Assert.Contains("table  (2 rows)", rapor);
            Assert.Contains("C001:ALTIN AS", rapor);
            Assert.DoesNotContain("ESKI", rapor);
            // The carried-forward total counts every cash row; the list total only the listed ones.
            Assert.Contains("TL1\t1400\t120\t1280", rapor.Substring(rapor.IndexOf("subreport: kasa_toplam")));
            Assert.Contains("TL1\t500\t120\t380", rapor.Substring(rapor.IndexOf("subreport: kasa_toplam_liste")));
        }

        [Fact]
        public void GelenHavaleIsPostedChangedAndDeletedFromBankaHareketleri()
        {
            var f = Goster(new banka_gelen_havale());
            f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.subetxt.Text = "ANA";
            f.tutartxt.EditValue = 1000m;
            Tikla(f, "button3_Click");
            // No bank chosen, so the transfer is refused and BANKAHAR stays empty.
            Assert.Contains("banak seçilmemiş, kontrol ediniz...!", mesajlar);
            Assert.Equal(0, Sorgu("Select * From BANKAHAR").Rows.Count);

            // B1 is chosen in the bank look-up's kasagrid. The 15 fee and expense code KIRA below
            // add a second bank row.
            Dialog<Form>(d => { Assert.True(Sec(Alan<DataGridView>(d, "kasagrid"), "KOD", "B1")); Tikla(d, "Sec_Click"); });
            Tikla(f, "bankasec_Click");
            Assert.Equal("B1", f.bankatxt.Text);
            f.carikodutxt.Text = "C001";
            f.aciklamatxt.Text = "FATURA ODEMESI";
            f.tutarmasraftxt.EditValue = 15m;
            f.masraf2txt.Text = "KIRA";
            Tikla(f, "button3_Click");
            DataTable banka = Sorgu("Select FISNO,BANKA,KASA,DOVIZ,ALACAK,BORC,TIP,ISLEMID,MASRAFID,CARIKOD,REFNO From BANKAHAR order by FISNO");
            Assert.Equal(2, banka.Rows.Count);
            Assert.Equal(1000.0, banka.Rows[0]["ALACAK"]);
            // The transfer row has ISLEMID "0" and the fee row ISLEMID "9". The fee's MASRAFID
            // holds the transfer's FISNO.
            Assert.Equal("0", banka.Rows[0]["ISLEMID"]);
            Assert.NotEqual("", banka.Rows[0]["REFNO"]);
            Assert.Equal(15.0, banka.Rows[1]["ALACAK"]);
            Assert.Equal("9", banka.Rows[1]["ISLEMID"]);
            Assert.Equal(banka.Rows[0]["FISNO"].ToString(), banka.Rows[1]["MASRAFID"]);
            DataTable cari = Sorgu("Select CARIKOD,ALACAKTUTAR,BANKAID,BELGENO From CARIHAR");
            Assert.Equal(1, cari.Rows.Count);
            Assert.Equal(1000.0, cari.Rows[0]["ALACAKTUTAR"]);
            // One ledger row links to the transfer through BANKAID = FISNO and BELGENO = REFNO.
            // The fee gets no ledger row.
            Assert.Equal(banka.Rows[0]["FISNO"].ToString(), cari.Rows[0]["BANKAID"]);
            Assert.Equal(banka.Rows[0]["REFNO"], cari.Rows[0]["BELGENO"]);

            var hub = Goster(new banka_hareketleri());
            var grid = Alan<DataGridView>(hub, "hareketgrid");
            Assert.Equal(2, grid.Rows.Count);
            // The fee row is focused, and duzeltbtn opens the transfer it belongs to.
            Assert.True(Sec(grid, "FISNO", banka.Rows[1]["FISNO"].ToString()));
            // The fee row opens the transfer it belongs to.
            Dialog<Form>(d =>
            {
                var h = (banka_gelen_havale)d;
                Assert.Equal("1", h.Tag);
                Assert.Equal("B1", h.bankatxt.Text);
                Assert.Equal(1000m, h.tutartxt.EditValue);
                h.tutartxt.EditValue = 1250m;
                Tikla(h, "button3_Click");
            });
            Tikla(hub, "duzeltbtn_Click");
            // The transfer's bank row and its ledger row both become 1250, and the ledger still
            // holds a single row.
            Assert.Equal(1250.0, Sorgu("Select ALACAK From BANKAHAR Where ISLEMID='0'").Rows[0][0]);
            cari = Sorgu("Select ALACAKTUTAR From CARIHAR");
            Assert.Equal(1, cari.Rows.Count);
            Assert.Equal(1250.0, cari.Rows[0][0]);

            Assert.True(Sec(grid, "ISLEMID", "0"));
            // Deleting the transfer removes its fee row and its ledger row too.
            Tikla(hub, "silbtn_Click");
            Assert.Equal(0, Sorgu("Select * From BANKAHAR").Rows.Count);
            Assert.Equal(0, Sorgu("Select * From CARIHAR").Rows.Count);
        }

        [Fact]
        public void BankToCashAndCashToBankSlipsOpenFromBankaHareketleriAndChange()
        {
            var hub = Goster(new banka_hareketleri());
            Dialog<Form>(d =>
            {
                var f = (banka_kasa_fisi)d;
                // The first save, with no cash box, is refused; the fields are then filled and
                // saved.
                Tikla(f, "button3_Click");
                f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.bankatxt.Text = "B1";
                f.tutartxt.EditValue = 300m; f.aciklamatxt.Text = "BANKADAN CEKILEN";
                Tikla(f, "button3_Click");
            });
            Tikla(hub, "bankakasabtn_Click");
            Assert.Contains("kasa seçilmemiş, kontrol ediniz...!", mesajlar);
            Dialog<Form>(d =>
            {
                var f = (kasa_banka_fisi)d;
                f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.bankatxt.Text = "B2";
                f.tutartxt.EditValue = 120m; f.aciklamatxt.Text = "BANKAYA YATAN";
                Tikla(f, "button3_Click");
            });
            Tikla(hub, "kasabankabtn_Click");

            DataTable banka = Sorgu("Select FISNO,BANKA,KASA,ALACAK,BORC,ISLEMID From BANKAHAR order by FISNO");
            // Bank to cash (ISLEMID "2") takes 300 out of B1 as BORC. Cash to bank (ISLEMID "3")
            // puts 120 into B2 as ALACAK.
            Assert.Equal(new object[] { "B1", "TL1", 0.0, 300.0, "2" }, banka.Rows[0].ItemArray.Skip(1).ToArray());
            Assert.Equal(new object[] { "B2", "TL1", 120.0, 0.0, "3" }, banka.Rows[1].ItemArray.Skip(1).ToArray());
            DataTable kasa = Sorgu("Select KASA,BANKA,ALACAK,BORC,DURUM,BANKAID From KASAHAR order by FISNO");
            // Each cash row mirrors its bank row on the opposite side, with DURUM K. BANKAID holds
            // the bank row's FISNO.
            Assert.Equal(new object[] { "TL1", "B1", 300.0, 0.0, "K", banka.Rows[0]["FISNO"].ToString() }, kasa.Rows[0].ItemArray);
            Assert.Equal(new object[] { "TL1", "B2", 0.0, 120.0, "K", banka.Rows[1]["FISNO"].ToString() }, kasa.Rows[1].ItemArray);
            var grid = Alan<DataGridView>(hub, "hareketgrid");
            Assert.Equal(2, grid.Rows.Count);

            // The cash row of a bank slip opens that slip from the cash movements too.
            var kasahub = Goster(new kasa_hareketleri_form());
            Assert.True(Sec(Alan<DataGridView>(kasahub, "hareketgrid"), "BANKA", "B2"));
            Dialog<Form>(d =>
            {
                var f = (kasa_banka_fisi)d;
                Assert.Equal("B2", f.bankatxt.Text);
                f.tutartxt.EditValue = 150m;
                Tikla(f, "button3_Click");
            });
            Tikla(kasahub, "duzeltbtn_Click");
            // Changing the slip from the cash side updates the bank row, the cash row's BORC and
            // its BALACAK to 150.
            Assert.Equal(150.0, Sorgu("Select ALACAK From BANKAHAR Where ISLEMID='3'").Rows[0][0]);
            Assert.Equal(150.0, Sorgu("Select BORC From KASAHAR Where BANKA='B2'").Rows[0][0]);
            Assert.Equal(150.0, Sorgu("Select BALACAK From KASAHAR Where BANKA='B2'").Rows[0][0]);

            Assert.True(Sec(grid, "ISLEMID", "2"));
            // Deleting the bank-to-cash slip removes its bank row and its cash row, leaving the
            // cash-to-bank pair.
            Tikla(hub, "silbtn_Click");
            Assert.Equal(1, Sorgu("Select * From BANKAHAR").Rows.Count);
            Assert.Equal(1, Sorgu("Select * From KASAHAR").Rows.Count);
        }

        // A cheque and a bond that the cash desk sent to bank B1: each cash row is marked as sent,
        // and its bank row (linked through BAGLANTI) waits for collection.
        void EvraklarBankada()
        {
            string t = DateTime.Now.ToString("yyyyMMdd");
            // Each cash row is marked SENETGONDERILDI Y and DURUM B. BAGLANTI 77 and 78 pair every
            // cash row with its bank row.
            Exec("INSERT INTO KASAHAR (ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,CARIKOD,BANKA,BAGLANTI,SENETGONDERILDI,DURUM) VALUES " +
                 "('MUSTERI CEKI','TL1','TRL',2000,0,'TAHSİL','C','" + t + "','" + t + "','ANA','C001','B1','77','Y','B')," +
                 "('MUSTERI SENEDI','TL1','TRL',500,0,'TAHSİL','S','" + t + "','" + t + "','ANA','C001','B1','78','Y','B')");
            Exec("INSERT INTO BANKAHAR (ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,CARIKOD,CARIADI,BANKA,BAGLANTI,VIRMAN,ODENDI,MASRAF) VALUES " +
                 "('MUSTERI CEKI','TL1','TRL',2000,0,'TAHSİL','C','" + t + "','" + t + "','ANA','C001','ALTIN AS','B1','77','N','N','')," +
                 "('MUSTERI SENEDI','TL1','TRL',500,0,'TAHSİL','S','" + t + "','" + t + "','ANA','C001','ALTIN AS','B1','78','N','N','')");
        }

        [Fact]
        public void EvrakTahsiliCollectsAChequeChosenFromTheBanksDocumentList()
        {
            EvraklarBankada();
            var f = Goster(new banka_evrak_tahsili());
            // The first save, with no cash box, is refused.
            Tikla(f, "button3_Click");
            Assert.Contains("kasa seçilmemiş, kontrol ediniz...!", mesajlar);
            Dialog<Form>(d =>
            {
                var grid = Alan<DataGridView>(d, "grid");
                Assert.Equal(2, grid.Rows.Count);
                // The document list offers both documents. Typing CEKI narrows it to the cheque,
                // which is chosen.
                Alan<TextBox>(d, "bul").Text = "CEKI";
                Assert.Equal(1, grid.Rows.Count);
                Tikla(d, "Sec_Click");
            });
            Tikla(f, "button1_Click");
            // The cheque's bank row is the first one written, so its FISNO is 1.
            Assert.Equal("1", f.fisnotxt.Text);
            // Leaving fisnotxt fills the bank, the amount formatted as "2,000.00" and today's
            // date.
            Tikla(f, "fisnotxt_Leave");
            Assert.Equal("B1", f.bankatxt.Text);
            Assert.Equal("2,000.00", f.tutartxt.Text);
            Assert.Equal(Bugun, f.tarihtxt.Text);
            Tikla(f, "button3_Click");
            DataTable dt = Sorgu("Select FISNO,HARTIP,ALACAK,TIP,VIRMAN,BANKA,CARIKOD,ODENDI From BANKAHAR order by FISNO");
            Assert.Equal(3, dt.Rows.Count);
            // The collected cheque's row is marked VIRMAN Y and ODENDI Y. A third row records the
            // 2000 receipt with HARTIP N.
            Assert.Equal(new object[] { "Y", "Y" }, new[] { dt.Rows[0]["VIRMAN"], dt.Rows[0]["ODENDI"] });
            Assert.Equal(new object[] { "N", 2000.0, "TAHSİL", "N", "B1", "C001" }, dt.Rows[2].ItemArray.Skip(1).Take(6).ToArray());
            // A collected cheque is no longer offered.
            var liste = Goster(new banka_evrak_listesi());
            // Only the bond is still offered.
            Assert.Equal(1, Alan<DataGridView>(liste, "grid").Rows.Count);
        }

        [Fact]
        public void BankadanKasayaEvrakBringsASelectedBondBackToTheCashDesk()
        {
            EvraklarBankada();
            var f = Goster(new kasa_evrak_kasa());
            var grid = Alan<DataGridView>(f, "virmangrid");
            Assert.Equal(2, grid.Rows.Count);
            // The selection is cleared and only the bond's row (BAGLANTI 78) is selected, so the
            // cheque stays at the bank.
            grid.ClearSelection();
            Assert.True(Sec(grid, "BAGLANTI", "78"));
            grid.CurrentRow.Selected = true;
            Tikla(f, "konsinyebtn_Click");
            // The confirmation question appears among the recorded messages.
            Assert.Contains("seçilen evraklar bankadan kasaya alınacak, ONAYLIYORMUSUNUZ? ", mesajlar);
            DataTable kasa = Sorgu("Select BAGLANTI,BANKA,SENETGONDERILDI,DURUM From KASAHAR order by FISNO");
            Assert.Equal(new object[] { "77", "B1", "Y", "B" }, kasa.Rows[0].ItemArray);
            // The bond's cash row is back at the desk: bank cleared, SENETGONDERILDI N, DURUM K.
            // The cheque's row is unchanged.
            Assert.Equal(new object[] { "78", "", "N", "K" }, kasa.Rows[1].ItemArray);
            DataTable banka = Sorgu("Select BAGLANTI,VIRMAN,ALACAK,BORC,HARTIP,ACIKLAMA From BANKAHAR order by FISNO");
            Assert.Equal(3, banka.Rows.Count);
            Assert.Equal("N", banka.Rows[0]["VIRMAN"]);
            Assert.Equal("Y", banka.Rows[1]["VIRMAN"]);
            // The bond's bank row gets VIRMAN Y. A new row takes 500 out of the bank, with " =>
            // KASAYA VİRMAN" appended to the description.
            Assert.Equal(new object[] { "Y", 0.0, 500.0, "S", "MUSTERI SENEDI => KASAYA VİRMAN" }, banka.Rows[2].ItemArray.Skip(1).ToArray());
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void GidenHavalePaysAnAccountFromTheBankAndItsFeeAndChangesFromBankaHareketleri()
        {
            var hub = Goster(new banka_hareketleri());
            Dialog<Form>(d =>
            {
                var f = (banka_giden_havale)d;
                f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.subetxt.Text = "ANA";
                // The first save, before a bank is set, is refused; its message is checked after
                // the hub returns.
                Tikla(f, "button3_Click_1");
                f.bankatxt.Text = "B2"; f.carikodutxt.Text = "C001"; f.cariadilbltxt.Text = "ALTIN AS";
                f.tutartxt.EditValue = 800m; f.tutarmasraftxt.EditValue = 5m; f.masraf2txt.Text = "KIRA";
                f.aciklamatxt.Text = "MAL BEDELI";
                // The masked date "01022024" means 1 February 2024.
                f.tarihtxt.Text = "01022024";
                Tikla(f, "button3_Click_1");
            });
            Tikla(hub, "gidenbtn_Click");
            Assert.Contains("banka seçilmemiş, kontrol ediniz...!", mesajlar);
            // The hub's list is made to start on 1 January 2024 so that the February 2024 rows are
            // listed.
            Alan<DateTimePicker>(hub, "tarih1txt").Value = new DateTime(2024, 1, 1);
            Tikla(hub, "listelebtn_Click");
            DataTable banka = Sorgu("Select FISNO,BANKA,ALACAK,BORC,TIP,ISLEMID,MASRAFID From BANKAHAR order by FISNO");
            Assert.Equal(2, banka.Rows.Count);
            // The transfer (ISLEMID "1") is an 800 debit with no MASRAFID. The 5 fee (ISLEMID "9")
            // points at the transfer's FISNO.
            Assert.Equal(new object[] { "B2", 0.0, 800.0, "TEDİYE", "1", "" }, banka.Rows[0].ItemArray.Skip(1).ToArray());
            Assert.Equal(new object[] { "B2", 0.0, 5.0, "TEDİYE", "9", banka.Rows[0]["FISNO"].ToString() }, banka.Rows[1].ItemArray.Skip(1).ToArray());
            DataTable cari = Sorgu("Select CARIKOD,BORCTUTAR,BANKAID From CARIHAR");
            Assert.Equal(1, cari.Rows.Count);
            Assert.Equal(800.0, cari.Rows[0]["BORCTUTAR"]);

            Assert.True(Sec(Alan<DataGridView>(hub, "hareketgrid"), "ISLEMID", "1"));
            Dialog<Form>(d =>
            {
                var f = (banka_giden_havale)d;
                Assert.Equal(800m, f.tutartxt.EditValue);
                f.tutartxt.EditValue = 900m;
                // The fee is set to 0, and the change leaves only the transfer's bank row, now
                // 900.
                f.tutarmasraftxt.EditValue = 0m;
                Tikla(f, "button3_Click_1");
            });
            Tikla(hub, "duzeltbtn_Click");
            banka = Sorgu("Select BORC,TARIH From BANKAHAR order by FISNO");
            Assert.Equal(1, banka.Rows.Count);
            Assert.Equal(900.0, banka.Rows[0][0]);
            // The change keeps the transfer's own date.
            Assert.Equal(new DateTime(2024, 2, 1), Convert.ToDateTime(banka.Rows[0][1]));
            cari = Sorgu("Select BORCTUTAR From CARIHAR");
            Assert.Equal(1, cari.Rows.Count);
            Assert.Equal(900.0, cari.Rows[0][0]);
        }

        [Fact]
        public void BankalarArasiVirmanMovesAnAmountFromOneDepositAccountToAnother()
        {
            var hub = Goster(new banka_hareketleri());
            Dialog<Form>(d =>
            {
                // Leaving the source and target code fields fills their bank data.
                Alan<TextBox>(d, "kaynaktxt").Text = "B1";
                Tikla(d, "kaynaktxt_Leave");
                Alan<TextBox>(d, "hedeftxt").Text = "B2";
                Tikla(d, "hedeftxt_Leave");
                Alan<DevExpress.XtraEditors.CalcEdit>(d, "tutartxt").EditValue = 400m;
                Alan<TextBox>(d, "kaynaksubetxt").Text = "ANA";
                ((bankalar_arasi_virman)d).tarihtxt.Text = DateTime.Now.ToString("ddMMyyyy");
                Alan<TextBox>(d, "aciklamatxt").Text = "VIRMAN";
                // The first save, with an empty target branch, is refused; the second, with SUBE2,
                // writes both rows.
                Alan<TextBox>(d, "hedefsubetxt").Text = "";
                Tikla(d, "sakla_Click");
                Alan<TextBox>(d, "hedefsubetxt").Text = "SUBE2";
                Tikla(d, "sakla_Click");
            });
            Tikla(hub, "virmanbtn_Click");
            Assert.Contains("hedef şube girilmemiş, kontrol ediniz...!", mesajlar);
            DataTable dt = Sorgu("Select BANKA,DOVIZ,ALACAK,BORC,TIP,SUBE,REFNO,TARIH From BANKAHAR order by FISNO");
            // 400 leaves B1 at ANA and enters B2 at SUBE2. Both rows share one REFNO and carry
            // today's date.
            Assert.Equal(new object[] { "B1", "TRL", 0.0, 400.0, "TEDİYE", "ANA" }, dt.Rows[0].ItemArray.Take(6).ToArray());
            Assert.Equal(new object[] { "B2", "TRL", 400.0, 0.0, "TAHSİL", "SUBE2" }, dt.Rows[1].ItemArray.Take(6).ToArray());
            Assert.Equal(dt.Rows[0]["REFNO"], dt.Rows[1]["REFNO"]);
            Assert.Equal(DateTime.Now.Date, dt.Rows[0]["TARIH"]);
            Assert.Equal(2, Alan<DataGridView>(hub, "hareketgrid").Rows.Count);
        }

        [Fact]
        public void PosCommissionRatesAreSavedAndThePosStatementNetsThemOff()
        {
            CrystalDecisions.Shared.ReportOutput.Folder = dir;
            // The POS bank P1 is set as a static before the commission form is built.
            banka_komisyon.banka = "P1";
            var k = Goster(new banka_komisyon());
            var grid = Alan<DataGridView>(k, "komisyongrid");
            // The grid offers nine rows. Only row 0 (rate 2.5) and row 3 (rate 4, term 30) are
            // edited, and all nine are saved.
            Assert.Equal(9, grid.Rows.Count);
            grid.Rows[0].Cells["ORAN"].Value = 2.5;
            grid.Rows[3].Cells["ORAN"].Value = 4.0;
            grid.Rows[3].Cells["VADE"].Value = 30;
            Tikla(k, "sakla_Click");
            DataTable oran = Sorgu("Select TAKSIT,ORAN,VADE From BANKAKOMISYON Where BANKA='P1' order by TAKSIT");
            Assert.Equal(9, oran.Rows.Count);
            Assert.Equal(2.5, Convert.ToDouble(oran.Rows[0]["ORAN"]));
            Assert.Equal(4.0, Convert.ToDouble(oran.Rows[3]["ORAN"]));
            Assert.Equal(30, Convert.ToInt32(oran.Rows[3]["VADE"]));

            string t = DateTime.Now.ToString("yyyyMMdd");
            // Two card collections at P1 (1000 + 400) and one cash collection of 50 at TL1. Only
            // the two card rows appear in the statement.
            Exec("INSERT INTO REZTAHSILAT (KOD,TUR,KASA,DOVIZ,TUTAR,TARIH) VALUES ('R1','KREDİ KARTI','P1','TRL',1000,'" + t + "'),('R2','KREDİ KARTI','P1','TRL',400,'" + t + "'),('R3','NAKİT','TL1','TRL',50,'" + t + "')");
            var pos = Goster(new banka_pos());
            Alan<MaskedTextBox>(pos, "tarih1txt").Text = DateTime.Now.ToString("ddMMyyyy");
            Alan<MaskedTextBox>(pos, "tarih2txt").Text = DateTime.Now.ToString("ddMMyyyy");
            Alan<TextBox>(pos, "raportxt").Text = "POS DOKUMU";
            Dialog<Form>(d => d.Close());
            Tikla(pos, "yazicibtn_Click");
            string rapor = File.ReadAllText(Path.Combine(dir, "banka_pos_dokumu.txt"));
            Assert.Contains("parameter raporbaslik = POS DOKUMU", rapor);
            Assert.Contains("table  (2 rows)", rapor);
            // 1365 is 1400 less 2.5% (35), the rate set on the first row.
            Assert.Contains("ZIRAAT POS\tTRL\t1365", rapor.Substring(rapor.IndexOf("subreport: pos_detay")));
        }

        [Fact]
        public void PosVirmanMovesGramsOfGoldBetweenTwoCodesOfTheSameFineness()
        {
            // G22 and G22B share MILYEM 916; G14 has 585.
            Exec("INSERT INTO GRAMMAMUL (KOD,MILYEM,BARKODSUZ,SARRAFIYE,AVERAJGRAM) VALUES ('G22',916,'Y','N',0),('G22B',916,'Y','N',0),('G14',585,'Y','N',0)");
            // G22 holds 100 g. G22B has no stock row, so the transfer below creates one.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('G22',0,'ANA','ANA','ANA',100,0,0,0)");
            var f = Goster(new pos_virman());
            Assert.Equal(3, Alan<ComboBox>(f, "madentxt").Items.Count);
            Alan<ComboBox>(f, "madentxt").Text = "G22";
            Tikla(f, "madentxt_Leave");
            Alan<TextBox>(f, "gramtxt").Text = "12.5";
            // Zero pieces, so only grams are moved.
            Alan<TextBox>(f, "adettxt").Text = "0";
            Tikla(f, "button3_Click");
            Assert.Contains("hedef maden seçilmemiş, kontrol ediniz..", mesajlar);
            Alan<ComboBox>(f, "hedefmadentxt").Text = "G14";
            Tikla(f, "hedefmadentxt_Leave");
            Tikla(f, "button3_Click");
            // The move to G14 is refused because its fineness differs.
            Assert.Contains(" farklı milyemler virman yapılamaz, kontrol ediniz..", mesajlar);
            Alan<ComboBox>(f, "hedefmadentxt").Text = "G22B";
            Tikla(f, "hedefmadentxt_Leave");
            Tikla(f, "button3_Click");
            DataTable dt = Sorgu("Select URUNKOD,GGIREN,GCIKAN From STOKDUR order by URUNKOD");
            Assert.Equal(2, dt.Rows.Count);
            // Numbers are converted to double before comparing. G22's GCIKAN and G22B's GGIREN
            // each become 12.5.
            Assert.Equal(new object[] { "G22", 100.0, 12.5 }, dt.Rows[0].ItemArray.Select(v => v is string ? v : (object)Convert.ToDouble(v)).ToArray());
            Assert.Equal(new object[] { "G22B", 12.5 }, dt.Rows[1].ItemArray.Take(2).Select(v => v is string ? v : (object)Convert.ToDouble(v)).ToArray());

            // A coin source is also checked by its pieces on hand.
            Exec("INSERT INTO GRAMMAMUL (KOD,MILYEM,BARKODSUZ,SARRAFIYE,AVERAJGRAM) VALUES ('C22',916,'Y','Y',7.216)");
            // C22 holds two coins of 7.216 g each, 14.432 g in total.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('C22',0,'ANA','ANA','ANA',14.432,0,2,0)");
            f = Goster(new pos_virman());
            Alan<ComboBox>(f, "madentxt").Text = "C22";
            Tikla(f, "madentxt_Leave");
            Alan<TextBox>(f, "adettxt").Text = "3";
            Alan<TextBox>(f, "gramtxt").Text = "7.216";
            Tikla(f, "gramtxt_Leave");
            // Three pieces exceed the two on hand, so leaving gramtxt refuses the move.
            Assert.Contains("stokta olmayan miktarda adet virman yapamamazsınız", mesajlar);
        }

        [Fact]
        public void HizliKasaFromKasaHareketleriOpensAgainAfterEachSavedEntryUntilEscape()
        {
            var hub = Goster(new kasa_hareketleri_form());
            // Each entry fills the quick-cash form with 10 TRL and saves it.
            Action<Form> giris = d =>
            {
                var f = (kasa_hizli)d;
                f.kasatxt.Text = "TL1"; f.doviztxt.Text = "TRL"; f.TUTARTXT.Text = "10"; f.ACIKLAMATXT.Text = "PESIN";
                Tikla(f, "button3_Click");
            };
            Dialog<Form>(giris);
            Dialog<Form>(giris);
            // The private KeyDown handler is invoked through reflection with Escape. This closes
            // the third form without saving.
            Dialog<Form>(d => d.GetType().GetMethod("kasa_hizli_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(d, new object[] { d, new KeyEventArgs(Keys.Escape) }));
            // hizlibtn reopens the quick form after each saved entry, so the three queued
            // callbacks meet three forms in turn.
            Tikla(hub, "hizlibtn_Click");
            Assert.Equal(1, kasa_hareketleri_form.eklemedevam);
            Assert.Equal(2, Alan<DataGridView>(hub, "hareketgrid").Rows.Count);
            // Two entries of 10 give an ALACAK total of 20.
            Assert.Equal(20.0, Sorgu("Select SUM(ALACAK) From KASAHAR").Rows[0][0]);
        }

        [Fact]
        public void BankaGonderFormHandsBackTheCodeOfTheChosenDepositBank()
        {
            var f = Goster(new banka_gonderform());
            var banka = Alan<ComboBox>(f, "bankatxt");
            // The POS bank P1 is not listed; only the two deposit banks appear, in this order.
            Assert.Equal(new[] { "ZIRAAT", "VAKIF" }, banka.Items.Cast<string>().ToArray());
            banka.SelectedItem = "VAKIF";
            Tikla(f, "Sec_Click");
            Assert.Equal(DialogResult.Yes, f.DialogResult);
            // Choosing the name VAKIF hands back its code, B2.
            Assert.Equal("B2", banka_gonderform.bankasecildi);
        }

        [Fact]
        public void MainMenuOpensBankaHareketleriAndFromItKasaHareketleri()
        {
            // Grants KASIYER the 6,2 permission the bank movements menu item asks for.
            Exec("INSERT INTO YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('6','2','KASIYER','BANKA HAREKETLERİ','1','1','1','1')");
            bool acildi = false;
            Dialog<banka_hareketleri>(b =>
            {
                // Queued inside the bank screen's callback, before kasabtn opens the cash
                // movements screen.
                Dialog<kasa_hareketleri_form>(k => { acildi = true; k.Close(); });
                Tikla(b, "kasabtn_Click");
                b.Close();
            });
            Kultur();
            Tikla(menu, "bankaHaraketleriToolStripMenuItem_Click");
            Assert.True(acildi);
            // No refusal or other message appeared on the way.
            Assert.Empty(mesajlar);
        }
    }
}
