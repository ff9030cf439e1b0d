/*
 * Runs a sale entry form. The first two characters of urunturtxt pick the product type: GM, UM or
 * TA. Leave handlers look up the product, stock and exchange rates and fill price and total. Every
 * query goes through the one shared connection ANAMENUForm.baglanti, which most methods close and
 * reopen before use. The save button checks the input and the stock. It then inserts a new CARIHAR
 * row with its reference number, commissions, cash entry and stock change. When Tag is "1" it
 * instead undoes the old stock and cash effects recorded on Shown and updates the existing row.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace FENSAZO
{
    public partial class satis_foyu : Form
    {
        /// <summary>
        /// Filled by grammamul_hesapla from the FIRE column of the GRAMMAMUL row for the typed
        /// code. Because it is static, it keeps the last value until another lookup replaces it.
        /// </summary>
        public static double SATISFIRE = 0;
        /// <summary>
        /// Set in button5_Click from the currency of the finished product chosen in urunmamul_reh.
        /// </summary>
        public static string satisfoyudoviz = "";
        /// <summary>
        /// Customer code for the sale. It keys the limit lookup, the INDIRIM discount lookup, the
        /// MUSTERI_KOTASYON quotes and the CARIHAR and KASAHAR rows. Each query passes null as an
        /// empty string.
        /// </summary>
        public static string satiscarikodu = "";
        /// <summary>
        /// Customer name. It is written to CARIHAR.CARIADI and KASAHAR.CARIADI, and it is also what
        /// komisyon_table_ekle stores in KOMISYONHAREKET.CARIKOD.
        /// </summary>
        public static string satiscariadi = "";
        /// <summary>
        /// Branch written to CARIHAR, KASAHAR and STOKDUR and used by the save-time stock check.
        /// The stock figures shown in the Leave handlers use carihareketfoyu.sube instead.
        /// </summary>
        public static string satissube = "";
        /// <summary>
        /// Sale date. The code expects at least 10 characters laid out as dd?MM?yyyy:
        /// Substring(6,4)+Substring(3,2)+Substring(0,2) turns it into yyyyMMdd for every insert.
        /// Load also copies it into odemetarihitxt.
        /// </summary>
        public static string satistarih = "";
        /// <summary>
        /// Written unchanged into CARIHAR.EVRAKNO by data_yaz.
        /// </summary>
        public static string satisevrakno = "";
        /// <summary>
        /// Written unchanged into CARIHAR.BELGENO by data_yaz.
        /// </summary>
        public static string satisbelgeno = "";
        /// <summary>
        /// Two-letter product type taken from urunturtxt. Many handlers recompute it.
        /// gramtxt_Leave, fiyattxt_Leave and isciliktxt_Leave use whatever value is stored, so they
        /// depend on an earlier handler having set it.
        /// </summary>
        public static string satisuruntur = "";
        /// <summary>
        /// satistur, satiscins and satisaile come from the product master row (URUNMAMUL, GRAMMAMUL
        /// or TAS). They are copied into CARIHAR and into new STOKDUR rows.
        /// </summary>
        public static string satistur = "";
        public static string satiscins = "";
        public static string satisaile = "";
        /// <summary>
        /// TUR column of the GRAM_MILYEM row for the chosen ayar code. The UM branch of
        /// ayartxt_Leave shortens ALTIN to AU and GUMUS to AG.
        /// </summary>
        public static string SATISHAMMADDE = "";
        /// <summary>
        /// Currency held in doviztxt when kasatxt gains focus. kasatxt_Leave compares against it to
        /// decide whether the amounts must be converted.
        /// </summary>
        public static string doviz_degisti = "";
        public static string iscilikcarikodu = "";
        public static string iscilikcariadi = "";

        /// <summary>
        /// Reference number built by data_yaz or data_yaz_iscilik. komisyon_table_ekle and
        /// kasa_guncelle read it, so they must run after one of those in the same save.
        /// </summary>
        public static string refno = "";
        /// <summary>
        /// satisbolum and satisbanko are written as-is to CARIHAR.BOLUM and CARIHAR.BANKO.
        /// </summary>
        public static string satisbolum = "";
        public static string satisbanko = "";

        /// <summary>
        /// Commission amounts from komisyon_hesapla, one per komisyon box. They are static, so a
        /// box left empty keeps the previous sale's amount, but komisyon_table_ekle only writes
        /// boxes that hold text.
        /// </summary>
        public static double kom1 = 0;
        public static double kom2 = 0;
        public static double kom3 = 0;
        public static double kom4 = 0;

        /// <summary>
        /// Credit limits and the running balance. limit_kontrolu fills them, button3_Click zeroes
        /// bakiye, and the limit test compares the sum of the two limits with bakiye.
        /// </summary>
        public static double evraklimiti = 0;
        public static double acikhesaplimiti = 0;
        public static double bakiye = 0;
        /// <summary>
        /// limitdoviz, hedefdoviz, kaynakdoviz and iscilikdoviz are scratch names shared by every
        /// conversion method. They usually hold a KURLAR column name such as DS_ plus a currency
        /// code, and each method overwrites them before it queries rates.
        /// </summary>
        public static string limitdoviz = "";
        public static string hedefdoviz = "";
        public static string kaynakdoviz = "";
        public static string iscilikdoviz = "";
        /// <summary>
        /// Holds the ISDOVIZ column of the GRAMMAMUL row. grammamul_hesapla uses it as the group
        /// key for FIYAT_GRUP and MUSTERISATIS, and it is static, so it survives when the next code
        /// is not found.
        /// </summary>
        public static string grup10txt = "";
        /// <summary>
        /// DOVIZ of the GRAM_MILYEM row for the chosen ayar. grammamul_hesapla and um_hesapla use
        /// it as the currency the metal value is priced in.
        /// </summary>
        public static string madendoviz = "";

        /// <summary>
        /// Set to "GRAM" when miktarlbl reads "gram" and to "CRAT" otherwise. For TA stock, any
        /// value other than GRAM divides the gram figure by 5 before STOKDUR is touched.
        /// </summary>
        public static string birim = "";
        /// <summary>
        /// The old* fields are a snapshot of the CARIHAR row loaded on Shown in edit mode. The save
        /// path uses them to take the old quantities out of stock and to find the old cash entry by
        /// oldrefno.
        /// </summary>
        public static string oldsube = "";
        public static string oldayar = "";
        public static string oldhartip = "";
        public static string oldkasa = "";
        public static string oldparti = "";
        public static string oldmaden = "";
        public static string olddoviz = "";
        public static string oldtutar = "";
        public static string oldgram = "";
        public static string oldrefno = "";
        public static string oldtur = "";
        public static string oldbanko = "";
        public static string oldbolum = "";
        /// <summary>
        /// gr is scratch for TA stock quantities. eskitutar is the total captured in
        /// tutartxt_Enter. oldadet is the piece count of the row being edited.
        /// </summary>
        int x = 0; double gr = 0; double eskitutar = 0; double oldadet = 0;
        /// <summary>
        /// Decimal working values passed between the price methods: the discount rate, the unit
        /// price before and after labour, and the metal fineness read from GRAM_MILYEM or
        /// URUNMAMUL.
        /// </summary>
        decimal satisindirimoran = 0; decimal satisfiyat = 0; decimal satisiscilikfiyat = 0;
        /// <summary>
        /// Rates read from the newest KURLAR row. kaynakfiyat is the sale currency, hedeffiyat the
        /// metal currency and iscilikfiyat the labour currency, though um_kotasyon_hesapla reuses
        /// them per component.
        /// </summary>
        decimal kaynakfiyat = 0; decimal hedeffiyat = 0; decimal iscilikfiyat = 0; decimal satismilyem = 0;

        /// <summary>
        /// Only builds the controls. Data loading starts in Load, which fills the ayar list, and in
        /// Shown, which loads the edited row or the pinned defaults.
        /// </summary>
        public satis_foyu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wraps a KURLAR column name in brackets for the dynamic SELECT and doubles any closing
        /// bracket. DS_USD becomes [DS_USD], a]b becomes [a]]b], and null becomes [].
        /// </summary>
        private static string kurkolonu(string ad)
        {
            return "[" + (ad ?? "").Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Reads the customer's limits and adds the sale total plus every negative per-currency
        /// balance, converted to the form's currency, into bakiye.
        /// </summary>
        private void limit_kontrolu()
        {
            // Closing and reopening the shared connection releases any reader an earlier handler
            // left open. Without MARS a SqlConnection allows only one open reader.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand("select * from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
            SqlDataReader oku = komut.ExecuteReader();
            // When no MUSTERI row matches, the limit fields keep whatever values they held before,
            // since they are static.
            if (oku.Read())
            {
                acikhesaplimiti = Convert.ToDouble(oku["ACIKHESAPLIMITI"].ToString());
                evraklimiti = Convert.ToDouble(oku["EVRAKLIMITI"].ToString());
                limitdoviz = oku["DOVIZ"].ToString();
            }
            // The balance is only built when the two limits add up to more than zero. A customer
            // with no limits skips all the rate queries.
            if (acikhesaplimiti + evraklimiti > 0)
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    DataTable tablo = new DataTable();
                    SqlCommand com = new SqlCommand();
                    com.Connection = ANAMENUForm.baglanti;
                    com.CommandType = CommandType.Text;
                    // One BAKIYE per currency: credits minus debits over rows with a positive
                    // FIYAT and a HARTIP other than S.
                    com.CommandText = "select DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE from CARIHAR Where CARIKOD = @carikodu and FIYAT >0 " +
                                                                                          " and HARTIP <>'S' group by DOVIZ";
                    com.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
                    SqlDataAdapter data = new SqlDataAdapter(com);
                    data.Fill(tablo);
                    double SATISFIYAT = 0;
                    double ALISFIYAT = 0;
                    // limitdoviz is replaced here by the form's currency, so every balance below
                    // is converted into the sale currency rather than the currency stored on
                    // MUSTERI.
                    string cdoviz = doviztxt.Text;
                    kaynakdoviz = cdoviz;
                    limitdoviz = cdoviz;
                    hedefdoviz = cdoviz;
                    kaynakdoviz = "DS_" + kaynakdoviz;
                    hedefdoviz = "DS_" + hedefdoviz;
                    // TOP 1 ordered by TARIH descending takes the newest rate row. No date filter
                    // is applied.
                    SqlCommand cmd = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        ALISFIYAT = Convert.ToDouble(dr[0].ToString());
                        SATISFIYAT = Convert.ToDouble(dr[1].ToString());
                    }
                    double miktar = Convert.ToDouble(tutartxt.Value);
                    // Both columns name the same currency, so the ratio is 1 and the sale total is
                    // added unchanged. A total of 500 adds 500 to bakiye.
                    bakiye = bakiye + miktar * ALISFIYAT / SATISFIYAT;
                    foreach (DataRow dr1 in tablo.Rows)
                    {
                        miktar = Convert.ToDouble(dr1["BAKIYE"].ToString());
                        // Only negative balances count. Their sign is flipped, so a BAKIYE of -200
                        // adds 200, after conversion, to the amount compared with the limit.
                        if (miktar < 0)
                        {
                            miktar = miktar * -1;
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            kaynakdoviz = dr1["DOVIZ"].ToString(); hedefdoviz = limitdoviz;
                            // An XAU balance is read from the ONS_GOLD column. Every other
                            // currency is read from its DS_ column.
                            if (kaynakdoviz == "XAU") { kaynakdoviz = "ONS_GOLD"; } else { kaynakdoviz = "DS_" + kaynakdoviz; }
                            if (hedefdoviz == "XAU") { hedefdoviz = "ONS_GOLD"; } else { hedefdoviz = "DS_" + hedefdoviz; }
                            SqlCommand cmd1 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                            SqlDataReader dr1a = cmd1.ExecuteReader();
                            if (dr1a.Read())
                            {
                                if (kaynakdoviz == "XAU") { ALISFIYAT = Convert.ToDouble(dr1a[0].ToString()) / 31.1 * ANAMENUForm.USD; } else { ALISFIYAT = Convert.ToDouble(dr1a[0].ToString()); }
                                if (hedefdoviz == "XAU") { SATISFIYAT = Convert.ToDouble(dr1a[1].ToString()) / 31.1 * ANAMENUForm.USD; } else { SATISFIYAT = Convert.ToDouble(dr1a[1].ToString()); }
                            }
                            // Converts the balance into the sale currency. With a source rate of
                            // 30 and a target rate of 1, a 200 balance adds 6000.
                            bakiye = bakiye + miktar * ALISFIYAT / SATISFIYAT;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        //Yeniden oluşturma ilemleri
        private void data_yaz_yeniden()
        {

            // Throws when urunturtxt holds fewer than two characters. The exception reaches
            // button3_Click's catch, which shows the generic error.
            satisuruntur = urunturtxt.Text.Substring(0, 2);
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Rewrites the whole CARIHAR row identified by satis.sirano from the current field
            // values. ADET, GRAM, FIYAT, BORCTUTAR, MILYEM, SAAT, LASTTIME and ISCILIKTUTAR are
            // inlined as text, the rest are parameters, and ODEMETARIHI receives the sale date
            // from @tarih.
            komut.CommandText = "UPDATE CARIHAR  SET SUBE=@sube,TARIH=@tarih,DOVIZ=@doviz,KASA=@kasa,HARTIP=@hartip,TUR=@tur" +
                                              ",MADEN=@maden,PARTI=@parti,ADET='" + adettxt.Value.ToString() + "',GRAM='" + string.Format("{0:F3}", gramtxt.Value) + "',ACIKLAMA=@aciklama,ACIKLAMA2=@aciklama2" +
                                              ",FIYAT='" + Convert.ToDouble(string.Format("{0:F3}", fiyattxt.Text)) + "',BORCTUTAR='" + string.Format("{0:F3}", tutartxt.Value) + "',MILYEM='" + satismilyem + "',SAAT='" + DateTime.Now.ToShortTimeString() + "',ISCILIK=@iscilik,BOLUM=@bolum,BANKO=@banko" +
                                              ",ISCILIKDOVIZ=@iscilikdoviz,URUNTUR=@uruntur,URUNCINS=@uruncins,URUNAILE=@urunaile,KOMISYON1=@komisyon1,KOMISYON2=@komisyon2" +
                                              ",KOMISYON3=@komisyon3,KOMISYON4=@komisyon4,ODEMETARIHI=@tarih,LASTUSER=@user,LASTTIME='" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',BIRIM=@birim,MASRAF=@masraf,AYAR=@ayar,ODEMESEKLI=@odemesekli,REFERANS=@referans,ISCILIKTUTAR='" + string.Format("{0:F3}", isciliktutartxt.Value) + "',KOMISYON1CARIKODU=@komisyon1carikodu,KOMISYON2CARIKODU=@komisyon2carikodu,KOMISYON3CARIKODU=@komisyon3carikodu,KOMISYON4CARIKODU=@komisyon4carikodu,OLCU=@olcu Where SIRANO = @sirano";
            komut.Parameters.AddWithValue("@sube", satissube ?? "");
            // Turns a dd?MM?yyyy sale date into yyyyMMdd. A date shorter than 10 characters throws
            // here.
            komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@kasa", kasatxt.Text);
            komut.Parameters.AddWithValue("@hartip", hartiptxt.Text);
            komut.Parameters.AddWithValue("@tur", satisuruntur);
            komut.Parameters.AddWithValue("@maden", madentxt.Text);
            komut.Parameters.AddWithValue("@parti", partitxt.Text);
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
            komut.Parameters.AddWithValue("@iscilik", iscilikfiyattxt.Text);
            komut.Parameters.AddWithValue("@bolum", satisbolum ?? "");
            komut.Parameters.AddWithValue("@banko", satisbanko ?? "");
            komut.Parameters.AddWithValue("@iscilikdoviz", iscilikdoviztxt.Text);
            komut.Parameters.AddWithValue("@uruntur", satistur ?? "");
            komut.Parameters.AddWithValue("@uruncins", satiscins ?? "");
            komut.Parameters.AddWithValue("@urunaile", satisaile ?? "");
            komut.Parameters.AddWithValue("@komisyon1", komisyon1txt.Text);
            komut.Parameters.AddWithValue("@komisyon2", komisyon2txt.Text);
            komut.Parameters.AddWithValue("@komisyon3", komisyon3txt.Text);
            komut.Parameters.AddWithValue("@komisyon4", komisyon4txt.Text);
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@birim", birim ?? "");
            komut.Parameters.AddWithValue("@masraf", masraftxt.Text);
            komut.Parameters.AddWithValue("@ayar", ayartxt.Text);
            komut.Parameters.AddWithValue("@odemesekli", odemeseklitxt.Text);
            komut.Parameters.AddWithValue("@referans", referanstxt.Text);
            komut.Parameters.AddWithValue("@komisyon1carikodu", komisyon1carikodutxt.Text);
            komut.Parameters.AddWithValue("@komisyon2carikodu", komisyon2carikodutxt.Text);
            komut.Parameters.AddWithValue("@komisyon3carikodu", komisyon3carikodutxt.Text);
            komut.Parameters.AddWithValue("@komisyon4carikodu", komisyon4carikodutxt.Text);
            komut.Parameters.AddWithValue("@olcu", olcutxt.Text);
            // SIRANO is the row Shown loaded from satis.sirano, so this update writes over exactly
            // the record being edited.
            komut.Parameters.AddWithValue("@sirano", FENSAZO.satis.sirano ?? "");
            komut.ExecuteNonQuery();
        }
        /// <summary>
        /// Adjusts the KASAHAR cash entry when an existing sale is edited. S to S updates the
        /// amount, S to anything else deletes the entry, and VS to S inserts a new one. Any other
        /// pair leaves the cash table alone.
        /// </summary>
        private void kasa_sil_ekle()
        {
            if (oldhartip == "S")
            {
                if (hartiptxt.Text == "S")
                {
                    SqlCommand komut = new SqlCommand();
                    komut.CommandType = CommandType.Text;
                    komut.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    String datepiker = odemetarihitxt.Text;
                    // The new total goes into ALACAK. The entry is found by the REFNO recorded
                    // from the original row.
                    komut.CommandText = "update KASAHAR  SET ALACAK = " + string.Format("{0:F2}", tutartxt.Value) + ",SUBE=@sube,DOVIZ=@doviz,KASA=@kasa" +
                                              ",ACIKLAMA=@aciklama,MASRAF=@masraf Where REFNO =@refno";
                    komut.Parameters.AddWithValue("@sube", satissube ?? "");
                    komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    komut.Parameters.AddWithValue("@kasa", kasatxt.Text);
                    komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    komut.Parameters.AddWithValue("@masraf", masraftxt.Text);
                    komut.Parameters.AddWithValue("@refno", oldrefno ?? "");
                    komut.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    String datepiker = odemetarihitxt.Text;
                    // The REFNO!='' guard keeps an empty oldrefno from deleting every cash row
                    // whose REFNO is blank.
                    SqlCommand cmd = new SqlCommand("delete from KASAHAR Where REFNO =@refno and REFNO!='' ", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@refno", oldrefno ?? "");

                    cmd.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
            }
            // kasa_guncelle writes the static refno field rather than oldrefno, so the new cash
            // row carries whatever refno currently holds.
            if (oldhartip == "VS" && hartiptxt.Text == "S")
            {
                kasa_guncelle();
            }
        }
        /// <summary>
        /// KeyPreview lets satisfoyuform_KeyPress upper-case the character first, so a lower-case g
        /// also matches here. The box is cleared before the test, so any other key leaves it empty
        /// and keeps the focus.
        /// </summary>
        private void urunturtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            urunturtxt.Text = "";
            // The letters G, U and T choose the product type text and move on to the transaction
            // type box.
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
            else { urunturtxt.Focus(); }
        }
        /// <summary>
        /// Single-key entry for the transaction type. The form-level KeyPress has already
        /// upper-cased the key. Any key other than V or S clears the box and keeps the focus.
        /// </summary>
        private void hartiptxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            hartiptxt.Text = "";
            // V stores "S" in the box and jumps to the product code.
            if (e.KeyChar == 'V')
            {
                hartiptxt.Text = "S";
                madentxt.Focus();
            }
            else if (e.KeyChar == 'S')
            {
                // S leaves the box empty and jumps to the product code.
                hartiptxt.Text = ""; madentxt.Focus();
            }
            else { hartiptxt.Focus(); }
        }
        /// <summary>
        /// Checks a typed expense code against KASATIP. An empty box skips the check. A match shows
        /// its ACIKLAMA in masraflbl. A miss shows a message, clears the label and returns focus.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmd04 = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                cmd04.Parameters.AddWithValue("@kod", masraftxt.Text);
                SqlDataReader dr04 = cmd04.ExecuteReader();
                if (dr04.Read())
                { masraftxt.Text = dr04["KOD"].ToString(); masraflbl.Text = dr04["ACIKLAMA"].ToString(); }
                else { MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY"); masraflbl.Text = ""; masraftxt.Focus(); }
            }
        }
        /// <summary>
        /// Reads a weight from the serial-port scale into gramtxt. Every failure, whether opening,
        /// reading or parsing, is swallowed, and focus always ends on gramtxt.
        /// </summary>
        private void albtn_Click(object sender, EventArgs e)
        {
            try
            {
                #region
                // Port name and baud rate come from ANAMENUForm settings. Data bits (8), timeouts
                // (500 ms) and no handshake are fixed.
                SerialPort port = new SerialPort();
                x = 0;
                // Convert.ToInt32 throws on a non-numeric speed setting. The outer catch absorbs
                // it and gramtxt is left unchanged.
                int baudrate = Convert.ToInt32(FENSAZO.ANAMENUForm.terazihiz);
                int databits = 8;
                int timeout = 500;
                int writetimeout = 500;
                string portname = FENSAZO.ANAMENUForm.teraziport;
                string gelen = "";
                string parity = "none";
                int stopbits = 1;
                port.PortName = portname;
                port.BaudRate = baudrate;
                port.DataBits = databits;
                port.ReadTimeout = timeout;
                port.WriteTimeout = writetimeout;
                port.Handshake = Handshake.None;

                // parity is the fixed local "none", so this chain always picks Parity.None.
                if (parity == "even")
                {
                    port.Parity = Parity.Even;
                }
                else if (parity == "odd")
                {
                    port.Parity = Parity.Odd;
                }
                else if (parity == "mark")
                {
                    port.Parity = Parity.Mark;
                }
                else if (parity == "space")
                {
                    port.Parity = Parity.Space;
                }
                else
                {
                    port.Parity = Parity.None;
                }

                // stopbits is the fixed local 1, so this chain always picks StopBits.One.
                if (stopbits == 0)
                {
                    port.StopBits = StopBits.None;
                }
                else if (stopbits == 1.5)
                {
                    port.StopBits = StopBits.OnePointFive;
                }
                else if (stopbits == 2)
                {
                    port.StopBits = StopBits.Two;
                }
                else
                {
                    port.StopBits = StopBits.One;
                }

                // An open failure is ignored. The ReadLine below then throws on the closed port
                // and is caught, leaving the weight unchanged.
                try
                {
                    if (!(port.IsOpen == true))
                    {
                        port.Open();
                    }
                }
                catch (Exception)
                {

                }


                string stx = "";
                try
                {
                    timer1.Start();
                    // ReadLine blocks until a newline arrives or the 500 ms ReadTimeout expires.
                    gelen = port.ReadLine().ToString();
                    stx = gelen;
                    // Characters 1 to 7 of the line are taken as the number. A line X0012.50 g
                    // gives 0012.50, which is shown as 12.50. A line shorter than 8 characters
                    // throws and is ignored.
                    stx = stx.Substring(1, 7);
                    stx = string.Format("{0:N2}", Convert.ToDouble(stx)); gramtxt.Text = stx;
                    timer1.Stop();
                }
                catch
                {
                }

                // The port is closed whether or not the read succeeded, so each click opens a
                // fresh connection to the scale.
                try
                {
                    if (port.IsOpen == true)
                    {
                        port.Close();
                    }
                }
                catch
                {
                }
                #endregion

            }
            catch
            {
            }
            // Focus returns to gramtxt, so its Leave handler recalculates the price once the user
            // moves on.
            gramtxt.Focus();
        }
        private void iscilikturutxt_Leave(object sender, EventArgs e)
        {
            // && binds tighter than ||, so anything other than GRAM or ADET, including an empty
            // box or lower-case gram, is replaced by GRAM.
            if (iscilikturutxt.Text.Trim() == "" || iscilikturutxt.Text.Trim() != "GRAM" && iscilikturutxt.Text.Trim() != "ADET")
            {
                iscilikturutxt.Text = "GRAM";
            }
        }
        private void button7_Click(object sender, EventArgs e)
        {
            FENSAZO.hesapreh kasaf = new FENSAZO.hesapreh();
            // The expense code is only copied when the picker answers Yes with a non-empty code.
            // masraftxt_Leave validates it when focus moves on.
            if (kasaf.ShowDialog() == DialogResult.Yes)
            {
                if (FENSAZO.hesapreh.akod != "")
                {
                    masraftxt.Text = FENSAZO.hesapreh.akod;
                }
            }
            masraftxt.Focus();
        }
        /// <summary>
        /// Reads and writes FENSAZO.INI through the Win32 private profile functions. Every call in
        /// this form passes "" as the section name.
        /// </summary>
        public class RWIniFiles
        {
            #region IniS
            /// <summary>
            /// P/Invoke declarations for the kernel32 profile-string functions.
            /// </summary>
            [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
            #endregion
            /// <summary>
            /// Full path of the INI file. Callers set it through IniFile before the first read or
            /// write.
            /// </summary>
            private string mvarstrIniFile = "";

            public RWIniFiles()
            {
            }

            /// <summary>
            /// Returns the stored value, or "" when the key is absent.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                //Bu metot, Ini dosyasından belirtilen Bölüm (section) ve Anahtar(key) için saklanan değeri okuyup geri dönüyor
                StringBuilder RetVal = new StringBuilder(255);
                // The buffer holds 255 characters, so longer values come back truncated.
                GetPrivateProfileString(Section, Key, "", RetVal, 255, mvarstrIniFile);
                return RetVal.ToString();
            }
            /// <summary>
            /// Writes the value under the given key, creating the file or key if needed.
            /// </summary>
            public void WriteIni(string Section, string Key, string Value)
            {
                //Bu metot, Ini dosyasının belirtilen Bölüm (section) Anahtar(key) değerine, Value ile belirtilen değeri yazar
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);

            }
            public string IniFile
            {
                get { return mvarstrIniFile; }
                set { mvarstrIniFile = value; }
            }

        }
        private void kotasyontxt_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the quote-mode choice and shows or hides the quote list. This also runs when
            // Shown sets Checked from the INI, which writes the same value back.
            if (kotasyontxt.Checked == true)
            {
                FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                ini.WriteIni("", "carikotasyon", "true");
                kotasyonlisttxt.Visible = true;
            }
            else
            {
                FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                ini.WriteIni("", "carikotasyon", "false");
                kotasyonlisttxt.Visible = false;
            }
        }
        private void iscilikayirtxt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Labour can be kept apart from the metal value. When checked, the labour total
                // box is shown and the price is recomputed by the split branch of
                // grammamul_hesapla.
                if (iscilikayirtxt.Checked == true)
                {
                    isciliktutartxt.Visible = true;
                    grammamul_hesapla();
                    FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                    ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                    ini.WriteIni("", "satis_isiclik_ayir", "true");

                }
                else
                {
                    // The recalculation runs while the box is unchecked, so it takes the combined
                    // branch. The separate labour total is then hidden and zeroed.
                    grammamul_hesapla(); isciliktutartxt.Visible = false; isciliktutartxt.Value = 0;
                    FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                    ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                    ini.WriteIni("", "satis_isiclik_ayir", "false");
                }
            }
            catch
            {
            }
        }
        private void kotaysonlistxt_Enter(object sender, EventArgs e)
        {
            // The list is rebuilt on every focus, one entry per distinct quote code of the current
            // customer, so it follows customer changes.
            kotasyonlisttxt.Items.Clear();
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable tablo = new DataTable();
            // GROUP BY KOD gives one row per code even when the customer has many quote lines
            // under it.
            SqlCommand cmd = new SqlCommand(" select KOD from MUSTERI_KOTASYON  Where CARIKODU=@carikodu group by KOD ", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
            SqlDataAdapter data = new SqlDataAdapter(cmd);
            data.Fill(tablo);
            foreach (DataRow dr2 in tablo.Rows)
            {
                kotasyonlisttxt.Items.Add(dr2["KOD"].ToString());
            }
        }
        private void komisyon3txt_Leave(object sender, EventArgs e)
        {
            // Confirms the third commission party by short name. An empty box is accepted without
            // a query.
            if (komisyon3txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select * From MUSTERI Where KISAUNVAN = @kisaunvan";
                cmd.Parameters.AddWithValue("@kisaunvan", komisyon3txt.Text);
                SqlDataReader reader = cmd.ExecuteReader();
                // A match copies the KISAUNVAN back into the hidden code box, which data_yaz and
                // data_yaz_yeniden save as KOMISYON3CARIKODU.
                if (reader.Read() == true)
                {
                    komisyon3carikodutxt.Text = reader["KISAUNVAN"].ToString();
                }
                else
                {
                    // A miss clears the code box and moves focus to komisyon1txt. The early return
                    // leaves the reader open until the next Close of the shared connection.
                    MessageBox.Show("cari kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    komisyon3carikodutxt.Text = "";
                    komisyon1txt.Focus();
                    return;
                }
                reader.Close();
            }
        }
        private void komisyon4txt_Leave(object sender, EventArgs e)
        {
            if (komisyon4txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select * From MUSTERI Where KISAUNVAN = @kisaunvan";
                cmd.Parameters.AddWithValue("@kisaunvan", komisyon4txt.Text);
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read() == true)
                {
                    komisyon4carikodutxt.Text = reader["KISAUNVAN"].ToString();
                }
                else
                {
                    MessageBox.Show("cari kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    komisyon4carikodutxt.Text = "";
                    komisyon1txt.Focus();
                    return;
                }
                reader.Close();
            }
        }
        private void gmsat_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether finished products are sold by gram. The choice is read back on Shown
            // when a new sale opens.
            if (gmsat.Checked == true)
            {
                FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                ini.WriteIni("", "gmsat", "true");
            }
            else
            {
                FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                ini.WriteIni("", "gmsat", "false");
            }
        }
        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 here opens the product picker in button5_Click, the same one F2 opens from
            // madentxt.
            if (e.KeyCode == Keys.F2)
                button5_Click(sender, e);
        }
        private void ayartxt_Leave(object sender, EventArgs e)
        {
            // Throws when urunturtxt is shorter than two characters. The exception escapes,
            // because this line sits outside the try.
            satisuruntur = urunturtxt.Text.Substring(0, 2);
            try
            {
                // For gram products, the ayar code must exist in GRAM_MILYEM. Its fineness,
                // currency and material are then loaded and the stock for that code and ayar is
                // shown.
                if (satisuruntur == "GM")
                {
                    if (ayartxt.Text != "")
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }

                        SqlCommand cmd = new SqlCommand("Select Count(*) From GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@kod", ayartxt.Text);
                        // A code that is not found keeps focus on ayartxt and skips the loading
                        // below.
                        int sonuc = (int)cmd.ExecuteScalar();
                        if (sonuc == 0)
                        {
                            MessageBox.Show("Hammadde Milyem kodu seçilmemiş, kontrol ediniz..");
                            ayartxt.Focus();
                            return;
                        }
                        SqlCommand cmd02 = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd02.Parameters.AddWithValue("@kod", ayartxt.Text);
                        SqlDataReader dr02 = cmd02.ExecuteReader();
                        if (dr02.Read())
                        {
                            satismilyem = Convert.ToDecimal(dr02["MILYEM"].ToString());
                            madendoviz = dr02["DOVIZ"].ToString();
                            SATISHAMMADDE = dr02["TUR"].ToString();
                            // The currency and cash box are only filled from the ayar when no cash
                            // box is chosen yet, so a pinned or typed box keeps its own currency.
                            if (kasatxt.Text == "")
                            {
                                doviztxt.Text = dr02["DOVIZ"].ToString();
                                dovizlbl.Text = dr02["DOVIZ"].ToString();
                                kasatxt.Text = dr02["DOVIZ"].ToString();
                            }
                        }
                        dr02.Close();

                        try
                        {
                            //STOK KONTROL
                            SqlCommand cmd01 = new SqlCommand("Select SUM(GGIREN-GCIKAN) as GRAM FROM STOKDUR Where SUBE=@sube and URUNKOD=@urunkod and AYAR=@ayar", ANAMENUForm.baglanti);
                            // Any failure in the query or in formatting its result falls to the
                            // catch, and the label then reads STOK:0.
                            cmd01.Parameters.AddWithValue("@sube", FENSAZO.carihareketfoyu.sube ?? "");
                            cmd01.Parameters.AddWithValue("@urunkod", madentxt.Text);
                            cmd01.Parameters.AddWithValue("@ayar", ayartxt.Text);
                            stoktxt.Text = string.Format("{0:N2}", (string)cmd01.ExecuteScalar()) + " " + miktarlbl.Text;
                        }
                        catch
                        {
                            stoktxt.Text = "STOK:0";
                        }
                    }
                }
                else if (satisuruntur == "UM")
                {
                    // Same check for finished products. This branch always overwrites doviztxt
                    // with the ayar currency and shortens the material name.
                    if (ayartxt.Text != "")
                    {
                        ANAMENUForm.baglanti.Close();
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Open();
                        cmd.CommandText = "Select Count(*) From GRAM_MILYEM Where KOD = @kod";
                        cmd.Parameters.AddWithValue("@kod", ayartxt.Text);
                        int sonuc = (int)cmd.ExecuteScalar();
                        if (sonuc == 0)
                        {
                            MessageBox.Show("Hammadde Milyem kodu seçilmemiş, kontrol ediniz..");
                            ayartxt.Focus();
                            return;
                        }

                        SqlCommand cmd02 = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd02.Parameters.AddWithValue("@kod", ayartxt.Text);
                        SqlDataReader dr02 = cmd02.ExecuteReader();
                        if (dr02.Read())
                        {
                            satismilyem = Convert.ToDecimal(dr02["MILYEM"].ToString());
                            doviztxt.Text = dr02["DOVIZ"].ToString();
                            dovizlbl.Text = dr02["DOVIZ"].ToString();
                            SATISHAMMADDE = dr02["TUR"].ToString();
                            // ALTIN becomes AU and GUMUS becomes AG. Other material names are kept
                            // unchanged.
                            if (SATISHAMMADDE == "ALTIN") { SATISHAMMADDE = "AU"; }
                            else if (SATISHAMMADDE == "GUMUS") { SATISHAMMADDE = "AG"; }
                        }
                        dr02.Close();

                        try
                        {
                            //STOK KONTROL
                            SqlCommand cmd03 = new SqlCommand("Select SUM(GGIREN-GCIKAN) as GRAM FROM STOKDUR Where SUBE=@sube and URUNKOD=@urunkod and AYAR=@ayar", ANAMENUForm.baglanti);
                            cmd03.Parameters.AddWithValue("@sube", FENSAZO.carihareketfoyu.sube ?? "");
                            cmd03.Parameters.AddWithValue("@urunkod", madentxt.Text);
                            cmd03.Parameters.AddWithValue("@ayar", ayartxt.Text);
                            stoktxt.Text = string.Format("{0:N2}", (string)cmd03.ExecuteScalar()) + " " + miktarlbl.Text;
                        }
                        catch
                        {
                            stoktxt.Text = "STOK:0";
                        }
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Removes the edited row's old quantities from STOKDUR, using the old* snapshot, then
        /// calls stokguncelle to book the current ones.
        /// </summary>
        private void stoklari_guncelle_yeniden_stok_olustur()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            // All parameters come from the snapshot, so the old quantities are removed from the
            // row they were first booked to, even if the user changed product, branch or ayar.
            komut.Parameters.AddWithValue("@maden", oldmaden ?? "");
            komut.Parameters.AddWithValue("@sube", oldsube ?? "");
            komut.Parameters.AddWithValue("@ayar", oldayar ?? "");
            komut.Parameters.AddWithValue("@parti", oldparti ?? "");
            komut.Parameters.AddWithValue("@gram", oldgram ?? "");
            // oldtur holds the full product type text, such as GM-GRAM MAMUL, so its first two
            // characters choose the stock key.
            if (oldtur.Substring(0, 2) == "GM")
            {
                komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and SUBE=@sube and AYAR=@ayar";
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // oldadet is inlined into the SQL and the old gram is passed as a parameter.
                    // The update only runs when a matching STOKDUR row exists.
                    komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -" + oldadet.ToString() + ", GCIKAN = GCIKAN - @gram Where URUNKOD=@maden and SUBE = @sube and AYAR=@ayar";
                    komut.ExecuteNonQuery();
                }
            }
            else if (oldtur.Substring(0, 2) == "TA")
            {
                // When birim is not GRAM, the stored gram is divided by 5. An old gram of 10
                // removes 2.
                if (birim == "GRAM")
                {
                    gr = Convert.ToDouble(oldgram);
                }
                else
                {
                    gr = Convert.ToDouble(oldgram) / 5;
                }
                komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and SUBE=@sube";
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -" + oldadet.ToString() + ", GCIKAN = GCIKAN -" + string.Format("{0:F4}", gr) + " Where URUNKOD=@maden and SUBE = @sube";
                    komut.ExecuteNonQuery();
                }
            }
            else if (oldtur.Substring(0, 2) == "UM")
            {
                // UM stock is keyed by product, batch and branch. The ayar is not part of the key.
                komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and PARTI=@parti and SUBE=@sube";
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // This branch subtracts the gram value currently in gramtxt, together with the
                    // old piece count.
                    komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -" + oldadet.ToString() + ", GCIKAN = GCIKAN -" + string.Format("{0:F3}", gramtxt.Value) + " Where URUNKOD=@maden and PARTI =@parti and SUBE = @sube";
                    komut.ExecuteNonQuery();
                }
            }
            // The new quantities are added only after the old ones were removed, so an unchanged
            // edit leaves the stock as it was.
            stokguncelle();
        }
        private void komisyon_table_ekle()
        {
            #region
            // One KOMISYONHAREKET row per filled commission box, all sharing the sale's refno.
            // data_yaz must therefore run first in the same save.
            if (komisyon1txt.Text != "")
            {
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The amount is inlined with the {0:F} format, which gives two decimals. The date
                // and reference are parameters.
                komut.CommandText = "INSERT INTO KOMISYONHAREKET(CARIKOD,DOVIZ,TARIH,TUTAR,REFNO)values ( @carikod,@doviz," +
                                     "@tarih," + string.Format("{0:F}", kom1) + ",@refno)";
                // CARIKOD receives the customer name satiscariadi, not the commission party typed
                // in the box.
                komut.Parameters.AddWithValue("@carikod", satiscariadi ?? "");
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@refno", refno ?? "");
                komut.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
            }
            if (komisyon2txt.Text != "")
            {
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "INSERT INTO KOMISYONHAREKET(CARIKOD,DOVIZ,TARIH,TUTAR,REFNO)values ( @carikod,@doviz," +
                                     "@tarih," + string.Format("{0:F}", kom2) + ",@refno)";
                komut.Parameters.AddWithValue("@carikod", satiscariadi ?? "");
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@refno", refno ?? "");
                komut.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
            }
            if (komisyon3txt.Text != "")
            {
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "INSERT INTO KOMISYONHAREKET(CARIKOD,DOVIZ,TARIH,TUTAR,REFNO)values ( @carikod,@doviz," +
                                     "@tarih," + string.Format("{0:F}", kom3) + ",@refno)";
                komut.Parameters.AddWithValue("@carikod", satiscariadi ?? "");
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@refno", refno ?? "");
                komut.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
            }
            if (komisyon4txt.Text != "")
            {
                SqlCommand komut = new SqlCommand();
                komut.CommandType = CommandType.Text;
                komut.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                komut.CommandText = "INSERT INTO KOMISYONHAREKET(CARIKOD,DOVIZ,TARIH,TUTAR,REFNO)values ( @carikod,@doviz," +
                                     "@tarih," + string.Format("{0:F}", kom4) + ",@refno)";
                komut.Parameters.AddWithValue("@carikod", satiscariadi ?? "");
                komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
                komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
                komut.Parameters.AddWithValue("@refno", refno ?? "");
                komut.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
            }

            #endregion

        }
        private void komisyon_hesapla()
        {
            #region Komisyon Hesaplama
            // Each filled commission box becomes a percentage of the unit price. A box only counts
            // when a total is present.
            if (komisyon1txt.Text != "" && tutartxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                double komisyon = 0;
                double milyem = 0;
                // Parsing fiyattxt throws when it is empty. The exception reaches button3_Click's
                // catch, so the sale is not saved.
                double sfiyat = Convert.ToDouble(fiyattxt.Text);
                SqlCommand cmd = new SqlCommand("Select * from KOMISYON Where CARIKOD = @carikod", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikod", komisyon1txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                // With no KOMISYON row for the party, the rate stays 0, so the commission is 0.
                if (dr.Read())
                {
                    komisyon = Convert.ToDouble(dr["ORAN"].ToString());
                    milyem = Convert.ToDouble(dr["MILYEM"].ToString());
                }
                // A unit price of 200 and an ORAN of 2.5 give 200 × 0.025 = 5. The MILYEM column
                // is read, but this amount uses only ORAN.
                kom1 = sfiyat * (komisyon / 100);
                ANAMENUForm.baglanti.Close();
            }
            if (komisyon2txt.Text != "" && tutartxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                double komisyon = 0;
                double milyem = 0;
                double sfiyat = Convert.ToDouble(fiyattxt.Text);
                SqlCommand cmd = new SqlCommand("Select * from KOMISYON Where CARIKOD = @carikod", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikod", komisyon2txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    komisyon = Convert.ToDouble(dr["ORAN"].ToString());
                    milyem = Convert.ToDouble(dr["MILYEM"].ToString());
                }
                kom2 = sfiyat * (komisyon / 100);
                ANAMENUForm.baglanti.Close();
            }
            if (komisyon3txt.Text != "" && tutartxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                double komisyon = 0;
                double milyem = 0;
                double sfiyat = Convert.ToDouble(fiyattxt.Text);
                SqlCommand cmd = new SqlCommand("Select * from KOMISYON Where CARIKOD = @carikod", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikod", komisyon3txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    komisyon = Convert.ToDouble(dr["ORAN"].ToString());
                    milyem = Convert.ToDouble(dr["MILYEM"].ToString());
                }
                kom3 = sfiyat * (komisyon / 100);
                ANAMENUForm.baglanti.Close();
            }
            if (komisyon4txt.Text != "" && tutartxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                double komisyon = 0;
                double milyem = 0;
                double sfiyat = Convert.ToDouble(fiyattxt.Text);
                SqlCommand cmd = new SqlCommand("Select * from KOMISYON Where CARIKOD = @carikod", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@carikod", komisyon4txt.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    komisyon = Convert.ToDouble(dr["ORAN"].ToString());
                    milyem = Convert.ToDouble(dr["MILYEM"].ToString());
                }
                kom4 = sfiyat * (komisyon / 100);
                ANAMENUForm.baglanti.Close();
            }
            #endregion
        }
        private void kasa_guncelle()
        {
            // Books a cash sale into KASAHAR: ALACAK holds the total, TIP is NAKİT, HARTIP is N
            // and ODENDI is N.
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            String datepiker = odemetarihitxt.Text;
            // REFNO and BAGLANTI both receive the current refno, which ties the cash row to the
            // sale and lets kasa_sil_ekle find it later.
            komut.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF)values ( @aciklama," +
                                "@kasa,@carikod,@cariadi,@doviz," + string.Format("{0:F2}", tutartxt.Value) + "," +
                                "'NAKİT','N',@tarih,@vadetarih," +
                                "@sube,@refno,@refno,'N',@masraf)";
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@kasa", kasatxt.Text);
            komut.Parameters.AddWithValue("@carikod", satiscarikodu ?? "");
            komut.Parameters.AddWithValue("@cariadi", satiscariadi ?? "");
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
            // The due date comes from odemetarihitxt, which must hold at least 10 characters in
            // the same dd?MM?yyyy layout as the sale date.
            komut.Parameters.AddWithValue("@vadetarih", datepiker.Substring(6, 4) + datepiker.Substring(3, 2) + datepiker.Substring(0, 2));
            komut.Parameters.AddWithValue("@sube", satissube ?? "");
            komut.Parameters.AddWithValue("@refno", refno ?? "");
            komut.Parameters.AddWithValue("@masraf", masraftxt.Text);
            komut.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }
        private void doviz_degisti_hesapla()
        {
            // Converts the total from the previous currency, doviz_degisti, into the one now in
            // doviztxt, then derives the unit price from it.
            double kaynak = 0; double hedef = 0;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Uses the newest KURLAR row dated today or earlier, unlike the other rate lookups,
            // which ignore the date.
            SqlCommand cmd = new SqlCommand("select TOP 1 * from KURLAR Where TARIH <= '" + DateTime.Now.Date.ToString("yyyyMMdd") + "' order by TARIH desc ", ANAMENUForm.baglanti);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                String cdoviz = "DS_" + doviz_degisti;
                // Formatting a string with {0:F2} leaves it unchanged, so the stored rate text is
                // converted as-is.
                kaynak = Convert.ToDouble(string.Format("{0:F2}", dr[cdoviz].ToString()));
                cdoviz = "DS_" + doviztxt.Text;
                hedef = Convert.ToDouble(string.Format("{0:F3}", dr[cdoviz].ToString()));
                // New total = old rate / new rate × old total. Rates 30 and 1 turn a total of 10
                // into 300.
                hedef = kaynak / hedef * Convert.ToDouble(tutartxt.Value);
                tutartxt.Value = Convert.ToDecimal(string.Format("{0:F3}", hedef));
                // Gram and stone sales divide by gram and finished products by piece count, so 300
                // over 10 gives 30. A zero divisor throws on the decimal conversion after the
                // total is already updated, and kasatxt_Leave swallows the error.
                if (satisuruntur != "UM")
                {
                    fiyattxt.Value = Convert.ToDecimal(string.Format("{0:F3}", (hedef / Convert.ToDouble(gramtxt.Value))));
                }
                else
                {
                    fiyattxt.Value = Convert.ToDecimal(string.Format("{0:F3}", (hedef / Convert.ToDouble(adettxt.Value))));
                }
            }
            ANAMENUForm.baglanti.Close();
        }
        private void stokguncelle()
        {
            // Adds the current sale to STOKDUR. An existing row for the product key gets its
            // outgoing gram and piece counts raised. Otherwise a new row is inserted in section
            // ANA / ANA.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            // Recomputed here, so the stock key always matches the product type now in the box.
            satisuruntur = urunturtxt.Text.Substring(0, 2);
            komut.Parameters.AddWithValue("@maden", madentxt.Text);
            komut.Parameters.AddWithValue("@sube", satissube ?? "");
            komut.Parameters.AddWithValue("@ayar", ayartxt.Text);
            komut.Parameters.AddWithValue("@parti", partitxt.Text);
            komut.Parameters.AddWithValue("@tur", satisuruntur);
            komut.Parameters.AddWithValue("@uruntur", satistur ?? "");
            komut.Parameters.AddWithValue("@uruncins", satiscins ?? "");
            komut.Parameters.AddWithValue("@urunaile", satisaile ?? "");
            // The GM key is product, branch and ayar. TA uses product and branch only, and UM uses
            // product, batch and branch.
            if (satisuruntur == "GM")
            {
                komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and SUBE=@sube and AYAR=@ayar";
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Gram is inlined with three decimals and the piece count as text. They are
                    // added to GCIKAN and ACIKAN.
                    komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + adettxt.Value.ToString() + ", GCIKAN = GCIKAN +" + string.Format("{0:F3}", gramtxt.Value) + " Where URUNKOD=@maden and SUBE = @sube and AYAR=@ayar";
                    komut.ExecuteNonQuery();
                }
                else
                {
                    // First sale of this key in the branch: a row is inserted with an empty batch,
                    // with TUR from satisuruntur and the product grouping fields.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@maden,'" + "" + "',@sube,'ANA','ANA',@tur,'" + string.Format("{0:F3}", gramtxt.Value) + "','" + 0.ToString() + "','" +
                                        adettxt.Value.ToString() + "','" + 0.ToString() + "',@uruntur,@uruncins,@urunaile,@ayar)";
                    komut.ExecuteNonQuery();
                }
            }
            else if (satisuruntur == "TA")
            {
                // birim decides the stored unit. With anything but GRAM, 10 in gramtxt is stored
                // as 2.
                if (birim == "GRAM")
                {
                    gr = Convert.ToDouble(gramtxt.Value);
                }
                else
                {
                    gr = Convert.ToDouble(gramtxt.Value) / 5;
                }
                komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and SUBE=@sube";
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + adettxt.Value.ToString() + ", GCIKAN = GCIKAN +" + string.Format("{0:F4}", gr) + " Where URUNKOD=@maden and SUBE = @sube";
                    komut.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@maden,'" + "" + "',@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gr) + "','" + 0.ToString() + "','" +
                                       adettxt.Value.ToString() + "','" + 0.ToString() + "',@uruntur,@uruncins,@urunaile)";
                    komut.ExecuteNonQuery();
                }
            }
            else if (satisuruntur == "UM")
            {
                // Finished products also key on the batch, so each batch keeps its own stock row.
                komut.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and PARTI=@parti and SUBE=@sube";
                int sonuc = (int)komut.ExecuteScalar();
                if (sonuc > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +" + adettxt.Value.ToString() + ", GCIKAN = GCIKAN +" + string.Format("{0:F3}", gramtxt.Value) + " Where URUNKOD=@maden and PARTI =@parti and SUBE = @sube";
                    komut.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    komut.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@maden,@parti,@sube,'ANA','ANA',@tur,'" + string.Format("{0:F3}", gramtxt.Value) + "','" + 0.ToString() + "','" +
                                        adettxt.Value.ToString() + "','" + 0.ToString() + "',@uruntur,@uruncins,@urunaile)";
                    komut.ExecuteNonQuery();
                }
            }
        }
        private void data_yaz()
        {
            #region
            // Inserts a new sale. It allocates a reference number in REFERANS, writes the CARIHAR
            // row, and books cash when the type is S.
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Counts today's REFERANS rows and adds one. With 4 rows already dated today, the
            // number is 5.
            SqlCommand cmd = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int sonuc = (int)cmd.ExecuteScalar();
            // refno is the yyMMdd stamp followed by that count, so the fifth reference of a day
            // ends in 5.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            refno = refno + sonuc.ToString();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            // The reference is recorded under department SATIŞ HAREKETLERİ, with the same count as
            // FISNO.
            komut.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + refno +
                                "','" + sonuc.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.ExecuteNonQuery();
            satisuruntur = urunturtxt.Text.Substring(0, 2);
            // The same command object is reused for CARIHAR. Clear drops @user, which is added
            // again below.
            komut.Parameters.Clear();
            // ADET, GRAM, FIYAT, BORCTUTAR, MILYEM, FIRSTTIME and ISCILIKTUTAR are inlined. SAAT
            // and ODEMETARIHI both receive @tarih, the sale date in yyyyMMdd form.
            komut.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,KOMISYON3,KOMISYON4,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BIRIM,MASRAF,AYAR,ODEMESEKLI,REFERANS,ISCILIKTUTAR,KOMISYON1CARIKODU,KOMISYON2CARIKODU,KOMISYON3CARIKODU,KOMISYON4CARIKODU,OLCU)values ( @carikodu" +
                                ",@cariadi,@sube,@tarih,@evrakno," +
                                "@belgeno,@doviz,@kasa,@hartip,@tur,@maden,@parti," +
                                "'" + adettxt.Value.ToString() + "','" + string.Format("{0:F3}", gramtxt.Value) + "',@aciklama,@aciklama2," +
                                "" + Convert.ToDouble(string.Format("{0:F3}", fiyattxt.Text)).ToString() + "," + Convert.ToDouble(string.Format("{0:F3}", tutartxt.Value)).ToString() + ",'" + satismilyem.ToString() + "',@kurtarihi," +
                                "@tarih,@iscilik,@iscilikdoviz,@uruntur,@uruncins,@urunaile," +
                                "'GUNLUK_ISLEMLER',@komisyon1,@komisyon2,@komisyon3,@komisyon4,@refno," +
                                "@tarih,@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "'," +
                                "@bolum,@banko,@birim,@masraf,@ayar,@odemesekli,@referans,'" + string.Format("{0:F3}", isciliktutartxt.Value) + "'," +
                                "@komisyon1carikodu,@komisyon2carikodu,@komisyon3carikodu,@komisyon4carikodu,@olcu)";
            komut.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
            komut.Parameters.AddWithValue("@cariadi", satiscariadi ?? "");
            komut.Parameters.AddWithValue("@sube", satissube ?? "");
            // Throws when satistarih is shorter than 10 characters. The sale is then abandoned
            // after the REFERANS row has already been inserted.
            komut.Parameters.AddWithValue("@tarih", satistarih.Substring(6, 4) + satistarih.Substring(3, 2) + satistarih.Substring(0, 2));
            komut.Parameters.AddWithValue("@evrakno", satisevrakno ?? "");
            komut.Parameters.AddWithValue("@belgeno", satisbelgeno ?? "");
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@kasa", kasatxt.Text);
            komut.Parameters.AddWithValue("@hartip", hartiptxt.Text);
            komut.Parameters.AddWithValue("@tur", satisuruntur);
            komut.Parameters.AddWithValue("@maden", madentxt.Text);
            komut.Parameters.AddWithValue("@parti", partitxt.Text);
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@aciklama2", aciklama2txt.Text);
            komut.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
            komut.Parameters.AddWithValue("@iscilik", iscilikfiyattxt.Text);
            komut.Parameters.AddWithValue("@iscilikdoviz", iscilikdoviztxt.Text);
            komut.Parameters.AddWithValue("@uruntur", satistur ?? "");
            komut.Parameters.AddWithValue("@uruncins", satiscins ?? "");
            komut.Parameters.AddWithValue("@urunaile", satisaile ?? "");
            komut.Parameters.AddWithValue("@komisyon1", komisyon1txt.Text);
            komut.Parameters.AddWithValue("@komisyon2", komisyon2txt.Text);
            komut.Parameters.AddWithValue("@komisyon3", komisyon3txt.Text);
            komut.Parameters.AddWithValue("@komisyon4", komisyon4txt.Text);
            komut.Parameters.AddWithValue("@refno", refno);
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@bolum", satisbolum ?? "");
            komut.Parameters.AddWithValue("@banko", satisbanko ?? "");
            komut.Parameters.AddWithValue("@birim", birim ?? "");
            komut.Parameters.AddWithValue("@masraf", masraftxt.Text);
            komut.Parameters.AddWithValue("@ayar", ayartxt.Text);
            komut.Parameters.AddWithValue("@odemesekli", odemeseklitxt.Text);
            komut.Parameters.AddWithValue("@referans", referanstxt.Text);
            komut.Parameters.AddWithValue("@komisyon1carikodu", komisyon1carikodutxt.Text);
            komut.Parameters.AddWithValue("@komisyon2carikodu", komisyon2carikodutxt.Text);
            komut.Parameters.AddWithValue("@komisyon3carikodu", komisyon3carikodutxt.Text);
            komut.Parameters.AddWithValue("@komisyon4carikodu", komisyon4carikodutxt.Text);
            komut.Parameters.AddWithValue("@olcu", olcutxt.Text);
            komut.ExecuteNonQuery();
            // Only cash sales (S) get a KASAHAR entry. VS sales leave the cash table alone.
            if (hartiptxt.Text == "S")
            {
                kasa_guncelle();
            }
            #endregion
        }
        private void data_yaz_iscilik()
        {
            #region
            // Writes a separate labour row (HARTIP IS, TUR O) for the customer held in
            // carihareketfoyu, under its own TEDİYE reference.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // The reference is numbered the same way as in data_yaz, but under department TEDİYE
            // HAREKETLERİ.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand cmd = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int sonuc = (int)cmd.ExecuteScalar();
            refno = refno + sonuc.ToString();
            SqlCommand komut = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + refno +
                                              "','" + sonuc.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut.ExecuteNonQuery();

            // FIYAT and BORCTUTAR both hold gram × labour rate. 10 grams at 2 give 20.00 with the
            // {0:F} format.
            SqlCommand komut01 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF)values ( @carikod,@cariadi" +
                              ",@sube,@doviz,'IS','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','O','',',"
                              + string.Format("{0:F}", gramtxt.Value * iscilikfiyattxt.Value) + "," + string.Format("{0:F}", gramtxt.Value * iscilikfiyattxt.Value) +
                              ",'GUNLUK_ISLEMLER',@doviz,'N',@evrakno,'','',@refno,'" + DateTime.Now.Date.ToString("yyyyMMdd") +
                              "',@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','')", ANAMENUForm.baglanti);
            // The customer, name and branch come from carihareketfoyu, not from the sale's own
            // satiscarikodu fields.
            komut01.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod ?? "");
            komut01.Parameters.AddWithValue("@cariadi", carihareketfoyu.carifirmaadi ?? "");
            komut01.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
            komut01.Parameters.AddWithValue("@doviz", iscilikdoviztxt.Text);
            komut01.Parameters.AddWithValue("@evrakno", satis.evraknosu.ToString());
            komut01.Parameters.AddWithValue("@refno", refno);
            komut01.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            komut01.ExecuteNonQuery();
            #endregion
        }
        private void mamul_hesapla()
        {
            #region
            // Discounts a finished product's tag price: satisfiyat is reduced by the discount
            // percentage and the totals are written.
            satisindirimoran = 0;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The INDIRIM row's ORAN is read, but the rate applied is set from indirimlbl.Value
            // two lines below.
            SqlCommand cmd = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", satiscarikodu ?? "");
            cmd.Parameters.AddWithValue("@urun", satisuruntur ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                satisindirimoran = Convert.ToDecimal(dr["ORAN"].ToString());
            }
            dr.Close();
            // indirimlbl starts from satis.indirimoran on Load, so the discount shown on the form
            // decides the price.
            satisindirimoran = indirimlbl.Value;
            // A tag price of 1000 with a 10 discount becomes 1000 × 90 / 100 = 900.
            satisfiyat = satisfiyat * ((100 - satisindirimoran) / 100);
            fiyattxt.Text = string.Format("{0:F3}", satisfiyat);
            // The total is the discounted price times the piece count, so 900 × 3 = 2700.
            tutartxt.Text = string.Format("{0:F3}", satisfiyat * adettxt.Value);
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            #endregion
        }
        private void urun_hesapla()
        {
            #region
            // When a positive labour value is present, the price becomes fineness plus fineness ×
            // labour. A fineness of 0.5 with labour 2 gives 1.5.
            if (iscilikfiyattxt.Text.Trim() != "" && Convert.ToDouble(iscilikfiyattxt.Text) > 0)
            {
                fiyattxt.Value = satismilyem + satismilyem * iscilikfiyattxt.Value;
            }
            #endregion
        }
        private void grammamul_hesapla()
        {
            #region
            // Prices a gram product. It reads the labour settings for its price group, then
            // combines metal value and labour using the newest rates.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // Only FIRE and ISDOVIZ are taken from the GRAMMAMUL row. ISDOVIZ becomes the group
            // key in grup10txt.
            SqlCommand cmd = new SqlCommand("Select MILYEM,ISCILIK,ISDOVIZ,HAMMADDE,FIRE,GRUP10 from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", madentxt.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                SATISFIRE = Convert.ToDouble(dr["FIRE"].ToString());
                grup10txt = dr["ISDOVIZ"].ToString();
            }
            dr.Close();
            // FIYAT_GRUP gives the group default for this ayar. A MUSTERISATIS row for the same
            // group and ayar, read afterwards, overrides it.
            if (grup10txt != "")
            {
                // Labour type, labour rate and labour currency are copied into the form boxes, so
                // the steps below use them.
                cmd = new SqlCommand("Select ISCILIKTUR,ISCILIK,DOVIZ from FIYAT_GRUP Where GRUP = @grup and AYAR=@ayar", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@grup", grup10txt);
                cmd.Parameters.AddWithValue("@ayar", ayartxt.Text);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    iscilikturutxt.Text = dr["ISCILIKTUR"].ToString(); iscilikfiyattxt.Value = Convert.ToDecimal(dr["ISCILIK"].ToString());
                    iscilikdoviztxt.Text = dr["DOVIZ"].ToString();
                }
                dr.Close();
                // The MADEN column is matched against the ayar code.
                cmd = new SqlCommand("Select ISCILIKTUR,ISCILIK,DOVIZ from MUSTERISATIS Where FIYATGRUP = @grup and MADEN=@maden", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@grup", grup10txt);
                cmd.Parameters.AddWithValue("@maden", ayartxt.Text);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    iscilikturutxt.Text = dr["ISCILIKTUR"].ToString(); iscilikfiyattxt.Value = Convert.ToDecimal(dr["ISCILIK"].ToString());
                    iscilikdoviztxt.Text = dr["DOVIZ"].ToString();
                }
                dr.Close();
            }

            // Rate columns: kaynak is the sale currency, hedef the metal currency from
            // GRAM_MILYEM, and iscilik the labour currency.
            hedefdoviz = madendoviz;
            kaynakdoviz = doviztxt.Text;
            iscilikdoviz = iscilikdoviztxt.Text;
            // An empty currency gives the bare prefix DS_, which is how the else branch below
            // detects a missing labour currency.
            kaynakdoviz = "DS_" + kaynakdoviz; hedefdoviz = "DS_" + hedefdoviz; iscilikdoviz = "DS_" + iscilikdoviz;
            // With a labour currency, labour is priced in. Without one, only the metal value is
            // charged.
            if (iscilikdoviztxt.Text.Trim() != "")
            {
                // Combined mode folds labour into the unit price. Split mode keeps it in
                // isciliktutartxt.
                if (!iscilikayirtxt.Checked)
                {
                    // The three rates are read in column order: sale, metal and labour currency.
                    SqlCommand cmd01 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + "," + kurkolonu(iscilikdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader dr01 = cmd01.ExecuteReader();
                    if (dr01.Read())
                    {
                        kaynakfiyat = Convert.ToDecimal(dr01[0].ToString());
                        hedeffiyat = Convert.ToDecimal(dr01[1].ToString());
                        iscilikfiyat = Convert.ToDecimal(dr01[2].ToString());
                    }
                    dr01.Close();

                    // Per-gram labour. Fineness 0.5 × metal rate 100 plus labour 2 × labour rate 1
                    // gives 52, divided by a sale rate of 1, so 52 per gram.
                    if (iscilikturutxt.Text == "GRAM" && iscilikfiyattxt.Value != 0)
                    {
                        // iscilikfiyat changes from a rate into an amount in the labour currency,
                        // which is then turned into the sale currency.
                        iscilikfiyat = iscilikfiyattxt.Value * iscilikfiyat + satismilyem * hedeffiyat;
                        satisiscilikfiyat = iscilikfiyat / kaynakfiyat;
                    }
                    else if (iscilikturutxt.Text == "ADET" && iscilikfiyattxt.Value != 0)
                    {
                        // Per-piece labour. Labour 3 × (rate 1 / 1) × 2 pieces gives a fixed 6
                        // added to the metal value. The metal price is 0.5 × 100 / 1 = 50 per
                        // gram.
                        iscilikfiyat = iscilikfiyattxt.Value * (iscilikfiyat / kaynakfiyat) * adettxt.Value;
                        satisiscilikfiyat = iscilikfiyat;
                        satisfiyat = satismilyem * hedeffiyat / kaynakfiyat;
                    }
                    else if (iscilikfiyattxt.Value == 0)
                    {
                        // With zero labour, the per-gram price is satisfiyat as left by the last
                        // calculation.
                        satisiscilikfiyat = satisfiyat;
                    }

                    // The unit price box first shows the metal-only price. The ADET branch below
                    // replaces it.
                    fiyattxt.Value = Convert.ToDecimal(satisfiyat);
                    // With 10 grams, 50 × 10 + 6 = 506, and the unit price becomes 506 / 10 =
                    // 50.6. A zero gram makes the division throw.
                    if (iscilikturutxt.Text == "ADET" && iscilikfiyattxt.Value != 0)
                    {
                        tutartxt.Value = Convert.ToDecimal(satisfiyat) * gramtxt.Value + satisiscilikfiyat;
                        fiyattxt.Value = tutartxt.Value / gramtxt.Value;
                    }
                    else
                    {
                        tutartxt.Value = Convert.ToDecimal(satisiscilikfiyat) * gramtxt.Value;
                    }
                }
                else
                {
                    // Split mode: labour total is rate × gram, or rate × pieces. The price box
                    // shows the fineness and the total is gram × fineness.
                    if (iscilikturutxt.Text == "GRAM" && iscilikfiyattxt.Value != 0)
                    {
                        isciliktutartxt.Value = iscilikfiyattxt.Value * gramtxt.Value;
                    }
                    else if (iscilikturutxt.Text == "ADET" && iscilikfiyattxt.Value != 0)
                    {
                        isciliktutartxt.Value = iscilikfiyattxt.Value * adettxt.Value;
                    }
                    // In this branch the metal value is the fineness itself, with no rate
                    // conversion.
                    fiyattxt.Value = Convert.ToDecimal(satismilyem);
                    tutartxt.Value = gramtxt.Value * Convert.ToDecimal(satismilyem);
                }
            }
            else
            {
                // With no labour currency, the labour column falls back to the metal column. Only
                // sale and metal rates are queried.
                if (iscilikdoviz == "DS_")
                {
                    iscilikdoviz = hedefdoviz;
                }
                SqlCommand cmd01 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader dr01 = cmd01.ExecuteReader();
                if (dr01.Read())
                {
                    kaynakfiyat = Convert.ToDecimal(dr01[0].ToString());
                    hedeffiyat = Convert.ToDecimal(dr01[1].ToString());
                }
                dr01.Close();
                // Fineness 0.5 × metal rate 100 / sale rate 1 gives 50 per gram. 10 grams make
                // 500.
                satisfiyat = satismilyem * hedeffiyat / kaynakfiyat;
                fiyattxt.Value = Convert.ToDecimal(satisfiyat);
                tutartxt.Value = Convert.ToDecimal(satisfiyat) * gramtxt.Value;
            }
            #endregion
        }
        private void um_kotasyon_hesapla()
        {
            #region
            #region
            // Prices a finished product from the chosen customer quote. It walks every component
            // line of the product batch and adds each line's quoted cost in the sale currency.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            // URUNMAMULDETAY lists the components of the product and batch, each marked by
            // ISLEMTIP as MADEN, STOK or İŞÇİLİK.
            DataTable tablo = new DataTable();
            SqlDataAdapter veriAdaptoru = new SqlDataAdapter("Select * from URUNMAMULDETAY Where URUNKOD =@urunkod and PARTI=@parti ", ANAMENUForm.baglanti);
            veriAdaptoru.SelectCommand.Parameters.AddWithValue("@urunkod", madentxt.Text);
            veriAdaptoru.SelectCommand.Parameters.AddWithValue("@parti", partitxt.Text);
            veriAdaptoru.Fill(tablo);
            SqlCommand cmd1 = new SqlCommand("", ANAMENUForm.baglanti);
            decimal alislb = 0; decimal stfiyat = 0;
            // stfiyat accumulates across all lines and becomes the unit price. A batch with no
            // lines gives 0.
            foreach (DataRow dr04 in tablo.Rows)
            {
                // Metal line: its fineness and price come from the quote row matching the line's
                // ayar code.
                if (dr04["ISLEMTIP"].ToString() == "MADEN")
                {
                    alislb = 0;
                    string mayar = dr04["KOD"].ToString();
                    cmd1.Parameters.Clear();
                    cmd1.CommandText = "Select DOVIZ from GRAM_MILYEM Where KOD =@kod ";
                    cmd1.Parameters.AddWithValue("@kod", mayar);
                    // The metal currency of the line's ayar, read from GRAM_MILYEM.
                    String madendoviz = (string)cmd1.ExecuteScalar();
                    String kotasyondoviz = "";
                    decimal MILYEM = 0;
                    decimal FIYAT = 0;
                    cmd1.Parameters.Clear();
                    // Without a quote row for this ayar, the line adds nothing.
                    cmd1.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='MADEN' and AYAR=@ayar and CARIKODU=@carikodu";
                    cmd1.Parameters.AddWithValue("@kotasyon", kotasyonlisttxt.Text);
                    cmd1.Parameters.AddWithValue("@ayar", mayar);
                    cmd1.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
                    SqlDataReader dr = cmd1.ExecuteReader();
                    if (dr.Read())
                    {
                        kotasyondoviz = dr["DOVIZ"].ToString();
                        MILYEM = Convert.ToDecimal(dr["MILYEM"].ToString());
                        FIYAT = Convert.ToDecimal(dr["FIYAT"].ToString());
                        kaynakdoviz = "DS_" + madendoviz;
                        hedefdoviz = "DS_" + doviztxt.Text;
                        iscilikdoviz = "DS_" + kotasyondoviz;
                        dr.Close();
                        // Rate columns for the metal, sale and quote currencies. cmd1 is replaced,
                        // so later lines build new commands.
                        cmd1 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + "," + kurkolonu(iscilikdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                        dr = cmd1.ExecuteReader();
                        if (dr.Read())
                        {
                            kaynakfiyat = Convert.ToDecimal(dr[0].ToString());
                            hedeffiyat = Convert.ToDecimal(dr[1].ToString());
                            iscilikfiyat = Convert.ToDecimal(dr[2].ToString());
                        }
                        dr.Close();
                        // Metal value = quantity × quoted fineness, converted by metal rate / sale
                        // rate.
                        alislb = Convert.ToDecimal(dr04["MIKTAR"]) * MILYEM;
                        // Plus quantity × quoted price, converted by sale rate / quote rate. For
                        // quantity 2, fineness 0.5, rates 100 and 1, and price 0, this gives 2 ×
                        // 0.5 × 100 = 100.
                        alislb = alislb * (kaynakfiyat / hedeffiyat) + Convert.ToDecimal(dr04["MIKTAR"]) * FIYAT * (hedeffiyat / iscilikfiyat);
                        stfiyat = stfiyat + alislb;
                    }
                    dr.Close();

                }
                else if (dr04["ISLEMTIP"].ToString() == "STOK")
                {
                    alislb = 0;
                    String boy = ""; String renk = ""; String kesim = ""; String saflik = "";
                    string kod = dr04["KOD"].ToString();
                    cmd1.Parameters.Clear();
                    // Stone line: the stone's colour, cut and purity pick the quote row whose size
                    // range holds the size per stone.
                    cmd1.CommandText = "Select DOVIZ,BOY,KESIM,RENK,SAFLIK from TAS Where KOD =@kod ";
                    cmd1.Parameters.AddWithValue("@kod", kod);
                    SqlDataReader dr = cmd1.ExecuteReader();
                    decimal FIYAT = 0;
                    if (dr.Read())
                    {
                        boy = dr["BOY"].ToString();
                        renk = dr["RENK"].ToString();
                        kesim = dr["KESIM"].ToString();
                        saflik = dr["SAFLIK"].ToString();
                        cmd1.Parameters.Clear();
                        // Size per stone is MIKTAR / ADET, so 0.5 over 10 stones gives 0.05, which
                        // must lie between BASLANGIC and BITIS. The value is inlined as text, and
                        // ADET 0 throws.
                        cmd1.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='STOK' and RENK=@renk and SAFLIK=@saflik" +
                                          " and KESIM=@kesim and BASLANGIC <='" + (Convert.ToDecimal(dr04["MIKTAR"]) / Convert.ToInt32(dr04["ADET"])) + "'" +
                                          " and BITIS >='" + (Convert.ToDecimal(dr04["MIKTAR"]) / Convert.ToInt32(dr04["ADET"])) + "' and CARIKODU=@carikodu";
                        cmd1.Parameters.AddWithValue("@kotasyon", kotasyonlisttxt.Text);
                        cmd1.Parameters.AddWithValue("@renk", renk);
                        cmd1.Parameters.AddWithValue("@saflik", saflik);
                        cmd1.Parameters.AddWithValue("@kesim", kesim);
                        cmd1.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
                        dr.Close();
                        dr = cmd1.ExecuteReader();
                        if (dr.Read())
                        {
                            FIYAT = Convert.ToDecimal(dr["FIYAT"].ToString());
                            kaynakdoviz = "DS_" + dr["DOVIZ"].ToString();
                            hedefdoviz = "DS_" + doviztxt.Text;
                            cmd1 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                            dr.Close();
                            dr = cmd1.ExecuteReader();
                            if (dr.Read())
                            {
                                kaynakfiyat = Convert.ToDecimal(dr[0].ToString());
                                hedeffiyat = Convert.ToDecimal(dr[1].ToString());
                            }
                            dr.Close();
                            // Stone cost = quantity × quoted price, converted by quote rate / sale
                            // rate.
                            alislb = Convert.ToDecimal(dr04["MIKTAR"]) * FIYAT;
                            alislb = alislb * (kaynakfiyat / hedeffiyat);
                            stfiyat = stfiyat + alislb;
                        }
                        // Setting cost, keyed by the MIHLAMA labour quote for the same size range.
                        alislb = 0; FIYAT = 0;
                        cmd1.Parameters.Clear();
                        // This conversion reuses kaynakfiyat and hedeffiyat from the stone rate
                        // lookup rather than querying rates for the setting currency.
                        cmd1.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='İŞÇİLİK' AND AYAR='MIHLAMA'" +
                                          " and BASLANGIC <='" + (Convert.ToDecimal(dr04["MIKTAR"]) / Convert.ToInt32(dr04["ADET"])) + "'" +
                                          " and BITIS >='" + (Convert.ToDecimal(dr04["MIKTAR"]) / Convert.ToInt32(dr04["ADET"])) + "' and CARIKODU=@carikodu";
                        cmd1.Parameters.AddWithValue("@kotasyon", kotasyonlisttxt.Text);
                        cmd1.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
                        dr = cmd1.ExecuteReader();
                        if (dr.Read())
                        {
                            FIYAT = Convert.ToDecimal(dr["FIYAT"].ToString());
                            kaynakdoviz = "DS_" + dr["DOVIZ"].ToString();
                            hedefdoviz = "DS_" + doviztxt.Text;
                            dr.Close();
                            // The setting price is charged per stone: price × ADET.
                            alislb = FIYAT * Convert.ToDecimal(dr04["ADET"]);
                            alislb = alislb * (kaynakfiyat / hedeffiyat);
                            stfiyat = stfiyat + alislb;
                        }
                    }
                    dr.Close();
                }
                else if (dr04["ISLEMTIP"].ToString() == "İŞÇİLİK" && dr04["KOD"].ToString() != "MIHLAMA")
                {
                    alislb = 0;
                    decimal ISCILIK = 0;
                    cmd1.Parameters.Clear();
                    // Other labour lines take the quote row whose AYAR equals the line's labour
                    // code.
                    cmd1.CommandText = "Select * from MUSTERI_KOTASYON Where KOD =@kotasyon and TUR='İŞÇİLİK' AND AYAR=@ayar and CARIKODU=@carikodu";
                    cmd1.Parameters.AddWithValue("@kotasyon", kotasyonlisttxt.Text);
                    cmd1.Parameters.AddWithValue("@ayar", dr04["KOD"].ToString());
                    cmd1.Parameters.AddWithValue("@carikodu", satiscarikodu ?? "");
                    SqlDataReader dr = cmd1.ExecuteReader();
                    if (dr.Read())
                    {
                        ISCILIK = Convert.ToDecimal(dr["FIYAT"].ToString());
                        kaynakdoviz = "DS_" + dr["DOVIZ"].ToString();
                        hedefdoviz = "DS_" + doviztxt.Text;
                        dr.Close();
                        cmd1 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                        dr = cmd1.ExecuteReader();
                        if (dr.Read())
                        {
                            kaynakfiyat = Convert.ToDecimal(dr[0].ToString());
                            hedeffiyat = Convert.ToDecimal(dr[1].ToString());
                        }
                        dr.Close();
                        // Labour is added once per line at the quoted price, converted by quote
                        // rate / sale rate.
                        alislb = ISCILIK;
                        alislb = alislb * (kaynakfiyat / hedeffiyat);
                        stfiyat = stfiyat + alislb;
                    }
                    dr.Close();
                }
            }
            // The unit price is the summed component cost, and the total is that price times the
            // piece count.
            fiyattxt.Value = stfiyat;
            tutartxt.Value = fiyattxt.Value * adettxt.Value;
            #endregion
            #endregion
        }
        private void um_hesapla()
        {
            #region
            // Prices a finished product sold by gram from its ayar fineness and the newest rates.
            satisindirimoran = 0;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            satisfiyat = 0; satisiscilikfiyat = 0;
            SqlCommand cmd = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", satiscarikodu ?? "");
            cmd.Parameters.AddWithValue("@urun", satisuruntur ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                satisindirimoran = Convert.ToDecimal(dr["ORAN"].ToString());
            }
            dr.Close();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Loads the fineness and metal currency for the chosen ayar. The currency and cash box
            // are filled only when no currency is set yet.
            SqlCommand cmd006 = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
            cmd006.Parameters.AddWithValue("@kod", ayartxt.Text);
            SqlDataReader dr006 = cmd006.ExecuteReader();
            if (dr006.Read())
            {
                satismilyem = Convert.ToDecimal(dr006["MILYEM"].ToString());
                madendoviz = dr006["DOVIZ"].ToString();
                // An existing currency is kept, so a sale already in USD stays in USD.
                if (doviztxt.Text == "")
                {
                    doviztxt.Text = dr006["DOVIZ"].ToString();
                    dovizlbl.Text = dr006["DOVIZ"].ToString();
                    kasatxt.Text = dr006["DOVIZ"].ToString();
                }
                SATISHAMMADDE = dr006["TUR"].ToString();
            }
            dr006.Close();
            // The labour box temporarily holds the fineness. The formula below overwrites it.
            iscilikfiyattxt.Value = satismilyem;
            hedefdoviz = madendoviz;
            kaynakdoviz = doviztxt.Text;
            iscilikdoviz = iscilikdoviztxt.Text;
            iscilikfiyattxt.Value = satismilyem;
            // The third column is the sale currency again. Its rate is not read back, so
            // iscilikfiyat keeps the value from an earlier calculation (0 at first).
            kaynakdoviz = "DS_" + kaynakdoviz; hedefdoviz = "DS_" + hedefdoviz; iscilikdoviz = kaynakdoviz;
            SqlCommand cmd01 = new SqlCommand("Select TOP 1 " + kurkolonu(kaynakdoviz) + "," + kurkolonu(hedefdoviz) + "," + kurkolonu(iscilikdoviz) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
            SqlDataReader dr01 = cmd01.ExecuteReader();
            if (dr01.Read())
            {
                kaynakfiyat = Convert.ToDecimal(dr01[0].ToString());
                hedeffiyat = Convert.ToDecimal(dr01[1].ToString());
            }
            dr01.Close();
            // The box becomes fineness × iscilikfiyat + fineness × metal rate. With iscilikfiyat
            // 0, fineness 0.5 and rate 100, that is 50.
            iscilikfiyattxt.Value = iscilikfiyattxt.Value * iscilikfiyat + satismilyem * hedeffiyat;
            // Divided by the sale rate, this is the per-gram price. The total is that price times
            // the grams.
            satisiscilikfiyat = iscilikfiyattxt.Value / kaynakfiyat;
            fiyattxt.Value = satisiscilikfiyat;
            tutartxt.Value = satisiscilikfiyat * gramtxt.Value;
            #endregion
        }
        private void tas_hesapla()
        {
            #region
            // Prices a stone from its list price, less the customer's INDIRIM discount for this
            // product type.
            satisindirimoran = 0;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            satisfiyat = 0; satisiscilikfiyat = 0;
            SqlCommand cmd = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
            cmd.Parameters.AddWithValue("@kod", satiscarikodu ?? "");
            cmd.Parameters.AddWithValue("@urun", satisuruntur ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                satisindirimoran = Convert.ToDecimal(dr["ORAN"].ToString());
            }
            dr.Close();
            // TAS.SATISFIYAT is the list price for the code in madentxt. An unknown code leaves
            // fiyattxt unchanged.
            SqlCommand cmd006 = new SqlCommand("Select SATISFIYAT from TAS Where KOD = @kod", ANAMENUForm.baglanti);
            cmd006.Parameters.AddWithValue("@kod", madentxt.Text);
            SqlDataReader dr006 = cmd006.ExecuteReader();
            if (dr006.Read())
            {
                // A list price of 200 with a 10 discount gives 200 / 100 × 90 = 180.
                if (satisindirimoran > 0)
                {
                    fiyattxt.Value = Convert.ToDecimal(dr006["SATISFIYAT"].ToString()) / 100 * (100 - satisindirimoran);
                }
                else
                {
                    fiyattxt.Value = Convert.ToDecimal(dr006["SATISFIYAT"].ToString());
                }
            }
            dr006.Close();
            // The total is price times the quantity in gramtxt, so 180 × 3 = 540.
            tutartxt.Value = fiyattxt.Value * gramtxt.Value;
            #endregion
        }
        private void satisfoyuform_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the controls. Enter and Down move
            // forward in tab order, and Up moves back.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            // Escape closes the form without saving.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void satisfoyuform_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region
            // Every typed character is upper-cased before the control sees it. The single-letter
            // shortcuts in urunturtxt and hartiptxt rely on this.
            string buyukharf = e.KeyChar.ToString().ToUpper();
            char[] chararray = buyukharf.ToCharArray();
            e.KeyChar = chararray[0];
            // Letters are blocked in the total, price and gram boxes.
            if (this.ActiveControl == tutartxt || this.ActiveControl == fiyattxt || this.ActiveControl == gramtxt)
            {
                e.Handled = char.IsLetter(e.KeyChar);
            }
            if (this.ActiveControl != iscilikfiyattxt && this.ActiveControl != madentxt)
            {
                // A minus sign is blocked everywhere except the labour rate and product code
                // boxes.
                if (e.KeyChar == '-')
                {
                    e.Handled = true;
                    SendKeys.Send("");
                }
            }
            // The quantity and batch boxes accept only digits and control keys.
            if (this.ActiveControl == adettxt || this.ActiveControl == partitxt)
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
            // A comma is swallowed and a period is sent in its place, so decimals are always typed
            // with a period.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }
            // An apostrophe is replaced by a space.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(" ");
            }
            #endregion
        }
        private void satisfoyuform_Load(object sender, EventArgs e)
        {
            // The discount starts from the value held in satis.indirimoran, and the due date
            // starts from the sale date.
            indirimlbl.Value = FENSAZO.satis.indirimoran;
            odemetarihitxt.Text = satistarih;
            try
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // Fills the ayar list with every GRAM_MILYEM code. Any failure leaves the list
                // empty without a message.
                ayartxt.Items.Clear();
                DataTable tablo = new DataTable();
                SqlCommand cmd = new SqlCommand(" Select KOD From GRAM_MILYEM  ", ANAMENUForm.baglanti);
                SqlDataAdapter data = new SqlDataAdapter(cmd);
                data.Fill(tablo);
                foreach (DataRow dr1 in tablo.Rows)
                {
                    ayartxt.Items.Add(dr1[0].ToString());
                }
                tablo.Clear();
            }
            catch
            { }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            #region
            #region
            // bakiye restarts at 0 for each attempt. This method never calls limit_kontrolu, so
            // the limit test compares with 0 unless the balance is rebuilt.
            bakiye = 0;
            // birim is chosen from the unit label. madentxt_Leave sets that label to gram, or to
            // the TAKIPSEKLI of a stone.
            if (miktarlbl.Text == "gram")
            {
                birim = "GRAM";
            }
            else
            {
                birim = "CRAT";
            }
            try
            {
                // Each required field stops the save with a message and focus on that field.
                if (urunturtxt.Text == "")
                {
                    MessageBox.Show("ürün türü seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    urunturtxt.Focus(); return;
                }
                if (hartiptxt.Text == "")
                {
                    MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    hartiptxt.Focus(); return;
                }
                if (madentxt.Text == "")
                {
                    MessageBox.Show("maden seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    madentxt.Focus(); return;
                }
                if (adettxt.Text == "")
                {
                    MessageBox.Show("adet girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    adettxt.Focus(); return;
                }
                if (gramtxt.Text == "")
                {
                    MessageBox.Show("gram girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    gramtxt.Focus(); return;
                }
                if (kasatxt.Text == "")
                {
                    MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    kasatxt.Focus(); return;
                }
                // Gram products always need an ayar.
                if (ayartxt.Text == "" && urunturtxt.Text.Substring(0, 2) == "GM")
                {
                    MessageBox.Show("ayar seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    ayartxt.Focus(); return;
                }
                // With gram selling on, every product type except stones needs an ayar.
                if (ayartxt.Text == "" && gmsat.Checked == true && urunturtxt.Text.Substring(0, 2) != "TA")
                {
                    MessageBox.Show("ayar seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    ayartxt.Focus(); return;
                }
                if (doviztxt.Text == "")
                {
                    MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    doviztxt.Focus(); return;
                }
                double stok = 0;
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                String turu = urunturtxt.Text;
                // Gram products: stock is the sum of incoming minus outgoing grams for product,
                // branch and ayar.
                if (turu.Substring(0, 2) == "GM")
                {
                    SqlCommand cmd = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and TUR='GM' and AYAR=@ayar", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@urunkod", madentxt.Text);
                    cmd.Parameters.AddWithValue("@sube", satissube ?? "");
                    cmd.Parameters.AddWithValue("@ayar", ayartxt.Text);
                    // The count only tells whether a stock row exists. With none, stok stays 0 and
                    // the sale is refused below.
                    stok = (int)cmd.ExecuteScalar();
                    if (stok > 0)
                    {
                        SqlCommand cmd01 = new SqlCommand("Select SUM(GGIREN-GCIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and AYAR=@ayar", ANAMENUForm.baglanti);
                        cmd01.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        cmd01.Parameters.AddWithValue("@sube", satissube ?? "");
                        cmd01.Parameters.AddWithValue("@ayar", ayartxt.Text);
                        SqlDataReader dr = cmd01.ExecuteReader();
                        if (dr.Read())
                        {
                            stok = Convert.ToDouble(string.Format("{0:F3}", Convert.ToDouble(dr["MIKTAR"].ToString())));
                            // When editing the same product, its old grams are added back, since
                            // they are still booked as sold.
                            if (this.Tag.ToString() == "1")
                            {
                                if (oldmaden == madentxt.Text) { stok = stok + Convert.ToDouble(oldgram); }
                            }
                        }
                        dr.Close();
                    }
                }
                else if (turu.Substring(0, 2) == "UM")
                {
                    // Finished products: stock is counted in pieces for product, batch and branch.
                    SqlCommand cmd01 = new SqlCommand("Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube", ANAMENUForm.baglanti);
                    cmd01.Parameters.AddWithValue("@urunkod", madentxt.Text);
                    cmd01.Parameters.AddWithValue("@parti", partitxt.Text);
                    cmd01.Parameters.AddWithValue("@sube", satissube ?? "");
                    stok = (int)cmd01.ExecuteScalar();
                    if (stok > 0)
                    {
                        SqlCommand cmd02 = new SqlCommand("Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube", ANAMENUForm.baglanti);
                        cmd02.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        cmd02.Parameters.AddWithValue("@parti", partitxt.Text);
                        cmd02.Parameters.AddWithValue("@sube", satissube ?? "");
                        SqlDataReader dr = cmd02.ExecuteReader();
                        if (dr.Read())
                        {
                            // The piece balance must be a whole number, because Convert.ToInt32 is
                            // applied to its text.
                            stok = Convert.ToInt32(dr["MIKTAR"].ToString());
                            if (this.Tag.ToString() == "1")
                            {
                                if (oldmaden == madentxt.Text && oldparti == partitxt.Text) { stok = stok + Convert.ToInt32(oldadet); }
                            }
                        }
                        dr.Close();
                    }
                }
                else if (turu.Substring(0, 2) == "TA")
                {
                    SqlCommand cmd03 = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and TUR='TA'", ANAMENUForm.baglanti);
                    cmd03.Parameters.AddWithValue("@urunkod", madentxt.Text);
                    cmd03.Parameters.AddWithValue("@sube", satissube ?? "");
                    stok = (int)cmd03.ExecuteScalar();
                    if (stok > 0)
                    {
                        // Stones tracked in CT have their stored figure multiplied by 5. A stored
                        // 2 shows as 10.
                        if (miktarlbl.Text == "CT")
                        {
                            SqlCommand cmd04 = new SqlCommand("Select SUM(GGIREN-GCIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and TUR='TA'", ANAMENUForm.baglanti);
                            cmd04.Parameters.AddWithValue("@urunkod", madentxt.Text);
                            cmd04.Parameters.AddWithValue("@sube", satissube ?? "");
                            SqlDataReader dr = cmd04.ExecuteReader();
                            if (dr.Read())
                            {
                                stok = Convert.ToDouble(dr["MIKTAR"].ToString()); stok = stok * 5;
                                if (this.Tag.ToString() == "1")
                                {
                                    if (oldmaden == madentxt.Text) { stok = stok + Convert.ToInt32(oldgram); }
                                }
                            }
                            dr.Close();
                        }
                        else
                        {
                            SqlCommand cmd04 = new SqlCommand("Select SUM(GGIREN-GCIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and TUR='TA'", ANAMENUForm.baglanti);
                            cmd04.Parameters.AddWithValue("@urunkod", madentxt.Text);
                            cmd04.Parameters.AddWithValue("@sube", satissube ?? "");
                            SqlDataReader dr = cmd04.ExecuteReader();
                            if (dr.Read())
                            {
                                stok = Convert.ToDouble(dr["MIKTAR"].ToString());
                                if (this.Tag.ToString() == "1")
                                {
                                    if (oldmaden == madentxt.Text) { stok = stok + Convert.ToInt32(oldgram); }
                                }
                            }
                            dr.Close();
                        }
                    }
                }
                // Finished products compare pieces. When editing, the old piece count is added
                // again before the comparison.
                if (turu.Substring(0, 2) == "UM")
                {
                    // In edit mode the comparison uses adettxt.Text, which must parse as a whole
                    // number.
                    if (this.Tag.ToString() == "1")
                    {
                        stok = stok + oldadet;
                        if (stok < Convert.ToInt32(adettxt.Text))
                        {
                            MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                            return;
                        }
                    }
                    else
                    {
                        if (stok < Convert.ToInt32(adettxt.Value))
                        {
                            MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                            return;
                        }
                    }
                }
                else if (turu.Substring(0, 2) == "TA" || turu.Substring(0, 2) == "GM")
                {
                    // In edit mode, gram and stone sales compare the piece count plus oldadet. New
                    // sales compare the gram amount.
                    if (this.Tag.ToString() == "1")
                    {
                        stok = stok + oldadet;
                        if (stok < Convert.ToInt32(adettxt.Value))
                        {
                            MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                            return;
                        }
                    }
                    else
                    {
                        // With 12.5 grams in stock, a new sale of 13 grams is refused.
                        if (stok < Convert.ToDouble(gramtxt.Value))
                        {
                            MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                            return;
                        }
                    }
                }
                // The sale is refused when limits exist and bakiye has reached their sum.
                if (acikhesaplimiti + evraklimiti > 0 && acikhesaplimiti + evraklimiti <= bakiye)
                {
                    MessageBox.Show("bu satış için müşterinin limiti yetersiz, yöneticiniz ile görüşünüz..");
                    tutartxt.Focus();
                    return;
                }

                // Editing undoes the old cash and stock effects, then overwrites the row. The row
                // is updated only after stock has been rebooked.
                if (this.Tag.ToString() == "1")
                {
                    kasa_sil_ekle();
                    stoklari_guncelle_yeniden_stok_olustur();
                    data_yaz_yeniden();
                }
                else
                {
                    // New sale. Commissions are computed before the insert, data_yaz creates
                    // refno, and komisyon_table_ekle and stokguncelle must follow it.
                    komisyon_hesapla();
                    data_yaz();
                    komisyon_table_ekle();
                    stokguncelle();
                }
            }
            catch
            {
                // Any exception in the checks or the writes lands here. Steps already executed are
                // not rolled back.
                MessageBox.Show("hatalı yada eksik işlem var, kontrol ediniz..!"); madentxt.Focus(); return;
            }
            // Reached only after a successful save. The validation paths return before this line.
            Close();
            #endregion
            #endregion
        }
        private void button5_Click(object sender, EventArgs e)
        {
            if (urunturtxt.Text == "")
            {
                MessageBox.Show("ürün türü seçilmemiş, kontrol ediniz..!", "fensazo uyarı mesajı", MessageBoxButtons.OK);
                urunturtxt.Focus();
            }
            else
            {
                // The picker opened depends on the product type. A type shorter than two
                // characters throws here without a message.
                satisuruntur = urunturtxt.Text.Substring(0, 2);
                #region
                // The finished-product picker fills code, batch, gram, description and tag price.
                // The price and total are then discounted by mamul_hesapla.
                if (satisuruntur == "UM")
                {
                    FENSAZO.urunmamul_reh s = new FENSAZO.urunmamul_reh();
                    // The static fields of the picker are read only when it closes with
                    // DialogResult.Yes.
                    if (s.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.urunmamul_reh.mamulkod;
                        partitxt.Text = FENSAZO.urunmamul_reh.mamulparti;
                        gramtxt.Text = FENSAZO.urunmamul_reh.mamulbitmisgram;
                        aciklamatxt.Text = FENSAZO.urunmamul_reh.mamulaciklama;
                        // The tag price text must parse as a decimal.
                        satisfiyat = Convert.ToDecimal(FENSAZO.urunmamul_reh.mamuletiketfiyati);
                        satisfoyudoviz = FENSAZO.urunmamul_reh.mamuldoviz;
                        // mamul_hesapla writes the discounted price. The two lines after it write
                        // satisfiyat × adettxt into the boxes again.
                        mamul_hesapla();
                        fiyattxt.Value = satisfiyat;
                        tutartxt.Value = satisfiyat * adettxt.Value;
                    }
                }
                else if (satisuruntur == "GM")
                {
                    // Gram product picker: the code and stock-unit currency are copied, and
                    // madentxt_Leave loads the rest.
                    FENSAZO.grammamul_reh s = new FENSAZO.grammamul_reh();
                    if (s.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.grammamul_reh.altinkod;
                        doviztxt.Text = FENSAZO.grammamul_reh.altinstkbrm;
                        dovizlbl.Text = FENSAZO.grammamul_reh.altinstkbrm;
                        madentxt.Focus();
                    }
                }
                else if (satisuruntur == "TA")
                {
                    // Stone picker: the code and description are copied, and madentxt_Leave loads
                    // price and unit.
                    FENSAZO.tasreh s = new FENSAZO.tasreh();
                    if (s.ShowDialog() == DialogResult.Yes)
                    {
                        madentxt.Text = FENSAZO.tasreh.kod;
                        aciklamatxt.Text = FENSAZO.tasreh.aciklama;
                        madentxt.Focus();
                    }
                }
                #endregion
            }
        }
        private void madentxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the product code box opens the product picker for the selected type.
            if (e.KeyCode == Keys.F2)
            {
                button5_Click(sender, e);
            }
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // The chosen cash box code is copied only on Yes. kasatxt_Leave then loads its
            // currency.
            FENSAZO.kasareh kasaf = new FENSAZO.kasareh();
            if (kasaf.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = FENSAZO.kasareh.kasakod;
            }
            kasatxt.Focus();
        }
        private void odemetarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Checks that the due date parses with the current culture. An unparseable text
                // shows a message and keeps the focus.
                DateTime tarih = Convert.ToDateTime(odemetarihitxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                odemetarihitxt.Focus();
            }
        }
        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the cash box opens the cash box picker.
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }
        private void partitxt_Leave(object sender, EventArgs e)
        {
            #region Ürün Bilgileri
            // Fills product details and stock for finished products from product code and batch.
            // The designer also wires adettxt's Leave here.
            stoktxt.Text = "STOK:0";
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                satisuruntur = urunturtxt.Text.Substring(0, 2);
                // HM is handled like UM here.
                if (satisuruntur == "UM" || satisuruntur == "HM")
                {
                    SqlCommand cmd00 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and  PARTI=@parti", ANAMENUForm.baglanti);
                    cmd00.Parameters.AddWithValue("@kod", madentxt.Text);
                    cmd00.Parameters.AddWithValue("@parti", partitxt.Text);
                    SqlDataReader dr00 = cmd00.ExecuteReader();
                    if (dr00.Read())
                    {
                        satismilyem = Convert.ToDecimal(dr00["MILYEM"].ToString());
                        satistur = dr00["TUR"].ToString();
                        satiscins = dr00["CINS"].ToString();
                        satisaile = dr00["AILE"].ToString();
                        // The ETIKET column is the tag price. It also goes into the labour box.
                        satisfiyat = Convert.ToDecimal(dr00["ETIKET"].ToString());
                        gramtxt.Text = dr00["BITMISGRAM"].ToString();
                        aciklamatxt.Text = dr00["ACIKLAMA1"].ToString();
                        aciklama2txt.Text = dr00["ACIKLAMA2"].ToString();
                        doviztxt.Text = dr00["DOVIZ"].ToString();
                        dovizlbl.Text = dr00["DOVIZ"].ToString();
                        iscilikfiyattxt.Text = dr00["ETIKET"].ToString();
                        maliyettxt.Value = Convert.ToDecimal(dr00["MALIYET"].ToString());
                        maliyet2txt.Value = Convert.ToDecimal(dr00["MALIYET2"].ToString());
                        olcutxt.Text = dr00["OLCU"].ToString();
                    }
                    dr00.Close();
                    try
                    {
                        //STOK KONTROL
                        SqlCommand cmd03 = new SqlCommand("Select SUM(AGIREN-ACIKAN) as ADET FROM STOKDUR Where SUBE=@sube and URUNKOD=@urunkod and PARTI=@parti", ANAMENUForm.baglanti);
                        cmd03.Parameters.AddWithValue("@sube", FENSAZO.carihareketfoyu.sube ?? "");
                        cmd03.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        cmd03.Parameters.AddWithValue("@parti", partitxt.Text);
                        // The piece balance is cast straight to double. Any other result type or a
                        // null falls to the catch and shows STOK:0.
                        stoktxt.Text = "STOK:" + Convert.ToString((double)cmd03.ExecuteScalar());
                    }
                    catch
                    {
                        stoktxt.Text = "STOK:0";
                    }

                    // The discount is applied to the tag price loaded above.
                    mamul_hesapla();
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                }


                // For gram products this only refreshes the description and labour fields.
                // madentxt_Leave does the full load.
                if (satisuruntur == "GM")
                {
                    SqlCommand cmd002 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd002.Parameters.AddWithValue("@kod", madentxt.Text);
                    SqlDataReader dr002 = cmd002.ExecuteReader();
                    if (dr002.Read())
                    {
                        satistur = dr002["TUR"].ToString();
                        satiscins = dr002["CINS"].ToString();
                        satisaile = dr002["AILE"].ToString();
                        aciklamatxt.Text = dr002["ACIKLAMA"].ToString();
                        aciklama2txt.Text = dr002["ACIKLAMA2"].ToString();
                        iscilikdoviztxt.Text = dr002["ISDOVIZ"].ToString();
                        iscilikfiyattxt.Text = dr002["ISCILIK"].ToString();
                    }
                    dr002.Close();
                }
            }
            catch
            { }
            #endregion
        }
        private void gramtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The price method follows the last stored product type. A type other than GM, TA
                // or UM leaves the price alone and sets an empty gram box to 0.
                if (satisuruntur == "GM")
                {
                    grammamul_hesapla();
                }
                else if (satisuruntur == "TA")
                {
                    tas_hesapla();
                }
                else if (satisuruntur == "UM" && gmsat.Checked == true)
                {
                    // Finished products sold by gram are priced by fineness.
                    um_hesapla();
                }
                else if (satisuruntur == "UM" && kotasyonlisttxt.Text.Trim() != "" && kotasyontxt.Checked == true)
                {
                    // Finished products are priced by quote only when quote mode is on, a quote
                    // code is chosen and gram selling is off.
                    um_kotasyon_hesapla();
                }
                else if (gramtxt.Text == "")
                {
                    // An empty gram box becomes 0 so later arithmetic has a number.
                    gramtxt.Text = "0";
                }
            }
            catch
            {
            }
        }
        private void komisyon1txt_Leave(object sender, EventArgs e)
        {
            // Confirms the first commission party by short name, the same way the other commission
            // boxes do.
            if (komisyon1txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select * From MUSTERI Where KISAUNVAN = @kisaunvan";
                cmd.Parameters.AddWithValue("@kisaunvan", komisyon1txt.Text);
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read() == true)
                {
                    // The hidden code box receives the same short name. It is saved as
                    // KOMISYON1CARIKODU.
                    komisyon1carikodutxt.Text = reader["KISAUNVAN"].ToString();
                }
                else
                {
                    MessageBox.Show("cari kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    komisyon1carikodutxt.Text = "";
                    // On a miss, focus returns here so the user can correct the name.
                    komisyon1txt.Focus();
                    return;
                }
                reader.Close();
            }
        }
        private void komisyon2txt_Leave(object sender, EventArgs e)
        {
            if (komisyon2txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                cmd.CommandText = "Select * From MUSTERI Where KISAUNVAN = @kisaunvan";
                cmd.Parameters.AddWithValue("@kisaunvan", komisyon2txt.Text);
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.Read() == true)
                {
                    komisyon2carikodutxt.Text = reader["KISAUNVAN"].ToString();
                }
                else
                {
                    MessageBox.Show("cari kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    komisyon2carikodutxt.Text = "";
                    komisyon1txt.Focus();
                    return;
                }
                reader.Close();
            }
        }
        private void komisyon1txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 opens the customer picker for the first commission party.
                komisyon1btn_Click(sender, e);
            }
        }
        private void komisyon1btn_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked. The static musterihesapno decides, so a value left
            // from an earlier pick can refill the box even after a cancel.
            FENSAZO.musteri_reh s = new FENSAZO.musteri_reh();
            s.ShowDialog();
            // Copies the short name, and komisyon1txt_Leave confirms it when focus moves on.
            if (FENSAZO.musteri_reh.musterihesapno != "")
            {
                komisyon1txt.Text = FENSAZO.musteri_reh.musterikisaunvan;
            }
            komisyon1txt.Focus();
        }
        private void komisyon2btn_Click(object sender, EventArgs e)
        {
            FENSAZO.musteri_reh s = new FENSAZO.musteri_reh();
            s.ShowDialog();
            if (FENSAZO.musteri_reh.musterihesapno != "")
            {
                komisyon2txt.Text = FENSAZO.musteri_reh.musterikisaunvan;
            }
            komisyon2txt.Focus();
        }
        private void madentxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The unit label is reset to gram. Only the stone branch changes it, to the
                // stone's tracking unit.
                miktarlbl.Text = "gram";
                resimprew.Image = null;
                resimprew.Invalidate();
                if (madentxt.Text != "")
                {
                    // A preview image is shown when resimpath holds MODEL\<code>.jpg.
                    string sifresayfa = ANAMENUForm.resimpath + "\\MODEL\\" + madentxt.Text + ".jpg";
                    if ((File.Exists(sifresayfa) == true))
                    {
                        resimprew.Image = Image.FromFile(sifresayfa);
                    }
                    else
                    {
                        resimprew.Image = null;
                        resimprew.Invalidate();
                    }
                }

                #region
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The type is only recomputed when the box has text. An empty box keeps the
                // previous type.
                if (urunturtxt.Text != "")
                {
                    satisuruntur = urunturtxt.Text.Substring(0, 2);
                }
                // A gram code is first looked up as a GRAMMAMULDAG SIRANO. A match is replaced by
                // its product code together with its ayar, gram and pieces.
                if (satisuruntur == "GM")
                {
                    #region
                    ANAMENUForm.baglanti.Close();
                    SqlCommand cmd1 = new SqlCommand();
                    cmd1.CommandType = CommandType.Text;
                    cmd1.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    int sonuc = 0;
                    try
                    {

                        // Any failure in this count is treated as no match.
                        cmd1.CommandText = "Select Count(*) From GRAMMAMULDAG Where SIRANO = @sirano";
                        cmd1.Parameters.AddWithValue("@sirano", madentxt.Text);
                        sonuc = (int)cmd1.ExecuteScalar();
                    }
                    catch { sonuc = 0; }
                    // A plain product code loads its fineness, grouping, descriptions, labour
                    // settings, currency and default ayar from GRAMMAMUL.
                    if (sonuc == 0)
                    {
                        SqlCommand cmd02 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd02.Parameters.AddWithValue("@kod", madentxt.Text);
                        SqlDataReader dr02 = cmd02.ExecuteReader();
                        if (dr02.Read())
                        {
                            satismilyem = Convert.ToDecimal(dr02["MILYEM"].ToString());
                            satistur = dr02["TUR"].ToString();
                            satiscins = dr02["CINS"].ToString();
                            satisaile = dr02["AILE"].ToString();
                            aciklamatxt.Text = dr02["ACIKLAMA"].ToString();
                            aciklama2txt.Text = dr02["ACIKLAMA2"].ToString();
                            iscilikdoviztxt.Text = dr02["ISDOVIZ"].ToString();
                            iscilikfiyattxt.Text = dr02["ISCILIK"].ToString();
                            doviztxt.Text = dr02["STKBRM"].ToString();
                            dovizlbl.Text = dr02["STKBRM"].ToString();
                            // The KASA column of GRAMMAMUL fills the ayar box.
                            ayartxt.Text = dr02["KASA"].ToString();
                            // When the product has a labour currency, that box is overwritten with
                            // the same KASA value.
                            if (iscilikdoviztxt.Text != "")
                            {
                                iscilikdoviztxt.Text = dr02["KASA"].ToString();
                            }
                            ayartxt.Focus();
                        }
                        dr02.Close();
                    }
                    else
                    {
                        // The GRAMMAMULDAG row supplies the real product code, ayar, gram and
                        // pieces.
                        SqlCommand cmd02 = new SqlCommand("Select * from GRAMMAMULDAG Where SIRANO = @sirano", ANAMENUForm.baglanti);
                        cmd02.Parameters.AddWithValue("@sirano", madentxt.Text);
                        SqlDataReader dr02 = cmd02.ExecuteReader();
                        if (dr02.Read())
                        {
                            // The code typed in the box is replaced by the product code from the
                            // row.
                            madentxt.Text = dr02["KOD"].ToString();
                            ayartxt.Text = dr02["AYAR"].ToString();
                            gramtxt.Text = dr02["GRAM"].ToString();
                            adettxt.Text = dr02["ADET"].ToString();
                        }
                        dr02.Close();

                    }
                    // After any replacement the code must exist in GRAMMAMUL. Otherwise the user
                    // is warned and focus returns.
                    if (madentxt.Text != "")
                    {
                        try
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            SqlCommand cmd1a = new SqlCommand();
                            cmd1a.CommandType = CommandType.Text;
                            cmd1a.Connection = ANAMENUForm.baglanti;
                            cmd1a.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod";
                            cmd1a.Parameters.AddWithValue("@kod", madentxt.Text);
                            sonuc = (int)cmd1a.ExecuteScalar();
                        }
                        catch { sonuc = 0; }
                        if (sonuc == 0)
                        {
                            MessageBox.Show(" model ürün kodu, bulunamadı");
                            madentxt.Focus();
                        }
                    }
                    try
                    {
                        //STOK KONTROL
                        SqlCommand cmd03 = new SqlCommand("Select SUM(GGIREN-GCIKAN) as GRAM FROM STOKDUR Where SUBE=@sube and URUNKOD=@urunkod and AYAR=@ayar", ANAMENUForm.baglanti);
                        cmd03.Parameters.AddWithValue("@sube", FENSAZO.carihareketfoyu.sube ?? "");
                        cmd03.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        cmd03.Parameters.AddWithValue("@ayar", ayartxt.Text);
                        // Stock in grams for this product and ayar in the branch held by
                        // carihareketfoyu. A null or non-double result falls to the catch.
                        stoktxt.Text = "STOK: " + string.Format("{0:N2}", (double)cmd03.ExecuteScalar()) + " " + miktarlbl.Text;
                    }
                    catch
                    {
                        stoktxt.Text = "STOK:0";
                    }
                    #endregion
                }
                else if (satisuruntur == "TA")
                {
                    #region
                    // Stones: description, currency, cash box, tracking unit, list price and
                    // purchase cost come from TAS.
                    SqlCommand cmd20 = new SqlCommand("Select * from TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd20.Parameters.AddWithValue("@kod", madentxt.Text);
                    SqlDataReader dr20 = cmd20.ExecuteReader();
                    if (dr20.Read())
                    {
                        satistur = dr20["TUR"].ToString(); satiscins = dr20["CINS"].ToString(); satisaile = dr20["AILE"].ToString();
                        aciklamatxt.Text = dr20["ACIKLAMA"].ToString(); doviztxt.Text = dr20["DOVIZ"].ToString(); kasatxt.Text = dr20["DOVIZ"].ToString();
                        // The tracking unit goes into miktarlbl, which later decides birim and
                        // whether stock is multiplied by 5.
                        dovizlbl.Text = dr20["DOVIZ"].ToString(); miktarlbl.Text = dr20["TAKIPSEKLI"].ToString();
                        // Formatting the text with N2 leaves it unchanged, so the list price is
                        // shown as stored.
                        fiyattxt.Text = string.Format("{0:N2}", dr20["SATISFIYAT"].ToString());
                        maliyettxt.Value = Convert.ToDecimal(dr20["ALISFIYAT"].ToString());
                        dr20.Close();
                        adettxt.Focus();
                    }
                    else
                    {
                        // An unknown stone code shows the standard not-found message and keeps
                        // focus on the code.
                        if (madentxt.Text != "")
                        {
                            MessageBox.Show(FENSAZO.ANAMENUForm.kayityokmesaji);
                            madentxt.Focus();
                            return;
                        }
                    }
                    try
                    {
                        //STOK KONTROL
                        SqlCommand cmd30 = new SqlCommand("Select SUM(GGIREN-GCIKAN)*5  FROM STOKDUR Where SUBE=@sube and URUNKOD=@urunkod", ANAMENUForm.baglanti);
                        cmd30.Parameters.AddWithValue("@sube", FENSAZO.carihareketfoyu.sube ?? "");
                        cmd30.Parameters.AddWithValue("@urunkod", madentxt.Text);
                        stoktxt.Text = "STOK:" + Convert.ToString((double)cmd30.ExecuteScalar());
                    }
                    catch
                    {
                        stoktxt.Text = "STOK:0";
                    }
                    #endregion
                }
                else if (satisuruntur == "UM" && madentxt.Text != "")
                {
                    #region
                    // For finished products only the code's existence is checked here.
                    // partitxt_Leave loads details once the batch is known.
                    int sonuc1 = 0;
                    try
                    {
                        SqlCommand cmd0 = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                        cmd0.Parameters.AddWithValue("@kod", madentxt.Text);
                        sonuc1 = (int)cmd0.ExecuteScalar();
                    }
                    catch { sonuc1 = 0; }
                    // An unknown finished-product code shows a warning and returns focus. The
                    // batch is not checked here.
                    if (sonuc1 == 0)
                    {
                        MessageBox.Show(" model ürün kodu, bulunamadı");
                        madentxt.Focus();
                    }
                    #endregion
                }
                #endregion
            }
            catch
            {
                // Any exception in the lookups sets the price to 0.
                fiyattxt.Text = "0";
            }

        }
        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            try
            {
                double fiy = Convert.ToDouble(fiyattxt.Value);
                double ad = Convert.ToDouble(adettxt.Value);
                double gr = Convert.ToDouble(gramtxt.Value);
                // Recomputes the total from the price. Finished products without gram selling
                // multiply by pieces, and everything else by grams.
                if (satisuruntur == "UM" && gmsat.Checked == false)
                {
                    tutartxt.Text = string.Format("{0:F3}", (fiy * ad));
                }
                else if (satisuruntur == "GM" || satisuruntur == "TA")
                {
                    // A price of 52 and 10 grams give 520.000.
                    tutartxt.Text = string.Format("{0:F3}", (fiy * gr));
                }
                else if (satisuruntur == "UM" && gmsat.Checked == true)
                {
                    tutartxt.Text = string.Format("{0:F3}", (fiy * gr));
                }
            }
            catch
            {
            }
        }
        private void kasatxt_Enter(object sender, EventArgs e)
        {
            // Records the currency before the cash box is edited, so kasatxt_Leave can tell
            // whether it changed.
            doviz_degisti = doviztxt.Text;
        }
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            #region kasa Bilgileri
            // Loads the chosen cash box's currency and converts the amounts when it differs from
            // the earlier one.
            if (kasatxt.Text.Trim() != "")
            {
                try
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    SqlCommand cmd = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@kod", kasatxt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    // An unknown code shows the not-found message and keeps the focus, and the
                    // currency stays as it was.
                    if (dr.Read())
                    {
                        doviztxt.Text = dr["DOVIZ"].ToString();
                        dovizlbl.Text = dr["DOVIZ"].ToString();
                    }
                    else
                    { MessageBox.Show(FENSAZO.ANAMENUForm.kayityokmesaji); kasatxt.Focus(); }
                    dr.Close();
                    // Only a real change converts. Leaving the same box again does nothing.
                    if (doviz_degisti != doviztxt.Text)
                    {
                        doviz_degisti_hesapla();
                    }
                }
                catch
                {

                }
            }
            #endregion
        }
        private void button6_Click(object sender, EventArgs e)
        {
            // Picks the third commission party, with the same static-field check as
            // komisyon1btn_Click.
            FENSAZO.musteri_reh s = new FENSAZO.musteri_reh();
            s.ShowDialog();
            if (FENSAZO.musteri_reh.musterihesapno != "")
            {
                komisyon3txt.Text = FENSAZO.musteri_reh.musterikisaunvan;
            }
            komisyon3txt.Focus();
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Picks the fourth commission party, with the same static-field check as
            // komisyon1btn_Click.
            FENSAZO.musteri_reh s = new FENSAZO.musteri_reh();
            s.ShowDialog();
            if (FENSAZO.musteri_reh.musterihesapno != "")
            {
                komisyon4txt.Text = FENSAZO.musteri_reh.musterikisaunvan;
            }
            komisyon4txt.Focus();
        }
        private void tutartxt_Leave(object sender, EventArgs e)
        {
            // Throws when urunturtxt is shorter than two characters, because this line sits
            // outside the try.
            string tur = urunturtxt.Text;
            tur = tur.Substring(0, 2);
            try
            {
                // The unit price is derived from the total when the price is empty or 0, or when
                // the total changed since the box was entered.
                if (((fiyattxt.Text == "" || fiyattxt.Text == "0") && tutartxt.Text != "0") || eskitutar != Convert.ToDouble(tutartxt.Value))
                {
                    if (tur == "GM" || tur == "TA")
                    {
                        // A total of 520 over 10 grams gives 52. A zero gram throws, and the catch
                        // leaves the price unchanged.
                        fiyattxt.Value = tutartxt.Value / gramtxt.Value;
                    }
                    else if (tur == "UM")
                    {
                        fiyattxt.Value = tutartxt.Value / adettxt.Value;
                    }
                    else if (satisuruntur == "UM" && gmsat.Checked == true)
                    {
                        fiyattxt.Value = tutartxt.Value / gramtxt.Value;
                    }

                }
            }
            catch
            {
            }
        }
        private void isciliktxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Recalculates after the labour rate is edited. The checkbox handler is then
                // called, which runs the price method again and rewrites the INI setting.
                if (satisuruntur == "GM")
                {
                    // For gram products, grammamul_hesapla therefore runs twice. The second run
                    // follows the current state of iscilikayirtxt.
                    grammamul_hesapla(); iscilikayirtxt_CheckedChanged(sender, e);
                }
                // Finished products sold by gram use the simple fineness-plus-labour formula.
                if (satisuruntur == "UM" && gmsat.Checked == true)
                {
                    urun_hesapla(); iscilikayirtxt_CheckedChanged(sender, e);
                }
            }
            catch { }
        }
        private void hartiptxt_Leave(object sender, EventArgs e)
        {
            if (hartiptxt.Text != "")
            {
                // Only S and VS are accepted. Anything else is warned about, but the label below
                // still reads VADELİ SATIŞ.
                if (hartiptxt.Text.Trim() != "S" && hartiptxt.Text.Trim() != "VS")
                {
                    MessageBox.Show("işlem tipi seçilmemiş yada yanlış seçilmiş,VS=> vadeli satış yada S=> peşin satış olmalıdır");
                    hartiptxt.Focus();
                }
                // The label shows SATIŞ for S and VADELİ SATIŞ for every other non-empty value.
                if (hartiptxt.Text.Trim() == "S") { islemtipitxt.Text = "SATIŞ"; }
                else { islemtipitxt.Text = "VADELİ SATIŞ"; }
            }
            else { islemtipitxt.Text = ""; }
        }
        private void urunturtxt_Leave(object sender, EventArgs e)
        {
            // An empty product type keeps the focus in its box.
            if (urunturtxt.Text == "")
            {
                urunturtxt.Focus();
            }
        }
        /// <summary>
        /// Tag "1" means editing CARIHAR row satis.sirano: the fields and the old* snapshot are
        /// filled from it. Otherwise the saved defaults come from FENSAZO.INI, where a pinned
        /// value disables its box and shows its unpin button.
        /// </summary>
        private void satisfoyuform_Shown(object sender, EventArgs e)
        {
            // The connection is reset before the CARIHAR read, in case an earlier handler left a
            // reader open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Edit mode copies the stored values into both the boxes and the old* snapshot.
            if (this.Tag.ToString() == "1")
            {
                SqlCommand cmd = new SqlCommand("Select * from CARIHAR Where SIRANO = @sirano", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@sirano", satis.sirano ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    try
                    {
                        // Any stored TUR other than GM or UM is shown as TA-STOK.
                        if (dr["TUR"].ToString() == "GM")
                        {
                            urunturtxt.Text = "GM-GRAM MAMUL";
                        }
                        else if (dr["TUR"].ToString() == "UM")
                        {
                            urunturtxt.Text = "UM-ÜRÜN MAMUL";
                        }
                        else
                        {
                            urunturtxt.Text = "TA-STOK";
                        }
                        // Chained assignments set each box and its snapshot field from the same
                        // column.
                        hartiptxt.Text = oldhartip = dr["HARTIP"].ToString();
                        madentxt.Text = oldmaden = dr["MADEN"].ToString();
                        partitxt.Text = oldparti = dr["PARTI"].ToString();
                        // ADET is set as text and read back through the editor's Value to get
                        // oldadet.
                        adettxt.Text = dr["ADET"].ToString(); oldadet = Convert.ToDouble(adettxt.Value);
                        gramtxt.Text = oldgram = dr["GRAM"].ToString();
                        // The stored total and currency become the snapshot that the cash and
                        // stock reversal later relies on.
                        tutartxt.Text = oldtutar = dr["BORCTUTAR"].ToString(); dovizlbl.Text = doviztxt.Text = olddoviz = dr["DOVIZ"].ToString();
                        kasatxt.Text = oldkasa= dr["KASA"].ToString();
                        ayartxt.Text = oldayar= dr["AYAR"].ToString();
                        iscilikfiyattxt.Text = dr["ISCILIK"].ToString(); iscilikdoviztxt.Text = dr["ISCILIKDOVIZ"].ToString();
                        aciklamatxt.Text = dr["ACIKLAMA"].ToString(); aciklama2txt.Text = dr["ACIKLAMA2"].ToString();
                        fiyattxt.Text = dr["FIYAT"].ToString(); komisyon1txt.Text = dr["KOMISYON1"].ToString(); komisyon2txt.Text = dr["KOMISYON2"].ToString();
                        komisyon3txt.Text = dr["KOMISYON3"].ToString();
                        komisyon4txt.Text = dr["KOMISYON4"].ToString();
                        // oldrefno is the key kasa_sil_ekle uses to find the original cash entry.
                        oldrefno = dr["REFNO"].ToString();
                        oldsube = dr["SUBE"].ToString();
                        oldayar = dr["AYAR"].ToString();                        
                        oldbolum = dr["BOLUM"].ToString();
                        oldbanko = dr["BANKO"].ToString();
                        referanstxt.Text = dr["REFERANS"].ToString();
                        odemeseklitxt.Text = dr["ODEMESEKLI"].ToString();
                        odemetarihitxt.Text = dr["ODEMETARIHI"].ToString();
                        masraftxt.Text = dr["MASRAF"].ToString();
                        olcutxt.Text = dr["OLCU"].ToString();
                        // Refreshes the transaction type label from the loaded HARTIP.
                        hartiptxt_Leave(sender, e);
                    }
                    catch
                    {
                        // If any column read or conversion fails, the fields filled so far stay
                        // and masraftxt is set to N.
                        masraftxt.Text = "N";
                    }
                    // oldtur is taken from the product type box after the load, so
                    // stoklari_guncelle_yeniden_stok_olustur sees GM, UM or TA.
                    oldtur = urunturtxt.Text;
                    resimprew.Image = null;
                    resimprew.Invalidate();
                    if (madentxt.Text != "")
                    {
                        string sifresayfa = FENSAZO.ANAMENUForm.resimpath + "\\MODEL\\" + madentxt.Text + ".jpg";
                        if ((File.Exists(sifresayfa) == true))
                        {
                            resimprew.Image = Image.FromFile(sifresayfa);
                        }
                        else
                        {
                            resimprew.Image = null;
                            resimprew.Invalidate();
                        }
                    }
                }
                dr.Close();
            }
            // The connection is closed after the edit load. Later handlers open it again as
            // needed.
            ANAMENUForm.baglanti.Close();
            try
            {
                // A new sale starts from the defaults saved in the INI. Failures here are ignored
                // and leave the form as designed.
                if (this.Tag.ToString() != "1")
                {
                    FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
                    ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                    // A pinned product type, transaction type or cash box is restored from its INI
                    // key.
                    urunturtxt.Text = ini.ReadIni("", "satis_uruntur");
                    hartiptxt.Text = ini.ReadIni("", "satis_hartip");
                    kasatxt.Text = ini.ReadIni("", "satis_kasa");
                    // The checkbox states are stored as the strings true or false. Any other value
                    // counts as false.
                    String gmsatpiyasa = ini.ReadIni("", "gmsat");
                    String carikotasyon = ini.ReadIni("", "carikotasyon");
                    String isiclikayir = ini.ReadIni("", "satis_isiclik_ayir");
                    if (gmsatpiyasa == "true")
                    {
                        gmsat.Checked = true;
                    }
                    else
                    {
                        gmsat.Checked = false;
                    }
                    if (carikotasyon == "true")
                    {
                        kotasyontxt.Checked = true;
                        kotasyonlisttxt.Visible = true;
                    }
                    else
                    {
                        kotasyontxt.Checked = false;
                        kotasyonlisttxt.Visible = false;
                    }
                    if (isiclikayir == "true")
                    {
                        iscilikayirtxt.Checked = true;
                        isciliktutartxt.Visible = true;
                    }
                    else
                    {
                        isciliktutartxt.Visible = false;
                        iscilikayirtxt.Checked = false;
                    }
                    // A pinned value disables its box and keeps its unpin button visible. An empty
                    // value hides the button and leaves the box editable.
                    if (urunturtxt.Text == "")
                    {
                        sabitle_uruntur.Visible = false;
                    }
                    else
                    {
                        urunturtxt.Enabled = false;
                    }
                    if (hartiptxt.Text == "")
                    {
                        sabitle_hartip.Visible = false;
                    }
                    else
                    {
                        hartiptxt.Enabled = false;
                    }
                    if (kasatxt.Text == "")
                    {
                        sabitle_kasa.Visible = false;
                    }
                    else
                    {
                        kasatxt.Enabled = false;
                    }
                }

            }
            catch
            {
            }
        }
        private void sabitle_uruntur_Click(object sender, EventArgs e)
        {
            // Unpins the product type by writing an empty value, so the next new sale starts with
            // the box empty and editable.
            FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // An empty value is how Shown recognises "not pinned".
            ini.WriteIni("", "satis_uruntur", "");
            sabitle_uruntur.Visible = false;
            urunturtxt.Enabled = true;
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Pins the current product type for later sales and locks the box until it is
            // unpinned.
            FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // The full box text is saved, so Shown restores exactly what was shown.
            ini.WriteIni("", "satis_uruntur", urunturtxt.Text);
            sabitle_uruntur.Visible = true;
            urunturtxt.Enabled = false;
        }
        private void sabitle_hartip_Click_1(object sender, EventArgs e)
        {
            // Unpins the transaction type by clearing its INI key and unlocking the box.
            FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "satis_hartip", "");
            sabitle_hartip.Visible = false;
            hartiptxt.Enabled = true;
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Pins the current transaction type and locks its box.
            FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "satis_hartip", hartiptxt.Text);
            sabitle_hartip.Visible = true;
            hartiptxt.Enabled = false;
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Pins the current cash box and locks it. Shown restores it, but does not run
            // kasatxt_Leave to load its currency.
            FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "satis_kasa", kasatxt.Text);
            sabitle_kasa.Visible = true;
            kasatxt.Enabled = false;
        }
        private void sabitle_kasa_Click_1(object sender, EventArgs e)
        {
            // Unpins the cash box by clearing its INI key and unlocking the box.
            FENSAZO.satis_foyu.RWIniFiles ini = new FENSAZO.satis_foyu.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "satis_kasa", "");
            sabitle_kasa.Visible = false;
            kasatxt.Enabled = true;
        }
        private void tutartxt_Enter(object sender, EventArgs e)
        {
            try
            {
                // Records the total on entry. tutartxt_Leave recomputes the price only when this
                // value changed or the price is empty or 0.
                eskitutar = Convert.ToDouble(tutartxt.Value);
            }
            catch { }
        }
    }
}
