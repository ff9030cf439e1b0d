/*
 * Records an incoming bank transfer. On save it writes a BANKAHAR transfer row and, when there is
 * a fee, a separate fee row; when a customer is chosen it also writes a CARIBASLIK header and a
 * CARIHAR ledger row, and it may book a staff commission. The form's Tag selects the mode: "0"
 * inserts through data_yaz, and "1" updates the transfer identified by the static bankaid through
 * data_guncelle. Values pass between the steps through fields. data_yaz or data_guncelle sets
 * kasarefno and bankaid, baslik_kayit sets evraknotxt, and cari_data_yaz reads all three, so that
 * order must hold. Every query uses the shared ANAMENUForm.baglanti connection. The Leave handlers
 * look up the bank, cash box, fee, branch and customer codes to fill labels or to warn, and
 * leaving the exchange currency field converts the amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace FENSAZO
{
    /// <summary>
    /// Saving is done by button3 (Sakla). button2 (Vazgeç) has DialogResult Cancel and closes the
    /// form without writing. Tag starts as "0" in InitializeComponent. Edit mode expects Tag "1"
    /// and bankaid holding the FISNO of the row to update.
    /// </summary>
    public class banka_gelen_havale : Form
    {
        public banka_gelen_havale()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Header number returned by the CARIBASLIK insert in data_yaz_personel. It is kept as text
        /// and written as EVRAKNO on the commission ledger row.
        /// </summary>
        private string evrakno = "";
        /// <summary>
        /// Customer code of the staff member linked to the customer through MUSTERI.CARIPERSONEL.
        /// When it is empty, data_yaz_personel writes nothing.
        /// </summary>
        private string personelcarikodu = "";
        /// <summary>
        /// KISAUNVAN of that staff member. It is used as KISAUNVAN on the commission header and as
        /// CARIADI on its ledger row.
        /// </summary>
        private string personelkisaunvan = "";
        /// <summary>
        /// Latest REFERANS number built: the six yyMMdd digits of today's date, followed by the
        /// count of today's REFERANS rows plus one. Each method that writes a REFERANS row
        /// overwrites it.
        /// </summary>
        private string refno = "";
        /// <summary>
        /// REFNO of the transfer row. data_yaz creates it and data_guncelle reads it back from
        /// BANKAHAR. It becomes REFNO of the fee row and BELGENO and REFERANS of the customer
        /// ledger row.
        /// </summary>
        private string kasarefno = "";
        /// <summary>
        /// EVRAKNO of the customer's CARIBASLIK header, set by baslik_kayit and written by
        /// cari_data_yaz. In edit mode baslik_kayit does not run, so this keeps its earlier value,
        /// which is 0 on a new form.
        /// </summary>
        private int evraknotxt = 0;
        /// <summary>
        /// Commission rate in percent, from PERSONEL_KOMISYON.ORAN. It is 0 when no rate is found,
        /// and a rate of 0 skips the commission.
        /// </summary>
        private double personeloran = 0;
        /// <summary>
        /// FISNO of the transfer row in BANKAHAR. Because it is static, every instance of this form
        /// shares one value. Fee rows store it in MASRAFID and customer ledger rows in BANKAID, and
        /// data_guncelle uses it to find all three kinds of row.
        /// </summary>
        public static int bankaid;
        private System.ComponentModel.IContainer components = null;

        

        /// <summary>
        /// Writes a CARIBASLIK header for the customer and stores its EVRAKNO in evraknotxt, which
        /// cari_data_yaz saves in EVRAKNO.
        /// </summary>
        private void baslik_kayit()
        {
            try
            {
                SqlCommand command2 = new SqlCommand();
                command2.CommandType = System.Data.CommandType.Text;
                // Opening a connection that is already open would throw. Closing it first lets
                // Open succeed whatever state earlier handlers left it in.
                command2.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                string tarih = tarihtxt.Text;
                // tarihtxt shows dd/MM/yyyy with its slashes, so characters 6–9 are the year, 3–4
                // the month and 0–1 the day; joined they give yyyyMMdd. A text shorter than ten
                // characters makes Substring throw, and the catch then sets evraknotxt to 1.
                tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);


                // BELGENO is left empty and HARTIP is 'T'. OUTPUT INSERTED.EVRAKNO makes the
                // insert return one row holding the new number, which is why it runs through
                // ExecuteReader.
                command2.CommandText = "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( " +
                "'',@kod,@kisaunvan,@tarih,@saat,'T',@sube)";
                command2.Parameters.AddWithValue("@kod", carikodutxt.Text);
                command2.Parameters.AddWithValue("@kisaunvan", musteriadilbl.Text);
                command2.Parameters.AddWithValue("@tarih", tarih);
                // SAAT holds the current time in the current culture's short time format.
                command2.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
                command2.Parameters.AddWithValue("@sube", subetxt.Text);

                SqlDataReader dr3 = command2.ExecuteReader();

                if (dr3.Read())
                {

                    // The insert returns the EVRAKNO of the header it has just written.
                    // Convert.ToInt16 accepts values up to 32767. Any exception in this method,
                    // including a larger value, sets evraknotxt to 1.
                    evraknotxt = Convert.ToInt16(dr3["EVRAKNO"].ToString());
                }
                dr3.Close();
            }
            catch
            {
                evraknotxt = 1;
            }


        }
        /// <summary>
        /// Writes one REFERANS row and one CARIHAR credit row for the customer in carikodutxt. It
        /// reads evraknotxt, kasarefno and bankaid, so data_yaz or data_guncelle must run first,
        /// and for new records baslik_kayit as well. Exceptions are not caught here and reach
        /// button3_Click.
        /// </summary>
        private void cari_data_yaz()
        {
            SqlCommand command3 = new SqlCommand();
            command3.CommandType = System.Data.CommandType.Text;
            command3.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();

            // The reference is built from this yyMMdd date and the daily sequence number below.
            // For example, with four REFERANS rows already dated today, Count(*)+1 is 5 and refno
            // becomes the six date digits followed by 5. The twelfth reference of the day ends in
            // 12.
            refno = System.DateTime.Now.Date.ToString("yyMMdd");

            command3.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            // COUNT(*) returns an int, so the cast of the scalar holds. The TARIH filter uses
            // yyyyMMdd, the same format written to TARIH below.
            int refnotxt = (int)command3.ExecuteScalar();


            refno = refno + refnotxt;
            command3.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih," +
            "'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
            command3.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            command3.Parameters.AddWithValue("@refno", refno);
            command3.Parameters.AddWithValue("@fisno", refnotxt.ToString());
            command3.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));

            command3.ExecuteNonQuery();
            // The command is reused for the ledger insert, which adds @refno and @tarih again, so
            // the earlier parameters are cleared first.
            command3.Parameters.Clear();


            // An exchange currency with a positive converted amount books the ledger row in that
            // currency and amount. Otherwise the row uses the account currency from doviztxt and
            // the amount from tutartxt.
            if (exdoviztxt.Text.Trim() != "" && extutartxt.Value > 0)
            {
                command3.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BANKAID,MASRAF)values ( " +
                "@carikod,@cariadi,@sube,'ANA','ANA',@doviz,'NA',@tarih,'T',@aciklama,'',@fiyat,@alacaktutar,'KASA İŞLEMLERİ',@kasa," +
                "'N',@evrakno,@belgeno,@referans,@refno,@odemetarihi,@firstuser,@firsttime,@bankaid,@masraf)";
                command3.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                command3.Parameters.AddWithValue("@cariadi", musteriadilbl.Text);
                command3.Parameters.AddWithValue("@sube", subetxt.Text);
                command3.Parameters.AddWithValue("@doviz", exdoviztxt.Text);
                command3.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                // The description joins the bank name shown in bankalbl with the account currency
                // in parentheses.
                command3.Parameters.AddWithValue("@aciklama", bankalbl.Text + " (" + doviztxt.Text + ") GELEN HAVALE");
                // FIYAT and ALACAKTUTAR both take the converted amount as text with three
                // decimals, so 300 becomes 300 with three zero decimals in the current culture's
                // format.
                command3.Parameters.AddWithValue("@fiyat", String.Format("{0:F3}", extutartxt.Value));
                command3.Parameters.AddWithValue("@alacaktutar", String.Format("{0:F3}", extutartxt.Value));
                // In this branch KASA takes the exchange currency code. The other branch writes
                // the cash box code from kasatxt.
                command3.Parameters.AddWithValue("@kasa", exdoviztxt.Text);
                command3.Parameters.AddWithValue("@evrakno", evraknotxt.ToString());
                // kasarefno ties the ledger row to the transfer's reference number in BANKAHAR.
                command3.Parameters.AddWithValue("@belgeno", kasarefno);
                command3.Parameters.AddWithValue("@referans", kasarefno);
                command3.Parameters.AddWithValue("@refno", refno);
                command3.Parameters.AddWithValue("@odemetarihi", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                command3.Parameters.AddWithValue("@firstuser", ANAMENUForm.user);
                command3.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                // BANKAID links this row to the transfer. data_guncelle deletes CARIHAR rows with
                // this value before an edit writes a new one.
                command3.Parameters.AddWithValue("@bankaid", bankaid.ToString());
                command3.Parameters.AddWithValue("@masraf", masraftxt.Text);


               
                command3.ExecuteNonQuery();
            }
            else
            {
                command3.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BANKAID,MASRAF)values ( " +
               "@carikod,@cariadi,@sube,'ANA','ANA',@doviz,'NA',@tarih,'T',@aciklama,'',@fiyat,@alacaktutar,'KASA İŞLEMLERİ',@kasa," +
               "'N',@evrakno,@belgeno,@referans,@refno,@odemetarihi,@firstuser,@firsttime,@bankaid,@masraf)";
                command3.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                command3.Parameters.AddWithValue("@cariadi", musteriadilbl.Text);
                command3.Parameters.AddWithValue("@sube", subetxt.Text);
                command3.Parameters.AddWithValue("@doviz", doviztxt.Text);
                command3.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                command3.Parameters.AddWithValue("@aciklama", bankalbl.Text + " (" + doviztxt.Text + ") GELEN HAVALE");
                // Here the amount is the account-currency value as plain ToString text, with no
                // fixed number of decimals.
                command3.Parameters.AddWithValue("@fiyat", tutartxt.Value.ToString());
                command3.Parameters.AddWithValue("@alacaktutar", tutartxt.Value.ToString());
                // KASA is the cash box code in this branch.
                command3.Parameters.AddWithValue("@kasa", kasatxt.Text);
                command3.Parameters.AddWithValue("@evrakno", evraknotxt.ToString());
                command3.Parameters.AddWithValue("@belgeno", kasarefno);
                command3.Parameters.AddWithValue("@referans", kasarefno);
                command3.Parameters.AddWithValue("@refno", refno);
                command3.Parameters.AddWithValue("@odemetarihi", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                command3.Parameters.AddWithValue("@firstuser", ANAMENUForm.user);
                command3.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                command3.Parameters.AddWithValue("@bankaid", bankaid.ToString());
                command3.Parameters.AddWithValue("@masraf", masraftxt.Text);
                command3.ExecuteNonQuery();
            }




        }
        public System.Windows.Forms.Label masraflbl;
        public Button button5;
        public TextBox masraftxt;
        public System.Windows.Forms.Label label9;
        public Button hesapsec;
        public System.Windows.Forms.Label label8;
        public TextBox carikodutxt;
        public Button button4;
        public TextBox subetxt;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        public MaskedTextBox tarihtxt;
        public TextBox doviztxt;
        public Button button1;
        public TextBox kasatxt;
        public System.Windows.Forms.Label label2;
        public TextBox aciklamatxt;
        public System.Windows.Forms.Label label5;
        private Button button2;
        private Button button3;
        private Label bankalbl;
        public Button bankasec;
        public System.Windows.Forms.Label label3;
        public TextBox bankatxt;
        private Label musteriadilbl;
        private Label label7;
        public DevExpress.XtraEditors.CalcEdit extutartxt;
        public  DevExpress.XtraEditors.ComboBoxEdit exdoviztxt;
        public  DevExpress.XtraEditors.CalcEdit tutartxt;
        public  DevExpress.XtraEditors.CalcEdit tutarmasraftxt;
        public  Label label6;
        public  Label label12;
        public  Label masraf2lbl;
        public  Button button6;
        public  TextBox masraf2txt;
        public  Label label10;
        public  Label cariadilbl;

        /// <summary>
        /// Fills extutartxt with tutartxt converted from the account currency to the exchange
        /// currency, using the newest KURLAR row by TARIH. Any exception, such as a missing column
        /// or an amount that cannot be parsed, is swallowed and leaves extutartxt as it was.
        /// </summary>
        private void ex_orijinal()
        {

            try
            {
                // Nothing is converted until an account currency has been chosen.
                if (doviztxt.Text != "")
                {
                    double satis = 0;
                    double alis = 0;
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    string kurdoviztxt = doviztxt.Text;
                    string kurdovizistenen = exdoviztxt.Text.Trim();

                    // ANAMENUForm.kurtipi picks the rate column prefix: "0" gives DA_, "1" DS_,
                    // "2" EA_, "3" ES_, and any other value DS_.
                    string kurtipi = "DS_";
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

                    // A column name is the prefix plus the currency code; for example, kurtipi "1"
                    // with EUR gives DS_EUR. HAS maps to ONS_GOLD, which has no prefix.
                    if (kurdoviztxt == "HAS")
                    {
                        kurdoviztxt = "ONS_GOLD";
                    }
                    else
                    {
                        kurdoviztxt = kurtipi + kurdoviztxt;
                    }

                    if (kurdovizistenen == "HAS")
                    {
                        kurdovizistenen = "ONS_GOLD";
                    }
                    else
                    {
                        kurdovizistenen = kurtipi + kurdovizistenen;
                    }


                    // Column names cannot be SQL parameters, so they are written into the query
                    // text, and a name that KURLAR lacks makes the query fail into the catch. TOP
                    // 1 ordered by TARIH descending reads only the newest rates.
                    SqlCommand komut = new SqlCommand("Select TOP 1 " + kurdoviztxt + "," + kurdovizistenen + " From KURLAR  order by TARIH desc ", ANAMENUForm.baglanti);
                    SqlDataReader oku = komut.ExecuteReader();

                    // With no KURLAR row both rates stay 0. The division below then gives NaN,
                    // because double division does not throw.
                    if (oku.Read())
                    {
                        if (doviztxt.Text == "HAS")
                        {
                            // For HAS, on either side, the ONS_GOLD value is divided by 31.1 and
                            // multiplied by ANAMENUForm.USD.
                            satis = Convert.ToDouble(oku[0].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            satis = Convert.ToDouble(oku[0].ToString());
                        }

                        if (exdoviztxt.Text.Trim() == "HAS")
                        {
                            alis = Convert.ToDouble(oku[1].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            alis = Convert.ToDouble(oku[1].ToString());
                        }
                    }
                    oku.Close();
                    double tutar = Convert.ToDouble(tutartxt.Text);

                    // The amount is scaled from the account currency's rate to the rate of
                    // the selected exchange currency. For example, tutar 100, satis 30 and alis 10
                    // give 100 × 30 / 10 = 300.
                    extutartxt.EditValue = (tutar * satis) / alis;
                }

            }
            catch { }


        }
        /// <summary>
        /// Edit path. It updates the BANKAHAR row whose FISNO is bankaid, reloads that row's REFNO
        /// into kasarefno, reconciles the fee row, removes the customer ledger rows and closes the
        /// form. button3_Click continues after this returns and writes a fresh ledger row when a
        /// customer code is set. No transaction wraps these steps, so a failure midway keeps the
        /// changes already made.
        /// </summary>
        private void data_guncelle()
        {
            // Close leaves the state as Closed, so the Open below always runs.
            ANAMENUForm.baglanti.Close();
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand command = new SqlCommand("UPDATE BANKAHAR  SET CARIKOD=@carikod,CARIADI=@cariadi,ACIKLAMA=@aciklama,KASA=@kasa,DOVIZ=@doviz,ALACAK=@alacak,TARIH=@tarih,SUBE=@sube,BANKA=@banka,MASRAF=@masraf,EXDOVIZ=@exdoviz,EXTUTAR=@extutar,LASTDATE=@lastdate,LASTUSER=@lastuser Where FISNO=@fisno", ANAMENUForm.baglanti);
            command.Parameters.AddWithValue("@carikod", carikodutxt.Text);
            command.Parameters.AddWithValue("@cariadi", musteriadilbl.Text);
            command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            command.Parameters.AddWithValue("@kasa", kasatxt.Text);
            command.Parameters.AddWithValue("@doviz", doviztxt.Text);
            command.Parameters.AddWithValue("@alacak", String.Format("{0:F2}", tutartxt.Value));
            // Unlike the Substring conversion used elsewhere, TARIH here is parsed by
            // Convert.ToDateTime under the current culture and reformatted as yyyyMMdd. A date
            // that cannot be parsed throws out of this method.
            command.Parameters.AddWithValue("@tarih", String.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
            command.Parameters.AddWithValue("@sube", subetxt.Text);
            command.Parameters.AddWithValue("@banka", bankatxt.Text);
            command.Parameters.AddWithValue("@masraf", masraftxt.Text);
            command.Parameters.AddWithValue("@exdoviz", exdoviztxt.Text);
            command.Parameters.AddWithValue("@extutar", extutartxt.Value.ToString());
            command.Parameters.AddWithValue("@lastdate", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            command.Parameters.AddWithValue("@lastuser", ANAMENUForm.user);
            command.Parameters.AddWithValue("@fisno", bankaid.ToString());
            command.ExecuteNonQuery();
            // The fee and ledger rows take the transfer's own reference.
            SqlCommand refbak = new SqlCommand("Select REFNO from BANKAHAR Where FISNO=@fisno", ANAMENUForm.baglanti);
            refbak.Parameters.AddWithValue("@fisno", bankaid);
            kasarefno = Convert.ToString(refbak.ExecuteScalar());


             // Counts the fee rows for this transfer, since fee rows carry the transfer's FISNO in
             // MASRAFID.
             command = new SqlCommand("Select COUNT(*) from BANKAHAR Where MASRAFID ='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
            int satirvarmi = (int)command.ExecuteScalar();


            // Three cases. With no fee row and a positive fee, a row is inserted; with an existing
            // row and a positive fee, it is updated; with an existing row and a zero fee, it is
            // deleted. No row and a zero fee changes nothing.
            if (satirvarmi == 0 && tutarmasraftxt.Value > 0)
            {
                if (tutarmasraftxt.Value > 0)
                {
                    // The fee row has no customer and no exchange amount. Its ISLEMID is '9', and
                    // its MASRAF is the second fee account from masraf2txt.
                    command.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,MASRAF,EXDOVIZ,EXTUTAR,MASRAFID,ISLEMID)values ( " +
                     "@aciklama,@kasa,@doviz,'0',@alacak,'TAHSİL','N',@tarih,@vadetarih,@sube,@refno,@banka,@masraf,'','0',@masrafid,'9')";
                    command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                    command.Parameters.AddWithValue("@kasa", kasatxt.Text);
                    command.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    command.Parameters.AddWithValue("@alacak", tutarmasraftxt.Value);
                    command.Parameters.AddWithValue("@tarih", String.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
                    // VADETARIH is today's date, while TARIH comes from tarihtxt.
                    command.Parameters.AddWithValue("@vadetarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                    command.Parameters.AddWithValue("@sube", subetxt.Text);
                    command.Parameters.AddWithValue("@refno", kasarefno);
                    command.Parameters.AddWithValue("@banka", bankatxt.Text);
                    command.Parameters.AddWithValue("@masraf", masraf2txt.Text);
                    command.Parameters.AddWithValue("@masrafid", bankaid.ToString());
                    command.ExecuteNonQuery();
                }

            }
            else if (satirvarmi > 0 && tutarmasraftxt.Value > 0)
            {

                command = new SqlCommand("UPDATE BANKAHAR  SET KASA=@kasa,ACIKLAMA=@aciklama,DOVIZ=@doviz,ALACAK=@alacak,TARIH=@tarih,SUBE=@sube,BANKA=@banka,MASRAF=@masraf,LASTDATE=@lastdate,LASTUSER=@lastuser Where MASRAFID=@masrafid", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kasa", kasatxt.Text);
                command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                command.Parameters.AddWithValue("@doviz", doviztxt.Text);
                command.Parameters.AddWithValue("@alacak", String.Format("{0:F2}", tutarmasraftxt.Value));
                command.Parameters.AddWithValue("@tarih", String.Format("{0:yyyyMMdd}", Convert.ToDateTime(tarihtxt.Text)));
                command.Parameters.AddWithValue("@sube", subetxt.Text);
                command.Parameters.AddWithValue("@banka", bankatxt.Text);
                command.Parameters.AddWithValue("@masraf", masraf2txt.Text);
                command.Parameters.AddWithValue("@lastdate", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                command.Parameters.AddWithValue("@lastuser", ANAMENUForm.user);
                command.Parameters.AddWithValue("@masrafid", bankaid.ToString());
                command.ExecuteNonQuery();

            }
            else if (satirvarmi > 0 && tutarmasraftxt.Value ==0)
            {
                command = new SqlCommand("Delete BANKAHAR   Where MASRAFID='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
                command.ExecuteNonQuery();
            }


            // All ledger rows tied to the transfer are deleted even when carikodutxt is now empty,
            // and in that case no replacement row is written. The commission row from
            // data_yaz_personel has no BANKAID, so this delete leaves it in place.
            command = new SqlCommand("Delete CARIHAR   Where BANKAID='" + bankaid.ToString() + "'", ANAMENUForm.baglanti);
            command.ExecuteNonQuery();



           



            this.Close();
        }
        /// <summary>
        /// New-record path. It writes a REFERANS row whose number becomes kasarefno, inserts the
        /// transfer into BANKAHAR and keeps its FISNO in bankaid. It then adds a fee row when
        /// tutarmasraftxt is positive. TARIH and VADETARIH are today's date rather than the date in
        /// tarihtxt.
        /// </summary>
        private void data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            refno = System.DateTime.Now.Date.ToString("yyMMdd");

            SqlCommand command = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int refnotxt = (int)command.ExecuteScalar();

            refno = refno + refnotxt;
            // The same number becomes the transfer's REFNO and, later, the ledger row's BELGENO
            // and REFERANS.
            kasarefno = refno;
            command.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih," +
            "'KASA HAREKETLERİ','KASA HAREKET FİŞİ')";
            command.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            command.Parameters.AddWithValue("@refno", refno);
            command.Parameters.AddWithValue("@fisno", refnotxt.ToString());
            command.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));

            command.ExecuteNonQuery();

            // The transfer row is a credit: BORC '0', ALACAK the amount, TIP 'TAHSİL'. MASRAFID ''
            // and ISLEMID '0' mark it as the main row. MASRAF2 and TUTARMASRAF also keep the fee
            // account and fee amount on this row.
            command = new SqlCommand("INSERT INTO BANKAHAR(CARIKOD,CARIADI,ACIKLAMA,KASA,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,MASRAF,EXDOVIZ,EXTUTAR,MASRAFID,ISLEMID,MASRAF2,TUTARMASRAF) OUTPUT INSERTED.FISNO values ( " +
                 "@carikod,@cariadi,@aciklama,@kasa,@doviz,'0',@alacak,'TAHSİL','N',@tarih,@vadetarih,@sube,@refno,@banka,@masraf,@exdoviz,@extutar,'','0',@masraf2,@tutarmasraf)", ANAMENUForm.baglanti);
            command.Parameters.AddWithValue("@carikod", carikodutxt.Text);
            command.Parameters.AddWithValue("@cariadi", musteriadilbl.Text);
            command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            command.Parameters.AddWithValue("@kasa", kasatxt.Text);
            command.Parameters.AddWithValue("@doviz", doviztxt.Text);
            command.Parameters.AddWithValue("@alacak", tutartxt.Value);
            command.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            command.Parameters.AddWithValue("@vadetarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            command.Parameters.AddWithValue("@sube", subetxt.Text);
            command.Parameters.AddWithValue("@refno", kasarefno);
            command.Parameters.AddWithValue("@banka", bankatxt.Text);
            command.Parameters.AddWithValue("@masraf", masraftxt.Text);
            command.Parameters.AddWithValue("@exdoviz", exdoviztxt.Text);
            command.Parameters.AddWithValue("@extutar", extutartxt.Value.ToString());
            command.Parameters.AddWithValue("@masraf2", masraf2txt.Text);
            command.Parameters.AddWithValue("@tutarmasraf", tutarmasraftxt.Value.ToString());
            // The insert returns the FISNO of the row it has just written. bankaid then links
            // the fee row (MASRAFID) and the ledger row (BANKAID) written later.
            bankaid = (int)command.ExecuteScalar();
            // The parameters are cleared before the command is reused for the fee row.
            command.Parameters.Clear();


            // A fee of 0 writes no fee row. data_guncelle later adds, changes or removes the fee
            // row by MASRAFID.
            if (tutarmasraftxt.Value > 0)
            {
                command.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,MASRAF,EXDOVIZ,EXTUTAR,MASRAFID,ISLEMID)values ( " +
                 "@aciklama,@kasa,@doviz,'0',@alacak,'TAHSİL','N',@tarih,@vadetarih,@sube,@refno,@banka,@masraf,'','0',@masrafid,'9')";
                command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                command.Parameters.AddWithValue("@kasa", kasatxt.Text);
                command.Parameters.AddWithValue("@doviz", doviztxt.Text);
                command.Parameters.AddWithValue("@alacak", tutarmasraftxt.Value);
                command.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                command.Parameters.AddWithValue("@vadetarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
                command.Parameters.AddWithValue("@sube", subetxt.Text);
                command.Parameters.AddWithValue("@refno", kasarefno);
                command.Parameters.AddWithValue("@banka", bankatxt.Text);
                command.Parameters.AddWithValue("@masraf", masraf2txt.Text);
                command.Parameters.AddWithValue("@masrafid", bankaid.ToString());
                command.ExecuteNonQuery();

            }


        }

        /// <summary>
        /// Checks the cash box, currency, bank and branch in that order. The first empty one shows
        /// a message, gets the focus and stops the save. Otherwise Tag chooses insert ("0") or
        /// update ("1"), and the form closes afterwards. Any other Tag closes the form without
        /// writing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
            }
            else if (bankatxt.Text == "")
            {
                MessageBox.Show("banak seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                bankatxt.Focus();
            }
            else if (subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş, kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK);
                subetxt.Focus();
            }
            else
            {

                if (this.Tag.ToString() == "0")
                {
                    data_yaz();


                   
                        if (carikodutxt.Text != "")
                        {

                            // baslik_kayit must come before cari_data_yaz, which writes the
                            // EVRAKNO that baslik_kayit sets. A blank customer code skips both.
                            baslik_kayit();
                            cari_data_yaz();
                        }


                    
                    // The commission step runs whenever the parameter is "Y", whether or not a
                    // customer code was entered. It looks up CARIPERSONEL for whatever carikodutxt
                    // holds.
                    if (ANAMENUForm.parametretahsilpersonel =="Y")
                    {
                        data_yaz_personel();
                    }


                }
                else if (this.Tag.ToString() == "1")
                {
                    data_guncelle();
                    if (carikodutxt.Text != "")
                    {

                        // No new header is written on this path, so the new ledger row carries
                        // whatever evraknotxt holds.
                        cari_data_yaz();
                    }
                }
                this.Close();
            }
        }
        /// <summary>
        /// Books a commission for the staff member linked to the customer. Any exception ends the
        /// method with its message shown, and rows already written stay in place.
        /// </summary>
        private void data_yaz_personel()
        {
            try
            {
                SqlCommand command = new SqlCommand("SELECT CARIPERSONEL FROM MUSTERI  Where CARIKODU=@carikodu ", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@carikodu", carikodutxt.Text);

                // CARIPERSONEL holds the staff member's own customer code. An empty or NULL value
                // means no commission.
                personelcarikodu = Convert.ToString(command.ExecuteScalar());

                if (personelcarikodu != "")
                {

                    // SELECT * is read only for KISAUNVAN. If the staff code has no MUSTERI row,
                    // personelkisaunvan keeps its previous value, which is empty on a new form.
                    command = new SqlCommand("SELECT * FROM MUSTERI  Where CARIKODU=@carikodu ", ANAMENUForm.baglanti);
                    command.Parameters.AddWithValue("@carikodu", personelcarikodu);

                    SqlDataReader dr3 = command.ExecuteReader();
                    if (dr3.Read())
                    {
                        personelkisaunvan = dr3["KISAUNVAN"].ToString();

                    }
                    dr3.Close();

                    try
                    {
                        command = new SqlCommand("SELECT ORAN FROM PERSONEL_KOMISYON Where CARIKODU=@carikodu", ANAMENUForm.baglanti);
                        command.Parameters.AddWithValue("@carikodu", personelcarikodu);
                        // A missing row returns null, and a column that is not float fails the
                        // unbox to double. Both cases fall into the catch and give a rate of 0.
                        personeloran = (double)command.ExecuteScalar();
                    }
                    catch
                    {

                        personeloran = 0;
                    }

                    // A rate of 0 ends the method without writing anything.
                    if (personeloran != 0)
                    {




                        command.Parameters.Clear();
                        // Today's REFERANS rows are counted again here because data_yaz has just
                        // added one, so this number is one higher.
                        command.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        int refnotxt = (int)command.ExecuteScalar();


                        refno = System.DateTime.Now.Date.ToString("yyMMdd") + refnotxt;
                        command.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih," +
                        "'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
                        command.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                        command.Parameters.AddWithValue("@refno", refno);
                        command.Parameters.AddWithValue("@fisno", refnotxt.ToString());
                        command.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));

                        command.ExecuteNonQuery();



                        // Same rearrangement of dd/MM/yyyy into yyyyMMdd as in baslik_kayit.
                        string tarih = tarihtxt.Text;
                        tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);


                        command = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( " +
                        "'',@kod,@kisaunvan,@tarih,@saat,'T',@sube)", ANAMENUForm.baglanti);
                        command.Parameters.AddWithValue("@kod", personelcarikodu);
                        command.Parameters.AddWithValue("@kisaunvan", personelkisaunvan);
                        command.Parameters.AddWithValue("@tarih", tarih);
                        command.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
                        command.Parameters.AddWithValue("@sube", subetxt.Text);

                        // The insert returns the EVRAKNO of the header it has just written, used
                        // as this header's number on the commission row.
                        SqlDataReader okur = command.ExecuteReader();

                        if (okur.Read())
                        {

                            evrakno = okur["EVRAKNO"].ToString();
                        }
                        okur.Close();
                        command.Parameters.Clear();



                        // The count is taken again after the insert above, so this second REFERANS
                        // row gets the next number. Its refno replaces the first one and is the
                        // value written on the commission row.
                        command.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + System.DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                        refnotxt = (int)command.ExecuteScalar();


                        refno = System.DateTime.Now.Date.ToString("yyMMdd") + refnotxt;
                        command.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih," +
                        "'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')";
                        command.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                        command.Parameters.AddWithValue("@refno", refno);
                        command.Parameters.AddWithValue("@fisno", refnotxt.ToString());
                        command.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));

                        command.ExecuteNonQuery();




                        // The commission row credits the staff member's account, with HARTIP 'A',
                        // DEPARTMAN 'GUNLUK_ISLEMLER', empty BELGENO and counter-account fields,
                        // and TAKSIT '0'. It carries no BANKAID, so editing the transfer leaves it
                        // as it is.
                        command = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT)values ( " +
                        "@carikod,@cariadi,@sube,'ANA','ANA',@doviz,'A',@tarih,'T',@aciklama,@aciklama2,@fiyat,@alacaktutar,'GUNLUK_ISLEMLER',@kasa,'N'," +
                        "@evrakno,'',@referans,@refno,@odemetarihi,@firstuser,@firsttime,'','',@masraf,'0')", ANAMENUForm.baglanti);
                        command.Parameters.AddWithValue("@carikod", personelcarikodu);
                        command.Parameters.AddWithValue("@cariadi", personelkisaunvan);
                        command.Parameters.AddWithValue("@sube", subetxt.Text);
                        command.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        command.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        command.Parameters.AddWithValue("@aciklama", aciklamatxt.Text + " " + bankalbl.Text);
                        command.Parameters.AddWithValue("@aciklama2", musteriadilbl.Text);
                        // Commission = amount / 100 × rate. For tutar 1500 and ORAN 2: 1500 / 100
                        // = 15, and 15 × 2 = 30, written as text with the F specifier. FIYAT and
                        // ALACAKTUTAR hold the same value.
                        command.Parameters.AddWithValue("@fiyat", string.Format("{0:F}", (Convert.ToDouble(tutartxt.Text) / 100) * personeloran));
                        command.Parameters.AddWithValue("@alacaktutar", string.Format("{0:F}", (Convert.ToDouble(tutartxt.Text) / 100) * personeloran));
                        // KASA holds the account currency code here.
                        command.Parameters.AddWithValue("@kasa", doviztxt.Text);
                        command.Parameters.AddWithValue("@evrakno", evrakno);
                        command.Parameters.AddWithValue("@referans", refno);
                        command.Parameters.AddWithValue("@refno", refno);
                        command.Parameters.AddWithValue("@odemetarihi", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        command.Parameters.AddWithValue("@firstuser", ANAMENUForm.user);
                        command.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        command.Parameters.AddWithValue("@masraf", masraftxt.Text);

                        command.ExecuteNonQuery();





                    }




                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "fensazo hata mesajı", MessageBoxButtons.OK);
            }
        }










        /// <summary>
        /// Shows the bank name for the typed code, looking only at banks of type MEVDUAT. An
        /// unknown code shows ANAMENUForm.kayityokmesaji and returns the focus to the field.
        /// bankalbl's text goes into every ledger description, so this lookup must have run before
        /// saving.
        /// </summary>
        private void bankatxt_Leave(object sender, EventArgs e)
        {
            if (bankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("select  * from banka Where KOD = @kod and TUR='MEVDUAT'", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kod", bankatxt.Text);
                SqlDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    bankalbl.Text = dr["BANKA"].ToString();
                }
                else
                {
                    MessageBox.Show(ANAMENUForm.kayityokmesaji);
                    bankatxt.Focus();
                    return;


                }
                dr.Close();
            }
        }

        /// <summary>
        /// Sets the picker's static bankatur to "MEVDUAT" before showing it. On Yes, the chosen
        /// bank's name, code and currency are copied from the picker's static fields, with the
        /// currency going into doviztxt.
        /// </summary>
        private void bankasec_Click(object sender, EventArgs e)
        {
            bankarehform frm2 = new bankarehform();
            bankarehform.bankatur = "MEVDUAT";

            DialogResult dr = frm2.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                bankalbl.Text = bankarehform.bankabanka;
                bankatxt.Text = bankarehform.bankakod;
                doviztxt.Text = bankarehform.bankadoviz;
            }
            bankatxt.Focus();
        }
    
        private void banka_gelen_havale_Load(object sender, EventArgs e)
        {

            // The ddMMyyyy text fills the 00/00/0000 mask, so the field shows dd/MM/yyyy. In edit
            // mode the caller has filled in the stored date.
            if (this.Tag != (object)"1")
                tarihtxt.Text = System.DateTime.Now.Date.ToString("ddMMyyyy");


            // In edit mode the Leave handlers are replayed so that bankalbl, both fee labels and
            // musteriadilbl are filled from the loaded codes. kasatxt_Leave also checks that the
            // cash box currency matches.
            if (this.Tag == (object)"1")
            {
                bankatxt_Leave(sender, e);
                masraf2txt_Leave(sender, e);
                masraftxt_Leave(sender, e);
                kasatxt_Leave(sender, e);
                CARIKODTXT_Leave(sender, e);
            }
        }
        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Enter or Down moves to the next
        /// tab stop, Up to the previous one, and Escape closes the form without saving.
        /// </summary>
        private void banka_gelen_havale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up) this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Every typed character is upper-cased using the current culture. A comma is swallowed and
        /// a period is sent in its place through SendKeys. That raises KeyPress again with '.',
        /// which is not a comma, so it does not loop.
        /// </summary>
        private void banka_gelen_havale_KeyPress(object sender, KeyPressEventArgs e)
        {
            string metin = e.KeyChar.ToString().ToUpper();
            char[] yaz = metin.ToCharArray();
            e.KeyChar = yaz[0];

            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");

            }
        }

        /// <summary>
        /// F2 opens the bank picker, in the same way the other code fields open theirs.
        /// </summary>
        private void bankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                bankasec_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills musteriadilbl with the customer's KISAUNVAN, which becomes CARIADI and KISAUNVAN
        /// in the saved rows. A code with no MUSTERI row leaves the label as it was and shows no
        /// message.
        /// </summary>
        private void CARIKODTXT_Leave(object sender, EventArgs e)
        {
            if (bankatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("select  * from MUSTERI Where CARIKODU = @carikodu", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@carikodu", carikodutxt.Text);
                SqlDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    musteriadilbl.Text = dr["KISAUNVAN"].ToString();
                }

            }

        }

        /// <summary>
        /// A cash box whose DOVIZ differs from doviztxt is rejected with a message and the focus
        /// returns to the field. An unknown code passes without a message.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            if (kasatxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kod", kasatxt.Text);
                SqlDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["DOVIZ"].ToString() != doviztxt.Text)
                    {
                        MessageBox.Show("uygun kasa seçilmemiş, kontrol ediniz..");
                        kasatxt.Focus();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Picks a cash box. On Yes, both kasatxt and doviztxt are taken from the picker's static
        /// fields, so the currency matches the chosen box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            kasareh frm2 = new kasareh();
            DialogResult dr = frm2.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                kasatxt.Text = kasareh.kasakod;
                doviztxt.Text = kasareh.kasadoviz;
            }
            kasatxt.Focus();
        }

        /// <summary>
        /// Picks a fee account into masraftxt. An empty akod leaves the field unchanged.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            hesapreh frm = new hesapreh();
            DialogResult dr = frm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    masraftxt.Text = hesapreh.akod;
                }
            }
            masraftxt.Focus();
        }

        /// <summary>
        /// A matching KASATIP row rewrites the code as stored and shows its ACIKLAMA. No match
        /// clears the label, shows a message and returns the focus.
        /// </summary>
        private void masraftxt_Leave(object sender, EventArgs e)
        {
            if (masraftxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kod", masraftxt.Text);
                SqlDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    masraftxt.Text = dr["KOD"].ToString();
                    masraflbl.Text = dr["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    masraflbl.Text = "";
                    masraftxt.Focus();
                }
            }
        }

        private void masraftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button5_Click(sender, e);
        }

        /// <summary>
        /// Only checks that the text parses as a date under the current culture. A bad date shows a
        /// message and returns the focus, but it does not prevent a save.
        /// </summary>
        private void TARIHTXT_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                tarihtxt.Focus();
                return;
            }
        }

        private void hesapsec_Click(object sender, EventArgs e)
        {
            musteri_reh frm2 = new musteri_reh();
            DialogResult dr = frm2.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                carikodutxt.Text = musteri_reh.musterihesapno;

            }
            carikodutxt.Focus();
        }

        private void carikodutxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                hesapsec_Click(sender, e);
            }
        }

        /// <summary>
        /// Leaving a non-empty exchange currency recomputes extutartxt through ex_orijinal, whose
        /// own catch hides failures.
        /// </summary>
        private void exdoviztxt_Leave(object sender, EventArgs e)
        {
            if (exdoviztxt.Text.Trim() != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("Select COUNT(*) from DOVCINS Where KOD=@kod", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kod", exdoviztxt.Text.Trim());

                int satirvarmi = (int)command.ExecuteScalar();
                {
                    try
                    {
                        {
                            ex_orijinal();
                        }
                    }
                    catch { }

                }
            }
        }

        /// <summary>
        /// Same lookup as masraftxt_Leave, for the second fee account, which becomes MASRAF on the
        /// fee row.
        /// </summary>
        private void masraf2txt_Leave(object sender, EventArgs e)
        {
            if (masraf2txt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("select  * from KASATIP Where KOD = @kod", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kod", masraf2txt.Text);
                SqlDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    masraf2txt.Text = dr["KOD"].ToString();
                    masraf2lbl.Text = dr["ACIKLAMA"].ToString();
                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    masraf2lbl.Text = "";
                    masraf2txt.Focus();
                }
            }
        }

        /// <summary>
        /// Picker for the second fee account. An empty akod leaves masraf2txt as it is.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            hesapreh frm = new hesapreh();
            DialogResult dr = frm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                if (hesapreh.akod != "")
                {
                    masraf2txt.Text = hesapreh.akod;
                }
            }
            masraf2txt.Focus();
        }

        private void masraf2txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                button6_Click(sender, e);
        }

        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }

        /// <summary>
        /// F2 on the branch field opens the branch picker.
        /// </summary>
        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button4_Click(sender, e);
            }
        }

        /// <summary>
        /// On Yes, the branch code comes from suberehber's static subekod.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            suberehber frm2 = new suberehber();
            DialogResult dr = frm2.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
        }

        /// <summary>
        /// A code with no SUBE row shows a warning and returns the focus. A match changes nothing.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            if (subetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand command = new SqlCommand("select  * from SUBE Where KOD = @kod", ANAMENUForm.baglanti);
                command.Parameters.AddWithValue("@kod", subetxt.Text);
                SqlDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {

                }
                else
                {
                    MessageBox.Show("masraf kodu bulunamadı, kontrol ediniz..!", "ONAY");
                    subetxt.Focus();
                }
            }
        }

        /// <summary>
        /// Disposes the designer components, then the form itself.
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
        /// Designer layout. It sets Tag "0" (insert mode), KeyPreview for the form's key handlers,
        /// "ANA" as the default branch text and the exchange currency list. It also wires each
        /// Leave, KeyDown and Click handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(banka_gelen_havale));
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
            this.aciklamatxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.bankalbl = new System.Windows.Forms.Label();
            this.bankasec = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.bankatxt = new System.Windows.Forms.TextBox();
            this.musteriadilbl = new System.Windows.Forms.Label();
            this.extutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.exdoviztxt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tutartxt = new DevExpress.XtraEditors.CalcEdit();
            this.tutarmasraftxt = new DevExpress.XtraEditors.CalcEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.masraf2lbl = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.masraf2txt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutarmasraftxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cariadilbl
            // 
            this.cariadilbl.AutoSize = true;
            this.cariadilbl.Location = new System.Drawing.Point(263, 61);
            this.cariadilbl.Name = "cariadilbl";
            this.cariadilbl.Size = new System.Drawing.Size(0, 13);
            this.cariadilbl.TabIndex = 232;
            // 
            // masraflbl
            // 
            this.masraflbl.AutoSize = true;
            this.masraflbl.Location = new System.Drawing.Point(259, 131);
            this.masraflbl.Name = "masraflbl";
            this.masraflbl.Size = new System.Drawing.Size(0, 13);
            this.masraflbl.TabIndex = 231;
            // 
            // button5
            // 
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button5.Location = new System.Drawing.Point(233, 125);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 24);
            this.button5.TabIndex = 230;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // masraftxt
            // 
            this.masraftxt.Location = new System.Drawing.Point(122, 127);
            this.masraftxt.Name = "masraftxt";
            this.masraftxt.Size = new System.Drawing.Size(111, 20);
            this.masraftxt.TabIndex = 5;
            this.masraftxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraftxt_KeyDown);
            this.masraftxt.Leave += new System.EventHandler(this.masraftxt_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(78, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 229;
            this.label9.Text = "masraf";
            // 
            // hesapsec
            // 
            this.hesapsec.Image = ((System.Drawing.Image)(resources.GetObject("hesapsec.Image")));
            this.hesapsec.Location = new System.Drawing.Point(251, 80);
            this.hesapsec.Name = "hesapsec";
            this.hesapsec.Size = new System.Drawing.Size(25, 24);
            this.hesapsec.TabIndex = 228;
            this.hesapsec.UseVisualStyleBackColor = true;
            this.hesapsec.Click += new System.EventHandler(this.hesapsec_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 227;
            this.label8.Text = "cari hesap kodu";
            // 
            // carikodutxt
            // 
            this.carikodutxt.Location = new System.Drawing.Point(122, 81);
            this.carikodutxt.Name = "carikodutxt";
            this.carikodutxt.Size = new System.Drawing.Size(129, 20);
            this.carikodutxt.TabIndex = 3;
            this.carikodutxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.carikodutxt_KeyDown);
            this.carikodutxt.Leave += new System.EventHandler(this.CARIKODTXT_Leave);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(191, 148);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 24);
            this.button4.TabIndex = 226;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // subetxt
            // 
            this.subetxt.Location = new System.Drawing.Point(122, 150);
            this.subetxt.Name = "subetxt";
            this.subetxt.Size = new System.Drawing.Size(68, 20);
            this.subetxt.TabIndex = 6;
            this.subetxt.Text = "ANA";
            this.subetxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subetxt_KeyDown);
            this.subetxt.Leave += new System.EventHandler(this.subetxt_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(86, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 225;
            this.label4.Text = "şube";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(89, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 223;
            this.label1.Text = "tarih";
            // 
            // tarihtxt
            // 
            this.tarihtxt.Location = new System.Drawing.Point(122, 12);
            this.tarihtxt.Mask = "00/00/0000";
            this.tarihtxt.Name = "tarihtxt";
            this.tarihtxt.Size = new System.Drawing.Size(67, 20);
            this.tarihtxt.TabIndex = 0;
            this.tarihtxt.ValidatingType = typeof(System.DateTime);
            this.tarihtxt.Leave += new System.EventHandler(this.TARIHTXT_Leave);
            // 
            // doviztxt
            // 
            this.doviztxt.Location = new System.Drawing.Point(248, 105);
            this.doviztxt.Name = "doviztxt";
            this.doviztxt.ReadOnly = true;
            this.doviztxt.Size = new System.Drawing.Size(45, 20);
            this.doviztxt.TabIndex = 220;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(223, 103);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 222;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kasatxt
            // 
            this.kasatxt.Location = new System.Drawing.Point(122, 104);
            this.kasatxt.Name = "kasatxt";
            this.kasatxt.Size = new System.Drawing.Size(101, 20);
            this.kasatxt.TabIndex = 4;
            this.kasatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kasatxt_KeyDown);
            this.kasatxt.Leave += new System.EventHandler(this.kasatxt_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(86, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 221;
            this.label2.Text = "kasa";
            // 
            // aciklamatxt
            // 
            this.aciklamatxt.Location = new System.Drawing.Point(122, 35);
            this.aciklamatxt.Name = "aciklamatxt";
            this.aciklamatxt.Size = new System.Drawing.Size(300, 20);
            this.aciklamatxt.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 218;
            this.label5.Text = "açıklama";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(303, 273);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 60);
            this.button2.TabIndex = 13;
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
            this.button3.Location = new System.Drawing.Point(107, 273);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 60);
            this.button3.TabIndex = 12;
            this.button3.Text = "&Sakla";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button3.UseCompatibleTextRendering = true;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // bankalbl
            // 
            this.bankalbl.AutoSize = true;
            this.bankalbl.Location = new System.Drawing.Point(264, 64);
            this.bankalbl.Name = "bankalbl";
            this.bankalbl.Size = new System.Drawing.Size(0, 13);
            this.bankalbl.TabIndex = 236;
            // 
            // bankasec
            // 
            this.bankasec.Image = ((System.Drawing.Image)(resources.GetObject("bankasec.Image")));
            this.bankasec.Location = new System.Drawing.Point(238, 57);
            this.bankasec.Name = "bankasec";
            this.bankasec.Size = new System.Drawing.Size(25, 24);
            this.bankasec.TabIndex = 235;
            this.bankasec.UseVisualStyleBackColor = true;
            this.bankasec.Click += new System.EventHandler(this.bankasec_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(79, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 234;
            this.label3.Text = "banka";
            // 
            // bankatxt
            // 
            this.bankatxt.Location = new System.Drawing.Point(122, 58);
            this.bankatxt.Name = "bankatxt";
            this.bankatxt.Size = new System.Drawing.Size(117, 20);
            this.bankatxt.TabIndex = 2;
            this.bankatxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankatxt_KeyDown);
            this.bankatxt.Leave += new System.EventHandler(this.bankatxt_Leave);
            // 
            // musteriadilbl
            // 
            this.musteriadilbl.AutoSize = true;
            this.musteriadilbl.Location = new System.Drawing.Point(279, 86);
            this.musteriadilbl.Name = "musteriadilbl";
            this.musteriadilbl.Size = new System.Drawing.Size(0, 13);
            this.musteriadilbl.TabIndex = 237;
            // 
            // extutartxt
            // 
            this.extutartxt.EditValue = "0";
            this.extutartxt.Location = new System.Drawing.Point(203, 247);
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
            this.extutartxt.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(43, 249);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 15);
            this.label7.TabIndex = 512;
            this.label7.Text = "EXCHANCE";
            // 
            // exdoviztxt
            // 
            this.exdoviztxt.Location = new System.Drawing.Point(122, 247);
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
            this.exdoviztxt.TabIndex = 10;
            this.exdoviztxt.Leave += new System.EventHandler(this.exdoviztxt_Leave);
            // 
            // tutartxt
            // 
            this.tutartxt.EditValue = 0D;
            this.tutartxt.Location = new System.Drawing.Point(122, 173);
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
            this.tutartxt.TabIndex = 7;
            // 
            // tutarmasraftxt
            // 
            this.tutarmasraftxt.EditValue = 0D;
            this.tutarmasraftxt.Location = new System.Drawing.Point(122, 196);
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
            this.tutarmasraftxt.Size = new System.Drawing.Size(41, 20);
            this.tutarmasraftxt.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 515;
            this.label6.Text = "havale/efet ücreti";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(88, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 516;
            this.label12.Text = "tutar";
            // 
            // masraf2lbl
            // 
            this.masraf2lbl.AutoSize = true;
            this.masraf2lbl.Location = new System.Drawing.Point(266, 229);
            this.masraf2lbl.Name = "masraf2lbl";
            this.masraf2lbl.Size = new System.Drawing.Size(0, 13);
            this.masraf2lbl.TabIndex = 520;
            // 
            // button6
            // 
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button6.Location = new System.Drawing.Point(237, 218);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(24, 24);
            this.button6.TabIndex = 519;
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // masraf2txt
            // 
            this.masraf2txt.Location = new System.Drawing.Point(122, 220);
            this.masraf2txt.Name = "masraf2txt";
            this.masraf2txt.Size = new System.Drawing.Size(115, 20);
            this.masraf2txt.TabIndex = 9;
            this.masraf2txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masraf2txt_KeyDown);
            this.masraf2txt.Leave += new System.EventHandler(this.masraf2txt_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 518;
            this.label10.Text = "havale/eft masraf";
            // 
            // banka_gelen_havale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 341);
            this.Controls.Add(this.masraf2lbl);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.masraf2txt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tutartxt);
            this.Controls.Add(this.tutarmasraftxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.extutartxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.exdoviztxt);
            this.Controls.Add(this.musteriadilbl);
            this.Controls.Add(this.bankalbl);
            this.Controls.Add(this.bankasec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bankatxt);
            this.Controls.Add(this.cariadilbl);
            this.Controls.Add(this.masraflbl);
            this.Controls.Add(this.button5);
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
            this.Controls.Add(this.aciklamatxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "banka_gelen_havale";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "BANKA GELEN HAVALE İŞLEMLERİ";
            this.Load += new System.EventHandler(this.banka_gelen_havale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banka_gelen_havale_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.banka_gelen_havale_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.extutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exdoviztxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutartxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tutarmasraftxt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
