/*
 * Adds product records and fills the related-data grids for the product form. Both insert routines
 * open the given connection if it is closed and write a REFERANS row whose number is built from
 * today's date and a daily counter. They then insert one URUNMAMUL row from the form's controls
 * and carry the same reference number into it through the shared refno field. The loader methods
 * each run one query filtered by the product code in kodtxt on the shared ANAMENUForm.baglanti
 * connection and bind the result to a grid. yeni_kod_verme proposes the next lot number for that
 * code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace FENSAZO
{
    public partial class urunmamul : System.Windows.Forms.Form
    {
        /// <summary>
        /// Inserts a new product with the WEB2FIYATGIZLE column included. The work runs in a fixed
        /// order: it prepares the HTML texts, defaults the prices, opens the connection, numbers
        /// and writes the REFERANS row, and then inserts URUNMAMUL. The product insert must come
        /// last because it reads refno, which is only final once the REFERANS numbering has run.
        /// The two inserts are separate commands on the same connection, with no transaction shown
        /// around them.
        /// </summary>
        void urunmamul_insert(SqlConnection database)
        {
            // An empty WEBHTML box stays an empty string and is not passed to TextToHtml. Only
            // non-empty text is run through goldst_html_ceviri.TextToHtml before it is stored.
            webhtml_1 = WEBHTMLtxt.Text;
            if (webhtml_1 != "") { webhtml_1 = goldst_html_ceviri.TextToHtml(WEBHTMLtxt); }

            // Works the same way as the WEBHTML case: the field keeps the raw empty text, or takes
            // the converted form when there is text.
            web1aciklamahtml_1 = WEB1_ACIKLAMAtxt.Text;
            if (web1aciklamahtml_1 != "") { web1aciklamahtml_1 = goldst_html_ceviri.TextToHtml(WEB1_ACIKLAMAtxt); }
            if (fiyattxt.Text == "") { fiyattxt.Text = "0"; }
            if (fiyat2txt.Text == "") { fiyat2txt.Text = "0"; }
            // An open connection is reused as is. Only a closed one is opened here, and it is left
            // open after the method returns.
            if (database.State == ConnectionState.Closed) { database.Open(); }
            // The reference number starts as a six-digit yyMMdd prefix, and the daily counter is
            // appended to it below.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand cmd; int fisno;
            // The count filters on the yyyyMMdd form, which is the same form written into TARIH
            // below. So it counts only the rows whose TARIH was stored in that format, and it adds
            // one to get this row's number. This value is concatenated into the SQL text, while
            // the later insert uses parameters.
            cmd = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", database);
            // The counter is appended without padding. If P is the yyMMdd prefix and three
            // REFERANS rows already have today's TARIH, fisno is 4 and refno becomes P followed by
            // "4". With nine rows it becomes P followed by "10", so the length of refno grows with
            // the counter.
            fisno = Convert.ToInt32(cmd.ExecuteScalar()); refno = refno + fisno.ToString();
            // The same command object is reused by swapping its CommandText. The count query had
            // no parameters, so the collection is empty before these are added. DEPARTMAN,
            // ACIKLAMA and KAYNAK are fixed literals for every row written here.
            cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,@REFNO,@FISNO,@TARIH,@SAAT,'URUNMAMUL','URUNMAMUL URUN EKLEME','')";
            cmd.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? ""); cmd.Parameters.AddWithValue("@REFNO", refno ?? ""); cmd.Parameters.AddWithValue("@FISNO", fisno.ToString());
            // SAAT comes from ToLongTimeString, so its text follows the current culture's long
            // time pattern. TARIH stays the culture-independent yyyyMMdd string.
            cmd.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd")); cmd.Parameters.AddWithValue("@SAAT", DateTime.Now.ToLongTimeString()); cmd.ExecuteNonQuery();



            // komut1 is a form field and is replaced on every call. The statement fixes seven
            // columns to literals: TAKIM, TEDARIKCI, UZUNLUK, KALINLIK, GENISLIK and YUZUKNO get
            // empty strings, SATINALINMIS gets 'N' and ONAY gets 'Y'. Every other column takes a
            // parameter, and the column and value lists must stay in the same order and count.
            komut1 = new SqlCommand("INSERT INTO URUNMAMUL(KOD,PARTI,MODEL,MARKA,AILE,TUR,CINS,TAKIM,TEDARIKCIKODU," +
    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,DOVIZ,BITMISGRAM,TOPLAMGRAM,FIREGRAM,MALIYET,CARPAN,ETIKET,ATOLYE," +
    "GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20," +
    "URETICI,ISEMRINO,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,KURDATE,KATALOG," +
    "TOPLAMTAS,MILYEM,ONS,PASIF,REFNO,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,SATINALINMIS,TEDARIKCI,ONAY,UZUNLUK,KALINLIK,GENISLIK,YUZUKNO,KISAUNVAN,ANATUR," +
    "ENI,BOYU,METREKARE,METRETUL,MALIYET2,ENIFEET,BOYUFEET,FEETKARE,FIYATTUR,FIYAT,FIYAT2," +
    "FIRSTUSER,FIRSTDATE,AYAR,BARCODE,OLCU,FIYAT_N11,FIYAT_PAZARAMA,FIYAT_HEPSIBURADA,FIYAT_GITTIGIDIYOR,FIYAT_EPTTAVM,FIYAT_AMAZON,FIYAT_CICEKSEPETI,FIYAT_TRENDYOL," +
    "E_FIYAT1,E_FIYAT2,E_ESKIFIYAT,TITLE,KEYWORDS,VERGI,KARGOLAMA,DESI,SEOACIKLAMA," +
    "WEB1_ACIKLAMA,WEB2_ACIKLAMA,WEBHTML,WEB2FIYATGIZLE)values (@KOD,@PARTI,@MODEL,@MARKA,@AILE,@TUR,@CINS,'',@TEDARIKCIKODU," +
    "@ACIKLAMA1,@ACIKLAMA2,@ACIKLAMA3,@DOVIZ,@BITMISGRAM,@TOPLAMGRAM,@FIREGRAM,@MALIYET,@CARPAN,@ETIKET,@ATOLYE," +
    "@GRUP1,@GRUP2,@GRUP3,@GRUP4,@GRUP5,@GRUP6,@GRUP7,@GRUP8,@GRUP9,@GRUP10,@GRUP11,@GRUP12,@GRUP13,@GRUP14,@GRUP15,@GRUP16,@GRUP17,@GRUP18,@GRUP19,@GRUP20," +
    "@URETICI,@ISEMRINO,@ONS_GOLD,@ONS_SILVER,@ONS_PLATIN,@ONS_PALADYUM,@ONS_RHODIUM,@KURDATE,@KATALOG," +
    "@TOPLAMTAS,@MILYEM,@ONS,@PASIF,@REFNO,@PSADE,@PCILA,@PMIHLAMA,@ACIKLAMA4,'N','','Y','','','','',@KISAUNVAN,@ANATUR," +
    "@ENI,@BOYU,@METREKARE,@METRETUL,@MALIYET2,@ENIFEET,@BOYUFEET,@FEETKARE,@FIYATTUR,@FIYAT,@FIYAT2," +
    "@FIRSTUSER,@FIRSTDATE,@AYAR,@BARCODE,@OLCU,@FIYAT_N11,@FIYAT_PAZARAMA,@FIYAT_HEPSIBURADA,@FIYAT_GITTIGIDIYOR,@FIYAT_EPTTAVM,@FIYAT_AMAZON,@FIYAT_CICEKSEPETI,@FIYAT_TRENDYOL," +
    "@E_FIYAT1,@E_FIYAT2,@E_ESKIFIYAT,@TITLE,@KEYWORDS,@VERGI,@KARGOLAMA,@DESI,@SEOACIKLAMA," +
    "@WEB1_ACIKLAMA,@WEB2_ACIKLAMA,@WEBHTML,@WEB2FIYATGIZLE)", database);
            // Most values are passed as text straight from the controls, so AddWithValue sends
            // them as strings. Any conversion to numeric column types then happens on the server.
            komut1.Parameters.AddWithValue("@KOD", kodtxt.Text); komut1.Parameters.AddWithValue("@PARTI", partitxt.Text); komut1.Parameters.AddWithValue("@MODEL", modeltxt.Text);
            komut1.Parameters.AddWithValue("@MARKA", markatxt.Text); komut1.Parameters.AddWithValue("@AILE", ailetxt.Text); komut1.Parameters.AddWithValue("@TUR", turtxt.Text);
            komut1.Parameters.AddWithValue("@CINS", cinstxt.Text); komut1.Parameters.AddWithValue("@TEDARIKCIKODU", tedarikcikodutxt.Text);
            komut1.Parameters.AddWithValue("@ACIKLAMA1", aciklama1txt.Text); komut1.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text); komut1.Parameters.AddWithValue("@ACIKLAMA3", aciklama3txt.Text);
            // The spin-edit values are formatted with F2, two decimals in the current culture. For
            // example, 12.5 becomes "12.50", or "12,50" where the comma is the decimal separator.
            // FIREGRAM is the exception in this group: it is passed as raw text.
            komut1.Parameters.AddWithValue("@DOVIZ", doviztxt.Text); komut1.Parameters.AddWithValue("@BITMISGRAM", string.Format("{0:F2}", bitmisgramtxt.Value)); komut1.Parameters.AddWithValue("@TOPLAMGRAM", string.Format("{0:F2}", toplamgramtxt.Value));
            komut1.Parameters.AddWithValue("@FIREGRAM", firegramtxt.Text); komut1.Parameters.AddWithValue("@MALIYET", string.Format("{0:F2}", maliyettxt.Value)); komut1.Parameters.AddWithValue("@CARPAN", string.Format("{0:F2}", carpantxt.Value));
            komut1.Parameters.AddWithValue("@ETIKET", string.Format("{0:F2}", etikettxt.Value)); komut1.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
            komut1.Parameters.AddWithValue("@GRUP1", grup1txt.Text); komut1.Parameters.AddWithValue("@GRUP2", grup2txt.Text); komut1.Parameters.AddWithValue("@GRUP3", grup3txt.Text); komut1.Parameters.AddWithValue("@GRUP4", grup4txt.Text);
            komut1.Parameters.AddWithValue("@GRUP5", grup5txt.Text); komut1.Parameters.AddWithValue("@GRUP6", grup6txt.Text); komut1.Parameters.AddWithValue("@GRUP7", grup7txt.Text); komut1.Parameters.AddWithValue("@GRUP8", grup8txt.Text);
            komut1.Parameters.AddWithValue("@GRUP9", grup9txt.Text); komut1.Parameters.AddWithValue("@GRUP10", grup10txt.Text); komut1.Parameters.AddWithValue("@GRUP11", grup11txt.Text); komut1.Parameters.AddWithValue("@GRUP12", grup12txt.Text);
            komut1.Parameters.AddWithValue("@GRUP13", grup13txt.Text); komut1.Parameters.AddWithValue("@GRUP14", grup14txt.Text); komut1.Parameters.AddWithValue("@GRUP15", grup15txt.Text); komut1.Parameters.AddWithValue("@GRUP16", grup16txt.Text);
            komut1.Parameters.AddWithValue("@GRUP17", grup17txt.Text); komut1.Parameters.AddWithValue("@GRUP18", grup18txt.Text); komut1.Parameters.AddWithValue("@GRUP19", grup19txt.Text); komut1.Parameters.AddWithValue("@GRUP20", grup20txt.Text);
            komut1.Parameters.AddWithValue("@URETICI", ureticitxt.Text); komut1.Parameters.AddWithValue("@ISEMRINO", isemrinotxt.Text);
            // These metal ounce fields are turned to text with ToString() and have no null guard,
            // so they must be set before this runs.
            komut1.Parameters.AddWithValue("@ONS_GOLD", mamulons_gold.ToString()); komut1.Parameters.AddWithValue("@ONS_SILVER", mamulons_silver.ToString()); komut1.Parameters.AddWithValue("@ONS_PLATIN", mamulons_platin.ToString());
            komut1.Parameters.AddWithValue("@ONS_PALADYUM", mamulons_paladyum.ToString()); komut1.Parameters.AddWithValue("@ONS_RHODIUM", mamulons_rhodium.ToString());
            // The null-coalescing to "" keeps each parameter supplied. A SqlParameter whose Value
            // is null counts as not supplied, and the command then fails.
            komut1.Parameters.AddWithValue("@KURDATE", mamulons_tarih ?? ""); komut1.Parameters.AddWithValue("@KATALOG", mamulkatalog ?? ""); komut1.Parameters.AddWithValue("@TOPLAMTAS", toplamtastxt.Text);
            // The refno computed above goes in here, which links the product row to the REFERANS
            // row written just before.
            komut1.Parameters.AddWithValue("@MILYEM", mamulmilyem ?? ""); komut1.Parameters.AddWithValue("@ONS", mamulons ?? ""); komut1.Parameters.AddWithValue("@PASIF", mamulpasif ?? ""); komut1.Parameters.AddWithValue("@REFNO", refno ?? "");
            komut1.Parameters.AddWithValue("@PSADE", psadetxt.Text); komut1.Parameters.AddWithValue("@PCILA", pcilatxt.Text); komut1.Parameters.AddWithValue("@PMIHLAMA", pmihlamatxt.Text);
            // ANATUR comes from the main menu form's static state, not from a control on this
            // form.
            komut1.Parameters.AddWithValue("@ACIKLAMA4", aciklama4txt.Text); komut1.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text); komut1.Parameters.AddWithValue("@ANATUR", ANAMENUForm.anatur ?? "");
            komut1.Parameters.AddWithValue("@ENI", string.Format("{0:F}", System.Convert.ToDouble(enitxt.Text))); komut1.Parameters.AddWithValue("@BOYU", string.Format("{0:F}", System.Convert.ToDouble(boyutxt.Text)));
            komut1.Parameters.AddWithValue("@METREKARE", string.Format("{0:F}", System.Convert.ToDouble(metrekaretxt.Text))); komut1.Parameters.AddWithValue("@METRETUL", string.Format("{0:F}", System.Convert.ToDouble(metretultxt.Text)));
            komut1.Parameters.AddWithValue("@MALIYET2", string.Format("{0:F}", System.Convert.ToDouble(maliyet2txt.Text))); komut1.Parameters.AddWithValue("@ENIFEET", string.Format("{0:F}", System.Convert.ToDouble(enifeettxt.Text)));
            komut1.Parameters.AddWithValue("@BOYUFEET", string.Format("{0:F}", System.Convert.ToDouble(boyufeettxt.Text))); komut1.Parameters.AddWithValue("@FEETKARE", string.Format("{0:F}", System.Convert.ToDouble(feetkaretxt.Text)));
            // These two prices are the only parsed values that are guaranteed non-empty, because
            // of the defaults set at the start of the method.
            komut1.Parameters.AddWithValue("@FIYATTUR", fiyatturtxt.Text); komut1.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", System.Convert.ToDouble(fiyattxt.Text))); komut1.Parameters.AddWithValue("@FIYAT2", string.Format("{0:F}", System.Convert.ToDouble(fiyat2txt.Text)));
            // FIRSTDATE stores both date and time in one string. REFERANS splits them into TARIH
            // and SAAT.
            komut1.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? ""); komut1.Parameters.AddWithValue("@FIRSTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            komut1.Parameters.AddWithValue("@AYAR", ayartxt.Text); komut1.Parameters.AddWithValue("@BARCODE", barcodetxt.Text); komut1.Parameters.AddWithValue("@OLCU", olcutxt.Text);
            // The marketplace and web prices are numeric editor values, so they need no parsing.
            // They are only formatted to two decimals.
            komut1.Parameters.AddWithValue("@FIYAT_N11", string.Format("{0:F}", FIYAT_N11txt.Value)); komut1.Parameters.AddWithValue("@FIYAT_PAZARAMA", string.Format("{0:F}", FIYAT_PAZARAMAtxt.Value));
            komut1.Parameters.AddWithValue("@FIYAT_HEPSIBURADA", string.Format("{0:F}", FIYAT_HEPSIBURADAtxt.Value)); komut1.Parameters.AddWithValue("@FIYAT_GITTIGIDIYOR", string.Format("{0:F}", FIYAT_GITTIGIDIYORtxt.Value));
            komut1.Parameters.AddWithValue("@FIYAT_EPTTAVM", string.Format("{0:F}", FIYAT_EPTTAVMtxt.Value)); komut1.Parameters.AddWithValue("@FIYAT_AMAZON", string.Format("{0:F}", FIYAT_AMAZONtxt.Value));
            komut1.Parameters.AddWithValue("@FIYAT_CICEKSEPETI", string.Format("{0:F}", FIYAT_CICEKSEPETItxt.Value)); komut1.Parameters.AddWithValue("@FIYAT_TRENDYOL", string.Format("{0:F}", FIYAT_TRENDYOLtxt.Value));
            komut1.Parameters.AddWithValue("@E_FIYAT1", string.Format("{0:F}", E_FIYAT1txt.Value)); komut1.Parameters.AddWithValue("@E_FIYAT2", string.Format("{0:F}", E_FIYAT2txt.Value)); komut1.Parameters.AddWithValue("@E_ESKIFIYAT", string.Format("{0:F}", E_ESKIFIYATtxt.Value));
            komut1.Parameters.AddWithValue("@TITLE", TITLEtxt.Text); komut1.Parameters.AddWithValue("@KEYWORDS", KEYWORDStxt.Text); komut1.Parameters.AddWithValue("@VERGI", string.Format("{0:F}", VERGItxt.Value));
            // EditValue may be null when nothing is selected. The ?. and ?? operators turn that
            // into an empty string instead of throwing.
            komut1.Parameters.AddWithValue("@KARGOLAMA", KARGOLAMAtxt.EditValue?.ToString() ?? ""); komut1.Parameters.AddWithValue("@DESI", string.Format("{0:F}", DESItxt.Value)); komut1.Parameters.AddWithValue("@SEOACIKLAMA", SEOACIKLAMAtxt.Text);
            komut1.Parameters.AddWithValue("@WEB1_ACIKLAMA", web1aciklamahtml_1 ?? ""); komut1.Parameters.AddWithValue("@WEB2_ACIKLAMA", WEB2_ACIKLAMAtxt.Text); komut1.Parameters.AddWithValue("@WEBHTML", webhtml_1 ?? "");
            // This parameter exists only in this method. urunmamul_insert2 leaves the
            // WEB2FIYATGIZLE column out of its insert.
            komut1.Parameters.AddWithValue("@WEB2FIYATGIZLE", web2fiyatgizletxt.EditValue?.ToString() ?? "");
            // Runs the product insert. If it throws, the REFERANS row committed above stays in
            // place, and refno keeps the new number.
            komut1.ExecuteNonQuery();
        }


        /// <summary>
        /// Performs the same sequence as urunmamul_insert. The one difference is that
        /// WEB2FIYATGIZLE is not in the column list, so that column gets whatever the database
        /// supplies for omitted columns. Any change to the shared columns has to be made in both
        /// methods.
        /// </summary>
        void urunmamul_insert2(SqlConnection database)
        {
            // Converts the HTML only for non-empty text, as the first insert method does.
            webhtml_1 = WEBHTMLtxt.Text;
            if (webhtml_1 != "") { webhtml_1 = goldst_html_ceviri.TextToHtml(WEBHTMLtxt); }

            web1aciklamahtml_1 = WEB1_ACIKLAMAtxt.Text;
            if (web1aciklamahtml_1 != "") { web1aciklamahtml_1 = goldst_html_ceviri.TextToHtml(WEB1_ACIKLAMAtxt); }

            if (fiyattxt.Text == "") { fiyattxt.Text = "0"; }
            if (fiyat2txt.Text == "") { fiyat2txt.Text = "0"; }
            if (database.State == ConnectionState.Closed) { database.Open(); }
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand cmd; int fisno;
            // Both insert methods count the same REFERANS table for today. A product added by
            // either method therefore takes the next number in one shared daily sequence.
            cmd = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", database);
            fisno = Convert.ToInt32(cmd.ExecuteScalar()); refno = refno + fisno.ToString();
            // Writes the same fixed DEPARTMAN and ACIKLAMA literals as the first method, so
            // REFERANS rows from the two paths look the same.
            cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,@REFNO,@FISNO,@TARIH,@SAAT,'URUNMAMUL','URUNMAMUL URUN EKLEME','')";
            cmd.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? ""); cmd.Parameters.AddWithValue("@REFNO", refno ?? ""); cmd.Parameters.AddWithValue("@FISNO", fisno.ToString());
            cmd.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd")); cmd.Parameters.AddWithValue("@SAAT", DateTime.Now.ToLongTimeString()); cmd.ExecuteNonQuery();



            // The column list ends at WEBHTML, and the seven literal columns match the first
            // method. The value list must keep the same order as the column list.
            komut1 = new SqlCommand("INSERT INTO URUNMAMUL(KOD,PARTI,MODEL,MARKA,AILE,TUR,CINS,TAKIM,TEDARIKCIKODU," +
    "ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,DOVIZ,BITMISGRAM,TOPLAMGRAM,FIREGRAM,MALIYET,CARPAN,ETIKET,ATOLYE," +
    "GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20," +
    "URETICI,ISEMRINO,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,KURDATE,KATALOG," +
    "TOPLAMTAS,MILYEM,ONS,PASIF,REFNO,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,SATINALINMIS,TEDARIKCI,ONAY,UZUNLUK,KALINLIK,GENISLIK,YUZUKNO,KISAUNVAN,ANATUR," +
    "ENI,BOYU,METREKARE,METRETUL,MALIYET2,ENIFEET,BOYUFEET,FEETKARE,FIYATTUR,FIYAT,FIYAT2," +
    "FIRSTUSER,FIRSTDATE,AYAR,BARCODE,OLCU,FIYAT_N11,FIYAT_PAZARAMA,FIYAT_HEPSIBURADA,FIYAT_GITTIGIDIYOR,FIYAT_EPTTAVM,FIYAT_AMAZON,FIYAT_CICEKSEPETI,FIYAT_TRENDYOL," +
    "E_FIYAT1,E_FIYAT2,E_ESKIFIYAT,TITLE,KEYWORDS,VERGI,KARGOLAMA,DESI,SEOACIKLAMA," +
    "WEB1_ACIKLAMA,WEB2_ACIKLAMA,WEBHTML)values (@KOD,@PARTI,@MODEL,@MARKA,@AILE,@TUR,@CINS,'',@TEDARIKCIKODU," +
    "@ACIKLAMA1,@ACIKLAMA2,@ACIKLAMA3,@DOVIZ,@BITMISGRAM,@TOPLAMGRAM,@FIREGRAM,@MALIYET,@CARPAN,@ETIKET,@ATOLYE," +
    "@GRUP1,@GRUP2,@GRUP3,@GRUP4,@GRUP5,@GRUP6,@GRUP7,@GRUP8,@GRUP9,@GRUP10,@GRUP11,@GRUP12,@GRUP13,@GRUP14,@GRUP15,@GRUP16,@GRUP17,@GRUP18,@GRUP19,@GRUP20," +
    "@URETICI,@ISEMRINO,@ONS_GOLD,@ONS_SILVER,@ONS_PLATIN,@ONS_PALADYUM,@ONS_RHODIUM,@KURDATE,@KATALOG," +
    "@TOPLAMTAS,@MILYEM,@ONS,@PASIF,@REFNO,@PSADE,@PCILA,@PMIHLAMA,@ACIKLAMA4,'N','','Y','','','','',@KISAUNVAN,@ANATUR," +
    "@ENI,@BOYU,@METREKARE,@METRETUL,@MALIYET2,@ENIFEET,@BOYUFEET,@FEETKARE,@FIYATTUR,@FIYAT,@FIYAT2," +
    "@FIRSTUSER,@FIRSTDATE,@AYAR,@BARCODE,@OLCU,@FIYAT_N11,@FIYAT_PAZARAMA,@FIYAT_HEPSIBURADA,@FIYAT_GITTIGIDIYOR,@FIYAT_EPTTAVM,@FIYAT_AMAZON,@FIYAT_CICEKSEPETI,@FIYAT_TRENDYOL," +
    "@E_FIYAT1,@E_FIYAT2,@E_ESKIFIYAT,@TITLE,@KEYWORDS,@VERGI,@KARGOLAMA,@DESI,@SEOACIKLAMA," +
    "@WEB1_ACIKLAMA,@WEB2_ACIKLAMA,@WEBHTML)", database);
            komut1.Parameters.AddWithValue("@KOD", kodtxt.Text); komut1.Parameters.AddWithValue("@PARTI", partitxt.Text); komut1.Parameters.AddWithValue("@MODEL", modeltxt.Text);
            komut1.Parameters.AddWithValue("@MARKA", markatxt.Text); komut1.Parameters.AddWithValue("@AILE", ailetxt.Text); komut1.Parameters.AddWithValue("@TUR", turtxt.Text);
            komut1.Parameters.AddWithValue("@CINS", cinstxt.Text); komut1.Parameters.AddWithValue("@TEDARIKCIKODU", tedarikcikodutxt.Text);
            komut1.Parameters.AddWithValue("@ACIKLAMA1", aciklama1txt.Text); komut1.Parameters.AddWithValue("@ACIKLAMA2", aciklama2txt.Text); komut1.Parameters.AddWithValue("@ACIKLAMA3", aciklama3txt.Text);
            komut1.Parameters.AddWithValue("@DOVIZ", doviztxt.Text); komut1.Parameters.AddWithValue("@BITMISGRAM", string.Format("{0:F2}", bitmisgramtxt.Value)); komut1.Parameters.AddWithValue("@TOPLAMGRAM", string.Format("{0:F2}", toplamgramtxt.Value));
            komut1.Parameters.AddWithValue("@FIREGRAM", firegramtxt.Text); komut1.Parameters.AddWithValue("@MALIYET", string.Format("{0:F2}", maliyettxt.Value)); komut1.Parameters.AddWithValue("@CARPAN", string.Format("{0:F2}", carpantxt.Value));
            komut1.Parameters.AddWithValue("@ETIKET", string.Format("{0:F2}", etikettxt.Value)); komut1.Parameters.AddWithValue("@ATOLYE", atolyetxt.Text);
            komut1.Parameters.AddWithValue("@GRUP1", grup1txt.Text); komut1.Parameters.AddWithValue("@GRUP2", grup2txt.Text); komut1.Parameters.AddWithValue("@GRUP3", grup3txt.Text); komut1.Parameters.AddWithValue("@GRUP4", grup4txt.Text);
            komut1.Parameters.AddWithValue("@GRUP5", grup5txt.Text); komut1.Parameters.AddWithValue("@GRUP6", grup6txt.Text); komut1.Parameters.AddWithValue("@GRUP7", grup7txt.Text); komut1.Parameters.AddWithValue("@GRUP8", grup8txt.Text);
            komut1.Parameters.AddWithValue("@GRUP9", grup9txt.Text); komut1.Parameters.AddWithValue("@GRUP10", grup10txt.Text); komut1.Parameters.AddWithValue("@GRUP11", grup11txt.Text); komut1.Parameters.AddWithValue("@GRUP12", grup12txt.Text);
            komut1.Parameters.AddWithValue("@GRUP13", grup13txt.Text); komut1.Parameters.AddWithValue("@GRUP14", grup14txt.Text); komut1.Parameters.AddWithValue("@GRUP15", grup15txt.Text); komut1.Parameters.AddWithValue("@GRUP16", grup16txt.Text);
            komut1.Parameters.AddWithValue("@GRUP17", grup17txt.Text); komut1.Parameters.AddWithValue("@GRUP18", grup18txt.Text); komut1.Parameters.AddWithValue("@GRUP19", grup19txt.Text); komut1.Parameters.AddWithValue("@GRUP20", grup20txt.Text);
            komut1.Parameters.AddWithValue("@URETICI", ureticitxt.Text); komut1.Parameters.AddWithValue("@ISEMRINO", isemrinotxt.Text);
            // These fields are called with ToString() directly, so they must be non-null at this
            // point.
            komut1.Parameters.AddWithValue("@ONS_GOLD", mamulons_gold.ToString()); komut1.Parameters.AddWithValue("@ONS_SILVER", mamulons_silver.ToString()); komut1.Parameters.AddWithValue("@ONS_PLATIN", mamulons_platin.ToString());
            komut1.Parameters.AddWithValue("@ONS_PALADYUM", mamulons_paladyum.ToString()); komut1.Parameters.AddWithValue("@ONS_RHODIUM", mamulons_rhodium.ToString());
            komut1.Parameters.AddWithValue("@KURDATE", mamulons_tarih ?? ""); komut1.Parameters.AddWithValue("@KATALOG", mamulkatalog ?? ""); komut1.Parameters.AddWithValue("@TOPLAMTAS", toplamtastxt.Text);
            komut1.Parameters.AddWithValue("@MILYEM", mamulmilyem ?? ""); komut1.Parameters.AddWithValue("@ONS", mamulons ?? ""); komut1.Parameters.AddWithValue("@PASIF", mamulpasif ?? ""); komut1.Parameters.AddWithValue("@REFNO", refno ?? "");
            komut1.Parameters.AddWithValue("@PSADE", psadetxt.Text); komut1.Parameters.AddWithValue("@PCILA", pcilatxt.Text); komut1.Parameters.AddWithValue("@PMIHLAMA", pmihlamatxt.Text);
            komut1.Parameters.AddWithValue("@ACIKLAMA4", aciklama4txt.Text); komut1.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text); komut1.Parameters.AddWithValue("@ANATUR", ANAMENUForm.anatur ?? "");
            // Parsing can throw a FormatException here for empty or non-numeric measure text. The
            // REFERANS row has already been written by the time this runs.
            komut1.Parameters.AddWithValue("@ENI", string.Format("{0:F}", System.Convert.ToDouble(enitxt.Text))); komut1.Parameters.AddWithValue("@BOYU", string.Format("{0:F}", System.Convert.ToDouble(boyutxt.Text)));
            komut1.Parameters.AddWithValue("@METREKARE", string.Format("{0:F}", System.Convert.ToDouble(metrekaretxt.Text))); komut1.Parameters.AddWithValue("@METRETUL", string.Format("{0:F}", System.Convert.ToDouble(metretultxt.Text)));
            komut1.Parameters.AddWithValue("@MALIYET2", string.Format("{0:F}", System.Convert.ToDouble(maliyet2txt.Text))); komut1.Parameters.AddWithValue("@ENIFEET", string.Format("{0:F}", System.Convert.ToDouble(enifeettxt.Text)));
            komut1.Parameters.AddWithValue("@BOYUFEET", string.Format("{0:F}", System.Convert.ToDouble(boyufeettxt.Text))); komut1.Parameters.AddWithValue("@FEETKARE", string.Format("{0:F}", System.Convert.ToDouble(feetkaretxt.Text)));
            komut1.Parameters.AddWithValue("@FIYATTUR", fiyatturtxt.Text); komut1.Parameters.AddWithValue("@FIYAT", string.Format("{0:F}", System.Convert.ToDouble(fiyattxt.Text))); komut1.Parameters.AddWithValue("@FIYAT2", string.Format("{0:F}", System.Convert.ToDouble(fiyat2txt.Text)));
            komut1.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? ""); komut1.Parameters.AddWithValue("@FIRSTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            komut1.Parameters.AddWithValue("@AYAR", ayartxt.Text); komut1.Parameters.AddWithValue("@BARCODE", barcodetxt.Text); komut1.Parameters.AddWithValue("@OLCU", olcutxt.Text);
            komut1.Parameters.AddWithValue("@FIYAT_N11", string.Format("{0:F}", FIYAT_N11txt.Value)); komut1.Parameters.AddWithValue("@FIYAT_PAZARAMA", string.Format("{0:F}", FIYAT_PAZARAMAtxt.Value));
            komut1.Parameters.AddWithValue("@FIYAT_HEPSIBURADA", string.Format("{0:F}", FIYAT_HEPSIBURADAtxt.Value)); komut1.Parameters.AddWithValue("@FIYAT_GITTIGIDIYOR", string.Format("{0:F}", FIYAT_GITTIGIDIYORtxt.Value));
            komut1.Parameters.AddWithValue("@FIYAT_EPTTAVM", string.Format("{0:F}", FIYAT_EPTTAVMtxt.Value)); komut1.Parameters.AddWithValue("@FIYAT_AMAZON", string.Format("{0:F}", FIYAT_AMAZONtxt.Value));
            komut1.Parameters.AddWithValue("@FIYAT_CICEKSEPETI", string.Format("{0:F}", FIYAT_CICEKSEPETItxt.Value)); komut1.Parameters.AddWithValue("@FIYAT_TRENDYOL", string.Format("{0:F}", FIYAT_TRENDYOLtxt.Value));
            komut1.Parameters.AddWithValue("@E_FIYAT1", string.Format("{0:F}", E_FIYAT1txt.Value)); komut1.Parameters.AddWithValue("@E_FIYAT2", string.Format("{0:F}", E_FIYAT2txt.Value)); komut1.Parameters.AddWithValue("@E_ESKIFIYAT", string.Format("{0:F}", E_ESKIFIYATtxt.Value));
            komut1.Parameters.AddWithValue("@TITLE", TITLEtxt.Text); komut1.Parameters.AddWithValue("@KEYWORDS", KEYWORDStxt.Text); komut1.Parameters.AddWithValue("@VERGI", string.Format("{0:F}", VERGItxt.Value));
            // A null EditValue on the shipping editor becomes an empty string instead of causing
            // an exception.
            komut1.Parameters.AddWithValue("@KARGOLAMA", KARGOLAMAtxt.EditValue?.ToString() ?? ""); komut1.Parameters.AddWithValue("@DESI", string.Format("{0:F}", DESItxt.Value)); komut1.Parameters.AddWithValue("@SEOACIKLAMA", SEOACIKLAMAtxt.Text);
            komut1.Parameters.AddWithValue("@WEB1_ACIKLAMA", web1aciklamahtml_1 ?? ""); komut1.Parameters.AddWithValue("@WEB2_ACIKLAMA", WEB2_ACIKLAMAtxt.Text); komut1.Parameters.AddWithValue("@WEBHTML", webhtml_1 ?? "");
            // Runs the insert without WEB2FIYATGIZLE. The new refno is left in the field.
            komut1.ExecuteNonQuery();
        }


        /// <summary>
        /// Fills the feature grid with the OZELLIK_EKLE rows that match both the current code and
        /// the value in boytxt. This loader closes and reopens the shared connection every time,
        /// while the other loaders open it only when it is closed. Calling Close on a connection
        /// that is already closed does not throw.
        /// </summary>
        void ozellik_yukle()
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // A new DataTable is made on each call, so the grid's contents are replaced rather
            // than added to.
            DataTable model_ozellik_Table = new DataTable();
            // The ID column is selected along with the visible fields, so each bound row carries
            // its key.
            SqlCommand konum2 = new SqlCommand(" Select ISLEM,BIRIM,ACIKLAMA,ID From OZELLIK_EKLE Where KOD=@KOD and BOY=@BOY ", ANAMENUForm.baglanti);
            konum2.Parameters.AddWithValue("@KOD", kodtxt.Text); konum2.Parameters.AddWithValue("@BOY", boytxt.Text);
            SqlDataAdapter konum2b = new SqlDataAdapter(konum2);
            konum2b.Fill(model_ozellik_Table); model_ozellik_grid.DataSource = model_ozellik_Table;
        }

        /// <summary>
        /// Loads the mould rows (ACIKLAMA, ADET) for the current code into kalipgrid. The shared
        /// connection is left open after the method returns.
        /// </summary>
        void kalip_yukle()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            DataTable kalipTable = new DataTable();
            // Filters on kodtxt alone, so an empty code box matches only rows whose KOD is empty.
            SqlCommand kalipcmd = new SqlCommand(" Select ACIKLAMA,ADET From KALIP Where KOD=@KOD ", ANAMENUForm.baglanti);
            kalipcmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
            SqlDataAdapter kalipda = new SqlDataAdapter(kalipcmd);
            kalipda.Fill(kalipTable); kalipgrid.DataSource = kalipTable;
        }

        /// <summary>
        /// Binds the colour rows for the current code to renkgrid, using a new table on each call
        /// in the same way as the other loaders.
        /// </summary>
        void renk_yukle()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            DataTable renkTable = new DataTable();
            SqlCommand renkcmd = new SqlCommand(" Select RENK From RENK Where KOD=@KOD ", ANAMENUForm.baglanti);
            renkcmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
            SqlDataAdapter renkda = new SqlDataAdapter(renkcmd);
            renkda.Fill(renkTable); renkgrid.DataSource = renkTable;

        }



        /// <summary>
        /// Refreshes takimgrid with the TAKIM entries for the current code. The URUNMAMUL inserts
        /// above always store TAKIM as empty, so the set entries live in this separate TAKIM table.
        /// </summary>
        void takim_yenile()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            // The shared connection must be free when Fill runs. An open reader left on it by
            // other code would make the command fail.
            DataTable takimTable = new DataTable(); SqlCommand takimcmd = new SqlCommand(" select TAKIM from TAKIM Where KOD = @KOD ", ANAMENUForm.baglanti);
            takimcmd.Parameters.AddWithValue("@KOD", kodtxt.Text);
            SqlDataAdapter takimda = new SqlDataAdapter(takimcmd); takimda.Fill(takimTable); takimgrid.DataSource = takimTable;
        }

        /// <summary>
        /// Suggests the next lot number for the entered code and writes it into partitxt. If kodtxt
        /// is empty, nothing runs and partitxt keeps its current text.
        /// </summary>
        void yeni_kod_verme()
        {
            if (kodtxt.Text != "")
            {
                // The connection is reset before the reader opens, so the reader starts on a
                // freshly opened connection.
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                // Count(*) without GROUP BY always returns exactly one row. For example, if two
                // URUNMAMUL rows already have this KOD, NUMARA is 3, and with none it is 1.
                SqlCommand konumb2 = new SqlCommand("select Count(*) +1 as NUMARA from URUNMAMUL Where KOD =@KOD", ANAMENUForm.baglanti);
                konumb2.Parameters.AddWithValue("@KOD", kodtxt.Text);
                SqlDataReader konum2b = konumb2.ExecuteReader();
                // Read returns true for the single aggregate row. The number is written as plain
                // text with no padding.
                if (konum2b.Read()) { partitxt.Text = konum2b["NUMARA"].ToString(); }
                // The reader is closed explicitly so the shared connection can run another command
                // afterwards, because only one open reader per connection is allowed unless
                // multiple active result sets are enabled.
                konum2b.Close();
            }
        }


    }
}
