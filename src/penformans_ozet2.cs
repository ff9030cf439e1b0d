/*
 * Builds a summary of reservation counts per agency, and optionally per guide, for a date range.
 * On load the range is set to the current month and gosterbtn_Click runs at once; leaving either
 * date box runs it again. gosterbtn_Click reads matching REZERVASYON rows and rebuilds a per-user
 * table in tempdb named by ANAMENUForm.userid through temp_olustur. It then adds each row's counts
 * into that table and binds a final select from it to the grid. All queries share the
 * ANAMENUForm.baglanti connection, which is opened here when closed and left open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace FENSAZO
{
    public partial class penformans_ozet2 : Form
    {
        public penformans_ozet2()
        {
            InitializeComponent();
        }

        private void penformans_ozet2_Load(object sender, EventArgs e)
        {
            // The range runs from the first day of this month to the day before the first of next
            // month, so the end is day 28, 29, 30 or 31 as the month requires.
            DateTime thisday = DateTime.Now;
            DateTime temp = new DateTime(thisday.Year, thisday.Month, 1);
            DateTime end = temp.AddMonths(1).AddDays(-1);
            tarih1txt.Text = temp.ToString("dd/MM/yyyy");
            tarih2txt.Text = end.ToString("dd/MM/yyyy");
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Drops and recreates the per-user table, swallowing errors so that a missing table on the
        /// first run does not stop the create. The insert below never sets GERCEKLESEN, so the
        /// stored column keeps its default of 0.
        /// </summary>
        private void temp_olustur()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            try
            {
                SqlCommand cmsilSQL = new SqlCommand(" DROP  table  tempdb.." + ANAMENUForm.userid + " ", ANAMENUForm.baglanti);
                cmsilSQL.ExecuteNonQuery();
            }
            catch
            {

            }
            try
            {
                SqlCommand cmSQL = new SqlCommand(" Create Table  tempdb.." + ANAMENUForm.userid + " ( ACENTA Varchar(200) ,REHBER Varchar(200),TOPLAM int default(0), GERCEKLESEN int default(0),IPTAL int default(0),SERVISALMADI int default(0) ) ", ANAMENUForm.baglanti);
                cmSQL.ExecuteNonQuery();
            }
            catch
            {

            }
        }
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            // This is the text the 00/00/0000 mask gives when nothing is typed, so an empty box
            // skips the check and still refreshes. A date that Convert.ToDateTime rejects under
            // the current culture shows a message, refocuses the box and skips the refresh.
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime tarih = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                    return;
                }
            }
            gosterbtn_Click(sender, e);
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            // Same check as tarih1txt_Leave, applied to the end date.
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime tarih = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                    return;
                }
            }
            gosterbtn_Click(sender, e);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the grid's ribbon print preview, which raises grd_PrintInitialize for the page
            // setup.
            musterigrid.ShowRibbonPrintPreview();
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }



            String SQLWhere = "";
            String tarih1 = "";
            String tarih2 = "";
            String rehber = "REHBER";
            // When unchecked, the select list gets an empty string aliased as REHBER, so all of an
            // agency's rows fall into one group.
            if (!rehberbtn.Checked)
            {
                rehber = "REHBER=''";
            }
            if (tarih1txt.Text != "  /  /")
            {
                // Reorders dd/MM/yyyy into yyyyMMdd for comparison with TARIH. Both parameters are
                // always added, even when empty; a parameter the WHERE text does not use has no
                // effect.
                tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                SQLWhere = " Where TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                if (SQLWhere == "")
                {
                    SQLWhere = " Where TARIH <= @tarih2";
                }
                else
                {
                    SQLWhere = SQLWhere + " and TARIH <= @tarih2";
                }

            }
            DataTable profil = new DataTable();
            // Each row counts 1 toward TOPLAM. IPTAL is 1 only when SERVIS is 'İPTAL', and REZYOK
            // is 1 only when it is 'SERVİS ALMADI'.
            SqlDataAdapter adaptprofil = new SqlDataAdapter("Select ACENTA,"+rehber+",ISLEMGORDU=1,GELDI = CASE WHEN ISLEMGORDU = 'Y' Then   1 else 0 end , IPTAL =  CASE WHEN SERVIS = 'İPTAL' Then 1 else 0 End, REZYOK = CASE WHEN SERVIS = 'SERVİS ALMADI' Then 1 else 0 End From REZERVASYON   " + SQLWhere, ANAMENUForm.baglanti);
            adaptprofil.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            adaptprofil.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            adaptprofil.Fill(profil);
            // The table is rebuilt on every run, so totals never carry over between clicks.
            temp_olustur();
            foreach (DataRow dr in profil.Rows)
            {
                
                // A count followed by an insert or update aggregates one reservation at a time.
                // For example, three rows for one agency, one of them cancelled, are inserted as
                // TOPLAM 1, then updated to 2, then to 3 with IPTAL 1.
                SqlCommand recountsql = new SqlCommand("Select COUNT(*) From tempdb.." + ANAMENUForm.userid + " Where ACENTA =@acenta and REHBER=@rehber ", ANAMENUForm.baglanti);
                recountsql.Parameters.AddWithValue("@acenta", dr["ACENTA"].ToString());
                recountsql.Parameters.AddWithValue("@rehber", dr["REHBER"].ToString());
                int sayi = (int)recountsql.ExecuteScalar();
                if (sayi==0)
                {
                    SqlCommand insertrsql = new SqlCommand("INSERT INTO  tempdb.." + ANAMENUForm.userid + "(ACENTA,REHBER,TOPLAM,IPTAL,SERVISALMADI) values(@acenta,@rehber,@toplam,@iptal,@rezyok)", ANAMENUForm.baglanti);
                    insertrsql.Parameters.AddWithValue("@acenta", dr["ACENTA"].ToString());
                    insertrsql.Parameters.AddWithValue("@rehber", dr["REHBER"].ToString());
                    insertrsql.Parameters.AddWithValue("@toplam", dr["ISLEMGORDU"].ToString());
                    insertrsql.Parameters.AddWithValue("@iptal", dr["IPTAL"].ToString());
                    insertrsql.Parameters.AddWithValue("@rezyok", dr["REZYOK"].ToString());
                    insertrsql.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand insertrsql = new SqlCommand("UPDATE  tempdb.." + ANAMENUForm.userid + " SET TOPLAM = TOPLAM+@toplam,IPTAL=IPTAL +@iptal,SERVISALMADI=SERVISALMADI +@rezyok Where ACENTA =@acenta and REHBER=@rehber", ANAMENUForm.baglanti);
                    insertrsql.Parameters.AddWithValue("@toplam", dr["ISLEMGORDU"].ToString());
                    insertrsql.Parameters.AddWithValue("@iptal", dr["IPTAL"].ToString());
                    insertrsql.Parameters.AddWithValue("@rezyok", dr["REZYOK"].ToString());
                    insertrsql.Parameters.AddWithValue("@acenta", dr["ACENTA"].ToString());
                    insertrsql.Parameters.AddWithValue("@rehber", dr["REHBER"].ToString());
                    insertrsql.ExecuteNonQuery();
                }
                
            }



            DataTable ikinci = new DataTable();
            // GERCEKLESEN is derived here rather than stored. For the example above it is 3-1-0=2.
            // The grid's columns bind by these field names.
            SqlDataAdapter adaptikinci = new SqlDataAdapter("Select ACENTA,REHBER,TOPLAM,GERCEKLESEN=TOPLAM-IPTAL-SERVISALMADI,IPTAL,SERVISALMADI From tempdb.." + ANAMENUForm.userid + "  order by ACENTA ", ANAMENUForm.baglanti);
            adaptikinci.Fill(ikinci);
            musterigrid.DataSource = ikinci;
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Forces landscape A4 with zero margins for every print or preview of the grid.
            PrintingSystemBase printingSystem1 = e.PrintingSystem as PrintingSystemBase;
            printingSystem1.PageSettings.Landscape = true;
            printingSystem1.PageSettings.PaperName = "A4";
            printingSystem1.PageSettings.LeftMargin = 0;
            printingSystem1.PageSettings.RightMargin = 0;
            printingSystem1.PageSettings.TopMargin = 0;
            printingSystem1.PageSettings.BottomMargin = 0;
        }
    }
}
