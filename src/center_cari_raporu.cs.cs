/*
 * Builds a per-product stock movement report for the account chosen in the combo box, over the
 * dates typed into the two masked boxes. On load the form fills the combo with account short names
 * and presets the dates to the current month. Leaving the combo resolves the chosen name to an
 * account code in carikodutxt, and the show button requires that code. The show button rebuilds a
 * per-user table in tempdb keyed by MADEN and PARTI, folds CARIHAR entry and exit rows and
 * REZHAREKET reservations into its counts, then joins it to URUNMAMUL for the grid. Every step
 * runs on the shared ANAMENUForm.baglanti connection, so each reader is closed before the next
 * command runs on it.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class center_cari_raporu : Form
    {
        public center_cari_raporu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Drops and recreates the scratch table named after ANAMENUForm.userid, so each run of the
        /// report starts from an empty table. Both steps swallow errors, so a failed drop on a
        /// first run, when no table exists yet, does not stop the create.
        /// </summary>
        void temp_olustur()
        {

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            try
            {
                SqlCommand kayit11 = new SqlCommand(" DROP  table  tempdb.." + ANAMENUForm.userid + " ", ANAMENUForm.baglanti);
                kayit11.ExecuteNonQuery();
            }
            catch
            {
            }

            try
            {
                // AGIREN, ACIKAN, GRAM, MILYEM and HMILYEM default to 0. An insert that sets only
                // one of the two counts therefore leaves the other at zero rather than NULL, which
                // keeps the later AGIREN-ACIKAN arithmetic from yielding NULL.
                SqlCommand kayit1 = new SqlCommand(" Create Table  tempdb.." + ANAMENUForm.userid + " ([ID] [int] IDENTITY(1,1) NOT NULL, MADEN varchar(30),PARTI varchar(10),HARTIP varchar(20),URUNTUR varchar(30),CIKISTUR varchar(20),AGIREN INT DEFAULT ((0)),ACIKAN INT DEFAULT ((0)),GRAM FLOAT DEFAULT ((0)),CARIKOD varchar(20),CARIADI varchar(300),[RESIM] [varbinary](max) NULL,TARIH datetime,SATISTARIHI datetime,EVRAKNO varchar(30),AYAR varchar(10),MILYEM FLOAT DEFAULT ((0)),HMILYEM FLOAT DEFAULT ((0))) ", ANAMENUForm.baglanti);
                kayit1.ExecuteNonQuery();
            }
            catch
            {
            }

        }

        private void center_cari_raporu_Load(object sender, EventArgs e)
        {

            // Presets the range to the whole current month: tarih1 is day 1, and tarih2 is one
            // month later minus a day, so a 31-day month gives day 31 and a 30-day month gives day
            // 30.
            DateTime ilkgun = DateTime.Now;
            DateTime tarih1 = new DateTime(ilkgun.Year, ilkgun.Month, 1);
            DateTime tarih2 = tarih1.AddMonths(1).AddDays(-1);

            // Written as dd/MM/yyyy to match the 00/00/0000 mask, which is the day-month-year
            // layout that gosterbtn_Click later slices by position.
            tarih1txt.Text = tarih1.ToString("dd/MM/yyyy");
            tarih2txt.Text = tarih2.ToString("dd/MM/yyyy");

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable dt2 = new DataTable();
            // Only accounts whose KATAGORI starts with SATICI are offered. The combo is sorted and
            // suggests from these items, but typed free text is still checked by
            // kisaunvantxt_Leave.
            SqlCommand dede2 = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('SATICI%')   order by KISAUNVAN", ANAMENUForm.baglanti);
            SqlDataAdapter da2 = new SqlDataAdapter(dede2);
            da2.Fill(dt2);
            foreach (DataRow dr in dt2.Rows)
            {
                kisaunvantxt.Items.Add(dr["KISAUNVAN"].ToString());

            }
        }

        /// <summary>
        /// Opens the grid's ribbon print preview; page setup for that print comes from
        /// grd_PrintInitialize.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            musterigrid.ShowRibbonPrintPreview();
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            // carikodutxt is read-only and is filled only by kisaunvantxt_Leave, so an empty value
            // means no name has been resolved to an account code yet.
            if (carikodutxt.Text.Trim() == "")
            {
                MessageBox.Show("cari hesap seçilmemiş, kontrol ediniz");
                kisaunvantxt.Focus();
                return;
            }

            // Closing and reopening the shared connection hands the report an open connection
            // whatever state it was left in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Rows with IADE NULL are set to 'N' so that the later reservation pass, which filters
            // on IADE='N' and IADE='Y', sees every row as one or the other.
            SqlCommand dec10 = new SqlCommand("UPDATE REZHAREKET  SET IADE = 'N'  Where IADE is NULL ", ANAMENUForm.baglanti);
            dec10.ExecuteNonQuery();

            string sartt = "";
            double milyem = 0;
            double hmilyem = 0;


            // The masked text is sliced by position into yyyyMMdd: characters 6-9 give the year,
            // 3-4 the month and 0-1 the day, so dd/MM/yyyy becomes yyyyMMdd. The bound is skipped
            // when the box holds only the mask literals.
            if (tarih1txt.Text != "  /  /")
            {
                sartt = " and TARIH >= '" + tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2) + "'";
            }

            if (tarih2txt.Text != "  /  /")
            {
                sartt = sartt + " and TARIH <= '" + tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2) + "'";
            }

            // The account filter follows the combo text, but its value comes from carikodutxt.
            // With an empty combo every account is included, while carikodutxt must still hold a
            // code from an earlier selection to pass the check above.
            if (kisaunvantxt.Text != "")
            {
                sartt = sartt + " and CARIKOD = @carikod";
            }

            DataTable dt11 = new DataTable();
            // HA, IA and KA rows count as entries, and IE, S and VS rows count as exits. MILYEM=0
            // gives each row a column that the loop can overwrite.
            SqlCommand dede = new SqlCommand(" Select CARIADI,CARIKOD,ADET,FIYAT,MADEN,PARTI,TARIH,HARTIP,REFERANS,FIYAT,BORCTUTAR,ALACAKTUTAR,GRAM,URUNTUR,AYAR,MILYEM=0 From CARIHAR  Where HARTIP IN ('HA','IA','KA','S','VS','IE')  " + sartt, ANAMENUForm.baglanti);
            if (kisaunvantxt.Text != "")
            {
                dede.Parameters.AddWithValue("@carikod", carikodutxt.Text);
            }
            SqlDataAdapter da = new SqlDataAdapter(dede);
            da.Fill(dt11);

            // The scratch table is rebuilt only after CARIHAR has been read, so the loop below
            // always fills an empty table.
            temp_olustur();

            // Folds each CARIHAR row into one scratch row per MADEN and PARTI pair. The first row
            // seen for a pair inserts it, and later rows only add to its counts and overwrite its
            // dates and types.
            foreach (DataRow dr in dt11.Rows)
            {



                SqlCommand komut2 = new SqlCommand("Select COUNT(*) from   tempdb.." + ANAMENUForm.userid + " Where MADEN=@maden and PARTI=@parti ", ANAMENUForm.baglanti);
                komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                int bulunan2 = (int)komut2.ExecuteScalar();
                if (bulunan2 == 0)
                {
                    // If the URUNMAMUL lookup finds no row, the gram stays 0 and the type stays
                    // empty. Only an exception, such as a BITMISGRAM that does not convert, falls
                    // back to the CARIHAR row's GRAM and URUNTUR.
                    double BITMISGRAM2 = 0;
                    string tur2 = "";
                    try
                    {
                        komut2 = new SqlCommand("Select BITMISGRAM,TUR from   URUNMAMUL Where KOD=@maden and PARTI=@parti ", ANAMENUForm.baglanti);
                        komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        SqlDataReader oku2 = komut2.ExecuteReader();
                        if (oku2.Read())
                        {
                            tur2 = oku2["TUR"].ToString();
                            string bitmisgramyazi = oku2["BITMISGRAM"].ToString();

                            // The reader is closed before Convert runs because the shared
                            // connection cannot run another command while it is open. The second
                            // Close after the if is harmless on an already closed reader.
                            oku2.Close();
                            BITMISGRAM2 = Convert.ToDouble(bitmisgramyazi);
                        }
                        oku2.Close();
                    }
                    catch
                    {
                        BITMISGRAM2 = Convert.ToDouble(dr["GRAM"]);
                        tur2 = dr["URUNTUR"].ToString();
                    }

                    // Takes AYAR, MILYEM and HMILYEM from the first gold MADEN line in
                    // URUNMAMULDETAY. Every path here, including the catch, sets milyem and
                    // hmilyem again, so values held over from the previous loop row never leak
                    // into this one.
                    try
                    {
                        komut2 = new SqlCommand("Select Count(*) from URUNMAMULDETAY Where  URUNKOD=@maden and PARTI=@parti ", ANAMENUForm.baglanti);
                        komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        int bulunan21 = (int)komut2.ExecuteScalar();

                        if (bulunan21 > 0)
                        {
                            komut2 = new SqlCommand("Select KOD,MILYEM,HMILYEM from URUNMAMULDETAY Where ISLEMTIP ='MADEN' and TUR IN('AU','ALTIN') and  URUNKOD=@maden and PARTI=@parti ", ANAMENUForm.baglanti);
                            komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                            komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                            SqlDataReader oku11 = komut2.ExecuteReader();
                            if (oku11.Read())
                            {
                                dr["AYAR"] = oku11["KOD"].ToString();
                                string milyemyazi = oku11["MILYEM"].ToString();
                                string hmilyemyazi = oku11["HMILYEM"].ToString();
                                oku11.Close();
                                milyem = Convert.ToDouble(milyemyazi);
                                hmilyem = Convert.ToDouble(hmilyemyazi);
                            }
                            else
                            {

                                dr["AYAR"] = "";
                                milyem = 0;
                                hmilyem = 0;
                            }
                            oku11.Close();

                        }
                        else
                        {
                            dr["AYAR"] = "";
                            milyem = 0;
                            hmilyem = 0;
                        }


                    }
                    catch
                    {
                        milyem = 0;
                        hmilyem = 0;
                    }

                    // Entry types insert with AGIREN set to ADET, and IE inserts with ACIKAN set
                    // to ADET. An S or VS row that is first for its pair inserts nothing here, and
                    // is added only by the other-account step below.
                    if (dr["HARTIP"].ToString() == "HA" || dr["HARTIP"].ToString() == "IA" || dr["HARTIP"].ToString() == "KA")
                    {
                        SqlCommand dkayit12 = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(MADEN,PARTI,HARTIP,AGIREN,CARIKOD,CARIADI,TARIH,EVRAKNO,GRAM,URUNTUR,AYAR,MILYEM,HMILYEM) values(@maden,@parti,@hartip,@agiren,@carikod,@cariadi,@tarih,@evrakno,@gram,@uruntur,@ayar,@milyem,@hmilyem) ", ANAMENUForm.baglanti);
                        dkayit12.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        dkayit12.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        dkayit12.Parameters.AddWithValue("@hartip", dr["HARTIP"].ToString());
                        dkayit12.Parameters.AddWithValue("@agiren", dr["ADET"].ToString());
                        dkayit12.Parameters.AddWithValue("@carikod", dr["CARIKOD"].ToString());
                        dkayit12.Parameters.AddWithValue("@cariadi", dr["CARIADI"].ToString());
                        // The same positional slicing as for the filter dates. It assumes that
                        // DataRow's string form of TARIH begins with a two-digit day, a two-digit
                        // month and a four-digit year at offsets 0, 3 and 6.
                        dkayit12.Parameters.AddWithValue("@tarih", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                        dkayit12.Parameters.AddWithValue("@evrakno", dr["REFERANS"].ToString());
                        dkayit12.Parameters.AddWithValue("@gram", String.Format("{0:F3}", BITMISGRAM2));
                        dkayit12.Parameters.AddWithValue("@uruntur", tur2);
                        dkayit12.Parameters.AddWithValue("@ayar", dr["AYAR"].ToString());
                        dkayit12.Parameters.AddWithValue("@milyem", String.Format("{0:F3}", milyem));
                        dkayit12.Parameters.AddWithValue("@hmilyem", String.Format("{0:F3}", hmilyem));
                        dkayit12.ExecuteNonQuery();
                    }

                    if (dr["HARTIP"].ToString() == "IE")
                    {
                        SqlCommand dkayit12 = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(MADEN,PARTI,HARTIP,CIKISTUR,ACIKAN,CARIKOD,CARIADI,SATISTARIHI,EVRAKNO,GRAM,URUNTUR,AYAR,MILYEM,HMILYEM) values(@maden,@parti,@hartip,@cikistur,@acikan,@carikod,@cariadi,@satistarihi,@evrakno,@gram,@uruntur,@ayar,@milyem,@hmilyem) ", ANAMENUForm.baglanti);
                        dkayit12.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        dkayit12.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        dkayit12.Parameters.AddWithValue("@hartip", dr["HARTIP"].ToString());
                        dkayit12.Parameters.AddWithValue("@cikistur", dr["HARTIP"].ToString());
                        dkayit12.Parameters.AddWithValue("@acikan", dr["ADET"].ToString());
                        dkayit12.Parameters.AddWithValue("@carikod", dr["CARIKOD"].ToString());
                        dkayit12.Parameters.AddWithValue("@cariadi", dr["CARIADI"].ToString());
                        dkayit12.Parameters.AddWithValue("@satistarihi", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                        dkayit12.Parameters.AddWithValue("@evrakno", dr["REFERANS"].ToString());
                        dkayit12.Parameters.AddWithValue("@gram", String.Format("{0:F3}", BITMISGRAM2));
                        dkayit12.Parameters.AddWithValue("@uruntur", tur2);
                        dkayit12.Parameters.AddWithValue("@ayar", dr["AYAR"].ToString());
                        dkayit12.Parameters.AddWithValue("@milyem", String.Format("{0:F3}", milyem));
                        dkayit12.Parameters.AddWithValue("@hmilyem", String.Format("{0:F3}", hmilyem));
                        dkayit12.ExecuteNonQuery();
                    }
                    // Adds the S and VS quantities booked for this pair under any account other
                    // than the selected one. A NULL sum, as when no such rows exist, cannot be
                    // cast to int, so the throw lands in the empty catch and the scratch table
                    // stays unchanged.
                    try
                    {
                        komut2 = new SqlCommand("Select SUM(ADET) From CARIHAR  Where HARTIP IN('S', 'VS') and  MADEN=@maden and PARTI=@parti and CARIKOD!=@carikod ", ANAMENUForm.baglanti);
                        komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        komut2.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                        int bulunan11 = (int)komut2.ExecuteScalar();

                        // A pair seen first through an entry row already exists, so it gets ACIKAN
                        // increased by the sum. For example, HA with ADET 1 plus 1 sold elsewhere
                        // gives AGIREN 1 and ACIKAN 1. A pair first seen through an S or VS row is
                        // inserted with ACIKAN equal to the sum.
                        if (bulunan11 > 0)
                        {
                            komut2 = new SqlCommand("Select COUNT(*) from   tempdb.." + ANAMENUForm.userid + " Where MADEN=@maden and PARTI=@parti ", ANAMENUForm.baglanti);
                            komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                            komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                            bulunan2 = (int)komut2.ExecuteScalar();
                            if (bulunan2 == 0)
                            {
                                SqlCommand dkayit12 = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(MADEN,PARTI,HARTIP,CIKISTUR,ACIKAN,CARIKOD,CARIADI,SATISTARIHI,EVRAKNO,GRAM,URUNTUR,AYAR,MILYEM,HMILYEM) values(@maden,@parti,@hartip,@cikistur,@acikan,@carikod,@cariadi,@satistarihi,@evrakno,@gram,@uruntur,@ayar,@milyem,@hmilyem) ", ANAMENUForm.baglanti);
                                dkayit12.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                                dkayit12.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                                dkayit12.Parameters.AddWithValue("@hartip", dr["HARTIP"].ToString());
                                dkayit12.Parameters.AddWithValue("@cikistur", dr["HARTIP"].ToString());
                                dkayit12.Parameters.AddWithValue("@acikan", bulunan11.ToString());
                                dkayit12.Parameters.AddWithValue("@carikod", dr["CARIKOD"].ToString());
                                dkayit12.Parameters.AddWithValue("@cariadi", dr["CARIADI"].ToString());
                                dkayit12.Parameters.AddWithValue("@satistarihi", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                                dkayit12.Parameters.AddWithValue("@evrakno", dr["REFERANS"].ToString());
                                dkayit12.Parameters.AddWithValue("@gram", String.Format("{0:F3}", BITMISGRAM2));
                                dkayit12.Parameters.AddWithValue("@uruntur", tur2);
                                dkayit12.Parameters.AddWithValue("@ayar", dr["AYAR"].ToString());
                                dkayit12.Parameters.AddWithValue("@milyem", String.Format("{0:F3}", milyem));
                                dkayit12.Parameters.AddWithValue("@hmilyem", String.Format("{0:F3}", hmilyem));
                                dkayit12.ExecuteNonQuery();
                            }
                            else
                            {
                                SqlCommand dkayit13 = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET ACIKAN=ACIKAN+@acikan,CIKISTUR=@cikistur,SATISTARIHI=@satistarihi    Where MADEN=@maden and PARTI=@parti", ANAMENUForm.baglanti);
                                dkayit13.Parameters.AddWithValue("@acikan", bulunan11.ToString());
                                dkayit13.Parameters.AddWithValue("@cikistur", dr["HARTIP"].ToString());
                                dkayit13.Parameters.AddWithValue("@satistarihi", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                                dkayit13.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                                dkayit13.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                                dkayit13.ExecuteNonQuery();
                            }

                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    if (dr["HARTIP"].ToString() == "HA" || dr["HARTIP"].ToString() == "IA" || dr["HARTIP"].ToString() == "KA")
                    {

                        SqlCommand dkayit13 = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET AGIREN=AGIREN+@agiren,HARTIP=@hartip,TARIH=@tarih    Where MADEN=@maden and PARTI=@parti", ANAMENUForm.baglanti);
                        dkayit13.Parameters.AddWithValue("@agiren", dr["ADET"].ToString());
                        dkayit13.Parameters.AddWithValue("@hartip", dr["HARTIP"].ToString());
                        dkayit13.Parameters.AddWithValue("@tarih", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                        dkayit13.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        dkayit13.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        dkayit13.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlCommand dkayit13 = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET ACIKAN=ACIKAN+@acikan,CIKISTUR=@cikistur,SATISTARIHI=@satistarihi    Where MADEN=@maden and PARTI=@parti", ANAMENUForm.baglanti);
                        dkayit13.Parameters.AddWithValue("@acikan", dr["ADET"].ToString());
                        dkayit13.Parameters.AddWithValue("@cikistur", dr["HARTIP"].ToString());
                        dkayit13.Parameters.AddWithValue("@satistarihi", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                        dkayit13.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        dkayit13.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        dkayit13.ExecuteNonQuery();
                    }
                    // For a pair that already exists, other-account sales only refresh CIKISTUR
                    // and SATISTARIHI. The quantity was added when the pair was first inserted, so
                    // adding it again here would count it twice.
                    try
                    {
                        komut2 = new SqlCommand("Select SUM(ADET) From CARIHAR  Where HARTIP IN('S', 'VS') and  MADEN=@maden and PARTI=@parti and CARIKOD!=@carikod ", ANAMENUForm.baglanti);
                        komut2.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                        komut2.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        komut2.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                        int bulunan11 = (int)komut2.ExecuteScalar();

                        if (bulunan11 > 0)
                        {
                            SqlCommand dkayit13 = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET CIKISTUR=@cikistur,SATISTARIHI=@satistarihi    Where MADEN=@maden and PARTI=@parti", ANAMENUForm.baglanti);
                            dkayit13.Parameters.AddWithValue("@cikistur", dr["HARTIP"].ToString());
                            dkayit13.Parameters.AddWithValue("@satistarihi", dr["TARIH"].ToString().Substring(6, 4) + dr["TARIH"].ToString().Substring(3, 2) + dr["TARIH"].ToString().Substring(0, 2));
                            dkayit13.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                            dkayit13.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                            dkayit13.ExecuteNonQuery();
                        }
                    }
                    catch
                    {

                    }



                }
            }

            // Snapshot of the scratch rows, used only for their ID and their MADEN and PARTI keys
            // in the two reservation passes below.
            DataTable dt113 = new DataTable();
            dede = new SqlCommand(" Select *,TOPLAMGRAM=(AGIREN-ACIKAN)*GRAM  From tempdb.." + ANAMENUForm.userid, ANAMENUForm.baglanti);
            da = new SqlDataAdapter(dede);
            da.Fill(dt113);
            foreach (DataRow dr in dt113.Rows)
            {
                // Only the first reservation row read is used. Each scratch row with an open
                // reservation (IADE='N') gets exactly one added to ACIKAN, and takes that
                // reservation's document number and date, however many reservations match.
                SqlCommand cmdsil = new SqlCommand("Select * from   REZHAREKET  Where MADEN=@maden and PARTI=@parti and IADE='N'", ANAMENUForm.baglanti);
                cmdsil.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                cmdsil.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                SqlDataReader oku1sil = cmdsil.ExecuteReader();
                if (oku1sil.Read())
                {
                    string eno = oku1sil["EVRAKNO"].ToString();
                    string etr = oku1sil["TARIH"].ToString().Substring(6, 4) + oku1sil["TARIH"].ToString().Substring(3, 2) + oku1sil["TARIH"].ToString().Substring(0, 2);
                    oku1sil.Close();

                    // The literal '1' is converted to int by SQL Server in the arithmetic, so
                    // ACIKAN rises by one.
                    SqlCommand dkayit13 = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET ACIKAN=ACIKAN+'1',EVRAKNO=@evrakno,SATISTARIHI=@satistarihi,CIKISTUR='S'    Where ID=@id", ANAMENUForm.baglanti);
                    dkayit13.Parameters.AddWithValue("@evrakno", eno);
                    dkayit13.Parameters.AddWithValue("@satistarihi", etr);
                    dkayit13.Parameters.AddWithValue("@id", dr["ID"].ToString());
                    dkayit13.ExecuteNonQuery();

                }
                oku1sil.Close();
            }

            // Runs after the open-reservation pass. A pair with both kinds of reservation nets
            // zero change in ACIKAN, but ends up with the EVRAKNO and SATISTARIHI of the IADE='Y'
            // row.
            foreach (DataRow dr in dt113.Rows)
            {
                SqlCommand cmdsil = new SqlCommand("Select * from   REZHAREKET  Where MADEN=@maden and PARTI=@parti and IADE='Y'", ANAMENUForm.baglanti);
                cmdsil.Parameters.AddWithValue("@maden", dr["MADEN"].ToString());
                cmdsil.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                SqlDataReader oku1sil = cmdsil.ExecuteReader();
                if (oku1sil.Read())
                {
                    string eno = oku1sil["EVRAKNO"].ToString();
                    string etr = oku1sil["TARIH"].ToString().Substring(6, 4) + oku1sil["TARIH"].ToString().Substring(3, 2) + oku1sil["TARIH"].ToString().Substring(0, 2);
                    oku1sil.Close();

                    SqlCommand dkayit13 = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET ACIKAN=ACIKAN-'1',EVRAKNO=@evrakno,SATISTARIHI=@satistarihi,CIKISTUR='S'    Where ID=@id", ANAMENUForm.baglanti);
                    dkayit13.Parameters.AddWithValue("@evrakno", eno);
                    dkayit13.Parameters.AddWithValue("@satistarihi", etr);
                    dkayit13.Parameters.AddWithValue("@id", dr["ID"].ToString());
                    dkayit13.ExecuteNonQuery();

                }
                oku1sil.Close();
            }

            DataTable dt114 = new DataTable();
            // The CASE chains turn codes into captions, and codes outside them (S or VS for
            // HARTIP, VS for CIKISTUR) become NULL. AMEVCUT is AGIREN-ACIKAN. With MILYEM 0.585,
            // HMILYEM 0.650 and BITMISGRAM 10, HAS is 5.85, ISCILIK 0.065 and HASTOPLAM 6.5. The
            // inner join drops scratch rows without a matching URUNMAMUL row.
            SqlCommand dede10 = new SqlCommand(" Select HARTIP = case HARTIP When 'KA' Then 'KONSİNYE ALIŞ' else case HARTIP When 'IA' Then 'IADE ALINAN' else case HARTIP When 'HA' Then 'ALIŞ' end end end,CIKISTUR = case CIKISTUR When 'IE' Then 'İADE EDİLEN' else case CIKISTUR When 'S' Then 'SATIŞ' end end,AMEVCUT=AGIREN-ACIKAN,tempdb.." + ANAMENUForm.userid + ".RESIM,HAS=tempdb.." + ANAMENUForm.userid + ".MILYEM*BITMISGRAM,ISCILIK =HMILYEM-tempdb.." + ANAMENUForm.userid + ".MILYEM,HASTOPLAM=HMILYEM*BITMISGRAM, * From tempdb.." + ANAMENUForm.userid + " INNER JOIN URUNMAMUL on MADEN=KOD and  tempdb.." + ANAMENUForm.userid + ".PARTI=URUNMAMUL.PARTI  ", ANAMENUForm.baglanti);
            SqlDataAdapter da10 = new SqlDataAdapter(dede10);
            da10.Fill(dt114);

            // Photos load only on request. Each one is read whole from resimpath\MODEL\<MADEN>.jpg
            // into RESIM, which the grid draws stretched, and a missing file leaves that cell as
            // the database returned it.
            if(fotogoster.Checked== true)
            {
                foreach (DataRow dr in dt114.Rows)
                {

                    string resimyol = ANAMENUForm.resimpath + "\\MODEL\\" + dr["MADEN"].ToString() + ".jpg";
                    if (System.IO.File.Exists(resimyol))
                    {
                        byte[] msize = File.ReadAllBytes(resimyol);
                        dr["RESIM"] = msize;

                    }

                }
            }
           

            // The grid's column FieldNames must match the aliases produced by the final query for
            // cells to fill.
            musterigrid.DataSource = dt114;
        }

        /// <summary>
        /// KeyPreview is on, so every character typed anywhere on the form arrives here first and
        /// is replaced by its uppercase form under the current culture before the focused control
        /// gets it.
        /// </summary>
        private void center_cari_raporu_KeyPress(object sender, KeyPressEventArgs e)
        {
            string yousend = e.KeyChar.ToString().ToUpper();
            char[] M = yousend.ToCharArray();
            e.KeyChar = M[0];
        }

        private void center_cari_raporu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus to the next control in tab order, wrapping at the end, and
            // Up moves it back. Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);//Eğer enter'a basılırsa iletecektir.
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);//Eğer yukarı tuşuna basılırsa geri gidecektir.
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Resolves the typed or picked short name to an account code. An empty combo is left
        /// alone, so carikodutxt keeps whatever code it held before.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                try
                {

                    SqlCommand komut = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());
                    // A zero count clears the code and puts focus back in the combo, so
                    // gosterbtn_Click then refuses to run until a known name is entered.
                    int bulunan = (int)komut.ExecuteScalar();
                    if (bulunan == 0)
                    {
                        carikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kisaunvantxt.Focus();
                        return;
                    }



                    SqlCommand komut2 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komut2.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader oku = komut2.ExecuteReader();
                    if (oku.Read())
                    {
                        // If several MUSTERI rows share the short name, the first one read
                        // supplies the code.
                        carikodutxt.Text = oku["CARIKODU"].ToString();
                    }
                    oku.Close();

                }
                catch
                {
                    // Any database error also clears the code, which blocks the report the same
                    // way an unknown name does.
                    carikodutxt.Text = "";
                }
            }

        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Sets every grid printout to landscape A4 with all four margins at zero, so the 27
            // columns get the full page width.
            PrintingSystemBase ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }
    }
}
