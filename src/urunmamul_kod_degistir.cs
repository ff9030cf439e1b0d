/*
 * A small dialog renames a product lot. The old code and lot number sit in read-only boxes, the
 * user types a new code and optionally a new lot number, and the change button runs degistir.
 * degistir checks the new pair against URUNMAMUL, then rewrites the pair in four tables through
 * komut, which uses ANAMENUForm.baglanti and binds values by position. On success the new pair
 * goes into urunmamul's static fields and the dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Changes a product lot's code and lot number everywhere it is used (product row, its lines,
    /// its stock and its account movements). maliyet2 is the lot's real cost, kept on the renamed row.
    /// </summary>
    public class urunmamul_kod_degistir : Form
    {
        public static decimal maliyet2;
        public TextBox eski_kodtxt = new TextBox { ReadOnly = true }, eski_partitxt = new TextBox { ReadOnly = true };
        public TextBox yeni_kodtxt = new TextBox(), yeni_partitxt = new TextBox();
        public Button degistirbtn = new Button { Text = "DEĞİŞTİR" };

        public urunmamul_kod_degistir()
        {
            Text = "ÜRÜN KODU DEĞİŞTİR";
            Width = 340; Height = 200;
            StartPosition = FormStartPosition.CenterParent;
            var tablo = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            string[] adlar = { "ESKİ KOD", "ESKİ PARTİ", "YENİ KOD", "YENİ PARTİ" };
            Control[] kutular = { eski_kodtxt, eski_partitxt, yeni_kodtxt, yeni_partitxt };
            for (int i = 0; i < adlar.Length; i++)
            {
                tablo.Controls.Add(new Label { Text = adlar[i], AutoSize = true }, 0, i);
                tablo.Controls.Add(kutular[i], 1, i);
            }
            tablo.Controls.Add(degistirbtn, 1, adlar.Length);
            Controls.Add(tablo);
            degistirbtn.Click += (s, e) => { if (degistir()) Close(); };
            // Each typed character is upper-cased as it is entered, so a code keyed in lower case
            // is stored in upper case.
            yeni_kodtxt.KeyPress += (s, e) => e.KeyChar = char.ToUpper(e.KeyChar);
        }

        static SqlCommand komut(string sql, params object[] d)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            for (int i = 0; i < d.Length; i++) cmd.Parameters.AddWithValue("@p" + i, d[i]);
            return cmd;
        }

        /// <summary>Renames the lot; an empty new code or one already in use is refused.</summary>
        public bool degistir()
        {
            // A blank new lot number keeps the old one. For example, old KOD A1 with PARTI 5, a
            // new code B2 and an empty lot box give B2/5.
            string kod = yeni_kodtxt.Text.Trim(), parti = yeni_partitxt.Text.Trim() == "" ? eski_partitxt.Text : yeni_partitxt.Text.Trim();
            if (kod == "")
            {
                MessageBox.Show(ANAMENUForm.kodyokmesaji, "HATA!", MessageBoxButtons.OK);
                yeni_kodtxt.Focus();
                return false;
            }
            // Count(*) comes back as an int, so the cast holds. Any existing row with the same
            // code and lot refuses the rename, and that includes typing the old pair back
            // unchanged.
            if ((int)komut("Select Count(*) From URUNMAMUL Where KOD=@p0 and PARTI=@p1", kod, parti).ExecuteScalar() > 0)
            {
                MessageBox.Show("bu kod ve parti zaten var, kontrol ediniz..!", "HATA!", MessageBoxButtons.OK);
                yeni_kodtxt.Focus();
                return false;
            }
            // One array serves all four updates: @p0 and @p1 are the new pair, @p2 and @p3 the old
            // pair, and @p4 the cost, which only the URUNMAMUL update reads.
            object[] d = { kod, parti, eski_kodtxt.Text, eski_partitxt.Text, maliyet2 };
            komut("Update URUNMAMUL SET KOD=@p0, PARTI=@p1, MALIYET2=@p4 Where KOD=@p2 and PARTI=@p3", d).ExecuteNonQuery();
            komut("Update URUNMAMULDETAY SET URUNKOD=@p0, PARTI=@p1 Where URUNKOD=@p2 and PARTI=@p3", d).ExecuteNonQuery();
            // In STOKDUR and CARIHAR only rows of type 'UM' are renamed; CARIHAR holds the product
            // code in its MADEN column.
            komut("Update STOKDUR SET URUNKOD=@p0, PARTI=@p1 Where URUNKOD=@p2 and PARTI=@p3 and TUR='UM'", d).ExecuteNonQuery();
            komut("Update CARIHAR SET MADEN=@p0, PARTI=@p1 Where MADEN=@p2 and PARTI=@p3 and TUR='UM'", d).ExecuteNonQuery();
            // The new pair is handed back through urunmamul's static fields, which change only
            // after all four updates have run.
            urunmamul.urunmamulkod = kod;
            urunmamul.urunmamulparti = parti;
            return true;
        }
    }
}
