/*
 * Moves a gram quantity of a stock code out of the ANA branch stock and books it into a workshop
 * as incoming metal. The operator supplies a code, a workshop, a gram amount and a staff name. The
 * code is checked on leave against GRAM_MILYEM, which also fills milyemtxt and the static
 * madentxt. The workshop comes from the atolyerehform lookup or is typed and checked against
 * ATOLYE_TANIMI, the amount is checked against the STOKDUR balance, and the staff list is loaded
 * at start-up. On save, data_yaz raises GCIKAN in STOKDUR, then atolye_data_yaz writes a REFERANS
 * row and an ATOLYE row that share one reference number; every database step closes and reopens
 * the shared ANAMENUForm.baglanti first so it starts from a known state.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class grammamul_virman : Form
    {
        public grammamul_virman()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by kodtxt_Leave to the validated code; atolye_data_yaz writes it as the ATOLYE KOD
        /// and inside the REFERANS description. Being static, it keeps its value across instances
        /// of the form.
        /// </summary>
        public static string madentxt = "";
        private static string tur = "", aile = "";
        /// <summary>
        /// Built in atolye_data_yaz and written to both the REFERANS and the ATOLYE row, so the two
        /// rows can be matched.
        /// </summary>
        static string refno = "";
        /// <summary>
        /// Next sequence number for the chosen workshop, computed in atolye_data_yaz and written as
        /// the ATOLYE FISNO.
        /// </summary>
        int sirano = 0;
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control: Return and
        /// Down move focus forward through the tab order, Up moves it back, and Escape closes the
        /// form.
        /// </summary>
        private void gram_virman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void gram_virman_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is turned to upper case before it reaches the control.
            string aa = e.KeyChar.ToString().ToUpper();
            char[] adsoyadch = aa.ToCharArray();
            e.KeyChar = adsoyadch[0];

            // In the gram box a minus sign is refused with a message and letters are swallowed, so
            // only digits and punctuation get through.
            if (this.ActiveControl == gramtxt)
            {
                if (e.KeyChar == '-') { e.Handled = true; MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA"); return; }
                e.Handled = Char.IsLetter(e.KeyChar) ? true : false;
            }
            // A comma in any control is dropped and replaced with a period through SendKeys; that
            // period raises another KeyPress, which passes this handler unchanged.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }
        /// <summary>
        /// Checks the typed gram amount against the ANA branch stock of kodtxt, where the balance
        /// is SUM(GGIREN-GCIKAN) over the STOKDUR rows for that code. If the amount is larger, a
        /// message is shown and focus returns to the box with the amount left in place.
        /// </summary>
        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            if (gramtxt.Text != "")
            {
                try
                {
                    gramtxt.Text = string.Format("{0:n3}", gramtxt.Text);

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sec = new SqlCommand("Select SUM(GGIREN-GCIKAN) from STOKDUR Where URUNKOD = @urunkod and SUBE= 'ANA' group by URUNKOD", ANAMENUForm.baglanti);
                    sec.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                    // When the code has no ANA row the query returns no value, so the cast to
                    // double throws and the catch resets the amount to 0; a non-numeric amount
                    // ends the same way.
                    double sto = Convert.ToDouble(string.Format("{0:n3}", (double)sec.ExecuteScalar()));
                    if (sto < Convert.ToDouble(gramtxt.Text))
                    {
                        MessageBox.Show("stokta olmayan miktarda virman yapamamazsınız");
                        gramtxt.Focus();
                        return;
                    }


                }
                catch
                {
                    gramtxt.Text = "0";
                    gramtxt.Focus();
                }
            }
            else
            {
                // An empty box is set to 0 without querying stock.
                gramtxt.Text = "0";
            }
        }

        /// <summary>
        /// F2 in the workshop box opens the same lookup as the hesapsec button.
        /// </summary>
        private void atolyetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// The lookup form is told through its static Tagdegeri (2 here) before it is shown, and it
        /// returns the chosen code through the static akod. Only a Yes result with a non-empty code
        /// replaces the box text; focus goes back to the box either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            atolyerehform frm = new atolyerehform();
            atolyerehform.Tagdegeri = 2;


            if (frm.ShowDialog() == DialogResult.Yes)
            {
                if (atolyerehform.akod != "")
                {
                    atolyetxt.Text = atolyerehform.akod;
                }
            }
            atolyetxt.Focus();
        }
        public static double anamilyem = 0;
        /// <summary>
        /// Counts the ATOLYE_TANIMI rows with the typed code. Zero rows means an unknown workshop,
        /// which shows a message and refocuses the box. Empty text is not checked, and a database
        /// error only refocuses the box, with no message.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    SqlCommand cmdsec = new SqlCommand();
                    cmdsec.CommandType = CommandType.Text;
                    cmdsec.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    cmdsec.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
                    cmdsec.Parameters.AddWithValue("@kod", atolyetxt.Text);
                    int rowaffectedsec = Convert.ToInt32(cmdsec.ExecuteScalar());
                    if (rowaffectedsec<=0)
                    {
                        MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                        atolyetxt.Focus();
                    }
                    ANAMENUForm.baglanti.Close();
                }
                catch
                {
                    atolyetxt.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the stock lookup with Tagdegeri 1; on Yes it copies the chosen item's milyem into
        /// milyemtxt and its type into the static tur.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            stokrehform frm = new stokrehform();
            stokrehform.Tagdegeri = 1;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                milyemtxt.Text = stokrehform.stokmilyem;
                tur = stokrehform.stoktur;
            }
        }
        /// <summary>
        /// Fills the staff drop-down with the KISAUNVAN of every MUSTERI row whose KATAGORI is
        /// PERSONEL. Because the combo is a DropDownList, the staff value can only be one of these
        /// names.
        /// </summary>
        private void gram_virman_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL' ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                personeltxt.Items.Add(dr[0].ToString());
            }
            ds.Clear();
        }

        /// <summary>
        /// Fields are checked in order (code, workshop, amount, staff), and the first empty one
        /// gets a message and focus, so nothing is written until all four have text.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text == "")
            {
                MessageBox.Show("kaynak kasa seçilmemiş, kontrol ediniz..", "HATA!");
                kodtxt.Focus();
                return;
            }
            else if (atolyetxt.Text == "")
            {
                MessageBox.Show("atölye seçilmemiş, kontrol ediniz..", "HATA!");
                atolyetxt.Focus();
                return;
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("kaynak miktar girilmemiş, kontrol ediniz..", "HATA!");
                gramtxt.Focus();
                return;
            }
            else if (personeltxt.Text == "")
            {
                MessageBox.Show("personel girilmemiş, kontrol ediniz..", "HATA!");
                personeltxt.Focus();
                return;
            }
            else
            {
                try
                {

                    // The stock update runs before the workshop entries. They are separate
                    // commands, so if atolye_data_yaz fails, the STOKDUR change already made
                    // stays.
                    data_yaz();
                    atolye_data_yaz();



                }
                catch
                {
                    MessageBox.Show("işlem başarısız oldu, kontrol ediniz..");
                }
                // The form closes after the attempt whether or not the writes succeeded.
                Close();
            }


        }

        private void atolye_data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand cmdsec = new SqlCommand();
            cmdsec.CommandType = CommandType.Text;
            cmdsec.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            cmdsec.CommandText = "Select Count(*) From ATOLYE Where ATOLYE = @atolye";
            cmdsec.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            // sirano is the workshop's current ATOLYE row count plus one; for example, 4 existing
            // rows give 5 and none gives 1.
            int rowaffectedsec = Convert.ToInt32(cmdsec.ExecuteScalar());
            if (rowaffectedsec <= 0)
            {
                sirano = 1;
            }
            else
                sirano = rowaffectedsec + 1;
            ANAMENUForm.baglanti.Close();

            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;
            // The reference number is the date as yyMMdd followed by today's REFERANS row count
            // plus one; with 7 rows already dated today, the suffix is 8 and FISNO is also "8".
            // The count compares TARIH with today's yyyyMMdd, the same form the insert stores.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int rowaffected = Convert.ToInt32(cmd.ExecuteScalar());
            refno += rowaffected.ToString();
            cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KOD,SAAT)values (@userid,@refno,@fisno,@tarih,'GRAMMAMUL',@aciklama,@kod,@saat)";
            cmd.Parameters.AddWithValue("@userid", "" + ANAMENUForm.user);
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.Parameters.AddWithValue("@fisno", rowaffected.ToString());
            cmd.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            // The description packs the code, a fixed count of 1, the gram amount, the date, the
            // time and the user into angle-bracket tags.
            cmd.Parameters.AddWithValue("@aciklama", "<GRAM MAMUL VİRMAN><" + madentxt + "><ADET:1><GRAM:" + gramtxt.Text + "><TARIH:" + DateTime.Now.Date.ToString("yyyyMMdd") + "><SAAT:" + DateTime.Now.ToLongTimeString() + "><DURUM:VİRMAN><İŞLEMİ ATÖLYE YAPAN:" + ANAMENUForm.user + ">");
            cmd.Parameters.AddWithValue("@kod", "" + grammamul.grammamulkod);
            cmd.Parameters.AddWithValue("@saat", DateTime.Now.ToLongTimeString());
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // The incoming amount value (GIRENCT) is the gram amount times 5; an amount of 2 gives
            // 10.
            double ctutari = Convert.ToDouble(string.Format("{0:F3}", gramtxt.Text)) * 5;

            SqlCommand cmd2 = new SqlCommand();
            cmd2.CommandType = CommandType.Text;
            cmd2.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The ATOLYE row records the grams as GIREN with CIKAN 0 and charges them to the staff
            // name from personeltxt as CARIKOD. It is stamped with fixed branch ANA, department
            // ATOLYE, status MADEN and source GRAMMAMUL_VIRMAN, and it reuses the refno and sirano
            // computed above.
            cmd2.CommandText = "INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,DURUM,KAYNAK)values (@userid,@atolye,@kod,@milyem,@giren,@cikan,@girenct,@cikanct,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,'MADEN','GRAMMAMUL_VIRMAN')";
            cmd2.Parameters.AddWithValue("@userid", "" + ANAMENUForm.user);
            cmd2.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            cmd2.Parameters.AddWithValue("@kod", "" + madentxt);
            cmd2.Parameters.AddWithValue("@milyem", milyemtxt.Text);
            cmd2.Parameters.AddWithValue("@giren", Convert.ToDouble(string.Format("{0:F3}", gramtxt.Text)).ToString());
            cmd2.Parameters.AddWithValue("@cikan", 0.ToString());
            cmd2.Parameters.AddWithValue("@girenct", ctutari.ToString());
            cmd2.Parameters.AddWithValue("@cikanct", 0.ToString());
            cmd2.Parameters.AddWithValue("@aciklama", ACIKLAMATXT.Text);
            cmd2.Parameters.AddWithValue("@carikod", personeltxt.Text);
            cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            // This row stores the short time, while the REFERANS row above stores the long time.
            cmd2.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            cmd2.Parameters.AddWithValue("@fisno", sirano.ToString());
            cmd2.Parameters.AddWithValue("@refno", refno);
            cmd2.ExecuteNonQuery();

            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// kodtxt is read-only, so its text comes from outside the form. It passes only if the
        /// current code exists in GRAM_MILYEM.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {
            // Trimmed first, so a blank or space-only code skips the lookup.
            kodtxt.Text = kodtxt.Text.Trim();
            if (kodtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmdsec = new SqlCommand();
                cmdsec.CommandType = CommandType.Text;
                cmdsec.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmdsec.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @kod";
                cmdsec.Parameters.AddWithValue("@kod", "" + madentxt);
                int rowaffectedsec = Convert.ToInt32(cmdsec.ExecuteScalar());
                SqlCommand cmddoviz = new SqlCommand("Select Count(*) From GRAM_MILYEM Where DOVIZ = @doviz", ANAMENUForm.baglanti);
                cmddoviz.Parameters.AddWithValue("@doviz", "" + madentxt);
                int rowaffecteddoviz = Convert.ToInt32(cmddoviz.ExecuteScalar());
                // Whether the code is accepted depends only on this count of GRAM_MILYEM rows
                // whose KOD equals the box text.
                SqlCommand cmdkod = new SqlCommand("Select Count(*) From GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                cmdkod.Parameters.AddWithValue("@kod", kodtxt.Text);
                int rowaffectedkod = Convert.ToInt32(cmdkod.ExecuteScalar());
                if (rowaffectedkod > 0)
                {
                    // The first matching row supplies MILYEM for milyemtxt, and the code is saved
                    // in madentxt for atolye_data_yaz.
                    SqlCommand comsec = new SqlCommand("Select * From GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                    comsec.Parameters.AddWithValue("@kod", kodtxt.Text);
                    SqlDataReader rdr = comsec.ExecuteReader();
                    if (rdr.Read())
                    {
                        milyemtxt.Text = rdr["MILYEM"].ToString();
                        madentxt = kodtxt.Text;
                    }
                }
                else
                {
                    // An unknown code shows a message and returns focus to the box; milyemtxt and
                    // madentxt keep their previous values.
                    MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                    kodtxt.Focus();
                }
            }
        }
        private void data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand cmdy = new SqlCommand();
            cmdy.CommandType = CommandType.Text;
            cmdy.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            cmdy.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @urunkod and SUBE ='ANA'";
            cmdy.Parameters.AddWithValue("@urunkod", kodtxt.Text);
            int rowaffectedy = Convert.ToInt32(cmdy.ExecuteScalar());
            if (rowaffectedy > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                cmdy.CommandText = "UPDATE STOKDUR SET GCIKAN =GCIKAN +@gram  Where URUNKOD = @urunkod and SUBE ='ANA'";
                cmdy.Parameters.AddWithValue("@gram", string.Format("{0:F}", gramtxt.Text));
                cmdy.ExecuteNonQuery();
            }

            ANAMENUForm.baglanti.Close();

        }

        /// <summary>
        /// Fills the description with the code present when the form is first shown, followed by a
        /// fixed transfer note; the user can still edit it before saving.
        /// </summary>
        private void gram_virman_Shown(object sender, EventArgs e)
        {
            ACIKLAMATXT.Text = kodtxt.Text + " STOKTAN VİRMAN İŞLEMİ ";
        }
    }
}
