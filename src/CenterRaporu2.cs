/*
 * A DevExpress report form that works on the shared connection ANAMENUForm.baglanti and opens it
 * first if it is closed. On Load it fills the branch picker from the SUBE table, sets both date
 * boxes to today and restores three filter values from FENSAZO.INI in the program folder. Only
 * after that does it call data_getir. Shown fires later and fills the type combo from the TUR
 * table. The form also handles keys, moving focus with Return, Down and Up and closing on Escape,
 * and sets A3 landscape page options when grd2 is printed.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;

namespace FENSAZO
{
    public partial class CenterRaporu2 : Form
    {
        /// <summary>
        /// Handles keyboard navigation for the whole form. Keys pressed inside child controls reach
        /// this handler only when the form's KeyPreview is on. The form's own Enabled value is
        /// passed as SelectNextControl's tab-stop-only flag.
        /// </summary>
        private void CenterRaporu2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Down both move focus forward in tab order. nested=true includes controls
            // inside panels, and wrap=true jumps from the last control back to the first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                SelectNextControl(ActiveControl, true, Enabled, true, true);
            // Up is the mirror of the forward step, with forward=false, so focus walks backwards
            // and wraps from the first control to the last.
            if (e.KeyCode == Keys.Up)
                SelectNextControl(ActiveControl, false, Enabled, true, true);

            // The three ifs are independent, but each key matches at most one of them, so Escape
            // only closes the form and never moves focus first.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Column and in-place editor fields that InitializeComponent creates and wires to the
        /// grids. No member shown here reads them directly.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ULKE;
        private DevExpress.XtraGrid.Columns.GridColumn KORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit35;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn HMALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn HMALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn HOZMALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private DevExpress.XtraGrid.Columns.GridColumn HGERCEKMALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn KMALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private DevExpress.XtraGrid.Columns.GridColumn KMALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn KOZMALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit33;
        private DevExpress.XtraGrid.Columns.GridColumn KGERCEKMALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn KOMISYON;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn KALAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn HKAR1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit29;
        private DevExpress.XtraGrid.Columns.GridColumn KKAR1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn HKAR2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn KKAR2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit32;
        private DevExpress.XtraGrid.Columns.GridColumn OTOBUSTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn HORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit34;
        private DevExpress.XtraGrid.Columns.GridColumn KAPTAN;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI2;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn SERVIS;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraGrid.Columns.GridColumn MADEN;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTA;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GONDERI;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn BORCTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn ALTACENTE2;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        /// <summary>
        /// acentegrid is a GridControl and yazici is a context menu with two items. Their wiring to
        /// views and handlers is set up in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl acentegrid;
        private ContextMenuStrip yazici;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem lOGOFORMATINDARAPORLAToolStripMenuItem;

        /// <summary>
        /// InitializeComponent builds every control and field declared in this class. It must run
        /// before Load or Shown touch subetxt, turtxt or the date boxes, otherwise those fields are
        /// still null.
        /// </summary>
        public CenterRaporu2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// grd2 is the view whose PrintInitialize event is handled below. The columns and calc
        /// editors that follow are further designer fields.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grd2;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn HORIJINALTUTAR1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit36;
        private DevExpress.XtraGrid.Columns.GridColumn HMALIYET1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit38;
        private DevExpress.XtraGrid.Columns.GridColumn HMALIYET21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit37;
        private DevExpress.XtraGrid.Columns.GridColumn KORIJINALTUTAR1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit39;
        private DevExpress.XtraGrid.Columns.GridColumn PAXGERCEK;
        private DevExpress.XtraGrid.Columns.GridColumn PAXORTALAMA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn ISLEMGORDU;
        private DevExpress.XtraGrid.Columns.GridColumn REZYOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn KOM1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit41;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit42;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit43;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit44;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit45;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit50;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit49;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit53;
        /// <summary>
        /// ozel_rapor is a second GridControl, and gridView3 with the columns after it are designer
        /// fields like those above.
        /// </summary>
        private DevExpress.XtraGrid.GridControl ozel_rapor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn ANAACENTE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit48;
        /// <summary>
        /// Filter controls read by the Load and Shown handlers. Load restores subetxt, aylikgoster
        /// and iadeduselim from the INI file and puts today into tarih1txt and tarih2txt. Shown
        /// supplies turtxt's items.
        /// </summary>
        private Panel panel1;
        private CheckEdit iadeduselim;
        private CheckEdit aylikgoster;
        /// <summary>
        /// A checked combo whose item list is built from SUBE.KOD at Load. Its EditValue is then
        /// set from the CIRO_SUBE INI key.
        /// </summary>
        private CheckedComboBoxEdit subetxt;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem gününTarihiniSabitleToolStripMenuItem;
        private Button sabitle_sube;
        private Label label4;
        /// <summary>
        /// Masked date boxes. Load writes text in the dd/MM/yyyy pattern into them, so the mask
        /// must accept that layout.
        /// </summary>
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        /// <summary>
        /// A plain WinForms ComboBox. It starts with no items until the Shown handler adds one
        /// entry per TUR row.
        /// </summary>
        private ComboBox turtxt;
        private LabelControl labelControl18;
        private CheckBox haricitxt;

        /// <summary>
        /// Sets page options on the printing system before grd2's content is laid out for print or
        /// preview. The view's columns therefore land on a wide landscape A3 sheet.
        /// </summary>
        private void grd2_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            DevExpress.XtraPrinting.PrintingSystemBase psb = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            psb.PageSettings.Landscape = true;
            // PaperName and PaperKind are both set to A3, so the paper name and the paper kind
            // enum agree.
            psb.PageSettings.PaperName = "A3";
            psb.PageSettings.PaperKind = PaperKind.A3;
            // All four margins are zero, so the whole A3 width and height are available to the
            // grid's columns.
            psb.PageSettings.LeftMargin = 0;
            psb.PageSettings.RightMargin = 0;
            psb.PageSettings.TopMargin = 0;
            psb.PageSettings.BottomMargin = 0;
        }

        /// <summary>
        /// Shown fires after Load has finished. The TUR list is therefore still empty when Load
        /// calls data_getir, and it is filled only afterwards.
        /// </summary>
        private void CenterRaporu2_Shown(object sender, EventArgs e)
        {
            // Only the Closed state triggers Open. Any other state passes through, and the
            // connection is left open for later queries on the same shared object.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dt = new DataTable();
            // The connection is already open here, and SqlDataAdapter.Fill leaves an already-open
            // connection open after filling.
            SqlDataAdapter da = new SqlDataAdapter("Select ACIKLAMA From TUR ", ANAMENUForm.baglanti);
            da.Fill(dt);
            // Each row's first column, ACIKLAMA, becomes one combo item in query order. A NULL
            // value converts to an empty string, so it shows up as a blank item.
            foreach (DataRow row in dt.Rows)
            {
                turtxt.Items.Add(row[0].ToString());

            }
            // Clearing the rows has no effect beyond this method, because dt is local and is not
            // used after this point.
            dt.Clear();
        }

        /// <summary>
        /// Container for the form's non-visual components. It stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters here. The branch items are added first, then the dates are
        /// set, then saved values are restored, and only then is the data loaded, so data_getir
        /// sees fully set filters.
        /// </summary>
        private void CenterRaporu2_Load(object sender, EventArgs e)
        {
            // Uses the same open-if-closed check as the Shown handler. Whichever event runs first
            // leaves the shared connection open for the other.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dt = new DataTable();
            // The query is wrapped in an explicit SqlCommand, but the adapter uses it exactly as
            // it would use a SQL string with a connection.
            SqlCommand cmd = new SqlCommand("Select KOD From SUBE ", ANAMENUForm.baglanti);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                // The items go into subetxt.Properties.Items before EditValue is assigned, so the
                // saved CIRO_SUBE value can be matched against items that already exist.
                subetxt.Properties.Items.Add(row[0].ToString());

            }


            dt.Clear();

            // In a .NET custom format, "/" is replaced by the current culture's date separator.
            // The text is always a two-digit day, two-digit month and four-digit year, using that
            // separator.
            tarih1txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            // Both range ends start at the same day, so the first load covers a single day until
            // the user changes them.
            tarih2txt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");

            // The INI path is the program folder plus a backslash and FENSAZO.INI.
            // ANAMENUForm.programpath is used exactly as it is stored, with no separator added
            // before it.
            RWIniFiles readfile = new RWIniFiles();
            readfile.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";

            // Each value is read with an empty section name and assigned to EditValue just as
            // ReadIni returns it. How the string becomes a checked state is left to the DevExpress
            // editors.
            subetxt.EditValue = readfile.ReadIni("", "CIRO_SUBE");
            aylikgoster.EditValue = readfile.ReadIni("", "CIRO_AYLIK_GOSTER");
            iadeduselim.EditValue = readfile.ReadIni("", "CIRO_IADE_DUS");

            // Runs last, once the branch, date and checkbox filters are in place. The turtxt type
            // list is still empty at this point.
            data_getir();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }
    }
}
