/*
 * Builds the payment and sale lines of a point-of-sale form and keeps their totals. Four add
 * methods each copy one group of text boxes into a new odemegrid row and tag it with the codes
 * HARTIP, TUR and VERESIYE. Four *_fiyat methods and ealtin_fiyat read the newest row of KURLAR
 * over the shared ANAMENUForm.baglanti connection and show a metal price in the chosen currency.
 * toplamlar sums satisgrid into adettoplam, gramtoplam and tutartoplam. odeme_toplamlar sums
 * odemegrid into odemetoplam and shows the balance against tutartoplam, so toplamlar must run
 * first for that balance to be current. satisgrid_ekle appends one sale line from form fields.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Newtonsoft.Json.Linq;
using QRCoder;
using SwingLibrary;
using System;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Windows.Forms;
using OZEL_ESKILER;
using GENEL_SATIS;
using BIRIM_SATIS;
using MAL_ALIS;
using CARIHESAP;
using dvr;
using ESKILER;
using KULLANICI_ISLEMLER;
using POS;
using PROGRAM;
using PROGRAM_ACILIS;
using ANAMENU;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Alerter;
using System.ServiceModel;
using TPS.Tr100;

namespace FENSAZO
{
    public partial class pos : Form
    {
        /// <summary>
        /// Adds one payment row from the a* text boxes (ahastxt, atutartxt, amadentxt,
        /// aaciklamatxt, aadettxt, agramtxt) with ODEMEDOVIZ XAU, HARTIP HA and TUR GM. The amount
        /// goes to HESAPTUTAR and BORCHESAPTUTAR is zero, so odeme_toplamlar adds the amount to the
        /// paid total.
        /// </summary>
        void odeme_hurda_ekle()
        {
            // rowsayisi is the row count before Add, and both branches below use it as the index
            // of the row they fill.
            int rowsayisi = odemegrid.RowCount;
            // Only the gram value is parsed to double, so ALISGRAM alone gets two decimals with
            // the current culture's separators. For example, a typed 2.5 is stored as 2.50.
            string agram = string.Format("{0:N2}", Convert.ToDouble(agramtxt.Text));
            if (rowsayisi > 0)
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", ahastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", atutartxt.Text);
                // BORCHESAPTUTAR gets the formatted zero, a non-empty string, and odeme_toplamlar
                // reads it only for rows whose HARTIP is NO.
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = amadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "HA";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "GM";
                // The gram text is converted before the row is added, so an empty or non-numeric
                // value throws without leaving a row behind.
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = agram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = aaciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = aadettxt.Text;
                // An empty VERESIYE sets this row apart from the Y written by toptan_alis_ekle and
                // the S written by satis_hurda_ekle.
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "";
            }
            else
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", ahastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", atutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = amadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "HA";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "GM";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = agram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = aaciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = aadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "";
            }
            if (odemegrid.Rows.Count > 0)
            {

                // Only index errors are caught and ignored, such as Cells[1] on a grid with a
                // single column. Any other exception from setting CurrentCell propagates to the
                // caller.
                try
                {
                    // Making the new row's column-1 cell current scrolls the grid to that row. The
                    // row is then deselected, so it keeps the current cell without staying
                    // highlighted.
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;

                }
                catch (IndexOutOfRangeException ex)
                {
                }
                catch (ArgumentOutOfRangeException ex)
                {
                }
            }
        }
        /// <summary>
        /// Adds a wholesale purchase payment row from the t* text boxes. It differs from
        /// odeme_hurda_ekle only in writing VERESIYE as Y and TAKSIT as 0. The row still counts
        /// toward odemetoplam through HESAPTUTAR.
        /// </summary>
        void toptan_alis_ekle()
        {
            int rowsayisi = odemegrid.RowCount;
            string tgram = String.Format("{0:N2}", Convert.ToDouble(tgramtxt.Text));
            if (rowsayisi > 0)
            {

                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", thastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", ttutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = tmadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "HA";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "GM";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = tgram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = taciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = tadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "Y";
                // TAKSIT is written only by this method among the four payment adders.
                odemegrid.Rows[rowsayisi].Cells[TAKSIT.Name].Value = "0";
            }
            else
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", thastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", ttutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = tmadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "HA";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "GM";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = tgram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = taciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = tadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "Y";
                odemegrid.Rows[rowsayisi].Cells[TAKSIT.Name].Value = "0";
            }
            if (odemegrid.Rows.Count > 0)
            {

                try
                {
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;

                }
                catch (IndexOutOfRangeException ex)
                {
                }
                catch (ArgumentOutOfRangeException ex)
                {
                }
            }
        }
        /// <summary>
        /// Adds a scrap purchase payment row from the hurda* text boxes, using the same codes as
        /// odeme_hurda_ekle: HA, GM and an empty VERESIYE.
        /// </summary>
        void alis_hurda_ekle()
        {
            int rowsayisi = odemegrid.RowCount;
            string hurdagram = string.Format("{0:N2}", Convert.ToDouble(hurdagramtxt.Text));
            if (rowsayisi > 0)
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", hurdahastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", hurdatutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = hurdamadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "HA";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "GM";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = hurdagram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = hurdaaciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = hurdaadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "";
            }
            else
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", hurdahastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", hurdatutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = hurdamadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "HA";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "GM";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = hurdagram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = hurdaaciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = hurdaadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "";
            }
            if (odemegrid.Rows.Count > 0)
            {

                try
                {
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;

                }
                catch (IndexOutOfRangeException ex)
                {
                }
                catch (ArgumentOutOfRangeException ex)
                {
                }
            }
        }
        /// <summary>
        /// Adds a row for scrap sold to the customer from the ohurda* text boxes. Unlike the other
        /// three adders, it puts the amount in BORCHESAPTUTAR, sets HESAPTUTAR to zero and marks
        /// HARTIP NO, TUR O and VERESIYE S. As a result odeme_toplamlar subtracts the amount from
        /// the paid total and paints the row red.
        /// </summary>
        void satis_hurda_ekle()
        {
            int rowsayisi = odemegrid.RowCount;
            string ohurdagram = string.Format("{0:N2}", Convert.ToDouble(ohurdagramtxt.Text));
            if (rowsayisi > 0)
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", ohurdahastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                // HESAPTUTAR gets the formatted zero rather than an empty string, so the row
                // passes the non-empty test in odeme_toplamlar and reaches the HARTIP check.
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", ohurdatutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = ohurdamadentxt.Text;
                // This literal must equal the value that odeme_toplamlar compares with. If it is
                // changed here alone, the row counts as a payment instead of a deduction.
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "NO";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "O";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = ohurdagram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = ohurdaaciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = ohurdaadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "S";
            }
            else
            {
                odemegrid.Rows.Add();
                odemegrid.Rows[rowsayisi].Cells[ODEMETUTAR.Name].Value = string.Format("{0:N2}", ohurdahastxt.Text);
                odemegrid.Rows[rowsayisi].Cells[ODEMEDOVIZ.Name].Value = "XAU";
                odemegrid.Rows[rowsayisi].Cells[HESAPTUTAR.Name].Value = string.Format("{0:N2}", 0);
                odemegrid.Rows[rowsayisi].Cells[BORCHESAPTUTAR.Name].Value = string.Format("{0:N2}", ohurdatutartxt.Text);
                odemegrid.Rows[rowsayisi].Cells[HESAPDOVIZ.Name].Value = doviztxt.Text;
                odemegrid.Rows[rowsayisi].Cells[URUNKOD.Name].Value = ohurdamadentxt.Text;
                odemegrid.Rows[rowsayisi].Cells[HARTIP.Name].Value = "NO";
                odemegrid.Rows[rowsayisi].Cells[TUR.Name].Value = "O";
                odemegrid.Rows[rowsayisi].Cells[ALISGRAM.Name].Value = ohurdagram;
                odemegrid.Rows[rowsayisi].Cells[SATACIKLAMA.Name].Value = ohurdaaciklamatxt.Text;
                odemegrid.Rows[rowsayisi].Cells[SATISADET.Name].Value = ohurdaadettxt.Text;
                odemegrid.Rows[rowsayisi].Cells[VERESIYE.Name].Value = "S";
            }
            if (odemegrid.Rows.Count > 0)
            {

                try
                {
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = true;
                    odemegrid.CurrentCell = odemegrid.Rows[odemegrid.Rows.Count - 1].Cells[1];
                    odemegrid.Rows[odemegrid.Rows.Count - 1].Selected = false;

                }
                catch (IndexOutOfRangeException ex)
                {
                }
                catch (ArgumentOutOfRangeException ex)
                {
                }
            }
        }

        /// <summary>
        /// Shows in afiyattxt the price of one unit of the sale metal in the currency from
        /// doviztxt. The price is the metal rate divided by the currency rate, both from the newest
        /// KURLAR row. Example: DS_USD 30 and DS_XAU 2400 give 2400 / 30 = 80, shown as 80.000.
        /// </summary>
        void haltin_fiyat()
        {
            // With no currency chosen, nothing is queried and the price box keeps its text.
            if (doviztxt.Text != "")
            {
                // Closing before opening leaves the shared connection open whether or not it was
                // open before. Close on an already closed SqlConnection does nothing.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string ALTIN = "";
                // SATISHAMMADDE maps AU or ALTIN to XAU, AG to XAG, PT to XPT and PD to XPD. Any
                // other value leaves ALTIN empty, so the second column name becomes just the DS_
                // prefix.
                if (SATISHAMMADDE == "AU" || SATISHAMMADDE == "ALTIN")
                {
                    ALTIN = "XAU";
                }
                else if (SATISHAMMADDE == "AG")
                {
                    ALTIN = "XAG";
                }
                else if (SATISHAMMADDE == "PT")
                {
                    ALTIN = "XPT";
                }
                else if (SATISHAMMADDE == "PD")
                {
                    ALTIN = "XPD";
                }
                string DOVIZALIS = doviztxt.Text;
                // KURLAR columns are named DS_ followed by a currency or metal code, e.g. DS_EUR
                // or DS_XAU.
                DOVIZALIS = "DS_" + DOVIZALIS;
                ALTIN = "DS_" + ALTIN;

                // Only the currency name comes from a text box, so only it is bracketed, with ]
                // doubled. The metal column comes from the fixed codes above. TOP 1 with ORDER BY
                // TARIH DESC picks the latest rate row.
                SqlCommand RAPORSQLU = new SqlCommand("Select TOP 1 [" + DOVIZALIS.Replace("]", "]]") + "]," + ALTIN + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader SQLOKU = RAPORSQLU.ExecuteReader();
                // If KURLAR has no rows, kaynakfiyat and hedeffiyat keep the values an earlier
                // call left. Because they are doubles, a zero divisor yields infinity or NaN text
                // rather than an exception.
                if (SQLOKU.Read())
                {
                    kaynakfiyat = Convert.ToDouble(SQLOKU[0].ToString());
                    hedeffiyat = Convert.ToDouble(SQLOKU[1].ToString());

                }
                SQLOKU.Close();


                // N3 rounds the ratio to three decimals in the current culture.
                afiyattxt.Text = string.Format("{0:N3}", hedeffiyat / kaynakfiyat);
            }
        }
        /// <summary>
        /// Runs the same rate lookup as haltin_fiyat and writes the result to tfiyattxt for the
        /// wholesale purchase line.
        /// </summary>
        void taltin_fiyat()
        {
            if (doviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string ALTIN = "";
                if (SATISHAMMADDE == "AU" || SATISHAMMADDE == "ALTIN")
                {
                    ALTIN = "XAU";
                }
                else if (SATISHAMMADDE == "AG")
                {
                    ALTIN = "XAG";
                }
                else if (SATISHAMMADDE == "PT")
                {
                    ALTIN = "XPT";
                }
                else if (SATISHAMMADDE == "PD")
                {
                    ALTIN = "XPD";
                }
                string DOVIZALIS = doviztxt.Text;
                DOVIZALIS = "DS_" + DOVIZALIS;
                ALTIN = "DS_" + ALTIN;

                SqlCommand RAPORSQLU = new SqlCommand("Select TOP 1 [" + DOVIZALIS.Replace("]", "]]") + "]," + ALTIN + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader SQLOKU = RAPORSQLU.ExecuteReader();
                if (SQLOKU.Read())
                {
                    kaynakfiyat = Convert.ToDouble(SQLOKU[0].ToString());
                    hedeffiyat = Convert.ToDouble(SQLOKU[1].ToString());

                }
                SQLOKU.Close();


                tfiyattxt.Text = string.Format("{0:N3}", hedeffiyat / kaynakfiyat);
            }
        }
        /// <summary>
        /// Runs the same rate lookup as haltin_fiyat and writes the result to ohurdafiyattxt for
        /// the scrap sold to the customer.
        /// </summary>
        void ohurdaaltin_fiyat()
        {
            if (doviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string ALTIN = "";
                if (SATISHAMMADDE == "AU" || SATISHAMMADDE == "ALTIN")
                {
                    ALTIN = "XAU";
                }
                else if (SATISHAMMADDE == "AG")
                {
                    ALTIN = "XAG";
                }
                else if (SATISHAMMADDE == "PT")
                {
                    ALTIN = "XPT";
                }
                else if (SATISHAMMADDE == "PD")
                {
                    ALTIN = "XPD";
                }
                string DOVIZALIS = doviztxt.Text;
                DOVIZALIS = "DS_" + DOVIZALIS;
                ALTIN = "DS_" + ALTIN;

                SqlCommand RAPORSQLU = new SqlCommand("Select TOP 1 [" + DOVIZALIS.Replace("]", "]]") + "]," + ALTIN + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader SQLOKU = RAPORSQLU.ExecuteReader();
                if (SQLOKU.Read())
                {
                    kaynakfiyat = Convert.ToDouble(SQLOKU[0].ToString());
                    hedeffiyat = Convert.ToDouble(SQLOKU[1].ToString());

                }
                SQLOKU.Close();


                ohurdafiyattxt.Text = string.Format("{0:N3}", hedeffiyat / kaynakfiyat);

            }
        }
        /// <summary>
        /// Runs the same rate lookup as haltin_fiyat and writes the result to hurdafiyattxt for the
        /// scrap purchase line.
        /// </summary>
        void hurdaaltin_fiyat()
        {
            if (doviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string ALTIN = "";
                if (SATISHAMMADDE == "AU" || SATISHAMMADDE == "ALTIN")
                {
                    ALTIN = "XAU";
                }
                else if (SATISHAMMADDE == "AG")
                {
                    ALTIN = "XAG";
                }
                else if (SATISHAMMADDE == "PT")
                {
                    ALTIN = "XPT";
                }
                else if (SATISHAMMADDE == "PD")
                {
                    ALTIN = "XPD";
                }
                string DOVIZALIS = doviztxt.Text;
                DOVIZALIS = "DS_" + DOVIZALIS;
                ALTIN = "DS_" + ALTIN;

                SqlCommand RAPORSQLU = new SqlCommand("Select TOP 1 [" + DOVIZALIS.Replace("]", "]]") + "]," + ALTIN + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader SQLOKU = RAPORSQLU.ExecuteReader();
                if (SQLOKU.Read())
                {
                    kaynakfiyat = Convert.ToDouble(SQLOKU[0].ToString());
                    hedeffiyat = Convert.ToDouble(SQLOKU[1].ToString());

                }
                SQLOKU.Close();


                hurdafiyattxt.Text = string.Format("{0:N3}", hedeffiyat / kaynakfiyat);
            }
        }
        /// <summary>
        /// Works like haltin_fiyat but always uses the gold column DS_XAU, whatever SATISHAMMADDE
        /// holds, and writes to efiyattxt.
        /// </summary>
        void ealtin_fiyat()
        {
            if (doviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string ALTIN = "XAU";
                string DOVIZALIS = doviztxt.Text;
                DOVIZALIS = "DS_" + DOVIZALIS;
                ALTIN = "DS_" + ALTIN;

                SqlCommand RAPORSQLU = new SqlCommand("Select TOP 1 [" + DOVIZALIS.Replace("]", "]]") + "]," + ALTIN + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader SQLOKU = RAPORSQLU.ExecuteReader();
                if (SQLOKU.Read())
                {
                    kaynakfiyat = Convert.ToDouble(SQLOKU[0].ToString());
                    hedeffiyat = Convert.ToDouble(SQLOKU[1].ToString());

                }
                SQLOKU.Close();


                efiyattxt.Text = string.Format("{0:N3}", hedeffiyat / kaynakfiyat);
            }
        }
        /// <summary>
        /// Recomputes odemetoplam from every odemegrid row, then shows the paid total and the
        /// remainder, tutartoplam minus odemetoplam. tutartoplam is whatever the last toplamlar
        /// call left. Example: tutartoplam 1000, an HA row with HESAPTUTAR 600 and a NO row with
        /// BORCHESAPTUTAR 100 give odemetoplam 500 and a remainder of 500 in red.
        /// </summary>
        void odeme_toplamlar()
        {
            odemetoplam = 0;
            foreach (DataGridViewRow dr in odemegrid.Rows)
            {
                if (dr.Cells["HESAPTUTAR"].Value != "")
                {
                    // Rows from satis_hurda_ekle carry the literal NO, so the reference test
                    // matches them. This method sets no colour on any other row.
                    if (dr.Cells["HARTIP"].Value == "NO")
                    {
                        dr.DefaultCellStyle.BackColor = Color.Red;
                        odemetoplam = odemetoplam - Convert.ToDouble(dr.Cells["BORCHESAPTUTAR"].Value);
                    }
                    else
                    {
                        odemetoplam = odemetoplam + Convert.ToDouble(dr.Cells["HESAPTUTAR"].Value);
                    }
                }
            }
            odemetoplamtxt.Text = string.Format("{0:N2}", odemetoplam);
            // A positive remainder means part of the sale is still unpaid. A negative one means
            // payments exceed tutartoplam.
            kalantoplamtxt.Text = string.Format("{0:N2}", tutartoplam - odemetoplam);
            // The remainder turns black only when it is exactly zero as a double. A tiny
            // floating-point difference from summing can display as 0.00 yet keep the text red.
            if (tutartoplam - odemetoplam == 0)
            {
                kalantoplamtxt.ForeColor = Color.Black;
            }
            else
            {
                kalantoplamtxt.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// Sums ADET, GRAM and TUTAR over every satisgrid row into adettoplam, gramtoplam and
        /// tutartoplam and shows them. odeme_toplamlar relies on tutartoplam for the balance.
        /// </summary>
        void toplamlar()
        {
            try
            {
                adettoplam = 0;
                gramtoplam = 0;
                tutartoplam = 0;
                foreach (DataGridViewRow dr in satisgrid.Rows)
                {
                    // Empty cells are skipped, so a row with a blank field adds nothing instead of
                    // failing to parse.
                    if (dr.Cells["ADET"].Value.ToString() != "")
                    {
                        adettoplam = adettoplam + Convert.ToDouble(dr.Cells["ADET"].Value.ToString());
                    }
                    if (dr.Cells["GRAM"].Value.ToString() != "")
                    {
                        gramtoplam = gramtoplam + Convert.ToDouble(dr.Cells["GRAM"].Value.ToString());
                    }
                    if (dr.Cells["TUTAR"].Value.ToString() != "")
                    {
                        tutartoplam = tutartoplam + Convert.ToDouble(dr.Cells["TUTAR"].Value.ToString());
                    }
                }
                // The plain N format uses the culture's default number of decimals, while gram and
                // amount get three.
                ADETMEVCUT.Text = String.Format("{0:N}", adettoplam);
                GRAMMEVCUT.Text = String.Format("{0:N3}", gramtoplam);
                TUTARMEVCUT.Text = String.Format("{0:N3}", tutartoplam);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Appends one sale line to satisgrid from form fields set elsewhere (satisuruntur,
        /// madentxt, partitxt, fiyattxt, iscilik and others). It also writes the currency from
        /// doviztxt and the seller name and account code from the komisyon1 boxes, then moves the
        /// current cell to the new row. It does not recompute totals, so toplamlar must be called
        /// for the labels to change.
        /// </summary>
        void satisgrid_ekle()
        {
            // In either branch the row filled is the one at index rowsayisi, the count before Add.
            // The else branch writes index 0, which equals rowsayisi there.
            int rowsayisi = satisgrid.RowCount;
            if (rowsayisi > 0)
            {

                satisgrid.Rows.Add();
                satisgrid.Rows[rowsayisi].Cells[URUNTUR.Name].Value = satisuruntur;
                // These values are assigned as they are, without formatting, so toplamlar later
                // parses ADET, GRAM and TUTAR from their ToString text.
                satisgrid.Rows[rowsayisi].Cells[MADEN.Name].Value = madentxt;
                satisgrid.Rows[rowsayisi].Cells[PARTI.Name].Value = partitxt;
                satisgrid.Rows[rowsayisi].Cells[ADET.Name].Value = adettxt;
                satisgrid.Rows[rowsayisi].Cells[GRAM.Name].Value = gramtxt;
                satisgrid.Rows[rowsayisi].Cells[ACIKLAMA.Name].Value = aciklamatxt;
                satisgrid.Rows[rowsayisi].Cells[DOVIZ.Name].Value = doviztxt.Text;
                satisgrid.Rows[rowsayisi].Cells[FIYAT.Name].Value = fiyattxt;
                satisgrid.Rows[rowsayisi].Cells[TUTAR.Name].Value = tutartxt;
                satisgrid.Rows[rowsayisi].Cells[MILYEM.Name].Value = milyemtxt;
                satisgrid.Rows[rowsayisi].Cells[ISCILIKSATISDOVIZ.Name].Value = iscilikdoviz;
                satisgrid.Rows[rowsayisi].Cells[ISCILIKSATIS.Name].Value = iscilik;
                satisgrid.Rows[rowsayisi].Cells[URUNTURU.Name].Value = satistur;
                satisgrid.Rows[rowsayisi].Cells[URUNCINSI.Name].Value = satiscins;
                satisgrid.Rows[rowsayisi].Cells[URUNAILESI.Name].Value = satisaile;
                satisgrid.Rows[rowsayisi].Cells[URUNMARKA.Name].Value = satismarka;
                satisgrid.Rows[rowsayisi].Cells[SATICI.Name].Value = komisyon1txt.Text;
                satisgrid.Rows[rowsayisi].Cells[SATICICARIKODU.Name].Value = komisyon1carikodutxt.Text;
            }
            else
            {
                satisgrid.Rows.Add();
                satisgrid.Rows[0].Cells[URUNTUR.Name].Value = satisuruntur;
                satisgrid.Rows[0].Cells[MADEN.Name].Value = madentxt;
                satisgrid.Rows[0].Cells[PARTI.Name].Value = partitxt;
                satisgrid.Rows[0].Cells[ADET.Name].Value = adettxt;
                satisgrid.Rows[0].Cells[GRAM.Name].Value = gramtxt;
                satisgrid.Rows[0].Cells[ACIKLAMA.Name].Value = aciklamatxt;
                satisgrid.Rows[0].Cells[DOVIZ.Name].Value = doviztxt.Text;
                satisgrid.Rows[0].Cells[FIYAT.Name].Value = fiyattxt;
                satisgrid.Rows[0].Cells[TUTAR.Name].Value = tutartxt;
                satisgrid.Rows[0].Cells[MILYEM.Name].Value = milyemtxt;
                satisgrid.Rows[rowsayisi].Cells[ISCILIKSATISDOVIZ.Name].Value = iscilikdoviz;
                satisgrid.Rows[rowsayisi].Cells[ISCILIKSATIS.Name].Value = iscilik;
                satisgrid.Rows[rowsayisi].Cells[URUNTURU.Name].Value = satistur;
                satisgrid.Rows[rowsayisi].Cells[URUNCINSI.Name].Value = satiscins;
                satisgrid.Rows[rowsayisi].Cells[URUNAILESI.Name].Value = satisaile;
                satisgrid.Rows[rowsayisi].Cells[URUNMARKA.Name].Value = satismarka;
                satisgrid.Rows[rowsayisi].Cells[SATICI.Name].Value = komisyon1txt.Text;
                satisgrid.Rows[rowsayisi].Cells[SATICICARIKODU.Name].Value = komisyon1carikodutxt.Text;
            }

            if (satisgrid.Rows.Count > 0)
            {

                try
                {
                    satisgrid.Rows[satisgrid.Rows.Count - 1].Selected = true;
                    // This grid makes column 2 current, while the payment grid uses column 1.
                    // Cells[2] throws ArgumentOutOfRangeException on a grid with fewer than three
                    // columns, and the catch below ignores it.
                    satisgrid.CurrentCell = satisgrid.Rows[satisgrid.Rows.Count - 1].Cells[2];
                    satisgrid.Rows[satisgrid.Rows.Count - 1].Selected = false;

                }
                catch (IndexOutOfRangeException ex)
                {
                }
                catch (ArgumentOutOfRangeException ex)
                {
                }


            }
        }
    }
}
