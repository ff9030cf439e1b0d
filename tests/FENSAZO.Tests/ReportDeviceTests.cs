// A printout through the report engine's stand-in, and the screens that read a device.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FENSAZO.Tests
{
    public class ReportDeviceTests : ProgramTest
    {
        public ReportDeviceTests() : base("RAPOR", "KASIYER") { }

        [Fact]
        public void AccountSlipPrintsItsRowsAndParameterThroughThePreview()
        {
            CrystalDecisions.Shared.ReportOutput.Folder = dir;
            Exec("INSERT INTO MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE) VALUES ('C001','ALTIN AS','MUSTERI','Y')");
            Exec("INSERT INTO HAMMADDE (KOD,ETIKETKK) VALUES ('TRL','TL')");
            Exec("INSERT INTO CARIHAR (CARIKOD,CARIADI,EVRAKNO,DOVIZ,HARTIP,TUR,MADEN,ACIKLAMA,BORCTUTAR,ALACAKTUTAR,FIYAT,ADET) VALUES " +
                 "('C001','ALTIN AS','E1','TRL','T','','','TAHSILAT',0,250,1,1),('C001','ALTIN AS','E2','TRL','T','','','ESKI',0,900,1,1)");
            carihareketfoyu.carifirmakod = "C001";
            ANAMENUForm.fis_yazdir("E1", "C001");
            string rapor = File.ReadAllText(Path.Combine(dir, "cari_fis.txt"));
            Assert.Contains("parameter raporbaslik = KASIYER", rapor);
            Assert.Contains("TAHSILAT", rapor);
            Assert.DoesNotContain("ESKI", rapor);
        }

        // Üretim Performansı (as the other printouts that show the wait window) runs the window on
        // a thread of its own (islem) and ends that thread with Abort when its queries are done,
        // at whatever point the window has reached: the thread ends quietly, without the abort
        // reaching Application.ThreadException, and leaves no window open.
        [Fact]
        public void WaitWindowEndsQuietlyWhereverItsThreadIsAborted()
        {
            var f = Goster(new uretim_penformans());
            for (int i = 0; i < 60; i++)
            {
                var t = new System.Threading.Thread(() => Tikla(f, "islem"));
                t.Start();
                System.Threading.Thread.Sleep(i % 10);
                t.Abort();
                Assert.True(t.Join(5000));
            }
            Assert.Empty(Application.OpenForms.OfType<bekleyinfrom>());
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
        }

        // The weight report totals only the work within the chosen dates.
        [Fact]
        public void ProductionWeightReportKeepsToTheDateRange()
        {
            Exec("INSERT INTO HAVUZDETAY (PERSONEL,PSADE,TARIH) VALUES ('ALI',3,'20240110'),('ALI',5,'20240220')");
            var f = Goster(new uretim_penformans());
            Yaz(f, "tarih1txt", "01/01/2024");
            Yaz(f, "tarih2txt", "31/01/2024");
            string sayfa = null;
            Dialog<previewform>(p => { sayfa = p.ReportViewer.Controls[0].Text; p.Close(); });
            Tikla(f, "yazicibtn_Click");
            Assert.True(hatalar.Count == 0, string.Join("\n", hatalar));
            Assert.Contains("ALI\t3", sayfa);
        }

        [Fact]
        public void RfidScreenListsTheGramGoodsOfEachTagRead()
        {
            Exec("UPDATE MUSTERI SET RFIDPORT='COM3' WHERE CARIKODU='KASIYER'");
            Exec("INSERT INTO GRAMMAMUL (KOD,ACIKLAMA,RFID) VALUES ('BILEZIK22','22 AYAR BILEZIK',4711)");
            var f = Goster(new rfid());
            TPS.Tr100.Base.Reader.PresentTag("4711");
            TPS.Tr100.Base.Reader.PresentTag("9999");
            Application.DoEvents();
            Assert.Equal(2, f.okunan.Rows.Count);
            Assert.Equal("BILEZIK22", f.okunan.Rows[0]["KOD"]);
            Assert.Equal(ANAMENUForm.kayityokmesaji, f.okunan.Rows[1]["ACIKLAMA"]);
            f.Close();
            TPS.Tr100.Base.Reader.PresentTag("4711");
            Assert.Equal(2, f.okunan.Rows.Count);
        }

        // The reader reports a tag over and over while it is in the field: the piece is listed once.
        [Fact]
        public void RfidTransferListsATagReadTwiceOnce()
        {
            Exec("INSERT INTO URUNMAMUL (KOD,PARTI,BITMISGRAM) VALUES ('YZ1','1',12.5)");
            string id = Sorgu("SELECT ID FROM URUNMAMUL WHERE KOD='YZ1'").Rows[0][0].ToString();
            var f = Goster(new SwingU_Demo.FormMain());
            Yaz(f, "comboBox_ports", "COM3");
            Tikla(f, "button_com_open_Click");
            SwingLibrary.SwingAPI.PresentTag("E280" + id.Length + id);
            SwingLibrary.SwingAPI.PresentTag("E280" + id.Length + id);
            var satirlar = Alan<ListView>(f, "transfergrid").Items;
            Assert.Equal(1, satirlar.Count);
            Assert.Equal("YZ1", satirlar[0].SubItems[2].Text);
            f.Close();
        }

        [Fact]
        public void CameraCaptureOpensWithNoCamera()
        {
            var f = Goster(new foto_yakala());
            Assert.True(f.Visible);
            f.Close();
        }
    }
}
