/*
 * Maintains the single-column GRUP1 list. Typed text is added if not already present, and the
 * current row can be deleted after confirmation. The grid is refilled from GRUP1 after each
 * change. Each handler closes and reopens the shared ANAMENUForm.baglanti before its commands, so
 * it does not depend on the state another form left it in.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
namespace FENSAZO
{
    public partial class grup1form : Form
    {
        public grup1form()
        {
            InitializeComponent();
        }
        private void ekle_Click(object sender, EventArgs e)
        {//KAYDET
       
            // Trailing spaces are cut and written back to the box, so 'abc  ' is checked, counted
            // and stored as 'abc'. A text of only spaces becomes empty and is rejected.
            string l = grup1txt.Text;
            grup1txt.Text = l.TrimEnd();

            if (grup1txt.Text == "")
            {
                MessageBox.Show("tür  boş geçilemez, kontrol ediniz..", "bilgi",
                    MessageBoxButtons.OK);
                grup1txt.Focus();
                return;
            }
           
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd1.CommandText = "Select Count(*) From GRUP1 Where ACIKLAMA = @aciklama";
                cmd1.Parameters.AddWithValue("@aciklama", grup1txt.Text);
                // A nonzero count skips the insert without a message. The box is still cleared and
                // the grid reloaded.
                int sonuc1 = (int)cmd1.ExecuteScalar();
                if (sonuc1 == 0)
                {
            ANAMENUForm.baglanti.Close();

            ANAMENUForm.baglanti.Open();
            // cmd1 keeps its @aciklama parameter, so the INSERT stores the same trimmed text that
            // was counted.
            cmd1.CommandText = "INSERT INTO GRUP1(ACIKLAMA)values (@aciklama)";
            cmd1.ExecuteNonQuery();
            }

            grup1txt.Text = ""; 
            DataSet dsduzenle1 = new DataSet();
            SqlCommand cmduzenle1 = new SqlCommand();
            cmduzenle1.Connection = ANAMENUForm.baglanti;
            cmduzenle1.CommandType = CommandType.Text;
            cmduzenle1.CommandText = " Select ACIKLAMA From GRUP1 ";
            SqlDataAdapter drduzenle1 = new SqlDataAdapter(cmduzenle1);
            drduzenle1.Fill(dsduzenle1);
            // Fill puts the single result set in Tables[0], which becomes the grid's source.
            grup1grid.DataSource = dsduzenle1.Tables[0];
        }
        private void markaform_KeyDown(object sender, KeyEventArgs e)
        {

            // With KeyPreview on, Return or Down moves focus forward and Up moves it back,
            // wrapping at the ends. Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void markaform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is upper-cased under the current culture before the focused
            // control receives it.
            string s = e.KeyChar.ToString().ToUpper();
            char[] c = s.ToCharArray();
            e.KeyChar = c[0];
        }

        private void markaform_Load(object sender, EventArgs e)
        {

            // Close then Open leaves the connection open whatever its prior state.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dsduzenle1 = new DataSet();
            SqlCommand cmduzenle1 = new SqlCommand();
            cmduzenle1.Connection = ANAMENUForm.baglanti;
            cmduzenle1.CommandType = CommandType.Text;
            cmduzenle1.CommandText = " Select ACIKLAMA From GRUP1 ";
            SqlDataAdapter drduzenle1 = new SqlDataAdapter(cmduzenle1);
            drduzenle1.Fill(dsduzenle1);
            grup1grid.DataSource = dsduzenle1.Tables[0];
          }
     
        private void Sil_Click(object sender, EventArgs e)
        { if (MessageBox.Show("seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // The confirmation comes first. With no current row, the handler returns after a
                // Yes without deleting.
                if (grup1grid.CurrentRow == null)
                    return;
                ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
                DataSet dsduzenle1 = new DataSet();
                SqlCommand cmduzenle1 = new SqlCommand();
                cmduzenle1.Connection = ANAMENUForm.baglanti;
                cmduzenle1.CommandType = CommandType.Text;
                cmduzenle1.CommandText = " delete From GRUP1 Where ACIKLAMA = @aciklama";
                // Every GRUP1 row whose ACIKLAMA equals the current row's text is deleted.
                cmduzenle1.Parameters.AddWithValue("@aciklama", grup1grid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
                cmduzenle1.ExecuteNonQuery();


                DataSet dsduzenle2 = new DataSet();
                SqlCommand cmduzenle2 = new SqlCommand();
                cmduzenle2.Connection = ANAMENUForm.baglanti;
                cmduzenle2.CommandType = CommandType.Text;
                cmduzenle2.CommandText = " Select ACIKLAMA From GRUP1 ";
                SqlDataAdapter drduzenle2 = new SqlDataAdapter(cmduzenle2);
                drduzenle2.Fill(dsduzenle2);
                // The grid is rebound to a fresh query so the deleted row disappears.
                grup1grid.DataSource = dsduzenle2.Tables[0];

            }
        }
    } }
