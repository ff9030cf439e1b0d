/*
 * Builds a daily transaction report from several SQL queries over the shared ANAMENUForm
 * connection. On Shown, or when GÖSTER is pressed or a date box is left, the form reads the date
 * range and checkbox, fills the main grid, the cash and gram-stock balances, the per-branch
 * currency totals and the bank balances. The currency totals go through a temporary table on the
 * same connection before being summed again. Rows in the main grid get a new random background
 * colour each time the first column's text changes from one painted row to the next, and a button
 * opens a print preview with fixed page settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace FENSAZO
{
    public partial class gunlukislem_raporu : Form
    {
        public gunlukislem_raporu()
        {
            InitializeComponent();
        }

        Random rnd = new Random();
        string kisaunvan = "";

        /// <summary>
        /// Both boxes default to today, so the first query covers a single day.
        /// </summary>
        private void gunlukislem_raporu_Load(object sender, EventArgs e)
        {
            tarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
        }

        private void gunlukislem_raporu_Shown(object sender, EventArgs e)
        {
            DateTime gecerli;
            // A box that still holds the blank mask text passes this check and later adds no date
            // bound. Any other text must parse exactly as dd/MM/yyyy.
            if ((tarih1txt.Text != @"  /  /" && !DateTime.TryParseExact(tarih1txt.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out gecerli))
                || (tarih2txt.Text != @"  /  /" && !DateTime.TryParseExact(tarih2txt.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out gecerli)))
            {
                MessageBox.Show("Tarih eksik veya hatalı.");
                return;
            }
            // Closing first makes Open succeed even if an earlier handler left the shared
            // connection open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string tarihler = "";
            string subeler = "";
            string tarih1 = "";
            string tarih2 = "";
            // Reorders dd/MM/yyyy text into yyyyMMdd for the @tarih1 comparison against TARIH. The
            // day is at index 0, the month at 3 and the year at 6.
            if (tarih1txt.Text != @"  /  /") { tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2); tarihler = tarihler + " and TARIH >= @tarih1"; }
            if (tarih2txt.Text != @"  /  /") { tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2); tarihler = tarihler + " and TARIH <= @tarih2"; }
            // Because this is appended to tarihler, the excluded HARTIP codes drop out of both
            // halves of the main query and out of the currency totals below.
            if (evrakharictxt.Checked)
            {
                tarihler += " and HARTIP NOT IN('ST','SO','CT','CO')";
            }

            // The branch filter applies only to the main grid query, not to the currency totals or
            // the balance queries.
            if (ANAMENUForm.musterisube != "") { subeler = subeler + " and SUBE=@sube"; }

            DataTable tablo3 = new DataTable();
            // The CARIHAR half computes net sales as follows. IA rows give the negated
            // ALACAKTUTAR. A zero BORCTUTAR2 falls back to BORCTUTAR. Otherwise BORCTUTAR2 is used
            // when BORCTUTAR is positive, and NULL results in any other case. BORCTUTAR3 is the
            // gap between the two, so BORCTUTAR 100 with BORCTUTAR2 90 shows net 90 and discount
            // 10. KASAHAR rows fill the product and amount columns with constants.
            SqlDataAdapter adapter1 = new SqlDataAdapter(" Select  CARIADI,TARIH,MADEN,GRAM,ADET,ACIKLAMA,BORCTUTAR as BORC,ALACAKTUTAR as ALACAK,DOVIZ,TUR='CARİ İŞLEMLER',SATICI=KOMISYON1,BORCTUTAR2=Case WHEN HARTIP='IA' THEN -ALACAKTUTAR  else  Case WHEN BORCTUTAR2 =0  THEN BORCTUTAR  else Case WHEN BORCTUTAR>0 THEN BORCTUTAR2 end end end,BORCTUTAR3 = Case WHEN BORCTUTAR2 !=0  THEN BORCTUTAR-BORCTUTAR2 else 0  end,URUNAILE,URUNTUR,URUNCINS,URUNMARKA,HARTIPACIKLAMA,SUBE from CARIHAR   JOIN HARTIPLS ON HARTIP = KOD  Where CARIKOD <>'' " + tarihler + subeler + " union ALL Select CARIADI, TARIH, TIP as MADEN, GRAM = '', ADET = '', ACIKLAMA, BORC, ALACAK, DOVIZ,TUR='KASA İŞLEMLERİ',SATICI='',BORCTUTAR2='0',BORCTUTAR3='0',URUNAILE='',URUNTUR='',URUNCINS='',URUNMARKA='',HARTIPACIKLAMA='',SUBE from KASAHAR  Where CARIKOD = ''  " + tarihler + subeler + "    order by TARIH", ANAMENUForm.baglanti);
            // Parameters are added every time. The query text refers to them only when the
            // matching clause was appended.
            adapter1.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            adapter1.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            adapter1.SelectCommand.Parameters.AddWithValue("@sube", ANAMENUForm.musterisube ?? "");
            adapter1.Fill(tablo3);

            satisgrid.DataSource = tablo3;

            DataTable kasana = new DataTable();
            // Cash balances per branch and till are unioned with gram stock items flagged
            // SARRAFIYE or HURDA that have a positive gram balance. No date or branch filter
            // applies here.
            SqlCommand cmdl = new SqlCommand("SELECT SUBE,KASA,ADET='',SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K'  Group by KASA,SUBE union Select SUBE,KASA=KOD,SUM(AGIREN-ACIKAN) as ADET,SUM(GGIREN-GCIKAN) as BAKIYE From GRAMMAMUL JOIN STOKDUR on KOD = URUNKOD Where (STOKDUR.GGIREN-STOKDUR.GCIKAN>0) and (SARRAFIYE ='Y' or HURDA='Y' )   Group by SUBE,KOD ", ANAMENUForm.baglanti);
            SqlDataAdapter ldr = new SqlDataAdapter(cmdl);
            ldr.Fill(kasana);
            kasanakitgrid.DataSource = kasana;


            DataTable dt1 = new DataTable();
            // Grouping also by HARTIP, BORCTUTAR2 and BORCTUTAR lets the CASE refer to those
            // columns. This leaves several rows per branch and currency.
            SqlDataAdapter adp1 = new SqlDataAdapter("Select  DOVIZ, BORCTUTAR2=Case WHEN HARTIP='IA' THEN SUM(-ALACAKTUTAR)  else  Case WHEN BORCTUTAR2 =0  THEN SUM(BORCTUTAR)  else Case WHEN BORCTUTAR>0 THEN SUM(BORCTUTAR2) end end end,SUBE from CARIHAR Where CARIKOD <> ''  " + tarihler + " group by SUBE, DOVIZ, HARTIP, BORCTUTAR2, BORCTUTAR", ANAMENUForm.baglanti);
            adp1.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            adp1.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            adp1.Fill(dt1);
            // Must run on the open connection before the inserts, since the temporary table exists
            // only on that connection.
            temp_olustur();
            foreach (DataRow item in dt1.Rows)
            {
                SqlCommand cmd1 = new SqlCommand("INSERT INTO #ANLIKSATIS(DOVIZ,BORCTUTAR2,SUBE) values(@doviz,@borctutar2,@sube)", ANAMENUForm.baglanti);
                cmd1.Parameters.AddWithValue("@doviz", item["DOVIZ"].ToString());
                cmd1.Parameters.AddWithValue("@borctutar2", item["BORCTUTAR2"]);
                cmd1.Parameters.AddWithValue("@sube", item["SUBE"].ToString());
                cmd1.ExecuteNonQuery();
            }

            DataTable dtx = new DataTable();
            // Summing again by branch and currency merges the finer groups from dt1 into one total
            // each.
            SqlDataAdapter adpx = new SqlDataAdapter("Select  DOVIZ, SUM(BORCTUTAR2) as BAKIYE,SUBE from #ANLIKSATIS  group by SUBE, DOVIZ", ANAMENUForm.baglanti);
            adpx.Fill(dtx);
            kasagunluk.DataSource = dtx;

            // banka_bakiye runs after the close. Its Fill opens and closes the connection itself.
            ANAMENUForm.baglanti.Close();
            banka_bakiye();
        }

        /// <summary>
        /// A failed CREATE is ignored, so an already existing #ANLIKSATIS is reused after the
        /// DELETE empties it.
        /// </summary>
        private void temp_olustur()
        {

            try
            {
                SqlCommand crt = new SqlCommand(" Create Table #ANLIKSATIS (DOVIZ varchar(5),SUBE varchar(15),BORCTUTAR2 float)", ANAMENUForm.baglanti);
                crt.ExecuteNonQuery();
            }
            catch //sorgu hatalı olduğunda atlanır
            {
            }

            try
            {
                SqlCommand sil = new SqlCommand(" delete from #ANLIKSATIS  ", ANAMENUForm.baglanti);
                sil.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        private void kasa_gunluk()
        {

        }

        /// <summary>
        /// The same handler is also attached to the Leave event of both date boxes, so leaving
        /// either box reruns the whole report.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            gunlukislem_raporu_Shown(sender, e);
        }

        private void renklendir(RowStyleEventArgs e)
        {
            for (int i = 0; i < grd.RowCount; i++)
            {
                //ROW RENKLENDİRME BU ŞEKİLDE
                kisaunvan = Convert.ToString(grd.GetRowCellValue(i, "CARIADI"));
                e.Appearance.BackColor = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));

            }
        }

        private void banka_bakiye()
        {
            string sube = "";
            DataTable dt = new DataTable();
            // Sums ALACAK minus BORC over N and K movements for each deposit bank and currency,
            // with no date limit.
            SqlCommand cmd = new SqlCommand("Select BANKAHAR.BANKA,BANKAHAR.DOVIZ,SUM(ALACAK - BORC) as BAKIYE from BANKAHAR  join BANKA on BANKA.KOD = BANKAHAR.BANKA   where (HARTIP = 'N' or HARTIP = 'K')  and BANKA.TUR = 'MEVDUAT' " + sube + "  group by BANKAHAR.BANKA,BANKAHAR.DOVIZ", ANAMENUForm.baglanti);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(dt);
            bankanakitgrid.DataSource = dt;
        }

        private void grd_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles belong to non-data rows, which keep their default look.
            if (View != null && e.RowHandle >= 0)
            {
                try
                {
                    if (kisaunvan == "")
                    {
                        kisaunvan = grd.GetFocusedRowCellValue("CARIADI").ToString(); //focus olunan satıra göre foreach içinde ilk çalıştığı gün kisaunvan değişkenin içi boş kalıyor bu nedenle o gün ilk item için renk değişmiyor
                    }

                    // kisaunvan carries the previous painted row's first-column text between
                    // calls. RowStyle fires on every repaint, so colours are picked again on each
                    // redraw.
                    if (kisaunvan != View.GetRowCellDisplayText(e.RowHandle, View.Columns[0])) //Çalışma tarihine göre index 0 sütununda yada kendisinde aynı değer varsa aynı renk değilse yeni renk atama yapıldı. kisaunvan değişkeninin önceki değer ile yeni değeri arasındaki farka göre renk değişimi yapıldı
                    {
                        e.Appearance.BackColor = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));

                    }
                    kisaunvan = View.GetRowCellDisplayText(e.RowHandle, View.Columns[0]);
                }
                catch { }

            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Runs grd_PrintInitialize before the preview opens.
            satisgrid.ShowRibbonPrintPreview();
        }

        private void grd_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {

            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;

            // The preview uses portrait A4 with all four margins set to zero.
            ps.PageSettings.Landscape = false;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }
    }
}
