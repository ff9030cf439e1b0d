/*
 * Lists rows flagged IADE = 'Y' in a grid, either as dated reservation movements or as items still
 * in stock, filtered by branch and date range. On load the form fills the branch list from the
 * SUBE table, sets the date boxes to the current month, preselects branches from an INI file and
 * runs the query. Leaving a date or branch box, toggling the stock checkbox or clicking the show
 * button runs it again. Every query goes through gosterbtn_Click, which uses the shared connection
 * in ANAMENUForm.baglanti, and a nested helper reads INI values through kernel32.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class center_iade : Form
    {
        public center_iade()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the branch text of the last query; being static, it is shared by every open
        /// instance of this form and is overwritten on each run.
        /// </summary>
        static string subesec = "";
        /// <summary>
        /// Builds two filters from the same inputs: sorgu for reservation movements
        /// (REZHAREKET.TARIH) and sorgu2 for stock (URUNMAMUL.FIRSTDATE). Both use the same
        /// parameter names, so one dictionary feeds whichever adapter runs. Any exception is shown
        /// in a message box, and the grid keeps its previous data.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            try
            {
                string sorgu = "";
                string sorgu2 = "";
                Dictionary<string, string> parametreler = new Dictionary<string, string>();
                subesec = subetxt.Text;
                if (subesec.Trim() != "")
                {
                    // Each comma-separated branch gets its own parameter, so "A,B" becomes
                    // IN(@sube0,@sube1). Pieces are trimmed of the space the box puts after a comma.
                    string[] subeler = subesec.Split(',');
                    string[] adlar = new string[subeler.Length];
                    for (int i = 0; i < subeler.Length; i++)
                    {
                        adlar[i] = "@sube" + i;
                        parametreler[adlar[i]] = subeler[i].Trim();
                    }
                    sorgu = "Where   REZERVASYON.SUBE  IN(" + string.Join(",", adlar) + ")";
                    sorgu2 = " Where STOKDUR.SUBE IN(" + string.Join(",", adlar) + ")";
                }

                // The masked box reads "  /  /" when no digits are typed, which the code treats as
                // no lower bound.
                if (tarih1txt.Text != "  /  /")
                {
                    // Reorders dd/MM/yyyy into a yyyyMMdd string, so "ab/cd/efgh" becomes
                    // "efghcdab", and passes it as a string parameter.
                    parametreler["@tarih1"] = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                    sorgu = (sorgu != "" ? sorgu + " and" : " Where") + " REZHAREKET.TARIH >= @tarih1";
                }

                if (tarih2txt.Text != "  /  /")
                {
                    parametreler["@tarih2"] = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                    sorgu = (sorgu != "" ? sorgu + " and" : " Where") + " REZHAREKET.TARIH <= @tarih2";
                }
                // The stock filter reuses @tarih1 from above, so this check must stay after that
                // parameter is added.
                if (tarih1txt.Text != "  /  /")
                {
                    sorgu2 = (sorgu2 != "" ? sorgu2 + " and" : " Where") + " URUNMAMUL.FIRSTDATE >= @tarih1";
                }

                if (tarih2txt.Text != "  /  /")
                {
                    sorgu2 = (sorgu2 != "" ? sorgu2 + " and" : " Where") + " URUNMAMUL.FIRSTDATE <= @tarih2";
                }

                DataTable dt = new DataTable();
                // When checked, lists stock rows where AGIREN exceeds ACIKAN, with ADET as their
                // difference, instead of reservation movements. For example, 10 and 3 give an ADET
                // of 7.
                if (instok.Checked== true)
                {
                    SqlDataAdapter adpr = new SqlDataAdapter("SELECT TARIH=URUNMAMUL.FIRSTDATE,MADEN=KOD,URUNMAMUL.PARTI,URUNMAMUL.KISAUNVAN,URUNMAMUL.TUR,CINS,URUNMAMUL.AILE,MARKA,URUNMAMUL.GRUP3,URUNMAMUL.ENI,URUNMAMUL.BOYU,URUNMAMUL.METREKARE,ADET=AGIREN-ACIKAN,URUNMAMUL.MALIYET,URUNMAMUL.MALIYET2,EVRAKNO='',URUNMAMUL.DOVIZ,URUNMAMUL.KOD,URUNMAMUL.TEDARIKCIKODU,STOKDUR.SUBE "
                    + "FROM URUNMAMUL JOIN STOKDUR ON KOD = URUNKOD and STOKDUR.PARTI = URUNMAMUL.PARTI " + sorgu2 + " and AGIREN>ACIKAN and IADE ='Y' "
                    + "ORDER BY URUNMAMUL.FIRSTDATE "
                    , ANAMENUForm.baglanti);
                    foreach (KeyValuePair<string, string> parametre in parametreler)
                        adpr.SelectCommand.Parameters.AddWithValue(parametre.Key, parametre.Value);
                    adpr.Fill(dt);
                }
                else
                {
                    // Rows are filtered to IADE = 'Y', so each CASE takes its first branch. IADE
                    // shows EVET, and MALIYET, MALIYET2 and ORIJINALTUTAR (taken from
                    // IADEORIJINALTUTAR) are negated. A cost of 120 shows as -120, and the footer
                    // sums total these negative values.
                    SqlDataAdapter adp = new SqlDataAdapter("Select IADE =  CASE WHEN IADE='Y' Then  'EVET' else  'HAYIR'  end,ACENTA,ALTACENTA,ALTACENTA2, REZERVASYON.REHBER,REZHAREKET.TARIH,MADEN,URUNMAMUL.PARTI," +
                                                                  "URUNMAMUL.KISAUNVAN,URUNMAMUL.TUR,URUNMAMUL.CINS,URUNMAMUL.AILE,MARKA,URUNMAMUL.GRUP3,URUNMAMUL.ENI,URUNMAMUL.BOYU,URUNMAMUL.METREKARE,REZHAREKET.ADET," +
                                                     "MALIYET =  CASE WHEN IADE='Y' Then  URUNMAMUL.MALIYET *-1 else  URUNMAMUL.MALIYET  end," +
                                                     "MALIYET2 = CASE WHEN IADE = 'Y' Then  URUNMAMUL.MALIYET2 * -1 else URUNMAMUL.MALIYET2 end, ORIJINALTUTAR =  CASE WHEN IADE='Y' Then  IADEORIJINALTUTAR *-1  else  ORIJINALTUTAR end,"+
                                                                  " EVRAKNO,URUNMAMUL.DOVIZ,REZHAREKET.KOD,URUNMAMUL.TEDARIKCIKODU,REZHAREKET.SUBE " +
                                                                  "From REZHAREKET JOIN URUNMAMUL on MADEN = URUNMAMUL.KOD and REZHAREKET.PARTI = URUNMAMUL.PARTI  INNER JOIN REZERVASYON ON REZHAREKET.KOD= REZERVASYON.KOD   "  + sorgu + " and IADE ='Y' ORDER BY REZHAREKET.TARIH ", ANAMENUForm.baglanti);
                    foreach (KeyValuePair<string, string> parametre in parametreler)
                        adp.SelectCommand.Parameters.AddWithValue(parametre.Key, parametre.Value);
                    adp.Fill(dt);
                }
                // Both queries alias their columns to the FieldName values of grd, so either
                // result binds to the same view. Columns missing from the stock result, such as
                // IADE, ACENTA or ORIJINALTUTAR, show empty.
                musterigrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the typed date with Convert.ToDateTime, which parses with the current culture. On
        /// failure it warns and refocuses the box, but it still runs the query below.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih1txt.Text);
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
        /// Same check as tarih1txt_Leave, applied to the upper bound.
        /// </summary>
        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih2txt.Text);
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
        /// Switching between stock and movement mode reloads the grid at once.
        /// </summary>
        private void instok_CheckedChanged(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        private void subetxt_Leave(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress ribbon print preview; page setup comes from
            // grd_PrintInitialize.
            musterigrid.ShowRibbonPrintPreview();
        }

        private void center_iade_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            DataTable tis = new DataTable();
            // Fills the branch picker with every KOD from SUBE; the INI value set later selects
            // among these items.
            SqlCommand subekomut = new SqlCommand("Select KOD From SUBE ", ANAMENUForm.baglanti);
            SqlDataAdapter subeadaptor = new SqlDataAdapter(subekomut);
            subeadaptor.Fill(tis);
            foreach (DataRow dr in tis.Rows)
            {
                subetxt.Properties.Items.Add(dr[0].ToString());
            }
            tis.Clear();
            ///TARİH
            DateTime simdikiTarih = DateTime.Now;
            DateTime ilkGun = new DateTime(simdikiTarih.Year, simdikiTarih.Month, 1);
            // Last day of the month is the first day plus one month minus one day, so the 1st of a
            // 30-day month gives the 30th.
            DateTime sonGun = ilkGun.AddMonths(1).AddDays(-1);

            // Setting Text in code does not raise Leave, so the query runs only once, at the end
            // of Load.
            tarih1txt.Text = ilkGun.ToString("dd/MM/yyyy");
            tarih2txt.Text = sonGun.ToString("dd/MM/yyyy");
            RWIniFiles read_ini = new RWIniFiles();
            read_ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // Preselects branches from the CIRO_SUBE key of FENSAZO.INI in the program folder.
            subetxt.EditValue = read_ini.ReadIni("", "CIRO_SUBE");

            gosterbtn_Click(sender, e);
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Sets landscape A4 with every margin at zero for the printout of grd.
            DevExpress.XtraPrinting.PrintingSystemBase pr = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            pr.PageSettings.Landscape = true;
            pr.PageSettings.PaperName = "A4";
            pr.PageSettings.LeftMargin = 0;
            pr.PageSettings.RightMargin = 0;
            pr.PageSettings.TopMargin = 0;
            pr.PageSettings.BottomMargin = 0;

        }
        /// <summary>
        /// Wraps the kernel32 profile-string functions for a single INI path; IniFile must be set
        /// before ReadIni or WriteIni is called.
        /// </summary>
        public class RWIniFiles

        {

            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);



            private string mvarstrIniFile = "";



            public RWIniFiles()
            {
            }



            /// <summary>
            /// Reads into a 255-character buffer, so longer values come back cut short, and a
            /// missing key yields the empty default.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                StringBuilder strSB = new StringBuilder(255);
                int i = GetPrivateProfileString(Section, Key, "", strSB, 255, mvarstrIniFile);
                return strSB.ToString();
            }



            public void WriteIni(string Section, string Key, string Value)
            {
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }



            /// <summary>
            /// Path passed to both kernel32 calls; it stays empty until assigned.
            /// </summary>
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
    }
}
