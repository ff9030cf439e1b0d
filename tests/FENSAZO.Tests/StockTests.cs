// Tests of the stock screens: the stone card with its production and workshop transfer, the gram
// goods card, branch transfers and the bought-in ready goods, each run as a user would on a
// company database of its own.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAZO.Tests
{
    /// <summary>
    /// Each test sets a screen's controls, runs its handlers by name through Tikla and reads the
    /// written rows back with SQL. A dialog's answer is set up with Dialog before the click that
    /// opens that dialog.
    /// </summary>
    public class StockTests : ProgramTest
    {
        /// <summary>
        /// The constructor seeds what the tests share: rights for the user given to the base class,
        /// one raw stone, a carat pool, a workshop, a staff member and a supplier, two branches and
        /// one gold purity.
        /// </summary>
        public StockTests() : base("STOK", "USTA")
        {
            // Ten main entries by five detail entries give fifty rights rows, each with view, add,
            // delete and change set to 1.
            for (int a = 1; a <= 10; a++)
                for (int d = 1; d <= 5; d++)
                    Exec($"INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('USTA','{a}','{d}','1','1','1','1')");
            // The stone card picks this raw material in its picker, and the saved card is checked
            // for the same family, STOK.
            Exec("INSERT INTO HAMMADDE (KOD,ACIKLAMA,AILE,CINS,TUR,MILYEM,TAKIPBIRIMI,TAKIPSEKLI,AGIREN,GGIREN) VALUES ('PIRLANTA','PIRLANTA HAM','STOK','TAS','PIRLANTA',1,'USD','CT',0,0)");
            // The pool starts at 10 krat, and producing 2 krat from it must leave 8.
            Exec("INSERT INTO HAVUZSTOK (KOD,GRAM,KRAT) VALUES ('P-HAVUZ',2,10)");
            Exec("INSERT INTO ATOLYE_TANIMI (KOD,ACIKLAMA,DEPARTMAN,YETKILI) VALUES ('ATL1','MIHLAMA','ATOLYE','USTA')");
            // P01 is the staff member offered in the workshop screens' staff box, and S01 is the
            // supplier picked for the bought-in goods.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('P01','ALI USTA','PERSONEL','Y'),('S01','KUYUMCU TEDARIK','SATICI','Y')");
            // ANA receives the produced and posted goods, and SUBE2 is the target of the branch
            // transfers.
            Exec("INSERT INTO SUBE (KOD,ADI) VALUES ('ANA','MERKEZ'),('SUBE2','CARSI')");
            Exec("INSERT INTO GRAM_MILYEM (KOD,MILYEM,TUR,DOVIZ,KISAKOD) VALUES ('ALTIN22',916,'ALTIN','XAU','22')");
        }

        /// <summary>
        /// Reads the first column of the first row as a double. A missing row or a null value
        /// throws rather than giving zero, so a missing stock row fails the test at once.
        /// </summary>
        double Sayi(string sql) => Convert.ToDouble(Sorgu(sql).Rows[0][0]);

        [Fact]
        public void StoneCardIsSavedProducedFromThePoolAndSentToAWorkshop()
        {
            var kart = Goster(new stokfrm());
            // Saving a blank card must stop at the description check.
            Tikla(kart, "sakla_Click");
            Assert.Contains("aciklama  boş geçilemez, kontrol ediniz..", mesajlar);
            Alan<TextBox>(kart, "kodtxt").Text = "P001";
            Alan<TextBox>(kart, "aciklamatxt").Text = "PIRLANTA 0.10 CT";
            Alan<ComboBox>(kart, "doviztxt").Text = "USD";
            Alan<ComboBox>(kart, "takipseklitxt").Text = "CT";
            Alan<ComboBox>(kart, "turtxt").Text = "PIRLANTA";
            // The picker answer selects the first row of the stock grid, which holds the only raw
            // material seeded, and confirms it.
            Dialog<stokrehform>(d => { var g = Alan<DataGridView>(d, "stokgrid"); g.CurrentCell = g.Rows[0].Cells[0]; Tikla(d, "Sec_Click"); });
            Tikla(kart, "button1_Click");
            Assert.Equal("PIRLANTA", Alan<TextBox>(kart, "hammaddetxt").Text);
            // The kasa box's leave handler runs before saving, as it would when the user tabs
            // through the form.
            Tikla(kart, "kasatxt_Leave");
            Tikla(kart, "sakla_Click");
            Assert.Equal("STOK", Sorgu("Select AILE From TAS Where KOD='P001'").Rows[0][0]);

            // Production takes 2 krat from the pool P-HAVUZ for 20 pieces.
            Dialog<stok_uret>(d => { Alan<TextBox>(d, "tedarikcikodutxt").Text = "P-HAVUZ"; Alan<TextBox>(d, "krattxt").Text = "2"; Alan<TextBox>(d, "adettxt").Text = "20"; Tikla(d, "uretbtn_Click"); });
            Tikla(kart, "uretbtn_Click");
            Assert.Equal(8.0, Sayi("Select KRAT From HAVUZSTOK Where KOD='P-HAVUZ'"), 3);
            // The 2 krat enter the stone stock as 0.4 g, at the 5 carats to a gram that the loss
            // screen test checks.
            Assert.Equal(0.4, Sayi("Select GGIREN From STOKDUR Where URUNKOD='P001' and SUBE='ANA'"), 3);

            Dialog<tas_virman>(d =>
            {
                // A box that the dialog loads data from is followed by its leave handler, here the
                // workshop code and the amount.
                Alan<TextBox>(d, "atolyetxt").Text = "ATL1"; Tikla(d, "atolyetxt_Leave");
                Alan<ComboBox>(d, "personeltxt").Text = "ALI USTA";
                Alan<TextBox>(d, "TUTARTXT").Text = "1"; Tikla(d, "TUTARTXT_Leave");
                Tikla(d, "button3_Click");
            });
            Tikla(kart, "simpleButton7_Click");
            // Sending 1 carat books 0.2 g out of the ANA stock and 1 carat into the workshop row.
            Assert.Equal(0.2, Sayi("Select GCIKAN From STOKDUR Where URUNKOD='P001' and SUBE='ANA'"), 3);
            Assert.Equal(1.0, Sayi("Select GIRENCT From ATOLYE Where ATOLYE='ATL1' and KOD='P001'"), 3);
            // A staff name longer than the workshop row holds fails the entry, and the stone stays in stock.
            const string uzun = "MEHMET ALI YILMAZOGLU - MIHLAMA ATOLYESI SORUMLU USTABASI";
            // The long name is added as a staff member so that the dialog's staff box can take it.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('P02','" + uzun + "','PERSONEL','Y')");
            Dialog<tas_virman>(d =>
            {
                Alan<TextBox>(d, "atolyetxt").Text = "ATL1"; Tikla(d, "atolyetxt_Leave");
                Alan<ComboBox>(d, "personeltxt").Text = uzun;
                Alan<TextBox>(d, "TUTARTXT").Text = "1"; Tikla(d, "TUTARTXT_Leave");
                Tikla(d, "button3_Click");
            });
            Tikla(kart, "simpleButton7_Click");
            Assert.Contains("işlem başarısız oldu, kontrol ediniz..", mesajlar);
            // The out amount is still the 0.2 g of the first transfer, so the failed entry left no
            // stock movement.
            Assert.Equal(0.2, Sayi("Select GCIKAN From STOKDUR Where URUNKOD='P001' and SUBE='ANA'"), 3);

            // The stone picker keeps the stones' balance when its search box is cleared again.
            object crat = null;
            Dialog<tasreh>(d =>
            {
                d.bultxt.Text = "P0";
                d.bultxt.Text = "";
                // The balance in carats is 2 produced less 1 sent, which gives the 1.0 asserted
                // below.
                crat = ((System.Data.DataTable)Alan<DevExpress.XtraGrid.GridControl>(d, "tasgrd").DataSource).Rows[0]["CRAT"];
                d.Close();
            });
            // This handler opens the stone picker whose answer is set up above.
            Tikla(kart, "hesapsec_Click");
            Assert.Equal(1.0, Convert.ToDouble(crat), 3);

            // A card stored before its size columns were added has them empty and still loads.
            Exec("UPDATE TAS SET UZUNLUK=NULL,MIKTAR=NULL Where KOD='P001'");
            // The size box is set to 5 first. Reading 0 after the reload shows that the null
            // column was loaded as zero and the old value was not kept.
            Alan<DevExpress.XtraEditors.CalcEdit>(kart, "uzunluktxt").Value = 5;
            Tikla(kart, "kodtxt_Leave");
            Assert.Equal(0m, Alan<DevExpress.XtraEditors.CalcEdit>(kart, "uzunluktxt").Value);
        }

        [Fact]
        public void GramGoodsCardIsSavedAndItsGramsGoToAWorkshop()
        {
            var kart = Goster(new grammamul());
            Tikla(kart, "saklabtn_Click");
            Assert.Contains("kod boş geçilemez, kontrol ediniz..", mesajlar);
            Alan<TextBox>(kart, "kodtxt").Text = "ALTIN22";
            Alan<TextBox>(kart, "aciklamatxt").Text = "22 AYAR HASIR BILEZIK";
            Alan<TextBox>(kart, "milyemtxt").Text = "916";
            Alan<TextBox>(kart, "isciliktxt").Text = "12.5";
            // Saving the same code a second time must update the one row: the count stays 1 and
            // the labour becomes the second value, 14.
            Tikla(kart, "saklabtn_Click");
            Alan<TextBox>(kart, "isciliktxt").Text = "14";
            Tikla(kart, "saklabtn_Click");
            Assert.Equal(1, Say("Select Count(*) From GRAMMAMUL"));
            Assert.Equal(14.0, Sayi("Select ISCILIK From GRAMMAMUL Where KOD='ALTIN22'"), 3);

            // 50 g of ALTIN22 at ANA give the transfer something to take from.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN) VALUES ('ALTIN22',0,'ANA','ANA','ANA','GM',50,0,10,0)");
            Dialog<grammamul_virman>(d =>
            {
                Tikla(d, "kodtxt_Leave");
                Alan<TextBox>(d, "atolyetxt").Text = "ATL1"; Tikla(d, "atolyetxt_Leave");
                Alan<ComboBox>(d, "personeltxt").Text = "ALI USTA";
                // The gram box's value is taken in by the handler named TUTARTXT_Leave, not by one
                // named after the box.
                Alan<TextBox>(d, "gramtxt").Text = "7.5"; Tikla(d, "TUTARTXT_Leave");
                Tikla(d, "button3_Click");
            });
            Tikla(kart, "virmanbtn_Click");
            // 7.5 g leave ANA, and the same 7.5 g enter the workshop row.
            Assert.Equal(7.5, Sayi("Select GCIKAN From STOKDUR Where URUNKOD='ALTIN22'"), 3);
            Assert.Equal(7.5, Sayi("Select GIREN From ATOLYE Where ATOLYE='ATL1' and KOD='ALTIN22'"), 3);
        }

        // The workshop screens list the states the schema seeds; melting 10 g of 22 carat into 14
        // carat, weighed at 15.6 g, books the out, in and loss movements with the state MADEN.
        [Fact]
        public void MeltingBooksTheOutInAndLossMovements()
        {
            // All three workshop screens must list exactly MADEN and STOK, in that order, in their
            // state box.
            foreach (Form s in new Form[] { new atolye_alasimlama(), new atolye_dusurme_yukseltmeform(), new atolye_fire() })
                Assert.Equal(new object[] { "MADEN", "STOK" }, Alan<ComboBox>(Goster(s), "tanimtxt").Items.Cast<object>());
            // A workshop of department FIRE, where the melting screen books its loss row.
            Exec("INSERT INTO ATOLYE_TANIMI (KOD,ACIKLAMA,DEPARTMAN,YETKILI) VALUES ('FIRE1','FIRE','FIRE','USTA')");
            Exec("INSERT INTO GRAMMAMUL (KOD,MILYEM,BARKODSUZ,SARRAFIYE) VALUES ('HAM22',916,'Y','N'),('HAM14',585,'Y','N')");
            var f = Goster(new atolye_eritmeform());
            Alan<ComboBox>(f, "hpersoneltxt").Text = "ALI USTA";
            // Each box is written and then its own leave handler runs, in this order, so every
            // handler sees the boxes filled before it.
            foreach (var (k, v) in new[] { ("atolyetxt", "ATL1"), ("hammaddetxt", "HAM22"), ("gramtxt", "10"), ("hhammaddetxt", "HAM14"), ("tgramtxt", "15.6"), ("fatolyetxt", "FIRE1") })
            {
                Yaz(f, k, v);
                Tikla(f, k + "_Leave");
            }
            Tikla(f, "button2_Click");
            // 10 g at 916 hold as much fine gold as about 15.658 g at 585. Weighed at 15.6 g, the
            // shortfall of about 0.058 g matches the 0.06 loss row at FIRE1.
            Assert.Equal(new[] { "ATL1 HAM22 0 10 MADEN ", "ATL1 HAM14 15.6 0 MADEN ", "FIRE1 HAM14 0.06 0 MADEN FIRE" },
                Sorgu("Select ATOLYE,KOD,GIREN,CIKAN,DURUM,FIRE From ATOLYE").Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        // Raising 10 g of 585 to 750 with 995 gives a 16.735 g batch; saved with the weighed weight
        // it fills in, the target inflow books five times that weight as its krat.
        [Fact]
        public void PurityRaiseBooksTheKratOfTheFilledInWeight()
        {
            Exec("INSERT INTO GRAMMAMUL (KOD,MILYEM,BARKODSUZ,SARRAFIYE) VALUES ('HAM14',585,'Y','N'),('HAM18',750,'Y','N'),('HAM24',995,'Y','N')");
            var f = Goster(new atolye_dusurme_yukseltmeform());
            // One chained assignment gives both staff boxes the same person.
            Alan<ComboBox>(f, "personeltxt").Text = Alan<ComboBox>(f, "hpersoneltxt").Text = "ALI USTA";
            // the addition tried before the target, the target before the source, a lone period in
            // the gram box and an emptied weighed weight are let by
            foreach (var (k, v, h) in new[] { ("yukseltmehammaddetxt", "HAM24", "yhammaddetxt_Leave"), ("hedefhammaddetxt", "HAM18", "textBox1_Leave"), ("gramtxt", ".", "gramtxt_Leave"),
                ("atolyetxt", "ATL1", "atolyetxt_Leave"), ("hammaddetxt", "HAM14", "hammaddetxt_Leave"), ("gramtxt", "10", "gramtxt_Leave"),
                ("hedefhammaddetxt", "HAM18", "textBox1_Leave"), ("yukseltmehammaddetxt", "HAM24", "yhammaddetxt_Leave"),
                ("tartilangramtxt", "", "tartilangramtxt_Leave"), ("tartilangramtxt", "16.735", "tartilangramtxt_Leave") })
            {
                // The handler is named apart from the box because several boxes have leave
                // handlers with other names.
                Yaz(f, k, v);
                Tikla(f, h);
            }
            Tikla(f, "button2_Click");
            // Adding x g of 995 to 10 g of 585 reaches 750 when 5.85 + 0.995x = 0.75(10 + x). So x
            // is about 6.735, the batch is 16.735 g, and five times that weight is 83.675.
            Assert.Equal(83.675, Sayi("Select GIRENCT From ATOLYE Where KOD='HAM18'"), 3);
        }

        // On the loss screen a lone period in the gram box is let by, and 5 carats give 1 gram.
        [Fact]
        public void LossScreenLetsALonePeriodByAndTurnsCaratsIntoGrams()
        {
            var f = Goster(new atolye_fire());
            // A lone period must not break the gram box's leave handler.
            Yaz(f, "gramtxt", ".");
            Tikla(f, "gramtxt_Leave");
            Yaz(f, "krattxt", "5");
            Tikla(f, "krattxt_Leave");
            // 5 carats at 5 carats a gram give 1, shown with three decimals.
            Assert.Equal("1.000", Alan<TextBox>(f, "gramtxt").Text);
        }

        // Alloying 10 g of 22 carat into 14 carat works the target weight out after the source
        // lookup; the performance list keeps a person's equal sums of two roles.
        [Fact]
        public void AlloyingWorksOutTheTargetWeightAndPerformanceAddsEveryRole()
        {
            Exec("INSERT INTO GRAM_MILYEM (KOD,MILYEM,TUR,DOVIZ,KISAKOD) VALUES ('ALTIN14',585,'ALTIN','XAU','14')");
            var f = Goster(new atolye_alasimlama());
            // The weight is set before the lookups, and the target weight is expected once the
            // target's leave handler has run.
            Alan<DevExpress.XtraEditors.CalcEdit>(f, "gramtxt").Value = 10;
            Yaz(f, "hammaddetxt", "ALTIN22");
            Tikla(f, "hammaddetxt_Leave");
            Yaz(f, "hhammaddetxt", "ALTIN14");
            Tikla(f, "hhammaddetxt_Leave");
            // 10 g × 916 / 585 gives 15.6581..., shown as 15.658.
            Assert.Equal("15.658", Alan<TextBox>(f, "hgramtxt").Text);

            // One row has the same person as PERSONEL with 3 and as MIHLAMA with 3.
            Exec("INSERT INTO HAVUZDETAY (PERSONEL,PSADE,MIHLAMA,PMIHLAMA) VALUES ('ALI USTA',3,'ALI USTA',3)");
            var p = Goster(new atolye_penformans());
            // Both sums of 3 are counted, giving 6 rather than a single 3.
            Assert.Equal(6.0, Convert.ToDouble(((System.Data.DataTable)Alan<DataGridView>(p, "gramlog_grid").DataSource).Rows[0]["GRAM"]), 3);
        }

        // The branch picker, searched to no rows, lets its stock list and its pick by.
        [Fact]
        public void BranchPickerWithNoRowsLetsTheStockListAndThePickBy()
        {
            var f = Goster(new suberehber());
            // YOK matches no branch, so the grid is empty when the menu item and the pick run.
            Yaz(f, "bul", "YOK");
            Tikla(f, "stokİstesiToolStripMenuItem_Click");
            Tikla(f, "Sec_Click");
            Assert.Equal(DialogResult.None, f.DialogResult);
        }

        [Fact]
        public void ItemsMoveBetweenBranchesOneByOneAndInBulk()
        {
            // Two items are at ANA: YZ100 with 3 pieces and KP200 with 2, 5 in all.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE) VALUES ('YZ100',1,'ANA','ANA','ANA','UM',6,0,3,0,'YUZUK','ALTIN','GELIN'),('KP200',1,'ANA','ANA','ANA','UM',4,0,2,0,'KUPE','ALTIN','GELIN')");
            Dialog<sayim_tek>(d =>
            {
                Alan<TextBox>(d, "kaynaktxt").Text = "ANA";
                Alan<TextBox>(d, "hedeftxt").Text = "SUBE2";
                // The first transfer runs without a code and must stop at the missing-code
                // message.
                Tikla(d, "transferbtn_Click");
                // The code is given as item code and batch, here YZ100 batch 1.
                Alan<TextBox>(d, "kodtxt").Text = "YZ100.1";
                Tikla(d, "transferbtn_Click");
                d.Close();
            });
            var liste = Goster(new transferFrom());
            // Waits at most 20 times 50 ms, pumping messages, until the transfer row is written.
            for (int i = 0; i < 20 && Say("Select Count(*) From TRANSFER") == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Hata();
            Assert.Contains("ürün kodu girilmemiş, kontrol ediniz..", mesajlar);
            Assert.Equal(1, Say("Select Count(*) From TRANSFER Where KOD='YZ100' and OLDSUBE='ANA' and SUBE='SUBE2' and ADET=1"));
            // The target stock row keeps the item type of the source row.
            Assert.Equal("YUZUK", Sorgu("Select URUNTUR From STOKDUR Where URUNKOD='YZ100' and SUBE='SUBE2'").Rows[0][0]);

            // The bulk transfer from ANA to SUBE2, opened from the list.
            Action toplu = () =>
            {
                Dialog<transfertopluform>(d =>
                {
                    Alan<TextBox>(d, "kaynaktxt").Text = "ANA"; Tikla(d, "kaynaktxt_Leave");
                    Alan<TextBox>(d, "hedeftxt").Text = "SUBE2"; Tikla(d, "hedeftxt_Leave");
                    Tikla(d, "transferbtn_Click");
                    d.Close();
                });
                // The list's button opens the bulk transfer dialog set up above.
                Tikla(liste, "button3_Click");
            };
            // The bulk move takes the 2 pieces of YZ100 still at ANA and the 2 pieces of KP200.
            // ANA nets 0, and SUBE2 holds 1 + 2 + 2 = 5.
            toplu();
            Assert.Equal(0.0, Sayi("Select SUM(AGIREN-ACIKAN) From STOKDUR Where SUBE='ANA'"), 3);
            Assert.Equal(5.0, Sayi("Select SUM(AGIREN-ACIKAN) From STOKDUR Where SUBE='SUBE2'"), 3);
            // Writing the source and running the date box's leave handler reloads the list for
            // ANA.
            Yaz(liste, "kaynaktxt", "ANA");
            Tikla(liste, "tarihtxt_Leave");
            Assert.Equal(3, ((System.Data.DataTable)Alan<DataGridView>(liste, "transfergrid").DataSource).Rows.Count);

            // A key kept in two showcases leaves the source at nothing, and a GM item that the
            // target holds under another carat gets a row of its own.
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,AYAR) VALUES ('KP300',1,'ANA','ANA','ANA','UM',4,0,2,0,''),('KP300',1,'ANA','VITRIN','ANA','UM',2,0,1,0,''),('ALTIN22',0,'ANA','ANA','ANA','GM',10,0,1,0,'22'),('ALTIN22',0,'SUBE2','ANA','ANA','GM',5,0,1,0,'14')");
            toplu();
            Assert.Equal(0.0, Sayi("Select SUM(AGIREN-ACIKAN) From STOKDUR Where SUBE='ANA'"), 3);
            // The gold arrives as a row of its own, with carat 22 and the full 10 g, instead of
            // being added to the carat 14 row.
            Assert.Equal(1, Say("Select Count(*) From STOKDUR Where URUNKOD='ALTIN22' and SUBE='SUBE2' and AYAR='22' and GGIREN=10"));
        }

        [Fact]
        public void BoughtInGoodsAreQueuedForTheSupplierAndPosted()
        {
            Exec("INSERT INTO GRAMMAMUL (KOD,ACIKLAMA,MILYEM,ISDOVIZ,BARKODSUZ,SARRAFIYE) VALUES ('ALTIN22','22 AYAR',916,'XAU','Y','N')");
            Dialog<musteri_reh>(d =>
            {
                var g = Alan<DataGridView>(d, "musterigrid");
                // The supplier row is found by its code, not by its place in the grid.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CARIKODU"].Value.ToString() == "S01").Cells[0];
                Tikla(d, "sec_Click");
            });
            var kart = Goster(new hazirmamul_cari());
            // Waits up to a second for the card to take the supplier code that the picker
            // returned.
            for (int i = 0; i < 20 && Alan<string>(kart, "carikod") == ""; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Tikla(kart, "uretbtn_Click");
            Assert.Contains("ürün kodu boş olamaz, kontrol ediniz..", mesajlar);
            Alan<TextBox>(kart, "kodtxt").Text = "YZ500";
            Tikla(kart, "kodtxt_Leave");
            Alan<TextBox>(kart, "aciklama1txt").Text = "TEKTAS YUZUK";
            Alan<ComboBox>(kart, "doviztxt").Text = "USD";
            Alan<ComboBox>(kart, "Uislemtiptxt").Text = "MADEN";
            // The material code's leave handler loads the material before the quantity and price
            // are filled in.
            Alan<TextBox>(kart, "ukodtxt").Text = "ALTIN22"; Tikla(kart, "ukodtxt_Leave");
            Alan<TextBox>(kart, "umiktartxt").Text = "3.2";
            Alan<TextBox>(kart, "ufiyattxt").Text = "60";
            Tikla(kart, "eklebtn_Click");
            Alan<TextBox>(kart, "bitmisgramtxt").Text = "3.1";
            Tikla(kart, "uretbtn_Click");
            // The new product waits unapproved until the list posts it.
            Assert.Equal("N", Sorgu("Select ONAY From URUNMAMUL Where KOD='YZ500' and PARTI=1").Rows[0][0]);
            // The queued row for the supplier carries the material line's 3.2 × 60 = 192.
            Assert.Equal(192.0, Sayi("Select TUTAR From HAZIRMAMULSTOK Where CARIKOD='S01' and URUNKOD='YZ500'"), 3);

            var liste = Goster(new hazirmamul_list());
            // Posting empties the queue, approves the product, credits the supplier with 192 and
            // books the finished 3.1 g into ANA stock.
            Tikla(liste, "button1_Click");
            Assert.Equal(0, Say("Select Count(*) From HAZIRMAMULSTOK"));
            Assert.Equal("Y", Sorgu("Select ONAY From URUNMAMUL Where KOD='YZ500' and PARTI=1").Rows[0][0]);
            Assert.Equal(192.0, Sayi("Select ALACAKTUTAR From CARIHAR Where CARIKOD='S01' and MADEN='YZ500'"), 3);
            Assert.Equal(3.1, Sayi("Select GGIREN From STOKDUR Where URUNKOD='YZ500' and SUBE='ANA'"), 3);
            // A second transfer gets a document of its own.
            Exec("INSERT INTO HAZIRMAMULSTOK (CARIKOD,CARIADI,SUBE,BOLUM,BANKO,TARIH,URUNKOD,PARTI,DOVIZ,GRAM,FIYAT,ADET,TUTAR) VALUES ('S01','KUYUMCU TEDARIK','ANA','ANA','ANA','" + DateTime.Now.ToString("yyyyMMdd") + "','YZ500',1,'USD',3.1,192,1,192)");
            Tikla(Goster(new hazirmamul_list()), "button1_Click");
            // The two postings carry two different document numbers.
            Assert.Equal(2, Say("Select Count(DISTINCT EVRAKNO) From CARIHAR Where CARIKOD='S01' and MADEN='YZ500'"));
            // A waiting row without a date fails its account movement: its stock is taken back and the row waits on.
            Exec("INSERT INTO HAZIRMAMULSTOK (CARIKOD,CARIADI,SUBE,BOLUM,BANKO,URUNKOD,PARTI,DOVIZ,GRAM,FIYAT,ADET,TUTAR) VALUES ('S01','KUYUMCU TEDARIK','ANA','ANA','ANA','YZ500',1,'USD',3.1,192,1,192)");
            Tikla(Goster(new hazirmamul_list()), "button1_Click");
            // Only the second posting adds to the first: 3.1 + 3.1 = 6.2. The stock of the row
            // without a date has been taken back.
            Assert.Equal(6.2, Sayi("Select GGIREN From STOKDUR Where URUNKOD='YZ500' and SUBE='ANA'"), 3);
            Assert.Equal(1, Say("Select Count(*) From HAZIRMAMULSTOK"));
        }

        [Fact]
        public void StockSheetIsImportedRepricedReturnedAndKeptFromDeletion()
        {
            // The supplier of the sheet's goods, chosen later by its short name.
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('T01','HALI TEDARIK','SATICI - sadece ALINIR-mal ve hizmet','Y')");
            var aktar = Goster(new inport());
            Tikla(aktar, "yuklebtn_Click");
            Assert.Contains("Satıcı, Tedarikçi firma boş geçilemez, kontrol ediniz..", mesajlar);
            Dosya("stok.xlsx");
            Tikla(aktar, "button2_Click");
            Assert.Equal(3, Alan<DataGridView>(aktar, "drgrid").RowCount);
            Alan<ComboBox>(aktar, "kisaunvantxt").Text = "HALI TEDARIK";
            // The short name's leave handler sets the supplier before loading.
            Tikla(aktar, "kisaunvantxt_Leave");
            Tikla(aktar, "yuklebtn_Click");
            Assert.Equal("IPEK 1X2", Sorgu("Select ACIKLAMA2 From URUNMAMUL Where KOD='H002'").Rows[0][0]);
            Assert.Equal(200.0, Sayi("Select ETIKET From URUNMAMUL Where KOD='H001'"), 3);
            // The assertion expects 2 × 3 square metres turned into square feet at 3.2808 feet a
            // metre, about 64.58.
            Assert.Equal(2 * 3 * 3.2808 * 3.2808, Sayi("Select FEETKARE From URUNMAMUL Where KOD='H001'"), 2);
            Assert.Equal("KA", Sorgu("Select HARTIP From CARIHAR Where MADEN='H002' and CARIKOD='T01'").Rows[0][0]);
            // Two stock rows of one piece each land in branch and section ANA.
            Assert.Equal(2, Say("Select Count(*) From STOKDUR Where SUBE='ANA' and BOLUM='ANA' and AGIREN=1"));

            Alan<DataGridView>(aktar, "drgrid").Rows[1].Cells["MALIYET"].Value = 70.0;
            Tikla(aktar, "button3_Click");
            // H002's label price becomes 140, twice the new cost of 70.
            Assert.Equal(140.0, Sayi("Select ETIKET From URUNMAMUL Where KOD='H002'"), 3);
            Tikla(aktar, "iadebtn_Click");
            // The return books H001's 120 as a debit of type IE and removes every stock row.
            Assert.Equal(120.0, Sayi("Select BORCTUTAR From CARIHAR Where MADEN='H001' and HARTIP='IE'"), 3);
            Assert.Equal(0, Say("Select Count(*) From STOKDUR"));
            Tikla(aktar, "sil_Click");
            // Cards with movements on them cannot be deleted, so both cards stay.
            Assert.Contains("işlem gören stok kartları var daha fazla devam edilemez", mesajlar);
            Assert.Equal(2, Say("Select Count(*) From URUNMAMUL"));
        }

        [Fact]
        public void AccountSheetRowsArePostedWithTheirGramStock()
        {
            // The account, name and branch are static fields, set before the import screen is
            // opened.
            carihareketfoyu.carifirmakod = "S01";
            carihareketfoyu.carifirmaadi = "KUYUMCU TEDARIK";
            carihareketfoyu.sube = "ANA";
            var aktar = Goster(new excelinport());
            Dosya("cari.xlsx");
            Tikla(aktar, "button1_Click");
            // A second row whose payment date has a two-digit year fails, and the first row's
            // posting and stock are undone with it, so the sheet can be posted again once mended.
            var tablo = Alan<System.Data.DataTable>(aktar, "tablo");
            // A copy of the first row is added as a second row.
            tablo.ImportRow(tablo.Rows[0]);
            tablo.Rows[1][19] = "15.12.26";
            Assert.ThrowsAny<Exception>(() => Tikla(aktar, "Sec_Click"));
            // Nothing of the first row remains: the account and stock tables are both empty after
            // the failure.
            Assert.Equal(0, Say("Select Count(*) From CARIHAR") + Say("Select Count(*) From STOKDUR"));
            // Once the bad copy is removed, the same sheet posts without error.
            tablo.Rows.RemoveAt(1);
            Tikla(aktar, "Sec_Click");
            var cari = Sorgu("Select TARIH,GRAM,ALACAKTUTAR,ODEMETARIHI,ACIKLAMA From CARIHAR Where CARIKOD='S01' and HARTIP='HA'").Rows[0];
            Assert.Equal(new DateTime(2026, 12, 1), Convert.ToDateTime(cari["TARIH"]));
            // The row is credited with 630, and its 10.5 g go into ANA stock, as checked below.
            Assert.Equal(630.0, Convert.ToDouble(cari["ALACAKTUTAR"]), 3);
            Assert.Equal(new DateTime(2026, 12, 15), Convert.ToDateTime(cari["ODEMETARIHI"]));
            Assert.Equal(10.5, Sayi("Select GGIREN From STOKDUR Where URUNKOD='ALTIN22' and SUBE='ANA'"), 3);
        }

        [Fact]
        public void WebShopSheetBecomesProductsAndMainBranchStock()
        {
            var ent = Goster(new entegra_());
            Dosya("entegra.xlsx");
            // One button loads the sheet, and the other writes the products and the stock.
            Tikla(ent, "button10_Click");
            Tikla(ent, "button25_Click");
            Assert.Equal(50.0, Sayi("Select ETIKET From URUNMAMUL Where KOD='W001'"), 3);
            Assert.Equal("8690001", Sorgu("Select BARCODE From URUNMAMUL Where KOD='W001'").Rows[0][0]);
            Assert.Equal(3.0, Sayi("Select AGIREN From STOKDUR Where URUNKOD='W001' and SUBE='ANA'"), 3);
        }

        [Fact]
        public void TodaysLabelledItemsAreListedAndPrinted()
        {
            string bugun = DateTime.Now.ToString("yyyyMMdd");
            // Today's three label rows are YZ100 with 2 pieces and 6.5 g, KP200 with 1 piece and
            // 3.25 g, and one row with an empty code.
            Exec("INSERT INTO REFERANS (KOD,ACIKLAMA,ADET,GRAM,TARIH,SAAT,USERID,REFNO) VALUES ('YZ100','YUZUK',2,6.5,'" + bugun + "','10:00','USTA','R1'),('KP200','KUPE',1,3.25,'" + bugun + "','11:00','USTA','R2'),('','BOS',5,5,'" + bugun + "','12:00','USTA','R3')");
            Directory.CreateDirectory(Path.Combine(dir, "MODEL"));
            // An 8 by 8 JPEG under MODEL gives YZ100 a picture.
            using (var resim = new System.Drawing.Bitmap(8, 8)) resim.Save(Path.Combine(dir, "MODEL", "YZ100.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            var etiket = Goster(new gunluk_etiket());     // KP200 has no picture
            // The empty-code row's 5 pieces and 5 g are left out, giving 2 + 1 = 3 pieces and 6.5
            // + 3.25 = 9.75 g.
            Assert.Equal("3", Alan<Label>(etiket, "adetlbl").Text);
            Assert.Equal("9.75", Alan<Label>(etiket, "gramlbl").Text);
            string klasor = Environment.GetEnvironmentVariable("FENSAZO_PRINTS");
            // Counts the files already there, so that a new print file can be told apart.
            int once = Directory.GetFiles(klasor).Length;
            Tikla(etiket, "btnPrint_Click");
            // Waits up to 50 times 100 ms for a new file to appear.
            for (int i = 0; i < 50 && Directory.GetFiles(klasor).Length == once; i++) System.Threading.Thread.Sleep(100);
            // The newest file must start with the PostScript header.
            Assert.StartsWith("%!PS", File.ReadAllText(Directory.GetFiles(klasor).OrderBy(File.GetLastWriteTime).Last()));
            Assert.Empty(hatalar);
        }
    }
}
