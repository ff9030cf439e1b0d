/*
 * Asks the logged-in user for their password and, when it matches, stamps the approving user and
 * time on the ATOLYE rows whose FISNO equals the static fisno. The outcome is exposed through the
 * static onay field, which is set to Y only after the update succeeds.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace FENSAZO
{
    public partial class atolye_onay : Form
    {
        /// <summary>
        /// Slip number whose rows are approved; it is read when the update runs.
        /// </summary>
        public static String fisno = "";
        public static String onay = "N";
        String sifre = "";
        public atolye_onay()
        {
            InitializeComponent();
        }

        private void atolye_onay_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus forward, Up moves it back, and Escape closes the dialog
            // without approving.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void atolye_onay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases each typed character.
            String d = e.KeyChar.ToString().ToUpper();
            char[] k = d.ToCharArray();
            e.KeyChar = k[0];
        }

        private void girisbtn_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The user id is matched against CARIKODU; if no customer row has it, the click does
            // nothing.
            SqlCommand komut2 = new SqlCommand("Select Count(*) From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            komut2.Parameters.AddWithValue("@carikodu", "" + ANAMENUForm.userid);
            int sayac = (int)komut2.ExecuteScalar();
            if (sayac > 0)
            {
                SqlCommand komut = new SqlCommand("Select SIFRE From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@carikodu", "" + ANAMENUForm.userid);
                SqlDataReader oku = komut.ExecuteReader();

                if (oku.Read())
                {
                    this.sifre = oku["SIFRE"].ToString();
                }

                // The typed text must equal the stored password exactly, using an ordinal string
                // comparison.
                if (sifretxt.Text == sifre)
                {
                    try
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Every ATOLYE row with this slip number gets the approver and a yyyyMMdd
                        // HH:mm:ss timestamp.
                        SqlCommand komut1 = new SqlCommand("UPDATE ATOLYE  SET ONAYID=@onayid,ONAYZAMAN=@onayzaman Where FISNO=@fisno ", ANAMENUForm.baglanti);
                        komut1.Parameters.AddWithValue("@onayid", ANAMENUForm.user ?? "");
                        komut1.Parameters.AddWithValue("@onayzaman", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komut1.Parameters.AddWithValue("@fisno", fisno ?? "");
                        komut1.ExecuteNonQuery();

                        onay = "Y";
                        this.Close();

                    }
                    catch
                    {
                        // If the update fails, the same wrong-password message is shown and onay
                        // is left unchanged.
                        MessageBox.Show("yalnış şifre girdiniz lütfen yeniden deneyiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("yalnış şifre girdiniz lütfen yeniden deneyiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    sifretxt.Focus();
                }

            }

        }
    }
}
