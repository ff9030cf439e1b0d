/*
 * Lists sales for a date range, grouped by agency, branch, guide, original currency and GONDERI,
 * with the original amount and both cost columns summed from the reservation tables, and binds the
 * result to the grid. On load the range is set to the current calendar year and the query runs at
 * once. The show button reruns it with whatever the two masked date boxes hold. Each date box is
 * checked for a parsable date when focus leaves it, and printing opens a landscape A4 preview with
 * zero margins.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    public partial class ACENTE_REHBER : Form
    {
        public ACENTE_REHBER()
        {
            InitializeComponent();
        }

        private void ACENTA_REHBER_Load(object sender, EventArgs e)
        {
            DateTime bugun = DateTime.Now;
            DateTime ilkgun = new DateTime(bugun.Year, 01, 01);
            DateTime sonGun = ilkgun.AddYears(1).AddDays(-1);
            tarih1txt.Text = ilkgun.ToString("dd/MM/yyyy");
            // For year Y, AddYears(1).AddDays(-1) from 1 January Y lands on 31 December Y, so the
            // boxes read 01/01/Y and 31/12/Y.
            tarih2txt.Text = ilkgun.AddYears(1).AddDays(-1).ToString("dd/MM/yyyy");
            gosterbtn_Click(sender, e);
        }

        private void ACENTA_REHBER_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form before child controls because KeyPreview is set, so Enter
            // and Down move focus forward, Up moves it back, and Escape closes the form.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void ACENTA_REHBER_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is upper-cased with the current culture before the focused
            // control receives it.
            string kod = e.KeyChar.ToString().ToUpper();
            char[] ch = kod.ToCharArray();
            e.KeyChar = ch[0];
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            // The connection is shared through ANAMENUForm and is only opened here if it is
            // closed.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            try
            {

                string tarih1 = "";
                string ilkTarih = null;
                string sonTarih = null;
                // A box whose text equals "  /  /" is treated as empty and adds no filter.
                // DD/MM/YYYY is reordered to YYYYMMDD through Substring(6,4), (3,2) and (0,2).
                if (tarih1txt.Text != "  /  /") { ilkTarih = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2); tarih1 = " Where REZHAREKET.TARIH >= @ilkTarih"; }
                if (tarih2txt.Text != "  /  /")
                {
                    sonTarih = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                    // If only the end date is given, its condition has to start the WHERE clause.
                    // Otherwise it is joined to the start condition with AND.
                    if (tarih1 == "")
                    {
                        tarih1 = tarih1 + " Where REZHAREKET.TARIH <= @sonTarih";
                    }
                    else
                    {
                        tarih1 = tarih1 + " and REZHAREKET.TARIH <= @sonTarih";
                    }
                }


                
                DataTable b = new DataTable();
                // The filter text is inserted before GROUP BY. The inner joins drop movement rows
                // that have no matching reservation or no URUNMAMUL row for both MADEN and PARTI.
                SqlDataAdapter adtr1 = new SqlDataAdapter("Select ACENTA,REZERVASYON.SUBE,REZERVASYON.REHBER,REZHAREKET.ORIJINALDOVIZ,SUM(ORIJINALTUTAR) as ORIJINALTUTAR,\r\n                                                         SUM(REZHAREKET.MALIYET) as MALIYET, SUM(REZHAREKET.MALIYET2) as MALIYET2,GONDERI From REZERVASYON\r\n                                                         INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD\r\n                                                         INNER JOIN URUNMAMUL on REZHAREKET.MADEN = URUNMAMUL.KOD and REZHAREKET.PARTI = URUNMAMUL.PARTI  \r\n                " + tarih1 + " group by ACENTA,REZERVASYON.SUBE,REZERVASYON.REHBER,REZHAREKET.ORIJINALDOVIZ,GONDERI ", ANAMENUForm.baglanti);
                // Parameters are added only for the conditions that were written into the clause.
                if (ilkTarih != null) adtr1.SelectCommand.Parameters.AddWithValue("@ilkTarih", ilkTarih);
                if (sonTarih != null) adtr1.SelectCommand.Parameters.AddWithValue("@sonTarih", sonTarih);
               
                adtr1.Fill(b);
                // Each run binds a new table, replacing the previous result. Any failure in
                // building or filling is shown as a message box.
                musterigrid.DataSource = b;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The preview raises grd_PrintInitialize, which sets the page layout.
            musterigrid.ShowRibbonPrintPreview();
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {

                    // The parse uses the current culture. On failure focus goes back to the box,
                    // so the user must fix or clear it.
                    Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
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
                    Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {

            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;

            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }
    }
}
