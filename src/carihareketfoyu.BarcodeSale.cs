/*
 * Records one scanned item as a sale line on the selected customer account, and also fills a
 * supply grid and prepares a per-user temporary table. barkod() first creates a daily reference
 * number in REFERANS. It then classifies the scan, checks branch stock, reads product, weight and
 * price data, and ends by inserting a CARIHAR row. All commands share the static
 * ANAMENUForm.baglanti connection and the form-level bar* fields, refno and urunmiktar. Every
 * query binds its values through sorgu_parametreleri, so the order of arguments must match the @p
 * numbers in the SQL text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using FENSAZO.raporindex.stokstraceraporu;
using CrystalDecisions.Shared;
using FENSAZO.raporindex.alisratraporu;
using DevExpress.XtraBars;

namespace FENSAZO
{
    public partial class carihareketfoyu : Form
    {
        void sorgu_parametreleri(SqlCommand komut, params object[] degerler)
        {
            // One SqlCommand is reused for many statements in barkod(), so the previous
            // statement's parameters are dropped before the next set is added.
            komut.Parameters.Clear();
            for (int sira = 0; sira < degerler.Length; sira++)
            {
                // A null value is bound as an empty string, not DBNull, so a missing argument
                // reaches SQL as ''.
                komut.Parameters.AddWithValue("@p" + sira, degerler[sira] ?? "");
            }
        }

        /// <summary>
        /// Handles one scan from barkodtxt, which can take three shapes. A leading "." or "Ç" marks
        /// a gram-product distribution number. Otherwise the character at
        /// ANAMENUForm.urunmamuluzunluk must be "." or "Ç", splitting product code from lot.
        /// Anything that throws inside the main try, including a missing lot, is retried in the
        /// catch as a plain distribution number. An accepted scan ends with an INSERT into CARIHAR.
        /// </summary>
        void barkod()
        {
            refno = "";
            string ürünekledimi = "HAYIR";
            // The shared connection is opened here only when closed, because tedarik() leaves it
            // closed and the reference queries below need it open.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            refno = DateTime.Now.Date.ToString("yyMMdd");
            // The reference number is the date as yyMMdd plus a daily counter. If four REFERANS
            // rows already carry today's date, Count(*)+1 returns 5, and refno becomes the
            // six-digit date followed by "5". The same counter is stored as FISNO.
            SqlCommand komut111 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @p0", ANAMENUForm.baglanti);
            sorgu_parametreleri(komut111, DateTime.Now.Date.ToString("yyyyMMdd"));
            // COUNT(*) returns an int in SQL Server, which is why the direct cast works.
            int fisnosu111 = (int)komut111.ExecuteScalar();
            refno = refno + Convert.ToString(fisnosu111);
            // The REFERANS row is written before any input check. Every call therefore adds one
            // row here, even when the scan is empty, the customer is missing or the product is
            // rejected later. TARIH is stored as yyyyMMdd while refno uses yyMMdd.
            komut111.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,@p3,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            sorgu_parametreleri(komut111, ANAMENUForm.user, refno, Convert.ToString(fisnosu111), DateTime.Now.Date.ToString("yyyyMMdd"));
            komut111.ExecuteNonQuery();
            try
            {
                // An empty scan skips all lookups and inserts, so only the reference row above is
                // written.
                if (barkodtxt.Text != "")                                                                                     //BARKOD 
                {
                    // A customer code is required because the INDIRIM lookups and the CARIHAR row
                    // are keyed on carifirmakodutxt.
                    if (carifirmakodutxt.Text == "")
                    {
                        MessageBox.Show("cari müşteri seçilmemiş, kontrol ediniz..!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        carifirmakodutxt.Focus();
                        return;
                    }
                    // These fields live on the form and are shared with the later branches and the
                    // catch. They are reset for each scan so values from a previous product do not
                    // leak into this row. Fields not reset here keep their previous values until a
                    // read overwrites them.
                    barkodu = "";
                    bargram = 0;
                    bartur = "";
                    barparti = "";
                    barmilyem = 0;
                    barisdoviz = "";
                    int barboyu = barkodtxt.Text.Length;
                    // In the prefixed path the rest of the text is a SIRANO in GRAMMAMULDAG;
                    // ".1234", for example, looks up SIRANO "1234".
                    if (barkodtxt.Text.Substring(0, 1) == "." || barkodtxt.Text.Substring(0, 1) == "Ç")
                    {
                        barkodu = barkodtxt.Text.Substring(1, barkodtxt.Text.Length - 1);
                        komut111.CommandText = "Select *  From GRAMMAMULDAG Where SIRANO = @p0";
                        sorgu_parametreleri(komut111, barkodu);
                        SqlDataReader gramdag111 = komut111.ExecuteReader();
                        // The distribution row gives the product code and a total weight for ADET
                        // pieces, so one sold piece weighs GRAM / ADET; 12.6 g over 3 pieces gives
                        // 4.2 g. A zero ADET throws here, which sends the scan to the outer catch.
                        // When no row matches, barkodu keeps the SIRANO text and bargram stays 0.
                        if (gramdag111.Read())
                        {
                            barkodu = gramdag111["KOD"].ToString();
                            bargram = Convert.ToDecimal(gramdag111["GRAM"].ToString());
                            int adetsay = Convert.ToInt32(gramdag111["ADET"].ToString());
                            gramdag111.Close();
                            bargram = bargram / adetsay;
                        }
                        gramdag111.Close();

                        // Stock is the sum of AGIREN minus ACIKAN for the code in the current
                        // branch (subetxt). The count runs first because SUM over no rows yields
                        // NULL, whose empty text would fail Convert.ToInt32. With no rows,
                        // urunmiktar simply stays at the count, 0.
                        komut111.CommandText = "Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @p0  and SUBE=@p1";
                        sorgu_parametreleri(komut111, barkodu, subetxt.Text);
                        urunmiktar = Convert.ToInt32(komut111.ExecuteScalar());
                        if (urunmiktar > 0)
                        {
                            komut111.CommandText = "Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @p0 and SUBE=@p1";
                            sorgu_parametreleri(komut111, barkodu, subetxt.Text);
                            gramdag111 = komut111.ExecuteReader();
                            if (gramdag111.Read())
                            { urunmiktar = Convert.ToInt32(gramdag111["MIKTAR"].ToString()); }
                            gramdag111.Close();
                        }
                        // A balance below one piece, including zero or a negative value, stops the
                        // sale before any product data is read.
                        if (urunmiktar < 1)
                        {
                            ANAMENUForm.ses();
                            MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA"); barkodtxt.Focus(); return;
                        }
                        bartur = "GM";
                        // The code must exist in GRAMMAMUL. That row supplies the currency, labor
                        // rate and its currency, description, raw material, milyem, and the TUR,
                        // CINS and AILE grouping written to the sale row.
                        komut111.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @p0";
                        sorgu_parametreleri(komut111, barkodu);
                        int sayac111 = (int)komut111.ExecuteScalar();
                        if (sayac111 < 1) { ANAMENUForm.ses(); MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK); barkodtxt.Focus(); return; }
                        komut111.CommandText = "Select * from GRAMMAMUL Where KOD = @p0";
                        sorgu_parametreleri(komut111, barkodu);
                        gramdag111 = komut111.ExecuteReader();
                        if (gramdag111.Read())
                        { bardoviz = gramdag111["STKBRM"].ToString(); bariscilik = Convert.ToDecimal(gramdag111["ISCILIK"].ToString()); barisdoviz = gramdag111["ISDOVIZ"].ToString(); baraciklama = gramdag111["ACIKLAMA"].ToString(); barhammadde = gramdag111["HAMMADDE"].ToString(); barmilyem = Convert.ToDecimal(gramdag111["MILYEM"].ToString()); baruruntur = gramdag111["TUR"].ToString(); baruruncins = gramdag111["CINS"].ToString(); barurunaile = gramdag111["AILE"].ToString(); }
                        gramdag111.Close();
                        // INDIRIM is keyed on customer code and product kind, here "GM"; the
                        // matching ORAN goes into baraltoran.
                        komut111.CommandText = "Select * from INDIRIM Where KOD = @p0 and URUN =@p1";
                        sorgu_parametreleri(komut111, carifirmakodutxt.Text, bartur);
                        gramdag111 = komut111.ExecuteReader();
                        if (gramdag111.Read())
                        {
                            baraltoran = Convert.ToDecimal(gramdag111["ORAN"].ToString());
                        }
                        gramdag111.Close();
                        if (barhammadde == "GÜMÜŞ" || barhammadde == "AG" || barhammadde == "GUMUS")
                        {
                            baretiket = Convert.ToDecimal(ANAMENUForm.onsSILVER / 31.1);
                        }
                        else
                        {
                            baretiket = Convert.ToDecimal(ANAMENUForm.onsGOLD / 31.1);
                        }
                        // The price written to both FIYAT and BORCTUTAR is piece weight times
                        // labor rate, e.g. 4.2 g × 25 = 105. It is formatted by {0:F}, which uses
                        // the culture's default number of decimal digits.
                        baretiket = bargram * bariscilik;
                        // baslik_kayit() is called only while evraknotxt is empty, before the
                        // insert that stores evraknotxt.Text as EVRAKNO; later scans on the same
                        // document skip it.
                        if (evraknotxt.Text == "")
                        {
                            baslik_kayit();
                        }
                        // In this GM row, MADEN holds the product code and PARTI stays empty. ADET
                        // is "1", ACIKLAMA2 holds the raw scanned text and ISCILIK holds the labor
                        // rate. DEPARTMAN is fixed in the SQL text.
                        komut111.CommandText = "INSERT INTO CARIHAR(EVRAKNO,CARIKOD,CARIADI,SUBE,TARIH,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME)values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,'GUNLUK_ISLEMLER',@p25,@p26,@p27)";
                        sorgu_parametreleri(komut111, evraknotxt.Text, carifirmakodutxt.Text, carifirmaaditxt.Text, subetxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), doviztxt.Text, kasatxt.Text, hartiptxt.Text, bartur, barkodu, barparti, "1", bargram.ToString(), baraciklama, barkodtxt.Text, String.Format("{0:F}", baretiket), String.Format("{0:F}", baretiket), barmilyem.ToString(), ANAMENUForm.kurlarTARIH, DateTime.Now.ToShortTimeString(), bariscilik.ToString(), barisdoviz, baruruntur, baruruncins, barurunaile, refno, ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        komut111.ExecuteNonQuery();
                        // The flag records that a row was written, so the product-ID block after
                        // the branches does not add a second one.
                        ürünekledimi = "EVET";
                        barkodtxt.Focus(); barkodtxt.Text = "";
                    }
                    else
                    {
                        // In the finished-product path, a separator at position urunmamuluzunluk
                        // splits code from lot. With a length of 6, "AB1234.17" gives code
                        // "AB1234" and lot "17" (length 9 − 7 = 2). A text too short for that
                        // position makes Substring throw, which also sends the scan to the outer
                        // catch.
                        if (barkodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk, 1) == "." || barkodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk, 1) == "Ç")
                        {
                            barkodu = barkodtxt.Text.Substring(0, ANAMENUForm.urunmamuluzunluk);
                            barparti = barkodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk + 1, barboyu - (ANAMENUForm.urunmamuluzunluk + 1));
                        }
                        bartur = "UM";
                        // Without a separator no lot is set. The FormatException thrown here is
                        // what moves the whole text to the distribution-number lookup in the outer
                        // catch.
                        if (barparti == "") { throw new FormatException(); }
                        komut111.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @p0 and PARTI=@p1";
                        sorgu_parametreleri(komut111, barkodu, barparti);
                        // Code and lot must both match a URUNMAMUL row; otherwise the scan is
                        // refused and nothing is inserted.
                        int sayac111 = (int)komut111.ExecuteScalar();
                        if (sayac111 < 1) { MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK); barkodtxt.Focus(); return; }
                        if (ürünekledimi == "HAYIR")
                        {
                            // Stock for a finished product is counted per code, lot and branch,
                            // using the same count-then-sum order as the gram path.
                            komut111.CommandText = "Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @p0 and PARTI=@p1 and SUBE=@p2";
                            sorgu_parametreleri(komut111, barkodu, barparti, subetxt.Text);
                            urunmiktar = Convert.ToInt32(komut111.ExecuteScalar());
                            if (urunmiktar > 0)
                            {
                                komut111.CommandText = "Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @p0 and PARTI=@p1 and SUBE=@p2";
                                sorgu_parametreleri(komut111, barkodu, barparti, subetxt.Text);
                                SqlDataReader stokdag111 = komut111.ExecuteReader();
                                if (stokdag111.Read())
                                { urunmiktar = Convert.ToInt32(stokdag111["MIKTAR"].ToString()); }
                                stokdag111.Close();
                            }
                            if (urunmiktar < 1)
                            {
                                ANAMENUForm.ses();
                                MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA"); return;
                            }
                            komut111.CommandText = "Select * from URUNMAMUL Where KOD = @p0 and PARTI=@p1";
                            sorgu_parametreleri(komut111, barkodu, barparti);
                            SqlDataReader urunmamuldag111 = komut111.ExecuteReader();
                            // The finally closes the reader even if a conversion throws, because
                            // the shared connection cannot run the next command while a reader is
                            // still open on it.
                            try
                            {
                            if (urunmamuldag111.Read())
                            {
                                // ETIKET fills two fields: baretiket, which may be discounted
                                // below, and baretiketfiy, which keeps the undiscounted label and
                                // is later stored in the ISCILIK column. BITMISGRAM becomes the
                                // row's GRAM.
                                bardoviz = urunmamuldag111["DOVIZ"].ToString(); baretiket = Convert.ToDecimal(string.Format("{0:N2}", urunmamuldag111["ETIKET"].ToString())); baretiketfiy = Convert.ToDecimal(string.Format("{0:N2}", urunmamuldag111["ETIKET"].ToString())); baraciklama = urunmamuldag111["ACIKLAMA1"].ToString(); baraciklama2 = urunmamuldag111["ACIKLAMA2"].ToString(); bargram = Convert.ToDecimal(string.Format("{0:N2}", urunmamuldag111["BITMISGRAM"].ToString())); baruruntur = urunmamuldag111["TUR"].ToString(); baruruncins = urunmamuldag111["CINS"].ToString(); barurunaile = urunmamuldag111["AILE"].ToString();
                            }
                            }
                            finally { urunmamuldag111.Close(); }
                            // When quotation mode is checked and a list is chosen,
                            // um_kotasyon_hesapla() prices the item in place of the percentage
                            // discount below.
                            if (kotasyontxt.Checked == true && kotasyonlisttxt.Text != "")
                            {
                                um_kotasyon_hesapla();
                            }
                            else
                            {
                                // Otherwise indirimlbl is taken as a percentage off the label:
                                // 1000 with 10 becomes 1000 × 90 / 100 = 900. A value of zero or
                                // below leaves the price unchanged.
                                if (indirimlbl.Value > 0)
                                {
                                    baretiket = baretiket * (100 - indirimlbl.Value) / 100;
                                }
                                urunmamuldag111.Close();
                            }

                            if (evraknotxt.Text == "")
                            {
                                baslik_kayit();
                            }
                            // UM rows leave BELGENO, KOMISYON1 and KOMISYON2 empty. MILYEM and
                            // ISCILIKDOVIZ come from barmilyem and barisdoviz, which this path
                            // does not read, so they carry the per-scan reset values 0 and "".
                            komut111.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME)values (@p0,@p1,@p2,@p3,@p4,'',@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,'GUNLUK_ISLEMLER','','',@p25,@p26,@p27)";
                            sorgu_parametreleri(komut111, carifirmakodutxt.Text, carifirmaaditxt.Text, subetxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), evraknotxt.Text, doviztxt.Text, kasatxt.Text, hartiptxt.Text, bartur, barkodu, barparti, "1", bargram.ToString(), baraciklama, baraciklama2, String.Format("{0:F}", baretiket), String.Format("{0:F}", baretiket), barmilyem.ToString(), ANAMENUForm.kurlarTARIH, DateTime.Now.ToShortTimeString(), baretiketfiy.ToString(), barisdoviz, baruruntur, baruruncins, barurunaile, refno, ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            komut111.ExecuteNonQuery();
                            ürünekledimi = "EVET";
                            barkodtxt.Focus(); barkodtxt.Text = "";
                        }
                        barkodtxt.Text = ""; barkodtxt.Focus();
                    }
                    // This block runs only while no row has been written for the scan. Its own
                    // catch shows the error and returns, so failures inside it never reach the
                    // outer distribution-number fallback.
                    try
                    {
                        if (ürünekledimi == "HAYIR")
                        {                                                                                       //DİREKT ÜRÜN KOD YAZARAK ÜRÜN ARAMA
                            bartur = "UM";
                            // Here barkodu is treated as a URUNMAMUL ID; a missing ID ends the
                            // scan with a message and no insert.
                            komut111.CommandText = "Select Count(*) From URUNMAMUL Where ID = @p0";
                            sorgu_parametreleri(komut111, barkodu);
                            int sayac111 = (int)komut111.ExecuteScalar();
                            if (sayac111 < 1) { MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK); barkodtxt.Focus(); return; }
                            komut111.CommandText = "Select KOD From URUNMAMUL Where ID = @p0";
                            sorgu_parametreleri(komut111, barkodu);
                            // The ID is swapped for the product's KOD, and the lot is fixed at "1"
                            // for both the stock check and the insert.
                            barkodu = (string)komut111.ExecuteScalar();
                            barparti = "1";
                            komut111.CommandText = "Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @p0 and PARTI=@p1 and SUBE=@p2";
                            sorgu_parametreleri(komut111, barkodu, barparti, subetxt.Text);
                            urunmiktar = Convert.ToInt32(komut111.ExecuteScalar());
                            if (urunmiktar > 0)
                            {
                                komut111.CommandText = "Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @p0 and PARTI=@p1 and SUBE=@p2";
                                sorgu_parametreleri(komut111, barkodu, barparti, subetxt.Text);
                                SqlDataReader urunmamuldag111 = komut111.ExecuteReader();
                                if (urunmamuldag111.Read())
                                { urunmiktar = Convert.ToInt32(urunmamuldag111["MIKTAR"].ToString()); }
                                urunmamuldag111.Close();
                            }
                            if (urunmiktar < 1)
                            { ANAMENUForm.ses(); MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA"); return; }
                            komut111.CommandText = "Select * from URUNMAMUL Where KOD = @p0 and PARTI=@p1";
                            sorgu_parametreleri(komut111, barkodu, barparti);
                            SqlDataReader urunmamuldag111xx = komut111.ExecuteReader();
                            if (urunmamuldag111xx.Read())
                            {
                                bardoviz = urunmamuldag111xx["DOVIZ"].ToString(); baretiket = Convert.ToDecimal(string.Format("{0:N2}", urunmamuldag111xx["ETIKET"].ToString())); baretiketfiy = Convert.ToDecimal(string.Format("{0:N2}", urunmamuldag111xx["ETIKET"].ToString())); baraciklama = urunmamuldag111xx["ACIKLAMA1"].ToString(); baraciklama2 = urunmamuldag111xx["ACIKLAMA2"].ToString(); bargram = Convert.ToDecimal(string.Format("{0:N2}", urunmamuldag111xx["BITMISGRAM"].ToString())); baruruntur = urunmamuldag111xx["TUR"].ToString(); baruruncins = urunmamuldag111xx["CINS"].ToString(); barurunaile = urunmamuldag111xx["AILE"].ToString(); }
                            urunmamuldag111xx.Close();
                            // Quotation pricing is chosen under the same condition as in the lot
                            // path; otherwise the customer's INDIRIM rate for kind "UM" is read
                            // into barmamoran.
                            if (kotasyontxt.Checked == true && kotasyonlisttxt.Text != "")
                            {
                                um_kotasyon_hesapla();
                            }
                            else
                            {
                                komut111.CommandText = "Select * from INDIRIM Where KOD = @p0 and URUN =@p1";
                                sorgu_parametreleri(komut111, carifirmakodutxt.Text, bartur);
                                urunmamuldag111xx = komut111.ExecuteReader();
                                if (urunmamuldag111xx.Read()) { barmamoran = Convert.ToDecimal(urunmamuldag111xx["ORAN"].ToString()); }
                                urunmamuldag111xx.Close();
                            }
                            // barmamoran is applied as the share of the label that is kept, not
                            // the share taken off: 200 with a rate of 90 gives 200 × 90 / 100 =
                            // 180. The step runs after either branch above, so it also scales a
                            // quoted price.
                            baretiket = baretiket * barmamoran / 100;

                            if (evraknotxt.Text == "")
                            {
                                baslik_kayit();
                            }
                            komut111.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME)values (@p0,@p1,@p2,@p3,@p4,'',@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,'GUNLUK_ISLEMLER','','',@p25,@p26,@p27)";
                            sorgu_parametreleri(komut111, carifirmakodutxt.Text, carifirmaaditxt.Text, subetxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), evraknotxt.Text, doviztxt.Text, kasatxt.Text, hartiptxt.Text, bartur, barkodu, barparti, "1", bargram.ToString(), baraciklama, baraciklama2, String.Format("{0:F}", baretiket), String.Format("{0:F}", baretiket), barmilyem.ToString(), ANAMENUForm.kurlarTARIH, DateTime.Now.ToShortTimeString(), baretiketfiy.ToString(), barisdoviz, baruruntur, baruruncins, barurunaile, refno, ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            komut111.ExecuteNonQuery();
                            ürünekledimi = "EVET";
                            barkodtxt.Focus(); barkodtxt.Text = "";
                            barkodtxt.Text = ""; barkodtxt.Focus();
                        }
                    }
                    catch (Exception hata111)
                    {
                        // Concatenating the exception calls its ToString, so the message shows
                        // hatamesaji followed by the exception type, text and stack trace.
                        MessageBox.Show(ANAMENUForm.hatamesaji + hata111);
                        return;
                    }
                }
            }
            catch
            {
                bartur = "GM";
                barkodu = barkodtxt.Text;
                // The connection is reopened if the failure above left it closed, because every
                // read below uses it.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                komut111.CommandText = "Select Count(*) From GRAMMAMULDAG Where SIRANO = @p0";
                sorgu_parametreleri(komut111, barkodu);
                int sayac111 = (int)komut111.ExecuteScalar();
                // An unknown SIRANO ends the scan with a message and no CARIHAR row.
                if (sayac111 < 1) { MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK); barkodtxt.Focus(); return; }
                string dagayar = "";
                // A separate command handles the reads here, while komut111 is kept for the count
                // and the final insert.
                SqlCommand komut112 = new SqlCommand("Select * from GRAMMAMULDAG Where SIRANO =@p0", ANAMENUForm.baglanti);
                sorgu_parametreleri(komut112, barkodu);
                SqlDataReader gramdag112 = komut112.ExecuteReader();
                // Here GRAM is taken as the whole weight without dividing by ADET. AYAR from the
                // distribution row selects the GRAM_MILYEM entry.
                if (gramdag112.Read())
                { barkodu = gramdag112["KOD"].ToString(); bargram = Convert.ToDecimal(gramdag112["GRAM"].ToString()); dagayar = gramdag112["AYAR"].ToString(); }
                gramdag112.Close();
                komut112 = new SqlCommand("Select * from GRAM_MILYEM Where KOD =@p0", ANAMENUForm.baglanti);
                sorgu_parametreleri(komut112, dagayar);
                gramdag112 = komut112.ExecuteReader();
                // GRAM_MILYEM gives the milyem, raw material and currency for that AYAR; GRAMMAMUL
                // then adds the labor rate, description and grouping for the product code.
                if (gramdag112.Read())
                { barmilyem = Convert.ToDecimal(gramdag112["MILYEM"].ToString()); barhammadde = gramdag112["TUR"].ToString(); bardoviz = gramdag112["DOVIZ"].ToString(); }
                gramdag112.Close();
                komut112 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @p0", ANAMENUForm.baglanti);
                sorgu_parametreleri(komut112, barkodu);
                gramdag112 = komut112.ExecuteReader();
                if (gramdag112.Read())
                { bariscilik = Convert.ToDecimal(gramdag112["ISCILIK"].ToString()); barisdoviz = gramdag112["ISDOVIZ"].ToString(); baraciklama = gramdag112["ACIKLAMA"].ToString(); baruruntur = gramdag112["TUR"].ToString(); baruruncins = gramdag112["CINS"].ToString(); barurunaile = gramdag112["AILE"].ToString(); }
                gramdag112.Close();
                // The customer's "GM" discount rate is read into baraltoran, just as in the
                // prefixed path.
                komut112 = new SqlCommand("Select * from INDIRIM Where KOD = @p0 and URUN =@p1", ANAMENUForm.baglanti);
                sorgu_parametreleri(komut112, carifirmakodutxt.Text, bartur);
                gramdag112 = komut112.ExecuteReader();
                if (gramdag112.Read())
                {
                    baraltoran = Convert.ToDecimal(gramdag112["ORAN"].ToString());
                }
                gramdag112.Close();
                if (barhammadde == "GÜMÜŞ" || barhammadde == "AG" || barhammadde == "GUMUS")
                {
                    baretiket = Convert.ToDecimal(ANAMENUForm.onsSILVER / 31.1);
                }
                else
                {
                    baretiket = Convert.ToDecimal(ANAMENUForm.onsGOLD / 31.1);
                }

                // The same price rule applies as in the prefixed path, weight times labor rate,
                // but here with the undivided weight: 12.6 g × 25 = 315.
                baretiket = bargram * bariscilik;
                if (evraknotxt.Text == "")
                {
                    baslik_kayit();
                }
                // The column order matches the GM insert above. PARTI takes whatever barparti held
                // when the exception occurred, which is empty when the lot check failed.
                komut111.CommandText = "INSERT INTO CARIHAR(EVRAKNO,CARIKOD,CARIADI,SUBE,TARIH,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME)values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,'GUNLUK_ISLEMLER',@p25,@p26,@p27)";
                sorgu_parametreleri(komut111, evraknotxt.Text, carifirmakodutxt.Text, carifirmaaditxt.Text, subetxt.Text, DateTime.Now.Date.ToString("yyyyMMdd"), doviztxt.Text, kasatxt.Text, hartiptxt.Text, bartur, barkodu, barparti, "1", bargram.ToString(), baraciklama, barkodtxt.Text, String.Format("{0:F}", baretiket), String.Format("{0:F}", baretiket), barmilyem.ToString(), ANAMENUForm.kurlarTARIH, DateTime.Now.ToShortTimeString(), bariscilik.ToString(), barisdoviz, baruruntur, baruruncins, barurunaile, refno, ANAMENUForm.user, DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                komut111.ExecuteNonQuery();
                barkodtxt.Focus(); barkodtxt.Text = "";
            }
        }
        /// <summary>
        /// Fills tedarikgrid with the selected customer's HAZIRMAMUL totals: one row per currency
        /// with summed ADET and TUTAR, counting only rows where either value is positive.
        /// </summary>
        void tedarik()
        {
            // Errors from the query or the fill are swallowed by the empty catch, so the grid
            // keeps whatever data source it had before.
            try
            {
                // The connection is closed and reopened so the query starts on a fresh open
                // connection whatever state earlier code left it in. It is closed again after the
                // fill, and barkod() reopens it when needed.
                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                DataTable toplambakiye111 = new DataTable();
                SqlCommand komut111 = new SqlCommand("select DOVIZ,SUM(ADET) as ADET, SUM(TUTAR) as TUTAR  from HAZIRMAMUL Where CARIKOD =@p0 and (ADET> 0 or  TUTAR> 0) group by CARIKOD,DOVIZ", ANAMENUForm.baglanti);
                sorgu_parametreleri(komut111, carifirmakodutxt.Text);
                SqlDataAdapter da = new SqlDataAdapter(komut111);
                da.Fill(toplambakiye111);
                tedarikgrid.DataSource = toplambakiye111;
                ANAMENUForm.baglanti.Close();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Prepares a per-user temporary table with DOVIZ and BAKIYE columns and leaves it empty.
        /// ANAMENUForm.baglanti must already be open, because neither command opens it.
        /// </summary>
        void temp_olustur()
        {
            // If the table already exists in this session, CREATE fails and the empty catch
            // ignores the error, so repeated calls are harmless.
            try
            {
                // The # prefix makes a SQL Server local temporary table, visible only to this
                // connection's session. A "]" in the user name is doubled so it stays inside the
                // bracketed identifier: "a]b" becomes [#a]]b].
                SqlCommand tempi111 = new SqlCommand(" Create Table [#" + ANAMENUForm.user.Replace("]", "]]") + "] ( DOVIZ varchar(10), BAKIYE Float ) ", ANAMENUForm.baglanti);
                tempi111.ExecuteNonQuery();
            }
            catch { }
            try
            {
                // The delete runs whether the table was just created or already existed, so rows
                // left by an earlier call are removed before new balances are written.
                SqlCommand tempi111 = new SqlCommand(" delete from [#" + ANAMENUForm.user.Replace("]", "]]") + "] ", ANAMENUForm.baglanti);
                tempi111.ExecuteNonQuery();
            }
            catch { }
        }
    }
}
