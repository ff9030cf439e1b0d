/*
 * Records money moving between a bank account and a cash box as two linked ledger rows, one in
 * BANKAHAR and one in KASAHAR, and lets an existing pair be edited. The form's Tag picks the mode:
 * "0" inserts through data_yaz, while "1" loads the bank row on Load and rewrites both rows
 * through data_guncelle. The static bankaid carries the FISNO that links the two rows. Codes and
 * currency come from lookup dialogs, opened by F2 or buttons, and Leave handlers check them
 * against the KASA and banka tables. Each method that talks to the database closes and reopens the
 * shared ANAMENUForm.baglanti connection before running its commands.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace FENSAZO
{
    public partial class banka_kasa_fisi : Form
    {
        
        /// <summary>
        /// FISNO of the bank row being written or edited. Being static, it is shared by every
        /// instance: an edit caller sets it before showing the form, and data_yaz overwrites it
        /// with the new FISNO.
        /// </summary>
        public static int bankaid = 0;
        public banka_kasa_fisi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rewrites both halves of an existing pair. The bank row is found by FISNO and the cash
        /// row by BANKAID, both equal to bankaid. The amount goes to BORC on the bank side and to
        /// ALACAK on the cash side, which keeps the layout data_yaz uses. Only the bank row gets
        /// LASTUSER and LASTDATE.
        /// </summary>
        private void data_guncelle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The date field is parsed with Convert.ToDateTime and written back as yyyyMMdd text,
            // so an unparsable date throws here before anything is updated.
            SqlCommand SQLP = new SqlCommand("UPDATE BANKAHAR  SET ACIKLAMA=@ACIKLAMA,KASA=@KASA,DOVIZ=@DOVIZ,BORC='" + tutartxt.Value.ToString() + "',TARIH='" + string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)) + "',SUBE=@SUBE,BANKA=@BANKA,LASTUSER=@LASTUSER,LASTDATE='"+ System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") +"' Where FISNO='" + bankaid.ToString()+ "'", ANAMENUForm.baglanti);
            SQLP.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text.ToString());
            SQLP.Parameters.AddWithValue("@KASA", kasatxt.Text);
            SQLP.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            SQLP.Parameters.AddWithValue("@SUBE", subetxt.Text);
            SQLP.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            SQLP.Parameters.AddWithValue("@LASTUSER", (object)ANAMENUForm.user ?? DBNull.Value);
            SQLP.ExecuteNonQuery();
            SQLP = new SqlCommand("UPDATE KASAHAR SET ACIKLAMA = @ACIKLAMA,KASA=@KASA,BANKA=@BANKA,DOVIZ=@DOVIZ,BORC='0',ALACAK='" + tutartxt.Value.ToString() + "',TARIH='" + string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)) + "',SUBE=@SUBE Where BANKAID ='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
            SQLP.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text.ToString());
            SQLP.Parameters.AddWithValue("@KASA", kasatxt.Text);
            SQLP.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            SQLP.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            SQLP.Parameters.AddWithValue("@SUBE", subetxt.Text);
            SQLP.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one REFERANS row, then the bank row, then the cash row, in that order. The cash
        /// insert needs the FISNO that the bank insert returns.
        /// </summary>
        private void data_yaz()
        {
            double bak = 0;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string otoref;
            otoref = System.DateTime.Now.Date.ToString("yyMMdd");

            var command = new SqlCommand();
            command.CommandType = System.Data.CommandType.Text;
            command.Connection = ANAMENUForm.baglanti;


            // Counts today's REFERANS rows plus one to get a sequence number. With two rows
            // already dated today, sira is 3 and otoref becomes the six-digit yyMMdd stamp
            // followed by "3".
            command.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            var sira = (int)command.ExecuteScalar();
            otoref += sira.ToString();
            SqlCommand SQLP = new SqlCommand("" +
            "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)" +
            "values (@USERID,'" + otoref + "','" + sira.ToString() + "','" +
            System.DateTime.Now.Date.ToString("yyyyMMdd") + "'" +
            ",'KASA HAREKETLERİ'" +
            ",'KASA HAREKET FİŞİ')", ANAMENUForm.baglanti);
            SQLP.Parameters.AddWithValue("@USERID", (object)ANAMENUForm.user ?? DBNull.Value);
            SQLP.ExecuteNonQuery();
            command = new SqlCommand("" +
            "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,ISLEMID) OUTPUT INSERTED.FISNO " +
            "values ( @ACIKLAMA,@KASA,@DOVIZ," + bak.ToString() + "," +
            Convert.ToDouble(string.Format("{0:N3}", tutartxt.Text)).ToString() + ",'TEDİYE','N','" + string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)) + "','" +
            System.DateTime.Now.Date.ToString("yyyyMMdd") + "',@SUBE,'" + otoref + "',@BANKA,'2')", ANAMENUForm.baglanti);
            command.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text.ToString());
            command.Parameters.AddWithValue("@KASA", kasatxt.Text);
            command.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            command.Parameters.AddWithValue("@SUBE", subetxt.Text);
            command.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            // The BANKAHAR insert returns the FISNO of the row it has just written. The cash row
            // stores it as BANKAID, and edits later find that row through it.
            bankaid = (int)command.ExecuteScalar();
            // Here the column order is BORC then ALACAK, so the amount lands in ALACAK. That
            // mirrors the bank row, which holds it in BORC.
            command = new SqlCommand("" +
               "INSERT INTO KASAHAR(ACIKLAMA,KASA,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,DURUM,BANKAID)" +
               "values ( @ACIKLAMA,@KASA,@DOVIZ," + bak.ToString() + "," +
               Convert.ToDouble(string.Format("{0:N3}", tutartxt.Text)).ToString() + ",'TAHSİL','N','" + string.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)) + "','" +
               System.DateTime.Now.Date.ToString("yyyyMMdd") + "',@SUBE,'" + otoref + "',@BANKA,'K','" + bankaid.ToString() + "')", ANAMENUForm.baglanti);
            command.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text.ToString());
            command.Parameters.AddWithValue("@KASA", kasatxt.Text);
            command.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            command.Parameters.AddWithValue("@SUBE", subetxt.Text);
            command.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Saves the voucher. Fields are checked in a fixed order (cash box, currency, bank,
        /// branch), and only the first empty one is reported and focused. When all are filled, Tag
        /// decides between insert and update. A Tag other than "0" or "1" writes nothing, but the
        /// form still closes.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
                return;
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
                return;
            }
            else if (bankatxt.Text == "")
            {
                MessageBox.Show("banak seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                bankatxt.Focus();
                return;
            }
            else if (subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                subetxt.Focus();
                return;
            }
            else
            {
                if (Tag.ToString() == "0")
                {
                    data_yaz();
                }
                else if (Tag.ToString() == "1")
                {
                    data_guncelle();
                }
                Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Enter and Down
        /// move focus forward, Up moves it back with wrap-around, and Escape closes without saving.
        /// </summary>
        private void banka_kasa_fisi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Upper-cases every typed character using the current culture before it reaches the
        /// control.
        /// </summary>
        private void banka_kasa_fisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            string harf;
            harf = e.KeyChar.ToString().ToUpper();
            char[] harfler = harf.ToCharArray();
            e.KeyChar = harfler[0];
        }

        /// <summary>
        /// The date defaults to today as ddMMyyyy digits for the masked box, then is replaced with
        /// the stored TARIH when an existing row is loaded.
        /// </summary>
        private void banka_kasa_fisi_Load(object sender, EventArgs e)
        {
            tarihtxt.Text = System.DateTime.Now.Date.ToString("ddMMyyyy");
            // Compares Tag as an object reference with the literal "1". String literals are
            // interned, so a caller that assigns the literal "1" reaches this branch.
            if (Tag == (object)"1")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand bcmd = new SqlCommand("select  * from BANKAHAR Where FISNO = '" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
                SqlDataReader dr = bcmd.ExecuteReader();
                if (dr.Read())
                {
                    tarihtxt.Text = dr["TARIH"].ToString();
                    aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                    bankatxt.Text = dr["BANKA"].ToString();
                    kasatxt.Text = dr["KASA"].ToString();
                    doviztxt.Text = dr["DOVIZ"].ToString();
                    subetxt.Text = dr["SUBE"].ToString();
                    // The amount is loaded from BORC, the column where both data_yaz and
                    // data_guncelle store it on the bank row.
                    tutartxt.EditValue = dr["BORC"].ToString();
                }
                dr.Close();
            }

            // Runs in both modes after the optional load, so the branch always ends up as
            // ANAMENUForm.musterisube, even when a stored row had another value.
            subetxt.Text = ANAMENUForm.musterisube;
        }

        /// <summary>
        /// Leaving the date with text Convert.ToDateTime cannot parse shows a message and puts
        /// focus back. The value is only checked here and is not kept.
        /// </summary>
        private void TARIHTXT_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime tarihkontrol = Convert.ToDateTime(tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                tarihtxt.Focus();
            }
        }

        private void CARIKODTXT_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the bank lookup. On DialogResult.Yes it copies the chosen bank's name, code and
        /// currency from bankarehform's static fields, so picking a bank also sets doviztxt. Focus
        /// returns to the bank code either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            bankarehform hesap = new bankarehform();
            if (hesap.ShowDialog() == DialogResult.Yes)
            {
                bankalbl.Text = bankarehform.bankabanka;
                bankatxt.Text = bankarehform.bankakod;
                doviztxt.Text = bankarehform.bankadoviz;
            }
            bankatxt.Focus();
        }

        private void CARIKODTXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Looks up the typed cash-box code in KASA. It warns and refocuses when no row matches, or
        /// when the cash box's DOVIZ differs from the currency already in doviztxt. An empty code
        /// is not checked.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            if (kasatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand ecmd = new SqlCommand("select  * from KASA Where KOD = @KOD", ANAMENUForm.baglanti);
                ecmd.Parameters.AddWithValue("@KOD", kasatxt.Text);
                SqlDataReader dr = ecmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["DOVIZ"].ToString() != doviztxt.Text)
                    {
                        MessageBox.Show("uygun kasa seçilmemiş, kontrol ediniz..");
                        kasatxt.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("kasa bulunamadı, kontrol ediniz..");
                    kasatxt.Focus();
                    return;
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Branch lookup: on DialogResult.Yes the branch code is taken from suberehber's static
        /// subekod.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber subeform = new suberehber();
            if (subeform.ShowDialog() == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
        }

        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// Warns when the amount exceeds the bank's available balance for this branch, but does not
        /// block saving. Substrings at 6, 3 and 0 reorder a dd.MM.yyyy-style short date into
        /// yyyyMMdd for comparing with VADETARIH.
        /// </summary>
        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            string tarih = System.DateTime.Now.ToShortDateString();
            tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);

            ANAMENUForm.baglanti.Close();

            SqlCommand command1 = new SqlCommand();
            command1.CommandType = System.Data.CommandType.Text;
            command1.Connection = ANAMENUForm.baglanti;
            // The three parameters are added once and reused by both queries below, which only
            // swap CommandText.
            command1.Parameters.AddWithValue("@BANKA", bankatxt.Text);
            command1.Parameters.AddWithValue("@TARIH", tarih);
            command1.Parameters.AddWithValue("@SUBE", subetxt.Text);

            ANAMENUForm.baglanti.Open();

            try
            {
                double banka = 0;
                double TOPLAM = 0;
                try
                {
                    command1.CommandText = "select EKSIBAKIYE from BANKA where KOD=@BANKA";
                    // The cast to double throws when the result is null or another type, and the
                    // catch then counts it as 0.
                    TOPLAM = (double)command1.ExecuteScalar();
                }
                catch
                {
                    TOPLAM = 0;
                }
                try
                {
                    // Sums ALACAK-BORC over rows of type N or K that are due today or earlier.
                    // With grouping by BANKA and DOVIZ, ExecuteScalar returns the first group's
                    // sum.
                    command1.CommandText = "select SUM(ALACAK-BORC) as BAKIYE "
                     + "from BANKAHAR where (HARTIP ='N' or HARTIP ='K')  and VADETARIH<=@TARIH and BANKA=@BANKA and SUBE =@SUBE group by BANKA,DOVIZ ";
                    banka = (double)command1.ExecuteScalar();
                }
                catch
                {
                    banka = 0;
                }
                // Rounds through N3 text. For example, a sum of 1200.5 and an EKSIBAKIYE of 300
                // give 1500.5, and an amount of 2000 then triggers the warning.
                banka = Convert.ToDouble(String.Format("{0:N3}", banka + TOPLAM));
                if (banka < Convert.ToDouble(tutartxt.Value))
                {
                    MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the bank's name from the banka table in bankalbl. An unknown code leaves the label
        /// as it was.
        /// </summary>
        private void bankatxt_Leave(object sender, EventArgs e)
        {
            if (bankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand bankacmd = new SqlCommand("select  * from banka Where KOD = @KOD", ANAMENUForm.baglanti);
                bankacmd.Parameters.AddWithValue("@KOD", bankatxt.Text);
                SqlDataReader dr = bankacmd.ExecuteReader();
                if (dr.Read())
                {
                    bankalbl.Text =  dr["BANKA"].ToString();

                }

            }
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                kasasec_Click(sender, e);
            }
        }

        /// <summary>
        /// Cash-box lookup: on DialogResult.Yes it copies the code and currency from kasareh's
        /// static fields, so doviztxt follows the last lookup that was confirmed.
        /// </summary>
        private void kasasec_Click(object sender, EventArgs e)
        {
            kasareh kasa = new kasareh();
            if (kasa.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }
    }
}
