/*
 * Lets the user pick a GRAMMAMUL product from a searchable grid and hands the choice back through
 * public static fields. On load it fills the grid with products joined to summed STOKDUR
 * movements, with the rows limited by the static Tag. Typing on the form feeds the grid's find
 * filter, and moving the focus shows the product's JPEG from the MODEL folder. Enter, double-click
 * or the select button run Sec_Click, which re-reads GRAMMAMUL, copies the focused row's columns
 * into the static fields and closes with DialogResult.Yes. A caller therefore sets Tag, and
 * optionally bultxt, before showing the form, and reads the fields only after a Yes result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using FENSAZO.Classes;
using FENSAZO.Classes.SatisDB;
using TPS.Tr100.Classes;
using FENSAZO.Classes.FonksiyonDB;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    public class grammamul_reh : Form
    {
        /// <summary>
        /// Selection results, written only by Sec_Click from the row whose KOD matches the focused
        /// grid row. They are static, so they keep the last pick across instances and are not
        /// cleared when a later dialog closes without a match.
        /// </summary>
        public static string altinaverajgram;
        public static string altinkod;
        public static string altinaciklama;
        public static string altinmilyem;
        public static string altinisdoviz;
        public static string altintur;
        public static string altincins;
        public static string altinaile;
        public static string altinstkbrm;
        public static string altinaciklama2;
        public static string altinaciklama3;
        public static string altinkasa;
        public static string altintakip;
        public static string altinmarka;
        public static string altintakim;
        public static string altinatolye;
        public static string altinuretici;
        public static string altingrup1;
        public static string altingrup2;
        public static string altingrup3;
        public static string altingrup4;
        public static string altiniscilik;
        public static string altinfire;
        public static string altinmodel;
        public static string altintedarikcikodu;
        public static string altinpsade;
        public static string altinpcila;
        public static string altinpmihlama;
        public static string altinpacking1;
        /// <summary>
        /// Tag 1 makes the load query list only rows with BARKODSUZ='Y' and SARRAFIYE='N', and any
        /// other value lists every product. Being static, it stays set for later instances until it
        /// is changed.
        /// </summary>
        public static int Tag; public static double altincarpan;
        public grammamul_reh()
        {
            InitializeComponent();
        }
        #region Sec_Click
        private void Sec_Click(object sender, EventArgs e)
        {

            // The caller receives Yes only when a row matched the focused code.
            DataSet packDs = new DataSet();
            // Reads GRAMMAMUL again here because the result fields need columns the grid query
            // does not carry. The positional indices below follow this column order, so adding or
            // moving a column in this list shifts every assignment.
            SqlCommand packCmd = new SqlCommand("Select KOD,TUR,ACIKLAMA,ISDOVIZ,AVERAJGRAM,MILYEM,STKBRM,ACIKLAMA2,ACIKLAMA3,AILE,CINS,KASA,TAKIP,MARKA,TAKIM,ATOLYE,URETICI,GRUP1,GRUP2,GRUP3,GRUP4,ISCILIK,FIRE,MODEL,TEDARIKCIKODU,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,PACKING1 From GRAMMAMUL", ANAMENUForm.baglanti); SqlDataAdapter snAdp = new SqlDataAdapter(packCmd); snAdp.Fill(packDs);
            // Quotes in the code are doubled for DataTable filter syntax, so a focused KOD of AB'1
            // becomes KOD='AB''1'. With no focused row, Convert.ToString turns the null into an
            // empty string and the filter looks for an empty KOD.
            DataRow[] satir = packDs.Tables[0].Select("KOD='" + Convert.ToString(grd.GetFocusedRowCellValue("KOD")).Replace("'", "''") + "'");
            // With no match the form stays open, DialogResult is left unchanged, and the static
            // fields keep their earlier values.
            if (satir.Length == 0)
                return;
            DialogResult = DialogResult.Yes;
            // If several rows share the code, each pass overwrites the fields, so the last row
            // wins.
            foreach (DataRow dr in satir)
            {
                altinkod = dr[0].ToString();
                altintur = dr[1].ToString();
                altinaciklama = dr[2].ToString();
                altinisdoviz = dr[3].ToString();
                altinaverajgram = dr[4].ToString();
                altinmilyem = dr[5].ToString();
                altinstkbrm = dr[6].ToString();
                altinaciklama2 = dr[7].ToString();
                altinaciklama3 = dr[8].ToString();
                altinaile = dr[9].ToString();
                altincins = dr[10].ToString();
                altinkasa = dr[11].ToString();
                altintakip = dr[12].ToString();
                altinmarka = dr[13].ToString();
                altintakim = dr[14].ToString();
                altinatolye = dr[15].ToString();
                altinuretici = dr[16].ToString();
                altingrup1 = dr[17].ToString();
                altingrup2 = dr[18].ToString();
                altingrup3 = dr[19].ToString();
                altingrup4 = dr[20].ToString();
                altiniscilik = dr[21].ToString();
                altinfire = dr[22].ToString();
                altinmodel = dr[23].ToString();
                altintedarikcikodu = dr[24].ToString();
                altinpsade = dr[25].ToString();
                altinpcila = dr[26].ToString();
                altinpmihlama = dr[27].ToString();
                // Index 29 is PACKING1 in the SELECT list above.
                altinpacking1 = dr[29].ToString();
                // Shows the model picture for the chosen code. A missing or unreadable file is
                // ignored so the selection still completes.
                try
                {
                    FileStream fr = new FileStream(ANAMENUForm.resimpath + "\\MODEL\\" + grd.GetFocusedRowCellValue("KOD") + ".jpg", FileMode.Open, FileAccess.Read);
                    resim.Image = Image.FromStream(fr);
                    fr.Close();
                }
                catch
                {

                }
            }
            // Closes whether or not the picture loaded; the caller sees the Yes result set above.
            Close();

        }
        #endregion
        #region Form_Load
        /// <summary>
        /// Enter on this grid runs the same selection as the select button.
        /// </summary>
        private void carigrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }
        private void altin_rehform_Load(object sender, EventArgs e)
        {
            // Both branches fill the grid from GRAMMAMUL left-joined to STOKDUR, with MEVCUT
            // summing AGIREN-ACIKAN and GRAM summing GGIREN-GCIKAN per product. Because of the
            // left join, a product with no STOKDUR rows still appears, with null sums. Only the
            // Tag 1 branch adds the BARKODSUZ/SARRAFIYE filter.
            if (Tag == 1)
            {
                // Closing before opening lets Open succeed whether the shared connection was left
                // open or closed elsewhere, since SqlConnection.Open throws on a connection that
                // is already open.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dTable = new DataTable();
                SqlCommand cmd = new SqlCommand(" Select KOD,URUNKOD,TAKIP,CARPAN,BIRIM2,GRAMMAMUL.ACIKLAMA,AVERAJGRAM,ISCILIK,BARKODSUZ,SARRAFIYE,GRAMMAMUL.TUR,CINS,AILE,MARKA,SUM(AGIREN-ACIKAN)as MEVCUT,SUM(GGIREN-GCIKAN)as GRAM from GRAMMAMUL LEFT OUTER JOIN STOKDUR on (KOD = URUNKOD) Where BARKODSUZ='Y' and SARRAFIYE='N'  group by KOD,URUNKOD,GRAMMAMUL.ACIKLAMA,AVERAJGRAM,ISCILIK,BARKODSUZ,SARRAFIYE,GRAMMAMUL.TUR,CINS,AILE,MARKA,TAKIP,CARPAN,BIRIM2 order by KOD,LEN(KOD) ", ANAMENUForm.baglanti);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dTable);
                altinrehgrid.DataSource = dTable;

            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dTable = new DataTable();
                SqlCommand cmd = new SqlCommand(" Select KOD,URUNKOD,TAKIP,CARPAN,BIRIM2,GRAMMAMUL.ACIKLAMA,AVERAJGRAM,ISCILIK,BARKODSUZ,SARRAFIYE,GRAMMAMUL.TUR,CINS,AILE,MARKA,SUM(AGIREN-ACIKAN)as MEVCUT,SUM(GGIREN-GCIKAN)as GRAM from GRAMMAMUL LEFT OUTER JOIN STOKDUR on (KOD = URUNKOD)   group by KOD,URUNKOD,GRAMMAMUL.ACIKLAMA,AVERAJGRAM,ISCILIK,BARKODSUZ,SARRAFIYE,GRAMMAMUL.TUR,CINS,AILE,MARKA,TAKIP,CARPAN,BIRIM2 order by KOD, LEN(KOD) ", ANAMENUForm.baglanti);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dTable);
                altinrehgrid.DataSource = dTable;
            }
        }
        #endregion
        #region Program_Kapat
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region altinrehgrid_DoubleClick
        private void altinrehgrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }
        #endregion
        #region Form_KeyDown
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. Outside the
        /// grid, Enter and Down move focus forward and Up moves it back. Escape closes the form,
        /// and Enter also runs the selection from anywhere, the grid included.
        /// </summary>
        private void altin_rehform_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != altinrehgrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            }

            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        /// <summary>
        /// Releases the designer container, which holds the tooltip, behavior manager and context
        /// menu, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region stokdurgrid_DoubleClick
        private void stokdurgrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Sec_Click(sender, e);
        }
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Opens a ribbon print preview of the grid.
            altinrehgrid.ShowRibbonPrintPreview();
        }
        #endregion
        private void detaylıYazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Applies text a caller put into the public bultxt before showing, so the list opens
        /// already searched. Shown fires after Load, so the grid already has its data.
        /// </summary>
        private void grammamul_reh_Shown(object sender, EventArgs e)
        {
            if (bultxt.Text != "")
            {
                this.grd.FindFilterText = bultxt.Text;
            }
        }
        #region resim
        /// <summary>
        /// Hands the focused product's picture path to Process.Start to open it maximized, only if
        /// the file exists. Any failure is swallowed.
        /// </summary>
        private void resim_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + grd.GetFocusedRowCellValue("KOD") + ".jpg"))
                {
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(ANAMENUForm.resimpath + "\\MODEL\\" + grd.GetFocusedRowCellValue("KOD") + ".jpg");
                    startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                    startInfo.Arguments = "arguments";
                    System.Diagnostics.Process.Start(startInfo);
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Builds the find-filter text from keystrokes typed on the form, with each char
        /// upper-cased first. Backspace (char 8) drops the last char, so AB becomes A, and does
        /// nothing on empty text. Other chars are marked handled so the focused control does not
        /// also receive them, and are appended, so typing a then b gives AB. bultxt then mirrors
        /// the filter.
        /// </summary>
        private void grammamul_rehform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string c = e.KeyChar.ToString().ToUpper();
            char[] h = c.ToCharArray();
            e.KeyChar = h[0];
            if (e.KeyChar == (char)8)
            {
                if (grd.FindFilterText.Length > 0)
                {
                    grd.FindFilterText =
                          grd.FindFilterText.Substring(0, grd.FindFilterText.Length - 1);
                }

            }
            else
            {
                e.Handled = true;
                if (grd.FindFilterText == "")
                {
                    grd.FindFilterText = e.KeyChar.ToString();

                }
                else
                    grd.FindFilterText = grd.FindFilterText = grd.FindFilterText + e.KeyChar.ToString();
            }
            bultxt.Text = grd.FindFilterText;
        }

        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);
        }

        /// <summary>
        /// Refreshes the picture box from MODEL\&lt;KOD&gt;.jpg under resimpath whenever the focus
        /// moves, and clears it when no file exists. A load error is swallowed before the
        /// assignment, so the old picture stays.
        /// </summary>
        private void altingrid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                string path = ANAMENUForm.resimpath + "\\MODEL\\" + grd.GetFocusedRowCellValue("KOD") + ".jpg";
                if (File.Exists(path))
                {
                    resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + grd.GetFocusedRowCellValue("KOD") + ".jpg");
                }
                else
                {
                    resim.Image = null;
                    resim.Invalidate();
                }
            }
            catch
            {
            }
        }

        private void altinrehgrid_DoubleClick(object sender, EventArgs e)
        {
            Sec_Click(sender, e);
        }

        /// <summary>
        /// Highlights rows that have stock weight, skipping negative row handles such as group
        /// rows. GRAM is shown with format N3, so with a dot decimal separator a zero sum reads
        /// 0.000 and a null sum from the left join reads empty, and both stay plain. A sum of 12.5
        /// reads 12.500 and turns the row green-yellow.
        /// </summary>
        private void altingrid_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string cellInfo = view.GetRowCellDisplayText(e.RowHandle, view.Columns["GRAM"]);
                if (cellInfo != "0.000" && cellInfo != "")
                {
                    e.Appearance.BackColor = Color.GreenYellow;
                }
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraGrid.GridControl altinrehgrid;
        /// <summary>
        /// The grid's only view. The handlers read KOD from its focused row and drive typed search
        /// through its find filter.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn AVERAJGRAM;
        private DevExpress.XtraGrid.Columns.GridColumn ISCILIK;
        private DevExpress.XtraGrid.Columns.GridColumn SARRAFIYE;
        private DevExpress.XtraGrid.Columns.GridColumn MEVCUT;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraGrid.Columns.GridColumn BARKODSUZ;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn ISDOVIZ;
        private DevExpress.XtraEditors.SimpleButton sec;
        private System.Windows.Forms.PictureBox resim;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn BIRIM;
        private DevExpress.XtraGrid.Columns.GridColumn CARPAN;
        private DevExpress.XtraGrid.Columns.GridColumn BIRIM2;
        private DevExpress.XtraGrid.Columns.GridColumn BARKODSUZ_;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Public so a caller can seed the search text that the Shown handler applies.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit bultxt;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraGrid.Columns.GridColumn AILE;
        private DevExpress.XtraGrid.Columns.GridColumn MARKA;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detaylıYazdırToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;

        /// <summary>
        /// Sets up the grid as read-only with a find panel that is always shown. The BIRIM column
        /// is bound to the TAKIP field, and BARKODSUZ_ shows BARKODSUZ as a checkbox. The grid's
        /// DoubleClick and MouseDoubleClick both lead to Sec_Click, and KeyPreview lets the form's
        /// key handlers run before child controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grammamul_reh));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.altinrehgrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MARKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.AVERAJGRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISDOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISCILIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BARKODSUZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SARRAFIYE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEVCUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.GRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.BIRIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARPAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BIRIM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BARKODSUZ_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.sec = new DevExpress.XtraEditors.SimpleButton();
            this.resim = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bultxt = new DevExpress.XtraEditors.TextEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detaylıYazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.altinrehgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bultxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazılım";
            // 
            // altinrehgrid
            // 
            resources.ApplyResources(this.altinrehgrid, "altinrehgrid");
            this.altinrehgrid.MainView = this.grd;
            this.altinrehgrid.Name = "altinrehgrid";
            this.altinrehgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCheckEdit1});
            this.altinrehgrid.UseEmbeddedNavigator = true;
            this.altinrehgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            this.altinrehgrid.DoubleClick += new System.EventHandler(this.altinrehgrid_DoubleClick);
            this.altinrehgrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Sec_Click);
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KOD,
            this.TUR,
            this.CINS,
            this.AILE,
            this.MARKA,
            this.ACIKLAMA,
            this.AVERAJGRAM,
            this.ISDOVIZ,
            this.ISCILIK,
            this.BARKODSUZ,
            this.SARRAFIYE,
            this.MEVCUT,
            this.GRAM,
            this.BIRIM,
            this.CARPAN,
            this.BIRIM2,
            this.BARKODSUZ_});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.altinrehgrid;
            resources.ApplyResources(this.grd, "grd");
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grd.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.grd.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.grd.OptionsFind.FindNullPrompt = "";
            this.grd.OptionsFind.SearchInPreview = true;
            this.grd.OptionsFind.ShowClearButton = false;
            this.grd.OptionsFind.ShowFindButton = false;
            this.grd.OptionsPrint.PrintFooter = false;
            this.grd.OptionsPrint.PrintGroupFooter = false;
            this.grd.OptionsPrint.PrintVertLines = false;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.grd.OptionsView.AutoCalcPreviewLineCount = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.grd.OptionsView.RowAutoHeight = true;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupedColumns = true;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.altingrid_RowStyle);
            this.grd.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.altingrid_FocusedRowChanged);
            // 
            // KOD
            // 
            resources.ApplyResources(this.KOD, "KOD");
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.OptionsColumn.FixedWidth = true;
            // 
            // TUR
            // 
            resources.ApplyResources(this.TUR, "TUR");
            this.TUR.FieldName = "TUR";
            this.TUR.Name = "TUR";
            // 
            // CINS
            // 
            resources.ApplyResources(this.CINS, "CINS");
            this.CINS.FieldName = "CINS";
            this.CINS.Name = "CINS";
            // 
            // AILE
            // 
            resources.ApplyResources(this.AILE, "AILE");
            this.AILE.FieldName = "AILE";
            this.AILE.Name = "AILE";
            // 
            // MARKA
            // 
            resources.ApplyResources(this.MARKA, "MARKA");
            this.MARKA.FieldName = "MARKA";
            this.MARKA.Name = "MARKA";
            // 
            // ACIKLAMA
            // 
            resources.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.ColumnEdit = this.repositoryItemMemoEdit1;
            this.ACIKLAMA.FieldName = "ACIKLAMA";
            this.ACIKLAMA.Name = "ACIKLAMA";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // AVERAJGRAM
            // 
            resources.ApplyResources(this.AVERAJGRAM, "AVERAJGRAM");
            this.AVERAJGRAM.FieldName = "AVERAJGRAM";
            this.AVERAJGRAM.Name = "AVERAJGRAM";
            // 
            // ISDOVIZ
            // 
            resources.ApplyResources(this.ISDOVIZ, "ISDOVIZ");
            this.ISDOVIZ.FieldName = "ISDOVIZ";
            this.ISDOVIZ.Name = "ISDOVIZ";
            // 
            // ISCILIK
            // 
            resources.ApplyResources(this.ISCILIK, "ISCILIK");
            this.ISCILIK.FieldName = "ISCILIK";
            this.ISCILIK.Name = "ISCILIK";
            // 
            // BARKODSUZ
            // 
            resources.ApplyResources(this.BARKODSUZ, "BARKODSUZ");
            this.BARKODSUZ.FieldName = "BARKODSUZ";
            this.BARKODSUZ.Name = "BARKODSUZ";
            this.BARKODSUZ.OptionsColumn.AllowShowHide = false;
            // 
            // SARRAFIYE
            // 
            resources.ApplyResources(this.SARRAFIYE, "SARRAFIYE");
            this.SARRAFIYE.FieldName = "SARRAFIYE";
            this.SARRAFIYE.Name = "SARRAFIYE";
            this.SARRAFIYE.OptionsColumn.AllowShowHide = false;
            // 
            // MEVCUT
            // 
            resources.ApplyResources(this.MEVCUT, "MEVCUT");
            this.MEVCUT.ColumnEdit = this.repositoryItemCalcEdit2;
            this.MEVCUT.DisplayFormat.FormatString = "{0:N0}";
            this.MEVCUT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MEVCUT.FieldName = "MEVCUT";
            this.MEVCUT.GroupFormat.FormatString = "{0:N0}";
            this.MEVCUT.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MEVCUT.Name = "MEVCUT";
            this.MEVCUT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("MEVCUT.Summary"))), resources.GetString("MEVCUT.Summary1"), resources.GetString("MEVCUT.Summary2"))});
            // 
            // repositoryItemCalcEdit2
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit2.Buttons"))))});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // GRAM
            // 
            resources.ApplyResources(this.GRAM, "GRAM");
            this.GRAM.ColumnEdit = this.repositoryItemCalcEdit3;
            this.GRAM.DisplayFormat.FormatString = "{0:N3}";
            this.GRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GRAM.FieldName = "GRAM";
            this.GRAM.GroupFormat.FormatString = "{0:N3}";
            this.GRAM.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GRAM.Name = "GRAM";
            this.GRAM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("GRAM.Summary"))), resources.GetString("GRAM.Summary1"), resources.GetString("GRAM.Summary2"))});
            // 
            // repositoryItemCalcEdit3
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit3.Buttons"))))});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // BIRIM
            // 
            resources.ApplyResources(this.BIRIM, "BIRIM");
            this.BIRIM.FieldName = "TAKIP";
            this.BIRIM.Name = "BIRIM";
            // 
            // CARPAN
            // 
            resources.ApplyResources(this.CARPAN, "CARPAN");
            this.CARPAN.FieldName = "CARPAN";
            this.CARPAN.Name = "CARPAN";
            // 
            // BIRIM2
            // 
            resources.ApplyResources(this.BIRIM2, "BIRIM2");
            this.BIRIM2.FieldName = "BIRIM2";
            this.BIRIM2.Name = "BIRIM2";
            // 
            // BARKODSUZ_
            // 
            resources.ApplyResources(this.BARKODSUZ_, "BARKODSUZ_");
            this.BARKODSUZ_.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BARKODSUZ_.FieldName = "BARKODSUZ";
            this.BARKODSUZ_.Name = "BARKODSUZ_";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // sec
            // 
            resources.ApplyResources(this.sec, "sec");
            this.sec.Name = "sec";
            this.sec.Click += new System.EventHandler(this.Sec_Click);
            // 
            // resim
            // 
            resources.ApplyResources(this.resim, "resim");
            this.resim.Name = "resim";
            this.resim.TabStop = false;
            this.resim.Click += new System.EventHandler(this.resim_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sec);
            this.panelControl1.Controls.Add(this.resim);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // bultxt
            // 
            resources.ApplyResources(this.bultxt, "bultxt");
            this.bultxt.Name = "bultxt";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detaylıYazdırToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // detaylıYazdırToolStripMenuItem
            // 
            this.detaylıYazdırToolStripMenuItem.Name = "detaylıYazdırToolStripMenuItem";
            resources.ApplyResources(this.detaylıYazdırToolStripMenuItem, "detaylıYazdırToolStripMenuItem");
            this.detaylıYazdırToolStripMenuItem.Click += new System.EventHandler(this.detaylıYazdırToolStripMenuItem_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // grammamul_reh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.bultxt);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.altinrehgrid);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grammamul_reh";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.altin_rehform_Load);
            this.Shown += new System.EventHandler(this.grammamul_reh_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.altin_rehform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grammamul_rehform_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.altinrehgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bultxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
