/*
 * Brings a company database up to the schema and permission data the program expects, through one
 * static method that works over the caller's SqlConnection. It first adds eight permission types
 * under ANA '14', each with a YETKILER row for every user already known to YETKILER. It then runs
 * a long, fixed list of T-SQL steps that add columns, change column widths, create tables, fill
 * NULLs, copy values with UPDATE and MERGE, rename columns and rebuild primary keys. Every step
 * after the permission seeding has its own try with an empty catch, so a step whose work is
 * already done, or whose table or column does not exist yet, fails quietly and the next step still
 * runs. The steps share no state except the database and the one connection, and they run strictly
 * top to bottom, so a step that needs an object created further down takes effect only on a later
 * run. Nothing is returned, and the connection is left open.
 */
using ZeeGoldUI;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZeeUI;
using ZippyMenuStrip;
using System.Web.Script.Serialization;
using System.Runtime.InteropServices.ComTypes;
using System.Data.SqlClient;
using System.Web;
using System.Net.Mail;
using System.Net.Mime;

namespace FENSAZO
{
    public partial class ANAMENUForm : Form
    {
        /// <summary>
        /// Static, so it needs no form instance. Its only input is baglanti and its only effect is
        /// on the database behind that connection. The caller sees a failure only as an exception
        /// from reopening the connection or from the permission blocks; once the first try is
        /// reached, no exception leaves the method.
        /// </summary>
        internal static void eksik_tamamla(SqlConnection baglanti)
        {
            // Completes the company that baglanti (the main menu's connection, or firma_sirket's to
            // a company it has just made) points at. Open throws on a connection that is already
            // open, while Close on a closed connection does nothing. Closing first lets Open
            // succeed whatever state the connection was left in. It is still open when the method
            // returns.
            baglanti.Close();
            // If the server cannot be reached or the login is refused, Open throws and no step
            // below runs, so the database is left exactly as it was.
            baglanti.Open();
            // sayac receives each COUNT(*) result. Only the value 0 starts seeding, so a count of
            // 1, or of 2 where a type row was entered twice, skips the block alike.
            int sayac = 0;
            // The eight permission blocks share one pattern. Each looks only at YETKI_TURLER for
            // its ANA/DETAY pair, and when that type row exists nothing else is done, so a user
            // without the matching YETKILER row is never given one later. These blocks are not
            // inside try, so an exception here leaves the method before any schema step runs.
            SqlCommand komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='15' ", baglanti);
            // COUNT(*) returns int, which is what this unboxing cast requires.
            sayac = (int)komut1.ExecuteScalar();
            // The missing type row is the only trigger. The block does not check whether users
            // already hold YETKILER rows for 14/15, so YETKILER rows that exist without a type row
            // receive a second copy for each user.
            if (sayac == 0)
            {
                // A new, empty DataTable for this block; the SELECT below gives it a single USERID
                // column with one row per distinct value.
                DataTable DT = new DataTable();
                // The user list is every distinct USERID that already has at least one YETKILER
                // row; a user with no rows there gets nothing. With an empty YETKILER only the
                // YETKI_TURLER row is written. A NULL USERID forms its own group and yields one
                // row.
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                // The adapter takes komut1 as its SelectCommand, so it runs the GROUP BY query now
                // in CommandText and not the COUNT query komut1 was built with.
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                // Fill on an open connection leaves it open, so the inserts below can use it
                // directly.
                DA.Fill(DT);
                // The type row is written before the per-user rows. If an insert below throws,
                // this row stays, and since the check above looks only at YETKI_TURLER, the
                // remaining user rows are not attempted again on later starts.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','15','MALİYET GÖREBİLİR')", baglanti);
                // The returned row count is ignored. If this insert throws, for example because a
                // column is missing from YETKI_TURLER, the exception leaves the method before any
                // YETKILER row for 14/15 is written.
                komut.ExecuteNonQuery();
                // The loop walks the snapshot already in DT, so rows inserted into YETKILER during
                // the loop are not read back. With users A and B in YETKILER, exactly two inserts
                // run.
                foreach (DataRow dr in DT.Rows)
                {

                    // komut1 is reused: its CommandText replaces the SELECT the adapter used. ANA,
                    // DETAY and ACIKLAMA must match the YETKI_TURLER row just inserted. The four
                    // flag columns start as empty strings.
                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','15',@USERID,'MALİYET GÖREBİLİR','','','','')";
                    // Without clearing, the second user would add a second @USERID to the same
                    // command and the insert would throw.
                    komut1.Parameters.Clear();
                    // DBNull.ToString() returns an empty string, so the NULL USERID group produces
                    // a row whose USERID is empty.
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    // Each insert commits on its own. If the third of five users fails, the first
                    // two rows remain and the exception ends the method, so the last two users
                    // never receive the row.
                    komut1.ExecuteNonQuery();
                }
            }
            // Same check-then-seed pattern for DETAY '14'; the description text must be identical
            // in both inserts.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='14' ", baglanti);
            // Reached only after the 14/15 block has completed. A missing YETKI_TURLER table would
            // already have thrown at the first COUNT query.
            sayac = (int)komut1.ExecuteScalar();
            // The match needs both ANA '14' and DETAY '14'; a DETAY '14' row filed under another
            // ANA does not count and does not stop the seeding.
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                // The user list is read again for each block, so a user added to YETKILER between
                // two blocks by another session is seen only by the later blocks.
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                // Worked case: with YETKILER already holding rows for users X and Y, this block
                // writes one YETKI_TURLER row and two YETKILER rows, all with ANA '14' and DETAY
                // '14'.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','14','ÜRÜN ONAYLABİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','14',@USERID,'ÜRÜN ONAYLABİLİR','','','','')";
                    komut1.Parameters.Clear();
                    // The cell is read as an object and turned into text with ToString, so the
                    // parameter always goes to the server as a string, whatever the type of the
                    // USERID column.
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            // Same pattern for DETAY '13'.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='13' ", baglanti);
            // komut1 is a new command here, so its Parameters collection starts empty; the Clear
            // calls matter only from the second pass of each loop onward.
            sayac = (int)komut1.ExecuteScalar();
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                // ANA and DETAY appear in three literals per block: the COUNT query, the
                // YETKI_TURLER insert and the YETKILER insert. A new permission means copying a
                // whole block and changing all three, plus the description in both inserts.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','13','FATURA İPTAL EDEBİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','13',@USERID,'FATURA İPTAL EDEBİLİR','','','','')";
                    komut1.Parameters.Clear();
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            sayac = 0;
            // Same pattern for DETAY '12'.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='12' ", baglanti);
            sayac = (int)komut1.ExecuteScalar();
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                // The YETKILER description for 14/12 is rewritten to this same text on every start
                // further down, so the text here, in the insert below and in that UPDATE must stay
                // identical.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','12','SİPARİŞ VİRMAN YAPABİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','12',@USERID,'SİPARİŞ VİRMAN YAPABİLİR','','','','')";
                    komut1.Parameters.Clear();
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            sayac = 0;
            // Same pattern for DETAY '11'.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='11' ", baglanti);
            sayac = (int)komut1.ExecuteScalar();
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                // The description for 14/11 must be the same string in both inserts. No later step
                // rewrites it, unlike the description for 14/12.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','11','MÜŞTERİ KONTRATLARINI GÖREBİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','11',@USERID,'MÜŞTERİ KONTRATLARINI GÖREBİLİR','','','','')";
                    komut1.Parameters.Clear();
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            sayac = 0;
            // Same pattern for DETAY '10'.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='10' ", baglanti);
            sayac = (int)komut1.ExecuteScalar();
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                // Same three-place pattern for 14/10; the long description is written to both
                // tables and nothing later keeps them in line.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','10','SİPARİŞ TESLİM TARİHİNİ DEĞİŞTİREBİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','10',@USERID,'SİPARİŞ TESLİM TARİHİNİ DEĞİŞTİREBİLİR','','','','')";
                    komut1.Parameters.Clear();
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            sayac = 0;
            // Same pattern for DETAY '9'.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='9' ", baglanti);
            sayac = (int)komut1.ExecuteScalar();
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                // DETAY '9' is compared as the one-character literal '9'; the match is exact on
                // both ANA and DETAY.
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','9','TÜM SİPARİŞLERİ GÖREBİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','9',@USERID,'TÜM SİPARİŞLERİ GÖREBİLİR','','','','')";
                    komut1.Parameters.Clear();
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            // Same pattern for DETAY '8'.
            komut1 = new SqlCommand(" select COUNT(*) from YETKI_TURLER Where ANA='14' and DETAY ='8' ", baglanti);
            // The last seeding check. Whatever it finds, execution then continues into the schema
            // steps, none of which can end the method.
            sayac = (int)komut1.ExecuteScalar();
            if (sayac == 0)
            {
                DataTable DT = new DataTable();
                komut1.CommandText = " select USERID from YETKILER group by USERID ";
                SqlDataAdapter DA = new SqlDataAdapter(komut1);
                DA.Fill(DT);
                SqlCommand komut = new SqlCommand("insert into YETKI_TURLER (ANA,DETAY,ACIKLAMA)values ('14','8','SİPARİŞ BİRLEŞTİREBİLİR')", baglanti);
                komut.ExecuteNonQuery();
                foreach (DataRow dr in DT.Rows)
                {

                    komut1.CommandText = "insert into YETKILER (ANA,DETAY,USERID,ACIKLAMA,GORUNTULEME,EKLEME,SILME,DEGISTIRME)values ('14','8',@USERID,'SİPARİŞ BİRLEŞTİREBİLİR','','','','')";
                    komut1.Parameters.Clear();
                    komut1.Parameters.AddWithValue("@USERID", dr["USERID"].ToString());
                    komut1.ExecuteNonQuery();
                }
            }
            // On every run after MUSTERI has ISEMRIYAZICISI, this ADD fails and the empty catch
            // hides it. It also fails quietly on a database without a MUSTERI table.
            try
            {
                // Adding a nullable column with a DEFAULT gives rows already in the table NULL;
                // the default applies only to rows inserted afterwards. Existing MUSTERI rows
                // therefore hold NULL in ISEMRIYAZICISI, not ''. The same holds for every nullable
                // ADD ... default(...) below that lacks WITH VALUES.
                SqlCommand komut2 = new SqlCommand("ALTER TABLE MUSTERI ADD ISEMRIYAZICISI  Varchar(300) default('');", baglanti);
                komut2.ExecuteNonQuery();
            }
            catch { }
            // KDV is a float with default 18. A PARAMETRE row inserted later without naming KDV
            // gets 18.0; once the column exists, this ADD fails on each run.
            try
            {

                // Rows already in PARAMETRE get NULL here, not the default value.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KDV float default(18);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }
            // Both URUNMAMUL columns are varchar(30) with default ''. If STOKSATISHESAPKODU
            // already exists, STOKALISHESAPKODU is still attempted as its own statement.
            try
            {

                // Two statements in one command share a single catch, which cannot tell which of
                // them failed.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD STOKSATISHESAPKODU Varchar(30) default('');ALTER TABLE URUNMAMUL ADD STOKALISHESAPKODU Varchar(30) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }
            // REZERVASYON is created near the end of the method. On a database without it, TUR and
            // TURCARIKODU are added on the run after that CREATE.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD TUR  Varchar(250) default('');ALTER TABLE REZERVASYON ADD TURCARIKODU  Varchar(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // REZHAREKETDETAY is created further down. On a database without it, this ADD fails on
            // the first run and succeeds on the second. KIRMIZI is text up to 10 characters, so
            // 'false' and 'true' both fit.
            try
            {

                // The default is the text 'false' in a varchar column, not a bit.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD KIRMIZI  Varchar(10) default('false');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }
            // The same KIRMIZI column on REZHAREKET. REZHAREKET is created at the very end, so on
            // a database without it this column appears on the second run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD KIRMIZI  Varchar(10) default('false');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // ACIKLAMATEK is a one-character flag; a PARAMETRE row inserted later without it gets
            // 'N'.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD ACIKLAMATEK  Varchar(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }



            // EYALET goes onto REZHAREKET here and onto REZHAREKETDETAY in the next step, both as
            // varchar(50) with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD EYALET  Varchar(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD EYALET  Varchar(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }
            // LASTUSER on REZHAREKET is 50 wide. The LASTUSER added to REZERVASYON further down is
            // 70 wide, and the one on SIPARISBASLIK is 50.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD LASTUSER  Varchar(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // HALIKODU is varchar(2) with the text default '10', which fills the column exactly; a
            // three-character value would not fit.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD HALIKODU  Varchar(2) default('10');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // Three REFERANS columns in three statements: PARTI and HARTIP are 5 wide and CARIKODU
            // is 20 wide, all with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REFERANS ADD PARTI Varchar(5) default('');ALTER TABLE REFERANS ADD HARTIP Varchar(5) default('');ALTER TABLE REFERANS ADD CARIKODU Varchar(20) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // SIPARISBASLIK is created near the end. On a database without it, PROFORMA is added
            // on the second run, and the NULL fill further down then applies to the rows present
            // at that point.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD PROFORMA VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                // The quoted '0' is converted to float by the server; the column default is the
                // number 0.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD POSORAN Float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // The same POSORAN float, default 0, on REZHAREKETDETAY; that table is created further
            // down, so a new database receives this column on the second run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD POSORAN Float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // EKSIBAKIYE is a float on BANKA; a BANKA row inserted later without it gets 0.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKA ADD EKSIBAKIYE Float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // REZTAHSILAT is created further down. On a database without it, ACIKLAMA here and
            // ULKE in the next step are added on the run after that CREATE.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZTAHSILAT ADD ACIKLAMA VARCHAR(200) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZTAHSILAT ADD ULKE VARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // HALIETIKET is a float with default 0, kept on PARAMETRE next to the other settings
            // columns added in this method.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD HALIETIKET float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                // PROFORMA was added with a default that existing rows did not receive, so they
                // hold NULL; this sets them to 'N'. It runs on every start and touches only rows
                // that are still NULL.
                SqlCommand komut3 = new SqlCommand("UPDATE SIPARISBASLIK SET PROFORMA = 'N' Where PROFORMA  is NULL;", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // ACIKLAMA2 on REZHAREKET is varchar(1500) with default ''. On a database without
            // REZHAREKET it comes on the second run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD ACIKLAMA2 VARCHAR(1500) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // SATICI2 is 20 wide while SATICI2CARIKODU is 100 wide; both default to '' and each is
            // attempted as its own statement.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD SATICI2 VARCHAR(20) default('');ALTER TABLE REZHAREKET ADD SATICI2CARIKODU VARCHAR(100) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                // This is one ALTER statement listing ten columns, so it succeeds or fails as a
                // whole. If any one of them already exists, none of the others is added. Existing
                // PARAMETRE rows get NULL, not the 'GRUPn' labels.
                SqlCommand komut2 = new SqlCommand("ALTER TABLE PARAMETRE ADD GRUP1LBL varchar (30) default('GRUP1'),GRUP2LBL varchar (30) default('GRUP2'),GRUP3LBL varchar (30)  default('GRUP3'),GRUP4LBL varchar (30)  default('GRUP4'),GRUP5LBL varchar (30) default('GRUP5'),GRUP6LBL varchar (30)  default('GRUP6'),GRUP7LBL varchar (30) default('GRUP7'),GRUP8LBL varchar (30) default('GRUP8'),GRUP9LBL varchar (30)  default('GRUP9'),GRUP10LBL varchar (30)  default('GRUP10');", baglanti);
                komut2.ExecuteNonQuery();

            }
            catch { }
            try
            {

                // Four separate statements, so each label column is attempted on its own, unlike
                // the single statement above.
                SqlCommand komut2 = new SqlCommand("ALTER TABLE PARAMETRE ADD URUNMAMUL_ACIKLAMA1_LBL varchar (30) default('SATIŞ AÇIKLAMASI :'); ALTER TABLE PARAMETRE ADD URUNMAMUL_ACIKLAMA2_LBL varchar (30) default('WEB AÇIKLAMASI :'); ALTER TABLE PARAMETRE ADD URUNMAMUL_ACIKLAMA3_LBL varchar (30)  default('ÜRETİM DETAYLARI :'); ALTER TABLE PARAMETRE ADD URUNMAMUL_ACIKLAMA4_LBL varchar (30)  default('DİĞER AÇIKLAMA :');", baglanti);
                komut2.ExecuteNonQuery();

            }
            catch { }

            // RENK has an identity ID but no primary key, so the table is a heap and duplicate KOD
            // values are accepted. Once the table exists, this CREATE fails on every run.
            try
            {

                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[RENK]([ID][int] IDENTITY(1, 1) NOT NULL,[KOD][varchar](16) NULL,[RENK][varchar](20) NULL) ON[PRIMARY] ", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }


            // WEB2FIYATGIZLE is a one-character flag on URUNMAMUL; new rows that omit it get 'N'.
            try
            {

                SqlCommand komut3 = new SqlCommand("Alter table URUNMAMUL ADD WEB2FIYATGIZLE varchar(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }


            try
            {

                // ALTER COLUMN does not fail when the column already has this type, so it runs on
                // every start. It throws when a stored value is longer than the new length, or
                // when the column belongs to an index, key or constraint. No NULL or NOT NULL is
                // given, so nullability is reset according to the session default rather than
                // kept.
                SqlCommand komut3 = new SqlCommand("Alter table KASAHAR alter column BAGLANTI varchar(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // URUNMAMULDETAY.URUNKOD is the column the URUNMAMULDETAY MERGE further down joins to
            // URUNMAMUL.KOD; this step sets it to varchar(20) on every run.
            try
            {

                SqlCommand komut3 = new SqlCommand("Alter table URUNMAMULDETAY alter column URUNKOD varchar(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // BANKAHAR is created near the end with BAGLANTI as int. On a database where that
            // CREATE made the table, this step turns BAGLANTI into varchar(20) on the following
            // run, converting the stored numbers to text.
            try
            {

                SqlCommand komut3 = new SqlCommand("Alter table BANKAHAR alter column BAGLANTI varchar(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                // KARSIATOLYE on HAVUZDETAY is added much further down. On a database without it
                // this step fails, and the fill takes effect from the next start. Rows that got
                // NULL from that later ADD are fixed up here on following starts.
                SqlCommand komut3 = new SqlCommand("update HAVUZDETAY SET KARSIATOLYE = '' Where KARSIATOLYE is NULL", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // SIPARISETIKET defaults to the text '1' in a varchar(1) column, not to a number.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SIPARISETIKET VARCHAR(1) default('1');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }


            // MESAJHEDIYE here and MESAJMUSTERI in the next step are both varchar(2500) with
            // default '' on SIPARISBASLIK, which is created near the end.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD MESAJHEDIYE VARCHAR(2500) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD MESAJMUSTERI VARCHAR(2500) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // URETICIDATA is a one-character flag with default 'N'.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD URETICIDATA VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // LASTUSER on REZERVASYON is 70 wide. LASTDATE in the next step has no default, so
            // rows old and new hold NULL there until a value is written.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD LASTUSER VARCHAR(70) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD  LASTDATE DATETIME;", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // SWIFT_CODE is a varchar(100) column on PARAMETRE with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SWIFT_CODE VARCHAR(100) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }


            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD ETSY VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD APIADRES VARCHAR(500) default('');ALTER TABLE PARAMETRE ADD APIKEY VARCHAR(500) default('');ALTER TABLE PARAMETRE ADD APISECRET VARCHAR(500) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch { }

            // SUBE on MUSTERI is varchar(20) with no default, so every row, old or new, holds NULL
            // until a value is written.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD SUBE VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {


            }

            try
            {

                // Two columns in one command; see the UPDATE below, which depends on both.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD IADEMALIYET float default('0');ALTER TABLE REZHAREKET ADD IADEMALIYET2 float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {                
            }

            try
            {

                // This runs on every start and copies MALIYET and MALIYET2 into IADEMALIYET and
                // IADEMALIYET2 for every row with IADE = 'Y'. Any other value written to those two
                // columns for such a row is replaced at the next start. IADE, MALIYET and MALIYET2
                // on REZHAREKET are added further down; until they exist this step fails and is
                // skipped.
                SqlCommand komut3 = new SqlCommand("UPDATE REZHAREKET SET IADEMALIYET=MALIYET,IADEMALIYET2=MALIYET2 Where IADE ='Y'  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {                
            }

            // BITMISGRAM is added as a float with default 0 to SIPARISBASLIK here and to
            // HAVUZDETAY in the next step.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD BITMISGRAM float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {                
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZDETAY ADD BITMISGRAM float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            // The doubled semicolon ends an empty statement, which T-SQL accepts, so the command
            // behaves as a single ADD.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD STOKGOSTER VARCHAR(1) default('N');;", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // GONDERIACIKLAMA, ULKE, KISAUNVAN and GONDERITARIH go onto REZHAREKETDETAY in four
            // steps, none with a default, so they hold NULL until written. On a database without
            // that table they arrive on the second run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD GONDERIACIKLAMA VARCHAR(400);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD ULKE VARCHAR(40);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD KISAUNVAN VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }
             try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD GONDERITARIH datetime;", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }
             // GONDERIACIKLAMA on REZHAREKET has the same 400 width as on REZHAREKETDETAY.
             try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD GONDERIACIKLAMA VARCHAR(400);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }
             // CINS on REZHAREKET is varchar(100), the width URUNMAMUL.CINS is set to further
             // down.
             try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD CINS VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            // DUYURU here and HAKKIMIZDA in the next step use the text type with a default of '';
            // new PARAMETRE rows receive an empty value rather than NULL.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD DUYURU text default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD HAKKIMIZDA text default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP11 ADD ACIKLAMA2 text default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            // INDIRIMVAR and INDIRIMORAN are a flag and a float added to MUSTERI in two steps; a
            // MUSTERI row inserted later without them gets 'N' and 0.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD INDIRIMVAR VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD INDIRIMORAN float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // HEDIYE is added with default 'N' to REZHAREKET here and to REZHAREKETDETAY next;
            // both tables are created further down, so on a new database both arrive on the second
            // run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD HEDIYE VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD HEDIYE VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }
            // OTOBUS is a float on REZHAREKET; OTOBUSMASRAFKODU on REZERVASYON follows as
            // varchar(20).
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD OTOBUS float default('0');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD OTOBUSMASRAFKODU VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            // REZERVASYONOTOBUSID here and REZERVASYONPAXID next are stored on CARIHAR as
            // varchar(20) text with default '', not as integers.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD REZERVASYONOTOBUSID VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD REZERVASYONPAXID VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // REZYOK defaults to 'Y', unlike the 'N' default given to many of the flags in this
            // method.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD REZYOK VARCHAR(1) default('Y');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            // OTOBUSCARIKODU is 50 wide and OTOBUSKISAUNVAN 250 wide, both on REZERVASYON with
            // default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD OTOBUSCARIKODU VARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD OTOBUSKISAUNVAN VARCHAR(250) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }




            // URUNMARKA on REZHAREKET is varchar(50); the same column on REZHAREKETDETAY follows a
            // few steps down with the same width.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD URUNMARKA VARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // SUBE on SIPARISBASLIK defaults to 'ANA'. The SUBE columns added to REZHAREKETDETAY
            // and REZTAHSILAT just below are varchar(16) with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD SUBE VARCHAR(50) default('ANA');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }


            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD URUNMARKA VARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD SUBE VARCHAR(16) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZTAHSILAT ADD SUBE VARCHAR(16) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // URETIMNOTU is varchar(500) on MUSTERI with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD URETIMNOTU VARCHAR(500) default('');", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ALTER COLUMN BOLGE VARCHAR(50);", baglanti);
                // See the ALTER COLUMN rules above: this repeats every start and throws if a value
                // is longer than 50.
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }



            // KASA is set to varchar(20) on KASAHAR here and on BANKAHAR next. BANKAHAR's CREATE
            // near the end gives KASA varchar(8), so on a new database the widening happens on the
            // run after that CREATE.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE KASAHAR ALTER COLUMN KASA VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ALTER COLUMN KASA VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                // URUNMAMUL.ACIKLAMA2 is altered again further down, to 300 and later to 200, in
                // the same run. The last of them that succeeds decides the width, and each shorter
                // length throws while any stored value exceeds it.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN ACIKLAMA2 VARCHAR(500);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ALTER COLUMN WEBSIFRE VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // SIPARIS.OLCU becomes varchar(30). A later step adds OLCU to SIPARIS as varchar(20);
            // that ADD succeeds only where OLCU is missing, and this step widens it on the next
            // run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ALTER COLUMN OLCU VARCHAR(30);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            
            // ACIKLAMA1, ACIKLAMA2 and ACIKLAMA3 on URUNMAMUL are each set to varchar(300) in
            // three separate steps, so one failing does not stop the others.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN ACIKLAMA1 VARCHAR(300);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN ACIKLAMA2 VARCHAR(300);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN ACIKLAMA3 VARCHAR(300);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // GRAMMAMULDAG.KOD is the join column of the GRAMMAMUL MERGE further down; it is set
            // to varchar(20) on every run.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMULDAG ALTER COLUMN KOD VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // OZELKOD2 on SIPARIS is varchar(50) with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD OZELKOD2 varchar(50) default(''); ", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // CENTERSUBE on PARAMETRE is varchar(100) with default ''.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD CENTERSUBE varchar(100) default(''); ", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // A float price column with default 0 on URUNMAMUL; rows present when it is added hold
            // NULL there.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD FIYAT_PAZARAMA float default('0'); ", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            try
            {

                // KAMPANYA is created further down. On a database without it, this column is added
                // only on the start after the table is created.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KAMPANYA ADD MARKA varchar(200) default(''); ", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // URUNMARKA on CARIHAR starts as varchar(50). The batch that sets brand widths further
            // down narrows it to 30, which succeeds only once every stored value fits.
            try
            {

                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD URUNMARKA varchar(50) default(''); ", baglanti);
                komut3.ExecuteNonQuery();

            }
            catch
            {
            }

            // The three E_FATURA_ columns on SIPARISBASLIK are each varchar(150) with default '',
            // in three statements.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD E_FATURA_ID varchar(150) default(''); ALTER TABLE SIPARISBASLIK ADD E_FATURA_NO varchar(150) default(''); ALTER TABLE SIPARISBASLIK ADD E_FATURA_BARCODE varchar(150) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD E_FATURA_KULLANICI_ADI varchar(150) default(''); ALTER TABLE PARAMETRE ADD E_FATURA_SIFRE varchar(150) default(''); ALTER TABLE PARAMETRE ADD E_FATURA_URL varchar(600) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // EVRAKNO on KASAHAR is varchar(50). A single statement needs no trailing semicolon.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KASAHAR ADD EVRAKNO varchar(50) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // GECISOTOMATIK here and KUYUMSERTIFIKAOZEL next are one-character flags that default
            // to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD GECISOTOMATIK varchar(1) default('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KUYUMSERTIFIKAOZEL varchar(1) default('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // BORCTUTAR2 on CARIHAR is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD BORCTUTAR2 float default('0')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // SIPARISPARTI on URUNMAMUL is nvarchar(5), while SIPARIS and SIPARISBASLIK get an int
            // SIPARISPARTI further down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD SIPARISPARTI nvarchar(5) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // VERGIDAIRESI (nvarchar 30) here and VERGINO (nvarchar 11) two steps down are added
            // to MUSTERIDETAY with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERIDETAY ADD VERGIDAIRESI nvarchar(30) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // GARANTIBELGESI here and KUTU next are nvarchar(1) flags on HAVUZ that default to
            // 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZ ADD GARANTIBELGESI nvarchar(1) default('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZ ADD  KUTU nvarchar(1) default('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERIDETAY ADD VERGINO nvarchar(11) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // WEBMUSTERI is an nvarchar(1) flag on MUSTERI that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD WEBMUSTERI nvarchar(1) default('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // URUNYORUM has an identity ID as its clustered primary key. URUNKOD and MUSTERIKOD
            // are NOT NULL with no default, so every insert must supply both. Once the table
            // exists, this CREATE fails on every run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"
                      CREATE TABLE[dbo].[URUNYORUM](
                      [ID][int] IDENTITY(1, 1) NOT NULL,
                      [URUNKOD] [varchar](16) NOT NULL,
                      [MUSTERIKOD] [nvarchar](30) NOT NULL,
                      [TARIH] [datetime] NULL,
                      [YORUM] [nvarchar](500) NULL,
                      [AKTIF] [bit] NULL,
                      CONSTRAINT[PK_URUNYORUM] PRIMARY KEY CLUSTERED
                      ([ID] ASC
                      )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // NOT NULL with a named DEFAULT and WITH VALUES fills existing rows with 0, so no
                // separate NULL fill is needed for the three price columns. Naming the constraints
                // lets them be dropped by name; constraint names must be unique within the schema.
                // The nvarchar(MAX) columns are nullable and start as NULL. All seven are one
                // batch and share one catch.
                SqlCommand komut3 = new SqlCommand(@"
              ALTER TABLE URUNMAMUL ADD E_FIYAT1 float NOT NULL CONSTRAINT D_URUNMAMUL_E_FIYAT1 DEFAULT('0') WITH VALUES
              ALTER TABLE URUNMAMUL ADD E_FIYAT2 float NOT NULL CONSTRAINT D_URUNMAMUL_E_FIYAT2 DEFAULT('0') WITH VALUES
              ALTER TABLE URUNMAMUL ADD E_ESKIFIYAT float NOT NULL CONSTRAINT D_URUNMAMUL_E_ESKIFIYAT DEFAULT('0') WITH VALUES
              ALTER TABLE URUNMAMUL ADD SEOACIKLAMA nvarchar(MAX) NULL 
              ALTER TABLE URUNMAMUL ADD WEB1_ACIKLAMA nvarchar(MAX) NULL 
              ALTER TABLE URUNMAMUL ADD WEB2_ACIKLAMA nvarchar(MAX) NULL 
              ALTER TABLE URUNMAMUL ADD WEBHTML nvarchar(MAX) NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // PARTI on ATOLYE is an int whose default is written as a plain 0, without quotes.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE ADD PARTI int default(0)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD YENIADET int default(0)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                // YENIADET was added with default(0), but rows present at that moment got NULL;
                // this sets them to 0. It runs every start and touches only NULL rows.
                SqlCommand komut3 = new SqlCommand("UPDATE SIPARIS SET YENIADET=0 Where YENIADET IS NULL", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // FATURAORAN on PARAMETRE is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD FATURAORAN float default('0')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // TAMGUNCEL is an nvarchar(1) flag with default 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD TAMGUNCEL nvarchar(1) default('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // OLCU on CARIHAR is nvarchar(200) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD OLCU nvarchar(200) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // ADRES_TESLIM here and ADRES_FATURA next are each nvarchar(30) with default '' on
            // SIPARISBASLIK.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD ADRES_TESLIM nvarchar(30) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD ADRES_FATURA nvarchar(30) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // TOPLAMGRAM on SIPARIS is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD TOPLAMGRAM float default('0')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // MADEN on REZHAREKET is nvarchar(20); a separate table named MADEN is created further
            // down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD MADEN nvarchar(20) default('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // GUNCEL on URUNMAMUL is an int with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD GUNCEL int default(0)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // YEDEKSAAT holds a time of day with no date and no default, so it stays NULL until
            // set.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD YEDEKSAAT TIME NULL", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // Fourteen ADD statements in one command. The first thirteen are nullable with no
            // default and start as NULL. IPTAL is NOT NULL with the named default 'N' and WITH
            // VALUES, so every existing SIPARISBASLIK row gets 'N'. On later runs each statement
            // fails because its column exists.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"
                    ALTER TABLE SIPARISBASLIK ADD STATUS int NULL
                    ALTER TABLE SIPARISBASLIK ADD KARGOFIRMAID int NULL 
                    ALTER TABLE SIPARISBASLIK ADD KARGOFIRMAADI nvarchar(60) NULL 
                    ALTER TABLE SIPARISBASLIK ADD KARGOFIRMAVERGINO nvarchar(60) NULL
                    ALTER TABLE SIPARISBASLIK ADD KARGOFIRMABARCODE nvarchar(60) NULL
                    ALTER TABLE SIPARISBASLIK ADD KARGOFIRMATAKIPKODU nvarchar(60) NULL
                    ALTER TABLE SIPARISBASLIK ADD KARGOTAKIPURL nvarchar(200) NULL
                    ALTER TABLE SIPARISBASLIK ADD KARGOSTATUS nvarchar(60) NULL
                    ALTER TABLE SIPARISBASLIK ADD KARGOTARIHI datetime NULL
                    ALTER TABLE SIPARISBASLIK ADD GUNCELLEMETARIHI datetime NULL
                    ALTER TABLE SIPARISBASLIK ADD PLATFORM nvarchar(60) NULL
                    ALTER TABLE SIPARISBASLIK ADD PLATFORMURL nvarchar(max) NULL
                    ALTER TABLE SIPARISBASLIK ADD ODEMETIPI nvarchar(60) NULL
                    ALTER TABLE SIPARISBASLIK ADD IPTAL nvarchar(1) NOT NULL CONSTRAINT D_SIPARISBASLIK_IPTAL DEFAULT('N') WITH VALUES", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            try
            {
                // Same NOT NULL ... WITH VALUES form as above: existing rows receive 'N', '18' and
                // 0. VERGI holds the default as text in nvarchar(20).
                SqlCommand komut3 = new SqlCommand(@"
                ALTER TABLE URUNMAMUL ADD KARGOLAMA nvarchar(1) NOT NULL CONSTRAINT D_URUNMAMUL_KARGOLAMA DEFAULT('N') WITH VALUES
                ALTER TABLE URUNMAMUL ADD VERGI nvarchar(20) NOT NULL  CONSTRAINT D_URUNMAMUL_VERGI    DEFAULT('18') WITH VALUES
                ALTER TABLE URUNMAMUL ADD DESI float NOT NULL CONSTRAINT D_URUNMAMUL_DESI DEFAULT('0') WITH VALUES", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // All seven platform price columns are NOT NULL with named defaults, so existing
                // rows get 0.
                SqlCommand komut3 = new SqlCommand(@"
                 ALTER TABLE URUNMAMUL ADD FIYAT_N11 float NOT NULL  CONSTRAINT D_URUNMAMUL_FIYAT_N11 DEFAULT('0') WITH VALUES
                ALTER TABLE URUNMAMUL ADD FIYAT_HEPSIBURADA float NOT NULL CONSTRAINT D_URUNMAMUL_FIYAT_HEPSIBURADA  DEFAULT('0') WITH VALUES
                ALTER TABLE URUNMAMUL ADD FIYAT_GITTIGIDIYOR float NOT NULL CONSTRAINT D_URUNMAMUL_FIYAT_GITTIGIDIYOR DEFAULT('0') WITH VALUES
                ALTER TABLE URUNMAMUL ADD FIYAT_EPTTAVM float NOT NULL CONSTRAINT D_URUNMAMUL_FIYAT_EPTTAVM DEFAULT('0') WITH VALUES
                ALTER TABLE URUNMAMUL ADD FIYAT_AMAZON float NOT NULL  CONSTRAINT D_URUNMAMUL_FIYAT_AMAZON DEFAULT('0') WITH VALUES
                ALTER TABLE URUNMAMUL ADD FIYAT_CICEKSEPETI float NOT NULL CONSTRAINT D_URUNMAMUL_FIYAT_CICEKSEPETI DEFAULT('0') WITH VALUES
                ALTER TABLE URUNMAMUL ADD FIYAT_TRENDYOL float NOT NULL CONSTRAINT D_URUNMAMUL_FIYAT_TRENDYOL DEFAULT('0') WITH VALUES ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }



            try
            {
                // Ten ALTER COLUMN statements in one batch. Each one throws if a stored value
                // exceeds 120 characters or the column is indexed. This runs every start.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP1 VARCHAR(120);ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP2 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP3 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP4 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP5 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP6 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP7 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP8 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP9 VARCHAR(120); ALTER TABLE GRAMMAMUL ALTER COLUMN GRUP10 VARCHAR(120); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // Same for URUNMAMUL GRUP1..GRUP10 at 60 characters; any longer stored value makes
                // that statement throw.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN GRUP1 VARCHAR(60);ALTER TABLE URUNMAMUL ALTER COLUMN GRUP2 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP3 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP4 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP5 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP6 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP7 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP8 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP9 VARCHAR(60); ALTER TABLE URUNMAMUL ALTER COLUMN GRUP10 VARCHAR(60); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // Twenty columns, GRUP1_ to GRUP20_, each varchar(60) with no default, one statement
            // apiece; the trailing underscore keeps them apart from GRUP1 to GRUP20.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  GRUP1_ VARCHAR(60);ALTER TABLE URUNMAMUL ADD  GRUP2_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP3_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP4_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP5_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP6_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP7_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP8_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP9_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP10_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP11_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP12_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP13_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP14_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP15_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP16_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP17_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP18_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP19_ VARCHAR(60); ALTER TABLE URUNMAMUL ADD  GRUP20_ VARCHAR(60); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // GRUP11..GRUP20 on URUNMAMUL are 120 wide, while GRUP1..GRUP10 above are set to
                // 60.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD GRUP11 VARCHAR(120);ALTER TABLE URUNMAMUL ADD GRUP12 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP13 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP14 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP15 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP16 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP17 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP18 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP19 VARCHAR(120); ALTER TABLE URUNMAMUL ADD GRUP20 VARCHAR(120); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // CARPAN on MUSTERI is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD  CARPAN Float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // GRUP on ATOLYE_TANIMI is nvarchar(50) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE_TANIMI ADD  GRUP NVARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // BINANO here, and ILCE and ULKE in the next two steps, are nvarchar(50) columns on
            // PARAMETRE with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  BINANO NVARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  ILCE NVARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  ULKE NVARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KAMPANYA ADD  URUNTUR NVARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // ONAYLANDI on URUNMAMUL is a one-character flag with default 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  ONAYLANDI VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // B2BINDIRIMORAN on PARAMETRE is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  B2BINDIRIMORAN Float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // MUSTERIKODU on SIPARIS is varchar(30) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  MUSTERIKODU VARCHAR(30) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // ORTAK on PARAMETRE is varchar(120) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  ORTAK VARCHAR(120) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // ETIKET2 on URUNMAMUL is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  ETIKET2 float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // EXALACAK here and EXBORC a few steps down are the two float columns that the later
            // fill turns from NULL into 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  EXALACAK float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // WEB3 here and WEB2 two steps down are nvarchar(1), so the fill value 'N' fits
            // exactly.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  WEB3 NVARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // Both NULL and empty-string WEB3 become 'N'. The ADD above gave existing rows
                // NULL.
                SqlCommand komut3 = new SqlCommand("UPDATE URUNMAMUL SET WEB3='N' Where WEB3 is NULL or WEB3='' ;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  WEB2 NVARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // Same fill for WEB2.
                SqlCommand komut3 = new SqlCommand("UPDATE URUNMAMUL SET WEB2='N' Where WEB2 is NULL or WEB2='' ;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  EXBORC float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            try
            {
                // EXBORC and EXALACAK were added with defaults that existing rows did not receive;
                // both are set to 0 in one command on every start.
                SqlCommand komut3 = new SqlCommand("UPDATE CARIHAR SET EXBORC =0 Where EXBORC IS NULL; UPDATE CARIHAR SET EXALACAK =0 Where EXALACAK IS NULL;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // EXDOVIZ on CARIHAR is varchar(5); BANKAHAR gets a column of the same name and width
            // further down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  EXDOVIZ VARCHAR(5) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // SIPARISSIRALAMA is varchar(20) with no default; KASASIRALAMA, added further down,
            // has the same width.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  SIPARISSIRALAMA VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // This runs every start and keeps the YETKILER description of 14/12 equal to the
                // text used when that permission is seeded at the top.
                SqlCommand komut3 = new SqlCommand("UPDATE YETKILER SET ACIKLAMA='SİPARİŞ VİRMAN YAPABİLİR'  Where ANA='14' and DETAY='12'", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // OLCU on URUNMAMUL is varchar(200) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  OLCU VARCHAR(200);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // RESIMPATH on PARAMETRE is varchar(300); PARAMETRE.RESIM is set to varchar(20)
            // further down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD  RESIMPATH VARCHAR(300);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // TUR here, and CINS and AILE in the steps after MARKA, are each set to varchar(100)
            // on URUNMAMUL. The TUR MERGE further down matches URUNMAMUL.TUR against TUR.ACIKLAMA.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN TUR VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // CARIADI on CARIHAR becomes varchar(300); BANKAHAR.CARIADI, created further down, is
            // 100 wide.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ALTER COLUMN CARIADI VARCHAR(300);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN CINS VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN AILE VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                // MARKA on URUNMAMUL is altered again to 30 further down; see there.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ALTER COLUMN MARKA VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // URUNTUR, URUNCINS and URUNAILE are set to varchar(100) on CARIHAR here and on
            // STOKDUR a few steps down, matching the URUNMAMUL widths above.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ALTER COLUMN URUNTUR VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ALTER COLUMN URUNCINS VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ALTER COLUMN URUNAILE VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // URUNTUR here and CINS next are set to varchar(100) on SIPARIS. A later step adds
            // SIPARIS.CINS as varchar(20); that ADD takes effect only where CINS is missing, and
            // the following run widens it here.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ALTER COLUMN URUNTUR VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ALTER COLUMN CINS VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE STOKDUR ALTER COLUMN URUNTUR VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE STOKDUR ALTER COLUMN URUNCINS VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE STOKDUR ALTER COLUMN URUNAILE VARCHAR(100);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // The ACIKLAMA column of GRUP10 down to GRUP1 is set to varchar(60), one table per
            // step. GRUP11 to GRUP20, created further down, use varchar(120).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP10 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP9 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP8 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP7 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP6 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP5 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP4 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP3 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP2 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRUP1 ALTER COLUMN ACIKLAMA VARCHAR(60);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // CINSTUR defaults to the four-letter text 'CINS' in a varchar(5) column.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD CINSTUR VARCHAR(5) default('CINS');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // ACIKLAMA2 on SIPARISBASLIK is varchar(400) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD ACIKLAMA2 VARCHAR(400) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // SIPARISACIKLAMA here, and KURSOR and CARIACIK next, are flags on PARAMETRE that
            // default to 'Y'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SIPARISACIKLAMA VARCHAR(1) default('Y');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KURSOR VARCHAR(1) default('Y');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD CARIACIK VARCHAR(1) default('Y');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // DA_QAR, DS_QAR, DA_MNT and DS_MNT on KURLAR are floats with default 0, one per step;
            // DS_CNY and DA_CNY, added further down, have no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KURLAR ADD  DA_QAR float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KURLAR ADD  DS_QAR float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KURLAR ADD  DA_MNT float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KURLAR ADD  DS_MNT float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // B2BYONETICI on MUSTERI is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD  B2BYONETICI VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // LASTUSER (varchar 50, default '') here and LASTDATE (datetime, no default) a few
            // steps down are added to SIPARISBASLIK separately.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD  LASTUSER VARCHAR(50) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // FIYATTARIH on URUNMAMUL is a datetime with no default, so it is NULL until set.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD  FIYATTARIH DATETIME;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // GONDERITARIH on REZHAREKET matches the datetime of the same name on REZHAREKETDETAY.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD  GONDERITARIH DATETIME;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

             try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD  LASTDATE DATETIME;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // URETIMTARIH on SIPARISBASLIK is a datetime with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD  URETIMTARIH DATETIME;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // DURUM here and DIL a few steps down are varchar(50) columns on REZERVASYON with
            // default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD  DURUM VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // BANKAID on KASAHAR is text, varchar(20), as is the CARIHAR.BANKAID added further
            // down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KASAHAR ADD  BANKAID VARCHAR(20)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // TUTARMASRAF on BANKAHAR is a float; MASRAF2, two steps down, is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ADD  TUTARMASRAF float  default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD  DIL VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ADD  MASRAF2 VARCHAR(20)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // KOMISYON4CARIKODU down to KOMISYON1CARIKODU on CARIHAR are each varchar(20) with
            // default '', one step per column.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  KOMISYON4CARIKODU VARCHAR(20)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  KOMISYON3CARIKODU VARCHAR(20)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  KOMISYON2CARIKODU VARCHAR(20)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD  KOMISYON1CARIKODU VARCHAR(20)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // Five BAYAN columns on SIPARIS: an int, a float and three varchar columns, each
            // defaulting to 0 or ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYANADET int  default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYANOLCU float   default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYANRENK VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYANAYAR VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYANICYAZI VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // The same five columns without the AN: BAYADET, BAYOLCU, BAYRENK, BAYAYAR and
            // BAYICYAZI, with the same types and defaults.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYADET int  default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYOLCU float   default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYRENK VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYAYAR VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  BAYICYAZI VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // GECICISIPARIS receives the same ten BAYAN and BAY columns as SIPARIS, with identical
            // types and defaults, one step each.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYANADET int  default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYANOLCU float   default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYANRENK VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYANAYAR VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYANICYAZI VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYADET int  default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYOLCU float   default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYRENK VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYAYAR VARCHAR(10)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  BAYICYAZI VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // ICYAZI is added to SIPARIS here and to GECICISIPARIS next as varchar(50), the width
            // of BAYICYAZI and BAYANICYAZI.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD  ICYAZI VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  ICYAZI VARCHAR(50)  default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // OLCU on GECICISIPARIS is a float with default 0, while OLCU on SIPARIS is text.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD  OLCU FLOAT  default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // ISLEMID here and MASRAFID next are varchar(20) columns on BANKAHAR with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ADD ISLEMID VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ADD MASRAFID VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // BANKAID on CARIHAR is varchar(20), like KASAHAR.BANKAID.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD BANKAID VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // EXDOVIZ (varchar 5) here and EXTUTAR (float) next go onto BANKAHAR; BANKAHAR is
            // created near the end, so a new database receives them on the second run.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ADD EXDOVIZ VARCHAR(5) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKAHAR ADD EXTUTAR float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // TAKOZGRAM is a float and ATOLYETAKOZ a varchar(20), both on CARIHAR.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD TAKOZGRAM float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ATOLYETAKOZ VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // CHAT is not created in this method, so this ADD succeeds only where CHAT already
            // exists.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CHAT ADD REFNO VARCHAR(10) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // TAKOZ on PARAMETRE is a one-character flag with default 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD TAKOZ VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // FIREGRAM on CARIHAR is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD FIREGRAM float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // BAYICARIKODU, BAYIKISAUNVAN and BAYISIRKET go onto MUSTERI in three steps, at widths
            // 30, 100 and 20.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD BAYICARIKODU VARCHAR(30) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // MERKEZID, an int defaulting to 0, goes onto URUNMAMULDETAY, URUNMAMUL and CARIHAR in
            // three steps.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULDETAY ADD MERKEZID int default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD MERKEZID int default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD MERKEZID int default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD BAYIKISAUNVAN VARCHAR(100) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD BAYISIRKET VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // SONBAKIYE on PARAMETRE defaults to 'Y'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SONBAKIYE VARCHAR(1) default('Y');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZDETAY ADD KARSIATOLYE VARCHAR(30) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // KARSIATOLYE is also added to ATOLYE, and CARIHAR receives ATOLYE in the next step,
            // each varchar(30) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE ADD KARSIATOLYE VARCHAR(30) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ATOLYE VARCHAR(30) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // SIPARISAKTIF on PARAMETRE defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SIPARISAKTIF VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // ORIJINALDOVIZ (varchar 5), ORIJINALIADETUTAR and ORIJINALDOVIZTUTAR (floats) are
            // added to CARIHAR in three steps.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ORIJINALDOVIZ VARCHAR(5) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ORIJINALIADETUTAR float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ORIJINALDOVIZTUTAR float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // KARSIHESAPID is text, varchar(15), with default ''; KARSITUTAR next is a float.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD KARSIHESAPID VARCHAR(15) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD KARSITUTAR float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // FIREATOLYE on CARIHAR is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD FIREATOLYE VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD KARSIDOVIZ VARCHAR(5) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD KARSIDOVIZ VARCHAR(5) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // KONSINYEAYIR on PARAMETRE defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KONSINYEAYIR VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // DILLER has an identity ID starting at 1 and stepping by 1, and a clustered
                // primary key on it.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE [dbo].[DILLER]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMA] [varchar](50) NULL, CONSTRAINT [PK_DILLER] PRIMARY KEY CLUSTERED (	[ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // Ten CREATE TABLE statements in one batch. GRUP11 receives an ACIKLAMA2 column
                // from a step near the top, which only succeeds on starts after this one has
                // created the table.
                SqlCommand komut3 = new SqlCommand(@"CREATE TABLE[dbo].[GRUP11]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP12]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP13]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP14]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP15]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP16]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP17]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP18]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP19]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]
                CREATE TABLE[dbo].[GRUP20]([ACIKLAMA][varchar](120) NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // SIRKET_ALT has an identity ID as its clustered key and an ORAN float whose unnamed
            // default of 0 gets a name generated by the server.
            try
            {
                SqlCommand komut3 = new SqlCommand("CREATE TABLE [dbo].[SIRKET_ALT]([ID] [int] IDENTITY(1,1) NOT NULL,[KOD] [varchar](30) NULL,[ORAN] [float]default('0'), CONSTRAINT [PK_SIRKET_ALT] PRIMARY KEY CLUSTERED (	[ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // The table and its four default constraints are one command. The defaults are
                // TUTAR 0, DOVIZ N'TRL', ADET1 0 and ADET2 0. MARKA and URUNTUR are added to
                // KAMPANYA higher up, so on a new database they appear only on the next start.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE [dbo].[KAMPANYA]([ID][int] IDENTITY(1, 1) NOT NULL,[ACIKLAMA][nvarchar](150) NULL,[BASLANGICTARIHI][datetime] NULL,[BITISTARIHI][datetime] NULL,[TUR][nvarchar](10) NULL,[TUTAR][float] NULL,[DOVIZ][nvarchar](3) NULL,[ADET1][int] NULL,[ADET2][int] NULL) ON[PRIMARY]  ALTER TABLE[dbo].[KAMPANYA] ADD CONSTRAINT[DF_KAMPANYA_TUTAR]  DEFAULT((0)) FOR[TUTAR]  ALTER TABLE[dbo].[KAMPANYA] ADD CONSTRAINT[DF_KAMPANYA_DOVIZ]  DEFAULT(N'TRL') FOR[DOVIZ]  ALTER TABLE[dbo].[KAMPANYA] ADD CONSTRAINT[DF_KAMPANYA_ADET1]  DEFAULT((0)) FOR[ADET1]  ALTER TABLE[dbo].[KAMPANYA] ADD CONSTRAINT[DF_KAMPANYA_ADET2]  DEFAULT((0)) FOR[ADET2] ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // KUPON has an identity ID but no primary key, and every other column is nullable.
            try
            {
                SqlCommand komut3 = new SqlCommand("CREATE TABLE [dbo].[KUPON]([ID][int] IDENTITY(1, 1) NOT NULL,[CARIKODU][nvarchar](50) NULL,[ACIKLAMA][nvarchar](150) NULL,[TUR][nvarchar](10) NULL,[TUTAR][float] NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // Every column is NOT NULL with no default, so each insert must supply TUR, ILK,
                // SON and FIYAT.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[ETIKET_FIYAT_GRUBU]([ID] [int] IDENTITY(1,1) NOT NULL,[TUR] [varchar](50) NOT NULL,[ILK] [float] NOT NULL,[SON] [float] NOT NULL,[FIYAT] [float] NOT NULL,CONSTRAINT[PK_ETIKET_FIYAT_GURUBU] PRIMARY KEY CLUSTERED([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD TOPLAMADET int default('0'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // AISDOVIZ defaults to the text 'USD' in a varchar(4) column; AISCILIK is a float with
            // default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULDETAY ADD AISDOVIZ VARCHAR(4) default('USD');ALTER TABLE URUNMAMULDETAY ADD AISCILIK float default('0'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ALISISCILIKTUTAR float default('0'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // ALISISCILIKTUTAR was added with a default that existing rows did not receive;
                // they are set to 0 on every start.
                SqlCommand komut3 = new SqlCommand("UPDATE CARIHAR SET ALISISCILIKTUTAR=0 Where ALISISCILIKTUTAR is NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // HESAPKODU on ISCILIK is varchar(20); ISCILIK is not created in this method, so this
            // succeeds only where it exists.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ISCILIK ADD HESAPKODU VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // KISAUNVAN on SIPARIS_FATURA is varchar(300). SIPARIS_FATURA is created further down,
            // so a new database receives it on the second run.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD KISAUNVAN VARCHAR(300) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }



            // Five SIPARISBASLIK columns in one command: TASADET and MUMADET are ints with default
            // 0, while ZIMPARATARIHI, KESIMTARIHI and TEZGAHTARIHI are datetimes with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD TASADET INT default('0'); ALTER TABLE SIPARISBASLIK ADD MUMADET INT default('0'); ALTER TABLE SIPARISBASLIK ADD ZIMPARATARIHI DATETIME;ALTER TABLE SIPARISBASLIK ADD KESIMTARIHI DATETIME;ALTER TABLE SIPARISBASLIK ADD TEZGAHTARIHI DATETIME; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // CARIKOD on SIPARIS_FATURA is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD CARIKOD VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // SIPARISNO on CARIBASLIK is text, varchar(20), whereas SIPARISBASLIK.SIPARISNO is an
            // int identity.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIBASLIK ADD SIPARISNO VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }



            // FLORASAN here, then PARLAMA, SIMETRI and ORANLAR, are added to TAS as varchar(15)
            // with default '', one per step.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD FLORASAN VARCHAR(15) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD PARLAMA VARCHAR(15) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD SIMETRI VARCHAR(15) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD ORANLAR VARCHAR(15) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                // URUNKOD and KOD are NOT NULL with no defaults, and the table has no key, so
                // duplicate rows are accepted.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[STOKDETAY]([ID] [int] IDENTITY(1,1) NOT NULL,[URUNKOD] [varchar](20) NOT NULL,[KOD] [varchar](12) NOT NULL,[MIKTAR] [float] NULL,	[ISLEMTIP] [varchar](12) NULL,	[ACIKLAMA] [varchar](50) NULL,[DOVIZ] [varchar](5) NULL, [TTUTAR] [float] NULL,	[CARIKODU] [varchar](20) NULL,	[KISAUNVAN][varchar](150) NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {

                // Every text column except CARIKODU and KISAUNVAN has a named default of '', the
                // numbers default to 0 and DOVIZ defaults to 'USD'. The MILYEM column is added a
                // little further down, after this, so it lands on the same start.
                SqlCommand komut3 = new SqlCommand(@"CREATE TABLE[dbo].[MUSTERI_KOTASYON](  [ID][int] IDENTITY(1,1) NOT NULL,[KOD] [varchar](20) NOT NULL CONSTRAINT[DF_MUSTERI_KOTASYON_KOD] DEFAULT(''),[TUR][varchar](20) NULL CONSTRAINT[DF_MUSTERI_KOTASYON_TUR]  DEFAULT(''),[AYAR] [varchar](20) NULL CONSTRAINT[DF_MUSTERI_KOTASYON_AYAR]  DEFAULT(''),[RENK] [varchar](20) NULL CONSTRAINT[DF_MUSTERI_KOTASYON_RENK]  DEFAULT(''),[SAFLIK] [varchar](20) NULL CONSTRAINT[DF_MUSTERI_KOTASYON_SAFLIK]  DEFAULT(''),[KESIM][varchar](20) NULL CONSTRAINT[DF_MUSTERI_KOTASYON_KESIM]  DEFAULT(''),[BASLANGIC][float] NULL CONSTRAINT[DF_MUSTERI_KOTASYON_BASLANGIC]  DEFAULT((0)),[BITIS] [float] NULL CONSTRAINT[DF_MUSTERI_KOTASYON_BITIS]  DEFAULT((0)),[FIYAT] [float] NULL CONSTRAINT[DF_MUSTERI_KOTASYON_FIYAT]  DEFAULT((0)),[DOVIZ] [varchar](5) NULL CONSTRAINT[DF_MUSTERI_KOTASYON_DOVIZ]  DEFAULT('USD'),[CARIKODU] [varchar](20) NULL,[KISAUNVAN] [varchar](300) NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // FIYAT_GRUP has no key. Eight of its nine named defaults are '' and ISCILIK defaults
            // to 0. GRUP and ACIKLAMA are added to it further down, after this CREATE, so they
            // land on the same run.
            try
            {

                SqlCommand komut3 = new SqlCommand(@"CREATE TABLE FIYAT_GRUP (ID int IDENTITY(1,1) NOT NULL, URUNTUR varchar(50) NULL CONSTRAINT[DF_FIYAT_GRUP_URUNTUR]  DEFAULT(''), MARKA varchar(50) NULL CONSTRAINT[DF_FIYAT_GRUP_MARKA]  DEFAULT(''),[AILE] [varchar](50) NULL CONSTRAINT[DF_FIYAT_GRUP_AILE]  DEFAULT(''),	[TUR] [varchar](50) NULL CONSTRAINT[DF_FIYAT_GRUP_TUR]  DEFAULT(''),[CINS][varchar](50) NULL CONSTRAINT[DF_FIYAT_GRUP_CINS]  DEFAULT(''),[ISCILIK][float] NULL CONSTRAINT[DF_FIYAT_GRUP_ISCILIK]  DEFAULT((0)),[ISCILIKTUR] [varchar](10) NULL CONSTRAINT[DF_FIYAT_GRUP_ISCILIKTUR]  DEFAULT(''),[DOVIZ] [varchar](3) NULL CONSTRAINT[DF_FIYAT_GRUP_DOVIZ]  DEFAULT(''),[AYAR] [varchar](10) NULL CONSTRAINT[DF_FIYAT_GRUP_AYAR]  DEFAULT('')) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // HATALAR has an identity ID as its clustered key and stores TARIH as nvarchar(50)
            // text, not as a date. TEXTIMAGE_ON places the nvarchar(max) data in PRIMARY.
            try
            {

                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE[dbo].[HATALAR]([ID] [int] IDENTITY(1,1) NOT NULL,[OLUSTUGUYER] [nvarchar](50) NULL,[HATAMESAJI] [nvarchar](100) NULL,[HATAAYRINTI] [nvarchar](max) NULL,[KISAUNVAN][nvarchar](50) NULL,	[TARIH]        [nvarchar](50) NULL, CONSTRAINT[PK_HATALAR] PRIMARY KEY CLUSTERED([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] TEXTIMAGE_ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // MAGAZA_NUMARASI, ODEME_TURU and MAGAZA_ANAHTARI on PARAMETRE are each varchar(30)
            // with default '', in three statements.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD MAGAZA_NUMARASI VARCHAR(30) default('');ALTER TABLE PARAMETRE ADD ODEME_TURU VARCHAR(30) default('');ALTER TABLE PARAMETRE ADD MAGAZA_ANAHTARI VARCHAR(30) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // UZUNLUK, GENISLIK and YUKSEKLIK on TAS are floats with default 0, in three
            // statements.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD UZUNLUK float default('0');ALTER TABLE TAS ADD GENISLIK float default('0');ALTER TABLE TAS ADD YUKSEKLIK float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // HAVUZSTOK on CARIHAR is a varchar(1) flag with default 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE CARIHAR ADD HAVUZSTOK VARCHAR(1) default('N');   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {

            }
            try
            {
                // The ADD above gave existing rows NULL; NULL and '' both become 'N' on every
                // start.
                SqlCommand komut3 = new SqlCommand(" UPDATE CARIHAR SET HAVUZSTOK='N' Where HAVUZSTOK IS NULL or HAVUZSTOK='';  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }


            // STOKID on CARIHAR is text, varchar(10), with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD STOKID VARCHAR(10) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // STOK (varchar 2) here and SIPARISNO (varchar 6) next, both on PARAMETRE, default to
            // the text '0'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD STOK VARCHAR(2) default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SIPARISNO VARCHAR(6) default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            // MIKTAR on TAS is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD MIKTAR FLOAT default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI_KOTASYON ADD MILYEM FLOAT default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // MUSTERISATIS is created near the end; on a database without it, FIYATGRUP appears on
            // the second run.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERISATIS ADD FIYATGRUP VARCHAR(20) default('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // ETIKET on GECICISIPARIS is a float with an unquoted default of 0; SIPARIS receives
            // its own ETIKET a few steps down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICISIPARIS ADD ETIKET FLOAT default(0);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // FATNO is an int, the type the next step's SUBSTRING result is converted to when it
            // is stored.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD FATNO INT default(0);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            try
            {
                // FATNO is recomputed for every row on every start from the characters of FATURANO
                // starting at position 6, up to 10 of them. Example: 'AB-01000123' gives '000123',
                // stored as 123. A FATURANO of five characters or fewer gives '', which converts
                // to 0, and a NULL FATURANO gives NULL. One value that is not a valid integer
                // makes the whole UPDATE fail, leaving every FATNO as it was.
                SqlCommand komut3 = new SqlCommand("UPDATE SIPARIS_FATURA SET FATNO = SUBSTRING(FATURANO, 6, 10);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }
            // ETIKET on SIPARIS is a float with default 0, like GECICISIPARIS.ETIKET.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD ETIKET float default('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // GRUP on FIYAT_GRUP is varchar(20) with no default; FIYAT_GRUP was created a few
            // steps above in this same run.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE FIYAT_GRUP ADD GRUP VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // PIRLANTA on HAVUZ is a one-character flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZ ADD PIRLANTA VARCHAR(1) default('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // FIRSTDATE (datetime, no default) here and FIRSTUSER (varchar 30, default '') two
            // steps down are added to REZERVASYON separately.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD FIRSTDATE DATETIME;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ILKTARIH on MUSTERI is an int with default 0, not a date type.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD ILKTARIH INT DEFAULT(0);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD FIRSTUSER VARCHAR(30) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ATOLYE_KISAUNVAN on PARAMETRE is varchar(150) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD ATOLYE_KISAUNVAN VARCHAR(150) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD INSTAGRAMSIFRE VARCHAR(50) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ACIKLAMA on FIYAT_GRUP is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE FIYAT_GRUP ADD ACIKLAMA VARCHAR(20) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD INSTAGRAMKULLANICIADI VARCHAR(100) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ULKE (varchar 50) here and TESLIM (varchar 600) next go onto SIPARIS_FATURA with
            // default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD ULKE VARCHAR(50) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD TESLIM VARCHAR(600) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ISCILIKBAKIYE on CARIHAR is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ISCILIKBAKIYE Float DEFAULT('0'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ONAYTARIHI on SIPARISBASLIK is a datetime with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD ONAYTARIHI DATETIME; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KOD on PARAMETRE is varchar(15) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KOD VARCHAR(15); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RESIM on REZHAREKET is varbinary(max), so it holds raw bytes; it has no default and
            // starts NULL.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD RESIM varbinary(MAX); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KATALOG is added to REZHAREKETDETAY here and to REZHAREKET next, both varchar(1)
            // with default 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD KATALOG VARCHAR (1) DEFAULT('N'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD KATALOG VARCHAR (1) DEFAULT('N'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // FATURATUR on SIPARIS is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD FATURATUR VARCHAR (20) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // GONDERINO (varchar 100) here and MUSTERIFATURANO (varchar 20) next go onto
            // SIPARIS_FATURA.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD GONDERINO VARCHAR (100) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD MUSTERIFATURANO VARCHAR (20) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MEDIA1 to MEDIA4 on PARAMETRE are each varchar(300) with default '', in four
            // statements.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD MEDIA1 VARCHAR (300) DEFAULT(''); ALTER TABLE PARAMETRE ADD MEDIA2 VARCHAR (300) DEFAULT(''); ALTER TABLE PARAMETRE ADD MEDIA3 VARCHAR (300) DEFAULT(''); ALTER TABLE PARAMETRE ADD MEDIA4 VARCHAR (300) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REFNO on GRAMMAMULDAG is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMULDAG ADD REFNO VARCHAR (20) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // REFNO on SIPARISBASLIK and FATURANO on SIPARIS share one command; SIPARIS.FATURANO
            // is the column the MERGE below writes.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD REFNO VARCHAR (20) DEFAULT('');ALTER TABLE SIPARIS ADD FATURANO VARCHAR (20) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // SIPARISNO on SIPARIS_FATURA is varchar(10) text, unlike the int
            // SIPARISBASLIK.SIPARISNO.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE SIPARIS_FATURA ADD SIPARISNO VARCHAR (10) DEFAULT(''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // This runs on every start and copies FATURANO from each SIPARISBASLIK row onto
                // the SIPARIS rows with the same SIPARISNO and SIPARISPARTI. Each SIPARIS row may
                // match at most one SIPARISBASLIK row; a duplicate pair in SIPARISBASLIK makes the
                // MERGE fail and nothing is copied. SIPARISBASLIK.FATURANO and
                // SIPARISBASLIK.SIPARISPARTI are added further down, so this step fails until they
                // exist. ExecuteNonQuery discards the OUTPUT rows.
                SqlCommand komut3 = new SqlCommand("MERGE INTO SIPARIS as t USING SIPARISBASLIK as s ON t.SIPARISNO = s.SIPARISNO and t.SIPARISPARTI = s.SIPARISPARTI WHEN MATCHED THEN UPDATE SET t.FATURANO = s.FATURANO OUTPUT $action as YapilanIslem;", baglanti);
                // A MERGE statement must end with a semicolon, which is why the string closes with
                // one.
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // The constraint cannot be created while two MUSTERI rows share a CARIKODU or more
                // than one row has NULL there. Until it succeeds it is attempted again on every
                // start; afterwards it fails because the name exists. Constraint names are
                // schema-wide, so myUniqueConstraint cannot be reused on another table.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD CONSTRAINT myUniqueConstraint UNIQUE(CARIKODU);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // This runs every start, but only rows still holding the long names change. 'ÜRÜN
                // MAMUL' is 10 characters, which fits the VARCHAR(10) that SIPARIS.TUR is set to
                // further down.
                SqlCommand komut3 = new SqlCommand("UPDATE SIPARIS SET TUR='GM' Where TUR='GRAM MAMUL'; UPDATE SIPARIS SET TUR='UM' Where TUR='ÜRÜN MAMUL'; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Existing REZHAREKETDETAY rows get NULL in TUR, not 'UM'.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD TUR VARCHAR (2) DEFAULT('UM');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ISCILIKTUTAR on CARIHAR is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ISCILIKTUTAR float DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // DOVIZ, INDIRIMORAN and INDIRIMTUTAR are added to SIPARIS_FATURA in three statements.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD DOVIZ VARCHAR(5) DEFAULT('');ALTER TABLE SIPARIS_FATURA ADD INDIRIMORAN float DEFAULT('0');ALTER TABLE SIPARIS_FATURA ADD INDIRIMTUTAR float DEFAULT('0'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // GELENTUTAR on SIPARISBASLIK is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD GELENTUTAR float DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // FAVORI has an identity ID as its clustered key. KARTID, ISCILIKDOVIZ and
            // ISCILIKTUTAR carry unnamed defaults; the other columns have none.
            try
            {
                SqlCommand komut3 = new SqlCommand(" CREATE TABLE FAVORI ([ID][int] IDENTITY(1,1) NOT NULL,MUSTERI varchar (10),TUR varchar (2),KOD varchar (15), PARTI int, ADET int,ACIKLAMA varchar (500),SAAT time (7), TARIH date, FIYAT float,TUTAR float,GRAM float,TURU varchar(20), ISDOVIZ float, MILYEM float, TRLFIYAT float, TRLTUTAR float, KARTID varchar(40) NULL DEFAULT(''), URUNID int,ACIKLAMA2 varchar(350), RESIM varchar(50), DOVIZ varchar(3), ISCILIKDOVIZ varchar(3) NULL DEFAULT(''), ISCILIKTUTAR float NULL DEFAULT('0'),CONSTRAINT[PK_FAVORI] PRIMARY KEY CLUSTERED( [ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MERKEZGELEN, MERKEZGIDEN, SUBEGELEN and SUBEGIDEN on SIPARISBASLIK are varchar(20)
            // with default '', in four statements.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD MERKEZGELEN VARCHAR(20) DEFAULT('');ALTER TABLE SIPARISBASLIK ADD MERKEZGIDEN VARCHAR(20) DEFAULT('');ALTER TABLE SIPARISBASLIK ADD SUBEGELEN VARCHAR(20) DEFAULT('');ALTER TABLE SIPARISBASLIK ADD SUBEGIDEN VARCHAR(20) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // B2CPOP3 and B2CSMTP are varchar(40) with default ''; their PORT columns are ints
            // with the quoted default '0', stored as 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD B2CPOP3 VARCHAR(40) DEFAULT('');ALTER TABLE PARAMETRE ADD B2CPOP3PORT int DEFAULT('0');ALTER TABLE PARAMETRE ADD B2CSMTP VARCHAR(40) DEFAULT('');ALTER TABLE PARAMETRE ADD B2CSMTPPORT int DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // The same four columns with the B2B prefix, with the same types and defaults.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD B2BPOP3 VARCHAR(40) DEFAULT('');ALTER TABLE PARAMETRE ADD B2BPOP3PORT int DEFAULT('0');ALTER TABLE PARAMETRE ADD B2BSMTP VARCHAR(40) DEFAULT('');ALTER TABLE PARAMETRE ADD B2BSMTPPORT int DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KARGOYANSIT is a flag defaulting to 'N'; KARGOLIMITI and KARGOTUTAR are floats
            // defaulting to 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KARGOYANSIT VARCHAR(1) DEFAULT('N');ALTER TABLE PARAMETRE ADD KARGOLIMITI float DEFAULT('0');ALTER TABLE PARAMETRE ADD KARGOTUTAR float DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // TUR on SIPARISBASLIK defaults to 'FATURA', six characters in a varchar(8).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD TUR VARCHAR(8) DEFAULT('FATURA');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD B2CMAIL VARCHAR(30) DEFAULT('');ALTER TABLE PARAMETRE ADD B2CMAILSIFRE VARCHAR(30) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD B2BMAIL VARCHAR(30) DEFAULT('');ALTER TABLE PARAMETRE ADD B2BMAILSIFRE VARCHAR(30) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // BAGLANTITUR on CARIHAR here and TUR on SIPARIS_FATURA next get the same varchar(8)
            // column with default 'FATURA'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD BAGLANTITUR VARCHAR(8) DEFAULT('FATURA');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD TUR VARCHAR(8) DEFAULT('FATURA');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // NULL and '' both become 'FATURA', on every start.
                SqlCommand komut3 = new SqlCommand("UPDATE SIPARISBASLIK SET TUR ='FATURA' Where TUR IS NULL or TUR='';", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Same fill for SIPARIS_FATURA.TUR.
                SqlCommand komut3 = new SqlCommand("UPDATE SIPARIS_FATURA SET TUR ='FATURA' Where TUR IS NULL or TUR='';", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // WEBGRAM, GRAMMAMULGOSTER, URUNMAMULGOSTER and URUNMAMULDETAYGOSTER are flags on
            // PARAMETRE that default to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD WEBGRAM VARCHAR(1) DEFAULT('N');ALTER TABLE PARAMETRE ADD GRAMMAMULGOSTER VARCHAR(1) DEFAULT('N');ALTER TABLE PARAMETRE ADD URUNMAMULGOSTER VARCHAR(1) DEFAULT('N');ALTER TABLE PARAMETRE ADD URUNMAMULDETAYGOSTER VARCHAR(1) DEFAULT('N'); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // Six float columns on SIPARIS_FATURA, each with default 0: MASRAF, BRUTTUTAR,
            // NETTUTAR, KDV, KDVTUTAR and TOPLAM.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS_FATURA ADD MASRAF float DEFAULT('0');ALTER TABLE SIPARIS_FATURA ADD BRUTTUTAR float DEFAULT('0');ALTER TABLE SIPARIS_FATURA ADD NETTUTAR float DEFAULT('0'); ALTER TABLE SIPARIS_FATURA ADD KDV float DEFAULT('0'); ALTER TABLE SIPARIS_FATURA ADD KDVTUTAR float DEFAULT('0'); ALTER TABLE SIPARIS_FATURA ADD TOPLAM float DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // OLDTARIH on HAVUZHAREKET is a datetime with no default; FIRE is a float with default
            // 0.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE HAVUZHAREKET ADD OLDTARIH DATETIME;ALTER TABLE HAVUZHAREKET ADD FIRE FLOAT DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE BANKAHAR ADD FATURANO VARCHAR(30) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE BANKAHAR ADD FATURANO VARCHAR(30) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE FATURA_ACIKLAMA ADD KDV FLOAT DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // FATURANO on KASAHAR is varchar(30), the width also used for BANKAHAR.FATURANO.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE KASAHAR ADD FATURANO VARCHAR(30) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE PARAMETRE ADD MAILSIFRE VARCHAR(20) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MERKEZDATABASE on PARAMETRE is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE PARAMETRE ADD MERKEZDATABASE VARCHAR(20) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // CARIPERSONELKISAUNVAN on MUSTERI is varchar(300); CARIPERSONEL, 20 wide, is added
            // further down.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE MUSTERI ADD CARIPERSONELKISAUNVAN VARCHAR(300) DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MERKEZ on SIPARISBASLIK is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE SIPARISBASLIK ADD MERKEZ VARCHAR(1) DEFAULT('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // IADEORIJINALTUTAR on REZHAREKET is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand(" ALTER TABLE REZHAREKET ADD IADEORIJINALTUTAR float DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // ORAN and ACIKLAMA are NOT NULL with no defaults.
                SqlCommand komut3 = new SqlCommand(@"CREATE TABLE[dbo].[KDVTANIMLARI] ([ID][int] IDENTITY(1,1) NOT NULL,[ORAN] [float] NOT NULL,[ACIKLAMA] [varchar] (250) NOT NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {

                // This creates SIPARIS_FATURA with only ID, TARIH and FATURANO. The many
                // SIPARIS_FATURA columns added higher up arrive on the next start. FATURANO is
                // what the FATNO step reads.
                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE [dbo].[SIPARIS_FATURA]([ID][int] IDENTITY(1, 1) NOT NULL,[TARIH][date] NOT NULL,[FATURANO][varchar](50) NOT NULL, CONSTRAINT[PK_SIPARIS_FATURA] PRIMARY KEY CLUSTERED([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // The KDV column added to FATURA_ACIKLAMA higher up appears only on the start
                // after this creates the table.
                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE FATURA_ACIKLAMA(ID int IDENTITY(1,1) NOT NULL,ULKE varchar(50) NULL,ACIKLAMA varchar(2000) NULL) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // Only rows with HARTIP 'S' or 'VS' are set to 0; NULL GRAM on other transaction
                // types stays NULL.
                SqlCommand komut3 = new SqlCommand(@" Update CARIHAR SET GRAM = 0 Where HARTIP IN('S', 'VS') and GRAM is NULL;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD IADE VARCHAR(1)DEFAULT('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // TAHSILATPERSONEL on PARAMETRE is varchar(1) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD TAHSILATPERSONEL VARCHAR(1);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // SIPARISSTOK on SIPARIS is an int with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ADD SIPARISSTOK INT;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // NETGRAM and BRUTGRAM are floats with no default. SIPARIS_FATURA was created a few
            // steps above, so they arrive on the same run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS_FATURA ADD NETGRAM FLOAT; ALTER TABLE SIPARIS_FATURA ADD BRUTGRAM FLOAT;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // B2BACIK on MUSTERI is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MUSTERI ADD B2BACIK VARCHAR(1)  DEFAULT('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE BANKAHAR ADD VIRMAN VARCHAR(1)  DEFAULT('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // VIRMAN was added with a default that existing rows did not receive; they become
                // 'N' on every start.
                SqlCommand komut3 = new SqlCommand(@" UPDATE BANKAHAR SET VIRMAN='N' Where VIRMAN is NULL;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD FATURANO VARCHAR(20)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // TAG, KEYWORDS and TITLE are added as varchar(600) with default '' to GRAMMAMUL, then
            // to URUNMAMUL; PARAMETRE then gets FOOTER, KEYWORDS and TITLE the same way, one
            // column per step.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMUL ADD TAG VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMUL ADD KEYWORDS VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMUL ADD TITLE VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD TAG VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD KEYWORDS VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD TITLE VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD FOOTER VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD KEYWORDS VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD TITLE VARCHAR(600)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD PANELMAIL VARCHAR(80)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD PANELSIFRE VARCHAR(20)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD B2BSIFRE VARCHAR(10)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // CARIPERSONEL on MUSTERI is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MUSTERI ADD CARIPERSONEL VARCHAR(20)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // BARCODE on URUNMAMUL is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD BARCODE VARCHAR(20)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // CARIGOSTER on MUSTERI is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MUSTERI ADD CARIGOSTER VARCHAR(1)  DEFAULT('N');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // OLCU on GRAMMAMULDAG is varchar(10) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMULDAG ADD OLCU VARCHAR(10)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MUSTERISIPARISNO (varchar 30), KAPATAN (varchar 30) and KAPANMATARIHI (datetime, no
            // default) are added to SIPARISBASLIK in three steps.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD MUSTERISIPARISNO VARCHAR(30)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD KAPATAN VARCHAR(30)  DEFAULT('');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD KAPANMATARIHI DATETIME;", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // One batch sets all four columns to 30. URUNMAMUL.MARKA was set to 100 higher up
                // in the same run, so it ends at 30 once every stored value fits. Each statement
                // throws while a value is longer than 30.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MARKA ALTER COLUMN ACIKLAMA VARCHAR(30); ALTER TABLE URUNMAMUL ALTER COLUMN MARKA VARCHAR(30); ALTER TABLE CARIHAR ALTER COLUMN URUNMARKA VARCHAR(30); ALTER TABLE STOKDUR ALTER COLUMN URUNMARKA VARCHAR(30); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // PARAMETRE.RESIM is not added in this method, so this step works only where that
            // column already exists.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ALTER COLUMN RESIM VARCHAR(20);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // CARIHAR.BAGLANTI is added further down as varchar(20). On a database that gets it
            // from that ADD, this step widens it to 200 on the following run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ALTER COLUMN BAGLANTI VARCHAR(200);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // ACIKLAMA2 was set to 500 and 300 higher up; this third ALTER gives 200, which
                // holds only when no value exceeds 200.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ALTER COLUMN ACIKLAMA2 VARCHAR(200);ALTER TABLE URUNMAMUL ALTER COLUMN TEDARIKCIKODU VARCHAR(30);", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // REZHAREKETDETAYID on CARIHAR becomes varchar(20). A later ADD of the same column as
            // INT takes effect only where it is missing, and this step turns it into text on the
            // run after.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ALTER COLUMN REZHAREKETDETAYID VARCHAR(20); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // SIPARISID and SIPARISPARTIID on CARIHAR are ints whose quoted default '0' is stored
            // as 0.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD SIPARISID INT  DEFAULT('0');ALTER TABLE CARIHAR ADD SIPARISPARTIID INT  DEFAULT('0');   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // SIRANO on ATOLYE_TANIMI is an int that defaults to 0; OZELLIK_EKLE gets the same
            // column in the next step.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE ATOLYE_TANIMI ADD SIRANO INT  DEFAULT('0')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE OZELLIK_EKLE ADD SIRANO INT   DEFAULT('0')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // OZELLIK_EKLE.SIRANO was added with a default that existing rows did not receive;
            // they are set to 0 on every run, and only rows still NULL change.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" Update OZELLIK_EKLE SET SIRANO =0 Where SIRANO is NULL  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" UPDATE CARIHAR SET TARIHSAAT = '0' Where TARIHSAAT is NULL ALTER TABLE CARIHAR ALTER COLUMN TARIHSAAT int; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KASASIRALAMA on PARAMETRE is varchar(20) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD KASASIRALAMA VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // URUNID (int) here, then ACIKLAMA2 (varchar 350) and KARTID (varchar 40, default ''),
            // are added to GECICISIPARIS with the same types as those columns in FAVORI.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD URUNID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD ACIKLAMA2 VARCHAR(350) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD KARTID VARCHAR(40) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RESIMX on GRAMMAMUL is varchar(30); URUNMAMUL and SIPARIS get RESIMX at width 20
            // further down.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMUL ADD RESIMX VARCHAR(30) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RESIM (varchar 30) here and DOVIZ (varchar 3) next are added to GECICISIPARIS with
            // no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD RESIM VARCHAR(30) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD DOVIZ VARCHAR(3) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // AYAR on URUNMAMUL is varchar(10) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD AYAR VARCHAR(10) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Adding an IDENTITY column numbers the existing rows in sequence starting at 1.
                // It fails once ID exists, or if the table already has an identity column, since a
                // table can have only one.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE KALIP ADD [ID] [int] IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PERSONEL_KOMISYON ADD [ID] [int] IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MUSTERISATIS is created near the end without an ID, so on a new database this
            // identity column is added on the run after that CREATE.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MUSTERISATIS ADD [ID] [int] IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // When SIPARISBASLIK was made by the CREATE further down, SIPARISNO is already its
            // identity column, and a table can hold only one, so this ADD fails on such a
            // database.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD [ID] [int] IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // GRAMMAMULID here and KASAID next are ints with no default on CARIHAR.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD GRAMMAMULID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD KASAID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // URUNMARKA on STOKDUR is varchar(30), the width the brand batch higher up also sets
            // it to.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE STOKDUR  ADD URUNMARKA VARCHAR(30) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // GONDERINO on SIPARISBASLIK is varchar(100) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD GONDERINO VARCHAR(100) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // The yyyymmdd literal is read the same under any language or date-format setting.
                // Only NULL FIRSTDATE values are set, on every start.
                SqlCommand komut3 = new SqlCommand(@" update URUNMAMUL   SET FIRSTDATE = '20150101'   Where FIRSTDATE is NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RESIMX is varchar(20) with default '' on URUNMAMUL here and on SIPARIS next.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD RESIMX VARCHAR(20) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ADD RESIMX VARCHAR(20) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MUSTERIID on SIPARISBASLIK is an int with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD MUSTERIID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // GRAMMAMULID on GRAMMAMULDAG is the int that the GRAMMAMUL MERGE below fills from
            // GRAMMAMUL.RFID.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMULDAG ADD GRAMMAMULID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // URUNID on SIPARIS is an int, like GECICISIPARIS.URUNID.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ADD URUNID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // KATALOG on GRAMMAMULDAG defaults to 'N', as it does on REZHAREKET and
            // REZHAREKETDETAY.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GRAMMAMULDAG ADD KATALOG VARCHAR(1) DEFAULT('N') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RENK on SUBE is varchar(30); SUBE is not created in this method.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SUBE ADD RENK VARCHAR(30) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ONCELIK on HAVUZ is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE HAVUZ ADD ONCELIK VARCHAR(20) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD TARIHSAAT DATETIME ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD RFID VARCHAR(20) DEFAULT('NETHOM')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD KOMISYON1CARIKODU VARCHAR(20) DEFAULT('')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // CIROSUZ on CARIHAR is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD CIROSUZ VARCHAR(1) DEFAULT('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // VKK on REZTAHSILAT is a flag that defaults to 'N'; REZTAHSILAT is created further
            // down, so a new database gets it on the second run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZTAHSILAT ADD VKK VARCHAR(1) DEFAULT('N')", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // No separators are needed between these ALTER statements; the server splits the
                // batch itself. The same holds for the other multi-statement commands without
                // semicolons.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MUSTERI ADD TERAZIBIT VARCHAR(20)  ALTER TABLE MUSTERI ADD TERAZIPARITE VARCHAR(20)  ALTER TABLE MUSTERI ADD TERAZISTOPBIT VARCHAR(20) ALTER TABLE MUSTERI ADD TERAZIAKISDENETIMI VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // This needs URUNMAMULDETAY.URUNMAMULID and URUNMAMUL.ID, which are both created
                // further down (the ADD and the RFID rename). Until both exist this step fails and
                // is retried on each start. After that it runs every start. A duplicate KOD/PARTI
                // pair in URUNMAMUL makes the whole MERGE fail.
                SqlCommand komut3 = new SqlCommand(@" MERGE INTO URUNMAMULDETAY as t USING URUNMAMUL as s ON t.URUNKOD = s.KOD and t.PARTI = s.PARTI WHEN MATCHED THEN UPDATE SET t.URUNMAMULID = s.ID OUTPUT $action as YapilanIslem; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // This runs every start. GRAMMAMUL must have at most one row per KOD, otherwise
                // the MERGE fails and no GRAMMAMULID is set.
                SqlCommand komut3 = new SqlCommand(@" MERGE INTO GRAMMAMULDAG as t USING GRAMMAMUL as s ON t.KOD = s.KOD WHEN MATCHED THEN UPDATE SET t.GRAMMAMULID = s.RFID OUTPUT $action as YapilanIslem; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REZTAHSILATID on KASAHAR is an int; BANKAHAR gets the same column two steps down.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE KASAHAR ADD REZTAHSILATID INT", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // TURID on URUNMAMUL is the int that the TUR MERGE in the next step fills.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD TURID INT", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // TUR.ID is added further down, so this fails until it exists. Two TUR rows with
                // the same ACIKLAMA make the whole MERGE fail.
                SqlCommand komut3 = new SqlCommand(@" MERGE INTO URUNMAMUL as t USING TUR as s ON t.TUR = s.ACIKLAMA  WHEN MATCHED THEN UPDATE SET t.TURID = s.ID OUTPUT $action as YapilanIslem; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE BANKAHAR ADD REZTAHSILATID INT", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // LASTUSER (varchar 30) and LASTDATE (datetime) go onto KASAHAR and BANKAHAR, four
            // steps in all, none with a default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE KASAHAR ADD LASTUSER VARCHAR(30)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE BANKAHAR ADD LASTUSER VARCHAR(30)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE BANKAHAR ADD LASTDATE DATETIME", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE KASAHAR ADD LASTDATE DATETIME", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // EVRAKNO (varchar 20) here and SAAT (varchar 5) a few steps down are added to
            // REZTAHSILAT with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZTAHSILAT ADD EVRAKNO VARCHAR(20)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ISCILIKDOVIZ and ISCILIKTUTAR on GECICISIPARIS have the same types and defaults, ''
            // and 0, as in FAVORI.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD ISCILIKDOVIZ VARCHAR(3) DEFAULT('') ; ALTER TABLE GECICISIPARIS ADD ISCILIKTUTAR FLOAT DEFAULT('0');", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZTAHSILAT ADD SAAT VARCHAR(5)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // URUNMAMULID on URUNMAMULDETAY is an int defaulting to 0, the column the
            // URUNMAMULDETAY MERGE higher up writes.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMULDETAY ADD URUNMAMULID int DEFAULT('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // CARI_KOMISYON here and REZ_KOMISYON next each get an identity ID. CARI_KOMISYON is
            // created further down without one, so on a new database its ID arrives on the
            // following run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARI_KOMISYON ADD ID int IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZ_KOMISYON ADD ID int IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // Once renamed, URUNMAMUL has no RFID, so this step fails on every later start.
                SqlCommand komut3 = new SqlCommand(@" EXEC sp_rename 'URUNMAMUL.RFID', 'ID', 'COLUMN' ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // Renames SIRANO on GECICISIPARIS to ID, which the key step below needs. Once renamed,
            // later runs fail here because SIRANO is gone.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" EXEC sp_rename 'GECICISIPARIS.SIRANO', 'ID', 'COLUMN' ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // A primary key requires ID to be NOT NULL and unique. Once PK_GECICISIPARIS
                // exists, later starts fail here.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ADD CONSTRAINT PK_GECICISIPARIS PRIMARY KEY CLUSTERED(ID); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MILYEM on GECICISIPARIS is set to float on every run; a stored value that cannot
            // convert to float makes the step throw.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE GECICISIPARIS ALTER COLUMN MILYEM float; ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // Renames SIRANO on URUNMAMULDETAY to ID, the column the key rebuild below clusters
            // on.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" EXEC sp_rename 'URUNMAMULDETAY.SIRANO', 'ID', 'COLUMN' ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // While PK_URUNMAMULDETAY exists, both statements succeed on every start, so the
                // clustered index is dropped and rebuilt each time. On a large table this can
                // exceed the command timeout, and the step is then cancelled and skipped.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMULDETAY DROP CONSTRAINT PK_URUNMAMULDETAY; ALTER TABLE URUNMAMULDETAY ADD CONSTRAINT PK_URUNMAMULDETAY PRIMARY KEY CLUSTERED(ID); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // TUR receives an identity ID; the TUR MERGE higher up reads TUR.ID and the next step
            // builds the key on it.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TUR ADD [ID] [int] IDENTITY(1,1) NOT NULL  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // After the first success PK_MAMULTUR_1 no longer exists, so the DROP fails on
                // later starts.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE TUR DROP CONSTRAINT PK_MAMULTUR_1; ALTER TABLE TUR ADD CONSTRAINT PK_TUR PRIMARY KEY CLUSTERED(ID); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // As with URUNMAMULDETAY above, the clustered key on URUNMAMUL is dropped and
                // rebuilt on every start while PK_URUNMAMUL exists.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL DROP CONSTRAINT PK_URUNMAMUL; ALTER TABLE URUNMAMUL ADD CONSTRAINT PK_URUNMAMUL PRIMARY KEY CLUSTERED(ID); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // IKINCIFIRMA on PARAMETRE is varchar(20) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD IKINCIFIRMA Varchar(20) DEFAULT('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }


            // TAMIR on SIPARISBASLIK is varchar(1) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARISBASLIK ADD TAMIR Varchar(1)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REHBER (varchar 200) here and REHBERCARIKODU (varchar 20) next are added to CARIHAR.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD REHBER Varchar(200)   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD REHBERCARIKODU Varchar(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // GTUTAR on URUNMAMULDETAY is a float with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMULDETAY ADD GTUTAR float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // TAMIR was added without a default, so all existing rows start as NULL; they
                // become 'N' on every start.
                SqlCommand komut3 = new SqlCommand(@"   UPDATE SIPARISBASLIK SET TAMIR='N' Where TAMIR IS NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REZHAREKETDETAYID on CARIBASLIK is an int.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIBASLIK ADD REZHAREKETDETAYID INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // Eight nullable ORAN floats on REZHAREKET with no defaults, one statement each.
            // REZHAREKETDETAY gets a similar set further down, with ANAACENTEORAN in place of
            // ACENTEORAN.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD ACENTEORAN Float  ALTER TABLE REZHAREKET ADD ALTACENTEORAN Float ALTER TABLE REZHAREKET ADD ALTACENTE2ORAN Float ALTER TABLE REZHAREKET ADD REHBERORAN Float ALTER TABLE REZHAREKET ADD CANAKORAN Float ALTER TABLE REZHAREKET ADD GRUPLIDERIORAN Float ALTER TABLE REZHAREKET ADD KAPTANORAN Float ALTER TABLE REZHAREKET ADD DIGERORAN Float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ORIJINALDOVIZ on SIPARIS is varchar(3), while REZHAREKET and CARIHAR use varchar(5)
            // for the same name.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ADD ORIJINALDOVIZ VARCHAR(3)  ALTER TABLE SIPARIS ADD ORIJINALTUTAR FLOAT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ISCILIK (float), TEDARIKCI (varchar 150) and TEDARIKCICARIKODU (varchar 30) are
            // added to URUNMAMULDETAY in three statements.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMULDETAY ADD ISCILIK float   ALTER TABLE URUNMAMULDETAY ADD TEDARIKCI VARCHAR(150)   ALTER TABLE URUNMAMULDETAY ADD TEDARIKCICARIKODU VARCHAR(30) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REZHAREKETDETAYID on REZHAREKET is an int with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD REZHAREKETDETAYID INT  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // URUNTUR is added as varchar(30) to REZHAREKET here and to REZHAREKETDETAY next.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD URUNTUR VARCHAR(30);  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKETDETAY ADD URUNTUR VARCHAR(30);  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ISDOVIZ on URUNMAMULDETAY is varchar(5) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMULDETAY ADD ISDOVIZ VARCHAR(5)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // URUNMAMULDETAYID on CARIHAR is an int.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD URUNMAMULDETAYID INT  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD REZHAREKETDETAYID INT  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // EVRAKNO on REZHAREKETDETAY is varchar(20), the width used for REZTAHSILAT.EVRAKNO.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKETDETAY ADD EVRAKNO VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // CARISIRA on PARAMETRE is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD CARISIRA VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD BAGLANTI VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // BAGLANTI is added as varchar(20) with no default to REZHAREKET here and to
            // REZHAREKETDETAY next.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD BAGLANTI VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKETDETAY ADD BAGLANTI VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // REZHAREKETDETAY is created here, after the many ADD steps for it above, which on a
            // new database therefore apply from the next run. It has an identity ID but no primary
            // key.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE REZHAREKETDETAY([ID] [int] IDENTITY(1,1) NOT NULL,[REZKOD][varchar](20) NULL,[MADEN][varchar](20) NULL,[PARTI][smallint] NULL,[SIPARIS][varchar](1) NULL, [ADET][int] NULL,[GRAM][float] NULL, [FIYAT][float] NULL,[TUTAR][float] NULL,[ORIJINALTUTAR][float] NULL,[ORIJINALDOVIZ][varchar](8) NULL,[GONDERI][varchar](10) NULL,[ACIKLAMA][varchar](300) NULL,[ENI][float] NULL,[BOYU][float] NULL,[METREKARE][float] NULL,[MALIYET][float] NULL,[MALIYET2][float] NULL) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // EFATURA_CARI has an identity ID and no primary key; its other columns are nullable.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE EFATURA_CARI([ID] [int] IDENTITY(1,1) NOT NULL,[CARIKODU][varchar](20) NULL,[KOD][varchar](20) NULL,[KISAUNVAN][varchar](300) NULL) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // CIROYANSIT and VADELISATIS on REZHAREKET, and VADELISATIS on CARIHAR, are varchar(5)
            // with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD  CIROYANSIT varchar(5)  default (''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD  VADELISATIS varchar(5)  default (''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE CARIHAR ADD  VADELISATIS varchar(5)  default (''); ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // Eight YANSIT columns on REZHAREKET, each varchar(5) with no default, one per role
            // already given an ORAN column above.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD  ACENTEYANSIT varchar(5)  ALTER TABLE REZHAREKET ADD  ALTACENTEYANSIT varchar(5) ALTER TABLE REZHAREKET ADD  ALTACENTE2YANSIT varchar(5) ALTER TABLE REZHAREKET ADD  REHBERYANSIT varchar(5) ALTER TABLE REZHAREKET ADD  CANAKYANSIT varchar(5) ALTER TABLE REZHAREKET ADD  GRUPLIDERIYANSIT varchar(5) ALTER TABLE REZHAREKET ADD  KAPTANYANSIT varchar(5) ALTER TABLE REZHAREKET ADD DIGERYANSIT varchar(5) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ADR1 and ADR2 on PARAMETRE are set to varchar(350) on every run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ALTER COLUMN ADR1 varchar(350)  ALTER TABLE PARAMETRE ALTER COLUMN ADR2 varchar(350)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // USERID on REFERANS, and FIRSTUSER and LASTUSER on CARIHAR, are set to varchar(30) on
            // every run, each as its own statement.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REFERANS ALTER COLUMN USERID varchar(30)  ALTER TABLE CARIHAR ALTER COLUMN FIRSTUSER varchar(30)  ALTER TABLE CARIHAR ALTER COLUMN LASTUSER varchar(30)   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // FIRSTUSER, LASTUSER and LASTDATE on URUNMAMUL have no defaults.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ADD FIRSTUSER VARCHAR(30)  ALTER TABLE URUNMAMUL ADD LASTUSER VARCHAR(30)   ALTER TABLE URUNMAMUL ADD LASTDATE DATETIME  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // KALEM on SIPARIS is varchar(10) with default 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ADD KALEM VARCHAR(10) DEFAULT(('N')) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // TEL3 on PARAMETRE is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE PARAMETRE ADD TEL3 VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MALIYET2 here and MALIYET next are floats with no default on REZHAREKET.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD MALIYET2 float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE REZHAREKET ADD MALIYET float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Each statement sets NULLs to 0 in one column, on every start. The agent and
                // guide amount columns of REZHAREKET are added a few steps below this, so on a
                // database without them this batch fails until they exist.
                SqlCommand komut3 = new SqlCommand(@" Update REZHAREKET SET ANAACENTETUTAR = 0 Where ANAACENTETUTAR is NULL  Update REZHAREKET SET ALTACENTETUTAR = 0 Where ALTACENTETUTAR is NULL  Update REZHAREKET SET ALTACENTE2TUTAR = 0 Where ALTACENTE2TUTAR is NULL  Update REZHAREKET SET REHBERTUTAR = 0 Where REHBERTUTAR is NULL  Update REZHAREKET SET CANAKTUTAR = 0 Where CANAKTUTAR is NULL  Update REZHAREKET SET GRUPLIDERITUTAR = 0 Where GRUPLIDERITUTAR is NULL  Update REZHAREKET SET KAPTANTUTAR = 0 Where KAPTANTUTAR is NULL  Update REZHAREKET SET DIGERTUTAR = 0 Where DIGERTUTAR is NULL  Update REZHAREKET SET KOM1TUTAR = 0 Where KOM1TUTAR is NULL  Update REZHAREKET SET KOM2TUTAR = 0 Where KOM2TUTAR is NULL  Update REZHAREKET SET KOM3TUTAR = 0 Where KOM3TUTAR is NULL  Update REZHAREKET SET KOM4TUTAR = 0 Where KOM4TUTAR is NULL  Update REZHAREKET SET KOM5TUTAR = 0 Where KOM5TUTAR is NULL  Update REZHAREKET SET KOM6TUTAR = 0 Where KOM6TUTAR is NULL  Update REZHAREKET SET KOM7TUTAR = 0 Where KOM7TUTAR is NULL  Update REZHAREKET SET KOM8TUTAR = 0 Where KOM8TUTAR is NULL  Update REZHAREKET SET KOM9TUTAR = 0 Where KOM9TUTAR is NULL  Update REZHAREKET SET KOM10TUTAR = 0 Where KOM10TUTAR is NULL", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // Nine floats with no default on REZHAREKETDETAY, ending with TTUTAR; REZHAREKET and
            // REZ_KOMISYON get the same nine below.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD ANAACENTETUTAR float ALTER TABLE REZHAREKETDETAY ADD ALTACENTETUTAR float ALTER TABLE REZHAREKETDETAY ADD ALTACENTE2TUTAR float ALTER TABLE REZHAREKETDETAY ADD REHBERTUTAR float ALTER TABLE REZHAREKETDETAY ADD CANAKTUTAR float ALTER TABLE REZHAREKETDETAY ADD GRUPLIDERITUTAR float ALTER TABLE REZHAREKETDETAY ADD KAPTANTUTAR float ALTER TABLE REZHAREKETDETAY ADD DIGERTUTAR float ALTER TABLE REZHAREKETDETAY ADD TTUTAR float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKETDETAY ADD ANAACENTEORAN float ALTER TABLE REZHAREKETDETAY ADD ALTACENTEORAN float ALTER TABLE REZHAREKETDETAY ADD ALTACENTE2ORAN float ALTER TABLE REZHAREKETDETAY ADD REHBERORAN float ALTER TABLE REZHAREKETDETAY ADD CANAKORAN float ALTER TABLE REZHAREKETDETAY ADD GRUPLIDERIORAN float ALTER TABLE REZHAREKETDETAY ADD KAPTANORAN float ALTER TABLE REZHAREKETDETAY ADD DIGERORAN float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // These nine are among the REZHAREKET columns that the NULL-to-0 batch above updates.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD ANAACENTETUTAR float ALTER TABLE REZHAREKET ADD ALTACENTETUTAR float ALTER TABLE REZHAREKET ADD ALTACENTE2TUTAR float ALTER TABLE REZHAREKET ADD REHBERTUTAR float ALTER TABLE REZHAREKET ADD CANAKTUTAR float ALTER TABLE REZHAREKET ADD GRUPLIDERITUTAR float ALTER TABLE REZHAREKET ADD KAPTANTUTAR float ALTER TABLE REZHAREKET ADD DIGERTUTAR float ALTER TABLE REZHAREKET ADD TTUTAR float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REZ_KOMISYON is not created in this method; the same nine floats are added only
            // where it exists.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZ_KOMISYON ADD ANAACENTETUTAR float ALTER TABLE REZ_KOMISYON ADD ALTACENTETUTAR float ALTER TABLE REZ_KOMISYON ADD ALTACENTE2TUTAR float ALTER TABLE REZ_KOMISYON ADD REHBERTUTAR float ALTER TABLE REZ_KOMISYON ADD CANAKTUTAR float ALTER TABLE REZ_KOMISYON ADD GRUPLIDERITUTAR float ALTER TABLE REZ_KOMISYON ADD KAPTANTUTAR float ALTER TABLE REZ_KOMISYON ADD DIGERTUTAR float ALTER TABLE REZ_KOMISYON ADD TTUTAR float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // AILE here and GONDERI next are varchar(20) columns with no default on REZHAREKET.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD AILE VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD GONDERI VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // BAGLANTI on URUNMAMUL is varchar(1), unlike the varchar(20) BAGLANTI columns on
            // other tables.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD BAGLANTI VARCHAR(1) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ONAY on SIPARISBASLIK is varchar(1) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD ONAY VARCHAR(1) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // SATICI (varchar 200) here and SATICICARIKODU (varchar 20) next are added to
            // REZHAREKET with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD SATICI VARCHAR(200) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD SATICICARIKODU VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // Five BANKA columns on MUSTERI in five statements, none with a default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD BANKA VARCHAR(100)  ALTER TABLE MUSTERI ADD BANKAHESAPNO VARCHAR(100)  ALTER TABLE MUSTERI ADD BANKAADRES VARCHAR(400) ALTER TABLE MUSTERI ADD BANKATEL VARCHAR(20)  ALTER TABLE MUSTERI ADD BANKASWIFT VARCHAR(100) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // URUNSTOK on PARAMETRE is varchar(1).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD URUNSTOK VARCHAR(1) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // NEWAYAR (varchar 10), NEWTAS and NEWGRAM (floats) are added to SIPARIS in three
            // steps with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD NEWAYAR VARCHAR(10) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD NEWTAS float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD NEWGRAM float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // The key is the pair (ANATUR, TUR), so each pair can appear once. ORAN and OZGUL
                // are required.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[MADEN_ALASIM]( [ANATUR] [varchar](20) NOT NULL,[TUR] [varchar](20) NOT NULL,[ORAN] [float] NOT NULL, [OZGUL] [float] NOT NULL,CONSTRAINT[PK_MADEN_ALASIM] PRIMARY KEY CLUSTERED([ANATUR] ASC,[TUR] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // KOD is the primary key. AGIRLIK and ERIME are NOT NULL and default to 0.
                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE [dbo].[MADEN]([KOD][varchar](20) NOT NULL,[ACIKLAMA][varchar](200) NULL,[AGIRLIK][float] NOT NULL CONSTRAINT[DF_MADEN_AGIRLIK]  DEFAULT((0)), [ERIME][float] NOT NULL CONSTRAINT[DF_MADEN_ERIME]  DEFAULT((0)), CONSTRAINT[PK_MADEN] PRIMARY KEY CLUSTERED( [KOD] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REFNO on URUNMAMULDETAY is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULDETAY ADD REFNO VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // OZGUL on GRAM_MILYEM is a float with default 0; GRAM_MILYEM is not created in this
            // method.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAM_MILYEM ADD OZGUL float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ISCILIK on PARAMETRE is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD ISCILIK VARCHAR (1) default('N') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // PARTI is added as an int with default 0 to HAVUZDETAY here and to HAVUZHAREKET next.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZDETAY ADD PARTI int default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZHAREKET ADD PARTI int default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ACIKLAMA on HAVUZHAREKET is varchar(300).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZHAREKET ADD ACIKLAMA VARCHAR(300) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // KOD on TRANSFER is set to varchar(14) on every run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE TRANSFER ALTER COLUMN KOD VARCHAR(14) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // SIRANO is added as identity and primary key in one statement; this fails once
            // TRANSFER has an identity column or a primary key.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE TRANSFER ADD SIRANO int IDENTITY(1,1) PRIMARY KEY ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MODEL on URUNMAMUL is set to varchar(13) on every run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE URUNMAMUL ALTER COLUMN MODEL VARCHAR(13) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ALTER COLUMN TUR VARCHAR(10) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // SIPARISPARTI is added as an int with default 0 to SIPARISBASLIK here and to SIPARIS
            // next.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD SIPARISPARTI int default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD SIPARISPARTI int default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ODEMESEKLI on CARIHAR is varchar(10).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD ODEMESEKLI VARCHAR(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // All six columns are NOT NULL with no defaults, so every insert must supply each
                // one.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[URUNMAMUL_OZEL]([CARIKODU] [varchar](20) NOT NULL,[KISAUNVAN] [varchar](300) NOT NULL,[KOD] [varchar](20) NOT NULL,[PARTI] [varchar](10) NOT NULL,[DOVIZ] [varchar](5) NOT NULL,[FIYAT] [float] NOT NULL) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // GELTARIH on SIPARISBASLIK is a datetime with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD GELTARIH DATETIME  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ORIJINALDOVIZ and ORIJINALTUTAR on REZHAREKET have no defaults.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD ORIJINALDOVIZ VARCHAR(5)    ALTER TABLE REZHAREKET ADD ORIJINALTUTAR Float   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KISAUNVAN (varchar 200) and CARIKODU (varchar 20) on REZTAHSILAT default to ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZTAHSILAT ADD KISAUNVAN VARCHAR(200) default('')  ALTER TABLE REZTAHSILAT ADD CARIKODU VARCHAR(20) default('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KURTIPI on PARAMETRE defaults to the text '0'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KURTIPI VARCHAR(1) default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }



            // KISAUNVAN, ULKE and GRUP4 on REZHAREKET default to '' at widths 200, 50 and 30.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD KISAUNVAN VARCHAR(200) default('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD ULKE VARCHAR(50) default('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD GRUP4 VARCHAR(30) default('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // All four columns are NOT NULL with no defaults. The identity ID column for this
                // table is added higher up, so it appears on the start after creation.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[PERSONEL_KOMISYON]([CARIKODU] [varchar](20) NOT NULL,[AILE] [varchar](30) NOT NULL,[TUR] [varchar](12) NOT NULL,[ORAN] [float] NOT NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // KOMTURU (varchar 12, default '') here and KOMORAN (float, default 0) next go onto
            // MUSTERI.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD KOMTURU VARCHAR(12) default('') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE MUSTERI ADD KOMORAN Float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Widens KOM1..KOM10 to 200 on every start. Each statement throws if the column is
                // part of an index or constraint.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE[REZHAREKET] ALTER COLUMN KOM1 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM2 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM3 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM4 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM5 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM6 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM7 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM8 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM9 varchar(200)  ALTER TABLE[REZHAREKET] ALTER COLUMN KOM10 varchar(200) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Same widening on REZERVASYON. KOM1..KOM10 are added as varchar(20) a few steps
                // below. On the start that adds them they stay 20 wide, and this step widens them
                // on the next start.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE[REZERVASYON] ALTER COLUMN KOM1 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM2 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM3 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM4 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM5 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM6 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM7 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM8 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM9 varchar(200)  ALTER TABLE[REZERVASYON] ALTER COLUMN KOM10 varchar(200)    ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KOM1CARIKODU to KOM10CARIKODU go onto REZERVASYON here and onto REZHAREKET next,
            // each varchar(20) with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD KOM1CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM2CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM3CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM4CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM5CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM6CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM7CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM8CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM9CARIKODU Varchar(20)  ALTER TABLE REZERVASYON ADD KOM10CARIKODU Varchar(20)    ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD KOM1CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM2CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM3CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM4CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM5CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM6CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM7CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM8CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM9CARIKODU Varchar(20)  ALTER TABLE REZHAREKET ADD KOM10CARIKODU Varchar(20)    ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD KOM1 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM2 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM3 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM4 Varchar(20)   ALTER TABLE REZERVASYON ADD KOM5 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM6 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM7 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM8 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM9 Varchar(20)  ALTER TABLE REZERVASYON ADD KOM10 Varchar(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REZTAHSILAT is created here with SIRANO as identity and no primary key; on a new
            // database the REZTAHSILAT ADD steps above apply from the next run.
            try
            {
                SqlCommand komut3 = new SqlCommand(" CREATE TABLE[dbo].[REZTAHSILAT]([SIRANO][int] IDENTITY(1,1) NOT NULL,[KOD] [varchar](20) NULL,[TUR] [varchar](20) NULL,[KASA][varchar](10) NULL, [DOVIZ] [varchar](10) NULL,	[TUTAR] [float] NULL,[DOVIZTUTAR] [float] NULL, [TARIH] [date] NULL) ON[PRIMARY] ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD ACIKLAMA2 Varchar(300) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD ALTACENTECARIADI Varchar(200) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD ALTACENTECARIADI Varchar(200) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ALTACENTECARIKODU on CARI_KOMISYON is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD ALTACENTECARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // GRUPLIDERI, KAPTAN, DIGER and CANAK on REZERVASYON are varchar(200); the matching
            // CARIKODU columns in the following steps are varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD GRUPLIDERI Varchar(200)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD KAPTAN Varchar(200)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD DIGER Varchar(200)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD DIGERCARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD CANAK Varchar(200)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD CANAKCARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // SERVISCARIKODU and the CARIKODU columns that follow are each varchar(20) on
            // REZERVASYON, one step per column.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD SERVISCARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD GRUPLIDERICARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD REHBERCARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD KAPTANCARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD ALTACENTE2CARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD ALTACENTECARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD ACENTECARIKODU Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // LASTUSER (varchar 20) here and LASTDATE (datetime) next go onto SIPARIS with no
            // default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD LASTUSER Varchar(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD LASTDATE datetime  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // DS_CNY here and DA_CNY next are floats with no default on KURLAR.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KURLAR ADD DS_CNY float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KURLAR ADD DA_CNY float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KARSIKISAUNVAN (varchar 200) here and KARSICARIKODU (varchar 20) next go onto
            // CARIHAR.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD KARSIKISAUNVAN VARCHAR(200)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD KARSICARIKODU VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // HESAPKODU on ATOLYE_TANIMI is varchar(10).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE_TANIMI ADD HESAPKODU VARCHAR(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // SMS on PARAMETRE is an int column; a separate table named SMS is created further
            // down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD SMS INT  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // These drops run before CARI_KOMISYON is created further down. On a database
                // without the table, it is created with ORAN and CARIKOMISYON on one start, and
                // those columns are dropped on the next. A DROP COLUMN also fails while a default,
                // index or constraint refers to the column.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON DROP COLUMN ORAN ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KISAUNVAN is not part of the CARI_KOMISYON CREATE below, so this drop applies only
            // to a table that already had that column.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON DROP COLUMN KISAUNVAN ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON DROP COLUMN CARIKOMISYON ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }


            // SIPARIS on REZHAREKET is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZHAREKET ADD SIPARIS VARCHAR(1) default('N') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // CARI_KOMISYON is created further down; on a new database these columns arrive on
                // the start after that.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD TOPLAM float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD DIGER float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD KAPTAN float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD GRUPLIDERI float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD CANAK float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }


            // REHBER here, then ALTACENTE2, ALTACENTE and ANAACENTE, are floats defaulting to 0 on
            // CARI_KOMISYON, like TOPLAM and the others above.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD REHBER float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD ALTACENTE2 float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD ALTACENTE float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD ANAACENTE float default('0') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD AYAK INT ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // URUNTUR on CARI_KOMISYON is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARI_KOMISYON ADD URUNTUR VARCHAR(20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // AYAKBASTIDOVIZ (varchar 10) here and YEMEKTUTAR (float) next go onto REZERVASYON
            // with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD AYAKBASTIDOVIZ VARCHAR(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD YEMEKTUTAR float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {

            }
            // ALTACENTA2 on REZERVASYON is varchar(200) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD ALTACENTA2 Varchar(200) default('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch
            {

            }
            // ISLEMGORDU on REZERVASYON is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD ISLEMGORDU Varchar(1) default('N')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // OTOBUSNO, OTOBUSDOVIZ, OTOBUSTUTAR, YEMEK, YEMEKDOVIZ, PAXGERCEK, PAXTURU and AYAK
            // are added to REZERVASYON one per step, none with a default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD OTOBUSNO Varchar(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD OTOBUSDOVIZ Varchar(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD OTOBUSTUTAR Float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD YEMEK Float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD YEMEKDOVIZ Varchar(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD PAXGERCEK int  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD PAXTURU Varchar(10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD AYAK int  ", baglanti);
                komut3.ExecuteNonQuery();
            }

            catch { }

            // SUBE on REZERVASYON is varchar(10).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD SUBE varchar (10)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // BOY (varchar 20) here and ORAN (float) next go onto GRAMMAMUL with no default.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ADD BOY varchar (20)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ADD ORAN Float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // DOVIZ on REZERVASYON is varchar(6) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REZERVASYON ADD DOVIZ VARCHAR(6) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // This creates CARI_KOMISYON with CARIKODU, CARIKOMISYON and ORAN all NOT NULL.
                // The drops and ADDs for this table above apply from the following start.
                SqlCommand komut3 = new SqlCommand(" CREATE TABLE CARI_KOMISYON( CARIKODU [varchar](20) NOT NULL,CARIKOMISYON [varchar](20) NOT NULL, ORAN float NOT NULL,AYAK VARCHAR(5)) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ESKIDEPARTMAN here and YENIDEPARTMAN next are varchar(20) columns on SIPARISBASLIK
            // with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD ESKIDEPARTMAN VARCHAR(20) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD YENIDEPARTMAN VARCHAR(20) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ORJIN on HAVUZDETAY is varchar(1) with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZDETAY ADD ORJIN VARCHAR(1) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ISCILIKFIYAT (float, default 0) here and ISCILIKKODU (varchar 10, default '') next
            // go onto SIPARIS.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD ISCILIKFIYAT float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD ISCILIKKODU VARCHAR(10) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // FIYAT2 is a float with default 0 on URUNMAMUL here and on URUNMAMULHESAP a few steps
            // down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD FIYAT2 float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // GRUP3 here and GRUP5 next are varchar(20) columns on URUNMAMULHESAP with default ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULHESAP ADD GRUP3 VARCHAR(20) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULHESAP ADD GRUP5 VARCHAR(20) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULHESAP ADD FIYAT2 float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // FIYATTUR on URUNMAMUL defaults to '', while the URUNMAMULHESAP column of the same
            // name further down defaults to 'ALAN'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD FIYATTUR Varchar(5) DEFAULT('')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KAPALI on SIPARISBASLIK is a flag that defaults to 'N'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD KAPALI Varchar(1) DEFAULT('N')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // FIYAT is a float with default 0 on URUNMAMUL here and on URUNMAMULHESAP a few steps
            // down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD FIYAT float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULHESAP ADD FIYATTUR Varchar(5) DEFAULT('ALAN')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULHESAP ADD FIYAT float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // FEETKARE, BOYUFEET and ENIFEET on URUNMAMUL are floats that default to 0, one per
            // step.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD FEETKARE float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD BOYUFEET float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD ENIFEET float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // SIPARISNO is the identity column here. The SIPARISBASLIK columns added higher up
            // arrive on the next start.
            try
            {
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[SIPARISBASLIK]([SIPARISNO][int] IDENTITY(1,1) NOT NULL,[TARIH] [date]NULL,[CARIKOD][varchar](20) NULL,[KISAUNVAN][varchar](300) NULL,[DOVIZ][varchar](6) NULL,	[ACIKLAMA][varchar](300) NULL,[ISKONTO][float] NULL,[USERID][varchar](50) NULL,[FIRSTDATE][datetime]NULL) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MALIYET2 on URUNMAMUL is a float with default 0.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD MALIYET2 float DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // KREDI is created near the end; on a database without it, KAPANISTARIHI arrives on
            // the following run. It is a date with no time part.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE KREDI ADD KAPANISTARIHI date", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // TESLIMTARIHI on SIPARISBASLIK is a date with no time part.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARISBASLIK ADD TESLIMTARIHI date", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RENK on CINS is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CINS ADD RENK VARCHAR(20)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RENK, OLCU and CINS on SIPARIS, each varchar(20) with no default, in three
            // statements; where OLCU or CINS already exist, those statements fail.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD RENK VARCHAR(20) ALTER TABLE SIPARIS ADD OLCU VARCHAR(20) ALTER TABLE SIPARIS ADD CINS VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // USERID (varchar 50) and FIRSTDATE (datetime) go onto SIPARIS.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE SIPARIS ADD USERID VARCHAR(50)  ALTER TABLE SIPARIS ADD FIRSTDATE datetime ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RENK here, then KISAUNVAN and CARIKOD, go onto ATOLYE_TANIMI at widths 20, 250 and
            // 20.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE_TANIMI ADD RENK VARCHAR(20)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE_TANIMI ADD KISAUNVAN VARCHAR(250)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE ATOLYE_TANIMI ADD CARIKOD VARCHAR(20)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // DEPARTMAN on URUNMAMULDETAY is varchar(20).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULDETAY ADD DEPARTMAN VARCHAR(20)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ACIKLAMA on GRAMMAMULDAG is varchar(150).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMULDAG ADD ACIKLAMA VARCHAR(150)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // BIRIM2 on TAS is varchar(8); GRAMMAMUL gets the same column a few steps down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD BIRIM2 VARCHAR(8)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MAMULCARPAN on GRAMMAMUL defaults to 1, not 0; TAS gets the same column and default
            // further down.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ADD MAMULCARPAN Float DEFAULT('1')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ANATUR on URUNMAMUL is a one-character column that defaults to the text '0'.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD ANATUR Varchar(1) DEFAULT('0')  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ADD BIRIM2 VARCHAR(8)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // DEPARTMAN (varchar 15) here and KISAUNVAN (varchar 100) next go onto TAS.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD DEPARTMAN VARCHAR(15)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD KISAUNVAN VARCHAR(100)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KISAUNVAN is added as varchar(100) with no default to GRAMMAMUL here and to
            // URUNMAMUL next.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ADD KISAUNVAN VARCHAR(100)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMUL ADD KISAUNVAN VARCHAR(100)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // CARIKOD (varchar 15), CARPAN, AZAMI and ASGARI (floats) are added to TAS with no
            // defaults.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD CARIKOD VARCHAR(15)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD CARPAN float  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE TAS ADD AZAMI Float   ALTER TABLE TAS ADD ASGARI Float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD URUNMARKA VARCHAR(20)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // RENK here and SAFLIK next are varchar(50) columns on URUNMAMULDETAY.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULDETAY ADD RENK VARCHAR(50)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULDETAY ADD SAFLIK VARCHAR(50)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // AYAR on REFERANS is varchar(10).
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REFERANS ADD AYAR VARCHAR(10)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // MASRAF on CARIHAR is varchar(10); a later step gives it a default of ''.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD MASRAF VARCHAR(10)", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // OZELKOD on HAVUZ is an int.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE HAVUZ ADD OZELKOD INT", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // A single ALTER adds all four columns, so if any one already exists none is
                // added. Existing rows get NULL in ACIL.
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE SIPARIS ADD OZELKOD INT,MUSSIPARISNO VARCHAR(30),AYAR VARCHAR(20),ACIL VARCHAR(1) DEFAULT('N') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // MAMULCARPAN on TAS defaults to 1, as on GRAMMAMUL.
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE TAS ADD MAMULCARPAN Float DEFAULT('1') ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // One statement for two columns; both are added or neither.
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE PARAMETRE ADD KAMPANYA VARCHAR(100) ,KAMPANYAORAN INT", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // The DEFAULT is a separate constraint with a server-generated name. Existing rows
                // keep NULL in BOY. Once BOY has a default, adding another fails.
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE URUNMAMUL ADD BOY VARCHAR(10) ALTER TABLE URUNMAMUL ADD DEFAULT ('0') FOR BOY", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // DIGERDOVIZ here, then ALASIM and ALASIMORAN, go onto MUSTERISATIS, each followed by
            // an unnamed default in a second statement; existing rows keep NULL.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE MUSTERISATIS ADD DIGERDOVIZ VARCHAR(5) ALTER TABLE MUSTERISATIS ADD DEFAULT ('') FOR DIGERDOVIZ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE MUSTERISATIS ADD ALASIM VARCHAR(5) ALTER TABLE MUSTERISATIS ADD DEFAULT ('') FOR ALASIM", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE MUSTERISATIS ADD ALASIMORAN Float ALTER TABLE MUSTERISATIS ADD DEFAULT ('0') FOR ALASIMORAN", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // The table and its GITTI default of 'N' are created in one command.
                SqlCommand komut3 = new SqlCommand(@" Create Table SMS (ID int IDENTITY(1,1) NOT NULL,[TEL] [varchar](10) NULL,TARIH datetime NULL,GITTI varchar(1) NULL,USERID varchar(20) NULL)  ALTER TABLE SMS ADD DEFAULT ('N') FOR GITTI ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // FISNO is the identity primary key. BORC and ALACAK default to 0, SUBE to 'ANA',
                // ODENDI and KILIT to 'N', and CARIADI to ''.
                SqlCommand komut3 = new SqlCommand(@"Create Table BANKAHAR ([FISNO] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMA][varchar](100) NULL,[KASA][varchar](8) NULL,[CARIKOD][varchar](12) NULL,[DOVIZ][varchar](8) NULL,[BORC][float] NULL CONSTRAINT[DF_BANKAHAR_BORC]  DEFAULT((0)),[ALACAK][float] NULL CONSTRAINT[DF_BANKAHAR_ALACAK]  DEFAULT((0)),[TIP][varchar](6) NULL,[HARTIP][varchar](2) NULL,[TARIH][datetime] NULL,[VADETARIH][datetime] NULL,[BAGLANTI][int] NULL,[BANKA][varchar](15) NULL,[SUBE][varchar](10) NULL CONSTRAINT[DF_BANKAHAR_SUBE]  DEFAULT('ANA'),[ODENDI][varchar](1) NULL CONSTRAINT[DF_BANKAHAR_ODENDI]  DEFAULT('N'),[BANKATARIH][datetime] NULL,[REFNO][varchar](20) NULL,[USERID][varchar](50) NULL,[MASRAF][varchar](10) NULL,[CARIADI][varchar](100) NULL CONSTRAINT[DF_BANKAHAR_CARIADI]  DEFAULT(''),[KILIT][varchar](1) NULL CONSTRAINT[DF_BANKAHAR_KILIT]  DEFAULT('N'), CONSTRAINT[PK_BANKAHAR_1] PRIMARY KEY CLUSTERED ([FISNO] ASC) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // KOD is NOT NULL with default ''. ISCILIK and DIGER default to 0.
                SqlCommand komut3 = new SqlCommand("CREATE table MUSTERISATIS (KOD varchar(20) NOT NULL,MADEN varchar (10) NULL,[ISCILIKTUR] [varchar](20) NULL,[ISCILIK] [float] NULL,[DIGER] [float] NULL,[DOVIZ] [varchar](10) NULL) ON [PRIMARY]  ALTER TABLE MUSTERISATIS ADD DEFAULT ('') FOR KOD  ALTER TABLE MUSTERISATIS ADD DEFAULT ('') FOR MADEN  ALTER TABLE MUSTERISATIS ADD DEFAULT ((0)) FOR ISCILIK ALTER TABLE MUSTERISATIS ADD DEFAULT ((0)) FOR DIGER   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // KOD on GECICIOZELLIK is varchar(20). GECICIOZELLIK is not created in this method,
            // unlike GECICIOZELLIK2 below.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GECICIOZELLIK ADD KOD VARCHAR(20) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // HURDA on GRAMMAMUL receives 'N' as an unnamed default in a second statement.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE GRAMMAMUL ADD HURDA VARCHAR(1)  ALTER TABLE GRAMMAMUL ADD DEFAULT ('N') FOR HURDA  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // TUR on BANKA defaults to 'MEVDUAT' through a separate unnamed constraint; existing
            // rows keep NULL.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE BANKA ADD TUR VARCHAR(10)  ALTER TABLE BANKA ADD DEFAULT ('MEVDUAT') FOR TUR  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // GECICIOZELLIK2 has no identity and no key; all four columns are nullable.
            try
            {
                SqlCommand komut3 = new SqlCommand("CREATE TABLE[dbo].[GECICIOZELLIK2](	[MUSSIPARISNO] [varchar](10) NULL,[OZELLIK] [varchar](20) NULL,	[ACIKLAMA] [varchar](20) NULL,[KOD] [varchar](20) NULL) ON[PRIMARY]  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // ACIKLA1 on HAVUZ is set to varchar(400) on every run.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE[HAVUZ] ALTER COLUMN ACIKLA1 varchar(400)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // URETICI on GRAMMAMUL is set to varchar(100) on every run.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE[GRAMMAMUL] ALTER COLUMN URETICI varchar(100)  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // Adding an IDENTITY column numbers existing GRAMMAMUL rows from 1; it fails if
                // the table already has an identity column.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE GRAMMAMUL ADD [SIRANO] [int] IDENTITY(1,1) NOT NULL  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // URUNMAMULHESAP here and TAS next each receive an identity SIRANO; each fails once
            // its table has an identity column.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE URUNMAMULHESAP ADD [SIRANO] [int] IDENTITY(1,1) NOT NULL  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@" ALTER TABLE TAS ADD [SIRANO] [int] IDENTITY(1,1) NOT NULL  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ADET (int) and GRAM (float) go onto REFERANS.
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE REFERANS ADD ADET int  ALTER TABLE REFERANS ADD GRAM float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE CARIHAR ADD IADE VARCHAR(1)  ALTER TABLE CARIHAR ADD DEFAULT ('N') FOR IADE ", baglanti);
                komut3.ExecuteNonQuery();
                // This UPDATE runs only when the ALTER above returned without an exception. So the
                // NULL fill happens on the start that adds IADE, and rows inserted later with an
                // explicit NULL stay NULL.
                komut3 = new SqlCommand("Update CARIHAR SET IADE='N' Where IADE is NULL  ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD KAMPANYAORAN2 INT  ALTER TABLE PARAMETRE ADD GRAM FLOAT  ", baglanti);
                komut3.ExecuteNonQuery();
                // The defaults are attempted only when the first command returned without an
                // exception; rows present before then keep NULL.
                komut3 = new SqlCommand("ALTER TABLE PARAMETRE ADD DEFAULT ('0') FOR KAMPANYAORAN2  ALTER TABLE PARAMETRE ADD DEFAULT ('0') FOR GRAM ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // KOD is the primary key. ORAN, TUTAR and TAKSIT default to 0.
                SqlCommand komut3 = new SqlCommand("CREATE TABLE [dbo].[KREDI]([KOD][varchar](20) NOT NULL,[ACIKLAMA][varchar](250) NULL,[BANKA][varchar](10) NULL,[DOVIZ][varchar](5) NULL,[TARIH][datetime] NULL, [TIP][varchar](10) NULL,[ORAN][float] NULL CONSTRAINT[DF_KREDI_ORAN]  DEFAULT((0)), [TUTAR][float] NULL CONSTRAINT[DF_KREDI_TUTAR]  DEFAULT((0)), [TAKSIT][int] NULL CONSTRAINT[DF_KREDI_TAKSIT]  DEFAULT((0)),  CONSTRAINT[PK_KREDI] PRIMARY KEY CLUSTERED ( [KOD] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // REZERVASYON has SAYAC as its identity clustered key, with the constraint named
            // PK_ACENTA. On a new database the REZERVASYON ADD and ALTER steps above apply from
            // the next run.
            try
            {
                SqlCommand komut3 = new SqlCommand(" CREATE TABLE[dbo].[REZERVASYON]([SAYAC] [int] IDENTITY(1,1) NOT NULL, [KOD] [varchar](50) NULL, [ACIKLAMA] [varchar](300) NULL,[ACIKLAMA2] [varchar](300) NULL, [ACENTA] [varchar](20) NULL, [REHBER] [varchar](20) NULL,  [TARIH] [datetime] NULL, [SAAT] [varchar](5) NULL,[FIYAT] [varchar](50) NULL,[ULKE] [varchar](50) NULL, [SERVIS] [varchar](50) NULL,[ALTACENTA] [varchar](100) NULL, [PAX] [int] NULL,[PAXUCRET] [float] NULL, [PAXTUTAR] [float] NULL, [AYAKBASTI][float] NULL,  [AYAKBASTITUTAR] [float] NULL, CONSTRAINT[PK_ACENTA] PRIMARY KEY CLUSTERED ([SAYAC] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // CARIKOD (varchar 10) and KISAUNVAN (varchar 100) go onto ISCILIK.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE ISCILIK ADD CARIKOD VARCHAR(10)  ALTER TABLE ISCILIK ADD KISAUNVAN VARCHAR(100) ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // Gives CARIHAR.MASRAF an unnamed default of ''. Once it has one, a second default
            // cannot be added, so this fails on every later run.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE CARIHAR ADD DEFAULT ('') FOR MASRAF ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // ENI, BOYU, METREKARE and METRETUL on URUNMAMUL are the same float columns that
            // REZHAREKET's CREATE defines.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE URUNMAMUL ADD ENI float  ALTER TABLE URUNMAMUL ADD BOYU float  ALTER TABLE URUNMAMUL ADD METREKARE float  ALTER TABLE URUNMAMUL ADD METRETUL float ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // AYAR goes onto GRAMMAMULDAG, STOKDUR and CARIHAR as varchar(10), each with an
            // unnamed default of '' added in a second statement.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE GRAMMAMULDAG ADD AYAR VARCHAR(10)   ALTER TABLE GRAMMAMULDAG ADD DEFAULT ('') FOR AYAR   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE STOKDUR ADD AYAR VARCHAR(10)   ALTER TABLE STOKDUR ADD DEFAULT ('') FOR AYAR   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE CARIHAR ADD AYAR VARCHAR(10)   ALTER TABLE CARIHAR ADD DEFAULT ('') FOR AYAR   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            // URUNMAMUL and GRAMMAMUL on PARAMETRE are varchar(2) columns that share their names
            // with tables.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE PARAMETRE ADD URUNMAMUL VARCHAR(2)   ALTER TABLE PARAMETRE ADD GRAMMAMUL VARCHAR(2)   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // Empty strings replace NULL AYAR values because every primary key column must be
                // NOT NULL. The key is then rebuilt over six columns, so the same URUNKOD, PARTI,
                // SUBE, BOLUM and BANKO may appear once per AYAR. The new key is unnamed and gets
                // a server-generated name, so the drop of PK_STOKDUR fails on later starts. AYAR
                // is added to STOKDUR a few steps above.
                SqlCommand komut3 = new SqlCommand(@"Update STOKDUR SET AYAR='' Where AYAR is NULL ALTER TABLE STOKDUR ALTER COLUMN [AYAR] VARCHAR(10) NOT NULL alter table STOKDUR drop CONSTRAINT PK_STOKDUR alter table STOKDUR add primary key (URUNKOD,PARTI,SUBE,BOLUM,BANKO,AYAR)   ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            // VARSAYILAN on HAVUZOZELLIK_EKLE here and on OZELLIK_EKLE next defaults to 'H', set
            // through a separate unnamed constraint.
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE HAVUZOZELLIK_EKLE ADD VARSAYILAN VARCHAR(1)   ALTER TABLE HAVUZOZELLIK_EKLE ADD DEFAULT ('H') FOR VARSAYILAN ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand komut3 = new SqlCommand(@"ALTER TABLE OZELLIK_EKLE ADD VARSAYILAN VARCHAR(1)   ALTER TABLE OZELLIK_EKLE ADD DEFAULT ('H') FOR VARSAYILAN ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // SIRANO is the identity primary key. All REZHAREKET columns added higher up
                // arrive on the start after this table is created.
                SqlCommand komut3 = new SqlCommand(@" CREATE TABLE REZHAREKET (SIRANO int IDENTITY(1,1) NOT NULL,URUNKOD varchar(20) NULL,PARTI smallint NULL,ACIKLAMA varchar (200) NULL,  ENI float NULL,BOYU float NULL,METREKARE float NULL,METRETUL float NULL,	ADET int NULL,FIYAT float NULL,TUTAR float NULL, DOVIZ varchar (5) NULL,ZAMAN datetime NULL, CONSTRAINT [PK_REZHAREKET] PRIMARY KEY CLUSTERED  ([SIRANO] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY] ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // Three identity additions in one batch. Each numbers the existing rows from 1,
                // and each fails if its table already has an identity column.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE AILE ADD [ID] [int] IDENTITY(1,1) NOT NULL ALTER TABLE CINS ADD [ID] [int] IDENTITY(1,1) NOT NULL   ALTER TABLE MARKA ADD [ID] [int] IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // This runs after the STOKDUR key rebuild above. It numbers existing rows from 1
                // and fails once ID or another identity column exists.
                SqlCommand komut3 = new SqlCommand("ALTER TABLE STOKDUR ADD [ID] [int] IDENTITY(1,1) NOT NULL ", baglanti);
                komut3.ExecuteNonQuery();
            }
            catch { }

        }
    }
}
