/*
 * Lists every CARIHAR movement whose MADEN equals the static kod in extregrid, ordered by TARIH
 * then SIRANO, and sums that code's STOKDUR rows into a one-line stock summary in stoklbl. Both
 * queries run once, in Load, so kod must be set before the form is created and shown. Escape
 * closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Movement statement of one stock code: the account movements (CARIHAR) whose MADEN is the
    /// code, oldest first, with the stock on hand (STOKDUR) below. The caller sets the static kod
    /// before creating the form.
    /// </summary>
    public partial class grammamul_extreform : Form
    {
        public static string kod = "";

        public grammamul_extreform()
        {
            InitializeComponent();
        }

        private void grammamul_extreform_Load(object sender, EventArgs e)
        {
            kodtxt.Text = kod;
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("select TARIH,CARIADI,HARTIP,TUR,ACIKLAMA,ADET,GRAM,FIYAT,BORCTUTAR,ALACAKTUTAR,DOVIZ,SUBE,REFNO from CARIHAR Where MADEN = @kod order by TARIH,SIRANO", ANAMENUForm.baglanti);
            // A null kod is sent as an empty string, so the parameter always has a value.
            cmd.Parameters.AddWithValue("@kod", kod ?? "");
            new SqlDataAdapter(cmd).Fill(dt);
            extregrid.DataSource = dt;
            DataTable st = new DataTable();
            SqlCommand cmd2 = new SqlCommand("select SUM(AGIREN) as AGIREN,SUM(ACIKAN) as ACIKAN,SUM(GGIREN) as GGIREN,SUM(GCIKAN) as GCIKAN from STOKDUR Where URUNKOD = @kod", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@kod", kod ?? "");
            new SqlDataAdapter(cmd2).Fill(st);
            double ag = 0, ac = 0, gg = 0, gc = 0;
            // SUM without GROUP BY returns one row even when no STOKDUR row matches, with every
            // sum NULL; the checks below turn those into 0.
            if (st.Rows.Count > 0)
            {
                DataRow r = st.Rows[0];
                ag = r["AGIREN"] == DBNull.Value ? 0 : Convert.ToDouble(r["AGIREN"]);
                ac = r["ACIKAN"] == DBNull.Value ? 0 : Convert.ToDouble(r["ACIKAN"]);
                gg = r["GGIREN"] == DBNull.Value ? 0 : Convert.ToDouble(r["GGIREN"]);
                gc = r["GCIKAN"] == DBNull.Value ? 0 : Convert.ToDouble(r["GCIKAN"]);
            }
            // Remaining stock is in minus out. For example, 5 pieces and 12.500 gr in with 2
            // pieces and 4.000 gr out shows kalan 3 adet 8.500 gr.
            stoklbl.Text = string.Format("giren: {0:0} adet {1:F3} gr   çıkan: {2:0} adet {3:F3} gr   kalan: {4:0} adet {5:F3} gr", ag, gg, ac, gc, ag - ac, gg - gc);
        }

        private void grammamul_extreform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
