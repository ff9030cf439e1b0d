/*
 * Keeps the GRUP7 table's ACIKLAMA texts in a small dialog. A grid lists all rows, the add button
 * stores the typed text only when no equal text exists, and the delete button removes the selected
 * text once confirmed. All queries run on the shared ANAMENUForm.baglanti connection, which is
 * closed and reopened before each use, and the grid is reloaded in full after each change. Enter,
 * Up and Down move focus, Escape closes the form, and typed characters are upper-cased.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class grup7 : Form
    {
        public grup7()
        {
            InitializeComponent();
        }

        private void grup7_Load(object sender, EventArgs e)
        {
            // Close then Open leaves the shared connection freshly open no matter how another form
            // left it; Open alone throws if it is already open.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand sil_baslik_s = new SqlCommand(" Select ACIKLAMA From GRUP7 ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(sil_baslik_s); 
            da.Fill(ds);
            // The designer column binds to ACIKLAMA, the only field this query returns.
            grup1grid.DataSource = ds.Tables[0];
         
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            string derlenmis = grup1txt.Text;

            // TrimEnd strips trailing whitespace only: "KIRMIZI " is stored as "KIRMIZI", while
            // text made only of spaces becomes "" and triggers the warning.
            grup1txt.Text = derlenmis.TrimEnd(); //trimend sagdaki bosluklari siler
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
                komut.CommandText = "Select Count(*) From GRUP7 Where ACIKLAMA = @aciklama";
                // The same parameter object serves the INSERT later, so the duplicate check and
                // the insert use identical text.
                komut.Parameters.AddWithValue("@aciklama", grup1txt.Text);

                int bul = (int)komut.ExecuteScalar();
                // When the text is already present, the insert is skipped without any message, yet
                // the box is still cleared and the list refreshed.
                if (bul == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "INSERT INTO GRUP7(ACIKLAMA)values (@aciklama)";
                    komut.ExecuteNonQuery();
                }

                ANAMENUForm.baglanti.Close(); grup1txt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet dscr = new DataSet();
                SqlCommand komutcr = new SqlCommand(" Select ACIKLAMA From GRUP7 ", ANAMENUForm.baglanti);
                SqlDataAdapter dacr = new SqlDataAdapter(komutcr);
                dacr.Fill(dscr);
                grup1grid.DataSource = dscr.Tables[0];

            }
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the null check runs first and the dialog is never shown
            // without a selected row; only a Yes answer deletes.
            if (grup1grid.CurrentRow != null && MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                DataSet dsq = new DataSet();
                SqlCommand cmdd = new SqlCommand
                    (
                    " delete From GRUP7 Where ACIKLAMA = @aciklama"
                    , ANAMENUForm.baglanti);
                // Deletion matches by text, so every GRUP7 row whose ACIKLAMA equals the selected
                // value is removed.
                cmdd.Parameters.AddWithValue("@aciklama", grup1grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                cmdd.ExecuteNonQuery();
                DataSet dscr = new DataSet();
                SqlCommand komutcr = new SqlCommand(" Select ACIKLAMA From GRUP7 ", ANAMENUForm.baglanti);
                SqlDataAdapter dacr = new SqlDataAdapter(komutcr);
                dacr.Fill(dscr);
                grup1grid.DataSource = dscr.Tables[0];
            }
        }

        private void grup7_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is set, these keys reach the form first; Return and Down move to
            // the next control, Up to the previous one, and focus wraps around.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
            SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            Close();
        }

        private void grup7_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character is upper-cased with the current culture and its first character
            // replaces the key, so all typed text, and with it the duplicate check, is upper case.
            String MYSTRING = e.KeyChar.ToString().ToUpper();
            char[] karakter = MYSTRING.ToCharArray();
            e.KeyChar = karakter[0];
        }
    }
}
