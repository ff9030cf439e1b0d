/*
 * Adds context-menu and editor actions to the account movement form, writing new rows to CARIHAR
 * and REFERANS through the shared connection ANAMENUForm.baglanti. The focused-row transfer copies
 * one CARIHAR row twice, as a "KA" row and a "VS" row, and gives each its own REFERANS number
 * built from today's date and a daily counter. The item sync runs only for a fixed list of
 * database names. For the account code in carifirmakodutxt, it adds a CARIHAR row for each
 * URUNMAMUL item, and for each 'IE' REFERANS entry, that has no movement yet. The refno field
 * carries the generated reference number from referans() into the insert that follows it. The date
 * boxes and the branch check box reload the grid through datagetir.
 */
using DevExpress.Data;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class carihareketfoyu : Form
    {
        /// <summary>
        /// Holds the last reference number built here: the yyMMdd day stamp followed by the daily
        /// counter. referans() and the transfer loop overwrite it, and the inserts read it right
        /// after it is set.
        /// </summary>
        private string refno;

        private void konsinyeSatışıGerçekSatışaÇevirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards the focused-row reads. With no rows, GetFocusedRowCellValue gives null, and
            // ToString on null would throw.
            if (grd.RowCount > 0)
            {
                // Only a focused row whose HARTIP is exactly "KS" is converted. Any other type
                // shows ANAMENUForm.hatamesaji in the else branch.
                if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "KS")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("DİKKAT; konsinye satışı gerçek satışa dönüştürülecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    {
                        baslik_kayit();
                        // Closing and reopening gives an open connection whatever its state was,
                        // since Open on an already open SqlConnection throws.
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();

                        DataTable dt2 = new DataTable();
                        // Loads every CARIHAR row whose SIRANO equals the focused row's SIRANO.
                        // Each loaded row produces two new CARIHAR rows and two REFERANS rows.
                        SqlDataAdapter da2 = new SqlDataAdapter("Select *from CARIHAR Where SIRANO =@SIRANO", ANAMENUForm.baglanti);
                        da2.SelectCommand.Parameters.AddWithValue("@SIRANO", grd.GetFocusedRowCellValue("SIRANO").ToString());
                        da2.Fill(dt2);

                        foreach (DataRow dr in dt2.Rows)
                        {
                            int sayac = 0;

                            // The reference number is the six-digit day stamp plus (count of
                            // today's REFERANS rows + 1). With 4 rows already dated today, sayac
                            // becomes 5, refno is the day stamp followed by "5", and FISNO is "5".
                            refno = DateTime.Now.Date.ToString("yyMMdd");

                            SqlCommand sqlcom = new SqlCommand("Select Count(*) as SONUC From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                            sayac = (int)sqlcom.ExecuteScalar();
                            sayac += 1;

                            refno += sayac.ToString();

                            // Reuses sqlcom for the REFERANS insert, so that insert uses the same
                            // refno and sayac just computed.
                            sqlcom.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,'" + refno + "','" + sayac.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','konsinye HAREKETLERİ','konsinye HAREKET FİŞİ')";
                            sqlcom.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                            sqlcom.ExecuteNonQuery();

                            // In this "KA" row, BORCTUTAR is the literal '0' and the source row's
                            // BORCTUTAR lands in ALACAKTUTAR, because of the column order. TARIH,
                            // KURTARIHI and SAAT take the current date and time, not the source
                            // row's values. Numeric fields are written as quoted text using the
                            // current culture's number format.
                            sqlcom.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,ALACAKTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME,BIRIM)values ( @CARIKOD,@CARIADI,@SUBE,'" +
                                DateTime.Now.ToString("yyyyMMdd") + "',@EVRAKNO,@BELGENO,@DOVIZ,@KASA,'KA',@TUR,@MADEN,@PARTI,'" +
                                String.Format("{0:F0}", dr["ADET"]) + "','" +
                                String.Format("{0:F3}", dr["GRAM"]) + "',@ACIKLAMA,@ACIKLAMA2,'" +
                                String.Format("{0:F3}", dr["FIYAT"]) + "','0','" +
                                String.Format("{0:F3}", dr["BORCTUTAR"]) + "','" +
                                String.Format("{0:F4}", dr["MILYEM"]) + "','" +
                                DateTime.Now.ToString("yyyyMMdd") + "','" +
                                DateTime.Now.ToString("HH:mm:ss") + "','" +
                                String.Format("{0:F3}", dr["ISCILIK"]) + "',@ISCILIKDOVIZ,@URUNTUR,@URUNCINS,@URUNAILE,@DEPARTMAN,'" +
                                refno + "',@FIRSTUSER,'" +
                                DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@BIRIM)";
                            // A fresh command is built from the same text. The old command already
                            // holds @USERID, and a new one starts with an empty parameter list for
                            // the insert's own parameters.
                            sqlcom = new SqlCommand(sqlcom.CommandText, ANAMENUForm.baglanti);
                            sqlcom.Parameters.AddWithValue("@CARIKOD", dr["CARIKOD"].ToString());
                            sqlcom.Parameters.AddWithValue("@CARIADI", dr["CARIADI"].ToString());
                            sqlcom.Parameters.AddWithValue("@SUBE", dr["SUBE"].ToString());
                            // EVRAKNO comes from the evraknotxt box, not from the source row. The
                            // box is cleared after the loop.
                            sqlcom.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                            sqlcom.Parameters.AddWithValue("@BELGENO", dr["BELGENO"].ToString());
                            sqlcom.Parameters.AddWithValue("@DOVIZ", dr["DOVIZ"].ToString());
                            sqlcom.Parameters.AddWithValue("@KASA", dr["KASA"].ToString());
                            sqlcom.Parameters.AddWithValue("@TUR", dr["TUR"].ToString());
                            sqlcom.Parameters.AddWithValue("@MADEN", dr["MADEN"].ToString());
                            sqlcom.Parameters.AddWithValue("@PARTI", dr["PARTI"].ToString());
                            sqlcom.Parameters.AddWithValue("@ACIKLAMA", dr["ACIKLAMA"].ToString());
                            sqlcom.Parameters.AddWithValue("@ACIKLAMA2", dr["ACIKLAMA2"].ToString());
                            sqlcom.Parameters.AddWithValue("@ISCILIKDOVIZ", dr["ISCILIKDOVIZ"].ToString());
                            sqlcom.Parameters.AddWithValue("@URUNTUR", dr["URUNTUR"].ToString());
                            sqlcom.Parameters.AddWithValue("@URUNCINS", dr["URUNCINS"].ToString());
                            sqlcom.Parameters.AddWithValue("@URUNAILE", dr["URUNAILE"].ToString());
                            sqlcom.Parameters.AddWithValue("@DEPARTMAN", dr["DEPARTMAN"].ToString());
                            sqlcom.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                            sqlcom.Parameters.AddWithValue("@BIRIM", dr["BIRIM"].ToString());
                            sqlcom.ExecuteNonQuery();

                            // The counter is read again after the first REFERANS insert. It now
                            // counts that new row, so the "VS" row gets the next number. For
                            // example, 5 becomes 6.
                            refno = DateTime.Now.Date.ToString("yyMMdd");

                            sqlcom = new SqlCommand("Select Count(*) From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
                            sayac = (int)sqlcom.ExecuteScalar();
                            sayac += 1;

                            refno += sayac.ToString();

                            sqlcom.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,'" + refno + "','" + sayac.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','konsinye HAREKETLERİ','konsinye HAREKET FİŞİ')";
                            sqlcom.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                            sqlcom.ExecuteNonQuery();

                            // Mirrors the first insert, but the column list puts ALACAKTUTAR
                            // before BORCTUTAR. The "VS" row therefore gets ALACAKTUTAR 0 and
                            // BORCTUTAR equal to the source BORCTUTAR, the opposite side of the
                            // "KA" row.
                            sqlcom.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,REFNO,FIRSTUSER,FIRSTTIME,BIRIM)values ( @CARIKOD,@CARIADI,@SUBE,'" +
                                DateTime.Now.ToString("yyyyMMdd") + "',@EVRAKNO,@BELGENO,@DOVIZ,@KASA,'VS',@TUR,@MADEN,@PARTI,'" +
                                String.Format("{0:F0}", dr["ADET"]) + "','" +
                                String.Format("{0:F3}", dr["GRAM"]) + "',@ACIKLAMA,@ACIKLAMA2,'" +
                                String.Format("{0:F3}", dr["FIYAT"]) + "','0','" +
                                String.Format("{0:F3}", dr["BORCTUTAR"]) + "','" +
                                String.Format("{0:F4}", dr["MILYEM"]) + "','" +
                                DateTime.Now.ToString("yyyyMMdd") + "','" +
                                DateTime.Now.ToString("HH:mm:ss") + "','" +
                                String.Format("{0:F3}", dr["ISCILIK"]) + "',@ISCILIKDOVIZ,@URUNTUR,@URUNCINS,@URUNAILE,@DEPARTMAN,'" +
                                refno + "',@FIRSTUSER,'" +
                                DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "',@BIRIM)";
                            // Fresh command again, so the @USERID parameter from the REFERANS
                            // insert does not carry over.
                            sqlcom = new SqlCommand(sqlcom.CommandText, ANAMENUForm.baglanti);
                            sqlcom.Parameters.AddWithValue("@CARIKOD", dr["CARIKOD"].ToString());
                            sqlcom.Parameters.AddWithValue("@CARIADI", dr["CARIADI"].ToString());
                            sqlcom.Parameters.AddWithValue("@SUBE", dr["SUBE"].ToString());
                            sqlcom.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                            sqlcom.Parameters.AddWithValue("@BELGENO", dr["BELGENO"].ToString());
                            sqlcom.Parameters.AddWithValue("@DOVIZ", dr["DOVIZ"].ToString());
                            sqlcom.Parameters.AddWithValue("@KASA", dr["KASA"].ToString());
                            sqlcom.Parameters.AddWithValue("@TUR", dr["TUR"].ToString());
                            sqlcom.Parameters.AddWithValue("@MADEN", dr["MADEN"].ToString());
                            sqlcom.Parameters.AddWithValue("@PARTI", dr["PARTI"].ToString());
                            sqlcom.Parameters.AddWithValue("@ACIKLAMA", dr["ACIKLAMA"].ToString());
                            sqlcom.Parameters.AddWithValue("@ACIKLAMA2", dr["ACIKLAMA2"].ToString());
                            sqlcom.Parameters.AddWithValue("@ISCILIKDOVIZ", dr["ISCILIKDOVIZ"].ToString());
                            sqlcom.Parameters.AddWithValue("@URUNTUR", dr["URUNTUR"].ToString());
                            sqlcom.Parameters.AddWithValue("@URUNCINS", dr["URUNCINS"].ToString());
                            sqlcom.Parameters.AddWithValue("@URUNAILE", dr["URUNAILE"].ToString());
                            sqlcom.Parameters.AddWithValue("@DEPARTMAN", dr["DEPARTMAN"].ToString());
                            sqlcom.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                            sqlcom.Parameters.AddWithValue("@BIRIM", dr["BIRIM"].ToString());
                            sqlcom.ExecuteNonQuery();
                        }

                        // Reloads the grid so the two new rows appear.
                        datagetir();

                        // Cleared only after every loaded row has been written with this EVRAKNO.
                        evraknotxt.Text = "";
                    }
                }
                else
                {
                    MessageBox.Show(ANAMENUForm.hatamesaji);
                }
            }
        }

        private void button11_Click_1(object sender, EventArgs e)
        {
        }

        private void şUBEMERKEZİŞLEMİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the quick order form only for rows whose HARTIP is "S", "VS", "KS" or "KA".
            // For other types nothing happens.
            if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "S" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "VS" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "KS" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "KA")
            {
                siparis_hizli frm = new siparis_hizli();
                // Prefills the dialog with the focused row's MADENKOD and PARTI, then shows it
                // modally.
                frm.kodtxt.Text = grd.GetFocusedRowCellValue("MADENKOD").ToString();
                frm.partitxt.Text = grd.GetFocusedRowCellValue("PARTI").ToString();
                frm.ShowDialog();
            }
        }

        private void yazıcıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing goes through the grid view, which raises grd_PrintInitialize, where the
            // page setup is applied.
            hareketgrid.ShowRibbonPrintPreview();
        }

        private void grd_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            // Sets landscape A4 with all four margins at zero for every print or preview of the
            // view.
            DevExpress.XtraPrinting.PrintingSystemBase ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperName = "A4";
            ps.PageSettings.LeftMargin = 0;
            ps.PageSettings.RightMargin = 0;
            ps.PageSettings.TopMargin = 0;
            ps.PageSettings.BottomMargin = 0;
        }

        private void kartlarCariyeEksikEntegrasyonlarıAktarmaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs only when ANAMENUForm.database is one of these five names. For any other name
            // the menu item does nothing.
            if (ANAMENUForm.database == "OBA" || ANAMENUForm.database == "OK" || ANAMENUForm.database == "SYNORO" || ANAMENUForm.database == "BULBUL_2024" || ANAMENUForm.database == "BELDENIA_2024")
            {
                // Needs an account code. Both passes below filter on carifirmakodutxt.
                if (carifirmakodutxt.Text != "")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("DİKKAT.!; bu işlemin sonunda ürün kartı açılmış ama vari entegrasonu olmamış ürünler cari ile entegre edilecektir,ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    {
                        string hartip = "";
                        // Opens the shared connection only when it is closed, leaving an open one
                        // as is.
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }

                        DataTable dt = new DataTable();
                        DataTable dt1 = new DataTable();
                        // IN with a single parameter behaves like an equality test on URETICI, so
                        // only items whose URETICI matches the typed code are loaded.
                        SqlDataAdapter da = new SqlDataAdapter("Select * from URUNMAMUL Where  URETICI IN(@URETICI) ", ANAMENUForm.baglanti);
                        da.SelectCommand.Parameters.AddWithValue("@URETICI", carifirmakodutxt.Text);
                        da.Fill(dt);

                        foreach (DataRow dtrow in dt.Rows)
                        {
                            // Counts CARIHAR rows for this item code under any account and any
                            // type. Only items with no movement at all get a new row.
                            SqlCommand cm = new SqlCommand("Select COUNT(*) from CARIHAR Where MADEN =@KOD", ANAMENUForm.baglanti);
                            cm.Parameters.AddWithValue("@KOD", dtrow["KOD"].ToString());
                            int sayac = (int)cm.ExecuteScalar();
                            if (sayac == 0)
                            {
                                // Inserts a REFERANS row and sets refno, which the insert below
                                // embeds. It must run before the command text is built.
                                referans();
                                // Items whose KOD starts with "HK" get "KA", and all others get
                                // "HA". A KOD shorter than two characters makes Substring throw.
                                if (dtrow["KOD"].ToString().Substring(0, 2) == "HK")
                                {
                                    hartip = "KA";
                                }
                                else
                                {
                                    hartip = "HA";
                                }

                                // For the "OK" database every item gets "KA", whatever its prefix.
                                if (ANAMENUForm.database == "OK")
                                {
                                    hartip = "KA";
                                }

                                // TARIH is rebuilt from FIRSTDATE text by taking characters 6–9,
                                // 3–4 and 0–1, so "dd.MM.yyyy" text becomes "yyyyMMdd". Shorter
                                // text throws. MALIYET2 is formatted with two decimals, parsed
                                // back and written with the invariant culture so the SQL literal
                                // uses a dot. For example, 12.345 becomes 12.35. FIYAT and
                                // ALACAKTUTAR both get this cost, with ADET 1, PARTI '1' and
                                // ACIKLAMA 'DEVİR'.
                                cm.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,ALACAKTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,PARTI)values ( @CARIKOD,@CARIADI,'ANA','" +
                                            dtrow["FIRSTDATE"].ToString().Substring(6, 4) +
                                            dtrow["FIRSTDATE"].ToString().Substring(3, 2) +
                                            dtrow["FIRSTDATE"].ToString().Substring(0, 2) +
                                            "','0','0','USD','USD','" + hartip +
                                            "','UM',@MADEN,'1','0'," +
                                            Convert.ToDouble(String.Format("{0:F}", dtrow["MALIYET2"])).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                            "," +
                                            Convert.ToDouble(String.Format("{0:F}", dtrow["MALIYET2"])).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                            ",@KURTARIHI,'" +
                                            DateTime.Now.ToShortTimeString() + "','" +
                                            0.ToString() +
                                            "','" +
                                            0.ToString() + "','','" +
                                            refno + "','" +
                                            DateTime.Now.Date.ToString("yyyyMMdd") + "',@FIRSTUSER,'" +
                                            DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','','DEVİR','','ADET','N','','1')";
                                // A new command runs the built text without the @KOD parameter
                                // that cm already holds.
                                SqlCommand km = new SqlCommand(cm.CommandText, ANAMENUForm.baglanti);
                                // The account code and name come from the item row's URETICI and
                                // KISAUNVAN, not from the form's text boxes.
                                km.Parameters.AddWithValue("@CARIKOD", dtrow["URETICI"].ToString());
                                km.Parameters.AddWithValue("@CARIADI", dtrow["KISAUNVAN"].ToString());
                                km.Parameters.AddWithValue("@MADEN", dtrow["KOD"].ToString());
                                km.Parameters.AddWithValue("@KURTARIHI", ANAMENUForm.kurlarTARIH ?? "");
                                km.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                                km.ExecuteNonQuery();
                            }
                        }

                        // The second pass reads REFERANS entries of type 'IE' for this account
                        // with TARIH after the fixed cutoff in the query. It compares TARIH as
                        // text.
                        da = new SqlDataAdapter("Select * From REFERANS Where TARIH>'20230101' and HARTIP ='IE' and CARIKODU=@CARIKODU ", ANAMENUForm.baglanti);
                        da.SelectCommand.Parameters.AddWithValue("@CARIKODU", carifirmakodutxt.Text);
                        da.Fill(dt1);
                        foreach (DataRow dtrow in dt1.Rows)
                        {
                            // Unlike the first pass, only existing CARIHAR rows of type 'IE' for
                            // the same item code block the insert.
                            SqlCommand cm = new SqlCommand("Select COUNT(*) from CARIHAR Where MADEN =@KOD and HARTIP='IE'", ANAMENUForm.baglanti);
                            cm.Parameters.AddWithValue("@KOD", dtrow["KOD"].ToString());
                            int sayac = (int)cm.ExecuteScalar();
                            if (sayac == 0)
                            {
                                double maliyet = 0;

                                // If the cost lookup finds no row, or MALIYET2 is not a float, the
                                // cast throws. The empty catch then leaves maliyet at 0 and the
                                // insert still runs.
                                try
                                {
                                    cm = new SqlCommand("Select MALIYET2 from URUNMAMUL Where KOD =@KOD", ANAMENUForm.baglanti);
                                    cm.Parameters.AddWithValue("@KOD", dtrow["KOD"].ToString());
                                    maliyet = (double)cm.ExecuteScalar();
                                }
                                catch { }

                                if (dtrow["KOD"].ToString().Substring(0, 2) == "HK")
                                {
                                    hartip = "KA";
                                }
                                else
                                {
                                    hartip = "HA";
                                }

                                // Writes the cost into FIYAT and BORCTUTAR, the debit side, with
                                // ACIKLAMA 'İADE İŞLEMİ'. HARTIP and REFNO come from the REFERANS
                                // row, so no new reference number is generated here. TARIH is
                                // rearranged from the REFERANS row's TARIH text the same way as in
                                // the first pass.
                                cm.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,ADET,GRAM,FIYAT,BORCTUTAR,KURTARIHI,SAAT,MILYEM,ISCILIK,ISCILIKDOVIZ,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,BOLUM,BANKO,BANKA,ACIKLAMA,ACIKLAMA2,BIRIM,MASRAF,REFERANS,PARTI)values ( @CARIKOD,@CARIADI,'ANA','" +
                                            dtrow["TARIH"].ToString().Substring(6, 4) +
                                            dtrow["TARIH"].ToString().Substring(3, 2) +
                                            dtrow["TARIH"].ToString().Substring(0, 2) +
                                            "','0','0','USD','USD',@HARTIP,'UM',@MADEN,'1','0'," +
                                            Convert.ToDouble(String.Format("{0:F}", maliyet)).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                            "," +
                                            Convert.ToDouble(String.Format("{0:F}", maliyet)).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                            ",@KURTARIHI,'" +
                                            DateTime.Now.ToShortTimeString() + "','" +
                                            0.ToString() +
                                            "','" +
                                            0.ToString() + "','',@REFNO,'" +
                                            DateTime.Now.Date.ToString("yyyyMMdd") + "',@FIRSTUSER,'" +
                                            DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','ANA','ANA','','İADE İŞLEMİ','','ADET','N','','1')";
                                SqlCommand km = new SqlCommand(cm.CommandText, ANAMENUForm.baglanti);
                                // This pass takes the account code and name from the form's text
                                // boxes.
                                km.Parameters.AddWithValue("@CARIKOD", carifirmakodutxt.Text);
                                km.Parameters.AddWithValue("@CARIADI", carifirmaaditxt.Text);
                                km.Parameters.AddWithValue("@HARTIP", dtrow["HARTIP"].ToString());
                                km.Parameters.AddWithValue("@MADEN", dtrow["KOD"].ToString());
                                km.Parameters.AddWithValue("@KURTARIHI", ANAMENUForm.kurlarTARIH ?? "");
                                km.Parameters.AddWithValue("@REFNO", dtrow["REFNO"].ToString());
                                km.Parameters.AddWithValue("@FIRSTUSER", ANAMENUForm.user ?? "");
                                km.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a reference number for the current day and records it in REFERANS under 'CARİ
        /// TANIMLAMA'. The connection must already be open.
        /// </summary>
        private void referans()
        {
            refno = DateTime.Now.Date.ToString("yyMMdd");
            SqlCommand sqlcom;
            sqlcom = new SqlCommand();
            sqlcom.CommandType = CommandType.Text;
            sqlcom.Connection = ANAMENUForm.baglanti;
            // Adding 1 in SQL gives the next counter directly. With 7 rows dated today, sayac is
            // 8, and refno becomes the day stamp followed by "8".
            sqlcom.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'";
            int sayac = (int)sqlcom.ExecuteScalar();
            refno += sayac.ToString();

            // FISNO stores the bare counter, and REFNO stores the stamped number that the caller
            // reads from refno.
            sqlcom.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,'" + refno + "','" + sayac.ToString() + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','CARİ TANIMLAMA','CARİ İŞLEMLERİ','')";
            sqlcom.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            sqlcom.ExecuteNonQuery();
        }

        private void tarih1txt_Leave(object sender, EventArgs e)
        {
            // "  /  /" is the text of the empty date mask, so an empty box skips the check.
            if (tarih1txt.Text != "  /  /")
            {
                try
                {
                    // The parse uses the current culture and only tests validity. The result is
                    // discarded.
                    DateTime dt = Convert.ToDateTime(tarih1txt.Text);
                }
                catch
                {
                    // On an invalid date the user is warned and focus returns to the box.
                    // datagetir below still runs in either case.
                    MessageBox.Show("hatalı tarih");
                    tarih1txt.Focus();
                }
            }
            // Reloads the grid each time the start date box loses focus.
            datagetir();
        }

        private void tarih2txt_Leave(object sender, EventArgs e)
        {
            // Same empty-mask check as the start date box.
            if (tarih2txt.Text != "  /  /")
            {
                try
                {
                    DateTime dt = Convert.ToDateTime(tarih2txt.Text);
                }
                catch
                {
                    // Warns and refocuses. The reload below still follows.
                    MessageBox.Show("hatalı tarih");
                    tarih2txt.Focus();
                }
            }
            // Reloads the grid each time the end date box loses focus.
            datagetir();
        }

        private void subesectxt_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the branch check box reloads the grid.
            datagetir();
        }
    }
}
