/*
 * Edits the points and mould number of one HAVUZ row, picked by the static fisno, and marks it
 * changed with DEGISTI = 'Y'. Pressing the button writes all four text boxes in one UPDATE and
 * closes the form. Because KeyPreview is on, the form-level key handlers see every keystroke
 * first: they move focus, close on Escape, and filter typed characters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;

namespace FENSAZO
{
    public partial class isemri_puan : Form
    {
        /// <summary>
        /// Shared by every instance; set it before showing the form, as it decides which row the
        /// UPDATE changes.
        /// </summary>
        public static string fisno = "";
        public isemri_puan()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SqlCommand sql = new SqlCommand();
            sql.CommandType = System.Data.CommandType.Text;
            sql.Connection = ANAMENUForm.baglanti;
            // Closing first lets Open run whether or not another form left the shared connection
            // open, since SqlConnection.Open throws on an already-open connection.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            sql.CommandText = "UPDATE HAVUZ SET PSADE =@psade,PCILA=@pcila,ACIKLA6=@acikla6,PMIHLAMA=@pmihlama,  DEGISTI ='Y'" + " "
                            + "Where FISNO = @fisno";
            // Text box contents go through as strings, so any numeric conversion happens on the
            // server.
            sql.Parameters.AddWithValue("@psade", psadetxt.Text);
            sql.Parameters.AddWithValue("@pcila", pcilatxt.Text);
            sql.Parameters.AddWithValue("@acikla6", acikla6txt.Text);
            sql.Parameters.AddWithValue("@pmihlama", pmihlamatxt.Text);
            sql.Parameters.AddWithValue("@fisno", (object)fisno ?? DBNull.Value);
            sql.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            Close();
        }

        private void isemri_puan_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves focus forward with wrap-around, including nested controls.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void isemri_puan_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = e.KeyChar.ToString().ToUpper();
            char[] hk = key.ToCharArray();
            // Writing back the uppercased character makes text boxes receive capitals.
            e.KeyChar = hk[0];
            // Letters pass through uppercased in the mould field and are swallowed in the point
            // fields; digits and punctuation pass through.
            e.Handled = char.IsLetter(e.KeyChar) && !ReferenceEquals(this.ActiveControl, this.acikla6txt);
            if (!ReferenceEquals(this.ActiveControl, this.acikla6txt))
            {
                if (e.KeyChar == ',')
                {
                    e.Handled = true;
                    // The sent "." raises KeyPress again and passes through, so a comma is entered
                    // as a period in the point fields.
                    System.Windows.Forms.SendKeys.Send(".");
                }
            }
        }
    }
}
