/*
 * Records the production of a product lot and, optionally, a matching supplier account entry. Load
 * fills the supplier, branch, section and counter lists, Shown applies the saved INI settings, and
 * button2_Click checks the input and then takes one of two paths. Without lot splitting, one
 * REFERANS row is written and the whole quantity goes to ANAMENUForm.stok_guncelle under the
 * existing lot. With splitting, each unit gets a new lot number: parti_hizli copies the URUNMAMUL
 * and URUNMAMULDETAY rows, then a REFERANS and a STOKDUR row are written. All database work runs
 * on the shared ANAMENUForm.baglanti connection, and the results go back to the caller through the
 * static urunmamul fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace FENSAZO
{
    public partial class urunmamul_uret : Form
    {
        public urunmamul_uret()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reference number: today's date as yyMMdd followed by that day's next REFERANS counter.
        /// Each writer method rebuilds it, so it only holds the most recent row written.
        /// </summary>
        string refno;
        /// <summary>
        /// Lot number currently being written by the split loop. parti_hizli and
        /// mamul_data_yaz_coklu read it as the PARTI value, so it must be set before either is
        /// called.
        /// </summary>
        public int sayac=0;
        /// <summary>
        /// Thin wrapper over the kernel32 private-profile functions. IniFile must be set before
        /// ReadIni or WriteIni, because each call passes that path straight to Windows.
        /// </summary>
        public class RWIniFiles
        {
            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
            private string mvarstrIniFile = "";

            public RWIniFiles()
            {
            }

            /// <summary>
            /// A missing key returns the default value passed in. A stored value longer than the
            /// 255-character buffer comes back truncated.
            /// </summary>
            public string ReadIni(string Section, string Key)
            {
                System.Text.StringBuilder varBuffer = new System.Text.StringBuilder(255);	
                GetPrivateProfileString(Section, Key, "", varBuffer, 255, mvarstrIniFile);	
                return varBuffer.ToString();
            }

            /// <summary>
            /// The Win32 return value is ignored, so a failed write does not raise an error here.
            /// </summary>
            public void WriteIni(string Section, string Key, string Value)
            {
                WritePrivateProfileString(Section, Key, Value, mvarstrIniFile);
            }

            public string IniFile
            {
                get 
                {
                    return mvarstrIniFile;
                }

                set 
                {
                    mvarstrIniFile = value;
                }
            }
        }

        /// <summary>
        /// Binds every parameter as a string. A null becomes an empty string, and a value read as
        /// DBNull also becomes an empty string through ToString. Numbers are turned into text by
        /// their current-culture ToString.
        /// </summary>
        private static void parametre_ekle(SqlCommand komut, string ad, object deger)
        {
            komut.Parameters.AddWithValue(ad, deger == null ? "" : deger.ToString());
        }

        /// <summary>
        /// Fills the lookup combos on load. Calling Close before Open makes the open succeed
        /// whatever state the shared connection was left in.
        /// </summary>
        private void urunmamul_uretform_Load(object sender, EventArgs e)
        {           
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Default branch. Shown fires after Load and overwrites this with the saved URET_SUBE
            // value.
            subetxt.Text = "ANA"; 
            kisaunvantxt.Items.Clear();
            DataTable dt3 = new DataTable();
            // Only customers of this one KATAGORI are offered, but kisaunvantxt_Leave accepts any
            // KISAUNVAN found in MUSTERI.
            SqlDataAdapter da3 = new SqlDataAdapter("Select KISAUNVAN From MUSTERI Where KATAGORI ='SATICI - sadece ALINIR-mal ve hizmet' order by KISAUNVAN", ANAMENUForm.baglanti);
            da3.Fill(dt3);
            foreach (DataRow row1 in dt3.Rows)
            {
                this.kisaunvantxt.Items.Add(row1[0].ToString());
               
            }
            dt3.Clear();
            DataSet ds4 = new DataSet();
            SqlDataAdapter da4 = new SqlDataAdapter("Select KOD From SUBE ", ANAMENUForm.baglanti);
            da4.Fill(ds4);
            foreach (DataRow row4 in ds4.Tables[0].Rows)
            {
                subetxt.Items.Add(row4[0].ToString());
            }
            // Each of the next adapters fills the same Tables[0] of ds4. Clearing its rows first
            // keeps branch codes out of the section list, and section codes out of the counter
            // list.
            ds4.Clear();
            SqlDataAdapter da5 = new SqlDataAdapter("Select KOD From BOLUM ", ANAMENUForm.baglanti);
            da5.Fill(ds4);
            foreach (DataRow row4 in ds4.Tables[0].Rows)
            {
                bolumtxt.Items.Add(row4[0].ToString());
            }
            ds4.Clear();
            SqlDataAdapter da6 = new SqlDataAdapter("Select KOD From BANKO ", ANAMENUForm.baglanti);
            da6.Fill(ds4);
            foreach (DataRow row4 in ds4.Tables[0].Rows)
            {
                bankotxt.Items.Add(row4[0].ToString());
            }
            ds4.Clear();
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Save handler. It checks the input, then branches on partiyedagittxt into the single-lot
        /// path or the split path. Both paths end by closing the form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (adettxt.Text == "")
            {
                MessageBox.Show("adet girilmemiş, kontrol ediniz..!", "HATA!", MessageBoxButtons.OK);
                adettxt.Focus();
                return;
            }
            if (subetxt.Text == "")
            {
                MessageBox.Show("şube girilmemiş, kontrol ediniz..!", "HATA!", MessageBoxButtons.OK);
                subetxt.Focus();
                return;
            }
            // The operation type and the customer are only required when the account entry will be
            // written.
            if (caritxt.Checked == true)
            {
                if (hartiptxt.Text == "")
                {
                    MessageBox.Show("işlem tipi girilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                    hartiptxt.Focus();
                    return;
                }
                if (kisaunvantxt.Text == "")
                {
                    MessageBox.Show("müşteri seçilmemiş, kontrol ediniz..!!", "uyarı mesajı");
                    kisaunvantxt.Focus();
                    return;
                }

            }
            // Opens the connection only if it is closed, so an already open connection is reused
            // as it is.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            // Single-lot path: the whole quantity stays under the source lot
            // urunmamul.urunmamulparti.
            if (partiyedagittxt.Checked == false)
            {
                // Tells the caller that production happened and how many pieces. Convert.ToInt16
                // throws here, uncaught, on non-numeric text or on values above 32767, because
                // adettxt was only checked for being empty.
                urunmamul.uretildi = 1;
                urunmamul.uretilenadet = Convert.ToInt16(adettxt.Text);
                // The branch combo accepts free text, so the typed code is checked against SUBE
                // before anything is written.
                SqlCommand yenitomogel = new SqlCommand("Select Count(*) From SUBE Where KOD = @sube", ANAMENUForm.baglanti);
                parametre_ekle(yenitomogel, "@sube", subetxt.Text);
                int kontroltomogel = (int)yenitomogel.ExecuteScalar();
                if (kontroltomogel <= 0)
                {
                    MessageBox.Show("şube bulunamadı, kontrol ediniz..!", "HATA!", MessageBoxButtons.OK);
                    subetxt.Focus();
                    return;
                }
                // Any error from the REFERANS insert below is dropped, and stock is still updated
                // afterwards.
                try
                {                  
                    SqlCommand Command1 = new SqlCommand();
                    Command1.CommandType = CommandType.Text;
                    Command1.Connection = ANAMENUForm.baglanti;
                    // Example: if today's yyMMdd text is D and REFERANS already holds 4 rows for
                    // today, rfn1 is 5 and refno becomes D followed by "5". FISNO stores the same
                    // 5.
                    refno = DateTime.Now.Date.ToString("yyMMdd");
                    Command1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int rfn1 = (int)Command1.ExecuteScalar();
                    refno += rfn1.ToString();
                    Command1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KOD,SAAT,GRAM,ADET)values (@userid,'" + refno + "','" + rfn1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ÜRÜNMAMUL',@aciklama,@kod,'" + DateTime.Now.ToLongTimeString() + "',@gram,@adet)";
                    parametre_ekle(Command1, "@userid", ANAMENUForm.user);
                    parametre_ekle(Command1, "@aciklama", "******ÜRETİM******" + urunmamul.urunmamulkod + "." + urunmamul.urunmamulparti + "******" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "******ÜRETİM******");
                    parametre_ekle(Command1, "@kod", urunmamul.urunmamulkod);
                    parametre_ekle(Command1, "@gram", string.Format("{0:F}", urunmamul.urunmamulgram));
                    parametre_ekle(Command1, "@adet", adettxt.Text);
                    Command1.ExecuteNonQuery();
                }
                catch
                {
                }
                // The whole quantity and the unit gram go to the shared stock routine, using the
                // existing lot and the type code "UM".
                ANAMENUForm.stok_guncelle(Convert.ToInt16(adettxt.Text), Convert.ToDecimal(urunmamul.urunmamulgram), subetxt.Text, "", "UM", 0, urunmamul.urunmamulkod, urunmamul.urunmamulparti, 1, urunmamul.urunmamuluruntur, urunmamul.urunmamuluruncins, urunmamul.urunmamulurunaile);
                // The form closes here only when the account entry is written. Otherwise execution
                // reaches the close at the end of the method.
                if (caritxt.Checked == true)
                {
                    try
                    {
                        mamul_data_yaz();
                    }
                    catch (Exception hatamsj)
                    {
                        MessageBox.Show("HATA" + hatamsj.Message);
                    }
                    this.Close();
                }
            }
            else
            {
                // Upper bound of the new lot numbers. This requires the source lot to be numeric.
                // Example: lot "10" with quantity 3 gives sayi 13. sayac starts at 10 and is
                // incremented before use, so lots 11, 12 and 13 are created.
                int sayi = Convert.ToInt16(adettxt.Text) + Convert.ToInt16(urunmamul.urunmamulparti.Trim());
                sayac = Convert.ToInt16(urunmamul.urunmamulparti.Trim());
                while (sayac < sayi)
                {
                    sayac++;
                    // In the split path, each unit is reported as a separate production of one
                    // piece.
                    urunmamul.uretildi = 1;
                    urunmamul.uretilenadet = 1;
                  
                    SqlCommand yenitomogel = new SqlCommand();
                    yenitomogel.CommandType = CommandType.Text;
                    yenitomogel.Connection = ANAMENUForm.baglanti;
                    // The branch is re-checked on every pass. If it fails partway through, the
                    // lots already written stay, and coklu and sonparti are not set.
                    yenitomogel.CommandText = "Select Count(*) From SUBE Where KOD = @sube";
                    parametre_ekle(yenitomogel, "@sube", subetxt.Text);
                    int kontroltomogel = (int)yenitomogel.ExecuteScalar();
                    if (kontroltomogel <= 0)
                    {
                        MessageBox.Show("şube bulunamadı, kontrol ediniz..!", "HATA!", MessageBoxButtons.OK);
                        subetxt.Focus();
                        return;
                    }
                    // Copies the source lot's master and detail rows to lot sayac before its
                    // reference and stock rows are written.
                    parti_hizli();
                    SqlCommand Command1 = new SqlCommand();
                    Command1.CommandType = CommandType.Text;
                    Command1.Connection = ANAMENUForm.baglanti;
                    refno = DateTime.Now.Date.ToString("yyMMdd");
                    Command1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
                    int rfn1 = (int)Command1.ExecuteScalar();
                    refno += rfn1.ToString();
                  
                    Command1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KOD,SAAT,GRAM,ADET)values (@userid,'" + refno + "','" + rfn1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ÜRÜNMAMUL',@aciklama,@kod,'" + DateTime.Now.ToLongTimeString() + "',@gram,@adet)";
                    parametre_ekle(Command1, "@userid", ANAMENUForm.user);
                    // The description names the new lot rather than the source lot.
                    parametre_ekle(Command1, "@aciklama", "<ÜRÜN MAMUL ÜRETİMİ><" + urunmamul.urunmamulkod + "." + sayac.ToString() + ">><DURUM:ÜRETİM>");
                    parametre_ekle(Command1, "@kod", urunmamul.urunmamulkod);
                    parametre_ekle(Command1, "@gram", string.Format("{0:F}", urunmamul.urunmamulgram));
                    parametre_ekle(Command1, "@adet", "1");
                    Command1.ExecuteNonQuery();
                  
                    SqlCommand stoktomogel = new SqlCommand();
                    stoktomogel.CommandType = CommandType.Text;
                    stoktomogel.Connection = ANAMENUForm.baglanti;
                    // Looks for an existing stock row that has the same product, new lot, branch,
                    // section and counter.
                    stoktomogel.CommandText = "Select Count(*) From STOKDUR  Where URUNKOD = @kod and PARTI='" + sayac.ToString() + "' and SUBE =@sube and BOLUM=@bolum and BANKO=@banko";
                    parametre_ekle(stoktomogel, "@kod", urunmamul.urunmamulkod);
                    parametre_ekle(stoktomogel, "@sube", subetxt.Text);
                    parametre_ekle(stoktomogel, "@bolum", bolumtxt.Text);
                    parametre_ekle(stoktomogel, "@banko", bankotxt.Text);
                    int kontrolstoktomogel = (int)stoktomogel.ExecuteScalar();
                    if (kontrolstoktomogel > 0)
                    {
                        // The parameters bound for the count query stay on stoktomogel and are
                        // reused by the UPDATE below. Only @gram has to be added.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Adds one piece and its gram to the existing row's incoming totals.
                        stoktomogel.CommandText = "UPDATE STOKDUR SET GGIREN =GGIREN +@gram, AGIREN=AGIREN+'1'  Where URUNKOD = @kod and PARTI='" + sayac.ToString() + "' and SUBE =@sube and BOLUM=@bolum and BANKO=@banko";
                        parametre_ekle(stoktomogel, "@gram", urunmamul.urunmamulgram);
                       
                        stoktomogel.ExecuteNonQuery();
                    }
                    else
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Creates the stock row with one piece and its gram as incoming, zero
                        // outgoing, type "UM" and today's date. @kod, @sube, @bolum and @banko are
                        // already bound from the count query.
                        stoktomogel.CommandText = "INSERT INTO STOKDUR(URUNKOD,PARTI,TUR,URUNAILE,URUNTUR,URUNCINS,SUBE,BOLUM,BANKO,GGIREN,GCIKAN,AGIREN,ACIKAN,TARIH)values (@kod,'" + sayac.ToString() + "','UM',@aile,@tur,@cins,@sube,@bolum,@banko,'" + Convert.ToDouble(string.Format("{0:F}", urunmamul.urunmamulgram)) + "','0','1','0','" + DateTime.Now.Date.ToString("yyyyMMdd") + "')";
                        parametre_ekle(stoktomogel, "@aile", urunmamul.urunmamulurunaile);
                        parametre_ekle(stoktomogel, "@tur", urunmamul.urunmamuluruntur);
                        parametre_ekle(stoktomogel, "@cins", urunmamul.urunmamuluruncins);
                        stoktomogel.ExecuteNonQuery();
                    }
                    // Writes one account entry for each unit. An error is shown, but the loop goes
                    // on to the next lot.
                    if (caritxt.Checked == true)
                    {
                        try
                        {
                            mamul_data_yaz_coklu();
                        }
                        catch (Exception hatamsj)
                        {
                            MessageBox.Show("HATA" + hatamsj.Message);
                        }
                    }                   
                }
                // Tells the caller that several lots were made and which lot was last. In the
                // example above, sonparti is "13".
                urunmamul.coklu = "Y";
                urunmamul.sonparti = Convert.ToString(sayac);
            }
            ANAMENUForm.baglanti.Close();
            this.Close();
        }
        /// <summary>
        /// Copies the URUNMAMUL row of the source lot, limited to ONAY other than 'N' and the
        /// current ANATUR, to lot sayac. It then copies that lot's URUNMAMULDETAY rows.
        /// </summary>
        private void parti_hizli()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand parti1 = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @kod and PARTI = @parti and ONAY<>'N' and ANATUR=@anatur", ANAMENUForm.baglanti);
            parametre_ekle(parti1, "@kod", urunmamul.urunmamulkod);
            parametre_ekle(parti1, "@parti", urunmamul.urunmamulparti);
            parametre_ekle(parti1, "@anatur", ANAMENUForm.anatur);
            // The count check means the reader below runs only when a matching master row exists.
            // Only the first row read is copied.
            int kontrol1 = (int)parti1.ExecuteScalar();
            if (kontrol1 > 0)
            {
                SqlCommand parti2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI =@parti and ONAY<>'N' and ANATUR=@anatur ", ANAMENUForm.baglanti);
                parametre_ekle(parti2, "@kod", urunmamul.urunmamulkod);
                parametre_ekle(parti2, "@parti", urunmamul.urunmamulparti);
                parametre_ekle(parti2, "@anatur", ANAMENUForm.anatur);
                SqlDataReader dr1 = parti2.ExecuteReader();
                if (dr1.Read())
                {
                    #region URUNMAMUL
                  
                    SqlCommand parti3 = new SqlCommand("INSERT INTO URUNMAMUL(KOD,PARTI,MODEL,MARKA,AILE,TUR,CINS,TAKIM,TEDARIKCIKODU,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,DOVIZ,BITMISGRAM,TOPLAMGRAM,FIREGRAM,MALIYET,CARPAN,ETIKET,ATOLYE,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,URETICI,ISEMRINO,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,KURDATE,KATALOG,TOPLAMTAS,MILYEM,ONS,PASIF,REFNO,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,SATINALINMIS,TEDARIKCI,ONAY,UZUNLUK,KALINLIK,GENISLIK,YUZUKNO,KISAUNVAN,ANATUR,ENI,BOYU,METREKARE,METRETUL,MALIYET2,ENIFEET,BOYUFEET,FEETKARE,FIYATTUR,FIYAT,FIYAT2)" +
                   "values (@KOD,'" + sayac.ToString() + "',@MODEL,@MARKA,@AILE,@TUR,@CINS,'',@TEDARIKCIKODU,@ACIKLAMA1,@ACIKLAMA2," +
                   "@ACIKLAMA3,@DOVIZ,'" + Convert.ToDouble(dr1["BITMISGRAM"]).ToString() + "','" + Convert.ToDouble(dr1["TOPLAMGRAM"]).ToString() +
                   "','" + Convert.ToDouble(dr1["FIREGRAM"]).ToString() + "','" + Convert.ToDouble(dr1["MALIYET"]).ToString() + "','" + Convert.ToDouble(dr1["CARPAN"]).ToString() +
                   "','" + Convert.ToDouble(dr1["ETIKET"]).ToString() + "',@ATOLYE,@GRUP1,@GRUP2," +
                   "@GRUP3,@GRUP4,@GRUP5,@GRUP6,@GRUP7," +
                   "@GRUP8,@GRUP9,@GRUP10,@URETICI,@ISEMRINO," +
                   "@ONS_GOLD,@ONS_SILVER,@ONS_PLATIN,@ONS_PALADYUM,@ONS_RHODIUM," +
                   "@KURDATE,@KATALOG,@TOPLAMTAS," +
                   "@MILYEM,@ONS,@PASIF,@REFNO,@PSADE,@PCILA," +
                   "@PMIHLAMA,@ACIKLAMA4,'N','','Y','','','','',@KISAUNVAN,@ANATUR,'" +
                   string.Format("{0:F}", Convert.ToDouble(dr1["ENI"])) + "','" + string.Format("{0:F}", Convert.ToDouble(dr1["BOYU"])) +
                   "','" + string.Format("{0:F}", Convert.ToDouble(dr1["METREKARE"])) + "','" + string.Format("{0:F}", Convert.ToDouble(dr1["METRETUL"])) + "','" + string.Format("{0:F}", Convert.ToDouble(dr1["MALIYET2"])) +
                   "','" + string.Format("{0:F}", Convert.ToDouble(dr1["ENIFEET"])) + "','" + string.Format("{0:F}", Convert.ToDouble(dr1["BOYUFEET"])) +
                   "','" + string.Format("{0:F}", Convert.ToDouble(dr1["FEETKARE"])) + "',@FIYATTUR,'" + string.Format("{0:F}", Convert.ToDouble(dr1["FIYAT"])) +
                   "','" + string.Format("{0:F}", Convert.ToDouble(dr1["FIYAT2"])) + "')", ANAMENUForm.baglanti);
                    // These columns are copied unchanged from the source row as same-named
                    // parameters.
                    string[] kopyalanan = { "KOD", "MODEL", "MARKA", "AILE", "TUR", "CINS", "TEDARIKCIKODU", "ACIKLAMA1", "ACIKLAMA2", "ACIKLAMA3", "DOVIZ", "ATOLYE",
                        "GRUP1", "GRUP2", "GRUP3", "GRUP4", "GRUP5", "GRUP6", "GRUP7", "GRUP8", "GRUP9", "GRUP10", "URETICI", "ISEMRINO",
                        "ONS_GOLD", "ONS_SILVER", "ONS_PLATIN", "ONS_PALADYUM", "ONS_RHODIUM", "KATALOG", "TOPLAMTAS", "MILYEM", "ONS", "PASIF",
                        "REFNO", "PSADE", "PCILA", "PMIHLAMA", "ACIKLAMA4", "KISAUNVAN", "FIYATTUR" };
                    foreach (string alan in kopyalanan)
                    {
                        parametre_ekle(parti3, "@" + alan, dr1[alan]);
                    }
                    // Rearranges the date's text form by character position. A string shaped
                    // DD.MM.YYYY… becomes YYYYMMDD. Any text shorter than 10 characters makes
                    // Substring throw.
                    parametre_ekle(parti3, "@KURDATE", dr1["KURDATE"].ToString().Substring(6, 4) + dr1["KURDATE"].ToString().Substring(3, 2) + dr1["KURDATE"].ToString().Substring(0, 2));
                    parametre_ekle(parti3, "@ANATUR", ANAMENUForm.anatur);
                 
                    // The reader has to be closed before another command runs on the same
                    // connection.
                    dr1.Close();
                    parti3.ExecuteNonQuery();
                    #endregion
                }
            }
            #region detay
            // This step runs even when no product record was found above. Any failure is
            // passed on to the caller, so no stock is written for a partly copied lot.
            try
            {
                DataTable dtp = new DataTable();
                dtp.Clear();
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Reads every detail row of the source lot. Each one is inserted again with PARTI
                // set to sayac and URUNKOD set to the current product.
                SqlDataAdapter dap = new SqlDataAdapter("select * FROM URUNMAMULDETAY Where  URUNKOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                parametre_ekle(dap.SelectCommand, "@kod", urunmamul.urunmamulkod);
                parametre_ekle(dap.SelectCommand, "@parti", urunmamul.urunmamulparti);
                dap.Fill(dtp);
                string[] detayalanlar = { "ISLEMTIP", "KOD", "MIKTAR", "MILYEM", "HMILYEM", "TUR", "TAKIP", "FIYAT", "ADET", "ACIKLAMA",
                    "GRAM", "DOVIZ", "TTUTAR", "ETIKET", "PACKING1", "RENK", "SAFLIK", "DEPARTMAN" };
                foreach (DataRow rwp in dtp.Rows)
                {
              
                    SqlCommand urunmamuldetaycomm = new SqlCommand("INSERT INTO URUNMAMULDETAY(ISLEMTIP,URUNKOD,PARTI,KOD,MIKTAR,MILYEM,HMILYEM,TUR,TAKIP,FIYAT,ADET,ACIKLAMA,GRAM,DOVIZ,TTUTAR,ETIKET,PACKING1,RENK,SAFLIK,DEPARTMAN) " +
                        "values(@ISLEMTIP,@URUNKOD,'" + sayac.ToString() + "',@KOD,@MIKTAR," +
                        "@MILYEM,@HMILYEM,@TUR,@TAKIP,@FIYAT," +
                        "@ADET,@ACIKLAMA,@GRAM,@DOVIZ,@TTUTAR," +
                        "@ETIKET,@PACKING1,@RENK,@SAFLIK,@DEPARTMAN)", ANAMENUForm.baglanti);
                    foreach (string alan in detayalanlar)
                    {
                        parametre_ekle(urunmamuldetaycomm, "@" + alan, rwp[alan]);
                    }
                    parametre_ekle(urunmamuldetaycomm, "@URUNKOD", urunmamul.urunmamulkod);
                    
                    urunmamuldetaycomm.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
            #endregion
        }
        /// <summary>
        /// Account entry for the single-lot path. It writes a REFERANS header, then one CARIHAR row
        /// for the whole quantity, then marks the source lot with BAGLANTI='Y'.
        /// </summary>
        private void mamul_data_yaz()
        {
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            #region referans
            SqlCommand Command1 = new SqlCommand();
            refno = DateTime.Now.Date.ToString("yyMMdd");
            Command1.CommandType = CommandType.Text;
            Command1.Connection = ANAMENUForm.baglanti;
            Command1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int rfn1 = (int)Command1.ExecuteScalar();
            refno += rfn1.ToString();
            Command1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + refno + "','" + rfn1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ÜRÜN MAMUL ALIŞ HAREKETLERİ','ÜRÜN MAMUL HAREKET FİŞİ')";
            parametre_ekle(Command1, "@userid", ANAMENUForm.user);
            Command1.ExecuteNonQuery();
            #endregion
            SqlCommand Command7 = new SqlCommand();
            Command7.CommandType = CommandType.Text;
            Command7.Connection = ANAMENUForm.baglanti;
            // "ALIŞ" maps to HARTIP "HA". Any other text, including "KONSİNYE ALIŞ", maps to "KA".
            string suan1 = "";
            if (hartiptxt.Text == "ALIŞ")
            {
                suan1 = "HA";
            }
            else
            {
                suan1 = "KA";
            }
            // GRAM is the unit gram times the quantity, FIYAT is maliyet2txt, and ALACAKTUTAR is
            // the cost times the quantity. Example: gram 2.5, quantity 4, cost 100 gives GRAM
            // 10.00, FIYAT 100.00 and ALACAKTUTAR 400.00. The currency fills both DOVIZ and KASA.
            Command7.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF)values ( " +
    "@carikod,@cariadi,@sube,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','0','',@doviz,@doviz,'" + suan1 + "','UM',@maden,@parti,@adet,'" + string.Format("{0:F}", Convert.ToDouble(urunmamul.urunmamulgram) * Convert.ToDouble(adettxt.Text)) + "'," + string.Format("{0:F}", Convert.ToDouble(maliyet2txt.Value)) + "," + string.Format("{0:F}", Convert.ToDouble(maliyet2txt.Value) * Convert.ToDouble(adettxt.Text)) + ",@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','" + 0 + "','" + 0 + "','','" +
    refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@bolum,@banko,'','','','','')";
            // The account code comes from ureticitxt, which kisaunvantxt_Leave fills. If that
            // lookup failed, this value is empty.
            parametre_ekle(Command7, "@carikod", ureticitxt.Text);
            parametre_ekle(Command7, "@cariadi", kisaunvantxt.Text);
            parametre_ekle(Command7, "@sube", subetxt.Text);
            parametre_ekle(Command7, "@doviz", urunmamul.doviz);
            parametre_ekle(Command7, "@maden", urunmamul.urunmamulkod);
            parametre_ekle(Command7, "@parti", urunmamul.urunmamulparti);
            parametre_ekle(Command7, "@adet", adettxt.Text);
            parametre_ekle(Command7, "@kurtarihi", ANAMENUForm.kurlarTARIH);
            parametre_ekle(Command7, "@firstuser", ANAMENUForm.user);
            parametre_ekle(Command7, "@bolum", bolumtxt.Text);
            parametre_ekle(Command7, "@banko", bankotxt.Text);
            Command7.ExecuteNonQuery();
            // Only rows of the source lot are marked.
            SqlCommand up = new SqlCommand("Update URUNMAMUL SET BAGLANTI='Y' Where KOD=@kod and PARTI=@parti", ANAMENUForm.baglanti);
            parametre_ekle(up, "@kod", urunmamul.urunmamulkod);
            parametre_ekle(up, "@parti", urunmamul.urunmamulparti);
            up.ExecuteNonQuery();
        }
        /// <summary>
        /// Account entry for one unit of lot sayac in the split path. PARTI is sayac, ADET is 1,
        /// GRAM is the unit gram, and FIYAT and ALACAKTUTAR are both the cost. It does not set
        /// BAGLANTI.
        /// </summary>
        private void mamul_data_yaz_coklu()
        {
            refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            #region referans
            SqlCommand Command1 = new SqlCommand();
            refno = DateTime.Now.Date.ToString("yyMMdd");
            Command1.CommandType = CommandType.Text;
            Command1.Connection = ANAMENUForm.baglanti;
            Command1.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int rfn1 = (int)Command1.ExecuteScalar();
            refno += rfn1.ToString();
            Command1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,'" + refno + "','" + rfn1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','ÜRÜN MAMUL ALIŞ HAREKETLERİ','ÜRÜN MAMUL HAREKET FİŞİ')";
            parametre_ekle(Command1, "@userid", ANAMENUForm.user);
            Command1.ExecuteNonQuery();
            #endregion
            SqlCommand Command7 = new SqlCommand();
            Command7.CommandType = CommandType.Text;
            Command7.Connection = ANAMENUForm.baglanti;
            string suan1 = "";
            if (hartiptxt.Text == "ALIŞ")
            {
                suan1 = "HA";
            }
            else
            {
                suan1 = "KA";
            }
            Command7.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF)values ( " +
    "@carikod,@cariadi,@sube,'" + DateTime.Now.Date.ToString("yyyyMMdd") + "','0','',@doviz,@doviz,'" + suan1 + "','UM',@maden,'" + sayac.ToString() + "','1','" + string.Format("{0:F}", Convert.ToDouble(urunmamul.urunmamulgram)) + "'," + string.Format("{0:F}", Convert.ToDouble(maliyet2txt.Value)) + "," + string.Format("{0:F}", Convert.ToDouble(maliyet2txt.Value)) + ",@kurtarihi,'" + DateTime.Now.ToShortTimeString() + "','" + 0 + "','" + 0 + "','','" +
    refno + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "',@firstuser,'" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@bolum,@banko,'','','','','')";
            parametre_ekle(Command7, "@carikod", ureticitxt.Text);
            parametre_ekle(Command7, "@cariadi", kisaunvantxt.Text);
            parametre_ekle(Command7, "@sube", subetxt.Text);
            parametre_ekle(Command7, "@doviz", urunmamul.doviz);
            parametre_ekle(Command7, "@maden", urunmamul.urunmamulkod);
            parametre_ekle(Command7, "@kurtarihi", ANAMENUForm.kurlarTARIH);
            parametre_ekle(Command7, "@firstuser", ANAMENUForm.user);
            parametre_ekle(Command7, "@bolum", bolumtxt.Text);
            parametre_ekle(Command7, "@banko", bankotxt.Text);
            Command7.ExecuteNonQuery();
        }

        /// <summary>
        /// KeyPreview is on, so these keys are seen before the focused control: Enter or Down moves
        /// to the next control, Up moves back, and Escape closes the form.
        /// </summary>
        private void urunmamul_uretform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                this.SelectNextControl(this.ActiveControl, true, this.Enabled, true, true);
            if (e.KeyCode == Keys.Up)
                this.SelectNextControl(this.ActiveControl, false, this.Enabled, true, true);
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Upper-cases each typed character using the current culture and keeps only the first
        /// character of the result.
        /// </summary>
        private void urunmamul_uretform_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            String temp = e.KeyChar.ToString().ToUpper();
            char[] cr = temp.ToCharArray();
            e.KeyChar = cr[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the checkbox state under mamul_cari_entegre. This handler also fires when Shown
        /// sets Checked, which rewrites the value just read.
        /// </summary>
        private void caritxt_CheckedChanged(object sender, EventArgs e)
        {
            if (caritxt.Checked == true)
            {
                RWIniFiles iniFile4 = new RWIniFiles();
                iniFile4.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                iniFile4.WriteIni("", "mamul_cari_entegre", "EVET");
            }
            else
            {
                RWIniFiles iniFile4 = new RWIniFiles();
                iniFile4.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                iniFile4.WriteIni("", "mamul_cari_entegre", "HAYIR");
            }            
        }

        /// <summary>
        /// Restores the saved settings. Whatever URET_SUBE holds replaces the "ANA" default from
        /// Load, and any exception leaves the form as it was.
        /// </summary>
        private void urunmamul_uret_Shown(object sender, EventArgs e)
        {
            #region
            try
            {
                RWIniFiles iniFile3 = new RWIniFiles();
                iniFile3.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
                string v52 = iniFile3.ReadIni("", "mamul_cari_entegre");
                subetxt.Text = iniFile3.ReadIni("", "URET_SUBE");
                if (v52 == "EVET")
                {
                    caritxt.Checked = true;
                }
                else
                {
                    caritxt.Checked = false;
                }


            }
            catch
            {

            }
            #endregion
        }

        /// <summary>
        /// Only an empty value, "ALIŞ" or "KONSİNYE ALIŞ" pass. Other text triggers a message and a
        /// refocus, but the text is left in place.
        /// </summary>
        private void hartiptxt_Leave(object sender, EventArgs e)
        {
            #region
            if (hartiptxt.Text != "" && hartiptxt.Text != "ALIŞ" && hartiptxt.Text != "KONSİNYE ALIŞ")
            {
                MessageBox.Show("işlem tipi yanlış seçilmiş, kontrol ediniz");
                hartiptxt.Focus();
            }            
            #endregion
        }

        /// <summary>
        /// Splitting needs more than one piece, so the box unchecks itself for a quantity of 1 or
        /// less. An empty or non-numeric quantity makes Convert.ToInt16 throw here.
        /// </summary>
        private void partiyedagittxt_CheckedChanged(object sender, EventArgs e)
        {
            #region
            if (partiyedagittxt.Checked == true)
            {
                if (Convert.ToInt16(adettxt.Text) <= 1)
                {
                    partiyedagittxt.Checked = false;
                    return;
                }             
            }   
            #endregion
        }

        /// <summary>
        /// Stores the current branch as the default that Shown loads next time, and shows the
        /// button that clears it.
        /// </summary>
        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region
            RWIniFiles iniFile3 = new RWIniFiles();
            iniFile3.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            iniFile3.WriteIni("", "URET_SUBE", subetxt.Text);
            this.sabitle_uret_sube.Visible = true;
            #endregion
        }

        /// <summary>
        /// Clears the saved default branch and hides this button again.
        /// </summary>
        private void sabitle_uret_sube_Click(object sender, EventArgs e)
        {
            RWIniFiles iniFile3 = new RWIniFiles();
            iniFile3.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            iniFile3.WriteIni("", "URET_SUBE", "");
            this.sabitle_uret_sube.Visible = false;
        }

        /// <summary>
        /// When the customer field is left, confirms the title exists in MUSTERI and copies the
        /// first match's CARIKODU into ureticitxt for the account entry. Any database error empties
        /// the code.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            #region
            if (kisaunvantxt.Text.Trim() != "")
            {
                try
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand yenicarikontrol = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    parametre_ekle(yenicarikontrol, "@kisaunvan", kisaunvantxt.Text.Trim());
                    int kontrolcari = (int)yenicarikontrol.ExecuteScalar();
                    if (kontrolcari == 0)
                    {
                        ureticitxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        kisaunvantxt.Focus();
                        return;
                    }
                    SqlCommand carikomtrol = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                    parametre_ekle(carikomtrol, "@kisaunvan", kisaunvantxt.Text);
                    SqlDataReader dr = carikomtrol.ExecuteReader();
                    if (dr.Read())
                    {
                        ureticitxt.Text = dr["CARIKODU"].ToString();                        
                    }
                    dr.Close();
                }
                catch
                {
                    ureticitxt.Text = "";
                }
            }
            #endregion
        }
    }
}
