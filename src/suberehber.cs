/*
 * Shows a picker of branches from SUBE, each with stock quantity and gram totals summed from
 * STOKDUR, and returns the chosen branch through static fields. Load and the search handler both
 * query over the shared ANAMENUForm.baglanti connection, bind the result to the grid and tint rows
 * that have a nonzero MEVCUT. Choosing by button, double-click or Enter runs Sec_Click, which
 * re-queries, finds the current row's KOD, stores the code and name, sets DialogResult to Yes and
 * closes. The context menu opens a stock list for the current row's branch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class suberehber : Form
    {
        public suberehber()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so callers read the choice after the dialog closes; if no row matches, they keep
        /// whatever value they held before.
        /// </summary>
        public static string subekod, subeadi;
        private void suberehform_Load(object sender, EventArgs e)
        {
            // Opening an already open SqlConnection throws, so the shared connection is closed
            // first.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet komdiyalog = new DataSet();
            SqlCommand kmt = new SqlCommand();
            kmt.Connection = ANAMENUForm.baglanti;
            kmt.CommandType = CommandType.Text;
            // The outer join keeps branches with no STOKDUR rows; their sums come back NULL and
            // the grid shows them as 0 through the column's NullValue.
            kmt.CommandText = " select KOD,ADI,SUM(AGIREN-ACIKAN)as MEVCUT,SUM(GGIREN-GCIKAN)as GRAM from SUBE LEFT OUTER JOIN STOKDUR on (KOD = SUBE) group by KOD,ADI ";
            SqlDataAdapter kmtyaz = new SqlDataAdapter(kmt);
            kmtyaz.Fill(komdiyalog);
            suberehgrid.DataSource = komdiyalog.Tables[0];
            foreach (DataGridViewRow row in suberehgrid.Rows)
            {
                int miktar = 0;
                try
                {
                    // A NULL sum gives an empty string, and Convert.ToInt32 throws on that, so the
                    // catch turns it into 0 and the row stays white; for example, MEVCUT 5 turns
                    // green and NULL stays white.
                    miktar = Convert.ToInt32(row.Cells["MEVCUT"].Value.ToString());
                }
                catch
                {
                    miktar = 0;
                }
                if (miktar != 0)
                {
                    row.DefaultCellStyle.BackColor = Color.GreenYellow;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row, so nothing happens and the dialog stays
            // open.
            if (suberehgrid.CurrentRow == null) return;
            suberehgrid.AutoGenerateColumns = false;
            DialogResult = DialogResult.Yes;
            DataSet komdiyalog = new DataSet();
            SqlCommand kmt = new SqlCommand();
            kmt.Connection = ANAMENUForm.baglanti;
            kmt.CommandType = CommandType.Text;
            kmt.CommandText = "select KOD,ADI,SUM(AGIREN-ACIKAN)as MEVCUT,SUM(GGIREN-GCIKAN)as GRAM" + " from SUBE LEFT OUTER JOIN STOKDUR on (KOD = SUBE) group by KOD,ADI";
            SqlDataAdapter kmtyaz = new SqlDataAdapter(kmt);
            kmtyaz.Fill(komdiyalog);
            // Single quotes in the code are doubled so they cannot end the DataTable filter string
            // early; if several rows match, the last one wins.
            DataRow[] cariadi = komdiyalog.Tables[0].Select("KOD='" + suberehgrid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");
            foreach (DataRow dr in cariadi)
            {
                subekod = dr[0].ToString();
                subeadi = dr[1].ToString();
            }
            this.Close();
        }

        private void suberehgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            // Only KOD is matched, as a substring, and the text goes in as a parameter; for
            // example, "01" matches both "A01" and "0105".
            if (bul.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand(" select KOD,ADI,SUM(AGIREN-ACIKAN)as MEVCUT,SUM(GGIREN-GCIKAN)as GRAM from SUBE LEFT OUTER JOIN STOKDUR on (KOD = SUBE) " + "  Where KOD  LIKE('%' + @bul + '%')" + " group by KOD,ADI order by KOD ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@bul", bul.Text);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
                suberehgrid.DataSource = dt;
                foreach (DataGridViewRow row in suberehgrid.Rows)
                {
                    int miktar = 0;
                    try
                    {
                        miktar = Convert.ToInt32(row.Cells["MEVCUT"].Value.ToString());
                    }
                    catch
                    {
                        miktar = 0;
                    }
                    if (miktar != 0)
                    {
                        row.DefaultCellStyle.BackColor = Color.GreenYellow;
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            else
            {
                // An emptied search box brings back the full list, which this query does not sort
                // by KOD.
                DataSet abc = new DataSet();
                SqlCommand islt = new SqlCommand();
                islt.Connection = ANAMENUForm.baglanti;
                islt.CommandType = CommandType.Text;
                islt.CommandText = " select KOD,ADI,SUM(AGIREN-ACIKAN)as MEVCUT,SUM(GGIREN-GCIKAN)as GRAM from SUBE LEFT OUTER JOIN STOKDUR on (KOD = SUBE) group by KOD,ADI ";
                SqlDataAdapter islyaz = new SqlDataAdapter(islt);
                islyaz.Fill(abc);
                suberehgrid.DataSource = abc.Tables[0];
                foreach (DataGridViewRow row in suberehgrid.Rows)
                {
                    int miktar = 0;
                    try
                    {
                        miktar = Convert.ToInt32(row.Cells["MEVCUT"].Value.ToString());
                    }
                    catch
                    {
                        miktar = 0;
                    }
                    if (miktar != 0)
                    {
                        row.DefaultCellStyle.BackColor = Color.GreenYellow;
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }

        private void suberehgrid_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on and the form's KeyDown uses this handler too, so Enter selects from
            // anywhere on the form.
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        private void suberehgrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any typed character sends focus to the search box so the user can keep filtering.
            bul.Focus();
        }

        private void stokİstesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (suberehgrid.CurrentRow == null) return;
            stok_listesiform frm = new stok_listesiform();
            // The selected branch code goes into the stock list form, which is shown modally.
            frm.subetxt.Text = suberehgrid.CurrentRow.Cells["KOD"].Value.ToString();
            frm.ShowDialog();
        }
    }
}
