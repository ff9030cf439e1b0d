/*
 * Lets a caller pick one HAMMADDE row. listele rebuilds the grid from the search text on load and
 * on every keystroke. Sec_Click copies the current row into the static fields, sets DialogResult
 * and closes. Double-click on a data row and Enter both go through Sec_Click, so they share its
 * no-row guard. Callers set Tagdegeri before opening and read the statics after ShowDialog
 * returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Raw-material look-up: lists HAMMADDE rows in a grid with a search box and hands the chosen
    /// row back through the static fields. Tagdegeri picks the list: 1 metals (AILE other than
    /// STOK), 2 stones (AILE STOK), any other value every row. Closing resets it to 1.
    /// </summary>
    public partial class stokrehform : Form
    {
        public static int Tagdegeri = 1;
        public static string stokkod = "", stokaciklama = "", stokmilyem = "", stoktur = "", stoktakipbirim = "";

        public stokrehform()
        {
            InitializeComponent();
        }

        void listele()
        {
            // The single @bul parameter feeds both LIKE patterns, so a row matches when KOD or
            // ACIKLAMA contains the typed text anywhere. An empty box matches every row.
            string sql = "select KOD,ACIKLAMA,MILYEM,TUR,CINS,AILE,TAKIPBIRIMI,TAKIPSEKLI from HAMMADDE Where (KOD LIKE ('%' + @bul + '%') or ACIKLAMA LIKE ('%' + @bul + '%'))";
            // ISNULL makes rows with no AILE count as metals, since a bare <> comparison with NULL
            // would drop them.
            if (Tagdegeri == 1) sql += " and ISNULL(AILE,'') <> 'STOK'";
            else if (Tagdegeri == 2) sql += " and AILE = 'STOK'";
            SqlCommand cmd = new SqlCommand(sql + " order by KOD", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@bul", bul.Text);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            stokgrid.DataSource = dt;
        }

        private void stokrehform_Load(object sender, EventArgs e)
        {
            listele();
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            listele();
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            // With no current row nothing is copied, so the statics keep the last pick and the
            // form stays open.
            if (stokgrid.CurrentRow == null) return;
            DataGridViewRow r = stokgrid.CurrentRow;
            stokkod = Convert.ToString(r.Cells["KOD"].Value);
            stokaciklama = Convert.ToString(r.Cells["ACIKLAMA"].Value);
            stokmilyem = Convert.ToString(r.Cells["MILYEM"].Value);
            stoktur = Convert.ToString(r.Cells["TUR"].Value);
            stoktakipbirim = Convert.ToString(r.Cells["TAKIPBIRIMI"].Value);
            // The result is Yes, not OK. vazgeç gives Cancel, and Escape closes without touching
            // the statics.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void stokgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Sec_Click(sender, e);
        }

        private void stokrehform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { Sec_Click(sender, e); e.Handled = true; }
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void stokrehform_FormClosing(object sender, FormClosingEventArgs e)
        {
            Tagdegeri = 1;
        }
    }
}
