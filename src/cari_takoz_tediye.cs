/*
 * Books a debit entry (BORCTUTAR) against an account from a Windows Forms dialog, either as a new
 * entry or, when the form's Tag is "1", as an edit of an existing CARIHAR row. On Load the
 * counterparty name list is filled. On Shown a stored default register is read from FENSAZO.INI
 * and, in edit mode, the row chosen by tediyefisiform.sirano is loaded and its values are kept in
 * static old fields. For a new entry the Save button runs data_yaz, which books a REFERANS number,
 * inserts the debit row, an optional counterparty credit row and a register (KASAHAR) row; for an
 * edit it runs kasa_yeniden and then cari_yeniden. Every database step goes through the one shared
 * ANAMENUForm.baglanti connection, and the entry's header data comes in through the public static
 * odeme fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    /// <summary>
    /// Tag "0" means a new entry and "1" an edit. The odeme, old and refno fields are static, so
    /// they outlive each form instance and keep the last values until something overwrites them.
    /// </summary>
    public class cari_takoz_tediye : Form
    {
        public cari_takoz_tediye()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Header values for the entry. Within this class only odemeislemtipi (set from the type
        /// box on save) and odemetarih (reset to today by karsi_hesap_yansit_guncel) are assigned.
        /// Every writer reorders odemetarih with Substring(6,4)+Substring(3,2)+Substring(0,2),
        /// turning DD.MM.YYYY into YYYYMMDD, so a null or shorter value throws during the save.
        /// </summary>
        public static string odemeislemtipi, odemedoviz, odemecarikodu, odemecariadi, odemesube, odemetarih, odemeevrakno, odemebelgeno;
        /// <summary>
        /// Used only by karsi_hesap_yansit for the BOLUM and BANKO columns of the counterparty row.
        /// They start empty, and this class never changes them.
        /// </summary>
        public static string odemebolum = "", odemebanko = "";
        /// <summary>
        /// When focus leaves the box, any text other than the two listed types, including an empty
        /// box, becomes NAKİT, so the save step that maps the type to NO or B normally finds a
        /// match.
        /// </summary>
        private void islemtipitxt_Leave(object sender, EventArgs e)
        {
            if (islemtipitxt.Text != "NAKİT" && islemtipitxt.Text != "BORÇLANDIR")
            {
                islemtipitxt.Text = "NAKİT";
            }
        }

        /// <summary>
        /// Fills the counterparty combo from MUSTERI rows whose KATAGORI starts with MUSTERI,
        /// ALICI, SATICI or FINANS, sorted by short name. The combo autocompletes from this list,
        /// and karsikisaunvantxt_Leave turns the chosen name back into a code.
        /// </summary>
        private void cari_takoz_Load(object sender, EventArgs e)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // Closing and then opening leaves the shared connection open whatever state it was in
            // before, because Open on a connection that is already open throws. Every method here
            // repeats this pattern before it runs its commands.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand(" Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%') or KATAGORI LIKE('FINANS%')  order by KISAUNVAN ", ANAMENUForm.baglanti);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd1);
            da.Fill(ds);

            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                karsikisaunvantxt.Items.Add(dr[0].ToString());
            }



        }
        /// <summary>
        /// Snapshot of the edited CARIHAR row, taken in cari_takoz_Shown. kasa_yeniden and
        /// karsi_hesap_yansit_guncel read these values to find and rebuild the linked rows under
        /// the original REFNO.
        /// </summary>
        public static string oldcarikod = "", oldcariadi = "", olddoviz = "", oldhartip = "", oldkasa = "", oldrefno = "", oldsube = "", oldtutar = "", oldbolum = "", oldbanko = "", oldevrakno = "", oldbelgeno = "";
        /// <summary>
        /// Runs after Load. The INI value tediye_doviz goes into both the register box and the
        /// currency box; if it is empty the clear-default button is hidden, and any INI failure is
        /// ignored. With Tag "1", the row whose SIRANO equals tediyefisiform.sirano overwrites
        /// those boxes and fills the old fields. If no row matches, the form keeps the INI values.
        /// </summary>
        private void cari_takoz_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            try
            {
                ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                kasabankatxt.Text = doviztxt.Text = ini.ReadIni("", "tediye_doviz");
                if (kasabankatxt.Text == "") { sabitle_kasabanka.Visible = false; }
            }
            catch { }
            if (this.Tag.ToString() == "1")
            {
                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("Select * from CARIHAR Where SIRANO = @sirano", ANAMENUForm.baglanti);
                cmd1.Parameters.AddWithValue("@sirano", tediyefisiform.sirano ?? "");
                System.Data.SqlClient.SqlDataReader oku1 = cmd1.ExecuteReader();
                if (oku1.Read())
                {
                    // HARTIP NO is shown as NAKİT and B as BORÇLANDIR, the reverse of the mapping
                    // used on save. Any other code leaves the type box unchanged.
                    if (oku1["HARTIP"].ToString() == "NO") { islemtipitxt.Text = "NAKİT"; }
                    else if (oku1["HARTIP"].ToString() == "B") { islemtipitxt.Text = "BORÇLANDIR"; }
                    oldhartip = oku1["HARTIP"].ToString();
                    tutartxt.Text = oldtutar = oku1["BORCTUTAR"].ToString();
                    gramtxt.Text = oku1["GRAM"].ToString();
                    milyemtxt.Text = oku1["MILYEM"].ToString();
                    doviztxt.Text = olddoviz = oku1["DOVIZ"].ToString();
                    kasabankatxt.Text = oldkasa = oku1["KASA"].ToString();
                    aciklamatxt.Text = oku1["ACIKLAMA"].ToString();
                    oldrefno = oku1["REFNO"].ToString();
                    oldsube = oku1["SUBE"].ToString();
                    karsicarikodutxt.Text = oku1["KARSICARIKODU"].ToString();
                    karsikisaunvantxt.Text = oku1["KARSIKISAUNVAN"].ToString();
                    oldcarikod = oku1["CARIKOD"].ToString();
                    oldcariadi = oku1["CARIADI"].ToString();
                    oldevrakno = oku1["EVRAKNO"].ToString();
                    oldbelgeno = oku1["BELGENO"].ToString();

                }
                oku1.Close();
            }
        }

        /// <summary>
        /// Turns the typed or picked counterparty name into its CARIKODU by an exact match on
        /// KISAUNVAN.
        /// </summary>
        private void karsikisaunvantxt_Leave(object sender, EventArgs e)
        {
            // Clearing the code first means a changed or emptied name never keeps the old code. An
            // empty code later makes data_yaz and kasa_yeniden skip the counterparty rows.
            karsicarikodutxt.Text = "";
            if (karsikisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                try
                {
                    System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("Select * From MUSTERI Where KISAUNVAN = @unvan", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@unvan", karsikisaunvantxt.Text);
                    System.Data.SqlClient.SqlDataReader drd = cmd2.ExecuteReader();
                    // If no customer has this name, or the query throws, the code box stays
                    // empty.
                    if (drd.Read()) { karsicarikodutxt.Text = drd["CARIKODU"].ToString(); }
                }
                catch { karsicarikodutxt.Text = ""; }
                ANAMENUForm.baglanti.Close();
            }
        }

        /// <summary>
        /// Shared Leave handler for the gram, milyem, işçilik and total boxes (wired in
        /// InitializeComponent), so leaving any of them recomputes the total.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            hesapla();
        }

        /// <summary>
        /// KeyPreview is on, so this runs for every key typed anywhere on the form. The character
        /// is upper-cased with string ToUpper, which follows the current culture. In the total box,
        /// letters are swallowed.
        /// </summary>
        private void cari_takoz_KeyPress(object sender, KeyPressEventArgs e)
        {
            var upperCaseLocalizedString = e.KeyChar.ToString().ToUpper();
            var chars = upperCaseLocalizedString.ToCharArray();
            e.KeyChar = chars[0];
            if (ActiveControl == tutartxt) { e.Handled = Char.IsLetter(e.KeyChar); }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("");
            }
            // The comma is swallowed and a period is sent instead. The sent period comes back
            // through this handler as a new key press and passes unchanged.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }
            // Char 39 is the apostrophe; it is swallowed and a space is typed in its place.
            if (e.KeyChar == 39)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// Enter or Down moves to the next tab stop and Up moves to the previous one, wrapping at
        /// the ends. Escape closes the form without saving.
        /// </summary>
        private void cari_takoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        /// <summary>
        /// Total = gram × milyem − işçilik. For example, gram 10, milyem 0.9 and işçilik 2 give 10
        /// × 0.9 − 2 = 7. When data_yaz writes FIYAT and BORCTUTAR without an exchange amount, it
        /// adds işçilik back, so this example is recorded as 9.
        /// </summary>
        private void hesapla()
        {
            tutartxt.Value = gramtxt.Value * milyemtxt.Value - isciliktxt.Value;
        }

        /// <summary>
        /// Checks the type first and then the register, focusing the first empty box it finds.
        /// Database exceptions from the save methods are not caught here, so they escape before
        /// Close is reached.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (islemtipitxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                islemtipitxt.Focus();
            }
            else if (kasabankatxt.Text == "")
            {
                MessageBox.Show("hedef kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasabankatxt.Focus();
            }
            else
            {


                // kasa_yeniden must run before cari_yeniden. It sets odemeislemtipi and, when a
                // counterparty code is present, resets odemetarih to today, and cari_yeniden
                // writes both values.
                if (this.Tag.ToString() == "1")
                {
                    kasa_yeniden();
                    cari_yeniden();
                }
                else
                {
                    data_yaz();
                }
                this.Close();

            }

        }

        /// <summary>
        /// Rebuilds the rows linked to an edited entry: the counterparty credit and the register
        /// row that share the original REFNO.
        /// </summary>
        private void kasa_yeniden()
        {
            try
            {
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                // Deletes the other rows with the original REFNO whose name and code both differ
                // from the edited row, which removes the earlier counterparty credit. Any failure
                // here is ignored, and the method carries on.
                System.Data.SqlClient.SqlCommand cmd0 = new System.Data.SqlClient.SqlCommand("delete from CARIHAR Where REFNO=@refno and CARIADI <>@cariadi and CARIKOD<>@carikod", ANAMENUForm.baglanti);
                cmd0.Parameters.AddWithValue("@refno", oldrefno ?? "");
                cmd0.Parameters.AddWithValue("@cariadi", oldcariadi ?? "");
                cmd0.Parameters.AddWithValue("@carikod", oldcarikod ?? "");
                cmd0.ExecuteNonQuery();
            }
            catch { }

            // Only a non-empty code is posted again, so if the name was cleared, the old credit
            // stays deleted.
            if (karsicarikodutxt.Text != "")
            {
                karsi_hesap_yansit_guncel();
            }
            // If the box holds neither type, odemeislemtipi keeps whatever value it held from
            // before.
            if (islemtipitxt.Text == "NAKİT") { odemeislemtipi = "NO"; }
            else if (islemtipitxt.Text == "BORÇLANDIR") { odemeislemtipi = "B"; }
            // Register handling by old and new code. Not B to not B updates the register row in
            // place. Not B to B deletes it. Old B to NAKİT inserts a new one under the original
            // REFNO.
            if (oldhartip != "B")
            {
                if (odemeislemtipi != "B")
                {
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.CommandType = System.Data.CommandType.Text; cmd.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                    string vartar; DateTime hhh; hhh = System.DateTime.Now; hhh = hhh.Date; vartar = hhh.ToString("dd.MM.yyyy");
                    cmd.CommandText = "update KASAHAR  SET BORC = " + (Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text).ToString())).ToString() + ",SUBE=@sube,DOVIZ=@doviz,KASA=@kasa,ACIKLAMA=@aciklama,HARTIP=@hartip,TARIH=@tarih,VADETARIH='" + vartar.Substring(6, 4) + vartar.Substring(3, 2) + vartar.Substring(0, 2) + "',MASRAF='' Where REFNO =@refno";
                    cmd.Parameters.AddWithValue("@sube", odemesube ?? "");
                    cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    cmd.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                    cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    // KASAHAR stores only the first letter of the type, so NO is written as N;
                    // CARIHAR gets the full code.
                    cmd.Parameters.AddWithValue("@hartip", odemeislemtipi.Substring(0, 1));
                    cmd.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                    cmd.Parameters.AddWithValue("@refno", oldrefno ?? "");
                    cmd.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
                else
                {
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.CommandType = System.Data.CommandType.Text; cmd.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                    cmd.CommandText = "delete from KASAHAR Where REFNO =@refno";
                    cmd.Parameters.AddWithValue("@refno", oldrefno ?? "");
                    cmd.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
            }
            if (oldhartip == "B" && odemeislemtipi != "B")
            {
                // kasa_guncelle writes the static refno into both REFNO and BAGLANTI, so it is
                // pointed at the original number first.
                refno = oldrefno;
                kasa_guncelle();
            }
        }

        /// <summary>
        /// Rewrites the edited CARIHAR row, found by tediyefisiform.sirano, with the form's current
        /// values. FIYAT and BORCTUTAR both take the total, ODEMETARIHI is today, TARIH comes from
        /// odemetarih, and LASTUSER and LASTTIME record the editor. CARIKOD, CARIADI, GRAM, MILYEM,
        /// EVRAKNO, BELGENO and REFNO are not in the SET list and keep their stored values.
        /// </summary>
        private void cari_yeniden()
        {
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text; cmd.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

            string vartar;
            DateTime gun = System.DateTime.Now; gun = gun.Date; vartar = gun.ToString("dd.MM.yyyy");
            cmd.CommandText = "UPDATE CARIHAR  SET SUBE=@sube,TARIH=@tarih,DOVIZ=@doviz,KASA=@kasa,HARTIP=@hartip,ACIKLAMA=@aciklama,ACIKLAMA2='',FIYAT='" + Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text).ToString()).ToString() + "',BORCTUTAR='" + Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text).ToString()).ToString() + "',SAAT='" + DateTime.Now.ToShortTimeString() + "',ODEMETARIHI='" + vartar.Substring(6, 4) + vartar.Substring(3, 2) + vartar.Substring(0, 2) + "',LASTUSER=@user,LASTTIME='" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',MASRAF='',KARSICARIKODU=@karsikod,KARSIKISAUNVAN=@karsiunvan,REFERANS='' Where SIRANO = @sirano";
            cmd.Parameters.AddWithValue("@sube", odemesube ?? "");
            cmd.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            cmd.Parameters.AddWithValue("@hartip", odemeislemtipi ?? "");
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cmd.Parameters.AddWithValue("@karsikod", karsicarikodutxt.Text);
            cmd.Parameters.AddWithValue("@karsiunvan", karsikisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@sirano", tediyefisiform.sirano ?? "");
            cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// Inserts one register row with TIP TEDİYE and ODENDI N for the total, in the form's
        /// currency and register. The caller must set the static refno first: data_yaz books a new
        /// one, and kasa_yeniden copies oldrefno.
        /// </summary>
        private void kasa_guncelle()
        {

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text; cmd.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

            string vartar; DateTime gun = System.DateTime.Now; gun = gun.Date; vartar = gun.ToString("dd.MM.yyyy");
            cmd.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF)values (@aciklama,@kasa,@carikod,@cariadi,@doviz," + Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text).ToString()).ToString() + ",'TEDİYE',@hartip,@tarih,'" + vartar.Substring(6, 4) + vartar.Substring(3, 2) + vartar.Substring(0, 2) + "',@sube,@refno,@refno,'N','')";
            cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cmd.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            cmd.Parameters.AddWithValue("@carikod", odemecarikodu ?? "");
            cmd.Parameters.AddWithValue("@cariadi", odemecariadi ?? "");
            cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
            cmd.Parameters.AddWithValue("@hartip", odemeislemtipi.Substring(0, 1));
            cmd.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            cmd.Parameters.AddWithValue("@sube", odemesube ?? "");
            cmd.Parameters.AddWithValue("@refno", refno ?? "");
            cmd.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Reference number handed from data_yaz or kasa_yeniden to the insert methods that write
        /// REFNO.
        /// </summary>
        public static string refno;
        /// <summary>
        /// Saves a new entry in a fixed order: book a reference number, insert the debit row,
        /// insert the counterparty credit if a code is set, then insert the register row unless the
        /// type is B. Each step is a separate command with no enclosing transaction, so a failure
        /// part way through leaves the earlier rows in place.
        /// </summary>
        private void data_yaz()
        {
            if (islemtipitxt.Text == "NAKİT") { odemeislemtipi = "NO"; }
            else if (islemtipitxt.Text == "BORÇLANDIR") { odemeislemtipi = "B"; }

            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text; cmd.Connection = ANAMENUForm.baglanti;
            int sayı;
            DateTime gun = System.DateTime.Now; gun = gun.Date; refno = gun.ToString("yyMMdd");

            // The reference number is the yyMMdd stamp followed by one more than today's REFERANS
            // count. For example, with three rows already dated today, sayı is 4, refno is the
            // six-digit stamp followed by 4, and FISNO is 4.
            cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            sayı = (int)(cmd.ExecuteScalar()); refno = refno + sayı.ToString();

            cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,@refno,'" + sayı.ToString() + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
            cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cmd.Parameters.AddWithValue("@refno", refno);
            cmd.ExecuteNonQuery();

            System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand();
            cmd1.CommandType = System.Data.CommandType.Text; cmd1.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

            // The exchange branch runs only when a currency is chosen and its amount is above
            // zero. In that case the debit is the exchange amount in that currency, KASA holds the
            // currency code, and the description carries the original total and currency.
            // Otherwise the debit is total plus işçilik, in the form's currency and register.
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                cmd1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,KARSICARIKODU,KARSIKISAUNVAN,GRAM,MILYEM)values (@carikod,@cariadi,@sube,@doviz,@hartip,@tarih,'O',@aciklama,'',"
                            + string.Format("{0:F2}", extutartxt.EditValue) + "," + string.Format("{0:F2}", extutartxt.EditValue) + ",'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','',@karsikod,@karsiunvan,'" + string.Format("{0:F3}", gramtxt.Value) + "','" + string.Format("{0:F4}", milyemtxt.Value) + "')";
                cmd1.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                cmd1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + string.Format("{0:F3}", tutartxt.Value) + " " + doviztxt.Text);
                cmd1.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
            }
            else
            {
                cmd1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,KARSICARIKODU,KARSIKISAUNVAN,GRAM,MILYEM)values (@carikod,@cariadi,@sube,@doviz,@hartip,@tarih,'O',"
                            + "@aciklama,''," + string.Format("{0:F3}", tutartxt.Value + isciliktxt.Value) + "," + string.Format("{0:F3}", tutartxt.Value + isciliktxt.Value) + ",'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','',@karsikod,@karsiunvan,'" + string.Format("{0:F3}", gramtxt.Value) + "','" + string.Format("{0:F4}", milyemtxt.Value) + "')";
                cmd1.Parameters.AddWithValue("@doviz", doviztxt.Text);
                cmd1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                cmd1.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            }
            cmd1.Parameters.AddWithValue("@carikod", odemecarikodu ?? "");
            cmd1.Parameters.AddWithValue("@cariadi", odemecariadi ?? "");
            cmd1.Parameters.AddWithValue("@sube", odemesube ?? "");
            cmd1.Parameters.AddWithValue("@hartip", odemeislemtipi ?? "");
            cmd1.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            cmd1.Parameters.AddWithValue("@evrakno", odemeevrakno ?? "");
            cmd1.Parameters.AddWithValue("@belgeno", odemebelgeno ?? "");
            cmd1.Parameters.AddWithValue("@refno", refno);
            cmd1.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cmd1.Parameters.AddWithValue("@karsikod", karsicarikodutxt.Text);
            cmd1.Parameters.AddWithValue("@karsiunvan", karsikisaunvantxt.Text);
            cmd1.ExecuteNonQuery();
            if (karsicarikodutxt.Text != "")
            {
                karsi_hesap_yansit();

            }
            // Register rows are written for types that do not start with K or B; of the two types
            // this form sets, that means NAKİT (NO) only.
            if (odemeislemtipi.Substring(0, 1) != "K" && odemeislemtipi.Substring(0, 1) != "B")
            {
                kasa_guncelle();
            }
        }


        /// <summary>
        /// Writes the mirror row for the counterparty. It shares the entry's REFNO, evrak and belge
        /// numbers, but has HARTIP A and TUR T and puts the amount in ALACAKTUTAR instead of
        /// BORCTUTAR. It uses the same exchange rule as data_yaz, except that the non-exchange
        /// amount is the total alone, without işçilik.
        /// </summary>
        private void karsi_hesap_yansit()
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            System.Data.SqlClient.SqlCommand cmd;
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@karsikod,@karsiunvan,@sube,@bolum,@banko,@doviz,'A',@tarih,'T',@aciklama,'','" + string.Format("{0:F3}", extutartxt.Value) + "','" + string.Format("{0:F3}", extutartxt.Value) + "','GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + string.Format("{0:F3}", tutartxt.Value) + " " + doviztxt.Text);
                cmd.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
            }
            else
            {
                cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@karsikod,@karsiunvan,@sube,@bolum,@banko,@doviz,'A',@tarih,'T',@aciklama,'','" + string.Format("{0:F3}", tutartxt.Value) + "','" + string.Format("{0:F3}", tutartxt.Value) + "','GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
                cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                cmd.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            }
            cmd.Parameters.AddWithValue("@karsikod", karsicarikodutxt.Text);
            cmd.Parameters.AddWithValue("@karsiunvan", karsikisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@sube", odemesube ?? "");
            cmd.Parameters.AddWithValue("@bolum", odemebolum ?? "");
            cmd.Parameters.AddWithValue("@banko", odemebanko ?? "");
            cmd.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            cmd.Parameters.AddWithValue("@evrakno", odemeevrakno ?? "");
            cmd.Parameters.AddWithValue("@belgeno", odemebelgeno ?? "");
            cmd.Parameters.AddWithValue("@refno", refno ?? "");
            cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cmd.ExecuteNonQuery();
        }
        private void karsi_hesap_yansit_guncel()
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            odemetarih = DateTime.Now.Date.ToString("dd.MM.yyyy");
            System.Data.SqlClient.SqlCommand cmd;
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@karsikod,@karsiunvan,@sube,@bolum,@banko,@doviz,'A',@tarih,'T',@aciklama,'','" + Convert.ToDouble(extutartxt.Text).ToString() + "','" + Convert.ToDouble(extutartxt.Text).ToString() + "','GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + tutartxt.Text + " " + doviztxt.Text);
                cmd.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
            }
            else
            {
                cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@karsikod,@karsiunvan,@sube,@bolum,@banko,@doviz,'A',@tarih,'T',@aciklama,'','" + Convert.ToDouble(tutartxt.Text).ToString() + "','" + Convert.ToDouble(tutartxt.Text).ToString() + "','GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@doviz", doviztxt.Text);
                cmd.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                cmd.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            }
            cmd.Parameters.AddWithValue("@karsikod", karsicarikodutxt.Text);
            cmd.Parameters.AddWithValue("@karsiunvan", karsikisaunvantxt.Text);
            cmd.Parameters.AddWithValue("@sube", oldsube ?? "");
            cmd.Parameters.AddWithValue("@bolum", oldbolum ?? "");
            cmd.Parameters.AddWithValue("@banko", oldbanko ?? "");
            cmd.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            cmd.Parameters.AddWithValue("@evrakno", oldevrakno ?? "");
            cmd.Parameters.AddWithValue("@belgeno", oldbelgeno ?? "");
            cmd.Parameters.AddWithValue("@refno", oldrefno ?? "");
            cmd.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Clears the stored default register by writing an empty tediye_doviz value. The next
        /// Shown then leaves the register box empty and hides this button again.
        /// </summary>
        private void sabitle_kasabanka_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "tediye_doviz", "");
            sabitle_kasabanka.Visible = false;

        }

        /// <summary>
        /// Opens the register picker. Only a Yes result copies its static kasakod and kasadoviz
        /// into the boxes. Focus returns to the register box either way, so its Leave lookup runs
        /// when the user moves on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh d = new kasareh();
            if (d.ShowDialog() == DialogResult.Yes)
            {
                kasabankatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasabankatxt.Focus();
        }

        /// <summary>
        /// Looks the code up first in KASA and then in BANKA. A match in BANKA overrides a match in
        /// KASA, and no match leaves the currency box as it was.
        /// </summary>
        private void kasabankatxt_Leave(object sender, EventArgs e)
        {
            if (kasabankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                cmd1.Parameters.AddWithValue("@kod", kasabankatxt.Text);
                System.Data.SqlClient.SqlDataReader oku1 = cmd1.ExecuteReader();
                if (oku1.Read()) { doviztxt.Text = oku1["DOVIZ"].ToString(); }
                // Reopening the connection releases the first reader, since a connection allows
                // only one open reader unless MARS is enabled.
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("select  * from BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                cmd2.Parameters.AddWithValue("@kod", kasabankatxt.Text);
                System.Data.SqlClient.SqlDataReader oku2 = cmd2.ExecuteReader();
                if (oku2.Read()) { doviztxt.Text = oku2["DOVIZ"].ToString(); }
                ANAMENUForm.baglanti.Close();

            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The gram, milyem, işçilik and total boxes
        /// share gramtxt_Leave, KeyPreview routes keys to the form's handlers first, and Tag starts
        /// as "0", meaning a new entry. The Vazgeç button closes the form through
        /// DialogResult.Cancel and has no handler of its own.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cari_takoz_tediye));
            this.sabitle_kasabanka = new System.Windows.Forms.Button();
            this.extutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.exdoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.karsikisaunvantxt = new System.Windows.Forms.ComboBox();
            this.karsicarikodutxt = new System.Windows.Forms.TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.islemtipitxt = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasabankatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.milyemtxt = new DevExpress.XtraEditors.CalcEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.isciliktxt = new DevExpress.XtraEditors.CalcEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.milyemtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktxt.Properties)).BeginInit();
            this.SuspendLayout();
            this.sabitle_kasabanka.Image = ((System.Drawing.Image)(resources.GetObject("sabitle_kasabanka.Image")));
            this.sabitle_kasabanka.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sabitle_kasabanka.Location = new System.Drawing.Point(250, 68);
            this.sabitle_kasabanka.Name = "sabitle_kasabanka";
            this.sabitle_kasabanka.Size = new System.Drawing.Size(21, 22);
            this.sabitle_kasabanka.TabIndex = 541;
            this.sabitle_kasabanka.TabStop = false;
            this.sabitle_kasabanka.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.sabitle_kasabanka.UseVisualStyleBackColor = true;
            this.sabitle_kasabanka.Click += new System.EventHandler(this.sabitle_kasabanka_Click);
            this.extutartxt.EditValue = "0";
            this.extutartxt.Location = new System.Drawing.Point(191, 218);
            this.extutartxt.Name = "extutartxt";
            this.extutartxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.extutartxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.extutartxt.Properties.Appearance.Options.UseBackColor = true;
            this.extutartxt.Properties.Appearance.Options.UseFont = true;
            this.extutartxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.extutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.extutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.extutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extutartxt.Properties.EditFormat.FormatString = "F2";
            this.extutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extutartxt.Properties.Mask.EditMask = "n2";
            this.extutartxt.Size = new System.Drawing.Size(113, 20);
            this.extutartxt.TabIndex = 9;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(32, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 15);
            this.label7.TabIndex = 540;
            this.label7.Text = "EXCHANCE";
            this.exdoviztxt.Location = new System.Drawing.Point(112, 218);
            this.exdoviztxt.Name = "exdoviztxt";
            this.exdoviztxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.exdoviztxt.Properties.Appearance.Options.UseBackColor = true;
            this.exdoviztxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.exdoviztxt.Properties.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "AUD",
            "CAD",
            "CHF",
            "DKK",
            "GBP",
            "JPY",
            "KWD",
            "NOK",
            "SAR",
            "SEK",
            "TRL",
            "XAG",
            "XAU",
            "XPD",
            "XPT",
            "XRD"});
            this.exdoviztxt.Size = new System.Drawing.Size(77, 20);
            this.exdoviztxt.TabIndex = 8;
            this.simpleButton17.AutoSize = true;
            this.simpleButton17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton17.ImageOptions.Image")));
            this.simpleButton17.Location = new System.Drawing.Point(423, 190);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(24, 22);
            this.simpleButton17.TabIndex = 539;
            this.simpleButton17.TabStop = false;
            this.karsikisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.karsikisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.karsikisaunvantxt.FormattingEnabled = true;
            this.karsikisaunvantxt.Location = new System.Drawing.Point(112, 191);
            this.karsikisaunvantxt.Name = "karsikisaunvantxt";
            this.karsikisaunvantxt.Size = new System.Drawing.Size(309, 21);
            this.karsikisaunvantxt.TabIndex = 7;
            this.karsikisaunvantxt.Leave += new System.EventHandler(this.karsikisaunvantxt_Leave);
            this.karsicarikodutxt.Location = new System.Drawing.Point(449, 191);
            this.karsicarikodutxt.Name = "karsicarikodutxt";
            this.karsicarikodutxt.ReadOnly = true;
            this.karsicarikodutxt.Size = new System.Drawing.Size(120, 20);
            this.karsicarikodutxt.TabIndex = 538;
            this.karsicarikodutxt.TabStop = false;
            this.labelControl14.Location = new System.Drawing.Point(16, 193);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(89, 13);
            this.labelControl14.TabIndex = 537;
            this.labelControl14.Text = "KARŞI CARİ KODU";
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(45, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 533;
            this.label3.Text = "AÇIKLAMA";
            this.islemtipitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.islemtipitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.islemtipitxt.BackColor = System.Drawing.SystemColors.Info;
            this.islemtipitxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.islemtipitxt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.islemtipitxt.FormattingEnabled = true;
            this.islemtipitxt.Items.AddRange(new object[] {
            "NAKİT",
            "BORÇLANDIR"});
            this.islemtipitxt.Location = new System.Drawing.Point(112, 15);
            this.islemtipitxt.Name = "islemtipitxt";
            this.islemtipitxt.Size = new System.Drawing.Size(153, 21);
            this.islemtipitxt.TabIndex = 0;
            this.islemtipitxt.Leave += new System.EventHandler(this.islemtipitxt_Leave);
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(573, 112);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(84, 72);
            this.button2.TabIndex = 11;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(573, 32);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(84, 72);
            this.button3.TabIndex = 10;
            this.button3.Text = "&Sakla";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.doviztxt.Location = new System.Drawing.Point(204, 69);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 529;
            this.doviztxt.TabStop = false;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(180, 67);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 531;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.kasabankatxt.Location = new System.Drawing.Point(112, 68);
            this.kasabankatxt.Name = "kasabankatxt";
            this.kasabankatxt.Size = new System.Drawing.Size(68, 20);
            this.kasabankatxt.TabIndex = 2;
            this.kasabankatxt.Leave += new System.EventHandler(this.kasabankatxt_Leave);
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(70, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 530;
            this.label2.Text = "KASA";
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(14, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 527;
            this.label12.Text = "TOPLAM TUTAR";
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(43, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 526;
            this.label9.Text = "İŞLEM TİPİ";
            this.aciklamatxt.Location = new System.Drawing.Point(112, 41);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(361, 20);
            this.aciklamatxt.TabIndex = 1;
            this.tutartxt.EditValue = "0";
            this.tutartxt.Location = new System.Drawing.Point(112, 168);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tutartxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "F2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = "n2";
            this.tutartxt.Size = new System.Drawing.Size(113, 20);
            this.tutartxt.TabIndex = 6;
            this.tutartxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            this.milyemtxt.EditValue = "0";
            this.milyemtxt.Location = new System.Drawing.Point(112, 119);
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.milyemtxt.Properties.Appearance.Options.UseFont = true;
            this.milyemtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.milyemtxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.milyemtxt.Properties.DisplayFormat.FormatString = "N4";
            this.milyemtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.milyemtxt.Properties.EditFormat.FormatString = "F4";
            this.milyemtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.milyemtxt.Properties.Mask.EditMask = "N4";
            this.milyemtxt.Size = new System.Drawing.Size(113, 20);
            this.milyemtxt.TabIndex = 4;
            this.milyemtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(57, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 543;
            this.label5.Text = "MİLYEM";
            this.gramtxt.EditValue = "0";
            this.gramtxt.Location = new System.Drawing.Point(113, 94);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gramtxt.Properties.Appearance.Options.UseFont = true;
            this.gramtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gramtxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.gramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "F2";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = "N3";
            this.gramtxt.Size = new System.Drawing.Size(113, 20);
            this.gramtxt.TabIndex = 3;
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(66, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 545;
            this.label1.Text = "GRAM";
            this.isciliktxt.EditValue = "0";
            this.isciliktxt.Location = new System.Drawing.Point(113, 145);
            this.isciliktxt.Name = "isciliktxt";
            this.isciliktxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.isciliktxt.Properties.Appearance.Options.UseFont = true;
            this.isciliktxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.isciliktxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.isciliktxt.Properties.DisplayFormat.FormatString = "N2";
            this.isciliktxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.isciliktxt.Properties.EditFormat.FormatString = "F2";
            this.isciliktxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.isciliktxt.Properties.Mask.EditMask = "N2";
            this.isciliktxt.Size = new System.Drawing.Size(113, 20);
            this.isciliktxt.TabIndex = 5;
            this.isciliktxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(62, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 547;
            this.label4.Text = "İŞÇİLİK";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 244);
            this.Controls.Add(this.isciliktxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.milyemtxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.sabitle_kasabanka);
            this.Controls.Add(this.extutartxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.exdoviztxt);
            this.Controls.Add(this.simpleButton17);
            this.Controls.Add(this.karsikisaunvantxt);
            this.Controls.Add(this.karsicarikodutxt);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.islemtipitxt);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasabankatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.aciklamatxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cari_takoz_tediye";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "TAKOZ (TEDİYE) İŞLEMLERİ";
            this.Load += new System.EventHandler(this.cari_takoz_Load);
            this.Shown += new System.EventHandler(this.cari_takoz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cari_takoz_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cari_takoz_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.milyemtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button sabitle_kasabanka;
        /// <summary>
        /// Exchange amount, paired with exdoviztxt. When the currency is set and this amount is
        /// above zero, data_yaz and both counterparty inserts switch to exchange mode.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit extutartxt;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private System.Windows.Forms.ComboBox karsikisaunvantxt;
        /// <summary>
        /// Read-only; its value is set only by the name lookup that runs on leaving
        /// karsikisaunvantxt.
        /// </summary>
        public System.Windows.Forms.TextBox karsicarikodutxt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox islemtipitxt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox kasabankatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklamatxt;
        /// <summary>
        /// The total. It is displayed as N2, but data_yaz writes it with F3, while the edit paths
        /// parse its text.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.CalcEdit milyemtxt;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CalcEdit isciliktxt;
        private System.Windows.Forms.Label label4;
    }
}
