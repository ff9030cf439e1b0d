/*
 * Keeps records of the DEMIRBAS table, keyed by KOD, on the shared connection
 * ANAMENUForm.baglanti. Leaving the code box either loads the matching row into the fields or
 * resets them to defaults. Save updates or inserts depending on a row count, and delete removes
 * the row for the current KOD and then clears the form. Each handler that touches the database
 * first closes and then reopens the shared connection, so it does not depend on the state the last
 * handler left it in. Key handlers uppercase input, keep numeric boxes free of letters and minus
 * signs, and move focus with Enter and the arrow keys.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class demirbas : Form
    {
        public demirbas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the zimmet list with KISAUNVAN of MUSTERI rows whose KATAGORI is 'PERSONEL'. Any
        /// exception is swallowed, so the form still opens, with an empty or partial list.
        /// </summary>
        private void demirbas_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ", ANAMENUForm.baglanti);
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    zimmettxt.Items.Add(dr[0].ToString());
                }

                dt.Clear();
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key because KeyPreview is set on the form.
        /// Every typed character is first replaced by its uppercase form.
        /// </summary>
        private void demirbas_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();
            char[] chArray = s.ToCharArray();
            e.KeyChar = chArray[0];

            // In the four numeric boxes a minus is refused with a message and letters are dropped.
            // Digits, dots and control keys such as Backspace still pass.
            if (ActiveControl == miktartxt || ActiveControl == omurtxt || ActiveControl == fiyattxt || ActiveControl == amortismanoranitxt)
            {
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!","HATA");
                    return;
                }
                e.Handled = char.IsLetter(e.KeyChar);
            }

            // Applies to every control, not just the numeric ones. The comma is swallowed and a
            // dot is typed in its place, so typing 1,5 in fiyattxt gives 1.5.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        private void demirbas_KeyDown(object sender, KeyEventArgs e)
        {

            // The form's own Enabled value is passed as tabStopOnly. Movement follows TabIndex and
            // wraps from the last control back to the first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(ActiveControl, true, Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(ActiveControl, false, Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();


            // This count runs before the field checks and decides below whether the row is updated
            // or inserted.
            SqlCommand Komut = new SqlCommand("Select Count(*) From DEMIRBAS Where KOD = @KOD", ANAMENUForm.baglanti);
            Komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
            Int32 sayi = (Int32)Komut.ExecuteScalar();


            // The checks run in order: kod, then açıklama, then döviz. The first empty one gets
            // focus and nothing is written.
            if (kodtxt.Text == "")
            { //KOD BOŞ İSE SAKLA DİYEMEYİZ KONTROL EDİYORUZ İLK ÖNCE...
                MessageBox.Show("Kod boş geçilemez, kontrol ediniz...!!"); //MESSAGE BOX E ÇIKIYORUZ..
                kodtxt.Focus();
            }
            else if (aciklamatxt.Text == "")  //VE DİĞERLERİ İÇİDE AYNI
            {
                MessageBox.Show("açıklama hanesi boş geçilemez, kontrol ediniz...!!");
                aciklamatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz hanesi boş geçilemez, kontrol ediniz...!!");
                doviztxt.Focus();
            }
            else if (sayi > 0) //BURADA EĞERKİ KAYIT VARSA .....
            {
                // Every value is sent as the raw box text, so any conversion to numeric column
                // types happens on the server.
                SqlCommand akomut = new SqlCommand("Update  DEMIRBAS SET ACIKLAMA = @ACIKLAMA,MIKTAR =@MIKTAR,DOVIZ =@DOVIZ,FIYAT=@FIYAT,ZIMMET=@ZIMMET,AMORTISMAN=@AMORTISMAN,AMORTISMANORANI=@AMORTISMANORANI,OMUR=@OMUR   Where KOD =@KOD", ANAMENUForm.baglanti);
                akomut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                akomut.Parameters.AddWithValue("@MIKTAR", miktartxt.Text);
                akomut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                akomut.Parameters.AddWithValue("@FIYAT", fiyattxt.Text);
                akomut.Parameters.AddWithValue("@ZIMMET", zimmettxt.Text);
                akomut.Parameters.AddWithValue("@AMORTISMAN", amortismantxt.Text);
                akomut.Parameters.AddWithValue("@AMORTISMANORANI", amortismanoranitxt.Text);
                akomut.Parameters.AddWithValue("@OMUR", omurtxt.Text);
                akomut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                akomut.ExecuteNonQuery(); //EĞERKİ KAYIT VARSA BUNDAN SONRA OLUŞTURDUĞUMUZ SQL SORGUSUNU İŞLETİYORUZ ÇALIŞTIRIYORUZ...
                kodtxt.Focus();
            }
            else
            {
                SqlCommand komut = new SqlCommand("insert into DEMIRBAS (KOD,ACIKLAMA,MIKTAR,DOVIZ,FIYAT,ZIMMET,AMORTISMAN,AMORTISMANORANI,OMUR)" + "values (@KOD,@ACIKLAMA,@MIKTAR,@DOVIZ,@FIYAT,@ZIMMET,@AMORTISMAN,@AMORTISMANORANI,@OMUR)", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
                komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                komut.Parameters.AddWithValue("@MIKTAR", miktartxt.Text);
                komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                komut.Parameters.AddWithValue("@FIYAT", fiyattxt.Text);
                komut.Parameters.AddWithValue("@ZIMMET", zimmettxt.Text);
                komut.Parameters.AddWithValue("@AMORTISMAN", amortismantxt.Text);
                komut.Parameters.AddWithValue("@AMORTISMANORANI", amortismanoranitxt.Text);
                komut.Parameters.AddWithValue("@OMUR", omurtxt.Text);
                komut.ExecuteNonQuery();//ve eğerki kayıt yok ise, sqlden gelen izin ile ekleme komutunu çalıştır diyoruz
            }
            // Reached on every path, including a failed check, because the connection was opened
            // before validation.
            ANAMENUForm.baglanti.Close();
            kodtxt.Focus();
        }

        private void sil_Click(object sender, EventArgs e)
        {
            // Only Yes deletes. No and Cancel both just close the connection and return focus to
            // the code box.
            DialogResult dialog = MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel);
            if (dialog == DialogResult.Yes)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sql = new SqlCommand("Delete From DEMIRBAS Where KOD = @KOD", ANAMENUForm.baglanti);//SAKLA BUTONUYLA ÇALIŞAN KODLARLA AYNI...
                sql.Parameters.AddWithValue("@KOD", kodtxt.Text);
                sql.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();

                kodtxt.Focus();
                // Reuses the New handler to reset all fields to their defaults after the delete.
                Yeni_Click(sender, e);
            } 
            else
            {
                ANAMENUForm.baglanti.Close();
                kodtxt.Focus();
            }
        }

        /// <summary>
        /// These defaults match the not-found branch of kodtxt_Leave; keep the two in step if one
        /// changes.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            kodtxt.Text = "";
            aciklamatxt.Text = "";
            miktartxt.Text = "0";
            fiyattxt.Text = "0";
            doviztxt.Text = "TRL";
            zimmettxt.Text = "";
            amortismantxt.Text = "";
            amortismanoranitxt.Text = "0";
            omurtxt.Text = "0";
            kodtxt.Focus();
        }

        /// <summary>
        /// Fires whenever focus leaves the code box. It first checks with a count whether KOD
        /// exists, then either loads that row or clears the other fields while keeping the typed
        /// code.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand Komut = new SqlCommand();
            Komut.CommandType = CommandType.Text;
            Komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            Komut.CommandText = "Select Count(*) From DEMIRBAS Where KOD = @KOD";//BURADA KOD TEXTIN İÇİNDE SQLDEKİ KODU ARIYORUZ
            Komut.Parameters.AddWithValue("@KOD", kodtxt.Text);
            Int32 sayi = (Int32)Komut.ExecuteScalar();

            if (sayi > 0)//Eğerki yukarıdaki kod varsa ...
            {
                SqlCommand data = new SqlCommand("Select * From DEMIRBAS Where KOD = @KOD", ANAMENUForm.baglanti);//BURADA SQLDEN O KODU AL
                data.Parameters.AddWithValue("@KOD", kodtxt.Text);
                SqlDataReader oku = data.ExecuteReader();

                // Only the first row read is used. If several rows share the KOD, the first one
                // the server returns wins.
                if (oku.Read()) //SONRA DA ONU TEXTLERE TEK TEK BASIYORUZ
                {
                    aciklamatxt.Text = oku["ACIKLAMA"].ToString();
                    miktartxt.Text = oku["MIKTAR"].ToString();
                    fiyattxt.Text = oku["FIYAT"].ToString();
                    doviztxt.Text = oku["DOVIZ"].ToString();
                    zimmettxt.Text = oku["ZIMMET"].ToString();
                    amortismantxt.Text = oku["AMORTISMAN"].ToString();
                    amortismanoranitxt.Text = oku["AMORTISMANORANI"].ToString();
                    omurtxt.Text = oku["OMUR"].ToString();
                }
            }
            else
            {
                // Typing a code not yet saved wipes whatever was in the other fields, so a new
                // record has to be filled in after its code is entered.
                aciklamatxt.Text = "";
                miktartxt.Text = "0";
                fiyattxt.Text = "0";
                doviztxt.Text = "TRL";
                zimmettxt.Text = "";
                amortismantxt.Text = "";
                amortismanoranitxt.Text = "0";
                omurtxt.Text = "0";

            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Opens the demirbas_reh picker and reads its static kod only when the dialog returns Yes
        /// and kod is non-empty. The record is not loaded here; that happens in kodtxt_Leave once
        /// focus later leaves the code box.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            demirbas_reh reh = new FENSAZO.demirbas_reh();
            if (reh.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                if (demirbas_reh.kod != "")//gönderilen textboş değilse
                {
                    kodtxt.Text = demirbas_reh.kod;
                }
            }
            kodtxt.Focus();
        }

        /// <summary>
        /// F2 in the code box opens the same picker as the lookup button.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// A blank quantity becomes 0 when focus leaves the box, so an empty field is saved as 0
        /// once focus has passed through it.
        /// </summary>
        private void miktartxt_Leave(object sender, EventArgs e)
        {
            if (miktartxt.Text == "")
            {
                miktartxt.Text = "0";
            }
        }

        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            if (fiyattxt.Text == "")
            {
                fiyattxt.Text = "0";
            }
        }

        private void amortismanoranitxt_Leave(object sender, EventArgs e)
        {
            if (amortismanoranitxt.Text == "")
            {
                amortismanoranitxt.Text = "0";
            }

        }

        private void omurtxt_Leave(object sender, EventArgs e)
        {
            if (omurtxt.Text == "")
            {
                omurtxt.Text = "0";
            }
        }

        /// <summary>
        /// Empty text is allowed and skips the check. Otherwise the name must match some MUSTERI
        /// KISAUNVAN. Unlike the Load query, this count does not filter on KATAGORI.
        /// </summary>
        private void zimmettxt_Leave(object sender, EventArgs e)
        {
            if (zimmettxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                
                Int32 SonID;
                SqlCommand CmdIDGetir = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                CmdIDGetir.Parameters.AddWithValue("@KISAUNVAN", zimmettxt.Text);
                SonID = (Int32)CmdIDGetir.ExecuteScalar();
                // With no match, a message is shown and focus returns to the zimmet box; the text
                // itself is left unchanged.
                if (SonID < 1)
                {
                    MessageBox.Show("personel kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    zimmettxt.Focus();
                }
            }
        }
    }
}
