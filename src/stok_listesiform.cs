using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Stock on hand of one branch (the caller fills subetxt): one row per product, batch and
    /// stock type from STOKDUR, pieces and grams in minus out, empty balances left out.
    /// </summary>
    public partial class stok_listesiform : Form
    {
        public stok_listesiform()
        {
            InitializeComponent();
        }

        void listele()
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select URUNKOD,PARTI,TUR,URUNTUR,URUNCINS,URUNAILE,SUM(AGIREN-ACIKAN) as ADET,SUM(GGIREN-GCIKAN) as GRAM From STOKDUR Where SUBE = @sube group by URUNKOD,PARTI,TUR,URUNTUR,URUNCINS,URUNAILE having SUM(AGIREN-ACIKAN) <> 0 or SUM(GGIREN-GCIKAN) <> 0 order by URUNKOD,PARTI", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            new SqlDataAdapter(cmd).Fill(dt);
            stokgrid.DataSource = dt;
            double adet = 0, gram = 0;
            foreach (DataRow r in dt.Rows) { adet += Convert.ToDouble(r["ADET"]); gram += Convert.ToDouble(r["GRAM"]); }
            toplamlbl.Text = string.Format("toplam: {0:0} adet  {1:F3} gr", adet, gram);
        }

        private void stok_listesiform_Shown(object sender, EventArgs e)
        {
            listele();
        }

        private void subetxt_Leave(object sender, EventArgs e)
        {
            listele();
        }

        private void stok_listesiform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && ActiveControl == subetxt) listele();
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
