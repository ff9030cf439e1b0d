/*
 * Shows, read-only, the REFERANS rows whose KOD equals the static value urunmamul.urunmamulkod,
 * oldest first by TARIH then SAAT. Escape closes the form. The value is read once, on load, so it
 * has to be set before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class urunmamul_logform : Form
    {
        public urunmamul_logform()
        {
            InitializeComponent();
        }

        private void urunmamul_log_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void urunmamul_log_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand command = new SqlCommand();
            command.Connection = ANAMENUForm.baglanti;
            command.CommandType = CommandType.Text;
            command.CommandText = " select REFNO,ACIKLAMA,ADET,GRAM,USERID from REFERANS ";
            command.CommandText = command.CommandText + "Where KOD = @KOD ORDER by TARIH,SAAT ";
            // Joining with an empty string turns a null code into an empty string instead of null,
            // so the query then matches rows whose KOD is empty.
            command.Parameters.AddWithValue("@KOD", "" + urunmamul.urunmamulkod);
            
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            gramlog_grid.DataSource = ds.Tables[0];

            ANAMENUForm.baglanti.Close();
        }

       
    }
}
