/*
 * Records a transfer between two deposit bank accounts that use the same currency. The user fills
 * in the date, source bank and branch, destination bank and branch, amount and description, typing
 * them or picking them from lookup dialogs. Leave handlers check each entry against the BANKA and
 * SUBE tables over the static connection ANAMENUForm.baglanti. The source check also fills
 * doviztxt with the currency, so the source must be set before the destination, whose currency is
 * compared with it. Saving runs data_yaz, which writes one REFERANS row and two BANKAHAR rows
 * sharing a reference number: a debit on the source and a credit on the destination.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class bankalar_arasi_virman : Form
    {
        public bankalar_arasi_virman()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set, so these keys reach the form from any control. Enabled is passed as
        /// tabStopOnly and is true while the form has input, so the lookup buttons, which have
        /// TabStop false, are skipped when Enter, Down or Up moves focus.
        /// </summary>
        private void bankalar_arasi_virman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Every typed character is uppercased with the current culture, and the first character of
        /// the result is kept. In the amount editor, letters are then swallowed. A comma anywhere
        /// is swallowed and a period is sent in its place; that period comes back through this
        /// handler as a new keystroke.
        /// </summary>
        private void bankalar_arasi_virman_KeyPress(object sender, KeyPressEventArgs e)
        {
            string bas = e.KeyChar.ToString().ToUpper();
            char[] harfler = bas.ToCharArray();
            e.KeyChar = harfler[0];

            if (ActiveControl == tutartxt)
            {
                if (char.IsLetter(e.KeyChar))
                {
                    e.Handled = (true);
                }
            }

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// On a Yes result the code comes from the static bankarehform.bankakod. Focus returns to
        /// kaynaktxt in either case, so kaynaktxt_Leave checks the code when the user moves on.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            bankarehform bankarehform1 = new bankarehform();
            if (bankarehform1.ShowDialog() == DialogResult.Yes)
            {
                kaynaktxt.Text = bankarehform.bankakod;
            }
            kaynaktxt.Focus();
        }

        /// <summary>
        /// An empty box is not checked. Otherwise the code must match a BANKA row whose TUR is
        /// MEVDUAT, and that row's DOVIZ becomes the form's currency.
        /// </summary>
        private void kaynaktxt_Leave(object sender, EventArgs e)
        {
            if (kaynaktxt.Text != "")
            {
                // Closing first lets the following Open succeed whether or not the shared
                // connection was left open, since SqlConnection.Open throws on an open connection.
                ANAMENUForm.baglanti.Close();
                SqlCommand c1=new SqlCommand();
                c1.CommandType = System.Data.CommandType.Text;
                c1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                c1.CommandText = "Select Count(*) From BANKA Where KOD = @kod and TUR='MEVDUAT'";
                c1.Parameters.AddWithValue("@kod", kaynaktxt.Text);
                int sayac = (int)c1.ExecuteScalar();

                if (sayac > 0)
                {
                    SqlCommand komut = new SqlCommand("Select KOD,DOVIZ from BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kod", kaynaktxt.Text);
                    SqlDataReader dr = komut.ExecuteReader();
                    if (dr.Read())
                    {
                        // A destination picked under the old currency no longer matches. For
                        // example, with doviztxt "TL" and a new source in "USD", hedeftxt is
                        // cleared and doviztxt becomes "USD".
                        if (doviztxt.Text != dr["DOVIZ"].ToString())
                        {
                            hedeftxt.Text = "";
                        }
                        doviztxt.Text = dr["DOVIZ"].ToString();
                    }
                    dr.Close();
                }
                else
                {
                MessageBox.Show("kayıt bulunamadı");
                kaynaktxt.Focus();
                return;

            }


            ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// The destination is compared with doviztxt, so without a source there is nothing to
        /// compare against, and focus is sent back to the source box.
        /// </summary>
        private void hedeftxt_Leave(object sender, EventArgs e)
        {
            if (kaynaktxt.Text == "")
            {
                MessageBox.Show(" kaynak banka seçilmemiş, önce kaynak bankayı seçmelisiniz..");
                kaynaktxt.Focus();
                return;

            }

            if (hedeftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand c1 = new SqlCommand();
                c1.CommandType = System.Data.CommandType.Text;
                c1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                c1.CommandText = "Select Count(*) From BANKA Where KOD = @kod and TUR='MEVDUAT'";
                c1.Parameters.AddWithValue("@kod", hedeftxt.Text);
                int sayac = (int)c1.ExecuteScalar();

                if (sayac==0)
                {
                    MessageBox.Show("kayıt bulunamadı");
                    hedeftxt.Focus();
                    return;

                }

                {
                    string doviz="";
                    SqlCommand komut = new SqlCommand("Select KOD,DOVIZ from BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kod", hedeftxt.Text);
                    SqlDataReader dr = komut.ExecuteReader();
                    if (dr.Read())
                    {
                        doviz = dr["DOVIZ"].ToString();
                    }
                    dr.Close();
                    // Example: a source in USD and a destination in TL gives the message, and the
                    // destination box is emptied for a new choice.
                    if (doviztxt.Text != doviz)
                    {
                        MessageBox.Show(" kaynak banka dövizi ile hedef banka dövizi aynı olmalıdır");
                        hedeftxt.Text = "";
                        hedeftxt.Focus();
                    }
                else
                {
                    ANAMENUForm.baglanti.Close();
                }

            }
            }
            
        }

        /// <summary>
        /// F2 opens the same lookup as the button next to the box.
        /// </summary>
        private void kaynaktxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button2_Click(sender, e);
            }
        }

        /// <summary>
        /// The fields are checked in this order, and the first empty one gets focus and stops the
        /// save. Only an empty amount is rejected here; the balance test in tutartxt_Leave only
        /// warns. After data_yaz the form closes.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {

            if (kaynaktxt.Text == "")
            {
            MessageBox.Show("kaynak banka seçilmemiş, kontrol ediniz...!");
            kaynaktxt.Focus();
            return;

            }

            if (hedeftxt.Text == "")
            {
            MessageBox.Show("hedef banka seçilmemiş, kontrol ediniz...!");
            hedeftxt.Focus();
            return;
            }

            if (tutartxt.Text == "")
            {
            MessageBox.Show("tutar girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
            tutartxt.Focus();
            return;
            }
            
            if (kaynaksubetxt.Text.Trim() == "")
            {
                MessageBox.Show("kaynak şube girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kaynaksubetxt.Focus();
                return;
            }


            if (hedefsubetxt.Text.Trim() == "")
            {
                MessageBox.Show("hedef şube girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                hedefsubetxt.Focus();
                return;
            }


            data_yaz();
            Close();


        }


        private void data_yaz()
        {
            double gelen = Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text));
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // The reference number is today's yyMMdd text followed by fisno. With three REFERANS
            // rows already dated today, fisno is 4 and "4" is appended to the six digits.
            string referansno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand ref1 = new SqlCommand();
            ref1.CommandType = System.Data.CommandType.Text;
            ref1.Connection = ANAMENUForm.baglanti;
            ref1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int fisno = (int)ref1.ExecuteScalar();
            referansno = referansno + fisno;

            SqlCommand lg = new SqlCommand();
            lg.CommandType = System.Data.CommandType.Text;
            lg.Connection = ANAMENUForm.baglanti;
            // The REFERANS row stores the same refno and fisno, with TARIH in yyyyMMdd form so the
            // count above finds it on later saves that day.
            lg.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'"
                + referansno + "','" + fisno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
            lg.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            lg.ExecuteNonQuery();
            SqlCommand c3 = new SqlCommand();
            c3.CommandType = System.Data.CommandType.Text;
            c3.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            string tarih = DateTime.Now.Date.ToString("ddMMyyyy");
            string vadetarih = DateTime.Now.Date.ToString("ddMMyyyy");
            // This rearranges the DD/MM/YYYY mask text into YYYYMMDD by position: characters 6–9,
            // then 3–4, then 0–1. It relies on the mask's slash positions and on tarihtxt_Leave
            // having accepted the text.
            string islemtarih = tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2);
            // Source row: BORC holds the amount and ALACAK is 0, with TIP TEDİYE. KASA and BANKA
            // both take the source bank code, and SUBE takes the source branch.
            c3.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,REFNO,BANKA,SUBE)" +
                         "values ( @aciklama,@kasa,@doviz," +
                         0 + "," +
                         "@tutar,'TEDİYE','N',@tarih,@vadetarih,@refno,@banka,@sube)";
            c3.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            c3.Parameters.AddWithValue("@kasa", kaynaktxt.Text);
            c3.Parameters.AddWithValue("@doviz", doviztxt.Text);
            c3.Parameters.AddWithValue("@tutar", gelen);
            c3.Parameters.AddWithValue("@tarih", islemtarih);
            c3.Parameters.AddWithValue("@vadetarih", islemtarih);
            c3.Parameters.AddWithValue("@refno", referansno);
            c3.Parameters.AddWithValue("@banka", kaynaktxt.Text);
            c3.Parameters.AddWithValue("@sube", kaynaksubetxt.Text);
            c3.ExecuteNonQuery();

            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

            // The same command object is reused. Without clearing, the next AddWithValue calls
            // would add a second parameter under each name.
            c3.Parameters.Clear();
            // Destination row: this mirrors the source row with ALACAK holding the amount, BORC 0
            // and TIP TAHSİL, under the same refno. A transfer of 100 lowers the source's
            // SUM(ALACAK-BORC) by 100 and raises the destination's by 100.
            c3.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,REFNO,BANKA,SUBE)" +
                               "values ( @aciklama,@kasa,@doviz," +
                               "@tutar," + 0 + ",'TAHSİL','N',@tarih,@vadetarih,@refno,@banka,@sube)";
            c3.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            c3.Parameters.AddWithValue("@kasa", hedeftxt.Text);
            c3.Parameters.AddWithValue("@doviz", doviztxt.Text);
            c3.Parameters.AddWithValue("@tutar", gelen);
            c3.Parameters.AddWithValue("@tarih", islemtarih);
            c3.Parameters.AddWithValue("@vadetarih", islemtarih);
            c3.Parameters.AddWithValue("@refno", referansno);
            c3.Parameters.AddWithValue("@banka", hedeftxt.Text);
            c3.Parameters.AddWithValue("@sube", hedefsubetxt.Text);
            c3.ExecuteNonQuery();

        }


        /// <summary>
        /// This is the destination counterpart of button2_Click. The code is then checked by
        /// hedeftxt_Leave.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bankarehform bankarehform1 = new bankarehform();
            if (bankarehform1.ShowDialog() == DialogResult.Yes)
            {
                hedeftxt.Text = bankarehform.bankakod;
            }
            hedeftxt.Focus();
        }

        private void hedeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }

        /// <summary>
        /// On a Yes result the code comes from the static suberehber.subekod.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber suberehber1 = new suberehber();
            if (suberehber1.ShowDialog() == DialogResult.Yes)
            {
                kaynaksubetxt.Text = suberehber.subekod;
            }


        }

        /// <summary>
        /// The connection is opened only if it is closed, and not reset as the bank checks do. The
        /// code is looked up in SUBE by KOD alone, not against the chosen bank.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (kaynaksubetxt.Text != "")
            {
                if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                SqlCommand subekontrol = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                subekontrol.Parameters.AddWithValue("@kod", kaynaksubetxt.Text);
                int subevarmi = (int)subekontrol.ExecuteScalar();


                if (subevarmi < 1)
                {
                    MessageBox.Show("şube kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    kaynaksubetxt.Focus();

                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            suberehber suberehber1 = new suberehber();
            if (suberehber1.ShowDialog() == DialogResult.Yes)
            {
                hedefsubetxt.Text = suberehber.subekod;
            }

        }

        /// <summary>
        /// This is the same branch check as subetxt_Leave, applied to the destination branch.
        /// </summary>
        private void hedefsubetxt_Leave(object sender, EventArgs e)
        {
            if (hedefsubetxt.Text != "")
            {
                if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                SqlCommand subekontrol = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                subekontrol.Parameters.AddWithValue("@kod", hedefsubetxt.Text);
                int subevarmi = (int)subekontrol.ExecuteScalar();


                if (subevarmi < 1)
                {
                    MessageBox.Show("şube kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    hedefsubetxt.Focus();

                }
            }
        }

        /// <summary>
        /// The check runs only when a source branch is set and the amount is above zero. A short
        /// balance only triggers a warning and does not block the save.
        /// </summary>
        private void tutartxt_Leave(object sender, EventArgs e)
        {
            if ((kaynaksubetxt.Text.Trim() != "") && (tutartxt.Value > 0))
            {
                if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                try
                {
                    // In SQL, ALACAK-BORC is NULL when either side is NULL, and SUM skips such
                    // rows. Setting NULLs to 0 first keeps one-sided rows in the balance.
                    SqlCommand c2 = new SqlCommand("Update BANKAHAR SET BORC=0 Where BORC IS NULL;Update BANKAHAR SET ALACAK=0 Where ALACAK IS NULL;", ANAMENUForm.baglanti);
                    c2.ExecuteNonQuery();
                    c2 = new SqlCommand("SELECT SUM(ALACAK-BORC) FROM BANKAHAR Where  BANKA = @banka and SUBE=@sube and DOVIZ=@doviz", ANAMENUForm.baglanti);
                    c2.Parameters.AddWithValue("@banka", kaynaktxt.Text);
                    c2.Parameters.AddWithValue("@sube", kaynaksubetxt.Text);
                    c2.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    // If no row matches, SUM returns DBNull, the cast throws, and the empty catch
                    // ends the check with no message.
                    double hesaplama = (double)c2.ExecuteScalar();
                    // This rounds to three decimals through text. Under a culture with ","
                    // thousands and "." decimals, 1234.5678 becomes "1,234.568" and parses back as
                    // 1234.568.
                    hesaplama = Convert.ToDouble(String.Format("{0:N3}", hesaplama));


                    if (hesaplama < Convert.ToDouble(tutartxt.Text))
                    {
                        MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }



                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The parsed value is discarded, so this only validates. An incomplete mask or an
        /// impossible day fails Convert.ToDateTime under the current culture and returns focus to
        /// the box.
        /// </summary>
        private void tarihtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime tarih = Convert.ToDateTime(tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                tarihtxt.Focus();
            }
        }
    }
}
