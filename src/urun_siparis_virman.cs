/*
 * A Windows Forms dialog that records a transfer of raw material from a source workshop into an
 * order. At load, the workshop list is filled from ATOLYE_TANIMI. When focus leaves the material
 * box, the code is resolved against GRAMMAMUL or TAS, which fills the description, the type (MADEN
 * or STOK) and milyem. The gram and krat fields are kept at a 1 to 5 ratio whenever either one
 * loses focus. On save, the fields are checked in order, then one REFERANS row, one ATOLYE row and
 * one HAVUZDETAY row are inserted through the shared ANAMENUForm.baglanti connection, which every
 * handler closes and reopens before use. The static fisno, parti and orjin are read when saving
 * but never assigned in this form.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
    public class urun_siparis_virman : Form
    {
        #region Form Tasarımı
        /// <summary>
        /// Order number. It is written as HAVUZDETAY FISNO and ATOLYE ISEMRINO, and into the ATOLYE
        /// description text. Being static, it is shared by every instance of the form.
        /// </summary>
        public static int fisno = 0;
        /// <summary>
        /// Static value written unchanged into the HAVUZDETAY PARTI column.
        /// </summary>
        public static int parti = 0;
        /// <summary>
        /// Static value for the HAVUZDETAY ORJIN column; null is stored as an empty string.
        /// </summary>
        public static string orjin = "";

        /// <summary>
        /// Set by hammaddetxt_Leave: from the GRAMMAMUL MILYEM column for metal, and "1" for stone
        /// or an unknown code. Because it is static, the last lookup's value carries into a new
        /// instance until another lookup changes it.
        /// </summary>
        private static string milyem = "1";

        /// <summary>
        /// Built in sakla_Click as today's yyMMdd followed by the number of today's REFERANS rows
        /// plus one. With three rows already today the suffix is 4.
        /// </summary>
        string refno;
        string tamamdir = "Y";
        string filtre = "";
        public static double toplamgram = 0;

        SimpleButton kapat;
        SimpleButton sakla;
        Label label5;
        Label label7;
        Label label8;
        Label label4;
        Label label1;
        ComboBox atolyetxt;
        TextBox tanimtxt;
        public TextBox hammaddetxt;
        Label label6;
        TextBox aciklamatxt;
        CalcEdit gramtxt;
        CalcEdit krattxt;

        private IContainer components = null;
        #endregion


        #region Temel Kodlar

        public urun_siparis_virman()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter and Down move focus to the next tab stop, Up moves to the previous one, and Escape
        /// closes the form. These fire for every child control because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void urun_siparis_virman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) { this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Up) { this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Escape) { Close(); }

        }

        /// <summary>
        /// Uppercases each typed character using the current culture, so in a Turkish culture 'i'
        /// becomes 'İ'. A comma is swapped for a period and an apostrophe for a space via SendKeys.
        /// The sent key comes back through this handler, but neither a period nor a space is
        /// altered again.
        /// </summary>
        private void urun_siparis_virman_KeyPress(object sender, KeyPressEventArgs e)
        {
            //BUYUK HARF CEVIRME
            string ch;
            ch = e.KeyChar.ToString().ToUpper();
            char[] chh = ch.ToCharArray();
            // Only the first character of the uppercased string is kept, even if uppercasing
            // yields more than one character.
            e.KeyChar = chh[0];
            if (this.ActiveControl == gramtxt)
            {
                // Letters are swallowed only in the gram editor; the krat editor is not filtered
                // here.
                e.Handled = char.IsLetter(e.KeyChar);
            }
            //NOKTALI VİRGÜL KONTROLLERİ
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                SendKeys.Send(" ");
            }
        }

        #endregion


        #region Buton İşlemleri
        private void sakla_Click(object sender, EventArgs e)
        {
            // Closing before opening lets Open succeed whether or not another handler left the
            // shared connection open, since opening an already open SqlConnection throws.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            tamamdir = "Y";
            // Checks run in this order, and only the first failure is reported and focused. An
            // empty type box gets focus without a message; that box is read-only and filled only
            // by a successful material lookup. A zero gram is rejected after a negative one.
            if (hammaddetxt.Text == "") { MessageBox.Show("hammadde girilmemiş, kontrol ediniz"); hammaddetxt.Focus(); }
            else if (atolyetxt.Text == "") { MessageBox.Show("kaynak atölye seçilmemiş, kontrol ediniz"); atolyetxt.Focus(); }
            else if (gramtxt.Value < 0) { MessageBox.Show("gram eksi olamaz, kontrol ediniz"); gramtxt.Focus(); }
            else if (tanimtxt.Text == "") { tanimtxt.Focus(); }
            else if (gramtxt.Value == 0) { MessageBox.Show("gram girilmemiş , kontrol ediniz"); gramtxt.Focus(); }

            else
            {
                if (tamamdir == "Y")
                {
                    if (gramtxt.Value > 0)
                    {
                        //İşlemin geçici bir referans ile kaydı..
                        SqlCommand referansver = new SqlCommand();
                        referansver.Connection = ANAMENUForm.baglanti;
                        referansver.CommandType = CommandType.Text;
                        int atolyesayisi = 0;
                        string aciklamatopolusturma = "";
                        refno = DateTime.Now.Date.ToString("yyMMdd");
                        // Total HAVUZDETAY rows plus one, stored as the REFERANS KAYNAK value.
                        referansver.CommandText = "Select Count(*)+1 From HAVUZDETAY";
                        int refsayi = (int)referansver.ExecuteScalar();
                        referansver.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
                        referansver.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        int referansVerilme = (int)referansver.ExecuteScalar();
                        // The same command object is reused for later statements, so each
                        // parameter set is cleared before the next text is assigned.
                        referansver.Parameters.Clear();
                        refno = refno + referansVerilme.ToString();
                        string fisnumarasi;
                        fisnumarasi = refno;

                        referansver.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,'İŞEMRİ','İŞ EMRİ ÜRÜN EKLEME İŞLEMİ',@kaynak)";
                        referansver.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        referansver.Parameters.AddWithValue("@refno", refno);
                        // REFERANS FISNO holds only the daily counter, without the yyMMdd prefix
                        // that refno carries.
                        referansver.Parameters.AddWithValue("@fisno", referansVerilme.ToString());
                        referansver.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        referansver.Parameters.AddWithValue("@kaynak", refsayi.ToString());
                        referansver.ExecuteNonQuery();
                        referansver.Parameters.Clear();

                        if (tanimtxt.Text == "MADEN")
                        {
                            if (filtre == "") { filtre = " and ( KOD ='" + hammaddetxt.Text + "'"; }
                            else
                            { filtre = filtre + "or KOD ='" + hammaddetxt.Text + "'"; }
                        }

                        // Number of existing ATOLYE rows for the chosen workshop plus one. It
                        // becomes the ATOLYE FISNO and the HAVUZDETAY ATOLYEFISNO, so both rows
                        // share it.
                        SqlCommand asayi = new SqlCommand("Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye", ANAMENUForm.baglanti);
                        asayi.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                        int atolyesa = (int)asayi.ExecuteScalar();
                        atolyesayisi = atolyesa;

                        referansver.CommandText = "Select Count(*)+1 From ATOLYE";
                        int asayi2 = (int)referansver.ExecuteScalar();

                        // With fisno 12 this yields "SİPARİŞ#12(REF#" + refno + ")".
                        aciklamatopolusturma = "SİPARİŞ#" + fisno.ToString() + "(REF#" + refno + ")";

                        // Books the material into the workshop: GIREN is the gram amount, GIRENCT
                        // is the krat amount, both outgoing columns are '0', and DURUM carries
                        // MADEN or STOK from the lookup.
                        SqlCommand eklenen = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD," +
                            "TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,ISEMRINO,KAYNAK)values (@userid,@atolye,@kod,@milyem,'0',@giren,'0',@girenct,@durum,@aciklama,@carikod," +
                            "@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,@isemrino,'SIPARIS')", ANAMENUForm.baglanti);
                        eklenen.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        eklenen.Parameters.AddWithValue("@atolye", atolyetxt.Text);
                        eklenen.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        eklenen.Parameters.AddWithValue("@milyem", milyem ?? "");
                        // Decimal values are stored as text formatted in the current culture, so
                        // the decimal separator follows the machine's settings.
                        eklenen.Parameters.AddWithValue("@giren", gramtxt.Value.ToString());
                        eklenen.Parameters.AddWithValue("@girenct", krattxt.Value.ToString());
                        eklenen.Parameters.AddWithValue("@durum", tanimtxt.Text);
                        eklenen.Parameters.AddWithValue("@aciklama", aciklamatopolusturma);
                        eklenen.Parameters.AddWithValue("@carikod", ANAMENUForm.user ?? "");
                        eklenen.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        eklenen.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                        eklenen.Parameters.AddWithValue("@fisno", atolyesayisi.ToString());
                        eklenen.Parameters.AddWithValue("@refno", fisnumarasi);
                        eklenen.Parameters.AddWithValue("@isemrino", fisno.ToString());
                        eklenen.ExecuteNonQuery();

                        // Pool detail row for the order. ADET is fixed at 0 and FIRE at 'Y',
                        // URETIMADET is read from isemriform at save time, and REFNO is the same
                        // refno written to REFERANS.
                        referansver.CommandText = "insert into HAVUZDETAY (FISNO,PARTI,GELYER,ADET,GRAM,KRAT,ACIKLAMA,USERID,TARIH,SAAT,REFNO,URUNKOD,MILYEM,DURUM,PERSONEL,ATOLYEFISNO,URETIMADET,FIRE,ORJIN)values (@fisno,@parti,@gelyer,@adet,@gram,@krat,@aciklama,@userid,@tarih,@saat,@refno,@urunkod,@milyem,@durum,@personel,@atolyefisno,@uretimadet,'Y',@orjin)";
                        referansver.Parameters.AddWithValue("@fisno", fisno.ToString());
                        referansver.Parameters.AddWithValue("@parti", parti.ToString());
                        referansver.Parameters.AddWithValue("@gelyer", atolyetxt.Text);
                        referansver.Parameters.AddWithValue("@adet", 0.ToString());
                        referansver.Parameters.AddWithValue("@gram", gramtxt.Value.ToString());
                        referansver.Parameters.AddWithValue("@krat", krattxt.Value.ToString());
                        referansver.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        referansver.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                        referansver.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        referansver.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                        referansver.Parameters.AddWithValue("@refno", refno);
                        referansver.Parameters.AddWithValue("@urunkod", hammaddetxt.Text);
                        referansver.Parameters.AddWithValue("@milyem", milyem ?? "");
                        referansver.Parameters.AddWithValue("@durum", tanimtxt.Text);
                        referansver.Parameters.AddWithValue("@personel", ANAMENUForm.user ?? "");
                        referansver.Parameters.AddWithValue("@atolyefisno", atolyesa.ToString());
                        referansver.Parameters.AddWithValue("@uretimadet", isemriform.uretimadeti.ToString());
                        referansver.Parameters.AddWithValue("@orjin", orjin ?? "");
                        referansver.ExecuteNonQuery();


                        // Reached only after all three inserts succeed. On a validation failure
                        // the form stays open for correction.
                        Close();
                        ANAMENUForm.baglanti.Close();

                    }
                }
            }

        }
        #endregion

        #region Kontroller

        /// <summary>
        /// Resolves the typed material code and fills the description, type and milyem. Any
        /// exception is caught and only refocuses the box, with no message shown.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (hammaddetxt.Text != "")
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // A leading X means the rest is an RFID looked up in GRAMMAMUL; a leading W
                    // means the rest is a TAS SIRANO. The box is replaced by the matching KOD, and
                    // setting TextBox.Text to null when no row matches leaves it empty. The
                    // empty-text check above keeps Substring from running on an empty string.
                    if (hammaddetxt.Text.Substring(0,1) == "X")
                    {
                       SqlCommand rfidkontrol = new SqlCommand("Select KOD from GRAMMAMUL Where RFID=@rfid", ANAMENUForm.baglanti);
                       rfidkontrol.Parameters.AddWithValue("@rfid", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                    hammaddetxt.Text = (string)rfidkontrol.ExecuteScalar();
                    }
                    else if (hammaddetxt.Text.Substring(0, 1) == "W")
                    {
                        SqlCommand rfidkontrol = new SqlCommand("Select KOD from TAS Where SIRANO=@sirano", ANAMENUForm.baglanti);
                        rfidkontrol.Parameters.AddWithValue("@sirano", hammaddetxt.Text.Substring(1, hammaddetxt.Text.Length - 1));
                        hammaddetxt.Text = (string)rfidkontrol.ExecuteScalar();
                    }

                    // Metal must be barcode-less and not sarrafiye, while stone matches on KOD
                    // alone. If both tables match, the metal branch wins.
                    SqlCommand kontrol = new SqlCommand("Select Count(*) From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N' ", ANAMENUForm.baglanti);
                    kontrol.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    int varmi = (int)kontrol.ExecuteScalar();
                    SqlCommand tasvarmi = new SqlCommand("Select Count(*) From TAS Where KOD = @kod ", ANAMENUForm.baglanti);
                    tasvarmi.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                    int tasvarmik = (int)tasvarmi.ExecuteScalar();
                    if (varmi > 0)
                    {
                        SqlCommand oku = new SqlCommand("Select * From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y' and SARRAFIYE='N'", ANAMENUForm.baglanti);
                        oku.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        SqlDataReader reader = oku.ExecuteReader();
                        if (reader.Read())
                        {
                            aciklamatxt.Text = reader["ACIKLAMA"].ToString();
                            tanimtxt.Text = "MADEN";
                            // The DBNull of an empty MILYEM column becomes an empty string here.
                            milyem = reader["MILYEM"].ToString();
                            reader.Close();
                        }
                    }
                    else if (tasvarmik > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand tasvarmi2 = new SqlCommand("Select Count(*) From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                        tasvarmi2.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                        int tasvarmik2 = (int)tasvarmi2.ExecuteScalar();
                        if (tasvarmik2 > 0)
                        {
                            SqlCommand oku = new SqlCommand("Select * From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                            oku.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                            SqlDataReader reader = oku.ExecuteReader();
                            if (reader.Read())
                            {
                                aciklamatxt.Text = reader["ACIKLAMA"].ToString();
                                // Stone is always typed STOK with milyem "1".
                                tanimtxt.Text = "STOK";
                                milyem = "1";
                                reader.Close();
                            }
                        }
                    }
                    else
                    {
                        // An unknown code clears the derived fields and resets milyem so a stale
                        // value from an earlier lookup is not saved.
                        tanimtxt.Text = "";
                        aciklamatxt.Text = "";
                        milyem = "1";
                        MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                        hammaddetxt.Focus();
                    }
                }
            }
            catch
            {
                hammaddetxt.Focus();
            }


        }

        /// <summary>
        /// The combo box accepts free text, so a typed workshop code is checked against
        /// ATOLYE_TANIMI entries in the ATOLYE department. The connection is closed at the end
        /// whether or not text was entered.
        /// </summary>
        private void atolyetxt_Leave(object sender, EventArgs e)
        {
            if (atolyetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand atolyekontrol = new SqlCommand("Select Count(*) From ATOLYE_TANIMI Where KOD = @kod and DEPARTMAN='ATOLYE'", ANAMENUForm.baglanti);
                atolyekontrol.Parameters.AddWithValue("@kod", atolyetxt.Text);
                int atolyevarmi = (int)atolyekontrol.ExecuteScalar();
                if (atolyevarmi <= 0)
                {
                    MessageBox.Show("'" + atolyetxt.Text + "' kodlu atölye bulunamadı, kontrol ediniz");
                    atolyetxt.Focus();
                }
            }
            ANAMENUForm.baglanti.Close();
        }

        private void gramtxt_Leave(object sender, EventArgs e)
        {
            // Krat is five times gram; for example, 2.5 g gives 12.5. Whichever editor was left
            // last decides both values.
            krattxt.Value = gramtxt.Value * 5;
        }

        /// <summary>
        /// F2 opens the tas_maden_reh lookup dialog and, when it returns Yes, copies its static kod
        /// into the box. Resolution then happens when focus leaves the box.
        /// </summary>
        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                tas_maden_reh rehber = new tas_maden_reh();
                if (rehber.ShowDialog() == DialogResult.Yes)
                {
                    hammaddetxt.Text = tas_maden_reh.kod;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the workshop drop-down with every KOD in the ATOLYE department, in the order the
        /// query returns them.
        /// </summary>
        private void urun_siparis_virman_Load(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt_atolye = new DataTable();
            SqlDataAdapter da_atolye = new SqlDataAdapter("Select KOD From ATOLYE_TANIMI Where DEPARTMAN='ATOLYE'", ANAMENUForm.baglanti);
            da_atolye.Fill(dt_atolye);
            foreach (DataRow stk in dt_atolye.Rows)
            {
                atolyetxt.Items.Add(stk[0].ToString());
            }
            dt_atolye.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Inverse of gramtxt_Leave; for example, 12.5 krat gives 2.5 g.
        /// </summary>
        private void krattxt_Leave(object sender, EventArgs e)
        {
            gramtxt.Value = krattxt.Value / 5;
        }

        /// <summary>
        /// Disposes designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The gram and krat editors use an n3 mask, meaning
        /// three decimals, with a length limit of 10. KAPAT carries DialogResult.Cancel, which
        /// closes the form when it is shown with ShowDialog. KeyPreview routes keystrokes to the
        /// form handlers first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(urun_siparis_virman));
            this.kapat = new SimpleButton();
            this.sakla = new SimpleButton();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.atolyetxt = new ComboBox();
            this.tanimtxt = new TextBox();
            this.hammaddetxt = new TextBox();
            this.label6 = new Label();
            this.aciklamatxt = new TextBox();
            this.gramtxt = new CalcEdit();
            this.krattxt = new CalcEdit();
            ((ISupportInitialize)(this.gramtxt.Properties)).BeginInit();
            ((ISupportInitialize)(this.krattxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kapat
            // 
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.kapat.DialogResult = DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new Point(607, 76);
            this.kapat.Name = "kapat";
            this.kapat.Size = new Size(100, 70);
            this.kapat.TabIndex = 565;
            this.kapat.Text = "&KAPAT";
            // 
            // sakla
            // 
            this.sakla.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.sakla.ImageOptions.Image = ((Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new Point(504, 76);
            this.sakla.Name = "sakla";
            this.sakla.Size = new Size(98, 70);
            this.sakla.TabIndex = 564;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new EventHandler(this.sakla_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.GreenYellow;
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(608, 24);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 13);
            this.label5.TabIndex = 562;
            this.label5.Text = "TANIM";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.GreenYellow;
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(545, 24);
            this.label7.Name = "label7";
            this.label7.Size = new Size(36, 13);
            this.label7.TabIndex = 561;
            this.label7.Text = "KRAT";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.GreenYellow;
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(437, 24);
            this.label8.Name = "label8";
            this.label8.Size = new Size(39, 13);
            this.label8.TabIndex = 560;
            this.label8.Text = "GRAM";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = SystemColors.Info;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.label4.ForeColor = Color.Black;
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(126, 24);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 13);
            this.label4.TabIndex = 559;
            this.label4.Text = "HAMMADDE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.GreenYellow;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(23, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 13);
            this.label1.TabIndex = 558;
            this.label1.Text = "KAYNAK ATÖLYE";
            // 
            // atolyetxt
            // 
            this.atolyetxt.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.atolyetxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.atolyetxt.FormattingEnabled = true;
            this.atolyetxt.Location = new Point(24, 41);
            this.atolyetxt.Name = "atolyetxt";
            this.atolyetxt.Size = new Size(96, 21);
            this.atolyetxt.TabIndex = 0;
            this.atolyetxt.Leave += new EventHandler(this.atolyetxt_Leave);
            // 
            // tanimtxt
            // 
            this.tanimtxt.Location = new Point(605, 41);
            this.tanimtxt.Name = "tanimtxt";
            this.tanimtxt.ReadOnly = true;
            this.tanimtxt.Size = new Size(101, 20);
            this.tanimtxt.TabIndex = 5;
            this.tanimtxt.TabStop = false;
            // 
            // hammaddetxt
            // 
            this.hammaddetxt.BackColor = SystemColors.Info;
            this.hammaddetxt.Location = new Point(123, 41);
            this.hammaddetxt.Name = "hammaddetxt";
            this.hammaddetxt.Size = new Size(97, 20);
            this.hammaddetxt.TabIndex = 1;
            this.hammaddetxt.KeyDown += new KeyEventHandler(this.hammaddetxt_KeyDown);
            this.hammaddetxt.Leave += new EventHandler(this.hammaddetxt_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.GreenYellow;
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(224, 24);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 13);
            this.label6.TabIndex = 567;
            this.label6.Text = "ACIKLAMA";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new Point(222, 41);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new Size(206, 20);
            this.aciklamatxt.TabIndex = 2;
            // 
            // gramtxt
            // 
            this.gramtxt.EditValue = 0D;
            this.gramtxt.Location = new Point(431, 41);
            this.gramtxt.Name = "gramtxt";
            this.gramtxt.Properties.DisplayFormat.FormatString = "N3";
            this.gramtxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.EditFormat.FormatString = "N3";
            this.gramtxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gramtxt.Properties.Mask.EditMask = "n3";
            this.gramtxt.Properties.MaxLength = 10;
            this.gramtxt.Properties.NullText = "0";
            this.gramtxt.Properties.NullValuePrompt = "0";
            this.gramtxt.RightToLeft = RightToLeft.No;
            this.gramtxt.Size = new Size(84, 20);
            this.gramtxt.TabIndex = 3;
            this.gramtxt.Leave += new EventHandler(this.gramtxt_Leave);
            // 
            // krattxt
            // 
            this.krattxt.EditValue = 0D;
            this.krattxt.Location = new Point(519, 41);
            this.krattxt.Name = "krattxt";
            this.krattxt.Properties.DisplayFormat.FormatString = "N3";
            this.krattxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.krattxt.Properties.EditFormat.FormatString = "N3";
            this.krattxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.krattxt.Properties.Mask.EditMask = "n3";
            this.krattxt.Properties.MaxLength = 10;
            this.krattxt.Properties.NullText = "0";
            this.krattxt.Properties.NullValuePrompt = "0";
            this.krattxt.RightToLeft = RightToLeft.No;
            this.krattxt.Size = new Size(84, 20);
            this.krattxt.TabIndex = 4;
            this.krattxt.Leave += new EventHandler(this.krattxt_Leave);
            // 
            // urun_siparis_virman
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(712, 160);
            this.Controls.Add(this.krattxt);
            this.Controls.Add(this.gramtxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.atolyetxt);
            this.Controls.Add(this.tanimtxt);
            this.Controls.Add(this.hammaddetxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "urun_siparis_virman";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SİPARİŞTEN VİRMAN";
            this.Load += new EventHandler(this.urun_siparis_virman_Load);
            this.KeyDown += new KeyEventHandler(this.urun_siparis_virman_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.urun_siparis_virman_KeyPress);
            ((ISupportInitialize)(this.gramtxt.Properties)).EndInit();
            ((ISupportInitialize)(this.krattxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
