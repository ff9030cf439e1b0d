/*
 * Reads the STOK sheet of a chosen Excel workbook into drgrid and writes its rows into SQL Server
 * tables over the shared ANAMENUForm.baglanti connection. yuklebtn adds URUNMAMUL cards with a
 * CARIHAR entry and a STOKDUR row for codes not yet present. guncelle rewrites existing cards and
 * replaces their HA/KA entries, and iadebtn posts IE entries and removes STOKDUR rows. sil deletes
 * all three only when no listed code has other movements. The intended order is: load the file,
 * pick the supplier in kisaunvantxt (its Leave handler fills ureticitxt), optionally pick subetxt,
 * then run an action. Static fields carry per-row values between the loops and referans().
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;

namespace FENSAZO
{
    public partial class inport : Form
    {
        /// <summary>
        /// Holds the reference built by referans(): the six-digit yyMMdd date followed by the next
        /// count for today. The CARIHAR inserts read it, so referans() has to run just before each
        /// insert. Being static, it is shared by every instance of the form.
        /// </summary>
        static string refno;
        /// <summary>
        /// Static per-row state: the KOD of the row being processed. It keeps the last row's value
        /// after a loop ends, and later handlers overwrite it.
        /// </summary>
        static string kodtxt = "";
        /// <summary>
        /// Description used for ACIKLAMA2 on new cards: either the sheet's ACIKLAMA2 or a size text
        /// built from EN and BOY.
        /// </summary>
        static string aciklama = "";
        /// <summary>
        /// Value written to the SUBE columns: subetxt when it is filled, otherwise the row's SUBE
        /// cell.
        /// </summary>
        static string sube = "";
   
        /// <summary>
        /// Counts cards inserted by the current yuklebtn run. It is reset at the start of the run,
        /// incremented after each URUNMAMUL insert, and decremented when the matching account entry
        /// fails and the card is deleted.
        /// </summary>
        private int yukleme = 0;
        /// <summary>
        /// Meters-to-feet factor. It is applied once for ENIFEET and BOYUFEET and twice for
        /// FEETKARE; e.g. EN 2 and BOY 3 give 6.5616, 9.8424 and 2*3*10.76364864 = 64.58 when
        /// rounded.
        /// </summary>
        double feet = 3.2808;

        /// <summary>
        /// Only builds the controls; the supplier list and the default multiplier are loaded in
        /// inport_Load.
        /// </summary>
        public inport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the shared connection if it is closed and counts today's REFERANS rows. It adds
        /// one and appends that number to the yyMMdd date to form refno, then stores a REFERANS row
        /// with that REFNO and the number as FISNO. With three rows already stored for today, a is
        /// 4 and refno is the date digits followed by 4.
        /// </summary>
        private void referans()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            SqlCommand cmd = new SqlCommand(""); int a;
           
                refno=DateTime.Now.Date.ToString("yyMMdd");
                cmd = new SqlCommand("", ANAMENUForm.baglanti);
                // TARIH is compared in yyyyMMdd form. The insert below stores the same form, so
                // the next call counts this row.
                cmd.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                a = Convert.ToInt32(cmd.ExecuteScalar()); refno = refno + a.ToString();
                cmd.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,'" + refno + "','" + a + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','CARİ TANIMLAMA','CARİ İŞLEMLERİ','')";
                // Passes an empty string when no user is set, so the parameter never carries a
                // null.
                cmd.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                cmd.ExecuteNonQuery();
            

        }

        /// <summary>
        /// Creates records for sheet rows whose KOD is not yet in URUNMAMUL. Each new code gets a
        /// card, then a CARIHAR entry if none exists for the code, then a STOKDUR row with AGIREN
        /// 1. Any failure in a row is caught per row and reported, and the loop goes on.
        /// </summary>
        private void yuklebtn_Click(object sender, EventArgs e)
        {
            // A supplier name is required because it is written into KISAUNVAN and CARIADI; the
            // method stops here and returns focus to the combo.
            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show("Satıcı, Tedarikçi firma boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); kisaunvantxt.Focus();
              
            }
            else
            {

                // Two Yes answers are needed. No, Cancel or closing either dialog ends the handler
                // with no database change.
                if (MessageBox.Show("Not : Excel dosyasındaki veriler Envatere kayıt edilecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("yinede işleme deva etmek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }

                        yukleme = 0;
                        SqlCommand cmd = new SqlCommand("", ANAMENUForm.baglanti);
                        string database = "";
                        // RowCount - 1 leaves out the last grid row. With AllowUserToAddRows at
                        // its default of true, that row is the empty placeholder for new rows.
                        for (int x = 0; x < drgrid.RowCount - 1; x++)
                        {
                            // Empty Excel cells arrive as DBNull, whose ToString is the empty
                            // string. Checks such as the ACIKLAMA2 test below rely on that.
                            kodtxt = drgrid.Rows[x].Cells["KOD"].Value.ToString();
                            if (drgrid.Rows[x].Cells["ACIKLAMA2"].Value.ToString() != "")
                            {
                                aciklama = drgrid.Rows[x].Cells["ACIKLAMA2"].Value.ToString();
                            }
                            else
                            {
                                // Fallback size text, e.g. EN 2 and BOY 3 give "2X3".
                                aciklama = drgrid.Rows[x].Cells["EN"].Value.ToString() + "X" + drgrid.Rows[x].Cells["BOY"].Value.ToString();
                            }
                            // A filled subetxt applies to every row and overrides the sheet's SUBE
                            // column.
                            if (subetxt.Text == "")
                            {
                                sube = drgrid.Rows[x].Cells["SUBE"].Value.ToString();
                            }
                            else
                            {
                                sube = subetxt.Text;
                            }

                            // MODEL gets a fixed literal when ANAMENUForm.database is OK or
                            // SYNORO. Otherwise it gets the row's own code.
                            if (ANAMENUForm.database == "OK" || ANAMENUForm.database == "SYNORO")
                            {
                                database = "ORIENTAL RUG";
                            }
                            else
                            {
                                database = kodtxt;
                            }

                            try
                            {
                                // A CARPAN above zero replaces carpantxt.Value. An empty or
                                // non-numeric CARPAN throws and is swallowed, so the multiplier
                                // from an earlier row or from inport_Load stays in effect for this
                                // row.
                                try
                                {
                                    if (Convert.ToDouble(drgrid.Rows[x].Cells["CARPAN"].Value.ToString()) > 0)
                                    {
                                        carpantxt.Value = Convert.ToDecimal(drgrid.Rows[x].Cells["CARPAN"].Value.ToString());
                                    }
                                    if (Convert.ToDouble(drgrid.Rows[x].Cells["CARPAN"].Value.ToString()) > 0)
                                    {
                                        carpantxt.Value = Convert.ToDecimal(drgrid.Rows[x].Cells["CARPAN"].Value.ToString());
                                    }

                                }
                                catch { }

                                // Existing codes are skipped entirely. They get no card change, no
                                // account entry and no stock row, and no message is shown.
                                SqlCommand cmd1 = new SqlCommand("Select COUNT(*) from URUNMAMUL Where KOD =@kod", ANAMENUForm.baglanti);
                                cmd1.Parameters.AddWithValue("@kod", kodtxt);
                                int msira = (Int32)cmd1.ExecuteScalar();
                                if (msira == 0)
                                {
                                    // Fixed values written with the card include PARTI '1', ONAY
                                    // 'Y', USD currency, FIYATTUR 'ALAN' and FIRSTDATE set to
                                    // today in yyyyMMdd form.
                                    cmd = new SqlCommand("INSERT INTO URUNMAMUL(KOD,PARTI,TEDARIKCIKODU,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,ACIKLAMA4,CARPAN,MALIYET,MALIYET2,ETIKET,ONAY,ANATUR,MARKA,AILE,BARCODE,GRUP1,DOVIZ,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,TUR,CINS,ENI,BOYU,METREKARE,BITMISGRAM,TOPLAMGRAM,FIREGRAM,FIYATTUR,URETICI,KISAUNVAN,FIYAT,FIYAT2,MODEL,ENIFEET,BOYUFEET,FEETKARE,METRETUL,KURDATE,KATALOG,SATINALINMIS,FIRSTDATE) values(@kod,'1',@tedarikcikodu,@aciklama1,@aciklama2,'','',@carpan,@maliyet,@maliyet2,@etiket,'Y','1',@marka,'HALI','',@grup1,'USD',@grup2,@grup3,@grup4,@grup5,@grup6,@grup7,@tur,@cins,@eni,@boyu,@metrekare,'0','0','0','ALAN',@uretici,@kisaunvan,@fiyat,@fiyat2,@model,@enifeet,@boyufeet,@feetkare,'0','20220707','N','Y','" + DateTime.Now.Date.ToString("yyyyMMdd") + "')", ANAMENUForm.baglanti);
                                    cmd.Parameters.AddWithValue("@kod", kodtxt);
                                    cmd.Parameters.AddWithValue("@tedarikcikodu", drgrid.Rows[x].Cells["TEDARIKCIKODU"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@aciklama1", drgrid.Rows[x].Cells["ACIKLAMA1"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@aciklama2", aciklama);
                                    // The F2 format, like the ETIKET and feet values below, uses
                                    // the current culture's decimal separator when the number is
                                    // turned into text.
                                    cmd.Parameters.AddWithValue("@carpan", String.Format("{0:F2}", carpantxt.Value));
                                    cmd.Parameters.AddWithValue("@maliyet", drgrid.Rows[x].Cells["MALIYET"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@maliyet2", drgrid.Rows[x].Cells["MALIYET2"].Value.ToString());
                                    // ETIKET is MALIYET times the multiplier, e.g. MALIYET 100
                                    // with multiplier 2.5 gives "250.00". A non-numeric MALIYET
                                    // throws here, before any insert, and the row is reported.
                                    cmd.Parameters.AddWithValue("@etiket", String.Format("{0:F2}", (Convert.ToDecimal(drgrid.Rows[x].Cells["MALIYET"].Value.ToString()) * carpantxt.Value)));
                                    cmd.Parameters.AddWithValue("@marka", drgrid.Rows[x].Cells["MARKA"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup1", drgrid.Rows[x].Cells["GRUP1"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup2", drgrid.Rows[x].Cells["GRUP2"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup3", drgrid.Rows[x].Cells["GRUP3"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup4", drgrid.Rows[x].Cells["GRUP4"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup5", drgrid.Rows[x].Cells["GRUP5"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup6", drgrid.Rows[x].Cells["GRUP6"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@grup7", drgrid.Rows[x].Cells["GRUP7"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@tur", drgrid.Rows[x].Cells["TUR"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@cins", drgrid.Rows[x].Cells["CINS"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@eni", drgrid.Rows[x].Cells["EN"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@boyu", drgrid.Rows[x].Cells["BOY"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@metrekare", drgrid.Rows[x].Cells["M2"].Value.ToString());
                                    cmd.Parameters.AddWithValue("@uretici", ureticitxt.Text);
                                    cmd.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                                    // The cell is passed to String.Format as a string, and numeric
                                    // formats apply only to numeric arguments, so FIYAT and FIYAT2
                                    // keep the cell's text exactly as it is.
                                    cmd.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", drgrid.Rows[x].Cells["FIYAT"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@fiyat2", String.Format("{0:F2}", drgrid.Rows[x].Cells["FIYAT2"].Value.ToString()));
                                    cmd.Parameters.AddWithValue("@model", database);
                                    cmd.Parameters.AddWithValue("@enifeet", String.Format("{0:F2}", (Convert.ToDouble(drgrid.Rows[x].Cells["EN"].Value.ToString()) * feet)));
                                    cmd.Parameters.AddWithValue("@boyufeet", String.Format("{0:F2}", (Convert.ToDouble(drgrid.Rows[x].Cells["BOY"].Value.ToString()) * feet)));
                                    cmd.Parameters.AddWithValue("@feetkare", String.Format("{0:F2}", (Convert.ToDouble(drgrid.Rows[x].Cells["EN"].Value.ToString()) * Convert.ToDouble(drgrid.Rows[x].Cells["BOY"].Value.ToString()) * feet * feet)));
                                    cmd.ExecuteNonQuery();
                                    // Counted as soon as the card exists. The catch below takes
                                    // the count back if the account entry fails.
                                    yukleme = yukleme + 1;
                                    // HARTIP for the entry is HA by default and KA when GRUP1 is
                                    // exactly KONSINYE. The test is case-sensitive and does not
                                    // trim.
                                    string ha = "HA";
                                    if (drgrid.Rows[x].Cells["GRUP1"].Value.ToString() == "KONSINYE")
                                    {
                                        ha = "KA";
                                    }

                                    // An error in the account entry removes the new card again
                                    // and reports the row, so no stock record is written.
                                    try
                                    {
                                        int r = 0;
                                        // An entry is written only when no CARIHAR row of any
                                        // HARTIP already has this code in MADEN.
                                        cmd1 = new SqlCommand("Select COUNT(*) from CARIHAR Where MADEN =@maden", ANAMENUForm.baglanti);
                                        cmd1.Parameters.AddWithValue("@maden", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                        r = (Int32)cmd1.ExecuteScalar();

                                        if (r == 0)
                                        {

                                            // referans() runs immediately before the insert, so
                                            // this entry gets a fresh refno and a new REFERANS
                                            // row.
                                            referans();
                                            // CARIKOD and CARIADI come from ureticitxt and
                                            // kisaunvantxt. The price and ALACAKTUTAR both come
                                            // from MALIYET2, and ADET is '1'.
                                            cmd = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,PARTI)values ( @carikod,@cariadi,@sube,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','0','0','USD','USD','" + ha + "','UM',@maden,'1','0',@fiyat,@tutar,@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','" + 0 + "','" + 0 + "','','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','','STOK GİRİŞİ','','ADET','N','','1')", ANAMENUForm.baglanti);
                                            cmd.Parameters.AddWithValue("@carikod", ureticitxt.Text);
                                            cmd.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                                            cmd.Parameters.AddWithValue("@sube", sube);
                                            cmd.Parameters.AddWithValue("@maden", drgrid.Rows[x].Cells["KOD"].Value?.ToString() ?? "");
                                            cmd.Parameters.AddWithValue("@fiyat", Convert.ToDouble(String.Format("{0:F}", drgrid.Rows[x].Cells["MALIYET2"].Value)));
                                            cmd.Parameters.AddWithValue("@tutar", Convert.ToDouble(String.Format("{0:F}", drgrid.Rows[x].Cells["MALIYET2"].Value)));
                                            cmd.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
                                            cmd.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                                            cmd.ExecuteNonQuery();
                                        }

                                    }
                                    catch
                                    {
                                        // Removes the card inserted above, then rethrows so the
                                        // row's outer catch shows the message. The REFERANS row
                                        // written by referans() is not removed.
                                        cmd1 = new SqlCommand("Delete from URUNMAMUL Where KOD =@kod", ANAMENUForm.baglanti);
                                        cmd1.Parameters.AddWithValue("@kod", kodtxt);
                                        cmd1.ExecuteNonQuery();
                                        yukleme = yukleme - 1;
                                        throw;
                                    }
                                    // Reached only after the entry step succeeds or finds an
                                    // existing entry. It records one unit received for this code
                                    // and sube.
                                    cmd = new SqlCommand("INSERT INTO STOKDUR(URUNKOD,PARTI,SUBE,GGIREN,GCIKAN,AGIREN,ACIKAN,AYAR,TUR) values(@urunkod,'1',@sube,'0','0','1','0','0','UM')", ANAMENUForm.baglanti);
                                    cmd.Parameters.AddWithValue("@urunkod", kodtxt);
                                    cmd.Parameters.AddWithValue("@sube", sube);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            catch { MessageBox.Show("KAYIT YAPILAMADI " + drgrid.Rows[x].Cells[2].Value.ToString()); }


                        }
                        // Shown after the loop, whether or not any row was reported as failed.
                        MessageBox.Show("dataları okuma işlemi başarı ile tamamlandı");
                    }

                
                }
            }
        }

   
        

        /// <summary>
        /// Updates the card columns for every sheet row. It then replaces the code's HA/KA account
        /// entries inside a transaction and ensures a STOKDUR row exists. Unlike yuklebtn, it does
        /// not check whether the code exists. When no card matches, the UPDATE changes nothing, but
        /// the entry and stock steps still run.
        /// </summary>
        private void guncelle_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show("Satıcı, Tedarikçi firma boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); kisaunvantxt.Focus();

            }
            else
            {
                
                if (MessageBox.Show("Not : Excel dosyasındaki veriler Envatere kayıt edilecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("yinede işleme deva etmek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }

                        int sira = 0;

                        // The same row range as yuklebtn: the placeholder row is left out.
                        for (int x = 0; x < drgrid.RowCount - 1; x++)
                        {

                            kodtxt = drgrid.Rows[x].Cells["KOD"].Value.ToString();
                            
                            try
                            {
                                sira = 0;
                                try
                                {
                                    // The same carry-over rule for CARPAN applies: an unusable
                                    // value keeps the previous multiplier.
                                    if (Convert.ToDouble(drgrid.Rows[x].Cells["CARPAN"].Value.ToString()) > 0)
                                    {
                                        carpantxt.Value = Convert.ToDecimal(drgrid.Rows[x].Cells["CARPAN"].Value.ToString());
                                    }
                                }
                                catch { }


                                // Unlike yuklebtn, this writes ACIKLAMA2 straight from the sheet
                                // without the EN X BOY fallback, and it leaves MODEL unchanged.
                                SqlCommand cmd2 = new SqlCommand("Update URUNMAMUL SET CARPAN=@carpan,ETIKET=@etiket,MALIYET=@maliyet,MALIYET2=@maliyet2,GRUP1=@grup1,GRUP2=@grup2,GRUP3=@grup3,GRUP4=@grup4,GRUP5=@grup5,GRUP6=@grup6,GRUP7=@grup7,CINS=@cins,TUR=@tur,MARKA=@marka,URETICI=@uretici,KISAUNVAN=@kisaunvan,TEDARIKCIKODU=@tedarikcikodu,ACIKLAMA1=@aciklama1,ACIKLAMA2=@aciklama2,ENI=@eni,BOYU=@boyu,METREKARE=@metrekare,ENIFEET=@enifeet,BOYUFEET=@boyufeet,FEETKARE=@feetkare,FIYAT=@fiyat,FIYAT2=@fiyat2 Where KOD =@kod", ANAMENUForm.baglanti);
                                cmd2.Parameters.AddWithValue("@carpan", String.Format("{0:F2}", carpantxt.Value));
                                cmd2.Parameters.AddWithValue("@etiket", String.Format("{0:F2}", carpantxt.Value * Convert.ToDecimal(drgrid.Rows[x].Cells["MALIYET"].Value.ToString())));
                                cmd2.Parameters.AddWithValue("@maliyet", String.Format("{0:F2}", drgrid.Rows[x].Cells["MALIYET"].Value.ToString()));
                                cmd2.Parameters.AddWithValue("@maliyet2", String.Format("{0:F2}", drgrid.Rows[x].Cells["MALIYET2"].Value.ToString()));
                                cmd2.Parameters.AddWithValue("@grup1", drgrid.Rows[x].Cells["GRUP1"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@grup2", drgrid.Rows[x].Cells["GRUP2"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@grup3", drgrid.Rows[x].Cells["GRUP3"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@grup4", drgrid.Rows[x].Cells["GRUP4"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@grup5", drgrid.Rows[x].Cells["GRUP5"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@grup6", drgrid.Rows[x].Cells["GRUP6"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@grup7", drgrid.Rows[x].Cells["GRUP7"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@cins", drgrid.Rows[x].Cells["CINS"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@tur", drgrid.Rows[x].Cells["TUR"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@marka", drgrid.Rows[x].Cells["MARKA"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@uretici", ureticitxt.Text);
                                cmd2.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                                cmd2.Parameters.AddWithValue("@tedarikcikodu", drgrid.Rows[x].Cells["TEDARIKCIKODU"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@aciklama1", drgrid.Rows[x].Cells["ACIKLAMA1"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@aciklama2", drgrid.Rows[x].Cells["ACIKLAMA2"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@eni", String.Format("{0:F2}", drgrid.Rows[x].Cells["EN"].Value.ToString()));
                                cmd2.Parameters.AddWithValue("@boyu", String.Format("{0:F2}", drgrid.Rows[x].Cells["BOY"].Value.ToString()));
                                cmd2.Parameters.AddWithValue("@metrekare", String.Format("{0:F2}", drgrid.Rows[x].Cells["M2"].Value.ToString()));
                                // The feet values are written at full double precision without F2
                                // rounding, e.g. EN 2 gives "6.5616".
                                cmd2.Parameters.AddWithValue("@enifeet", (Convert.ToDouble(drgrid.Rows[x].Cells["EN"].Value.ToString()) * feet).ToString());
                                cmd2.Parameters.AddWithValue("@boyufeet", (Convert.ToDouble(drgrid.Rows[x].Cells["BOY"].Value.ToString()) * feet).ToString());
                                cmd2.Parameters.AddWithValue("@feetkare", (Convert.ToDouble(drgrid.Rows[x].Cells["EN"].Value.ToString()) * Convert.ToDouble(drgrid.Rows[x].Cells["BOY"].Value.ToString()) * feet * feet).ToString());
                                // Here FIYAT is parsed first, so "12.5" is written as "12.50", and
                                // a non-numeric price makes the row fail. The card UPDATE has not
                                // run yet at this point.
                                cmd2.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", Convert.ToDouble(drgrid.Rows[x].Cells["FIYAT"].Value.ToString())));
                                cmd2.Parameters.AddWithValue("@fiyat2", String.Format("{0:F2}", Convert.ToDouble(drgrid.Rows[x].Cells["FIYAT2"].Value.ToString())));
                                cmd2.Parameters.AddWithValue("@kod", kodtxt);
                                cmd2.ExecuteNonQuery();


                                string ha = "HA";
                                if (drgrid.Rows[x].Cells["GRUP1"].Value.ToString() == "KONSINYE")
                                {
                                    ha = "KA";
                                }


                                // Resolved after the card update, so a missing SUBE column fails
                                // the row with the card already updated.
                                if (subetxt.Text == "")
                                {
                                    sube = drgrid.Rows[x].Cells["SUBE"].Value.ToString();
                                }
                                else
                                {
                                    sube = subetxt.Text;
                                }

                                // The delete, recount and insert below share one transaction, so
                                // the old HA/KA entries are either all replaced or all kept.
                                SqlTransaction tr = null;
                                try
                                {
                                    sira = 0;
                                    // referans() runs before BeginTransaction and outside it. Its
                                    // REFERANS row therefore stays even when the transaction rolls
                                    // back.
                                    referans();
                                    tr = ANAMENUForm.baglanti.BeginTransaction();
                                    // Removes every HA and KA entry for the code, whichever
                                    // supplier or sube it was posted under.
                                    SqlCommand cmd3 = new SqlCommand("Delete from CARIHAR Where MADEN =@maden and HARTIP IN('KA','HA')", ANAMENUForm.baglanti, tr);
                                    cmd3.Parameters.AddWithValue("@maden", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                    cmd3.ExecuteNonQuery();


                                    // The count runs inside the same transaction, so it already
                                    // sees the rows removed by the delete above.
                                    cmd3 = new SqlCommand("Select COUNT(*) from CARIHAR Where MADEN =@maden and HARTIP IN('KA','HA')", ANAMENUForm.baglanti, tr);
                                    cmd3.Parameters.AddWithValue("@maden", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                    sira = (Int32)cmd3.ExecuteScalar();

                                    if (sira == 0)
                                    {
                                        // Unlike yuklebtn, CARIKOD and CARIADI come from the
                                        // sheet's URETICI and KISAUNVAN columns, and a missing
                                        // value becomes "". If either column is absent from the
                                        // sheet, the cell lookup throws and the transaction rolls
                                        // back.
                                        cmd3 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,PARTI)values ( @carikod,@cariadi,@sube,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','0','0','USD','USD','" + ha + "','UM',@maden,'1','0',@fiyat,@tutar,@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','" + 0 + "','" + 0 + "','','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','','DEVİR','','ADET','N','','1')", ANAMENUForm.baglanti);
                                        // A command run on a connection with a pending local
                                        // transaction must be enlisted in it; otherwise SqlClient
                                        // throws InvalidOperationException.
                                        cmd3.Transaction = tr;
                                        cmd3.Parameters.AddWithValue("@carikod", drgrid.Rows[x].Cells["URETICI"].Value?.ToString() ?? "");
                                        cmd3.Parameters.AddWithValue("@cariadi", drgrid.Rows[x].Cells["KISAUNVAN"].Value?.ToString() ?? "");
                                        cmd3.Parameters.AddWithValue("@sube", sube);
                                        cmd3.Parameters.AddWithValue("@maden", drgrid.Rows[x].Cells["KOD"].Value?.ToString() ?? "");
                                        cmd3.Parameters.AddWithValue("@fiyat", Convert.ToDouble(String.Format("{0:F}", drgrid.Rows[x].Cells["MALIYET2"].Value)));
                                        cmd3.Parameters.AddWithValue("@tutar", Convert.ToDouble(String.Format("{0:F}", drgrid.Rows[x].Cells["MALIYET2"].Value)));
                                        cmd3.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
                                        cmd3.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                                        cmd3.ExecuteNonQuery();
                                    }
                                    tr.Commit();
                                }
                                catch
                                {
                                    // Undoes the entry changes and rethrows to the per-row catch.
                                    // The card UPDATE ran outside the transaction and stays
                                    // applied.
                                    if (tr != null) tr.Rollback();
                                    throw;
                                }

                                sira = 0;
                                // When guncelchk is checked, the code's stock row for this sube is
                                // removed, so the check below can add a fresh one.
                                if (guncelchk.Checked)
                                {
                                    SqlCommand cmd3 = new SqlCommand("Delete from STOKDUR Where URUNKOD =@urunkod and SUBE=@sube", ANAMENUForm.baglanti);
                                    cmd3.Parameters.AddWithValue("@urunkod", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                    cmd3.Parameters.AddWithValue("@sube", sube);
                                    cmd3.ExecuteNonQuery();
                                }




                                // The count covers every SUBE. A code that still has a stock row
                                // in another sube gets no new row for this one.
                                SqlCommand cmd4 = new SqlCommand("Select COUNT(*) from STOKDUR Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                                cmd4.Parameters.AddWithValue("@urunkod", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                sira = (Int32)cmd4.ExecuteScalar();
                                if (sira == 0)
                                {
                                    SqlCommand cmd = new SqlCommand("INSERT INTO STOKDUR(URUNKOD,PARTI,SUBE,GGIREN,GCIKAN,AGIREN,ACIKAN,AYAR,TUR) values(@urunkod,'1',@sube,'0','0','1','0','0','UM')", ANAMENUForm.baglanti);
                                    cmd.Parameters.AddWithValue("@urunkod", kodtxt);
                                    cmd.Parameters.AddWithValue("@sube", sube);
                                    cmd.ExecuteNonQuery();

                                }


                            }
                            catch { MessageBox.Show("KAYIT YAPILAMADI " + drgrid.Rows[x].Cells[2].Value.ToString()); }
                        }
                        // Shown after the loop, including when rows were reported as failed.
                        MessageBox.Show("dataları okuma işlemi başarı ile tamamlandı");
                    }


                }
            }
        }



        /// <summary>
        /// A narrower update that changes only the multiplier, ETIKET, costs, the three ACIKLAMA
        /// columns and the prices. It writes no account entries or stock rows, and it is called
        /// only from button3_Click.
        /// </summary>
        void goncelle_ozel()
        {
            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show("Satıcı, Tedarikçi firma boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); kisaunvantxt.Focus();

            }
            else
            {

                if (MessageBox.Show("Not : Excel dosyasındaki veriler Envatere kayıt edilecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("yinede işleme deva etmek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }

                        int sira = 0;

                        for (int x = 0; x < drgrid.RowCount - 1; x++)
                        {

                            kodtxt = drgrid.Rows[x].Cells["KOD"].Value.ToString();


                            try
                            {
                                sira = 0;
                                try
                                {
                                    if (Convert.ToDouble(drgrid.Rows[x].Cells["CARPAN"].Value.ToString()) > 0)
                                    {
                                        carpantxt.Value = Convert.ToDecimal(drgrid.Rows[x].Cells["CARPAN"].Value.ToString());
                                    }
                                }
                                catch { }


                                SqlCommand cmd2 = new SqlCommand("Update URUNMAMUL SET CARPAN=@carpan,ETIKET=@etiket,MALIYET=@maliyet,MALIYET2=@maliyet2,ACIKLAMA1=@aciklama1,ACIKLAMA2=@aciklama2,ACIKLAMA3=@aciklama3,FIYAT=@fiyat,FIYAT2=@fiyat2 Where KOD =@kod", ANAMENUForm.baglanti);
                                cmd2.Parameters.AddWithValue("@carpan", String.Format("{0:F2}", carpantxt.Value));
                                cmd2.Parameters.AddWithValue("@etiket", String.Format("{0:F2}", carpantxt.Value * Convert.ToDecimal(drgrid.Rows[x].Cells["MALIYET"].Value.ToString())));
                                cmd2.Parameters.AddWithValue("@maliyet", String.Format("{0:F2}", drgrid.Rows[x].Cells["MALIYET"].Value.ToString()));
                                cmd2.Parameters.AddWithValue("@maliyet2", String.Format("{0:F2}", drgrid.Rows[x].Cells["MALIYET2"].Value.ToString()));
                                cmd2.Parameters.AddWithValue("@aciklama1", drgrid.Rows[x].Cells["ACIKLAMA1"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@aciklama2", drgrid.Rows[x].Cells["ACIKLAMA2"].Value.ToString());
                                // The sheet needs an ACIKLAMA3 column; without it, the cell lookup
                                // throws for every row and each row is reported.
                                cmd2.Parameters.AddWithValue("@aciklama3", drgrid.Rows[x].Cells["ACIKLAMA3"].Value.ToString());
                                cmd2.Parameters.AddWithValue("@fiyat", String.Format("{0:F2}", Convert.ToDouble(drgrid.Rows[x].Cells["FIYAT"].Value.ToString())));
                                cmd2.Parameters.AddWithValue("@fiyat2", String.Format("{0:F2}", Convert.ToDouble(drgrid.Rows[x].Cells["FIYAT2"].Value.ToString())));
                                cmd2.Parameters.AddWithValue("@kod", kodtxt);
                                cmd2.ExecuteNonQuery();



                            }
                            catch { MessageBox.Show("KAYIT YAPILAMADI " + drgrid.Rows[x].Cells[2].Value.ToString()); }
                        }
                        MessageBox.Show("dataları okuma işlemi başarı ile tamamlandı");
                    }


                }
            }
        }

        /// <summary>
        /// Fills the supplier combo with KISAUNVAN values from MUSTERI rows whose KATAGORI equals
        /// one fixed text, sorted by name. It then sets the default multiplier, which stays until a
        /// row's CARPAN replaces it.
        /// </summary>
        private void inport_Load(object sender, EventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            kisaunvantxt.Items.Clear();
            DataTable dt1 = new DataTable();
            SqlDataAdapter da1 = new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI ='SATICI - sadece ALINIR-mal ve hizmet' order by KISAUNVAN", ANAMENUForm.baglanti);
            da1.Fill(dt1);
            foreach (DataRow drm in dt1.Rows)
            {
                kisaunvantxt.Items.Add(drm[0].ToString());
            }

            // The names are already copied into Items, so the table is no longer needed.
            dt1.Clear();

            // Convert.ToDecimal throws if parametrehalicarpan is not numeric, and that exception
            // leaves the Load handler.
            carpantxt.Value = Convert.ToDecimal(ANAMENUForm.parametrehalicarpan);
        }

        /// <summary>
        /// Deletes the listed codes in two passes. The first pass sums, over all rows, the
        /// REZHAREKET rows and the CARIHAR rows whose HARTIP is not HA or KA. Any non-zero total
        /// blocks the whole batch. Only then does the second pass delete per code. Unlike the other
        /// actions, no supplier name is required here.
        /// </summary>
        private void sil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Not : Excel dosyasındaki veriler Silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (MessageBox.Show("yinede işleme deva etmek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    int sira = 0, sira1 = 0;
                    for (int x= 0; x < drgrid.RowCount - 1; x++)
                    {

                        kodtxt = drgrid.Rows[x].Cells["KOD"].Value.ToString();

                        SqlCommand cmd = new SqlCommand("Select COUNT(*) from REZHAREKET Where MADEN =@maden", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@maden", kodtxt);
                        // The counts are added across rows, so a single code with movements stops
                        // the whole sheet.
                        sira = sira + (Int32)cmd.ExecuteScalar();

                         cmd = new SqlCommand("Select COUNT(*) from CARIHAR Where MADEN =@maden and HARTIP NOT IN('HA','KA')", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@maden", kodtxt);
                        sira1 = sira1 + (Int32)cmd.ExecuteScalar();




                    }
                    // sira covers REZHAREKET and sira1 covers CARIHAR; either one being above zero
                    // is enough to refuse.
                    if (sira > 0 || sira1 > 0)
                    {
                        MessageBox.Show("işlem gören stok kartları var daha fazla devam edilemez");
                    }
                    else
                    {
                        // There is no try around this loop. A failure stops it with the earlier
                        // rows already deleted, and the success message is not shown.
                        for (int x = 0; x < drgrid.RowCount - 1; x++)
                        {

                            kodtxt = drgrid.Rows[x].Cells["KOD"].Value.ToString();

                            // The MADEN!='' condition stops an empty KOD from matching entries
                            // whose MADEN is empty. ExecuteScalar is used only to run the
                            // statement, and its result is ignored.
                            SqlCommand cmd1 = new SqlCommand("Delete from CARIHAR Where MADEN =@maden and MADEN!='' ", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@maden", kodtxt);
                            cmd1.ExecuteScalar();

                            cmd1 = new SqlCommand("Delete from URUNMAMUL Where KOD =@kod", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@kod", kodtxt);
                            cmd1.ExecuteScalar();

                            // This removes stock rows for the code in every SUBE, not only the one
                            // in subetxt.
                            cmd1 = new SqlCommand("Delete from STOKDUR Where URUNKOD =@urunkod", ANAMENUForm.baglanti);
                            cmd1.Parameters.AddWithValue("@urunkod", kodtxt);
                            cmd1.ExecuteScalar();

                        }
                        MessageBox.Show("işlem başarıyla tamamlandı");
                    }



                }


            }
        }

        /// <summary>
        /// Shows suberehber modally and copies its static subekod into subetxt when the dialog
        /// returns Yes. Focus goes back to subetxt either way.
        /// </summary>
        private void hesapsec_Click(object sender, EventArgs e)
        {


            suberehber dd = new suberehber();
            if (dd.ShowDialog() == DialogResult.Yes)
            {
                subetxt.Text = suberehber.subekod;
            }
            subetxt.Focus();


        }

        /// <summary>
        /// Looks up the typed supplier in MUSTERI and puts its CARIKODU into ureticitxt. The
        /// actions later write that code as URETICI and CARIKOD.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text.Trim() != "")
            {
                // Closing and then opening gives an open connection whatever its earlier state;
                // calling Open on an already open connection would throw.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    SqlCommand cmd3 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());

                    int sira = (Int32)cmd3.ExecuteScalar();
                    // An unknown name clears ureticitxt and returns focus to the combo. This
                    // return skips the Close at the end of the method, so the connection stays
                    // open.
                    if (sira == 0)
                    {
                        ureticitxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz"); kisaunvantxt.Focus(); return;
                    }

                    SqlCommand cmd1 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    // The count above used the trimmed text, but this query uses it untrimmed.
                    // When it finds no row, ureticitxt keeps its previous value.
                    cmd1.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);

                    SqlDataReader dr = cmd1.ExecuteReader();
                    if (dr.Read() == true)
                    {
                        ureticitxt.Text = dr["CARIKODU"].ToString();

                    }
                    dr.Close();

                }
                catch
                {
                    // Any failure in the lookup leaves no account code in ureticitxt.
                    ureticitxt.Text = "";
                }
            }
            // Leaves the shared connection closed. The action handlers reopen it when they find it
            // closed.
            ANAMENUForm.baglanti.Close();

        }

        /// <summary>
        /// button3 is created hidden in the designer, so goncelle_ozel cannot be reached until it
        /// is made visible.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            goncelle_ozel();
        }

        /// <summary>
        /// For each row, posts an IE entry priced at the card's stored MALIYET2 and then deletes
        /// the code's STOKDUR row for the chosen sube. The entry step's own catch is empty, so a
        /// failed entry is skipped silently while the stock row is still deleted.
        /// </summary>
        private void iadebtn_Click(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show("Satıcı, Tedarikçi firma boş geçilemez, kontrol ediniz..", "bilgi", MessageBoxButtons.OK); kisaunvantxt.Focus();

            }
            else
            {

                if (MessageBox.Show("Not : Excel dosyasındaki veriler İade kayıt edilecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("yinede işleme deva etmek istiyormusunuz?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }


                        for (int x = 0; x < drgrid.RowCount - 1; x++)
                        {

                            kodtxt = drgrid.Rows[x].Cells["KOD"].Value.ToString();


                            try
                            {
                                if (subetxt.Text == "")
                                {
                                    // The same sube rule as the other actions: subetxt, when
                                    // filled, wins over the row's SUBE.
                                    sube = drgrid.Rows[x].Cells["SUBE"].Value.ToString();
                                }
                                else
                                {
                                    sube = subetxt.Text;
                                }

                                try
                                {
                                    SqlCommand cmdu = new SqlCommand("Select MALIYET2 from URUNMAMUL Where KOD =@kod ", ANAMENUForm.baglanti);
                                    cmdu.Parameters.AddWithValue("@kod", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                    // ExecuteScalar returns null when no card has this KOD, and
                                    // DBNull when MALIYET2 is NULL. Unboxing either to double
                                    // throws, as does a column that is not a SQL float, so no
                                    // entry is written.
                                    double maliyetu = (double)cmdu.ExecuteScalar();

                                    // Called only after the price lookup succeeds, so a missing
                                    // card does not produce a REFERANS row.
                                    referans();
                                    // The amount goes to BORCTUTAR here, where the other actions
                                    // use ALACAKTUTAR; CARIKOD and CARIADI come from ureticitxt
                                    // and kisaunvantxt.
                                    SqlCommand cmd3 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,BORCTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,PARTI)values ( @carikod,@cariadi,@sube,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','0','0','USD','USD','IE','UM',@maden,'1','0',@fiyat,@tutar,@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','" + 0 + "','" + 0 + "','','" + refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','','OTOMATİK YÜKLEME','','ADET','N','','1')", ANAMENUForm.baglanti);
                                    cmd3.Parameters.AddWithValue("@carikod", ureticitxt.Text);
                                    cmd3.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                                    cmd3.Parameters.AddWithValue("@sube", sube);
                                    cmd3.Parameters.AddWithValue("@maden", drgrid.Rows[x].Cells["KOD"].Value?.ToString() ?? "");
                                    cmd3.Parameters.AddWithValue("@fiyat", maliyetu);
                                    cmd3.Parameters.AddWithValue("@tutar", maliyetu);
                                    cmd3.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
                                    cmd3.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                                    cmd3.ExecuteNonQuery();
                                }
                                catch { }


                                // This runs even when the entry above was skipped, and it removes
                                // only the row for this sube.
                                SqlCommand cmd4 = new SqlCommand("Delete from STOKDUR Where URUNKOD =@urunkod and SUBE=@sube", ANAMENUForm.baglanti);
                                cmd4.Parameters.AddWithValue("@urunkod", drgrid.Rows[x].Cells["KOD"].Value.ToString());
                                cmd4.Parameters.AddWithValue("@sube", sube);
                                cmd4.ExecuteNonQuery();
                            }
                            catch { MessageBox.Show("KAYIT YAPILAMADI " + drgrid.Rows[x].Cells[2].Value.ToString()); }
                        }
                        MessageBox.Show("dataları okuma işlemi başarı ile tamamlandı");
                    }


                }
            }
        }

        /// <summary>
        /// With KeyPreview on, every typed character in any control passes through here first and
        /// is replaced by its upper-case form in the current culture. When upper-casing yields more
        /// than one character, only the first one is kept.
        /// </summary>
        private void inport_KeyPress(object sender, KeyPressEventArgs e)
        {
            string getir = e.KeyChar.ToString().ToUpper();
            char[] veri = getir.ToCharArray();
            e.KeyChar = veri[0];
        }

        /// <summary>
        /// With KeyPreview on, these keys act in every control, the grid included. Enter and Down
        /// move to the next tab stop, Up moves back, and Escape closes the form.
        /// </summary>
        private void inport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Loads the workbook's STOK sheet into drgrid. With HDR=YES the first sheet row supplies
        /// the column names that the actions look up, such as KOD, MALIYET, EN and BOY. Open and
        /// Fill run outside any try, so an unreadable file or a workbook with no STOK sheet raises
        /// out of the handler.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            DataTable dt1 = new DataTable();

            try
            {
                // Removes the grid's current row before a new file is picked. Errors, such as when
                // there is no current row, are ignored.
                drgrid.Rows.Remove(drgrid.CurrentRow);
            }
            catch
            {
            }

            OpenFileDialog openFileDialog1 = new OpenFileDialog()
            {
                Title = "fensazo inport dosyası seçimi",
                Filter = "(*.*)|*.*"
            };

            // On Cancel, nothing more is loaded and the grid keeps its earlier rows apart from the
            // one removed above.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // This uses the ACE OLE DB 12.0 provider, which must be installed, to read the
                // file as an Excel 2007+ workbook. The dialog filter accepts any file type.
                OleDbConnection con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + openFileDialog1.FileName + "; Extended Properties='Excel 12.0 Xml;HDR=YES'");
                con.Open();
                dt1.Clear();

                datapath.Text = openFileDialog1.FileName;
                OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [STOK$]", con);

                da.Fill(dt1);
                // Binding the new table replaces the previous data source, so the earlier sheet's
                // rows disappear.
                drgrid.DataSource = dt1;
                con.Close();
            }

            // Closes the shared SQL connection even though this handler did not use it; the next
            // database action reopens it.
            ANAMENUForm.baglanti.Close();
        }
    }
}
