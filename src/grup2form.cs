/*
 * Maintains the GRUP2 lookup table: a one-column grid lists its ACIKLAMA values, the text box adds
 * an entry and a button deletes the selected one. All database work goes through the shared
 * connection ANAMENUForm.baglanti, which each handler closes and reopens before use so it starts
 * open whatever state an earlier handler left. After an add or delete, the grid is rebound to a
 * new DataSet filled from GRUP2 rather than edited in place. The form-level key handlers turn
 * Enter and arrow keys into focus moves, Escape into closing, and typed letters into capitals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FENSAZO
{
    public partial class grup2form : Form
    {
        public grup2form()
        {
            InitializeComponent();
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            // Trailing blanks are cut before the empty check, so input of only spaces counts as
            // empty, while leading blanks stay: "  ABC  " is stored as "  ABC".
            string editor = grup2txt.Text;
            grup2txt.Text = editor.TrimEnd(); //bir string sonundaki boşlukları siler


            if (grup2txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                this.grup2txt.Focus();
            }
            else
            {
                // Close first: Open throws on a connection that is already open, and Close does
                // nothing on a closed one, so the pair works from either state.
                ANAMENUForm.baglanti.Close();
                SqlCommand kontkom = new SqlCommand();
                kontkom.CommandType = CommandType.Text;
                kontkom.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                kontkom.CommandText = "Select Count(*) From GRUP2 Where ACIKLAMA = @aciklama";
                kontkom.Parameters.AddWithValue("@aciklama", grup2txt.Text);
                int kont = (int)kontkom.ExecuteScalar();

                // A duplicate (kont > 0) is skipped with no message, yet the box is still cleared
                // and the grid reloaded below.
                if (kont == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Reuses the same command, so the @aciklama parameter added for the count also
                    // feeds the insert.
                    kontkom.CommandText = "INSERT INTO GRUP2(ACIKLAMA)values (@aciklama)";
                    kontkom.ExecuteNonQuery();
                }


                grup2txt.Text = "";
                DataSet ds5 = new DataSet();
                SqlCommand customerCOMMA5 = new SqlCommand();
                customerCOMMA5.Connection = ANAMENUForm.baglanti;
                customerCOMMA5.CommandType = CommandType.Text;
                customerCOMMA5.CommandText = " Select ACIKLAMA From GRUP2 ";
                SqlDataAdapter da5 = new SqlDataAdapter(customerCOMMA5);
                da5.Fill(ds5);
                grup2grid.DataSource = ds5.Tables[0];
            }

        }
        private void markaform_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, these keys reach the form before the focused control: Enter and
            // Down go to the next tab stop, Up to the previous, wrapping at the ends.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }


        private void markaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Maps each typed character to its upper-case form under the current culture; the
            // one-character string keeps length one, so p[0] is that letter.
            string s = e.KeyChar.ToString().ToUpper();
            char[] p = s.ToCharArray();
            e.KeyChar = p[0];
        }

        private void Kaydet_Click(object sender, EventArgs e)
        {

        }

        private void markaform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds5 = new DataSet();
            SqlCommand customerCOMMA5 = new SqlCommand();
            customerCOMMA5.Connection = ANAMENUForm.baglanti;
            customerCOMMA5.CommandType = CommandType.Text;
            customerCOMMA5.CommandText = " Select ACIKLAMA From GRUP2 ";
            SqlDataAdapter da5 = new SqlDataAdapter(customerCOMMA5);
            da5.Fill(ds5);
            grup2grid.DataSource = ds5.Tables[0];
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // Proceeds only with a selected row and a Yes answer; No, Cancel or an empty grid
            // leave the table untouched.
            if (grup2grid.CurrentRow != null && MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds5 = new DataSet();
                SqlCommand customerCOMMA5 = new SqlCommand();
                customerCOMMA5.Connection = ANAMENUForm.baglanti;
                customerCOMMA5.CommandType = CommandType.Text;
                customerCOMMA5.CommandText = " delete From GRUP2 Where ACIKLAMA = @aciklama";
                // The selected text is the key, so every GRUP2 row with that same text is removed.
                customerCOMMA5.Parameters.AddWithValue("@aciklama", grup2grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                customerCOMMA5.ExecuteNonQuery();

                DataSet ds8 = new DataSet();
                SqlCommand customerCOMMA8 = new SqlCommand();
                customerCOMMA8.Connection = ANAMENUForm.baglanti;
                customerCOMMA8.CommandType = CommandType.Text;
                customerCOMMA8.CommandText = " Select ACIKLAMA From GRUP2 ";
                SqlDataAdapter da8 = new SqlDataAdapter(customerCOMMA8);
                da8.Fill(ds8);
                grup2grid.DataSource = ds8.Tables[0];
            }

        }
    }
}
