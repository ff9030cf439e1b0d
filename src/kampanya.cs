/*
 * A WinForms dialog that creates and edits rows of the KAMPANYA table, keyed by the ACIKLAMA
 * description text. On load it fills the brand and product-type lists from the MARKA and TUR
 * tables. Entering the description box reloads the known descriptions, and leaving it copies the
 * matching row into the editors. Saving validates the inputs, then counts rows with that
 * description to choose between UPDATE and INSERT. Every query uses the shared static connection
 * ANAMENUForm.baglanti; sakla_Click never opens it, so it relies on Load or the description
 * handlers having left it open.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace FENSAZO
{
    public class kampanya : Form
    {
        private DevExpress.XtraEditors.SimpleButton kapat;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton sakla;
        private DevExpress.XtraEditors.SimpleButton yeni;
        /// <summary>
        /// A plain WinForms combo in DropDownList style, so its Text is either empty or one of the
        /// fixed currency codes set in InitializeComponent.
        /// </summary>
        public ComboBox doviztxt;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Holds an amount or a percentage; it is validated only when the type is not exactly
        /// "ADET".
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit tutartxt;
        private DevExpress.XtraEditors.ComboBoxEdit turtxt;
        /// <summary>
        /// For type "ADET" this and adet2txt must both be nonzero and this one strictly larger: for
        /// example 3 and 2 pass, while 2 and 2 or 2 and 3 are rejected.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit adet1txt;
        private DevExpress.XtraEditors.CalcEdit adet2txt;
        /// <summary>
        /// Its text is the only key used to find, update or insert a KAMPANYA row.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit aciklamatxt;
        private DevExpress.XtraEditors.DateEdit baslangistarihitxt;
        private DevExpress.XtraEditors.DateEdit bitistarihitxt;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit urunturtxt;
        private DevExpress.XtraEditors.ComboBoxEdit markatxt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.ComponentModel.IContainer components = null;

        public kampanya()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing first puts the connection in a known closed state, because Open on an already
        /// open connection throws. After that, Open is always valid.
        /// </summary>
        private void aciklamatxt_Leave(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            SqlCommand komut = new SqlCommand();
            komut.CommandType = CommandType.Text;
            komut.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Open();
            komut.CommandText = "Select Count(*) From KAMPANYA Where ACIKLAMA = @ACIKLAMA ";
            komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            // Count(*) comes back as a boxed int, so the direct cast works. A zero count leaves
            // every editor unchanged.
            int nSayi = (int)komut.ExecuteScalar();
            if (nSayi > 0)
            {
                SqlCommand komuttoplam = new SqlCommand("Select * from KAMPANYA Where ACIKLAMA = @ACIKLAMA ", ANAMENUForm.baglanti);
                komuttoplam.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
                SqlDataReader toplam = komuttoplam.ExecuteReader();
                // Only the first matching row is read; any other rows with the same description
                // are ignored.
                if (toplam.Read() == true)
                {
                    // The stored values are copied in as their string forms, and the editors
                    // convert them to dates and numbers.
                    baslangistarihitxt.EditValue = toplam["BASLANGICTARIHI"].ToString();
                    bitistarihitxt.EditValue = toplam["BITISTARIHI"].ToString();
                    doviztxt.Text = toplam["DOVIZ"].ToString();
                    turtxt.Text = toplam["TUR"].ToString();
                    tutartxt.EditValue = toplam["TUTAR"].ToString();
                    adet1txt.EditValue = toplam["ADET1"].ToString();
                    adet2txt.EditValue = toplam["ADET2"].ToString();
                    urunturtxt.Text = toplam["URUNTUR"].ToString();
                    markatxt.Text = toplam["MARKA"].ToString();
                }
                // Closing the reader frees the connection for the next command. Without multiple
                // active result sets, a SqlConnection allows only one open reader.
                toplam.Close();
            }
        }

        /// <summary>
        /// The checks run in a fixed order. The first one that fails shows a message, focuses the
        /// offending editor and returns before any database call.
        /// </summary>
        private void sakla_Click(object sender, EventArgs e)
        {
            if (baslangistarihitxt.EditValue == null)
            {
                System.Windows.Forms.MessageBox.Show(" tarih girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                baslangistarihitxt.Focus();
                return;
            }
            if (bitistarihitxt.EditValue == null)
            {
                System.Windows.Forms.MessageBox.Show("tarih girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                bitistarihitxt.Focus();
                return;
            }
            if (aciklamatxt.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Açıklama girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                aciklamatxt.Focus();
                return;
            }
            if(turtxt.Text =="")
            {
                System.Windows.Forms.MessageBox.Show("tür girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                turtxt.Focus();
                return;
            }
            if (doviztxt.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("döviz girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
                return;
            }
            // Any type other than exactly "ADET", including ORAN, TUTAR or typed text, needs a
            // nonzero amount. Only zero is rejected, so a negative value passes.
            if (turtxt.Text != "ADET")
            {
                if (tutartxt.Value == 0)
                {
                    System.Windows.Forms.MessageBox.Show("TUTAR, ORAN hanesi girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    tutartxt.Focus();
                    return;
                }
            }
            else if (turtxt.Text == "ADET")
            {
                if (adet1txt.Value == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Adet 1 hanesi girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    adet1txt.Focus();
                    return;
                }
                if (adet2txt.Value == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Adet 2 hanesi girilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    adet2txt.Focus();
                    return;
                }
                if (adet1txt.Value <= adet2txt.Value)
                {
                    System.Windows.Forms.MessageBox.Show("Adet 1 hanesi Adet 2 hanesinden küçük yada eşit olamaz, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                    adet1txt.Focus();
                    return;
                }
            }

            // The count decides the statement: one or more rows with this description gives an
            // UPDATE of all of them, and none gives an INSERT.
            SqlCommand komut = new SqlCommand("Select Count(*) From KAMPANYA Where ACIKLAMA = @ACIKLAMA", ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            int nSayi = (int)komut.ExecuteScalar();
            if (nSayi > 0)
            {
                komut = new SqlCommand("UPDATE KAMPANYA " +
                                " SET URUNTUR=@URUNTUR,BASLANGICTARIHI=@BASLANGICTARIHI,BITISTARIHI=@BITISTARIHI,DOVIZ=@DOVIZ,TUR=@TUR,TUTAR=@TUTAR,ADET1=@ADET1,ADET2=@ADET2,MARKA=@MARKA Where ACIKLAMA =@ACIKLAMA", ANAMENUForm.baglanti);
            }
            else
            {
                komut = new SqlCommand("INSERT INTO KAMPANYA" +
                                "(ACIKLAMA,BASLANGICTARIHI,BITISTARIHI,DOVIZ,TUR,TUTAR,ADET1,ADET2,URUNTUR,MARKA)" +
                              "values (@ACIKLAMA,@BASLANGICTARIHI,@BITISTARIHI,@DOVIZ,@TUR,@TUTAR,@ADET1,@ADET2,@URUNTUR,@MARKA)", ANAMENUForm.baglanti);
            }
            // Both statements use the same parameter names, so one set of parameters serves either
            // branch. The UPDATE uses @ACIKLAMA only in its WHERE clause.
            komut.Parameters.AddWithValue("@ACIKLAMA", aciklamatxt.Text);
            // Dates are sent as eight-digit year-month-day strings, not as DateTime values.
            komut.Parameters.AddWithValue("@BASLANGICTARIHI", baslangistarihitxt.DateTime.ToString("yyyyMMdd"));
            komut.Parameters.AddWithValue("@BITISTARIHI", bitistarihitxt.DateTime.ToString("yyyyMMdd"));
            komut.Parameters.AddWithValue("@DOVIZ", doviztxt.Text);
            komut.Parameters.AddWithValue("@TUR", turtxt.Text);
            // decimal.ToString uses the current culture, so 12.5 becomes "12,5" under a
            // comma-decimal culture. The database then receives that text.
            komut.Parameters.AddWithValue("@TUTAR", tutartxt.Value.ToString());
            komut.Parameters.AddWithValue("@ADET1", adet1txt.Value.ToString());
            komut.Parameters.AddWithValue("@ADET2", adet2txt.Value.ToString());
            komut.Parameters.AddWithValue("@URUNTUR", urunturtxt.Text);
            komut.Parameters.AddWithValue("@MARKA", markatxt.Text);
            // The row count is not checked, and nothing is shown after a successful save.
            komut.ExecuteNonQuery();
        }

        /// <summary>
        /// This handler only sees keys typed into child controls because KeyPreview is set to true.
        /// Return and Down move focus forward, Up moves it back, and Escape closes the form.
        /// </summary>
        private void kampanya_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// The connection is opened only if it is closed, and it is left open afterwards; later
        /// handlers on this form depend on that.
        /// </summary>
        private void kampanya_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable urunturtx;
            SqlDataAdapter adapter;
            urunturtx = new DataTable();
            adapter = new SqlDataAdapter(" Select ACIKLAMA From TUR order by ACIKLAMA ", ANAMENUForm.baglanti);
            adapter.Fill(urunturtx);
            urunturtxt.Properties.Items.Clear();
            foreach (DataRow dRow3 in urunturtx.Rows)
            {
                urunturtxt.Properties.Items.Add(dRow3[0].ToString());
            }
            // The items were already copied into the combo, so clearing the table only drops its
            // rows.
            urunturtx.Clear();

            DataTable marktx;
            SqlDataAdapter adapter1;
            marktx = new DataTable();
            adapter1 = new SqlDataAdapter(" Select ACIKLAMA From MARKA order by ACIKLAMA ", ANAMENUForm.baglanti);
            adapter1.Fill(marktx);
            markatxt.Properties.Items.Clear();
            foreach (DataRow dRow4 in marktx.Rows)
            {
                markatxt.Properties.Items.Add(dRow4[0].ToString());
            }
            marktx.Clear();

        }

        /// <summary>
        /// The list is reloaded on every entry, so descriptions saved earlier in this session
        /// appear. The connection stays open for the Leave handler that follows.
        /// </summary>
        private void aciklamatxt_Enter(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dTable;
            SqlDataAdapter adapter;
            dTable = new DataTable();
            adapter = new SqlDataAdapter(" Select ACIKLAMA From KAMPANYA order by ACIKLAMA ", ANAMENUForm.baglanti);
            adapter.Fill(dTable);
            aciklamatxt.Properties.Items.Clear();
            foreach (DataRow dRow3 in dTable.Rows)
            {
                aciklamatxt.Properties.Items.Add(dRow3[0].ToString());
            }
            dTable.Clear();
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base Form
        /// release the controls.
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
        /// Designer-style setup: creates the editors and wires the event handlers. It sets kapat's
        /// DialogResult to Cancel, and only sakla, the description box, Load and KeyDown get
        /// handlers. KeyPreview is enabled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kampanya));
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.sakla = new DevExpress.XtraEditors.SimpleButton();
            this.yeni = new DevExpress.XtraEditors.SimpleButton();
            this.doviztxt = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.turtxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.adet1txt = new DevExpress.XtraEditors.CalcEdit();
            this.adet2txt = new DevExpress.XtraEditors.CalcEdit();
            this.aciklamatxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.baslangistarihitxt = new DevExpress.XtraEditors.DateEdit();
            this.bitistarihitxt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.urunturtxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.markatxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adet1txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adet2txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamatxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baslangistarihitxt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baslangistarihitxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitistarihitxt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitistarihitxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunturtxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markatxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.kapat.DialogResult = DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            this.kapat.Location = new System.Drawing.Point(368, 247);
            this.kapat.Name = "kapat";
            this.kapat.Size = new System.Drawing.Size(82, 45);
            this.kapat.TabIndex = 10;
            this.kapat.Text = "&KAPAT";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(263, 247);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(82, 45);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = "S&iL";
            // 
            // sakla
            // 
            this.sakla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sakla.Appearance.Options.UseFont = true;
            this.sakla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sakla.ImageOptions.Image")));
            this.sakla.Location = new System.Drawing.Point(158, 247);
            this.sakla.Name = "sakla";
            this.sakla.Size = new System.Drawing.Size(82, 45);
            this.sakla.TabIndex = 10;
            this.sakla.Text = "&SAKLA";
            this.sakla.Click += new System.EventHandler(this.sakla_Click);
            // 
            // yeni
            // 
            this.yeni.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.yeni.Appearance.Options.UseFont = true;
            this.yeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("yeni.ImageOptions.Image")));
            this.yeni.Location = new System.Drawing.Point(53, 247);
            this.yeni.Name = "yeni";
            this.yeni.Size = new System.Drawing.Size(82, 45);
            this.yeni.TabIndex = 11;
            this.yeni.Text = "YENi";
            // 
            // doviztxt
            // 
            this.doviztxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doviztxt.FormattingEnabled = true;
            this.doviztxt.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "AUD",
            "CAD",
            "CHF",
            "DKK",
            "GBP",
            "JPY",
            "KWD",
            "NOK",
            "XAU",
            "XAG",
            "XPT",
            "XPD",
            "XRD",
            "SAR",
            "SEK",
            "TRL",
            "QAR"});
            this.doviztxt.Location = new System.Drawing.Point(165, 75);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.Size = new System.Drawing.Size(89, 21);
            this.doviztxt.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(97, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 485;
            this.labelControl3.Text = "ACIKLAMA :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(141, 13);
            this.labelControl1.TabIndex = 486;
            this.labelControl1.Text = "TARİH (BAŞLANGIÇ - BİTİŞ) :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(117, 78);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 487;
            this.labelControl2.Text = "DÖVİZ :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(58, 104);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(97, 13);
            this.labelControl4.TabIndex = 488;
            this.labelControl4.Text = "KAPMPANYA TÜRÜ :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(65, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 489;
            this.labelControl5.Text = "TUTAR / ORAN% :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(29, 208);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(126, 13);
            this.labelControl6.TabIndex = 490;
            this.labelControl6.Text = "ADET İNDİRİMİ (AL-ÖDE):";
            // 
            // tutartxt
            // 
            this.tutartxt.EditValue = "0.000";
            this.tutartxt.Location = new System.Drawing.Point(165, 180);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "N2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = "N2";
            this.tutartxt.Properties.NullText = "0";
            this.tutartxt.Size = new System.Drawing.Size(91, 20);
            this.tutartxt.TabIndex = 7;
            // 
            // turtxt
            // 
            this.turtxt.EditValue = "";
            this.turtxt.Location = new System.Drawing.Point(165, 102);
            this.turtxt.Name = "turtxt";
            this.turtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.turtxt.Properties.Items.AddRange(new object[] {
            "ORAN",
            "TUTAR",
            "ADET"});
            this.turtxt.Size = new System.Drawing.Size(98, 20);
            this.turtxt.TabIndex = 4;
            // 
            // adet1txt
            // 
            this.adet1txt.EditValue = "0";
            this.adet1txt.Location = new System.Drawing.Point(165, 206);
            this.adet1txt.Name = "adet1txt";
            this.adet1txt.Properties.DisplayFormat.FormatString = "{n0}";
            this.adet1txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adet1txt.Properties.EditFormat.FormatString = "{n0}";
            this.adet1txt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adet1txt.Properties.Mask.EditMask = "n0";
            this.adet1txt.Size = new System.Drawing.Size(57, 20);
            this.adet1txt.TabIndex = 8;
            // 
            // adet2txt
            // 
            this.adet2txt.EditValue = "0";
            this.adet2txt.Location = new System.Drawing.Point(227, 206);
            this.adet2txt.Name = "adet2txt";
            this.adet2txt.Properties.Mask.EditMask = "n0";
            this.adet2txt.Size = new System.Drawing.Size(57, 20);
            this.adet2txt.TabIndex = 9;
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.EditValue = "";
            this.aciklamatxt.Location = new System.Drawing.Point(165, 23);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.aciklamatxt.Size = new System.Drawing.Size(247, 20);
            this.aciklamatxt.TabIndex = 0;
            this.aciklamatxt.Enter += new System.EventHandler(this.aciklamatxt_Enter);
            this.aciklamatxt.Leave += new System.EventHandler(this.aciklamatxt_Leave);
            // 
            // baslangistarihitxt
            // 
            this.baslangistarihitxt.EditValue = "";
            this.baslangistarihitxt.Location = new System.Drawing.Point(165, 49);
            this.baslangistarihitxt.Name = "baslangistarihitxt";
            this.baslangistarihitxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baslangistarihitxt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baslangistarihitxt.Size = new System.Drawing.Size(98, 20);
            this.baslangistarihitxt.TabIndex = 1;
            // 
            // bitistarihitxt
            // 
            this.bitistarihitxt.EditValue = "";
            this.bitistarihitxt.Location = new System.Drawing.Point(269, 49);
            this.bitistarihitxt.Name = "bitistarihitxt";
            this.bitistarihitxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bitistarihitxt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bitistarihitxt.Size = new System.Drawing.Size(98, 20);
            this.bitistarihitxt.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(90, 156);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(65, 13);
            this.labelControl7.TabIndex = 492;
            this.labelControl7.Text = "ÜRÜN TÜRÜ :";
            // 
            // urunturtxt
            // 
            this.urunturtxt.EditValue = "";
            this.urunturtxt.Location = new System.Drawing.Point(165, 154);
            this.urunturtxt.Name = "urunturtxt";
            this.urunturtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.urunturtxt.Size = new System.Drawing.Size(180, 20);
            this.urunturtxt.TabIndex = 6;
            // 
            // markatxt
            // 
            this.markatxt.EditValue = "";
            this.markatxt.Location = new System.Drawing.Point(165, 128);
            this.markatxt.Name = "markatxt";
            this.markatxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markatxt.Size = new System.Drawing.Size(180, 20);
            this.markatxt.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(113, 130);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(42, 13);
            this.labelControl8.TabIndex = 494;
            this.labelControl8.Text = "MARKA :";
            // 
            // kampanya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 304);
            this.Controls.Add(this.markatxt);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.urunturtxt);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.bitistarihitxt);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.kapat);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.sakla);
            this.Controls.Add(this.yeni);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.adet1txt);
            this.Controls.Add(this.adet2txt);
            this.Controls.Add(this.baslangistarihitxt);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "kampanya";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KAMPANYA TANIMLARI";
            this.Load += new System.EventHandler(this.kampanya_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kampanya_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adet1txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adet2txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aciklamatxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baslangistarihitxt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baslangistarihitxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitistarihitxt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bitistarihitxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.urunturtxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markatxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
