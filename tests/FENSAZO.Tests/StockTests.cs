// Tests of the stock screens, on a company database of its own made from the program's schema script.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENSAZO;
using Xunit;

namespace FENSAZO.Tests
{
    public class StockTests
    {
        /// <summary>A fresh company database from the program's schema script, as the shared connection.</summary>
        static void YeniVeritabani()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fensazo-stok-" + Guid.NewGuid().ToString("N"));
            using (var c = new SqlConnection("server=" + dir + ";database=master"))
            {
                c.Open();
                new SqlCommand("CREATE DATABASE stoktest", c).ExecuteNonQuery();
                c.ChangeDatabase("stoktest");
                new SqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sql", "sirket.sql")), c).ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti = new SqlConnection("server=" + dir + ";database=stoktest");
        }

        static object Deger(string sql)
        {
            using (var c = new SqlConnection(ANAMENUForm.baglanti.ConnectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        static T Kutu<T>(Form f, string ad) where T : Control => (T)f.Controls.Find(ad, true).Single();

        [Fact]
        public void SingleTransferMovesOneItemBetweenBranches()
        {
            YeniVeritabani();
            ANAMENUForm.user = "test";
            Deger("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE) values ('YZ100',1,'ANA','ANA','ANA','UM',6,0,3,0,'YUZUK','ALTIN','GELIN')");
            using (var frm = new sayim_tek())
            {
                frm.Show();
                Kutu<TextBox>(frm, "kaynaktxt").Text = "ANA";
                Kutu<TextBox>(frm, "hedeftxt").Text = "SUBE2";
                Kutu<TextBox>(frm, "kodtxt").Text = "YZ100.1";
                Kutu<Button>(frm, "transferbtn").PerformClick();
                Assert.Equal("", Kutu<TextBox>(frm, "kodtxt").Text);
            }
            Assert.Equal(1, Convert.ToInt32(Deger("select Count(*) from TRANSFER Where KOD='YZ100' and PARTI=1 and OLDSUBE='ANA' and SUBE='SUBE2' and ADET=1")));
            Assert.Equal(2.0, Convert.ToDouble(Deger("select SUM(AGIREN-ACIKAN) from STOKDUR Where URUNKOD='YZ100' and SUBE='ANA'")));
            Assert.Equal(1.0, Convert.ToDouble(Deger("select SUM(AGIREN-ACIKAN) from STOKDUR Where URUNKOD='YZ100' and SUBE='SUBE2'")));
            Assert.Equal(2.0, Convert.ToDouble(Deger("select SUM(GGIREN-GCIKAN) from STOKDUR Where URUNKOD='YZ100' and SUBE='SUBE2'")), 3);
            Assert.Equal("YUZUK", Convert.ToString(Deger("select URUNTUR from STOKDUR Where URUNKOD='YZ100' and SUBE='SUBE2'")));
        }
    }
}
