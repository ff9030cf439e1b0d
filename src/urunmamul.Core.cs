/*
 * Holds the product card's shared state and plumbing. Every query is built by sorgu on the one
 * shared ANAMENUForm connection, which it opens first, binding each argument as @p0, @p1 and so
 * on. kaydet inserts a missing code and lot, then rewrites every column of the URUNMAMUL row from
 * the screen in one parameterised UPDATE and leaves the connection closed. Yeni_Click blanks the
 * card and then reapplies the pinned defaults, which sabitler maps between FENSAZO.INI keys,
 * fields and marker buttons. havuz_isle moves a product's metal and stone lines out of HAVUZSTOK
 * or back into it, and two helpers recreate the session temp table and the per-user temp table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

// urunmamul.AccountPostingAndDelete.cs imports these two namespaces; nothing of them is used, so they are only declared.
namespace ANAMENU { }
namespace FensaZo { }

namespace FENSAZO
{
    /// <summary>
    /// The members of the product card that its other pieces use and none of them holds: the
    /// constructor, the shared fields, saving (kaydet), a new card (Yeni_Click), the pinned
    /// defaults, the pool and temp-table helpers and the handlers the designer pieces wire.
    /// </summary>
    public partial class urunmamul : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox resimx;
        SqlCommand komut1;
        string inputmesaj, webhtml_1, web1aciklamahtml_1;
        /// <summary>
        /// utedarikcicarikodu holds the supplier account code that utedarikcitxt_Leave looks up.
        /// uiscilikdoviz is the labour currency, copied from uisdoviztxt when that field or the
        /// labour field is left.
        /// </summary>
        string utedarikcicarikodu = "", iscilikevrakno = "", iscilikcarikodu = "", iscilikkisaunvan = "", uiscilikdoviz = "";
        /// <summary>
        /// durum follows the purchased check box as Y or N. eskiaile is compared with the family
        /// field so that an unchanged family is not checked again. etiket_tipi becomes RFID or
        /// NORMAL in parametre_atamalari.
        /// </summary>
        string yapansade = "", yapancila = "", yapanmihlama = "", durum = "", eskiaile = "", etiket_tipi = "NORMAL";
        string ozelaciklamatxt, ozelfiyat, doviztxtsertifika, musteritxt, urunturtxt, uruncinstxt, satistarihitxt;
        /// <summary>
        /// ucarpan starts at 1 and is reset from the CARPAN of the chosen line code. carpan is the
        /// value that carpantxt_Leave compares with the multiplier field to decide whether to
        /// reprice the label.
        /// </summary>
        decimal umtutar, fiyat, ucarpan = 1, gercektutar, utakipt, uadet, uiscilik, umilyem2, uhmilyemtxt2, uahmilyemtxt2, carpan, tutar;
        int urunmamuldetayid;
        // 2: open on urunmamulkod/urunmamulparti; 3: opened from an order to pick or add a product.
        public static int urunmamul_Tagdegeri;
        public static string coklu = "N", sonparti = "", doviz = "", aciklama = "", urunmmaulsube = "";

        /// <summary>The two web editors the format buttons act on.</summary>
        RichTextBox GetCurrentDocument { get { return WEBHTMLtxt; } }
        RichTextBox GetCurrentDocument2 { get { return WEB1_ACIKLAMAtxt; } }

        public urunmamul()
        {
            InitializeComponent();
            // The enlarged picture shown while the mouse is over the main photo.
            resimx = new PictureBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
            // Adding it after InitializeComponent and bringing it to the front keeps it above
            // every designer control while it is shown.
            Controls.Add(resimx);
            resimx.BringToFront();
            // The main photo still sitting at (0,0) is taken as the sign that the controls have no
            // positions, and only then does yerlesim lay out the whole form. It uses a width 24
            // pixels narrower than the client area to leave room for the scroll bar that
            // AutoScroll adds.
            if (resim1.Location == Point.Empty)
            {
                AutoScroll = true;
                yerlesim(this, ClientSize.Width - 24);
            }
        }

        /// <summary>
        /// The card's positions and sizes lived in its resource file, which is lost; controls that
        /// came out of it with no place are set out in rows, in the designer's order, container by
        /// container. Returns the height used.
        /// </summary>
        static int yerlesim(Control kap, int genislik)
        {
            // A tab control lays out each of its pages 12 pixels narrower. It always reports a
            // fixed height of 420, the same height its parent gives it.
            if (kap is TabControl tc)
            {
                foreach (TabPage sayfa in tc.TabPages) yerlesim(sayfa, genislik - 12);
                return 420;
            }
            // Only named, undocked controls still at (0,0) are placed. Anything with a position or
            // a dock keeps it, and the toolbar dock controls are left alone.
            var ic = kap.Controls.Cast<Control>().Where(c => c.Location == Point.Empty && c.Dock == DockStyle.None && c.Name != "" &&
                !c.GetType().Name.StartsWith("BarDockControl")).Reverse().ToList();
            int x = 4, y = kap is GroupBox ? 18 : 4, satir = 0;
            foreach (Control c in ic)
            {
                bool genis = c is DataGridView || c is DevExpress.XtraGrid.GridControl || c is RichTextBox || (c is TextBox t && t.Multiline)
                    || c is GroupBox || c is Panel || c is TabControl;
                // Wide controls (grids, rich text, multiline text, group boxes, panels, tab
                // controls) take the whole row, 150 high, or 420 for a tab control. Labels get
                // 100x20, pictures 150x150, buttons with no text or "..." 24x22, other buttons
                // 100x26, and everything else 130x22.
                Size b = genis ? new Size(genislik - 8, c is TabControl ? 420 : 150) : c is Label || c is DevExpress.XtraEditors.LabelControl ? new Size(100, 20)
                    : c is PictureBox ? new Size(150, 150) : c is Button && (c.Text == "" || c.Text == "...") ? new Size(24, 22) : c is Button ? new Size(100, 26) : new Size(130, 22);
                // Wraps to a new row when the control would pass the right edge, unless it is
                // already first on its row. Example: with genislik 600, four 130-wide fields sit
                // at x 4, 138, 272 and 406. The fifth would end at 670, so it moves to x 4 and y
                // grows by the row's tallest height plus 4.
                if (x + b.Width > genislik && x > 4) { x = 4; y += satir + 4; satir = 0; }
                c.Location = new Point(x, y);
                c.Size = b;
                // Containers are laid out recursively within their own width. Their height becomes
                // what their contents used, never less than 40.
                if (c is GroupBox || c is Panel || c is TabControl) c.Height = Math.Max(40, yerlesim(c, b.Width));
                x += c.Width + 4;
                satir = Math.Max(satir, c.Height);
            }
            // The height used is the last row's top, plus its tallest control, plus a margin of 8.
            return y + satir + 8;
        }

        /// <summary>
        /// A new reader on FENSAZO.INI in the program folder is made on each call. The pinned
        /// defaults and the group labels read and write through it.
        /// </summary>
        static ANAMENUForm.RWIniFiles ini()
        {
            return new ANAMENUForm.RWIniFiles { IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI" };
        }

        /// <summary>
        /// Blank, null or unreadable text counts as 0, so numeric fields never throw. Parsing
        /// follows the current culture; for example, "abc" gives 0.
        /// </summary>
        static double sayi(string s)
        {
            double d;
            return double.TryParse((s ?? "").Trim(), out d) ? d : 0;
        }

        static void baglan()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
        }

        static SqlCommand sorgu(string sql, params object[] degerler)
        {
            baglan();
            SqlCommand cmd = new SqlCommand(sql, ANAMENUForm.baglanti);
            for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? "");
            return cmd;
        }

        /// <summary>The product kind (ANATUR) of a lot: the card opened on the lot reads it from ANAMENUForm.anatur.</summary>
        public static string anatur_getir(string kod, string parti)
        {
            // Convert.ToString turns the null result for a missing lot into an empty string.
            return Convert.ToString(sorgu("Select ANATUR From URUNMAMUL Where KOD=@p0 and PARTI=@p1", kod, parti).ExecuteScalar());
        }

        #region saving and a new card
        /// <summary>
        /// Saves the card: a new code and lot is inserted through urunmamul_insert, then every field
        /// of the screen is written to its row. mod 0 is the save button, 1 a save before another
        /// step. An empty code is refused.
        /// </summary>
        private void kaydet(object sender, EventArgs e, int mod)
        {
            // An empty code stops the save before anything is written, and the cursor is put back
            // in the code field.
            if (kodtxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.kodyokmesaji, "HATA!", MessageBoxButtons.OK);
                kodtxt.Focus();
                return;
            }
            // An empty lot is handed to yeni_kod_verme first. The existence check and the UPDATE
            // below then use whatever lot partitxt holds after that call.
            if (partitxt.Text.Trim() == "") yeni_kod_verme();
            // The size and price boxes are rewritten through sayi so that each holds a plain
            // number. Text that does not parse, such as "12x", becomes "0" on screen and in the
            // row.
            foreach (TextBox t in new[] { enitxt, boyutxt, metrekaretxt, metretultxt, enifeettxt, boyufeettxt, feetkaretxt, fiyattxt, fiyat2txt })
                t.Text = sayi(t.Text).ToString();
            if (maliyet2txt.Text == "") maliyet2txt.Value = 0;
            mamulkatalog = katalogtxt.Checked ? "Y" : "N";
            mamulpasif = pasiftxt.Checked ? "Y" : "N";
            // The shared connection is closed and opened again so the save starts on a fresh open.
            // Without this, sorgu would open it only if it were closed.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // A code and lot with no row yet is inserted first, so the UPDATE below always has a
            // row to write to. The new reference number is then shown.
            if ((int)sorgu("Select Count(*) From URUNMAMUL Where KOD=@p0 and PARTI=@p1", kodtxt.Text, partitxt.Text).ExecuteScalar() == 0)
            {
                urunmamul_insert(ANAMENUForm.baglanti);
                refnotxt.Text = refno;
            }
            // Columns and values are collected as pairs so that one UPDATE can be built from them.
            // A null value is stored as an empty string.
            var alan = new List<KeyValuePair<string, object>>();
            void p(string ad, object deger) { alan.Add(new KeyValuePair<string, object>(ad, deger ?? "")); }
            p("MODEL", modeltxt.Text); p("MARKA", markatxt.Text); p("AILE", ailetxt.Text); p("TUR", turtxt.Text); p("CINS", cinstxt.Text);
            p("TEDARIKCIKODU", tedarikcikodutxt.Text); p("ACIKLAMA1", aciklama1txt.Text); p("ACIKLAMA2", aciklama2txt.Text);
            p("ACIKLAMA3", aciklama3txt.Text); p("ACIKLAMA4", aciklama4txt.Text); p("DOVIZ", doviztxt.Text);
            p("BITMISGRAM", bitmisgramtxt.Value); p("TOPLAMGRAM", toplamgramtxt.Value); p("FIREGRAM", sayi(firegramtxt.Text));
            p("MALIYET", maliyettxt.Value); p("MALIYET2", maliyet2txt.Value); p("CARPAN", carpantxt.Value); p("ETIKET", etikettxt.Value);
            p("ATOLYE", atolyetxt.Text);
            var gruplar = new Control[] { grup1txt, grup2txt, grup3txt, grup4txt, grup5txt, grup6txt, grup7txt, grup8txt, grup9txt, grup10txt,
                grup11txt, grup12txt, grup13txt, grup14txt, grup15txt, grup16txt, grup17txt, grup18txt, grup19txt, grup20txt };
            for (int i = 0; i < gruplar.Length; i++) p("GRUP" + (i + 1), gruplar[i].Text);
            // The sixteen GRUPn_ list fields are written only when the product kind is 3. For
            // other kinds those columns keep what they had.
            if (ANAMENUForm.anatur == "3")
            {
                var gruplar_ = new ListBox[] { grup1_txt, grup2_txt, grup3_txt, grup4_txt, grup5_txt, grup6_txt, grup7_txt, grup8_txt,
                    grup9_txt, grup10_txt, grup11_txt, grup12_txt, grup13_txt, grup14_txt, grup15_txt, grup16_txt };
                for (int i = 0; i < gruplar_.Length; i++) p("GRUP" + (i + 1) + "_", gruplar_[i].Text);
            }
            p("URETICI", ureticitxt.Text); p("KISAUNVAN", kisaunvantxt.Text); p("ISEMRINO", isemrinotxt.Text); p("SIPARISPARTI", siparispartitxt.Text);
            p("TOPLAMTAS", sayi(toplamtastxt.Text)); p("PSADE", psadetxt.Text); p("PCILA", pcilatxt.Text); p("PMIHLAMA", pmihlamatxt.Text);
            p("KATALOG", mamulkatalog); p("PASIF", mamulpasif); p("AYAR", ayartxt.Text); p("BARCODE", barcodetxt.Text); p("OLCU", olcutxt.Text);
            p("ENI", sayi(enitxt.Text)); p("BOYU", sayi(boyutxt.Text)); p("METREKARE", sayi(metrekaretxt.Text)); p("METRETUL", sayi(metretultxt.Text));
            p("ENIFEET", sayi(enifeettxt.Text)); p("BOYUFEET", sayi(boyufeettxt.Text)); p("FEETKARE", sayi(feetkaretxt.Text));
            p("FIYATTUR", fiyatturtxt.Text); p("FIYAT", sayi(fiyattxt.Text)); p("FIYAT2", sayi(fiyat2txt.Text));
            p("FIYAT_N11", FIYAT_N11txt.Value); p("FIYAT_PAZARAMA", FIYAT_PAZARAMAtxt.Value); p("FIYAT_HEPSIBURADA", FIYAT_HEPSIBURADAtxt.Value);
            p("FIYAT_GITTIGIDIYOR", FIYAT_GITTIGIDIYORtxt.Value); p("FIYAT_EPTTAVM", FIYAT_EPTTAVMtxt.Value); p("FIYAT_AMAZON", FIYAT_AMAZONtxt.Value);
            p("FIYAT_CICEKSEPETI", FIYAT_CICEKSEPETItxt.Value); p("FIYAT_TRENDYOL", FIYAT_TRENDYOLtxt.Value);
            p("E_FIYAT1", E_FIYAT1txt.Value); p("E_FIYAT2", E_FIYAT2txt.Value); p("E_ESKIFIYAT", E_ESKIFIYATtxt.Value);
            p("TITLE", TITLEtxt.Text); p("KEYWORDS", KEYWORDStxt.Text); p("VERGI", VERGItxt.Value); p("KARGOLAMA", KARGOLAMAtxt.EditValue?.ToString());
            p("DESI", DESItxt.Value); p("SEOACIKLAMA", SEOACIKLAMAtxt.Text); p("WEB1_ACIKLAMA", WEB1_ACIKLAMAtxt.Text); p("WEB2_ACIKLAMA", WEB2_ACIKLAMAtxt.Text);
            p("WEBHTML", WEBHTMLtxt.Text); p("WEB2FIYATGIZLE", web2fiyatgizletxt.EditValue?.ToString());
            p("SATINALINMIS", satinalinmistxt.EditValue?.ToString()); p("ONAYLANDI", onaylanditxt.EditValue?.ToString());
            p("WEB2", web2txt.EditValue?.ToString()); p("WEB3", web3txt.EditValue?.ToString());
            p("STOKALISHESAPKODU", stokaliskodutxt.Text); p("STOKSATISHESAPKODU", stoksatiskodutxt.Text); p("BOY", boytxt.Text);
            p("LASTUSER", ANAMENUForm.user); p("LASTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            // Each pair becomes COLUMN=@COLUMN in the SET list, for example
            // "MODEL=@MODEL,MARKA=@MARKA,...". The key stays on @p0 and @p1 from sorgu, so column
            // parameters and key parameters do not share a name.
            SqlCommand cmd = sorgu("UPDATE URUNMAMUL SET " + string.Join(",", alan.Select(a => a.Key + "=@" + a.Key)) + " Where KOD=@p0 and PARTI=@p1",
                kodtxt.Text, partitxt.Text);
            foreach (var a in alan) cmd.Parameters.AddWithValue("@" + a.Key, a.Value);
            cmd.ExecuteNonQuery();
            lastusertxt.Text = "SON DEĞİŞTİREN: " + ANAMENUForm.user;
            lastdatetxt.Text = "SON DEĞİŞTİRME TARİHİ: " + DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            // Callers open the shared connection again after saving, so it is left closed.
            ANAMENUForm.baglanti.Close();
            // Only the save button puts the cursor back in the code field. A save made before
            // another step (mod 1) leaves the focus where it is.
            if (mod == 0) kodtxt.Focus();
        }

        /// <summary>Clears the card to a new product: empty code, default currency and multiplier, pinned defaults applied.</summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            // Text fields are blanked, and numeric text fields are set to "0" so that sayi and the
            // repricing handlers read zero rather than an empty box.
            foreach (Control c in new Control[] { kodtxt, partitxt, modeltxt, markatxt, ailetxt, turtxt, cinstxt, tedarikcikodutxt, aciklama1txt,
                aciklama2txt, aciklama3txt, aciklama4txt, atolyetxt, ureticitxt, kisaunvantxt, isemrinotxt, siparispartitxt, refnotxt, ayartxt,
                barcodetxt, olcutxt, fiyatturtxt, TITLEtxt, KEYWORDStxt, SEOACIKLAMAtxt, WEB1_ACIKLAMAtxt, WEB2_ACIKLAMAtxt, WEBHTMLtxt,
                stokaliskodutxt, stoksatiskodutxt, grup1txt, grup2txt, grup3txt, grup4txt, grup5txt, grup6txt, grup7txt, grup8txt, grup9txt,
                grup10txt, grup11txt, grup12txt, grup13txt, grup14txt, grup15txt, grup16txt, grup17txt, grup18txt, grup19txt, grup20txt,
                firstusertxt, firstdatetxt, lastusertxt, lastdatetxt, fiyattarihtxt })
                c.Text = "";
            foreach (Control c in new Control[] { enitxt, boyutxt, metrekaretxt, metretultxt, enifeettxt, boyufeettxt, feetkaretxt, fiyattxt,
                fiyat2txt, firegramtxt, pcilatxt, psadetxt, pmihlamatxt, toplamtastxt, uisciliktxt, uaisciliktxt })
                c.Text = "0";
            foreach (DevExpress.XtraEditors.CalcEdit c in new[] { toplamgramtxt, bitmisgramtxt, maliyettxt, maliyet2txt, etikettxt, FIYAT_N11txt,
                FIYAT_PAZARAMAtxt, FIYAT_HEPSIBURADAtxt, FIYAT_GITTIGIDIYORtxt, FIYAT_EPTTAVMtxt, FIYAT_AMAZONtxt, FIYAT_CICEKSEPETItxt,
                FIYAT_TRENDYOLtxt, E_FIYAT1txt, E_FIYAT2txt, E_ESKIFIYATtxt, VERGItxt, DESItxt })
                c.Value = 0;
            // The currency and the multiplier come from parametre_atamalari, so that method must
            // have run before a new card is opened.
            doviztxt.Text = parametredoviz;
            carpantxt.Value = mamulkatsayi;
            KARGOLAMAtxt.EditValue = "N";
            satinalinmistxt.EditValue = "N";
            foreach (DevExpress.XtraEditors.CheckEdit c in new[] { onaylanditxt, web2txt, web3txt, web2fiyatgizletxt }) c.EditValue = "N";
            katalogtxt.Checked = false;
            pasiftxt.Checked = false;
            firegramtxt.ForeColor = Color.Black;
            // The grids are unbound so that none of them keeps showing the lines of the previous
            // product.
            uretimgrid.DataSource = null;
            foreach (DataGridView g in new DataGridView[] { urunstokgrid, takimgrid, kalipgrid, renkgrid, model_ozellik_grid }) g.DataSource = null;
            modelstokgrid.DataSource = null;
            foreach (PictureBox r in new[] { resim1, resim2, resim3, resim4, resim5, resim6, resim7 }) r.Image = null;
            // Pinned defaults are applied last, so a pinned currency or multiplier overrides the
            // parameter defaults set above.
            sabitleri_getir();
            kodtxt.Focus();
        }
        #endregion

        #region pinned defaults (FENSAZO.INI)
        // key, field, marker button; a pinned value fills the field and locks it until unpinned.
        Tuple<string, Control, Control>[] sabitler()
        {
            // A new array is built on each call. A key not listed here cannot be pinned or
            // unpinned through sabitle.
            return new[] {
                Tuple.Create("mamul_marka", (Control)markatxt, (Control)sabitle_marka), Tuple.Create("mamul_aile", (Control)ailetxt, (Control)sabitle_aile),
                Tuple.Create("mamul_tur", (Control)turtxt, (Control)sabitle_tur), Tuple.Create("mamul_cins", (Control)cinstxt, (Control)sabitle_cins),
                Tuple.Create("mamul_model", (Control)modeltxt, (Control)sabitle_model), Tuple.Create("mamul_doviz", (Control)doviztxt, (Control)sabitle_doviz),
                Tuple.Create("mamul_renk", (Control)urenktxt, (Control)sabitle_urenk), Tuple.Create("mamul_saflik", (Control)usafliktxt, (Control)sabitle_usaflik),
                Tuple.Create("mamul_departman", (Control)udepartmantxt, (Control)sabitle_udepartman),
                Tuple.Create("mamul_grup1", (Control)grup1txt, (Control)sabitle_grup1), Tuple.Create("mamul_grup2", (Control)grup2txt, (Control)sabitle_grup2),
                Tuple.Create("mamul_grup3", (Control)grup3txt, (Control)sabitle_grup3), Tuple.Create("mamul_grup4", (Control)grup4txt, (Control)sabitle_grup4),
                Tuple.Create("mamul_grup5", (Control)grup5txt, (Control)sabitle_grup5), Tuple.Create("mamul_iscilikdoviz", (Control)uisdoviztxt, (Control)mamul_iscilikdoviz),
                Tuple.Create("mamul_kisaunvan", (Control)kisaunvantxt, (Control)mamul_kisaunvan), Tuple.Create("mamul_carpan", (Control)carpantxt, (Control)mamul_carpan),
                Tuple.Create("mamul_fiyat", (Control)fiyattxt, (Control)mamul_fiyat), Tuple.Create("mamul_fiyat2", (Control)fiyat2txt, (Control)mamul_fiyat2) };
        }

        /// <summary>Fills and locks every pinned field; the others are unlocked and their markers hidden.</summary>
        private void sabitleri_getir()
        {
            var oku = ini();
            foreach (var s in sabitler())
            {
                // A key that has a value pins its field: the field takes the value and is
                // disabled, and its marker appears. A key with no value unlocks the field, leaves
                // its text as it is, and hides the marker.
                string deger = oku.ReadIni("", s.Item1);
                bool sabit = deger != "";
                if (sabit) s.Item2.Text = deger;
                s.Item2.Enabled = !sabit;
                s.Item3.Visible = sabit;
            }
            // The producer is filled from mamul_uretici only when a short title is pinned, which
            // keeps the pair together.
            if (ini().ReadIni("", "mamul_kisaunvan") != "") ureticitxt.Text = oku.ReadIni("", "mamul_uretici");
            string satinalinmis = oku.ReadIni("", "mamul_satinalinmis");
            // A stored purchased flag replaces the N that Yeni_Click sets.
            if (satinalinmis != "") satinalinmistxt.EditValue = satinalinmis;
        }

        /// <summary>
        /// Pinning writes the field's current text under its key. Unpinning writes an empty value,
        /// which sabitleri_getir then treats as not pinned. The key must be one of those in
        /// sabitler, or First throws.
        /// </summary>
        private void sabitle(string anahtar, bool sabit)
        {
            var s = sabitler().First(x => x.Item1 == anahtar);
            ini().WriteIni("", anahtar, sabit ? s.Item2.Text : "");
            s.Item3.Visible = sabit;
            s.Item2.Enabled = !sabit;
        }

        /// <summary>
        /// The menu items pin a field (true); the marker-button handlers below unpin it (false).
        /// </summary>
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e) { sabitle("mamul_marka", true); }
        private void toolStripMenuItem1_Click(object sender, EventArgs e) { sabitle("mamul_aile", true); }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) { sabitle("mamul_tur", true); }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { sabitle("mamul_cins", true); }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) { sabitle("mamul_saflik", true); }
        private void toolStripMenuItem6_Click(object sender, EventArgs e) { sabitle("mamul_departman", true); }
        private void toolStripMenuItem7_Click(object sender, EventArgs e) { sabitle("mamul_model", true); }
        private void toolStripMenuItem8_Click(object sender, EventArgs e) { sabitle("mamul_grup1", true); }
        private void toolStripMenuItem9_Click(object sender, EventArgs e) { sabitle("mamul_grup2", true); }
        private void toolStripMenuItem10_Click(object sender, EventArgs e) { sabitle("mamul_grup3", true); }
        private void sabitleToolStripMenuItem1_Click(object sender, EventArgs e) { sabitle("mamul_doviz", true); }
        private void button21_Click(object sender, EventArgs e) { sabitle("mamul_marka", false); }
        private void button22_Click(object sender, EventArgs e) { sabitle("mamul_aile", false); }
        private void button23_Click(object sender, EventArgs e) { sabitle("mamul_cins", false); }
        private void button24_Click(object sender, EventArgs e) { sabitle("mamul_tur", false); }
        private void sabitle_doviz_Click(object sender, EventArgs e) { sabitle("mamul_doviz", false); }
        private void sabitle_model_Click(object sender, EventArgs e) { sabitle("mamul_model", false); }
        private void sabitle_udepartman_Click(object sender, EventArgs e) { sabitle("mamul_departman", false); }
        private void sabitle_usaflik_Click(object sender, EventArgs e) { sabitle("mamul_saflik", false); }
        private void sabitle_grup3_Click(object sender, EventArgs e) { sabitle("mamul_grup3", false); }
        private void sabitle_grup4_Click(object sender, EventArgs e) { sabitle("mamul_grup4", false); }
        private void sabitle_grup5_Click(object sender, EventArgs e) { sabitle("mamul_grup5", false); }
        private void mamul_fiyat2_Click(object sender, EventArgs e) { sabitle("mamul_fiyat2", false); }

        /// <summary>Reads the product settings of PARAMETRE (loaded at login) and the group labels kept in FENSAZO.INI.</summary>
        private void parametre_atamalari()
        {
            parametredoviz = ANAMENUForm.parametredoviz;
            // Carpet products (kind 1) use the carpet multiplier and other kinds the product
            // multiplier. A zero setting falls back to 1, so a new card never prices its label at
            // zero.
            mamulkatsayi = (decimal)(ANAMENUForm.anatur == "1" ? ANAMENUForm.parametrehalicarpan : ANAMENUForm.parametreurunmamulcarpan);
            if (mamulkatsayi == 0) mamulkatsayi = 1;
            // Both Y and RFID switch the labels to RFID.
            etiket_tipi = ANAMENUForm.rfidtipi == "Y" || ANAMENUForm.rfidtipi == "RFID" ? "RFID" : "NORMAL";
            // The carpet panel shows only for kind 1, and the watch panel only for kind 3.
            halipanel.Visible = ANAMENUForm.anatur == "1";
            saatpanel.Visible = ANAMENUForm.anatur == "3";
            var oku = ini();
            var etiketler = new Control[] { grup11lbl, grup12lbl, grup13lbl, grup14lbl, grup15lbl, grup16lbl, grup17lbl, grup18lbl, grup19lbl, grup20lbl };
            for (int i = 0; i < etiketler.Length; i++)
            {
                // The labels of groups 11 to 20 come from the keys grup11lbl_ to grup20lbl_. A key
                // with no value keeps the designer's text.
                string ad = oku.ReadIni("", "grup" + (i + 11) + "lbl_");
                if (ad != "") etiketler[i].Text = ad;
            }
        }
        #endregion

        #region pool (HAVUZSTOK) and temp tables
        /// <summary>Shows the metal left in the production pool.</summary>
        private void havuz_sondurum()
        {
            try
            {
                // SUM over no rows gives DBNull, which is shown as zero. Any error, such as a
                // failed connection, empties the field instead of throwing.
                object toplam = sorgu("Select SUM(GRAM) From HAVUZSTOK").ExecuteScalar();
                havuzdurumtxt.Text = "HAVUZ: " + string.Format("{0:N3}", toplam == null || toplam == DBNull.Value ? 0 : Convert.ToDouble(toplam)) + " GR";
            }
            catch { havuzdurumtxt.Text = ""; }
        }

        /// <summary>
        /// Moves the metal and stones of the product's lines out of (yon -1) or back into (yon 1) the
        /// pool, for adet pieces: MADEN lines by gram (carat = gram x 5), STOK lines by their
        /// booked gram and their carat amount.
        /// </summary>
        private void havuz_isle(int adet, int yon)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sorgu("Select KOD,ISLEMTIP,MIKTAR,GRAM From URUNMAMULDETAY Where URUNKOD=@p0 and PARTI=@p1 and ISLEMTIP IN ('MADEN','STOK')",
                kodtxt.Text, partitxt.Text));
            da.Fill(dt);
            foreach (DataRow r in dt.Rows)
            {
                // For a MADEN line, the gram is the line's quantity times the pieces, and the
                // carat is five times that. For a STOK line, the gram is the booked GRAM and the
                // carat is the quantity, both times the pieces. Example: a MADEN line of 2.5 with
                // adet 4 and yon -1 takes 10 gram and 50 carat out. A STOK line with MIKTAR 0.2
                // and GRAM 0.04 takes out 0.16 gram and 0.8 carat.
                double miktar = sayi(r["MIKTAR"].ToString()) * adet, gram = r["ISLEMTIP"].ToString() == "MADEN" ? miktar : sayi(r["GRAM"].ToString()) * adet;
                double krat = r["ISLEMTIP"].ToString() == "MADEN" ? miktar * 5 : miktar;
                // Only existing pool rows with the same code change. A code with no HAVUZSTOK row
                // is not added.
                sorgu("UPDATE HAVUZSTOK SET GRAM = GRAM + @p0, KRAT = KRAT + @p1 Where KOD = @p2", yon * gram, yon * krat, r["KOD"].ToString()).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Production takes the produced count out of the pool; cancelling puts the cancelled count
        /// back.
        /// </summary>
        private void havuz_guncelle() { havuz_isle(uretilenadet, -1); }
        private void havuz_guncelle_iptal() { havuz_isle(iptaledildi, 1); }

        /// <summary>The session's #HAVUZDETAY, empty, for summing the lines of a closed work order.</summary>
        private void temp_olustur()
        {
            // Dropping first empties the table on a repeat call, and the error raised when it does
            // not exist yet is ignored. A # table belongs to the session of the shared connection,
            // so it lasts only while that connection stays open.
            try { sorgu("DROP TABLE #HAVUZDETAY").ExecuteNonQuery(); } catch { }
            sorgu("CREATE TABLE #HAVUZDETAY (DURUM nvarchar(20), URUNKOD nvarchar(50), GRAM float default 0, KRAT float default 0, ADET float default 0, " +
                "PERSONEL nvarchar(100), CILA nvarchar(100), MIHLAMA nvarchar(100))").ExecuteNonQuery();
        }

        /// <summary>The user's label table tempdb..[USERIDETIKET], empty.</summary>
        private void temp_olustur2()
        {
            // The table is named after the user id plus ETIKET, for example tempdb..[7ETIKET]. Any
            // ] in the id is doubled so the name stays inside the brackets. As a named tempdb
            // table, it outlives the connection until it is dropped.
            string tablo = "tempdb..[" + (ANAMENUForm.userid + "ETIKET").Replace("]", "]]") + "]";
            try { sorgu("DROP TABLE " + tablo).ExecuteNonQuery(); } catch { }
            sorgu("CREATE TABLE " + tablo + " (URUNKOD nvarchar(50), PARTI int, ADET float, ETIKET nvarchar(100), MIKTAR float, TAKIP nvarchar(50), " +
                "RENK nvarchar(300), SAFLIK nvarchar(50), ISLEMTIP nvarchar(50))").ExecuteNonQuery();
        }
        #endregion
    }
}
