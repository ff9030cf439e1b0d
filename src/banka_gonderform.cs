/*
 * Lets the user pick a deposit bank by name and hands its code back to the caller. The load
 * handler fills a drop-down list with the BANKA names of rows whose TUR is MEVDUAT. The select
 * button looks the chosen name up again, stores its KOD in the static bankasecildi and closes with
 * DialogResult.Yes, which a caller reads after ShowDialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class banka_gonderform : Form
    {
        public static string bankasecildi;
        public banka_gonderform()
        {
            InitializeComponent();
        }

        private void banka_gonderform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Yes is returned only when a bank code was read; otherwise the form stays open. If
        /// several accounts share a bank name, the first KOD read is taken.
        /// </summary>
        private void Sec_Click(object sender, EventArgs e)
        {
            // Cleared first so that a code from an earlier selection is never handed back when
            // this lookup finds nothing.
            bankasecildi = null;
            if (bankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand okumakomut = new SqlCommand("Select KOD From BANKA Where BANKA = @banka", ANAMENUForm.baglanti);
                okumakomut.Parameters.AddWithValue("@banka", bankatxt.Text);
                SqlDataReader oku = okumakomut.ExecuteReader();

                if (oku.Read())
                {
                    bankasecildi = oku["KOD"].ToString();

                }
                oku.Close();
                ANAMENUForm.baglanti.Close();
            }
            if (bankasecildi == null)
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void banka_gonderform_Load(object sender, EventArgs e)
        {
            // Closing first puts the shared connection in a known closed state, so Open does not
            // throw if another handler left it open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataSet dset = new DataSet();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = CommandType.Text;
            komut.CommandText = "Select BANKA From BANKA Where TUR='MEVDUAT' ";
            SqlDataAdapter adtr = new SqlDataAdapter(komut);
            adtr.Fill(dset);
            // Names are added in query order, and a name stored on several rows appears once per
            // row.
            foreach (DataRow bs in dset.Tables[0].Rows)
            {
                bankatxt.Items.Add(bs[0].ToString());
            }

            dset.Clear();
            ANAMENUForm.baglanti.Close();
        }
    }
}
