// Tests of the accounts screens (cari: the account card and look-up, the movement sheet and the
// slips it opens), each on a company database of its own that firma_sirket creates from the schema
// script and ANAMENUForm's eksik_tamamla completes as at start. A screen is shown and filled as a
// user would, its handler is run, and the rows it wrote are read back. Message boxes and the
// dialogs a screen opens are answered by a timer.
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
    /// <summary>
    /// The base class receives "CARI" and "MUHASEBE"; the second is the USERID that the YETKILER
    /// rows below are written for.
    /// </summary>
    public class AccountsTests : ProgramTest
    {
        public AccountsTests() : base("CARI", "MUHASEBE")
        {
            // These are static settings on ANAMENUForm. Statics outlive a test instance in the
            // process, so each test sets them again rather than relying on what an earlier test
            // left behind.
            ANAMENUForm.carisiralama = "SIRANO,TARIH";
            ANAMENUForm.konsinyeayir = "Y";
            // every permission the accounts screens ask for, granted to the user
            foreach (var y in new[] { "1,1", "8,1", "8,2", "8,3", "8,4", "8,6", "11,0", "11,1" })
                Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('MUHASEBE','" + y.Replace(",", "','") + "','1','1','1','1')");
            Exec("INSERT INTO SUBE (KOD,ADI) VALUES ('ANA','MERKEZ')");
            // KASA is emptied before the insert, so the screens see exactly three cash boxes: TL1
            // in TRL, USD1 in USD and EUR1 in EUR.
            Exec("DELETE FROM KASA; INSERT INTO KASA (KOD,DOVIZ) VALUES ('TL1','TRL'),('USD1','USD'),('EUR1','EUR')");
            // There is one rate row, for 2024-01-01, with USD at 30 and EUR at 33 in both the DS_
            // and DA_ columns. The exchange test's 110 USD becoming 100 EUR comes from it: 110 ×
            // 30 / 33 = 100.
            Exec("INSERT INTO KURLAR (TARIH,DS_USD,DS_EUR,DA_USD,DA_EUR) VALUES ('20240101',30,33,30,33)");
            // C001 is filed as a customer that is both bought from and sold to. S001 is a supplier
            // that is only bought from. Both are active.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AS','MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','Y'),('S001','GUMUS LTD','SATICI - sadece ALINIR-mal ve hizmet','Y')");
            // The sheet's static hand-over fields are blanked, so an account code or branch set by
            // one test does not carry into the next test's screens.
            carihareketfoyu.carifirmakod = carihareketfoyu.carifirmaadi = carihareketfoyu.sube = "";
        }

        // The movement sheet opened on an account, as the menu opens it with a code handed over.
        carihareketfoyu Foy(string kod)
        {
            carihareketfoyu.carifirmakod = kod;
            var foy = Goster(new carihareketfoyu());
            // The branch is typed after the sheet is shown, using ANA, the only SUBE row the
            // constructor adds.
            foy.subetxt.Text = "ANA";
            return foy;
        }

        [Fact]
        public void EveryAccountsScreenOpens()
        {
            // C001 is handed over once for the whole loop, so any screen that takes an account
            // code opens on one that exists.
            carihareketfoyu.carifirmakod = "C001";
            foreach (Func<Form> yeni in new Func<Form>[] {
                () => new carihareketfoyu(), () => new musteriform(), () => new musteri_reh(), () => new tahsilfisiform(),
                () => new tediyefisiform(), () => new konsinyefisiform(), () => new exchange(), () => new konsinye_detayform(),
                () => new cari_virmanform(), () => new cari_hesap_extresiform(), () => new cari_siparis_detaylari(),
                () => new aciklama_degistir(), () => new sertifika_kart(), () => new tahsil_yeniform(), () => new tediye_yeniform(),
                () => new cari_takoz_tahsil(), () => new cari_takoz_tediye(), () => new carinoteform(), () => new exchange_ekleform(),
                () => new fatura_aciklama(), () => new fatura_tarih_degistir(), () => new hesap_plani_raporu(), () => new mali_sondurum(),
                () => new musteri_birlestir(), () => new sertifikaform(), () => new bakiye_maden(), () => new center_cari_raporu(),
                () => new centermusteri3(), () => new merkez_cari_al() })
            {
                // f.Name is the assertion's message, so a failure names the screen that did not
                // become visible.
                Form f = Goster(yeni());
                Assert.True(f.Visible, f.Name);
                // Each form is closed before the next is made, so at most one of the loop's
                // screens is open at a time.
                f.Close();
            }
        }

        [Fact]
        public void AccountCardRefusesAnEmptyCodeThenAddsChangesAndTheLookUpHandsItBack()
        {
            var kart = Goster(new musteriform());
            // Both the code and the short title are still empty, so this first save must be
            // refused with the message checked next.
            Tikla(kart, "kaydet_Click");
            Assert.StartsWith("cari kodu ve kısa ünvan", mesajlar.Last());
            kart.hesapnotxt.Text = "C100";
            kart.kisaunvantxt.Text = "YENI KUYUMCU";
            Alan<TextBox>(kart, "tel1txt").Text = "5551234";
            // This first save adds C100 with telephone 5551234.
            Tikla(kart, "kaydet_Click");
            Alan<TextBox>(kart, "tel1txt").Text = "5559999";
            // The second save on the same code is expected to change the card: the query below
            // must read 5559999.
            Tikla(kart, "kaydet_Click");
            Assert.Equal("5559999", Sorgu("SELECT TEL1 FROM MUSTERI WHERE CARIKODU='C100'").Rows[0][0]);

            var reh = Goster(new musteri_reh());
            // Typing YENI filters the look-up grid. Only C100's title contains it, since ALTIN AS
            // and GUMUS LTD do not, so one row is left.
            Alan<TextBox>(reh, "bultxt").Text = "YENI";
            Assert.Equal(1, Alan<DataGridView>(reh, "musterigrid").Rows.Count);
            Tikla(reh, "sec_Click");
            // sec_Click closes the look-up with Yes and leaves the chosen code and short title in
            // musteri_reh's static fields for the caller to read.
            Assert.Equal(DialogResult.Yes, reh.DialogResult);
            Assert.Equal("C100", musteri_reh.musterihesapno);
            Assert.Equal("YENI KUYUMCU", musteri_reh.musterikisaunvan);
        }

        [Fact]
        public void CollectionFromTheSheetPostsTheAccountAndTheCashBox()
        {
            var foy = Foy("C001");
            // The body is queued before the click at 365 and runs when that button opens the
            // collection slip. The nested Dialog queues the line dialog that Yeni_Click opens.
            Dialog<tahsilfisiform>(fis =>
            {
                Dialog<tahsil_yeniform>(y =>
                {
                    // This save comes before any transaction type is chosen, which produces the
                    // refusal checked at 366.
                    Tikla(y, "sakla_Click");
                    Alan<ComboBox>(y, "islemtipitxt").Text = "NAKİT";
                    // Setting Text does not raise Leave, so each Leave handler is run by hand to
                    // take the value in as a user tabbing out would.
                    Tikla(y, "islemtipitxt_Leave");
                    Alan<TextBox>(y, "kasabankatxt").Text = "TL1";
                    Tikla(y, "kasabankatxt_Leave");
                    // The amount goes into the DevExpress CalcEdit's Value, not its Text.
                    Alan<DevExpress.XtraEditors.CalcEdit>(y, "tutartxt").Value = 250;
                    Tikla(y, "sakla_Click");
                });
                // After the line dialog has saved, the slip's grid must hold the one 250 cash
                // line.
                Tikla(fis, "Yeni_Click");
                Assert.Equal(1, Alan<DataGridView>(fis, "fisgrid").Rows.Count);
                fis.Close();
            });
            // Clicking the sheet's collection button runs everything queued above; the database is
            // checked only after it returns.
            Tikla(foy, "tahsilatbtn_Click");
            Assert.Contains("işlem tipi seçilmemiş, kontrol ediniz...!", mesajlar);
            // One cash collection of 250 must give three rows: an NA movement crediting C001, a T
            // header for the account, and a TL1 cash row crediting 250.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='NA' AND ALACAKTUTAR=250"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIBASLIK WHERE KOD='C001' AND HARTIP='T'"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM KASAHAR WHERE KASA='TL1' AND ALACAK=250"));
            // Back on the sheet, its grid shows that single movement.
            Assert.Equal(1, foy.grd.RowCount);
        }

        [Fact]
        public void APartlyTypedDateIsRefusedWithoutBreakingTheSheet()
        {
            var foy = Foy("C001");
            // "1205" fills only part of the date mask, so the date is incomplete.
            Alan<MaskedTextBox>(foy, "tarih1txt").Text = "1205";
            Tikla(foy, "tarih1txt_Leave");
            Assert.Contains("hatalı tarih", mesajlar);
            // hatalar being empty means the refusal came as a message and no exception was caught
            // while leaving the box.
            Assert.Empty(hatalar);
        }

        [Fact]
        public void PaymentFromTheSheetPostsTheAccount()
        {
            var foy = Foy("C001");
            Dialog<tediyefisiform>(fis =>
            {
                Dialog<tediye_yeniform>(y =>
                {
                    Alan<ComboBox>(y, "islemtipitxt").Text = "NAKİT";
                    Alan<TextBox>(y, "kasabankatxt").Text = "TL1";
                    Tikla(y, "kasabankatxt_Leave");
                    Alan<DevExpress.XtraEditors.CalcEdit>(y, "tutartxt").Value = 100;
                    // In the payment line dialog, button3_Click is the save.
                    Tikla(y, "button3_Click");
                });
                Tikla(fis, "Yeni_Click");
                fis.Close();
            });
            Tikla(foy, "odemebtn_Click");
            // A cash payment of 100 is an NO movement debiting C001 by 100.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='NO' AND BORCTUTAR=100"));
            // The cash-balance grid's DataTable is read directly. TL1 has no other cash rows, so
            // paying out 100 leaves the TRL balance at -100.
            var bakiye = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(foy, "kasagrid").DataSource;
            Assert.Equal(-100.0, Convert.ToDouble(bakiye.Select("DOVIZ='TRL'")[0]["BAKIYE"]));
        }

        // A card collection whose instalment has no commission rate is posted without bank rows,
        // and changed to cash it gets its cash row, which goes with the line when it is deleted.
        [Fact]
        public void ACardCollectionWithoutACommissionRateIsPostedAndChangedToCash()
        {
            // Bank B1 is added with only a code, name, currency and type; the card collection
            // looks it up by the code typed at 418.
            Exec("INSERT INTO BANKA (KOD,BANKA,DOVIZ,TUR) VALUES ('B1','ZIRAAT','TRL','MEVDUAT')");
            var foy = Foy("C001");
            Dialog<tahsilfisiform>(fis =>
            {
                Dialog<tahsil_yeniform>(y =>
                {
                    Alan<ComboBox>(y, "islemtipitxt").Text = "KREDİ KARTI";
                    Alan<TextBox>(y, "kasabankatxt").Text = "B1";
                    Tikla(y, "kasabankatxt_Leave");
                    Alan<DevExpress.XtraEditors.CalcEdit>(y, "tutartxt").Value = 400;
                    Tikla(y, "sakla_Click");
                });
                Tikla(fis, "Yeni_Click");
                // duzelt_Click opens the line dialog again on the saved card line, and this body
                // changes it to cash in TL1.
                Dialog<tahsil_yeniform>(y =>
                {
                    Alan<ComboBox>(y, "islemtipitxt").Text = "NAKİT";
                    Alan<TextBox>(y, "kasabankatxt").Text = "TL1";
                    Tikla(y, "kasabankatxt_Leave");
                    // The amount is not typed again, so the 400 stays and is checked on the cash
                    // row at 433.
                    Tikla(y, "sakla_Click");
                });
                Tikla(fis, "duzelt_Click");
                Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='NA' AND ALACAKTUTAR=400"));
                Assert.Equal(1, Say("SELECT COUNT(*) FROM KASAHAR WHERE KASA='TL1' AND ALACAK=400"));
                // Deleting the changed line takes its new cash row with it.
                Tikla(fis, "Sil_Click");
                // Sil_Click deletes the line. Empty CARIHAR and KASAHAR tables show the movement
                // and the cash row added by the change both went.
                Assert.Equal(0, Say("SELECT COUNT(*) FROM CARIHAR"));
                Assert.Equal(0, Say("SELECT COUNT(*) FROM KASAHAR"));
                fis.Close();
            });
            Tikla(foy, "tahsilatbtn_Click");
            // The card save was answered with "banka bilgisi bulunamadı"; no BANKAHAR row is
            // expected.
            Assert.Contains("banka bilgisi bulunamadı", mesajlar);
            Assert.Equal(0, Say("SELECT COUNT(*) FROM BANKAHAR"));
        }

        // A payment voucher reached with the browse button has its line deleted with its cash row.
        [Fact]
        public void APaymentLineReachedByBrowsingIsDeletedWithItsCashRow()
        {
            // These rows are laid out as a saved payment voucher: an O header, a TL1 cash row of
            // 100, and an NO movement.
            Exec("INSERT INTO CARIBASLIK (BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) VALUES ('','C001','ALTIN AS','20240101','10:00','O','ANA')");
            Exec("INSERT INTO KASAHAR (KASA,DOVIZ,BORC,HARTIP,SUBE) VALUES ('TL1','TRL',100,'N','ANA')");
            // KASAID=1 is expected to be the id of the cash row inserted just before, the only row
            // in KASAHAR.
            Exec("INSERT INTO CARIHAR (CARIKOD,EVRAKNO,TUR,HARTIP,DOVIZ,BORCTUTAR,REFNO,KASAID) VALUES ('C001','1','O','NO','TRL',100,'2401011',1)");
            carihareketfoyu.carifirmakod = "C001";
            var fis = Goster(new tediyefisiform());
            // button5_Click browses to a voucher; voucher number "1" in the box shows it reached
            // the one written above.
            Tikla(fis, "button5_Click");
            Assert.Equal("1", fis.evraknotxt.Text);
            // button2_Click deletes the voucher's line, and the checks require its cash row to go
            // too.
            Tikla(fis, "button2_Click");
            Assert.Equal(0, Say("SELECT COUNT(*) FROM CARIHAR"));
            Assert.Equal(0, Say("SELECT COUNT(*) FROM KASAHAR"));
        }

        [Fact]
        public void LabourPurchaseFromTheSheetRefusesNoTickThenPostsTheTickedRowUnderItsNewHeader()
        {
            // There are two labour items. CILA costs 15 USD a piece and has no account; MIHLAMA
            // costs 4 USD and is tied to C001.
            Exec("INSERT INTO ISCILIK (KOD,ACIKLAMA,FIYAT,TAKIP,DOVIZ,CARIKOD) VALUES ('CILA','CILALAMA',15,'ADET','USD',''),('MIHLAMA','TAS MIHLAMA',4,'ADET','USD','C001')");
            var foy = Foy("C001");
            Dialog<iscilik_alsat>(p =>
            {
                var g = Alan<DataGridView>(p, "iscilikgrid");
                // Saving with no row ticked must give the refusal and must not write a header.
                Tikla(p, "button3_Click");
                Assert.Equal("işçilik seçilmemiş, kontrolediniz..!!!", mesajlar.Last());
                Assert.Equal(0, Say("SELECT COUNT(*) FROM CARIBASLIK"));
                Yaz(p, "adettxt", "2");
                // Sec is expected to select the grid row whose KOD is CILA and to return true when
                // it finds one.
                Assert.True(Sec(g, "KOD", "CILA"));
                // the box ticked as a click ticks it, and committed as leaving the grid for the button does
                g.CurrentCell = g.CurrentRow.Cells["SEC"];
                ((IDataGridViewEditingCell)g.CurrentCell).EditingCellFormattedValue = true;
                g.NotifyCurrentCellDirty(true);
                // The column index 0 passed in the event arguments is taken as the SEC column that
                // was set as the current cell just above.
                Tikla(p, "iscilikgrid_CellContentClick", g, new DataGridViewCellEventArgs(0, g.CurrentCell.RowIndex));
                g.EndEdit();
                // The total is 2 pieces × 15 = 30, shown with three decimals as 30.000.
                Assert.Equal("30.000", Alan<TextBox>(p, "isciliktoplamtxt").Text);
                Tikla(p, "button3_Click");
            });
            Tikla(foy, "toolStripMenuItem2_Click");
            // Single() fails unless the save wrote exactly one header for C001.
            DataRow baslik = Sorgu("SELECT EVRAKNO FROM CARIBASLIK WHERE KOD='C001' AND KISAUNVAN='ALTIN AS'").Rows.Cast<DataRow>().Single();
            DataRow har = Sorgu("SELECT EVRAKNO,MASRAF,ALACAKTUTAR FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='ISA'").Rows.Cast<DataRow>().Single();
            Assert.Equal("CILA", har["MASRAF"]);
            Assert.Equal(30.0, Convert.ToDouble(har["ALACAKTUTAR"]));
            // The labour movement must carry the new header's EVRAKNO, so it is filed under that
            // header.
            Assert.Equal(baslik["EVRAKNO"].ToString(), har["EVRAKNO"]);
        }

        [Fact]
        public void TransferMovesAnAmountBetweenTwoAccounts()
        {
            var foy = Foy("C001");
            Dialog<cari_virmanform>(v =>
            {
                // The first save has no target account and must be refused with the message
                // checked at 507.
                Tikla(v, "kaydet_Click");
                Alan<TextBox>(v, "hedefkodtxt").Text = "S001";
                Alan<TextBox>(v, "hedefaditxt").Text = "GUMUS LTD";
                Alan<TextBox>(v, "doviztxt").Text = "USD";
                Alan<TextBox>(v, "tutartxt").Text = "40";
                Tikla(v, "kaydet_Click");
                v.Close();
            });
            // The account name is handed over statically before the transfer button is clicked.
            carihareketfoyu.carifirmaadi = "ALTIN AS";
            Tikla(foy, "button7_Click");
            Assert.Contains("giren hesap seçilmemiş, kontrol ediniz...!", mesajlar);
            // The transfer is a mirrored pair. C001 gets a B debit of 40 that points to S001, and
            // S001 gets an A credit of 40 that points back to C001.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='B' AND BORCTUTAR=40 AND KARSICARIKODU='S001'"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='S001' AND HARTIP='A' AND ALACAKTUTAR=40 AND KARSICARIKODU='C001'"));
        }

        [Fact]
        public void StatementShowsTheRunningBalanceAndNotesAndDescriptionsChange()
        {
            // C001 gets two USD rows: a credit of 100 on 2 January and a debit of 30 on 3 January.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,HARTIP,TUR,DOVIZ,ALACAKTUTAR,BORCTUTAR,TARIH,REFNO) VALUES ('C001','ALTIN AS','A','T','USD',100,0,'20240102','R1'),('C001','ALTIN AS','B','T','USD',0,30,'20240103','R2')");
            var foy = Foy("C001");
            Assert.Equal(2, foy.grd.RowCount);
            Dialog<carinoteform>(n =>
            {
                Alan<TextBox>(n, "aciklama1txt").Text = "TESLIMAT CUMA";
                Tikla(n, "button1_Click");
            });
            carihareketfoyu.carifirmakod = "C001";
            // button6_Click opens the note form; the saved note becomes an N row carrying the
            // typed text.
            Tikla(foy, "button6_Click");
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='N' AND ACIKLAMA='TESLIMAT CUMA'"));

            Dialog<cari_hesap_extresiform>(x =>
            {
                var g = Alan<DataGridView>(x, "extregrid");
                // In the statement, the last USD row's running balance is 100 − 30 = 70.
                Assert.Equal(70.0, Convert.ToDouble(g.Rows.Cast<DataGridViewRow>().Last(r => r.Cells["DOVIZ"].Value.ToString() == "USD").Cells["BAKIYE"].Value));
                x.Close();
            });
            Tikla(foy, "cariExtreAlToolStripMenuItem_Click");

            // The first row of the sheet is focused, and its SIRANO identifies the row whose
            // description and date are changed below.
            foy.grd.FocusedRowHandle = 0;
            string sirano = foy.grd.GetFocusedRowCellValue("SIRANO").ToString();
            Dialog<aciklama_degistir>(a =>
            {
                a.aciklama1txt.Text = "AVANS";
                // "01022024" is read as ddMMyyyy, 1 February 2024, which is checked at 546.
                a.tarihtxt.Text = "01022024";
                Tikla(a, "tamam_Click");
            });
            Tikla(foy, "acıklamaDeğişdirToolStripMenuItem_Click");
            DataRow r0 = Sorgu("SELECT ACIKLAMA,TARIH FROM CARIHAR WHERE SIRANO=" + sirano).Rows[0];
            Assert.Equal("AVANS", r0["ACIKLAMA"]);
            Assert.Equal(new DateTime(2024, 2, 1), Convert.ToDateTime(r0["TARIH"]));
        }

        [Fact]
        public void ExchangeSlipWritesBothSides()
        {
            var foy = Foy("C001");
            Dialog<exchange>(fis =>
            {
                Dialog<exchange_ekleform>(y =>
                {
                    // USD1 is the box the money leaves and EUR1 the box it enters. Each box's
                    // Leave handler runs after its code is typed.
                    Alan<TextBox>(y, "kasatxt").Text = "USD1";
                    Tikla(y, "kasatxt_Leave");
                    Alan<TextBox>(y, "hkasatxt").Text = "EUR1";
                    Tikla(y, "hkasatxt_Leave");
                    Alan<DevExpress.XtraEditors.CalcEdit>(y, "cikanmiktartxt").Value = 110;
                    Tikla(y, "cikanmiktartxt_Leave");
                    Tikla(y, "button3_Click");
                });
                Tikla(fis, "Yeni_Click");
                // The slip holds two lines, one for each side of the exchange.
                Assert.Equal(2, Alan<DataGridView>(fis, "fisgrid").Rows.Count);
                fis.Close();
            });
            Tikla(foy, "button1_Click_1");
            var d = Sorgu("SELECT DOVIZ,BORCTUTAR+ALACAKTUTAR AS T FROM CARIHAR WHERE CARIKOD='C001' AND HARTIP='EX' ORDER BY SIRANO");
            Assert.Equal(2, d.Rows.Count);
            // The EUR side is 110 × 30 / 33 = 100, checked to two decimal places using the KURLAR
            // row from the constructor.
            Assert.Equal(100.0, Convert.ToDouble(d.Select("DOVIZ='EUR'")[0]["T"]), 2);
        }

        [Fact]
        public void ConsignmentDetailAndConversionToASale()
        {
            // A single KS consignment row covers 3 pieces and 6 grams of product YZK1, party 1.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,DOVIZ,BORCTUTAR,ALACAKTUTAR,TARIH,SUBE) VALUES ('C001','ALTIN AS','KS','UM','YZK1',1,3,6,'USD',30,0,'20240106','ANA')");
            var foy = Foy("C001");
            // the sheet's consignment count stays the same however often the grid repaints
            for (int i = 0; i < 3; i++) { foy.hareketgrid.Refresh(); Application.DoEvents(); }
            // The label shows the one row's 3 pieces and 6 grams with three decimals, unchanged
            // after the repaints above.
            Assert.Equal("Konsinye:3 adet, 6.000 gram", Alan<Label>(foy, "konsinyelbl").Text);
            Dialog<konsinye_detayform>(d =>
            {
                var o = (DataTable)Alan<DataGridView>(d, "ozetgrid").DataSource;
                // The detail's summary grid is read through its DataTable; YZK1's line holds the 3
                // pieces.
                Assert.Equal("3", o.Select("MADEN='YZK1'")[0]["ADET"].ToString());
                d.Close();
            });
            Tikla(foy, "konsinyelbl_Click");
            foy.grd.FocusedRowHandle = 0;
            // Converting the focused consignment row must write a VS sale row and a KA row for
            // YZK1.
            Tikla(foy, "konsinyeSatışıGerçekSatışaÇevirToolStripMenuItem_Click");
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND MADEN='YZK1' AND HARTIP='VS'"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND MADEN='YZK1' AND HARTIP='KA'"));
        }

        [Fact]
        public void MergeMovesTheSecondAccountsRowsToTheCard()
        {
            // The second card, C002, has one USD credit of 5, the row the merge must move.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN) VALUES ('C002','ALTIN AS 2')");
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,HARTIP,TUR,DOVIZ,ALACAKTUTAR,BORCTUTAR,TARIH) VALUES ('C002','ALTIN AS 2','A','T','USD',5,0,'20240105')");
            var kart = new musteriform();
            kart.hesapnotxt.Text = "C001";
            musteriform.acikkapali = 1;
            Goster(kart);
            Dialog<musteri_birlestir>(b =>
            {
                // The card's own code is refused: merging it into itself would delete it.
                Alan<TextBox>(b, "carikodtxt").Text = "C001";
                Tikla(b, "sakla_Click");
                Assert.Equal(1, Say("SELECT COUNT(*) FROM MUSTERI WHERE CARIKODU='C001'"));
                Alan<TextBox>(b, "carikodtxt").Text = "C002";
                // Leaving the code box loads C002 into the merge form before it is saved.
                Tikla(b, "hesapnotxt_Leave");
                Tikla(b, "sakla_Click");
            });
            Tikla(kart, "birlestir_Click");
            Assert.Equal(0, Say("SELECT COUNT(*) FROM MUSTERI WHERE CARIKODU='C002'"));
            // C002's card is gone, and its credit of 5 now sits on C001 under C001's name, ALTIN
            // AS.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM CARIHAR WHERE CARIKOD='C001' AND CARIADI='ALTIN AS' AND ALACAKTUTAR=5"));
        }

        // The card's name is too long for a work order's KIME: the merge says so and stops, and
        // the second card stays.
        [Fact]
        public void MergeThatCannotMoveARowTellsTheUserAndKeepsTheSecondCard()
        {
            // C001's short title becomes 120 letters long.
            Exec("UPDATE MUSTERI SET KISAUNVAN='" + new string('A', 120) + "' WHERE CARIKODU='C001'");
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN) VALUES ('C002','ALTIN AS 2')");
            // A HAVUZ work-order row for C002 is the row the merge has to rewrite with C001's
            // name.
            Exec("INSERT INTO HAVUZ (CARIKODU,KIME) VALUES ('C002','ALTIN AS 2')");
            var kart = new musteriform();
            kart.hesapnotxt.Text = "C001";
            musteriform.acikkapali = 1;
            Goster(kart);
            Dialog<musteri_birlestir>(b =>
            {
                Alan<TextBox>(b, "carikodtxt").Text = "C002";
                Tikla(b, "hesapnotxt_Leave");
                Tikla(b, "sakla_Click");
                b.Close();
            });
            Tikla(kart, "birlestir_Click");
            // The message is matched on "truncated", the word in SQL Server's string-truncation
            // error.
            Assert.Contains(mesajlar, m => m.Contains("truncated"));
            Assert.Equal(1, Say("SELECT COUNT(*) FROM MUSTERI WHERE CARIKODU='C002'"));
        }

        [Fact]
        public void InvoiceDateChangeIgnoresAnEmptyDateThenMovesTheInvoiceAndItsRow()
        {
            // Invoice F1 is dated 10 January, and a VS movement is linked to it through BAGLANTI
            // and BAGLANTITUR.
            Exec("INSERT INTO SIPARIS_FATURA (TARIH,FATURANO,TUR) VALUES ('20240110','F1','YURTDISI')");
            Exec("INSERT INTO CARIHAR (CARIKOD,HARTIP,TUR,DOVIZ,BORCTUTAR,TARIH,BAGLANTI,BAGLANTITUR) VALUES ('S001','VS','UM','USD',10,'20240110','F1','YURTDISI')");
            // The invoice id, number and type are handed over in statics before the form is made.
            fatura_tarih_degistir.siparisfaturaid = Sorgu("SELECT ID FROM SIPARIS_FATURA WHERE FATURANO='F1'").Rows[0][0].ToString();
            fatura_tarih_degistir.faturanumarasi = "F1";
            fatura_tarih_degistir.tur = "YURTDISI";
            var t = Goster(new fatura_tarih_degistir());
            Tikla(t, "sakla_Click");
            // A save with the date left empty is ignored, and the form stays open.
            Assert.True(t.Visible);
            // "15012024" is read as 15 January 2024 and must reach both the movement and the
            // invoice.
            t.tarihtxt.Text = "15012024";
            Tikla(t, "sakla_Click");
            Assert.Equal(new DateTime(2024, 1, 15), Convert.ToDateTime(Sorgu("SELECT TARIH FROM CARIHAR WHERE BAGLANTI='F1'").Rows[0][0]));
            Assert.Equal(new DateTime(2024, 1, 15), Convert.ToDateTime(Sorgu("SELECT TARIH FROM SIPARIS_FATURA WHERE FATURANO='F1'").Rows[0][0]));
        }

        [Fact]
        public void CentralTransferRefusesNoCompanyThenCopiesTheSlipsStockCardFromAnotherCompany()
        {
            // a second company made beside this one and never logged into, with a buyer, a card and a sales slip
            using (var firma = new firma_sirket())
            {
                // firma_sirket's save handler is called directly to create the MERKEZ company
                // database with MUHASEBE as its user.
                firma.Show();
                firma.kodtxt.Text = "MERKEZ";
                firma.usertxt.Text = "MUHASEBE";
                firma.kaydetbtn_Click(null, EventArgs.Empty);
            }
            // The current connection is kept aside; while baglanti points at MERKEZ, Exec writes
            // the other company's rows there.
            SqlConnection cari = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti = new SqlConnection("server=" + dir + ";database=MERKEZ;Integrated Security=true");
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI) VALUES ('B001','BAYI AS','ALICI - sadece SATILIR-mal ve hizmet')");
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,TUR,ACIKLAMA1) VALUES ('YZK9',1,'YUZUK','TEK TASLI')");
            // The sales slip E1 sells 2 pieces, 5.25 grams, of 22-carat YZK9 at a price of 80.
            Exec("INSERT INTO CARIHAR (CARIKOD,HARTIP,EVRAKNO,MADEN,FIYAT,ADET,GRAM,URUNTUR,URUNCINS,URUNAILE,AYAR) VALUES ('B001','S','E1','YZK9',80,2,5.25,'YUZUK','ALTIN','KADIN','22')");
            ANAMENUForm.baglanti.Close();
            // The MERKEZ connection is closed and this company's connection restored, so the later
            // Exec and Sorgu calls act here.
            ANAMENUForm.baglanti = cari;
            // The product multiplier of 1.5 gives the label price checked at 700: 80 × 1.5 = 120.
            ANAMENUForm.parametreurunmamulcarpan = 1.5;
            // the product is already in stock here, but of another carat
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,AYAR,AGIREN,GGIREN) VALUES ('YZK9',1,'ANA','ANA','ANA','14',1,3)");

            var al = Goster(new merkez_cari_al());
            Tikla(al, "simpleButton2_Click");
            // With no company chosen, the transfer must answer with the must-not-be-empty message.
            Assert.Equal(ANAMENUForm.bosgecilemezmesaji, mesajlar.Last());
            var sirket = Alan<ComboBox>(al, "sirkettxt");
            Assert.Contains("MERKEZ", sirket.Items.Cast<string>());
            sirket.Text = "MERKEZ";
            // Entering the title box fills it with the chosen company's account titles, which must
            // include BAYI AS.
            Tikla(al, "kisaunvantxt_Enter");
            Assert.Contains("BAYI AS", al.kisaunvantxt.Items.Cast<string>());
            al.kisaunvantxt.Text = "BAYI AS";
            // Leaving the title box puts BAYI AS's code, B001, into the code box.
            Tikla(al, "kisaunvantxt_Leave");
            Assert.Equal("B001", al.carikodutxt.Text);
            Alan<TextBox>(al, "evraknotxt").Text = "E1";
            Tikla(al, "simpleButton2_Click");
            // ANAMENUForm.baglanti_aktar, the connection to the other company, is closed before
            // the checks.
            ANAMENUForm.baglanti_aktar.Close();
            Assert.Equal(ANAMENUForm.islembasarilimesaji, mesajlar.Last());
            DataRow kart = Sorgu("SELECT ACIKLAMA1,MALIYET,ETIKET FROM URUNMAMUL WHERE KOD='YZK9' AND PARTI=1").Rows[0];
            Assert.Equal("TEK TASLI", kart["ACIKLAMA1"]);
            Assert.Equal(120.0, Convert.ToDouble(kart["ETIKET"]));
            // The 22-carat stock goes into its own STOKDUR row beside the 14-carat one, holding
            // the slip's 2 pieces and 5.25 grams.
            DataRow stok = Sorgu("SELECT AGIREN,GGIREN,URUNTUR FROM STOKDUR WHERE URUNKOD='YZK9' AND SUBE='ANA' AND AYAR='22'").Rows[0];
            Assert.Equal(2.0, Convert.ToDouble(stok["AGIREN"]));
            Assert.Equal(5.25, Convert.ToDouble(stok["GGIREN"]));
            // The transfer must leave exactly one REFERANS row for URUNMAMUL.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM REFERANS WHERE DEPARTMAN='URUNMAMUL'"));
        }
    }
}
