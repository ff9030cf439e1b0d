/*
 * Loads an open bank cheque or note record by its document number, then records its collection. A
 * number comes from typing or from the list that button1 opens, and fisnotxt_Leave copies the
 * matching BANKAHAR row into the fields, most of which are disabled in the designer. Saving
 * through button3 checks four of those fields and calls data_yaz, which writes a REFERANS row,
 * marks the source rows settled and adds a TAHSİL row to BANKAHAR. When
 * ANAMENUForm.parametretahsilpersonel is "Y", data_yaz then calls data_yaz_personel to credit a
 * commission to the customer's linked staff account. Every query runs on the shared
 * ANAMENUForm.baglanti, which this form opens when closed and never closes, and the static fields
 * pass values between the two writing methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class banka_evrak_tahsili : Form
    {
        /// <summary>
        /// Static, so shared by every instance of this form and kept between saves;
        /// data_yaz_personel fills it with the staff account code linked to the customer.
        /// </summary>
        private static string personelcarikodu = "";
        /// <summary>
        /// Static; if the staff MUSTERI lookup finds no row, the value from an earlier save stays
        /// in place.
        /// </summary>
        private static string personelkisaunvan = "";
        /// <summary>
        /// Commission rate read from PERSONEL_KOMISYON; zero means no commission rows are written.
        /// </summary>
        double personeloran = 0;
        /// <summary>
        /// Static reference number in the form yyMMdd plus a daily counter; data_yaz sets it first,
        /// and data_yaz_personel overwrites it twice.
        /// </summary>
        private static string refno="";
        /// <summary>
        /// Static; holds the EVRAKNO returned by the CARIBASLIK insert and keeps its old value if
        /// that insert returns no row.
        /// </summary>
        private static string evrakno="";
       
        public banka_evrak_tahsili()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks kasa, döviz, banka and şube in that order and reports only the first empty one.
        /// These boxes are disabled, so in practice they are filled only by fisnotxt_Leave after a
        /// matching open document is found.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (kasatxt.Text == "")
            {
                MessageBox.Show("kasa seçilmemiş, kontrol ediniz...!",
                    "fensazo hata mesajı", MessageBoxButtons.OK);
                kasatxt.Focus();
            }
            else if (doviztxt.Text == "")
            {
                MessageBox.Show("döviz seçilmemiş, kontrol ediniz...!",
                    "fensazo hata mesajı", MessageBoxButtons.OK);
                doviztxt.Focus();
            }
            else if (bankatxt.Text == "")
            {
                MessageBox.Show("banak seçilmemiş, kontrol ediniz...!",
                    "fensazo hata mesajı", MessageBoxButtons.OK);
                bankatxt.Focus();
            }
            else if (subetxt.Text == "")
            {
                MessageBox.Show("şube seçilmemiş, kontrol ediniz...!",
                    "fensazo hata mesajı", MessageBoxButtons.OK);
                subetxt.Focus();
            }
            else
            {
                // An exception from data_yaz is not caught here, so it leaves the method before
                // Close and the form stays open.
                data_yaz();
                Close();
            }
        }
        /// <summary>
        /// Finds the staff account tied to the customer through CARIPERSONEL and reads its short
        /// title and commission rate. With a nonzero rate it writes a reference, a CARIBASLIK
        /// header and a CARIHAR credit. Every exception here is caught and its message shown, so
        /// button3_Click still closes the form.
        /// </summary>
        private void data_yaz_personel()
        {
            try
            {
                // The first query reads only the staff code linked to the customer; the second
                // looks up that staff code as a customer row of its own to get its short title.
                SqlCommand personelguncelle = new SqlCommand("SELECT CARIPERSONEL FROM MUSTERI  Where CARIKODU=@carikodu ", ANAMENUForm.baglanti);
                personelguncelle.Parameters.AddWithValue("@carikodu", carikodutxt.Text);
                // An empty or NULL CARIPERSONEL means no commission.
                personelcarikodu = Convert.ToString(personelguncelle.ExecuteScalar());
                if (personelcarikodu != "")
                {
                    personelguncelle = new SqlCommand("SELECT * FROM MUSTERI  Where CARIKODU=@carikodu ", ANAMENUForm.baglanti);
                    personelguncelle.Parameters.AddWithValue("@carikodu", personelcarikodu);
                    SqlDataReader oku = personelguncelle.ExecuteReader();
                    if (oku.Read())
                    {
                        
                        personelkisaunvan = oku["KISAUNVAN"].ToString();
                    }
                    oku.Close();
                    // Any failure here, including no row (a null scalar cannot be cast to double)
                    // or a non-double column value, sets the rate to 0 and so skips every write
                    // below.
                    try
                    {
                        personelguncelle = new SqlCommand("SELECT ORAN FROM PERSONEL_KOMISYON Where CARIKODU=@carikodu", ANAMENUForm.baglanti);
                        personelguncelle.Parameters.AddWithValue("@carikodu", personelcarikodu);
                        personeloran = (double)personelguncelle.ExecuteScalar();
                    }
                    catch
                    {
                        personeloran = 0;
                    }
                    if (personeloran != 0)
                    {
                        // The reference counter is one more than the rows already dated today;
                        // with four such rows, sayac is 5 and refno is today's yyMMdd followed by
                        // 5.
                        string sql = "Select Count(*)+1 From REFERANS Where TARIH = '";
                        SqlCommand insertReferansTable;
                        insertReferansTable = new SqlCommand(sql + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                        int sayac = (int)insertReferansTable.ExecuteScalar();
                        refno = DateTime.Now.Date.ToString("yyMMdd") + sayac.ToString();
                        insertReferansTable = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')", ANAMENUForm.baglanti);
                        insertReferansTable.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                        insertReferansTable.Parameters.AddWithValue("@refno", refno);
                        insertReferansTable.Parameters.AddWithValue("@fisno", sayac.ToString());
                        insertReferansTable.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        insertReferansTable.ExecuteNonQuery();


                        string tarih;
                        tarih = tarihtxt.Text;
                        // Reorders the masked dd/MM/yyyy text into yyyyMMdd by position, so
                        // "ab/cd/efgh" becomes "efghcdab"; text shorter than ten characters throws
                        // and lands in the outer catch.
                        tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2);

                        insertReferansTable = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@kod,@kisaunvan,@tarih,@saat,'T',@sube)" , ANAMENUForm.baglanti);
                        insertReferansTable.Parameters.AddWithValue("@kod", personelcarikodu);
                        insertReferansTable.Parameters.AddWithValue("@kisaunvan", personelkisaunvan);
                        insertReferansTable.Parameters.AddWithValue("@tarih", tarih);
                        insertReferansTable.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                        insertReferansTable.Parameters.AddWithValue("@sube", subetxt.Text);

                        // The insert returns the EVRAKNO of the header it has just written, and it
                        // links the CARIHAR row below to it.
                        SqlDataReader gun = insertReferansTable.ExecuteReader();
                        if (gun.Read())
                        {
                            evrakno = gun["EVRAKNO"].ToString();
                        }
                        gun.Close();

                        // Without a matching invoice, or if reading it throws, oran stays 1 and
                        // the commission is taken on the full amount.
                        double nettutar = 0;
                        double oran = 1;
                        try
                        {
                            SqlCommand fatura = new SqlCommand("Select NETTUTAR,TOPLAM FROM SIPARIS_FATURA  Where FATURANO=@faturano ", ANAMENUForm.baglanti);
                            fatura.Parameters.AddWithValue("@faturano", faturanotxt.Text);
                            SqlDataReader okufatura = fatura.ExecuteReader();
                            if (okufatura.Read())
                            {
                                nettutar = Convert.ToDouble(okufatura["NETTUTAR"].ToString());
                                oran = Convert.ToDouble(okufatura["TOPLAM"].ToString());
                                // oran is gross over net; with TOPLAM 118 and NETTUTAR 100 it
                                // becomes 1.18, which later scales the amount back to its net
                                // share.
                                oran = oran / nettutar;
                            }
                            okufatura.Close();
                        }
                        catch
                        {
                            
                        }



                        // A second reference is numbered after the first one has been inserted, so
                        // its count is one higher; with four earlier rows the first gets 5 and
                        // this one 6. Only this second refno reaches the CARIHAR row.
                        sql = "Select Count(*)+1 From REFERANS Where TARIH = '";
                        insertReferansTable = new SqlCommand(sql + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                        sayac = (int)insertReferansTable.ExecuteScalar();
                        refno = DateTime.Now.Date.ToString("yyMMdd") + sayac.ToString();
                        insertReferansTable = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'BANKA HAREKETLERİ','BANKA HAREKET FİŞİ')", ANAMENUForm.baglanti);
                        insertReferansTable.Parameters.AddWithValue("@userid", ANAMENUForm.user);
                        insertReferansTable.Parameters.AddWithValue("@refno", refno);
                        insertReferansTable.Parameters.AddWithValue("@fisno", sayac.ToString());
                        insertReferansTable.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                        insertReferansTable.ExecuteNonQuery();

                        // The same @tutar fills FIYAT and ALACAKTUTAR, @refno fills REFERANS and
                        // REFNO, and @tarih fills TARIH and ODEMETARIHI.
                        insertReferansTable = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT)values ( @carikod,@cariadi,@sube,'ANA','ANA',@doviz,'A',@tarih,'T',@aciklama,@aciklama2,@tutar,@tutar,'GUNLUK_ISLEMLER',@doviz,'N',@evrakno,'',@refno,@refno,@tarih,@firstuser,@firsttime,'','',@masraf,'0')" , ANAMENUForm.baglanti);
                        insertReferansTable.Parameters.AddWithValue("@carikod", personelcarikodu);
                        insertReferansTable.Parameters.AddWithValue("@cariadi", personelkisaunvan);
                        insertReferansTable.Parameters.AddWithValue("@sube", subetxt.Text);
                        insertReferansTable.Parameters.AddWithValue("@doviz", doviztxt.Text);
                        insertReferansTable.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
                        insertReferansTable.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                        insertReferansTable.Parameters.AddWithValue("@aciklama2", cariaditxt.Text);
                        // The amount is tutar/100 × rate/oran; with tutar 1000, rate 5 and oran
                        // 1.18 it is 10 × 4.237… ≈ 42.37, and F formats it to two decimals under
                        // the current culture.
                        insertReferansTable.Parameters.AddWithValue("@tutar", string.Format("{0:F}", (Convert.ToDouble(tutartxt.Text) / 100) * (personeloran / oran)));
                        insertReferansTable.Parameters.AddWithValue("@evrakno", evrakno);
                        insertReferansTable.Parameters.AddWithValue("@refno", refno);
                        insertReferansTable.Parameters.AddWithValue("@firstuser", ANAMENUForm.user);
                        insertReferansTable.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                        insertReferansTable.Parameters.AddWithValue("@masraf", masraftxt.Text);
                        insertReferansTable.ExecuteNonQuery();
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "fensazo hata mesajı", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Writes a collection as three steps on one connection: a REFERANS row, the settlement
        /// update and the new BANKAHAR row, then the optional commission. None of these run in a
        /// transaction and none catch exceptions here.
        /// </summary>
        private void data_yaz()
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand insertBankaHarTable;
            // Same daily counter scheme as in data_yaz_personel: today's yyMMdd followed by one
            // more than the number of REFERANS rows dated today.
            refno = DateTime.Now.Date.ToString("yyMMdd");
            string sql = "Select Count(*)+1 From REFERANS Where TARIH = '";
            insertBankaHarTable = new SqlCommand(sql + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            int sayac = (int)insertBankaHarTable.ExecuteScalar();
            refno += sayac.ToString();
            insertBankaHarTable = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'KASA HAREKETLERİ','KASA HAREKET FİŞİ')", ANAMENUForm.baglanti);
            insertBankaHarTable.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            insertBankaHarTable.Parameters.AddWithValue("@refno", refno);
            insertBankaHarTable.Parameters.AddWithValue("@fisno", sayac.ToString());
            insertBankaHarTable.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            insertBankaHarTable.ExecuteNonQuery();
            
            // The command object is reused, so the INSERT's parameters must be cleared before the
            // UPDATE gets its own @fisno.
            insertBankaHarTable.Parameters.Clear();
            // Setting VIRMAN and ODENDI to 'Y' on every row with this FISNO means fisnotxt_Leave's
            // open-document count no longer finds it.
            insertBankaHarTable.CommandText = "UPDATE BANKAHAR SET VIRMAN='Y',ODENDI='Y' Where FISNO=@fisno";
            insertBankaHarTable.Parameters.AddWithValue("@fisno", fisnotxt.Text);
            insertBankaHarTable.ExecuteNonQuery();
            
            // The new row is a credit (BORC 0, ALACAK = amount) of type TAHSİL with HARTIP 'N',
            // due today and linked to this save's refno.
            insertBankaHarTable = new SqlCommand("INSERT INTO BANKAHAR(CARIKOD,CARIADI,ACIKLAMA,KASA,DOVIZ,BORC,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BANKA,VIRMAN)values ( @carikod,@cariadi,@aciklama,@kasa,@doviz,0,@alacak,'TAHSİL','N',@tarih,@vadetarih,@sube,@refno,@banka,'N')", ANAMENUForm.baglanti);
            insertBankaHarTable.Parameters.AddWithValue("@carikod", carikodutxt.Text);
            insertBankaHarTable.Parameters.AddWithValue("@cariadi", cariaditxt.Text);
            insertBankaHarTable.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            insertBankaHarTable.Parameters.AddWithValue("@kasa", kasatxt.Text);
            insertBankaHarTable.Parameters.AddWithValue("@doviz", doviztxt.Text);
            // The N2-formatted text that fisnotxt_Leave shows is parsed back to a number under the
            // current culture, which also accepts group separators.
            insertBankaHarTable.Parameters.AddWithValue("@alacak", Convert.ToDouble(string.Format("{0:N3}", tutartxt.Text)));
            insertBankaHarTable.Parameters.AddWithValue("@tarih", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));
            insertBankaHarTable.Parameters.AddWithValue("@vadetarih", DateTime.Now.Date.ToString("yyyyMMdd"));
            insertBankaHarTable.Parameters.AddWithValue("@sube", subetxt.Text);
            insertBankaHarTable.Parameters.AddWithValue("@refno", refno);
            insertBankaHarTable.Parameters.AddWithValue("@banka", bankatxt.Text);
            insertBankaHarTable.ExecuteNonQuery();

            if (ANAMENUForm.parametretahsilpersonel == "Y")
                 data_yaz_personel();         
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the document list modally; only a Yes result copies its static fisno into the box.
        /// The focus moves there so that leaving the box next runs fisnotxt_Leave and loads the
        /// record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            banka_evrak_listesi frm_list = new banka_evrak_listesi();
            DialogResult result = frm_list.ShowDialog();
            if (result == DialogResult.Yes)
            {
                fisnotxt.Text = banka_evrak_listesi.fisno;
                fisnotxt.Focus();
            }
        }

        /// <summary>
        /// The check is skipped when the text equals "  /  /", the value this code treats as an
        /// unfilled mask. Otherwise the text must parse as a date under the current culture, or the
        /// user is told and sent back to the box.
        /// </summary>
        private void TARIHTXT_Leave(object sender, EventArgs e)
        {
            if (tarihtxt.Text != "  /  /")
            {
                try
                {
                    DateTime xdate = Convert.ToDateTime(tarihtxt.Text);
                }
                catch
                {
                    MessageBox.Show("hatalı tarih");
                    tarihtxt.Focus();
                }
            }
        }

        /// <summary>
        /// Counts rows with this FISNO whose HARTIP is 'S' or 'C' and whose VIRMAN and ODENDI are
        /// not 'Y'. Rows where either flag is NULL fail the SQL &lt;&gt; test and are not counted.
        /// </summary>
        private void fisnotxt_Leave(object sender, EventArgs e)
        {
            if (fisnotxt.Text.Trim() != "")
            {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand fisnosql = new SqlCommand("Select Count(*) From BANKAHAR Where FISNO = @fisno and (HARTIP = 'S' or HARTIP = 'C') and VIRMAN<>'Y' and ODENDI<>'Y'",ANAMENUForm.baglanti);
            fisnosql.Parameters.AddWithValue("@fisno", fisnotxt.Text);
            int say= (int)fisnosql.ExecuteScalar();
            if (say > 0)
            {
                // This read has no HARTIP or flag filter, so it loads the first row with this
                // FISNO that the database returns.
                SqlCommand query = new SqlCommand("Select * from BANKAHAR Where FISNO = @fisno", ANAMENUForm.baglanti);
                query.Parameters.AddWithValue("@fisno", fisnotxt.Text);
                SqlDataReader read = query.ExecuteReader();
                if (read.Read())
                {
                    tarihtxt.Text = read["TARIH"].ToString();
                    aciklamatxt.Text = read["ACIKLAMA"].ToString();
                    bankatxt.Text = read["BANKA"].ToString();
                    carikodutxt.Text = read["CARIKOD"].ToString();
                    cariaditxt.Text = read["CARIADI"].ToString();
                    kasatxt.Text = read["KASA"].ToString();
                    doviztxt.Text = read["DOVIZ"].ToString();
                    subetxt.Text = read["SUBE"].ToString();
                    faturanotxt.Text = read["FATURANO"].ToString();
                    tutartxt.Text = string.Format("{0:N2}", Convert.ToDouble(read["ALACAK"].ToString()));
                }
                read.Close();
            }
            else
            {
                // When no open document matches, the fields are blanked so an earlier load cannot
                // be saved under a new number; faturanotxt and masraftxt are left as they were.
                tarihtxt.Text = "";
                aciklamatxt.Text = "";
                bankatxt.Text = "";
                carikodutxt.Text = "";
                cariaditxt.Text = "";
                kasatxt.Text = "";
                doviztxt.Text = "";
                subetxt.Text = "";
                tutartxt.Text = "0.00";
            }
            }
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control. Enter and
        /// Down move forward, Up moves back and Escape closes the form. Because this.Enabled is
        /// true while the form is usable, only tab-stop controls are chosen, so button1 and
        /// faturanotxt are skipped.
        /// </summary>
        private void banka_evrak_tahsili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Upper-cases every typed character under the current culture before any control receives
        /// it, since KeyPreview routes all key presses through the form first.
        /// </summary>
        private void banka_evrak_tahsili_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString().ToUpper();
            char[] s2 = s.ToCharArray();
            e.KeyChar = s2[0];
        }

       
    }
}
