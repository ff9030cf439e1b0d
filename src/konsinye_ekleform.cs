/*
 * Records one consignment line, either a KS or a KA movement, for the account held in
 * konsinyecarikodu, using one Windows Forms dialog over the shared SQL connection
 * ANAMENUForm.baglanti. The user picks a product type and a movement type, then selects a product
 * through a lookup dialog (button5 or F2 on madentxt). Leaving partitxt loads the product's
 * details, and the price is filled in by mamul_hesapla for UM/HM products or by altin_hesapla, on
 * leaving gramtxt, for GM products. Save (button3_Click) validates the fields, checks stock for
 * KS, then calls data_yaz and stokguncelle in that order and closes the form. State moves between
 * these steps through the public static konsinye* fields, and most steps close and reopen the
 * connection before they query.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
namespace FENSAZO
{
    public class konsinye_ekleform : Form
    {
        /// <summary>
        /// Public static, so these values are shared by every instance and keep their values
        /// between openings of the form. Only stokyok gets the "0" initializer; the other strings
        /// start as null, which is why the SQL parameters below substitute "" with ??. stokyok is
        /// the stock-check result: "1" lets button3_Click write the record and "0" blocks it.
        /// </summary>
        public static string konsinyefoyudoviz, konsinyecarikodu, konsinyecariadi, konsinyesube, konsinyetarih, konsinyeevrakno, konsinyebelgeno, konsinyeuruntur, konsinyemilyem, konsinyetur, konsinyecins, konsinyeaile, konsinyeHAMMADDE, konsinyeISCILIKDOVIZ, stokyok = "0";

        /// <summary>
        /// Built by data_yaz and written both to REFERANS and to the CARIHAR row, so the two
        /// inserts share the same key.
        /// </summary>
        public static string refno;
        /// <summary>
        /// Working values for pricing. konsinyefiyat is the unit price, which is replaced or
        /// reduced in place by partitxt_Leave, button5_Click, mamul_hesapla and altin_hesapla. The
        /// MILYEM, FIRE and ISCILIK fields are loaded from GRAMMAMUL by altin_hesapla.
        /// </summary>
        public static decimal konsinyeISCILIK, konsinyeMILYEM, konsinyeFIRE, konsinyefiyat = 0, konsinyeindirimoran = 0;
        private TextBox isciliktxt;
        private Label label15;
        private TextBox iscilikdoviztxt;
        private Label label14;
        private ComboBox hartiptxt;
        private ComboBox urunturtxt;
        private PictureBox resim;
        private Label label8;
        private Label label12;
        private TextBox tutartxt;
        private Label label11;
        private TextBox fiyattxt;
        private Button button5;
        private Label label10;
        private TextBox doviztxt;
        private Button button4;
        private TextBox kasatxt;
        private Label label9;
        private Button button2;
        private Button button3;
        private TextBox aciklama2txt;
        private Label label4;
        private TextBox gramtxt;
        private Label label3;
        private Label label1;
        private TextBox partitxt;
        private TextBox madentxt;
        private Label label7;
        private TextBox adettxt;
        private Label label6;
        private TextBox aciklamatxt;
        private Label label5;
        private Label label2;
        private Label label24;
        /// <summary>
        /// The value in this box is the discount percentage that mamul_hesapla actually applies. It
        /// is seeded from konsinyefisiform.indirimoran on load and can still be edited.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit indirimlbl;
        private DevExpress.XtraEditors.CalcEdit maliyet2txt;
        private Label label23;
        /// <summary>
        /// Read-only displays filled only for UM/HM products in partitxt_Leave. Neither one is
        /// written to the database by this form.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit maliyettxt;
        private Label label22;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public konsinye_ekleform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a single key to a product-type text. The form's KeyPress handler runs first because
        /// KeyPreview is on, and it has already upper-cased the key, so 'g', 'u' and 't' behave
        /// like 'G', 'U' and 'T'.
        /// </summary>
        private void urunturtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Clears the box first, so any unmapped key leaves it empty and keeps the focus here.
            urunturtxt.Text = "";
            if (e.KeyChar == 'G')
            {
                urunturtxt.Text = "M-GRAM MAMUL";
                hartiptxt.Focus();
            }
            else if (e.KeyChar == 'U')
            {
                urunturtxt.Text = "M-ÜRÜN MAMUL";
                hartiptxt.Focus();
            }
            else if (e.KeyChar == 'T')
            {
                urunturtxt.Text = "A-STOK";
                hartiptxt.Focus();
            }
            else
            {
                urunturtxt.Focus();
            }
        }

        /// <summary>
        /// An empty value is let through at this point, because button3_Click rejects an empty
        /// movement type when saving. Any other text apart from KS or KA brings a warning and
        /// returns the focus.
        /// </summary>
        private void hartiptxt_Leave(object sender, EventArgs e)
        {
            if (hartiptxt.Text != "")
            {
                if (hartiptxt.Text.Trim() != "KS" && hartiptxt.Text.Trim() != "KA")
                {
                    MessageBox.Show("işlem tipi seçilmemiş yada yanlış seçilmiş,KS=> Konsinye satış yada KA=> konsinye Alış olmalıdır");
                    hartiptxt.Focus();
                }
            }
        }

        /// <summary>
        /// Holds the focus in the product-type box until it has text, because later steps take its
        /// first two characters with Substring(0, 2).
        /// </summary>
        private void urunturtxt_Leave(object sender, EventArgs e)
        {
            if (urunturtxt.Text == "")
            {
                urunturtxt.Focus();
            }
        }

        /// <summary>
        /// Posts the movement to STOKDUR, the stock status table. It must run after data_yaz, which
        /// sets konsinyeuruntur from the combo text. All nine parameters are bound once and reused
        /// by whichever count, update or insert statement is chosen.
        /// </summary>
        private void stokguncelle()
        {
            //stok mamul gram bilgilerini gün sonu stok durum tablosuna yeniden kaydet

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sorgu;
            sorgu = new SqlCommand();
            sorgu.CommandType = CommandType.Text;
            sorgu.Connection = ANAMENUForm.baglanti;
            sorgu.Parameters.AddWithValue("@urunkod", madentxt.Text);
            sorgu.Parameters.AddWithValue("@parti", partitxt.Text);
            sorgu.Parameters.AddWithValue("@sube", konsinyesube ?? "");
            sorgu.Parameters.AddWithValue("@adet", adettxt.Text);
            sorgu.Parameters.AddWithValue("@gram", gramtxt.Text);
            sorgu.Parameters.AddWithValue("@uruntur", konsinyeuruntur ?? "");
            sorgu.Parameters.AddWithValue("@tur", konsinyetur ?? "");
            sorgu.Parameters.AddWithValue("@cins", konsinyecins ?? "");
            sorgu.Parameters.AddWithValue("@aile", konsinyeaile ?? "");
            // GM rows are keyed by product code and branch only, with no batch. UM and HM rows
            // below also match on PARTI.
            if (konsinyeuruntur == "GM")
            {
                sorgu.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube";
                int x = (int)sorgu.ExecuteScalar();
                // When a row exists, KS adds the pieces and grams to the outgoing columns (ACIKAN,
                // GCIKAN) and KA adds them to the incoming ones (AGIREN, GGIREN).
                if (x > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    if (hartiptxt.Text == "KS")
                    {
                        sorgu.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @adet, GCIKAN = GCIKAN + @gram Where URUNKOD=@urunkod and SUBE = @sube";
                        sorgu.ExecuteNonQuery();

                    }
                    else if (hartiptxt.Text == "KA")
                    {
                        sorgu.CommandText = "Update STOKDUR SET AGIREN = AGIREN + @adet, GGIREN= GGIREN + @gram Where URUNKOD=@urunkod and SUBE = @sube";
                        sorgu.ExecuteNonQuery();
                    }
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // With no existing row, only KS inserts one; a KA movement leaves STOKDUR
                    // unchanged. The new row stores the entered grams in GGIREN and the pieces in
                    // AGIREN, with zero outgoing. For example, 2 pieces and 10 g give AGIREN 2,
                    // GGIREN 10, ACIKAN 0 and GCIKAN 0.
                    if (hartiptxt.Text == "KS")
                    {
                        // The column-to-parameter pairing follows data_yaz: TUR gets @uruntur (the
                        // two-letter product type) and URUNTUR gets @tur (the TUR value read from
                        // the product table).
                        sorgu.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@urunkod,'',@sube,'ANA','ANA',@uruntur,@gram,'" + ((0).ToString()) + "',@adet,'" + ((0).ToString()) + "',@tur,@cins,@aile)";
                        sorgu.ExecuteNonQuery();
                    }
                }
            }
            else if (konsinyeuruntur == "UM" || konsinyeuruntur == "HM")
            {
                sorgu.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube";
                int x = (int)sorgu.ExecuteScalar();

                if (x > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // In this branch KS increases ACIKAN and GCIKAN, while KA subtracts the same
                    // amounts from those outgoing columns instead of adding to the incoming ones.
                    if (hartiptxt.Text == "KS")
                    {
                        sorgu.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @adet, GCIKAN = GCIKAN + @gram Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                        sorgu.ExecuteNonQuery();

                    }
                    else if (hartiptxt.Text == "KA")
                    {
                        sorgu.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, GCIKAN = GCIKAN - @gram Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                        sorgu.ExecuteNonQuery();
                    }
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // As in the GM case, an insert happens only for KS, but here the batch in
                    // partitxt is stored in PARTI.
                    if (hartiptxt.Text == "KS")
                    {
                        sorgu.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@urunkod,@parti,@sube,'ANA','ANA',@uruntur,@gram,'" + ((0).ToString()) + "',@adet,'" + ((0).ToString()) + "',@tur,@cins,@aile)";
                        sorgu.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the header row to REFERANS and then the movement row to CARIHAR, reusing one
        /// command with its parameters cleared between the two. At the end it leaves the connection
        /// closed, and stokguncelle reopens it.
        /// </summary>
        private void data_yaz()
        {
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sorgu;
            // The reference number is the date as yyMMdd followed by today's REFERANS count plus
            // one. For example, with 4 rows already dated today, sayi becomes 5 and refno is the
            // six date digits followed by "5". The same sayi is stored as FISNO.
            refno = (DateTime.Now.Date).ToString("yyMMdd");
            sorgu = new SqlCommand("Select Count(*) From REFERANS Where TARIH = '" + (DateTime.Now.Date).ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int sayi = (int)sorgu.ExecuteScalar();
            sayi = sayi + 1;
            refno = refno + sayi.ToString();
            sorgu.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'konsinye HAREKETLERİ','konsinye HAREKET FİŞİ')";
            sorgu.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            sorgu.Parameters.AddWithValue("@refno", refno);
            sorgu.Parameters.AddWithValue("@fisno", sayi.ToString());
            sorgu.Parameters.AddWithValue("@tarih", (DateTime.Now.Date).ToString("yyyyMMdd"));
            sorgu.ExecuteNonQuery();
            // Sets the two-letter type code that is written as TUR here and that stokguncelle
            // branches on afterwards.
            konsinyeuruntur = urunturtxt.Text.Substring(0, 2);
            string boritutar = "0", alacaktutar = "0";

            // The amount goes to the debit column for KS and to the credit column for anything
            // else. The other column keeps the text "0".
            if (hartiptxt.Text == "KS")
            {
                boritutar = tutartxt.Text;
            }
            else
            {
                alacaktutar = tutartxt.Text;
            }
            sorgu.Parameters.Clear();
            sorgu.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME)values ( "
    + "@carikod,@cariadi,@sube,@tarih,@evrakno,@belgeno,@doviz,@kasa,@hartip,@tur,@maden,@parti,@adet,@gram,@aciklama,@aciklama2,@fiyat,@borctutar,@alacaktutar,@milyem,@kurtarihi,@saat,@iscilik,@iscilikdoviz,@uruntur,@uruncins,@urunaile,'GUNLUK_ISLEMLER',@refno,@firstuser,@firsttime)";
            sorgu.Parameters.AddWithValue("@carikod", konsinyecarikodu ?? "");
            sorgu.Parameters.AddWithValue("@cariadi", konsinyecariadi ?? "");
            sorgu.Parameters.AddWithValue("@sube", konsinyesube ?? "");
            // Reorders a day-month-year string of at least ten characters, with the separators at
            // positions 2 and 5, into yyyyMMdd. A null value throws NullReferenceException, and a
            // shorter string throws ArgumentOutOfRangeException.
            sorgu.Parameters.AddWithValue("@tarih", konsinyetarih.Substring(6, 4) + konsinyetarih.Substring(3, 2) + konsinyetarih.Substring(0, 2));
            sorgu.Parameters.AddWithValue("@evrakno", konsinyeevrakno ?? "");
            sorgu.Parameters.AddWithValue("@belgeno", konsinyebelgeno ?? "");
            sorgu.Parameters.AddWithValue("@doviz", doviztxt.Text);
            sorgu.Parameters.AddWithValue("@kasa", kasatxt.Text);
            sorgu.Parameters.AddWithValue("@hartip", hartiptxt.Text);
            sorgu.Parameters.AddWithValue("@tur", konsinyeuruntur);
            sorgu.Parameters.AddWithValue("@maden", madentxt.Text);
            sorgu.Parameters.AddWithValue("@parti", partitxt.Text);
            sorgu.Parameters.AddWithValue("@adet", adettxt.Text);
            sorgu.Parameters.AddWithValue("@gram", Convert.ToDouble(string.Format("{0:F}", (gramtxt.Text))));
            sorgu.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            sorgu.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
            sorgu.Parameters.AddWithValue("@fiyat", Convert.ToDouble(string.Format("{0:F}", (fiyattxt.Text))));
            // boritutar and alacaktutar hold either tutartxt's text or "0", so one of these two
            // parameters is always zero.
            sorgu.Parameters.AddWithValue("@borctutar", Convert.ToDouble(string.Format("{0:F}", (boritutar))));
            sorgu.Parameters.AddWithValue("@alacaktutar", Convert.ToDouble(string.Format("{0:F}", (alacaktutar))));
            sorgu.Parameters.AddWithValue("@milyem", konsinyemilyem ?? "");
            sorgu.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
            sorgu.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            sorgu.Parameters.AddWithValue("@iscilik", isciliktxt.Text);
            sorgu.Parameters.AddWithValue("@iscilikdoviz", iscilikdoviztxt.Text);
            sorgu.Parameters.AddWithValue("@uruntur", konsinyetur ?? "");
            sorgu.Parameters.AddWithValue("@uruncins", konsinyecins ?? "");
            sorgu.Parameters.AddWithValue("@urunaile", konsinyeaile ?? "");
            sorgu.Parameters.AddWithValue("@refno", refno);
            sorgu.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
            sorgu.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            sorgu.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();

        }

        /// <summary>
        /// This sets stokyok to "1" when UM or TA stock covers the entered amount, or when the
        /// product type is not checked. Otherwise it warns and sets stokyok to "0".
        /// </summary>
        private void stok_kontrolu()
        {
            // miktar holds the available quantity. It stays 0 when no matching STOKDUR row exists,
            // so any positive requested amount then fails the check.
            double miktar = 0;
            stokyok = "1";
            //stok kontrolu yapılacak stok olmadıgı taktirde kaydet butonuna basılamayacak
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            // cins kontrolü
            String mamul = urunturtxt.Text;

            if (mamul.Substring(0, 2) == "UM")
            {
                SqlCommand sorgum1 = new SqlCommand("Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube", ANAMENUForm.baglanti);
                sorgum1.Parameters.AddWithValue("@urunkod", madentxt.Text);
                sorgum1.Parameters.AddWithValue("@parti", partitxt.Text);
                sorgum1.Parameters.AddWithValue("@sube", konsinyesube ?? "");
                // The row count is taken first so that the SUM query runs only when matching rows
                // exist.
                miktar = (int)sorgum1.ExecuteScalar();
                if (miktar > 0)
                {
                    // UM stock is counted in pieces: incoming minus outgoing pieces for this code,
                    // batch and branch, compared against adettxt.
                    SqlCommand sorgum = new SqlCommand("Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube", ANAMENUForm.baglanti);
                    sorgum.Parameters.AddWithValue("@urunkod", madentxt.Text);
                    sorgum.Parameters.AddWithValue("@parti", partitxt.Text);
                    sorgum.Parameters.AddWithValue("@sube", konsinyesube ?? "");
                    SqlDataReader bilgi = sorgum.ExecuteReader();
                    if (bilgi.Read())
                    {
                        miktar = Convert.ToInt32(bilgi["MIKTAR"].ToString());
                    }
                    bilgi.Close();
                }
                if (miktar < Convert.ToInt32(adettxt.Text))
                {
                    MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                    stokyok = "0";
                    gramtxt.Focus();
                    return;
                }
                else
                {
                    stokyok = "1";
                }
            }
            else if (mamul.Substring(0, 2) == "TA")
            {
                //STOKTAN SATIŞ
                SqlCommand sorgua = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and TUR='TA'", ANAMENUForm.baglanti);
                sorgua.Parameters.AddWithValue("@urunkod", madentxt.Text);
                sorgua.Parameters.AddWithValue("@sube", konsinyesube ?? "");
                miktar = (int)sorgua.ExecuteScalar();
                if (miktar > 0)
                {
                    SqlCommand sorguat = new SqlCommand("Select SUM(GGIREN-GCIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and TUR='TA'", ANAMENUForm.baglanti);
                    sorguat.Parameters.AddWithValue("@urunkod", madentxt.Text);
                    sorguat.Parameters.AddWithValue("@sube", konsinyesube ?? "");
                    SqlDataReader bilgit = sorguat.ExecuteReader();
                    if (bilgit.Read())
                    {
                        miktar = Convert.ToDouble(bilgit["MIKTAR"].ToString());
                    }
                    bilgit.Close();
                }
                if (miktar < Convert.ToDouble(gramtxt.Text))
                {
                    MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                    stokyok = "0";
                    gramtxt.Focus();
                    return;
                }
                else
                {
                    stokyok = "1";
                }
            }
        }

        /// <summary>
        /// Fills the price fields for UM/HM products and depends on konsinyefiyat already holding
        /// the label price. For KA it copies the cash box and price from the first matching KS row
        /// of the same account, code and batch. Otherwise it applies the discount.
        /// </summary>
        private void mamul_hesapla()
        {
            if (hartiptxt.Text == "KA")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sorgu = new SqlCommand("Select * from CARIHAR Where CARIKOD = @carikod and MADEN =@maden and PARTI=@parti and HARTIP ='KS'", ANAMENUForm.baglanti);
                sorgu.Parameters.AddWithValue("@carikod", konsinyecarikodu ?? "");
                sorgu.Parameters.AddWithValue("@maden", madentxt.Text);
                sorgu.Parameters.AddWithValue("@parti", partitxt.Text);
                SqlDataReader bilgi = sorgu.ExecuteReader();
                if (bilgi.Read())
                {
                    // Both fiyattxt and tutartxt get the KS row's FIYAT, and the amount is not
                    // multiplied by the piece count. If no KS row matches, the fields are left
                    // unchanged.
                    kasatxt.Text = bilgi["KASA"].ToString();
                    fiyattxt.Text = string.Format("{0:N3}", bilgi["FIYAT"]);
                    tutartxt.Text = string.Format("{0:N3}", bilgi["FIYAT"]);
                }
                bilgi.Close();
            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sorgue = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
                sorgue.Parameters.AddWithValue("@kod", konsinyecarikodu ?? "");
                sorgue.Parameters.AddWithValue("@urun", konsinyeuruntur ?? "");
                SqlDataReader bilgie = sorgue.ExecuteReader();
                if (bilgie.Read())
                {
                    // The rate read from INDIRIM is replaced on the next line by the on-screen
                    // value, so the indirimlbl box decides the discount.
                    konsinyeindirimoran = Convert.ToDecimal((bilgie["ORAN"].ToString()));
                }
                bilgie.Close();

                konsinyeindirimoran = indirimlbl.Value;

                // Reduces the price in place. With a price of 250 and a rate of 10, the result is
                // 250 / 100 * 90 = 225, and 2 pieces give an amount of 450.000. Each further call
                // applies the rate again to the already reduced price.
                konsinyefiyat = (konsinyefiyat / 100) * (100 - konsinyeindirimoran);

                fiyattxt.Text = string.Format("{0:N3}", konsinyefiyat);
                tutartxt.Text = string.Format("{0:N3}", konsinyefiyat * Convert.ToInt32(adettxt.Text));
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
            }
        }

        /// <summary>
        /// Prices a GM product from the market value of its raw material. The unit price is the
        /// ounce price from ANAMENUForm divided by 31.1, multiplied by MILYEM plus FIRE. The amount
        /// is that unit price times the grams, plus the grams times ISCILIK.
        /// </summary>
        private void altin_hesapla()
        {
            //fiyat hesaplaması yapılacak
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            konsinyefiyat = 0;
            SqlCommand sorgue = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
            sorgue.Parameters.AddWithValue("@kod", konsinyecarikodu ?? "");
            sorgue.Parameters.AddWithValue("@urun", konsinyeuruntur ?? "");
            SqlDataReader bilgie = sorgue.ExecuteReader();
            if (bilgie.Read())
            {
                konsinyeindirimoran = Convert.ToDecimal((bilgie["ORAN"].ToString()));
            }
            // The connection is reset so the GRAMMAMUL reader can run after the INDIRIM reader.
            // The discount rate read above is stored but not used in this calculation.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sorgu = new SqlCommand("Select MILYEM,ISCILIK,ISDOVIZ,HAMMADDE,FIRE from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
            sorgu.Parameters.AddWithValue("@kod", madentxt.Text);
            SqlDataReader bilgi = sorgu.ExecuteReader();

            if (bilgi.Read())
            {
                konsinyeMILYEM = Convert.ToDecimal((bilgi["MILYEM"].ToString()));
                konsinyeISCILIK = Convert.ToDecimal((bilgi["ISCILIK"].ToString()));
                konsinyeISCILIKDOVIZ = (bilgi["ISDOVIZ"].ToString());
                konsinyeHAMMADDE = (bilgi["HAMMADDE"].ToString());
                konsinyeFIRE = Convert.ToDecimal((bilgi["FIRE"].ToString()));
            }
            // Only GÜMÜŞ or ALTIN raw material whose labour currency is USD is priced. Any other
            // combination leaves the fields as they were, while konsinyefiyat has already been
            // reset to 0.
            if (konsinyeHAMMADDE == "GÜMÜŞ")
            {
                if (konsinyeISCILIKDOVIZ == "USD")
                {
                    konsinyefiyat = Convert.ToDecimal((ANAMENUForm.onsSILVER / 31.1));
                    konsinyefiyat = konsinyefiyat * (konsinyeMILYEM + konsinyeFIRE);
                    konsinyefiyat = (konsinyefiyat * Convert.ToDecimal(gramtxt.Text)) + (Convert.ToDecimal(gramtxt.Text) * konsinyeISCILIK);
                    tutartxt.Text = String.Format("{0:N2}", konsinyefiyat);
                    fiyattxt.Text = String.Format("{0:N2}", konsinyefiyat / Convert.ToDecimal(gramtxt.Text));
                }
            }
            else if (konsinyeHAMMADDE == "ALTIN")
            {
                if (konsinyeISCILIKDOVIZ == "USD")
                {
                    // Worked example: an ounce price of 1866 / 31.1 = 60. Multiplying by MILYEM
                    // 0.585 plus FIRE 0.015 gives 60 × 0.6 = 36. Ten grams give 360, plus 10 ×
                    // ISCILIK 2 = 20, for an amount of 380.00. The unit price shown is 380 / 10 =
                    // 38.00. Zero grams would throw DivideByZeroException.
                    konsinyefiyat = Convert.ToDecimal((ANAMENUForm.onsGOLD / 31.1));
                    konsinyefiyat = konsinyefiyat * (konsinyeMILYEM + konsinyeFIRE);
                    konsinyefiyat = (konsinyefiyat * Convert.ToDecimal(gramtxt.Text)) + (Convert.ToDecimal(gramtxt.Text) * konsinyeISCILIK);
                    tutartxt.Text = String.Format("{0:N2}", konsinyefiyat);
                    fiyattxt.Text = String.Format("{0:N2}", konsinyefiyat / Convert.ToDecimal(gramtxt.Text));
                }
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
        }

        /// <summary>
        /// Loads the selected product once the batch is left. UM/HM products come from URUNMAMUL by
        /// code and batch, and their price is set through mamul_hesapla. GM products come from
        /// GRAMMAMUL by code only, and their price waits for gramtxt_Leave.
        /// </summary>
        private void partitxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            konsinyeuruntur = urunturtxt.Text.Substring(0, 2);
            if (konsinyeuruntur == "UM" || konsinyeuruntur == "HM")
            {
                SqlCommand sorgu = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and  PARTI=@parti", ANAMENUForm.baglanti);
                sorgu.Parameters.AddWithValue("@kod", madentxt.Text);
                sorgu.Parameters.AddWithValue("@parti", partitxt.Text);
                SqlDataReader bilgi = sorgu.ExecuteReader();
                if (bilgi.Read())
                {
                    konsinyemilyem = (bilgi["MILYEM"].ToString());
                    konsinyetur = (bilgi["TUR"].ToString());
                    konsinyecins = (bilgi["CINS"].ToString());
                    konsinyeaile = (bilgi["AILE"].ToString());
                    // Resets konsinyefiyat to the label price before mamul_hesapla reduces it.
                    // Because of this, leaving the batch again does not compound the discount.
                    konsinyefiyat = Convert.ToDecimal((bilgi["ETIKET"].ToString()));
                    gramtxt.Text = (bilgi["BITMISGRAM"].ToString());
                    aciklamatxt.Text = (bilgi["ACIKLAMA1"].ToString());
                    aciklama2txt.Text = (bilgi["ACIKLAMA2"].ToString());
                    doviztxt.Text = (bilgi["DOVIZ"].ToString());
                    maliyettxt.Value = Convert.ToDecimal((bilgi["MALIYET"].ToString()));
                    maliyet2txt.Value = Convert.ToDecimal((bilgi["MALIYET2"].ToString()));
                }
                bilgi.Close();
                mamul_hesapla();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
            }
            else if (konsinyeuruntur == "GM")
            {
                SqlCommand sorgu = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                sorgu.Parameters.AddWithValue("@kod", madentxt.Text);
                SqlDataReader bilgi = sorgu.ExecuteReader();
                if (bilgi.Read())
                {
                    konsinyemilyem = (bilgi["MILYEM"].ToString());
                    konsinyetur = (bilgi["TUR"].ToString());
                    konsinyecins = (bilgi["CINS"].ToString());
                    konsinyeaile = (bilgi["AILE"].ToString());
                    aciklamatxt.Text = (bilgi["ACIKLAMA"].ToString());
                    aciklama2txt.Text = (bilgi["ACIKLAMA2"].ToString());
                    iscilikdoviztxt.Text = (bilgi["ISDOVIZ"].ToString());
                    isciliktxt.Text = (bilgi["ISCILIK"].ToString());
                    doviztxt.Text = (bilgi["STKBRM"].ToString());
                }
            }
        }

        /// <summary>
        /// Opens the lookup dialog that fits the first two characters of the product type and
        /// copies the chosen record into the fields. Focus then moves to partitxt, so leaving that
        /// box reloads the full product details.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (urunturtxt.Text == "")
            {
                MessageBox.Show("ürün türü seçilmemiş, kontrol ediniz..!", "fensazo uyarı mesajı", MessageBoxButtons.OK);
                urunturtxt.Focus();

            }
            else
            {
                konsinyeuruntur = urunturtxt.Text.Substring(0, 2);
                if (konsinyeuruntur == "UM" || konsinyeuruntur == "HM")
                {
                    urunmamul_reh urunreh = new urunmamul_reh();
                    if (urunreh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = urunmamul_reh.mamulkod;
                        partitxt.Text = urunmamul_reh.mamulparti;
                        gramtxt.Text = urunmamul_reh.mamulbitmisgram;
                        aciklamatxt.Text = urunmamul_reh.mamulaciklama;
                        konsinyefiyat = Convert.ToDecimal((urunmamul_reh.mamuletiketfiyati));
                        konsinyefoyudoviz = urunmamul_reh.mamuldoviz;
                        // After mamul_hesapla, these two lines rewrite the price fields with two
                        // decimals from konsinyefiyat, using a decimal piece count. For KA this
                        // replaces the values that mamul_hesapla copied from the KS row.
                        mamul_hesapla();
                        fiyattxt.Text = string.Format("{0:n2}", konsinyefiyat);
                        tutartxt.Text = string.Format("{0:n2}", konsinyefiyat * Convert.ToDecimal(adettxt.Text));
                    }
                }
                else if (konsinyeuruntur == "GM")
                {
                    grammamul_reh altinreh = new grammamul_reh();
                    if (altinreh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = grammamul_reh.altinkod;
                        doviztxt.Text = grammamul_reh.altinstkbrm;
                        madentxt.Focus();
                    }
                }
                else if (konsinyeuruntur == "TA")
                {
                    stokrehform stokreh = new stokrehform();
                    // Tagdegeri is a static setting of stokrehform and is set before the dialog is
                    // shown: 2 here for TA and 1 below for MA.
                    stokrehform.Tagdegeri = 2;
                    if (stokreh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = stokrehform.stokkod;
                        doviztxt.Text = stokrehform.stoktakipbirim;
                        aciklamatxt.Text = stokrehform.stokaciklama;
                        madentxt.Focus();
                    }
                }
                else if (konsinyeuruntur == "MA")
                {
                    stokrehform stokreh = new stokrehform();
                    stokrehform.Tagdegeri = 1;
                    if (stokreh.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = stokrehform.stokkod;
                        doviztxt.Text = stokrehform.stoktakipbirim;
                        aciklamatxt.Text = stokrehform.stokaciklama;
                        madentxt.Focus();
                    }
                }
                partitxt.Focus();
            }
        }

        private void gramtxt_Leave(object sender, EventArgs e)
        {
            // Only GM products are priced from their grams. konsinyeuruntur must already have been
            // set by partitxt_Leave or button5_Click.
            if (konsinyeuruntur == "GM")
            {
                altin_hesapla();
            }
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            kasareh kr = new kasareh();
            if (kr.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            doviztxt.Focus();
        }

        /// <summary>
        /// Save: checks the required fields in a fixed order and focuses the first empty one. Only
        /// KS runs the stock check. The record is then written with data_yaz before stokguncelle,
        /// and the form closes only after both have run.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (urunturtxt.Text == "")
            {
                MessageBox.Show("ürün türü seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                urunturtxt.Focus();
                return;
            }
            else if (hartiptxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                hartiptxt.Focus();
                return;
            }
            else if (madentxt.Text == "")
            {
                MessageBox.Show("maden seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                madentxt.Focus();
                return;
            }
            else if (adettxt.Text == "")
            {
                MessageBox.Show("adet girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                adettxt.Focus();
                return;
            }
            else if (gramtxt.Text == "")
            {
                MessageBox.Show("gram girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                gramtxt.Focus();
                return;
            }

            else if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
                return;
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
                return;
            }
            else
            {
                if (hartiptxt.Text == "KS")
                {
                    stok_kontrolu();
                }
                // A KS movement that fails the stock check leaves the form open with the data
                // unsaved. KA always saves, whatever value stokyok holds.
                if (stokyok == "1" || hartiptxt.Text == "KA")
                {
                    data_yaz();
                    stokguncelle();
                    this.Close();
                }
            }
        }

        private void konsinye_ekle_Load(object sender, EventArgs e)
        {
            indirimlbl.Value = konsinyefisiform.indirimoran;

        }

        /// <summary>
        /// Because KeyPreview is on, this runs before the focused control. Enter and Down move to
        /// the next control in tab order, Up moves to the previous one, and Escape closes without
        /// saving.
        /// </summary>
        private void konsinye_ekleform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void konsinye_ekleform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases every typed character before the focused control receives it, so text
            // boxes collect capital letters.
            String s = e.KeyChar.ToString().ToUpper();
            char[] charArray = s.ToCharArray();
            e.KeyChar = charArray[0];
            // A typed minus sign is marked handled and never reaches the control.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                SendKeys.Send("");
            }
        }

        private void madentxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button5_Click(sender, e);
            }
        }

        /// <summary>
        /// Replaces an empty price with "0" so that data_yaz can parse it.
        /// </summary>
        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            if (fiyattxt.Text == "")
            {
                fiyattxt.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Replaces an empty amount with "0" because data_yaz parses this text as the debit or
        /// credit amount.
        /// </summary>
        private void tutartxt_Leave(object sender, EventArgs e)
        {
            if (tutartxt.Text == "")
            {
                tutartxt.Text = "0";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only when disposing is true, that is, when
            // called from Dispose(), before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(konsinye_ekleform));
            this.isciliktxt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.iscilikdoviztxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.hartiptxt = new System.Windows.Forms.ComboBox();
            this.urunturtxt = new System.Windows.Forms.ComboBox();
            this.resim = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tutartxt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.fiyattxt = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.aciklama2txt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gramtxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.partitxt = new System.Windows.Forms.TextBox();
            this.madentxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.adettxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.indirimlbl = new DevExpress.XtraEditors.CalcEdit();
            this.maliyet2txt = new DevExpress.XtraEditors.CalcEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.maliyettxt = new DevExpress.XtraEditors.CalcEdit();
            this.label22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirimlbl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // isciliktxt
            // 
            this.isciliktxt.Location = new System.Drawing.Point(531, 38);
            this.isciliktxt.Name = "isciliktxt";
            this.isciliktxt.Size = new System.Drawing.Size(85, 20);
            this.isciliktxt.TabIndex = 7;
            this.isciliktxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(531, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.TabIndex = 132;
            this.label15.Text = "Etiket,işçilik";
            // 
            // iscilikdoviztxt
            // 
            this.iscilikdoviztxt.Location = new System.Drawing.Point(460, 38);
            this.iscilikdoviztxt.Name = "iscilikdoviztxt";
            this.iscilikdoviztxt.Size = new System.Drawing.Size(70, 20);
            this.iscilikdoviztxt.TabIndex = 6;
            this.iscilikdoviztxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(460, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 131;
            this.label14.Text = "işçilik döviz";
            // 
            // hartiptxt
            // 
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[] {
            "KS",
            "KA"});
            this.hartiptxt.Location = new System.Drawing.Point(130, 38);
            this.hartiptxt.Name = "hartiptxt";
            this.hartiptxt.Size = new System.Drawing.Size(52, 21);
            this.hartiptxt.TabIndex = 1;
            this.hartiptxt.Leave += new System.EventHandler(this.hartiptxt_Leave);
            // 
            // urunturtxt
            // 
            this.urunturtxt.FormattingEnabled = true;
            this.urunturtxt.Items.AddRange(new object[] {
            "UM-ÜRÜN MAMUL",
            "GM-GRAM MAMUL",
            "TA-STOK"});
            this.urunturtxt.Location = new System.Drawing.Point(9, 38);
            this.urunturtxt.Name = "urunturtxt";
            this.urunturtxt.Size = new System.Drawing.Size(120, 21);
            this.urunturtxt.TabIndex = 0;
            this.urunturtxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.urunturtxt_KeyPress);
            this.urunturtxt.Leave += new System.EventHandler(this.urunturtxt_Leave);
            // 
            // resim
            // 
            this.resim.Location = new System.Drawing.Point(761, 18);
            this.resim.Name = "resim";
            this.resim.Size = new System.Drawing.Size(223, 193);
            this.resim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.resim.TabIndex = 130;
            this.resim.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(283, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 128;
            this.label8.Text = "açıklama-2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(648, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 127;
            this.label12.Text = "tutar";
            // 
            // tutartxt
            // 
            this.tutartxt.Location = new System.Drawing.Point(648, 83);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Size = new System.Drawing.Size(100, 20);
            this.tutartxt.TabIndex = 112;
            this.tutartxt.Text = "0";
            this.tutartxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tutartxt.Leave += new System.EventHandler(this.tutartxt_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(556, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 126;
            this.label11.Text = "fiyat";
            // 
            // fiyattxt
            // 
            this.fiyattxt.Location = new System.Drawing.Point(556, 83);
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Size = new System.Drawing.Size(90, 20);
            this.fiyattxt.TabIndex = 111;
            this.fiyattxt.Text = "0";
            this.fiyattxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fiyattxt.Leave += new System.EventHandler(this.fiyattxt_Leave);
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(315, 36);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 24);
            this.button5.TabIndex = 125;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(714, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 124;
            this.label10.Text = "döviz";
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(710, 38);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 107;
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(685, 37);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 24);
            this.button4.TabIndex = 123;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(617, 38);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(68, 20);
            this.kasatxt.TabIndex = 8;
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(617, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 122;
            this.label9.Text = "kasa";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(651, 136);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 60);
            this.button2.TabIndex = 114;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(566, 136);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 60);
            this.button3.TabIndex = 113;
            this.button3.Text = "&Sakla";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // aciklama2txt
            // 
            this.aciklama2txt.Location = new System.Drawing.Point(283, 83);
            this.aciklama2txt.Name = "aciklama2txt";
            this.aciklama2txt.Size = new System.Drawing.Size(271, 20);
            this.aciklama2txt.TabIndex = 110;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 121;
            this.label4.Text = "ürün türü";
            // 
            // gramtxt
            // 
            this.gramtxt.Location = new System.Drawing.Point(388, 38);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Size = new System.Drawing.Size(70, 20);
            this.gramtxt.TabIndex = 5;
            this.gramtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gramtxt.Leave += new System.EventHandler(this.gramtxt_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 120;
            this.label3.Text = "gram";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(291, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "parti";
            // 
            // partitxt
            // 
            this.partitxt.Location = new System.Drawing.Point(291, 38);
            this.partitxt.Name = "partitxt";
            this.partitxt.Size = new System.Drawing.Size(24, 20);
            this.partitxt.TabIndex = 3;
            this.partitxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.partitxt.Leave += new System.EventHandler(this.partitxt_Leave);
            // 
            // madentxt
            // 
            this.madentxt.Location = new System.Drawing.Point(183, 38);
            this.madentxt.Name = "madentxt";
            this.madentxt.Size = new System.Drawing.Size(107, 20);
            this.madentxt.TabIndex = 2;
            this.madentxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.madentxt_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(183, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "maden";
            // 
            // adettxt
            // 
            this.adettxt.Location = new System.Drawing.Point(341, 38);
            this.adettxt.Name = "adettxt";
            this.adettxt.Size = new System.Drawing.Size(46, 20);
            this.adettxt.TabIndex = 4;
            this.adettxt.Text = "1";
            this.adettxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(341, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 117;
            this.label6.Text = "adet";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(9, 83);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(271, 20);
            this.aciklamatxt.TabIndex = 109;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 116;
            this.label5.Text = "açıklama";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "işlem tipi";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(117, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(86, 13);
            this.label24.TabIndex = 361;
            this.label24.Text = "İNDİRİM ORANI";
            // 
            // indirimlbl
            // 
            this.indirimlbl.EditValue = 0D;
            this.indirimlbl.Location = new System.Drawing.Point(210, 105);
            this.indirimlbl.Name = "indirimlbl";
            this.indirimlbl.Properties.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            this.indirimlbl.Properties.Appearance.Options.UseBackColor = true;
            this.indirimlbl.Properties.DisplayFormat.FormatString = "N2";
            this.indirimlbl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.indirimlbl.Properties.EditFormat.FormatString = "N2";
            this.indirimlbl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.indirimlbl.Properties.Mask.EditMask = "n2";
            this.indirimlbl.Properties.MaxLength = 10;
            this.indirimlbl.Properties.NullText = "0";
            this.indirimlbl.Properties.NullValuePrompt = "0";
            this.indirimlbl.Size = new System.Drawing.Size(45, 20);
            this.indirimlbl.TabIndex = 360;
            this.indirimlbl.TabStop = false;
            // 
            // maliyet2txt
            // 
            this.maliyet2txt.EditValue = 0D;
            this.maliyet2txt.Location = new System.Drawing.Point(210, 157);
            this.maliyet2txt.Name = "maliyet2txt";
            this.maliyet2txt.Properties.DisplayFormat.FormatString = "N2";
            this.maliyet2txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyet2txt.Properties.EditFormat.FormatString = "N2";
            this.maliyet2txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyet2txt.Properties.Mask.EditMask = "n2";
            this.maliyet2txt.Properties.MaxLength = 10;
            this.maliyet2txt.Properties.NullText = "0";
            this.maliyet2txt.Properties.NullValuePrompt = "0";
            this.maliyet2txt.Properties.ReadOnly = true;
            this.maliyet2txt.Size = new System.Drawing.Size(70, 20);
            this.maliyet2txt.TabIndex = 365;
            this.maliyet2txt.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(103, 160);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 13);
            this.label23.TabIndex = 364;
            this.label23.Text = "GERÇEK MALİYET";
            // 
            // maliyettxt
            // 
            this.maliyettxt.EditValue = 0D;
            this.maliyettxt.Location = new System.Drawing.Point(210, 131);
            this.maliyettxt.Name = "maliyettxt";
            this.maliyettxt.Properties.DisplayFormat.FormatString = "N2";
            this.maliyettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyettxt.Properties.EditFormat.FormatString = "N2";
            this.maliyettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maliyettxt.Properties.Mask.EditMask = "n2";
            this.maliyettxt.Properties.MaxLength = 10;
            this.maliyettxt.Properties.NullText = "0";
            this.maliyettxt.Properties.NullValuePrompt = "0";
            this.maliyettxt.Properties.ReadOnly = true;
            this.maliyettxt.Size = new System.Drawing.Size(70, 20);
            this.maliyettxt.TabIndex = 363;
            this.maliyettxt.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(92, 134);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(111, 13);
            this.label22.TabIndex = 362;
            this.label22.Text = "GÖRÜNEN MALİYET";
            // 
            // konsinye_ekleform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 224);
            this.Controls.Add(this.maliyet2txt);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.maliyettxt);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.indirimlbl);
            this.Controls.Add(this.isciliktxt);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.iscilikdoviztxt);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.hartiptxt);
            this.Controls.Add(this.urunturtxt);
            this.Controls.Add(this.resim);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.fiyattxt);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.aciklama2txt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.madentxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "konsinye_ekleform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "konsinye ürün ekleme";
            this.Load += new System.EventHandler(this.konsinye_ekle_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.konsinye_ekleform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.konsinye_ekleform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.resim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirimlbl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyet2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maliyettxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
