/*
 * Keeps the GRUP6 table's ACIKLAMA values in a grid, running every query over the shared
 * SqlConnection ANAMENUForm.baglanti. The grid is filled on Load. ekle_Click adds the typed value
 * only when it is absent. Sil_Click removes the selected value after a Yes. After each change the
 * grid is requeried the same way. Key handlers run first because KeyPreview is set.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class grup6 : Form
    {
        public grup6() { InitializeComponent(); }

        private void grup6form_Load(object sender, EventArgs e)
        {
            // Closing first makes Open succeed even if the shared connection was left open; a
            // Close on a closed connection is harmless.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            System.Data.DataSet tablo = new System.Data.DataSet();
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(" Select ACIKLAMA From GRUP6 ", ANAMENUForm.baglanti);
            System.Data.SqlClient.SqlDataAdapter adaptor = new System.Data.SqlClient.SqlDataAdapter(komut);
            adaptor.Fill(tablo);
            // The first table of the DataSet feeds the grid, whose ACIKLAMA column binds by
            // DataPropertyName.
            grup1grid.DataSource = tablo.Tables[0];
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            string x = grup1txt.Text;
            // Trailing spaces are cut and written back to the box, so "XYZ " is checked and stored
            // as "XYZ".
            grup1txt.Text = x.TrimEnd();
            if (grup1txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                grup1txt.Focus();
            }
            else

{
                ANAMENUForm.baglanti.Close();
                SqlCommand komut = new SqlCommand();
                komut.CommandType = System.Data.CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                // A COUNT(*) result of 0 means the value is new; any other count skips the insert
                // silently, and the same parameter is reused by the INSERT.
                komut.CommandText = "Select Count(*) From GRUP6 Where ACIKLAMA = @aciklama";
                komut.Parameters.AddWithValue("@aciklama", grup1txt.Text);
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "INSERT INTO GRUP6(ACIKLAMA)values (@aciklama)";
                    komut.ExecuteNonQuery();
                }
                // The box is emptied and the list refreshed even when the value was a duplicate.
                ANAMENUForm.baglanti.Close();
                grup1txt.Text = "";
                ANAMENUForm.baglanti.Open();
                System.Data.DataSet tablo = new System.Data.DataSet();
                SqlCommand komut2 = new SqlCommand(" Select ACIKLAMA From GRUP6 ", ANAMENUForm.baglanti);
                System.Data.SqlClient.SqlDataAdapter adaptor = new System.Data.SqlClient.SqlDataAdapter(komut2);
                adaptor.Fill(tablo);
                grup1grid.DataSource = tablo.Tables[0];
            }
        }
        private void grup6form_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down advance focus, wrapping past the last control; Up goes back.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);

            // Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
                Close();

        }

        private void grup6form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is upper-cased under the current culture before the control
            // receives it.
            string strChar = e.KeyChar.ToString().ToUpper();
            char[] charChar = strChar.ToCharArray();
            e.KeyChar = charChar[0];
        }
        private void Sil_Click(object sender, EventArgs e)
        {
            if (grup1grid.CurrentRow == null)
                return;
            // Only a Yes answer deletes; No or Cancel does nothing.
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                System.Data.DataSet tablo = new System.Data.DataSet();
                // Deletion is by value, so all GRUP6 rows equal to the selected ACIKLAMA go.
                SqlCommand komut = new SqlCommand(" delete From GRUP6 Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@aciklama", grup1grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                komut.ExecuteNonQuery();
                System.Data.DataSet tablo1 = new System.Data.DataSet();
                SqlCommand komut1 = new SqlCommand(" Select ACIKLAMA From GRUP6 ", ANAMENUForm.baglanti);
                System.Data.SqlClient.SqlDataAdapter adaptor = new System.Data.SqlClient.SqlDataAdapter(komut1);
                adaptor.Fill(tablo1);
                grup1grid.DataSource = tablo1.Tables[0];
            }

        }
    }
}
