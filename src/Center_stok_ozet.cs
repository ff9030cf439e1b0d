/*
 * Builds a stock summary report from the database and shows it in the grid. Loading the form fills
 * both date ranges with the current month and runs the query once, and the GÖSTER button reruns
 * it. Each run checks the four date boxes and turns the filled ones into SQL parameters. It then
 * picks a query by the "sold" checkbox, and can replace each row's picture with a file read from
 * disk. All queries go through the shared connection ANAMENUForm.baglanti.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace FENSAZO
{
    public partial class Center_stok_ozet : Form
    {
        public Center_stok_ozet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the report: validates dates, builds the filter and parameters, fills a new
        /// DataTable and binds it to the grid, replacing whatever was shown before.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            // The connection is opened here only if it is closed and is not closed afterwards, so
            // later runs reuse it.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            string subeAlani = "";
            // The extra SUBE column is spliced into both the select list and the group by of the
            // stock query, splitting totals per branch; the sold query ignores it and always
            // groups by REZHAREKET.SUBE.
            if (subeleriayirtxt.Checked)
            {
                subeAlani = " ,SUBE ";
            }
            string filtre = "";
            List<SqlParameter> parametreler = new List<SqlParameter>();
            // Any box that is neither empty nor a whole valid date stops the run before SQL is
            // built, so the Substring calls below never see short text.
            if (!TarihGecerli(tarih1txt.Text) || !TarihGecerli(tarih2txt.Text) || !TarihGecerli(atarih1txt.Text) || !TarihGecerli(atarih2txt.Text))
            {
                MessageBox.Show("hatalı tarih");
                return;
            }
            // "  /  /" is the text of an empty box with the 00/00/0000 mask. An empty box adds no
            // condition. A filled box must hold a whole date; the check above refuses any other.
            if (tarih1txt.Text != "  /  /")
            {
                // Each condition starts with " and" because it is appended after the fixed "Where
                // ONAY<>'N'" clause.
                filtre = " and TARIH >= @tarih1";
                // Text laid out as dd/MM/yyyy is reordered to yyyyMMdd (characters 6–9, then 3–4,
                // then 0–1), so string order matches date order and the day and month cannot be
                // swapped.
                parametreler.Add(new SqlParameter("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2)));
            }
            if (tarih2txt.Text != "  /  /")
            {
                filtre = filtre + " and TARIH <= @tarih2";
                parametreler.Add(new SqlParameter("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2)));
            }
            if (atarih1txt.Text != "  /  /")
            {
                // The second pair of boxes filters on the product's FIRSTDATE, while the first
                // pair filters on TARIH.
                filtre = filtre + " and URUNMAMUL.FIRSTDATE >= @atarih1";
                parametreler.Add(new SqlParameter("@atarih1", atarih1txt.Text.Substring(6, 4) + atarih1txt.Text.Substring(3, 2) + atarih1txt.Text.Substring(0, 2)));
            }
            if (atarih2txt.Text != "  /  /")
            {
                filtre = filtre + " and URUNMAMUL.FIRSTDATE <= @atarih2";
                parametreler.Add(new SqlParameter("@atarih2", atarih2txt.Text.Substring(6, 4) + atarih2txt.Text.Substring(3, 2) + atarih2txt.Text.Substring(0, 2)));
            }
            DataTable tablo = new DataTable();
            SqlDataAdapter adapter;
            // When checked, MEVCUT is the sum of ADET over REZHAREKET rows; with the left outer
            // join, products without movements still appear before the filter is applied.
            if (satilantxt.Checked)
            {
                adapter = new SqlDataAdapter(" Select  URUNMAMUL.FIRSTDATE,URUNMAMUL.RESIM,MEVCUT=SUM(ADET), URUNMAMUL.KOD, CAST(URUNMAMUL.KOD AS VARCHAR(10)) + '.' + CAST(URUNMAMUL.PARTI AS VARCHAR(3)) as KODMODEL,URUNMAMUL.PARTI,URUNMAMUL.AILE,MODEL,\r\n              URUNMAMUL.TUR, URUNMAMUL.CINS,URUNMAMUL.MARKA,ACIKLAMA1, URUNMAMUL.ACIKLAMA2, ACIKLAMA3, URUNMAMUL.MALIYET, URUNMAMUL.DOVIZ, URUNMAMUL.ETIKET, BITMISGRAM, ACIKLAMA4, TEDARIKCIKODU, ISEMRINO, URUNMAMUL.PARTI,\r\n              URUNMAMUl.ENI, URUNMAMUl.BOYU, URUNMAMUl.METREKARE, URUNMAMUl.METRETUL, URUNMAMUl.FIRSTUSER, URUNMAMUl.FIRSTDATE,REZHAREKET.LASTUSER, URUNMAMUl.LASTDATE, URUNMAMUL.ID, URUNMAMUl.KISAUNVAN, URUNMAMUl.MALIYET2,\r\n              BARCODE, SATINALINMIS = CASE SATINALINMIS When 'Y' Then 'EVET' else case SATINALINMIS when 'N' Then  'HAYIR' end end, B2C = CASE WEB2 When 'Y' Then 'EVET' else case WEB2 when 'N' Then  'HAYIR' end end, KURDATE,\r\n              URUNMAMUl.FIYAT,FIYAT2,TARIH,GRUP1,GRUP2,GRUP3,URUNMAMUl.GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20,ANATUR,REZHAREKET.SUBE\r\n              From URUNMAMUL LEFT OUTER JOIN\r\n              REZHAREKET on URUNMAMUl.KOD = MADEN and URUNMAMUL.PARTI = REZHAREKET.PARTI  Where ONAY<>'N' \r\n              " + filtre + "\r\n              group by URUNMAMUL.KOD, URUNMAMUL.PARTI, URUNMAMUl.AILE, MODEL, URUNMAMUL.TUR, URUNMAMUl.CINS, MARKA, ACIKLAMA1, URUNMAMUl.ACIKLAMA2, ACIKLAMA3, URUNMAMUl.MALIYET,URUNMAMUL.DOVIZ, \r\n              URUNMAMUL.ETIKET, BITMISGRAM, ACIKLAMA4,TEDARIKCIKODU, ISEMRINO, URUNMAMUL.PARTI, URUNMAMUl.ENI, URUNMAMUl.BOYU, URUNMAMUl.METREKARE, URUNMAMUl.METRETUL, URUNMAMUl.FIRSTUSER, URUNMAMUl.FIRSTDATE, REZHAREKET.LASTUSER, \r\n              URUNMAMUl.LASTDATE, URUNMAMUL.ID, URUNMAMUl.KISAUNVAN, URUNMAMUl.MALIYET2,SATINALINMIS,BARCODE,KURDATE,URUNMAMUl.FIYAT,TARIH,GRUP1,GRUP2,GRUP3,URUNMAMUl.GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,\r\n              GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20,ANATUR,WEB2,URUNMAMUL.RESIM,FIYAT2,REZHAREKET.SUBE order by KOD ", ANAMENUForm.baglanti);
            }
            else
            {
                // Otherwise MEVCUT is the sum of AGIREN-ACIKAN from STOKDUR, and only rows where
                // AGIREN exceeds ACIKAN are counted, so fully issued stock is left out.
                adapter = new SqlDataAdapter(" Select  URUNMAMUL.FIRSTDATE,URUNMAMUL.RESIM,SUM(AGIREN-ACIKAN)as MEVCUT, URUNMAMUL.KOD, CAST(URUNMAMUL.KOD AS VARCHAR(10)) + '.' + CAST(URUNMAMUL.PARTI AS VARCHAR(3)) as KODMODEL,URUNMAMUL.PARTI,URUNMAMUL.AILE,MODEL,URUNMAMUL.TUR,URUNMAMUL.CINS,URUNMAMUL.MARKA,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,MALIYET,URUNMAMUL.DOVIZ,URUNMAMUL.ETIKET,BITMISGRAM,ACIKLAMA4,TEDARIKCIKODU, ISEMRINO, URUNMAMUL.PARTI, ENI, BOYU, METREKARE, METRETUL, FIRSTUSER, FIRSTDATE, LASTUSER, LASTDATE, URUNMAMUL.ID, KISAUNVAN, MALIYET2, BARCODE,SATINALINMIS =  CASE SATINALINMIS When 'Y' Then 'EVET' else case SATINALINMIS when 'N' Then  'HAYIR' end end,B2C =  CASE WEB2 When 'Y' Then 'EVET' else case WEB2 when 'N' Then  'HAYIR' end end,KURDATE,FIYAT,FIYAT2,TARIH,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20,ANATUR " + subeAlani + " From URUNMAMUL  LEFT OUTER JOIN STOKDUR on KOD = URUNKOD and URUNMAMUL.PARTI = STOKDUR.PARTI  Where ONAY <>'N' and STOKDUR.AGIREN>STOKDUR.ACIKAN  " + filtre + " group by URUNMAMUL.KOD, URUNMAMUL.PARTI, AILE, MODEL, URUNMAMUL.TUR, CINS, MARKA, ACIKLAMA1, ACIKLAMA2, ACIKLAMA3, MALIYET,URUNMAMUL.DOVIZ, URUNMAMUL.ETIKET, BITMISGRAM, ACIKLAMA4,TEDARIKCIKODU, ISEMRINO, URUNMAMUL.PARTI, ENI, BOYU, METREKARE, METRETUL, FIRSTUSER, FIRSTDATE, LASTUSER, LASTDATE, URUNMAMUL.ID, KISAUNVAN, MALIYET2,SATINALINMIS,BARCODE,KURDATE,FIYAT,TARIH,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,GRUP11,GRUP12,GRUP13,GRUP14,GRUP15,GRUP16,GRUP17,GRUP18,GRUP19,GRUP20,ANATUR,WEB2,URUNMAMUL.RESIM,FIYAT2" + subeAlani + " order by KOD ", ANAMENUForm.baglanti);
            }
            // Parameters are added only for boxes that produced a condition, so the names in
            // filtre and this list always match.
            adapter.SelectCommand.Parameters.AddRange(parametreler.ToArray());
            adapter.Fill(tablo);
            // For every row, a file named after KOD under the MODEL folder replaces the RESIM
            // value; rows with no such file keep whatever the database returned.
            if (fotogoster.Checked)
            {
                foreach (DataRow satir in tablo.Rows)
                {
                    string resimYolu = ANAMENUForm.resimpath + "\\MODEL\\" + satir["KOD"].ToString() + ".jpg";
                    if (File.Exists(resimYolu))
                    {
                        byte[] resim = File.ReadAllBytes(resimYolu);
                        satir["RESIM"] = resim;
                    }
                }
            }
            // The grid columns bind by field name, so KOD, TUR, FIRSTDATE, KISAUNVAN, MEVCUT and
            // the others must stay in both select lists.
            musterigrid.DataSource = tablo;
        }

        /// <summary>
        /// Returns true for an empty box or for text whose dd/MM/yyyy parts form a real calendar
        /// date; text under ten characters returns false instead of throwing in Substring.
        /// </summary>
        private static bool TarihGecerli(string metin)
        {
            if (metin == "  /  /") return true;
            DateTime tarih;
            return metin.Length >= 10 && DateTime.TryParseExact(metin.Substring(6, 4) + metin.Substring(3, 2) + metin.Substring(0, 2), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out tarih);
        }

        /// <summary>
        /// Makes every printout of the grid landscape A4 with all four margins at zero.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            PrintingSystemBase printingSystem = e.PrintingSystem as PrintingSystemBase;
            printingSystem.PageSettings.Landscape = true;
            printingSystem.PageSettings.PaperName = "A4";
            printingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            printingSystem.PageSettings.LeftMargin = 0;
            printingSystem.PageSettings.RightMargin = 0;
            printingSystem.PageSettings.TopMargin = 0;
            printingSystem.PageSettings.BottomMargin = 0;
        }

        private void Center_stok_ozet_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls: Enter and Down move
            // focus forward, Up moves it back.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void Center_stok_ozet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters are forced to upper case in the current culture; only the first
            // character of the result is kept.
            string harf = e.KeyChar.ToString().ToUpper();
            char[] harfler = harf.ToCharArray();
            e.KeyChar = harfler[0];
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the grid's ribbon print preview, which in turn triggers grd_PrintInitialize.
            musterigrid.ShowRibbonPrintPreview();
        }

        private void Center_stok_ozet_Load(object sender, EventArgs e)
        {
            DateTime simdi = DateTime.Now;
            // The month end is the first of next month minus one day, so it lands on the 28th,
            // 29th, 30th or 31st as the month requires.
            DateTime ayBasi = new DateTime(simdi.Year, simdi.Month, 1);
            DateTime aySonu = ayBasi.AddMonths(1).AddDays(-1d);
            tarih1txt.Text = ayBasi.ToString("dd/MM/yyyy");
            tarih2txt.Text = aySonu.ToString("dd/MM/yyyy");
            atarih1txt.Text = ayBasi.ToString("dd/MM/yyyy");
            atarih2txt.Text = aySonu.ToString("dd/MM/yyyy");
            // Both date ranges start on the current month, so the first report shows only rows
            // dated in it on TARIH and FIRSTDATE.
            gosterbtn_Click(sender, e);
        }
    }
}
