/*
 * Records or edits a collection entry for one account in which a gram weight, a milyem factor and
 * a labour (işçilik) amount produce the total. A new entry gets a reference number registered in
 * REFERANS and a CARIHAR row for the account. It may also get a mirrored debit row for a counter
 * account and, for cash entries, a KASAHAR row. An existing entry (Tag "1") is loaded in Shown
 * from CARIHAR by tahsilfisiform.sirano and saved again: the counter row is deleted and rewritten,
 * the KASAHAR row is updated, deleted or inserted, and the CARIHAR row is updated in place. Values
 * move between methods mainly through public static fields: odeme* fields supply the header of a
 * new entry, old* fields hold the loaded record, and refno links the rows. Database work runs on
 * the shared ANAMENUForm.baglanti connection, which is closed and reopened before each group of
 * commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Tag "1" switches Shown and button3_Click into edit mode; any other value, including the
    /// designer default "0", saves a new entry.
    /// </summary>
    public class cari_takoz_tahsil : Form
    {
        #region public static string
        /// <summary>
        /// Section written to the BOLUM column of the counter-account row in karsi_hesap_yansit;
        /// null is written as empty.
        /// </summary>
        public static string odemebolum = "";

        /// <summary>
        /// Written to the BANKO column of the counter-account row in karsi_hesap_yansit; null is
        /// written as empty.
        /// </summary>
        public static string odemebanko = "";

        /// <summary>
        /// Transaction code set from islemtipitxt on save: "NA" for NAKİT and "A" for ALACAKLANDIR.
        /// Because it is static, a combo text matching neither would leave the previous save's
        /// value; islemtipitxt_Leave normally prevents that. Only its first letter goes to
        /// KASAHAR.HARTIP, so "NA" is stored there as "N".
        /// </summary>
        public static string odemeislemtipi;

        public static string odemedoviz;

        /// <summary>
        /// Account code used for the new CARIHAR row and for the KASAHAR row written by
        /// kasa_guncelle; null becomes empty.
        /// </summary>
        public static string odemecarikodu;

        public static string odemecariadi;

        /// <summary>
        /// Branch written to new rows and to the KASAHAR and CARIHAR updates in edit mode; null
        /// becomes empty.
        /// </summary>
        public static string odemesube;

        /// <summary>
        /// Entry date as text. Every write takes characters 6–9, 3–4 and 0–1 of it, so it must be
        /// at least ten characters long in dd.MM.yyyy layout, or Substring throws.
        /// karsi_hesap_yansit_guncel overwrites it with today's date.
        /// </summary>
        public static string odemetarih;

        /// <summary>
        /// Document and voucher numbers copied into EVRAKNO and BELGENO of the rows a new entry
        /// creates.
        /// </summary>
        public static string odemeevrakno;

        public static string odemebelgeno;

        /// <summary>
        /// Reference that links the account row, the counter row and the cash row of one entry.
        /// data_yaz builds it; in edit mode kasa_yeniden copies oldrefno into it before calling
        /// kasa_guncelle.
        /// </summary>
        public static string refno;

        /// <summary>
        /// Snapshot of the record loaded in Shown for edit mode. kasa_yeniden uses oldrefno,
        /// oldcarikod and oldcariadi to find the counter rows to delete, and oldhartip to choose
        /// the KASAHAR action. Being static, these fields keep their values from one opening of the
        /// form to the next; Shown does not refresh oldbolum or oldbanko.
        /// </summary>
        public static string oldcarikod = "";
        public static string oldcariadi = "";
        public static string olddoviz = "";
        public static string oldhartip = "";
        public static string oldkasa = "";
        public static string oldrefno = "";
        public static string oldsube = "";
        public static string oldtutar = "";
        public static string oldbolum = "";
        public static string oldbanko = "";
        public static string oldevrakno = "";
        public static string oldbelgeno = "";
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button sabitle_kasabanka;
        /// <summary>
        /// Optional foreign-currency amount. Together with a non-blank exdoviztxt and a value above
        /// zero, it switches data_yaz and both counter-row writers to their currency branch.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit extutartxt;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private System.Windows.Forms.ComboBox karsikisaunvantxt;
        /// <summary>
        /// Read-only code of the counter account, filled only by karsikisaunvantxt_Leave or Shown.
        /// A non-empty value is what triggers the counter-row writes.
        /// </summary>
        public System.Windows.Forms.TextBox karsicarikodutxt;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox islemtipitxt;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Read-only currency of the chosen cash box, set by button1_Click, kasabankatxt_Leave,
        /// Shown or the stored INI value.
        /// </summary>
        private System.Windows.Forms.TextBox doviztxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox kasabankatxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox aciklamatxt;
        /// <summary>
        /// Total amount. hesapla overwrites it whenever gram, milyem, işçilik or this box itself
        /// loses focus, so a typed total survives only until one of these editors is left.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.CalcEdit milyemtxt;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CalcEdit isciliktxt;
        private System.Windows.Forms.Label label4;

        public cari_takoz_tahsil()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resolves the typed short name to an account code in MUSTERI. The code is cleared first,
        /// so an empty or unknown name leaves no stale code behind.
        /// </summary>
        private void karsikisaunvantxt_Leave(object sender, EventArgs e)
        {
            this.karsicarikodutxt.Text = "";
            if (this.karsikisaunvantxt.Text != "")
            {
                // The shared connection is closed before Open because SqlConnection.Open throws
                // when the connection is already open.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand komutsa = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komutsa.Parameters.AddWithValue("@kisaunvan", this.karsikisaunvantxt.Text);
                    SqlDataReader okusa = komutsa.ExecuteReader();
                    // Only the first matching short name is used. If none matches, or the query
                    // throws, karsicarikodutxt stays empty.
                    if (okusa.Read())
                    {
                       this.karsicarikodutxt.Text = okusa["CARIKODU"].ToString();
                    }
                    okusa.Close();
                }
                catch
                {
                    this.karsicarikodutxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Shared Leave handler for gramtxt, milyemtxt, isciliktxt and tutartxt, as wired in
        /// InitializeComponent, so leaving any of them recalculates the total.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            hesapla();
            
        }

        /// <summary>
        /// Runs for every key typed anywhere in the form because KeyPreview is on. Each character
        /// is upper-cased before the focused control gets it, and a few characters are rejected or
        /// replaced.
        /// </summary>
        private void cari_takoz_tahsil_KeyPress(object sender, KeyPressEventArgs e)
        {
            string i = e.KeyChar.ToString().ToUpper();
            char[] a = i.ToCharArray();
            // ToUpper uses the current culture, so under a Turkish culture 'i' becomes 'İ', which
            // matches the Turkish upper-case values the code compares against.
            e.KeyChar = a[0];

            //karakterler

            if (ActiveControl == this.tutartxt)
            {
                e.Handled = Char.IsLetter(e.KeyChar);
            }

            // These checks run after the tutartxt one, so for these three characters they override
            // its Handled value.
            if (e.KeyChar == (char)'-')
            {
                e.Handled = true;
                // SendKeys with an empty string sends nothing, so the minus key has no effect in
                // any field.
                SendKeys.Send("");
            }
            if (e.KeyChar == (char)',')
            {
                e.Handled = true;
                // The comma is dropped and a period is sent in its place, so decimals are entered
                // with '.'. The sent period comes back through this handler and passes unchanged.
                SendKeys.Send(".");
            }
            if (e.KeyChar == (char)'\'')
            {
                e.Handled = true;
                // An apostrophe is swallowed and replaced by a sent space, so it never reaches the
                // text fields.
                SendKeys.Send(" ");
            }
        }
        /// <summary>
        /// Enter and Down arrow move focus forward in tab order and Up moves it back, wrapping at
        /// the ends. Escape closes the form without saving.
        /// </summary>
        private void cari_takoz_tahsil_KeyDown(object sender, KeyEventArgs e)// klavye aşağı ve tab tuşu performansı
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode==Keys.Escape)
                Close();
        }

        /// <summary>
        /// tutar = gram × milyem − işçilik. For example, gram 10, milyem 0.9 and işçilik 1 give 10
        /// × 0.9 − 1 = 8. The result can be negative when işçilik exceeds gram × milyem.
        /// </summary>
        private void hesapla()
        {
            tutartxt.Value = gramtxt.Value*milyemtxt.Value-isciliktxt.Value;
        }

        /// <summary>
        /// Save button. Both checks must pass before any database write. Edit mode rewrites the
        /// loaded record and new mode inserts a new entry; the form closes after either path,
        /// unless an exception from the writes escapes first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)//satır ekle ve güncelle
        {
            //işlem tipi
            if (islemtipitxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                islemtipitxt.Focus();
                return;
            }
            //hedef kasa
            if (kasabankatxt.Text == "")
            {
                MessageBox.Show("hedef kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasabankatxt.Focus();
                return;
            }

                // Order matters here. kasa_yeniden runs first and, when there is a counter
                // account, calls karsi_hesap_yansit_guncel, which resets odemetarih to today;
                // cari_yeniden then writes that date into TARIH.
                if (Tag.ToString() == "1")
                {
                    kasa_yeniden();
                    cari_yeniden();
                }
                else
                {
                    data_yaz();
                }
            
            Close();
        }
        /// <summary>
        /// Rewrites the counter-account and cash rows of a loaded entry. The old counter row is
        /// replaced, and the KASAHAR row is adjusted according to how the transaction type changed.
        /// </summary>
        private void kasa_yeniden()
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Removes rows with the old reference whose name and code both differ from the
                // original account, which leaves the account's own row in place. Rows with an
                // empty REFNO are never touched, and any failure here is ignored so the save
                // continues.
                SqlCommand eskikarsadakisil = new SqlCommand("delete from CARIHAR Where REFNO=@refno and CARIADI <>@cariadi and CARIKOD<>@carikod and REFNO!='' ", ANAMENUForm.baglanti);
                eskikarsadakisil.Parameters.AddWithValue("@refno", oldrefno ?? "");
                eskikarsadakisil.Parameters.AddWithValue("@cariadi", oldcariadi ?? "");
                eskikarsadakisil.Parameters.AddWithValue("@carikod", oldcarikod ?? "");
                eskikarsadakisil.ExecuteNonQuery();
            }
            catch { }
            // A new counter row is written under oldrefno only if a counter account is still set;
            // if the user cleared it, the old counter row simply stays deleted.
            if (karsicarikodutxt.Text != "")
            {
                karsi_hesap_yansit_guncel();
            }
            if (islemtipitxt.Text == "NAKİT")
            {
                odemeislemtipi = "NA";
            }
            else if (islemtipitxt.Text == "ALACAKLANDIR")
            {
                odemeislemtipi = "A";
            }

            // KASAHAR action by old and new type: non-A to non-A updates the row in place, non-A
            // to A deletes it, A to non-A inserts one through kasa_guncelle under the old
            // reference, and A to A changes nothing.
            if (oldhartip != "A")
            {
                if (odemeislemtipi != "A")
                {
                    SqlCommand yeni = new SqlCommand();
                    yeni.CommandType = CommandType.Text;
                    yeni.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DateTime bugun = DateTime.Now;
                    bugun = bugun.Date;
                    string gun2 = bugun.ToString("dd.MM.yyyy");
                    yeni.CommandText = "update KASAHAR  SET ALACAK = @alacak,SUBE=@sube,DOVIZ=@doviz,KASA=@kasa,ACIKLAMA=@aciklama,HARTIP=@hartip,TARIH=@tarih,VADETARIH=@vadetarih,MASRAF='' Where REFNO =@refno";
                    // string.Format with n2 leaves a string argument unchanged, so this parses the
                    // editor's text with the current culture and writes the number back as text.
                    yeni.Parameters.AddWithValue("@alacak", Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text)).ToString());
                    yeni.Parameters.AddWithValue("@sube", odemesube ?? "");
                    yeni.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    yeni.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                    yeni.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    yeni.Parameters.AddWithValue("@hartip", odemeislemtipi.Substring(0, 1));
                    // Reorders dd.MM.yyyy into yyyyMMdd: characters 6–9 give the year, 3–4 the
                    // month and 0–1 the day. The same slicing appears in every write below.
                    yeni.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                    // VADETARIH is always today's date in yyyyMMdd form, whatever the entry date.
                    yeni.Parameters.AddWithValue("@vadetarih", gun2.Substring(6, 4) + gun2.Substring(3, 2) + gun2.Substring(0, 2));
                    yeni.Parameters.AddWithValue("@refno", oldrefno ?? "");
                    yeni.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                } 
                else
                {
                    SqlCommand yeni = new SqlCommand();
                    yeni.CommandType = CommandType.Text;
                    yeni.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    yeni.CommandText = "delete from KASAHAR Where REFNO =@refno";
                    yeni.Parameters.AddWithValue("@refno", oldrefno ?? "");
                    yeni.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
            }
            if (oldhartip == "A" && odemeislemtipi != "A")
            {
                // kasa_guncelle reads the static refno, so it is pointed at the loaded reference
                // to keep the new cash row linked to the existing entry.
                refno = oldrefno;
                kasa_guncelle();
            }
        }
        /// <summary>
        /// Updates the original account's CARIHAR row, found by tahsilfisiform.sirano, with the
        /// edited values. FIYAT and ALACAKTUTAR both get the total, ODEMETARIHI is set to today,
        /// and LASTUSER and LASTTIME record the edit. CARIKOD, CARIADI and REFNO are left
        /// unchanged.
        /// </summary>
        private void cari_yeniden()
        {
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string gun;
            DateTime bugun = DateTime.Now;
            bugun = bugun.Date;
            gun = bugun.ToString("dd.MM.yyyy");
       
            komut.CommandText = "UPDATE CARIHAR  SET SUBE=@sube,TARIH=@tarih,DOVIZ=@doviz,KASA=@kasa,HARTIP=@hartip,ACIKLAMA=@aciklama,ACIKLAMA2='',FIYAT=@fiyat,ALACAKTUTAR=@alacaktutar,SAAT=@saat,ODEMETARIHI=@odemetarihi,LASTUSER=@lastuser,LASTTIME=@lasttime,MASRAF='',KARSICARIKODU=@karsicarikodu,KARSIKISAUNVAN=@karsikisaunvan,REFERANS='' Where SIRANO = @sirano";
            komut.Parameters.AddWithValue("@sube", odemesube ?? "");
            komut.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            // The full code ("NA" or "A") is stored here, while KASAHAR keeps only its first
            // letter.
            komut.Parameters.AddWithValue("@hartip", odemeislemtipi ?? "");
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@fiyat", Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text)).ToString());
            komut.Parameters.AddWithValue("@alacaktutar", Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text)).ToString());
            komut.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            komut.Parameters.AddWithValue("@odemetarihi", gun.Substring(6, 4) + gun.Substring(3, 2) + gun.Substring(0, 2));
            komut.Parameters.AddWithValue("@lastuser", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@lasttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            komut.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
            komut.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
            komut.Parameters.AddWithValue("@sirano", tahsilfisiform.sirano ?? "");
            komut.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a cash movement for the entry. The amount goes to ALACAK, TIP is fixed to
        /// 'TEDİYE' and ODENDI to 'N', and refno is written to both REFNO and BAGLANTI. refno and
        /// odemeislemtipi must be set first; a null odemeislemtipi throws at Substring.
        /// </summary>
        private void kasa_guncelle()
        {
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string gun;
            DateTime bugun = DateTime.Now;
            bugun = bugun.Date;
            gun = bugun.ToString("dd.MM.yyyy");
            //kasa 
            komut.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF)values (@aciklama,@kasa,@carikod,@cariadi,@doviz,@alacak,'TEDİYE',@hartip,@tarih,@vadetarih,@sube,@refno,@baglanti,'N','')";
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
            komut.Parameters.AddWithValue("@carikod", odemecarikodu ?? "");
            komut.Parameters.AddWithValue("@cariadi", odemecariadi ?? "");
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@alacak", Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text)).ToString());
            komut.Parameters.AddWithValue("@hartip", odemeislemtipi.Substring(0, 1));
            komut.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
            komut.Parameters.AddWithValue("@vadetarih", gun.Substring(6, 4) + gun.Substring(3, 2) + gun.Substring(0, 2));
            komut.Parameters.AddWithValue("@sube", odemesube ?? "");
            komut.Parameters.AddWithValue("@refno", refno ?? "");
            komut.Parameters.AddWithValue("@baglanti", refno ?? "");
            komut.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }
         /// <summary>
         /// Saves a new entry in this order: map the type, reserve a reference, insert the account
         /// row, then the optional counter row and the optional cash row. Later steps read the
         /// static refno that the first step sets.
         /// </summary>
         private void data_yaz()
         {
             if (islemtipitxt.Text == "NAKİT")
             {
                 odemeislemtipi = "NA";
             }
             else if (islemtipitxt.Text == "ALACAKLANDIR")
             {
                 odemeislemtipi = "A";
             }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            //referanstan refno alınıyor
            DateTime bugun = DateTime.Now;
            bugun = bugun.Date;
            refno = bugun.ToString("yyMMdd");
            // fisno is one more than the number of REFERANS rows dated today. With three rows
            // already registered it is 4, and refno becomes today's yyMMdd code followed by "4".
            // No padding is added, so from the tenth entry of a day the reference is one digit
            // longer.
            komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int fisno = Convert.ToInt32(komut.ExecuteScalar());
            refno = refno + fisno.ToString();

            //refno ile happı yazılıyor
            komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
            // The reference is registered before the movement rows, so the count for the next save
            // on the same day already includes it.
            komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@refno", refno);
            komut.Parameters.AddWithValue("@fisno", fisno.ToString());
            komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.ExecuteNonQuery();

            SqlCommand komut1 = new SqlCommand();
            komut1.CommandType = CommandType.Text;
            komut1.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // dövizli hesap
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                komut1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,KARSICARIKODU,KARSIKISAUNVAN,GRAM,MILYEM)values (@carikod,@cariadi,@sube,@doviz,@hartip,@tarih,'O',@aciklama,'',@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime,'',@karsicarikodu,@karsikisaunvan,@gram,@milyem)";
                komut1.Parameters.AddWithValue("@carikod", odemecarikodu ?? "");
                komut1.Parameters.AddWithValue("@cariadi", odemecariadi ?? "");
                komut1.Parameters.AddWithValue("@sube", odemesube ?? "");
                komut1.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                komut1.Parameters.AddWithValue("@hartip", odemeislemtipi ?? "");
                komut1.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + string.Format("{0:F3}", tutartxt.Value) + " " + doviztxt.Text);
                komut1.Parameters.AddWithValue("@fiyat", string.Format("{0:F2}", extutartxt.EditValue));
                komut1.Parameters.AddWithValue("@alacaktutar", string.Format("{0:F2}", extutartxt.EditValue));
                komut1.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                komut1.Parameters.AddWithValue("@evrakno", odemeevrakno ?? "");
                komut1.Parameters.AddWithValue("@belgeno", odemebelgeno ?? "");
                komut1.Parameters.AddWithValue("@refno", refno);
                komut1.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut1.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                komut1.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut1.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
                komut1.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
                komut1.Parameters.AddWithValue("@gram", string.Format("{0:F3}", gramtxt.Value));
                komut1.Parameters.AddWithValue("@milyem", string.Format("{0:F4}", milyemtxt.Value));
                komut1.ExecuteNonQuery();
            }
            else
            {
                komut1.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,KARSICARIKODU,KARSIKISAUNVAN,GRAM,MILYEM)values (@carikod,@cariadi,@sube,@doviz,@hartip,@tarih,'O',@aciklama,'',@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime,'',@karsicarikodu,@karsikisaunvan,@gram,@milyem)";
                komut1.Parameters.AddWithValue("@carikod", odemecarikodu ?? "");
                komut1.Parameters.AddWithValue("@cariadi", odemecariadi ?? "");
                komut1.Parameters.AddWithValue("@sube", odemesube ?? "");
                komut1.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut1.Parameters.AddWithValue("@hartip", odemeislemtipi ?? "");
                komut1.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut1.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                // Stores tutar + işçilik, which reverses the deduction in hesapla. With gram 10,
                // milyem 0.9 and işçilik 1, tutar is 8, so FIYAT becomes "9.000" (F3) and
                // ALACAKTUTAR "9.0000" (F4).
                komut1.Parameters.AddWithValue("@fiyat", string.Format("{0:F3}", tutartxt.Value + isciliktxt.Value));
                komut1.Parameters.AddWithValue("@alacaktutar", string.Format("{0:F4}", tutartxt.Value + isciliktxt.Value));
                komut1.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                komut1.Parameters.AddWithValue("@evrakno", odemeevrakno ?? "");
                komut1.Parameters.AddWithValue("@belgeno", odemebelgeno ?? "");
                komut1.Parameters.AddWithValue("@refno", refno);
                komut1.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut1.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                komut1.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut1.Parameters.AddWithValue("@karsicarikodu", karsicarikodutxt.Text);
                komut1.Parameters.AddWithValue("@karsikisaunvan", karsikisaunvantxt.Text);
                komut1.Parameters.AddWithValue("@gram", string.Format("{0:F3}", gramtxt.Value));
                komut1.Parameters.AddWithValue("@milyem", string.Format("{0:F4}", milyemtxt.Value));
                komut1.ExecuteNonQuery();
            }
            



            //karşı hesap yazdırılıyor
            if (karsicarikodutxt.Text != "")
            {
                // The counter row reuses the same refno, so both sides of the entry share one
                // reference.
                karsi_hesap_yansit();
            }
            // A cash row is written unless the code starts with K or A. "NA" starts with N, so
            // NAKİT entries get a KASAHAR row and ALACAKLANDIR entries do not.
            if ((odemeislemtipi.Substring(0, 1) != "K" && odemeislemtipi.Substring(0, 1) != "A"))//kasalı 
            {
                kasa_guncelle();
            }
        }
        /// <summary>
        /// Writes the counter-account mirror of a new entry as a debit: HARTIP 'B', TUR 'T' and the
        /// amount in BORCTUTAR, where the main row uses ALACAKTUTAR. It chooses the currency branch
        /// with the same test as data_yaz, so both sides carry the same currency.
        /// </summary>
        private void karsi_hesap_yansit()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value>0)
            {
                SqlCommand komut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,'B',@tarih,'T',@aciklama,'',@fiyat,@borctutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime)", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@carikod", karsicarikodutxt.Text);
                komut.Parameters.AddWithValue("@cariadi", karsikisaunvantxt.Text);
                komut.Parameters.AddWithValue("@sube", odemesube ?? "");
                komut.Parameters.AddWithValue("@bolum", odemebolum ?? "");
                komut.Parameters.AddWithValue("@banko", odemebanko ?? "");
                komut.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + string.Format("{0:F3}", tutartxt.Value) + " " + doviztxt.Text);
                // Amounts here are formatted with three decimals, while the currency branch of
                // data_yaz uses two for the same foreign amount.
                komut.Parameters.AddWithValue("@fiyat", string.Format("{0:F3}", extutartxt.Value));
                komut.Parameters.AddWithValue("@borctutar", string.Format("{0:F3}", extutartxt.Value));
                komut.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                komut.Parameters.AddWithValue("@evrakno", odemeevrakno ?? "");
                komut.Parameters.AddWithValue("@belgeno", odemebelgeno ?? "");
                komut.Parameters.AddWithValue("@refno", refno ?? "");
                komut.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                komut.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut.ExecuteNonQuery();
            }
            else
            {
                SqlCommand komut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,'B',@tarih,'T',@aciklama,'',@fiyat,@borctutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime)", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@carikod", karsicarikodutxt.Text);
                komut.Parameters.AddWithValue("@cariadi", karsikisaunvantxt.Text);
                komut.Parameters.AddWithValue("@sube", odemesube ?? "");
                komut.Parameters.AddWithValue("@bolum", odemebolum ?? "");
                komut.Parameters.AddWithValue("@banko", odemebanko ?? "");
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                komut.Parameters.AddWithValue("@fiyat", string.Format("{0:F3}", tutartxt.Value));
                komut.Parameters.AddWithValue("@borctutar", string.Format("{0:F3}", tutartxt.Value));
                komut.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                komut.Parameters.AddWithValue("@evrakno", odemeevrakno ?? "");
                komut.Parameters.AddWithValue("@belgeno", odemebelgeno ?? "");
                komut.Parameters.AddWithValue("@refno", refno ?? "");
                komut.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                komut.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Edit-mode counterpart of karsi_hesap_yansit. It writes the counter row under oldrefno,
        /// so the entry keeps its original reference. Setting the static odemetarih to today
        /// affects the rest of the save: TARIH and ODEMETARIHI here, and the later writes in
        /// kasa_yeniden and cari_yeniden, all use today.
        /// </summary>
        private void karsi_hesap_yansit_guncel()//tahsilat
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DateTime bugun = DateTime.Now;
            bugun = bugun.Date;
            odemetarih = bugun.ToString("dd.MM.yyyy");
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value>0)//dövizli
            {
                // On re-edit the counter row is written with HARTIP B and BORCTUTAR. Branch,
                // section, banko and document numbers come from the loaded record, not the odeme*
                // values.
                SqlCommand komut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,'B',@tarih,'T',@aciklama,'',@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime)", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@carikod", karsicarikodutxt.Text);
                komut.Parameters.AddWithValue("@cariadi", karsikisaunvantxt.Text);
                komut.Parameters.AddWithValue("@sube", oldsube ?? "");
                komut.Parameters.AddWithValue("@bolum", oldbolum ?? "");
                komut.Parameters.AddWithValue("@banko", oldbanko ?? "");
                komut.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + tutartxt.Text + " " + doviztxt.Text);
                // Parses the editor's text with the current culture. Text the parser rejects
                // throws here and aborts the save after the delete in kasa_yeniden has already
                // run.
                komut.Parameters.AddWithValue("@fiyat", Convert.ToDouble(extutartxt.Text).ToString());
                komut.Parameters.AddWithValue("@alacaktutar", Convert.ToDouble(extutartxt.Text).ToString());
                komut.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                komut.Parameters.AddWithValue("@evrakno", oldevrakno ?? "");
                komut.Parameters.AddWithValue("@belgeno", oldbelgeno ?? "");
                komut.Parameters.AddWithValue("@refno", oldrefno ?? "");
                komut.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                komut.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut.ExecuteNonQuery();
            }
            else
            {
                SqlCommand komut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME)values (@carikod,@cariadi,@sube,@bolum,@banko,@doviz,'B',@tarih,'T',@aciklama,'',@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime)", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@carikod", karsicarikodutxt.Text);
                komut.Parameters.AddWithValue("@cariadi", karsikisaunvantxt.Text);
                komut.Parameters.AddWithValue("@sube", oldsube ?? "");
                komut.Parameters.AddWithValue("@bolum", oldbolum ?? "");
                komut.Parameters.AddWithValue("@banko", oldbanko ?? "");
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                komut.Parameters.AddWithValue("@fiyat", Convert.ToDouble(tutartxt.Text).ToString());
                komut.Parameters.AddWithValue("@alacaktutar", Convert.ToDouble(tutartxt.Text).ToString());
                komut.Parameters.AddWithValue("@kasa", kasabankatxt.Text);
                komut.Parameters.AddWithValue("@evrakno", oldevrakno ?? "");
                komut.Parameters.AddWithValue("@belgeno", oldbelgeno ?? "");
                komut.Parameters.AddWithValue("@refno", oldrefno ?? "");
                komut.Parameters.AddWithValue("@odemetarihi", odemetarih.Substring(6, 4) + odemetarih.Substring(3, 2) + odemetarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                komut.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Clears the tahsil_doviz entry in FENSAZO.INI under the program path and hides the
        /// button, so the next opening starts with an empty cash box and no pin button.
        /// </summary>
        private void sabitle_kasabanka_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles regedit = new ANAMENUForm.RWIniFiles();
            regedit.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            regedit.WriteIni("", "tahsil_doviz", "");
            sabitle_kasabanka.Visible = false;
        }

        /// <summary>
        /// Opens the kasareh picker. Only a Yes result copies its static kasakod and kasadoviz into
        /// the form. Focus returns to the cash box either way, so leaving it later runs
        /// kasabankatxt_Leave.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh kasat = new kasareh();
            if (kasat.ShowDialog() == DialogResult.Yes)
            {
                kasabankatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasabankatxt.Focus();
        }
        /// <summary>
        /// Looks the code up in KASA, then in BANKA. Each match overwrites doviztxt, so a code
        /// found in both ends with the BANKA currency, and an unknown code keeps the previous
        /// currency.
        /// </summary>
        private void kasabankatxt_Leave(object sender, EventArgs e)
        {
            if (kasabankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand komutsa = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                komutsa.Parameters.AddWithValue("@kod", kasabankatxt.Text);
                SqlDataReader okusa = komutsa.ExecuteReader();
                if (okusa.Read())
                {
                    doviztxt.Text = okusa["DOVIZ"].ToString();
                }
                // Closing the connection also ends the open reader, which must happen before the
                // next command can run on the same connection.
                ANAMENUForm.baglanti.Close();

                ANAMENUForm.baglanti.Open();
                SqlCommand komutsa2 = new SqlCommand("select  * from BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                komutsa2.Parameters.AddWithValue("@kod", kasabankatxt.Text);
                SqlDataReader okusa2 = komutsa2.ExecuteReader();
                if (okusa2.Read())
                {
                    doviztxt.Text = okusa2["DOVIZ"].ToString();
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Any text other than the two known types, including an empty one, becomes NAKİT when
        /// focus leaves the combo. This keeps odemeislemtipi mappable on save.
        /// </summary>
        private void islemtipitxt_Leave(object sender, EventArgs e)
        {
            if (islemtipitxt.Text != "NAKİT" && islemtipitxt.Text != "ALACAKLANDIR")
            {
                islemtipitxt.Text = "NAKİT";
            }
        }

        /// <summary>
        /// Fills the counter-account combo with the short names of MUSTERI rows whose KATAGORI
        /// starts with MUSTERI, ALICI, SATICI or FINANS, in name order. The combo's autocomplete
        /// offers suggestions from this list.
        /// </summary>
        private void cari_takoz_tahsil_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();       
            SqlCommand cmd = new SqlCommand(" Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%') or KATAGORI LIKE('FINANS%')  order by KISAUNVAN ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            foreach(DataRow row in ds.Tables[0].Rows)
            { 
                karsikisaunvantxt.Items.Add(row[0].ToString()); 
            } 
        }

        /// <summary>
        /// Restores the pinned cash box from the INI file, then in edit mode loads the chosen
        /// record into the controls and the old* snapshot.
        /// </summary>
        private void cari_takoz_tahsil_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            try
            {
                ANAMENUForm.RWIniFiles regedit = new ANAMENUForm.RWIniFiles();
                regedit.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                // The stored tahsil_doviz value from FENSAZO.INI fills both the cash box and the
                // currency box. When it is empty, the pin button is hidden. Errors reading the INI
                // file are ignored.
                doviztxt.Text=kasabankatxt.Text = regedit.ReadIni("", "tahsil_doviz");
                if (kasabankatxt.Text == "")
                {
                  sabitle_kasabanka.Visible = false;
                }
            }
            catch { }
            // Edit mode: the row chosen by tahsilfisiform.sirano fills the form. A HARTIP other
            // than NA or A leaves islemtipitxt unchanged, and if no row matches, nothing is loaded
            // and the old* fields keep their earlier values.
            if (Tag.ToString() == "1")
            {
                SqlCommand komuttr = new SqlCommand("Select * from CARIHAR Where SIRANO = @sirano", ANAMENUForm.baglanti);
                komuttr.Parameters.AddWithValue("@sirano", tahsilfisiform.sirano ?? "");
                SqlDataReader okutr = komuttr.ExecuteReader();
                if (okutr.Read())
                {
                    if (okutr["HARTIP"].ToString() == "NA")
                    {
                        islemtipitxt.Text = "NAKİT";
                    }
                    else if (okutr["HARTIP"].ToString() =="A")
                    {
                        islemtipitxt.Text = "ALACAKLANDIR";
                    }
                    oldhartip = okutr["HARTIP"].ToString();
                    // The stored total is shown as saved; hesapla does not run until one of the
                    // four amount boxes loses focus, and then it replaces this value with gram ×
                    // milyem − işçilik.
                    tutartxt.Text = oldtutar = okutr["ALACAKTUTAR"].ToString();
                    gramtxt.Text = okutr["GRAM"].ToString();
                    milyemtxt.Text = okutr["MILYEM"].ToString();
                    doviztxt.Text = olddoviz = okutr["DOVIZ"].ToString();
                    kasabankatxt.Text = oldkasa = okutr["KASA"].ToString();
                    aciklamatxt.Text = okutr["ACIKLAMA"].ToString();
                    oldrefno = okutr["REFNO"].ToString();
                    oldsube = okutr["SUBE"].ToString();
                    karsicarikodutxt.Text = okutr["KARSICARIKODU"].ToString();
                    karsikisaunvantxt.Text = okutr["KARSIKISAUNVAN"].ToString();
                    oldcarikod = okutr["CARIKOD"].ToString();
                    oldcariadi = okutr["CARIADI"].ToString();
                    oldevrakno = okutr["EVRAKNO"].ToString();
                    oldbelgeno = okutr["BELGENO"].ToString();
                }
                okutr.Close();
            }
        }

        /// <summary>
        /// Releases the designer container's components, then lets the base form finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. Tag starts as "0" (new entry), and KeyPreview sends
        /// keys to the form's KeyPress and KeyDown handlers first. The four amount editors share
        /// gramtxt_Leave, and button2 has DialogResult.Cancel, so it closes the dialog without a
        /// Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cari_takoz_tahsil));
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
            // 
            // sabitle_kasabanka
            // 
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
            // 
            // extutartxt
            // 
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
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(32, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 15);
            this.label7.TabIndex = 540;
            this.label7.Text = "EXCHANCE";
            // 
            // exdoviztxt
            // 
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
            // 
            // simpleButton17
            // 
            this.simpleButton17.AutoSize = true;
            this.simpleButton17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton17.ImageOptions.Image")));
            this.simpleButton17.Location = new System.Drawing.Point(423, 190);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(24, 22);
            this.simpleButton17.TabIndex = 539;
            this.simpleButton17.TabStop = false;
            // 
            // karsikisaunvantxt
            // 
            this.karsikisaunvantxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.karsikisaunvantxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.karsikisaunvantxt.FormattingEnabled = true;
            this.karsikisaunvantxt.Location = new System.Drawing.Point(112, 191);
            this.karsikisaunvantxt.Name = "karsikisaunvantxt";
            this.karsikisaunvantxt.Size = new System.Drawing.Size(309, 21);
            this.karsikisaunvantxt.TabIndex = 7;
            this.karsikisaunvantxt.Leave += new System.EventHandler(this.karsikisaunvantxt_Leave);
            // 
            // karsicarikodutxt
            // 
            this.karsicarikodutxt.Location = new System.Drawing.Point(449, 191);
            this.karsicarikodutxt.Name = "karsicarikodutxt";
            this.karsicarikodutxt.ReadOnly = true;
            this.karsicarikodutxt.Size = new System.Drawing.Size(120, 20);
            this.karsicarikodutxt.TabIndex = 538;
            this.karsicarikodutxt.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(16, 193);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(89, 13);
            this.labelControl14.TabIndex = 537;
            this.labelControl14.Text = "KARŞI CARİ KODU";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(45, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 533;
            this.label3.Text = "AÇIKLAMA";
            // 
            // islemtipitxt
            // 
            this.islemtipitxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.islemtipitxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.islemtipitxt.BackColor = System.Drawing.SystemColors.Info;
            this.islemtipitxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.islemtipitxt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.islemtipitxt.FormattingEnabled = true;
            this.islemtipitxt.Items.AddRange(new object[] {
            "NAKİT",
            "ALACAKLANDIR"});
            this.islemtipitxt.Location = new System.Drawing.Point(112, 15);
            this.islemtipitxt.Name = "islemtipitxt";
            this.islemtipitxt.Size = new System.Drawing.Size(153, 21);
            this.islemtipitxt.TabIndex = 0;
            this.islemtipitxt.Leave += new System.EventHandler(this.islemtipitxt_Leave);
            // 
            // button2
            // 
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
            // 
            // button3
            // 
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
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(204, 69);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 529;
            this.doviztxt.TabStop = false;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(180, 67);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 531;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kasabankatxt
            // 
            this.kasabankatxt.Location = new System.Drawing.Point(112, 68);
            this.kasabankatxt.Name = "kasabankatxt";
            this.kasabankatxt.Size = new System.Drawing.Size(68, 20);
            this.kasabankatxt.TabIndex = 2;
            this.kasabankatxt.Leave += new System.EventHandler(this.kasabankatxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(70, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 530;
            this.label2.Text = "KASA";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(14, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 527;
            this.label12.Text = "TOPLAM TUTAR";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(43, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 526;
            this.label9.Text = "İŞLEM TİPİ";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(112, 41);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(361, 20);
            this.aciklamatxt.TabIndex = 1;
            // 
            // tutartxt
            // 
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
            // 
            // milyemtxt
            // 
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
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(57, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 543;
            this.label5.Text = "MİLYEM";
            // 
            // gramtxt
            // 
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
            this.gramtxt.Properties.Mask.EditMask = "N2";
            this.gramtxt.Size = new System.Drawing.Size(113, 20);
            this.gramtxt.TabIndex = 3;
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(66, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 545;
            this.label1.Text = "GRAM";
            // 
            // isciliktxt
            // 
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
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(62, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 547;
            this.label4.Text = "İŞÇİLİK";
            // 
            // cari_takoz_tahsil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 242);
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
            this.Name = "cari_takoz_tahsil";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "TAKOZ (TAHSİL) İŞLEMLERİ";
            this.Load += new System.EventHandler(this.cari_takoz_tahsil_Load);
            this.Shown += new System.EventHandler(this.cari_takoz_tahsil_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cari_takoz_tahsil_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cari_takoz_tahsil_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.milyemtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isciliktxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
