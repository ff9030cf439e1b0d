/*
 * Lists BANKA rows whose TUR equals the static bankatur, narrows the list as the user types into
 * bul, and copies the chosen row's fields into public static fields for the caller to read after
 * the dialog closes. Every query first closes and reopens the shared ANAMENUForm.baglanti
 * connection. Callers set bankatur before showing the form, and a selection overwrites it with the
 * chosen row's TUR.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class bankarehform : Form
    {
        /// <summary>
        /// Filters every query; it keeps the last selected row's TUR, so later openings start from
        /// that type unless a caller resets it.
        /// </summary>
        public static string bankatur = "MEVDUAT";
        /// <summary>
        /// Written only by Sec_Click; they keep the previous selection's values until the next one.
        /// </summary>
        public static string bankakod, bankabanka, bankadoviz, bankahesap, bankasube, bankayetkili, bankaiban, bankasubeno, bankamusterino;

        public bankarehform()
        {
            InitializeComponent();
        }

        private void bankarehform_Load(object sender, EventArgs e)
        {
            // Closing first lets Open succeed even when the shared connection was left open
            // elsewhere.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataTable dt = new DataTable();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = CommandType.Text;
            komut.CommandText = " Select KOD,BANKA,HESAP,SUBE,YETKILI,IBAN,SUBENO,MUSTERINO,DOVIZ,TUR from BANKA " +
                                " Where TUR=@TUR   order by KOD,BANKA,TUR,DOVIZ ";
            komut.Parameters.AddWithValue("@TUR", bankatur);
            SqlDataAdapter da = new SqlDataAdapter(komut);
            da.Fill(dt);
            kasagrid.DataSource = dt;
        }

        private void kasagrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid behaves like pressing the choose button.
            if (e.KeyCode == Keys.Return) Sec_Click(sender, e);
        }

        private void kasagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character typed in the grid moves focus to the search box, so further typing
            // filters the list.
            bul.Focus();
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {
            // Non-empty text matches a substring of KOD or BANKA within the current TUR; empty
            // text reloads the whole TUR list, unordered unlike on load.
            if (bul.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                DataSet dt = new DataSet();
                SqlCommand komut = new SqlCommand();
                komut.Connection = ANAMENUForm.baglanti;
                komut.CommandType = CommandType.Text;
                komut.CommandText = " Select KOD,BANKA,HESAP,SUBE,YETKILI,IBAN,SUBENO,MUSTERINO,DOVIZ,TUR From BANKA " +
                                    " Where TUR=@TUR And (KOD like @BUL Or BANKA like @BUL) ";
                komut.Parameters.AddWithValue("@TUR", bankatur);
                // bul upper-cases input, so typing "zi" yields the pattern "%ZI%".
                komut.Parameters.AddWithValue("@BUL", "%" + bul.Text + "%");
                SqlDataAdapter da = new SqlDataAdapter(komut);
                da.Fill(dt);
                kasagrid.DataSource = dt.Tables[0];
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                DataTable dt = new DataTable();
                SqlCommand komut = new SqlCommand();
                komut.Connection = ANAMENUForm.baglanti;
                komut.CommandType = CommandType.Text;
                komut.CommandText = " Select KOD,BANKA,HESAP,SUBE,YETKILI,IBAN,SUBENO,MUSTERINO,DOVIZ,TUR " +
                                    " From BANKA " +
                                    " Where TUR=@TUR ";
                komut.Parameters.AddWithValue("@TUR", bankatur);
                SqlDataAdapter da = new SqlDataAdapter(komut);
                da.Fill(dt);
                kasagrid.DataSource = dt;
            }
        }

        private void Sec_Click(object sender, EventArgs e)
        {
            kasagrid.AutoGenerateColumns = false;
            // With no current row the handler returns without setting DialogResult.
            if (kasagrid.CurrentRow == null) return;
            // Lets the caller tell a real selection apart from the cancel button's Cancel result.
            DialogResult = DialogResult.Yes;

            DataSet dt = new DataSet();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = CommandType.Text;
            komut.CommandText = "Select KOD,BANKA,HESAP,SUBE,YETKILI,IBAN,SUBENO,MUSTERINO,DOVIZ,TUR From BANKA Where TUR=@TUR";
            komut.Parameters.AddWithValue("@TUR", bankatur);
            SqlDataAdapter da = new SqlDataAdapter(komut);
            da.Fill(dt);
            // Quotes are doubled so a KOD such as O'B becomes 'O''B' in the filter; if several
            // rows share a KOD, the loop keeps the last one.
            DataRow[] satirlar = dt.Tables[0].Select("KOD='" + kasagrid.CurrentRow.Cells["KOD"].Value.ToString().Replace("'", "''") + "'");
            foreach (DataRow bol in satirlar)
            {
                // Indexes follow the SELECT order, so IBAN is 5 and SUBENO is 6, unlike the grid's
                // column order.
                bankakod = bol[0].ToString();
                bankabanka = bol[1].ToString();
                bankahesap = bol[2].ToString();
                bankasube = bol[3].ToString();
                bankayetkili = bol[4].ToString();
                bankaiban = bol[5].ToString();
                bankasubeno = bol[6].ToString();
                bankamusterino = bol[7].ToString();
                bankadoviz = bol[8].ToString();
                bankatur = bol[9].ToString();
            }
            this.Close();
        }
    }
}
