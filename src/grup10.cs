/*
 * Maintains the GRUP10 table, a single-column list of descriptions shown in grup1grid. Load, add
 * and delete each close and reopen ANAMENUForm.baglanti before querying. Add and delete both
 * rebind the grid to a fresh SELECT, so it shows the table as it stands after the change. Typed
 * characters are upper-cased, and Return, Up, Down and Escape move focus or close the form, since
 * KeyPreview is on.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.CSharp;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class grup10 : Form
    {
        public grup10()
        {
            InitializeComponent();
        }
        private void grup10_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns every typed character to upper case, so descriptions entered from the keyboard
            // are stored in upper case.
            string aa = e.KeyChar.ToString().ToUpper();
            char[] adsoyadch = aa.ToCharArray();
            e.KeyChar = adsoyadch[0];
        }
        private void grup10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        /// <summary>
        /// Only a Yes answer deletes; No and Cancel do nothing. The delete matches on ACIKLAMA
        /// text, so every GRUP10 row with the selected row's text is removed, not just one.
        /// </summary>
        private void Sil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)

            {
                // With no current row there is nothing to delete.
                if (grup1grid.CurrentRow == null)
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet ds = new DataSet();
                SqlCommand cmzbk = new SqlCommand(" delete From GRUP10 Where ACIKLAMA =@aciklama", ANAMENUForm.baglanti);
                cmzbk.Parameters.AddWithValue("@aciklama", grup1grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                cmzbk.ExecuteNonQuery();
                DataSet ds2 = new DataSet();
                SqlCommand cmd = new SqlCommand(" Select ACIKLAMA From GRUP10 ", ANAMENUForm.baglanti);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds2);
                grup1grid.DataSource = ds2.Tables[0];
            }
        }

        private void ekle_Click(object sender, EventArgs e)
        {
            string kk = grup1txt.Text;
            // Only trailing spaces are trimmed; leading spaces are kept.
            grup1txt.Text = kk.TrimEnd();
            if (grup1txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                grup1txt.Focus();
                return;
            }
            else
            {
                ANAMENUForm.baglanti.Close();

                SqlCommand cmdsec = new SqlCommand();
                cmdsec.CommandType = CommandType.Text;
                cmdsec.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmdsec.CommandText = "Select Count(*) From GRUP10 Where ACIKLAMA = @aciklama";
                cmdsec.Parameters.AddWithValue("@aciklama", grup1txt.Text);


                int rowaffectedsec = Convert.ToInt32(cmdsec.ExecuteScalar());
                // The insert runs only when no row already has this text, and it reuses cmdsec,
                // whose @aciklama parameter still holds that text. Whether or not a row was
                // inserted, the box is cleared and the grid reloaded.
                if (rowaffectedsec == 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    cmdsec.CommandText = "INSERT INTO GRUP10(ACIKLAMA)values (@aciklama)";

                    cmdsec.ExecuteNonQuery();
                }

                ANAMENUForm.baglanti.Close();
                grup1txt.Text = "";
                ANAMENUForm.baglanti.Open();
                DataSet ds2 = new DataSet();
                SqlCommand cmd = new SqlCommand(" Select ACIKLAMA From GRUP10 ", ANAMENUForm.baglanti);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds2);
                grup1grid.DataSource = ds2.Tables[0];
            }
        }
        private void grup10_Load(object sender, EventArgs e)
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            // Binds the grid to all GRUP10 descriptions; the ACIKLAMA column reads the field of
            // the same name.
            SqlCommand cmd = new SqlCommand(" Select ACIKLAMA From GRUP10 ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            grup1grid.DataSource = ds.Tables[0];

        }
    }
}
