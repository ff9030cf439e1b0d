// Tests of the SQL Server stand-in (stubs/SqlServer) through the program's own SQL, each on real SQLite files
// in a temporary folder. The program's SqlClient types are reached through the "fensazo" alias of its
// reference, since System.Data holds classes of the same names.
using System;
using System.Data;
using System.IO;
using Xunit;

namespace FENSAZO.Tests
{
    /// <summary>
    /// Runs the program's own SQL statements against databases kept as SQLite files in a fresh
    /// temporary folder, one folder per test, since xUnit builds a new instance for each fact and
    /// disposes it afterwards. The constructor creates gsirket and FIRMA through a master
    /// connection and leaves baglanti open on FIRMA. Each test then builds its tables with Exec,
    /// runs a query taken from one of the program's screens, and checks the values, their CLR types
    /// and the connection's state. Dispose closes baglanti before removing the folder.
    /// </summary>
    public class SqlServerTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form is 32 hex digits with no hyphens, so no two instances share a
        /// folder or its database files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "fensazo-sql-" + Guid.NewGuid().ToString("N"));
        readonly SqlConnection baglanti;

        public SqlServerTests()
        {
            Directory.CreateDirectory(dir);
            // Both databases must exist before Open("FIRMA") below, and the using block closes the
            // master connection as soon as they are made.
            using (var master = Open("master")) Exec(master, "CREATE DATABASE gsirket; CREATE DATABASE FIRMA");
            baglanti = Open("FIRMA");
        }

        public void Dispose()
        {
            // Closing first releases FIRMA's file, so the recursive delete can remove the folder
            // with everything the test created.
            baglanti.Close();
            Directory.Delete(dir, true);
        }

        SqlConnection Open(string db)
        {
            var c = new SqlConnection("server=" + dir + ";database=" + db + ";Integrated Security=true");
            c.Open();
            return c;
        }

        static int Exec(SqlConnection c, string sql) => new SqlCommand(sql, c).ExecuteNonQuery();

        [Fact]
        public void LoginCountOfAPersonelUserComesBackAsInt()
        {
            Exec(baglanti, "CREATE TABLE MUSTERI (CARIKODU nvarchar(50), KATAGORI nvarchar(50), ACTIVE nvarchar(1) DEFAULT('Y'), SIFRE nvarchar(50))");
            Exec(baglanti, "INSERT INTO MUSTERI (CARIKODU, KATAGORI, SIFRE) VALUES ('KASA1', 'PERSONEL', '1234')");
            // UserDlgForm's query: text compares ignore case and trailing blanks
            var emirsor = new SqlCommand("Select Count(*) From MUSTERI Where CARIKODU = @kod and KATAGORI ='PERSONEL' and ACTIVE='Y'", baglanti);
            emirsor.Parameters.AddWithValue("@kod", "kasa1 ");
            // The unboxing cast only succeeds if the count comes back as Int32, which is what the
            // test's name requires.
            Assert.Equal(1, (int)emirsor.ExecuteScalar());
            emirsor.Parameters["@kod"].Value = "KASA2";
            Assert.Equal(0, (int)emirsor.ExecuteScalar());
        }

        [Fact]
        public void StockUpdateBooksEntriesAndExitsOfEachKind()
        {
            // The Turkish culture, with its decimal separator set to a point, is current only
            // around the stok_guncelle calls. It is put back in finally, so later code on this
            // thread keeps its own culture.
            var eski = System.Threading.Thread.CurrentThread.CurrentCulture;
            var kultur = (System.Globalization.CultureInfo)new System.Globalization.CultureInfo("tr-TR").Clone();
            kultur.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
            Exec(baglanti, "CREATE TABLE STOKDUR (URUNKOD nvarchar(50), PARTI nvarchar(10), SUBE nvarchar(50), BOLUM nvarchar(50), BANKO nvarchar(50), TUR nvarchar(2), " +
                           "GGIREN float, GCIKAN float, AGIREN float, ACIKAN float, URUNTUR nvarchar(50), URUNCINS nvarchar(50), URUNAILE nvarchar(50), AYAR nvarchar(10)); " +
                           "CREATE TABLE TAS (KOD nvarchar(50), CARPAN float); INSERT INTO TAS VALUES ('PIRLANTA', 0.2)");
            ANAMENUForm.baglanti = baglanti;
            try
            {
                // a ring lot in twice and out once, a stone scaled by its CARPAN
                ANAMENUForm.stok_guncelle(1, 3.5m, "ANA", "", "UM", 0, "YZ1", "1");
                ANAMENUForm.stok_guncelle(2, 7m, "ANA", "", "UM", 0, "YZ1", "1");
                ANAMENUForm.stok_guncelle(1, 3.5m, "ANA", "", "UM", 1, "YZ1", "1");
                ANAMENUForm.stok_guncelle(10, 2.5m, "ANA", "", "TA", 0, "PIRLANTA", "0");
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = eski; }
            var dt = new DataTable();
            // DESC puts YZ1 ahead of PIRLANTA, which fixes the row order that the two asserts
            // index into.
            new SqlDataAdapter("SELECT URUNKOD, AGIREN, ACIKAN, GGIREN, GCIKAN FROM STOKDUR ORDER BY URUNKOD DESC", baglanti).Fill(dt);
            Assert.Equal(2, dt.Rows.Count);
            // The float columns come back boxed as double, so the counts are written 3.0 and 1.0.
            // A boxed int 3 would not equal a boxed 3.0.
            Assert.Equal(new object[] { "YZ1", 3.0, 1.0, 10.5, 3.5 }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "PIRLANTA", 10.0, 0.0, 0.5, 0.0 }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void CteReportSumsTheBalanceOfEachCurrency()
        {
            Exec(baglanti, "CREATE TABLE CARIHAR (SIRANO int IDENTITY(1,1) PRIMARY KEY, CARIKOD nvarchar(50), DOVIZ nvarchar(10), HARTIP nvarchar(10), " +
                           "ALACAKTUTAR float, BORCTUTAR float, ISCILIKDOVIZ nvarchar(10) DEFAULT(''), ISCILIKTUTAR float, ALISISCILIKTUTAR float)");
            // For TL, SUM(ALACAKTUTAR)-SUM(BORCTUTAR) is 100-50 = 50. The USD row with HARTIP 'S'
            // is left out of both halves of the query.
            Exec(baglanti, "INSERT INTO CARIHAR (CARIKOD, DOVIZ, HARTIP, ALACAKTUTAR, BORCTUTAR) VALUES ('C1', 'TL', 'N', 100, 30), ('C1', 'TL', 'N', 0, 20), ('C1', 'USD', 'S', 5, 0)");
            // This row adds 0 to USD in the first half and 10-2.5 = 7.5 in the second, so USD
            // totals 7.5. The earlier rows keep ISCILIKDOVIZ at its '' default and drop out of the
            // second half.
            Exec(baglanti, "INSERT INTO CARIHAR (CARIKOD, DOVIZ, HARTIP, ALACAKTUTAR, BORCTUTAR, ISCILIKDOVIZ, ISCILIKTUTAR, ALISISCILIKTUTAR) VALUES ('C1', 'USD', 'N', 0, 0, 'USD', 2.5, 10)");
            // carihareketfoyu's balance query
            var cmd = new SqlCommand(";with cte as (SELECT DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD =@kod and SIRANO<=@sirano   and HARTIP <>'S'   Group By DOVIZ UNION ALL SELECT DOVIZ=ISCILIKDOVIZ,SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR   Where CARIKOD =@kod and SIRANO<=@sirano and HARTIP <>'S' and ISCILIKDOVIZ <>'' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is not NULL) Group By ISCILIKDOVIZ) select DOVIZ,SUM(BAKIYE) BAKIYE from cte group by DOVIZ ", baglanti);
            cmd.Parameters.AddWithValue("@kod", "C1");
            // The number arrives as text, yet rows 1, 2 and 4 must all pass SIRANO<=@sirano for
            // the totals above to hold.
            cmd.Parameters.AddWithValue("@sirano", "4");
            var dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            Assert.Equal(typeof(double), dt.Columns["BAKIYE"].DataType);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(50.0, dt.Select("DOVIZ = 'TL'")[0]["BAKIYE"]);
            Assert.Equal(7.5, dt.Select("DOVIZ = 'USD'")[0]["BAKIYE"]);
            // The adapter found the connection open and leaves it open, so baglanti stays usable
            // for later statements.
            Assert.Equal(ConnectionState.Open, baglanti.State);
        }

        [Fact]
        public void MergeCopiesPackingFromTasToEveryMatchingRow()
        {
            Exec(baglanti, "CREATE TABLE URUNMAMULDETAY (ID int IDENTITY(1,1), KOD nvarchar(50), PACKING1 nvarchar(50)); CREATE TABLE TAS (KOD nvarchar(50), PACKING1 nvarchar(50))");
            Exec(baglanti, "INSERT INTO URUNMAMULDETAY (KOD) VALUES ('PIRLANTA'), ('PIRLANTA'), ('YAKUT'); INSERT INTO TAS VALUES ('PIRLANTA', 'KUTU')");
            // stokfrm's MERGE
            int n = Exec(baglanti, "MERGE INTO URUNMAMULDETAY as t USING TAS as s ON t.KOD = s.KOD  WHEN MATCHED THEN UPDATE SET t.PACKING1 = s.PACKING1 OUTPUT $action as YapilanIslem;");
            Assert.Equal(2, n);
            Assert.Equal(2, (int)new SqlCommand("SELECT COUNT(*) FROM URUNMAMULDETAY WHERE PACKING1 = 'KUTU'", baglanti).ExecuteScalar());
            // The unmatched row's PACKING1 stays NULL, which ExecuteScalar returns as
            // DBNull.Value.
            Assert.Equal(DBNull.Value, new SqlCommand("SELECT PACKING1 FROM URUNMAMULDETAY WHERE KOD = 'YAKUT'", baglanti).ExecuteScalar());
        }

        [Fact]
        public void TempTableLastsUntilTheConnectionCloses()
        {
            // isemri_otomatik's work table
            Exec(baglanti, " Create Table #GECICI (MUSSIPARISNO varchar(10),KOD varchar(15),OZEL varchar(5),ACIKLAMA varchar(300),ACIL varchar(1),AYAR varchar(10),BOY varchar(5) )");
            var com2 = new SqlCommand("INSERT INTO #GECICI(KOD,MUSSIPARISNO,ACIKLAMA,OZEL,ACIL,AYAR,BOY) values (@kod,@sipno,@aciklama,@ozel,'N',@ayar,@boy)", baglanti);
            foreach (var p in new[] { "@kod", "@sipno", "@aciklama", "@ozel", "@ayar", "@boy" }) com2.Parameters.AddWithValue(p, "");
            com2.Parameters["@kod"].Value = "R10-S14";
            Assert.Equal(1, com2.ExecuteNonQuery());
            // a value longer than its column fails, as SQL Server's "would be truncated"
            com2.Parameters["@kod"].Value = "R10-S14-ÇOK-UZUN-KOD";
            Assert.Throws<SqlException>(() => com2.ExecuteNonQuery());
            Assert.Equal(1, (int)new SqlCommand("Select Count(*) From #GECICI", baglanti).ExecuteScalar());
            // Closing and reopening ends the session, which drops #GECICI, so the same count then
            // fails.
            baglanti.Close();
            baglanti.Open();
            Assert.Throws<SqlException>(() => new SqlCommand("Select Count(*) From #GECICI", baglanti).ExecuteScalar());
        }

        [Fact]
        public void AlterTableAddsSeveralColumnsWithTheirDefaults()
        {
            Exec(baglanti, "CREATE TABLE PARAMETRE (ID int IDENTITY(1,1) NOT NULL, SIRKET nvarchar(50))");
            Exec(baglanti, "INSERT INTO PARAMETRE (SIRKET) VALUES ('FIRMA')");
            // one of eksik_tamamla's statements
            const string alter = "ALTER TABLE PARAMETRE ADD GRUP1LBL varchar (30) default('GRUP1'),GRUP2LBL varchar (30) default('GRUP2'),GRUP3LBL varchar (30)  default('GRUP3'),GRUP4LBL varchar (30)  default('GRUP4'),GRUP5LBL varchar (30) default('GRUP5'),GRUP6LBL varchar (30)  default('GRUP6'),GRUP7LBL varchar (30) default('GRUP7'),GRUP8LBL varchar (30) default('GRUP8'),GRUP9LBL varchar (30)  default('GRUP9'),GRUP10LBL varchar (30)  default('GRUP10');";
            Exec(baglanti, alter);
            Exec(baglanti, "INSERT INTO PARAMETRE (SIRKET) VALUES ('IKINCI')");
            var dt = new DataTable();
            new SqlDataAdapter("SELECT * FROM PARAMETRE ORDER BY ID", baglanti).Fill(dt);
            // ID and SIRKET plus the ten GRUPnLBL columns make 12.
            Assert.Equal(12, dt.Columns.Count);
            Assert.Equal(typeof(int), dt.Columns["ID"].DataType);
            // Under ORDER BY ID, row 1 is IKINCI, which was inserted after the ALTER, so its
            // GRUP10LBL took the default 'GRUP10'.
            Assert.Equal("GRUP10", dt.Rows[1]["GRUP10LBL"]);
            // a second start finds the columns there: SQL Server refuses them again, and the program catches that
            var e = Assert.Throws<SqlException>(() => Exec(baglanti, alter));
            Assert.Contains("Column names in each table must be unique", e.Message);
        }

        [Fact]
        public void UseSwitchesTheDatabaseUntilTheConnectionIsReopened()
        {
            using (var g = Open("gsirket")) Exec(g, "CREATE TABLE SIRKET (KOD nvarchar(50)); INSERT INTO SIRKET (KOD) VALUES ('FIRMA')");
            // UserDlgForm's checks of the company
            var say = new SqlCommand("USE gsirket SELECT Count(*) FROM SIRKET WHERE KOD=@kod", baglanti);
            say.Parameters.AddWithValue("@kod", "FIRMA");
            Assert.Equal(1, (int)say.ExecuteScalar());
            Assert.Equal("gsirket", baglanti.Database);
            // Count('gsirket') counts the sysdatabases rows named gsirket. USE MASTER moves the
            // connection once more.
            Assert.Equal(1, (int)new SqlCommand("USE MASTER SELECT Count('gsirket') FROM master.dbo.sysdatabases WHERE name='gsirket'", baglanti).ExecuteScalar());
            baglanti.Close();
            // Reopening takes the database from the connection string, FIRMA, whatever USE had
            // set.
            baglanti.Open();
            Assert.Equal("FIRMA", baglanti.Database);
            Assert.Equal(1, (int)new SqlCommand("SELECT COUNT(*) FROM gsirket..SIRKET", baglanti).ExecuteScalar());
            Assert.Throws<SqlException>(() => new SqlCommand("SELECT COUNT(*) FROM SIRKET", baglanti).ExecuteScalar());
        }
    }
}
