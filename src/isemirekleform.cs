/*
 * Builds a workshop job order from a form and writes it to the database: a REFERANS row, a HAVUZ
 * header row, and child rows in HAVUZOLCU, HAVUZ_KALIP and HAVUZOZELLIK_EKLE that share the
 * header's FISNO. Load and Shown fill the lookup combo boxes, restore pinned defaults from an INI
 * file, and replay the product and lot Leave handlers when a product code was preset. Leaving the
 * product code box loads model data from URUNMAMUL or GRAMMAMUL, depending on the order type.
 * Leaving the lot box loads lot details and the production grids. The sakla button saves one order
 * for the whole count, and simpleButton2 saves one single-piece order per counted piece. All
 * handlers share the static connection ANAMENUForm.baglanti and close and reopen it freely, and
 * the static fields carry values between handlers and between instances of the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Because KeyPreview is set in InitializeComponent, the form-level KeyDown and KeyPress
    /// handlers see each key before the focused control does. The public static fields below belong
    /// to the class rather than to an instance, so values left by one form instance are still
    /// present when the next one opens, unless a handler resets them.
    /// </summary>
    public class isemirekleform : Form
    {
        
        /// <summary>
        /// Reference number, rebuilt by the two save handlers and by referans as the six digits
        /// yyMMdd followed by today's REFERANS row count plus one. If three REFERANS rows already
        /// exist today the suffix is "4" and the number has seven characters. After that many rows
        /// it grows, and with twelve rows the suffix is "13". The HAVUZ insert stores it in REFNO,
        /// and the FISNO lookup after the insert uses it as a key.
        /// </summary>
        public static string refno;
        /// <summary>
        /// Shown copies this into the customer box as its very last step, after the INI defaults,
        /// so it replaces a pinned customer even when it is empty.
        /// </summary>
        public static string musteriadi = "";
        public static string refresimtxt = "";
        /// <summary>
        /// Finished weight of the chosen lot. Each lot-box Leave clears it, a URUNMAMUL hit fills
        /// it from BITMISGRAM, and both save handlers send it as HAVUZ.BITGRAM, with null sent as
        /// "".
        /// </summary>
        public static string bitmisgram = "";
        /// <summary>
        /// Urgency flag written as HAVUZ.ACIL. The save handlers set it from the urgent check box
        /// to "Y" or "N" just before they build the insert.
        /// </summary>
        public static string aacil = "";
        /// <summary>
        /// Holds AVERAJGRAM from the GRAMMAMUL row when a gram product is loaded. The same value
        /// also appears inside the stones text that is built in that branch.
        /// </summary>
        public static string averajgram = "0";
        /// <summary>
        /// Customer account code sent as HAVUZ.CARIKODU. It is looked up by short name at save time
        /// and reset to "" after a successful save. Because it is static, a lookup that finds no
        /// row leaves the previous value in place.
        /// </summary>
        public static string musterikodu = "";
        /// <summary>
        /// Full path of a JPG picked with simpleButton3. At save time it is copied into the
        /// REFERANS picture folder as &lt;refno&gt;.JPG, and only when no product code was entered.
        /// </summary>
        public static string referans_foto = "";
        private Label label1;
        private ComboBox personeltxt;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox acikla2txt;
        private Label label6;
        private TextBox acikla3txt;
        private Label label7;
        private Label label8;
        private Label label9;
        private Button hesapsec;
        private Label label10;
        private CheckBox aciltxt;
        private Label label11;
        private Label label12;
        private TextBox acikla4txt;
        private TextBox acikla5txt;
        private TextBox taslartxt;
        private PictureBox resim;
        private Button button2;
        private Button button3;
        private ComboBox departmantxt;
        private Label stoklbl;
        /// <summary>
        /// Read-only grid bound to the MADEN rows of URUNMAMULDETAY for the current code and lot.
        /// It is visible only while the order type is UM.URUN_MAMUL.
        /// </summary>
        private DataGridView uretimgrid;
        private DataGridViewTextBoxColumn PACKING1;
        private DataGridViewTextBoxColumn MIKTAR;
        private DataGridViewTextBoxColumn TAKIP;
        private TextBox textBox2;
        /// <summary>
        /// Shows the MIKTAR sum of the production grid in n3 format.
        /// </summary>
        private TextBox madentoplam;
        private TextBox textBox1;
        /// <summary>
        /// Shows the MIKTAR sum of the stones grid in n3 format.
        /// </summary>
        private TextBox tastoplam;
        private DataGridViewTextBoxColumn TAKIP1;
        private DataGridViewTextBoxColumn MIKTAR1;
        private DataGridViewTextBoxColumn ADET;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Read-only grid bound to the STOK rows of URUNMAMULDETAY. Its MIKTAR data column carries
        /// the control name MIKTAR1, and the sum loop has to read the cell by that name.
        /// </summary>
        private DataGridView tasgrid;
        /// <summary>
        /// Product code box. It is public, and a caller that fills it before Shown makes Shown run
        /// the product and lot Leave handlers at once.
        /// </summary>
        public TextBox urunkodtxt;
        public TextBox partitxt;
        public ComboBox turtxt;
        public ComboBox musteritxt;
        public TextBox adettxt;
        public TextBox acikla1txt;
        /// <summary>
        /// Checked by default. Leaving the customer box checks it when the customer is empty and
        /// unchecks it otherwise. The save handlers send it as HAVUZ.STOK, "Y" or "N".
        /// </summary>
        public CheckBox stokok;
        
        
        private IContainer components = null;
        private ToolTip toolTip1;
        private Label isemrilbl;
        private Label label46;
        private TextBox pmihlamatxt;
        private Label label47;
        private TextBox pcilatxt;
        private Label label48;
        private TextBox psadetxt;
        private Label label13;
        private TextBox acikla6txt;
        private Button sabitle_musteri;
        private Button sabitle_personel;
        private Button sabitle_departman;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sabitleToolStripMenuItem;
        private Label label15;
        private TextBox textBox3;
        private ComboBox markatxt;
        private Label label16;
        private ComboBox cinstxt;
        private ComboBox turutxt;
        private Label label17;
        private Label label18;
        private Label label19;
        private ComboBox ailetxt;
        private GroupBox groupBox1;
        private TextBox genisliktxt;
        private TextBox kalinliktxt;
        private TextBox uzunluktxt;
        private TextBox yuzuknotxt;
        private Label label61;
        private Label label62;
        private Label label59;
        private Label label60;
        private Label label30;
        private ZeeUIUtility.DataGridViewEx takimgrid;
        private DataGridViewTextBoxColumn TAKIM;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label20;
        private TextBox yaciklamatxt;
        private Label label22;
        private Button eklebtn;
        private Label label34;
        private Label label32;
        private Label label31;
        private Label label27;
        private TextBox yadettxt;
        private ComboBox yturtxt;
        private Label label23;
        /// <summary>
        /// Size rows typed on the second tab with the columns TUR, CAP, OLCU1-3, YADET and
        /// YACIKLAMA. The save handlers sum YADET into the order count and write one HAVUZOLCU row
        /// per grid row. AllowUserToAddRows is false, so RowCount equals the number of real rows.
        /// </summary>
        private DataGridView olcugrid;
        private ComboBox yolcu1txt;
        private ComboBox yolcu2txt;
        private ComboBox yolcu3txt;
        private ComboBox ycaptxt;
        private DataGridViewTextBoxColumn TUR;
        private DataGridViewTextBoxColumn CAP;
        private DataGridViewTextBoxColumn OLCU1;
        private DataGridViewTextBoxColumn OLCU2;
        private DataGridViewTextBoxColumn OLCU3;
        private DataGridViewTextBoxColumn YADET;
        private DataGridViewTextBoxColumn YACIKLAMA;
        private TabPage tabPage3;
        private GroupBox groupBox6;
        private Label label36;
        private TextBox birimtxt;
        private ComboBox islemtxt;
        private Button button20;
        private Label label33;
        private TextBox ozellikaciklamatxt;
        private Button button22;
        private Label label35;
        /// <summary>
        /// Feature rows with the columns ISLEM, BIRIM and ACIKLAMA. They are loaded from
        /// OZELLIK_EKLE or added by hand, can be reordered with button5 and button6, and are saved
        /// in grid order to HAVUZOZELLIK_EKLE.
        /// </summary>
        private DataGridView model_grid;
        private DataGridViewTextBoxColumn ISLEM;
        private DataGridViewTextBoxColumn BIRIM;
        private DataGridViewTextBoxColumn ACIKLAMA;
        private Button button4;
        private Label label21;
        private Label label24;
        private Button sabitle_tur;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem3;
        private Button button6;
        private Button button5;
        private TabPage tabPage4;
        private Button button29;
        private Label label55;
        private TextBox kalipnotxt;
        private TextBox kalipadettxt;
        /// <summary>
        /// Mold rows with the columns ACIKLAMAX and ADETI. They are loaded from KALIP for the
        /// product or added by hand, and saved to HAVUZ_KALIP.
        /// </summary>
        private DataGridView kalipgrid;
        private DataGridViewTextBoxColumn ACIKLAMAX;
        private DataGridViewTextBoxColumn ADETI;
        private Button ekle;
        private Label label54;
        private Label label25;
        private TextBox cepteltxt;
        /// <summary>
        /// Holds the raw response text of the SMS post. Its first character decides whether the
        /// send is logged as sent.
        /// </summary>
        private Label cevaptxt;
        private ComboBox boytxt;
        private Label label42;
        /// <summary>
        /// Deadline picker in short format. Load sets it to today plus 21 days, and the urgent
        /// check box moves it to plus 2 or plus 10 days. The save handlers slice its text into
        /// yyyyMMdd for HAVUZ.TTARIH.
        /// </summary>
        private DateTimePicker deadlinetxt;
        public ComboBox ayartxt;
        /// <summary>
        /// Save button. InitializeComponent wires its Click to button1_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Per-piece save button. InitializeComponent wires its Click to button7_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public TextBox mussiparisnotxt;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// DevExpress check editors whose ValueChecked is "Y" and whose ValueUnchecked and
        /// ValueGrayed are "N". EditValue therefore gives "Y" or "N" text, which button1_Click
        /// stores in PIRLANTA, GARANTIBELGESI and KUTU.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit pirlantachk;
        private DevExpress.XtraEditors.CheckEdit garantibelgesitxt;
        private DevExpress.XtraEditors.CheckEdit kututxt;

        /// <summary>
        /// Only builds the controls. All database loading happens later, in the Load and Shown
        /// handlers.
        /// </summary>
        public isemirekleform()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the two production grids for the current product code and lot from URUNMAMULDETAY.
        /// Rows with ISLEMTIP 'MADEN' go to uretimgrid and rows with 'STOK' go to tasgrid, both in
        /// ID order. It then sums the MIKTAR cells of each grid into the total boxes. Only
        /// uruntxt_Leave calls it, and only after it has confirmed the lot exists. The connection
        /// is left open when it returns.
        /// </summary>
        private void uretim_yenile()
        {
            // Close and then Open resets the shared connection whatever state it was in. Close on
            // a connection that is already closed is allowed.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dataSet1 = new DataSet();
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.CommandText = " select PACKING1,MIKTAR,TAKIP from URUNMAMULDETAY ";
            sqlCommand1.CommandText = sqlCommand1.CommandText + " Where URUNKOD = @kod and PARTI = @parti and ISLEMTIP='MADEN' ORDER by ID ";
            sqlCommand1.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
            sqlCommand1.Parameters.AddWithValue("@parti", this.partitxt.Text);
            new SqlDataAdapter(sqlCommand1).Fill(dataSet1);
            // Binding works because each grid column's DataPropertyName matches a selected column
            // name. The grid therefore shows exactly these columns, in designer order.
            this.uretimgrid.DataSource = dataSet1.Tables[0];
            // A NULL MIKTAR arrives as DBNull, whose ToString is "", so the check skips it. Any
            // other text must parse as a double in the current culture. For example, 1.5 and 2.25
            // add up to 3.75 and display as "3.750" under an English-style culture.
            double madenmiktar = 0.0;
            foreach (DataGridViewRow row in this.uretimgrid.Rows)
            {
                if (row.Cells["MIKTAR"].Value.ToString() != "")
                    madenmiktar += Convert.ToDouble(row.Cells["MIKTAR"].Value.ToString());
            }
            this.madentoplam.Text = string.Format("{0:n3}", madenmiktar);
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataSet dataSet2 = new DataSet();
            SqlCommand sqlCommand3 = new SqlCommand();
            sqlCommand3.Connection = ANAMENUForm.baglanti;
            sqlCommand3.CommandType = CommandType.Text;
            // The stones query also selects ADET, which the tasgrid ADET column shows. The sum
            // below, however, uses only MIKTAR.
            sqlCommand3.CommandText = " select PACKING1,ADET,MIKTAR,TAKIP from URUNMAMULDETAY ";
            sqlCommand3.CommandText = sqlCommand3.CommandText + " Where URUNKOD = @kod and PARTI = @parti and ISLEMTIP='STOK' ORDER by ID ";
            sqlCommand3.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
            sqlCommand3.Parameters.AddWithValue("@parti", this.partitxt.Text);
            new SqlDataAdapter(sqlCommand3).Fill(dataSet2);
            this.tasgrid.DataSource = dataSet2.Tables[0];
            double tasmiktar = 0.0;
            foreach (DataGridViewRow row in this.tasgrid.Rows)
            {
                // The cell is read as MIKTAR1 because that is the column's control name in
                // tasgrid, even though the column is bound to MIKTAR.
                if (row.Cells["MIKTAR1"].Value.ToString() != "")
                    tasmiktar += Convert.ToDouble(row.Cells["MIKTAR1"].Value.ToString());
            }
            this.tastoplam.Text = string.Format("{0:n3}", tasmiktar);
        }

        /// <summary>
        /// Shows, in isemrilbl, the total ADET of open HAVUZ orders (KAPALI = 'N') for the current
        /// product code. Clicking that label opens the matching detail dialog.
        /// </summary>
        private void isemri_stok_kontrol()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string uretimadet = "";
            // A SUM with no GROUP BY returns a single row, so Read succeeds. When no rows match
            // the value is NULL and ToString gives "". The label then shows only the prefix, and
            // "YOK" appears only for an exact "0".
            SqlCommand sqlCommand = new SqlCommand(" select SUM(ADET) as MIKTAR from HAVUZ " + " Where URUNKOD = @kod and KAPALI='N' ", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
                uretimadet = sqlDataReader["MIKTAR"].ToString();
            sqlDataReader.Close();
            if (uretimadet != "0")
            {
                this.isemrilbl.Text = "ÜRETİM: " + uretimadet.ToString();
            }
            else
            {
                this.isemrilbl.Text = "ÜRETİM: YOK ";
            }
        }

        /// <summary>
        /// Shows, in stoklbl, the stock balance for the product code, computed as the sum of AGIREN
        /// minus ACIKAN over its STOKDUR rows.
        /// </summary>
        private void stok_kontrol()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string stokmiktar = "";
            // As with the order sum, this aggregate yields one row. When no rows match the value
            // is NULL, which becomes "" rather than "YOK".
            SqlCommand sqlCommand = new SqlCommand("select sum(AGIREN-ACIKAN) as MIKTAR From STOKDUR" + " Where URUNKOD = @kod", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            if (sqlDataReader.Read())
            {
                stokmiktar = sqlDataReader["MIKTAR"].ToString();
            }
            else
            {
                stokmiktar = "YOK";
            }
            sqlDataReader.Close();
            // Only the exact text "0" turns into "STOK: YOK". Any other text, including "", is
            // shown after the prefix.
            if (stokmiktar != "0")
            {
                this.stoklbl.Text = "STOK: " + stokmiktar.ToString();
            }
            else
            {
                this.stoklbl.Text = "STOK: YOK ";
            }
        }

        /// <summary>
        /// Lets the keyboard drive the form. Return and Down move to the next control, Up moves to
        /// the previous one, and Escape closes the form. Navigation wraps at both ends and enters
        /// nested containers. The form's Enabled value is passed as tabStopOnly, so controls with
        /// TabStop false are skipped while the form is enabled.
        /// </summary>
        private void isemirekleform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            // Any key other than Escape stops here. Only Escape reaches the Close call.
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        /// <summary>
        /// Rewrites each typed character before the focused control gets it. Letters become upper
        /// case, letters are refused in the count and lot boxes, a comma becomes a period, and an
        /// apostrophe becomes a space. The replacements are sent with SendKeys as new keystrokes,
        /// so they pass through this handler again. A period or space passes through unchanged.
        /// </summary>
        private void isemirekleform_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character is upper-cased as a one-character string and the first character is
            // kept. For example, 'a' becomes 'A', and digits and symbols stay as they are.
            char[] charArray = e.KeyChar.ToString().ToUpper().ToCharArray();
            e.KeyChar = charArray[0];
            // Handled is set to IsLetter, so in these two boxes letters are dropped while digits,
            // the period and control keys still get through.
            if (this.ActiveControl == this.adettxt || this.ActiveControl == this.partitxt)
                e.Handled = char.IsLetter(e.KeyChar);
            // The comma is swallowed and a period is typed in its place, so decimal text always
            // uses a period in every box.
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
            // Any character other than an apostrophe ends the handler here. The apostrophe is
            // replaced with a space.
            if (e.KeyChar != '\'')
                return;
            e.Handled = true;
            SendKeys.Send(" ");
        }

        /// <summary>
        /// Runs before Shown. It sets the deadline and fills four pick lists: personnel from
        /// MUSTERI with category PERSONEL, customers whose category starts with MUSTERI or ALICI,
        /// ayar codes from GRAM_MILYEM, and workshop departments from ATOLYE_TANIMI. The empty
        /// catch hides any failure, so a later list can stay empty when an earlier query fails. The
        /// connection is left open when it returns.
        /// </summary>
        private void isemirekleform_Load(object sender, EventArgs e)
        {
            try
            {
                this.stoklbl.Text = "";
                this.isemrilbl.Text = "";
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The date passes through a dd/MM/yyyy string to drop the time of day. The parse
                // back uses the current culture.
                this.deadlinetxt.Value = Convert.ToDateTime(DateTime.Now.AddDays(21.0).ToString("dd/MM/yyyy"));
                DataTable dataTable = new DataTable();
                SqlCommand sqlCommand = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI ='PERSONEL'  order by KISAUNVAN", ANAMENUForm.baglanti);
                new SqlDataAdapter(sqlCommand).Fill(dataTable);
                foreach (DataRow row in dataTable.Rows)
                    this.personeltxt.Items.Add(row[0].ToString());
                // Clear removes the rows but keeps the table's columns. The next Fill therefore
                // adds its rows to the same schema.
                dataTable.Clear();
                // The same command object is reused with new text. It has no parameters, so
                // nothing needs clearing.
                sqlCommand.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%')   order by KISAUNVAN";
                new SqlDataAdapter(sqlCommand).Fill(dataTable);
                foreach (DataRow row in dataTable.Rows)
                    this.musteritxt.Items.Add(row[0].ToString());
                dataTable.Clear();
                SqlCommand sqlCommand1 = new SqlCommand(" Select KOD From GRAM_MILYEM ", ANAMENUForm.baglanti);
                new SqlDataAdapter(sqlCommand1).Fill(dataTable);
                // The table still carries the KISAUNVAN column from the earlier fills, so Fill
                // adds KOD as a second column. Reading the value by name rather than with row[0]
                // picks up the right field.
                foreach (DataRow row in dataTable.Rows)
                    this.ayartxt.Items.Add(row["KOD"].ToString());
                dataTable.Clear();
                // This reuses the first command, not sqlCommand1. Departments are limited to rows
                // whose DEPARTMAN is 'ATOLYE'.
                sqlCommand.CommandText = "Select KOD From ATOLYE_TANIMI Where DEPARTMAN = 'ATOLYE'";
                new SqlDataAdapter(sqlCommand).Fill(dataTable);
                foreach (DataRow row in dataTable.Rows)
                    this.departmantxt.Items.Add(row["KOD"].ToString());
                dataTable.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the department picker. When it returns Yes with a non-empty code, it copies the
        /// department code and its responsible person into the two boxes. F2 in the department box
        /// also runs this handler.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            atolyerehform atolyerehform = new atolyerehform();
            // The picker's result values are read from the picker instance after ShowDialog
            // returns.
            if (atolyerehform.ShowDialog() == DialogResult.Yes && atolyerehform.akod != "")
            {
                this.departmantxt.Text = atolyerehform.akod;
                this.personeltxt.Text = atolyerehform.ayetkili;
            }
            this.departmantxt.Focus();
        }

        /// <summary>
        /// Leave handler of the product code box, also called directly from Shown. It trims the
        /// code, insists on an order type, and then loads the model by type. For UM.URUN_MAMUL it
        /// reads URUNMAMUL for the picture and BOY. For GM.GRAM_MAMUL it reads GRAMMAMUL for
        /// descriptions, category fields, measures, ayar and BOY. Both branches then reload the
        /// mold grid from KALIP and the feature grid from OZELLIK_EKLE for that code and BOY. Any
        /// other type text loads nothing, but the stock labels are still refreshed.
        /// </summary>
        public void modeltxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty code skips all loading and the stock refresh. Leaving an empty box is
                // therefore silent.
                if (this.urunkodtxt.Text != "")
                {
                    this.urunkodtxt.Text = this.urunkodtxt.Text.Trim();
                    // The type decides which table holds the model. Without a type the user is
                    // sent back to the type box.
                    if (this.turtxt.Text == "")
                    {
                        int num1 = (int)MessageBox.Show("tür seçilmemiş, kontrol ediniz", "BİLGİ");
                        this.turtxt.Focus();
                    }
                    else if (this.turtxt.Text == "UM.URUN_MAMUL")
                    {
                        // The connection is closed here and opened only after the command is set
                        // up, so the count query always starts on a freshly opened connection.
                        ANAMENUForm.baglanti.Close();
                        SqlCommand sqlCommand1 = new SqlCommand();
                        sqlCommand1.CommandType = CommandType.Text;
                        sqlCommand1.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Open();
                        sqlCommand1.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @kod";
                        sqlCommand1.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                        // COUNT(*) comes back as an int, so the cast is exact. When the count is
                        // zero the product is unknown, and the else branch clears the fields.
                        if ((int)sqlCommand1.ExecuteScalar() > 0)
                        {
                            SqlCommand sqlCommand2 = new SqlCommand("Select KOD,BOY From URUNMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                            sqlCommand2.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                            // The reader is never closed directly. Closing the connection just
                            // below ends it, so the KALIP query does not meet a reader that is
                            // still open.
                            SqlDataReader sqlDataReader1 = sqlCommand2.ExecuteReader();
                            if (sqlDataReader1.Read())
                            {
                                // Model pictures are looked up as <resimpath>\MODEL\<KOD>.jpg.
                                // Image.FromFile keeps the file open for as long as the image is
                                // in use.
                                string resimdosya = ANAMENUForm.resimpath + "\\MODEL\\" + sqlDataReader1["KOD"].ToString() + ".jpg";
                                if (File.Exists(resimdosya))
                                {
                                    this.resim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + sqlDataReader1["KOD"].ToString() + ".jpg");
                                }
                                else
                                {
                                    this.resim.Image = null;
                                    this.resim.Invalidate();
                                }
                                // BOY has to be read before the feature query, because that query
                                // filters OZELLIK_EKLE by KOD and this BOY value.
                                this.boytxt.Text = sqlDataReader1["BOY"].ToString();
                            }
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            DataTable dataTable1 = new DataTable();
                            // Every KALIP row for the code is loaded, so the mold list follows the
                            // product code alone, not the lot.
                            SqlDataAdapter kalipAdapter = new SqlDataAdapter("Select * From KALIP Where KOD = @kod", ANAMENUForm.baglanti);
                            kalipAdapter.SelectCommand.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                            kalipAdapter.Fill(dataTable1);
                            // Rows.Clear drops any molds added by hand before the product's molds
                            // are loaded.
                            this.kalipgrid.Rows.Clear();
                            foreach (DataRow row in dataTable1.Rows)
                            {
                                // The row count before Add is the index the new row will get. Both
                                // branches therefore fill the freshly added row, and the index-0
                                // branch is the same case for an empty grid.
                                int index = this.kalipgrid.RowCount;
                                if (index > 0)
                                {
                                    this.kalipgrid.Rows.Add();
                                    this.kalipgrid.Rows[index].Cells["ACIKLAMAX"].Value = row["ACIKLAMA"].ToString();
                                    this.kalipgrid.Rows[index].Cells["ADETI"].Value = row["ADET"].ToString();
                                }
                                else
                                {
                                    this.kalipgrid.Rows.Add();
                                    this.kalipgrid.Rows[0].Cells["ACIKLAMAX"].Value = row["ACIKLAMA"].ToString();
                                    this.kalipgrid.Rows[0].Cells["ADETI"].Value = row["ADET"].ToString();
                                }
                            }
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            DataSet dataSet = new DataSet();
                            // Features are matched on both the code and the BOY value just loaded.
                            // A model whose BOY is empty only matches OZELLIK_EKLE rows whose BOY
                            // is also empty.
                            SqlDataAdapter ozellikAdapter = new SqlDataAdapter("Select * From OZELLIK_EKLE Where KOD = @kod and BOY=@boy", ANAMENUForm.baglanti);
                            ozellikAdapter.SelectCommand.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                            ozellikAdapter.SelectCommand.Parameters.AddWithValue("@boy", this.boytxt.Text);
                            ozellikAdapter.Fill(dataSet);
                            // Existing feature rows, whether typed or reordered, are replaced by
                            // the stored ones.
                            this.model_grid.Rows.Clear();
                            foreach (DataRow row in dataSet.Tables[0].Rows)
                            {
                                int index = this.model_grid.RowCount;
                                if (index > 0)
                                {
                                    this.model_grid.Rows.Add();
                                    this.model_grid.Rows[index].Cells["ISLEM"].Value = row["ISLEM"].ToString();
                                    this.model_grid.Rows[index].Cells["BIRIM"].Value = row["BIRIM"].ToString();
                                    this.model_grid.Rows[index].Cells["ACIKLAMA"].Value = row["ACIKLAMA"].ToString();
                                }
                                else
                                {
                                    this.model_grid.Rows.Add();
                                    this.model_grid.Rows[0].Cells["ISLEM"].Value = row["ISLEM"].ToString();
                                    this.model_grid.Rows[0].Cells["BIRIM"].Value = row["BIRIM"].ToString();
                                    this.model_grid.Rows[0].Cells["ACIKLAMA"].Value = row["ACIKLAMA"].ToString();
                                }
                            }
                        }
                        else
                        {
                            // Unknown code: the message is shown, then the picture, the lot and
                            // the text and measure fields are cleared and focus returns to the
                            // code box. The mold and feature grids and the BOY box are left as
                            // they were.
                            int num1 = (int)MessageBox.Show("model bulunamadı, kontrol ediniz.");
                            this.resim.Image = null;
                            this.resim.Invalidate();
                            this.partitxt.Text = "";
                            this.acikla4txt.Text = "";
                            this.acikla5txt.Text = "";
                            this.acikla6txt.Text = "";
                            this.taslartxt.Text = "";
                            this.psadetxt.Text = "";
                            this.pcilatxt.Text = "";
                            this.pmihlamatxt.Text = "";
                            this.yuzuknotxt.Text = "";
                            this.kalinliktxt.Text = "";
                            this.genisliktxt.Text = "";
                            this.uzunluktxt.Text = "";
                            this.urunkodtxt.Focus();
                        }
                        // Closing here also ends any reader left open in this branch.
                        ANAMENUForm.baglanti.Close();
                    }
                    else if (this.turtxt.Text == "GM.GRAM_MAMUL")
                    {
                        ANAMENUForm.baglanti.Close();
                        SqlCommand sqlCommand1 = new SqlCommand();
                        sqlCommand1.CommandType = CommandType.Text;
                        sqlCommand1.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Open();
                        // The gram-product branch follows the same steps against GRAMMAMUL, but
                        // copies many more fields from the row it finds.
                        sqlCommand1.CommandText = "Select Count(*) From GRAMMAMUL Where KOD = @kod";
                        sqlCommand1.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                        if ((int)sqlCommand1.ExecuteScalar() > 0)
                        {
                            // The reader reads only the first matching row. If several GRAMMAMUL
                            // rows share a KOD, the rest are ignored.
                            SqlCommand sqlCommand2 = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                            sqlCommand2.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                            SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                            if (sqlDataReader.Read())
                            {
                                this.acikla4txt.Text = sqlDataReader["ACIKLAMA"].ToString();
                                this.acikla6txt.Text = sqlDataReader["ACIKLAMA4"].ToString();
                                // Builds the stones text from three columns. For MILYEM 585,
                                // ISDOVIZ 2.5 and AVERAJGRAM 3.1 it gives "(585 + 2.5 AVERAJ
                                // GRAM:3.1)".
                                this.taslartxt.Text = "(" + sqlDataReader["MILYEM"].ToString() + " + " + sqlDataReader["ISDOVIZ"].ToString() + " AVERAJ GRAM:" + sqlDataReader["AVERAJGRAM"].ToString() + ")";
                                this.markatxt.Text = sqlDataReader["MARKA"].ToString();
                                this.turutxt.Text = sqlDataReader["TUR"].ToString();
                                this.cinstxt.Text = sqlDataReader["CINS"].ToString();
                                this.ailetxt.Text = sqlDataReader["AILE"].ToString();
                                // Stored in the static averajgram, so the value outlives this form
                                // instance.
                                averajgram = sqlDataReader["AVERAJGRAM"].ToString();
                                this.psadetxt.Text = sqlDataReader["PSADE"].ToString();
                                this.pcilatxt.Text = sqlDataReader["PCILA"].ToString();
                                this.pmihlamatxt.Text = sqlDataReader["PMIHLAMA"].ToString();
                                this.yuzuknotxt.Text = sqlDataReader["YUZUKNO"].ToString();
                                this.kalinliktxt.Text = sqlDataReader["KALINLIK"].ToString();
                                this.genisliktxt.Text = sqlDataReader["GENISLIK"].ToString();
                                this.uzunluktxt.Text = sqlDataReader["UZUNLUK"].ToString();
                                // Loads ayar from the KASA column. button1_Click requires ayar for
                                // gram orders, so a gram model that has KASA filled passes that
                                // check without typing.
                                this.ayartxt.Text = sqlDataReader["KASA"].ToString();
                                this.boytxt.Text = sqlDataReader["BOY"].ToString();
                                // Copies the order type text into the type box on the size tab,
                                // which that tab's lookups filter by.
                                this.yturtxt.Text = this.turtxt.Text;
                                // Unlike the URUNMAMUL branch, the picture is found by the typed
                                // code rather than by the KOD value read from the database.
                                string resimdosya = ANAMENUForm.resimpath + "\\MODEL\\" + this.urunkodtxt.Text + ".jpg";
                                if (File.Exists(resimdosya))
                                {
                                    this.resim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.urunkodtxt.Text + ".jpg");
                                }
                                else
                                {
                                    this.resim.Image = null;
                                    this.resim.Invalidate();
                                }
                            }
                            // Close and reopen also ends the GRAMMAMUL reader above, which is
                            // never closed explicitly.
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            DataTable dataTable1 = new DataTable();
                            SqlDataAdapter kalipAdapter = new SqlDataAdapter("Select * From KALIP Where KOD = @kod", ANAMENUForm.baglanti);
                            kalipAdapter.SelectCommand.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                            kalipAdapter.Fill(dataTable1);
                            this.kalipgrid.Rows.Clear();
                            foreach (DataRow row in dataTable1.Rows)
                            {
                                int index = this.kalipgrid.RowCount;
                                if (index > 0)
                                {
                                    this.kalipgrid.Rows.Add();
                                    this.kalipgrid.Rows[index].Cells["ACIKLAMAX"].Value = row["ACIKLAMA"].ToString();
                                    this.kalipgrid.Rows[index].Cells["ADETI"].Value = row["ADET"].ToString();
                                }
                                else
                                {
                                    this.kalipgrid.Rows.Add();
                                    this.kalipgrid.Rows[0].Cells["ACIKLAMAX"].Value = row["ACIKLAMA"].ToString();
                                    this.kalipgrid.Rows[0].Cells["ADETI"].Value = row["ADET"].ToString();
                                }
                            }
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            DataSet dataSet = new DataSet();
                            this.model_grid.Rows.Clear();
                            // The query also selects BOY, but only ISLEM, BIRIM and ACIKLAMA are
                            // copied into the grid.
                            SqlCommand ozellikKomut = new SqlCommand("Select ISLEM,BIRIM,ACIKLAMA,BOY From OZELLIK_EKLE Where KOD = @kod and BOY=@boy", ANAMENUForm.baglanti);
                            ozellikKomut.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                            ozellikKomut.Parameters.AddWithValue("@boy", this.boytxt.Text);
                            new SqlDataAdapter(ozellikKomut).Fill(dataSet);
                            foreach (DataRow row in dataSet.Tables[0].Rows)
                            {
                                int index = this.model_grid.RowCount;
                                if (index > 0)
                                {
                                    this.model_grid.Rows.Add();
                                    this.model_grid.Rows[index].Cells["ISLEM"].Value = row["ISLEM"].ToString();
                                    this.model_grid.Rows[index].Cells["BIRIM"].Value = row["BIRIM"].ToString();
                                    this.model_grid.Rows[index].Cells["ACIKLAMA"].Value = row["ACIKLAMA"].ToString();
                                }
                                else
                                {
                                    this.model_grid.Rows.Add();
                                    this.model_grid.Rows[0].Cells["ISLEM"].Value = row["ISLEM"].ToString();
                                    this.model_grid.Rows[0].Cells["BIRIM"].Value = row["BIRIM"].ToString();
                                    this.model_grid.Rows[0].Cells["ACIKLAMA"].Value = row["ACIKLAMA"].ToString();
                                }
                            }
                        }
                        else
                        {
                            // The same reset as in the URUNMAMUL branch when the gram code is
                            // unknown.
                            int num1 = (int)MessageBox.Show("model bulunamadı, kontrol ediniz.");
                            this.resim.Image = null;
                            this.resim.Invalidate();
                            this.partitxt.Text = "";
                            this.acikla4txt.Text = "";
                            this.acikla5txt.Text = "";
                            this.acikla6txt.Text = "";
                            this.taslartxt.Text = "";
                            this.psadetxt.Text = "";
                            this.pcilatxt.Text = "";
                            this.pmihlamatxt.Text = "";
                            this.yuzuknotxt.Text = "";
                            this.kalinliktxt.Text = "";
                            this.genisliktxt.Text = "";
                            this.uzunluktxt.Text = "";
                            this.urunkodtxt.Focus();
                        }
                        ANAMENUForm.baglanti.Close();
                    }
                }
            }
            catch
            {
                // Any error while loading ends up here. The return skips the stock label refresh
                // below.
                int num = (int)MessageBox.Show("hatalı yada eksik işlem var, kontrol ediniz!");
                this.urunkodtxt.Focus();
                return;
            }
            // The stock and open-order labels are refreshed after each successful pass with a
            // non-empty code, including when the model was not found.
            if (this.urunkodtxt.Text != "")
            {
                this.stok_kontrol();
                this.isemri_stok_kontrol();
            }
        }

        /// <summary>
        /// Leave handler of the lot box, also called from Shown. When a URUNMAMUL row exists for
        /// the code and lot, it refreshes the production grids and then copies that lot's
        /// descriptions, label text, finished weight, category fields, stone prices and measures
        /// into the form. Otherwise it keeps focus on a non-empty lot. Errors show a message and
        /// refocus the lot box.
        /// </summary>
        public void uruntxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Both statics are cleared first, so a lot that is not found leaves the finished
                // weight empty for the save.
                isemirekleform.refresimtxt = "";
                isemirekleform.bitmisgram = "";
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand1 = new SqlCommand();
                sqlCommand1.CommandType = CommandType.Text;
                sqlCommand1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand1.CommandText = "Select Count(*) From URUNMAMUL Where KOD = @kod and PARTI =@parti";
                sqlCommand1.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                sqlCommand1.Parameters.AddWithValue("@parti", this.partitxt.Text);
                // Code and lot together have to match. A known code with an unknown lot goes to
                // the else branch.
                if ((int)sqlCommand1.ExecuteScalar() > 0)
                {
                    // uretim_yenile reopens the connection and leaves it open, and the reader
                    // below runs on that connection.
                    this.uretim_yenile();
                    SqlCommand sqlCommand2 = new SqlCommand("Select * From URUNMAMUL Where KOD = @kod and PARTI =@parti", ANAMENUForm.baglanti);
                    sqlCommand2.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                    sqlCommand2.Parameters.AddWithValue("@parti", this.partitxt.Text);
                    SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        // Lot rows use the columns ACIKLAMA1, ACIKLAMA2 and ACIKLAMA4, which are
                        // different from the ACIKLAMA columns read for gram models.
                        this.acikla4txt.Text = sqlDataReader["ACIKLAMA1"].ToString();
                        this.acikla5txt.Text = sqlDataReader["ACIKLAMA2"].ToString();
                        this.acikla6txt.Text = sqlDataReader["ACIKLAMA4"].ToString();
                        // The lot's label text is wrapped as "(" + ETIKET + ")_". For ETIKET "A12"
                        // it gives "(A12)_".
                        this.taslartxt.Text = "(" + sqlDataReader["ETIKET"].ToString() + ")_";
                        isemirekleform.bitmisgram = sqlDataReader["BITMISGRAM"].ToString();
                        this.markatxt.Text = sqlDataReader["MARKA"].ToString();
                        this.turutxt.Text = sqlDataReader["TUR"].ToString();
                        this.cinstxt.Text = sqlDataReader["CINS"].ToString();
                        this.ailetxt.Text = sqlDataReader["AILE"].ToString();
                        this.psadetxt.Text = sqlDataReader["PSADE"].ToString();
                        this.pcilatxt.Text = sqlDataReader["PCILA"].ToString();
                        this.pmihlamatxt.Text = sqlDataReader["PMIHLAMA"].ToString();
                        this.yuzuknotxt.Text = sqlDataReader["YUZUKNO"].ToString();
                        this.kalinliktxt.Text = sqlDataReader["KALINLIK"].ToString();
                        this.genisliktxt.Text = sqlDataReader["GENISLIK"].ToString();
                        this.uzunluktxt.Text = sqlDataReader["UZUNLUK"].ToString();
                        // The lot branch also copies the order type text into the size tab's type
                        // box.
                        this.yturtxt.Text = this.turtxt.Text;
                    }
                    sqlDataReader.Close();
                }
                else
                {
                    // An empty lot just returns, because empty lots are allowed. A lot that was
                    // typed but not found keeps the user in the lot box.
                    if (!(this.partitxt.Text != ""))
                        return;
                    this.partitxt.Focus();
                }
            }
            catch
            {
                // Any failure, such as a database error, shows the generic message and puts focus
                // back on the lot box.
                int num = (int)MessageBox.Show("hatalı yada eksik işlem var, kontrol ediniz!");
                this.partitxt.Focus();
            }
        }

        /// <summary>
        /// Saves the order. It checks the required fields, then writes a REFERANS row and builds
        /// refno, looks up the customer, takes the count from the size grid and inserts the HAVUZ
        /// header. It then copies an optional reference photo, reads back FISNO, sends an optional
        /// SMS, and writes the size, mold and feature child rows. If no order list form is open it
        /// shows one, and it closes this form at the end. Each step runs on the shared connection.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Stock flag for HAVUZ.STOK, taken from the stokok check box.
            string stokdurum = "";
            if (this.stokok.Checked)
                stokdurum = "Y";
            else
                stokdurum = "N";
            try
            {
                if (this.aciltxt.Checked)
                    isemirekleform.aacil = "Y";
                else
                    isemirekleform.aacil = "N";
                // The result is thrown away. The call exists so that an unreadable deadline throws
                // into the catch before anything is written.
                Convert.ToDateTime(this.deadlinetxt.Text);
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Connection = ANAMENUForm.baglanti;
                // The checks run in this order, and the first one that fails shows a message,
                // focuses its box and returns before any insert.
                if (this.departmantxt.Text == "")
                {
                    int num1 = (int)MessageBox.Show("departman boş geçilemez, kontrol ediniz...!!");
                    this.departmantxt.Focus();
                    return;
                }
                else if (this.personeltxt.Text == "")
                {
                    int num1 = (int)MessageBox.Show("Adı hanesi boş geçilemez, kontrol ediniz...!!");
                    this.personeltxt.Focus();
                    return;
                }
                else if (this.turtxt.Text == "")
                {
                    int num1 = (int)MessageBox.Show("ürün türü hanesi boş geçilemez, kontrol ediniz...!!");
                    this.turtxt.Focus();
                    return;
                }
                else if (this.turtxt.Text == "GM.GRAM_MAMUL" && this.ayartxt.Text == "")
                {
                    // Only gram orders need an ayar value. For UM.URUN_MAMUL an empty ayar is
                    // allowed.
                    int num1 = (int)MessageBox.Show("gramlı ürünlerde ayar girmek zorunludur, kontrol ediniz...!!");
                    this.ayartxt.Focus();
                    return;
                }
                else
                {
                    // The connection is opened only if it is closed. Earlier handlers may have
                    // left it open.
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        ANAMENUForm.baglanti.Open();
                    // Starts refno with today's date as six digits in the form yyMMdd.
                    isemirekleform.refno = DateTime.Now.Date.ToString("yyMMdd");
                    // kaynakno is the number of HAVUZ rows plus one. For 120 rows it is 121, and
                    // it is stored as KAYNAK on the REFERANS row.
                    sqlCommand.CommandText = "Select Count(*) +1 From HAVUZ";
                    int kaynakno = (int)sqlCommand.ExecuteScalar();
                    // Today's REFERANS count plus one becomes both the FISNO of the REFERANS row
                    // and the suffix of refno. With 3 rows today the suffix is 4.
                    sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int referansfisno = (int)sqlCommand.ExecuteScalar();
                    isemirekleform.refno = isemirekleform.refno + referansfisno.ToString();
                    // The REFERANS row is stamped with fixed department and description texts, and
                    // only the user is passed as a parameter.
                    sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@user,'" + isemirekleform.refno + "','" + referansfisno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','İŞ EMRİ EKLEME','ATÖLYE İŞLEMLERİ','" + kaynakno.ToString() + "')";
                    sqlCommand.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                    int num3 = (int)sqlCommand.ExecuteNonQuery();
                    // The command object is reused for the HAVUZ insert, so its parameter list is
                    // emptied first.
                    sqlCommand.Parameters.Clear();
                    string turkod = "";
                    // HAVUZ.TUR keeps only the first two characters of the type, so
                    // "UM.URUN_MAMUL" is stored as "UM". The type text must therefore be at least
                    // two characters long.
                    if (this.turtxt.Text != "")
                    {
                        turkod = this.turtxt.Text;
                        turkod = turkod.Substring(0, 2);
                    }
                    // The customer is matched on its short name. The first row found supplies the
                    // account code and the mobile number.
                    if (this.musteritxt.Text != "")
                    {
                        try
                        {
                            SqlCommand musteriKomut = new SqlCommand("Select * from MUSTERI Where KISAUNVAN= @unvan ", ANAMENUForm.baglanti);
                            musteriKomut.Parameters.AddWithValue("@unvan", this.musteritxt.Text);
                            SqlDataReader sqlDataReader = musteriKomut.ExecuteReader();
                            if (sqlDataReader.Read())
                            {
                                isemirekleform.musterikodu = sqlDataReader["CARIKODU"].ToString();
                                // This overwrites the phone box with the customer's stored CEPTEL.
                                // That stored value then decides below whether an SMS is sent.
                                this.cepteltxt.Text = sqlDataReader["CEPTEL"].ToString();
                            }
                            sqlDataReader.Close();
                        }
                        catch
                        {
                            // A failed lookup clears the account code. When no row matches, the
                            // static keeps its previous value.
                            isemirekleform.musterikodu = "";
                        }
                    }
                    string teslimtarihi = this.deadlinetxt.Text;
                    // When size rows exist, their counts replace the typed count. Rows with YADET
                    // 2 and 3 make the count "5". Each YADET must be integer text, otherwise the
                    // save fails into the catch.
                    if (this.olcugrid.RowCount > 0)
                    {
                        int toplamadet = 0;
                        // The grid has no add-row placeholder, so every row enumerated here is a
                        // real size row.
                        foreach (DataGridViewRow row in this.olcugrid.Rows)
                            toplamadet += Convert.ToInt32(row.Cells["YADET"].Value.ToString());
                        this.adettxt.Text = Convert.ToString(toplamadet);
                    }
                    // TASADET is written as the literal '0'. Every other column comes from a
                    // parameter of the same name.
                    sqlCommand.CommandText = "INSERT INTO HAVUZ(USERID,DEPARTMAN,PERSONEL,KIME,ACIKLA1,ACIKLA2,ACIKLA3,ADET,TTARIH,TUR,URUNKOD,PARTI,ACIKLA4,ACIKLA5,ACIKLA6,TASLAR,TASADET,BITGRAM,TARIH,SAAT,ACIL,REFNO,STOK,URUNTUR,URUNCINS,URUNAILE,URUNMARKA,PSADE,PCILA,PMIHLAMA,CARIKODU,YENIDEPARTMAN,YUZUKNO,UZUNLUK,KALINLIK,GENISLIK,MUSSIPARISNO,AYAR,CEPTEL,PIRLANTA,GARANTIBELGESI,KUTU)values (@USERID,@DEPARTMAN,@PERSONEL,@KIME,@ACIKLA1,@ACIKLA2,@ACIKLA3,@ADET,@TTARIH,@TUR,@URUNKOD,@PARTI,@ACIKLA4,@ACIKLA5,@ACIKLA6,@TASLAR,'0',@BITGRAM,@TARIH,@SAAT,@ACIL,@REFNO,@STOK,@URUNTUR,@URUNCINS,@URUNAILE,@URUNMARKA,@PSADE,@PCILA,@PMIHLAMA,@CARIKODU,@YENIDEPARTMAN,@YUZUKNO,@UZUNLUK,@KALINLIK,@GENISLIK,@MUSSIPARISNO,@AYAR,@CEPTEL,@PIRLANTA,@GARANTIBELGESI,@KUTU)";
                    sqlCommand.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                    sqlCommand.Parameters.AddWithValue("@DEPARTMAN", this.departmantxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PERSONEL", this.personeltxt.Text);
                    sqlCommand.Parameters.AddWithValue("@KIME", this.musteritxt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA1", this.acikla1txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA2", this.acikla2txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA3", this.acikla3txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ADET", this.adettxt.Text);
                    // The deadline text is cut by position: characters 6-9 are the year, 3-4 the
                    // month and 0-1 the day. Text laid out as dd.MM.yyyy becomes yyyyMMdd, and
                    // shorter text makes Substring throw.
                    sqlCommand.Parameters.AddWithValue("@TTARIH", teslimtarihi.Substring(6, 4) + teslimtarihi.Substring(3, 2) + teslimtarihi.Substring(0, 2));
                    sqlCommand.Parameters.AddWithValue("@TUR", turkod);
                    sqlCommand.Parameters.AddWithValue("@URUNKOD", this.urunkodtxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PARTI", this.partitxt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA4", this.acikla4txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA5", this.acikla5txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA6", this.acikla6txt.Text);
                    sqlCommand.Parameters.AddWithValue("@TASLAR", this.taslartxt.Text);
                    sqlCommand.Parameters.AddWithValue("@BITGRAM", isemirekleform.bitmisgram ?? "");
                    sqlCommand.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                    // SAAT uses the current culture's short time format.
                    sqlCommand.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
                    sqlCommand.Parameters.AddWithValue("@ACIL", isemirekleform.aacil ?? "");
                    sqlCommand.Parameters.AddWithValue("@REFNO", isemirekleform.refno ?? "");
                    sqlCommand.Parameters.AddWithValue("@STOK", stokdurum);
                    sqlCommand.Parameters.AddWithValue("@URUNTUR", this.turutxt.Text);
                    sqlCommand.Parameters.AddWithValue("@URUNCINS", this.cinstxt.Text);
                    sqlCommand.Parameters.AddWithValue("@URUNAILE", this.ailetxt.Text);
                    sqlCommand.Parameters.AddWithValue("@URUNMARKA", this.markatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PSADE", this.psadetxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PCILA", this.pcilatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PMIHLAMA", this.pmihlamatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@CARIKODU", isemirekleform.musterikodu ?? "");
                    // YENIDEPARTMAN comes from the logged-in session's department, not from the
                    // department box.
                    sqlCommand.Parameters.AddWithValue("@YENIDEPARTMAN", ANAMENUForm.departman ?? "");
                    sqlCommand.Parameters.AddWithValue("@YUZUKNO", this.yuzuknotxt.Text);
                    sqlCommand.Parameters.AddWithValue("@UZUNLUK", this.uzunluktxt.Text);
                    sqlCommand.Parameters.AddWithValue("@KALINLIK", this.kalinliktxt.Text);
                    sqlCommand.Parameters.AddWithValue("@GENISLIK", this.genisliktxt.Text);
                    sqlCommand.Parameters.AddWithValue("@MUSSIPARISNO", this.mussiparisnotxt.Text);
                    sqlCommand.Parameters.AddWithValue("@AYAR", this.ayartxt.Text);
                    sqlCommand.Parameters.AddWithValue("@CEPTEL", this.cepteltxt.Text);
                    // EditValue is "Y" or "N" text because of the designer's ValueChecked and
                    // ValueUnchecked settings. A null EditValue is sent as "".
                    sqlCommand.Parameters.AddWithValue("@PIRLANTA", ((DevExpress.XtraEditors.BaseEdit)this.pirlantachk).EditValue?.ToString() ?? "");
                    sqlCommand.Parameters.AddWithValue("@GARANTIBELGESI", ((DevExpress.XtraEditors.BaseEdit)this.garantibelgesitxt).EditValue?.ToString() ?? "");
                    sqlCommand.Parameters.AddWithValue("@KUTU", ((DevExpress.XtraEditors.BaseEdit)this.kututxt).EditValue?.ToString() ?? "");
                    int num5 = (int)sqlCommand.ExecuteNonQuery();
                    try
                    {
                        // The photo is copied only for orders without a product code, and it
                        // overwrites any file of the same name. Copy errors are swallowed so that
                        // the order still gets its child rows.
                        if (this.urunkodtxt.Text == "" && isemirekleform.referans_foto != "")
                            File.Copy(isemirekleform.referans_foto, ANAMENUForm.resimpath + "\\REFERANS\\" + isemirekleform.refno + ".JPG", true);
                    }
                    catch
                    {
                    }
                    // The fallback value 1 from the catch below becomes the FISNO of every child
                    // row.
                    int fisno = 0;
                    try
                    {
                        // The new order's FISNO is read back as the largest FISNO among this
                        // user's HAVUZ rows with this reference number, and
                        // every child row below is keyed by it. A failed query, or no row at all
                        // (a null cast to int throws), falls back to 1.
                        SqlCommand sqlCommand4 = new SqlCommand(" Select top 1 FISNO From HAVUZ Where REFNO = @refno and USERID = @user order by FISNO desc,TARIH desc,SAAT desc ", ANAMENUForm.baglanti);
                        sqlCommand4.Parameters.AddWithValue("@refno", isemirekleform.refno ?? "");
                        sqlCommand4.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                        fisno = (int)sqlCommand4.ExecuteScalar();
                    }
                    catch
                    {
                        fisno = 1;
                    }
                    try
                    {
                        // The SMS is attempted only when the phone box holds exactly ten
                        // characters. The country prefix 90 is added in front of it when the
                        // message is built.
                        if (this.cepteltxt.TextLength == 10)
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            // The SMS account fields come from the first PARAMETRE row. If there
                            // is no row they stay "".
                            SqlCommand sqlCommand4 = new SqlCommand("select * from PARAMETRE", ANAMENUForm.baglanti);
                            SqlDataReader sqlDataReader = sqlCommand4.ExecuteReader();
                            string smsHesap = "";
                            string smsKod = "";
                            string smsSifre = "";
                            string smsBaslik = "";
                            if (sqlDataReader.Read())
                            {
                                smsHesap = sqlDataReader["SMSHESAP"].ToString();
                                smsKod = sqlDataReader["SMSKOD"].ToString();
                                smsSifre = sqlDataReader["SMSSIFRE"].ToString();
                                smsBaslik = sqlDataReader["SMSBASLIK"].ToString();
                            }
                            sqlDataReader.Close();
                            string arg = "Turkce";
                            // The body is a single form field named data whose value is an XML
                            // message. It carries the account fields, the sender title, a text
                            // containing fisno, the number and the language word.
                            string postData = "data=<sms><kno>" + smsHesap + "</kno><kulad>" + smsKod + "</kulad><sifre>" + smsSifre + "</sifre><gonderen>" + smsBaslik + "</gonderen><mesaj>Sayın müşterimiz " + fisno.ToString() + " nolu siparişiniz açılmıştır..(sms iptali için https://bit.ly/3i2DtAm,)</mesaj><numaralar>90" + this.cepteltxt.Text + "</numaralar><tur>" + arg + "</tur></sms>";
                            // The text that XmlPost returns is shown in cevaptxt, and the next
                            // step decides on it.
                            this.cevaptxt.Text = this.XmlPost("https://panel.vatansms.com/panel/smsgonder1Npost.php", postData);
                            sqlDataReader.Close();
                            string gitti = "";
                            // A reply starting with "1" counts as sent. An empty reply makes
                            // Substring throw, and the catch below then skips the SMS log.
                            if (this.cevaptxt.Text.Substring(0, 1) == "1")
                            {
                                gitti = "Y";
                            }
                            else
                            {
                                gitti = "N";
                            }
                            // Each attempt is logged with the phone, a yyyyMMdd HH:mm:ss
                            // timestamp, the Y/N result and the user id.
                            SqlCommand smsKomut = new SqlCommand("INSERT INTO SMS(TEL,TARIH,GITTI,USERID)values(@tel,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','" + gitti + "',@userid) ", ANAMENUForm.baglanti);
                            smsKomut.Parameters.AddWithValue("@tel", this.cepteltxt.Text);
                            smsKomut.Parameters.AddWithValue("@userid", ANAMENUForm.userid ?? "");
                            int num7 = (int)smsKomut.ExecuteNonQuery();
                            if (gitti == "Y")
                            {
                                // The update has no WHERE clause, so the SMS counter drops by one
                                // on every PARAMETRE row for each message sent.
                                int num8 = (int)new SqlCommand("update PARAMETRE SET SMS = SMS-1", ANAMENUForm.baglanti).ExecuteNonQuery();
                            }
                        }
                    }
                    catch
                    {
                    }
                    // When there are size rows, each becomes a HAVUZOLCU row. Without them a
                    // single placeholder row is written with count '1' and the product TUR from
                    // turutxt.
                    if (this.olcugrid.RowCount > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        for (int index = 0; index < this.olcugrid.RowCount; ++index)
                        {
                            // FISNO is concatenated into the SQL as quoted text, while the cell
                            // values are passed as parameters.
                            SqlCommand olcuKomut = new SqlCommand("insert into HAVUZOLCU (FISNO,TUR,CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA)values ('" + fisno.ToString() + "',@tur,@cap,@olcu1,@olcu2,@olcu3,@adet,@aciklama)", ANAMENUForm.baglanti);
                            olcuKomut.Parameters.AddWithValue("@tur", this.olcugrid.Rows[index].Cells["TUR"].Value.ToString());
                            olcuKomut.Parameters.AddWithValue("@cap", this.olcugrid.Rows[index].Cells["CAP"].Value.ToString());
                            olcuKomut.Parameters.AddWithValue("@olcu1", this.olcugrid.Rows[index].Cells["OLCU1"].Value.ToString());
                            olcuKomut.Parameters.AddWithValue("@olcu2", this.olcugrid.Rows[index].Cells["OLCU2"].Value.ToString());
                            olcuKomut.Parameters.AddWithValue("@olcu3", this.olcugrid.Rows[index].Cells["OLCU3"].Value.ToString());
                            olcuKomut.Parameters.AddWithValue("@adet", this.olcugrid.Rows[index].Cells["YADET"].Value.ToString());
                            olcuKomut.Parameters.AddWithValue("@aciklama", this.olcugrid.Rows[index].Cells["YACIKLAMA"].Value.ToString());
                            int num7 = (int)olcuKomut.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // The placeholder row keeps CAP and the measures empty and carries the
                        // literal description 'ADET BİLGİSİ'.
                        SqlCommand olcuKomut = new SqlCommand("insert into HAVUZOLCU (FISNO,TUR,CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA)values ('" + fisno.ToString() + "',@tur,'','','','','1','ADET BİLGİSİ')", ANAMENUForm.baglanti);
                        olcuKomut.Parameters.AddWithValue("@tur", this.turutxt.Text);
                        int num7 = (int)olcuKomut.ExecuteNonQuery();
                    }
                    // Mold rows are copied as the grid currently shows them, whether they came
                    // from KALIP or were added by hand.
                    if (this.kalipgrid.RowCount > 0)
                    {
                        for (int index = 0; index < this.kalipgrid.RowCount; ++index)
                        {
                            SqlCommand kalipKomut = new SqlCommand("insert into HAVUZ_KALIP (FISNO,ACIKLAMA,ADET)values ('" + fisno.ToString() + "',@aciklama,@adet)", ANAMENUForm.baglanti);
                            kalipKomut.Parameters.AddWithValue("@aciklama", this.kalipgrid.Rows[index].Cells["ACIKLAMAX"].Value.ToString());
                            kalipKomut.Parameters.AddWithValue("@adet", this.kalipgrid.Rows[index].Cells["ADETI"].Value.ToString());
                            int num7 = (int)kalipKomut.ExecuteNonQuery();
                        }
                    }
                    // Feature rows are written in the order the grid shows them, so a reordering
                    // done with button5 or button6 is kept in the insert order.
                    if (this.model_grid.RowCount > 0)
                    {
                        for (int index = 0; index < this.model_grid.RowCount; ++index)
                        {
                            SqlCommand ozellikKomut = new SqlCommand("insert into HAVUZOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM)values ('" + fisno.ToString() + "',@islem,@aciklama,@birim)", ANAMENUForm.baglanti);
                            ozellikKomut.Parameters.AddWithValue("@islem", this.model_grid.Rows[index].Cells["ISLEM"].Value.ToString());
                            ozellikKomut.Parameters.AddWithValue("@aciklama", this.model_grid.Rows[index].Cells["ACIKLAMA"].Value.ToString());
                            ozellikKomut.Parameters.AddWithValue("@birim", this.model_grid.Rows[index].Cells["BIRIM"].Value.ToString());
                            int num7 = (int)ozellikKomut.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the exception text and keeps the form open. Rows written
                // before the failing step are not rolled back here.
                int num = (int)MessageBox.Show("hatalı yada eksik işlem var, kayıt işlemi yapılamadı!" + (ex == null ? null : ex.ToString()));
                this.departmantxt.Focus();
                return;
            }
            ANAMENUForm.baglanti.Close();
            // OpenForms is looked up by the form Name "isemriform". If no such form is open, a new
            // one is shown modally with Tag 3 before this form closes.
            if (Application.OpenForms["isemriform"] as isemriform == null)
            {
                isemriform isemriForm = new isemriform();
                isemriForm.Tag = 3;
                int num = (int)isemriForm.ShowDialog();
            }
            // The account code is cleared so that the next order does not inherit it.
            isemirekleform.musterikodu = "";
            this.Close();
        }

        /// <summary>
        /// Sends xmlData as UTF-8 bytes in an HTTP POST with a form-urlencoded content type, and
        /// returns the response bytes decoded as UTF-8. Network or HTTP errors reach the caller as
        /// exceptions.
        /// </summary>
        private string XmlPost(string PostAddress, string xmlData)
        {
            using (WebClient webClient = new WebClient())
            {
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] bytes = Encoding.UTF8.GetBytes(xmlData);
                return new string(Encoding.UTF8.GetChars(webClient.UploadData(PostAddress, "POST", bytes)));
            }
        }

        /// <summary>
        /// F2 in the product code box opens the product picker. The designer wires the _1 variant
        /// of this handler.
        /// </summary>
        private void urunkodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.hesapsec_Click(sender, (EventArgs)e);
        }

        /// <summary>
        /// F2 in the lot box opens the same picker as the product code box.
        /// </summary>
        private void partitxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.hesapsec_Click(sender, (EventArgs)e);
        }

        /// <summary>
        /// Opens the picker that matches the order type. The URUN_MAMUL picker returns a code and a
        /// lot through its static fields, and the GRAM_MAMUL picker returns only a code. With any
        /// other type no picker opens. Moving focus between the code and lot boxes can fire their
        /// Leave handlers, which is what loads the chosen product and lot.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            // The type text must match exactly, so a different type text opens no picker.
            if (this.turtxt.Text == "UM.URUN_MAMUL")
            {
                urunmamul_reh urunmamulReh = new urunmamul_reh();
                if (urunmamulReh.ShowDialog() == DialogResult.Yes)
                {
                    this.urunkodtxt.Text = urunmamul_reh.mamulkod;
                    this.partitxt.Text = urunmamul_reh.mamulparti;
                    this.partitxt.Focus();
                }
            }
            else if (this.turtxt.Text == "GM.GRAM_MAMUL")
            {
                // The gram picker supplies only a product code. The lot box keeps whatever it
                // held.
                grammamul_reh grammamulReh = new grammamul_reh();
                if (grammamulReh.ShowDialog() == DialogResult.Yes)
                    this.urunkodtxt.Text = grammamul_reh.altinkod;
            }
            // Focus ends in the code box in every case.
            this.urunkodtxt.Focus();
        }

        /// <summary>
        /// Shows the production and stones grids only for UM.URUN_MAMUL and hides them for any
        /// other type. InitializeComponent wires it to both TextChanged and Leave of the type box.
        /// </summary>
        private void turtxt_TextChanged(object sender, EventArgs e)
        {
            if (this.turtxt.Text == "UM.URUN_MAMUL")
            {
                this.uretimgrid.Visible = true;
                this.tasgrid.Visible = true;
            }
            else
            {
                this.uretimgrid.Visible = false;
                this.tasgrid.Visible = false;
            }
        }

        /// <summary>
        /// An urgent order moves the deadline to today plus 2 days. Clearing urgency sets today
        /// plus 10 days, not the 21-day default that Load sets.
        /// </summary>
        private void aciltxt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.aciltxt.Checked)
            {
                // Setting Text makes the picker parse the string. The "d" format gives the current
                // culture's short date, the same as ToShortDateString in the else branch.
                this.deadlinetxt.Text = DateTime.Now.AddDays(2.0).ToString("d");
            }
            else
            {
                DateTimePicker local = this.deadlinetxt;
                DateTime now = DateTime.Now;
                string shortDateString = now.AddDays(10.0).ToShortDateString();
                local.Text = shortDateString;
            }
        }

        /// <summary>
        /// On leaving a non-empty department box, checks the code against ATOLYE_TANIMI and copies
        /// the department's YETKILI into the personnel box. An unknown code shows a message and
        /// keeps focus in the department box. Unlike the Load list, this check accepts any
        /// ATOLYE_TANIMI code, not only the workshop ones.
        /// </summary>
        private void departmantxt_Leave_1(object sender, EventArgs e)
        {
            if (!(this.departmantxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            sqlCommand1.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @kod";
            sqlCommand1.Parameters.AddWithValue("@kod", this.departmantxt.Text);
            // A count above zero means the code exists. The reader then fetches its first row.
            if ((int)sqlCommand1.ExecuteScalar() > 0)
            {
                SqlCommand sqlCommand2 = new SqlCommand("Select * From ATOLYE_TANIMI Where KOD = @kod", ANAMENUForm.baglanti);
                sqlCommand2.Parameters.AddWithValue("@kod", this.departmantxt.Text);
                SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                if (sqlDataReader.Read())
                    this.personeltxt.Text = sqlDataReader["YETKILI"].ToString();
            }
            else
            {
                int num = (int)MessageBox.Show("'" + this.departmantxt.Text + "' kodlu departman bulunamadı, kontrol ediniz");
                this.departmantxt.Focus();
            }
            // Closing the connection also ends the reader opened above.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Opens the customer picker and, on Yes, copies the picked short name from its static
        /// field. F2 in the customer box also runs this handler.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            musteri_reh musteriReh = new musteri_reh();
            if (musteriReh.ShowDialog() == DialogResult.Yes)
                this.musteritxt.Text = musteri_reh.musterikisaunvan;
            this.musteritxt.Focus();
        }

        /// <summary>
        /// F2 in the department box opens the department picker.
        /// </summary>
        private void departmantxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button2_Click(sender, (EventArgs)e);
        }

        /// <summary>
        /// F2 in the customer box opens the customer picker.
        /// </summary>
        private void musteritxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.button3_Click_1(sender, (EventArgs)e);
        }

        /// <summary>
        /// This is the handler the designer actually wires to the product code box's KeyDown.
        /// </summary>
        private void urunkodtxt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.hesapsec_Click(sender, (EventArgs)e);
        }

        /// <summary>
        /// This is the handler the designer actually wires to the lot box's KeyDown.
        /// </summary>
        private void partitxt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2)
                return;
            this.hesapsec_Click(sender, (EventArgs)e);
        }

        /// <summary>
        /// Checks on leaving that the deadline text parses as a date and returns focus to the
        /// picker if it does not.
        /// </summary>
        private void deadline_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dateTime = Convert.ToDateTime(this.deadlinetxt.Text);
            }
            catch
            {
                int num = (int)MessageBox.Show("Hatalı Tarih");
                this.deadlinetxt.Focus();
            }
        }

        /// <summary>
        /// Closes the shared connection when the form closes, so the next form opens its own
        /// session.
        /// </summary>
        private void isemirekleform_FormClosed(object sender, FormClosedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// On leaving a non-empty customer box, looks the short name up in MUSTERI. An unknown name
        /// can be created on the spot as an inactive customer. A known name loads its mobile number
        /// into the phone box. Finally it sets the stock flag: checked for no customer, unchecked
        /// otherwise.
        /// </summary>
        private void musteritxt_Leave(object sender, EventArgs e)
        {
            if (this.musteritxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand1 = new SqlCommand();
                sqlCommand1.CommandType = CommandType.Text;
                sqlCommand1.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                sqlCommand1.CommandText = "Select Count(*) From MUSTERI Where KISAUNVAN = @unvan";
                sqlCommand1.Parameters.AddWithValue("@unvan", this.musteritxt.Text);
                // A count below one means no customer has this short name.
                if ((int)sqlCommand1.ExecuteScalar() < 1)
                {
                    // Answering No keeps focus in the customer box and returns before the stock
                    // flag is touched.
                    if (MessageBox.Show("müşteri bulunamadı, şimdi açılsın istiyormusunuz?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // referans writes a REFERANS row and sets refno, and refno then becomes
                        // the new customer's CARIKODU.
                        this.referans();
                        // The customer row is inserted only when ANAMENUForm.sonuc is not "0".
                        if (ANAMENUForm.sonuc != "0")
                        {
                            // The command still carries @unvan from the count query, so the new
                            // row gets the typed short name. KATAGORI and ACTIVE are fixed texts.
                            sqlCommand1.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,KATAGORI,ACTIVE)values ('" + isemirekleform.refno + "',@unvan,'MUSTERI - hem ALINIR hem SATILIR-mal ve hizmet','N')";
                            int num = (int)sqlCommand1.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        this.musteritxt.Focus();
                        return;
                    }
                }
                else
                {
                    // The same command and @unvan parameter are reused to read the phone number of
                    // the existing customer.
                    sqlCommand1.CommandText = "Select CEPTEL From MUSTERI Where KISAUNVAN = @unvan";
                    SqlDataReader sqlDataReader = sqlCommand1.ExecuteReader();
                    if (sqlDataReader.Read())
                        this.cepteltxt.Text = sqlDataReader["CEPTEL"].ToString();
                    sqlDataReader.Close();
                }
                ANAMENUForm.baglanti.Close();
            }
            // An order without a customer counts as a stock order, so the flag follows whether the
            // box is empty.
            if (this.musteritxt.Text == "")
                this.stokok.Checked = true;
            else
                this.stokok.Checked = false;
        }

        /// <summary>
        /// Builds refno the same way the save handlers do, and writes a REFERANS row stamped with
        /// the customer-definition texts and an empty KAYNAK. It expects the caller to have the
        /// connection open.
        /// </summary>
        private void referans()
        {
            // The date prefix yyMMdd. The daily count suffix is added two lines below.
            isemirekleform.refno = DateTime.Now.Date.ToString("yyMMdd");
            // The suffix is today's REFERANS row count plus one, so creating a customer also uses
            // up one reference number of the day.
            SqlCommand sqlCommand1 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int referansfisno = (int)sqlCommand1.ExecuteScalar();
            isemirekleform.refno = isemirekleform.refno + referansfisno.ToString();
            // The @user parameter is added after the text is set. The command was built without
            // parameters, so there is no clash.
            sqlCommand1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@user,'" + isemirekleform.refno + "','" + referansfisno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','CARİ TANIMLAMA','CARİ İŞLEMLERİ','')";
            sqlCommand1.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            int num1 = (int)sqlCommand1.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs after Load. It fills the family, type, kind and brand lists from the AILE, TUR,
        /// CINS and MARKA tables. For a preset product code it replays the product and lot Leave
        /// handlers. It then applies the pinned INI defaults and finally the static customer name.
        /// </summary>
        private void isemirekleform_Shown(object sender, EventArgs e)
        {
            DataSet dataSet1 = new DataSet();
            // The connection may be open or closed here. SqlDataAdapter.Fill opens a closed
            // connection itself and puts it back in the closed state afterwards.
            SqlCommand sqlCommand = new SqlCommand("Select ACIKLAMA From AILE ", ANAMENUForm.baglanti);
            new SqlDataAdapter(sqlCommand).Fill(dataSet1);
            foreach (DataRow row in dataSet1.Tables[0].Rows)
                this.ailetxt.Items.Add(row[0].ToString());
            // DataSet.Clear empties every table but keeps its schema, so the next Fill reuses
            // Tables[0].
            dataSet1.Clear();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = "Select ACIKLAMA From TUR ";
            // Both the header product type box and the size tab's type box get the TUR list.
            new SqlDataAdapter(sqlCommand).Fill(dataSet1);
            foreach (DataRow row in dataSet1.Tables[0].Rows)
            {
                this.turutxt.Items.Add(row[0].ToString());
                this.yturtxt.Items.Add(row[0].ToString());
            }
            dataSet1.Clear();
            // Kind and brand use new DataSets. Their ACIKLAMA rows are read by position from
            // Tables[0].
            DataSet dataSet2 = new DataSet();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = "Select ACIKLAMA From CINS ";
            new SqlDataAdapter(sqlCommand).Fill(dataSet2);
            foreach (DataRow row in dataSet2.Tables[0].Rows)
                this.cinstxt.Items.Add(row[0].ToString());
            dataSet2.Clear();
            DataSet dataSet3 = new DataSet();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.CommandText = "Select ACIKLAMA From MARKA ";
            new SqlDataAdapter(sqlCommand).Fill(dataSet3);
            foreach (DataRow row in dataSet3.Tables[0].Rows)
                this.markatxt.Items.Add(row[0].ToString());
            dataSet3.Clear();
            if (this.urunkodtxt.Text != "")
            {
                // The Leave handlers are called directly with a null sender, product first and
                // then lot, the same order as tabbing through the boxes.
                this.modeltxt_Leave(null, e);
                this.uruntxt_Leave(null, e);
            }
            try
            {
                // Pinned defaults are read from FENSAZO.INI in the program folder. An empty value
                // means not pinned and hides that field's unpin button.
                isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
                rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                this.departmantxt.Text = rwIniFiles.ReadIni("", "ISEMRI_DEPARTMAN");
                this.personeltxt.Text = rwIniFiles.ReadIni("", "ISEMRI_PERSONEL");
                this.musteritxt.Text = rwIniFiles.ReadIni("", "ISEMRI_MUSTERI");
                // A pinned type is applied only when it is not empty, so an unpinned type keeps
                // whatever the box held. The other three keys overwrite their boxes even with "".
                string sabittur = rwIniFiles.ReadIni("", "ISEMRI_TUR");
                if (sabittur != "")
                    this.turtxt.Text = sabittur;
                // Each unpin button shows only while its box holds a value after reading the INI,
                // so it is visible when something is pinned.
                if (this.departmantxt.Text == "")
                    this.sabitle_departman.Visible = false;
                if (this.personeltxt.Text == "")
                    this.sabitle_personel.Visible = false;
                if (this.musteritxt.Text == "")
                    this.sabitle_musteri.Visible = false;
                if (this.turtxt.Text == "")
                    this.sabitle_tur.Visible = false;
            }
            catch
            {
            }
            // The static customer name is applied last, so it wins over the pinned customer.
            this.musteritxt.Text = isemirekleform.musteriadi;
        }

        /// <summary>
        /// Opens the stock detail dialog for the current product code. The code is passed through a
        /// static field set before ShowDialog.
        /// </summary>
        private void stoklbl_Click(object sender, EventArgs e)
        {
            isemri_stok isemriStok = new isemri_stok();
            // The static field has to be set before ShowDialog, because the dialog reads it from
            // the class rather than from the instance.
            isemri_stok.urunkodu = this.urunkodtxt.Text;
            int num = (int)isemriStok.ShowDialog();
        }

        /// <summary>
        /// Wired to a click on the open-order label isemrilbl. It opens the production-stock dialog
        /// for the current product code through that dialog's static field.
        /// </summary>
        private void label13_Click(object sender, EventArgs e)
        {
            isemri_uretim_stok isemriUretimStok = new isemri_uretim_stok();
            isemri_uretim_stok.urunkodu = this.urunkodtxt.Text;
            int num = (int)isemriUretimStok.ShowDialog();
        }

        /// <summary>
        /// Pins the current department into FENSAZO.INI under ISEMRI_DEPARTMAN, with an empty
        /// section name, and shows the unpin button. This menu is also attached to the brand box,
        /// where it still stores the department box's text.
        /// </summary>
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_DEPARTMAN", this.departmantxt.Text);
            this.sabitle_departman.Visible = true;
        }

        /// <summary>
        /// Pins the personnel name under ISEMRI_PERSONEL. The same menu is attached to the family
        /// box, and it still stores the personnel text from there.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_PERSONEL", this.personeltxt.Text);
            this.sabitle_personel.Visible = true;
        }

        /// <summary>
        /// Pins the customer name under ISEMRI_MUSTERI. The same menu is also attached to the
        /// product type and operation boxes.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_MUSTERI", this.musteritxt.Text);
            this.sabitle_musteri.Visible = true;
        }

        /// <summary>
        /// Unpins the department by writing an empty value. Shown treats an empty value as not
        /// pinned and hides this button.
        /// </summary>
        private void sabitle_departman_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_DEPARTMAN", "");
            this.sabitle_departman.Visible = false;
        }

        /// <summary>
        /// Unpins the personnel name by writing an empty value under ISEMRI_PERSONEL.
        /// </summary>
        private void sabitle_personel_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_PERSONEL", "");
            this.sabitle_personel.Visible = false;
        }

        /// <summary>
        /// Unpins the customer by writing an empty value under ISEMRI_MUSTERI.
        /// </summary>
        private void sabitle_musteri_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_MUSTERI", "");
            this.sabitle_musteri.Visible = false;
        }

        /// <summary>
        /// On leaving a non-empty diameter box, looks the value up in OLCU by CAP and fills the
        /// three measure boxes from the first match. An unknown value shows a message and keeps
        /// focus. The empty catch hides database errors.
        /// </summary>
        private void ycaptxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(this.ycaptxt.Text != ""))
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Only CAP is matched, not the type, so a diameter that appears under several
                // types takes its measures from whichever row the database returns first.
                SqlCommand sqlCommand = new SqlCommand("Select Count(*) From OLCU Where CAP = @deger", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@deger", this.ycaptxt.Text);
                if ((int)sqlCommand.ExecuteScalar() > 0)
                {
                    sqlCommand.CommandText = "Select * From OLCU Where CAP = @deger";
                    // The command is reused with its @deger parameter still attached. The count
                    // query's reader is already finished, so the same connection can run it.
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.yolcu1txt.Text = sqlDataReader["OLCU1"].ToString();
                        this.yolcu2txt.Text = sqlDataReader["OLCU2"].ToString();
                        this.yolcu3txt.Text = sqlDataReader["OLCU3"].ToString();
                    }
                    sqlDataReader.Close();
                }
                else
                {
                    // The connection is closed only on this path. On success it stays open.
                    int num = (int)MessageBox.Show("'" + this.ycaptxt.Text + "'  bulunamadı, kontrol ediniz");
                    this.ycaptxt.Focus();
                    ANAMENUForm.baglanti.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverse lookup from the first measure. A match fills the diameter and the other two
        /// measures from the first OLCU row whose OLCU1 equals the typed value.
        /// </summary>
        private void yolcu1txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(this.yolcu1txt.Text != ""))
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Select Count(*) From OLCU Where OLCU1 = @deger", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@deger", this.yolcu1txt.Text);
                if ((int)sqlCommand.ExecuteScalar() > 0)
                {
                    sqlCommand.CommandText = "Select * From OLCU Where OLCU1 = @deger";
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.ycaptxt.Text = sqlDataReader["CAP"].ToString();
                        this.yolcu2txt.Text = sqlDataReader["OLCU2"].ToString();
                        this.yolcu3txt.Text = sqlDataReader["OLCU3"].ToString();
                    }
                    sqlDataReader.Close();
                }
                else
                {
                    // After a failed OLCU1 lookup, focus goes to the diameter box rather than back
                    // to the first measure box.
                    int num = (int)MessageBox.Show("'" + this.yolcu1txt.Text + "'  bulunamadı, kontrol ediniz");
                    this.ycaptxt.Focus();
                    ANAMENUForm.baglanti.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The size lookups depend on a type, so entering the diameter box while the type box is
        /// empty sends focus back to the type box.
        /// </summary>
        private void ycaptxt_Enter(object sender, EventArgs e)
        {
            if (!(this.yturtxt.Text == ""))
                return;
            this.yturtxt.Focus();
        }

        /// <summary>
        /// On leaving a non-empty size type, reloads the diameter and the three measure lists from
        /// OLCU for that type. Empty measure values are skipped, and the lists are ordered by
        /// diameter.
        /// </summary>
        private void yturtxt_Leave(object sender, EventArgs e)
        {
            if (!(this.yturtxt.Text != ""))
                return;
            // Each list is cleared before reloading, so switching types never mixes the entries of
            // two types.
            this.ycaptxt.Items.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable = new DataTable();
            // The type is passed once as @tur, and the three later queries reuse the parameter by
            // keeping the same command.
            SqlCommand sqlCommand = new SqlCommand("Select CAP From OLCU  Where TUR= @tur order by TUR,CAP", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@tur", this.yturtxt.Text);
            new SqlDataAdapter(sqlCommand).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
                this.ycaptxt.Items.Add(row["CAP"].ToString());
            // After Clear the table keeps its CAP column, and each later Fill adds the new column
            // next to it. The loops therefore read each value by name.
            dataTable.Clear();
            this.yolcu1txt.Items.Clear();
            // The OLCU1<>'' filter also drops NULL values, since a comparison with NULL is not
            // true.
            sqlCommand.CommandText = "Select OLCU1 From OLCU Where TUR= @tur and OLCU1<>'' order by TUR,CAP";
            new SqlDataAdapter(sqlCommand).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
                this.yolcu1txt.Items.Add(row["OLCU1"].ToString());
            dataTable.Clear();
            this.yolcu2txt.Items.Clear();
            sqlCommand.CommandText = "Select OLCU2 From OLCU Where TUR= @tur and OLCU2<>'' order by TUR,CAP";
            new SqlDataAdapter(sqlCommand).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
                this.yolcu2txt.Items.Add(row["OLCU2"].ToString());
            dataTable.Clear();
            this.yolcu3txt.Items.Clear();
            sqlCommand.CommandText = "Select OLCU3 From OLCU Where TUR= @tur and OLCU3<>'' order by TUR,CAP";
            new SqlDataAdapter(sqlCommand).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
                this.yolcu3txt.Items.Add(row["OLCU3"].ToString());
            dataTable.Clear();
        }

        /// <summary>
        /// Same guard as the diameter box: the first measure needs a type first.
        /// </summary>
        private void yolcu1txt_Enter(object sender, EventArgs e)
        {
            if (!(this.yturtxt.Text == ""))
                return;
            this.yturtxt.Focus();
        }

        /// <summary>
        /// Same guard for the second measure.
        /// </summary>
        private void yolcu2txt_Enter(object sender, EventArgs e)
        {
            if (!(this.yturtxt.Text == ""))
                return;
            this.yturtxt.Focus();
        }

        /// <summary>
        /// Reverse lookup from the third measure. It fills the diameter and the first two measures
        /// from the first OLCU row whose OLCU3 matches, and an unknown value keeps focus here.
        /// </summary>
        private void yolcu3txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(this.yolcu3txt.Text != ""))
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Select Count(*) From OLCU Where OLCU3 = @deger", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@deger", this.yolcu3txt.Text);
                if ((int)sqlCommand.ExecuteScalar() > 0)
                {
                    sqlCommand.CommandText = "Select * From OLCU Where OLCU3 = @deger";
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.ycaptxt.Text = sqlDataReader["CAP"].ToString();
                        this.yolcu1txt.Text = sqlDataReader["OLCU1"].ToString();
                        this.yolcu2txt.Text = sqlDataReader["OLCU2"].ToString();
                    }
                    sqlDataReader.Close();
                }
                else
                {
                    int num = (int)MessageBox.Show("'" + this.yolcu3txt.Text + "'  bulunamadı, kontrol ediniz");
                    this.yolcu3txt.Focus();
                    ANAMENUForm.baglanti.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverse lookup from the second measure. It fills the diameter and the first and third
        /// measures, and an unknown value keeps focus here.
        /// </summary>
        private void yolcu2txt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(this.yolcu2txt.Text != ""))
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Select Count(*) From OLCU Where OLCU2 = @deger", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@deger", this.yolcu2txt.Text);
                if ((int)sqlCommand.ExecuteScalar() > 0)
                {
                    sqlCommand.CommandText = "Select * From OLCU Where OLCU2 = @deger";
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.ycaptxt.Text = sqlDataReader["CAP"].ToString();
                        this.yolcu1txt.Text = sqlDataReader["OLCU1"].ToString();
                        this.yolcu3txt.Text = sqlDataReader["OLCU3"].ToString();
                    }
                    sqlDataReader.Close();
                }
                else
                {
                    int num = (int)MessageBox.Show("'" + this.yolcu2txt.Text + "'  bulunamadı, kontrol ediniz");
                    this.yolcu2txt.Focus();
                    ANAMENUForm.baglanti.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same guard for the third measure.
        /// </summary>
        private void yolcu3txt_Enter(object sender, EventArgs e)
        {
            if (!(this.yturtxt.Text == ""))
                return;
            this.yturtxt.Focus();
        }

        /// <summary>
        /// Adds the typed size line to the size grid. A type and a count are required, and the
        /// other boxes may be empty. After adding, it clears every size input except the type, so
        /// several sizes of one type can be entered in a row.
        /// </summary>
        private void eklebtn_Click(object sender, EventArgs e)
        {
            // A missing type or a missing count shows a message and focuses the type box. The
            // count is checked only for emptiness, but the save handlers parse it as an integer,
            // so it must be a whole number.
            if (this.yturtxt.Text == "")
            {
                int num1 = (int)MessageBox.Show("tür girilmemiş , kontrol ediniz");
                this.yturtxt.Focus();
            }
            else if (this.yadettxt.Text == "")
            {
                int num1 = (int)MessageBox.Show("adet girilmemiş , kontrol ediniz");
                this.yturtxt.Focus();
            }
            else
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // The count before Add is the new row's index. The two branches below do the
                    // same thing and differ only in name for the empty-grid case.
                    int rowCount = this.olcugrid.RowCount;
                    if (rowCount > 0)
                    {
                        // Rows.Add works on this unbound grid because olcugrid has no DataSource.
                        this.olcugrid.Rows.Add();
                        this.olcugrid.Rows[rowCount].Cells["TUR"].Value = this.yturtxt.Text;
                        this.olcugrid.Rows[rowCount].Cells["CAP"].Value = this.ycaptxt.Text;
                        this.olcugrid.Rows[rowCount].Cells["OLCU1"].Value = this.yolcu1txt.Text;
                        this.olcugrid.Rows[rowCount].Cells["OLCU2"].Value = this.yolcu2txt.Text;
                        this.olcugrid.Rows[rowCount].Cells["OLCU3"].Value = this.yolcu3txt.Text;
                        this.olcugrid.Rows[rowCount].Cells["YADET"].Value = this.yadettxt.Text;
                        this.olcugrid.Rows[rowCount].Cells["YACIKLAMA"].Value = this.yaciklamatxt.Text;
                    }
                    else
                    {
                        this.olcugrid.Rows.Add();
                        this.olcugrid.Rows[rowCount].Cells["TUR"].Value = this.yturtxt.Text;
                        this.olcugrid.Rows[rowCount].Cells["CAP"].Value = this.ycaptxt.Text;
                        this.olcugrid.Rows[rowCount].Cells["OLCU1"].Value = this.yolcu1txt.Text;
                        this.olcugrid.Rows[rowCount].Cells["OLCU2"].Value = this.yolcu2txt.Text;
                        this.olcugrid.Rows[rowCount].Cells["OLCU3"].Value = this.yolcu3txt.Text;
                        this.olcugrid.Rows[rowCount].Cells["YADET"].Value = this.yadettxt.Text;
                        this.olcugrid.Rows[rowCount].Cells["YACIKLAMA"].Value = this.yaciklamatxt.Text;
                    }
                    // The diameter, measures, count and note are cleared, the type is kept, and
                    // focus returns to the diameter box for the next line.
                    this.yaciklamatxt.Text = "";
                    this.ycaptxt.Text = "";
                    this.yolcu1txt.Text = "";
                    this.yolcu2txt.Text = "";
                    this.yolcu3txt.Text = "";
                    this.yadettxt.Text = "";
                    this.ycaptxt.Focus();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// On entering the operation box, reloads its list from OZELLIK for the product type in
        /// turutxt. When the product type is empty the old list stays.
        /// </summary>
        private void islemtxt_Enter(object sender, EventArgs e)
        {
            if (!(this.turutxt.Text != ""))
                return;
            this.islemtxt.Items.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable = new DataTable();
            // Operations are filtered by the header product type turutxt, not by the size tab's
            // type.
            SqlCommand sqlCommand = new SqlCommand("Select ISLEM From OZELLIK  Where TUR= @tur order by ISLEM", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@tur", this.turutxt.Text);
            new SqlDataAdapter(sqlCommand).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
                this.islemtxt.Items.Add(row["ISLEM"].ToString());
            dataTable.Clear();
        }

        /// <summary>
        /// On leaving a non-empty operation, copies the description and unit of the first OZELLIK
        /// row with that product type and operation. If no row matches the boxes keep their text.
        /// </summary>
        private void islemtxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!(this.islemtxt.Text != ""))
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Select ACIKLAMA,BIRIM From OZELLIK  Where TUR= @tur and ISLEM=@islem order by ISLEM", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@tur", this.turutxt.Text);
                sqlCommand.Parameters.AddWithValue("@islem", this.islemtxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                // With no matching row the handler returns, and the description and unit keep
                // their previous text.
                if (!sqlDataReader.Read())
                    return;
                this.ozellikaciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                this.birimtxt.Text = sqlDataReader["BIRIM"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the chosen operation, unit and description as a feature row, then clears the three
        /// inputs and refocuses the operation box.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty operation ends the handler silently. A missing description shows a
                // message instead.
                if (!(this.islemtxt.Text != ""))
                    return;
                if (this.ozellikaciklamatxt.Text == "")
                {
                    int num = (int)MessageBox.Show("ölçü açıklama boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    this.ozellikaciklamatxt.Focus();
                }
                else
                {
                    // The count before Add gives the new row's index, the same pattern as the
                    // other grids.
                    int rowCount = this.model_grid.RowCount;
                    if (rowCount > 0)
                    {
                        this.model_grid.Rows.Add();
                        this.model_grid.Rows[rowCount].Cells["ISLEM"].Value = this.islemtxt.Text;
                        this.model_grid.Rows[rowCount].Cells["BIRIM"].Value = this.birimtxt.Text;
                        this.model_grid.Rows[rowCount].Cells["ACIKLAMA"].Value = this.ozellikaciklamatxt.Text;
                    }
                    else
                    {
                        this.model_grid.Rows.Add();
                        this.model_grid.Rows[0].Cells["ISLEM"].Value = this.islemtxt.Text;
                        this.model_grid.Rows[0].Cells["BIRIM"].Value = this.birimtxt.Text;
                        this.model_grid.Rows[0].Cells["ACIKLAMA"].Value = this.ozellikaciklamatxt.Text;
                    }
                    ANAMENUForm.baglanti.Close();
                    this.islemtxt.Text = "";
                    this.birimtxt.Text = "";
                    this.ozellikaciklamatxt.Text = "";
                    this.islemtxt.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the current feature row after confirmation. Only Yes deletes, while No and
        /// Cancel both keep the row.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (this.model_grid.RowCount <= 0)
                return;
            // CurrentRow is the row holding the current cell, and with FullRowSelect that is the
            // selected row.
            if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                this.model_grid.Rows.Remove(this.model_grid.CurrentRow);
            this.model_grid.Focus();
        }

        /// <summary>
        /// Removes the current size row after the same Yes/No/Cancel confirmation.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (this.olcugrid.RowCount <= 0)
                return;
            if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                this.olcugrid.Rows.Remove(this.olcugrid.CurrentRow);
            this.olcugrid.Focus();
        }

        /// <summary>
        /// Mirrors the header product type into the size tab's type box whenever the product type
        /// box is left.
        /// </summary>
        private void turutxt_Leave(object sender, EventArgs e)
        {
            this.yturtxt.Text = this.turutxt.Text;
        }

        /// <summary>
        /// Unpins the order type by writing an empty ISEMRI_TUR value and hides this button.
        /// </summary>
        private void sabitle_tur_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_TUR", "");
            this.sabitle_tur.Visible = false;
        }

        /// <summary>
        /// Pins the order type under ISEMRI_TUR from the type box's context menu and shows the
        /// unpin button.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            isemirekleform.RWIniFiles rwIniFiles = new isemirekleform.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "ISEMRI_TUR", this.turtxt.Text);
            this.sabitle_tur.Visible = true;
        }

        private void ayartxt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Splits the order into single pieces. It sums YADET over the size rows and saves that
        /// many separate orders, each with ADET '1' and its own REFERANS row, refno, FISNO and SMS
        /// attempt. Each piece gets one placeholder size row plus copies of every mold and feature
        /// row. With no size rows the count stays 0, so no order is written, yet the list form
        /// still opens and the form still closes.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            string stokdurum = "";
            int toplamadet = 0;
            // For sizes of 2 and 3 pieces the loop below runs five times, and the count box shows
            // 5.
            if (this.olcugrid.RowCount > 0)
            {
                foreach (DataGridViewRow row in this.olcugrid.Rows)
                    toplamadet += Convert.ToInt32(row.Cells["YADET"].Value.ToString());
                this.adettxt.Text = Convert.ToString(toplamadet);
            }
            // The validation runs again at the start of every pass. Only department and personnel
            // are checked, not the order type or ayar.
            for (int parca = 0; parca < toplamadet; ++parca)
            {
                // The stock flag is read again on each pass. It does not change between passes.
                if (this.stokok.Checked)
                    stokdurum = "Y";
                else
                    stokdurum = "N";
                try
                {
                    if (this.aciltxt.Checked)
                        isemirekleform.aacil = "Y";
                    else
                        isemirekleform.aacil = "N";
                    string text = this.deadlinetxt.Text;
                    Convert.ToDateTime(text);
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Connection = ANAMENUForm.baglanti;
                    // A failed check returns from the whole handler. It can only fail on the first
                    // pass, because the inputs do not change between passes.
                    if (this.departmantxt.Text == "")
                    {
                        int num1 = (int)MessageBox.Show("departman boş geçilemez, kontrol ediniz...!!");
                        this.departmantxt.Focus();
                        return;
                    }
                    if (this.personeltxt.Text == "")
                    {
                        int num1 = (int)MessageBox.Show("Adı hanesi boş geçilemez, kontrol ediniz...!!");
                        this.personeltxt.Focus();
                        return;
                    }
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // refno is rebuilt on each pass. Each pass has already added a REFERANS row,
                    // so the suffixes run on, for example 4, 5, 6 for three pieces.
                    isemirekleform.refno = DateTime.Now.Date.ToString("yyMMdd");
                    // kaynakno also grows by one per piece, because each pass inserts a HAVUZ row.
                    sqlCommand.CommandText = "Select Count(*) +1 From HAVUZ";
                    int kaynakno = (int)sqlCommand.ExecuteScalar();
                    sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int referansfisno = (int)sqlCommand.ExecuteScalar();
                    isemirekleform.refno = isemirekleform.refno + referansfisno.ToString();
                    sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@user,'" + isemirekleform.refno + "','" + referansfisno.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','İŞ EMRİ EKLEME','ATÖLYE İŞLEMLERİ','" + kaynakno.ToString() + "')";
                    sqlCommand.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                    int num2 = (int)sqlCommand.ExecuteNonQuery();
                    sqlCommand.Parameters.Clear();
                    string turkod = "";
                    if (this.turtxt.Text != "")
                    {
                        turkod = this.turtxt.Text;
                        turkod = turkod.Substring(0, 2);
                    }
                    // Customer lookup as in button1_Click. It fills the account code and the phone
                    // number on every pass.
                    if (this.musteritxt.Text != "")
                    {
                        try
                        {
                            SqlCommand musteriKomut = new SqlCommand("Select * from MUSTERI Where KISAUNVAN= @unvan ", ANAMENUForm.baglanti);
                            musteriKomut.Parameters.AddWithValue("@unvan", this.musteritxt.Text);
                            // This reader is not closed. The Close and Open just below end it
                            // before the HAVUZ insert.
                            SqlDataReader sqlDataReader = musteriKomut.ExecuteReader();
                            if (sqlDataReader.Read())
                            {
                                isemirekleform.musterikodu = sqlDataReader["CARIKODU"].ToString();
                                this.cepteltxt.Text = sqlDataReader["CEPTEL"].ToString();
                            }
                        }
                        catch
                        {
                            isemirekleform.musterikodu = "";
                        }
                    }
                    string teslimtarihi = this.deadlinetxt.Text;
                    // The reset is needed here because the customer reader above may still be open
                    // on this connection.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Compared with button1_Click, this insert writes ADET as the literal '1' and
                    // leaves out the PIRLANTA, GARANTIBELGESI and KUTU columns.
                    sqlCommand.CommandText = "INSERT INTO HAVUZ(USERID,DEPARTMAN,PERSONEL,KIME,ACIKLA1,ACIKLA2,ACIKLA3,ADET,TTARIH,TUR,URUNKOD,PARTI,ACIKLA4,ACIKLA5,ACIKLA6,TASLAR,TASADET,BITGRAM,TARIH,SAAT,ACIL,REFNO,STOK,URUNTUR,URUNCINS,URUNAILE,URUNMARKA,PSADE,PCILA,PMIHLAMA,CARIKODU,YENIDEPARTMAN,YUZUKNO,UZUNLUK,KALINLIK,GENISLIK,MUSSIPARISNO,AYAR,CEPTEL)values (@USERID,@DEPARTMAN,@PERSONEL,@KIME,@ACIKLA1,@ACIKLA2,@ACIKLA3,'1',@TTARIH,@TUR,@URUNKOD,@PARTI,@ACIKLA4,@ACIKLA5,@ACIKLA6,@TASLAR,'0',@BITGRAM,@TARIH,@SAAT,@ACIL,@REFNO,@STOK,@URUNTUR,@URUNCINS,@URUNAILE,@URUNMARKA,@PSADE,@PCILA,@PMIHLAMA,@CARIKODU,@YENIDEPARTMAN,@YUZUKNO,@UZUNLUK,@KALINLIK,@GENISLIK,@MUSSIPARISNO,@AYAR,@CEPTEL)";
                    sqlCommand.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                    sqlCommand.Parameters.AddWithValue("@DEPARTMAN", this.departmantxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PERSONEL", this.personeltxt.Text);
                    sqlCommand.Parameters.AddWithValue("@KIME", this.musteritxt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA1", this.acikla1txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA2", this.acikla2txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA3", this.acikla3txt.Text);
                    sqlCommand.Parameters.AddWithValue("@TTARIH", teslimtarihi.Substring(6, 4) + teslimtarihi.Substring(3, 2) + teslimtarihi.Substring(0, 2));
                    sqlCommand.Parameters.AddWithValue("@TUR", turkod);
                    sqlCommand.Parameters.AddWithValue("@URUNKOD", this.urunkodtxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PARTI", this.partitxt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA4", this.acikla4txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA5", this.acikla5txt.Text);
                    sqlCommand.Parameters.AddWithValue("@ACIKLA6", this.acikla6txt.Text);
                    sqlCommand.Parameters.AddWithValue("@TASLAR", this.taslartxt.Text);
                    sqlCommand.Parameters.AddWithValue("@BITGRAM", isemirekleform.bitmisgram ?? "");
                    sqlCommand.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                    sqlCommand.Parameters.AddWithValue("@SAAT", DateTime.Now.ToShortTimeString());
                    sqlCommand.Parameters.AddWithValue("@ACIL", isemirekleform.aacil ?? "");
                    sqlCommand.Parameters.AddWithValue("@REFNO", isemirekleform.refno ?? "");
                    sqlCommand.Parameters.AddWithValue("@STOK", stokdurum);
                    sqlCommand.Parameters.AddWithValue("@URUNTUR", this.turutxt.Text);
                    sqlCommand.Parameters.AddWithValue("@URUNCINS", this.cinstxt.Text);
                    sqlCommand.Parameters.AddWithValue("@URUNAILE", this.ailetxt.Text);
                    sqlCommand.Parameters.AddWithValue("@URUNMARKA", this.markatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PSADE", this.psadetxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PCILA", this.pcilatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@PMIHLAMA", this.pmihlamatxt.Text);
                    sqlCommand.Parameters.AddWithValue("@CARIKODU", isemirekleform.musterikodu ?? "");
                    sqlCommand.Parameters.AddWithValue("@YENIDEPARTMAN", ANAMENUForm.departman ?? "");
                    sqlCommand.Parameters.AddWithValue("@YUZUKNO", this.yuzuknotxt.Text);
                    sqlCommand.Parameters.AddWithValue("@UZUNLUK", this.uzunluktxt.Text);
                    sqlCommand.Parameters.AddWithValue("@KALINLIK", this.kalinliktxt.Text);
                    sqlCommand.Parameters.AddWithValue("@GENISLIK", this.genisliktxt.Text);
                    sqlCommand.Parameters.AddWithValue("@MUSSIPARISNO", this.mussiparisnotxt.Text);
                    sqlCommand.Parameters.AddWithValue("@AYAR", this.ayartxt.Text);
                    sqlCommand.Parameters.AddWithValue("@CEPTEL", this.cepteltxt.Text);
                    int num3 = (int)sqlCommand.ExecuteNonQuery();
                    // FISNO is read back per piece, so each piece's child rows point at that
                    // piece's own header.
                    int fisno = 0;
                    try
                    {
                        SqlCommand sqlCommand4 = new SqlCommand(" Select top 1 FISNO From HAVUZ Where REFNO = @refno and USERID = @user order by FISNO desc,TARIH desc,SAAT desc ", ANAMENUForm.baglanti);
                        sqlCommand4.Parameters.AddWithValue("@refno", isemirekleform.refno ?? "");
                        sqlCommand4.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                        fisno = (int)sqlCommand4.ExecuteScalar();
                    }
                    catch
                    {
                        fisno = 1;
                    }
                    try
                    {
                        // A ten-character phone box sends one SMS per piece, each naming that
                        // piece's FISNO.
                        if (this.cepteltxt.TextLength == 10)
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            SqlCommand sqlCommand4 = new SqlCommand("select * from PARAMETRE", ANAMENUForm.baglanti);
                            SqlDataReader sqlDataReader = sqlCommand4.ExecuteReader();
                            string smsHesap = "";
                            string smsKod = "";
                            string smsSifre = "";
                            string smsBaslik = "";
                            if (sqlDataReader.Read())
                            {
                                smsHesap = sqlDataReader["SMSHESAP"].ToString();
                                smsKod = sqlDataReader["SMSKOD"].ToString();
                                smsSifre = sqlDataReader["SMSSIFRE"].ToString();
                                smsBaslik = sqlDataReader["SMSBASLIK"].ToString();
                            }
                            string arg = "Turkce";
                            string postData = "data=<sms><kno>" + smsHesap + "</kno><kulad>" + smsKod + "</kulad><sifre>" + smsSifre + "</sifre><gonderen>" + smsBaslik + "</gonderen><mesaj>Sayın müşterimiz " + fisno.ToString() + " nolu siparişiniz açılmıştır..(sms iptali için https://bit.ly/3i2DtAm,)</mesaj><numaralar>90" + this.cepteltxt.Text + "</numaralar><tur>" + arg + "</tur></sms>";
                            this.cevaptxt.Text = this.XmlPost("https://panel.vatansms.com/panel/smsgonder1Npost.php", postData);
                            // The PARAMETRE reader is closed only after the post, which is why the
                            // post itself does not touch the database.
                            sqlDataReader.Close();
                            string gitti = "";
                            if (this.cevaptxt.Text.Substring(0, 1) == "1")
                            {
                                gitti = "Y";
                            }
                            else
                            {
                                gitti = "N";
                            }
                            SqlCommand smsKomut = new SqlCommand("INSERT INTO SMS(TEL,TARIH,GITTI,USERID)values(@tel,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','" + gitti + "',@userid) ", ANAMENUForm.baglanti);
                            smsKomut.Parameters.AddWithValue("@tel", this.cepteltxt.Text);
                            smsKomut.Parameters.AddWithValue("@userid", ANAMENUForm.userid ?? "");
                            int num5 = (int)smsKomut.ExecuteNonQuery();
                            if (gitti == "Y")
                            {
                                int num6 = (int)new SqlCommand("update PARAMETRE SET SMS = SMS-1", ANAMENUForm.baglanti).ExecuteNonQuery();
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Every piece gets the placeholder size row with count 1. The grid's size
                    // lines are not copied here.
                    SqlCommand sqlCommand5 = new SqlCommand("insert into HAVUZOLCU (FISNO,TUR,CAP,OLCU1,OLCU2,OLCU3,ADET,ACIKLAMA)values ('" + fisno.ToString() + "',@tur,'','','','','1','ADET BİLGİSİ')", ANAMENUForm.baglanti);
                    sqlCommand5.Parameters.AddWithValue("@tur", this.turutxt.Text);
                    int num7 = (int)sqlCommand5.ExecuteNonQuery();
                    // Each piece receives a full copy of the mold rows and the feature rows below.
                    if (this.kalipgrid.RowCount > 0)
                    {
                        for (int index = 0; index < this.kalipgrid.RowCount; ++index)
                        {
                            SqlCommand sqlCommand4 = new SqlCommand("insert into HAVUZ_KALIP (FISNO,ACIKLAMA,ADET)values ('" + fisno.ToString() + "',@aciklama,@adet)", ANAMENUForm.baglanti);
                            sqlCommand4.Parameters.AddWithValue("@aciklama", this.kalipgrid.Rows[index].Cells["ACIKLAMAX"].Value.ToString());
                            sqlCommand4.Parameters.AddWithValue("@adet", this.kalipgrid.Rows[index].Cells["ADETI"].Value.ToString());
                            int num5 = (int)sqlCommand4.ExecuteNonQuery();
                        }
                    }
                    if (this.model_grid.RowCount > 0)
                    {
                        for (int index = 0; index < this.model_grid.RowCount; ++index)
                        {
                            SqlCommand sqlCommand4 = new SqlCommand("insert into HAVUZOZELLIK_EKLE (FISNO,ISLEM,ACIKLAMA,BIRIM)values ('" + fisno.ToString() + "',@islem,@aciklama,@birim)", ANAMENUForm.baglanti);
                            sqlCommand4.Parameters.AddWithValue("@islem", this.model_grid.Rows[index].Cells["ISLEM"].Value.ToString());
                            sqlCommand4.Parameters.AddWithValue("@aciklama", this.model_grid.Rows[index].Cells["ACIKLAMA"].Value.ToString());
                            sqlCommand4.Parameters.AddWithValue("@birim", this.model_grid.Rows[index].Cells["BIRIM"].Value.ToString());
                            int num5 = (int)sqlCommand4.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The return here stops the loop, so the pieces after a failure are not
                    // written while the earlier ones stay.
                    int num = (int)MessageBox.Show("hatalı yada eksik işlem var, kayıt işlemi yapılamadı!" + (ex == null ? null : ex.ToString()));
                    this.departmantxt.Focus();
                    return;
                }
            }
            // The connection is closed after the last piece, then the list form is shown if needed
            // and this form closes.
            ANAMENUForm.baglanti.Close();
            if (Application.OpenForms["isemriform"] as isemriform == null)
            {
                isemriform isemriForm = new isemriform();
                isemriForm.Tag = 3;
                int num = (int)isemriForm.ShowDialog();
            }
            isemirekleform.musterikodu = "";
            this.Close();
        }

        /// <summary>
        /// Writes the typed phone into every MUSTERI row whose short name equals the customer box,
        /// as soon as the phone box is left with non-blank text.
        /// </summary>
        private void cepteltxt_Leave(object sender, EventArgs e)
        {
            // Trimmed length 0 means blank, so a blank phone leaves MUSTERI unchanged. The cast to
            // uint does not change this test.
            if ((uint)this.cepteltxt.Text.Trim().Length <= 0U)
                return;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            // The untrimmed text is stored, while only the check uses Trim.
            SqlCommand sqlCommand = new SqlCommand("UPDATE MUSTERI SET CEPTEL=@ceptel Where KISAUNVAN=@unvan", ANAMENUForm.baglanti);
            sqlCommand.Parameters.AddWithValue("@ceptel", this.cepteltxt.Text);
            sqlCommand.Parameters.AddWithValue("@unvan", this.musteritxt.Text);
            int num = (int)sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Lets the user pick a reference JPG. The path goes into referans_foto and the picture box
        /// shows the image. The empty catch hides errors such as an unreadable image.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
                openFileDialog.Filter = "(*.jpg)|*.jpg";
                // Cancelling keeps any earlier chosen path and picture.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                // The path is stored before the image loads, so it stays set even when loading the
                // picture fails.
                isemirekleform.referans_foto = openFileDialog.FileName;
                this.resim.Image = Image.FromFile(isemirekleform.referans_foto);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected feature row up one place. It does this by taking out the row above
        /// and reinserting it just below the selected row. For the selected index 3, row 2 is
        /// removed, the selected row slides to 2, the removed row goes back in at 3, and index 2 is
        /// reselected.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // A whole-row selection is required. Because the grid uses FullRowSelect,
                // selecting any cell selects its row.
                if (this.model_grid.RowCount <= 0 || this.model_grid.SelectedRows.Count <= 0)
                    return;
                // The position is taken from the first selected cell's row. With MultiSelect on,
                // that cell belongs to a single selected row.
                int index = this.model_grid.SelectedCells[0].OwningRow.Index;
                // The top row cannot move up, so the handler stops.
                if (index == 0)
                    return;
                DataGridViewRowCollection rows = this.model_grid.Rows;
                // The neighbour above is the row that actually moves. The selected row moves only
                // because the collection shifts.
                DataGridViewRow dataGridViewRow = rows[index - 1];
                rows.Remove(dataGridViewRow);
                dataGridViewRow.Frozen = false;
                // Inserting at the old index puts the neighbour directly below the selected row,
                // which now sits at index - 1.
                rows.Insert(index, dataGridViewRow);
                this.model_grid.ClearSelection();
                // The selection is cleared and set again so that the moved row stays highlighted
                // at its new index.
                this.model_grid.Rows[index - 1].Selected = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected feature row down one place by taking out the row below and
        /// reinserting it at the selected row's index. For the selected index 1 in four rows, row 2
        /// is removed and inserted at 1, which pushes the selected row to 2, and index 2 is
        /// reselected.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.model_grid.RowCount <= 0 || this.model_grid.SelectedRows.Count <= 0)
                    return;
                // Row count and index together detect the bottom row.
                int count = this.model_grid.Rows.Count;
                int index = this.model_grid.SelectedCells[0].OwningRow.Index;
                // The last row cannot move down, so the handler stops.
                if (index == count - 1)
                    return;
                DataGridViewRowCollection rows = this.model_grid.Rows;
                // The row below is the one removed and reinserted.
                DataGridViewRow dataGridViewRow = rows[index + 1];
                rows.Remove(dataGridViewRow);
                dataGridViewRow.Frozen = false;
                // Inserting the neighbour at the selected index pushes the selected row one step
                // down.
                rows.Insert(index, dataGridViewRow);
                this.model_grid.ClearSelection();
                this.model_grid.Rows[index + 1].Selected = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every key typed in the order type box replaces its text. 'G' gives "M.GRAM_MAMUL" and
        /// any other key gives "M.URUN_MAMUL", and focus then jumps to the product code box. The
        /// form's KeyPress runs first because KeyPreview is on, so a lowercase g has already become
        /// 'G' here.
        /// </summary>
        private void turtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The text is emptied before being set again, so TextChanged fires twice and the grid
            // visibility is worked out again each time.
            this.turtxt.Text = "";
            // The key is not marked as handled, so the control still processes the typed character
            // after this text is set.
            if (e.KeyChar == 'G')
            {
                this.turtxt.Text = "M.GRAM_MAMUL";
                this.urunkodtxt.Focus();
            }
            else
            {
                this.turtxt.Text = "M.URUN_MAMUL";
                this.urunkodtxt.Focus();
            }
        }

        /// <summary>
        /// Adds the typed mold and count as a mold row. It then clears the operation, unit and
        /// feature description boxes on the features tab and focuses the operation box, while the
        /// mold inputs keep their text.
        /// </summary>
        private void ekle_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty mold box ends the handler silently. A missing count shows a message
                // instead.
                if (!(this.kalipnotxt.Text != ""))
                    return;
                if (this.kalipadettxt.Text == "")
                {
                    int num = (int)MessageBox.Show("adet boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK);
                    this.kalipadettxt.Focus();
                }
                else
                {
                    // The count before Add gives the new row's index. Both branches fill that row.
                    int rowCount = this.kalipgrid.RowCount;
                    if (rowCount > 0)
                    {
                        this.kalipgrid.Rows.Add();
                        this.kalipgrid.Rows[rowCount].Cells["ACIKLAMAX"].Value = this.kalipnotxt.Text;
                        this.kalipgrid.Rows[rowCount].Cells["ADETI"].Value = this.kalipadettxt.Text;
                    }
                    else
                    {
                        this.kalipgrid.Rows.Add();
                        this.kalipgrid.Rows[rowCount].Cells["ACIKLAMAX"].Value = this.kalipnotxt.Text;
                        this.kalipgrid.Rows[rowCount].Cells["ADETI"].Value = this.kalipadettxt.Text;
                    }
                    // The connection close does not affect the grid, which is unbound.
                    ANAMENUForm.baglanti.Close();
                    // These clears and the focus target belong to the features tab, not to the
                    // mold inputs.
                    this.islemtxt.Text = "";
                    this.birimtxt.Text = "";
                    this.ozellikaciklamatxt.Text = "";
                    this.islemtxt.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the current mold row after confirmation. Only Yes deletes.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            if (this.kalipgrid.RowCount <= 0)
                return;
            if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                this.kalipgrid.Rows.Remove(this.kalipgrid.CurrentRow);
            this.kalipgrid.Focus();
        }

        /// <summary>
        /// On leaving the BOY box, reloads the feature grid from OZELLIK_EKLE for the current code
        /// and BOY. Features added or reordered by hand are discarded.
        /// </summary>
        private void boytxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // The grid is emptied before the query, so if the query fails the empty catch
                // leaves the grid empty.
                this.model_grid.Rows.Clear();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataSet dataSet = new DataSet();
                SqlCommand sqlCommand = new SqlCommand("Select ISLEM,BIRIM,ACIKLAMA,BOY From OZELLIK_EKLE Where KOD = @kod and BOY=@boy", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@kod", this.urunkodtxt.Text);
                sqlCommand.Parameters.AddWithValue("@boy", this.boytxt.Text);
                new SqlDataAdapter(sqlCommand).Fill(dataSet);
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    int index = this.model_grid.RowCount;
                    if (index > 0)
                    {
                        this.model_grid.Rows.Add();
                        this.model_grid.Rows[index].Cells["ISLEM"].Value = row["ISLEM"].ToString();
                        this.model_grid.Rows[index].Cells["BIRIM"].Value = row["BIRIM"].ToString();
                        this.model_grid.Rows[index].Cells["ACIKLAMA"].Value = row["ACIKLAMA"].ToString();
                    }
                    else
                    {
                        this.model_grid.Rows.Add();
                        this.model_grid.Rows[0].Cells["ISLEM"].Value = row["ISLEM"].ToString();
                        this.model_grid.Rows[0].Cells["BIRIM"].Value = row["BIRIM"].ToString();
                        this.model_grid.Rows[0].Cells["ACIKLAMA"].Value = row["ACIKLAMA"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the context menus and the
        /// tooltip, and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Beyond creating the controls, it does the wiring the handlers
        /// rely on. The product code and lot boxes call modeltxt_Leave and uruntxt_Leave on Leave.
        /// sakla calls button1_Click and simpleButton2 calls button7_Click. The open-order label
        /// calls label13_Click. The type box calls the TextChanged handler on both TextChanged and
        /// Leave. The three check editors store "Y" or "N". KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(isemirekleform));
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle28 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.personeltxt = new ComboBox();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.musteritxt = new ComboBox();
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.acikla1txt = new TextBox();
            this.label5 = new Label();
            this.acikla2txt = new TextBox();
            this.label6 = new Label();
            this.acikla3txt = new TextBox();
            this.adettxt = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.turtxt = new ComboBox();
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.label9 = new Label();
            this.urunkodtxt = new TextBox();
            this.partitxt = new TextBox();
            this.hesapsec = new Button();
            this.label10 = new Label();
            this.aciltxt = new CheckBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.acikla4txt = new TextBox();
            this.acikla5txt = new TextBox();
            this.taslartxt = new TextBox();
            this.resim = new PictureBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.departmantxt = new ComboBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.sabitleToolStripMenuItem = new ToolStripMenuItem();
            this.stoklbl = new Label();
            this.uretimgrid = new DataGridView();
            this.PACKING1 = new DataGridViewTextBoxColumn();
            this.MIKTAR = new DataGridViewTextBoxColumn();
            this.TAKIP = new DataGridViewTextBoxColumn();
            this.textBox2 = new TextBox();
            this.madentoplam = new TextBox();
            this.textBox1 = new TextBox();
            this.tastoplam = new TextBox();
            this.TAKIP1 = new DataGridViewTextBoxColumn();
            this.MIKTAR1 = new DataGridViewTextBoxColumn();
            this.ADET = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.tasgrid = new DataGridView();
            this.stokok = new CheckBox();
            this.toolTip1 = new ToolTip(this.components);
            this.pmihlamatxt = new TextBox();
            this.pcilatxt = new TextBox();
            this.psadetxt = new TextBox();
            this.acikla6txt = new TextBox();
            this.sabitle_musteri = new Button();
            this.sabitle_personel = new Button();
            this.sabitle_departman = new Button();
            this.textBox3 = new TextBox();
            this.markatxt = new ComboBox();
            this.cinstxt = new ComboBox();
            this.turutxt = new ComboBox();
            this.ailetxt = new ComboBox();
            this.islemtxt = new ComboBox();
            this.mussiparisnotxt = new TextBox();
            this.sabitle_tur = new Button();
            this.boytxt = new ComboBox();
            this.isemrilbl = new Label();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label48 = new Label();
            this.label13 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.groupBox1 = new GroupBox();
            this.pirlantachk = new DevExpress.XtraEditors.CheckEdit();
            this.ayartxt = new ComboBox();
            this.deadlinetxt = new DateTimePicker();
            this.label25 = new Label();
            this.cepteltxt = new TextBox();
            this.label24 = new Label();
            this.label21 = new Label();
            this.label30 = new Label();
            this.takimgrid = new ZeeUIUtility.DataGridViewEx();
            this.TAKIM = new DataGridViewTextBoxColumn();
            this.genisliktxt = new TextBox();
            this.kalinliktxt = new TextBox();
            this.uzunluktxt = new TextBox();
            this.yuzuknotxt = new TextBox();
            this.label61 = new Label();
            this.label62 = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage2 = new TabPage();
            this.button4 = new Button();
            this.yolcu1txt = new ComboBox();
            this.yolcu2txt = new ComboBox();
            this.yolcu3txt = new ComboBox();
            this.ycaptxt = new ComboBox();
            this.label20 = new Label();
            this.yaciklamatxt = new TextBox();
            this.label22 = new Label();
            this.eklebtn = new Button();
            this.label34 = new Label();
            this.label32 = new Label();
            this.label31 = new Label();
            this.label27 = new Label();
            this.yadettxt = new TextBox();
            this.yturtxt = new ComboBox();
            this.label23 = new Label();
            this.olcugrid = new DataGridView();
            this.TUR = new DataGridViewTextBoxColumn();
            this.CAP = new DataGridViewTextBoxColumn();
            this.OLCU1 = new DataGridViewTextBoxColumn();
            this.OLCU2 = new DataGridViewTextBoxColumn();
            this.OLCU3 = new DataGridViewTextBoxColumn();
            this.YADET = new DataGridViewTextBoxColumn();
            this.YACIKLAMA = new DataGridViewTextBoxColumn();
            this.tabPage3 = new TabPage();
            this.groupBox6 = new GroupBox();
            this.button6 = new Button();
            this.button5 = new Button();
            this.label42 = new Label();
            this.label36 = new Label();
            this.birimtxt = new TextBox();
            this.button20 = new Button();
            this.label33 = new Label();
            this.ozellikaciklamatxt = new TextBox();
            this.button22 = new Button();
            this.label35 = new Label();
            this.model_grid = new DataGridView();
            this.ISLEM = new DataGridViewTextBoxColumn();
            this.BIRIM = new DataGridViewTextBoxColumn();
            this.ACIKLAMA = new DataGridViewTextBoxColumn();
            this.tabPage1 = new TabPage();
            this.tabPage4 = new TabPage();
            this.button29 = new Button();
            this.label55 = new Label();
            this.kalipnotxt = new TextBox();
            this.kalipadettxt = new TextBox();
            this.kalipgrid = new DataGridView();
            this.ACIKLAMAX = new DataGridViewTextBoxColumn();
            this.ADETI = new DataGridViewTextBoxColumn();
            this.ekle = new Button();
            this.label54 = new Label();
            this.cevaptxt = new Label();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.garantibelgesitxt = new DevExpress.XtraEditors.CheckEdit();
            this.kututxt = new DevExpress.XtraEditors.CheckEdit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            ((ISupportInitialize)this.resim).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.uretimgrid).BeginInit();
            ((ISupportInitialize)this.tasgrid).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.pirlantachk.Properties).BeginInit();
            ((ISupportInitialize)this.takimgrid).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)this.olcugrid).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)this.model_grid).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)this.kalipgrid).BeginInit();
            ((ISupportInitialize)this.garantibelgesitxt.Properties).BeginInit();
            ((ISupportInitialize)this.kututxt.Properties).BeginInit();
            this.SuspendLayout();
            componentResourceManager.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.GreenYellow;
            this.label1.Name = "label1";
            this.personeltxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.personeltxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.personeltxt.ContextMenuStrip = this.contextMenuStrip2;
            this.personeltxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.personeltxt, "personeltxt");
            this.personeltxt.Name = "personeltxt";
            this.personeltxt.Sorted = true;
            this.toolTip1.SetToolTip(this.personeltxt, componentResourceManager.GetString("personeltxt.ToolTip"));
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[1]
            {
         (ToolStripItem) this.toolStripMenuItem1
            });
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            componentResourceManager.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            componentResourceManager.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.musteritxt.AllowDrop = true;
            this.musteritxt.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.musteritxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.musteritxt.ContextMenuStrip = this.contextMenuStrip3;
            this.musteritxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.musteritxt, "musteritxt");
            this.musteritxt.Name = "musteritxt";
            this.musteritxt.Sorted = true;
            this.toolTip1.SetToolTip(this.musteritxt, componentResourceManager.GetString("musteritxt.ToolTip"));
            this.musteritxt.KeyDown += new KeyEventHandler(this.musteritxt_KeyDown);
            this.musteritxt.Leave += new EventHandler(this.musteritxt_Leave);
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[1]
            {
         (ToolStripItem) this.toolStripMenuItem2
            });
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            componentResourceManager.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            componentResourceManager.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            componentResourceManager.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.GreenYellow;
            this.label2.Name = "label2";
            componentResourceManager.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.GreenYellow;
            this.label3.Name = "label3";
            componentResourceManager.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.GreenYellow;
            this.label4.Name = "label4";
            componentResourceManager.ApplyResources(this.acikla1txt, "acikla1txt");
            this.acikla1txt.Name = "acikla1txt";
            this.toolTip1.SetToolTip(this.acikla1txt, componentResourceManager.GetString("acikla1txt.ToolTip"));
            componentResourceManager.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.GreenYellow;
            this.label5.Name = "label5";
            componentResourceManager.ApplyResources(this.acikla2txt, "acikla2txt");
            this.acikla2txt.Name = "acikla2txt";
            componentResourceManager.ApplyResources(this.label6, "label6");
            this.label6.BackColor = Color.GreenYellow;
            this.label6.ForeColor = Color.Red;
            this.label6.Name = "label6";
            this.acikla3txt.ForeColor = Color.Red;
            componentResourceManager.ApplyResources(this.acikla3txt, "acikla3txt");
            this.acikla3txt.Name = "acikla3txt";
            this.toolTip1.SetToolTip(this.acikla3txt, componentResourceManager.GetString("acikla3txt.ToolTip"));
            componentResourceManager.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.toolTip1.SetToolTip(this.adettxt, componentResourceManager.GetString("adettxt.ToolTip"));
            componentResourceManager.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            componentResourceManager.ApplyResources(this.label8, "label8");
            this.label8.BackColor = Color.GreenYellow;
            this.label8.Name = "label8";
            this.turtxt.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.turtxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.turtxt.ContextMenuStrip = this.contextMenuStrip4;
            this.turtxt.FormattingEnabled = true;
            this.turtxt.Items.AddRange(new object[2]
            {
         componentResourceManager.GetString("turtxt.Items"),
         componentResourceManager.GetString("turtxt.Items1")
            });
            componentResourceManager.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.Name = "turtxt";
            this.toolTip1.SetToolTip(this.turtxt, componentResourceManager.GetString("turtxt.ToolTip"));
            this.turtxt.TextChanged += new EventHandler(this.turtxt_TextChanged);
            this.turtxt.KeyPress += new KeyPressEventHandler(this.turtxt_KeyPress);
            this.turtxt.Leave += new EventHandler(this.turtxt_TextChanged);
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[1]
            {
         (ToolStripItem) this.toolStripMenuItem3
            });
            this.contextMenuStrip4.Name = "contextMenuStrip1";
            componentResourceManager.ApplyResources(this.contextMenuStrip4, "contextMenuStrip4");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            componentResourceManager.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            componentResourceManager.ApplyResources(this.label9, "label9");
            this.label9.BackColor = Color.GreenYellow;
            this.label9.Name = "label9";
            componentResourceManager.ApplyResources(this.urunkodtxt, "urunkodtxt");
            this.urunkodtxt.Name = "urunkodtxt";
            this.toolTip1.SetToolTip(this.urunkodtxt, componentResourceManager.GetString("urunkodtxt.ToolTip"));
            this.urunkodtxt.KeyDown += new KeyEventHandler(this.urunkodtxt_KeyDown_1);
            this.urunkodtxt.Leave += new EventHandler(this.modeltxt_Leave);
            componentResourceManager.ApplyResources(this.partitxt, "partitxt");
            this.partitxt.Name = "partitxt";
            this.partitxt.KeyDown += new KeyEventHandler(this.partitxt_KeyDown_1);
            this.partitxt.Leave += new EventHandler(this.uruntxt_Leave);
            componentResourceManager.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.toolTip1.SetToolTip(this.hesapsec, componentResourceManager.GetString("hesapsec.ToolTip"));
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new EventHandler(this.hesapsec_Click);
            componentResourceManager.ApplyResources(this.label10, "label10");
            this.label10.BackColor = Color.GreenYellow;
            this.label10.Name = "label10";
            componentResourceManager.ApplyResources(this.aciltxt, "aciltxt");
            this.aciltxt.ForeColor = Color.Red;
            this.aciltxt.Name = "aciltxt";
            this.aciltxt.TabStop = false;
            this.toolTip1.SetToolTip(this.aciltxt, componentResourceManager.GetString("aciltxt.ToolTip"));
            this.aciltxt.UseVisualStyleBackColor = true;
            this.aciltxt.CheckedChanged += new EventHandler(this.aciltxt_CheckedChanged);
            componentResourceManager.ApplyResources(this.label11, "label11");
            this.label11.BackColor = SystemColors.ControlLightLight;
            this.label11.ForeColor = Color.Red;
            this.label11.Name = "label11";
            componentResourceManager.ApplyResources(this.label12, "label12");
            this.label12.BackColor = Color.GreenYellow;
            this.label12.Name = "label12";
            componentResourceManager.ApplyResources(this.acikla4txt, "acikla4txt");
            this.acikla4txt.Name = "acikla4txt";
            this.toolTip1.SetToolTip(this.acikla4txt, componentResourceManager.GetString("acikla4txt.ToolTip"));
            componentResourceManager.ApplyResources(this.acikla5txt, "acikla5txt");
            this.acikla5txt.Name = "acikla5txt";
            this.toolTip1.SetToolTip(this.acikla5txt, componentResourceManager.GetString("acikla5txt.ToolTip"));
            componentResourceManager.ApplyResources(this.taslartxt, "taslartxt");
            this.taslartxt.Name = "taslartxt";
            componentResourceManager.ApplyResources(this.resim, "resim");
            this.resim.Name = "resim";
            this.resim.TabStop = false;
            componentResourceManager.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.toolTip1.SetToolTip(this.button2, componentResourceManager.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            componentResourceManager.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click_1);
            this.departmantxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.departmantxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.departmantxt.ContextMenuStrip = this.contextMenuStrip1;
            this.departmantxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.departmantxt, "departmantxt");
            this.departmantxt.Name = "departmantxt";
            this.toolTip1.SetToolTip(this.departmantxt, componentResourceManager.GetString("departmantxt.ToolTip"));
            this.departmantxt.KeyDown += new KeyEventHandler(this.departmantxt_KeyDown);
            this.departmantxt.Leave += new EventHandler(this.departmantxt_Leave_1);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[1]
            {
         (ToolStripItem) this.sabitleToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            componentResourceManager.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.sabitleToolStripMenuItem.Name = "sabitleToolStripMenuItem";
            componentResourceManager.ApplyResources(this.sabitleToolStripMenuItem, "sabitleToolStripMenuItem");
            this.sabitleToolStripMenuItem.Click += new EventHandler(this.sabitleToolStripMenuItem_Click);
            componentResourceManager.ApplyResources(this.stoklbl, "stoklbl");
            this.stoklbl.BackColor = Color.Goldenrod;
            this.stoklbl.ForeColor = Color.White;
            this.stoklbl.Name = "stoklbl";
            this.stoklbl.Click += new EventHandler(this.stoklbl_Click);
            this.uretimgrid.AllowUserToAddRows = false;
            this.uretimgrid.AllowUserToDeleteRows = false;
            this.uretimgrid.BackgroundColor = SystemColors.Menu;
            this.uretimgrid.BorderStyle = BorderStyle.Fixed3D;
            gridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle1.BackColor = SystemColors.Control;
            gridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle1.ForeColor = SystemColors.WindowText;
            gridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.uretimgrid.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
            this.uretimgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.uretimgrid.ColumnHeadersVisible = false;
            this.uretimgrid.Columns.AddRange(new DataGridViewColumn[3]
            {
         (DataGridViewColumn) this.PACKING1,
         (DataGridViewColumn) this.MIKTAR,
         (DataGridViewColumn) this.TAKIP
            });
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle2.BackColor = SystemColors.Window;
            gridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle2.ForeColor = SystemColors.ControlText;
            gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.uretimgrid.DefaultCellStyle = gridViewCellStyle2;
            componentResourceManager.ApplyResources(this.uretimgrid, "uretimgrid");
            this.uretimgrid.Name = "uretimgrid";
            this.uretimgrid.ReadOnly = true;
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = SystemColors.Control;
            gridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle3.ForeColor = SystemColors.WindowText;
            gridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.uretimgrid.RowHeadersDefaultCellStyle = gridViewCellStyle3;
            this.uretimgrid.RowHeadersVisible = false;
            this.uretimgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.PACKING1.DataPropertyName = "PACKING1";
            componentResourceManager.ApplyResources(this.PACKING1, "PACKING1");
            this.PACKING1.Name = "PACKING1";
            this.PACKING1.ReadOnly = true;
            this.MIKTAR.DataPropertyName = "MIKTAR";
            gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle4.Format = "n3";
            this.MIKTAR.DefaultCellStyle = gridViewCellStyle4;
            componentResourceManager.ApplyResources(this.MIKTAR, "MIKTAR");
            this.MIKTAR.Name = "MIKTAR";
            this.MIKTAR.ReadOnly = true;
            this.TAKIP.DataPropertyName = "TAKIP";
            componentResourceManager.ApplyResources(this.TAKIP, "TAKIP");
            this.TAKIP.Name = "TAKIP";
            this.TAKIP.ReadOnly = true;
            componentResourceManager.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            componentResourceManager.ApplyResources(this.madentoplam, "madentoplam");
            this.madentoplam.Name = "madentoplam";
            componentResourceManager.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            componentResourceManager.ApplyResources(this.tastoplam, "tastoplam");
            this.tastoplam.Name = "tastoplam";
            this.TAKIP1.DataPropertyName = "TAKIP";
            componentResourceManager.ApplyResources(this.TAKIP1, "TAKIP1");
            this.TAKIP1.Name = "TAKIP1";
            this.TAKIP1.ReadOnly = true;
            this.MIKTAR1.DataPropertyName = "MIKTAR";
            gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle5.Format = "N3";
            this.MIKTAR1.DefaultCellStyle = gridViewCellStyle5;
            componentResourceManager.ApplyResources(this.MIKTAR1, "MIKTAR1");
            this.MIKTAR1.Name = "MIKTAR1";
            this.MIKTAR1.ReadOnly = true;
            this.ADET.DataPropertyName = "ADET";
            gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ADET.DefaultCellStyle = gridViewCellStyle6;
            componentResourceManager.ApplyResources(this.ADET, "ADET");
            this.ADET.Name = "ADET";
            this.ADET.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PACKING1";
            componentResourceManager.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.tasgrid.AllowUserToAddRows = false;
            this.tasgrid.BackgroundColor = SystemColors.Menu;
            this.tasgrid.BorderStyle = BorderStyle.Fixed3D;
            gridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle7.BackColor = SystemColors.Control;
            gridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle7.ForeColor = SystemColors.WindowText;
            gridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.tasgrid.ColumnHeadersDefaultCellStyle = gridViewCellStyle7;
            this.tasgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tasgrid.ColumnHeadersVisible = false;
            this.tasgrid.Columns.AddRange(new DataGridViewColumn[4]
            {
         (DataGridViewColumn) this.dataGridViewTextBoxColumn1,
         (DataGridViewColumn) this.ADET,
         (DataGridViewColumn) this.MIKTAR1,
         (DataGridViewColumn) this.TAKIP1
            });
            gridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle8.BackColor = SystemColors.Window;
            gridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle8.ForeColor = SystemColors.ControlText;
            gridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.tasgrid.DefaultCellStyle = gridViewCellStyle8;
            componentResourceManager.ApplyResources(this.tasgrid, "tasgrid");
            this.tasgrid.Name = "tasgrid";
            this.tasgrid.ReadOnly = true;
            gridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle9.BackColor = SystemColors.Control;
            gridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle9.ForeColor = SystemColors.WindowText;
            gridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.tasgrid.RowHeadersDefaultCellStyle = gridViewCellStyle9;
            this.tasgrid.RowHeadersVisible = false;
            this.tasgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            componentResourceManager.ApplyResources(this.stokok, "stokok");
            this.stokok.Checked = true;
            this.stokok.CheckState = CheckState.Checked;
            this.stokok.Name = "stokok";
            this.stokok.TabStop = false;
            this.toolTip1.SetToolTip(this.stokok, componentResourceManager.GetString("stokok.ToolTip"));
            this.stokok.UseVisualStyleBackColor = true;
            this.toolTip1.IsBalloon = true;
            componentResourceManager.ApplyResources(this.pmihlamatxt, "pmihlamatxt");
            this.pmihlamatxt.Name = "pmihlamatxt";
            this.pmihlamatxt.TabStop = false;
            this.toolTip1.SetToolTip(this.pmihlamatxt, componentResourceManager.GetString("pmihlamatxt.ToolTip"));
            componentResourceManager.ApplyResources(this.pcilatxt, "pcilatxt");
            this.pcilatxt.Name = "pcilatxt";
            this.pcilatxt.TabStop = false;
            this.toolTip1.SetToolTip(this.pcilatxt, componentResourceManager.GetString("pcilatxt.ToolTip"));
            componentResourceManager.ApplyResources(this.psadetxt, "psadetxt");
            this.psadetxt.Name = "psadetxt";
            this.psadetxt.TabStop = false;
            this.toolTip1.SetToolTip(this.psadetxt, componentResourceManager.GetString("psadetxt.ToolTip"));
            componentResourceManager.ApplyResources(this.acikla6txt, "acikla6txt");
            this.acikla6txt.Name = "acikla6txt";
            this.toolTip1.SetToolTip(this.acikla6txt, componentResourceManager.GetString("acikla6txt.ToolTip"));
            componentResourceManager.ApplyResources(this.sabitle_musteri, "sabitle_musteri");
            this.sabitle_musteri.Name = "sabitle_musteri";
            this.toolTip1.SetToolTip(this.sabitle_musteri, componentResourceManager.GetString("sabitle_musteri.ToolTip"));
            this.sabitle_musteri.UseVisualStyleBackColor = true;
            this.sabitle_musteri.Click += new EventHandler(this.sabitle_musteri_Click);
            componentResourceManager.ApplyResources(this.sabitle_personel, "sabitle_personel");
            this.sabitle_personel.Name = "sabitle_personel";
            this.toolTip1.SetToolTip(this.sabitle_personel, componentResourceManager.GetString("sabitle_personel.ToolTip"));
            this.sabitle_personel.UseVisualStyleBackColor = true;
            this.sabitle_personel.Click += new EventHandler(this.sabitle_personel_Click);
            componentResourceManager.ApplyResources(this.sabitle_departman, "sabitle_departman");
            this.sabitle_departman.Name = "sabitle_departman";
            this.toolTip1.SetToolTip(this.sabitle_departman, componentResourceManager.GetString("sabitle_departman.ToolTip"));
            this.sabitle_departman.UseVisualStyleBackColor = true;
            this.sabitle_departman.Click += new EventHandler(this.sabitle_departman_Click);
            componentResourceManager.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.toolTip1.SetToolTip(this.textBox3, componentResourceManager.GetString("textBox3.ToolTip"));
            this.markatxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.markatxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.markatxt.ContextMenuStrip = this.contextMenuStrip1;
            this.markatxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.markatxt, "markatxt");
            this.markatxt.Name = "markatxt";
            this.toolTip1.SetToolTip(this.markatxt, componentResourceManager.GetString("markatxt.ToolTip"));
            this.cinstxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cinstxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cinstxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.cinstxt, "cinstxt");
            this.cinstxt.Name = "cinstxt";
            this.toolTip1.SetToolTip(this.cinstxt, componentResourceManager.GetString("cinstxt.ToolTip"));
            this.turutxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.turutxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.turutxt.ContextMenuStrip = this.contextMenuStrip3;
            this.turutxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.turutxt, "turutxt");
            this.turutxt.Name = "turutxt";
            this.toolTip1.SetToolTip(this.turutxt, componentResourceManager.GetString("turutxt.ToolTip"));
            this.turutxt.Leave += new EventHandler(this.turutxt_Leave);
            this.ailetxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.ailetxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ailetxt.ContextMenuStrip = this.contextMenuStrip2;
            this.ailetxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.ailetxt, "ailetxt");
            this.ailetxt.Name = "ailetxt";
            this.toolTip1.SetToolTip(this.ailetxt, componentResourceManager.GetString("ailetxt.ToolTip"));
            this.islemtxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.islemtxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.islemtxt.ContextMenuStrip = this.contextMenuStrip3;
            this.islemtxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.islemtxt, "islemtxt");
            this.islemtxt.Name = "islemtxt";
            this.toolTip1.SetToolTip(this.islemtxt, componentResourceManager.GetString("islemtxt.ToolTip"));
            this.islemtxt.Enter += new EventHandler(this.islemtxt_Enter);
            this.islemtxt.Leave += new EventHandler(this.islemtxt_Leave);
            componentResourceManager.ApplyResources(this.mussiparisnotxt, "mussiparisnotxt");
            this.mussiparisnotxt.Name = "mussiparisnotxt";
            this.toolTip1.SetToolTip(this.mussiparisnotxt, componentResourceManager.GetString("mussiparisnotxt.ToolTip"));
            componentResourceManager.ApplyResources(this.sabitle_tur, "sabitle_tur");
            this.sabitle_tur.Name = "sabitle_tur";
            this.toolTip1.SetToolTip(this.sabitle_tur, componentResourceManager.GetString("sabitle_tur.ToolTip"));
            this.sabitle_tur.UseVisualStyleBackColor = true;
            this.sabitle_tur.Click += new EventHandler(this.sabitle_tur_Click);
            this.boytxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.boytxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.boytxt.BackColor = SystemColors.Info;
            this.boytxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.boytxt, "boytxt");
            this.boytxt.Name = "boytxt";
            this.toolTip1.SetToolTip(this.boytxt, componentResourceManager.GetString("boytxt.ToolTip"));
            this.boytxt.Leave += new EventHandler(this.boytxt_Leave);
            componentResourceManager.ApplyResources(this.isemrilbl, "isemrilbl");
            this.isemrilbl.BackColor = Color.DarkKhaki;
            this.isemrilbl.ForeColor = Color.Maroon;
            this.isemrilbl.Name = "isemrilbl";
            this.isemrilbl.Click += new EventHandler(this.label13_Click);
            componentResourceManager.ApplyResources(this.label46, "label46");
            this.label46.BackColor = Color.GreenYellow;
            this.label46.Name = "label46";
            componentResourceManager.ApplyResources(this.label47, "label47");
            this.label47.BackColor = Color.GreenYellow;
            this.label47.Name = "label47";
            componentResourceManager.ApplyResources(this.label48, "label48");
            this.label48.BackColor = Color.GreenYellow;
            this.label48.Name = "label48";
            componentResourceManager.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            componentResourceManager.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            componentResourceManager.ApplyResources(this.label16, "label16");
            this.label16.BackColor = Color.GreenYellow;
            this.label16.Name = "label16";
            componentResourceManager.ApplyResources(this.label17, "label17");
            this.label17.BackColor = Color.GreenYellow;
            this.label17.Name = "label17";
            componentResourceManager.ApplyResources(this.label18, "label18");
            this.label18.BackColor = Color.GreenYellow;
            this.label18.Name = "label18";
            componentResourceManager.ApplyResources(this.label19, "label19");
            this.label19.BackColor = Color.GreenYellow;
            this.label19.Name = "label19";
            this.groupBox1.Controls.Add(this.pirlantachk);
            this.groupBox1.Controls.Add(this.ayartxt);
            this.groupBox1.Controls.Add(this.deadlinetxt);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cepteltxt);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.mussiparisnotxt);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.stokok);
            this.groupBox1.Controls.Add(this.takimgrid);
            this.groupBox1.Controls.Add(this.departmantxt);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.aciltxt);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.pmihlamatxt);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.acikla3txt);
            this.groupBox1.Controls.Add(this.pcilatxt);
            this.groupBox1.Controls.Add(this.acikla2txt);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.markatxt);
            this.groupBox1.Controls.Add(this.acikla1txt);
            this.groupBox1.Controls.Add(this.psadetxt);
            this.groupBox1.Controls.Add(this.cinstxt);
            this.groupBox1.Controls.Add(this.musteritxt);
            this.groupBox1.Controls.Add(this.personeltxt);
            this.groupBox1.Controls.Add(this.turutxt);
            this.groupBox1.Controls.Add(this.ailetxt);
            this.groupBox1.Controls.Add(this.turtxt);
            this.groupBox1.Controls.Add(this.urunkodtxt);
            this.groupBox1.Controls.Add(this.partitxt);
            this.groupBox1.Controls.Add(this.hesapsec);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.stoklbl);
            this.groupBox1.Controls.Add(this.isemrilbl);
            this.groupBox1.Controls.Add(this.taslartxt);
            this.groupBox1.Controls.Add(this.acikla4txt);
            this.groupBox1.Controls.Add(this.acikla5txt);
            componentResourceManager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            componentResourceManager.ApplyResources(this.pirlantachk, "pirlantachk");
            this.pirlantachk.Name = "pirlantachk";
            this.pirlantachk.Properties.Caption = componentResourceManager.GetString("pirlantachk.Properties.Caption");
            this.pirlantachk.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.pirlantachk.Properties.ValueChecked = "Y";
            this.pirlantachk.Properties.ValueGrayed = "N";
            this.pirlantachk.Properties.ValueUnchecked = "N";
            this.pirlantachk.TabStop = false;
            this.ayartxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.ayartxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ayartxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.ayartxt, "ayartxt");
            this.ayartxt.Name = "ayartxt";
            this.ayartxt.Leave += new EventHandler(this.ayartxt_Leave);
            this.deadlinetxt.Format = DateTimePickerFormat.Short;
            componentResourceManager.ApplyResources(this.deadlinetxt, "deadlinetxt");
            this.deadlinetxt.Name = "deadlinetxt";
            this.deadlinetxt.Value = new DateTime(2017, 1, 13, 0, 0, 0, 0);
            this.deadlinetxt.Leave += new EventHandler(this.deadline_Leave);
            componentResourceManager.ApplyResources(this.label25, "label25");
            this.label25.BackColor = Color.GreenYellow;
            this.label25.Name = "label25";
            componentResourceManager.ApplyResources(this.cepteltxt, "cepteltxt");
            this.cepteltxt.Name = "cepteltxt";
            this.cepteltxt.Leave += new EventHandler(this.cepteltxt_Leave);
            componentResourceManager.ApplyResources(this.label24, "label24");
            this.label24.BackColor = Color.GreenYellow;
            this.label24.Name = "label24";
            componentResourceManager.ApplyResources(this.label21, "label21");
            this.label21.BackColor = Color.GreenYellow;
            this.label21.Name = "label21";
            componentResourceManager.ApplyResources(this.label30, "label30");
            this.label30.BackColor = Color.GreenYellow;
            this.label30.Name = "label30";
            ((DataGridView)this.takimgrid).AllowUserToDeleteRows = false;
            ((DataGridView)this.takimgrid).BackgroundColor = Color.White;
            ((DataGridView)this.takimgrid).BorderStyle = BorderStyle.Fixed3D;
            ((DataGridView)this.takimgrid).CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            ((DataGridView)this.takimgrid).ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            gridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle10.BackColor = SystemColors.Control;
            gridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle10.ForeColor = SystemColors.WindowText;
            gridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            ((DataGridView)this.takimgrid).ColumnHeadersDefaultCellStyle = gridViewCellStyle10;
            ((DataGridView)this.takimgrid).ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((DataGridView)this.takimgrid).ColumnHeadersVisible = false;
            ((DataGridView)this.takimgrid).Columns.AddRange(new DataGridViewColumn[1]
            {
         (DataGridViewColumn) this.TAKIM
            });
            gridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle11.BackColor = SystemColors.Window;
            gridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle11.ForeColor = SystemColors.ControlText;
            gridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            ((DataGridView)this.takimgrid).DefaultCellStyle = gridViewCellStyle11;
            ((DataGridView)this.takimgrid).EditMode = DataGridViewEditMode.EditOnEnter;
            componentResourceManager.ApplyResources(this.takimgrid, "takimgrid");
            ((DataGridView)this.takimgrid).MultiSelect = false;
            this.takimgrid.Name = "takimgrid";
            ((DataGridView)this.takimgrid).ReadOnly = true;
            gridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle12.BackColor = SystemColors.Control;
            gridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle12.ForeColor = SystemColors.WindowText;
            gridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            ((DataGridView)this.takimgrid).RowHeadersDefaultCellStyle = gridViewCellStyle12;
            ((DataGridView)this.takimgrid).RowHeadersVisible = false;
            this.TAKIM.DataPropertyName = "TAKIM";
            componentResourceManager.ApplyResources(this.TAKIM, "TAKIM");
            this.TAKIM.Name = "TAKIM";
            this.TAKIM.ReadOnly = true;
            componentResourceManager.ApplyResources(this.genisliktxt, "genisliktxt");
            this.genisliktxt.Name = "genisliktxt";
            componentResourceManager.ApplyResources(this.kalinliktxt, "kalinliktxt");
            this.kalinliktxt.Name = "kalinliktxt";
            componentResourceManager.ApplyResources(this.uzunluktxt, "uzunluktxt");
            this.uzunluktxt.Name = "uzunluktxt";
            componentResourceManager.ApplyResources(this.yuzuknotxt, "yuzuknotxt");
            this.yuzuknotxt.Name = "yuzuknotxt";
            componentResourceManager.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            componentResourceManager.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            componentResourceManager.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            componentResourceManager.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            componentResourceManager.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabPage2.BackColor = SystemColors.Menu;
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.yolcu1txt);
            this.tabPage2.Controls.Add(this.yolcu2txt);
            this.tabPage2.Controls.Add(this.yolcu3txt);
            this.tabPage2.Controls.Add(this.ycaptxt);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.yaciklamatxt);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.eklebtn);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.yadettxt);
            this.tabPage2.Controls.Add(this.yturtxt);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.olcugrid);
            componentResourceManager.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            componentResourceManager.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.yolcu1txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.yolcu1txt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.yolcu1txt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.yolcu1txt, "yolcu1txt");
            this.yolcu1txt.Name = "yolcu1txt";
            this.yolcu1txt.Enter += new EventHandler(this.yolcu1txt_Enter);
            this.yolcu1txt.Leave += new EventHandler(this.yolcu1txt_Leave);
            this.yolcu2txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.yolcu2txt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.yolcu2txt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.yolcu2txt, "yolcu2txt");
            this.yolcu2txt.Name = "yolcu2txt";
            this.yolcu2txt.Enter += new EventHandler(this.yolcu2txt_Enter);
            this.yolcu2txt.Leave += new EventHandler(this.yolcu2txt_Leave);
            this.yolcu3txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.yolcu3txt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.yolcu3txt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.yolcu3txt, "yolcu3txt");
            this.yolcu3txt.Name = "yolcu3txt";
            this.yolcu3txt.Enter += new EventHandler(this.yolcu3txt_Enter);
            this.yolcu3txt.Leave += new EventHandler(this.yolcu3txt_Leave);
            this.ycaptxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.ycaptxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ycaptxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.ycaptxt, "ycaptxt");
            this.ycaptxt.Name = "ycaptxt";
            this.ycaptxt.Enter += new EventHandler(this.ycaptxt_Enter);
            this.ycaptxt.Leave += new EventHandler(this.ycaptxt_Leave);
            componentResourceManager.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            componentResourceManager.ApplyResources(this.yaciklamatxt, "yaciklamatxt");
            this.yaciklamatxt.Name = "yaciklamatxt";
            componentResourceManager.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            componentResourceManager.ApplyResources(this.eklebtn, "eklebtn");
            this.eklebtn.Name = "eklebtn";
            this.eklebtn.UseVisualStyleBackColor = true;
            this.eklebtn.Click += new EventHandler(this.eklebtn_Click);
            componentResourceManager.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            componentResourceManager.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            componentResourceManager.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            componentResourceManager.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            componentResourceManager.ApplyResources(this.yadettxt, "yadettxt");
            this.yadettxt.Name = "yadettxt";
            this.yturtxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.yturtxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.yturtxt.FormattingEnabled = true;
            componentResourceManager.ApplyResources(this.yturtxt, "yturtxt");
            this.yturtxt.Name = "yturtxt";
            this.yturtxt.Leave += new EventHandler(this.yturtxt_Leave);
            componentResourceManager.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.olcugrid.AllowUserToAddRows = false;
            this.olcugrid.BackgroundColor = SystemColors.Menu;
            this.olcugrid.BorderStyle = BorderStyle.Fixed3D;
            this.olcugrid.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.olcugrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            gridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle13.BackColor = SystemColors.Control;
            gridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle13.ForeColor = SystemColors.WindowText;
            gridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.olcugrid.ColumnHeadersDefaultCellStyle = gridViewCellStyle13;
            this.olcugrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.olcugrid.ColumnHeadersVisible = false;
            this.olcugrid.Columns.AddRange(new DataGridViewColumn[7]
            {
         (DataGridViewColumn) this.TUR,
         (DataGridViewColumn) this.CAP,
         (DataGridViewColumn) this.OLCU1,
         (DataGridViewColumn) this.OLCU2,
         (DataGridViewColumn) this.OLCU3,
         (DataGridViewColumn) this.YADET,
         (DataGridViewColumn) this.YACIKLAMA
            });
            gridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle14.BackColor = SystemColors.Window;
            gridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle14.ForeColor = SystemColors.ControlText;
            gridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.olcugrid.DefaultCellStyle = gridViewCellStyle14;
            componentResourceManager.ApplyResources(this.olcugrid, "olcugrid");
            this.olcugrid.Name = "olcugrid";
            this.olcugrid.ReadOnly = true;
            gridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle15.BackColor = SystemColors.Control;
            gridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle15.ForeColor = SystemColors.WindowText;
            gridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            this.olcugrid.RowHeadersDefaultCellStyle = gridViewCellStyle15;
            this.olcugrid.RowHeadersVisible = false;
            this.olcugrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.TUR.DataPropertyName = "TUR";
            componentResourceManager.ApplyResources(this.TUR, "TUR");
            this.TUR.Name = "TUR";
            this.TUR.ReadOnly = true;
            this.CAP.DataPropertyName = "CAP";
            componentResourceManager.ApplyResources(this.CAP, "CAP");
            this.CAP.Name = "CAP";
            this.CAP.ReadOnly = true;
            this.OLCU1.DataPropertyName = "OLCU1";
            gridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU1.DefaultCellStyle = gridViewCellStyle16;
            componentResourceManager.ApplyResources(this.OLCU1, "OLCU1");
            this.OLCU1.Name = "OLCU1";
            this.OLCU1.ReadOnly = true;
            this.OLCU2.DataPropertyName = "OLCU2";
            gridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU2.DefaultCellStyle = gridViewCellStyle17;
            componentResourceManager.ApplyResources(this.OLCU2, "OLCU2");
            this.OLCU2.Name = "OLCU2";
            this.OLCU2.ReadOnly = true;
            this.OLCU3.DataPropertyName = "OLCU3";
            gridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.OLCU3.DefaultCellStyle = gridViewCellStyle18;
            componentResourceManager.ApplyResources(this.OLCU3, "OLCU3");
            this.OLCU3.Name = "OLCU3";
            this.OLCU3.ReadOnly = true;
            this.YADET.DataPropertyName = "YADET";
            gridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.YADET.DefaultCellStyle = gridViewCellStyle19;
            componentResourceManager.ApplyResources(this.YADET, "YADET");
            this.YADET.Name = "YADET";
            this.YADET.ReadOnly = true;
            this.YACIKLAMA.DataPropertyName = "YACIKLAMA";
            gridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.YACIKLAMA.DefaultCellStyle = gridViewCellStyle20;
            componentResourceManager.ApplyResources(this.YACIKLAMA, "YACIKLAMA");
            this.YACIKLAMA.Name = "YACIKLAMA";
            this.YACIKLAMA.ReadOnly = true;
            this.tabPage3.BackColor = SystemColors.Menu;
            this.tabPage3.Controls.Add(this.groupBox6);
            componentResourceManager.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Controls.Add(this.boytxt);
            this.groupBox6.Controls.Add(this.button5);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.birimtxt);
            this.groupBox6.Controls.Add(this.islemtxt);
            this.groupBox6.Controls.Add(this.button20);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.ozellikaciklamatxt);
            this.groupBox6.Controls.Add(this.button22);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.model_grid);
            componentResourceManager.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            componentResourceManager.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseMnemonic = false;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new EventHandler(this.button6_Click);
            componentResourceManager.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseMnemonic = false;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            componentResourceManager.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = Color.Red;
            this.label42.Name = "label42";
            componentResourceManager.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            componentResourceManager.ApplyResources(this.birimtxt, "birimtxt");
            this.birimtxt.Name = "birimtxt";
            this.birimtxt.ReadOnly = true;
            componentResourceManager.ApplyResources(this.button20, "button20");
            this.button20.Name = "button20";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new EventHandler(this.button20_Click);
            componentResourceManager.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            componentResourceManager.ApplyResources(this.ozellikaciklamatxt, "ozellikaciklamatxt");
            this.ozellikaciklamatxt.Name = "ozellikaciklamatxt";
            componentResourceManager.ApplyResources(this.button22, "button22");
            this.button22.Name = "button22";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new EventHandler(this.button22_Click);
            componentResourceManager.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            this.model_grid.AllowUserToAddRows = false;
            this.model_grid.AllowUserToDeleteRows = false;
            this.model_grid.BackgroundColor = Color.White;
            gridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle21.BackColor = SystemColors.Control;
            gridViewCellStyle21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle21.ForeColor = SystemColors.WindowText;
            gridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.model_grid.ColumnHeadersDefaultCellStyle = gridViewCellStyle21;
            this.model_grid.ColumnHeadersVisible = false;
            this.model_grid.Columns.AddRange(new DataGridViewColumn[3]
            {
         (DataGridViewColumn) this.ISLEM,
         (DataGridViewColumn) this.BIRIM,
         (DataGridViewColumn) this.ACIKLAMA
            });
            gridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle22.BackColor = SystemColors.Window;
            gridViewCellStyle22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle22.ForeColor = SystemColors.ControlText;
            gridViewCellStyle22.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle22.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            this.model_grid.DefaultCellStyle = gridViewCellStyle22;
            componentResourceManager.ApplyResources(this.model_grid, "model_grid");
            this.model_grid.Name = "model_grid";
            gridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle23.BackColor = SystemColors.Control;
            gridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle23.ForeColor = SystemColors.WindowText;
            gridViewCellStyle23.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle23.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            this.model_grid.RowHeadersDefaultCellStyle = gridViewCellStyle23;
            this.model_grid.RowHeadersVisible = false;
            this.model_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ISLEM.DataPropertyName = "ISLEM";
            componentResourceManager.ApplyResources(this.ISLEM, "ISLEM");
            this.ISLEM.Name = "ISLEM";
            this.ISLEM.ReadOnly = true;
            this.ISLEM.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.BIRIM.DataPropertyName = "BIRIM";
            componentResourceManager.ApplyResources(this.BIRIM, "BIRIM");
            this.BIRIM.Name = "BIRIM";
            this.BIRIM.ReadOnly = true;
            this.BIRIM.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ACIKLAMA.DataPropertyName = "ACIKLAMA";
            gridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ACIKLAMA.DefaultCellStyle = gridViewCellStyle24;
            componentResourceManager.ApplyResources(this.ACIKLAMA, "ACIKLAMA");
            this.ACIKLAMA.Name = "ACIKLAMA";
            this.ACIKLAMA.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.tabPage1.BackColor = SystemColors.Menu;
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.adettxt);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label59);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.kalinliktxt);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.genisliktxt);
            this.tabPage1.Controls.Add(this.acikla6txt);
            this.tabPage1.Controls.Add(this.label61);
            this.tabPage1.Controls.Add(this.label60);
            this.tabPage1.Controls.Add(this.textBox3);
            this.tabPage1.Controls.Add(this.yuzuknotxt);
            this.tabPage1.Controls.Add(this.uzunluktxt);
            componentResourceManager.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage4.BackColor = SystemColors.Menu;
            this.tabPage4.Controls.Add(this.button29);
            this.tabPage4.Controls.Add(this.label55);
            this.tabPage4.Controls.Add(this.kalipnotxt);
            this.tabPage4.Controls.Add(this.kalipadettxt);
            this.tabPage4.Controls.Add(this.kalipgrid);
            this.tabPage4.Controls.Add(this.ekle);
            this.tabPage4.Controls.Add(this.label54);
            componentResourceManager.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            componentResourceManager.ApplyResources(this.button29, "button29");
            this.button29.Name = "button29";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new EventHandler(this.button29_Click);
            componentResourceManager.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            componentResourceManager.ApplyResources(this.kalipnotxt, "kalipnotxt");
            this.kalipnotxt.Name = "kalipnotxt";
            componentResourceManager.ApplyResources(this.kalipadettxt, "kalipadettxt");
            this.kalipadettxt.Name = "kalipadettxt";
            this.kalipgrid.AllowUserToAddRows = false;
            this.kalipgrid.AllowUserToDeleteRows = false;
            this.kalipgrid.BackgroundColor = SystemColors.Menu;
            gridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle25.BackColor = SystemColors.Control;
            gridViewCellStyle25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle25.ForeColor = SystemColors.WindowText;
            gridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle25.WrapMode = DataGridViewTriState.True;
            this.kalipgrid.ColumnHeadersDefaultCellStyle = gridViewCellStyle25;
            this.kalipgrid.ColumnHeadersVisible = false;
            this.kalipgrid.Columns.AddRange(new DataGridViewColumn[2]
            {
         (DataGridViewColumn) this.ACIKLAMAX,
         (DataGridViewColumn) this.ADETI
            });
            gridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle26.BackColor = SystemColors.Window;
            gridViewCellStyle26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle26.ForeColor = SystemColors.ControlText;
            gridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle26.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle26.WrapMode = DataGridViewTriState.False;
            this.kalipgrid.DefaultCellStyle = gridViewCellStyle26;
            componentResourceManager.ApplyResources(this.kalipgrid, "kalipgrid");
            this.kalipgrid.Name = "kalipgrid";
            this.kalipgrid.ReadOnly = true;
            gridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle27.BackColor = SystemColors.Control;
            gridViewCellStyle27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            gridViewCellStyle27.ForeColor = SystemColors.WindowText;
            gridViewCellStyle27.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle27.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            this.kalipgrid.RowHeadersDefaultCellStyle = gridViewCellStyle27;
            this.kalipgrid.RowHeadersVisible = false;
            this.kalipgrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ACIKLAMAX.DataPropertyName = "ACIKLAMA";
            componentResourceManager.ApplyResources(this.ACIKLAMAX, "ACIKLAMAX");
            this.ACIKLAMAX.Name = "ACIKLAMAX";
            this.ACIKLAMAX.ReadOnly = true;
            this.ADETI.DataPropertyName = "ADET";
            gridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridViewCellStyle28.Format = "N0";
            gridViewCellStyle28.NullValue = "0";
            this.ADETI.DefaultCellStyle = gridViewCellStyle28;
            componentResourceManager.ApplyResources(this.ADETI, "ADETI");
            this.ADETI.Name = "ADETI";
            this.ADETI.ReadOnly = true;
            componentResourceManager.ApplyResources(this.ekle, "ekle");
            this.ekle.Name = "ekle";
            this.ekle.UseVisualStyleBackColor = true;
            this.ekle.Click += new EventHandler(this.ekle_Click);
            componentResourceManager.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            componentResourceManager.ApplyResources(this.cevaptxt, "cevaptxt");
            this.cevaptxt.Name = "cevaptxt";
            componentResourceManager.ApplyResources(this.sakla, "sakla");
            this.sakla.ImageOptions.Image = (Image)componentResourceManager.GetObject("sakla.ImageOptions.Image");
            this.sakla.Name = "sakla";
            this.sakla.Click += new EventHandler(this.button1_Click);
            componentResourceManager.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.DialogResult = DialogResult.Cancel;
            this.simpleButton1.ImageOptions.Image = (Image)componentResourceManager.GetObject("simpleButton1.ImageOptions.Image");
            this.simpleButton1.Name = "simpleButton1";
            componentResourceManager.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Appearance.Font = (Font)componentResourceManager.GetObject("simpleButton2.Appearance.Font");
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton2.AppearanceHovered.Options.UseTextOptions = true;
            this.simpleButton2.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton2.AppearancePressed.Options.UseTextOptions = true;
            this.simpleButton2.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new EventHandler(this.button7_Click);
            componentResourceManager.ApplyResources(this.simpleButton3, "simpleButton3");
            this.simpleButton3.ImageOptions.Image = (Image)componentResourceManager.GetObject("simpleButton3.ImageOptions.Image");
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            componentResourceManager.ApplyResources(this.garantibelgesitxt, "garantibelgesitxt");
            this.garantibelgesitxt.Name = "garantibelgesitxt";
            this.garantibelgesitxt.Properties.Caption = componentResourceManager.GetString("satinalinmistxt.Properties.Caption");
            this.garantibelgesitxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.garantibelgesitxt.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)componentResourceManager.GetObject("satinalinmistxt.Properties.GlyphAlignment");
            this.garantibelgesitxt.Properties.ValueChecked = "Y";
            this.garantibelgesitxt.Properties.ValueGrayed = "N";
            this.garantibelgesitxt.Properties.ValueUnchecked = "N";
            this.garantibelgesitxt.TabStop = false;
            componentResourceManager.ApplyResources(this.kututxt, "kututxt");
            this.kututxt.Name = "kututxt";
            this.kututxt.Properties.Caption = componentResourceManager.GetString("checkEdit1.Properties.Caption");
            this.kututxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.kututxt.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)componentResourceManager.GetObject("checkEdit1.Properties.GlyphAlignment");
            this.kututxt.Properties.ValueChecked = "Y";
            this.kututxt.Properties.ValueGrayed = "N";
            this.kututxt.Properties.ValueUnchecked = "N";
            this.kututxt.TabStop = false;
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kututxt);
            this.Controls.Add(this.garantibelgesitxt);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.cevaptxt);
            this.Controls.Add(this.sabitle_tur);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sabitle_musteri);
            this.Controls.Add(this.sabitle_personel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.sabitle_departman);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tastoplam);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.madentoplam);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tasgrid);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.uretimgrid);
            this.Controls.Add(this.resim);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "isemirekleform";
            this.FormClosed += new FormClosedEventHandler(this.isemirekleform_FormClosed);
            this.Load += new EventHandler(this.isemirekleform_Load);
            this.Shown += new EventHandler(this.isemirekleform_Shown);
            this.KeyDown += new KeyEventHandler(this.isemirekleform_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.isemirekleform_KeyPress);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            ((ISupportInitialize)this.resim).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.uretimgrid).EndInit();
            ((ISupportInitialize)this.tasgrid).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.pirlantachk.Properties).EndInit();
            ((ISupportInitialize)this.takimgrid).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)this.olcugrid).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)this.model_grid).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((ISupportInitialize)this.kalipgrid).EndInit();
            ((ISupportInitialize)this.garantibelgesitxt.Properties).EndInit();
            ((ISupportInitialize)this.kututxt.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Thin wrapper over the Windows private profile string functions for one INI file. Its
        /// path must be set through IniFile before ReadIni or WriteIni is called.
        /// </summary>
        public class RWIniFiles
        {
            /// <summary>
            /// Path of the INI file. While it is empty the profile calls get no file name.
            /// </summary>
            private string mvarstrIniFile = "";

            /// <summary>
            /// Writes key=value under the given section, creating the file, section or key as
            /// needed. Callers pass "" as the section name.
            /// </summary>
            [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

            /// <summary>
            /// Reads a key into a caller-supplied buffer, or writes the default into it when the
            /// key is missing.
            /// </summary>
            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

            public RWIniFiles()
            {
            }

            /// <summary>
            /// Returns the value of Key, or "" when the key or file is missing. The buffer holds
            /// 255 characters, so a longer value comes back truncated.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                // The buffer's capacity and the size argument are both byte.MaxValue, so they stay
                // in step.
                StringBuilder retVal = new StringBuilder(byte.MaxValue);
                isemirekleform.RWIniFiles.GetPrivateProfileString(Section, Key, "", retVal, (int)byte.MaxValue, this.mvarstrIniFile);
                return retVal.ToString();
            }

            /// <summary>
            /// The return value of the Windows call is ignored, so a failed write does not report
            /// back to the caller.
            /// </summary>
            public void WriteIni(string Section, string Key, string Value)
            {
                isemirekleform.RWIniFiles.WritePrivateProfileString(Section, Key, Value, this.mvarstrIniFile);
            }

            /// <summary>
            /// Gets or sets the INI file path used by ReadIni and WriteIni. The callers here build
            /// it from the program folder plus FENSAZO.INI.
            /// </summary>
            public string IniFile
            {
                get
                {
                    return this.mvarstrIniFile;
                }
                set
                {
                    this.mvarstrIniFile = value;
                }
            }
        }
    }
}
