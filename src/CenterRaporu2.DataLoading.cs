/*
 * Loads a two-level sales report into a grid. One query returns a summary row per reservation with
 * netted amounts, costs and commissions, and a second returns each sale line of those
 * reservations. Both queries use one set of filters built from the branch, type and date fields.
 * Per-reservation lookups then fill the 'HALI' and non-'HALI' totals into the summary rows, and a
 * per-line lookup fills each line's TUR. The two tables are linked on KOD in a DataSet so the grid
 * can show lines under their reservation, and all queries run on the shared ANAMENUForm.baglanti
 * connection.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace FENSAZO
{
    public partial class CenterRaporu2 : Form
    {
        /// <summary>
        /// Holds the branch text with each comma turned into ',' quoting. Here it is only used to
        /// test whether any branch was entered, because the IN list is built from subetxt itself.
        /// </summary>
        static string subesec;
        /// <summary>
        /// Rebuilds both report tables from the filter controls and rebinds the grid. Each call
        /// repeats every query, including one round trip per reservation and one per sale line.
        /// </summary>
        void data_getir

() {

            // The connection is closed and reopened so each run starts from an open connection
            // whatever an earlier run left. Closing an already closed SqlConnection does nothing.
            ANAMENUForm.
            baglanti.Close();
            ANAMENUForm.
            baglanti.Open();
            subesec = subetxt.Text.Replace(",", "','");

            // Every value that reaches SQL goes through this map. Both main commands receive the
            // same entries, so the filter text in sari and harici must only use names added here.
            Dictionary<string, string> parametreler = new Dictionary<string, string>();

            // sari collects the WHERE clause, harici the type condition added after it, and tur an
            // extra GROUP BY column for the summary query.
            string sari = "";
            string tur = "";
            string arac = "";
            string harici = "";
            // With a type entered, an unchecked box adds CINS = @CINS and a checked box adds CINS
            // != @CINS. Either way CINS is added to the summary grouping, so summary rows also
            // split by type.
            if ((turtxt.Text != "") && haricitxt.Checked == false)
            {
                tur = ",REZHAREKET.CINS";
                harici = " and REZHAREKET.CINS=@CINS ";
                parametreler["@CINS"] = turtxt.Text;
            }
            if ((turtxt.Text != "") && haricitxt.Checked == true)
            {

                tur = ",REZHAREKET.CINS";
                harici = " and REZHAREKET.CINS!=@CINS ";
                parametreler["@CINS"] = turtxt.Text;

            }

            if (subesec.Trim() != "")
            {
                // Each comma-separated branch becomes its own parameter. For example, "A,B" gives
                // IN(@SUBE0,@SUBE1). Parts are trimmed, so "A, B" passes "B".
                string[] subeler = subetxt.Text.Split(',');
                string subeliste = "";
                for (int i = 0; i < subeler.Length; i++)
                {
                    if (i > 0)
                        subeliste += ",";
                    subeliste += "@SUBE" + i;
                    parametreler["@SUBE" + i] = subeler[i].Trim();
                }
                // The branch list, when present, always opens the clause with Where, so the date
                // conditions below attach with and.
                sari = "Where  REZERVASYON.SUBE  IN(" + subeliste + ")";
            }


            // "  /  /" is the text of the empty date mask. A filled value typed as dd/MM/yyyy is
            // rearranged by the substrings into a yyyyMMdd string for the comparison with TARIH.
            if (tarih1txt.Text != "  /  /")
            {
                parametreler["@TARIH1"] = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                // Whichever filter comes first supplies Where, and later ones are joined with and.
                if (sari == "")
                {
                    sari = " Where REZERVASYON.TARIH >= @TARIH1 ";
                }
                else
                {
                    sari = sari + " and REZERVASYON.TARIH >= @TARIH1 ";
                }
            }



            if (tarih2txt.Text != "  /  /")
            {
                // Same dd/MM/yyyy to yyyyMMdd rearrangement as the start date, giving an inclusive
                // upper bound.
                parametreler["@TARIH2"] = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                if (sari == "")
                {
                    sari = " Where REZERVASYON.TARIH <= @TARIH2 ";
                }
                else
                {
                    sari = sari + " and REZERVASYON.TARIH <= @TARIH2 ";
                }
            }



            DataTable dt = new DataTable();
            // Summary query with one row per reservation and grouped field set, with returns (IADE
            // columns) subtracted from amounts and costs. HORIJINALTUTAR, KORIJINALTUTAR and the
            // H/K cost columns come back as 0 so the loop below can overwrite them. PAXORTALAMA
            // divides by NULLIF(PAXGERCEK,0), so a zero head count yields NULL instead of a
            // division error.
            SqlCommand Komut = new SqlCommand("Select REZERVASYON.KOD,REZERVASYON.ACENTA, REZERVASYON.ALTACENTA,REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SUBE,REZERVASYON.SERVIS,  ORIJINALDOVIZ, SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) as ORIJINALTUTAR,HORIJINALTUTAR=0,KORIJINALTUTAR=0, SUM(isNULL(MALIYET, 0)-isNULL(IADEMALIYET, 0)) as MALIYET ,PAXORTALAMA= SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0))/NULLIF(PAXGERCEK,0), SUM(isNULL(MALIYET2, 0)-isNULL(IADEMALIYET2, 0)) as MALIYET2, KAR1 = SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) - SUM((isNULL(MALIYET,0)-isNULL(IADEMALIYET,0))*REZHAREKET.ADET), KAR2 = SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) - SUM((isNULL(MALIYET2,0)-isNULL(IADEMALIYET2,0))*REZHAREKET.ADET), HMALIYET=0,HMALIYET2=0,KMALIYET=0,KMALIYET2=0,KOMISYON = SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR), ISLEMGORDU= CASE ISLEMGORDU When 'Y' Then 'SATIŞ YOK' else case ISLEMGORDU when 'N' Then  '' end end,   OTOBUSTUTAR, KALAN = SUM(ORIJINALTUTAR) - SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR +  CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUS + (MALIYET2*REZHAREKET.ADET)),PAXGERCEK,REZYOK = CASE REZYOK WHEN 'Y' Then  'EVET' else ''  end     FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD " + sari + harici + "group by REZERVASYON.KOD, REZERVASYON.SUBE, REZERVASYON.TARIH, REZERVASYON.REHBER, REZERVASYON.SERVIS, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, ORIJINALDOVIZ,PAXGERCEK,REZERVASYON.OTOBUSTUTAR,ISLEMGORDU,REZYOK" + tur + arac + " ORDER BY TARIH desc,CAST(REZERVASYON.KOD AS INT)  desc, SUBE ", ANAMENUForm.baglanti);
            // AddWithValue sends every value, dates included, as a string parameter.
            foreach (KeyValuePair<string, string> p in parametreler)
                Komut.Parameters.AddWithValue(p.Key, p.Value);


            SqlDataAdapter ds = new SqlDataAdapter(Komut);
            ds.Fill(dt);





            DataTable dt1 = new DataTable();
            // Detail query with one ungrouped row per joined sale line, its amounts, costs and
            // profits split into H columns when URUNTUR is 'HALI' and K columns otherwise. When
            // ORIJINALTUTAR is not above zero, KOMISYON and OTOBUSTUTAR are negated and KALAN is
            // worked out from IADEORIJINALTUTAR and negated. TUR comes back empty and is filled
            // per row afterwards.
            SqlCommand Komut1 = new SqlCommand("Select REZHAREKET.KOD,MADEN,REZHAREKET.PARTI,GRAM,REZHAREKET.ENI,REZHAREKET.BOYU,REZHAREKET.METREKARE,ADET,REZHAREKET.FIYAT,BORCTUTAR,ALACAKTUTAR,  REZHAREKET.DOVIZ, REZERVASYON.ACENTA, REZERVASYON.ALTACENTA, REZERVASYON.ALTACENTA2, REZHAREKET.KAPTAN, REZERVASYON.GRUPLIDERI, REZERVASYON.CANAK, REZERVASYON.DIGER,  REZHAREKET.TARIH, REZERVASYON.REHBER, REZHAREKET.SUBE, REZHAREKET.KOM1, REZHAREKET.EVRAKNO, REZERVASYON.SERVIS, REZHAREKET.KOM2, REZHAREKET.KOM3, REZHAREKET.KOM4, REZHAREKET.KOM5, REZHAREKET.KOM6, REZHAREKET.EVRAKNO, BELGENO, REZHAREKET.KASA,  REZHAREKET.ACIKLAMA, REZHAREKET.ACIKLAMA2, REZHAREKET.KISAUNVAN,  OZMALIYET =   NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET, 0),  HOZMALIYET = CASE URUNTUR WHEN 'HALI' Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET, 0) else 0  end,  KOZMALIYET = CASE  WHEN URUNTUR NOT IN('HALI') Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET-IADEMALIYET, 0) else 0  end,  HGERCEKMALIYET = CASE URUNTUR WHEN 'HALI' Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET2-IADEMALIYET2, 0) else 0  end,  KGERCEKMALIYET = CASE  WHEN URUNTUR NOT IN('HALI') Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) / NULLIF(MALIYET2-IADEMALIYET2, 0) else 0  end,  REZHAREKET.ULKE, ORIJINALDOVIZ, NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) as ORIJINALTUTAR,  SATICI,REZHAREKET.SATICI2,  HORIJINALTUTAR = CASE URUNTUR WHEN 'HALI' Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) else 0  end,  KORIJINALTUTAR = CASE WHEN URUNTUR   NOT IN('HALI')  Then  NULLIF(ORIJINALTUTAR-IADEORIJINALTUTAR, 0) else 0 end,  HMALIYET = CASE URUNTUR WHEN 'HALI' Then  NULLIF(MALIYET, 0) else 0  end,  KMALIYET = CASE WHEN URUNTUR   NOT IN('HALI')  Then  MALIYET else 0 end,  HMALIYET2 = CASE URUNTUR WHEN 'HALI' Then  NULLIF(MALIYET2, 0) else 0  end,  KMALIYET2 = CASE WHEN URUNTUR   NOT IN('HALI')  Then  MALIYET2 else 0 end,  HKAR1 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - (NULLIF(MALIYET, 0)*REZHAREKET.ADET) else 0 end,  KKAR1 = CASE  WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET, 0)*REZHAREKET.ADET) else 0 end,  HKAR2 = CASE URUNTUR WHEN 'HALI' Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end,  KKAR2 =    CASE  WHEN URUNTUR NOT IN('HALI') Then BORCTUTAR - (NULLIF(MALIYET2, 0)*REZHAREKET.ADET) else 0 end,GONDERI,  KOMISYON = CASE  WHEN ORIJINALTUTAR >0 Then (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR) else ((ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR))*-1 end , OTOBUSTUTAR= CASE  WHEN ORIJINALTUTAR >0 Then OTOBUSTUTAR else OTOBUSTUTAR*-1 end , KALAN = CASE WHEN ORIJINALTUTAR >0 Then ORIJINALTUTAR - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUS + (MALIYET2*REZHAREKET.ADET)) else -1*(IADEORIJINALTUTAR - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + OTOBUS + (MALIYET2*REZHAREKET.ADET)))  end ,TUR='' FROM REZERVASYON LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD    " + sari + harici + " ORDER BY TARIH desc, CAST(REZERVASYON.KOD AS INT)  desc, SUBE, ANAACENTE ", ANAMENUForm.baglanti);
            foreach (KeyValuePair<string, string> p in parametreler)
                Komut1.Parameters.AddWithValue(p.Key, p.Value);

            SqlDataAdapter ds1 = new SqlDataAdapter(Komut1);
            ds1.Fill(dt1);

            // For each summary row, two extra sums over that reservation's REZHAREKET lines fill
            // the K columns (URUNTUR other than 'HALI') and then the H columns (URUNTUR 'HALI').
            foreach (DataRow r in dt.Rows)
            {
                double KTUTAR = 0, KMALIYET = 0, KMALIYET2 = 0;

                try
                {


                    SqlCommand komut = new SqlCommand("Select SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) as ORIJINALTUTAR,SUM(isNULL(MALIYET, 0)-isNULL(IADEMALIYET, 0)) as MALIYET,SUM(isNULL(MALIYET2, 0)-isNULL(IADEMALIYET2, 0)) as MALIYET2 from REZHAREKET Where KOD=@KOD and URUNTUR<>'HALI'  ", ANAMENUForm.baglanti); komut.Parameters.AddWithValue("@KOD", r["KOD"].ToString()); SqlDataReader reader = null; reader = komut.ExecuteReader();
                    if (reader.Read())
                    {
                        try
                        {
                            KTUTAR = Convert.ToDouble(reader["ORIJINALTUTAR"]);
                            KMALIYET = Convert.ToDouble(reader["MALIYET"]);
                            KMALIYET2 = Convert.ToDouble(reader["MALIYET2"]);
                        }
                        catch { KTUTAR = 0; KMALIYET = 0; KMALIYET2 = 0; };
                    }
                    reader.Close();
                }
                catch
                {
                    KTUTAR = 0; KMALIYET = 0; KMALIYET2 = 0;
                }

                // Only a positive net amount replaces the zeros from the summary query. A
                // reservation whose returns equal or exceed its sales keeps 0 in all three
                // columns, even when its costs are not zero.
                if (KTUTAR > 0)
                {
                    try
                    {
                        r["KORIJINALTUTAR"] = KTUTAR;
                        r["KMALIYET"] = KMALIYET;
                        r["KMALIYET2"] = KMALIYET2;
                    }
                    catch { };
                }

                // Reset so that values from the K lookup cannot reach the H columns if the second
                // lookup reads no row.
                KTUTAR = 0; KMALIYET = 0; KMALIYET2 = 0;

                try
                {


                    SqlCommand komut = new SqlCommand("Select SUM(isNULL(ORIJINALTUTAR, 0)-isNULL(IADEORIJINALTUTAR, 0)) as ORIJINALTUTAR,SUM(isNULL(MALIYET, 0)-isNULL(IADEMALIYET, 0)) as MALIYET,SUM(isNULL(MALIYET2, 0)-isNULL(IADEMALIYET2, 0)) as MALIYET2 from REZHAREKET Where KOD=@KOD and URUNTUR='HALI'  ", ANAMENUForm.baglanti); komut.Parameters.AddWithValue("@KOD", r["KOD"].ToString()); SqlDataReader reader = null; reader = komut.ExecuteReader();
                    if (reader.Read())
                    {
                        try
                        {
                            KTUTAR = Convert.ToDouble(reader["ORIJINALTUTAR"]);
                            KMALIYET = Convert.ToDouble(reader["MALIYET"]);
                            KMALIYET2 = Convert.ToDouble(reader["MALIYET2"]);
                        }
                        catch { KTUTAR = 0; KMALIYET = 0; KMALIYET2 = 0; };
                    }
                    reader.Close();
                }
                catch
                {
                    KTUTAR = 0; KMALIYET = 0; KMALIYET2 = 0;
                }

                if (KTUTAR > 0)
                {
                    try
                    {
                        r["HORIJINALTUTAR"] = KTUTAR;
                        r["HMALIYET"] = KMALIYET;
                        r["HMALIYET2"] = KMALIYET2;
                    }
                    catch { };
                }
            }

            // Each sale line gets the TUR of the REZTAHSILAT entry with the same KOD and EVRAKNO.
            // When several entries match, the one with the highest SIRANO wins.
            foreach (DataRow r in dt1.Rows)
            {
                String TUR;

                try
                {


                    // ExecuteScalar returns null when no row matches, and ?? turns that into "". A
                    // NULL TUR makes the string cast throw, and the catch below also gives "".
                    SqlCommand komut = new SqlCommand("Select TUR from REZTAHSILAT Where KOD=@KOD and EVRAKNO=@EVRAKNO order by SIRANO desc  ", ANAMENUForm.baglanti); komut.Parameters.AddWithValue("@KOD", r["KOD"].ToString()); komut.Parameters.AddWithValue("@EVRAKNO", r["EVRAKNO"].ToString()); TUR = (string)komut.ExecuteScalar() ?? "";
                }
                catch
                {
                    TUR = "";
                }

                r["TUR"] = TUR;

            }



            // Both tables go into one DataSet so the relation on KOD can tie each summary row to
            // its lines.
            DataSet dataSet1 = new DataSet();
            dataSet1.Tables.Add(dt);
            dataSet1.Tables.Add(dt1);
            // No constraints are made: a reservation whose lines differ in a grouped field, such
            // as the currency, has several rows in dt.
            dataSet1.Relations.Add("rezervasyon satış detayları", dt.Columns["KOD"], dt1.Columns["KOD"], false);
            // Registers grd as the view the grid uses for a reservation's child rows. The node key
            // must equal the relation name given in Relations.Add, or the detail level is not
            // shown.
            acentegrid.LevelTree.Nodes.Add(dataSet1.Relations["rezervasyon satış detayları"].RelationName, grd);

            acentegrid.DataSource = dataSet1.Tables[0];

            acentegrid.DataSource = dt;
            acentegrid.Refresh();
            acentegrid.RefreshDataSource();
            CheckForIllegalCrossThreadCalls = false;


        }

        /// <summary>
        /// Leaving the start date box reruns the whole report, so the new lower bound takes effect
        /// at once.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            data_getir();
        }

        /// <summary>
        /// Switching between keeping and excluding the entered type reloads the report with = or !=
        /// on CINS.
        /// </summary>
        private void haricitxt_CheckedChanged(object sender, EventArgs e)
        {
            data_getir();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call and only when the
            // container exists; base.Dispose then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
