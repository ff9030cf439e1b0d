// Tests of the program's start and its own screens: the settings file, the login over the main
// menu and the panels it fills, company creation, users and passwords, the parameters, branches,
// the day's rates and the main menu's items and keys. Each test has a company database of its own.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENSAZO;
using Xunit;

namespace FENSAZO.Tests
{
    /// <summary>
    /// Each test logs in as company MERKEZ and user YONETICI. Several tests change static fields of
    /// ANAMENUForm, such as the settings path or the server folder, and put the old value back in a
    /// finally block so that later tests see the earlier settings.
    /// </summary>
    public class StartTests : ProgramTest
    {
        public StartTests() : base("MERKEZ", "YONETICI") { }

        /// <summary>
        /// Each call makes a new folder under the temp path named with a fresh GUID, so no two
        /// tests share a settings file. It only returns the file's path; the file itself is not
        /// created here.
        /// </summary>
        static string TempIni()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fensazo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "FENSAZO.ini");
        }

        /// <summary>
        /// Adds one YETKILER row for YONETICI for each argument, with all four right flags set to
        /// '1'. Each argument is an "ANA,DETAY" pair.
        /// </summary>
        void Yetki(params string[] anadetay)
        {
            // Replacing the comma splits the pair into two quoted values: "13,3" becomes '13','3',
            // giving VALUES ('YONETICI','13','3','1','1','1','1').
            foreach (var y in anadetay)
                Exec("INSERT INTO YETKILER (USERID,ANA,DETAY,GORUNTULEME,EKLEME,SILME,DEGISTIRME) VALUES ('YONETICI','" + y.Replace(",", "','") + "','1','1','1','1')");
        }

        [Fact]
        public void SettingsWrittenThroughRWIniFilesReadBack()
        {
            var ini = new ANAMENUForm.RWIniFiles { IniFile = TempIni() };
            // SERVERNAME is written twice; the read below expects "baska". That shows a second
            // write to a key replaces its value rather than adding a second entry.
            ini.WriteIni("", "SERVERNAME", "veriler");
            ini.WriteIni("", "DIL", "TURKISH");
            ini.WriteIni("", "SERVERNAME", "baska");
            Assert.Equal("baska", ini.ReadIni("", "SERVERNAME"));
            Assert.Equal("TURKISH", ini.ReadIni("", "DIL"));
            // A key that was never written reads back as an empty string, not null.
            Assert.Equal("", ini.ReadIni("", "YOK"));
        }

        [Fact]
        public void BilgiFormSavesAChangedServerName()
        {
            // dosyaKonumu is static and shared by every form, so the old path is kept here and
            // restored in the finally block.
            string eski = ANAMENUForm.dosyaKonumu;
            ANAMENUForm.dosyaKonumu = TempIni();
            // The settings file shipped beside the test binaries is copied in. The first assertion
            // expects it to hold SERVERNAME=data and DIL=TURKISH.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENSAZO.ini"), ANAMENUForm.dosyaKonumu);
            try
            {
                using (var bilgi = new BILGIForm())
                {
                    bilgi.Show();
                    Assert.Equal("data", bilgi.kutular["SERVERNAME"].Text);
                    bilgi.kutular["SERVERNAME"].Text = "yeni_veri";
                    // The form is disposed when the using block ends, before the file is read
                    // back, so the check below sees only what kaydetbtn_Click wrote.
                    bilgi.kaydetbtn_Click(null, EventArgs.Empty);
                }
                // The file is read back through UserDlgForm's own reader class, so the login's
                // reader must agree with what BILGIForm saved.
                var ini = new UserDlgForm.RWIniFiles { IniFile = ANAMENUForm.dosyaKonumu };
                Assert.Equal("yeni_veri", ini.ReadIni("", "SERVERNAME"));
                // DIL was not touched on the form, so it must survive the save that changed
                // SERVERNAME.
                Assert.Equal("TURKISH", ini.ReadIni("", "DIL"));
            }
            finally { ANAMENUForm.dosyaKonumu = eski; }
        }

        // The start: the main menu shows the login (a wrong password is refused, the right one
        // lets in), then fills its bank and cash panels with the non-zero balances.
        [Fact]
        public void LoginOverTheMainMenuRefusesAWrongPasswordThenFillsThePanels()
        {
            // Sets the display name that the login is expected to copy into ANAMENUForm.user.
            Exec("UPDATE MUSTERI SET KISAUNVAN='ALI YILMAZ' WHERE CARIKODU='YONETICI'");
            Exec("INSERT INTO BANKA (KOD,BANKA,DOVIZ,TUR) VALUES ('B1','ZIRAAT','TRL','MEVDUAT'),('B2','VAKIF','TRL','MEVDUAT')");
            // B1's 1000 in gives a balance of 1000. B2's 500 in and 500 out net to zero, so B2 is
            // the row the bank panel must hide.
            Exec("INSERT INTO BANKAHAR (BANKA,SUBE,DOVIZ,HARTIP,ALACAK,BORC,VADETARIH) VALUES ('B1','ANA','TRL','N',1000,0,'20240101'),('B2','ANA','TRL','N',500,0,'20240101'),('B2','ANA','TRL','K',0,500,'20240102')");
            // K1 ends at 300. K2's 100 in and 100 out give zero, so only K1 should show in the
            // cash panel.
            Exec("INSERT INTO KASAHAR (KASA,SUBE,DOVIZ,HARTIP,SENETGONDERILDI,DURUM,ALACAK,BORC) VALUES ('K1','ANA','TRL','N','N','K',300,0),('K2','ANA','USD','N','N','K',100,100)");
            Yetki("13,3", "13,4");
            string ini = Path.Combine(dir, "FENSAZO.ini");
            // Every path points at the test's folder, and SIRKET and USER match the pair given to
            // the base constructor.
            File.WriteAllText(ini, "SERVERNAME=" + dir + "\nDATAPATH=" + dir + "\nRESIMPATH=" + dir + "\nEXPORTPATH=" + dir +
                "\nDIL=TURKISH\nSQLTIP=Windows\nSIRKET=MERKEZ\nUSER=YONETICI\nANASIRKET=\n");
            // The shared fields are cleared first, so the assertions after the start can pass only
            // if the login itself fills them.
            ANAMENUForm.database = ANAMENUForm.user = ANAMENUForm.userid = ANAMENUForm.filtre = ANAMENUForm.filtre2 = ANAMENUForm.musterisube = "";
            ANAMENUForm.baglanti = new SqlConnection();
            cevap = DialogResult.No;
            string eski = ANAMENUForm.dosyaKonumu;
            // The menu is built before the settings path is switched, so the constructor runs on
            // the previous path. Only what runs after that, the login and the start, reads the
            // file written above.
            var menu = new ANAMENUForm();
            ANAMENUForm.dosyaKonumu = ini;
            try
            {
                // The login handler is registered before the menu is shown, because the login
                // dialog comes up while the menu is showing.
                Dialog<UserDlgForm>(giris =>
                {
                    Alan<TextBox>(giris, "sifretexbox").Text = "9999";
                    Tikla(giris, "girisbtn_Click");
                    Assert.Contains("Yanlış Kullanıcı Adı veya Şifre", mesajlar.Last());
                    // After a wrong password the login dialog must still be open, so the second
                    // try in the same dialog can succeed.
                    Assert.True(giris.Visible);
                    Alan<TextBox>(giris, "sifretexbox").Text = "1234";
                    Tikla(giris, "girisbtn_Click");
                });
                Goster(menu);
                Hata();
            }
            finally { ANAMENUForm.dosyaKonumu = eski; }

            Assert.Equal("MERKEZ", ANAMENUForm.database);
            Assert.Equal("YONETICI", ANAMENUForm.userid);
            Assert.Equal("ALI YILMAZ", ANAMENUForm.user);
            Assert.DoesNotContain(ANAMENUForm.datalarmesaji, mesajlar);
            // No KURLAR row was inserted, so the start must ask about the missing rates.
            Assert.Contains("döviz kurları bulunamadı, eklemek istiyormusunuz?", mesajlar);
            string durum = Alan<ToolStripStatusLabel>(menu, "toolStripStatusLabel3").Text;
            Assert.Contains("aktif şirket ( MERKEZ )", durum);
            Assert.Contains("aktif kullanıcı ( YONETICI )", durum);

            var banka = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(menu, "gridView1");
            // The grid's data table still holds both banks. Only the view drops B2, whose balance
            // is zero.
            Assert.Equal(2, ((DataTable)Alan<DevExpress.XtraGrid.GridControl>(menu, "bankanakitgrid").DataSource).Rows.Count);
            Assert.Equal(1, banka.RowCount);
            Assert.Equal("B1", banka.GetRowCellValue(0, "BANKA"));
            Assert.Equal(1000.0, Convert.ToDouble(banka.GetRowCellValue(0, "BAKIYE")));
            var kasa = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(menu, "gridView2");
            Assert.Equal(1, kasa.RowCount);
            Assert.Equal("K1", kasa.GetRowCellValue(0, "KASA"));
            Assert.Equal(300.0, Convert.ToDouble(kasa.GetRowCellValue(0, "BAKIYE")));
        }

        // A company code with a ';' in it names one database in whole: an undefined one lets no
        // one in, not even to the company before the ';'.
        [Fact]
        public void LoginTakesACompanyCodeWithASemicolonWhole()
        {
            string eski = ANAMENUForm.dosyaKonumu;
            ANAMENUForm.dosyaKonumu = Path.Combine(dir, "FENSAZO.ini");
            // The SIRKET value carries a semicolon, and only SERVERNAME, SQLTIP and USER are set
            // besides it.
            File.WriteAllText(ANAMENUForm.dosyaKonumu, "SERVERNAME=" + dir + "\nSQLTIP=Windows\nSIRKET=MERKEZ;2024\nUSER=YONETICI\n");
            ANAMENUForm.userid = "";
            try
            {
                var giris = Goster(new UserDlgForm());
                Alan<TextBox>(giris, "sifretexbox").Text = "1234";
                Tikla(giris, "girisbtn_Click");
            }
            finally { ANAMENUForm.dosyaKonumu = eski; }
            // userid stays empty, which shows the login let no one in, not even into MERKEZ, the
            // part before the semicolon.
            Assert.Equal("", ANAMENUForm.userid);
            // The last message must quote the whole code, semicolon included.
            Assert.Contains("\"MERKEZ;2024\"", mesajlar.Last());
        }

        // A company code saved on a server folder without gsirket creates gsirket, the company's
        // database with its first user and its parameters; saving it again adds nothing.
        [Fact]
        public void CompanyCreationMakesGsirketTheDatabaseItsUserAndParametersOnce()
        {
            // A new, empty folder is used as the server so that gsirket does not exist yet.
            // ANAMENUForm.server is set back to the test folder in the finally block.
            string server = Path.Combine(dir, "yeni");
            Directory.CreateDirectory(server);
            ANAMENUForm.server = server;
            // Opens its own connection for each call to the named database on the new server
            // folder, and returns the first column of the first row as an int.
            Func<string, string, int> say = (db, sql) =>
            {
                using (var c = new SqlConnection("server=" + server + ";database=" + db + ";Integrated Security=true"))
                {
                    c.Open();
                    return Convert.ToInt32(new SqlCommand(sql, c).ExecuteScalar());
                }
            };
            try
            {
                var firma = Goster(new firma_sirket());
                // With no gsirket yet, the company grid starts with no rows.
                Assert.Equal(0, firma.sirketgrid.Rows.Count);
                firma.kodtxt.Text = "YENIFIRMA";
                firma.usertxt.Text = "PATRON";
                firma.sifretxt.Text = "42";
                firma.kaydetbtn_Click(null, EventArgs.Empty);
                // Saving twice is deliberate: the counts of exactly 1 below show the second save
                // added nothing.
                firma.kaydetbtn_Click(null, EventArgs.Empty);
                Assert.Equal(1, say("gsirket", "SELECT COUNT(*) FROM SIRKET WHERE KOD='YENIFIRMA'"));
                Assert.Equal(1, say("YENIFIRMA", "SELECT COUNT(*) FROM MUSTERI WHERE CARIKODU='PATRON' AND KATAGORI='PERSONEL' AND SIFRE='42' AND ACTIVE='Y'"));
                Assert.Equal(1, say("YENIFIRMA", "SELECT COUNT(*) FROM PARAMETRE WHERE ADI='YENIFIRMA'"));
                Assert.Equal(1, firma.sirketgrid.Rows.Count);
            }
            finally { ANAMENUForm.server = dir; }
        }

        [Fact]
        public void AddingAUserRefusesAnEmptyFieldAndAUsedCode()
        {
            var ekle = Goster(new useraddForm());
            var kod = Alan<TextBox>(ekle, "textBox1");
            var ad = Alan<TextBox>(ekle, "textBox2");
            kod.Text = "KASIYER";
            // The name field is still empty here, so exactly one message, the empty-field one,
            // must appear and nothing is saved.
            Tikla(ekle, "kaydet_Click");
            Assert.Single(mesajlar);
            Assert.Equal(ANAMENUForm.bosgecilemezmesaji, mesajlar[0]);
            ad.Text = "AYSE KAYA";
            Tikla(ekle, "kaydet_Click");
            // The new user is stored as an active PERSONEL account.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM MUSTERI WHERE CARIKODU='KASIYER' AND KISAUNVAN='AYSE KAYA' AND KATAGORI='PERSONEL' AND ACTIVE='Y'"));
            kod.Text = "YONETICI";
            ad.Text = "BASKA";
            // YONETICI already exists as the login user, so this save must be refused.
            Tikla(ekle, "kaydet_Click");
            Assert.Equal("bu kod başka bir kartta kullanılıyor, kontrol ediniz...!", mesajlar.Last());
            // The count stays 1, so the refused save did not add a second YONETICI row.
            Assert.Equal(1, Say("SELECT COUNT(*) FROM MUSTERI WHERE CARIKODU='YONETICI'"));
        }

        // The account card's password button: a wrong old password is refused, the right one lets
        // the new password be saved.
        [Fact]
        public void ChangingAPasswordNeedsTheOldOne()
        {
            var kart = new musteriform();
            // The account code is set before the card is shown, so the card opens on YONETICI.
            kart.hesapnotxt.Text = "YONETICI";
            Goster(kart);
            // The handler is registered before sifre_Click, the click that opens the password
            // dialog.
            Dialog<usersifrefrom>(s =>
            {
                Alan<TextBox>(s, "eskisifretxt").Text = "9999";
                // The old password is checked when the field is left, so the Leave handler is
                // called directly.
                Tikla(s, "eskisifretxt_Leave");
                Assert.Equal("eski şifreyi yanlış girdiniz", mesajlar.Last());
                Tikla(s, "Kaydet_Click");
                // Saving after a wrong old password must leave the stored password at 1234.
                Assert.Equal("1234", Sorgu("SELECT SIFRE FROM MUSTERI WHERE CARIKODU='YONETICI'").Rows[0][0]);
                Alan<TextBox>(s, "eskisifretxt").Text = "1234";
                Tikla(s, "eskisifretxt_Leave");
                Alan<TextBox>(s, "yenisifretxt").Text = "5678";
                Alan<TextBox>(s, "yenisifretekrartxt").Text = "5678";
                Tikla(s, "Kaydet_Click");
            });
            Tikla(kart, "sifre_Click");
            Assert.Equal("5678", Sorgu("SELECT SIFRE FROM MUSTERI WHERE CARIKODU='YONETICI'").Rows[0][0]);
        }

        [Fact]
        public void ParametersScreenSavesAChangedValue()
        {
            var p = Goster(new parametreform());
            // The screen opens filled from the company's PARAMETRE row, whose ADI is MERKEZ.
            Assert.Equal("MERKEZ", Alan<TextBox>(p, "ADI").Text);
            Alan<TextBox>(p, "SEHIR").Text = "IZMIR";
            Alan<TextBox>(p, "TEL1").Text = "2325551212";
            Tikla(p, "sakla_Click");
            DataTable t = Sorgu("SELECT ADI,SEHIR,TEL1 FROM PARAMETRE");
            // A single row shows that saving updated the existing parameters rather than adding a
            // row.
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal(new object[] { "MERKEZ", "IZMIR", "2325551212" }, t.Rows[0].ItemArray);
        }

        // The stock repricing run after the other repricing button multiplies the detail's
        // fineness by its metal's multiplier once: 0.585 × 1.05 × 2000 × 10 g = 12285.
        [Fact]
        public void ParametersScreenRepricesStockAfterTheOtherRepricingOnce()
        {
            Exec("INSERT INTO GRAMMAMUL (KOD,CARPAN) VALUES ('AU14',1.05)");
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,CARPAN) VALUES ('YZ001',1,1.2)");
            Exec("INSERT INTO URUNMAMULDETAY (URUNKOD,PARTI,ISLEMTIP,KOD,TUR,MIKTAR,MILYEM,HMILYEM) VALUES ('YZ001',1,'MADEN','AU14','AU',10,0.585,0.585)");
            // The gold rate is set directly on the shared field, and the prices below are derived
            // from it.
            ANAMENUForm.kurlarALTIN = 2000;
            var p = Goster(new parametreform());
            Tikla(p, "button1_Click");
            // button4 runs after button1, which is the order the test requires.
            Tikla(p, "button4_Click");
            // 0.585 fineness × 1.05 multiplier × 2000 gold rate = 1228.5 per gram. Applying the
            // 1.05 a second time would give 1289.925.
            Assert.Equal(1228.5, Convert.ToDouble(Sorgu("SELECT FIYAT FROM URUNMAMULDETAY").Rows[0][0]), 6);
            // 10 g × 1228.5 = 12285, then × 1.2, the product's multiplier, gives 14742.
            Assert.Equal(12285 * 1.2, Convert.ToDouble(Sorgu("SELECT ETIKET FROM URUNMAMUL").Rows[0][0]), 6);
        }

        [Fact]
        public void BranchScreenAddsThenChangesABranch()
        {
            Yetki("5,6");
            var s = Goster(new subeform());
            Alan<TextBox>(s, "kodtxt").Text = "IZM";
            Tikla(s, "sakla_Click");
            // Only the code is filled in, so saving is refused with this exact message and nothing
            // is stored.
            Assert.Equal("aile  boş geçilemez, kontrol ediniz..", mesajlar.Last());
            Alan<TextBox>(s, "aditxt").Text = "IZMIR SUBE";
            Alan<TextBox>(s, "teltxt").Text = "2324440000";
            Tikla(s, "sakla_Click");
            Assert.Equal(1, Say("SELECT COUNT(*) FROM SUBE WHERE KOD='IZM' AND ADI='IZMIR SUBE' AND TELEFON='2324440000'"));
            Alan<TextBox>(s, "aditxt").Text = "IZMIR MERKEZ";
            // Saving the same code again with a new name changes that branch; the count below
            // stays at one row.
            Tikla(s, "sakla_Click");
            Assert.Equal(1, Say("SELECT COUNT(*) FROM SUBE"));
            Assert.Equal("IZMIR MERKEZ", Sorgu("SELECT ADI FROM SUBE WHERE KOD='IZM'").Rows[0][0]);
        }

        // The day's rates typed and saved: one KURLAR row for the date, which the main menu's rates
        // are then read from.
        [Fact]
        public void RatesScreenSavesTheDaysRates()
        {
            var k = Goster(new kurlarform());
            // The date is typed as dd/MM/yyyy, and its Leave handler is run before any rate is
            // typed.
            Alan<MaskedTextBox>(k, "tarihtxt").Text = DateTime.Today.ToString("dd/MM/yyyy");
            Tikla(k, "tarihtxt_Leave");
            foreach (var d in new[] { "usd_alistxt=34.5", "usd_satistxt=34.6", "usd_efektif_alistxt=34.4", "usd_efektif_satistxt=34.7",
                "eur_alistxt=37.1", "eur_satistxt=37.2", "goldtxt=2650" })
                Alan<TextBox>(k, d.Split('=')[0]).Text = d.Split('=')[1];
            Tikla(k, "sakla_Click");
            // Saving twice must still leave one KURLAR row for the date.
            Tikla(k, "sakla_Click");
            DataTable t = Sorgu("SELECT * FROM KURLAR");
            Assert.Equal(1, t.Rows.Count);
            DataRow r = t.Rows[0];
            Assert.Equal(DateTime.Today, Convert.ToDateTime(r["TARIH"]));
            // The effective USD rates are typed but are not among the columns checked.
            Assert.Equal(new[] { 34.5, 34.6, 37.1, 37.2, 2650 }, new[] { "DA_USD", "DS_USD", "DA_EUR", "DS_EUR", "ONS_GOLD" }.Select(c => Convert.ToDouble(r[c])));
            // DA_XAU is the ounce price over 31.1 grams times the USD buying rate: 2650 / 31.1 ≈
            // 85.209, × 34.5 ≈ 2939.71.
            Assert.Equal(2650 / 31.1 * 34.5, Convert.ToDouble(r["DA_XAU"]), 3);
            // The main menu's USD takes the selling rate, 34.6, not the buying rate.
            Assert.Equal(34.6, ANAMENUForm.USD);
            // The rates date is kept as yyyyMMdd text.
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), ANAMENUForm.kurlarTARIH);
        }

        // A past day with no saved row keeps its date, and its ounce price can be typed before
        // the USD rates.
        [Fact]
        public void RatesScreenKeepsATypedDayThatHasNoRates()
        {
            var k = Goster(new kurlarform());
            string gun = DateTime.Today.AddDays(-3).ToString("dd/MM/yyyy");
            Alan<MaskedTextBox>(k, "tarihtxt").Text = gun;
            Tikla(k, "tarihtxt_Leave");
            // Leaving a date three days back with no saved row must not change the typed date.
            Assert.Equal(gun, Alan<MaskedTextBox>(k, "tarihtxt").Text);
            // Only the ounce price is typed; the USD fields stay as the screen left them.
            Alan<TextBox>(k, "goldtxt").Text = "2650";
            Tikla(k, "sakla_Click");
            Assert.Equal(DateTime.Today.AddDays(-3), Convert.ToDateTime(Sorgu("SELECT TARIH FROM KURLAR").Rows[0][0]));
        }

        // YAZDIR prints the KURLAR row of the screen's date.
        [Fact]
        public void RatesScreenPrintsTheDaysRates()
        {
            // The date is stored as yyyyMMdd text; only two of the rates are given.
            Exec("INSERT INTO KURLAR (TARIH,DS_USD,DS_EUR) VALUES ('" + DateTime.Today.ToString("yyyyMMdd") + "',34.6,37.2)");
            var k = Goster(new kurlarform());
            // The print dialog is closed as soon as it opens.
            Dialog<kurlaryaziciform>(d => d.Close());
            Tikla(k, "yazdır_Click");
            // The test reads back the report text written into the test folder.
            string rapor = File.ReadAllText(Path.Combine(dir, "kurlar_yazici.txt"));
            Assert.Contains("table  (1 rows)", rapor);
            Assert.Contains("34.6", rapor);
        }

        // The main menu as the start makes it, on the tests' settings file and culture.
        static ANAMENUForm AnaMenu()
        {
            // The settings path is kept and put back after the constructor, so whatever the
            // constructor sets it to is undone. Kultur runs after construction.
            string eski = ANAMENUForm.dosyaKonumu;
            var menu = new ANAMENUForm();
            ANAMENUForm.dosyaKonumu = eski;
            Kultur();
            return menu;
        }

        // SİSTEM > Şirket Grupları leaves the shared connection on gsirket; Parametreler opened next
        // from the menu still reads and saves the company's parameters.
        [Fact]
        public void ParametersFromTheMenuAfterCompanyGroupsSaveTheCompanysParameters()
        {
            var menu = AnaMenu();
            var sistem = Alan<ToolStripMenuItem>(menu, "sistemToolStripMenuItem");
            string adi = null;
            // The two handlers are registered in the order the menu items are clicked below. The
            // first closes the company-groups screen; the second reads ADI, sets SEHIR and saves.
            Dialog<Form>(f => f.Close());
            Dialog<Form>(f => { adi = Alan<TextBox>(f, "ADI").Text; Yaz(f, "SEHIR", "IZMIR"); Tikla(f, "sakla_Click"); f.Close(); });
            foreach (string y in new[] { "Şirket Grupları", "Parametreler" })
            {
                sistem.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == y).PerformClick();
                Hata();
            }
            // The menu is disposed before hatalar is checked, and the check prints every collected
            // error if any were recorded.
            menu.Dispose();
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            // ADI must be MERKEZ, the company's parameters, not those of gsirket where the
            // previous screen left the connection.
            Assert.Equal("MERKEZ", adi);
            Assert.Equal("IZMIR", Sorgu("SELECT SEHIR FROM PARAMETRE").Rows[0][0]);
        }

        // The main menu's items and keys open their screens.
        [Fact]
        public void MenuItemsAndKeysOpenTheirScreens()
        {
            var menu = AnaMenu();
            var acilan = new System.Collections.Generic.List<string>();
            var sistem = Alan<ToolStripMenuItem>(menu, "sistemToolStripMenuItem");
            // Three items are taken by field name; the four below are found by text in the SİSTEM
            // drop-down, and each text must match exactly one item.
            var ogeler = new[] { Alan<ToolStripMenuItem>(menu, "şİRKETTANIMLARIToolStripMenuItem"), Alan<ToolStripMenuItem>(menu, "toolStripMenuItem4"),
                Alan<ToolStripMenuItem>(menu, "kredilerToolStripMenuItem") }
                .Concat(new[] { "Parametreler", "Şubeler", "Döviz Kurları", "Kullanıcı Ekle" }.Select(y => sistem.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == y)));
            foreach (ToolStripItem oge in ogeler)
            {
                // One handler is registered per click. The nine names expected at the end show
                // that each click and each key opened exactly one form.
                Dialog<Form>(f => { acilan.Add(f.GetType().Name); f.Close(); });
                oge.PerformClick();
                Hata();
            }
            // The key handler is private, so it is reached through reflection and called with the
            // menu as sender.
            MethodInfo tus = typeof(ANAMENUForm).GetMethod("ANAMENUForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys k in new[] { Keys.Control | Keys.Alt | Keys.A, Keys.Control | Keys.Alt | Keys.F9 })
            {
                Dialog<Form>(f => { acilan.Add(f.GetType().Name); f.Close(); });
                tus.Invoke(menu, new object[] { menu, new KeyEventArgs(k) });
                Hata();
            }
            menu.Dispose();
            // The order follows the clicks: the three named items, the four SİSTEM items, then
            // Ctrl+Alt+A and Ctrl+Alt+F9 in that order.
            Assert.Equal(new[] { "firma_sirket", "maden", "kredi_tanimi", "parametreform", "subeform", "kurlarform", "useraddForm", "yetki_ekleform", "teraziayarform" }, acilan);
        }
    }
}
