/*
 * Shows grouped reservation movement rows from SQL Server in a DevExpress grid, optionally limited
 * to a date range typed into two masked boxes. On load both boxes are set to the current calendar
 * year and the query runs at once, and leaving either box runs it again. The query text and its
 * parameters are built under the same empty-box checks, so the WHERE fragment and the added
 * parameters always match. Double-clicking a row opens a reservation form for that row's KOD, rows
 * with IADE equal to "Y" are painted red, and printing uses landscape A4 with no margins.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    public class centermusteri3 : Form
    {
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton gosterbtn;
        private MaskedTextBox tarih2txt;
        private Label label29;
        private MaskedTextBox tarih1txt;
        private DevExpress.XtraGrid.GridControl musterigrid;
        private GridView grd;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        private DevExpress.XtraGrid.Columns.GridColumn KOD;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
        private DevExpress.XtraGrid.Columns.GridColumn ACENTA;
        private DevExpress.XtraGrid.Columns.GridColumn ULKE;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ;
        private DevExpress.XtraGrid.Columns.GridColumn REHBER;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI;
        private DevExpress.XtraGrid.Columns.GridColumn SATICI2;
        private DevExpress.XtraGrid.Columns.GridColumn SERVIS;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn GONDERI;
        private DevExpress.XtraGrid.Columns.GridColumn HEDIYE;
        private DevExpress.XtraGrid.Columns.GridColumn IADE;
        private DevExpress.XtraGrid.Columns.GridColumn SIRANO;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn ENIFEET;
        private DevExpress.XtraGrid.Columns.GridColumn BOYUFEET;
        private DevExpress.XtraGrid.Columns.GridColumn FEETKARE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private GridView grd2;
        private DevExpress.XtraGrid.Columns.GridColumn CARIADI;
        private DevExpress.XtraGrid.Columns.GridColumn TARIH;
        private DevExpress.XtraGrid.Columns.GridColumn REFERANS;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA1;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ1;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR2;
        private System.ComponentModel.IContainer components = null;

        public centermusteri3()
        {
            InitializeComponent();
        }

private void gosterbtn_Click(object sender, EventArgs e)
 {


// The connection is a static shared with other forms; it is opened here when closed and left open
// afterwards, so later clicks reuse it.
if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
 {
 ANAMENUForm.baglanti.Open();
 }
 try
 {
 // An empty string means no date filter; "  /  /" is the text this code treats as an untouched
 // 00/00/0000 mask.
 string filtrele = "";
 if (tarih1txt.Text != "  /  /")
 {
 filtrele = " Where REZHAREKET.TARIH >= @tarih1";

 }
 if (tarih2txt.Text != "  /  /")
 {
 // The second condition starts the WHERE clause only when the start date was blank; otherwise it
 // is joined with "and".
 if (filtrele == "")
 {
 filtrele = filtrele + " Where REZHAREKET.TARIH <= @tarih2";
 }
 else
 {
 filtrele = filtrele + " and REZHAREKET.TARIH <= @tarih2";

 }
 }

 DataTable tablo = new DataTable();
 // The filter text goes between the joins and GROUP BY, so it limits rows before the sums of
 // amounts, costs and dimensions are taken. HEDIYE comes back as EVET only for 'Y' and as HAYIR
 // for any other value. Rows are ordered by reservation KOD, then date, both descending. The
 // grid's TUTAR column reads the BORCTUTAR alias.
 SqlDataAdapter da = new SqlDataAdapter("Select REZHAREKET.SATICI2,REZERVASYON.SUBE,EVRAKNO,REZHAREKET.KISAUNVAN,REZERVASYON.KOD,REZHAREKET.PARTI,REZERVASYON.REHBER,REZHAREKET.TARIH,REZHAREKET.ORIJINALDOVIZ,SUM(ORIJINALTUTAR) as ORIJINALTUTAR,\r\n                REZHAREKET.DOVIZ, SUM(REZHAREKET.BORCTUTAR) as BORCTUTAR, REZHAREKET.ULKE, SERVIS, REZHAREKET.TARIH, REZHAREKET.URUNTUR, SATICI, SUM(REZHAREKET.MALIYET) as MALIYET, SUM(REZHAREKET.MALIYET2) as MALIYET2, ACENTA, REZHAREKET.GONDERI, HEDIYE = CASE HEDIYE\r\n                WHEN 'Y' Then  'EVET' else 'HAYIR'  end,IADE,SUM(URUNMAMUL.ENI) as ENI,SUM(URUNMAMUL.BOYU) as BOYU,SUM(URUNMAMUL.METREKARE) as METREKARE,SUM(URUNMAMUL.ENIFEET) as ENIFEET,SUM(URUNMAMUL.BOYUFEET) as BOYUFEET,\r\n                SUM(URUNMAMUL.FEETKARE) as FEETKARE From REZERVASYON\r\n                INNER JOIN REZHAREKET on REZERVASYON.KOD = REZHAREKET.KOD\r\n                INNER JOIN URUNMAMUL on REZHAREKET.MADEN = URUNMAMUL.KOD and REZHAREKET.PARTI = URUNMAMUL.PARTI\r\n                 " + filtrele + " Group by EVRAKNO,REZERVASYON.SUBE,REZHAREKET.KISAUNVAN,REZERVASYON.KOD,REZHAREKET.PARTI,REZERVASYON.REHBER,REZHAREKET.TARIH,ORIJINALDOVIZ,\r\n                REZHAREKET.URUNTUR, REZHAREKET.DOVIZ, REZHAREKET.ULKE, SERVIS, SATICI, REZHAREKET.SATICI2, ACENTA, GONDERI, HEDIYE, REZHAREKET.IADE order by REZERVASYON.KOD desc, REZHAREKET.TARIH desc ", ANAMENUForm.baglanti);
 if (tarih1txt.Text != "  /  /")
 {
 // Reorders dd/MM/yyyy text into yyyyMMdd: characters 6-9 give the year, 3-4 the month and 0-1 the
 // day, so "DD/MM/YYYY" becomes "YYYYMMDD".
 da.SelectCommand.Parameters.AddWithValue("@tarih1", tarih1txt.Text.Substring(6, 4) + tarih1txt.Text.Substring(3, 2) + tarih1txt.Text.Substring(0, 2));
 }
 if (tarih2txt.Text != "  /  /")
 {
 da.SelectCommand.Parameters.AddWithValue("@tarih2", tarih2txt.Text.Substring(6, 4) + tarih2txt.Text.Substring(3, 2) + tarih2txt.Text.Substring(0, 2));
 }
 // Any failure here or earlier in the try block, such as a bad date or a SQL error, is swallowed
 // by the empty catch, and the grid keeps whatever it showed before.
 da.Fill(tablo);
 musterigrid.DataSource = tablo;
 }
 catch
 {

 }




 }
private void centermusteri3_Load(object sender, EventArgs e)
        {
DateTime date = DateTime.Now;

DateTime firstDayOfTheYear = new DateTime(date.Year, 1, 1);

// January 1 of next year minus one day gives December 31 of the current year.
DateTime lastDayOfTheYear = firstDayOfTheYear.AddYears(1).AddDays(-1);

tarih1txt.Text = firstDayOfTheYear.ToString("dd/MM/yyyy");

tarih2txt.Text = firstDayOfTheYear.AddYears(1).AddDays(-1).ToString("dd/MM/yyyy");
 // Runs the query right away so the grid opens filled with the current year's rows.
 gosterbtn_Click(sender, e);

        }

private void musterigrid_DoubleClick(object sender, EventArgs e)
        {
     try
            {
rezervasyon_satis rezform = new rezervasyon_satis();

// The code is handed over through a static field on rezervasyon_satis and must be set before
// ShowDialog. With no focused row the cell value is null, ToString throws, the empty catch absorbs
// it and no form opens.
rezervasyon_satis.kod = grd.GetFocusedRowCellValue("KOD").ToString();
rezform.ShowDialog();
}
            catch
            {

            }

        }

/// <summary>
/// Checks the date with Convert.ToDateTime under the current culture; on failure it shows a message
/// and puts focus back in the box.
/// </summary>
private void tarih1txt_Leave(object sender, EventArgs e)
        {
 if (tarih1txt.Text != "  /  /")
 {
 try
 {
 DateTime tarih = Convert.ToDateTime(tarih1txt.Text);
 }
 catch
 {
MessageBox.Show("hatalı tarih");
tarih1txt.Focus();

 }
 }
 // The query runs whether or not the date parsed; a bad date then fails inside gosterbtn_Click and
 // is swallowed there.
 gosterbtn_Click(sender, e);
        }
/// <summary>
/// Same check and reload as tarih1txt_Leave, applied to the end date.
/// </summary>
private void tarih2txt_Leave(object sender, EventArgs e)
        {
if (tarih2txt.Text != "  /  /")
 {
 try
 {
 DateTime tarih = Convert.ToDateTime(tarih2txt.Text);
 }
 catch
 {
MessageBox.Show("hatalı tarih");
tarih2txt.Focus();

 }
 }
gosterbtn_Click(sender, e);
        }

private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
DevExpress.XtraPrinting.PrintingSystemBase printingSystemBase = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
// Runs when printing starts from the grid, so the print preview from simpleButton2 opens landscape
// on A4 with all four margins at zero.
printingSystemBase.PageSettings.Landscape = true;//Making the report landscape.
printingSystemBase.PageSettings.PaperName = "A4";
//Setting margins
printingSystemBase.PageSettings.LeftMargin = 0;
printingSystemBase.PageSettings.RightMargin = 0;
printingSystemBase.PageSettings.TopMargin = 0;
printingSystemBase.PageSettings.BottomMargin = 0;

        }

private void grd_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

   GridView view = sender as GridView;
      // Negative handles are not data rows, such as group rows, so they keep their default look.
      if (e.RowHandle >= 0)
      {
        // IADE is not visible in the grid but is still in its Columns collection, so this lookup
        // finds it. Only the exact display text "Y" turns the row red.
        string category = view.GetRowCellDisplayText(e.RowHandle, view.Columns["IADE"]);
        if (category == "Y")
        {
         e.Appearance.BackColor = Color.Red;
        }
        else
        {
         e.Appearance.BackColor = Color.White;
        }
      }


        }

private void centermusteri3_KeyDown(object sender, KeyEventArgs e)
    {
    // These keys reach the form first because KeyPreview is on: Enter and Down move forward
    // through the tab order, Up moves back, and Escape closes the form.
    if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
    if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
    if (e.KeyCode == Keys.Escape) { Close(); }
    }

private void centermusteri3_KeyPress(object sender, KeyPressEventArgs e)
    {
    // Uppercases every typed character before the focused control gets it, because KeyPreview lets
    // the form change e.KeyChar first.
    string keyValue = e.KeyChar.ToString().ToUpper();
    char[] keyArry = keyValue.ToCharArray();
    e.KeyChar = keyArry[0];
    }
private void simpleButton2_Click(object sender, EventArgs e)
        {

int[] selectedHandles = grd.GetSelectedRows();
  
  // Opens the ribbon print preview of the grid, which raises grd_PrintInitialize for the page
  // setup.
  musterigrid.ShowRibbonPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and when disposal comes from
            // Dispose() rather than a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each grid column binds to a query alias through FieldName: TUTAR
        /// reads BORCTUTAR and TARIH1 reads TARIH. IADE and SIRANO are added but not shown. grd is
        /// the grid's main view, and grd2 is only registered in its view collection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(centermusteri3));
            this.panel1 = new Panel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gosterbtn = new DevExpress.XtraEditors.SimpleButton();
            this.tarih2txt = new MaskedTextBox();
            this.label29 = new Label();
            this.tarih1txt = new MaskedTextBox();
            this.musterigrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new GridView();
            this.SUBE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EVRAKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ULKE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.URUNTUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.DOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MALIYET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.MALIYET2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALTUTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.ORIJINALDOVIZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REHBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SATICI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SATICI2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERVIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.GONDERI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEDIYE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIRANO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METREKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENIFEET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BOYUFEET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEETKARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.grd2 = new GridView();
            this.CARIADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARIH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REFERANS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACIKLAMA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DOVIZ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TUTAR2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.gosterbtn);
            this.panel1.Controls.Add(this.tarih2txt);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tarih1txt);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1364, 45);
            this.panel1.TabIndex = 5;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = DockStyle.Right;
            this.simpleButton2.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new Point(1232, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(41, 45);
            this.simpleButton2.TabIndex = 552;
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // gosterbtn
            // 
            this.gosterbtn.Dock = DockStyle.Right;
            this.gosterbtn.ImageOptions.Image = ((Image)(resources.GetObject("gosterbtn.ImageOptions.Image")));
            this.gosterbtn.Location = new Point(1273, 0);
            this.gosterbtn.Name = "gosterbtn";
            this.gosterbtn.Size = new Size(91, 45);
            this.gosterbtn.TabIndex = 325;
            this.gosterbtn.Text = "GÖSTER";
            this.gosterbtn.Click += new EventHandler(this.gosterbtn_Click);
            // 
            // tarih2txt
            // 
            this.tarih2txt.Location = new Point(122, 13);
            this.tarih2txt.Mask = "00/00/0000";
            this.tarih2txt.Name = "tarih2txt";
            this.tarih2txt.Size = new Size(67, 20);
            this.tarih2txt.TabIndex = 1;
            this.tarih2txt.ValidatingType = typeof(DateTime);
            this.tarih2txt.Leave += new EventHandler(this.tarih2txt_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.GreenYellow;
            this.label29.Location = new Point(6, 16);
            this.label29.Name = "label29";
            this.label29.Size = new Size(40, 13);
            this.label29.TabIndex = 322;
            this.label29.Text = "TARİH";
            // 
            // tarih1txt
            // 
            this.tarih1txt.Location = new Point(49, 12);
            this.tarih1txt.Mask = "00/00/0000";
            this.tarih1txt.Name = "tarih1txt";
            this.tarih1txt.Size = new Size(67, 20);
            this.tarih1txt.TabIndex = 0;
            this.tarih1txt.ValidatingType = typeof(DateTime);
            this.tarih1txt.Leave += new EventHandler(this.tarih1txt_Leave);
            // 
            // musterigrid
            // 
            this.musterigrid.Dock = DockStyle.Fill;
            this.musterigrid.Location = new Point(0, 45);
            this.musterigrid.MainView = this.grd;
            this.musterigrid.Name = "musterigrid";
            this.musterigrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemCalcEdit2,
            this.repositoryItemCalcEdit3,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCalcEdit8,
            this.repositoryItemCalcEdit9,
            this.repositoryItemCalcEdit10,
            this.repositoryItemCalcEdit11,
            this.repositoryItemCalcEdit12,
            this.repositoryItemCalcEdit13,
            this.repositoryItemCalcEdit14,
            this.repositoryItemCalcEdit15,
            this.repositoryItemCalcEdit16,
            this.repositoryItemCalcEdit17,
            this.repositoryItemCalcEdit18,
            this.repositoryItemCalcEdit19,
            this.repositoryItemCalcEdit20,
            this.repositoryItemCalcEdit21,
            this.repositoryItemCalcEdit22,
            this.repositoryItemCalcEdit23,
            this.repositoryItemCalcEdit24,
            this.repositoryItemCalcEdit25,
            this.repositoryItemDateEdit1});
            this.musterigrid.Size = new Size(1364, 676);
            this.musterigrid.TabIndex = 6;
            this.musterigrid.UseEmbeddedNavigator = true;
            this.musterigrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grd,
            this.grd2});
            this.musterigrid.DoubleClick += new EventHandler(this.musterigrid_DoubleClick);
            // 
            // grd
            // 
            this.grd.Appearance.FooterPanel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.grd.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grd.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grd.Appearance.FooterPanel.Options.UseFont = true;
            this.grd.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grd.Appearance.FooterPanel.Options.UseImage = true;
            this.grd.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.grd.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseFont = true;
            this.grd.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grd.Appearance.HeaderPanel.Options.UseImage = true;
            this.grd.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grd.AppearancePrint.FooterPanel.BackColor = Color.White;
            this.grd.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grd.AppearancePrint.HeaderPanel.BackColor = Color.White;
            this.grd.AppearancePrint.HeaderPanel.BackColor2 = Color.Silver;
            this.grd.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grd.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.grd.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SUBE,
            this.KOD,
            this.EVRAKNO,
            this.ACENTA,
            this.ULKE,
            this.URUNTUR,
            this.TUTAR,
            this.DOVIZ,
            this.MALIYET,
            this.MALIYET2,
            this.ORIJINALTUTAR,
            this.ORIJINALDOVIZ,
            this.REHBER,
            this.SATICI,
            this.SATICI2,
            this.SERVIS,
            this.TARIH1,
            this.GONDERI,
            this.HEDIYE,
            this.IADE,
            this.SIRANO,
            this.ENI,
            this.BOYU,
            this.METREKARE,
            this.ENIFEET,
            this.BOYUFEET,
            this.FEETKARE});
            this.grd.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.grd.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.grd.GridControl = this.musterigrid;
            this.grd.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsBehavior.ReadOnly = true;
            this.grd.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.grd.OptionsEditForm.EditFormColumnCount = 1;
            this.grd.OptionsPrint.ExpandAllDetails = true;
            this.grd.OptionsPrint.PrintDetails = true;
            this.grd.OptionsPrint.PrintPreview = true;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsView.ColumnAutoWidth = false;
            this.grd.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grd.OptionsView.ShowFooter = true;
            this.grd.OptionsView.ShowGroupPanel = false;
            this.grd.PaintStyleName = "Skin";
            this.grd.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grd.RowStyle += new RowStyleEventHandler(this.grd_RowStyle);
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            // 
            // SUBE
            // 
            this.SUBE.Caption = "ŞUBE";
            this.SUBE.FieldName = "SUBE";
            this.SUBE.Name = "SUBE";
            this.SUBE.Visible = true;
            this.SUBE.VisibleIndex = 0;
            this.SUBE.Width = 60;
            // 
            // KOD
            // 
            this.KOD.Caption = "REZERVASYON KODU";
            this.KOD.FieldName = "KOD";
            this.KOD.Name = "KOD";
            this.KOD.Visible = true;
            this.KOD.VisibleIndex = 1;
            this.KOD.Width = 70;
            // 
            // EVRAKNO
            // 
            this.EVRAKNO.Caption = "KONTRAT NUMARASI";
            this.EVRAKNO.FieldName = "EVRAKNO";
            this.EVRAKNO.Name = "EVRAKNO";
            this.EVRAKNO.Visible = true;
            this.EVRAKNO.VisibleIndex = 2;
            // 
            // ACENTA
            // 
            this.ACENTA.Caption = "acente";
            this.ACENTA.FieldName = "ACENTA";
            this.ACENTA.Name = "ACENTA";
            this.ACENTA.Visible = true;
            this.ACENTA.VisibleIndex = 3;
            this.ACENTA.Width = 90;
            // 
            // ULKE
            // 
            this.ULKE.Caption = "ÜLKE";
            this.ULKE.FieldName = "ULKE";
            this.ULKE.Name = "ULKE";
            this.ULKE.Visible = true;
            this.ULKE.VisibleIndex = 4;
            this.ULKE.Width = 120;
            // 
            // URUNTUR
            // 
            this.URUNTUR.Caption = "ÜRÜN TÜRÜ";
            this.URUNTUR.FieldName = "URUNTUR";
            this.URUNTUR.Name = "URUNTUR";
            this.URUNTUR.Visible = true;
            this.URUNTUR.VisibleIndex = 5;
            // 
            // TUTAR
            // 
            this.TUTAR.Caption = "TUTAR";
            this.TUTAR.ColumnEdit = this.repositoryItemCalcEdit21;
            this.TUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR.FieldName = "BORCTUTAR";
            this.TUTAR.Name = "TUTAR";
            this.TUTAR.Tag = 0D;
            this.TUTAR.Visible = true;
            this.TUTAR.VisibleIndex = 6;
            this.TUTAR.Width = 100;
            // 
            // repositoryItemCalcEdit21
            // 
            this.repositoryItemCalcEdit21.AutoHeight = false;
            this.repositoryItemCalcEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit21.Name = "repositoryItemCalcEdit21";
            // 
            // DOVIZ
            // 
            this.DOVIZ.Caption = "DÖVİZ";
            this.DOVIZ.FieldName = "DOVIZ";
            this.DOVIZ.Name = "DOVIZ";
            this.DOVIZ.Visible = true;
            this.DOVIZ.VisibleIndex = 9;
            this.DOVIZ.Width = 50;
            // 
            // MALIYET
            // 
            this.MALIYET.Caption = "GÖRÜNEN MALİYET";
            this.MALIYET.ColumnEdit = this.repositoryItemCalcEdit24;
            this.MALIYET.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET.FieldName = "MALIYET";
            this.MALIYET.Name = "MALIYET";
            this.MALIYET.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET", "{0:N2}", 0D)});
            this.MALIYET.Visible = true;
            this.MALIYET.VisibleIndex = 7;
            // 
            // repositoryItemCalcEdit24
            // 
            this.repositoryItemCalcEdit24.AutoHeight = false;
            this.repositoryItemCalcEdit24.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit24.Name = "repositoryItemCalcEdit24";
            // 
            // MALIYET2
            // 
            this.MALIYET2.Caption = "GERÇEK MALİYET";
            this.MALIYET2.ColumnEdit = this.repositoryItemCalcEdit25;
            this.MALIYET2.DisplayFormat.FormatString = "{0:N2}";
            this.MALIYET2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MALIYET2.FieldName = "MALIYET2";
            this.MALIYET2.Name = "MALIYET2";
            this.MALIYET2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MALIYET2", "{0:N2}", 0D)});
            this.MALIYET2.Tag = 0D;
            this.MALIYET2.Visible = true;
            this.MALIYET2.VisibleIndex = 8;
            // 
            // repositoryItemCalcEdit25
            // 
            this.repositoryItemCalcEdit25.AutoHeight = false;
            this.repositoryItemCalcEdit25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit25.Name = "repositoryItemCalcEdit25";
            // 
            // ORIJINALTUTAR
            // 
            this.ORIJINALTUTAR.AppearanceCell.BackColor = SystemColors.Info;
            this.ORIJINALTUTAR.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.ORIJINALTUTAR.AppearanceCell.Options.UseBackColor = true;
            this.ORIJINALTUTAR.AppearanceCell.Options.UseFont = true;
            this.ORIJINALTUTAR.Caption = "ORİJİNAL SATIŞ TUTARI";
            this.ORIJINALTUTAR.ColumnEdit = this.repositoryItemCalcEdit22;
            this.ORIJINALTUTAR.DisplayFormat.FormatString = "{0:N2}";
            this.ORIJINALTUTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ORIJINALTUTAR.FieldName = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Name = "ORIJINALTUTAR";
            this.ORIJINALTUTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ORIJINALTUTAR", "{0:N2}", 0D)});
            this.ORIJINALTUTAR.Visible = true;
            this.ORIJINALTUTAR.VisibleIndex = 10;
            this.ORIJINALTUTAR.Width = 100;
            // 
            // repositoryItemCalcEdit22
            // 
            this.repositoryItemCalcEdit22.AutoHeight = false;
            this.repositoryItemCalcEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit22.Name = "repositoryItemCalcEdit22";
            // 
            // ORIJINALDOVIZ
            // 
            this.ORIJINALDOVIZ.AppearanceCell.BackColor = SystemColors.Info;
            this.ORIJINALDOVIZ.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.ORIJINALDOVIZ.AppearanceCell.Options.UseBackColor = true;
            this.ORIJINALDOVIZ.AppearanceCell.Options.UseFont = true;
            this.ORIJINALDOVIZ.Caption = "ORİJİNAL DÖVİZ";
            this.ORIJINALDOVIZ.FieldName = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ.Name = "ORIJINALDOVIZ";
            this.ORIJINALDOVIZ.Visible = true;
            this.ORIJINALDOVIZ.VisibleIndex = 11;
            this.ORIJINALDOVIZ.Width = 50;
            // 
            // REHBER
            // 
            this.REHBER.Caption = "REHBER";
            this.REHBER.FieldName = "REHBER";
            this.REHBER.Name = "REHBER";
            this.REHBER.Visible = true;
            this.REHBER.VisibleIndex = 12;
            this.REHBER.Width = 200;
            // 
            // SATICI
            // 
            this.SATICI.Caption = "SATICI";
            this.SATICI.FieldName = "SATICI";
            this.SATICI.Name = "SATICI";
            this.SATICI.Visible = true;
            this.SATICI.VisibleIndex = 13;
            this.SATICI.Width = 150;
            // 
            // SATICI2
            // 
            this.SATICI2.Caption = "SATICI-2";
            this.SATICI2.FieldName = "SATICI2";
            this.SATICI2.Name = "SATICI2";
            this.SATICI2.Visible = true;
            this.SATICI2.VisibleIndex = 15;
            // 
            // SERVIS
            // 
            this.SERVIS.Caption = "SERVİSCİ";
            this.SERVIS.FieldName = "SERVIS";
            this.SERVIS.Name = "SERVIS";
            this.SERVIS.Visible = true;
            this.SERVIS.VisibleIndex = 16;
            this.SERVIS.Width = 150;
            // 
            // TARIH1
            // 
            this.TARIH1.Caption = "TARİH";
            this.TARIH1.ColumnEdit = this.repositoryItemDateEdit1;
            this.TARIH1.DisplayFormat.FormatString = "d";
            this.TARIH1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TARIH1.FieldName = "TARIH";
            this.TARIH1.Name = "TARIH1";
            this.TARIH1.Visible = true;
            this.TARIH1.VisibleIndex = 14;
            this.TARIH1.Width = 70;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // GONDERI
            // 
            this.GONDERI.Caption = "GÖNDERİ";
            this.GONDERI.FieldName = "GONDERI";
            this.GONDERI.Name = "GONDERI";
            this.GONDERI.Visible = true;
            this.GONDERI.VisibleIndex = 17;
            // 
            // HEDIYE
            // 
            this.HEDIYE.Caption = "HEDİYE";
            this.HEDIYE.FieldName = "HEDIYE";
            this.HEDIYE.Name = "HEDIYE";
            this.HEDIYE.Visible = true;
            this.HEDIYE.VisibleIndex = 18;
            // 
            // IADE
            // 
            this.IADE.Caption = "IADE";
            this.IADE.FieldName = "IADE";
            this.IADE.Name = "IADE";
            // 
            // SIRANO
            // 
            this.SIRANO.Caption = "SIRA NO";
            this.SIRANO.FieldName = "SIRANO";
            this.SIRANO.Name = "SIRANO";
            // 
            // ENI
            // 
            this.ENI.Caption = "ENİ";
            this.ENI.FieldName = "ENI";
            this.ENI.Name = "ENI";
            this.ENI.Visible = true;
            this.ENI.VisibleIndex = 19;
            this.ENI.Width = 60;
            // 
            // BOYU
            // 
            this.BOYU.Caption = "BOYU";
            this.BOYU.FieldName = "BOYU";
            this.BOYU.Name = "BOYU";
            this.BOYU.Visible = true;
            this.BOYU.VisibleIndex = 20;
            this.BOYU.Width = 60;
            // 
            // METREKARE
            // 
            this.METREKARE.Caption = "M2";
            this.METREKARE.FieldName = "METREKARE";
            this.METREKARE.Name = "METREKARE";
            this.METREKARE.Visible = true;
            this.METREKARE.VisibleIndex = 21;
            this.METREKARE.Width = 60;
            // 
            // ENIFEET
            // 
            this.ENIFEET.Caption = "ENİ FEET";
            this.ENIFEET.FieldName = "ENIFEET";
            this.ENIFEET.Name = "ENIFEET";
            this.ENIFEET.Visible = true;
            this.ENIFEET.VisibleIndex = 22;
            // 
            // BOYUFEET
            // 
            this.BOYUFEET.Caption = "BOYU FEET";
            this.BOYUFEET.FieldName = "BOYUFEET";
            this.BOYUFEET.Name = "BOYUFEET";
            this.BOYUFEET.Visible = true;
            this.BOYUFEET.VisibleIndex = 23;
            // 
            // FEETKARE
            // 
            this.FEETKARE.Caption = "F2";
            this.FEETKARE.FieldName = "FEETKARE";
            this.FEETKARE.Name = "FEETKARE";
            this.FEETKARE.Visible = true;
            this.FEETKARE.VisibleIndex = 24;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItemCalcEdit3
            // 
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // repositoryItemCalcEdit9
            // 
            this.repositoryItemCalcEdit9.AutoHeight = false;
            this.repositoryItemCalcEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit9.Name = "repositoryItemCalcEdit9";
            // 
            // repositoryItemCalcEdit10
            // 
            this.repositoryItemCalcEdit10.AutoHeight = false;
            this.repositoryItemCalcEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit10.Name = "repositoryItemCalcEdit10";
            // 
            // repositoryItemCalcEdit11
            // 
            this.repositoryItemCalcEdit11.AutoHeight = false;
            this.repositoryItemCalcEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit11.Name = "repositoryItemCalcEdit11";
            // 
            // repositoryItemCalcEdit12
            // 
            this.repositoryItemCalcEdit12.AutoHeight = false;
            this.repositoryItemCalcEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit12.Name = "repositoryItemCalcEdit12";
            // 
            // repositoryItemCalcEdit13
            // 
            this.repositoryItemCalcEdit13.AutoHeight = false;
            this.repositoryItemCalcEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit13.Name = "repositoryItemCalcEdit13";
            // 
            // repositoryItemCalcEdit14
            // 
            this.repositoryItemCalcEdit14.AutoHeight = false;
            this.repositoryItemCalcEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit14.Name = "repositoryItemCalcEdit14";
            // 
            // repositoryItemCalcEdit15
            // 
            this.repositoryItemCalcEdit15.AutoHeight = false;
            this.repositoryItemCalcEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit15.Name = "repositoryItemCalcEdit15";
            // 
            // repositoryItemCalcEdit16
            // 
            this.repositoryItemCalcEdit16.AutoHeight = false;
            this.repositoryItemCalcEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit16.Name = "repositoryItemCalcEdit16";
            // 
            // repositoryItemCalcEdit17
            // 
            this.repositoryItemCalcEdit17.AutoHeight = false;
            this.repositoryItemCalcEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit17.Name = "repositoryItemCalcEdit17";
            // 
            // repositoryItemCalcEdit18
            // 
            this.repositoryItemCalcEdit18.AutoHeight = false;
            this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // repositoryItemCalcEdit19
            // 
            this.repositoryItemCalcEdit19.AutoHeight = false;
            this.repositoryItemCalcEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit19.Name = "repositoryItemCalcEdit19";
            // 
            // repositoryItemCalcEdit20
            // 
            this.repositoryItemCalcEdit20.AutoHeight = false;
            this.repositoryItemCalcEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit20.Name = "repositoryItemCalcEdit20";
            // 
            // repositoryItemCalcEdit23
            // 
            this.repositoryItemCalcEdit23.AutoHeight = false;
            this.repositoryItemCalcEdit23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit23.Name = "repositoryItemCalcEdit23";
            // 
            // grd2
            // 
            this.grd2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARIADI,
            this.TARIH,
            this.REFERANS,
            this.ACIKLAMA1,
            this.DOVIZ1,
            this.TUTAR2});
            this.grd2.GridControl = this.musterigrid;
            this.grd2.Name = "grd2";
            this.grd2.OptionsPrint.ExpandAllDetails = true;
            // 
            // CARIADI
            // 
            this.CARIADI.AppearanceCell.BackColor = Color.Lime;
            this.CARIADI.AppearanceCell.Options.UseBackColor = true;
            this.CARIADI.AppearanceHeader.BackColor = Color.Silver;
            this.CARIADI.AppearanceHeader.Options.UseBackColor = true;
            this.CARIADI.Caption = "CARİ,FİRMA,AÇIKLAMA";
            this.CARIADI.FieldName = "CARIADI";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Visible = true;
            this.CARIADI.VisibleIndex = 0;
            this.CARIADI.Width = 200;
            // 
            // TARIH
            // 
            this.TARIH.AppearanceCell.BackColor = Color.Lime;
            this.TARIH.AppearanceCell.ForeColor = Color.Black;
            this.TARIH.AppearanceCell.Options.UseBackColor = true;
            this.TARIH.AppearanceCell.Options.UseForeColor = true;
            this.TARIH.AppearanceHeader.BackColor = Color.Silver;
            this.TARIH.AppearanceHeader.Options.UseBackColor = true;
            this.TARIH.Caption = "TARİH";
            this.TARIH.FieldName = "TARIH";
            this.TARIH.Name = "TARIH";
            this.TARIH.Visible = true;
            this.TARIH.VisibleIndex = 1;
            // 
            // REFERANS
            // 
            this.REFERANS.AppearanceCell.BackColor = Color.Lime;
            this.REFERANS.AppearanceCell.Options.UseBackColor = true;
            this.REFERANS.AppearanceHeader.BackColor = Color.Silver;
            this.REFERANS.AppearanceHeader.Options.UseBackColor = true;
            this.REFERANS.Caption = "FİŞ NO";
            this.REFERANS.FieldName = "REFERANS";
            this.REFERANS.Name = "REFERANS";
            this.REFERANS.Visible = true;
            this.REFERANS.VisibleIndex = 2;
            // 
            // ACIKLAMA1
            // 
            this.ACIKLAMA1.AppearanceCell.BackColor = Color.Lime;
            this.ACIKLAMA1.AppearanceCell.ForeColor = Color.Black;
            this.ACIKLAMA1.AppearanceCell.Options.UseBackColor = true;
            this.ACIKLAMA1.AppearanceCell.Options.UseForeColor = true;
            this.ACIKLAMA1.AppearanceHeader.BackColor = Color.Silver;
            this.ACIKLAMA1.AppearanceHeader.Options.UseBackColor = true;
            this.ACIKLAMA1.Caption = "AÇIKLAMA";
            this.ACIKLAMA1.FieldName = "ACIKLAMA";
            this.ACIKLAMA1.Name = "ACIKLAMA1";
            // 
            // DOVIZ1
            // 
            this.DOVIZ1.AppearanceCell.BackColor = Color.Lime;
            this.DOVIZ1.AppearanceCell.ForeColor = Color.Black;
            this.DOVIZ1.AppearanceCell.Options.UseBackColor = true;
            this.DOVIZ1.AppearanceCell.Options.UseForeColor = true;
            this.DOVIZ1.AppearanceHeader.BackColor = Color.Silver;
            this.DOVIZ1.AppearanceHeader.Options.UseBackColor = true;
            this.DOVIZ1.Caption = "DÖVİZ";
            this.DOVIZ1.FieldName = "DOVIZ";
            this.DOVIZ1.Name = "DOVIZ1";
            this.DOVIZ1.Visible = true;
            this.DOVIZ1.VisibleIndex = 3;
            // 
            // TUTAR2
            // 
            this.TUTAR2.AppearanceCell.BackColor = Color.Lime;
            this.TUTAR2.AppearanceCell.ForeColor = Color.Black;
            this.TUTAR2.AppearanceCell.Options.UseBackColor = true;
            this.TUTAR2.AppearanceCell.Options.UseForeColor = true;
            this.TUTAR2.AppearanceHeader.BackColor = Color.Silver;
            this.TUTAR2.AppearanceHeader.Options.UseBackColor = true;
            this.TUTAR2.Caption = "TUTAR";
            this.TUTAR2.ColumnEdit = this.repositoryItemCalcEdit23;
            this.TUTAR2.DisplayFormat.FormatString = "{0:N2}";
            this.TUTAR2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TUTAR2.FieldName = "TUTAR";
            this.TUTAR2.Name = "TUTAR2";
            this.TUTAR2.Visible = true;
            this.TUTAR2.VisibleIndex = 4;
            // 
            // centermusteri3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1364, 721);
            this.Controls.Add(this.musterigrid);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "centermusteri3";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Center Müşteri Kontrat Listesi (KONTRAT BAZLI)";
            this.Load += new EventHandler(this.centermusteri3_Load);
            this.KeyDown += new KeyEventHandler(this.centermusteri3_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.centermusteri3_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.musterigrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
