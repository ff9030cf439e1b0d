/*
 * Checks the two branches and the product entry, then reads the item's balance at the source from
 * STOKDUR. One reused command then writes a TRANSFER row, books the pieces and grams out of the
 * source row and into the target row, and creates the target row when it is missing. Each success
 * adds a row to liste and clears the entry boxes for the next read. Enter in the code box and the
 * button run the same path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Single-item branch transfer: each product read (KOD.PARTI, or KOD with the batch box) moves
    /// the given pieces and grams from the source branch's stock row to the target branch's, and
    /// is logged in TRANSFER like the bulk transfer does. The moves of this session are listed.
    /// </summary>
    public partial class sayim_tek : Form
    {
        DataTable liste = new DataTable();

        public sayim_tek()
        {
            InitializeComponent();
            // Rows.Add at the end of transferbtn_Click fills these columns by position, so OLDSUBE
            // receives the source branch and SUBE the target; the order must stay in step with
            // that call.
            foreach (string c in new[] { "KOD", "PARTI", "TUR", "ADET", "GRAM", "OLDSUBE", "SUBE" }) liste.Columns.Add(c);
            transfergrid.DataSource = liste;
        }

        /// <summary>Shows a dialog and disposes it once it closes.</summary>
        static DialogResult ac(Form f) { using (f) return f.ShowDialog(); }

        private void kaynaksec_Click(object sender, EventArgs e)
        {
            // The picker leaves its choice in the static suberehber.subekod, which is read only
            // when the dialog ends with Yes.
            if (ac(new suberehber()) == DialogResult.Yes) kaynaktxt.Text = suberehber.subekod;
        }

        private void hedefsec_Click(object sender, EventArgs e)
        {
            if (ac(new suberehber()) == DialogResult.Yes) hedeftxt.Text = suberehber.subekod;
        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing the key press keeps the Enter from also being handled by the box after
            // the transfer.
            if (e.KeyCode == Keys.Return) { transferbtn_Click(sender, e); e.SuppressKeyPress = true; }
        }

        private void transferbtn_Click(object sender, EventArgs e)
        {
            if (kaynaktxt.Text == "") { MessageBox.Show("kaynak şube seçilmemiş, kontrol ediniz..", "fensazo uyarı mesajı"); kaynaktxt.Focus(); return; }
            if (hedeftxt.Text == "") { MessageBox.Show("hedef şube seçilmemiş, kontrol ediniz..", "fensazo uyarı mesajı"); hedeftxt.Focus(); return; }
            if (hedeftxt.Text == kaynaktxt.Text) { MessageBox.Show("kaynak şube ile hedef şube aynı olamaz, kontrol ediniz..", "fensazo uyarı mesajı"); hedeftxt.Focus(); return; }
            if (kodtxt.Text == "") { MessageBox.Show("ürün kodu girilmemiş, kontrol ediniz..", "fensazo uyarı mesajı"); kodtxt.Focus(); return; }
            // With no dot in the code, an empty batch box means batch 0.
            string kod = kodtxt.Text, parti = partitxt.Text == "" ? "0" : partitxt.Text;
            int nokta = kod.LastIndexOf('.');
            // The text after the last dot is the batch and overrides partitxt: AB.12.7 gives kod
            // AB.12 and parti 7. A dot at index 0 does not split.
            if (nokta > 0) { parti = kod.Substring(nokta + 1); kod = kod.Substring(0, nokta); }
            double adet, gram;
            // Unparseable text falls back to 1 piece and 0 grams; an empty gram box is filled from
            // the stock average further down.
            if (!double.TryParse(adettxt.Text, out adet)) adet = 1;
            if (!double.TryParse(gramtxt.Text, out gram)) gram = 0;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Grouping by TUR can return several rows for one item, but only the first one
            // returned is checked and used.
            SqlCommand cmd = new SqlCommand("Select TUR,SUM(AGIREN-ACIKAN) as ADET,SUM(GGIREN-GCIKAN) as GRAM,MAX(URUNTUR) as URUNTUR,MAX(URUNCINS) as URUNCINS,MAX(URUNAILE) as URUNAILE From STOKDUR Where URUNKOD = @urunkod and PARTI = @parti and SUBE = @sube group by TUR", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@urunkod", kod);
            cmd.Parameters.AddWithValue("@parti", parti);
            cmd.Parameters.AddWithValue("@sube", kaynaktxt.Text);
            DataTable st = new DataTable();
            new SqlDataAdapter(cmd).Fill(st);
            // The check compares pieces only: with 3 on hand, a request for 4 is refused, and
            // grams are not compared.
            if (st.Rows.Count == 0 || Convert.ToDouble(st.Rows[0]["ADET"]) < adet)
            {
                ANAMENUForm.baglanti.Close();
                MessageBox.Show("kaynak şubede bu ürün yok, kontrol ediniz..", "fensazo uyarı mesajı");
                kodtxt.SelectAll(); kodtxt.Focus();
                return;
            }
            DataRow s = st.Rows[0];
            string tur = Convert.ToString(s["TUR"]);
            // Grams follow the source's average weight. With 10 pieces and 25 g on hand, moving 2
            // gives 25 / 10 * 2 = 5 g. With no pieces on hand, gram stays 0.
            if (gramtxt.Text == "" && Convert.ToDouble(s["ADET"]) > 0) gram = Convert.ToDouble(s["GRAM"]) / Convert.ToDouble(s["ADET"]) * adet;

            // The same command runs every later statement. Clearing drops the lookup parameters,
            // and the parameters added for the insert are reused by the stock updates.
            cmd.Parameters.Clear();
            cmd.CommandText = "insert into TRANSFER (KOD,PARTI,TUR,ADET,GRAM,SUBE,OLDSUBE,TARIH,USERID)values (@kod,@parti,@tur,@adet,@gram,@sube,@oldsube,@tarih,@userid)";
            cmd.Parameters.AddWithValue("@kod", kod);
            cmd.Parameters.AddWithValue("@parti", parti);
            cmd.Parameters.AddWithValue("@tur", tur);
            cmd.Parameters.AddWithValue("@adet", adet);
            cmd.Parameters.AddWithValue("@gram", gram);
            cmd.Parameters.AddWithValue("@sube", hedeftxt.Text);
            cmd.Parameters.AddWithValue("@oldsube", kaynaktxt.Text);
            cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@userid", (object)ANAMENUForm.user ?? DBNull.Value);
            cmd.ExecuteNonQuery();

            // The source is reduced by raising its out counters, so its balance is still
            // AGIREN-ACIKAN and GGIREN-GCIKAN.
            cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @adet, GCIKAN = GCIKAN + @gram Where URUNKOD=@kod and PARTI=@parti and SUBE = @oldsube";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @kod and PARTI=@parti and SUBE=@sube";
            if ((int)cmd.ExecuteScalar() > 0)
                cmd.CommandText = "Update STOKDUR SET AGIREN = AGIREN + @adet, GGIREN = GGIREN + @gram Where URUNKOD=@kod and PARTI =@parti and SUBE = @sube";
            else
            {
                // A new target row starts in section and counter ANA, with only the entry
                // quantities set and the product type, kind and family copied from the source row.
                cmd.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kod,@parti,@sube,'ANA','ANA',@tur,@gram,'0',@adet,'0',@uruntur,@uruncins,@urunaile)";
                cmd.Parameters.AddWithValue("@uruntur", Convert.ToString(s["URUNTUR"]));
                cmd.Parameters.AddWithValue("@uruncins", Convert.ToString(s["URUNCINS"]));
                cmd.Parameters.AddWithValue("@urunaile", Convert.ToString(s["URUNAILE"]));
            }
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();

            // The three-decimal format is for display only; TRANSFER and STOKDUR received the
            // unrounded grams.
            liste.Rows.Add(kod, parti, tur, adet, string.Format("{0:F3}", gram), kaynaktxt.Text, hedeftxt.Text);
            // The branches stay selected, so consecutive reads go between the same two branches.
            kodtxt.Text = ""; partitxt.Text = ""; gramtxt.Text = ""; adettxt.Text = "1";
            kodtxt.Focus();
        }

        private void sayim_tek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
