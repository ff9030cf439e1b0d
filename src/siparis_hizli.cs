/*
 * Provides a small Windows Forms dialog that records a quick production order for one product code
 * and lot in a company database. The user picks or types a code and lot, enters a quantity and
 * note, and presses save. The save handler first checks the inputs, then points the shared
 * connection ANAMENUForm.baglanti_aktar at the company named in bayisirkettxt, and then writes the
 * order. The order is written as two REFERANS audit rows, one SIPARISBASLIK header row and one
 * SIPARIS line row. The code and lot lookups on leaving a field use a different shared connection,
 * ANAMENUForm.baglanti.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;

namespace FENSAZO
{
    public class siparis_hizli : Form
    {
        private Label label72;
        /// <summary>
        /// Hidden and read-only, so the customer code stored on both the header and the line is the
        /// designer preset unless outside code sets this public field.
        /// </summary>
        public TextBox carikodutxt;
        public ComboBox kisaunvantxt;
        /// <summary>
        /// Its trimmed text becomes the database name that merkez_aktar switches to; the control is
        /// disabled, so the user cannot change it here.
        /// </summary>
        private ComboBox bayisirkettxt;
        private Label label71;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private Label label9;
        private Label label13;
        private Label label7;
        private PictureBox resim;
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton sakla;
        /// <summary>
        /// Quantity; it starts at 1 and its mask allows whole numbers only.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit adettxt;
        public TextBox partitxt;
        public DevExpress.XtraEditors.ButtonEdit kodtxt;
        public DevExpress.XtraEditors.MemoEdit aciklamatxt;
        private System.ComponentModel.IContainer components = null;

        public siparis_hizli()
        {
            InitializeComponent();
        }

        private void siparis_hizli_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on ANAMENUForm.baglanti_aktar, so merkez_aktar must run first to select the target
        /// database. The order number and the reference numbers are computed with separate queries
        /// before their inserts.
        /// </summary>
        private void siparis_ekle()
        {
            string siparisnumarasi = "";
            string referansno;
            SqlCommand referanscizelge;
            int referansfisno;

            try
            {
                // Next order number is the highest SIPARISNO plus one. If the query fails or
                // returns no row, the catch leaves siparisnumarasi at its initial value.
                SqlCommand siparissonno = new SqlCommand("SELECT TOP 1 SIPARISNO+1 FROM SIPARISBASLIK order by SIPARISNO desc", ANAMENUForm.baglanti_aktar);
                int siparissi = (int)siparissonno.ExecuteScalar();
                siparisnumarasi = Convert.ToString(siparissi);
            }
            catch
            {

            }


            // A reference number is the yyMMdd date prefix followed by today's REFERANS row count
            // plus one. For example, if three rows already carry today's TARIH, the count query
            // returns 4, so FISNO is 4 and REFNO is the six-digit prefix followed by "4".
            referansno = DateTime.Now.Date.ToString("yyMMdd");
            referanscizelge = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti_aktar);
            referansfisno = (int)referanscizelge.ExecuteScalar();
            referansno = referansno + referansfisno.ToString();

            referanscizelge.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                                             "values (@user,'" + referansno + "','" + referansfisno + "','"
                                                         + DateTime.Now.Date.ToString("yyyyMMdd") + "','"
                                                         + DateTime.Now.ToLongTimeString() + "',"
                                                         + "'SIPARISBASLIK','SIPARISBASLIK EKLEME','')";
            referanscizelge.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            referanscizelge.ExecuteNonQuery();


            // The header takes the first reference number and today's date as both order and
            // delivery date. It fixes the currency to USD, the discount to 50, the department to
            // MERKEZ and the closed flag to N.
            referanscizelge.CommandText = "INSERT INTO SIPARISBASLIK (SIPARISNO,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,ACIKLAMA,DOVIZ,ISKONTO,USERID,FIRSTDATE,KAPALI,YENIDEPARTMAN,SIPARISPARTI,ONAY,TAMIR,MUSTERISIPARISNO,REFNO,FATURANO)" +
        "values ('" + siparisnumarasi + "','" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.ToString("yyyyMMdd") + "',"
                     + "@carikod,@kisaunvan,@aciklama,'USD','50'," +
                     "@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','N','MERKEZ','0','N','N','','"+referansno+"','')";
            // The same command object still holds @user from the REFERANS insert, so the
            // parameters are cleared before they are added again under the same names.
            referanscizelge.Parameters.Clear();
            referanscizelge.Parameters.AddWithValue("@carikod", carikodutxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@aciklama", aciklamatxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            referanscizelge.ExecuteNonQuery();

            // The counter is read again after the first REFERANS insert, so this second row gets
            // the next FISNO and a different REFNO. The SIPARIS line below uses this second
            // number.
            referansno = DateTime.Now.Date.ToString("yyMMdd");
            referanscizelge = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti_aktar);
            referansfisno = (int)referanscizelge.ExecuteScalar();
            referansno = referansno + referansfisno.ToString();

            referanscizelge.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)" +
                                             "values (@user,'" + referansno + "','" + referansfisno + "','"
                                                         + DateTime.Now.Date.ToString("yyyyMMdd") + "','"
                                                         + DateTime.Now.ToLongTimeString() + "',"
                                                         + "'SIPARISURUN','SIPARISURUN EKLEME','')";
            referanscizelge.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            referanscizelge.ExecuteNonQuery();


            // The line stores the quantity rounded to a whole number by the F0 format, so a value
            // of 3 is written as "3". It writes USD as DOVIZ, while ORIJINALDOVIZ takes
            // ANAMENUForm.parametredoviz.
            referanscizelge = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,SIPARISPARTI,AYAR,KALEM,ORIJINALDOVIZ,ORIJINALTUTAR,REFNO)" +
        "values ('" + siparisnumarasi + "','UM',@kod,@parti,@aciklama,"
                    +"'','"+ string.Format("{0:F0}",adettxt.Value)+ "','0','','',"+
                     "'0','0','USD','" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.ToString("yyyyMMdd") + "'," +
                     "@user,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@carikod," +
                     "@kisaunvan,'','0','0','','',@doviz,'0','" + referansno + "')", ANAMENUForm.baglanti_aktar);
            referanscizelge.Parameters.AddWithValue("@kod", kodtxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@parti", partitxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@aciklama", aciklamatxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
            referanscizelge.Parameters.AddWithValue("@carikod", carikodutxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text ?? "");
            referanscizelge.Parameters.AddWithValue("@doviz", Convert.ToString(ANAMENUForm.parametredoviz) ?? "");
            referanscizelge.ExecuteNonQuery();
        }

        /// <summary>
        /// Does nothing when the company box is blank. Otherwise it rebuilds the shared connection
        /// for that database, and any failure is swallowed without a message.
        /// </summary>
        private void merkez_aktar()
        {
            if (bayisirkettxt.Text.Trim() != "")
            {
                try
                {
                    ANAMENUForm.database_aktar = bayisirkettxt.Text;
                    try
                    {
                        // The connection is closed first, because SqlConnection does not allow its
                        // ConnectionString to be changed while it is open.
                        ANAMENUForm.baglanti_aktar.Close();
                    }
                    catch { }



                    try
                    {
                        // With Windows authentication the connection uses integrated security.
                        // Otherwise it reads the SQL login and password through
                        // ANAMENUForm.ayar_oku.
                        if (ANAMENUForm.sqltip == "Windows")
                        {
                            ANAMENUForm.baglanti_aktar.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";Integrated Security=true") { InitialCatalog = bayisirkettxt.Text.Trim() }.ConnectionString;
                        }
                        else
                        {
                            ANAMENUForm.baglanti_aktar.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";integrated security=false") { InitialCatalog = bayisirkettxt.Text.Trim(), UserID = ANAMENUForm.ayar_oku("SQLUSER"), Password = ANAMENUForm.ayar_oku("SQLSIFRE") }.ConnectionString;
                        }
                    }
                    catch { }


                    // The connection is reopened only if it is closed, so the insert commands find
                    // it open.
                    if (ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti_aktar.Open();
                    }
                }
                catch { }



            }
        }
        /// <summary>
        /// A missing code or lot, or a zero quantity, shows the same message, moves focus to the
        /// first failing field and stops. Only when all three pass does it switch the database,
        /// insert, report success and close the form.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                kodtxt.Focus();
                return;
            }

            if (partitxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                partitxt.Focus();
                return;
            }

            if (adettxt.Value == 0)
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                adettxt.Focus();
                return;
            }


            merkez_aktar();
            this.siparis_ekle();
            MessageBox.Show(ANAMENUForm.islembasarilimesaji);
            Close();
        }

        /// <summary>
        /// Warns and puts focus back when no URUNMAMUL row has this code. It does not block saving,
        /// and query errors are ignored.
        /// </summary>
        private void kodtxt_Leave(object sender, EventArgs e)
        {

            if (kodtxt.Text != "")
            {
                try
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    SqlCommand silkomut1 = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod ", ANAMENUForm.baglanti);
                    silkomut1.Parameters.AddWithValue("@kod", kodtxt.Text ?? "");
                    int sil1 = (int)silkomut1.ExecuteScalar();

                    if (sil1 == 0)
                    {
                        MessageBox.Show(ANAMENUForm.kayityokmesaji);
                        kodtxt.Focus();
                        return;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs only when both code and lot are filled, and checks that the pair exists together in
        /// URUNMAMUL.
        /// </summary>
        private void partitxt_Leave(object sender, EventArgs e)
        {

            if (kodtxt.Text != "" && partitxt.Text != "")
            {
                try
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    SqlCommand silkomut1 = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                    silkomut1.Parameters.AddWithValue("@kod", kodtxt.Text ?? "");
                    silkomut1.Parameters.AddWithValue("@parti", partitxt.Text ?? "");
                    int sil1 = (int)silkomut1.ExecuteScalar();

                    if (sil1 == 0)
                    {
                        MessageBox.Show(ANAMENUForm.kayityokmesaji);
                        partitxt.Focus();
                        return;
                    }
                }
                catch { }
            }
        }

        public static string kod = "";
        public static string parti = "";

        /// <summary>
        /// Handles the editor's button. The urunmamul_reh picker hands back its choice through the
        /// static fields mamulkod and mamulparti, which are copied only when the dialog returns
        /// Yes.
        /// </summary>
        private void kodtxt_Properties_Click(object sender, EventArgs e)
        {
            try
            {
                urunmamul_reh aa = new urunmamul_reh();
                if (aa.ShowDialog() == DialogResult.Yes)
                {
                    kodtxt.Text = urunmamul_reh.mamulkod;
                    partitxt.Text = urunmamul_reh.mamulparti;

                    // The preview image is looked up as MODEL\<code>.jpg under
                    // ANAMENUForm.resimpath. When no such file exists, the picture box is cleared.
                    if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg"))
                    {
                        resim.Image = Image.FromFile(ANAMENUForm.resimpath + @"\MODEL\" + kodtxt.Text + ".jpg");
                    }
                    else
                    {
                        resim.Image = null;
                        resim.Invalidate();
                    }
                }
                // Focus goes back to the code box, so leaving it afterward runs the existence
                // check in kodtxt_Leave.
                kodtxt.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Releases the designer components container when disposing, then defers to the Form base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The company, customer name and customer code controls start disabled
        /// with preset text, which siparis_ekle writes as-is. kapat carries DialogResult.Cancel, so
        /// it closes the form when the form is shown modally. Only sakla, the two field Leave
        /// events and the code button are wired to handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_hizli));
            this.label72 = new Label();
            this.carikodutxt = new TextBox();
            this.kisaunvantxt = new ComboBox();
            this.bayisirkettxt = new ComboBox();
            this.label71 = new Label();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.adettxt = new DevExpress.XtraEditors.CalcEdit();
            this.partitxt = new TextBox();
            this.kodtxt = new DevExpress.XtraEditors.ButtonEdit();
            this.label9 = new Label();
            this.label13 = new Label();
            this.label7 = new Label();
            this.aciklamatxt = new DevExpress.XtraEditors.MemoEdit();
            this.resim = new PictureBox();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.adettxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamatxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).BeginInit();
            this.SuspendLayout();
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label72.ImeMode = ImeMode.NoControl;
            this.label72.Location = new Point(33, 42);
            this.label72.Name = "label72";
            this.label72.Size = new Size(92, 13);
            this.label72.TabIndex = 579;
            this.label72.Text = "FİRMA MÜŞTERİ";
            // 
            // carikodutxt
            // 
            this.carikodutxt.Enabled = false;
            this.carikodutxt.Location = new Point(397, 39);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.ReadOnly = true;
            this.carikodutxt.Size = new Size(70, 20);
            this.carikodutxt.TabIndex = 3;
            this.carikodutxt.TabStop = false;
            this.carikodutxt.Text = "200109399";
            this.carikodutxt.Visible = false;
            // 
            // kisaunvantxt
            // 
            this.kisaunvantxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.kisaunvantxt.Enabled = false;
            this.kisaunvantxt.FormattingEnabled = true;
            this.kisaunvantxt.ItemHeight = 13;
            this.kisaunvantxt.Location = new Point(130, 39);
            this.kisaunvantxt.Name = "kisaunvantxt";
            this.kisaunvantxt.Size = new Size(266, 21);
            this.kisaunvantxt.TabIndex = 1;
            this.kisaunvantxt.TabStop = false;
            this.kisaunvantxt.Text = "ORNEK MUSTERI";
            // 
            // bayisirkettxt
            // 
            this.bayisirkettxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.bayisirkettxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.bayisirkettxt.BackColor = Color.White;
            this.bayisirkettxt.Enabled = false;
            this.bayisirkettxt.Font = new Font("Microsoft Sans Serif", 11.25F);
            this.bayisirkettxt.FormattingEnabled = true;
            this.bayisirkettxt.Location = new Point(130, 10);
            this.bayisirkettxt.Name = "bayisirkettxt";
            this.bayisirkettxt.Size = new Size(266, 26);
            this.bayisirkettxt.TabIndex = 0;
            this.bayisirkettxt.TabStop = false;
            this.bayisirkettxt.Text = "ORNEKFIRMA";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = SystemColors.Menu;
            this.label71.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label71.ForeColor = Color.Black;
            this.label71.ImeMode = ImeMode.NoControl;
            this.label71.Location = new Point(79, 15);
            this.label71.Name = "label71";
            this.label71.Size = new Size(46, 13);
            this.label71.TabIndex = 580;
            this.label71.Text = "ŞİRKET";
            this.label71.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // simpleButton17
            // 
            this.simpleButton17.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton17.ImageOptions.Image")));
            this.simpleButton17.Location = new Point(397, 9);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new Size(28, 26);
            this.simpleButton17.TabIndex = 1;
            this.simpleButton17.TabStop = false;
            // 
            // adettxt
            // 
            this.adettxt.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.adettxt.Location = new Point(303, 83);
            this.adettxt.Name = "adettxt";
            this.adettxt.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.adettxt.Properties.Appearance.Options.UseFont = true;
            this.adettxt.Properties.CharacterCasing = CharacterCasing.Upper;
            this.adettxt.Properties.DisplayFormat.FormatString = "D";
            this.adettxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adettxt.Properties.EditFormat.FormatString = "F0";
            this.adettxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adettxt.Properties.Mask.EditMask = "d0";
            this.adettxt.Size = new Size(44, 20);
            this.adettxt.TabIndex = 6;
            // 
            // partitxt
            // 
            this.partitxt.Location = new Point(242, 83);
            this.partitxt.MaxLength = 300;
            this.partitxt.Name = "partitxt";
            this.partitxt.Size = new Size(59, 20);
            this.partitxt.TabIndex = 5;
            this.partitxt.Leave += new EventHandler(this.partitxt_Leave);
            // 
            // kodtxt
            // 
            this.kodtxt.EditValue = "";
            this.kodtxt.Location = new Point(130, 83);
            this.kodtxt.Name = "kodtxt";
            this.kodtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kodtxt.Properties.Click += new EventHandler(this.kodtxt_Properties_Click);
            this.kodtxt.Size = new Size(110, 20);
            this.kodtxt.TabIndex = 4;
            this.kodtxt.Leave += new EventHandler(this.kodtxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.GreenYellow;
            this.label9.Font = new Font("Arial", 8.25F);
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(306, 63);
            this.label9.Name = "label9";
            this.label9.Size = new Size(34, 14);
            this.label9.TabIndex = 589;
            this.label9.Text = "ADET";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.GreenYellow;
            this.label13.Font = new Font("Arial", 8.25F);
            this.label13.ImeMode = ImeMode.NoControl;
            this.label13.Location = new Point(64, 113);
            this.label13.Name = "label13";
            this.label13.Size = new Size(61, 14);
            this.label13.TabIndex = 588;
            this.label13.Text = "AÇIKLAMA";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.GreenYellow;
            this.label7.Font = new Font("Arial", 8.25F);
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(55, 85);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 14);
            this.label7.TabIndex = 587;
            this.label7.Text = "MODEL, KOD";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.CausesValidation = false;
            this.aciklamatxt.EditValue = "";
            this.aciklamatxt.EnterMoveNextControl = true;
            this.aciklamatxt.Location = new Point(130, 109);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Properties.HideSelection = false;
            this.aciklamatxt.Size = new Size(365, 75);
            this.aciklamatxt.TabIndex = 7;
            // 
            // resim
            // 
            this.resim.BackgroundImageLayout = ImageLayout.Stretch;
            this.resim.Dock = DockStyle.Right;
            this.resim.Image = ((Image)(resources.GetObject("resim.Image")));
            this.resim.ImeMode = ImeMode.NoControl;
            this.resim.Location = new Point(500, 0);
            this.resim.Name = "resim";
            this.resim.Size = new Size(159, 240);
            this.resim.SizeMode = PictureBoxSizeMode.Zoom;
            this.resim.TabIndex = 590;
            this.resim.TabStop = false;
            // 
            // kapat
            // 
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new Point(343, 188);
            this.kapat.Name = "kapat";
            this.kapat.Size = new Size(75, 45);
            this.kapat.TabIndex = 9;
            this.kapat.Text = "&KAPAT";
            // 
            // sakla
            // 
            this.sakla.ImageOptions.Image = ((Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new Point(145, 188);
            this.sakla.Name = "sakla";
            this.sakla.Size = new Size(74, 45);
            this.sakla.TabIndex = 8;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new EventHandler(this.sakla_Click);
            // 
            // siparis_hizli
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(659, 240);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.resim);
            this.Controls.Add(this.adettxt);
            this.Controls.Add(this.partitxt);
            this.Controls.Add(this.kodtxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.simpleButton17);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.label72);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.kisaunvantxt);
            this.Controls.Add(this.bayisirkettxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_hizli";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ÜRETİCİ SİPARİŞ EKRANI";
            this.Load += new EventHandler(this.siparis_hizli_Load);
            ((System.ComponentModel.ISupportInitialize)(this.adettxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamatxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
