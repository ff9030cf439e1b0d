// Tests of the definitions screens (the code tables: product and account groups, credits, labour,
// banks, workshops, fixed assets, expense accounts, VAT, metals and alloys, sizes, model properties,
// discounts, campaigns, price groups, addresses, look-ups), each on a company database of its own.
// A screen is shown and filled as a user would (focus moves from field to field, so the Leave
// handlers run), its handler is run, and the rows it wrote are read back.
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
    public class DefinitionsTests : ProgramTest
    {
        /// <summary>
        /// The constructor grants the permissions and seeds the rows that the tests later pick or
        /// expect written back: supplier C1, staff P1, expense code M1 and product type YUZUK.
        /// </summary>
        public DefinitionsTests() : base("TANIM", "TANIM")
        {
            // every permission these screens ask for (credits, banks, VAT: 6,1; workshops: 2,1; bank commissions: 1,3)
            foreach (var y in new[] { "6,1", "2,1", "1,3" })
                Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('TANIM','" + y.Replace(",", "','") + "','1','1','1','1')");
            // The labour card turns the short title ATOLYE A into CARIKOD C1. AHMET is the name
            // typed as the workshop contact and as the fixed asset's holder.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI) VALUES ('C1','ATOLYE A','SATICI'),('P1','AHMET','PERSONEL')");
            Exec("INSERT INTO KASATIP (KOD,ACIKLAMA) VALUES ('M1','KARGO')");
            // Only ACIKLAMA is given. The TUR code table therefore already lists YUZUK, and the
            // size and model-property screens use YUZUK as their type.
            Exec("INSERT INTO TUR (ACIKLAMA) VALUES ('YUZUK')");
        }

        // Reads without disturbing the connection state the screen left (its handlers rely on the
        // connection their Load opened).
        object Deger(string sql)
        {
            var c = ANAMENUForm.baglanti;
            // The connection is opened only when it was closed, and closed again only in that
            // case. A connection opened by a screen's Load therefore stays open for its later
            // handlers. ExecuteScalar returns the first column of the first row.
            bool acik = c.State == ConnectionState.Open;
            if (!acik) c.Open();
            object v = new SqlCommand(sql, c).ExecuteScalar();
            if (!acik) c.Close();
            return v;
        }

        /// <summary>
        /// Builds "SELECT COUNT(*) FROM " plus the argument, so callers pass a table name and an
        /// optional WHERE clause. For example, Adet("KREDI WHERE KOD='KR1'") counts the matching
        /// KREDI rows.
        /// </summary>
        int Adet(string tabloKosul) { return Convert.ToInt32(Deger("SELECT COUNT(*) FROM " + tabloKosul)); }

        // Types into a field: the focus moves there first, so the field left runs its Leave (the
        // ground's Yaz only sets the text; these screens' tests need the Leave handlers run).
        new static void Yaz(object form, string alan, string metin)
        {
            var c = Alan<Control>(form, alan);
            // DoEvents lets the focus change be processed before the text is set, so the Leave
            // that runs belongs to the previous field. The field typed into runs its own Leave
            // only when the next Yaz or Bas moves focus away. That is why each form is left
            // through a button click.
            c.Focus();
            Application.DoEvents();
            c.Text = metin;
        }

        // Clicks a control ("button" runs button_Click, "button=handler" names the handler): focus
        // moves to it (the field left runs its Leave), then its handler runs.
        void Bas(object form, string kontrol, string handler = null, params object[] args)
        {
            // "eklebtn=ekle_Click" splits into the control to focus (eklebtn) and the handler to
            // call (ekle_Click). Without "=" the handler defaults to kontrol + "_Click".
            if (kontrol != null && kontrol.Contains("=")) { handler = kontrol.Split('=')[1]; kontrol = kontrol.Split('=')[0]; }
            // A null kontrol skips the focus move, so no field's Leave fires and only the named
            // handler runs. A handler name must then be given.
            if (kontrol != null) { Alan<Control>(form, kontrol).Focus(); Application.DoEvents(); }
            // Without extra args the handler receives (form, EventArgs.Empty). Grid events pass
            // their own sender and event args instead, such as a KeyEventArgs for Enter.
            Tikla(form, handler ?? kontrol + "_Click", args.Length > 0 ? args : new object[] { form, EventArgs.Empty });
        }

        // The next modal form that opens is handed to a; a form a leaves open is closed, as its
        // user would close it.
        void Pencere<T>(Action<T> a) where T : Form { Dialog<T>(f => { a(f); if (f.Visible) f.Close(); }); }

        /// <summary>
        /// Scans the rows in order and compares each cell as a string; Convert.ToString turns null
        /// into an empty string. It focuses the first match and returns true. When nothing matches
        /// it returns false and leaves the focus unchanged.
        /// </summary>
        static bool Sec(GridView v, string alan, string deger)
        {
            for (int i = 0; i < v.RowCount; i++)
                if (Convert.ToString(v.GetRowCellValue(i, alan)) == deger) { v.FocusedRowHandle = i; return true; }
            return false;
        }

        [Fact]
        public void MainMenuOpensTheDefinitionScreens()
        {
            // Each menu handler opens one screen. The queued callback records the screen's type
            // name and closes it, so the list keeps the opening order and is compared whole.
            var acilanlar = new List<string>();
            foreach (var h in new[] { "toolStripMenuItem4_Click", "kredilerToolStripMenuItem_Click", "masrafişçilikTanımlarıToolStripMenuItem_Click",
                                      "milyemTanımlarıToolStripMenuItem_Click", "ölçüTanımlarıToolStripMenuItem_Click", "modelÖzellikleriToolStripMenuItem_Click" })
            {
                // One callback is queued per click, before that click, so each callback receives
                // the form its own click opens.
                dialoglar.Enqueue(f => { acilanlar.Add(f.GetType().Name); f.Close(); });
                Bas(menu, null, h);
            }
            Assert.Equal(new[] { "maden", "kredi_tanimi", "iscilik_tanimlari", "gram_milyem", "boy_tanimlari", "model_ozellikleri" }, acilanlar);
        }

        // The one-line code tables: an empty name is refused, a name is added once, then deleted.
        [Fact]
        public void CodeTablesAddOnceAndDelete()
        {
            // Each tuple holds: form class, text box, grid, table, add control, delete control.
            // Where a button's name differs from its handler, the "control=handler" form is used.
            foreach (var (ekran, kutu, grid, tablo, ekle, sil) in new[] {
                ("grup1form", "grup1txt", "grup1grid", "GRUP1", "ekle", "Sil"),
                ("grup2form", "grup2txt", "grup2grid", "GRUP2", "ekle", "Sil"),
                ("grup3form", "grup3txt", "grup3grid", "GRUP3", "ekle", "Sil"),
                ("grup4form", "grup4txt", "grup4grid", "GRUP4", "ekle", "Sil"),
                ("grup5", "grup1txt", "grup1grid", "GRUP5", "ekle", "Sil"),
                ("grup6", "grup1txt", "grup1grid", "GRUP6", "ekle", "Sil"),
                ("grup7", "grup1txt", "grup1grid", "GRUP7", "ekle", "Sil"),
                ("grup8", "grup1txt", "grup1grid", "GRUP8", "ekle", "Sil"),
                ("grup9", "grup1txt", "grup1grid", "GRUP9", "ekle", "Sil"),
                ("grup10", "grup1txt", "grup1grid", "GRUP10", "eklebtn=ekle_Click", "silbtn=Sil_Click"),
                ("grup11form", "grup11txt", "grup11grid", "GRUP11", "ekle", "Sil"),
                ("ailetanimiform", "ailetxt", "ailegrid", "AILE", "eklebtn=ekle_Click", "silbtn=Sil_Click"),
                ("cari_grup2", "grup1txt", "bolgegrid", "CGRUP2", "ekle", "Sil"),
                ("cari_grup3", "grup1txt", "bolgegrid", "CGRUP3", "ekle", "Sil"),
                ("cari_grup4", "grup1txt", "bolgegrid", "CGRUP4", "ekle", "Sil"),
                ("tasturekle", "turtxt", "turgrid", "TASTUR", "ekle", "Sil"),
                ("komisyon_tur", "ailetxt", "komisyongrid", "KOMISYON_TUR", "eklebtn", "silbtn"),
                ("turtanimiform", "turtxt", "turgrid", "TUR", "ekle", "Sil"),
                ("ureticitanimiform", "ureticitxt", "ureticigrid", "URETICI", "ekle", "Sil") })
            {
                // Cleared per screen, so the count below sees only this screen's refusal.
                mesajlar.Clear();
                // The form is built from its class name in the program's assembly, so each name
                // above must be an exact class in the FENSAZO namespace.
                var f = Goster((Form)Activator.CreateInstance(typeof(ANAMENUForm).Assembly.GetType("FENSAZO." + ekran)));
                Yaz(f, kutu, "");
                // Clicking add moves focus to the button, so the box's Leave runs on the empty
                // name before the add handler. Exactly one message must result.
                Bas(f, ekle);
                Assert.True(mesajlar.Count == 1, ekran + ": an empty name is refused");
                // The same name is added twice. The second add must be refused, which the count of
                // 1 below proves.
                foreach (int i in new[] { 1, 2 }) { Yaz(f, kutu, "DENEME"); Bas(f, ekle); }
                Assert.True(Adet(tablo + " WHERE ACIKLAMA='DENEME'") == 1, ekran + ": added once");
                // The row must also be listed. Sec focuses it, so the delete below acts on it.
                Assert.True(Sec(Alan<DataGridView>(f, grid), "ACIKLAMA", "DENEME"), ekran + ": listed");
                Bas(f, sil);
                Assert.True(Adet(tablo + " WHERE ACIKLAMA='DENEME'") == 0, ekran + ": deleted");
                Bas(f, sil); // on an emptied list a further delete must not crash
                f.Close();
            }
        }

        [Fact]
        public void CreditIsSavedFoundThroughItsLookUpChangedAndDeleted()
        {
            // The credit screen's bank look-up offers this bank, and KB1 is chosen there. Its
            // DOVIZ TRL is later expected in the credit row although no currency is typed.
            Exec("INSERT INTO BANKA (KOD,BANKA,DOVIZ,TUR) VALUES ('KB1','ZIRAAT','TRL','KREDİ')");
            var f = Goster(new kredi_tanimi());
            Yaz(f, "kodtxt", "");
            Bas(f, "sakla");
            // Single fails unless exactly one message was shown, the refusal of the empty code.
            Assert.Equal("kod boş geçilemez, kontrol ediniz..", mesajlar.Single());
            Yaz(f, "kodtxt", "KR1");
            // Queued before button1 opens the bank look-up. Choosing KB1 there fills the bank and
            // its currency.
            Pencere<bankarehform>(b => { Assert.True(Sec(Alan<DataGridView>(b, "kasagrid"), "KOD", "KB1")); Bas(b, "Sec"); });
            Bas(f, "button1");
            // Dates are typed as dd/MM/yyyy and the rate with a dot. "01/02/2025" is read back
            // below as 1 February 2025.
            foreach (var (k, v) in new[] { ("aciklamatxt", "ARAC KREDISI"), ("tarihtxt", "01/02/2025"), ("tiptxt", "AYLIK"), ("orantxt", "1.5"),
                                           ("tutartxt", "100000"), ("taksittxt", "24"), ("kapanistarihitxt", "01/02/2027") })
                Yaz(f, k, v);
            Bas(f, "sakla");
            // DOVIZ='TRL' was never typed; it comes from the bank chosen in the look-up.
            Assert.Equal(1, Adet("KREDI WHERE KOD='KR1' AND BANKA='KB1' AND DOVIZ='TRL' AND TIP='AYLIK' AND ORAN=1.5 AND TUTAR=100000 AND TAKSIT=24"));
            Assert.Equal(new DateTime(2025, 2, 1), Convert.ToDateTime(Deger("SELECT TARIH FROM KREDI")));

            Bas(f, "Yeni");
            // kredi_reh is opened by button4 below. Typing ARAC in bul narrows its list to the
            // stored credit, which is then chosen.
            Pencere<kredi_reh>(r => { Yaz(r, "bul", "ARAC"); Assert.True(Sec(Alan<DataGridView>(r, "grid"), "KOD", "KR1")); Bas(r, "Sec"); });
            Bas(f, "button4");
            Yaz(f, "tutartxt", "90000");
            // Fields that were not retyped come back from the stored row.
            Assert.Equal("ARAC KREDISI", Alan<TextBox>(f, "aciklamatxt").Text);
            Assert.Equal("24", Alan<TextBox>(f, "taksittxt").Text);
            Yaz(f, "tarihtxt", "01/02/2025");
            Yaz(f, "kapanistarihitxt", "01/02/2027");
            Bas(f, "sakla");
            // There is still a single KR1 row, now with TUTAR 90000, so the save changed the row
            // rather than adding one. After the delete the table is empty.
            Assert.Equal(1, Adet("KREDI WHERE KOD='KR1' AND TUTAR=90000"));
            Bas(f, "sil");
            Assert.Equal(0, Adet("KREDI"));
        }

        [Fact]
        public void LabourDefinitionTakesItsAccountAndExpenseCodeAndIsPickedFromItsLookUp()
        {
            var f = Goster(new iscilik_tanimlari());
            Yaz(f, "kodtxt", "IS1");
            // The short title ATOLYE A is expected to resolve to CARIKOD C1. Its Leave runs when
            // button7 takes focus.
            foreach (var (k, v) in new[] { ("aciklamatxt", "CILA"), ("doviztxt", "USD"), ("fiyattxt", "2.5"), ("takiptxt", "İŞÇİLİK"), ("kisaunvantxt", "ATOLYE A") })
                Yaz(f, k, v);
            // hesapreh lists expense codes in a DevExpress GridView named grd. Choosing M1 there
            // sets HESAPKODU.
            Pencere<hesapreh>(h => { Assert.True(Sec(Alan<GridView>(h, "grd"), "KOD", "M1")); Bas(h, "Sec"); });
            Bas(f, "button7");
            Bas(f, "sakla");
            Assert.Equal(1, Adet("ISCILIK WHERE KOD='IS1' AND ACIKLAMA='CILA' AND DOVIZ='USD' AND FIYAT=2.5 AND CARIKOD='C1' AND KISAUNVAN='ATOLYE A' AND HESAPKODU='M1'"));

            // iscilikform is opened by hesapsec and filtered by CIL. It hands back IS1, which
            // refills kodtxt.
            Pencere<iscilikform>(l => { Yaz(l, "bul", "CIL"); Assert.True(Sec(Alan<DataGridView>(l, "grid"), "KOD", "IS1")); Bas(l, "Sec"); });
            Bas(f, "hesapsec");
            Assert.Equal("IS1", Alan<TextBox>(f, "kodtxt").Text);
            Bas(f, "sil");
            Assert.Equal(0, Adet("ISCILIK"));
        }

        [Fact]
        public void BankWorkshopFixedAssetExpenseAndVatCardsSaveAndDelete()
        {
            var b = Goster(new bankatanimiform());
            foreach (var (k, v) in new[] { ("kodtxt", "B2"), ("bankatxt", "HALKBANK"), ("subenotxt", "44"), ("doviztxt", "EUR"), ("turtxt", "MEVDUAT") }) Yaz(b, k, v);
            // The CalcEdit's Value is set directly, so no Leave is involved.
            Alan<CalcEdit>(b, "eksibakiyetxt").Value = 500;
            Bas(b, "sakla");
            Assert.Equal(1, Adet("BANKA WHERE KOD='B2' AND BANKA='HALKBANK' AND SUBENO='44' AND DOVIZ='EUR' AND EKSIBAKIYE=500"));
            // The commission form that button1 opens is only required to open, and is closed at
            // once.
            Pencere<banka_komisyon>(k => k.Close());
            Bas(b, "button1");
            Bas(b, "sil");
            Assert.Equal(0, Adet("BANKA WHERE KOD='B2'"));

            var a = Goster(new atolyetanimiform());
            foreach (var (k, v) in new[] { ("kodtxt", "AT1"), ("aciklamatxt", "DOKUM"), ("departmantxt", "FIRE") }) Yaz(a, k, v);
            // With department FIRE the save is refused with the message checked.
            Bas(a, "Kaydet");
            Assert.Contains("bağlı olduğu atölye seçilmemiş", mesajlar.Last());
            // Department ATOLYE and the refilled fields let the second Kaydet write the workshop
            // with contact AHMET, code M1 and group G1.
            foreach (var (k, v) in new[] { ("departmantxt", "ATOLYE"), ("aciklamatxt", "DOKUM"), ("yetkilitxt", "AHMET"), ("hesapkodutxt", "M1"), ("gruptxt", "G1") }) Yaz(a, k, v);
            Bas(a, "Kaydet");
            Assert.Equal(1, Adet("ATOLYE_TANIMI WHERE KOD='AT1' AND DEPARTMAN='ATOLYE' AND YETKILI='AHMET' AND HESAPKODU='M1' AND GRUP='G1'"));

            var d = Goster(new demirbas());
            foreach (var (k, v) in new[] { ("kodtxt", "D1"), ("aciklamatxt", "KASA DOLABI"), ("miktartxt", "2"), ("fiyattxt", "1500"), ("zimmettxt", "AHMET"), ("amortismantxt", "Normal amortisman") }) Yaz(d, k, v);
            Bas(d, "sakla");
            // DOVIZ='TRL' is not typed here; the saved row carries it anyway.
            Assert.Equal(1, Adet("DEMIRBAS WHERE KOD='D1' AND MIKTAR=2 AND FIYAT=1500 AND DOVIZ='TRL' AND ZIMMET='AHMET'"));
            Exec("INSERT INTO DEMIRBAS (KOD,ACIKLAMA) VALUES ('D10','MASA')"); // a code that D1 begins; the look-up still returns D1
            // bul "D" matches both D1 and D10; Sec picks D1 by its exact code.
            Pencere<demirbas_reh>(r => { Yaz(r, "bul", "D"); Assert.True(Sec(Alan<DataGridView>(r, "grid"), "KOD", "D1")); Bas(r, "Sec"); });
            // Yeni runs before hesapsec, which opens the look-up queued above. The description and
            // depreciation type then read back from the stored D1.
            Bas(d, "Yeni");
            Bas(d, "hesapsec");
            Yaz(d, "miktartxt", "3");
            Assert.Equal("KASA DOLABI", Alan<TextBox>(d, "aciklamatxt").Text);
            Assert.Equal("Normal amortisman", Alan<ComboBox>(d, "amortismantxt").Text);

            var h = Goster(new hesapreh());
            // In kasa_tipiform the first Kaydet, with an empty description, must be refused. The
            // second writes M2 with KIRA, which hesapreh's grd then lists.
            Pencere<kasa_tipiform>(k => { Yaz(k, "kodtxt", "M2"); Yaz(k, "aciklamatxt", ""); Bas(k, "Kaydet"); Yaz(k, "aciklamatxt", "KIRA"); Bas(k, "Kaydet"); });
            Bas(h, "button1");
            Assert.Contains("açıklama hanesi boş geçilemez, kontrol ediniz...!!", mesajlar);
            Assert.True(Sec(Alan<GridView>(h, "grd"), "KOD", "M2"));

            var k2 = Goster(new kdv_tanimi());
            Yaz(k2, "orantxt", "18");
            Yaz(k2, "aciklamatxt", "GENEL");
            Bas(k2, "sakla");
            Assert.Equal(1, Adet("KDVTANIMLARI WHERE ORAN=18 AND ACIKLAMA='GENEL'"));
            // simpleButton1 deletes the VAT rate just saved, leaving the table empty.
            Bas(k2, "simpleButton1");
            Assert.Equal(0, Adet("KDVTANIMLARI"));
        }

        [Fact]
        public void CaratSpecificWeightFollowsItsAlloy()
        {
            // AGIRLIK 19.32 and 8.96 are the weights the alloy form reads into ozgultxt, and the
            // expected blended weight below is built from them.
            Exec("INSERT INTO MADEN (KOD,ACIKLAMA,AGIRLIK,ERIME) VALUES ('ALTIN','ALTIN',19.32,1064),('BAKIR','BAKIR',8.96,1085)");
            // Carat 18 of ALTIN, with MILYEM 0.75, is the row whose alloy is edited.
            Exec("INSERT INTO GRAM_MILYEM (KOD,TUR,MILYEM,DOVIZ) VALUES ('18','ALTIN',0.75,'XAU')");
            var g = Goster(new gram_milyem());
            Assert.True(Sec(Alan<DataGridView>(g, "milyemgrid"), "KOD", "18"));
            Pencere<maden_ozgul>(o =>
            {
                Yaz(o, "turtxt", "");
                // The empty type is refused first. mesajlar.First() is checked only after the form
                // is closed.
                Bas(o, "ekle");
                Yaz(o, "turtxt", "ALTIN");
                Yaz(o, "orantxt", "0.75");
                // Leaving turtxt with ALTIN fills the specific weight 19.32 from MADEN.
                Assert.Equal(19.32m, Alan<CalcEdit>(o, "ozgultxt").Value);
                Bas(o, "ekle");
                // Saving a stored TUR again does not count its old share.
                Yaz(o, "turtxt", "ALTIN");
                Yaz(o, "orantxt", "0.75");
                Bas(o, "ekle");
                // ALTIN's 0.75 is already stored, so adding 0.75 again would total 1.5 if the old
                // share were counted. No refusal may appear.
                Assert.DoesNotContain("oran 1 (bir) den büyük olamaz kontrol ediniz..!", mesajlar);
                // BAKIR's weight is typed as 8.96 and its share is 0.25, so the shares total 1.
                foreach (var (k, v) in new[] { ("turtxt", "BAKIR"), ("orantxt", "0.25"), ("ozgultxt", "8.96") }) Yaz(o, k, v);
                Bas(o, "ekle");
            });
            Bas(g, "maden_ozgul");
            Assert.Equal("tür boş geçilemez, kontrol ediniz..", mesajlar.First());
            // Two alloy rows, ALTIN and BAKIR: saving ALTIN again replaced its row instead of
            // adding a third.
            Assert.Equal(2, Adet("MADEN_ALASIM WHERE ANATUR='18'"));
            // 0.75 × 19.32 + 0.25 × 8.96 = 14.49 + 2.24 = 16.73, compared to two decimal places.
            Assert.Equal(0.75 * 19.32 + 0.25 * 8.96, Convert.ToDouble(Deger("SELECT OZGUL FROM GRAM_MILYEM WHERE KOD='18'")), 2);
        }

        // Sil takes the chosen metal or carat off the table and the grid, so SAKLA does not write it back.
        [Fact]
        public void MetalAndCaratDeletedWithSilStayDeleted()
        {
            Exec("INSERT INTO MADEN (KOD,ACIKLAMA,AGIRLIK,ERIME) VALUES ('ALTIN','ALTIN',19.32,1064),('BAKIR','BAKIR',8.96,1085)");
            Exec("INSERT INTO GRAM_MILYEM (KOD,TUR,MILYEM,DOVIZ) VALUES ('14','ALTIN',0.585,'XAU'),('18','ALTIN',0.75,'XAU')");
            // Each case holds the form, grid, table, delete control and save control. On
            // gram_milyem the buttons' names differ from their handlers.
            foreach (var (f, grid, tablo, sil, sakla) in new (Form, string, string, string, string)[] {
                (new maden(), "madengrid", "MADEN", "sil", "sakla"), (new gram_milyem(), "milyemgrid", "GRAM_MILYEM", "sil=simpleButton1_Click", "sakla=simpleButton2_Click") })
            {
                var g = Alan<DataGridView>(Goster(f), grid);
                // The code in the first grid row is the one deleted, whichever of the two seeded
                // rows that is.
                string kod = Convert.ToString(g.Rows[0].Cells["KOD"].Value);
                Assert.True(Sec(g, "KOD", kod));
                Bas(f, sil);
                Assert.False(Sec(g, "KOD", kod), tablo + ": off the grid");
                Bas(f, sakla);
                // Exactly one of the two seeded rows may remain after the save.
                Assert.True(Adet(tablo + " WHERE KOD='" + kod + "'") == 0 && Adet(tablo) == 1, tablo + ": stays deleted");
            }
        }

        [Fact]
        public void SizesPropertiesDiscountsAndCampaignsAreKept()
        {
            var o = Goster(new boy_tanimlari());
            foreach (var (k, v) in new[] { ("turtxt", "YUZUK"), ("captxt", "16"), ("olcu1txt", "52") }) Yaz(o, k, v);
            Bas(o, "eklebtn");
            Assert.Equal(1, Adet("OLCU WHERE TUR='YUZUK' AND CAP=16 AND OLCU1='52'"));

            var m = Goster(new model_ozellikleri());
            foreach (var (k, v) in new[] { ("turtxt", "YUZUK"), ("birimtxt", "GRAM"), ("islemtxt", "MIHLAMA") }) Yaz(m, k, v);
            Bas(m, "eklebtn");
            Assert.Equal(1, Adet("OZELLIK WHERE TUR='YUZUK' AND BIRIM='GRAM' AND ISLEM='MIHLAMA'"));

            // The static account number C1 is set before the discount form is built.
            indirimform.indirimhesapno = "C1";
            var i = Goster(new indirimform());
            foreach (var (k, v) in new[] { ("uruntxt", "UM"), ("turtxt", "YUZUK"), ("orantxt", "0.125") }) Yaz(i, k, v);
            Bas(i, "ekle");
            Assert.True(Sec(Alan<DataGridView>(i, "indirimgrid"), "TUR", "YUZUK"));
            // Sil deletes the discount focused in indirimgrid, leaving INDIRIM empty.
            Bas(i, "Sil");
            Assert.Equal(0, Adet("INDIRIM"));

            var c = Goster(new kampanya());
            foreach (var (k, v) in new[] { ("aciklamatxt", "YAZ"), ("turtxt", "ORAN"), ("doviztxt", "USD") }) Yaz(c, k, v);
            Alan<CalcEdit>(c, "tutartxt").Value = 10;
            Bas(c, "sakla");
            // With no date set, the refusal carries a leading space and nothing is written.
            Assert.Equal(" tarih girilmemiş, kontrol ediniz...!", mesajlar.Last());
            Assert.Equal(0, Adet("KAMPANYA"));
            Alan<DateEdit>(c, "baslangistarihitxt").DateTime = new DateTime(2025, 6, 1);
            Bas(c, "sakla");
            // After the start date is set, the refusal is the same text without the leading space.
            // That space is what tells the two checks apart.
            Assert.Equal("tarih girilmemiş, kontrol ediniz...!", mesajlar.Last());
            Alan<DateEdit>(c, "bitistarihitxt").DateTime = new DateTime(2025, 8, 31);
            Bas(c, "sakla");
            // With both dates set, the campaign is written once.
            Assert.Equal(1, Adet("KAMPANYA WHERE ACIKLAMA='YAZ' AND TUR='ORAN' AND TUTAR=10"));
        }

        [Fact]
        public void PriceGroupIsStagedPerCaratAndWritten()
        {
            // These two carats are the two rows the price-group screen lists.
            Exec("INSERT INTO GRAM_MILYEM (KOD,TUR,MILYEM,DOVIZ) VALUES ('14','ALTIN',0.585,'XAU'),('18','ALTIN',0.75,'XAU')");
            var f = Goster(new fiyat_grubu_detay());
            var v = Alan<GridView>(f, "grd");
            Assert.Equal(2, v.RowCount);
            Assert.True(Sec(v, "AYAR", "18"));
            // The row is edited in the DataTable behind anagrid, not through the grid's editor.
            var satir = ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(f, "anagrid").DataSource).Select("AYAR='18'")[0];
            satir["ISCILIK"] = 3.5;
            // Calls the view's CellValueChanged handler with null event args and no focus move,
            // which stages the edit.
            Bas(f, null, "grd_CellValueChanged", f, null);
            Bas(f, "eklebtn");
            Assert.Equal(1, Adet("FIYAT_GRUP WHERE GRUP='FIYAT1' AND AYAR='18' AND ISCILIK=3.5"));
            // Both carats are written, and only AYAR 18 carries ISCILIK 3.5. The group name FIYAT1
            // is not typed here.
            Assert.Equal(2, Adet("FIYAT_GRUP"));
        }

        [Fact]
        public void AccountAddressIsAddedEditedAndDeleted()
        {
            // The account number and short title are set as statics before the form is built, and
            // both are asserted in the written address.
            adres_yonetimi.adreshesapno = "C1";
            adres_yonetimi.adreskisaunvan = "ATOLYE A";
            var f = Goster(new adres_yonetimi());
            // In musadresform the first sakla, with every box empty, must be refused. kutular maps
            // column names to the form's text boxes.
            Pencere<musadresform>(a =>
            {
                Bas(a, "sakla");
                var k = Alan<Dictionary<string, TextBox>>(a, "kutular");
                k["ADR1"].Text = "CARSI CAD. 5";
                k["SEHIR"].Text = "ISTANBUL";
                Bas(a, "sakla");
            });
            // The menu handler is called with no focus move and opens the musadresform handled
            // above.
            Bas(f, null, "toolStripMenuItem2_Click");
            Assert.Equal("adres boş geçilemez, kontrol ediniz..", mesajlar.Single());
            Assert.Equal(1, Adet("MUSTERIDETAY WHERE CARIKODU='C1' AND KISAUNVAN='ATOLYE A' AND ADR1='CARSI CAD. 5' AND SEHIR='ISTANBUL'"));

            var g = Alan<DataGridView>(f, "musdetaygrid");
            Assert.True(Sec(g, "ADR1", "CARSI CAD. 5"));
            Pencere<musadresform>(a => { Alan<Dictionary<string, TextBox>>(a, "kutular")["TEL1"].Text = "216"; Bas(a, "sakla"); });
            // Enter on the grid opens musadresform for the focused address, where only TEL1 was
            // changed.
            Bas(f, null, "musdetaygrid_KeyDown", g, new KeyEventArgs(Keys.Enter));
            // TEL1 changed and SEHIR kept, in the same single row; the delete below leaves none.
            Assert.Equal(1, Adet("MUSTERIDETAY WHERE TEL1='216' AND SEHIR='ISTANBUL'"));
            Assert.True(Sec(g, "ADR1", "CARSI CAD. 5"));
            Bas(f, null, "satırSilToolStripMenuItem_Click");
            Assert.Equal(0, Adet("MUSTERIDETAY"));
        }

        [Fact]
        public void LookUpsHandBackTheChosenRowAndTheAgencyListPrints()
        {
            // XX9 exists so that the "MD" filter has a row to leave out.
            Exec("INSERT INTO MODEL (KOD,ACIKLAMA) VALUES ('MD1','ZINCIR'),('XX9','BASKA')");
            var m = Goster(new modelreh());
            Yaz(m, "bul", "MD");
            Assert.Equal(1, Alan<DataGridView>(m, "kasatipgrid").Rows.Count);
            // Sec puts the chosen model's description in the static modelreh.aciklama.
            Bas(m, "Sec");
            Assert.Equal("ZINCIR", modelreh.aciklama);

            Exec("INSERT INTO URUNMAMUL (KOD,PARTI) VALUES ('U1',1)");
            Exec("INSERT INTO REZERVASYON (KOD,ACENTA,SUBE,REHBER) VALUES ('1','TUR ACENTA','ANA','ALI')");
            // TARIH is today's date in yyyyMMdd form. The agency list then shows one row.
            Exec("INSERT INTO REZHAREKET (KOD,MADEN,PARTI,TARIH,ORIJINALDOVIZ,ORIJINALTUTAR,MALIYET,MALIYET2,GONDERI) VALUES ('1','U1',1,'" + DateTime.Now.ToString("yyyyMMdd") + "','USD',250,100,120,'')");
            var a = Goster(new ACENTE_REHBER());
            Assert.Equal(1, ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(a, "musterigrid").DataSource).Rows.Count);
            // The print writes its text output under dir. The folder is reset in finally, so a
            // failing print does not leave it set.
            DevExpress.XtraPrinting.PrintingSystemBase.OutputFolder = dir;
            try { Bas(a, "simpleButton2"); }
            finally { DevExpress.XtraPrinting.PrintingSystemBase.OutputFolder = null; }
            Assert.Contains("TUR ACENTA", File.ReadAllText(Path.Combine(dir, "ACENTE_REHBER_musterigrid.txt")));
        }
    }
}
