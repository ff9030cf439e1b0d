/*
 * Maintains rows of the ISCILIK table keyed by KOD: leaving the code box loads the matching row
 * into the fields or clears them, saving counts rows with that KOD and then updates or inserts,
 * and deleting removes rows by KOD after confirmation. Every handler that queries uses the shared
 * connection ANAMENUForm.baglanti, closing and reopening it first so the query starts on a freshly
 * opened connection. The lookup dialogs iscilikform and hesapreh hand back their choice through
 * static fields, which are read only when ShowDialog returns Yes. The short-title combo is filled
 * from MUSTERI on load, and leaving it or the account code box resolves related values from
 * MUSTERI and KASATIP.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.AccessControl;

namespace FENSAZO
{
    public partial class iscilik_tanimlari : Form
    {
        public iscilik_tanimlari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a Yes result copies the static iscilikform.iscilikhareket into kodtxt. Focus goes
        /// back to kodtxt in every case, so moving on from it afterwards raises kodtxt_Leave and
        /// loads that record.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            iscilikform listeac = new iscilikform();
            if (listeac.ShowDialog() == DialogResult.Yes)
            {
                kodtxt.Text = iscilikform.iscilikhareket;
            }

            kodtxt.Focus();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control. Enter and Down move forward through the tab order, Up moves back, and wrapping
        /// is on, so the last control leads to the first.
        /// </summary>
        private void iscilik_tanimlari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void iscilik_tanimlari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is upper-cased before the control receives it, e.g. 'a'
            // arrives as 'A'.
            string buyuk = e.KeyChar.ToString().ToUpper();
            char[] harf = buyuk.ToCharArray();
            e.KeyChar = harf[0];


            if (this.ActiveControl == fiyattxt)
            {
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
                    return;
                }

                // In the price box letters are swallowed while digits and punctuation pass; the
                // upper-casing above does not change this, since 'A' is still a letter.
                e.Handled = (char.IsLetter(e.KeyChar));
            }

            // Applies in every control: the comma is dropped and a period is sent in its place,
            // which raises a new KeyPress for '.' that passes through unchanged.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// The price is reset to "0" rather than empty, so it passes the empty-price check in
        /// sakla_Click. takiptxt is not reset, so its last choice carries into the next entry.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            kodtxt.Text = "";
            aciklamatxt.Text = "";
            doviztxt.Text = "";
            fiyattxt.Text = "0";
            carikodtxt.Text = "";
            kisaunvantxt.Text = "";
            hesapkodutxt.Text = "";
            hesapkodulbl.Text = "";
        }

        /// <summary>
        /// The five required fields are checked in order; the first empty one is reported and
        /// focused, and nothing is written.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            try
            {
                if (kodtxt.Text == "")
                {
                    MessageBox.Show("kod boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    kodtxt.Focus();
                    return;
                }
                if (aciklamatxt.Text == "")
                {
                    MessageBox.Show("aciklama  boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    aciklamatxt.Focus();
                    return;
                }
                if (doviztxt.Text == "")
                {
                    MessageBox.Show("döviz boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    doviztxt.Focus();
                    return;
                }
                if (fiyattxt.Text == "")
                {
                    MessageBox.Show("fiyat boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    fiyattxt.Focus();
                    return;
                }
                if (takiptxt.Text == "")
                {
                    MessageBox.Show("işlem tipi boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    takiptxt.Focus();
                    return;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                // The count decides between update and insert. The remaining parameters are added
                // to this same command afterwards, so the UPDATE or INSERT text set later reuses
                // @kod and all the values without rebuilding the command.
                SqlCommand msr = new SqlCommand("Select Count(*) From ISCILIK Where KOD = @kod", ANAMENUForm.baglanti);
                msr.Parameters.AddWithValue("@kod", kodtxt.Text);
                int bulunan = (int)msr.ExecuteScalar();

                msr.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                msr.Parameters.AddWithValue("@doviz", doviztxt.Text);
                msr.Parameters.AddWithValue("@takip", takiptxt.Text);
                // Rounds to two decimals with midpoints away from zero, e.g. 1.125 is stored as
                // 1.13. Text that does not parse as a number throws here and ends in the catch
                // below.
                msr.Parameters.AddWithValue("@fiyat", Math.Round(Convert.ToDouble(fiyattxt.Text), 2, MidpointRounding.AwayFromZero));
                msr.Parameters.AddWithValue("@carikod", carikodtxt.Text);
                msr.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                msr.Parameters.AddWithValue("@hesapkodu", hesapkodutxt.Text);

                // A KOD that already exists is updated in place; otherwise a new row is inserted
                // with the same values.
                if (bulunan > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    msr.CommandText = "UPDATE ISCILIK SET ACIKLAMA =@aciklama,DOVIZ=@doviz,TAKIP=@takip,FIYAT=@fiyat,CARIKOD=@carikod,KISAUNVAN=@kisaunvan,HESAPKODU=@hesapkodu Where KOD =@kod";
                    msr.ExecuteNonQuery();

                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    msr.CommandText = "INSERT INTO ISCILIK(KOD,ACIKLAMA,DOVIZ,FIYAT,TAKIP,CARIKOD,KISAUNVAN,HESAPKODU)values (@kod,@aciklama,@doviz,@fiyat,@takip,@carikod,@kisaunvan,@hesapkodu)";
                    msr.ExecuteNonQuery();
                }
                ANAMENUForm.baglanti.Close();

                // After a successful write the fields are cleared through Yeni_Click, ready for
                // the next entry.
                Yeni_Click(sender, e);

            }
            catch
            {
                // Any exception from parsing or SQL ends here; the fields are left as typed so the
                // entry can be corrected and saved again.
                MessageBox.Show("DİKKAT:yapmak istediğiniz işlem başarısız oldu");
            }

        }

        private void sil_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty code the click does nothing. Only Yes deletes; No or Cancel just
                // closes the connection and refocuses the code box.
                if (kodtxt.Text != "")
                {
                    if (MessageBox.Show("Seçili kayıt silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Removes every row carrying this KOD, then the form is cleared.
                        SqlCommand msr = new SqlCommand("Delete From ISCILIK Where KOD = @kod", ANAMENUForm.baglanti);
                        msr.Parameters.AddWithValue("@kod", kodtxt.Text);
                        msr.ExecuteNonQuery();
                        kodtxt.Focus();
                        Yeni_Click(sender, e);
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        kodtxt.Focus();
                    }
                }
            }
            catch
            {
                MessageBox.Show("DİKKAT:yapmak istediğiniz işlem başarısız oldu");

            }
        }

        private void vazgeç_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void kodtxt_Leave(object sender, EventArgs e)
        {
            try
            {

                ANAMENUForm.baglanti.Close();

                SqlCommand msr = new SqlCommand();
                msr.CommandType = CommandType.Text;
                msr.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                msr.CommandText = "Select Count(*) From ISCILIK Where KOD = @kod";
                msr.Parameters.AddWithValue("@kod", kodtxt.Text);
                // The count is taken first; the full row is read only when at least one exists,
                // and the first row returned fills the fields.
                Int32 kytsay = (Int32)msr.ExecuteScalar();

                if (kytsay > 0)
                {
                    SqlCommand miktar = new SqlCommand("Select * from ISCILIK Where KOD = @kod", ANAMENUForm.baglanti);
                    miktar.Parameters.AddWithValue("@kod", kodtxt.Text);
                    SqlDataReader da = miktar.ExecuteReader();
                    if (da.Read())
                    {
                        aciklamatxt.Text = da["ACIKLAMA"].ToString();
                        doviztxt.Text = da["DOVIZ"].ToString();
                        fiyattxt.Text = da["FIYAT"].ToString();
                        takiptxt.Text = da["TAKIP"].ToString();
                        carikodtxt.Text = da["CARIKOD"].ToString();
                        kisaunvantxt.Text = da["KISAUNVAN"].ToString();
                        hesapkodutxt.Text = da["HESAPKODU"].ToString();
                        // Refreshes hesapkodulbl from KASATIP for the account code just loaded.
                        masraftxt_Leave(sender, e);
                    }
                    da.Close();
                }
                else
                {
                    // An unknown code clears every field except takiptxt, so the code can be
                    // entered as a new record. The masraftxt_Leave call then finds hesapkodutxt
                    // empty and runs no query.
                    aciklamatxt.Text = "";
                    doviztxt.Text = "";
                    fiyattxt.Text = "";
                    carikodtxt.Text = "";
                    kisaunvantxt.Text = "";
                    hesapkodutxt.Text = "";
                    masraftxt_Leave(sender, e);
                }

                ANAMENUForm.baglanti.Close();
            }
            catch
            {
                MessageBox.Show("DİKKAT: yapmak istediğiniz işlem başarısız oldu..!!!");
                kodtxt.Focus();
            }
        }

        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the code box opens the same lookup as the hesapsec button.
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);

            }
        }

        private void iscilik_tanimlari_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();

            DataTable dt = new DataTable();
            SqlCommand com = new SqlCommand();

            com.Connection = ANAMENUForm.baglanti;
            com.CommandType = CommandType.Text;
            // Loads the KISAUNVAN of MUSTERI rows whose KATAGORI starts with MUSTERI, ALICI or
            // SATICI, sorted by name; the combo autocompletes from its items, so only these names
            // are suggested. Items are appended without clearing the list first.
            com.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%') " +
                                   " order by KISAUNVAN";

            ANAMENUForm.baglanti.Open();
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(dt);

            foreach (DataRow drow in dt.Rows)
            {
                kisaunvantxt.Items.Add(drow[0].ToString());
            }

            dt.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// An empty title skips the lookup and carikodtxt keeps its earlier value. Otherwise the
        /// first MUSTERI row with this exact KISAUNVAN supplies CARIKODU to the read-only
        /// carikodtxt; no match leaves it unchanged, and a failed query clears it.
        /// </summary>
        private void cariaditxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand miktar = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    miktar.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader da = miktar.ExecuteReader();
                    if (da.Read())
                    {
                        carikodtxt.Text = da["CARIKODU"].ToString();
                    }

                }
                catch
                {
                    carikodtxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            hesapreh reh = new hesapreh();
            if (reh.ShowDialog() == DialogResult.Yes)
            {

                // The box changes only on Yes with a non-empty static hesapreh.akod. Focus returns
                // to the box, so moving on from it runs masraftxt_Leave to check the code.
                if (hesapreh.akod != "")
                {
                    hesapkodutxt.Text = hesapreh.akod;
                }
            }
            hesapkodutxt.Focus();
        }

        private void masraftxt_Leave(object sender, EventArgs e)
        {
            // An empty account code is accepted without a query. Otherwise a KASATIP match
            // rewrites the box with the stored KOD and shows its ACIKLAMA in hesapkodulbl; no
            // match warns, clears the label and refocuses the box.
            if (hesapkodutxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand msr = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                msr.Parameters.AddWithValue("@kod", hesapkodutxt.Text);
                SqlDataReader dr = msr.ExecuteReader();
                if (dr.Read())
                {
                    hesapkodutxt.Text = dr["KOD"].ToString();
                    hesapkodulbl.Text = dr["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    hesapkodulbl.Text = "";
                    hesapkodutxt.Focus();
                }
            }
        }
    }
}
