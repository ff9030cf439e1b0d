/*
 * Lists reservations in a grid and returns the one the user picks. On load, one grouped query
 * joins each reservation to its movement rows and sums their quantities and amounts, and the
 * result is bound to the grid. Double-click, the "seç" button or Enter re-runs a similar query,
 * finds the focused row's KOD, stores two of its values in the static fields and closes the form
 * with DialogResult.Yes. Typed characters build the grid's find filter, which is echoed in the
 * bottom text box, and rows whose summed quantity shows as non-zero are highlighted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class rezreh : Form
    {
        /// <summary>
        /// Set only by Sec_Click, to the KOD and ACIKLAMA of the picked reservation. They are
        /// static, so they outlive the form and are not cleared when it loads again; closing
        /// without a pick leaves the previous values in place.
        /// </summary>
        public static string subekod, subeadi;
        public rezreh()
        {
            InitializeComponent();
        }

        private void suberehform_Load(object sender, EventArgs e)
        {
            // Closing first lets Open succeed whether or not another form left the shared
            // connection open, because SqlConnection.Open throws on an already open connection.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The LEFT OUTER JOIN keeps reservations that have no REZHAREKET rows; for those,
            // TOPLAMADET and TUTAR come back NULL. The CAST in ORDER BY requires every KOD to
            // convert to an int, otherwise the query fails.
            SqlCommand komut = new SqlCommand("Select REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,SUM(REZHAREKET.ADET) as TOPLAMADET,SUM(REZHAREKET.BORCTUTAR) as TUTAR,REZERVASYON.SUBE From REZERVASYON  LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD    group by REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,REZERVASYON.SUBE  order by TARIH desc,CAST( REZERVASYON.KOD AS INT )  desc", ANAMENUForm.baglanti);
            komut.CommandType = CommandType.Text;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(komut);
            da.Fill(dt);
            rezgrid.DataSource = dt;
            rezgrid.Refresh();
            rezgrid.RefreshDataSource();
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            // Returns without closing when no row is focused, for example when the grid is empty.
            if (grd.GetFocusedRowCellValue("KOD") == null) return;
            DialogResult = DialogResult.Yes;
            DataSet cagir = new DataSet();
            // Unlike the load query, this one also groups by REZHAREKET.DOVIZ, so a reservation
            // with movements in two currencies yields two rows with the same KOD.
            SqlCommand verisilKOD = new SqlCommand("Select REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.ALTACENTA,REZERVASYON.ALTACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,SUM(REZHAREKET.ADET) as TOPLAMADET,SUM(REZHAREKET.BORCTUTAR) as TUTAR,REZHAREKET.DOVIZ/*,SUM(DOVIZTUTAR) as TAHSILAT*/ From REZERVASYON  LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD /* LEFT OUTER JOIN REZTAHSILAT on REZERVASYON.KOD = REZTAHSILAT.KOD*/    group by REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.ALTACENTA,REZERVASYON.ALTACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,REZHAREKET.DOVIZ,REZERVASYON.SUBE  order by REZERVASYON.TARIH desc, CAST( REZERVASYON.KOD AS INT )  desc ", ANAMENUForm.baglanti);
            verisilKOD.CommandType = CommandType.Text;
            SqlDataAdapter da = new SqlDataAdapter(verisilKOD);
            da.Fill(cagir);
            // Doubling single quotes keeps the DataTable.Select filter valid: a KOD of A'1 becomes
            // the filter KOD='A''1'.
            DataRow[] found = cagir.Tables[0].Select("KOD='" + grd.GetFocusedRowCellValue("KOD").ToString().Replace("'", "''") + "'", null);
            foreach (DataRow row in found)
            {
                // Column 0 is KOD and column 1 is ACIKLAMA in the query above. When several rows
                // share the KOD, the last match wins.
                subekod = row[0].ToString();
                subeadi = row[1].ToString();
            }
            Close();
        }

        private void suberehgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter forwards to the same selection path as double-click.
        /// </summary>
        private void suberehgrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }
        private void suberehgrid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void rezreh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 8 is Backspace, which drops the last filter character. For example, "abc"
            // becomes "ab", and an empty filter stays empty.
            if (e.KeyChar == 8)
            {
                if (grd.FindFilterText.Length > 0)
                {
                    grd.FindFilterText = grd.FindFilterText.Substring(0, grd.FindFilterText.Length - 1);
                }
            }
            else if (grd.FindFilterText == "")
            {
                grd.FindFilterText = e.KeyChar.ToString();
            }
            else
            {
                grd.FindFilterText += e.KeyChar.ToString();
            }
            // bultxt is disabled, so it only displays the current filter.
            bultxt.Text = grd.FindFilterText;
        }

        private void rezreh_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first. Outside the grid, Enter and Down move
            // focus forward and Up moves it back. Enter still reaches Sec_Click below.
            if (ActiveControl != rezgrid)
            {

                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)

                    SelectNextControl(ActiveControl, true, Enabled, true, true);

                if (e.KeyCode == Keys.Up)

                    SelectNextControl(ActiveControl, false, Enabled, true, true);
            }
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void grd_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            {
                // Negative handles belong to group and other non-data rows, which are not styled.
                if (e.RowHandle >= 0)
                {
                    string fatspelltutar = "";
                    try
                    {
                        // The display text uses the column's {0:N0} format: a sum of 1234 shows
                        // "1,234" and the row is highlighted, 0 shows "0" and is not, and NULL
                        // shows "" and is not. If reading the text fails, the row is left
                        // unstyled.
                        fatspelltutar = View.GetRowCellDisplayText(e.RowHandle, View.Columns["TOPLAMADET"]);
                    }
                    catch
                    {
                        fatspelltutar = "";
                    }
                    if (fatspelltutar != "0")
                    {
                        if (fatspelltutar != "")
                        {
                            // Highlight the appearance settings of a specific row.
                            e.Appearance.BackColor = System.Drawing.Color.GreenYellow;
                        }
                    }
                }

            }

        }

      

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Previews the main view as it is currently filtered and sorted.
            grd.ShowPrintPreview();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Opens modally; the grid is not reloaded afterwards.
            center_rezervasyon inceleme = new center_rezervasyon();
            inceleme.ShowDialog();
        }

        private void stokİstesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grd.GetFocusedRowCellValue("KOD") == null) return;
            stok_listesiform stok = new stok_listesiform();
            // The focused KOD is written into the stock form's text box before it is shown.
            stok.subetxt.Text = grd.GetFocusedRowCellValue("KOD").ToString();
            stok.ShowDialog();
        }
    }
}
