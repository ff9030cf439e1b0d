/*
 * Records production lines for a stock item, posts labour costs to a current account, consumes
 * supplier pool stock and prints labels from this form. eklebtn_Click validates the line inputs
 * and inserts a STOKDETAY row. When a labour party was resolved by ukisaunvantxt_Leave, it then
 * calls baslik_kayit and cari_aktar in that order, which creates a CARIBASLIK header, a REFERANS
 * entry and a CARIHAR row tied back to the stock line through STOKID. silbtn_Click removes the
 * line and its CARIHAR rows through that same link. All SQL work shares the single
 * ANAMENUForm.baglanti connection, which methods open, close or reset as they go.
 */
namespace FENSAZO
{
    public partial class stokfrm : System.Windows.Forms.Form
    {

        private void eklebtn_Click(object sender, System.EventArgs e)
        {
            // sakla_Click runs both before and after the insert, so the form is saved before the
            // line is added and again once ufiyat_hesap has updated alisfiyattxt.
            sakla_Click(sender, e);
            try
            {
                // When the type is "DİĞER" nothing is validated or inserted, so the click has no
                // effect beyond the first sakla_Click.
                if (this.Uislemtiptxt.Text != "DİĞER")
                {
                    if (kodtxt.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show("ürün boş olamaz, kontrol ediniz..", "bilgi",
                            System.Windows.Forms.MessageBoxButtons.OK);
                        kodtxt.Focus();
                        return;
                    }

                    if (this.Uislemtiptxt.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show("eklenen boş geçilemez, kontrol ediniz..", "bilgi",
                            System.Windows.Forms.MessageBoxButtons.OK);
                        Uislemtiptxt.Focus();
                        return;
                    }

                    if (this.ukodtxt.Text == "")
                    {
                        System.Windows.Forms.MessageBox.Show("üretim boş geçilemez, kontrol ediniz..", "bilgi",
                            System.Windows.Forms.MessageBoxButtons.OK);
                        ukodtxt.Focus();
                        return;
                    }

                    // Only "STOK" lines must carry an amount. Other non-labour types have their
                    // quantity forced to "0", and "İŞÇİLİK" lines keep both values as typed.
                    if (Uislemtiptxt.Text != "İŞÇİLİK")
                    {
                        if (this.Uislemtiptxt.Text == "STOK")
                        {
                            if (this.uttutartxt.Text == "")
                            {
                                System.Windows.Forms.MessageBox.Show("tutar boş geçilemez, kontrol ediniz..", "bilgi",
                                    System.Windows.Forms.MessageBoxButtons.OK);
                                uttutartxt.Focus();
                                return;
                            }
                        }
                        else
                        {
                            umiktartxt.Text = "0";
                        }
                    }

                    if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    System.Data.SqlClient.SqlCommand komut =
                        new System.Data.SqlClient.SqlCommand(
                            "INSERT INTO STOKDETAY(URUNKOD,KOD,MIKTAR,ISLEMTIP,ACIKLAMA,DOVIZ,TTUTAR,KISAUNVAN,CARIKODU)" +
                            "values (@urunkod,@kod,@miktar,@islemtip,@aciklama,@doviz,@ttutar,@kisaunvan,@carikodu)",
                            ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@urunkod", this.kodtxt.Text);
                    komut.Parameters.AddWithValue("@kod", ukodtxt.Text ?? "");
                    // "{0:F}" writes two decimals using the current culture's separator, so a
                    // quantity of 12.5 is sent as the string "12.50" or "12,50".
                    komut.Parameters.AddWithValue("@miktar", string.Format("{0:F}", umiktartxt.Value));
                    komut.Parameters.AddWithValue("@islemtip", Uislemtiptxt.Text);
                    komut.Parameters.AddWithValue("@aciklama", uaciklamatxt.Text);
                    komut.Parameters.AddWithValue("@doviz", udoviztxt.Text);
                    komut.Parameters.AddWithValue("@ttutar", string.Format("{0:F}", uttutartxt.Value));
                    komut.Parameters.AddWithValue("@kisaunvan", ukisaunvantxt.Text);
                    komut.Parameters.AddWithValue("@carikodu", ucarikodu ?? "");
                    komut.ExecuteNonQuery();
                    // The connection is closed here, so baslik_kayit and cari_aktar reopen it
                    // themselves.
                    ANAMENUForm.baglanti.Close();
                    uretim_yenile();
                    // ukisaunvan and ucarikodu are only non-empty after ukisaunvantxt_Leave has
                    // matched an ISCILIK row. baslik_kayit must run first because it sets
                    // evraknotxt, which cari_aktar writes to CARIHAR.EVRAKNO.
                    if (ukisaunvan != "" && ucarikodu != "")
                    {
                        baslik_kayit();
                        cari_aktar();
                    }

                    ufiyat_hesap();
                    sakla_Click(sender, e);
                    // Clearing the line inputs readies the form for the next entry. Focus goes
                    // back to the type box.
                    Uislemtiptxt.Text = "";
                    ukodtxt.Text = "";
                    umiktartxt.Text = "";
                    uaciklamatxt.Text = "";
                    umiktartxt.Text = "";
                    udoviztxt.Text = "";
                    uttutartxt.Text = "";
                    Uislemtiptxt.Focus();
                }
            }
            catch (System.Exception h)
            {
                // The full exception text, including its stack trace, is appended to the shared
                // error message.
                System.Windows.Forms.MessageBox.Show(ANAMENUForm.hatamesaji + "" + h);
                ukodtxt.Focus();
            }
        }

        /// <summary>
        /// Posts the labour amount of the line just added as a CARIHAR credit row under a new daily
        /// reference number. It also stores the STOKDETAY ID so the posting can be deleted together
        /// with the line.
        /// </summary>
        void cari_aktar()
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            System.Data.SqlClient.SqlCommand komut;
            int refnoTrue;
            // refno is a class field, so the value built here is reused by the CARIHAR insert
            // below.
            refno = System.DateTime.Now.Date.ToString("yyMMdd");

            komut = new System.Data.SqlClient.SqlCommand(
                "Select Count(*)+1 From REFERANS Where TARIH = @tarih",
                ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            // Count(*)+1 gives the next sequence number for today. With three REFERANS rows
            // already dated today it returns 4, refno becomes the six-digit yyMMdd string followed
            // by "4", and FISNO is "4".
            refnoTrue = (int) komut.ExecuteScalar();
            refno = refno + refnoTrue;
            // Parameters are cleared before each reuse of komut because the new command text
            // declares its own parameter set.
            komut.Parameters.Clear();
            komut.CommandText =
                "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TAHSİL HAREKETLERİ','TAHSİL HAREKET FİŞİ')";
            komut.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@refno", refno);
            komut.Parameters.AddWithValue("@fisno", refnoTrue.ToString());
            komut.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.ExecuteNonQuery();
            int stokidtxt = 0;

            try
            {
                komut.Parameters.Clear();
                // The highest ID for this product code is taken as the STOKDETAY row inserted just
                // before. silbtn_Click later deletes CARIHAR rows by this STOKID.
                komut.CommandText = "Select TOP 1 ID from STOKDETAY   Where URUNKOD = @urunkod order by ID desc";
                komut.Parameters.AddWithValue("@urunkod", kodtxt.Text);
                stokidtxt = (int) komut.ExecuteScalar();
            }
            catch
            {
                // With no matching row ExecuteScalar returns null, and the int cast throws. The
                // posting then proceeds with STOKID "0".
                stokidtxt = 0;
            }

            komut.Parameters.Clear();
            komut.CommandText =
                "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,STOKID)" +
                "values ( @carikod,@cariadi,'ANA','ANA','ANA',@doviz,'A',@tarih,'T',@aciklama,'',@tutar,@tutar,'STOK_ISLEMLER',@doviz,'N',@evrakno,'','',@refno,@tarih,@firstuser,@firsttime,'','','N','0',@stokid)";
            komut.Parameters.AddWithValue("@carikod", ucarikodu ?? "");
            komut.Parameters.AddWithValue("@cariadi", ukisaunvan ?? "");
            // The currency and description come from doviztxt and aciklamatxt, not from the
            // production line's udoviztxt and uaciklamatxt.
            komut.Parameters.AddWithValue("@doviz", doviztxt.Text);
            komut.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            komut.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
            komut.Parameters.AddWithValue("@tutar", string.Format("{0:F}", uttutartxt.Value));
            komut.Parameters.AddWithValue("@evrakno", evraknotxt ?? "");
            komut.Parameters.AddWithValue("@refno", refno);
            komut.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
            komut.Parameters.AddWithValue("@firsttime", System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            komut.Parameters.AddWithValue("@stokid", stokidtxt.ToString());
            komut.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a CARIBASLIK header for the labour party and keeps the database-generated
        /// EVRAKNO in evraknotxt for cari_aktar.
        /// </summary>
        void baslik_kayit()
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            System.Data.SqlClient.SqlCommand komut3 =
                new System.Data.SqlClient.SqlCommand(
                    "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '0',@kod,@kisaunvan,@tarih,@saat,'T','ANA')",
                    ANAMENUForm.baglanti);
            komut3.Parameters.AddWithValue("@kod", ucarikodu ?? "");
            komut3.Parameters.AddWithValue("@kisaunvan", ukisaunvantxt.Text);
            komut3.Parameters.AddWithValue("@tarih", System.DateTime.Now.Date.ToString("yyyyMMdd"));
            // ToShortTimeString formats the time using the current culture.
            komut3.Parameters.AddWithValue("@saat", System.DateTime.Now.ToShortTimeString());
            System.Data.SqlClient.SqlDataReader d3 = komut3.ExecuteReader();
            // If no row comes back, evraknotxt keeps whatever value it held before.
            if (d3.Read())
            {
                evraknotxt = d3["EVRAKNO"].ToString();
            }

            // The reader must be closed before cari_aktar runs further commands on the same
            // connection, since a SqlConnection allows one open reader by default.
            d3.Close();
        }

        private void carpantxt_Leave(object sender, System.EventArgs e)
        {
            // For the "CT" unit the factor is always reset to 0.2 when leaving the box,
            // overwriting any typed value.
            if (takipseklitxt.Text == "CT")
            {
                carpantxt.Text = "0.2";
            }
        }

        private void simpleButton11_Click(object sender, System.EventArgs e)
        {
            if (kodtxt.Text != "")
            {
                // Closing then reopening resets the shared connection whatever state it was left
                // in.
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                System.Data.SqlClient.SqlCommand komut =
                    new System.Data.SqlClient.SqlCommand("select Count(*) from  TAS Where KOD = @kod",
                        ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kod", kodtxt.Text);
                // The stok_uretim dialog only opens when the product code exists in TAS.
                int sayihbrt = (int) komut.ExecuteScalar();
                if (sayihbrt > 0)
                {
                    FENSAZO.stok_uretim sf = new FENSAZO.stok_uretim();
                    sf.kodtxt.Text = kodtxt.Text;
                    // The dialog's unit list holds the tracking unit and the second unit, with the
                    // tracking unit preselected.
                    sf.birimtxt.Items.Add(takipseklitxt.Text);
                    sf.birimtxt.Items.Add(birim2txt.Text);
                    sf.birimtxt.Text = takipseklitxt.Text;
                    // An empty factor stays empty. Otherwise it is parsed with the current culture
                    // and shown with three decimals, so "0.2" becomes "0.200".
                    sf.carpantxt.Text = carpantxt.Text.Trim() == ""
                        ? ""
                        : string.Format("{0:N3}", System.Convert.ToDouble(carpantxt.Text));
                    sf.ShowDialog();
                    // ShowDialog blocks, so the stock list refreshes only after the dialog closes.
                    stok_yenile();
                }
            }
        }

        /// <summary>
        /// Resolves the typed short title to an ISCILIK party. The resulting ucarikodu and
        /// ukisaunvan decide whether eklebtn_Click posts to CARIHAR.
        /// </summary>
        private void ukisaunvantxt_Leave(object sender, System.EventArgs e)
        {
            if (ukisaunvantxt.Text != "")
            {
                if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                System.Data.SqlClient.SqlCommand komut =
                    new System.Data.SqlClient.SqlCommand(
                        "Select Count(*) from ISCILIK Where KISAUNVAN=@kisaunvan",
                        ANAMENUForm.baglanti);
                komut.Parameters.AddWithValue("@kisaunvan", ukisaunvantxt.Text);
                int sayi = (int) komut.ExecuteScalar();
                // When no ISCILIK row matches, ucarikodu and ukisaunvan are cleared.
                if (sayi == 0)
                {
                    ucarikodu = "";
                    ukisaunvan = "";
                    System.Windows.Forms.MessageBox.Show(ANAMENUForm.kayityokmesaji);
                    ukisaunvantxt.Focus();
                }
                else
                {
                    komut = new System.Data.SqlClient.SqlCommand(
                        "Select * from ISCILIK Where KISAUNVAN=@kisaunvan", ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@kisaunvan", ukisaunvantxt.Text);
                    System.Data.SqlClient.SqlDataReader d2 = komut.ExecuteReader();
                    // If several ISCILIK rows share the title, the first row the reader returns
                    // supplies the values. The query has no ORDER BY, so which row that is depends
                    // on the database.
                    if (d2.Read())
                    {
                        ucarikodu = d2["CARIKOD"].ToString();
                        ukisaunvan = d2["KISAUNVAN"].ToString();
                    }

                    d2.Close();
                }
            }
            else
            {
                // A blank title clears both values, so the next added line posts nothing to
                // CARIHAR.
                ucarikodu = "";
                ukisaunvan = "";
            }
        }

        private void silbtn_Click(object sender, System.EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // Only a Yes answer deletes. No and Cancel both leave the data untouched.
                if (System.Windows.Forms.MessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı",
                        System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Data.SqlClient.SqlCommand komut =
                        new System.Data.SqlClient.SqlCommand("Delete From STOKDETAY Where ID = @id",
                            ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                    komut.ExecuteNonQuery();
                    // The second delete removes the current-account postings that cari_aktar tied
                    // to this STOKDETAY ID. Rows with an empty STOKID are excluded.
                    komut =
                        new System.Data.SqlClient.SqlCommand("Delete From CARIHAR Where STOKID = @id and STOKID!='' ",
                            ANAMENUForm.baglanti);
                    komut.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                    komut.ExecuteNonQuery();
                    uretimgrid.Focus();
                    // The refresh runs before ufiyat_hesap so that the TTUTAR total reflects the
                    // deleted line.
                    uretim_yenile();
                    ufiyat_hesap();
                    sakla_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Copies the grid's TTUTAR column summary into alisfiyattxt, making the purchase price the
        /// sum of the production line totals.
        /// </summary>
        void ufiyat_hesap()
        {
            try
            {
                // Any exception, for example a missing TTUTAR column, is swallowed and leaves
                // alisfiyattxt unchanged.
                alisfiyattxt.Value = System.Convert.ToDecimal(grd.Columns["TTUTAR"].SummaryItem.SummaryValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints every TAS row, ordered by KOD, through the bulk label report. It temporarily sets
        /// the default printer to the label printer stored in MUSTERI for the current userid.
        /// </summary>
        void etiket_toplu()
        {
            System.Data.DataTable dtble = new System.Data.DataTable();
            dtble.Clear();
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            System.Data.SqlClient.SqlDataAdapter command =
                new System.Data.SqlClient.SqlDataAdapter("Select * From TAS order by KOD", ANAMENUForm.baglanti);
            command.Fill(dtble);
            // The report file is expected in a RAPORLAR folder under ANAMENUForm.resimpath.
            string rptpath = ANAMENUForm.resimpath + "\\RAPORLAR\\stok_rapor_toplu.rpt";
            CrystalDecisions.CrystalReports.Engine.ReportDocument oRpt =
                new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            oRpt.Load(rptpath);
            FENSAZO.previewform frm = new FENSAZO.previewform();
            oRpt.SetDataSource(dtble);
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            // A new PrintDocument is bound to the current default printer, so its name is
            // remembered here to be restored after printing.
            string restoreprintname = p.PrinterSettings.PrinterName;
            System.Data.SqlClient.SqlCommand komut =
                new System.Data.SqlClient.SqlCommand(
                    "Select ETIKETYAZICISI from MUSTERI Where CARIKODU = @carikodu",
                    ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@carikodu", ANAMENUForm.userid + "");
            System.Data.SqlClient.SqlDataReader d3 = komut.ExecuteReader();
            // Without a MUSTERI row for the user, the default printer is not changed and the
            // report goes to the existing default.
            if (d3.Read())
            {
                SetDefaultPrinter(d3["ETIKETYAZICISI"].ToString());
            }

            d3.Close();

            // The preview form is never shown. Only its viewer is used to print directly, and it
            // is disposed right after.
            frm.ReportViewer.ReportSource = oRpt;
            frm.ReportViewer.PrintReport();
            frm.ReportViewer.Dispose();
            oRpt.Dispose();
            SetDefaultPrinter(restoreprintname);
        }

        private void etiket_Click(object sender, System.EventArgs e)
        {
            if (kodtxt.Text != "")
            {
                // Saving first lets etiket_tas work with the stored record for the current
                // product.
                sakla_Click(sender, e);
                etiket_tas();
            }
        }

        /// <summary>
        /// Accepts only CT, GR, LT, AD, CM or MM as the tracking unit, compared case-sensitively. A
        /// blank value is accepted without a message.
        /// </summary>
        private void takipseklitxt_Leave(object sender, System.EventArgs e)
        {
            if (takipseklitxt.Text.Trim() != "")
            {
                if (takipseklitxt.Text != "CT" && takipseklitxt.Text != "GR" && takipseklitxt.Text != "LT" &&
                    takipseklitxt.Text != "AD" && takipseklitxt.Text != "CM" && takipseklitxt.Text != "MM")
                {
                    // Focus returns to the box, so leaving it again repeats the check.
                    System.Windows.Forms.MessageBox.Show(" YANLIŞ TAKİP BİRİMİ");
                    takipseklitxt.Focus();
                }
                else if (takipseklitxt.Text == "CT")
                {
                    carpantxt.Text = "0.2";
                }
            }
        }

        private void simpleButton6_Click(object sender, System.EventArgs e)
        {
            etiket_toplu();
        }

        /// <summary>
        /// Deducts a production run from the supplier's pool stock, using the static tedarikcikodu
        /// and uretimgram fields. It also resets the uretildi flag.
        /// </summary>
        void havuz_guncelle()
        {
            if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            tedarikcikodutxt.Text = FENSAZO.stokfrm.tedarikcikodu;
            miktartxt.Value = FENSAZO.stokfrm.uretimgram;
            System.Data.SqlClient.SqlCommand komut =
                new System.Data.SqlClient.SqlCommand(
                    "Select Count(*) From HAVUZSTOK  Where KOD = @kod",
                    ANAMENUForm.baglanti);
            komut.Parameters.AddWithValue("@kod", FENSAZO.stokfrm.tedarikcikodu ?? "");
            int sayi = (int) komut.ExecuteScalar();
            // Only an existing HAVUZSTOK row is updated. An unknown supplier code changes nothing.
            if (sayi > 0)
            {
                // GRAM drops by one fifth of uretimgram and KRAT by the full amount. With
                // uretimgram 10, GRAM falls by 2.00 and KRAT by 10.00. The command still carries
                // the @kod parameter added for the count query.
                komut.CommandText = "UPDATE HAVUZSTOK SET GRAM =GRAM -" +
                                    string.Format("{0:F}", FENSAZO.stokfrm.uretimgram / 5) + ",KRAT=KRAT-" +
                                    string.Format("{0:F}", FENSAZO.stokfrm.uretimgram) + "  Where KOD = @kod";
                komut.ExecuteNonQuery();
            }

            // Clearing uretildi stops a later uretbtn_Click from deducting the same run again.
            uretildi = 0;
            ANAMENUForm.baglanti.Close();
        }

        private void uretbtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                sakla_Click(sender, e);
                // yetkiler stores its result in ANAMENUForm.sonuc. Production continues only when
                // that result is not "0".
                ANAMENUForm.yetkiler(5, 2, 1);
                if (ANAMENUForm.sonuc != "0")
                {
                    if (kodtxt.Text != "")
                    {
                        FENSAZO.stok_uret sf = new FENSAZO.stok_uret();
                        // The product's code, type, kind and family are copied into form fields
                        // before the stok_uret dialog opens.
                        kodu = kodtxt.Text;
                        tur = turtxt.Text;
                        cins = cinstxt.Text;
                        aile = ailetxt.Text;
                        sf.tedarikcikodutxt.Text = tedarikcikodutxt.Text;
                        sf.ShowDialog();
                        // uretildi is read after the modal dialog closes. A value of 1 triggers
                        // the pool deduction.
                        if (uretildi == 1)
                        {
                            havuz_guncelle();
                        }

                        sakla_Click(sender, e);
                        stok_yenile();
                        // After saving and refreshing, the user may print labels for this product
                        // through the same path as the label button.
                        if (System.Windows.Forms.MessageBox.Show(ANAMENUForm.etiketbasmamesaji, "ONAY",
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            etiket_Click(sender, e);
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("satın alınmış olan ürünlerde bu işlem yapılamaz..");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("seçili ürün olmadan üretim yapılamaz, kontrol ediniz...!", "BİLGİ",
                        System.Windows.Forms.MessageBoxButtons.OK);
                    kodtxt.Focus();
                }
            }
            catch (System.Exception h)
            {
                System.Windows.Forms.MessageBox.Show(ANAMENUForm.hatamesaji + "" + h);
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing is requested, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
