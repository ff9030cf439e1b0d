/*
 * Maintains rows of the KREDI table, keyed by KOD. Leaving the code field either loads the
 * matching row into the controls or resets them. Saving counts rows with that code and then runs
 * an UPDATE or an INSERT, after a permission call to ANAMENUForm.yetkiler whose answer is read
 * from ANAMENUForm.sonuc. Every query runs on the static shared connection ANAMENUForm.baglanti,
 * so handlers close and reopen it before use. Bank and credit lookup dialogs open on F2 or a
 * button and hand back their selection through static fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class kredi_tanimi : Form
    {
        public kredi_tanimi()
        {
            InitializeComponent();
        }     
        /// <summary>
        /// Only the exception matters here; the converted string is discarded. If the text does not
        /// parse as a date, a message is shown and focus is sent back to the field.
        /// </summary>
        private void tarihtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                String x = Convert.ToDateTime(tarihtxt.Text).ToString();
            }
            catch
            {
                MessageBox.Show("Hatalı tarih..!");
                tarihtxt.Focus();
            }
        }
        /// <summary>
        /// Only the code, bank and currency fields are required. All other fields are sent as their
        /// raw text.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "")
            {
                MessageBox.Show("kod boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                kodtxt.Focus();
                
            }
            else if (bankatxt.Text == "")
            {
                MessageBox.Show("aciklama  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                bankatxt.Focus();
               
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
               doviztxt.Focus();
             
            }
            #region
            else
            {
                
                // The connection is shared with other handlers and may already be open. Closing it
                // first lets the Open call below succeed, since SqlConnection.Open throws on a
                // connection that is already open.
                ANAMENUForm.baglanti.Close();
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "Select Count(*) From KREDI Where KOD = @kod";
                komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                // This count decides between the UPDATE and the INSERT branch.
                int sonuc = (int)komut.ExecuteScalar();

                if (sonuc > 0)
                {
                    // A sonuc of "0" skips the write without any message. The third argument
                    // differs by action: 4 here, 2 for insert and new, 3 for delete.
                    ANAMENUForm.yetkiler(6, 1, 4);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // The same command object is reused, so the @kod parameter added for the
                        // count query is still in Parameters and serves the WHERE clause. The
                        // INSERT branch relies on it the same way for its VALUES list.
                        komut.CommandText = "UPDATE KREDI SET ACIKLAMA =@aciklama,BANKA=@banka,DOVIZ=@doviz,TARIH=@tarih,TIP=@tip,ORAN=@oran,TUTAR=@tutar,TAKSIT=@taksit,KAPANISTARIHI=@kapanistarihi Where KOD =@kod";
                        komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        komut.Parameters.AddWithValue("@banka", bankatxt.Text);
                        komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        // Builds a digits-only date by taking characters 6–9, then 3–4, then 0–1
                        // of the masked text. For example, "DD.MM.YYYY" becomes "YYYYMMDD". The
                        // text must have at least ten characters, or Substring throws
                        // ArgumentOutOfRangeException.
                        komut.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        komut.Parameters.AddWithValue("@tip", tiptxt.Text);
                        komut.Parameters.AddWithValue("@oran", orantxt.Text);
                        komut.Parameters.AddWithValue("@tutar", tutartxt.Text);
                        komut.Parameters.AddWithValue("@taksit", taksittxt.Text);
                        // The closing date is converted the same way, so its field must also hold
                        // at least ten characters.
                        komut.Parameters.AddWithValue("@kapanistarihi", kapanistarihitxt.Text.Substring(6, 4) + kapanistarihitxt.Text.Substring(3, 2) + kapanistarihitxt.Text.Substring(0, 2));
                        komut.ExecuteNonQuery();
                    }

                }
                else
                {
                    ANAMENUForm.yetkiler(6, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // @kod is not added again in this branch; the parameter from the count
                        // query fills the KOD column.
                        komut.CommandText = "INSERT INTO KREDI(KOD,ACIKLAMA,BANKA,DOVIZ,TARIH,TIP,ORAN,TUTAR,TAKSIT,KAPANISTARIHI)values (@kod,@aciklama,@banka,@doviz,@tarih,@tip,@oran,@tutar,@taksit,@kapanistarihi)";
                        komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        komut.Parameters.AddWithValue("@banka", bankatxt.Text);
                        komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        komut.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        komut.Parameters.AddWithValue("@tip", tiptxt.Text);
                        komut.Parameters.AddWithValue("@oran", orantxt.Text);
                        komut.Parameters.AddWithValue("@tutar", tutartxt.Text);
                        komut.Parameters.AddWithValue("@taksit", taksittxt.Text);
                        komut.Parameters.AddWithValue("@kapanistarihi", kapanistarihitxt.Text.Substring(6, 4) + kapanistarihitxt.Text.Substring(3, 2) + kapanistarihitxt.Text.Substring(0, 2));
                        komut.ExecuteNonQuery();
                    }
                }
                ANAMENUForm.baglanti.Close();
            }
            #endregion
        }
        /// <summary>
        /// Loads the record for the typed code into the other fields. If no row has that code, it
        /// clears them for a new entry instead.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            komut.CommandText = "Select Count(*) From KREDI Where KOD = @kod";
            komut.Parameters.AddWithValue("@kod", kodtxt.Text);
            int sonuc = (int)komut.ExecuteScalar();

            if (sonuc > 0)
            {
                // This reader runs on the connection left open by the count query; ExecuteScalar
                // has already finished, so the connection is free.
                SqlCommand kmt = new SqlCommand("Select KOD,ACIKLAMA,BANKA,DOVIZ,TARIH,TIP,ORAN,TUTAR,TAKSIT,KAPANISTARIHI from KREDI Where KOD = @kod", ANAMENUForm.baglanti);
                kmt.Parameters.AddWithValue("@kod", kodtxt.Text);
                SqlDataReader oku = kmt.ExecuteReader();
                if (oku.Read())
                {
                  
                    aciklamatxt.Text = oku["ACIKLAMA"].ToString();
                    bankatxt.Text = oku["BANKA"].ToString();
                    doviztxt.Text = oku["DOVIZ"].ToString();
                    tarihtxt.Text = oku["TARIH"].ToString();
                    tiptxt.Text = oku["TIP"].ToString();
                    orantxt.Text = oku["ORAN"].ToString();
                    tutartxt.Text = oku["TUTAR"].ToString();
                    taksittxt.Text = oku["TAKSIT"].ToString();
                    kapanistarihitxt.Text = oku["KAPANISTARIHI"].ToString();
                }
            }
            else
            {
                
                aciklamatxt.Text = "";
                bankatxt.Text = "";
                doviztxt.Text = "";
                // Today's date is written as eight digits with no separators, and the masked box
                // places the digits into its mask. In this branch the closing date field keeps
                // whatever it held before.
                tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
                tiptxt.Text = "";
                orantxt.Text = "0";
                tutartxt.Text = "0";
                taksittxt.Text = "0";

            }      
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control
        /// does. Enter and Down move focus forward, Up moves it backward, and the last argument
        /// makes the focus wrap around. Escape closes the form.
        /// </summary>
        private void kredi_tanimi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void kredi_tanimi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is uppercased before any of the checks below run.
            e.KeyChar = e.KeyChar.ToString().ToUpper().ToCharArray()[0];
            // In the rate, amount and instalment fields, letters are suppressed. Digits and
            // punctuation still go through.
            if (this.ActiveControl == orantxt | this.ActiveControl == tutartxt | this.ActiveControl == taksittxt)
            {
                e.Handled = char.IsLetter(e.KeyChar);
            }
            // A comma is swallowed and a '.' is injected in its place. The injected key passes
            // through this handler again, where it is left alone.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
            // An apostrophe is swallowed and a space is typed instead.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                SendKeys.Send(" ");
            }
        }
        /// <summary>
        /// The permission check comes first, and an empty code does nothing. Only a Yes answer
        /// deletes the row. After deleting, Yeni_Click clears the form, but it runs its own
        /// permission check, so the clearing depends on that check as well.
        /// </summary>
        private void sil_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(6, 1, 3);
            if (ANAMENUForm.sonuc != "0")
            {
                if (kodtxt.Text != "")
                {
                    DialogResult cevap = MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel);
                    if (cevap == DialogResult.Yes)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand kmt = new SqlCommand("Delete From KREDI Where KOD = @kod", ANAMENUForm.baglanti);
                        kmt.Parameters.AddWithValue("@kod", kodtxt.Text);
                        kmt.ExecuteNonQuery();                       
                        kodtxt.Focus();
                        Yeni_Click(sender, e);
                    }

                    else
                    {
                        // No and Cancel both close the shared connection and leave the record in
                        // place.
                        ANAMENUForm.baglanti.Close();
                        kodtxt.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form for a new entry, clearing the code as well. This happens only if the
        /// permission call leaves sonuc other than "0".
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(6, 1, 2);
            if (ANAMENUForm.sonuc != "0")
            {
                kodtxt.Text = "";
                aciklamatxt.Text = "";
                bankatxt.Text = "";
                doviztxt.Text = "";
                tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
                tiptxt.Text = "";
                orantxt.Text = "0";
                tutartxt.Text = "0";
                taksittxt.Text ="0";
            }
        }

        /// <summary>
        /// Looks the bank code up among BANKA rows whose TUR is 'KREDİ' and copies that bank's
        /// currency into the read-only currency field. An empty code goes through the same lookup.
        /// </summary>
        private void bankatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand KMT = new SqlCommand("select  * from BANKA Where KOD = @kod and TUR='KREDİ'", ANAMENUForm.baglanti);
            KMT.Parameters.AddWithValue("@kod", bankatxt.Text);
            SqlDataReader oku = KMT.ExecuteReader();
            if (oku.Read())
            {
                doviztxt.Text = oku["DOVIZ"].ToString();
            }
            else
            {
                // When no bank matches, the shared not-found message is shown and focus goes back
                // to the bank field. The handler then returns before the reader and connection are
                // closed below.
                MessageBox.Show(ANAMENUForm.kayityokmesaji);
                bankatxt.Focus();
                return;               
            }
            oku.Close();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Only the start date gets a default when the form loads; the closing date starts with its
        /// designer value.
        /// </summary>
        private void kredi_tanimi_Load(object sender, EventArgs e)
        {
            tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bankarehform fr = new bankarehform();
            // The static bankatur is set before the dialog opens. On DialogResult.Yes the
            // selection is read back from the static bankakod and bankadoviz fields.
            bankarehform.bankatur = "KREDİ";
            if (fr.ShowDialog() == DialogResult.Yes)
            {
                bankatxt.Text = bankarehform.bankakod;
                doviztxt.Text = bankarehform.bankadoviz;
            }
        }

        private void bankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button1_Click(sender, e);
        }

        /// <summary>
        /// Opens the credit lookup. On DialogResult.Yes, the chosen code is read from the static
        /// kredi_reh.kredikod. Focus then returns to the code field, so leaving it afterwards loads
        /// the record.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            kredi_reh rehber = new kredi_reh();
            if (rehber.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = kredi_reh.kredikod;
            }
            kodtxt.Focus();
        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button4_Click(sender, e);
        }

        private void orantxt_Leave(object sender, EventArgs e)
        {
            orantxt.Text=string.Format("{0:N2}",orantxt.Text);
        }

        private void tutartxt_Leave(object sender, EventArgs e)
        {
            tutartxt.Text = string.Format("{0:N2}", tutartxt.Text);
        }

        private void taksittxt_Leave(object sender, EventArgs e)
        {
            taksittxt.Text = string.Format("{0:N0}", taksittxt.Text);
        }

        /// <summary>
        /// The type field may be left empty or set to one of four literal values. Any other text
        /// sends focus back to the field.
        /// </summary>
        private void tiptxt_Leave(object sender, EventArgs e)
        {
            if (tiptxt.Text != "")
            {
                if (tiptxt.Text != "AYLIK" & tiptxt.Text != "3 AYLIK" & tiptxt.Text != "6 AYLIK" & tiptxt.Text != "YILLIK")
                {
                    tiptxt.Focus();
                }
            }
        }

        /// <summary>
        /// Checks the closing date the same way as the start date: if the text does not parse, a
        /// message is shown and focus returns to the field.
        /// </summary>
        private void kapanistarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                String x = Convert.ToDateTime(kapanistarihitxt.Text).ToString();
            }
            catch
            {
                MessageBox.Show("Hatalı tarih..!");
                kapanistarihitxt.Focus();
            }
        }

    }
}
