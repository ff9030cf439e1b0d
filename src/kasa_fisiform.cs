/*
 * Records a cash-register movement, stored as a KASAHAR row, either as a new entry or as an update
 * of an existing one, depending on the form's Tag. When a customer code is present, the movement
 * is also copied into the customer ledger tables. Control starts in saklabtn_Click: it runs the
 * balance check in TUTARTXT_Leave, validates the required fields, and then calls data_yaz when Tag
 * is "0" or data_guncelle when Tag is "1". data_yaz allocates a reference number in REFERANS,
 * inserts the register row, and then calls baslik_kayit and cari_entegre to write a CARIBASLIK
 * header and a CARIHAR row. Every query uses the shared connection ANAMENUForm.baglanti, and the
 * fields refno, evrakno and kasaid carry values from one method to the next. Leave and F2 handlers
 * look up codes, currency and descriptions in KASA, SUBE, MUSTERI and KASATIP, and ex_orijinal
 * converts the amount into a second currency.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    public partial class kasa_fisiform : Form
    {
        /// <summary>
        /// FISNO of the KASAHAR row being edited. data_guncelle uses it as the WHERE key of the
        /// UPDATE and as the KASAID whose CARIHAR rows it deletes and rewrites. It is only read in
        /// this class.
        /// </summary>
        public int tmpsirano = 0;
        /// <summary>
        /// Number returned by a CARIBASLIK insert. baslik_kayit and both branches of
        /// data_yaz_personel set it, and every CARIHAR insert writes it as EVRAKNO.
        /// </summary>
        public string evrakno = "";
        /// <summary>
        /// Reference number. data_yaz and data_yaz_personel build it as the date in yyMMdd form
        /// followed by the day's REFERANS counter. data_guncelle overwrites it with the date alone,
        /// with no counter appended.
        /// </summary>
        public string refno = "";
        /// <summary>
        /// Personnel account code read from MUSTERI.CARIPERSONEL of the selected customer.
        /// data_yaz_personel sets it, and it may be null when no customer row matches.
        /// </summary>
        public string personelcarikodu = "";
        /// <summary>
        /// Short name (KISAUNVAN) of the personnel account in personelcarikodu. It is filled by
        /// data_yaz_personel and then written into that account's header and ledger row.
        /// </summary>
        public string personelkisaunvan = "";
        /// <summary>
        /// Amount held in tutartxt when the form loads in edit mode. TUTARTXT_Leave adds it back to
        /// the register balance when checking an edited entry. It stays 0 when the text does not
        /// parse.
        /// </summary>
        public double sonuc2 = 0;
        /// <summary>
        /// KASAHAR FISNO that cari_entegre stores as CARIHAR.KASAID. data_yaz reads it from the new
        /// row, and data_guncelle copies it from tmpsirano.
        /// </summary>
        public int kasaid = 0;
        /// <summary>
        /// Commission rate read from PERSONEL_KOMISYON, set to 0 when the read fails. It is used as
        /// a percentage: amount / 100 * rate.
        /// </summary>
        public double personeloran = 0;
        /// <summary>
        /// bakiyeyetersiz is set while TUTARTXT_Leave's balance check has not passed, so that
        /// saklabtn_Click saves nothing after its warning.
        /// </summary>
        bool bakiyeyetersiz = false;
        public kasa_fisiform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rewrites the existing register row keyed by tmpsirano with the form's current values,
        /// then removes the ledger rows linked to it and recreates one if a customer is still set.
        /// Unlike data_yaz, it creates no REFERANS row and no CARIBASLIK header, so cari_entegre
        /// writes whatever evrakno already holds.
        /// </summary>
        void data_guncelle()
        {
            // Exactly one of the two amounts is filled, according to the radio buttons. A TEDİYE
            // of 150 gives BORC 150 and ALACAK 0; a TAHSİL of 150 gives the reverse.
            double ireturn, alacak;
            string ctdurum="";
            ireturn = 0; alacak = 0;
            if (TAHSIL.Checked == true)
            {
              // string.Format with a string argument returns the text unchanged, so this parses
              // tutartxt.Text as typed, using the current culture. Non-numeric text throws, and
              // nothing in this method catches it.
              alacak = Convert.ToDouble(string.Format("{0:N2}", tutartxt.Text));
              ctdurum = "TAHSİL";
            }
            if (TEDIYE.Checked == true)
            {
                ireturn = Convert.ToDouble(string.Format("{0:N2}", tutartxt.Text));
                ctdurum = "TEDİYE";
            }
            // Closing and reopening the shared connection leaves it open whatever state earlier
            // handlers left it in. Closing an already closed SqlConnection is allowed.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Only the date part is set here. The UPDATE below does not write refno, but
            // cari_entegre later stores it in the new CARIHAR row.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The texts are copied before the fixed-position Substring calls below. Those calls
            // need the type text to be non-empty and each date text to be at least ten characters,
            // or they throw ArgumentOutOfRangeException.
            string hartipsql = hartiptxt.Text; string tarihsql = tarihtxt.Text; string vadetarihsrt = vadetarihtxt.Text;

            SqlCommand kasakart = new SqlCommand("UPDATE KASAHAR SET ACIKLAMA = @ACIKLAMA,KASA=@KASA,CARIKOD=@CARIKOD,CARIADI=@CARIADI,DOVIZ=@DOVIZ,BORC=@BORC,ALACAK=@ALACAK,TIP=@TIP,HARTIP=@HARTIP,TARIH=@TARIH,VADETARIH=@VADETARIH,SUBE=@SUBE,MASRAF=@MASRAF,LASTUSER=@LASTUSER ,LASTDATE=@LASTDATE,EVRAKNO=@EVRAKNO Where FISNO =@FISNO", ANAMENUForm.baglanti);
            kasakart.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            kasakart.Parameters.AddWithValue("@KASA", kasatxt.Text);
            kasakart.Parameters.AddWithValue("@CARIKOD", carikodutxt.Text);
            kasakart.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            kasakart.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            kasakart.Parameters.AddWithValue("@BORC", ireturn);
            kasakart.Parameters.AddWithValue("@ALACAK", alacak);
            kasakart.Parameters.AddWithValue("@TIP", ctdurum);
            // Only the first character of the type is stored, so NAKİT becomes "N". That is the
            // value TUTARTXT_Leave's balance query filters on (HARTIP = 'N').
            kasakart.Parameters.AddWithValue("@HARTIP", hartipsql.Substring(0, 1));
            // Rearranges a dd?MM?yyyy text into yyyyMMdd by taking the year at position 6, the
            // month at 3 and the day at 0. The separator character is ignored.
            kasakart.Parameters.AddWithValue("@TARIH", tarihsql.Substring(6, 4) + tarihsql.Substring(3, 2) + tarihsql.Substring(0, 2));
            kasakart.Parameters.AddWithValue("@VADETARIH", vadetarihsrt.Substring(6, 4) + vadetarihsrt.Substring(3, 2) + vadetarihsrt.Substring(0, 2));
            kasakart.Parameters.AddWithValue("@SUBE", subetxt.Text);
            kasakart.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
            kasakart.Parameters.AddWithValue("@LASTUSER", ANAMENUForm.user);
            // LASTDATE is written as a "yyyyMMdd HH:mm:ss" string of the local time, not as a
            // DateTime parameter.
            kasakart.Parameters.AddWithValue("@LASTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            kasakart.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
            // FISNO is passed as text. If tmpsirano matches no row, the UPDATE changes nothing and
            // raises no error.
            kasakart.Parameters.AddWithValue("@FISNO", tmpsirano.ToString());
            kasakart.ExecuteNonQuery();

            // Deletes every ledger row linked to this register row through KASAID, so the
            // integration below does not leave both the old and the new CARIHAR row. If the
            // customer code has been cleared, the link is simply removed and no new row is added.
            kasakart = new SqlCommand(" delete from CARIHAR Where KASAID =@KASAID and KASAID!='' ", ANAMENUForm.baglanti); kasakart.Parameters.AddWithValue("@KASAID", tmpsirano.ToString()); kasakart.ExecuteNonQuery();

            // kasaid takes the edited row's number so the recreated CARIHAR row links back to the
            // same KASAHAR row. cari_entegre reads kasaid, so this assignment must come first.
            if (carikodutxt.Text.Trim() != "")
            {
                kasaid = tmpsirano;
                cari_entegre();
            }

        }
        /// <summary>
        /// Inserts a new register movement. It counts today's REFERANS rows to build refno, records
        /// that reference, and inserts the KASAHAR row. When a customer code is present, it then
        /// finds the new row's FISNO, writes a CARIBASLIK header, and writes the matching CARIHAR
        /// row.
        /// </summary>
        void data_yaz()
        {
            double ireturn, alacak;
            string ctdurum = "";
            ireturn = 0; alacak = 0;
            // Same amount split as data_guncelle: TAHSİL fills ALACAK, TEDİYE fills BORC, and the
            // other side stays 0.
            if (TAHSIL.Checked == true)
            {
                alacak = Convert.ToDouble(string.Format("{0:N2}", tutartxt.Text));
                ctdurum = "TAHSİL";
            }
            if (TEDIYE.Checked == true)
            {
                ireturn = Convert.ToDouble(string.Format("{0:N2}", tutartxt.Text));
                ctdurum = "TEDİYE";
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            refno = DateTime.Now.Date.ToString("yyMMdd");
            int sayac;

            // Count(*)+1 over today's REFERANS rows gives the next counter. With four rows already
            // dated today, sayac is 5 and refno becomes the yyMMdd text followed by "5". COUNT
            // returns an int, which the cast expects.
            SqlCommand referansknt = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
            referansknt.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            sayac = (int)referansknt.ExecuteScalar();
            refno += sayac.ToString();

            // The same command object is reused for the insert. The parameters are cleared first
            // so @TARIH, already added for the count, is not added a second time.
            referansknt.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
            referansknt.Parameters.Clear();
            referansknt.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
            referansknt.Parameters.AddWithValue("@REFNO", refno);
            // FISNO in REFERANS is the day's counter as text, not the KASAHAR row number.
            referansknt.Parameters.AddWithValue("@FISNO", sayac.ToString());
            referansknt.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            referansknt.ExecuteNonQuery();

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string hartipsql = hartiptxt.Text; string tarihsql = tarihtxt.Text; string vadetarihsrt = vadetarihtxt.Text;
            // REFNO stored here ties the KASAHAR row to the REFERANS row just written. It also
            // lets the lookup below find this row's FISNO by REFNO and USERID.
            SqlCommand kasakart = new SqlCommand("INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,MASRAF,USERID,EVRAKNO)values ( @ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@BORC,@ALACAK,@TIP,@HARTIP,@TARIH,@VADETARIH,@SUBE,@REFNO,@MASRAF,@USERID,@EVRAKNO)", ANAMENUForm.baglanti);
            kasakart.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            kasakart.Parameters.AddWithValue("@KASA", kasatxt.Text);
            kasakart.Parameters.AddWithValue("@CARIKOD", carikodutxt.Text);
            kasakart.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
            kasakart.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            kasakart.Parameters.AddWithValue("@BORC", ireturn);
            kasakart.Parameters.AddWithValue("@ALACAK", alacak);
            kasakart.Parameters.AddWithValue("@TIP", ctdurum);
            kasakart.Parameters.AddWithValue("@HARTIP", hartipsql.Substring(0, 1));
            kasakart.Parameters.AddWithValue("@TARIH", tarihsql.Substring(6, 4) + tarihsql.Substring(3, 2) + tarihsql.Substring(0, 2));
            kasakart.Parameters.AddWithValue("@VADETARIH", vadetarihsrt.Substring(6, 4) + vadetarihsrt.Substring(3, 2) + vadetarihsrt.Substring(0, 2));
            kasakart.Parameters.AddWithValue("@SUBE", subetxt.Text);
            kasakart.Parameters.AddWithValue("@REFNO", refno);
            kasakart.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
            kasakart.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
            kasakart.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
            kasakart.ExecuteNonQuery();

            // Ledger integration runs only when a customer code is filled. Without one, only the
            // REFERANS and KASAHAR rows are written.
            if (carikodutxt.Text.Trim() != "")
            {
                try
                {
                    // kasaid takes the highest FISNO among this user's KASAHAR rows with this
                    // refno. The CARIHAR rows store it as
                    // KASAID, which is how data_guncelle finds and deletes them. If the read
                    // fails, kasaid keeps its previous value.
                    SqlCommand sirano = new SqlCommand("Select TOP 1 FISNO from KASAHAR Where REFNO=@REFNO and USERID=@USERID order by FISNO desc", ANAMENUForm.baglanti);
                    sirano.Parameters.AddWithValue("@REFNO", refno);
                    sirano.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
                    kasaid = (int)sirano.ExecuteScalar();
                }
                catch
                { 
                }

                // baslik_kayit must run before cari_entegre, because it sets the evrakno that the
                // CARIHAR insert writes.
                baslik_kayit();
                cari_entegre();
            }
        }
        /// <summary>
        /// Writes a CARIBASLIK header for the customer and takes the EVRAKNO the insert returns as
        /// the number of that header. evrakno is cleared first, so a failed read leaves it empty.
        /// </summary>
        void baslik_kayit()
        {
            //Hareket kayıtı
            string hartip1 = "";
            // The header type is "O" for TEDİYE and "T" for TAHSİL. cari_entegre uses the opposite
            // letters in TUR: 'T' for TEDİYE and 'O' for TAHSİL.
            if (TEDIYE.Checked == true)
            {
                hartip1 = "O";
            }
            else
            {
                hartip1 = "T";
            }

            evrakno = "";
            //Cari hareket Başlık Kayıtı
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // OUTPUT INSERTED.EVRAKNO makes the insert return the generated value as a one-row
            // result set, which is why it runs through ExecuteReader rather than ExecuteNonQuery.
            SqlCommand carikbid = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@KOD,@KISAUNVAN,@TARIH,@SAAT,@HARTIP,@SUBE)", ANAMENUForm.baglanti);
            carikbid.Parameters.AddWithValue("@KOD", carikodutxt.Text);
            carikbid.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
            // Same fixed-position reordering of tarihtxt into yyyyMMdd as in data_yaz.
            carikbid.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            // SAAT holds the current time as a short time string in the current culture, not a
            // time value.
            carikbid.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
            carikbid.Parameters.AddWithValue("@HARTIP", hartip1);
            carikbid.Parameters.AddWithValue("@SUBE", subetxt.Text);
            SqlDataReader readercari = carikbid.ExecuteReader();
            if (readercari.Read())
            {
                evrakno = readercari["EVRAKNO"].ToString();
            }

            // The reader has to be closed before any other command runs on the same connection.
            // cari_entegre runs next on that connection.
            readercari.Close();
        }
        /// <summary>
        /// Inserts one CARIHAR row for the selected customer, choosing among four variants. TEDİYE
        /// writes BORCTUTAR with TUR 'T', and TAHSİL writes ALACAKTUTAR with TUR 'O'. Within each,
        /// the row is recorded in the second currency when one is chosen with a positive converted
        /// amount, and otherwise in the register's own currency. It reads refno, evrakno and
        /// kasaid, so the caller must set them first.
        /// </summary>
        void cari_entegre()
        {
            //CARI HAR tablosuna kayıt
            string hartip1 = "";
            // Maps the type text to a two-letter code: NAKİT gives NA, ÇEK gives CT and SENET
            // gives ST. Any other text, including "CEK" which hartiptxt_Leave lets through, leaves
            // hartip1 empty.
            if (hartiptxt.Text == "NAKİT")
            {
                hartip1 = "NA";
            }
            else if (hartiptxt.Text=="ÇEK")
            {
                hartip1 = "CT";
            }
            else if (hartiptxt.Text == "SENET")
            {
                hartip1 = "ST";
            }
            if (TEDIYE.Checked == true)
            {
                // The second-currency variant applies only when exdoviztxt is non-blank and
                // extutartxt holds a value above 0. For example, a second currency with a
                // converted value of 3.20 records 3.20 in that currency; a converted value of 0
                // falls back to the tutartxt amount in doviztxt's currency.
                if (exdoviztxt.Text.Trim() != "" && extutartxt.Value>0)
                {
                    SqlCommand carikart = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KASAID)values ( @CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,@HARTIP,@TARIH,'T',@ACIKLAMA,'KASADAN YAPILAN İŞLEM',@FIYAT,@TUTAR,'KASA_HAR',@KASA,'N',@EVRAKNO,'','',@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF,'0',@KASAID)", ANAMENUForm.baglanti);
                    carikart.Parameters.AddWithValue("@CARIKOD", carikodutxt.Text);
                    carikart.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
                    carikart.Parameters.AddWithValue("@SUBE", subetxt.Text);
                    carikart.Parameters.AddWithValue("@DOVIZ", exdoviztxt.Text);
                    carikart.Parameters.AddWithValue("@HARTIP", hartip1);
                    carikart.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                    // The description combines the user's note, the displayed amount text and the
                    // currency code, each separated by one space.
                    carikart.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text + " " + extutartxt.Text + " " + exdoviztxt.Text);
                    // FIYAT and BORCTUTAR both receive the same amount, converted to double and
                    // then to a string in the current culture.
                    carikart.Parameters.AddWithValue("@FIYAT", Convert.ToDouble(extutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(extutartxt.Value).ToString());
                    // The KASA column receives the currency code here, not the register code held
                    // in kasatxt.
                    carikart.Parameters.AddWithValue("@KASA", exdoviztxt.Text);
                    carikart.Parameters.AddWithValue("@EVRAKNO", evrakno);
                    carikart.Parameters.AddWithValue("@REFNO", refno);
                    carikart.Parameters.AddWithValue("@ODEMETARIHI", vadetarihtxt.Text.Substring(6, 4) + vadetarihtxt.Text.Substring(3, 2) + vadetarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user);
                    carikart.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    carikart.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
                    // KASAID is what data_guncelle later uses to find and delete this row before
                    // rewriting it.
                    carikart.Parameters.AddWithValue("@KASAID", kasaid.ToString());
                    carikart.ExecuteNonQuery();
                }
                else
                {
                    // Own-currency variant: the amount comes from tutartxt.Value and the currency
                    // from doviztxt, otherwise identical to the branch above.
                    SqlCommand carikart = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KASAID)values ( @CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,@HARTIP,@TARIH,'T',@ACIKLAMA,'KASADAN YAPILAN İŞLEM',@FIYAT,@TUTAR,'KASA_HAR',@KASA,'N',@EVRAKNO,'','',@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF,'0',@KASAID)", ANAMENUForm.baglanti);
                    carikart.Parameters.AddWithValue("@CARIKOD", carikodutxt.Text);
                    carikart.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
                    carikart.Parameters.AddWithValue("@SUBE", subetxt.Text);
                    carikart.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                    carikart.Parameters.AddWithValue("@HARTIP", hartip1);
                    carikart.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text + " " + tutartxt.Text + " " + doviztxt.Text);
                    carikart.Parameters.AddWithValue("@FIYAT", Convert.ToDouble(tutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(tutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@KASA", doviztxt.Text);
                    carikart.Parameters.AddWithValue("@EVRAKNO", evrakno);
                    carikart.Parameters.AddWithValue("@REFNO", refno);
                    carikart.Parameters.AddWithValue("@ODEMETARIHI", vadetarihtxt.Text.Substring(6, 4) + vadetarihtxt.Text.Substring(3, 2) + vadetarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user);
                    carikart.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    carikart.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
                    carikart.Parameters.AddWithValue("@KASAID", kasaid.ToString());
                    carikart.ExecuteNonQuery();
                }
            }
            else
            {
                // TAHSİL side: same currency choice as above, but the amount goes to ALACAKTUTAR
                // and TUR is 'O'.
                if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
                {
                    SqlCommand carikart = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KASAID)values ( @CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,@HARTIP,@TARIH,'O',@ACIKLAMA,'KASADAN YAPILAN İŞLEM',@FIYAT,@TUTAR,'KASA_HAR',@KASA,'N',@EVRAKNO,'','',@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF,'0',@KASAID)", ANAMENUForm.baglanti);
                    carikart.Parameters.AddWithValue("@CARIKOD", carikodutxt.Text);
                    carikart.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
                    carikart.Parameters.AddWithValue("@SUBE", subetxt.Text);
                    carikart.Parameters.AddWithValue("@DOVIZ", exdoviztxt.Text);
                    carikart.Parameters.AddWithValue("@HARTIP", hartip1);
                    carikart.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text + " " + extutartxt.Text + " " + exdoviztxt.Text);
                    carikart.Parameters.AddWithValue("@FIYAT", Convert.ToDouble(extutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(extutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@KASA", exdoviztxt.Text);
                    carikart.Parameters.AddWithValue("@EVRAKNO", evrakno);
                    carikart.Parameters.AddWithValue("@REFNO", refno);
                    carikart.Parameters.AddWithValue("@ODEMETARIHI", vadetarihtxt.Text.Substring(6, 4) + vadetarihtxt.Text.Substring(3, 2) + vadetarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user);
                    carikart.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    carikart.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
                    carikart.Parameters.AddWithValue("@KASAID", kasaid.ToString());
                    carikart.ExecuteNonQuery();
                }
                else
                {
                    // TAHSİL in the register's own currency, the fallback when no second currency
                    // or no positive converted amount is set.
                    SqlCommand carikart = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KASAID)values ( @CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,@HARTIP,@TARIH,'O',@ACIKLAMA,'KASADAN YAPILAN İŞLEM',@FIYAT,@TUTAR,'KASA_HAR',@KASA,'N',@EVRAKNO,'','',@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF,'0',@KASAID)", ANAMENUForm.baglanti);
                    carikart.Parameters.AddWithValue("@CARIKOD", carikodutxt.Text);
                    carikart.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
                    carikart.Parameters.AddWithValue("@SUBE", subetxt.Text);
                    carikart.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                    carikart.Parameters.AddWithValue("@HARTIP", hartip1);
                    carikart.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text + " " + tutartxt.Text + " " + doviztxt.Text);
                    carikart.Parameters.AddWithValue("@FIYAT", Convert.ToDouble(tutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(tutartxt.Value).ToString());
                    carikart.Parameters.AddWithValue("@KASA", doviztxt.Text);
                    carikart.Parameters.AddWithValue("@EVRAKNO", evrakno);
                    carikart.Parameters.AddWithValue("@REFNO", refno);
                    carikart.Parameters.AddWithValue("@ODEMETARIHI", vadetarihtxt.Text.Substring(6, 4) + vadetarihtxt.Text.Substring(3, 2) + vadetarihtxt.Text.Substring(0, 2));
                    carikart.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user);
                    carikart.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    carikart.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
                    carikart.Parameters.AddWithValue("@KASAID", kasaid.ToString());
                    carikart.ExecuteNonQuery();
                }
            }
        }
        
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Return and
        /// Down move to the next tab stop and Up to the previous one, wrapping at the ends. Escape
        /// closes the form without saving.
        /// </summary>
        private void kasa_fisiform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Uppercases every typed character using the current culture. In the amount editor,
        /// letters are also suppressed. A comma is swallowed and a period is sent in its place, so
        /// typing "12,5" enters "12.5". The period passes through this handler again, but it is
        /// left as is.
        /// </summary>
        private void kasa_fisiform_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str = e.KeyChar.ToString().ToUpper();
            char[] strarray = str.ToCharArray();
            e.KeyChar = strarray[0];
            
            if (this.ActiveControl == tutartxt)
            {
                // Handled is set to true only for letters. Digits and punctuation still reach the
                // amount editor.
                e.Handled = char.IsLetter(e.KeyChar);
            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }           
        }

        /// <summary>
        /// Opens the branch picker modally and copies the static suberehber.subekod only when the
        /// dialog returns Yes. Cancelling leaves subetxt as it was.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber frm = new suberehber();
            
            frm.ShowDialog();
            
            if (frm.DialogResult == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
              
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Posts a commission to the personnel account linked to the customer. saklabtn_Click calls
        /// it only for new NAKİT TAHSİL entries that have a customer, when the parameter is "Y".
        /// With an invoice number and a non-zero rate, the commission comes from the amount and the
        /// invoice's gross-to-net ratio. With no invoice and the agency box checked, the value in
        /// komisyontxt is used instead. Each path writes two REFERANS rows, a CARIBASLIK header and
        /// one CARIHAR row. Any exception ends the method silently, and rows already inserted stay.
        /// </summary>
        void data_yaz_personel()
        {
            try
            {
                // Runs on the connection data_yaz left open. ExecuteScalar returns null when no
                // customer row matches; a DBNull column value makes the string cast throw, which
                // the outer catch swallows.
                SqlCommand persknt = new SqlCommand("SELECT CARIPERSONEL FROM MUSTERI  Where CARIKODU=@CARIKODU ", ANAMENUForm.baglanti);
                persknt.Parameters.AddWithValue("@CARIKODU", carikodutxt.Text);
                personelcarikodu = (string)persknt.ExecuteScalar();
                // A null code also passes this test, which is why the queries below pass
                // personelcarikodu ?? "".
                if (personelcarikodu != "")
                {
                    persknt = new SqlCommand("SELECT * FROM MUSTERI  Where CARIKODU=@CARIKODU ", ANAMENUForm.baglanti);
                    persknt.Parameters.AddWithValue("@CARIKODU", personelcarikodu ?? "");
                    SqlDataReader readerpers = persknt.ExecuteReader();
                    if (readerpers.Read())
                    {
                        personelkisaunvan = readerpers["KISAUNVAN"].ToString();
                    }
                    readerpers.Close();

                    try
                    {
                        persknt = new SqlCommand("SELECT ORAN FROM PERSONEL_KOMISYON Where CARIKODU=@CARIKODU", ANAMENUForm.baglanti);
                        persknt.Parameters.AddWithValue("@CARIKODU", personelcarikodu ?? "");

                        // The unboxing cast works only if ORAN comes back as a double. A missing
                        // row or another column type throws, and the rate falls back to 0.
                        personeloran = (double)persknt.ExecuteScalar();
                    }
                    catch
                    {
                        personeloran = 0;
                    }

                    // When an invoice number is filled, only the invoice path can run. With a rate
                    // of 0 nothing is written, and the agency-checkbox path is not tried.
                    if (faturanotxt.Text.Trim() != "")
                    {
                        if (personeloran != 0)
                        {
                            // toplam becomes TOPLAM divided by NETTUTAR of the invoice; for
                            // example, 118 / 100 gives 1.18. If no invoice row is read, both
                            // values stay 0.
                            double toplam = 0, topkdvsiz = 0;
                            try
                            {
                                SqlCommand siparisfatkart = new SqlCommand("Select NETTUTAR,TOPLAM FROM SIPARIS_FATURA  Where FATURANO=@FATURANO ", ANAMENUForm.baglanti);
                                siparisfatkart.Parameters.AddWithValue("@FATURANO", faturanotxt.Text);
                                SqlDataReader readersipfat = siparisfatkart.ExecuteReader();
                                if (readersipfat.Read())
                                {
                             topkdvsiz = Convert.ToDouble(readersipfat["NETTUTAR"].ToString());
                                     toplam = Convert.ToDouble(readersipfat["TOPLAM"].ToString());
                                    toplam = toplam / topkdvsiz;
                                }
                                readersipfat.Close();
                            }
                            catch
                            {
                            }
                            int sayac;

                            // The first REFERANS row for the commission is recorded under the
                            // department 'BANKA HAREKETLERİ' with the description 'BANKA HAREKET
                            // FİŞİ'.
                            SqlCommand refekntpers = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
                            refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                            sayac = (int)refekntpers.ExecuteScalar();

                            // refno is rebuilt as today's date followed by the new counter, as in
                            // data_yaz: "yyMMdd4" becomes "yyMMdd5", then "yyMMdd6".
                            refno = DateTime.Now.Date.ToString("yyMMdd") + sayac.ToString();
                            refekntpers.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
                            refekntpers.Parameters.Clear();
                            refekntpers.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
                            refekntpers.Parameters.AddWithValue("@REFNO", refno);
                            refekntpers.Parameters.AddWithValue("@FISNO", sayac.ToString());
                            refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                            refekntpers.ExecuteNonQuery();

                            string tarihtmp = tarihtxt.Text;
                            tarihtmp = tarihtmp.Substring(6, 4) + tarihtmp.Substring(3, 2) + tarihtmp.Substring(0, 2);
                            // The header for the personnel account always uses HARTIP 'T',
                            // whatever the register movement's type.
                            refekntpers = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@KOD,@KISAUNVAN,@TARIH,@SAAT,'T',@SUBE)", ANAMENUForm.baglanti);
                            refekntpers.Parameters.AddWithValue("@KOD", personelcarikodu ?? "");
                            refekntpers.Parameters.AddWithValue("@KISAUNVAN", personelkisaunvan);
                            refekntpers.Parameters.AddWithValue("@TARIH", tarihtmp);
                            refekntpers.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
                            refekntpers.Parameters.AddWithValue("@SUBE", subetxt.Text);
                            // The header just inserted supplies evrakno, returned by the insert.
                            SqlDataReader readercari3 = refekntpers.ExecuteReader();
                            if (readercari3.Read())
                            {
                                evrakno = readercari3["EVRAKNO"].ToString();
                            }
                            readercari3.Close();

                            // A new count is read after the insert above, so this second REFERANS
                            // row gets the next counter and the CARIHAR row below carries that
                            // second refno.
                            refekntpers = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
                            refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                            sayac = (int)refekntpers.ExecuteScalar();

                            refno = DateTime.Now.Date.ToString("yyMMdd") + sayac.ToString();
                            refekntpers.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
                            refekntpers.Parameters.Clear();
                            refekntpers.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
                            refekntpers.Parameters.AddWithValue("@REFNO", refno);
                            refekntpers.Parameters.AddWithValue("@FISNO", sayac.ToString());
                            refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                            refekntpers.ExecuteNonQuery();

                            // The personnel ledger row uses HARTIP 'A', TUR 'T', DEPARTMAN
                            // 'GUNLUK_ISLEMLER', and refno in both REFERANS and REFNO. It has no
                            // KASAID, so data_guncelle's delete never removes it.
                            refekntpers = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT)values ( @CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,'A',@TARIH,'T',@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR,'GUNLUK_ISLEMLER',@KASA,'N',@EVRAKNO,'',@REFERANS,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF,'0')", ANAMENUForm.baglanti);
                            refekntpers.Parameters.AddWithValue("@CARIKOD", personelcarikodu ?? "");
                            refekntpers.Parameters.AddWithValue("@CARIADI", personelkisaunvan);
                            refekntpers.Parameters.AddWithValue("@SUBE", subetxt.Text);
                            refekntpers.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                            refekntpers.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                            refekntpers.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                            refekntpers.Parameters.AddWithValue("@ACIKLAMA2", kisaunvantxt.Text);
                            // Commission = amount / 100 * (rate / toplam). With an amount of 1180,
                            // a rate of 5 and toplam 1.18, this is 11.8 * 4.237…, which "{0:F}"
                            // formats as 50.00 using the current culture's decimal separator.
                            refekntpers.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}" , (Convert.ToDouble(tutartxt.Text)/100)*(personeloran / toplam)));
                            refekntpers.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", (Convert.ToDouble(tutartxt.Text) / 100) * (personeloran / toplam)));
                            refekntpers.Parameters.AddWithValue("@KASA", doviztxt.Text);
                            refekntpers.Parameters.AddWithValue("@EVRAKNO", evrakno);
                            refekntpers.Parameters.AddWithValue("@REFERANS", refno);
                            refekntpers.Parameters.AddWithValue("@REFNO", refno);
                            // ODEMETARIHI takes the entry date from tarihtxt here, not the due
                            // date in vadetarihtxt.
                            refekntpers.Parameters.AddWithValue("@ODEMETARIHI", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                            refekntpers.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user);
                            refekntpers.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            refekntpers.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
                            refekntpers.ExecuteNonQuery();
                        }
                    }
                    else if (acentakomisyontxt.Checked)
                    {
                        int sayac;
                        SqlCommand refekntpers = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
                        refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                        sayac = (int)refekntpers.ExecuteScalar();

                        refno = DateTime.Now.Date.ToString("yyMMdd") + sayac.ToString();
                        refekntpers.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
                        refekntpers.Parameters.Clear();
                        refekntpers.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
                        refekntpers.Parameters.AddWithValue("@REFNO", refno);
                        refekntpers.Parameters.AddWithValue("@FISNO", sayac.ToString());
                        refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                        refekntpers.ExecuteNonQuery();

                        string tarihtmp = tarihtxt.Text;
                        tarihtmp = tarihtmp.Substring(6, 4) + tarihtmp.Substring(3, 2) + tarihtmp.Substring(0, 2);
                        refekntpers = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@KOD,@KISAUNVAN,@TARIH,@SAAT,'T',@SUBE)", ANAMENUForm.baglanti);
                        // These two text boxes are filled by acentakomisyontxt_CheckedChanged and
                        // may have been edited by the user since.
                        refekntpers.Parameters.AddWithValue("@KOD", apersonelcarikodutxt.Text);
                        refekntpers.Parameters.AddWithValue("@KISAUNVAN", apersonelkisaunvantxt.Text);
                        refekntpers.Parameters.AddWithValue("@TARIH", tarihtmp);
                        refekntpers.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
                        refekntpers.Parameters.AddWithValue("@SUBE", subetxt.Text);
                        SqlDataReader readercari4 = refekntpers.ExecuteReader();
                        if (readercari4.Read())
                        {
                            evrakno = readercari4["EVRAKNO"].ToString();
                        }
                        readercari4.Close();

                        refekntpers = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
                        refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                        sayac = (int)refekntpers.ExecuteScalar();

                        refno = DateTime.Now.Date.ToString("yyMMdd") + sayac.ToString();
                        refekntpers.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
                        refekntpers.Parameters.Clear();
                        refekntpers.Parameters.AddWithValue("@USERID", ANAMENUForm.user);
                        refekntpers.Parameters.AddWithValue("@REFNO", refno);
                        refekntpers.Parameters.AddWithValue("@FISNO", sayac.ToString());
                        refekntpers.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                        refekntpers.ExecuteNonQuery();

                        refekntpers = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT)values ( @CARIKOD,@CARIADI,@SUBE,'ANA','ANA',@DOVIZ,'A',@TARIH,'T',@ACIKLAMA,@ACIKLAMA2,@FIYAT,@ALACAKTUTAR,'GUNLUK_ISLEMLER',@KASA,'N',@EVRAKNO,'',@REFERANS,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,'','',@MASRAF,'0')", ANAMENUForm.baglanti);
                        refekntpers.Parameters.AddWithValue("@CARIKOD", apersonelcarikodutxt.Text);
                        refekntpers.Parameters.AddWithValue("@CARIADI", apersonelkisaunvantxt.Text);
                        refekntpers.Parameters.AddWithValue("@SUBE", subetxt.Text);
                        refekntpers.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                        refekntpers.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        refekntpers.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                        refekntpers.Parameters.AddWithValue("@ACIKLAMA2", kisaunvantxt.Text);
                        refekntpers.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", Convert.ToDouble(komisyontxt.EditValue)));
                        refekntpers.Parameters.AddWithValue("@ALACAKTUTAR", string.Format("{0:F}", Convert.ToDouble(komisyontxt.EditValue)));
                        refekntpers.Parameters.AddWithValue("@KASA", doviztxt.Text);
                        refekntpers.Parameters.AddWithValue("@EVRAKNO", evrakno);
                        refekntpers.Parameters.AddWithValue("@REFERANS", refno);
                        refekntpers.Parameters.AddWithValue("@REFNO", refno);
                        refekntpers.Parameters.AddWithValue("@ODEMETARIHI", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        refekntpers.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user);
                        refekntpers.Parameters.AddWithValue("@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        refekntpers.Parameters.AddWithValue("@MASRAF", masraftxt.Text);
                        refekntpers.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Opens the register picker and, on Yes, copies the static kasareh.kasakod and
        /// kasareh.kasadoviz. Focus then returns to kasatxt, so leaving it later runs
        /// KASATXT_Leave, which reads the currency again from KASA.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh frm = new kasareh();
            
           frm.ShowDialog();
            
            if (frm.DialogResult == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
                 
            }
            kasatxt.Focus();
        }

        /// <summary>
        /// Copies only the customer account number from the picker. kisaunvantxt keeps its text, so
        /// the code and the short name can disagree until the user edits the name box.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
      
           musteri_reh frm = new musteri_reh();
            
            frm.ShowDialog();
            
            if (frm.DialogResult == DialogResult.Yes)
            {
                carikodutxt.Text = musteri_reh.musterihesapno;
            }
            carikodutxt.Focus();
        }

        /// <summary>
        /// Parses with Convert.ToDateTime under the current culture. On failure it shows a message
        /// and moves focus back. A successful parse does not guarantee the fixed dd?MM?yyyy layout
        /// that the Substring calls in the save methods rely on.
        /// </summary>
        private void TARIHTXT_Leave(object sender, EventArgs e)
        {
            try
            {

                DateTime a = Convert.ToDateTime(tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                tarihtxt.Focus();
            }
        }

        /// <summary>
        /// Same check for the due date, which the save methods slice at positions 0, 3 and 6 into
        /// VADETARIH and ODEMETARIHI.
        /// </summary>
        private void VADETARIHTXT_Leave(object sender, EventArgs e)
        {
            try
            {

                DateTime a = Convert.ToDateTime(vadetarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                vadetarihtxt.Focus();
            }
        }

        /// <summary>
        /// F2 in the register code box opens the same picker as button1. The form's KeyDown handles
        /// only Return, Up, Down and Escape, so F2 reaches this handler.
        /// </summary>
        private void KASATXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e); 
            }
        }

        /// <summary>
        /// F2 in the branch box opens the branch picker.
        /// </summary>
        private void SUBETXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// Any Tag other than "1" is treated as a new entry, and both date boxes are set to today.
        /// With Tag "1", the amount already in tutartxt at load time is kept in sonuc2 for the
        /// balance check.
        /// </summary>
        private void kasa_fisiform_Load(object sender, EventArgs e)
        {
            if (this.Tag.ToString() != "1")
            {
                // ToShortDateString follows the current culture. The save methods expect the day,
                // month and year at positions 0, 3 and 6 of this text.
                tarihtxt.Text = DateTime.Now.ToShortDateString();
                vadetarihtxt.Text = DateTime.Now.ToShortDateString();
            }
            else
            {
                try
                {
                    sonuc2 = Convert.ToDouble(tutartxt.Text);
                }
                catch
                { 
                }
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The expense combo is cleared and refilled with every KASATIP description, in the
            // order the query returns them. masraflbl_Leave maps the chosen description back to
            // its code.
            masraflbl.Items.Clear();
            DataTable cdt = new DataTable();
            SqlCommand cc = new SqlCommand("Select ACIKLAMA From KASATIP ", ANAMENUForm.baglanti);
            SqlDataAdapter cda = new SqlDataAdapter(cc);
            cda.Fill(cdt);
            foreach (DataRow drc in cdt.Rows)
            {
                masraflbl.Items.Add(drc[0].ToString());
            }
            cdt.Clear();

            DataTable kisaunvan = new DataTable();
            // Loads the short names of MUSTERI rows whose KATAGORI is not 'customer'. The combo is
            // Sorted, and carifirmaaditxt_Leave resolves a chosen name to its CARIKODU.
            SqlDataAdapter cda2 = new SqlDataAdapter("Select KISAUNVAN From MUSTERI  Where KATAGORI NOT IN ('customer')  order by KISAUNVAN", ANAMENUForm.baglanti);
            cda2.Fill(kisaunvan);
            foreach (DataRow drc in kisaunvan.Rows)
            {
                kisaunvantxt.Items.Add(drc["KISAUNVAN"].ToString());
            }
            kisaunvan.Clear();

            // The connection is left closed at the end of loading. subetxt_Leave,
            // kasa_fisiform_Shown and masraflbl_Leave open it only if it is closed.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Looks up the typed register code in KASA and copies its DOVIZ into the read-only
        /// currency box. An unknown code shows the shared not-found message and returns focus to
        /// kasatxt.
        /// </summary>
        private void KASATXT_Leave(object sender, EventArgs e)
        {
            if (kasatxt.Text.Trim()!="")
            {
                ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
                SqlCommand ca = new SqlCommand("select  * from KASA Where KOD = @KOD", ANAMENUForm.baglanti);
                ca.Parameters.AddWithValue("@KOD", kasatxt.Text);
                SqlDataReader rdcari = ca.ExecuteReader();
                if (rdcari.Read())
                {
                    doviztxt.Text = rdcari["DOVIZ"].ToString();
                }
                else
                {
                    MessageBox.Show(ANAMENUForm.kayityokmesaji);
                    kasatxt.Focus();
                    return;
                }
                rdcari.Close();
            }

        }

        /// <summary>
        /// Opens the invoice picker. The invoice number it fills decides which commission path
        /// data_yaz_personel takes.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {

            siparis_fatura_reh frm = new siparis_fatura_reh();

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.Yes)
            {
                faturanotxt.Text = siparis_fatura_reh.faturano;
            }
            faturanotxt.Focus();
        }

        /// <summary>
        /// Checking the box shows the agency fields and fills them from the personnel account
        /// linked to the customer, then estimates the commission as amount / 100 * rate. For
        /// example, an amount of 1000 at a rate of 2.5 gives 25. When no linked account is found,
        /// personeloran keeps whatever value it had before.
        /// </summary>
        private void acentakomisyontxt_CheckedChanged(object sender, EventArgs e)
        {
            if (acentakomisyontxt.Checked)
            {
                apersonelcarikodutxt.Visible = true;
                apersonelkisaunvantxt.Visible = true;
                komisyontxt.Visible = true;

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand persknt = new SqlCommand("SELECT CARIPERSONEL FROM MUSTERI  Where CARIKODU=@CARIKODU ", ANAMENUForm.baglanti);
                persknt.Parameters.AddWithValue("@CARIKODU", carikodutxt.Text);
                apersonelcarikodutxt.Text = (string)persknt.ExecuteScalar();
                if (apersonelcarikodutxt.Text != "")
                {
                    persknt = new SqlCommand("SELECT * FROM MUSTERI  Where CARIKODU=@CARIKODU ", ANAMENUForm.baglanti);
                    persknt.Parameters.AddWithValue("@CARIKODU", apersonelcarikodutxt.Text);
                    SqlDataReader readerpers = persknt.ExecuteReader();
                    if (readerpers.Read())
                    {
                        apersonelkisaunvantxt.Text = readerpers["KISAUNVAN"].ToString();
                    }
                    readerpers.Close();

                    try
                    {
                        persknt = new SqlCommand("SELECT ORAN FROM PERSONEL_KOMISYON Where CARIKODU=@CARIKODU", ANAMENUForm.baglanti);
                        persknt.Parameters.AddWithValue("@CARIKODU", apersonelcarikodutxt.Text);

                        personeloran = (double)persknt.ExecuteScalar();
                    }
                    catch
                    {
                        personeloran = 0;

                    }
                }
                try
                {
                    // Uses tutartxt.EditValue. A failed conversion leaves komisyontxt unchanged.
                    komisyontxt.EditValue = Convert.ToDouble(tutartxt.EditValue) / 100 * personeloran;
                }
                catch
                { 
                }
            }
            else
            {
                // Unchecking only hides the fields; their values stay. data_yaz_personel tests
                // acentakomisyontxt.Checked, so hidden values are not used.
                apersonelcarikodutxt.Visible = false;
                apersonelkisaunvantxt.Visible = false;
                komisyontxt.Visible = false;
            }

        }

        /// <summary>
        /// Counts SUBE rows with the typed code. A count of 0 shows the shared branch-missing
        /// message and returns focus to the box.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (subetxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                SqlCommand scrc = new SqlCommand("Select Count(*) From SUBE Where KOD = @KOD", ANAMENUForm.baglanti);
                scrc.Parameters.AddWithValue("@KOD", subetxt.Text);
                int rcari = (int)scrc.ExecuteScalar();
                if (rcari <= 0)
                {
                    MessageBox.Show(ANAMENUForm.subeyokmesaji);
                    subetxt.Focus();
                }
                else
                {
                }
            }
        }

        private void saklabtn_Click(object sender, EventArgs e)
        {
            // Runs the balance check first so its warning appears before the field checks, and
            // saves nothing when it warns.
            TUTARTXT_Leave(sender, e);
            if (bakiyeyetersiz) return;
            // The first failing check shows its message and moves focus to its field, and nothing
            // is saved. The form stays open so the user can correct it.
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();

            }
            else if (hartiptxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                hartiptxt.Focus();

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
            else if (subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                subetxt.Focus();

            }
            else if (masraftxt.Text == "")
            {
                MessageBox.Show("masraf, işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                masraftxt.Focus();

            }
            
            else
            {
                // Tag "0" inserts and Tag "1" updates. Any other Tag saves nothing, but the form
                // still closes.
                if (Tag.ToString() == "0")
                {
                    data_yaz();
                    // The personnel commission runs after data_yaz, so it uses the connection
                    // data_yaz left open. It overwrites refno and evrakno with its own values.
                    if (ANAMENUForm.parametretahsilpersonel == "Y")
                    {
                        if (TAHSIL.Checked == true)
                        {
                            if (hartiptxt.Text == "NAKİT")
                            {
                                if (carikodutxt.Text.Trim() != "")
                                {
                                    data_yaz_personel();
                                }
                            }
                        }
                    }
                }
                else if (Tag.ToString() == "1")
                {
                    data_guncelle();
                }
                // Close runs only if the save calls return normally. An exception thrown by
                // data_yaz or data_guncelle leaves the form open.
                Close();
            }
        }

        /// <summary>
        /// Resolves the typed or chosen short name to its CARIKODU by exact match, using the first
        /// row found. With no match, carikodutxt keeps its previous value.
        /// </summary>
        private void carifirmaaditxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand ca = new SqlCommand("select  * from MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                ca.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                SqlDataReader rdcari = ca.ExecuteReader();
                if (rdcari.Read())
                {
                    carikodutxt.Text = rdcari["CARIKODU"].ToString();
                }
                rdcari.Close();
            }
        }

        /// <summary>
        /// In edit mode masraftxt can already hold a code when the form is shown. Its description
        /// is looked up in KASATIP; an unknown code clears the label and focuses the code box.
        /// </summary>
        private void kasa_fisiform_Shown(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                SqlCommand ca = new SqlCommand("select  * from KASATIP Where KOD = @KOD", ANAMENUForm.baglanti);
                ca.Parameters.AddWithValue("@KOD", masraftxt.Text);
                SqlDataReader rdcari = ca.ExecuteReader();
                if (rdcari.Read())
                {
                    masraflbl.Text = rdcari["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show(ANAMENUForm.kodyokmesaji);
                    masraflbl.Text = "";
                    masraftxt.Focus();
                    return;
                }
                rdcari.Close();
            }
        }

        /// <summary>
        /// When a second currency is entered, ex_orijinal recomputes the converted amount. Any
        /// exception from it is swallowed here, leaving extutartxt as it was.
        /// </summary>
        private void exdoviztxt_Leave(object sender, EventArgs e)
        {
            if (exdoviztxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand scc = new SqlCommand("Select COUNT(*) from DOVCINS Where KOD=@KOD", ANAMENUForm.baglanti);
                scc.Parameters.AddWithValue("@KOD", exdoviztxt.Text.Trim());
                int rrc = (int)scc.ExecuteScalar();
                 

                try
                {
                    ex_orijinal();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Converts the amount from the register currency into the second currency using the newest
        /// KURLAR row, ordered by TARIH. Each currency's column name is a rate-type prefix followed
        /// by the currency code. The method does nothing when doviztxt is empty.
        /// </summary>
        void ex_orijinal()
        {
            try
            {
                if (doviztxt.Text != "")
                {
                    double fiyatcinsi = 0;
                    double fiyatcinsk = 0;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    string fiyatcins = doviztxt.Text;
                    string fiyatck = exdoviztxt.Text;
                    // ANAMENUForm.kurtipi selects the column prefix: "0" gives DA_, "1" gives DS_,
                    // "2" gives EA_ and "3" gives ES_. Any other value gives DS_.
                    string kurtipi = "DS_";
                    if (ANAMENUForm.kurtipi == "0")
                    {
                        kurtipi = "DA_";
                    }
                    else if (ANAMENUForm.kurtipi == "1")
                    {
                        kurtipi = "DS_";
                    }
                    else if (ANAMENUForm.kurtipi == "2")
                    {
                        kurtipi = "EA_";
                    }
                    else if (ANAMENUForm.kurtipi == "3")
                    {
                        kurtipi = "ES_";
                    }
                    else
                    {
                        kurtipi = "DS_";
                    }

                    // The code HAS reads the ONS_GOLD column. Any other code gets the prefix, so
                    // with kurtipi "1" a code X becomes column DS_X.
                    if (fiyatcins == "HAS")
                    {
                        fiyatcins = "ONS_GOLD";
                    }
                    else
                    {
                        fiyatcins = kurtipi + fiyatcins;
                    }

                    if (fiyatck == "HAS")
                    {
                        fiyatck = "ONS_GOLD";
                    }
                    else
                    {
                        fiyatck = kurtipi + fiyatck;
                    }

                    // Column names are built from text, so each is wrapped in brackets with any
                    // "]" doubled. This keeps a code from ending the bracketed name early.
                    SqlCommand cc = new SqlCommand("Select TOP 1 [" + fiyatcins.Replace("]", "]]") + "],[" + fiyatck.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader rrc = cc.ExecuteReader();
                    if (rrc.Read())
                    {
                        if (doviztxt.Text == "HAS")
                        {
                            // For HAS, the ONS_GOLD value is divided by 31.1 and multiplied by
                            // ANAMENUForm.USD before use as a rate.
                            fiyatcinsi = Convert.ToDouble(rrc[0].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            fiyatcinsi = Convert.ToDouble(rrc[0].ToString());
                        }
                        if (exdoviztxt.Text == "HAS")
                        {
                            fiyatcinsk = Convert.ToDouble(rrc[1].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            fiyatcinsk = Convert.ToDouble(rrc[1].ToString());
                        }

                    }
                    rrc.Close();

                    // Converted amount = amount * source rate / target rate. For example, 100 at a
                    // source rate of 30 and a target rate of 32 gives 93.75.
                    double ll = Convert.ToDouble(tutartxt.Text);
                    extutartxt.EditValue = ll * fiyatcinsi / fiyatcinsk;

                }

            }
            catch
            { }
        }

        /// <summary>
        /// F2 in the short-name combo opens the customer picker, as hesapsec does.
        /// </summary>
        private void kisaunvantxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Maps a chosen or typed description back to its KASATIP code and normalises the label to
        /// the stored text. An unknown description clears the label and focuses the code box.
        /// </summary>
        private void masraflbl_Leave(object sender, EventArgs e)
        {
            if (masraflbl.Text != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                SqlCommand ca = new SqlCommand("select  * from KASATIP Where ACIKLAMA = @ACIKLAMA", ANAMENUForm.baglanti);
                ca.Parameters.AddWithValue("@ACIKLAMA", masraflbl.Text);
                SqlDataReader rdcari = ca.ExecuteReader();
                if (rdcari.Read())
                {
                    masraftxt.Text = rdcari["KOD"].ToString();
                    masraflbl.Text = rdcari["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show(ANAMENUForm.kodyokmesaji);
                    masraflbl.Text = "";
                    masraftxt.Focus();
                    return;
                }
                rdcari.Close();
            }
        }

        /// <summary>
        /// Opens the account picker. Code and label are copied only on Yes and only when the picked
        /// code is non-empty.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            hesapreh frm = new hesapreh();
         
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    masraftxt.Text = hesapreh.akod;
                    masraflbl.Text = hesapreh.aaciklama;
                }
            }
            masraftxt.Focus();
        }

        /// <summary>
        /// F2 in the read-only expense code box opens the account picker.
        /// </summary>
        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button5_Click(sender, e);
        }

        /// <summary>
        /// The flag is set first and cleared only on the last line, so every early return leaves
        /// bakiyeyetersiz true. The balance is checked only for a NAKİT TEDİYE with an amount and a
        /// register; all other entries pass. A new entry sums ALACAK-BORC over the register's rows
        /// for the chosen branch. An edited entry ignores the branch and adds back sonuc2: a
        /// balance of 500 with an old amount of 200 allows up to 700.
        /// </summary>
        private void TUTARTXT_Leave(object sender, EventArgs e)
        {
            bakiyeyetersiz = true;
            if (tutartxt.Text!="" && TEDIYE.Checked==true && hartiptxt.Text=="NAKİT" && kasatxt.Text!="")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlsrg = new SqlCommand();
                sqlsrg.CommandType = CommandType.Text;
                sqlsrg.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();

                if (Tag.ToString() != "1")
                {
                    try
                    {
                        sqlsrg.CommandText = "SELECT SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' and KASA = @KASA and SUBE=@SUBE";
                        sqlsrg.Parameters.AddWithValue("@KASA", kasatxt.Text);
                        sqlsrg.Parameters.AddWithValue("@SUBE", subetxt.Text);
                        // SUM returns NULL when no rows match, and the double cast then throws.
                        // The catch shows the same warning, so a register with no qualifying rows
                        // always fails the check.
                        double bakiye = (double)sqlsrg.ExecuteScalar();
                        bakiye = Convert.ToDouble(string.Format("{0:N3}", bakiye));
                        if (bakiye < Convert.ToDouble(tutartxt.Text))
                        {
                            MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tutartxt.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tutartxt.Focus();
                        return;
                    }                
                }
                else
                {
                    try
                    {
                        sqlsrg.CommandText = "SELECT SUM(ALACAK-BORC) AS BAKIYE FROM KASAHAR Where HARTIP ='N' and SENETGONDERILDI = 'N' and DURUM='K' and KASA = @KASA";
                        sqlsrg.Parameters.AddWithValue("@KASA", kasatxt.Text);
                        double bakiye = (double)sqlsrg.ExecuteScalar();
                        // sonuc2 is added before rounding, so in edit mode the entry's previous
                        // amount counts as available.
                        bakiye=Convert.ToDouble(string.Format("{0:N3}", (bakiye+sonuc2)));

                        if (bakiye < Convert.ToDouble(tutartxt.Text))
                        {
                            MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tutartxt.Focus();
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(" kasa bakiyesi işlem için yeterli değil, kontrol ediniz..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tutartxt.Focus();
                        return;
                    }
                }
            }
            bakiyeyetersiz = false;
        }

        private void hartiptxt_Leave(object sender, EventArgs e)
        {
            // Any value other than the listed types is replaced by NAKİT.
            if (hartiptxt.Text != "NAKİT" && hartiptxt.Text != "CEK" && hartiptxt.Text != "ÇEK" && hartiptxt.Text != "SENET")
            {
                hartiptxt.Text = "NAKİT";
            }
        }

    }
}
