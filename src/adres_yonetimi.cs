/*
 * Shows and edits the address and contact rows of one account from the MUSTERIDETAY table in a
 * grid. The caller sets the static account number and short name before the form loads, and
 * data_yenile then fills the grid with that account's rows through the shared ANAMENUForm
 * connection. Cell edits are written straight back by SIRANO, the menu deletes the current row,
 * and Enter or "yeni" opens musadresform with values passed through its static fields. After every
 * dialog or delete, the grid is reloaded from the database.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;

namespace FENSAZO
{
    public partial class adres_yonetimi : Form
    {
        /// <summary>
        /// Account number and short name of the account whose rows are listed. They are static, so
        /// they must be assigned before the form is shown; the load query and the "yeni" menu item
        /// read them.
        /// </summary>
        public static string adreshesapno, adreskisaunvan;
        public adres_yonetimi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads the grid from the database by binding a fresh DataSet's first table. Grid
        /// columns bind to it by DataPropertyName, so the selected column names must keep matching
        /// those names.
        /// </summary>
        private void data_yenile()
        {
            // Closing before opening puts the shared connection into a known state whether or not
            // another caller left it open; Open on an already open connection would throw.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dstablolar = new DataSet();
            SqlCommand SqlKomutu = new SqlCommand();
            SqlKomutu.Connection = ANAMENUForm.baglanti;
            SqlKomutu.CommandType = CommandType.Text;
            SqlKomutu.CommandText = " select SIRANO,KATAGORI,CARIKODU,KISAUNVAN,ADR1,ADR2,POSTAKODU,BOLGE,ULKE,EYALET,SEHIR,ILCE,TEL1," +
                "TEL2,CEPTEL,FAKS,EMAIL,ACIKLAMA from MUSTERIDETAY Where CARIKODU=@CARIKODU";
            // A null account number is sent as DBNull, because AddWithValue cannot take a plain
            // null.
            SqlKomutu.Parameters.AddWithValue("@CARIKODU", (object)adreshesapno ?? DBNull.Value);
            SqlDataAdapter SqlDtr = new SqlDataAdapter(SqlKomutu);
            SqlDtr.Fill(dstablolar);
            musdetaygrid.DataSource = dstablolar.Tables[0];
            ANAMENUForm.baglanti.Close();
        }
        private void adressecform_Load(object sender, EventArgs e)
        {
      data_yenile();
      
    }

    private void musdetaygrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
       
   }

        private void musdetaygrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && musdetaygrid.CurrentRow != null)
            {
                // Hands the current row to the detail form through its static fields, which it
                // reads when it opens. A database NULL cell becomes an empty string here, because
                // DBNull.ToString() returns "".
                musadresform fr = new musadresform();
                musadresform.musdetayhesapno = musdetaygrid.CurrentRow.Cells["CARIKODU"].Value.ToString();
                musadresform.musdetaykisaunvan = musdetaygrid.CurrentRow.Cells["KISAUNVAN"].Value.ToString();
                musadresform.musdetayadr1 = musdetaygrid.CurrentRow.Cells["ADR1"].Value.ToString();
                musadresform.musdetayadr2 = musdetaygrid.CurrentRow.Cells["ADR2"].Value.ToString();
                musadresform.musdetaypostakodu = musdetaygrid.CurrentRow.Cells["POSTAKODU"].Value.ToString();
                musadresform.musdetaybolge = musdetaygrid.CurrentRow.Cells["BOLGE"].Value.ToString();
                musadresform.musdetayulke = musdetaygrid.CurrentRow.Cells["ULKE"].Value.ToString();
                musadresform.musdetayeyalet = musdetaygrid.CurrentRow.Cells["EYALET"].Value.ToString();
                musadresform.musdetaysehir = musdetaygrid.CurrentRow.Cells["SEHIR"].Value.ToString();
                musadresform.musdetayilce = musdetaygrid.CurrentRow.Cells["ILCE"].Value.ToString();
                musadresform.musdetaytel1 = musdetaygrid.CurrentRow.Cells["TEL1"].Value.ToString();
                musadresform.musdetaytel2 = musdetaygrid.CurrentRow.Cells["TEL2"].Value.ToString();
                musadresform.musdetayceptel = musdetaygrid.CurrentRow.Cells["CEPTEL"].Value.ToString();
                musadresform.musdetayfaks = musdetaygrid.CurrentRow.Cells["FAKS"].Value.ToString();
                musadresform.musdetayemail = musdetaygrid.CurrentRow.Cells["EMAIL"].Value.ToString();
                musadresform.musdetayaciklama = musdetaygrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString();
                musadresform.musdetaysirano = musdetaygrid.CurrentRow.Cells["SIRANO"].Value.ToString();
                // Tag 1 is used when every field of an existing row is passed; the "yeni" item
                // uses Tag 2 with only the account number and short name.
                fr.Tag = 1;
                fr.ShowDialog();
                // The dialog may have changed the table, so the grid is reloaded after it closes.
                data_yenile();
            }
        }

        private void musdetaygrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after any cell edit and writes every editable column of the current row back, not
        /// just the changed cell. The row is found by SIRANO, so each row needs a distinct SIRANO
        /// to update exactly one record.
        /// </summary>
        private void musdetaygrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            SqlCommand SqlKomutu = new SqlCommand();
            SqlKomutu.CommandType = CommandType.Text;
            SqlKomutu.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlKomutu.CommandText = "UPDATE MUSTERIDETAY SET KATAGORI =@KATAGORI,"
                + "TEL1 =@TEL1, "
                + "TEL2=@TEL2, "
                + "FAKS=@FAKS, "
                + "EMAIL=@EMAIL, "
                + "ACIKLAMA=@ACIKLAMA, "
                + "CEPTEL=@CEPTEL, "
                + "ADR1=@ADR1, "
                + "ADR2=@ADR2, "
                + "POSTAKODU=@POSTAKODU, "
                + "BOLGE=@BOLGE, "
                + "ULKE=@ULKE, "
                + "EYALET=@EYALET, "
              + "SEHIR=@SEHIR, "
               + "ILCE=@ILCE "
             + " Where SIRANO = @SIRANO";
            SqlKomutu.Parameters.AddWithValue("@KATAGORI", musdetaygrid.CurrentRow.Cells["KATAGORI"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@TEL1", musdetaygrid.CurrentRow.Cells["TEL1"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@TEL2", musdetaygrid.CurrentRow.Cells["TEL2"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@FAKS", musdetaygrid.CurrentRow.Cells["FAKS"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@EMAIL", musdetaygrid.CurrentRow.Cells["EMAIL"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@ACIKLAMA", musdetaygrid.CurrentRow.Cells["ACIKLAMA"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@CEPTEL", musdetaygrid.CurrentRow.Cells["CEPTEL"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@ADR1", musdetaygrid.CurrentRow.Cells["ADR1"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@ADR2", musdetaygrid.CurrentRow.Cells["ADR2"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@POSTAKODU", musdetaygrid.CurrentRow.Cells["POSTAKODU"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@BOLGE", musdetaygrid.CurrentRow.Cells["BOLGE"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@ULKE", musdetaygrid.CurrentRow.Cells["ULKE"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@EYALET", musdetaygrid.CurrentRow.Cells["EYALET"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@SEHIR", musdetaygrid.CurrentRow.Cells["SEHIR"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@ILCE", musdetaygrid.CurrentRow.Cells["ILCE"].Value.ToString());
            SqlKomutu.Parameters.AddWithValue("@SIRANO", musdetaygrid.CurrentRow.Cells["SIRANO"].Value.ToString());
            SqlKomutu.ExecuteNonQuery();
        }

        private void satırSilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
             // RowCount is checked so the delete is only offered when the grid has a current row
             // to read SIRANO from.
             if (musdetaygrid.RowCount > 0)
             {
                 if (MessageBox.Show("seçili satır silinecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                 {
                     //ssql ndan sil
                     SqlCommand SqlKomutu = new SqlCommand();
                     SqlKomutu.CommandType = CommandType.Text;
                     SqlKomutu.Connection = ANAMENUForm.baglanti;
                     ANAMENUForm.baglanti.Close();
                     ANAMENUForm.baglanti.Open();
                     // Removes only the record whose SIRANO matches the current row, and then
                     // reloads the grid so the deleted row disappears.
                     SqlKomutu.CommandText = "delete from MUSTERIDETAY   Where SIRANO = @SIRANO";
                     SqlKomutu.Parameters.AddWithValue("@SIRANO", musdetaygrid.CurrentRow.Cells["SIRANO"].Value.ToString());
                     SqlKomutu.ExecuteNonQuery();
                     ANAMENUForm.baglanti.Close();
                     data_yenile();
                 }
            }
        }

        private void adressecform_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Because KeyPreview is set, the form sees each typed character before the grid does, so
        /// text typed into cells is entered in upper case. For example, 'a' becomes "a", then "A",
        /// and 'A' is put back into the event. ToUpper() uses the current culture, so the result
        /// for some letters depends on the machine's language settings.
        /// </summary>
        private void adressecform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string buyukharf = e.KeyChar.ToString().ToUpper();
            char[] harfcevir = buyukharf.ToCharArray();
            e.KeyChar = harfcevir[0];

        }

        /// <summary>
        /// Opens the detail form for a new row of the current account and passes only the account
        /// number and short name. The grid is reloaded afterwards so any row the dialog saved is
        /// shown.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            musadresform fr = new musadresform();
            musadresform.musdetayhesapno = adreshesapno;
            musadresform.musdetaykisaunvan = adreskisaunvan;
            fr.Tag = 2;
            fr.ShowDialog();
            data_yenile();
        }
    }
}
