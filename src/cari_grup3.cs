/*
 * Maintains the ACIKLAMA values of the CGRUP3 table through a grid and a text box. On load and
 * after every save or delete, the handlers read the whole table again over the static connection
 * ANAMENUForm.baglanti and rebind the grid, so the display follows the database. Saving first
 * counts matching rows and then either updates or inserts. Deleting removes all rows equal to the
 * current grid row's text. Key handlers give arrow and Enter navigation, Escape to close, and
 * capitalised input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class cari_grup3 : Form
    {
        public cari_grup3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form handles keys first because KeyPreview is on. Enter and Down go to the next
        /// control, Up goes to the previous one, selection wraps at both ends, and Escape closes
        /// the form.
        /// </summary>
        private void cari_grup3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Turns each typed character into upper case using the current culture before any control
        /// receives it.
        /// </summary>
        private void cari_grup3_KeyPress(object sender, KeyPressEventArgs e)
        {
            string upper = e.KeyChar.ToString().ToUpper();
            {
                char[] chArray = upper.ToCharArray();
                e.KeyChar = chArray[0];
            }
        }

        private void cari_grup3_Load(object sender, EventArgs e)
        {
            // SqlConnection.Open throws if the connection is already open, so the shared
            // connection is closed before it is reopened. It is left open for the rest of the
            // handler.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable = new DataTable();
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.CommandText = " Select ACIKLAMA From CGRUP3 ";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand1);
            sqlDataAdapter.Fill(dataTable);
            bolgegrid.DataSource = dataTable;
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            string aciklama = grup1txt.Text;
            // TrimEnd removes only trailing whitespace. "XY " becomes "XY", and a value made only
            // of spaces becomes "", which the check below refuses.
            grup1txt.Text = aciklama.TrimEnd();
            if (grup1txt.Text == "")
            {
                MessageBox.Show("boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                grup1txt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                // The @aciklama parameter is set before the command text and is kept on the same
                // command object for the following UPDATE or INSERT.
                sqlCommand.Parameters.AddWithValue("@aciklama", grup1txt.Text);
                sqlCommand.CommandText = "Select Count(*) From CGRUP3 Where ACIKLAMA = @aciklama";
                // Count(*) is returned as an int. A result of 1 or more leads to the UPDATE, and 0
                // leads to the INSERT of a new row.
                if ((int)sqlCommand.ExecuteScalar() > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    sqlCommand.CommandText = "UPDATE CGRUP3 SET ACIKLAMA = @aciklama Where ACIKLAMA = @aciklama";
                    sqlCommand.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    sqlCommand.CommandText = "INSERT INTO CGRUP3(ACIKLAMA)values (@aciklama)";
                    sqlCommand.ExecuteNonQuery();
                }
                ANAMENUForm.baglanti.Close();
                grup1txt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet dataSet = new DataSet();
                SqlCommand sqlCommand1 = new SqlCommand();
                sqlCommand1.Connection = ANAMENUForm.baglanti;
                sqlCommand1.CommandType = CommandType.Text;
                sqlCommand1.CommandText = " Select ACIKLAMA From CGRUP3 ";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand1);
                sqlDataAdapter.Fill(dataSet);
                bolgegrid.DataSource = dataSet.Tables[0];
            }
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // The Yes/No/Cancel question comes before the selection check. Only Yes continues, and
            // with no current row the handler then stops without touching the table.
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                return;
            if (bolgegrid.CurrentRow == null)
                return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            new DataTable();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = ANAMENUForm.baglanti;
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = " delete From CGRUP3 Where ACIKLAMA = @aciklama";
            sqlCommand.Parameters.AddWithValue("@aciklama", bolgegrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
            sqlCommand.ExecuteNonQuery();
            DataTable dataTable = new DataTable();
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.CommandText = " Select ACIKLAMA From CGRUP3 ";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand1);
            sqlDataAdapter.Fill(dataTable);
            bolgegrid.DataSource = dataTable;
        }
    }
}
