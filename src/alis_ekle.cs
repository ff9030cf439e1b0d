/*
 * Records incoming stock on three tabs and writes it to the database through one shared
 * connection, ANAMENUForm.baglanti. The first tab handles GRAMMAMUL or TAS items, chosen by the
 * maden_hurda and taslar radio buttons. The second handles URUNMAMUL items picked by code and
 * PARTI. The third creates or reuses a URUNMAMUL item of TUR 'SAAT', keyed by its TEDARIKCIKODU.
 * Leave handlers look up rows and recompute the gram, fiyat and tutar fields as the user tabs
 * through, keeping values in private decimals and static fields that the save methods read later.
 * Each save builds a refno and its REFERANS row, inserts a CARIHAR row, adds to STOKDUR, HAVUZSTOK
 * or ATOLYE rows, then closes the form.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FENSAZO {
    public class alis_ekle : Form {
        /// <summary>
        /// Reference number of the last save. data_yaz, mamul_data_yaz, s_data_yaz or
        /// s_update_stokguncelle build it as the yyMMdd date followed by the day's REFERANS count
        /// plus one. atolye_ekle and atolye_takoz_islemi copy it into ATOLYE.REFNO, so they must
        /// run after it is set.
        /// </summary>
        public static string refno = "";
        /// <summary>
        /// This class only reads aliscarikodu, aliskisaunvan, alissube and tarih. They fill
        /// CARIKOD, CARIADI, SUBE, TARIH and ODEMETARIHI of every CARIHAR row, and alissube also
        /// selects the STOKDUR rows, so they must hold values before any save button is pressed.
        /// </summary>
        public static string aliscarikodu = "";
        public static string aliskisaunvan = "";
        public static string alissube = "";
        public static string tarih = "";
        /// <summary>
        /// Holds the STKBRM column of the last GRAMMAMUL row read. altin_fiyat uses it to name the
        /// second KURLAR column, DS_ followed by this value.
        /// </summary>
        public static string doviz = "";
        public static string limitdoviz = "", alisfoyudoviz, aliscariadi, alistarih, alisevrakno, alisbelgeno, alisuruntur, alismilyem, alistur, aliscins, alisaile, ALISHAMMADDE, ALISISCILIKDOVIZ, doviz_degisti, alisbolum, alisbanko;
        public static double alisiscilikfiyat = 0, alisfiyat = 0, alisindirimoran = 0, ALISCILIK = 0, ALISMILYEM = 0, ALISFIRE = 0;
        /// <summary>
        /// Holds the KASA column of the last GRAMMAMUL row read in madentxt_Leave. It is written to
        /// STOKDUR.AYAR and matched on it when updating, and it is written to CARIHAR.AYAR, so GM
        /// stock rows are split by this value as well as by item and SUBE.
        /// </summary>
        public static string kasa = "";
        /// <summary>
        /// satistur, satiscins and satisaile are copied from TUR, CINS and AILE by the last
        /// GRAMMAMUL or TAS lookup. They become URUNTUR, URUNCINS and URUNAILE when a new STOKDUR
        /// row is inserted. mamul_stokguncelle also uses them, so on the second tab they carry
        /// whatever the last first-tab lookup left.
        /// </summary>
        public static string satistur = "";
        public static string satiscins = "";
        public static string satisaile = "";
        /// <summary>
        /// eskimilyem is milyemtxt's value when it gained focus; altin_fiyat compares against it to
        /// see whether milyem changed. kaynakfiyat and hedeffiyat are the two KURLAR values. carpan
        /// is the CARPAN column used as gram = carpan * adet. eskifire is the fire gram already
        /// folded into tutartxt.
        /// </summary>
        private decimal eskimilyem = 0, hedeffiyat = 0, kaynakfiyat = 0, carpan = 0, satisfiyat = 0, eskifire = 0;
        /// <summary>
        /// satismilyem keeps the item's MILYEM from GRAMMAMUL, so milyemtxt_Leave can put the
        /// difference between the entered and the stored milyem into iscilikfiyattxt.
        /// </summary>
        public static double satismilyem = 0, kom1 = 0, kom2 = 0, kom3 = 0, kom4 = 0;
        public static double evraklimiti = 0, acikhesaplimiti = 0, bakiye = 0;
        /// <summary>
        /// When degistir is "1", the Shown handler loads an existing CARIHAR row through
        /// data_cagir. htur is set to "UM" when a typed code exists in URUNMAMUL.
        /// </summary>
        public static string htur = "", degistir = "0";
        private IContainer components = null;
        private TextBox aciklamatxt;
        private Label label20;
        private ComboBox madentxt;
        private Label label10;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Button madensec;
        private Label label1;
        private TextBox doviztxt;
        private Button kasasec;
        private TextBox kasatxt;
        private Label label9;
        private Button button2;
        private Button button3;
        private TextBox evraknotxt;
        private Button sabitle_maden;
        private Button sabitle_kasa;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private RadioButton maden_hurda;
        private RadioButton taslar;
        private ComboBox birimtxt;
        private Label label2;
        private TabControl tabControl1;
        private TabPage maden_tas_tab;
        private TabPage hazirmamul_tab;
        private TextBox hadettxt;
        private TextBox htutartxt;
        private TextBox hdoviztxt;
        private Label label3;
        private Button button1;
        private Label label4;
        private TextBox hkasatxt;
        private Label label5;
        private Label label6;
        private TextBox haciklamatxt;
        private Button button4;
        private Button button5;
        private Label dovizlbl;
        private Label label8;
        public Button button7;
        public TextBox masraftxt;
        public Label label11;
        private Label label12;
        public Label masraflbl;
        private TabPage tabPage1;
        private Label sdovizlbl;
        private Button button6;
        private Button button8;
        private TextBox sadettxt;
        private TextBox stutartxt;
        private TextBox sdoviztxt;
        private Label label14;
        private Button button9;
        private Label label15;
        private TextBox skasatxt;
        private Label label21;
        private Label label22;
        private TextBox saciklamatxt;
        private TextBox skodtxt;
        private Label label23;
        private Label label13;
        private ComboBox markatxt;
        private TextBox setikettxt;
        private Label label24;
        private Button ssabitle_kasa;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sabitleToolStripMenuItem;
        private Button sabitle_marka;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private Label label25;
        private DevExpress.XtraEditors.ButtonEdit hkodtxt;
        private TextBox hfiyattxt;
        private Label label26;
        private TextBox hgramtxt;
        private Label label27;
        private TextBox hpartitxt;
        private Label label28;
        private PictureBox hresim;
        public Label label29;
        private ComboBox iscilikdoviztxt;
        public Label label31;
        private Label label32;
        private Label label7;
        private TextBox referanstxt;
        private Label label30;
        private TextBox hreferanstxt;
        private Label label33;
        private DevExpress.XtraEditors.CalcEdit iscilikfiyattxt;
        private DevExpress.XtraEditors.CalcEdit gramtxt;
        private DevExpress.XtraEditors.CalcEdit fiyattxt;
        private DevExpress.XtraEditors.CalcEdit milyemtxt;
        private DevExpress.XtraEditors.CalcEdit hastxt;
        private DevExpress.XtraEditors.CalcEdit adettxt;
        private DevExpress.XtraEditors.CheckEdit havuzstoktxt;
        private Button button10;
        private DevExpress.XtraEditors.ComboBoxEdit atolyetxt;
        public Label label34;
        private DevExpress.XtraEditors.ComboBoxEdit atolyefiretxt;
        public Label label35;
        private Label label36;
        private DevExpress.XtraEditors.CalcEdit firegramtxt;
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.CalcEdit alisisciliktutartxt;
        private Label label37;
        private DevExpress.XtraEditors.CalcEdit takozgramtxt;
        private DevExpress.XtraEditors.ComboBoxEdit atolyetakoztxt;
        public Label label38;

        /// <summary>
        /// Pins the chosen marka by storing it under alis_marka in the INI file, which
        /// maden_alis_Shown reads back on the next opening. It also locks the combo until
        /// sabitle_marka is clicked.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles ini = new alis_ekle.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "alis_marka", this.markatxt.Text);
            this.sabitle_marka.Visible = true;
            this.markatxt.Enabled = false;
        }

        /// <summary>
        /// Unpins the marka by writing an empty alis_marka value, which the Shown handler treats as
        /// nothing pinned, and re-enables the combo.
        /// </summary>
        private void sabitle_marka_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles ini = new alis_ekle.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "alis_marka", "");
            this.sabitle_marka.Visible = false;
            this.markatxt.Enabled = true;
        }

        /// <summary>
        /// Pins skasatxt under the same alis_kasa key that toolStripMenuItem2 uses for kasatxt, so
        /// on the next opening both kasa fields show and lock this value.
        /// </summary>
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles ini = new alis_ekle.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "alis_kasa", this.skasatxt.Text);
            this.ssabitle_kasa.Visible = true;
            this.skasatxt.Enabled = false;
        }

        /// <summary>
        /// F2 in the item field opens the same selection dialog as the madensec button.
        /// </summary>
        private void madentxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F2)
                this.madensec_Click(sender, e);
        }

        /// <summary>
        /// Resolves the typed code. If URUNMAMUL has it, htur becomes "UM" and the connection is
        /// closed. Otherwise the urunmamul_reh dialog opens, seeded with the typed text, and a Yes
        /// result replaces both the code and PARTI. After that, the jpg named after the code in the
        /// MODEL folder is shown, or the picture is cleared when no such file exists.
        /// </summary>
        private void hkodtxt_Leave(object sender, EventArgs e) {
            if (this.hkodtxt.Text != "") {
                int kayitsayisi = 0;
                // Close comes before Open because SqlConnection.Open throws when the connection is
                // already open; this pattern recurs throughout the form.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try {
                    // A failing count query is treated as zero matches, which sends the user to
                    // the dialog.
                    kayitsayisi = (int)komut("Select Count(*) From URUNMAMUL Where KOD = @p0 ", this.hkodtxt.Text).ExecuteScalar();
                    if (kayitsayisi > 0)
                        alis_ekle.htur = "UM";
                } catch {
                    kayitsayisi = 0;
                }
                if (kayitsayisi == 0) {
                    try {
                        urunmamul_reh urunmamulReh = new urunmamul_reh();
                        urunmamul_reh.bul = this.hkodtxt.Text;
                        if (urunmamulReh.ShowDialog() == DialogResult.Yes) {
                            this.hkodtxt.Text = urunmamul_reh.mamulkod;
                            this.hpartitxt.Text = urunmamul_reh.mamulparti;
                        }
                        this.hkodtxt.Focus();
                    } catch {
                    }
                } else
                    ANAMENUForm.baglanti.Close();
            } else {
            }
            if (!(this.hkodtxt.Text != ""))
                return;
            try {
                // An error while loading the picture is swallowed, and the previous image stays in
                // place.
                if (File.Exists(ANAMENUForm.resimpath + "\\MODEL\\" + this.hkodtxt.Text + ".jpg"))
                    this.hresim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.hkodtxt.Text + ".jpg");
                else {
                    this.hresim.Image = null;
                    this.hresim.Invalidate();
                }
            } catch {
            }
        }

        /// <summary>
        /// The editor's button opens the dialog. On Yes it fills the code and PARTI and shows the
        /// matching jpg; hkodtxt_KeyDown repeats the same steps for F2.
        /// </summary>
        private void hkodtxt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                urunmamul_reh urunmamulReh = new urunmamul_reh();
                urunmamul_reh.bul = this.hkodtxt.Text;
                if (urunmamulReh.ShowDialog() == DialogResult.Yes) {
                    this.hkodtxt.Text = urunmamul_reh.mamulkod;
                    this.hpartitxt.Text = urunmamul_reh.mamulparti;
                    string path = ANAMENUForm.resimpath + "\\MODEL\\" + this.hkodtxt.Text + ".jpg";
                    if (File.Exists(path))
                        this.hresim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.hkodtxt.Text + ".jpg");
                    else {
                        this.hresim.Image = null;
                        this.hresim.Invalidate();
                    }
                }
                this.hkodtxt.Focus();
            } catch {
            }
        }

        /// <summary>
        /// Checks the PARTI for the chosen code. With no code, the user is sent back to hkodtxt. An
        /// empty PARTI becomes "1" without a lookup. Otherwise, a missing KOD and PARTI pair shows
        /// a message and keeps focus, and a found pair loads MALIYET into hfiyattxt with two
        /// decimals.
        /// </summary>
        private void hpartitxt_Leave(object sender, EventArgs e) {
            if (this.hkodtxt.Text != "") {
                if (this.hpartitxt.Text != "") {
                    int kayitsayisi = 0;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    try {
                        kayitsayisi = (int)komut("Select Count(*) From URUNMAMUL Where KOD = @p0 and PARTI=@p1 ", this.hkodtxt.Text, this.hpartitxt.Text).ExecuteScalar();
                    } catch {
                        kayitsayisi = 0;
                    }
                    if (kayitsayisi == 0) {
                        MessageBox.Show("parti bulunamadı, kontrol ediniz...!!");
                        this.hpartitxt.Focus();
                    } else {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // This read adds ONAY <> 'N' and ANATUR = ANAMENUForm.anatur to the
                        // filter. A pair that passed the count above may therefore yield no row,
                        // and then hfiyattxt keeps its previous text.
                        SqlDataReader sqlDataReader = komut("Select  * from URUNMAMUL Where KOD = @p0 and PARTI=@p1 and  ONAY <>'N' and ANATUR=@p2  order by KOD,PARTI desc ", this.hkodtxt.Text, this.hpartitxt.Text, ANAMENUForm.anatur).ExecuteReader();
                        if (sqlDataReader.Read())
                            this.hfiyattxt.Text = string.Format("{0:N2}", Convert.ToDouble(sqlDataReader["MALIYET"].ToString()));
                        sqlDataReader.Close();
                    }
                } else
                    this.hpartitxt.Text = "1";
            } else {
                MessageBox.Show("model seçilmemiş, önce model seçmelisiniz, kontrol ediniz");
                this.hkodtxt.Focus();
            }
        }

        /// <summary>
        /// F2 on the code editor runs the same dialog flow as hkodtxt_ButtonClick.
        /// </summary>
        private void hkodtxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.F2)
                return;
            try {
                urunmamul_reh urunmamulReh = new urunmamul_reh();
                urunmamul_reh.bul = this.hkodtxt.Text;
                if (urunmamulReh.ShowDialog() == DialogResult.Yes) {
                    this.hkodtxt.Text = urunmamul_reh.mamulkod;
                    this.hpartitxt.Text = urunmamul_reh.mamulparti;
                    string path = ANAMENUForm.resimpath + "\\MODEL\\" + this.hkodtxt.Text + ".jpg";
                    if (File.Exists(path))
                        this.hresim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.hkodtxt.Text + ".jpg");
                    else {
                        this.hresim.Image = null;
                        this.hresim.Invalidate();
                    }
                }
                this.hkodtxt.Focus();
            } catch {
            }
        }

        /// <summary>
        /// Recomputes the second tab from the entered adet: hgramtxt = BITMISGRAM * adet and
        /// htutartxt = MALIYET * adet. hfiyattxt is reset to MALIYET, which replaces any typed
        /// value. With BITMISGRAM 3.2, MALIYET 40 and adet 5, the fields become 16.00, 40.00 and
        /// 200.00.
        /// </summary>
        private void hadettxt_Leave(object sender, EventArgs e) {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            double bitmisgram;
            try {
                // A missing row gives a null scalar, which throws on the double cast and is caught
                // as 0.
                bitmisgram = (double)komut(" Select BITMISGRAM From URUNMAMUL Where KOD=@p0 and PARTI=@p1 ", this.hkodtxt.Text, this.hpartitxt.Text).ExecuteScalar();
            } catch {
                bitmisgram = 0.0;
            }
            double adet;
            // Text that does not parse leaves adet at 0, so hgramtxt and htutartxt become 0.00.
            double.TryParse(this.hadettxt.Text, out adet);
            this.hgramtxt.Text = string.Format("{0:N2}", bitmisgram * adet);
            double maliyet;
            try {
                maliyet = (double)komut(" Select MALIYET From URUNMAMUL Where KOD=@p0 and PARTI=@p1 ", this.hkodtxt.Text, this.hpartitxt.Text).ExecuteScalar();
            } catch {
                maliyet = 0.0;
            }
            this.hfiyattxt.Text = string.Format("{0:N2}", maliyet);
            this.htutartxt.Text = string.Format("{0:N2}", maliyet * adet);
        }

        /// <summary>
        /// Lets a typed hfiyattxt override MALIYET. With a code and a positive value, htutartxt =
        /// hfiyattxt * hadettxt. Text that fails to convert shows a message and leaves htutartxt
        /// unchanged.
        /// </summary>
        private void hfiyattxt_Leave(object sender, EventArgs e) {
            try {
                if (!(this.hkodtxt.Text != "") || !(Convert.ToDouble(this.hfiyattxt.Text) > 0.0))
                    return;
                this.htutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(this.hfiyattxt.Text) * Convert.ToDouble(this.hadettxt.Text));
                ANAMENUForm.baglanti.Close();
            } catch {
                MessageBox.Show("işlem gerçekleşmedi");
            }
        }

        /// <summary>
        /// F2 in hkasatxt opens the kasareh dialog and copies its kasakod on Yes.
        /// </summary>
        private void hkasatxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.F2)
                return;
            kasareh kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
                this.hkasatxt.Text = kasareh.kasakod;
            this.hkasatxt.Focus();
        }

        /// <summary>
        /// Unpins the third tab's kasa by clearing alis_kasa. Because kasatxt reads the same key,
        /// it is unpinned on the next opening as well.
        /// </summary>
        private void button11_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles ini = new alis_ekle.RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            ini.WriteIni("", "alis_kasa", "");
            this.ssabitle_kasa.Visible = false;
            this.skasatxt.Enabled = true;
        }

        /// <summary>
        /// Opens markaform. markatxt is filled only in maden_alis_Shown, so new entries appear
        /// after the form is reopened.
        /// </summary>
        private void button10_Click(object sender, EventArgs e) {
            new markaform().ShowDialog();
        }

        /// <summary>
        /// Saves the third tab. After validation and confirmation, the typed skodtxt moves into
        /// saciklamatxt and serves as TEDARIKCIKODU. If no URUNMAMUL row has it, a new S code is
        /// generated, the item is inserted, and s_data_yaz and s_stokguncelle write the movement.
        /// Otherwise s_update_stokguncelle adds to the existing item. The form closes in both
        /// cases.
        /// </summary>
        private void button6_Click(object sender, EventArgs e) {
            double num0;
            if (this.skasatxt.Text == "") {
                MessageBox.Show(" kasa dövizseçilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                this.skasatxt.Focus();
            } else if (this.sadettxt.Text == "" || this.sadettxt.Text == "0") {
                MessageBox.Show(" adet girişmemiş, kontrol ediniz..!!", "uyarı mesajı");
                this.skasatxt.Focus();
            } else if (!double.TryParse(this.setikettxt.Text, out num0) || !double.TryParse(this.stutartxt.Text, out num0)) {
                MessageBox.Show(" etiket fiyatı yada tutar girilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                this.stutartxt.Focus();
            } else {
                if (MessageBox.Show("bu işlemi ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // Refreshes sdoviztxt from the chosen kasa, so the DOVIZ written below matches it.
                this.skasatxt_Leave(sender, e);
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The CARPAN stored on the new item is etiket divided by tutar, so 150 / 100 gives
                // 1.5. Because these are doubles, a tutar of 0 yields infinity rather than an
                // exception.
                double etiketorani = Convert.ToDouble(this.setikettxt.Text) / Convert.ToDouble(this.stutartxt.Text);
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The typed code becomes the ACIKLAMA text and the TEDARIKCIKODU key before
                // skodtxt is overwritten by the generated code.
                this.saciklamatxt.Text = this.skodtxt.Text;
                if (this.skodtxt.Text != "") {
                    // NUMARA is the count of KOD LIKE 'S%' rows with PARTI '1', plus 6; with 100
                    // such rows it is 106.
                    SqlDataReader sqlDataReader = new SqlCommand("select Count(*) +6 as NUMARA from URUNMAMUL Where KOD LIKE('S%') and PARTI = '1'", ANAMENUForm.baglanti).ExecuteReader();
                    if (sqlDataReader.Read()) {
                        this.skodtxt.Text = "S";
                        string numara = sqlDataReader["NUMARA"].ToString();
                        int length = numara.Length;
                        // Pads NUMARA with zeros so that "S" + zeros + NUMARA is urunmamuluzunluk
                        // characters long. For length 8 and NUMARA "106", uzunluk starts at 4 with
                        // one zero and the loop adds three more, giving "S0000106". When 1 plus
                        // NUMARA's length reaches the limit, skodtxt stays just "S".
                        int onekuzunluk = 1;
                        int uzunluk = length + onekuzunluk;
                        string sifirlar = "0";
                        while (uzunluk < Convert.ToInt32(ANAMENUForm.urunmamuluzunluk) - 1) {
                            sifirlar += "0";
                            ++uzunluk;
                        }
                        if (onekuzunluk + length < Convert.ToInt32(ANAMENUForm.urunmamuluzunluk))
                            this.skodtxt.Text = this.skodtxt.Text + sifirlar + numara;
                    }
                    sqlDataReader.Close();
                }
                // A new item is created only when no URUNMAMUL row already carries this
                // TEDARIKCIKODU; an existing one goes to s_update_stokguncelle instead.
                if ((int)komut("select count(*) from URUNMAMUL Where TEDARIKCIKODU=@p0", this.saciklamatxt.Text).ExecuteScalar() == 0) {
                    // Inserts PARTI '1', TUR 'SAAT', ONAY 'Y' and zero grams, with MALIYET from
                    // stutartxt and ETIKET from setikettxt. This must come before s_data_yaz and
                    // s_stokguncelle, which read the generated skodtxt.
                    komut("INSERT INTO URUNMAMUL(KOD,PARTI,MARKA,TUR,MALIYET,CARPAN,ETIKET,TEDARIKCIKODU,ONAY,TOPLAMGRAM,BITMISGRAM,FIREGRAM,DOVIZ,ACIKLAMA1)values(@p0,'1',@p1,'SAAT',@p2,@p3,@p4,@p5,'Y','0','0','0',@p6,@p7)", this.skodtxt.Text, this.markatxt.Text, Convert.ToDouble(string.Format("{0:F}", this.stutartxt.Text)).ToString(), etiketorani.ToString(), this.setikettxt.Text, this.saciklamatxt.Text, this.sdoviztxt.Text, this.saciklamatxt.Text).ExecuteNonQuery();
                    this.s_data_yaz();
                    this.s_stokguncelle();
                    // foto_yakala receives the new code through its static kod field before it is
                    // shown.
                    if (MessageBox.Show("Seçili ürün için fotoğraf eklemek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        foto_yakala.kod = this.skodtxt.Text;
                        new foto_yakala().ShowDialog();
                    }
                } else
                    this.s_update_stokguncelle();
                this.Close();
            }
        }

        /// <summary>
        /// Records another movement of an item that already carries this TEDARIKCIKODU. It takes
        /// KOD and PARTI from the first matching URUNMAMUL row and adds sadettxt to the existing UM
        /// row in STOKDUR for alissube; no row is inserted when none matches. It then writes a
        /// REFERANS row and a CARIHAR row like s_data_yaz, but with the found KOD and PARTI.
        /// </summary>
        private void s_update_stokguncelle() {
            string urunkod = "";
            string parti = "";
            SqlCommand cmd = komut("Select * from URUNMAMUL Where TEDARIKCIKODU=@p0", this.saciklamatxt.Text);
            SqlDataReader sqlDataReader = cmd.ExecuteReader();
            // With no match, urunkod and parti stay empty, and the STOKDUR count and the CARIHAR
            // insert run with empty keys.
            if (sqlDataReader.Read()) {
                urunkod = sqlDataReader["KOD"].ToString();
                parti = sqlDataReader["PARTI"].ToString();
            }
            sqlDataReader.Close();
            cmd = komut("Select Count(*) From STOKDUR Where URUNKOD = @p0 and PARTI=@p1 and SUBE=@p2 and TUR='UM'", urunkod, parti, alis_ekle.alissube);
            if ((int)cmd.ExecuteScalar() > 0) {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Only AGIREN grows here; GGIREN keeps its value.
                cmd = komut("Update STOKDUR SET AGIREN = AGIREN +@p0   Where URUNKOD=@p1 and PARTI=@p2 and SUBE = @p3 and TUR='UM'", this.sadettxt.Text, urunkod, parti, alis_ekle.alissube);
                cmd.ExecuteNonQuery();
            }
            alis_ekle.refno = "";
            // The refno is the yyMMdd date plus the day's REFERANS count plus one, without
            // padding. On a day with 9 rows it ends in "10"; with 3 rows it ends in "4".
            alis_ekle.refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sqlCommand1 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int fisno = (int)sqlCommand1.ExecuteScalar();
            alis_ekle.refno += fisno.ToString();
            sqlCommand1 = komut("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')", ANAMENUForm.user, alis_ekle.refno, fisno.ToString());
            sqlCommand1.ExecuteNonQuery();
            // Argument order must match @p0 to @p21. Several columns are fixed in the SQL text:
            // HARTIP 'HA', TUR 'UM', GRAM and ISCILIK 0, MILYEM 1 and URUNAILE 'SAAT'. FIYAT and
            // ALACAKTUTAR both take the stutartxt value.
            SqlCommand sqlCommand2 = komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,URUNAILE,URUNMARKA)values ( @p0,@p1,@p2,@p3,@p4,'',@p5,@p6,'HA','UM',@p7,@p8,@p9,'" + 0.ToString() + "',@p10,@p11,@p12,'" + DateTime.Now.ToShortTimeString() + "','" + 1.ToString() + "','" + 0.ToString() + "',@p13,@p14,@p15,@p16,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','',@p17,@p18,@p19,@p20,'SAAT',@p21)",
                alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, alis_ekle.tarih, alis.evraknosu.ToString(), this.sdoviztxt.Text, this.skasatxt.Text, urunkod, parti, this.sadettxt.Text,
                Convert.ToDouble(string.Format("{0:F}", this.stutartxt.Text)).ToString(), Convert.ToDouble(string.Format("{0:F}", this.stutartxt.Text)).ToString(), ANAMENUForm.kurlarTARIH, this.sdoviztxt.Text, alis_ekle.refno, alis_ekle.tarih, ANAMENUForm.user,
                this.saciklamatxt.Text, this.markatxt.Text + ":" + this.saciklamatxt.Text, this.birimtxt.Text, this.masraftxt.Text, this.markatxt.Text);
            sqlCommand2.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs for button10 and the F6 key. With maden_hurda checked it opens grammamul. With
        /// taslar checked it opens stokfrm with tag 1 and copies its kodu into madentxt without
        /// checking the dialog result.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e) {
            if (this.maden_hurda.Checked) {
                new grammamul().ShowDialog();
            } else {
                if (!this.taslar.Checked)
                    return;
                stokfrm stokfrm = new stokfrm();
                stokfrm.tag = 1;
                stokfrm.ShowDialog();
                this.madentxt.Text = stokfrm.kodu;
                this.madentxt.Focus();
            }
        }

        /// <summary>
        /// Checks the typed code against ATOLYE_TANIMI rows with DEPARTMAN 'ATOLYE' and keeps focus
        /// on a miss; an empty field is accepted. The connection is opened only if it is closed.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e) {
            if (!(this.atolyetxt.Text != ""))
                return;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            if ((int)komut("Select Count(*) From ATOLYE_TANIMI Where KOD = @p0 and DEPARTMAN='ATOLYE'", this.atolyetxt.Text).ExecuteScalar() <= 0) {
                MessageBox.Show("'" + this.atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                this.atolyetxt.Focus();
            }
        }

        /// <summary>
        /// Remembers milyem before editing, so altin_fiyat can tell whether milyemtxt changed.
        /// </summary>
        private void milyemtxt_Enter(object sender, EventArgs e) {
            this.eskimilyem = this.milyemtxt.Value;
        }

        /// <summary>
        /// Same check as atolyetxt_Leave, but against rows with DEPARTMAN 'FIRE'.
        /// </summary>
        private void atolyefiretxt_Leave(object sender, EventArgs e) {
            if (!(this.atolyefiretxt.Text != ""))
                return;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            if ((int)komut("Select Count(*) From ATOLYE_TANIMI Where KOD = @p0 and DEPARTMAN='FIRE'", this.atolyefiretxt.Text).ExecuteScalar() <= 0) {
                MessageBox.Show("'" + this.atolyefiretxt.Text + "' kodlu fire atölyesi bulunamadı, kontrol ediniz");
                this.atolyefiretxt.Focus();
            }
        }

        /// <summary>
        /// Adjusts tutartxt by milyem times the change in fire gram. With milyem 0.916 and no fire
        /// yet, entering 2 adds 1.832; changing it to 3 then adds 0.916 more. Setting it to 0 or
        /// below instead recomputes the whole tutar through altin_fiyat, which also zeroes
        /// eskifire.
        /// </summary>
        private void firegramtxt_Leave(object sender, EventArgs e) {
            if (this.firegramtxt.Value > 0M) {
                this.tutartxt.Value += this.milyemtxt.Value * (this.firegramtxt.Value - this.eskifire);
                this.eskifire = this.firegramtxt.Value;
            } else {
                if (!(this.eskifire != this.firegramtxt.Value))
                    return;
                this.altin_fiyat();
                this.eskifire = this.firegramtxt.Value;
            }
        }

        /// <summary>
        /// Opens the kasareh dialog for skasatxt and copies kasakod on Yes.
        /// </summary>
        private void button9_Click(object sender, EventArgs e) {
            kasareh kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
                this.skasatxt.Text = kasareh.kasakod;
            this.skasatxt.Focus();
        }

        /// <summary>
        /// Looks up the third tab's kasa in KASA and shows its DOVIZ in sdoviztxt and sdovizlbl,
        /// clearing both when no row matches. Errors are swallowed.
        /// </summary>
        private void skasatxt_Leave(object sender, EventArgs e) {
            try {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlDataReader sqlDataReader = komut("select  * from KASA Where KOD = @p0", this.skasatxt.Text).ExecuteReader();
                if (sqlDataReader.Read()) {
                    this.sdoviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                    this.sdovizlbl.Text = this.sdoviztxt.Text;
                } else {
                    this.sdoviztxt.Text = "";
                    this.sdovizlbl.Text = "";
                }
                sqlDataReader.Close();
            } catch {
            }
        }

        /// <summary>
        /// Leaving iscilikfiyattxt recomputes alisisciliktutartxt through altin_iscilik.
        /// </summary>
        private void iscilikfiyattxt_Leave(object sender, EventArgs e) {
            this.altin_iscilik();
        }

        /// <summary>
        /// Fills masraftxt from hesapreh only when the dialog returns Yes with a non-empty akod.
        /// </summary>
        private void button7_Click(object sender, EventArgs e) {
            hesapreh hesapreh = new hesapreh();
            if (hesapreh.ShowDialog() == DialogResult.Yes && hesapreh.akod != "")
                this.masraftxt.Text = hesapreh.akod;
            this.masraftxt.Focus();
        }

        private void masraftxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.F2)
                return;
            this.button7_Click(sender, e);
        }

        /// <summary>
        /// Checks masraftxt against KASATIP, replacing it with the stored KOD and showing ACIKLAMA
        /// in masraflbl. An unknown code clears the label and keeps focus. An empty field skips the
        /// check.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e) {
            if (!(this.masraftxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlDataReader sqlDataReader = komut("select  * from KASATIP Where KOD = @p0", this.masraftxt.Text).ExecuteReader();
            if (sqlDataReader.Read()) {
                this.masraftxt.Text = sqlDataReader["KOD"].ToString();
                this.masraflbl.Text = sqlDataReader["ACIKLAMA"].ToString();
            } else {
                MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                this.masraflbl.Text = "";
                this.masraftxt.Focus();
            }
            sqlDataReader.Close();
        }

        /// <summary>
        /// Fills gram from the item's CARPAN when adet is left. For GRAMMAMUL items it also reloads
        /// milyem, ISDOVIZ, STKBRM and the static satis fields, then sets gram = CARPAN * adet, so
        /// 7.2 * 3 gives 21.6. For TAS items, gram is set only while it is 0 or less, so a typed
        /// value is kept. With no row, carpan keeps its previous value.
        /// </summary>
        private void adettxt_Leave(object sender, EventArgs e) {
            if (this.maden_hurda.Checked) {
                string sarrafiye = "";
                double averajgram = 0.0;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlDataReader sqlDataReader = komut("Select * from GRAMMAMUL Where KOD = @p0", this.madentxt.Text).ExecuteReader();
                if (sqlDataReader.Read()) {
                    alis_ekle.satismilyem = Convert.ToDouble(sqlDataReader["MILYEM"].ToString());
                    alis_ekle.satistur = sqlDataReader["TUR"].ToString();
                    alis_ekle.satiscins = sqlDataReader["CINS"].ToString();
                    alis_ekle.satisaile = sqlDataReader["AILE"].ToString();
                    this.milyemtxt.Text = string.Format("{0:N4}", Convert.ToDouble(sqlDataReader["MILYEM"].ToString()));
                    this.iscilikdoviztxt.Text = sqlDataReader["ISDOVIZ"].ToString();
                    alis_ekle.doviz = sqlDataReader["STKBRM"].ToString();
                    sarrafiye = sqlDataReader["SARRAFIYE"].ToString();

                    this.carpan = Convert.ToDecimal(sqlDataReader["CARPAN"].ToString());
                    try {
                        averajgram = Convert.ToDouble(sqlDataReader["AVERAJGRAM"].ToString());
                    } catch {
                        averajgram = 0.0;
                    }
                }
                sqlDataReader.Close();
                this.gramtxt.Value = this.carpan * this.adettxt.Value;
            } else {
                if (!this.taslar.Checked)
                    return;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlDataReader sqlDataReader = komut("Select * from TAS Where KOD = @p0", this.madentxt.Text).ExecuteReader();
                if (sqlDataReader.Read()) {
                    alis_ekle.satistur = sqlDataReader["TUR"].ToString();
                    alis_ekle.satiscins = sqlDataReader["CINS"].ToString();
                    alis_ekle.satisaile = sqlDataReader["AILE"].ToString();
                    this.carpan = Convert.ToDecimal(sqlDataReader["CARPAN"].ToString());
                }
                sqlDataReader.Close();
                if (!(this.gramtxt.Value <= 0M))
                    return;
                this.gramtxt.Value = this.carpan * this.adettxt.Value;
            }
        }

        public alis_ekle() {
            this.InitializeComponent();
        }

        private static SqlCommand komut(string sql, params object[] degerler) {
            SqlCommand sqlCommand = new SqlCommand(sql, ANAMENUForm.baglanti);
            for (int i = 0; i < degerler.Length; i++)
                sqlCommand.Parameters.AddWithValue("@p" + i.ToString(), degerler[i] ?? "");
            return sqlCommand;
        }

        /// <summary>
        /// Computes fiyattxt and tutartxt for GRAMMAMUL items. It reads the newest KURLAR row's DS_
        /// columns for doviztxt and for the item's STKBRM, doubling ']' so each name stays inside
        /// its brackets. fiyattxt is recomputed only when it is 0 or when milyem changed since
        /// focus entered milyemtxt, so a typed value otherwise survives; tutartxt is always fiyat *
        /// gram. With values 2 and 100, milyem 0.916 and gram 10: 100 / 2 * 0.916 = 45.8, and tutar
        /// is 458.
        /// </summary>
        private void altin_fiyat() {
            if (!(this.doviztxt.Text != ""))
                return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            string stokdoviz = alis_ekle.doviz ?? "";
            string kasadoviz = this.doviztxt.Text;
            string kasadovizkolon = "[DS_" + kasadoviz.Replace("]", "]]") + "]";
            string stokdovizkolon = "[DS_" + stokdoviz.Replace("]", "]]") + "]";
            SqlDataReader sqlDataReader = new SqlCommand("Select TOP 1 " + kasadovizkolon + "," + stokdovizkolon + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti).ExecuteReader();
            // Without a KURLAR row, both values keep their earlier contents. While kaynakfiyat is
            // still 0, the decimal division below throws DivideByZeroException to the caller.
            if (sqlDataReader.Read()) {
                this.kaynakfiyat = Convert.ToDecimal(sqlDataReader[0].ToString());
                this.hedeffiyat = Convert.ToDecimal(sqlDataReader[1].ToString());
            }
            sqlDataReader.Close();
            if (this.fiyattxt.Value == 0M || this.eskimilyem != this.milyemtxt.Value)
                this.fiyattxt.Value = this.hedeffiyat / this.kaynakfiyat * this.milyemtxt.Value;
            this.tutartxt.Value = this.fiyattxt.Value * this.gramtxt.Value;
            // eskifire is reset because the fresh tutar no longer includes any amount added by
            // firegramtxt_Leave.
            this.eskifire = 0M;
        }

        /// <summary>
        /// alisisciliktutartxt = iscilikfiyattxt * gram, so 1.5 * 20 gives 30. Nothing is computed
        /// until doviztxt has a value.
        /// </summary>
        private void altin_iscilik() {
            if (!(this.doviztxt.Text != ""))
                return;
            this.alisisciliktutartxt.Value = this.iscilikfiyattxt.Value * this.gramtxt.Value;
        }

        private void tas_fiyat() {
        }

        /// <summary>
        /// Fills the drop-down lists. madentxt gets GRAMMAMUL codes with BARKODSUZ 'Y'.
        /// atolyefiretxt gets ATOLYE_TANIMI codes with DEPARTMAN 'FIRE', and atolyetxt and
        /// atolyetakoztxt both get those with 'ATOLYE'. Any database error is swallowed, which can
        /// leave the lists partly filled.
        /// </summary>
        private void maden_alis_Load(object sender, EventArgs e) {
            try {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable table1 = new DataTable();
                DataTable table2 = new DataTable();
                DataTable table3 = new DataTable();
                SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter("select KOD  from GRAMMAMUL Where BARKODSUZ='Y'", ANAMENUForm.baglanti);
                sqlDataAdapter1.Fill(table1);
                foreach (DataRow row in table1.Rows)
                    this.madentxt.Items.Add(row[0].ToString());
                table1.Clear();
                SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("Select KOD From ATOLYE_TANIMI Where DEPARTMAN='FIRE' ", ANAMENUForm.baglanti);
                sqlDataAdapter2.Fill(table2);
                foreach (DataRow row in table2.Rows)
                    this.atolyefiretxt.Properties.Items.Add(row["KOD"].ToString());
                table2.Clear();
                SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter("Select KOD From ATOLYE_TANIMI Where DEPARTMAN='ATOLYE' ", ANAMENUForm.baglanti);
                sqlDataAdapter3.Fill(table3);
                foreach (DataRow row in table3.Rows) {
                    this.atolyetxt.Properties.Items.Add(row["KOD"].ToString());
                    this.atolyetakoztxt.Properties.Items.Add(row["KOD"].ToString());
                }
                table3.Clear();
            } catch {
            }
        }

        /// <summary>
        /// Opens kasareh for the first tab; F2 in kasatxt also lands here.
        /// </summary>
        private void kasasec_Click(object sender, EventArgs e) {
            kasareh kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
                this.kasatxt.Text = kasareh.kasakod;
            this.kasatxt.Focus();
        }

        /// <summary>
        /// Shows the DOVIZ of the typed kasa, clearing it when the kasa is unknown. When kasatxt is
        /// blank it reruns madentxt_Leave, which for GRAMMAMUL items refills kasatxt and doviztxt
        /// from the item's STKBRM. Errors are swallowed.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e) {
            try {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlDataReader sqlDataReader = komut("select  * from KASA Where KOD = @p0", this.kasatxt.Text).ExecuteReader();
                if (sqlDataReader.Read()) {
                    this.doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                    this.dovizlbl.Text = this.doviztxt.Text;
                } else {
                    this.doviztxt.Text = "";
                    this.dovizlbl.Text = "";
                }
                sqlDataReader.Close();
                if (!(this.kasatxt.Text.Trim() == ""))
                    return;
                this.madentxt_Leave(sender, e);
            } catch {
            }
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.F2)
                return;
            this.kasasec_Click(sender, e);
        }

        /// <summary>
        /// Loads the selected item and fills the dependent fields. For GRAMMAMUL it copies MILYEM,
        /// ISDOVIZ, ISCILIK, CARPAN and ACIKLAMA, sets both kasatxt and doviztxt to STKBRM and
        /// stores KASA in the static kasa. It then recomputes iscilik, only when a value is set,
        /// followed by fiyat. For TAS it copies ACIKLAMA, DOVIZ into both kasa fields, ALISFIYAT,
        /// the unit and MIKTAR as gram. An unknown code keeps focus, and errors are swallowed.
        /// </summary>
        private void madentxt_Leave(object sender, EventArgs e) {
            try {
                if (!(this.madentxt.Text != ""))
                    return;
                if (this.maden_hurda.Checked) {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlDataReader sqlDataReader = komut("Select * from GRAMMAMUL Where KOD = @p0", this.madentxt.Text).ExecuteReader();
                    if (sqlDataReader.Read()) {
                        alis_ekle.satismilyem = Convert.ToDouble(sqlDataReader["MILYEM"].ToString());
                        alis_ekle.satistur = sqlDataReader["TUR"].ToString();
                        alis_ekle.satiscins = sqlDataReader["CINS"].ToString();
                        alis_ekle.satisaile = sqlDataReader["AILE"].ToString();
                        this.milyemtxt.Text = string.Format("{0:N4}", Convert.ToDouble(sqlDataReader["MILYEM"].ToString()));
                        this.iscilikdoviztxt.Text = sqlDataReader["ISDOVIZ"].ToString();
                        this.iscilikfiyattxt.Text = sqlDataReader["ISCILIK"].ToString();
                        alis_ekle.doviz = sqlDataReader["STKBRM"].ToString();
                        this.kasatxt.Text = alis_ekle.doviz;
                        this.doviztxt.Text = alis_ekle.doviz;
                        alis_ekle.kasa = sqlDataReader["KASA"].ToString();
                        this.carpan = Convert.ToDecimal(sqlDataReader["CARPAN"].ToString());
                        this.aciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                        // altin_iscilik runs before altin_fiyat; both read gramtxt, which this
                        // branch leaves unchanged.
                        if (Convert.ToDecimal(this.iscilikfiyattxt.Value) > 0M)
                            this.altin_iscilik();
                        this.altin_fiyat();
                        sqlDataReader.Close();
                    } else {
                        sqlDataReader.Close();
                        this.madentxt.Focus();
                    }
                } else {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlDataReader sqlDataReader = komut("Select * from TAS Where KOD = @p0", this.madentxt.Text).ExecuteReader();
                    if (sqlDataReader.Read()) {
                        alis_ekle.satistur = sqlDataReader["TUR"].ToString();
                        alis_ekle.satiscins = sqlDataReader["CINS"].ToString();
                        alis_ekle.satisaile = sqlDataReader["AILE"].ToString();
                        this.aciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                        this.doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                        this.kasatxt.Text = sqlDataReader["DOVIZ"].ToString();
                        this.fiyattxt.Text = string.Format("{0:N2}", sqlDataReader["ALISFIYAT"].ToString());
                        this.birimtxt.Text = sqlDataReader["TAKIPSEKLI"].ToString();
                        this.aciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                        // TAKIPSEKLI 'CT' maps to CRAT and any other value to GRAM, so TAS items
                        // never get ADET here.
                        if (this.birimtxt.Text == "CT")
                            this.birimtxt.Text = "CRAT";
                        else
                            this.birimtxt.Text = "GRAM";
                        try {
                            // MIKTAR is formatted with four decimals before conversion; a missing
                            // or non-numeric value sets gram to 0.
                            this.gramtxt.Value = Convert.ToDecimal(string.Format("{0:N4}", sqlDataReader["MIKTAR"]));
                        } catch {
                            this.gramtxt.Value = 0M;
                        }
                    } else
                        this.madentxt.Focus();
                    sqlDataReader.Close();
                }
            } catch {
            }
        }

        /// <summary>
        /// Form-level keys work because KeyPreview is set. Enter or Down moves to the next control,
        /// Up to the previous one, Escape closes the form and F6 opens the item helper.
        /// </summary>
        private void maden_alis_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode != Keys.F6)
                return;
            this.button10_Click_1(sender, e);
        }

        /// <summary>
        /// Also bound to fiyattxt.Leave. For GRAM or CRAT units, an empty or zero fiyat first
        /// refreshes doviztxt. GRAMMAMUL items then get fiyat and tutar from altin_fiyat, and TAS
        /// items get tutar = fiyat * gram. For ADET, tutar = fiyat * adet, so 12.5 * 4 gives 50.
        /// iscilik is recomputed last with its errors ignored. An empty gram field is simply set to
        /// 0.
        /// </summary>
        private void gramtxt_Leave(object sender, EventArgs e) {
            if (this.gramtxt.Text == "")
                this.gramtxt.Text = "0";
            else {
                if (this.birimtxt.Text == "GRAM" || this.birimtxt.Text == "CRAT") {
                    if (this.fiyattxt.Text == "" || this.fiyattxt.Text == "0")
                        this.kasatxt_Leave(sender, e);
                    if (this.maden_hurda.Checked)
                        this.altin_fiyat();
                    else
                        this.tutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(this.fiyattxt.Text) * Convert.ToDouble(this.gramtxt.Text));
                    this.gramtxt.Text = string.Format("{0:F3}", this.gramtxt.Text);
                } else {
                    if (this.fiyattxt.Text == "" || this.fiyattxt.Text == "0")
                        this.kasatxt_Leave(sender, e);
                    this.tutartxt.Value = this.fiyattxt.Value * this.adettxt.Value;
                }
                try {
                    this.altin_iscilik();
                } catch {
                }
            }
        }

        /// <summary>
        /// Runs only for GRAMMAMUL items whose unit is not ADET. It recomputes fiyat, then writes
        /// the difference between the entered and the stored milyem into iscilikfiyattxt with three
        /// decimals, so 0.9200 - 0.9160 gives 0.004. Errors are swallowed.
        /// </summary>
        private void milyemtxt_Leave(object sender, EventArgs e) {
            try {
                if (!(this.maden_hurda.Checked & this.birimtxt.Text != "ADET"))
                    return;
                this.altin_fiyat();
                this.iscilikfiyattxt.EditValue = string.Format("{0:N3}", Convert.ToDouble(this.milyemtxt.Text) - Convert.ToDouble(alis_ekle.satismilyem));
            } catch {
            }
        }

        private void tutartxt_Leave(object sender, EventArgs e) {
            try {
                this.tutartxt.Text = string.Format("{0:F3}", this.tutartxt.Text);
            } catch {
                MessageBox.Show("eksik yada hatalı işlemler var..!!!");
            }
        }

        /// <summary>
        /// Adds the first tab's adet and gram to stock. GRAMMAMUL items update or insert the
        /// STOKDUR row matched by item, SUBE, TUR 'GM' and AYAR = kasa. TAS items divide gram by 5
        /// when the unit is CRAT, so 10 adds 2.0000. They then go to the STOKDUR TUR 'TA' row, or
        /// to HAVUZSTOK when havuzstoktxt is checked. Each row is counted first, so the insert runs
        /// only when nothing matched.
        /// </summary>
        private void stokguncelle() {
            decimal gram = 0;
            if (this.maden_hurda.Checked) {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = komut("Select Count(*) From STOKDUR Where URUNKOD = @p0 and SUBE=@p1 and TUR='GM' and AYAR=@p2", this.madentxt.Text, alis_ekle.alissube, alis_ekle.kasa);
                if ((int)sqlCommand.ExecuteScalar() > 0) {
                    sqlCommand = komut("Update STOKDUR SET AGIREN = AGIREN +@p0, GGIREN = GGIREN +@p1 Where URUNKOD=@p2 and SUBE = @p3 and TUR='GM' and AYAR=@p4", this.adettxt.Value.ToString(), string.Format("{0:F4}", Convert.ToDouble(this.gramtxt.Text)), this.madentxt.Text, alis_ekle.alissube, alis_ekle.kasa);
                    sqlCommand.ExecuteNonQuery();
                } else {
                    sqlCommand = komut("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)values (@p0,'',@p1,'ANA','ANA','GM',@p2,'" + 0.ToString() + "',@p3,'" + 0.ToString() + "',@p4,@p5,@p6,@p7)", this.madentxt.Text, alis_ekle.alissube, string.Format("{0:F4}", Convert.ToDouble(this.gramtxt.Text)), this.adettxt.Value.ToString(), alis_ekle.satistur, alis_ekle.satiscins, alis_ekle.satisaile, alis_ekle.kasa);
                    sqlCommand.ExecuteNonQuery();
                }
            } else {
                if (this.birimtxt.Text == "CRAT")
                    gram = this.gramtxt.Value / new decimal(5);
                else
                    gram = this.gramtxt.Value;
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    ANAMENUForm.baglanti.Open();
                if (!this.havuzstoktxt.Checked) {
                    SqlCommand sqlCommand = komut("Select Count(*) From STOKDUR Where URUNKOD = @p0 and SUBE=@p1 and TUR='TA'", this.madentxt.Text, alis_ekle.alissube);
                    if ((int)sqlCommand.ExecuteScalar() > 0) {
                        sqlCommand = komut("Update STOKDUR SET AGIREN = AGIREN +@p0, GGIREN = GGIREN +@p1 Where URUNKOD=@p2 and SUBE = @p3 and TUR='TA' ", this.adettxt.Value.ToString(), string.Format("{0:F4}", gram), this.madentxt.Text, alis_ekle.alissube);
                        sqlCommand.ExecuteNonQuery();
                    } else {
                        sqlCommand = komut("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@p0,'',@p1,'ANA','ANA','TA',@p2,'" + 0.ToString() + "',@p3,'" + 0.ToString() + "',@p4,@p5,@p6)", this.madentxt.Text, alis_ekle.alissube, string.Format("{0:F4}", gram), this.adettxt.Value.ToString(), alis_ekle.satistur, alis_ekle.satiscins, alis_ekle.satisaile);
                        sqlCommand.ExecuteNonQuery();
                    }
                } else {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        ANAMENUForm.baglanti.Open();
                    SqlCommand sqlCommand = komut("Select Count(*) From HAVUZSTOK  Where KOD = @p0", this.madentxt.Text);
                    if ((int)sqlCommand.ExecuteScalar() > 0) {
                        // GRAM grows by the gram value and KRAT by five times it, both with two
                        // decimals, so 2 adds 2.00 and 10.00.
                        sqlCommand = komut("UPDATE HAVUZSTOK SET GRAM =GRAM +@p0,KRAT=KRAT+@p1  Where KOD = @p2", string.Format("{0:F}", gram), string.Format("{0:F}", gram * new decimal(5)), this.madentxt.Text);
                        sqlCommand.ExecuteNonQuery();
                    } else {
                        sqlCommand = komut("INSERT INTO HAVUZSTOK (KOD,GRAM,KRAT) values(@p0,@p1,@p2) ", this.madentxt.Text, string.Format("{0:F}", gram), string.Format("{0:F}", gram * new decimal(5)));
                        sqlCommand.ExecuteNonQuery();
                    }
                    ANAMENUForm.baglanti.Close();
                }
            }
        }

        private void mamul_stokguncelle() {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = komut("Select Count(*) From STOKDUR Where URUNKOD = @p0 and PARTI=@p1  and SUBE=@p2 and TUR='UM'", this.hkodtxt.Text, this.hpartitxt.Text, alis_ekle.alissube);
            if ((int)sqlCommand.ExecuteScalar() > 0) {
                sqlCommand = komut("Update STOKDUR SET AGIREN = AGIREN +@p0, GGIREN = GGIREN +@p1 Where URUNKOD=@p2 and PARTI=@p3 and SUBE = @p4 and TUR='UM'", this.hadettxt.Text, string.Format("{0:F4}", Convert.ToDouble(this.hgramtxt.Text)), this.hkodtxt.Text, this.hpartitxt.Text, alis_ekle.alissube);
                sqlCommand.ExecuteNonQuery();
            } else {
                sqlCommand = komut("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@p0,@p1,@p2,'ANA','ANA','UM',@p3,'" + 0.ToString() + "',@p4,'" + 0.ToString() + "',@p5,@p6,@p7)", this.hkodtxt.Text, this.hpartitxt.Text, alis_ekle.alissube, string.Format("{0:F4}", Convert.ToDouble(this.hgramtxt.Text)), this.hadettxt.Text, alis_ekle.satistur, alis_ekle.satiscins, alis_ekle.satisaile);
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes one ATOLYE row for atolyetxt. GIREN is gram and GIRENCT is gram * 5, so 2.5 gives
        /// 2.50 and 12.50. DURUM is STOK for TAS and MADEN for GRAMMAMUL, CARIKOD is the current
        /// user, and FISNO is that atolye's row count plus one. refno must already be set by
        /// data_yaz.
        /// </summary>
        private void atolye_ekle() {
            string durum = "";
            if (this.taslar.Checked)
                durum = "STOK";
            else if (this.maden_hurda.Checked)
                durum = "MADEN";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            int fisno = (int)komut("Select Count(*)+1 From ATOLYE Where ATOLYE = @p0", this.atolyetxt.Text).ExecuteScalar();
            komut("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@p0,@p1,@p2,@p3,'0',@p4,'0',@p5,@p6,@p7,@p8,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + fisno.ToString() + "',@p9,'ATOLYE')",
                ANAMENUForm.user, this.atolyetxt.Text, this.madentxt.Text, this.milyemtxt.Value.ToString(), string.Format("{0:F}", this.gramtxt.Value), string.Format("{0:F}", this.gramtxt.Value * new decimal(5)), durum, this.aciklamatxt.Text, ANAMENUForm.user, alis_ekle.refno).ExecuteNonQuery();
        }

        private void atolye_fire_ekle() {
        }

        /// <summary>
        /// Saves the first tab. It creates refno and its REFERANS row, then inserts one CARIHAR row
        /// and any ATOLYE rows. For GRAMMAMUL with a takoz atolye and a positive takoz gram, ADET,
        /// FIYAT and ALACAKTUTAR are written as 0; otherwise the entered adet, fiyat and tutar are
        /// used. TAS rows use TUR 'TA', BELGENO from evraknotxt, zero MILYEM and ISCILIK, and
        /// havuzstoktxt's Y or N. iscilikfiyattxt is cleared at the end.
        /// </summary>
        private void data_yaz() {
            alis_ekle.refno = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            alis_ekle.refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sqlCommand1 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int fisno = (int)sqlCommand1.ExecuteScalar();
            alis_ekle.refno += fisno.ToString();
            sqlCommand1 = komut("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')", ANAMENUForm.user, alis_ekle.refno, fisno.ToString());
            sqlCommand1.ExecuteNonQuery();
            if (this.maden_hurda.Checked) {
                // The takoz variant keeps GRAM and every atolye column but writes 0 to ADET, FIYAT
                // and ALACAKTUTAR. Both variants map AYAR to the static kasa and write HAVUZSTOK
                // as 'N'.
                if (this.atolyetakoztxt.Text.Trim() != "" && this.takozgramtxt.Value > 0M) {
                    komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,HAVUZSTOK,AYAR,ALISISCILIKTUTAR,FIREATOLYE,ATOLYE,FIREGRAM,ATOLYETAKOZ,TAKOZGRAM)values ( @p0,@p1,@p2,@p3,@p4,'',@p5,@p6,'HA','GM',@p7,'0',@p8,'0','0',@p9,'" + DateTime.Now.ToShortTimeString() + "',@p10,@p11,@p12,@p13,@p14,@p15,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','',@p16,'',@p17,@p18,@p19,'N',@p20,@p21,@p22,@p23,@p24,@p25,@p26)",
                        alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, alis_ekle.tarih, alis.evraknosu.ToString(), this.doviztxt.Text, this.kasatxt.Text, this.madentxt.Text, Convert.ToDouble(string.Format("{0:F4}", this.gramtxt.Value)).ToString(), ANAMENUForm.kurlarTARIH,
                        this.milyemtxt.Value.ToString(), string.Format("{0:F3}", this.iscilikfiyattxt.Value), this.iscilikdoviztxt.Text, alis_ekle.refno, alis_ekle.tarih, ANAMENUForm.user,
                        this.aciklamatxt.Text, this.birimtxt.Text, this.masraftxt.Text, this.referanstxt.Text, alis_ekle.kasa, string.Format("{0:F3}", this.alisisciliktutartxt.Value), this.atolyefiretxt.Text, this.atolyetxt.Text, string.Format("{0:F4}", this.firegramtxt.Value), this.atolyetakoztxt.Text, string.Format("{0:F4}", this.takozgramtxt.Value)).ExecuteNonQuery();
                } else
                    komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,HAVUZSTOK,AYAR,ALISISCILIKTUTAR,FIREATOLYE,ATOLYE,FIREGRAM,ATOLYETAKOZ,TAKOZGRAM)values ( @p0,@p1,@p2,@p3,@p4,'',@p5,@p6,'HA','GM',@p7,@p8,@p9,@p10,@p11,@p12,'" + DateTime.Now.ToShortTimeString() + "',@p13,@p14,@p15,@p16,@p17,@p18,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','',@p19,'',@p20,@p21,@p22,'N',@p23,@p24,@p25,@p26,@p27,@p28,@p29)",
                        alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, alis_ekle.tarih, alis.evraknosu.ToString(), this.doviztxt.Text, this.kasatxt.Text, this.madentxt.Text, this.adettxt.Value.ToString(), Convert.ToDouble(string.Format("{0:F4}", this.gramtxt.Value)).ToString(),
                        string.Format("{0:F3}", this.fiyattxt.Value), string.Format("{0:F3}", this.tutartxt.Value), ANAMENUForm.kurlarTARIH,
                        this.milyemtxt.Value.ToString(), string.Format("{0:F3}", this.iscilikfiyattxt.Value), this.iscilikdoviztxt.Text, alis_ekle.refno, alis_ekle.tarih, ANAMENUForm.user,
                        this.aciklamatxt.Text, this.birimtxt.Text, this.masraftxt.Text, this.referanstxt.Text, alis_ekle.kasa, string.Format("{0:F3}", this.alisisciliktutartxt.Value), this.atolyefiretxt.Text, this.atolyetxt.Text, string.Format("{0:F4}", this.firegramtxt.Value), this.atolyetakoztxt.Text, string.Format("{0:F4}", this.takozgramtxt.Value)).ExecuteNonQuery();
                // ATOLYE rows follow the CARIHAR insert, so they carry the same refno.
                if (this.atolyetxt.Text.Trim() != "")
                    this.atolye_ekle();
                if (this.atolyefiretxt.Text.Trim() != "")
                    this.atolye_fire_ekle();
                if (this.atolyetakoztxt.Text.Trim() != "" && this.takozgramtxt.Value > 0M)
                    this.atolye_takoz_islemi();
            } else {
                komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,HAVUZSTOK,ATOLYE)values ( @p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,'HA','TA',@p8,@p9,@p10,@p11,@p12,@p13,'" + DateTime.Now.ToShortTimeString() + "','" + 0.ToString() + "','" + 0.ToString() + "','',@p14,@p15,@p16,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','',@p17,'',@p18,@p19,@p20,@p21,@p22)",
                    alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, alis_ekle.tarih, alis.evraknosu.ToString(), this.evraknotxt.Text, this.doviztxt.Text, this.kasatxt.Text, this.madentxt.Text, this.adettxt.Value.ToString(),
                    Convert.ToDouble(string.Format("{0:F4}", this.gramtxt.Text)).ToString(), Convert.ToDouble(string.Format("{0:F}", this.fiyattxt.Value)).ToString(), Convert.ToDouble(string.Format("{0:F}", this.tutartxt.Text)).ToString(), ANAMENUForm.kurlarTARIH,
                    alis_ekle.refno, alis_ekle.tarih, ANAMENUForm.user, this.aciklamatxt.Text, this.birimtxt.Text, this.masraftxt.Text, this.referanstxt.Text, this.havuzstoktxt.EditValue?.ToString(), this.atolyetxt.Text).ExecuteNonQuery();
                if (this.atolyetxt.Text.Trim() != "")
                    this.atolye_ekle();
            }
            this.iscilikfiyattxt.Value = 0M;
        }

        /// <summary>
        /// Writes the takoz amount for atolyetakoztxt. CIKAN is takoz gram and CIKANCT is takoz
        /// gram * 5, while GIREN and GIRENCT are 0. DURUM is 'MADEN', FISNO is that atolye's row
        /// count plus one, and REFNO is the current refno.
        /// </summary>
        private void atolye_takoz_islemi() {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            int fisno = (int)komut("Select Count(*)+1 From ATOLYE Where ATOLYE = @p0", this.atolyetakoztxt.Text).ExecuteScalar();
            komut("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,GIREN,CIKAN,GIRENCT,CIKANCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,KAYNAK)values (@p0,@p1,@p2,@p3,'0',@p4,'0',@p5,'MADEN',@p6,@p7,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','" + DateTime.Now.ToShortTimeString() + "','ANA','ATOLYE','" + fisno.ToString() + "',@p8,'ATOLYE')",
                ANAMENUForm.user, this.atolyetakoztxt.Text, this.madentxt.Text, this.milyemtxt.Value.ToString(), string.Format("{0:F}", this.takozgramtxt.Value), string.Format("{0:F}", this.takozgramtxt.Value * new decimal(5)), this.aciklamatxt.Text, ANAMENUForm.user, alis_ekle.refno).ExecuteNonQuery();
        }

        private void iscilik_ekle() {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF)values ( @p0,@p1,@p2,@p3,'ISA',@p4,'O','İŞÇİLİK','İŞÇİLİK BEDELİ',@p5,@p6,'GUNLUK_ISLEMLER',@p7,'N',@p8,'','',@p9,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@p10,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@p11)",
                alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, this.iscilikdoviztxt.Text, alis_ekle.tarih, string.Format("{0:F}", Convert.ToDouble(this.alisisciliktutartxt.Text)), string.Format("{0:F}", Convert.ToDouble(this.alisisciliktutartxt.Text)), this.iscilikdoviztxt.Text, alis.evraknosu.ToString(), alis_ekle.refno, ANAMENUForm.user, this.masraftxt.Text).ExecuteNonQuery();
        }

        /// <summary>
        /// Saves the second tab. It builds refno and its REFERANS row the same way as data_yaz,
        /// then inserts a CARIHAR row with TUR 'UM', the code in MADEN and its PARTI. Adet, gram,
        /// fiyat and tutar come from the h fields, and MILYEM and ISCILIK are written as 0.
        /// button4_Click calls mamul_stokguncelle right after.
        /// </summary>
        private void mamul_data_yaz() {
            alis_ekle.refno = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            alis_ekle.refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.CommandType = CommandType.Text;
            sqlCommand1.Connection = ANAMENUForm.baglanti;
            sqlCommand1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int fisno = (int)sqlCommand1.ExecuteScalar();
            alis_ekle.refno += fisno.ToString();
            sqlCommand1 = komut("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')", ANAMENUForm.user, alis_ekle.refno, fisno.ToString());
            sqlCommand1.ExecuteNonQuery();
            SqlCommand sqlCommand2 = komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS)values ( @p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,'HA','UM',@p8,@p9,@p10,@p11,@p12,@p13,@p14,'" + DateTime.Now.ToShortTimeString() + "','" + 0.ToString() + "','" + 0.ToString() + "','',@p15,@p16,@p17,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','',@p18,'','','',@p19)",
                alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, alis_ekle.tarih, alis.evraknosu.ToString(), this.evraknotxt.Text, this.hdoviztxt.Text, this.hkasatxt.Text, this.hkodtxt.Text, this.hpartitxt.Text, this.hadettxt.Text,
                Convert.ToDouble(string.Format("{0:F4}", this.hgramtxt.Text)).ToString(), Convert.ToDouble(string.Format("{0:F}", this.hfiyattxt.Text)).ToString(), Convert.ToDouble(string.Format("{0:F}", this.htutartxt.Text)).ToString(), ANAMENUForm.kurlarTARIH,
                alis_ekle.refno, alis_ekle.tarih, ANAMENUForm.user, this.haciklamatxt.Text, this.hreferanstxt.Text);
            sqlCommand2.ExecuteNonQuery();
        }

        /// <summary>
        /// Saves the third tab for a newly inserted item. It follows the same refno and REFERANS
        /// steps, then inserts a CARIHAR row for the generated skodtxt with PARTI '1', GRAM 0,
        /// MILYEM 1 and the stutartxt value in both FIYAT and ALACAKTUTAR.
        /// </summary>
        private void s_data_yaz() {
            alis_ekle.refno = "";
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                ANAMENUForm.baglanti.Open();
            alis_ekle.refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sqlCommand1 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int fisno = (int)sqlCommand1.ExecuteScalar();
            alis_ekle.refno += fisno.ToString();
            sqlCommand1 = komut("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@p0,@p1,@p2,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','SATIŞ HAREKETLERİ','SATIŞ HAREKET FİŞİ')", ANAMENUForm.user, alis_ekle.refno, fisno.ToString());
            sqlCommand1.ExecuteNonQuery();
            komut("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,URUNAILE,URUNMARKA)values ( @p0,@p1,@p2,@p3,@p4,'',@p5,@p6,'HA','UM',@p7,'1',@p8,'" + 0.ToString() + "',@p9,@p10,@p11,'" + DateTime.Now.ToShortTimeString() + "','" + 1.ToString() + "','" + 0.ToString() + "',@p12,@p13,@p14,@p15,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','',@p16,@p17,@p18,@p19,'SAAT',@p20)",
                alis_ekle.aliscarikodu, alis_ekle.aliskisaunvan, alis_ekle.alissube, alis_ekle.tarih, alis.evraknosu.ToString(), this.sdoviztxt.Text, this.skasatxt.Text, this.skodtxt.Text, this.sadettxt.Text,
                Convert.ToDouble(string.Format("{0:F}", this.stutartxt.Text)).ToString(), Convert.ToDouble(string.Format("{0:F}", this.stutartxt.Text)).ToString(), ANAMENUForm.kurlarTARIH, this.sdoviztxt.Text, alis_ekle.refno, alis_ekle.tarih, ANAMENUForm.user,
                this.saciklamatxt.Text, this.markatxt.Text + ":" + this.saciklamatxt.Text, this.birimtxt.Text, this.masraftxt.Text, this.markatxt.Text).ExecuteNonQuery();
        }

        /// <summary>
        /// Adds the third tab's adet to stock. The branch depends on the first tab's maden_hurda
        /// button, which starts checked. In that case the STOKDUR UM row for skodtxt with PARTI '1'
        /// gets sadettxt added to AGIREN, or is inserted with URUNTUR 'SAAT' and zero grams. With
        /// taslar checked instead, it updates the TA row of the first tab's madentxt from adettxt
        /// and gramtxt, dividing by 5 for CRAT.
        /// </summary>
        private void s_stokguncelle() {
            double gram = 0.0;
            if (this.maden_hurda.Checked) {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = komut("Select Count(*) From STOKDUR Where URUNKOD = @p0 and PARTI='1' and SUBE=@p1 and TUR='UM'", this.skodtxt.Text, alis_ekle.alissube);
                if ((int)sqlCommand.ExecuteScalar() > 0) {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        ANAMENUForm.baglanti.Open();
                    sqlCommand = komut("Update STOKDUR SET AGIREN = AGIREN +@p0 Where URUNKOD=@p1 and PARTI='1' and SUBE = @p2 and TUR='UM'", this.sadettxt.Text, this.skodtxt.Text, alis_ekle.alissube);
                    sqlCommand.ExecuteNonQuery();
                } else {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        ANAMENUForm.baglanti.Open();
                    sqlCommand = komut("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@p0,'1',@p1,'ANA','ANA','UM','0','" + 0.ToString() + "',@p2,'" + 0.ToString() + "','SAAT',@p3,@p4)", this.skodtxt.Text, alis_ekle.alissube, this.sadettxt.Text, alis_ekle.satiscins, alis_ekle.satisaile);
                    sqlCommand.ExecuteNonQuery();
                }
            } else {
                if (this.birimtxt.Text == "CRAT")
                    gram = Convert.ToDouble(this.gramtxt.Text) / 5.0;
                else
                    gram = Convert.ToDouble(this.gramtxt.Text);
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = komut("Select Count(*) From STOKDUR Where URUNKOD = @p0 and SUBE=@p1 and TUR='TA'", this.madentxt.Text, alis_ekle.alissube);
                if ((int)sqlCommand.ExecuteScalar() > 0) {
                    sqlCommand = komut("Update STOKDUR SET AGIREN = AGIREN +@p0, GGIREN = GGIREN +@p1 Where URUNKOD=@p2 and SUBE = @p3 and TUR='TA' ", this.adettxt.Value.ToString(), string.Format("{0:F4}", gram), this.madentxt.Text, alis_ekle.alissube);
                    sqlCommand.ExecuteNonQuery();
                } else {
                    sqlCommand = komut("insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE)values (@p0,'',@p1,'ANA','ANA','TA',@p2,'" + 0.ToString() + "',@p3,'" + 0.ToString() + "',@p4,@p5,@p6)", this.madentxt.Text, alis_ekle.alissube, string.Format("{0:F4}", gram), this.adettxt.Value.ToString(), alis_ekle.satistur, alis_ekle.satiscins, alis_ekle.satisaile);
                    sqlCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Uppercases every typed character, then filters input. In the listed numeric editors and
        /// in setikettxt, a minus is rejected with a message and letters are suppressed.
        /// </summary>
        private void maden_alis_KeyPress(object sender, KeyPressEventArgs e) {
            string upper = e.KeyChar.ToString().ToUpper();
            e.KeyChar = upper.ToCharArray()[0];
            if (!(this.ActiveControl != this.fiyattxt && this.ActiveControl != this.hastxt && this.ActiveControl != this.gramtxt && this.ActiveControl != this.htutartxt && this.ActiveControl != this.tutartxt && this.ActiveControl != this.hadettxt && this.ActiveControl != this.milyemtxt && this.ActiveControl != this.sadettxt && this.ActiveControl != this.stutartxt) || this.ActiveControl == this.setikettxt) {
                if (e.KeyChar == '-') {
                    e.Handled = true;
                    MessageBox.Show(" eksi ( - ) giremezsiniz, kontrol ediniz...!", "HATA");
                    return;
                }
                e.Handled = char.IsLetter(e.KeyChar);
            }
            if (e.KeyChar != ',')
                return;
            e.Handled = true;
            // A comma in any control is swallowed, and SendKeys posts a '.' to the focused control
            // instead, which then passes through this handler as an ordinary key.
            SendKeys.Send(".");
        }

        /// <summary>
        /// Saves the first tab after checking that madentxt, kasatxt, gramtxt and tutartxt are
        /// filled, focusing the first empty one. Stock is updated only when atolyetxt is empty;
        /// with an atolye given, the amount is recorded in ATOLYE through data_yaz instead of
        /// STOKDUR.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            if (this.madentxt.Text == "")
                this.madentxt.Focus();
            else if (this.kasatxt.Text == "")
                this.kasatxt.Focus();
            else if (this.gramtxt.Text == "0")
                this.gramtxt.Focus();
            else if (this.tutartxt.Text == "0")
                this.tutartxt.Focus();
            else {
                this.data_yaz();
                if (this.atolyetxt.Text.Trim() == "")
                    this.stokguncelle();
                this.Close();
            }
        }

        /// <summary>
        /// Opens grammamul_reh for GRAMMAMUL items, copying code and milyem, or tasreh for TAS
        /// items, copying code and ACIKLAMA. Nothing changes unless the dialog returns Yes.
        /// </summary>
        private void madensec_Click(object sender, EventArgs e) {
            if (this.maden_hurda.Checked) {
                grammamul_reh grammamulReh = new grammamul_reh();
                if (grammamulReh.ShowDialog() != DialogResult.Yes)
                    return;
                this.madentxt.Text = grammamul_reh.altinkod;
                this.milyemtxt.Text = grammamul_reh.altinmilyem;
                this.madentxt.Focus();
            } else {
                tasreh tasreh = new tasreh();
                if (tasreh.ShowDialog() != DialogResult.Yes)
                    return;
                this.madentxt.Text = tasreh.kod;
                this.aciklamatxt.Text = tasreh.aciklama;
                this.madentxt.Focus();
            }
        }

        /// <summary>
        /// Restores pinned values from the INI file. Each non-empty value fills and locks its
        /// field, and an empty value hides the matching unpin button; kasatxt and skasatxt both
        /// read alis_kasa. It then fills markatxt from MARKA and, when degistir is "1", loads the
        /// existing row with data_cagir. INI errors are swallowed, but database errors in this
        /// handler are not.
        /// </summary>
        private void maden_alis_Shown(object sender, EventArgs e) {
            this.tabControl1.TabIndex = 0;
            try {
                alis_ekle.RWIniFiles rwIniFiles = new alis_ekle.RWIniFiles();
                rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                this.madentxt.Text = rwIniFiles.ReadIni("", "alis_maden");
                this.kasatxt.Text = rwIniFiles.ReadIni("", "alis_kasa");
                this.skasatxt.Text = rwIniFiles.ReadIni("", "alis_kasa");
                this.markatxt.Text = rwIniFiles.ReadIni("", "alis_marka");
                if (this.madentxt.Text == "")
                    this.sabitle_maden.Visible = false;
                else
                    this.madentxt.Enabled = false;
                if (this.kasatxt.Text == "")
                    this.sabitle_kasa.Visible = false;
                else
                    this.kasatxt.Enabled = false;
                if (this.skasatxt.Text == "")
                    this.ssabitle_kasa.Visible = false;
                else
                    this.skasatxt.Enabled = false;
                if (this.markatxt.Text == "")
                    this.sabitle_marka.Visible = false;
                else
                    this.markatxt.Enabled = false;
            } catch {
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dataTable = new DataTable();
            SqlCommand selectCommand = new SqlCommand("Select ACIKLAMA From MARKA ", ANAMENUForm.baglanti);
            new SqlDataAdapter(selectCommand).Fill(dataTable);
            foreach (DataRow row in dataTable.Rows)
                this.markatxt.Items.Add(row[0].ToString());
            dataTable.Clear();
            if (!(alis_ekle.degistir == "1"))
                return;
            this.data_cagir();
        }

        /// <summary>
        /// Loads the CARIHAR row whose SIRANO equals alis.sirano into the first tab, including the
        /// atolye, fire and takoz values; nothing changes if no row matches. A NULL numeric column
        /// turns into an empty string and makes Convert.ToDecimal throw.
        /// </summary>
        private void data_cagir() {
            SqlDataReader sqlDataReader = komut("select  * from CARIHAR Where SIRANO = @p0", alis.sirano).ExecuteReader();
            if (sqlDataReader.Read()) {
                this.doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                this.kasatxt.Text = sqlDataReader["KASA"].ToString();
                this.madentxt.Text = sqlDataReader["MADEN"].ToString();
                this.gramtxt.Value = Convert.ToDecimal(sqlDataReader["GRAM"].ToString());
                this.milyemtxt.Value = Convert.ToDecimal(sqlDataReader["MILYEM"].ToString());
                this.iscilikfiyattxt.Value = Convert.ToDecimal(sqlDataReader["ISCILIK"].ToString());
                this.iscilikdoviztxt.Text = sqlDataReader["ISCILIKDOVIZ"].ToString();
                this.aciklamatxt.Text = sqlDataReader["ACIKLAMA"].ToString();
                this.birimtxt.Text = sqlDataReader["BIRIM"].ToString();
                this.masraftxt.Text = sqlDataReader["MASRAF"].ToString();
                this.referanstxt.Text = sqlDataReader["REFERANS"].ToString();
                this.alisisciliktutartxt.Value = Convert.ToDecimal(sqlDataReader["ALISISCILIKTUTAR"].ToString());
                this.atolyefiretxt.Text = sqlDataReader["FIREATOLYE"].ToString();
                this.atolyetxt.Text = sqlDataReader["ATOLYE"].ToString();
                this.firegramtxt.Value = Convert.ToDecimal(sqlDataReader["FIREGRAM"].ToString());
                this.atolyetakoztxt.Text = sqlDataReader["ATOLYETAKOZ"].ToString();
                this.takozgramtxt.Value = Convert.ToDecimal(sqlDataReader["TAKOZGRAM"].ToString());
            }
            sqlDataReader.Close();
        }

        /// <summary>
        /// Pins madentxt under alis_maden and locks it; sabitle_maden_Click undoes this.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles rwIniFiles = new alis_ekle.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "alis_maden", this.madentxt.Text);
            this.sabitle_maden.Visible = true;
            this.madentxt.Enabled = false;
        }

        /// <summary>
        /// Pins kasatxt under alis_kasa, which skasatxt also reads on the next opening.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles rwIniFiles = new alis_ekle.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "alis_kasa", this.kasatxt.Text);
            this.sabitle_kasa.Visible = true;
            this.kasatxt.Enabled = false;
        }

        /// <summary>
        /// Clears alis_maden so the next opening leaves madentxt editable, and unlocks it now.
        /// </summary>
        private void sabitle_maden_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles rwIniFiles = new alis_ekle.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "alis_maden", "");
            this.sabitle_maden.Visible = false;
            this.madentxt.Enabled = true;
        }

        /// <summary>
        /// Clears alis_kasa, which unpins both kasatxt and skasatxt for the next opening.
        /// </summary>
        private void sabitle_kasa_Click(object sender, EventArgs e) {
            alis_ekle.RWIniFiles rwIniFiles = new alis_ekle.RWIniFiles();
            rwIniFiles.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            rwIniFiles.WriteIni("", "alis_kasa", "");
            this.sabitle_kasa.Visible = false;
            this.kasatxt.Enabled = true;
        }

        /// <summary>
        /// When taslar becomes checked, the GRAMMAMUL list is cleared and not refilled, milyem and
        /// has are reset to 0, and the unit becomes CRAT; TAS codes then come from the dialog.
        /// CheckedChanged fires on both radio buttons, so each handler acts only for the one that
        /// became checked.
        /// </summary>
        private void taslar_CheckedChanged(object sender, EventArgs e) {
            if (!this.taslar.Checked)
                return;
            try {
                this.madentxt.Items.Clear();
                this.madentxt.Text = "";
                this.milyemtxt.Text = "0";
                this.hastxt.Text = "0";
                this.birimtxt.Text = "CRAT";
            } catch {
            }
        }

        /// <summary>
        /// Refills madentxt with BARKODSUZ 'Y' GRAMMAMUL codes and sets the unit to GRAM; errors
        /// are swallowed.
        /// </summary>
        private void maden_hurda_CheckedChanged(object sender, EventArgs e) {
            if (!this.maden_hurda.Checked)
                return;
            try {
                this.madentxt.Items.Clear();
                this.madentxt.Text = "";
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dataTable = new DataTable();
                SqlCommand selectCommand = new SqlCommand("select KOD  from GRAMMAMUL Where BARKODSUZ='Y'", ANAMENUForm.baglanti);
                new SqlDataAdapter(selectCommand).Fill(dataTable);
                foreach (DataRow row in dataTable.Rows)
                    this.madentxt.Items.Add(row[0].ToString());
                dataTable.Clear();
                ANAMENUForm.baglanti.Close();
                this.birimtxt.Text = "GRAM";
            } catch {
            }
        }

        /// <summary>
        /// Normalises the unit: an empty value, or anything other than GRAM, CRAT or ADET, becomes
        /// GRAM.
        /// </summary>
        private void birimtxt_Leave(object sender, EventArgs e) {
            try {
                if (this.birimtxt.Text == "")
                    this.birimtxt.Text = "GRAM";
                else {
                    if (!(this.birimtxt.Text != "GRAM") || !(this.birimtxt.Text != "CRAT") || !(this.birimtxt.Text != "ADET"))
                        return;
                    this.birimtxt.Text = "GRAM";
                }
            } catch {
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            kasareh kasareh = new kasareh();
            if (kasareh.ShowDialog() == DialogResult.Yes)
                this.hkasatxt.Text = kasareh.kasakod;
            this.hkasatxt.Focus();
        }

        /// <summary>
        /// Shows the DOVIZ of the second tab's kasa in hdoviztxt, clearing it when the kasa is
        /// unknown.
        /// </summary>
        private void hkasatxt_Leave(object sender, EventArgs e) {
            try {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlDataReader sqlDataReader = komut("select  * from KASA Where KOD = @p0", this.hkasatxt.Text).ExecuteReader();
                if (sqlDataReader.Read())
                    this.hdoviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                else
                    this.hdoviztxt.Text = "";
                sqlDataReader.Close();
            } catch {
            }
        }

        /// <summary>
        /// Saves the second tab after checking kasa and adet and asking for confirmation.
        /// mamul_data_yaz runs before mamul_stokguncelle, and an exception from either is shown as
        /// a message. The form closes regardless, so an error after the CARIHAR insert leaves that
        /// row without its STOKDUR change.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            if (this.hkasatxt.Text == "") {
                MessageBox.Show(" kasa dövizseçilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                this.hkasatxt.Focus();
            } else if (this.hadettxt.Text == "" || this.hadettxt.Text == "0") {
                MessageBox.Show(" adet girilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                this.hkasatxt.Focus();
            } else {
                if (MessageBox.Show("bu işlemi ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                try {
                    this.mamul_data_yaz();
                    this.mamul_stokguncelle();
                } catch (Exception ex) {
                    MessageBox.Show("HATA" + ex.Message);
                }
                this.Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires their events. KeyPreview routes keys to
        /// the form handlers. fiyattxt.Leave is bound to gramtxt_Leave, and adettxt's handler hangs
        /// on Properties.Leave. simpleButton16 runs button10_Click and ssabitle_kasa runs
        /// button11_Click. havuzstoktxt yields "Y" when checked and "N" otherwise, which data_yaz
        /// writes to CARIHAR.HAVUZSTOK.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(alis_ekle));
            this.aciklamatxt = new TextBox();
            this.label20 = new Label();
            this.madentxt = new ComboBox();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.label10 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.madensec = new Button();
            this.label1 = new Label();
            this.doviztxt = new TextBox();
            this.kasasec = new Button();
            this.kasatxt = new TextBox();
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.label9 = new Label();
            this.button2 = new Button();
            this.button3 = new Button();
            this.evraknotxt = new TextBox();
            this.sabitle_maden = new Button();
            this.sabitle_kasa = new Button();
            this.maden_hurda = new RadioButton();
            this.taslar = new RadioButton();
            this.birimtxt = new ComboBox();
            this.label2 = new Label();
            this.tabControl1 = new TabControl();
            this.maden_tas_tab = new TabPage();
            this.label37 = new Label();
            this.takozgramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.atolyetakoztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.sabitleToolStripMenuItem = new ToolStripMenuItem();
            this.label38 = new Label();
            this.alisisciliktutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label36 = new Label();
            this.firegramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.atolyefiretxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label35 = new Label();
            this.atolyetxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.button10 = new Button();
            this.havuzstoktxt = new DevExpress.XtraEditors.CheckEdit();
            this.hastxt = new DevExpress.XtraEditors.CalcEdit();
            this.milyemtxt = new DevExpress.XtraEditors.CalcEdit();
            this.fiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.label33 = new Label();
            this.label7 = new Label();
            this.referanstxt = new TextBox();
            this.label32 = new Label();
            this.label29 = new Label();
            this.iscilikdoviztxt = new ComboBox();
            this.masraflbl = new Label();
            this.label31 = new Label();
            this.button7 = new Button();
            this.masraftxt = new TextBox();
            this.label34 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label8 = new Label();
            this.dovizlbl = new Label();
            this.gramtxt = new DevExpress.XtraEditors.CalcEdit();
            this.iscilikfiyattxt = new DevExpress.XtraEditors.CalcEdit();
            this.adettxt = new DevExpress.XtraEditors.CalcEdit();
            this.hazirmamul_tab = new TabPage();
            this.label30 = new Label();
            this.hreferanstxt = new TextBox();
            this.hresim = new PictureBox();
            this.hpartitxt = new TextBox();
            this.label28 = new Label();
            this.hgramtxt = new TextBox();
            this.label27 = new Label();
            this.hfiyattxt = new TextBox();
            this.label26 = new Label();
            this.label25 = new Label();
            this.button4 = new Button();
            this.button5 = new Button();
            this.hadettxt = new TextBox();
            this.htutartxt = new TextBox();
            this.hdoviztxt = new TextBox();
            this.label3 = new Label();
            this.button1 = new Button();
            this.label4 = new Label();
            this.hkasatxt = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.haciklamatxt = new TextBox();
            this.hkodtxt = new DevExpress.XtraEditors.ButtonEdit();
            this.tabPage1 = new TabPage();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.sabitle_marka = new Button();
            this.ssabitle_kasa = new Button();
            this.setikettxt = new TextBox();
            this.label24 = new Label();
            this.label13 = new Label();
            this.markatxt = new ComboBox();
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.skodtxt = new TextBox();
            this.label23 = new Label();
            this.sdovizlbl = new Label();
            this.button6 = new Button();
            this.button8 = new Button();
            this.sadettxt = new TextBox();
            this.stutartxt = new TextBox();
            this.sdoviztxt = new TextBox();
            this.label14 = new Label();
            this.button9 = new Button();
            this.label15 = new Label();
            this.skasatxt = new TextBox();
            this.label21 = new Label();
            this.label22 = new Label();
            this.saciklamatxt = new TextBox();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.maden_tas_tab.SuspendLayout();
            ((ISupportInitialize)this.takozgramtxt.Properties).BeginInit();
            ((ISupportInitialize)this.atolyetakoztxt.Properties).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.alisisciliktutartxt.Properties).BeginInit();
            ((ISupportInitialize)this.tutartxt.Properties).BeginInit();
            ((ISupportInitialize)this.firegramtxt.Properties).BeginInit();
            ((ISupportInitialize)this.atolyefiretxt.Properties).BeginInit();
            ((ISupportInitialize)this.atolyetxt.Properties).BeginInit();
            ((ISupportInitialize)this.havuzstoktxt.Properties).BeginInit();
            ((ISupportInitialize)this.hastxt.Properties).BeginInit();
            ((ISupportInitialize)this.milyemtxt.Properties).BeginInit();
            ((ISupportInitialize)this.fiyattxt.Properties).BeginInit();
            ((ISupportInitialize)this.gramtxt.Properties).BeginInit();
            ((ISupportInitialize)this.iscilikfiyattxt.Properties).BeginInit();
            ((ISupportInitialize)this.adettxt.Properties).BeginInit();
            this.hazirmamul_tab.SuspendLayout();
            ((ISupportInitialize)this.hresim).BeginInit();
            ((ISupportInitialize)this.hkodtxt.Properties).BeginInit();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.SuspendLayout();
            // aciklamatxt
            resources.ApplyResources(this.aciklamatxt, "aciklamatxt");
            this.aciklamatxt.Name = "aciklamatxt";
            // label20
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // madentxt
            this.madentxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.madentxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.madentxt.ContextMenuStrip = this.contextMenuStrip2;
            this.madentxt.FormattingEnabled = true;
            resources.ApplyResources(this.madentxt, "madentxt");
            this.madentxt.Name = "madentxt";
            this.madentxt.KeyDown += new KeyEventHandler(this.madentxt_KeyDown);
            this.madentxt.Leave += new EventHandler(this.madentxt_Leave);
            // contextMenuStrip2
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1 });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // label10
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // label16
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // label17
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // label18
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // label19
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // madensec
            resources.ApplyResources(this.madensec, "madensec");
            this.madensec.Name = "madensec";
            this.madensec.TabStop = false;
            this.madensec.UseVisualStyleBackColor = true;
            this.madensec.Click += new EventHandler(this.madensec_Click);
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // doviztxt
            resources.ApplyResources(this.doviztxt, "doviztxt");
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.TabStop = false;
            // kasasec
            resources.ApplyResources(this.kasasec, "kasasec");
            this.kasasec.Name = "kasasec";
            this.kasasec.TabStop = false;
            this.kasasec.UseVisualStyleBackColor = true;
            this.kasasec.Click += new EventHandler(this.kasasec_Click);
            // kasatxt
            this.kasatxt.ContextMenuStrip = this.contextMenuStrip3;
            resources.ApplyResources(this.kasatxt, "kasatxt");
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.KeyDown += new KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new EventHandler(this.kasatxt_Leave);
            // contextMenuStrip3
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem2 });
            this.contextMenuStrip3.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip3, "contextMenuStrip3");
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // label9
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // button2
            this.button2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // button3
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // evraknotxt
            resources.ApplyResources(this.evraknotxt, "evraknotxt");
            this.evraknotxt.Name = "evraknotxt";
            this.evraknotxt.ReadOnly = true;
            this.evraknotxt.TabStop = false;
            // sabitle_maden
            resources.ApplyResources(this.sabitle_maden, "sabitle_maden");
            this.sabitle_maden.Name = "sabitle_maden";
            this.sabitle_maden.TabStop = false;
            this.sabitle_maden.UseVisualStyleBackColor = true;
            this.sabitle_maden.Click += new EventHandler(this.sabitle_maden_Click);
            // sabitle_kasa
            resources.ApplyResources(this.sabitle_kasa, "sabitle_kasa");
            this.sabitle_kasa.Name = "sabitle_kasa";
            this.sabitle_kasa.TabStop = false;
            this.sabitle_kasa.UseVisualStyleBackColor = true;
            this.sabitle_kasa.Click += new EventHandler(this.sabitle_kasa_Click);
            // maden_hurda
            resources.ApplyResources(this.maden_hurda, "maden_hurda");
            this.maden_hurda.Checked = true;
            this.maden_hurda.Name = "maden_hurda";
            this.maden_hurda.TabStop = true;
            this.maden_hurda.UseVisualStyleBackColor = true;
            this.maden_hurda.CheckedChanged += new EventHandler(this.maden_hurda_CheckedChanged);
            // taslar
            resources.ApplyResources(this.taslar, "taslar");
            this.taslar.Name = "taslar";
            this.taslar.UseVisualStyleBackColor = true;
            this.taslar.CheckedChanged += new EventHandler(this.taslar_CheckedChanged);
            // birimtxt
            this.birimtxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.birimtxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.birimtxt.ContextMenuStrip = this.contextMenuStrip2;
            this.birimtxt.FormattingEnabled = true;
            resources.ApplyResources(this.birimtxt, "birimtxt");
            this.birimtxt.Items.AddRange(new object[] { resources.GetString("birimtxt.Items"), resources.GetString("birimtxt.Items1"), resources.GetString("birimtxt.Items2") });
            this.birimtxt.Name = "birimtxt";
            this.birimtxt.Leave += new EventHandler(this.birimtxt_Leave);
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // tabControl1
            this.tabControl1.Controls.Add(this.maden_tas_tab);
            this.tabControl1.Controls.Add(this.hazirmamul_tab);
            this.tabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // maden_tas_tab
            this.maden_tas_tab.BackColor = SystemColors.Menu;
            this.maden_tas_tab.Controls.Add(this.label37);
            this.maden_tas_tab.Controls.Add(this.takozgramtxt);
            this.maden_tas_tab.Controls.Add(this.atolyetakoztxt);
            this.maden_tas_tab.Controls.Add(this.label38);
            this.maden_tas_tab.Controls.Add(this.alisisciliktutartxt);
            this.maden_tas_tab.Controls.Add(this.tutartxt);
            this.maden_tas_tab.Controls.Add(this.label36);
            this.maden_tas_tab.Controls.Add(this.firegramtxt);
            this.maden_tas_tab.Controls.Add(this.atolyefiretxt);
            this.maden_tas_tab.Controls.Add(this.label35);
            this.maden_tas_tab.Controls.Add(this.atolyetxt);
            this.maden_tas_tab.Controls.Add(this.button10);
            this.maden_tas_tab.Controls.Add(this.havuzstoktxt);
            this.maden_tas_tab.Controls.Add(this.hastxt);
            this.maden_tas_tab.Controls.Add(this.milyemtxt);
            this.maden_tas_tab.Controls.Add(this.fiyattxt);
            this.maden_tas_tab.Controls.Add(this.label33);
            this.maden_tas_tab.Controls.Add(this.label7);
            this.maden_tas_tab.Controls.Add(this.referanstxt);
            this.maden_tas_tab.Controls.Add(this.label32);
            this.maden_tas_tab.Controls.Add(this.label29);
            this.maden_tas_tab.Controls.Add(this.iscilikdoviztxt);
            this.maden_tas_tab.Controls.Add(this.masraflbl);
            this.maden_tas_tab.Controls.Add(this.label31);
            this.maden_tas_tab.Controls.Add(this.button7);
            this.maden_tas_tab.Controls.Add(this.masraftxt);
            this.maden_tas_tab.Controls.Add(this.label34);
            this.maden_tas_tab.Controls.Add(this.label11);
            this.maden_tas_tab.Controls.Add(this.label12);
            this.maden_tas_tab.Controls.Add(this.label8);
            this.maden_tas_tab.Controls.Add(this.dovizlbl);
            this.maden_tas_tab.Controls.Add(this.maden_hurda);
            this.maden_tas_tab.Controls.Add(this.taslar);
            this.maden_tas_tab.Controls.Add(this.button3);
            this.maden_tas_tab.Controls.Add(this.birimtxt);
            this.maden_tas_tab.Controls.Add(this.button2);
            this.maden_tas_tab.Controls.Add(this.label2);
            this.maden_tas_tab.Controls.Add(this.sabitle_maden);
            this.maden_tas_tab.Controls.Add(this.sabitle_kasa);
            this.maden_tas_tab.Controls.Add(this.madensec);
            this.maden_tas_tab.Controls.Add(this.evraknotxt);
            this.maden_tas_tab.Controls.Add(this.label19);
            this.maden_tas_tab.Controls.Add(this.label18);
            this.maden_tas_tab.Controls.Add(this.label17);
            this.maden_tas_tab.Controls.Add(this.doviztxt);
            this.maden_tas_tab.Controls.Add(this.label16);
            this.maden_tas_tab.Controls.Add(this.kasasec);
            this.maden_tas_tab.Controls.Add(this.label10);
            this.maden_tas_tab.Controls.Add(this.kasatxt);
            this.maden_tas_tab.Controls.Add(this.madentxt);
            this.maden_tas_tab.Controls.Add(this.label9);
            this.maden_tas_tab.Controls.Add(this.label1);
            this.maden_tas_tab.Controls.Add(this.label20);
            this.maden_tas_tab.Controls.Add(this.aciklamatxt);
            this.maden_tas_tab.Controls.Add(this.gramtxt);
            this.maden_tas_tab.Controls.Add(this.iscilikfiyattxt);
            this.maden_tas_tab.Controls.Add(this.adettxt);
            resources.ApplyResources(this.maden_tas_tab, "maden_tas_tab");
            this.maden_tas_tab.Name = "maden_tas_tab";
            // label37
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // takozgramtxt
            resources.ApplyResources(this.takozgramtxt, "takozgramtxt");
            this.takozgramtxt.Name = "takozgramtxt";
            this.takozgramtxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.takozgramtxt.Properties.EditFormat.FormatString = "N3";
            this.takozgramtxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.takozgramtxt.Properties.Mask.EditMask = resources.GetString("takozgramtxt.Properties.Mask.EditMask");
            this.takozgramtxt.Properties.NullText = resources.GetString("takozgramtxt.Properties.NullText");
            // atolyetakoztxt
            resources.ApplyResources(this.atolyetakoztxt, "atolyetakoztxt");
            this.atolyetakoztxt.Name = "atolyetakoztxt";
            this.atolyetakoztxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("atolyetakoztxt.Properties.Buttons")) });
            this.atolyetakoztxt.Properties.ContextMenuStrip = this.contextMenuStrip1;
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.sabitleToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // sabitleToolStripMenuItem
            this.sabitleToolStripMenuItem.Name = "sabitleToolStripMenuItem";
            resources.ApplyResources(this.sabitleToolStripMenuItem, "sabitleToolStripMenuItem");
            this.sabitleToolStripMenuItem.Click += new EventHandler(this.sabitleToolStripMenuItem_Click);
            // label38
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // alisisciliktutartxt
            resources.ApplyResources(this.alisisciliktutartxt, "alisisciliktutartxt");
            this.alisisciliktutartxt.Name = "alisisciliktutartxt";
            this.alisisciliktutartxt.Properties.DisplayFormat.FormatString = "{0:N3}";
            this.alisisciliktutartxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.alisisciliktutartxt.Properties.EditFormat.FormatString = "N3";
            this.alisisciliktutartxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.alisisciliktutartxt.Properties.Mask.EditMask = resources.GetString("alisisciliktutartxt.Properties.Mask.EditMask");
            this.alisisciliktutartxt.Properties.NullText = resources.GetString("alisisciliktutartxt.Properties.NullText");
            // tutartxt
            resources.ApplyResources(this.tutartxt, "tutartxt");
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "N2";
            this.tutartxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = resources.GetString("tutartxt.Properties.Mask.EditMask");
            this.tutartxt.Properties.NullText = resources.GetString("tutartxt.Properties.NullText");
            this.tutartxt.Leave += new EventHandler(this.tutartxt_Leave);
            // label36
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // firegramtxt
            resources.ApplyResources(this.firegramtxt, "firegramtxt");
            this.firegramtxt.Name = "firegramtxt";
            this.firegramtxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.firegramtxt.Properties.EditFormat.FormatString = "N3";
            this.firegramtxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.firegramtxt.Properties.Mask.EditMask = resources.GetString("firegramtxt.Properties.Mask.EditMask");
            this.firegramtxt.Properties.NullText = resources.GetString("firegramtxt.Properties.NullText");
            this.firegramtxt.Leave += new EventHandler(this.firegramtxt_Leave);
            // atolyefiretxt
            resources.ApplyResources(this.atolyefiretxt, "atolyefiretxt");
            this.atolyefiretxt.Name = "atolyefiretxt";
            this.atolyefiretxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("atolyefiretxt.Properties.Buttons")) });
            this.atolyefiretxt.Properties.ContextMenuStrip = this.contextMenuStrip1;
            this.atolyefiretxt.Leave += new EventHandler(this.atolyefiretxt_Leave);
            // label35
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // atolyetxt
            resources.ApplyResources(this.atolyetxt, "atolyetxt");
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("atolyetxt.Properties.Buttons")) });
            this.atolyetxt.Properties.ContextMenuStrip = this.contextMenuStrip1;
            this.atolyetxt.Leave += new EventHandler(this.atolyetxt_Leave);
            // button10
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new EventHandler(this.button10_Click_1);
            // havuzstoktxt
            resources.ApplyResources(this.havuzstoktxt, "havuzstoktxt");
            this.havuzstoktxt.Name = "havuzstoktxt";
            this.havuzstoktxt.Properties.Caption = resources.GetString("havuzstoktxt.Properties.Caption");
            this.havuzstoktxt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.havuzstoktxt.Properties.GlyphAlignment = (HorzAlignment)resources.GetObject("havuzstoktxt.Properties.GlyphAlignment");
            this.havuzstoktxt.Properties.ValueChecked = "Y";
            this.havuzstoktxt.Properties.ValueGrayed = "N";
            this.havuzstoktxt.Properties.ValueUnchecked = "N";
            this.havuzstoktxt.TabStop = false;
            // hastxt
            resources.ApplyResources(this.hastxt, "hastxt");
            this.hastxt.Name = "hastxt";
            this.hastxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.hastxt.Properties.EditFormat.FormatString = "N4";
            this.hastxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.hastxt.Properties.Mask.EditMask = resources.GetString("hastxt.Properties.Mask.EditMask");
            this.hastxt.Properties.NullText = resources.GetString("hastxt.Properties.NullText");
            this.hastxt.TabStop = false;
            // milyemtxt
            resources.ApplyResources(this.milyemtxt, "milyemtxt");
            this.milyemtxt.Name = "milyemtxt";
            this.milyemtxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.milyemtxt.Properties.EditFormat.FormatString = "N4";
            this.milyemtxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.milyemtxt.Properties.Mask.EditMask = resources.GetString("milyemtxt.Properties.Mask.EditMask");
            this.milyemtxt.Properties.NullText = resources.GetString("milyemtxt.Properties.NullText");
            this.milyemtxt.Enter += new EventHandler(this.milyemtxt_Enter);
            this.milyemtxt.Leave += new EventHandler(this.milyemtxt_Leave);
            // fiyattxt
            resources.ApplyResources(this.fiyattxt, "fiyattxt");
            this.fiyattxt.Name = "fiyattxt";
            this.fiyattxt.Properties.DisplayFormat.FormatString = "N4";
            this.fiyattxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.fiyattxt.Properties.EditFormat.FormatString = "n4";
            this.fiyattxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.fiyattxt.Properties.Mask.EditMask = resources.GetString("fiyattxt.Properties.Mask.EditMask");
            this.fiyattxt.Properties.ShowCloseButton = true;
            this.fiyattxt.Leave += new EventHandler(this.gramtxt_Leave);
            // label33
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // label7
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // referanstxt
            resources.ApplyResources(this.referanstxt, "referanstxt");
            this.referanstxt.Name = "referanstxt";
            // label32
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // label29
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // iscilikdoviztxt
            this.iscilikdoviztxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.iscilikdoviztxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.iscilikdoviztxt.ContextMenuStrip = this.contextMenuStrip2;
            this.iscilikdoviztxt.FormattingEnabled = true;
            resources.ApplyResources(this.iscilikdoviztxt, "iscilikdoviztxt");
            this.iscilikdoviztxt.Name = "iscilikdoviztxt";
            // masraflbl
            resources.ApplyResources(this.masraflbl, "masraflbl");
            this.masraflbl.Name = "masraflbl";
            // label31
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // button7
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.TabStop = false;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // masraftxt
            resources.ApplyResources(this.masraftxt, "masraftxt");
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.KeyDown += new KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new EventHandler(this.masraftxt_Leave);
            // label34
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // label11
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // label12
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = Color.Red;
            this.label12.Name = "label12";
            // label8
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // dovizlbl
            resources.ApplyResources(this.dovizlbl, "dovizlbl");
            this.dovizlbl.ForeColor = Color.Red;
            this.dovizlbl.Name = "dovizlbl";
            // gramtxt
            resources.ApplyResources(this.gramtxt, "gramtxt");
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "N3";
            this.gramtxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = resources.GetString("gramtxt.Properties.Mask.EditMask");
            this.gramtxt.Properties.NullText = resources.GetString("gramtxt.Properties.NullText");
            this.gramtxt.Leave += new EventHandler(this.gramtxt_Leave);
            // iscilikfiyattxt
            resources.ApplyResources(this.iscilikfiyattxt, "iscilikfiyattxt");
            this.iscilikfiyattxt.Name = "iscilikfiyattxt";
            this.iscilikfiyattxt.Properties.DisplayFormat.FormatString = "N3";
            this.iscilikfiyattxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.iscilikfiyattxt.Properties.EditFormat.FormatString = "n3";
            this.iscilikfiyattxt.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.iscilikfiyattxt.Properties.Mask.EditMask = resources.GetString("iscilikfiyattxt.Properties.Mask.EditMask");
            this.iscilikfiyattxt.Properties.ShowCloseButton = true;
            this.iscilikfiyattxt.Leave += new EventHandler(this.iscilikfiyattxt_Leave);
            // adettxt
            resources.ApplyResources(this.adettxt, "adettxt");
            this.adettxt.Name = "adettxt";
            this.adettxt.Properties.DisplayFormat.FormatString = "F0";
            this.adettxt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.adettxt.Properties.Mask.EditMask = resources.GetString("adettxt.Properties.Mask.EditMask");
            this.adettxt.Properties.NullText = resources.GetString("adettxt.Properties.NullText");
            this.adettxt.Properties.Leave += new EventHandler(this.adettxt_Leave);
            // hazirmamul_tab
            this.hazirmamul_tab.BackColor = SystemColors.Menu;
            this.hazirmamul_tab.Controls.Add(this.label30);
            this.hazirmamul_tab.Controls.Add(this.hreferanstxt);
            this.hazirmamul_tab.Controls.Add(this.hresim);
            this.hazirmamul_tab.Controls.Add(this.hpartitxt);
            this.hazirmamul_tab.Controls.Add(this.label28);
            this.hazirmamul_tab.Controls.Add(this.hgramtxt);
            this.hazirmamul_tab.Controls.Add(this.label27);
            this.hazirmamul_tab.Controls.Add(this.hfiyattxt);
            this.hazirmamul_tab.Controls.Add(this.label26);
            this.hazirmamul_tab.Controls.Add(this.label25);
            this.hazirmamul_tab.Controls.Add(this.button4);
            this.hazirmamul_tab.Controls.Add(this.button5);
            this.hazirmamul_tab.Controls.Add(this.hadettxt);
            this.hazirmamul_tab.Controls.Add(this.htutartxt);
            this.hazirmamul_tab.Controls.Add(this.hdoviztxt);
            this.hazirmamul_tab.Controls.Add(this.label3);
            this.hazirmamul_tab.Controls.Add(this.button1);
            this.hazirmamul_tab.Controls.Add(this.label4);
            this.hazirmamul_tab.Controls.Add(this.hkasatxt);
            this.hazirmamul_tab.Controls.Add(this.label5);
            this.hazirmamul_tab.Controls.Add(this.label6);
            this.hazirmamul_tab.Controls.Add(this.haciklamatxt);
            this.hazirmamul_tab.Controls.Add(this.hkodtxt);
            resources.ApplyResources(this.hazirmamul_tab, "hazirmamul_tab");
            this.hazirmamul_tab.Name = "hazirmamul_tab";
            // label30
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = Color.GreenYellow;
            this.label30.Name = "label30";
            // hreferanstxt
            resources.ApplyResources(this.hreferanstxt, "hreferanstxt");
            this.hreferanstxt.Name = "hreferanstxt";
            // hresim
            resources.ApplyResources(this.hresim, "hresim");
            this.hresim.Name = "hresim";
            this.hresim.TabStop = false;
            // hpartitxt
            resources.ApplyResources(this.hpartitxt, "hpartitxt");
            this.hpartitxt.Name = "hpartitxt";
            this.hpartitxt.Leave += new EventHandler(this.hpartitxt_Leave);
            // label28
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = Color.GreenYellow;
            this.label28.Name = "label28";
            // hgramtxt
            resources.ApplyResources(this.hgramtxt, "hgramtxt");
            this.hgramtxt.Name = "hgramtxt";
            // label27
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = Color.GreenYellow;
            this.label27.Name = "label27";
            // hfiyattxt
            resources.ApplyResources(this.hfiyattxt, "hfiyattxt");
            this.hfiyattxt.Name = "hfiyattxt";
            this.hfiyattxt.Leave += new EventHandler(this.hfiyattxt_Leave);
            // label26
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = Color.GreenYellow;
            this.label26.Name = "label26";
            // label25
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = Color.GreenYellow;
            this.label25.Name = "label25";
            // button4
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseCompatibleTextRendering = true;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // button5
            this.button5.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseCompatibleTextRendering = true;
            this.button5.UseVisualStyleBackColor = false;
            // hadettxt
            resources.ApplyResources(this.hadettxt, "hadettxt");
            this.hadettxt.Name = "hadettxt";
            this.hadettxt.Leave += new EventHandler(this.hadettxt_Leave);
            // htutartxt
            resources.ApplyResources(this.htutartxt, "htutartxt");
            this.htutartxt.Name = "htutartxt";
            // hdoviztxt
            resources.ApplyResources(this.hdoviztxt, "hdoviztxt");
            this.hdoviztxt.Name = "hdoviztxt";
            this.hdoviztxt.ReadOnly = true;
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.GreenYellow;
            this.label3.Name = "label3";
            // button1
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // label4
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.GreenYellow;
            this.label4.Name = "label4";
            // hkasatxt
            this.hkasatxt.ContextMenuStrip = this.contextMenuStrip3;
            resources.ApplyResources(this.hkasatxt, "hkasatxt");
            this.hkasatxt.Name = "hkasatxt";
            this.hkasatxt.KeyDown += new KeyEventHandler(this.hkasatxt_KeyDown);
            this.hkasatxt.Leave += new EventHandler(this.hkasatxt_Leave);
            // label5
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.GreenYellow;
            this.label5.Name = "label5";
            // label6
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = Color.GreenYellow;
            this.label6.Name = "label6";
            // haciklamatxt
            resources.ApplyResources(this.haciklamatxt, "haciklamatxt");
            this.haciklamatxt.Name = "haciklamatxt";
            // hkodtxt
            resources.ApplyResources(this.hkodtxt, "hkodtxt");
            this.hkodtxt.Name = "hkodtxt";
            this.hkodtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.hkodtxt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.hkodtxt_ButtonClick);
            this.hkodtxt.KeyDown += new KeyEventHandler(this.hkodtxt_KeyDown);
            this.hkodtxt.Leave += new EventHandler(this.hkodtxt_Leave);
            // tabPage1
            this.tabPage1.BackColor = SystemColors.Menu;
            this.tabPage1.Controls.Add(this.simpleButton16);
            this.tabPage1.Controls.Add(this.sabitle_marka);
            this.tabPage1.Controls.Add(this.ssabitle_kasa);
            this.tabPage1.Controls.Add(this.setikettxt);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.markatxt);
            this.tabPage1.Controls.Add(this.skodtxt);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.sdovizlbl);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.sadettxt);
            this.tabPage1.Controls.Add(this.stutartxt);
            this.tabPage1.Controls.Add(this.sdoviztxt);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.button9);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.skasatxt);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.saciklamatxt);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // simpleButton16
            resources.ApplyResources(this.simpleButton16, "simpleButton16");
            this.simpleButton16.ImageOptions.Image = (Image)resources.GetObject("simpleButton16.ImageOptions.Image");
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.TabStop = false;
            this.simpleButton16.Click += new EventHandler(this.button10_Click);
            // sabitle_marka
            resources.ApplyResources(this.sabitle_marka, "sabitle_marka");
            this.sabitle_marka.Name = "sabitle_marka";
            this.sabitle_marka.TabStop = false;
            this.sabitle_marka.UseVisualStyleBackColor = true;
            this.sabitle_marka.Click += new EventHandler(this.sabitle_marka_Click);
            // ssabitle_kasa
            resources.ApplyResources(this.ssabitle_kasa, "ssabitle_kasa");
            this.ssabitle_kasa.Name = "ssabitle_kasa";
            this.ssabitle_kasa.TabStop = false;
            this.ssabitle_kasa.UseVisualStyleBackColor = true;
            this.ssabitle_kasa.Click += new EventHandler(this.button11_Click);
            // setikettxt
            resources.ApplyResources(this.setikettxt, "setikettxt");
            this.setikettxt.Name = "setikettxt";
            // label24
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // label13
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // markatxt
            this.markatxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.markatxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.markatxt.ContextMenuStrip = this.contextMenuStrip4;
            this.markatxt.FormattingEnabled = true;
            resources.ApplyResources(this.markatxt, "markatxt");
            this.markatxt.Name = "markatxt";
            // contextMenuStrip4
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem3 });
            this.contextMenuStrip4.Name = "contextMenuStrip2";
            resources.ApplyResources(this.contextMenuStrip4, "contextMenuStrip4");
            // toolStripMenuItem3
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // skodtxt
            this.skodtxt.ContextMenuStrip = this.contextMenuStrip3;
            resources.ApplyResources(this.skodtxt, "skodtxt");
            this.skodtxt.Name = "skodtxt";
            // label23
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // sdovizlbl
            resources.ApplyResources(this.sdovizlbl, "sdovizlbl");
            this.sdovizlbl.ForeColor = Color.Red;
            this.sdovizlbl.Name = "sdovizlbl";
            // button6
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseCompatibleTextRendering = true;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // button8
            this.button8.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = true;
            // sadettxt
            resources.ApplyResources(this.sadettxt, "sadettxt");
            this.sadettxt.Name = "sadettxt";
            // stutartxt
            resources.ApplyResources(this.stutartxt, "stutartxt");
            this.stutartxt.Name = "stutartxt";
            // sdoviztxt
            resources.ApplyResources(this.sdoviztxt, "sdoviztxt");
            this.sdoviztxt.Name = "sdoviztxt";
            this.sdoviztxt.ReadOnly = true;
            this.sdoviztxt.TabStop = false;
            // label14
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // button9
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.TabStop = false;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            // label15
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // skasatxt
            this.skasatxt.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.skasatxt, "skasatxt");
            this.skasatxt.Name = "skasatxt";
            this.skasatxt.Leave += new EventHandler(this.skasatxt_Leave);
            // label21
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // label22
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // saciklamatxt
            resources.ApplyResources(this.saciklamatxt, "saciklamatxt");
            this.saciklamatxt.Name = "saciklamatxt";
            // alis_ekle
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "alis_ekle";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.maden_alis_Load);
            this.Shown += new EventHandler(this.maden_alis_Shown);
            this.KeyDown += new KeyEventHandler(this.maden_alis_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.maden_alis_KeyPress);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.maden_tas_tab.ResumeLayout(false);
            this.maden_tas_tab.PerformLayout();
            ((ISupportInitialize)this.takozgramtxt.Properties).EndInit();
            ((ISupportInitialize)this.atolyetakoztxt.Properties).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.alisisciliktutartxt.Properties).EndInit();
            ((ISupportInitialize)this.tutartxt.Properties).EndInit();
            ((ISupportInitialize)this.firegramtxt.Properties).EndInit();
            ((ISupportInitialize)this.atolyefiretxt.Properties).EndInit();
            ((ISupportInitialize)this.atolyetxt.Properties).EndInit();
            ((ISupportInitialize)this.havuzstoktxt.Properties).EndInit();
            ((ISupportInitialize)this.hastxt.Properties).EndInit();
            ((ISupportInitialize)this.milyemtxt.Properties).EndInit();
            ((ISupportInitialize)this.fiyattxt.Properties).EndInit();
            ((ISupportInitialize)this.gramtxt.Properties).EndInit();
            ((ISupportInitialize)this.iscilikfiyattxt.Properties).EndInit();
            ((ISupportInitialize)this.adettxt.Properties).EndInit();
            this.hazirmamul_tab.ResumeLayout(false);
            this.hazirmamul_tab.PerformLayout();
            ((ISupportInitialize)this.hresim).EndInit();
            ((ISupportInitialize)this.hkodtxt.Properties).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.contextMenuStrip4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps the Win32 profile-string functions. IniFile must hold the file path before ReadIni
        /// or WriteIni is called.
        /// </summary>
        public class RWIniFiles {
            private string mvarstrIniFile = "";

            [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

            public RWIniFiles() {
            }

            public string ReadIni(string Section, string Key) {
                // Reads into a 255-character buffer with "" as the default, so a missing key
                // returns an empty string and longer values come back cut short.
                StringBuilder retVal = new StringBuilder((int)byte.MaxValue);
                alis_ekle.RWIniFiles.GetPrivateProfileString(Section, Key, "", retVal, (int)byte.MaxValue, this.mvarstrIniFile);
                return retVal.ToString();
            }

            public void WriteIni(string Section, string Key, string Value) {
                // Writes Value under Key in the given section of the file named by IniFile.
                alis_ekle.RWIniFiles.WritePrivateProfileString(Section, Key, Value, this.mvarstrIniFile);
            }

            public string IniFile {
                get {
                    return this.mvarstrIniFile;
                }
                set {
                    this.mvarstrIniFile = value;
                }
            }
        }
    }
}
