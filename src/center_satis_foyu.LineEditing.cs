/*
 * Edits the lines of one document on this form and keeps the related account, commission and stock
 * tables in step with them. When evraknotxt loses focus, a number that is already filed under
 * another rezkod can be moved to this one. The handler then loads the header values from
 * REZHAREKET, or it offers to generate a number if the field is blank. Adding a line checks the
 * inputs and the STOKDUR balance, inserts a REZHAREKETDETAY row and books the quantity as issued,
 * while deleting a line undoes this. Every query runs on the shared ANAMENUForm.baglanti
 * connection: several handlers open it when it is closed, and closing the form closes it. The
 * price and amount handlers keep fiyat and tutar consistent through eskitutar, which is captured
 * on Enter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace FENSAZO
{
    public partial class center_satis_foyu : Form
    {
        
        /// <summary>
        /// Runs when the document number field loses focus. A non-blank number goes through an
        /// optional reassignment and then a header load; a blank one triggers the automatic-number
        /// prompt. Unlike the add and delete handlers, it does not open the connection first, so it
        /// relies on the connection already being open.
        /// </summary>
        private void evraknotxt_Leave(object sender, EventArgs e)
        {
            // Text that is only whitespace counts as blank here, but the queries below use the
            // untrimmed text.
            if (evraknotxt.Text.Trim() != "")
            {
                // Counts REZHAREKET rows that carry this EVRAKNO under a different KOD. A count
                // above zero means the number already belongs to another rezkod. The "" + rezkod
                // concatenation turns a null rezkod into an empty string.
                SqlCommand mkomsor = new SqlCommand("select Count(*) from REZHAREKET Where KOD!=@rezkod and EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                mkomsor.Parameters.AddWithValue("@rezkod", "" + rezkod);
                mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                int s = (int)mkomsor.ExecuteScalar();
                if (s > 0)
                {
                    // Both prompts must be answered Yes before anything is moved. If either prompt
                    // is declined, the header load below still runs, filtered by the current
                    // rezkod, so it may find no row.
                    if (XtraMessageBox.Show("Dikkat:bu Konrat başka bir rezervasyona girilmiş, bu rezervasyon içine alınacak , ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (XtraMessageBox.Show("İşlem sonucunda Acenta, Rehber ve diğer komisyon alan cari hesaplar etkinecektir yinede ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Removes the CARIHAR rows whose REZHAREKETDETAYID equals the number
                            // text; the != '' condition excludes rows whose id is blank. These
                            // statements run one at a time with no shared transaction, so an
                            // exception partway through leaves the earlier statements applied.
                            mkomsor = new SqlCommand("Delete from CARIHAR Where REZHAREKETDETAYID =@evrakno and REZHAREKETDETAYID!=''", ANAMENUForm.baglanti);
                            mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            mkomsor.ExecuteNonQuery();
                            // Same cleanup for CARIBASLIK, matched on BELGENO instead of
                            // REZHAREKETDETAYID.
                            mkomsor = new SqlCommand("Delete from CARIBASLIK Where BELGENO =@evrakno and BELGENO!=''", ANAMENUForm.baglanti);
                            mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            mkomsor.ExecuteNonQuery();

                            // The three updates move the REZTAHSILAT, REZHAREKETDETAY and
                            // REZHAREKET rows for this EVRAKNO to the current rezkod. Once
                            // REZHAREKET is moved, the count query above returns 0 for this number
                            // on the next Leave, so the prompts do not appear again.
                            mkomsor = new SqlCommand("UPDATE REZTAHSILAT  SET KOD =@rezkod  Where EVRAKNO =@evrakno", ANAMENUForm.baglanti);
                            mkomsor.Parameters.AddWithValue("@rezkod", "" + rezkod);
                            mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            mkomsor.ExecuteNonQuery();
                            mkomsor = new SqlCommand("UPDATE REZHAREKETDETAY  SET REZKOD =@rezkod  Where EVRAKNO =@evrakno", ANAMENUForm.baglanti);
                            mkomsor.Parameters.AddWithValue("@rezkod", "" + rezkod);
                            mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            mkomsor.ExecuteNonQuery();
                            mkomsor = new SqlCommand("UPDATE REZHAREKET  SET KOD =@rezkod  Where EVRAKNO =@evrakno", ANAMENUForm.baglanti);
                            mkomsor.Parameters.AddWithValue("@rezkod", "" + rezkod);
                            mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                            mkomsor.ExecuteNonQuery();
                        }
                    }
                }


                // Groups this document's REZHAREKET rows so that each KOMn and role TUTAR column
                // comes back as a sum over the group, while the other columns are the grouped
                // values. Only the first returned row is read below, so further groups are
                // ignored.
                mkomsor = new SqlCommand("select CIROYANSIT,VADELISATIS,HARTIP,TARIH,DOVIZ,KASA,TUR,HESAPKODU,KISAUNVAN,ULKE,EYALET,SATICI,SATICICARIKODU,SATICI2,SATICI2CARIKODU,AILE,URUNTUR,KOM1,KOM2,KOM3,KOM4,KOM5,KOM6,KOM7,KOM8,KOM9,KOM10,GRUP4,KOM1CARIKODU,KOM2CARIKODU,KOM3CARIKODU,KOM4CARIKODU,KOM5CARIKODU,KOM6CARIKODU, KOM7CARIKODU, KOM8CARIKODU, KOM9CARIKODU, KOM10CARIKODU, KOM1ORAN, KOM2ORAN, KOM3ORAN, KOM4ORAN, KOM5ORAN, KOM6ORAN, KOM7ORAN, KOM8ORAN, KOM9ORAN, KOM10ORAN, GRUPORAN,ALTACENTE2ORAN, REHBERORAN, CANAKORAN, GRUPLIDERIORAN, KAPTANORAN, DIGERORAN, ACENTEYANSIT, ALTACENTEYANSIT, ALTACENTE2YANSIT, REHBERYANSIT, CANAKYANSIT, GRUPLIDERIYANSIT, KAPTANYANSIT,SUM(KOM1TUTAR) as KOM1TUTAR,SUM(KOM2TUTAR) as KOM2TUTAR,SUM(KOM3TUTAR) as KOM3TUTAR,SUM(KOM4TUTAR) as KOM4TUTAR,SUM(KOM5TUTAR) as KOM5TUTAR,SUM(KOM6TUTAR) as KOM6TUTAR,SUM(KOM7TUTAR) as KOM7TUTAR,SUM(KOM8TUTAR) as KOM8TUTAR,SUM(KOM9TUTAR) as KOM9TUTAR,SUM(KOM10TUTAR) as KOM10TUTAR,SUM(GRUPTUTAR) as GRUPTUTAR,SUM(ANAACENTETUTAR) as ANAACENTETUTAR,SUM(ALTACENTETUTAR) as ALTACENTETUTAR, SUM(ALTACENTE2TUTAR) as ALTACENTE2TUTAR, SUM(REHBERTUTAR) as REHBERTUTAR, SUM(CANAKTUTAR) as CANAKTUTAR,SUM(GRUPLIDERITUTAR) as GRUPLIDERITUTAR, SUM(KAPTANTUTAR) as KAPTANTUTAR, SUM(DIGERTUTAR) as DIGERTUTAR,ACENTEORAN,ALTACENTEORAN,HARTIP,DIGERYANSIT,TUR from REZHAREKET Where KOD=@rezkod and EVRAKNO=@evrakno group by TARIH,DOVIZ,KASA,TUR,HESAPKODU,KISAUNVAN,ULKE,EYALET,SATICI,SATICICARIKODU,AILE,URUNTUR,KOM1,KOM2,KOM3,KOM4,KOM5,KOM6,KOM7,KOM8,KOM9,KOM10,GRUP4,KOM1CARIKODU,KOM2CARIKODU,KOM3CARIKODU,KOM4CARIKODU,KOM5CARIKODU,KOM6CARIKODU, KOM7CARIKODU, KOM8CARIKODU, KOM9CARIKODU, KOM10CARIKODU, KOM1ORAN, KOM2ORAN, KOM3ORAN, KOM4ORAN, KOM5ORAN, KOM6ORAN, KOM7ORAN, KOM8ORAN, KOM9ORAN, KOM10ORAN, GRUPORAN,ALTACENTE2ORAN, REHBERORAN, CANAKORAN, GRUPLIDERIORAN, KAPTANORAN, DIGERORAN, ACENTEYANSIT, ALTACENTEYANSIT, ALTACENTE2YANSIT, REHBERYANSIT, CANAKYANSIT, GRUPLIDERIYANSIT, KAPTANYANSIT,HARTIP,ACENTEORAN,ALTACENTEORAN,DIGERYANSIT,TUR,SATICI2,SATICI2CARIKODU,CIROYANSIT,VADELISATIS ", ANAMENUForm.baglanti);
                mkomsor.Parameters.AddWithValue("@rezkod", "" + rezkod);
                mkomsor.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                SqlDataReader oku = mkomsor.ExecuteReader();
                if (oku.Read())
                {
                    // If no row is returned, every header field keeps whatever it showed before.
                    tarihtxt.Text = oku["TARIH"].ToString();
                    doviztxt.Text = oku["DOVIZ"].ToString();
                    kasatxt.Text = oku["KASA"].ToString();
                    hartiptxt.Text = oku["HARTIP"].ToString();

                    urunturutxt.Text = oku["TUR"].ToString();
                    hesapnotxt.Text = oku["HESAPKODU"].ToString();
                    kisaunvantxt.Text = oku["KISAUNVAN"].ToString();
                    ulketxt.Text = oku["ULKE"].ToString();
                    eyalettxt.Text = oku["EYALET"].ToString();
                    saticitxt.Text = oku["SATICI"].ToString();
                    saticicarikodutxt.Text = oku["SATICICARIKODU"].ToString();
                    satici2txt.Text = oku["SATICI2"].ToString();
                    satici2carikodutxt.Text = oku["SATICI2CARIKODU"].ToString();

                    ailetxt.Text = oku["AILE"].ToString();
                    satisturtxt.Text = oku["URUNTUR"].ToString();
                    kom1txt.Text = oku["KOM1"].ToString();
                    kom2txt.Text = oku["KOM2"].ToString();

                    kom3txt.Text = oku["KOM3"].ToString();

                    kom1carikodu.Text = oku["KOM1CARIKODU"].ToString();
                    kom2carikodu.Text = oku["KOM2CARIKODU"].ToString();

                    kom3carikodu.Text = oku["KOM3CARIKODU"].ToString();

                    kom1orantxt.Text = string.Format("{0:N2}", oku["KOM1ORAN"].ToString());
                    kom2orantxt.Text = string.Format("{0:N2}", oku["KOM2ORAN"].ToString());

                    kom3orantxt.Text = string.Format("{0:N2}", oku["KOM3ORAN"].ToString());
                    kom1tutartxt.Text = string.Format("{0:N2}", oku["KOM1TUTAR"].ToString());
                    kom2tutartxt.Text = string.Format("{0:N2}", oku["KOM2TUTAR"].ToString());

                    kom3tutartxt.Text = string.Format("{0:N2}", oku["KOM3TUTAR"].ToString());
                    anaacentetutartxt.Text = string.Format("{0:N2}", oku["ANAACENTETUTAR"].ToString());
                    altacentetutartxt.Text = string.Format("{0:N2}", oku["ALTACENTETUTAR"].ToString());
                    altacente2tutartxt.Text = string.Format("{0:N2}", oku["ALTACENTE2TUTAR"].ToString());
                    rehbertutartxt.Text = string.Format("{0:N2}", oku["REHBERTUTAR"].ToString());
                    canaktutartxt.Text = string.Format("{0:N2}", oku["CANAKTUTAR"].ToString());
                    gruplideritutartxt.Text = string.Format("{0:N2}", oku["GRUPLIDERITUTAR"].ToString());
                    kaptantutartxt.Text = string.Format("{0:N2}", oku["KAPTANTUTAR"].ToString());
                    digertutartxt.Text = string.Format("{0:N2}", oku["DIGERTUTAR"].ToString());
                    // Convert.ToBoolean throws on an empty string, which is what a NULL flag
                    // column gives after ToString. The catch then skips every assignment after the
                    // failing one, including the komisyon_acente_toplam call.
                    try
                    {
                        anaacenteorantxt.Text = string.Format("{0:N2}", oku["ACENTEORAN"].ToString());
                        altacenteorantxt.Text = string.Format("{0:N2}", oku["ALTACENTEORAN"].ToString());
                        altacente2orantxt.Text = string.Format("{0:N2}", oku["ALTACENTE2ORAN"].ToString());
                        rehberorantxt.Text = string.Format("{0:N2}", oku["REHBERORAN"].ToString());
                        canakorantxt.Text = string.Format("{0:N2}", oku["CANAKORAN"].ToString());
                        gruplideriorantxt.Text = string.Format("{0:N2}", oku["GRUPLIDERIORAN"].ToString());
                        kaptanorantxt.Text = string.Format("{0:N2}", oku["KAPTANORAN"].ToString());
                        digerorantxt.Text = string.Format("{0:N2}", oku["DIGERORAN"].ToString());
                        // Convert.ToBoolean on a string accepts "True" or "False" in any letter
                        // case, which is how a SQL bit value prints.
                        acenteyansit.Checked = Convert.ToBoolean(oku["ACENTEYANSIT"].ToString());
                        altacenteyansit.Checked = Convert.ToBoolean(oku["ALTACENTEYANSIT"].ToString());
                        altacente2yansit.Checked = Convert.ToBoolean(oku["ALTACENTE2YANSIT"].ToString());
                        rehberyansit.Checked = Convert.ToBoolean(oku["REHBERYANSIT"].ToString());
                        canakyansit.Checked = Convert.ToBoolean(oku["CANAKYANSIT"].ToString());
                        gruplideriyansit.Checked = Convert.ToBoolean(oku["GRUPLIDERIYANSIT"].ToString());
                        kaptanyansit.Checked = Convert.ToBoolean(oku["KAPTANYANSIT"].ToString());
                        digeryansit.Checked = Convert.ToBoolean(oku["DIGERYANSIT"].ToString());
                        ciroyansit.Checked= Convert.ToBoolean(oku["CIROYANSIT"].ToString());
                        vadelisatistxt.Checked= Convert.ToBoolean(oku["VADELISATIS"].ToString());
                        urunturutxt.Text = oku["TUR"].ToString();
                        komisyon_acente_toplam();
                    }
                    catch { }

                }
                // The reader has to be closed before the calls below issue their own commands,
                // because a SqlConnection without multiple active result sets allows only one open
                // reader.
                oku.Close();
                odeme_getir();
                // Refills the detail grid and the orijinal totals for the rezkod and number that
                // are now current. This comes after any reassignment above, so moved lines show up
                // here.
                detaylari_yukle();
                personel_komisyon_hesapla();
            }
            else
            {
                // On Yes, refno is read right after referans() runs and is copied into the field.
                // Setting Text from code does not raise Leave, so no load follows for the new
                // number. On No, focus goes back to the field.
                if (XtraMessageBox.Show("otomatik Kontrat numarası verilecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
                {
                    referans();
                    evraknotxt.Text = refno;
                }
                else
                    evraknotxt.Focus();
            }

        }

        

        private void komisyon10txt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets tutar to fiyat times adet with three decimals; for example, fiyat 12.5 and adet 4
        /// give "50.000". If any of the three fields, gramtxt included, fails to parse, tutartxt is
        /// left unchanged.
        /// </summary>
        private void fiyattxt_Leave(object sender, EventArgs e)
        {
            try
            {
                double fiyat = Convert.ToDouble(fiyattxt.Text);
                double adet = Convert.ToDouble( adettxt.Text);
                double grm = Convert.ToDouble(gramtxt.Text);

                tutartxt.Text = string.Format("{0:F3}", (fiyat * adet));
            }
            catch { }
        }
        
        /// <summary>
        /// Records the amount at the moment of entry, so that tutartxt_Leave can tell whether the
        /// user edited it. If parsing fails, eskitutar keeps its previous value.
        /// </summary>
        private void tutartxt_Enter(object sender, EventArgs e)
        {
            try
            {
                eskitutar = Convert.ToDouble(tutartxt.Text);
            }
            catch { }
        }

        private void tutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Works fiyat back from tutar in two cases: fiyat is empty or "0" while tutar is
                // not "0", or tutar differs from eskitutar. For example, changing tutar from 50 to
                // 60 with adet 4 gives fiyat "15.000".
                if ((!(fiyattxt.Text != "" && fiyattxt.Text != "0") && tutartxt.Text != "0") || eskitutar != Convert.ToDouble(tutartxt.Text))
                {
                    fiyattxt.Text = string.Format("{0:F3}", (Convert.ToDouble(tutartxt.Text) / Convert.ToDouble(adettxt.Text)));
                }
            }
            catch { }
            // These two recalculations run after the try block, so they run even when parsing or
            // the fiyat update failed.
            ex_hesapla();
            komisyon_acente_hesapla();
        }

       

        private void kom1txt_Enter(object sender, EventArgs e)
        {
            // Keeps kom1txt's value from before the edit in perkom1cari.
            perkom1cari = kom1txt.Text;
        }

        /// <summary>
        /// Creates a MUSTERI record for the typed seller name when no record with that KISAUNVAN
        /// exists yet. The new record's code is written back into saticicarikodutxt. If the name
        /// already exists, nothing happens and saticicarikodutxt is not filled.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (saticitxt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand mkomsor = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @kisaunvan", ANAMENUForm.baglanti);
                mkomsor.Parameters.AddWithValue("@kisaunvan", saticitxt.Text);
                int cak = (int)mkomsor.ExecuteScalar();

                if (cak == 0)
                {
                    // The permission result is read from ANAMENUForm.sonuc after this call; a
                    // value of "0" stops the insert.
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        referans();
                        // Reuses the count command, so its @kisaunvan parameter carries over and
                        // only @carikodu has to be added. ULKE, KATAGORI and ACTIVE are fixed
                        // literals in the SQL.
                        mkomsor.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE)values " +
                            "(@carikodu,@kisaunvan,'TURKEY','PERSONEL','N')";
                        mkomsor.Parameters.AddWithValue("@carikodu", "" + refno);
                        mkomsor.ExecuteNonQuery();
                        saticicarikodutxt.Text = refno;
                    }
                }

            }
        }
        /// <summary>
        /// Deletes every REZHAREKETDETAY row of the current rezkod, whatever its EVRAKNO. Any error
        /// is swallowed.
        /// </summary>
        private void temp_olustur()
        {
            try
            {
                SqlCommand komisyon = new SqlCommand(" delete from REZHAREKETDETAY  Where REZKOD=@rezkod ", ANAMENUForm.baglanti);
                komisyon.Parameters.AddWithValue("@rezkod", "" + rezkod);
                komisyon.ExecuteNonQuery();
            }
            catch { }
   }

        /// <summary>
        /// Puts the focused grid row's quantity back into stock by adding ADET to AGIREN and GRAM
        /// to GGIREN on the matching STOKDUR key. Raising AGIREN raises the AGIREN-ACIKAN balance
        /// that eklebtn_Click checks. It reads the focused row, so it must run before that row is
        /// deleted and the grid is reloaded.
        /// </summary>
        void stokguncelle_sil()
        {
            int ada = 0;
            double graml = 0;
            try
            {
                // A missing cell makes ToString throw, and the catch then uses 1 as the quantity.
                ada = Convert.ToInt32(grd.GetFocusedRowCellValue("ADET").ToString());
            }
            catch
            {
                ada = 1;
            }
            try
            {
                // The same fallback for the gram value uses 0.01.
                graml = Convert.ToDouble(grd.GetFocusedRowCellValue("GRAM").ToString());
            }
            catch
            {
                graml = 0.01;
            }
            // Rows saved as orders ("Y") are never deducted from stock by eklebtn_Click, so
            // nothing is returned for them either.
            if (Convert.ToString(grd.GetFocusedRowCellValue("SIPARIS")) == "Y")
            {
                return;
            }
            try
            {
                SqlCommand guncelle = new SqlCommand("Update STOKDUR SET AGIREN = AGIREN + @adet, GGIREN = GGIREN +@gram Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube and TUR=@tur", ANAMENUForm.baglanti);
                guncelle.Parameters.AddWithValue("@adet", ada.ToString());
                guncelle.Parameters.AddWithValue("@gram", string.Format("{0:F2}", graml));
                guncelle.Parameters.AddWithValue("@urunkod", grd.GetFocusedRowCellValue("MADEN").ToString());
                guncelle.Parameters.AddWithValue("@parti", grd.GetFocusedRowCellValue("PARTI").ToString());
                guncelle.Parameters.AddWithValue("@sube", grd.GetFocusedRowCellValue("SUBE").ToString());
                guncelle.Parameters.AddWithValue("@tur", grd.GetFocusedRowCellValue("TUR").ToString());
                guncelle.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Update failures are shown to the user with the full exception text, not
                // swallowed.
                MessageBox.Show("HATA : " + ex);
            }

        }
        /// <summary>
        /// Deletes the focused detail line together with its linked account and movement rows,
        /// restores its stock, and reloads the grid. It does nothing when the grid has no rows.
        /// </summary>
        private void silbtn_Click(object sender, EventArgs e)
        {
            if (grd.RowCount > 0)
            {
                if (XtraMessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    try
                    {
                        // The count matches REZHAREKET rows linked through BAGLANTI, or rows with
                        // the same MADEN and PARTI. The deletes below, however, only target rows
                        // whose REZHAREKETDETAYID equals the line's ID.
                        SqlCommand kontrol = new SqlCommand("select Count(*) from REZHAREKET Where BAGLANTI = @id or(MADEN=@maden and PARTI=@parti)", ANAMENUForm.baglanti);
                        kontrol.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                        kontrol.Parameters.AddWithValue("@maden", grd.GetFocusedRowCellValue("MADEN").ToString());
                        kontrol.Parameters.AddWithValue("@parti", grd.GetFocusedRowCellValue("PARTI").ToString());
                        int kontrolint = (int)kontrol.ExecuteScalar();
                        if (kontrolint > 0)
                        {
                            SqlCommand komisyon2 = new SqlCommand(" delete from CARIHAR Where REZHAREKETDETAYID=@id  and REZHAREKETDETAYID !='' ", ANAMENUForm.baglanti);
                            komisyon2.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                            komisyon2.ExecuteNonQuery();

                            SqlCommand caribaslikprim = new SqlCommand(" delete from CARIBASLIK Where REZHAREKETDETAYID=@id and REZHAREKETDETAYID !='' ", ANAMENUForm.baglanti);
                            caribaslikprim.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                            caribaslikprim.ExecuteNonQuery();

                            SqlCommand primhar = new SqlCommand(" delete from REZHAREKET Where REZHAREKETDETAYID=@id", ANAMENUForm.baglanti);
                            primhar.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                            primhar.ExecuteNonQuery();
                        }
                    }
                    catch { }

                    // Called before the delete below, while the focused row's values can still be
                    // read from the grid.
                    stokguncelle_sil();

                    SqlCommand RezHareketi = new SqlCommand(" delete from REZHAREKETDETAY Where ID=@id ", ANAMENUForm.baglanti);
                    RezHareketi.Parameters.AddWithValue("@id", grd.GetFocusedRowCellValue("ID").ToString());
                    RezHareketi.ExecuteNonQuery();

                    detaylari_yukle();
                }
            }
        }
       
        /// <summary>
        /// Loads this document's REZHAREKETDETAY rows, ordered by ID, into rezdetaygrid. It then
        /// copies the ORIJINALTUTAR and MALIYET column summaries into orijinaltutar and
        /// orijinalmaliyet for the other calculations to use.
        /// </summary>
        void detaylari_yukle()
        {
            // Opens the shared connection if it is closed, because SqlDataAdapter.Fill leaves an
            // already open connection open.
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }

            DataTable dt = new DataTable();
            SqlDataAdapter sqladptr = new SqlDataAdapter("select * from REZHAREKETDETAY  Where REZKOD =@rezkod and EVRAKNO=@evrakno order by ID ", ANAMENUForm.baglanti);
            sqladptr.SelectCommand.Parameters.AddWithValue("@rezkod", "" + rezkod);
            sqladptr.SelectCommand.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
            sqladptr.Fill(dt);
            rezdetaygrid.DataSource = dt;
            try
            {
                orijinaltutar = Convert.ToDouble(grd.Columns["ORIJINALTUTAR"].SummaryItem.SummaryValue);
            }
            catch { orijinaltutar = 0; }

            try
            {
                orijinalmaliyet = Convert.ToDouble(grd.Columns["MALIYET"].SummaryItem.SummaryValue);
            }
            catch { orijinalmaliyet = 0; }
        }


        private void rezervasyon_satis_foyu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the shared connection. The add, delete and load methods above reopen it when
            // they find it closed.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Adds the line being edited to the document once its inputs pass the checks, then updates
        /// stock and clears the entry fields.
        /// </summary>
        private void eklebtn_Click(object sender, EventArgs e)
        {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            if (evraknotxt.Text.Trim() == "")
            {
                XtraMessageBox.Show("kod seçilmemiş, kontrol ediniz");
                evraknotxt.Focus();
                return;
            }
                else
                {
                    if (madentxt.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("kod seçilmemiş, kontrol ediniz");
                        madentxt.Focus();
                        return;
                    }
                    if (subetxt.Text.Trim() == "")
                    {
                        XtraMessageBox.Show("şube seçilmemiş, kontrol ediniz");
                        subetxt.Focus();
                        return;
                    }
            // Only lines whose TUR is "GM" may leave the parti field empty.
            if (partitxt.Text.Trim() == "" && urunturutxt.Text!="GM")
            {
                XtraMessageBox.Show("parti seçilmemiş, kontrol ediniz");
                partitxt.Focus();
                return;
            }
            if (Convert.ToDouble(maliyettxt.Text) == 0)
            {
                XtraMessageBox.Show("maliyet girilmemiş, kontrol ediniz");
                madentxt.Focus();
                return;
            }
            if (Convert.ToDouble(maliyet2txt.Text) == 0)
            {
                XtraMessageBox.Show("gerçek maliyet girilmemiş, kontrol ediniz");
                madentxt.Focus();
                return;
            }
        }
            // GM lines are stored under PARTI "1", so their stock lookups and updates all use that
            // key.
            if (urunturutxt.Text=="GM")
            {
                partitxt.Text = "1";
            }

            double miktar = 0;
            
            // Counts the matching rows first, because SUM over no rows returns NULL, and
            // converting that empty text would throw. With no rows, miktar stays at 0.
            SqlCommand bakiyetoplamkosul2 = new SqlCommand("Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube and TUR=@tur", ANAMENUForm.baglanti);
            bakiyetoplamkosul2.Parameters.AddWithValue("@urunkod", madentxt.Text);
            bakiyetoplamkosul2.Parameters.AddWithValue("@parti", partitxt.Text);
            bakiyetoplamkosul2.Parameters.AddWithValue("@sube", subetxt.Text);
            bakiyetoplamkosul2.Parameters.AddWithValue("@tur", urunturutxt.Text);
            miktar = (int)bakiyetoplamkosul2.ExecuteScalar();
            if (miktar > 0)
            {
                SqlCommand bakiyetoplam = new SqlCommand("Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube and TUR=@tur", ANAMENUForm.baglanti);
                bakiyetoplam.Parameters.AddWithValue("@urunkod", madentxt.Text);
                bakiyetoplam.Parameters.AddWithValue("@parti", partitxt.Text);
                bakiyetoplam.Parameters.AddWithValue("@sube", subetxt.Text);
                bakiyetoplam.Parameters.AddWithValue("@tur", urunturutxt.Text);
                SqlDataReader ok = bakiyetoplam.ExecuteReader();
                if (ok.Read())
                {
                    miktar = Convert.ToInt32(ok["MIKTAR"].ToString());
                }
                ok.Close();
            }
            // Refuses the sale when the balance is below the quantity, unless the line is an
            // order. For example, a balance of 3 against adet 5 is refused. Orders skip the check
            // altogether.
            if (miktar< Convert.ToInt32(adettxt.Text) && !siparistxt.Checked)
            {
                MessageBox.Show("stokta olmayan ürünü satamazsınız,kontrol ediniz..!", "HATA");
                madentxt.Focus();
            }
                else
                {
                // "Y" or "N" is stored in SIPARIS, and stokguncelle_sil reads this flag later to
                // decide whether to return stock.
                string sipart = "";
                if (siparistxt.Checked)
                {
                    sipart = "Y";
                }
                else
                {
                    sipart = "N";
                }

                // The numeric values are sent as strings formatted with two decimals in the
                // current culture. EVRAKNO is trimmed here, whereas the loading queries filter on
                // the untrimmed text.
                SqlCommand komisyon = new SqlCommand("insert into REZHAREKETDETAY (REZKOD,MADEN,PARTI,SIPARIS,ADET,GRAM,FIYAT,TUTAR,ORIJINALDOVIZ,ORIJINALTUTAR,GONDERI,ACIKLAMA,ENI,BOYU,METREKARE,MALIYET,MALIYET2,EVRAKNO,TUR,KATALOG,URUNMARKA,SUBE,URUNTUR,HEDIYE,KIRMIZI)" +
                    "values (@rezkod,@maden,@parti,@siparis,@adet,@gram,@fiyat,@tutar,@orijinaldoviz,@orijinaltutar,@gonderi,@aciklama,@eni,@boyu,@metrekare,@maliyet,@maliyet2,@evrakno,@tur,@katalog,@urunmarka,@sube,@uruntur,@hediye,@kirmizi)", ANAMENUForm.baglanti);
                komisyon.Parameters.AddWithValue("@rezkod", "" + rezkod);
                komisyon.Parameters.AddWithValue("@maden", madentxt.Text);
                komisyon.Parameters.AddWithValue("@parti", partitxt.Text);
                komisyon.Parameters.AddWithValue("@siparis", sipart);
                komisyon.Parameters.AddWithValue("@adet", adettxt.Text);
                komisyon.Parameters.AddWithValue("@gram", string.Format("{0:F2}", Convert.ToDouble(gramtxt.Text)));
                komisyon.Parameters.AddWithValue("@fiyat", string.Format("{0:F2}", Convert.ToDouble(fiyattxt.Text)));
                komisyon.Parameters.AddWithValue("@tutar", string.Format("{0:F2}", Convert.ToDouble(tutartxt.Text)));
                komisyon.Parameters.AddWithValue("@orijinaldoviz", orijinaldoviztxt.Text);
                komisyon.Parameters.AddWithValue("@orijinaltutar", string.Format("{0:F2}", Convert.ToDouble(orijinaltutartxt.Text)));
                komisyon.Parameters.AddWithValue("@gonderi", gonderitxt.Text);
                komisyon.Parameters.AddWithValue("@aciklama", aciklamatxt.Text);
                komisyon.Parameters.AddWithValue("@eni", string.Format("{0:F2}", Convert.ToDouble(enitxt.Text)));
                komisyon.Parameters.AddWithValue("@boyu", string.Format("{0:F2}", Convert.ToDouble(boyutxt.Text)));
                komisyon.Parameters.AddWithValue("@metrekare", string.Format("{0:F2}", Convert.ToDouble(metrekaretxt.Text)));
                komisyon.Parameters.AddWithValue("@maliyet", string.Format("{0:F2}", Convert.ToDouble(maliyettxt.Text)));
                komisyon.Parameters.AddWithValue("@maliyet2", string.Format("{0:F2}", Convert.ToDouble(maliyet2txt.Text)));
                komisyon.Parameters.AddWithValue("@evrakno", evraknotxt.Text.Trim());
                komisyon.Parameters.AddWithValue("@tur", urunturutxt.Text);
                komisyon.Parameters.AddWithValue("@katalog", "" + katalog_urun);
                komisyon.Parameters.AddWithValue("@urunmarka", "" + satismarka);
                komisyon.Parameters.AddWithValue("@sube", subetxt.Text);
                komisyon.Parameters.AddWithValue("@uruntur", "" + satisuruntur);
                komisyon.Parameters.AddWithValue("@hediye", Convert.ToString(hediyetxt.EditValue));
                komisyon.Parameters.AddWithValue("@kirmizi", Convert.ToString(kirmizitxt.EditValue));
                komisyon.ExecuteNonQuery();

                // Only non-order lines touch stock. If a STOKDUR row exists, the quantity and
                // grams are added to ACIKAN and GCIKAN; otherwise a new row is inserted.
                if ((siparistxt.Checked == false))
                {
                    SqlCommand komisyon3 = new SqlCommand("Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube and TUR=@tur", ANAMENUForm.baglanti);
                    komisyon3.Parameters.AddWithValue("@urunkod", madentxt.Text.Trim());
                    komisyon3.Parameters.AddWithValue("@parti", partitxt.Text.Trim());
                    komisyon3.Parameters.AddWithValue("@sube", subetxt.Text);
                    komisyon3.Parameters.AddWithValue("@tur", urunturutxt.Text);
                    int komiint = (int)komisyon3.ExecuteScalar();
                    // @adet and @gram are added after the count has run, so the same command can
                    // be reused for the update or insert. The count itself ignores the extra
                    // parameters.
                    komisyon3.Parameters.AddWithValue("@adet", adettxt.Text.Trim());
                    komisyon3.Parameters.AddWithValue("@gram", string.Format("{0:F2}", Convert.ToDouble(gramtxt.Text.Trim())));
                    if (komiint > 0)
                    {
                        komisyon3.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN +@adet, GCIKAN = GCIKAN +@gram" +
                        " Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube and TUR=@tur";
                        komisyon3.ExecuteNonQuery();
                    }
                    else
                    {
                        komisyon3.Parameters["@adet"].Value = adettxt.Text;
                        komisyon3.CommandText = "insert into STOKDUR (URUNKOD,PARTI,SUBE,BOLUM,BANKO,TUR,GGIREN,GCIKAN,AGIREN,ACIKAN)" +
                            "values (@urunkod,@parti,@sube,'ANA','ANA',@tur,@gram,'" + (0.00).ToString() + "',@adet,'" + (0.00).ToString() + "')";
                        komisyon3.ExecuteNonQuery();
                    }
                }

                // Resets the entry fields to their defaults: adet "1" and the numeric fields "0".
                // The refusal path above does not reach this, so a refused line keeps its inputs
                // for correction.
                madentxt.Text = "";
                partitxt.Text = "";
                adettxt.Text = "1";
                gramtxt.Text = "0";
                fiyattxt.Text = "0";
                tutartxt.Text = "";
                orijinaltutartxt.Text = "0";
                aciklamatxt.Text = "";
                enitxt.Text = "0";
                boyutxt.Text = "0";
                metrekaretxt.Text = "0";
                maliyettxt.Text = "0";
                maliyet2txt.Text = "0";
                satismarka = "";
                hediyetxt.Checked = false;
                kirmizitxt.Checked = false;
                detaylari_yukle();
                madentxt.Focus();
            }
        }
        

        private void kom2txt_Enter(object sender, EventArgs e)
        {
            // Keeps kom2txt's value from before the edit in perkom2cari.
            perkom2cari = kom2txt.Text;
        }

        private void kom3txt_Enter(object sender, EventArgs e)
        {
            // Keeps kom3txt's value from before the edit in perkom3cari.
            perkom3cari = kom3txt.Text;
        }

        private void kom4txt_Enter(object sender, EventArgs e)
        {
        }

        private void kom5txt_Enter(object sender, EventArgs e)
        {
        }

        private void kom1orantxt_Leave(object sender, EventArgs e)
        {
            // Recomputes the personnel commission after a rate change.
            personel_komisyon_hesapla();
        }

        private void ailetxt_Leave(object sender, EventArgs e)
        {
            // The agency commission data is reloaded before it is recalculated, so the
            // recalculation uses the newly selected family value.
            komisyon_acente_yukle();
            komisyon_acente_hesapla();
        }

        /// <summary>
        /// Stores the current cash register in FENSAZO.INI under REZ_SAT_KASA and shows the entry
        /// that clears it.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Uses the same file and key that sabitle_kasa_Click clears, so the two handlers
            // switch one stored value on and off.
            RWIniFiles kalanweb = new RWIniFiles();
            kalanweb.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            kalanweb.WriteIni("", "REZ_SAT_KASA", kasatxt.Text);
            sabitle_kasa.Visible = true;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blanks the REZ_SAT_KASA value in FENSAZO.INI and hides this entry, which undoes
        /// toolStripMenuItem3_Click.
        /// </summary>
        private void sabitle_kasa_Click(object sender, EventArgs e)
        {
            RWIniFiles kalanweb = new RWIniFiles();
            kalanweb.IniFile = ANAMENUForm.programpath + "\\FENSAZO.INI";
            kalanweb.WriteIni("", "REZ_SAT_KASA", "");
            sabitle_kasa.Visible = false;
        }

        
    }
}
