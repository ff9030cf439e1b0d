/*
 * Maintains the GRUP11 descriptions in a read-only grid, with add, delete and a detail dialog. All
 * handlers share ANAMENUForm.baglanti. Load opens the connection if it is closed, and the add and
 * delete commands then run on it without opening it again. After each change the grid is rebound
 * to a fresh query, and detaylibtn_Click passes the current row to grup11_aciklama.
 */
using System.Data;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace FENSAZO
{
    public partial class grup11form : Form
    {
        public grup11form()
        {
            InitializeComponent();
        }
        private void ekle_Click(object sender, EventArgs e)
        {
            // The emptiness check uses the raw text, while the count and insert below use the
            // trimmed value.
            if (grup11txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                grup11txt.Focus();
                return;
            }
            else
            {
                SqlCommand cmd1 = new SqlCommand("Select Count(*) From GRUP11 Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                cmd1.Parameters.AddWithValue("@aciklama", grup11txt.Text.Trim());
                // A nonzero count means the text exists, so nothing is inserted, but the box is
                // still cleared and the grid reloaded.
                int sonuc1 = (int)cmd1.ExecuteScalar();
                if (sonuc1 == 0)
                {
                    // The command is reused, so the @aciklama parameter added above carries the
                    // same trimmed value into the INSERT.
                    cmd1.CommandText = "INSERT INTO GRUP11(ACIKLAMA)values (@aciklama)";
                    cmd1.ExecuteNonQuery();
                }

                grup11txt.Text = ""; 
                DataTable dsduzenle1 = new DataTable();
                SqlDataAdapter drduzenle1 = new SqlDataAdapter(" Select ACIKLAMA,ACIKLAMA2 From GRUP11 ", ANAMENUForm.baglanti);
                drduzenle1.Fill(dsduzenle1);
                grup11grid.DataSource = dsduzenle1;
            }
        }
        private void markaform_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so the form sees these keys first. Return or Down moves focus
            // forward and Up moves it back, wrapping at the ends.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void markaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is upper-cased under the current culture, so 'a' arrives as
            // 'A'.
            string s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
        }

        private void markaform_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dsduzenle1 = new DataTable();
            SqlDataAdapter drduzenle1 = new SqlDataAdapter(" Select ACIKLAMA,ACIKLAMA2 From GRUP11 ", ANAMENUForm.baglanti);
            drduzenle1.Fill(dsduzenle1);
            grup11grid.DataSource = dsduzenle1;
        }

        /// <summary>
        /// The delete runs only after a Yes and when a row is current. It removes every GRUP11 row
        /// with that ACIKLAMA text.
        /// </summary>
        private void Sil_Click(object sender, EventArgs e)
        { if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes && grup11grid.CurrentRow != null)
            {
               DataTable dsduzenle1 = new DataTable();
               SqlCommand cmduzenle1 = new SqlCommand(" delete From GRUP11 Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                cmduzenle1.Parameters.AddWithValue("@aciklama", grup11grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                cmduzenle1.ExecuteNonQuery();


                DataTable dsduzenle2 = new DataTable();
                SqlDataAdapter drduzenle2 = new SqlDataAdapter("Select ACIKLAMA,ACIKLAMA2 From GRUP11", ANAMENUForm.baglanti);
                drduzenle2.Fill(dsduzenle2);
                grup11grid.DataSource = dsduzenle2;
            }
        }

        private void detaylibtn_Click(object sender, EventArgs e)
        {
            if (grup11grid.Rows.Count>0)
            {
                grup11_aciklama a = new grup11_aciklama();
                // A NULL ACIKLAMA2 is held as DBNull, whose ToString gives an empty string, so the
                // box opens empty.
                a.aciklama2txt.Text = grup11grid.CurrentRow.Cells["ACIKLAMA2"].Value.ToString();
                // The key must be set before ShowDialog, because the dialog's SAKLA handler uses
                // it as its WHERE value.
                grup11_aciklama.aciklama= grup11grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString();
                a.ShowDialog();
            }
            else
            {
                MessageBox.Show("hiç bir grup seçilmemiş, kontrol ediniz");
                grup11txt.Focus();
                return;
            }
        }
    } }
