/*
 * Builds a turnover report for reservations. It filters REZERVASYON and REZHAREKET by a branch
 * list and a date range taken from the form, then fills a summary table with one row per
 * reservation and a detail table with one row per line. It adds a TUR value and an optional image
 * to each detail row and shows both tables in a Crystal Reports preview dialog. sube_parametreleri
 * builds the branch filter and its SQL parameters together in one dictionary, and
 * parametreleri_ekle copies that dictionary onto each command. All SQL runs on the static
 * ANAMENUForm.baglanti connection, and aylik_toplamalar fills the form fields that become
 * month-to-date report parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.Web;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;

namespace FENSAZO
{
    public partial class centerraporu : Form
    {
        private static string sube_parametreleri(string subeler, Dictionary<string, object> parametreler)
        {
            List<string> adlar = new List<string>();
            foreach (string sube in subeler.Split(','))
            {
                // Names come from the dictionary's current size. Every caller passes a new, empty
                // dictionary before adding any date parameter, so numbering starts at @sube0 and
                // stays unique.
                string ad = "@sube" + parametreler.Count;
                parametreler[ad] = sube;
                adlar.Add(ad);
            }
            return string.Join(",", adlar);
        }

        /// <summary>
        /// Copies every name/value pair onto the command with AddWithValue. Each call creates new
        /// SqlParameter objects, so one dictionary can feed several commands without two commands
        /// sharing a parameter object.
        /// </summary>
        private static void parametreleri_ekle(SqlCommand komut, Dictionary<string, object> parametreler)
        {
            foreach (KeyValuePair<string, object> parametre in parametreler)
            {
                komut.Parameters.AddWithValue(parametre.Key, parametre.Value);
            }
        }

        /// <summary>
        /// Builds and shows the full report. The summary (tablo3) and the detail (tablo4) use the
        /// same WHERE text and parameter values. Each detail row then gets its TUR and RESIM
        /// values, the month totals are computed, and both tables plus four parameters are bound to
        /// the report file, which is shown modally.
        /// </summary>
        void old_rapor_copy()
        {
            // Closing before opening resets the shared connection whatever its state, because Open
            // on an already open connection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // subesec only decides whether a branch filter applies. The filter itself is built
            // from parameters on the raw subetxt.Text, not from this quoted form.
            subesec = subetxt.Text.Replace(",", "','");
            string sorgu = "";
            Dictionary<string, object> parametreler = new Dictionary<string, object>();
            if (subesec.Trim() != "")
            {
                sorgu = "Where  REZERVASYON.SUBE  IN(" + sube_parametreleri(subetxt.Text, parametreler) + ")";
            }
            // "  /  /" is the masked date box with no digits entered. Any other text is sliced as
            // dd/MM/yyyy, the layout the load handler writes: characters 6–9 (year), 3–4 (month)
            // and 0–1 (day) form a yyyyMMdd string that is compared with TARIH as a parameter.
            if (tarih1txt.Text != "  /  /")
            {
                parametreler["@tarih1"] = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                // The first active condition opens the clause with Where and later ones append
                // with and. Any mix of branch, start date and end date therefore yields one valid
                // clause, or no clause at all.
                if (sorgu == "")
                {
                    sorgu = " Where REZERVASYON.TARIH >= @tarih1";
                }
                else
                {
                    sorgu = sorgu + " and REZERVASYON.TARIH >= @tarih1";
                }
            }
            if (tarih2txt.Text != "  /  /")
            {
                parametreler["@tarih2"] = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                if (sorgu == "")
                {
                    sorgu = " Where REZERVASYON.TARIH <= @tarih2";
                }
                else
                {
                    sorgu = sorgu + " and REZERVASYON.TARIH <= @tarih2";
                }
            }
            DataTable tablo3 = new DataTable();
            // Summary query with one row per reservation and its grouping columns. NULLIF on
            // PAXGERCEK gives a NULL average instead of a divide-by-zero error when PAXGERCEK is
            // 0. KAR1 and KAR2 subtract MALIYET or MALIYET2 times ADET from the total, and KALAN
            // also subtracts the eight commission amounts and OTOBUSTUTAR. The LEFT join keeps
            // reservations with no lines, whose sums come out NULL. ISLEMGORDU 'Y' shows as SATIŞ
            // YOK, 'N' as empty text and anything else as NULL. Ordering casts KOD to INT, so
            // every matched KOD must convert or the query fails.
            SqlCommand komut3 = new SqlCommand("Select REZERVASYON.KOD,REZERVASYON.ACENTA, REZERVASYON.ALTACENTA,REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SUBE,REZERVASYON.SERVIS, " +
            " ORIJINALDOVIZ, SUM(ORIJINALTUTAR) as ORIJINALTUTAR, SUM(MALIYET) as MALIYET,PAXORTALAMA= SUM(NULLIF(ORIJINALTUTAR,0))/NULLIF(PAXGERCEK,0), SUM(MALIYET2) as MALIYET2, KAR1 = SUM(ORIJINALTUTAR) - SUM(MALIYET*REZHAREKET.ADET), KAR2 = SUM(ORIJINALTUTAR) - SUM(MALIYET2*REZHAREKET.ADET), KOMISYON = SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR)," +
            " ISLEMGORDU= CASE ISLEMGORDU When 'Y' Then 'SATIŞ YOK' else case ISLEMGORDU when 'N' Then  '' end end, " +
            "  OTOBUSTUTAR, KALAN = SUM(ORIJINALTUTAR) - SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR +  CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUSTUTAR + (MALIYET2*REZHAREKET.ADET)),PAXGERCEK " +
            " FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + sorgu + " group by REZERVASYON.KOD, REZERVASYON.SUBE, REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SERVIS, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, ORIJINALDOVIZ,PAXGERCEK,REZERVASYON.OTOBUSTUTAR,ISLEMGORDU " +
           " ORDER BY ISLEMGORDU,TARIH desc,CAST(REZERVASYON.KOD AS INT)  desc, SUBE ", ANAMENUForm.baglanti);
            parametreleri_ekle(komut3, parametreler);
            SqlDataAdapter adtr3 = new SqlDataAdapter(komut3);
            adtr3.Fill(tablo3);

            DataTable tablo4 = new DataTable();
            // Detail query with one row per reservation line. H-prefixed columns carry values only
            // when URUNTUR is 'HALI', and K-prefixed ones only otherwise. A line with NULL URUNTUR
            // gets 0 in both, since neither CASE branch matches NULL. Ratios wrap both operands in
            // NULLIF, so a zero amount or cost yields NULL rather than an error. TUR='' creates an
            // empty text column that the loop below fills.
            SqlCommand komut4 = new SqlCommand("Select REZERVASYON.KOD,MADEN,REZHAREKET.PARTI,GRAM,REZHAREKET.ENI,REZHAREKET.BOYU,REZHAREKET.METREKARE,ADET,REZHAREKET.FIYAT,BORCTUTAR,ALACAKTUTAR," +
            " REZHAREKET.DOVIZ, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, REZERVASYON.ALTACENTA2, REZHAREKET.KAPTAN, REZERVASYON.GRUPLIDERI, REZERVASYON.CANAK, REZERVASYON.DIGER, " +
            " REZHAREKET.TARIH, REZERVASYON.REHBER, REZHAREKET.SUBE, REZHAREKET.KOM1, REZHAREKET.EVRAKNO, REZERVASYON.SERVIS, REZHAREKET.KOM2, REZHAREKET.KOM3, REZHAREKET.KOM4, REZHAREKET.KOM5, REZHAREKET.KOM6, REZHAREKET.EVRAKNO, BELGENO, REZHAREKET.KASA, " +
            " REZHAREKET.ACIKLAMA, REZHAREKET.ACIKLAMA2, REZHAREKET.URUNTUR,REZHAREKET.KISAUNVAN,REZHAREKET.URUNMARKA, " +
            " OZMALIYET = NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET, 0),GERCEKMALIYET = NULLIF(MALIYET2, 0)*ADET, " +
            " HOZMALIYET = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET, 0) else 0 " +
            " end, " +
            " KOZMALIYET = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET, 0) else 0 " +
            " end, " +
            " HGERCEKMALIYET = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET2, 0) else 0 " +
            " end, " +
            " KGERCEKMALIYET = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET2, 0) else 0 " +
            " end, " +
            " REZHAREKET.ULKE, ORIJINALDOVIZ, NULLIF(ORIJINALTUTAR, 0) as ORIJINALTUTAR, " +
            " SATICI,REZHAREKET.SATICI2, " +
            " HORIJINALTUTAR = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(ORIJINALTUTAR, 0) else 0 " +
            " end, " +
            " KORIJINALTUTAR = CASE WHEN URUNTUR " +
            " NOT IN('HALI') " +
            " Then " +
            " NULLIF(ORIJINALTUTAR, 0) else 0 end, " +
            " HMALIYET = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(MALIYET, 0) else 0 " +
            " end, " +
            " KMALIYET = CASE WHEN URUNTUR " +
            " NOT IN('HALI') " +
            " Then " +
            " MALIYET else 0 end, " +
            " HMALIYET2 = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(MALIYET2, 0) else 0 " +
            " end, " +
            " KMALIYET2 = CASE WHEN URUNTUR " +
            " NOT IN('HALI') " +
            " Then " +
            " MALIYET2 else 0 end, " +
            " HKAR1 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - NULLIF(MALIYET, 0) else 0 end, " +
            " KKAR1 = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET, 0)*REZHAREKET.ADET) else 0 end, " +
            " HKAR2 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end, " +
            " KKAR2 = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end, " +
            " KOMISYON = (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR), OTOBUSTUTAR, " +
           " KALAN = ORIJINALTUTAR - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + (MALIYET2*REZHAREKET.ADET)),TUR='',GONDERI,RESIM " +
            " FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD  " + sorgu + " ORDER BY TARIH desc, CAST(REZERVASYON.KOD AS INT)  desc, SUBE, ANAACENTE ", ANAMENUForm.baglanti);
            // The detail command gets its own copy of the same parameter values, which keeps its
            // filter in step with the summary.
            parametreleri_ekle(komut4, parametreler);
            SqlDataAdapter adtr4 = new SqlDataAdapter(komut4);
            adtr4.Fill(tablo4);

            // Runs one extra query per detail row, so the time taken grows with the number of
            // lines matched.
            foreach (DataRow row in tablo4.Rows)
            {
                string tur = "";
                try
                {
                    // ExecuteScalar returns the TUR of the row with the highest SIRANO for this
                    // KOD and EVRAKNO. With no matching row it returns null and ?? gives "". A
                    // NULL TUR comes back as DBNull, so the string cast throws and the catch also
                    // leaves "".
                    SqlCommand korsorgu = new SqlCommand("Select TUR from REZTAHSILAT Where KOD=@kod and EVRAKNO=@evrakno order by SIRANO desc ", ANAMENUForm.baglanti);
                    korsorgu.Parameters.AddWithValue("@kod", row["KOD"]?.ToString() ?? "");
                    korsorgu.Parameters.AddWithValue("@evrakno", row["EVRAKNO"]?.ToString() ?? "");
                    tur = (string)korsorgu.ExecuteScalar() ?? "";
                }
                catch
                {
                    tur = "";
                }
                row["TUR"] = tur;

                // The image is looked up as resimpath\MODEL\<MADEN>.jpg. When no such file exists,
                // RESIM keeps the value the query returned.
                string resimpathim = ANAMENUForm.resimpath + "\\MODEL\\" + row["MADEN"].ToString() + ".jpg";

                if (File.Exists(resimpathim))
                {

                    byte[] resmim = File.ReadAllBytes(resimpathim);
                    row["RESIM"] = resmim;
                }
            }
            // Must run before the parameters below are built, because it sets rhalitoplam,
            // rkuyumtoplam, rayliktoplam and raylikbaslik, which they read. It also runs UPDATE
            // statements on REZHAREKET.
            aylik_toplamalar();

            ParameterFields pfs = new ParameterFields();
            ParameterField haliaylik = new ParameterField();
            ParameterField kuyumaylik = new ParameterField();
            ParameterField ayliktoplam = new ParameterField();
            ParameterField aylikbaslik = new ParameterField();
            ParameterDiscreteValue discreteHaliAylik = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteKuyumAylik = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteAyliktoplam = new ParameterDiscreteValue();
            ParameterDiscreteValue discreteaylikbaslik = new ParameterDiscreteValue();
            haliaylik.ParameterFieldName = "haliaylik";
            kuyumaylik.ParameterFieldName = "kuyumaylik";
            ayliktoplam.ParameterFieldName = "ayliktoplam";
            aylikbaslik.ParameterFieldName = "aylikbaslik";
            // N2 formats with group separators and two decimals in the current culture, so 1234.5
            // becomes "1,234.50" under en-US. The field names set above must match the parameter
            // names defined in the report.
            discreteHaliAylik.Value = string.Format("{0:N2}", rhalitoplam);
            discreteKuyumAylik.Value = string.Format("{0:N2}", rkuyumtoplam);
            discreteAyliktoplam.Value = string.Format("{0:N2}", rayliktoplam);
            discreteaylikbaslik.Value = raylikbaslik;
            haliaylik.CurrentValues.Add(discreteHaliAylik);
            kuyumaylik.CurrentValues.Add(discreteKuyumAylik);
            ayliktoplam.CurrentValues.Add(discreteAyliktoplam);
            aylikbaslik.CurrentValues.Add(discreteaylikbaslik);
            pfs.Add(haliaylik);
            pfs.Add(kuyumaylik);
            pfs.Add(ayliktoplam);
            pfs.Add(aylikbaslik);

            CrystalReportViewer CrystalReportViewer1 = new CrystalReportViewer();
            // The layout is loaded from the RAPORLAR folder under resimpath at run time. It needs
            // subreports named center_ciro_detay and center_ciro_detay2, and both receive the same
            // detail table.
            string CrystalReportpath = ANAMENUForm.resimpath + "\\RAPORLAR\\center_ciro_raporu.rpt";
            ReportDocument rprtm = new ReportDocument();
            rprtm.Load(CrystalReportpath);
            previewform previewformum = new previewform();
            // The parameters are attached to the preview form's viewer, not to the ReportDocument,
            // so they reach the report only through this viewer.
            previewformum.ReportViewer.ParameterFieldInfo = pfs;
            rprtm.SetDataSource(tablo3);
            rprtm.Subreports["center_ciro_detay"].SetDataSource(tablo4);
            rprtm.Subreports["center_ciro_detay2"].SetDataSource(tablo4);
            previewformum.ReportViewer.ReportSource = rprtm;
            // ShowDialog blocks until the preview closes, and only then is the connection closed.
            previewformum.ShowDialog();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// First sets NULL amounts in REZHAREKET to 0. When aylikgoster is checked, it then sums
        /// amounts from the first day of the current month to today for the branches in
        /// ANAMENUForm.parametrecentersube. The sums are split into HALI and other product types
        /// and stored in fields that old_rapor_copy passes to the report.
        /// </summary>
        private void aylik_toplamalar()
        {
            // Both UPDATE statements run in one batch and change stored data on every call.
            // Without them, a line with ORIJINALTUTAR 100 and IADEORIJINALTUTAR NULL would give
            // NULL for the difference and drop out of the sums below instead of counting 100.
            SqlCommand korsorgu = new SqlCommand("update REZHAREKET SET IADEORIJINALTUTAR = 0 Where IADEORIJINALTUTAR is NULL " +
                " update REZHAREKET SET ORIJINALTUTAR = 0 Where ORIJINALTUTAR is NULL", ANAMENUForm.baglanti);
            korsorgu.ExecuteNonQuery();
            if (aylikgoster.Checked)
            {
                DateTime bugun = DateTime.Now;
                // date is midnight on day 1 of this month. Together with today's date it bounds
                // the month-to-date window, both in the title and, as yyyyMMdd text, in the
                // queries.
                DateTime date = new DateTime(bugun.Year, bugun.Month, 1);
                // In a custom format "/" is replaced by the current culture's date separator, so
                // the title may show dots or dashes instead.
                raylikbaslik = "TARİH= " + date.ToString("dd/MM/yyyy") + " - " + (DateTime.Now.Date).ToString("dd/MM/yyyy");
                rhalitoplam = 0;
                rkuyumtoplam = 0;
                // The branch filter here comes from ANAMENUForm.parametrecentersube, not from
                // subetxt, so these totals can cover different branches than the report rows.
                string subekisit = ANAMENUForm.parametrecentersube.Replace(",", "','");
                string subesayim = "";
                Dictionary<string, object> parametreler = new Dictionary<string, object>();
                if (subekisit.Trim() != "")
                {
                    subesayim = " and  SUBE  IN(" + sube_parametreleri(ANAMENUForm.parametrecentersube, parametreler) + ")";
                }
                // When checked, the queries sum ORIJINALTUTAR alone; when unchecked, they sum
                // ORIJINALTUTAR minus IADEORIJINALTUTAR per line.
                if (iadeduselim.Checked)
                {
                    try
                    {
                        SqlCommand kor = new SqlCommand("Select SUM(NULLIF(ORIJINALTUTAR, 0)) from REZHAREKET Where URUNTUR = 'HALI' and (TARIH>='" + date.ToString("yyyyMMdd") + "' and TARIH<='" + (DateTime.Now.Date).ToString("yyyyMMdd") + "') " + subesayim, ANAMENUForm.baglanti);
                        parametreleri_ekle(kor, parametreler);
                        // If no line matches, SUM is NULL, ExecuteScalar returns DBNull and the
                        // unboxing cast throws, so the catch sets 0. The cast also succeeds only
                        // when SUM yields a SQL float, since a boxed value unboxes only to its
                        // exact type.
                        rhalitoplam = (double)kor.ExecuteScalar();
                    }
                    catch
                    {
                        rhalitoplam = 0;
                    }
                    try
                    {
                        SqlCommand kor = new SqlCommand("Select SUM(NULLIF(ORIJINALTUTAR, 0)) from REZHAREKET Where URUNTUR <> 'HALI' and (TARIH>='" + date.ToString("yyyyMMdd") + "' and TARIH<='" + (DateTime.Now.Date).ToString("yyyyMMdd") + "') " + subesayim, ANAMENUForm.baglanti);
                        parametreleri_ekle(kor, parametreler);
                        // The empty catch still yields 0, because rkuyumtoplam was set to 0 before
                        // this branch and a failed query leaves it unchanged.
                        rkuyumtoplam = (double)kor.ExecuteScalar();
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        SqlCommand kor = new SqlCommand("Select SUM(NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0)) from REZHAREKET Where URUNTUR = 'HALI' and (TARIH>='" + date.ToString("yyyyMMdd") + "' and TARIH<='" + (DateTime.Now.Date).ToString("yyyyMMdd") + "') " + subesayim, ANAMENUForm.baglanti);
                        parametreleri_ekle(kor, parametreler);
                        rhalitoplam = (double)kor.ExecuteScalar();
                    }
                    catch
                    {
                        rhalitoplam = 0;
                    }
                    try
                    {
                        SqlCommand kor = new SqlCommand("Select SUM(NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0)) from REZHAREKET Where URUNTUR <> 'HALI' and (TARIH>='" + date.ToString("yyyyMMdd") + "' and TARIH<='" + (DateTime.Now.Date).ToString("yyyyMMdd") + "') " + subesayim, ANAMENUForm.baglanti);
                        parametreleri_ekle(kor, parametreler);
                        rkuyumtoplam = (double)kor.ExecuteScalar();
                    }
                    catch
                    {

                    }
                }


                // The combined total of both product groups becomes the ayliktoplam report
                // parameter.
                rayliktoplam = rhalitoplam + rkuyumtoplam;
            }
            else
            {
                // Only the combined total is reset here. rhalitoplam, rkuyumtoplam and
                // raylikbaslik keep whatever values they last held.
                rayliktoplam = 0;
            }
        }

        /// <summary>
        /// Shows the report through the compiled center_ciro_raporu class instead of a .rpt file.
        /// It uses the same filters and table layout but has no TUR lookup, images, month totals or
        /// report parameters.
        /// </summary>
        void old_rapor_copy2()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            subesec = subetxt.Text.Replace(",", "','");
            string sorgu = "";
            Dictionary<string, object> parametreler = new Dictionary<string, object>();
            if (subesec.Trim() != "")
            {
                sorgu = "Where  REZERVASYON.SUBE  IN(" + sube_parametreleri(subetxt.Text, parametreler) + ")";
            }
            if (tarih1txt.Text != "  /  /")
            {
                parametreler["@tarih1"] = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                if (sorgu == "")
                {
                    sorgu = " Where REZERVASYON.TARIH >= @tarih1";
                }
                else
                {
                    sorgu = sorgu + " and REZERVASYON.TARIH >= @tarih1";
                }
            }
            if (tarih2txt.Text != "  /  /")
            {
                parametreler["@tarih2"] = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                if (sorgu == "")
                {
                    sorgu = " Where REZERVASYON.TARIH <= @tarih2";
                }
                else
                {
                    sorgu = sorgu + " and REZERVASYON.TARIH <= @tarih2";
                }
            }
            DataTable tablo3 = new DataTable();
            // Same summary as in old_rapor_copy except KAR1, which subtracts SUM(MALIYET) without
            // multiplying by ADET.
            SqlCommand komut3 = new SqlCommand("Select REZERVASYON.KOD,REZERVASYON.ACENTA, REZERVASYON.ALTACENTA,REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SUBE,REZERVASYON.SERVIS, " +
            " ORIJINALDOVIZ, SUM(ORIJINALTUTAR) as ORIJINALTUTAR, SUM(MALIYET) as MALIYET,PAXORTALAMA= SUM(NULLIF(ORIJINALTUTAR,0))/NULLIF(PAXGERCEK,0), SUM(MALIYET2) as MALIYET2, KAR1 = SUM(ORIJINALTUTAR) - SUM(MALIYET), KAR2 = SUM(ORIJINALTUTAR) - SUM(MALIYET2*REZHAREKET.ADET), KOMISYON = SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR)," +
            " ISLEMGORDU= CASE ISLEMGORDU When 'Y' Then 'SATIŞ YOK' else case ISLEMGORDU when 'N' Then  '' end end, " +
            "  OTOBUSTUTAR, KALAN = SUM(ORIJINALTUTAR) - SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR +  CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUSTUTAR + (MALIYET2*REZHAREKET.ADET)),PAXGERCEK " +
            " FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + sorgu + " group by REZERVASYON.KOD, REZERVASYON.SUBE, REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SERVIS, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, ORIJINALDOVIZ,PAXGERCEK,REZERVASYON.OTOBUSTUTAR,ISLEMGORDU " +
           " ORDER BY ISLEMGORDU,TARIH desc,CAST(REZERVASYON.KOD AS INT)  desc, SUBE ", ANAMENUForm.baglanti);
            parametreleri_ekle(komut3, parametreler);
            SqlDataAdapter adtr3 = new SqlDataAdapter(komut3);
            adtr3.Fill(tablo3);

            DataTable tablo4 = new DataTable();
            // Takes KOD from REZHAREKET, so reservations kept by the LEFT join without lines get a
            // NULL KOD here. It selects no URUNTUR, GERCEKMALIYET, TUR, GONDERI or RESIM column.
            SqlCommand komut4 = new SqlCommand("Select REZHAREKET.KOD,MADEN,REZHAREKET.PARTI,GRAM,REZHAREKET.ENI,REZHAREKET.BOYU,REZHAREKET.METREKARE,ADET,REZHAREKET.FIYAT,BORCTUTAR,ALACAKTUTAR," +
            " REZHAREKET.DOVIZ, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, REZERVASYON.ALTACENTA2, REZHAREKET.KAPTAN, REZERVASYON.GRUPLIDERI, REZERVASYON.CANAK, REZERVASYON.DIGER, " +
            " REZHAREKET.TARIH, REZERVASYON.REHBER, REZHAREKET.SUBE, REZHAREKET.KOM1, REZHAREKET.EVRAKNO, REZERVASYON.SERVIS, REZHAREKET.KOM2, REZHAREKET.KOM3, REZHAREKET.KOM4, REZHAREKET.KOM5, REZHAREKET.KOM6, REZHAREKET.EVRAKNO, BELGENO, KASA, " +
            " REZHAREKET.ACIKLAMA, REZHAREKET.ACIKLAMA2, REZHAREKET.KISAUNVAN,REZHAREKET.URUNMARKA, " +
            " OZMALIYET = NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET, 0), " +
            " HOZMALIYET = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET, 0) else 0 " +
            " end, " +
            " KOZMALIYET = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET, 0) else 0 " +
            " end, " +
            " HGERCEKMALIYET = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET2, 0) else 0 " +
            " end, " +
            " KGERCEKMALIYET = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then " +
            " NULLIF(ORIJINALTUTAR, 0) / NULLIF(MALIYET2, 0) else 0 " +
            " end, " +
            " REZHAREKET.ULKE, ORIJINALDOVIZ, NULLIF(ORIJINALTUTAR, 0) as ORIJINALTUTAR, " +
            " SATICI,REZHAREKET.SATICI2, " +
            " HORIJINALTUTAR = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(ORIJINALTUTAR, 0) else 0 " +
            " end, " +
            " KORIJINALTUTAR = CASE WHEN URUNTUR " +
            " NOT IN('HALI') " +
            " Then " +
            " NULLIF(ORIJINALTUTAR, 0) else 0 end, " +
            " HMALIYET = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(MALIYET, 0) else 0 " +
            " end, " +
            " KMALIYET = CASE WHEN URUNTUR " +
            " NOT IN('HALI') " +
            " Then " +
            " MALIYET else 0 end, " +
            " HMALIYET2 = CASE URUNTUR WHEN 'HALI' Then " +
            " NULLIF(MALIYET2, 0) else 0 " +
            " end, " +
            " KMALIYET2 = CASE WHEN URUNTUR " +
            " NOT IN('HALI') " +
            " Then " +
            " MALIYET2 else 0 end, " +
            " HKAR1 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - NULLIF(MALIYET, 0) else 0 end, " +
            " KKAR1 = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET, 0)*REZHAREKET.ADET) else 0 end, " +
            " HKAR2 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end, " +
            " KKAR2 = CASE " +
            " WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end, " +
            " KOMISYON = (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR), OTOBUSTUTAR, " +
            " KALAN = ORIJINALTUTAR - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + (MALIYET2*REZHAREKET.ADET))" +
            " FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + sorgu + " ORDER BY TARIH desc, CAST(REZERVASYON.KOD AS INT)  desc, SUBE, ANAACENTE ", ANAMENUForm.baglanti);
            parametreleri_ekle(komut4, parametreler);
            SqlDataAdapter adtr4 = new SqlDataAdapter(komut4);
            adtr4.Fill(tablo4);

            previewform previewformum = new previewform();
            center_ciro_raporu rprtm = new center_ciro_raporu();

            rprtm.SetDataSource(tablo3);
            rprtm.Subreports["center_ciro_detay"].SetDataSource(tablo4);
            rprtm.Subreports["center_ciro_detay2"].SetDataSource(tablo4);
            previewformum.ReportViewer.ReportSource = rprtm;
            previewformum.ShowDialog();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// On load, opens the shared connection if it is closed and fills the branch drop-down with
        /// every SUBE.KOD. It sets both dates to today in dd/MM/yyyy, the layout the report methods
        /// slice, restores three settings from FENSAZO.INI in the program folder, then calls
        /// data_getir.
        /// </summary>
        private void acentaraporu_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable tablo4 = new DataTable();
            SqlCommand komut4 = new SqlCommand("Select KOD From SUBE ", ANAMENUForm.baglanti);
            SqlDataAdapter adtr4 = new SqlDataAdapter(komut4);
            adtr4.Fill(tablo4);
            foreach (DataRow row in tablo4.Rows)
            {
                subetxt.Properties.Items.Add(row[0].ToString());
            }
            tablo4.Clear();
            tarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            tarih2txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            RWIniFiles ReadWriteFiles = new RWIniFiles();
            ReadWriteFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";

            // Keys are read with an empty section name. CIRO_SUBE is the same key that the two
            // branch menu handlers below write.
            subetxt.EditValue = ReadWriteFiles.ReadIni("", "CIRO_SUBE");
            aylikgoster.EditValue = ReadWriteFiles.ReadIni("", "CIRO_AYLIK_GOSTER");
            iadeduselim.EditValue = ReadWriteFiles.ReadIni("", "CIRO_IADE_DUS");
            data_getir();

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            old_rapor_copy();
        }

        /// <summary>
        /// Print setup for grd2: landscape A4 with all four margins set to zero.
        /// </summary>
        private void grd2_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }

        /// <summary>
        /// kod is a static member set after the form is constructed and before ShowDialog, so the
        /// new value is visible to code that runs from ShowDialog onward.
        /// </summary>
        private void grd2_DoubleClick(object sender, EventArgs e)
        {
            rezervasyon_satis frmm = new rezervasyon_satis();
            rezervasyon_satis.kod = grd2.GetFocusedRowCellValue("KOD").ToString();
            frmm.ShowDialog();
        }

        /// <summary>
        /// Leaving the branch box refreshes data the same way as leaving the start date.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            tarih1txt_Leave(sender, e);
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            data_getir();
        }

        /// <summary>
        /// Stores an empty CIRO_SUBE, which the load handler reads back into subetxt, and hides
        /// this button until a branch list is saved again.
        /// </summary>
        private void sabitle_sube_Click(object sender, EventArgs e)
        {
            RWIniFiles ReadWriteFiles = new RWIniFiles();
            ReadWriteFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ReadWriteFiles.WriteIni("", "CIRO_SUBE", "");
            sabitle_sube.Visible = false;
        }

        /// <summary>
        /// Saves the current branch text as CIRO_SUBE for the load handler and shows sabitle_sube
        /// so the saved value can be cleared.
        /// </summary>
        private void gününTarihiniSabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RWIniFiles ReadWriteFiles = new RWIniFiles();
            ReadWriteFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ReadWriteFiles.WriteIni("", "CIRO_SUBE", subetxt.Text);
            sabitle_sube.Visible = true;
        }

        /// <summary>
        /// Enter and Down move focus to the next control and Up to the previous one, wrapping at
        /// the ends and entering nested containers. Escape closes the form.
        /// </summary>
        private void centerraporu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Print setup for grd: landscape A3 with all four margins set to zero.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperName = "A3";
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }
    }
}
