/*
 * Shows the reservations with their total quantity and sales amount, optionally only today's, and
 * lets the user pick one. On load, the "today only" flag is read from the INI file and data_getir
 * fills the grid. Ticking or unticking the box writes the flag back and reloads the grid. Picking
 * a row by button, double-click or Enter re-reads the reservations, copies the focused KOD and its
 * description into the static fields and closes with DialogResult.Yes. Typed keys build the grid's
 * find text, which is echoed in bultxt. Every query goes through the shared ANAMENUForm.baglanti
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FENSAZO
{
    public partial class center_rez_reh : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by Sec_Click and read by the caller after the dialog closes; being static, they keep
        /// the values of an earlier pick when no row matches.
        /// </summary>
        public static string subekod;
        public static string subeadi;
        public center_rez_reh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wraps the kernel32 INI-file calls; IniFile must be set before ReadIni or WriteIni,
        /// otherwise mvarstrIniFile stays empty.
        /// </summary>
        public class RWIniFiles
        {
            [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
            extern private static long WritePrivateProfileString(string section, string key, string val, string filePath);
            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            extern private static int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
            private string mvarstrIniFile = "";
            public RWIniFiles()
            {
            }

            public string ReadIni(string Section, string Key)
            {
                // Capacity 255 matches the size passed to GetPrivateProfileString, so longer
                // values come back truncated; a missing key yields the default "", giving an empty
                // string.
                System.Text.StringBuilder result = new System.Text.StringBuilder(255);
                GetPrivateProfileString(Section, Key, "", result, 255, mvarstrIniFile);
                return result.ToString();
            }

            public void WriteIni(string Section, string Key, string Value)
            {
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }

            public string IniFile
            {
                set
                {
                    mvarstrIniFile = value;
                }
                get
                {
                    return mvarstrIniFile;
                }
            }
        }

        private void suberehform_Load(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
            // The section name is empty and the stored value is "Y" or "N"; if this changes the
            // check state, stoktxt_CheckedChanged can run and reload before the data_getir call
            // below.
            buguntxt.EditValue = ini.ReadIni("", "REZERVASYON_REH");
            data_getir();
        }

        private void data_getir()
        {
            string ekle;
            // When checked, the WHERE clause compares TARIH to today's date as yyyyMMdd text, so
            // TARIH must be stored in that format to match.
            if(buguntxt.Checked )
            {
                ekle = " Where REZERVASYON.TARIH='"+DateTime.Now .ToString("yyyyMMdd")+"'";
            }
            else
            {
                ekle = "";
            }
            // The shared connection is opened only when closed and is left open afterwards for
            // later queries.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            // The LEFT OUTER JOIN keeps reservations that have no REZHAREKET rows, whose
            // TOPLAMADET and TUTAR come back NULL; grouping on every listed REZERVASYON column
            // gives one row per reservation. Rows are ordered newest TARIH first, then KOD cast to
            // INT descending, so a non-numeric KOD makes the query fail.
            SqlDataAdapter adap = new SqlDataAdapter("Select REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,SUM(REZHAREKET.ADET) as TOPLAMADET,SUM(REZHAREKET.BORCTUTAR) as TUTAR,REZERVASYON.SUBE,REZERVASYON.OTOBUSDOVIZ,REZERVASYON.OTOBUSTUTAR From REZERVASYON  LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD   " + ekle + " group by REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,REZERVASYON.SUBE,REZERVASYON.OTOBUSDOVIZ,REZERVASYON.OTOBUSTUTAR  order by TARIH desc,CAST( REZERVASYON.KOD AS INT )  desc", ANAMENUForm.baglanti);
            adap.Fill(dt);
            rezgrid.DataSource = dt;
            rezgrid.Refresh();
            rezgrid.RefreshDataSource();
            Control.CheckForIllegalCrossThreadCalls = false;

        }


        private void Sec_Click(object sender, EventArgs e)
        {
            // With no focused row nothing happens and the form stays open.
            if (grd.GetFocusedRowCellValue("KOD") == null) return;
            this.DialogResult = DialogResult.Yes;
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            // This query has no date filter and also groups by REZHAREKET.DOVIZ, so one
            // reservation can produce several rows, one per currency; the focused KOD is then
            // looked up in memory.
            cmd.CommandText = "Select REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.ALTACENTA,REZERVASYON.ALTACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,SUM(REZHAREKET.ADET) as TOPLAMADET,SUM(REZHAREKET.BORCTUTAR) as TUTAR,REZHAREKET.DOVIZ/*,SUM(DOVIZTUTAR) as TAHSILAT*/ From REZERVASYON  LEFT OUTER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD /* LEFT OUTER JOIN REZTAHSILAT on REZERVASYON.KOD = REZTAHSILAT.KOD*/    group by REZERVASYON.KOD,REZERVASYON.ACIKLAMA,REZERVASYON.ACIKLAMA2,REZERVASYON.ACENTA,REZERVASYON.ALTACENTA,REZERVASYON.ALTACENTA,REZERVASYON.TARIH,REZERVASYON.SAAT,REZERVASYON.REHBER,REZERVASYON.ULKE,REZERVASYON.SERVIS,REZERVASYON.KAPTAN,REZERVASYON.ALTACENTA,REZERVASYON.FIYAT,REZERVASYON.PAX,REZERVASYON.PAXUCRET,  REZERVASYON.PAXTUTAR,REZERVASYON.AYAKBASTI,REZERVASYON.AYAKBASTITUTAR,REZHAREKET.DOVIZ,REZERVASYON.SUBE  order by REZERVASYON.TARIH desc, CAST( REZERVASYON.KOD AS INT )  desc ";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
            // Doubling single quotes keeps a KOD containing an apostrophe from breaking the
            // DataTable.Select expression.
            DataRow[] sdr = ds.Tables[0].Select("KOD='" + grd.GetFocusedRowCellValue("KOD").ToString().Replace("'", "''") + "'");
            foreach (DataRow dr in sdr)
            {
                // dr[0] is KOD and dr[1] is ACIKLAMA by the SELECT column order, so reordering
                // that list changes what callers receive; with several currency rows the last
                // match wins, but KOD and ACIKLAMA are the same in each.
                subekod = dr[0].ToString();
                subeadi = dr[1].ToString();
            }
            Close();
        }

        private void suberehgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void bul_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter picks the focused row, just as a double-click does.
        /// </summary>
        private void suberehgrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Sec_Click(sender, e);
        }

        private void suberehgrid_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return) Sec_Click(sender, e);
        }

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            Sec_Click(sender, e);
        }

        private void rezreh_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Backspace (char 8) trims the last character, e.g. "ab" becomes "a", and does nothing
            // when the text is already empty; any other character is appended to the find text.
            if (e.KeyChar == (char)8)
            {
                if (grd.FindFilterText.Length > 0)
                {
                    grd.FindFilterText = grd.FindFilterText.Substring(0, grd.FindFilterText.Length - 1);
                }


            }
            else
            {
                if (grd.FindFilterText == "") grd.FindFilterText = e.KeyChar.ToString();
                else grd.FindFilterText = grd.FindFilterText = grd.FindFilterText + e.KeyChar.ToString();
            }


            // bultxt is disabled, so it only displays the text built up here.
            bultxt.Text = grd.FindFilterText;
        }

        private void rezreh_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside the grid, Enter and Down move focus forward and Up moves it back; Escape and
            // Enter are then handled whatever control has focus.
            if (this.ActiveControl != rezgrid)
            {
                if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down)) SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if ((e.KeyCode == Keys.Up)) SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
                

            }
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.Return) Sec_Click(sender, e);
        }

        private void grd_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are group or other non-data rows, which keep their default look.
            if (e.RowHandle < 0) return;

            string tip = "";
            try
            {
                // Reads the formatted summed quantity; if the column lookup throws, tip stays
                // empty and the row is left unstyled.
                tip = View.GetRowCellDisplayText(e.RowHandle, View.Columns["TOPLAMADET"]);
            }
            catch
            {
                tip = "";
            }

            // Rows whose quantity shows as "0", or as empty because the sum is NULL, are left
            // unstyled; any other value, e.g. "3", paints the row GreenYellow.
            if (tip != "0" && tip != "")
            {
                e.Appearance.BackColor = Color.GreenYellow;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
               // The preview reflects the view's current filter, sort and grouping.
               grd.ShowPrintPreview();

        }

        private void stoktxt_CheckedChanged(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles ini = new ANAMENUForm.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
            // Saves "Y" or "N" under the key REZERVASYON_REH in the empty section, then reloads so
            // the date filter takes effect at once.
            ini.WriteIni("", "REZERVASYON_REH", Convert.ToString( buguntxt.EditValue));
            data_getir();

        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            center_rezervasyon txt = new center_rezervasyon();
            // Reloads after the dialog closes, whatever result it returned, so a newly added
            // reservation appears in the list.
            txt.ShowDialog();
            data_getir();
        }

        private void stokİstesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grd.GetFocusedRowCellValue("KOD") == null) return;
            stok_listesiform stk = new stok_listesiform();
            // The focused KOD is put into the stock form's subetxt before the form is shown
            // modally.
            stk.subetxt.Text = grd.GetFocusedRowCellValue("KOD").ToString();
            stk.ShowDialog();

        }
    }
}
