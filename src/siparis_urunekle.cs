/*
 * Loading the dialog shows the work order's data, read through the static properties, and fills
 * the workshop and staff lists. A material code is then resolved on leaving its box or through the
 * F2 picker, which fills tanimtxt with MADEN or STOK and also sets aciklamatxt and milyem. Kaydet
 * checks the inputs, then inserts REFERANS, then HAVUZDETAY, then ATOLYE, all on the shared
 * ANAMENUForm.baglanti connection. After the inserts it sets DialogResult to OK. Each database
 * step closes and reopens that connection and closes it again when done.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    /// <summary>
    /// Puts material (a metal of GRAMMAMUL or a stone of TAS) from a workshop into a work order:
    /// a HAVUZDETAY row with FIRE 'N', its REFERANS row, and the ATOLYE row that takes the
    /// material out of the workshop. The order comes through the static fields, which it shares
    /// with the quick workshop screen, the other caller.
    /// </summary>
    public partial class siparis_urunekle : Form
    {
        /// <summary>
        /// Each of these five properties reads and writes the matching field of is_atolye_hizli, so
        /// setting one here also changes it there. The caller must set them before ShowDialog,
        /// because Load reads them once for the header and Kaydet reads them again when saving.
        /// </summary>
        public static int fisno { get { return is_atolye_hizli.fisno; } set { is_atolye_hizli.fisno = value; } }
        public static int uretimadeti { get { return is_atolye_hizli.uretimadeti; } set { is_atolye_hizli.uretimadeti = value; } }
        public static string psadetxt { get { return is_atolye_hizli.psadetxt; } set { is_atolye_hizli.psadetxt = value; } }
        public static string pcilatxt { get { return is_atolye_hizli.pcilatxt; } set { is_atolye_hizli.pcilatxt = value; } }
        public static string pmihlamatxt { get { return is_atolye_hizli.pmihlamatxt; } set { is_atolye_hizli.pmihlamatxt = value; } }
        /// <summary>Gram waiting to be passed on by the caller, shown for reference.</summary>
        public static double toplamgram = 0;
        /// <summary>
        /// Stays "" until a code resolves. For a metal it is the MILYEM of its GRAMMAMUL row, and
        /// for a stone it is "1". The text is written unchanged into both HAVUZDETAY and ATOLYE.
        /// </summary>
        private string milyem = "";

        public siparis_urunekle()
        {
            InitializeComponent();
        }

        private void siparis_urunekle_Load(object sender, EventArgs e)
        {
            // N3 always shows three decimals, so 12.5 is shown as 12.500, with the separators of
            // the current culture.
            fisnolbl.Text = "iş emri no : " + fisno + "   üretim adeti : " + uretimadeti + "   puan (sade/cila/mıhlama) : " + psadetxt + "/" + pcilatxt + "/" + pmihlamatxt + "   bekleyen gram : " + string.Format("{0:N3}", toplamgram);
            // Close before Open means the shared connection is opened fresh whatever state an
            // earlier screen left it in. Closing a closed SqlConnection does nothing.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            new SqlDataAdapter("Select KOD From ATOLYE_TANIMI order by KOD", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) atolyetxt.Items.Add(r[0].ToString());
            dt = new DataTable();
            new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI = 'PERSONEL' order by KISAUNVAN", ANAMENUForm.baglanti).Fill(dt);
            foreach (DataRow r in dt.Rows) personeltxt.Items.Add(r[0].ToString());
            ANAMENUForm.baglanti.Close();
            // The logged-in user is preselected. A ComboBox keeps this text even when it is not
            // one of the listed staff names.
            personeltxt.Text = ANAMENUForm.user;
            // hammaddetxt is public, so a caller may fill it before showing the form. Leave never
            // fires for a box that never had focus, so the lookup is run here.
            if (hammaddetxt.Text != "") hammaddetxt_Leave(sender, e);
        }

        /// <summary>
        /// Looks in GRAMMAMUL first, taking only rows with BARKODSUZ='Y', and in TAS after that. An
        /// empty tanimtxt afterwards means no match, and Kaydet refuses to save in that case.
        /// </summary>
        private void hammaddetxt_Leave(object sender, EventArgs e)
        {
            // Clearing first keeps the values of an earlier code from surviving a failed lookup.
            tanimtxt.Text = aciklamatxt.Text = milyem = "";
            if (hammaddetxt.Text == "") return;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cm = new SqlCommand("Select ACIKLAMA,MILYEM From GRAMMAMUL Where KOD = @kod and BARKODSUZ='Y'", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kod", hammaddetxt.Text);
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                milyem = dr["MILYEM"].ToString();
                tanimtxt.Text = "MADEN";
            }
            // The reader must be closed before the next command runs on the same connection,
            // because a connection allows only one open reader unless multiple active result sets
            // are enabled.
            dr.Close();
            // TAS is searched only when no metal matched, so a code present in both tables is
            // taken as MADEN.
            if (tanimtxt.Text == "")
            {
                cm = new SqlCommand("Select ACIKLAMA From TAS Where KOD = @kod", ANAMENUForm.baglanti);
                cm.Parameters.AddWithValue("@kod", hammaddetxt.Text);
                dr = cm.ExecuteReader();
                if (dr.Read())
                {
                    aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                    milyem = "1";
                    tanimtxt.Text = "STOK";
                }
                dr.Close();
            }
            ANAMENUForm.baglanti.Close();
            if (tanimtxt.Text == "")
            {
                MessageBox.Show("hammadde kodu bulunamadı, kontrol ediniz..");
                hammaddetxt.Focus();
            }
        }

        /// <summary>
        /// F2 opens the tas_maden_reh picker. On Yes, its static kod is copied into the box and
        /// resolved at once, because focus does not leave the box.
        /// </summary>
        private void hammaddetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F2) return;
            tas_maden_reh m = new tas_maden_reh();
            if (m.ShowDialog() == DialogResult.Yes)
            {
                hammaddetxt.Text = tas_maden_reh.kod;
                hammaddetxt_Leave(sender, e);
            }
        }

        /// <summary>
        /// Parses with the current culture, so under Turkish settings "2,5" gives 2.5. Any text
        /// that does not parse, including "", gives -1, which the callers treat as not positive or
        /// clamp to 0.
        /// </summary>
        private static double sayi(string s)
        {
            double d;
            return double.TryParse(s, out d) ? d : -1;
        }

        /// <summary>
        /// Checks run in order and only the first failure is reported, with focus moved to its
        /// control. Saving therefore needs a resolved code, a workshop, a staff member and a
        /// positive gram or carat.
        /// </summary>
        private void Kaydet_Click(object sender, EventArgs e)
        {
            string hata = null;
            Control yer = null;
            if (tanimtxt.Text == "") { hata = "hammadde girilmemiş, kontrol ediniz"; yer = hammaddetxt; }
            else if (atolyetxt.Text == "") { hata = "kaynak atölye seçilmemiş, kontrol ediniz"; yer = atolyetxt; }
            else if (personeltxt.Text == "") { hata = "atölye personeli seçilmemiş, kontrol ediniz"; yer = personeltxt; }
            else if (sayi(gramtxt.Text) <= 0 && sayi(krattxt.Text) <= 0) { hata = "gram boş yada eksi olamaz, kontrol ediniz"; yer = gramtxt; }
            // The gram and carat rule passes when either value is positive. For example, gram ""
            // with krat "0.4" passes and is saved with gram 0.
            if (hata != null)
            {
                MessageBox.Show(hata);
                yer.Focus();
                return;
            }
            // Math.Max turns the -1 of unparsable text into 0, which is why gram is stored as 0 in
            // that case.
            double gram = Math.Max(sayi(gramtxt.Text), 0), krat = Math.Max(sayi(krattxt.Text), 0);
            // The cast truncates a fraction, so "2.7" becomes 2, and "" or "x" becomes 0.
            int adet = (int)Math.Max(sayi(adettxt.Text), 0);
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // tarih is the day as eight digits, year first; this same string goes into REFERANS,
            // HAVUZDETAY and ATOLYE.
            string tarih = DateTime.Now.Date.ToString("yyyyMMdd");
            // kaynak is the number of HAVUZDETAY rows plus one. It is stored as text in
            // REFERANS.KAYNAK.
            SqlCommand cm = new SqlCommand("Select Count(*)+1 From HAVUZDETAY", ANAMENUForm.baglanti);
            int kaynak = (int)cm.ExecuteScalar();
            // sira counts today's REFERANS rows plus one. refno appends it to the six-digit yyMMdd
            // date with no padding, so the 12th reference of a day is those six digits followed by
            // "12".
            cm = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@tarih", tarih);
            int sira = (int)cm.ExecuteScalar();
            string refno = DateTime.Now.Date.ToString("yyMMdd") + sira;
            cm = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK) values (@userid,@refno,@fisno,@tarih,'İŞEMRİ','İŞ EMRİ ÜRÜN EKLEME İŞLEMİ',@kaynak)", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            cm.Parameters.AddWithValue("@refno", refno);
            // REFERANS.FISNO gets the day's sequence number sira, not the work order number.
            cm.Parameters.AddWithValue("@fisno", sira);
            cm.Parameters.AddWithValue("@tarih", tarih);
            cm.Parameters.AddWithValue("@kaynak", kaynak.ToString());
            cm.ExecuteNonQuery();
            // atolyefisno counts this workshop's ATOLYE rows plus one. It is saved as
            // HAVUZDETAY.ATOLYEFISNO and as ATOLYE.FISNO, and that shared value ties the two rows
            // together.
            cm = new SqlCommand("Select Count(*)+1 From ATOLYE Where ATOLYE = @atolye", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            int atolyefisno = (int)cm.ExecuteScalar();
            cm = new SqlCommand("insert into HAVUZDETAY (FISNO,PARTI,GELYER,ADET,GRAM,KRAT,ACIKLAMA,USERID,TARIH,SAAT,REFNO,URUNKOD,MILYEM,DURUM,PERSONEL,ATOLYEFISNO,URETIMADET,FIRE,ORJIN,PSADE,PCILA,PMIHLAMA)" +
                " values (@fisno,'',@gelyer,@adet,@gram,@krat,@aciklama,@userid,@tarih,@saat,@refno,@urunkod,@milyem,@durum,@personel,@atolyefisno,@uretimadet,'N','',@psade,@pcila,@pmihlama)", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@fisno", fisno);
            cm.Parameters.AddWithValue("@gelyer", atolyetxt.Text);
            cm.Parameters.AddWithValue("@adet", adet);
            cm.Parameters.AddWithValue("@gram", gram);
            cm.Parameters.AddWithValue("@krat", krat);
            cm.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            cm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            cm.Parameters.AddWithValue("@tarih", tarih);
            // The time uses the current culture's short time format.
            cm.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            cm.Parameters.AddWithValue("@refno", refno);
            cm.Parameters.AddWithValue("@urunkod", hammaddetxt.Text);
            cm.Parameters.AddWithValue("@milyem", milyem);
            cm.Parameters.AddWithValue("@durum", tanimtxt.Text);
            cm.Parameters.AddWithValue("@personel", personeltxt.Text);
            cm.Parameters.AddWithValue("@atolyefisno", atolyefisno);
            cm.Parameters.AddWithValue("@uretimadet", uretimadeti);
            // The point values are kept as strings in the shared fields. Text that cannot be
            // parsed gives 0, and a fraction is truncated.
            cm.Parameters.AddWithValue("@psade", (int)Math.Max(sayi(psadetxt), 0));
            cm.Parameters.AddWithValue("@pcila", (int)Math.Max(sayi(pcilatxt), 0));
            cm.Parameters.AddWithValue("@pmihlama", (int)Math.Max(sayi(pmihlamatxt), 0));
            cm.ExecuteNonQuery();
            // The material leaves the workshop: gram to CIKAN and carat to CIKANCT.
            cm = new SqlCommand("INSERT INTO ATOLYE(USERID,ATOLYE,KOD,MILYEM,CIKAN,GIREN,CIKANCT,GIRENCT,DURUM,ACIKLAMA,CARIKOD,TARIH,SAAT,SUBE,DEPARTMAN,FISNO,REFNO,ISEMRINO,KAYNAK,IPTAL)" +
                " values (@userid,@atolye,@kod,@milyem,@cikan,0,@cikanct,0,@durum,@aciklama,@carikod,@tarih,@saat,'ANA','ATOLYE',@fisno,@refno,@isemrino,'ISEMRI','N')", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            cm.Parameters.AddWithValue("@atolye", atolyetxt.Text);
            cm.Parameters.AddWithValue("@kod", hammaddetxt.Text);
            cm.Parameters.AddWithValue("@milyem", milyem);
            cm.Parameters.AddWithValue("@cikan", gram);
            cm.Parameters.AddWithValue("@cikanct", krat);
            cm.Parameters.AddWithValue("@durum", tanimtxt.Text);
            // For work order 57 this gives "İŞEMRİ#57(REF#" followed by the refno and ")".
            cm.Parameters.AddWithValue("@aciklama", "İŞEMRİ#" + fisno + "(REF#" + refno + ")");
            // The chosen staff member is stored as the account code (CARIKOD) of the workshop
            // movement.
            cm.Parameters.AddWithValue("@carikod", personeltxt.Text);
            cm.Parameters.AddWithValue("@tarih", tarih);
            cm.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            cm.Parameters.AddWithValue("@fisno", atolyefisno);
            cm.Parameters.AddWithValue("@refno", refno);
            cm.Parameters.AddWithValue("@isemrino", fisno.ToString());
            cm.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KeyPreview is set, so the form receives keys before its controls do. Enter moves to the
        /// next control in tab order, wrapping around at the end. Escape closes the dialog, which
        /// makes ShowDialog return Cancel.
        /// </summary>
        private void siparis_urunekle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectNextControl(ActiveControl, true, true, true, true);
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
