/*
 * Copies stock from a company database picked on the form into the database behind
 * ANAMENUForm.baglanti. Load fills the company list from gsirket. Entering the account box points
 * the shared ANAMENUForm.baglanti_aktar connection at the chosen company and lists its accounts
 * from two MUSTERI categories. Leaving that box puts the matching CARIKODU into the hidden
 * carikodutxt. The button checks the three inputs, asks for confirmation and runs
 * merkez_bakilacak, which reads the CARIHAR lines of that account and document from the source
 * company, adds any missing product card, updates the 'ANA' stock totals, then shows a message and
 * closes the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class merkez_cari_al : Form
    {
        /// <summary>
        /// Holds the reference number that merkez_bakilacak builds for each REFERANS row it
        /// inserts. The field is static, so every instance of the form shares it, and each new card
        /// overwrites it.
        /// </summary>
        private static string refno = "";

        public merkez_cari_al()
        {
            InitializeComponent();
        }

        private void merkez_cari_al_Load(object sender, EventArgs e)
        {
            // The shared main connection may already be open from elsewhere, so it is opened only
            // when closed. It is closed again once the list is filled.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataTable dt2 = new DataTable();
            {
                dt2.Clear();
                // With USE gsirket in the same batch, SIRKET resolves in that database whatever
                // catalog the connection was opened on.
                System.Data.SqlClient.SqlCommand command2 = new System.Data.SqlClient.SqlCommand("USE gsirket Select KOD From SIRKET ", ANAMENUForm.baglanti);
                System.Data.SqlClient.SqlDataAdapter adapter2 = new System.Data.SqlClient.SqlDataAdapter(command2);
                adapter2.Fill(dt2);
            }
            // Each company code becomes one entry in sirkettxt. The combo box suggests and
            // completes from these entries.
            foreach (DataRow veri in dt2.Rows) { sirkettxt.Items.Add(veri[0].ToString()); }
            dt2.Clear();
            ANAMENUForm.baglanti.Close();
        }
        private void kisaunvantxt_Enter(object sender, EventArgs e)
        {
            // Nothing is loaded until a company is chosen. With an empty or blank company the
            // account list is left as it is.
            if (sirkettxt.Text.Trim() != "")
            {
                try
                {
                    // The chosen company is recorded in database_aktar, and merkez_bakilacak sets
                    // it again before it builds the three-part table names of the copy.
                    ANAMENUForm.database_aktar = sirkettxt.Text;
                    // SqlConnection refuses a new ConnectionString while the connection is open,
                    // so it is closed first.
                    ANAMENUForm.baglanti_aktar.Close();
                    try
                    {
                        System.Data.SqlClient.SqlConnectionStringBuilder csb;
                        // A sqltip of "Windows" uses integrated security. Any other value uses the
                        // SQLUSER and SQLSIFRE settings read through ANAMENUForm.ayar_oku. In both
                        // cases the initial catalog is the trimmed company name.
                        if (ANAMENUForm.sqltip == "Windows")
                        {
                            csb = new System.Data.SqlClient.SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";Integrated Security=true");
                        }
                        else
                        {
                            csb = new System.Data.SqlClient.SqlConnectionStringBuilder("server=" + ANAMENUForm.server + ";User id=" + ANAMENUForm.ayar_oku("SQLUSER") + ";password=" + ANAMENUForm.ayar_oku("SQLSIFRE") + ";integrated security=false");
                        }
                        csb.InitialCatalog = sirkettxt.Text.Trim();
                        ANAMENUForm.baglanti_aktar.ConnectionString = csb.ConnectionString;
                    }
                    catch
                    {
                    }
                    // If building the string failed, the empty catch above leaves the previous
                    // connection string in place, and the connection opens with that one.
                    if (ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti_aktar.Open();
                    }
                    DataTable dt22 = new DataTable();

                    // The list is cleared before it is refilled, so entering the box again does
                    // not duplicate names. If the Open call above throws, control goes to the
                    // outer catch before this clear, and the names of the previous company stay
                    // listed.
                    kisaunvantxt.Items.Clear();
                    {
                        dt22.Clear();
                        // Only accounts in these two exact KATAGORI values are offered, sorted by
                        // KISAUNVAN.
                        System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("Select KISAUNVAN From MUSTERI Where KATAGORI IN('ALICI - sadece SATILIR-mal ve hizmet','SATICI - sadece ALINIR-mal ve hizmet') ORDER BY KISAUNVAN", ANAMENUForm.baglanti_aktar);
                        System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command);
                        adapter.Fill(dt22);
                    }
                    foreach (DataRow veri in dt22.Rows) { kisaunvantxt.Items.Add(veri[0].ToString()); }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Depends on baglanti_aktar having been opened on the chosen company by
        /// kisaunvantxt_Enter, since both queries run on it.
        /// </summary>
        private void kisaunvantxt_Leave(object sender, EventArgs e)
        {
            if (kisaunvantxt.Text != "")
            {
                try
                {
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti_aktar);
                    cmd.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text.Trim());
                    // A count of zero means the typed name matches no account. In that case the
                    // code is cleared, a message is shown, focus goes back to the box and the
                    // handler stops.
                    int MyReader2 = (int)cmd.ExecuteScalar();
                    if (MyReader2 == 0)
                    {
                        carikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz"); kisaunvantxt.Focus(); return;
                    }


                    System.Data.SqlClient.SqlCommand cmd_find = new System.Data.SqlClient.SqlCommand("Select * From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti_aktar);
                    cmd_find.Parameters.AddWithValue("@kisaunvan", kisaunvantxt.Text);
                    System.Data.SqlClient.SqlDataReader dr_find = cmd_find.ExecuteReader();
                    // When several rows share the name, only the CARIKODU of the first row read is
                    // kept.
                    if (dr_find.Read())
                    {
                        carikodutxt.Text = dr_find["CARIKODU"].ToString();


                    }
                    dr_find.Close();
                }
                catch { carikodutxt.Text = ""; }
                ANAMENUForm.baglanti.Close();


            }
        }

        /// <summary>
        /// Enter and Down move focus forward through the controls and Up moves it back, wrapping at
        /// the ends. KeyPreview on the form lets these keys arrive here before the focused control
        /// gets them. Escape closes the form.
        /// </summary>
        private void merkez_cari_al_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { SelectNextControl(this.ActiveControl, true, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Down) { SelectNextControl(this.ActiveControl, true, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Up) { SelectNextControl(this.ActiveControl, false, this.Enabled, true, true); }
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void merkez_cari_al_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is replaced by its upper-case form under the current culture,
            // so all text entered on the form is in capitals.
            string Deger = e.KeyChar.ToString().ToUpper();
            char[] dizi = Deger.ToCharArray();
            e.KeyChar = dizi[0];

        }

        /// <summary>
        /// Runs only after simpleButton2_Click has checked its inputs. It uses carikodutxt from
        /// kisaunvantxt_Leave and baglanti_aktar as kisaunvantxt_Enter left it. Source rows are
        /// read through baglanti_aktar. Product cards and stock totals are written through
        /// baglanti.
        /// </summary>
        private void merkez_bakilacak()
        {

            ANAMENUForm.database_aktar = sirkettxt.Text;
            DataTable dt53 = new DataTable();
            {
                dt53.Clear();

                int result = 0;
                int result2 = 0;
                try
                {
                    if (ANAMENUForm.baglanti_aktar.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti_aktar.Open();
                    }
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    // Takes every CARIHAR line of the account with HARTIP 'S' or 'VS' and the
                    // typed EVRAKNO. If the query fails, the empty catch leaves dt53 empty and the
                    // loop does nothing.
                    System.Data.SqlClient.SqlDataAdapter adapter53 = new System.Data.SqlClient.SqlDataAdapter("Select * from CARIHAR  Where CARIKOD  = @carikod and HARTIP IN('S','VS') and EVRAKNO=@evrakno ", ANAMENUForm.baglanti_aktar);
                    adapter53.SelectCommand.Parameters.AddWithValue("@carikod", carikodutxt.Text);
                    adapter53.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                    adapter53.Fill(dt53);

                }
                catch
                {
                }

                // Exceptions thrown in the loop outside its small try blocks, such as the
                // REFERANS, copy and STOKDUR commands, are not caught in this method.
                foreach (DataRow veri53 in dt53.Rows)
                {
                    try
                    {
                        System.Data.SqlClient.SqlCommand cmd_find2 = new System.Data.SqlClient.SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @maden ", ANAMENUForm.baglanti);
                        cmd_find2.Parameters.AddWithValue("@maden", veri53["MADEN"].ToString());
                        result2 = (int)cmd_find2.ExecuteScalar();
                    }
                    catch { result2 = 0; }
                    // A card is created only when MADEN is missing from the target URUNMAMUL. A
                    // failed count is treated as missing.
                    if (result2 == 0)
                    {

                        try
                        {
                            System.Data.SqlClient.SqlCommand cmd_find3 = new System.Data.SqlClient.SqlCommand("Select Count(*) From URUNMAMUL Where KOD = @maden ", ANAMENUForm.baglanti_aktar);
                            cmd_find3.Parameters.AddWithValue("@maden", veri53["MADEN"].ToString());
                            result = (int)cmd_find3.ExecuteScalar();
                        }
                        catch { result = 0; }

                        // The copy goes ahead only if the source has exactly one URUNMAMUL row
                        // with this KOD. With zero rows, two rows or a failed count, no card is
                        // made, but the stock step below still runs.
                        if (result == 1)
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();


                            DateTime dttarih;
                            dttarih = DateTime.Now; dttarih = dttarih.Date;
                            refno = dttarih.ToString("yyMMdd");
                            System.Data.SqlClient.SqlCommand cmd_ref;
                            dttarih = DateTime.Now; dttarih = dttarih.Date;
                            // The FISNO is today's REFERANS count plus one. For example, with
                            // three rows already dated today, result_ref3 is 4, and refno is the
                            // six-digit yyMMdd string followed by "4".
                            cmd_ref = new System.Data.SqlClient.SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + dttarih.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                            int result_ref3 = (int)cmd_ref.ExecuteScalar();
                            refno = refno + result_ref3.ToString();
                            dttarih = DateTime.Now; dttarih = dttarih.Date;
                            string tarih_ref = dttarih.ToString("yyyyMMdd");
                            dttarih = DateTime.Now;
                            cmd_ref.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)" + "values (@user,'" + refno + "','" + result_ref3 + "','" + tarih_ref + "','" +
                            dttarih.ToLongTimeString() + "','URUNMAMUL','URUNMAMUL URUN EKLEME','')";
                            cmd_ref.Parameters.AddWithValue("@user", ANAMENUForm.user ?? "");
                            cmd_ref.ExecuteNonQuery();




                            //STOK KARTI AL

                            int EtiketID3 = 0;
                            // The new ID is the highest existing ID plus one. For example, 41
                            // becomes 42. With an empty table, ExecuteScalar gives null, the cast
                            // throws, and the ID falls back to 1.
                            try
                            {
                                System.Data.SqlClient.SqlCommand cmd_newEti3 = new System.Data.SqlClient.SqlCommand(" select TOP 1 ID from URUNMAMUL order by ID desc   ", ANAMENUForm.baglanti);
                                EtiketID3 = (int)cmd_newEti3.ExecuteScalar() + 1;
                            }
                            catch
                            {
                                EtiketID3 = 1;
                            }


                            // IDENTITY_INSERT is switched on so the computed ID can be written
                            // into the identity column, and off again in the same batch. Only the
                            // source row with PARTI '1' is copied. QuoteDbName brackets both
                            // database names for the three-part references.
                            System.Data.SqlClient.SqlCommand kk3 = new System.Data.SqlClient.SqlCommand(" SET IDENTITY_INSERT " + QuoteDbName(ANAMENUForm.database) + "..URUNMAMUL ON;  INSERT INTO " + QuoteDbName(ANAMENUForm.database) + "..URUNMAMUL (ID,KOD,PARTI,MODEL,MARKA,AILE,TUR,CINS,TAKIM,TEDARIKCIKODU,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,DOVIZ,BITMISGRAM,TOPLAMGRAM,FIREGRAM,  MALIYET,CARPAN,ETIKET,ATOLYE,GRUP1,GRUP2,GRUP3,GRUP4,GRUP5,GRUP6,GRUP7,GRUP8,GRUP9,GRUP10,URETICI,ISEMRINO,ONS_GOLD,ONS_SILVER,ONS_PLATIN,ONS_PALADYUM,ONS_RHODIUM,KURDATE,KATALOG,TOPLAMTAS,  MILYEM,ONS,PASIF,REFNO,PSADE,PCILA,PMIHLAMA,ACIKLAMA4,SATINALINMIS,TEDARIKCI,ONAY,UZUNLUK,KALINLIK,GENISLIK,YUZUKNO,KISAUNVAN,ANATUR,ENI,BOYU,METREKARE,METRETUL,MALIYET2,ENIFEET,BOYUFEET,FEETKARE,FIYATTUR,FIYAT,FIYAT2,FIRSTUSER,FIRSTDATE,AYAR,BARCODE)  SELECT " + EtiketID3 + ", KOD, PARTI, MODEL, MARKA, AILE, TUR, CINS, TAKIM, TEDARIKCIKODU, ACIKLAMA1, ACIKLAMA2, ACIKLAMA3, DOVIZ, BITMISGRAM, TOPLAMGRAM, FIREGRAM,  MALIYET, CARPAN, ETIKET, ATOLYE, GRUP1, GRUP2, GRUP3, GRUP4, GRUP5, GRUP6, GRUP7, GRUP8, GRUP9, GRUP10, URETICI, ISEMRINO, ONS_GOLD, ONS_SILVER, ONS_PLATIN, ONS_PALADYUM, ONS_RHODIUM, KURDATE, KATALOG, TOPLAMTAS,  MILYEM, ONS, PASIF, REFNO, PSADE, PCILA, PMIHLAMA, ACIKLAMA4, SATINALINMIS, TEDARIKCI, ONAY, UZUNLUK, KALINLIK, GENISLIK, YUZUKNO, KISAUNVAN, ANATUR, ENI, BOYU, METREKARE, METRETUL, MALIYET2, ENIFEET, BOYUFEET,   FEETKARE, FIYATTUR, FIYAT, FIYAT2, FIRSTUSER, FIRSTDATE, AYAR, BARCODE FROM " + QuoteDbName(ANAMENUForm.database_aktar) + "..URUNMAMUL Where KOD = @maden and PARTI = '1'  SET IDENTITY_INSERT " + QuoteDbName(ANAMENUForm.database) + "..URUNMAMUL OFF;", ANAMENUForm.baglanti);
                            kk3.Parameters.AddWithValue("@maden", veri53["MADEN"].ToString());
                            kk3.ExecuteNonQuery();



                            double fiyat_urunmamul = 0;
                            // ETIKET is the line's FIYAT times the menu multiplier, formatted with
                            // two decimals and a '.' point whatever the culture. For example, FIYAT
                            // 100 with a multiplier of 1.5 gives 150.00. MALIYET and MALIYET2 take
                            // FIYAT unchanged.
                            fiyat_urunmamul = Convert.ToDouble(veri53["FIYAT"]) * ANAMENUForm.parametreurunmamulcarpan;

                            // Unlike the insert, this update carries no database prefix. It acts
                            // on whatever database baglanti is using, and on every row with this
                            // KOD and PARTI '1'.
                            kk3 = new System.Data.SqlClient.SqlCommand("UPDATE URUNMAMUL SET MALIYET2=@fiyat,MALIYET=@fiyat,ETIKET=@etiket  Where KOD = @maden and PARTI = '1' ", ANAMENUForm.baglanti);
                            // FIYAT is passed as an invariant-culture string, so a decimal value
                            // keeps a '.' point.
                            kk3.Parameters.AddWithValue("@fiyat", Convert.ToString(veri53["FIYAT"], System.Globalization.CultureInfo.InvariantCulture));
                            kk3.Parameters.AddWithValue("@etiket", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", fiyat_urunmamul));
                            kk3.Parameters.AddWithValue("@maden", veri53["MADEN"].ToString());
                            kk3.ExecuteNonQuery();
                            //STOK KARTI AL BİTTİ







                        }
                    }








                    //STOK HAREKELERI AKT

                    System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @maden and SUBE='ANA' and AYAR=@ayar", ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@maden", veri53["MADEN"].ToString());
                    cmd3.Parameters.AddWithValue("@ayar", veri53["AYAR"].ToString());
                    int result43 = (int)cmd3.ExecuteScalar();
                    // An existing STOKDUR row for this product, AYAR and location 'ANA' gets ADET
                    // added to AGIREN and GRAM added to GGIREN. GRAM is written with three
                    // decimals and a '.' point, so 12.5 becomes 12.500. URUNTUR, URUNCINS and
                    // URUNAILE are overwritten with the line's values.
                    if (result43 > 0)
                    {
                        cmd3 = new System.Data.SqlClient.SqlCommand("Update STOKDUR SET AGIREN = AGIREN +"+veri53["ADET"].ToString()+", GGIREN = GGIREN +"+string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", veri53["GRAM"])+",URUNTUR=@uruntur,URUNCINS=@uruncins,URUNAILE=@urunaile Where URUNKOD=@maden and SUBE = 'ANA' and AYAR=@ayar", ANAMENUForm.baglanti);
                        cmd3.Parameters.AddWithValue("@uruntur", veri53["URUNTUR"].ToString());
                        cmd3.Parameters.AddWithValue("@uruncins", veri53["URUNCINS"].ToString());
                        cmd3.Parameters.AddWithValue("@urunaile", veri53["URUNAILE"].ToString());
                        cmd3.Parameters.AddWithValue("@maden", veri53["MADEN"].ToString());
                        cmd3.Parameters.AddWithValue("@ayar", veri53["AYAR"].ToString());
                        cmd3.ExecuteNonQuery(); 
                    }
                    else
                    {
                        // This insert reuses cmd3, so the @maden and @ayar parameters added for the count
                        // above are still attached and are not added again. A new row starts with
                        // the incoming amounts and zero outgoing, under PARTI '1' and TUR 'UM' at
                        // the 'ANA' location.
                        cmd3.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN,URUNTUR,URUNCINS,URUNAILE,AYAR)" +
                "values (@maden,'1','ANA','ANA','ANA','UM','" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", veri53["GRAM"]) + "','" + 0 + "','" + veri53["ADET"].ToString() + "','" + 0 + "',@uruntur,@uruncins,@urunaile,@ayar)";
                        cmd3.Parameters.AddWithValue("@uruntur", veri53["URUNTUR"].ToString());
                        cmd3.Parameters.AddWithValue("@uruncins", veri53["URUNCINS"].ToString());
                        cmd3.Parameters.AddWithValue("@urunaile", veri53["URUNAILE"].ToString());
                        cmd3.ExecuteNonQuery(); 
                    }
                    //STOK HAREKE AKT





                }
            }


            // Reached whenever no exception escapes the loop, including when dt53 is empty. The
            // form then closes.
            MessageBox.Show(ANAMENUForm.islembasarilimesaji);
            Close();
        }

        /// <summary>
        /// Wraps the name in square brackets and doubles any ']' inside it, so the name reads as
        /// one identifier. For example, "a]b" becomes "[a]]b]". A null or blank name becomes "[]".
        /// </summary>
        private static string QuoteDbName(string name)
        {
            return "[" + (name ?? "").Trim().Replace("]", "]]") + "]";
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

            // The three inputs are checked in order, and focus goes to the first empty one. Only a
            // Yes answer in the Yes/No/Cancel prompt starts the copy.
            if (sirkettxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                sirkettxt.Focus(); return;
            }

            if (kisaunvantxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                kisaunvantxt.Focus(); return;
            }
            if (evraknotxt.Text == "")
            {
                MessageBox.Show(ANAMENUForm.bosgecilemezmesaji);
                evraknotxt.Focus(); return;
            }



            if (MessageBox.Show("seçili fişte bulunan stoklar yok ise otomatik açılacaktır, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            { merkez_bakilacak(); }
        }
    }
}
