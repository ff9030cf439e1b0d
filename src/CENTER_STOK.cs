/*
 * A stock listing form that fills a branch checklist from the SUBE table on load, sets the date
 * boxes to the current month and restores a saved branch selection from FENSAZO.INI before running
 * the first query. gosterbtn_Click turns the branch and date inputs into a WHERE clause, runs one
 * of two queries on the shared ANAMENUForm.baglanti connection, and binds the result to the grid.
 * Leaving a date box or the branch box, or toggling the checkbox, reruns that query. Grid column
 * visibility, order and width are written to the same INI file whenever a column moves, and are
 * read back in Shown, which fires after Load has already filled the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace FENSAZO
{
    public partial class CENTER_STOK : Form
    {
        public CENTER_STOK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps the Win32 private-profile calls for one INI file. IniFile must be set before
        /// ReadIni or WriteIni is called, because the path starts out empty.
        /// </summary>
        public class RWIniFiles
        {
            string mvarstrIniFile = "";

            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

            public RWIniFiles()
            {

            }
            /// <summary>
            /// Uses a 255-character buffer, so a value comes back as at most 254 characters. A
            /// missing key returns the default, which is an empty string here.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
                int i = GetPrivateProfileString(Section, Key, "", temp, 255, mvarstrIniFile);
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

        /// <summary>
        /// Opens the connection if needed, then loads branch codes, date defaults and the saved
        /// branch before the first query runs.
        /// </summary>
        private void CENTER_STOK_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            //şube
            DataTable dtsube = new DataTable();
            SqlCommand cmdsube = new SqlCommand("Select KOD From SUBE ", ANAMENUForm.baglanti);
            SqlDataAdapter aprsube = new SqlDataAdapter(cmdsube);
            aprsube.Fill(dtsube);


            foreach (DataRow Dr in dtsube.Rows)
            {
                subetxt.Properties.Items.Add(Dr[0].ToString());
            }
            // The codes have already been copied into the combo items, so clearing the table does
            // not empty the list.
            dtsube.Clear();



            // Builds the first and last day of the current month. In a 30-day month, dtlk is day
            // 1, adding a month gives day 1 of the next month, and subtracting one day gives day
            // 30.
            DateTime today = DateTime.Now;
            DateTime dtlk = new DateTime(today.Year, today.Month, 1);
            DateTime end = dtlk.AddMonths(1).AddDays(-1);



            // The dd/MM/yyyy layout fits the 00/00/0000 mask, which the Substring(6,4), (3,2),
            // (0,2) slicing in gosterbtn_Click relies on.
            tarih1txt.Text = dtlk.ToString("dd/MM/yyyy"); tarih2txt.Text = end.ToString("dd/MM/yyyy");

            RWIniFiles fonk = new RWIniFiles(); fonk.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            // Reads the CIRO_SUBE key that the context-menu item writes. It is empty if nothing
            // was saved, and then no branch filter is applied.
            subetxt.EditValue = fonk.ReadIni("", "CIRO_SUBE");

            gosterbtn_Click(sender, e);
        }
        /// <summary>
        /// Static, so it is shared by every instance of this form. gosterbtn_Click reassigns it on
        /// each run.
        /// </summary>
        static string subesec = "";
        private void CENTER_STOK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus to the next control, Up moves it back, and Escape closes
            // the form.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void CENTER_STOK_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces each typed character with its upper-case form. ToUpper uses the current
            // culture.
            String tus = e.KeyChar.ToString().ToUpper();
            Char[] chars = tus.ToCharArray();
            e.KeyChar = chars[0];
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Page setup for this preview comes from grd_PrintInitialize.
            musterigrid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Builds the filters and runs either the remaining-stock query or the movement query,
        /// depending on instok. Any exception is swallowed, and the grid then keeps its previous
        /// data.
        /// </summary>
        private void gosterbtn_Click(object sender, EventArgs e)
        {

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            try
            {
                string Filter = "";
                string Filter2 = "";
                List<string> subeler = new List<string>();

                #region Şube
                subesec = subetxt.Text.Replace(",", "','");
                // A branch filter is built only when the checked-combo text is non-blank.
                if (subesec.Trim() != "")
                {
                    // Each comma-separated part becomes one named parameter. For example, "A, B"
                    // splits into "A" and " B", is trimmed to "A" and "B", and yields
                    // IN(@sube0,@sube1).
                    string[] parcalar = subetxt.Text.Split(',');
                    List<string> parametreler = new List<string>();
                    for (int k = 0; k < parcalar.Length; k++)
                    {
                        parametreler.Add("@sube" + k);
                        subeler.Add(parcalar[k].Trim());
                    }

                    // Both filters use the same parameter names, so either command can bind them
                    // from subeler. Filter tests REZERVASYON.SUBE and Filter2 tests STOKDUR.SUBE.
                    Filter = "Where  REZERVASYON.SUBE  IN(" + string.Join(",", parametreler) + ")";
                    Filter2 = " Where STOKDUR.SUBE IN(" + string.Join(",", parametreler) + ")";

                }

                #endregion
                // "  /  /" is how an empty 00/00/0000 mask reads. Text in the form DD/MM/YYYY is
                // rearranged into the string YYYYMMDD for the comparison.
                if (tarih1txt.Text != "  /  /") { Filter = (Filter == "" ? " Where " : Filter + " and ") + "REZHAREKET.TARIH >= '" + tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2) + "'"; }
                // The upper date bound is joined to any branch or start-date condition, or starts
                // the Where clause when neither is set.
                if (tarih2txt.Text != "  /  /")
                { Filter = (Filter == "" ? " Where " : Filter + " and ") + "REZHAREKET.TARIH <= '" + tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2) + "'"; }


                // The stock query filters on URUNMAMUL.FIRSTDATE instead of the movement date. Its
                // end date applies with or without a start date.
                if (tarih1txt.Text != "  /  /") { Filter2 = (Filter2 == "" ? " Where " : Filter2 + " and ") + "URUNMAMUL.FIRSTDATE >= '" + tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2) + "'"; }
                if (tarih2txt.Text != "  /  /")
                { Filter2 = (Filter2 == "" ? " Where " : Filter2 + " and ") + "URUNMAMUL.FIRSTDATE <= '" + tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2) + "'"; }

                DataTable dttt = new DataTable();


                // When checked, the stock query filtered by Filter2 runs; otherwise the movement
                // query filtered by Filter runs.
                if (instok.Checked == true)
                {
                    // Only lots with AGIREN greater than ACIKAN are listed, and ADET is that
                    // remainder.
                    SqlDataAdapter adaptor = new SqlDataAdapter("SELECT TARIH=URUNMAMUL.FIRSTDATE,MADEN=KOD,URUNMAMUL.PARTI,URUNMAMUL.KISAUNVAN,URUNMAMUL.TUR,CINS,URUNMAMUL.AILE,MARKA,URUNMAMUL.GRUP3,URUNMAMUL.ENI,URUNMAMUL.BOYU,URUNMAMUL.METREKARE,ADET=AGIREN-ACIKAN,URUNMAMUL.MALIYET,URUNMAMUL.MALIYET2,EVRAKNO='',URUNMAMUL.DOVIZ,URUNMAMUL.KOD,URUNMAMUL.TEDARIKCIKODU,STOKDUR.SUBE FROM URUNMAMUL JOIN STOKDUR ON KOD = URUNKOD and STOKDUR.PARTI = URUNMAMUL.PARTI " + Filter2 + " and AGIREN>ACIKAN ORDER BY URUNMAMUL.FIRSTDATE ", ANAMENUForm.baglanti);
                    // Adds one value per branch, named to match the placeholders in Filter2.
                    for (int k = 0; k < subeler.Count; k++)
                    {
                        adaptor.SelectCommand.Parameters.AddWithValue("@sube" + k, subeler[k]);
                    }
                    adaptor.Fill(dttt);
                }
                else
                {

                    // For rows with IADE='Y', ADET, MALIYET and MALIYET2 are negated and
                    // ORIJINALTUTAR is taken from the negated IADEORIJINALTUTAR, so the footer
                    // sums net out returns. A sale of 3 and a return of 1 sum to an ADET of 2.
                    // IADE is shown as EVET or HAYIR.
                    SqlCommand komut = new SqlCommand("Select IADE =  CASE WHEN IADE='Y' Then  'EVET' else  'HAYIR'  end,ACENTA,ALTACENTA,ALTACENTA2, REZERVASYON.REHBER,REZHAREKET.TARIH,MADEN,URUNMAMUL.PARTI,URUNMAMUL.KISAUNVAN,URUNMAMUL.TUR,URUNMAMUL.CINS,URUNMAMUL.AILE,MARKA,URUNMAMUL.GRUP3,URUNMAMUL.ENI,URUNMAMUL.BOYU,URUNMAMUL.METREKARE,ADET = CASE WHEN IADE='Y' Then  REZHAREKET.ADET *-1 else  REZHAREKET.ADET  end,MALIYET =  CASE WHEN IADE='Y' Then  URUNMAMUL.MALIYET *-1 else  URUNMAMUL.MALIYET  end,MALIYET2 = CASE WHEN IADE = 'Y' Then  URUNMAMUL.MALIYET2 * -1 else URUNMAMUL.MALIYET2 end, ORIJINALTUTAR =  CASE WHEN IADE='Y' Then  IADEORIJINALTUTAR *-1  else  ORIJINALTUTAR end, EVRAKNO,URUNMAMUL.DOVIZ,REZHAREKET.KOD,URUNMAMUL.TEDARIKCIKODU,REZHAREKET.SUBE From REZHAREKET JOIN URUNMAMUL on MADEN = URUNMAMUL.KOD and REZHAREKET.PARTI = URUNMAMUL.PARTI  INNER JOIN REZERVASYON ON REZHAREKET.KOD= REZERVASYON.KOD   " + Filter + " ORDER BY REZHAREKET.TARIH ", ANAMENUForm.baglanti);
                    for (int k = 0; k < subeler.Count; k++)
                    {
                        komut.Parameters.AddWithValue("@sube" + k, subeler[k]);
                    }
                    SqlDataAdapter adaptor = new SqlDataAdapter(komut);
                    adaptor.Fill(dttt);

                }

                // A new table is bound on every run. grd columns pick up the result columns by
                // FieldName, and the footer sums are recomputed.
                musterigrid.DataSource = dttt;

            }
            catch { }
        }

        /// <summary>
        /// Validates the text with Convert.ToDateTime under the current culture. On failure it
        /// shows a message and refocuses the box, and in every case it then reruns the query.
        /// </summary>
        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    DateTime TARIH1 = Convert.ToDateTime(tarih1txt.Text);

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
        /// Same check as tarih1txt_Leave, applied to the end date.
        /// </summary>
        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime TARIH1 = Convert.ToDateTime(tarih2txt.Text);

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
        /// Prints in landscape on A4 with all four margins set to zero.
        /// </summary>
        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            PrintingSystemBase pSystem = e.PrintingSystem as PrintingSystemBase;
            pSystem.PageSettings.Landscape = true;
            pSystem.PageSettings.PaperName = "A4";
            pSystem.PageSettings.LeftMargin = 0;
            pSystem.PageSettings.RightMargin = 0;

            pSystem.PageSettings.TopMargin = 0;
            pSystem.PageSettings.BottomMargin = 0;
        }

        /// <summary>
        /// Both branches write the same three keys, named by prefix plus FieldName. For ADET they
        /// are CENTER_STOK_GRD_ADET, CENTER_STOK_GRD_INDEXADET and CENTER_STOK_GRD_WIDTHADET. The
        /// sender must be a GridColumn for the casts to succeed.
        /// </summary>
        private void grd_ColumnPositionChanged(object sender, EventArgs e)
        {
            string name = ((GridColumn)sender).FieldName.ToString();

            if (((GridColumn)sender).Visible == false)
            {
                RWIniFiles fonk = new RWIniFiles();
                fonk.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                fonk.WriteIni("", "CENTER_STOK_GRD_" + name, ((GridColumn)sender).Visible.ToString());
                fonk.WriteIni("", "CENTER_STOK_GRD_INDEX" + name, ((GridColumn)sender).VisibleIndex.ToString());
                fonk.WriteIni("", "CENTER_STOK_GRD_WIDTH" + name, ((GridColumn)sender).Width.ToString());

            }
            else
            {

                RWIniFiles fonks = new RWIniFiles();
                fonks.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                fonks.WriteIni("", "CENTER_STOK_GRD_" + name, ((GridColumn)sender).Visible.ToString());
                fonks.WriteIni("", "CENTER_STOK_GRD_INDEX" + name, ((GridColumn)sender).VisibleIndex.ToString());
                fonks.WriteIni("", "CENTER_STOK_GRD_WIDTH" + name, ((GridColumn)sender).Width.ToString());

            }
        }

        /// <summary>
        /// Restores the layout saved by grd_ColumnPositionChanged. Views[0] is grd because it was
        /// added to ViewCollection first.
        /// </summary>
        private void CENTER_STOK_Shown(object sender, EventArgs e)
        {
            try
            {
                RWIniFiles fonk = new RWIniFiles();
                fonk.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                foreach (GridColumn col in ((DevExpress.XtraGrid.Views.Base.ColumnView)musterigrid.Views[0]).Columns)
                {
                    // A missing key reads as an empty string, which makes Convert throw. The inner
                    // catch then skips the rest of that column's settings and leaves its designer
                    // values in place.
                    try
                    {
                        grd.Columns[col.FieldName.ToString()].Visible = Convert.ToBoolean(fonk.ReadIni("", "CENTER_STOK_GRD_" + col.FieldName.ToString()));
                        grd.Columns[col.FieldName.ToString()].VisibleIndex = Convert.ToInt32(fonk.ReadIni("", "CENTER_STOK_GRD_INDEX" + col.FieldName.ToString()));
                        grd.Columns[col.FieldName.ToString()].Width = Convert.ToInt32(fonk.ReadIni("", "CENTER_STOK_GRD_WIDTH" + col.FieldName.ToString()));
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Switching between stock and movement mode requeries at once.
        /// </summary>
        private void instok_CheckedChanged(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }

        /// <summary>
        /// Clears the saved branch, so the next Load starts with no branch filter, and hides this
        /// button.
        /// </summary>
        private void sabitle_sube_Click(object sender, EventArgs e)
        {
            RWIniFiles fonk = new RWIniFiles(); fonk.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            fonk.WriteIni("", "CIRO_SUBE", "");
            sabitle_sube.Visible = false;
        }

        /// <summary>
        /// Saves the current branch text under CIRO_SUBE for Load to restore on the next open, and
        /// shows the clear button again.
        /// </summary>
        private void gününTarihiniSabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RWIniFiles fonk = new RWIniFiles(); fonk.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            fonk.WriteIni("", "CIRO_SUBE", subetxt.Text);
            sabitle_sube.Visible = true;
        }

        /// <summary>
        /// Requeries with the edited branch selection as soon as focus leaves the box.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            gosterbtn_Click(sender, e);
        }
    }
}
