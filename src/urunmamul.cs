/*
 * Declares the state of the urunmamul form: several hundred WinForms and DevExpress control
 * fields, a block of public static fields, and one native printer import. The control fields have
 * no initializers, so each is null until assigned, and any code that touches a control must run
 * after that assignment. The public static fields belong to the type rather than to a window. Any
 * code in the program can read or write them without a form reference, all open urunmamul windows
 * see the same values, and the values outlive a closed window until something overwrites them. The
 * native import lets the class change the Windows default printer for the current user, which
 * later print jobs then pick up.
 */
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using WebCam_Capture;

namespace FENSAZO
{
    public partial class urunmamul : Form
    {
        /// <summary>
        /// Private control fields like this one are reachable only inside urunmamul. Other classes
        /// can touch the form only through the handful of public fields declared further down, such
        /// as kodtxt, partitxt, ureticitxt, the public GroupBox panels and the public CalcEdit
        /// editors.
        /// </summary>
        private TextBox tedarikcikodutxt;
        private TextBox isemrinotxt;
        private Button button10;
        private ComboBox atolyetxt;
        private Label label18;
        private ComboBox markatxt;
        private Button uretbtn;
        private Button hesapsec;
        private ComboBox cinstxt;
        private ComboBox turtxt;
        private ComboBox ailetxt;
        private TextBox aciklama2txt;
        private TextBox aciklama3txt;
        private TextBox aciklama1txt;
        private ComboBox Uislemtiptxt;
        private ComboBox utakiptxt;
        private TextBox uaciklamatxt;
        private TextBox umilyemtxt;
        private TextBox uhmilyemtxt;
        private ComboBox udoviztxt;
        private TextBox uttutartxt;
        private TextBox ufiyattxt;
        private TextBox uturtxt;
        /// <summary>
        /// A MaskedTextBox returns Text according to its TextMaskFormat setting, which decides
        /// whether mask literals and prompt characters are included. Text read from here only
        /// parses as a date when that setting, the mask and the parse format all agree; with
        /// prompts included, an unfilled mask yields placeholder characters, not an empty string.
        /// </summary>
        private MaskedTextBox kurdatetxt;
        /// <summary>
        /// CheckBox.Checked is true for both the Checked and Indeterminate states when ThreeState
        /// is on, so code that must tell those apart has to read CheckState instead of Checked. The
        /// same holds for katalogtxt below.
        /// </summary>
        private CheckBox pasiftxt;
        private CheckBox katalogtxt;
        private TextBox modeltxt;
        private TextBox textBox2;
        /// <summary>
        /// A TextBox never returns null from Text; a cleared box gives an empty string.
        /// decimal.Parse or int.Parse on that empty string throws FormatException, while TryParse
        /// returns false and leaves the out value at zero. Every TextBox field in this class shares
        /// this behaviour.
        /// </summary>
        private TextBox ADETMEVCUT;
        /// <summary>
        /// PrintDialog edits a PrinterSettings object. A freshly created PrinterSettings starts on
        /// the Windows default printer, so a change made through SetDefaultPrinter at the bottom of
        /// the class affects settings created after the call, not ones already built.
        /// </summary>
        private PrintDialog printDialog1;
        /// <summary>
        /// When AllowUserToAddRows is true, a DataGridView keeps an extra placeholder row at the
        /// end whose cells hold null. Loops over Rows that read cell values should skip rows where
        /// IsNewRow is true, or they will meet those nulls.
        /// </summary>
        private DataGridView modelstokgrid;
        private Label urunstoklbl;
        private TextBox textBox1;
        private TextBox modelmecvut;
        /// <summary>
        /// One ToolTip component can serve any number of controls through SetToolTip, so tips for
        /// many controls on this form can all hang off this single field.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Public, unlike most controls here, so a caller holding an urunmamul instance can read or
        /// set the code text directly. Setting Text to a different value raises TextChanged exactly
        /// as a user edit does, so any handler attached to it also runs for programmatic writes.
        /// </summary>
        public TextBox kodtxt;
        /// <summary>
        /// Public for the same reason as kodtxt. Writes from outside also raise TextChanged when
        /// the value differs from the current one.
        /// </summary>
        public TextBox partitxt;
        private TextBox refnotxt;
        private Button button19;
        private Label label46;
        private TextBox pmihlamatxt;
        private Label label47;
        private TextBox pcilatxt;
        private Label label48;
        private TextBox psadetxt;
        private TextBox aciklama4txt;
        /// <summary>
        /// One of several Button fields sharing the sabitle_ prefix: marka, aile, cins, tur, doviz,
        /// udepartman, usaflik, urenk, model and grup1 through grup5. They are separate controls,
        /// so a change meant for all of them has to be made on each one.
        /// </summary>
        private Button sabitle_marka;
        private Button sabitle_aile;
        private Button sabitle_cins;
        private Button sabitle_tur;
        /// <summary>
        /// A ContextMenuStrip appears only over a control whose ContextMenuStrip property refers to
        /// it. In declaration order most strips here are followed by a single ToolStripMenuItem;
        /// contextMenuStrip6 is followed by two, and aciklama_1 through aciklama_4 are declared
        /// together with no item between them.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sabitleToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Written out in full because System.Threading is also imported and declares its own
        /// Timer, which would make a bare Timer ambiguous. The WinForms Timer raises Tick on the UI
        /// thread, so a Tick handler may touch controls directly, but a slow handler freezes the
        /// window. Tick fires only while Enabled is true.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label havuzdurumtxt;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem sabitleToolStripMenuItem1;
        private Button sabitle_doviz;
        /// <summary>
        /// Static int fields start at 0 and are shared by every urunmamul instance. A value set
        /// while one window is open is still there when the next window opens, so code that depends
        /// on a fresh count must reset it to 0 explicitly.
        /// </summary>
        public static int uretildi;
        public static int uretilenadet;
        public static int iptaledildi;
        /// <summary>
        /// Static string fields start as null, not as an empty string. Calling Trim, Length or
        /// similar members on one that was never assigned throws NullReferenceException, so readers
        /// need a null check or string.IsNullOrEmpty.
        /// </summary>
        public static string urunmamulkod;
        public static string urunmamulgram;
        public static string urunmamulparti;
        public static string urunmamuluruntur;
        public static string urunmamuluruncins;
        public static string urunmamulurunaile;
        public static string mamulons;
        public static string mamulmilyem;
        public static string refno;
        public static string mamulpasif;
        public static string mamulkatalog;
        public static string upacking1;
        public static string upacking2;
        public static string rfidid;
        public static string rfidid2;
        public static string rfidip;
        public static string umetiketfiyat;
        public static string umetiketkod;
        public static string umetiketparti;
        public static string umetiketaciklama;
        public static string mamulons_tarih;

        /// <summary>
        /// etikettas1 through etikettas12 and etiketmaden1 through etiketmaden7 are separate static
        /// fields rather than arrays. Code that fills or clears them has to name each one
        /// individually, and a loop over them is not possible without first gathering them into a
        /// collection.
        /// </summary>
        public static string etikettas1;

        public static string etikettas2;

        public static string etikettas3;

        public static string etikettas4;

        public static string etikettas5;

        public static string etikettas6;

        public static string etikettas7;

        public static string etikettas8;

        public static string etikettas9;

        public static string etikettas10;

        public static string etikettas11;

        public static string etikettas12;

        public static string etiketmaden1;

        public static string etiketmaden2;

        public static string etiketmaden3;

        public static string etiketmaden4;

        public static string etiketmaden5;

        public static string etiketmaden6;

        public static string etiketmaden7;

        public static string parametredoviz;

        /// <summary>
        /// decimal keeps base-10 fractions exact: 0.1m + 0.2m equals 0.3m, whereas the same sum in
        /// double gives 0.30000000000000004. Like the other static decimals below, this one starts
        /// at 0m until it is assigned.
        /// </summary>
        public static decimal maliyet;

        /// <summary>
        /// mamulons_gold through mamulons_rhodium are five independent static decimals, each 0m
        /// until set. Dividing by any of them while it is still 0m throws DivideByZeroException,
        /// because decimal division does not return infinity the way double does.
        /// </summary>
        public static decimal mamulons_gold;

        public static decimal mamulons_silver;

        public static decimal mamulons_platin;

        public static decimal mamulons_paladyum;

        public static decimal mamulons_rhodium;

        /// <summary>
        /// decimal arithmetic throws OverflowException rather than wrapping once a result passes
        /// decimal.MaxValue, which is about 7.9e28. A factor kept here therefore cannot silently
        /// produce a wrong large product.
        /// </summary>
        public static decimal mamulkatsayi;

        public static decimal ttartoplam;

        public static decimal subeadet;

        public static decimal tgramtoplam;

        /// <summary>
        /// Private static, unlike the public statics above. It is shared by all urunmamul instances
        /// but can only be read or changed by code inside this class.
        /// </summary>
        private static int toplamtasadet;

        private ZeeUIUtility.DataGridViewEx takimgrid;

        /// <summary>
        /// A DataGridViewTextBoxColumn field refers to the column object. Lookups like Cells["X"]
        /// use the column's Name property, not the name of this field, so renaming the field leaves
        /// string lookups working, while renaming the column's Name breaks them.
        /// </summary>
        private DataGridViewTextBoxColumn TAKIM;

        private Owf.Controls.A1Panel a1Panel1;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private GroupBox groupBox4;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private TextBox kalipnotxt;

        private DataGridView kalipgrid;

        private TextBox kalipadettxt;

        /// <summary>
        /// ACIKLAMAX and ADETI are column objects like TAKIM above. Cell values read through them
        /// come back as object and may be null or DBNull.Value, so they need converting before any
        /// arithmetic.
        /// </summary>
        private DataGridViewTextBoxColumn ACIKLAMAX;

        private DataGridViewTextBoxColumn ADETI;

        private GroupBox groupBox6;

        private TextBox birimtxt;

        private ComboBox islemtxt;

        private TextBox ozellikaciklamatxt;

        private DataGridView model_ozellik_grid;

        private Button button33;

        private Button button34;

        private ComboBox boytxt;

        private TextBox eskiboytxt;

        private Label label60;

        private TextBox eskimodeltxt;

        private Button button35;

        private DataGridViewTextBoxColumn ISLEM1;

        private DataGridViewTextBoxColumn BIRIM;

        private DataGridViewTextBoxColumn ID;

        private ContextMenuStrip contextMenuStrip6;

        private ToolStripMenuItem barkodToolStripMenuItem;

        private ToolStripMenuItem etiketToolStripMenuItem;

        private DevExpress.XtraEditors.SimpleButton kapat;

        private DevExpress.XtraEditors.SimpleButton simpleButton11;

        private DevExpress.XtraEditors.SimpleButton simpleButton10;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        private DevExpress.XtraEditors.SimpleButton simpleButton9;

        private DevExpress.XtraEditors.SimpleButton simpleButton5;

        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        private DevExpress.XtraEditors.SimpleButton simpleButton12;

        private DevExpress.XtraEditors.SimpleButton sakla;

        private DevExpress.XtraEditors.SimpleButton yeni;

        private DevExpress.XtraEditors.SimpleButton simpleButton7;

        private ComboBox urenktxt;

        private ComboBox usafliktxt;

        private DataGridViewTextBoxColumn SIRANO1;

        private DataGridViewTextBoxColumn URUNKOD;

        private DataGridViewTextBoxColumn GRAM;

        private DataGridViewTextBoxColumn DTUTAR;

        private DataGridViewTextBoxColumn PACKING2;

        private DataGridViewTextBoxColumn URUNDOV;

        private DataGridViewTextBoxColumn PARTI;

        private DataGridViewTextBoxColumn ISLEMTIP;

        private DataGridViewTextBoxColumn KOD;

        private DataGridViewTextBoxColumn TUR;

        private DataGridViewTextBoxColumn MIKTAR;

        private DataGridViewTextBoxColumn TAKIP;

        private DataGridViewTextBoxColumn ADET;

        private DataGridViewTextBoxColumn MILYEM;

        private DataGridViewTextBoxColumn HMILYEM;

        private DataGridViewTextBoxColumn ACIKLAMA1;

        private DataGridViewTextBoxColumn DOVIZ1;

        private DataGridViewTextBoxColumn RENG;

        private DataGridViewTextBoxColumn SAFLIK1;

        /// <summary>
        /// A DevExpress GridControl shows its data through a view object. Cell reads and writes go
        /// through the view, for example GetRowCellValue with a row handle, not through the
        /// GridControl itself.
        /// </summary>
        private DevExpress.XtraGrid.GridControl uretimgrid;

        /// <summary>
        /// Row handles in a DevExpress GridView follow the visible, sorted and grouped order, not
        /// the data source order. GetDataSourceRowIndex converts one to the other. FocusedRowHandle
        /// is negative when no data row is focused, so it should be checked before values are read
        /// from the focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grd;

        /// <summary>
        /// A repository item is an editor template that columns use through their ColumnEdit
        /// property. One item can be shared by several columns, and changing its properties, such
        /// as display format or precision, changes every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit6;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;

        /// <summary>
        /// A GridColumn is bound to data by its FieldName, not by the name of this field. A column
        /// with Visible set to false still holds its values and can still be read through the view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit7;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit8;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit9;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit10;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit11;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit12;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

        private DevExpress.XtraEditors.SimpleButton simpleButton13;

        private DevExpress.XtraEditors.SimpleButton simpleButton14;

        private DevExpress.XtraEditors.SimpleButton simpleButton15;

        private DevExpress.XtraEditors.SimpleButton simpleButton16;

        private DevExpress.XtraEditors.SimpleButton simpleButton26;

        private DevExpress.XtraEditors.SimpleButton simpleButton25;

        private DevExpress.XtraEditors.SimpleButton simpleButton24;

        private DevExpress.XtraEditors.SimpleButton simpleButton23;

        private DevExpress.XtraEditors.SimpleButton simpleButton22;

        private DevExpress.XtraEditors.SimpleButton simpleButton21;

        private DevExpress.XtraEditors.SimpleButton simpleButton20;

        private DevExpress.XtraEditors.SimpleButton simpleButton19;

        private DevExpress.XtraEditors.SimpleButton simpleButton18;

        private DevExpress.XtraEditors.SimpleButton simpleButton6;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl13;

        private DevExpress.XtraEditors.LabelControl labelControl12;

        private DevExpress.XtraEditors.LabelControl labelControl11;

        private DevExpress.XtraEditors.LabelControl labelControl10;

        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.LabelControl aciklama4lbl;

        private DevExpress.XtraEditors.LabelControl aciklama3lbl;

        private DevExpress.XtraEditors.LabelControl aciklama2lbl;

        private DevExpress.XtraEditors.LabelControl aciklama1lbl;

        private DevExpress.XtraEditors.LabelControl labelControl14;

        private DevExpress.XtraEditors.LabelControl labelControl15;

        private DevExpress.XtraEditors.LabelControl labelControl16;

        private DevExpress.XtraEditors.LabelControl labelControl21;

        private DevExpress.XtraEditors.LabelControl labelControl20;

        private DevExpress.XtraEditors.LabelControl labelControl19;

        private DevExpress.XtraEditors.LabelControl labelControl18;

        private DevExpress.XtraEditors.LabelControl labelControl17;

        private DevExpress.XtraEditors.LabelControl labelControl22;

        private DevExpress.XtraEditors.LabelControl labelControl23;

        private DevExpress.XtraEditors.LabelControl labelControl24;

        private DevExpress.XtraEditors.LabelControl labelControl25;

        private DevExpress.XtraEditors.LabelControl labelControl26;

        private DevExpress.XtraEditors.LabelControl labelControl27;

        private DevExpress.XtraEditors.LabelControl labelControl28;

        private DevExpress.XtraEditors.LabelControl labelControl29;

        private DevExpress.XtraEditors.LabelControl labelControl30;

        private DevExpress.XtraEditors.LabelControl labelControl31;

        private DevExpress.XtraEditors.LabelControl labelControl32;

        private DevExpress.XtraEditors.LabelControl labelControl33;

        private DevExpress.XtraEditors.LabelControl labelControl34;

        private DevExpress.XtraEditors.LabelControl labelControl35;

        private DevExpress.XtraEditors.LabelControl grup8lbl;

        private DevExpress.XtraEditors.LabelControl grup10lbl;

        private DevExpress.XtraEditors.LabelControl grup7lbl;

        private DevExpress.XtraEditors.LabelControl grup9lbl;

        private DevExpress.XtraEditors.LabelControl grup4lbl;

        private DevExpress.XtraEditors.LabelControl grup6lbl;

        private DevExpress.XtraEditors.LabelControl grup3lbl;

        private DevExpress.XtraEditors.LabelControl grup5lbl;

        private DevExpress.XtraEditors.LabelControl grup2lbl;

        /// <summary>
        /// Public like kodtxt, so outside code can set the text directly; such a write raises
        /// TextChanged when the value changes.
        /// </summary>
        public TextBox ureticitxt;

        private ComboBox kisaunvantxt;

        private DevExpress.XtraEditors.LabelControl labelControl46;

        private ComboBox udepartmantxt;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

        private DevExpress.XtraEditors.LabelControl labelControl48;

        private DevExpress.XtraEditors.LabelControl labelControl47;

        private Button sabitle_udepartman;

        private Button sabitle_usaflik;

        private Button sabitle_urenk;

        private ContextMenuStrip contextMenuStrip7;

        private ToolStripMenuItem toolStripMenuItem4;

        private ContextMenuStrip contextMenuStrip8;

        private ToolStripMenuItem toolStripMenuItem5;

        private ContextMenuStrip contextMenuStrip9;

        private ToolStripMenuItem toolStripMenuItem6;

        private DevExpress.XtraEditors.SimpleButton simpleButton17;

        private DevExpress.XtraEditors.LabelControl labelControl50;

        private DevExpress.XtraEditors.LabelControl labelControl49;

        private DevExpress.XtraEditors.SimpleButton simpleButton27;

        private DevExpress.XtraEditors.SimpleButton ekle;

        private DevExpress.XtraEditors.LabelControl labelControl53;

        private DevExpress.XtraEditors.LabelControl labelControl51;

        private DevExpress.XtraEditors.LabelControl labelControl52;

        private DevExpress.XtraEditors.SimpleButton simpleButton28;

        private DevExpress.XtraEditors.SimpleButton simpleButton29;

        private DevExpress.XtraEditors.LabelControl labelControl54;

        private DevExpress.XtraEditors.LabelControl labelControl55;

        private DevExpress.XtraEditors.SimpleButton simpleButton30;

        private TextBox ornekpartitxt;

        private TextBox ornekkodtxt;

        private Button button1;

        private TextBox metretultxt;

        private Label label28;

        private TextBox metrekaretxt;

        private Label label27;

        private TextBox boyutxt;

        private Label label2;

        private TextBox enitxt;

        private Label label8;

        /// <summary>
        /// Public GroupBox panels such as halipanel, agacpanel, kalipBox, saat_uret, groupBox7,
        /// groupBox8 and saatpanel let outside code show, hide or disable whole sections. Setting
        /// Enabled to false on a GroupBox also disables every control inside it, whatever each
        /// child's own Enabled value is.
        /// </summary>
        public GroupBox halipanel;

        public GroupBox agacpanel;

        /// <summary>
        /// Public so callers holding the form can change Enabled or Visible on these buttons, or
        /// trigger them with PerformClick, which runs the same Click handlers as a real click.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton eklebtn;

        public DevExpress.XtraEditors.SimpleButton silbtn;

        private Label label3;

        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the old one. The old Image keeps
        /// its memory, and for an image loaded with Image.FromFile it also keeps its source file
        /// locked, until Dispose is called. This holds for resim1 through resim7 and resimrenk.
        /// </summary>
        private PictureBox resim1;

        private DevExpress.XtraEditors.LabelControl labelControl57;

        public GroupBox kalipBox;

        private TextBox enifeettxt;

        private Label label4;

        private Label label5;

        private TextBox feetkaretxt;

        private TextBox boyufeettxt;

        private TextBox fiyattxt;

        private Label label7;

        private Label label6;

        private TextBox fiyat2txt;

        private ContextMenuStrip mamul_model;

        private ToolStripMenuItem toolStripMenuItem7;

        private Button sabitle_model;

        private ContextMenuStrip mamul_grup1;

        private ToolStripMenuItem toolStripMenuItem8;

        private ContextMenuStrip mamul_grup2;

        private ToolStripMenuItem toolStripMenuItem9;

        private ContextMenuStrip mamul_grup3;

        private ToolStripMenuItem toolStripMenuItem10;

        private ContextMenuStrip mamul_grup4;

        private ToolStripMenuItem toolStripMenuItem11;

        private ContextMenuStrip mamul_grup5;

        private ToolStripMenuItem toolStripMenuItem12;

        private Button sabitle_grup1;

        private Button sabitle_grup5;

        private Button sabitle_grup4;

        private Button sabitle_grup3;

        private Button sabitle_grup2;

        /// <summary>
        /// Public ComboBox. With DropDownStyle set to DropDown, Text can hold a value that is not
        /// in Items, in which case SelectedIndex is -1 and SelectedItem is null. Code reading it
        /// should choose between Text and SelectedItem on that basis.
        /// </summary>
        public ComboBox doviztxt;

        private Button button2;

        /// <summary>
        /// A DevExpress TextEdit exposes both EditValue, an object that may be null, and Text, a
        /// string. The two can differ when a display format or mask is applied.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit toplamtastxt;

        private DevExpress.XtraGrid.Columns.GridColumn REFERANS;

        private TabPage tabPage3;

        private Label lastdatetxt;

        private Label lastusertxt;

        private Label firstdatetxt;

        private Label firstusertxt;

        private DevExpress.XtraEditors.LabelControl labelControl58;

        private TextBox uisciliktxt;

        private DevExpress.XtraGrid.Columns.GridColumn ISCILIK;

        private DevExpress.XtraGrid.Columns.GridColumn TEDARIKCI;

        private ComboBox utedarikcitxt;

        private DevExpress.XtraEditors.LabelControl labelControl56;

        private DevExpress.XtraEditors.LabelControl labelControl59;

        private ComboBox uisdoviztxt;

        private DevExpress.XtraGrid.Columns.GridColumn ISDOVIZ;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit13;

        private DevExpress.XtraGrid.Columns.GridColumn GTUTAR;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit14;

        private DevExpress.XtraEditors.ComboBoxEdit ukodtxt;

        private Button mamul_iscilikdoviz;

        private ContextMenuStrip contextMenuStrip10;

        private ToolStripMenuItem toolStripMenuItem13;

        private TabPage tabPage4;

        /// <summary>
        /// firegramtxt, albtn and the three gram LabelControls below are public, so another class
        /// holding this form can write values or captions into them directly without going through
        /// any method of urunmamul.
        /// </summary>
        public TextBox firegramtxt;

        public Button albtn;

        public DevExpress.XtraEditors.LabelControl firegramlbl;

        public DevExpress.XtraEditors.LabelControl toplamgramlbl;

        public DevExpress.XtraEditors.LabelControl bitmisgramlbl;

        private DevExpress.XtraEditors.LabelControl labelControl7;

        private ComboBox hartiptxt;

        /// <summary>
        /// CheckEdit.Checked is a bool. When AllowGrayed is on, CheckState can also be
        /// Indeterminate, and EditValue then holds the value configured for that state rather than
        /// a plain bool.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit caritxt;

        private DevExpress.XtraEditors.LabelControl labelControl61;

        private DevExpress.XtraEditors.LabelControl labelControl62;

        private ComboBox subetxt;

        private TextBox adettxt;

        private DevExpress.XtraEditors.SimpleButton simpleButton34;

        public GroupBox saat_uret;

        private ContextMenuStrip contextMenuStrip11;

        private ToolStripMenuItem toolStripMenuItem14;

        private Button mamul_kisaunvan;

        private ContextMenuStrip contextMenuStrip12;

        private ToolStripMenuItem toolStripMenuItem15;

        private Button mamul_carpan;

        public ComboBox ayartxt;

        private Label label24;

        private ContextMenuStrip degistir_kopyala;

        private ToolStripMenuItem kodDeğiştirToolStripMenuItem;

        private DataGridView urunstokgrid;

        private DataGridViewTextBoxColumn SUBE;

        private DataGridViewTextBoxColumn AGIREN;

        private DataGridViewTextBoxColumn ACIKAN;

        private DataGridViewTextBoxColumn AMEVCUT;

        private TextBox barcodetxt;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit15;

        /// <summary>
        /// A DevExpress CalcEdit exposes Value as a decimal, so reading it needs no string parsing.
        /// EditValue, by contrast, is an object and may be null when the editor is cleared.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit umiktartxt;

        private DevExpress.XtraEditors.CheckEdit satinalinmistxt;

        private DevExpress.XtraEditors.LabelControl labelControl8;

        private TextBox etiketkktxt;

        private DevExpress.XtraEditors.CalcEdit etikettxt;

        private DevExpress.XtraEditors.LabelControl labelControl9;

        private ComboBox uaisdoviztxt;

        private DevExpress.XtraEditors.LabelControl labelControl60;

        private TextBox uaisciliktxt;

        private DevExpress.XtraGrid.Columns.GridColumn AISDOVIZ;

        private DevExpress.XtraGrid.Columns.GridColumn AISCILIK;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit16;

        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit17;

        private DevExpress.XtraEditors.CalcEdit maliyettxt;

        /// <summary>
        /// Public CalcEdits, like bitmisgramtxt and toplamgramtxt below. Setting Value from outside
        /// raises EditValueChanged the same way user input does, so any handler recalculating from
        /// these editors also runs on programmatic writes.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit maliyet2txt;

        public DevExpress.XtraEditors.CalcEdit bitmisgramtxt;

        public DevExpress.XtraEditors.CalcEdit toplamgramtxt;

        private DevExpress.XtraEditors.CalcEdit carpantxt;

        private Button button3;

        private DataGridViewTextBoxColumn MODEL;

        private DataGridViewTextBoxColumn STOKSUBE;

        private DataGridViewTextBoxColumn GMEVCUT;

        private DataGridViewTextBoxColumn PARTI1;

        private DataGridViewTextBoxColumn URUNKOD1;

        private DataGridViewTextBoxColumn ETIKETFIY;

        private TextBox siparispartitxt;

        private PictureBox resim2;

        private DevExpress.XtraEditors.SimpleButton resim2btn;

        private DevExpress.XtraEditors.SimpleButton simpleButton38;

        private DevExpress.XtraEditors.SimpleButton resim3btn;

        /// <summary>
        /// grup1txt through grup20txt are DevExpress CheckedComboBoxEdit fields, paired with the
        /// labels grup1lbl through grup20lbl. A separate set, grup1_txt through grup16_txt with
        /// grup1_lbl through grup16_lbl, uses WinForms CheckedListBox; only the underscore tells
        /// the two sets apart.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit grup1txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup10txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup9txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup8txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup7txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup6txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup5txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup4txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup3txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup2txt;

        /// <summary>
        /// This identifier is spelled diğerPartikere, while the four that follow are spelled
        /// diğerPartilere. They are distinct fields, and a text search for one spelling will not
        /// find the other.
        /// </summary>
        private ToolStripMenuItem diğerPartikereUygulaToolStripMenuItem;

        private ToolStripMenuItem diğerPartilereUygulaToolStripMenuItem;

        private ToolStripMenuItem diğerPartilereUygulaToolStripMenuItem1;

        private ToolStripMenuItem diğerPartilereUygulaToolStripMenuItem2;

        private ToolStripMenuItem diğerPartilereUygulaToolStripMenuItem3;

        private Label fiyattarihtxt;

        private DevExpress.XtraEditors.LabelControl grup1lbl;

        private TextBox olcutxt;

        private Label label1;

        private DevExpress.XtraEditors.SimpleButton simpleButton39;

        private ContextMenuStrip aciklama_1;

        private ContextMenuStrip aciklama_2;

        private ContextMenuStrip aciklama_3;

        private ContextMenuStrip aciklama_4;

        private ToolStripMenuItem modelinDiğerPartilerinedeUygulaToolStripMenuItem;

        private ToolStripMenuItem mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem;

        private ToolStripMenuItem mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem1;

        private ToolStripMenuItem mODELİNDİĞERPARTİLERİNEDEUYGULAToolStripMenuItem2;

        private DevExpress.XtraEditors.CheckEdit web2txt;

        private DevExpress.XtraEditors.CheckEdit onaylanditxt;

        private GroupBox groupBox5;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup20txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup19txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup18txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup17txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup16txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup15txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup14txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup13txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup12txt;

        private DevExpress.XtraEditors.CheckedComboBoxEdit grup11txt;

        private DevExpress.XtraEditors.LabelControl grup18lbl;

        private DevExpress.XtraEditors.LabelControl grup20lbl;

        private DevExpress.XtraEditors.LabelControl grup17lbl;

        private DevExpress.XtraEditors.LabelControl grup19lbl;

        private DevExpress.XtraEditors.LabelControl grup14lbl;

        private DevExpress.XtraEditors.LabelControl grup16lbl;

        private DevExpress.XtraEditors.LabelControl grup13lbl;

        private DevExpress.XtraEditors.LabelControl grup15lbl;

        private DevExpress.XtraEditors.LabelControl grup12lbl;

        private DevExpress.XtraEditors.LabelControl grup11lbl;

        private DevExpress.XtraEditors.SimpleButton simpleButton40;

        private DevExpress.XtraEditors.SimpleButton simpleButton41;

        private DevExpress.XtraEditors.SimpleButton simpleButton42;

        private DevExpress.XtraEditors.SimpleButton simpleButton43;

        private DevExpress.XtraEditors.SimpleButton simpleButton44;

        private DevExpress.XtraEditors.SimpleButton simpleButton45;

        private DevExpress.XtraEditors.SimpleButton simpleButton46;

        private DevExpress.XtraEditors.SimpleButton simpleButton47;

        private DevExpress.XtraEditors.SimpleButton simpleButton48;

        private DevExpress.XtraEditors.SimpleButton simpleButton49;

        private DevExpress.XtraEditors.CalcEdit uadettxt;

        private TabPage tabPage5;

        /// <summary>
        /// The FIYAT_ prefixed CalcEdits, together with E_ESKIFIYATtxt, E_FIYAT1txt, E_FIYAT2txt,
        /// VERGItxt and DESItxt, are public, so outside code can read their decimal Value directly
        /// or write it, which raises EditValueChanged.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit FIYAT_CICEKSEPETItxt;

        public DevExpress.XtraEditors.CalcEdit FIYAT_TRENDYOLtxt;

        public DevExpress.XtraEditors.CalcEdit FIYAT_EPTTAVMtxt;

        public DevExpress.XtraEditors.CalcEdit FIYAT_GITTIGIDIYORtxt;

        public DevExpress.XtraEditors.CalcEdit FIYAT_HEPSIBURADAtxt;

        private DevExpress.XtraEditors.CheckEdit web3txt;

        private DevExpress.XtraEditors.LabelControl labelControl63;

        private DevExpress.XtraEditors.LabelControl labelControl68;

        private DevExpress.XtraEditors.LabelControl labelControl66;

        private DevExpress.XtraEditors.LabelControl labelControl65;

        private DevExpress.XtraEditors.LabelControl labelControl64;

        public DevExpress.XtraEditors.CalcEdit FIYAT_AMAZONtxt;

        private DevExpress.XtraEditors.LabelControl labelControl69;

        private DevExpress.XtraEditors.LabelControl labelControl67;

        public DevExpress.XtraEditors.CalcEdit E_ESKIFIYATtxt;

        public DevExpress.XtraEditors.CalcEdit E_FIYAT1txt;

        private DevExpress.XtraEditors.LabelControl labelControl70;

        private DevExpress.XtraEditors.LabelControl labelControl71;

        private DevExpress.XtraEditors.LabelControl labelControl72;

        private DevExpress.XtraEditors.LabelControl labelControl74;

        private DevExpress.XtraEditors.LabelControl labelControl75;

        private DevExpress.XtraEditors.LabelControl labelControl76;

        private DevExpress.XtraEditors.LabelControl labelControl77;

        private DevExpress.XtraEditors.LabelControl labelControl78;

        private DevExpress.XtraEditors.LabelControl labelControl79;

        private DevExpress.XtraEditors.LabelControl labelControl80;

        private DevExpress.XtraEditors.LabelControl labelControl81;

        public DevExpress.XtraEditors.CalcEdit VERGItxt;

        private DevExpress.XtraEditors.LabelControl labelControl82;

        private TextBox TITLEtxt;

        private TextBox WEB2_ACIKLAMAtxt;

        private TextBox SEOACIKLAMAtxt;

        private TextBox KEYWORDStxt;

        public DevExpress.XtraEditors.CalcEdit DESItxt;

        private DevExpress.XtraEditors.CheckEdit KARGOLAMAtxt;

        private PictureBox resim5;

        private PictureBox resim3;

        private PictureBox resim4;

        private TabPage RESİM;

        private DevExpress.XtraEditors.SimpleButton resim6btn;

        private DevExpress.XtraEditors.SimpleButton resim7btn;

        private DevExpress.XtraEditors.SimpleButton resim4btn;

        private DevExpress.XtraEditors.SimpleButton resim5btn;

        private PictureBox resim7;

        private PictureBox resim6;

        private Label label9;

        /// <summary>
        /// toolStrip2 and toolStrip1 are declared with the same layout: twelve buttons, four
        /// separators, a drop-down with three menu items and two combo boxes each. Matching parts
        /// of the two strips carry different numbers, for example toolStripButton1 here and
        /// toolStripButton13 there.
        /// </summary>
        private ToolStrip toolStrip2;

        private ToolStripButton toolStripButton1;

        private ToolStripButton toolStripButton2;

        private ToolStripButton toolStripButton3;

        private ToolStripButton toolStripButton4;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripButton toolStripButton5;

        private ToolStripButton toolStripButton6;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripButton toolStripButton7;

        private ToolStripButton toolStripButton8;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripButton toolStripButton9;

        /// <summary>
        /// Its three highlight items are spelled Highligh as they stand. ToolStripDropDownButton
        /// holds them in DropDownItems, and each item raises its own Click event.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton1;

        private ToolStripMenuItem HighlighGreen;

        private ToolStripMenuItem HighlighOrange;

        private ToolStripMenuItem HighlighYellow;

        private ToolStripSeparator toolStripSeparator9;

        /// <summary>
        /// A ToolStripComboBox wraps a real ComboBox, reachable through its ComboBox property, and
        /// repeats Items, Text and SelectedIndex itself.
        /// </summary>
        private ToolStripComboBox toolStripComboBox1;

        private ToolStripComboBox toolStripComboBox2;

        /// <summary>
        /// RichTextBox.Text returns plain text without formatting, while Rtf returns the full
        /// formatted content. Saving Text and loading it back loses colours, highlights and fonts
        /// applied through the tool strip buttons; WEB1_ACIKLAMAtxt below behaves the same way.
        /// </summary>
        private RichTextBox WEBHTMLtxt;

        private Button button4;

        /// <summary>
        /// ColorDialog.ShowDialog returns DialogResult.OK only when the user confirms. On Cancel
        /// the Color property keeps its previous value, so callers should check the result before
        /// using Color.
        /// </summary>
        private ColorDialog colorDialog1;

        private Button button5;

        private ToolStripButton toolStripButton10;

        private ToolStripButton toolStripButton11;

        private ToolStripButton toolStripButton12;

        public DevExpress.XtraEditors.CalcEdit FIYAT_N11txt;

        public DevExpress.XtraEditors.CalcEdit E_FIYAT2txt;

        public DevExpress.XtraEditors.CalcEdit FIYAT_PAZARAMAtxt;

        private DevExpress.XtraEditors.LabelControl labelControl36;

        private ComboBox fiyatturtxt;

        private ContextMenuStrip parametre1;

        private ToolStripMenuItem parametre1SabitleToolStripMenuItem;

        private ContextMenuStrip parametre2;

        private ToolStripMenuItem sabitleToolStripMenuItem2;

        private Button mamul_fiyat;

        private Button mamul_fiyat2;

        private DevExpress.XtraEditors.CheckEdit web2fiyatgizletxt;

        private TabPage tabPage6;

        private Button button6;

        private Button button7;

        private RichTextBox WEB1_ACIKLAMAtxt;

        private ToolStrip toolStrip1;

        private ToolStripButton toolStripButton13;

        private ToolStripButton toolStripButton14;

        private ToolStripButton toolStripButton15;

        private ToolStripButton toolStripButton16;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton toolStripButton17;

        private ToolStripButton toolStripButton18;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripButton toolStripButton19;

        private ToolStripButton toolStripButton20;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripButton toolStripButton21;

        private ToolStripButton toolStripButton22;

        private ToolStripButton toolStripButton23;

        private ToolStripButton toolStripButton24;

        private ToolStripDropDownButton toolStripDropDownButton2;

        private ToolStripMenuItem toolStripMenuItem16;

        private ToolStripMenuItem toolStripMenuItem17;

        private ToolStripMenuItem toolStripMenuItem18;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripComboBox toolStripComboBox3;

        private ToolStripComboBox toolStripComboBox4;

        public GroupBox groupBox7;

        private DevExpress.XtraEditors.SimpleButton simpleButton36;

        private DevExpress.XtraEditors.SimpleButton simpleButton37;

        public GroupBox groupBox8;

        private DevExpress.XtraEditors.SimpleButton simpleButton50;

        private DevExpress.XtraEditors.LabelControl labelControl39;

        private TextBox textBox3;

        private ComboBox comboBox1;

        private ComboBox comboBox2;

        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        private DevExpress.XtraEditors.LabelControl labelControl40;

        private DevExpress.XtraEditors.LabelControl labelControl41;

        private TextBox renktxt;

        private DataGridView renkgrid;

        private DevExpress.XtraEditors.SimpleButton simpleButton51;

        private PictureBox resimrenk;

        private DataGridViewTextBoxColumn RENK;

        public GroupBox saatpanel;

        /// <summary>
        /// CheckedListBox raises ItemCheck before the check state changes. Reading CheckedItems
        /// inside that handler still shows the old state, so e.NewValue is the way to see the state
        /// being set. This applies to grup1_txt through grup16_txt.
        /// </summary>
        private CheckedListBox grup1_txt;

        private CheckedListBox grup4_txt;

        private CheckedListBox grup3_txt;

        private CheckedListBox grup2_txt;

        private CheckedListBox grup8_txt;

        private CheckedListBox grup7_txt;

        private CheckedListBox grup6_txt;

        private CheckedListBox grup5_txt;

        private CheckedListBox grup10_txt;

        private CheckedListBox grup9_txt;

        private CheckedListBox grup11_txt;

        private DevExpress.XtraEditors.LabelControl grup11_lbl;

        private DevExpress.XtraEditors.LabelControl grup10_lbl;

        private DevExpress.XtraEditors.LabelControl grup9_lbl;

        private DevExpress.XtraEditors.LabelControl grup8_lbl;

        private DevExpress.XtraEditors.LabelControl grup7_lbl;

        private DevExpress.XtraEditors.LabelControl grup6_lbl;

        private DevExpress.XtraEditors.LabelControl grup5_lbl;

        private DevExpress.XtraEditors.LabelControl grup4_lbl;

        private DevExpress.XtraEditors.LabelControl grup3_lbl;

        private DevExpress.XtraEditors.LabelControl grup1_lbl;

        private DevExpress.XtraEditors.LabelControl grup2_lbl;

        private DevExpress.XtraEditors.LabelControl grup15_lbl;

        private DevExpress.XtraEditors.LabelControl grup14_lbl;

        private DevExpress.XtraEditors.LabelControl grup13_lbl;

        private DevExpress.XtraEditors.LabelControl grup12_lbl;

        private CheckedListBox grup15_txt;

        private CheckedListBox grup14_txt;

        private CheckedListBox grup13_txt;

        private CheckedListBox grup12_txt;

        private TabPage tabPage7;

        private DevExpress.XtraEditors.LabelControl labelControl37;

        private DevExpress.XtraEditors.LabelControl labelControl38;

        private TextBox stokaliskodutxt;

        private TextBox stoksatiskodutxt;

        /// <summary>
        /// Public buttons; outside code can toggle them or call PerformClick to run their Click
        /// handlers.
        /// </summary>
        public Button button8;

        public Button button9;

        private ToolStripMenuItem kODUKOPYALAToolStripMenuItem;

        private Label label11;

        private Label label10;

        private DevExpress.XtraEditors.DropDownButton dropDownButton1;

        private DevExpress.XtraBars.Bar bar1;

        /// <summary>
        /// A DevExpress PopupMenu needs its Manager set to a BarManager before it can show. Its
        /// entries are BarButtonItem objects whose ItemClick event fires when chosen. A
        /// DropDownButton can show such a menu through its DropDownControl property.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popup_resim;

        /// <summary>
        /// A DevExpress BarManager hosts its bars in the four BarDockControls declared after it.
        /// Bars and BarButtonItems belong to this manager, and popup_resim, popup_etiket and
        /// popup_Rfid rely on a manager to display their items.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;

        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraBars.BarButtonItem barButtonItem8;

        private DevExpress.XtraBars.BarButtonItem barButtonItem9;

        private DevExpress.XtraBars.BarButtonItem barButtonItem10;

        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        private DevExpress.XtraEditors.DropDownButton etiket;

        private DevExpress.XtraBars.BarButtonItem barButtonItem2;

        private DevExpress.XtraBars.BarButtonItem barButtonItem3;

        private DevExpress.XtraBars.BarButtonItem barButtonItem4;

        private DevExpress.XtraBars.BarButtonItem barButtonItem5;

        private DevExpress.XtraBars.PopupMenu popup_etiket;

        private DevExpress.XtraEditors.DropDownButton dropDownButton3;

        private DevExpress.XtraBars.BarButtonItem barButtonItem6;

        private DevExpress.XtraBars.BarButtonItem barButtonItem7;

        private DevExpress.XtraBars.PopupMenu popup_Rfid;

        private DevExpress.XtraEditors.SimpleButton simpleButton3;

        private DevExpress.XtraEditors.SimpleButton simpleButton4;

        private Button button11;

        private DevExpress.XtraEditors.LabelControl grup16_lbl;

        private CheckedListBox grup16_txt;

        private Button button12;

        /// <summary>
        /// Calls the Windows spooler API that sets the current user's default printer by name and
        /// returns false on failure. The change is system-wide for that user, so other applications
        /// printing afterwards also get the new default. No CharSet is given, so the name is
        /// marshalled as ANSI. SetLastError is not set, so Marshal.GetLastWin32Error does not
        /// reliably report why a call returned false.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
        private static extern bool SetDefaultPrinter(string printerName);
    }
}
