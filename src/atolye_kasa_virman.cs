/*
 * Records a transfer of a gram quantity of gold or silver raw material out of a workshop's stock
 * and into a cash box. Leave handlers on the text boxes look up the cash box, workshop and raw
 * material through the shared ANAMENUForm.baglanti connection and fill the dependent boxes, while
 * picker dialogs, opened by button or F2, hand back their choice through static fields of the
 * picker forms. The save button checks every required box, the material's currency and the
 * workshop balance, then calls data_yaz before atolye_data_yaz, because the second writes the
 * refno the first builds. Most database steps close and reopen the shared connection before they
 * start, so a connection left open by an earlier step does not block them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class atolye_kasa_virman : Form
    {
        /// <summary>
        /// Currency code of the chosen raw material, set in hammaddetxt_Leave; only XAU and XAG
        /// allow a transfer. It stays empty until a material is found, so virman_uygun refuses a
        /// save before then.
        /// </summary>
        String tur="";
        /// <summary>
        /// Reference number built by data_yaz and written again into the workshop row by
        /// atolye_data_yaz.
        /// </summary>
        String refno;
        /// <summary>
        /// Slip number for the workshop row, computed in atolye_data_yaz from the workshop's row
        /// count.
        /// </summary>
        int sirano;
        public atolye_kasa_virman()
        {
            InitializeComponent();
        }

        private void atolye_kasa_virman_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus forward through the tab order, Up moves it back, and
            // Escape closes the form without saving.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void atolye_kasa_virman_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases every typed character; a comma is swallowed and a period keystroke is
            // sent in its place, so numbers are typed with a point as the decimal mark.
            String d = e.KeyChar.ToString().ToUpper();
            char[] k = d.ToCharArray();
            e.KeyChar = k[0];

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        private void kasatxt_Leave(object sender, EventArgs e)
        {
            // An empty box is not looked up, so clearing it never raises the message.
            if (kasatxt.Text!="")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The cash box code is matched against the currency column of GRAM_MILYEM, and the
                // first matching row's currency fills DOVIZTXT.
                SqlCommand komut = new SqlCommand("select  * from GRAM_MILYEM Where DOVIZ= @doviz", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@doviz", kasatxt.Text);
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    this.DOVIZTXT.Text = oku["DOVIZ"].ToString();

                }
                else
                {
                    // Focus goes back to the box so the user does not move on with an unknown cash
                    // box.
                    MessageBox.Show("kasa bulunamadı, kontrol ediniz", "bilgi mesajı");
                    kasatxt.Focus();
                    return;
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // kasareh returns its choice through static fields, which are read only when the
            // dialog ends with Yes.
            kasareh gf = new kasareh();
            if (gf.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                DOVIZTXT.Text = kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }

        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            try
            {
                // The gram value is fineness times amount, shown with three decimals: milyem 0.995
                // and amount 10 give 9.950. If either box fails to parse, both boxes are reset to
                // 0.
                Double milyem = Convert.ToDouble(milyemtxt.Text);
                Double tutar = Convert.ToDouble(TUTARTXT.Text);
                gramtxt.Text = String.Format("{0:F3}", (milyem * tutar));
                TUTARTXT.Text = String.Format("{0:F3}", TUTARTXT.Text);
            }
            catch
            {
                TUTARTXT.Text = "0";
                gramtxt.Text = "0";
            }

            try
            {
                // The amount must not exceed the workshop's balance. atolye_bakiye throws when the
                // workshop has no rows for the material, because SUM then returns a database null,
                // and that case shows the same message.
                Double bkt = atolye_bakiye();

                if (bkt < Convert.ToDouble(TUTARTXT.Text))
                {
                    MessageBox.Show("belirtilen gram stoklarda yok kontrol ediniz..","HATA");
                    TUTARTXT.Focus();
                    return;
                }
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
                MessageBox.Show("belirtilen gram stoklarda yok kontrol ediniz..", "HATA");
                TUTARTXT.Focus();
            }

        }

        private void atolye_kasa_virman_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            SqlCommand selectCommand = new SqlCommand();
            selectCommand.Connection = ANAMENUForm.baglanti;
            selectCommand.CommandType = CommandType.Text;

            // The date shown here is for display only; every save reads the clock again.
            TARIHTXT.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // Only customers in the PERSONEL category are offered as staff, and the chosen name is
            // later stored as CARIKOD.
            selectCommand.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ";
            SqlDataAdapter sda = new SqlDataAdapter(selectCommand);

            sda.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                this.personeltxt.Items.Add(row[0].ToString());
            }
            ds.Clear();
            ANAMENUForm.baglanti.Close();
        }

        private void atolye_data_yaz()
        {

            ANAMENUForm.baglanti.Close();

            SqlCommand komut1 = new SqlCommand();

            komut1.CommandType = CommandType.Text;
            komut1.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Open();

            // The slip number is one more than the workshop's existing rows: 4 rows give 5, and no
            // rows give 1.
            komut1.CommandText = "Select Count(*) From ATOLYE Where ATOLYE = @atolye";
            komut1.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            int sayac = (int)komut1.ExecuteScalar();

            if (sayac <= 0)
            {
                sirano = 1;
            }
            else
            {
                sirano = sayac + 1;
            }

            ANAMENUForm.baglanti.Close();
            // The secondary quantity written to CIKANCT is the gram value times 5.
            Double tr2 = Convert.ToDouble(String.Format("{0:F3}", gramtxt.Text)) * 5;
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // The row records only an outflow: GIREN and GIRENCT are 0, so atolye_bakiye's
            // GIREN-CIKAN sum drops by the amount. refno must already have been set by data_yaz.
            komut.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,DURUM)values (@user,@atolye,@kod,@milyem,@cikan,'0',@cikanct,'0',@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'MADEN')";
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@atolye", this.atolyetxt.Text);
            komut.Parameters.AddWithValue("@kod", hammaddetxt.Text);
            komut.Parameters.AddWithValue("@milyem", milyemtxt.Text);
            komut.Parameters.AddWithValue("@cikan", Convert.ToDouble(String.Format("{0:F3}", TUTARTXT.Text)).ToString());
            komut.Parameters.AddWithValue("@cikanct", tr2.ToString());
            komut.Parameters.AddWithValue("@aciklama", ACIKLAMATXT.Text);
            komut.Parameters.AddWithValue("@carikod", personeltxt.Text);
            komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            komut.Parameters.AddWithValue("@fisno", sirano.ToString());
            komut.Parameters.AddWithValue("@refno", refno ?? "");
            komut.ExecuteNonQuery();

            ANAMENUForm.baglanti.Close();

        }
        private void data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // refno is the six-digit yyMMdd date followed by one more than today's REFERANS row
            // count; with 2 rows already today, the suffix is 3.
            refno = DateTime.Now.Date.ToString("yyMMdd");

            SqlCommand komut1 = new SqlCommand();

            komut1.CommandType = CommandType.Text;
            komut1.Connection = ANAMENUForm.baglanti;

            komut1.CommandText = "Select Count(*) From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";//FISNO
            int sayac = (int)komut1.ExecuteScalar();
            sayac++;
            refno += sayac;

            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;

            // The REFERANS header row shares refno with the cash box movement and the workshop row
            // written after it, which ties the three together.
            komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,@refno,@fisno,@tarih,'KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@refno", refno);
            komut.Parameters.AddWithValue("@fisno", sayac.ToString());
            komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.ExecuteNonQuery();

            SqlCommand komut2 = new SqlCommand();
            komut2.CommandType = CommandType.Text;
            komut2.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // The cash box is credited (ALACAK) with the gram value, BORC is 0, and the due date
            // equals the entry date.
            komut2.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO)values (@aciklama,@kasa,@doviz,@alacak,0,'TAHSİL','N',@tarih,@vadetarih,'ANA',@refno)";
            komut2.Parameters.AddWithValue("@aciklama", ACIKLAMATXT.Text);
            komut2.Parameters.AddWithValue("@kasa", this.kasatxt.Text);
            komut2.Parameters.AddWithValue("@doviz", DOVIZTXT.Text);
            komut2.Parameters.AddWithValue("@alacak", string.Format("{0:F2}", gramtxt.Text));
            komut2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut2.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut2.Parameters.AddWithValue("@refno", refno);
            komut2.ExecuteNonQuery();

            ANAMENUForm.baglanti.Close();
        }

        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text!="")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;

                ANAMENUForm.baglanti.Open();
                // The workshop code must exist in ATOLYE_TANIMI; if it does not, focus returns to
                // the box.
                komut.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                komut.Parameters.AddWithValue("@kod", atolyetxt.Text);
                int sayac = (int)komut.ExecuteScalar();


                if (sayac <= 0)
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }

                ANAMENUForm.baglanti.Close();
            }


        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform usc = new atolyerehform();
            // The static Tagdegeri is set before the dialog opens. The picked code is copied only
            // when the dialog returns Yes and the code is not empty.
            atolyerehform.Tagdegeri = 2;
            if (usc.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    this.atolyetxt.Text = atolyerehform.akod;
                }
            }
            this.atolyetxt.Focus();
        }

        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the same workshop picker as the button.
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }

        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            if (hammaddetxt.Text!="")
            {

                ANAMENUForm.baglanti.Close();

                ANAMENUForm.baglanti.Open();
                // The first lookup uses the code alone to fill fineness and currency. The currency
                // is copied into kasatxt so that kasatxt_Leave can fill DOVIZTXT.
                SqlCommand komut1 = new SqlCommand("select  * from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                komut1.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                SqlDataReader oku1 = komut1.ExecuteReader();

                if (oku1.Read())
                {
                    milyemtxt.Text = oku1["MILYEM"].ToString();
                    kasatxt.Text = tur = oku1["DOVIZ"].ToString();

                    // The reader is closed before kasatxt_Leave runs, because that handler closes
                    // and reopens the shared connection and runs its own reader.
                    oku1.Close();

                    kasatxt_Leave(sender, e);

                }

                ANAMENUForm.baglanti.Close();

                ANAMENUForm.baglanti.Open();
                // The second lookup needs code and currency to match together. If the first lookup
                // found nothing, DOVIZTXT still holds its earlier value, so a miss here reports
                // the material as not found and keeps focus on the box.
                SqlCommand komut = new SqlCommand("select  * from GRAM_MILYEM Where KOD = @kod and DOVIZ=@doviz", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                komut.Parameters.AddWithValue("@doviz", DOVIZTXT.Text);
                SqlDataReader oku = komut.ExecuteReader();

                if (oku.Read())
                {
                    milyemtxt.Text = oku["MILYEM"].ToString();
                    kasatxt.Text = tur = oku["DOVIZ"].ToString();

                    oku.Close();

                    kasatxt_Leave(sender, e);

                }
                else
                {
                    MessageBox.Show("kasa bulunamadı, kontrol ediniz", "bilgi mesajı");
                    hammaddetxt.Focus();
                    return;
                }

                ANAMENUForm.baglanti.Close();

                // Only gold (XAU) and silver (XAG) can be transferred; virman_uygun repeats the
                // same test at save time.
                if (tur != "XAU" && tur != "XAG")
                {
                    MessageBox.Show("seçilen hammaddeye virman yapılamaz, kontrol ediniz", "bilgi mesajı");
                    hammaddetxt.Focus();

                }

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            grammamul_reh ze = new grammamul_reh();

            // The static Tag is set before the picker opens, and the code and fineness come back
            // through the picker's static fields.
            grammamul_reh.Tag = 1;
            if (ze.ShowDialog() == DialogResult.Yes)
            {
                hammaddetxt.Text = grammamul_reh.altinkod;
                milyemtxt.Text = grammamul_reh.altinmilyem;
            }
            this.hammaddetxt.Focus();
        }

        // The workshop's balance of the chosen raw material, in grams.
        private Double atolye_bakiye()
        {
            // Rows whose IPTAL is 'Y' or NULL are left out, since a comparison with NULL is not
            // true. The connection is left open for the caller to close.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand("Select SUM(GIREN-CIKAN) as GRAM From ATOLYE Where IPTAL <> 'Y' and ATOLYE=@atolye and KOD=@kod ", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            komut.Parameters.AddWithValue("@kod", hammaddetxt.Text);
            return Convert.ToDouble(komut.ExecuteScalar());
        }

        private bool virman_uygun()
        {
            // Returns true only for a gold or silver material whose workshop balance covers the
            // amount. Any lookup or parse error counts as not allowed, and the finally block
            // closes the connection that atolye_bakiye left open.
            if (tur != "XAU" && tur != "XAG") return false;
            try
            {
                return atolye_bakiye() >= Convert.ToDouble(TUTARTXT.Text);
            }
            catch
            {
                return false;
            }
            finally
            {
                ANAMENUForm.baglanti.Close();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first empty required box, putting focus on
            // it.
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kaynak kasa seçilmemiş, kontrol ediniz..", "HATA!");
                kasatxt.Focus();
            }
            else if (TUTARTXT.Text == "")
            {
                MessageBox.Show("kaynak miktar girilmemiş, kontrol ediniz..", "HATA!");
                TUTARTXT.Focus();
            }
            else
                if (atolyetxt.Text == "")
            {
                MessageBox.Show("atölye girilmemiş, kontrol ediniz..", "HATA!");
                atolyetxt.Focus();
            }
            else
                if (hammaddetxt.Text == "")
            {
                MessageBox.Show("atölye girilmemiş, kontrol ediniz..", "HATA!");
                hammaddetxt.Focus();
            }
            else
                if (personeltxt.Text == "")
            {
                MessageBox.Show("personel girilmemiş, kontrol ediniz..", "HATA!");
                personeltxt.Focus();
            }
            else
                if (!virman_uygun())
            {
                MessageBox.Show("belirtilen gram stoklarda yok veya seçilen hammaddeye virman yapılamaz, kontrol ediniz..", "HATA!");
                TUTARTXT.Focus();
            }
            else
            {
                // data_yaz must run first, because it sets refno, which atolye_data_yaz writes
                // into the workshop row.
                data_yaz();
                atolye_data_yaz();

                this.Close();
            }
        }
    }
}
