/*
 * Maintains rows of the KASATIP table, each a KOD code with an ACIKLAMA description, using the
 * shared connection ANAMENUForm.baglanti, which the handlers open before their commands run.
 * Leaving the code box loads that code's description. Saving updates an existing code or inserts a
 * new one. Deleting removes the row by code after a confirmation. The hesapreh picker, opened by a
 * button or F2, fills both boxes. Because KeyPreview is set, the form's key handlers see keys
 * before the focused control.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class kasa_tipiform : Form
    {
        public kasa_tipiform()
        {
            InitializeComponent();
        }

        private void Yeni_Click(object sender, EventArgs e)
        {
            kodtxt.Text = "";
            aciklamatxt.Text = "";
        }

        private void Kaydet_Click(object sender, EventArgs e)
        {
            SqlCommand sqlcomm = new SqlCommand();
            sqlcomm.CommandType = System.Data.CommandType.Text;
            sqlcomm.Connection = ANAMENUForm.baglanti;

            // Close on an already closed connection does nothing, so closing first lets Open
            // succeed even if an earlier handler left the connection open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            sqlcomm.CommandText = "Select Count(*) From KASATIP Where KOD = @KOD";
            sqlcomm.Parameters.AddWithValue("@KOD", kodtxt.Text);
            // The count runs before validation and decides between update and insert. For example,
            // a count of 1 means the code exists, so the update branch runs.
            int sayac = (int)(sqlcomm.ExecuteScalar());

            if (kodtxt.Text == "")
            {
                MessageBox.Show("Kod boş geçilemez, kontrol ediniz...!!");
                kodtxt.Focus();
            }
            else if (aciklamatxt.Text == "")
            {
                MessageBox.Show("açıklama hanesi boş geçilemez, kontrol ediniz...!!");
                aciklamatxt.Focus();
            }
            else
            {
                // The parameter is added to the same command that already holds @KOD, so either
                // statement below can use both parameters.
                sqlcomm.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                if (sayac > 0)
                {

                    sqlcomm.CommandText = "Update  KASATIP SET ACIKLAMA = @ACIKLAMA Where KOD = @KOD";
                    sqlcomm.ExecuteNonQuery();
                    kodtxt.Focus();
                }
                else
                {
                    sqlcomm.CommandText = "insert into KASATIP (KOD,ACIKLAMA)" + "values (@KOD,@ACIKLAMA)";
                    sqlcomm.ExecuteNonQuery();
                }
            }
            // This runs after validation failures as well as after a write, so the connection is
            // closed on every path through this method.
            ANAMENUForm.baglanti.Close();
            kodtxt.Focus();
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // The delete uses the code currently in kodtxt, whether or not it was loaded from the
            // table.
            if (MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SqlCommand sqlcomm = new SqlCommand();
                sqlcomm.CommandType = System.Data.CommandType.Text;
                sqlcomm.Connection = ANAMENUForm.baglanti;

                ANAMENUForm.baglanti.Open();
                sqlcomm.CommandText = "Delete From KASATIP Where KOD = @KOD";
                sqlcomm.Parameters.AddWithValue("@KOD", kodtxt.Text);
                sqlcomm.ExecuteNonQuery();
                kodtxt.Focus();
                // Reuses the new-record handler to clear both boxes after the row is gone.
                Yeni_Click(sender, e);
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                kodtxt.Focus();
            }

        }

        private void kasa_tipiform_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move forward in tab order and Up moves backward, wrapping at the
            // ends.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void kasa_tipiform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uppercases every typed character using the current culture. A one-character string
            // stays non-empty after ToUpper, so letter[0] always exists.
            string word = e.KeyChar.ToString().ToUpper();
            char[] letter = word.ToCharArray();
            e.KeyChar = letter[0];
        }

        private void sec_Click(object sender, EventArgs e)
        {
            hesapreh hesapReh = new hesapreh();
            // Values are copied only when the picker returns Yes with a non-empty code. The code
            // and description are read from static members on hesapreh, not from the dialog
            // instance.
            if (hesapReh.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    kodtxt.Text = hesapreh.akod;
                    aciklamatxt.Text = hesapreh.aaciklama;
                }
            }
            kodtxt.Focus();
        }

        /// <summary>
        /// This fires whenever focus leaves the code box, so moving to the description box loads
        /// that code's stored text or clears the box if the code is unknown.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlcomm = new SqlCommand();
            sqlcomm.CommandType = System.Data.CommandType.Text;
            sqlcomm.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Open();
            sqlcomm.CommandText = "Select Count(*) From KASATIP Where KOD = @KOD";
            sqlcomm.Parameters.AddWithValue("@KOD", kodtxt.Text);
            int sayac = (int)(sqlcomm.ExecuteScalar());

            if (sayac > 0)
            {
                SqlCommand sql = new SqlCommand("Select KOD,ACIKLAMA From KASATIP Where KOD = @KOD", ANAMENUForm.baglanti);
                sql.Parameters.AddWithValue("@KOD", kodtxt.Text);
                SqlDataReader sq = sql.ExecuteReader();

                // Only the first matching row is read. Its description replaces whatever the user
                // typed.
                if (sq.Read())
                {
                    aciklamatxt.Text = sq["ACIKLAMA"].ToString();
                }
            }
            else
            {
                aciklamatxt.Text = "";
            }
            ANAMENUForm.baglanti.Close();
        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the code box opens the same picker as the select button.
            if (e.KeyCode == Keys.F2)
                sec_Click(sender, e);
        }

        private void kodtxt_Enter(object sender, EventArgs e)
        {
            // A new tooltip is created on every entry and shown for 5000 ms, which is 5 seconds.
            ToolTip tool = new ToolTip();
            tool.Show("masraf kodu tanımı, kasada kullanılacak masrafların kodu...", kodtxt, 5000);
        }

        private void aciklamatxt_Enter(object sender, EventArgs e)
        {
            ToolTip tool = new ToolTip();
            tool.Show("masraf açıklaması, kasada kullanılacak masrafın açıklaması girilir, zorun lu bir alandır.!", aciklamatxt, 5000);
        }
    }
}
