/*
 * Lists order lines joined to their headers for a date range and prices each line in the currency
 * configured in ANAMENUForm. data_getir builds and runs the main query, then looks up each row's
 * unit data and calls orj_ex_hesapla to convert the line total. The two share the static fields
 * declared below rather than passing values. Grid column visibility, order and width are saved to
 * FENSAZO.INI through RWIniFiles when a column moves and restored when the form is shown. The form
 * sets the current month's range on load, and it reloads when either date box loses focus.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Printing;
namespace FENSAZO
{
    public partial class siparis_stok : Form
    {

        public siparis_stok()
        {
            InitializeComponent();
        }
        /// <summary>
        /// data_getir fills kaynakdoviz, hedefdoviz and tutar for one row, and orj_ex_hesapla reads
        /// them and writes orijinaldoviztoplam. Because these are static, every instance of this
        /// form shares them.
        /// </summary>
        static string kaynakdoviz="";
        static string hedefdoviz="";
        static string doviz = "";
        static double tutar = 0;
        static double orijinaldoviztoplam = 0;
        static double carpan = 0;
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            satisgrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Converts tutar from the kaynakdoviz currency into the hedefdoviz currency using the
        /// latest KURLAR row. Any exception is swallowed, so orijinaldoviztoplam keeps the value it
        /// had before the call, which data_getir resets to 0 for each row.
        /// </summary>
        void orj_ex_hesapla()
        {
            try { 
            double anadoviz = 0;
            double paradoviz = 0;
            string kurformat = "DS_";
            // kurtipi picks the rate column family: "0" gives DA_, "2" gives EA_, "3" gives ES_,
            // and "1" or any other value gives DS_.
            if (ANAMENUForm.kurtipi == "0")
                kurformat = "DA_";
            else if (ANAMENUForm.kurtipi == "1")
                kurformat = "DS_";
            else if (ANAMENUForm.kurtipi == "2")
                kurformat = "EA_";
            else if (ANAMENUForm.kurtipi == "3")
                kurformat = "ES_";
            else
                kurformat = "DS_";
            // The prefix is joined to the currency codes to make column names such as DS_ plus the
            // code. Both fields are cleared at the end, so a later call will not stack a second
            // prefix.
            kaynakdoviz = kurformat + kaynakdoviz;
            hedefdoviz = kurformat + hedefdoviz;
                // The column names can't be passed as parameters, so they are bracket-quoted with
                // any ] doubled. TOP 1 with order by TARIH desc picks the newest rate row on or
                // before today.
                SqlCommand komut = new SqlCommand("Select TOP 1 [" + kaynakdoviz.Replace("]", "]]") + "],[" + hedefdoviz.Replace("]", "]]") +
            "] From KURLAR   Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                using (SqlDataReader dr = komut.ExecuteReader())
                {
               if (dr.Read())
                {
                anadoviz = Convert.ToDouble(dr[0].ToString());
                paradoviz = Convert.ToDouble(dr[1].ToString());
                }
                dr.Close();
                }
                // The amount is carried through the source rate and then divided by the target
                // rate. For example, tutar 100, source rate 30 and target rate 40 give 100*30/40 =
                // 75. A zero target rate, or no rate row at all, gives 0.
                orijinaldoviztoplam = paradoviz != 0 ? (tutar*anadoviz)/paradoviz : 0;
                kaynakdoviz = "";
                hedefdoviz = "";
            }
            catch { }
        }

        /// <summary>
        /// Loads the order lines for the date boxes into the grid and fills ORIJINALTUTAR for each
        /// row.
        /// </summary>
        void data_getir()
        {
            // Closing and then reopening the shared connection leaves it open whatever state it
            // was in before.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string sql = "";
            string tarih1 = "";
            string tarih2 = "";
            // "  /  /" is the text of an empty 00/00/0000 mask, so each bound is added only when
            // its box holds a date.
            if (tarih1txt.Text!="  /  /")
            {
                // Characters 6–9, 3–4 and 0–1 of dd/MM/yyyy are rearranged into yyyyMMdd to
                // compare with TARIH.
                tarih1 = tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2);
                sql = " Where SIPARISBASLIK.TARIH >= @tarih1";
            }
            if (tarih2txt.Text!="  /  /")
            {
                tarih2 = tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2);
                if (sql =="")
                    sql = " Where SIPARISBASLIK.TARIH <= @tarih2";
                else
                sql=sql+ " and SIPARISBASLIK.TARIH <= @tarih2";
            }
            DataTable dt = new DataTable();
            // ORIJINALDOVIZ is set to the configured currency for every row, and ORIJINALTUTAR
            // starts at 0.00 until the loop fills it. KAPALI codes Y, N and B become KAPALI, AÇIK
            // and BEKLEME, and any other code becomes null.
            SqlDataAdapter da = new SqlDataAdapter(" Select  ORIJINALDOVIZ=@doviz,ORIJINALTUTAR=0.00,FISNO,PARTI,CARIKOD,KISAUNVAN,HAVUZDETAY.TARIH,URUNKOD,HAVUZDETAY.ACIKLAMA,GRAM,GELYER,MILYEM,HAVUZDETAY.USERID,HAVUZDETAY.TARIH,SAAT,KAPALI = case KAPALI When'Y' Then 'KAPALI' else case KAPALI When 'N' then 'AÇIK' else case KAPALI When 'B' then 'BEKLEME' end end end,YENIDEPARTMAN,GELTARIH,ONAY,KAPANMATARIHI,TUR,FATURANO,DURUM From HAVUZDETAY INNER JOIN SIPARISBASLIK on FISNO =SIPARISNO and SIPARISPARTI= PARTI  " + sql + "   order by SIPARISNO desc", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@doviz", "" + ANAMENUForm.parametredoviz);
            if (tarih1 != "")
                da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1);
            if (tarih2 != "")
                da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2);
            da.Fill(dt);
// Each row runs its own queries on the shared connection. Every reader is closed before the next
// command, because an open reader would block the next ExecuteReader on that connection.
foreach(DataRow row in dt.Rows)
                {
                // The shared fields are reset first, so a product with no match prices at 0 rather
                // than inheriting the previous row's values.
                carpan = 0;
                 tutar = 0;
                orijinaldoviztoplam = 0;
                doviz = "";
                // STOK rows are priced from TAS, and all other rows are priced from GRAMMAMUL.
                if (row["DURUM"].ToString()=="STOK")
                {
                    SqlCommand komut = new SqlCommand("Select CARPAN,ALISFIYAT,DOVIZ from TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kod", row["URUNKOD"]?.ToString() ?? "");
                    SqlDataReader dr = komut.ExecuteReader();
                    if (dr.Read())
                    {
                        carpan = Convert.ToDouble(dr[0].ToString());
                        tutar = Convert.ToDouble(dr[1].ToString());
                        doviz = dr[2].ToString();
                    }
                    dr.Close();
                    // Unit price times grams. For example, ALISFIYAT 2 and GRAM 10 give 20.
                    tutar = tutar * Convert.ToDouble(row["GRAM"]);
                }
                else
                {
                    SqlCommand komut = new SqlCommand("Select MILYEM,ISCILIK,STKBRM from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kod", row["URUNKOD"]?.ToString() ?? "");
                    SqlDataReader dr = komut.ExecuteReader();
                    if (dr.Read())
                    {
                        carpan = Convert.ToDouble(dr[0].ToString());
                        tutar = Convert.ToDouble(dr[1].ToString());
                        doviz = dr[2].ToString();
                    }
                    dr.Close();
                    // ISCILIK plus MILYEM, times grams. For example, (1.5 + 0.5) * 10 = 20.
                    tutar = (tutar + carpan) * Convert.ToDouble(row["GRAM"]);
                }
                kaynakdoviz = doviz;
                hedefdoviz = row["ORIJINALDOVIZ"].ToString();
                orj_ex_hesapla();
                // The converted total is written as a two-decimal string into the row's
                // ORIJINALTUTAR field.
                row["ORIJINALTUTAR"] = string.Format("{0:F2}",orijinaldoviztoplam);
            }
            satisgrid.DataSource = dt;
        }
        private void gosterbtn_Click(object sender, EventArgs e)
        {
            try
            {
                data_getir();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ANAMENUForm.hatamesaji + ex);
            }
        }

        /// <summary>
        /// Saves the moved column's visibility, visible index and width to the empty section of
        /// FENSAZO.INI, under keys made from SIPARIS_STOK_GRD_ and the field name.
        /// siparis_stok_Shown reads the same keys back.
        /// </summary>
        private void grd_ColumnPositionChanged(object sender, EventArgs e)
        {
            string columnname = ((DevExpress.XtraGrid.Columns.GridColumn)sender).FieldName.ToString();
            if (((DevExpress.XtraGrid.Columns.GridColumn)sender).Visible == false)
            {
                RWIniFiles INIF = new RWIniFiles();
                INIF.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                INIF.WriteIni("", "SIPARIS_STOK_GRD_" + columnname, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Visible.ToString());
                INIF.WriteIni("", "SIPARIS_STOK_GRD_INDEX" + columnname, ((DevExpress.XtraGrid.Columns.GridColumn)sender).VisibleIndex.ToString());
                INIF.WriteIni("", "SIPARIS_STOK_GRD_WIDTH" + columnname, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Width.ToString());
            }
            else
            {
                RWIniFiles INIF = new RWIniFiles();
                INIF.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                INIF.WriteIni("", "SIPARIS_STOK_GRD_" + columnname, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Visible.ToString());
                INIF.WriteIni("", "SIPARIS_STOK_GRD_INDEX" + columnname, ((DevExpress.XtraGrid.Columns.GridColumn)sender).VisibleIndex.ToString());
                INIF.WriteIni("", "SIPARIS_STOK_GRD_WIDTH" + columnname, ((DevExpress.XtraGrid.Columns.GridColumn)sender).Width.ToString());
            }
        }

        private void siparis_stok_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach it before the focused control
            // does. Enter and Down move focus forward, Up moves it back, and Escape closes the
            // form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Restores each column's saved layout. A missing key reads as "", which makes the
        /// conversion throw, and the inner catch then skips the remaining settings for that column
        /// only.
        /// </summary>
        private void siparis_stok_Shown(object sender, EventArgs e)
        {
            try
            {
                RWIniFiles INIF = new RWIniFiles();
                INIF.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in ((DevExpress.XtraGrid.Views.Base.ColumnView)satisgrid.Views[0]).Columns)
                {
                    try
                    {
                        grd.Columns[column.FieldName.ToString()].Visible = Convert.ToBoolean(INIF.ReadIni("", "SIPARIS_STOK_GRD_" + column.FieldName.ToString()));
                        grd.Columns[column.FieldName.ToString()].VisibleIndex = Convert.ToInt32(INIF.ReadIni("", "SIPARIS_STOK_GRD_INDEX" + column.FieldName.ToString()));
                        grd.Columns[column.FieldName.ToString()].Width = Convert.ToInt32(INIF.ReadIni("", "SIPARIS_STOK_GRD_WIDTH" + column.FieldName.ToString()));
                    }
                    catch { }
                }
            }
            catch { }

        }

        private void siparis_stok_Load(object sender, EventArgs e)
        {
            DateTime İlkTarih = DateTime.Now;
            // The range runs from the first day of the current month to the day before the first
            // of the next month. The form then loads at once with this range.
            DateTime Date1 = new DateTime(İlkTarih.Year, İlkTarih.Month, 1);
            DateTime sonTarih = Date1.AddMonths(1).AddDays(-1);
            tarih1txt.Text = Date1.ToString("dd/MM/yyyy");
            tarih2txt.Text = sonTarih.ToString("dd/MM/yyyy");
            gosterbtn_Click(sender, e);
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Reads and writes INI keys through the kernel32 profile-string functions, using the path
        /// held in IniFile.
        /// </summary>
        public class RWIniFiles
        {
            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key,
                string val, string filePath);
            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key,
                string def, System.Text.StringBuilder retVal, int size, string filePath);

            private string mvarstrIniFile = "";
            public RWIniFiles()
            {
            }

            public string ReadIni(string Section, string Key)
            {
                // Reads at most 255 characters, and returns "" when the key is absent, because
                // that is the default passed in.
                System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
                GetPrivateProfileString(Section, Key, "", temp, 255, mvarstrIniFile);
                return temp.ToString();
            }

            public void WriteIni(string Section, string Key, string Value)
            {
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }

            public string IniFile
            {
                get { return mvarstrIniFile; }
                set { mvarstrIniFile = value; }
            }


        }
    }
    }
