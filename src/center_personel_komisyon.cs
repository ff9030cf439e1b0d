/*
 * Shows payout figures per sale line for a date range, computed entirely in SQL Server as
 * percentages of sale totals banded by the sale-to-cost ratio, and bound to the grid laid out in
 * the designer part of this form. gosterbtn_Click is the only refresh path: the Load handler, the
 * GÖSTER button, the red-label check box and leaving either date box all call it, and each call
 * rebuilds one of three SELECT texts with the dates and the optional kind as parameters. Before
 * selecting, it rewrites NULL return fields in REZHAREKET, because the sums and IADE tests depend
 * on them. All queries share the connection held by ANAMENUForm, which is opened here when closed
 * and left open. The Shown handler fills the kind list only after Load has run the first query,
 * and the key handlers give Enter and arrow navigation, Escape to close, and upper-case typing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class center_personel_komisyon : Form
    {
        public center_personel_komisyon()
        {
            // InitializeComponent creates the controls and wires every event handler below; no
            // data is read until the Load event fires.
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control does. Return and Down move to the next tab stop and Up moves to the previous
        /// one, both descending into nested containers and wrapping at the ends.
        /// </summary>
        private void center_personel_komisyon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, true, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Because of KeyPreview this runs for every character typed in any box and replaces it
        /// with its upper-case form from string.ToUpper under the current culture. A kind typed
        /// into cinstxt therefore reaches the CINS filter in capitals, while a kind picked from the
        /// list keeps the text loaded from the CINS table.
        /// </summary>
        private void center_personel_komisyon_KeyPress(object sender, KeyPressEventArgs e)
        {
            String a = e.KeyChar.ToString().ToUpper();
            char[] c = a.ToCharArray();
            e.KeyChar = c[0];

        }

        /// <summary>
        /// Rebuilds the whole list. It fixes NULL return fields, builds an optional WHERE clause
        /// with its parameters, picks one of three query texts (catalogue split, no kind, or kind
        /// given) and binds the grouped result to musterigrid, whose view grd matches columns to
        /// result fields by FieldName. Any failure in the second stage clears the grid and shows
        /// the message. Callers include handlers for other controls, so sender and e are never used
        /// here.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            // CINSALAN goes into the select list and the GROUP BY of all three texts, so whenever
            // the kind box holds text each kind gets its own rows, even when no date opens a WHERE
            // clause and so no kind filter is applied.
            string CINSALAN = "";
            string KATALOGALAN = "";
            if (cinstxt.Text != "")
            {
                CINSALAN= ",CINS";
            }
            else
            {
                CINSALAN= "";
            }
            // KATALOGALAN is appended only to GROUP BY. The catalogue text tests KATALOG inside
            // its CASE expressions outside any aggregate, which SQL Server accepts only for a
            // grouped column; the other two texts never name KATALOG. Checked here and EditValue
            // "Y" below are the same check-box state, so the column is grouped exactly when that
            // text runs.
            if (katalogtxt.Checked == true)
            {
                KATALOGALAN = ",REZHAREKET.KATALOG";
            }
            else
            {
                KATALOGALAN = "";
            }
            // Errors in this block are dropped. If the open fails, SqlDataAdapter.Fill below opens
            // the closed connection itself, so the failure then shows through the second catch.
            try
            {
                // The shared connection is opened only when its state is Closed and is not closed
                // again by this method.
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // Runs on every refresh, before any select. The texts subtract IADEORIJINALTUTAR
                // per line and test IADE NOT IN('Y'). A NULL amount makes that line's difference
                // NULL, which SUM skips, and a NULL IADE makes the test unknown, so the CASE falls
                // to its return branch. For example, two sale lines of 1000 and 500, the second
                // with a NULL return amount, would show a net of 1000 instead of 1500 without this
                // update.
                SqlCommand command99 = new SqlCommand("UPDATE REZHAREKET SET IADEORIJINALTUTAR=0  Where IADEORIJINALTUTAR is NULL; UPDATE REZHAREKET  SET IADE ='N' Where IADE is NULL;", ANAMENUForm.baglanti);
                command99.ExecuteNonQuery();
            }
            catch { }

            try
            {
                // With both date boxes empty, KOSUL stays empty and every joined row is grouped.
                string KOSUL = "";
                // A fresh list on each call matters: a SqlParameter can belong to only one
                // command's collection, and each refresh builds a new adapter and command.
                List<SqlParameter> parametreler = new List<SqlParameter>();
                // "  /  /" is the text of an empty mask. A date typed as dd/MM/yyyy is sent as a
                // yyyyMMdd string, a form SQL Server reads the same under any language setting. A
                // partly typed date is shorter than ten characters, so Substring throws and the
                // catch at the end clears the grid and shows the error.
                if (tarih1txt.Text != "  /  /")
                {
                    KOSUL = " Where REZERVASYON.TARIH >= @TARIH1";
                    parametreler.Add(new SqlParameter("@TARIH1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2)));
                }
                if (tarih2txt.Text != "  /  /")
                {
                    // The end date opens the WHERE clause when there is no start date. The kind is
                    // only added after a date has opened it.
                    KOSUL = (KOSUL != "" ? KOSUL + " and" : " Where") + " REZERVASYON.TARIH <= @TARIH2";
                    parametreler.Add(new SqlParameter("@TARIH2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2)));
                }
                // This test trims the text while the CINSALAN and branch tests do not, so a box
                // holding only spaces adds the CINS column and picks the kind-specific text but
                // gets no filter.
                if (cinstxt.Text.Trim() != "")
                {
                    if (KOSUL != "")
                    {
                        KOSUL = KOSUL + " and CINS = @CINS";
                        parametreler.Add(new SqlParameter("@CINS", cinstxt.Text));
                    }
                }
                // A new table on each refresh, so rows from an earlier query never mix with the
                // new result.
                DataTable dt1 = new DataTable();
                // EditValue is "Y" only while the box is checked (its ValueChecked), and this test
                // comes first. The catalogue text therefore runs whether or not a kind is typed,
                // and a typed kind still groups by CINS through CINSALAN.
                if (katalogtxt.EditValue == "Y")
                {
                    // For carpets (HALI) not marked KATALOG 'Y', KOMISYON is 1% to 3.5% of the
                    // sale in half-point steps for ratios 5 to 10 and above, times 0.8.
                    // SERVISKOMISYON is 0.5% to 3.5% from ratio 4, times 0.2. Sale 7000 on cost
                    // 1000 gives ratio 7: 2% × 0.8 = 112 and 2% × 0.2 = 28. Catalogue carpets
                    // below ratio 10 get a flat 1.5%, 0.5% and ACICIKOMISYON 1%, so the same sale
                    // gives 105, 35 and 70. At 10 or more, the ratio lines match first. Other
                    // kinds get 25% of the sale less all agent, guide and other amounts and cost,
                    // with no service share.
                    SqlDataAdapter da4 = new SqlDataAdapter("Select REZERVASYON.SUBE,EVRAKNO,KISAUNVAN,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,  SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) as ORIJINALTUTAR, REZHAREKET.DOVIZ, SATICI,SATICI2,SERVIS,REZHAREKET.KOM1,ACICI=REZHAREKET.KOM2,    \r\n               MALIYET = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET) else SUM(-MALIYET) end,ADET = CASE WHEN IADE NOT IN('Y') Then SUM(ADET) else SUM(-ADET) end,MALIYET2 = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET2) else SUM(-MALIYET2) end, REZERVASYON.ACENTA, REZERVASYON.REHBER, \r\n               REZERVASYON.KOD, REZHAREKET.URUNTUR, \r\n               KOMISYON = CASE \r\n               WHEN IADE NOT IN('Y') Then CASE \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 1) * 0.8 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7  and URUNTUR = 'HALI'and  KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 1.5) * 0.8 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 2) * 0.8 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 2.5) * 0.8 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 3) * 0.8 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 * 3.5) * 0.8 \r\n               WHEN IADE NOT IN('Y')and KATALOG = 'Y' and URUNTUR = 'HALI' Then  SUM(ORIJINALTUTAR) / 100 * 1.5 \r\n\r\n               WHEN URUNTUR <> 'HALI' THEN SUM((ORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) / 100 * 25 ELSE '0'  END    \r\n               else CASE \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 5  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.8 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI'and KATALOG  <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1) * 0.8 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 7  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1.5) * 0.8 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 8  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2) * 0.8 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 9  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2.5) * 0.8 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 10 and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3) * 0.8 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3.5) * 0.8 \r\n               WHEN IADE IN('Y')and KATALOG = 'Y' and URUNTUR = 'HALI' Then  SUM(ORIJINALTUTAR) * (-1) / 100 * 1.5 \r\n               WHEN URUNTUR <> 'HALI' THEN SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) * (-1) / 100 * 25 ELSE '0'  END  end, \r\n               SERVISKOMISYON = CASE \r\n               WHEN IADE NOT IN('Y')  Then CASE \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 0.5) * 0.2 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 1) * 0.2 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 1.5) * 0.2 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8  and URUNTUR = 'HALI' and KATALOG <> 'Y'THEN(SUM(ORIJINALTUTAR) / 100 * 2) * 0.2 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 2.5) * 0.2 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(ORIJINALTUTAR) / 100 * 3) * 0.2 \r\n               WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 * 3.5) * 0.2 \r\n               WHEN IADE NOT IN('Y')and KATALOG = 'Y' and URUNTUR = 'HALI' Then  SUM(ORIJINALTUTAR) / 100 * 0.5 \r\n               WHEN URUNTUR <> 'HALI' THEN '0'  END   else CASE   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 5  and \r\n               URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 7  and URUNTUR = 'HALI' and KATALOG <> 'Y'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1.5) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 8  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 9  and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2.5) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 10 and URUNTUR = 'HALI' and KATALOG <> 'Y' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3) * 0.2 \r\n               WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3.5) * 0.2 \r\n               WHEN IADE IN('Y')and KATALOG = 'Y' and URUNTUR = 'HALI' Then  SUM(ORIJINALTUTAR) * (-1) / 100 * 0.5 \r\n               WHEN URUNTUR <> 'HALI' THEN SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) * (-1) / 100 * 25 ELSE '0'  END  end, \r\n               ACICIKOMISYON = CASE When IADE NOT IN('Y') and KATALOG = 'Y' and URUNTUR = 'HALI' Then  SUM(ORIJINALTUTAR) / 100 * 1 end, \r\n               ACENTAKOMISYON = CASE WHEN IADE NOT IN('Y') Then  SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR) else SUM(-ANAACENTETUTAR + -ALTACENTETUTAR + -ALTACENTE2TUTAR) end, \r\n               KATLAMAORAN = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)),GONDERI, IADE = CASE WHEN IADE NOT IN('Y')Then   'HAYIR' else'EVET' end" + CINSALAN + " From REZERVASYON  INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD" + KOSUL + "   group by REZERVASYON.SUBE,EVRAKNO,REZHAREKET.KOD,KISAUNVAN ,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,REZHAREKET.DOVIZ,REZERVASYON.ACENTA,REZERVASYON.REHBER,REZHAREKET.SATICI,SATICI2,REZERVASYON.ACENTA,REZERVASYON.REHBER,REZERVASYON.KOD,REZHAREKET.URUNTUR,IADE,KOM1ORAN,SERVIS,REZHAREKET.KOM2,GONDERI,REZHAREKET.KOM1" + CINSALAN + KATALOGALAN + "   order by EVRAKNO,TARIH desc", ANAMENUForm.baglanti);
                    // Parameters are added only alongside the placeholders that KOSUL wrote, so
                    // every name in the list appears in the text.
                    da4.SelectCommand.Parameters.AddRange(parametreler.ToArray());
                    // Ratios divide by SUM(NULLIF(MALIYET, 0)), so a group whose costs are all
                    // zero gets a NULL ratio instead of a divide-by-zero error. Every band test
                    // then fails, KATLAMAORAN is empty, and a non-catalogue carpet's KOMISYON
                    // falls to ELSE '0', which SQL Server converts to the numeric type of the
                    // other branches. Grouping also on KOM1ORAN, which is not selected, can split
                    // lines into rows that look alike.
                    da4.Fill(dt1);
                    // Return groups (IADE 'Y') show MALIYET, ADET and MALIYET2 negated and take
                    // most payouts from IADEORIJINALTUTAR times -1, so the footer sums defined in
                    // the designer net them against sales; the IADE column reads EVET or HAYIR.
                    // KATLAMAORAN divides the net sale, while the bands divide the gross
                    // ORIJINALTUTAR, so the two agree only where returned amounts sum to 0. For
                    // example, a sale of 7000 with 700 returned and cost 1000 shows ORAN 6.3 but
                    // is banded at 7.
                    musterigrid.DataSource = dt1;
                }
                else
                {
                    // The kind-specific text compares CINS inside its CASE, which needs CINS
                    // grouped. CINSALAN groups it under the same non-empty test, so the two always
                    // go together.
                    if (cinstxt.Text == "")
                    {
                        // Without the catalogue split or a kind, carpet rates run from 0.5% at
                        // ratio 5 up to 3% at 10 and above, all to the seller. The service column
                        // keeps the 0.5% to 3.5% bands times 0.2. Example: sale 7000 and cost 1000
                        // give ratio 7, so KOMISYON is 1.5% = 105 and SERVISKOMISYON is 2% x 0.2 =
                        // 28. Other kinds have their own bands: 0.5% from 3, 1% from 3.5, 1.5%
                        // from 4, 2% from 4.5, 2.5% from 5, 3% from 5.5 and 3.5% from 6. For
                        // instance, sale 4200 and cost 1000 give 4.2 and 63. This text has no
                        // ACICIKOMISYON, so that grid column stays empty.
                        SqlDataAdapter da4 = new SqlDataAdapter("Select REZERVASYON.SUBE,EVRAKNO,KISAUNVAN,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,  SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) as ORIJINALTUTAR, REZHAREKET.DOVIZ, SATICI,REZHAREKET.SATICI2,SERVIS,REZHAREKET.KOM1,ACICI=REZHAREKET.KOM2,    \r\n                 MALIYET = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET) else SUM(-MALIYET) end,ADET = CASE WHEN IADE NOT IN('Y') Then SUM(ADET) else SUM(-ADET) end,MALIYET2 = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET2) else SUM(-MALIYET2) end, REZERVASYON.ACENTA, REZERVASYON.REHBER, \r\n                 REZERVASYON.KOD, REZHAREKET.URUNTUR, \r\n                 KOMISYON = CASE \r\n                 WHEN IADE NOT IN('Y') Then CASE \r\n   \t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 ) * 0.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 ) * 1\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100) * 1.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100) * 2 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100) * 2.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100) * 3\r\n\t\t\t     WHEN URUNTUR <> 'HALI' THEN CASE\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 3 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 3.5  THEN(SUM(ORIJINALTUTAR) / 100 ) * 0.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 3.5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 4  THEN(SUM(ORIJINALTUTAR) / 100 ) * 1 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 4.5  THEN(SUM(ORIJINALTUTAR) / 100 ) * 1.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4.5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5  THEN(SUM(ORIJINALTUTAR) / 100 ) * 2\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5.5  THEN(SUM(ORIJINALTUTAR) / 100) * 2.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5.5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  THEN(SUM(ORIJINALTUTAR) / 100) * 3 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 THEN(SUM(ORIJINALTUTAR) / 100) * 3.5\r\n                 end ELSE '0'  END  \r\n\t\t\t    else CASE \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100) * 0.5\r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 7  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 1\r\n  \t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 8  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 1.5 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 2 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 2.5\r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100) * 3\r\n \t\t\t     WHEN URUNTUR <> 'HALI' THEN SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) * (-1) / 100 * 25 ELSE '0'  END  end,\r\n                 SERVISKOMISYON = CASE \r\n\t\t\t     WHEN IADE NOT IN('Y')  Then CASE \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 0.5) * 0.2\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 1) * 0.2 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 1.5) * 0.2 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 * 2) * 0.2 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 2.5) * 0.2\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 3) * 0.2\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 * 3.5) * 0.2\r\n  \t\t\t     WHEN URUNTUR <> 'HALI' THEN '0'  END   else CASE   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 5  and \r\n\t\t\t     URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.2 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.2\r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1) * 0.2 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 7  and URUNTUR = 'HALI'   THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1.5) * 0.2 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 8  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2) * 0.2\r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2.5) * 0.2 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3) * 0.2 \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3.5) * 0.2\r\n\t\t\t     WHEN URUNTUR <> 'HALI' THEN SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) * (-1) / 100 * 25 ELSE '0'  END  end, \r\n\t\t\t     ACENTAKOMISYON = CASE WHEN IADE NOT IN('Y') Then  SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR) else SUM(-ANAACENTETUTAR + -ALTACENTETUTAR + -ALTACENTE2TUTAR) end,\r\n\t\t\t     KATLAMAORAN = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)),GONDERI, IADE = CASE WHEN IADE NOT IN('Y')Then   'HAYIR' else'EVET' end  " + CINSALAN + " From REZERVASYON  INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD" + KOSUL + "   group by REZERVASYON.SUBE,EVRAKNO,REZHAREKET.KOD,KISAUNVAN ,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,REZHAREKET.DOVIZ,REZERVASYON.ACENTA,REZERVASYON.REHBER,REZHAREKET.SATICI,REZHAREKET.SATICI2,REZERVASYON.ACENTA,REZERVASYON.REHBER,REZERVASYON.KOD,REZHAREKET.URUNTUR,IADE,KOM1ORAN,SERVIS,REZHAREKET.KOM2,GONDERI,REZHAREKET.KOM1" + CINSALAN + KATALOGALAN + "   order by EVRAKNO,TARIH desc", ANAMENUForm.baglanti);
                        da4.SelectCommand.Parameters.AddRange(parametreler.ToArray());
                        da4.Fill(dt1);
                        musterigrid.DataSource = dt1;
                    }
                    else
                    {
                        // Carpets use the same bands as the no-kind text. Other kinds split on
                        // CINS: GUMUS takes 0.5% at ratio 5, 1% at 6, 1.5% from 7 up to 8.5, 2.5%
                        // at 9 and 3% from 10. Since the first matching WHEN wins, the 2% line for
                        // 8 to 9 is reached only from 8.5. Sale 8200 on cost 1000 gives 1.5% =
                        // 123, and 8700 gives 2% = 174. Any other kind keeps the 3 to 6 bands, so
                        // 3600 on 1000 gives 1% = 36. Below the lowest band the inner CASE has no
                        // ELSE, so KOMISYON is NULL.
                        SqlDataAdapter da4 = new SqlDataAdapter("Select REZERVASYON.SUBE,EVRAKNO,KISAUNVAN,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,  SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) as ORIJINALTUTAR, REZHAREKET.DOVIZ, SATICI,REZHAREKET.SATICI2,SERVIS,REZHAREKET.KOM1,ACICI=REZHAREKET.KOM2,    \r\n                 MALIYET = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET) else SUM(-MALIYET) end,ADET = CASE WHEN IADE NOT IN('Y') Then SUM(ADET) else SUM(-ADET) end,MALIYET2 = CASE WHEN IADE NOT IN('Y') Then SUM(MALIYET2) else SUM(-MALIYET2) end, REZERVASYON.ACENTA, REZERVASYON.REHBER, \r\n                 REZERVASYON.KOD, REZHAREKET.URUNTUR, \r\n                 KOMISYON = CASE \r\n                 WHEN IADE NOT IN('Y') Then CASE \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 ) * 0.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 ) * 1\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100) * 1.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100) * 2 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100) * 2.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100) * 3\r\n\t\t\t     WHEN URUNTUR <> 'HALI' THEN CASE\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6 and CINS = 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 0.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7 and CINS = 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 1 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8.5 and CINS = 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 1.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9 and CINS = 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 2\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and CINS = 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100) * 2.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and CINS = 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100) * 3\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 3 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 3.5  and CINS <> 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 0.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 3.5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 4  and CINS <> 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 1 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 4.5  and CINS <> 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 1.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4.5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5  and CINS <> 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100 ) * 2\r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5.5  and CINS <> 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100) * 2.5 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5.5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and CINS <> 'GUMUS' THEN(SUM(ORIJINALTUTAR) / 100) * 3 \r\n\t\t\t     WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6  and CINS <> 'GUMUS'  THEN(SUM(ORIJINALTUTAR) / 100) * 3.5\r\n                end ELSE '0'  END  \r\n\t\t\t   else CASE \r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100) * 0.5\r\n\t\t\t     WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 7  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 1\r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 8  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 1.5 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 2 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 ) * 2.5\r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100) * 3\r\n\t\t\t   \r\n\t\t\t   WHEN URUNTUR <> 'HALI' THEN SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) * (-1) / 100 * 25 ELSE '0'  END  end,\r\nSERVISKOMISYON = CASE \r\n\t\t\t   WHEN IADE NOT IN('Y')  Then CASE \r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 5  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 0.5) * 0.2\r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 1) * 0.2 \r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 7  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 1.5) * 0.2 \r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 8  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 * 2) * 0.2 \r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 2.5) * 0.2\r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(ORIJINALTUTAR) / 100 * 3) * 0.2\r\n\t\t\t   WHEN SUM(ORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(ORIJINALTUTAR) / 100 * 3.5) * 0.2\r\n\t\t\t   \r\n\t\t\t   WHEN URUNTUR <> 'HALI' THEN '0'  END   else CASE   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 5  and \r\n\t\t\t   URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.2 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 4 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 0.5) * 0.2\r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 5 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 6  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1) * 0.2 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 6 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 7  and URUNTUR = 'HALI'   THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 1.5) * 0.2 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 7 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 8  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2) * 0.2\r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 8 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 9  and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 2.5) * 0.2 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 9 and SUM(IADEORIJINALTUTAR) / SUM(NULLIF(-MALIYET, 0)) < 10 and URUNTUR = 'HALI'  THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3) * 0.2 \r\n\t\t\t   WHEN SUM(IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)) >= 10  and URUNTUR = 'HALI' THEN(SUM(IADEORIJINALTUTAR) * (-1) / 100 * 3.5) * 0.2\r\n\t\t\t   \r\n\t\t\t   WHEN URUNTUR <> 'HALI' THEN SUM((IADEORIJINALTUTAR) - (ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR + REHBERTUTAR + CANAKTUTAR + GRUPLIDERITUTAR + KAPTANTUTAR + DIGERTUTAR + MALIYET)) * (-1) / 100 * 25 ELSE '0'  END  end, \r\n\r\n\t\t\t   ACENTAKOMISYON = CASE WHEN IADE NOT IN('Y') Then  SUM(ANAACENTETUTAR + ALTACENTETUTAR + ALTACENTE2TUTAR) else SUM(-ANAACENTETUTAR + -ALTACENTETUTAR + -ALTACENTE2TUTAR) end,\r\n\t\t\t   KATLAMAORAN = SUM(ORIJINALTUTAR - IADEORIJINALTUTAR) / SUM(NULLIF(MALIYET, 0)),GONDERI, IADE = CASE WHEN IADE NOT IN('Y')Then   'HAYIR' else'EVET' end  " + CINSALAN + " From REZERVASYON  INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD" + KOSUL + "   group by REZERVASYON.SUBE,EVRAKNO,REZHAREKET.KOD,KISAUNVAN ,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,REZHAREKET.DOVIZ,REZERVASYON.ACENTA,REZERVASYON.REHBER,REZHAREKET.SATICI,REZHAREKET.SATICI2,REZERVASYON.ACENTA,REZERVASYON.REHBER,REZERVASYON.KOD,REZHAREKET.URUNTUR,IADE,KOM1ORAN,SERVIS,REZHAREKET.KOM2,GONDERI,REZHAREKET.KOM1" + CINSALAN + KATALOGALAN + "   order by EVRAKNO,TARIH desc", ANAMENUForm.baglanti);
                        da4.SelectCommand.Parameters.AddRange(parametreler.ToArray());
                        da4.Fill(dt1);
                        musterigrid.DataSource = dt1;
                    }

                }
            }
            catch (Exception ex)
            {
                // Clearing the source keeps the grid from showing the previous result as if it
                // matched the new filters.
                musterigrid.DataSource = null;
                // The raw exception text is shown, whether it comes from Substring, from the
                // server or from the connection.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the grid's ribbon print preview; the page layout is set in grd_PrintInitialize.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            musterigrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Fills the date boxes with the first and last day of the current month and runs the first
        /// refresh. Setting Text in code raises no Leave event, so the explicit call is the only
        /// query here. It runs before Shown fills the kind list, so the first result never filters
        /// or groups by kind.
        /// </summary>
        private void center_personel_komisyon_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateTime dt1 = new DateTime(now.Year, now.Month, 1);
            // The first of next month minus one day is the last day of this month, for example 30
            // in a 30-day month or 28 or 29 in February. AddMonths rolls December into January of
            // the next year, so December still ends on 31.
            DateTime dt2 = dt1.AddMonths(1).AddDays(-1);
            // "dd/MM/yyyy" fills the "00/00/0000" mask in order, putting day, month and year at
            // the offsets that gosterbtn_Click's Substring calls read.
            tarih1txt.Text = dt1.ToString("dd/MM/yyyy");
            tarih2txt.Text = dt2.ToString("dd/MM/yyyy");

            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Checks the start date when focus leaves it. The parsed value is not kept; only whether
        /// Convert.ToDateTime succeeds under the current culture matters.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime test = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    // On failure, focus goes back to the box after the message.
                    tarih1txt.Focus();
                }
            }
            // The refresh runs whether or not the check passed, so a rejected date is still sent,
            // and any error it causes lands in gosterbtn_Click's catch, which clears the grid.
            // Tabbing through both date boxes refreshes twice.
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// The same check and refresh for the end date, with the same handling of a rejected value.
        /// </summary>
        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime test = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Runs each time grd is set up for printing or preview: landscape A4 with every margin 0,
        /// which gives the wide column set the most room on the page.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase printingSystemBase1 = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            printingSystemBase1.PageSettings.Landscape = true;
            printingSystemBase1.PageSettings.PaperName = "A4";
            printingSystemBase1.PageSettings.LeftMargin = 0;
            printingSystemBase1.PageSettings.RightMargin = 0;
            printingSystemBase1.PageSettings.TopMargin = 0;
            printingSystemBase1.PageSettings.BottomMargin = 0;
        }

        /// <summary>
        /// Loads the kind list once the form is visible. Items are cleared first, so a second call
        /// cannot duplicate them. Picking an item does not refresh by itself, since cinstxt has no
        /// event handler; the kind takes effect on the next refresh.
        /// </summary>
        private void center_personel_komisyon_Shown(object sender, EventArgs e)
        {
            cinstxt.Items.Clear();
            DataTable dt = new DataTable();
            // Opened only when closed and left open for the later refreshes.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // No ORDER BY, so the items appear in whatever order the server returns them.
            SqlCommand command28 = new SqlCommand("Select ACIKLAMA From CINS", ANAMENUForm.baglanti);
            SqlDataAdapter a = new SqlDataAdapter(command28);
            a.Fill(dt);

            foreach (DataRow row in dt.Rows)
            {
                // row[0] is ACIKLAMA; ToString turns a NULL into an empty item.
                cinstxt.Items.Add(row[0].ToString());
            }
        }
    }
}
