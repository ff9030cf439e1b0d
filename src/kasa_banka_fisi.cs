/*
 * Records and edits a paired bank and cash movement. A BANKAHAR row holds the amount as ALACAK,
 * and a KASAHAR row holds it as BORC, linked back to the bank row through BANKAID. Tag "0" inserts
 * a new pair; Tag "1" loads and updates the pair whose bank FISNO is in the static bankaid.
 * Leaving the bank or cash field looks up its code and currency, and leaving the amount field
 * checks the cash balance. Every database step uses the shared ANAMENUForm.baglanti connection and
 * closes and reopens it first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace FENSAZO
{
    public partial class kasa_banka_fisi : Form
    {
        /// <summary>
        /// Static, so all instances share it. In edit mode the caller must set it before the form
        /// loads, and data_yaz replaces it with the new bank row's FISNO.
        /// </summary>
        public static int bankaid;
        public kasa_banka_fisi()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Writes the form values over the existing pair. The bank row is found by FISNO and the
        /// cash row by BANKAID, both equal to bankaid.
        /// </summary>
        private void data_guncelle()
        {


            // Close before Open lets this run whether or not the shared connection was left open,
            // because opening an already open SqlConnection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            //-------------------------- BANKA HAREKET FORMU KAYIT ---------------------------

            SqlCommand cmd = new SqlCommand("UPDATE BANKAHAR  SET ACIKLAMA=@aciklama,KASA=@kasa,DOVIZ=@doviz,ALACAK=@tutar,TARIH=@tarih,SUBE=@sube,BANKA=@banka,LASTUSER=@lastuser,LASTDATE=@lastdate Where FISNO=@fisno", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", kasatxt.Text);
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@tutar", tutartxt.Value);
            // Convert.ToDateTime parses the text under the current culture and throws if it
            // cannot. The result is stored as an eight-digit yyyyMMdd string.
            cmd.Parameters.AddWithValue("@tarih", string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            cmd.Parameters.AddWithValue("@banka", bankatxt.Text);
            cmd.Parameters.AddWithValue("@lastuser", (object)ANAMENUForm.user ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@lastdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            cmd.Parameters.AddWithValue("@fisno", bankaid.ToString());
            cmd.ExecuteNonQuery();

            //-------------------------- KASA HAREKET FORMU KAYIT ---------------------------

            cmd = new SqlCommand("UPDATE KASAHAR SET ACIKLAMA = @aciklama,KASA=@kasa,BANKA=@banka,DOVIZ=@doviz,ALACAK='0',BORC=@tutar,BALACAK=@tutar,TARIH=@tarih,SUBE=@sube Where BANKAID =@bankaid", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", kasatxt.Text);
            cmd.Parameters.AddWithValue("@banka", bankatxt.Text);
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@tutar", tutartxt.Value);
            cmd.Parameters.AddWithValue("@tarih", string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            cmd.Parameters.AddWithValue("@bankaid", bankaid.ToString());
            cmd.ExecuteNonQuery();
        }
        
        
        /// <summary>
        /// Inserts a REFERANS row, then the bank row, then the cash row, all in one transaction.
        /// The later inserts reuse the reference number and the bank FISNO produced by the earlier
        /// ones.
        /// </summary>
        private void data_yaz()
        {


            ANAMENUForm.baglanti.Close();

            ANAMENUForm.baglanti.Open();

            //-------------------------- REFERANS KAYIT ---------------------------

            string refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand cmd = new SqlCommand();
            SqlTransaction tr = ANAMENUForm.baglanti.BeginTransaction();
            try
            {

            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.Transaction = tr;
            // Count(*)+1 numbers the vouchers within a day. The UPDLOCK and HOLDLOCK hints hold
            // the lock until commit, so a concurrent save cannot read the same count. For example,
            // with four REFERANS rows already dated today, fisno is 5 and refno ends in "5".
            cmd.CommandText = "Select Count(*)+1 From REFERANS WITH (UPDLOCK, HOLDLOCK) Where TARIH = @tarih";
            cmd.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));

            int fisno = (int)cmd.ExecuteScalar();
            refno += fisno.ToString();


            // The command object is reused, so parameters are cleared before each statement to
            // avoid duplicate names.
            cmd.Parameters.Clear();
            cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
            cmd.Parameters.AddWithValue("@userid", (object)ANAMENUForm.user ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.Parameters.AddWithValue("@fisno", fisno.ToString());
            cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));


            cmd.ExecuteNonQuery();


            //-------------------------- BANKA HAREKET KAYIT ---------------------------

            cmd.Parameters.Clear();
            // The bank side: BORC '0', ALACAK the amount, HARTIP 'N', ISLEMID '3'. TARIH comes
            // from the form, while VADETARIH is always today.
            cmd.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,ISLEMID) OUTPUT INSERTED.FISNO values ( @aciklama,@kasa,@doviz,'0',@tutar,'TAHSİL','N',@tarih,@vadetarih,@sube,@refno,@banka,'3')";
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", kasatxt.Text);
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@tutar", tutartxt.Value);
            cmd.Parameters.AddWithValue("@tarih", string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
            cmd.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.Parameters.AddWithValue("@banka", bankatxt.Text);


            // OUTPUT returns the FISNO of the row just inserted. The (int) cast requires
            // FISNO to be an int column.
            bankaid = (int)cmd.ExecuteScalar();



            cmd.Parameters.Clear();


            //-------------------------- KASA HAREKET KAYIT ---------------------------


            cmd.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,DURUM,BBORC,BALACAK,BANKAID)values ( @aciklama,@kasa,@doviz,'0',@tutar,'TEDİYE','N',@tarih,@vadetarih,@sube,@refno,@banka,'K','0',@tutar,@bankaid)";
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", kasatxt.Text);
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@tutar", tutartxt.Value);
            cmd.Parameters.AddWithValue("@tarih", string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
            cmd.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@sube", subetxt.Text);
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.Parameters.AddWithValue("@banka", bankatxt.Text);
            cmd.Parameters.AddWithValue("@bankaid", bankaid.ToString());


            cmd.ExecuteNonQuery();

            // Commits only after all three inserts succeed. Any exception undoes them all and is
            // rethrown, so button3_Click never reaches Close.
            tr.Commit();
            }
            catch
            {
                tr.Rollback();
                throw;
            }


        }



        private void kasa_banka_fisi_Load(object sender, EventArgs e)
        {

            // Today's date is the default for new vouchers; in edit mode the stored TARIH replaces
            // it below.
            tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");

            if (this.Tag == (object)"1")
            {

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                // Edit mode: fills the fields from the bank row whose FISNO equals bankaid. If no
                // row matches, the defaults stay.
                SqlCommand kontrolcomm = new SqlCommand("select  * from BANKAHAR Where FISNO = @fisno", ANAMENUForm.baglanti);
                kontrolcomm.Parameters.AddWithValue("@fisno", bankaid.ToString());
                SqlDataReader read = kontrolcomm.ExecuteReader();

                if (read.Read())
                {
                    tarihtxt.Text = read["TARIH"].ToString();
                    aciklamatxt.Text = read["ACIKLAMA"].ToString();
                    bankatxt.Text = read["BANKA"].ToString();
                    kasatxt.Text = read["KASA"].ToString();
                    doviztxt.Text = read["DOVIZ"].ToString();
                    subetxt.Text = read["SUBE"].ToString();
                    // The amount comes from ALACAK, the column that data_yaz and data_guncelle
                    // write it to.
                    tutartxt.EditValue = read["ALACAK"].ToString();

                }
                read.Close();

            }
       
             // Runs in both modes after the edit branch, so a SUBE loaded from the row is replaced
             // by ANAMENUForm.musterisube.
             subetxt.Text = ANAMENUForm.musterisube;
            }




        /// <summary>
        /// An empty code skips the lookup and leaves the previous bank name and currency. An
        /// unknown code clears both, and doviztxt then fails the empty-currency check in
        /// button3_Click.
        /// </summary>
        private void bankatxt_Leave(object sender, EventArgs e)
        {
            if (bankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand kontrolcomm = new SqlCommand("select  * from banka Where KOD = @kod", ANAMENUForm.baglanti);
                kontrolcomm.Parameters.AddWithValue("@kod", bankatxt.Text);
                SqlDataReader read = kontrolcomm.ExecuteReader();

                if (read.Read())
                {
                    bankalbl.Text = read["BANKA"].ToString();
                    doviztxt.Text = read["DOVIZ"].ToString();
                }
                else
                {
                    bankalbl.Text = "";
                    doviztxt.Text = "";
                }
                read.Close();
            }
        }

        private void bankasec_Click(object sender, EventArgs e)
        {

            bankarehform frm = new bankarehform();
            // Values are copied only when the picker returns Yes; on any other result the fields
            // stay as they were.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                bankalbl.Text = bankarehform.bankabanka;
                bankatxt.Text = bankarehform.bankakod;
                doviztxt.Text = bankarehform.bankadoviz;
                
            }
            bankatxt.Focus();

        }

        private void bankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                bankasec_Click(sender, e);
            }
        }

        /// <summary>
        /// The cash code must exist and its DOVIZ must equal the currency already set by the bank.
        /// Choosing the bank first therefore matters. On a miss or a mismatch the user is told and
        /// focus returns to kasatxt.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            if (kasatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand kontrolcomm = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                kontrolcomm.Parameters.AddWithValue("@kod", kasatxt.Text);
                SqlDataReader read = kontrolcomm.ExecuteReader();

                if (read.Read())
                {
                    if (read["DOVIZ"].ToString() != doviztxt.Text)
                    {
                        MessageBox.Show("uygun kasa seçilmemiş, kontrol ediniz..");
                        kasatxt.Focus();
                        return;
                    }
                    else doviztxt.Text = read["DOVIZ"].ToString();
                  
                }
                else { MessageBox.Show("kasa bulunamadı, kontrol ediniz.."); kasatxt.Focus(); return; }
                read.Close();
            }
        }

        /// <summary>
        /// The picker sets both the cash code and the currency. This overwrites any currency taken
        /// from the bank.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh frm = new kasareh();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;

            }
            kasatxt.Focus();
        }

        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            suberehber frm = new suberehber();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;

            }
        }

        /// <summary>
        /// Warns when the cash balance is lower than the entered amount. The balance is the SUM of
        /// ALACAK-BORC over the cash rows with HARTIP 'N', SENETGONDERILDI 'N' and DURUM 'K' for
        /// this cash code.
        /// </summary>
        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();

            SqlCommand cmd = new SqlCommand();

            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;

            ANAMENUForm.baglanti.Open();


            try
            {

                cmd.CommandText = "SELECT SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K'  and KASA = @kasa";
                cmd.Parameters.AddWithValue("@kasa", kasatxt.Text);
                // When no rows match, SUM returns NULL and this cast throws. That case, like any
                // other failure, ends in the catch below and shows the same message.
                double kasabakiye = (double)cmd.ExecuteScalar();
                // Rounds to three decimals by formatting and reparsing under the same culture; for
                // example, 10.12345 becomes 10.123.
                kasabakiye = Convert.ToDouble(string.Format("{0:N3}",kasabakiye));
                if (kasabakiye < Convert.ToDouble(tutartxt.Text))
                {

                    MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    tutartxt.Focus();
                    return;

                }


            }

            catch
            {

                MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                tutartxt.Focus();

            }




        }

        /// <summary>
        /// The checks run in order and stop at the first empty field. Saving happens only when all
        /// four are filled.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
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
            else if (bankatxt.Text == "")
            {
                MessageBox.Show("banak seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                bankatxt.Focus();
            }
            else if (subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                subetxt.Focus();
            }
            else
            {


                // Tag chooses insert ("0") or update ("1"). Any other Tag value closes the form
                // without saving.
                if (this.Tag.ToString() == "0")
                {
                    data_yaz();
                }
                else if (this.Tag.ToString() == "1")
                {
                    data_guncelle();
                }
                this.Close();
            }



        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form before the focused control. Enter and
        /// Down move forward through the tab order, Up moves back, and Escape closes without
        /// saving.
        /// </summary>
        private void kasa_banka_fisi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Turns every typed character into upper case under the current culture. A comma is
        /// swallowed and a period is sent in its place, so decimals typed with a comma arrive with
        /// a period.
        /// </summary>
        private void kasa_banka_fisi_KeyPress(object sender, KeyPressEventArgs e)
        {

            string x = e.KeyChar.ToString().ToUpper();
            char[] y = x.ToCharArray();
            e.KeyChar = y[0];

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }

        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }
    }
}
