/*
 * Builds an expense summary by account code from current-account, cash and bank movements, with a
 * detail row per date and description under each code. The show button runs data_getir, which
 * reads the three ledgers joined to KASATIP under the chosen date, branch and direction filters,
 * converts each amount through the KURLAR rate table, and totals it per code in the session temp
 * table #GIDER. The totals become the master table and a second query gives the detail rows, and
 * the two are linked by KOD and bound to the grid. The rate helpers take their inputs from
 * instance fields set just before each call and return their results in static fields. All queries
 * share the one connection ANAMENUForm.baglanti, so #GIDER only exists while that session stays
 * open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class hesap_plani_raporu : Form
    {

        /// <summary>
        /// Target and source currency codes passed into the rate helpers, which add a rate-type
        /// prefix and clear them back to "" on success.
        /// </summary>
        string hedefdoviz = "";
        string kaynakdoviz = "";
        /// <summary>
        /// Output of orj_ex_hesapla: the converted amount for the current row, 0 when no rate is
        /// found or the lookup fails.
        /// </summary>
        static double orijinaldoviztoplam;
        /// <summary>
        /// Input amount for orj_ex_hesapla, set from the row's TUTAR before each call.
        /// </summary>
        static double tutar;
        /// <summary>
        /// Row date in dd/MM/yyyy layout; the helpers cut it into yyyyMMdd, so any string shorter
        /// than 10 characters makes them fail and return 0.
        /// </summary>
        string tarih = "";
        /// <summary>
        /// Rates read from KURLAR by the helpers; hedeffiyat is also read by data_getir after
        /// orj_ex_hesapla2 to fill the KUR column.
        /// </summary>
        static double kaynakfiyat;
        static double hedeffiyat;

        public hesap_plani_raporu()
        {
            InitializeComponent();
        }
        


        /// <summary>
        /// Any error from the query and conversion chain is shown as a message, and the grid keeps
        /// whatever it held before.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            try
            {
                data_getir();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }
        /// <summary>
        /// Makes sure #GIDER exists and is empty on the current session before totals are written.
        /// </summary>
        void temp_olustur()
        {
            try
            {
                // Creating the table fails when it already exists on this session; the error is
                // swallowed and the delete below still empties it.
                SqlCommand sorguotemp = new SqlCommand(" Create Table #GIDER (SUBE varchar(20),KOD varchar(20) ,ACIKLAMA varchar(300),DOVIZ VARCHAR(10),TUTAR float,ORIJINALTUTAR float,ORIJINALDOVIZ VARCHAR(10)) ", ANAMENUForm.baglanti);
                sorguotemp.ExecuteNonQuery();
            }
            catch { }
            try
            {
                SqlCommand sorguotemp2 = new SqlCommand(" delete from #GIDER  ", ANAMENUForm.baglanti);
                sorguotemp2.ExecuteNonQuery();
            }
            catch { }

        }
        void data_getir()
        {
            // Closing and reopening gives a fresh session; #GIDER is made afterwards by
            // temp_olustur on that reopened connection.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string ek = "";
            string tarih1deger = "";
            string tarih2deger = "";
            
            // An untouched mask shows only its separators, so no lower date bound is added;
            // otherwise dd/MM/yyyy is reordered to yyyyMMdd.
            if (tarih1txt.Text != "  /  /")
            {
                tarih1deger = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                ek = ek + " and TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                tarih2deger = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                ek = ek + " and TARIH <= @tarih2";

            }
            // An empty branch box adds no branch condition, so all branches are included.
            if (subetxt.Text != "")
            {
                ek = ek + " and SUBE=@sube";

            }
          
            DataTable dt = new DataTable();
          
            // TEDİYE and HEPSİ take cash and bank TUTAR from BORC, while TAHSİL takes it from
            // ALACAK; both keep the BORC > 0 filter, the same current-account part and
            // ORIJINALTUTAR as the BORC sum.
            if (tediye.Checked == true || hepsi.Checked == true)
            {
                SqlDataAdapter da = new SqlDataAdapter(" Select TARIH,SUBE,DOVIZ,KASATIP.KOD,KASATIP.ACIKLAMA,SUM(ALACAKTUTAR-BORCTUTAR) as TUTAR,SUM(BORCTUTAR)as ORIJINALTUTAR,ORIJINALDOVIZ='" + ANAMENUForm.parametredoviz + "' From CARIHAR  " +
                    "INNER JOIN KASATIP on CARIHAR.MASRAF=KOD   Where MASRAF <>''  " + ek + " group by TARIH,KASATIP.KOD, KASATIP.ACIKLAMA, DOVIZ,SUBE  " +
                    "union  Select TARIH,SUBE,DOVIZ,KASATIP.KOD, KASATIP.ACIKLAMA, SUM(BORC) as TUTAR,SUM(BORC)as ORIJINALTUTAR,ORIJINALDOVIZ='" + ANAMENUForm.parametredoviz + "' from KASAHAR INNER JOIN KASATIP on KASAHAR.MASRAF = KOD  Where MASRAF <> '' and BORC > 0 " + ek +
                    " group by TARIH,SUBE,KASATIP.KOD, KASATIP.ACIKLAMA, DOVIZ union  Select TARIH,SUBE,DOVIZ, KASATIP.KOD, KASATIP.ACIKLAMA, SUM(BORC) as TUTAR,SUM(BORC)as ORIJINALTUTAR,ORIJINALDOVIZ='" + ANAMENUForm.parametredoviz + "' from BANKAHAR INNER JOIN KASATIP on BANKAHAR.MASRAF = KOD  Where MASRAF <> '' and BORC > 0 " + ek + " group by TARIH,SUBE,KASATIP.KOD, KASATIP.ACIKLAMA, DOVIZ", ANAMENUForm.baglanti);
                // All three parameters are added every time; those the filter text does not
                // mention play no part in the query.
                da.SelectCommand.Parameters.AddWithValue("@sube", subetxt.Text);
                da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1deger);
                da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2deger);

                da.Fill(dt);
            }
            else
            {
                SqlDataAdapter da = new SqlDataAdapter(" Select TARIH,SUBE,DOVIZ,KASATIP.KOD,KASATIP.ACIKLAMA,SUM(ALACAKTUTAR-BORCTUTAR) as TUTAR,SUM(BORCTUTAR)as ORIJINALTUTAR,ORIJINALDOVIZ='" + ANAMENUForm.parametredoviz + "' From CARIHAR  " +
                    "INNER JOIN KASATIP on CARIHAR.MASRAF=KOD   Where MASRAF <>''  " + ek + " group by TARIH,KASATIP.KOD, KASATIP.ACIKLAMA, DOVIZ,SUBE  " +
                    "union  Select TARIH,SUBE,DOVIZ,KASATIP.KOD, KASATIP.ACIKLAMA, SUM(ALACAK) as TUTAR,SUM(BORC)as ORIJINALTUTAR,ORIJINALDOVIZ='" + ANAMENUForm.parametredoviz + "' from KASAHAR INNER JOIN KASATIP on KASAHAR.MASRAF = KOD  Where MASRAF <> '' and BORC > 0 " + ek +
                    " group by TARIH,SUBE,KASATIP.KOD, KASATIP.ACIKLAMA, DOVIZ union  Select TARIH,SUBE,DOVIZ, KASATIP.KOD, KASATIP.ACIKLAMA, SUM(ALACAK) as TUTAR,SUM(BORC)as ORIJINALTUTAR,ORIJINALDOVIZ='" + ANAMENUForm.parametredoviz + "' from BANKAHAR INNER JOIN KASATIP on BANKAHAR.MASRAF = KOD  Where MASRAF <> '' and BORC > 0 " + ek + " group by TARIH,SUBE,KASATIP.KOD, KASATIP.ACIKLAMA, DOVIZ", ANAMENUForm.baglanti);
                da.SelectCommand.Parameters.AddWithValue("@sube", subetxt.Text);
                da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1deger);
                da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2deger);

                da.Fill(dt);
            }
            // Run after the ledger reads and before the loop, since the loop inserts into #GIDER.
            temp_olustur();

            foreach (DataRow row in dt.Rows)
            {
                // These fields are the inputs orj_ex_hesapla reads, so they must be set before the
                // call.
                kaynakdoviz = row["DOVIZ"].ToString();
                hedefdoviz = row["ORIJINALDOVIZ"].ToString();
                tutar = Convert.ToDouble(row["TUTAR"].ToString());
                tarih = row["TARIH"].ToString();

                orj_ex_hesapla();

                row["ORIJINALTUTAR"] = string.Format("{0:N2}", orijinaldoviztoplam);

                // Rows are merged by KOD alone: the first row for a code inserts it, and later
                // rows add to its TUTAR and ORIJINALTUTAR. SUBE, ACIKLAMA and DOVIZ stay as on the
                // first row. For example, two rows for one code with TUTAR 10 and 5.5 leave one
                // row with 15.5.
                SqlCommand sorguo = new SqlCommand("select count(*) from #GIDER Where KOD= @kod ", ANAMENUForm.baglanti);
                sorguo.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                int sonuc = (int)sorguo.ExecuteScalar();

                if (sonuc == 0)
                {
                    SqlCommand sorguo2 = new SqlCommand("INSERT INTO #GIDER(KOD,SUBE,ACIKLAMA,DOVIZ,TUTAR,ORIJINALDOVIZ,ORIJINALTUTAR) values(@kod,@sube,@aciklama,@doviz,@tutar,@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti);
                    sorguo2.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                    sorguo2.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
                    sorguo2.Parameters.AddWithValue("@aciklama", row["ACIKLAMA"].ToString());
                    sorguo2.Parameters.AddWithValue("@doviz", row["DOVIZ"].ToString());
                    sorguo2.Parameters.AddWithValue("@tutar", Math.Round(Convert.ToDouble(row["TUTAR"].ToString()), 2));
                    sorguo2.Parameters.AddWithValue("@orijinaldoviz", row["ORIJINALDOVIZ"].ToString());
                    sorguo2.Parameters.AddWithValue("@orijinaltutar", Math.Round(Convert.ToDouble(row["ORIJINALTUTAR"].ToString()), 2));
                    sorguo2.ExecuteNonQuery();
                }
                else
                {
                    SqlCommand sorguo2 = new SqlCommand("UPDATE #GIDER SET TUTAR = TUTAR + @tutar,ORIJINALTUTAR=ORIJINALTUTAR+ @orijinaltutar Where KOD = @kod ", ANAMENUForm.baglanti);
                    sorguo2.Parameters.AddWithValue("@tutar", Math.Round(Convert.ToDouble(row["TUTAR"].ToString()), 2));
                    sorguo2.Parameters.AddWithValue("@orijinaltutar", Math.Round(Convert.ToDouble(row["ORIJINALTUTAR"].ToString()), 2));
                    sorguo2.Parameters.AddWithValue("@kod", row["KOD"].ToString());
                    sorguo2.ExecuteNonQuery();
                }

            }
            // The merged totals, one row per KOD in code order, become the master table.
            DataTable dt2 = new DataTable();
            SqlDataAdapter da2 = new SqlDataAdapter(" Select * from #GIDER order by KOD", ANAMENUForm.baglanti);
            da2.Fill(dt2);


            // Detail rows use the same filter text but no direction split: current-account rows
            // take CARIADI, while cash and bank rows show their own ACIKLAMA in that column.
            // KURTUTAR starts as a 0.00 placeholder filled in the loop below.
            DataTable dt3 = new DataTable();
            SqlDataAdapter da3 = new SqlDataAdapter("Select KURTUTAR=0.00,TARIH,CARIADI,SUBE,DOVIZ,KASATIP.KOD,KASATIP.ACIKLAMA,SUM(ALACAKTUTAR-BORCTUTAR) as TUTAR From CARIHAR  " +
                "INNER JOIN KASATIP on CARIHAR.MASRAF=KOD   Where MASRAF <>'' and MASRAF is NOT NULL " + ek +
                " group by TARIH,CARIADI,SUBE,DOVIZ,KASATIP.KOD,KASATIP.ACIKLAMA union  Select  KURTUTAR=0.00,TARIH,CARIADI=KASAHAR.ACIKLAMA,SUBE, DOVIZ,KASATIP.KOD, KASATIP.ACIKLAMA, SUM(BORC) as TUTAR from KASAHAR " +
                "INNER JOIN KASATIP on KASAHAR.MASRAF = KOD  Where MASRAF <> '' and BORC > 0 " + ek + " group by TARIH,KASAHAR.ACIKLAMA,SUBE,DOVIZ,KASATIP.KOD,KASATIP.ACIKLAMA" +
                "  union  Select  KURTUTAR=0.00,TARIH,BANKAHAR.ACIKLAMA,SUBE, DOVIZ, KASATIP.KOD, KASATIP.ACIKLAMA, SUM(BORC) as TUTAR from BANKAHAR INNER JOIN KASATIP on BANKAHAR.MASRAF = KOD " +
                "   Where MASRAF <> '' and BORC > 0 " + ek + " group by TARIH,BANKAHAR.ACIKLAMA,SUBE,DOVIZ,KASATIP.KOD,KASATIP.ACIKLAMA", ANAMENUForm.baglanti);
            da3.SelectCommand.Parameters.AddWithValue("@sube", subetxt.Text);
            da3.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1deger);
            da3.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2deger);
            da3.Fill(dt3);



            // Each detail row gets the latest rate of the parameter currency on or before its
            // date, shown with three decimals.
            foreach (DataRow row2 in dt3.Rows)
            {
                hedefdoviz = ANAMENUForm.parametredoviz;
                tarih = row2["TARIH"].ToString();
                orj_ex_hesapla2();

                row2["KURTUTAR"] = string.Format("{0:F3}", hedeffiyat);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt2);
            ds.Tables.Add(dt3);
            // The relation needs unique KOD values in dt2, given by one #GIDER row per code, and
            // every dt3 KOD present in dt2; both hold because both queries use the same ledgers
            // and filters.
            ds.Relations.Add("DETAY", dt2.Columns["KOD"], dt3.Columns["KOD"]);

            // Registers grd2 as the view shown for the DETAY level under each master row.
            satisgrid.LevelTree.Nodes.Add(ds.Relations["DETAY"].RelationName, grd2);

            satisgrid.DataSource = ds.Tables[0];
            satisgrid.DataSource = dt2;
            satisgrid.Refresh();
            satisgrid.RefreshDataSource();
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Only checks that the text parses as a date in the current culture; on failure it warns
        /// and puts focus back in the box.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime date2 = Convert.ToDateTime(tarih1txt.Text);

                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();

                }

            }
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime date2 = Convert.ToDateTime(tarih2txt.Text);

                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the grid's print preview; page settings come from grd_PrintInitialize.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            satisgrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Sets an A4 portrait page with all four margins at 0 for every print of the main view.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.Landscape = false;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }

        /// <summary>
        /// Copies the static subekod from the branch picker only when the dialog returns Yes; any
        /// other result leaves the box unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            suberehber secim = new suberehber();
            if (secim.ShowDialog() == DialogResult.Yes)
            {
               
                subetxt.Text = suberehber.subekod;
            }
        }

        /// <summary>
        /// Checks that the typed branch code exists in SUBE; when no row is read, it warns and
        /// returns focus to the box.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (subetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand masrafkontrol = new SqlCommand("select  * from SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                masrafkontrol.Parameters.AddWithValue("@kod", subetxt.Text);
                SqlDataReader masrafdrkontrol = masrafkontrol.ExecuteReader();
                if (masrafdrkontrol.Read())
                {
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    subetxt.Focus();
                }



            }
        }

        /// <summary>
        /// F2 in the branch box opens the same picker as the button.
        /// </summary>
        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys first: Enter or Down moves to the next control, Up to
        /// the previous one, and Escape closes the form.
        /// </summary>
        private void masraf_raporu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Every typed character is changed to upper case under the current culture, so with a
        /// Turkish culture i becomes İ.
        /// </summary>
        private void masraf_raporu_KeyPress(object sender, KeyPressEventArgs e)
        {
            string SadeceBuyukHarf = e.KeyChar.ToString().ToUpper();
            char[] stringArray = SadeceBuyukHarf.ToCharArray();
            e.KeyChar = stringArray[0];

        }

        /// <summary>
        /// Defaults the range to the current month: the first day, plus one month, minus one day
        /// gives the last day, for example the 30th in a 30-day month.
        /// </summary>
        private void masraf_raporu_Load(object sender, EventArgs e)
        {
            DateTime date = DateTime.Now;
           
            DateTime date2 = new DateTime(date.Year, date.Month, 1);
            DateTime lastday = date2.AddMonths(1).AddDays(-1);

            this.tarih1txt.Text = date2.ToString("dd/MM/yyyy");
            this.tarih2txt.Text = lastday.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Converts tutar from the row currency into the target currency using the latest KURLAR
        /// row on or before tarih. The rate type kurtipi picks the column prefix: "0" gives DA_,
        /// "2" gives EA_, "3" gives ES_, and "1" or anything else gives DS_. Any failure, such as a
        /// missing rate column, is swallowed with the outputs still at the 0 set at the start.
        /// </summary>
        void orj_ex_hesapla()
        {
            try
            {
                kaynakfiyat = 0;
                hedeffiyat = 0;
                orijinaldoviztoplam = 0;
                string kur_yonu = "DS_";
                if (ANAMENUForm.kurtipi == "0")
                {
                    kur_yonu = "DA_";

                }
                else if (ANAMENUForm.kurtipi == "1")
                {
                    kur_yonu = "DS_";

                }
                else if (ANAMENUForm.kurtipi == "2")
                {
                    kur_yonu = "EA_";

                }
                else if (ANAMENUForm.kurtipi == "3")
                {
                    kur_yonu = "ES_";

                }
                else
                {
                    kur_yonu = "DS_";
                }
                // A row with no currency is treated as the parameter currency, which makes source
                // and target the same.
                if (kaynakdoviz == "")
                {
                    kaynakdoviz = ANAMENUForm.parametredoviz;

                }
                if (hedefdoviz == "")
                {
                    hedefdoviz = ANAMENUForm.parametredoviz;

                }
                // With kurtipi "1", a code such as USD becomes the column DS_USD.
                kaynakdoviz = kur_yonu + kaynakdoviz;
                hedefdoviz = kur_yonu + hedefdoviz;
                SqlCommand kurlarkomutu = new SqlCommand("Select TOP 1 " + kolon_adi(kaynakdoviz) + "," + kolon_adi(hedefdoviz) + " From KURLAR   Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                kurlarkomutu.Parameters.AddWithValue("@tarih", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));

                SqlDataReader kurlarreader = kurlarkomutu.ExecuteReader();
                try
                {
                    if (kurlarreader.Read())
                    {
                        kaynakfiyat = Convert.ToDouble(kurlarreader[0].ToString());
                        hedeffiyat = Convert.ToDouble(kurlarreader[1].ToString());

                    }
                }
                finally
                {
                    kurlarreader.Close();
                }

                // Worked example: tutar 100, kaynakfiyat 30 and hedeffiyat 1 give 3000. When
                // KURLAR has no row on or before the date, both prices stay 0 and the total is
                // left at 0 instead of dividing by zero.
                orijinaldoviztoplam = hedeffiyat != 0 ? (tutar * kaynakfiyat) / hedeffiyat : 0;
                // Cleared so the next call does not build on the prefixed codes; an earlier
                // failure skips this step.
                kaynakdoviz = "";
                hedefdoviz = "";

            }
            catch
            {

            }
        }

        /// <summary>
        /// Quotes a column name in brackets and doubles any closing bracket, so A]B becomes [A]]B].
        /// </summary>
        private static string kolon_adi(string ad)
        {
            return "[" + ad.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Looks up only the target currency's rate for tarih, with the same prefix rules as
        /// orj_ex_hesapla, and returns it in hedeffiyat. Unlike orj_ex_hesapla, it has no default
        /// for an empty code, so the caller must set hedefdoviz first. A missing KURLAR row or any
        /// error leaves hedeffiyat at 0.
        /// </summary>
        void orj_ex_hesapla2()
        {
            try
            {
             
                hedeffiyat = 0;
                string kur_yonu = "DS_";
                if (ANAMENUForm.kurtipi == "0")
                {
                    kur_yonu = "DA_";

                }
                else if (ANAMENUForm.kurtipi == "1")
                {
                    kur_yonu = "DS_";

                }
                else if (ANAMENUForm.kurtipi == "2")
                {
                    kur_yonu = "EA_";

                }
                else if (ANAMENUForm.kurtipi == "3")
                {
                    kur_yonu = "ES_";

                }
                else
                {
                    kur_yonu = "DS_";
                }
                
                hedefdoviz = kur_yonu + hedefdoviz;
                SqlCommand kurlarkomutu = new SqlCommand("Select TOP 1 " + kolon_adi(hedefdoviz) + " From KURLAR   Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                kurlarkomutu.Parameters.AddWithValue("@tarih", tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2));

                SqlDataReader kurlarreader = kurlarkomutu.ExecuteReader();
                try
                {
                    if (kurlarreader.Read())
                    {
                        hedeffiyat = Convert.ToDouble(kurlarreader[0].ToString());

                    }
                }
                finally
                {
                    kurlarreader.Close();
                }

                    
                hedefdoviz = "";

            }
            catch
            {

            }
        }
    }


}
