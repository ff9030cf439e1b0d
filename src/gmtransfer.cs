/*
 * Lists the TRANSFER rows whose KOD equals grammamul.grammamulkod, oldest TARIH first, in the
 * read-only atolyegrid, and lets the keyboard move focus or close the form. The shared connection
 * ANAMENUForm.baglanti is closed and reopened before the query and closed again after it.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    public partial class gmtransfer : Form
    {
        public gmtransfer()
        {
            InitializeComponent();
            
        }

        private void gmtransfer_KeyDown(object sender, KeyEventArgs e)
        {
            {
                // Return and Down move focus forward and Up moves it backward, wrapping at the
                // ends; Escape closes the form.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);
                if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);
                if (e.KeyCode == Keys.Escape) this.Close();
            }
        }

        private void gmtransfer_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("Select TARIH,SUBE,OLDSUBE,GRAM,ADET from TRANSFER  Where KOD=@kod  order by TARIH ", ANAMENUForm.baglanti); 
            cmd.Parameters.AddWithValue("@kod", (object)grammamul.grammamulkod ?? DBNull.Value);
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(ds);
            // Fill puts the single SELECT result into Tables[0], and the grid columns pick their
            // fields by DataPropertyName.
            atolyegrid.DataSource = ds.Tables[0];
            ANAMENUForm.baglanti.Close();
        }
    }
}
