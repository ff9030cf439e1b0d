/*
 * Moves an amount from one cash register to another, converting between their currencies. The user
 * picks the source register (kasatxt) and the target register (hkasatxt) by typing a code or by
 * opening the kasareh lookup with F2 or a button, and each register's currency is read from the
 * KASA table. Leaving the amount field checks the source balance and then calls ex_hesapla, which
 * fills the converted amount and rate from the newest KURLAR row. The save button (button3) writes
 * a REFERANS row, then an outgoing KASAHAR row for the source and an incoming row for the target,
 * both under one reference number. Every query runs on the shared ANAMENUForm.baglanti connection,
 * which each method closes and reopens before use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZeeUIUtility;

namespace FENSAZO
{
    public partial class kasa_exchange : Form
    {
        public kasa_exchange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These are static, so all instances of this form share the last rates read by ex_hesapla.
        /// If KURLAR has no row, they keep their earlier values, which start at 0.
        /// </summary>
        public static double kaynakfiyat;
        public static double hedeffiyat;

        /// <summary>
        /// Reads the newest KURLAR row by TARIH, taking the columns DA_ plus each currency code,
        /// with ']' doubled so the code stays inside the bracketed column name. The converted
        /// amount is amount * source rate / target rate: 100 at a source rate of 30 and a target
        /// rate of 33 gives 90.909 with three decimals.
        /// </summary>
        void ex_hesapla()
        {
            if (doviztxt.Text != "" && hdoviztxt.Text != "")
            {
                // Closing first resets the shared connection whatever its state, so Open does not
                // throw on an already open connection. It also means a reader left open by an
                // earlier handler no longer blocks a new command.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd2 = new SqlCommand(@"Select TOP 1 [DA_" + doviztxt.Text.Replace("]", "]]") + "],[DA_" + hdoviztxt.Text.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader read2 = cmd2.ExecuteReader();
                if (read2.Read())
                {
                    // Each rate goes through ToString and is parsed back with the current
                    // culture's number format.
                    kaynakfiyat = Convert.ToDouble(read2[0].ToString());
                    hedeffiyat = Convert.ToDouble(read2[1].ToString());
                }
                // The converted amount is filled only once an amount is present, but the target
                // rate is shown either way.
                if (cikanmiktartxt.Text != "")
                    tutartxt.Text = string.Format("{0:N3}", ((Convert.ToDouble(cikanmiktartxt.Text) * kaynakfiyat) / hedeffiyat));
                fiyattxt.Text = string.Format("{0:N3}", hedeffiyat);
            }
        }

        /// <summary>
        /// Writes two KASAHAR rows on the source register and currency, both dated today as
        /// yyyyMMdd. The first is a TEDİYE row with BORC set to the amount, and the second is a
        /// TAHSİL row with ALACAK set to tutartxt.
        /// </summary>
        void kasa_guncelle()
        {
            SqlCommand baglan = new SqlCommand();
            baglan.CommandType = CommandType.Text;
            baglan.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            baglan.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,ODENDI)values (@aciklama,@kasa,@doviz,@borc,'TEDİYE','N',@tarih,@vadetarih,@sube,'N')";
            baglan.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            baglan.Parameters.AddWithValue("@kasa", kasatxt.Text);
            baglan.Parameters.AddWithValue("@doviz", doviztxt.Text);
            baglan.Parameters.AddWithValue("@borc", Convert.ToDouble(string.Format("{0:n2}", cikanmiktartxt.Text)));
            baglan.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            baglan.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            baglan.Parameters.AddWithValue("@sube", subetxt.Text);
            baglan.ExecuteNonQuery();
            SqlCommand baglan2 = new SqlCommand();
            baglan2.CommandType = CommandType.Text;
            baglan2.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            baglan2.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,ODENDI)values (@aciklama,@kasa,@doviz,@alacak,'TAHSİL','N',@tarih,@vadetarih,@sube,'N')";
            baglan2.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            baglan2.Parameters.AddWithValue("@kasa", kasatxt.Text);
            baglan2.Parameters.AddWithValue("@doviz", doviztxt.Text);
            baglan2.Parameters.AddWithValue("@alacak", Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text)));
            baglan2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            baglan2.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            baglan2.Parameters.AddWithValue("@sube", subetxt.Text);
            baglan2.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        private void kasa_exchangeform_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// F2 opens the register lookup, and focus returns here after the dialog closes.
        /// </summary>
        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
                kasatxt.Focus();
            }
        }

        /// <summary>
        /// Checks that the source register can cover the amount before any conversion is done. The
        /// balance is the sum of ALACAK-BORC over that register's rows with HARTIP 'N',
        /// SENETGONDERILDI 'N' and DURUM 'K'.
        /// </summary>
        private void cikanmiktartxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand baglan = new SqlCommand();
            baglan.CommandType = CommandType.Text;
            baglan.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            try
            {
                baglan.CommandText = "SELECT SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' and KASA = @kasa";
                baglan.Parameters.AddWithValue("@kasa", kasatxt.Text);
                // If no rows match, SUM returns NULL and ExecuteScalar yields DBNull, so this cast
                // throws and the catch shows the same message. An amount that cannot be parsed
                // also ends in the catch.
                double bakiye = (double)baglan.ExecuteScalar();
                // The balance is rounded to three decimals by formatting it and parsing it back.
                bakiye = Convert.ToDouble(string.Format("{0:N3}", bakiye));
                // With a balance of 500 and an amount of 600, the user gets the message and focus
                // goes back to the amount field, so ex_hesapla does not run.
                if (bakiye < Convert.ToDouble(cikanmiktartxt.Text))
                {
                    MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cikanmiktartxt.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cikanmiktartxt.Focus();
                return;
            }
            
            ex_hesapla();
            cikanmiktartxt.Text = string.Format("{0:n2}", cikanmiktartxt.Text);
        }

        /// <summary>
        /// Entering the target field reads that register's currency and recalculates. Any change of
        /// target code is therefore reflected before the user moves on.
        /// </summary>
        private void hkasatxt_Enter(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd2 = new SqlCommand(@"select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@kod", hkasatxt.Text);
            SqlDataReader read2 = cmd2.ExecuteReader();
            if (read2.Read())
            {
                hdoviztxt.Text = read2["DOVIZ"].ToString();
            }
            ex_hesapla();
        }

        private void hkasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
                hkasatxt.Focus();
            }
        }

        /// <summary>
        /// kasareh hands its selection back through static kasakod and kasadoviz. Text is copied
        /// only when the dialog returns Yes.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            kasareh krh = new kasareh();
            if (krh.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }

        /// <summary>
        /// Unlike the source lookup, this lookup recalculates right away, because the target
        /// currency sets the rate.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh krh = new kasareh();
            if(krh.ShowDialog()== DialogResult.Yes)
            {
                hkasatxt.Text = kasareh.kasakod;
                hdoviztxt.Text = kasareh.kasadoviz;
                ex_hesapla();
            }
            hkasatxt.Focus();
        }

        private void kasa_exchangeform_KeyDown(object sender, KeyEventArgs e) //enter tuşuna basınca tab ' a basılmış gibi davranır.
        {
            // The form has KeyPreview set, so these keys reach this handler before the focused
            // control.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Turns every typed character into upper case under the current culture and keeps only the
        /// first character of the result.
        /// </summary>
        private void kasa_exchangeform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string buyukharf = e.KeyChar.ToString().ToUpper();
            char[] karakterler = buyukharf.ToCharArray();
            e.KeyChar = karakterler[0];
        }

        /// <summary>
        /// Only the source currency is refreshed here. The conversion is recalculated when the
        /// amount field or the target field is left.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd2 = new SqlCommand(@"select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@kod", kasatxt.Text);
            SqlDataReader read2 = cmd2.ExecuteReader();
            if (read2.Read())
            {
                doviztxt.Text = read2["DOVIZ"].ToString();
            }
        }

        /// <summary>
        /// The lookup here is repeated inside hkasatxt_Enter, which also recalculates the converted
        /// amount.
        /// </summary>
        private void hkasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd2 = new SqlCommand(@"select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@kod", hkasatxt.Text);
            SqlDataReader read2 = cmd2.ExecuteReader();
            if (read2.Read())
            {
                hdoviztxt.Text = read2["DOVIZ"].ToString();
            }
            hkasatxt_Enter(sender, e);
        }

        /// <summary>
        /// The selected branch code comes back through the static subekod and is used only when the
        /// dialog returns Yes.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            suberehber sureh = new suberehber();
            if (sureh.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
        }

        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button5_Click(sender, e);
            }
        }

        /// <summary>
        /// Checks that the source register, its currency and the target register are filled before
        /// anything is written. An empty field shows a message and gets focus, and nothing is
        /// saved.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if(kasatxt.Text=="")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
                return;
            }
            if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
                return;
            }
            if (hkasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                hkasatxt.Focus();
                return;
            }

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string refnum;
            // The reference number is the date as yyMMdd followed by one more than the number of
            // REFERANS rows dated today. With two such rows already present, fisno2 is 3 and
            // refnum is the six date digits followed by 3.
            refnum = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand kaydet3 = new SqlCommand();
            kaydet3.CommandType = CommandType.Text;
            kaydet3.Connection = ANAMENUForm.baglanti;
            kaydet3.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            // COUNT returns an int, so the direct cast of the scalar holds.
            int fisno2 = (int)kaydet3.ExecuteScalar();
            refnum += fisno2.ToString();
            kaydet3.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
            kaydet3.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            kaydet3.Parameters.AddWithValue("@refno", refnum);
            kaydet3.Parameters.AddWithValue("@fisno", fisno2.ToString());
            kaydet3.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            kaydet3.ExecuteNonQuery();

            SqlCommand kaydet = new SqlCommand();
            kaydet.CommandType = CommandType.Text;
            kaydet.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // HARTIP takes the first letter of as1, which is 'N'. That matches the HARTIP filter
            // in the balance check, so these rows count toward later balances.
            string as1 = "NAKİT";
            string tarih1 = DateTime.Now.Date.ToString("yyyyMMdd");
            string tarih2 = DateTime.Now.Date.ToString("yyyyMMdd");
            // The outgoing row puts the amount in BORC with ALACAK 0 on the source register. Since
            // the balance is ALACAK-BORC, this lowers the source balance. The {0:F}
            // format-and-parse round-trip rounds to the culture's default decimal digits.
            kaydet.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF)values ( 'EXCHANCE İŞLEMİ ÇIKIŞ',@kasa,'','',@doviz,0,@tutar,'TEDİYE',@hartip,@tarih1,@tarih2,@sube,@refno,'N')";
            kaydet.Parameters.AddWithValue("@kasa", kasatxt.Text);
            kaydet.Parameters.AddWithValue("@doviz", doviztxt.Text);
            kaydet.Parameters.AddWithValue("@tutar", Convert.ToDouble(string.Format("{0:F}", Convert.ToDouble(cikanmiktartxt.Text))));
            kaydet.Parameters.AddWithValue("@hartip", as1.Substring(0, 1));
            kaydet.Parameters.AddWithValue("@tarih1", tarih1);
            kaydet.Parameters.AddWithValue("@tarih2", tarih2);
            kaydet.Parameters.AddWithValue("@sube", subetxt.Text);
            kaydet.Parameters.AddWithValue("@refno", refnum);
            kaydet.ExecuteNonQuery();
            // The same command is reused, so the old parameters must be cleared before the same
            // names are added again.
            kaydet.Parameters.Clear();
            // The incoming row credits the converted tutartxt amount as ALACAK on the target
            // register in its own currency. It carries the same refnum as the outgoing row, which
            // ties the pair together.
            kaydet.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF)values ( 'EXCHANCE İŞLEMİ GİRİŞ',@kasa,'','',@doviz,0,@tutar,'TAHSİL',@hartip,@tarih1,@tarih2,@sube,@refno,'N')";
            kaydet.Parameters.AddWithValue("@kasa", hkasatxt.Text);
            kaydet.Parameters.AddWithValue("@doviz", hdoviztxt.Text);
            kaydet.Parameters.AddWithValue("@tutar", Convert.ToDouble(string.Format("{0:F}", Convert.ToDouble(tutartxt.Text))));
            kaydet.Parameters.AddWithValue("@hartip", as1.Substring(0, 1));
            kaydet.Parameters.AddWithValue("@tarih1", tarih1);
            kaydet.Parameters.AddWithValue("@tarih2", tarih2);
            kaydet.Parameters.AddWithValue("@sube", subetxt.Text);
            kaydet.Parameters.AddWithValue("@refno", refnum);
            kaydet.ExecuteNonQuery();
            this.Close();
        }
    }
}
