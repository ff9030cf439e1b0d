/*
 * Lists the labour sold and bought from CARIHAR for a date range, with an optional account filter,
 * then totals both sides under the grid and prints the same rows. On load, the range runs from the
 * first day of the current month to today, and the list is filled at once. gosterbtn_Click
 * replaces the shared dt field and yazdirbtn_Click reads it, so a printout always shows the rows
 * last listed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Labour report: the labour sold (CARIHAR HARTIP 'IS', BORCTUTAR) and bought ('ISA',
    /// ALACAKTUTAR) between two dates, optionally for one account, with the labour code kept in
    /// MASRAF; printed through the iscilikraporu report.
    /// </summary>
    public partial class iscilik_raporu : Form
    {
        /// <summary>
        /// Starts empty, so printing before any listing shows the warning message instead of an
        /// empty report.
        /// </summary>
        private DataTable dt = new DataTable();

        public iscilik_raporu()
        {
            InitializeComponent();
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            // ISNULL turns a missing amount into 0, which lets the totals loop convert every cell.
            // The CASE labels 'IS' as a sale and everything else the filter lets through ('ISA')
            // as a purchase.
            string sql = "Select TARIH,CARIKOD,CARIADI,ISCILIK = MASRAF,ACIKLAMA2,DOVIZ,ISLEM = case HARTIP When 'IS' Then 'SATIŞ' else 'ALIŞ' end,SATIS = ISNULL(BORCTUTAR,0),ALIS = ISNULL(ALACAKTUTAR,0),REFNO From CARIHAR" +
                " Where HARTIP IN ('IS','ISA') and TARIH >= @tarih1 and TARIH <= @tarih2";
            // The account text matches anywhere in either the code or the name, so "12" finds a
            // code such as "M120".
            if (caritxt.Text != "") sql += " and (CARIKOD LIKE ('%' + @cari + '%') or CARIADI LIKE ('%' + @cari + '%'))";
            // Closing first keeps Open from throwing when the shared connection was left open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter(sql + " order by TARIH,CARIKOD", ANAMENUForm.baglanti);
            // Both ends are sent as day-only yyyyMMdd strings, with the time of day dropped.
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1.Value.Date.ToString("yyyyMMdd"));
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2.Value.Date.ToString("yyyyMMdd"));
            if (caritxt.Text != "") da.SelectCommand.Parameters.AddWithValue("@cari", caritxt.Text);
            dt = new DataTable();
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            grid.DataSource = dt;
            // Example: sale rows of 100 and 50 and a purchase row of 30 give totals of 150,00 and
            // 30,00 and a difference of 120,00 (N2 uses the current culture).
            double satis = 0, alis = 0;
            foreach (DataRow r in dt.Rows) { satis += Convert.ToDouble(r["SATIS"]); alis += Convert.ToDouble(r["ALIS"]); }
            toplamlbl.Text = string.Format("satılan işçilik : {0:N2}   alınan işçilik : {1:N2}   fark : {2:N2}", satis, alis, satis - alis);
        }

        private void yazdirbtn_Click(object sender, EventArgs e)
        {
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("yazdırılacak kayıt yok, önce listeleyiniz", "bilgi", MessageBoxButtons.OK);
                return;
            }
            previewform frm = new previewform();
            iscilikraporu rapor = new iscilikraporu();
            rapor.SetDataSource(dt);
            frm.ReportViewer.ReportSource = rapor;
            frm.ShowDialog();
            // The report and the preview are disposed only after the modal preview closes.
            rapor.Dispose();
            frm.Dispose();
        }

        private void iscilik_raporu_Load(object sender, EventArgs e)
        {
            // AddDays(1 - Day) steps back to the first of the month; on the 17th it subtracts 16
            // days.
            tarih1.Value = DateTime.Now.Date.AddDays(1 - DateTime.Now.Day);
            tarih2.Value = DateTime.Now.Date;
            gosterbtn_Click(sender, e);
        }

        private void iscilik_raporu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
