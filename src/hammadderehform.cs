using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Raw material look-up: lists the unbarcoded metals of GRAMMAMUL (the codes the workshop
    /// screens accept as raw material) and, unless Tag is 1, the stones of TAS. The chosen row
    /// goes back through akod, atanim (MADEN or STOK) and amilyem, with DialogResult.Yes.
    /// </summary>
    public partial class hammadderehform : Form
    {
        public static string akod = "", atanim = "", amilyem = "";

        public hammadderehform()
        {
            InitializeComponent();
        }

        private void listele()
        {
            string sql = "Select KOD,ACIKLAMA,MILYEM,'MADEN' as TANIM From GRAMMAMUL Where BARKODSUZ='Y' and SARRAFIYE='N' and (KOD LIKE ('%' + @bul + '%') or ACIKLAMA LIKE ('%' + @bul + '%'))";
            if (!Equals(Tag, 1))
                sql += " union all Select KOD,ACIKLAMA,1 as MILYEM,'STOK' as TANIM From TAS Where KOD LIKE ('%' + @bul + '%') or ACIKLAMA LIKE ('%' + @bul + '%')";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter(sql + " order by KOD", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@bul", bul.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            grid.DataSource = dt;
        }

        private void hammadderehform_Load(object sender, EventArgs e)
        {
            akod = atanim = amilyem = "";
            listele();
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            listele();
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            akod = grid.CurrentRow.Cells["KOD"].Value.ToString();
            atanim = grid.CurrentRow.Cells["TANIM"].Value.ToString();
            amilyem = grid.CurrentRow.Cells["MILYEM"].Value.ToString();
            DialogResult = DialogResult.Yes;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void hammadderehform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Sec_Click(sender, e);
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
