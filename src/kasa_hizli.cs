/*
 * A small form for quick cash-box entries, where the user gives a date, a cash-box code with its
 * currency, an expense type, a description and an amount. The currency comes from the KASA table
 * or the kasareh picker, and the expense code comes from KASATIP. button3 and button4 each insert
 * a REFERANS row numbered by today's count and then a KASAHAR row carrying the same refno. button3
 * puts the amount in ALACAK, and button4 puts it in BORC. All queries share ANAMENUForm.baglanti,
 * which is closed and reopened before use, and closing the form sets
 * kasa_hareketleri_form.eklemedevam to 0 after a save or to 1 on Escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class kasa_hizli : Form
    {
        #region degiskenler
        #endregion
        #region sabit_tanimlamalar
        public kasa_hizli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form sees these keys before its controls because KeyPreview is set. Enter and Down
        /// move focus forward in tab order and Up moves it back, wrapping at the ends.
        /// </summary>
        private void kasa_hizli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) SelectNextControl(ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) SelectNextControl(ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            {
                kasa_hareketleri_form.eklemedevam = 1;
                this.Close();
            }
        }

        /// <summary>
        /// Typed characters are uppercased. In TUTARTXT, letters are swallowed.
        /// </summary>
        private void kasa_hizli_KeyPress(object sender, KeyPressEventArgs e)
        {
            string a = e.KeyChar.ToString().ToUpper();
            char[] c = a.ToCharArray();
            e.KeyChar = c[0];
            if (ActiveControl == TUTARTXT)
            {
                e.Handled = Char.IsLetter(e.KeyChar);
            }
            // A comma is replaced by a sent period, so typing 12,5 yields 12.5. The sent period
            // passes through this handler again but is not a comma, so it does not loop.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// If the code matches a KASA row, its DOVIZ fills doviztxt. If nothing matches, doviztxt
        /// keeps its old value. Close comes before Open because SqlConnection.Open throws on an
        /// already open connection.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", kasatxt.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                doviztxt.Text = dr["DOVIZ"].ToString();
            }
        }

        /// <summary>
        /// F2 opens the same cash-box picker as button1.
        /// </summary>
        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }

        /// <summary>
        /// Only a Yes result copies the static kasareh.kasakod and kasadoviz. Focus returns to
        /// kasatxt in every case.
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

        /// <summary>
        /// The save runs only when both kasatxt and doviztxt are non-empty.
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
            else if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string refno;
                // The refno is today's date as six yyMMdd digits followed by Count(*)+1 from
                // today's REFERANS rows. With 4 rows already there it ends in 5, and with 11 it
                // ends in 12, so its length varies.
                refno = DateTime.Now.Date.ToString("yyMMdd");

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        int fisnox;
                        fisnox = (int)cmd.ExecuteScalar();
                        refno = refno + fisnox;

                // The REFERANS row is dated with the system date, not with the date typed in
                // tarihtxt.
                cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + refno + "','" + fisnox + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
                cmd.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                cmd.ExecuteNonQuery();

                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                string HAR;
                string TARIH;
                HAR = "NAKİT";
                TARIH = DateTime.Now.Date.ToString("yyyyMMdd");

                // Here the amount goes to ALACAK with BORC set to 0, and TIP is TAHSİL. HARTIP
                // gets the first letter of HAR, which is N. TARIH takes the typed date and
                // VADETARIH takes today's date.
                cmd1.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF)values ( @aciklama,@kasa,'','',@doviz," + 0 + ",@tutar,'TAHSİL','" + HAR.Substring(0, 1) + "',@tarih,'" + TARIH + "','ANA','" + refno + "',@masraf)";
                cmd1.Parameters.AddWithValue("@aciklama", ACIKLAMATXT.Text);
                cmd1.Parameters.AddWithValue("@kasa", kasatxt.Text);
                cmd1.Parameters.AddWithValue("@doviz", doviztxt.Text);
                cmd1.Parameters.AddWithValue("@tutar", string.Format("{0:F}", TUTARTXT.Text));
                // The mask 00/00/0000 is read as day/month/year by position, characters 6–9 then
                // 3–4 then 0–1, giving yyyyMMdd text.
                cmd1.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                cmd1.Parameters.AddWithValue("@masraf", hesapnotxt.Text);
                cmd1.ExecuteNonQuery();

                // A value of 0 marks that an entry was saved before the form closes.
                kasa_hareketleri_form.eklemedevam = 0;
                this.Close();
            }
        }

        /// <summary>
        /// Same validation, numbering and inserts as button3. The only differences are in the
        /// KASAHAR row.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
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
            else if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                string refno;


                refno = DateTime.Now.Date.ToString("yyMMdd");

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                int fisnox;
                fisnox = (int)cmd.ExecuteScalar();
                refno = refno + fisnox;

                cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + refno + "','" + fisnox + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
                cmd.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                cmd.ExecuteNonQuery();

                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                string HAR;
                string TARIH;
                HAR = "NAKİT";
                TARIH = DateTime.Now.Date.ToString("yyyyMMdd");

                
                // The column list names ALACAK before BORC, so the literal 0 lands in ALACAK and
                // the amount in BORC, with TIP TEDİYE.
                cmd1.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF)values ( @aciklama,@kasa,'','',@doviz," + 0 + ",@tutar,'TEDİYE','" + HAR.Substring(0, 1) + "',@tarih,'" + TARIH + "','ANA','" + refno + "',@masraf)";
                cmd1.Parameters.AddWithValue("@aciklama", ACIKLAMATXT.Text);
                cmd1.Parameters.AddWithValue("@kasa", kasatxt.Text);
                cmd1.Parameters.AddWithValue("@doviz", doviztxt.Text);
                cmd1.Parameters.AddWithValue("@tutar", string.Format("{0:F}", TUTARTXT.Text));
                cmd1.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                cmd1.Parameters.AddWithValue("@masraf", hesapnotxt.Text);
                cmd1.ExecuteNonQuery();

                kasa_hareketleri_form.eklemedevam = 0;
                this.Close();
            }
        }

        /// <summary>
        /// An emptied amount is reset to 0 so the inserts always get a value.
        /// </summary>
        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            if (TUTARTXT.Text == "") { TUTARTXT.Text = "0"; }
        }

        /// <summary>
        /// Seeds tarihtxt with today's date in the current culture's short format. The save code
        /// assumes day first, then month, then year. It then reloads every KASATIP description into
        /// the combo box.
        /// </summary>
        private void kasa_hizli_Load(object sender, EventArgs e)
        {
            tarihtxt.Text = System.DateTime.Now.ToShortDateString();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Clearing first keeps repeated calls from simpleButton12 from duplicating items.
            masraftxt.Items.Clear();
            DataTable dtbl = new DataTable();
            SqlCommand cmd = new SqlCommand("Select ACIKLAMA From KASATIP ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtbl);
            foreach (DataRow row in dtbl.Rows)
            {
                masraftxt.Items.Add(row[0].ToString());
            }
            dtbl.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// After the modal kasa_tipiform closes, Load is rerun so new types appear. This also
        /// resets tarihtxt to today.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            kasa_tipiform kasatipform = new kasa_tipiform();
            kasatipform.ShowDialog();
            kasa_hizli_Load(sender, e);
        }

        /// <summary>
        /// Maps the chosen description to its KASATIP KOD in hesapnotxt, which is saved as MASRAF.
        /// An empty combo box, or a description with no match, leaves hesapnotxt unchanged, and any
        /// query error clears it.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmd1 = new SqlCommand("Select * From KASATIP Where ACIKLAMA = @aciklama", ANAMENUForm.baglanti);
                    cmd1.Parameters.AddWithValue("@aciklama", masraftxt.Text);
                    SqlDataReader dr = cmd1.ExecuteReader();
                    if (dr.Read())
                    {
                        hesapnotxt.Text = dr["KOD"].ToString();
                    }
                }
                catch
                {
                    hesapnotxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// The date is parsed under the current culture only as a check, and the result is
        /// discarded. On failure the user is told and focus goes back to the field.
        /// </summary>
        private void tarihtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                string a = Convert.ToDateTime(tarihtxt.Text).ToString();
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                tarihtxt.Focus();
            }
        }
        #endregion
    }
}
