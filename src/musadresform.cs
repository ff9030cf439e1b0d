/*
 * Edits one address row of MUSTERIDETAY for an account, or adds a new one, using values the caller
 * puts in the static fields before ShowDialog. The designer keeps the text boxes in kutular, keyed
 * by the MUSTERIDETAY column names. On load the form shows the account code and short title, and
 * only in edit mode does it copy the fourteen static values into those boxes. Saving builds its
 * column and parameter lists from the same keys, writes one row on the shared connection, and
 * closes with OK.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// One address of an account (a MUSTERIDETAY row). The caller sets the static fields before
    /// ShowDialog; Tag 1 edits the row numbered musdetaysirano with the values passed in, Tag 2
    /// adds a new address for the account musdetayhesapno.
    /// </summary>
    public partial class musadresform : Form
    {
        public static string musdetayhesapno, musdetaykisaunvan, musdetayadr1, musdetayadr2, musdetaypostakodu,
            musdetaybolge, musdetayulke, musdetayeyalet, musdetaysehir, musdetayilce, musdetaytel1, musdetaytel2,
            musdetayceptel, musdetayfaks, musdetayemail, musdetayaciklama, musdetaysirano;

        public musadresform()
        {
            InitializeComponent();
        }

        private void musadresform_Load(object sender, EventArgs e)
        {
            hesaplbl.Text = musdetayhesapno + "  " + musdetaykisaunvan;
            // Equals compares boxed values, so only an int 1 in Tag counts as edit mode; any other
            // Tag, including the string "1", leaves the boxes empty as for a new address.
            if (!Equals(Tag, 1)) return;
            kutular["ADR1"].Text = musdetayadr1;
            kutular["ADR2"].Text = musdetayadr2;
            kutular["POSTAKODU"].Text = musdetaypostakodu;
            kutular["BOLGE"].Text = musdetaybolge;
            kutular["ULKE"].Text = musdetayulke;
            kutular["EYALET"].Text = musdetayeyalet;
            kutular["SEHIR"].Text = musdetaysehir;
            kutular["ILCE"].Text = musdetayilce;
            kutular["TEL1"].Text = musdetaytel1;
            kutular["TEL2"].Text = musdetaytel2;
            kutular["CEPTEL"].Text = musdetayceptel;
            kutular["FAKS"].Text = musdetayfaks;
            kutular["EMAIL"].Text = musdetayemail;
            kutular["ACIKLAMA"].Text = musdetayaciklama;
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            // The first address line is the only required field, and text of only spaces counts as
            // empty.
            if (kutular["ADR1"].Text.Trim() == "")
            {
                MessageBox.Show("adres boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                kutular["ADR1"].Focus();
                return;
            }
            // Each key serves as both column name and parameter name, so "ADR1" becomes
            // "ADR1=@ADR1" in the UPDATE and "@ADR1" in the INSERT; because every parameter is
            // bound by name, the order of the keys does not matter.
            string[] alan = kutular.Keys.ToArray();
            SqlCommand cmd = new SqlCommand("", ANAMENUForm.baglanti);
            if (Equals(Tag, 1))
            {
                cmd.CommandText = "UPDATE MUSTERIDETAY SET " + string.Join(",", alan.Select(a => a + "=@" + a)) + " Where SIRANO=@SIRANO";
                // Convert.ToInt32 turns a null musdetaysirano into 0 and throws FormatException on
                // text that is not a number.
                cmd.Parameters.AddWithValue("@SIRANO", Convert.ToInt32(musdetaysirano));
            }
            else
            {
                // KATAGORI is written as an empty string literal rather than taken from a
                // parameter.
                cmd.CommandText = "INSERT INTO MUSTERIDETAY (CARIKODU,KISAUNVAN,KATAGORI," + string.Join(",", alan) + ") values (@CARIKODU,@KISAUNVAN,''," + string.Join(",", alan.Select(a => "@" + a)) + ")";
                // Null static values are stored as empty strings.
                cmd.Parameters.AddWithValue("@CARIKODU", musdetayhesapno ?? "");
                cmd.Parameters.AddWithValue("@KISAUNVAN", musdetaykisaunvan ?? "");
            }
            foreach (string a in alan) cmd.Parameters.AddWithValue("@" + a, kutular[a].Text);
            // Closing first means Open always starts from a closed connection, whatever state the
            // last user of the shared connection left it in; opening an already open SqlConnection
            // throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // Setting OK tells the caller that a row was written; Vazgeç and Escape close without
            // setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void musadresform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SelectNextControl(ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
