/*
 * Shows a pick list of workshop definitions with net gram and carat balances, summed from the
 * movement table joined on the workshop code. Load picks one of three queries from the static
 * Tagdegeri, binds the result to the grid and colours each row by the sign of its GRAM total.
 * Typing in the search box runs a parameterised query that matches a code substring under the same
 * department filter. Choosing a row by button, double-click or Enter stores its code in the static
 * akod and closes the form. Closing resets Tagdegeri to 1, so a caller must set it again before
 * each showing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class atolyerehform : Form
    {
        /// <summary>
        /// Filter mode read by Load and the search: 1 lists all rows, 2 only DEPARTMAN 'ATOLYE', 3
        /// only DEPARTMAN 'FIRE'; any other value sets no command text in Load.
        /// </summary>
        public static int Tagdegeri = 1;
        /// <summary>
        /// Holds the code of the chosen row, for the caller to read after the dialog returns.
        /// </summary>
        public static string akod ="";
        public static string aaciklama = "";
        public static string ayetkili = "";
        public static string adepartman = "";

        public atolyerehform()
        {
            InitializeComponent();
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty grid, nothing is chosen and the form stays
            // open.
            if (atolyerehgrid.CurrentRow == null) return;
            atolyerehgrid.AutoGenerateColumns = false;
            // Setting Yes makes ShowDialog return Yes to the caller once Close runs below.
            DialogResult = DialogResult.Yes;
            DataSet ds = new DataSet();
            SqlCommand sorgu = new SqlCommand();
            sorgu.Connection = ANAMENUForm.baglanti;
            sorgu.CommandType = CommandType.Text;
            sorgu.CommandText = "select ATOLYE_TANIMI.KOD,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI,GRUP,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as KRAT from ATOLYE_TANIMI LEFT OUTER JOIN ATOLYE on (ATOLYE_TANIMI.KOD = ATOLYE.ATOLYE) group by ATOLYE_TANIMI.KOD,GRUP,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI";
            SqlDataAdapter adptr = new SqlDataAdapter(sorgu);
            adptr.Fill(ds);
            DataRow[] ara = ds.Tables[0].Select("KOD LIKE ('" + atolyerehgrid.CurrentRow.Cells["KOD"].Value.ToString() + "%')");
            akod = atolyerehgrid.CurrentRow.Cells["KOD"].Value.ToString();
           Close();
        }

        private void carirehform_Load(object sender, EventArgs e)
        {
            // Closes and reopens the shared connection, so the fill below starts on an open
            // connection whatever its state was before.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataSet ds = new DataSet();
            SqlCommand sorgu = new SqlCommand();
            sorgu.Connection = ANAMENUForm.baglanti;
            sorgu.CommandType = CommandType.Text;
            if(Tagdegeri == 1)
            {
                // The LEFT OUTER JOIN keeps workshops that have no movements; their sums come back
                // NULL, which the GRAM and KRAT columns display as "0".
                sorgu.CommandText = "select ATOLYE_TANIMI.KOD,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as KRAT,GRUP from ATOLYE_TANIMI LEFT OUTER JOIN ATOLYE on (ATOLYE_TANIMI.KOD = ATOLYE.ATOLYE) group by ATOLYE_TANIMI.KOD,GRUP,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI ";
            }
            else if(Tagdegeri == 2)
            {
                sorgu.CommandText = "select ATOLYE_TANIMI.KOD,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as KRAT,GRUP from ATOLYE_TANIMI LEFT OUTER JOIN ATOLYE on (ATOLYE_TANIMI.KOD = ATOLYE.ATOLYE) Where ATOLYE_TANIMI.DEPARTMAN='ATOLYE' group by ATOLYE_TANIMI.KOD,GRUP,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI";
            }
            else if(Tagdegeri == 3)
            {
                sorgu.CommandText = "select ATOLYE_TANIMI.KOD,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as KRAT,GRUP from ATOLYE_TANIMI LEFT OUTER JOIN ATOLYE on (ATOLYE_TANIMI.KOD = ATOLYE.ATOLYE) Where ATOLYE_TANIMI.DEPARTMAN='FIRE' group by ATOLYE_TANIMI.KOD,GRUP,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI ";
            }
            SqlDataAdapter adptr = new SqlDataAdapter(sorgu);
            adptr.Fill(ds);
            atolyerehgrid.DataSource = ds.Tables[0];
            foreach (DataGridViewRow row in atolyerehgrid.Rows)
            {
                double h = 0; try { h = Convert.ToDouble(row.Cells["GRAM"].Value); } catch { h = 0; }
                if (h > 0) { row.DefaultCellStyle.BackColor = Color.GreenYellow; }
                else if (h < 0) { row.DefaultCellStyle.BackColor = Color.Red; }
                else { row.DefaultCellStyle.BackColor = Color.White; }
            }
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            // An empty box runs no query, so the grid keeps its last search result.
            if (bul.Text != "")
            {

                DataSet ds = new DataSet();
                // The @tag conditions fold the three Load filters into one statement. For example,
                // tag 2 with "A1" returns only ATOLYE rows whose code contains A1.
                SqlCommand sorgu = new SqlCommand("select ATOLYE_TANIMI.KOD,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI,SUM(GIREN-CIKAN)as GRAM,SUM(GIRENCT-CIKANCT)as KRAT,GRUP from ATOLYE_TANIMI LEFT OUTER JOIN ATOLYE on (ATOLYE_TANIMI.KOD = ATOLYE.ATOLYE) Where ATOLYE_TANIMI.KOD LIKE('%' + @bul + '%') AND (@tag = 1 OR (@tag = 2 AND ATOLYE_TANIMI.DEPARTMAN='ATOLYE') OR (@tag = 3 AND ATOLYE_TANIMI.DEPARTMAN='FIRE')) group by ATOLYE_TANIMI.KOD,GRUP,ATOLYE_TANIMI.ACIKLAMA,ATOLYE_TANIMI.DEPARTMAN,YETKILI", ANAMENUForm.baglanti);
                sorgu.Parameters.AddWithValue("@tag", Tagdegeri);
                sorgu.Parameters.AddWithValue("@bul", bul.Text);
                SqlDataAdapter adpt = new SqlDataAdapter(sorgu);
                adpt.Fill(ds, "KOD");
                // Binding a new table replaces the grid rows, and the colours set in Load are not
                // applied to them.
                atolyerehgrid.DataSource = ds.Tables["KOD"];

            }
        }

        private void carirehform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Because KeyPreview is on, the form sees each key first, and replacing KeyChar passes
            // the upper-case character on to the focused control.
            string c = e.KeyChar.ToString().ToUpper(); char[] C = c.ToCharArray(); e.KeyChar = C[0];
        }

        private void carigrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void carigrid_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void carigrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row; double-clicking it selects nothing.
            if (e.RowIndex < 0) return;
            Sec_Click(sender, e);
        }

        private void carigrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void carigrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A character typed while the grid has focus moves focus to the search box, so the
            // following keystrokes go into the search.
            bul.Focus();
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box selects the grid's current row.
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }
        private void atolyerehform_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside the grid, Enter and Down move to the next tab stop and Up moves to the
            // previous one; inside the grid these keys keep their normal grid behaviour.
            if (ActiveControl != atolyerehgrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    SelectNextControl(ActiveControl, true, Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    SelectNextControl(ActiveControl, false, Enabled, true, true);
            }
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void atolyerehform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resets the filter to show all rows, so the next time the form opens it lists every
            // workshop unless the caller sets the mode again.
            Tagdegeri = 1;
        }
    }
}
