/*
 * Lists collection records from REZTAHSILAT, joined to their REZHAREKET rows and to BANKA, in a
 * DevExpress grid, filtered by payment type, a due-date range and a transaction-date range.
 * gosterbtn_Click does all querying: it builds a WHERE clause from whichever filters are filled,
 * adds a matching parameter for each one, and binds the result to the grid. Form load and every
 * filter box's Leave handler call it again. It uses the shared static connection
 * ANAMENUForm.baglanti, which it opens if it is closed and does not close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using System.Management;
using System.ServiceModel.Configuration;
using System.Net.NetworkInformation;
using DevExpress.Skins;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace FENSAZO
{
    public partial class center_tahsilat_fatura : Form
    {

        public center_tahsilat_fatura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole result set from the current filter boxes; on any exception the grid
        /// is cleared and the exception message is shown.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Closed connection is opened; any other state is used as it is.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // The first active filter starts the clause with Where and each later one appends
                // "and", so any mix of the five filters, or none, gives valid SQL.
                string whereli = "";
                if(islemtipitxt.Text.Trim()!="")
                {
                    whereli = "Where  REZTAHSILAT.TUR=@tur";
                }
              
                // "  /  /" is the Text of an empty "00/00/0000" mask, so a blank box adds no date
                // filter.
                if (tarih1txt.Text != "  /  /")
                    if (whereli == "")
                    {
                        whereli = " Where REZTAHSILAT.TARIH >= @tarih1";
                    }
                    else
                    {
                        whereli = whereli + " and REZTAHSILAT.TARIH >= @tarih1";
                    }
              
                if (tarih2txt.Text != "  /  /")
                    if (whereli == "")
                    {
                        whereli = " Where REZTAHSILAT.TARIH <= @tarih2";
                    }
                    else
                    {
                        whereli = whereli + " and REZTAHSILAT.TARIH <= @tarih2";
                    }

                // The itarih boxes filter on REZHAREKET.TARIH (transaction date), while the tarih
                // boxes filter on REZTAHSILAT.TARIH (due date).
                if (itarih1txt.Text != "  /  /")
                    if (whereli == "")
                    {
                        whereli = " Where REZHAREKET.TARIH >= @itarih1";
                    }
                    else
                    {
                        whereli = whereli + " and REZHAREKET.TARIH >= @itarih1";
                    }

                if (itarih2txt.Text != "  /  /")
                    if (whereli == "")
                    {
                        whereli = " Where REZHAREKET.TARIH <= @itarih2";
                    }
                    else
                    {
                        whereli = whereli + " and REZHAREKET.TARIH <= @itarih2";
                    }

                DataTable dt1 = new DataTable();
                // TUTAR and DOVIZTUTAR come out negated when the group's summed IADEORIJINALTUTAR
                // is above zero; otherwise the collection's own amounts are used. VKK becomes
                // 'VKK' for 'Y' and NULL otherwise, which grd_RowStyle reads. Grouping by
                // REZTAHSILAT.SIRANO keeps each collection row separate.
                SqlDataAdapter da = new SqlDataAdapter("select  VKK= CASE VKK WHEN 'Y' THEN 'VKK' end,REZHAREKET.ULKE,REZTAHSILAT.SAAT,BANKA.BANKA,BANKASUBE=BANKA.SUBE,REZHAREKET.SUBE,REZTAHSILAT.KOD,REZTAHSILAT.TUR,REZTAHSILAT.DOVIZ,TUTAR = CASE WHEN SUM(REZHAREKET.IADEORIJINALTUTAR)>0  Then  SUM(REZHAREKET.IADEORIJINALTUTAR)*-1 else REZTAHSILAT.TUTAR  end,DOVIZTUTAR = CASE WHEN SUM(REZHAREKET.IADEORIJINALTUTAR)>0  Then  SUM(REZTAHSILAT.DOVIZTUTAR)*-1 else REZTAHSILAT.DOVIZTUTAR  end, REZTAHSILAT.EVRAKNO,REZHAREKET.KISAUNVAN,REZTAHSILAT.KASA,REZTAHSILAT.TARIH,ISLEMTARIHI=REZHAREKET.TARIH from REZTAHSILAT  INNER JOIN REZHAREKET on REZTAHSILAT.EVRAKNO = REZHAREKET.EVRAKNO and REZTAHSILAT.KOD=REZHAREKET.KOD LEFT OUTER JOIN BANKA on REZTAHSILAT.KASA = BANKA.KOD " + whereli + " group by REZTAHSILAT.SIRANO,REZHAREKET.SUBE, REZTAHSILAT.KOD, REZTAHSILAT.TUR, REZTAHSILAT.DOVIZ, REZTAHSILAT.TUTAR, REZTAHSILAT.DOVIZTUTAR, REZTAHSILAT.EVRAKNO, REZHAREKET.KISAUNVAN, REZTAHSILAT.KASA, REZTAHSILAT.TARIH,REZHAREKET.TARIH,BANKA.BANKA,BANKA.SUBE,REZHAREKET.ULKE,REZTAHSILAT.SAAT,VKK  order by REZTAHSILAT.SAAT,REZHAREKET.TARIH desc,REZTAHSILAT.TARIH desc", ANAMENUForm.baglanti);
                // Each parameter is added under the same test as its clause piece above; a
                // placeholder without a parameter makes the query fail.
                if (islemtipitxt.Text.Trim() != "")
                    da.SelectCommand.Parameters.AddWithValue("@tur", islemtipitxt.Text);
                // Reorders dd/MM/yyyy text into a yyyyMMdd string by taking characters 6–9, then
                // 3–4, then 0–1.
                if (tarih1txt.Text != "  /  /")
                    da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2));
                if (tarih2txt.Text != "  /  /")
                    da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2));
                if (itarih1txt.Text != "  /  /")
                    da.SelectCommand.Parameters.AddWithValue("@itarih1", itarih1txt.Text.Substring(6, 4) + itarih1txt.Text.Substring(3, 2) + itarih1txt.Text.Substring(0, 2));
                if (itarih2txt.Text != "  /  /")
                    da.SelectCommand.Parameters.AddWithValue("@itarih2", itarih2txt.Text.Substring(6, 4) + itarih2txt.Text.Substring(3, 2) + itarih2txt.Text.Substring(0, 2));
                da.Fill(dt1);
                musterigrid.DataSource = dt1;
            }
            catch (Exception ex) { musterigrid.DataSource = null; MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Shows a print preview of the grid; page setup comes from grd_PrintInitialize.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            musterigrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Both transaction-date boxes are set to today before the first query, so the form opens
        /// on today's transactions only.
        /// </summary>
        private void acente_tahsilat_fatura_Load(object sender, EventArgs e)
        {
            itarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            itarih2txt.Text= DateTime.Now.Date.ToString("dd/MM/yyyy");
            gosterbtn_Click(sender, e);
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                // The parse only checks the text with the current culture; on failure it warns and
                // refocuses the box, but the query below still runs.
                try { DateTime tarihx = Convert.ToDateTime(tarih1txt.Text); }
                catch { MessageBox.Show("hatalı tarih"); tarih1txt.Focus(); }
            }
            // Leaving the box always re-runs the query, even when nothing changed.
            gosterbtn_Click(sender, e);
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try { DateTime tarihx = Convert.ToDateTime(tarih2txt.Text); }
                catch { MessageBox.Show("hatalı tarih"); tarih2txt.Focus(); }
            }
            gosterbtn_Click(sender, e);
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Printed pages are landscape A4 with all four margins set to zero.
            PrintingSystemBase pb = e.PrintingSystem as PrintingSystemBase;
            pb.PageSettings.Landscape = true;
            pb.PageSettings.PaperName = "A4";
            pb.PageSettings.LeftMargin = 0;
            pb.PageSettings.RightMargin = 0;
            pb.PageSettings.TopMargin = 0;
            pb.PageSettings.BottomMargin = 0;
        }

        private void islemtipitxt_Leave(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        private void grd_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles are not data rows and keep their default appearance.
            if (e.RowHandle >= 0)
            {
                // The display text is "VKK" only for rows the query marked; all other data rows
                // are painted white.
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["VKK"]);
                if (category == "VKK")
                    e.Appearance.BackColor = Color.LightYellow;
                else
                    e.Appearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Works the same way as tarih1txt_Leave, for the start of the transaction-date range.
        /// </summary>
        private void itarih1txt_Leave(object sender, EventArgs e)
        {
            if (itarih1txt.Text != "  /  /")
            {
                try { DateTime tarihx = Convert.ToDateTime(itarih1txt.Text); }
                catch { MessageBox.Show("hatalı tarih"); itarih1txt.Focus(); }
            }
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Works the same way for the end of the transaction-date range.
        /// </summary>
        private void itarih2txt_Leave(object sender, EventArgs e)
        {
            if (itarih2txt.Text != "  /  /")
            {
                try { DateTime tarihx = Convert.ToDateTime(itarih2txt.Text); }
                catch { MessageBox.Show("hatalı tarih"); itarih2txt.Focus(); }
            }
            gosterbtn_Click(sender, e);
        }
    }
}
