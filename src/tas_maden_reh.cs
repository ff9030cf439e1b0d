/*
 * Shows a pick list that combines two tables in one grid and lets the user choose a row, whose KOD
 * and MILYEM are kept in static fields. Load fills the grid once. Because the form previews keys,
 * typing anywhere builds the grid's find text, and the read-only box shows a copy of it. Return
 * and the button both go through Sec_Click, which closes the form with DialogResult.Yes, while
 * Escape closes it without a choice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    public partial class tas_maden_reh : Form
    {
        /// <summary>
        /// These are public static so the choice can still be read after the form closes; Sec_Click
        /// writes them, and a value from an earlier pick remains if the dialog closes without a
        /// choice.
        /// </summary>
        public static string kod = "";
        public static string milyem = "";

        public tas_maden_reh()
        {
            InitializeComponent();
        }

        private void tas_maden_reh_Load(object sender, EventArgs e)
        {

            #region<YENİ BAĞLANTI>
            // The connection is shared through ANAMENUForm and opened only when closed, and it is
            // left open afterwards.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            #endregion
                DataTable dt=new DataTable();

            // UNION gives two tables one row shape: GRAMMAMUL rows are tagged MADEN, and TAS rows
            // get MILYEM '1' and the tag STOK. UNION also drops rows that are identical in all six
            // columns.
            SqlCommand cmd = new SqlCommand("select KOD,ACIKLAMA,MILYEM,TUR,CINS,'MADEN' as AILE from GRAMMAMUL "+
                " Where BARKODSUZ='Y' and SARRAFIYE = 'N' " + 
                " union select KOD,ACIKLAMA,'1',TUR,CINS,'STOK' as AILE from TAS ", ANAMENUForm.baglanti);

            SqlDataAdapter sqlstk=new SqlDataAdapter(cmd);
            sqlstk.Fill(dt);
            tasmadengrid.DataSource = dt;
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            // Empty text leaves the list that is already shown.
            if (bultxt.Text!="")
            {
                DataTable dt=new DataTable();
                // The GRAMMAMUL half matches the text only in KOD, while the TAS half matches KOD
                // or ACIKLAMA; the text is sent as a parameter and wrapped in % wildcards on the
                // server.
                SqlCommand cmd = new SqlCommand("select KOD,ACIKLAMA,MILYEM,TUR,CINS,'MADEN' as AILE from GRAMMAMUL "+
                    " Where BARKODSUZ='Y' and SARRAFIYE = 'N' and "+
                    " KOD LIKE('%' + @bul + '%') union select KOD,ACIKLAMA,'1',TUR,CINS,'STOK' as AILE from TAS "+
                    " Where KOD LIKE('%' + @bul + '%') or ACIKLAMA LIKE('%' + @bul + '%')  ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@bul", bultxt.Text);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                tasmadengrid.DataSource = dt;
            }
        }

        

        private void Sec_Click(object sender, EventArgs e)
        {
            // A null KOD means no data row has focus, for example when the grid is empty, so
            // nothing is chosen and the form stays open.
            if (grd.GetFocusedRowCellValue("KOD") == null)
                return;
            // Yes tells the caller that a row was picked, and both fields are set before Close.
            DialogResult = DialogResult.Yes;
            kod = grd.GetFocusedRowCellValue("KOD").ToString();
            milyem = grd.GetFocusedRowCellValue("MILYEM").ToString();
            Close();
             
        }


        private void tasmadengrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }


        private void tasmadengrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void tasmadengrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            bultxt.Focus();
        }

        private void tas_maden_reh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character is uppercased before it is used below.
            string ss = e.KeyChar.ToString().ToUpper();
            char[] cc = ss.ToCharArray();
            e.KeyChar = cc[0];
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }

            // Backspace (char 8) removes the last character of the find text, and other keys are
            // consumed and appended, e.g. "AB" plus a typed 'c' gives "ABC".
            if (e.KeyChar == 8)
            {
                if (grd.FindFilterText.Length > 0)
                {
                    grd.FindFilterText = grd.FindFilterText.Substring(0, grd.FindFilterText.Length - 1);
                }
            }
            else
            {
                e.Handled = true;
                if (grd.FindFilterText == "")
                {
                    grd.FindFilterText = e.KeyChar.ToString();
                }
                else
                {
                    grd.FindFilterText = grd.FindFilterText = grd.FindFilterText + e.KeyChar.ToString();
                }
            }

            // The grid's find text does the filtering; bultxt only shows it.
            bultxt.Text = grd.FindFilterText;
        }

        private void tas_maden_reh_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus moves between controls only when the grid is not active, so inside the grid
            // these keys go to the grid.
            if (!(ActiveControl == tasmadengrid))
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }


            if (e.KeyCode == Keys.Escape)
                Close();

            // Return also picks the focused row wherever focus is, after any focus move above.
            if (e.KeyCode == Keys.Return)
            {
                Sec_Click(sender, e);
            }
        }

        private void tas_maden_reh_Shown(object sender, EventArgs e)
        {
            bultxt.Focus();
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            // Return here picks the focused row, the same as the button.
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }
    }
}
