/*
 * Edits one product lot, keyed by the code in kodtxt and the batch number in partitxt, together
 * with its material and labour lines. Leaving the code field picks the next batch when none is
 * typed, then reads an existing lot back through oku, which also reloads the lines. hesapla turns
 * the lines into total grams, stone count and cost, and kaydet recomputes them before writing the
 * card. Adding or deleting a line reloads the lines and saves the card again, so the lot's totals
 * follow its lines. Every database step uses the shared ANAMENUForm.baglanti, which the handlers
 * close and reopen around each command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace FENSAZO
{
    /// <summary>
    /// Ready goods card: a bought-in product lot (URUNMAMUL, SATINALINMIS 'Y', ONAY 'N' until it is
    /// posted) with its material and labour lines (URUNMAMULDETAY). "üret" queues the lot in
    /// HAZIRMAMULSTOK for the supplier account in carikod/cariadi, where hazirmamul_list posts it to
    /// the account and to stock. The handlers are the ones the designer part wires.
    /// </summary>
    public partial class hazirmamul
    {
        /// <summary>Supplier account whose bought-in goods are entered (set by hazirmamul_cari).</summary>
        public string carikod = "", cariadi = "";
        /// <summary>Fields pinned with "sabitle": a new entry keeps their value.</summary>
        readonly HashSet<Control> sabit = new HashSet<Control>();

        public hazirmamul()
        {
            InitializeComponent();
        }

        /// <summary>Shows a dialog and disposes it once it closes.</summary>
        protected static DialogResult ac(Form f) { using (f) return f.ShowDialog(); }

        /// <summary>
        /// Tries the current culture first and the invariant culture only when that fails. Text
        /// that neither can parse, such as an empty field, gives 0, so callers never see an
        /// exception from a bad number.
        /// </summary>
        static double sayi(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) || double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        void doldur(ComboBox c, string tablo)
        {
            DataTable dt = new DataTable();
            // A missing or failing lookup table leaves the combo box as it was.
            try { new SqlDataAdapter("Select ACIKLAMA From " + tablo + " order by ACIKLAMA", ANAMENUForm.baglanti).Fill(dt); } catch (SqlException) { return; }
            // The typed text is kept across the reload, so refilling the list does not wipe a
            // value already on the card.
            string secili = c.Text;
            c.Items.Clear();
            foreach (DataRow r in dt.Rows) c.Items.Add(r[0].ToString());
            c.Text = secili;
        }

        private void urun_mamul_Load(object sender, EventArgs e)
        {
            // Closing the shared connection first gives the fills below a known closed state; a
            // data adapter opens and closes a closed connection by itself.
            ANAMENUForm.baglanti.Close();
            doldur(turtxt, "TUR"); doldur(cinstxt, "CINS"); doldur(ailetxt, "AILE"); doldur(markatxt, "MARKA");
            doldur(grup1txt, "GRUP1"); doldur(grup2txt, "GRUP2"); doldur(grup3txt, "GRUP3"); doldur(grup4txt, "GRUP4");
            kurdatetxt.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // The supplier name is shown in the title only when a supplier account has been set.
            if (carikod != "") Text += " : " + cariadi;
            bakiye_yenile();
        }

        private void urun_mamulform_Shown(object sender, EventArgs e)
        {
            kodtxt.Focus();
        }

        private void urun_mamulform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }

        private void urun_mamul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) { uretbtn_Click(sender, e); return; }
            if (e.KeyCode == Keys.Escape) { Close(); return; }
            // Grids and buttons keep Enter and the arrow keys for themselves.
            if (ActiveControl is DataGridView || ActiveControl is Button) return;
            // In a combo box Down is left to the list, so only Enter moves on from there.
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Down && !(ActiveControl is ComboBox)))
                SelectNextControl(ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up && !(ActiveControl is ComboBox)) SelectNextControl(ActiveControl, false, true, true, true);
        }

        private void urun_mamul_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters become upper case, and a comma becomes a dot, so decimals are
            // entered with a dot.
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (e.KeyChar == ',') e.KeyChar = '.';
        }

        /// <summary>The supplier's queued goods per currency (HAZIRMAMULSTOK).</summary>
        void bakiye_yenile()
        {
            DataTable dt = new DataTable();
            // One row per currency; a supplier with no queued goods gives an empty grid.
            SqlCommand cmd = new SqlCommand("Select SUM(ADET) as ADET,SUM(TUTAR) as TUTAR,DOVIZ From HAZIRMAMULSTOK Where CARIKOD = @carikod group by DOVIZ", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikod", carikod);
            // A query failure leaves the grid bound to an empty table.
            try { new SqlDataAdapter(cmd).Fill(dt); } catch (SqlException) { }
            tedarikgrid.DataSource = dt;
        }

        // ---- product lot ----

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) hesapsec_Click(sender, e);
        }

        private void kodtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces are refused in the product code.
            if (e.KeyChar == ' ') e.Handled = true;
        }

        /// <summary>A code without a batch gets the next batch of that code; an existing lot is read back.</summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            // Leaving an empty code does nothing, so the batch is not numbered for a blank lot.
            if (kodtxt.Text == "") return;
            if (partitxt.Text == "")
            {
                SqlCommand cmd = new SqlCommand("Select MAX(PARTI) From URUNMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                object o = cmd.ExecuteScalar();
                ANAMENUForm.baglanti.Close();
                // No earlier lot of the code gives batch 1; otherwise the highest batch plus one,
                // e.g. a highest batch of 3 gives 4.
                partitxt.Text = (o == null || o == DBNull.Value ? 1 : Convert.ToInt32(o) + 1).ToString();
            }
            oku();
        }

        private void modeltxt_Leave(object sender, EventArgs e)
        {
            if (kodtxt.Text != "" && partitxt.Text != "") oku();
        }

        private void partitxt_TextChanged(object sender, EventArgs e)
        {
            // A reference number belongs to one lot, so changing the batch clears it until oku
            // reads the new lot.
            refnotxt.Text = "";
        }

        private void modeltxt_Enter(object sender, EventArgs e)
        {
            // The model defaults to the product code when the field is entered empty.
            if (modeltxt.Text == "") modeltxt.Text = kodtxt.Text;
        }

        private void modeltxt_Leave_1(object sender, EventArgs e)
        {
            modeltxt.Text = modeltxt.Text.Trim();
        }

        /// <summary>Reads the URUNMAMUL row of kodtxt/partitxt onto the card, when there is one.</summary>
        void oku()
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select * From URUNMAMUL Where KOD = @kod and PARTI = @parti", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", (int)sayi(partitxt.Text));
            new SqlDataAdapter(cmd).Fill(dt);
            // When no row exists the card keeps what is typed, so a new lot can be entered on top
            // of the previous values.
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                foreach (var a in alanlar())
                    if (dt.Columns.Contains(a.Key)) a.Value.Text = Convert.ToString(r[a.Key]);
                if (r["KURDATE"] != DBNull.Value) kurdatetxt.Text = Convert.ToDateTime(r["KURDATE"]).ToString("dd/MM/yyyy");
                pasiftxt.Checked = Convert.ToString(r["PASIF"]) == "Y";
                katalogtxt.Checked = Convert.ToString(r["KATALOG"]) == "Y";
                refnotxt.Text = Convert.ToString(r["REFNO"]);
            }
            // The lines and the photo are reloaded even when no lot row was found.
            uretim_yenile();
            resim_goster();
        }

        Dictionary<string, Control> alanlar()
        {
            return new Dictionary<string, Control> {
                { "MODEL", modeltxt }, { "MARKA", markatxt }, { "AILE", ailetxt }, { "TUR", turtxt }, { "CINS", cinstxt },
                { "TAKIM", takimtxt }, { "TEDARIKCIKODU", tedarikcikodutxt }, { "ACIKLAMA1", aciklama1txt }, { "ACIKLAMA2", aciklama2txt },
                { "ACIKLAMA3", aciklama3txt }, { "ACIKLAMA4", aciklama4txt }, { "DOVIZ", doviztxt }, { "BITMISGRAM", bitmisgramtxt },
                { "TOPLAMGRAM", toplamgramtxt }, { "FIREGRAM", firegramtxt }, { "MALIYET", maliyettxt }, { "CARPAN", carpantxt },
                { "ETIKET", etikettxt }, { "TOPLAMTAS", toplamtastxt }, { "GRUP1", grup1txt }, { "GRUP2", grup2txt },
                { "GRUP3", grup3txt }, { "GRUP4", grup4txt } };
        }

        void resim_goster()
        {
            // Photos are stored as <code>.jpg under the MODEL folder of resimpath, the same path
            // button5_Click writes to.
            string yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";
            resim.Image = null;
            if (kodtxt.Text != "" && File.Exists(yol))
                using (var fs = new FileStream(yol, FileMode.Open, FileAccess.Read)) resim.Image = Image.FromStream(fs);
        }

        /// <summary>
        /// Card fields in this list are sent to the database as numbers parsed by sayi; every other
        /// field is sent as text.
        /// </summary>
        static readonly string[] sayisal = { "BITMISGRAM", "TOPLAMGRAM", "FIREGRAM", "MALIYET", "CARPAN", "ETIKET", "TOPLAMTAS" };

        /// <summary>Writes the card to URUNMAMUL; false when a required field is empty.</summary>
        bool kaydet()
        {
            if (kodtxt.Text == "") { MessageBox.Show("ürün kodu boş olamaz, kontrol ediniz..", "bilgi"); kodtxt.Focus(); return false; }
            if (doviztxt.Text == "") { MessageBox.Show("etiket dövizi seçilmemiş, kontrol ediniz..", "bilgi"); doviztxt.Focus(); return false; }
            // Recomputing first keeps the waste grams and label price in step with the lines and
            // the multiplier before they are stored.
            hesapla();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @KOD and PARTI = @PARTI", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
            cmd.Parameters.AddWithValue("@PARTI", (int)sayi(partitxt.Text));
            var a = alanlar();
            // The count command also carries every column parameter, so the same command can be
            // reused below for the UPDATE or the INSERT just by changing its text.
            foreach (var k in a)
                cmd.Parameters.AddWithValue("@" + k.Key, Array.IndexOf(sayisal, k.Key) >= 0 ? (object)sayi(k.Value.Text) : k.Value.Text);
            DateTime kur;
            // A date that is not dd/MM/yyyy is stored as NULL.
            cmd.Parameters.AddWithValue("@KURDATE", DateTime.TryParseExact(kurdatetxt.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out kur) ? (object)kur : DBNull.Value);
            cmd.Parameters.AddWithValue("@PASIF", pasiftxt.Checked ? "Y" : "N");
            cmd.Parameters.AddWithValue("@KATALOG", katalogtxt.Checked ? "Y" : "N");
            var kolon = new List<string>(a.Keys) { "KURDATE", "PASIF", "KATALOG" };
            // An existing code and batch pair is updated in place; a new pair is inserted.
            if ((int)cmd.ExecuteScalar() > 0)
                cmd.CommandText = "UPDATE URUNMAMUL SET " + string.Join(",", kolon.ConvertAll(k => k + "=@" + k)) + " Where KOD = @KOD and PARTI = @PARTI";
            else
            {
                cmd.Parameters.AddWithValue("@FIRSTDATE", DateTime.Now);
                // A new lot is marked bought-in ('Y') and not yet posted ('N'), and gets the
                // current time as FIRSTDATE.
                cmd.CommandText = "INSERT INTO URUNMAMUL(KOD,PARTI,SATINALINMIS,ONAY,FIRSTDATE," + string.Join(",", kolon) + ") values (@KOD,@PARTI,'Y','N',@FIRSTDATE," + string.Join(",", kolon.ConvertAll(k => "@" + k)) + ")";
            }
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            return true;
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            if (kaydet()) MessageBox.Show("kayıt işlemi tamamlandı..", "bilgi");
        }

        /// <summary>Saves the lot and queues it for the supplier account; it is posted from the ready goods list.</summary>
        private void uretbtn_Click(object sender, EventArgs e)
        {
            if (carikod == "") { MessageBox.Show("tedarikçi firma seçilmemiş, kontrol ediniz..", "bilgi"); return; }
            // kaydet leaves the connection closed, which is why it is opened again here.
            if (!kaydet()) return;
            ANAMENUForm.baglanti.Open();
            // Any earlier queue row of this code and batch is removed first, so pressing üret
            // again replaces the row instead of adding a second one.
            SqlCommand cmd = new SqlCommand("Delete From HAZIRMAMULSTOK Where URUNKOD = @urunkod and PARTI = @parti", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@urunkod", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", (int)sayi(partitxt.Text));
            cmd.ExecuteNonQuery();
            // The lot is queued as a single piece whose unit price and total are both the lot's
            // cost.
            cmd.CommandText = "INSERT INTO HAZIRMAMULSTOK(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,TARIH,URUNKOD,PARTI,ACIKLAMA,DOVIZ,GRAM,FIYAT,ADET,TUTAR,TUR,CINS,AILE) values (@carikod,@cariadi,'ANA','ANA','ANA',@tarih,@urunkod,@parti,@aciklama,@doviz,@gram,@fiyat,1,@fiyat,@tur,@cins,@aile)";
            cmd.Parameters.AddWithValue("@carikod", carikod);
            cmd.Parameters.AddWithValue("@cariadi", cariadi);
            // The date is stored as dd.MM.yyyy text.
            cmd.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("dd.MM.yyyy"));
            cmd.Parameters.AddWithValue("@aciklama", aciklama1txt.Text);
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            // The queued weight is the finished weight, not the total of the lines.
            cmd.Parameters.AddWithValue("@gram", sayi(bitmisgramtxt.Text));
            cmd.Parameters.AddWithValue("@fiyat", sayi(maliyettxt.Text));
            cmd.Parameters.AddWithValue("@tur", turtxt.Text);
            cmd.Parameters.AddWithValue("@cins", cinstxt.Text);
            cmd.Parameters.AddWithValue("@aile", ailetxt.Text);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            bakiye_yenile();
            MessageBox.Show(kodtxt.Text + "." + partitxt.Text + " hazır mamul listesine eklendi..", "bilgi");
        }

        private void Yeni_Click(object sender, EventArgs e)
        {
            // Pinned fields keep their values; every other mapped field is cleared.
            foreach (Control c in alanlar().Values) if (!sabit.Contains(c)) c.Text = "";
            // Numeric fields restart at "0" unless pinned.
            foreach (TextBox t in new[] { bitmisgramtxt, toplamgramtxt, firegramtxt, maliyettxt, carpantxt, etikettxt }) if (!sabit.Contains(t)) t.Text = "0";
            // The code, batch, reference and stone count are always cleared, pinned or not.
            kodtxt.Text = ""; partitxt.Text = ""; refnotxt.Text = ""; toplamtastxt.Text = "";
            pasiftxt.Checked = false; katalogtxt.Checked = false;
            uretimgrid.DataSource = null;
            resim.Image = null;
            kodtxt.Focus();
        }

        // ---- material and labour lines ----

        void uretim_yenile()
        {
            DataTable dt = new DataTable();
            // ID is also selected as SIRANO because sil_Click reads the row's key from that grid
            // column.
            SqlCommand cmd = new SqlCommand("Select ID as SIRANO,* From URUNMAMULDETAY Where URUNKOD = @kod and PARTI = @parti order by ID", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", (int)sayi(partitxt.Text));
            new SqlDataAdapter(cmd).Fill(dt);
            uretimgrid.DataSource = dt;
            // The totals are recomputed every time the lines are reloaded.
            hesapla();
        }

        /// <summary>Totals of the lines: metal grams plus stones (ct / 5), stone count, cost; label price = cost × multiplier.</summary>
        void hesapla()
        {
            double gram = 0, tas = 0, maliyet = 0;
            DataTable dt = uretimgrid.DataSource as DataTable;
            // With no lines, the typed total grams and cost stay as they are; only waste and label
            // price are derived from them.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    string tip = Convert.ToString(r["ISLEMTIP"]);
                    double miktar = sayi(Convert.ToString(r["MIKTAR"]));
                    if (tip == "MADEN") gram += miktar;
                    // Stones tracked in carats count as a fifth of a gram each. For example, a 10
                    // gr MADEN line and a 2.5 ct STOK line give 10.500 gr.
                    if (tip == "STOK") { gram += Convert.ToString(r["TAKIP"]) == "CT" ? miktar / 5 : miktar; tas += sayi(Convert.ToString(r["ADET"])); }
                    // The cost adds up the line amounts of every type, labour included.
                    maliyet += sayi(Convert.ToString(r["TTUTAR"]));
                }
                toplamgramtxt.Text = string.Format("{0:F3}", gram);
                toplamtastxt.Text = tas.ToString();
                maliyettxt.Text = string.Format("{0:F2}", maliyet);
            }
            // Waste is total minus finished grams. For example, 10.500 total and 10.200 finished
            // give 0.300.
            firegramtxt.Text = string.Format("{0:F3}", sayi(toplamgramtxt.Text) - sayi(bitmisgramtxt.Text));
            // For example, a cost of 100 with a multiplier of 1.5 gives a label price of 150.00.
            etikettxt.Text = string.Format("{0:F2}", sayi(maliyettxt.Text) * sayi(carpantxt.Text));
        }

        private void ukodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) button1_Click(sender, e);
        }

        /// <summary>Code look-up of the line: gram goods for metal, stones for stock, raw materials otherwise.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Uislemtiptxt.Text == "MADEN")
            {
                if (ac(new grammamul_reh()) == DialogResult.Yes) ukodtxt.Text = grammamul_reh.altinkod;
            }
            else if (Uislemtiptxt.Text == "STOK")
            {
                if (ac(new tasreh()) == DialogResult.Yes) ukodtxt.Text = tasreh.kod;
            }
            else
            {
                stokrehform.Tagdegeri = 4;
                if (ac(new stokrehform()) == DialogResult.Yes) ukodtxt.Text = stokrehform.stokkod;
            }
            // The chosen code's details are filled in at once, even when the look-up was
            // cancelled.
            ukodtxt_Leave(sender, e);
            ukodtxt.Focus();
        }

        /// <summary>Fills the line's description, type, fineness, unit and currency from the chosen code.</summary>
        private void ukodtxt_Leave(object sender, EventArgs e)
        {
            if (ukodtxt.Text == "") return;
            // The three tables are read under the same column names, so the code below fills the
            // line fields the same way whatever the line type is.
            string sql = Uislemtiptxt.Text == "MADEN" ? "Select ACIKLAMA,TUR,MILYEM,'GR' as TAKIP,ISDOVIZ as DOVIZ,0 as FIYAT From GRAMMAMUL Where KOD = @kod"
                : Uislemtiptxt.Text == "STOK" ? "Select ACIKLAMA,TUR,0 as MILYEM,TAKIPSEKLI as TAKIP,DOVIZ,ALISFIYAT as FIYAT From TAS Where KOD = @kod"
                : "Select ACIKLAMA,TUR,MILYEM,TAKIPSEKLI as TAKIP,TAKIPBIRIMI as DOVIZ,0 as FIYAT From HAMMADDE Where KOD = @kod";
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", ukodtxt.Text);
            // A failing query or an unknown code leaves the line fields untouched.
            try { new SqlDataAdapter(cmd).Fill(dt); } catch (SqlException) { return; }
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            uaciklamatxt.Text = Convert.ToString(r["ACIKLAMA"]);
            uturtxt.Text = Convert.ToString(r["TUR"]);
            umilyemtxt.Text = Convert.ToString(r["MILYEM"]);
            // Only CT or GR replaces the tracking unit; any other value keeps the one already
            // typed.
            if (Convert.ToString(r["TAKIP"]) == "CT" || Convert.ToString(r["TAKIP"]) == "GR") utakiptxt.Text = Convert.ToString(r["TAKIP"]);
            if (Convert.ToString(r["DOVIZ"]) != "") udoviztxt.Text = Convert.ToString(r["DOVIZ"]);
            // An empty currency or a zero price keeps the value already typed.
            if (sayi(Convert.ToString(r["FIYAT"])) != 0) ufiyattxt.Text = Convert.ToString(r["FIYAT"]);
        }

        void tutar_hesapla()
        {
            // A labour line with no quantity is priced by its piece count. For example, 3 pieces
            // at 20 give 60.00.
            double miktar = Uislemtiptxt.Text == "İŞÇİLİK" && sayi(umiktartxt.Text) == 0 ? sayi(uadettxt.Text) : sayi(umiktartxt.Text);
            uttutartxt.Text = string.Format("{0:F2}", miktar * sayi(ufiyattxt.Text));
        }

        private void umiktartxt_Leave(object sender, EventArgs e) { tutar_hesapla(); }
        private void uadettxt_Leave(object sender, EventArgs e) { tutar_hesapla(); }
        private void ufiyattxt_Leave(object sender, EventArgs e) { tutar_hesapla(); }
        /// <summary>
        /// A line without a currency takes the card's currency.
        /// </summary>
        private void udoviztxt_Leave(object sender, EventArgs e) { if (udoviztxt.Text == "") udoviztxt.Text = doviztxt.Text; }

        /// <summary>A typed amount is taken as it is; the unit price is worked back from it.</summary>
        private void uttutartxt_Leave(object sender, EventArgs e)
        {
            double miktar = sayi(umiktartxt.Text) != 0 ? sayi(umiktartxt.Text) : sayi(uadettxt.Text);
            // The unit price is only worked back when none was typed. For example, an amount of 50
            // over a quantity of 4 gives 12.5000.
            if (miktar != 0 && sayi(ufiyattxt.Text) == 0) ufiyattxt.Text = string.Format("{0:F4}", sayi(uttutartxt.Text) / miktar);
        }

        void sadece_sayi(KeyPressEventArgs e)
        {
            // Keeps digits, control keys such as Backspace, the decimal marks and the minus sign;
            // every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-') e.Handled = true;
        }

        private void umiktartxt_KeyPress(object sender, KeyPressEventArgs e) { sadece_sayi(e); }
        private void uadettxt_KeyPress(object sender, KeyPressEventArgs e) { sadece_sayi(e); }
        private void ufiyattxt_KeyPress(object sender, KeyPressEventArgs e) { sadece_sayi(e); }
        private void uttutartxt_KeyPress(object sender, KeyPressEventArgs e) { sadece_sayi(e); }
        private void umilyemtxt_KeyPress(object sender, KeyPressEventArgs e) { sadece_sayi(e); }

        private void eklebtn_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") { MessageBox.Show("ürün boş olamaz, kontrol ediniz..", "bilgi"); kodtxt.Focus(); return; }
            if (Uislemtiptxt.Text == "") { MessageBox.Show("eklenen boş geçilemez, kontrol ediniz..", "bilgi"); Uislemtiptxt.Focus(); return; }
            // Labour and other lines may have no code; every other type needs one.
            if (ukodtxt.Text == "" && Uislemtiptxt.Text != "İŞÇİLİK" && Uislemtiptxt.Text != "DİĞER") { MessageBox.Show("kod boş geçilemez, kontrol ediniz..", "bilgi"); ukodtxt.Focus(); return; }
            // The amount is recomputed from quantity and price, so a stale amount is not stored.
            tutar_hesapla();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("INSERT INTO URUNMAMULDETAY(URUNKOD,PARTI,KOD,MIKTAR,MILYEM,HMILYEM,TUR,ISLEMTIP,TAKIP,FIYAT,ADET,ACIKLAMA,DOVIZ,TTUTAR,GRAM) values (@urunkod,@parti,@kod,@miktar,@milyem,@hmilyem,@tur,@islemtip,@takip,@fiyat,@adet,@aciklama,@doviz,@ttutar,@gram)", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@urunkod", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", (int)sayi(partitxt.Text));
            cmd.Parameters.AddWithValue("@kod", ukodtxt.Text);
            cmd.Parameters.AddWithValue("@miktar", sayi(umiktartxt.Text));
            cmd.Parameters.AddWithValue("@milyem", sayi(umilyemtxt.Text));
            cmd.Parameters.AddWithValue("@hmilyem", sayi(uhmilyemtxt.Text));
            cmd.Parameters.AddWithValue("@tur", uturtxt.Text);
            cmd.Parameters.AddWithValue("@islemtip", Uislemtiptxt.Text);
            cmd.Parameters.AddWithValue("@takip", utakiptxt.Text);
            cmd.Parameters.AddWithValue("@fiyat", sayi(ufiyattxt.Text));
            cmd.Parameters.AddWithValue("@adet", (int)sayi(uadettxt.Text));
            cmd.Parameters.AddWithValue("@aciklama", uaciklamatxt.Text);
            cmd.Parameters.AddWithValue("@doviz", udoviztxt.Text);
            cmd.Parameters.AddWithValue("@ttutar", sayi(uttutartxt.Text));
            // The gram column turns carats into grams the same way hesapla does.
            cmd.Parameters.AddWithValue("@gram", utakiptxt.Text == "CT" ? sayi(umiktartxt.Text) / 5 : sayi(umiktartxt.Text));
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // Type, tracking unit and currency stay filled, so the next line of the same kind
            // needs less typing.
            foreach (Control c in new Control[] { ukodtxt, uturtxt, umiktartxt, uadettxt, uaciklamatxt, umilyemtxt, uhmilyemtxt, ufiyattxt, uttutartxt }) c.Text = "";
            uretim_yenile();
            // Reloading the lines recomputed the totals; saving stores them on the lot.
            kaydet();
            Uislemtiptxt.Focus();
        }

        private void sil_Click(object sender, EventArgs e)
        {
            if (uretimgrid.CurrentRow == null) return;
            if (MessageBox.Show("seçili satır silinsin mi?", "ONAY", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Delete From URUNMAMULDETAY Where ID = @id", ANAMENUForm.baglanti);
            // SIRANO holds the line's ID, as selected in uretim_yenile.
            cmd.Parameters.AddWithValue("@id", uretimgrid.CurrentRow.Cells["SIRANO"].Value);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            uretim_yenile();
            // The totals change without the deleted line, so the card is saved again.
            kaydet();
        }

        private void uretimgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = uretimgrid.Rows[e.RowIndex];
            // Clicking a line puts its type and code back in the line editor, but does not fill
            // the other line fields.
            Uislemtiptxt.Text = Convert.ToString(r.Cells["ISLEMTIP"].Value);
            ukodtxt.Text = Convert.ToString(r.Cells["KOD"].Value);
        }

        // ---- weight and price fields ----

        private void bitmisgramtxt_Leave(object sender, EventArgs e) { hesapla(); }
        /// <summary>
        /// Editing the waste works the finished weight back. For example, 10.500 total with 0.300
        /// waste gives 10.200.
        /// </summary>
        private void firegramtxt_Leave(object sender, EventArgs e) { bitmisgramtxt.Text = string.Format("{0:F3}", sayi(toplamgramtxt.Text) - sayi(firegramtxt.Text)); hesapla(); }
        private void carpantxt_Leave(object sender, EventArgs e) { hesapla(); }

        /// <summary>The multiplier comes from the ratio table of brand, family, type and kind when one matches.</summary>
        void carpan_bul()
        {
            // Only a row matching all four values exactly is used.
            SqlCommand cmd = new SqlCommand("Select ORAN From GRAMMAMULHESAP Where MARKA = @marka and AILE = @aile and TUR = @tur and CINS = @cins", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@marka", markatxt.Text);
            cmd.Parameters.AddWithValue("@aile", ailetxt.Text);
            cmd.Parameters.AddWithValue("@tur", turtxt.Text);
            cmd.Parameters.AddWithValue("@cins", cinstxt.Text);
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            object o = null;
            try { o = cmd.ExecuteScalar(); } catch (SqlException) { }
            ANAMENUForm.baglanti.Close();
            // With no matching row, the multiplier already typed stays.
            if (o != null && o != DBNull.Value) { carpantxt.Text = Convert.ToString(o); hesapla(); }
        }

        private void markatxt_Leave(object sender, EventArgs e) { carpan_bul(); }
        private void ailetxt_Leave(object sender, EventArgs e) { carpan_bul(); }
        private void turtxt_Leave(object sender, EventArgs e) { carpan_bul(); }
        private void cinstxt_Leave(object sender, EventArgs e) { carpan_bul(); }
        private void doviztxt_Leave(object sender, EventArgs e) { if (udoviztxt.Text == "") udoviztxt.Text = doviztxt.Text; }
        /// <summary>
        /// The two description fields copy each other when one of them is left empty.
        /// </summary>
        private void aciklama2txt_Leave(object sender, EventArgs e) { if (aciklama2txt.Text == "") aciklama2txt.Text = aciklama3txt.Text; }
        private void aciklama3txt_Leave(object sender, EventArgs e) { if (aciklama3txt.Text == "") aciklama3txt.Text = aciklama2txt.Text; }

        // ---- pins ("sabitle") ----

        void sabitle(Control c)
        {
            // Toggles the pin: Remove returns false when the control was not pinned, and then it
            // is added.
            if (!sabit.Remove(c)) sabit.Add(c);
            // Pinned fields are shown on a light yellow background.
            c.BackColor = sabit.Contains(c) ? Color.LightYellow : SystemColors.Window;
        }

        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e) { sabitle(markatxt); }
        private void sabitleToolStripMenuItem1_Click(object sender, EventArgs e) { sabitle(doviztxt); }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { sabitle(ailetxt); }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) { sabitle(turtxt); }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { sabitle(cinstxt); }
        private void button21_Click(object sender, EventArgs e) { sabitle(markatxt); }
        private void button22_Click(object sender, EventArgs e) { sabitle(ailetxt); }
        private void button23_Click(object sender, EventArgs e) { sabitle(cinstxt); }
        private void button24_Click(object sender, EventArgs e) { sabitle(turtxt); }
        private void sabitle_doviz_Click(object sender, EventArgs e) { sabitle(doviztxt); }

        // ---- definition screens ("ekle") ----

        void tanim(Form f, ComboBox c, string tablo)
        {
            // The definition screen is modal; the list is refilled after it closes, so new entries
            // can be picked at once.
            ac(f);
            doldur(c, tablo);
        }

        private void grup_Click(object sender, EventArgs e) { tanim(new grup1form(), grup1txt, "GRUP1"); }
        private void button12_Click(object sender, EventArgs e) { tanim(new grup2form(), grup2txt, "GRUP2"); }
        private void button11_Click(object sender, EventArgs e) { tanim(new grup3form(), grup3txt, "GRUP3"); }
        private void button9_Click(object sender, EventArgs e) { tanim(new grup4form(), grup4txt, "GRUP4"); }
        private void button2_Click(object sender, EventArgs e) { tanim(new ailetanimiform(), ailetxt, "AILE"); }
        private void button3_Click(object sender, EventArgs e) { tanim(new turtanimiform(), turtxt, "TUR"); }
        private void button4_Click(object sender, EventArgs e) { tanim(new cinsform(), cinstxt, "CINS"); }
        private void button7_Click(object sender, EventArgs e) { tanim(new markaform(), markatxt, "MARKA"); }

        // ---- other screens ----

        /// <summary>Earlier lots: the product look-up fills code and batch.</summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            // The current code is passed as the look-up's starting search text.
            urunmamul_reh.bul = kodtxt.Text;
            if (ac(new urunmamul_reh()) == DialogResult.Yes)
            {
                kodtxt.Text = urunmamul_reh.mamulkod;
                partitxt.Text = urunmamul_reh.mamulparti;
                oku();
            }
        }

        private void button19_Click(object sender, EventArgs e) { hesapsec_Click(sender, e); }

        private void button15_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") return;
            // The static code has to be set before the statement form is created, because it reads
            // the code in its Load.
            grammamul_extreform.kod = kodtxt.Text;
            ac(new grammamul_extreform());
        }

        /// <summary>The product's branch transfers.</summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") return;
            grammamul.grammamulkod = kodtxt.Text;
            ac(new gmtransfer());
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // A photo needs a product code, since the file is named after it.
            if (kodtxt.Text == "") { kodtxt.Focus(); return; }
            OpenFileDialog dialog = new OpenFileDialog { Filter = "(*.jpg)|*.jpg" };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            string yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";
            // The old image is dropped before its file is overwritten.
            resim.Image = null;
            // The MODEL folder is created when it does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(yol)));
            // An existing photo of the code is replaced.
            File.Copy(dialog.FileName, yol, true);
            resim_goster();
        }

        private void resim_Click(object sender, EventArgs e) { button5_Click(sender, e); }

        private void button21_Click_2(object sender, EventArgs e)
        {
            if (kodtxt.Text == "") { kodtxt.Focus(); return; }
            foto_yakala.kod = kodtxt.Text;
            ac(new foto_yakala());
            // The photo is reloaded after the capture screen closes.
            resim_goster();
        }

        /// <summary>Prints the lot's label through the label report.</summary>
        private void etiket_Click(object sender, EventArgs e)
        {
            // The lot is saved first, so the label prints the stored values; a failed check prints
            // nothing.
            if (!kaydet()) return;
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("Select KOD,PARTI,ACIKLAMA1,TUR,CINS,MARKA,BITMISGRAM,TOPLAMTAS,ETIKET,DOVIZ From URUNMAMUL Where KOD = @kod and PARTI = @parti", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
            cmd.Parameters.AddWithValue("@parti", (int)sayi(partitxt.Text));
            new SqlDataAdapter(cmd).Fill(dt);
            ReportDocument rapor = new ReportDocument();
            rapor.Load(ANAMENUForm.resimpath + "\\RAPORLAR\\urun_etiket.rpt");
            rapor.SetDataSource(dt);
            // Prints one copy without collating, with 0 for both the start and end page.
            rapor.PrintToPrinter(1, false, 0, 0);
            rapor.Dispose();
        }

        /// <summary>Reads the weight from the user's scale (MUSTERI TERAZIPORT/TERAZIHIZ) into the weighed grams.</summary>
        private void albtn_Click(object sender, EventArgs e)
        {
            string port = "", hiz = "";
            SqlCommand cmd = new SqlCommand("Select TERAZIPORT,TERAZIHIZ From MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikodu", "" + ANAMENUForm.userid);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            // With no row for the user, the port name stays empty and opening the port fails
            // inside the try below.
            if (dt.Rows.Count > 0) { port = Convert.ToString(dt.Rows[0][0]); hiz = Convert.ToString(dt.Rows[0][1]); }
            try
            {
                // An empty speed setting defaults to 9600 baud; the read waits at most two
                // seconds.
                using (SerialPort sp = new SerialPort(port, hiz == "" ? 9600 : Convert.ToInt32(hiz)) { ReadTimeout = 2000 })
                {
                    sp.Open();
                    string okunan = sp.ReadLine();
                    string rakam = "";
                    // Only digits and dots are kept. For example, a line of "ST,GS,+  12.345g"
                    // gives 12.345.
                    foreach (char c in okunan) if (char.IsDigit(c) || c == '.') rakam += c;
                    bitmisgramtxt.Text = rakam;
                    hesapla();
                }
            }
            catch (Exception)
            {
                // Any failure to open, read or parse ends here, and the weight field is left
                // unchanged.
                MessageBox.Show("terazi okunamadı, kontrol ediniz..", "bilgi");
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off on its first tick.
            timer1.Enabled = false;
        }
    }
}
