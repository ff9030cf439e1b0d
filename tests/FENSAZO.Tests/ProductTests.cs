// Tests of the product card and its look-ups, each on a company database of its own.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAZO.Tests
{
    public class ProductTests : ProgramTest
    {
        public ProductTests() : base("FIRMA", "TEST")
        {
            ANAMENUForm.anatur = "0"; ANAMENUForm.kurlarTARIH = "20240115";
        }

        [Fact]
        public void ProductCardSavesChangesAndRefusesAnEmptyCode()
        {
            var kart = Goster(new urunmamul());
            Tikla(kart, "kaydet", kart, EventArgs.Empty, 0);
            Assert.Equal(0, Say("Select Count(*) From URUNMAMUL"));

            var kod = Alan<TextBox>(kart, "kodtxt");
            kod.Text = "T100";
            Alan<TextBox>(kart, "partitxt").Text = "1";
            Alan<TextBox>(kart, "modeltxt").Text = "YUZUK";
            Alan<TextBox>(kart, "aciklama1txt").Text = "altın yüzük";
            Tikla(kart, "kaydet", kart, EventArgs.Empty, 0);
            Assert.Equal("YUZUK", (string)Sorgu("Select MODEL From URUNMAMUL Where KOD='T100' and PARTI=1").Rows[0][0]);

            Alan<TextBox>(kart, "aciklama1txt").Text = "beyaz altın yüzük";
            Tikla(kart, "kaydet", kart, EventArgs.Empty, 0);
            Assert.Equal(1, Say("Select Count(*) From URUNMAMUL"));
            Assert.Equal("beyaz altın yüzük", (string)Sorgu("Select ACIKLAMA1 From URUNMAMUL").Rows[0][0]);

            Tikla(kart, "Yeni_Click", kart, EventArgs.Empty);
            kod.Text = "T100";
            Alan<TextBox>(kart, "partitxt").Text = "1";
            Tikla(kart, "modeltxt_Leave", kart, EventArgs.Empty);
            Assert.Equal("YUZUK", Alan<TextBox>(kart, "modeltxt").Text);
        }

        // ÜRÜN/STOK > Ürün Mamul ve Katalog on a company without products: YENİ opens an empty card,
        // the first product is saved on it, of the kind "0" the card is opened with, and the
        // catalogue then lists it.
        [Fact]
        public void CatalogueOpensAnEmptyCardForTheFirstProduct()
        {
            ANAMENUForm.anatur = "";
            int satir = -1;
            Dialog<urunara>(k =>
            {
                Dialog<Form>(kart =>
                {
                    Yaz(kart, "kodtxt", "T200");
                    Yaz(kart, "partitxt", "1");
                    Yaz(kart, "aciklama1txt", "ilk ürün");
                    Tikla(kart, "sakla_Click");
                    kart.Close();
                });
                k.Controls.OfType<Button>().Single(b => b.Text == "YENİ").PerformClick();
                satir = k.grid.Rows.Count;
                k.Close();
            });
            Tikla(menu, "ürünMamulVeKatalogToolStripMenuItem_Click");
            Assert.Equal(1, satir);
            Assert.Equal("ilk ürün", (string)Sorgu("Select ACIKLAMA1 From URUNMAMUL Where KOD='T200' and PARTI=1").Rows[0][0]);
            Assert.Equal("0", (string)Sorgu("Select ANATUR From URUNMAMUL Where KOD='T200'").Rows[0][0]);
        }

        // A lot chosen in the catalogue opens the card with the lot's product kind: a carpet lot as
        // Dosyadan Aktar writes it (ANATUR '1') is found by the card and, having stock, gets the
        // carpet leaf label.
        [Fact]
        public void CatalogueOpensALotWithItsKindAndPrintsItsLeafLabel()
        {
            ANAMENUForm.anatur = "";
            Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('TEST','5','5','1','1','1','1')");
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ACIKLAMA1,AILE,ETIKET,ONAY,ANATUR) VALUES ('H001',1,'KILIM','HALI',200,'Y','1')");
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,TUR,SUBE,BOLUM,AGIREN,ACIKAN) VALUES ('H001',1,'UM','ANA','ANA',1,0)");
            string aciklama = null;
            Dialog<urunara>(k => { k.grid.CurrentCell = k.grid.Rows[0].Cells[0]; k.sec(); });
            Dialog<Form>(kart => { aciklama = Alan<TextBox>(kart, "aciklama1txt").Text; Tikla(kart, "barkodToolStripMenuItem_Click"); kart.Close(); });
            Tikla(menu, "ürünMamulVeKatalogToolStripMenuItem_Click");
            Assert.Equal("KILIM", aciklama);
            Assert.Contains("H001.1", File.ReadAllText(Path.Combine(dir, "hali_rapor.txt")));
        }

        // A production line whose deletion the user declines keeps its supplier posting.
        [Fact]
        public void DeclinedLineDeleteKeepsItsSupplierPosting()
        {
            ANAMENUForm.urunmamul_iscilik = "Y";
            Exec("INSERT INTO URUNMAMULDETAY (URUNKOD,PARTI,ISLEMTIP,KOD,MIKTAR,TTUTAR,REFNO) VALUES ('T300',1,'İŞÇİLİK','CILA',1,25,'')");
            Exec("INSERT INTO CARIHAR (CARIKOD,HARTIP,DOVIZ,ALACAKTUTAR,URUNMAMULDETAYID) VALUES ('S01','ISA','USD',25,1)");
            var kart = Goster(new urunmamul());
            Yaz(kart, "kodtxt", "T300");
            Yaz(kart, "partitxt", "1");
            Tikla(kart, "uretim_yenile");
            cevap = DialogResult.No;
            try { Tikla(kart, "simpleButton28_Click"); }
            finally { ANAMENUForm.urunmamul_iscilik = ""; }
            Assert.Equal(1, Say("Select Count(*) From URUNMAMULDETAY"));
            Assert.Equal(1, Say("Select Count(*) From CARIHAR"));
        }

        // A labour line left without price and total, as its checks allow, is saved at 0 with its
        // one reference row.
        [Fact]
        public void LabourLineWithoutPriceOrTotalIsSavedAtZero()
        {
            var kart = Goster(new urunmamul());
            foreach (var (k, v) in new[] { ("kodtxt", "T350"), ("partitxt", "1"), ("Uislemtiptxt", "İŞÇİLİK"), ("ukodtxt", "CILA"), ("ufiyattxt", ""), ("uttutartxt", "") })
                Yaz(kart, k, v);
            Tikla(kart, "simpleButton17_Click");
            Assert.Equal(0.0, Convert.ToDouble(Sorgu("Select TTUTAR From URUNMAMULDETAY Where URUNKOD='T350'").Rows[0][0]));
            Assert.Equal(1, Say("Select Count(*) From REFERANS Where DEPARTMAN='URUNMAMULDETAY'"));
        }

        // Repricing a product made of stones alone prices the stones anew, and its cost and label
        // price with them: 3 carats at 50 cost 150, labelled 300 at multiplier 2.
        [Fact]
        public void RepricingAStoneOnlyProductUpdatesItsCostAndLabel()
        {
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,CARPAN,MALIYET,ETIKET) VALUES ('T400',1,2,10,20)");
            Exec("INSERT INTO TAS (KOD,SATISFIYAT) VALUES ('PIR',50)");
            Exec("INSERT INTO URUNMAMULDETAY (URUNKOD,PARTI,ISLEMTIP,KOD,MIKTAR,TTUTAR) VALUES ('T400',1,'STOK','PIR',3,30)");
            var kart = Goster(new urunmamul());
            Yaz(kart, "kodtxt", "T400");
            Yaz(kart, "partitxt", "1");
            Tikla(kart, "button34_Click");
            DataRow r = Sorgu("Select MALIYET,ETIKET From URUNMAMUL").Rows[0];
            Assert.Equal(150.0, Convert.ToDouble(r["MALIYET"]));
            Assert.Equal(300.0, Convert.ToDouble(r["ETIKET"]));
        }

        // A lot stored before the Pazarama price existed has none; it shows 0 there, not the price
        // of the lot shown before it, which a save would write into it.
        [Fact]
        public void ALotWithoutAStoredPriceDoesNotShowThePreviousLotsPrice()
        {
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ONAY,ANATUR,FIYAT_PAZARAMA) VALUES ('T500',1,'Y','0',4)");
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ONAY,ANATUR,FIYAT_PAZARAMA) VALUES ('T500',2,'Y','0',NULL)");
            var kart = Goster(new urunmamul());
            Yaz(kart, "kodtxt", "T500");
            Yaz(kart, "partitxt", "1");
            Tikla(kart, "modeltxt_Leave", kart, EventArgs.Empty);
            Assert.Equal(4m, Alan<DevExpress.XtraEditors.CalcEdit>(kart, "FIYAT_PAZARAMAtxt").Value);
            Yaz(kart, "partitxt", "2");
            Tikla(kart, "modeltxt_Leave", kart, EventArgs.Empty);
            Assert.Equal(0m, Alan<DevExpress.XtraEditors.CalcEdit>(kart, "FIYAT_PAZARAMAtxt").Value);
        }

        // Production from a customer order stops when other products were already made for the
        // order lot, however many there are.
        [Fact]
        public void OrderProductionRefusesAnOrderLotAlreadyProduced()
        {
            ANAMENUForm.parametresiparisaktif = "Y";
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ISEMRINO,SIPARISPARTI) VALUES ('A1',1,'S1','1'),('A2',2,'S1','1')");
            var kart = Goster(new urunmamul());
            Yaz(kart, "kodtxt", "T600");
            Yaz(kart, "partitxt", "3");
            Yaz(kart, "isemrinotxt", "S1");
            Yaz(kart, "siparispartitxt", "1");
            try { Tikla(kart, "button19_Click", kart, EventArgs.Empty); }
            finally { ANAMENUForm.parametresiparisaktif = ""; }
            Assert.Equal("daha önce üretim yapılmış", mesajlar.Last());
        }

        // Production of 2 pieces of lot 1 spread over lots puts one piece on each of lots 2 and 3,
        // and each lot's reference row counts that one piece.
        [Fact]
        public void ProductionSpreadOverLotsPutsOnePieceOnEachLot()
        {
            Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('TEST','5','2','1','1','1','1')");
            Exec("INSERT INTO SUBE (KOD) VALUES ('ANA')");
            var kart = Goster(new urunmamul());
            Yaz(kart, "kodtxt", "T700");
            Yaz(kart, "partitxt", "1");
            cevap = DialogResult.No;
            Dialog<urunmamul_uret>(u =>
            {
                Yaz(u, "adettxt", "2");
                Yaz(u, "subetxt", "ANA");
                Alan<DevExpress.XtraEditors.CheckEdit>(u, "partiyedagittxt").Checked = true;
                Tikla(u, "button2_Click", u, EventArgs.Empty);
            });
            Tikla(kart, "uretbtn_Click", kart, EventArgs.Empty);
            Assert.Equal(new[] { 1, 1 }, Sorgu("Select ADET From REFERANS Where DEPARTMAN='ÜRÜNMAMUL'").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
            Assert.Equal(2, Say("Select Count(*) From STOKDUR Where URUNKOD='T700' and PARTI IN (2,3) and AGIREN=1"));
        }

        // Leaving the count of a stone line whose price is still empty leaves its total empty.
        [Fact]
        public void CountOfALineWithoutAPriceLeavesItsTotalEmpty()
        {
            var kart = Goster(new urunmamul());
            Yaz(kart, "Uislemtiptxt", "STOK");
            Yaz(kart, "ufiyattxt", "");
            Alan<DevExpress.XtraEditors.CalcEdit>(kart, "uadettxt").Value = 2;
            Tikla(kart, "uadettxt_Leave", kart, EventArgs.Empty);
            Assert.Equal("", Alan<TextBox>(kart, "uttutartxt").Text);
        }

        // A production run with account posting ticked but no transaction type is refused before
        // the card is saved.
        [Fact]
        public void ProductionRunWithoutItsAccountTypeSavesNothing()
        {
            var kart = Goster(new urunmamul());
            foreach (var (k, v) in new[] { ("kodtxt", "T800"), ("partitxt", "1"), ("adettxt", "1"), ("subetxt", "ANA"), ("hartiptxt", "") })
                Yaz(kart, k, v);
            Alan<DevExpress.XtraEditors.CheckEdit>(kart, "caritxt").Checked = true;
            Tikla(kart, "button4_Click", kart, EventArgs.Empty);
            Assert.Equal("işlem tipi girilmemiş, kontrol ediniz..!!", mesajlar.Last());
            Assert.Equal(0, Say("Select Count(*) From URUNMAMUL"));
        }

        // Outside the doubled labour case the lines' total is the cost: 30, labelled 60 at 2.
        [Fact]
        public void LineTotalsGiveTheCostAndLabelPrice()
        {
            Exec("INSERT INTO URUNMAMULDETAY (URUNKOD,PARTI,ISLEMTIP,KOD,MIKTAR,TTUTAR) VALUES ('T900',1,'STOK','PIR',3,30)");
            var kart = Goster(new urunmamul());
            Yaz(kart, "kodtxt", "T900");
            Yaz(kart, "partitxt", "1");
            Alan<DevExpress.XtraEditors.CalcEdit>(kart, "carpantxt").Value = 2;
            Tikla(kart, "uretim_yenile");
            Tikla(kart, "ufiyat_hesap_2");
            Assert.Equal(30m, Alan<DevExpress.XtraEditors.CalcEdit>(kart, "maliyettxt").Value);
            Assert.Equal(60m, Alan<DevExpress.XtraEditors.CalcEdit>(kart, "etikettxt").Value);
        }

        // The calculation form writes a price as two decimals, and a cleared one as 0.00, which
        // it then saves.
        [Fact]
        public void CalculationFormSavesAClearedPriceAsZero()
        {
            var h = Goster(new urunmamul_hesap());
            Yaz(h, "fiyattxt", "7");
            Tikla(h, "fiyattxt_Leave", h, EventArgs.Empty);
            Assert.Equal("7.00", Alan<TextBox>(h, "fiyattxt").Text);
            Yaz(h, "fiyattxt", "");
            Tikla(h, "fiyattxt_Leave", h, EventArgs.Empty);
            Yaz(h, "fiyat2txt", "0");
            Tikla(h, "ekle_Click", h, EventArgs.Empty);
            Assert.Equal(0.0, Convert.ToDouble(Sorgu("Select FIYAT From URUNMAMULHESAP").Rows[0][0]));
        }

        // A customer's special price is saved under the customer found by name.
        [Fact]
        public void SpecialPriceIsSavedUnderTheCustomerFoundByName()
        {
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI) VALUES ('M001','ALICI AHMET','MUSTERI')");
            urunmamul.urunmamulkod = "T900";
            urunmamul.urunmamulparti = "1";
            var f = Goster(new urunmamul_ozel_fiyat());
            Yaz(f, "kisaunvantxt", "ALICI AHMET");
            Tikla(f, "kisaunvantxt_Leave", f, EventArgs.Empty);
            Yaz(f, "doviztxt", "USD");
            Yaz(f, "fiyattxt", "125.5");
            Tikla(f, "simpleButton13_Click", f, EventArgs.Empty);
            Assert.Equal(125.5, Convert.ToDouble(Sorgu("Select FIYAT From URUNMAMUL_OZEL Where CARIKODU='M001' and KOD='T900'").Rows[0][0]));
        }

        // The product type picker picks a row that is double-clicked, and nothing on Enter in an
        // empty list or on a double-click of a column header.
        [Fact]
        public void ProductTypePickerPicksOnlyARow()
        {
            var p = Goster(new uruntipform());
            Tikla(p, "urunrehgrid_KeyDown", p, new KeyEventArgs(Keys.Return));
            Exec("INSERT INTO URUNTIP (KOD) VALUES ('T1')");
            p = Goster(new uruntipform());
            Tikla(p, "urunrehgrid_CellDoubleClick", p, new DataGridViewCellEventArgs(0, -1));
            Assert.NotEqual(DialogResult.Yes, p.DialogResult);
            Tikla(p, "urunrehgrid_CellDoubleClick", p, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("T1", uruntipform.uruntipkod);
        }

        // The info sheet prints the product with the note typed for it.
        [Fact]
        public void InfoSheetPrintsTheProductWithItsNote()
        {
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,MODEL) VALUES ('T800',1,'KOLYE')");
            urunmamul_infoform.infokod = "T800";
            urunmamul_infoform.infoparti = "1";
            var f = Goster(new urunmamul_infoform());
            Yaz(f, "infotxt", "NOT 1");
            string sayfa = null;
            Dialog<previewform>(p => { sayfa = p.ReportViewer.Controls[0].Text; p.Close(); });
            Tikla(f, "yazicibtn_Click");
            Assert.Contains("KOLYE", sayfa);
            Assert.Contains("NOT 1", sayfa);
        }

        [Fact]
        public void LookUpHandsBackTheChosenLot()
        {
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,MODEL,CINS,BITMISGRAM,ETIKET,DOVIZ) values ('R1',2,'KOLYE','ALTIN',3.5,120,'USD')");
            urunmamul_reh.bul = "R";
            var reh = Goster(new urunmamul_reh());
            Assert.Equal(1, reh.grid.Rows.Count);
            reh.sec();
            Assert.Equal(DialogResult.Yes, reh.DialogResult);
            Assert.Equal("R1", urunmamul_reh.mamulkod);
            Assert.Equal("2", urunmamul_reh.mamulparti);
            Assert.Equal(120m, Convert.ToDecimal(urunmamul_reh.mamuletiketfiyati));
        }

        [Fact]
        public void BrandListAddsOnceAndDeletes()
        {
            var marka = Goster(new markaform());
            marka.aciklamatxt.Text = "FENSA";
            marka.ekle_Click(null, EventArgs.Empty);
            marka.aciklamatxt.Text = "FENSA";
            marka.ekle_Click(null, EventArgs.Empty);
            Assert.Equal(1, Say("Select Count(*) From MARKA Where ACIKLAMA='FENSA'"));
            marka.sil_satir("FENSA");
            Assert.Equal(0, Say("Select Count(*) From MARKA"));
        }

        [Fact]
        public void CatalogueAdapterInsertsAndFills()
        {
            var ta = new FENSAZO.DataSet1TableAdapters.KATALOGDETAYTableAdapter();
            var a = new object[61];
            a[0] = "K1"; a[1] = (short)1; a[12] = 2.5; a[18] = "USD"; a[52] = 0;
            ta.GetType().GetMethod("Insert").Invoke(ta, a);
            var ds = new DataSet1();
            ta.Fill(ds.KATALOGDETAY);
            Assert.Single(ds.KATALOGDETAY.Rows.Cast<DataRow>());
            Assert.Equal(2.5, (double)ds.KATALOGDETAY.Rows[0]["BITMISGRAM"]);
        }
    }
}
