/*
 * Records an outgoing bank transfer in this Windows Forms dialog. On save, button3_Click_1 checks
 * the required boxes and then branches on the form's Tag. With "0" it inserts a BANKAHAR row
 * through data_yaz, plus a second BANKAHAR row for a nonzero fee. With "1" it rewrites the
 * existing rows through data_guncelle. When an account code is filled in, it then writes
 * CARIBASLIK and CARIHAR entries through baslik_kayit and cari_data_yaz. Those later steps depend
 * on state the earlier ones leave in bankaid, kasarefno and evraknotxt, so the call order matters.
 * Leave handlers look up typed codes, and F2 or the small buttons open picker dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows;
using MessageBox = System.Windows.Forms.MessageBox;



namespace FENSAZO
{
    /// <summary>
    /// Every database call goes through the static ANAMENUForm.baglanti connection. Each handler
    /// closes and reopens it before running its own command.
    /// </summary>
    public class banka_giden_havale : Form
    {

       /// <summary>
       /// Holds the FISNO of the bank row this form writes or edits. It is static, so its value
       /// outlives the form instance. data_yaz sets it from the inserted row. In edit mode nothing
       /// on this form assigns it, so it must already hold the FISNO of the record being edited
       /// before Save is pressed.
       /// </summary>
       public static int bankaid;

        /// <summary>
        /// REFERANS number built by cari_data_yaz for the account-side entry. It is stored in
        /// CARIHAR.REFNO.
        /// </summary>
        string refno = "";
        /// <summary>
        /// Reference number of the bank-side entry. data_yaz generates it, and data_guncelle reads
        /// it back from BANKAHAR. cari_data_yaz copies it into CARIHAR.BELGENO and
        /// CARIHAR.REFERANS, which ties the two ledgers together.
        /// </summary>
        string kasarefno = "";

        /// <summary>
        /// EVRAKNO of the CARIBASLIK header that baslik_kayit writes, later stored on the CARIHAR
        /// row. In edit mode baslik_kayit is not called, so this keeps whatever value it already
        /// had, 0 on a fresh form.
        /// </summary>
        int evraknotxt = 0;
        private Label bankalbl;
        public Button bankasec;
        public Label label3;
        public TextBox bankatxt;
        private Label cariadilbl;
        public Label masraflbl;
        public Button button5;
        public TextBox masraftxt;
        public Label label9;
        public Button hesapsec;
        public Label label8;
        public TextBox carikodutxt;
        public Button button4;
        public TextBox subetxt;
        public Label label4;
        public Label label1;
        public MaskedTextBox tarihtxt;
        public TextBox doviztxt;
        public Button button1;
        public TextBox kasatxt;
        public Label label2;
        public Label label12;
        public TextBox aciklamatxt;
        public Label label5;
        private Button button2;
        private Button button3;
        public Label label6;
        private Label label7;
        /// <summary>
        /// Fee amount. A value above zero makes the save path write or keep a separate BANKAHAR fee
        /// row. Zero in edit mode removes that row.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit tutarmasraftxt;
        public DevExpress.XtraEditors.CalcEdit extutartxt;
        /// <summary>
        /// Optional second currency. When both this and extutartxt are set, the CARIHAR row is
        /// written in this currency instead of the bank currency.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
        public DevExpress.XtraEditors.CalcEdit tutartxt;
        public Label label10;
        public TextBox masraf2txt;
        public Button button6;
        public Label masraf2lbl;
        /// <summary>
        /// Shows the account's short name found by carikodutxt_Leave. Its text is saved as
        /// KISAUNVAN and CARIADI.
        /// </summary>
        public Label cariadilbltxt;
        private System.ComponentModel.IContainer components = null;

        public banka_giden_havale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inserts the CARIBASLIK header for the account entry and captures the generated EVRAKNO
        /// for cari_data_yaz. It must run before cari_data_yaz in the new-record path. Otherwise
        /// the CARIHAR row would carry the old evraknotxt value.
        /// </summary>
        private void baslik_kayit()
        {

            try
            {

                SqlCommand CMD = new SqlCommand();
                CMD.CommandType = System.Data.CommandType.Text;
                CMD.Connection = ANAMENUForm.baglanti;

                // Closing and reopening the shared connection lets this command run even if an
                // earlier handler left a data reader open on it.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string dong = tarihtxt.Text;
                // Reorders the masked date text by character position. Positions 6–9 hold the
                // year, 3–4 the month and 0–1 the day, so a "dd/MM/yyyy" entry becomes "yyyyMMdd".
                // This relies on the mask keeping every part two or four digits wide.
                dong = dong.Substring(6, 4) + dong.Substring(3, 2) + dong.Substring(0, 2);
                CMD.CommandText = "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@kod,@kisaunvan,'" + dong + "','" + System.DateTime.Now.ToShortTimeString() + "','O',@sube)";
                CMD.Parameters.AddWithValue("@kod", carikodutxt.Text);
                CMD.Parameters.AddWithValue("@kisaunvan", cariadilbltxt.Text);
                CMD.Parameters.AddWithValue("@sube", subetxt.Text);

                SqlDataReader evrakn = CMD.ExecuteReader();
                if (evrakn.Read())
                {
                    // The insert returns the EVRAKNO of the header it has just written. Int16
                    // parsing throws above 32767, and that, like any other failure here, lands in
                    // the catch below.
                    evraknotxt = Convert.ToInt16(evrakn["EVRAKNO"].ToString());
                }

            }
            catch
            {
                // Any failure in the insert, the read or the conversion leaves evraknotxt at 1,
                // and the save continues.
                evraknotxt = 1;

            }
        }

        /// <summary>
        /// Creates a new REFERANS entry, then writes one CARIHAR row for the selected account. It
        /// reads bankaid and kasarefno, so data_yaz or data_guncelle must have run first. It reads
        /// evraknotxt, so in the new-record path baslik_kayit must have run too.
        /// </summary>
        private void cari_data_yaz()
        {
            ANAMENUForm.baglanti.Close();

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            // The reference starts with today's date as six digits (yyMMdd), and the daily
            // sequence number is appended below.
            refno = (System.DateTime.Now).Date.ToString("yyMMdd");

            // COUNT(*) returns an int, which is why the cast below works. Adding one gives the
            // next sequence for today. With 4 rows already dated today, fisnot is 5 and refno ends
            // in "5". With 12 rows it ends in "13", so the length of the reference varies.
            SqlCommand refnot = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            Int32 fisnot = (int)refnot.ExecuteScalar();

            refno += fisnot.ToString();

            // Reuses the counting command with new text. It had no parameters, so @userid is the
            // only one bound when the insert runs.
            SqlCommand KOMUT2 = refnot;
            KOMUT2.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + refno + "','" + fisnot.ToString() + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
            KOMUT2.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            refnot.ExecuteNonQuery();

            

            // Picks the currency to record. When an exchange currency is chosen and its converted
            // amount is positive, the row uses exdoviztxt and extutartxt. Otherwise it uses the
            // bank's own currency and tutartxt.
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                // Here the amount goes into both FIYAT and BORCTUTAR, fixed to two decimals. KASA
                // takes the exchange currency code rather than the cash-box code. TARIH and
                // ODEMETARIHI both use the reordered form date.
                SqlCommand KOMUT = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BANKAID)values ( @carikod,@cariadi,@sube,'ANA','ANA',@doviz,'NO','" + tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2) + "','O',@aciklama,@aciklama2,'" + extutartxt.Value.ToString("F2") + "','" + extutartxt.Value.ToString("F2") + "','KASA İŞLEMLERİ',@kasa,'N','" + evraknotxt.ToString() + "','" + kasarefno + "','" + kasarefno + "','" + refno + "','" + tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2) + "',@firstuser,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','" + bankaid.ToString() + "')", ANAMENUForm.baglanti);
                KOMUT.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                KOMUT.Parameters.AddWithValue("@cariadi", cariadilbltxt.Text);
                KOMUT.Parameters.AddWithValue("@sube", subetxt.Text);
                KOMUT.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                KOMUT.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                // ACIKLAMA2 combines the bank name label with the bank currency in parentheses,
                // for example "NAME (USD)". This holds in both branches.
                KOMUT.Parameters.AddWithValue("@aciklama2", bankalbl.Text + " (" + doviztxt.Text + ")");
                KOMUT.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                KOMUT.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                KOMUT.ExecuteNonQuery();
            }
            else
            {

                SqlCommand KOMUT = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BANKAID)values ( @carikod,@cariadi,@sube,'ANA','ANA',@doviz,'NO','" + tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2) + "','O',@aciklama,@aciklama2,'" + Convert.ToDouble(tutartxt.Text).ToString() + "','" + Convert.ToDouble(tutartxt.Text).ToString() + "','KASA İŞLEMLERİ',@kasa,'N','" + evraknotxt.ToString() + "','" + kasarefno + "','" + kasarefno + "','" + refno + "','" + tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2) + "',@firstuser,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','" + bankaid.ToString() + "')", ANAMENUForm.baglanti);
                KOMUT.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                KOMUT.Parameters.AddWithValue("@cariadi", cariadilbltxt.Text);
                KOMUT.Parameters.AddWithValue("@sube", subetxt.Text);
                KOMUT.Parameters.AddWithValue("@doviz", doviztxt.Text);
                KOMUT.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                KOMUT.Parameters.AddWithValue("@aciklama2", bankalbl.Text + " (" + doviztxt.Text + ")");
                KOMUT.Parameters.AddWithValue("@kasa", kasatxt.Text);
                KOMUT.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                KOMUT.ExecuteNonQuery();
                
            }
        }

        /// <summary>
        /// Edit path. It rewrites the bank row identified by bankaid, reloads kasarefno from it,
        /// and brings the linked fee row in line with the current fee amount. It then removes the
        /// account rows linked to bankaid, so that cari_data_yaz can write a fresh one afterwards.
        /// </summary>
        private void data_guncelle()
        {

            ANAMENUForm.baglanti.Close();

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            SqlCommand KOMUT = new SqlCommand("UPDATE BANKAHAR  SET CARIKOD=@carikod" +
                         ",CARIADI=@cariadi" +
                         ",ACIKLAMA=@aciklama" +
                         ",KASA=@kasa" +
                         ",DOVIZ=@doviz" +
                         ",BORC='" + tutartxt.Value.ToString("F2") +
                         "',TARIH='" + Convert.ToDateTime(tarihtxt.Text).ToString("yyyyMMdd") +
                         "',SUBE=@sube" +
                         ",BANKA=@banka" +
                         ",MASRAF=@masraf" +
                         ",EXDOVIZ=@exdoviz" +
                         ",EXTUTAR='" + extutartxt.Value.ToString("F2") +
                         "',MASRAF2=@masraf2" +
                         ",TUTARMASRAF='" + tutarmasraftxt.Value.ToString("F2") +
                         "',LASTDATE='" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") +
                         "',LASTUSER=@lastuser" +
                         " Where FISNO='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
            KOMUT.Parameters.AddWithValue("@carikod", carikodutxt.Text);
            KOMUT.Parameters.AddWithValue("@cariadi", cariadilbltxt.Text);
            KOMUT.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            KOMUT.Parameters.AddWithValue("@kasa", kasatxt.Text);
            KOMUT.Parameters.AddWithValue("@doviz", doviztxt.Text);
            KOMUT.Parameters.AddWithValue("@sube", subetxt.Text);
            KOMUT.Parameters.AddWithValue("@banka", bankatxt.Text);
            KOMUT.Parameters.AddWithValue("@masraf", masraftxt.Text);
            KOMUT.Parameters.AddWithValue("@exdoviz", exdoviztxt.Text);
            KOMUT.Parameters.AddWithValue("@masraf2", masraf2txt.Text);
            KOMUT.Parameters.AddWithValue("@lastuser", ANAMENUForm.user ?? "");
            KOMUT.ExecuteNonQuery();


            // Reads the existing bank reference so the CARIHAR row written next keeps the same
            // BELGENO and REFERANS. If no row matches, ExecuteScalar yields null, and
            // Convert.ToString turns that into an empty string.
            SqlCommand refbak = new SqlCommand("Select REFNO from BANKAHAR Where FISNO=@fisno", ANAMENUForm.baglanti);
            refbak.Parameters.AddWithValue("@fisno", bankaid);
            kasarefno = Convert.ToString(refbak.ExecuteScalar());

            // Counts fee rows, which point back to the main row through MASRAFID equal to its
            // FISNO.
            SqlCommand kontrol = new SqlCommand("Select COUNT(*) from BANKAHAR Where MASRAFID ='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
            Int32 kont = (int)kontrol.ExecuteScalar();

            // Four cases follow. No fee row and a positive fee inserts one. An existing fee row
            // and a positive fee updates it. An existing fee row and a zero fee deletes it. No fee
            // row and a zero fee does nothing.
            if (kont == 0 && tutarmasraftxt.Value > 0)
            {
                if (tutarmasraftxt.Value > 0)
                {
                    // Reuses the counting command. The fee row gets ALACAK 0, the fee as BORC,
                    // ISLEMID '9' and MASRAFID set to bankaid, which is how the count above finds
                    // it later. Its MASRAF code comes from masraf2txt.
                    SqlCommand KOMUT3 = kontrol;
                    KOMUT3.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,MASRAF,EXDOVIZ,EXTUTAR,MASRAFID,ISLEMID)values ( @aciklama,@kasa,@doviz,'0'," + tutarmasraftxt.Value + ",'TEDİYE','N','" + Convert.ToDateTime(tarihtxt.Text).ToString("yyyyMMdd") + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "',@sube,'" + kasarefno + "',@banka,@masraf,'','0','" + bankaid.ToString() + "','9')";
                    KOMUT3.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    KOMUT3.Parameters.AddWithValue("@kasa", kasatxt.Text);
                    KOMUT3.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    KOMUT3.Parameters.AddWithValue("@sube", subetxt.Text);
                    KOMUT3.Parameters.AddWithValue("@banka", bankatxt.Text);
                    KOMUT3.Parameters.AddWithValue("@masraf", masraf2txt.Text);



                    kontrol.ExecuteNonQuery();
                }

            }
            else if (kont > 0 && tutarmasraftxt.Value > 0)
            {
                SqlCommand KOMUT4 = new SqlCommand("UPDATE BANKAHAR  SET KASA=@kasa" +
                      ",ACIKLAMA=@aciklama" +
                      ",DOVIZ=@doviz" +
                      ",BORC='" + tutarmasraftxt.Value.ToString("F2") +
                      "',TARIH='" + Convert.ToDateTime(tarihtxt.Text).ToString("yyyyMMdd") +
                      "',SUBE=@sube" +
                      ",BANKA=@banka" +
                      ",MASRAF=@masraf" +
                      ",LASTDATE='" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") +
                      "',LASTUSER=@lastuser" +
                      " Where MASRAFID='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
                KOMUT4.Parameters.AddWithValue("@kasa", kasatxt.Text);
                KOMUT4.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                KOMUT4.Parameters.AddWithValue("@doviz", doviztxt.Text);
                KOMUT4.Parameters.AddWithValue("@sube", subetxt.Text);
                KOMUT4.Parameters.AddWithValue("@banka", bankatxt.Text);
                KOMUT4.Parameters.AddWithValue("@masraf", masraf2txt.Text);
                KOMUT4.Parameters.AddWithValue("@lastuser", ANAMENUForm.user ?? "");
                KOMUT4.ExecuteNonQuery();
            }
            else if (kont > 0 && tutarmasraftxt.Value == 0)
            {
                SqlCommand KOMUT5 = new SqlCommand("Delete BANKAHAR   Where MASRAFID='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
                KOMUT5.ExecuteNonQuery();

            }


            // Removes every CARIHAR row tied to this bank row. The Save handler writes a new one
            // only when an account code is present, so clearing the code here leaves no account
            // row at all.
            SqlCommand KOMUT2 = new SqlCommand("Delete CARIHAR   Where BANKAID='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
            KOMUT2.ExecuteNonQuery();

            this.Close();
        }

        /// <summary>
        /// New-record path. It creates a REFERANS entry, inserts the main BANKAHAR row and stores
        /// its FISNO in bankaid. When a fee is entered, it adds a second BANKAHAR row linked to the
        /// first. bankaid and kasarefno are left set for cari_data_yaz.
        /// </summary>
        private void data_yaz()
        {
            // Written as ALACAK on both inserted rows, so the credit side is 0 and the amount goes
            // to BORC.
            double fiyat = 0;

            ANAMENUForm.baglanti.Close();

            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            // Builds kasarefno the same way cari_data_yaz builds refno: yyMMdd plus today's
            // REFERANS count plus one. Here it is written with the bank-movement department text.
            kasarefno = (System.DateTime.Now).Date.ToString("yyMMdd");
            SqlCommand refnot = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            Int32 fisnot = (int)refnot.ExecuteScalar();

            kasarefno += fisnot.ToString();

            SqlCommand KOMUT4 = refnot;
            KOMUT4.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + kasarefno + "','" + fisnot.ToString() + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "','BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
            KOMUT4.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            refnot.ExecuteNonQuery();

            SqlCommand KOMUT = new SqlCommand("INSERT INTO BANKAHAR(CARIKOD,CARIADI,ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,MASRAF,EXDOVIZ,EXTUTAR,MASRAFID,ISLEMID,MASRAF2,TUTARMASRAF) OUTPUT INSERTED.FISNO values ( @carikod,@cariadi,@aciklama,@kasa,@doviz," + fiyat.ToString() + "," + Convert.ToDouble(string.Format("{0:N3}", tutartxt.Text)) + ",'TEDİYE','N','" + Convert.ToDateTime(tarihtxt.Text).ToString("yyyyMMdd") + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "',@sube,'" + kasarefno + "',@banka,@masraf,@exdoviz,'" + extutartxt.Value.ToString() + "','','1',@masraf2,'" + tutarmasraftxt.Value.ToString() + "')", ANAMENUForm.baglanti);
            KOMUT.Parameters.AddWithValue("@carikod", carikodutxt.Text);
            KOMUT.Parameters.AddWithValue("@cariadi", cariadilbltxt.Text);
            KOMUT.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            KOMUT.Parameters.AddWithValue("@kasa", kasatxt.Text);
            KOMUT.Parameters.AddWithValue("@doviz", doviztxt.Text);
            KOMUT.Parameters.AddWithValue("@sube", subetxt.Text);
            KOMUT.Parameters.AddWithValue("@banka", bankatxt.Text);
            KOMUT.Parameters.AddWithValue("@masraf", masraftxt.Text);
            KOMUT.Parameters.AddWithValue("@exdoviz", exdoviztxt.Text);
            KOMUT.Parameters.AddWithValue("@masraf2", masraf2txt.Text);

            // The insert returns the FISNO of the row it has just written. The cast requires
            // FISNO to come back as an int.
            bankaid = (int)KOMUT.ExecuteScalar();

            // The fee row is inserted only after bankaid is known, because its MASRAFID must carry
            // the main row's FISNO. It shares kasarefno with the main row.
            if (tutarmasraftxt.Value > 0)
            {
                SqlCommand KOMUT2 = new SqlCommand("INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,ALACAK,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,MASRAF,EXDOVIZ,EXTUTAR,MASRAFID,ISLEMID)values ( @aciklama,@kasa,@doviz," + fiyat.ToString() + "," + Convert.ToDouble(string.Format("{0:N3}", tutarmasraftxt.Text)) + ",'TEDİYE','N','" + Convert.ToDateTime(tarihtxt.Text).ToString("yyyyMMdd") + "','" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "',@sube,'" + kasarefno + "',@banka,@masraf,'','0','" + bankaid.ToString() + "','9')", ANAMENUForm.baglanti);
                KOMUT2.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                KOMUT2.Parameters.AddWithValue("@kasa", kasatxt.Text);
                KOMUT2.Parameters.AddWithValue("@doviz", doviztxt.Text);
                KOMUT2.Parameters.AddWithValue("@sube", subetxt.Text);
                KOMUT2.Parameters.AddWithValue("@banka", bankatxt.Text);
                KOMUT2.Parameters.AddWithValue("@masraf", masraf2txt.Text);
                KOMUT2.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Rejects a date the current culture cannot parse. It shows a message and returns focus to
        /// the date box.
        /// </summary>
        private void TARIHTXT_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime gecersiztarih = Convert.ToDateTime(tarihtxt.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Girdiğiniz tarih  hatalı");
                tarihtxt.Focus();
                return;
            }
        }

        /// <summary>
        /// Tag comes from the designer as "0", which selects new-record mode. Any other value skips
        /// the default date.
        /// </summary>
        private void banka_giden_havale_Load(object sender, EventArgs e)
        {
            // Writes today's date as "ddMMyyyy" digits. The mask inserts the separators, giving
            // the dd/MM/yyyy layout that the save code slices.
            if (this.Tag.ToString() != "1")
                this.tarihtxt.Text = System.DateTime.Now.Date.ToString("ddMMyyyy");

            // For an edit (Tag "1"), the Leave handlers are run once so their lookups fill the
            // description labels from the codes already placed in the boxes.
            if (this.Tag == "1")
            {

                bankatxt_Leave(sender, e);
                masraf2txt_Leave(sender, e);
                masraftxt_Leave(sender, e);
                kasatxt_Leave(sender, e);
                carikodutxt_Leave(sender, e);

            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control.
        /// </summary>
        private void banka_giden_havale_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter or Down moves focus forward through the tab order and wraps at the end. Up
            // moves focus backward. The third argument passes this.Enabled as tabStopOnly.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Uppercases every character typed anywhere on the form. A comma is swallowed and replaced
        /// with a period sent as a new keystroke. The period is not a comma, so it passes through
        /// this handler unchanged.
        /// </summary>
        private void banka_giden_havale_KeyPress(object sender, KeyPressEventArgs e)
        {
            string kucuk_buyuk = e.KeyChar.ToString().ToUpper();
            char[] harfler = kucuk_buyuk.ToCharArray();
            e.KeyChar = harfler[0];

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send(".");

            }
        }

        /// <summary>
        /// Looks up the bank code among rows whose TUR is 'MEVDUAT' and shows the bank name. When
        /// no row matches, it shows the not-found message and returns focus to the box. The bank
        /// name label keeps its previous text in that case.
        /// </summary>
        private void bankatxt_Leave(object sender, EventArgs e)
        {
            if (bankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand banka_bak = new SqlCommand("select  * from banka Where KOD = @kod and TUR='MEVDUAT'", ANAMENUForm.baglanti);
                banka_bak.Parameters.AddWithValue("@kod", bankatxt.Text);
                SqlDataReader bank = banka_bak.ExecuteReader();
                if (bank.Read())
                {

                    bankalbl.Text = bank["BANKA"].ToString();

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ANAMENUForm.kayityokmesaji);
                    bankatxt.Focus();
                    return;

                }
                bank.Close();
            }
        }

        private void bankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                bankasec_Click(sender, e);

            }
        }

        /// <summary>
        /// Opens the bank picker, limited to 'MEVDUAT' banks. On a Yes result it copies name, code
        /// and currency. This sets doviztxt, as the cash-box picker does, so whichever was used
        /// last decides the currency.
        /// </summary>
        private void bankasec_Click(object sender, EventArgs e)
        {
            bankarehform hesap_ref = new bankarehform();
            bankarehform.bankatur = "MEVDUAT";
            if (hesap_ref.ShowDialog() == DialogResult.Yes)
            {
                bankalbl.Text = bankarehform.bankabanka;
                bankatxt.Text = bankarehform.bankakod;
                doviztxt.Text = bankarehform.bankadoviz;
               

            }
            this.bankatxt.Focus();
        }

        /// <summary>
        /// Fills the account name from MUSTERI.KISAUNVAN. When the code is not found, the label
        /// keeps its previous name and no message is shown.
        /// </summary>
        private void carikodutxt_Leave(object sender, EventArgs e)
        {
            if (carikodutxt.Text != "")
            {

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand cari_bak = new SqlCommand("select  * from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
                cari_bak.Parameters.AddWithValue("@carikodu", carikodutxt.Text);
                SqlDataReader car = cari_bak.ExecuteReader();
                if (car.Read())
                {

                    cariadilbltxt.Text = car["KISAUNVAN"].ToString();

                }

            }
        }

        private void carikodutxt_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Sets only the account code. The name is looked up when focus later leaves carikodutxt.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh hesap_ref = new musteri_reh();
            if (hesap_ref.ShowDialog() == DialogResult.Yes)
            {
                carikodutxt.Text = musteri_reh.musterihesapno;
            }
            this.carikodutxt.Focus();
        }

        /// <summary>
        /// Checks that the typed cash box exists with the same currency as doviztxt. On a mismatch
        /// it warns and refocuses. An unknown code passes silently.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            if (kasatxt.Text != "")
            {

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                SqlCommand cari_bak = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                cari_bak.Parameters.AddWithValue("@kod", kasatxt.Text);
                SqlDataReader car = cari_bak.ExecuteReader();
                if (car.Read())
                {

                    if (car["DOVIZ"].ToString() != doviztxt.Text)
                    {
                        System.Windows.Forms.MessageBox.Show("uygun kasa seçilmemiş, kontrol ediniz..");
                        kasatxt.Focus();
                    }

                }

            }
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                button1_Click(sender, e);
            }

        }

        /// <summary>
        /// The cash-box picker sets both the code and the currency box, which is read-only and
        /// cannot otherwise be typed into.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh rfrns = new kasareh();
            if (rfrns.ShowDialog() == DialogResult.Yes)
            {
                this.kasatxt.Text = kasareh.kasakod;
                this.doviztxt.Text = kasareh.kasadoviz;
            }
            this.kasatxt.Focus();
        }

        /// <summary>
        /// Looks up the expense code in KASATIP. When found, it rewrites the box with the stored
        /// KOD and shows its description. When not found, it clears the description and refocuses
        /// the box.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand masraf = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                masraf.Parameters.AddWithValue("@kod", masraftxt.Text);
                SqlDataReader masf = masraf.ExecuteReader();
                if (masf.Read())
                {

                    masraftxt.Text = masf["KOD"].ToString();
                    masraflbl.Text = masf["ACIKLAMA"].ToString();


                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    masraflbl.Text = "";
                    masraftxt.Focus();
                }
            }
        }

        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
                button5_Click(sender, e);
        }

        /// <summary>
        /// Opens the account-plan picker. An empty returned code leaves the current expense code
        /// untouched.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            hesapreh rfrns = new hesapreh();
            if (rfrns.ShowDialog() == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    this.masraftxt.Text = hesapreh.akod;
                }
            }
            this.masraftxt.Focus();
        }

        /// <summary>
        /// Only checks that the branch code exists in SUBE. When it is missing, a message is shown
        /// and focus returns to the box.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (subetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sube = new SqlCommand("select  * from SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                sube.Parameters.AddWithValue("@kod", subetxt.Text);
                SqlDataReader sb = sube.ExecuteReader();
                if (!sb.Read())
                {
                    System.Windows.Forms.MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    subetxt.Focus();
                }
            }
        }

        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            suberehber rfrns = new suberehber();
            if (rfrns.ShowDialog() == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }

        }

        /// <summary>
        /// Converts tutartxt from the bank currency into the exchange currency, using the latest
        /// row of the KURLAR rate table. Any failure, including a missing column or unparsable
        /// text, is swallowed and leaves extutartxt as it was.
        /// </summary>
        private void ex_orijinal()
        {
            try
            {
                if (doviztxt.Text != "")
                {
                    double fiyat = 0;
                    double param = 0;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    string doviz = doviztxt.Text;
                    string dov = exdoviztxt.Text.Trim();
                    string kurtipi = "DS_";
                    // ANAMENUForm.kurtipi chooses the rate column prefix. "0" gives DA_, "2" gives
                    // EA_ and "3" gives ES_. "1" and every other value give DS_.
                    if (ANAMENUForm.kurtipi == "0")
                    {
                        kurtipi = "DA_";
                    }
                    else if (ANAMENUForm.kurtipi == "1")
                    {
                        kurtipi = "DS_";
                    }
                    else if (ANAMENUForm.kurtipi == "2")
                    {
                        kurtipi = "EA_";
                    }
                    else if (ANAMENUForm.kurtipi == "3")
                    {
                        kurtipi = "ES_";
                    }
                    else
                    {
                        kurtipi = "DS_";
                    }
                    // The code "HAS" maps to the ONS_GOLD column. Every other code becomes prefix
                    // plus code, so kurtipi "1" with USD and EUR reads the columns DS_USD and
                    // DS_EUR.
                    if (doviz == "HAS")
                    {
                        doviz = "ONS_GOLD";
                    }
                    else
                    {
                        doviz = kurtipi + doviz;
                    }
                    if (dov == "HAS")
                    {
                        dov = "ONS_GOLD";
                    }
                    else
                    {
                        dov = kurtipi + dov;
                    }

                    // The column names are taken from the two currency boxes. TOP 1 ordered by
                    // TARIH descending returns the most recent rates.
                    SqlCommand komut1 = new SqlCommand("Select TOP 1 " + doviz + "," + dov + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader kurlar = komut1.ExecuteReader();
                    if (kurlar.Read())
                    {
                        if (doviztxt.Text == "HAS")
                        {
                            // For HAS, the ONS_GOLD value is divided by 31.1 and multiplied by
                            // ANAMENUForm.USD. An ONS_GOLD value of 311 with USD at 30 gives 311 /
                            // 31.1 * 30 = 300.
                            fiyat = Convert.ToDouble(kurlar[0].ToString()) / 31.1 * ANAMENUForm.USD;

                        }
                        else
                        {
                            fiyat = Convert.ToDouble(kurlar[0].ToString());
                        }

                        if (exdoviztxt.Text.Trim() == "HAS")
                        {
                            param = Convert.ToDouble(kurlar[1].ToString()) / 31.1 * ANAMENUForm.USD;

                        }
                        else
                        {
                            param = Convert.ToDouble(kurlar[1].ToString());
                        }
                    }
                    kurlar.Close();
                    double tops = Convert.ToDouble(tutartxt.Text);

                    // Converts through the two rates. An amount of 100, a bank-currency rate of 30
                    // and an exchange rate of 32 gives 100 * 30 / 32 = 93.75. If no rate row is
                    // read, both rates stay 0.
                    extutartxt.EditValue = (tops * fiyat) / param;

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Recalculates the exchange amount whenever focus leaves a non-empty exchange-currency
        /// box.
        /// </summary>
        private void exdoviztxt_Leave(object sender, EventArgs e)
        {
            if (exdoviztxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand dovizbak = new SqlCommand("Select COUNT(*) from DOVCINS Where KOD=@kod", ANAMENUForm.baglanti);
                dovizbak.Parameters.AddWithValue("@kod", exdoviztxt.Text.Trim());
                Int32 doviz = (int)dovizbak.ExecuteScalar();
                try
                {
                    ex_orijinal();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same picker as button5, but it fills the second expense code, masraf2txt. That code is
        /// saved as MASRAF on the fee row.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            hesapreh rfrns = new hesapreh();
            if (rfrns.ShowDialog() == DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    this.masraf2txt.Text = hesapreh.akod;
                }
            }
            this.masraf2txt.Focus();
        }

        /// <summary>
        /// Mirrors masraftxt_Leave for the second expense code and its label.
        /// </summary>
        private void masraf2txt_Leave(object sender, EventArgs e)
        {
            if (masraf2txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand masraf = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                masraf.Parameters.AddWithValue("@kod", masraf2txt.Text);
                SqlDataReader masf = masraf.ExecuteReader();
                if (masf.Read())
                {

                    masraf2txt.Text = masf["KOD"].ToString();
                    masraf2lbl.Text = masf["ACIKLAMA"].ToString();


                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    masraf2lbl.Text = "";
                    masraf2txt.Focus();
                }
            }
        }


        private void masraf2txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
                button6_Click(sender, e);
        }

        /// <summary>
        /// Save. It checks in order that a cash box, currency, bank and branch are present, and
        /// stops at the first empty one. The account code is optional.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
                return;

            }
            if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
                return;

            }
            if (bankatxt.Text == "")
            {
                MessageBox.Show("banka seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                bankatxt.Focus();
                return;
            }
            if (subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                subetxt.Focus();
                return;
            }

            // For a new record, data_yaz runs first because it sets bankaid and kasarefno.
            // baslik_kayit then sets evraknotxt, and only then can cari_data_yaz use all three.
            if (this.Tag.ToString() == "0")
            {
                data_yaz();

                if (carikodutxt.Text != "")
                {
                    baslik_kayit();
                    cari_data_yaz();
                }
            }
            else if (this.Tag.ToString() == "1")
            {
                // Edit mode writes no new CARIBASLIK header, so the CARIHAR row takes whatever
                // evraknotxt already holds.
                data_guncelle();

                if (carikodutxt.Text != "")
                {
                    cari_data_yaz();
                }

            }
            // Runs after every branch. A Tag other than "0" or "1" closes the form without saving.
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Builds the controls. It sets Tag to "0" so the form starts in new-record mode, and it
        /// gives the date box the "00/00/0000" mask that the save code's character positions rely
        /// on. The cancel button carries DialogResult.Cancel, so it closes the form when the form
        /// is shown as a dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENSAZO.banka_giden_havale));
            this.cariadilbltxt = new System.Windows.Forms.Label();
            this.bankalbl = new System.Windows.Forms.Label();
            this.bankasec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.cariadilbl = new System.Windows.Forms.Label();
            this.masraflbl = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.masraftxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.hesapsec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.carikodutxt = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.subetxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tarihtxt = new System.Windows.Forms.MaskedTextBox();
            this.doviztxt = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.kasatxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tutarmasraftxt = new DevExpress.XtraEditors.CalcEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.extutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.exdoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.masraf2txt = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.masraf2lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tutarmasraftxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cariadilbltxt
            // 
            this.cariadilbltxt.AutoSize = true;
            this.cariadilbltxt.Location = new System.Drawing.Point(254, 86);
            this.cariadilbltxt.Name = "cariadilbltxt";
            this.cariadilbltxt.Size = new System.Drawing.Size(0, 13);
            this.cariadilbltxt.TabIndex = 265;
            // 
            // bankalbl
            // 
            this.bankalbl.AutoSize = true;
            this.bankalbl.Location = new System.Drawing.Point(252, 64);
            this.bankalbl.Name = "bankalbl";
            this.bankalbl.Size = new System.Drawing.Size(0, 13);
            this.bankalbl.TabIndex = 264;
            // 
            // bankasec
            // 
            this.bankasec.Image = ((System.Drawing.Image)(resources.GetObject("bankasec.Image")));
            this.bankasec.Location = new System.Drawing.Point(225, 57);
            this.bankasec.Name = "bankasec";
            this.bankasec.Size = new System.Drawing.Size(25, 24);
            this.bankasec.TabIndex = 263;
            this.bankasec.TabStop = false;
            this.bankasec.UseVisualStyleBackColor = true;
            this.bankasec.Click += new System.EventHandler(this.bankasec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(69, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 262;
            this.label3.Text = "banka";
            // 
            // bankatxt
            // 
            this.bankatxt.Location = new System.Drawing.Point(108, 58);
            this.bankatxt.Name = "bankatxt";
            this.bankatxt.Size = new System.Drawing.Size(117, 20);
            this.bankatxt.TabIndex = 2;
            this.bankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankatxt_KeyDown);
            this.bankatxt.Leave += new System.EventHandler(this.bankatxt_Leave);
            // 
            // cariadilbl
            // 
            this.cariadilbl.AutoSize = true;
            this.cariadilbl.Location = new System.Drawing.Point(251, 61);
            this.cariadilbl.Name = "cariadilbl";
            this.cariadilbl.Size = new System.Drawing.Size(0, 13);
            this.cariadilbl.TabIndex = 261;
            // 
            // masraflbl
            // 
            this.masraflbl.AutoSize = true;
            this.masraflbl.Location = new System.Drawing.Point(252, 136);
            this.masraflbl.Name = "masraflbl";
            this.masraflbl.Size = new System.Drawing.Size(0, 13);
            this.masraflbl.TabIndex = 260;
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button5.Location = new System.Drawing.Point(224, 126);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 24);
            this.button5.TabIndex = 259;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // masraftxt
            // 
            this.masraftxt.Location = new System.Drawing.Point(108, 127);
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.Size = new System.Drawing.Size(115, 20);
            this.masraftxt.TabIndex = 6;
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(68, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 258;
            this.label9.Text = "masraf";
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(226, 80);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 257;
            this.hesapsec.TabStop = false;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 256;
            this.label8.Text = "cari hesap kodu";
            // 
            // carikodutxt
            // 
            this.carikodutxt.Location = new System.Drawing.Point(108, 81);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.Size = new System.Drawing.Size(117, 20);
            this.carikodutxt.TabIndex = 3;
            this.carikodutxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.carikodutxt_KeyDown);
            this.carikodutxt.Leave += new System.EventHandler(this.carikodutxt_Leave);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(224, 149);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 24);
            this.button4.TabIndex = 255;
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // subetxt
            // 
            this.subetxt.Location = new System.Drawing.Point(108, 150);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(115, 20);
            this.subetxt.TabIndex = 7;
            this.subetxt.Text = "ANA";
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(76, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 254;
            this.label4.Text = "şube";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 253;
            this.label1.Text = "tarih";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(108, 12);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 0;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.TARIHTXT_Leave);
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(201, 105);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 250;
            this.doviztxt.TabStop = false;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(177, 103);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabIndex = 252;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(108, 104);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(68, 20);
            this.kasatxt.TabIndex = 4;
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 251;
            this.label2.Text = "kasa";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(78, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 249;
            this.label12.Text = "tutar";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(108, 35);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(300, 20);
            this.aciklamatxt.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 248;
            this.label5.Text = "açıklama";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(300, 278);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 59);
            this.button2.TabIndex = 14;
            this.button2.Text = "&Vazgeç";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(104, 278);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 59);
            this.button3.TabIndex = 13;
            this.button3.Text = "&Sakla";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // tutarmasraftxt
            // 
            this.tutarmasraftxt.EditValue = 0d;
            this.tutarmasraftxt.Location = new System.Drawing.Point(108, 197);
            this.tutarmasraftxt.Name = "tutarmasraftxt";
            this.tutarmasraftxt.Properties.Appearance.Options.UseFont = true;
            this.tutarmasraftxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutarmasraftxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutarmasraftxt.Properties.EditFormat.FormatString = "N2";
            this.tutarmasraftxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutarmasraftxt.Properties.Mask.EditMask = "N2";
            this.tutarmasraftxt.Properties.MaxLength = 10;
            this.tutarmasraftxt.Properties.NullText = "0";
            this.tutarmasraftxt.Properties.NullValuePrompt = "0";
            this.tutarmasraftxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tutarmasraftxt.Size = new System.Drawing.Size(55, 20);
            this.tutarmasraftxt.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 201);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 249;
            this.label6.Text = "havale/efet ücreti";
            // 
            // extutartxt
            // 
            this.extutartxt.EditValue = "0";
            this.extutartxt.Location = new System.Drawing.Point(186, 248);
            this.extutartxt.Name = "extutartxt";
            this.extutartxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.extutartxt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.extutartxt.Properties.Appearance.Options.UseBackColor = true;
            this.extutartxt.Properties.Appearance.Options.UseFont = true;
            this.extutartxt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.extutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.extutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extutartxt.Properties.EditFormat.FormatString = "F2";
            this.extutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extutartxt.Properties.Mask.EditMask = "n2";
            this.extutartxt.Size = new System.Drawing.Size(113, 20);
            this.extutartxt.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(33, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 15);
            this.label7.TabIndex = 509;
            this.label7.Text = "EXCHANCE";
            // 
            // exdoviztxt
            // 
            this.exdoviztxt.Location = new System.Drawing.Point(107, 248);
            this.exdoviztxt.Name = "exdoviztxt";
            this.exdoviztxt.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.exdoviztxt.Properties.Appearance.Options.UseBackColor = true;
            this.exdoviztxt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.exdoviztxt.Properties.Items.AddRange(new object[] {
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
            "SAR",
            "SEK",
            "TRL",
            "XAG",
            "XAU",
            "XPD",
            "XPT",
            "XRD"});
            this.exdoviztxt.Size = new System.Drawing.Size(77, 20);
            this.exdoviztxt.TabIndex = 11;
            this.exdoviztxt.Leave += new System.EventHandler(this.exdoviztxt_Leave);
            // 
            // tutartxt
            // 
            this.tutartxt.EditValue = 0d;
            this.tutartxt.Location = new System.Drawing.Point(108, 174);
            this.tutartxt.Name = "tutartxt";
            this.tutartxt.Properties.Appearance.Options.UseFont = true;
            this.tutartxt.Properties.DisplayFormat.FormatString = "N2";
            this.tutartxt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.EditFormat.FormatString = "N2";
            this.tutartxt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tutartxt.Properties.Mask.EditMask = "N2";
            this.tutartxt.Properties.MaxLength = 10;
            this.tutartxt.Properties.NullText = "0";
            this.tutartxt.Properties.NullValuePrompt = "0";
            this.tutartxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tutartxt.Size = new System.Drawing.Size(107, 20);
            this.tutartxt.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 258;
            this.label10.Text = "havale/eft masraf";
            // 
            // masraf2txt
            // 
            this.masraf2txt.Location = new System.Drawing.Point(108, 221);
            this.masraf2txt.Name = "masraf2txt";
            this.masraf2txt.Size = new System.Drawing.Size(115, 20);
            this.masraf2txt.TabIndex = 10;
            this.masraf2txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraf2txt_KeyDown);
            this.masraf2txt.Leave += new System.EventHandler(this.masraf2txt_Leave);
            // 
            // button6
            // 
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button6.Location = new System.Drawing.Point(224, 219);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(24, 24);
            this.button6.TabIndex = 259;
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // masraf2lbl
            // 
            this.masraf2lbl.AutoSize = true;
            this.masraf2lbl.Location = new System.Drawing.Point(252, 230);
            this.masraf2lbl.Name = "masraf2lbl";
            this.masraf2lbl.Size = new System.Drawing.Size(0, 13);
            this.masraf2lbl.TabIndex = 260;
            // 
            // banka_giden_havale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 343);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.extutartxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.exdoviztxt);
            this.Controls.Add(this.tutarmasraftxt);
            this.Controls.Add(this.cariadilbltxt);
            this.Controls.Add(this.bankalbl);
            this.Controls.Add(this.bankasec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bankatxt);
            this.Controls.Add(this.cariadilbl);
            this.Controls.Add(this.masraf2lbl);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.masraf2txt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.masraftxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.hesapsec);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.carikodutxt);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.subetxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tarihtxt);
            this.Controls.Add(this.doviztxt);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kasatxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_giden_havale";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "BANKA GİDEN HAVALE İŞLEMLERİ";
            this.Load += new System.EventHandler(this.banka_giden_havale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banka_giden_havale_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.banka_giden_havale_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tutarmasraftxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
