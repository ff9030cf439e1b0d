/*
 * Builds a printable report of reservation movements, and handles a few other form events. The
 * menu handler turns the branch list in subesec and the two masked date boxes into a parameterised
 * WHERE clause. It reads movements joined to products and reservations, adds up to three payment
 * entries per document from REZTAHSILAT, and shows the result in a ribbon print preview. Two
 * checkbox handlers save their state to FENSAZO.INI, and showing the form resets cost values on
 * returned movements.
 */
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System.Windows.Forms.DataVisualization.Charting;
namespace FENSAZO
{
    public partial class centerraporu : Form
    {

        /// <summary>
        /// Puts each document's payments only on the row where EVRAKNO differs from the row before
        /// it, so later rows of the same document keep blank payment columns.
        /// </summary>
        private void lOGOFORMATINDARAPORLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string st = "";
            string[] subeler = new string[0];
            if (subesec.Trim() != "")
            {
                // subesec holds branch codes joined by quote-comma-quote, so "A','B" yields two
                // codes and the clause "IN(@sube0,@sube1)".
                subeler = subesec.Split(new[] { "','" }, StringSplitOptions.None);
                string[] subeparam = new string[subeler.Length];
                for (int i = 0; i < subeler.Length; i++)
                    subeparam[i] = "@sube" + i.ToString();
                st = "Where  REZHAREKET.SUBE  IN(" + string.Join(",", subeparam) + ")";
            }
            // The masked box shows "  /  /" when no date is typed, and then the bound is left out.
            if (tarih1txt.Text != "  /  /")
            {
                if (st == "")
                    st = " Where REZERVASYON.TARIH >= @tarih1";
                else
                    st = st + " and REZERVASYON.TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                if (st == "")
                    st = " Where REZERVASYON.TARIH <= @tarih2";
                else
                    st = st + " and REZERVASYON.TARIH <= @tarih2";
            }
            DataTable dt = new DataTable();
            // The empty-string and zero columns (ADRES, NOTE, the ODEME fields) only reserve slots
            // in the DataTable for the payment loop below to fill.
            SqlDataAdapter adt = new SqlDataAdapter("Select REZERVASYON.TARIH, REZHAREKET.ACIKLAMA, ADET, URUNMAMUL.KISAUNVAN,URUNMAMUL.MALIYET2,ALICI=REZHAREKET.KISAUNVAN,REZHAREKET.ULKE,ADRES = '',REZHAREKET.DOVIZ,REZHAREKET.BORCTUTAR, TEDARIKCI = URUNMAMUL.KISAUNVAN,TEDARIKMALIYET = URUNMAMUL.MALIYET2,ODEMESEKLI1 = '',ODEMESEKLI2 = '',ODEMESEKLI3 = '',ODEMEDOVIZ1='',ODEMEDOVIZ2='',ODEMEDOVIZ3='',ODEMETUTAR1=0,ODEMETUTAR2=0,ODEMETUTAR3=0,  SATICI,NOTE = '',EVRAKNO,REZERVASYON.SUBE,REZERVASYON.ACENTA,REZHAREKET.KOM1 from REZHAREKET JOIN URUNMAMUL on REZHAREKET.MADEN = URUNMAMUL.KOD JOIN REZERVASYON on REZHAREKET.KOD=REZERVASYON.KOD " + st + " order by TARIH", ANAMENUForm.baglanti);
            for (int i = 0; i < subeler.Length; i++)
                adt.SelectCommand.Parameters.AddWithValue("@sube" + i.ToString(), subeler[i]);
            if (tarih1txt.Text != "  /  /")
                adt.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2));
            if (tarih2txt.Text != "  /  /")
                adt.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2));
            adt.Fill(dt);
            DataTable dt4 = new DataTable();
            int m = 1; string evr = "";
            // evr holds the previous row's document number, so payments are fetched once each time
            // the number changes.
            foreach (DataRow dr in dt.Rows)
            {
                if (evr != dr["EVRAKNO"].ToString())
                {
                    if (evr == "")
                    { evr = dr["EVRAKNO"].ToString(); }

                    SqlDataAdapter adt4 = new SqlDataAdapter("Select * from REZTAHSILAT Where EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                    adt4.SelectCommand.Parameters.AddWithValue("@evrakno", dr["EVRAKNO"].ToString());
                    // dt4 must be empty before each Fill, which is why it is cleared at the end of
                    // every pass.
                    adt4.Fill(dt4);
                    m = 1;
                    try
                    {
                        // m runs 1, 2, 3 to pick the payment column set. A fourth payment has no
                        // matching column, so its assignment throws and the catch stops filling,
                        // keeping the first three.
                        foreach (DataRow dr4 in dt4.Rows)
                        {
                            dr["ODEMESEKLI" + m.ToString()] = dr4["TUR"];
                            dr["ODEMEDOVIZ" + m.ToString()] = dr4["DOVIZ"];
                            dr["ODEMETUTAR" + m.ToString()] = dr4["TUTAR"];
                            m++;
                        }
                    }
                    catch { dt4.Clear(); m = 1; }
                }
                evr = dr["EVRAKNO"].ToString(); dt4.Clear();
            }
            // Detaches the previous table before the new one is bound.
            ozel_rapor.DataSource = "";

            ozel_rapor.DataSource = dt;
            ozel_rapor.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Sets landscape layout and zero margins on every side for the grid's print output.
        /// </summary>
        private void gridView3_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            PrintingSystemBase print = (PrintingSystemBase)e.PrintingSystem;
            print.PageSettings.Landscape = true;
            print.PageSettings.PaperName = "A3";
            print.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            print.PageSettings.LeftMargin = 0;
            print.PageSettings.RightMargin = 0;
            print.PageSettings.TopMargin = 0;
            print.PageSettings.BottomMargin = 0;
        }

        private void aylikgoster_CheckedChanged(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles inf = new ANAMENUForm.RWIniFiles();
            inf.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
            // The setting is written to FENSAZO.INI under an empty section name each time the box
            // changes.
            inf.WriteIni("", "CIRO_AYLIK_GOSTER", Convert.ToString(aylikgoster.EditValue));
        }

        private void iadeduselim_CheckedChanged(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles inf = new ANAMENUForm.RWIniFiles();
            inf.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
            // Stores the checkbox value as text under CIRO_IADE_DUS in the same empty-named
            // section as the monthly setting.
            inf.WriteIni("", "CIRO_IADE_DUS", Convert.ToString(iadeduselim.EditValue));
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            acentegrid.ShowRibbonPrintPreview();

        }

        private void grd2_ColumnPositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every time the form is shown, both cost fields of all movements marked IADE = 'Y' are
        /// set to 0.001. ExecuteNonQuery needs baglanti to be open already, and any error,
        /// including a closed connection, is swallowed without notice.
        /// </summary>
        private void centerraporu_Shown(object sender, EventArgs e)
        {
            try
            {
                SqlCommand sil_tah = new SqlCommand("UPDATE REZHAREKET SET MALIYET=0.001,MALIYET2=0.001 Where IADE ='Y'  ", ANAMENUForm.baglanti);
                sil_tah.ExecuteNonQuery();

            }
            catch
            {
            }

        }

        /// <summary>
        /// Releases the designer components container before the base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
