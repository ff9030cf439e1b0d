/*
 * The base form of the account slips, which builds its controls in code. Each subclass passes a
 * title, the header HARTIP and its line query, and adds its buttons through Dugme. Load fills
 * today's date and the account and branch from carihareketfoyu's static fields. Shown then loads
 * the slip whose number the caller put in evraknotxt, overwriting those defaults. The header row
 * is inserted only when the first line needs it (baslik_kayit), and its EVRAKNO ties the CARIHAR
 * lines that komut writes. Every query closes and reopens the shared ANAMENUForm.baglanti.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    // What the account slips (tahsilfisiform, konsinyefisiform, exchange) share: a CARIBASLIK
    // header of one HARTIP with its CARIHAR lines (same EVRAKNO), the header fields, browsing the
    // account's slips, and the account and branch look-ups. Each slip adds its own buttons.
    public class cari_fisi : Form
    {
        /// <summary>
        /// Public so the caller can set the slip number before showing the form; a non-empty value
        /// at Shown loads that slip.
        /// </summary>
        public TextBox evraknotxt;
        protected TextBox hesapnotxt, kisaunvantxt, subetxt, belgenotxt;
        protected MaskedTextBox tarihtxt;
        protected DataGridView fisgrid;
        private FlowLayoutPanel dugmeler;
        private readonly string baslikhartip, satirsorgu;

        // hartip: the header's HARTIP; satirlar: the line query, with @evrakno.
        public cari_fisi(string baslik, string hartip, string satirlar)
        {
            baslikhartip = hartip;
            satirsorgu = satirlar;
            Text = baslik;
            Kutu(new Label { Text = "Cari Kodu" }, 8, 8, 80);
            hesapnotxt = Kutu(new TextBox { Name = "hesapnotxt" }, 90, 8, 120);
            Kutu(new Button { Name = "hesapsec", Text = "..." }, 214, 7, 30).Click += hesapsec_Click;
            Kutu(new Label { Text = "Cari Adı" }, 8, 36, 80);
            kisaunvantxt = Kutu(new TextBox { Name = "kisaunvantxt" }, 90, 36, 260);
            Kutu(new Label { Text = "Şube" }, 8, 64, 80);
            subetxt = Kutu(new TextBox { Name = "subetxt" }, 90, 64, 80);
            Kutu(new Button { Name = "subesec", Text = "..." }, 174, 63, 30).Click += subesec_Click;
            Kutu(new Label { Text = "Evrak No" }, 380, 8, 70);
            evraknotxt = Kutu(new TextBox { Name = "evraknotxt", ReadOnly = true, TabStop = false }, 452, 8, 90);
            Kutu(new Label { Text = "Belge No" }, 380, 36, 70);
            belgenotxt = Kutu(new TextBox { Name = "belgenotxt" }, 452, 36, 90);
            Kutu(new Label { Text = "Tarih" }, 380, 64, 70);
            tarihtxt = Kutu(new MaskedTextBox { Name = "tarihtxt", Mask = "00/00/0000", ValidatingType = typeof(DateTime) }, 452, 64, 90);
            // A read-only grid with full-row selection, so CurrentRow is the line that satir()
            // reads from.
            fisgrid = Kutu(new DataGridView { Name = "fisgrid", Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect }, 8, 94, 780);
            fisgrid.Height = 300;
            // The bottom strip where Dugme places each subclass's buttons from left to right.
            dugmeler = Kutu(new FlowLayoutPanel { Name = "dugmeler", Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right }, 8, 400, 780);
            dugmeler.Height = 34;
            ClientSize = new Size(796, 440);
            // KeyPreview lets fis_KeyDown see F2 and Escape before the focused box does.
            KeyPreview = true;
            MaximizeBox = MinimizeBox = ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            // Load runs before Shown, so these defaults hold only for a new slip; data_yukle
            // replaces them when a number is set.
            Load += (s, e) =>
            {
                tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
                hesapnotxt.Text = carihareketfoyu.carifirmakod;
                kisaunvantxt.Text = carihareketfoyu.carifirmaadi;
                subetxt.Text = carihareketfoyu.sube;
            };
            // Any exception while loading is swallowed, and the form stays open with the defaults.
            Shown += (s, e) => { try { data_yukle(); } catch { } };
            KeyDown += fis_KeyDown;
        }

        private T Kutu<T>(T c, int x, int y, int en) where T : Control
        {
            c.Location = new Point(x, y);
            // Buttons are 24 pixels high and all other controls 22.
            c.Size = new Size(en, c is Button ? 24 : 22);
            Controls.Add(c);
            return c;
        }

        protected void Dugme(string yazi, EventHandler tikla)
        {
            // The caption also serves as the button's Name.
            Button b = new Button { Name = yazi, Text = yazi, Size = new Size(92, 26) };
            b.Click += tikla;
            dugmeler.Controls.Add(b);
        }

        // The REFNO of the line to focus once the slip is loaded ("" for none).
        protected virtual string odak_al() { return ""; }

        // A TARIH value (a date, or text in yyyyMMdd) as the digits the date box takes.
        protected static string tarih_yazi(object v)
        {
            // Example: "20240305" (or longer text, of which only the first 8 characters count)
            // gives "05032024"; a DateTime is formatted directly.
            return (v is DateTime ? (DateTime)v : DateTime.ParseExact(v.ToString().Substring(0, 8), "yyyyMMdd", null)).ToString("ddMMyyyy");
        }

        // The date box as yyyyMMdd.
        protected string tarih_sql()
        {
            string t = tarihtxt.Text;
            // Example: "05/03/2024" gives "20240305". This relies on Text keeping the slashes at
            // positions 2 and 5.
            return t.Substring(6, 4) + t.Substring(3, 2) + t.Substring(0, 2);
        }

        // Reloads the header and lines of the slip on screen.
        protected void data_yukle()
        {
            // With no slip number there is nothing to load, and the grid keeps its contents.
            if (evraknotxt.Text == "") return;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select * from CARIBASLIK Where EVRAKNO = @evrakno", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first header row is read; if none matches, the header boxes keep their
            // values.
            if (dr.Read())
            {
                subetxt.Text = dr["SUBE"].ToString();
                belgenotxt.Text = dr["BELGENO"].ToString();
                hesapnotxt.Text = dr["KOD"].ToString();
                kisaunvantxt.Text = dr["KISAUNVAN"].ToString();
                tarihtxt.Text = tarih_yazi(dr["TARIH"]);
            }
            dr.Close();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(satirsorgu, ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
            da.Fill(dt);
            ANAMENUForm.baglanti.Close();
            fisgrid.DataSource = dt;
            // When a subclass names a REFNO, the matching line becomes current. Its line query
            // must then return a REFNO column.
            string odak = odak_al();
            if (odak != "")
                foreach (DataGridViewRow row in fisgrid.Rows)
                    if (row.Cells["REFNO"].Value.ToString() == odak)
                    {
                        fisgrid.CurrentCell = row.Cells[0];
                        break;
                    }
        }

        // Moves to the account's previous (geri) or next slip of this kind.
        protected void kayit_gez(bool geri)
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // Example: with no number, the account's first slip (or last, when geri) is found;
            // with 120 and geri, the greatest EVRAKNO below 120.
            string sart = evraknotxt.Text == "" ? "" : geri ? " and EVRAKNO < @evrakno" : " and EVRAKNO > @evrakno";
            SqlCommand cmd = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where HARTIP = @hartip and KOD = @kod" + sart + " order by EVRAKNO" + (geri ? " desc" : ""), ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@hartip", baslikhartip);
            cmd.Parameters.AddWithValue("@kod", hesapnotxt.Text);
            // @evrakno is always added, as 0 when the box is empty, even though the query then
            // does not use it.
            cmd.Parameters.AddWithValue("@evrakno", evraknotxt.Text == "" ? 0 : Convert.ToInt32(evraknotxt.Text));
            object sonuc = cmd.ExecuteScalar();
            ANAMENUForm.baglanti.Close();
            // Past the first or last slip, the query finds nothing and the screen stays as it is.
            if (sonuc == null) return;
            evraknotxt.Text = sonuc.ToString();
            data_yukle();
        }

        // Writes the slip header when none is shown yet and puts its number in evraknotxt.
        protected void baslik_kayit()
        {
            // A header is written only once per slip; later lines reuse the number already shown.
            if (evraknotxt.Text != "") return;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // OUTPUT INSERTED.EVRAKNO returns the new number from the same statement, and
            // ExecuteScalar reads it.
            SqlCommand cmd = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( @belgeno,@kod,@kisaunvan,@tarih,@saat,@hartip,@sube)", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@belgeno", belgenotxt.Text);
            cmd.Parameters.AddWithValue("@kod", hesapnotxt.Text);
            cmd.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@tarih", tarih_sql());
            cmd.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            cmd.Parameters.AddWithValue("@hartip", baslikhartip);
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            evraknotxt.Text = cmd.ExecuteScalar().ToString();
            ANAMENUForm.baglanti.Close();
        }

        // The permission (8, yetki, 2) and the header fields a new line needs; false, with a
        // message, when one is missing.
        protected bool alanlar_tamam(int yetki)
        {
            // yetkiler leaves its answer in ANAMENUForm.sonuc; "0" ends the check with no message
            // from this method.
            ANAMENUForm.yetkiler(8, yetki, 2);
            if (ANAMENUForm.sonuc == "0") return false;
            // Checked in this order: name, code, branch, then a complete date. The first missing
            // one gets the message and the focus.
            Control eksik = kisaunvantxt.Text == "" ? kisaunvantxt : hesapnotxt.Text == "" ? hesapnotxt : subetxt.Text == "" ? subetxt : !tarihtxt.MaskCompleted ? (Control)tarihtxt : null;
            if (eksik == null) return true;
            MessageBox.Show(eksik == subetxt ? "şube seçilmemiş kontrol ediniz...!" : eksik == tarihtxt ? "tarih girilmemiş kontrol ediniz...!" : "cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
            eksik.Focus();
            return false;
        }

        // The current line's value of a column ("" when there is no line).
        protected string satir(string kolon)
        {
            // Empty when no line is current, so callers can test for "".
            return fisgrid.CurrentRow == null ? "" : fisgrid.CurrentRow.Cells[kolon].Value.ToString();
        }

        protected void komut(string sql, params object[] degerler)
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            // Values bind by position as @p0, @p1 and so on: komut("... Where REFNO = @p0", r)
            // binds r to @p0.
            for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            // Only a Yes answer copies the chosen account's code and name.
            if (new musteri_reh().ShowDialog() == DialogResult.Yes)
            {
                hesapnotxt.Text = musteri_reh.musterihesapno;
                kisaunvantxt.Text = musteri_reh.musterikisaunvan;
            }
            hesapnotxt.Focus();
        }

        private void subesec_Click(object sender, EventArgs e)
        {
            if (new suberehber().ShowDialog() == DialogResult.Yes) subetxt.Text = suberehber.subekod;
            subetxt.Focus();
        }

        protected void yazdir_Click(object sender, EventArgs e)
        {
            ANAMENUForm.fis_yazdir(evraknotxt.Text, hesapnotxt.Text);
        }

        private void fis_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the account look-up from the code or name box and the branch look-up from
            // the branch box; Escape closes the slip.
            if (e.KeyCode == Keys.F2 && (ActiveControl == hesapnotxt || ActiveControl == kisaunvantxt)) hesapsec_Click(sender, e);
            else if (e.KeyCode == Keys.F2 && ActiveControl == subetxt) subesec_Click(sender, e);
            else if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
