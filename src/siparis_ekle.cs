/*
 * Adds or edits one line of an order in the SIPARIS table, depending on the static siranotxt:
 * empty means a new line, otherwise the row whose SIRANO equals it is updated. Callers fill the
 * static fields and public controls before showing the form; Load restores pinned tür, cins and
 * ayar values from FENSAZO.INI through RWIniFiles and fills the pick lists. Leaving kodtxt,
 * partitxt or adettxt looks the product up in URUNMAMUL, GRAMMAMUL/GRAMMAMULDAG or TAS by the
 * first two letters of turtxt, and fills gram, price and total, with ex_orijinal and ex_grammamul
 * converting amounts through the newest KURLAR row. sakla_Click validates, writes REFERANS and
 * SIPARIS rows, sets the eklemedevam flags and closes. Every query shares ANAMENUForm.baglanti,
 * which many handlers close and reopen before use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;

namespace FENSAZO
{
    public partial class siparis_ekle : Form
    {
 
        /// <summary>
        /// Only builds the controls; Load and Shown read the static fields, so the caller must set
        /// siranotxt, the order header values and, in edit mode, the control contents before the
        /// form is shown.
        /// </summary>
        public siparis_ekle()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wraps the kernel32 profile functions to read and write KEY=value pairs in the file named
        /// by IniFile; every caller in this form passes an empty section name.
        /// </summary>
        public class RWIniFiles
        {

            /// <summary>
            /// Its return value is ignored by WriteIni, so a failed write is silent.
            /// </summary>
            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

            /// <summary>
            /// Copies the value into the StringBuilder, up to size characters including the
            /// terminator, and returns how many characters were copied.
            /// </summary>
            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

            /// <summary>
            /// Empty until the IniFile setter runs, so IniFile must be set before ReadIni or
            /// WriteIni is called; every caller sets it to programpath plus FENSAZO.INI.
            /// </summary>
            private string mvarstrIniFile = "";

            public RWIniFiles()
            {

            }
            /// <summary>
            /// Uses an empty default, so a missing key or missing file reads as "". The
            /// 255-character buffer holds the terminator too, so a longer stored value comes back
            /// cut to 254 characters. Load relies on the "" result to leave a field unpinned.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                StringBuilder sb = new StringBuilder(255);
                int i = GetPrivateProfileString(Section, Key, "", sb, 255, mvarstrIniFile);
                return sb.ToString();
            }
            /// <summary>
            /// Writing "" stores an empty value rather than removing the key, and ReadIni then
            /// returns "", which Load treats the same as no pin; the unpin handlers depend on this.
            /// </summary>
            public void WriteIni(string Section, string Key, string Value)
            {
                long i = WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);


            }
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

        /// <summary>
        /// Only clears siparis.eklemedevam, so the calling form sees that no line was added; the
        /// designer gives this button DialogResult.Cancel, which ends the modal dialog without a
        /// Close call here.
        /// </summary>
        private void kapat_Click(object sender, EventArgs e)
        {

            siparis.eklemedevam = 0;
        }
        /// <summary>
        /// Static fields are shared by every instance and keep their values after the form closes,
        /// so callers set the ones they need before each opening and a value left from an earlier
        /// opening stays until it is overwritten.
        /// </summary>
        public static string oran = "";
        public static string refno = "";
        public static string model = "";
        public static string gramdoviz = "";
        public static string dovizex = "";

        /// <summary>
        /// Empty means add mode; otherwise the SIRANO of the row being edited. Load, Shown,
        /// adettxt_Leave and sakla_Click all branch on it.
        /// </summary>
        public static string siranotxt = "";
        /// <summary>
        /// Scratch values that ex_orijinal and ex_grammamul overwrite with KURLAR column names on
        /// each call.
        /// </summary>
        public static string kaynakdoviz = "";
        public static string hedefdoviz = "";

        /// <summary>
        /// Static values set from outside the form; the shown code does not read most of them.
        /// </summary>
        public static string adeti = "";
        public static string kodu = "";
        public static string parti = "";
        public static string ayar = "";
        public static string hammadde = "";
        public static string doviz = "";
        public static string aciklama = "";
        public static string isdoviz = "";
        /// <summary>
        /// Path of a picture the save copies into the REFERANS folder under the line's reference
        /// number; reset to "" after each save that reaches the copy step.
        /// </summary>
        public static string referans_foto = "";

        public static string aciklama2 = "";
        public static string tur = "";
        public static string uruntur = "";
        public static string uruncins = "";
        public static string urunaile = "";

        /// <summary>
        /// eskikod and eskiparti are captured in Shown in edit mode; adettxt_Leave reprices an
        /// edited line only when kodtxt or partitxt differs from them.
        /// </summary>
        public static string eskiadet = "";
        public static string eskikod = "";
        public static string eskiparti = "";
        /// <summary>
        /// Currency code of the order. ex_orijinal converts only when it is not empty, "HAS"
        /// selects the ONS_GOLD column, and the final update of the save writes it to
        /// ORIJINALDOVIZ.
        /// </summary>
        public static string doviztxt = "";
        public static string siparisnotxt = "";
        /// <summary>
        /// tarihtxt and teslimtarihtxt are cut by character position in sakla_Click, so they must
        /// be laid out as DD.MM.YYYY; that layout becomes YYYYMMDD.
        /// </summary>
        public static string tarihtxt = "";
        public static string carikodtxt = "";
        public static string teslimtarihtxt = "";
        public static string kisaunvantxt = "";
        public static string siparispartitxt = "";
        public static string grdr_referas = "";
        /// <summary>
        /// Discount percentage applied to the unit price: price × (100 − iskontotxt) / 100, so 10
        /// keeps 90 percent, 100.00 becomes 90.00.
        /// </summary>
        public static decimal iskontotxt = 0;
        public static string carikartacti;
        
        /// <summary>
        /// Percentage used by adettxt_Leave only when iskontotxt is 0 and this value is above zero.
        /// </summary>
        private double cari_indirim = 0;
        /// <summary>
        /// Unit price worked out in adettxt_Leave before discount and labour are applied to the
        /// controls.
        /// </summary>
        private double fiyat = 0;
        private double tutar = 0;
        /// <summary>
        /// Line total in ANAMENUForm.parametredoviz, worked out by ex_orijinal and saved as
        /// ORIJINALTUTAR; it keeps its previous value when the conversion is skipped or fails.
        /// </summary>
        private double orijinaltutar = 0;
     
        /// <summary>
        /// Holds the MILYEM factor read from GRAM_MILYEM; adettxt_Leave multiplies it by the gram
        /// value before ex_grammamul turns it into a price, while partitxt_Leave and kodtxt_Leave
        /// pass the raw factor on.
        /// </summary>
        private double milyem = 0;

        /// <summary>
        /// Price and total at the time the form was shown in edit mode; adettxt_Leave restores
        /// eskifiyat when the code and parti were not changed.
        /// </summary>
        double eskifiyat = 0, eskitutar = 0;

 
     
        /// <summary>
        /// Restores pinned selections only for a new line and fills the cinstxt and ayartxt lists
        /// in both modes.
        /// </summary>
        private void siparis_ekle_Load(object sender, EventArgs e)
        {
         
        

            // In edit mode the caller's values stay in the controls and the pin buttons keep their
            // designer state.
            if (siranotxt == "")
            {
                RWIniFiles ini = new RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";

                // All three keys are read from the empty section, matching what the pin and unpin
                // handlers write.
                turtxt.Text = ini.ReadIni("", "SIPARIS_TUR");
                cinstxt.Text = ini.ReadIni("", "SIPARIS_CINS");
                ayartxt.Text = ini.ReadIni("", "SIPARIS_AYAR");

                // An empty pin hides the unpin button and lets the user choose; a stored value
                // locks the combo so every new line gets the same tür until it is unpinned.
                if (turtxt.Text == "")
                {
                    sabitle_tur.Visible = false;
                    turtxt.Enabled = true;
                }
                else
                {
                    turtxt.Enabled = false;
                }


                if (cinstxt.Text == "")
                {
                    sabitle_cins.Visible = false;
                    cinstxt.Enabled = true;
                }
                else
                {
                    cinstxt.Enabled = false;
                }

                if (ayartxt.Text == "")
                {
                    sabitle_ayar.Visible = false;
                    ayartxt.Enabled = true;
                }
                else
                {
                    ayartxt.Enabled = false;
                }
            }

            // Opens only when Closed, because SqlConnection.Open on an already open connection
            // throws.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            DataTable dtbl1 = new DataTable();
            // The table name comes from ANAMENUForm.parametrecinstur and is placed into the SQL
            // text, so it must be a bare table name; partitxt_Leave compares the same value with
            // "CINS" to choose which URUNMAMUL column fills cinstxt.
            SqlCommand sqlcom1 = new SqlCommand(" Select ACIKLAMA From " + ANAMENUForm.parametrecinstur + " ", ANAMENUForm.baglanti);
            SqlDataAdapter dre1 = new SqlDataAdapter(sqlcom1);
            dre1.Fill(dtbl1);



            // cinstxt has Sorted set, so the first column of each row is shown in alphabetical
            // order rather than table order.
            foreach (DataRow row in dtbl1.Rows)
            {

                cinstxt.Items.Add(row[0].ToString());

            }

            DataTable dtbl3 = new DataTable();
            // The KOD values become the ayartxt drop-down; the same codes are the keys later used
            // to read MILYEM and DOVIZ from GRAM_MILYEM.
            SqlDataAdapter dre3 = new SqlDataAdapter(" Select KOD From GRAM_MILYEM ", ANAMENUForm.baglanti);
            dre3.Fill(dtbl3);
            foreach (DataRow row in dtbl3.Rows)
            {

                ayartxt.Properties.Items.Add(row["KOD"].ToString());
            }
            dtbl3.Clear();



        }
        /// <summary>
        /// Passes the current product code through the static isemri_stok.urunkodu before showing
        /// that dialog modally.
        /// </summary>
        private void stoklbl_Click(object sender, EventArgs e)
        {
            isemri_stok stok = new isemri_stok();
            isemri_stok.urunkodu = kodtxt.Text;
            stok.ShowDialog();

        }

        /// <summary>
        /// The label itself shows the open production total written by isemri_stok_kontrol;
        /// clicking it opens isemri_uretim_stok for the current code, passed through its static
        /// urunkodu.
        /// </summary>
        private void isemrilbl_Click(object sender, EventArgs e)
        {

            isemri_uretim_stok isemri = new isemri_uretim_stok();
            isemri_uretim_stok.urunkodu = kodtxt.Text;
            isemri.ShowDialog();


        }

        /// <summary>
        /// Pins the tür through the turtxt context menu: the value goes to SIPARIS_TUR, the unpin
        /// button appears and the combo is locked, and the next add-mode Load restores it.
        /// </summary>
        private void sABİTLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "SIPARIS_TUR", turtxt.Text);
            sabitle_tur.Visible = true;
            turtxt.Enabled = false;
        }

        /// <summary>
        /// Same pinning for cins through the cinstxt context menu, stored under SIPARIS_CINS.
        /// </summary>
        private void sABİTLEToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "SIPARIS_CINS", cinstxt.Text);
            sabitle_cins.Visible = true;
            cinstxt.Enabled = false;
        }

        /// <summary>
        /// Bound to the sabitle_ayar button: stores an empty SIPARIS_AYAR, which Load reads as not
        /// pinned, and unlocks ayartxt.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "SIPARIS_AYAR", "");
            sabitle_ayar.Visible = false;
            ayartxt.Enabled = true;
        }

        /// <summary>
        /// Runs after Load, once the caller's values are in the controls, so in edit mode it
        /// snapshots code, parti, price and total for adettxt_Leave to compare against.
        /// </summary>
        private void siparis_ekle_Shown(object sender, EventArgs e)
        {
            if (siranotxt != "")
            {
                eskikod = kodtxt.Text;
                eskiparti = partitxt.Text;
                // Value is a decimal; the snapshot is kept as double.
                eskifiyat = Convert.ToDouble(fiyattxt.Value);
                eskitutar = Convert.ToDouble(tutartxt.Value);

            }

            // Shows the reference picture REFERANS\refno.jpg if present, otherwise the model
            // picture MODEL\kodtxt.jpg, otherwise clears the box; errors while loading leave the
            // picture empty.
            string refyol = "";
            string yol = "";

            try
            {

                resim.Image = null;
                resim.Invalidate();
                // refno is static, so it holds whatever the caller or the most recent save or
                // merkez_bakilacak left in it.
                refyol = ANAMENUForm.resimpath + "\\REFERANS\\" + refno + ".jpg";

                if (File.Exists(refyol))
                {
                    resim.Image = System.Drawing.Image.FromFile(refyol);

                }
                else
                {
                    resim.Image = null;
                    resim.Invalidate();

                }

            }
            catch { }


            // The model picture is tried only when no reference picture file exists for refno.
            if (!File.Exists(refyol))
            {
                try
                {
                    resim.Image = null;
                    resim.Invalidate();

                    yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";

                    if (File.Exists(yol))
                    {
                        resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");



                    }
                    else
                    {
                        if (!File.Exists(yol) && !File.Exists(refyol))
                        {
                            resim.Image = null;
                            resim.Invalidate();


                        }


                    }

                }
                catch { }
            }

        }

        /// <summary>
        /// Pins the ayar through the ayartxt context menu (contextMenuStrip3), storing it under
        /// SIPARIS_AYAR and locking the editor.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "SIPARIS_AYAR", ayartxt.Text);
            sabitle_ayar.Visible = true;
            ayartxt.Enabled = false;
        }

        /// <summary>
        /// Unpins cins by storing an empty SIPARIS_CINS and unlocking the combo.
        /// </summary>
        private void sabitle_cins_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "SIPARIS_CINS", "");
            sabitle_cins.Visible = false;
            cinstxt.Enabled = true;
        }

        /// <summary>
        /// Unpins tür the same way under SIPARIS_TUR.
        /// </summary>
        private void sabitle_tur_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "SIPARIS_TUR", "");
            sabitle_tur.Visible = false;
            turtxt.Enabled = true;
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key: each typed
        /// character is uppercased with the current culture, a comma is swallowed and replaced by a
        /// sent ".", and an apostrophe (character 39) is swallowed and replaced by " inc".
        /// </summary>
        private void siparis_ekle_KeyPress(object sender, KeyPressEventArgs e)
        {


            string harf = e.KeyChar.ToString().ToUpper();
            char[] kucuk;
            kucuk = harf.ToCharArray();
            // Replacing KeyChar changes the character the focused control receives, not just the
            // comparison below.
            e.KeyChar = kucuk[0];
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                // SendKeys queues new key presses that pass through this handler again; "." is
                // left alone, so there is no loop.
                SendKeys.Send(".");
            }
            if (e.KeyChar == Convert.ToChar(39))
            {
                e.Handled = true;
                // The sent letters also come back through this handler and are uppercased, so the
                // control receives " INC".
                SendKeys.Send(" inc");

            }

        }

        /// <summary>
        /// Enter and Down move to the next tab stop and Up to the previous one, wrapping at the
        /// ends; controls with TabStop false, such as gramtxt, mikrontxt and the pin buttons, are
        /// skipped.
        /// </summary>
        private void siparis_ekle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
            {

                // Escape reports that no line was added before closing, as kapat does.
                siparis.eklemedevam = 0;

                this.Close();

            }
        }

        /// <summary>
        /// Opens the product entry form for the current tür after a rights check; ANAMENUForm.sonuc
        /// equal to "0" after yetkiler means the form is not shown. A tür shorter than two
        /// characters makes Substring throw, which the empty catch turns into no action.
        /// </summary>
        private void yeni_Click(object sender, EventArgs e)
        {
            try
            {

                if (turtxt.Text.Substring(0, 2) == "UM")
                {
                    ANAMENUForm.yetkiler(5, 1, 1);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        urunmamul urunmamul = new urunmamul();
                        // The static tag and ANAMENUForm.anatur are set before ShowDialog; after
                        // it closes, the new product's code and parti are copied from the dialog's
                        // controls.
                        FENSAZO.urunmamul.urunmamul_Tagdegeri = 3;
                        ANAMENUForm.anatur = "0";
                        urunmamul.ShowDialog();
                        kodtxt.Text = urunmamul.kodtxt.Text;
                        partitxt.Text = urunmamul.partitxt.Text;
                    }
                }
                else if (turtxt.Text.Substring(0, 2) == "GM")
                {
                    ANAMENUForm.yetkiler(4, 1, 1);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        grammamul yeni = new grammamul();
                        yeni.ShowDialog();
                    }
                }

            }
            catch { }

        }

        /// <summary>
        /// Lists stock of the current code per branch and parti in modelstokgrid; the grid's
        /// columns bind to SUBE, AMEVCUT, PARTI, URUNKOD and ETIKET by DataPropertyName.
        /// </summary>
        private void model_stok()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

            DataTable dt = new DataTable();

            // AMEVCUT is the sum of AGIREN − ACIKAN per code, parti, branch and ETIKET, only for
            // TUR 'UM' and only rows whose net movement is not zero; KOD joins code and parti with
            // a dot, so code X with parti 2 gives "X.2".
            SqlDataAdapter dr = new SqlDataAdapter(" select KOD = URUNKOD +'.'+CAST (STOKDUR.PARTI as VARCHAR),SUBE,SUM(AGIREN-ACIKAN) as AMEVCUT,URUNKOD,STOKDUR.PARTI,ETIKET from STOKDUR   JOIN URUNMAMUL on URUNKOD=KOD and STOKDUR.PARTI=URUNMAMUL.PARTI   Where STOKDUR.TUR = 'UM' and URUNKOD = @kod and ((AGIREN-ACIKAN) <> 0) group by URUNKOD,STOKDUR.PARTI,SUBE,ETIKET ", ANAMENUForm.baglanti);
            dr.SelectCommand.Parameters.AddWithValue("@kod", kodtxt.Text);
            dr.Fill(dt);

            modelstokgrid.DataSource = dt;


        }


        private void sakla_Click(object sender, EventArgs e)
        {
            // Any exception in the save is shown by the outer catch, which returns before
            // eklemedevam is set and the form is closed, so a failed save keeps the form open
            // with a message.
            try
            {
                // Code, parti and cins must be filled; each failure shows the shared empty-field
                // message and puts focus on the field.
                if (kodtxt.Text == "")
                {
                    MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    kodtxt.Focus();
                    return;
                }
                if (partitxt.Text == "")
                {
                    MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    partitxt.Focus();
                    return;
                }
                if (cinstxt.Text == "")
                {
                    MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    cinstxt.Focus();
                    return;
                }

                // Only a negative quantity is rejected, so 0 passes.
                if (adettxt.Value < 0)
                {
                    MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                    adettxt.Focus();
                    return;
                }

                // An empty price or total is stored as "0" so the numeric Value read below is
                // defined.
                if (fiyattxt.Text.Trim() == "")
                {
                    fiyattxt.Text = "0";
                }

                if (tutartxt.Text.Trim() == "")
                {
                    tutartxt.Text = "0";
                }



                // Row colour for the line comes from the CINS table by description; no row or any
                // error falls back to "White".
                string renk = "";
                try
                {
                    // Closing and reopening resets the shared connection, so a reader left open by
                    // an earlier handler cannot block the following commands.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sqlcom1 = new SqlCommand(" Select RENK From CINS Where ACIKLAMA=@aciklama ", ANAMENUForm.baglanti);
                    sqlcom1.Parameters.AddWithValue("@aciklama", cinstxt.Text);
                    renk = (string)sqlcom1.ExecuteScalar();
                    if (renk == null) { renk = renk = "White"; }

                }
                catch { renk = "White"; }

                try
                {

                    // Recomputes orijinaltutar from the current total; any failure keeps its
                    // previous value and the save continues.
                    ex_orijinal();


                }
                catch { }






                if (siranotxt == "")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

                    SqlCommand cmm;


                    // The reference number is the two-digit year, month and day followed by one
                    // more than today's REFERANS row count; with 3 rows already dated today it
                    // ends in 4.
                    refno = DateTime.Now.Date.ToString("yyMMdd");

                    cmm = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                    int no = (int)cmm.ExecuteScalar();
                    refno = refno + no.ToString();

                    // The REFERANS row records who added the line and when; REFNO and FISNO come
                    // from the count above, and DEPARTMAN and ACIKLAMA are fixed texts.
                    cmm.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,'" +
                         refno + "','" +
                         no + "','" +
                         DateTime.Now.Date.ToString("yyyyMMdd") + "','" +
                         DateTime.Now.ToLongTimeString() + "'," +
                         "'SIPARISURUN','SIPARISURUN EKLEME','')";
                    cmm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");

                    cmm.ExecuteNonQuery();

                    // Inserts the new line with the order header values held in the static fields
                    // and the entry values from the controls.
                    cmm = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,SIPARISPARTI,AYAR,KALEM,ORIJINALDOVIZ,ORIJINALTUTAR,REFNO,MUSTERIKODU,TOPLAMGRAM)values (" +
                        "@siparisno,@tur,@kod,@parti,@acikla1,@cins,@adet,@gram,@olcu,@renk,@fiyat,@tutar,@doviz,@tarih,@teslimtarihi,@userid,@firstdate,@carikod,@cariadi," +
                        "@iscilikkodu,@iscilikfiyat,@siparisparti,@ayar,@kalem,@orijinaldoviz,@orijinaltutar,@refno,@musterikodu,@toplamgram)", ANAMENUForm.baglanti);
                    cmm.Parameters.AddWithValue("@siparisno", siparisnotxt ?? "");
                    // Only the first two characters of turtxt are stored as TUR, the same prefix
                    // every handler branches on.
                    cmm.Parameters.AddWithValue("@tur", turtxt.Text.Substring(0, 2));
                    cmm.Parameters.AddWithValue("@kod", kodtxt.Text);
                    cmm.Parameters.AddWithValue("@parti", partitxt.Text);
                    cmm.Parameters.AddWithValue("@acikla1", acikla1txt.Text);
                    cmm.Parameters.AddWithValue("@cins", cinstxt.Text);
                    // A format item applied to a string has no effect, so ADET is stored as
                    // adettxt.Text exactly as typed; the other numeric fields are formatted from
                    // Value with the current culture.
                    cmm.Parameters.AddWithValue("@adet", string.Format("{0:F}", adettxt.Text));
                    cmm.Parameters.AddWithValue("@gram", string.Format("{0:F}", gramtxt.Value));
                    cmm.Parameters.AddWithValue("@olcu", olcutxt.Text);
                    cmm.Parameters.AddWithValue("@renk", renk);
                    cmm.Parameters.AddWithValue("@fiyat", string.Format("{0:F}", fiyattxt.Value));
                    cmm.Parameters.AddWithValue("@tutar", string.Format("{0:F}", tutartxt.Value));
                    cmm.Parameters.AddWithValue("@doviz", doviztxt ?? "");
                    // The DD.MM.YYYY text is rebuilt as YYYYMMDD by taking the year, month and day
                    // at fixed positions; a shorter text throws and the outer catch reports it.
                    cmm.Parameters.AddWithValue("@tarih", tarihtxt.Substring(6, 4) + tarihtxt.Substring(3, 2) + tarihtxt.Substring(0, 2));
                    cmm.Parameters.AddWithValue("@teslimtarihi", teslimtarihtxt.Substring(6, 4) + teslimtarihtxt.Substring(3, 2) + teslimtarihtxt.Substring(0, 2));
                    cmm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                    // FIRSTDATE keeps both date and time of the insert.
                    cmm.Parameters.AddWithValue("@firstdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    cmm.Parameters.AddWithValue("@carikod", carikodtxt ?? "");
                    cmm.Parameters.AddWithValue("@cariadi", kisaunvantxt ?? "");
                    cmm.Parameters.AddWithValue("@iscilikkodu", iscilikkodutxt.Text);
                    cmm.Parameters.AddWithValue("@iscilikfiyat", string.Format("{0:F}", iscilikfiyattxt.Value));
                    cmm.Parameters.AddWithValue("@siparisparti", siparispartitxt ?? "");
                    cmm.Parameters.AddWithValue("@ayar", ayartxt.Text);
                    cmm.Parameters.AddWithValue("@kalem", kalemtxt.Text);
                    // ORIJINALDOVIZ is first written as the program's base currency and is then
                    // replaced by the update that follows both branches.
                    cmm.Parameters.AddWithValue("@orijinaldoviz", ANAMENUForm.parametredoviz ?? "");
                    cmm.Parameters.AddWithValue("@orijinaltutar", string.Format("{0:F2}", orijinaltutar));
                    cmm.Parameters.AddWithValue("@refno", refno);
                    cmm.Parameters.AddWithValue("@musterikodu", musterikodutxt.Text);
                    cmm.Parameters.AddWithValue("@toplamgram", string.Format("{0:F}", gramtxt.Value));


                    cmm.ExecuteNonQuery();


                    try
                    {
                        // Overwrites any existing picture with the same reference number; copy
                        // errors are ignored so the saved line stays.
                        if (referans_foto != "")
                        {
                            System.IO.File.Copy(referans_foto, ANAMENUForm.resimpath + "\\REFERANS\\" + refno + ".JPG", true);
                        }
                    }
                    catch { }

                    // Cleared so the same picture is not copied again for the next line.
                    referans_foto = "";

                }
                else
                {

                    // Edit mode updates only the line's product and amount fields; SIPARISNO,
                    // dates, customer and currency of the row are left as they were.
                    SqlCommand cm44 = new SqlCommand("Update SIPARIS SET TUR = @tur,KOD=@kod,PARTI=@parti,ACIKLA1=@acikla1,CINS=@cins" +
                        ",ADET=@adet,GRAM=@gram,OLCU=@olcu,RENK=@renk,FIYAT=@fiyat,TUTAR=@tutar,AYAR=@ayar,KALEM=@kalem,ORIJINALTUTAR=@orijinaltutar,MUSTERIKODU=@musterikodu,TOPLAMGRAM=@toplamgram,ISCILIKKODU=@iscilikkodu,ISCILIKFIYAT=@iscilikfiyat Where SIRANO=@sirano", ANAMENUForm.baglanti);
                    cm44.Parameters.AddWithValue("@tur", turtxt.Text.Substring(0, 2));
                    cm44.Parameters.AddWithValue("@kod", kodtxt.Text);
                    cm44.Parameters.AddWithValue("@parti", partitxt.Text);
                    cm44.Parameters.AddWithValue("@acikla1", acikla1txt.Text);
                    cm44.Parameters.AddWithValue("@cins", cinstxt.Text);
                    cm44.Parameters.AddWithValue("@adet", adettxt.Text);
                    cm44.Parameters.AddWithValue("@gram", string.Format("{0:F}", gramtxt.Value));
                    cm44.Parameters.AddWithValue("@olcu", olcutxt.Text);
                    cm44.Parameters.AddWithValue("@renk", renk);
                    cm44.Parameters.AddWithValue("@fiyat", string.Format("{0:F}", fiyattxt.Value));
                    cm44.Parameters.AddWithValue("@tutar", string.Format("{0:F2}", tutartxt.Value));
                    cm44.Parameters.AddWithValue("@ayar", ayartxt.Text);
                    cm44.Parameters.AddWithValue("@kalem", kalemtxt.Text);
                    cm44.Parameters.AddWithValue("@orijinaltutar", string.Format("{0:F2}", orijinaltutar));
                    cm44.Parameters.AddWithValue("@musterikodu", musterikodutxt.Text);
                    cm44.Parameters.AddWithValue("@toplamgram", string.Format("{0:F}", gramtxt.Value));
                    cm44.Parameters.AddWithValue("@iscilikkodu", iscilikkodutxt.Text);
                    cm44.Parameters.AddWithValue("@iscilikfiyat", string.Format("{0:F}", iscilikfiyattxt.Value));
                    cm44.Parameters.AddWithValue("@sirano", siranotxt ?? "");
                    cm44.ExecuteNonQuery();

                    try
                    {
                        if (referans_foto != "")
                        {
                            // In edit mode the picture is named after grdr_referas, which the
                            // caller sets, not after refno.
                            System.IO.File.Copy(referans_foto, ANAMENUForm.resimpath + "\\REFERANS\\" + grdr_referas + ".JPG", true);
                        }
                    }
                    catch { }

                    referans_foto = "";
                }

                // Runs after both branches and sets ORIJINALDOVIZ to doviztxt on every line of the
                // same order number and order parti, not just the line saved here.
                SqlCommand ccm = new SqlCommand("Update SIPARIS  SET ORIJINALDOVIZ=@doviz Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                ccm.Parameters.AddWithValue("@doviz", doviztxt ?? "");
                ccm.Parameters.AddWithValue("@siparisno", siparisnotxt ?? "");
                ccm.Parameters.AddWithValue("@siparisparti", siparispartitxt ?? "");
                ccm.ExecuteNonQuery();

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); return; }
            // Flag read by siparis and proforma_new: 1 after a new line, 0 after an edit. It is
            // set only when the save did not throw.
            if (siranotxt == "") { siparis.eklemedevam = 1; proforma_new.eklemedevam = 1; }
            else { siparis.eklemedevam = 0; proforma_new.eklemedevam = 0; }

            this.Close();



        }
        /// <summary>
        /// Converts the line total from doviztxt into ANAMENUForm.parametredoviz using the latest
        /// KURLAR row and stores it in orijinaltutar; nothing happens when doviztxt is empty.
        /// </summary>
        private void ex_orijinal()
        {
            try
            {
                if (doviztxt != "")
                {

                    double doviz = 0; double doviz1 = 0;

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    kaynakdoviz = doviztxt;
                    hedefdoviz = ANAMENUForm.parametredoviz;

                    string durum = "DS_";

                    // The rate column prefix follows ANAMENUForm.kurtipi: "0" gives DA_, "1" DS_,
                    // "2" EA_, "3" ES_, anything else DS_.
                    if (ANAMENUForm.kurtipi == "0") { durum = "DA_"; } else if (ANAMENUForm.kurtipi == "1") { durum = "DS_"; } else if (ANAMENUForm.kurtipi == "2") { durum = "EA_"; } else if (ANAMENUForm.kurtipi == "3") { durum = "ES_"; } else { durum = "DS_"; }


                    // "HAS" maps to the ONS_GOLD column; other codes get the prefix, so EUR with
                    // kurtipi "1" reads column DS_EUR.
                    if (kaynakdoviz == "HAS")
                    {
                        kaynakdoviz = "ONS_GOLD";
                    }
                    else
                    {
                        kaynakdoviz = durum + kaynakdoviz;
                    }
                    if (hedefdoviz == "HAS")
                    {
                        hedefdoviz = "ONS_GOLD";
                    }
                    else

                    { hedefdoviz = durum + hedefdoviz; }


                    // Column names are bracket-quoted with any "]" doubled, and TOP 1 by TARIH
                    // descending picks the newest rates.
                    SqlCommand sqlcom1 = new SqlCommand("Select TOP 1 [" + kaynakdoviz.Replace("]", "]]") + "],[" + hedefdoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader dr1 = sqlcom1.ExecuteReader();
                    if (dr1.Read())
                    {


                        if (doviztxt == "HAS")
                        {

                            // For HAS the value read is divided by 31.1 and multiplied by
                            // ANAMENUForm.USD before use, on both sides of the conversion.
                            doviz = Convert.ToDouble(dr1[0].ToString()) / 31.1 * ANAMENUForm.USD;

                        }
                        else { doviz = Convert.ToDouble(dr1[0].ToString()); }
                        if (ANAMENUForm.parametredoviz == "HAS")
                        {

                            doviz1 = Convert.ToDouble(dr1[1].ToString()) / 31.1 * ANAMENUForm.USD;

                        }
                        else { doviz1 = Convert.ToDouble(dr1[1].ToString()); }

                    }
                    dr1.Close();




                    tutar = Convert.ToDouble(tutartxt.Text);
                    // Total × source rate ÷ target rate: 100 at a source rate of 30 and a target
                    // rate of 25 gives 120.
                    orijinaltutar = tutar * doviz / doviz1;


                }
            }
            catch (Exception ex1) { }
        }
        /// <summary>
        /// Reprices the line when the quantity field is left. An empty quantity becomes 1 and an
        /// empty parti becomes 1; a tür shorter than two characters stops here. UM looks up gram
        /// and price in URUNMAMUL; any other tür prices by GRAM_MILYEM through ex_grammamul.
        /// mikrontxt_CheckedChanged also calls this method.
        /// </summary>
        private void adettxt_Leave(object sender, EventArgs e)
        {


            if (adettxt.Text.Trim() == "") { adettxt.Text = "1"; }

            if (partitxt.Text == "")
            { partitxt.Text = "1"; }

            if (turtxt.Text.Length < 2) { return; }

            if (turtxt.Text.Substring(0, 2) == "UM")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Reset so a failed lookup cannot leave the previous product's price.
                fiyat = 0;

                try
                {

                    SqlCommand cmd = new SqlCommand(" Select BITMISGRAM From URUNMAMUL Where KOD=@kod and PARTI=@parti ", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@kod", kodtxt.Text);
                    cmd.Parameters.AddWithValue("@parti", partitxt.Text);

                    // ExecuteScalar returns null when no row matches, and unboxing to double also
                    // needs a float column, so either case throws and the catch stores 0.
                    gramtxt.Value = Convert.ToDecimal((double)cmd.ExecuteScalar());

                }
                catch { gramtxt.Value = 0; }


                // Finished gram per piece times quantity: 2.5 with quantity 4 gives 10.
                gramtxt.Value = gramtxt.Value * adettxt.Value;



                try
                {
                    // A customer-specific price in URUNMAMUL_OZEL wins; when no such row exists
                    // the null unbox throws and the catch chooses another source.
                    SqlCommand sqlcom3 = new SqlCommand(" Select FIYAT From URUNMAMUL_OZEL Where KOD=@kod and PARTI=@parti and CARIKODU=@carikod ", ANAMENUForm.baglanti);
                    sqlcom3.Parameters.AddWithValue("@kod", kodtxt.Text);
                    sqlcom3.Parameters.AddWithValue("@parti", partitxt.Text);
                    sqlcom3.Parameters.AddWithValue("@carikod", carikodtxt ?? "");
                    fiyat = (double)sqlcom3.ExecuteScalar();

                }
                catch
                {
                    fiyat = 0;

                    string ktg = "";
                    try
                    {
                        SqlCommand sqlcom4 = new SqlCommand(" Select KATAGORI From MUSTERI Where CARIKODU=@carikod ", ANAMENUForm.baglanti);
                        sqlcom4.Parameters.AddWithValue("@carikod", carikodtxt ?? "");
                        ktg = (string)sqlcom4.ExecuteScalar();

                    }
                    catch { }

                    // Customers whose KATAGORI matches this exact text are priced from MALIYET2;
                    // every other customer, including one with no category, from ETIKET.
                    if (ktg == "SATICI - sadece ALINIR-mal ve hizmet")
                    {

                        SqlCommand sqlcom33 = new SqlCommand(" Select MALIYET2 From URUNMAMUL Where KOD=@kod and PARTI=@parti ", ANAMENUForm.baglanti);
                        sqlcom33.Parameters.AddWithValue("@kod", kodtxt.Text);
                        sqlcom33.Parameters.AddWithValue("@parti", partitxt.Text);
                        fiyat = (double)sqlcom33.ExecuteScalar();


                    }
                    else
                    {


                    SqlCommand sqlcom3 = new SqlCommand(" Select ETIKET From URUNMAMUL Where KOD=@kod and PARTI=@parti ", ANAMENUForm.baglanti);
                    sqlcom3.Parameters.AddWithValue("@kod", kodtxt.Text);
                    sqlcom3.Parameters.AddWithValue("@parti", partitxt.Text);
                    fiyat =  (double)sqlcom3.ExecuteScalar();

                    }
                   

                }

                // New line: with a labour code and a labour price above 0, gram × labour price is
                // added to the unit price. Price 100, gram 10, labour 2 gives 120; with 10 percent
                // discount fiyattxt shows 108, and tutartxt is 120 × quantity, 480 for quantity 4.
                if (siranotxt == "")
                {

                    if (iscilikkodutxt.Text.Trim() != "" && Convert.ToDouble(iscilikfiyattxt.Text) > 0)
                    {

                        fiyat = fiyat + Convert.ToDouble(gramtxt.Value * iscilikfiyattxt.Value);

                        fiyattxt.Value = (Convert.ToDecimal(fiyat) * ((100 - iskontotxt) / 100));
                        tutartxt.Value = Convert.ToDecimal(fiyat) * adettxt.Value;
                    }
                    else
                    {
                        fiyattxt.Value = Convert.ToDecimal(fiyat) * ((100 - iskontotxt) / 100);
                        tutartxt.Value = Convert.ToDecimal(fiyat) * adettxt.Value;

                        // cari_indirim is used only when no line discount is set.
                        if (iskontotxt == 0 && cari_indirim > 0)
                        {
                            fiyattxt.Value = Convert.ToDecimal(fiyat) * ((100 - Convert.ToDecimal(cari_indirim)) / 100);
                            tutartxt.Value = Convert.ToDecimal(fiyat) * adettxt.Value;
                        }
                    }
                }
                else
                {
                    // Editing: the price is recalculated only when the code or parti changed since
                    // Shown; otherwise the saved price is put back and the total follows the
                    // current quantity.
                    if (eskikod != kodtxt.Text || eskiparti != partitxt.Text)
                    {

                        if (iscilikkodutxt.Text.Trim() != "" && Convert.ToDouble(iscilikfiyattxt.Text) > 0)
                        {

                            fiyat = fiyat + Convert.ToDouble(gramtxt.Value * iscilikfiyattxt.Value);
                            fiyattxt.Value = ((Convert.ToDecimal(fiyat) * ((100 - iskontotxt) / 100)));
                            tutartxt.Value = Convert.ToDecimal(fiyat) * adettxt.Value;
                        }
                        else
                        {
                            fiyattxt.Value = Convert.ToDecimal(fiyat) * ((100 - iskontotxt) / 100);
                            tutartxt.Value = Convert.ToDecimal(fiyat) * adettxt.Value;

                            if (iskontotxt == 0 && cari_indirim > 0)
                            {
                                // This branch writes the text with N2 formatting instead of
                                // setting Value, and the quantity must parse as an integer.
                                fiyattxt.Text = string.Format("{0:N2}", (fiyat * ((100 - cari_indirim) / 100)));
                                tutartxt.Text = string.Format("{0:N2}", (fiyat * Convert.ToInt32(adettxt.Text)));
                            }

                        }
                    }
                    else
                    {
                        fiyattxt.Value = Convert.ToDecimal(eskifiyat );
                        tutartxt.Value = Convert.ToDecimal(eskifiyat) * Convert.ToDecimal(adettxt.Text);

                    }
                }
                string renk = "White";
                try
                {

                    SqlCommand sqlcom1 = new SqlCommand(" Select RENK From CINS Where ACIKLAMA=@aciklama ", ANAMENUForm.baglanti);
                    sqlcom1.Parameters.AddWithValue("@aciklama", cinstxt.Text);
                    renk = (string)sqlcom1.ExecuteScalar();

                }
                catch { }
                if (renk == null) { renk = renk = "White"; }

            }
            else
            {

                // Gram products: MILYEM and DOVIZ come from GRAM_MILYEM for the selected ayar,
                // milyem becomes gram × MILYEM (10 gram at 2 gives 20), and ex_grammamul turns
                // that into price and total.
                try
                {

                    SqlCommand sqlcom2 = new SqlCommand("Select * from GRAM_MILYEM Where KOD=@kod ", ANAMENUForm.baglanti);
                    sqlcom2.Parameters.AddWithValue("@kod", ayartxt.Text);
                    SqlDataReader dr1 = sqlcom2.ExecuteReader();

                    if (dr1.Read())
                    {
                        milyem = Convert.ToDouble(dr1["MILYEM"]);
                        gramdoviz = dr1["DOVIZ"].ToString();


                    }
                    dr1.Close();

                    milyem = Convert.ToDouble(gramtxt.Value) * milyem;
                    ex_grammamul();

                }
                catch { ayartxt.Focus(); }

            }

        }

        /// <summary>
        /// Keeps the total in step with a typed price: 12.50 with quantity 3 gives 37.50. A price
        /// of 0 or an empty code leaves the total as it is.
        /// </summary>
        private void fiyattxt_Leave(object sender, EventArgs e)
        {

            try
            {

                if (kodtxt.Text != "")
                {
                    if (fiyattxt.Value > 0) { tutartxt.Value = fiyattxt.Value * adettxt.Value; }



                }
            }
            catch { MessageBox.Show("işlem gerçekleşmedi"); }




        }


        /// <summary>
        /// A non-empty labour code must exist in DOVCINS; otherwise a message is shown and focus
        /// returns to the field. Empty text is accepted without a query.
        /// </summary>
        private void iscilikkodutxt_Leave(object sender, EventArgs e)
        {

            if (iscilikkodutxt.Text.Trim() != "")
            {

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand cm = new SqlCommand("Select Count(*) From DOVCINS Where KOD = @kod", ANAMENUForm.baglanti);
                cm.Parameters.AddWithValue("@kod", iscilikkodutxt.Text);
                int say = (int)cm.ExecuteScalar();

                if (say == 0)
                {
                    MessageBox.Show("döviz bulunamadı, kontrol ediniz..!");
                    iscilikkodutxt.Focus();

                }
                else
                {
                    ANAMENUForm.baglanti.Close();

                }
            }

        }

        /// <summary>
        /// F2 opens the labour picker; only a DialogResult.Yes result copies the chosen value from
        /// the static iscilikform.iscilikhareket.
        /// </summary>
        private void iscilikkodutxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                iscilikform iscilik = new iscilikform();
                if (iscilik.ShowDialog() == DialogResult.Yes)
                {

                    iscilikkodutxt.Text = iscilikform.iscilikhareket;
                }
            }
        }

        /// <summary>
        /// The check box stores "Y"/"N". Checking it enables and focuses the labour code; clearing
        /// it disables the code, zeroes the labour price and calls adettxt_Leave so the price is
        /// recalculated without labour.
        /// </summary>
        private void mikrontxt_CheckedChanged(object sender, EventArgs e)
        {
            if (mikrontxt.Checked == true)
            {

                iscilikkodutxt.Enabled = true;
                iscilikkodutxt.Focus();
            }
            else
            {
                iscilikkodutxt.Enabled = false;
                iscilikfiyattxt.Text = "0";
                adettxt_Leave(sender, e);
            }
        }



        private void acikla1txt_Enter(object sender, EventArgs e)
        {
            // Puts the caret at the start of the text each time the field is entered.
            acikla1txt.SelectionStart = 0;

        }

        /// <summary>
        /// Checks and fills from the parti. For UM it requires the code and parti pair in
        /// URUNMAMUL, then fills cins, ayar and ölçü and shows the customer's last price; for GM it
        /// treats the parti as a GRAMMAMULDAG SIRANO and prices it.
        /// </summary>
        private void partitxt_Leave(object sender, EventArgs e)
        {
            if (kodtxt.Text != "" && turtxt.Text.Length > 1 && turtxt.Text.Substring(0, 2) == "UM")
            {
                if (partitxt.Text != "")
                {
                    int say = 0;

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    try
                    {
                        SqlCommand cm = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod and PARTI=@parti ", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cm.Parameters.AddWithValue("@parti", partitxt.Text);
                        say = (int)cm.ExecuteScalar();
                    }
                    catch
                    {
                        say = 0;
                    }
                    if (say == 0)
                    {
                        MessageBox.Show("parti bulunamadı, kontrol ediniz...!!");
                        partitxt.Focus();

                    }
                    else
                    {

                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        // This read also requires ONAY not 'N' and ANATUR equal to
                        // ANAMENUForm.anatur, so a pair that passed the count above can still
                        // leave the fields unchanged.
                        SqlCommand cm = new SqlCommand("Select  * from URUNMAMUL Where KOD = @kod and PARTI=@parti and  ONAY <>'N' and ANATUR=@anatur  order by KOD,PARTI desc ", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cm.Parameters.AddWithValue("@parti", partitxt.Text);
                        cm.Parameters.AddWithValue("@anatur", ANAMENUForm.anatur ?? "");
                        SqlDataReader dr = cm.ExecuteReader();
                        if (dr.Read())
                        {

                            // parametrecinstur chooses whether cinstxt comes from the CINS or the
                            // TUR column, matching the table Load used for the list.
                            if (ANAMENUForm.parametrecinstur == "CINS")
                            { cinstxt.Text = dr["CINS"].ToString(); }
                            else
                            {
                                cinstxt.Text = dr["TUR"].ToString();
                            }

                            // A pinned or already chosen ayar is kept; only an empty one is filled
                            // from the product.
                            if (ayartxt.Text == "")
                            { ayartxt.Text = dr["AYAR"].ToString(); }

                            olcutxt.Text = dr["OLCU"].ToString();
                        }
                        dr.Close();


                        try
                        {
                            cm = new SqlCommand("Select TOP 1 FIYAT from SIPARIS Where  CARIKOD=@carikod and KOD = @kod and PARTI=@parti order by TARIH desc ", ANAMENUForm.baglanti);
                            cm.Parameters.AddWithValue("@carikod", carikodtxt ?? "");
                            cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                            cm.Parameters.AddWithValue("@parti", partitxt.Text);
                            // With no earlier order for this customer, code and parti the scalar
                            // is null and the label becomes empty; "0.00" appears only when the
                            // query throws.
                            oldfiyattxt.Text = string.Format("{0:N2}", cm.ExecuteScalar());
                        }
                        catch
                        {
                            oldfiyattxt.Text = "0.00";
                        }

                    }
                }
                else
                {
                    // An empty parti for a UM code defaults to 1.
                    partitxt.Text = "1";
                }

            }
            else if (kodtxt.Text != "" && turtxt.Text.Substring(0, 2) == "GM")
            {

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                int same = 0;

                try
                {
                    SqlCommand cmsame = new SqlCommand("Select Count(*) from GRAMMAMULDAG Where SIRANO = @sirano", ANAMENUForm.baglanti);
                    cmsame.Parameters.AddWithValue("@sirano", partitxt.Text);
                    same = (int)cmsame.ExecuteScalar();
                }
                catch { same = 0; }
                if (same != 0)
                {

                    try
                    {
                        SqlCommand cm = new SqlCommand("Select * from GRAMMAMULDAG Where SIRANO = @sirano", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@sirano", partitxt.Text);
                        SqlDataReader dr = cm.ExecuteReader();
                        if (dr.Read())
                        {

                            // The GRAMMAMULDAG row supplies ayar, gram, quantity and description;
                            // here milyem keeps the raw MILYEM factor and tutar is milyem × gram
                            // before ex_grammamul prices the line.
                            ayartxt.Text = dr["AYAR"].ToString();
                            gramtxt.Text = dr["GRAM"].ToString();
                            adettxt.Text = dr["ADET"].ToString();
                            acikla1txt.Text = dr["ACIKLAMA"].ToString();


                        }
                        else
                        {
                            isemrilbl.Text = "";

                        }
                        dr.Close();

                        SqlCommand cm1 = new SqlCommand("Select MILYEM,DOVIZ from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cm1.Parameters.AddWithValue("@kod", ayartxt.Text);
                        SqlDataReader dr1 = cm1.ExecuteReader();

                        if (dr1.Read())
                        {
                            milyem = Convert.ToDouble(dr1["MILYEM"]);
                            tutar = milyem * Convert.ToDouble(gramtxt.Value);

                            gramdoviz = dr1["DOVIZ"].ToString();


                        }
                        dr1.Close();

                        ex_grammamul();



                    }
                    catch { }


                }

            }

        }

        /// <summary>
        /// F2 on the parti of a GM line opens grammamul_dag_reh; the static gramid carries the code
        /// in and, on DialogResult.Yes, the chosen parti out.
        /// </summary>
        private void partitxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (turtxt.Text.Substring(0, 2) == "GM")
                {


                    if (kodtxt.Text.Trim() != "")
                    {
                        grammamul_dag_reh grammul_dag = new grammamul_dag_reh();
                        grammamul_dag_reh.gramid = kodtxt.Text;
                        if (grammul_dag.ShowDialog() == DialogResult.Yes)
                        {
                            partitxt.Text = grammamul_dag_reh.gramid;

                        }
                    }

                }
            }

        }


        /// <summary>
        /// Turns milyem into a unit price in the order currency: it reads the newest KURLAR rates
        /// for doviztxt and for gramdoviz with the same prefix rules as ex_orijinal and sets price
        /// = milyem × (gramdoviz rate ÷ order rate), then total = price × quantity.
        /// </summary>
        private void ex_grammamul()
        {

            try
            {


                double doviz = 0; double doviz1 = 0;

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                kaynakdoviz = doviztxt;
                hedefdoviz = gramdoviz;
                string durum = "DS_";

                if (ANAMENUForm.kurtipi == "0") { durum = "DA_"; } else if (ANAMENUForm.kurtipi == "1") { durum = "DS_"; } else if (ANAMENUForm.kurtipi == "2") { durum = "EA_"; } else if (ANAMENUForm.kurtipi == "3") { durum = "ES_"; } else { durum = "DS_"; }


                if (kaynakdoviz == "HAS")
                {
                    kaynakdoviz = "ONS_GOLD";
                }
                else
                {
                    kaynakdoviz = durum + kaynakdoviz;
                }
                if (hedefdoviz == "HAS")
                {
                    hedefdoviz = "ONS_GOLD";
                }
                else

                { hedefdoviz = durum + hedefdoviz; }


                SqlCommand sqlcom1 = new SqlCommand("Select TOP 1 [" + kaynakdoviz.Replace("]", "]]") + "],[" + hedefdoviz.Replace("]", "]]") + "] From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                SqlDataReader dr1 = sqlcom1.ExecuteReader();
                if (dr1.Read())
                {


                    if (doviztxt == "HAS")
                    {

                        // HAS rates are divided by 31.1 and multiplied by ANAMENUForm.USD, as in
                        // ex_orijinal.
                        doviz = Convert.ToDouble(dr1[0].ToString()) / 31.1 * ANAMENUForm.USD;

                    }
                    else { doviz = Convert.ToDouble(dr1[0].ToString()); }
                    if (gramdoviz == "HAS")
                    {

                        doviz1 = Convert.ToDouble(dr1[1].ToString()) / 31.1 * ANAMENUForm.USD;

                    }
                    else { doviz1 = Convert.ToDouble(dr1[1].ToString()); }

                }
                dr1.Close();

                // Example: milyem 20, gramdoviz rate 30 and order rate 15 give a price of 40, and
                // quantity 3 gives a total of 120. EditValue is given a double and Value reads it
                // back as decimal.
                fiyattxt.EditValue = milyem * (doviz1 / doviz);
                tutartxt.Value = fiyattxt.Value * adettxt.Value;



            }
            catch (Exception ex1) { }
        }

        /// <summary>
        /// The form's KeyPress runs first and has already uppercased the key, so g, u and t work as
        /// well as G, U and T; any other key clears the text and keeps focus here.
        /// </summary>
        private void turtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            turtxt.Text = "";


            if (e.KeyChar == 'G')
            {
                turtxt.Text = "M-GRAM MAMUL";
                kodtxt.Focus();
            }
            else if (e.KeyChar == 'U')
            {
                turtxt.Text = "M-ÜRÜN MAMUL";
                kodtxt.Focus();
            }
            else if (e.KeyChar == 'T')
            { turtxt.Text = "A-STOK";
                kodtxt.Focus();
            }
            else
            {
                turtxt.Focus();
            }

        }

        /// <summary>
        /// The button on kodtxt opens the picker that matches the tür prefix and, after
        /// DialogResult.Yes, copies the choice back and shows MODEL\code.jpg or clears the picture.
        /// An empty tür only moves focus to turtxt.
        /// </summary>
        private void kodtxt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (turtxt.Text.Trim() == "")
            {
                turtxt.Focus();
                return;

            }

            if (turtxt.Text.Substring(0, 2) == "UM")
            {

                try
                {
                    urunmamul_reh urunreh = new urunmamul_reh();
                    // The static bul passes the typed text to the picker as its starting search.
                    urunmamul_reh.bul = kodtxt.Text;
                    if (urunreh.ShowDialog() == DialogResult.Yes)
                    {

                        kodtxt.Text = urunmamul_reh.mamulkod;
                        partitxt.Text = urunmamul_reh.mamulparti;

                        string yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";

                        if (File.Exists(yol))
                        {
                            resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                        }
                        else
                        {
                            resim.Image = null;
                            resim.Invalidate();

                        }

                        
                        

                    }

                    kodtxt.Focus();
                }
                catch { }

            }
            else if (turtxt.Text.Substring(0, 2) == "GM")
            {

                try
                {
                    grammamul_reh altinreh = new grammamul_reh();
                    urunmamul_reh.bul = kodtxt.Text;
                    if (altinreh.ShowDialog() == DialogResult.Yes)
                    {
                        kodtxt.Text = grammamul_reh.altinkod;
                        string yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";

                        if (File.Exists(yol))
                        {
                            resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                        }
                        else
                        {
                            resim.Image = null;
                            resim.Invalidate();

                        }

                    }
                    kodtxt.Focus();
                }
                catch { }

            }
            else if (turtxt.Text.Substring(0, 2) == "TA")
            {

                try
                {
                    tasreh tasreh = new tasreh();

                    if (tasreh.ShowDialog() == DialogResult.Yes)
                    {
                        kodtxt.Text = FENSAZO.tasreh.kod;
                    }
                    kodtxt.Focus();
                }
                catch { }

            }
        }

        private void kodtxt_Properties_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Remembers the code as it was on entry in the static model.
        /// </summary>
        private void kodtxt_Enter(object sender, EventArgs e)
        {
            model = kodtxt.Text;
        }

        /// <summary>
        /// F11 opens the sales statement for the code; F2 opens the same pickers as the button, and
        /// here the chosen cins is filled as well.
        /// </summary>
        private void kodtxt_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.F11)
            {
                extrebtn_Click(sender, e);
            }

            if (e.KeyCode == Keys.F2)
            {
                if (turtxt.Text != "")
                {
                    if (turtxt.Text.Substring(0, 2) == "UM")
                    {
                        try
                        {
                            urunmamul_reh urunreh = new urunmamul_reh();
                            urunmamul_reh.bul = kodtxt.Text;
                            if (urunreh.ShowDialog() == DialogResult.Yes)
                            {

                                kodtxt.Text = urunmamul_reh.mamulkod;
                                partitxt.Text = urunmamul_reh.mamulparti;
                                cinstxt.Text = urunmamul_reh.mamulcins;

                                string yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";

                                if (File.Exists(yol))
                                {
                                    resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                                }
                                else
                                {
                                    resim.Image = null;
                                    resim.Invalidate();

                                }
                            }
                            kodtxt.Focus();

                        }
                        catch { }
                    }
                    else if (turtxt.Text.Substring(0, 2) == "GM")
                    {

                        try
                        {
                            grammamul_reh altinreh = new grammamul_reh();
                            if (altinreh.ShowDialog() == DialogResult.Yes)
                            {
                                kodtxt.Text = grammamul_reh.altinkod;
                                cinstxt.Text = grammamul_reh.altincins;
                                string yol = ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg";

                                if (File.Exists(yol))
                                {
                                    resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                                }
                                else
                                {
                                    resim.Image = null;
                                    resim.Invalidate();

                                }
                            }
                            kodtxt.Focus();
                        }
                        catch { }

                    }
                    else if (turtxt.Text.Substring(0, 2) == "TA")
                    {

                        try
                        {
                            tasreh tasreh = new tasreh();

                            if (tasreh.ShowDialog() == DialogResult.Yes)
                            {
                                kodtxt.Text = FENSAZO.tasreh.kod;
                                cinstxt.Text = FENSAZO.tasreh.aciklama;
                            }
                            kodtxt.Focus();
                        }
                        catch { }

                    }

                }
            }
        }
        /// <summary>
        /// Resolves the typed code when the field is left, by tür prefix, filling parti, ayar, gram
        /// and other fields, then refreshes the picture, stock grid and production label. A code
        /// with a tür shorter than two characters sends focus back to turtxt.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {

            if (kodtxt.Text != "" && turtxt.Text.Length < 2) { turtxt.Focus(); return; }

            if (kodtxt.Text != "" && turtxt.Text.Substring(0, 2) == "UM")
            {
                int say = 0;

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cm = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                    cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                    say = (int)cm.ExecuteScalar();
                }
                catch
                {
                    say = 0;
                }



                // If the code alone is unknown it may be a code with the parti attached, split
                // after the first ANAMENUForm.urunmamuluzunluk characters at a "." or "Ç"
                // separator.
                if (say == 0)
                {
                    if (kodtxt.Text.Length > ANAMENUForm.urunmamuluzunluk && (kodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk, 1) == "." || kodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk, 1) == char.ToString('Ç')))
                    {
                        // With urunmamuluzunluk 6, "ABC123.4" becomes code "ABC123" and parti "4".
                        partitxt.Text = kodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk + 1, kodtxt.Text.Length - (ANAMENUForm.urunmamuluzunluk + 1));
                        kodtxt.Text = kodtxt.Text.Substring(0, ANAMENUForm.urunmamuluzunluk);
                    }

                    SqlCommand cmm = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod and PARTI=@parti ", ANAMENUForm.baglanti);
                    cmm.Parameters.AddWithValue("@kod", kodtxt.Text);
                    cmm.Parameters.AddWithValue("@parti", partitxt.Text);
                    say = (int)cmm.ExecuteScalar();


                }



                // Still unknown: if a central database is configured, offer to copy the product
                // from it, then open the product picker with the typed text as search.
                if (say == 0)
                {
                    if (ANAMENUForm.merkezdatabase != "")
                    {
                        merkez_bakilacak();
                    }

                    try
                    {

                        urunmamul_reh urunreh = new urunmamul_reh();
                        urunmamul_reh.bul = kodtxt.Text;
                        if (urunreh.ShowDialog() == DialogResult.Yes)
                        {

                            kodtxt.Text = urunmamul_reh.mamulkod;
                            partitxt.Text = urunmamul_reh.mamulparti;
                            cinstxt.Text = urunmamul_reh.mamulcins;


                        }
                        else
                        {
                            isemrilbl.Text = "";


                        }
                        kodtxt.Focus();
                    }
                    catch { }
                }
                else
                { ANAMENUForm.baglanti.Close(); }
                // model_stok reopens the connection itself when it was closed above.
                model_stok();




            }
            else if (kodtxt.Text != "" && turtxt.Text.Substring(0, 2) == "GM") 
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                int same = 0;

                try
                {
                    // For GM the typed value is first tried as a GRAMMAMULDAG SIRANO; on a match
                    // it moves into the parti and the row's KOD replaces it.
                    SqlCommand cmsame = new SqlCommand("Select Count(*) from GRAMMAMULDAG Where SIRANO = @sirano", ANAMENUForm.baglanti);
                    cmsame.Parameters.AddWithValue("@sirano", kodtxt.Text);
                    same = (int)cmsame.ExecuteScalar();
                }
                catch { same = 0; }
                if (same != 0)
                {

                    try
                    {
                        SqlCommand cm = new SqlCommand("Select * from GRAMMAMULDAG Where SIRANO = @sirano", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@sirano", kodtxt.Text);
                        SqlDataReader dr = cm.ExecuteReader();
                        if (dr.Read())
                        {

                            partitxt.Text = kodtxt.Text;
                            kodtxt.Text = dr["KOD"].ToString();
                            ayartxt.Text = dr["AYAR"].ToString();
                            gramtxt.Text = dr["GRAM"].ToString();
                            adettxt.Text = dr["ADET"].ToString();
                            acikla1txt.Text = dr["ACIKLAMA"].ToString();
                            iscilikkodutxt.Text = dr["ISDOVIZ"].ToString();
                            iscilikfiyattxt.Text = dr["ISCILIK"].ToString();


                        }
                        else
                        {
                            isemrilbl.Text = "";

                        }
                        dr.Close();

                        SqlCommand cm1 = new SqlCommand("Select MILYEM,DOVIZ from GRAM_MILYEM Where KOD = @kod", ANAMENUForm.baglanti);
                        cm1.Parameters.AddWithValue("@kod", ayartxt.Text);
                        SqlDataReader dr1 = cm1.ExecuteReader();

                        if (dr1.Read())
                        {
                            milyem = Convert.ToDouble(dr1["MILYEM"]);
                            tutar = milyem * Convert.ToDouble(gramtxt.Value);

                            gramdoviz = dr1["DOVIZ"].ToString();
                        }
                        dr1.Close();

                        ex_grammamul();



                    }
                    catch { }


                }
                else
                {
                    try
                    {
                        // Otherwise the code is a GRAMMAMUL model: parti becomes "0", ayar comes
                        // from KASA and gram is AVERAJGRAM × quantity, 3.2 with quantity 5 giving
                        // 16.
                        SqlCommand cm = new SqlCommand("Select * from GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                        SqlDataReader dr = cm.ExecuteReader();
                        if (dr.Read())
                        {

                            partitxt.Text = "0";
                            kodtxt.Text = dr["KOD"].ToString();
                            ayartxt.Text = dr["KASA"].ToString();
                            gramtxt.Value = Convert.ToDecimal(dr["AVERAJGRAM"].ToString()) * adettxt.Value;
                            acikla1txt.Text = dr["ACIKLAMA"].ToString();
                            cinstxt.Text = dr["CINS"].ToString();
                            musterikodutxt.Text = dr["TEDARIKCIKODU"].ToString();
                            iscilikkodutxt.Text = dr["ISDOVIZ"].ToString();
                            iscilikfiyattxt.Text = dr["ISCILIK"].ToString();

                        }
                        dr.Close();

                    }
                    catch { }
                }
                if (kodtxt.Text != "")
                {
                    try
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                        // After both lookups the code must exist in GRAMMAMUL; a SIRANO that
                        // resolved to a KOD passes because the KOD replaced it.
                        SqlCommand cm = new SqlCommand("Select Count(*) From GRAMMAMUL Where KOD = @kod", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                        same = (int)cm.ExecuteScalar();
                    }
                    catch { same = 0; }
                    if (same == 0) { MessageBox.Show(" model ürün kodu, bulunamadı"); kodtxt.Focus(); }

                }

            }
            else if (kodtxt.Text != "" && turtxt.Text.Substring(0, 2) == "TA")
            {

                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }

                int same = 0;
                try
                {
                    SqlCommand cm = new SqlCommand("Select * from TAS Where KOD = @kod", ANAMENUForm.baglanti);
                    cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                    SqlDataReader dr = cm.ExecuteReader();
                    if (dr.Read())
                    {

                        // Stone codes from TAS set parti to "0" and put the row's DOVIZ into
                        // ayartxt.
                        partitxt.Text = "0";
                        kodtxt.Text = dr["KOD"].ToString();
                        ayartxt.Text = dr["DOVIZ"].ToString();
                        acikla1txt.Text = dr["ACIKLAMA"].ToString();
                        cinstxt.Text = dr["CINS"].ToString();

                    }
                    dr.Close();

                }
                catch { }

                if (kodtxt.Text != "")
                {
                    try
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                        SqlCommand cm = new SqlCommand("Select Count(*) From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                        same = (int)cm.ExecuteScalar();
                    }
                    catch { same = 0; }
                    if (same == 0) { MessageBox.Show(" model ürün kodu, bulunamadı"); kodtxt.Focus(); }

                }

            }
            else
            {
                // An empty code, or a tür prefix other than UM, GM or TA, clears cinstxt.
                cinstxt.Text = "";
            }

            if (kodtxt.Text != "")
            {

                try
                {

                    if (System.IO.File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg"))
                    {
                        resim.Image = System.Drawing.Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + kodtxt.Text + ".jpg");
                    }
                    else
                    {
                        resim.Image = null;
                        resim.Invalidate();


                    }

                }
                catch { }
            }

            // Runs for every non-empty code regardless of tür, after the branches above may have
            // replaced the code.
            if (kodtxt.Text.Trim() != "")
            {
                model_stok();
                isemri_stok_kontrol();
            }
        }

        /// <summary>
        /// Offers to copy a product that is missing locally from the central database. Only an
        /// exact count of 1 there leads to the question; Cancel is treated like No.
        /// </summary>
        private void merkez_bakilacak()
        {
            int say = 0;

            try
            {

                if (ANAMENUForm.merkez_baglanti.State == ConnectionState.Closed) { ANAMENUForm.merkez_baglanti.Open(); }

                SqlCommand cm = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod ", ANAMENUForm.merkez_baglanti);
                cm.Parameters.AddWithValue("@kod", kodtxt.Text);
                say = (int)cm.ExecuteScalar();
            }
            catch
            {
                say = 0;
            }


            if (say == 1)
            {

                DialogResult dlgoy = MessageBox.Show("bu stok kodu eklenecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dlgoy == DialogResult.Yes)
                {

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();


                    SqlCommand cmm;


                    // Takes a new reference number the same way sakla_Click does and stores it in
                    // the static refno, replacing any earlier value.
                    refno = DateTime.Now.Date.ToString("yyMMdd");

                    cmm = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                    int no = (int)cmm.ExecuteScalar();
                    refno = refno + no.ToString();

                    cmm.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,'" +
                                    refno + "','" +
                                    no + "','" +
                                    DateTime.Now.Date.ToString("yyyyMMdd") + "','" +
                                    DateTime.Now.ToLongTimeString() + "'," +
                                    "'URUNMAMUL','URUNMAMUL URUN EKLEME','')";
                    cmm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");

                    cmm.ExecuteNonQuery();

                    DialogResult dlgoy1 = MessageBox.Show("tanımlanmayan kod merkezden çekilecektir, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgoy1 == DialogResult.Yes)
                    {



                        int say1 = 0;
                        try
                        {

                            // The copied row gets the local highest ID plus 1, or 1 when the table
                            // is empty and the null unbox throws.
                            SqlCommand cm = new SqlCommand(" select TOP 1 ID from URUNMAMUL order by ID desc   ", ANAMENUForm.baglanti);
                            say1 = (int)cm.ExecuteScalar() + 1;
                        }
                        catch
                        {
                            say1 = 1;
                        }
                        

                        // IDENTITY_INSERT is switched on and off inside the same batch so the
                        // explicit ID can be inserted; only parti '1' of the central code is
                        // copied.
                        SqlCommand cmm5 = new SqlCommand(" SET IDENTITY_INSERT " + ANAMENUForm.database + "..URUNMAMUL ON;  INSERT INTO " + ANAMENUForm.database + "..URUNMAMUL (ID,KOD,PARTI,MODEL,MARKA,AILE,TUR,CINS,TAKIM,TEDARIKCIKODU,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,DOVIZ,BITMISGRAM,TOPLAMGRAM,FIREGRAM,  MALIYET,CARPAN,ETIKET,ATOLYE,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,URETICI,ISEMRINO,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,KURDATE,KATALOG,TOPLAMTAS,  MILYEM,ONS,PASIF,REFNO,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,SATINALINMIS,TEDARIKCI,ONAY,UZUNLUK,KALINLIK,GENISLIK,YUZUKNO,KISAUNVAN,ANATUR,ENI,BOYU,METREKARE,METRETUL,MALIYET2,ENIFEET,BOYUFEET,FEETKARE,FIYATTUR,FIYAT,FIYAT2,FIRSTUSER,FIRSTDATE,AYAR,BARCODE)  SELECT " + say1.ToString() + ", KOD, PARTI, MODEL, MARKA, AILE, TUR, CINS, TAKIM, TEDARIKCIKODU, ACIKLAMA1, ACIKLAMA2, ACIKLAMA3, DOVIZ, BITMISGRAM, TOPLAMGRAM, FIREGRAM,  MALIYET, CARPAN, ETIKET, ATOLYE, GRUP1, GRUP2, GRUP3, GRUP4, GRUP5, GRUP6, GRUP7, GRUP8, GRUP9, GRUP10, URETICI, ISEMRINO, ONS_GOLD, ONS_SILVER, ONS_PLATIN, ONS_PALADYUM, ONS_RHODIUM, KURDATE, KATALOG, TOPLAMTAS,  MILYEM, ONS, PASIF, REFNO, PSADE, PCILA, PMIHLAMA, ACIKLAMA4, SATINALINMIS, TEDARIKCI, ONAY, UZUNLUK, KALINLIK, GENISLIK, YUZUKNO, KISAUNVAN, ANATUR, ENI, BOYU, METREKARE, METRETUL, MALIYET2, ENIFEET, BOYUFEET,   FEETKARE, FIYATTUR, FIYAT, FIYAT2, FIRSTUSER, FIRSTDATE, AYAR, BARCODE FROM " + ANAMENUForm.merkezdatabase + "..URUNMAMUL Where KOD = @kod and PARTI = '1'  SET IDENTITY_INSERT " + ANAMENUForm.database + "..URUNMAMUL OFF;", ANAMENUForm.baglanti);
                        cmm5.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cmm5.ExecuteNonQuery();
                        // The three updates must run in this order because each reads the column
                        // the previous one wrote: with ETIKET 90 and a USD/EUR ratio of 1.1,
                        // MALIYET2 becomes 33, MALIYET 108.9, and ETIKET 326.7 with DOVIZ set to
                        // EUR.
                        SqlCommand cmue4 = new SqlCommand("UPDATE URUNMAMUL SET MALIYET2=ETIKET/3 *(" + (ANAMENUForm.USD / ANAMENUForm.EUR) + ")  Where KOD = @kod and PARTI = '1' ", ANAMENUForm.baglanti);
                        cmue4.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cmue4.ExecuteNonQuery();
                        SqlCommand cmue3 = new SqlCommand("UPDATE URUNMAMUL SET MALIYET=MALIYET2* 3.3  Where KOD = @kod and PARTI = '1' ", ANAMENUForm.baglanti);
                        cmue3.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cmue3.ExecuteNonQuery();
                        SqlCommand cmue2 = new SqlCommand("UPDATE URUNMAMUL SET ETIKET=MALIYET* 3,DOVIZ='EUR'  Where KOD = @kod and PARTI = '1' ", ANAMENUForm.baglanti);
                        cmue2.Parameters.AddWithValue("@kod", kodtxt.Text);
                        cmue2.ExecuteNonQuery();


                    }


                }
            }
        }






        /// <summary>
        /// Shows the total quantity of this code on order lines whose header has KAPALI 'N' and
        /// ONAY 'Y'.
        /// </summary>
        private void isemri_stok_kontrol()
        {


            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
            string sipmik = "";
            SqlCommand cm = new SqlCommand(" Select SUM(ADET) as MIKTAR From SIPARISBASLIK INNER JOIN SIPARIS  on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI Where  SIPARIS.KOD=@kod and KAPALI='N' and ONAY='Y' ", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kod", kodtxt.Text);
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                sipmik = dr["MIKTAR"].ToString();
            }
            dr.Close();
            // With no matching lines SUM returns NULL, which reads as "", so the label shows the
            // prefix with nothing after it; only a sum of exactly 0 shows the YOK text.
            if (sipmik != "0")
            {
                isemrilbl.Text = "ÜRETİM: " + sipmik.ToString();
            }
            else
            {
                isemrilbl.Text = "ÜRETİM: YOK ";
            }
        }
        /// <summary>
        /// Passes the code through the static satis_exre.urunmamulkod before creating that form and
        /// shows it modally; any error is ignored.
        /// </summary>
        private void extrebtn_Click(object sender, EventArgs e)
        {

            try
            {
                FENSAZO.satis_exre.urunmamulkod = kodtxt.Text;
                FENSAZO.satis_exre exrepaket = new FENSAZO.satis_exre();
                exrepaket.ShowDialog();
            }
            catch { }

        }
    }
}
