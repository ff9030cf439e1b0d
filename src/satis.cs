/*
 * Records a scanned item as a sale in a Windows Forms screen. It reserves a reference number,
 * writes a customer ledger row, a cash row and a stock movement to SQL Server, then shows the
 * balance per currency for the current document. Item data passes between methods in static fields
 * such as tur, kodu, parti, gram, adeti, etiket and refno. kasa_guncelle and stokguncelle_toplu
 * read values that barkod sets, so they depend on barkod having run first for the same item. tur
 * selects the path: GM items are priced by weight and stocked per ayar, and UM items are priced
 * per piece and stocked per batch. Each database method closes and reopens the one shared
 * connection, ANAMENUForm.baglanti, before issuing its commands.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System.ServiceModel.Security.Tokens;
using System.Media;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FENSAZO
{
    public partial class satis : Form
    {
        public static int sonuc;

        public static int evraknosu;

        public static int eskirow;

        public static int eskicolum;

        public static string eskimaden;

        public static string eskiparti;

        public static string sirano;

        /// <summary>
        /// Currency of the current item. GM items take it from GRAM_MILYEM and UM items from
        /// URUNMAMUL. GM ledger rows write it to both DOVIZ and KASA.
        /// </summary>
        public static string doviz;

        public static string yenimaden;

        public static string yeniparti;

        /// <summary>
        /// Labor currency read from GRAMMAMUL on the GM path. The UM path writes whatever value
        /// this static field still holds.
        /// </summary>
        public static string isdoviz;

        public static string aciklama;

        public static string hammadde;

        /// <summary>
        /// uruntur, uruncins and urunaile are copied from the product row by barkod.
        /// stokguncelle_toplu reuses them when it inserts a new stock row.
        /// </summary>
        public static string uruntur;

        public static string urunaile;

        /// <summary>
        /// Item kind that selects every branch: "GM" for weight-priced goods and "UM" for piece
        /// goods. With any other value, barkod writes only the REFERANS row and stokguncelle_toplu
        /// writes nothing.
        /// </summary>
        public static string tur;

        public static string uruncins;

        /// <summary>
        /// Batch code. It is part of the key for UM product and stock lookups. GM stock rows ignore
        /// it and are keyed by ayar instead.
        /// </summary>
        public static string parti;

        /// <summary>
        /// Product code, used as KOD in the product tables, MADEN in CARIHAR and URUNKOD in
        /// STOKDUR.
        /// </summary>
        public static string kodu;

        public static string aciklama2;

        public static string altfirma;

        /// <summary>
        /// Reference number built by barkod. kasa_guncelle reuses it for both REFNO and BAGLANTI,
        /// which ties the cash row to the ledger row of the same sale.
        /// </summary>
        public static string refno;

        /// <summary>
        /// Piece count kept as text. UM amounts parse it with Convert.ToInt16, so it must be a
        /// whole number from -32768 to 32767, or the call throws.
        /// </summary>
        public static string adeti;

        /// <summary>
        /// Labor value read from GRAMMAMUL and written to ISCILIK for GM items.
        /// </summary>
        public static double iscilik;

        /// <summary>
        /// Multiplier read from GRAM_MILYEM for GM items. The GM price is gram × milyem.
        /// </summary>
        public static double milyem;

        /// <summary>
        /// Weight of the item. The GM price is derived from it, and the GM unit price FIYAT divides
        /// by it.
        /// </summary>
        public static double gram;

        public static double gram2;

        public static double adet;

        /// <summary>
        /// UM label price before the discount. It is written to ISCILIK, while etiket carries the
        /// discounted price.
        /// </summary>
        public static double etiketfiy;

        /// <summary>
        /// Computed price of the current item. Each barkod call overwrites it, and kasa_guncelle
        /// reads it afterwards.
        /// </summary>
        public static double etiket;

        /// <summary>
        /// Discount rate read from INDIRIM on the GM path. Unlike mamoran, it is not reset first,
        /// so when no row matches it keeps the last value.
        /// </summary>
        public static double altoran;

        /// <summary>
        /// Percentage discount for UM items. A price stays non-negative only while this is between
        /// 0 and 100.
        /// </summary>
        public static double mamoran;

        public static double satisindirimoran;

        private Button button1;

        private Label label2;

        private TextBox belgenotxt;

        private Label label4;

        private Label label11;

        private MaskedTextBox tarihtxt;

        private Button cikis;

        private Button Yeni;

        private Button button5;

        private Button button3;

        private Button iade;

        private DataGridView bakiyegrid;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        private ToolTip toolTip1;

        private Button button6;

        private PictureBox resimprew;

        private TextBox bankotxt;

        private Button button7;

        private Label label5;

        private TextBox bolumtxt;

        private Button button8;

        private Label label6;

        private Button button9;

        private ComboBox hartiptxt;

        private TextBox doviztxt;

        private Button button10;

        private TextBox kasatxt;

        private Label label9;

        private Label label8;

        private Button button11;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private Button button12;

        private Button button13;

        private string bartur = "UM";

        /// <summary>
        /// Document number. Every CARIHAR row written here carries it, and bakiye filters on it, so
        /// changing it between scans splits one sale's balance.
        /// </summary>
        public TextBox evraknotxt;

        private Button button19;

        private Label label12;

        private Panel panel1;

        private Panel panel2;

        private CalcEdit barkodgramtxt;

        private Label label10;

        private CalcEdit barkodadettxt;

        private Label label13;

        private Label label14;

        private CalcEdit barkodfiyattxt;

        private Label label15;

        private CalcEdit barkodtutartxt;

        private Panel panel3;

        private Panel panel4;

        private CheckBox barkodsatisitxt;

        private TextBox barkodaciklamatxt;

        private Label label16;

        private SimpleButton simpleButton1;

        private Button button14;

        private SimpleButton fisyazici;

        private SimpleButton simpleButton2;

        private SimpleButton simpleButton3;

        private Label label1;

        private CalcEdit maliyetfiyattxt;

        public GridControl hareketgrid;

        public GridView satisgrid;

        private GridColumn HARTIPACIKLAMA;

        private GridColumn HARTIP;

        private GridColumn TARIH;

        private RepositoryItemDateEdit repositoryItemDateEdit1;

        private GridColumn REFERANS;

        private GridColumn MADEN;

        private GridColumn MADENKOD;

        private GridColumn BIRIM;

        private GridColumn ISCILIKDOVIZ;

        private GridColumn FIYAT;

        private RepositoryItemCalcEdit repositoryItemCalcEdit3;

        private GridColumn BORCTUTAR;

        private GridColumn ALACAK;

        private RepositoryItemCalcEdit repositoryItemCalcEdit4;

        private GridColumn RESIM;

        private GridColumn SUBE1;

        private GridColumn FIRSTUSER;

        private GridColumn REFNO1;

        private GridColumn ODEMETARIHI;

        private RepositoryItemDateEdit repositoryItemDateEdit2;

        private GridColumn EVRAKNO;

        private GridColumn FIRSTTIME;

        private RepositoryItemDateEdit repositoryItemDateEdit3;

        private GridColumn LASTUSER;

        private GridColumn LASTTIME;

        private RepositoryItemTimeEdit repositoryItemTimeEdit1;

        private GridColumn MASRAF;

        private GridColumn BOLUM;

        private GridColumn BANKO;

        private GridColumn KARSIKISAUNVAN;

        private GridColumn REHBER;

        private GridColumn SAAT;

        private RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;

        private RepositoryItemCheckEdit repositoryItemCheckEdit1;

        private RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;

        private RepositoryItemCheckEdit repositoryItemCheckEdit3;

        private RepositoryItemPictureEdit repositoryItemPictureEdit1;

        private RepositoryItemMemoEdit repositoryItemMemoEdit1;

        private RepositoryItemMemoEdit repositoryItemMemoEdit2;

        private RepositoryItemMemoEdit repositoryItemMemoEdit3;

        private RepositoryItemCheckEdit repositoryItemCheckEdit4;

        private RepositoryItemCheckEdit repositoryItemCheckEdit5;

        private RepositoryItemCheckEdit repositoryItemCheckEdit6;

        private RepositoryItemCheckEdit repositoryItemCheckEdit7;

        private RepositoryItemImageEdit repositoryItemImageEdit1;

        private RepositoryItemPictureEdit repositoryItemPictureEdit2;

        private RepositoryItemMemoEdit repositoryItemMemoEdit4;

        private RepositoryItemMemoEdit repositoryItemMemoEdit5;

        private RepositoryItemMemoEdit repositoryItemMemoEdit6;

        private RepositoryItemMemoEdit repositoryItemMemoEdit7;

        private RepositoryItemPictureEdit repositoryItemPictureEdit3;

        private RepositoryItemTextEdit repositoryItemTextEdit1;

        private RepositoryItemTextEdit repositoryItemTextEdit2;

        private RepositoryItemPictureEdit repositoryItemPictureEdit4;

        private RepositoryItemCalcEdit repositoryItemCalcEdit1;

        private RepositoryItemCalcEdit repositoryItemCalcEdit2;

        private RepositoryItemMemoEdit repositoryItemMemoEdit8;

        private RepositoryItemMemoEdit repositoryItemMemoEdit9;

        private RepositoryItemDateEdit repositoryItemDateEdit4;

        private GridColumn TURU;

        private GridColumn PARTI1;

        private GridColumn ADET1;

        private RepositoryItemCalcEdit repositoryItemCalcEdit5;

        private GridColumn GRAM1;

        private RepositoryItemCalcEdit repositoryItemCalcEdit6;

        private GridColumn ISCILIK1;

        private RepositoryItemCalcEdit repositoryItemCalcEdit8;

        private GridColumn MILYEM1;

        private GridColumn ACIKLAMA1;

        private GridColumn DOVIZ1;

        private GridColumn gridColumn1;

        private GridColumn gridColumn2;

        private GridColumn AYAR1;

        private RepositoryItemCalcEdit repositoryItemCalcEdit7;

        private SimpleButton simpleButton4;

        private SimpleButton simpleButton5;

        private SimpleButton simpleButton6;

        private Label label3;

        private CalcEdit barkodstokadetitxt;

        private CheckEdit barkodcirotxt;

        private TextBox barkodpartitxt;

        private CheckBox iadeislemitxt;

        private TextBox referanstxt;

        private Label label20;

        private Label label7;

        public ComboBox odemeseklitxt;

        private CheckBox siparissatistxt;

        private SimpleButton simpleButton7;

        private Label cariaditxt;

        private DataGridView gbakiyegrid;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private TextBox barkodtxt;

        private Label stoktxt;

        private GridColumn HAVUZSTOK;

        private int urunmiktar = 0;

        private string baruruntur = "";

        private string baruruncins = "";

        private string barurunaile = "";

        private IContainer components = null;

        public satis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a named string parameter, turning null into an empty string. AddWithValue with a
        /// null value leaves the parameter unsupplied, and SqlCommand rejects that at execution.
        /// Every value goes in as text, so callers format numbers themselves.
        /// </summary>
        private static void parametreEkle(SqlCommand komut, string ad, string deger)
        {
            komut.Parameters.AddWithValue(ad, deger ?? "");
        }

        /// <summary>
        /// Writes one KASAHAR row for the item barkod last priced, with fixed cash-sale markers and
        /// today's date as both TARIH and VADETARIH. Sending refno as both REFNO and BAGLANTI links
        /// this row to the CARIHAR row of the same sale.
        /// </summary>
        private void kasa_guncelle()
        {
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            // Closing first resets the shared connection. Open on an already open SqlConnection
            // throws, and Close on a closed one does nothing.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            sqlCommand1.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)values ( 'PEŞİN SATIŞ',@KASA,@CARIKOD,@DOVIZ,@ALACAK,'NAKİT','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@BAGLANTI,'N')";
            parametreEkle(sqlCommand1, "@KASA", kasatxt.Text);
            parametreEkle(sqlCommand1, "@CARIKOD", carihareketfoyu.carifirmakod);
            parametreEkle(sqlCommand1, "@DOVIZ", doviztxt.Text);
            // etiket as last set by barkod: gram × milyem for gram items, the discounted unit
            // price times the piece count for piece items, matching the customer debit.
            parametreEkle(sqlCommand1, "@ALACAK", string.Format("{0:F}", tur == "UM" ? etiket * Convert.ToInt16(adeti) : etiket));
            // Dates are stored as yyyyMMdd text, the same format barkod uses for CARIHAR and
            // REFERANS, so rows from one sale match on TARIH.
            parametreEkle(sqlCommand1, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            parametreEkle(sqlCommand1, "@VADETARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            parametreEkle(sqlCommand1, "@SUBE", carihareketfoyu.sube);
            parametreEkle(sqlCommand1, "@REFNO", refno);
            parametreEkle(sqlCommand1, "@BAGLANTI", refno);
            sqlCommand1.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Adds the sold quantity to STOKDUR as outgoing stock, ACIKAN for pieces and GCIKAN for
        /// grams. It counts matching rows and updates the row if one exists. Otherwise it inserts a
        /// row with BOLUM and BANKO set to 'ANA'. For a tur other than GM or UM, nothing is
        /// written.
        /// </summary>
        private void stokguncelle_toplu()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            // Every parameter is added once, and the same command is reused for the count, the
            // update and the insert. Each statement uses the subset of parameters it names.
            parametreEkle(sqlCommand, "@URUNKOD", kodu);
            parametreEkle(sqlCommand, "@PARTI", parti);
            parametreEkle(sqlCommand, "@SUBE", carihareketfoyu.sube);
            parametreEkle(sqlCommand, "@AYAR", ayar);
            parametreEkle(sqlCommand, "@TUR", tur);
            parametreEkle(sqlCommand, "@ADET", adeti);
            parametreEkle(sqlCommand, "@GRAM", gram.ToString());
            parametreEkle(sqlCommand, "@URUNTUR", uruntur);
            parametreEkle(sqlCommand, "@URUNCINS", uruncins);
            parametreEkle(sqlCommand, "@URUNAILE", urunaile);
            // GM stock rows are keyed by URUNKOD, SUBE and AYAR and are inserted with an empty
            // PARTI, so all batches of one product and ayar share a single row.
            if (tur == "GM")
            {
                sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and SUBE=@SUBE and AYAR=@AYAR";
                // ExecuteScalar returns COUNT(*) as an int, so the cast holds. Any count above
                // zero takes the update branch.
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Amounts accumulate on the existing row. For example, ACIKAN 3 plus adeti "2"
                    // becomes 5.
                    sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @ADET, GCIKAN = GCIKAN + @GRAM Where URUNKOD=@URUNKOD and SUBE = @SUBE and AYAR=@AYAR";
                    sqlCommand.ExecuteNonQuery();
                    // Returning here skips the insert below, so an existing row is never
                    // duplicated.
                    return;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // A new row starts with this sale alone. GCIKAN and ACIKAN take its gram and
                // adeti, and GGIREN and AGIREN start at '0'.
                sqlCommand.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@URUNKOD,'',@SUBE,'ANA','ANA',@TUR,'0',@GRAM,'0',@ADET,@URUNTUR,@URUNCINS,@URUNAILE,@AYAR)";
                sqlCommand.ExecuteNonQuery();
            }
            else if (tur == "UM" || tur == "UM")
            {
                // UM rows are keyed by URUNKOD, PARTI and SUBE, so each batch keeps its own stock
                // row.
                sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and PARTI=@PARTI and SUBE=@SUBE";
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @ADET, GCIKAN = GCIKAN + @GRAM Where URUNKOD=@URUNKOD and PARTI =@PARTI and SUBE = @SUBE";
                    sqlCommand.ExecuteNonQuery();
                    // As in the GM branch, an update ends the method before the insert.
                    return;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                sqlCommand.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@URUNKOD,@PARTI,@SUBE,'ANA','ANA',@TUR,'0',@GRAM,'0',@ADET,@URUNTUR,@URUNCINS,@URUNAILE)";
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Prices the current item and writes the customer's debit row to CARIHAR. It first
        /// reserves a reference number in REFERANS. Then, according to tur, it reads the product,
        /// its multiplier or label price and the customer's discount. Its results stay in the
        /// static fields for kasa_guncelle and stokguncelle_toplu.
        /// </summary>
        private void barkod()
        {
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // refno is the date as yyMMdd followed by the day's REFERANS count plus one, with no
            // padding. With 4 rows already dated today it ends in 5, and after 9 rows the suffix
            // grows to two digits.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sqlCommand2 = new SqlCommand();
            sqlCommand2.CommandType = CommandType.Text;
            sqlCommand2.Connection = ANAMENUForm.baglanti;
            sqlCommand2.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @TARIH";
            parametreEkle(sqlCommand2, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            int num = (int)sqlCommand2.ExecuteScalar();
            refno = refno + num.ToString();
            // The parameters are cleared so the insert can add @TARIH again alongside its own
            // names. The same number num also becomes FISNO.
            sqlCommand2.Parameters.Clear();
            sqlCommand2.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,@REFNO,@FISNO,@TARIH,'SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            parametreEkle(sqlCommand2, "@USERID", ANAMENUForm.user);
            parametreEkle(sqlCommand2, "@REFNO", refno);
            parametreEkle(sqlCommand2, "@FISNO", num.ToString());
            parametreEkle(sqlCommand2, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
            // The REFERANS row is written before the product is checked, so a barcode that is not
            // found still uses up a number.
            sqlCommand2.ExecuteNonQuery();
            if (tur == "GM")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand3 = new SqlCommand();
                sqlCommand3.CommandType = CommandType.Text;
                sqlCommand3.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand3.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @KOD";
                parametreEkle(sqlCommand3, "@KOD", kodu);
                // num is reused for the product count. The reference number is already held in
                // refno.
                num = (int)sqlCommand3.ExecuteScalar();
                if (num < 1)
                {
                    MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                    // Focus returns to barkodtxt for the next entry, and no CARIHAR row is
                    // written.
                    barkodtxt.Focus();
                }
                else
                {
                    SqlCommand sqlCommand4 = new SqlCommand("Select * from GRAM_MILYEM Where KOD = @KOD", ANAMENUForm.baglanti);
                    // GRAM_MILYEM is looked up by ayar, not by the product code. If no row
                    // matches, hammadde, milyem and doviz keep the values from an earlier item.
                    parametreEkle(sqlCommand4, "@KOD", ayar);
                    SqlDataReader sqlDataReader1 = sqlCommand4.ExecuteReader();
                    if (sqlDataReader1.Read())
                    {
                        hammadde = sqlDataReader1["TUR"].ToString();
                        milyem = Convert.ToDouble(sqlDataReader1["MILYEM"].ToString());
                        doviz = sqlDataReader1["DOVIZ"].ToString();
                    }
                    sqlDataReader1.Close();
                    sqlCommand4 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @KOD", ANAMENUForm.baglanti);
                    parametreEkle(sqlCommand4, "@KOD", kodu);
                    SqlDataReader sqlDataReader2 = sqlCommand4.ExecuteReader();
                    if (sqlDataReader2.Read())
                    {
                        iscilik = Convert.ToDouble(sqlDataReader2["ISCILIK"].ToString());
                        isdoviz = sqlDataReader2["ISDOVIZ"].ToString();
                        aciklama = sqlDataReader2["ACIKLAMA"].ToString();
                        uruntur = sqlDataReader2["TUR"].ToString();
                        uruncins = sqlDataReader2["CINS"].ToString();
                        urunaile = sqlDataReader2["AILE"].ToString();
                    }
                    sqlDataReader2.Close();
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // INDIRIM is keyed by customer code and item kind, so one rate covers all GM
                    // items, or all UM items, for a customer.
                    SqlCommand sqlCommand5 = new SqlCommand("Select * from INDIRIM Where KOD = @KOD and URUN = @URUN", ANAMENUForm.baglanti);
                    parametreEkle(sqlCommand5, "@KOD", carihareketfoyu.carifirmakod);
                    parametreEkle(sqlCommand5, "@URUN", tur);
                    SqlDataReader sqlDataReader3 = sqlCommand5.ExecuteReader();
                    if (sqlDataReader3.Read())
                    {
                        altoran = Convert.ToDouble(sqlDataReader3["ORAN"].ToString());
                    }
                    sqlDataReader3.Close();
                    // The GM price is weight times multiplier, with no discount applied. For
                    // example, gram 10 and milyem 0.75 give etiket 7.5, BORCTUTAR "7.50", and
                    // FIYAT 7.5 / 10 = "0.75", which is milyem itself.
                    etiket = gram * milyem;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sqlCommand6 = new SqlCommand();
                    sqlCommand6.Connection = ANAMENUForm.baglanti;
                    sqlCommand6.CommandType = CommandType.Text;
                    sqlCommand6.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME,EVRAKNO,AYAR)values (@CARIKOD,@CARIADI,@SUBE,@TARIH,@DOVIZ,@KASA,@HARTIP,@TUR,@MADEN,@PARTI,@ADET,@GRAM,@ACIKLAMA,@ACIKLAMA2,@FIYAT,@BORCTUTAR,@MILYEM,@KURTARIHI,@SAAT,@ISCILIK,@ISCILIKDOVIZ,@URUNTUR,@URUNCINS,@URUNAILE,'GUNLUK_ISLEMLER',@REFNO,@FIRSTUSER,@FIRSTTIME,@EVRAKNO,@AYAR)";
                    parametreEkle(sqlCommand6, "@CARIKOD", carihareketfoyu.carifirmakod);
                    parametreEkle(sqlCommand6, "@CARIADI", carihareketfoyu.carifirmaadi);
                    parametreEkle(sqlCommand6, "@SUBE", carihareketfoyu.sube);
                    parametreEkle(sqlCommand6, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                    parametreEkle(sqlCommand6, "@DOVIZ", doviz);
                    // KASA also receives the currency on this path. The UM branch writes kasatxt
                    // instead.
                    parametreEkle(sqlCommand6, "@KASA", doviz);
                    parametreEkle(sqlCommand6, "@HARTIP", hartiptxt.Text);
                    parametreEkle(sqlCommand6, "@TUR", tur);
                    parametreEkle(sqlCommand6, "@MADEN", kodu);
                    parametreEkle(sqlCommand6, "@PARTI", parti);
                    parametreEkle(sqlCommand6, "@ADET", adeti);
                    parametreEkle(sqlCommand6, "@GRAM", gram.ToString());
                    parametreEkle(sqlCommand6, "@ACIKLAMA", aciklama);
                    parametreEkle(sqlCommand6, "@ACIKLAMA2", aciklama2);
                    // With gram 0, etiket is also 0, so this division is 0 / 0 = NaN, and that
                    // text is stored.
                    parametreEkle(sqlCommand6, "@FIYAT", string.Format("{0:F}", etiket / gram));
                    parametreEkle(sqlCommand6, "@BORCTUTAR", string.Format("{0:F}", etiket));
                    parametreEkle(sqlCommand6, "@MILYEM", milyem.ToString());
                    parametreEkle(sqlCommand6, "@KURTARIHI", ANAMENUForm.kurlarTARIH);
                    parametreEkle(sqlCommand6, "@SAAT", DateTime.Now.ToShortTimeString());
                    parametreEkle(sqlCommand6, "@ISCILIK", iscilik.ToString());
                    parametreEkle(sqlCommand6, "@ISCILIKDOVIZ", isdoviz);
                    parametreEkle(sqlCommand6, "@URUNTUR", uruntur);
                    parametreEkle(sqlCommand6, "@URUNCINS", uruncins);
                    parametreEkle(sqlCommand6, "@URUNAILE", urunaile);
                    parametreEkle(sqlCommand6, "@REFNO", refno);
                    parametreEkle(sqlCommand6, "@FIRSTUSER", ANAMENUForm.user);
                    parametreEkle(sqlCommand6, "@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    parametreEkle(sqlCommand6, "@EVRAKNO", evraknotxt.Text);
                    parametreEkle(sqlCommand6, "@AYAR", ayar);
                    sqlCommand6.ExecuteNonQuery();
                    barkodtxt.Focus();
                }
            }
            else if (tur == "UM")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // UM products are found by code and batch. A missing row shows a message and
                // returns before any CARIHAR row is written, with the REFERANS row already in
                // place.
                SqlCommand sqlCommand3 = new SqlCommand("Select * from URUNMAMUL Where KOD = @KOD and PARTI=@PARTI", ANAMENUForm.baglanti);
                parametreEkle(sqlCommand3, "@KOD", kodu);
                parametreEkle(sqlCommand3, "@PARTI", parti);
                SqlDataReader sqlDataReader1 = sqlCommand3.ExecuteReader();
                if (sqlDataReader1.Read())
                {
                    doviz = sqlDataReader1["DOVIZ"].ToString();
                    // Formatting a string argument with {0:N2} leaves it unchanged. ETIKET is
                    // therefore parsed as stored, using the current culture, and is not rounded.
                    // Text that is not a number throws FormatException.
                    etiket = Convert.ToDouble(string.Format("{0:N2}", sqlDataReader1["ETIKET"].ToString()));
                    etiketfiy = Convert.ToDouble(string.Format("{0:N2}", sqlDataReader1["ETIKET"].ToString()));
                    aciklama = sqlDataReader1["ACIKLAMA1"].ToString();
                    aciklama2 = sqlDataReader1["ACIKLAMA2"].ToString();
                    uruntur = sqlDataReader1["TUR"].ToString();
                    uruncins = sqlDataReader1["CINS"].ToString();
                    urunaile = sqlDataReader1["AILE"].ToString();
                }
                else
                {
                    sqlDataReader1.Close();
                    MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                    barkodtxt.Focus();
                    return;
                }
                sqlDataReader1.Close();
                SqlCommand sqlCommand4 = new SqlCommand("Select * from INDIRIM Where KOD = @KOD and URUN = @URUN", ANAMENUForm.baglanti);
                parametreEkle(sqlCommand4, "@KOD", carihareketfoyu.carifirmakod);
                parametreEkle(sqlCommand4, "@URUN", tur);
                SqlDataReader sqlDataReader2 = sqlCommand4.ExecuteReader();
                // mamoran is static and is reset here. Without a matching INDIRIM row, no
                // discount applies.
                mamoran = 0;
                if (sqlDataReader2.Read())
                {
                    mamoran = Convert.ToDouble(sqlDataReader2["ORAN"].ToString());
                }
                sqlDataReader2.Close();
                // For example, ETIKET 200 with ORAN 15 gives 200 × 85 / 100 = 170.
                etiket *= (100.0 - mamoran) / 100.0;
                SqlCommand sqlCommand5 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME)values (@CARIKOD,@CARIADI,@SUBE,@TARIH,@EVRAKNO,'',@DOVIZ,@KASA,@HARTIP,@TUR,@MADEN,@PARTI,@ADET,@GRAM,@ACIKLAMA,@ACIKLAMA2,@FIYAT,@BORCTUTAR,@MILYEM,@KURTARIHI,@SAAT,@ISCILIK,@ISCILIKDOVIZ,@URUNTUR,@URUNCINS,@URUNAILE,'GUNLUK_ISLEMLER','','',@REFNO,@FIRSTUSER,@FIRSTTIME)", ANAMENUForm.baglanti);
                parametreEkle(sqlCommand5, "@CARIKOD", carihareketfoyu.carifirmakod);
                parametreEkle(sqlCommand5, "@CARIADI", carihareketfoyu.carifirmaadi);
                parametreEkle(sqlCommand5, "@SUBE", carihareketfoyu.sube);
                parametreEkle(sqlCommand5, "@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                parametreEkle(sqlCommand5, "@EVRAKNO", evraknotxt.Text);
                // DOVIZ and KASA come from the form on this path. The currency read from URUNMAMUL
                // goes only into the doviz field.
                parametreEkle(sqlCommand5, "@DOVIZ", doviztxt.Text);
                parametreEkle(sqlCommand5, "@KASA", kasatxt.Text);
                parametreEkle(sqlCommand5, "@HARTIP", hartiptxt.Text);
                parametreEkle(sqlCommand5, "@TUR", tur);
                parametreEkle(sqlCommand5, "@MADEN", kodu);
                parametreEkle(sqlCommand5, "@PARTI", parti);
                parametreEkle(sqlCommand5, "@ADET", adeti);
                parametreEkle(sqlCommand5, "@GRAM", gram.ToString());
                parametreEkle(sqlCommand5, "@ACIKLAMA", aciklama);
                parametreEkle(sqlCommand5, "@ACIKLAMA2", aciklama2);
                // FIYAT is the discounted unit price, and BORCTUTAR is that price times the piece
                // count. A price of 170 with adeti "2" gives "170.00" and "340.00".
                parametreEkle(sqlCommand5, "@FIYAT", string.Format("{0:F}", etiket));
                parametreEkle(sqlCommand5, "@BORCTUTAR", string.Format("{0:F}", etiket * Convert.ToInt16(adeti)));
                // milyem and isdoviz are not set on this path, so they carry whatever earlier
                // values the static fields hold.
                parametreEkle(sqlCommand5, "@MILYEM", milyem.ToString());
                parametreEkle(sqlCommand5, "@KURTARIHI", ANAMENUForm.kurlarTARIH);
                parametreEkle(sqlCommand5, "@SAAT", DateTime.Now.ToShortTimeString());
                // ISCILIK receives the undiscounted label price, 200 in the example above.
                parametreEkle(sqlCommand5, "@ISCILIK", etiketfiy.ToString());
                parametreEkle(sqlCommand5, "@ISCILIKDOVIZ", isdoviz);
                parametreEkle(sqlCommand5, "@URUNTUR", uruntur);
                parametreEkle(sqlCommand5, "@URUNCINS", uruncins);
                parametreEkle(sqlCommand5, "@URUNAILE", urunaile);
                parametreEkle(sqlCommand5, "@REFNO", refno);
                parametreEkle(sqlCommand5, "@FIRSTUSER", ANAMENUForm.user);
                parametreEkle(sqlCommand5, "@FIRSTTIME", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                sqlCommand5.ExecuteNonQuery();
                barkodtxt.Focus();
            }
        }

        /// <summary>
        /// Shows in bakiyegrid, per currency, the balance of the current customer under this
        /// document number. The balance is credits minus debits, less labor amounts, over rows with
        /// FIYAT above zero and HARTIP other than 'S'.
        /// </summary>
        private void bakiye()
        {
            // Any exception is swallowed. The grid keeps its previous data and no message is
            // shown.
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dataTable = new DataTable();

                // The first half of the CTE sums ALACAKTUTAR minus BORCTUTAR per DOVIZ. The second
                // half adds negated ISCILIKTUTAR per ISCILIKDOVIZ, skipping empty or NULL labor.
                // The outer query adds both halves per currency, so a TL debit of 340 and TL labor
                // of 20 give one TL row of -360. The leading semicolon ends any previous
                // statement, as WITH requires.
                SqlDataAdapter adp = new SqlDataAdapter(" ; with cte as (SELECT DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD = @CARIKOD and EVRAKNO = @EVRAKNO and FIYAT > 0  and HARTIP <> 'S'   Group By DOVIZ UNION ALL SELECT DOVIZ = ISCILIKDOVIZ,SUM(-ISCILIKTUTAR) as BAKIYE FROM CARIHAR   Where CARIKOD = @CARIKOD and EVRAKNO = @EVRAKNO  and  FIYAT > 0  and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and ISCILIKTUTAR is not NULL Group By ISCILIKDOVIZ) select DOVIZ, SUM(BAKIYE)BAKIYE from cte group by DOVIZ", ANAMENUForm.baglanti);
                parametreEkle(adp.SelectCommand, "@CARIKOD", carihareketfoyu.carifirmakod);
                parametreEkle(adp.SelectCommand, "@EVRAKNO", evraknotxt.Text);
                // Fill finds the connection already open and leaves it open, so it is closed
                // explicitly after binding.
                adp.Fill(dataTable);

                bakiyegrid.DataSource = dataTable;
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
            }
        }
    }
}
