using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace FENSAZO
{
    // The order screen's missing designer part: the controls its pieces use, wired to their handlers,
    // and the members the pieces call (data_getir, orj_hesapla2, grd_image_load, RWIniFiles).
    public partial class siparis
    {
        public class RWIniFiles : UserDlgForm.RWIniFiles { }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        /// <summary>Lines of the shown order part (SIPARISNO + SIPARISPARTI) into the grid, newest last.</summary>
        private void data_getir()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("Select ISCILIKTOPLAM=(ISCILIKFIYAT*GRAM),* from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti order by SIRANO", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
            da.SelectCommand.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
            da.Fill(dt);
            siparisdetaygrid.DataSource = dt;
            grd_image_load();
        }

        /// <summary>On closing, every line of the order part gets its total in the order's currency
        /// (ORIJINALDOVIZ = doviztxt, ORIJINALTUTAR = TUTAR × line rate / order rate, newest KURLAR row).</summary>
        private void orj_hesapla2()
        {
            if (siparisnotxt.Text == "" || doviztxt.Text == "") return;
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("Select SIRANO,DOVIZ,TUTAR from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                da.SelectCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                da.SelectCommand.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                da.Fill(dt);
                hedefdoviz = doviztxt.Text;
                foreach (DataRow dr in dt.Rows)
                {
                    kaynakdoviz = dr["DOVIZ"].ToString();
                    tutar = dr["TUTAR"] is DBNull ? 0 : Convert.ToDouble(dr["TUTAR"]);
                    double hh = kur(hedefdoviz);
                    orijinaltutar = kaynakdoviz == "" || kaynakdoviz == hedefdoviz || hh == 0 ? tutar : tutar * kur(kaynakdoviz) / hh;
                    SqlCommand cm = new SqlCommand("UPDATE SIPARIS SET ORIJINALDOVIZ=@doviz,ORIJINALTUTAR=@tutar Where SIRANO=@sirano", ANAMENUForm.baglanti);
                    cm.Parameters.AddWithValue("@doviz", hedefdoviz);
                    cm.Parameters.AddWithValue("@tutar", Math.Round(orijinaltutar, 2));
                    cm.Parameters.AddWithValue("@sirano", dr["SIRANO"]);
                    cm.ExecuteNonQuery();
                }
            }
            catch { }
        }

        /// <summary>Newest rate of a currency (ANAMENUForm.kurtipi picks the DA_/DS_/EA_/ES_ column, HAS is
        /// the gold gram in USD); a currency without a KURLAR column is the local one, rate 1.</summary>
        private static double kur(string doviz)
        {
            string durum = ANAMENUForm.kurtipi == "0" ? "DA_" : ANAMENUForm.kurtipi == "2" ? "EA_" : ANAMENUForm.kurtipi == "3" ? "ES_" : "DS_";
            string kolon = doviz == "HAS" ? "ONS_GOLD" : durum + doviz;
            try
            {
                object o = new SqlCommand("Select TOP 1 [" + kolon.Replace("]", "]]") + "] From KURLAR order by TARIH desc", ANAMENUForm.baglanti).ExecuteScalar();
                double k = o == null || o is DBNull ? 0 : Convert.ToDouble(o);
                return doviz == "HAS" ? k / 31.1 * ANAMENUForm.USD : k;
            }
            catch (SqlException) { return 1; }
        }

        /// <summary>Picture of the focused line: its reference photo, else its model photo, else none.</summary>
        private void grd_image_load()
        {
            string yol = null;
            if (grd.RowCount > 0 && grd.FocusedRowHandle >= 0)
            {
                string r = ANAMENUForm.resimpath + @"\REFERANS\" + grd.GetFocusedRowCellValue("REFNO") + ".jpg";
                string m = ANAMENUForm.resimpath + @"\MODEL\" + grd.GetFocusedRowCellValue("KOD") + ".jpg";
                yol = File.Exists(r) ? r : File.Exists(m) ? m : null;
            }
            try { resim.Image = yol == null ? null : Image.FromStream(new MemoryStream(File.ReadAllBytes(yol))); } catch { resim.Image = null; }
        }

        /// <summary>The purity menu lists the GRAM_MILYEM codes that ayarcontex_ItemClicked reads back.</summary>
        private void ayarcontex_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ayarcontex.Items.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            new SqlDataAdapter("Select KOD From GRAM_MILYEM order by KOD", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow dr in dt.Rows) ayarcontex.Items.Add(dr["KOD"].ToString());
        }

        private static T Yer<T>(Control parent, T c, string name, int x, int y, int w, string text = null) where T : Control
        {
            c.Name = name;
            c.Location = new Point(x, y);
            c.Width = w;
            if (text != null) c.Text = text;
            parent.Controls.Add(c);
            return c;
        }

        private Label Etiket(string name, int x, int y, string text)
        {
            Label l = Yer(anapanel, new Label(), name, x, y + 3, 95, text);
            return l;
        }

        private GridColumn Kolon(string caption, string field, bool visible = true)
        {
            GridColumn c = new GridColumn();
            c.Caption = caption;
            c.FieldName = field;
            c.Name = "col" + field;
            c.Visible = visible;
            grd.Columns.Add(c);
            return c;
        }

        private static ToolStripMenuItem Menu(string text, EventHandler click)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(text);
            if (click != null) m.Click += click;
            return m;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // tool bar: the actions with handlers
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barManager1.Form = this;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Bars.Add(this.bar1);
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem { Caption = "SATIR EKLE (F3)", Name = "barButtonItem7" };
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick_1);
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem { Caption = "RESİM SEÇ", Name = "barButtonItem18" };
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick_1);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem { Caption = "İŞ EMRİ YAZDIR", Name = "barButtonItem4" };
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick_1);
            this.yenibtn = new DevExpress.XtraBars.BarButtonItem { Caption = "PARAMETRELER", Name = "yenibtn" };
            this.yenibtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.yenibtn_Click);
            // the order on the screen is handed to the stock comparison and transfer
            DevExpress.XtraBars.BarButtonItem kiyaslabtn = new DevExpress.XtraBars.BarButtonItem { Caption = "KIYASLAMA/AKTARMA", Name = "kiyaslabtn" };
            kiyaslabtn.ItemClick += (s, e) =>
            {
                siparis_kiyaslama_aktarma.siparisno = siparisnotxt.Text;
                siparis_kiyaslama_aktarma.siparisparti = siparispartitxt.Text;
                new siparis_kiyaslama_aktarma().ShowDialog();
            };
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem7, this.barButtonItem18, this.barButtonItem4, this.yenibtn, kiyaslabtn });
            this.bar1.BarName = "Tools";
            foreach (DevExpress.XtraBars.BarItem i in this.barManager1.Items) this.bar1.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(i));

            // order header
            this.anapanel = new Panel();
            this.anapanel.Name = "anapanel";
            this.anapanel.Dock = DockStyle.Top;
            this.anapanel.Height = 160;
            this.label1 = Etiket("label1", 8, 8, "MÜŞTERİ");
            this.kisaunvantxt = Yer(anapanel, new ComboBox(), "kisaunvantxt", 105, 8, 260);
            this.kisaunvantxt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.kisaunvantxt.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.kisaunvantxt.Leave += new EventHandler(this.cariaditxt_Leave);
            this.hedefsec = Yer(anapanel, new Button(), "hedefsec", 368, 7, 28, "...");
            this.hedefsec.Click += new EventHandler(this.hedefsec_Click);
            this.simpleButton3 = Yer(anapanel, new DevExpress.XtraEditors.SimpleButton(), "simpleButton3", 400, 7, 90, "CARİ KART");
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.label2 = Etiket("label2", 500, 8, "CARİ KODU");
            this.carikodtxt = Yer(anapanel, new TextBox(), "carikodtxt", 600, 8, 120);
            this.carikodtxt.ReadOnly = true;

            this.label3 = Etiket("label3", 8, 36, "SİPARİŞ NO");
            this.siparisnotxt = Yer(anapanel, new TextBox(), "siparisnotxt", 105, 36, 90);
            this.siparisnotxt.ReadOnly = true;
            this.siparispartitxt = Yer(anapanel, new TextBox(), "siparispartitxt", 200, 36, 40);
            this.siparispartitxt.ReadOnly = true;
            this.label4 = Etiket("label4", 250, 36, "TARİH");
            this.tarihtxt = Yer(anapanel, new TextBox(), "tarihtxt", 345, 36, 90);
            this.label5 = Etiket("label5", 500, 36, "TESLİM TARİHİ");
            this.teslimtarihtxt = Yer(anapanel, new DateTimePicker(), "teslimtarihtxt", 600, 36, 120);
            this.teslimtarihtxt.Format = DateTimePickerFormat.Custom;
            this.teslimtarihtxt.CustomFormat = "dd/MM/yyyy";

            this.label6 = Etiket("label6", 8, 64, "DÖVİZ");
            this.doviztxt = Yer(anapanel, new ComboBox(), "doviztxt", 105, 64, 90);
            this.label20 = Etiket("label20", 250, 64, "DEPARTMAN");
            this.yenidepartmantxt = Yer(anapanel, new ComboBox(), "yenidepartmantxt", 345, 64, 120);
            this.yenidepartmantxt.Leave += new EventHandler(this.yenidepartmantxt_Leave);
            this.toolStripMenuItem3 = Menu("DEPARTMANI SABİTLE", this.toolStripMenuItem3_Click);
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.contextMenuStrip4.Items.Add(this.toolStripMenuItem3);
            this.yenidepartmantxt.ContextMenuStrip = this.contextMenuStrip4;
            this.sabitle_departman = Yer(anapanel, new Button(), "sabitle_departman", 468, 63, 28, "X");
            this.sabitle_departman.Click += new EventHandler(this.sabitle_departman_Click);
            this.label15 = Etiket("label15", 500, 64, "MÜŞ. SİP. NO");
            this.musterisiparisnotxt = Yer(anapanel, new TextBox(), "musterisiparisnotxt", 600, 64, 120);
            this.tamirtxt = Yer(anapanel, new DevExpress.XtraEditors.CheckEdit(), "tamirtxt", 730, 64, 80);
            this.tamirtxt.Properties.Caption = "TAMİR";
            this.tamirtxt.Properties.ValueChecked = "Y";
            this.tamirtxt.Properties.ValueUnchecked = "N";

            this.label25 = Etiket("label25", 8, 92, "AÇIKLAMA");
            this.aciklamatxt = Yer(anapanel, new TextBox(), "aciklamatxt", 105, 92, 360);
            this.label23 = Etiket("label23", 500, 92, "FATURA NO");
            this.faturanotxt = Yer(anapanel, new TextBox(), "faturanotxt", 600, 92, 120);
            Yer(anapanel, new Label(), "label7", 8, 123, 95, "ÜRETİM NOTU");
            this.aciklama2txt = Yer(anapanel, new TextBox(), "aciklama2txt", 105, 120, 360);
            this.label21 = Etiket("label21", 500, 120, "İSKONTO %");
            this.iskontotxt = Yer(anapanel, new TextBox(), "iskontotxt", 600, 120, 60);
            this.iskontotxt.Enter += new EventHandler(this.iskontotxt_Enter);
            this.iskontotxt.Leave += new EventHandler(this.iskontotxt_Leave);
            this.newayartxt = Yer(anapanel, new DevExpress.XtraEditors.ComboBoxEdit(), "newayartxt", 730, 92, 80);
            this.simpleButton7 = Yer(anapanel, new DevExpress.XtraEditors.SimpleButton(), "simpleButton7", 730, 118, 80, "YENİ AYAR");
            this.simpleButton7.Click += new EventHandler(this.simpleButton7_Click);
            this.cevaptxt = Yer(anapanel, new Label(), "cevaptxt", 820, 8, 120, "");
            this.resim = Yer(anapanel, new PictureBox(), "resim", 960, 4, 150);
            this.resim.Height = 150;
            this.resim.SizeMode = PictureBoxSizeMode.Zoom;
            this.resim.BorderStyle = BorderStyle.FixedSingle;
            this.resim.Click += new EventHandler(this.resim_Click);

            // order lines
            this.siparisdetaygrid = new DevExpress.XtraGrid.GridControl();
            this.grd = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.siparisdetaygrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.siparisdetaygrid.Name = "siparisdetaygrid";
            this.siparisdetaygrid.Dock = DockStyle.Fill;
            this.siparisdetaygrid.MainView = this.grd;
            this.siparisdetaygrid.KeyDown += new KeyEventHandler(this.siparisdetaygrid_ProcessGridKey);
            this.grd.GridControl = this.siparisdetaygrid;
            this.grd.Name = "grd";
            this.grd.OptionsBehavior.Editable = false;
            this.grd.OptionsSelection.MultiSelect = true;
            this.grd.OptionsView.ShowFooter = true;
            this.TUR = Kolon("TÜR", "TUR");
            this.KOD = Kolon("KOD", "KOD");
            this.PARTI = Kolon("PARTİ", "PARTI");
            this.ACIKLAMA = Kolon("AÇIKLAMA", "ACIKLA1");
            this.CINSI = Kolon("CİNS", "CINS");
            this.AYAR = Kolon("AYAR", "AYAR");
            this.ADET = Kolon("ADET", "ADET");
            this.GRAM = Kolon("GRAM", "GRAM");
            this.OLCUSU = Kolon("ÖLÇÜ", "OLCU");
            this.RENKI = Kolon("RENK", "RENK");
            this.KALEM1 = Kolon("KALEM", "KALEM");
            this.ISCILIK_ = Kolon("İŞÇİLİK", "ISCILIKKODU");
            this.ISCILIKFIYAT_ = Kolon("İŞÇ. FİYAT", "ISCILIKFIYAT");
            this.ISCILIKTOPLAM = Kolon("İŞÇ. TOPLAM", "ISCILIKTOPLAM");
            this.FIYAT = Kolon("FİYAT", "FIYAT");
            this.TUTAR = Kolon("TUTAR", "TUTAR");
            this.DOVIZ = Kolon("DÖVİZ", "DOVIZ");
            this.ORIJINALTUTAR1 = Kolon("ORİJİNAL TUTAR", "ORIJINALTUTAR");
            this.ORIJINALDOVIZ1 = Kolon("ORİJİNAL DÖVİZ", "ORIJINALDOVIZ");
            this.NEWAYAR = Kolon("YENİ AYAR", "NEWAYAR");
            this.NEWGRAM = Kolon("YENİ GRAM", "NEWGRAM");
            this.NEWTAS = Kolon("YENİ TAŞ", "NEWTAS");
            this.MUSTERIKODU = Kolon("MÜŞTERİ KODU", "MUSTERIKODU");
            this.TARIH = Kolon("TARİH", "TARIH");
            this.USERID = Kolon("KULLANICI", "USERID");
            this.REFNO1 = Kolon("REFNO", "REFNO", false);
            this.SIRANO = Kolon("SIRANO", "SIRANO", false);
            this.TUTAR.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TUTAR", "{0:N2}"));
            this.ADET.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADET", "{0:N0}"));
            this.GRAM.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GRAM", "{0:N2}"));
            this.grd.DoubleClick += new EventHandler(this.grd_DoubleClick);
            this.grd.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grd_PrintInitialize);
            this.grd.FocusedRowChanged += (s, e) => this.grd_image_load();
            this.grd.ColumnPositionChanged += new EventHandler(this.grd_ColumnPositionChanged);

            // grid menu: split, bulk description, new purity, print
            this.ayarcontex = new ContextMenuStrip(this.components);
            this.ayarcontex.Name = "ayarcontex";
            this.ayarcontex.Opening += new System.ComponentModel.CancelEventHandler(this.ayarcontex_Opening);
            this.ayarcontex.ItemClicked += new ToolStripItemClickedEventHandler(this.ayarcontex_ItemClicked);
            this.toolStripMenuItem2 = Menu("AYAR DEĞİŞTİR", this.toolStripMenuItem2_Click);
            this.toolStripMenuItem2.DropDown = this.ayarcontex;
            this.tOPLUAÇIKLAMADEĞİŞTİRToolStripMenuItem = Menu("TOPLU AÇIKLAMA DEĞİŞTİR", this.tOPLUAÇIKLAMADEĞİŞTİRToolStripMenuItem_Click);
            this.sEÇİLENLERİBÖLToolStripMenuItem = Menu("SEÇİLENLERİ BÖL", this.sEÇİLENLERİBÖLToolStripMenuItem_Click);
            this.tÜMÜNÜBÖLToolStripMenuItem = Menu("TÜMÜNÜ BÖL", this.tÜMÜNÜBÖLToolStripMenuItem_Click);
            this.sEÇİLENİÜRÜNADETİNEGÖREBÖLToolStripMenuItem = Menu("SEÇİLENİ ÜRÜN ADETİNE GÖRE BÖL", this.sEÇİLENİÜRÜNADETİNEGÖREBÖLToolStripMenuItem_Click);
            this.yAZDIRToolStripMenuItem = Menu("YAZDIR", this.yAZDIRToolStripMenuItem_Click);
            this.contextMenuStrip5 = new ContextMenuStrip(this.components);
            this.contextMenuStrip5.Items.AddRange(new ToolStripItem[] { this.tOPLUAÇIKLAMADEĞİŞTİRToolStripMenuItem, this.sEÇİLENLERİBÖLToolStripMenuItem,
                this.tÜMÜNÜBÖLToolStripMenuItem, this.sEÇİLENİÜRÜNADETİNEGÖREBÖLToolStripMenuItem, this.toolStripMenuItem2, this.yAZDIRToolStripMenuItem });
            this.siparisdetaygrid.ContextMenuStrip = this.contextMenuStrip5;
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siparisdetaygrid)).EndInit();

            // siparis
            this.ClientSize = new Size(1120, 640);
            this.Controls.Add(this.siparisdetaygrid);
            this.Controls.Add(this.anapanel);
            this.Controls.Add(this.barDockControlTop);
            this.barManager1.EndInit();
            this.KeyPreview = true;
            this.Name = "siparis";
            this.Text = "SİPARİŞ";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.siparis_Load);
            this.KeyDown += new KeyEventHandler(this.siparis_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.siparis_KeyPress);
            this.FormClosing += new FormClosingEventHandler(this.siparis_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
