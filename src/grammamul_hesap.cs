/*
 * Keeps the rows of GRAMMAMULHESAP, each identified by its MARKA, AILE, TUR and CINS values and
 * carrying an ORAN value, in a read-only grid with four drop-down lists and a text box for input.
 * On load, the four lists are filled from the ACIKLAMA column of the MARKA, AILE, TUR and CINS
 * tables, and the grid is bound to the whole GRAMMAMULHESAP table. The add button updates the row
 * matching the four chosen values, or inserts a new one; the delete button removes the row that
 * matches the grid's current row. Both buttons then reload the grid. Every query runs on the
 * shared static connection ANAMENUForm.baglanti, which each handler closes and reopens before use.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class grammamul_hesap : Form
    {
        public grammamul_hesap() {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach the form before the focused control.
        /// Enter and Down move focus forward through the tab order, Up moves it back, and Escape
        /// closes the form.
        /// </summary>
        private void urunmamul_hesapform_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void urunmamul_hesapform_KeyPress(object sender, KeyPressEventArgs e) {

            // ToUpper() follows the current culture, so under a Turkish culture a typed 'i'
            // becomes 'İ' before the control receives it.
            string Turkish_To_UpperCase = e.KeyChar.ToString().ToUpper();
            char[] Array = Turkish_To_UpperCase.ToCharArray();
            e.KeyChar = Array[0];

        }
        private void urunmamul_hesapform_Load(object sender, EventArgs e) {
            // Closing first keeps Open from failing when an earlier handler left the shared
            // connection open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataSet ds = new DataSet();
            SqlCommand komut = new SqlCommand();
            komut.Connection = ANAMENUForm.baglanti;
            komut.CommandType = CommandType.Text;
            komut.CommandText = "Select ACIKLAMA From MARKA";
            SqlDataAdapter da = new SqlDataAdapter(komut);
            da.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                markatxt.Items.Add(row[0].ToString());
            }
            // Clear removes the rows but keeps the table, so the next Fill adds its rows to
            // Tables[0] again. Without it, each list would also receive the rows of the lists
            // filled before it.
            ds.Clear();
            komut.CommandText = "Select ACIKLAMA From AILE";
            SqlDataAdapter ar = new SqlDataAdapter(komut);
            ar.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ailetxt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            komut.CommandText = "Select ACIKLAMA From TUR";
            SqlDataAdapter dr = new SqlDataAdapter(komut);
            dr.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                turtxt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            komut.CommandText = "Select ACIKLAMA From CINS";
            SqlDataAdapter Cinsdoldur = new SqlDataAdapter(komut);
            Cinsdoldur.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                cinstxt.Items.Add(row[0].ToString());
            }
            ds.Clear();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            DataSet dshesap = new DataSet();
            SqlCommand hesap = new SqlCommand();
            hesap.Connection = ANAMENUForm.baglanti;
            hesap.CommandType = CommandType.Text;
            hesap.CommandText = " Select MARKA,AILE,TUR,CINS,ORAN From GRAMMAMULHESAP ";
            SqlDataAdapter da1 = new SqlDataAdapter(hesap);
            da1.Fill(dshesap);
            // The grid columns find their fields through DataPropertyName, so the column names in
            // this query must stay MARKA, AILE, TUR, CINS and ORAN.
            hesapgrid.DataSource = dshesap.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        private void ekle_Click(object sender, EventArgs e) {
            
            ANAMENUForm.baglanti.Close();

            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();

            // All five parameters are added once and stay on this one command, which is reused for
            // the COUNT and then for the UPDATE or INSERT.
            komut.Parameters.AddWithValue("@MARKA", markatxt.Text);
            komut.Parameters.AddWithValue("@AILE", ailetxt.Text);
            komut.Parameters.AddWithValue("@TUR", turtxt.Text);
            komut.Parameters.AddWithValue("@CINS", cinstxt.Text);
            // A comma becomes a dot before the text is sent, so "1,25" is passed as "1.25".
            komut.Parameters.AddWithValue("@ORAN", orantxt.Text.Replace(',', '.'));

            komut.CommandText = "Select Count(*) From GRAMMAMULHESAP Where MARKA = @MARKA and AILE=@AILE and TUR=@TUR and CINS=@CINS";
            // Choosing between update and insert: if a row with the same four values already
            // exists, its ORAN is overwritten; any new combination is inserted as a new row. The
            // UPDATE writes the four key columns back with their own values, so only ORAN actually
            // changes.
            int count = (int)komut.ExecuteScalar();
            if (count > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "UPDATE GRAMMAMULHESAP SET MARKA =@MARKA,AILE=@AILE,TUR=@TUR,CINS=@CINS,ORAN=@ORAN Where MARKA = @MARKA and AILE=@AILE and TUR=@TUR and CINS=@CINS";
                komut.ExecuteNonQuery();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "INSERT INTO GRAMMAMULHESAP(MARKA,AILE,TUR,CINS,ORAN)values (@MARKA,@AILE,@TUR,@CINS,@ORAN)";
                komut.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            turtxt.Text = "";
            markatxt.Text = "";
            ailetxt.Text = "";
            cinstxt.Text = "";
            // After saving, the ratio box goes back to "1" as the starting value for the next
            // entry.
            orantxt.Text = "1";

            ANAMENUForm.baglanti.Open();

            // Reloads the grid with the same query used on load, so the saved change appears.
            DataSet dshesap = new DataSet();
            SqlCommand hesap = new SqlCommand();
            hesap.Connection = ANAMENUForm.baglanti;
            hesap.CommandType = CommandType.Text;
            hesap.CommandText = " Select MARKA,AILE,TUR,CINS,ORAN From GRAMMAMULHESAP ";
            SqlDataAdapter da1 = new SqlDataAdapter(hesap);
            da1.Fill(dshesap);
            hesapgrid.DataSource = dshesap.Tables[0];
            ANAMENUForm.baglanti.Close();
        }

        private void Sil_Click(object sender, EventArgs e)
        {
            // With no current row, for example when the grid is empty, there is nothing to delete.
            if (hesapgrid.CurrentRow == null)
                return;
            // Only Yes deletes; No and Cancel leave the table unchanged.
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                DataSet ds = new DataSet();
                SqlCommand komut = new SqlCommand();
                komut.Connection = ANAMENUForm.baglanti;
                komut.CommandType = CommandType.Text;
                komut.CommandText = " delete from GRAMMAMULHESAP Where MARKA = @MARKA and AILE=@AILE and TUR=@TUR and CINS=@CINS";
                // The key values come from the current row's cells, looked up by column name, and
                // must match the WHERE clause exactly for the row to be removed.
                komut.Parameters.AddWithValue("@MARKA", hesapgrid.CurrentRow.Cells["MARKA"].Value.ToString());
                komut.Parameters.AddWithValue("@AILE", hesapgrid.CurrentRow.Cells["AILE"].Value.ToString());
                komut.Parameters.AddWithValue("@TUR", hesapgrid.CurrentRow.Cells["TUR"].Value.ToString());
                komut.Parameters.AddWithValue("@CINS", hesapgrid.CurrentRow.Cells["CINS"].Value.ToString());
                komut.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                // Filling a DataTable directly gives the grid the same rows that the DataSet path
                // gives on load.
                DataTable dshesap = new DataTable();
                SqlCommand hesap = new SqlCommand();
                hesap.Connection = ANAMENUForm.baglanti;
                hesap.CommandType = CommandType.Text;
                hesap.CommandText = " Select MARKA,AILE,TUR,CINS,ORAN From GRAMMAMULHESAP ";
                SqlDataAdapter da1 = new SqlDataAdapter(hesap);
                da1.Fill(dshesap);
                hesapgrid.DataSource = dshesap;
                ANAMENUForm.baglanti.Close();
            }
        }
    }
}
