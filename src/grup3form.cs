/*
 * Edits the GRUP3 lookup table from a small tool window: the grid shows its ACIKLAMA column, the
 * text box supplies new entries and the delete button removes the selected one after confirmation.
 * Every query runs on the shared ANAMENUForm.baglanti connection, which is closed and reopened
 * before each step so it is known to be open. Adding checks for an existing equal value first and
 * inserts only when none is found; both adding and deleting end by reloading the whole table into
 * the grid. Keyboard handling moves focus on Enter and arrows, closes on Escape and upper-cases
 * typed characters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FENSAZO
{
    public partial class grup3form : Form
    {
        public grup3form()
        {
            InitializeComponent();
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            // Only the end of the text is trimmed, so "  X " becomes "  X"; unlike the GRUP2 box,
            // this text box sets no MaxLength, so length is left to the database column.
            string editor = grup3txt.Text;
            grup3txt.Text = editor.TrimEnd(); //bir string sonundaki boşlukları siler


            // Blank or all-space input shows a message and returns focus, with no query run.
            if (grup3txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                this.grup3txt.Focus();
            }
            else
            {
                // Opening an already open connection throws, while closing a closed one does not,
                // hence Close before Open.
                ANAMENUForm.baglanti.Close();
                SqlCommand kontkom = new SqlCommand();
                kontkom.CommandType = CommandType.Text;
                kontkom.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                kontkom.CommandText = "Select Count(*) From GRUP3 Where ACIKLAMA = @aciklama";
                kontkom.Parameters.AddWithValue("@aciklama", grup3txt.Text);
                // COUNT(*) returns an int, so the cast holds; 0 means no row has this exact text.
                int kont = (int)kontkom.ExecuteScalar();

                if (kont == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // The command still holds the @aciklama parameter from the count, so the
                    // insert uses the same trimmed text.
                    kontkom.CommandText = "INSERT INTO GRUP3(ACIKLAMA)values (@aciklama)";
                    kontkom.ExecuteNonQuery();
                }

                // The connection is reset again before the reload; it is left open, so Fill below
                // leaves it open too.
                ANAMENUForm.baglanti.Close();
                grup3txt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet ds6 = new DataSet();
                SqlCommand customerCOMMA6 = new SqlCommand();
                customerCOMMA6.Connection = ANAMENUForm.baglanti;
                customerCOMMA6.CommandType = CommandType.Text;
                customerCOMMA6.CommandText = " Select ACIKLAMA From GRUP3 ";
                SqlDataAdapter da6 = new SqlDataAdapter(customerCOMMA6);
                da6.Fill(ds6);
                grup3grid.DataSource = ds6.Tables[0];
            }

        }


        /// <summary>
        /// KeyPreview on the form lets these keys act whichever control has focus: Enter and Down
        /// step forward through tab stops, Up steps back, both wrapping, and Escape closes.
        /// </summary>
        private void markaform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }


        /// <summary>
        /// Replaces each typed character with its current-culture upper-case form before the
        /// focused control receives it.
        /// </summary>
        private void markaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();
            char[] p = s.ToCharArray();
            e.KeyChar = p[0];
        }

        private void Kaydet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads all GRUP3 values into the grid when the form opens.
        /// </summary>
        private void markaform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds6 = new DataSet();
            SqlCommand customerCOMMA6 = new SqlCommand();
            customerCOMMA6.Connection = ANAMENUForm.baglanti;
            customerCOMMA6.CommandType = CommandType.Text;
            customerCOMMA6.CommandText = " Select ACIKLAMA From GRUP3 ";
            SqlDataAdapter da6 = new SqlDataAdapter(customerCOMMA6);
            da6.Fill(ds6);
            grup3grid.DataSource = ds6.Tables[0];

        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // Runs only when the grid has a current row and the user picks Yes from the
            // three-button prompt.
            if (grup3grid.CurrentRow != null && MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds6 = new DataSet();
                SqlCommand customerCOMMA6 = new SqlCommand();
                customerCOMMA6.Connection = ANAMENUForm.baglanti;
                customerCOMMA6.CommandType = CommandType.Text;
                customerCOMMA6.CommandText = " delete From GRUP3 Where ACIKLAMA = @aciklama";
                // Matches by text, so every GRUP3 row carrying the selected value is deleted at
                // once.
                customerCOMMA6.Parameters.AddWithValue("@aciklama", grup3grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                customerCOMMA6.ExecuteNonQuery();

                // Rebinds the grid to a fresh read so the deleted value no longer shows.
                DataSet ds9 = new DataSet();
                SqlCommand customerCOMMA9 = new SqlCommand();
                customerCOMMA9.Connection = ANAMENUForm.baglanti;
                customerCOMMA9.CommandType = CommandType.Text;
                customerCOMMA9.CommandText = " Select ACIKLAMA From GRUP3 ";
                SqlDataAdapter da9 = new SqlDataAdapter(customerCOMMA9);
                da9.Fill(ds9);
                grup3grid.DataSource = ds9.Tables[0];
            }
        }

    }

}
