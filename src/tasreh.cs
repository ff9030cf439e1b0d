/*
 * A maximized stone lookup form. On load it fills a grid with the TAS rows plus a CRAT stock
 * figure summed from STOKDUR, and search text narrows the list by KOD or description through a
 * fresh query. Keys typed on the form pass through tasreh_KeyPress, which builds the grid's find
 * text and copies it into bultxt, and bultxt's change handler then runs the filtered query.
 * Double-click, simpleButton3 or Enter runs Sec_Click, which sets DialogResult to Yes, copies the
 * row's TAS values into the static fields and closes the form. The context menu either opens a
 * statement form for the focused KOD or prints one label report per listed row on the user's label
 * printer. Each query goes through the shared ANAMENUForm.baglanti connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Web;

namespace FENSAZO
{
    /// <summary>
    /// The grid's bound DataTable is replaced on every load or search rather than updated in place.
    /// </summary>
    public class tasreh : Form
    {
        
        /// <summary>
        /// tasgrd holds the data binding, and grd is its only view, so row reads and the find
        /// filter go through grd.
        /// </summary>
        private DevExpress.XtraGrid.GridControl tasgrd;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn KOD1;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
        private DevExpress.XtraGrid.Columns.GridColumn KESIM;
        private DevExpress.XtraGrid.Columns.GridColumn RENK;
        private DevExpress.XtraGrid.Columns.GridColumn SAFLIK;
        private DevExpress.XtraGrid.Columns.GridColumn ALISFIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn SATISFIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
        private DevExpress.XtraGrid.Columns.GridColumn SERTIFIKANO;
        private DevExpress.XtraGrid.Columns.GridColumn LABRATUVAR;
        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCIKODU;
        private DevExpress.XtraGrid.Columns.GridColumn ELEKBOYU;
        private DevExpress.XtraGrid.Columns.GridColumn TUR1;
        private DevExpress.XtraGrid.Columns.GridColumn CINS;
        private DevExpress.XtraGrid.Columns.GridColumn AILE;
        private DevExpress.XtraGrid.Columns.GridColumn TAKIPSEKLI1;
        private DevExpress.XtraGrid.Columns.GridColumn KISAKOD1;
        private DevExpress.XtraGrid.Columns.GridColumn PACKING11;
        private DevExpress.XtraGrid.Columns.GridColumn ATAFIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn HAMMADDE;
        private DevExpress.XtraGrid.Columns.GridColumn GRUP1;
        private DevExpress.XtraGrid.Columns.GridColumn GRUP2;
        private DevExpress.XtraGrid.Columns.GridColumn GRUP3;
        private DevExpress.XtraGrid.Columns.GridColumn GRUP4;
        private DevExpress.XtraGrid.Columns.GridColumn CARPAN;
        private DevExpress.XtraGrid.Columns.GridColumn AZAMI;
        private DevExpress.XtraGrid.Columns.GridColumn ASGARI;
        private DevExpress.XtraGrid.Columns.GridColumn SIRANO;
        private DevExpress.XtraGrid.Columns.GridColumn DEPARTMAN;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn CARIKOD;
        private DevExpress.XtraGrid.Columns.GridColumn MAMULCARPAN;
        private DevExpress.XtraGrid.Columns.GridColumn MIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn UZUNLUK;
        private DevExpress.XtraGrid.Columns.GridColumn GENISLIK;
        private DevExpress.XtraGrid.Columns.GridColumn YUKSEKLIK;
        private DevExpress.XtraGrid.Columns.GridColumn PARLAMA;
        private DevExpress.XtraGrid.Columns.GridColumn SIMETRI;
        private DevExpress.XtraGrid.Columns.GridColumn ORANLAR;
        private DevExpress.XtraGrid.Columns.GridColumn FLORASAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        public DevExpress.XtraEditors.TextEdit bultxt;
        public Panel panel1;
        private Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn CRAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem eXTREToolStripMenuItem;
        private ToolStripMenuItem tOPLUETİKETToolStripMenuItem;

        /// <summary>
        /// This changes the Windows default printer for the current user. Other programs see the
        /// change too.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint="SetDefaultPrinter")]
        private static extern bool SetDefaultPrinter(string printerName);

        /// <summary>
        /// Sets the Windows default printer to a fixed name and returns, without creating or
        /// showing this form.
        /// </summary>
        static void Main(string[] args)
        {
            bool isSuccess = SetDefaultPrinter("Microsoft XPS Document Writer");
        }

        /// <summary>
        /// Holds the default printer name read at the start of a label run, so etiket_tas can
        /// switch back to it at the end.
        /// </summary>
        private string defaultprinter = "";
        /// <summary>
        /// Holds the context menu, so Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These statics carry the chosen stone back to the caller after the form closes. Every
        /// instance shares them.
        /// </summary>
        public static string kod = "";
        public static string aciklama = "";
        public static string tur = "";
        public static string packing1 = "";
        public static string doviz = "";
        public static string takipsekli = "";
        public static string kisakod = "";

        /// <summary>
        /// Only builds and wires the controls. The grid stays empty until the Load event runs
        /// tasreh_Load.
        /// </summary>
        public tasreh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also serves as the full reload: bul_TextChanged calls it when the search text becomes
        /// empty, so the grid returns to all stones.
        /// </summary>
        private void tasreh_Load(object sender, EventArgs e) //yüklendiğinde
        {
            // Closing first lets Open succeed whatever state the shared connection was left in,
            // since Open on an already open connection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dd = new DataTable();
            // CRAT is the stock balance times five: with GGIREN summing to 1.2 and GCIKAN to 0.4,
            // CRAT is (1.2 - 0.4) * 5 = 4.000. The left join keeps stones with no STOKDUR rows,
            // and their CRAT comes back NULL. Grouping by every listed TAS column gives one row
            // per stone.
            SqlDataAdapter dp = new SqlDataAdapter(" Select  SUM(GGIREN-GCIKAN)*5 as CRAT,KOD,TAS.ACIKLAMA,KESIM,RENK,SAFLIK,ALISFIYAT ,SATISFIYAT ,DOVIZ,SERTIFIKANO,LABRATUVAR,TEDARIKCIKODU,ELEKBOYU ,TAS.TUR,CINS,AILE,TAKIPSEKLI,KISAKOD,PACKING1,ATAFIYAT,HAMMADDE,GRUP1,GRUP2,GRUP3, GRUP4, TAS.BIRIM2, CARPAN, AZAMI, ASGARI, SIRANO, DEPARTMAN, KISAUNVAN, CARIKOD, MAMULCARPAN, BOY, SERTIFIKA, UZUNLUK, GENISLIK, YUKSEKLIK, MIKTAR, PARLAMA, SIMETRI, ORANLAR, FLORASAN  From TAS LEFT OUTER JOIN STOKDUR on KOD = URUNKOD  group by  KOD,KESIM,TAS.ACIKLAMA, RENK, SAFLIK, ALISFIYAT, SATISFIYAT, DOVIZ, SERTIFIKANO, LABRATUVAR, TEDARIKCIKODU, ELEKBOYU, TAS.TUR, CINS, AILE, TAKIPSEKLI, KISAKOD, PACKING1, ATAFIYAT, HAMMADDE, GRUP1, GRUP2,GRUP3, GRUP4, TAS.BIRIM2, CARPAN, AZAMI, ASGARI, SIRANO, DEPARTMAN, KISAUNVAN, CARIKOD, MAMULCARPAN, BOY, SERTIFIKA, UZUNLUK, GENISLIK, YUKSEKLIK, MIKTAR, PARLAMA, SIMETRI, ORANLAR, FLORASAN order by KOD ", ANAMENUForm.baglanti);
            // Fill uses the already open connection and leaves it open. Binding the new table
            // replaces whatever rows the grid showed.
            dp.Fill(dd);
            tasgrd.DataSource = dd;
        }
        private void bul_TextChanged(object sender, EventArgs e) //arama kutucuğuna bir şey yazıldığında 
        {
            // Only exactly empty text reloads everything. A lone space is still searched, matching
            // any KOD or description that contains a space.
            if (bultxt.Text != "")
            {
                // Same close-then-open step as in tasreh_Load, and it runs on every edit of
                // bultxt.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dd = new DataTable();

                //burası filtreleme
                SqlCommand cmd = new SqlCommand(" Select  SUM(GGIREN-GCIKAN)*5 as CRAT,KOD,TAS.ACIKLAMA,KESIM,RENK,SAFLIK,ALISFIYAT ,SATISFIYAT ,DOVIZ,SERTIFIKANO,LABRATUVAR,TEDARIKCIKODU,ELEKBOYU ,TAS.TUR,CINS,AILE,TAKIPSEKLI,KISAKOD,PACKING1,ATAFIYAT,HAMMADDE,GRUP1,GRUP2,GRUP3, GRUP4, TAS.BIRIM2, CARPAN, AZAMI, ASGARI, SIRANO, DEPARTMAN, KISAUNVAN, CARIKOD, MAMULCARPAN, BOY, SERTIFIKA, UZUNLUK, GENISLIK, YUKSEKLIK, MIKTAR, PARLAMA, SIMETRI, ORANLAR, FLORASAN  From TAS LEFT OUTER JOIN STOKDUR on KOD = URUNKOD   Where KOD  LIKE('%' + @bul + '%') or TAS.ACIKLAMA LIKE('%' + @bul + '%')   group by  KOD,TAS.ACIKLAMA,KESIM, RENK, SAFLIK, ALISFIYAT, SATISFIYAT, DOVIZ, SERTIFIKANO, LABRATUVAR, TEDARIKCIKODU, ELEKBOYU, TAS.TUR, CINS, AILE, TAKIPSEKLI, KISAKOD, PACKING1, ATAFIYAT, HAMMADDE, GRUP1, GRUP2,GRUP3, GRUP4, TAS.BIRIM2, CARPAN, AZAMI, ASGARI, SIRANO, DEPARTMAN, KISAUNVAN, CARIKOD, MAMULCARPAN, BOY, SERTIFIKA, UZUNLUK, GENISLIK, YUKSEKLIK, MIKTAR, PARLAMA, SIMETRI, ORANLAR, FLORASAN order by KOD ", ANAMENUForm.baglanti);
                // The typed text goes in as a parameter, so it is matched as data and not as SQL.
                // LIKE with % on both sides matches it anywhere in KOD or the description, and a
                // typed % or _ still acts as a wildcard.
                cmd.Parameters.AddWithValue("@bul", bultxt.Text);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dd);
                // The query keeps the same column list and grouping as tasreh_Load, so the grid
                // columns and the CRAT highlight behave the same on filtered results.
                tasgrd.DataSource = dd;
            }
            else
            {
                // sender and e are passed through, but tasreh_Load does not read them.
                tasreh_Load(sender, e);
            }
        }

        private void bankorehgrid_CellContentClick(object sender, DataGridViewCellEventArgs e) //hücrelere tıklandığında
        {
            // A click on any cell content picks the focused row straight away, with no second
            // step.
            Sec_Click(sender, e);
        }
        private void bankorehgrid_KeyDown(object sender, KeyEventArgs e) // klavye aşağı basıldığında
        {
            // Enter on the grid selects the focused row.
            if (e.KeyCode == Keys.Return)
                Sec_Click(sender, e);

        }
        private void bankorehgrid_KeyPress(object sender, KeyPressEventArgs e) //hücrelere yazı yazıldığında
        {
            // Typing while the grid has focus moves focus to the search box.
            bultxt.Focus();
        }

        private void grd_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void grd_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // The cast relies on this handler being attached to a GridView, as it is to grd in
            // InitializeComponent.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles belong to group and special rows, which have no cell values.
            if (e.RowHandle >= 0)
            {
                // Display text, not the raw value, is read, so the comparison below sees the
                // formatted string.
                string category = view.GetRowCellDisplayText(e.RowHandle, view.Columns["CRAT"]);
                // The comparison depends on the "{0:N3}" display format of CRAT. A zero balance
                // shows as "0.000", and a NULL sum shows as empty text, so neither row is
                // highlighted. Changing that format changes which rows turn green.
                if (category != "0.000" && category != "")
                {
                    e.Appearance.BackColor = Color.GreenYellow;
                }
            }
        }

        private void eXTREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The static kod must be set before the statement form is created, because that form
            // reads it.
            if (grd.GetFocusedRowCellValue("KOD") == null)
                return;
            // The KOD cell is known to be non-null here, and ToString gives its text for the
            // statement form.
            grammamul_extreform.kod = grd.GetFocusedRowCellValue("KOD").ToString();
            grammamul_extreform extre = new grammamul_extreform();
            // ShowDialog blocks until the statement form closes, so this form keeps the same
            // focused row meanwhile.
            extre.ShowDialog();
        }

        private void tOPLUETİKETToolStripMenuItem_Click(object sender, EventArgs e)
        {
            etiket_tas();
        }
        /// <summary>
        /// Switches the default printer to the current user's label printer, prints one stone
        /// report per grid data row, then sets the old default back. The restore must stay after
        /// the loop.
        /// </summary>
        private void etiket_tas()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The label printer is looked up per user, by CARIKODU equal to the current user id.
            // With no matching row, the default printer is left unchanged.
            SqlCommand cmd2 = new SqlCommand("Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
            cmd2.Parameters.AddWithValue("@carikodu", Convert.ToString(ANAMENUForm.userid) ?? "");
            // A new PrintDocument starts on the current default printer, so this reads that name
            // before any change.
            defaultprinter = new PrintDocument().PrinterSettings.PrinterName;
            SqlDataReader oku = cmd2.ExecuteReader();
            if (oku.Read())
            {
                SetDefaultPrinter(oku["ETIKETYAZICISI"].ToString());
            }
            // The reader must be closed before the adapters below use the same connection, since a
            // SqlConnection allows only one open reader unless multiple active result sets are
            // enabled.
            oku.Close();
            // Only data rows are printed. Handles 0 to DataRowCount - 1 follow the current view
            // order, so rows hidden by the find filter get no label.
            if (grd.RowCount > 0)
            {
                for (int i = 0; i < grd.DataRowCount; i++)
                {
                    // A fresh table per pass means each report sees only its own stone's rows.
                    DataTable rt = new DataTable();
                    ParameterFields pfield = new ParameterFields();
                    rt.Clear();
                    // KODU is '3' followed by SIRANO as text: SIRANO 125 gives "3125". Each stone
                    // is fetched and printed as its own report.
                    SqlDataAdapter lentea2 = new SqlDataAdapter("Select KODU='3'+CAST(SIRANO as VARCHAR),* from TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    // Row handle i reads KOD from the i-th data row in view order.
                    lentea2.SelectCommand.Parameters.AddWithValue("@kod", grd.GetRowCellValue(i, "KOD").ToString());
                    lentea2.Fill(rt);
                    CrystalReportViewer crv = new CrystalReportViewer();
                    // The report file sits in a RAPORLAR folder under ANAMENUForm.resimpath and is
                    // loaded again for each label.
                    string rapor1 = ANAMENUForm.resimpath + "\\RAPORLAR\\stok_rapor.rpt";
                    ReportDocument rdoc = new ReportDocument();
                    rdoc.Load(rapor1);
                    previewform preview55 = new previewform();
                    // The data source is set after Load, because SetDataSource needs a loaded
                    // report.
                    rdoc.SetDataSource(rt);
                    preview55.ReportViewer.ReportSource = rdoc;
                    // PrintReport prints through the viewer while the label printer set above is
                    // still the Windows default.
                    preview55.ReportViewer.PrintReport();
                    preview55.ReportViewer.Dispose();
                    // The viewer and the document are released on every pass, so report engine
                    // handles do not pile up across many labels.
                    rdoc.Dispose();
                }
            }
            // Restores the name captured before the switch, and this runs even when the grid had
            // no rows to print.
            SetDefaultPrinter(defaultprinter);
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // This previews and prints the grid as currently filtered.
            tasgrd.ShowRibbonPrintPreview();
        }
        private void Sec_Click(object sender, EventArgs e) //enter basıldığında veya satır çift tıklandığında
        {
            // The result is set before Close, so the caller reads Yes and then the static fields
            // below.
            if (grd.GetFocusedRowCellValue("KOD") == null)
                return;
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            DataTable ddd = new DataTable();
            // Unlike the grid queries, this reads TAS alone and relies on the connection still
            // being open from the last load or search.
            SqlCommand cmdd = new SqlCommand("Select * From TAS", ANAMENUForm.baglanti);
            SqlDataAdapter adapterr = new SqlDataAdapter(cmdd);
            adapterr.Fill(ddd);
            // The whole TAS table is loaded and then narrowed to the focused KOD. If several rows
            // match, the last one's values remain. If none match, the static fields keep whatever
            // they held before.
            DataRow[] chos = ddd.Select("KOD='" + grd.GetFocusedRowCellValue("KOD").ToString().Replace("'", "''") + "'");
            foreach (DataRow item in chos)
            {
                // Each value is read by column name from TAS, and a NULL column gives an empty
                // string.
                kod = item["KOD"].ToString();
                aciklama = item["ACIKLAMA"].ToString();
                tur = item["TUR"].ToString();
                packing1 = item["PACKING1"].ToString();
                doviz = item["DOVIZ"].ToString();
                takipsekli = item["TAKIPSEKLI"].ToString();
                kisakod = item["KISAKOD"].ToString();
            }
            // Close after a Yes result ends a modal ShowDialog with that result.
            Close();
        }
        private void tasreh_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside the grid, Enter and Down move to the next control and Up moves to the
            // previous one. Enter then also picks the row below.
            if (ActiveControl != tasgrd)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                    SelectNextControl(ActiveControl, true, Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    SelectNextControl(ActiveControl, false, Enabled, true, true);
            }
            // Escape closes without setting DialogResult, so a modal caller gets Cancel and the
            // static fields keep their earlier values.
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
            {
                Sec_Click(sender, e);
            }
        }
        private void bul_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box picks the focused grid row, whatever was typed.
                Sec_Click(sender, e);

            }
        }
        private void stok_getir()
        {
        }
        private void tasreh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so this sees keys for every control. The key is uppercased before
            // it is used in the find text.
            string value5 = e.KeyChar.ToString().ToUpper();
            // Only the first character of the uppercased text is kept. ToUpper follows the current
            // culture, so under a Turkish culture 'i' becomes 'İ'.
            char[] array13 = value5.ToCharArray();
            e.KeyChar = array13[0];
            // A comma is swallowed and a period is sent in its place.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                // The period comes back through KeyPress as a fresh key.
                SendKeys.Send(".");
            }
            // Char 8 is backspace. It trims the last character of the find text, and an empty find
            // text is left as it is.
            if (e.KeyChar == (char)8)
            {
                // For example, backspace turns the find text "AB7" into "AB".
                if ((grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText.Length > 0)
                {
                    (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText = (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText.Substring(0, (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText.Length - 1);
                }
            }
            else
            {
                // Any other key starts or extends the find text, so "AB" plus '7' gives "AB7".
                if ((grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText == "")
                {
                    (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText = e.KeyChar.ToString();
                }
                else
                {
                    (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText = (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText = (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText + e.KeyChar.ToString();
                }
            }
            // Setting bultxt raises EditValueChanged, which runs bul_TextChanged and queries the
            // database again on every key.
            bultxt.Text = (grd as DevExpress.XtraGrid.Views.Grid.GridView).FindFilterText;
        }

        /// <summary>
        /// Releases the components container, which holds the context menu, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers: grid double-click and simpleButton3 go to
        /// Sec_Click, bultxt's EditValueChanged goes to bul_TextChanged, and the form's Load,
        /// KeyDown and KeyPress go to their handlers with KeyPreview on. The grid view is read-only
        /// with the find panel always shown. CRAT is displayed as {0:N3}, and grd_RowStyle depends
        /// on that format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tasreh));
            this.tasgrd = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KOD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KESIM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RENK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SAFLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ALISFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.SATISFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERTIFIKANO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LABRATUVAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEDARIKCIKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ELEKBOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CINS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKIPSEKLI1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KISAKOD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PACKING11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ATAFIYAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.HAMMADDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRUP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRUP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRUP3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRUP4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARPAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.AZAMI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ASGARI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIRANO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPARTMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KISAUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARIKOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MAMULCARPAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.UZUNLUK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GENISLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUKSEKLIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PARLAMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIMETRI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORANLAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FLORASAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CRAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.bultxt = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eXTREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tOPLUETİKETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tasgrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bultxt.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tasgrd
            // 
            resources.ApplyResources(this.tasgrd, "tasgrd");
            this.tasgrd.MainView = this.grd;
            this.tasgrd.Name = "tasgrd";
            this.tasgrd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10});
            this.tasgrd.UseEmbeddedNavigator = true;
            this.tasgrd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd});
            this.tasgrd.DoubleClick += new System.EventHandler(this.Sec_Click);
            // 
            // grd
            // 
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KOD1,
            this.ACIKLAMA1,
            this.KESIM,
            this.RENK,
            this.SAFLIK,
            this.ALISFIYAT,
            this.SATISFIYAT,
            this.DOVIZ1,
            this.SERTIFIKANO,
            this.LABRATUVAR,
            this.TEDARIKCIKODU,
            this.ELEKBOYU,
            this.TUR1,
            this.CINS,
            this.AILE,
            this.TAKIPSEKLI1,
            this.KISAKOD1,
            this.PACKING11,
            this.ATAFIYAT,
            this.HAMMADDE,
            this.GRUP1,
            this.GRUP2,
            this.GRUP3,
            this.GRUP4,
            this.CARPAN,
            this.AZAMI,
            this.ASGARI,
            this.SIRANO,
            this.DEPARTMAN,
            this.KISAUNVAN,
            this.CARIKOD,
            this.MAMULCARPAN,
            this.MIKTAR,
            this.UZUNLUK,
            this.GENISLIK,
            this.YUKSEKLIK,
            this.PARLAMA,
            this.SIMETRI,
            this.ORANLAR,
            this.FLORASAN,
            this.CRAT});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.grd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.tasgrd;
            resources.ApplyResources(this.grd, "grd");
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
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
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grd_RowStyle);
            this.grd.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_FocusedRowChanged);
            // 
            // KOD1
            // 
            resources.ApplyResources(this.KOD1, "KOD1");
            this.KOD1.FieldName = "KOD";
            this.KOD1.Name = "KOD1";
            // 
            // ACIKLAMA1
            // 
            resources.ApplyResources(this.ACIKLAMA1, "ACIKLAMA1");
            this.ACIKLAMA1.FieldName = "ACIKLAMA";
            this.ACIKLAMA1.Name = "ACIKLAMA1";
            // 
            // KESIM
            // 
            resources.ApplyResources(this.KESIM, "KESIM");
            this.KESIM.FieldName = "KESİM";
            this.KESIM.Name = "KESIM";
            // 
            // RENK
            // 
            resources.ApplyResources(this.RENK, "RENK");
            this.RENK.FieldName = "RENK";
            this.RENK.Name = "RENK";
            // 
            // SAFLIK
            // 
            resources.ApplyResources(this.SAFLIK, "SAFLIK");
            this.SAFLIK.FieldName = "SAFLIK";
            this.SAFLIK.Name = "SAFLIK";
            // 
            // ALISFIYAT
            // 
            resources.ApplyResources(this.ALISFIYAT, "ALISFIYAT");
            this.ALISFIYAT.ColumnEdit = this.repositoryItemCalcEdit4;
            this.ALISFIYAT.FieldName = "ALISFIYAT";
            this.ALISFIYAT.Name = "ALISFIYAT";
            // 
            // repositoryItemCalcEdit4
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit4, "repositoryItemCalcEdit4");
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit4.Buttons"))))});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // SATISFIYAT
            // 
            resources.ApplyResources(this.SATISFIYAT, "SATISFIYAT");
            this.SATISFIYAT.ColumnEdit = this.repositoryItemCalcEdit5;
            this.SATISFIYAT.FieldName = "SATISFIYAT";
            this.SATISFIYAT.Name = "SATISFIYAT";
            // 
            // repositoryItemCalcEdit5
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit5, "repositoryItemCalcEdit5");
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit5.Buttons"))))});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // DOVIZ1
            // 
            resources.ApplyResources(this.DOVIZ1, "DOVIZ1");
            this.DOVIZ1.FieldName = "DOVIZ";
            this.DOVIZ1.Name = "DOVIZ1";
            // 
            // SERTIFIKANO
            // 
            resources.ApplyResources(this.SERTIFIKANO, "SERTIFIKANO");
            this.SERTIFIKANO.FieldName = "SERTIFIKANO";
            this.SERTIFIKANO.Name = "SERTIFIKANO";
            // 
            // LABRATUVAR
            // 
            resources.ApplyResources(this.LABRATUVAR, "LABRATUVAR");
            this.LABRATUVAR.FieldName = "LABRATUVAR";
            this.LABRATUVAR.Name = "LABRATUVAR";
            // 
            // TEDARIKCIKODU
            // 
            resources.ApplyResources(this.TEDARIKCIKODU, "TEDARIKCIKODU");
            this.TEDARIKCIKODU.FieldName = "TEDARIKCIKODU";
            this.TEDARIKCIKODU.Name = "TEDARIKCIKODU";
            // 
            // ELEKBOYU
            // 
            resources.ApplyResources(this.ELEKBOYU, "ELEKBOYU");
            this.ELEKBOYU.FieldName = "ELEKBOYU";
            this.ELEKBOYU.Name = "ELEKBOYU";
            // 
            // TUR1
            // 
            resources.ApplyResources(this.TUR1, "TUR1");
            this.TUR1.FieldName = "TUR";
            this.TUR1.Name = "TUR1";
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
            // TAKIPSEKLI1
            // 
            resources.ApplyResources(this.TAKIPSEKLI1, "TAKIPSEKLI1");
            this.TAKIPSEKLI1.FieldName = "TAKIPSEKLI";
            this.TAKIPSEKLI1.Name = "TAKIPSEKLI1";
            // 
            // KISAKOD1
            // 
            resources.ApplyResources(this.KISAKOD1, "KISAKOD1");
            this.KISAKOD1.FieldName = "KISAKOD";
            this.KISAKOD1.Name = "KISAKOD1";
            // 
            // PACKING11
            // 
            resources.ApplyResources(this.PACKING11, "PACKING11");
            this.PACKING11.FieldName = "PACKING1";
            this.PACKING11.Name = "PACKING11";
            // 
            // ATAFIYAT
            // 
            resources.ApplyResources(this.ATAFIYAT, "ATAFIYAT");
            this.ATAFIYAT.ColumnEdit = this.repositoryItemCalcEdit6;
            this.ATAFIYAT.FieldName = "ATAFIYAT";
            this.ATAFIYAT.Name = "ATAFIYAT";
            // 
            // repositoryItemCalcEdit6
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit6, "repositoryItemCalcEdit6");
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit6.Buttons"))))});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // HAMMADDE
            // 
            resources.ApplyResources(this.HAMMADDE, "HAMMADDE");
            this.HAMMADDE.FieldName = "HAMMADDE";
            this.HAMMADDE.Name = "HAMMADDE";
            // 
            // GRUP1
            // 
            resources.ApplyResources(this.GRUP1, "GRUP1");
            this.GRUP1.FieldName = "GRUP1";
            this.GRUP1.Name = "GRUP1";
            // 
            // GRUP2
            // 
            resources.ApplyResources(this.GRUP2, "GRUP2");
            this.GRUP2.FieldName = "GRUP2";
            this.GRUP2.Name = "GRUP2";
            // 
            // GRUP3
            // 
            resources.ApplyResources(this.GRUP3, "GRUP3");
            this.GRUP3.FieldName = "GRUP3";
            this.GRUP3.Name = "GRUP3";
            // 
            // GRUP4
            // 
            resources.ApplyResources(this.GRUP4, "GRUP4");
            this.GRUP4.FieldName = "GRUP4";
            this.GRUP4.Name = "GRUP4";
            // 
            // CARPAN
            // 
            resources.ApplyResources(this.CARPAN, "CARPAN");
            this.CARPAN.ColumnEdit = this.repositoryItemCalcEdit7;
            this.CARPAN.FieldName = "CARPAN";
            this.CARPAN.Name = "CARPAN";
            // 
            // repositoryItemCalcEdit7
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit7, "repositoryItemCalcEdit7");
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit7.Buttons"))))});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // AZAMI
            // 
            resources.ApplyResources(this.AZAMI, "AZAMI");
            this.AZAMI.FieldName = "AZAMI";
            this.AZAMI.Name = "AZAMI";
            // 
            // ASGARI
            // 
            resources.ApplyResources(this.ASGARI, "ASGARI");
            this.ASGARI.FieldName = "ASGARI";
            this.ASGARI.Name = "ASGARI";
            // 
            // SIRANO
            // 
            resources.ApplyResources(this.SIRANO, "SIRANO");
            this.SIRANO.FieldName = "SIRANO";
            this.SIRANO.Name = "SIRANO";
            // 
            // DEPARTMAN
            // 
            resources.ApplyResources(this.DEPARTMAN, "DEPARTMAN");
            this.DEPARTMAN.FieldName = "DEPARTMAN";
            this.DEPARTMAN.Name = "DEPARTMAN";
            // 
            // KISAUNVAN
            // 
            resources.ApplyResources(this.KISAUNVAN, "KISAUNVAN");
            this.KISAUNVAN.Name = "KISAUNVAN";
            // 
            // CARIKOD
            // 
            resources.ApplyResources(this.CARIKOD, "CARIKOD");
            this.CARIKOD.FieldName = "CARIKOD";
            this.CARIKOD.Name = "CARIKOD";
            // 
            // MAMULCARPAN
            // 
            resources.ApplyResources(this.MAMULCARPAN, "MAMULCARPAN");
            this.MAMULCARPAN.ColumnEdit = this.repositoryItemCalcEdit8;
            this.MAMULCARPAN.FieldName = "MAMULCARPAN";
            this.MAMULCARPAN.Name = "MAMULCARPAN";
            // 
            // repositoryItemCalcEdit8
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit8, "repositoryItemCalcEdit8");
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit8.Buttons"))))});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // MIKTAR
            // 
            resources.ApplyResources(this.MIKTAR, "MIKTAR");
            this.MIKTAR.ColumnEdit = this.repositoryItemCalcEdit9;
            this.MIKTAR.FieldName = "MIKTAR";
            this.MIKTAR.Name = "MIKTAR";
            // 
            // repositoryItemCalcEdit9
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit9, "repositoryItemCalcEdit9");
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit9.Buttons"))))});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // UZUNLUK
            // 
            resources.ApplyResources(this.UZUNLUK, "UZUNLUK");
            this.UZUNLUK.FieldName = "UZUNLUK";
            this.UZUNLUK.Name = "UZUNLUK";
            // 
            // GENISLIK
            // 
            resources.ApplyResources(this.GENISLIK, "GENISLIK");
            this.GENISLIK.FieldName = "GENISLIK";
            this.GENISLIK.Name = "GENISLIK";
            // 
            // YUKSEKLIK
            // 
            resources.ApplyResources(this.YUKSEKLIK, "YUKSEKLIK");
            this.YUKSEKLIK.FieldName = "YUKSEKLIK";
            this.YUKSEKLIK.Name = "YUKSEKLIK";
            // 
            // PARLAMA
            // 
            resources.ApplyResources(this.PARLAMA, "PARLAMA");
            this.PARLAMA.FieldName = "PARLAMA";
            this.PARLAMA.Name = "PARLAMA";
            // 
            // SIMETRI
            // 
            resources.ApplyResources(this.SIMETRI, "SIMETRI");
            this.SIMETRI.FieldName = "SIMETRI";
            this.SIMETRI.Name = "SIMETRI";
            // 
            // ORANLAR
            // 
            resources.ApplyResources(this.ORANLAR, "ORANLAR");
            this.ORANLAR.FieldName = "ORANLAR";
            this.ORANLAR.Name = "ORANLAR";
            // 
            // FLORASAN
            // 
            resources.ApplyResources(this.FLORASAN, "FLORASAN");
            this.FLORASAN.FieldName = "FLORASAN";
            this.FLORASAN.Name = "FLORASAN";
            // 
            // CRAT
            // 
            resources.ApplyResources(this.CRAT, "CRAT");
            this.CRAT.ColumnEdit = this.repositoryItemCalcEdit10;
            this.CRAT.DisplayFormat.FormatString = "{0:N3}";
            this.CRAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CRAT.FieldName = "CRAT";
            this.CRAT.Name = "CRAT";
            this.CRAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("CRAT.Summary"))), resources.GetString("CRAT.Summary1"), resources.GetString("CRAT.Summary2"), ((object)(resources.GetObject("CRAT.Summary3"))))});
            // 
            // repositoryItemCalcEdit10
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit10, "repositoryItemCalcEdit10");
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit10.Buttons"))))});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCalcEdit2
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit2, "repositoryItemCalcEdit2");
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit2.Buttons"))))});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCalcEdit3
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit3, "repositoryItemCalcEdit3");
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit3.Buttons"))))});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // simpleButton5
            // 
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton3.Appearance.Font")));
            this.simpleButton3.Appearance.ForeColor = System.Drawing.Color.Green;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.Sec_Click);
            // 
            // bultxt
            // 
            resources.ApplyResources(this.bultxt, "bultxt");
            this.bultxt.Name = "bultxt";
            this.bultxt.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bultxt.Properties.Appearance.Font")));
            this.bultxt.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.bultxt.Properties.Appearance.Options.UseFont = true;
            this.bultxt.Properties.Appearance.Options.UseForeColor = true;
            this.bultxt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.bultxt.Properties.EditValueChanged += new System.EventHandler(this.bul_TextChanged);
            this.bultxt.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bultxt);
            this.panel1.Controls.Add(this.simpleButton3);
            this.panel1.Controls.Add(this.simpleButton5);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tasgrd);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eXTREToolStripMenuItem,
            this.tOPLUETİKETToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // eXTREToolStripMenuItem
            // 
            this.eXTREToolStripMenuItem.Name = "eXTREToolStripMenuItem";
            resources.ApplyResources(this.eXTREToolStripMenuItem, "eXTREToolStripMenuItem");
            this.eXTREToolStripMenuItem.Click += new System.EventHandler(this.eXTREToolStripMenuItem_Click);
            // 
            // tOPLUETİKETToolStripMenuItem
            // 
            this.tOPLUETİKETToolStripMenuItem.Name = "tOPLUETİKETToolStripMenuItem";
            resources.ApplyResources(this.tOPLUETİKETToolStripMenuItem, "tOPLUETİKETToolStripMenuItem");
            this.tOPLUETİKETToolStripMenuItem.Click += new System.EventHandler(this.tOPLUETİKETToolStripMenuItem_Click);
            // 
            // tasreh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "tasreh";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.tasreh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tasreh_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tasreh_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tasgrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bultxt.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
