/*
 * Lets a customer change the password stored in the MUSTERI table. Leaving the old-password box
 * reads the stored password for musteriform.CARIKOD into sifre, and the new-password fields appear
 * only when it matches. Kaydet checks both again before running the UPDATE. Every database step
 * uses the shared ANAMENUForm.baglanti connection, closing it, reopening it and closing it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QRCoder;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Barcode;
using System.Data.SqlClient;



namespace FENSAZO
{
    public partial class usersifrefrom : Form
    {
        /// <summary>
        /// Stored password from the last lookup. It stays null until the old-password box has been
        /// left once, which lets Kaydet tell that no lookup happened.
        /// </summary>
        private string sifre;
        public usersifrefrom()
        {
            InitializeComponent();
        }

        private void eskisifretxt_Leave(object sender, EventArgs e)
        {
            sifre = "";
            // Closing first puts the shared connection in a known state, because Open on an
            // already open SqlConnection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand bak = new SqlCommand("Select * From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            bak.Parameters.AddWithValue("@carikodu", "" + musteriform.CARIKOD);
            SqlDataReader dr = bak.ExecuteReader();
            // Only the first matching row is read. If no row matches, sifre stays empty, so only
            // an empty old-password entry counts as correct.
            if (dr.Read())
            {
                sifre=dr["SIFRE"].ToString();
            }
            ANAMENUForm.baglanti.Close();
            if (sifre==eskisifretxt.Text)
            {
                
                yenisifretekrarlbl.Visible = true;
                yenisifrelbl.Visible = true;
                yenisifretekrartxt.Visible = true;
                yenisifretxt.Visible = true;
            }
            else
            {
                
                yenisifretekrarlbl.Visible = false;
                yenisifrelbl.Visible = false;
                yenisifretekrartxt.Visible = false;
                yenisifretxt.Visible = false;
                MessageBox.Show("eski şifreyi yanlış girdiniz", "HATA !");
                eskisifretxt.Focus();
            }
        }

        private void yenisifretxt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Kaydet_Click(object sender, EventArgs e)
        {
            // Checked again because the old-password text may have changed since its Leave check,
            // or that check may never have run.
            if (sifre == null || sifre != eskisifretxt.Text)
            {
                MessageBox.Show("eski şifreyi yanlış girdiniz", "HATA !");
                eskisifretxt.Focus();
                return;
            }
            if (yenisifretxt.Text != yenisifretekrartxt.Text)
            {
                MessageBox.Show("yeni şefreyi yanlış girdiniz", "HATA !");
                yenisifretekrartxt.Focus();
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand veriekle = new SqlCommand();
            veriekle.CommandType = System.Data.CommandType.Text;
            veriekle.Connection = ANAMENUForm.baglanti;
            veriekle.CommandText = "update MUSTERI  SET SIFRE = @sifre Where CARIKODU = @carikodu";
            veriekle.Parameters.AddWithValue("@sifre", yenisifretxt.Text);
            veriekle.Parameters.AddWithValue("@carikodu", "" + musteriform.CARIKOD);
            // Writes the new text to every row with this CARIKODU.
            veriekle.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            this.Close();
        }

        private void usersifrefrom_Load(object sender, EventArgs e)
        {

        }

        private void yenisifretekrartxt_Leave(object sender, EventArgs e)
        {
            if (yenisifretxt.Text != yenisifretekrartxt.Text)
            {
                MessageBox.Show("yeni şefreyi yanlış girdiniz", "HATA !");
                yenisifretekrartxt.Focus();
            }
        }

        private void usersifrefrom_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves focus forward through the tab order and wraps at the end. Up
            // moves backward.
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void usersifrefrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview sends every keystroke here first, so each typed character, passwords
            // included, becomes upper case: 'a' becomes 'A'.
            string stringMe = e.KeyChar.ToString().ToUpper();
            char[] token = stringMe.ToCharArray();
            e.KeyChar = token[0];
        }

        private void cikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
