/*
 * Keeps the GRUP5 table's ACIKLAMA values in a grid, running every query over the shared
 * SqlConnection ANAMENUForm.baglanti. Load fills the grid. ekle_Click inserts the typed value only
 * when no row holds it yet. Sil_Click deletes the selected value after confirmation. Both reload
 * the grid just as Load does. KeyPreview lets the key handlers see keys before the focused control
 * does.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class grup5 : Form
    {       
        
        public grup5() { InitializeComponent(); }

        private void grup5form_Load(object sender, EventArgs e)
        {
            // Close does nothing on a closed connection, so this pair leaves the shared connection
            // open whatever state it was in before; it stays open afterwards.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            System.Data.DataSet tablo = new System.Data.DataSet();
            System.Data.SqlClient.SqlCommand komut = new System.Data.SqlClient.SqlCommand(" Select ACIKLAMA From GRUP5 ", ANAMENUForm.baglanti);
            System.Data.SqlClient.SqlDataAdapter adaptor = new System.Data.SqlClient.SqlDataAdapter(komut);
            adaptor.Fill(tablo);
            // The grid column binds through DataPropertyName "ACIKLAMA", so the selected column
            // must keep that name.
            grup1grid.DataSource = tablo.Tables[0];
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            string x = grup1txt.Text;
            // Only trailing whitespace is removed and written back: "ABC  " becomes "ABC", while "
            // ABC" keeps its leading space.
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
                // The insert below reuses this command and its @aciklama parameter; a count of 1
                // or more skips the insert without any message.
                komut.CommandText = "Select Count(*) From GRUP5 Where ACIKLAMA = @aciklama";
                komut.Parameters.AddWithValue("@aciklama", grup1txt.Text);
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "INSERT INTO GRUP5(ACIKLAMA)values (@aciklama)";
                    komut.ExecuteNonQuery();
                }
                // The box is cleared and the grid reloaded whether or not a row was inserted.
                ANAMENUForm.baglanti.Close();
                grup1txt.Text = "";
                ANAMENUForm.baglanti.Open();

                System.Data.DataSet tablo = new System.Data.DataSet();
                SqlCommand komut2 = new SqlCommand(" Select ACIKLAMA From GRUP5 ", ANAMENUForm.baglanti);
                System.Data.SqlClient.SqlDataAdapter adaptor = new System.Data.SqlClient.SqlDataAdapter(komut2);
                adaptor.Fill(tablo);
                grup1grid.DataSource = tablo.Tables[0];
            }
        }
        private void Sil_Click(object sender, EventArgs e)
        {
            if (grup1grid.CurrentRow == null)
                return;
            // Only Yes deletes; No and Cancel leave the table unchanged.
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                System.Data.DataSet tablo = new System.Data.DataSet();
                // Rows are matched by value, so every GRUP5 row holding the selected ACIKLAMA is
                // removed.
                SqlCommand komut = new SqlCommand(" delete From GRUP5 Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@aciklama", grup1grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                komut.ExecuteNonQuery();
                System.Data.DataSet tablo1 = new System.Data.DataSet();
                SqlCommand komut1 = new SqlCommand(" Select ACIKLAMA From GRUP5 ", ANAMENUForm.baglanti);
                System.Data.SqlClient.SqlDataAdapter adaptor = new System.Data.SqlClient.SqlDataAdapter(komut1);
                adaptor.Fill(tablo1);
                grup1grid.DataSource = tablo1.Tables[0];
            }

        }

        private void grup5_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus forward through the controls and wrap at the end; Up moves
            // backward.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();

        }

        private void grup5_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is replaced by its culture-dependent upper-case form, so typing
            // "a" enters "A".
            string strChar = e.KeyChar.ToString().ToUpper();
            char[] charChar = strChar.ToCharArray();
            e.KeyChar = charChar[0];
        }
    }
}
