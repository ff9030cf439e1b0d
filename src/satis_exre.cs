/*
 * Shows, in one read-only grid, the rows of CARIHAR and REZHAREKET whose MADEN equals
 * urunmamulkod. The load handler fills the grid once through the shared connection, and pressing
 * Escape closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class satis_exre : Form
    {
        public satis_exre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is static, so callers set it before the form loads. The query filters on it, and a
        /// null value is sent as an empty string.
        /// </summary>
        public static string urunmamulkod = "";

     

        private void urunmamul_exre_Load(object sender, EventArgs e)
        {
            try
            {
                // Closing first keeps Open from throwing if another form left the shared
                // connection open.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dt = new DataTable();
                // UNION ALL keeps every row. Column names come from the first SELECT, so EVRAKNO
                // and KISAUNVAN show as CARIKOD and CARIADI, and KOD='' keeps both column lists
                // equal.
                SqlDataAdapter da = new SqlDataAdapter(" SELECT CARIKOD,CARIADI,TARIH,MADEN,PARTI,HARTIP,SUBE,ADET,GRAM,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,KOD='',ACIKLAMA from CARIHAR " +
                    " Where MADEN = @maden" +
                    "  union all select EVRAKNO,KISAUNVAN,TARIH,MADEN,PARTI,HARTIP,SUBE,ADET,GRAM,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,KOD,ACIKLAMA from REZHAREKET Where MADEN = @maden", ANAMENUForm.baglanti);
                da.SelectCommand.Parameters.AddWithValue("@maden", urunmamulkod ?? "");
                da.Fill(dt);
                // Grid columns bind by DataPropertyName, so the query's column names must match
                // the designer's columns.
                gramlog_grid.DataSource = dt;
                
                ANAMENUForm.baglanti.Close();
            }
            catch (Exception ex)
            {
                // On failure, the connection is closed before the message is shown, so other forms
                // can open it later.
                ANAMENUForm.baglanti.Close();
                MessageBox.Show(ex.Message);
            }
        }

     
        private void urunmamul_exreform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void gramlog_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }
    }
}
