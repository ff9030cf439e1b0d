/*
 * Records the lines of a customer document on the shared SQL Server connection
 * ANAMENUForm.baglanti. The header fields choose an account, branch and date. baslik_kayit creates
 * a CARIBASLIK header with HARTIP 'A' and takes back its EVRAKNO, and every line goes into CARIHAR
 * under that number. Lines come from the barcode panel (barkodtxt_Leave loads the item,
 * simpleButton1_Click writes it and raises incoming stock), from the alis_ekle, iade and labour
 * dialogs, and from a batch list in #TRANSFERTMP: barkod prices each row, stokguncelle_toplu books
 * outgoing stock and kasa_guncelle adds a cash entry. After each change datalari_getir reloads the
 * grid with the document's 'HA' and 'ISA' rows and bakiye shows per-currency totals. The static
 * fields carry one item's data through barkod, stokguncelle_toplu and kasa_guncelle, so that trio
 * runs in that order for each item.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Web;
using FENSAZO.Properties;
using SwingU_Demo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    public class alis : Form
    {
        /// <summary>
        /// Current document number as an integer. The navigation methods compare against it to find
        /// the next or previous header, and Yeni_Click sets it from evraknotxt after the header is
        /// written.
        /// </summary>
        public static int evraknosu;

        /// <summary>
        /// Row index of the grid cell whose edit began last, set in satisgrid_CellBeginEdit
        /// together with eskicolum and eskimaden.
        /// </summary>
        public static int eskirow;

        public static int eskicolum;

        /// <summary>
        /// MADEN value of the current grid row when a cell edit begins; satisgrid_CellEndEdit
        /// stores the value at edit end in yenimaden.
        /// </summary>
        public static string eskimaden;

        public static string eskiparti;

        /// <summary>
        /// SIRANO of the grid row chosen for editing, set by button6_Click_1 right before it opens
        /// alis_ekle.
        /// </summary>
        public static string sirano;

        /// <summary>
        /// Currency or stock unit of the item being priced in barkod: STKBRM from GRAMMAMUL for
        /// "GM", DOVIZ from URUNMAMUL for "UM".
        /// </summary>
        public static string doviz;

        public static string yenimaden;

        public static string yeniparti;

        /// <summary>
        /// Labour currency from GRAMMAMUL, written to ISCILIKDOVIZ. The "UM" path never sets it, so
        /// a "UM" row carries whatever the last "GM" item left, or null, which parametre turns into
        /// an empty string.
        /// </summary>
        public static string isdoviz;

        /// <summary>
        /// Item description written to ACIKLAMA. It is read from ACIKLAMA for "GM" items and from
        /// ACIKLAMA1 for "UM" items.
        /// </summary>
        public static string aciklama;

        /// <summary>
        /// Raw material name from GRAMMAMUL. The value "GÜMÜŞ" makes barkod start from
        /// ANAMENUForm.onsSILVER; any other value starts from ANAMENUForm.onsGOLD.
        /// </summary>
        public static string hammadde;

        /// <summary>
        /// uruntur, uruncins and urunaile come from the TUR, CINS and AILE columns of the item
        /// table. They are copied unchanged into CARIHAR and into new STOKDUR rows.
        /// </summary>
        public static string uruntur;

        public static string urunaile;

        /// <summary>
        /// Item kind of the row being processed, taken from the TUR column of #TRANSFERTMP. "GM"
        /// and "UM" choose the pricing and stock paths. Any other value makes barkod stop after
        /// writing its REFERANS row and makes stokguncelle_toplu do nothing.
        /// </summary>
        public static string tur;

        public static string uruncins;

        /// <summary>
        /// Lot number of the item. "UM" lookups and stock rows are keyed by code and lot, while
        /// "GM" stock rows ignore it and store an empty PARTI.
        /// </summary>
        public static string parti;

        /// <summary>
        /// Item code, used as KOD in the item tables, as URUNKOD in STOKDUR and as MADEN in
        /// CARIHAR.
        /// </summary>
        public static string kodu;

        /// <summary>
        /// Second description. Only the "UM" path reads it from URUNMAMUL; the "GM" insert writes
        /// whatever value is already held.
        /// </summary>
        public static string aciklama2;

        /// <summary>
        /// Reference number shared by the REFERANS, CARIHAR and KASAHAR rows of one entry. It is a
        /// six-digit yyMMdd day prefix followed by the count of REFERANS rows already dated today
        /// plus one.
        /// </summary>
        public static string refno;

        /// <summary>
        /// Quantity kept as text. It is bound as a parameter for STOKDUR and CARIHAR, and the "UM"
        /// price and cash amounts convert it with Convert.ToInt16, so it must hold a whole number
        /// between -32768 and 32767.
        /// </summary>
        public static string adeti;

        /// <summary>
        /// Labour value from GRAMMAMUL ISCILIK, used in the "GM" price formula and written to the
        /// ISCILIK column.
        /// </summary>
        public static double iscilik;

        /// <summary>
        /// MILYEM from GRAMMAMUL. The "GM" price formula adds it to the discounted labour term
        /// before multiplying by the grams.
        /// </summary>
        public static double milyem;

        /// <summary>
        /// Gram weight of the current batch row. It multiplies the "GM" price and is added to
        /// GCIKAN in STOKDUR.
        /// </summary>
        public static double gram;

        /// <summary>
        /// Undiscounted ETIKET of a "UM" item. The "UM" CARIHAR insert writes it to the ISCILIK
        /// column, while FIYAT gets the discounted price.
        /// </summary>
        public static double etiketfiy;

        /// <summary>
        /// Unit price computed by barkod; kasa_guncelle reads it afterwards for the cash amount.
        /// </summary>
        public static double etiket;

        /// <summary>
        /// Labour discount percentage from INDIRIM for "GM" items, 0 when no row exists.
        /// </summary>
        public static double altoran;

        /// <summary>
        /// Price percentage from INDIRIM for "UM" items, 100 when no row exists.
        /// </summary>
        public static double mamoran;

        private int urunmiktar = 0;

        /// <summary>
        /// baruruntur, baruruncins and barurunaile hold the TUR, CINS and AILE of the item loaded
        /// by barkodtxt_Leave until simpleButton1_Click writes the line.
        /// </summary>
        private string baruruntur = "";

        private string baruruncins = "";

        private string barurunaile = "";

        /// <summary>
        /// Lot used by the barcode panel. barkodtxt_Leave resets it to "1", and the STOKDUR
        /// statements in simpleButton1_Click also use the literal lot '1'.
        /// </summary>
        private string barparti = "1";

        private Label label7;

        private TextBox kisaunvantxt;

        private Button hesapsec;

        private Label label1;

        private TextBox hesapnotxt;

        private TextBox subetxt;

        private Button button4;

        private Label label3;

        private Button button1;

        private Label label2;

        private TextBox belgenotxt;

        private Label label4;

        private Label label11;

        private MaskedTextBox tarihtxt;

        private Button cikis;

        private Button Yeni;

        private Button button2;

        private Button button5;

        private Button button3;

        private Button iade;

        /// <summary>
        /// Bound by bakiye to one row per currency with its balance.
        /// </summary>
        private DataGridView bakiyegrid;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        private ToolTip toolTip1;

        private Button button6;

        public DataGridView satisgrid;

        private PictureBox resimprew;

        private TextBox bankotxt;

        private Button button7;

        private Label label5;

        private TextBox bolumtxt;

        private Button button8;

        private Label label6;

        private Button button9;

        /// <summary>
        /// Movement type. The value "S" makes the batch transfer also write a KASAHAR cash row.
        /// barkodtxt_Leave sets it to "VS" when an item loads, and barkod writes its text to
        /// CARIHAR HARTIP.
        /// </summary>
        private ComboBox hartiptxt;

        private Label label10;

        /// <summary>
        /// Read-only currency of the selected cash box. textBox1_Leave fills it from the KASA
        /// table, and ex_hesapla uses it as the source currency.
        /// </summary>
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

        /// <summary>
        /// Document number of the open header. It is read-only and is filled only from the
        /// database: the OUTPUT of baslik_kayit, the navigation queries or the document list. An
        /// empty value means no header exists yet.
        /// </summary>
        public TextBox evraknotxt;

        private DevExpress.XtraEditors.SimpleButton simpleButton4;

        private IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton fisyazici;

        private Panel panel2;

        private Label label12;

        private Button button14;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        private Label label15;

        private Label label14;

        /// <summary>
        /// Line total of the barcode panel. barkodfiyattxt_Leave and barkodadettxt_Leave set it to
        /// quantity × unit price, and barkodtutartxt_Leave divides it back into the unit price.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit barkodtutartxt;

        /// <summary>
        /// Read-only display of the loaded item's available stock in the branch,
        /// SUM(AGIREN−ACIKAN), or 0 when the lookup fails.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit barkodstokadetitxt;

        private DevExpress.XtraEditors.CalcEdit barkodfiyattxt;

        private Label label16;

        private Label label17;

        private DevExpress.XtraEditors.CalcEdit barkodadettxt;

        /// <summary>
        /// Cash box entry of the barcode panel. It must be non-empty before a line is added, and
        /// leaving it runs textBox1_Leave, which looks up KASA by kasatxt and recomputes the price.
        /// </summary>
        private TextBox barkodkasatxt;

        private Label label18;

        private TextBox barkodaciklamatxt;

        /// <summary>
        /// Barcode or item code. On Leave, a numeric entry is resolved through URUNMAMUL ID or
        /// REFNO and replaced with the item's KOD.
        /// </summary>
        private TextBox barkodtxt;

        private DataGridViewTextBoxColumn HARTIP;

        private DataGridViewTextBoxColumn TURU;

        private DataGridViewTextBoxColumn ANATURU;

        private DataGridViewTextBoxColumn MADEN;

        private DataGridViewTextBoxColumn PARTI1;

        private DataGridViewTextBoxColumn GRAM1;

        private DataGridViewTextBoxColumn BIRIM;

        private DataGridViewTextBoxColumn ADET;

        private DataGridViewTextBoxColumn ACIKLAMA1;

        private DataGridViewTextBoxColumn ACIKLAMA12;

        private DataGridViewTextBoxColumn ISCILIK1;

        private DataGridViewTextBoxColumn ISCILIKDOVIZ;

        private DataGridViewTextBoxColumn DOVIZ1;

        private DataGridViewTextBoxColumn FIYAT;

        private DataGridViewTextBoxColumn ALACAKTUTAR;

        private DataGridViewTextBoxColumn BORCTUTAR;

        private DataGridViewTextBoxColumn TARIH;

        private DataGridViewTextBoxColumn REFERANS;

        private DataGridViewTextBoxColumn SUBE;

        private DataGridViewTextBoxColumn KOMISYIN1;

        private DataGridViewTextBoxColumn KOMISYON2;

        private DataGridViewTextBoxColumn KOMISYON3;

        private DataGridViewTextBoxColumn KOMISYON4;

        private DataGridViewTextBoxColumn SIRANO1;

        private DataGridViewTextBoxColumn REFERANS1;

        private DataGridViewTextBoxColumn HAVUZSTOK;

        private DataGridViewTextBoxColumn AYAR;

        private DataGridViewTextBoxColumn ATOLYE;

        private Button button13;

        private Label label20;

        private Button button19;

        private Label label21;

        /// <summary>
        /// Currency written to CARIHAR DOVIZ by simpleButton1_Click. The control is read-only and
        /// skipped by Tab.
        /// </summary>
        private TextBox barkoddoviztxt;

        private DevExpress.XtraEditors.CalcEdit barkodgramtxt;

        /// <summary>
        /// Item kind written by the barcode panel; barkodtxt_Leave resets it to "UM" each time.
        /// </summary>
        public static string bartur = "UM";

        /// <summary>
        /// Grams of one unit of the loaded item (BITMISGRAM). The quantity and price Leave handlers
        /// multiply it by the quantity to fill barkodgramtxt.
        /// </summary>
        public static double gramtxt = 0;

        /// <summary>
        /// Builds the controls only. Header defaults are filled in the Load handler, and the grid
        /// is loaded in the Shown handler.
        /// </summary>
        public alis()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds a named parameter and replaces null with an empty string, so a value read from an
        /// unset static field still binds. AddWithValue types the parameter from the string.
        /// </summary>
        private static void parametre(SqlCommand komut, string ad, string deger)
        {
            komut.Parameters.AddWithValue(ad, deger ?? "");
        }

        /// <summary>
        /// Writes one KASAHAR row for the current batch item, with REFNO and BAGLANTI both set to
        /// refno and both date fields set to today. It depends on barkod having run for the same
        /// item, since the amount comes from etiket and the reference from refno.
        /// </summary>
        private void kasa_guncelle()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            // Closing and reopening the shared connection drops any reader still open on it. Such
            // a reader stops a new command from running unless the connection allows multiple
            // active result sets.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string bugun = DateTime.Now.Date.ToString("yyyyMMdd");
            // ALACAK is etiket × adeti for "UM" and etiket alone otherwise, formatted with two
            // decimals. Example: "UM" with etiket 200 and adeti "3" gives 600.00; "GM" with etiket
            // 564 gives 564.00, matching the single-piece "GM" CARIHAR row.
            sqlCommand.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI)values ( 'PEŞİN SATIŞ',@kasa,@carikod,@doviz," + string.Format("{0:F}", alis.tur == "UM" ? alis.etiket * (double)Convert.ToInt16(alis.adeti) : alis.etiket) + ",'NAKİT','N','" + bugun + "','" + bugun + "',@sube,@refno,@refno,'N')";
            parametre(sqlCommand, "@kasa", this.kasatxt.Text);
            parametre(sqlCommand, "@carikod", this.hesapnotxt.Text);
            parametre(sqlCommand, "@doviz", this.doviztxt.Text);
            parametre(sqlCommand, "@sube", this.subetxt.Text);
            parametre(sqlCommand, "@refno", alis.refno);
            sqlCommand.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Books the current batch item as outgoing stock in STOKDUR: adeti is added to ACIKAN and
        /// gram to GCIKAN, or a new row is created with those amounts and zero incoming. "GM" rows
        /// are matched on code and branch; "UM" rows are matched on code, lot and branch.
        /// </summary>
        private void stokguncelle_toplu()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            // All parameters are added once to the same command, and the count, update and insert
            // texts below each use the ones they need.
            parametre(sqlCommand, "@kodu", alis.kodu);
            parametre(sqlCommand, "@parti", alis.parti);
            parametre(sqlCommand, "@sube", this.subetxt.Text);
            parametre(sqlCommand, "@tur", alis.tur);
            parametre(sqlCommand, "@adeti", alis.adeti);
            parametre(sqlCommand, "@uruntur", alis.uruntur);
            parametre(sqlCommand, "@uruncins", alis.uruncins);
            parametre(sqlCommand, "@urunaile", alis.urunaile);
            if (alis.tur == "GM")
            {
                sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @kodu and SUBE=@sube";
                // The count decides between updating the existing row and inserting a new one.
                int gmkayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (gmkayitsayisi > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Example: adeti "2" and gram 5.5 raise ACIKAN by 2 and GCIKAN by 5.5 on the
                    // matching row.
                    sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +@adeti, GCIKAN = GCIKAN +" + alis.gram.ToString() + " Where URUNKOD=@kodu and SUBE = @sube";
                    sqlCommand.ExecuteNonQuery();
                    return;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // New "GM" row: empty PARTI, BOLUM and BANKO 'ANA', GGIREN and AGIREN 0, and the
                // outgoing amounts of this item.
                sqlCommand.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kodu,'',@sube,'ANA','ANA',@tur,'" + 0.ToString() + "','" + alis.gram.ToString() + "','" + 0.ToString() + "',@adeti,@uruntur,@uruncins,@urunaile)";
                sqlCommand.ExecuteNonQuery();
                return;
            }
            else if (!(alis.tur == "UM") && !(alis.tur == "UM"))
            {
                return;
            }
            // "UM" stock rows are kept per lot, so the lot joins code and branch in the match.
            sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @kodu and PARTI=@parti and SUBE=@sube";
            int umkayitsayisi = (int)sqlCommand.ExecuteScalar();
            if (umkayitsayisi > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                sqlCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +@adeti, GCIKAN = GCIKAN +" + alis.gram.ToString() + " Where URUNKOD=@kodu and PARTI =@parti and SUBE = @sube";
                sqlCommand.ExecuteNonQuery();
                return;
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            sqlCommand.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kodu,@parti,@sube,'ANA','ANA',@tur,'" + 0.ToString() + "','" + alis.gram.ToString() + "','" + 0.ToString() + "',@adeti,@uruntur,@uruncins,@urunaile)";
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Prices the current batch item and writes its CARIHAR row. It first builds refno and
        /// writes a REFERANS row. For "GM" it reads GRAMMAMUL and the INDIRIM labour discount and
        /// computes etiket from the ounce price; for "UM" it reads URUNMAMUL and applies the
        /// INDIRIM percentage to the label price. It reads kodu, parti, tur, adeti and gram, and
        /// leaves etiket and refno for kasa_guncelle.
        /// </summary>
        private void barkod()
        {
            alis.refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DateTime now = DateTime.Now;
            now = now.Date;
            alis.refno = now.ToString("yyMMdd");
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            // Today's REFERANS row count plus one gives the day's sequence. Example: with 4 rows
            // already dated today, num is 5 and refno becomes the yyMMdd prefix followed by "5".
            sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int num = (int)sqlCommand.ExecuteScalar();
            refno += num.ToString();
            // FISNO stores the bare sequence number and REFNO the prefixed one.
            sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + alis.refno + "','" + num.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
            parametre(sqlCommand, "@user", ANAMENUForm.user);
            sqlCommand.ExecuteNonQuery();
            if (alis.tur == "GM")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand2 = new SqlCommand();
                sqlCommand2.CommandType = CommandType.Text;
                sqlCommand2.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand2.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod";
                parametre(sqlCommand2, "@kod", alis.kodu);
                num = (int)sqlCommand2.ExecuteScalar();
                // An unknown "GM" code stops here after the REFERANS row is written, and no
                // CARIHAR row follows. button9_Click still calls stokguncelle_toplu for the item.
                if (num < 1)
                {
                    MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                    return;
                }
                SqlCommand sqlCommand3 = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                parametre(sqlCommand3, "@kod", alis.kodu);
                SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
                // When no row is read, the static fields keep the values of the previous item.
                if (sqlDataReader.Read())
                {
                    alis.doviz = sqlDataReader["STKBRM"].ToString();
                    alis.iscilik = Convert.ToDouble(sqlDataReader["ISCILIK"].ToString());
                    alis.isdoviz = sqlDataReader["ISDOVIZ"].ToString();
                    alis.aciklama = sqlDataReader["ACIKLAMA"].ToString();
                    alis.hammadde = sqlDataReader["HAMMADDE"].ToString();
                    alis.milyem = Convert.ToDouble(sqlDataReader["MILYEM"].ToString());
                    alis.uruntur = sqlDataReader["TUR"].ToString();
                    alis.uruncins = sqlDataReader["CINS"].ToString();
                    alis.urunaile = sqlDataReader["AILE"].ToString();
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand4 = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
                parametre(sqlCommand4, "@kod", this.hesapnotxt.Text);
                parametre(sqlCommand4, "@urun", alis.tur);
                alis.altoran = 0.0;
                SqlDataReader sqlDataReader2 = sqlCommand4.ExecuteReader();
                if (sqlDataReader2.Read())
                {
                    // When INDIRIM has no row for this account and product type, altoran is 0,
                    // so the labour is not reduced.
                    alis.altoran = Convert.ToDouble(sqlDataReader2["ORAN"].ToString());
                }
                // Only the exact text "GÜMÜŞ" selects the silver price; any other material,
                // including an empty one, uses gold.
                if (alis.hammadde == "GÜMÜŞ")
                {
                    alis.etiket = ANAMENUForm.onsSILVER / 31.1;
                }
                else
                {
                    alis.etiket = ANAMENUForm.onsGOLD / 31.1;
                }
                // etiket = ounce price / 31.1 × gram × (milyem + iscilik / 100 × (100 − altoran)).
                // Example: ounce price / 31.1 = 60, gram 10, milyem 0.9, iscilik 0.05 and altoran
                // 20 give 0.05 / 100 × 80 = 0.04; plus 0.9 is 0.94, and 0.94 × 600 gives 564.
                alis.etiket *= alis.gram * (alis.milyem + alis.iscilik / 100.0 * (100.0 - alis.altoran));
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand5 = new SqlCommand();
                sqlCommand5.Connection = ANAMENUForm.baglanti;
                sqlCommand5.CommandType = CommandType.Text;
                // The "GM" row has ADET '1', FIYAT and BORCTUTAR both equal to etiket, the current
                // time in SAAT and FIRSTTIME, and EVRAKNO from evraknotxt, so the header must
                // exist before the batch runs.
                sqlCommand5.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME,EVRAKNO)values ( @carikod,@cariadi,@sube,'"
                    + DateTime.Now.Date.ToString("yyyyMMdd") + "',@doviz,@kasa,@hartip,@tur,@maden,@parti,'"
                    + 1.ToString() + "','" + alis.gram.ToString() + "',@aciklama,@aciklama2,"
                    + string.Format("{0:F}", alis.etiket) + "," + string.Format("{0:F}", alis.etiket) + ",'"
                    + alis.milyem.ToString() + "',@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','"
                    + alis.iscilik.ToString() + "',@isdoviz,@uruntur,@uruncins,@urunaile,'GUNLUK_ISLEMLER',@refno,@user,'"
                    + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@evrakno)";
                parametre(sqlCommand5, "@carikod", this.hesapnotxt.Text);
                parametre(sqlCommand5, "@cariadi", this.kisaunvantxt.Text);
                parametre(sqlCommand5, "@sube", this.subetxt.Text);
                parametre(sqlCommand5, "@doviz", this.doviztxt.Text);
                parametre(sqlCommand5, "@kasa", this.kasatxt.Text);
                parametre(sqlCommand5, "@hartip", this.hartiptxt.Text);
                parametre(sqlCommand5, "@tur", alis.tur);
                parametre(sqlCommand5, "@maden", alis.kodu);
                parametre(sqlCommand5, "@parti", alis.parti);
                parametre(sqlCommand5, "@aciklama", alis.aciklama);
                parametre(sqlCommand5, "@aciklama2", alis.aciklama2);
                parametre(sqlCommand5, "@kurtarihi", ANAMENUForm.kurlarTARIH);
                parametre(sqlCommand5, "@isdoviz", alis.isdoviz);
                parametre(sqlCommand5, "@uruntur", alis.uruntur);
                parametre(sqlCommand5, "@uruncins", alis.uruncins);
                parametre(sqlCommand5, "@urunaile", alis.urunaile);
                parametre(sqlCommand5, "@refno", alis.refno);
                parametre(sqlCommand5, "@user", ANAMENUForm.user);
                parametre(sqlCommand5, "@evrakno", this.evraknotxt.Text);
                sqlCommand5.ExecuteNonQuery();
                return;
            }
            else
            {
                // Kinds other than "UM" end here with only the REFERANS row written.
                if (!(alis.tur == "UM"))
                {
                    return;
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // "UM" items are looked up by code and lot.
                SqlCommand sqlCommand6 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                parametre(sqlCommand6, "@kod", alis.kodu);
                parametre(sqlCommand6, "@parti", alis.parti);
                SqlDataReader sqlDataReader3 = sqlCommand6.ExecuteReader();
                if (sqlDataReader3.Read())
                {
                    alis.doviz = sqlDataReader3["DOVIZ"].ToString();
                    alis.etiket = Convert.ToDouble(string.Format("{0:N2}", sqlDataReader3["ETIKET"].ToString()));
                    // etiketfiy keeps the undiscounted label price, while etiket is reduced by
                    // mamoran below.
                    alis.etiketfiy = Convert.ToDouble(string.Format("{0:N2}", sqlDataReader3["ETIKET"].ToString()));
                    alis.aciklama = sqlDataReader3["ACIKLAMA1"].ToString();
                    alis.aciklama2 = sqlDataReader3["ACIKLAMA2"].ToString();
                    alis.uruntur = sqlDataReader3["TUR"].ToString();
                    alis.uruncins = sqlDataReader3["CINS"].ToString();
                    alis.urunaile = sqlDataReader3["AILE"].ToString();
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand7 = new SqlCommand("Select * from INDIRIM Where KOD = @kod and URUN =@urun", ANAMENUForm.baglanti);
                parametre(sqlCommand7, "@kod", this.hesapnotxt.Text);
                parametre(sqlCommand7, "@urun", alis.tur);
                alis.mamoran = 100.0;
                SqlDataReader sqlDataReader4 = sqlCommand7.ExecuteReader();
                if (sqlDataReader4.Read())
                {
                    alis.mamoran = Convert.ToDouble(sqlDataReader4["ORAN"].ToString());
                }
                // mamoran is applied as a percentage of the label price. Example: ETIKET 250 with
                // ORAN 80 gives 200.00. With no INDIRIM row, mamoran is 100 and the label price
                // is kept.
                alis.etiket *= alis.mamoran / 100.0;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand8 = new SqlCommand();
                sqlCommand8.Connection = ANAMENUForm.baglanti;
                sqlCommand8.CommandType = CommandType.Text;
                // The "UM" row stores FIYAT as the discounted unit price and BORCTUTAR as that
                // price × adeti, with BELGENO, KOMISYON1 and KOMISYON2 empty. Example: a
                // discounted etiket of 200 and adeti "3" give FIYAT 200.00 and BORCTUTAR 600.00.
                sqlCommand8.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME)values ( @carikod,@cariadi,@sube,'"
                    + DateTime.Now.Date.ToString("yyyyMMdd") + "',@evrakno,'',@doviz,@kasa,@hartip,@tur,@maden,@parti,@adet,'"
                    + alis.gram.ToString() + "',@aciklama,@aciklama2,"
                    + string.Format("{0:F}", alis.etiket) + ","
                    + string.Format("{0:F}", alis.etiket * (double)Convert.ToInt16(alis.adeti)) + ",'"
                    + alis.milyem.ToString() + "',@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','"
                    + alis.etiketfiy.ToString() + "',@isdoviz,@uruntur,@uruncins,@urunaile,'GUNLUK_ISLEMLER','','',@refno,@user,'"
                    + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')";
                parametre(sqlCommand8, "@carikod", this.hesapnotxt.Text);
                parametre(sqlCommand8, "@cariadi", this.kisaunvantxt.Text);
                parametre(sqlCommand8, "@sube", this.subetxt.Text);
                parametre(sqlCommand8, "@evrakno", this.evraknotxt.Text);
                parametre(sqlCommand8, "@doviz", this.doviztxt.Text);
                parametre(sqlCommand8, "@kasa", this.kasatxt.Text);
                parametre(sqlCommand8, "@hartip", this.hartiptxt.Text);
                parametre(sqlCommand8, "@tur", alis.tur);
                parametre(sqlCommand8, "@maden", alis.kodu);
                parametre(sqlCommand8, "@parti", alis.parti);
                parametre(sqlCommand8, "@adet", alis.adeti);
                parametre(sqlCommand8, "@aciklama", alis.aciklama);
                parametre(sqlCommand8, "@aciklama2", alis.aciklama2);
                parametre(sqlCommand8, "@kurtarihi", ANAMENUForm.kurlarTARIH);
                parametre(sqlCommand8, "@isdoviz", alis.isdoviz);
                parametre(sqlCommand8, "@uruntur", alis.uruntur);
                parametre(sqlCommand8, "@uruncins", alis.uruncins);
                parametre(sqlCommand8, "@urunaile", alis.urunaile);
                parametre(sqlCommand8, "@refno", alis.refno);
                parametre(sqlCommand8, "@user", ANAMENUForm.user);
                sqlCommand8.ExecuteNonQuery();
                return;
            }
        }

        /// <summary>
        /// Fills bakiyegrid with one row per DOVIZ: the sum of ALACAKTUTAR minus the sum of
        /// BORCTUTAR over this account's rows in the open document. Only rows with a positive FIYAT
        /// and a HARTIP other than 'S' count. Example: ALACAKTUTAR 600 and BORCTUTAR 150 in one
        /// currency give 450. Any error is swallowed, leaving the grid as it was.
        /// </summary>
        private void bakiye()
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet dataSet = new DataSet();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = ANAMENUForm.baglanti;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = "select DOVIZ,SUM(ALACAKTUTAR)-SUM(BORCTUTAR) as BAKIYE from CARIHAR Where CARIKOD =@carikod and EVRAKNO =@evrakno and FIYAT >0  and HARTIP <>'S' group by DOVIZ";
                parametre(sqlCommand, "@carikod", this.hesapnotxt.Text);
                parametre(sqlCommand, "@evrakno", this.evraknotxt.Text);
                new SqlDataAdapter(sqlCommand).Fill(dataSet);
                this.bakiyegrid.DataSource = dataSet.Tables[0];
                ANAMENUForm.baglanti.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads satisgrid with the open document's CARIHAR rows of HARTIP 'HA' and 'ISA', then
        /// refreshes the totals. The SQL turns the TUR and HARTIP codes into display text and also
        /// returns the raw TUR, which the ANATURU column binds to. stokguncelle reads that raw
        /// code, and button6_Click_1 compares the translated HARTIP.
        /// </summary>
        private void datalari_getir()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dataSet = new DataSet();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = ANAMENUForm.baglanti;
            sqlCommand.CommandType = CommandType.Text;
            // TURU maps UM, GM, TA and IS to display names; other codes give NULL.
            sqlCommand.CommandText = "Select SIRANO,TURU = CASE TUR WHEN 'UM' THEN 'ÜRÜN MAMUL' ELSE case TUR When 'GM' then 'GRAM MAMUL'ELSE case TUR When 'UM' then 'ÜRÜN MAMUL' ";
            sqlCommand.CommandText += "ELSE case TUR When 'TA' then 'STOK' ELSE case TUR When 'IS' then 'İŞÇİLİK' end end end end end,TUR,";
            sqlCommand.CommandText += "HARTIP = CASE HARTIP WHEN 'HA' THEN 'ALIŞ' ELSE case  HARTIP When 'IA' then 'İADE ALINAN'";
            sqlCommand.CommandText += " ELSE case  HARTIP When 'ISA' then 'İŞÇİLİK ALIŞ'  end end end,MADEN,PARTI,ISCILIK,ISCILIKDOVIZ,GRAM,ADET,DOVIZ,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,BORCTUTAR,TARIH,SUBE,REFNO,KOMISYON1,KOMISYON2,KOMISYON3,KOMISYON4,REFERANS,BIRIM,HAVUZSTOK,AYAR,ATOLYE From CARIHAR ";
            // EVRAKNO<>'' makes an empty document box return no rows, rather than matching rows
            // stored without a document number.
            sqlCommand.CommandText += "Where EVRAKNO =@evrakno and EVRAKNO<>'' and HARTIP IN('HA','ISA')";
            parametre(sqlCommand, "@evrakno", this.evraknotxt.Text);
            new SqlDataAdapter(sqlCommand).Fill(dataSet);
            this.satisgrid.DataSource = dataSet.Tables[0];
            string arananrefno = alis.refno;
            int rowIndex = -1;
            foreach (DataGridViewRow dataGridViewRow in this.satisgrid.Rows)
            {
                if (dataGridViewRow.Cells[16].Value.ToString().Equals(arananrefno))
                {
                    rowIndex = dataGridViewRow.Index;
                    break;
                }
            }
            // bakiye runs after the grid is bound, so every reload also refreshes the per-currency
            // totals.
            this.bakiye();
        }

        /// <summary>
        /// Reverses the incoming stock of the selected grid row before the row is deleted. The raw
        /// kind in ANATURU picks the target: for "GM", STOKDUR rows matched on code, branch and
        /// AYAR; for "UM", rows matched on code, lot and branch; for "TA", either HAVUZSTOK or
        /// STOKDUR by code and branch. When no matching row exists, nothing changes.
        /// </summary>
        private void stokguncelle()
        {
            // Opens the shared connection only when it is closed, unlike the other methods, which
            // always close and reopen it.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            string anatur = "";
            if (this.satisgrid.CurrentRow.Cells["ANATURU"].Value.ToString() == "GM")
            {
                anatur = "GM";
            }
            else if (this.satisgrid.CurrentRow.Cells["ANATURU"].Value.ToString() == "UM")
            {
                anatur = "UM";
            }
            else if (this.satisgrid.CurrentRow.Cells["ANATURU"].Value.ToString() == "TA")
            {
                anatur = "TA";
            }
            if (anatur == "GM")
            {
                parametre(sqlCommand, "@maden", this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString());
                parametre(sqlCommand, "@sube", this.satisgrid.CurrentRow.Cells["SUBE"].Value.ToString());
                parametre(sqlCommand, "@ayar", this.satisgrid.CurrentRow.Cells["AYAR"].Value.ToString());
                sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and SUBE=@sube and AYAR=@ayar";
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi > 0)
                {
                    // Subtracts the row's ADET from AGIREN and its GRAM from GGIREN.
                    sqlCommand.CommandText = "Update STOKDUR SET AGIREN = AGIREN -" + this.satisgrid.CurrentRow.Cells["ADET"].Value.ToString() + ", GGIREN = GGIREN -" + string.Format("{0:F3}", this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString()) + " Where URUNKOD=@maden and SUBE = @sube and AYAR=@ayar";
                    sqlCommand.ExecuteNonQuery();
                    return;
                }
            }
            else if (anatur == "UM")
            {
                parametre(sqlCommand, "@maden", this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString());
                parametre(sqlCommand, "@parti", this.satisgrid.CurrentRow.Cells["PARTI1"].Value.ToString());
                parametre(sqlCommand, "@sube", this.satisgrid.CurrentRow.Cells["SUBE"].Value.ToString());
                sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden and PARTI=@parti and SUBE=@sube";
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi > 0)
                {
                    sqlCommand.CommandText = "Update STOKDUR SET AGIREN = AGIREN -" + this.satisgrid.CurrentRow.Cells["ADET"].Value.ToString() + ", GGIREN = GGIREN -" + this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString() + " Where URUNKOD=@maden and PARTI =@parti and SUBE = @sube";
                    sqlCommand.ExecuteNonQuery();
                    return;
                }
            }
            else if (anatur == "TA")
            {
                double satirgram = 0.0;
                satirgram = Convert.ToDouble(this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString());
                // HAVUZSTOK 'Y' sends the row to the HAVUZSTOK table instead of STOKDUR.
                if (this.satisgrid.CurrentRow.Cells["HAVUZSTOK"].Value.ToString() == "Y")
                {
                    SqlCommand sqlCommand2 = new SqlCommand("Select Count(*) From HAVUZSTOK  Where KOD = @maden", ANAMENUForm.baglanti);
                    parametre(sqlCommand2, "@maden", this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString());
                    int kayitsayisi = (int)sqlCommand2.ExecuteScalar();
                    if (kayitsayisi > 0)
                    {
                        if (this.satisgrid.CurrentRow.Cells["BIRIM"].Value.ToString() == "CRAT")
                        {
                            // For BIRIM "CRAT", the gram value is divided by 5 before the update.
                            // Example: GRAM1 10 gives satirgram 2, so GRAM drops by 2.00 and KRAT
                            // by 10.00. With any other unit, GRAM drops by 10.00 and KRAT by
                            // 50.00.
                            satirgram /= 5.0;
                        }
                        sqlCommand2.CommandText = "UPDATE HAVUZSTOK SET GRAM =GRAM -" + string.Format("{0:F}", satirgram) + ",KRAT=KRAT-" + string.Format("{0:F}", satirgram * 5.0) + "  Where KOD = @maden";
                        sqlCommand2.ExecuteNonQuery();
                        return;
                    }
                }
                else
                {
                    parametre(sqlCommand, "@maden", this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString());
                    parametre(sqlCommand, "@sube", this.satisgrid.CurrentRow.Cells["SUBE"].Value.ToString());
                    sqlCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @maden  and SUBE=@sube";
                    int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                    if (kayitsayisi > 0)
                    {
                        // Non-pool "TA" rows subtract satirgram / 5 from GGIREN. Example: GRAM1 10
                        // lowers GGIREN by 2.000 and AGIREN by the row's ADET.
                        sqlCommand.CommandText = "Update STOKDUR SET AGIREN = AGIREN -" + this.satisgrid.CurrentRow.Cells["ADET"].Value.ToString() + ", GGIREN = GGIREN -" + string.Format("{0:F3}", satirgram / 5.0) + " Where URUNKOD=@maden and  SUBE = @sube";
                        sqlCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the account's header (HARTIP 'A') with the next lower EVRAKNO. With an empty
        /// document box it first takes the account's highest number, so the first step lands on the
        /// second-highest. With no earlier header it shows a message and leaves the form unchanged.
        /// </summary>
        private void onceki_kayit()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            if (this.evraknotxt.Text == "")
            {
                SqlCommand sqlCommand = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where (HARTIP ='A') and KOD =@kod order by EVRAKNO desc ", ANAMENUForm.baglanti);
                parametre(sqlCommand, "@kod", this.hesapnotxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    // If the account has no header at all, evraknosu keeps its previous value.
                    alis.evraknosu = Convert.ToInt32(sqlDataReader["EVRAKNO"].ToString());
                    sqlDataReader.Close();
                }
            }
            else
            {
                alis.evraknosu = Convert.ToInt32(this.evraknotxt.Text);
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // TOP 1 with descending order picks the closest lower number.
            SqlCommand sqlCommand2 = new SqlCommand("Select TOP 1 EVRAKNO,BELGENO,KOD,KISAUNVAN,SUBE,TARIH From CARIBASLIK Where EVRAKNO < '" + alis.evraknosu.ToString() + "' and  (HARTIP ='A') and KOD =@kod   order by EVRAKNO desc ", ANAMENUForm.baglanti);
            parametre(sqlCommand2, "@kod", this.hesapnotxt.Text);
            SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
            if (sqlDataReader2.Read())
            {
                this.evraknotxt.Text = sqlDataReader2["EVRAKNO"].ToString();
                this.belgenotxt.Text = sqlDataReader2["BELGENO"].ToString();
                this.hesapnotxt.Text = sqlDataReader2["KOD"].ToString();
                this.kisaunvantxt.Text = sqlDataReader2["KISAUNVAN"].ToString();
                this.tarihtxt.Text = sqlDataReader2["TARIH"].ToString();
                this.subetxt.Text = sqlDataReader2["SUBE"].ToString();
                // evraknosu follows the shown header, so repeated clicks keep stepping back.
                alis.evraknosu = Convert.ToInt32(sqlDataReader2["EVRAKNO"].ToString());
                sqlDataReader2.Close();
            }
            else
            {
                MessageBox.Show("ilk kayıttasınız..!");
                this.hesapnotxt.Focus();
                return;
            }
            this.datalari_getir();
            // A header whose document has no 'HA' or 'ISA' rows is deleted from CARIBASLIK on
            // arrival, while its values stay in the text boxes.
            if (this.satisgrid.RowCount == 0 && this.evraknotxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand3 = new SqlCommand("delete from CARIBASLIK Where EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                parametre(sqlCommand3, "@evrakno", this.evraknotxt.Text);
                sqlCommand3.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            this.bakiye();
        }

        /// <summary>
        /// Mirrors onceki_kayit in the upward direction. From an empty box it takes the lowest
        /// number first, then shows the next higher header of the same account, or a message when
        /// none is left.
        /// </summary>
        private void sonraki_kayit()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            if (this.evraknotxt.Text == "")
            {
                SqlCommand sqlCommand = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where (HARTIP ='A') and KOD = @kod  order by EVRAKNO  ", ANAMENUForm.baglanti);
                parametre(sqlCommand, "@kod", this.hesapnotxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    alis.evraknosu = Convert.ToInt32(sqlDataReader["EVRAKNO"].ToString());
                    sqlDataReader.Close();
                }
            }
            else
            {
                alis.evraknosu = Convert.ToInt32(this.evraknotxt.Text);
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Ascending order with TOP 1 picks the closest higher number.
            SqlCommand sqlCommand2 = new SqlCommand("Select TOP 1 EVRAKNO,BELGENO,KOD,KISAUNVAN,SUBE,TARIH From CARIBASLIK Where EVRAKNO > '" + alis.evraknosu.ToString() + "' and (HARTIP ='A') and KOD = @kod order by EVRAKNO ", ANAMENUForm.baglanti);
            parametre(sqlCommand2, "@kod", this.hesapnotxt.Text);
            SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
            if (sqlDataReader2.Read())
            {
                this.evraknotxt.Text = sqlDataReader2["EVRAKNO"].ToString();
                this.belgenotxt.Text = sqlDataReader2["BELGENO"].ToString();
                this.hesapnotxt.Text = sqlDataReader2["KOD"].ToString();
                this.kisaunvantxt.Text = sqlDataReader2["KISAUNVAN"].ToString();
                this.tarihtxt.Text = sqlDataReader2["TARIH"].ToString();
                this.subetxt.Text = sqlDataReader2["SUBE"].ToString();
                alis.evraknosu = Convert.ToInt32(sqlDataReader2["EVRAKNO"].ToString());
                sqlDataReader2.Close();
            }
            else
            {
                MessageBox.Show("son kayıttasınız..!");
                this.hesapnotxt.Focus();
                return;
            }
            this.datalari_getir();
            // Same cleanup as in onceki_kayit: a shown header without lines is removed from
            // CARIBASLIK.
            if (this.satisgrid.RowCount == 0 && this.evraknotxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand3 = new SqlCommand("delete from CARIBASLIK Where EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                parametre(sqlCommand3, "@evrakno", this.evraknotxt.Text);
                sqlCommand3.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
            this.bakiye();
        }

        /// <summary>
        /// Creates the document header only when evraknotxt is empty, so repeated calls within one
        /// document add no second header. The header uses HARTIP 'A', the entered document number,
        /// account, name and branch, and the current time.
        /// </summary>
        private void baslik_kayit()
        {
            if (this.evraknotxt.Text == "")
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string tarih = this.tarihtxt.Text;
                // The date text is read as DD/MM/YYYY and rearranged to YYYYMMDD: characters 6–9
                // are the year, 3–4 the month and 0–1 the day. A shorter text throws
                // ArgumentOutOfRangeException.
                tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
                sqlCommand.CommandText = "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( @belgeno,@kod,@kisaunvan,@tarih,'" + DateTime.Now.ToShortTimeString() + "','A',@sube)";
                parametre(sqlCommand, "@belgeno", this.belgenotxt.Text);
                parametre(sqlCommand, "@kod", this.hesapnotxt.Text);
                parametre(sqlCommand, "@kisaunvan", this.kisaunvantxt.Text);
                parametre(sqlCommand, "@tarih", tarih);
                parametre(sqlCommand, "@sube", this.subetxt.Text);
                // The insert returns the EVRAKNO of the header it has just written.
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    // The new number becomes the open document, which every later line insert
                    // reads.
                    this.evraknotxt.Text = sqlDataReader["EVRAKNO"].ToString();
                }
                sqlDataReader.Close();
            }
        }

        /// <summary>
        /// Opens the account picker. DialogResult.Yes signals a choice; any other result keeps the
        /// current account.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh musteri_reh = new musteri_reh();
            if (musteri_reh.ShowDialog() == DialogResult.Yes)
            {
                this.hesapnotxt.Text = musteri_reh.musterihesapno;
                this.kisaunvantxt.Text = musteri_reh.musterikisaunvan;
            }
            this.hesapnotxt.Focus();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            suberehber suberehber = new suberehber();
            if (suberehber.ShowDialog() == DialogResult.Yes)
            {
                this.subetxt.Text = suberehber.subekod;
            }
            this.subetxt.Focus();
        }

        /// <summary>
        /// Checks a typed branch code against the SUBE table. An unknown code shows a message and
        /// returns focus, but the text is kept.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (this.subetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Select Count(*) From SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                parametre(sqlCommand, "@kod", this.subetxt.Text);
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi < 1)
                {
                    MessageBox.Show("şube kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    this.subetxt.Focus();
                }
            }
        }

        /// <summary>
        /// F2 opens the branch picker.
        /// </summary>
        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.button4_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills the date with today and takes the account code, name and branch from the static
        /// fields of carihareketfoyu, so that form must have set them.
        /// </summary>
        private void urunsatisform_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            now = now.Date;
            this.tarihtxt.Text = now.ToString("ddMMyyyy");
            this.hesapnotxt.Text = carihareketfoyu.carifirmakod;
            this.kisaunvantxt.Text = carihareketfoyu.carifirmaadi;
            this.subetxt.Text = carihareketfoyu.sube;
        }

        /// <summary>
        /// Starts a new line entry. yetkiler fills ANAMENUForm.sonuc, and "0" blocks the action.
        /// The account name, code, branch and date must then be present. The header is created if
        /// needed, the account, branch and YYYYMMDD date are handed to alis_ekle through its static
        /// fields, and the grid reloads after the dialog closes.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 1, 2);
            if (ANAMENUForm.sonuc != "0")
            {
                if (this.kisaunvantxt.Text == "")
                {
                    MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.kisaunvantxt.Focus();
                }
                else if (this.hesapnotxt.Text == "")
                {
                    MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.hesapnotxt.Focus();
                }
                else if (this.subetxt.Text == "")
                {
                    MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.subetxt.Focus();
                }
                else if (this.tarihtxt.Text == "  /  /")
                {
                    MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.subetxt.Focus();
                }
                else
                {
                    this.baslik_kayit();
                    alis_ekle.aliskisaunvan = this.kisaunvantxt.Text;
                    alis_ekle.aliscarikodu = this.hesapnotxt.Text;
                    alis_ekle.alissube = this.subetxt.Text;
                    alis_ekle.tarih = this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2);
                    // Convert.ToInt32 needs evraknotxt to hold the number that baslik_kayit has
                    // just returned.
                    alis.evraknosu = Convert.ToInt32(this.evraknotxt.Text);
                    alis_ekle ekle = new alis_ekle();
                    // Tag 0 is handed to alis_ekle; the edit path in button6_Click_1 passes 1.
                    ekle.Tag = 0;
                    ekle.ShowDialog();
                    this.datalari_getir();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Enter and
        /// Down move to the next control and Up to the previous one, except inside satisgrid.
        /// Escape closes the form, and Insert adds the barcode line.
        /// </summary>
        private void urunsatisform_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl != this.satisgrid)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
                }
                if (e.KeyCode == Keys.Up)
                {
                    this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                this.simpleButton1_Click(sender, e);
            }
        }

        /// <summary>
        /// Uppercases every typed character. ToUpper uses the current culture, so under a Turkish
        /// culture "i" becomes "İ".
        /// </summary>
        private void urunsatisform_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] harfler = e.KeyChar.ToString().ToUpper().ToCharArray();
            e.KeyChar = harfler[0];
        }

        /// <summary>
        /// Convert.ToDateTime parses the date text with the current culture. A failure shows a
        /// message and returns focus to the date box.
        /// </summary>
        private void islemtarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dateTime = Convert.ToDateTime(this.tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                this.tarihtxt.Focus();
            }
        }

        /// <summary>
        /// F2 in the account code opens the picker, then focus moves to the name.
        /// </summary>
        private void hesapnotxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.hesapsec_Click(sender, e);
                this.kisaunvantxt.Focus();
            }
        }

        private void kisaunvantxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.hesapsec_Click(sender, e);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.onceki_kayit();
        }

        /// <summary>
        /// Opens the document list. A chosen document replaces every header field, and the grid
        /// reloads.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fislistrehform fislistrehform = new fislistrehform();
            if (fislistrehform.ShowDialog() == DialogResult.Yes)
            {
                this.evraknotxt.Text = fislistrehform.fisevrakno;
                this.belgenotxt.Text = fislistrehform.fisbelgeno;
                this.hesapnotxt.Text = fislistrehform.fiskod;
                this.kisaunvantxt.Text = fislistrehform.fiskisaunvan;
                this.tarihtxt.Text = fislistrehform.fistarih;
                this.subetxt.Text = fislistrehform.fissube;
                this.datalari_getir();
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            this.sonraki_kayit();
        }

        /// <summary>
        /// Deletes the selected line after the permission check and a Yes answer. Stock is reversed
        /// first, but only for rows with an empty ATOLYE value. Then the ATOLYE rows with the same
        /// reference and the CARIHAR row with the row's SIRANO are deleted, and the grid reloads.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 1, 3);
            if (ANAMENUForm.sonuc != "0")
            {
                if (this.satisgrid.RowCount > 0)
                {
                    DialogResult onay = MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel);
                    if (onay == DialogResult.Yes)
                    {
                        // stokguncelle reads the current row's cells, so it must run before
                        // datalari_getir rebinds the grid.
                        if (this.satisgrid.CurrentRow.Cells["ATOLYE"].Value.ToString() == "")
                        {
                            this.stokguncelle();
                        }
                        SqlCommand sqlCommand = new SqlCommand();
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // The REFERANS column binds to CARIHAR REFNO and SIRANO1 binds to SIRANO,
                        // so these two values identify the entry's ATOLYE rows and its single
                        // CARIHAR row.
                        parametre(sqlCommand, "@referans", this.satisgrid.CurrentRow.Cells["REFERANS"].Value.ToString());
                        parametre(sqlCommand, "@sirano", this.satisgrid.CurrentRow.Cells["SIRANO1"].Value.ToString());
                        sqlCommand.CommandText = "Delete From ATOLYE Where REFNO = @referans";
                        sqlCommand.ExecuteNonQuery();
                        sqlCommand.CommandText = "Delete From CARIHAR Where SIRANO = @sirano";
                        sqlCommand.ExecuteNonQuery();
                        string hartip = this.satisgrid.CurrentRow.Cells["HARTIP"].Value.ToString();
                        // A displayed HARTIP starting with "S" also removes the KASAHAR rows with
                        // the row's REFNO.
                        if (hartip.Substring(0, 1) == "S")
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            parametre(sqlCommand, "@kasarefno", this.satisgrid.CurrentRow.Cells["REFNO"].Value.ToString());
                            sqlCommand.CommandText = "Delete From KASAHAR Where REFNO = @kasarefno";
                            sqlCommand.ExecuteNonQuery();
                        }
                        this.datalari_getir();
                    }
                }
                this.satisgrid.Focus();
            }
        }

        /// <summary>
        /// Passes the selected row's item code to foto_yakala through its static field and opens it
        /// modally.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (this.satisgrid.RowCount > 0)
            {
                FENSAZO.foto_yakala.kod = this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString();
                foto_yakala foto_yakala = new foto_yakala();
                foto_yakala.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the document receipt from RAPORLAR\cari_fis.rpt without showing a preview. The
        /// main table holds this document's lines. The subreports rapor_toplami,
        /// rapor_toplami_harici and bakiye receive this document's totals, the account's totals in
        /// other documents and the account's overall balance. The account comes from
        /// carihareketfoyu.carifirmakod, not from the header box.
        /// </summary>
        private void fisyazici_Click(object sender, EventArgs e)
        {
            ParameterFields parameterFields = new ParameterFields();
            ParameterField parameterField = new ParameterField();
            ParameterDiscreteValue parameterDiscreteValue = new ParameterDiscreteValue();
            parameterField.ParameterFieldName = "raporbaslik";
            parameterDiscreteValue.Value = ANAMENUForm.user;
            parameterField.CurrentValues.Add(parameterDiscreteValue);
            parameterFields.Add(parameterField);
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            string fisfiltre = " Where CARIKOD= @carikod and EVRAKNO=@evrakno";
            string haricifiltre = " Where CARIKOD= @carikod and EVRAKNO<>@evrakno";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            dataTable.Clear();
            dataTable2.Clear();
            CrystalReportViewer crystalReportViewer = new CrystalReportViewer();
            string inputFileName = ANAMENUForm.resimpath + "\\RAPORLAR\\cari_fis.rpt";
            ReportDocument reportDocument = new ReportDocument();
            reportDocument.Load(inputFileName);
            previewform previewform = new previewform();
            // Each line shows 'ÇIKIŞ' when BORCTUTAR is positive, 'GİRİŞ' when ALACAKTUTAR is
            // positive, or 'NOTE' for HARTIP 'N'. KOD is MADEN.PARTI for "UM" and MADEN for "GM"
            // and "TA", and the amount column shows whichever side is positive.
            SqlDataAdapter fisAdapter = new SqlDataAdapter(" Select CARIHAR.DOVIZ,HAMMADDE.ETIKETKK,FIYAT,ADET,GRAM,HARACIK=Case WHEN BORCTUTAR >0  THEN 'ÇIKIŞ' else Case WHEN ALACAKTUTAR >0 THEN 'GİRİŞ' else Case WHEN HARTIP  IN ( 'N') THEN 'NOTE'   end end end,KOD = case CARIHAR.TUR When 'UM' Then MADEN + '.' + CAST(PARTI as VARCHAR) else case CARIHAR.TUR When 'GM' Then MADEN else case CARIHAR.TUR When 'TA' Then MADEN else case MADEN When '' Then CARIHAR.ACIKLAMA end end end end,CARIHAR.ACIKLAMA, BORCTUTAR = Case WHEN BORCTUTAR > 0  THEN BORCTUTAR else Case WHEN ALACAKTUTAR > 0 THEN ALACAKTUTAR  end end,CARIKOD, CARIADI from CARIHAR INNER JOIN MUSTERI ON CARIKOD = CARIKODU INNER JOIN HAMMADDE on CARIHAR.DOVIZ = KOD  " + fisfiltre + " order by CARIKOD,CARIHAR.SIRANO", ANAMENUForm.baglanti);
            parametre(fisAdapter.SelectCommand, "@carikod", carihareketfoyu.carifirmakod);
            parametre(fisAdapter.SelectCommand, "@evrakno", this.evraknotxt.Text);
            fisAdapter.Fill(dataTable);
            DataTable dataTable3 = new DataTable();
            DataTable dataTable4 = new DataTable();
            dataTable3.Clear();
            dataTable4.Clear();
            // Totals combine two groups per currency: ALACAKTUTAR minus BORCTUTAR by DOVIZ, and
            // ALISISCILIKTUTAR minus ISCILIKTUTAR by ISCILIKDOVIZ, summed again by currency.
            // Example: 450 by DOVIZ plus −30 by ISCILIKDOVIZ in the same currency gives 420.
            SqlDataAdapter toplamAdapter = new SqlDataAdapter(";with cte as (SELECT CARIKOD,DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR  " + fisfiltre + " and FIYAT > 0  and HARTIP <> 'S' Group By CARIKOD, DOVIZ UNION ALL SELECT CARIKOD, DOVIZ = ISCILIKDOVIZ, SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR  " + fisfiltre + " and  FIYAT > 0  and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is not NULL) Group By CARIKOD, ISCILIKDOVIZ) select ETIKETKK = DOVIZ, CARIKOD, DOVIZ, SUM(BAKIYE)BAKIYE from cte group by CARIKOD, DOVIZ ", ANAMENUForm.baglanti);
            parametre(toplamAdapter.SelectCommand, "@carikod", carihareketfoyu.carifirmakod);
            parametre(toplamAdapter.SelectCommand, "@evrakno", this.evraknotxt.Text);
            toplamAdapter.Fill(dataTable3);
            // Same totals over the account's other documents (EVRAKNO<>@evrakno).
            SqlDataAdapter hariciAdapter = new SqlDataAdapter(";with cte as (SELECT CARIKOD,DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR  " + haricifiltre + " and FIYAT > 0  and HARTIP <> 'S' Group By CARIKOD, DOVIZ UNION ALL SELECT CARIKOD, DOVIZ = ISCILIKDOVIZ, SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR  " + haricifiltre + " and  FIYAT > 0  and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is not NULL) Group By CARIKOD, ISCILIKDOVIZ) select ETIKETKK = DOVIZ, CARIKOD, DOVIZ, SUM(BAKIYE)BAKIYE from cte group by CARIKOD, DOVIZ ", ANAMENUForm.baglanti);
            parametre(hariciAdapter.SelectCommand, "@carikod", carihareketfoyu.carifirmakod);
            parametre(hariciAdapter.SelectCommand, "@evrakno", this.evraknotxt.Text);
            hariciAdapter.Fill(dataTable4);
            // Same totals over every document of the account.
            SqlDataAdapter bakiyeAdapter = new SqlDataAdapter(";with cte as (SELECT CARIKOD,DOVIZ, SUM(ALACAKTUTAR) - SUM(BORCTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD=@carikod  and FIYAT > 0  and HARTIP <> 'S' Group By CARIKOD, DOVIZ UNION ALL SELECT CARIKOD, DOVIZ = ISCILIKDOVIZ, SUM(ALISISCILIKTUTAR-ISCILIKTUTAR) as BAKIYE FROM CARIHAR Where CARIKOD=@carikod  and  FIYAT > 0  and HARTIP <> 'S' and ISCILIKDOVIZ <> '' and (ISCILIKTUTAR is not NULL or ALISISCILIKTUTAR is NOT NULL) Group By CARIKOD, ISCILIKDOVIZ) select ETIKETKK = DOVIZ, CARIKOD, DOVIZ, SUM(BAKIYE)BAKIYE from cte group by CARIKOD, DOVIZ ", ANAMENUForm.baglanti);
            parametre(bakiyeAdapter.SelectCommand, "@carikod", carihareketfoyu.carifirmakod);
            bakiyeAdapter.Fill(dataTable2);
            reportDocument.SetDataSource(dataTable);
            // Each table goes to a subreport by name, so these names must match the subreports in
            // the report file.
            reportDocument.Subreports["rapor_toplami"].SetDataSource(dataTable3);
            reportDocument.Subreports["rapor_toplami_harici"].SetDataSource(dataTable4);
            reportDocument.Subreports["bakiye"].SetDataSource(dataTable2);
            previewform.ReportViewer.ParameterFieldInfo = parameterFields;
            previewform.ReportViewer.ReportSource = reportDocument;
            // PrintReport sends the report to the printer, and the preview form is disposed right
            // after without being shown.
            previewform.ReportViewer.PrintReport();
            previewform.Dispose();
            reportDocument.Dispose();
        }

        /// <summary>
        /// Resolves the text in barkodtxt to an item and fills the panel. A non-numeric text is
        /// looked up as URUNMAMUL KOD. A numeric one is looked up as ID or REFNO and then replaced
        /// by the KOD. For a found item, lot "1" supplies the currency, cost, description and
        /// grams, the branch stock is shown and the model photo is loaded. Any exception is
        /// swallowed.
        /// </summary>
        private void barkodtxt_Leave(object sender, EventArgs e)
        {
            if (this.barkodtxt.Text.Trim() != "")
            {
                alis.refno = "";
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DateTime now = DateTime.Now;
                now = now.Date;
                // refno is reset to today's six-digit prefix here; simpleButton1_Click appends the
                // day's sequence to it.
                alis.refno = now.ToString("yyMMdd");
                try
                {
                    alis.bartur = "UM";
                    this.barparti = "1";
                    ANAMENUForm.baglanti.Close();
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Open();
                    int kayitsayisi = 0;
                    int barkodno;
                    string sayisalbarkod = "0";
                    // int.TryParse decides the lookup: "A12" is not a number and is searched as
                    // KOD, while "12345" is searched as ID or REFNO.
                    if (int.TryParse(this.barkodtxt.Text, out barkodno))
                    {
                        sayisalbarkod = "1";
                    }
                    else
                    {
                        sayisalbarkod = "0";
                    }
                    parametre(sqlCommand, "@barkod", this.barkodtxt.Text);
                    if (sayisalbarkod == "0")
                    {
                        sqlCommand.CommandText = "Select Count(*) From URUNMAMUL Where KOD=@barkod";
                        kayitsayisi = (int)sqlCommand.ExecuteScalar();
                        if (kayitsayisi < 1)
                        {
                            // When nothing matches, kayitsayisi stays 0 and the details below are skipped.
                            // The picker returns focus to barkodtxt, so the picked code is loaded
                            // on the next Leave.
                            this.button14_Click(sender, e);
                        }
                    }
                    else if (sayisalbarkod == "1")
                    {
                        sqlCommand.CommandText = "Select Count(*) From URUNMAMUL Where ID=@barkod or REFNO=@barkod";
                        kayitsayisi = (int)sqlCommand.ExecuteScalar();
                        if (kayitsayisi < 1)
                        {
                            this.button14_Click(sender, e);
                        }
                        else
                        {
                            sqlCommand.CommandText = "Select KOD From URUNMAMUL Where ID = @barkod or REFNO=@barkod";
                            // ExecuteScalar returns the first row's KOD when several rows match.
                            this.barkodtxt.Text = (string)sqlCommand.ExecuteScalar();
                        }
                    }
                    if (kayitsayisi > 0)
                    {
                        this.barparti = "1";
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand sqlCommand2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                        parametre(sqlCommand2, "@kod", this.barkodtxt.Text);
                        parametre(sqlCommand2, "@parti", this.barparti);
                        SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                        if (sqlDataReader.Read())
                        {
                            // The item's DOVIZ goes into kasatxt, and the cost MALIYET fills both
                            // the price and the total for a quantity of 1.
                            this.kasatxt.Text = sqlDataReader["DOVIZ"].ToString();
                            this.barkodfiyattxt.Text = string.Format("{0:N2}", sqlDataReader["MALIYET"].ToString());
                            this.barkodtutartxt.Text = string.Format("{0:N2}", sqlDataReader["MALIYET"].ToString());
                            this.barkodaciklamatxt.Text = sqlDataReader["ACIKLAMA1"].ToString();
                            this.barkodgramtxt.Text = string.Format("{0:N2}", sqlDataReader["BITMISGRAM"].ToString());
                            // The per-unit gram weight is kept so the Leave handlers can scale it
                            // by the quantity.
                            alis.gramtxt = Convert.ToDouble(string.Format("{0:N2}", sqlDataReader["BITMISGRAM"].ToString()));
                            this.baruruntur = sqlDataReader["TUR"].ToString();
                            this.baruruncins = sqlDataReader["CINS"].ToString();
                            this.barurunaile = sqlDataReader["AILE"].ToString();
                            this.hartiptxt.Text = "VS";
                            this.barkodadettxt.Focus();
                        }
                        sqlDataReader.Close();
                        try
                        {
                            SqlCommand sqlCommand3 = new SqlCommand("select SUM(AGIREN-ACIKAN) from STOKDUR Where SUBE = @sube and URUNKOD =@kod and PARTI =@parti", ANAMENUForm.baglanti);
                            parametre(sqlCommand3, "@sube", carihareketfoyu.sube);
                            parametre(sqlCommand3, "@kod", this.barkodtxt.Text);
                            parametre(sqlCommand3, "@parti", this.barparti);
                            // The cast needs the sum to come back as a double. A NULL sum when the
                            // branch has no stock row, or any other type, throws, and the catch
                            // shows 0.
                            this.barkodstokadetitxt.Text = string.Format("{0:N0}", (double)sqlCommand3.ExecuteScalar());
                        }
                        catch
                        {
                            this.barkodstokadetitxt.Value = 0.0m;
                        }
                        // The photo file is MODEL\<code>.jpg under ANAMENUForm.resimpath; without
                        // it the preview is cleared.
                        if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg"))
                        {
                            this.resimprew.Image = Bitmap.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg");
                        }
                        else
                        {
                            this.resimprew.Image = null;
                            this.resimprew.Invalidate();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void barkodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.button14_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the item picker seeded with the current text. A chosen code replaces the text and
        /// its photo is shown. Focus returns to barkodtxt, so the item details load when the box is
        /// left again.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                urunmamul_reh urunmamul_reh = new urunmamul_reh();
                urunmamul_reh.bul = this.barkodtxt.Text;
                if (urunmamul_reh.ShowDialog() == DialogResult.Yes)
                {
                    this.barkodtxt.Text = urunmamul_reh.mamulkod;
                    if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg"))
                    {
                        this.resimprew.Image = Bitmap.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg");
                    }
                    else
                    {
                        this.resimprew.Image = null;
                        this.resimprew.Invalidate();
                    }
                }
                this.barkodtxt.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Focuses the date box and selects its text whenever its TabIndex changes.
        /// </summary>
        private void tarihtxt_TabIndexChanged(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).SelectAll();
        }

        private void Sil_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when barkodkasatxt is left. It reads the cash box named in kasatxt from KASA, puts
        /// its DOVIZ into doviztxt and converts the panel price with ex_hesapla. A missing cash box
        /// leaves doviztxt unchanged, and any error is swallowed.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                parametre(sqlCommand, "@kod", this.kasatxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                }
                ANAMENUForm.baglanti.Close();
                this.ex_hesapla();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the barcode panel as one line. After checking the barcode, cash box and quantity,
        /// it makes sure the header exists and writes a REFERANS row. It then inserts a CARIHAR row
        /// with HARTIP 'HA' and the total in ALACAKTUTAR, adds the quantity and grams to STOKDUR
        /// incoming for lot '1', clears the panel and reloads the grid.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int refsayi = 0;
            if (this.barkodtxt.Text.Trim() == "")
            {
                MessageBox.Show("barkodu, ürün kodu girilmemiş");
                this.barkodtxt.Focus();
            }
            else if (this.barkodkasatxt.Text.Trim() == "")
            {
                MessageBox.Show("döviz girilmemiş, kontrol ediniz");
                this.kasatxt.Focus();
            }
            else if (this.barkodadettxt.Text.Trim() == "")
            {
                MessageBox.Show("adet girilmemiş, kontrol ediniz");
                this.barkodadettxt.Focus();
            }
            else
            {
                // Date converted from DD/MM/YYYY to YYYYMMDD for CARIHAR TARIH, as in
                // baslik_kayit.
                string tarih = this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2);
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                this.baslik_kayit();
                string refsorgu = "Select Count(*)+1 From REFERANS Where TARIH = '";
                SqlCommand sqlCommand = new SqlCommand(refsorgu + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                refsayi = (int)sqlCommand.ExecuteScalar();
                // The sequence is appended to whatever refno holds; barkodtxt_Leave sets it to the
                // day prefix. Example: the prefix plus sequence 7 gives the prefix followed by
                // "7".
                alis.refno += refsayi.ToString();
                sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user,'" + alis.refno + "','" + refsayi.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')";
                parametre(sqlCommand, "@user", ANAMENUForm.user);
                sqlCommand.ExecuteNonQuery();
                // Amounts come from the panel values rounded to two decimals. ADET is the quantity
                // without decimals; GRAM, FIYAT and ALACAKTUTAR are the grams, unit price and
                // total; ISCILIK is the unit price text. Account, name and branch come from
                // carihareketfoyu.
                SqlCommand hareketKomut = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME)values ( @carikod,@cariadi,@sube,@tarih,@evrakno,@belgeno,@doviz,@kasa,'HA',@tur,@maden,@parti,'"
                    + string.Format("{0:F0}", this.barkodadettxt.Value) + "','"
                    + Convert.ToDouble(string.Format("{0:F2}", this.barkodgramtxt.Value)).ToString() + "',@aciklama,'',"
                    + Convert.ToDouble(string.Format("{0:F2}", this.barkodfiyattxt.Value)).ToString() + ","
                    + Convert.ToDouble(string.Format("{0:F2}", this.barkodtutartxt.Value)).ToString() + ",'0.925',@kurtarihi,'"
                    + DateTime.Now.ToShortTimeString() + "','"
                    + Convert.ToDouble(string.Format("{0:F2}", this.barkodfiyattxt.Text)).ToString() + "','',@uruntur,@uruncins,@urunaile,'GUNLUK_ISLEMLER','','',@refno,@user,'"
                    + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "')", ANAMENUForm.baglanti);
                parametre(hareketKomut, "@carikod", carihareketfoyu.carifirmakod);
                parametre(hareketKomut, "@cariadi", carihareketfoyu.carifirmaadi);
                parametre(hareketKomut, "@sube", carihareketfoyu.sube);
                parametre(hareketKomut, "@tarih", tarih);
                parametre(hareketKomut, "@evrakno", this.evraknotxt.Text);
                parametre(hareketKomut, "@belgeno", this.belgenotxt.Text);
                parametre(hareketKomut, "@doviz", this.barkoddoviztxt.Text);
                parametre(hareketKomut, "@kasa", this.barkodkasatxt.Text);
                parametre(hareketKomut, "@tur", alis.bartur);
                parametre(hareketKomut, "@maden", this.barkodtxt.Text);
                parametre(hareketKomut, "@parti", this.barparti);
                parametre(hareketKomut, "@aciklama", this.barkodaciklamatxt.Text);
                parametre(hareketKomut, "@kurtarihi", ANAMENUForm.kurlarTARIH);
                parametre(hareketKomut, "@uruntur", this.baruruntur);
                parametre(hareketKomut, "@uruncins", this.baruruncins);
                parametre(hareketKomut, "@urunaile", this.barurunaile);
                parametre(hareketKomut, "@refno", alis.refno);
                parametre(hareketKomut, "@user", ANAMENUForm.user);
                hareketKomut.ExecuteNonQuery();
                // The extra parameters are not used by the count but by the insert that may follow
                // on the same command.
                SqlCommand stokKomut = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD= @kod and PARTI='1' and SUBE=@sube", ANAMENUForm.baglanti);
                parametre(stokKomut, "@kod", this.barkodtxt.Text);
                parametre(stokKomut, "@sube", carihareketfoyu.sube);
                parametre(stokKomut, "@tur", alis.bartur);
                parametre(stokKomut, "@uruntur", this.baruruntur);
                parametre(stokKomut, "@uruncins", this.baruruncins);
                parametre(stokKomut, "@urunaile", this.barurunaile);
                int kayitsayisi = (int)stokKomut.ExecuteScalar();
                if (kayitsayisi > 0)
                {
                    // Example: quantity 3 and grams 12.5 raise AGIREN by 3 and GGIREN by 12.50.
                    stokKomut.CommandText = "Update STOKDUR SET AGIREN = AGIREN +" + string.Format("{0:F0}", this.barkodadettxt.Value) + ", GGIREN = GGIREN +" + string.Format("{0:F2}", this.barkodgramtxt.Value) + " Where URUNKOD=@kod and PARTI ='1' and SUBE = @sube";
                    stokKomut.ExecuteNonQuery();
                }
                else
                {
                    // A new stock row starts with the incoming grams and quantity and zero
                    // outgoing.
                    stokKomut.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@kod,'1',@sube,'ANA','ANA',@tur,'" + String.Format("{0:F4}", Convert.ToDouble(this.barkodgramtxt.Text)) + "','" + 0.ToString() + "','" + string.Format("{0:F0}", this.barkodadettxt.Value) + "','" + 0.ToString() + "',@uruntur,@uruncins,@urunaile)";
                    stokKomut.ExecuteNonQuery();
                }
                // Panel reset: the quantity returns to 1 and all amounts to 0.
                this.barkodtxt.Focus();
                this.barkodtxt.Text = "";
                this.barkodadettxt.Value = 1m;
                this.barkodfiyattxt.Value = 0m;
                this.barkodtutartxt.Value = 0m;
                this.barkodgramtxt.Value = 0m;
                this.barkodaciklamatxt.Text = "";
                this.barkodstokadetitxt.Value = 0m;
                this.datalari_getir();
            }
        }

        /// <summary>
        /// Converts the panel's unit price from the cash box currency (doviztxt) into
        /// ANAMENUForm.parametredoviz using one KURLAR row, then recomputes the total. Nothing
        /// happens when either currency is empty.
        /// </summary>
        private void ex_hesapla()
        {
            string tarih = this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2);
            if (this.doviztxt.Text != "" && ANAMENUForm.parametredoviz != "")
            {
                double dovizkur = 0.0;
                double parametrekur = 0.0;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string parametrekolon = ANAMENUForm.parametredoviz;
                string dovizkolon = this.doviztxt.Text;
                string kuronek = "DS_";
                // kurtipi "0", "1", "2" and "3" choose the column prefixes DA_, DS_, EA_ and ES_;
                // any other value uses DS_. Example: kurtipi "2" and currency "USD" read column
                // EA_USD.
                if (ANAMENUForm.kurtipi == "0")
                {
                    kuronek = "DA_";
                }
                else if (ANAMENUForm.kurtipi == "1")
                {
                    kuronek = "DS_";
                }
                else if (ANAMENUForm.kurtipi == "2")
                {
                    kuronek = "EA_";
                }
                else if (ANAMENUForm.kurtipi == "3")
                {
                    kuronek = "ES_";
                }
                else
                {
                    kuronek = "DS_";
                }
                // "HAS" reads ONS_GOLD instead of a prefixed column.
                if (parametrekolon == "HAS")
                {
                    parametrekolon = "ONS_GOLD";
                }
                else
                {
                    parametrekolon = kuronek + parametrekolon;
                }
                if (dovizkolon == "HAS")
                {
                    dovizkolon = "ONS_GOLD";
                }
                else
                {
                    dovizkolon = kuronek + dovizkolon;
                }
                // Both column names are concatenated into the query, so each currency code must
                // match an existing KURLAR column. The query reads the latest row dated on or
                // before the document date. Without such a row, dovizkur and parametrekur stay 0.
                SqlCommand sqlCommand = new SqlCommand("Select TOP 1 " + dovizkolon + "," + parametrekolon + " From KURLAR  Where TARIH<=@tarih  order by TARIH desc ", ANAMENUForm.baglanti);
                parametre(sqlCommand, "@tarih", tarih);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    if (this.doviztxt.Text == "HAS")
                    {
                        // A "HAS" rate is ONS_GOLD / 31.1 × ANAMENUForm.USD; other currencies take
                        // the column value as read.
                        dovizkur = Convert.ToDouble(sqlDataReader[0].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        dovizkur = Convert.ToDouble(sqlDataReader[0].ToString());
                    }
                    if (ANAMENUForm.parametredoviz == "HAS")
                    {
                        parametrekur = Convert.ToDouble(sqlDataReader[1].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        parametrekur = Convert.ToDouble(sqlDataReader[1].ToString());
                    }
                }
                // new price = price × dovizkur / parametrekur. Example: 100 with dovizkur 30 and parametrekur 32 gives
                // 93.750.
                this.barkodfiyattxt.Text = string.Format("{0:N3}", Convert.ToDouble(this.barkodfiyattxt.Text) * dovizkur / parametrekur);
                // The total is the converted unit price × the quantity.
                this.barkodtutartxt.Value = this.barkodfiyattxt.Value * this.barkodadettxt.Value;
            }
        }

        /// <summary>
        /// Recomputes the total and grams from the quantity. Example: quantity 3, price 40 and unit
        /// grams 4.2 give a total of 120 and 12.6 grams. Errors are swallowed.
        /// </summary>
        private void barkodfiyattxt_Leave(object sender, EventArgs e)
        {
            try
            {
                this.barkodtutartxt.Value = this.barkodadettxt.Value * this.barkodfiyattxt.Value;
                this.barkodgramtxt.Value = this.barkodadettxt.Value * Convert.ToDecimal(alis.gramtxt);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same recalculation as when leaving the price, then focus moves to the price.
        /// </summary>
        private void barkodadettxt_Leave(object sender, EventArgs e)
        {
            try
            {
                this.barkodtutartxt.Value = this.barkodadettxt.Value * this.barkodfiyattxt.Value;
                this.barkodgramtxt.Value = this.barkodadettxt.Value * Convert.ToDecimal(alis.gramtxt);
                this.barkodfiyattxt.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Derives the unit price from the total, for example 120 / 3 = 40. A quantity of 0 throws
        /// DivideByZeroException, which is swallowed and leaves the price as it was.
        /// </summary>
        private void barkodtutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                this.barkodfiyattxt.Value = this.barkodtutartxt.Value / this.barkodadettxt.Value;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to the iade button. After the permission check and the same header checks as
        /// Yeni_Click, it makes sure the header exists and hands the document, account, date,
        /// branch, bolum and banko to satis_iadeform through static fields. It then opens that form
        /// and reloads.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 8, 1);
            if (ANAMENUForm.sonuc != "0")
            {
                if (this.kisaunvantxt.Text == "")
                {
                    MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.kisaunvantxt.Focus();
                    return;
                }
                if (this.hesapnotxt.Text == "")
                {
                    MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.hesapnotxt.Focus();
                    return;
                }
                if (this.subetxt.Text == "")
                {
                    MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.subetxt.Focus();
                    return;
                }
                if (this.tarihtxt.Text == "  /  /")
                {
                    MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    this.subetxt.Focus();
                    return;
                }
                this.baslik_kayit();
                satis_iadeform.satisevrakno = this.evraknotxt.Text;
                satis_iadeform.satisbelgeno = this.belgenotxt.Text;
                satis_iadeform.satiscarikodu = this.hesapnotxt.Text;
                satis_iadeform.satiscariadi = this.kisaunvantxt.Text;
                // The date goes over in display form, not YYYYMMDD.
                satis_iadeform.satistarih = this.tarihtxt.Text;
                satis_iadeform.satissube = this.subetxt.Text;
                satis_iadeform.satisbolum = this.bolumtxt.Text;
                satis_iadeform.satisbanko = this.bankotxt.Text;
                satis_iadeform iadeform = new satis_iadeform();
                iadeform.ShowDialog();
                this.datalari_getir();
            }
        }

        /// <summary>
        /// Closes the shared connection when the form closes.
        /// </summary>
        private void urunsatisform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Enter moves across the grid instead of making the default row change. The column index
        /// rises until ColumnCount − 6, then wraps to the first column of the next row. Example:
        /// with 28 columns, Enter at index 21 goes to 22, and at 22 goes to index 0 of the next
        /// row. Errors are swallowed.
        /// </summary>
        private void satisgrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    int i = this.satisgrid.CurrentCell.ColumnIndex;
                    int satir = this.satisgrid.CurrentCell.RowIndex;
                    if (i < this.satisgrid.ColumnCount - 6)
                    {
                        i++;
                    }
                    else
                    {
                        i = 0;
                        satir++;
                    }
                    // Moving past the last row tries to add a new row first.
                    if (satir == this.satisgrid.RowCount)
                    {
                        this.satisgrid.Rows.Add();
                    }
                    this.satisgrid.CurrentCell = this.satisgrid[i, satir];
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Remembers the item code and cell position when an edit starts.
        /// </summary>
        private void satisgrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            alis.eskimaden = this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString();
            alis.eskirow = e.RowIndex;
            alis.eskicolum = e.ColumnIndex;
        }

        private void satisgrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            alis.yenimaden = this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString();
        }

        /// <summary>
        /// Focuses the document field and loads the grid and totals. Errors at this point are
        /// swallowed, so the form still opens.
        /// </summary>
        private void satisform_Shown(object sender, EventArgs e)
        {
            this.belgenotxt.Focus();
            try
            {
                this.datalari_getir();
                this.bakiye();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A new ToolTip is shown for 5000 ms each time the field gets focus.
        /// </summary>
        private void belgenotxt_Enter(object sender, EventArgs e)
        {
            new ToolTip().Show("satış belge numarası, order numarası yada fatura numarası girilir...", this.belgenotxt, 5000);
        }

        private void hesapnotxt_Enter(object sender, EventArgs e)
        {
            new ToolTip().Show("işlem yapılacak firma müşteri seçilir, f2 tuşu ilede listeden seçim yapılabilinir..", this.hesapnotxt, 5000);
        }

        private void kisaunvantxt_Enter(object sender, EventArgs e)
        {
            new ToolTip().Show("seçilen firma müşterinin kısa ünvanı, adı...", this.kisaunvantxt, 5000);
        }

        /// <summary>
        /// Selects the whole date so that typing replaces it.
        /// </summary>
        private void tarihtxt_Enter(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).SelectAll();
            new ToolTip().Show("işlemin yapıldığı tarih, giriş zorunludur, değiştirilebilinir..", this.tarihtxt, 5000);
        }

        private void subetxt_Enter(object sender, EventArgs e)
        {
            new ToolTip().Show("işlem yapılacak şube seimi yapılır, f2 tuşu ilede listeden seçim yapılabilir", this.subetxt, 5000);
        }

        /// <summary>
        /// Opens alis_ekle in edit mode for the selected row when its displayed HARTIP is "ALIŞ".
        /// Permission (11, 0, 1) is always needed, and a document dated other than today also needs
        /// (11, 1, 1). In both cases alis.sirano names the row and alis_ekle.degistir is "1". Only
        /// the same-day path also refreshes the name, date and branch handed over and sets Tag 1.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            string hartip = "";
            if (this.satisgrid.CurrentRow == null)
            {
                return;
            }
            hartip = this.satisgrid.CurrentRow.Cells["HARTIP"].Value.ToString();
            if (hartip == "ALIŞ")
            {
                string tarih = this.tarihtxt.Text;
                // The date is converted to YYYYMMDD only for the comparison with today.
                tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);
                string bugun = DateTime.Now.Date.ToString("yyyyMMdd");
                ANAMENUForm.yetkiler(11, 0, 1);
                if (!(ANAMENUForm.sonuc == "0"))
                {
                    if (tarih != bugun)
                    {
                        ANAMENUForm.yetkiler(11, 1, 1);
                        if (!(ANAMENUForm.sonuc == "0") && this.satisgrid.RowCount > 0)
                        {
                            alis.sirano = this.satisgrid.CurrentRow.Cells["SIRANO1"].Value.ToString();
                            alis_ekle alis_ekle = new alis_ekle();
                            alis_ekle.degistir = "1";
                            alis_ekle.ShowDialog();
                        }
                    }
                    else if (this.satisgrid.RowCount > 0)
                    {
                        alis.sirano = this.satisgrid.CurrentRow.Cells["SIRANO1"].Value.ToString();
                        alis_ekle.aliskisaunvan = this.kisaunvantxt.Text;
                        // tarih is passed in display form here, while Yeni_Click passes YYYYMMDD.
                        alis_ekle.tarih = this.tarihtxt.Text;
                        alis_ekle.alissube = this.subetxt.Text;
                        alis_ekle alis_ekle2 = new alis_ekle();
                        alis_ekle2.Tag = 1;
                        alis_ekle.degistir = "1";
                        alis_ekle2.ShowDialog();
                    }
                    // The grid reloads after either dialog, and also when the date permission was
                    // refused.
                    this.datalari_getir();
                }
            }
        }

        /// <summary>
        /// Shows the photo MODEL\&lt;code&gt;.jpg for the row entered, or an empty preview when the
        /// code is empty or the file is missing.
        /// </summary>
        private void satisgrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.resimprew.Image = null;
            this.resimprew.Invalidate();
            if (this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString() != "")
            {
                string resimyolu = ANAMENUForm.resimpath + "\\MODEL\\" + this.satisgrid.CurrentRow.Cells["MADEN"].Value.ToString() + ".jpg";
                if (File.Exists(resimyolu))
                {
                    this.resimprew.Image = Bitmap.FromFile(resimyolu);
                    return;
                }
                this.resimprew.Image = null;
                this.resimprew.Invalidate();
            }
        }

        /// <summary>
        /// Picker for bolum; DialogResult.Yes copies the chosen code into the box.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            bolumrehform bolumrehform = new bolumrehform();
            if (bolumrehform.ShowDialog() == DialogResult.Yes)
            {
                this.bolumtxt.Text = bolumrehform.bolumkod;
            }
        }

        /// <summary>
        /// Picker for banko; DialogResult.Yes copies the chosen code into the box.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            bankorehform bankorehform = new bankorehform();
            if (bankorehform.ShowDialog() == DialogResult.Yes)
            {
                this.bankotxt.Text = bankorehform.bankokod;
            }
        }

        /// <summary>
        /// Wired to bolumtxt Leave. An unknown bolum code shows a message and returns focus; an
        /// empty box is not checked.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            if (this.bolumtxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand.CommandText = "Select Count(*) From BOLUM Where KOD = @kod";
                parametre(sqlCommand, "@kod", this.bolumtxt.Text);
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi < 1)
                {
                    MessageBox.Show("bölüm kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    this.bolumtxt.Focus();
                }
            }
        }

        /// <summary>
        /// Same check for banko against the BANKO table.
        /// </summary>
        private void bankotxt_Leave(object sender, EventArgs e)
        {
            if (this.bankotxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand.CommandText = "Select Count(*) From BANKO Where KOD = @kod";
                parametre(sqlCommand, "@kod", this.bankotxt.Text);
                int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                if (kayitsayisi < 1)
                {
                    MessageBox.Show("banko kodu  bulunamadı, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    this.bankotxt.Focus();
                }
            }
        }

        private void bolumtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.button8_Click(sender, e);
            }
        }

        private void bankotxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.button7_Click(sender, e);
            }
        }

        /// <summary>
        /// Batch transfer. After the header checks, FormMain is shown modally and #TRANSFERTMP is
        /// read. Each row is priced by barkod, written out of stock by stokguncelle_toplu and, when
        /// hartiptxt is "S", booked in KASAHAR by kasa_guncelle. The header is created on the first
        /// row if missing. An error ends the loop with a message, and the grid reloads either way.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (this.kisaunvantxt.Text == "")
            {
                MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                this.kisaunvantxt.Focus();
                return;
            }
            if (this.hesapnotxt.Text == "")
            {
                MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                this.hesapnotxt.Focus();
                return;
            }
            if (this.subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                this.subetxt.Focus();
                return;
            }
            if (this.tarihtxt.Text == "  /  /")
            {
                MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                this.subetxt.Focus();
                return;
            }
            new FormMain().ShowDialog();
            DataTable dataTable = new DataTable();
            dataTable.Clear();
            try
            {
                // #TRANSFERTMP is a local temporary table, visible only to the session that
                // created it, so this read finds it only on that same open connection. No
                // Close/Open comes before it.
                new SqlDataAdapter("select * from #TRANSFERTMP ", ANAMENUForm.baglanti).Fill(dataTable);
                // Rows are copied into dataTable first, so the Close/Open calls inside the per-row
                // methods do not affect the loop.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    alis.kodu = dataRow["KOD"].ToString();
                    alis.parti = dataRow["PARTI"].ToString();
                    alis.tur = dataRow["TUR"].ToString();
                    alis.adeti = dataRow["ADET"].ToString();
                    alis.gram = Convert.ToDouble(dataRow["GRAM"].ToString());
                    // Only the first row creates the header: baslik_kayit fills evraknotxt, so
                    // later rows skip it.
                    if (this.evraknotxt.Text == "")
                    {
                        this.baslik_kayit();
                    }
                    // The order is fixed: barkod() sets refno and etiket, and kasa_guncelle() uses
                    // both. An exception stops the remaining rows and shows a message. Rows already
                    // written stay written.
                    this.barkod();
                    this.stokguncelle_toplu();
                    // Only the movement type "S" adds a cash row; other types leave KASAHAR
                    // untouched.
                    if (this.hartiptxt.Text == "S")
                    {
                        this.kasa_guncelle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "fensazo hata mesajı", MessageBoxButtons.OK);
            }
            this.datalari_getir();
            this.satisgrid.Focus();
        }

        /// <summary>
        /// Labour sale. After permission (8, 3, 2) and the header checks, the header is created if
        /// missing. The document, account, date, branch, bolum, banko, currency and cash box are
        /// then handed to iscilik_alsat through static fields with tur "S". Errors anywhere are
        /// swallowed.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.yetkiler(8, 3, 2);
                if (!(ANAMENUForm.sonuc == "0"))
                {
                    if (this.kisaunvantxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.kisaunvantxt.Focus();
                    }
                    else if (this.hesapnotxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.hesapnotxt.Focus();
                    }
                    else if (this.subetxt.Text == "")
                    {
                        MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.subetxt.Focus();
                    }
                    else if (this.tarihtxt.Text == "  /  /")
                    {
                        MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.subetxt.Focus();
                    }
                    else
                    {
                        if (this.evraknotxt.Text == "")
                        {
                            this.baslik_kayit();
                        }
                        iscilik_alsat.iscilikevrakno = this.evraknotxt.Text;
                        iscilik_alsat.iscilikbelgeno = this.belgenotxt.Text;
                        iscilik_alsat.iscilikcarikodu = this.hesapnotxt.Text;
                        iscilik_alsat.iscilikcariadi = this.kisaunvantxt.Text;
                        iscilik_alsat.isciliktarih = this.tarihtxt.Text;
                        iscilik_alsat.isciliksube = this.subetxt.Text;
                        iscilik_alsat.iscilikbolum = this.bolumtxt.Text;
                        iscilik_alsat.iscilikbanko = this.bankotxt.Text;
                        iscilik_alsat.iscilikdoviz = this.doviztxt.Text;
                        iscilik_alsat.iscilikkasa = this.kasatxt.Text;
                        iscilik_alsat.tur = "S";
                        iscilik_alsat alsat = new iscilik_alsat();
                        alsat.Text = "işçilik satış işlemleri..";
                        // The selected row's grams prefill the dialog in N3 format. Example: a
                        // gram value of 12.5 shows as 12.500.
                        if (this.satisgrid.RowCount > 0 && this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString() != "")
                        {
                            alsat.gramtxt.Text = string.Format("{0:N3}", Convert.ToDouble(this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString()));
                        }
                        alsat.ShowDialog();
                        this.datalari_getir();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Context menu entry for the labour sale.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.button11_Click(sender, e);
        }

        /// <summary>
        /// Labour purchase: the same flow as button11_Click, with iscilik_alsat.tur "A" and its own
        /// title.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.yetkiler(8, 3, 2);
                if (!(ANAMENUForm.sonuc == "0"))
                {
                    if (this.kisaunvantxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.kisaunvantxt.Focus();
                    }
                    else if (this.hesapnotxt.Text == "")
                    {
                        MessageBox.Show("cari,firma,müşteri seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.hesapnotxt.Focus();
                    }
                    else if (this.subetxt.Text == "")
                    {
                        MessageBox.Show("şube seçilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.subetxt.Focus();
                    }
                    else if (this.tarihtxt.Text == "  /  /")
                    {
                        MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                        this.subetxt.Focus();
                    }
                    else
                    {
                        if (this.evraknotxt.Text == "")
                        {
                            this.baslik_kayit();
                        }
                        iscilik_alsat.iscilikevrakno = this.evraknotxt.Text;
                        iscilik_alsat.iscilikbelgeno = this.belgenotxt.Text;
                        iscilik_alsat.iscilikcarikodu = this.hesapnotxt.Text;
                        iscilik_alsat.iscilikcariadi = this.kisaunvantxt.Text;
                        iscilik_alsat.isciliktarih = this.tarihtxt.Text;
                        iscilik_alsat.isciliksube = this.subetxt.Text;
                        iscilik_alsat.iscilikbolum = this.bolumtxt.Text;
                        iscilik_alsat.iscilikbanko = this.bankotxt.Text;
                        iscilik_alsat.iscilikdoviz = this.doviztxt.Text;
                        iscilik_alsat.iscilikkasa = this.kasatxt.Text;
                        iscilik_alsat.tur = "A";
                        iscilik_alsat alsat = new iscilik_alsat();
                        alsat.Text = "işçilik alış işlemleri..";
                        if (this.satisgrid.RowCount > 0 && this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString() != "")
                        {
                            alsat.gramtxt.Text = string.Format("{0:N3}", Convert.ToDouble(this.satisgrid.CurrentRow.Cells["GRAM1"].Value.ToString()));
                        }
                        alsat.ShowDialog();
                        this.datalari_getir();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Context menu entry for the labour purchase.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.button12_Click(sender, e);
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip and context menu, and then the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Grid columns bind by DataPropertyName, and the code reads cells by
        /// column Name: ANATURU holds TUR, REFERANS holds REFNO, REFERANS1 holds REFERANS, SIRANO1
        /// holds SIRANO and GRAM1 holds GRAM. Some handlers are wired under other names: iade runs
        /// button6_Click, button6 runs button6_Click_1, barkodkasatxt Leave runs textBox1_Leave and
        /// bolumtxt Leave runs textBox2_Leave. KeyPreview is set so that the form's key handlers
        /// run first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(alis));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.satisgrid = new DataGridView();
            this.HARTIP = new DataGridViewTextBoxColumn();
            this.TURU = new DataGridViewTextBoxColumn();
            this.ANATURU = new DataGridViewTextBoxColumn();
            this.MADEN = new DataGridViewTextBoxColumn();
            this.PARTI1 = new DataGridViewTextBoxColumn();
            this.GRAM1 = new DataGridViewTextBoxColumn();
            this.BIRIM = new DataGridViewTextBoxColumn();
            this.ADET = new DataGridViewTextBoxColumn();
            this.ACIKLAMA1 = new DataGridViewTextBoxColumn();
            this.ACIKLAMA12 = new DataGridViewTextBoxColumn();
            this.ISCILIK1 = new DataGridViewTextBoxColumn();
            this.ISCILIKDOVIZ = new DataGridViewTextBoxColumn();
            this.DOVIZ1 = new DataGridViewTextBoxColumn();
            this.FIYAT = new DataGridViewTextBoxColumn();
            this.ALACAKTUTAR = new DataGridViewTextBoxColumn();
            this.BORCTUTAR = new DataGridViewTextBoxColumn();
            this.TARIH = new DataGridViewTextBoxColumn();
            this.REFERANS = new DataGridViewTextBoxColumn();
            this.SUBE = new DataGridViewTextBoxColumn();
            this.KOMISYIN1 = new DataGridViewTextBoxColumn();
            this.KOMISYON2 = new DataGridViewTextBoxColumn();
            this.KOMISYON3 = new DataGridViewTextBoxColumn();
            this.KOMISYON4 = new DataGridViewTextBoxColumn();
            this.SIRANO1 = new DataGridViewTextBoxColumn();
            this.REFERANS1 = new DataGridViewTextBoxColumn();
            this.HAVUZSTOK = new DataGridViewTextBoxColumn();
            this.AYAR = new DataGridViewTextBoxColumn();
            this.ATOLYE = new DataGridViewTextBoxColumn();
            this.label7 = new Label();
            this.kisaunvantxt = new TextBox();
            this.hesapsec = new Button();
            this.label1 = new Label();
            this.hesapnotxt = new TextBox();
            this.subetxt = new TextBox();
            this.button4 = new Button();
            this.label3 = new Label();
            this.button1 = new Button();
            this.label2 = new Label();
            this.evraknotxt = new TextBox();
            this.belgenotxt = new TextBox();
            this.label4 = new Label();
            this.label11 = new Label();
            this.tarihtxt = new MaskedTextBox();
            this.cikis = new Button();
            this.Yeni = new Button();
            this.button2 = new Button();
            this.button5 = new Button();
            this.button3 = new Button();
            this.iade = new Button();
            this.bakiyegrid = new DataGridView();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.button6 = new Button();
            this.resimprew = new PictureBox();
            this.bankotxt = new TextBox();
            this.button7 = new Button();
            this.bolumtxt = new TextBox();
            this.button8 = new Button();
            this.button11 = new Button();
            this.button12 = new Button();
            this.button14 = new Button();
            this.label5 = new Label();
            this.label6 = new Label();
            this.button9 = new Button();
            this.hartiptxt = new ComboBox();
            this.label10 = new Label();
            this.doviztxt = new TextBox();
            this.button10 = new Button();
            this.kasatxt = new TextBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.fisyazici = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new Panel();
            this.label12 = new Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label15 = new Label();
            this.label14 = new Label();
            this.barkodtutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.barkodstokadetitxt = new DevExpress.XtraEditors.CalcEdit();
            this.barkodfiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.label16 = new Label();
            this.label17 = new Label();
            this.barkodadettxt = new DevExpress.XtraEditors.CalcEdit();
            this.barkodkasatxt = new TextBox();
            this.label18 = new Label();
            this.barkodaciklamatxt = new TextBox();
            this.barkodtxt = new TextBox();
            this.button13 = new Button();
            this.label20 = new Label();
            this.button19 = new Button();
            this.label21 = new Label();
            this.barkoddoviztxt = new TextBox();
            this.barkodgramtxt = new DevExpress.XtraEditors.CalcEdit();
            ((ISupportInitialize)this.satisgrid).BeginInit();
            ((ISupportInitialize)this.bakiyegrid).BeginInit();
            ((ISupportInitialize)this.resimprew).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.barkodtutartxt.Properties).BeginInit();
            ((ISupportInitialize)this.barkodstokadetitxt.Properties).BeginInit();
            ((ISupportInitialize)this.barkodfiyattxt.Properties).BeginInit();
            ((ISupportInitialize)this.barkodadettxt.Properties).BeginInit();
            ((ISupportInitialize)this.barkodgramtxt.Properties).BeginInit();
            base.SuspendLayout();
            this.satisgrid.AllowUserToAddRows = false;
            this.satisgrid.AllowUserToDeleteRows = false;
            this.satisgrid.BackgroundColor = SystemColors.Menu;
            this.satisgrid.BorderStyle = BorderStyle.Fixed3D;
            this.satisgrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.satisgrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.satisgrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.satisgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.satisgrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.HARTIP,
                this.TURU,
                this.ANATURU,
                this.MADEN,
                this.PARTI1,
                this.GRAM1,
                this.BIRIM,
                this.ADET,
                this.ACIKLAMA1,
                this.ACIKLAMA12,
                this.ISCILIK1,
                this.ISCILIKDOVIZ,
                this.DOVIZ1,
                this.FIYAT,
                this.ALACAKTUTAR,
                this.BORCTUTAR,
                this.TARIH,
                this.REFERANS,
                this.SUBE,
                this.KOMISYIN1,
                this.KOMISYON2,
                this.KOMISYON3,
                this.KOMISYON4,
                this.SIRANO1,
                this.REFERANS1,
                this.HAVUZSTOK,
                this.AYAR,
                this.ATOLYE
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.satisgrid.DefaultCellStyle = dataGridViewCellStyle2;
            componentResourceManager.ApplyResources(this.satisgrid, "satisgrid");
            this.satisgrid.MultiSelect = false;
            this.satisgrid.Name = "satisgrid";
            this.satisgrid.ReadOnly = true;
            this.satisgrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.satisgrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.satisgrid.RowHeadersVisible = false;
            this.satisgrid.RowTemplate.ReadOnly = true;
            this.satisgrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.satisgrid_CellBeginEdit);
            this.satisgrid.CellEndEdit += new DataGridViewCellEventHandler(this.satisgrid_CellEndEdit);
            this.satisgrid.CellEnter += new DataGridViewCellEventHandler(this.satisgrid_CellEnter);
            this.satisgrid.KeyDown += new KeyEventHandler(this.satisgrid_KeyDown);
            this.HARTIP.DataPropertyName = "HARTIP";
            componentResourceManager.ApplyResources(this.HARTIP, "HARTIP");
            this.HARTIP.Name = "HARTIP";
            this.HARTIP.ReadOnly = true;
            this.HARTIP.Resizable = DataGridViewTriState.True;
            this.TURU.DataPropertyName = "TURU";
            componentResourceManager.ApplyResources(this.TURU, "TURU");
            this.TURU.Name = "TURU";
            this.TURU.ReadOnly = true;
            this.ANATURU.DataPropertyName = "TUR";
            componentResourceManager.ApplyResources(this.ANATURU, "ANATURU");
            this.ANATURU.Name = "ANATURU";
            this.ANATURU.ReadOnly = true;
            this.MADEN.DataPropertyName = "MADEN";
            componentResourceManager.ApplyResources(this.MADEN, "MADEN");
            this.MADEN.Name = "MADEN";
            this.MADEN.ReadOnly = true;
            this.MADEN.Resizable = DataGridViewTriState.True;
            this.PARTI1.DataPropertyName = "PARTI";
            componentResourceManager.ApplyResources(this.PARTI1, "PARTI1");
            this.PARTI1.Name = "PARTI1";
            this.PARTI1.ReadOnly = true;
            this.GRAM1.DataPropertyName = "GRAM";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = "0";
            this.GRAM1.DefaultCellStyle = dataGridViewCellStyle4;
            componentResourceManager.ApplyResources(this.GRAM1, "GRAM1");
            this.GRAM1.Name = "GRAM1";
            this.GRAM1.ReadOnly = true;
            this.BIRIM.DataPropertyName = "BIRIM";
            componentResourceManager.ApplyResources(this.BIRIM, "BIRIM");
            this.BIRIM.Name = "BIRIM";
            this.BIRIM.ReadOnly = true;
            this.ADET.DataPropertyName = "ADET";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = dataGridViewCellStyle5;
            componentResourceManager.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            this.ACIKLAMA1.DataPropertyName = "ACIKLAMA";
            componentResourceManager.ApplyResources(this.ACIKLAMA1, "ACIKLAMA1");
            this.ACIKLAMA1.Name = "ACIKLAMA1";
            this.ACIKLAMA1.ReadOnly = true;
            this.ACIKLAMA12.DataPropertyName = "ACIKLAMA2";
            componentResourceManager.ApplyResources(this.ACIKLAMA12, "ACIKLAMA12");
            this.ACIKLAMA12.Name = "ACIKLAMA12";
            this.ACIKLAMA12.ReadOnly = true;
            this.ISCILIK1.DataPropertyName = "ISCILIK";
            componentResourceManager.ApplyResources(this.ISCILIK1, "ISCILIK1");
            this.ISCILIK1.Name = "ISCILIK1";
            this.ISCILIK1.ReadOnly = true;
            this.ISCILIKDOVIZ.DataPropertyName = "ISCILIKDOVIZ";
            componentResourceManager.ApplyResources(this.ISCILIKDOVIZ, "ISCILIKDOVIZ");
            this.ISCILIKDOVIZ.Name = "ISCILIKDOVIZ";
            this.ISCILIKDOVIZ.ReadOnly = true;
            this.DOVIZ1.DataPropertyName = "DOVIZ";
            componentResourceManager.ApplyResources(this.DOVIZ1, "DOVIZ1");
            this.DOVIZ1.Name = "DOVIZ1";
            this.DOVIZ1.ReadOnly = true;
            this.FIYAT.DataPropertyName = "FIYAT";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.FIYAT.DefaultCellStyle = dataGridViewCellStyle6;
            componentResourceManager.ApplyResources(this.FIYAT, "FIYAT");
            this.FIYAT.Name = "FIYAT";
            this.FIYAT.ReadOnly = true;
            this.ALACAKTUTAR.DataPropertyName = "ALACAKTUTAR";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.ALACAKTUTAR.DefaultCellStyle = dataGridViewCellStyle7;
            componentResourceManager.ApplyResources(this.ALACAKTUTAR, "ALACAKTUTAR");
            this.ALACAKTUTAR.Name = "ALACAKTUTAR";
            this.ALACAKTUTAR.ReadOnly = true;
            this.BORCTUTAR.DataPropertyName = "BORCTUTAR";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.BORCTUTAR.DefaultCellStyle = dataGridViewCellStyle8;
            componentResourceManager.ApplyResources(this.BORCTUTAR, "BORCTUTAR");
            this.BORCTUTAR.Name = "BORCTUTAR";
            this.BORCTUTAR.ReadOnly = true;
            this.TARIH.DataPropertyName = "TARIH";
            componentResourceManager.ApplyResources(this.TARIH, "TARIH");
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            this.REFERANS.DataPropertyName = "REFNO";
            componentResourceManager.ApplyResources(this.REFERANS, "REFERANS");
            this.REFERANS.Name = "REFERANS";
            this.REFERANS.ReadOnly = true;
            this.SUBE.DataPropertyName = "SUBE";
            componentResourceManager.ApplyResources(this.SUBE, "SUBE");
            this.SUBE.Name = "SUBE";
            this.SUBE.ReadOnly = true;
            this.KOMISYIN1.DataPropertyName = "KOMISYON1";
            componentResourceManager.ApplyResources(this.KOMISYIN1, "KOMISYIN1");
            this.KOMISYIN1.Name = "KOMISYIN1";
            this.KOMISYIN1.ReadOnly = true;
            this.KOMISYON2.DataPropertyName = "KOMISYON2";
            componentResourceManager.ApplyResources(this.KOMISYON2, "KOMISYON2");
            this.KOMISYON2.Name = "KOMISYON2";
            this.KOMISYON2.ReadOnly = true;
            this.KOMISYON3.DataPropertyName = "KOMISYON3";
            componentResourceManager.ApplyResources(this.KOMISYON3, "KOMISYON3");
            this.KOMISYON3.Name = "KOMISYON3";
            this.KOMISYON3.ReadOnly = true;
            this.KOMISYON4.DataPropertyName = "KOMISYON4";
            componentResourceManager.ApplyResources(this.KOMISYON4, "KOMISYON4");
            this.KOMISYON4.Name = "KOMISYON4";
            this.KOMISYON4.ReadOnly = true;
            this.SIRANO1.DataPropertyName = "SIRANO";
            componentResourceManager.ApplyResources(this.SIRANO1, "SIRANO1");
            this.SIRANO1.Name = "SIRANO1";
            this.SIRANO1.ReadOnly = true;
            this.REFERANS1.DataPropertyName = "REFERANS";
            componentResourceManager.ApplyResources(this.REFERANS1, "REFERANS1");
            this.REFERANS1.Name = "REFERANS1";
            this.REFERANS1.ReadOnly = true;
            this.HAVUZSTOK.DataPropertyName = "HAVUZSTOK";
            componentResourceManager.ApplyResources(this.HAVUZSTOK, "HAVUZSTOK");
            this.HAVUZSTOK.Name = "HAVUZSTOK";
            this.HAVUZSTOK.ReadOnly = true;
            this.AYAR.DataPropertyName = "AYAR";
            componentResourceManager.ApplyResources(this.AYAR, "AYAR");
            this.AYAR.Name = "AYAR";
            this.AYAR.ReadOnly = true;
            this.ATOLYE.DataPropertyName = "ATOLYE";
            componentResourceManager.ApplyResources(this.ATOLYE, "ATOLYE");
            this.ATOLYE.Name = "ATOLYE";
            this.ATOLYE.ReadOnly = true;
            componentResourceManager.ApplyResources(this.label7, "label7");
            this.label7.BackColor = Color.GreenYellow;
            this.label7.Name = "label7";
            componentResourceManager.ApplyResources(this.kisaunvantxt, "kisaunvantxt");
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.toolTip1.SetToolTip(this.kisaunvantxt, componentResourceManager.GetString("kisaunvantxt.ToolTip"));
            this.kisaunvantxt.Enter += new EventHandler(this.kisaunvantxt_Enter);
            this.kisaunvantxt.KeyDown += new KeyEventHandler(this.kisaunvantxt_KeyDown);
            componentResourceManager.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.toolTip1.SetToolTip(this.hesapsec, componentResourceManager.GetString("hesapsec.ToolTip"));
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            componentResourceManager.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.GreenYellow;
            this.label1.Name = "label1";
            componentResourceManager.ApplyResources(this.hesapnotxt, "hesapnotxt");
            this.hesapnotxt.Name = "hesapnotxt";
            this.toolTip1.SetToolTip(this.hesapnotxt, componentResourceManager.GetString("hesapnotxt.ToolTip"));
            this.hesapnotxt.Enter += new EventHandler(this.hesapnotxt_Enter);
            this.hesapnotxt.KeyDown += new KeyEventHandler(this.hesapnotxt_KeyDown);
            componentResourceManager.ApplyResources(this.subetxt, "subetxt");
            this.subetxt.Name = "subetxt";
            this.toolTip1.SetToolTip(this.subetxt, componentResourceManager.GetString("subetxt.ToolTip"));
            this.subetxt.Enter += new EventHandler(this.subetxt_Enter);
            this.subetxt.KeyDown += new KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new EventHandler(this.subetxt_Leave);
            componentResourceManager.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, componentResourceManager.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            componentResourceManager.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.GreenYellow;
            this.label3.Name = "label3";
            componentResourceManager.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, componentResourceManager.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            componentResourceManager.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.GreenYellow;
            this.label2.Name = "label2";
            componentResourceManager.ApplyResources(this.evraknotxt, "evraknotxt");
            this.evraknotxt.Name = "evraknotxt";
            this.evraknotxt.ReadOnly = true;
            componentResourceManager.ApplyResources(this.belgenotxt, "belgenotxt");
            this.belgenotxt.Name = "belgenotxt";
            this.toolTip1.SetToolTip(this.belgenotxt, componentResourceManager.GetString("belgenotxt.ToolTip"));
            this.belgenotxt.Enter += new EventHandler(this.belgenotxt_Enter);
            componentResourceManager.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.GreenYellow;
            this.label4.Name = "label4";
            componentResourceManager.ApplyResources(this.label11, "label11");
            this.label11.BackColor = Color.GreenYellow;
            this.label11.ForeColor = Color.Black;
            this.label11.Name = "label11";
            componentResourceManager.ApplyResources(this.tarihtxt, "tarihtxt");
            this.tarihtxt.Name = "tarihtxt";
            this.toolTip1.SetToolTip(this.tarihtxt, componentResourceManager.GetString("tarihtxt.ToolTip"));
            this.tarihtxt.ValidatingType = typeof(DateTime);
            this.tarihtxt.TabIndexChanged += new EventHandler(this.tarihtxt_TabIndexChanged);
            this.tarihtxt.Enter += new EventHandler(this.tarihtxt_Enter);
            this.tarihtxt.Leave += new EventHandler(this.islemtarihitxt_Leave);
            this.cikis.DialogResult = DialogResult.Cancel;
            componentResourceManager.ApplyResources(this.cikis, "cikis");
            this.cikis.Name = "cikis";
            this.toolTip1.SetToolTip(this.cikis, componentResourceManager.GetString("cikis.ToolTip"));
            this.cikis.UseCompatibleTextRendering = true;
            this.cikis.UseVisualStyleBackColor = false;
            componentResourceManager.ApplyResources(this.Yeni, "Yeni");
            this.Yeni.Name = "Yeni";
            this.toolTip1.SetToolTip(this.Yeni, componentResourceManager.GetString("Yeni.ToolTip"));
            this.Yeni.UseCompatibleTextRendering = true;
            this.Yeni.UseVisualStyleBackColor = false;
            this.Yeni.Click += new EventHandler(this.Yeni_Click);
            componentResourceManager.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, componentResourceManager.GetString("button2.ToolTip"));
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            componentResourceManager.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.toolTip1.SetToolTip(this.button5, componentResourceManager.GetString("button5.ToolTip"));
            this.button5.UseCompatibleTextRendering = true;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            componentResourceManager.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, componentResourceManager.GetString("button3.ToolTip"));
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click_1);
            componentResourceManager.ApplyResources(this.iade, "iade");
            this.iade.Name = "iade";
            this.toolTip1.SetToolTip(this.iade, componentResourceManager.GetString("iade.ToolTip"));
            this.iade.UseCompatibleTextRendering = true;
            this.iade.UseVisualStyleBackColor = false;
            this.iade.Click += new EventHandler(this.button6_Click);
            this.bakiyegrid.AllowUserToAddRows = false;
            this.bakiyegrid.AllowUserToDeleteRows = false;
            this.bakiyegrid.BackgroundColor = SystemColors.Menu;
            this.bakiyegrid.BorderStyle = BorderStyle.None;
            this.bakiyegrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.bakiyegrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            this.bakiyegrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.bakiyegrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bakiyegrid.ColumnHeadersVisible = false;
            this.bakiyegrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dataGridViewTextBoxColumn7,
                this.dataGridViewTextBoxColumn8
            });
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.bakiyegrid.DefaultCellStyle = dataGridViewCellStyle10;
            componentResourceManager.ApplyResources(this.bakiyegrid, "bakiyegrid");
            this.bakiyegrid.Name = "bakiyegrid";
            this.bakiyegrid.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Control;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.bakiyegrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.bakiyegrid.RowHeadersVisible = false;
            this.bakiyegrid.RowTemplate.ReadOnly = true;
            this.bakiyegrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.bakiyegrid.ShowEditingIcon = false;
            this.bakiyegrid.ShowRowErrors = false;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "DOVIZ";
            componentResourceManager.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "BAKIYE";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle12;
            componentResourceManager.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "fensazo yazılım";
            componentResourceManager.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.toolTip1.SetToolTip(this.button6, componentResourceManager.GetString("button6.ToolTip"));
            this.button6.UseCompatibleTextRendering = true;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new EventHandler(this.button6_Click_1);
            componentResourceManager.ApplyResources(this.resimprew, "resimprew");
            this.resimprew.Name = "resimprew";
            this.resimprew.TabStop = false;
            this.toolTip1.SetToolTip(this.resimprew, componentResourceManager.GetString("resimprew.ToolTip"));
            componentResourceManager.ApplyResources(this.bankotxt, "bankotxt");
            this.bankotxt.Name = "bankotxt";
            this.toolTip1.SetToolTip(this.bankotxt, componentResourceManager.GetString("bankotxt.ToolTip"));
            this.bankotxt.KeyDown += new KeyEventHandler(this.bankotxt_KeyDown);
            this.bankotxt.Leave += new EventHandler(this.bankotxt_Leave);
            componentResourceManager.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.toolTip1.SetToolTip(this.button7, componentResourceManager.GetString("button7.ToolTip"));
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            componentResourceManager.ApplyResources(this.bolumtxt, "bolumtxt");
            this.bolumtxt.Name = "bolumtxt";
            this.toolTip1.SetToolTip(this.bolumtxt, componentResourceManager.GetString("bolumtxt.ToolTip"));
            this.bolumtxt.KeyDown += new KeyEventHandler(this.bolumtxt_KeyDown);
            this.bolumtxt.Leave += new EventHandler(this.textBox2_Leave);
            componentResourceManager.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.toolTip1.SetToolTip(this.button8, componentResourceManager.GetString("button8.ToolTip"));
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            componentResourceManager.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.toolTip1.SetToolTip(this.button11, componentResourceManager.GetString("button11.ToolTip"));
            this.button11.UseCompatibleTextRendering = true;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new EventHandler(this.button11_Click);
            componentResourceManager.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.toolTip1.SetToolTip(this.button12, componentResourceManager.GetString("button12.ToolTip"));
            this.button12.UseCompatibleTextRendering = true;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new EventHandler(this.button12_Click);
            componentResourceManager.ApplyResources(this.button14, "button14");
            this.button14.Name = "button14";
            this.button14.TabStop = false;
            this.toolTip1.SetToolTip(this.button14, componentResourceManager.GetString("button14.ToolTip"));
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new EventHandler(this.button14_Click);
            componentResourceManager.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.GreenYellow;
            this.label5.Name = "label5";
            componentResourceManager.ApplyResources(this.label6, "label6");
            this.label6.BackColor = Color.GreenYellow;
            this.label6.Name = "label6";
            componentResourceManager.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            this.hartiptxt.FormattingEnabled = true;
            this.hartiptxt.Items.AddRange(new object[]
            {
                componentResourceManager.GetString("hartiptxt.Items"),
                componentResourceManager.GetString("hartiptxt.Items1")
            });
            componentResourceManager.ApplyResources(this.hartiptxt, "hartiptxt");
            this.hartiptxt.Name = "hartiptxt";
            this.hartiptxt.Sorted = true;
            componentResourceManager.ApplyResources(this.label10, "label10");
            this.label10.BackColor = Color.GreenYellow;
            this.label10.Name = "label10";
            componentResourceManager.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            componentResourceManager.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.Name = "kasatxt";
            componentResourceManager.ApplyResources(this.label9, "label9");
            this.label9.BackColor = Color.GreenYellow;
            this.label9.Name = "label9";
            componentResourceManager.ApplyResources(this.label8, "label8");
            this.label8.BackColor = Color.GreenYellow;
            this.label8.Name = "label8";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripMenuItem2,
                this.toolStripMenuItem1
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            componentResourceManager.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            componentResourceManager.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            componentResourceManager.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.simpleButton4.Appearance.Options.UseTextOptions = true;
            this.simpleButton4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton4.ImageOptions.Image = (Image)componentResourceManager.GetObject("simpleButton4.ImageOptions.Image");
            componentResourceManager.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            this.fisyazici.ImageOptions.Image = (Image)componentResourceManager.GetObject("fisyazici.ImageOptions.Image");
            componentResourceManager.ApplyResources(this.fisyazici, "fisyazici");
            this.fisyazici.Name = "fisyazici";
            this.fisyazici.Click += new EventHandler(this.fisyazici_Click);
            this.panel2.BackColor = Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.button14);
            this.panel2.Controls.Add(this.simpleButton1);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.barkodtutartxt);
            this.panel2.Controls.Add(this.barkodstokadetitxt);
            this.panel2.Controls.Add(this.barkodfiyattxt);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.barkodadettxt);
            this.panel2.Controls.Add(this.barkodkasatxt);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.barkodaciklamatxt);
            this.panel2.Controls.Add(this.barkodtxt);
            this.panel2.Controls.Add(this.button13);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.button19);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.barkoddoviztxt);
            this.panel2.Controls.Add(this.barkodgramtxt);
            componentResourceManager.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            componentResourceManager.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.simpleButton1.ImageOptions.Image = (Image)componentResourceManager.GetObject("simpleButton1.ImageOptions.Image");
            componentResourceManager.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            componentResourceManager.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            componentResourceManager.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            componentResourceManager.ApplyResources(this.barkodtutartxt, "barkodtutartxt");
            this.barkodtutartxt.Name = "barkodtutartxt";
            this.barkodtutartxt.Properties.Appearance.BackColor = Color.Cornsilk;
            this.barkodtutartxt.Properties.Appearance.Font = (Font)componentResourceManager.GetObject("barkodtutartxt.Properties.Appearance.Font");
            this.barkodtutartxt.Properties.Appearance.Options.UseBackColor = true;
            this.barkodtutartxt.Properties.Appearance.Options.UseFont = true;
            this.barkodtutartxt.Properties.CharacterCasing = CharacterCasing.Upper;
            this.barkodtutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.barkodtutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodtutartxt.Properties.EditFormat.FormatString = "F2";
            this.barkodtutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodtutartxt.Properties.Mask.EditMask = componentResourceManager.GetString("barkodtutartxt.Properties.Mask.EditMask");
            this.barkodtutartxt.Leave += new EventHandler(this.barkodtutartxt_Leave);
            componentResourceManager.ApplyResources(this.barkodstokadetitxt, "barkodstokadetitxt");
            this.barkodstokadetitxt.Name = "barkodstokadetitxt";
            this.barkodstokadetitxt.Properties.Appearance.BackColor = Color.Silver;
            this.barkodstokadetitxt.Properties.Appearance.Font = (Font)componentResourceManager.GetObject("barkodstokadetitxt.Properties.Appearance.Font");
            this.barkodstokadetitxt.Properties.Appearance.Options.UseBackColor = true;
            this.barkodstokadetitxt.Properties.Appearance.Options.UseFont = true;
            this.barkodstokadetitxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("barkodstokadetitxt.Properties.Buttons"))
            });
            this.barkodstokadetitxt.Properties.CharacterCasing = CharacterCasing.Upper;
            this.barkodstokadetitxt.Properties.DisplayFormat.FormatString = "N2";
            this.barkodstokadetitxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodstokadetitxt.Properties.EditFormat.FormatString = "F2";
            this.barkodstokadetitxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodstokadetitxt.Properties.Mask.EditMask = componentResourceManager.GetString("barkodstokadetitxt.Properties.Mask.EditMask");
            this.barkodstokadetitxt.TabStop = false;
            componentResourceManager.ApplyResources(this.barkodfiyattxt, "barkodfiyattxt");
            this.barkodfiyattxt.Name = "barkodfiyattxt";
            this.barkodfiyattxt.Properties.Appearance.BackColor = Color.Cornsilk;
            this.barkodfiyattxt.Properties.Appearance.Font = (Font)componentResourceManager.GetObject("barkodfiyattxt.Properties.Appearance.Font");
            this.barkodfiyattxt.Properties.Appearance.Options.UseBackColor = true;
            this.barkodfiyattxt.Properties.Appearance.Options.UseFont = true;
            this.barkodfiyattxt.Properties.CharacterCasing = CharacterCasing.Upper;
            this.barkodfiyattxt.Properties.DisplayFormat.FormatString = "N2";
            this.barkodfiyattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodfiyattxt.Properties.EditFormat.FormatString = "F2";
            this.barkodfiyattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodfiyattxt.Properties.Mask.EditMask = componentResourceManager.GetString("barkodfiyattxt.Properties.Mask.EditMask");
            this.barkodfiyattxt.Leave += new EventHandler(this.barkodfiyattxt_Leave);
            componentResourceManager.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            componentResourceManager.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            componentResourceManager.ApplyResources(this.barkodadettxt, "barkodadettxt");
            this.barkodadettxt.Name = "barkodadettxt";
            this.barkodadettxt.Properties.Appearance.BackColor = Color.Cornsilk;
            this.barkodadettxt.Properties.Appearance.Font = (Font)componentResourceManager.GetObject("barkodadettxt.Properties.Appearance.Font");
            this.barkodadettxt.Properties.Appearance.Options.UseBackColor = true;
            this.barkodadettxt.Properties.Appearance.Options.UseFont = true;
            this.barkodadettxt.Properties.CharacterCasing = CharacterCasing.Upper;
            this.barkodadettxt.Properties.DisplayFormat.FormatString = "N2";
            this.barkodadettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodadettxt.Properties.EditFormat.FormatString = "F2";
            this.barkodadettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodadettxt.Properties.Mask.EditMask = componentResourceManager.GetString("barkodadettxt.Properties.Mask.EditMask");
            this.barkodadettxt.Leave += new EventHandler(this.barkodadettxt_Leave);
            this.barkodkasatxt.BackColor = Color.Cornsilk;
            componentResourceManager.ApplyResources(this.barkodkasatxt, "barkodkasatxt");
            this.barkodkasatxt.Name = "barkodkasatxt";
            this.barkodkasatxt.Leave += new EventHandler(this.textBox1_Leave);
            componentResourceManager.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.barkodaciklamatxt.BackColor = Color.Cornsilk;
            componentResourceManager.ApplyResources(this.barkodaciklamatxt, "barkodaciklamatxt");
            this.barkodaciklamatxt.Name = "barkodaciklamatxt";
            this.barkodtxt.BackColor = Color.Cornsilk;
            componentResourceManager.ApplyResources(this.barkodtxt, "barkodtxt");
            this.barkodtxt.Name = "barkodtxt";
            this.barkodtxt.KeyDown += new KeyEventHandler(this.barkodtxt_KeyDown);
            this.barkodtxt.Leave += new EventHandler(this.barkodtxt_Leave);
            componentResourceManager.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.TabStop = false;
            this.button13.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            componentResourceManager.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.TabStop = false;
            this.button19.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            componentResourceManager.ApplyResources(this.barkoddoviztxt, "barkoddoviztxt");
            this.barkoddoviztxt.Name = "barkoddoviztxt";
            this.barkoddoviztxt.ReadOnly = true;
            this.barkoddoviztxt.TabStop = false;
            componentResourceManager.ApplyResources(this.barkodgramtxt, "barkodgramtxt");
            this.barkodgramtxt.Name = "barkodgramtxt";
            this.barkodgramtxt.Properties.Appearance.BackColor = Color.Cornsilk;
            this.barkodgramtxt.Properties.Appearance.Font = (Font)componentResourceManager.GetObject("barkodgramtxt.Properties.Appearance.Font");
            this.barkodgramtxt.Properties.Appearance.Options.UseBackColor = true;
            this.barkodgramtxt.Properties.Appearance.Options.UseFont = true;
            this.barkodgramtxt.Properties.CharacterCasing = CharacterCasing.Upper;
            this.barkodgramtxt.Properties.DisplayFormat.FormatString = "N2";
            this.barkodgramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodgramtxt.Properties.EditFormat.FormatString = "F2";
            this.barkodgramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.barkodgramtxt.Properties.Mask.EditMask = componentResourceManager.GetString("barkodgramtxt.Properties.Mask.EditMask");
            this.barkodgramtxt.TabStop = false;
            componentResourceManager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ContextMenuStrip = this.contextMenuStrip1;
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.fisyazici);
            base.Controls.Add(this.simpleButton4);
            base.Controls.Add(this.button12);
            base.Controls.Add(this.button11);
            base.Controls.Add(this.hartiptxt);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.doviztxt);
            base.Controls.Add(this.button10);
            base.Controls.Add(this.kasatxt);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.button9);
            base.Controls.Add(this.bolumtxt);
            base.Controls.Add(this.button8);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.bankotxt);
            base.Controls.Add(this.button7);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.resimprew);
            base.Controls.Add(this.button6);
            base.Controls.Add(this.bakiyegrid);
            base.Controls.Add(this.iade);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button5);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.cikis);
            base.Controls.Add(this.Yeni);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.tarihtxt);
            base.Controls.Add(this.belgenotxt);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.evraknotxt);
            base.Controls.Add(this.subetxt);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.kisaunvantxt);
            base.Controls.Add(this.hesapsec);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.hesapnotxt);
            base.Controls.Add(this.satisgrid);
            base.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "alis";
            this.ShowIcon = false;
            base.FormClosed += new FormClosedEventHandler(this.urunsatisform_FormClosed);
            base.Load += new EventHandler(this.urunsatisform_Load);
            base.Shown += new EventHandler(this.satisform_Shown);
            base.KeyDown += new KeyEventHandler(this.urunsatisform_KeyDown);
            base.KeyPress += new KeyPressEventHandler(this.urunsatisform_KeyPress);
            ((ISupportInitialize)this.satisgrid).EndInit();
            ((ISupportInitialize)this.bakiyegrid).EndInit();
            ((ISupportInitialize)this.resimprew).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.barkodtutartxt.Properties).EndInit();
            ((ISupportInitialize)this.barkodstokadetitxt.Properties).EndInit();
            ((ISupportInitialize)this.barkodfiyattxt.Properties).EndInit();
            ((ISupportInitialize)this.barkodadettxt.Properties).EndInit();
            ((ISupportInitialize)this.barkodgramtxt.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
