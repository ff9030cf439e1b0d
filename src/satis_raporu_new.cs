/*
 * Builds a sales report from CARIHAR rows joined to MUSTERI, filtered by an optional date range
 * and category, and shows it in satisgrid. The show button picks between a detailed query grouped
 * by product and a summary query without product. After the query fills a DataTable, each row's
 * sales and return totals are converted into the currency held in ANAMENUForm.parametredoviz by
 * orj_ex_hesapla, which reads the latest KURLAR rates on or before the row's date. The conversion
 * passes its inputs and result through the class fields, so each value must be set before every
 * call. All queries run on the shared ANAMENUForm.baglanti connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using SwingLibrary;
using ZeeUIUtility;

namespace FENSAZO
{
    public partial class satis_raporu_new : Form
    {
        /// <summary>
        /// Inputs for orj_ex_hesapla; it rewrites tarih into yyyyMMdd form and empties all three
        /// strings after a successful conversion, so they hold no value between calls.
        /// </summary>
        string tarih = "";
        string hedefdoviz = "";
        string kaynakdoviz = "";
        /// <summary>
        /// Static, so these values are shared by every open instance of this form;
        /// orijinaldoviztutar is the only output of orj_ex_hesapla, and tutar is its amount input.
        /// </summary>
        static double orijinaldoviztutar;
        static double tutar;
        static double itutar;
        public satis_raporu_new()
        {
            InitializeComponent();
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            // The text an unfilled dd/MM/yyyy mask yields, as the code compares it; in that case
            // the field counts as empty and no check runs.
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    // The parsed value is discarded; the call only tests whether the text is a
                    // valid date under the current culture.
                    DateTime tarih1 = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    // Focus goes back to the box so the user can correct it before moving on.
                    tarih1txt.Focus();
                }
            }
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime tarih2 = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
        }

        private void data_getir()
        {
            // Closing first means the Open call succeeds whether the shared connection was left
            // open or closed.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string filtre = "";
            List<SqlParameter> parametreler = new List<SqlParameter>();
            if (tarih1txt.Text != "  /  /")
            {
                filtre += " and TARIH >= @tarih1";
                // Reorders dd/MM/yyyy text into yyyyMMdd by position, so the comparison with TARIH
                // works on a year-first string.
                parametreler.Add(new SqlParameter("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2)));
            }
            if (tarih2txt.Text != "  /  /")
            {
                filtre += " and TARIH <= @tarih2";
                parametreler.Add(new SqlParameter("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2)));
            }
            // The full item text, description included, is compared with KATAGORI; an empty box
            // adds no category filter.
            if (katagoritxt.Text != "")
            {
                filtre += " and KATAGORI = @katagori";
                parametreler.Add(new SqlParameter("@katagori", katagoritxt.Text));
            }
            DataTable dt = new DataTable();
            // ORIJINALTUTAR and ORIJINALIADETUTAR only reserve numeric columns in the result; the
            // loop below overwrites each value. Rows are grouped down to product (MADEN) and
            // include the KS transaction type.
            SqlDataAdapter adp = new SqlDataAdapter(" Select TARIH, CARIHAR.SUBE, HARTIP, KISAUNVAN, MADEN, SUM(ADET)MIKTAR,SUM(GRAM) as GRAM, SUM(BORCTUTAR) as SATISTOPLAM, SUM(ALACAKTUTAR) as IADETOPLAM, CARIHAR.DOVIZ,SUM(BORCTUTAR)as ORIJINALTUTAR,SUM(BORCTUTAR)as ORIJINALIADETUTAR,ORIJINALDOVIZ=@parametredoviz,CARIHAR.REFERANS From CARIHAR JOIN MUSTERI on CARIKODU = CARIKOD Where HARTIP IN('VS','KS', 'S', 'HA', 'IA') and CIROSUZ<>'Y' " + filtre + "  group by TARIH, KISAUNVAN, CARIHAR.SUBE, CARIHAR.DOVIZ, MADEN, HARTIP,CARIHAR.REFERANS order by TARIH, KISAUNVAN, CARIHAR.SUBE, CARIHAR.DOVIZ, MADEN", ANAMENUForm.baglanti);
            adp.SelectCommand.Parameters.AddWithValue("@parametredoviz", Convert.ToString(ANAMENUForm.parametredoviz));
            adp.SelectCommand.Parameters.AddRange(parametreler.ToArray());
            adp.Fill(dt);
            // The two conversions per row run one after the other on the same connection, after
            // Fill has finished with it.
            foreach (DataRow satir in dt.Rows)
            {
                kaynakdoviz = satir["DOVIZ"].ToString();
                hedefdoviz = satir["ORIJINALDOVIZ"].ToString();
                // Every input of orj_ex_hesapla is assigned again here, because the previous call
                // cleared the strings and rewrote tarih.
                tutar = Convert.ToDouble(satir["SATISTOPLAM"].ToString());
                tarih = satir["TARIH"].ToString();
                orj_ex_hesapla();
                // The converted amount is stored rounded to two decimals; it stays 0 when no rate
                // row exists or the conversion fails.
                satir["ORIJINALTUTAR"] = string.Format("{0:F2}", orijinaldoviztutar);
                itutar = 0;
                itutar = Convert.ToDouble(satir["IADETOPLAM"].ToString());
                // Only a positive return total is converted; zero or a negative total is written
                // as 0.
                if (itutar > 0)
                {
                    tutar = Convert.ToDouble(satir["IADETOPLAM"].ToString());
                    tarih = satir["TARIH"].ToString();
                    kaynakdoviz = satir["DOVIZ"].ToString();
                    hedefdoviz = satir["ORIJINALDOVIZ"].ToString();
                    orj_ex_hesapla();
                    satir["ORIJINALIADETUTAR"] = string.Format("{0:F2}", orijinaldoviztutar);
                }
                else
                {
                    satir["ORIJINALIADETUTAR"] = string.Format("{0:F2}", 0);
                }
            }
            satisgrid.DataSource = dt;

        }

        /// <summary>
        /// Same flow as data_getir, but the query neither selects nor groups by MADEN and leaves
        /// out the KS type, so each row covers date, customer, branch, currency, type and
        /// reference, and the product column stays empty.
        /// </summary>
        private void data_getir_ozet()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string filtre = "";
            List<SqlParameter> parametreler = new List<SqlParameter>();
            if (tarih1txt.Text != "  /  /")
            {
                filtre += " and TARIH >= @tarih1";
                parametreler.Add(new SqlParameter("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2)));
            }
            if (tarih2txt.Text != "  /  /")
            {
                filtre += " and TARIH <= @tarih2";
                parametreler.Add(new SqlParameter("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2)));
            }
            if (katagoritxt.Text != "")
            {
                filtre += " and KATAGORI = @katagori";
                parametreler.Add(new SqlParameter("@katagori", katagoritxt.Text));
            }
            DataTable dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(" Select TARIH, CARIHAR.SUBE, HARTIP, KISAUNVAN, SUM(ADET)MIKTAR,SUM(GRAM) as GRAM, SUM(BORCTUTAR) as SATISTOPLAM, SUM(ALACAKTUTAR) as IADETOPLAM, CARIHAR.DOVIZ,SUM(BORCTUTAR)as ORIJINALTUTAR,SUM(BORCTUTAR)as ORIJINALIADETUTAR,ORIJINALDOVIZ=@parametredoviz,CARIHAR.REFERANS From CARIHAR JOIN MUSTERI on CARIKODU = CARIKOD Where HARTIP IN('VS', 'S', 'HA', 'IA') and CIROSUZ<>'Y' " + filtre + "  group by TARIH, KISAUNVAN, CARIHAR.SUBE, CARIHAR.DOVIZ, HARTIP,CARIHAR.REFERANS order by TARIH, KISAUNVAN, SUBE, CARIHAR.DOVIZ", ANAMENUForm.baglanti);
            adp.SelectCommand.Parameters.AddWithValue("@parametredoviz", Convert.ToString(ANAMENUForm.parametredoviz));
            adp.SelectCommand.Parameters.AddRange(parametreler.ToArray());
            adp.Fill(dt);
            foreach (DataRow satir in dt.Rows)
            {
                kaynakdoviz = satir["DOVIZ"].ToString();
                hedefdoviz = satir["ORIJINALDOVIZ"].ToString();
                tutar = Convert.ToDouble(satir["SATISTOPLAM"].ToString());
                tarih = satir["TARIH"].ToString();
                orj_ex_hesapla();
                satir["ORIJINALTUTAR"] = string.Format("{0:F2}", orijinaldoviztutar);
                itutar = 0;
                itutar = Convert.ToDouble(satir["IADETOPLAM"].ToString());
                if (itutar > 0)
                {
                    tutar = Convert.ToDouble(satir["IADETOPLAM"].ToString());
                    tarih = satir["TARIH"].ToString();
                    kaynakdoviz = satir["DOVIZ"].ToString();
                    hedefdoviz = satir["ORIJINALDOVIZ"].ToString();
                    orj_ex_hesapla();
                    satir["ORIJINALIADETUTAR"] = string.Format("{0:F2}", orijinaldoviztutar);
                }
                else
                {
                    satir["ORIJINALIADETUTAR"] = string.Format("{0:F2}", 0);
                }
            }
            satisgrid.DataSource = dt;

        }

        /// <summary>
        /// Converts tutar from kaynakdoviz to hedefdoviz using the latest KURLAR row dated on or
        /// before tarih, and leaves the result in orijinaldoviztutar, or 0 where no rate can be
        /// read. Callers must set kaynakdoviz, hedefdoviz, tutar and tarih first, because the
        /// method clears the three strings when it finishes.
        /// </summary>
        private void orj_ex_hesapla()
        {
            orijinaldoviztutar = 0;
            try
            {
                double kaynaktutar = 0;
                double hedeftutar = 0;
                // Assumes TARIH text of the form dd?MM?yyyy at fixed positions; a shorter string
                // throws, and the catch leaves the result at 0.
                tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
                // kurtipi picks the rate column family: "0" gives DA_, "1" gives DS_, "2" gives
                // EA_, "3" gives ES_, anything else DS_.
                string kyntip = "DS_";
                if (ANAMENUForm.kurtipi == "0")
                {
                    kyntip = "DA_";
                }
                else if (ANAMENUForm.kurtipi == "1")
                {
                    kyntip = "DS_";
                }
                else if (ANAMENUForm.kurtipi == "2")
                {
                    kyntip = "EA_";
                }
                else if (ANAMENUForm.kurtipi == "3")
                {
                    kyntip = "ES_";
                }
                else
                {
                    kyntip = "DS_";
                }
                // The KURLAR column names are the prefix plus the currency code from the row, so a
                // row currency with DS_ selected reads column DS_ followed by that code.
                kaynakdoviz = kyntip + kaynakdoviz;
                hedefdoviz = kyntip + hedefdoviz;
                SqlCommand doviz = new SqlCommand("Select TOP 1 " + kaynakdoviz + "," + hedefdoviz + " From KURLAR   Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                doviz.Parameters.AddWithValue("@tarih", tarih);
                // The reader is closed before returning because the next command on the same
                // connection runs right after.
                using (SqlDataReader dovizoku = doviz.ExecuteReader())
                {
                    if (dovizoku.Read() == true)
                    {
                        kaynaktutar = Convert.ToDouble(dovizoku[0].ToString());
                        hedeftutar = Convert.ToDouble(dovizoku[1].ToString());
                    }
                    dovizoku.Close();
                }
                // Both rates are quoted against the same base, so source amount times source rate
                // over target rate gives the target amount: 100 at a rate of 30 into a currency
                // rated 1 gives 3000. If no KURLAR row matches, both rates stay 0 and so does the
                // amount.
                if (hedeftutar != 0)
                {
                    orijinaldoviztutar = tutar * kaynaktutar / hedeftutar;
                }
                kaynakdoviz = "";
                hedefdoviz = "";
                tarih = "";
            }
            catch
            {
            }
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The checkbox is read at click time, so toggling it has no effect until the
                // button is pressed again.
                if (ozet_rapor.Checked)
                {
                    data_getir_ozet();
                }
                else
                {
                    data_getir();
                }
            }
            catch (Exception ex)
            {
                // Query or connection errors are shown as a message and leave the grid's previous
                // data in place.
                MessageBox.Show(ex.Message);
            }
        }

        private void satis_raporu_new_Load(object sender, EventArgs e)
        {
            DateTime bugun = DateTime.Now;
            // First of the current month; adding a month then stepping back one day gives the
            // month's last day, whatever its length.
            DateTime ayinbasi = new DateTime(bugun.Year, bugun.Month, 1);
            DateTime ayinsonu = ayinbasi.AddMonths(1).AddDays(-1);
            tarih1txt.Text = ayinbasi.ToString("dd/MM/yyyy");
            tarih2txt.Text = ayinsonu.ToString("dd/MM/yyyy");
        }

        private void satis_raporu_new_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so every typed character on the form is upper-cased using the
            // current culture before it reaches the control.
            string ch = e.KeyChar.ToString().ToUpper();
            char[] ch1 = ch.ToCharArray();
            e.KeyChar = ch1[0];
        }

        private void satis_raporu_new_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus to the next control in tab order, Up to the previous one,
            // and Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Printing goes through grd_PrintInitialize, which fixes the page layout.
            satisgrid.ShowRibbonPrintPreview();
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;

            // Every print of the grid uses portrait A4 with zero margins, whatever was chosen
            // before.
            ps.PageSettings.Landscape = false;
            ps.PageSettings.PaperName = "A4";

            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }
    }
}
