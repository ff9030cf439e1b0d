/*
 * Part of a sales form that converts an amount between currencies and fills the form's lists and
 * defaults when it opens. ex_hesapla takes the most recent rate row dated on or before the form's
 * date and converts tutartxt from doviztxt's currency into orijinaldoviztxt's currency. The Load
 * handler closes and reopens the shared ANAMENUForm.baglanti connection, then fills the combo
 * boxes from several tables. ex_hesapla expects that connection to be open. The Shown handler
 * reads the cash register setting from the INI file and sets the time and date fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using ZeeUIUtility;
using System.Drawing.Drawing2D;
using WebCam_Capture;
using AxWMPLib;
using TPS;
using AForge.Video;
using AForge.Video.DirectShow;
using QRCoder;
using System.Net.Cache;
using System.Windows.Forms.VisualStyles;

namespace FENSAZO
{
    public partial class center_satis_foyu : Form
    {

        #region METODLAR

        private void ex_hesapla()
        {

            // Builds yyyyMMdd from characters 0-1 (day), 3-4 (month) and 6-9 (year). This line is
            // outside the try, so text shorter than 10 characters throws to the caller.
            reztarih = tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2);

            try
            {
                // With no target currency, nothing is queried and orijinaltutartxt is left
                // unchanged.
                if (doviztxt.Text != "")
                {


                    // kurtipi picks the rate column prefix: 0 gives DA_, 1 gives DS_, 2 gives EA_
                    // and 3 gives ES_. Any other value falls back to DS_.
                    double kkur1 = 0, kkur2 = 0; string doviz2txt, doviz1txt; string conv; conv = "DS_"; if (ANAMENUForm.kurtipi == "0") { conv = "DA_"; } else if (ANAMENUForm.kurtipi == "1") { conv = "DS_"; } else if (ANAMENUForm.kurtipi == "2") { conv = "EA_"; } else if (ANAMENUForm.kurtipi == "3") { conv = "ES_"; }
                    else { conv = "DS_"; }

                    doviz2txt = orijinaldoviztxt.Text; doviz1txt = doviztxt.Text;
                    // "HAS" reads the ONS_GOLD column. Any other code gets the prefix, so kurtipi
                    // "2" with code X reads column EA_X.
                    if (doviz1txt == "HAS") { doviz1txt = "ONS_GOLD"; } else { doviz1txt = conv + doviz1txt; }
                    if (doviz2txt == "HAS") { doviz2txt = "ONS_GOLD"; } else { doviz2txt = conv + doviz2txt; }



                    // Column names cannot be SQL parameters, so QuoteIdentifier brackets them.
                    // Only the date is passed as a parameter.
                    SqlCommandBuilder kurSutun = new SqlCommandBuilder();
                    // TOP 1 with descending TARIH returns the latest rate row at or before the
                    // date. Column 0 holds the target rate and column 1 the original rate.
                    SqlCommand cmd9 = new SqlCommand("Select TOP 1 " + kurSutun.QuoteIdentifier(doviz1txt) + "," + kurSutun.QuoteIdentifier(doviz2txt) + " From KURLAR " + "  Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                    cmd9.Parameters.AddWithValue("@tarih", reztarih);
                    SqlDataReader dr9 = cmd9.ExecuteReader();
                    try
                    {

                    // If no row exists, both rates stay 0, and the division below yields NaN
                    // instead of throwing.
                    if (dr9.Read())
                    {

                        
                        // For HAS, the stored value is divided by 31.1 and multiplied by
                        // ANAMENUForm.USD. For example, 3110 with USD 30 gives 3000.
                        if (doviztxt.Text == "HAS") { kkur1 = (Convert.ToDouble(dr9[0].ToString())/31.1)*ANAMENUForm.USD; } else { kkur1 = Convert.ToDouble(dr9[0].ToString()); }
                        if (orijinaldoviztxt.Text == "HAS") { kkur2 = (Convert.ToDouble(dr9[1].ToString()) / 31.1) * ANAMENUForm.USD; } else { kkur2 = Convert.ToDouble(dr9[1].ToString()); }
                    }
                    }
                    finally
                    {
                        // Closing in finally frees the shared connection for later commands even
                        // if a conversion throws.
                        dr9.Close();
                    }

                    // Amount times target rate divided by original rate, shown with three
                    // decimals. For example, 100 × 2 / 4 gives 50.000. Any exception here or above
                    // is swallowed by the empty catch.
                    orijinaltutartxt.Text = string.Format("{0:N3}", Convert.ToDouble(tutartxt.Text) * kkur1 / kkur2);

                }

            }
            catch { }
        }
        #endregion



        #region FORM METODLARI



        private void rezervasyon_satis_foyu_Load(object sender, EventArgs e)
        {

            orijinaldoviztxt.Text= ANAMENUForm.parametredoviz;
            
            //MUSTERIKODLARI YUKLENIYOR......

            ANAMENUForm.baglanti.Close();
            // Closing first lets Open succeed whatever state the shared connection was in.
            ANAMENUForm.baglanti.Open();

            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('PERSONEL%')  order by KISAUNVAN", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            // Each personnel name is added to all five staff combo boxes.
            foreach (DataRow dr in dt.Rows)
            {
                kom1txt.Items.Add(dr[0].ToString());
                kom2txt.Items.Add(dr[0].ToString());
                kom3txt.Items.Add(dr[0].ToString());
                saticitxt.Items.Add(dr[0].ToString());
                satici2txt.Items.Add(dr[0].ToString());

            }

            // The customer list is loaded only for the SYNORO database.
            if (ANAMENUForm.database == "SYNORO")
            {
                DataTable dt1 = new DataTable();
                cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet')  order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                da1.Fill(dt1);
                foreach (DataRow dr in dt1.Rows)
                {
                    kisaunvantxt.Items.Add(dr[0].ToString());
                }

            }

            DataTable dt6 = new DataTable();
            SqlCommand cmd6 = new SqlCommand("select URUNTUR from REZ_KOMISYON  Where REZKOD=@rezkod group by URUNTUR ", ANAMENUForm.baglanti);
            // A null rezkod becomes an empty string. GROUP BY returns each URUNTUR once.
            cmd6.Parameters.AddWithValue("@rezkod", rezkod ?? "");
            SqlDataAdapter da6 = new SqlDataAdapter(cmd6);
            da6.Fill(dt6);
            foreach (DataRow dr6 in dt6.Rows)
            {
                ailetxt.Items.Add(dr6[0].ToString());
            }

            dt6.Clear(); dt.Clear();

            DataTable dt1y = new DataTable();
            cmd = new SqlCommand("Select ACIKLAMA from  AILE ", ANAMENUForm.baglanti);
            da = new SqlDataAdapter(cmd);
            da.Fill(dt1y);
            foreach (DataRow dr in dt1y.Rows)
            {
                satisturtxt.Items.Add(dr[0].ToString());
            }

            //ÜLKE ÇAGIRILIYOR

            DataTable dt2 = new DataTable();
            SqlCommand cmd2 = new SqlCommand("Select ULKE From ULKE ", ANAMENUForm.baglanti);
            SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
            da2.Fill(dt2);
            foreach (DataRow dr in dt2.Rows)
            {
                ulketxt.Items.Add(dr[0].ToString());
            }               

            //EYALET ÇAGIRILIYOR

            DataTable dt3 = new DataTable();
            SqlCommand cmd3 = new SqlCommand("Select EYALET From EYALET ", ANAMENUForm.baglanti);
            SqlDataAdapter da3 = new SqlDataAdapter(cmd3);
            da3.Fill(dt3);
            foreach (DataRow dr in dt3.Rows)
            {
                eyalettxt.Items.Add(dr[0].ToString());
            }

        }


        private void rezervasyon_satis_foyu_Shown(object sender, EventArgs e)
        {

            // Reads key REZ_SAT_KASA with an empty section from FENSAZO.INI in the program folder.
            center_satis_foyu.RWIniFiles myini = new RWIniFiles();
            myini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            kasatxt.Text = myini.ReadIni("", "REZ_SAT_KASA");

            // A preset document number is loaded through its Leave handler before focus moves to
            // the transaction type field.
            if (evraknotxt.Text != "")
            {
                evraknotxt_Leave(sender, e);
                islemtipitxt.Focus();
            }


            // These are set after the document load, so the current time and date end up in these
            // fields.
            saattxt.Text = DateTime.Now.ToShortTimeString();
            odemetarihitxt.Text = DateTime.Now.ToShortDateString();
            subetahsiltxt.Text = satissube;
            
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

         #endregion

    }
}
