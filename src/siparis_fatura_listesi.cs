/*
 * A WinForms dialog that prints an order invoice, consignment or return document for one invoice
 * number and type, using Crystal Reports. The user types the invoice number or picks it through a
 * lookup dialog, then chooses a type, a country and an explanation text. Printing first fills a
 * set of DataTables from the shared connection ANAMENUForm.baglanti, then loads the .rpt file that
 * matches the type. It binds the tables to the main report and its named subreports and shows them
 * in a modal preview. A context menu can also open a DevExpress .repx layout in its designer.
 */
namespace FENSAZO
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using CrystalDecisions.CrystalReports.Engine;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public class siparis_fatura_listesi : Form
    {
        private SimpleButton simpleButton5;
        private SimpleButton kapat;
        public TextBox faturanotxt;
        private Button hesapsec;
        private Label label1;
        private SimpleButton simpleButton9;
        private ComboBox ulketxt;
        private Label label2;
        private ComboBoxEdit turtxt;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem fATURADÜZENLEToolStripMenuItem;
        private ToolStripMenuItem kONSİNYEDÜZENLEToolStripMenuItem;
        private ToolStripMenuItem iRSALİYEDÜZENLEToolStripMenuItem;
        private ComboBox acikla1txt;
        private Label label3;
        /// <summary>
        /// The report tables live as long as the form and are cleared before every run, because
        /// SqlDataAdapter.Fill appends rows; without the Clear calls a second print would show
        /// every line twice.
        /// </summary>
        private DataTable siparis_table = new DataTable();
        private DataTable parametre_table = new DataTable();
        private DataTable musteri_table = new DataTable();
        private DataTable fatura_aciklama_table = new DataTable();
        private DataTable siparis_detay_table = new DataTable();
        private DataTable siparis_toplam_table = new DataTable();
        private DataTable siparis_gram_table = new DataTable();
        private DataTable siparis_net_table = new DataTable();
        private DataTable siparis_vergi_table = new DataTable();
        private DataTable siparis_masraf_table = new DataTable();
        private DataTable siparis_vergi_oran_table = new DataTable();
        private DataTable siparis_net_table_iskonto = new DataTable();
        
        private double kdv = 0;
        private IContainer components = null;

        public siparis_fatura_listesi()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the invoice lookup modally; only a Yes result copies the static faturano and tur
        /// the lookup exposes into the two input boxes.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            siparis_fatura_reh reh = new siparis_fatura_reh();
            if (reh.ShowDialog() == DialogResult.Yes)
            {
                this.faturanotxt.Text = siparis_fatura_reh.faturano;
                this.turtxt.Text = siparis_fatura_reh.tur;
            }
            this.faturanotxt.Focus();
        }

        /// <summary>
        /// Loads every table the report needs for the invoice number in faturanotxt and the type in
        /// turtxt, in a fixed order on the one shared connection, opening it first if it is closed.
        /// </summary>
        private void rapor_hazirla_uretim()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            this.siparis_table.Clear();
            this.parametre_table.Clear();
            this.musteri_table.Clear();
            this.fatura_aciklama_table.Clear();
            this.siparis_detay_table.Clear();
            this.siparis_toplam_table.Clear();
            this.siparis_gram_table.Clear();
            this.kdv = 0;
            // Lines come from order header plus order lines joined to the invoice; URUNMAMUL is a
            // LEFT JOIN, so a line with no matching product still appears with a null ACIKLAMA.
            // The type must match both the header TUR and the line FATURATUR, and lines of type
            // BORCLANDIR are dropped. FISNOSU joins party and order number as text, so party 3 and
            // order 125 give "3125". ACIKLA1 repeats the combo text on every row, and SIRANO is in
            // the GROUP BY so the ORDER BY on it is allowed.
            SqlDataAdapter mrr = new SqlDataAdapter("Select  KODU=SIPARIS.KOD,FISNOSU= CAST(SIPARISBASLIK.SIPARISPARTI as VARCHAR)+CAST(SIPARIS.SIPARISNO as VARCHAR),SIPARIS_FATURA.TARIH,SIPARIS.PARTI,MUSTERIKODU,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI,SIPARIS.SIPARISNO,SIPARIS.KOD,SIPARISBASLIK.KISAUNVAN,SIPARISBASLIK.DOVIZ,ACIKLA1=@acikla1,SIPARIS.RESIM,ACIKLAMA=URUNMAMUL.ACIKLAMA2,SIPARIS.AYAR,SIPARIS.TUR,SIPARIS.URUNTUR,SIPARIS.FIYAT,MUSTERISIPARISNO,SIPARISBASLIK.FATURANO,SIPARIS_FATURA.GONDERINO,SIPARIS_FATURA.MUSTERIFATURANO,SIPARIS_FATURA.TESLIM,SIPARIS_FATURA.ULKE From SIPARISBASLIK JOIN SIPARIS on SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI  INNER JOIN SIPARIS_FATURA  on SIPARISBASLIK.FATURANO = SIPARIS_FATURA.FATURANO and SIPARISBASLIK.TUR= SIPARIS_FATURA.TUR LEFT JOIN  URUNMAMUL on SIPARIS.KOD = URUNMAMUL.KOD  and SIPARIS.PARTI = URUNMAMUL.PARTI  Where SIPARISBASLIK.FATURANO=@faturano  and SIPARISBASLIK.TUR=@tur and SIPARIS.FATURATUR=@tur and    SIPARIS.TUR <>'BORCLANDIR'  Group by SIPARIS.KOD,SIPARISBASLIK.SIPARISPARTI,SIPARIS.SIPARISNO,SIPARIS_FATURA.TARIH,SIPARIS.PARTI,SIPARIS.ADET,SIPARIS.TUTAR,SIPARIS.GRAM,SIPARISBASLIK.TESLIMTARIHI, SIPARIS.SIPARISNO, SIPARIS.SIRANO, SIPARISBASLIK.KISAUNVAN, SIPARISBASLIK.DOVIZ, ACIKLA1, SIPARIS.RESIM, URUNMAMUL.ACIKLAMA2, SIPARIS.AYAR, SIPARIS.TUR,SIPARIS.URUNTUR,MUSTERIKODU,SIPARIS.FIYAT, MUSTERISIPARISNO, SIPARISBASLIK.FATURANO,SIPARIS_FATURA.GONDERINO,SIPARIS_FATURA.MUSTERIFATURANO,SIPARIS_FATURA.TESLIM,SIPARIS_FATURA.ULKE  ORDER BY SIPARIS.SIRANO ", ANAMENUForm.baglanti);
            mrr.SelectCommand.Parameters.AddWithValue("@acikla1", this.acikla1txt.Text);
            mrr.SelectCommand.Parameters.AddWithValue("@faturano", this.faturanotxt.Text);
            mrr.SelectCommand.Parameters.AddWithValue("@tur", this.turtxt.Text);
            mrr.Fill(this.siparis_table);
            mrr = new SqlDataAdapter("select * from PARAMETRE ", ANAMENUForm.baglanti);
            mrr.Fill(this.parametre_table);
            carikodu = "";
            var sqlYaz = "Select CARIKOD From SIPARISBASLIK WHERE FATURANO=@faturano and TUR=@tur";
            SqlCommand getYaz = new SqlCommand(sqlYaz, ANAMENUForm.baglanti);
            getYaz.Parameters.AddWithValue("@faturano", this.faturanotxt.Text);
            getYaz.Parameters.AddWithValue("@tur", this.turtxt.Text);
            // The reader must be closed before the next Fill, since a SqlConnection runs only one
            // open reader at a time unless multiple active result sets are enabled.
            var dr = getYaz.ExecuteReader();
            // Only the first matching header row supplies the account code; with no row, carikodu
            // stays empty for the customer query below.
            if (dr.Read())
            {
                carikodu = Convert.ToString(dr["CARIKOD"]);
            }
            dr.Close();
            mrr = new SqlDataAdapter("select * from MUSTERI  Where CARIKODU=@carikodu  ", ANAMENUForm.baglanti);
            mrr.SelectCommand.Parameters.AddWithValue("@carikodu", carikodu);
            mrr.Fill(this.musteri_table);
            // Explanation lines are picked by the country chosen in ulketxt, not by the invoice.
            mrr = new SqlDataAdapter("select * from FATURA_ACIKLAMA  Where ULKE=@ulke  ", ANAMENUForm.baglanti);
            mrr.SelectCommand.Parameters.AddWithValue("@ulke", this.ulketxt.Text);
            mrr.Fill(this.fatura_aciklama_table);
            mrr = new SqlDataAdapter("Select  * from SIPARIS_FATURA Where FATURANO=@faturano and TUR=@tur ", ANAMENUForm.baglanti);
            mrr.SelectCommand.Parameters.AddWithValue("@faturano", this.faturanotxt.Text);
            mrr.SelectCommand.Parameters.AddWithValue("@tur", this.turtxt.Text);
            mrr.Fill(this.siparis_toplam_table);
        }

        /// <summary>
        /// Print button: data is loaded before the file check, so a missing report file still costs
        /// the queries before the error message returns.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            this.rapor_hazirla_uretim();
            previewform previewform1 = new previewform();
            string filepath = "";
            // "FATURA" selects the invoice layout and "KONSINYE" the consignment layout; any other
            // text, including an empty box, falls to the return layout.
            if (this.turtxt.Text == "FATURA")
            {
                filepath = ANAMENUForm.raporpath + @"\siparis_fatura_report.rpt";
            }
            else if (this.turtxt.Text == "KONSINYE")
            {
                filepath = ANAMENUForm.raporpath + @"\siparis_konsinye_report.rpt";
            }
            else
            {
                filepath = ANAMENUForm.raporpath + @"\siparis_iade_report.rpt";
            }
            ReportDocument rpd =
                         new ReportDocument();
            if (File.Exists(filepath))
            {
                rpd.Load(filepath);
            }
            else
            {
                MessageBox.Show("rapor dosyası bulunamadı kontrol ediniz.. belirtilen konum => " + filepath,
                    "hata mesajı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            previewform1.ReportViewer.ReportSource = rpd;
            // These names must match the subreport names inside the loaded .rpt file. The footer
            // and the gram subreports share the same SIPARIS_FATURA rows.
            rpd.Subreports["siparis_baslik_firma"].SetDataSource(parametre_table);
            rpd.Subreports["siparis_fatura_baslik"].SetDataSource(musteri_table);
            rpd.Subreports["fatura_aciklma_rapor"].SetDataSource(fatura_aciklama_table);
            rpd.Subreports["siparis_fatura_dip"].SetDataSource(siparis_toplam_table);
            rpd.Subreports["fatura_gram"].SetDataSource(siparis_toplam_table);
            rpd.SetDataSource(siparis_table);
            // ShowDialog blocks until the user closes the preview, so Close runs only afterwards.
            previewform1.ShowDialog();
            previewform1.Close();
        }

        /// <summary>
        /// Opens the explanation-text editor modally; nothing here reloads afterwards, so changes
        /// appear at the next print, when FATURA_ACIKLAMA is queried again.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            fatura_aciklama faturaaciklama = new fatura_aciklama();
            faturaaciklama.ShowDialog();
        }

        /// <summary>
        /// Fills the country box once per form load from the first column of ULKE.
        /// </summary>
        private void siparis_fatura_listesi_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable table = new DataTable();
            SqlDataAdapter mrr = new SqlDataAdapter("Select ULKE From ULKE ", ANAMENUForm.baglanti);
            mrr.Fill(table);
            foreach (DataRow dr in table.Rows)
            {
                this.ulketxt.Items.Add(dr[0].ToString());
            }
        }

        /// <summary>
        /// Opens the DevExpress invoice layout in its designer when the .repx file exists in the
        /// report folder; otherwise it shows the shared missing-file message.
        /// </summary>
        private void fATURADÜZENLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(ANAMENUForm.raporpath + @"\siparis_fatura.repx"))
            {
                XtraReport report = XtraReport.FromFile(ANAMENUForm.raporpath + @"\siparis_fatura.repx", true);
                report.ShowDesigner();
            }
            else
            {
                MessageBox.Show(ANAMENUForm.dosyayokmesaji);
            }
        }
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources. kapat carries DialogResult.Cancel, so
        /// clicking it closes the form when the form is shown with ShowDialog. The three type
        /// choices in turtxt and the two in acikla1txt are resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(siparis_fatura_listesi));
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.kapat = new DevExpress.XtraEditors.SimpleButton();
            this.faturanotxt = new System.Windows.Forms.TextBox();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.ulketxt = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.turtxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fATURADÜZENLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kONSİNYEDÜZENLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iRSALİYEDÜZENLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acikla1txt = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.turtxt.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton5.Appearance.Font")));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.ImageOptions.Image")));
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // kapat
            // 
            this.kapat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("kapat.Appearance.Font")));
            this.kapat.Appearance.Options.UseFont = true;
            this.kapat.Appearance.Options.UseTextOptions = true;
            this.kapat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.kapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("kapat.ImageOptions.Image")));
            resources.ApplyResources(this.kapat, "kapat");
            this.kapat.Name = "kapat";
            // 
            // faturanotxt
            // 
            resources.ApplyResources(this.faturanotxt, "faturanotxt");
            this.faturanotxt.Name = "faturanotxt";
            // 
            // hesapsec
            // 
            resources.ApplyResources(this.hesapsec, "hesapsec");
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // simpleButton9
            // 
            resources.ApplyResources(this.simpleButton9, "simpleButton9");
            this.simpleButton9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.ImageOptions.Image")));
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.TabStop = false;
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
            // 
            // ulketxt
            // 
            this.ulketxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ulketxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ulketxt.FormattingEnabled = true;
            resources.ApplyResources(this.ulketxt, "ulketxt");
            this.ulketxt.Name = "ulketxt";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // turtxt
            // 
            resources.ApplyResources(this.turtxt, "turtxt");
            this.turtxt.Name = "turtxt";
            this.turtxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("turtxt.Properties.Buttons"))))});
            this.turtxt.Properties.Items.AddRange(new object[] {
            resources.GetString("turtxt.Properties.Items"),
            resources.GetString("turtxt.Properties.Items1"),
            resources.GetString("turtxt.Properties.Items2")});
            this.turtxt.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fATURADÜZENLEToolStripMenuItem,
            this.kONSİNYEDÜZENLEToolStripMenuItem,
            this.iRSALİYEDÜZENLEToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // fATURADÜZENLEToolStripMenuItem
            // 
            this.fATURADÜZENLEToolStripMenuItem.Name = "fATURADÜZENLEToolStripMenuItem";
            resources.ApplyResources(this.fATURADÜZENLEToolStripMenuItem, "fATURADÜZENLEToolStripMenuItem");
            this.fATURADÜZENLEToolStripMenuItem.Click += new System.EventHandler(this.fATURADÜZENLEToolStripMenuItem_Click);
            // 
            // kONSİNYEDÜZENLEToolStripMenuItem
            // 
            this.kONSİNYEDÜZENLEToolStripMenuItem.Name = "kONSİNYEDÜZENLEToolStripMenuItem";
            resources.ApplyResources(this.kONSİNYEDÜZENLEToolStripMenuItem, "kONSİNYEDÜZENLEToolStripMenuItem");
            // 
            // iRSALİYEDÜZENLEToolStripMenuItem
            // 
            this.iRSALİYEDÜZENLEToolStripMenuItem.Name = "iRSALİYEDÜZENLEToolStripMenuItem";
            resources.ApplyResources(this.iRSALİYEDÜZENLEToolStripMenuItem, "iRSALİYEDÜZENLEToolStripMenuItem");
            // 
            // acikla1txt
            // 
            this.acikla1txt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.acikla1txt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.acikla1txt.FormattingEnabled = true;
            this.acikla1txt.Items.AddRange(new object[] {
            resources.GetString("acikla1txt.Items"),
            resources.GetString("acikla1txt.Items1")});
            resources.ApplyResources(this.acikla1txt, "acikla1txt");
            this.acikla1txt.Name = "acikla1txt";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // siparis_fatura_listesi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.acikla1txt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.turtxt);
            this.Controls.Add(this.simpleButton9);
            this.Controls.Add(this.ulketxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.faturanotxt);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.kapat);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "siparis_fatura_listesi";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.siparis_fatura_listesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.turtxt.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Static, so every open instance of this form shares one value; the report build resets it
        /// before reading the account code.
        /// </summary>
        private static string carikodu = "";
    }
}
