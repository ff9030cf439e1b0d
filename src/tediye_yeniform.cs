using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace FENSAZO
{
    public partial class tediye_yeniform : Form
    {
        /// <summary>
        /// Builds the controls; the form's mode comes from Tag, which starts as "0" and which the
        /// save and show handlers test for "1" to choose edit behaviour.
        /// </summary>
        public tediye_yeniform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// EVRAKNO of the last CARIBASLIK header opened by baslik_kayit; both counter-account
        /// inserts store it. Being static, it outlives the form instance.
        /// </summary>
        private static string evrakno = "";
        /// <summary>
        /// Account code of the edited CARIHAR row, set in tediye_yeniform_Shown; kasa_yeniden keeps
        /// rows of this account when deleting rows that share the old REFNO.
        /// </summary>
        public static string oldcarikod = "";
        /// <summary>
        /// Account name of the edited row, used together with oldcarikod in the same delete
        /// condition.
        /// </summary>
        public static string oldcariadi = "";
        /// <summary>
        /// FISNO returned by the KASAHAR insert in kasa_guncelle and written to CARIHAR.KASAID; on
        /// a new form it stays 0 when no cash row is inserted, as for credit card and BORÇLANDIR.
        /// </summary>
        private int kasaid = 0;
        public static string olddoviz="";
        /// <summary>
        /// HARTIP of the edited row, such as "NO" or "B"; kasa_yeniden compares it with the new
        /// type to decide whether the cash row is updated, deleted or newly inserted.
        /// </summary>
        public static string oldhartip = "";
        public static string oldkasa = "";
        /// <summary>
        /// REFNO of the edited row; kasa_yeniden and karsi_hesap_yansit_guncel use it to find,
        /// delete and re-create the linked cash and counter-account rows.
        /// </summary>
        public static string oldrefno = "";
        /// <summary>
        /// Branch of the edited row, reused as SUBE of the re-created counter-account row.
        /// </summary>
        public static string oldsube = "";
        public static string oldtutar = "";
        /// <summary>
        /// Written to BOLUM of the re-created counter-account row; not assigned within this form's
        /// code, so it holds whatever was last stored, "" by default.
        /// </summary>
        public static string oldbolum = "";
        /// <summary>
        /// Written to BANKO of the re-created counter-account row; like oldbolum, not assigned
        /// within this form's code.
        /// </summary>
        public static string oldbanko = "";
        public static string oldevrakno = "";
        /// <summary>
        /// BELGENO of the edited row, copied to the re-created counter-account row.
        /// </summary>
        public static string oldbelgeno = "";
        /// <summary>
        /// Written to BOLUM of a new counter-account row by karsi_hesap_yansit; not assigned within
        /// this form's code.
        /// </summary>
        public static string odemebolum = "";
        /// <summary>
        /// Written to BANKO of a new counter-account row; not assigned within this form's code.
        /// </summary>
        public static string odemebanko = "";

        /// <summary>
        /// REFNO tying a new payment's REFERANS, KASAHAR and CARIHAR rows together; data_yaz builds
        /// it, and in edit mode Shown loads the stored one so kasa_guncelle can reuse it.
        /// </summary>
        public static string refno;
        /// <summary>
        /// TARIH text of the edited row, read by karsi_hesap_yansit; it may be null, a case that
        /// method handles by catching the failed ToString call.
        /// </summary>
        public static string oldtarih;
        /// <summary>
        /// Type code derived from islemtipitxt: NO, CO, SO, KO or B; its first letter becomes
        /// KASAHAR.HARTIP. It keeps its previous value when the combo box text matches none of the
        /// five.
        /// </summary>
        public static string odemeislemtipi;
        public static string odemedoviz;
        /// <summary>
        /// Account the payment belongs to, written to new KASAHAR and CARIHAR rows; not assigned
        /// within this form's code.
        /// </summary>
        public static string odemecarikodu;
        /// <summary>
        /// Name of that account, written alongside odemecarikodu.
        /// </summary>
        public static string odemecariadi;
        /// <summary>
        /// Branch written to new cash and account rows and to the CARIBASLIK header.
        /// </summary>
        public static string odemesube;
        /// <summary>
        /// Document number written to EVRAKNO of new account rows.
        /// </summary>
        public static string odemeevrakno;
        /// <summary>
        /// Written to BELGENO of new account rows and of a new counter-account row.
        /// </summary>
        public static string odemebelgeno;
        /// <summary>
        /// Payment date stored as TARIH in cash and account writes; within this form only
        /// karsi_hesap_yansit_guncel assigns it, parsing odemetarihitxt.
        /// </summary>
        public static DateTime odemetarih;
        /// <summary>
        /// Parsed value of odemetarihitxt, reparsed right before each write that stores VADETARIH
        /// or ODEMETARIHI.
        /// </summary>
        public static DateTime vadetarihtmp;

        /// <summary>
        /// Every query binds values through here, always as text: null becomes an empty string and
        /// anything else its ToString result, so numbers reach SQL in the current culture's format,
        /// e.g. decimal 12.5 as "12.5" or "12,5".
        /// </summary>
        private static void parametre_ekle(SqlCommand komut, string ad, object deger)
        {
            komut.Parameters.AddWithValue(ad, deger == null ? "" : deger.ToString());
        }

        /// <summary>
        /// Opens a CARIBASLIK header with an empty BELGENO and type 'T'. Its number is the EVRAKNO
        /// the insert returns.
        /// </summary>
        private void baslik_kayit()
        {
            // Unlike most methods here, this one reuses an already open connection and opens it
            // only when closed.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // Date and time are concatenated as today's yyyyMMdd and short time text; the OUTPUT
            // clause makes the insert return the new EVRAKNO as a one-row result set.
            SqlCommand cmdb = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values (" + " '',"
            + "@kod,"
              + "@kisaunvan,"
              + "'" + DateTime.Now.ToString("yyyyMMdd") + "',"
              + "'" + DateTime.Now.ToShortTimeString() + "',"
              + "'T',"
              + "@sube)", ANAMENUForm.baglanti);
            parametre_ekle(cmdb, "@kod", karsicarikodutxt.Text);
            parametre_ekle(cmdb, "@kisaunvan", karsikisaunvantxt.Text);
            parametre_ekle(cmdb, "@sube", odemesube);

            // Read through a reader because the OUTPUT clause yields rows; if no row comes back,
            // evrakno keeps its previous value.
            SqlDataReader drcbaslikno = cmdb.ExecuteReader();

            if (drcbaslikno.Read())
            {
                evrakno = drcbaslikno["EVRAKNO"].ToString();
            }

            // Closing the reader frees the connection, since the callers run further commands on
            // it.
            drcbaslikno.Close();
        }
        /// <summary>
        /// Saves an edit on the cash side: removes the old counter-account rows, re-creates them
        /// from the form, maps the type, then updates, deletes or inserts the KASAHAR row depending
        /// on old and new type.
        /// </summary>
        private void kasa_yeniden()
        {
            try
            {
                // Any failure in the two deletes is swallowed by the empty catch, so the rest of
                // the save still runs.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Removes rows sharing the old REFNO whose name and code both differ from the
                // payment's own account, so the edited account row survives for cari_yeniden to
                // update; REFNO!='' keeps a blank REFNO from matching unrelated rows.
                SqlCommand cmddelkasa = new SqlCommand("delete from CARIHAR Where REFNO=@refno and CARIADI <>@cariadi" +
                   " and CARIKOD<>@carikod and REFNO!='' ", ANAMENUForm.baglanti);
                parametre_ekle(cmddelkasa, "@refno", oldrefno);
                parametre_ekle(cmddelkasa, "@cariadi", oldcariadi);
                parametre_ekle(cmddelkasa, "@carikod", oldcarikod);
                cmddelkasa.ExecuteNonQuery();

                // Removes counter-account rows pointing back to the old REFNO through
                // KARSIHESAPID, as written by karsi_hesap_yansit and the plain branch of
                // karsi_hesap_yansit_guncel.
                cmddelkasa = new SqlCommand("delete from CARIHAR Where KARSIHESAPID=@refno and  KARSIHESAPID!=''", ANAMENUForm.baglanti); //karsihesap
                parametre_ekle(cmddelkasa, "@refno", oldrefno);
                cmddelkasa.ExecuteNonQuery();
            }
            catch
            {
            }
            // The counter row is re-created only after the deletes, so they cannot remove it.
            if (karsicarikodutxt.Text != "")
            {
                karsi_hesap_yansit_guncel();
            }

            // Same text-to-code mapping as data_yaz; cari_yeniden, called next by button3_Click,
            // reads the resulting odemeislemtipi.
            if (islemtipitxt.Text == "NAKİT")
            {
                odemeislemtipi = "NO";
            }
            else if (islemtipitxt.Text == "ÇEK")
            {
                odemeislemtipi = "CO";
            }
            else if (islemtipitxt.Text == "SENET")
            {
                odemeislemtipi = "SO";
            }
            else if (islemtipitxt.Text == "KREDİ KARTI")
            {
                odemeislemtipi = "KO";
            }
            else if (islemtipitxt.Text == "BORÇLANDIR")
            {
                odemeislemtipi = "B";
            }

            // Old not B and new not B updates the existing cash row; old not B and new B deletes
            // it; old B and new not B inserts a fresh one through kasa_guncelle; B to B touches no
            // cash row.
            if (oldhartip != "B")
            { 
                if(odemeislemtipi != "B")
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // Throws when the date text does not parse; nothing here catches it, so the
                    // exception reaches button3_Click and the form stays open.
                    vadetarihtmp = Convert.ToDateTime(odemetarihitxt.Text);
                    // The cash row is found by the old REFNO; TARIH comes from odemetarih and
                    // VADETARIH from the date box.
                    cmd.CommandText = "update KASAHAR  SET BORC = @borc" +
                    ",SUBE=@sube" +
                    ",DOVIZ=@doviz" +
                    ",KASA=@kasa" +
                    ",ACIKLAMA=@aciklama" +
                    ",HARTIP=@hartip" +
                    ",TARIH='" + odemetarih.ToString("yyyyMMdd") +
                    "',VADETARIH='" + vadetarihtmp.ToString("yyyyMMdd") +
                    "',MASRAF=@masraf Where REFNO =@refno";
                    parametre_ekle(cmd, "@borc", Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)).ToString());
                    parametre_ekle(cmd, "@sube", odemesube);
                    parametre_ekle(cmd, "@doviz", doviztxt.Text);
                    parametre_ekle(cmd, "@kasa", kasabankatxt.Text);
                    parametre_ekle(cmd, "@aciklama", aciklamatxt.Text);
                    // KASAHAR keeps only the first letter of the code, e.g. "CO" is stored as "C".
                    parametre_ekle(cmd, "@hartip", odemeislemtipi.Substring(0, 1));
                    parametre_ekle(cmd, "@masraf", masraftxt.Text);
                    parametre_ekle(cmd, "@refno", oldrefno);
                    cmd.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
                else
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = ANAMENUForm.baglanti;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    vadetarihtmp = Convert.ToDateTime(odemetarihitxt.Text);
                    // Switching to BORÇLANDIR removes the cash row; REFNO!='' stops a blank REFNO
                    // from matching other rows.
                    cmd.CommandText = "delete from KASAHAR Where REFNO =@refno and REFNO!=''";
                    parametre_ekle(cmd, "@refno", oldrefno);
                    cmd.ExecuteNonQuery();
                    ANAMENUForm.baglanti.Close();
                }
            }

                // The insert uses the static refno, which Shown loaded from the edited row, so the
                // new cash row carries the old REFNO.
                if (oldhartip=="B" && odemeislemtipi!="B")
                {
                    kasa_guncelle();
                }
         }

        private void odemetarihitxt_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Sets extutartxt to tutartxt converted from doviztxt's currency to exdoviztxt's using the
        /// newest KURLAR row: amount × source rate ÷ target rate. Example: 100 with source rate 30
        /// and target rate 33 gives 100 × 30 ÷ 33 ≈ 90.91.
        /// </summary>
        private void ex_hesapla()
        {
            double usdkur = 0;
            double exkur = 0;

            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            string kaynaktip = doviztxt.Text;
            string hedeftip = exdoviztxt.Text;
            // ANAMENUForm.kurtipi picks the column prefix: "0" gives DA_, "1" DS_, "2" EA_, "3"
            // ES_, and anything else DS_.
            string kurtipi = "DS_";
            switch (ANAMENUForm.kurtipi)
            {
                case "0":
                    kurtipi = "DA_";
                    break;
                case "1":
                    kurtipi = "DS_";
                    break;
                case "2":
                    kurtipi = "EA_";
                    break;
                case "3":
                    kurtipi = "ES_";
                    break;
                default:
                    kurtipi = "DS_";
                    break;
            }

            // HAS maps to the ONS_GOLD column instead of a prefixed one; any other code becomes
            // prefix plus code, e.g. kurtipi "1" and USD give DS_USD.
            if (kaynaktip == "HAS") {kaynaktip = "ONS_GOLD";}
            else
            {kaynaktip =kurtipi + kaynaktip;}

            if (hedeftip == "HAS") {hedeftip = "ONS_GOLD";}
            else
            {hedeftip=kurtipi + hedeftip;}

            // Column names cannot be passed as parameters, so QuoteIdentifier brackets the
            // computed names before they are concatenated.
            SqlCommandBuilder kolon = new SqlCommandBuilder();
            // TOP 1 ordered by TARIH desc takes the most recent rate row; column 0 holds the
            // source rate and column 1 the target rate.
            var sqlustu = "Select TOP 1 " + kolon.QuoteIdentifier(kaynaktip) + "," + kolon.QuoteIdentifier(hedeftip) + " From KURLAR " + " " + "order by TARIH desc ";
            SqlCommand cmdkurcek = new SqlCommand(sqlustu, ANAMENUForm.baglanti);
            SqlDataReader dr = cmdkurcek.ExecuteReader();

            if (dr.Read())
            {
                // An ONS_GOLD value is divided by 31.1 and multiplied by ANAMENUForm.USD, e.g.
                // 2000 with USD 30 gives 2000 ÷ 31.1 × 30 ≈ 1929.26.
                if (doviztxt.Text == "HAS")
                {
                    usdkur = Convert.ToDouble(dr[0].ToString()) / 31.1 * ANAMENUForm.USD;
                }
                else
                {
                    usdkur = Convert.ToDouble(dr[0].ToString());
                }
                // The second rate is the currency chosen in exdoviztxt.
                if (exdoviztxt.Text == "HAS")
                {
                    exkur = Convert.ToDouble(dr[1].ToString()) / 31.1 * ANAMENUForm.USD;
                }
                else
                {
                    exkur = Convert.ToDouble(dr[1].ToString());
                }
            }            
            extutartxt.EditValue = Convert.ToDouble(tutartxt.Text) * usdkur / exkur;
        }
        /// <summary>
        /// Recomputes the converted amount when leaving exdoviztxt with a currency in it; an empty
        /// or blank box skips the recalculation.
        /// </summary>
        private void exdoviztxt_Leave(object sender, EventArgs e)
        {
            if (exdoviztxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmddoviz = new SqlCommand
                    ("Select COUNT(*) from DOVCINS Where KOD=@kod", ANAMENUForm.baglanti);
                parametre_ekle(cmddoviz, "@kod", exdoviztxt.Text.Trim());
                int result = (int)cmddoviz.ExecuteScalar();
                try
                {
                    ex_hesapla();
                }
                catch { }
            }
        }
        /// <summary>
        /// Wired to both TabIndexChanged and Enter; selecting all lets a newly typed date replace
        /// the old one.
        /// </summary>
        private void odemetarihitxt_TabIndexChanged(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).Focus();
            ((MaskedTextBox)sender).SelectAll();
        }
        /// <summary>
        /// Unpins the cash/bank code by clearing tediye_doviz in FENSAZO.INI under the program
        /// path, so the next form starts without it, and hides this button.
        /// </summary>
        private void sabitle_kasabanka_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles Ini = new ANAMENUForm.RWIniFiles();

            Ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            Ini.WriteIni("", "tediye_doviz", "");
            sabitle_kasabanka.Visible = false;
        }

        /// <summary>
        /// Pins the current cash/bank code as tediye_doviz, which tediye_yeniform_Shown reads into
        /// both kasabankatxt and doviztxt; shows the unpin button and disables the box.
        /// </summary>
        private void sABİTLEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ANAMENUForm.RWIniFiles Ini = new ANAMENUForm.RWIniFiles();

            Ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            Ini.WriteIni("", "tediye_doviz",kasabankatxt.Text);
            sabitle_kasabanka.Visible = true;
            kasabankatxt.Enabled = false;

        }
        /// <summary>
        /// Resolves a typed counterpart name through MUSTERI.KISAUNVAN; on a match it fills the
        /// code and copies kasabankatxt's text as counter currency and tutartxt's value as counter
        /// amount, so the counter row defaults to the payment itself.
        /// </summary>
        private void karsikisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (karsikisaunvantxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                try
                {
                    SqlCommand cmdsirket = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    parametre_ekle(cmdsirket, "@kisaunvan", karsikisaunvantxt.Text);
                    SqlDataReader dr = cmdsirket.ExecuteReader();
                    // Only the first matching row is used; when none matches, the code box keeps
                    // its earlier value.
                    if (dr.Read())
                    {
                        karsicarikodutxt.Text = dr["CARIKODU"].ToString();
                        karsidoviztxt.Text = kasabankatxt.Text;
                        karsitutartxt.Value = tutartxt.Value;
                    }
                    dr.Close();
                }
                catch
                {
                    // A query failure clears the code, which makes data_yaz and kasa_yeniden skip
                    // the counter-account row.
                    karsicarikodutxt.Text = "";
                }

                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Opens the customer form modally, then appends names in the MUSTERI, ALICI and SATICI
        /// categories to the counterpart list; unlike the load query, FINANS is not included.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)
        {
            musteriform tt = new musteriform();
            tt.ShowDialog();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;           
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%')  order by KISAUNVAN";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                karsikisaunvantxt.Items.Add(row[0].ToString());
            }
            dt.Clear();
            ANAMENUForm.baglanti.Close();            
        }
        /// <summary>
        /// Validates the expense code against KASATIP; a match shows its ACIKLAMA in masraflbl, a
        /// miss shows a message, clears the label and returns focus to the box.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmdkasa = new SqlCommand
                ("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                parametre_ekle(cmdkasa, "@kod", masraftxt.Text);
                SqlDataReader dr = cmdkasa.ExecuteReader();
                if (dr.Read())
                {
                    masraftxt.Text = dr["KOD"].ToString();
                    masraflbl.Text = dr["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!","ONAY");
                    masraflbl.Text = "";
                    masraftxt.Focus();
                }
            }
        }
        /// <summary>
        /// F2 opens the same lookup as button5.
        /// </summary>
        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button5_Click(sender, e);
        }
        /// <summary>
        /// The lookup hands its choice back through the static hesapreh.akod; only a Yes result
        /// with a non-empty code replaces masraftxt.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            hesapreh tst = new hesapreh();
            if (tst.ShowDialog() == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    masraftxt.Text = hesapreh.akod;
                }
            }
            masraftxt.Focus();
        }
        /// <summary>
        /// Text outside the five known types falls back to NAKİT, so once this box has been left
        /// the save methods' mapping matches one of its cases.
        /// </summary>
        private void islemtipitxt_Leave(object sender, EventArgs e)
        {
            if (islemtipitxt.Text != "NAKİT" & islemtipitxt.Text != "ÇEK" &
              islemtipitxt.Text != "SENET" & islemtipitxt.Text != "KREDİ KARTI"
              & islemtipitxt.Text != "BORÇLANDIR" )
            {
                islemtipitxt.Text = "NAKİT";
            }
        }



        /// <summary>
        /// Updates the edited CARIHAR row from the form; it relies on odemeislemtipi set by
        /// kasa_yeniden just before and on odemetarih for TARIH.
        /// </summary>
        private void cari_yeniden()
        {
            // kasadan sonra cari açılacak
            SqlCommand cmdcarihar = new SqlCommand();
            cmdcarihar.CommandType = CommandType.Text;
            cmdcarihar.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Parsed for ODEMETARIHI; a non-date text throws here and aborts the save.
            vadetarihtmp = Convert.ToDateTime(odemetarihitxt.Text);
            // cari 
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                // Exchange branch: DOVIZ and KASA take the exchange currency, FIYAT and BORCTUTAR
                // the converted amount, and EXDOVIZ and EXBORC keep the typed currency and amount,
                // matching the layout data_yaz inserts.
                cmdcarihar.CommandText = "UPDATE CARIHAR  SET " +
                "SUBE = @sube" +
                ",TARIH='" + odemetarih.ToString("yyyyMMdd") +
                "',DOVIZ=@doviz" +
                ",KASA=@kasa" +
                ",HARTIP=@hartip" +
                ",ACIKLAMA=@aciklama" +
                ",ACIKLAMA2=@aciklama2" +
                ",FIYAT=@fiyat" +
                ",BORCTUTAR=@borctutar" +
                ",SAAT='" + DateTime.Now.ToShortTimeString() +
                "',ODEMETARIHI='" + vadetarihtmp.ToString("yyyyMMdd") +
                "',LASTUSER=@user" +
                ",LASTTIME='" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") +
                "',MASRAF=@masraf" +
                ",KARSICARIKODU=@karsicarikodu" +
                ",KARSIKISAUNVAN=@karsikisaunvan" +
                ",KARSIDOVIZ=@karsidoviz" +
                ",KARSITUTAR=@karsitutar" +
                ",REFERANS=@referans" +
                ",EXDOVIZ=@exdoviz" +
                ",EXBORC=@exborc" +
                " Where SIRANO = @sirano";
                parametre_ekle(cmdcarihar, "@sube", odemesube);
                parametre_ekle(cmdcarihar, "@doviz", exdoviztxt.Text);
                parametre_ekle(cmdcarihar, "@kasa", exdoviztxt.Text);
                parametre_ekle(cmdcarihar, "@hartip", odemeislemtipi);
                parametre_ekle(cmdcarihar, "@aciklama", aciklamatxt.Text);
                parametre_ekle(cmdcarihar, "@aciklama2", aciklama2txt.Text);
                parametre_ekle(cmdcarihar, "@fiyat", string.Format("{0:F2}", extutartxt.Value));
                parametre_ekle(cmdcarihar, "@borctutar", string.Format("{0:F2}", extutartxt.Value));
                parametre_ekle(cmdcarihar, "@user", ANAMENUForm.user);
                parametre_ekle(cmdcarihar, "@masraf", masraftxt.Text);
                parametre_ekle(cmdcarihar, "@karsicarikodu", karsicarikodutxt.Text);
                parametre_ekle(cmdcarihar, "@karsikisaunvan", karsikisaunvantxt.Text);
                parametre_ekle(cmdcarihar, "@karsidoviz", karsidoviztxt.Text);
                parametre_ekle(cmdcarihar, "@karsitutar", string.Format("{0:F2}", karsitutartxt.Value));
                parametre_ekle(cmdcarihar, "@referans", referanstxt.Text);
                parametre_ekle(cmdcarihar, "@exdoviz", doviztxt.Text);
                parametre_ekle(cmdcarihar, "@exborc", string.Format("{0:F2}", tutartxt.Value));
                // SIRANO comes from tediyefisiform.sirano, the same value Shown used to load this
                // row, so exactly that row is rewritten.
                parametre_ekle(cmdcarihar, "@sirano", tediyefisiform.sirano);

                cmdcarihar.ExecuteNonQuery();
            }
            else
            {
                // Plain branch: currency and amount come straight from doviztxt and tutartxt, KASA
                // is the cash/bank code, and EXDOVIZ and EXBORC receive the exchange controls as
                // they currently stand.
                cmdcarihar.CommandText = "UPDATE CARIHAR  SET " +
                "SUBE = @sube" +
                ",TARIH='" + odemetarih.ToString("yyyyMMdd") +
                "',DOVIZ=@doviz" +
                ",KASA=@kasa" +
                ",HARTIP=@hartip" +
                ",ACIKLAMA=@aciklama" +
                ",ACIKLAMA2=@aciklama2" +
                ",FIYAT=@fiyat" +
                ",BORCTUTAR=@borctutar" +
                ",SAAT='" + DateTime.Now.ToShortTimeString() +
                "',ODEMETARIHI='" + vadetarihtmp.ToString("yyyyMMdd") +
                "',LASTUSER=@user" +
                ",LASTTIME='" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") +
                "',MASRAF=@masraf" +
                ",KARSICARIKODU=@karsicarikodu" +
                ",KARSIKISAUNVAN=@karsikisaunvan" +
                ",KARSIDOVIZ=@karsidoviz" +
                ",KARSITUTAR=@karsitutar" +
                ",REFERANS=@referans" +
                ",EXDOVIZ=@exdoviz" +
                ",EXBORC=@exborc" +
                " Where SIRANO = @sirano";
                parametre_ekle(cmdcarihar, "@sube", odemesube);
                parametre_ekle(cmdcarihar, "@doviz", doviztxt.Text);
                parametre_ekle(cmdcarihar, "@kasa", kasabankatxt.Text);
                parametre_ekle(cmdcarihar, "@hartip", odemeislemtipi);
                parametre_ekle(cmdcarihar, "@aciklama", aciklamatxt.Text);
                parametre_ekle(cmdcarihar, "@aciklama2", aciklama2txt.Text);
                // Parsed and turned back into text the same way as the cash update, so the result
                // follows the current culture.
                parametre_ekle(cmdcarihar, "@fiyat", Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)).ToString());
                parametre_ekle(cmdcarihar, "@borctutar", Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)).ToString());
                parametre_ekle(cmdcarihar, "@user", ANAMENUForm.user);
                parametre_ekle(cmdcarihar, "@masraf", masraftxt.Text);
                parametre_ekle(cmdcarihar, "@karsicarikodu", karsicarikodutxt.Text);
                parametre_ekle(cmdcarihar, "@karsikisaunvan", karsikisaunvantxt.Text);
                parametre_ekle(cmdcarihar, "@karsidoviz", karsidoviztxt.Text);
                parametre_ekle(cmdcarihar, "@karsitutar", string.Format("{0:F2}", karsitutartxt.Value));
                parametre_ekle(cmdcarihar, "@referans", referanstxt.Text);
                parametre_ekle(cmdcarihar, "@exdoviz", exdoviztxt.Text);
                parametre_ekle(cmdcarihar, "@exborc", string.Format("{0:F2}", extutartxt.Value));
                parametre_ekle(cmdcarihar, "@sirano", tediyefisiform.sirano);
                cmdcarihar.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Inserts one KASAHAR row of TIP 'TEDİYE' and keeps its FISNO in kasaid; REFNO and
        /// BAGLANTI both take refno, so refno must be set before this runs.
        /// </summary>
        private void kasa_guncelle()
        {
            SqlCommand cmdkasahar = new SqlCommand();
            cmdkasahar.CommandType = CommandType.Text;
            cmdkasahar.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // kasaya ekrandaki bilgileri yazalım
            string adate = odemetarihitxt.Text;
            // TARIH comes from odemetarih, while VADETARIH is rebuilt below from the date box
            // text.
            cmdkasahar.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF) OUTPUT INSERTED.FISNO values ( "
                 + "@aciklama,"
                 + "@kasa,"
                 + "@carikod,"
                 + "@cariadi,"
                 + "@doviz,"
                 + "@borc,"
                 + "'TEDİYE',"
                 + "@hartip,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "@vadetarih,"
                 + "@sube, "
                 + "@refno,@refno,'N',@masraf)";
            parametre_ekle(cmdkasahar, "@aciklama", aciklamatxt.Text);
            parametre_ekle(cmdkasahar, "@kasa", kasabankatxt.Text);
            parametre_ekle(cmdkasahar, "@carikod", odemecarikodu);
            parametre_ekle(cmdkasahar, "@cariadi", odemecariadi);
            parametre_ekle(cmdkasahar, "@doviz", doviztxt.Text);
            parametre_ekle(cmdkasahar, "@borc", Convert.ToDouble(String.Format("{0:n2}", tutartxt.Text)).ToString());
            parametre_ekle(cmdkasahar, "@hartip", odemeislemtipi.Substring(0, 1));
            // Reorders the date text by position: day at 0–1, month at 3–4, year at 6–9 become
            // year, month, day, turning a dd.MM.yyyy pattern into yyyyMMdd; text shorter than ten
            // characters throws.
            parametre_ekle(cmdkasahar, "@vadetarih", adate.Substring(6, 4) + adate.Substring(3, 2) + adate.Substring(0, 2));
            parametre_ekle(cmdkasahar, "@sube", odemesube);
            parametre_ekle(cmdkasahar, "@refno", refno);
            parametre_ekle(cmdkasahar, "@masraf", masraftxt.Text);
            // The insert returns the FISNO of the row it has just written, kept for
            // CARIHAR.KASAID.
            kasaid = (int)cmdkasahar.ExecuteScalar();
        }
        /// <summary>
        /// Save order for a new payment: the REFERANS slip first, then the cash row, then the
        /// account row. The cash row and the account row both carry refno. CARIHAR.KASAID takes the
        /// FISNO the cash insert returns, so the cash insert has to come before the account
        /// insert.
        /// </summary>
        private void data_yaz()
        {
            // Maps the combo box text to the stored type code; the code then decides below whether
            // a cash row is written.
            if (islemtipitxt.Text == "NAKİT")
            {
                odemeislemtipi = "NO";
            }
            else if (islemtipitxt.Text == "ÇEK")
            {
                odemeislemtipi = "CO";
            }
            else if (islemtipitxt.Text == "SENET")
            {
                odemeislemtipi = "SO";
            }
            else if (islemtipitxt.Text == "KREDİ KARTI")
            {
                odemeislemtipi = "KO";
            }

            else if (islemtipitxt.Text == "BORÇLANDIR")
            {
                odemeislemtipi = "B";
            }
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmdrefesuz = new SqlCommand();
            cmdrefesuz.CommandType = CommandType.Text;
            cmdrefesuz.Connection = ANAMENUForm.baglanti;
            // once referans fisi acılıp sonra kasa hareketi ve ardından cari kart hareketi acılacak

            // referans fisi acıyoruz.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            int fisno = 0;
            // Today's sequence is one more than the REFERANS rows already dated today, appended to
            // the yyMMdd prefix; with 9 such rows refno becomes the six-digit date followed by
            // "10".
            cmdrefesuz.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" +
            DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            fisno = (int)cmdrefesuz.ExecuteScalar();
            refno = refno + fisno.ToString();

            // The slip is dated today with a fixed department and description; USERID is the
            // current user.
            cmdrefesuz.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@user" +
            ",@refno,@fisno,'" + DateTime.Now.ToString("yyyyMMdd") +
            "','TEDİYE HAREKETLERİ" + "','TEDİYE HAREKET FİŞİ')";
            parametre_ekle(cmdrefesuz, "@user", ANAMENUForm.user);
            parametre_ekle(cmdrefesuz, "@refno", refno);
            parametre_ekle(cmdrefesuz, "@fisno", fisno);
            cmdrefesuz.ExecuteNonQuery();
            // KASA HAREKETİ GİRELİM
            SqlCommand cmdcariekle = new SqlCommand();
            cmdcariekle.CommandType = CommandType.Text;
            cmdcariekle.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // The cash row is skipped when the code starts with K or B; kasaid then stays at its
            // value on this form, 0 for a new one.
            if (odemeislemtipi.Substring(0, 1) != "K" & odemeislemtipi.Substring(0, 1) != "B")
            {
                kasa_guncelle();
            }
            // CARİ EKLİYORUZ
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0) 
            {
                // Exchange branch: the account row is booked in the exchange currency and
                // converted amount, and EXDOVIZ and EXBORC keep the typed pair so Shown can swap
                // them back when the row is edited.
                cmdcariekle.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,KARSICARIKODU,KARSIKISAUNVAN,KARSIDOVIZ,KARSITUTAR,EXDOVIZ,EXBORC,KASAID)values ( "
                 + "@carikod,"
                 + "@cariadi,"
                 + "@sube,"
                 + "@doviz,"
                 + "@hartip,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "'O',"
                 + "@aciklama,"
                 + "@aciklama2,"
                 + "@fiyat,"
                 + "@borctutar,"
                 + "'GUNLUK_ISLEMLER',"
                 + "@kasa,"
                 + "'N',"
                 + "@evrakno,"
                 + "@belgeno,"
                 + "@referans,"
                 + "@refno,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "@user,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',"
                 + "@masraf,"
                 + "@karsicarikodu,"
                 + "@karsikisaunvan,"
                 + "@karsidoviz,"
                 + "@karsitutar,"
                 + "@exdoviz,"
                 + "@exborc,"
                 + "@kasaid)";
                parametre_ekle(cmdcariekle, "@carikod", odemecarikodu);
                parametre_ekle(cmdcariekle, "@cariadi", odemecariadi);
                parametre_ekle(cmdcariekle, "@sube", odemesube);
                parametre_ekle(cmdcariekle, "@doviz", exdoviztxt.Text);
                parametre_ekle(cmdcariekle, "@hartip", odemeislemtipi);
                // The typed amount and currency are appended to the description, e.g. "KIRA", 100
                // and USD give "KIRA 100 USD".
                parametre_ekle(cmdcariekle, "@aciklama", aciklamatxt.Text + " " + tutartxt.Text.ToString() + " " + doviztxt.Text);
                parametre_ekle(cmdcariekle, "@aciklama2", aciklama2txt.Text);
                parametre_ekle(cmdcariekle, "@fiyat", string.Format("{0:F2}", extutartxt.EditValue));
                parametre_ekle(cmdcariekle, "@borctutar", string.Format("{0:F2}", extutartxt.EditValue));
                parametre_ekle(cmdcariekle, "@kasa", exdoviztxt.Text);
                parametre_ekle(cmdcariekle, "@evrakno", odemeevrakno);
                parametre_ekle(cmdcariekle, "@belgeno", odemebelgeno);
                parametre_ekle(cmdcariekle, "@referans", referanstxt.Text);
                parametre_ekle(cmdcariekle, "@refno", refno);
                parametre_ekle(cmdcariekle, "@user", ANAMENUForm.user);
                parametre_ekle(cmdcariekle, "@masraf", masraftxt.Text);
                parametre_ekle(cmdcariekle, "@karsicarikodu", karsicarikodutxt.Text);
                parametre_ekle(cmdcariekle, "@karsikisaunvan", karsikisaunvantxt.Text);
                parametre_ekle(cmdcariekle, "@karsidoviz", karsidoviztxt.Text);
                parametre_ekle(cmdcariekle, "@karsitutar", string.Format("{0:F2}", karsitutartxt.Value));
                parametre_ekle(cmdcariekle, "@exdoviz", doviztxt.Text);
                parametre_ekle(cmdcariekle, "@exborc", string.Format("{0:F2}", tutartxt.Value));
                parametre_ekle(cmdcariekle, "@kasaid", kasaid);
                cmdcariekle.ExecuteNonQuery();
            }
            else
            {
                // Plain branch: the row is booked in the typed currency and amount, with the
                // cash/bank code as KASA.
                cmdcariekle.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF,KARSICARIKODU,KARSIKISAUNVAN,KARSIDOVIZ,KARSITUTAR,EXDOVIZ,EXBORC,KASAID)values ( "
                 + "@carikod,"
                 + "@cariadi,"
                 + "@sube,"
                 + "@doviz,"
                 + "@hartip,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "'O',"
                 + "@aciklama,"
                 + "@aciklama2,"
                 + "@fiyat,"
                 + "@borctutar,"
                 + "'GUNLUK_ISLEMLER',"
                 + "@kasa,"
                 + "'N',"
                 + "@evrakno,"
                 + "@belgeno,"
                 + "@referans,"
                 + "@refno,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "@user,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',"
                 + "@masraf,"
                 + "@karsicarikodu,"
                 + "@karsikisaunvan,"
                 + "@karsidoviz,"
                 + "@karsitutar,"
                 + "@exdoviz,"
                 + "@exborc,"
                 + "@kasaid)";
                parametre_ekle(cmdcariekle, "@carikod", odemecarikodu);
                parametre_ekle(cmdcariekle, "@cariadi", odemecariadi);
                parametre_ekle(cmdcariekle, "@sube", odemesube);
                parametre_ekle(cmdcariekle, "@doviz", doviztxt.Text);
                parametre_ekle(cmdcariekle, "@hartip", odemeislemtipi);
                parametre_ekle(cmdcariekle, "@aciklama", aciklamatxt.Text);
                parametre_ekle(cmdcariekle, "@aciklama2", aciklama2txt.Text);
                parametre_ekle(cmdcariekle, "@fiyat", string.Format("{0:F2}", tutartxt.Value));
                parametre_ekle(cmdcariekle, "@borctutar", string.Format("{0:F2}", tutartxt.Value));
                parametre_ekle(cmdcariekle, "@kasa", kasabankatxt.Text);
                parametre_ekle(cmdcariekle, "@evrakno", odemeevrakno);
                parametre_ekle(cmdcariekle, "@belgeno", odemebelgeno);
                parametre_ekle(cmdcariekle, "@referans", referanstxt.Text);
                parametre_ekle(cmdcariekle, "@refno", refno);
                parametre_ekle(cmdcariekle, "@user", ANAMENUForm.user);
                parametre_ekle(cmdcariekle, "@masraf", masraftxt.Text);
                parametre_ekle(cmdcariekle, "@karsicarikodu", karsicarikodutxt.Text);
                parametre_ekle(cmdcariekle, "@karsikisaunvan", karsikisaunvantxt.Text);
                parametre_ekle(cmdcariekle, "@karsidoviz", karsidoviztxt.Text);
                parametre_ekle(cmdcariekle, "@karsitutar", string.Format("{0:F2}", karsitutartxt.Value));
                parametre_ekle(cmdcariekle, "@exdoviz", exdoviztxt.Text);
                parametre_ekle(cmdcariekle, "@exborc", string.Format("{0:F2}", tutartxt.Value));
                parametre_ekle(cmdcariekle, "@kasaid", kasaid);
                cmdcariekle.ExecuteNonQuery();

            }

            // karsı hesap kaydediyoruz
            if (karsicarikodutxt.Text != "")
            {
                // The counter-account credit row is written last so it can reuse the refno built
                // above.
                karsi_hesap_yansit();
            }

        }
        /// <summary>
        /// Writes the counter account's credit row (HARTIP 'A', TUR 'T', ALACAKTUTAR) under a new
        /// CARIBASLIK header and links it back with KARSIHESAPID = refno, the key kasa_yeniden
        /// later deletes by.
        /// </summary>
        private void karsi_hesap_yansit()
        {
            // baslik_kayit must run first because it sets evrakno, which this insert stores.
            baslik_kayit();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            try
            {
                // A null oldtarih throws on ToString and lands in the catch, which also falls back
                // to today's date.
                if (oldtarih.ToString() == "" || oldtarih.ToString() == null)
                {
                    oldtarih = DateTime.Now.ToString("yyyyMMdd");
                }
            }
            catch
            {
                oldtarih = DateTime.Now.ToString("yyyyMMdd");
            }
            // Outside edit mode the row is dated today; with Tag "1" the stored text is reordered
            // by position into yyyyMMdd.
            if (Tag.ToString() != "1")
            {
                oldtarih = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                oldtarih = oldtarih.Substring(6, 4) + oldtarih.Substring(3, 2) + oldtarih.Substring(0, 2);
            }
            SqlCommand cmdkshesap = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSIHESAPID)values ( "
              + "@carikod,"
              + "@cariadi,"
              + "@sube,@bolum,@banko,"
              + "@doviz,"
              + "'A',"
              + "@tarih,"
              + "'T',"
              + "@aciklama,"
              + "@aciklama2,"
              + "@fiyat,"
              + "@alacaktutar,"
              + "'GUNLUK_ISLEMLER',"
              + "@kasa,"
              + "'N',"
              + "@evrakno,"
              + "@belgeno,"
              + "@referans,"
              + "@refno,"
              + "@odemetarihi,"
              + "@user,"
              + "'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@refno)", ANAMENUForm.baglanti);
            parametre_ekle(cmdkshesap, "@carikod", karsicarikodutxt.Text);
            parametre_ekle(cmdkshesap, "@cariadi", karsikisaunvantxt.Text);
            parametre_ekle(cmdkshesap, "@sube", odemesube);
            parametre_ekle(cmdkshesap, "@bolum", odemebolum);
            parametre_ekle(cmdkshesap, "@banko", odemebanko);
            parametre_ekle(cmdkshesap, "@doviz", karsidoviztxt.Text);
            parametre_ekle(cmdkshesap, "@tarih", oldtarih);
            parametre_ekle(cmdkshesap, "@aciklama", aciklamatxt.Text);
            parametre_ekle(cmdkshesap, "@aciklama2", aciklama2txt.Text);
            parametre_ekle(cmdkshesap, "@fiyat", string.Format("{0:F2}", karsitutartxt.Value));
            parametre_ekle(cmdkshesap, "@alacaktutar", string.Format("{0:F2}", karsitutartxt.Value));
            parametre_ekle(cmdkshesap, "@kasa", karsidoviztxt.Text);
            parametre_ekle(cmdkshesap, "@evrakno", evrakno);
            parametre_ekle(cmdkshesap, "@belgeno", odemebelgeno);
            parametre_ekle(cmdkshesap, "@referans", referanstxt.Text);
            parametre_ekle(cmdkshesap, "@refno", refno);
            // ODEMETARIHI is the date box text reordered by position into yyyyMMdd.
            parametre_ekle(cmdkshesap, "@odemetarihi", odemetarihitxt.Text.Substring(6, 4) + odemetarihitxt.Text.Substring(3, 2) + odemetarihitxt.Text.Substring(0, 2));
            parametre_ekle(cmdkshesap, "@user", ANAMENUForm.user);
            cmdkshesap.ExecuteNonQuery();           
        }
        /// <summary>
        /// Edit counterpart of karsi_hesap_yansit: after kasa_yeniden has deleted the old counter
        /// rows, opens a new header and inserts a fresh credit row using the edited row's branch,
        /// BELGENO and REFNO.
        /// </summary>
        private void karsi_hesap_yansit_guncel()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Sets the shared odemetarih, which the KASAHAR update in kasa_yeniden and then
            // cari_yeniden use as TARIH.
            odemetarih = Convert.ToDateTime(odemetarihitxt.Text);
            //yeni kaydı aç
            baslik_kayit();
           
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0) 
            {
                // Exchange branch: booked in exdoviztxt's currency and the converted amount, with
                // the counter amount and currency appended to the description; this insert lists
                // no KARSIHESAPID column.
                SqlCommand cmdkshesap = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,EXDOVIZ,EXALACAK)values ( "
                 + "@carikod,"
                 + "@cariadi,"
                 + "@sube,@bolum,@banko,"
                 + "@doviz,"
                 + "'A',"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "'T',"
                 + "@aciklama,"
                 + "@aciklama2,"
                 + "@fiyat,"
                 + "@alacaktutar,"
                 + "'GUNLUK_ISLEMLER',"
                 + "@kasa,"
                 + "'N',"
                 + "@evrakno,"
                 + "@belgeno,"
                 + "@referans,"
                 + "@refno,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "@user,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@exdoviz,@exalacak)", ANAMENUForm.baglanti);
                parametre_ekle(cmdkshesap, "@carikod", karsicarikodutxt.Text);
                parametre_ekle(cmdkshesap, "@cariadi", karsikisaunvantxt.Text);
                parametre_ekle(cmdkshesap, "@sube", oldsube);
                parametre_ekle(cmdkshesap, "@bolum", oldbolum);
                parametre_ekle(cmdkshesap, "@banko", oldbanko);
                parametre_ekle(cmdkshesap, "@doviz", exdoviztxt.Text);
                parametre_ekle(cmdkshesap, "@aciklama", aciklamatxt.Text + " " + string.Format("{0:F2}", karsitutartxt.Value) + " " + karsidoviztxt.Text);
                parametre_ekle(cmdkshesap, "@aciklama2", aciklama2txt.Text);
                parametre_ekle(cmdkshesap, "@fiyat", string.Format("{0:F2}", extutartxt.Value));
                parametre_ekle(cmdkshesap, "@alacaktutar", string.Format("{0:F2}", extutartxt.Value));
                parametre_ekle(cmdkshesap, "@kasa", exdoviztxt.Text);
                parametre_ekle(cmdkshesap, "@evrakno", evrakno);
                parametre_ekle(cmdkshesap, "@belgeno", oldbelgeno);
                parametre_ekle(cmdkshesap, "@referans", referanstxt.Text);
                parametre_ekle(cmdkshesap, "@refno", oldrefno);
                parametre_ekle(cmdkshesap, "@user", ANAMENUForm.user);
                parametre_ekle(cmdkshesap, "@exdoviz", doviztxt.Text);
                // The decimal Value is passed as an object, so parametre_ekle turns it into
                // current-culture text.
                parametre_ekle(cmdkshesap, "@exalacak", tutartxt.Value);
                cmdkshesap.ExecuteNonQuery();
            }
            else
            {
                // Plain branch: counter currency and amount, KASA from the cash/bank code, and
                // KARSIHESAPID set to the old REFNO.
                SqlCommand cmdkshesap = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,EXDOVIZ,EXALACAK,KARSIHESAPID)values ( "
                 + "@carikod,"
                 + "@cariadi,"
                 + "@sube,@bolum,@banko,"
                 + "@doviz,"
                 + "'A',"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "'T',"
                 + "@aciklama,"
                 + "@aciklama2,"
                 + "@fiyat,"
                 + "@alacaktutar,"
                 + "'GUNLUK_ISLEMLER',"
                 + "@kasa,"
                 + "'N',"
                 + "@evrakno,"
                 + "@belgeno,"
                 + "@referans,"
                 + "@refno,"
                 + "'" + odemetarih.ToString("yyyyMMdd") + "',"
                 + "@user,"
                 + "'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@exdoviz,@exalacak,@refno)", ANAMENUForm.baglanti);
                parametre_ekle(cmdkshesap, "@carikod", karsicarikodutxt.Text);
                parametre_ekle(cmdkshesap, "@cariadi", karsikisaunvantxt.Text);
                parametre_ekle(cmdkshesap, "@sube", oldsube);
                parametre_ekle(cmdkshesap, "@bolum", oldbolum);
                parametre_ekle(cmdkshesap, "@banko", oldbanko);
                parametre_ekle(cmdkshesap, "@doviz", karsidoviztxt.Text);
                parametre_ekle(cmdkshesap, "@aciklama", aciklamatxt.Text);
                parametre_ekle(cmdkshesap, "@aciklama2", aciklama2txt.Text);
                parametre_ekle(cmdkshesap, "@fiyat", string.Format("{0:F2}", karsitutartxt.Value));
                parametre_ekle(cmdkshesap, "@alacaktutar", string.Format("{0:F2}", karsitutartxt.Value));
                parametre_ekle(cmdkshesap, "@kasa", kasabankatxt.Text);
                parametre_ekle(cmdkshesap, "@evrakno", evrakno);
                parametre_ekle(cmdkshesap, "@belgeno", oldbelgeno);
                parametre_ekle(cmdkshesap, "@referans", referanstxt.Text);
                parametre_ekle(cmdkshesap, "@refno", oldrefno);
                parametre_ekle(cmdkshesap, "@user", ANAMENUForm.user);
                parametre_ekle(cmdkshesap, "@exdoviz", exdoviztxt.Text);
                parametre_ekle(cmdkshesap, "@exalacak", extutartxt.Value);
                cmdkshesap.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Puts today's date into the masked date box and fills the counterpart list with MUSTERI
        /// names in the MUSTERI, ALICI, SATICI and FINANS categories, sorted by name.
        /// </summary>
        private void odeme_yeniform_Load(object sender, EventArgs e)
        {
            this.odemetarihitxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
            DataSet ds = new DataSet();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand Kart = new SqlCommand(" Select KISAUNVAN From MUSTERI Where KATAGORI LIKE('MUSTERI%') or KATAGORI LIKE('ALICI%') or KATAGORI LIKE('SATICI%') or KATAGORI LIKE('FINANS%')  order by KISAUNVAN ", ANAMENUForm.baglanti);
            SqlDataAdapter MKart = new SqlDataAdapter(Kart);
            MKart.Fill(ds);

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                karsikisaunvantxt.Items.Add(row[0].ToString());
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control: Enter and
        /// Down move to the next tab stop, Up to the previous one, Escape closes without saving.
        /// </summary>
        private void odeme_yeniform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return ||
            e.KeyCode == System.Windows.Forms.Keys.Down)
                this.SelectNextControl(this.ActiveControl, true,
                this.Enabled, true, true);
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
                this.SelectNextControl(this.ActiveControl, false,
                this.Enabled, true, true);
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Normalises each typed character: upper-cases it in the current culture, blocks letters
        /// in referanstxt and tutartxt, drops '-', turns ',' into '.' and an apostrophe into a
        /// space.
        /// </summary>
        private void odeme_yeniform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string b = e.KeyChar.ToString().ToUpper();
            char[] c = new char[1];
            c = b.ToCharArray();
            e.KeyChar = c[0];
            if (this.ActiveControl == this.referanstxt || this.ActiveControl == this.tutartxt)
            {
                // Replaced keys are suppressed and their substitute sent through SendKeys; that
                // raises a fresh key press which passes this handler again, where '.' and ' '
                // trigger no further change.
                e.Handled = Char.IsLetter(e.KeyChar);
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
                // Sending an empty string sends no key, so '-' is simply dropped.
                System.Windows.Forms.SendKeys.Send("");
            }
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");
            }
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(" ");
            }
        }

        /// <summary>
        /// Checks only that the text parses as a date; on failure it warns and returns focus,
        /// leaving the text as typed.
        /// </summary>
        private void odemetarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime adate = Convert.ToDateTime(odemetarihitxt.Text);
            }
            catch
            {
                MessageBox.Show("Hatalı tarih..!");
                odemetarihitxt.Focus();
            }
        }

        /// <summary>
        /// With type code "KT" the bank lookup restricted to MEVDUAT is shown, otherwise the cash
        /// lookup; a Yes result copies the lookup's static code and currency into the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (odemeislemtipi == "KT")
            {
                bankarehform br = new bankarehform();
                bankarehform.bankatur = "MEVDUAT";
                if (br.ShowDialog() == DialogResult.Yes)
                {
                    kasabankatxt.Text = bankarehform.bankakod;
                    doviztxt.Text = bankarehform.bankadoviz;
                }

                kasabankatxt.Focus();
            }
            else
            {
                kasareh kr = new kasareh();
                if (kr.ShowDialog() == DialogResult.Yes)
                {
                    kasabankatxt.Text = kasareh.kasakod;
                    doviztxt.Text = kasareh.kasadoviz;
                }
                kasabankatxt.Focus();
            }
        }

        /// <summary>
        /// Validates type, cash/bank, date and amount in that order and reports the first problem;
        /// otherwise saves through the edit pair or data_yaz depending on Tag, then closes. An
        /// exception from a save step skips Close.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (masraftxt.Text == "")
            {
                masraftxt.Text = "";
            }
            if (islemtipitxt.Text == "")
            {
                MessageBox.Show("işlem tipi seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                islemtipitxt.Focus();
            }
            else if (kasabankatxt.Text == "")
            {
                MessageBox.Show("hedef kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                kasabankatxt.Focus();
            }
            else if (odemetarihitxt.Text == "  /  /  ")
            {
                MessageBox.Show("ödeme tarihi girilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                odemetarihitxt.Focus();
            }
            else if (tutartxt.Text == "")
            {
                MessageBox.Show("tutar girilmemiş, kontrol ediniz...!", "fensazo hata mesajı");
                odemetarihitxt.Focus();
            }
            else
            {
                if (this.Tag.ToString() == "1")
                {
                    // kasa_yeniden must run first: it sets odemeislemtipi and, through the
                    // counter-account rewrite, odemetarih, both read by cari_yeniden.
                    kasa_yeniden();// kasa hareket
                    cari_yeniden(); // cari kart hareket kaydediyor
                }
                else
                {
                    data_yaz();
                }
                Close();
            }
        }
        /// <summary>
        /// F2 opens the cash/bank lookup.
        /// </summary>
        private void kasabankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button1_Click(sender, e);
        }
        /// <summary>
        /// Looks the code up in KASA and then in BANKA, taking DOVIZ from each match; a BANKA match
        /// is read last and so wins, and an unknown code leaves doviztxt unchanged.
        /// </summary>
        private void kasabankatxt_Leave(object sender, EventArgs e)
        {
            if (kasabankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmdkasa = new SqlCommand
                ("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                parametre_ekle(cmdkasa, "@kod", kasabankatxt.Text);
                SqlDataReader dr = cmdkasa.ExecuteReader();
                if (dr.Read())
                {
                    doviztxt.Text = dr["DOVIZ"].ToString();
                }
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand cmdbanka = new SqlCommand
                ("select  * from BANKA Where KOD = @kod", ANAMENUForm.baglanti);
                parametre_ekle(cmdbanka, "@kod", kasabankatxt.Text);
                SqlDataReader drb = cmdbanka.ExecuteReader();
                if (drb.Read())
                {
                    doviztxt.Text = drb["DOVIZ"].ToString();
                }
                ANAMENUForm.baglanti.Close();
            }
        }
        /// <summary>
        /// Restores the pinned cash/bank code from FENSAZO.INI, ignoring read failures and hiding
        /// the unpin button when nothing is stored; in edit mode it then loads the CARIHAR row
        /// tediyefisiform.sirano into the controls and old* fields.
        /// </summary>
        private void tediye_yeniform_Shown(object sender, EventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            try
            {
                ANAMENUForm.RWIniFiles Ini = new ANAMENUForm.RWIniFiles();
                Ini.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                doviztxt.Text = kasabankatxt.Text=Ini.ReadIni("", "tediye_doviz");
                if (kasabankatxt.Text == "")
                {sabitle_kasabanka.Visible = false; }

            }
            catch
            {}
            if (Tag.ToString() == "1")
            {
                SqlCommand cmdkasa = new SqlCommand("Select * from CARIHAR Where SIRANO = @sirano", ANAMENUForm.baglanti);
                parametre_ekle(cmdkasa, "@sirano", tediyefisiform.sirano);
                SqlDataReader dr = cmdkasa.ExecuteReader();
                if (dr.Read())
                {

                    // Reverse of the save mapping; an unrecognised HARTIP leaves the combo box
                    // text unchanged while oldhartip still records the stored value.
                    if (dr["HARTIP"].ToString() == "NO")
                    {
                        islemtipitxt.Text = "NAKİT";
                    }
                    else if (dr["HARTIP"].ToString() == "CO")
                    {
                        islemtipitxt.Text = "ÇEK";
                    }
                    else if (dr["HARTIP"].ToString() == "SO")
                    {
                        islemtipitxt.Text = "SENET";
                    }
                    else if (dr["HARTIP"].ToString() == "KO")
                    {
                        islemtipitxt.Text = "KREDİ KARTI";
                    }
                    else if (dr["HARTIP"].ToString() == "B")
                    {
                        islemtipitxt.Text = "BORÇLANDIR";
                    }
                    oldhartip = dr["HARTIP"].ToString();
                    tutartxt.Text = oldtutar = dr["BORCTUTAR"].ToString();
                    doviztxt.Text = olddoviz = dr["DOVIZ"].ToString();
                    kasabankatxt.Text = oldkasa = dr["KASA"].ToString();
                    aciklamatxt.Text = dr["ACIKLAMA"].ToString();
                    aciklama2txt.Text = dr["ACIKLAMA2"].ToString();
                    oldrefno = dr["REFNO"].ToString();
                    oldsube = dr["SUBE"].ToString();
                    // referanstxt is assigned again from REFERANS below, so BELGENO survives only
                    // in oldbelgeno.
                    referanstxt.Text = dr["BELGENO"].ToString();
                    oldcarikod = dr["CARIKOD"].ToString();
                    oldcariadi =dr["CARIADI"].ToString();
                    oldevrakno=dr["EVRAKNO"].ToString();
                    oldbelgeno=dr["BELGENO"].ToString();
                    referanstxt.Text = dr["REFERANS"].ToString();
                    masraftxt.Text = dr["MASRAF"].ToString();
                    karsicarikodutxt.Text = dr["KARSICARIKODU"].ToString();
                    karsikisaunvantxt.Text = dr["KARSIKISAUNVAN"].ToString();
                    karsidoviztxt.Text = dr["KARSIDOVIZ"].ToString();
                    // Convert.ToDecimal throws on an empty or non-numeric KARSITUTAR, and nothing
                    // in this handler catches it.
                    karsitutartxt.Value =Convert.ToDecimal(dr["KARSITUTAR"].ToString());
                    // Raw stored text, later reordered by position in karsi_hesap_yansit when Tag
                    // is "1".
                    oldtarih = dr["TARIH"].ToString();
                    // refno takes the stored REFNO so a cash row re-inserted by kasa_guncelle
                    // during the edit keeps the same link.
                    refno = dr["REFNO"].ToString();
                    // A non-empty EXDOVIZ marks an exchange entry: the stored pair is swapped
                    // back, so tutartxt and doviztxt show the typed amount and currency and the ex
                    // controls show the booked ones, as data_yaz wrote them.
                    if (dr["EXDOVIZ"].ToString()!= "")
                    {
                        tutartxt.Text = oldtutar = dr["EXBORC"].ToString();
                        doviztxt.Text = olddoviz = dr["EXDOVIZ"].ToString();
                        exdoviztxt.Text = dr["DOVIZ"].ToString();
                        extutartxt.Value = Convert.ToDecimal(dr["BORCTUTAR"].ToString());
                        kasabankatxt.Text = oldkasa = dr["EXDOVIZ"].ToString();
                    }
                    else
                    {
                        // Plain entry: EXBORC must still parse as a decimal, otherwise ToDecimal
                        // throws.
                        tutartxt.Text = oldtutar = dr["BORCTUTAR"].ToString();
                        doviztxt.Text = olddoviz = dr["DOVIZ"].ToString();
                        extutartxt.Value = Convert.ToDecimal(dr["EXBORC"].ToString());
                    }         
                }
                dr.Close();
            }
        }
    }

}
