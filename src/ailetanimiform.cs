/*
 * Maintains the ACIKLAMA entries of the AILE table through the shared connection on ANAMENUForm.
 * Load fills the grid sorted by ACIKLAMA. The add and delete buttons each change the table and
 * then rerun that same select, so the grid shows the table as it stands after each change. Key
 * handlers uppercase typed characters and move focus with Enter, Up and Down.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class ailetanimiform : Form
    {
        public ailetanimiform()
        {
            InitializeComponent();
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            if (ailetxt.Text.Trim() == "")
            {
                MessageBox.Show("açıklama geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                ailetxt.Focus();
            }
            else
            {
                // Closing before opening brings the shared connection to an open state whatever
                // state another form left it in, because Open on an already open connection
                // throws.
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                System.Data.SqlClient.SqlCommand tb = new System.Data.SqlClient.SqlCommand
                    ("Select Count(*) From AILE Where ACIKLAMA = @ACIKLAMA", ANAMENUForm.baglanti);
                tb.Parameters.AddWithValue("@ACIKLAMA", ailetxt.Text.Trim());
                // Counts rows whose text equals the trimmed input; for example, typing " KAPI "
                // checks for "KAPI".
                int ve = (int)tb.ExecuteScalar();
                // A match takes the update path, which writes back the same text, so no second row
                // with that text is added; otherwise a new row is inserted. Both commands reuse
                // the parameter already set above.
                if (ve > 0)
                {
                    tb.CommandText = "UPDATE AILE SET ACIKLAMA = @ACIKLAMA Where ACIKLAMA = @ACIKLAMA";
                    tb.ExecuteNonQuery();
                }
                else
                {
                    tb.CommandText = "INSERT INTO AILE(ACIKLAMA)values (@ACIKLAMA)";
                    tb.ExecuteNonQuery();
                }
                ailetxt.Text = "";
                DataTable dt = new DataTable();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter
                    (" Select ACIKLAMA From AILE order by ACIKLAMA", ANAMENUForm.baglanti);
                da.Fill(dt);
                ailegrid.DataSource = dt;
            }

        }
        private void markaform_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control does, so Enter
            // and Down move focus forward, Up moves back and Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void markaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with its uppercase form under the current culture, so
            // "a" is entered as "A".
            string m = Convert.ToString(e.KeyChar.ToString().ToUpper());
            char[] ti = m.ToCharArray();
            e.KeyChar = ti[0];
        }

        private void markaform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter
                (" Select ACIKLAMA From AILE order by ACIKLAMA", ANAMENUForm.baglanti);
            da.Fill(dt);
            ailegrid.DataSource = dt;
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no current row, for example when the table is
            // empty.
            if (ailegrid.CurrentRow == null)
                return;
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                System.Data.SqlClient.SqlCommand da = new System.Data.SqlClient.SqlCommand(" delete From AILE Where ACIKLAMA = @ACIKLAMA", ANAMENUForm.baglanti);
                // The delete matches on text alone, so every row with that same ACIKLAMA is
                // removed.
                da.Parameters.AddWithValue("@ACIKLAMA", ailegrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                da.ExecuteNonQuery();
                DataTable ddd = new DataTable();
                System.Data.SqlClient.SqlDataAdapter dda = new System.Data.SqlClient.SqlDataAdapter
                    (" Select ACIKLAMA From AILE order by ACIKLAMA ", ANAMENUForm.baglanti);
                dda.Fill(ddd);
                ailegrid.DataSource = ddd;
            }
        }
    }
}
