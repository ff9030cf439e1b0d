using System;
using System.IO;
using FENSAZO;
using Xunit;

namespace FENSAZO.Tests
{
    public class StartTests
    {
        static string TempIni()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fensazo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "FENSAZO.ini");
        }

        [Fact]
        public void SettingsWrittenThroughRWIniFilesReadBack()
        {
            var ini = new ANAMENUForm.RWIniFiles { IniFile = TempIni() };
            ini.WriteIni("", "SERVERNAME", "veriler");
            ini.WriteIni("", "DIL", "TURKISH");
            ini.WriteIni("", "SERVERNAME", "baska");
            Assert.Equal("baska", ini.ReadIni("", "SERVERNAME"));
            Assert.Equal("TURKISH", ini.ReadIni("", "DIL"));
            Assert.Equal("", ini.ReadIni("", "YOK"));
        }

        [Fact]
        public void BilgiFormSavesAChangedServerName()
        {
            string eski = ANAMENUForm.dosyaKonumu;
            ANAMENUForm.dosyaKonumu = TempIni();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENSAZO.ini"), ANAMENUForm.dosyaKonumu);
            try
            {
                using (var bilgi = new BILGIForm())
                {
                    bilgi.Show();
                    Assert.Equal("data", bilgi.kutular["SERVERNAME"].Text);
                    bilgi.kutular["SERVERNAME"].Text = "yeni_veri";
                    bilgi.kaydetbtn_Click(null, EventArgs.Empty);
                }
                var ini = new UserDlgForm.RWIniFiles { IniFile = ANAMENUForm.dosyaKonumu };
                Assert.Equal("yeni_veri", ini.ReadIni("", "SERVERNAME"));
                Assert.Equal("TURKISH", ini.ReadIni("", "DIL"));
            }
            finally { ANAMENUForm.dosyaKonumu = eski; }
        }
    }
}
