/*
 * Prices sale lines from form fields, the INDIRIM and GRAMMAMUL tables and the newest KURLAR row,
 * then records sales and collections as a REFERANS row plus a CARIHAR row and adds sold quantities
 * into STOKDUR. Every method works on the one static connection ANAMENUForm.baglanti, and most
 * close and reopen it before querying. Results travel through shared form fields rather than
 * return values: the rate methods leave kaynakfiyat and hedeffiyat behind, the price methods set
 * satisfiyat, fiyattxt and tutartxt, and the writers read grid rows picked by kayitsatir and Row,
 * then reset iscilik to "0". mamul_hesapla needs satisfiyat to already hold a price when it is
 * called.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class pos : Form
    {
        /// <summary>
        /// AddWithValue infers the SQL type from the value's runtime type, so callers that pass a
        /// double get a numeric parameter and callers that pass text get a string one; a null value
        /// is replaced by an empty string, so a parameter is always sent with some value.
        /// </summary>
        private static void sql_parametre(SqlCommand komut, string ad, object deger)
        {
            komut.Parameters.AddWithValue(ad, deger ?? "");
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so the text
        /// a]b becomes [a]]b]; this lets currency codes taken from text boxes be placed into the
        /// KURLAR select as one bracketed column name.
        /// </summary>
        private static string sql_kolon(string ad)
        {
            return "[" + ad.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Converts the amount in tahsiltutartxt from the doviztxt unit into the tahsildoviztxt
        /// unit as amount * hedeffiyat / kaynakfiyat, writing it with three decimals to
        /// tahsilhesaptutartxt and the target rate with four decimals to kurtxt; it does nothing
        /// unless both unit boxes hold text.
        /// </summary>
        private void ex_hesapla()
        {
            if (doviztxt.Text != "" && tahsildoviztxt.Text != "")
            {
                // Close does nothing on a closed connection while Open throws on an open one, so
                // this pair always leaves the shared connection freshly open before the reader is
                // created.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string komisyonMaden = tahsildoviztxt.Text;
                string satisMaden = doviztxt.Text;

                // Maps each unit code to a KURLAR column name: HAS becomes ONS_GOLD and, for
                // example, USD becomes DS_USD.
                if (satisMaden == "HAS")
                {
                    satisMaden = "ONS_GOLD";
                }
                else
                {
                    satisMaden = "DS_" + satisMaden;
                }
                if (komisyonMaden == "HAS")
                {
                    komisyonMaden = "ONS_GOLD";
                }
                else
                {
                    komisyonMaden = "DS_" + komisyonMaden;
                }
                // TOP 1 with TARIH descending takes only the newest rate row, so both rates come
                // from the same row; if the table is empty, Read is false and kaynakfiyat and
                // hedeffiyat keep whatever an earlier call stored.
                SqlCommand kurlarsorgu = new SqlCommand("Select TOP 1 " + sql_kolon(satisMaden) + "," + sql_kolon(komisyonMaden) + " From KURLAR  order by TARIH desc ",
                    ANAMENUForm.baglanti);
                SqlDataReader kurlarOku = kurlarsorgu.ExecuteReader();
                if (kurlarOku.Read())
                {
                    // ONS_GOLD values are divided by 31.1 and multiplied by ANAMENUForm.USD; for
                    // example 2488 with USD at 30 gives 2488 / 31.1 = 80, times 30 = 2400. Other
                    // columns are used as read.
                    if (satisMaden == "ONS_GOLD")
                    {
                        kaynakfiyat = (Convert.ToDouble(kurlarOku[0].ToString()) / 31.1) * ANAMENUForm.USD;
                    }
                    else
                    {
                        kaynakfiyat = Convert.ToDouble(kurlarOku[0].ToString());
                    }
                    if (komisyonMaden == "ONS_GOLD")
                    {
                        hedeffiyat = (Convert.ToDouble(kurlarOku[1].ToString()) / 31.1) * ANAMENUForm.USD;
                    }
                    else
                    {
                        hedeffiyat = Convert.ToDouble(kurlarOku[1].ToString());
                    }


                }
                // The reader must be closed before anything else runs on this connection, since a
                // connection with an open reader cannot take another command.
                kurlarOku.Close();
                tahsilhesaptutartxt.Text = string.Format("{0:N3}",
                    (Convert.ToDouble(tahsiltutartxt.Text) * hedeffiyat) / kaynakfiyat);
                kurtxt.Text = string.Format("{0:N4}", hedeffiyat);
            }
        }
        /// <summary>
        /// Same conversion as ex_hesapla but for the payment side: reads odemedoviztxt and
        /// odemetutartxt and writes odemehesaptutartxt and odemekurtxt. It overwrites the same
        /// kaynakfiyat and hedeffiyat fields, so whichever of the two ran last decides their
        /// values.
        /// </summary>
        private void odeme_ex_hesapla()
        {
            if (doviztxt.Text != "" && odemedoviztxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string komisyonMaden = odemedoviztxt.Text;
                string satisMaden = doviztxt.Text;

                if (satisMaden == "HAS")
                {
                    satisMaden = "ONS_GOLD";
                }
                else
                {
                    satisMaden = "DS_" + satisMaden;
                }
                if (komisyonMaden == "HAS")
                {
                    komisyonMaden = "ONS_GOLD";
                }
                else
                {
                    komisyonMaden = "DS_" + komisyonMaden;
                }
                SqlCommand kurlarsorgu = new SqlCommand("Select TOP 1 " + sql_kolon(satisMaden) + "," + sql_kolon(komisyonMaden) + " From KURLAR  order by TARIH desc ",
                    ANAMENUForm.baglanti);
                SqlDataReader kurlarOku = kurlarsorgu.ExecuteReader();
                if (kurlarOku.Read())
                {
                    if (satisMaden == "ONS_GOLD")
                    {
                        kaynakfiyat = (Convert.ToDouble(kurlarOku[0].ToString()) / 31.1) * ANAMENUForm.USD;
                    }
                    else
                    {
                        kaynakfiyat = Convert.ToDouble(kurlarOku[0].ToString());
                    }
                    if (komisyonMaden == "ONS_GOLD")
                    {
                        hedeffiyat = (Convert.ToDouble(kurlarOku[1].ToString()) / 31.1) * ANAMENUForm.USD;
                    }
                    else
                    {
                        hedeffiyat = Convert.ToDouble(kurlarOku[1].ToString());
                    }


                }
                kurlarOku.Close();
                odemehesaptutartxt.Text = string.Format("{0:N3}",
                    (Convert.ToDouble(odemetutartxt.Text) * hedeffiyat) / kaynakfiyat);
                odemekurtxt.Text = string.Format("{0:N4}", hedeffiyat);
            }
        }
        /// <summary>
        /// Writes one sale: first a REFERANS row that allocates a reference number, then one
        /// CARIHAR row built from the header text boxes and the satisgrid row at kayitsatir, with a
        /// few cells read from the row at Row.
        /// </summary>
        private void data_yaz()
        {
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // refno is the date as yyMMdd followed by today's REFERANS count plus one; with three
            // rows already dated today, FISNO is 4 and refno is the six date digits followed by 4.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand referans;
            referans = new SqlCommand();
            referans.CommandType = CommandType.Text;
            referans.Connection = ANAMENUForm.baglanti;
            referans.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @TARIH";
            // REFERANS.TARIH is compared and stored as yyyyMMdd text, while refno itself uses only
            // the two-digit year.
            sql_parametre(referans, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            // SQL Server returns Count(*)+1 as int, so the boxed result can be unboxed straight to
            // int.
            int refnoint = (int)referans.ExecuteScalar();
            refno += refnoint.ToString();
            referans = new SqlCommand();
            referans.CommandType = CommandType.Text;
            referans.Connection = ANAMENUForm.baglanti;
            // DEPARTMAN and ACIKLAMA are fixed literals in the SQL text, not parameters.
            referans.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            sql_parametre(referans, "@USERID", ANAMENUForm.user);
            sql_parametre(referans, "@REFNO", refno);
            sql_parametre(referans, "@FISNO", refnoint.ToString());
            sql_parametre(referans, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            referans.ExecuteNonQuery();

            SqlCommand satiscarihar;
            satiscarihar = new SqlCommand();
            satiscarihar.CommandType = CommandType.Text;
            satiscarihar.Connection = ANAMENUForm.baglanti;
            string ISCILIKSATISDOVIZ = "";
            string MILYEM = "";
            // A null cell makes ToString throw, and the catch falls back to "1" as the labour
            // unit.
            try
            {
                ISCILIKSATISDOVIZ = ((DataGridView)satisgrid).Rows[Row].Cells["ISCILIKSATISDOVIZ"].Value.ToString();
            }
            catch
            {
                ISCILIKSATISDOVIZ = "1";
            }
            // If the ACIKLAMA cell in row Row is null, ToString throws and the catch writes an
            // empty string into that cell, so the later @ACIKLAMA read sees text whenever Row and
            // kayitsatir point at the same row.
            try
            {
                if (((DataGridView)satisgrid).Rows[Row].Cells["ACIKLAMA"].Value.ToString() == null)
                {
                    ((DataGridView)satisgrid).Rows[Row].Cells["ACIKLAMA"].Value = "";
                }

            }
            catch
            {
                ((DataGridView)satisgrid).Rows[Row].Cells["ACIKLAMA"].Value = "";
            }
            // Both a null cell and an empty one end up as "1".
            try
            {
                MILYEM = ((DataGridView)satisgrid).Rows[Row].Cells["MILYEM"].Value.ToString();
                if (MILYEM == "")
                {
                    MILYEM = "1";
                }
            }
            catch
            {
                MILYEM = "1";
            }
            string satistur = "";
            // A checked pesinsatistxt records HARTIP "S"; otherwise "VS" is recorded.
            if (pesinsatistxt.Checked)
                satistur = "S";
            else
                satistur = "VS";
            satiscarihar.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,KOMISYON1,KOMISYON1CARIKODU,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,DEPARTMAN,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,URUNAILE,URUNTUR,URUNCINS,URUNMARKA)" +
                                       "values (@CARIKOD,@CARIADI,@SUBE,@TARIH,@EVRAKNO,@KOMISYON1,@KOMISYON1CARIKODU,@DOVIZ,@KASA,@HARTIP,@TUR,@MADEN,@PARTI,@ADET,@GRAM,@ACIKLAMA,@FIYAT,@BORCTUTAR,@MILYEM,@KURTARIHI,@SAAT,@ISCILIK,@ISCILIKDOVIZ,'GUNLUK_ISLEMLER',@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,@BOLUM,@BANKO,@URUNAILE,@URUNTUR,@URUNCINS,@URUNMARKA)";
            sql_parametre(satiscarihar, "@CARIKOD", hesapnotxt.Text);
            sql_parametre(satiscarihar, "@CARIADI", kisaunvantxt.Text);
            sql_parametre(satiscarihar, "@SUBE", subetxt.Text);
            // Reads tarihtxt by position as day at 0-1, month at 3-4 and year at 6-9, and reorders
            // it to yyyyMMdd; text shorter than ten characters throws ArgumentOutOfRangeException.
            sql_parametre(satiscarihar, "@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            sql_parametre(satiscarihar, "@EVRAKNO", evraknotxt.Text);
            sql_parametre(satiscarihar, "@KOMISYON1", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["SATICI"].Value.ToString());
            sql_parametre(satiscarihar, "@KOMISYON1CARIKODU", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["SATICICARIKODU"].Value.ToString());
            sql_parametre(satiscarihar, "@DOVIZ", doviztxt.Text);
            sql_parametre(satiscarihar, "@KASA", kasatxt.Text);
            sql_parametre(satiscarihar, "@HARTIP", satistur);
            sql_parametre(satiscarihar, "@TUR", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["URUNTUR"].Value.ToString());
            sql_parametre(satiscarihar, "@MADEN", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value.ToString());
            sql_parametre(satiscarihar, "@PARTI", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["PARTI"].Value.ToString());
            sql_parametre(satiscarihar, "@ADET", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["ADET"].Value.ToString());
            // The {0:F} format has no effect on a string argument, so GRAM is the cell text parsed
            // as a double in the current culture and turned back into text.
            sql_parametre(satiscarihar, "@GRAM", Convert.ToDouble(string.Format("{0:F}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["GRAM"].Value.ToString())).ToString());
            sql_parametre(satiscarihar, "@ACIKLAMA", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["ACIKLAMA"].Value.ToString());
            // FIYAT and BORCTUTAR are passed as doubles, so they reach SQL as numeric parameters;
            // the n3 format again leaves the string unchanged.
            sql_parametre(satiscarihar, "@FIYAT", Convert.ToDouble(string.Format("{0:n3}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["FIYAT"].Value.ToString())));
            sql_parametre(satiscarihar, "@BORCTUTAR", Convert.ToDouble(string.Format("{0:n3}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["TUTAR"].Value.ToString())));
            sql_parametre(satiscarihar, "@MILYEM", Convert.ToDouble(string.Format("{0:n3}", MILYEM)).ToString());
            sql_parametre(satiscarihar, "@KURTARIHI", ANAMENUForm.kurlarTARIH);
            sql_parametre(satiscarihar, "@SAAT", DateTime.Now.ToShortTimeString());
            // The null-conditional turns a null labour cell into null, which sql_parametre then
            // sends as an empty string.
            sql_parametre(satiscarihar, "@ISCILIK", ((DataGridView)satisgrid).Rows[Row].Cells["ISCILIKSATIS"].Value?.ToString());
            sql_parametre(satiscarihar, "@ISCILIKDOVIZ", ISCILIKSATISDOVIZ);
            sql_parametre(satiscarihar, "@REFNO", refno);
            sql_parametre(satiscarihar, "@ODEMETARIHI", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            sql_parametre(satiscarihar, "@FIRSTUSER", ANAMENUForm.user);
            sql_parametre(satiscarihar, "@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            sql_parametre(satiscarihar, "@BOLUM", bolumtxt.Text);
            sql_parametre(satiscarihar, "@BANKO", bankotxt.Text);
            sql_parametre(satiscarihar, "@URUNAILE", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["URUNAILESI"].Value.ToString());
            sql_parametre(satiscarihar, "@URUNTUR", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["URUNTURU"].Value.ToString());
            sql_parametre(satiscarihar, "@URUNCINS", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["URUNCINSI"].Value.ToString());
            sql_parametre(satiscarihar, "@URUNMARKA", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["URUNMARKA"].Value.ToString());

                satiscarihar.ExecuteNonQuery();
            // Resetting iscilik means a later tahsil_data_yaz records "0" labour unless something
            // sets it again.
            iscilik = "0";
        }
        /// <summary>
        /// Records one collection or payment: a REFERANS row numbered exactly as in data_yaz, then
        /// a CARIHAR row from the header boxes and the odemegrid row at kayitsatir. It opens the
        /// connection only when its state is Closed and otherwise uses it as it is; MILYEM, ISCILIK
        /// and ISCILIKDOVIZ come from the shared fields satismilyem, iscilik and iscilikdoviz.
        /// </summary>
        private void tahsil_data_yaz()
        {
            refno = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand referans;
            referans = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH",
                ANAMENUForm.baglanti);
            sql_parametre(referans, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            int refnoint = (int)referans.ExecuteScalar();
            refno += refnoint.ToString();
            referans = new SqlCommand();
            referans.CommandType = CommandType.Text;
            referans.Connection = ANAMENUForm.baglanti;
            referans.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            sql_parametre(referans, "@USERID", ANAMENUForm.user);
            sql_parametre(referans, "@REFNO", refno);
            sql_parametre(referans, "@FISNO", refnoint.ToString());
            sql_parametre(referans, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            referans.ExecuteNonQuery();

            String tahsilsqlString1 = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,BORCTUTAR,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,TAKSIT)" +
                                      "values (@CARIKOD,@CARIADI,@SUBE,@TARIH,@EVRAKNO,@BELGENO,@DOVIZ,@KASA,@HARTIP,@TUR,@MADEN,@ADET,@GRAM,@FIYAT,@BORCTUTAR,@ALACAKTUTAR,@KURTARIHI,@SAAT,@MILYEM,@ISCILIK,@ISCILIKDOVIZ,@REFNO,@ODEMETARIHI,@FIRSTUSER,@FIRSTTIME,@BOLUM,@BANKO,@BANKA,@ACIKLAMA,@TAKSIT)";

            SqlCommand carihartahsil = new SqlCommand(tahsilsqlString1,
                    ANAMENUForm.baglanti);
            sql_parametre(carihartahsil, "@CARIKOD", hesapnotxt.Text);
            sql_parametre(carihartahsil, "@CARIADI", kisaunvantxt.Text);
            sql_parametre(carihartahsil, "@SUBE", subetxt.Text);
            sql_parametre(carihartahsil, "@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            sql_parametre(carihartahsil, "@EVRAKNO", evraknotxt.Text);
            sql_parametre(carihartahsil, "@BELGENO", komisyon1txt.Text);
            sql_parametre(carihartahsil, "@DOVIZ", doviztxt.Text);
            sql_parametre(carihartahsil, "@KASA", kasatxt.Text);
            // Null cells become null here and then an empty string through sql_parametre, so
            // missing grid values are stored as empty text rather than failing.
            sql_parametre(carihartahsil, "@HARTIP", odemegrid.Rows[kayitsatir].Cells["HARTIP"].Value?.ToString());
            sql_parametre(carihartahsil, "@TUR", odemegrid.Rows[kayitsatir].Cells["TUR"].Value?.ToString());
            sql_parametre(carihartahsil, "@MADEN", odemegrid.Rows[kayitsatir].Cells["URUNKOD"].Value?.ToString());
            sql_parametre(carihartahsil, "@ADET", odemegrid.Rows[kayitsatir].Cells["SATISADET"].Value?.ToString());
            sql_parametre(carihartahsil, "@GRAM", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["ALISGRAM"].Value)).ToString());
            // FIYAT and ALACAKTUTAR are both taken from HESAPTUTAR, while BORCTUTAR comes from
            // BORCHESAPTUTAR.
            sql_parametre(carihartahsil, "@FIYAT", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["HESAPTUTAR"].Value)));
            sql_parametre(carihartahsil, "@BORCTUTAR", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["BORCHESAPTUTAR"].Value)));
            sql_parametre(carihartahsil, "@ALACAKTUTAR", Convert.ToDouble(string.Format("{0:F}", odemegrid.Rows[kayitsatir].Cells["HESAPTUTAR"].Value)));
            sql_parametre(carihartahsil, "@KURTARIHI", ANAMENUForm.kurlarTARIH);
            sql_parametre(carihartahsil, "@SAAT", DateTime.Now.ToShortTimeString());
            sql_parametre(carihartahsil, "@MILYEM", satismilyem);
            sql_parametre(carihartahsil, "@ISCILIK", iscilik);
            sql_parametre(carihartahsil, "@ISCILIKDOVIZ", iscilikdoviz);
            sql_parametre(carihartahsil, "@REFNO", refno);
            sql_parametre(carihartahsil, "@ODEMETARIHI", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            sql_parametre(carihartahsil, "@FIRSTUSER", ANAMENUForm.user);
            sql_parametre(carihartahsil, "@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            sql_parametre(carihartahsil, "@BOLUM", bolumtxt.Text);
            sql_parametre(carihartahsil, "@BANKO", bankotxt.Text);
            sql_parametre(carihartahsil, "@BANKA", odemegrid.Rows[kayitsatir].Cells["BANKA"].Value?.ToString());
            sql_parametre(carihartahsil, "@ACIKLAMA", odemegrid.Rows[kayitsatir].Cells["SATACIKLAMA"].Value?.ToString());
            sql_parametre(carihartahsil, "@TAKSIT", odemegrid.Rows[kayitsatir].Cells["TAKSIT"].Value?.ToString());
                carihartahsil.ExecuteNonQuery();

            iscilik = "0";
        }
        /// <summary>
        /// Prices a gram-based item: it loads the customer's INDIRIM rate into satisindirimoran (0
        /// when no row matches), loads GRAMMAMUL data for madentxt into the SATIS fields, and
        /// converts satfiyat from the doviztxt unit into the SATISDOVIZ unit using the newest
        /// KURLAR row.
        /// </summary>
        private void altin_hesapla()
        {
            satisindirimoran = 0;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            satisfiyat = 0;
            satisiscilikfiyat = 0;
            #region// Indirim Hesaplama
            SqlCommand orancmd = new SqlCommand(
                "Select * from INDIRIM Where KOD = @KOD and URUN =@URUN", ANAMENUForm.baglanti);
            sql_parametre(orancmd, "@KOD", hesapnotxt.Text);
            sql_parametre(orancmd, "@URUN", satisuruntur);
            SqlDataReader orandr = orancmd.ExecuteReader();
            if (orandr.Read())
            {
                satisindirimoran = Convert.ToDouble(orandr["ORAN"].ToString());
            }
            orandr.Close();
            #endregion

            #region //grammamul veritabanindan bilgileri al
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand agrammamulcmd = new SqlCommand(
                "Select MILYEM,ISCILIK,ISDOVIZ,HAMMADDE,FIRE,STKBRM from GRAMMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
            // If no GRAMMAMUL row matches, the SATIS fields keep values from an earlier call, and
            // the old SATISDOVIZ then decides the second rate column.
            sql_parametre(agrammamulcmd, "@KOD", madentxt);
            SqlDataReader agrammamuldr = agrammamulcmd.ExecuteReader();
            if (agrammamuldr.Read())
            {
                SATISMILYEM = Convert.ToDouble(agrammamuldr["MILYEM"].ToString());
                // SATISISCILIK is parsed from the iscilikmilyemtxt field, not from the ISCILIK
                // column that the query also selects.
                SATISISCILIK = Convert.ToDouble(iscilikmilyemtxt);
                SATISISCILIKDOVIZ = agrammamuldr["ISDOVIZ"].ToString();
                SATISDOVIZ = agrammamuldr["STKBRM"].ToString();
                SATISHAMMADDE = agrammamuldr["HAMMADDE"].ToString();
                SATISFIRE = Convert.ToDouble(agrammamuldr["FIRE"].ToString());

            }
            agrammamuldr.Close();
            #endregion

            #region//Fiyat hesaplamasi

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            String paraKisaltma2 = SATISDOVIZ;
            String paraKisaltma = doviztxt.Text;
            paraKisaltma = paraKisaltma == "HAS" ? "ONS_GOLD" : "DS_" + paraKisaltma;
            paraKisaltma2 = paraKisaltma2 == "HAS" ? "ONS_GOLD" : "DS_" + paraKisaltma2;
            // HAS reads the ONS_GOLD column. Every other code gets the DS_ prefix.
            SqlCommand kurlarsorgu = new SqlCommand("Select TOP 1 " + sql_kolon(paraKisaltma) + "," + sql_kolon(paraKisaltma2) + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
            SqlDataReader kurlarOku = kurlarsorgu.ExecuteReader();
            if (kurlarOku.Read())
            {
                // Reading both columns as plain numbers first and rescaling only ONS_GOLD gives
                // the same results as the branches in ex_hesapla.
                kaynakfiyat = Convert.ToDouble(kurlarOku[0].ToString());
                if (paraKisaltma == "ONS_GOLD")
                    kaynakfiyat = (kaynakfiyat / 31.1) * ANAMENUForm.USD;
                hedeffiyat = Convert.ToDouble(kurlarOku[1].ToString());
                if (paraKisaltma2 == "ONS_GOLD")
                    hedeffiyat = (hedeffiyat / 31.1) * ANAMENUForm.USD;
            }
            kurlarOku.Close();
            // Example: satfiyat 100, hedeffiyat 2400, kaynakfiyat 30 gives 8000; formatting with
            // N3 and parsing back rounds to three decimals in the current culture.
            fiyattxt = (satfiyat * hedeffiyat);
            fiyattxt = fiyattxt / kaynakfiyat;
            fiyattxt = Convert.ToDouble((string.Format("{0:N3}", fiyattxt)));
            // With no usable satfiyat the price is rebuilt from weight: hedeffiyat 2400, gramtxt
            // 10 and SATISMILYEM 0.5 give 2400 * 10 * 0.5 / 30 = 400.
            if (fiyattxt == 0)
            {
                fiyattxt = hedeffiyat * Convert.ToDouble(gramtxt) * SATISMILYEM;
                fiyattxt = fiyattxt / kaynakfiyat;
            }
            // This is a text comparison, so only the exact text "0" skips the block; with gramtxt
            // 10 and a price of 8000, tutartxt becomes 8000 formatted with three decimals and
            // fiyattxt becomes the per-gram price 800.
            if (gramtxt != "0")
            {
                satisfiyat = fiyattxt;
                tutartxt = string.Format("{0:N3}", satisfiyat);
                fiyattxt = (satisfiyat / Convert.ToDouble(gramtxt));
            }


            #endregion
            // Leaves the shared connection open for whatever runs next.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
        }
        /// <summary>
        /// Computes the amount for the a-prefixed boxes as milyem * gram * price and the HAS
        /// quantity as gram * milyem; milyem 0.5, gram 10 and price 2000 give ahastxt 5.000 and
        /// atutartxt 10000 with three decimals.
        /// </summary>
        private void haltin_hesapla()
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            satisfiyat = 0;
            #region// alis Hesaplama
            satisfiyat = Convert.ToDouble(amilyemtxt.Text) * Convert.ToDouble(agramtxt.Text);

            satisfiyat = satisfiyat * Convert.ToDouble(afiyattxt.Text);

            atutartxt.Text = string.Format("{0:N3}", satisfiyat);
            ahastxt.Text = string.Format("{0:N3}", Convert.ToDouble(agramtxt.Text) * Convert.ToDouble(amilyemtxt.Text));
            #endregion

        }
        private void taltin_hesapla()
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            satisfiyat = 0;
            #region// alis Hesaplama
            satisfiyat = Convert.ToDouble(tmilyemtxt.Text) * Convert.ToDouble(tgramtxt.Text);

            satisfiyat = satisfiyat * Convert.ToDouble(tfiyattxt.Text);

            ttutartxt.Text = string.Format("{0:N3}", satisfiyat);
            thastxt.Text = string.Format("{0:N3}", Convert.ToDouble(tgramtxt.Text) * Convert.ToDouble(tmilyemtxt.Text));
            #endregion

        }
        /// <summary>
        /// Same arithmetic for the hurda-prefixed boxes, overwriting the shared satisfiyat field
        /// with the computed amount.
        /// </summary>
        private void hurdaaltin_hesapla()
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            satisfiyat = 0;
            #region// alis Hesaplama
            satisfiyat = Convert.ToDouble(hurdamilyemtxt.Text) * Convert.ToDouble(hurdagramtxt.Text);

            satisfiyat = satisfiyat * Convert.ToDouble(hurdafiyattxt.Text);

            hurdatutartxt.Text = string.Format("{0:N3}", satisfiyat);
            hurdahastxt.Text = string.Format("{0:N3}", Convert.ToDouble(hurdagramtxt.Text) * Convert.ToDouble(hurdamilyemtxt.Text));
            #endregion

        }
        /// <summary>
        /// Same arithmetic for the ohurda-prefixed boxes; the HAS result depends only on gram and
        /// milyem, not on the price box.
        /// </summary>
        private void ohurdaaltin_hesapla()
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            satisfiyat = 0;
            #region// alis Hesaplama
            satisfiyat = Convert.ToDouble(ohurdamilyemtxt.Text) * Convert.ToDouble(ohurdagramtxt.Text);

            satisfiyat = satisfiyat * Convert.ToDouble(ohurdafiyattxt.Text);

            ohurdatutartxt.Text = string.Format("{0:N3}", satisfiyat);
            ohurdahastxt.Text = string.Format("{0:N3}", Convert.ToDouble(ohurdagramtxt.Text) * Convert.ToDouble(ohurdamilyemtxt.Text));
            #endregion

        }
        /// <summary>
        /// Same arithmetic for the e-prefixed boxes, writing etutartxt and ehastxt.
        /// </summary>
        private void ealtin_hesapla()
        {

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            satisfiyat = 0;
            #region// alis Hesaplama
            satisfiyat = Convert.ToDouble(emilyemtxt.Text) * Convert.ToDouble(egramtxt.Text);

            satisfiyat = satisfiyat * Convert.ToDouble(efiyattxt.Text);

            etutartxt.Text = string.Format("{0:N3}", satisfiyat);
            ehastxt.Text = string.Format("{0:N3}", Convert.ToDouble(egramtxt.Text) * Convert.ToDouble(emilyemtxt.Text));
            #endregion

        }

        /// <summary>
        /// Applies the customer's INDIRIM rate to an already set satisfiyat, treating ORAN as the
        /// percentage of the price kept, then sets fiyattxt and tutartxt and calls ex_tahsilat.
        /// </summary>
        private void mamul_hesapla()
        {
            // The default of 100 means no INDIRIM row leaves the price unchanged, unlike
            // altin_hesapla, which defaults the rate to 0.
            satisindirimoran = 100;
            #region// Indirim Hesaplama
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand orancmd = new SqlCommand(
                "Select * from INDIRIM Where KOD = @KOD and URUN =@URUN", ANAMENUForm.baglanti);
            sql_parametre(orancmd, "@KOD", hesapnotxt.Text);
            sql_parametre(orancmd, "@URUN", satisuruntur);
            SqlDataReader orandr = orancmd.ExecuteReader();
            if (orandr.Read())
            {
                satisindirimoran = Convert.ToDouble(orandr["ORAN"].ToString());
            }
            orandr.Close();
            #endregion
            // Example: satisfiyat 500 with ORAN 90 gives 450; with adettxt 3, tutartxt becomes
            // 1350 with three decimals.
            satisfiyat = satisfiyat * ((satisindirimoran) / 100);
            fiyattxt = satisfiyat;

            tutartxt = string.Format("{0:n3}", (satisfiyat * Convert.ToDouble(adettxt)));

            ex_tahsilat();
        }
        /// <summary>
        /// Adds the sold quantity and weight of the satisgrid row at kayitsatir into STOKDUR for
        /// the branch in subetxt. GM rows are keyed by URUNKOD and SUBE, UM rows also by PARTI; an
        /// existing row gets its ACIKAN and GCIKAN increased, otherwise a new row is inserted, and
        /// any other satisuruntur value changes nothing.
        /// </summary>
        private void stokguncelle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand stockmdl = new SqlCommand();
            stockmdl.CommandType = CommandType.Text;
            stockmdl.Connection = ANAMENUForm.baglanti;
            if (satisuruntur == "GM")
            {
                stockmdl.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and SUBE=@SUBE";
                sql_parametre(stockmdl, "@URUNKOD", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value?.ToString());
                sql_parametre(stockmdl, "@SUBE", subetxt.Text);
                // The count decides between update and insert.
                int esayac = (int)stockmdl.ExecuteScalar();
                if (esayac > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // The same command object is reused, so its earlier parameters must be cleared
                    // or @URUNKOD and @SUBE would be added a second time.
                    stockmdl.Parameters.Clear();
                    stockmdl.CommandText =
                        "Update STOKDUR SET ACIKAN = ACIKAN +@ADET, GCIKAN = GCIKAN +@GRAM" +
                        " Where URUNKOD=@URUNKOD and SUBE = @SUBE";
                    sql_parametre(stockmdl, "@ADET", Convert.ToDouble(((DataGridView)satisgrid).Rows[kayitsatir].Cells["ADET"].Value));
                    sql_parametre(stockmdl, "@GRAM", Convert.ToDouble(string.Format("{0:F}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["GRAM"].Value.ToString())));
                    sql_parametre(stockmdl, "@URUNKOD", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value?.ToString());
                    sql_parametre(stockmdl, "@SUBE", subetxt.Text);
                    stockmdl.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    stockmdl.Parameters.Clear();
                    // New GM rows get an empty PARTI, BOLUM and BANKO set to 'ANA', zero GGIREN
                    // and AGIREN, AYAR from kasatxt, TUR from satisuruntur and URUNTUR from the
                    // satistur field.
                    stockmdl.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GCIKAN,GGIREN,ACIKAN,AGIREN,URUNTUR,URUNCINS,URUNAILE,AYAR,URUNMARKA)values (" +
                                           "@URUNKOD,'',@SUBE,'ANA','ANA',@TUR,@GCIKAN,@GGIREN,@ACIKAN,@AGIREN,@URUNTUR,@URUNCINS,@URUNAILE,@AYAR,@URUNMARKA)";
                    sql_parametre(stockmdl, "@URUNKOD", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value?.ToString());
                    sql_parametre(stockmdl, "@SUBE", subetxt.Text);
                    sql_parametre(stockmdl, "@TUR", satisuruntur);
                    sql_parametre(stockmdl, "@GCIKAN", Convert.ToDouble(string.Format("{0:F}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["GRAM"].Value)).ToString());
                    sql_parametre(stockmdl, "@GGIREN", "0");
                    // ACIKAN is sent as the cell text, while the update branch sends ADET as a
                    // double.
                    sql_parametre(stockmdl, "@ACIKAN", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["ADET"].Value?.ToString());
                    sql_parametre(stockmdl, "@AGIREN", "0");
                    sql_parametre(stockmdl, "@URUNTUR", satistur);
                    sql_parametre(stockmdl, "@URUNCINS", satiscins);
                    sql_parametre(stockmdl, "@URUNAILE", satisaile);
                    sql_parametre(stockmdl, "@AYAR", kasatxt.Text);
                    sql_parametre(stockmdl, "@URUNMARKA", satismarka);
                    stockmdl.ExecuteNonQuery();
                }
            }
            else if (satisuruntur == "UM")
            {
                // UM stock is tracked per lot, so PARTI joins URUNKOD and SUBE in the key.
                stockmdl.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and PARTI=@PARTI and SUBE=@SUBE";
                sql_parametre(stockmdl, "@URUNKOD", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value?.ToString());
                sql_parametre(stockmdl, "@PARTI", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["PARTI"].Value?.ToString());
                sql_parametre(stockmdl, "@SUBE", subetxt.Text);
                int SAYAC = (int)stockmdl.ExecuteScalar();
                if (SAYAC > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    stockmdl.Parameters.Clear();
                    stockmdl.CommandText =
                        "Update STOKDUR SET ACIKAN = ACIKAN +@ADET, GCIKAN = GCIKAN +@GRAM" +
                        " Where URUNKOD=@URUNKOD and PARTI =@PARTI and SUBE = @SUBE";
                    sql_parametre(stockmdl, "@ADET", Convert.ToDouble(((DataGridView)satisgrid).Rows[kayitsatir].Cells["ADET"].Value));
                    // In this branch GRAM passes the cell object itself, so a numeric value is
                    // rounded to two decimals by {0:F} and a null cell throws FormatException
                    // instead.
                    sql_parametre(stockmdl, "@GRAM", Convert.ToDouble(string.Format("{0:F}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["GRAM"].Value)));
                    sql_parametre(stockmdl, "@URUNKOD", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value?.ToString());
                    sql_parametre(stockmdl, "@PARTI", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["PARTI"].Value?.ToString());
                    sql_parametre(stockmdl, "@SUBE", subetxt.Text);
                    stockmdl.ExecuteNonQuery();
                }
                else
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    stockmdl.Parameters.Clear();
                    // Matches the GM insert except that PARTI comes from the grid and no AYAR
                    // column is written.
                    stockmdl.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GCIKAN,GGIREN,ACIKAN,AGIREN,URUNTUR,URUNCINS,URUNAILE,URUNMARKA)values (" +
                                           "@URUNKOD,@PARTI,@SUBE,'ANA','ANA',@TUR,@GCIKAN,@GGIREN,@ACIKAN,@AGIREN,@URUNTUR,@URUNCINS,@URUNAILE,@URUNMARKA)";
                    sql_parametre(stockmdl, "@URUNKOD", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["MADEN"].Value?.ToString());
                    sql_parametre(stockmdl, "@PARTI", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["PARTI"].Value?.ToString());
                    sql_parametre(stockmdl, "@SUBE", subetxt.Text);
                    sql_parametre(stockmdl, "@TUR", satisuruntur);
                    sql_parametre(stockmdl, "@GCIKAN", Convert.ToDouble(string.Format("{0:F}", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["GRAM"].Value)).ToString());
                    sql_parametre(stockmdl, "@GGIREN", "0");
                    sql_parametre(stockmdl, "@ACIKAN", ((DataGridView)satisgrid).Rows[kayitsatir].Cells["ADET"].Value?.ToString());
                    sql_parametre(stockmdl, "@AGIREN", "0");
                    sql_parametre(stockmdl, "@URUNTUR", satistur);
                    sql_parametre(stockmdl, "@URUNCINS", satiscins);
                    sql_parametre(stockmdl, "@URUNAILE", satisaile);
                    sql_parametre(stockmdl, "@URUNMARKA", satismarka);
                    stockmdl.ExecuteNonQuery();

                }
            }
        }
    }
}
