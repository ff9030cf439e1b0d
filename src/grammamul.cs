/*
 * Edits one GRAMMAMUL record, with the column-to-control map alanlar driving reading, clearing and
 * saving. Load fills the lookup combos. Shown loads grammamulkod when the caller has set Tagdegeri
 * to 2. Saving validates the fields, counts the existing rows and then updates or inserts through
 * one parameterised command. The buttons for related screens go through kod_var, which records the
 * code in grammamulkod before each dialog opens. The stock-per-branch grid is re-read whenever the
 * card is loaded or cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Gram goods card: reads and writes one GRAMMAMUL row, shows its stock per branch and opens
    /// the screens about the code (statement, transfer to a workshop, branch transfers, log,
    /// print, ratio tables, photo). grammamulkod holds the code on the card, which those screens
    /// read; a caller that sets grammamul_Tagdegeri = 2 opens the card on grammamulkod.
    /// </summary>
    public partial class grammamul : Form
    {
        /// <summary>
        /// Only the value 2 makes Shown load grammamulkod, and FormClosing resets it to 1.
        /// </summary>
        public static int grammamul_Tagdegeri = 1;
        public static string grammamulkod = "";
        /// <summary>
        /// These fields must parse as numbers before a save and are written as double, with an
        /// empty field becoming 0.
        /// </summary>
        static readonly string[] sayisal = { "MILYEM", "ISCILIK", "FIRE", "AVERAJGRAM", "CARPAN" };
        /// <summary>
        /// The keys are GRAMMAMUL column names. Their order gives the column order of the INSERT,
        /// and every key except KOD becomes a SET item in the UPDATE.
        /// </summary>
        Dictionary<string, Control> alanlar;

        public grammamul()
        {
            InitializeComponent();
            alanlar = new Dictionary<string, Control> {
                { "KOD", kodtxt }, { "ACIKLAMA", aciklamatxt }, { "TUR", turtxt }, { "CINS", cinstxt }, { "AILE", ailetxt },
                { "MARKA", markatxt }, { "MODEL", modeltxt }, { "HAMMADDE", hammaddetxt }, { "MILYEM", milyemtxt },
                { "ISCILIK", isciliktxt }, { "ISDOVIZ", isdoviztxt }, { "FIRE", firetxt }, { "AVERAJGRAM", averajgramtxt },
                { "STKBRM", stkbrmtxt }, { "TAKIP", takiptxt }, { "CARPAN", carpantxt }, { "BIRIM2", birim2txt },
                { "KASA", kasatxt }, { "TEDARIKCIKODU", tedarikcikodutxt }, { "PACKING1", packing1txt },
                { "GRUP1", grup1txt }, { "GRUP2", grup2txt }, { "GRUP3", grup3txt }, { "GRUP4", grup4txt },
                { "BARKODSUZ", barkodsuzchck }, { "SARRAFIYE", sarrafiyechck } };
        }

        /// <summary>Shows a dialog and disposes it once it closes.</summary>
        static DialogResult ac(Form f) { using (f) return f.ShowDialog(); }

        /// <summary>
        /// If the query fails, the combo keeps its current items instead of being emptied.
        /// </summary>
        void doldur(ComboBox c, string sql)
        {
            DataTable dt = new DataTable();
            try { new SqlDataAdapter(sql, ANAMENUForm.baglanti).Fill(dt); } catch (SqlException) { return; }
            c.Items.Clear();
            foreach (DataRow r in dt.Rows) c.Items.Add(r[0].ToString());
        }

        private void grammamul_Load(object sender, EventArgs e)
        {
            // Every Fill below opens a closed connection and closes it again, so starting closed
            // leaves nothing open after loading.
            ANAMENUForm.baglanti.Close();
            doldur(turtxt, "Select ACIKLAMA From TUR order by ACIKLAMA");
            doldur(cinstxt, "Select ACIKLAMA From CINS order by ACIKLAMA");
            doldur(ailetxt, "Select ACIKLAMA From AILE order by ACIKLAMA");
            doldur(markatxt, "Select ACIKLAMA From MARKA order by ACIKLAMA");
            doldur(hammaddetxt, "Select KOD From HAMMADDE order by KOD");
            doldur(kasatxt, "Select KOD From KASA order by KOD");
            doldur(grup1txt, "Select ACIKLAMA From GRUP1 order by ACIKLAMA");
            doldur(grup2txt, "Select ACIKLAMA From GRUP2 order by ACIKLAMA");
            doldur(grup3txt, "Select ACIKLAMA From GRUP3 order by ACIKLAMA");
            doldur(grup4txt, "Select ACIKLAMA From GRUP4 order by ACIKLAMA");
        }

        private void grammamul_Shown(object sender, EventArgs e)
        {
            if (grammamul_Tagdegeri == 2 && !string.IsNullOrEmpty(grammamulkod))
            {
                kodtxt.Text = grammamulkod;
                oku();
            }
            kodtxt.Focus();
        }

        /// <summary>Fills the card from the GRAMMAMUL row of kodtxt; false when there is none.</summary>
        bool oku()
        {
            // The stock grid is refreshed before the existence check, so an unknown code still
            // shows its stock, or an empty grid.
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            new SqlDataAdapter(cmd).Fill(dt);
            stok_yenile();
            if (dt.Rows.Count == 0) return false;
            DataRow r = dt.Rows[0];
            foreach (var a in alanlar)
            {
                // Map keys without a matching column are skipped rather than raising an error.
                if (!dt.Columns.Contains(a.Key)) continue;
                // Numbers are written in the current culture, the same culture double.Parse uses
                // on save. In a Turkish culture 0.5 is shown as "0,5" and parses back to 0.5.
                string v = Convert.ToString(r[a.Key], CultureInfo.CurrentCulture);
                if (a.Value is CheckBox) ((CheckBox)a.Value).Checked = v == "Y";
                else a.Value.Text = v;
            }
            // grammamulkod changes only when the row exists.
            grammamulkod = kodtxt.Text;
            return true;
        }

        void stok_yenile()
        {
            DataTable dt = new DataTable();
            // Gives each branch its balance, computed as the sum of in minus out. Rows with AGIREN
            // 10, ACIKAN 4 and GGIREN 50, GCIKAN 20 give ADET 6 and GRAM 30.
            SqlCommand cmd = new SqlCommand("Select SUBE,SUM(AGIREN-ACIKAN) as ADET,SUM(GGIREN-GCIKAN) as GRAM From STOKDUR Where URUNKOD = @kod group by SUBE order by SUBE", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            new SqlDataAdapter(cmd).Fill(dt);
            stokgrid.DataSource = dt;
        }

        private void kodtxt_Leave(object sender, EventArgs e)
        {
            // A code with no record is still kept in grammamulkod, so the related screens work on
            // a new code before it is saved.
            if (kodtxt.Text != "" && !oku()) grammamulkod = kodtxt.Text;
        }

        void temizle()
        {
            foreach (Control c in alanlar.Values)
            {
                if (c is CheckBox) ((CheckBox)c).Checked = false;
                else c.Text = "";
            }
            // A cleared card starts with barkodsuz ticked.
            barkodsuzchck.Checked = true;
            stok_yenile();
            kodtxt.Focus();
        }

        private void yenibtn_Click(object sender, EventArgs e)
        {
            temizle();
        }

        private void saklabtn_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") { MessageBox.Show("kod boş geçilemez, kontrol ediniz..", "bilgi"); kodtxt.Focus(); return; }
            if (aciklamatxt.Text == "") { MessageBox.Show("açıklama boş geçilemez, kontrol ediniz..", "bilgi"); aciklamatxt.Focus(); return; }
            foreach (string s in sayisal)
            {
                double d;
                Control c = alanlar[s];
                // TryParse uses the same culture as the later double.Parse, so any text that
                // passes here will not throw during the save.
                if (c.Text != "" && !double.TryParse(c.Text, out d)) { MessageBox.Show(s + " sayı olmalı, kontrol ediniz..", "bilgi"); c.Focus(); return; }
            }
            // Closing and reopening guarantees an open connection, which ExecuteScalar requires.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select Count(*) From GRAMMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
            // Every parameter is added once. The same command runs the count first, then the
            // UPDATE or INSERT, both referring to the same names.
            foreach (var a in alanlar)
            {
                object v;
                if (a.Value is CheckBox) v = ((CheckBox)a.Value).Checked ? "Y" : "N";
                else if (sayisal.Contains(a.Key)) v = a.Value.Text == "" ? 0.0 : double.Parse(a.Value.Text);
                else v = a.Value.Text;
                cmd.Parameters.AddWithValue("@" + a.Key, v);
            }
            // A count above zero selects UPDATE, so saving an existing code never creates a
            // duplicate row.
            bool var = (int)cmd.ExecuteScalar() > 0;
            // KOD is left out of the SET list and used only in the WHERE, giving "UPDATE GRAMMAMUL
            // SET ACIKLAMA=@ACIKLAMA,TUR=@TUR,... Where KOD = @KOD".
            var kolon = alanlar.Keys.Where(k => k != "KOD").ToList();
            cmd.CommandText = var
                ? "UPDATE GRAMMAMUL SET " + string.Join(",", kolon.Select(k => k + "=@" + k)) + " Where KOD = @KOD"
                : "INSERT INTO GRAMMAMUL (" + string.Join(",", alanlar.Keys) + ") values (" + string.Join(",", alanlar.Keys.Select(k => "@" + k)) + ")";
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            grammamulkod = kodtxt.Text;
            MessageBox.Show("kayıt işlemi tamamlandı..", "bilgi");
        }

        private void silbtn_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Any CARIHAR row for the code blocks the delete. STOKDUR is counted by rows with a
            // nonzero balance, so a row with equal in and out for both count and gram adds
            // nothing.
            SqlCommand cmd = new SqlCommand("Select Count(*) From CARIHAR Where MADEN = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            int hareket = (int)cmd.ExecuteScalar();
            cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @kod and (AGIREN-ACIKAN <> 0 or GGIREN-GCIKAN <> 0)";
            hareket += (int)cmd.ExecuteScalar();
            if (hareket > 0)
            {
                ANAMENUForm.baglanti.Close();
                MessageBox.Show("hareketi ya da stoku olan kod silinemez, kontrol ediniz..", "bilgi");
                return;
            }
            if (MessageBox.Show(kodtxt.Text + " silinsin mi?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                cmd.CommandText = "Delete From GRAMMAMUL Where KOD = @kod";
                // The delete reuses the @kod parameter added for the first count.
                cmd.ExecuteNonQuery();
                temizle();
            }
            // This closes the connection whether or not the deletion was confirmed.
            ANAMENUForm.baglanti.Close();
        }

        private void rehberbtn_Click(object sender, EventArgs e)
        {
            // Only a Yes result from the lookup copies its chosen code into the card.
            if (ac(new grammamul_reh()) == DialogResult.Yes)
            {
                kodtxt.Text = grammamul_reh.altinkod;
                oku();
            }
        }

        /// <summary>The screens about the code need one on the card.</summary>
        bool kod_var()
        {
            // The code is stored in grammamulkod before any screen opens, and nothing opens while
            // kodtxt is empty.
            if (kodtxt.Text != "") { grammamulkod = kodtxt.Text; return true; }
            MessageBox.Show("kod seçilmemiş, kontrol ediniz..", "bilgi");
            kodtxt.Focus();
            return false;
        }

        private void extrebtn_Click(object sender, EventArgs e)
        {
            if (!kod_var()) return;
            grammamul_extreform.kod = kodtxt.Text;
            ac(new grammamul_extreform());
        }

        private void virmanbtn_Click(object sender, EventArgs e)
        {
            if (!kod_var()) return;
            grammamul_virman frm = new grammamul_virman();
            // The workshop transfer form starts with this card's code and milyem filled in. The
            // stock grid is re-read once the dialog closes.
            frm.kodtxt.Text = kodtxt.Text;
            frm.milyemtxt.Text = milyemtxt.Text;
            ac(frm);
            stok_yenile();
        }

        private void transferbtn_Click(object sender, EventArgs e)
        {
            if (kod_var()) ac(new gmtransfer());
        }

        private void logbtn_Click(object sender, EventArgs e)
        {
            if (kod_var()) ac(new grammamul_logform());
        }

        private void infobtn_Click(object sender, EventArgs e)
        {
            if (!kod_var()) return;
            grammamul_infoform.infokod = kodtxt.Text;
            ac(new grammamul_infoform());
        }

        private void hesapbtn_Click(object sender, EventArgs e)
        {
            // The ratio table is the only screen here that opens without a code.
            ac(new grammamul_hesap());
        }

        private void digerhesapbtn_Click(object sender, EventArgs e)
        {
            if (!kod_var()) return;
            double milyem, gram = 0;
            // A milyem that is not a number leaves 0.
            double.TryParse(milyemtxt.Text, out milyem);
            // The stock grams are summed over all branch rows; rows of 12.5 and 7.5 give 20.
            foreach (DataGridViewRow r in stokgrid.Rows) gram += Convert.ToDouble(r.Cells["GRAM"].Value);
            gram_diger_hesapform.gram_diger_milyem = milyem;
            gram_diger_hesapform.gram_diger_gram = gram;
            gram_diger_hesapform.gram_diger_hammadde = hammaddetxt.Text;
            ac(new gram_diger_hesapform());
        }

        private void fotobtn_Click(object sender, EventArgs e)
        {
            if (!kod_var()) return;
            // The capture form names its file from this value, so the photo is stored under this
            // card's code.
            foto_yakala.kod = kodtxt.Text;
            ac(new foto_yakala());
        }

        private void grammamul_KeyDown(object sender, KeyEventArgs e)
        {
            // Buttons are excluded, so Enter still clicks a focused button instead of moving focus
            // past it.
            if (e.KeyCode == Keys.Return && !(ActiveControl is Button)) SelectNextControl(ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.F2 && ActiveControl == kodtxt) rehberbtn_Click(sender, e);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void grammamul_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The reset means the next card opened without Tagdegeri set to 2 starts empty.
            grammamul_Tagdegeri = 1;
        }
    }
}
