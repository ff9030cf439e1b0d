/*
 * Records one workshop movement as a new ATOLYE row plus a matching REFERANS row, all through the
 * shared ANAMENUForm.baglanti connection, which handlers close and reopen before use. Load fills
 * the personnel list from MUSTERI and the workshop list from ATOLYE_TANIMI, and Shown then
 * pre-fills the workshop code from the atolye_kodu key of FENSAZO.INI. Leave handlers check the
 * typed codes against the database and fill the description, tanimtxt, milyem and personnel
 * fields, while the gram and krat boxes are kept at a 1:5 ratio. button2_Click reruns both
 * conversions, validates, and inserts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;

namespace FENSAZO
{
    public partial class atolye_ekleform : Form
    {
        /// <summary>
        /// Written to the MILYEM column: Load sets "1", and hammaddetxt_Leave replaces it with the
        /// GRAMMAMUL MILYEM value for a metal code or "1" for a TAS code.
        /// </summary>
        string milyem = "";
        /// <summary>
        /// Text for the GIREN/GIRENCT and CIKAN/CIKANCT columns; button2_Click copies the boxes
        /// into one pair and "0" into the other, depending on which radio button is checked.
        /// </summary>
        string ggram,gkrat,cgram,ckrat;
        /// <summary>
        /// Built in button2_Click as the yyMMdd date followed by that day's REFERANS count plus
        /// one.
        /// </summary>
        string refno;
        public atolye_ekleform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form sees these keys from child controls because KeyPreview is set to true in the
        /// designer; Return and Down move forward in tab order, Up moves back.
        /// </summary>
        private void atolye_ekleform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void atolye_ekleform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is upper-cased before it reaches the focused control.
            string ret = e.KeyChar.ToString().ToUpper();
            char[] rett = ret.ToCharArray();
            e.KeyChar = rett[0];
            // Letters are swallowed in the two amount boxes; digits and punctuation pass through.
            if (this.ActiveControl == krattxt || this.ActiveControl == gramtxt)
            {
                e.Handled = System.Char.IsLetter(e.KeyChar);
            }
            // A typed comma is dropped and a '.' is sent instead; the sent '.' comes back through
            // this handler and passes unchanged.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        private void atolye_ekleform_Load(object sender, EventArgs e)
        {
            
            // Closing first lets Open succeed whatever state earlier code left the shared
            // connection in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            SqlCommand cm = new SqlCommand();
            cm.Connection = ANAMENUForm.baglanti;
            cm.CommandType = CommandType.Text;
            cm.CommandText = @"Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter da = new SqlDataAdapter(cm);
            da.Fill(dt);
            foreach (DataRow Satir in dt.Rows)
            {
                personeltxt.Items.Add(Satir[0].ToString());
            }
            // Clear drops the rows but keeps the KISAUNVAN column, so the second Fill adds a KOD
            // column and the loop below must read by column name.
            dt.Clear();
            SqlCommand kmt = new SqlCommand("Select KOD From ATOLYE_TANIMI ", ANAMENUForm.baglanti);
            SqlDataAdapter amt = new SqlDataAdapter(kmt);
            amt.Fill(dt);
            foreach (DataRow Satiru in dt.Rows)
            {
                atolyetxt.Properties.Items.Add(Satiru["KOD"].ToString());
            }
            dt.Clear();
            ANAMENUForm.baglanti.Close();
            // Default until a raw material code has been looked up.
            milyem = "1";
        }

        /// <summary>
        /// Gram to krat: gram 2 gives krat "10.000" and gram "2.000". A parse failure is swallowed
        /// and both boxes keep their text.
        /// </summary>
        private void textBox7_Leave(object sender, EventArgs e)
        {
            try
            {
                if (gramtxt.Text != "")
                {
                    double a = Convert.ToDouble(gramtxt.Text);
                    a = a * 5;
                    krattxt.Text = Convert.ToString(a);
                    gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text));
                    krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(krattxt.Text));

                }
            }
            catch { }
        }

        /// <summary>
        /// Krat to gram, the inverse of textBox7_Leave: krat 10 gives gram "2.000" and krat
        /// "10.000".
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (krattxt.Text != "")
                {
                    double a = Convert.ToDouble(krattxt.Text);
                    a = a / 5;
                    gramtxt.Text = Convert.ToString(a);
                    gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(gramtxt.Text));
                    krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(krattxt.Text));
                }
            }
            catch { }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The connection is closed before the picker dialog opens; on Yes its static kod is
            // copied in and focus returns here, so hammaddetxt_Leave checks it once focus moves
            // on.
            ANAMENUForm.baglanti.Close();
            tas_maden_reh grm = new tas_maden_reh();
            if (grm.ShowDialog() == DialogResult.Yes)
            {
                hammaddetxt.Text = tas_maden_reh.kod;
                hammaddetxt.Focus();
            }
        }

        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the same picker as button3.
            if (e.KeyCode == Keys.F2)
            {
                button3_Click(sender, e);
            }
        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform dd = new atolyerehform();
            // Tagdegeri is set on the class before the dialog is shown. A returned akod is copied
            // only when non-empty, and focus always returns to atolyetxt so atolyetxt_Leave checks
            // whatever it holds.
            atolyerehform.Tagdegeri = 2;
            if (dd.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    atolyetxt.Text = atolyerehform.akod;
                }
            }
            atolyetxt.Focus();
        }

        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender,e);
            }
        }

        private void sabitle_kodu_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles Ini = new ANAMENUForm.RWIniFiles();
            Ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // Clearing the key leaves the workshop box empty on the next Shown.
            Ini.WriteIni("", "atolye_kodu", "");
            sabitle_kodu.Visible = false;
            atolyetxt.Enabled = true;
        }

        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles Ini = new ANAMENUForm.RWIniFiles();
            Ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // Stores the current workshop code so Shown pre-fills it next time, and shows
            // sabitle_kodu so it can be cleared.
            Ini.WriteIni("", "atolye_kodu", atolyetxt.Text);
            sabitle_kodu.Visible = true;
        }

        private void atolye_ekleform_Shown(object sender, EventArgs e)
        {
            // Runs after Load; any INI read failure is ignored and the box keeps its text.
            try
            {
                ANAMENUForm.RWIniFiles Ini = new ANAMENUForm.RWIniFiles();
                Ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                atolyetxt.Text = Ini.ReadIni("", "atolye_kodu");
            }
            catch
            {

            }
        }

        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            if (hammaddetxt.Text != "")
            {

                ANAMENUForm.baglanti.Close();
                SqlCommand cm = new SqlCommand();
                cm.CommandType = CommandType.Text;
                cm.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                // A leading X means the rest is a GRAMMAMUL RFID and a leading W means a TAS
                // SIRANO; the looked-up KOD replaces the text, so "X123" searches RFID "123".
                if (hammaddetxt.Text.Substring(0, 1) == "X")
                {
                    SqlCommand wn = new SqlCommand("Select KOD from GRAMMAMUL Where RFID=@rfid", ANAMENUForm.baglanti);
                    wn.Parameters.AddWithValue("@rfid", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                    hammaddetxt.Text = (string)wn.ExecuteScalar();
                }
                else if (hammaddetxt.Text.Substring(0, 1) == "W")
                {
                    SqlCommand tma = new SqlCommand("Select KOD from TAS Where SIRANO=@sirano", ANAMENUForm.baglanti);
                    tma.Parameters.AddWithValue("@sirano", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                    hammaddetxt.Text = (string)tma.ExecuteScalar();
                }
                    // The single @kod value serves both count queries below.
                    cm.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    cm.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N' ";
                int sar = (int)cm.ExecuteScalar();
                cm.CommandText = "Select Count(*) From TAS Where KOD = @kod";
                int tas = (int)cm.ExecuteScalar();
                // A GRAMMAMUL match with BARKODSUZ 'Y' and SARRAFIYE 'N' takes precedence over
                // TAS. tanimtxt becomes MADEN or STOK and is later stored in DURUM.
                if (sar > 0)
                {
                    SqlCommand mn = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                    mn.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    SqlDataReader rd = mn.ExecuteReader();
                    if (rd.Read())
                    {
                        aciklamatxt.Text = rd["ACIKLAMA"].ToString();
                        tanimtxt.Text = "MADEN";
                        milyem = rd["MILYEM"].ToString();
                    }
                }
                else if (tas > 0)
                {
                    SqlCommand tma = new SqlCommand("Select * From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    tma.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    SqlDataReader rdr = tma.ExecuteReader();
                    if (rdr.Read())
                    {
                        aciklamatxt.Text = rdr["ACIKLAMA"].ToString();
                        tanimtxt.Text = "STOK";
                        milyem = "1";
                    }
                    rdr.Close();
                }
                else
                {
                    // An unknown code keeps focus here, and milyem and the descriptions keep their
                    // earlier values.
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    hammaddetxt.Focus();
                }
            }
        }

        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cm = new SqlCommand();
                cm.CommandType = CommandType.Text;
                cm.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cm.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                cm.Parameters.AddWithValue("@kod", atolyetxt.Text);
                // A code with no ATOLYE_TANIMI row shows a message and takes focus back; otherwise
                // the first row's YETKILI fills the personnel box.
                int say = (int)cm.ExecuteScalar();
                if (say <= 0)
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else
                {
                    SqlCommand ato = new SqlCommand("Select * from ATOLYE_TANIMI Where KOD = @kod",ANAMENUForm.baglanti);
                    ato.Parameters.AddWithValue("@kod", atolyetxt.Text);
                    SqlDataReader rt = ato.ExecuteReader();
                    if (rt.Read())
                    {
                        personeltxt.Text = rt["YETKILI"].ToString();
                    }
                    rt.Close();
                }

                ANAMENUForm.baglanti.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Running both conversions normalises the boxes to three decimals; krat is recomputed
            // from gram and then gram from that krat, so they stay at 1:5.
            textBox7_Leave(sender, e);
            krattxt_Leave(sender, e);
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand rr = new SqlCommand("Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye", ANAMENUForm.baglanti);
            rr.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            // Next per-workshop sequence: the ATOLYE row count for this workshop plus one.
            int atolka = (int)rr.ExecuteScalar();
            double miktar;


            if (giris.Checked)
            {
                ggram = gramtxt.Text;
                gkrat = krattxt.Text;
                cgram = "0";
                ckrat = "0";
            }
            else if(cikis.Checked)
            {
                cgram = gramtxt.Text;
                ckrat = krattxt.Text;
                ggram = "0";
                gkrat = "0";
            }
                // Checks run in order, and the first failure shows a message, focuses its field
                // and writes nothing.
                if (atolyetxt.Text == "")
                {
                    MessageBox.Show("atölye seçilmemiş, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else if (hammaddetxt.Text == "")
                {
                    MessageBox.Show("hammadde seçilmemiş, kontrol ediniz");
                    hammaddetxt.Focus();
                }
                else if (atolyetxt.Text == "")
                {
                    MessageBox.Show("atölye seçilmemiş, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else if (gramtxt.Text == "")
                {
                    MessageBox.Show("miktar girilmemiş, kontrol ediniz");
                    gramtxt.Focus();
                }
                else if (!double.TryParse(gramtxt.Text, out miktar) || !double.TryParse(krattxt.Text, out miktar))
                {
                    MessageBox.Show("miktar hatalı, kontrol ediniz");
                    gramtxt.Focus();
                }
                else if (personeltxt.Text == "")
                {
                    MessageBox.Show("personel seçilmemiş, kontrol ediniz");
                    personeltxt.Focus();
                }
                else
                {
                    // The ATOLYE count is taken again just before the inserts; fki is the day's
                    // REFERANS count plus one, so the third entry of a day gets refno date digits
                    // followed by "3".
                    refno = DateTime.Now.Date.ToString("yyMMdd");
                    rr.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
                    atolka = (int)rr.ExecuteScalar();
                    rr.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int fki = (int)rr.ExecuteScalar();
                    refno += fki.ToString();
                    // rr still carries @atolye from the count query, and @user is added beside it.
                    rr.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                    // The REFERANS row takes fki as FISNO and the workshop sequence atolka as
                    // KAYNAK.
                    rr.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                        "values (@user,'" + refno + "','" + fki.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "'," +
                        "'ATOLYE','ATÖLYE İŞLEMLERİ','" + atolka + "')";
                    rr.ExecuteNonQuery();
                    
                    // Amounts are written with the {0:F} format, two decimals, so gram "2.000" is
                    // stored as "2.00". atolka becomes FISNO and refno links this row to the
                    // REFERANS row above.
                    SqlCommand gy = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" +
                        "values (@user,@atolye,@kod,@milyem,'" + string.Format("{0:F}", Convert.ToDouble(ggram)) + "','" + string.Format("{0:F}", Convert.ToDouble(cgram)) + "','" + string.Format("{0:F}", Convert.ToDouble(gkrat)) + "','" + string.Format("{0:F}", Convert.ToDouble(ckrat)) + "'," +
                        "@durum,@aciklama,@carikod,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + atolka + "','" + refno + "','ATOLYE')",ANAMENUForm.baglanti);
                    gy.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                    gy.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                    gy.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    gy.Parameters.AddWithValue("@milyem", milyem ?? "");
                    gy.Parameters.AddWithValue("@durum", tanimtxt.Text);
                    gy.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    gy.Parameters.AddWithValue("@carikod", personeltxt.Text);
                    gy.ExecuteNonQuery();
                    // The form closes only after both inserts have run.
                    Close();
                }
        }

        private void atolye_ekleform_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Whatever state the handlers left the shared connection in, it is closed when the
            // form goes away.
            ANAMENUForm.baglanti.Close();
        }
    }
}
