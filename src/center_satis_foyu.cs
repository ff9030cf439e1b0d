/*
 * Runs a sales-sheet form backed by SQL Server through the shared connection ANAMENUForm.baglanti.
 * When the lot box is left, the handlers look up the product by the type in urunturutxt: URUNMAMUL
 * by code and lot, or GRAMMAMUL by code with a cost computed from the newest KURLAR row. They then
 * fill the visible boxes and several static fields before calling ex_hesapla and
 * komisyon_acente_yukle. Other handlers take a cash account's currency from KASA and a commission
 * party's code from MUSTERI. One button rescales every REZHAREKETDETAY row of the current document
 * so the rows sum to a total typed by the user, then reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using ZeeUIUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.AccessControl;
using Microsoft.VisualBasic;


namespace FENSAZO
{
    public partial class center_satis_foyu : Form
    {
        /// <summary>
        /// Filled from the ETIKET column on a URUNMAMUL lookup. It is static, so its value is
        /// shared by every instance of the form.
        /// </summary>
        private static double satisfiyat;
        /// <summary>
        /// These public static fields belong to the type, not to one form, so their values outlast
        /// any single form and are visible to all instances. In the code below, satismilyem,
        /// satiscins and satisuruntur are set on a product lookup, and doviz_degisti is set when
        /// the cash box gains focus.
        /// </summary>
        public static string iscilikdoviz;
        public static string iscilikcarikodu;
        public static string iscilikcariadi;
        public static string satisfoyudoviz;
        public static string satiscarikodu;
        public static string satiscariadi;
        public static string satissube;
        public static string satistarih;
        public static string satisevrakno;
        public static string satisbelgeno;
        public static string satismilyem;
        public static string satiscins;
        public static string satisuruntur;
        public static string SATISHAMMADDE;
        public static string SATISISCILIKDOVIZ;
        /// <summary>
        /// Holds doviztxt's text from the moment kasatxt gains focus. This keeps the currency that
        /// was shown before kasatxt_Leave replaces it with the chosen account's currency.
        /// </summary>
        public static string doviz_degisti;
        public static string refno;
        public static string satisbolum;
        public static string satisbanko;

        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip3;
        private ToolTip toolTip1;
        private ComboBox hartiptxt;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private PictureBox resimprew;
        private Button button5;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem3;
        private TextBox gramtxt;
        private TextBox madentxt;
        private TextBox adettxt;
        private ToolStripMenuItem satışToolStripMenuItem;
        private Label miktarlbl;
        private TextBox partitxt;

        private ContextMenuStrip contextMenuStrip1;

        private Label label7;
        private Label label6;
        private Label label2;
        private Button sabitle_hartip;
        private SimpleButton sakla;
        private SimpleButton kapat;
        private Label islemtipitxt;
        private Label label5;
        private TextBox aciklamatxt;
        private Label label9;
        private TextBox kasatxt;
        private Button button4;
        private TextBox doviztxt;
        private TextBox fiyattxt;
        private Label label11;
        private TextBox tutartxt;
        private Label label12;
        private Label label13;
        private Label dovizlbl;
        private Button sabitle_kasa;
        public Label label1;
        public TextBox evraknotxt;
        public Label masraflbl;
        private GroupBox groupBox3;
        public ComboBox kom1txt;
        public ComboBox kom3txt;
        public ComboBox kom2txt;
        private Label label26;
        private Label label27;
        private Label label41;
        public TextBox kom3carikodu;
        public TextBox kom2carikodu;
        public TextBox kom1carikodu;
        private SimpleButton simpleButton2;
        private CheckBox siparistxt;
        private TextBox metrekaretxt;
        private Label label4;
        private TextBox boyutxt;
        private Label label10;
        private TextBox enitxt;
        private Label label14;
        public ComboBox kisaunvantxt;
        private Label label16;
        private ComboBox ulketxt;
        private Label label17;
        public TextBox hesapnotxt;
        private SimpleButton simpleButton17;
        private TextBox orijinaltutartxt;
        private TextBox orijinaldoviztxt;
        public Label label19;
        public ComboBox saticitxt;
        private Label label20;
        public TextBox saticicarikodutxt;
        private LabelControl labelControl17;
        private ComboBox ailetxt;
        private TextEdit anaacentetutartxt;
        private Label label21;
        private TextEdit digertutartxt;
        private TextEdit kaptantutartxt;
        private TextEdit gruplideritutartxt;
        private TextEdit canaktutartxt;
        private TextEdit rehbertutartxt;
        private TextEdit altacente2tutartxt;
        private TextEdit altacentetutartxt;
        private Label label37;
        private Label label36;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private TextEdit digerorantxt;
        private TextEdit kaptanorantxt;
        private TextEdit gruplideriorantxt;
        private TextEdit canakorantxt;
        private TextEdit rehberorantxt;
        private TextEdit altacente2orantxt;
        private TextEdit altacenteorantxt;
        private TextEdit anaacenteorantxt;
        private Label label39;
        private Label label38;
        private ComboBoxEdit gonderitxt;
        private Label label40;
        private TextEdit kom3orantxt;
        private TextEdit kom2orantxt;
        private TextEdit kom3tutartxt;
        private TextEdit kom1orantxt;
        private TextEdit kom2tutartxt;
        private TextEdit kom1tutartxt;
        private Label label42;
        private Label label43;
        private TextEdit toplamtutartxt;
        private Label label44;
        private GroupBox groupBox1;
        private Label label45;
        private TextEdit maliyettxt;
        private Label label46;
        private TextEdit maliyet2txt;
        private SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl rezdetaygrid;
        private DevExpress.XtraGrid.Views.Grid.GridView grd;
        private RepositoryItemCalcEdit repositoryItemCalcEdit14;
        private RepositoryItemCalcEdit repositoryItemCalcEdit22;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private RepositoryItemCalcEdit repositoryItemCalcEdit6;
        private RepositoryItemCalcEdit repositoryItemCalcEdit7;
        private RepositoryItemCalcEdit repositoryItemCalcEdit8;
        private RepositoryItemCalcEdit repositoryItemCalcEdit9;
        private RepositoryItemCalcEdit repositoryItemCalcEdit10;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit11;
        private RepositoryItemCalcEdit repositoryItemCalcEdit12;
        private RepositoryItemCalcEdit repositoryItemCalcEdit13;
        private RepositoryItemCalcEdit repositoryItemCalcEdit15;
        private RepositoryItemCalcEdit repositoryItemCalcEdit16;
        private RepositoryItemCalcEdit repositoryItemCalcEdit17;
        private RepositoryItemCalcEdit repositoryItemCalcEdit18;
        private RepositoryItemCalcEdit repositoryItemCalcEdit19;
        private RepositoryItemCalcEdit repositoryItemCalcEdit20;
        private RepositoryItemCalcEdit repositoryItemCalcEdit21;
        private SimpleButton silbtn;
        private SimpleButton eklebtn;
        private DevExpress.XtraGrid.Columns.GridColumn MADEN;
        private DevExpress.XtraGrid.Columns.GridColumn PARTI;
        private DevExpress.XtraGrid.Columns.GridColumn SIPARIS;
        private DevExpress.XtraGrid.Columns.GridColumn ADET;
        private DevExpress.XtraGrid.Columns.GridColumn GRAM;
        private DevExpress.XtraGrid.Columns.GridColumn FIYAT;
        private DevExpress.XtraGrid.Columns.GridColumn TUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn ORIJINALTUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn GONDERI;
        private DevExpress.XtraGrid.Columns.GridColumn ACIKLAMA;
        private DevExpress.XtraGrid.Columns.GridColumn ENI;
        private DevExpress.XtraGrid.Columns.GridColumn BOYU;
        private RepositoryItemCalcEdit repositoryItemCalcEdit23;
        private RepositoryItemCalcEdit repositoryItemCalcEdit24;
        private RepositoryItemCalcEdit repositoryItemCalcEdit25;
        private RepositoryItemCalcEdit repositoryItemCalcEdit26;
        private RepositoryItemCalcEdit repositoryItemCalcEdit27;
        private DevExpress.XtraGrid.Columns.GridColumn METREKARE;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET;
        private DevExpress.XtraGrid.Columns.GridColumn MALIYET2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit29;
        private RepositoryItemCalcEdit repositoryItemCalcEdit28;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel5;
        private Panel panel4;
        private PanelControl panelControl1;
        private CheckEdit acenteyansit;
        private CheckEdit digeryansit;
        private CheckEdit kaptanyansit;
        private CheckEdit rehberyansit;
        private CheckEdit gruplideriyansit;
        private CheckEdit altacente2yansit;
        private CheckEdit canakyansit;
        private CheckEdit altacenteyansit;
        private LabelControl labelControl1;
        private ComboBox satisturtxt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private RepositoryItemCalcEdit repositoryItemCalcEdit30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private RepositoryItemCalcEdit repositoryItemCalcEdit32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private RepositoryItemCalcEdit repositoryItemCalcEdit33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private RepositoryItemCalcEdit repositoryItemCalcEdit34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private RepositoryItemCalcEdit repositoryItemCalcEdit35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private RepositoryItemCalcEdit repositoryItemCalcEdit36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private RepositoryItemCalcEdit repositoryItemCalcEdit37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private RepositoryItemCalcEdit repositoryItemCalcEdit38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private RepositoryItemCalcEdit repositoryItemCalcEdit39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private RepositoryItemCalcEdit repositoryItemCalcEdit40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private RepositoryItemCalcEdit repositoryItemCalcEdit41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private RepositoryItemCalcEdit repositoryItemCalcEdit42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private RepositoryItemCalcEdit repositoryItemCalcEdit43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private RepositoryItemCalcEdit repositoryItemCalcEdit44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private RepositoryItemCalcEdit repositoryItemCalcEdit45;
        private RepositoryItemCalcEdit repositoryItemCalcEdit46;
        private RepositoryItemCalcEdit repositoryItemCalcEdit47;
        private SimpleButton inputbtn;
        private SimpleButton simpleButton3;

        private ComboBox urunturutxt;
        private Label label8;
        private DevExpress.XtraGrid.Columns.GridColumn TUR;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn KATALOK;

        private CheckEdit VKKtxt;
        private MaskedTextBox saattxt;
        private Label label22;
        private TextEdit doviztutartxt;
        private Label label3;
        private MaskedTextBox odemetarihitxt;
        private Label label15;
        public ComboBox odemetipitxt;
        private Label label18;
        private TextBox tahsildoviztxt;
        private Label label23;
        private Button button1;
        private TextEdit ttutartxt;
        private TextBox kasabankatxt;
        private Label label24;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl odeme_grid;
        private GridView odemegrid;
        private DevExpress.XtraGrid.Columns.GridColumn SAAT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private RepositoryItemCalcEdit repositoryItemCalcEdit48;
        private DevExpress.XtraGrid.Columns.GridColumn DOVIZTUTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn VKK;
        private DevExpress.XtraGrid.Columns.GridColumn KISAUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn EVRAKNO1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        public SimpleButton simpleButton4;
        public SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private Label label25;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE;
        public TextBox subetxt;
        private DevExpress.XtraGrid.Columns.GridColumn URUNTUR;
        private CheckEdit hediyetxt;

        private DevExpress.XtraGrid.Columns.GridColumn HEDIYE;
        public MaskedTextBox tarihtxt;
        private TextBox subetahsiltxt;
        private Label label33;
        private DevExpress.XtraGrid.Columns.GridColumn SUBE2TXT;
        private DevExpress.XtraGrid.Columns.GridColumn URUNMARKA;
        private SimpleButton simpleButton7;
        public TextBox satici2carikodutxt;
        public ComboBox satici2txt;
        private Label label34;
        private CheckEdit ciroyansit;
        private TextBox aciklama_tahsilattxt;
        private Label label35;
        private DevExpress.XtraGrid.Columns.GridColumn REZTAHSILATACIKLAMA;
        private CheckEdit vadelisatistxt;
        private SimpleButton simpleButton8;
        private ComboBox eyalettxt;
        private Label label47;
        private DevExpress.XtraGrid.Columns.GridColumn GONDERIACIKLAMA;
        private CheckEdit kirmizitxt;

        /// <summary>
        /// Clears the box on every key press and then checks the character. An uppercase 'V' writes
        /// "S" and an uppercase 'S' leaves the box empty; both move focus to tarihtxt. The check is
        /// case-sensitive, so a lowercase 'v' takes the last branch and focus stays on hartiptxt.
        /// </summary>
        private void hartiptxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            hartiptxt.Text = "";
            if (e.KeyChar == 'V')
            {
                hartiptxt.Text = "S";
                tarihtxt.Focus();
            }
            else if (e.KeyChar == 'S')
            {
                hartiptxt.Text = "";
                tarihtxt.Focus();
            }
            else
            {
                hartiptxt.Focus();
            }
        }

        /// <summary>
        /// Pressing F2 in the product-code box runs button5_Click with the same sender and event
        /// arguments, as if the button had been clicked.
        /// </summary>
        private void madentxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button5_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills the product fields once both code and lot are entered. The lookup depends on
        /// urunturutxt: "UM" and "HM" read URUNMAMUL by code and lot, "GM" reads GRAMMAMUL by code
        /// only, and any other value runs no query. When no row matches, the boxes keep their
        /// earlier values. In every case ex_hesapla and komisyon_acente_yukle run at the end.
        /// </summary>
        private void partitxt_Leave(object sender, EventArgs e)
        {
            // This is the only handler shown that opens the shared connection when it is closed.
            // The other handlers use it in whatever state they find it.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            if (urunturutxt.Text == "UM" || urunturutxt.Text == "HM")
            {
                // Code and lot are both needed here, so the same code with a different lot matches
                // a different row.
                SqlCommand komut = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and  PARTI=@parti", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", madentxt.Text);
                komut.Parameters.AddWithValue("@parti", partitxt.Text);
                using (SqlDataReader oku = komut.ExecuteReader())
                {
                if (oku.Read())
                {
                    satismilyem = oku["MILYEM"].ToString();
                    satisturtxt.Text = oku["AILE"].ToString();
                    satiscins = oku["CINS"].ToString();
                    satisuruntur = oku["TUR"].ToString();
                    satismarka = oku["MARKA"].ToString();
                    satisfiyat = Convert.ToDouble(oku["ETIKET"].ToString());
                    katalog_urun = oku["KATALOG"].ToString();
                    gramtxt.Text = oku["BITMISGRAM"].ToString();
                    aciklamatxt.Text = oku["ACIKLAMA1"].ToString();
                    ailetxt.Text = oku["GRUP10"].ToString();
                    enitxt.Text = string.Format("{0:N2}", oku["ENI"].ToString());
                    boyutxt.Text = string.Format("{0:N2}", oku["BOYU"].ToString());
                    metrekaretxt.Text = string.Format("{0:N2}", oku["METREKARE"].ToString());
                    maliyettxt.Text = string.Format("{0:N2}", oku["MALIYET"].ToString());
                    maliyet2txt.Text = string.Format("{0:N2}", oku["MALIYET2"].ToString());
                    fiyattxt.Text = string.Format("{0:F3}", oku["ETIKET"].ToString());
                    // The amount is the label price times the quantity in adettxt, shown with
                    // three decimals. For example, ETIKET 12.5 and adettxt 4 give "50.000".
                    // adettxt must parse as a number at this point.
                    tutartxt.Text = string.Format("{0:F3}", Convert.ToDouble(oku["ETIKET"].ToString()) * Convert.ToDouble(adettxt.Text));
                }
                oku.Close();
                }
            }
            else if (urunturutxt.Text == "GM")
            {
                // For "GM" products only the code is matched. No lot is involved.
                SqlCommand komut = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", madentxt.Text);
                using (SqlDataReader oku = komut.ExecuteReader())
                {
                if (oku.Read())
                {
                    satismilyem = oku["MILYEM"].ToString();
                    satisturtxt.Text = oku["AILE"].ToString();
                    satiscins = oku["CINS"].ToString();
                    satisuruntur = oku["TUR"].ToString();
                    gramtxt.Text = oku["AVERAJGRAM"].ToString();
                    aciklamatxt.Text = oku["ACIKLAMA"].ToString();
                    string stokbirimi = oku["STKBRM"].ToString();
                    ailetxt.Text = oku["GRUP10"].ToString();
                    // The rate columns are chosen by name. If STKBRM reads X, the column read is
                    // DS_X, and the second column follows ANAMENUForm.parametredoviz in the same
                    // way.
                    string birimkurkolonu = "DS_" + stokbirimi;
                    string parametrekurkolonu = "DS_" + ANAMENUForm.parametredoviz;
                    double birimkur = 0;
                    double parametrekur = 0;
                    double iscilik = 0;
                    // ISCILIK is read before the reader is closed. Once the reader closes, its
                    // columns can no longer be accessed.
                    iscilik = Convert.ToDouble(oku["ISCILIK"].ToString());
                    // The reader must be closed before the rate query runs. Without multiple
                    // active result sets, a SqlConnection allows only one open reader, so
                    // executing another command would throw.
                    oku.Close();
                    // TOP 1 with ORDER BY TARIH DESC takes only the newest rate row. If the table
                    // is empty, both rates stay 0.
                    komut = new SqlCommand("Select TOP 1 " + birimkurkolonu + "," + parametrekurkolonu + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    using (SqlDataReader kuroku = komut.ExecuteReader())
                    {
                    if (kuroku.Read())
                    {
                        birimkur = Convert.ToDouble(kuroku[0].ToString());
                        parametrekur = Convert.ToDouble(kuroku[1].ToString());
                    }
                    kuroku.Close();
                    }
                    // The cost is (ISCILIK + MILYEM) × gram × unit rate ÷ parameter rate, and it
                    // is written to both cost boxes. For example, 0.05 and 0.585 with 10 grams,
                    // rate 30 and rate 32 give 0.635 × 10 × 30 ÷ 32 = 5.953125, shown as "5.95".
                    // With both rates at 0, the double division gives NaN instead of throwing.
                    maliyet2txt.Text = maliyettxt.Text = string.Format("{0:N2}", (iscilik + Convert.ToDouble(satismilyem)) * Convert.ToDouble(gramtxt.Text) * birimkur / parametrekur);
                }
                else
                {
                    // With no GRAMMAMUL row, the reader is only closed. The gram, description and
                    // cost boxes keep what they showed before.
                    oku.Close();
                }
                }
            }
            // This runs after either lookup branch, after a lookup that found nothing, and when
            // the product type matched no branch.
            ex_hesapla();
            komisyon_acente_yukle();
        }

        /// <summary>
        /// Opens the kasareh picker as a modal dialog. Only a DialogResult.Yes copies the static
        /// kasareh.kasakod into the box. Focus returns to kasatxt either way, so leaving it
        /// afterwards runs kasatxt_Leave for the chosen code.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            kasareh kasaformu = new kasareh();
            if (kasaformu.ShowDialog() == DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
            }
            kasatxt.Focus();
        }

        private void kasatxt_Enter(object sender, EventArgs e)
        {
            doviz_degisti = doviztxt.Text;
        }

        /// <summary>
        /// Looks up the cash account by code and shows its DOVIZ value in both the currency box and
        /// its label. An unknown code changes nothing. Any database error is swallowed and the
        /// earlier currency stays. ex_hesapla runs afterwards in all cases.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            try
            {
                SqlCommand komut = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", kasatxt.Text);
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    doviztxt.Text = oku["DOVIZ"].ToString();
                    dovizlbl.Text = oku["DOVIZ"].ToString();
                }
                oku.Close();
            }
            catch
            {
            }
            ex_hesapla();
        }

        /// <summary>
        /// Pressing F2 in the cash box opens the same picker as button4.
        /// </summary>
        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// Resolves the customer code of the third commission party from its short title in
        /// MUSTERI. A count query runs first. When the count is zero, the code is cleared, a
        /// message is shown, focus returns to the box, and the method returns before
        /// personel_komisyon_yukle is reached. An empty box instead zeroes the code, rate and
        /// amount.
        /// </summary>
        private void komisyon3txt_Leave(object sender, EventArgs e)
        {
            if (kom3txt.Text != "")
            {
                try
                {
                    SqlCommand sayac = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    sayac.Parameters.AddWithValue("@kisaunvan", kom3txt.Text.Trim());
                    // COUNT(*) comes back from ExecuteScalar as a boxed int, so the direct cast
                    // succeeds.
                    int adet = (int)sayac.ExecuteScalar();
                    if (adet == 0)
                    {
                        kom3carikodu.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kom3txt.Focus();
                        return;
                    }
                    SqlCommand komut = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kisaunvan", kom3txt.Text);
                    // If several customers share the short title, only the first row read supplies
                    // the code.
                    SqlDataReader oku = komut.ExecuteReader();
                    if (oku.Read())
                    {
                        kom3carikodu.Text = oku["CARIKODU"].ToString();
                    }
                    oku.Close();
                }
                catch
                {
                    // Any failure in either query leaves the code empty but still goes on to the
                    // comparison below.
                    kom3carikodu.Text = "";
                }
                // Commissions are reloaded only when the text differs from perkom3cari. Leaving
                // the box with the same party again causes no reload.
                if (perkom3cari != kom3txt.Text)
                {
                    personel_komisyon_yukle();
                }
            }
            else
            {
                kom3carikodu.Text = "";
                kom3orantxt.Text = "0.00";
                kom3tutartxt.Text = "0.00";
            }
        }

        private void komisyon4txt_Leave(object sender, EventArgs e)
        {
        }

        private void komisyon5txt_Leave(object sender, EventArgs e)
        {
        }

        private void komisyon6txt_Leave(object sender, EventArgs e)
        {
        }

        private void komisyon7txt_Leave(object sender, EventArgs e)
        {
        }

        private void kom6txt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the sales-type box always sends focus to the first commission party.
        /// </summary>
        private void satisturtxt_Leave(object sender, EventArgs e)
        {
            kom1txt.Focus();
        }

        private void kom7txt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A non-empty country runs the same action as simpleButton17. An empty one does nothing.
        /// </summary>
        private void ulketxt_Leave(object sender, EventArgs e)
        {
            if (ulketxt.Text != "")
            {
                simpleButton17_Click(sender, e);
            }
        }

        private void kom8txt_Enter(object sender, EventArgs e)
        {
        }

        private void kom9txt_Enter(object sender, EventArgs e)
        {
        }

        private void kom10txt_Enter(object sender, EventArgs e)
        {
        }

        private void kom5tutartxt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the amount the box held on entry in perkom1, parsed with the current culture.
        /// double.TryParse sets the out value to 0 when parsing fails.
        /// </summary>
        private void kom1tutartxt_Enter(object sender, EventArgs e)
        {
            double.TryParse(kom1tutartxt.Text, out perkom1);
        }

        /// <summary>
        /// Spreads a typed total over the detail rows in proportion to each row's MALIYET. The
        /// ratio is the total divided by orijinalmaliyet. For example, 300 against 200 gives 1.5,
        /// so a row with MALIYET 80 gets 120 as its price, amount and original amount. Every row
        /// also takes the current product type in TUR. The grid must already have rows.
        /// </summary>
        private void inputbtn_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                // Interaction.InputBox returns an empty string when the user cancels, so
                // cancelling is treated the same as leaving the box blank.
                string girilen = Interaction.InputBox("SATIŞ TOPLAM TUTAR:", "LÜTFEN TOPLAM SATIŞ TUTARINI GİRİNİZ", "", 50, 50);
                if (girilen.Trim() != "")
                {
                    double kontrol = 0;
                    double toplam = 0;
                    double oran = 0;
                    // Input that does not parse skips all updates. The details are still reloaded
                    // below.
                    if (double.TryParse(girilen, out kontrol))
                    {
                        toplam = Convert.ToDouble(girilen);
                        oran = toplam / orijinalmaliyet;
                        DataTable tablo = new DataTable();
                        SqlDataAdapter adaptor = new SqlDataAdapter("select * from REZHAREKETDETAY Where REZKOD=@rezkod and EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                        // A null rezkod is sent as an empty string, so the query then matches only
                        // rows whose REZKOD is empty.
                        adaptor.SelectCommand.Parameters.AddWithValue("@rezkod", rezkod ?? "");
                        adaptor.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                        adaptor.Fill(tablo);
                        foreach (DataRow satir in tablo.Rows)
                        {
                            // Each row is updated by its own command keyed on ID. The
                            // multiplication happens in SQL against the stored MALIYET, not
                            // against values shown in the grid.
                            SqlCommand guncelle = new SqlCommand("UPDATE REZHAREKETDETAY SET ORIJINALTUTAR= MALIYET*@oran,TUTAR=MALIYET*@oran ,FIYAT= MALIYET*@oran,TUR=@tur  Where ID=@id ", ANAMENUForm.baglanti);
                            // The ratio is rounded to 10 decimal places before being sent as a
                            // parameter.
                            guncelle.Parameters.AddWithValue("@oran", Math.Round(oran, 10));
                            guncelle.Parameters.AddWithValue("@tur", urunturutxt.Text);
                            guncelle.Parameters.AddWithValue("@id", satir["ID"]);
                            guncelle.ExecuteNonQuery();
                        }
                        tablo.Clear();
                    }
                    // Reloads the grid so it shows the rescaled rows. This runs for any non-blank
                    // input, numeric or not.
                    detaylari_yukle();
                }
            }
            else
            {
                MessageBox.Show("önce satışları girmelisiniz, Kontrol ediniz");
            }
        }

        /// <summary>
        /// Handles the second commission amount the same way kom1tutartxt_Enter handles the first,
        /// storing the value in perkom2.
        /// </summary>
        private void kom2tutartxt_Enter(object sender, EventArgs e)
        {
            // The amount before editing is kept in perkom2. As with the first commission, an empty
            // or non-numeric box keeps 0.
            double.TryParse(kom2tutartxt.Text, out perkom2);
        }
    }
}
