/*
 * Books a material conversion into the ATOLYE table: the source material's grams and carats leave
 * the chosen workshop, the target material's weighed grams enter it, and a positive shortfall is
 * entered as a FIRE row under a second workshop, each row paired with a new REFERANS row. Leave
 * handlers check codes against ATOLYE_TANIMI and GRAMMAMUL and capture the source and target
 * milyem in kmilyem and hmilyem. The target's calculated grams need both values, so the source
 * material and quantity must be filled in before the target material. The weighed target grams
 * then set the fire as calculated minus weighed. Every database step goes through the static
 * connection ANAMENUForm.baglanti, which the handlers close and reopen themselves and FormClosed
 * closes last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class atolye_eritmeform : Form
    {
        /// <summary>
        /// Reference number for each saved row: the six-digit yyMMdd date followed by the next
        /// REFERANS count for that day. It is rebuilt before each of the up to three REFERANS
        /// inserts in button2_Click.
        /// </summary>
        private string refno;
        /// <summary>
        /// Milyem of the source material, read from GRAMMAMUL in hammaddetxt_Leave. An empty string
        /// means no source material has been resolved yet, and that skips the target gram
        /// calculation.
        /// </summary>
        private string kmilyem;
        /// <summary>
        /// Milyem of the target material, set by hhammaddetxt_Leave or button4_Click and written to
        /// the target and fire rows.
        /// </summary>
        private string hmilyem;
        /// <summary>
        /// Weighed target grams times five, set in tgramtxt_Leave.
        /// </summary>
        private double hkrat;

        public atolye_eritmeform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees every key first. Return and Down move focus forward
        /// through the controls, Up moves back, both wrap at the ends, and Escape closes the form.
        /// </summary>
        private void atolye_eritmeform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void atolye_eritmeform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases every typed character by the current culture's rules before any other
            // check, so codes are entered in capitals.
            e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
            // The quantity boxes accept only digits, decimal separators and control keys.
            if (this.ActiveControl == this.krattxt || this.ActiveControl == this.gramtxt || this.ActiveControl == this.tgramtxt)
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',';
            // This runs for every control, not only the quantity boxes. The comma is dropped and a
            // period keystroke is queued instead; that period comes back through this handler as
            // '.', so typing 2,5 gives 2.5.
            if (e.KeyChar == (','))
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// Validates the inputs in a fixed order, then writes a REFERANS and an ATOLYE row for the
        /// source, another pair for the target, and a third pair for the fire when fgramtxt is
        /// above zero. It then closes the form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Closed first so the Open below does not fail when an earlier handler left the shared
            // connection open.
            ANAMENUForm.baglanti.Close();
            SqlCommand oku = new SqlCommand();
            oku.CommandType = CommandType.Text;
            oku.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            // The per-workshop fis number is the workshop's existing ATOLYE row count plus one:
            // with 7 rows for the source workshop, kaynakFisNo is 8. These counts are taken before
            // the input checks below.
            oku.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
            oku.Parameters.AddWithValue("@atolye", this.atolyetxt.Text);
            int kaynakFisNo = (int)oku.ExecuteScalar();
            oku.Parameters.Clear();
            // The fire workshop gets its own count, using whatever fatolyetxt holds at this point,
            // including an empty code.
            oku.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
            oku.Parameters.AddWithValue("@atolye", this.fatolyetxt.Text);
            int fireFisNo = (int)oku.ExecuteScalar();
            ANAMENUForm.baglanti.Close();
            // The first empty field in this chain gets a message and the focus, and nothing is
            // written. The combo boxes are checked through their Text, which is empty while
            // nothing is selected.
            if (this.atolyetxt.Text == "")
            {
                MessageBox.Show("kaynak atölye seçilmemiş, kontrol ediniz");
                this.atolyetxt.Focus();
            }
            else if (this.hammaddetxt.Text == "")
            {
                MessageBox.Show("hammadde seçilmemiş, kontrol ediniz");
                this.hammaddetxt.Focus();
            }
            else if (this.gramtxt.Text == "")
            {
                MessageBox.Show("miktar girilmemiş, kontrol ediniz");
                this.gramtxt.Focus();
            }
            else if (this.personeltxt.Text == "")
            {
                MessageBox.Show("personel seçilmemiş, kontrol ediniz");
                this.personeltxt.Focus();
            }
            else if (this.hpersoneltxt.Text == "")
            {
                MessageBox.Show("hedef personel seçilmemiş, kontrol ediniz");
                this.hpersoneltxt.Focus();
            }
            else if (this.tanimtxt.Text == "")
            {
                MessageBox.Show("durum seçilmemiş, kontrol ediniz");
                this.tanimtxt.Focus();
            }
            else if (this.hhammaddetxt.Text == "")
            {
                MessageBox.Show("durum seçilmemiş, kontrol ediniz");
                this.hhammaddetxt.Focus();
            }
            else if (this.fatolyetxt.Text == "" && Convert.ToDouble(this.fgramtxt.Text) > 0.0)
            {
                MessageBox.Show("fire atölye seçilmemiş, kontrol ediniz");
                this.fatolyetxt.Focus();
            }
            else
            {
                this.refno = DateTime.Now.Date.ToString("yyMMdd");
                ANAMENUForm.baglanti.Open();
                oku.Parameters.Clear();
                // KAYNAK for the REFERANS row is the total ATOLYE row count across all workshops
                // plus one.
                oku.CommandText = "Select Count(*)+1 From ATOLYE";
                int kaynak = (int)oku.ExecuteScalar();
                oku.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                oku.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                // Day sequence: with 4 REFERANS rows already dated today, fisNo is 5 and refno
                // becomes the yyMMdd digits followed by 5. TARIH is matched in yyyyMMdd form,
                // while refno uses yyMMdd.
                int fisNo = (int)oku.ExecuteScalar();
                this.refno += fisNo.ToString();
                oku.Parameters.Clear();
                oku.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,'ATOLYE','ATÖLYE İŞLEMLERİ',@kaynak)";
                oku.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                oku.Parameters.AddWithValue("@refno", this.refno);
                oku.Parameters.AddWithValue("@fisno", fisNo.ToString());
                oku.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                oku.Parameters.AddWithValue("@kaynak", kaynak.ToString());
                // The REFERANS row is written before its ATOLYE row, and both carry the same
                // refno.
                oku.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                // Source row: the material leaves the workshop, so only CIKAN and CIKANCT carry
                // values and GIREN and GIRENCT are zero.
                sqlCommand.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@userid,@atolye,@kod,@milyem,@giren,@cikan,@girenct,@cikanct,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'ERITME')";
                sqlCommand.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                sqlCommand.Parameters.AddWithValue("@atolye", this.atolyetxt.Text);
                sqlCommand.Parameters.AddWithValue("@kod", this.hammaddetxt.Text);
                sqlCommand.Parameters.AddWithValue("@milyem", this.kmilyem ?? "");
                sqlCommand.Parameters.AddWithValue("@giren", 0.ToString());
                // {0:F} formats with two decimals in the current culture, so 2.1234 grams is
                // stored as 2.12.
                sqlCommand.Parameters.AddWithValue("@cikan", string.Format("{0:F}", Convert.ToDouble(this.gramtxt.Text)));
                sqlCommand.Parameters.AddWithValue("@girenct", 0.ToString());
                sqlCommand.Parameters.AddWithValue("@cikanct", string.Format("{0:F}", Convert.ToDouble(this.krattxt.Text)));
                sqlCommand.Parameters.AddWithValue("@durum", this.tanimtxt.Text);
                sqlCommand.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                sqlCommand.Parameters.AddWithValue("@carikod", this.personeltxt.Text);
                sqlCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                sqlCommand.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                // FISNO here is the per-workshop count taken at the top, not the day sequence held
                // in fisNo.
                sqlCommand.Parameters.AddWithValue("@fisno", kaynakFisNo.ToString());
                sqlCommand.Parameters.AddWithValue("@refno", this.refno);
                sqlCommand.ExecuteNonQuery();

                // Resets refno to the bare date so the target row gets a reference with its own
                // day sequence.
                this.refno = DateTime.Now.Date.ToString("yyMMdd");

                oku.Parameters.Clear();
                oku.CommandText = "Select Count(*)+1 From ATOLYE";
                // These counts run after the source REFERANS and ATOLYE rows were inserted. With
                // no other writers in between, both come out one higher: if the source got day
                // sequence 5, the target gets 6.
                int hedefKaynak = (int)oku.ExecuteScalar();
                oku.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                oku.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                fisNo = (int)oku.ExecuteScalar();
                this.refno += fisNo.ToString();
                oku.Parameters.Clear();
                oku.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,'ATOLYE','ATÖLYE İŞLEMLERİ',@kaynak)";
                oku.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                oku.Parameters.AddWithValue("@refno", this.refno);
                oku.Parameters.AddWithValue("@fisno", fisNo.ToString());
                oku.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                oku.Parameters.AddWithValue("@kaynak", hedefKaynak.ToString());
                oku.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                // The target row goes to the same workshop as the source (atolyetxt), so its FISNO
                // is the source's plus one; 8 becomes 9.
                ++kaynakFisNo;
                ANAMENUForm.baglanti.Open();
                sqlCommand.Parameters.Clear();
                // Target row: the converted material enters under hpersoneltxt. GIREN comes from
                // the weighed grams in tgramtxt, not from the calculated hgramtxt.
                sqlCommand.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@userid,@atolye,@kod,@milyem,@giren,@cikan,@girenct,@cikanct,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'ERITME')";
                sqlCommand.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                sqlCommand.Parameters.AddWithValue("@atolye", this.atolyetxt.Text);
                sqlCommand.Parameters.AddWithValue("@kod", this.hhammaddetxt.Text);
                sqlCommand.Parameters.AddWithValue("@milyem", this.hmilyem ?? "");
                sqlCommand.Parameters.AddWithValue("@giren", string.Format("{0:F}", Convert.ToDouble(this.tgramtxt.Text)));
                sqlCommand.Parameters.AddWithValue("@cikan", 0.ToString());
                // Output carats follow the weighed grams at 5 carats per gram.
                sqlCommand.Parameters.AddWithValue("@girenct", string.Format("{0:F}", Convert.ToDouble(this.tgramtxt.Text) * 5.0));
                sqlCommand.Parameters.AddWithValue("@cikanct", 0.ToString());
                sqlCommand.Parameters.AddWithValue("@durum", this.tanimtxt.Text);
                sqlCommand.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                sqlCommand.Parameters.AddWithValue("@carikod", this.hpersoneltxt.Text);
                sqlCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                sqlCommand.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                sqlCommand.Parameters.AddWithValue("@fisno", kaynakFisNo.ToString());
                sqlCommand.Parameters.AddWithValue("@refno", this.refno);
                sqlCommand.ExecuteNonQuery();

                // A fire row is written only when the calculated grams exceed the weighed ones.
                // Zero or negative fire writes nothing more.
                if (Convert.ToDouble(this.fgramtxt.Text) > 0.0)
                {
                    this.refno = DateTime.Now.Date.ToString("yyMMdd");
                    oku.Parameters.Clear();
                    oku.CommandText = "Select Count(*)+1 From ATOLYE";
                    // Another total count and day sequence follow, each one higher again after the
                    // target rows.
                    int fireKaynak = (int)oku.ExecuteScalar();
                    oku.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                    oku.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    fisNo = (int)oku.ExecuteScalar();
                    this.refno += fisNo.ToString();
                    oku.Parameters.Clear();
                    oku.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,'ATOLYE','ATÖLYE İŞLEMLERİ',@kaynak)";
                    oku.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                    oku.Parameters.AddWithValue("@refno", this.refno);
                    oku.Parameters.AddWithValue("@fisno", fisNo.ToString());
                    oku.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    oku.Parameters.AddWithValue("@kaynak", fireKaynak.ToString());
                    oku.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    sqlCommand.Parameters.Clear();
                    // Same column list plus FIRE='FIRE'. The row enters the fire workshop with the
                    // target material's code and milyem, and its carats are fire grams times five.
                    sqlCommand.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,FIRE,KAYNAK)values (@userid,@atolye,@kod,@milyem,@giren,@cikan,@girenct,@cikanct,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'FIRE','ERITME')";
                    sqlCommand.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                    sqlCommand.Parameters.AddWithValue("@atolye", this.fatolyetxt.Text);
                    sqlCommand.Parameters.AddWithValue("@kod", this.hhammaddetxt.Text);
                    sqlCommand.Parameters.AddWithValue("@milyem", this.hmilyem ?? "");
                    sqlCommand.Parameters.AddWithValue("@giren", string.Format("{0:F}", Convert.ToDouble(this.fgramtxt.Text)));
                    sqlCommand.Parameters.AddWithValue("@cikan", 0.ToString());
                    sqlCommand.Parameters.AddWithValue("@girenct", string.Format("{0:F}", Convert.ToDouble(this.fgramtxt.Text) * 5.0));
                    sqlCommand.Parameters.AddWithValue("@cikanct", 0.ToString());
                    sqlCommand.Parameters.AddWithValue("@durum", this.tanimtxt.Text);
                    sqlCommand.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@carikod", this.hpersoneltxt.Text);
                    sqlCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    sqlCommand.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                    // FISNO comes from fireFisNo, counted for fatolyetxt before any insert ran.
                    sqlCommand.Parameters.AddWithValue("@fisno", fireFisNo.ToString());
                    sqlCommand.Parameters.AddWithValue("@refno", this.refno);
                    sqlCommand.ExecuteNonQuery();
                }
                // The connection is still open after the last insert. Closing the form runs
                // FormClosed, which closes it.
                this.Close();
            }
        }

        /// <summary>
        /// Fills the pick lists: personnel names go into both person combos and DIZDUR states into
        /// tanimtxt. It also resets both milyem fields to empty, so the calculations treat no
        /// material as chosen yet.
        /// </summary>
        private void atolye_eritmeform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Open();
            this.kmilyem = "";
            this.hmilyem = "";
            DataSet dataSet = new DataSet();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = ANAMENUForm.baglanti;
            sqlCommand.CommandType = CommandType.Text;
            // Only MUSTERI rows with KATAGORI PERSONEL are loaded; the same query fills both
            // person lists.
            sqlCommand.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            new SqlDataAdapter(sqlCommand).Fill(dataSet);
            foreach (DataRow row in dataSet.Tables[0].Rows)
                this.personeltxt.Items.Add(row[0].ToString());
            // Clear empties the rows so the lists do not repeat; the columns stay, so the DIZDUR
            // fill below adds DURUM beside KISAUNVAN.
            dataSet.Clear();
            sqlCommand.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            new SqlDataAdapter(sqlCommand).Fill(dataSet);
            foreach (DataRow row in dataSet.Tables[0].Rows)
                this.hpersoneltxt.Items.Add(row[0].ToString());
            dataSet.Clear();
            sqlCommand.CommandText = "Select DURUM From DIZDUR ";
            new SqlDataAdapter(sqlCommand).Fill(dataSet);
            foreach (DataRow row in dataSet.Tables[0].Rows)
                this.tanimtxt.Items.Add(row["DURUM"].ToString());
            dataSet.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// F2 opens the workshop picker, the same as the hesapsec button; fatolyetxt, hammaddetxt
        /// and hhammaddetxt map F2 to their picker buttons in the same way.
        /// </summary>
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.hesapsec_Click(sender, e);
        }

        /// <summary>
        /// Checks the typed source workshop code against ATOLYE_TANIMI. An unknown code shows a
        /// message and takes the focus back; a known code fills personeltxt from its YETKILI
        /// column. Empty text skips all of this.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (!(this.atolyetxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
            sqlCommand.Parameters.AddWithValue("@kod", this.atolyetxt.Text);
            if ((int)sqlCommand.ExecuteScalar() <= 0)
            {
                MessageBox.Show("'" + this.atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                this.atolyetxt.Focus();
            }
            else
            {
                SqlCommand okuKomut = new SqlCommand("select * from ATOLYE_TANIMI Where KOD= @kod ", ANAMENUForm.baglanti);
                okuKomut.Parameters.AddWithValue("@kod", this.atolyetxt.Text);
                // The reader is not closed by itself; the connection Close below ends it.
                SqlDataReader sqlDataReader = okuKomut.ExecuteReader();
                if (sqlDataReader.Read())
                    this.personeltxt.Text = sqlDataReader["YETKILI"].ToString();
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Opens the workshop picker with Tagdegeri 2. The code is copied only on Yes with a
        /// non-empty akod, and the focus returns to atolyetxt either way, so its Leave check runs
        /// when the user moves on.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform atolyerehform = new atolyerehform();
            atolyerehform.Tagdegeri = 2;
            if (atolyerehform.ShowDialog() == DialogResult.Yes && atolyerehform.akod != "")
                this.atolyetxt.Text = atolyerehform.akod;
            this.atolyetxt.Focus();
        }

        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button3_Click(sender, e);
        }

        /// <summary>
        /// Picks the source material from the static tas_maden_reh.kod. kmilyem is not set here but
        /// in hammaddetxt_Leave, when the box loses focus.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            tas_maden_reh tasMadenReh = new tas_maden_reh();
            if (tasMadenReh.ShowDialog() != DialogResult.Yes)
                return;
            this.hammaddetxt.Text = tas_maden_reh.kod;
        }

        /// <summary>
        /// Grams drive carats at five carats per gram: 2 grams give 10 carats, both shown with
        /// three decimals. Fire goes back to 0 until tgramtxt is left again.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            if (!(this.gramtxt.Text != ""))
                return;
            double kirat = Convert.ToDouble(this.gramtxt.Text) * 5.0;
            this.krattxt.Text = string.Format("{0:F3}", kirat);
            this.fgramtxt.Text = "0";
            this.gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.gramtxt.Text));
            this.krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.krattxt.Text));
        }

        /// <summary>
        /// Inverse of gramtxt_Leave: 12.5 carats give 2.5 grams, and fire again goes back to 0.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            if (!(this.krattxt.Text != ""))
                return;
            double gram = Convert.ToDouble(this.krattxt.Text) / 5.0;
            this.gramtxt.Text = string.Format("{0:F3}", gram);
            this.fgramtxt.Text = "0";
            this.gramtxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.gramtxt.Text));
            this.krattxt.Text = string.Format("{0:F3}", Convert.ToDouble(this.krattxt.Text));
        }

        private void hhammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button4_Click(sender, e);
        }

        /// <summary>
        /// Validates the target material, which must have BARKODSUZ='Y' and SARRAFIYE='N', stores
        /// its milyem and computes the target grams when a source milyem is known.
        /// </summary>
        private void hhammaddetxt_Leave(object sender, EventArgs e)
        {
            if (!(this.hhammaddetxt.Text != ""))
                return;
            // Closing first lets Open succeed even when an earlier handler left the connection
            // open with its reader.
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'";
            sqlCommand.Parameters.AddWithValue("@kod", this.hhammaddetxt.Text);
            if ((int)sqlCommand.ExecuteScalar() > 0)
            {
                SqlCommand okuKomut = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'", ANAMENUForm.baglanti);
                okuKomut.Parameters.AddWithValue("@kod", this.hhammaddetxt.Text);
                SqlDataReader sqlDataReader = okuKomut.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.tanimtxt.Text = "MADEN";
                    this.hmilyem = sqlDataReader["MILYEM"].ToString();
                    // The target milyem must be strictly below the source's: 916 to 585 passes,
                    // while 585 to 585 or 585 to 916 is rejected.
                    if (this.kmilyem != "" && Convert.ToDouble(this.kmilyem) <= Convert.ToDouble(this.hmilyem))
                    {
                        MessageBox.Show("hedef hammadde milyemi kaynak hammadde milyeminden düşük olmalı, kontrol ediniz..!!!");
                        this.hhammaddetxt.Focus();
                    }
                    else if (this.kmilyem != "")
                    {
                        // Keeps grams times milyem constant: 10 grams at 916 become 10 × 916 / 585
                        // = 15.658 grams at 585. tgramtxt starts at that calculated value.
                        double gram = Convert.ToDouble(this.gramtxt.Text);
                        double val = gram * Convert.ToDouble(this.kmilyem) / Convert.ToDouble(this.hmilyem);
                        this.hgramtxt.Text = string.Format("{0:0.000}", val);
                        this.tgramtxt.Text = this.hgramtxt.Text;
                    }
                }
            }
            else
            {
                MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                this.hhammaddetxt.Focus();
            }
        }

        /// <summary>
        /// Picks the target material from hammadderehform, taking code, state and milyem from its
        /// static fields. The same grams × kmilyem / hmilyem calculation follows when a source
        /// milyem is known. The milyem ordering check lives only in hhammaddetxt_Leave.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            hammadderehform hammadderehform = new hammadderehform();
            hammadderehform.Tag = 1;
            if (hammadderehform.ShowDialog() == DialogResult.Yes)
            {
                this.hhammaddetxt.Text = FENSAZO.hammadderehform.akod;
                this.tanimtxt.Text = FENSAZO.hammadderehform.atanim;
                this.hmilyem = FENSAZO.hammadderehform.amilyem;
                if (this.kmilyem != "")
                {
                    double val = Convert.ToDouble(this.gramtxt.Text) * Convert.ToDouble(this.kmilyem) / Convert.ToDouble(this.hmilyem);
                    this.hgramtxt.Text = string.Format("{0:F3}", val);
                    this.tgramtxt.Text = this.hgramtxt.Text;
                }
            }
            hammadderehform.Tag = 0;
        }

        private void tgramtxt_Leave(object sender, EventArgs e)
        {
            // Any parse failure, such as an empty hgramtxt, is swallowed and leaves fgramtxt as it
            // was.
            try
            {
                // Nothing happens while krattxt is empty, so no source quantity means no fire.
                if (!(this.krattxt.Text != ""))
                    return;
                double tartilan = Convert.ToDouble(this.tgramtxt.Text);
                double hesaplanan = Convert.ToDouble(this.hgramtxt.Text);
                // Zero or negative weights are refused. A weight above the calculated value gives
                // a negative fire, which button2_Click does not book.
                if (tartilan <= 0.0)
                {
                    MessageBox.Show("tartılan gram sıfır yada sıfırdan küçük olamaz, kontrol ediniz");
                    this.tgramtxt.Focus();
                }
                else
                {
                    // Fire is calculated minus weighed: 15.658 calculated and 15.500 weighed give
                    // 0.158.
                    this.fgramtxt.Text = string.Format("{0:F3}", hesaplanan - tartilan);
                    this.hkrat = Convert.ToDouble(this.tgramtxt.Text) * 5.0;
                }
            }
            catch
            {
            }
        }

        private void fatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button5_Click(sender, e);
        }

        /// <summary>
        /// Only checks that the fire workshop code exists in ATOLYE_TANIMI; unlike atolyetxt_Leave,
        /// it fills nothing.
        /// </summary>
        private void fatolyetxt_Leave(object sender, EventArgs e)
        {
            if (!(this.fatolyetxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
            sqlCommand.Parameters.AddWithValue("@kod", this.fatolyetxt.Text);
            if ((int)sqlCommand.ExecuteScalar() <= 0)
            {
                MessageBox.Show("'" + this.fatolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                this.fatolyetxt.Focus();
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Workshop picker for the fire workshop, with Tagdegeri 3 and the same Yes and non-empty
        /// rule as hesapsec_Click.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            atolyerehform atolyerehform = new atolyerehform();
            atolyerehform.Tagdegeri = 3;
            if (atolyerehform.ShowDialog() == DialogResult.Yes && atolyerehform.akod != "")
                this.fatolyetxt.Text = atolyerehform.akod;
            this.fatolyetxt.Focus();
        }

        /// <summary>
        /// Closes the shared static connection, which button2_Click and the material Leave handlers
        /// leave open.
        /// </summary>
        private void atolye_eritmeform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Resolves the source material: the code must exist in GRAMMAMUL with BARKODSUZ='Y', then
        /// its MILYEM goes into kmilyem. hgramtxt is not recomputed here, so a target chosen
        /// earlier keeps its old calculated grams.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            if (!(this.hammaddetxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y'";
            sqlCommand.Parameters.AddWithValue("@kod", this.hammaddetxt.Text);
            if ((int)sqlCommand.ExecuteScalar() > 0)
            {
                // This read filters on KOD only, so it takes whichever row with that code the
                // reader returns first, whatever its BARKODSUZ value.
                SqlCommand okuKomut = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                okuKomut.Parameters.AddWithValue("@kod", this.hammaddetxt.Text);
                SqlDataReader sqlDataReader = okuKomut.ExecuteReader();
                if (!sqlDataReader.Read())
                    return;
                this.tanimtxt.Text = "MADEN";
                this.kmilyem = sqlDataReader["MILYEM"].ToString();
            }
            else
            {
                MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                this.hammaddetxt.Focus();
            }
        }
    }
}
