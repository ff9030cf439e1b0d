/*
 * Maintains the order lines of one batch, identified by the SIPARISNO and SIPARISPARTI shown on
 * the form. It splits multi-piece lines into one-piece lines in a new batch, recomputes weights
 * for a new ayar code, reprices product lines after a discount change, checks department codes and
 * opens the line editor. The handlers that touch the database all use the shared connection
 * ANAMENUForm.baglanti, opening it when closed or closing and reopening it. They read the current
 * order from siparisnotxt and siparispartitxt. Most of them end with data_getir so the grid grd
 * shows what they wrote. iskontotxt_Enter must run before iskontotxt_Leave, because it records the
 * value the Leave handler compares against.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class siparis : Form
    {
        #region *** SİPARİŞLERİ DEPARTMANLARA BÖLME ***

        /// <summary>
        /// Splits each selected line whose ADET is above 1 into ADET one-piece lines placed in a
        /// new batch of the same order, copying the current batch header for it. Each selected row
        /// gets its own batch number, because the next number is read again from SIPARISBASLIK on
        /// every pass, after the previous pass has inserted its header. Example: ADET 3, GRAM 10.5
        /// and TUTAR 300 become three lines with ADET 1, GRAM 3.50 and TUTAR 100.00, with FIYAT
        /// unchanged.
        /// </summary>
        private void sEÇİLENİÜRÜNADETİNEGÖREBÖLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("seçili siparişler bölünecek, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (grd.RowCount > 0)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    // The handles are taken once before the loop. The loop writes only to the
                    // database and the grid is reloaded by data_getir after it, so the handles
                    // keep pointing at the rows being read.
                    int[] myRows = grd.GetSelectedRows();
                    if (grd.SelectedRowsCount > 0)
                    {
                        foreach (int satira in myRows)
                        {
                            int siraod = 0;
                            // x is a form field, not a local. It holds the piece count, which is
                            // used both as the divisor and as the number of inserts below.
                            // Convert.ToInt16 limits ADET to the short range.
                            x = 0;
                            x = Convert.ToInt16(grd.GetRowCellValue(satira, grd.Columns["ADET"]).ToString());
                            double fiyatt = Convert.ToDouble(grd.GetRowCellValue(satira, grd.Columns["FIYAT"]));
                            double tutarr = Convert.ToDouble(grd.GetRowCellValue(satira, grd.Columns["TUTAR"]));
                            double orjtutarr = Convert.ToDouble(grd.GetRowCellValue(satira, grd.Columns["ORIJINALTUTAR"]));
                            double gramm = Convert.ToDouble(grd.GetRowCellValue(satira, grd.Columns["GRAM"]));
                            // Lines with ADET of 1 or less are not split, but the empty-batch
                            // check further down still runs for them.
                            if (x > 1)
                            {
                                try
                                {
                                    // The next batch number is the highest SIPARISPARTI of this
                                    // order plus one. When the order has no header row,
                                    // ExecuteScalar returns null, the cast throws and the catch
                                    // falls back to 1.
                                    SqlCommand com7 = new SqlCommand("Select TOP 1 SIPARISPARTI+1 From SIPARISBASLIK Where SIPARISNO=@SIPARISNO order by SIPARISPARTI desc ", ANAMENUForm.baglanti);
                                    com7.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                                    siraod = (int)com7.ExecuteScalar();
                                }
                                catch
                                {
                                    siraod = 1;
                                }

                                // Reads the header of the batch being split so the new batch can
                                // copy its customer, currency, discount and department. Filling a
                                // table and reading it through a DataTableReader leaves no
                                // SqlDataReader open on the shared connection while the commands
                                // below run.
                                SqlCommand komut9 = new SqlCommand("select * from SIPARISBASLIK Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI", ANAMENUForm.baglanti);
                                komut9.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                                komut9.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
                                DataTable okuyucT = new DataTable(); new SqlDataAdapter(komut9).Fill(okuyucT); DataTableReader okuyuc = okuyucT.CreateDataReader();
                                // When the current batch has no header, no REFERANS or header row
                                // is written, yet the lines are still inserted under the new batch
                                // number.
                                if (okuyuc.Read())
                                {
                                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) { ANAMENUForm.baglanti.Open(); }
                                    // The reference number is today's six-digit yyMMdd followed by
                                    // today's REFERANS count plus one. With four rows already
                                    // dated today it ends in 5, and FISNO is 5.
                                    refno = DateTime.Now.Date.ToString("yyMMdd");

                                    SqlCommand komut7 = new SqlCommand();

                                    komut7 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = @TARIH", ANAMENUForm.baglanti);
                                    komut7.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                                    int exRs = (int)komut7.ExecuteScalar();
                                    refno = refno + exRs.ToString();
                                    // The same command object is reused. Its text is switched to
                                    // the insert and the new parameters are added after @TARIH,
                                    // which the insert also uses as the yyyyMMdd date.
                                    komut7.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,SAAT,DEPARTMAN,ACIKLAMA,KAYNAK)values (@USERID,@REFNO,@FISNO,@TARIH,@SAAT,'SIPARISBASLIK','SIPARISBASLIK EKLEME','')";
                                    komut7.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                    komut7.Parameters.AddWithValue("@REFNO", refno);
                                    komut7.Parameters.AddWithValue("@FISNO", exRs.ToString());
                                    komut7.Parameters.AddWithValue("@SAAT", DateTime.Now.ToLongTimeString());
                                    komut7.ExecuteNonQuery();
                                    SqlCommand komut8 = new SqlCommand("INSERT INTO SIPARISBASLIK (SIPARISNO,TARIH,TESLIMTARIHI,CARIKOD,KISAUNVAN,ACIKLAMA,DOVIZ,ISKONTO,USERID,FIRSTDATE,KAPALI,YENIDEPARTMAN,SIPARISPARTI,ONAY,TAMIR,REFNO)values (@SIPARISNO,@TARIH,@TESLIMTARIHI,@CARIKOD,@KISAUNVAN,@ACIKLAMA,@DOVIZ,@ISKONTO,@USERID,@FIRSTDATE,'N',@YENIDEPARTMAN,@SIPARISPARTI,'N','N',@REFNO)", ANAMENUForm.baglanti);
                                    komut8.Parameters.AddWithValue("@SIPARISNO", okuyuc["SIPARISNO"].ToString());
                                    // Header dates are read as text with the day at position 0,
                                    // the month at 3 and the year at 6, and are rearranged into
                                    // yyyyMMdd. A value shorter than ten characters makes
                                    // Substring throw.
                                    komut8.Parameters.AddWithValue("@TARIH", okuyuc["TARIH"].ToString().Substring(6, 4) + okuyuc["TARIH"].ToString().Substring(3, 2) + okuyuc["TARIH"].ToString().Substring(0, 2));
                                    komut8.Parameters.AddWithValue("@TESLIMTARIHI", okuyuc["TESLIMTARIHI"].ToString().Substring(6, 4) + okuyuc["TESLIMTARIHI"].ToString().Substring(3, 2) + okuyuc["TESLIMTARIHI"].ToString().Substring(0, 2));
                                    komut8.Parameters.AddWithValue("@CARIKOD", okuyuc["CARIKOD"].ToString());
                                    komut8.Parameters.AddWithValue("@KISAUNVAN", okuyuc["KISAUNVAN"].ToString());
                                    komut8.Parameters.AddWithValue("@ACIKLAMA", okuyuc["ACIKLAMA"].ToString());
                                    komut8.Parameters.AddWithValue("@DOVIZ", okuyuc["DOVIZ"].ToString());
                                    // ISKONTO is parsed and written back with two decimals, using
                                    // the current culture for both steps.
                                    komut8.Parameters.AddWithValue("@ISKONTO", String.Format("{0:F}", Convert.ToDouble(okuyuc["ISKONTO"].ToString())));
                                    komut8.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                    komut8.Parameters.AddWithValue("@FIRSTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                                    komut8.Parameters.AddWithValue("@YENIDEPARTMAN", okuyuc["YENIDEPARTMAN"].ToString());
                                    komut8.Parameters.AddWithValue("@SIPARISPARTI", siraod.ToString());
                                    komut8.Parameters.AddWithValue("@REFNO", refno);
                                    // The reader is closed before the header insert. The new
                                    // header gets 'N' for KAPALI, ONAY and TAMIR and the new batch
                                    // number in SIPARISPARTI.
                                    okuyuc.Close();
                                    komut8.ExecuteNonQuery();
                                }
                                // The line is written into the new batch as ADET lines of one piece
                                // each, with the weight and amounts divided. The source line is then
                                // deleted by SIRANO.
                                SqlCommand komut6 = new SqlCommand("INSERT INTO SIPARIS(SIPARISNO,SIPARISPARTI,TUR,KOD,PARTI,ACIKLA1,CINS,ADET,GRAM,OLCU,RENK,FIYAT,TUTAR,DOVIZ,TARIH,TESLIMTARIHI,USERID,FIRSTDATE,CARIKOD,CARIADI,ISCILIKKODU,ISCILIKFIYAT,ORIJINALDOVIZ,ORIJINALTUTAR)values (@SIPARISNO,@SIPARISPARTI,@TUR,@KOD,@PARTI,@ACIKLA1,@CINS,'1',@GRAM,@OLCU,@RENK,@FIYAT,@TUTAR,@DOVIZ,@TARIH,@TESLIMTARIHI,@USERID,@FIRSTDATE,@CARIKOD,@CARIADI,@ISCILIKKODU,@ISCILIKFIYAT,@ORIJINALDOVIZ,@ORIJINALTUTAR)", ANAMENUForm.baglanti);
                                komut6.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                                komut6.Parameters.AddWithValue("@SIPARISPARTI", siraod.ToString());
                                komut6.Parameters.AddWithValue("@TUR", grd.GetRowCellValue(satira, grd.Columns["TUR"]).ToString());
                                komut6.Parameters.AddWithValue("@KOD", grd.GetRowCellValue(satira, grd.Columns["KOD"]).ToString());
                                komut6.Parameters.AddWithValue("@PARTI", grd.GetRowCellValue(satira, grd.Columns["PARTI"]).ToString());
                                komut6.Parameters.AddWithValue("@ACIKLA1", grd.GetRowCellValue(satira, grd.Columns["ACIKLA1"]).ToString());
                                komut6.Parameters.AddWithValue("@CINS", grd.GetRowCellValue(satira, grd.Columns["CINS"]).ToString());
                                // GRAM, TUTAR and ORIJINALTUTAR are divided by the piece count x
                                // and formatted with two decimals, so the pieces can differ from
                                // the source total by rounding. For example, 10 divided by 3 gives
                                // 3.33 per piece, 9.99 in total.
                                komut6.Parameters.AddWithValue("@GRAM", String.Format("{0:F}", (gramm / x)));
                                komut6.Parameters.AddWithValue("@OLCU", grd.GetRowCellValue(satira, grd.Columns["OLCU"])?.ToString() ?? "");
                                komut6.Parameters.AddWithValue("@RENK", grd.GetRowCellValue(satira, grd.Columns["RENK"]).ToString());
                                komut6.Parameters.AddWithValue("@FIYAT", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(satira, grd.Columns["FIYAT"]))));
                                komut6.Parameters.AddWithValue("@TUTAR", String.Format("{0:F}", (tutarr / x)));
                                komut6.Parameters.AddWithValue("@DOVIZ", grd.GetRowCellValue(satira, grd.Columns["DOVIZ"]).ToString());
                                komut6.Parameters.AddWithValue("@TARIH", DateTime.Now.ToString("yyyyMMdd"));
                                // The delivery date comes from teslimtarihtxt on the form, not
                                // from the copied header, and is rearranged the same way into
                                // yyyyMMdd. The entry date is today. The customer code and name
                                // also come from the form.
                                komut6.Parameters.AddWithValue("@TESLIMTARIHI", teslimtarihtxt.Text.Substring(6, 4) + teslimtarihtxt.Text.Substring(3, 2) + teslimtarihtxt.Text.Substring(0, 2));
                                komut6.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
                                komut6.Parameters.AddWithValue("@FIRSTDATE", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                                komut6.Parameters.AddWithValue("@CARIKOD", carikodtxt.Text);
                                komut6.Parameters.AddWithValue("@CARIADI", kisaunvantxt.Text);
                                komut6.Parameters.AddWithValue("@ISCILIKKODU", grd.GetRowCellValue(satira, grd.Columns["ISCILIKKODU"]).ToString());
                                komut6.Parameters.AddWithValue("@ISCILIKFIYAT", String.Format("{0:F}", Convert.ToDouble(grd.GetRowCellValue(satira, grd.Columns["ISCILIKFIYAT"]))));
                                komut6.Parameters.AddWithValue("@ORIJINALDOVIZ", grd.GetRowCellValue(satira, grd.Columns["ORIJINALDOVIZ"]).ToString());
                                komut6.Parameters.AddWithValue("@ORIJINALTUTAR", String.Format("{0:F}", (orjtutarr / x)));
                                // The one prepared command is executed x times with the same
                                // parameter values, producing x rows with identical values.
                                for (int adetsay = 0; adetsay < x; adetsay++)
                                {
                                    komut6.ExecuteNonQuery();
                                }
                                // The source line is deleted only after all its pieces are
                                // written. If an insert throws, the source line stays in place.
                                SqlCommand silkomut = new SqlCommand("Delete From SIPARIS Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                                silkomut.Parameters.AddWithValue("@SIRANO", grd.GetRowCellValue(satira, grd.Columns["SIRANO"]).ToString());
                                silkomut.ExecuteNonQuery();
                            }
                            // Runs for every selected row, split or not. When the batch being
                            // split has no lines left, its header is deleted and the form is
                            // closed.
                            SqlCommand komut10 = new SqlCommand("Select count(*) from SIPARIS Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI", ANAMENUForm.baglanti);
                            komut10.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                            komut10.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
                            int sayy = (int)komut10.ExecuteScalar();
                            if (sayy == 0)
                            {
                                SqlCommand komut8 = new SqlCommand("delete SIPARISBASLIK Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI", ANAMENUForm.baglanti);
                                komut8.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                                komut8.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
                                komut8.ExecuteNonQuery();
                                this.Close();
                            }
                        }

                        // Reloads the grid once, after all selected rows have been handled.
                        data_getir();
                    }
                }
            }
        }

        /// <summary>
        /// Calls WriteIni on FENSAZO.INI in the program folder with SIPARIS_DEPARTMAN and empty
        /// strings. It then hides this button and enables yenidepartmantxt so a department can be
        /// typed again.
        /// </summary>
        private void sabitle_departman_Click(object sender, EventArgs e)
        {
            RWIniFiles IniFile = new RWIniFiles();
            IniFile.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            IniFile.WriteIni("", "SIPARIS_DEPARTMAN", "");
            sabitle_departman.Visible = false;
            yenidepartmantxt.Enabled = true;
        }
        private void isciliktxt_Leave(object sender, EventArgs e)
        {

        }

        private void button1_Click_2(object sender, EventArgs e)
        {

        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Remembers the focused row handle, opens the editor for that row, reloads the grid and
        /// focuses the same handle again. After the reload the handle points to the same position,
        /// which holds the same line only if the row order is unchanged.
        /// </summary>
        private void grd_DoubleClick(object sender, EventArgs e)
        {
            int x = grd.FocusedRowHandle;
            duzelt();
            data_getir();
            grd.FocusedRowHandle = x;
        }
        private void duzelt()
        {
            // Copies the focused line into a new siparis_ekle dialog. SIRANO and REFNO go to
            // static members of siparis_ekle rather than to the instance, so every instance of
            // that dialog shares them.
            siparis_ekle ekle = new siparis_ekle();
            ekle.turtxt.Text = grd.GetFocusedRowCellValue("TUR").ToString();
            ekle.kodtxt.Text = grd.GetFocusedRowCellValue("KOD").ToString();
            ekle.partitxt.Text = grd.GetFocusedRowCellValue("PARTI").ToString();
            ekle.cinstxt.Text = grd.GetFocusedRowCellValue("CINS").ToString();
            ekle.adettxt.Text = grd.GetFocusedRowCellValue("ADET").ToString();
            ekle.gramtxt.Text = String.Format("{0:N3}", grd.GetFocusedRowCellValue("GRAM").ToString());
            ekle.fiyattxt.Text = String.Format("{0:N2}", grd.GetFocusedRowCellValue("FIYAT").ToString()); ;
            ekle.tutartxt.Text = String.Format("{0:N3}", grd.GetFocusedRowCellValue("TUTAR").ToString());
            ekle.iscilikfiyattxt.Text = String.Format("{0:N3}", grd.GetFocusedRowCellValue("ISCILIKFIYAT").ToString());
            ekle.olcutxt.Text = grd.GetFocusedRowCellValue("OLCU").ToString();
            ekle.acikla1txt.Text = grd.GetFocusedRowCellValue("ACIKLA1").ToString();
            ekle.iscilikkodutxt.Text = grd.GetFocusedRowCellValue("ISCILIKKODU").ToString();
            ekle.ayartxt.Text = grd.GetFocusedRowCellValue("AYAR").ToString();
            ekle.kalemtxt.Text = grd.GetFocusedRowCellValue("KALEM").ToString();
            siparis_ekle.siranotxt = grd.GetFocusedRowCellValue("SIRANO").ToString();
            siparis_ekle.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
            ekle.musterikodutxt.Text = grd.GetFocusedRowCellValue("MUSTERIKODU").ToString();
            // The type text from the grid is given its coded prefix: GRAM MAMUL becomes GM-GRAM
            // MAMUL and ÜRÜN MAMUL becomes UM-ÜRÜN MAMUL. Any other type is passed on unchanged.
            if (grd.GetFocusedRowCellValue("TUR").ToString() == "GRAM MAMUL")
            {
                ekle.turtxt.Text = "GM-GRAM MAMUL";
            }
            else if (ekle.turtxt.Text == "ÜRÜN MAMUL")
            {
                ekle.turtxt.Text = "UM-ÜRÜN MAMUL";
            }

            // ShowDialog is modal, so grd_DoubleClick reloads the grid only after the dialog
            // closes.
            ekle.ShowDialog();
        }

        /// <summary>
        /// Checks a typed department code against ATOLYE_TANIMI when the field loses focus. An
        /// empty field is not checked.
        /// </summary>
        private void yenidepartmantxt_Leave(object sender, EventArgs e)
        {
            if (yenidepartmantxt.Text != "")
            {
                
                // The shared connection is closed and opened again, so the count runs on a freshly
                // opened connection whatever state it was in before.
                ANAMENUForm.baglanti.Close();
                SqlCommand komut5 = new SqlCommand();
                komut5.CommandType = CommandType.Text;
                komut5.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                komut5.CommandText = "Select Count(*) From ATOLYE_TANIMI Where KOD = @KOD";
                komut5.Parameters.AddWithValue("@KOD", yenidepartmantxt.Text);
                int i = (int)komut5.ExecuteScalar();
                // When no KOD matches, the user is told and focus goes back to the field. The
                // typed text is kept.
                if (i <= 0)
                {
                    MessageBox.Show("'" + yenidepartmantxt.Text + "' kodlu departman bulunamadı, kontrol ediniz");
                    yenidepartmantxt.Focus();
                }

            }

        }

        /// <summary>
        /// Recomputes each line of the current batch for the ayar code in newayartxt and stores the
        /// results in NEWAYAR, NEWGRAM and NEWTAS, leaving GRAM untouched.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (newayartxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                double yenimilyem = 0;
                double yenigram = 0;
                double AYAROZGUL = 0;
                double TASOZGUL = 0;
                // The OZGUL of the new code is the numerator for every line. The code must exist
                // in GRAM_MILYEM: a missing row gives null, and the cast to double throws before
                // any line is updated.
                SqlCommand kod4 = new SqlCommand("Select OZGUL from GRAM_MILYEM Where KOD=@KOD", ANAMENUForm.baglanti);
                kod4.Parameters.AddWithValue("@KOD", newayartxt.Text);
                yenimilyem = (double)kod4.ExecuteScalar();


                DataTable dt = new DataTable();
                SqlDataAdapter adpt = new SqlDataAdapter("Select * from SIPARIS Where SIPARISNO =@SIPARISNO and SIPARISPARTI=@SIPARISPARTI ", ANAMENUForm.baglanti);
                adpt.SelectCommand.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                adpt.SelectCommand.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
                adpt.Fill(dt);
                foreach (DataRow item in dt.Rows)
                {
                    yenigram = 0;
                    TASOZGUL = 0;
                    // UM lines are computed from their product detail. Each MADEN row converts its
                    // own GRAM from its own code's OZGUL to the new one, and the result is
                    // multiplied by the line's ADET. Example: detail GRAM 5 at OZGUL 0.5, new
                    // OZGUL 0.75 and ADET 2 give 5 × 0.75 / 0.5 × 2 = 15.
                    if (item["TUR"].ToString() == "UM")
                    {
                        DataTable dt2 = new DataTable();
                        SqlDataAdapter adpt2 = new SqlDataAdapter("Select * from URUNMAMULDETAY Where URUNKOD =@URUNKOD and PARTI=@PARTI and ISLEMTIP='MADEN'", ANAMENUForm.baglanti);
                        adpt2.SelectCommand.Parameters.AddWithValue("@URUNKOD", item["KOD"]?.ToString() ?? "");
                        adpt2.SelectCommand.Parameters.AddWithValue("@PARTI", item["PARTI"]?.ToString() ?? "");
                        adpt2.Fill(dt2);
                        foreach (DataRow iitem in dt2.Rows)
                        {
                            SqlCommand kod42 = new SqlCommand("Select OZGUL from GRAM_MILYEM Where KOD=@KOD", ANAMENUForm.baglanti);
                            kod42.Parameters.AddWithValue("@KOD", iitem["KOD"]?.ToString() ?? "");
                            AYAROZGUL = (double)kod42.ExecuteScalar();
                            yenigram = yenigram + yenimilyem * Convert.ToDouble(iitem["GRAM"]) / AYAROZGUL * Convert.ToInt32(item["ADET"]);
                        }
                        try
                        {
                            // STOK rows are summed without conversion and multiplied by ADET into
                            // TASOZGUL. With no STOK rows the SUM is null, the cast throws and the
                            // catch sets TASOZGUL to 0.
                            SqlCommand komut73 = new SqlCommand("Select SUM(GRAM) from URUNMAMULDETAY Where URUNKOD =@URUNKOD and PARTI=@PARTI and ISLEMTIP='STOK'", ANAMENUForm.baglanti);
                            komut73.Parameters.AddWithValue("@URUNKOD", item["KOD"]?.ToString() ?? "");
                            komut73.Parameters.AddWithValue("@PARTI", item["PARTI"]?.ToString() ?? "");
                            TASOZGUL = (double)komut73.ExecuteScalar() * Convert.ToInt32(item["ADET"]);
                        }
                        catch
                        {
                            TASOZGUL = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Other lines convert their own GRAM from the OZGUL of the line's
                            // AYAR. If that lookup fails, NEWGRAM becomes 0. Example: GRAM 10 at
                            // OZGUL 0.5 with a new OZGUL of 0.75 gives 15.
                            SqlCommand kodd4 = new SqlCommand("Select OZGUL from GRAM_MILYEM Where KOD=@KOD", ANAMENUForm.baglanti);
                            kodd4.Parameters.AddWithValue("@KOD", item["AYAR"]?.ToString() ?? "");
                            AYAROZGUL = (double)kodd4.ExecuteScalar();
                            yenigram = yenigram + yenimilyem * Convert.ToDouble(item["GRAM"]) / AYAROZGUL;
                        }
                        catch
                        {
                            yenigram = 0;
                        }
                        TASOZGUL = 0;
                    }
                    // NEWGRAM includes the STOK weight, and NEWTAS stores that same weight on its
                    // own.
                    yenigram = yenigram + TASOZGUL;
                    SqlCommand komut5 = new SqlCommand("UPDATE SIPARIS SET NEWAYAR =@NEWAYAR , NEWGRAM=@NEWGRAM,NEWTAS=@NEWTAS Where SIRANO =@SIRANO ", ANAMENUForm.baglanti);
                    komut5.Parameters.AddWithValue("@NEWAYAR", newayartxt.Text);
                    komut5.Parameters.AddWithValue("@NEWGRAM", String.Format("{0:F}", yenigram));
                    komut5.Parameters.AddWithValue("@NEWTAS", String.Format("{0:F}", TASOZGUL));
                    komut5.Parameters.AddWithValue("@SIRANO", item["SIRANO"]?.ToString() ?? "");
                    komut5.ExecuteNonQuery();
                }
                MessageBox.Show("işlem başarıyla gerçekleşti");
            }

            // Runs even when newayartxt is empty, so the grid is reloaded in both cases.
            data_getir();
        }
        /// <summary>
        /// Reprices the batch when the discount changes. A blank field becomes 0 first. Nothing
        /// happens when no order is loaded, the grid is empty or the text equals oran, the value
        /// saved on Enter.
        /// </summary>
        private void iskontotxt_Leave(object sender, EventArgs e)
        {
            if (iskontotxt.Text.Trim() == "")
            {
                iskontotxt.Text = "0";
            }
            if (siparisnotxt.Text != "" && grd.RowCount > 0)
            {
                if (iskontotxt.Text != oran)
                {
                    if (MessageBox.Show("değişiklik tüm siparişe uygulanacaktır, ONAYLIYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DataTable dt = new DataTable();
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        SqlCommand komut8 = new SqlCommand("select * from SIPARIS Where SIPARISNO=@SIPARISNO and SIPARISPARTI=@SIPARISPARTI", ANAMENUForm.baglanti);
                        komut8.Parameters.AddWithValue("@SIPARISNO", siparisnotxt.Text);
                        komut8.Parameters.AddWithValue("@SIPARISPARTI", siparispartitxt.Text);
                        SqlDataAdapter adptt = new SqlDataAdapter(komut8);
                        adptt.Fill(dt);
                        foreach (DataRow item in dt.Rows)
                        {
                            // Each line is handled in its own try block. The empty catch leaves a
                            // failing line unchanged, and the remaining lines are still updated.
                            try
                            {
                                double YENIFIYAT = 0;
                                double YENITUTAR = 0;
                                // Only UM lines are repriced. The list price ETIKET of the product
                                // with the line's KOD and PARTI is reduced by the discount
                                // percentage, and TUTAR is that price times ADET. Example: ETIKET
                                // 200, discount 15 and ADET 3 give FIYAT 170.00 and TUTAR 510.00.
                                if (item["TUR"].ToString() == "UM")
                                {
                                    SqlCommand komut71 = new SqlCommand(" Select ETIKET From URUNMAMUL Where KOD=@KOD and PARTI=@PARTI ", ANAMENUForm.baglanti);
                                    komut71.Parameters.AddWithValue("@KOD", item["KOD"].ToString());
                                    komut71.Parameters.AddWithValue("@PARTI", item["PARTI"].ToString());
                                    // fiyat and dovizex are form fields, not locals. After the
                                    // loop they hold the values of the last UM line read.
                                    fiyat = (double)komut71.ExecuteScalar();
                                    SqlCommand komut712 = new SqlCommand(" Select DOVIZ From URUNMAMUL Where KOD=@KOD and PARTI=@PARTI ", ANAMENUForm.baglanti);
                                    komut712.Parameters.AddWithValue("@KOD", item["KOD"].ToString());
                                    komut712.Parameters.AddWithValue("@PARTI", item["PARTI"].ToString());
                                    dovizex = (string)komut712.ExecuteScalar();
                                    // The discount text is parsed with the current culture on
                                    // every row. A non-numeric entry throws inside the try, so
                                    // every UM row is skipped and no price changes.
                                    YENIFIYAT = fiyat * ((100 - Convert.ToDouble(iskontotxt.Text)) / 100);
                                    YENITUTAR = YENIFIYAT * Convert.ToInt32(item["ADET"]);
                                    SqlCommand komut5 = new SqlCommand(" Update SIPARIS  SET FIYAT=@FIYAT, TUTAR=@TUTAR Where SIRANO=@SIRANO ", ANAMENUForm.baglanti);
                                    komut5.Parameters.AddWithValue("@FIYAT", String.Format("{0:F}", YENIFIYAT));
                                    komut5.Parameters.AddWithValue("@TUTAR", String.Format("{0:F}", YENITUTAR));
                                    komut5.Parameters.AddWithValue("@SIRANO", item["SIRANO"]?.ToString() ?? "");
                                    komut5.ExecuteNonQuery();
                                }
                                else
                                {

                                }

                            }
                            catch
                            {

                            }
                        }


                        // The grid is reloaded only when the change was confirmed.
                        data_getir();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the discount as it was when the field was entered. iskontotxt_Leave compares
        /// against this value to decide whether anything changed.
        /// </summary>
        private void iskontotxt_Enter(object sender, EventArgs e)
        {
            oran = iskontotxt.Text;
        }

        /// <summary>
        /// Opens the customer lookup dialog. Only a Yes result copies the static musterikisaunvan
        /// into kisaunvantxt, and focus returns to that field either way.
        /// </summary>
        private void hedefsec_Click(object sender, EventArgs e)
        {
            musteri_reh musteririci = new musteri_reh();
            if (musteririci.ShowDialog() == DialogResult.Yes)
            {
                kisaunvantxt.Text = musteri_reh.musterikisaunvan;
            }
            kisaunvantxt.Focus();
        }

        /// <summary>
        /// Disposes components only when disposing is true and the container exists, then lets the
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
