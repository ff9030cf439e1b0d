/*
 * Records a transfer of an amount from one branch's cash box to another branch. The user enters or
 * picks a source branch, a target branch, a cash box with its currency, and an amount. Each field
 * is checked on Leave against the SUBE and KASA tables through the shared ANAMENUForm.baglanti
 * connection, which every handler opens first if it is closed. Saving reserves a reference number,
 * checks the source balance again, and writes one REFERANS row and two KASAHAR rows in a single
 * transaction. Form-level key handlers move focus with Enter, Down and Up, close with Escape, and
 * upper-case every typed character.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class KASA_SUBE_VIRMAN : System.Windows.Forms.Form
    {
        public KASA_SUBE_VIRMAN()
        {
            InitializeComponent();
        }

        private void KASA_SUBE_VIRMAN_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty source branch is not checked here. A code that matches no SUBE row shows the
        /// shared "branch missing" message and puts focus back, so the user cannot tab past an
        /// unknown branch.
        /// </summary>
        private void kaynaksubetxt_Leave(object sender, EventArgs e)
        {
            if ( kaynaksubetxt.Text.Trim() != "")
            {
                if ( ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand m = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                m.Parameters.AddWithValue("@kod", kaynaksubetxt.Text);
                int s = (int)m.ExecuteScalar();
                if (s <= 0)
                {
                    MessageBox.Show(ANAMENUForm.subeyokmesaji);
                    kaynaksubetxt.Focus();
                }

            }
        }

        /// <summary>
        /// Same check as the source branch, applied to the target code. Nothing here stops the
        /// target from being the same branch as the source.
        /// </summary>
        private void hedefsubetxt_Leave(object sender, EventArgs e)
        {
            if (hedefsubetxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand m = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                m.Parameters.AddWithValue("@kod", hedefsubetxt.Text);
                int s = (int)m.ExecuteScalar();
                if (s <= 0)
                {
                    MessageBox.Show(ANAMENUForm.subeyokmesaji);
                    hedefsubetxt.Focus();
                }

            }
        }
        /// <summary>
        /// The lookup dialog returns its choice through static fields on kasareh. Those fields are
        /// read only when it closes with Yes. Focus then goes to the cash box field in either case.
        /// </summary>
        private void dovizbtn_Click(object sender, EventArgs e)
        {
            kasareh dlg = new kasareh();
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }

        /// <summary>
        /// Fills the currency from the DOVIZ column of the matching KASA row. The reader is closed
        /// on both paths before any further command runs on the shared connection.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            if (kasatxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand m = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                m.Parameters.AddWithValue("@kod", kasatxt.Text);
                SqlDataReader s = m.ExecuteReader();
                if (s.Read() == true)
                {
                    doviztxt.Text = s["DOVIZ"].ToString();
                }
                else
                {
                    s.Close();
                    MessageBox.Show(ANAMENUForm.kayityokmesaji);
                    kasatxt.Focus();
                    return;
                }
                s.Close();
            }
        }

        /// <summary>
        /// On Yes, copies the code the branch lookup left in suberehber.subekod into the source
        /// field. Both branch buttons and both F2 handlers use this same dialog.
        /// </summary>
        private void kaynaksubebtn_Click(object sender, EventArgs e)
        {
            suberehber dlg = new suberehber();
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                kaynaksubetxt.Text = suberehber.subekod;
                kaynaksubetxt.Focus();
            }
        }

        private void hedefsubebtn_Click(object sender, EventArgs e)
        {
            suberehber dlg = new suberehber();
            if (dlg.ShowDialog() == DialogResult.Yes)
            {
                hedefsubetxt.Text = suberehber.subekod;
                hedefsubetxt.Focus();
            }
        }

        private void hedefsubetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hedefsubebtn_Click(sender, e);
            }
        }

        private void kaynaksubetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                kaynaksubebtn_Click(sender, e);
            }
        }

        /// <summary>
        /// This is an early warning only; the save repeats the check inside its transaction. The
        /// balance is the sum of ALACAK-BORC over matching KASAHAR rows for this cash box and
        /// source branch. If no such rows exist, SUM yields DBNull, Convert throws, and the catch
        /// shows the same "insufficient" message. Example: a balance of 500 with an amount of 600
        /// shows the error and returns focus to the amount.
        /// </summary>
        private void tutartxt_Leave(object sender, EventArgs e)
        {
            if ( kaynaksubetxt.Text != "" )
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand sck = new SqlCommand("SELECT SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' and KASA = @kasa and SUBE=@sube", ANAMENUForm.baglanti);
                    sck.Parameters.AddWithValue("@kasa", kasatxt.Text);
                    sck.Parameters.AddWithValue("@sube", kaynaksubetxt.Text);
                    decimal kasatutar = Convert.ToDecimal(sck.ExecuteScalar());
                    if (kasatutar < tutartxt.Value)
                    {
                        MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tutartxt.Focus();
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tutartxt.Focus();
                    return;
                }
            }
            else kaynaksubetxt.Focus();
        }

        /// <summary>
        /// The checks run in order: cash box, currency, source branch, target branch. Only the
        /// first empty field is reported.
        /// </summary>
        private void saklabtn_Click(object sender, EventArgs e)
        {
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
            }
            else if (kaynaksubetxt.Text == "")
            {
                MessageBox.Show("kaynak şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kaynaksubetxt.Focus();
            }
            else if (hedefsubetxt.Text == "")
            {
                MessageBox.Show("hedef şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                hedefsubetxt.Focus();
            }
            else
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlTransaction tr = ANAMENUForm.baglanti.BeginTransaction();
                try
                {
                string fisnumarasi;
                fisnumarasi = DateTime.Now.Date.ToString("yyMMdd");
                // The next number is the count of today's REFERANS rows plus one. UPDLOCK with
                // HOLDLOCK keeps the lock until commit or rollback, so a concurrent save for the
                // same date waits instead of getting the same count. Example: with three rows
                // today, refno is 4 and the slip number is the yyMMdd text followed by 4.
                SqlCommand komut = new SqlCommand("Select Count(*)+1 From REFERANS WITH (UPDLOCK, HOLDLOCK) Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti, tr);
                int refno = (int)komut.ExecuteScalar();
                fisnumarasi = fisnumarasi + refno;
                SqlCommand sck = new SqlCommand("SELECT SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' and KASA = @kasa and SUBE=@sube", ANAMENUForm.baglanti, tr);
                sck.Parameters.AddWithValue("@kasa", kasatxt.Text);
                sck.Parameters.AddWithValue("@sube", kaynaksubetxt.Text);
                object bakiye = sck.ExecuteScalar();
                // A missing or DBNull balance counts as insufficient. Rolling back here releases
                // the numbering lock, and the form stays open for correction.
                if (bakiye == null || bakiye == DBNull.Value || Convert.ToDecimal(bakiye) < tutartxt.Value)
                {
                    tr.Rollback();
                    MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tutartxt.Focus();
                    return;
                }
                // komut is reused so every insert keeps the transaction. Its parameters stay
                // attached across the CommandText changes below.
                komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                komut.Parameters.AddWithValue("@kasa", kasatxt.Text);
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tutar", tutartxt.Value);
                komut.Parameters.AddWithValue("@kaynaksube", kaynaksubetxt.Text);
                komut.Parameters.AddWithValue("@hedefsube", hedefsubetxt.Text);
                // The composed slip number is stored in REFNO and the daily counter in FISNO. The
                // same slip number links both KASAHAR rows below.
                komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + fisnumarasi + "','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
                komut.ExecuteNonQuery();

                //kaynak şubenin kasa hareketi
                komut.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF)values ( 'KASA VİRMAN ÇIKIŞI',@kasa,'','',@doviz," + 0 + ",@tutar,'TEDİYE','N','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@kaynaksube,'" + fisnumarasi + "','N')";
                // Outgoing row at the source branch: BORC carries the amount and ALACAK is 0, so
                // the source balance (ALACAK-BORC) falls by the amount.
                komut.ExecuteNonQuery();
//hedef şubenin kasa hareketi
                komut.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF)values ( 'KASA VİRMAN GİRİŞİ',@kasa,'','',@doviz," + 0 + ",@tutar,'TAHSİL','N','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@hedefsube,'" + fisnumarasi + "','N')";
                // The column list names BORC before ALACAK here, so the 0 lands in BORC and the
                // amount in ALACAK. This raises the target branch's balance for the same cash box
                // and currency.
                komut.ExecuteNonQuery();
                tr.Commit();
                }
                catch
                {
                    // Any failure undoes the REFERANS row and both movements, then rethrows. The
                    // form therefore closes only after a successful commit.
                    tr.Rollback();
                    throw;
                }

                this.Close();
            }
        }

        private void KASA_SUBE_VIRMAN_KeyDown(object sender, KeyEventArgs e)
        {
            // With the form enabled, only tab-stop controls are visited. The read-only currency
            // box and most lookup buttons are skipped, and focus wraps at the ends.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if(e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            // Escape closes the form without saving.
            if(e.KeyCode == Keys.Escape)this.Close();
        }

        private void KASA_SUBE_VIRMAN_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s1 = e.KeyChar.ToString().ToUpper();
            char[] chr = s1.ToCharArray();

            // Every typed character is replaced by its upper-case form under the current culture,
            // so codes and descriptions are entered in capitals.
            e.KeyChar = chr[0];
        }

    }
}
