/*
 * Keeps a customer account's movement sheet in step with the database through one shared
 * connection, ANAMENUForm.baglanti, which each method opens and closes itself. baslik_kayit
 * creates a CARIBASLIK header only while evraknotxt is empty and stores the returned EVRAKNO
 * there, so later calls reuse that header. bakiye reads the focused row of grd and fills kasagrid
 * with a per-currency balance up to that row, then refreshes the supplier and consignment grids.
 * sil_stokguncelle subtracts the focused row's ADET and GRAM from STOKDUR. kasa_guncelle writes a
 * cash-sale row to KASAHAR, and indirimleri_yaz loads the account's discount rate into indirimlbl.
 */
using AForge.Video.DirectShow;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections;
using FENSAZO;

namespace FENSAZO
{
  public partial class carihareketfoyu : Form
  {
    public static string sube;
    public static string carikartacti;
    private string barurunaile;
    private string baruruncins;
    private string barparti;
    private string bartur;
    private string barisdoviz;
    private string bardoviz;
    private string baraciklama;
    private string baraciklama2;
    private string barhammadde;
    private string baruruntur;
    private string barkodu;
    private decimal baraltoran;
    private decimal barmamoran;
    private decimal baretiketfiy;
    /// <summary>
    /// Amount that kasa_guncelle writes as ALACAK, after rounding to two decimals.
    /// </summary>
    private decimal baretiket;
    private decimal bargram;
    private decimal bariscilik;
    private decimal barmilyem;
    private int konsinye_satis_adet;
    private int konsinye_alis_adet;
    private int urunmiktar;
    private double konsinye_satis_gram;
    private double konsinye_alis_gram;
    // SIRANO of the rows already in the consignment counts since the sheet was last loaded.
    private HashSet<string> konsinye_sayilan = new HashSet<string>();
    private Label label1;
    private Label label2;
    private ContextMenuStrip satismenu;
    private ToolStripMenuItem denemeToolStripMenuItem;
    private ToolStripMenuItem denemeToolStripMenuItem1;
    private ToolStripMenuItem yineDenemeToolStripMenuItem;
    private ToolStripMenuItem vadeliSatışToolStripMenuItem;
    private Button hedefsec;
    private Button button3;
    private Button button4;
    private Label label3;
    private ContextMenuStrip finansmenu;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripMenuItem satışHareketiToolStripMenuItem;
    private Label konsinyelbl;
    private Button exchangebtn;
    private Button satisbtn;
    private Button tahsilatbtn;
    private Button kapat;
    private Button konsinyebtn;
    private Button odemebtn;
    private PictureBox resimprew;
    private Button referansbtn;
    private PictureBox referansresim;
    private Button carikartbtn;
    private Button button2;
    private Button button5;
    private Button button6;
    private Button button7;
    private TextBox barkodtxt;
    private CheckBox barcodechk;
    private ComboBox hartiptxt;
    private Label label10;
    private TextBox doviztxt;
    private Button button8;
    private TextBox kasatxt;
    private Label label9;
    private Label label4;
    private Button button9;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem acıklamaDeğişdirToolStripMenuItem;
    private ToolTip toolTip1;
    private ToolStripMenuItem cariExtreAlToolStripMenuItem;
    private Button button10;
    private ToolStripMenuItem exceldenVeriAlToolStripMenuItem;
    private ToolStripMenuItem exceldenVeriAlToolStripMenuItem1;
    private Button button11;
    private Button sube_sabit;
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem sabitleToolStripMenuItem;
    private Button button1;
    private Button button12;
    private ToolStripMenuItem işçilikEkleToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem2;
    private DataGridView tedarikgrid;
    private Label etiketlenmemislbl;
    private Button teklifbtn;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn TOPLAMADET;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private ToolStripMenuItem sertifikaToolStripMenuItem;
    private ToolStripMenuItem satışDetaylarıToolStripMenuItem;
    private Panel panel1;
    private Panel panel2;
    private Panel panel3;
    private Label referansdosyasi;
    /// <summary>
    /// grd is the view over hareketgrid, and its focused row supplies SIRANO, TARIHSAAT, TUR, ADET,
    /// GRAM and the other values that bakiye and sil_stokguncelle read.
    /// </summary>
    public DevExpress.XtraGrid.GridControl hareketgrid;
    public GridView grd;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private RepositoryItemCheckEdit repositoryItemCheckEdit3;
    private RepositoryItemTextEdit repositoryItemTextEdit2;
    private RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private RepositoryItemMemoEdit repositoryItemMemoEdit2;
    private RepositoryItemMemoEdit repositoryItemMemoEdit3;
    private RepositoryItemCheckEdit repositoryItemCheckEdit5;
    private RepositoryItemCheckEdit repositoryItemCheckEdit6;
    private RepositoryItemCheckEdit repositoryItemCheckEdit7;
    private RepositoryItemMemoEdit repositoryItemMemoEdit4;
    private RepositoryItemMemoEdit repositoryItemMemoEdit5;
    private RepositoryItemMemoEdit repositoryItemMemoEdit6;
    private RepositoryItemMemoEdit repositoryItemMemoEdit7;
    private RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;
    private RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private RepositoryItemCheckEdit repositoryItemCheckEdit4;
    private RepositoryItemImageEdit repositoryItemImageEdit1;
    private RepositoryItemPictureEdit repositoryItemPictureEdit2;
    private RepositoryItemPictureEdit repositoryItemPictureEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
    private DevExpress.XtraGrid.Columns.GridColumn TUR;
    private DevExpress.XtraGrid.Columns.GridColumn HARTIPACIKLAMA;
    private DevExpress.XtraGrid.Columns.GridColumn HARTIP;
    private DevExpress.XtraGrid.Columns.GridColumn MADEN;
    private DevExpress.XtraGrid.Columns.GridColumn MADENKOD;
    private DevExpress.XtraGrid.Columns.GridColumn PARTI;
    private DevExpress.XtraGrid.Columns.GridColumn ADET;
    private RepositoryItemCalcEdit repositoryItemCalcEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn GRAM;
    private RepositoryItemCalcEdit repositoryItemCalcEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn BIRIM;
    private DevExpress.XtraGrid.Columns.GridColumn ISCILIK;
    private DevExpress.XtraGrid.Columns.GridColumn MILYEM;
    private DevExpress.XtraGrid.Columns.GridColumn ISCILIKDOVIZ;
    private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
    private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA2;
    private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;
    private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
    private RepositoryItemCalcEdit repositoryItemCalcEdit3;
    private DevExpress.XtraGrid.Columns.GridColumn BORCTUTAR;
    private DevExpress.XtraGrid.Columns.GridColumn ALACAK;
    private RepositoryItemCalcEdit repositoryItemCalcEdit4;
    private DevExpress.XtraGrid.Columns.GridColumn TARIH;
    private RepositoryItemDateEdit repositoryItemDateEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn RESIM;
    private DevExpress.XtraGrid.Columns.GridColumn SUBE1;
    private DevExpress.XtraGrid.Columns.GridColumn FIRSTUSER;
    private DevExpress.XtraGrid.Columns.GridColumn REFNO1;
    private DevExpress.XtraGrid.Columns.GridColumn SIRANO;
    private DevExpress.XtraGrid.Columns.GridColumn ODEMETARIHI;
    private RepositoryItemDateEdit repositoryItemDateEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO;
    private DevExpress.XtraGrid.Columns.GridColumn FIRSTTIME;
    private RepositoryItemDateEdit repositoryItemDateEdit3;
    private DevExpress.XtraGrid.Columns.GridColumn LASTUSER;
    private DevExpress.XtraGrid.Columns.GridColumn LASTTIME;
    private RepositoryItemTimeEdit repositoryItemTimeEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn MASRAF;
    private DevExpress.XtraGrid.Columns.GridColumn BOLUM;
    private DevExpress.XtraGrid.Columns.GridColumn BANKO;
    private DevExpress.XtraGrid.Columns.GridColumn AYAR;
    private RepositoryItemMemoEdit repositoryItemMemoEdit8;
    private RepositoryItemMemoEdit repositoryItemMemoEdit9;
    private RepositoryItemDateEdit repositoryItemDateEdit4;
    public ComboBox carifirmakodutxt;
    public TextBox subetxt;
    private ContextMenuStrip contextMenuStrip3;
    private ToolStripMenuItem topluSertifikaToolStripMenuItem;
    private ToolStripMenuItem kartBaskıToolStripMenuItem;
    private DataGridView konsinyegrid;
    private DevExpress.XtraGrid.Columns.GridColumn REFERANS;
    private DevExpress.XtraGrid.Columns.GridColumn KARSIKISAUNVAN;
    private DevExpress.XtraGrid.Columns.GridColumn SAAT;
    private DevExpress.XtraGrid.Columns.GridColumn REHBER;
    private Label telefon1;
    private RepositoryItemDateEdit repositoryItemDateEdit5;
    private DevExpress.XtraGrid.Columns.GridColumn TARIHSAAT;
    private RepositoryItemDateEdit repositoryItemDateEdit6;
    public ComboBox carifirmaaditxt;
    private RepositoryItemCalcEdit repositoryItemCalcEdit5;
    private ToolStripMenuItem siparişDETAYLARIToolStripMenuItem;
    private DevExpress.XtraGrid.Columns.GridColumn SIPARISPARTIID;
    private DevExpress.XtraGrid.Columns.GridColumn SIPARISID;
    private DevExpress.XtraGrid.Columns.GridColumn BAGLANTI;
    private DevExpress.XtraGrid.Columns.GridColumn ISCILIKTUTAR;
    private RepositoryItemCalcEdit repositoryItemCalcEdit6;
    private DevExpress.XtraGrid.Columns.GridColumn BAGLANTITUR;
    private ToolStripMenuItem topluAçıklamaDeğiştirToolStripMenuItem;
    /// <summary>
    /// Shows one row per currency, with columns DOVIZ and BAKIYE, as filled by bakiye, or nothing
    /// after a failed query.
    /// </summary>
    private DevExpress.XtraGrid.GridControl kasagrid;
    private GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private RepositoryItemCalcEdit repositoryItemCalcEdit7;
    private RepositoryItemCalcEdit repositoryItemCalcEdit8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private CheckBox kotasyontxt;
    private ComboBox kotasyonlisttxt;
    public CalcEdit indirimlbl;
    private Label label5;
    private ToolStripMenuItem konsinyeSatışıGerçekSatışaÇevirToolStripMenuItem;
    /// <summary>
    /// Holds the EVRAKNO of the current CARIBASLIK header, and an empty value means no header has
    /// been created yet.
    /// </summary>
    public TextBox evraknotxt;
    private DevExpress.XtraGrid.Columns.GridColumn ALISISCILIKTUTAR;
    private RepositoryItemCalcEdit repositoryItemCalcEdit9;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn KONSINYEADET;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private ToolStripMenuItem şUBEMERKEZİŞLEMİToolStripMenuItem;
    private DevExpress.XtraGrid.Columns.GridColumn ATOLYE;
    private DevExpress.XtraGrid.Columns.GridColumn FIREATOLYE;
    private DevExpress.XtraGrid.Columns.GridColumn FIREGRAM;
    private RepositoryItemCalcEdit repositoryItemCalcEdit10;
    private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
    private DevExpress.XtraGrid.Columns.GridColumn URUNCINS;
    private DevExpress.XtraGrid.Columns.GridColumn URUNAILE;
    private DevExpress.XtraGrid.Columns.GridColumn OLCU;
    private ToolStripMenuItem yazıcıToolStripMenuItem;
    private ToolStripMenuItem kartlarCariyeEksikEntegrasyonlarıAktarmaToolStripMenuItem;
    private DevExpress.XtraGrid.Columns.GridColumn VADELISATIS;
    /// <summary>
    /// The bakiye filter uses these two date boxes only when the text is at least 10 characters
    /// long and is not the bare mask "  /  /".
    /// </summary>
    private MaskedTextBox tarih2txt;
    private Label label29;
    private MaskedTextBox tarih1txt;
    /// <summary>
    /// When checked, bakiye limits the balance to rows whose SUBE equals subetxt.
    /// </summary>
    private CheckBox subesectxt;
    private ToolStripMenuItem kasaHareketiOlupCariyeYansımanHareketleriAktarToolStripMenuItem;

    /// <summary>
    /// Creates a sales header on first use only, so several calls during one sheet share a single
    /// EVRAKNO.
    /// </summary>
    private void baslik_kayit()
    {
      // A non-empty document number means the header already exists, so the method leaves without
      // touching the database.
      if (!(this.evraknotxt.Text == ""))
        return;
      // Closing first lets the following Open succeed whether or not the shared connection was
      // left open, because Open on an already open SqlConnection throws.
      ANAMENUForm.baglanti.Close();
      ANAMENUForm.baglanti.Open();
      // The header is written with BELGENO '0' and HARTIP 'S', and the branch comes from subetxt.
      SqlCommand sqlCommand = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '0',@kod,@kisaunvan,@tarih,@saat,'S',@sube)", ANAMENUForm.baglanti);
      sqlCommand.Parameters.AddWithValue("@kod", this.carifirmakodutxt.Text);
      sqlCommand.Parameters.AddWithValue("@kisaunvan", this.carifirmaaditxt.Text);
      // TARIH is stored as an eight-digit year, month, day string, while SAAT uses the current
      // culture's short time format.
      sqlCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
      sqlCommand.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
      sqlCommand.Parameters.AddWithValue("@sube", this.subetxt.Text);
      // The insert returns the EVRAKNO of the header it has just written.
      SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
      // If the insert returns no row, evraknotxt stays empty and the next call tries again. The
      // connection is still open when the method returns.
      if (sqlDataReader.Read())
        this.evraknotxt.Text = sqlDataReader["EVRAKNO"].ToString();
      sqlDataReader.Close();
    }

    /// <summary>
    /// Computes the running balance per currency at the focused movement, narrowed by the date
    /// boxes, the branch checkbox and the consignment setting, then refreshes the side grids.
    /// </summary>
    public void bakiye()
    {
      string filtre = "";
      string tarih1 = "";
      string tarih2 = "";
      // The masked text is read by position, with day at 0, month at 3 and year at 6, and rebuilt
      // as year, month, day. This matches the eight-digit TARIH strings that baslik_kayit and
      // kasa_guncelle write.
      if (this.tarih1txt.Text != "  /  /" && this.tarih1txt.Text.Length >= 10)
      {
        tarih1 = this.tarih1txt.Text.Substring(6, 4) + this.tarih1txt.Text.Substring(3, 2) + this.tarih1txt.Text.Substring(0, 2);
        filtre += " and TARIH >= @tarih1";
      }
      if (this.tarih2txt.Text != "  /  /" && this.tarih2txt.Text.Length >= 10)
      {
        tarih2 = this.tarih2txt.Text.Substring(6, 4) + this.tarih2txt.Text.Substring(3, 2) + this.tarih2txt.Text.Substring(0, 2);
        filtre += " and TARIH <= @tarih2";
      }
      // The branch is sent as @sube even when the box is unchecked. It only takes effect when this
      // clause is added.
      if (this.subesectxt.Checked)
        filtre += " and SUBE= @sube";
      // With consignment kept apart, KS and KA movements are left out of the balance here, and
      // konsinye is called further down.
      if (ANAMENUForm.konsinyeayir == "Y")
        filtre += " and HARTIP NOT IN('KS','KA') ";
      try
      {
        // The ordering setting decides which column defines "up to this row". The exact string
        // "SIRANO,TARIH" selects SIRANO, and any other value selects TARIHSAAT.
        if (ANAMENUForm.carisiralama == "SIRANO,TARIH")
        {
          if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            ANAMENUForm.baglanti.Open();
          // Worked example for one currency: credits 100 and debits 40 give 60. Labour rows under
          // the same ISCILIKDOVIZ with ALISISCILIKTUTAR 10 and ISCILIKTUTAR 25 give -15. The outer
          // group sums both to 45. Rows with HARTIP 'S' never count.
          DataTable dataTable = new DataTable();
          // The balance is cumulative up to the focused row: SIRANO or TARIHSAAT less than or
          // equal to that row's value, picked by ANAMENUForm.carisiralama. The date, branch and
          // consignment filters in filtre narrow it further.
          SqlCommand selectCommand = new SqlCommand(";with cte as (SELECT DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD =@kod and SIRANO<=@sirano" + filtre + "   and HARTIP <>'S'   Group By DOVIZ UNION ALL SELECT DOVIZ=ISCILIKDOVIZ,SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR   Where CARIKOD =@kod and SIRANO<=@sirano" + filtre + " and HARTIP <>'S' and ISCILIKDOVIZ <>'' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is not NULL) Group By ISCILIKDOVIZ) select DOVIZ,SUM(BAKIYE) BAKIYE from cte group by DOVIZ ", ANAMENUForm.baglanti);
          selectCommand.Parameters.AddWithValue("@kod", this.carifirmakodutxt.Text);
          // SIRANO is sent as a string. Any exception in this try block, such as a missing focused
          // value, ends in the catch below.
          selectCommand.Parameters.AddWithValue("@sirano", this.grd.GetFocusedRowCellValue("SIRANO").ToString());
          // @tarih1, @tarih2 and @sube are always added, even when filtre does not use them. An
          // unused parameter holding an empty string does not change the result.
          selectCommand.Parameters.AddWithValue("@tarih1", tarih1);
          selectCommand.Parameters.AddWithValue("@tarih2", tarih2);
          selectCommand.Parameters.AddWithValue("@sube", this.subetxt.Text);
          new SqlDataAdapter(selectCommand).Fill(dataTable);
          this.kasagrid.DataSource = dataTable;
          ANAMENUForm.baglanti.Close();
        }
        else
        {
          if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            ANAMENUForm.baglanti.Open();
          DataTable dataTable = new DataTable();
          // A labour row where either ALISISCILIKTUTAR or ISCILIKTUTAR is NULL makes a NULL
          // difference, and SUM skips it, so that row adds nothing to the labour part.
          SqlCommand selectCommand = new SqlCommand(";with cte as (SELECT DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD =@kod and TARIHSAAT<= @tarihsaat" + filtre + " and HARTIP <>'S'   Group By DOVIZ UNION ALL SELECT DOVIZ=ISCILIKDOVIZ,SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR   Where CARIKOD =@kod and TARIHSAAT<=@tarihsaat" + filtre + " and HARTIP <>'S' and ISCILIKDOVIZ <>'' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is not NULL)   Group By ISCILIKDOVIZ) select DOVIZ,SUM(BAKIYE) BAKIYE from cte group by DOVIZ ", ANAMENUForm.baglanti);
          selectCommand.Parameters.AddWithValue("@kod", this.carifirmakodutxt.Text);
          // Unlike the SIRANO branch, the TARIHSAAT value is passed as the raw cell object.
          selectCommand.Parameters.AddWithValue("@tarihsaat", this.grd.GetFocusedRowCellValue("TARIHSAAT"));
          selectCommand.Parameters.AddWithValue("@tarih1", tarih1);
          selectCommand.Parameters.AddWithValue("@tarih2", tarih2);
          selectCommand.Parameters.AddWithValue("@sube", this.subetxt.Text);
          new SqlDataAdapter(selectCommand).Fill(dataTable);
          this.kasagrid.DataSource = dataTable;
          ANAMENUForm.baglanti.Close();
        }
      }
      catch
      {
        // On any failure the balance grid is emptied rather than left showing the previous
        // account's figures.
        this.kasagrid.DataSource = "";
      }
      // tedarik runs whether or not the balance query succeeded, so the supplier grid is refreshed
      // in both cases.
      this.tedarik();
      if (ANAMENUForm.konsinyeayir == "Y")
        this.konsinye();
      // The grid and its label are shown only when tedarik has left at least one row in it.
      if (this.tedarikgrid.RowCount > 0)
      {
        this.tedarikgrid.Visible = true;
        this.etiketlenmemislbl.Visible = true;
      }
      else
      {
        this.tedarikgrid.Visible = false;
        this.etiketlenmemislbl.Visible = false;
      }
    }

    public IEnumerable<int> RowHandles { get; private set; }

    private System.ComponentModel.IContainer components = null;

    public carihareketfoyu() => this.InitializeComponent();

    /// <summary>
    /// Loads the account's discount rate from INDIRIM into indirimlbl.
    /// </summary>
    private void indirimleri_yaz()
    {
      DataTable dataTable = new DataTable();
      // Resetting to zero first means an account with no INDIRIM row shows 0.
      this.indirimlbl.Value = Decimal.Zero;
      ANAMENUForm.baglanti.Close();
      ANAMENUForm.baglanti.Open();
      dataTable.Clear();
      SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from INDIRIM Where KOD = @kod", ANAMENUForm.baglanti);
      sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@kod", this.carifirmakodutxt.Text);
      sqlDataAdapter.Fill(dataTable);
      // Each row overwrites the value, so with several matching rows the last one read wins. ORAN
      // goes through a string, so it is parsed with the current culture.
      foreach (DataRow row in dataTable.Rows)
        this.indirimlbl.Value = Convert.ToDecimal(row["ORAN"].ToString());
    }

    /// <summary>
    /// Subtracts the focused row's ADET and GRAM from the STOKDUR record that matches its product
    /// and branch, choosing the match rule by the row's TUR.
    /// </summary>
    private void sil_stokguncelle()
    {
      string stokturu = "";
      // Only the two exact TUR texts map to GM and UM. Anything else becomes TA, which falls
      // through to the early return further down and changes no stock.
      if (this.grd.GetFocusedRowCellValue("TUR").ToString() == "GRAM MAMUL")
        stokturu = "GM";
      else if (this.grd.GetFocusedRowCellValue("TUR").ToString() == "ÜRÜN MAMUL")
        stokturu = "UM";
      else
        stokturu = "TA";
      ANAMENUForm.baglanti.Close();
      ANAMENUForm.baglanti.Open();
      SqlCommand sqlCommand = new SqlCommand();
      sqlCommand.CommandType = CommandType.Text;
      sqlCommand.Connection = ANAMENUForm.baglanti;
      // Gram stock is matched by product code, branch and AYAR. Unit stock is matched by product
      // code, lot (PARTI) and branch.
      if (stokturu == "GM")
      {
        sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube";
        sqlCommand.Parameters.AddWithValue("@urunkod", this.grd.GetFocusedRowCellValue("MADENKOD").ToString());
        sqlCommand.Parameters.AddWithValue("@sube", this.grd.GetFocusedRowCellValue("SUBE").ToString());
        // COUNT(*) comes back as an int, so the cast holds. A zero count skips the update.
        if ((int) sqlCommand.ExecuteScalar() > 0)
        {
          ANAMENUForm.baglanti.Close();
          ANAMENUForm.baglanti.Open();
          // The same command object is reused, so its parameters are cleared and the update starts
          // from a fresh list.
          sqlCommand.Parameters.Clear();
          // The existence check above ignores AYAR, so when the product exists in this branch only
          // under other AYAR values, this update matches no row.
          sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, GCIKAN = GCIKAN - @gram Where URUNKOD=@urunkod and SUBE = @sube and AYAR=@ayar";
          sqlCommand.Parameters.AddWithValue("@adet", Convert.ToDecimal(this.grd.GetFocusedRowCellValue("ADET")));
          sqlCommand.Parameters.AddWithValue("@gram", Convert.ToDecimal(this.grd.GetFocusedRowCellValue("GRAM")));
          sqlCommand.Parameters.AddWithValue("@urunkod", this.grd.GetFocusedRowCellValue("MADENKOD").ToString());
          sqlCommand.Parameters.AddWithValue("@sube", this.grd.GetFocusedRowCellValue("SUBE").ToString());
          sqlCommand.Parameters.AddWithValue("@ayar", this.grd.GetFocusedRowCellValue("AYAR").ToString());
          sqlCommand.ExecuteNonQuery();
        }
      }
      else
      {
        // TA rows leave here with the connection open and nothing written.
        if (!(stokturu == "UM"))
          return;
        sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube";
        sqlCommand.Parameters.AddWithValue("@urunkod", this.grd.GetFocusedRowCellValue("MADENKOD").ToString());
        sqlCommand.Parameters.AddWithValue("@parti", this.grd.GetFocusedRowCellValue("PARTI").ToString());
        sqlCommand.Parameters.AddWithValue("@sube", this.grd.GetFocusedRowCellValue("SUBE").ToString());
        if ((int) sqlCommand.ExecuteScalar() > 0)
        {
          ANAMENUForm.baglanti.Close();
          ANAMENUForm.baglanti.Open();
          sqlCommand.Parameters.Clear();
          // Example: a focused row with ADET 2 and GRAM 7.5 lowers ACIKAN by 2 and GCIKAN by 7.5
          // on every STOKDUR row for that product, lot and branch.
          sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, GCIKAN = GCIKAN - @gram Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
          sqlCommand.Parameters.AddWithValue("@adet", Convert.ToDecimal(this.grd.GetFocusedRowCellValue("ADET")));
          sqlCommand.Parameters.AddWithValue("@gram", Convert.ToDecimal(this.grd.GetFocusedRowCellValue("GRAM")));
          sqlCommand.Parameters.AddWithValue("@urunkod", this.grd.GetFocusedRowCellValue("MADENKOD").ToString());
          sqlCommand.Parameters.AddWithValue("@parti", this.grd.GetFocusedRowCellValue("PARTI").ToString());
          sqlCommand.Parameters.AddWithValue("@sube", this.grd.GetFocusedRowCellValue("SUBE").ToString());
          sqlCommand.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Records a cash sale in KASAHAR for the current account, cash box, currency and branch.
    /// </summary>
    private void kasa_guncelle()
    {
      ANAMENUForm.baglanti.Close();
      ANAMENUForm.baglanti.Open();
      // The row is fixed as ACIKLAMA 'PEŞİN SATIŞ', TIP 'NAKİT', HARTIP 'N' and ODENDI 'N'. Only
      // the cash box, account, currency, amount, dates, branch and reference vary.
      SqlCommand sqlCommand = new SqlCommand("INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)values ( 'PEŞİN SATIŞ',@kasa,@carikod,@doviz,@alacak,'NAKİT','N',@tarih,@vadetarih,@sube,@refno,@baglanti,'N')", ANAMENUForm.baglanti);
      sqlCommand.Parameters.AddWithValue("@kasa", this.kasatxt.Text);
      sqlCommand.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text);
      sqlCommand.Parameters.AddWithValue("@doviz", this.doviztxt.Text);
      // Math.Round on a decimal rounds half to even, so 12.345 becomes 12.34 and 12.355 becomes
      // 12.36.
      sqlCommand.Parameters.AddWithValue("@alacak", Math.Round(this.baretiket, 2));
      // TARIH and VADETARIH both get today's date in the same eight-digit form, so the due date
      // equals the entry date.
      sqlCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
      sqlCommand.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
      sqlCommand.Parameters.AddWithValue("@sube", this.subetxt.Text);
      // REFNO and BAGLANTI receive the same value. A null refno is sent as DBNull.Value, because a
      // parameter whose Value is null is not sent and the command then fails for a missing
      // parameter.
      sqlCommand.Parameters.AddWithValue("@refno", (object) this.refno ?? DBNull.Value);
      sqlCommand.Parameters.AddWithValue("@baglanti", (object) this.refno ?? DBNull.Value);
      sqlCommand.ExecuteNonQuery();
      ANAMENUForm.baglanti.Close();
    }
  }
}
