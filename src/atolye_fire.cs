/*
 * Records a transfer between two workshops. The user picks source and target workshop codes, their
 * personnel, a raw-material code and an amount, and saving writes paired REFERANS and ATOLYE rows.
 * Every query runs on the shared ANAMENUForm.baglanti connection, and the Leave and save handlers
 * close it before opening it. Leave handlers check codes against the database and fill dependent
 * fields. F2 and the lookup buttons open dialogs that return their choice through static fields.
 * The gram and krat fields are kept in step by a factor of 5, and form-level key handlers, enabled
 * by KeyPreview, move focus and normalize typed characters.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace FENSAZO
{
    public partial class atolye_fire : Form
    {
        /// <summary>
        /// Reference for the save in progress: six yyMMdd date digits followed by that day's
        /// REFERANS count plus one. button2_Click rebuilds it before each of its two REFERANS
        /// inserts.
        /// </summary>
        string refno;
        public atolye_fire()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three drop-down lists once when the form opens. Open is called here without a
        /// Close first, and Open throws on an already open connection, so this relies on the shared
        /// connection being closed when the form loads.
        /// </summary>
        private void atolye_fire_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Open();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter adaptor = new SqlDataAdapter(cmd);
            adaptor.Fill(ds);
            // Both personnel lists get the same KISAUNVAN values: the source list here and the
            // target list from the repeated query below.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                personeltxt.Items.Add(dr[0].ToString());
            }
            // Clear removes the rows but keeps the table and its KISAUNVAN column, so the next
            // Fill reuses ds.Tables[0].
            ds.Clear();
            cmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter adaptor2 = new SqlDataAdapter(cmd);
            adaptor2.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                hpersoneltxt.Items.Add(dr[0].ToString());
            }
            ds.Clear();
            cmd.CommandText = "Select DURUM From DIZDUR ";
            SqlDataAdapter adaptor3 = new SqlDataAdapter(cmd);
            adaptor3.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The DIZDUR fill adds DURUM as a further column to the kept table, so index 0
                // would read the empty KISAUNVAN cell. That is why the column is read by name.
                tanimtxt.Items.Add(dr["DURUM"].ToString());
            }
            ds.Clear();
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Checks that the typed source workshop code exists in ATOLYE_TANIMI. On a miss it warns
        /// and pulls focus back; on a hit it puts the YETKILI value into the source personnel list.
        /// An empty box skips the lookup entirely.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text != "")
            {
                // Closing first lets the Open below succeed even if an earlier handler left the
                // shared connection open.
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                cmd.Parameters.AddWithValue("@kod", atolyetxt.Text);
                // Count(*) comes back as an int, so the cast holds; zero means the code is
                // unknown.
                int b = (int)cmd.ExecuteScalar();
                if (b <= 0)
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
                else
                {
                    SqlCommand cmd10 = new SqlCommand(@"Select * from ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd10.Parameters.AddWithValue("@kod", atolyetxt.Text);
                    SqlDataReader dr10 = cmd10.ExecuteReader();
                    if (dr10.Read())
                    {
                        personeltxt.Text = dr10["YETKILI"].ToString();
                    }
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// F2 opens the same workshop lookup as the button next to the field.
        /// </summary>
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }
        /// <summary>
        /// Shows the workshop lookup with Tagdegeri set to 2 before it runs. The chosen code comes
        /// back through the static akod field and is copied only on DialogResult.Yes with a
        /// non-empty code. Focus returns to atolyetxt either way, so leaving it afterwards runs the
        /// existence check in atolyetxt_Leave.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform os = new atolyerehform();
            atolyerehform.Tagdegeri = 2;
            if (os.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    atolyetxt.Text = atolyerehform.akod;
                }
            }
            atolyetxt.Focus();
        }

        /// <summary>
        /// Same check as atolyetxt_Leave, but for the target workshop; it fills the target
        /// personnel list from YETKILI.
        /// </summary>
        private void hatolyetxt_Leave(object sender, EventArgs e)
        {
            if (hatolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                cmd.Parameters.AddWithValue("@kod", hatolyetxt.Text);
                int b = (int)cmd.ExecuteScalar();
                if (b <= 0)
                {
                    MessageBox.Show("'" + hatolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    hatolyetxt.Focus();
                }
                else
                {
                    SqlCommand cmd10 = new SqlCommand(@"Select * from ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd10.Parameters.AddWithValue("@kod", hatolyetxt.Text);
                    SqlDataReader dr10 = cmd10.ExecuteReader();
                    if (dr10.Read())
                    {
                        hpersoneltxt.Text = dr10["YETKILI"].ToString();
                    }
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Target workshop lookup. It works like hesapsec_Click except that it sets Tagdegeri to 3
        /// and writes into hatolyetxt.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            atolyerehform os = new atolyerehform();
            atolyerehform.Tagdegeri = 3;
            if (os.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    hatolyetxt.Text = atolyerehform.akod;
                }
            }
            hatolyetxt.Focus();
        }

        private void hatolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// Classifies the raw-material code. A match in GRAMMAMUL with BARKODSUZ='Y' sets the type
        /// to MADEN and takes MILYEM from the row. Otherwise a match in TAS sets STOK with milyem
        /// 1. A code in neither table is rejected and focus is pulled back. For example, a code
        /// present in both tables is treated as MADEN, because the GRAMMAMUL count is checked
        /// first.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            if (hammaddetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                // The single @kod parameter serves both count queries below, so it can be added
                // before either CommandText is set.
                cmd.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                cmd.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y'";
                int b = (int)cmd.ExecuteScalar();
                cmd.CommandText = "Select Count(*) From TAS Where KOD = @kod";
                int br = (int)cmd.ExecuteScalar();
                if (b > 0)
                {
                    SqlCommand cmd2 = new SqlCommand(@"Select * From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        tanimtxt.Text = "MADEN";
                        milyemtxt.Text = dr2["MILYEM"].ToString();
                    }
                }
                else if (br > 0)
                {
                    SqlCommand cmd2 = new SqlCommand(@"Select * From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        tanimtxt.Text = "STOK";
                        milyemtxt.Text = "1";

                    }
                }
                else
                {
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    hammaddetxt.Focus();
                }

            }
        }

        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button3_Click(sender, e);
            }
        }

        /// <summary>
        /// Raw-material lookup. On DialogResult.Yes the static tas_maden_reh.kod is copied as is;
        /// the code is checked in hammaddetxt_Leave, not here.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            tas_maden_reh os = new tas_maden_reh();
            if (os.ShowDialog() == DialogResult.Yes)
            {
                hammaddetxt.Text = tas_maden_reh.kod;
            }
        }

        /// <summary>
        /// Writes the gram amount times 5 into krattxt with three decimals, so 1.25 becomes 6.250.
        /// Text that does not parse leaves krattxt unchanged.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            double bfire;
            if (double.TryParse(gramtxt.Text, out bfire))
            {
                bfire = bfire * (double)5;
                krattxt.Text = string.Format("{0:0.000}", bfire);
            }
        }

        /// <summary>
        /// Inverse of gramtxt_Leave: krattxt divided by 5, so 6 becomes 1.200. Editing either field
        /// therefore updates the other.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            double bfire;
            if (double.TryParse(krattxt.Text, out bfire))
            {
                bfire = bfire / (double)5;
                gramtxt.Text = string.Format("{0:0.000}", bfire);
            }
        }

        /// <summary>
        /// Saves the transfer as two movements. The per-workshop FISNO values come first, each
        /// being that workshop's existing ATOLYE row count plus one; they are computed even when a
        /// check below then fails. Once the checks pass, it inserts a REFERANS row and an outgoing
        /// ATOLYE row for the source workshop. It then inserts a second REFERANS row with a fresh
        /// reference and an incoming row for the target, and closes the form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandType = CommandType.Text;
            cmd1.Connection = ANAMENUForm.baglanti;
            // cmd1 keeps these parameters for every query it runs below, including the REFERANS
            // inserts that use @user.
            cmd1.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            cmd1.Parameters.AddWithValue("@hatolye", hatolyetxt.Text);
            cmd1.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            ANAMENUForm.baglanti.Open();
            cmd1.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye";
            int atolyeARef = (int)cmd1.ExecuteScalar();
            cmd1.CommandText = "Select Count(*)+1 From ATOLYE Where ATOLYE = @hatolye";
            int hatolyeARef = (int)cmd1.ExecuteScalar();
            ANAMENUForm.baglanti.Close();

            // The checks run in order and stop at the first failing one, focusing that field so it
            // can be corrected.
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
            else if (personeltxt.Text == "")
            {
                MessageBox.Show("personel seçilmemiş, kontrol ediniz");
                personeltxt.Focus();
            }
            else if (hpersoneltxt.Text == "")
            {
                MessageBox.Show("hedef personel seçilmemiş, kontrol ediniz");
                hpersoneltxt.Focus();
            }
            else if (hatolyetxt.Text == "")
            {
                MessageBox.Show("hedef atölye seçilmemiş, kontrol ediniz");
                hatolyetxt.Focus();
            }
            else if (hatolyetxt.Text == atolyetxt.Text)
            {
                MessageBox.Show("kaynak atöyle ile hedef atölye aynı seçilmiş, kontrol ediniz");
                hatolyetxt.Focus();
            }
            else
            {
                // Starts the reference with six date digits; the day's REFERANS count plus one is
                // then appended. With three REFERANS rows already dated today, the suffix is 4.
                refno = DateTime.Now.Date.ToString("yyMMdd");

                ANAMENUForm.baglanti.Open();
                cmd1.CommandText = "Select Count(*) From ATOLYE";
                // KAYNAK of the first REFERANS row is the total ATOLYE row count plus one, taken
                // before either ATOLYE insert.
                int ATOLYE = (int)cmd1.ExecuteScalar();
                ATOLYE = ATOLYE + 1;
                cmd1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                int FISNO = (int)cmd1.ExecuteScalar();
                refno = refno + FISNO.ToString();
                cmd1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
               "values (@user,'" + refno + "','" + FISNO + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + ATOLYE + "')";
                cmd1.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                cmd.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                cmd.Parameters.AddWithValue("@hatolye", hatolyetxt.Text);
                cmd.Parameters.AddWithValue("@hammadde", hammaddetxt.Text);
                cmd.Parameters.AddWithValue("@milyem", milyemtxt.Text);
                cmd.Parameters.AddWithValue("@gram", gramtxt.Text);
                cmd.Parameters.AddWithValue("@krat", krattxt.Text);
                cmd.Parameters.AddWithValue("@tanim", tanimtxt.Text);
                cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                cmd.Parameters.AddWithValue("@personel", personeltxt.Text);
                cmd.Parameters.AddWithValue("@hpersonel", hpersoneltxt.Text);
                ANAMENUForm.baglanti.Open();
                // Outgoing row: the amount goes into CIKAN and CIKANCT, with GIREN and GIRENCT set
                // to 0. It is booked to the source workshop and source personnel, with the source
                // FISNO.
                cmd.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" +
               "values (@user,@atolye,@hammadde,@milyem,'" + 0 + "',@gram,'" + 0 + "',@krat," +
               "@tanim,@aciklama,@personel,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "'," +
               "'ANA','ATOLYE','"+atolyeARef+"','"+refno+"','FIRE')";
                cmd.ExecuteNonQuery();


                // The reference is rebuilt because the first REFERANS insert raised today's count.
                // The second row therefore gets the next suffix, and its KAYNAK counts the ATOLYE
                // row just inserted.
                refno = DateTime.Now.Date.ToString("yyMMdd");
                cmd1.CommandText = "Select Count(*)+1 From ATOLYE";
                int ATOLYEAA = (int)cmd1.ExecuteScalar();
                cmd1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                FISNO = (int)cmd1.ExecuteScalar();
                refno = refno + FISNO.ToString();
                cmd1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)" +
               "values (@user,'" + refno + "','" + FISNO + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ATOLYE','ATÖLYE İŞLEMLERİ','" + ATOLYEAA + "')";
                cmd1.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();

                ANAMENUForm.baglanti.Open();
                // The incoming row mirrors the outgoing one: GIREN and GIRENCT hold the amount,
                // and it uses the target workshop, target personnel and target FISNO.
                cmd.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)" +
               "values (@user,@hatolye,@hammadde,@milyem,@gram,'" + 0 + "',@krat,'" + 0 + "'," +
               "@tanim,@aciklama,@hpersonel,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "'," +
               "'ANA','ATOLYE','"+ hatolyeARef+ "','" + refno + "','FIRE')";
                cmd.ExecuteNonQuery();
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview lets this handler see keys before the focused control. Enter and Down move
        /// focus forward, Up moves it back, both wrapping at the ends, and Escape closes the form.
        /// </summary>
        private void atolye_fire_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Closes the shared connection on exit, so the next form that opens it finds it closed.
        /// </summary>
        private void atolye_fire_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Upper-cases every typed character. In the two amount fields letters are swallowed, and a
        /// comma anywhere is replaced by sending a period instead.
        /// </summary>
        private void atolye_fire_KeyPress(object sender, KeyPressEventArgs e)
        {
            string vc = e.KeyChar.ToString().ToUpper();
            char[] array = vc.ToCharArray();
            e.KeyChar = array[0];
            if (this.ActiveControl == gramtxt || this.ActiveControl == krattxt)
            {
                e.Handled = char.IsLetter(e.KeyChar);
            }

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                // SendKeys injects the period as a new keystroke. It passes through this handler
                // again and is kept, since it is neither a letter nor a comma.
                SendKeys.Send(".");
            }
        }
    }
}
