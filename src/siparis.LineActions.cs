/*
 * Event handlers for an order-entry form that reads and writes order lines (SIPARIS) and order
 * headers (SIPARISBASLIK) for the lines shown in the grid grd. They all share the connection
 * ANAMENUForm.baglanti, which most handlers open only when it is closed, and take folder paths
 * from ANAMENUForm. Handlers that change rows usually finish by calling data_getir to reload the
 * grid. Some also restore the focused row by its saved handle. Grid layout and department settings
 * are written to FENSAZO.INI through RWIniFiles, and splitting moves selected lines into new
 * parties of the same order number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;

namespace FENSAZO
{
    public partial class siparis : Form
    {
        /// <summary>
        /// Replaces ACIKLA1 on the selected lines with the text typed in the aciklama_degistir
        /// dialog. The focused handle and the selected handles are read before the dialog opens and
        /// before data_getir rebuilds the grid, because handles taken after the reload could point
        /// at other rows.
        /// </summary>
        private void tOPLUAÇIKLAMADEĞİŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int sec = grd.FocusedRowHandle;
            int[] selection;
            selection = grd.GetSelectedRows();
            aciklama_degistir ac = new aciklama_degistir();
            ac.ShowDialog();
            // atama_onay is read from the class, not from the instance ac, so the dialog reports
            // its answer through a static field.
            if (aciklama_degistir.atama_onay == "Y")
            {
                // With exactly one selected row nothing is written, but the grid is still reloaded
                // below.
                if (grd.SelectedRowsCount > 1)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    foreach (int i in selection)
                    {

                        // One UPDATE per row, keyed on SIRANO and run outside any transaction, so
                        // an exception partway through leaves the earlier rows already changed.
                        SqlCommand cm = new SqlCommand("UPDATE SIPARIS SET ACIKLA1 = @acikla1  Where SIRANO = @sirano", ANAMENUForm.baglanti);
                        cm.Parameters.AddWithValue("@acikla1", ac.aciklama1txt.Text);
                        cm.Parameters.AddWithValue("@sirano", grd.GetRowCellValue(i, grd.Columns["SIRANO"]).ToString());
                        cm.ExecuteNonQuery();
                    }
                }

            }
            // The reload runs whether or not anything changed, and focus then goes back to the
            // same handle position.
            data_getir();
            grd.FocusedRowHandle = sec;

        }
        /// <summary>
        /// Prints a work order: loads every line of the current order number and party joined to
        /// its header, attaches a picture to each line in memory, and previews the
        /// isemri_xtrport.repx layout bound to that DataSet.
        /// </summary>
        private void barButtonItem4_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            DataSet ds = new DataSet();
            // Both tables are joined, so * brings in duplicate column names, which the adapter
            // renames with a numeric suffix. Listing SIPARIS.REFNO first makes dr["REFNO"] below
            // resolve to the line's REFNO rather than the header's.
            SqlDataAdapter cap = new SqlDataAdapter("Select SIPARIS.REFNO, * from SIPARISBASLIK  INNER JOIN SIPARIS ON SIPARISBASLIK.SIPARISNO = SIPARIS.SIPARISNO and SIPARISBASLIK.SIPARISPARTI = SIPARIS.SIPARISPARTI Where SIPARISBASLIK.SIPARISNO=@siparisno and SIPARISBASLIK.SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
            cap.SelectCommand.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
            cap.SelectCommand.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
            cap.Fill(ds);
            // Picture priority per line: the file named by REFNO under REFERANS wins; otherwise
            // the file named by KOD under MODEL is used. Lines with empty KOD, or with neither
            // file, keep RESIM as the query returned it. Only the DataSet changes; nothing is
            // written back to the database.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["KOD"].ToString() != "")
                {
                    if (File.Exists(ANAMENUForm.resimpath + @"\REFERANS\" + dr["REFNO"].ToString().ToString() + ".jpg"))
                    {
                        byte[] imageData = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + @"\REFERANS\" + dr["REFNO"].ToString().ToString() + ".jpg");

                        dr["RESIM"] = imageData;
                    }
                    else if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + dr["KOD"].ToString() + ".jpg"))
                    {
                        byte[] imageData = System.IO.File.ReadAllBytes(ANAMENUForm.resimpath + @"\MODEL\" + dr["KOD"].ToString() + ".jpg");

                        dr["RESIM"] = imageData;
                    }

                }
            }


            // The report layout is loaded from disk each time. If the file is missing, only the
            // shared not-found message is shown and no preview opens.
            if (File.Exists(ANAMENUForm.raporpath + "\\" + "isemri_xtrport.repx"))
            {
                XtraReport report1 = XtraReport.FromFile(ANAMENUForm.raporpath + "\\" + "isemri_xtrport.repx", true);
                report1.DataSource = ds;
                report1.ShowPreview();
            }
            else
            {
                MessageBox.Show(ANAMENUForm.dosyayokmesaji);
            }
        }

        /// <summary>
        /// orj_hesapla2 runs each time the form starts closing, including when the split handler
        /// below closes it.
        /// </summary>
        private void siparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            orj_hesapla2();
        }

        /// <summary>
        /// Repeated product entry. eklemedevam is reset to 0 before each call, and yeni_urun_ekle
        /// can set it to 1 to ask for another entry, in which case the handler calls itself. Each
        /// consecutive addition adds one level of recursion.
        /// </summary>
        private void barButtonItem7_ItemClick_1(object sender, ItemClickEventArgs e)
        {

            eklemedevam = 0;
            yeni_urun_ekle();
            if (eklemedevam == 1)
            {
                barButtonItem7_ItemClick_1(sender, e);
            }


        }

        /// <summary>
        /// Lets the user pick a jpg, keeps its path in referans_foto and shows it in resim. Any
        /// exception from the dialog or from loading the image is swallowed, and the previous
        /// picture stays.
        /// </summary>
        private void barButtonItem18_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog dos = new OpenFileDialog();
                dos.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)";
                dos.Filter = "(*.jpg)|*.jpg";
                if (dos.ShowDialog() == DialogResult.OK)
                {
                    referans_foto = dos.FileName;
                    resim.Image = (Image.FromFile(referans_foto));
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// A filter change alters which rows are visible, so the grid images are loaded again.
        /// </summary>
        private void grd_ColumnFilterChanged(object sender, EventArgs e)
        {
            grd_image_load();
        }

        private void acikla1txt_Enter(object sender, EventArgs e)
        {

        }

        private void fiyatvalue_Enter(object sender, EventArgs e)
        {

        }

        private void tutarvalue_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus to the next column. On the last visible column it first steps down one
        /// row, so editing continues on the next line.
        /// </summary>
        private void siparisdetaygrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (grd.FocusedColumn.VisibleIndex == grd.VisibleColumns.Count - 1)
                {
                    grd.FocusedRowHandle = grd.FocusedRowHandle + 1;
                }
                // The focused column's visible index plus one is used as an index into Columns.
                // GetNearestCanFocusedColumn then picks a focusable column near that one. For
                // example, from visible index 2 it starts at Columns[3].
                grd.FocusedColumn = grd.GetNearestCanFocusedColumn(grd.Columns[grd.FocusedColumn.VisibleIndex + 1]);
            }

        }

        private void adetvalue_Enter(object sender, EventArgs e)
        {
            // Keeps the ADET value from before editing, as a string, in eskiadet.
            eskiadet = grd.GetFocusedRowCellValue("ADET").ToString();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the focused line's picture in the program registered for .jpg, maximized. It uses
        /// the same REFERANS-then-MODEL priority as the print. Any exception, such as no focused
        /// row or no registered viewer, is swallowed and nothing opens.
        /// </summary>
        private void resim_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(ANAMENUForm.resimpath + @"\REFERANS\" + grd.GetFocusedRowCellValue("REFNO").ToString().ToString() + ".jpg"))
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(ANAMENUForm.resimpath + @"\REFERANS\" + grd.GetFocusedRowCellValue("REFNO") + ".jpg");
                    processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    processStartInfo.Arguments = "arguments";
                    Process.Start(processStartInfo);
                }
                else if (File.Exists(ANAMENUForm.resimpath + @"\MODEL\" + grd.GetFocusedRowCellValue("KOD").ToString().ToString() + ".jpg"))
                {
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(ANAMENUForm.resimpath + @"\MODEL\" + grd.GetFocusedRowCellValue("KOD") + ".jpg");
                    processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    processStartInfo.Arguments = "arguments";
                    Process.Start(processStartInfo);
                }



            }
            catch
            {

            }
        }

        /// <summary>
        /// Recomputes the weight of the focused line for the purity chosen in the ayarcontex menu.
        /// The result goes into NEWAYAR, NEWGRAM and NEWTAS. The connection is closed and reopened
        /// first, so it starts open whatever state it was in.
        /// </summary>
        private void ayarcontex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            double ozgul, ayar_gram = 0, ozgul_ayar = 0, tas_gram = 0;
            int indis = ayarcontex.Items.IndexOf(e.ClickedItem);
            SqlCommand cm = new SqlCommand("Select OZGUL from GRAM_MILYEM Where KOD=@kod", ANAMENUForm.baglanti);
            cm.Parameters.AddWithValue("@kod", ayarcontex.Items[indis].Text);
            // OZGUL for the chosen item is unboxed directly as double, so the column must hold a
            // float and a matching GRAM_MILYEM row must exist.
            ozgul = (double)cm.ExecuteScalar();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("Select * from SIPARIS Where SIRANO =@sirano", ANAMENUForm.baglanti);
            da.SelectCommand.Parameters.AddWithValue("@sirano", grd.GetFocusedRowCellValue("SIRANO").ToString());
            da.Fill(dt);
            // The lines are selected by SIRANO, normally one row. ayar_gram and tas_gram are reset
            // per row so no value carries over.
            foreach (DataRow dr in dt.Rows)
            {
                ayar_gram = 0;
                tas_gram = 0;
                // For UM lines the weight comes from the product's MADEN components. Each
                // component contributes chosen OZGUL times GRAM, divided by the component's own
                // OZGUL, times the line's ADET.
                if (dr["TUR"].ToString() == "UM")
                {
                    DataTable ayar = new DataTable();
                    SqlDataAdapter ada = new SqlDataAdapter("Select * from URUNMAMULDETAY Where URUNKOD =@urunkod and PARTI=@parti and ISLEMTIP='MADEN'", ANAMENUForm.baglanti);
                    ada.SelectCommand.Parameters.AddWithValue("@urunkod", dr["KOD"].ToString());
                    ada.SelectCommand.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                    ada.Fill(ayar);
                    foreach (DataRow da1 in ayar.Rows)
                    {
                        SqlCommand cm2 = new SqlCommand("Select OZGUL from GRAM_MILYEM Where KOD=@kod", ANAMENUForm.baglanti);
                        cm2.Parameters.AddWithValue("@kod", da1["KOD"].ToString());
                        ozgul_ayar = (double)cm2.ExecuteScalar();

                        // Evaluation runs left to right, so ADET multiplies the quotient. Example:
                        // chosen OZGUL 16, component OZGUL 14, GRAM 7, ADET 3 gives 16*7/14*3 =
                        // 24. A component OZGUL of zero yields infinity, not an exception.
                        ayar_gram = ayar_gram + ((ozgul * Convert.ToDouble(da1["GRAM"])) / ozgul_ayar * Convert.ToInt32(dr["ADET"]));
                    }
                    try
                    {
                        // When the product has no STOK rows, SUM returns NULL. The cast then
                        // throws and the catch sets tas_gram to 0. Example: SUM 0.5 with ADET 3
                        // gives 1.5.
                        SqlCommand cm3 = new SqlCommand("Select SUM(GRAM) from URUNMAMULDETAY Where URUNKOD =@urunkod and PARTI=@parti and ISLEMTIP='STOK'", ANAMENUForm.baglanti);
                        cm3.Parameters.AddWithValue("@urunkod", dr["KOD"].ToString());
                        cm3.Parameters.AddWithValue("@parti", dr["PARTI"].ToString());
                        tas_gram = (double)cm3.ExecuteScalar() * Convert.ToInt32(dr["ADET"]);
                    }
                    catch
                    {
                        tas_gram = 0;
                    }
                }
                else
                {
                    // Other line types convert their own GRAM from their AYAR without multiplying
                    // by ADET and add no stone weight. Any lookup failure sets ayar_gram to 0.
                    try
                    {
                        SqlCommand cm4 = new SqlCommand("Select OZGUL from GRAM_MILYEM Where KOD=@kod", ANAMENUForm.baglanti);
                        cm4.Parameters.AddWithValue("@kod", dr["AYAR"].ToString());
                        ozgul_ayar = (double)cm4.ExecuteScalar();
                        ayar_gram = ayar_gram + ((ozgul * Convert.ToDouble(dr["GRAM"])) / ozgul_ayar);
                    }
                    catch
                    {
                        ayar_gram = 0;
                    }
                    tas_gram = 0;
                }
                // NEWGRAM includes the stone weight, while NEWTAS stores it separately. With the
                // numbers above, NEWGRAM is 25.5 and NEWTAS is 1.5.
                ayar_gram = ayar_gram + tas_gram;
                SqlCommand cm5 = new SqlCommand("UPDATE SIPARIS SET NEWAYAR =@newayar , NEWGRAM=@newgram,NEWTAS=@newtas Where SIRANO =@sirano ", ANAMENUForm.baglanti);
                cm5.Parameters.AddWithValue("@newayar", ayarcontex.Items[indis].Text);
                // {0:F} formats with two decimals in the current culture, so the decimal separator
                // stored depends on the machine's culture settings.
                cm5.Parameters.AddWithValue("@newgram", String.Format("{0:F}", ayar_gram));
                cm5.Parameters.AddWithValue("@newtas", String.Format("{0:F}", tas_gram));
                cm5.Parameters.AddWithValue("@sirano", dr["SIRANO"].ToString());
                cm5.ExecuteNonQuery();
            }
            // The grid is reloaded, but the focused row is not restored here.
            data_getir();

        }
        /// <summary>
        /// Saves the new-department text under SIPARIS_DEPARTMAN in FENSAZO.INI, with an empty
        /// section name. It then shows the sabitle_departman marker and disables the text box so
        /// the value cannot be edited further.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            RWIniFiles Ini = new RWIniFiles();
            Ini.IniFile = ANAMENUForm.programpath + "\\" + "FENSAZO.INI";
            Ini.WriteIni("", "SIPARIS_DEPARTMAN", yenidepartmantxt.Text);
            sabitle_departman.Visible = true;
            yenidepartmantxt.Enabled = false;
        }

        /// <summary>
        /// Stores each column's visibility under SIPARISGRD_&lt;FieldName&gt; and its position
        /// under SIPARISGRD_INDEX&lt;FieldName&gt;. Both branches write the same keys, and a hidden
        /// column stores a VisibleIndex of -1. Example: FIYAT moved to third place writes True and
        /// 2. sender must be a GridColumn or the cast throws.
        /// </summary>
        private void grd_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (((GridColumn)(sender)).Visible == false)
            {
                string FieldName = ((GridColumn)(sender)).FieldName.ToString();
                string position = ((GridColumn)(sender)).VisibleIndex.ToString();
                RWIniFiles Ini = new RWIniFiles();
                Ini.IniFile = ANAMENUForm.programpath + "\\" + "FENSAZO.INI";
                Ini.WriteIni("", "SIPARISGRD_" + FieldName + "", ((GridColumn)(sender)).Visible.ToString());
                Ini.WriteIni("", "SIPARISGRD_INDEX" + FieldName + "", ((GridColumn)(sender)).VisibleIndex.ToString());

            }
            else
            {
                string FieldName = ((GridColumn)(sender)).FieldName.ToString();
                string position = ((GridColumn)(sender)).VisibleIndex.ToString();
                RWIniFiles Ini = new RWIniFiles();
                Ini.IniFile = ANAMENUForm.programpath + "\\" + "FENSAZO.INI";
                Ini.WriteIni("", "SIPARISGRD_" + FieldName + "", ((GridColumn)(sender)).Visible.ToString());
                Ini.WriteIni("", "SIPARISGRD_INDEX" + FieldName + "", ((GridColumn)(sender)).VisibleIndex.ToString());
            }
        }

        /// <summary>
        /// Splits the selected lines off the current party. Each line gets a new party of the same
        /// order number with a copied header and a new REFERANS record. The line is inserted under
        /// the new party and then deleted from the old one. If the old party ends up with no lines,
        /// its header is deleted and the form closes.
        /// </summary>
        private void sEÇİLENLERİBÖLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili siparişler bölünecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (grd.RowCount > 0)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    int[] selection = grd.GetSelectedRows();
                    if (grd.SelectedRowsCount > 0)
                    {
                        foreach (int i in selection)
                        {
                            int sayac = 0;
                            try
                            {

                                // Next party number is the highest existing SIPARISPARTI plus one.
                                // It is recomputed for every line after the previous header
                                // insert, so each selected line gets its own party. Example:
                                // parties 1 and 2 with two lines selected produce parties 3 and 4.
                                // If no header exists, ExecuteScalar returns null, the cast
                                // throws, and sayac becomes 1.
                                SqlCommand cm1 = new SqlCommand("Select TOP 1 SIPARISPARTI+1 From SIPARISBASLIK Where SIPARISNO=@siparisno order by SIPARISPARTI desc ", ANAMENUForm.baglanti);
                                cm1.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                                sayac = (int)cm1.ExecuteScalar();

                            }
                            catch
                            {
                                sayac = 1;
                            }
                            SqlCommand cm2 = new SqlCommand("select * from SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                            cm2.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                            cm2.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                            // The current header is copied into a DataTable and read from there,
                            // so no open data reader holds the shared connection while the inserts
                            // below run on it. Without a header row, no new header is inserted,
                            // but the line is still moved.
                            DataTable dr2T = new DataTable(); new SqlDataAdapter(cm2).Fill(dr2T); DataTableReader dr2 = dr2T.CreateDataReader();
                            if (dr2.Read())
                            {
                                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                                {
                                    ANAMENUForm.baglanti.Open();
                                }
                                // The reference number is today's date as yyMMdd followed by one
                                // more than the count of REFERANS rows already dated today.
                                // Example: if two such rows exist, refsayi is 3 and refno ends in
                                // 3.
                                refno = DateTime.Now.Date.ToString("yyMMdd");
                                SqlCommand cm = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @tarih", ANAMENUForm.baglanti);
                                cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                                Int32 refsayi = (Int32)cm.ExecuteScalar();
                                refno = refno + refsayi.ToString();
                                cm.Parameters.Clear();
                                cm.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@userid,@refno,@fisno,@tarih,@saat,'SIPARISBASLIK','SIPARISBASLIK EKLEME','')";
                                cm.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                                cm.Parameters.AddWithValue("@refno", refno);
                                cm.Parameters.AddWithValue("@fisno", refsayi.ToString());
                                cm.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                                cm.Parameters.AddWithValue("@saat", DateTime.Now.ToLongTimeString());
                                cm.ExecuteNonQuery();
                                SqlCommand cm1 = new SqlCommand("INSERT INTO SIPARISBASLIK (SIPARISNO,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,ACIKLAMA,DOVIZ,ISKONTO,USERID,FIRSTDATE,KAPALI,YENIDEPARTMAN,SIPARISPARTI,ONAY,TAMIR,REFNO)values (@siparisno,@tarih,@teslimtarihi,@carikod,@kisaunvan,@aciklama,@doviz,@iskonto,@userid,@firstdate,'N',@yenidepartman,@siparisparti,'N','N',@refno)", ANAMENUForm.baglanti);
                                cm1.Parameters.AddWithValue("@siparisno", dr2["SIPARISNO"].ToString());
                                // The header date string is cut by position: characters 6-9, then
                                // 3-4, then 0-1. A value laid out as dd.MM.yyyy becomes yyyyMMdd.
                                // A shorter string throws from Substring.
                                cm1.Parameters.AddWithValue("@tarih", dr2["TARIH"].ToString().Substring(6, 4) + dr2["TARIH"].ToString().Substring(3, 2) + dr2["TARIH"].ToString().Substring(0, 2));
                                cm1.Parameters.AddWithValue("@teslimtarihi", dr2["TESLIMTARIHI"].ToString().Substring(6, 4) + dr2["TESLIMTARIHI"].ToString().Substring(3, 2) + dr2["TESLIMTARIHI"].ToString().Substring(0, 2));
                                cm1.Parameters.AddWithValue("@carikod", dr2["CARIKOD"].ToString());
                                cm1.Parameters.AddWithValue("@kisaunvan", dr2["KISAUNVAN"].ToString());
                                cm1.Parameters.AddWithValue("@aciklama", dr2["ACIKLAMA"].ToString());
                                cm1.Parameters.AddWithValue("@doviz", dr2["DOVIZ"].ToString());
                                cm1.Parameters.AddWithValue("@iskonto", String.Format("{0:F}", Convert.ToDouble(dr2["ISKONTO"].ToString())));
                                cm1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                                cm1.Parameters.AddWithValue("@firstdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                                cm1.Parameters.AddWithValue("@yenidepartman", dr2["YENIDEPARTMAN"].ToString());
                                // The new header differs from the copied one only in its party
                                // number, REFNO, USERID, FIRSTDATE and the fixed N flags.
                                cm1.Parameters.AddWithValue("@siparisparti", sayac.ToString());
                                cm1.Parameters.AddWithValue("@refno", refno);
                                dr2.Close();
                                cm1.ExecuteNonQuery();

                            }
                            // The moved line takes most values from grid row i. TARIH is the
                            // current date, TESLIMTARIHI comes from the form's delivery text box
                            // with the same character cutting, and the customer code and name come
                            // from the form's text boxes rather than the copied header.
                            SqlCommand cm3 = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,ORIJINALDOVIZ,ORIJINALTUTAR)values (@siparisno,@siparisparti,@tur,@kod,@parti,@acikla1,@cins,@adet,@gram,@olcu,@renk,@fiyat,@tutar,@doviz,@tarih,@teslimtarihi,@userid,@firstdate,@carikod,@cariadi,@iscilikkodu,@iscilikfiyat,@orijinaldoviz,@orijinaltutar)", ANAMENUForm.baglanti);
                            cm3.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                            cm3.Parameters.AddWithValue("@siparisparti", sayac.ToString());
                            cm3.Parameters.AddWithValue("@tur", grd.GetRowCellValue(i, grd.Columns["TUR"]).ToString());
                            cm3.Parameters.AddWithValue("@kod", grd.GetRowCellValue(i, grd.Columns["KOD"]).ToString());
                            cm3.Parameters.AddWithValue("@parti", grd.GetRowCellValue(i, grd.Columns["PARTI"]).ToString());
                            cm3.Parameters.AddWithValue("@acikla1", grd.GetRowCellValue(i, grd.Columns["ACIKLA1"]).ToString());
                            cm3.Parameters.AddWithValue("@cins", grd.GetRowCellValue(i, grd.Columns["CINS"]).ToString());
                            cm3.Parameters.AddWithValue("@adet", grd.GetRowCellValue(i, grd.Columns["ADET"]).ToString());
                            cm3.Parameters.AddWithValue("@gram", Convert.ToDouble(grd.GetRowCellValue(i, grd.Columns["GRAM"])).ToString());
                            cm3.Parameters.AddWithValue("@olcu", Convert.ToString(grd.GetRowCellValue(i, grd.Columns["OLCU"])));
                            cm3.Parameters.AddWithValue("@renk", grd.GetRowCellValue(i, grd.Columns["RENK"]).ToString());
                            cm3.Parameters.AddWithValue("@fiyat", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(i, grd.Columns["FIYAT"]))));
                            cm3.Parameters.AddWithValue("@tutar", grd.GetRowCellValue(i, grd.Columns["TUTAR"]).ToString());
                            cm3.Parameters.AddWithValue("@doviz", grd.GetRowCellValue(i, grd.Columns["DOVIZ"]).ToString());
                            cm3.Parameters.AddWithValue("@tarih", DateTime.Now.ToString("yyyyMMdd"));
                            cm3.Parameters.AddWithValue("@teslimtarihi", teslimtarihtxt.Text.Substring(6, 4) + teslimtarihtxt.Text.Substring(3, 2) + teslimtarihtxt.Text.Substring(0, 2));
                            cm3.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                            cm3.Parameters.AddWithValue("@firstdate", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                            cm3.Parameters.AddWithValue("@carikod", carikodtxt.Text);
                            cm3.Parameters.AddWithValue("@cariadi", kisaunvantxt.Text);
                            cm3.Parameters.AddWithValue("@iscilikkodu", grd.GetRowCellValue(i, grd.Columns["ISCILIKKODU"]).ToString());
                            cm3.Parameters.AddWithValue("@iscilikfiyat", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(i, grd.Columns["ISCILIKFIYAT"]))));
                            cm3.Parameters.AddWithValue("@orijinaldoviz", grd.GetRowCellValue(i, grd.Columns["ORIJINALDOVIZ"]).ToString());
                            cm3.Parameters.AddWithValue("@orijinaltutar", String.Format("{0:F}", grd.GetRowCellValue(i, grd.Columns["ORIJINALTUTAR"])));
                            cm3.ExecuteNonQuery();
                            // The original line is deleted only after the insert, so an exception
                            // in the insert leaves it in place.
                            SqlCommand cm4 = new SqlCommand("Delete From SIPARIS Where SIRANO = @sirano", ANAMENUForm.baglanti);
                            cm4.Parameters.AddWithValue("@sirano", grd.GetRowCellValue(i, grd.Columns["SIRANO"]).ToString());
                            cm4.ExecuteNonQuery();

                        }
                        // After all moves, the current party's remaining lines are counted. At
                        // zero, its header is deleted and Close raises FormClosing, which runs
                        // orj_hesapla2. data_getir is still called afterwards.
                        SqlCommand cm5 = new SqlCommand("Select count(*) from SIPARIS Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                        cm5.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                        cm5.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                        int deger = (int)cm5.ExecuteScalar();
                        if (deger == 0)
                        {
                            SqlCommand cm6 = new SqlCommand("delete SIPARISBASLIK Where SIPARISNO=@siparisno and SIPARISPARTI=@siparisparti", ANAMENUForm.baglanti);
                            cm6.Parameters.AddWithValue("@siparisno", siparisnotxt.Text);
                            cm6.Parameters.AddWithValue("@siparisparti", siparispartitxt.Text);
                            cm6.ExecuteNonQuery();
                            Close();
                        }
                    }
                    data_getir();

                }

            }

        }
    }
}
