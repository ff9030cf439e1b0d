/*
 * A report form that lists sales figures per assistant, grouped by date, document number and
 * return flag, and optionally by branch. Every refresh goes through gosterbtn_Click, which uses
 * the shared static connection ANAMENUForm.baglanti, opening it if it is closed. That method first
 * writes zeros and 'N' over NULLs in REZHAREKET, then builds a date filter from the two masked
 * boxes and fills the grid. Loading the form, leaving either date box and toggling the branch box
 * all trigger a refresh, and the other button opens a print preview.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class center_asist_penformans : Form
    {
        public center_asist_penformans()
        {
            InitializeComponent();
        }

        private void center_asist_penformans_Load(object sender, EventArgs e)
        {
            // Defaults to the current month. For a 30-day month, the first day plus one month
            // minus one day gives the 30th.
            DateTime dt1 = DateTime.Now;
            DateTime dt2 = new DateTime(dt1.Year, dt1.Month, 1);
            DateTime dt3 = dt2.AddMonths(1).AddDays(-1);
            tarih1txt.Text = dt2.ToString("dd/MM/yyyy");
            tarih2txt.Text = dt3.ToString("dd/MM/yyyy");
            // Runs the report at once, so the grid is filled on open.
            gosterbtn_Click(sender,e);
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            string sub = "";
            // Ignores any errors here. NULLs are replaced first because
            // ORIJINALTUTAR-IADEORIJINALTUTAR evaluates to NULL in SQL if either side is NULL, and
            // IADE NOT IN('Y') is never true for a NULL IADE.
            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sil2 = new SqlCommand("UPDATE REZHAREKET SET IADEORIJINALTUTAR=0 Where IADEORIJINALTUTAR is NULL; UPDATE REZHAREKET SET ORIJINALTUTAR=0 Where ORIJINALTUTAR is NULL; UPDATE REZHAREKET SET IADE='N' Where IADE is NULL;   ", ANAMENUForm.baglanti);
                sil2.ExecuteNonQuery();
            }
            catch
            {

            }
            try
            {



                // When checked, REZERVASYON.SUBE is added to both the select list and the GROUP
                // BY, so each branch gets its own rows.
                if (subeayirtxt.Checked == true)
                {
                    sub = " ,REZERVASYON.SUBE ";
                }
                else
                {
                    sub = "";
                }
                string sartcumle = "";
                string tarih1 = "";
                string tarih2 = "";
                // "  /  /" is the text of a blank mask. A blank start date adds no lower bound.
                if (tarih1txt.Text != "  /  /")
                {
                    // Reorders the dd/MM/yyyy mask text into a yyyyMMdd string. The year comes
                    // from characters 6–9, the month from 3–4 and the day from 0–1, and the server
                    // compares the result with TARIH.
                    tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                    sartcumle = " Where REZERVASYON.TARIH >= @tarih1";
                }
                if (tarih2txt.Text != "  /  /")
                {
                    // The end date is applied with or without a start date.
                    tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                    sartcumle = (sartcumle == "" ? " Where" : sartcumle + " and") + " REZERVASYON.TARIH <= @tarih2";
                }
                DataTable dt = new DataTable();
                // Rows with IADE='Y' have MALIYET, MALIYET2, ADET, KOMISYON, KALAN and KALAN2
                // negated. NULLIF turns a zero cost sum into NULL, so the ratio becomes NULL
                // instead of failing. PIRIM is 0.5% of net sales, so a net of 1000 gives 5.
                SqlDataAdapter dataadap = new SqlDataAdapter("Select REZERVASYON.TARIH,EVRAKNO,REZHAREKET.KOM1,SUM(ORIJINALTUTAR-IADEORIJINALTUTAR) as ORIJINALTUTAR,  MALIYET = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET) else SUM(-MALIYET) end, MALIYET2 = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET2) else SUM(-MALIYET2) end,  ADET = CASE WHEN IADE NOT IN('Y') Then SUM(ADET) else SUM(-ADET) end, KOMISYON = CASE WHEN IADE NOT IN('Y')Then   SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) else    SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) * (-1)end,  KATLAMAORAN = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)),  KATLAMAORAN2 = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET2, 0)),  PIRIM = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR)*0.005,  KALAN = CASE WHEN IADE NOT IN('Y')Then  SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR +  MALIYET)) else SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR +  MALIYET))*(-1) end,  KALAN2 = CASE WHEN IADE NOT IN('Y')Then  SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET2)) else SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET2)) * (-1) end,  IADE = CASE WHEN IADE NOT IN('Y')Then   'HAYIR' else'EVET' end  " + sub + " From REZERVASYON  INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + sartcumle + "  and REZHAREKET.KOM1!='' group by REZERVASYON.TARIH,REZHAREKET.KOM1,IADE,EVRAKNO " + sub + " order by ORIJINALTUTAR desc,REZHAREKET.KOM1,REZERVASYON.TARIH,IADE", ANAMENUForm.baglanti);
                // Both parameters are always added, even when empty, but only those named in
                // sartcumle are used.
                dataadap.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
                dataadap.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
                dataadap.Fill(dt);
                // The main view grd binds columns by FieldName, including SUBE when it is present.
                musterigrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Clears the old data so a failed refresh does not leave stale rows on screen.
                musterigrid.DataSource = null;
                MessageBox.Show(ex.Message);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Uses grd's print options, which expand and print details.
            musterigrid.ShowRibbonPrintPreview();
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    // Convert.ToDateTime parses with the current culture. On failure the user is
                    // warned and focus returns to the box.
                    DateTime dt1 = Convert.ToDateTime(tarih1txt.Text);
                    
                }
                catch
                {
                    
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
                
                
            }
            // Refreshes even after a rejected date. A failed query clears the grid and shows the
            // error.
            gosterbtn_Click(sender, e);
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt2 = Convert.ToDateTime(tarih2txt.Text);
                    
                }
                catch
                {
                    
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
                
                
            }
            gosterbtn_Click(sender, e);
        }

        private void subeayirtxt_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box re-runs the query so the branch column and grouping take effect.
            gosterbtn_Click(sender,e);
        }
    }
}
