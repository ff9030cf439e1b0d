using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENSAZO;
using Xunit;

namespace FENSAZO.Tests
{
    /// <summary>The product card and its look-ups, on a fresh company database made from Sql/sirket.sql.</summary>
    public class ProductTests
    {
        static void YeniVeritabani()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fensazo-urun-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "FENSAZO.INI"), "");
            ANAMENUForm.programpath = ANAMENUForm.resimpath = dir;
            ANAMENUForm.user = "TEST"; ANAMENUForm.userid = "1"; ANAMENUForm.anatur = "0"; ANAMENUForm.kurlarTARIH = "20240115";
            using (var m = new SqlConnection("server=" + dir + ";database=master")) { m.Open(); new SqlCommand("CREATE DATABASE FIRMA", m).ExecuteNonQuery(); }
            ANAMENUForm.baglanti = new SqlConnection("server=" + dir + ";database=FIRMA");
            ANAMENUForm.baglanti.Open();
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sql", "sirket.sql"));
            foreach (string komut in sql.Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                if (komut.Trim() != "") new SqlCommand(komut, ANAMENUForm.baglanti).ExecuteNonQuery();
            // completed as the program's start completes a company
            var menu = (ANAMENUForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ANAMENUForm));
            typeof(ANAMENUForm).GetMethod("eksik_tamamla", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
        }

        static object Deger(string sql)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            return new SqlCommand(sql, ANAMENUForm.baglanti).ExecuteScalar();
        }

        static object Cagir(object o, string ad, params object[] a) =>
            o.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        static T Alan<T>(object o, string ad) => (T)o.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        [Fact]
        public void ProductCardSavesChangesAndRefusesAnEmptyCode()
        {
            YeniVeritabani();
            // The card's warnings are message boxes; they are closed as they come.
            var kapat = new Timer { Interval = 200 };
            kapat.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name.Contains("MessageBox")) f.Close(); };
            kapat.Start();
            try
            {
                using (var kart = new urunmamul())
                {
                    kart.Show();
                    Cagir(kart, "kaydet", kart, EventArgs.Empty, 0);
                    Assert.Equal(0, (int)Deger("Select Count(*) From URUNMAMUL"));

                    var kod = Alan<TextBox>(kart, "kodtxt");
                    kod.Text = "T100";
                    Alan<TextBox>(kart, "partitxt").Text = "1";
                    Alan<TextBox>(kart, "modeltxt").Text = "YUZUK";
                    Alan<TextBox>(kart, "aciklama1txt").Text = "altın yüzük";
                    Cagir(kart, "kaydet", kart, EventArgs.Empty, 0);
                    Assert.Equal("YUZUK", (string)Deger("Select MODEL From URUNMAMUL Where KOD='T100' and PARTI=1"));

                    Alan<TextBox>(kart, "aciklama1txt").Text = "beyaz altın yüzük";
                    Cagir(kart, "kaydet", kart, EventArgs.Empty, 0);
                    Assert.Equal(1, (int)Deger("Select Count(*) From URUNMAMUL"));
                    Assert.Equal("beyaz altın yüzük", (string)Deger("Select ACIKLAMA1 From URUNMAMUL"));

                    Cagir(kart, "Yeni_Click", kart, EventArgs.Empty);
                    kod.Text = "T100";
                    Alan<TextBox>(kart, "partitxt").Text = "1";
                    Cagir(kart, "modeltxt_Leave", kart, EventArgs.Empty);
                    Assert.Equal("YUZUK", Alan<TextBox>(kart, "modeltxt").Text);
                }
            }
            finally { kapat.Stop(); }
        }

        [Fact]
        public void LookUpHandsBackTheChosenLot()
        {
            YeniVeritabani();
            new SqlCommand("INSERT INTO URUNMAMUL (KOD,PARTI,MODEL,CINS,BITMISGRAM,ETIKET,DOVIZ) values ('R1',2,'KOLYE','ALTIN',3.5,120,'USD')", ANAMENUForm.baglanti).ExecuteNonQuery();
            urunmamul_reh.bul = "R";
            using (var reh = new urunmamul_reh())
            {
                reh.Show();
                Assert.Equal(1, reh.grid.Rows.Count);
                reh.sec();
                Assert.Equal(DialogResult.Yes, reh.DialogResult);
            }
            Assert.Equal("R1", urunmamul_reh.mamulkod);
            Assert.Equal("2", urunmamul_reh.mamulparti);
            Assert.Equal(120m, Convert.ToDecimal(urunmamul_reh.mamuletiketfiyati));
        }

        [Fact]
        public void BrandListAddsOnceAndDeletes()
        {
            YeniVeritabani();
            using (var marka = new markaform())
            {
                marka.Show();
                marka.aciklamatxt.Text = "FENSA";
                marka.ekle_Click(null, EventArgs.Empty);
                marka.aciklamatxt.Text = "FENSA";
                marka.ekle_Click(null, EventArgs.Empty);
                Assert.Equal(1, (int)Deger("Select Count(*) From MARKA Where ACIKLAMA='FENSA'"));
                marka.sil_satir("FENSA");
                Assert.Equal(0, (int)Deger("Select Count(*) From MARKA"));
            }
        }

        [Fact]
        public void CatalogueAdapterInsertsAndFills()
        {
            YeniVeritabani();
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
