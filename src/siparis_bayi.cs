/*
 * Copies the lines of one order from the current company's database into an order that already
 * exists in a dealer company's database. The source order is named by the public static fields
 * siparisno and siparisparti, which must hold values before the send button is pressed. Load lists
 * the companies, entering the customer box points ANAMENUForm.baglanti_aktar at the chosen company
 * and lists its customers, and leaving that box turns the typed short title into a CARIKODU in the
 * hidden carikodutxt. The send button reads MUSTERISIPARISNO from the source header over
 * ANAMENUForm.baglanti, finds the target header with that SIPARISNO over baglanti_aktar, writes
 * each source line there, then marks both headers.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class siparis_bayi : Form
    {
        public siparis_bayi()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Source order number, matched against SIPARISNO in the database reached through baglanti.
        /// Being static, it keeps its value between openings of the form.
        /// </summary>
        public static string siparisno="";
        public static string siparisparti="";
        /// <summary>
        /// Cleared at the start of every send, then filled from the source header; it is the
        /// SIPARISNO looked up in the target database and the order number written into every
        /// inserted line.
        /// </summary>
        public static string musterisiparisno = "";
        /// <summary>
        /// Fills the company list from the SIRKET table. Each KOD is later used as a database name
        /// in kisaunvantxt_Enter. USE changes the database of the shared connection's session, not
        /// just of this one query, so the connection is closed afterwards.
        /// </summary>
        private void siparis_bayi_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable tablo_sirket = new DataTable();
            SqlCommand komut_sirket = new SqlCommand("USE gsirket Select KOD From SIRKET ", ANAMENUForm.baglanti);
            SqlDataAdapter adapter_sirket = new SqlDataAdapter(komut_sirket);
            adapter_sirket.Fill(tablo_sirket);
            foreach (DataRow row_sirket in tablo_sirket.Rows)
            {
                sirkettxt.Items.Add(row_sirket[0].ToString());
            }
            tablo_sirket.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// KeyPreview is true on the form, so these keys are seen whatever control has focus. Enter
        /// and Down move to the next control in tab order and Up to the previous one, wrapping at
        /// either end; Escape closes the form.
        /// </summary>
        private void siparis_bayi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);

            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Points baglanti_aktar at the chosen company's database and lists that database's
        /// customers. SqlConnection refuses a new ConnectionString while it is open, so the
        /// connection is closed first and the chosen database takes effect.
        /// </summary>
        private void kisaunvantxt_Enter(object sender, EventArgs e)
        {
            // With no company chosen nothing happens, so the customer list and the target
            // connection keep whatever they held before.
            if (sirkettxt.Text.Trim() != "")
            {
                try
                {
                    // The chosen company name is stored for other code; the connection string is
                    // rebuilt from the same text, trimmed.
                    ANAMENUForm.database_aktar = sirkettxt.Text;
                    ANAMENUForm.baglanti_aktar.Close();
                    // If building the string throws, the empty catch keeps the previous
                    // ConnectionString, and the code still goes on to open it.
                    try
                    {
                        // "Windows" selects integrated security; any other value logs in with the
                        // SQLUSER and SQLSIFRE settings read through ayar_oku.
                        if (ANAMENUForm.sqltip == "Windows")
                        {
                            ANAMENUForm.baglanti_aktar.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";Integrated Security=true") { InitialCatalog = sirkettxt.Text.Trim() }.ConnectionString;
                        }
                        else
                        {
                            ANAMENUForm.baglanti_aktar.ConnectionString = new SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";integrated security=false") { InitialCatalog = sirkettxt.Text.Trim(), UserID = ANAMENUForm.ayar_oku("SQLUSER"), Password = ANAMENUForm.ayar_oku("SQLSIFRE") }.ConnectionString;
                        }
                    }
                    catch { }
                    if (ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti_aktar.Open();
                    }
                    // The list is cleared only after Open succeeds; if opening or the query
                    // throws, the outer empty catch leaves the old items in place.
                    kisaunvantxt.Items.Clear();
                    DataTable tablo = new DataTable();
                    // Only customers in these two KATAGORI values are offered, sorted by short
                    // title.
                    SqlCommand komut = new SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI IN('ALICI - sadece SATILIR-mal ve hizmet','SATICI - sadece ALINIR-mal ve hizmet') ORDER BY KISAUNVAN", ANAMENUForm.baglanti_aktar);
                    SqlDataAdapter adapter = new SqlDataAdapter(komut);
                    adapter.Fill(tablo);
                    foreach (DataRow row in tablo.Rows)
                    {
                        kisaunvantxt.Items.Add(row[0].ToString());
                    }
                }
                catch
                { }
            }

        }

        /// <summary>
        /// Runs against baglanti_aktar, so it relies on kisaunvantxt_Enter having opened that
        /// connection for the chosen company.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                try
                {
                    SqlCommand komut = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti_aktar);
                    komut.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());
                    // COUNT(*) comes back as an int, so the cast holds. A count of zero clears the
                    // code, warns the user and puts focus back, which keeps the send button from
                    // going on.
                    int sonuc = (int)komut.ExecuteScalar();
                    if (sonuc == 0)
                    {
                        carikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kisaunvantxt.Focus(); return;
                    }
                    SqlCommand komut1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti_aktar);
                    komut1.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader dr = komut1.ExecuteReader();
                    // When several customers share a short title, the first row the reader returns
                    // supplies the code.
                    if (dr.Read())
                    {
                        carikodutxt.Text = dr["CARIKODU"].ToString();
                    }
                    dr.Close();
                }
                catch
                {
                    // Any exception, for example a target connection that never opened, leaves the
                    // code empty, which the send button treats as no customer chosen.
                    carikodutxt.Text = "";
                }
                // This closes the source connection; baglanti_aktar is left open for the send
                // button to use.
                ANAMENUForm.baglanti.Close();
            }

        }

        /// <summary>
        /// Nothing here catches exceptions or wraps the writes in a transaction, so a failure
        /// partway leaves the lines already written in the target and neither header marked.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            musterisiparisno = "";
            // Both checks show the same required-field message; an empty code means
            // kisaunvantxt_Leave did not resolve a customer.
            if (sirkettxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                carikodutxt.Focus();
            }
            else if (carikodutxt.Text.Trim() == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                kisaunvantxt.Focus();
            }
            else
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand komut_kontrol2 = new SqlCommand("Select * from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                // The ?? "" keeps a non-null value in each parameter even if a static field was
                // set to null.
                komut_kontrol2.Parameters.AddWithValue("@siparisno", siparisno ?? "");
                komut_kontrol2.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");
                SqlDataReader dr2 = komut_kontrol2.ExecuteReader();
                if (dr2.Read())
                {
                    // If the source header is missing, musterisiparisno stays "" and the check
                    // below stops the transfer.
                    musterisiparisno = dr2["MUSTERISIPARISNO"].ToString();
                }
                dr2.Close();
                string siparisnotmp = "";
                string siparispartitmp = "";
                // The target header is found by order number only, and its SIPARISNO and
                // SIPARISPARTI are kept in the tmp variables for every later target query.
                komut_kontrol2 = new SqlCommand("Select * from SIPARISBASLIK Where SIPARISNO=@musterisiparisno", ANAMENUForm.baglanti_aktar);
                komut_kontrol2.Parameters.AddWithValue("@musterisiparisno", musterisiparisno);
                dr2 = komut_kontrol2.ExecuteReader();
                if (dr2.Read())
                {
                    siparisnotmp = dr2["SIPARISNO"].ToString();
                    siparispartitmp = dr2["SIPARISPARTI"].ToString();
                }
                dr2.Close();



                // When no target header was found both values are "", so the count is zero in the
                // usual case and nothing is written.
                SqlCommand komut_kontrol = new SqlCommand("Select Count(*) from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti_aktar);
                komut_kontrol.Parameters.AddWithValue("@siparisno", siparisnotmp);
                komut_kontrol.Parameters.AddWithValue("@siparisparti", siparispartitmp);
                int kontrol = (int)komut_kontrol.ExecuteScalar();
                // The transfer goes on only when the target header exists and the source header
                // named a customer order; otherwise the click ends with no message.
                if (kontrol != 0 && musterisiparisno!="")
                {

                    DataTable tablo1 = new DataTable();
                    // All lines of the source order are loaded before the confirmation prompt,
                    // over the source connection.
                    SqlDataAdapter adapter1 = new SqlDataAdapter("Select * from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                    adapter1.SelectCommand.Parameters.AddWithValue("@siparisno", siparisno ?? "");
                    adapter1.SelectCommand.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");
                    adapter1.Fill(tablo1);
                    // Only Yes writes anything; No and Cancel leave both databases unchanged.
                    if (MessageBox.Show(ANAMENUForm.islemonaymesaji, "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SqlCommand komut = new SqlCommand();
                        foreach (DataRow row1 in tablo1.Rows)
                        {
                            // Unchecked means a merge by KOD: a target line with the same KOD is
                            // updated in place, and a source line with no match is inserted.
                            if (siparisnew.Checked==false)
                            {                                
                                komut_kontrol = new SqlCommand(" Select Count(*) from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti and KOD=@kod", ANAMENUForm.baglanti_aktar);
                                komut_kontrol.Parameters.AddWithValue("@siparisno", siparisnotmp);
                                komut_kontrol.Parameters.AddWithValue("@siparisparti", siparispartitmp);
                                komut_kontrol.Parameters.AddWithValue("@kod", row1["KOD"].ToString());
                                int sonuc=(int)komut_kontrol.ExecuteScalar();
                                if (sonuc > 0)
                                {
                                    // ORIJINALTUTAR gets the same value as TUTAR, and
                                    // ORIJINALDOVIZ takes the source line's DOVIZ.
                                    komut = new SqlCommand("UPDATE SIPARIS SET ACIKLA1=@acikla1,ADET=@adet,GRAM=@gram,FIYAT=@fiyat,TUTAR=@tutar,ORIJINALDOVIZ=@orijinaldoviz,ORIJINALTUTAR=@orijinaltutar Where SIPARISNO = @siparisno and SIPARISPARTI = @siparisparti and KOD = @kod", ANAMENUForm.baglanti_aktar);
                                    komut.Parameters.AddWithValue("@acikla1", row1["ACIKLA1"].ToString());
                                    komut.Parameters.AddWithValue("@adet", row1["ADET"].ToString());
                                    // "{0:F}" formats with the current culture's default decimal
                                    // digits and separator, so 12.5 becomes "12.50" under en-US
                                    // and "12,50" under tr-TR.
                                    komut.Parameters.AddWithValue("@gram", System.String.Format("{0:F}", (Convert.ToDouble(row1["GRAM"]))));
                                    komut.Parameters.AddWithValue("@fiyat", System.String.Format("{0:F}", (row1["FIYAT"])));
                                    komut.Parameters.AddWithValue("@tutar", System.String.Format("{0:F}", (Convert.ToDouble(row1["TUTAR"]))));
                                    komut.Parameters.AddWithValue("@orijinaldoviz", row1["DOVIZ"].ToString());
                                    komut.Parameters.AddWithValue("@orijinaltutar", System.String.Format("{0:F}", (Convert.ToDouble(row1["TUTAR"]))));
                                    komut.Parameters.AddWithValue("@siparisno", siparisnotmp);
                                    komut.Parameters.AddWithValue("@siparisparti", siparispartitmp);
                                    komut.Parameters.AddWithValue("@kod", row1["KOD"].ToString());
                                    komut.ExecuteNonQuery();
                                }
                                else
                                {
                                    if (ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed)
                                    {
                                        ANAMENUForm.baglanti_aktar.Open();
                                    }
                                    SqlCommand komut1 = new SqlCommand("delete from SIPARIS Where SIPARISNO=@siparisno", ANAMENUForm.baglanti_aktar);
                                    komut1.Parameters.AddWithValue("@siparisno", musterisiparisno);
                                    // Value order maps the literals as ISCILIKKODU='',
                                    // ISCILIKFIYAT='0', AYAR='S925'; SIPARISPARTI takes the target
                                    // header's part. TARIH and
                                    // TESLIMTARIHI get today as yyyyMMdd, e.g. 20240131. FIRSTDATE
                                    // also carries the time.
                                    komut1 = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR"
                                   + ",DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,SIPARISPARTI,AYAR,KALEM,ORIJINALDOVIZ,ORIJINALTUTAR)"
                                   + "values (@siparisno,'ÜRÜN MAMUL',@kod,@parti,@acikla1"
                                   + ",@cins,@adet,@gram,@olcu"
                                   + ",@renk,@fiyat,@tutar"
                                   + ",'EUR','" + System.DateTime.Now.ToString("yyyyMMdd") + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "',@userid,'"
                                   + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@carikod,@cariadi,'','0',@siparisparti,'S925',@kalem,"
                                   + "@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti_aktar);
                                    // siparisnotmp came from a header matched on this value, so
                                    // the new lines land under the same target order the header
                                    // check found.
                                    komut1.Parameters.AddWithValue("@siparisno", musterisiparisno);
                                    komut1.Parameters.AddWithValue("@kod", row1["KOD"].ToString());
                                    komut1.Parameters.AddWithValue("@parti", row1["PARTI"].ToString());
                                    komut1.Parameters.AddWithValue("@acikla1", row1["ACIKLA1"].ToString());
                                    komut1.Parameters.AddWithValue("@cins", row1["CINS"].ToString());
                                    komut1.Parameters.AddWithValue("@adet", row1["ADET"].ToString());
                                    komut1.Parameters.AddWithValue("@gram", String.Format("{0:F}", (Convert.ToDouble(row1["GRAM"]))));
                                    komut1.Parameters.AddWithValue("@olcu", row1["OLCU"].ToString());
                                    komut1.Parameters.AddWithValue("@renk", row1["RENK"].ToString());
                                    komut1.Parameters.AddWithValue("@fiyat", String.Format("{0:F}", (Convert.ToDouble(row1["FIYAT"]))));
                                    // Formatting the already formatted string again returns it
                                    // unchanged, so the value is TUTAR in the "{0:F}" format.
                                    komut1.Parameters.AddWithValue("@tutar", String.Format("{0:F}", String.Format("{0:F}", (Convert.ToDouble(row1["TUTAR"])))));
                                    komut1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                                    komut1.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                                    komut1.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                                    komut1.Parameters.AddWithValue("@kalem", row1["KALEM"].ToString());
                                    komut1.Parameters.AddWithValue("@siparisparti", siparispartitmp);
                                    // Inserted lines take the original currency from
                                    // ANAMENUForm.parametredoviz, whereas updated lines keep the
                                    // source line's DOVIZ.
                                    komut1.Parameters.AddWithValue("@orijinaldoviz", ANAMENUForm.parametredoviz ?? "");
                                    // F2 gives exactly two decimals, e.g. 7.456 becomes "7.46"
                                    // under en-US.
                                    komut1.Parameters.AddWithValue("@orijinaltutar", string.Format("{0:F2}", row1["ORIJINALTUTAR"]));
                                    komut1.ExecuteNonQuery();
                                }
                               
                            }
                            else
                            {
                                // With the box checked, every source line is inserted as a new
                                // target line; no existing target line is looked up or updated
                                // here.
                                if (ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed)
                                {
                                    ANAMENUForm.baglanti_aktar.Open();
                                }
                                SqlCommand komut1=new SqlCommand();
                                komut1 = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR"
                                    + ",DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,SIPARISPARTI,AYAR,KALEM,ORIJINALDOVIZ,ORIJINALTUTAR)"
                                    + "values (@siparisno,'ÜRÜN MAMUL',@kod,@parti,@acikla1"
                                    + ",@cins,@adet,@gram,@olcu"
                                    + ",@renk,@fiyat,@tutar"
                                    + ",'EUR','" + System.DateTime.Now.ToString("yyyyMMdd") + "','" + System.DateTime.Now.ToString("yyyyMMdd") + "',@userid,'"
                                    + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@carikod,@cariadi,'','0',@siparisparti,'S925',@kalem,"
                                    + "@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti_aktar);
                                komut1.Parameters.AddWithValue("@siparisno", musterisiparisno);
                                komut1.Parameters.AddWithValue("@kod", row1["KOD"].ToString());
                                komut1.Parameters.AddWithValue("@parti", row1["PARTI"].ToString());
                                komut1.Parameters.AddWithValue("@acikla1", row1["ACIKLA1"].ToString());
                                komut1.Parameters.AddWithValue("@cins", row1["CINS"].ToString());
                                komut1.Parameters.AddWithValue("@adet", row1["ADET"].ToString());
                                komut1.Parameters.AddWithValue("@gram", String.Format("{0:F}", (Convert.ToDouble(row1["GRAM"]))));
                                komut1.Parameters.AddWithValue("@olcu", row1["OLCU"].ToString());
                                komut1.Parameters.AddWithValue("@renk", row1["RENK"].ToString());
                                komut1.Parameters.AddWithValue("@fiyat", String.Format("{0:F}", (Convert.ToDouble(row1["FIYAT"]))));
                                komut1.Parameters.AddWithValue("@tutar", String.Format("{0:F}", String.Format("{0:F}", (Convert.ToDouble(row1["TUTAR"])))));
                                komut1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                                komut1.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                                komut1.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                                komut1.Parameters.AddWithValue("@kalem", row1["KALEM"].ToString());
                                komut1.Parameters.AddWithValue("@siparisparti", siparispartitmp);
                                komut1.Parameters.AddWithValue("@orijinaldoviz", ANAMENUForm.parametredoviz ?? "");
                                komut1.Parameters.AddWithValue("@orijinaltutar", string.Format("{0:F2}", row1["ORIJINALTUTAR"]));
                                komut1.ExecuteNonQuery();
                            }
                            
                        }
                        // Runs once after all lines: the target header is set to KAPALI 'B' and
                        // MERKEZGELEN records ANAMENUForm.database.
                        komut = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='B',MERKEZGELEN=@merkezgelen Where SIPARISNO = @siparisno and SIPARISPARTI = @siparisparti", ANAMENUForm.baglanti_aktar);
                        komut.Parameters.AddWithValue("@merkezgelen", ANAMENUForm.database ?? "");
                        komut.Parameters.AddWithValue("@siparisno", siparisnotmp);
                        komut.Parameters.AddWithValue("@siparisparti", siparispartitmp);
                        komut.ExecuteNonQuery();
                        // The source header is closed with 'Y' only after the target side has been
                        // written.
                        komut = new SqlCommand("UPDATE SIPARISBASLIK SET KAPALI='Y' Where SIPARISNO = @siparisno and SIPARISPARTI = @siparisparti", ANAMENUForm.baglanti);
                        komut.Parameters.AddWithValue("@siparisno", siparisno ?? "");
                        komut.Parameters.AddWithValue("@siparisparti", siparisparti ?? "");
                        komut.ExecuteNonQuery();
                        MessageBox.Show(ANAMENUForm.islembasarilimesaji);
                        Close();
                    }
                }

            }
            

        }

        /// <summary>
        /// Every typed character is upper-cased using the current culture, so under Turkish culture
        /// 'i' becomes 'İ'.
        /// </summary>
        private void siparis_bayi_KeyPress(object sender, KeyPressEventArgs e)
        {

            string Mu = e.KeyChar.ToString().ToUpper();
            char[] Mu1 = Mu.ToCharArray();
            e.KeyChar = Mu1[0];
        }
    }
}
