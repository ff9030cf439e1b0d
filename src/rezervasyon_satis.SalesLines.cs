/*
 * Loads the lines and payments of one reservation, whose code is in kodtxt, from REZHAREKET and
 * REZTAHSILAT into satis_grid and odeme_grid. Around that data it opens the center_satis_foyu
 * dialog, takes a line's amounts back out of STOKDUR and REZ_KOMISYON, deletes payments and return
 * lines, spreads a bus amount over the lines, converts an amount with KURLAR rates, and turns
 * MUSTERI short names typed into combo boxes into their CARIKODU. Every query runs on the one
 * shared connection ANAMENUForm.baglanti, which most methods close and reopen first because
 * opening an already open SqlConnection throws. Handlers take keys and amounts from the focused
 * row of grid_, and writes that change lines are followed by a datagetir reload. Order matters
 * where one result feeds another, as after the dialog, where the grid total must be reloaded
 * before otobus_ortolama divides by it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.IO;

namespace FENSAZO
{
    public partial class rezervasyon_satis : Form
    {
        /// <summary>
        /// Refills satis_grid with every REZHAREKET row whose KOD equals kodtxt.Text, in SIRANO
        /// order, then moves the focus in grd to the last row. Callers rely on this focus move,
        /// which is why barButtonItem6_ItemClick saves and restores the handle around it.
        /// </summary>
        private void datagetir()
        {
            // Close before Open puts the shared connection in a known open state, whether or not
            // an earlier method left it open.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable Mastertable = new DataTable();
            SqlCommand MasterCommand = new SqlCommand();
            MasterCommand.Connection = ANAMENUForm.baglanti;
            MasterCommand.CommandType = CommandType.Text;
            // The CASE column comes first and holds the text EVET only when the stored HEDIYE is
            // 'Y'; any other value, NULL included, becomes HAYIR. The raw HEDIYE column from *
            // follows it in the same result.
            MasterCommand.CommandText = "Select  HEDIYE = CASE HEDIYE WHEN 'Y' Then  'EVET' else 'HAYIR'  end,* from REZHAREKET Where KOD =@KOD  ORDER BY SIRANO";
            MasterCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
            SqlDataAdapter MasterAdp = new SqlDataAdapter(MasterCommand);
            MasterAdp.Fill(Mastertable);
            satis_grid.DataSource = Mastertable;
            ANAMENUForm.baglanti.Close();


            if (grd.RowCount > 0)
            {
                if (grd.RowCount > 0)
                {
                    try
                    {
                        // With five rows the handles run from 0 to 4, so the last row gets handle
                        // 4; an out-of-range handle is caught and ignored, leaving the focus
                        // unchanged.
                        grd.FocusedRowHandle = grd.RowCount - 1;
                    }
                    catch (IndexOutOfRangeException)
                    {

                    }
                    catch (ArgumentOutOfRangeException)
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Takes the focused line's ADET and GRAM back out of ACIKAN and GCIKAN of the STOKDUR row
        /// keyed by the line's MADEN, PARTI and SUBE. When no such row exists nothing is written.
        /// </summary>
        private void stokguncelle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand MasterCommand = new SqlCommand();
            MasterCommand.CommandType = CommandType.Text;
            MasterCommand.Connection = ANAMENUForm.baglanti;
            MasterCommand.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @URUNKOD and PARTI=@PARTI and SUBE=@SUBE";
            MasterCommand.Parameters.AddWithValue("@URUNKOD", grid_.GetFocusedRowCellValue("MADEN").ToString());
            MasterCommand.Parameters.AddWithValue("@PARTI", grid_.GetFocusedRowCellValue("PARTI").ToString());
            MasterCommand.Parameters.AddWithValue("@SUBE", grid_.GetFocusedRowCellValue("SUBE").ToString());

            // Count(*) comes back from SQL Server as an int, so the direct cast holds.
            int say = (int)MasterCommand.ExecuteScalar();
            if (say > 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                // The same command is reused, so @URUNKOD, @PARTI and @SUBE added above still
                // apply and only @ADET and @GRAM are added here. For example ADET 2 against an
                // ACIKAN of 10 leaves 8.
                MasterCommand.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN -@ADET, GCIKAN = GCIKAN -@GRAM Where URUNKOD=@URUNKOD and PARTI =@PARTI and SUBE = @SUBE";
                MasterCommand.Parameters.AddWithValue("@ADET", grid_.GetFocusedRowCellValue("ADET"));
                MasterCommand.Parameters.AddWithValue("@GRAM", grid_.GetFocusedRowCellValue("GRAM"));
                MasterCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// For each of eight commission columns on the focused line, a positive value is subtracted
        /// from the same column of the REZ_KOMISYON rows with REZKOD equal to kodtxt.Text and
        /// URUNTUR equal to the line's AILE. The method does not open ANAMENUForm.baglanti itself,
        /// so the caller must leave it open; it is closed at the end.
        /// </summary>
        private void komisyon_acente_sil()
        {
            // Each amount is parsed through its text, so a cell whose text is not a number throws
            // and the rest of the subtraction is skipped. A zero or negative amount writes nothing
            // for that column.
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("ANAACENTETUTAR")).ToString()) > 0)
            {


                // If the line's ANAACENTETUTAR is 12.50 and the stored total is 40, the total
                // becomes 27.50; if no row matches REZKOD and URUNTUR, nothing changes.
                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET ANAACENTETUTAR=ANAACENTETUTAR-@TUTAR  Where REZKOD=@REZKOD and  URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("ANAACENTETUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            // The same subtraction is repeated for ALTACENTETUTAR, ALTACENTE2TUTAR, REHBERTUTAR,
            // CANAKTUTAR, GRUPLIDERITUTAR, KAPTANTUTAR and DIGERTUTAR, each on its own column
            // only.
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("ALTACENTETUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET ALTACENTETUTAR=ALTACENTETUTAR-@TUTAR  Where REZKOD=@REZKOD and   URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("ALTACENTETUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }

            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("ALTACENTE2TUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET ALTACENTE2TUTAR=ALTACENTE2TUTAR-@TUTAR  Where REZKOD=@REZKOD and URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("ALTACENTE2TUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("REHBERTUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET REHBERTUTAR= REHBERTUTAR-@TUTAR  Where REZKOD=@REZKOD and  URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("REHBERTUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("CANAKTUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET CANAKTUTAR= CANAKTUTAR-@TUTAR  Where REZKOD=@REZKOD and URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("CANAKTUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("GRUPLIDERITUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET GRUPLIDERITUTAR=+ GRUPLIDERITUTAR-@TUTAR  Where REZKOD=@REZKOD and URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("GRUPLIDERITUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("KAPTANTUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET KAPTANTUTAR=KAPTANTUTAR-@TUTAR  Where REZKOD=@REZKOD and  URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("KAPTANTUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            if (Convert.ToDouble((grid_.GetFocusedRowCellValue("DIGERTUTAR")).ToString()) > 0)
            {


                SqlCommand MasterCommand = new SqlCommand("UPDATE REZ_KOMISYON  SET DIGERTUTAR=DIGERTUTAR-@TUTAR  Where REZKOD=@REZKOD and  URUNTUR=@URUNTUR ", ANAMENUForm.baglanti);
                MasterCommand.Parameters.AddWithValue("@TUTAR", string.Format("{0:F2}", grid_.GetFocusedRowCellValue("DIGERTUTAR").ToString()));
                MasterCommand.Parameters.AddWithValue("@REZKOD", kodtxt.Text);
                MasterCommand.Parameters.AddWithValue("@URUNTUR", grid_.GetFocusedRowCellValue("AILE").ToString());
                MasterCommand.ExecuteNonQuery();
            }
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Does nothing unless kodtxt has text and grid_ has at least one row. It then copies the
        /// header fields into static members of center_satis_foyu, so the dialog reads them from
        /// the class rather than from this form, and shows it modally.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (kodtxt.Text.Trim() != "")
            {
                if (grid_.RowCount > 0)
                {
                    center_satis_foyu.rezkod = kodtxt.Text;
                    center_satis_foyu.satissube = subetxt.Text;
                  
                   

                    // Takes the year from characters 7 to 10, the month from 4 and 5 and the day
                    // from 1 and 2, so text laid out as day, month, year becomes a year-month-day
                    // string. Text shorter than ten characters makes Substring throw.
                    center_satis_foyu.reztarih = tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2);
                    center_satis_foyu.acentecarikodu = acentecarikodutxt.Text;
                    center_satis_foyu.altacentecarikodu = altacentecarikodutxt.Text;
                    center_satis_foyu.altacente2carikodu = altacente2carikodutxt.Text;
                    center_satis_foyu.rehbercarikodu = rehbercarikodutxt.Text;
                    center_satis_foyu.acente = acentetxt.Text.ToString();
                    center_satis_foyu.altacente = altacentetxt.Text.ToString();
                    center_satis_foyu.altacente2 = altacente2txt.Text.ToString();
                    center_satis_foyu.rehber = rehbertxt.Text.ToString();

                    center_satis_foyu.gruplideri = gruplideritxt.Text.ToString();
                    center_satis_foyu.gruplidericarikodu = gruplidericarikodutxt.Text;
                    center_satis_foyu m = new center_satis_foyu();
                    
                    m.Tag = "0";
                    // When this form's Tag is "0" the dialog gets the focused line's EVRAKNO; any
                    // other string in Tag is passed on as the document number itself.
                    if(((string)Tag == "0"))
                    {
                        m.evraknotxt.Text = (grid_.GetFocusedRowCellValue("EVRAKNO")).ToString();
                    }
                    else
                    {
                        m.evraknotxt.Text = (string)Tag;
                    }
                    m.ShowDialog();

                    // Tag is reset so later opens use the focused line. After the dialog, the bus
                    // share is recomputed from the reloaded grid total, then the lines, payments
                    // and commissions are reloaded.
                    Tag = "0";
                    datagetir();
                    otobus_ortolama();
                    datagetir();
                    odeme_getir();
                    komisyon_yukle();
                    new_acente_komisyon();
                }
            }
        }
        /// <summary>
        /// Sets orijinaldoviztutar to tutar converted by the newest KURLAR row dated on or before
        /// the reservation date. It runs only when doviztxt has text, and any exception is
        /// swallowed, leaving orijinaldoviztutar as it was.
        /// </summary>
        private void orj_ex_hesapla()
        {
            try
            {
                if (doviztxt.Text != "")
                {
                    Double newkur = 0;
                    Double orjkur = 0;

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    String newkod = (grid_.GetFocusedRowCellValue("ORIJINALDOVIZ")).ToString();
                    String orijidkod = (grid_.GetFocusedRowCellValue("DOVIZ")).ToString();
                    string ilkon = "DS_";

                    // ANAMENUForm.kurtipi picks a column prefix: "0" gives DA_, "2" gives EA_, "3"
                    // gives ES_, and "1" or any other value gives DS_.
                    if (ANAMENUForm.kurtipi == "0")
                    {
                        ilkon = "DA_";
                    }
                    else if (ANAMENUForm.kurtipi == "1")
                    {
                        ilkon = "DS_";
                    }
                    else if (ANAMENUForm.kurtipi == "2")
                    {
                        ilkon = "EA_";
                    }
                    else if (ANAMENUForm.kurtipi=="3")
                    {
                        ilkon = "ES_";
                    }
                    else
                    {
                        ilkon = "DS_";
                    }
                    // A HAS code maps to the ONS_GOLD column without a prefix; any other code gets
                    // the prefix, so a DOVIZ of USD with kurtipi "0" reads column DA_USD.
                    if (orijidkod == "HAS")
                    {
                        orijidkod = "ONS_GOLD";
                    }
                    else
                    {
                        orijidkod = ilkon + orijidkod;
                    }

                    if (newkod == "HAS")
                    {
                        newkod = "ONS_GOLD";
                    }
                    else
                    {
                        newkod = ilkon + newkod;
                    }


                    // Both column names are joined into the SQL text, so each code must name a
                    // real KURLAR column or the query fails into the catch below. The first column
                    // comes from the line's DOVIZ and the second from its ORIJINALDOVIZ.
                    SqlCommand cmd10 = new SqlCommand("Select TOP 1 " + orijidkod + "," + newkod + " From KURLAR   Where TARIH<=@TARIH  order by TARIH desc ", ANAMENUForm.baglanti);
                    cmd10.Parameters.AddWithValue("@TARIH", tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2));

                    SqlDataReader dr1 = cmd10.ExecuteReader();
                    if (dr1.Read())
                    {
                        // HAS rates are divided by 31.1 and multiplied by ANAMENUForm.USD, so a
                        // stored 3110 with USD at 30 gives 100 × 30 = 3000. Note that the first
                        // column's HAS test looks at doviztxt.Text, while the second's looks at
                        // the line's ORIJINALDOVIZ.
                        if (doviztxt.Text == "HAS")
                        {
                            newkur = Convert.ToDouble(dr1[0].ToString()) / 31.1 * ANAMENUForm.USD;
                        }
                        else
                        {
                            newkur = Convert.ToDouble(dr1[0].ToString());
                        }
                        if ((grid_.GetFocusedRowCellValue("ORIJINALDOVIZ")).ToString() == "HAS")
                        {
                            orjkur = Convert.ToDouble(dr1[1].ToString()) / 31.1 * ANAMENUForm.USD;

                        }
                        else
                        {
                            orjkur = Convert.ToDouble(dr1[1].ToString());
                        }
                    }

                    // With tutar 100, newkur 30 and orjkur 32 the result is 100 × 30 / 32 = 93.75.
                    // If no KURLAR row is found both rates stay 0, and the double division yields
                    // NaN instead of throwing.
                    orijinaldoviztutar = Convert.ToDouble(tutar) * newkur / orjkur;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Refills odeme_grid with the REZTAHSILAT rows for kodtxt.Text, sorted by TUR and then
        /// TARIH. The leading VKK column holds VKK when the stored value is 'Y' and NULL otherwise,
        /// since the CASE has no ELSE.
        /// </summary>
        private void odeme_getir()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable Mastertable = new DataTable();
            SqlCommand MasterCommand = new SqlCommand();
            MasterCommand.Connection = ANAMENUForm.baglanti;
            MasterCommand.CommandType = CommandType.Text;
            MasterCommand.CommandText = "Select VKK= CASE VKK WHEN 'Y' THEN 'VKK' end,* from REZTAHSILAT Where KOD =@KOD ORDER BY TUR,TARIH";
            MasterCommand.Parameters.AddWithValue("@KOD", kodtxt.Text);
            SqlDataAdapter MasterAdp = new SqlDataAdapter(MasterCommand);
            MasterAdp.Fill(Mastertable);
            odeme_grid.DataSource = Mastertable;
        }

        /// <summary>
        /// Shows two pictures for the newly focused line: the model image named by MADEN and the
        /// reference image named by EVRAKNO, both looked up under ANAMENUForm.resimpath. Each block
        /// has its own catch, so a failure in one does not stop the other.
        /// </summary>
        private void grid__FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            try
            {
                if (grid_.GetFocusedRowCellValue("MADEN").ToString() != "")
                {
                    // A MADEN of, say, A12 looks for the file MODEL\A12.jpg under the picture
                    // folder; when the file is missing the picture is cleared rather than keeping
                    // the previous line's image.
                    String path = ANAMENUForm.resimpath + "\\MODEL\\" + grid_.GetFocusedRowCellValue("MADEN").ToString() + ".jpg";
                    if (System.IO.File.Exists(path))
                    {
                        resim.Image = System.Drawing.Image.FromFile(path);
                    }
                    else
                    {
                        resim.Image = null;
                        resim.Invalidate();
                    }
                }

            }
            catch
            {

            }

            try
            {
                // The reference image is tried only when the line has a MADEN value, even though
                // its file name comes from EVRAKNO.
                if (grid_.GetFocusedRowCellValue("MADEN").ToString() != "")
                {
                    String path = ANAMENUForm.resimpath + "\\REFERANS\\" + grid_.GetFocusedRowCellValue("EVRAKNO").ToString() + ".jpg";
                    if (System.IO.File.Exists(path))
                    {
                        referansresim.Image = System.Drawing.Image.FromFile(path);
                    }
                    else
                    {
                        referansresim.Image = null;
                        referansresim.Invalidate();
                    }
                }

            }
            catch
            {

            }

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            yeni_Click(sender, e);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            simpleButton1_Click(sender, e);
        }

        /// <summary>
        /// Paints a row green-yellow when its SIPARIS column shows the text Y.
        /// </summary>
        private void grid__RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are not data rows, so they are left with their default look.
            if (e.RowHandle < 0) return;
            string to = "";
            
            try
            {
                to = View.GetRowCellDisplayText(e.RowHandle, View.Columns["SIPARIS"]);
            }
            catch
            {
               // If reading SIPARIS throws, the fallback value is not "Y", so the row keeps its
               // normal colour.
               to = "HAYIR";
            }
            if (to == "Y")
            {
                e.Appearance.BackColor = Color.GreenYellow;

            }
        }

        private void kisaunvantxt_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A non-blank kod set before the form is shown is put into kodtxt and loaded through
        /// kodtxt_Leave, then cleared so a later Shown does not load it again.
        /// </summary>
        private void rezervasyon_satis_Shown(object sender, EventArgs e)
        {
            if (kod.Trim() != "")
            {
                kodtxt.Text = kod;
                kodtxt_Leave(sender, e);
            }
            kod = "";
            // A Tag that does not compare equal to the "0" literal opens the sale dialog at once,
            // and simpleButton1_Click passes that Tag on as the document number.
            if (Tag != "0")
            {
                simpleButton1_Click(sender, e);
            }
        }

        /// <summary>
        /// Splits the bus amount in otobustutartxt over the reservation's lines in proportion to
        /// their ORIJINALTUTAR and writes each share into REZHAREKET.OTOBUS. It reads the grid's
        /// summary total, so the grid must have been reloaded first; any error is swallowed and
        /// nothing is written.
        /// </summary>
        private void otobus_ortolama()
        {
            try
            {
                if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // With lines of 300 and 100 (total 400) and a bus amount of 80, the ratio is 5 and
                // the lines get 60 and 20, which add up to 80. A zero bus amount makes the ratio
                // infinite.
                Double datxt = Convert.ToDouble(grid_.Columns["ORIJINALTUTAR"].SummaryItem.SummaryValue) / Convert.ToDouble(otobustutartxt.EditValue);
                SqlCommand kmt = new SqlCommand("UPDATE REZHAREKET SET OTOBUS= ORIJINALTUTAR/@ORAN  Where KOD =@KOD", ANAMENUForm.baglanti);
                kmt.Parameters.AddWithValue("@ORAN", datxt);
                kmt.Parameters.AddWithValue("@KOD", kodtxt.Text);
                kmt.ExecuteNonQuery();
            }
            catch
            {

            }
        }

        /// <summary>
        /// After the user answers Yes, deletes the focused payment and the BANKAHAR and KASAHAR
        /// rows linked to it through REZTAHSILATID, then refills odeme_grid. No or Cancel does
        /// nothing.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili tahilat satır'ı silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = ANAMENUForm.baglanti;

                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();

                    // The one @SIRANO parameter serves all three statements, since only
                    // CommandText changes between them.
                    cmd.Parameters.AddWithValue("@SIRANO", odemegrid.GetFocusedRowCellValue("SIRANO").ToString());

                    // The linked rows go first and the payment row last. The three deletes run
                    // without a transaction, so an error partway keeps the deletes already done,
                    // and the catch shows no message.
                    cmd.CommandText = "Delete From BANKAHAR Where REZTAHSILATID = @SIRANO";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "Delete From KASAHAR Where REZTAHSILATID = @SIRANO";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "Delete From REZTAHSILAT Where SIRANO = @SIRANO";
                    cmd.ExecuteNonQuery();

                    ANAMENUForm.baglanti.Close();
                    odeme_getir();
                }
                catch
                {


                }
            }
        }

        /// <summary>
        /// Turns the short name typed in servistxt into its CARIKODU. An unknown name shows a
        /// message and puts the focus back; the early return leaves serviscarikodutxt as it was and
        /// skips the Close below.
        /// </summary>
        private void servistxt_Leave(object sender, EventArgs e)
        {

            if (servistxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    SqlCommand cmd2 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@KISAUNVAN", servistxt.Text.Trim());
                    // The count is checked first so a missing name can be reported; only then is
                    // the full row read.
                    int say = (int)cmd2.ExecuteScalar();
                    if (say == 0)
                    {
                        MessageBox.Show("servisci cari kartı bulunamadı");
                        servistxt.Focus();
                        return;
                    }

                    SqlCommand cmd = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@KISAUNVAN", servistxt.Text);
                    SqlDataReader dr1 = cmd.ExecuteReader();
                    if (dr1.Read())
                    {
                        serviscarikodutxt.Text = dr1["CARIKODU"].ToString();
                    }
                }
                catch
                {
                    serviscarikodutxt.Text = "";
                }

                ANAMENUForm.baglanti.Close();



            }
        }

        /// <summary>
        /// Fills the combo with MUSTERI short names from group SERVIS, sorted, only while it is
        /// empty, so later entries neither query again nor add duplicates.
        /// </summary>
        private void servistxt_Enter(object sender, EventArgs e)
        {
            if (servistxt.Items.Count <= 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable Mastertable = new DataTable();
                SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='SERVIS'   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter MasterAdp = new SqlDataAdapter(cmd);
                MasterAdp.Fill(Mastertable);
                foreach (DataRow row in Mastertable.Rows)
                {
                    servistxt.Items.Add(row[0].ToString());
                }

            }
        }

        /// <summary>
        /// Same lazy fill as servistxt_Enter, for group ACENTA.
        /// </summary>
        private void acentetxt_Enter(object sender, EventArgs e)
        {
            if (acentetxt.Items.Count <= 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable Mastertable = new DataTable();
                SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4 ='ACENTA' order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter MasterAdp = new SqlDataAdapter(cmd);
                MasterAdp.Fill(Mastertable);
                foreach (DataRow row in Mastertable.Rows)
                {
                    acentetxt.Items.Add(row[0].ToString());
                }

            }
      }

        /// <summary>
        /// Turns the agency short name into acentecarikodutxt. An unknown name clears the code
        /// before the message, so a stale code from an earlier name is not kept.
        /// </summary>
        private void acentetxt_Leave(object sender, EventArgs e)
        {
            if (acentetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    SqlCommand cmd2 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@KISAUNVAN", acentetxt.Text.Trim());
                    int say = (int)cmd2.ExecuteScalar();
                    if (say == 0)
                    {
                        acentecarikodutxt.Text = "";
                        MessageBox.Show("cari kart bulunamadı, kontrol ediniz");
                        acentetxt.Focus();
                        return;
                    }

                    SqlCommand cmd = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@KISAUNVAN", acentetxt.Text);
                    SqlDataReader dr1 = cmd.ExecuteReader();
                    if (dr1.Read())
                    {
                        acentecarikodutxt.Text = dr1["CARIKODU"].ToString();
                    }
                    dr1.Close();
                }
                catch
                {
                    acentecarikodutxt.Text = "";
                }

                ANAMENUForm.baglanti.Close();



            }
        }

        /// <summary>
        /// Same lazy fill as servistxt_Enter, for group ALTACENTA.
        /// </summary>
        private void altacentetxt_Enter(object sender, EventArgs e)
        {
          

            if (altacentetxt.Items.Count <= 0)
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                DataTable Mastertable = new DataTable();
                SqlCommand cmd = new SqlCommand("Select KISAUNVAN From MUSTERI Where GRUP4='ALTACENTA'   order by KISAUNVAN", ANAMENUForm.baglanti);
                SqlDataAdapter MasterAdp = new SqlDataAdapter(cmd);
                MasterAdp.Fill(Mastertable);
                foreach (DataRow row in Mastertable.Rows)
                {
                    altacentetxt.Items.Add(row[0].ToString());
                }
        }
        }

        /// <summary>
        /// Resolves the sub-agency short name into altacentecarikodutxt, and clears the code when
        /// the box is empty. For an unknown name the user may choose to create a new card through
        /// simpleButton2_Click; this method does not itself fill the code on that path, and
        /// answering No refocuses the box.
        /// </summary>
        private void altacentetxt_Leave(object sender, EventArgs e)
        {
            if (altacentetxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                try
                {
                    SqlCommand cmd2 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@KISAUNVAN", altacentetxt.Text.Trim());
                    int say = (int)cmd2.ExecuteScalar();
                    if (say == 0)
                    {
                        if (MessageBox.Show("alt acenta cari kartı bulunamadı, yeni alt acenta cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            simpleButton2_Click(sender, e);
                        }
                        else
                        {
                            altacentetxt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                        cmd.Parameters.AddWithValue("@KISAUNVAN", altacentetxt.Text);
                        SqlDataReader dr1 = cmd.ExecuteReader();
                        if (dr1.Read())
                        {
                            altacentecarikodutxt.Text = dr1["CARIKODU"].ToString();
                        }
                        dr1.Close();
                    }
                    
                }
                catch
                {
                    altacentecarikodutxt.Text = "";
                }



            }
            else
            {
                altacentecarikodutxt.Text = "";
            }
        }

        /// <summary>
        /// Lets the user edit the focused line's GONDERI in gonderi_degistir and saves it only when
        /// the dialog returns Yes.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The handle is saved because datagetir moves the focus to the last row; restoring it
            // after the reload focuses the same position again, and it is restored even when
            // nothing was saved.
            int rowhandle = grd.FocusedRowHandle;
            gonderi_degistir m = new gonderi_degistir();
            m.gonderitxt.Text= grid_.GetFocusedRowCellValue("GONDERI").ToString();
            if (m.ShowDialog() == DialogResult.Yes)
            {
                if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }

                // Only the row with the focused SIRANO is changed.
                SqlCommand kmt = new SqlCommand("UPDATE REZHAREKET SET GONDERI=@GONDERI Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                kmt.Parameters.AddWithValue("@GONDERI", m.gonderitxt.Text);
                kmt.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                kmt.ExecuteNonQuery();
                datagetir();
            }

            grd.FocusedRowHandle = rowhandle;
        
    }

        /// <summary>
        /// Works only on lines marked IADE 'Y'. After the first Yes it deletes the CARIHAR rows
        /// tied to the line and then the REZHAREKET line itself; a second Yes adds the line's ADET
        /// back into STOKDUR.ACIKAN for its SUBE, MADEN and PARTI.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (grid_.GetFocusedRowCellValue("IADE").ToString() == "Y")
            {
                if (MessageBox.Show("Seçili iade satır'ı silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        if (ANAMENUForm.baglanti.State == System.Data.ConnectionState.Closed)
                        {
                            ANAMENUForm.baglanti.Open();
                        }

                        SqlCommand kmt = new SqlCommand("Delete From CARIHAR Where REZHAREKETDETAYID = @SIRANO", ANAMENUForm.baglanti);
                        kmt.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                        kmt.ExecuteNonQuery();

                        // The grid is not reloaded until after the stock step, so the focused row
                        // still supplies SIRANO, ADET, SUBE, MADEN and PARTI after the database
                        // row is gone.
                        kmt = new SqlCommand("Delete From REZHAREKET Where SIRANO = @SIRANO", ANAMENUForm.baglanti);
                        kmt.Parameters.AddWithValue("@SIRANO", grid_.GetFocusedRowCellValue("SIRANO").ToString());
                        kmt.ExecuteNonQuery();



                        if (MessageBox.Show("işlem sonunda Stok'tan düşülecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {

                            // Only ACIKAN is changed here; GCIKAN is left as it is. With ADET 3 an
                            // ACIKAN of 10 becomes 13.
                            kmt = new SqlCommand("UPDATE STOKDUR SET ACIKAN = ACIKAN +@ADET Where SUBE=@SUBE and URUNKOD=@URUNKOD and PARTI= @PARTI", ANAMENUForm.baglanti);
                            kmt.Parameters.AddWithValue("@ADET", grid_.GetFocusedRowCellValue("ADET"));
                            kmt.Parameters.AddWithValue("@SUBE", grid_.GetFocusedRowCellValue("SUBE").ToString());
                            kmt.Parameters.AddWithValue("@URUNKOD", grid_.GetFocusedRowCellValue("MADEN").ToString());
                            kmt.Parameters.AddWithValue("@PARTI", grid_.GetFocusedRowCellValue("PARTI").ToString());
                            kmt.ExecuteNonQuery();

                        }
                    }
                    catch
                    {

                    }

                    // The reload runs after any confirmed delete, even if a step above threw, so
                    // the grid shows what the database now holds.
                    datagetir();
                }
            }
            else
            {
                MessageBox.Show("Seçili Satır iade satırı değildir, kontrol ediniz");
            }
        }
    }
}
