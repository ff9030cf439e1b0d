/*
 * Runs an order entry form: it loads lookup lists and saved layout, fills customer data when a
 * customer is chosen, and creates or updates the order header before item lines can be added.
 * siparis_Load fills the customer, currency, carat and department lists from the database and
 * restores the currency, department and grid column layout from FENSAZO.INI. Leaving the customer
 * box looks up the account code, production note and discount. yeni_urun_ekle (F3) writes a header
 * when no order number exists yet. Once a number exists, it opens the item dialog and then reloads
 * the grid. All queries share ANAMENUForm.baglanti, which most handlers close and reopen before
 * they use it.
 */
namespace FENSAZO
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class siparis : Form
    {
        /// <summary>
        /// Win32 import that brings the window with the given handle to the foreground.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr point);

        /// <summary>
        /// Static, so its value is shared by every instance of this form rather than held per
        /// window.
        /// </summary>
        public static int eklemedevam;

        private string oran = "";

        /// <summary>
        /// Read by siparis_KeyPress, where the value 2 makes it swallow letter keys; it starts at
        /// 0.
        /// </summary>
        private int Col = 0;

        private int x = 0;

        /// <summary>
        /// Holds the reference number built in yeni_urun_ekle: a yyMMdd prefix followed by that
        /// day's REFERANS count plus one. It is written both to REFERANS and to the new
        /// SIPARISBASLIK row, which links the two.
        /// </summary>
        private string refno = "";

        private string model = "";

        /// <summary>
        /// Set to "Y" just before the customer card is opened from simpleButton3_Click and back to
        /// "N" after that modal card closes.
        /// </summary>
        private string carikartacti;

        private string gramdoviz = "";

        private string dovizex = "";

        private string kaynakdoviz = "";

        private string hedefdoviz = "";

        private string adeti = "";

        private string kodu = "";

        private string parti = "";

        private string ayar = "";

        private string hammadde = "";

        private string doviz = "";

        private string aciklama = "";

        private string isdoviz = "";

        private string referans_foto = "";

        /// <summary>
        /// Discount rate read from INDIRIM for the chosen customer; it stays 0.0 when no rate is
        /// found or the read fails.
        /// </summary>
        private double cari_indirim = 0.0;

        private string aciklama2 = "";

        public siparis()
        {
            // Builds the designer controls; the fields above already have their initial values
            // before this runs.
            this.InitializeComponent();
        }

        private string tur = "";

        private string uruntur = "";

        private string uruncins = "";

        private string urunaile = "";

        private string eskiadet = "";

        private double tutar = 0.0;

        private double fiyat = 0.0;

        private double orijinaltutar = 0.0;

        private double milyem = 0.0;

        private double mamoran = 0.0;

        private double etiketfiy = 0.0;

        private double etiket = 0.0;

        private double altoran = 0.0;

        private double gram = 0.0;

        private double onsaltin = 0.0;

        private double iscilik = 0.0;

        private double onsgumus = 0.0;

        private double eskifiyat = 0.0;

        private double eskitutar = 0.0;

        /// <summary>
        /// Designer container for the form's components.
        /// </summary>
        private IContainer components = null;

        private Panel anapanel;

        private DevExpress.XtraGrid.GridControl siparisdetaygrid;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit fiyatvalue;

        private Label label1;

        public ComboBox kisaunvantxt;

        public ComboBox doviztxt;

        private Label label4;

        private Label label3;

        private Label label2;

        private TextBox aciklamatxt;

        private Label label5;

        private DevExpress.XtraEditors.SimpleButton simpleButton3;

        private Label label6;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem sABİTLEToolStripMenuItem;

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        public TextBox carikodtxt;

        private Button hesapsec;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit gramvalue;

        public TextBox siparisnotxt;

        /// <summary>
        /// Main view of siparisdetaygrid; siparis_Load sets its column visibility and order by
        /// field name.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grd;

        private DevExpress.XtraGrid.Columns.GridColumn TUR;

        private DevExpress.XtraGrid.Columns.GridColumn KOD;

        private DevExpress.XtraGrid.Columns.GridColumn ADET;

        private DevExpress.XtraGrid.Columns.GridColumn GRAM;

        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;

        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;

        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;

        private DevExpress.XtraGrid.Columns.GridColumn DOVIZ;

        private DevExpress.XtraGrid.Columns.GridColumn TARIH;

        private DevExpress.XtraGrid.Columns.GridColumn USERID;

        private DevExpress.XtraGrid.Columns.GridColumn ZAMAN;

        private DevExpress.XtraGrid.Columns.GridColumn SIRANO;

        private DevExpress.XtraGrid.Columns.GridColumn RENKI;

        private DevExpress.XtraGrid.Columns.GridColumn OLCUSU;

        private DevExpress.XtraGrid.Columns.GridColumn CINSI;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit adetvalue;

        private Button hedefsec;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        public TextBox tarihtxt;

        private DevExpress.XtraGrid.Columns.GridColumn PARTI;

        private DevExpress.XtraEditors.SimpleButton simpleButton6;

        private Button sabitle_doviz;

        private ContextMenuStrip contextMenuStrip2;

        private ToolStripMenuItem toolStripMenuItem1;

        private Label cevaptxt;

        private DevExpress.XtraGrid.Columns.GridColumn ISCILIK_;

        private DevExpress.XtraGrid.Columns.GridColumn ISCILIKFIYAT_;

        private DevExpress.XtraGrid.Columns.GridColumn LASTUSER;

        private DevExpress.XtraGrid.Columns.GridColumn LASTDATE;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;

        private Label label20;

        private ComboBox yenidepartmantxt;

        public TextBox siparispartitxt;

        public DateTimePicker teslimtarihtxt;

        private DevExpress.XtraGrid.Columns.GridColumn NEWAYAR;

        private DevExpress.XtraEditors.ComboBoxEdit newayartxt;

        private DevExpress.XtraEditors.SimpleButton simpleButton7;

        private Label label21;

        private DevExpress.XtraGrid.Columns.GridColumn NEWGRAM;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;

        private DevExpress.XtraGrid.Columns.GridColumn NEWTAS;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;

        private DevExpress.XtraGrid.Columns.GridColumn MADENGRAM;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;

        private DevExpress.XtraGrid.Columns.GridColumn AYAR;

        private ContextMenuStrip contextMenuStrip3;

        private ToolStripMenuItem toolStripMenuItem2;

        private DevExpress.XtraGrid.Columns.GridColumn KALEM1;

        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALDOVIZ1;

        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;

        private DataGridViewTextBoxColumn KODU;

        private DataGridViewTextBoxColumn DETAY_ACIKLAMA;

        private DataGridViewTextBoxColumn CINS;

        private DataGridViewTextBoxColumn KALEM;

        private DataGridViewTextBoxColumn AYAR1;

        private DataGridViewTextBoxColumn ADETI;

        private DataGridViewTextBoxColumn GRAMI;

        private DataGridViewTextBoxColumn OLCU;

        private DataGridViewTextBoxColumn ISCILIKKODU;

        private DataGridViewTextBoxColumn ISCILIKFIYAT;

        private DataGridViewTextBoxColumn FIYATI;

        private DataGridViewTextBoxColumn TUTARI;

        private DataGridViewTextBoxColumn RENK;

        private DataGridViewTextBoxColumn PARTISI;

        private ContextMenuStrip ayarcontex;

        private DevExpress.XtraEditors.CheckEdit tamirtxt;

        private Button sabitle_departman;

        private ContextMenuStrip contextMenuStrip4;

        private ToolStripMenuItem toolStripMenuItem3;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;

        private ContextMenuStrip contextMenuStrip5;

        private ToolStripMenuItem sEÇİLENLERİBÖLToolStripMenuItem;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;

        private ToolStripMenuItem tÜMÜNÜBÖLToolStripMenuItem;

        private ToolStripMenuItem sEÇİLENİÜRÜNADETİNEGÖREBÖLToolStripMenuItem;

        private TextBox musterisiparisnotxt;

        private Label label15;

        private ToolStripMenuItem yAZDIRToolStripMenuItem;

        private DevExpress.XtraGrid.Columns.GridColumn SIRA;

        private PictureBox resim;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        private DevExpress.XtraBars.BarButtonItem barButtonItem5;

        private DevExpress.XtraBars.BarButtonItem barButtonItem6;

        private DevExpress.XtraBars.BarButtonItem yenibtn;

        private DevExpress.XtraBars.BarButtonItem saklabtn;

        private DevExpress.XtraBars.BarButtonItem barButtonItem9;

        private DevExpress.XtraBars.BarButtonItem kapatbtn;

        private DevExpress.XtraBars.BarButtonItem barButtonItem12;

        private DevExpress.XtraBars.BarButtonItem barButtonItem13;

        private DevExpress.XtraBars.BarButtonItem barButtonItem14;

        private DevExpress.XtraBars.BarButtonItem barButtonItem15;

        private DevExpress.XtraBars.BarButtonItem barButtonItem16;

        private DevExpress.XtraBars.BarButtonItem barButtonItem17;

        private DevExpress.XtraBars.BarButtonItem yazdirbtn;

        private DevExpress.XtraBars.BarButtonItem barButtonItem19;

        private DevExpress.XtraBars.BarButtonItem barButtonItem20;

        private DevExpress.XtraBars.BarButtonItem barButtonItem3;

        private DevExpress.XtraBars.BarButtonItem borclandirbtn;

        private DevExpress.XtraBars.BarButtonItem barButtonItem21;

        private DevExpress.XtraBars.BarButtonItem barButtonItem22;

        private DevExpress.XtraBars.BarButtonItem barButtonItem23;

        private DevExpress.XtraBars.BarButtonItem rfidbtn;

        private DevExpress.XtraBars.BarButtonItem barButtonItem2;

        private DevExpress.XtraBars.BarButtonItem barButtonItem10;

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

        private TextBox faturanotxt;

        private Label label23;

        private ToolStripMenuItem tOPLUAÇIKLAMADEĞİŞTİRToolStripMenuItem;

        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;

        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit tutarvalue;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        private DevExpress.XtraGrid.Columns.GridColumn REFNO1;

        private DevExpress.XtraBars.BarEditItem barEditItem1;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

        private DevExpress.XtraBars.BarButtonItem barButtonItem4;

        private DevExpress.XtraGrid.Columns.GridColumn MUSTERIKODU;

        private TextBox aciklama2txt;

        private Label label25;

        private DevExpress.XtraBars.BarButtonItem barButtonItem7;

        public TextBox iskontotxt;

        private DevExpress.XtraBars.BarButtonItem barButtonItem8;

        private DevExpress.XtraBars.BarButtonItem barButtonItem11;

        private DevExpress.XtraBars.BarButtonItem barButtonItem18;

        private DevExpress.XtraBars.BarButtonItem barButtonItem24;

        private DevExpress.XtraGrid.Columns.GridColumn YENIADET;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;

        private DevExpress.XtraGrid.Columns.GridColumn ISCILIKTOPLAM;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;

        private void button1_Click(object sender, EventArgs e)
        {
            // Loads every SIPARIS row into the detail grid, replacing whatever DataSource it had
            // before.
            DataTable dataTable = new DataTable();
            // Closing before opening keeps Open from throwing when the shared connection was left
            // open elsewhere.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The nested CASE turns the type codes UM, GM, N, B and A into readable labels, and
            // any other code comes out as NULL. ISCILIKTOPLAM is computed per row, so a labour
            // price of 2.5 on 10 grams shows 25.
            SqlCommand sqlCommand = new SqlCommand("Select TUR = CASE TUR WHEN 'UM' THEN 'ÜRUN MAMUL' ELSE case TUR When 'GM' then 'GRAM MAMUL' else case TUR When 'N' then 'NOTE' else case TUR When 'B' then 'BORÇ' else case TUR When 'A' then 'ALACAK' end end end end end,ISCILIKTOPLAM=(ISCILIKFIYAT*GRAM),* from SIPARIS ", ANAMENUForm.baglanti);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dataTable);
            siparisdetaygrid.DataSource = dataTable;
        }

        private void yenibtn_Click(object sender, EventArgs e)
        {
            // Opens the order parameters dialog modally; this form waits until it closes.
            siparis_parametreler siparis_Parametreler = new siparis_parametreler();
            siparis_Parametreler.ShowDialog();
        }

        private void siparis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is forced to upper case before the checks below, so the comma
            // and apostrophe tests see the converted key.
            string harf = e.KeyChar.ToString().ToUpper();
            char[] harfler = harf.ToCharArray();
            e.KeyChar = harfler[0];
            // While Col is 2, letters are marked handled and never reach the control, so only
            // digits and symbols get through.
            if (this.Col == 2)
            {
                e.Handled = char.IsLetter(e.KeyChar);
            }
            // A comma is swallowed and a period is typed in its place, so decimal input always
            // uses the period.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
            // An apostrophe is swallowed and replaced with the text " inc" through simulated
            // keystrokes.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                SendKeys.Send(" inc");
            }
        }

        private void siparis_Load(object sender, EventArgs e)
        {
            // The INI reading is wrapped so that a missing or unreadable file only skips the saved
            // settings; the lists below still load.
            try
            {
                RWIniFiles rwiniFiles = new RWIniFiles();
                rwiniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                // Restores the currency from the last session; the key is read with an empty
                // section name.
                this.doviztxt.Text = rwiniFiles.ReadIni("", "SIPARIS_DOVIZ");
                this.yenidepartmantxt.Text = rwiniFiles.ReadIni("", "SIPARIS_DEPARTMAN");
                // With no saved department the user must pick one, so the fix button is hidden and
                // the box stays editable. With a saved department, the box is locked to that
                // value.
                if (this.yenidepartmantxt.Text == "")
                {
                    this.sabitle_departman.Visible = false;
                    this.yenidepartmantxt.Enabled = true;
                }
                else
                {
                    this.yenidepartmantxt.Enabled = false;
                }
                // Each grid column looks up its own keys, SIPARISGRD_ plus the field name for
                // visibility and SIPARISGRD_INDEX plus the field name for position.
                foreach (object kolon in ((DevExpress.XtraGrid.Views.Base.ColumnView)this.siparisdetaygrid.Views[0]).Columns)
                {
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn = (DevExpress.XtraGrid.Columns.GridColumn)kolon;
                    // Per-column try means a missing or unparsable key leaves only that column at
                    // its designer setting, and the loop goes on to the next one.
                    try
                    {
                        this.grd.Columns[gridColumn.FieldName.ToString()].Visible = Convert.ToBoolean(rwiniFiles.ReadIni("", "SIPARISGRD_" + gridColumn.FieldName.ToString()));
                        this.grd.Columns[gridColumn.FieldName.ToString()].VisibleIndex = Convert.ToInt32(rwiniFiles.ReadIni("", "SIPARISGRD_INDEX" + gridColumn.FieldName.ToString()));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable = new DataTable();
            // Only accounts whose KATAGORI starts with MUSTERI, ALICI or SATICI are offered as
            // customers, sorted by short name.
            SqlCommand sqlCommand = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN", ANAMENUForm.baglanti);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dataTable);
            foreach (object satir in dataTable.Rows)
            {
                DataRow dataRow = (DataRow)satir;
                this.kisaunvantxt.Items.Add(dataRow[0].ToString());
            }
            dataTable.Clear();
            DataTable dataTable2 = new DataTable();
            // Fills the currency list from DOVCINS; these items are added after the saved currency
            // text was set, so that text is kept.
            SqlCommand sqlCommand2 = new SqlCommand(" Select KOD From DOVCINS ", ANAMENUForm.baglanti);
            SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(sqlCommand2);
            sqlDataAdapter2.Fill(dataTable2);
            foreach (object satir in dataTable2.Rows)
            {
                DataRow dataRow2 = (DataRow)satir;
                this.doviztxt.Items.Add(dataRow2[0].ToString());
            }
            DataTable dataTable3 = new DataTable();
            // Fills the carat list of the newayartxt editor from the KOD column of GRAM_MILYEM.
            SqlCommand selectCommand = new SqlCommand(" Select KOD From GRAM_MILYEM ", ANAMENUForm.baglanti);
            SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(selectCommand);
            sqlDataAdapter3.Fill(dataTable3);
            foreach (object satir in dataTable3.Rows)
            {
                DataRow dataRow3 = (DataRow)satir;
                this.newayartxt.Properties.Items.Add(dataRow3["KOD"].ToString());
            }
            dataTable3.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable4 = new DataTable();
            // Only workshops whose DEPARTMAN is ATOLYE are offered as order departments.
            SqlCommand selectCommand2 = new SqlCommand("Select KOD From ATOLYE_TANIMI Where DEPARTMAN = 'ATOLYE'", ANAMENUForm.baglanti);
            SqlDataAdapter sqlDataAdapter4 = new SqlDataAdapter(selectCommand2);
            sqlDataAdapter4.Fill(dataTable4);
            foreach (object satir in dataTable4.Rows)
            {
                DataRow dataRow4 = (DataRow)satir;
                this.yenidepartmantxt.Items.Add(dataRow4["KOD"].ToString());
            }
            dataTable4.Clear();
            // The delivery date defaults to 42 days (six weeks) after today, and the order date
            // defaults to today in dd/MM/yyyy form.
            this.teslimtarihtxt.Value = Convert.ToDateTime(DateTime.Now.Date.AddDays(42.0).ToString("dd/MM/yyyy"));
            this.tarihtxt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // The flag is raised before the permission check, so it reads "Y" even when access is
            // then refused.
            this.carikartacti = "Y";
            // The permission check puts its result in ANAMENUForm.sonuc; any value other than "0"
            // lets the customer card open.
            ANAMENUForm.yetkiler(1, 1, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                // The customer card is opened only when no form named cari_per_musForm is already
                // open, so this click cannot open a second copy.
                musteriform musteriform = Application.OpenForms["cari_per_musForm"] as musteriform;
                if (musteriform == null && this.carikartacti == "Y")
                {
                    musteriform musteriform2 = new musteriform();
                    musteriform.acikkapali = 1;
                    // The new card opens on the account whose code is in carikodtxt, and
                    // ShowDialog blocks until it closes.
                    musteriform2.hesapnotxt.Text = this.carikodtxt.Text;
                    musteriform2.ShowDialog();
                    this.carikartacti = "N";
                }
            }
        }

        private void cariaditxt_Leave(object sender, EventArgs e)
        {
            // An empty name skips the lookup and goes to the code at the end, which clears the
            // account code and opens the list.
            if (this.kisaunvantxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    // The short name is matched exactly; the first matching row supplies the
                    // account code and the production note shown in aciklama2txt.
                    SqlCommand sqlCommand = new SqlCommand("Select CARIKODU,URETIMNOTU From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    sqlCommand.Parameters.AddWithValue("@kisaunvan", this.kisaunvantxt.Text);
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.carikodtxt.Text = sqlDataReader["CARIKODU"].ToString();
                        this.aciklama2txt.Text = sqlDataReader["URETIMNOTU"].ToString();
                    }
                    else
                    {
                        // An unknown name shows the no-record message and keeps focus in the box,
                        // so the user cannot move on with a name that does not match.
                        sqlDataReader.Close();
                        MessageBox.Show(ANAMENUForm.kayityokmesaji);
                        this.kisaunvantxt.Focus();
                        return;
                    }
                    sqlDataReader.Close();
                    try
                    {
                        // Looks up the customer's discount for product type UM. When there is no
                        // row, the result is null and the cast throws, so the catch sets the
                        // discount to zero.
                        SqlCommand sqlCommand2 = new SqlCommand("select ORAN from INDIRIM Where URUN='UM' and KOD=@kod", ANAMENUForm.baglanti);
                        sqlCommand2.Parameters.AddWithValue("@kod", this.carikodtxt.Text);
                        this.cari_indirim = (double)sqlCommand2.ExecuteScalar();
                    }
                    catch
                    {
                        this.cari_indirim = 0.0;
                    }
                    // A zero discount leaves the discount box as it was. A rate of 12.5 would show
                    // with one decimal place, formatted by the current culture.
                    if (this.cari_indirim != 0.0)
                    {
                        this.iskontotxt.Text = string.Format("{0:N1}", this.cari_indirim);
                    }
                }
                catch
                {
                    // Any database error during the lookup clears the account code rather than
                    // leaving a stale one from an earlier customer.
                    this.carikodtxt.Text = "";
                }
                ANAMENUForm.baglanti.Close();
                return;
            }
            // With no name, the cleared code and the opened dropdown make the user pick a customer
            // from the list.
            this.carikodtxt.Text = "";
            this.kisaunvantxt.Focus();
            this.kisaunvantxt.DroppedDown = true;
        }

        private void siparis_KeyDown(object sender, KeyEventArgs e)
        {
            // Outside the grid, Enter and Down act like Tab and Up moves back, with wrap-around at
            // the ends of the tab order.
            if (this.ActiveControl != this.siparisdetaygrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    base.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                }
                if (e.KeyCode == Keys.Up)
                {
                    base.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
                }
                // Escape closes the form only when focus is not in the grid.
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.grd_DoubleClick(sender, e);
            }
            // F3 adds an item from anywhere on the form, the grid included.
            if (e.KeyCode == Keys.F3)
            {
                this.yeni_urun_ekle();
            }
        }

        /// <summary>
        /// Creates the order header when there is no order number yet; otherwise it opens the item
        /// entry dialog for the current order. After a header is saved, the method returns without
        /// opening the dialog, so a second call is needed to add lines.
        /// </summary>
        private void yeni_urun_ekle()
        {
            if (this.siparisnotxt.Text == "")
            {
                // A blank discount becomes "0", so the number conversion in the header insert
                // below does not meet empty text.
                if (this.iskontotxt.Text.Trim() == "")
                {
                    this.iskontotxt.Text = "0";
                }
                // Customer, currency and department must all be set before a header is written;
                // the first empty one gets focus and the method stops.
                if (this.kisaunvantxt.Text == "")
                {
                    MessageBox.Show("müşteri seçilmemiş, kontrol ediniz");
                    this.kisaunvantxt.Focus();
                    return;
                }
                if (this.doviztxt.Text == "")
                {
                    MessageBox.Show("döviz seçilmemiş, kontrol ediniz");
                    this.doviztxt.Focus();
                    return;
                }
                if (this.yenidepartmantxt.Text == "")
                {
                    MessageBox.Show("departman seçilmemiş, kontrol ediniz");
                    this.yenidepartmantxt.Focus();
                    return;
                }
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // Counts header rows that carry the current order number, to choose between
                // updating a header and inserting a new one.
                SqlCommand sqlCommand2 = new SqlCommand("Select Count(*) From SIPARISBASLIK Where SIPARISNO = @siparisno", ANAMENUForm.baglanti);
                sqlCommand2.Parameters.AddWithValue("@siparisno", this.siparisnotxt.Text);
                bool baslikvar = (int)sqlCommand2.ExecuteScalar() > 0;
                // When a matching header exists, its fields are overwritten from the form, matched
                // on both order number and order batch, and nothing is inserted.
                if (baslikvar)
                {
                    if (this.tarihtxt.Text.Trim() == "")
                    {
                        this.tarihtxt.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
                    }
                    // The command is reused, so @siparisno added for the count query above is
                    // still attached and serves this WHERE clause.
                    sqlCommand2.CommandText = "UPDATE SIPARISBASLIK SET KISAUNVAN =@kisaunvan,CARIKOD=@carikod,DOVIZ=@doviz,ACIKLAMA=@aciklama,ACIKALAMA2=@aciklama2,ISKONTO=@iskonto,TESLIMTARIHI=@teslimtarihi,YENIDEPARTMAN=@yenidepartman,TARIH=@tarih,TAMIR=@tamir,MUSTERISIPARISNO=@musterisiparisno   Where SIPARISNO =@siparisno and SIPARISPARTI=@siparisparti";
                    sqlCommand2.Parameters.AddWithValue("@kisaunvan", this.kisaunvantxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@carikod", this.carikodtxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@doviz", this.doviztxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@aciklama2", this.aciklama2txt.Text);
                    sqlCommand2.Parameters.AddWithValue("@iskonto", this.iskontotxt.Text);
                    // The dd/MM/yyyy text is rearranged into yyyyMMdd by taking characters 6 to 9
                    // for the year, 3 to 4 for the month and 0 to 1 for the day; this needs
                    // exactly that layout.
                    sqlCommand2.Parameters.AddWithValue("@teslimtarihi", this.teslimtarihtxt.Text.Substring(6, 4) + this.teslimtarihtxt.Text.Substring(3, 2) + this.teslimtarihtxt.Text.Substring(0, 2));
                    sqlCommand2.Parameters.AddWithValue("@yenidepartman", this.yenidepartmantxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@tarih", this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2));
                    // An unset repair checkbox is stored as an empty string rather than null.
                    sqlCommand2.Parameters.AddWithValue("@tamir", this.tamirtxt.EditValue?.ToString() ?? "");
                    sqlCommand2.Parameters.AddWithValue("@musterisiparisno", this.musterisiparisnotxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@siparisparti", this.siparispartitxt.Text);
                    sqlCommand2.ExecuteNonQuery();
                    return;
                }
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // The next order number is the highest SIPARISNO plus one. On an empty table the
                // query returns null, the int cast throws, and numbering starts at 1. A new order
                // always starts with batch 0.
                if (this.siparisnotxt.Text == "")
                {
                    try
                    {
                        this.siparisnotxt.Text = Convert.ToString((int)new SqlCommand("SELECT TOP 1 SIPARISNO+1 FROM SIPARISBASLIK order by SIPARISNO desc", ANAMENUForm.baglanti).ExecuteScalar());
                        this.siparispartitxt.Text = "0";
                    }
                    catch
                    {
                        this.siparisnotxt.Text = "1";
                        this.siparispartitxt.Text = "0";
                    }
                }
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // Builds the reference as yyMMdd plus one more than the number of REFERANS rows
                // dated today. With 4 rows already dated today, the suffix is 5.
                this.refno = DateTime.Now.Date.ToString("yyMMdd");
                SqlCommand sqlCommand = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                // The same count is stored as FISNO, so FISNO holds the day's sequence number
                // without the date prefix.
                object refsayi = sqlCommand.ExecuteScalar();
                this.refno += refsayi.ToString();
                // The REFERANS row is inserted before the header, tagged with SIPARISBASLIK as its
                // department and SIPARISBASLIK EKLEME as its description.
                sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,@saat,'SIPARISBASLIK','SIPARISBASLIK EKLEME','')";
                sqlCommand.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                sqlCommand.Parameters.AddWithValue("@refno", this.refno);
                sqlCommand.Parameters.AddWithValue("@fisno", refsayi.ToString());
                sqlCommand.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                sqlCommand.Parameters.AddWithValue("@saat", DateTime.Now.ToLongTimeString());
                sqlCommand.ExecuteNonQuery();
                // Clears the parameters left from the count query so the insert gets a fresh set.
                sqlCommand2.Parameters.Clear();
                // A new header starts open (KAPALI 'N'), unapproved (ONAY 'N'), not a proforma and
                // with batch '0', whatever siparispartitxt holds.
                sqlCommand2.CommandText = "INSERT INTO SIPARISBASLIK (SIPARISNO,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,ACIKLAMA,DOVIZ,ISKONTO,USERID,FIRSTDATE,KAPALI,YENIDEPARTMAN,SIPARISPARTI,ONAY,TAMIR,MUSTERISIPARISNO,REFNO,ACIKLAMA2,PROFORMA)values (@siparisno,@tarih,@teslimtarihi,@carikod,@kisaunvan,@aciklama,@doviz,@iskonto,@userid,@firstdate,'N',@yenidepartman,'0','N',@tamir,@musterisiparisno,@refno,@aciklama2,'N')";
                sqlCommand2.Parameters.AddWithValue("@siparisno", this.siparisnotxt.Text);
                sqlCommand2.Parameters.AddWithValue("@tarih", this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2));
                sqlCommand2.Parameters.AddWithValue("@teslimtarihi", this.teslimtarihtxt.Text.Substring(6, 4) + this.teslimtarihtxt.Text.Substring(3, 2) + this.teslimtarihtxt.Text.Substring(0, 2));
                sqlCommand2.Parameters.AddWithValue("@carikod", this.carikodtxt.Text);
                sqlCommand2.Parameters.AddWithValue("@kisaunvan", this.kisaunvantxt.Text);
                sqlCommand2.Parameters.AddWithValue("@aciklama", this.aciklamatxt.Text);
                sqlCommand2.Parameters.AddWithValue("@doviz", this.doviztxt.Text);
                // The discount goes through a double conversion, so text that is not a number
                // throws here and the header is not inserted.
                sqlCommand2.Parameters.AddWithValue("@iskonto", Convert.ToDouble(this.iskontotxt.Text).ToString());
                sqlCommand2.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                // The creation timestamp is stored as text with the time of day, unlike the
                // date-only TARIH.
                sqlCommand2.Parameters.AddWithValue("@firstdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                sqlCommand2.Parameters.AddWithValue("@yenidepartman", this.yenidepartmantxt.Text);
                sqlCommand2.Parameters.AddWithValue("@tamir", this.tamirtxt.EditValue?.ToString() ?? "");
                sqlCommand2.Parameters.AddWithValue("@musterisiparisno", this.musterisiparisnotxt.Text);
                sqlCommand2.Parameters.AddWithValue("@refno", this.refno);
                sqlCommand2.Parameters.AddWithValue("@aciklama2", this.aciklama2txt.Text);
                sqlCommand2.ExecuteNonQuery();
                return;
            }
            // With an order number present, the item dialog gets the header values as plain text,
            // plus the discount as a decimal.
            siparis_ekle siparis_ekle = new siparis_ekle();
            siparis_ekle.doviztxt = this.doviztxt.Text;
            siparis_ekle.siparisnotxt = this.siparisnotxt.Text;
            siparis_ekle.tarihtxt = this.tarihtxt.Text;
            siparis_ekle.carikodtxt = this.carikodtxt.Text;
            siparis_ekle.teslimtarihtxt = this.teslimtarihtxt.Text;
            siparis_ekle.kisaunvantxt = this.kisaunvantxt.Text;
            siparis_ekle.siparispartitxt = this.siparispartitxt.Text;
            siparis_ekle.iskontotxt = Convert.ToDecimal(this.iskontotxt.Text);
            siparis_ekle.siranotxt = "";
            // The focused row's REFNO is handed over only when the grid has rows; with an empty
            // grid, grdr_referas keeps its default.
            if (this.grd.RowCount > 0)
            {
                siparis_ekle.grdr_referas = this.grd.GetFocusedRowCellValue("REFNO").ToString();
            }
            // The dialog is modal, so data_getir reloads the grid only after the user closes it
            // and picks up any lines it added.
            siparis_ekle.ShowDialog();
            this.data_getir();
        }
    }
}
