// Tests of the outside web services through the program's own classes: the day's exchange rates
// (the rates screen's fetch button and the main menu's anlik_kurlar), the metal prices
// (anlik_madenler), the SMS gateway (sms_gonder) and the e-archive invoice service (the POS's
// E-ARŞİV FATURA through MyInvoice). Each test starts the web services stand-in (stubs/WebServices)
// on 127.0.0.1 on a free port with a data folder of its own, points the settings KURADRES,
// MADENADRES, SMSADRES and EARSIVADRES at it and stops it at the end.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using FENSAZO;
using Xunit;

namespace FENSAZO.Tests
{
    public class WebServicesTests : ProgramTest
    {
        readonly Process servis;
        readonly string veri, eskiIni = ANAMENUForm.dosyaKonumu;
        static readonly string bugun = DateTime.Today.ToString("yyyyMMdd");

        public WebServicesTests() : base("MERKEZ", "YONETICI")
        {
            veri = Path.Combine(dir, "web");
            Directory.CreateDirectory(veri);
            // Every rate the screens read, as the bank gives them; the day before has other rates.
            File.WriteAllLines(Path.Combine(veri, "kurlar.txt"), new[] { "USD 34.1250 34.2500 34.0500 34.3500", "EUR 37.5000 37.6250 37.4000 37.7500",
                "GBP 43.1000 43.3000 43.0000 43.4000", "CHF 39.2000 39.4000 39.1000 39.5000", "AUD 22.1 22.2 22.0 22.3", "DKK 5.01 5.03 5.00 5.04",
                "SEK 3.21 3.23 3.20 3.24", "CAD 24.5 24.6 24.4 24.7", "KWD 111.1 112.5 109.5 114.0", "NOK 3.11 3.13 3.10 3.14",
                "SAR 9.09 9.11 9.02 9.18", "JPY 0.2201 0.2215 0.2190 0.2226", "CNY 4.7500 4.7800", "QAR 9.3700 9.4100",
                "XAU 2040.50 2041.00", "XAG 23.00 23.50", "XPT 955.50 957.00", "XPD 1030.00 1035.50" }.Select(s => bugun + " " + s)
                .Concat(new[] { DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + " USD 1 1 1 1" }));
            var bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            string adres = "http://127.0.0.1:" + ((IPEndPoint)bos.LocalEndpoint).Port + "/";
            bos.Stop();
            servis = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServices.exe") + "\" " + adres + " \"" + veri + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true });
            var satir = servis.StandardOutput.ReadLineAsync();
            if (!satir.Wait(30000) || satir.Result == null || !satir.Result.StartsWith("listening"))
            {
                Dispose();
                throw new Exception("the web services stand-in did not start");
            }
            string ini = Path.Combine(dir, "FENSAZO.ini");
            File.WriteAllText(ini, "KURADRES=" + adres + "kurlar/\nMADENADRES=" + adres + "kmtpkpnsxml\nSMSADRES=" + adres + "sms\nEARSIVADRES=" + adres + "earsiv\n");
            ANAMENUForm.dosyaKonumu = ini;
        }

        public override void Dispose()
        {
            ANAMENUForm.dosyaKonumu = eskiIni;
            if (!servis.HasExited) servis.Kill();
            servis.WaitForExit(10000);
            servis.Dispose();
            base.Dispose();
        }

        // The main menu, made as the program makes it (its constructor reads the settings file
        // beside the exe, whose paths are put back).
        ANAMENUForm Menu()
        {
            string ini = ANAMENUForm.dosyaKonumu, server = ANAMENUForm.server, program = ANAMENUForm.programpath;
            ANAMENUForm.dosyaKonumu = eskiIni;
            var menu = Goster(new ANAMENUForm());
            ANAMENUForm.dosyaKonumu = ini;
            ANAMENUForm.server = server;
            ANAMENUForm.programpath = program;
            return menu;
        }

        // The rates screen's fetch button fills the rates from the bank's service and the gram
        // prices from the ounce prices the metal service left; saving writes the day's KURLAR row
        // and the main menu's rates.
        [Fact]
        public void RatesScreenFetchesTheDaysRatesAndSavesThem()
        {
            ANAMENUForm.altinonstxt = "2.040,75 $";
            ANAMENUForm.gumusonstxt = "23,25 $";
            ANAMENUForm.platinonstxt = "956,25 $";
            ANAMENUForm.paladyumonstxt = "1.032,75 $";
            var k = Goster(new kurlarform());
            Alan<MaskedTextBox>(k, "tarihtxt").Text = DateTime.Today.ToString("dd/MM/yyyy");
            Tikla(k, "kuralbtn_Click");
            Assert.Equal(new[] { "34.1250", "34.2500", "34.0500", "34.3500", "37.5000", "43.3000", "4.7500", "9.4100", "2040.75", "1032.75" },
                new[] { "usd_alistxt", "usd_satistxt", "usd_efektif_alistxt", "usd_efektif_satistxt", "eur_alistxt", "gbp_satistxt", "cny_alistxt", "qar_satistxt", "goldtxt", "paladyumtxt" }
                .Select(a => Alan<TextBox>(k, a).Text));
            Tikla(k, "sakla_Click");
            DataTable t = Sorgu("SELECT * FROM KURLAR");
            Assert.Equal(1, t.Rows.Count);
            DataRow r = t.Rows[0];
            Assert.Equal(DateTime.Today, Convert.ToDateTime(r["TARIH"]));
            Assert.Equal(new[] { 34.125, 34.25, 34.35, 37.5, 37.625, 43.1, 39.4, 2040.75, 23.25, 956.25 },
                new[] { "DA_USD", "DS_USD", "ES_USD", "DA_EUR", "DS_EUR", "DA_GBP", "DS_CHF", "ONS_GOLD", "ONS_SILVER", "ONS_PLATIN" }.Select(c => Convert.ToDouble(r[c])));
            Assert.Equal(2040.75 / 31.1 * 34.125, Convert.ToDouble(r["DA_XAU"]), 3);
            Assert.Equal(34.25, ANAMENUForm.USD);
            Assert.Equal(37.625, ANAMENUForm.EUR);
            Assert.Equal(2040.75 / 31.1, ANAMENUForm.kurlarALTIN, 6);
            Assert.Equal(bugun, ANAMENUForm.kurlarTARIH);
        }

        // The main menu's live rates: anlik_kurlar fills its rate boxes from the bank's service.
        [Fact]
        public void MainMenuShowsTheLiveRates()
        {
            var menu = Menu();
            menu.anlik_kurlar();
            Assert.Equal(new[] { "34.1250", "34.2500", "37.5000", "37.6250", "43.1000", "43.3000", "39.2000", "39.4000" },
                new[] { "usd_alistxt", "usd_satistxt", "eur_alistxt", "eur_satistxt", "gbp_alistxt", "gbp_satistxt", "chf_alistxt", "chf_satistxt" }
                .Select(a => Alan<Control>(menu, a).Text));
            Assert.True(Alan<Control>(menu, "kurlarBox").Visible);
        }

        // The main menu's metal prices: anlik_madenler sets the ounce labels and the ounce texts
        // that the rates screen reads, from the mean prices of the metal service.
        [Fact]
        public void MainMenuShowsTheOuncePrices()
        {
            ANAMENUForm.altinonstxt = ANAMENUForm.gumusonstxt = ANAMENUForm.platinonstxt = ANAMENUForm.paladyumonstxt = "";
            var menu = Menu();
            menu.anlik_madenler();
            Assert.Equal(new[] { "2.040,75 $", "23,25 $", "956,25 $", "1.032,75 $" },
                new[] { ANAMENUForm.altinonstxt, ANAMENUForm.gumusonstxt, ANAMENUForm.platinonstxt, ANAMENUForm.paladyumonstxt });
            Assert.Equal("2.040,75 $", Alan<Control>(menu, "altinons").Text);
            Assert.Equal("1.032,75 $", Alan<Control>(menu, "paladyumons").Text);
        }

        // YENİLE and then F11 on the main menu each read the metal prices and the day's rates
        // again: the metal service's answer is closed once read, so F11 does not wait for a
        // connection to the services' host. A watchdog ends the wait if it hangs.
        [Fact]
        public void MainMenuRefreshesTheRatesOnYenileThenF11()
        {
            Dialog<UserDlgForm>(d => d.Close());
            cevap = DialogResult.No;
            var menu = Menu();
            Tikla(menu, "button20_Click");
            Alan<Control>(menu, "usd_alistxt").Text = Alan<Control>(menu, "altinons").Text = "";
            var test = System.Threading.Thread.CurrentThread;
            bool asildi = false;
            using (new System.Threading.Timer(_ => { asildi = true; test.Abort(); }, null, 20000, System.Threading.Timeout.Infinite))
                try { Tikla(menu, "ANAMENUForm_KeyDown", menu, new KeyEventArgs(Keys.F11)); }
                catch (System.Threading.ThreadAbortException) { System.Threading.Thread.ResetAbort(); }
            Assert.False(asildi, "F11 after YENİLE did not return");
            Assert.Equal(new[] { "34.1250", "2.040,75 $" }, new[] { "usd_alistxt", "altinons" }.Select(a => Alan<Control>(menu, a).Text));
        }

        // A message refused by the gateway (no account) is logged as not sent and costs nothing;
        // with the account it reaches the gateway, each number is logged as sent and the credit
        // goes down by one a number.
        [Fact]
        public void SmsReachesTheGatewayIsLoggedAndTakesTheCredit()
        {
            Exec("UPDATE PARAMETRE SET SMS=100");
            var s = Goster(new sms_gonder());
            s.numaralartxt.Text = "0532 111 22 33\r\n+90 544 123 45 67";
            s.mesajtxt.Text = "Siparişiniz hazır & teslime açık";
            Tikla(s, "gonderbtn_Click");
            Assert.StartsWith("0:", s.cevaptxt.Text);
            Assert.False(File.Exists(Path.Combine(veri, "sms.txt")));
            Assert.Equal(2, Say("SELECT COUNT(*) FROM SMS WHERE GITTI='N'"));
            Assert.Equal(100, Say("SELECT SMS FROM PARAMETRE"));

            Exec("UPDATE PARAMETRE SET SMSHESAP='4711',SMSKOD='fensazo',SMSSIFRE='gizli',SMSBASLIK='KUYUMCU'");
            Tikla(s, "gonderbtn_Click");
            Assert.Equal("1:1", s.cevaptxt.Text);
            var giden = File.ReadAllLines(Path.Combine(veri, "sms.txt")).Select(l => l.Split('\t')).ToList();
            Assert.Equal(new[] { "905321112233", "905441234567" }, giden.Select(g => g[4]));
            Assert.All(giden, g => Assert.Equal(new[] { "1", "4711", "KUYUMCU", "Siparişiniz hazır & teslime açık" }, new[] { g[0], g[2], g[3], g[5] }));
            DataTable t = Sorgu("SELECT TEL,USERID FROM SMS WHERE GITTI='Y' ORDER BY TEL");
            Assert.Equal(new[] { "5321112233", "5441234567" }, t.Rows.Cast<DataRow>().Select(r => r["TEL"].ToString()));
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal("YONETICI", r["USERID"]));
            Assert.Equal(98, Say("SELECT SMS FROM PARAMETRE"));
        }

        // Two POS sales, each saved and then sent with E-ARŞİV FATURA: the service numbers them on
        // in the year and each slip's CARIHAR rows carry the ID, number and barcode it answered.
        // A slip not yet saved has no amount: it is refused and stamps nothing.
        [Fact]
        public void PosSalesSentToTheEArchiveStampTheirSlips()
        {
            ANAMENUForm.musterisube = "ANA";
            ANAMENUForm.urunmamuluzunluk = 6;
            Exec("UPDATE PARAMETRE SET DOVIZ='USD'");
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AŞ','MUSTERI','Y'),('P01','AHMET USTA','PERSONEL','Y')");
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,ETIKET,DOVIZ,BITMISGRAM,MILYEM) VALUES ('YZ0001',1,150,'USD',3.5,0.585),('YZ0001',2,210,'USD',4.2,0.585)");
            Exec("INSERT INTO STOKDUR (URUNKOD,PARTI,SUBE,TUR,AGIREN,ACIKAN) VALUES ('YZ0001',1,'ANA','UM',1,0),('YZ0001',2,'ANA','UM',1,0)");
            for (int i = 1; i <= 2; i++)
            {
                var f = Goster(new pos());
                f.kisaunvantxt.Text = "ALTIN AŞ";
                Tikla(f, "carifirmaaditxt_Leave");
                Yaz(f, "komisyon1txt", "AHMET USTA");
                Tikla(f, "kom1txt_Leave");
                Yaz(f, "barcodetxt", "YZ0001." + i);
                Tikla(f, "barcodetxt_Leave");
                if (i == 1)
                {
                    Dialog<MyInvoice>(d => { Tikla(d, "gonderbtn_Click"); d.Close(); });
                    Tikla(f, "button9_Click");
                    Assert.Contains("fatura gönderilmedi : tutar yok", mesajlar);
                    Assert.False(File.Exists(Path.Combine(veri, "earsiv.txt")));
                }
                Tikla(f, "sakla_Click");
                Dialog<MyInvoice>(d => Tikla(d, "gonderbtn_Click"));
                Tikla(f, "button9_Click");
                f.Close();
            }
            string yil = DateTime.Today.Year.ToString();
            var e = File.ReadAllLines(Path.Combine(veri, "earsiv.txt")).Select(l => l.Split('\t')).ToList();
            Assert.Equal(new[] { "EAR" + yil + "000000001", "EAR" + yil + "000000002" }, e.Select(l => l[0]));
            Assert.Equal(new[] { "C001 ALTIN AŞ 150.00 1", "C001 ALTIN AŞ 210.00 2" }, e.Select(l => string.Join(" ", l[4], l[5], l[6], l[7])));
            DataTable c = Sorgu("SELECT EVRAKNO,E_FATURA_ID,E_FATURA_NO,E_FATURA_BARCODE FROM CARIHAR");
            Assert.Equal(2, c.Rows.Count);
            Assert.All(c.Rows.Cast<DataRow>(), r => Assert.Equal(new[] { e[Convert.ToInt32(r["EVRAKNO"]) - 1][1], e[Convert.ToInt32(r["EVRAKNO"]) - 1][0], e[Convert.ToInt32(r["EVRAKNO"]) - 1][2] },
                new[] { r["E_FATURA_ID"].ToString(), r["E_FATURA_NO"].ToString(), r["E_FATURA_BARCODE"].ToString() }));
            Assert.Empty(hatalar);
        }
    }
}
