/*
 * A dialog for exchanging an amount held in one cash box (the source, kasatxt) for another cash
 * box's currency (the target, hkasatxt). Leaving or picking a box reads its currency from the KASA
 * table or the kasareh picker, and ex_hesapla then prices the exchange from the newest KURLAR row.
 * The leave handlers on the amount, rate and total boxes keep the three values consistent through
 * the static kaynakfiyat. Saving runs button3_Click's checks and then data_yaz, which writes two
 * REFERANS and two CARIHAR rows. Every database step uses the shared ANAMENUForm.baglanti
 * connection, so most methods close and reopen it before use.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace FENSAZO
{
    public partial class exchange_ekleform : Form
    {
        #region değere göre değişkenler
        /// <summary>
        /// Price of the source currency from the latest KURLAR row, set by ex_hesapla.
        /// fiyattxt_Leave and tutartxt_Leave read it later. Because it is static, it keeps its last
        /// value across form instances, including when no rate row is found.
        /// </summary>
        public static Decimal kaynakfiyat;
        /// <summary>
        /// Price of the target currency from the same KURLAR row. It is the divisor in ex_hesapla,
        /// and it is also copied into fiyattxt as the default rate.
        /// </summary>
        public static Decimal hedeffiyat;
        /// <summary>
        /// Context the caller sets before showing the form. extarih must have the year at
        /// characters 6-9, the month at 3-4 and the day at 0-1, because every insert slices it into
        /// yyyyMMdd. data_yaz rebuilds refno on each leg it writes.
        /// </summary>
        public static String exdoviz, excarikodu, excariadi, exsube, extarih, exevrakno, exbelgeno, extur, refno;
        /// <summary>
        /// When the form is opened with Tag "1", exchange_ekleform_Shown fills the old* values from
        /// the existing CARIHAR row. No other method here reads them.
        /// </summary>
        public static string olddoviz = "", oldhdoviz = "", oldkasa = "", oldhkasa = "", exbolum, exbanko, oldrefno = "", oldsube = "", oldbolum, oldbanko, oldtutar = "", oldhtutar = "";
        #endregion
        public exchange_ekleform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the two cash-box movements of an exchange into KASAHAR. The source box gets a
        /// BORC row typed 'TEDİYE' and the target box gets an ALACAK row typed 'TAHSİL'. Both rows
        /// carry the current refno in REFNO and BAGLANTI, which is how they can be matched to each
        /// other.
        /// </summary>
        private void kasa_guncelle()
        {
            #region giren kasaya yaz 

            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            // The command runs on the shared connection, which is closed and reopened so it starts
            // in a known open state whatever the previous handler left behind.
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            String odemetarihi = odemetarihitxt.Text;
            komut.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)values (@ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ," + System.Convert.ToDouble(string.Format("{0:n2}", cikanmiktartxt.Text)).ToString() + ",'TEDİYE','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@REFNO,'N')";
            komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@KASA", kasatxt.Text);
            komut.Parameters.AddWithValue("@CARIKOD", excarikodu ?? "");
            komut.Parameters.AddWithValue("@CARIADI", excariadi ?? "");
            komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            // Reorders the dd/MM/yyyy-shaped text into yyyyMMdd by taking the year (chars 6-9),
            // then the month (3-4), then the day (0-1). A string shorter than 10 characters throws
            // here.
            komut.Parameters.AddWithValue("@TARIH", extarih.Substring(6, 4) + extarih.Substring(3, 2) + extarih.Substring(0, 2));
            // odemetarihitxt is masked as 00/00/0000 and its Text includes the separators, so the
            // same slice positions apply to it.
            komut.Parameters.AddWithValue("@VADETARIH", odemetarihi.Substring(6, 4) + odemetarihi.Substring(3, 2) + odemetarihi.Substring(0, 2));
            komut.Parameters.AddWithValue("@SUBE", exsube ?? "");
            komut.Parameters.AddWithValue("@REFNO", refno ?? "");
            komut.ExecuteNonQuery();
            #endregion
            #region hedef kasaya yaz

            SqlCommand komut2 = new SqlCommand();
            komut2.CommandType = CommandType.Text;
            komut2.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Mirror of the first insert for the target box. Here the converted total from
            // tutartxt goes into ALACAK, and no CARIADI is written.
            komut2.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)values (@ACIKLAMA,@KASA,@CARIKOD,@DOVIZ," + System.Convert.ToDouble(string.Format("{0:n2}", tutartxt.Text)).ToString() + ",'TAHSİL','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@REFNO,'N')";
            komut2.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            komut2.Parameters.AddWithValue("@KASA", hkasatxt.Text);
            komut2.Parameters.AddWithValue("@CARIKOD", excarikodu ?? "");
            komut2.Parameters.AddWithValue("@DOVIZ", hdoviztxt.Text);
            komut2.Parameters.AddWithValue("@TARIH", extarih.Substring(6, 4) + extarih.Substring(3, 2) + extarih.Substring(0, 2));
            komut2.Parameters.AddWithValue("@VADETARIH", odemetarihi.Substring(6, 4) + odemetarihi.Substring(3, 2) + odemetarihi.Substring(0, 2));
            komut2.Parameters.AddWithValue("@SUBE", exsube ?? "");
            komut2.Parameters.AddWithValue("@REFNO", refno ?? "");
            komut2.ExecuteNonQuery();
            #endregion
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Prices the exchange from the newest KURLAR row. Column names are built as "DS_" plus the
        /// currency code, except that "HAS" maps to ONS_GOLD. The durum parameter is not read.
        /// Nothing happens unless both currency boxes are filled, even though the codes actually
        /// looked up are the parameters.
        /// </summary>
        private void ex_hesapla(string kaynakdoviz = "", string hedefdoviz = "", string durum = "")
        {
            if (doviztxt.Text != "" && hdoviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                if (kaynakdoviz == "HAS")
                {
                    kaynakdoviz = "ONS_GOLD";
                }
                else
                {
                    kaynakdoviz = "DS_" + kaynakdoviz;
                }

                if (hedefdoviz == "HAS")
                {
                    hedefdoviz = "ONS_GOLD";
                }
                else
                {
                    hedefdoviz = "DS_" + hedefdoviz;
                }
                // TOP 1 ordered by TARIH descending selects the most recent rate row. Doubling any
                // ']' keeps each code inside its bracketed column name.
                SqlCommand komut = new SqlCommand("Select TOP 1 [" + kaynakdoviz.Replace("]", "]]") + "],[" + hedefdoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    if (doviztxt.Text == "HAS")
                    {
                        // A HAS price is derived as ONS_GOLD / 31.1 * ANAMENUForm.USD. For
                        // example, 2000 / 31.1 * 30 gives about 1929.26.
                        kaynakfiyat = System.Convert.ToDecimal(System.Convert.ToDouble(oku[0].ToString()) / 31.1 * ANAMENUForm.USD);
                    }
                    else
                    {
                        kaynakfiyat = System.Convert.ToDecimal(oku[0].ToString());
                    }

                    if (hdoviztxt.Text == "HAS")
                    {
                        hedeffiyat = System.Convert.ToDecimal(System.Convert.ToDouble(oku[1].ToString()) / 31.1 * ANAMENUForm.USD);
                    }
                    else
                    {
                        hedeffiyat = System.Convert.ToDecimal(oku[1].ToString());
                    }
                }

                oku.Close();
                // tutar = amount out × source price ÷ target price. For example, 100 out at a
                // source price of 30 and a target price of 33 gives 90.909. Decimal division
                // throws DivideByZeroException if hedeffiyat is 0.
                tutartxt.Value = cikanmiktartxt.Value * (kaynakfiyat / hedeffiyat);
                // Shows the target price as the rate. fiyattxt_Leave and tutartxt_Leave can
                // override it afterwards.
                fiyattxt.Value = hedeffiyat;
            }
        }

        /// <summary>
        /// Saves the exchange as two CARIHAR legs, each under its own REFERANS entry. The outgoing
        /// amount is booked in the source currency and the converted total in the target currency.
        /// The current balance in the source currency decides which of the two legs is the debit
        /// and which is the credit.
        /// </summary>
        private void data_yaz()
        {
            #region değerlendirme kısmı

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            double degerlendir = 0;
            try
            {
                // Balance is credits minus debits for the account in carihareketfoyu.carifirmakod,
                // in the source currency, counting only rows with a positive FIYAT whose HARTIP is
                // not 'S'.
                SqlCommand degerlndir = new SqlCommand("select SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE from CARIHAR Where CARIKOD =@CARIKOD and DOVIZ =@DOVIZ and FIYAT >0  and HARTIP <>'S'", ANAMENUForm.baglanti);
                degerlndir.Parameters.AddWithValue("@CARIKOD", Convert.ToString(carihareketfoyu.carifirmakod) ?? "");
                degerlndir.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                // When there are no matching rows, SUM returns NULL, and casting DBNull to Double
                // throws. Any exception here therefore falls through to a balance of 0, which
                // selects the else branch.
                degerlendir = (Double)degerlndir.ExecuteScalar();
            }
            catch
            {
                degerlendir = 0;
            }

            // With a positive balance, the outgoing leg goes to BORCTUTAR and the incoming leg to
            // ALACAKTUTAR. The else branch swaps these two columns by listing them in the opposite
            // order.
            if (degerlendir > 0)
            {
                #region ref ve fiş no

                // refno is the six yyMMdd digits followed by the count of today's REFERANS rows
                // plus one. With 4 rows already present, the result is the date digits followed by
                // 5, with no padding.
                refno = DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand komut = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                Int32 fisno = (Int32)komut.ExecuteScalar();
                refno = refno + fisno;
                // eklekomut1 is the same object as komut. The query text is replaced and the
                // insert is run through komut.
                SqlCommand eklekomut1 = komut;
                eklekomut1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,'" + fisno + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','exchange HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                eklekomut1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                eklekomut1.Parameters.AddWithValue("@REFNO", refno);
                komut.ExecuteNonQuery();
                #endregion

                // Outgoing leg: FIYAT is 1, BORCTUTAR is the amount out formatted with {0:F} (two
                // decimals, so 90.909 becomes "90.91"), and MADEN records the target currency.
                SqlCommand eklekomut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,MADEN,ADET,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,KURTARIHI,DEPARTMAN,EVRAKNO,BELGENO,REFNO,FIRSTUSER,FIRSTTIME)values (@CARIKOD,@CARIADI,@SUBE,@BOLUM,@BANKO,@DOVIZ,'EX',@TARIH,'DV',@MADEN,'" + 0 + "',@ACIKLAMA,@ACIKLAMA2,'" + 1 + "'," + string.Format("{0:F}", Convert.ToDouble(cikanmiktartxt.Text)) + ",'" + 0 + "',@KURTARIHI,'GUNLUK_ISLEMLER',@EVRAKNO,@BELGENO,@REFNO,@FIRSTUSER,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                eklekomut.Parameters.AddWithValue("@CARIKOD", excarikodu ?? "");
                eklekomut.Parameters.AddWithValue("@CARIADI", excariadi ?? "");
                eklekomut.Parameters.AddWithValue("@SUBE", exsube ?? "");
                eklekomut.Parameters.AddWithValue("@BOLUM", exbolum ?? "");
                eklekomut.Parameters.AddWithValue("@BANKO", exbanko ?? "");
                eklekomut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                eklekomut.Parameters.AddWithValue("@TARIH", extarih.Substring(6, 4) + extarih.Substring(3, 2) + extarih.Substring(0, 2));
                eklekomut.Parameters.AddWithValue("@MADEN", hdoviztxt.Text);
                eklekomut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                eklekomut.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text);
                eklekomut.Parameters.AddWithValue("@KURTARIHI", ANAMENUForm.kurlarTARIH ?? "");
                eklekomut.Parameters.AddWithValue("@EVRAKNO", exevrakno ?? "");
                eklekomut.Parameters.AddWithValue("@BELGENO", exbelgeno ?? "");
                eklekomut.Parameters.AddWithValue("@REFNO", refno);
                eklekomut.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                eklekomut.ExecuteNonQuery();

                #region ref ve fiş no

                // Recounts after the first REFERANS insert, so the second leg gets the next
                // number: 6 in the example above.
                refno = DateTime.Now.Date.ToString("yyMMdd");
                komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                fisno = (Int32)komut.ExecuteScalar();
                refno = refno + fisno;
                SqlCommand eklekomut12 = komut;
                eklekomut12.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,'" + fisno + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','exchange HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                // komut still holds @USERID and @REFNO from the first insert, so they are cleared
                // before being added again with the new refno.
                eklekomut12.Parameters.Clear();
                eklekomut12.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                eklekomut12.Parameters.AddWithValue("@REFNO", refno);
                komut.ExecuteNonQuery();
                #endregion

                // Incoming leg: booked in the target currency, with FIYAT set to the rate box and
                // ALACAKTUTAR set to the converted total.
                SqlCommand eklekomut2 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,MADEN,ADET,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,BORCTUTAR,KURTARIHI,DEPARTMAN,EVRAKNO,BELGENO,REFNO,FIRSTUSER,FIRSTTIME)values (@CARIKOD,@CARIADI,@SUBE,@BOLUM,@BANKO,@DOVIZ,'EX',@TARIH,'DV',@MADEN,'" + 0 + "',@ACIKLAMA,@ACIKLAMA2," + string.Format("{0:F}", Convert.ToDouble(fiyattxt.Text)) + "," + string.Format("{0:F}", Convert.ToDouble(tutartxt.Text)) + "," + 0 + ",@KURTARIHI,'GUNLUK_ISLEMLER',@EVRAKNO,@BELGENO,@REFNO,@FIRSTUSER,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                eklekomut2.Parameters.AddWithValue("@CARIKOD", excarikodu ?? "");
                eklekomut2.Parameters.AddWithValue("@CARIADI", excariadi ?? "");
                eklekomut2.Parameters.AddWithValue("@SUBE", exsube ?? "");
                eklekomut2.Parameters.AddWithValue("@BOLUM", exbolum ?? "");
                eklekomut2.Parameters.AddWithValue("@BANKO", exbanko ?? "");
                eklekomut2.Parameters.AddWithValue("@DOVIZ", hdoviztxt.Text);
                eklekomut2.Parameters.AddWithValue("@TARIH", extarih.Substring(6, 4) + extarih.Substring(3, 2) + extarih.Substring(0, 2));
                eklekomut2.Parameters.AddWithValue("@MADEN", hdoviztxt.Text);
                eklekomut2.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                eklekomut2.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text);
                eklekomut2.Parameters.AddWithValue("@KURTARIHI", ANAMENUForm.kurlarTARIH ?? "");
                eklekomut2.Parameters.AddWithValue("@EVRAKNO", exevrakno ?? "");
                eklekomut2.Parameters.AddWithValue("@BELGENO", exbelgeno ?? "");
                eklekomut2.Parameters.AddWithValue("@REFNO", refno);
                eklekomut2.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                eklekomut2.ExecuteNonQuery();
            }
            else
            {
                #region referans endeksleme ve kaynagın cıkarılma işlemi

                refno = DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand komut = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                Int32 fisno = (Int32)komut.ExecuteScalar();
                refno = refno + fisno;
                SqlCommand eklekomut1 = komut;
                eklekomut1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,'" + fisno + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','exchange HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                eklekomut1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                eklekomut1.Parameters.AddWithValue("@REFNO", refno);
                komut.ExecuteNonQuery();

                // Same as the outgoing leg above, except that the column list puts ALACAKTUTAR
                // before BORCTUTAR, so the amount out lands in ALACAKTUTAR.
                SqlCommand eklekomut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,MADEN,ADET,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,BORCTUTAR,KURTARIHI,DEPARTMAN,EVRAKNO,BELGENO,REFNO,FIRSTUSER,FIRSTTIME)values (@CARIKOD,@CARIADI,@SUBE,@BOLUM,@BANKO,@DOVIZ,'EX',@TARIH,'DV',@MADEN,'" + 0 + "',@ACIKLAMA,@ACIKLAMA2,'" + 1 + "'," + string.Format("{0:F}", Convert.ToDouble(cikanmiktartxt.Text)) + ",'" + 0 + "',@KURTARIHI,'GUNLUK_ISLEMLER',@EVRAKNO,@BELGENO,@REFNO,@FIRSTUSER,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                eklekomut.Parameters.AddWithValue("@CARIKOD", excarikodu ?? "");
                eklekomut.Parameters.AddWithValue("@CARIADI", excariadi ?? "");
                eklekomut.Parameters.AddWithValue("@SUBE", exsube ?? "");
                eklekomut.Parameters.AddWithValue("@BOLUM", exbolum ?? "");
                eklekomut.Parameters.AddWithValue("@BANKO", exbanko ?? "");
                eklekomut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
                eklekomut.Parameters.AddWithValue("@TARIH", extarih.Substring(6, 4) + extarih.Substring(3, 2) + extarih.Substring(0, 2));
                eklekomut.Parameters.AddWithValue("@MADEN", hdoviztxt.Text);
                eklekomut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                eklekomut.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text);
                eklekomut.Parameters.AddWithValue("@KURTARIHI", ANAMENUForm.kurlarTARIH ?? "");
                eklekomut.Parameters.AddWithValue("@EVRAKNO", exevrakno ?? "");
                eklekomut.Parameters.AddWithValue("@BELGENO", exbelgeno ?? "");
                eklekomut.Parameters.AddWithValue("@REFNO", refno);
                eklekomut.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                eklekomut.ExecuteNonQuery();

                #endregion

                #region referansı endeksleme ve hedefin tahsil edilmesi işlemi

                refno = DateTime.Now.Date.ToString("yyMMdd");
                komut.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                fisno = (Int32)komut.ExecuteScalar();
                refno = refno + fisno;
                SqlCommand eklekomut12 = komut;
                eklekomut12.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,'" + fisno + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','exchange HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
                // The reused command already carries the first leg's parameters, so they are
                // cleared before being added again.
                eklekomut12.Parameters.Clear();
                eklekomut12.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                eklekomut12.Parameters.AddWithValue("@REFNO", refno);
                komut.ExecuteNonQuery();
                // The incoming leg here lists BORCTUTAR first, so the converted total is stored as
                // a debit.
                SqlCommand eklekomut2 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,MADEN,ADET,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,KURTARIHI,DEPARTMAN,EVRAKNO,BELGENO,REFNO,FIRSTUSER,FIRSTTIME)values (@CARIKOD,@CARIADI,@SUBE,@BOLUM,@BANKO,@DOVIZ,'EX',@TARIH,'DV',@MADEN,'" + 0 + "',@ACIKLAMA,@ACIKLAMA2," + string.Format("{0:F}", Convert.ToDouble(fiyattxt.Text)) + "," + string.Format("{0:F}", Convert.ToDouble(tutartxt.Text)) + "," + 0 + ",@KURTARIHI,'GUNLUK_ISLEMLER',@EVRAKNO,@BELGENO,@REFNO,@FIRSTUSER,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                eklekomut2.Parameters.AddWithValue("@CARIKOD", excarikodu ?? "");
                eklekomut2.Parameters.AddWithValue("@CARIADI", excariadi ?? "");
                eklekomut2.Parameters.AddWithValue("@SUBE", exsube ?? "");
                eklekomut2.Parameters.AddWithValue("@BOLUM", exbolum ?? "");
                eklekomut2.Parameters.AddWithValue("@BANKO", exbanko ?? "");
                eklekomut2.Parameters.AddWithValue("@DOVIZ", hdoviztxt.Text);
                eklekomut2.Parameters.AddWithValue("@TARIH", extarih.Substring(6, 4) + extarih.Substring(3, 2) + extarih.Substring(0, 2));
                eklekomut2.Parameters.AddWithValue("@MADEN", hdoviztxt.Text);
                eklekomut2.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                eklekomut2.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text);
                eklekomut2.Parameters.AddWithValue("@KURTARIHI", ANAMENUForm.kurlarTARIH ?? "");
                eklekomut2.Parameters.AddWithValue("@EVRAKNO", exevrakno ?? "");
                eklekomut2.Parameters.AddWithValue("@BELGENO", exbelgeno ?? "");
                eklekomut2.Parameters.AddWithValue("@REFNO", refno);
                eklekomut2.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                eklekomut2.ExecuteNonQuery();
                #endregion

            }
            // Reached only when no insert threw. An exception propagates to button3_Click instead.
            ANAMENUForm.baglanti.Close();
            #endregion
        }

        private void exchange_ekle_Load(object sender, EventArgs e)
        {
            // The payment-date box is disabled in the designer, so this value is the only one it
            // gets. Eight digits fill the 00/00/0000 mask as day, month, year.
            odemetarihitxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the same cash-box picker as the button next to the field.
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
                kasatxt.Focus();
            }
        }

        /// <summary>
        /// Lets the user pick the source box from the kasareh dialog. On DialogResult.Yes, the box
        /// code and currency are read from kasareh's static fields. Any other result leaves both
        /// fields unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            kasareh kasa = new kasareh();
            if (kasa.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }

        /// <summary>
        /// Picks the target box the same way, then reprices immediately, because the target
        /// currency may have changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh kasa = new kasareh();
            if (kasa.ShowDialog() == DialogResult.Yes)
            {
                hkasatxt.Text = kasareh.kasakod;
                hdoviztxt.Text = kasareh.kasadoviz;
                ex_hesapla(doviztxt.Text, hdoviztxt.Text);
            }
            hkasatxt.Focus();
        }

        private void hkasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
                hkasatxt.Focus();
            }
        }

        private void exchange_ekleform_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys act form-wide. Enter or Down moves to the next tab
            // stop, Up moves to the previous one, and Escape closes without saving.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void exchange_ekleform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is upper-cased before the focused control receives it.
            string Eingabe = e.KeyChar.ToString().ToUpper();
            char[] array = Eingabe.ToCharArray();
            e.KeyChar = array[0];

            if (this.ActiveControl == fiyattxt || this.ActiveControl == tutartxt)
            {
                // Letters are swallowed while the rate or total box is focused.
                e.Handled = Char.IsLetter(e.KeyChar);
            }

            // A comma is suppressed and a '.' is sent in its place, so decimals are always typed
            // with a dot.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// Save handler. The checks run in order, and the first one that fails shows its message
        /// and focuses the offending field. Because the box comparison comes first, two empty boxes
        /// report "same box" rather than "not selected".
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (kasatxt.Text == hkasatxt.Text)
            {
                MessageBox.Show("giren kasa ile çıkan kasa aynı olamaz, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                hkasatxt.Focus();
            }
            else
                if (kasatxt.Text == "")
                {
                    MessageBox.Show("çıkan kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    kasatxt.Focus();
                }
                else
                    if (cikanmiktartxt.Text == "" || cikanmiktartxt.Text == "0")
                    {
                        MessageBox.Show("çıkan miktar girilmemiş seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cikanmiktartxt.Focus();
                    }
                    else
                        if (hkasatxt.Text == "")
                        {
                            MessageBox.Show("hedef kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            hkasatxt.Focus();
                        }
                        else
                            if (doviztxt.Text == "")
                            {
                                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                doviztxt.Focus();
                            }
                            else
                                if (hdoviztxt.Text == "")
                                {
                                    MessageBox.Show("hedef döviz seçilmemiş, kontrol ediniz...!", "HATA.!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    hdoviztxt.Focus();
                                }
            
            else
            {
                try
                {
                    // Any exception from the database writes keeps the form open with a generic
                    // message. Rows inserted before the failure are not removed here.
                    data_yaz();
                }
                catch
                {
                    MessageBox.Show("hatalı yada eksik işlemler var, kotrol edip tekrar deneyiniz..", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cikanmiktartxt.Focus();
                    return;
                }
                Close();
            }
        }



        /// <summary>
        /// Reprices each time the target box is entered, using whatever currencies are currently
        /// shown.
        /// </summary>
        private void hkasatxt_Enter(object sender, EventArgs e)
        {
            ex_hesapla(doviztxt.Text, hdoviztxt.Text);
        }

        private void cikanmiktartxt_Leave(object sender, EventArgs e)
        {
            // A zero amount sends focus back, so the user cannot leave the field until an amount
            // is entered.
            if (cikanmiktartxt.Value == 0)
            {
                MessageBox.Show("cikan miktarı belirtmeden geçemezsiniz..", "HATA");
                cikanmiktartxt.Focus();
                return;
            }
            else
            {
                // Reprices before reformatting, so the summary below includes the fresh total and
                // rate.
                ex_hesapla(doviztxt.Text, hdoviztxt.Text);
                cikanmiktartxt.Text = string.Format("{0:N3}", Convert.ToDouble(cikanmiktartxt.Text));
                // Rebuilds the free-text summary from the current currencies, amounts and rate.
                aciklama2txt.Text = "ÇIKAN DÖVİZ: " + doviztxt.Text + " ÇIKAN MİKTAR: " + cikanmiktartxt.Value.ToString() + " => GİREN DÖVİZ: " + hdoviztxt.Text + "  GİREN MİKTAR: " + tutartxt.Text + " KUR: " + fiyattxt.Text;
            }
        }

        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            // A manually entered rate replaces the target price. For example, 100 × 30 ÷ 32 gives
            // a total of 93.75. A rate of 0 throws DivideByZeroException.
            tutartxt.Value = cikanmiktartxt.Value * (kaynakfiyat / fiyattxt.Value);
        }

        /// <summary>
        /// Looks up the typed target box code in KASA and takes its currency. An unknown code
        /// leaves the old currency and summary in place.
        /// </summary>
        private void hkasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand("select  * from KASA Where KOD = @KOD", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@KOD", hkasatxt.Text);
            SqlDataReader oku = komut.ExecuteReader();
            if (oku.Read())
            {
                hdoviztxt.Text = oku["DOVIZ"].ToString();
                aciklama2txt.Text = "KAYNAK DÖVİZ: " + doviztxt.Text + " KAYNAK MİKTAR: " + cikanmiktartxt.Value.ToString() + " => HEDEF DÖVİZ: " + hdoviztxt.Text + "  HEDEF MİKTAR: " + tutartxt.Value.ToString() + " KUR: " + fiyattxt.Value.ToString();
            }
            // Closing the connection also ends the open reader. Repricing then runs through
            // hkasatxt_Enter, which reopens the connection.
            ANAMENUForm.baglanti.Close();
            hkasatxt_Enter(sender, e);
        }

        /// <summary>
        /// Source-side counterpart of hkasatxt_Leave. It does not reprice, and it leaves the
        /// connection open for the next handler to close and reopen.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand("select  * from KASA Where KOD = @KOD", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@KOD", kasatxt.Text);
            SqlDataReader oku = komut.ExecuteReader();
            if (oku.Read())
            {
                doviztxt.Text = oku["DOVIZ"].ToString();
                aciklama2txt.Text = "ÇIKAN DÖVİZ: " + doviztxt.Text + " ÇIKAN MİKTAR: " + cikanmiktartxt.Text + " => GİREN DÖVİZ: " + hdoviztxt.Text + "  GİREN MİKTAR: " + tutartxt.Text + " KUR: " + fiyattxt.Text;
            }
        }

        private void exchange_ekleform_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // Tag "1" means edit mode. The row is found by exchange.sirano, and its values fill
            // the fields and the old* copies.
            if (this.Tag.ToString() == "1")
            {
                SqlCommand komut = new SqlCommand("Select * from CARIHAR Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@SIRANO", Convert.ToString(exchange.sirano) ?? "");
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    // The source and target sides are both filled from the same row, so they get
                    // the same DOVIZ and KASA. The amounts come from BORCTUTAR and ALACAKTUTAR
                    // respectively.
                    cikanmiktartxt.Text = oldtutar = oku["BORCTUTAR"].ToString();
                    doviztxt.Text = olddoviz = oku["DOVIZ"].ToString();
                    kasatxt.Text = oldkasa = oku["KASA"].ToString();
                    tutartxt.Text = oldhtutar = oku["ALACAKTUTAR"].ToString();
                    hdoviztxt.Text = oldhdoviz = oku["DOVIZ"].ToString();
                    hkasatxt.Text = oldhkasa = oku["KASA"].ToString();
                    aciklamatxt.Text = oku["ACIKLAMA"].ToString();
                    aciklama2txt.Text = oku["ACIKLAMA2"].ToString();
                    oldrefno = oku["REFNO"].ToString();
                    oldsube = oku["SUBE"].ToString(); oldbolum = oku["BOLUM"].ToString(); oldbanko = oku["BANKO"].ToString();
                }
            }
        }

        /// <summary>
        /// Back-computes the rate from a typed total: rate = amount out × source price ÷ total. For
        /// example, 100 × 30 ÷ 90 gives 33.3333 at the box's N4 format. A total of 0 throws.
        /// </summary>
        private void tutartxt_Leave(object sender, EventArgs e)
        {
            fiyattxt.Value = cikanmiktartxt.Value * kaynakfiyat / tutartxt.Value;
            aciklama2txt.Text = "ÇIKAN DÖVİZ: " + doviztxt.Text + " ÇIKAN MİKTAR: " + cikanmiktartxt.Text + " => GİREN DÖVİZ: " + hdoviztxt.Text + "  GİREN MİKTAR: " + tutartxt.Text + " KUR: " + fiyattxt.Text;
        }

        
        /// <summary>
        /// Bound to the "Vazgeç" button, whose DialogResult is Cancel. It closes without writing
        /// anything.
        /// </summary>
        private void kaydet_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
