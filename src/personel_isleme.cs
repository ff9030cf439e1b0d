/*
 * Lists the MUSTERI rows whose KATAGORI is PERSONEL and edits them through the boxes the
 * designer's Kutu collects in kutular. Each box's Name is a column name, which ties together three
 * things: copying a selected row into the boxes, naming the save parameters, and the SQL texts,
 * which list the same columns. A save first counts the code across all MUSTERI rows, then updates
 * it or inserts it as a personnel row, and reloads the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Personnel (MUSTERI rows with KATAGORI 'PERSONEL'): lists them and adds or changes one,
    /// with the settings the workshop screens read from the user's row: department, fire
    /// workshop (FIRE), workshop and label printers, RFID port.
    /// </summary>
    public partial class personel_isleme : Form
    {
        public personel_isleme()
        {
            InitializeComponent();
        }

        private void listele()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            new SqlDataAdapter("Select CARIKODU,KISAUNVAN,DEPARTMAN,ACTIVE,CEPTEL,FIRE,ATOLYEYAZICISI,ETIKETYAZICISI,RFIDPORT From MUSTERI Where KATAGORI = 'PERSONEL' order by CARIKODU", ANAMENUForm.baglanti).Fill(dt);
            ANAMENUForm.baglanti.Close();
            grid.DataSource = dt;
        }

        private void personel_isleme_Load(object sender, EventArgs e)
        {
            listele();
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            // Each box reads the cell of the column with its own name, so every Kutu name must
            // appear in listele's SELECT or Cells throws.
            foreach (TextBox t in kutular)
                t.Text = Convert.ToString(grid.CurrentRow.Cells[t.Name].Value);
            // Any value other than "N", including an empty one, shows the checkbox as checked.
            activetxt.Checked = Convert.ToString(grid.CurrentRow.Cells["ACTIVE"].Value) != "N";
        }

        private void yenibtn_Click(object sender, EventArgs e)
        {
            // The selection is cleared before the boxes are emptied, so any SelectionChanged it
            // raises cannot leave a row's values behind.
            grid.ClearSelection();
            foreach (TextBox t in kutular) t.Text = "";
            activetxt.Checked = true;
            CARIKODU.Focus();
        }

        private void kaydetbtn_Click(object sender, EventArgs e)
        {
            if (CARIKODU.Text.Trim() == "" || KISAUNVAN.Text.Trim() == "")
            {
                MessageBox.Show("personel kodu ve adı boş olamaz, kontrol ediniz", "bilgi", MessageBoxButtons.OK);
                (CARIKODU.Text.Trim() == "" ? CARIKODU : KISAUNVAN).Focus();
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cm = new SqlCommand("Select Count(*) From MUSTERI Where CARIKODU = @CARIKODU", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@CARIKODU", CARIKODU.Text.Trim());
            // Existence is checked across every category, not just personnel.
            bool var = (int)cm.ExecuteScalar() > 0;
            cm.CommandText = var
                ? "UPDATE MUSTERI SET KISAUNVAN=@KISAUNVAN,DEPARTMAN=@DEPARTMAN,ACTIVE=@ACTIVE,CEPTEL=@CEPTEL,FIRE=@FIRE,ATOLYEYAZICISI=@ATOLYEYAZICISI,ETIKETYAZICISI=@ETIKETYAZICISI,RFIDPORT=@RFIDPORT Where CARIKODU=@CARIKODU and KATAGORI='PERSONEL'"
                : "INSERT INTO MUSTERI(CARIKODU,KISAUNVAN,DEPARTMAN,ACTIVE,CEPTEL,FIRE,ATOLYEYAZICISI,ETIKETYAZICISI,RFIDPORT,KATAGORI,SIFRE) values (@CARIKODU,@KISAUNVAN,@DEPARTMAN,@ACTIVE,@CEPTEL,@FIRE,@ATOLYEYAZICISI,@ETIKETYAZICISI,@RFIDPORT,'PERSONEL','')";
            // The @CARIKODU added for the count is removed so that the loop can add it again along
            // with the other boxes.
            cm.Parameters.Clear();
            foreach (TextBox t in kutular) cm.Parameters.AddWithValue("@" + t.Name, t.Text.Trim());
            cm.Parameters.AddWithValue("@ACTIVE", activetxt.Checked ? "Y" : "N");
            // n is 0 when the code belongs to a row of another category: the count found it, but
            // the UPDATE's KATAGORI='PERSONEL' condition matches nothing.
            int n = cm.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            if (n == 0) MessageBox.Show("bu kod personel değil, kontrol ediniz", "bilgi", MessageBoxButtons.OK);
            // Reloads so the grid shows what was saved.
            listele();
        }

        private void personel_isleme_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
