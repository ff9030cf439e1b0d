// Tests of the tour-centre screens (reservations, their sales sheets, collections, returns and
// reports), each on a company database of its own that the program's firma_sirket creates from its
// schema script and ANAMENUForm's eksik_tamamla completes as at start. A screen is opened as the
// program opens it, filled as a user would fill it, its handlers are run, and the rows it wrote
// are read back. Message boxes and the dialogs the screens open are answered by a timer.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace FENSAZO.Tests
{
    /// <summary>
    /// Drives the tour-centre screens end to end against a seeded company database and checks the
    /// rows they write. The constructor seeds branch ANA, the USD1 and TL1 tills, today's rates,
    /// rights for SATICI, the agency, sub-agency, guide, customer and staff accounts, the agency
    /// contract, the ring YZ01 with one piece in stock and a staff rate; it also sets static
    /// ANAMENUForm settings that screens read when they open. The helpers build on one another:
    /// Rezervasyon seeds reservation 7, Baslik and Kalem fill a sales sheet, and Satis chains them
    /// into one full sale that most tests start from. A dialog handler is always registered before
    /// the click that opens that dialog. Static state (rezervasyon_satis.kod, the report output
    /// folder) is reset in Dispose so tests stay independent.
    /// </summary>
    public class CenterTests : ProgramTest
    {
        /// <summary>
        /// Report output folder as found, kept so Dispose can put it back after a test points it at
        /// the test folder.
        /// </summary>
        readonly string raporKlasoru = CrystalDecisions.Shared.ReportOutput.Folder;
        /// <summary>
        /// Today as yyyyMMdd, the form in which every seeded TARIH is written, so rows fall on the
        /// date the screens default to.
        /// </summary>
        static string Bugun => DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// The YETKILER rows seeded below are for the same SATICI id passed here.
        /// </summary>
        public CenterTests() : base("CT", "SATICI")
        {
            // These settings are static, so each test's constructor sets them again before any
            // screen reads them.
            ANAMENUForm.raporpath = dir;
            ANAMENUForm.musterisube = "ANA";
            ANAMENUForm.parametredoviz = "USD";
            ANAMENUForm.parametrecentersube = "";
            ANAMENUForm.kurtipi = "1";
            // The same text is asserted when the return screen refuses an empty date.
            ANAMENUForm.bosgecilemezmesaji = "bu alan boş geçilemez, lütfen kontrol ediniz";
            File.WriteAllText(Path.Combine(dir, "FENSAZO.INI"), "");
            Exec("INSERT INTO SUBE (KOD,ADI) VALUES ('ANA','MERKEZ')");
            // The table is cleared first so USD1 and TL1 are the only tills; USD1 is the one the
            // sales sheet and the collection use.
            Exec("DELETE FROM KASA; INSERT INTO KASA (KOD,DOVIZ) VALUES ('USD1','USD'),('TL1','TRL')");
            Exec("INSERT INTO DOVCINS (KOD) VALUES ('USD'),('EUR'),('TRL')");
            // Rates for today only; screens that look up today's rate find this row.
            Exec("INSERT INTO KURLAR (TARIH,DS_USD,DS_EUR,ONS_GOLD) VALUES ('" + Bugun + "',1,1.1,2000)");
            Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('SATICI','5','1','1','1','1','1'),('SATICI','1','1','1','1','1','1')");
            // Screens pick accounts by short name (KISAUNVAN) and save the code: A001 is the
            // agency, AA01 its sub-agency, R001 the guide and P001, with KATAGORI PERSONEL, the
            // staff member.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE,GRUP4) VALUES ('A001','GEZI TUR','MUSTERI','Y','ACENTA'),('AA01','ALT TUR','MUSTERI','Y','ALTACENTA')," +
                "('R001','ALI REHBER','MUSTERI','Y','REHBER'),('M001','JOHN SMITH','customer','Y',''),('P001','AYSE SATICI','PERSONEL','Y','')");
            // Contract of A001 for product type KUYUM and AYAK 1: main agency 10%, guide 5%, total
            // 15. Saving a reservation card copies it into REZ_KOMISYON, and on a sale of 1000 it
            // yields 100 and 50.
            Exec("INSERT INTO CARI_KOMISYON (CARIKODU,ALTACENTECARIKODU,ALTACENTECARIADI,AYAK,URUNTUR,ANAACENTE,ALTACENTE,ALTACENTE2,REHBER,CANAK,GRUPLIDERI,KAPTAN,DIGER,TOPLAM) " +
                "VALUES ('A001','AA01','ALT TUR',1,'KUYUM',10,0,0,5,0,0,0,0,15)");
            // The ring YZ01 is in family YUZUK with GRUP10 KUYUM and cost 400; that cost is what
            // the price-change dialog shows and what the profit-based commission subtracts.
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ACIKLAMA1,AILE,GRUP10,TUR,CINS,MARKA,KATALOG,ETIKET,DOVIZ,BITMISGRAM,MILYEM,MALIYET,MALIYET2,ENI,BOYU,METREKARE) " +
                "VALUES ('YZ01',1,'TEKTAS YUZUK','YUZUK','KUYUM','YUZUK','ALTIN','','N',1000,'USD',5,0.585,400,350,0,0,0)");
            // Sale-based rate of 2% for P001 on family YUZUK: 2% of a 1000 sale gives the 20.00
            // the sheet shows.
            Exec("INSERT INTO PERSONEL_KOMISYON (CARIKODU,AILE,TUR,ORAN) VALUES ('P001','YUZUK','SATIS',2)");
            // One piece in (AGIREN 1), none out: a sale makes ACIKAN 1 and its return brings it
            // back to 0.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,AGIREN,ACIKAN,GGIREN,GCIKAN) VALUES ('YZ01',1,'ANA','ANA','ANA','UM',1,0,5,0)");
            // Seeding raises no message, so any message a test asserts comes from the screens it
            // drives.
            mesajlar.Clear();
        }

        /// <summary>
        /// rezervasyon_satis.kod is static; left at "7" it would open the next test's reservation
        /// screen on a reservation that test never made.
        /// </summary>
        public override void Dispose()
        {
            rezervasyon_satis.kod = "";
            CrystalDecisions.Shared.ReportOutput.Folder = raporKlasoru;
            base.Dispose();
        }

        /// <summary>
        /// Database numbers come back as various numeric types; converting with the invariant
        /// culture compares them as doubles whatever the machine's locale.
        /// </summary>
        static double Sayi(object o) => Convert.ToDouble(o, CultureInfo.InvariantCulture);

        // A reservation of agency GEZI TUR with guide ALI REHBER and its contract rates, as the
        // reservation card leaves them.
        void Rezervasyon()
        {
            // Reservation 7 for today in USD, 20 pax on AYAK 1, with no reservation (PAX) amounts;
            // the sales screen finds it by KOD.
            Exec("INSERT INTO REZERVASYON (KOD,SUBE,TARIH,SAAT,SERVIS,SERVISCARIKODU,ACENTA,ACENTECARIKODU,ALTACENTA,ALTACENTECARIKODU,REHBER,REHBERCARIKODU,DOVIZ,AYAK,PAX,PAXGERCEK,PAXUCRET,PAXTUTAR," +
                "AYAKBASTI,AYAKBASTITUTAR,OTOBUSTUTAR,REZYOK,ISLEMGORDU,PAXTURU,DURUM) VALUES ('7','ANA','" + Bugun + "','10:00','SERVISCI','S001','GEZI TUR','A001','ALT TUR','AA01','ALI REHBER','R001','USD',1,20,20,0,0,0,0,0,'N','N','N','')");
            // The contract rates as the card copies them: 10 + 5 = 15.
            Exec("INSERT INTO REZ_KOMISYON (REZKOD,CARIKODU,URUNTUR,AYAK,ANAACENTE,ALTACENTE,ALTACENTE2,REHBER,CANAK,GRUPLIDERI,KAPTAN,DIGER,TOPLAM) VALUES ('7','A001','KUYUM',1,10,0,0,5,0,0,0,0,15)");
        }

        // Opens contract K100 on the sales sheet, on cash till USD1, for a finished-goods line.
        void Baslik(center_satis_foyu s)
        {
            // The text is set directly and then the Leave handler runs, which is how the sheet
            // takes in a contract number. K100 then ties REZHAREKET.EVRAKNO,
            // CARIHAR.REZHAREKETDETAYID and CARIBASLIK.BELGENO together.
            s.evraknotxt.Text = "K100";
            Tikla(s, "evraknotxt_Leave");
            Yaz(s, "hartiptxt", "S");
            Yaz(s, "kasatxt", "USD1");
            Tikla(s, "kasatxt_Leave");
            // UM matches the TUR of the seeded STOKDUR row, so the line is taken from that stock.
            Yaz(s, "urunturutxt", "UM");
        }

        // Adds the ring YZ01 as a line and ends line entry.
        void Kalem(center_satis_foyu s)
        {
            Yaz(s, "madentxt", "YZ01");
            Yaz(s, "partitxt", "1");
            // Leaving the lot field loads YZ01 lot 1 before the add button is pressed.
            Tikla(s, "partitxt_Leave");
            Tikla(s, "eklebtn_Click");
            // An empty item code followed by its Leave handler ends line entry; only then are the
            // agency and guide commissions worked out.
            Yaz(s, "madentxt", "");
            Tikla(s, "madentxt_Leave");
        }

        // Sells the ring on contract K100 of reservation 7 through the reservation sales screen and
        // its sales sheet, with a cash collection of the whole amount; returns the sales screen.
        rezervasyon_satis Satis()
        {
            // The reservation must exist before the screen opens, as the screen reads it by the
            // static code on opening.
            Rezervasyon();
            rezervasyon_satis.kod = "7";
            var rs = Goster(new rezervasyon_satis());
            Assert.Equal("GEZI TUR", Alan<ComboBox>(rs, "acentetxt").Text);
            // Registered before yeni_Click below, which opens the sheet; the handler then fills
            // the sheet as the user would.
            Dialog<Form>(f =>
            {
                var s = (center_satis_foyu)f;
                Baslik(s);
                Tikla(s, "eklebtn_Click");                  // no item yet: refused
                Kalem(s);                                   // line entry done: the commissions are worked out
                // 10% of the 1000 sale from the agency contract.
                Assert.Equal("100.00", Alan<DevExpress.XtraEditors.TextEdit>(s, "anaacentetutartxt").Text);
                // 5% of 1000 for the guide; the total below is 100 + 50.
                Assert.Equal("50.00", Alan<DevExpress.XtraEditors.TextEdit>(s, "rehbertutartxt").Text);
                Assert.Equal("150.00", Alan<DevExpress.XtraEditors.TextEdit>(s, "toplamtutartxt").Text);
                Yaz(s, "saticitxt", "AYSE SATICI");
                Tikla(s, "saticitxt_Leave");
                Yaz(s, "kom1txt", "AYSE SATICI");
                Tikla(s, "kom1txt_Leave");
                // A rate of 2 on the 1000 sale gives 20.00.
                Alan<DevExpress.XtraEditors.TextEdit>(s, "kom1orantxt").Text = "2";
                Tikla(s, "kom1orantxt_Leave");
                Assert.Equal("20.00", Alan<DevExpress.XtraEditors.TextEdit>(s, "kom1tutartxt").Text);
                // NAKİT is stored as the collection's TUR in REZTAHSILAT.
                s.odemetipitxt.Text = "NAKİT";
                Yaz(s, "kasabankatxt", "USD1");
                Tikla(s, "kasabankatxt_Leave");
                // Both amounts are 1000 as the sale is in USD; the collection posts this to the
                // till as ALACAK 1000.
                Alan<DevExpress.XtraEditors.TextEdit>(s, "ttutartxt").Text = "1000";
                Alan<DevExpress.XtraEditors.TextEdit>(s, "doviztutartxt").Text = "1000";
                Tikla(s, "simpleButton5_Click");
                Tikla(s, "sakla_Click");
            });
            // Opens the sheet, so the handler above runs; afterwards the screen lists the saved
            // line.
            Tikla(rs, "yeni_Click");
            Hata();
            // This refusal is the one raised by the add button pressed with no item.
            Assert.Contains("kod seçilmemiş, kontrol ediniz", mesajlar);
            Assert.Equal(1, Alan<GridView>(rs, "grid_").RowCount);
            return rs;
        }

        [Fact]
        public void EveryScreenOfThePartOpens()
        {
            // A reservation row exists so screens that list reservations have data to show.
            Rezervasyon();
            foreach (Func<Form> yeni in new Func<Form>[] {
                () => new center_rezervasyon(), () => new rezervasyon_satis(), () => new center_satis_foyu(), () => new center_rez_reh(), () => new rezreh(),
                () => new centerraporu(), () => new CenterRaporu2(), () => new center_asist_penformans(), () => new center_iade(), () => new center_personel_komisyon(),
                () => new center_personel_penformans(), () => new center_satis_tahsilat(), () => new center_servisci_komisyon(), () => new center_tahsilat_fatura(),
                () => new rezervasyon_satis_iade(), () => new gonderi_degistir(), () => new rez_fiyat_degistir() })
            {
                Form f = Goster(yeni());
                Assert.True(f.Visible, f.Name);
                f.Close();
            }
            // Merely opening and closing each screen must raise no message.
            Assert.Empty(mesajlar);
        }

        [Fact]
        public void ReservationCardFromTheLookUpSavesTheReservationItsPostingsAndTheAgencyContract()
        {
            // The look-up's simpleButton3 opens the reservation card that the handler below fills.
            var reh = Goster(new center_rez_reh());
            Dialog<Form>(f =>
            {
                var r = (center_rezervasyon)f;
                // Pressed with no agency chosen, so the card refuses it.
                Tikla(r, "Kaydet_Click");                   // no agency: refused
                Yaz(r, "acentetxt", "GEZI TUR");
                Tikla(r, "acentatxt_Leave");
                Yaz(r, "altacentetxt", "ALT TUR");
                // The Enter handler runs before Leave, as focus would run them.
                Tikla(r, "altacentetxt_Enter");
                Tikla(r, "altacentetxt_Leave");
                Yaz(r, "rehbertxt", "ALI REHBER");
                Tikla(r, "rehbertxt_Leave");
                Yaz(r, "doviztxt", "USD");
                Yaz(r, "aciklamatxt", "SABAH TURU");
                // 20 real pax at a price of 5 gives a PAXTUTAR of 100.
                Alan<DevExpress.XtraEditors.CalcEdit>(r, "paxgercektxt").Text = "20";
                Alan<DevExpress.XtraEditors.CalcEdit>(r, "paxfiyattxt").Text = "5";
                Tikla(r, "paxfiyattxt_Leave");
                Yaz(r, "otobusdoviztxt", "USD");
                Alan<DevExpress.XtraEditors.TextEdit>(r, "otobustutartxt").Text = "50";
                Yaz(r, "ayaktxt", "1");
                Tikla(r, "ayaktxt_Leave");                  // saves, then copies the agency's contract rates
                r.Close();
            });
            Tikla(reh, "simpleButton3_Click");
            Hata();
            // Raised by the first save attempt with no agency.
            Assert.Contains("acente boş geçilemez, kontrol ediniz...!!", mesajlar);

            DataTable rez = Sorgu("Select * From REZERVASYON");
            Assert.Equal(1, rez.Rows.Count);
            // The first reservation of an empty table gets code 1.
            Assert.Equal("1", rez.Rows[0]["KOD"]);
            Assert.Equal("A001", rez.Rows[0]["ACENTECARIKODU"]);
            Assert.Equal("AA01", rez.Rows[0]["ALTACENTECARIKODU"]);
            Assert.Equal("R001", rez.Rows[0]["REHBERCARIKODU"]);
            Assert.Equal("SABAH TURU", rez.Rows[0]["ACIKLAMA"]);
            Assert.Equal(100.0, Sayi(rez.Rows[0]["PAXTUTAR"]));
            Assert.Equal(50.0, Sayi(rez.Rows[0]["OTOBUSTUTAR"]));
            Assert.Equal(DateTime.Now.Date, rez.Rows[0]["TARIH"]);
            // Saving posts two credits to the agency: the bus amount 50 first, then the pax amount
            // 100, each tied back to reservation 1 by its own id column.
            DataTable cari = Sorgu("Select CARIKOD,ALACAKTUTAR,REZERVASYONPAXID,REZERVASYONOTOBUSID From CARIHAR order by SIRANO");
            Assert.Equal(2, cari.Rows.Count);
            Assert.Equal("A001", cari.Rows[0]["CARIKOD"]);
            Assert.Equal(50.0, Sayi(cari.Rows[0]["ALACAKTUTAR"]));
            Assert.Equal("1", cari.Rows[0]["REZERVASYONOTOBUSID"]);
            Assert.Equal(100.0, Sayi(cari.Rows[1]["ALACAKTUTAR"]));
            Assert.Equal("1", cari.Rows[1]["REZERVASYONPAXID"]);
            // The contract of A001 was copied for the reservation: one KUYUM row with 10 and 5.
            DataTable kom = Sorgu("Select * From REZ_KOMISYON");
            Assert.Equal(1, kom.Rows.Count);
            Assert.Equal("KUYUM", kom.Rows[0]["URUNTUR"]);
            Assert.Equal(10.0, Sayi(kom.Rows[0]["ANAACENTE"]));
            Assert.Equal(5.0, Sayi(kom.Rows[0]["REHBER"]));

            // back in the look-up: the new reservation is listed and handed back when chosen
            Assert.Equal(1, Alan<GridView>(reh, "grd").RowCount);
            // Choosing the row closes the look-up with Yes and leaves the chosen code in its
            // static subekod.
            Tikla(reh, "Sec_Click");
            Assert.Equal(DialogResult.Yes, reh.DialogResult);
            Assert.Equal("1", center_rez_reh.subekod);

            // from the other look-up the card is opened on the reservation: a rate changed in the
            // commission grid is saved with its new total, and the reservation is deleted with its
            // pax and bus postings
            var reh2 = Goster(new rezreh());
            Assert.Equal(1, Alan<GridView>(reh2, "grd").RowCount);
            // Set before the card is opened from rezreh on reservation 1.
            ANAMENUForm.sonuc = "1";
            Dialog<Form>(f =>
            {
                var r = (center_rezervasyon)f;
                Yaz(r, "kodtxt", "1");
                Tikla(r, "kodtxt_Leave");
                Assert.Equal("GEZI TUR", Alan<ComboBox>(r, "acentetxt").Text);
                var grd = Alan<GridView>(r, "grd");
                // Main agency rate 10 becomes 12; the saved total is then 12 + 5 = 17.
                grd.GetDataRow(0)["ANAACENTE"] = 12.0;
                Tikla(r, "grd_CellValueChanged", null, null);    // a grid's handler gets no event arguments
                // Deleting the reservation removes its pax and bus postings too, as the empty
                // CARIHAR below shows.
                Tikla(r, "Sil_Click");
                r.Close();
            });
            Tikla(reh2, "simpleButton3_Click");
            Hata();
            Assert.Equal(17.0, Sayi(Sorgu("Select TOPLAM From REZ_KOMISYON").Rows[0][0]));
            Assert.Equal(0, Sorgu("Select * From REZERVASYON").Rows.Count);
            Assert.Equal(0, Sorgu("Select * From CARIHAR").Rows.Count);
            reh2.Close();
        }

        [Fact]
        public void SalesSheetPostsTheSaleItsCommissionsAndItsCollection()
        {
            var rs = Satis();
            DataTable h = Sorgu("Select * From REZHAREKET");
            Assert.Equal(1, h.Rows.Count);
            Assert.Equal("K100", h.Rows[0]["EVRAKNO"]);
            Assert.Equal("7", h.Rows[0]["KOD"]);
            Assert.Equal("YZ01", h.Rows[0]["MADEN"]);
            Assert.Equal("KUYUM", h.Rows[0]["AILE"]);
            // The sale line carries its original amount and the commissions worked out on it: 10%
            // and 5% of 1000.
            Assert.Equal(1000.0, Sayi(h.Rows[0]["ORIJINALTUTAR"]));
            Assert.Equal(100.0, Sayi(h.Rows[0]["ANAACENTETUTAR"]));
            Assert.Equal(50.0, Sayi(h.Rows[0]["REHBERTUTAR"]));
            Assert.Equal(10.0, Sayi(h.Rows[0]["ACENTEORAN"]));
            // The sale took the one piece out of stock.
            Assert.Equal(1.0, Sayi(Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]));
            // Three credits under contract K100, in posting order: agency 100, guide 50, staff
            // member 20.
            DataTable cari = Sorgu("Select CARIKOD,ALACAKTUTAR,EVRAKNO From CARIHAR Where REZHAREKETDETAYID='K100' order by SIRANO");
            Assert.Equal(new[] { "A001", "R001", "P001" }, cari.Rows.Cast<DataRow>().Select(r => r["CARIKOD"].ToString()).ToArray());
            Assert.Equal(new[] { 100.0, 50.0, 20.0 }, cari.Rows.Cast<DataRow>().Select(r => Sayi(r["ALACAKTUTAR"])).ToArray());
            Assert.Equal(1, Sorgu("Select * From CARIBASLIK Where BELGENO='K100'").Rows.Count);
            DataTable t = Sorgu("Select * From REZTAHSILAT");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("NAKİT", t.Rows[0]["TUR"]);
            Assert.Equal(1000.0, Sayi(t.Rows[0]["TUTAR"]));
            DataTable k = Sorgu("Select KASA,ALACAK,REZTAHSILATID From KASAHAR");
            Assert.Equal(1, k.Rows.Count);
            Assert.Equal(1000.0, Sayi(k.Rows[0]["ALACAK"]));
            // The till row points back at the collection by its SIRANO; deleting the collection
            // uses this link to remove the till row as well.
            Assert.Equal(Convert.ToInt32(t.Rows[0]["SIRANO"]), Convert.ToInt32(k.Rows[0]["REZTAHSILATID"]));
            // the reservation's commission table carries the sold amounts of the family
            Assert.Equal(100.0, Sayi(Sorgu("Select ANAACENTETUTAR From REZ_KOMISYON").Rows[0][0]));
            // a second line of the family at another agency rate: the table carries both
            Exec("INSERT INTO REZHAREKET (KOD,EVRAKNO,AILE,ACENTEORAN,ANAACENTETUTAR,REHBERORAN,REHBERTUTAR) VALUES ('7','K101','KUYUM',12,60,5,25)");
            // The sheet opened by yeni_Click is closed at once; it is the screen's reload that
            // updates the table.
            Dialog<Form>(f => f.Close());
            Tikla(rs, "yeni_Click");
            Assert.Equal(160.0, Sayi(Sorgu("Select ANAACENTETUTAR From REZ_KOMISYON").Rows[0][0]));

            // the contract read back into the sheet shows the staff member's account
            string kom1 = null;
            Dialog<Form>(f =>
            {
                var s = (center_satis_foyu)f;
                s.evraknotxt.Text = "K100";
                Tikla(s, "evraknotxt_Leave");
                // The staff member's account code is read while the sheet is open, as the sheet is
                // closed right after.
                kom1 = s.kom1carikodu.Text;
                s.Close();
            });
            Tikla(rs, "yeni_Click");
            Hata();
            Assert.Equal("P001", kom1);
        }

        // Two staff members with a sale-based and a profit-based rate: each is worked out by its own type.
        [Fact]
        public void SalesSheetWorksOutEachStaffCommissionByItsOwnType()
        {
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE,GRUP4) VALUES ('P002','VELI KARCI','PERSONEL','Y','')");
            // P002 has a profit-based (KAR) rate of 10% for the same family.
            Exec("INSERT INTO PERSONEL_KOMISYON (CARIKODU,AILE,TUR,ORAN) VALUES ('P002','YUZUK','KAR',10)");
            Rezervasyon();
            rezervasyon_satis.kod = "7";
            var rs = Goster(new rezervasyon_satis());
            string kom1 = null, kom2 = null, kom3 = null;
            Dialog<Form>(f =>
            {
                var s = (center_satis_foyu)f;
                Baslik(s);
                Kalem(s);
                // Each staff field is entered, filled and left, in the order a user would move
                // through them.
                Tikla(s, "kom1txt_Enter");
                Yaz(s, "kom1txt", "AYSE SATICI");
                Tikla(s, "kom1txt_Leave");                  // agent 1 alone gets the rate too
                Tikla(s, "kom1orantxt_Leave");
                kom1 = Alan<DevExpress.XtraEditors.TextEdit>(s, "kom1tutartxt").Text;
                Tikla(s, "kom2txt_Enter");
                Yaz(s, "kom2txt", "AYSE SATICI");
                Tikla(s, "kom2txt_Leave");
                Tikla(s, "kom3txt_Enter");
                Yaz(s, "kom3txt", "VELI KARCI");
                // The third staff field's Leave handler is named komisyon3txt_Leave.
                Tikla(s, "komisyon3txt_Leave");
                // Leaving the rate field works out every staff amount again, each by its own staff
                // member's type.
                Tikla(s, "kom1orantxt_Leave");
                kom2 = Alan<DevExpress.XtraEditors.TextEdit>(s, "kom2tutartxt").Text;
                kom3 = Alan<DevExpress.XtraEditors.TextEdit>(s, "kom3tutartxt").Text;
                s.Close();
            });
            Tikla(rs, "yeni_Click");
            Hata();
            Assert.Equal("20.00", kom1);        // 2% of the sale of 1000
            Assert.Equal("20.00", kom2);
            // (1000 − 400 − 150) × 10% = 45.
            Assert.Equal("45.00", kom3);        // 10% of 1000 less cost 400 and commissions 150
        }

        [Fact]
        public void ReservationSalesScreenChangesDeliveryAndCostAndDeletesACollection()
        {
            var rs = Satis();
            Dialog<Form>(f =>
            {
                var g = (gonderi_degistir)f;
                // The delivery dialog opens on state GÖNDERİ.
                Assert.Equal("GÖNDERİ", g.gonderitxt.Text);
                g.gonderitxt.Text = "";
                Tikla(g, "tamam_Click");                    // no state: refused
                g.gonderitxt.Text = "YANINDA";
                Tikla(g, "tamam_Click");
            });
            // The bar item opens the delivery dialog answered above; like a grid's handler it gets
            // no sender or event arguments.
            Tikla(rs, "barButtonItem6_ItemClick", null, null);  // nor does a bar item's
            Dialog<Form>(f =>
            {
                var m = (rez_fiyat_degistir)f;
                // The dialog opens on the line's cost of 400 from the item card.
                Assert.Equal(400m, m.maliyettxt.Value);
                m.maliyet2txt.Value = 0;
                Tikla(m, "kaydet_Click");                   // no cost: refused
                m.maliyettxt.Value = 450;
                m.maliyet2txt.Value = 380;
                Tikla(m, "kaydet_Click");
            });
            // Opens the cost dialog answered above.
            Tikla(rs, "barButtonItem5_ItemClick", null, null);
            Hata();
            Assert.Contains("gönderi durumu seçilmemiş, kontrol ediniz...!", mesajlar);
            Assert.Contains("maliyet girilmemiş, kontrol ediniz...!", mesajlar);
            DataTable h = Sorgu("Select GONDERI,MALIYET,MALIYET2 From REZHAREKET");
            Assert.Equal("YANINDA", h.Rows[0]["GONDERI"]);
            Assert.Equal(450.0, Sayi(h.Rows[0]["MALIYET"]));
            // The second cost is stored on the line's REZHAREKETDETAY row, not on REZHAREKET.
            Assert.Equal(380.0, Sayi(Sorgu("Select MALIYET2 From REZHAREKETDETAY").Rows[0][0]));

            // the reservation's state is saved, and the collection is deleted with its cash row
            Yaz(rs, "durumtxt", "TAMAMLANDI");
            Tikla(rs, "sakla_Click");
            Assert.Equal("TAMAMLANDI", Sorgu("Select DURUM From REZERVASYON").Rows[0][0]);
            // The sale's one collection is listed in the payments grid before it is deleted.
            Assert.Equal(1, Alan<GridView>(rs, "odemegrid").RowCount);
            // Deletes the collection, its till row with it, and refreshes the grid.
            Tikla(rs, "simpleButton3_Click");
            Assert.Equal(0, Sorgu("Select * From REZTAHSILAT").Rows.Count);
            Assert.Equal(0, Sorgu("Select * From KASAHAR").Rows.Count);
            Assert.Equal(0, Alan<GridView>(rs, "odemegrid").RowCount);
        }

        [Fact]
        public void TurnoverReportFromTheMainMenuListsTheSaleAndOpensItsReservation()
        {
            // The sales screen is closed; the report is opened from the main menu.
            Satis().Close();
            string kod = null;
            Dialog<Form>(f =>
            {
                var r = (centerraporu)f;
                var grd2 = Alan<GridView>(r, "grd2");
                Assert.Equal(1, grd2.RowCount);
                Assert.Equal(1000.0, Sayi(grd2.GetRowCellValue(0, "ORIJINALTUTAR")));
                // the turnover report is previewed, then the reservation is opened from its row
                Dialog<Form>(p => p.Close());
                Tikla(r, "simpleButton2_Click");
                // The form opened from the row shows that row's reservation code.
                Dialog<Form>(d => { kod = Alan<TextBox>(d, "kodtxt").Text; d.Close(); });
                Tikla(r, "grd2_DoubleClick");
                // the logo-format report of the day lists the sale with its cash payment
                Dialog<Form>(p => p.Close());
                Tikla(r, "lOGOFORMATINDARAPORLAToolStripMenuItem_Click");
                Assert.Equal("NAKİT", ((DataTable)Alan<GridControl>(r, "ozel_rapor").DataSource).Rows.Cast<DataRow>().Single()["ODEMESEKLI1"]);
                r.Close();
            });
            // Makes the report be written as center_ciro_raporu.txt in the test folder, where it
            // is read below; Dispose restores the folder.
            CrystalDecisions.Shared.ReportOutput.Folder = dir;
            // Opens centerraporu, so the handler registered above runs with its nested dialogs.
            Tikla(menu, "aCENTARAPORUToolStripMenuItem_Click");
            Hata();
            Assert.Equal("7", kod);
            string rapor = File.ReadAllText(Path.Combine(dir, "center_ciro_raporu.txt"));
            Assert.Contains("GEZI TUR", rapor);
            Assert.Contains("YZ01", rapor);
        }

        [Fact]
        public void CentreReportsListTheSale()
        {
            Satis().Close();
            var r2 = Goster(new CenterRaporu2());
            Assert.Equal(1, Alan<GridView>(r2, "grd2").RowCount);
            Assert.Equal(1000.0, Sayi(Alan<GridView>(r2, "grd2").GetRowCellValue(0, "ORIJINALTUTAR")));
            // a type given: only that type, or with HARİCİ ticked all but that type
            Yaz(r2, "turtxt", (string)Sorgu("Select CINS From REZHAREKET").Rows[0][0]);
            Tikla(r2, "tarih1txt_Leave");
            Assert.Equal(1, Alan<GridView>(r2, "grd2").RowCount);
            // Ticking the box refreshes the list on its own: all but that type leaves no row.
            Alan<CheckBox>(r2, "haricitxt").Checked = true;
            Assert.Equal(0, Alan<GridView>(r2, "grd2").RowCount);
            var th = Goster(new center_satis_tahsilat());
            // The collections list shows the sale with its collection.
            Assert.Equal(1, Alan<GridView>(th, "grd").RowCount);
            r2.Close(); th.Close();
            // the assistant's, the staff's and the service's reports, the collections list and
            // the returns list
            int[] satirlar = { 1, 1, 1, 0, 1, 0 };
            Type[] raporlar = { typeof(center_asist_penformans), typeof(center_personel_komisyon), typeof(center_personel_penformans), typeof(center_servisci_komisyon), typeof(center_tahsilat_fatura), typeof(center_iade) };
            for (int i = 0; i < raporlar.Length; i++)
            {
                var f = Goster((Form)Activator.CreateInstance(raporlar[i]));
                Tikla(f, "gosterbtn_Click");
                var dt = (DataTable)Alan<GridControl>(f, "musterigrid").DataSource;
                Assert.True(satirlar[i] == dt.Rows.Count, raporlar[i].Name);
                // Reports show the sale under ORIJINALTUTAR, or under TUTAR where they have no
                // such column.
                if (satirlar[i] > 0) Assert.Equal(1000.0, Sayi(dt.Rows[0][dt.Columns.Contains("ORIJINALTUTAR") ? "ORIJINALTUTAR" : "TUTAR"]));
                f.Close();
            }
            Hata();
            // a ring sold at more than six times its cost: the staff commission is 3.5%
            Exec("UPDATE REZHAREKET SET MALIYET=150");
            var kom = Goster(new center_personel_komisyon());
            Assert.Equal(35.0, Sayi(((DataTable)Alan<GridControl>(kom, "musterigrid").DataSource).Rows[0]["KOMISYON"]));
            kom.Close();

            // a second instalment: the sale is counted once and the collections are summed
            Exec("INSERT INTO REZTAHSILAT (KOD,EVRAKNO,TUR,KASA,DOVIZ,TUTAR,DOVIZTUTAR,TARIH) VALUES ('7','K100','NAKİT','USD1','USD',200,200,'" + Bugun + "')");
            th = Goster(new center_satis_tahsilat());
            DataRow satir = Alan<GridView>(th, "grd").GetDataRow(0);
            // The sale of 1000 against collections 1000 + 200 = 1200 leaves a difference of −200.
            Assert.Equal(new[] { 1000.0, 1200.0, -200.0 }, new[] { "REZERVASYONTUTAR", "TAHSILATTUTAR", "FARK" }.Select(k => Sayi(satir[k])));
            th.Close();

            // a second sale of the reservation in another currency: both reports list it in two rows
            Exec("INSERT INTO REZHAREKET (KOD,SUBE,TARIH,EVRAKNO,AILE,URUNTUR,ADET,MALIYET,MALIYET2,ORIJINALDOVIZ,ORIJINALTUTAR,IADEORIJINALTUTAR,CIROYANSIT) " +
                "SELECT KOD,SUBE,TARIH,'K101',AILE,URUNTUR,ADET,MALIYET,MALIYET2,'EUR',500,0,CIROYANSIT FROM REZHAREKET");
            foreach (Form f in new Form[] { Goster(new centerraporu()), Goster(new CenterRaporu2()) })
            {
                Assert.Equal(2, Alan<GridView>(f, "grd2").RowCount);
                f.Close();
            }
        }

        // The stock summary and the supplier report list the ring, which has no photo (RESIM is NULL);
        // their grids paint it with no picture.
        [Fact]
        public void StockSummaryAndSupplierReportShowAnItemWithoutAPhoto()
        {
            Exec("UPDATE STOKDUR SET TARIH='" + Bugun + "'; UPDATE URUNMAMUL SET FIRSTDATE='" + Bugun + "',ONAY='Y'");
            // Two HA rows from A001 and one S row to customer M001; the supplier report nets them
            // to one unit out.
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,HARTIP,MADEN,PARTI,ADET,GRAM,FIYAT,TARIH,URUNTUR) VALUES ('A001','GEZI TUR','HA','YZ01',1,1,5,400,'" + Bugun + "','YUZUK')," +
                "('A001','GEZI TUR','HA','YZ01',1,1,5,400,'" + Bugun + "','YUZUK'),('M001','JOHN SMITH','S','YZ01',1,1,5,1000,'" + Bugun + "','YUZUK')");
            var ozet = Goster(new Center_stok_ozet());
            Alan<DevExpress.XtraEditors.CheckEdit>(ozet, "satilantxt").Checked = false;     // the stock, not the sold items
            Tikla(ozet, "gosterbtn_Click");
            var rapor = Goster(new center_cari_raporu());
            Yaz(rapor, "kisaunvantxt", "GEZI TUR");
            Tikla(rapor, "kisaunvantxt_Leave");
            Tikla(rapor, "gosterbtn_Click");
            foreach (Form f in new Form[] { ozet, rapor })
            {
                var g = Alan<GridControl>(f, "musterigrid");
                Assert.Equal("YZ01", ((DataTable)g.DataSource).Rows.Cast<DataRow>().Single()["KOD"]);
                // The grid holds a DataGridView; drawing it to a bitmap runs its painting with the
                // NULL photo.
                var tablo = g.Controls.OfType<DataGridView>().Single();
                using (var resim = new System.Drawing.Bitmap(tablo.Width, tablo.Height)) tablo.DrawToBitmap(resim, tablo.ClientRectangle);
            }
            // bought twice from the supplier and sold once under another account: one unit out
            Assert.Equal(1.0, Sayi(((DataTable)Alan<GridControl>(rapor, "musterigrid").DataSource).Rows[0]["ACIKAN"]));
            Hata();
        }

        [Fact]
        public void ReturnOfASaleReversesTheCommissionsAndPutsTheItemBackInStock()
        {
            var rs = Satis();
            Dialog<Form>(f =>
            {
                var iade = (rezervasyon_satis_iade)f;
                // An empty date is refused with the ANAMENUForm message set in the constructor.
                Yaz(iade, "tarihtxt", "");
                Tikla(iade, "sakla_Click");                 // no date: refused
                // Today in dd/MM/yyyy, the form the date field takes.
                Yaz(iade, "tarihtxt", DateTime.Now.ToString("dd/MM/yyyy"));
                Tikla(iade, "sakla_Click");
            });
            // Opens the return dialog answered above.
            Tikla(rs, "simpleButton2_Click");
            Hata();
            Assert.Contains("bu alan boş geçilemez, lütfen kontrol ediniz", mesajlar);
            DataTable h = Sorgu("Select * From REZHAREKET Where IADE='Y'");
            Assert.Equal(1, h.Rows.Count);
            Assert.Equal(1000.0, Sayi(h.Rows[0]["IADEORIJINALTUTAR"]));
            // The return posts debits that reverse the three credits, in the same order; the
            // agency's is again 100.
            DataTable c = Sorgu("Select CARIKOD,BORCTUTAR From CARIHAR Where BORCTUTAR>0 order by SIRANO");
            Assert.Equal(new[] { "A001", "R001", "P001" }, c.Rows.Cast<DataRow>().Select(r => r["CARIKOD"].ToString()).ToArray());
            Assert.Equal(100.0, Sayi(c.Rows[0]["BORCTUTAR"]));
            // The piece is back in stock.
            Assert.Equal(0.0, Sayi(Sorgu("Select ACIKAN From STOKDUR").Rows[0][0]));
            // The screen now lists the sale and its return.
            Assert.Equal(2, Alan<GridView>(rs, "grid_").RowCount);
            var liste = Goster(new center_iade());
            Tikla(liste, "gosterbtn_Click");
            Assert.Equal(1, ((DataTable)Alan<GridControl>(liste, "musterigrid").DataSource).Rows.Count);
            liste.Close();
            // the staff commission report gives the returned line its commission back
            var kom = Goster(new center_personel_komisyon());
            // The returned line is the only one with IADE EVET.
            DataRow iade = ((DataTable)Alan<GridControl>(kom, "musterigrid").DataSource).Rows.Cast<DataRow>().Single(d => (string)d["IADE"] == "EVET");
            Assert.Equal(-112.5, Sayi(iade["KOMISYON"]));
            kom.Close();
        }

        [Fact]
        public void ReturnsListTellsOfAPartlyTypedDate()
        {
            var liste = Goster(new center_iade());
            // Only part of a date is typed before the list is asked for.
            Yaz(liste, "tarih1txt", "1202");                // a date typed in part
            Tikla(liste, "gosterbtn_Click");
            Assert.NotEmpty(mesajlar);
        }

        [Fact]
        public void ReservationSheetIsRefusedForAnUnknownAgencyThenImported()
        {
            var r = Goster(new center_rezervasyon());
            // The sheet is chosen before simpleButton4 reads it.
            Dosya("rezervasyon.xlsx");
            Tikla(r, "simpleButton4_Click");
            // One unknown agency refuses the whole sheet: no reservation is saved.
            Assert.Equal("BILINMEZ TUR  Acenta tanımlı değil", mesajlar.Last());
            Assert.Equal(0, Say("Select Count(*) From REZERVASYON"));
            // With the agency defined, the same sheet is imported again.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE,GRUP4) VALUES ('A002','BILINMEZ TUR','MUSTERI','Y','ACENTA')");
            Dosya("rezervasyon.xlsx");
            Tikla(r, "simpleButton4_Click");
            DataTable rez = Sorgu("Select KOD,ACENTECARIKODU,REHBERCARIKODU,SUBE From REZERVASYON Where ACIKLAMA='EXCELDEN YAPILAN YÜKLEME' order by KOD");
            // Codes 1 and 2 for the two rows; the second has no guide.
            Assert.Equal(new[] { "1|A001|R001|ANA", "2|A002||ANA" }, rez.Rows.Cast<DataRow>().Select(d => string.Join("|", d.ItemArray)));
        }
    }
}
