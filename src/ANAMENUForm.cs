/*
 * Starts the program and holds shared helpers for the main menu form. The constructor reads the
 * server, data path, language and VERIPATH settings from an INI file under the startup folder. It
 * picks English or Turkish message texts and cultures, then installs a tr-TR based culture that
 * writes numbers with '.' for decimals and ',' for groups. Main clones that culture with a
 * dd.MM.yyyy short date before running the form. The static helpers share the static connection
 * baglanti and static settings. kur_cevir leaves its converted amount in kurtutar, fis_yazdir
 * prints an account voucher report from four queries, stok_guncelle adds incoming or outgoing
 * counts and grams to STOKDUR rows, and parametre_atamalari loads the PARAMETRE row into settings
 * such as kurtipi before building branch filters.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using System.Management;
using AForge.Video;
using AForge.Video.DirectShow;
using System.ServiceModel;
using System.Linq;
using Microsoft.VisualBasic.Devices;
using System.Threading;
using Microsoft.SqlServer.Management.Smo;
using Image = System.Drawing.Image;
using DevExpress.XtraPrinting;

namespace FENSAZO
{
    public partial class ANAMENUForm : Form
    {
        /// <summary>
        /// A fresh PrintDocument whose PrinterSettings start on the system default printer; the
        /// constructor copies that printer's name from it.
        /// </summary>
        System.Drawing.Printing.PrintDocument pr = new System.Drawing.Printing.PrintDocument();
        private System.ComponentModel.IContainer components = null;
        public ANAMENUForm()
        {
            // Captures the default printer name before any other setup runs, so it is set even
            // when reading the INI file fails below.
            varsayilanisemri = pr.PrinterSettings.PrinterName;
            try
            {
                // The startup folder is put in front of dosyaKonumu's current value, so that value
                // must be a path relative to the executable's folder, starting with a separator.
                dosyaKonumu = Application.StartupPath + dosyaKonumu;
                // When the INI file is absent, server, programpath, dilsec and veripath keep their
                // prior values. Unless dilsec already holds a known language, neither language
                // block below runs, and the message texts stay as they were.
                if (File.Exists(dosyaKonumu))
                {
                    RWIniFiles GL = new RWIniFiles();
                    GL.IniFile = dosyaKonumu;
                    server = GL.ReadIni("", "SERVERNAME");
                    programpath = GL.ReadIni("", "DATAPATH");
                    dilsec = GL.ReadIni("", "DIL");
                    veripath = GL.ReadIni("", "VERIPATH");

                }
                // Only the exact upper-case values "ENGLISH" and "TURKISH" are recognised; any
                // other DIL value leaves the thread cultures and messages untouched.
                if (dilsec == "ENGLISH")
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    silmeonay = "The record will be deleted, do you confirm ?";
                    yetkimesaji = "We do not have the right to do this..!";
                    eksikmesaji = "There is an incorrect transaction";
                    yenikayitmesaji = "new record will be added, DO YOU CONFIRM ?";
                    bosgecilemezmesaji = "this field can not be empty, please check";
                    kayityokmesaji = "No Records Found";
                    kayitsecilmemismesaji = "record not selected ..!";
                    kayitislemgormusmesaji = "register processed, can not be deleted ..!";
                    resimvarmesaji = "image assignment made, want to change?";
                    dosyayokmesaji = "File not found";
                    islemonaymesaji = "do you approve this process?";
                    islembasarilimesaji = "The transaction took place successfully.";
                    bitmisgrammesaji = "Finished grams with total gram can not be different, please kindly check";
                    etiketbasmamesaji = "Do you want to print a label on this product?";
                    kodyokmesaji = "code can not be passed blank, please check ..";
                    partiyokmesaji = "Can not pass the party blank, please check ..";
                    hatamesaji = "Failed or missing operation has failed to register ..!";
                    adetyokmesaji = "the items have not been entered, please check ..!";
                    subeyokmesaji = "If the branch has not been entered, please check ..!";
                    iadehatamesaji = "You cannot receive the return of non-sale product ..!";
                    kayitdegismezmesaji = "registration cannot be changed";
                }
                // This block also sets datalarmesaji, which the English block does not assign, so
                // under English that message keeps its prior value.
                if (dilsec == "TURKISH")
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                    kodyokmesaji = "kod boş geçilemez, kontrol ediniz..";
                    partiyokmesaji = "parti boş geçilemez, kontrol ediniz..";
                    etiketbasmamesaji = "bu ürüne etiket basmak istiyormusunuz?";
                    silmeonay = "kayıt silinecek, onaylıyormusunuz ?";
                    yetkimesaji = "bu işlem için yetkiniz yok..!";
                    eksikmesaji = "eksik yada hatalı işlem var";
                    datalarmesaji = "datalar a ulaşılamadı, kontrol ediniz";
                    yenikayitmesaji = "yeni kayıt eklenecek, ONAYLIYORMUSUNUZ?";
                    bosgecilemezmesaji = "bu alan boş geçilemez, lütfen kontrol ediniz";
                    kayityokmesaji = "kayıt bulunamadı";
                    kayitsecilmemismesaji = "kayıt seçilmemiş..!";
                    kayitislemgormusmesaji = "kayıt işlem görmüş, silinemez..!";
                    resimvarmesaji = "resim ataması yapılmış, değiştirmek ister misiniz?";
                    dosyayokmesaji = "dosya bulunamadı";
                    islemonaymesaji = "bu işlemi onaylıyormusunuz?";
                    islembasarilimesaji = "işlem başarıyla gerçekleşti.";
                    bitmisgrammesaji = "toplam gram ile bitmiş gram farklı olamaz, kotrol ediniz";
                    hatamesaji = "hatalı yada eksik işlem var kayıt yapılamadı..!";
                    adetyokmesaji = "adet girilmemiş, kontrol ediniz..!";
                    subeyokmesaji = "şube girilmemiş, kontrol ediniz..!";
                    iadehatamesaji = "satışı olmayan ürünü iade alamazsınız..!";
                    kayitdegismezmesaji = "kayıt değiştirilemez, kontrol ediniz";
                }
            }
            catch { }
            // The designer controls are created only after the message texts are chosen, so any
            // text they read during creation is already in the selected language.
            InitializeComponent();
            // Whatever language was picked, the application culture ends up tr-TR with Western
            // separators. For example, 1234.5 formatted with "N2" gives "1,234.50" rather than
            // tr-TR's usual "1.234,50". Parsing "12.5" then yields 12.5, which the SQL text built
            // elsewhere in this class depends on.
            CultureInfo newCultureInfo = new CultureInfo("tr-TR");
            newCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
            newCultureInfo.NumberFormat.CurrencyGroupSeparator = ",";
            newCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            newCultureInfo.NumberFormat.NumberGroupSeparator = ",";
            newCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
            newCultureInfo.NumberFormat.PercentGroupSeparator = ",";
            newCultureInfo.DateTimeFormat.DateSeparator = "/";
            // Replaces the culture that the language block put on the thread, so number formatting
            // and parsing follow the separators above rather than plain en-US or tr-TR.
            Application.CurrentCulture = newCultureInfo;
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as dialogs
        /// and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form is built first because its constructor installs Application.CurrentCulture;
            // the clone below must be taken afterwards so it carries the '.' and ',' separators.
            ANAMENUForm menu = new ANAMENUForm();
            // .NET makes Application.CurrentCulture the thread's culture, with tr-TR's short date
            // dd.MM.yyyy that the screens cut dates by; Mono keeps the two apart and has d.MM.yyyy.
            CultureInfo kultur = (CultureInfo)Application.CurrentCulture.Clone();
            kultur.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            // With this short date pattern, the day 5 of month 3 prints as 05.03 followed by the
            // four-digit year, because the dots in a custom pattern are literal and the '/'
            // separator set earlier does not affect them.
            Thread.CurrentThread.CurrentCulture = kultur;
            Application.Run(menu);
        }

        /// <summary>
        /// Shared KeyPress handler for fields that should take numbers only; being static, it can
        /// be attached to controls on any form.
        /// </summary>
        public static void ana_KeyPress(System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // ToUpper follows the current culture, which is tr-TR based after startup, so 'i'
            // becomes 'İ' rather than 'I'.
            string KeyCh = e.KeyChar.ToString().ToUpper();
            char[] cKey = KeyCh.ToCharArray();
            // -- Make sure chars are uppercase.
            e.KeyChar = cKey[0];

            // A typed comma is dropped and a '.' keystroke is queued instead, matching the '.'
            // decimal separator. Typing "12,5" therefore enters "12.5". The queued '.' passes
            // through this handler again and is accepted.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }

            // An apostrophe is dropped and replaced by a space keystroke, so a quote character
            // never reaches the field.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(" ");
            }

            // Keeps any rejection from the two branches above, and also discards every letter.
            // With this handler, a control accepts digits, punctuation and control characters such
            // as Backspace; for example, 'a' becomes 'A' and is then rejected.
            e.Handled = e.Handled || char.IsLetter(e.KeyChar);
        }

        /// <summary>
        /// Lets Enter and Down arrow act like Tab and Up arrow act like Shift+Tab. Focus moves only
        /// among tab-stop controls, including nested ones, and wraps around at the ends.
        /// </summary>
        public void ana_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl((Control)sender, true, true, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl((Control)sender, false, true, true, true);
        }

        /// <summary>
        /// Depth-first search for the file named kod + ".jpg" under yol, collecting full paths into
        /// the static list fotoadi.
        /// </summary>
        public static void altdizinarama(string yol, string kod)
        {
            // The search runs only while fotoadi is empty, so callers must clear it before a new
            // search. Once one directory yields a match, every later recursive call returns at
            // once and the search stops.
            if (fotoadi.Items.Count <= 0)
            {
                // The pattern has no wildcard unless kod itself contains '*' or '?'. Errors such
                // as a missing or inaccessible folder are not caught and reach the caller.
                string[] filePaths = Directory.GetFiles(yol, kod + ".jpg");

                // This loop body runs exactly once: it adds this folder's matches, then visits
                // each subfolder in turn.
                for (int i = 0; i < 1; i++)
                {
                    fotoadi.Items.AddRange(filePaths);
                    string[] dirs = Directory.GetDirectories(yol);

                    for (int j = 0; j < dirs.Length; j++)
                    {
                        // Example: if yol holds no A12.jpg but its first subfolder does, that
                        // subfolder's match is added. Its own children and all remaining siblings
                        // then return immediately.
                        altdizinarama(dirs[j], kod);
                    }
                }
            }
        }

        /// <summary>
        /// Converts doviztutar from one currency to another, using the newest KURLAR row dated
        /// today or earlier. Nothing is returned; the result is stored in the static kurtutar.
        /// baglanti must already be open, since it is not opened here.
        /// </summary>
        public static void kur_cevir(string kaynakdoviz = "", string hedefdoviz = "", double doviztutar = 0)
        { //  kur cevirici
            try
            {
                double kaynakdeger = 0;
                double hedefdeger = 0;

                // kurtipi, loaded from PARAMETRE, picks the rate column prefix: "0" gives DA_, "1"
                // gives DS_, "2" gives EA_, "3" gives ES_. Any other value, including empty, falls
                // back to DS_.
                string attribute = "DS_";
                if (kurtipi == "0")
                {
                    attribute = "DA_";
                }
                else if (kurtipi == "1")
                {
                    attribute = "DS_";
                }
                else if (kurtipi == "2")
                {
                    attribute = "EA_";
                }
                else if (kurtipi == "3")
                {
                    attribute = "ES_";
                }
                else
                {
                    attribute = "DS_";
                }

                // Column names are built from the prefix plus the currency code; for example,
                // kurtipi "2" and code X read column EA_X.
                kaynakdoviz = attribute + kaynakdoviz;
                hedefdoviz = attribute + hedefdoviz;

                try
                {
                    // Any ']' in the code is doubled so the name stays inside its bracketed
                    // identifier. TARIH is compared with a yyyyMMdd text of today, and the
                    // descending order picks the latest qualifying row.
                    SqlCommand y = new SqlCommand(
                    "Select TOP 1 [" + kaynakdoviz.Replace("]", "]]") + "],[" + hedefdoviz.Replace("]", "]]") +
                    "] From KURLAR   Where TARIH<='" + DateTime.Now.Date.ToString("yyyyMMdd") + "'  order by TARIH desc ", baglanti);
                    SqlDataReader Drow;
                    Drow = y.ExecuteReader();
                    if (Drow.Read())
                    {
                        // Values round-trip through text in the current culture. A NULL rate
                        // becomes an empty string, which fails to convert and lands in the catch
                        // below.
                        kaynakdeger = Convert.ToDouble(Drow[0].ToString());
                        hedefdeger = Convert.ToDouble(Drow[1].ToString());
                    }
                    Drow.Close();
                }
                catch
                {
                    // A missing column, a closed connection or a bad value all leave both rates at
                    // 0. If no row matches, Read returns false and both also stay 0.
                    kaynakdeger = 0;
                    hedefdeger = 0;
                }

                // Example: amount 100, source rate 30 and target rate 1 give 100 × 30 / 1 = 3000.
                // With both rates 0 the division gives NaN.
                doviztutar = doviztutar * (kaynakdeger / hedefdeger);
                kurtutar = doviztutar;
                // Turns the 0/0 NaN case into 0. A zero target rate with a nonzero source rate
                // gives infinity instead, which this check does not catch.
                if (kurtutar.ToString() == "NaN")
                {
                    kurtutar = 0;
                }

            }
            catch { }
        }

        /// <summary>
        /// Prints one voucher, identified by evrakno, for account carikodu through the Crystal
        /// report cari_fis.rpt. There is no try block, so database or report errors reach the
        /// caller, and baglanti is left open afterwards.
        /// </summary>
        public static void fis_yazdir(string evrakno = "", string carikodu = "")
        {
            System.Data.DataTable table = new System.Data.DataTable();
            System.Data.DataTable toptable = new System.Data.DataTable();
            // filtre20 selects the lines of this voucher; filtre30 selects all the account's other
            // vouchers, for the "excluding this document" totals.
            string filtre20 = " Where CARIKOD= @carikodu and EVRAKNO=@evrakno";
            string filtre30 = " Where CARIKOD= @carikodu and EVRAKNO<>@evrakno";

            // The connection is closed and reopened so every query below starts on a freshly
            // opened connection, whatever state callers left it in.
            baglanti.Close();
            baglanti.Open();
            table.Clear();
            toptable.Clear();

            // Builds the detail lines. HARACIK is 'ÇIKIŞ' when BORCTUTAR is positive, 'GİRİŞ' when
            // ALACAKTUTAR is positive, and 'NOTE' for HARTIP N. KOD is MADEN plus "." plus PARTI
            // for UM lines, MADEN for GM and TA lines, and ACIKLAMA when MADEN is empty. The
            // output column BORCTUTAR shows whichever amount is positive. The inner join on
            // HAMMADDE drops lines whose DOVIZ has no HAMMADDE row.
            SqlDataAdapter da = new SqlDataAdapter
            (" Select CARIHAR.DOVIZ,HAMMADDE.ETIKETKK,FIYAT,ADET,GRAM,HARACIK=Case WHEN BORCTUTAR >0  THEN 'ÇIKIŞ' else Case WHEN ALACAKTUTAR >0 THEN 'GİRİŞ' else Case WHEN HARTIP  IN ( 'N') THEN 'NOTE'   end end end,KOD = case CARIHAR.TUR When 'UM' Then MADEN + '.' + CAST(PARTI as VARCHAR) else case CARIHAR.TUR When 'GM' Then MADEN else case   CARIHAR.TUR When 'TA' Then MADEN else case MADEN When '' Then CARIHAR.ACIKLAMA end end end end,CARIHAR.ACIKLAMA, BORCTUTAR = Case WHEN BORCTUTAR > 0  THEN BORCTUTAR else Case WHEN ALACAKTUTAR > 0 THEN ALACAKTUTAR  end end,CARIKOD, CARIADI,CARIHAR.EVRAKNO,CARIHAR.BELGENO,CARIHAR.MILYEM,CARIHAR.ISCILIK from CARIHAR INNER JOIN MUSTERI ON CARIKOD = CARIKODU INNER JOIN HAMMADDE on CARIHAR.DOVIZ = KOD  " + filtre20 + " order by CARIKOD,CARIHAR.SIRANO", baglanti);
            da.SelectCommand.Parameters.AddWithValue("@carikodu", carikodu ?? "");
            da.SelectCommand.Parameters.AddWithValue("@evrakno", evrakno ?? "");
            da.Fill(table);

            System.Data.DataTable dttoplamlar = new System.Data.DataTable();
            System.Data.DataTable dttoplamlarharici = new System.Data.DataTable();
            dttoplamlar.Clear();
            dttoplamlarharici.Clear();

            // Per-currency balance inside this voucher: credit minus debit for priced lines (FIYAT
            // > 0), excluding HARTIP 'S'. Labor balances are added under their ISCILIKDOVIZ.
            // Example: credit 50, debit 20 and labor 5 in one currency give 35. A row where either
            // labor column is NULL adds nothing to the labor sum.
            SqlDataAdapter da1 = new SqlDataAdapter
            (";with cte as (SELECT CARIKOD,DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR  " + filtre20 + " and FIYAT > 0  and HARTIP <> 'S' Group By CARIKOD, DOVIZ UNION ALL SELECT CARIKOD, DOVIZ = ISCILIKDOVIZ, SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR  " + filtre20 + "   and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is not NULL ) Group By CARIKOD, ISCILIKDOVIZ) select ETIKETKK = DOVIZ, CARIKOD, DOVIZ, SUM(BAKIYE)BAKIYE from cte group by CARIKOD, DOVIZ ", baglanti);
            da1.SelectCommand.Parameters.AddWithValue("@carikodu", carikodu ?? "");
            da1.SelectCommand.Parameters.AddWithValue("@evrakno", evrakno ?? "");

            da1.Fill(dttoplamlar);

            // Same totals as above, but over the account's other vouchers, using filtre30.
            SqlDataAdapter da11 = new SqlDataAdapter
            (";with cte as (SELECT CARIKOD,DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR  " + filtre30 + " and FIYAT > 0  and HARTIP <> 'S' Group By CARIKOD, DOVIZ UNION ALL SELECT CARIKOD, DOVIZ = ISCILIKDOVIZ, SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR  " + filtre30 + "   and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is Not NULL) Group By CARIKOD, ISCILIKDOVIZ) select ETIKETKK = DOVIZ, CARIKOD, DOVIZ, SUM(BAKIYE)BAKIYE from cte group by CARIKOD, DOVIZ ", baglanti);
            da11.SelectCommand.Parameters.AddWithValue("@carikodu", carikodu ?? "");
            da11.SelectCommand.Parameters.AddWithValue("@evrakno", evrakno ?? "");

            da11.Fill(dttoplamlarharici);

            System.Data.DataTable dtbakiye = new System.Data.DataTable();
            dtbakiye.Clear();
            // Balance over the whole account. The account code comes from
            // carihareketfoyu.carifirmakod, not from the carikodu argument, so the two must refer
            // to the same account for the report to agree.
            SqlDataAdapter da2 = new SqlDataAdapter
            (";with cte as (SELECT CARIKOD,DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD=@carifirmakod  and HARTIP <> 'S' Group By CARIKOD, DOVIZ UNION ALL SELECT CARIKOD, DOVIZ = ISCILIKDOVIZ, SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD=@carifirmakod    and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and(ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is NOT NULL) Group By CARIKOD, ISCILIKDOVIZ) select ETIKETKK = DOVIZ, CARIKOD, DOVIZ, SUM(BAKIYE)BAKIYE from cte group by CARIKOD, DOVIZ ", baglanti);
            // Both null account codes and null voucher numbers are sent as empty strings, which
            // match only rows with an empty code.
            da2.SelectCommand.Parameters.AddWithValue("@carifirmakod", carihareketfoyu.carifirmakod ?? "");

            da2.Fill(dtbakiye);
            //ParameterFields
            ParameterFields Parameters = new ParameterFields();
            // The report's raporbaslik parameter receives the current user value.
            ParameterField param = new ParameterField();
            ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
            param.ParameterFieldName = "raporbaslik";
            discreteValue.Value = user;
            param.CurrentValues.Add(discreteValue);
            Parameters.Add(param);

            //Report
            CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewerInvoice = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            // The report is loaded from the RAPORLAR folder under resimpath, so resimpath must be
            // set before printing.
            string reportPath = resimpath + "\\RAPORLAR\\cari_fis.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReportInvoice = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            crystalReportInvoice.Load(reportPath);

            //Preview
            previewform preview = new previewform();
            crystalReportInvoice.SetDataSource(table);
            // The subreports must exist under exactly these names, or the indexer throws before
            // anything prints.
            crystalReportInvoice.Subreports["rapor_toplami"].SetDataSource(dttoplamlar);
            crystalReportInvoice.Subreports["rapor_toplami_harici"].SetDataSource(dttoplamlarharici);
            crystalReportInvoice.Subreports["bakiye"].SetDataSource(dtbakiye);
            preview.ReportViewer.ParameterFieldInfo = Parameters;
            preview.ReportViewer.ReportSource = crystalReportInvoice;
            // Printing goes through the preview form's viewer; the preview form and the report are
            // disposed right after the call returns.
            preview.ReportViewer.PrintReport();
            preview.Dispose();
            crystalReportInvoice.Dispose();
        }

        /// <summary>
        /// Adds count and gram movements to the STOKDUR stock table. islem 0 books into the
        /// incoming columns (AGIREN, GGIREN); any other value books into the outgoing columns
        /// (ACIKAN, GCIKAN). Only the kinds UM, TA and GM change anything. Any other tur runs no
        /// statement, and errors other than the TA multiplier lookup reach the caller.
        /// </summary>
        public static void stok_guncelle(int adet = 0, decimal gram = 0, string sube = "", string ayar = "", string tur = "", int islem = 0, string kod = "", string parti = "", decimal birim = 1, string uruntur = "", string uruncins = "", string urunaile = "")
        {
            // Every statement gets the same eight parameters, with nulls sent as empty strings, so
            // each query below can refer to any of them.
            SqlCommand stok_komutu(string sorgu)
            {
                SqlCommand komut = new SqlCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("@kod", kod ?? "");
                komut.Parameters.AddWithValue("@parti", parti ?? "");
                komut.Parameters.AddWithValue("@sube", sube ?? "");
                komut.Parameters.AddWithValue("@ayar", ayar ?? "");
                komut.Parameters.AddWithValue("@tur", tur ?? "");
                komut.Parameters.AddWithValue("@uruntur", uruntur ?? "");
                komut.Parameters.AddWithValue("@uruncins", uruncins ?? "");
                komut.Parameters.AddWithValue("@urunaile", urunaile ?? "");
                return komut;
            }

            // The connection is opened only when closed and is left open for callers.
            if (baglanti.State == ConnectionState.Closed)
            {
                baglanti.Open();
            }

            // For TA the caller's birim is replaced by the CARPAN of the code in TAS. Any failure,
            // including a missing row or a non-float column, falls back to 1.
            if (tur == "TA")
            {
                try
                {
                    SqlCommand y = stok_komutu("Select CARPAN from TAS Where KOD =@kod");
                    // Example: CARPAN 0.2 and gram 5 store 1.0000 grams. For UM the caller's birim
                    // multiplies the grams in the same way, while GM ignores birim.
                    birim = Convert.ToDecimal((double)y.ExecuteScalar());
                }
                catch { birim = 1; }
            }

            // Each branch first counts a matching row, then updates it when one exists or inserts
            // a new row otherwise. Numbers are written into the SQL text with the current culture,
            // whose '.' decimal separator is set at startup.
            if (islem == 0) // GİRİŞ
            {
                // UM rows are keyed by code, lot (PARTI) and branch.
                if (tur == "UM")
                {
                    SqlCommand Count11 = stok_komutu("Select Count(*) From STOKDUR Where URUNKOD = @kod and  PARTI=@parti and SUBE=@sube ");
                    int sayi11 = (int)Count11.ExecuteScalar();
                    if (sayi11 > 0)
                    {
                        // Example: adet 2, gram 3.5 and birim 1 add 2 to AGIREN and 3.5000 to
                        // GGIREN.
                        Count11 = stok_komutu("Update STOKDUR SET AGIREN = AGIREN +" + string.Format("{0:F0}", adet) + ", GGIREN = GGIREN +" + string.Format("{0:F4}", gram * birim) + " Where URUNKOD=@kod and PARTI= @parti and SUBE = @sube");
                        Count11.ExecuteNonQuery();
                    }
                    else
                    {
                        // A new row starts with this movement as its incoming totals and zero
                        // outgoing totals. BOLUM and BANKO are fixed to 'ANA'.
                        Count11 = stok_komutu("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@kod,@parti,@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gram * birim) + "','" + 0 + "','" + string.Format("{0:F0}", adet) + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)");
                        Count11.ExecuteNonQuery();
                    }
                }
                else if (tur == "TA")
                {
                    // TA rows are keyed by code and branch only, so movements of different lots
                    // merge. The lot given on the first insert is the one kept.
                    SqlCommand Count11 = stok_komutu("Select Count(*) From STOKDUR Where URUNKOD = @kod and SUBE=@sube ");
                    int sayi11 = (int)Count11.ExecuteScalar();
                    if (sayi11 > 0)
                    {
                        Count11 = stok_komutu("Update STOKDUR SET AGIREN = AGIREN +" + string.Format("{0:F0}", adet) + ", GGIREN = GGIREN +" + string.Format("{0:F4}", gram * birim) + " Where URUNKOD=@kod  and SUBE = @sube");
                        Count11.ExecuteNonQuery();
                    }
                    else
                    {
                        Count11 = stok_komutu("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@kod,@parti,@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gram * birim) + "','" + 0 + "','" + string.Format("{0:F0}", adet) + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)");
                        Count11.ExecuteNonQuery();
                    }
                }
                else if (tur == "GM") // gumus ise ayarına göre stokları birleştirilsin
                {
                    // GM rows are keyed by code, branch and ayar, so lots with the same ayar are
                    // pooled; grams are stored unscaled.
                    SqlCommand Count11 = stok_komutu("Select Count(*) From STOKDUR Where URUNKOD = @kod and  SUBE=@sube and AYAR=@ayar");
                    int sayi11 = (int)Count11.ExecuteScalar();
                    if (sayi11 > 0)
                    {
                        Count11 = stok_komutu("Update STOKDUR SET AGIREN = AGIREN +" + string.Format("{0:F0}", adet) + ", GGIREN = GGIREN +" + string.Format("{0:F4}", gram) + " Where URUNKOD=@kod and  SUBE = @sube and AYAR=@ayar");
                        Count11.ExecuteNonQuery();
                    }
                    else
                    {
                        // On entry, a new GM row is stored with lot '0'.
                        Count11 = stok_komutu("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@kod,'0',@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gram) + "','" + 0 + "','" + string.Format("{0:F0}", adet) + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)");
                        Count11.ExecuteNonQuery();
                    }
                }
            }
            else  // ÇIKIŞ
            {
                // Outgoing movements use the same keys as incoming ones, but add to ACIKAN and
                // GCIKAN.
                if (tur == "UM")
                {
                    SqlCommand Count11 = stok_komutu("Select Count(*) From STOKDUR Where URUNKOD = @kod and  PARTI=@parti and SUBE=@sube ");
                    int sayi11 = (int)Count11.ExecuteScalar();
                    if (sayi11 > 0)
                    {
                        Count11 = stok_komutu("Update STOKDUR SET ACIKAN = ACIKAN +" + string.Format("{0:F0}", adet) + ", GCIKAN = GCIKAN +" + string.Format("{0:F4}", gram * birim) + " Where URUNKOD=@kod and PARTI= @parti and SUBE = @sube ");
                        Count11.ExecuteNonQuery();
                    }
                    else
                    {
                        // The column list is reordered so the grams go to GCIKAN and the count to
                        // ACIKAN; the incoming totals start at zero.
                        Count11 = stok_komutu("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GCIKAN,GGIREN,ACIKAN,AGIREN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@kod,@parti,@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gram * birim) + "','" + 0 + "','" + string.Format("{0:F0}", adet) + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)");
                        Count11.ExecuteNonQuery();
                    }
                }
                else if (tur == "TA")
                {
                    // Keyed by code and branch, as with incoming TA movements.
                    SqlCommand Count11 = stok_komutu("Select Count(*) From STOKDUR Where URUNKOD = @kod  and SUBE=@sube ");
                    int sayi11 = (int)Count11.ExecuteScalar();
                    if (sayi11 > 0)
                    {
                        Count11 = stok_komutu("Update STOKDUR SET ACIKAN = ACIKAN +" + string.Format("{0:F0}", adet) + ", GCIKAN = GCIKAN +" + string.Format("{0:F4}", gram * birim) + " Where URUNKOD=@kod and  SUBE = @sube ");
                        Count11.ExecuteNonQuery();
                    }
                    else
                    {
                        Count11 = stok_komutu("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GCIKAN,GGIREN,ACIKAN,AGIREN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@kod,@parti,@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gram * birim) + "','" + 0 + "','" + string.Format("{0:F0}", adet) + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)");
                        Count11.ExecuteNonQuery();
                    }
                }
                else if (tur == "GM") // gumus ise ayarına göre stokları birleştirilsin
                {
                    // Keyed by code, branch and ayar, as with incoming GM movements.
                    SqlCommand Count11 = stok_komutu("Select Count(*) From STOKDUR Where URUNKOD = @kod and  SUBE=@sube and AYAR=@ayar");
                    int sayi11 = (int)Count11.ExecuteScalar();
                    if (sayi11 > 0)
                    {
                        Count11 = stok_komutu("Update STOKDUR SET ACIKAN = ACIKAN +" + string.Format("{0:F0}", adet) + ", GCIKAN = GCIKAN +" + string.Format("{0:F4}", gram) + " Where URUNKOD=@kod and   SUBE = @sube and AYAR=@ayar");
                        Count11.ExecuteNonQuery();
                    }
                    else
                    {
                        // Unlike the incoming GM insert, this one stores the caller's lot instead
                        // of '0'.
                        Count11 = stok_komutu("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GCIKAN,GGIREN,ACIKAN,AGIREN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@kod,@parti,@sube,'ANA','ANA',@tur,'" + string.Format("{0:F4}", gram) + "','" + 0 + "','" + string.Format("{0:F0}", adet) + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)");
                        Count11.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the first PARAMETRE row into settings used across the program, derives sort orders
        /// and branch filters, then refreshes the bank and cash states. A single outer catch
        /// swallows every error.
        /// </summary>
        private void parametre_atamalari()
        {
            try
            {
                // The connection is reopened here and closed again before banka_durum and
                // kasa_durum run.
                baglanti.Close();
                baglanti.Open();
                SqlCommand y = new SqlCommand("Select * from PARAMETRE ", baglanti);
                SqlDataReader Drow;
                Drow = y.ExecuteReader();
                // If PARAMETRE is empty, every setting keeps its prior value.
                if (Drow.Read())
                {
                    parametredoviz = Drow["DOVIZ"].ToString();
                    // These conversions throw on empty or non-numeric text. That skips every later
                    // assignment, the branch filters and the two refresh calls. Only STOK is
                    // guarded against an empty value.
                    urunmamuluzunluk = Convert.ToInt16(Drow["URUNMAMUL"].ToString());
                    grammamuluzunluk = Convert.ToInt16(Drow["GRAMMAMUL"].ToString());
                    if (Drow["STOK"].ToString() != "")
                    {
                        stokuzunluk = Convert.ToInt16(Drow["STOK"].ToString());
                    }
                    kurtipi = Drow["KURTIPI"].ToString();
                    urunmamul_iscilik = Drow["ISCILIK"].ToString();
                    urunmamul_stok = Drow["URUNSTOK"].ToString();
                    carisiralama = Drow["CARISIRA"].ToString();
                    parametrealtfirma = Drow["IKINCIFIRMA"].ToString();
                    rfidtipi = Drow["RFID"].ToString();
                    barkodisim = Drow["BARKODISIM"].ToString();
                    parametrekasasiralama = Drow["KASASIRALAMA"].ToString();
                    parametretahsilpersonel = Drow["TAHSILATPERSONEL"].ToString();
                    merkezdatabase = Drow["MERKEZDATABASE"].ToString();
                    parametrekod = Drow["KOD"].ToString();
                    parametre_atolye_kisaunvan = Drow["ATOLYE_KISAUNVAN"].ToString();
                    konsinyeayir = Drow["KONSINYEAYIR"].ToString();
                    parametresiparisaktif = Drow["SIPARISAKTIF"].ToString();
                    parametresonbakiye = Drow["SONBAKIYE"].ToString();
                    parametretakoz = Drow["TAKOZ"].ToString();
                    parametrecariaktif = Drow["CARIACIK"].ToString();
                    parametrecinstur = Drow["CINSTUR"].ToString();
                    parametrekursor = Drow["KURSOR"].ToString();
                    parametresiparisaciklama = Drow["SIPARISACIKLAMA"].ToString();
                    parametresiparissiralama = Drow["SIPARISSIRALAMA"].ToString();
                    parametreurunmamulcarpan = Convert.ToDouble(Drow["ETIKET"].ToString());
                    parametrehalicarpan = Convert.ToDouble(Drow["HALIETIKET"].ToString());
                    parametre_yonetici = Drow["TEL2"].ToString();
                    parametre_yonetici2 = Drow["TEL3"].ToString();
                    parametre_kno = Drow["SMSHESAP"].ToString();
                    parametre_kad = Drow["SMSKOD"].ToString();
                    parametre_ksifre = Drow["SMSSIFRE"].ToString();
                    parametre_orjinator = Drow["SMSBASLIK"].ToString();


                    // An empty or SIRANO setting orders by "SIRANO,TARIH"; any other value orders
                    // by TARIHSAAT.
                    if (carisiralama == "" || carisiralama == "SIRANO")
                    {
                        carisiralama = "SIRANO,TARIH";
                    }
                    else
                    {
                        carisiralama = "TARIHSAAT";
                    }

                    // An empty or FISNO setting keeps FISNO; any other value switches to "TIP ".
                    if (parametrekasasiralama == "" || parametrekasasiralama == "FISNO")
                    {
                        parametrekasasiralama = "FISNO";
                    }
                    else
                    {
                        parametrekasasiralama = "TIP ";
                    }

                    // Unlike the two settings above, this one becomes a complete ORDER BY clause.
                    // Only SIPARISNO sorts by order number; any other value, including empty,
                    // sorts by workshop order first.
                    if (parametresiparissiralama == "SIPARISNO")
                    {
                        parametresiparissiralama = " ORDER BY SIPARISBASLIK.SIPARISNO DESC,SIPARISBASLIK.SIPARISPARTI  ";
                    }
                    else
                    {
                        parametresiparissiralama = " ORDER BY ATOLYE_TANIMI.SIRANO,SIPARISBASLIK.SIPARISNO DESC ";
                    }

                    parametreortak = Drow["ORTAK"].ToString();
                    parametrealtfirmaguncel = Drow["TAMGUNCEL"].ToString();
                    parametregecisotomatik = Drow["GECISOTOMATIK"].ToString();
                    parametrekuyum_certifika_ozel = Drow["KUYUMSERTIFIKAOZEL"].ToString();
                    parametrefaturaoran = Convert.ToDecimal(Drow["FATURAORAN"].ToString());
                    parametrecentersube = Drow["CENTERSUBE"].ToString();
                    parametreureticidata = Drow["URETICIDATA"].ToString();
                    parametresiparis_etiket = Drow["SIPARISETIKET"].ToString();
                    haliuzunluk = Convert.ToInt16(Drow["HALIKODU"].ToString());
                    parametre_aciklamatek = Drow["ACIKLAMATEK"].ToString();
                }
                // The reader must be closed before the connection runs the next command.
                Drow.Close();
                try
                {
                    // Finds the branch of the logged-in user's account. A failure here is
                    // swallowed separately, so the rest of this method still runs.
                    y = new SqlCommand("Select SUBE from MUSTERI  Where CARIKODU=@userid ", baglanti);
                    y.Parameters.AddWithValue("@userid", userid ?? "");
                    Drow = y.ExecuteReader();
                    if (Drow.Read())
                    {
                        musterisube = Drow["SUBE"].ToString();
                    }
                    Drow.Close();
                }
                catch { }
                baglanti.Close();
                // When a branch is found, filtre and filtre2 become SQL fragments that limit bank
                // and other queries to it, with single quotes doubled. An empty branch leaves both
                // filters unchanged.
                if (musterisube != "")
                {
                    filtre = " and BANKAHAR.SUBE='" + musterisube.Replace("'", "''") + "'";
                    filtre2 = " and SUBE='" + musterisube.Replace("'", "''") + "'";
                }

                // Called last so the refreshes see the settings and branch filters set above.
                banka_durum();
                kasa_durum();
            }
            catch { }
        }

        /// <summary>
        /// Shows the CHAT messages in aciklamagrid and colors each row by its status. baglanti is
        /// left open afterwards.
        /// </summary>
        private void ofis_isemir()
        {

            aciklamagrid.Visible = true;

            baglanti.Close();
            baglanti.Open();

            DataTable dt = new DataTable();
            string filtre21 = "";
            // With ACIKLAMATEK set to "Y", only messages the current user opened or first wrote
            // are listed; otherwise all messages are shown.
            if (parametre_aciklamatek == "Y")
            {
                filtre21 = " Where ISACILAN=@user or FIRSTUSER=@user ";
            }

            // Sorting by GORDUM and then BITTI groups the rows by their status flags, with the
            // newest SIRANO first inside each group.
            SqlCommand y = new SqlCommand(" select ACIKLAMA,TARIH,LASTDATE,FIRSTUSER,ISACILAN,GORDUMUSER,BITTIUSER,BITTITARIH,GORDUM,BITTI from CHAT   " + filtre21 + " order by GORDUM,BITTI,SIRANO desc ", baglanti);
            y.Parameters.AddWithValue("@user", user ?? "");
            SqlDataAdapter da = new SqlDataAdapter(y);
            da.Fill(dt);
            aciklamagrid.DataSource = dt;

            // Unseen messages (GORDUM "N") are orange-red, seen but unfinished ones (BITTI "N")
            // are white, and all others are light green. A NULL flag reads as an empty string and
            // so counts as set.
            foreach (DataGridViewRow row in aciklamagrid.Rows)
            {
                string gordum = row.Cells["GORDUM"].Value.ToString();
                string bitti = row.Cells["BITTI"].Value.ToString();
                if (gordum == "N")
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.OrangeRed;
                }
                else if (bitti == "N")
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

    }
}
