/*
 * Shows the open HAVUZ work orders for one product in a read-only grid. The caller sets the static
 * urunkodu before showing the form, and the code also appears in the title.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// The product's production: the open work orders (HAVUZ, KAPALI = 'N') for the code in urunkodu.
    /// </summary>
    public partial class isemri_uretim_stok : Form
    {
        public static string urunkodu = "";

        public isemri_uretim_stok()
        {
            InitializeComponent();
        }

        private void isemri_uretim_stok_Load(object sender, EventArgs e)
        {
            Text = "Üretimdeki İş Emirleri: " + urunkodu;
            SqlCommand cm = new SqlCommand("Select FISNO,TARIH,URUNKOD,PARTI,ADET,YENIDEPARTMAN,KIME,TTARIH,ACIKLA1 From HAVUZ Where URUNKOD=@kod and KAPALI='N' order by FISNO", ANAMENUForm.baglanti);
            // A null code is sent as "", so the query then matches only rows with an empty
            // URUNKOD.
            cm.Parameters.AddWithValue("@kod", urunkodu ?? "");
            DataTable dt = new DataTable();
            // The shared connection is not opened here; Fill opens a closed connection itself and
            // closes it again.
            new SqlDataAdapter(cm).Fill(dt);
            grid.DataSource = dt;
        }
    }
}
