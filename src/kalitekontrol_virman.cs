/*
 * Moves a typed gram amount from one HAVUZSTOK pool code to another over the shared
 * ANAMENUForm.baglanti connection. Load fills both combo boxes with the same code list. The button
 * checks the inputs, lowers the source row, then either raises the target row or inserts it, and
 * closes the form. Escape also closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Pool transfer: moves grams (and their carats, grams × 5) from one HAVUZSTOK code to
    /// another, creating the target row when the code has none.
    /// </summary>
    public partial class kalitekontrol_virman : Form
    {
        public kalitekontrol_virman()
        {
            InitializeComponent();
        }

        private void kalitekontrol_virman_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Group by gives each code once even when several rows share it. Fill opens and closes
            // the connection itself if it finds it closed.
            new SqlDataAdapter("Select KOD From HAVUZSTOK Group by KOD order by KOD", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) { kaynaktxt.Items.Add(r[0].ToString()); hedeftxt.Items.Add(r[0].ToString()); }
        }

        private void virmanbtn_Click(object sender, EventArgs e)
        {
            double gram;
            // Checks run in order and stop at the first failure, focusing that control. hedeftxt
            // is not a DropDownList, so a typed code missing from the list passes and is created
            // below.
            if (kaynaktxt.Text == "") { MessageBox.Show("kaynak seçilmemiş kontrol ediniz..!", "HATA MESAJI"); kaynaktxt.Focus(); return; }
            if (hedeftxt.Text == "") { MessageBox.Show("hedef seçilmemiş kontrol ediniz..!", "HATA MESAJI"); hedeftxt.Focus(); return; }
            if (hedeftxt.Text == kaynaktxt.Text) { MessageBox.Show("kaynak ile hedef aynı olamaz kontrol ediniz..!", "HATA MESAJI"); hedeftxt.Focus(); return; }
            // Text is parsed with the current culture. Zero, negative or unparsable input is
            // rejected.
            if (!double.TryParse(gramtxt.Text, out gram) || gram <= 0) { MessageBox.Show("gram girilmemiş kontrol ediniz..!", "EKSİK BİLGİ MESAJI"); gramtxt.Focus(); return; }
            ANAMENUForm.baglanti.Close();
            // Closing then opening resets the shared connection, whatever state it was left in,
            // before the direct ExecuteNonQuery calls.
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Update HAVUZSTOK SET GRAM = GRAM - @gram, KRAT = KRAT - @krat Where KOD = @kaynak", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@gram", gram);
            cmd.Parameters.AddWithValue("@krat", gram * 5);
            cmd.Parameters.AddWithValue("@kaynak", kaynaktxt.Text);
            // @hedef is bound now so the one command and parameter set serve the count, update and
            // insert that follow.
            cmd.Parameters.AddWithValue("@hedef", hedeftxt.Text);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Select Count(*) From HAVUZSTOK Where KOD = @hedef";
            // With 10 grams the source loses 10 and 50. If the target code exists, it gains 10 and
            // 50. Otherwise a row is inserted with 10 and 50 as its opening values.
            cmd.CommandText = (int)cmd.ExecuteScalar() > 0
                ? "Update HAVUZSTOK SET GRAM = GRAM + @gram, KRAT = KRAT + @krat Where KOD = @hedef"
                : "INSERT INTO HAVUZSTOK (KOD,GRAM,KRAT) values (@hedef,@gram,@krat)";
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            MessageBox.Show("TEBRİKLER, işlem başarıyla gerçekleştirildi...", "BİLGİ");
            Close();
        }

        private void kalitekontrol_virman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
