/*
 * Row-level actions for the reservation grid. Each handler reads cell values from the focused or
 * selected rows of grid_/grd and writes them directly to REZHAREKET, and usually to the matching
 * REZHAREKETDETAY row, through the shared connection ANAMENUForm.baglanti. That connection is
 * opened only when its state is Closed and is left open afterwards. SIRANO keys REZHAREKET and
 * REZHAREKETDETAYID keys the detail row. Several handlers then reload the grid through datagetir
 * or kodtxt_Leave and put focus back on the row handle they saved. One handler moves a row to
 * another SUBE and adjusts STOKDUR counters, and another copies a reference file named after the
 * row's EVRAKNO.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace FENSAZO
{
    public partial class rezervasyon_satis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs after any cell edit, but writes only when the focused column is named ACIKLAMA. It
        /// then saves the focused row's ACIKLAMA to REZHAREKET by SIRANO. It checks the focused
        /// column rather than e.Column, and it does not update REZHAREKETDETAY. Any exception, such
        /// as a null cell hitting ToString, is swallowed with no message.
        /// </summary>
        private void grid__CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
            try
            {
                if (grid_.FocusedColumn.Name == "ACIKLAMA")
                {
                    SqlCommand selectCommand4 = new SqlCommand("UPDATE REZHAREKET SET ACIKLAMA =@ACIKLAMA Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                    selectCommand4.Parameters.AddWithValue("@ACIKLAMA", grid_.GetFocusedRowCellValue("ACIKLAMA").ToString());
                    selectCommand4.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                    selectCommand4.ExecuteNonQuery();
                }
            }
            catch { }


        }
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // inputmesaj is a class field. It is cleared here so that an earlier prompt's value
            // cannot carry into this run.
            inputmesaj = "";
            try
            {
                if (grd.RowCount > 0)
                {
                    // The prompt is prefilled with the focused row's current ACIKLAMA. InputBox
                    // returns an empty string on Cancel, so the Trim check treats Cancel the same
                    // as a blank entry and writes nothing.
                    inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("AÇIKLAMA:", "AÇIKLAMA GİRİŞ İŞLEMİ", grid_.GetFocusedRowCellValue("ACIKLAMA").ToString(), 50, 50);
                    if (inputmesaj.Trim() != "")
                    {
                        if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                        // The typed text goes to every selected row, not just the focused one.
                        // Each row gets two updates: REZHAREKET by its SIRANO and REZHAREKETDETAY
                        // by its REZHAREKETDETAYID.
                        int[] secili_satirlar = grd.GetSelectedRows();
                        if (grd.SelectedRowsCount > 0)
                            foreach (int satır_no in secili_satirlar)
                            {
                                SqlCommand selectCommand4 = new SqlCommand("UPDATE  REZHAREKET SET ACIKLAMA =@ACIKLAMA Where SIRANO=@SIRANO", ANAMENUForm.baglanti);
                                selectCommand4.Parameters.AddWithValue("@ACIKLAMA", inputmesaj);
                                selectCommand4.Parameters.AddWithValue("@SIRANO", grid_.GetRowCellValue(satır_no, grid_.Columns["SIRANO"]).ToString());
                                selectCommand4.ExecuteNonQuery();
                                selectCommand4 = new SqlCommand("UPDATE  REZHAREKETDETAY SET ACIKLAMA =@ACIKLAMA Where ID=@ID", ANAMENUForm.baglanti);
                                selectCommand4.Parameters.AddWithValue("@ACIKLAMA", inputmesaj);
                                selectCommand4.Parameters.AddWithValue("@ID", grid_.GetRowCellValue(satır_no, grid_.Columns["REZHAREKETDETAYID"]).ToString());
                                selectCommand4.ExecuteNonQuery();
                            }
                        // kodtxt_Leave reloads the grid. Saving FocusedRowHandle before the reload
                        // and restoring it afterwards keeps the cursor on the same row position.
                        satir = grd.FocusedRowHandle;
                        kodtxt_Leave(sender, e);
                        grd.FocusedRowHandle = satir;
                    }
                }
            }
            catch { MessageBox.Show("işlem gerçekleşmedi, tekrar deneyiniz"); }
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The handle is captured before the dialog, so focus is restored whether or not the
            // user confirms.
            int handlem = grd.FocusedRowHandle;
            // Only Yes proceeds. No and Cancel skip straight to restoring focus.
            if (MessageBox.Show("Seçili satır kırmızı etiketli ürün olarak işaretlenecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand selectCommand4 = new SqlCommand("UPDATE REZHAREKET SET KIRMIZI='Y' Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                selectCommand4.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                selectCommand4.ExecuteNonQuery();
                selectCommand4 = new SqlCommand("UPDATE REZHAREKETDETAY SET KIRMIZI='Y' Where ID = @ID", ANAMENUForm.baglanti);
                selectCommand4.Parameters.AddWithValue("@ID", grid_.GetFocusedRowCellValue("REZHAREKETDETAYID").ToString());
                selectCommand4.ExecuteNonQuery();
                // The reload makes the new KIRMIZI value visible in the grid before the success
                // message appears.
                datagetir();
                MessageBox.Show("işlem başarıyla gerçekleşti");
            }
            grd.FocusedRowHandle = handlem;
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Acts on the focused row only, even when several rows are selected.
            if (grid_.RowCount > 0)
            {
                string inputmesaj = Microsoft.VisualBasic.Interaction.InputBox("STOK ŞUBESİ DEĞİŞTİRME:", "LÜTFEN YENİ STOK ŞUBESİNİ GİRİNİZ", "", 50, 50);
                if (inputmesaj.Trim() != "")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                    // The typed code must exist in SUBE before anything is written. A count of
                    // zero shows the not-found message and changes nothing.
                    SqlCommand selectCommand41 = new SqlCommand("Select Count(*) From SUBE Where KOD =@KOD", ANAMENUForm.baglanti);
                    selectCommand41.Parameters.AddWithValue("@KOD", inputmesaj);
                    int RecordCount = (int)selectCommand41.ExecuteScalar();
                    if (RecordCount > 0)
                    {
                        SqlCommand       selectCommand4 = new SqlCommand("UPDATE REZHAREKET SET SUBE =@SUBE Where SIRANO = @SIRANO ", ANAMENUForm.baglanti);
                        selectCommand4.Parameters.AddWithValue("@SUBE", inputmesaj);
                        selectCommand4.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                        selectCommand4.ExecuteNonQuery();
                        selectCommand4 = new SqlCommand("UPDATE REZHAREKETDETAY SET SUBE =@SUBE Where ID = @ID ", ANAMENUForm.baglanti);
                        selectCommand4.Parameters.AddWithValue("@SUBE", inputmesaj);
                        selectCommand4.Parameters.AddWithValue("@ID", grid_.GetFocusedRowCellValue("REZHAREKETDETAYID").ToString());
                        selectCommand4.ExecuteNonQuery();

                        // The grid has not been reloaded since the updates above, so its SUBE cell
                        // still holds the row's previous branch. As a result, this lookup and the
                        // AGIREN increment or insert below apply to the old branch, keyed by the
                        // MADEN product code.
                        selectCommand4 = new SqlCommand("Select COUNT(*) from  STOKDUR  Where URUNKOD = @URUNKOD and SUBE =@SUBE", ANAMENUForm.baglanti);
                        selectCommand4.Parameters.AddWithValue("@URUNKOD", grid_.GetFocusedRowCellValue("MADEN").ToString());
                        selectCommand4.Parameters.AddWithValue("@SUBE", grid_.GetFocusedRowCellValue("SUBE").ToString());
                        int current_count = (int)selectCommand4.ExecuteScalar();
                        if (current_count > 0)
                        {
                            selectCommand4 = new SqlCommand("UPDATE STOKDUR SET AGIREN = AGIREN+1 Where URUNKOD = @URUNKOD and SUBE =@SUBE", ANAMENUForm.baglanti);
                            selectCommand4.Parameters.AddWithValue("@URUNKOD", grid_.GetFocusedRowCellValue("MADEN").ToString());
                            selectCommand4.Parameters.AddWithValue("@SUBE", grid_.GetFocusedRowCellValue("SUBE").ToString());
                            selectCommand4.ExecuteNonQuery();
                        }
                        else
                        {
                            // The same command object is reused, so its old parameters are cleared
                            // before rebinding. A new row starts with AGIREN '1' and the other
                            // counters '0'. TARIH is stored as an eight-digit yyyyMMdd string.
                            selectCommand4.CommandText = "INSERT INTO STOKDUR(URUNKOD,PARTI,TUR,URUNAILE,URUNTUR,URUNCINS,SUBE,BOLUM,BANKO,GGIREN,GCIKAN,AGIREN,ACIKAN,TARIH)values (@URUNKOD,@PARTI,'UM',@URUNAILE,@URUNTUR,@URUNCINS,@SUBE,'','','0','0','1','0',@TARIH)";
                            selectCommand4.Parameters.Clear();
                            selectCommand4.Parameters.AddWithValue("@URUNKOD", grid_.GetFocusedRowCellValue("MADEN").ToString());
                            selectCommand4.Parameters.AddWithValue("@PARTI", grid_.GetFocusedRowCellValue("PARTI").ToString());
                            selectCommand4.Parameters.AddWithValue("@URUNAILE", grid_.GetFocusedRowCellValue("AILE").ToString());
                            selectCommand4.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("URUNTUR").ToString());
                            selectCommand4.Parameters.AddWithValue("@URUNCINS", grid_.GetFocusedRowCellValue("CINS").ToString());
                            selectCommand4.Parameters.AddWithValue("@SUBE", grid_.GetFocusedRowCellValue("SUBE").ToString());
                            selectCommand4.Parameters.AddWithValue("@TARIH", DateTime.Now.Date.ToString("yyyyMMdd"));
                            selectCommand4.ExecuteNonQuery();
                        }
                        // ACIKAN is incremented for the product under the newly entered branch.
                        // There is no existence check first, so if STOKDUR has no row for that
                        // product and branch, this UPDATE affects zero rows.
                        selectCommand4 = new SqlCommand("UPDATE STOKDUR SET ACIKAN = ACIKAN+1 Where URUNKOD = @URUNKOD and SUBE =@SUBE", ANAMENUForm.baglanti);
                        selectCommand4.Parameters.AddWithValue("@URUNKOD", grid_.GetFocusedRowCellValue("MADEN").ToString());
                        selectCommand4.Parameters.AddWithValue("@SUBE", inputmesaj);
                        selectCommand4.ExecuteNonQuery();


                        MessageBox.Show("işlem başarıyla gerçekleşti");
                    }
                    else
                        MessageBox.Show("Şube Bulunamadı konrol ediniz, işlem gerçekeşmedi");
                }
            }

        }

        /// <summary>
        /// Same flow as barButtonItem8, including the same prompt text, but it sets KIRMIZI to 'N'
        /// in both tables.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handlem = grd.FocusedRowHandle;
            if (MessageBox.Show("Seçili satır kırmızı etiketli ürün olarak işaretlenecektir, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed) ANAMENUForm.baglanti.Open();
                SqlCommand selectCommand4 = new SqlCommand("UPDATE REZHAREKET SET KIRMIZI='N' Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                selectCommand4.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                selectCommand4.ExecuteNonQuery();
                selectCommand4 = new SqlCommand("UPDATE REZHAREKETDETAY SET KIRMIZI='N' Where ID = @ID", ANAMENUForm.baglanti);
                selectCommand4.Parameters.AddWithValue("@ID", grid_.GetFocusedRowCellValue("REZHAREKETDETAYID").ToString());
                selectCommand4.ExecuteNonQuery();
                datagetir();
                MessageBox.Show("işlem başarıyla gerçekleşti");
            }
            grd.FocusedRowHandle = handlem;
        }

        /// <summary>
        /// Copies a user-chosen file into resimpath\REFERANS, named after the focused row's EVRAKNO
        /// plus the original extension. For example, picking scan.pdf for EVRAKNO 123 produces
        /// REFERANS\123.pdf. Any failure, such as a missing folder or a null EVRAKNO, is swallowed
        /// silently.
        /// </summary>
        private void reffotobtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog Dosyaac = new System.Windows.Forms.OpenFileDialog();
                Dosyaac.Title = "fensazo resim seçme işlemi (seçilen resim aynı zamanda kayıt'da edilmiş olur)"; Dosyaac.Filter = "(*.*)|*.*";
                if (Dosyaac.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string aranan_dosya = Dosyaac.FileName;
                    string dosyaTuru = Path.GetExtension(aranan_dosya);
                    // Refuses to overwrite an existing file, but only checks the same extension. A
                    // file for the same EVRAKNO with a different extension is not detected.
                    if (File.Exists(ANAMENUForm.resimpath + "\\REFERANS\\" + grid_.GetFocusedRowCellValue("EVRAKNO").ToString() + dosyaTuru)) { MessageBox.Show("bu isimde bir dosya zaten atanmış, kontrol ediniz...!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                    File.Copy(aranan_dosya, ANAMENUForm.resimpath + "\\REFERANS\\" + grid_.GetFocusedRowCellValue("EVRAKNO").ToString() + dosyaTuru);
                    // The extension comparison is case-sensitive. A file ending in .JPG therefore
                    // takes the else branch and shows its file name instead of a preview.
                    if (dosyaTuru == ".jpg" || dosyaTuru == ".bmp" || dosyaTuru == ".gif")
                    {
                        // Image.FromFile keeps the copied file locked for as long as the image
                        // stays loaded in the picture box.
                        referansresim.Image = Image.FromFile(ANAMENUForm.resimpath + "\\REFERANS\\" + grid_.GetFocusedRowCellValue("EVRAKNO").ToString() + dosyaTuru);
                        this.referansdosyasi.Text = "";
                    }
                    else
                    {
                        referansresim.Image = null;
                        // For non-image files, the preview is cleared and the stored file name is
                        // shown instead.
                        referansdosyasi.Text = grid_.GetFocusedRowCellValue("EVRAKNO").ToString() + dosyaTuru;
                    }
                }
            }
            catch { }
        }
    }
}
