/*
 * Maintains rows of the BANKA table one code at a time. Leaving the code box loads the matching
 * row into the fields or blanks them. Saving inserts or updates depending on whether the code
 * already exists, and deleting removes the row after confirmation. Each write first calls
 * ANAMENUForm.yetkiler and goes ahead only when ANAMENUForm.sonuc is not "0". A lookup form,
 * opened by button or F2, can fill the fields, and another button saves before opening the
 * commission form for the current code.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class bankatanimiform : Form
    {
        public bankatanimiform()
        {
            InitializeComponent();
        }

        private void bankatanimiform_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Down move focus to the next tab stop and Up to the previous one, wrapping
            // at the ends and entering nested containers. KeyPreview lets the form see these keys
            // before the focused control does.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void bankatanimiform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is replaced by its upper-case form under the current culture,
            // so keyboard input ends up in capitals; for example, 'a' becomes 'A'.
            string upp = e.KeyChar.ToString().ToUpper();
            char[] ch = upp.ToCharArray();
            e.KeyChar = ch[0];
        }

        private void Yeni_Click(object sender, EventArgs e)
        {
            // If ANAMENUForm.sonuc comes back as "0", every field is left as it is.
            ANAMENUForm.yetkiler(6, 1, 2);
            if (ANAMENUForm.sonuc != "0")
            {
                kodtxt.Text = ""; bankatxt.Text = ""; hesaptxt.Text = ""; subetxt.Text = ""; yetkilitxt.Text = ""; ibantxt.Text = ""; subenotxt.Text = ""; musterinotxt.Text = "";doviztxt.Text = ""; turtxt.Text = ""; eksibakiyetxt.Value = 0;
            }
        }

        private void sakla_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first empty field among kodtxt,
            // bankatxt, doviztxt and turtxt, which then receives focus; nothing is written until
            // all four are filled.
            if (kodtxt.Text == "")
            {
                MessageBox.Show("kod boş geçilemez, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
                kodtxt.Focus();
            }
            else if (bankatxt.Text == "")
            {
                MessageBox.Show("aciklama  boş geçilemez, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
                bankatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz boş geçilemez, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
                doviztxt.Focus();
            }
            else if (turtxt.Text == "")
            {
                MessageBox.Show("hesap türü boş geçilemez, kontrol ediniz..", "bilgi", System.Windows.Forms.MessageBoxButtons.OK);
                turtxt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand komut3 = new SqlCommand();
                komut3.CommandType = CommandType.Text;
                komut3.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();

                // The @kod parameter added here stays in komut3.Parameters and is reused by the
                // UPDATE or INSERT below, which is why those branches do not add it again.
                komut3.CommandText = "Select Count(*) From BANKA Where KOD = @kod";
                komut3.Parameters.AddWithValue("@kod", kodtxt.Text);
                int sonuc = (int)komut3.ExecuteScalar();

                // An existing code is updated and a new code is inserted, each behind its own
                // yetkiler check; when that check yields "0", nothing is written and no message is
                // shown.
                if (sonuc > 0)
                {
                    ANAMENUForm.yetkiler(6, 1, 4);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        komut3.CommandText = "UPDATE BANKA SET BANKA =@banka,HESAP=@hesap,SUBE=@sube,YETKILI=@yetkili,IBAN=@iban,SUBENO=@subeno,MUSTERINO=@musterino,DOVIZ=@doviz,TUR=@tur,EKSIBAKIYE=@eksibakiye Where KOD =@kod";
                        komut3.Parameters.AddWithValue("@banka", bankatxt.Text);
                        komut3.Parameters.AddWithValue("@hesap", hesaptxt.Text);
                        komut3.Parameters.AddWithValue("@sube", subetxt.Text);
                        komut3.Parameters.AddWithValue("@yetkili", yetkilitxt.Text);
                        komut3.Parameters.AddWithValue("@iban", ibantxt.Text);
                        komut3.Parameters.AddWithValue("@subeno", subenotxt.Text);
                        komut3.Parameters.AddWithValue("@musterino", musterinotxt.Text);
                        komut3.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        komut3.Parameters.AddWithValue("@tur", turtxt.Text);
                        komut3.Parameters.AddWithValue("@eksibakiye", eksibakiyetxt.Value.ToString());
                        komut3.ExecuteNonQuery();
                    }
                }
                else
                {
                    ANAMENUForm.yetkiler(6, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        komut3.CommandText = "INSERT INTO BANKA(KOD,BANKA,HESAP,SUBE,YETKILI,IBAN,SUBENO,MUSTERINO,DOVIZ,TUR,EKSIBAKIYE)values (@kod,@banka,@hesap,@sube,@yetkili,@iban,@subeno,@musterino,@doviz,@tur,@eksibakiye)";
                        komut3.Parameters.AddWithValue("@banka", bankatxt.Text);
                        komut3.Parameters.AddWithValue("@hesap", hesaptxt.Text);
                        komut3.Parameters.AddWithValue("@sube", subetxt.Text);
                        komut3.Parameters.AddWithValue("@yetkili", yetkilitxt.Text);
                        komut3.Parameters.AddWithValue("@iban", ibantxt.Text);
                        komut3.Parameters.AddWithValue("@subeno", subenotxt.Text);
                        komut3.Parameters.AddWithValue("@musterino", musterinotxt.Text);
                        komut3.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        komut3.Parameters.AddWithValue("@tur", turtxt.Text);
                        komut3.Parameters.AddWithValue("@eksibakiye", eksibakiyetxt.Value.ToString());
                        komut3.ExecuteNonQuery();
                    }
                }
                // Reached on every path that passed validation, including when the permission
                // check stopped the write, so the connection is closed either way.
                ANAMENUForm.baglanti.Close();
            }
        }

        private void sil_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(6, 1, 3);
            if (ANAMENUForm.sonuc != "0")
            {
                // With an empty code, the button does nothing and shows no message.
                if (kodtxt.Text != "")
                {
                    DialogResult belgebul;
                    belgebul = MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel);

                    // Only Yes deletes; No and Cancel both close the connection and return focus
                    // to the code box.
                    if (belgebul == DialogResult.Yes)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        SqlCommand sqlkmt = new SqlCommand("Delete From BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                        sqlkmt.Parameters.AddWithValue("@kod", kodtxt.Text);
                        sqlkmt.ExecuteNonQuery();

                        kodtxt.Focus();
                        // Reuses the new-record handler to blank the fields, which runs its own
                        // yetkiler check, so with a "0" result there the deleted row's values stay
                        // on screen.
                        Yeni_Click(sender, e);
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        kodtxt.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Runs every time focus leaves the code box, so once the box is left after the lookup form
        /// has filled the fields, an existing code shows its stored row again, eksibakiye included.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand komut3 = new SqlCommand();
            komut3.CommandType = CommandType.Text;
            komut3.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();

            komut3.CommandText = "Select Count(*) From BANKA Where KOD = @kod";
            komut3.Parameters.AddWithValue("@kod", kodtxt.Text);
            // The count decides between loading the row and blanking the fields; kodtxt itself is
            // not changed here, so a new code stays in place for saving.
            int sonuc = (int)komut3.ExecuteScalar();

            if (sonuc > 0)
            {
                SqlCommand okumakomut = new SqlCommand("Select * from BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                okumakomut.Parameters.AddWithValue("@kod", kodtxt.Text);

                SqlDataReader oku = okumakomut.ExecuteReader();
                if (oku.Read())
                {
                    bankatxt.Text = oku["BANKA"].ToString();
                    hesaptxt.Text = oku["HESAP"].ToString();
                    subetxt.Text = oku["SUBE"].ToString();
                    yetkilitxt.Text = oku["YETKILI"].ToString();
                    ibantxt.Text = oku["IBAN"].ToString();
                    subenotxt.Text = oku["SUBENO"].ToString();
                    musterinotxt.Text = oku["MUSTERINO"].ToString();
                    doviztxt.Text = oku["DOVIZ"].ToString();
                    turtxt.Text = oku["TUR"].ToString();
                    eksibakiyetxt.EditValue = oku["EKSIBAKIYE"].ToString();
                }
            }
            else
            {
                // An unknown code blanks every other field, so leaving the box with a new code
                // starts an empty record under that code.
                bankatxt.Text = ""; hesaptxt.Text = ""; subetxt.Text = ""; yetkilitxt.Text = ""; ibantxt.Text = ""; subenotxt.Text = ""; musterinotxt.Text = ""; doviztxt.Text = ""; turtxt.Text = "";eksibakiyetxt.EditValue = 0;
            }
            ANAMENUForm.baglanti.Close();
        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            // bankarehform is shown modally and its results are read from static members after it
            // closes; they are copied only on a Yes result, and eksibakiyetxt is not among them.
            bankarehform gelenform = new bankarehform();
            DialogResult sonuc = gelenform.ShowDialog();
            if (sonuc == DialogResult.Yes)
            {
                kodtxt.Text = bankarehform.bankakod;
                bankatxt.Text = bankarehform.bankabanka;
                hesaptxt.Text = bankarehform.bankahesap;
                subetxt.Text = bankarehform.bankasube;
                yetkilitxt.Text = bankarehform.bankayetkili;
                ibantxt.Text = bankarehform.bankaiban;
                subenotxt.Text = bankarehform.bankasubeno;
                musterinotxt.Text = bankarehform.bankamusterino;
                doviztxt.Text = bankarehform.bankadoviz;
                turtxt.Text = bankarehform.bankatur;
            }
            // Focus returns to the code box either way, so leaving it later triggers kodtxt_Leave.
            kodtxt.Focus();
        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the code box opens the same lookup as the button.
            if(e.KeyCode==Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The save handler runs first and shows its own validation messages; whatever it does,
            // the flow continues to the check below.
            sakla_Click(sender, e);
            ANAMENUForm.yetkiler(1, 3, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                if (kodtxt.Text == "")
                {
                    MessageBox.Show("banka seçilmemiş, kontrol edilmez..!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    kodtxt.Focus();
                }
                else 
                {
                    banka_komisyon gelensecilen = new banka_komisyon();
                    // The static banka_komisyon.banka is set before ShowDialog so the dialog has
                    // the current code when it opens.
                    banka_komisyon.banka = kodtxt.Text;
                    gelensecilen.ShowDialog();
                }
            }
        }

        private void turtxt_Leave(object sender, EventArgs e)
        {
            // Any type other than KREDİ, MEVDUAT or an empty box pulls focus back, so the user
            // cannot tab away with another value; the comparison is exact and case-sensitive.
            if(turtxt.Text!="KREDİ" && turtxt.Text!="MEVDUAT" && turtxt.Text!="")
            {
                turtxt.Focus();
            }
        }
    }
}
