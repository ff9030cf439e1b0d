/*
 * Builds a sales, turnover and profit report for a date range and binds it to the grid. Load fills
 * the date boxes with the current month, and Shown restores the saved column layout before running
 * the first report. Leaving either date box or pressing the show button reruns data_getir.
 * data_getir converts each matching sale or return row into the parameter currency through
 * orj_ex_hesapla and writes the result back to CARIHAR. It then reads the report from three
 * product tables. The loop and orj_ex_hesapla exchange data only through the tarih, kaynakdoviz,
 * hedefdoviz and amount fields, so those must be set before each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraGrid;

namespace FENSAZO
{
    public partial class satis_raporu_kar : Form
    {
        public satis_raporu_kar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Thin wrapper over the kernel32 profile-string calls, bound to the file path set through
        /// IniFile; that path must be set before reading or writing.
        /// </summary>
        public class RWIniFiles
        {
            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);
            private string mvarstrIniFile = "";
            public RWIniFiles() { }

            public string ReadIni(string Section, string Key)
            {
                //Returns String
                StringBuilder temp = new StringBuilder(255);
                // A missing key yields the empty default, and the 255-char buffer truncates longer
                // values; callers that convert the result therefore throw on missing keys.
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, mvarstrIniFile);
                return temp.ToString();
            }
            public void WriteIni(string Section, string Key, string Value)
            {
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }
            public string IniFile
            {
                get
                {
                    return mvarstrIniFile;
                }
                set
                {
                    mvarstrIniFile = value;
                }
            }
        }

        /// <summary>
        /// An invalid date shows a message and returns focus to the box. The report still reloads,
        /// and any error it raises is shown by gosterbtn_Click.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            // "  /  /" is what the masked box shows when empty, so an empty box skips the check
            // and means no lower bound.
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Same as tarih1txt_Leave for the upper bound: an invalid date is reported and refocused,
        /// and the report is still rerun.
        /// </summary>
        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
            gosterbtn_Click(sender, e);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the ribbon print preview of the grid, which uses the print appearance and
            // print options set on grd.
            satisgrid.ShowRibbonPrintPreview();
        }

        private void gosterbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Any database or conversion error from the whole load, including the write-back
                // loop, ends up as a single message box, and the grid keeps its previous data.
                data_getir();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void satis_raporu_kar_Leave(object sender, EventArgs e)
        {
            // Resets both boxes to the first and last day of the current month whenever the form
            // raises Leave; the same computation is in satis_raporu_kar_Load.
            DateTime dtSuanKi = System.DateTime.Now;
            DateTime dtAyBasi = new DateTime(dtSuanKi.Year, dtSuanKi.Month, 1);
            DateTime dtAySonu = dtAyBasi.AddMonths(1).AddDays(-1);

            tarih1txt.Text = dtAyBasi.ToString("dd/MM/yyyy");
            tarih2txt.Text = dtAySonu.ToString("dd/MM/yyyy");
        }

        private void satis_raporu_kar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With KeyPreview on, every typed character is upper-cased before the focused control
            // receives it.
            string sec = e.KeyChar.ToString().ToUpper();
            char[] chr = sec.ToCharArray();
            e.KeyChar = chr[0];
        }

        private void grd_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Saves the moved column's visibility, position and width under keys built from its
            // field name, for satis_raporu_kar_Shown to read back. Both branches write the same
            // three keys.
            string temp = ((DevExpress.XtraGrid.Columns.GridColumn)sender).FieldName.ToString();
            if (!((DevExpress.XtraGrid.Columns.GridColumn)sender).Visible)
            {
                RWIniFiles ini = new RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";

                ini.WriteIni("", "SATIS_KAR_" + temp, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Visible.ToString());
                ini.WriteIni("", "SATIS_KAR_INDEX" + temp, ((DevExpress.XtraGrid.Columns.GridColumn)sender).VisibleIndex.ToString());
                ini.WriteIni("", "SATIS_KAR_WIDTH" + temp, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Width.ToString());
            }
            else
            {
                RWIniFiles ini = new RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";

                ini.WriteIni("", "SATIS_KAR_" + temp, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Visible.ToString());
                ini.WriteIni("", "SATIS_KAR_INDEX" + temp, ((DevExpress.XtraGrid.Columns.GridColumn)sender).VisibleIndex.ToString());
                ini.WriteIni("", "SATIS_KAR_WIDTH" + temp, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Width.ToString());
            }
        }

        private void satis_raporu_kar_Shown(object sender, EventArgs e)
        {
            try
            {
                RWIniFiles ini = new RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";

                // Settings are restored per column in the order visibility, index, width. A
                // missing or unparsable value throws, so the inner catch skips the rest of that
                // column's settings and leaves its designer values.
                foreach (DevExpress.XtraGrid.Columns.GridColumn totalbasarilarcol in ((DevExpress.XtraGrid.Views.Base.ColumnView)satisgrid.Views[0]).Columns)
                {
                    try
                    {
                        grd.Columns[totalbasarilarcol.FieldName.ToString()].Visible = Convert.ToBoolean(ini.ReadIni("", "SATIS_KAR_" + totalbasarilarcol.FieldName.ToString()));
                        grd.Columns[totalbasarilarcol.FieldName.ToString()].VisibleIndex = Convert.ToInt32(ini.ReadIni("", "SATIS_KAR_INDEX" + totalbasarilarcol.FieldName.ToString()));
                        grd.Columns[totalbasarilarcol.FieldName.ToString()].Width = Convert.ToInt32(ini.ReadIni("", "SATIS_KAR_WIDTH" + totalbasarilarcol.FieldName.ToString()));
                    }
                    catch
                    {
                    }
                }

            }
            catch
            {

            }
            // The report loads only after the layout is restored, so the first data binding uses
            // the saved columns.
            gosterbtn_Click(sender, e);
        }

        private void satis_raporu_kar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus to the next control and Up to the previous one, wrapping
            // around; Escape closes the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void data_getir()
        {
            // The shared connection is closed and reopened, so the later commands run on a freshly
            // opened connection whatever state it was left in.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            string tarih1 = "";
            string tarih2 = "";
            // Only rows with HARTIP VS, S or IA that are not flagged CIROSUZ are considered. The
            // same clause filters both the write-back rows and all three report branches.
            string where = "Where HARTIP IN('VS', 'S','IA') and CIROSUZ<>'Y'  ";
            if (tarih1txt.Text != "  /  /")
            {
                // Reorders the masked dd/MM/yyyy text into yyyyMMdd using characters 6–9, 3–4 and
                // 0–1, so TARIH is compared against a sortable string.
                tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                where += " and TARIH >= @tarih1";
            }
            if (tarih2txt.Text != "  /  /")
            {
                tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                where += " and TARIH <= @tarih2";
            }

            DataTable DT = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(" Select * from CARIHAR " + where, ANAMENUForm.baglanti);
            // Both parameters are always added. When a box is empty its value is an empty string
            // and the clause does not reference it.
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            da.Fill(DT);
            // Every matching row whose rate can be read is converted and written back before the
            // report query runs.
            foreach (DataRow dr in DT.Rows)
            {
                
                orijinaldoviztutar = 0;
                orijinaliadetutar = 0;
                kaynakdoviz = dr["DOVIZ"].ToString();
                hedefdoviz = ANAMENUForm.parametredoviz;
                // Returns (IA) take their amount from ALACAKTUTAR and all other types from
                // BORCTUTAR.
                if (dr["HARTIP"].ToString() != "IA")
                {
                    tutar = Convert.ToDouble(dr["BORCTUTAR"].ToString());
                }
                else
                {
                    tutar = Convert.ToDouble(dr["ALACAKTUTAR"].ToString());
                }
                tarih = dr["TARIH"].ToString();
                try
                {
                    orj_ex_hesapla();
                }
                catch
                {
                    // A row whose rate cannot be read keeps its stored amounts.
                    continue;
                }
                // orj_ex_hesapla puts the same converted value into both fields; this keeps it
                // only in the field for the row's type and zeroes the other.
                if (dr["HARTIP"].ToString() != "IA")
                {
                    orijinaliadetutar = 0;
                }
                else
                {
                    orijinaldoviztutar = 0;
                }
                tarih = dr["TARIH"].ToString();
                // Rows are matched by SIRANO. The currency written is the parameter currency, not
                // the row's own DOVIZ, and the amounts are sent as text with three decimals.
                SqlCommand cmd = new SqlCommand(" UPDATE CARIHAR SET ORIJINALDOVIZ=@doviz,ORIJINALDOVIZTUTAR=@doviztutar,ORIJINALIADETUTAR=@iadetutar  Where SIRANO=@sirano ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@doviz", ANAMENUForm.parametredoviz ?? "");
                cmd.Parameters.AddWithValue("@doviztutar", String.Format("{0:F3}", orijinaldoviztutar));
                cmd.Parameters.AddWithValue("@iadetutar", String.Format("{0:F3}", orijinaliadetutar));
                cmd.Parameters.AddWithValue("@sirano", dr["SIRANO"].ToString());
                cmd.ExecuteNonQuery();
            }


            // This filter is appended only to the first branch, so the BARKODSUZ flag affects only
            // the GRAMMAMUL rows.
            string maktarih = " and BARKODSUZ<>'Y' ";
            // Clear drops the rows but keeps the columns from the first query, and the report rows
            // are then filled into the same table.
            DT.Clear();
            // Three branches are combined by UNION: GRAMMAMUL joined on MADEN, URUNMAMUL joined on
            // MADEN and PARTI, and TAS joined on MADEN. Each also joins MUSTERI for the customer
            // name and phone, takes its column names from the first branch, and is ordered by
            // TARIH. NULLIF makes a zero divisor give NULL instead of a division error. In the
            // URUNMAMUL branch, ORIJINALDOVIZTUTAR 300, ADET 2 and MALIYET 100 give KARORAN
            // (150/100)*100-100 = 50. The GRAMMAMUL branch sets both ratios to 0.
            da = new SqlDataAdapter("Select CEPTEL, GRAMMAMUL.TEDARIKCIKODU, CARIHAR.ORIJINALIADETUTAR,CARIHAR.ORIJINALDOVIZTUTAR,CARIHAR.ORIJINALDOVIZ,CARIHAR.SIRANO,CARIHAR.DOVIZ,CARIHAR.GRAM,CARIHAR.BIRIM,TUR='GRAM_MAMUL', \r\nCARIADI, MADEN,PARTI,CARIHAR.ADET,CARIHAR.FIYAT,BORCTUTAR,TARIH,GRAMMAMUL.FIYAT,GRAMMAMUL.CARPAN,GMALIYET =(GRAMMAMUL.FIYAT/GRAMMAMUL.CARPAN)*100,  \r\nMALIYET =(GRAMMAMUL.FIYAT/GRAMMAMUL.CARPAN)*100,KAR = ADET*((GRAMMAMUL.FIYAT) - ((GRAMMAMUL.FIYAT/GRAMMAMUL.CARPAN)*100)),GKAR = ADET*((GRAMMAMUL.FIYAT) - ((GRAMMAMUL.FIYAT/GRAMMAMUL.CARPAN)*100)),KARORAN=0,GKARORAN=0,KOMISYON1   From CARIHAR \r\nINNER JOIN GRAMMAMUL on CARIHAR.MADEN =GRAMMAMUL.KOD  \r\nINNER JOIN MUSTERI on CARIHAR.CARIKOD =MUSTERI.CARIKODU " + where + maktarih +
" Union Select CEPTEL,URUNMAMUL.TEDARIKCIKODU,CARIHAR.ORIJINALIADETUTAR,ORIJINALDOVIZTUTAR=NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0),CARIHAR.ORIJINALDOVIZ,CARIHAR.SIRANO,CARIHAR.DOVIZ,NULLIF(CARIHAR.GRAM,0),CARIHAR.BIRIM,\r\nTUR='URUN_MAMUL',CARIADI,MADEN, CARIHAR.PARTI, CARIHAR.ADET, NULLIF(CARIHAR.FIYAT,0), NULLIF(BORCTUTAR,0), TARIH, NULLIF(URUNMAMUL.MALIYET,0), CARPAN=NULLIF(URUNMAMUL.CARPAN,0), GMAIYET =NULLIF(MALIYET2,0), \r\nMALIYET = NULLIF(MALIYET,0), KAR = ADET * ((NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)/NULLIF(ADET,0)) - ((NULLIF(URUNMAMUL.MALIYET,0)))),\r\nGKAR = ADET * ((NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)/NULLIF(ADET,0)) - ((NULLIF(URUNMAMUL.MALIYET2,0)))),KARORAN=((NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)/NULLIF(ADET,0))/NULLIF(MALIYET,0))*100-100,\r\nGKARORAN=((NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)/NULLIF(ADET,0))/NULLIF(MALIYET2,0))*100-100,KOMISYON1 From CARIHAR  \r\nINNER JOIN URUNMAMUL  on  CARIHAR.MADEN = URUNMAMUL.KOD and CARIHAR.PARTI = URUNMAMUL.PARTI \r\nINNER JOIN MUSTERI on CARIHAR.CARIKOD =MUSTERI.CARIKODU " + where +
    " Union  Select CEPTEL,TAS.TEDARIKCIKODU,CARIHAR.ORIJINALIADETUTAR,ORIJINALDOVIZTUTAR=NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0),CARIHAR.ORIJINALDOVIZ,CARIHAR.SIRANO,CARIHAR.DOVIZ,CARIHAR.GRAM,CARIHAR.BIRIM,TUR='STOK',CARIADI,MADEN, \r\nCARIHAR.PARTI, CARIHAR.ADET, FIYAT=NULLIF(CARIHAR.FIYAT,0), BORCTUTAR=NULLIF(BORCTUTAR,0), TARIH, ALISFIYAT=NULLIF(TAS.ALISFIYAT,0), CARPAN=NULLIF(TAS.CARPAN,0), GMAIYET =ALISFIYAT*GRAM,MALIYET = NULLIF(ALISFIYAT,0)*NULLIF(GRAM,0), KAR = (NULLIF(GRAM,0)*((CARIHAR.ORIJINALDOVIZTUTAR/NULLIF(GRAM,0)))) - (NULLIF(GRAM,0)*(NULLIF(TAS.ALISFIYAT,0))),GKAR = (NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)) - (NULLIF(GRAM,0)*NULLIF(TAS.ALISFIYAT,0)),KARORAN=((NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)/NULLIF(GRAM,0))/NULLIF(ALISFIYAT,0))*100-100,GKARORAN=((NULLIF(CARIHAR.ORIJINALDOVIZTUTAR,0)/NULLIF(GRAM,0))/ALISFIYAT)*100-100,KOMISYON1 From CARIHAR  \r\nINNER JOIN TAS  on  CARIHAR.MADEN = KOD \r\nINNER JOIN MUSTERI on CARIHAR.CARIKOD =MUSTERI.CARIKODU " + where + "  order by CARIHAR.TARIH", ANAMENUForm.baglanti);
            // The union repeats the where clause three times, but each named parameter is supplied
            // once and serves every occurrence.
            da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            da.Fill(DT);

            satisgrid.DataSource = DT;
        }

        /// <summary>
        /// Shared with orj_ex_hesapla as its inputs: a dd/MM/yyyy-style date and the source and
        /// target currency codes, set by the loop in data_getir before each call.
        /// </summary>
        static string tarih = "";
        static string kaynakdoviz = "";
        static string hedefdoviz = "";
        /// <summary>
        /// Results of orj_ex_hesapla (both converted amounts) and its input amount, reset by the
        /// loop for every row.
        /// </summary>
        double orijinaldoviztutar = 0.0;
        double orijinaliadetutar = 0.0;
        double tutar = 0.0;

        private void orj_ex_hesapla()
        {
            try
            {
                double kaynakKUR = 0.0;
                double hedefKUR = 0.0;
                // Turns the row date into yyyyMMdd by character positions, so TARIH must start
                // with dd/MM/yyyy or Substring throws.
                tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);

                string onek = "DS_";
                // kurtipi picks the rate column family: "0" DA_, "2" EA_, "3" ES_, and "1" or
                // anything else DS_.
                if (ANAMENUForm.kurtipi=="0")
                {
                    onek = "DA_";
                }
                else if (ANAMENUForm.kurtipi=="1")
                {
                   onek = "DS_";
                }
                else if (ANAMENUForm.kurtipi=="2")
                {
                    onek = "EA_";
                }
                else if (ANAMENUForm.kurtipi=="3")
                {
                    onek = "ES_";
                }
                else
                {
                    onek = "DS_";
                }
                // A currency X becomes the column name DS_X (or its variant). Trimming and
                // doubling "]" keep the name inside its brackets.
                kaynakdoviz = onek + kaynakdoviz;
                hedefdoviz = onek + hedefdoviz;
                    // Takes the latest KURLAR row dated on or before the transaction, so a date
                    // without its own rate uses the most recent earlier one.
                    SqlCommand cmd = new SqlCommand("Select TOP 1 [" + kaynakdoviz.Trim().Replace("]", "]]") + "],[" + hedefdoviz.Trim().Replace("]", "]]") + "] From KURLAR  " +
                                                     "  Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                cmd.Parameters.AddWithValue("@tarih", tarih);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        kaynakKUR = Convert.ToDouble(dr[0].ToString());
                        hedefKUR = Convert.ToDouble(dr[1].ToString());
                    }
                    else
                    {
                        // With no rate row the amount would be 0 / 0, so the row is left to the
                        // caller as one whose rate cannot be read.
                        throw new InvalidOperationException();
                    }
                    dr.Close();
                }
                // Converts through both rates: an amount of 100 with a source rate of 30 and a
                // target rate of 15 gives 200. A target rate of 0 yields infinity in double
                // arithmetic rather than an exception.
                orijinaldoviztutar = tutar * kaynakKUR / hedefKUR;
                orijinaliadetutar = tutar * kaynakKUR / hedefKUR;


                // Inputs are cleared only on success. On an exception they stay set, but the
                // caller overwrites them before the next call.
                kaynakdoviz = "";
                hedefdoviz = "";
                tarih = "";
            }
            catch
            {
                throw;
            }

        }
        private void satis_raporu_kar_Load(object sender, EventArgs e)
        {
            DateTime dtSuanKi = System.DateTime.Now;
            DateTime dtAyBasi = new DateTime(dtSuanKi.Year, dtSuanKi.Month, 1);
            // The first day of the next month minus one day gives the last day of the current
            // month, whatever its length.
            DateTime dtAySonu = dtAyBasi.AddMonths(1).AddDays(-1);

            tarih1txt.Text = dtAyBasi.ToString("dd/MM/yyyy");
            tarih2txt.Text = dtAySonu.ToString("dd/MM/yyyy");
        }
    }
}
