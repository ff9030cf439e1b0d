using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The product's stock: net STOKDUR quantity (AGIREN - ACIKAN) by batch and branch for the code in urunkodu.
    /// </summary>
    public partial class isemri_stok : Form
    {
        public static string urunkodu = "";

        public isemri_stok()
        {
            InitializeComponent();
        }

        private void isemri_stok_Load(object sender, EventArgs e)
        {
            Text = "Ürün Stok Durumu: " + urunkodu;
            SqlCommand cm = new SqlCommand("Select URUNKOD,PARTI,SUBE,SUM(AGIREN-ACIKAN) as STOK From STOKDUR Where URUNKOD=@kod group by URUNKOD,PARTI,SUBE having SUM(AGIREN-ACIKAN)<>0 order by PARTI,SUBE", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kod", urunkodu ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cm).Fill(dt);
            grid.DataSource = dt;
        }
    }
}
