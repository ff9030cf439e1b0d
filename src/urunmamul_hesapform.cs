/*
 * Keeps the URUNMAMULHESAP table up to date from one form. On load it fills six drop-down lists
 * from lookup tables and binds the grid to every row, with the highest SIRANO first. The add
 * button inserts a row built from the input controls, resets them and re-reads the table. The
 * delete button removes the grid's current row by SIRANO after a Yes answer, then re-reads the
 * table as well. Every database step uses the shared static connection ANAMENUForm.baglanti, which
 * each database method closes and reopens before use and closes afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;

namespace FENSAZO
{
    public partial class urunmamul_hesap : Form
    {
        public urunmamul_hesap()
        {
            InitializeComponent();
        }

        private void urunmamul_hesapform_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus forward and Up moves it back. Because wrap is true, going
            // past the last control returns to the first. The form's Enabled value is passed as
            // the tab-stop-only flag.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void urunmamul_hesapform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set, so every key typed in any control passes here first and is
            // replaced by its upper-case form before the control sees it, so 'a' arrives as 'A'.
            string s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
            // In the price and ratio boxes a minus sign is rejected with a message and letters are
            // swallowed. Digits, separators and other symbols still pass. The second price box is
            // not part of this check.
            if ((this.ActiveControl == fiyattxt) || (this.ActiveControl == orantxt))
            {
                if (e.KeyChar == '-')
                {                                                                                     
                    e.Handled = true;
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
                }
                else e.Handled = Char.IsLetter(e.KeyChar);
            }
        }

        private void urunmamul_hesapform_Load(object sender, EventArgs e)
        {
            // Closing first lets Open succeed whatever state earlier code left the shared
            // connection in, because SqlConnection.Open throws on a connection that is already
            // open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand command = new SqlCommand();
            command.Connection = ANAMENUForm.baglanti;
            command.CommandType = CommandType.Text;
            command.CommandText = "Select ACIKLAMA From MARKA";
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            // Only the first column, ACIKLAMA, is read, and items are added as plain strings, so a
            // later selection yields just the description text.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                markatxt.Items.Add(row[0].ToString());
            }
            // Fill(DataSet) writes into a table named Table, so each lookup below reuses
            // Tables[0]. Clearing its rows between queries stops each list from also receiving the
            // rows of every earlier lookup.
            ds.Clear();
            command.CommandText = "Select ACIKLAMA From AILE";
            adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ailetxt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            command.CommandText = "Select ACIKLAMA From GRUP3";
            adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup3txt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            command.CommandText = "Select ACIKLAMA From GRUP5";
            adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                grup5txt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            command.CommandText = "Select ACIKLAMA From TUR";
            adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                turtxt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            command.CommandText = "Select ACIKLAMA From CINS";
            adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                cinstxt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds1 = new DataSet();
            SqlCommand command1 = new SqlCommand();
            command1.Connection = ANAMENUForm.baglanti;
            command1.CommandType = CommandType.Text;
            // The grid columns bind to these names through DataPropertyName, and descending SIRANO
            // puts the highest number first.
            command1.CommandText = " Select SIRANO,MARKA,AILE,TUR,CINS,GRUP3,GRUP5,ORAN,FIYATTUR,FIYAT,FIYAT2 From URUNMAMULHESAP order by SIRANO desc";

            SqlDataAdapter adapter1 = new SqlDataAdapter(command1);
            adapter1.Fill(ds1);
            hesapgrid.DataSource = ds1.Tables[0];

            ANAMENUForm.baglanti.Close();
        }



        private void ekle_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand belgecmd = new SqlCommand();
            belgecmd.CommandType = System.Data.CommandType.Text;
            belgecmd.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();

            // SIRANO is left out of the insert, so its value comes from the database and is seen
            // only in the reloaded grid.
            belgecmd.CommandText = "INSERT INTO URUNMAMULHESAP(MARKA,AILE,TUR,CINS,GRUP3,GRUP5,ORAN,FIYATTUR,FIYAT,FIYAT2)values " +
         "(@MARKA,@AILE,@TUR,@CINS,@GRUP3,@GRUP5,@ORAN,@FIYATTUR,@FIYAT,@FIYAT2)";
            // Each drop-down list contributes its shown text, which is empty when nothing was
            // chosen, so a row can be stored with empty fields.
            belgecmd.Parameters.AddWithValue("@MARKA", this.markatxt.Text);
            belgecmd.Parameters.AddWithValue("@AILE", this.ailetxt.Text);
            belgecmd.Parameters.AddWithValue("@TUR", this.turtxt.Text);
            belgecmd.Parameters.AddWithValue("@CINS", this.cinstxt.Text);
            belgecmd.Parameters.AddWithValue("@GRUP3", this.grup3txt.Text);
            belgecmd.Parameters.AddWithValue("@GRUP5", this.grup5txt.Text);
            // The ratio goes in as the raw text of its box, so turning it into the column's type
            // is left to the server.
            belgecmd.Parameters.AddWithValue("@ORAN", this.orantxt.Text);
            belgecmd.Parameters.AddWithValue("@FIYATTUR", this.fiyatturtxt.Text);
            belgecmd.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(this.fiyattxt.Text)));
            belgecmd.Parameters.AddWithValue("@FIYAT2", string.Format("{0:F}", Convert.ToDouble(this.fiyat2txt.Text)));
            belgecmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // These resets run only after a successful insert: the ratio goes back to 1, both
            // prices to 0, and the other inputs get default text for the next entry.
            this.turtxt.Text = "";
            this.markatxt.Text = "";
            this.ailetxt.Text = "";
            this.cinstxt.Text = "";
            this.orantxt.Text = "1";
            this.fiyattxt.Text = "0";
            this.fiyat2txt.Text = "0";
            this.grup3txt.Text = "0";
            this.grup5txt.Text = "0";
            this.fiyatturtxt.Text = "";
            // The table is read into a new DataSet and rebound, so the grid shows the inserted row
            // with the SIRANO the database gave it.
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand command = new SqlCommand();
            command.Connection = ANAMENUForm.baglanti;
            command.CommandType = CommandType.Text;
            command.CommandText = " Select SIRANO,MARKA,AILE,TUR,CINS,GRUP3,GRUP5,ORAN,FIYATTUR,FIYAT,FIYAT2 From URUNMAMULHESAP order by SIRANO desc  ";

            SqlDataAdapter adapter = new SqlDataAdapter(command);
            adapter.Fill(ds);
            hesapgrid.DataSource = ds.Tables[0];

            ANAMENUForm.baglanti.Close();
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // Only Yes deletes; No and Cancel both leave the table as it is.
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?","ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // The check comes after the question, so with no current row the user is still
                // asked but nothing is deleted.
                if (hesapgrid.CurrentRow == null) return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds = new DataSet();
                SqlCommand command = new SqlCommand();
                command.Connection = ANAMENUForm.baglanti;
                command.CommandType = CommandType.Text;
                command.CommandText = " delete from URUNMAMULHESAP Where SIRANO = @SIRANO";
                // The key is the value in the grid column named SIRANO, sent as a string. The
                // WHERE clause removes every row carrying that number.
                command.Parameters.AddWithValue("@SIRANO", hesapgrid.CurrentRow.Cells["SIRANO"].Value.ToString());
                command.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                // The table is re-read after the delete so the removed row drops out of the grid.
                ANAMENUForm.baglanti.Open();
                DataSet ds1 = new DataSet();
                SqlCommand command1 = new SqlCommand();
                command1.Connection = ANAMENUForm.baglanti;
                command1.CommandType = CommandType.Text;
                command1.CommandText = " Select SIRANO,MARKA,AILE,TUR,CINS,GRUP3,GRUP5,ORAN,FIYATTUR,FIYAT,FIYAT2 From URUNMAMULHESAP order by SIRANO desc ";

                SqlDataAdapter adapter1 = new SqlDataAdapter(command1);
                adapter1.Fill(ds1);
                hesapgrid.DataSource = ds1.Tables[0];

                ANAMENUForm.baglanti.Close();
            }
        }

        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            // When focus leaves the price box, it is normalised to two decimals, so 7 becomes
            // 7.00, and an empty or non-numeric box becomes 0.00, as the box is reset after a save.
            double fiyat;
            double.TryParse(fiyattxt.Text, out fiyat);
            this.fiyattxt.Text = string.Format("{0:F}", fiyat);
        }
    }
}
