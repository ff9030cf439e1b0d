/*
 * Handles the menu, button and key events of a form that shows one customer account's movements in
 * the grid `grd`. It copies cash-box rows into the account ledger and opens a detail form for the
 * focused row based on its HARTIP code. It also deletes or edits ledger rows, turns a barcode
 * entry panel on and off, and builds a statement range from the selected rows. The fixed branch
 * and the grid column layout are kept in FENSAZO.INI. Every database step shares the single
 * connection `ANAMENUForm.baglanti`, which the handlers often close and reopen before use. Most
 * handlers copy the firm name, code and branch into the fields `carifirmaadi`, `carifirmakod` and
 * `sube` before opening another form, and most finish by calling `datagetir` to reload the grid.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using TPS.Tr100;

namespace FENSAZO
{
    public partial class carihareketfoyu : Form
    {
        /// <summary>
        /// Copies the cash movements of the current account code into the account ledger. It reads
        /// the KASAHAR rows for that code from a fixed starting date onward. For each row not yet
        /// copied, it writes a CARIBASLIK header and then a CARIHAR row that carries the header's
        /// EVRAKNO. Rows copied on an earlier run are skipped, so running it again adds only the
        /// new ones.
        /// </summary>
        private void kasaHareketiOlupCariyeYansımanHareketleriAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty account code ends the handler with no message and no change.
            if (this.carifirmakodutxt.Text != "")
            {
                // Any answer but Yes leaves the database untouched.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("DİKKAT.!; Kasa dan cariye aktarma yapılacaktır,ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }

                    DataTable table = new DataTable();
                    DataTable table1 = new DataTable();
                    // All matching cash rows are loaded into memory first. The loop below then
                    // runs its own commands on the same connection, one row at a time.
                    SqlDataAdapter repaly = new SqlDataAdapter("Select * From KASAHAR Where CARIKOD=@carikod and TARIH >='20230101'", ANAMENUForm.baglanti);
                    repaly.SelectCommand.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text.ToString());
                    repaly.Fill(table);
                    foreach (DataRow row in table.Rows)
                    {
                        SqlCommand kontrol = new SqlCommand("Select COUNT(*) from CARIHAR Where KASAID =@kasaid", ANAMENUForm.baglanti);
                        kontrol.Parameters.AddWithValue("@kasaid", row["FISNO"].ToString());
                        int kontrolsonuc = (int)kontrol.ExecuteScalar();
                        if (kontrolsonuc == 0)
                        {
                            string hareketnoo = "";
                            // Maps the cash HARTIP to the ledger code: N becomes NA, C becomes CT
                            // and S becomes ST. Any other value leaves an empty string, and that
                            // empty string is what gets written to HARTIP.
                            if (row["HARTIP"].ToString() == "N")
                            {
                                hareketnoo = "NA";
                            }
                            else if (row["HARTIP"].ToString() == "C")
                            {
                                hareketnoo = "CT";
                            }
                            else if (row["HARTIP"].ToString() == "S")
                            {
                                hareketnoo = "ST";
                            }

                            string borcalaca = "";
                            // The comparison is exact and case-sensitive, including the dotted İ.
                            // "TAHSİL" gives the header type O, and every other TIP value gives T.
                            if (row["TIP"].ToString() == "TAHSİL")
                            {
                                borcalaca = "O";
                            }
                            else
                            {
                                borcalaca = "T";
                            }

                            string evrakno = "";

                            // The connection is reset before each header insert, so every copied
                            // row starts its writes on a freshly opened connection.
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            // OUTPUT INSERTED.EVRAKNO returns the number the database gave the new
                            // header as a one-row result, which the reader below picks up. The
                            // time is the local short time, embedded as text.
                            SqlCommand cmd = new SqlCommand("INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE) OUTPUT INSERTED.EVRAKNO values ( '',@kod,@kisaunvan,@tarih,'" + System.DateTime.Now.ToShortTimeString() + "','" + borcalaca + "',@sube)", ANAMENUForm.baglanti);
                            cmd.Parameters.AddWithValue("@kod", this.carifirmakodutxt.Text.ToString());
                            cmd.Parameters.AddWithValue("@kisaunvan", this.carifirmaaditxt.Text.ToString());
                            // Rebuilds the date from fixed character positions, taking characters
                            // 6–9, then 3–4, then 0–1. For example, "05.03.2023" becomes
                            // "20230305". A text shorter than 10 characters makes Substring throw.
                            cmd.Parameters.AddWithValue("@tarih", row["TARIH"].ToString().Substring(6, 4) + row["TARIH"].ToString().Substring(3, 2) + row["TARIH"].ToString().Substring(0, 2));
                            cmd.Parameters.AddWithValue("@sube", this.subetxt.Text.ToString());


                            {
                                // The insert returns the EVRAKNO of the header it has just
                                // written. The ledger row below carries it so the two stay
                                // linked.
                                SqlDataReader read01 = cmd.ExecuteReader();
                                if (read01.Read())
                                {
                                    evrakno = read01["EVRAKNO"].ToString();
                                }
                                read01.Close();
                            }

                            // Every TIP except "TEDİYE" writes the amount to BORCTUTAR with TUR
                            // 'T'. "TEDİYE" takes the branch below, which writes ALACAKTUTAR with
                            // TUR 'O'. Both branches take the amount from the BORC column.
                            if (row["TIP"].ToString() != "TEDİYE")
                            {
                                cmd = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KASAID)values ( @carikod,@cariadi,@sube,'ANA','ANA',@doviz,'" + hareketnoo.ToString() + "',@tarih,'T',@aciklama,'KASADAN YAPILAN İŞLEM',@fiyat,@tutar,'KASA_HAR',@kasa,'N',@evrakno,'','',@refno,@odemetarihi,@firstuser,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','','',@masraf,'0',@kasaid)", ANAMENUForm.baglanti);
                                cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text.ToString());
                                cmd.Parameters.AddWithValue("@cariadi", this.carifirmaaditxt.Text.ToString());
                                cmd.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
                                cmd.Parameters.AddWithValue("@doviz", row["DOVIZ"].ToString());
                                cmd.Parameters.AddWithValue("@tarih", row["TARIH"].ToString().Substring(6, 4) + row["TARIH"].ToString().Substring(3, 2) + row["TARIH"].ToString().Substring(0, 2));
                                // The description joins the cash description, the amount and the
                                // currency with spaces. For example, "RENT", 150 and "USD" give
                                // "RENT 150 USD".
                                cmd.Parameters.AddWithValue("@aciklama", row["ACIKLAMA"].ToString() + " " + row["BORC"].ToString() + " " + row["DOVIZ"].ToString());
                                cmd.Parameters.AddWithValue("@fiyat", Convert.ToDouble(row["BORC"]));
                                cmd.Parameters.AddWithValue("@tutar", Convert.ToDouble(row["BORC"]));
                                // The KASA column is filled from the cash row's DOVIZ value.
                                cmd.Parameters.AddWithValue("@kasa", row["DOVIZ"].ToString());
                                cmd.Parameters.AddWithValue("@evrakno", evrakno);
                                cmd.Parameters.AddWithValue("@refno", row["REFNO"].ToString());
                                // The due date uses the same position-based conversion as TARIH,
                                // so VADETARIH must also be at least 10 characters long.
                                cmd.Parameters.AddWithValue("@odemetarihi", row["VADETARIH"].ToString().Substring(6, 4) + row["VADETARIH"].ToString().Substring(3, 2) + row["VADETARIH"].ToString().Substring(0, 2));
                                cmd.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                                cmd.Parameters.AddWithValue("@masraf", row["MASRAF"].ToString());
                                cmd.Parameters.AddWithValue("@kasaid", row["FISNO"].ToString());
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // Same insert as above, but the amount goes to ALACAKTUTAR and TUR
                                // is 'O'. Keep the two parameter lists in step when changing
                                // either one.
                                cmd = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,BOLUM,BANKO,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,ALACAKTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,KARSICARIKODU,KARSIKISAUNVAN,MASRAF,TAKSIT,KASAID)values ( @carikod,@cariadi,@sube,'ANA','ANA',@doviz,'" + hareketnoo.ToString() + "',@tarih,'O',@aciklama,'KASADAN YAPILAN İŞLEM',@fiyat,@tutar,'KASA_HAR',@kasa,'N',@evrakno,'','',@refno,@odemetarihi,@firstuser,'" + System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','','',@masraf,'0',@kasaid)", ANAMENUForm.baglanti);
                                cmd.Parameters.AddWithValue("@carikod", this.carifirmakodutxt.Text.ToString());
                                cmd.Parameters.AddWithValue("@cariadi", this.carifirmaaditxt.Text.ToString());
                                cmd.Parameters.AddWithValue("@sube", row["SUBE"].ToString());
                                cmd.Parameters.AddWithValue("@doviz", row["DOVIZ"].ToString());
                                cmd.Parameters.AddWithValue("@tarih", row["TARIH"].ToString().Substring(6, 4) + row["TARIH"].ToString().Substring(3, 2) + row["TARIH"].ToString().Substring(0, 2));
                                cmd.Parameters.AddWithValue("@aciklama", row["ACIKLAMA"].ToString() + " " + row["BORC"].ToString() + " " + row["DOVIZ"].ToString());
                                cmd.Parameters.AddWithValue("@fiyat", Convert.ToDouble(row["BORC"]));
                                cmd.Parameters.AddWithValue("@tutar", Convert.ToDouble(row["BORC"]));
                                cmd.Parameters.AddWithValue("@kasa", row["DOVIZ"].ToString());
                                cmd.Parameters.AddWithValue("@evrakno", evrakno);
                                cmd.Parameters.AddWithValue("@refno", row["REFNO"].ToString());
                                cmd.Parameters.AddWithValue("@odemetarihi", row["VADETARIH"].ToString().Substring(6, 4) + row["VADETARIH"].ToString().Substring(3, 2) + row["VADETARIH"].ToString().Substring(0, 2));
                                cmd.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                                cmd.Parameters.AddWithValue("@masraf", row["MASRAF"].ToString());
                                cmd.Parameters.AddWithValue("@kasaid", row["FISNO"].ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                       
                    }
                   
                }
                
            }
        }

        /// <summary>
        /// Checking the box shows the eight barcode-entry controls. It also resets the transaction
        /// type to "VS" on every check and puts the cursor in the barcode box. Unchecking only
        /// hides the controls and leaves their text as it is.
        /// </summary>
        private void barcodechk_CheckedChanged(object sender, EventArgs e)
        {
            if (barcodechk.Checked)
            {
                barkodtxt.Visible = true;
                hartiptxt.Visible = true;
                kasatxt.Visible = true;
                button8.Visible = true;
                doviztxt.Visible = true;
                label4.Visible = true;
                label9.Visible = true;
                label10.Visible = true;
                hartiptxt.Text = "VS";
                barkodtxt.Focus();
            }
            else
            {
                barkodtxt.Visible = false;
                hartiptxt.Visible = false;
                kasatxt.Visible = false;
                button8.Visible = false;
                doviztxt.Visible = false;
                label4.Visible = false;
                label9.Visible = false;
                label10.Visible = false;
            }
        }

        /// <summary>
        /// Looks up the typed cash-box code in KASA and copies its currency into `doviztxt`. If no
        /// row matches, `doviztxt` keeps its previous value. Closing the connection at the end also
        /// closes the reader.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand kasacomut = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
            kasacomut.Parameters.AddWithValue("@kod", kasatxt.Text.ToString());
            SqlDataReader kasadr = kasacomut.ExecuteReader();
            if (kasadr.Read())
            {
                this.doviztxt.Text = kasadr["DOVIZ"].ToString();
            }
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// F2 in the cash-box field acts the same as clicking button8.
        /// </summary>
        private void kasatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
               this.button8_Click(sender,e);
            }
        }

        /// <summary>
        /// Processes a scanned barcode when the barcode box loses focus. The discount value is
        /// saved first and written back at the end, so the field shows its earlier value whatever
        /// the steps in between do to it.
        /// </summary>
        private void barkodtxt_Leave(object sender, EventArgs e)
        {
            decimal indirim;
            indirim = indirimlbl.Value;
            // An empty barcode skips all processing and goes straight to restoring the discount.
            if (barkodtxt.Text != "")
            {
                try
                {
                    // The three checks run in order: type, then cash box, then currency. Each one
                    // focuses the missing field and returns, and that return also skips the
                    // discount restore below.
                    if (hartiptxt.Text == "")
                    {
                        MessageBox.Show("işlem tipi S=satış, yada VS=vadeli satış olarak seçilmelidir.");
                        hartiptxt.Focus();
                        return;
                    }
                    if (kasatxt.Text == "")
                    {
                        MessageBox.Show("kasa seçilmemiş..");
                        kasatxt.Focus();
                        return;
                    }
                    if (doviztxt.Text== "")
                    {
                        MessageBox.Show("döviz seçilmemiş..");
                        doviztxt.Focus();
                        return;
                    }
                    
                    // Runs `barkod`, then the stock update, then the cash update, then the reload.
                    // The cash update runs only when the type is exactly "S", not "VS".
                    this.barkod();
                    stokguncelle();
                    if (hartiptxt.Text == "S")
                    {
                        kasa_guncelle();
                    }
                    this.datagetir();

                }
                catch (Exception ex)
                {
                    // Any failure in these steps is shown with the general error prefix and the
                    // full exception text.
                    MessageBox.Show(ANAMENUForm.hatamesaji + ex);
                }
            }
            try
            {
                // Any exception from setting the value back is ignored.
                indirimlbl.Value = indirim;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the detail form that matches the focused row's HARTIP. The form gets that row's
        /// EVRAKNO in its `evraknotxt` and its REFNO in the form's static `refno`. A missing firm
        /// name, firm code or branch stops with a message, and both firm checks put the cursor in
        /// the name field.
        /// </summary>
        private void satışDetaylarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (carifirmaaditxt.Text.Trim() == "")
            {
                MessageBox.Show("firma seçilmemiş");
                carifirmaaditxt.Focus();
            }
            else if (carifirmakodutxt.Text.Trim() == "")
            {
                MessageBox.Show("firma seçilmemiş");
                carifirmaaditxt.Focus();
            }
            else if (subetxt.Text.Trim() == "")
            {
                MessageBox.Show("şube seçilmemiş");
                subetxt.Focus();
            }
            else
            {
                carifirmaadi = carifirmaaditxt.Text;
                carifirmakod = carifirmakodutxt.Text;
                sube = subetxt.Text;
                // This read sits outside the try block. With no focused row, the exception leaves
                // the handler before any form opens and before the reload.
                string hartiphatirla = grd.GetFocusedRowCellValue("HARTIP").ToString();
                try
                {


                    // S, VS, IA and IE open the `satis` form.
                    if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "S" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "VS" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "IA" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "IE")
                    {
                        satis satis = new satis();
                        satis.evraknotxt.Text = grd.GetFocusedRowCellValue("EVRAKNO").ToString();
                        FENSAZO.satis.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
                        satis.ShowDialog();

                    }
                    else if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "NA" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "ST" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "A" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "CT" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "KT")
                    {
                        // NA, ST, A, CT and KT open `tahsilfisiform`. NA, ST and CT are also the
                        // codes the cash-transfer handler above writes.
                        tahsilfisiform tahsilfisiform = new tahsilfisiform();
                        tahsilfisiform.evraknotxt.Text = grd.GetFocusedRowCellValue("EVRAKNO").ToString();
                        FENSAZO.tahsilfisiform.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
                        tahsilfisiform.ShowDialog();
                    }
                    else if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "NO" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "CO" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "SO" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "KO" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "B")
                    {
                       // NO, CO, SO, KO and B open `tediyefisiform`.
                       tediyefisiform tediyefisiform = new tediyefisiform();
                        tediyefisiform.evraknotxt.Text = grd.GetFocusedRowCellValue("EVRAKNO").ToString();
                        FENSAZO.tediyefisiform.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
                        tediyefisiform.ShowDialog();

                    }
                    else if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "HA" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "ISA")
                    {
                        // HA and ISA open `alis` after refreshing the shared firm and branch
                        // fields.
                        carifirmakod = carifirmakodutxt.Text;
                        carifirmaadi = carifirmaaditxt.Text;
                        sube = subetxt.Text;
                        alis alis = new alis();
                        alis.evraknotxt.Text = grd.GetFocusedRowCellValue("EVRAKNO").ToString();
                        FENSAZO.alis.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
                        alis.ShowDialog();

                    }
                    else if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "EX")
                    {
                        carifirmakod = carifirmakodutxt.Text;
                        carifirmaadi = carifirmaaditxt.Text;
                        sube = subetxt.Text;
                        exchange exchange = new exchange();
                        exchange.evraknotxt.Text = grd.GetFocusedRowCellValue("EVRAKNO").ToString();
                        FENSAZO.alis.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
                        exchange.ShowDialog();
                    }
                    else if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "KS" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "KA")
                    {
                        // KS and KA open `konsinyefisiform`. Any HARTIP not listed in these
                        // branches opens no form.
                        FENSAZO.konsinyefisiform konsinyefisiform = new FENSAZO.konsinyefisiform();
                        konsinyefisiform.evraknotxt.Text = grd.GetFocusedRowCellValue("EVRAKNO").ToString();
                        FENSAZO.konsinyefisiform.refno = grd.GetFocusedRowCellValue("REFNO").ToString();
                        konsinyefisiform.ShowDialog();
                    }
                }
                catch
                {
                }

                // The grid and balance are reloaded after the dialog closes, and also when no form
                // opened or an exception was swallowed.
                this.datagetir();
                bakiye();

            }
        }

        /// <summary>
        /// Deletes the focused ledger row, but only for HARTIP S, VS, N or KS, and only when
        /// permission check (8, 1, 3) leaves `sonuc` not equal to "0".
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            if (grd.GetFocusedRowCellValue("HARTIP").ToString() == "S" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "VS" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "N" || grd.GetFocusedRowCellValue("HARTIP").ToString() == "KS")
            {
                ANAMENUForm.yetkiler(8, 1, 3);
                if (ANAMENUForm.sonuc != "0")
                {


                    if (grd.RowCount > 0)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(ANAMENUForm.silmeonay, "Onay Mesajı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                        {
                            // The stock reversal runs first, while the row still exists in the
                            // database. The grid keeps showing the row until `datagetir` runs, so
                            // the focused cell values stay readable for every step below.
                            sil_stokguncelle();
                            SqlCommand del = new SqlCommand();
                            del.CommandType = CommandType.Text;
                            del.Connection = ANAMENUForm.baglanti;

                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            del.CommandText = "Delete From CARIHAR Where SIRANO = @sirano";
                            del.Parameters.AddWithValue("@sirano", grd.GetFocusedRowCellValue("SIRANO").ToString());
                            // The ledger row is removed by its SIRANO.
                            del.ExecuteNonQuery();

                            // Among the four allowed codes, only "S" starts with S. So only plain
                            // sales also remove the KASAHAR rows that share the row's REFNO.
                            if (grd.GetFocusedRowCellValue("HARTIP").ToString().Substring(0, 1) == "S")
                            {
                                ANAMENUForm.baglanti.Close();
                                ANAMENUForm.baglanti.Open();
                                del.Parameters.Clear();
                                del.CommandText = "Delete From KASAHAR Where REFNO = @refno";
                                del.Parameters.AddWithValue("@refno", grd.GetFocusedRowCellValue("REFNO").ToString());
                                del.ExecuteNonQuery();
                            }

                            this.datagetir();
                        }
                    }

                    // Focus goes back to the grid whether or not anything was deleted.
                    this.hareketgrid.Focus();
                   
                }
            }
        }

        /// <summary>
        /// Runs when the form first appears. If an account code was handed over in `carifirmakod`,
        /// it fills the code box, runs that box's leave handler and focuses the branch. It then
        /// restores the fixed branch and the column layout from the INI file.
        /// </summary>
        private void carihareketfoyuform_Shown(object sender, EventArgs e)
        {
            
            if (carifirmakod != "")
            {
                carifirmakodutxt.Text = carifirmakod;
                carifirmakodutxt_Leave(sender, e);
                subetxt.Focus();
            }

            #region

            try
            {
                // The branch from `ANAMENUForm.musterisube` is overwritten by the INI value just
                // below, so the INI value wins. An empty INI value clears the branch and hides the
                // fixed-branch indicator.
                subetxt.Text = ANAMENUForm.musterisube;

                #region Hareket Grid yapılandırması


                RWIniFiles ini = new RWIniFiles();
                ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";

                subetxt.Text = ini.ReadIni("", "CARI_SUBE");
                if (subetxt.Text == "")
                {
                    sube_sabit.Visible = false;
                }

                // For each grid column, it reads the keys CARIGRD_<field>, CARIGRD_INDEX<field>
                // and CARIGRD_WIDTH<field> in that order. A missing or unparsable value throws in
                // Convert, and the inner catch then skips that column's remaining settings while
                // keeping the ones already applied. For example, if the index fails, the
                // visibility has already been set but the width is never applied.
                foreach (GridColumn tgrdcolumn in ((DevExpress.XtraGrid.Views.Base.ColumnView)this.hareketgrid.Views[0]).Columns)
                {
                    try
                    {

                        this.grd.Columns[tgrdcolumn.FieldName.ToString()].Visible = Convert.ToBoolean(ini.ReadIni("", "CARIGRD_" + tgrdcolumn.FieldName.ToString()));
                        this.grd.Columns[tgrdcolumn.FieldName.ToString()].VisibleIndex = Convert.ToInt32(ini.ReadIni("", "CARIGRD_INDEX" + tgrdcolumn.FieldName.ToString()));
                        this.grd.Columns[tgrdcolumn.FieldName.ToString()].Width = Convert.ToInt32(ini.ReadIni("", "CARIGRD_WIDTH" + tgrdcolumn.FieldName.ToString()));

                    }
                    catch
                    {

                    }
                }

                #endregion


            }
            catch
            {

            }

            #endregion

        }

        /// <summary>
        /// A typed comma is dropped and a period is sent in its place, so typing "1,5" enters
        /// "1.5".
        /// </summary>
        private void barkodtxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                e.Handled = true;
                SendKeys.Send(".");
            }
        }

        /// <summary>
        /// Edits the focused ledger row's two descriptions and its date in the `aciklama_degistir`
        /// dialog. The change is saved only when that dialog's static `atama_onay` is "Y". The
        /// focused row handle is saved first and restored at the end, whether or not anything was
        /// saved.
        /// </summary>
        private void acıklamaDeğişdirToolStripMenuItem_Click(object sender, EventArgs e)
        {

            int xy = grd.FocusedRowHandle;
            aciklama_degistir frm = new aciklama_degistir();
            frm.aciklama1txt.Text = grd.GetFocusedRowCellValue("ACIKLAMA").ToString();
            frm.aciklama2txt.Text = grd.GetFocusedRowCellValue("ACIKLAMA2").ToString();
            frm.tarihtxt.Text = grd.GetFocusedRowCellValue("TARIH").ToString();
            frm.ShowDialog();

            if (aciklama_degistir.atama_onay=="Y")
            {

                SqlCommand up = new SqlCommand();
                up.CommandType = CommandType.Text;
                up.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                up.CommandText = "UPDATE CARIHAR SET ACIKLAMA =@aciklama,ACIKLAMA2 =@aciklama2,TARIH=@tarih  Where SIRANO = @sirano";
                up.Parameters.AddWithValue("@aciklama", frm.aciklama1txt.Text);
                up.Parameters.AddWithValue("@aciklama2", frm.aciklama2txt.Text);
                // The dialog's date text is turned into yyyyMMdd by position. For example,
                // "07.11.2024" becomes "20241107". A text shorter than 10 characters throws.
                up.Parameters.AddWithValue("@tarih", frm.tarihtxt.Text.Substring(6, 4) + frm.tarihtxt.Text.Substring(3, 2) + frm.tarihtxt.Text.Substring(0, 2));
                up.Parameters.AddWithValue("@sirano", grd.GetFocusedRowCellValue("SIRANO").ToString());
                up.ExecuteNonQuery();
                ANAMENUForm.baglanti.Close();
                datagetir();
            }

            grd.FocusedRowHandle = xy;
        }

        /// <summary>
        /// Each time the field gets focus, a new tooltip is created and shown next to the name box
        /// for 1000 ms.
        /// </summary>
        private void carifirmaaditxt_Enter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.Show("işlem yapılacak firma,müşteri seçimi yapılır.. F2 tuşunada basılarak listeleme yapılabilinir.. ayrıca isimden arama yapabilirsiniz..", carifirmaaditxt, 1000);
        }

        private void carifirmakodutxt_Enter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            // This tooltip is anchored to the name box, not to the code box.
            tp.Show("işlem yapılacak firma,müşteri seçimi yapılır.. F2 tuşunada basılarak listeleme yapılabilinir.. ayrıca koddan arama yapabilirsiniz..", carifirmaaditxt, 1000);
        }

        private void subetxt_Enter(object sender, EventArgs e)
        {
            ToolTip tp = new ToolTip();
            tp.Show("işlem yapılacak şube seçimi yapılır.. F2 tuşunada basılarak listeleme yapılabilinir..", subetxt, 1000);
        }

        /// <summary>
        /// Opens the account statement form with the firm and a REFNO range taken from the selected
        /// rows. With fewer than two selected rows, both references stay empty.
        /// </summary>
        private void cariExtreAlToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string refno1 = "";
            string refno2 = "";
            int sirano1 = 0;
            int sirano2 = 0;

            try
            {
                int Counter = this.grd.SelectedRowsCount;
                if (Counter > 1)
                {
                    StringBuilder _Command = new StringBuilder(); 
                   
                    ArrayList rows = new ArrayList();

                    for (int i = 0; i < this.grd.SelectedRowsCount; i++)
                    {
                        // Negative handles belong to DevExpress group rows, which have no data
                        // row. They are left out, so only real rows count as first and last.
                        if (this.grd.GetSelectedRows()[i] >= 0)
                            rows.Add(grd.GetDataRow(grd.GetSelectedRows()[i]));
                    }
                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataRow selRow = rows[i] as DataRow;
                        string dd;
                        dd = selRow["REFNO"].ToString();
                        // Only the first and last collected rows matter. Their REFNO and SIRANO
                        // give the two ends of the range.
                        if (i == 0)
                        {
                            refno1 = selRow["REFNO"].ToString();
                            // A SIRANO that does not parse as an integer throws. The catch below
                            // keeps whatever values were already set.
                            sirano1 = Convert.ToInt32(selRow["SIRANO"].ToString());
                        }
                        if (i == (rows.Count - 1))
                        {
                            refno2 = selRow["REFNO"].ToString();
                            sirano2 = Convert.ToInt32(selRow["SIRANO"].ToString());
                        }
                    }


                }

            }
            catch
            {
                
            }
            cari_hesap_extresiform frm = new cari_hesap_extresiform();
            frm.cariaditxt.Text = carifirmaaditxt.Text;
            frm.hesapnotxt.Text = carifirmakodutxt.Text;
            try
            {
                // The reference whose row has the lower SIRANO goes in the first box. For example,
                // if the first selected row has SIRANO 40 and REFNO "R40" and the last has SIRANO
                // 12 and REFNO "R12", the boxes get "R12" then "R40".
                if (sirano1 > sirano2)
                {
                    frm.referans1txt.Text = refno2;
                    frm.referans2txt.Text = refno1;
                }
                else
                {
                    frm.referans1txt.Text = refno1;
                    frm.referans2txt.Text = refno2;
                }

            }
            catch
            {
            }
            
            frm.ShowDialog();
        }

        private void exceldenVeriAlToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shares the current firm and branch through the form fields before opening the Excel
            // import, then reloads the grid.
            carifirmaadi = carifirmaaditxt.Text;
            carifirmakod = carifirmakodutxt.Text;
            sube = subetxt.Text;
            excelinport frm = new excelinport();
            frm.ShowDialog();
            datagetir();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            
            // Button11 simply runs the button1_Click_2 handler.
            this.button1_Click_2(sender, e);
        }
        
        /// <summary>
        /// Writes an empty CARI_SUBE to the INI file. The next Shown event reads that as "no fixed
        /// branch" and hides the indicator. The branch box itself is left unchanged.
        /// </summary>
        private void button1_Click_3(object sender, EventArgs e)
        {
        
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
            ini.WriteIni("", "CARI_SUBE", "");
            sube_sabit.Visible = false;
        }

        private void sabitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RWIniFiles ini = new RWIniFiles();
            ini.IniFile = ANAMENUForm.programpath + @"\FENSAZO.INI";
            // Saves the current branch as CARI_SUBE, and Shown fills it in the next time the form
            // opens.
            ini.WriteIni("", "CARI_SUBE", subetxt.Text);
            sube_sabit.Visible = true;
        }

        private void button1_Click_4(object sender, EventArgs e)
        {
            FENSAZO.pos pos = new FENSAZO.pos();
            // The POS form receives only the firm name, and the grid is reloaded after it closes.
            pos.kisaunvantxt.Text = carifirmaaditxt.Text;
            pos.ShowDialog();
            this.datagetir();
        }

        /// <summary>
        /// Opens the `alis` form for a new entry, without setting `evraknotxt` as the detail path
        /// does. Before that it checks firm, code and branch, and it needs permission check (8, 1,
        /// 1) to leave `sonuc` not equal to "0".
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            if (carifirmaaditxt.Text.Trim() == "")
            {
                MessageBox.Show("firma seçilmemiş");
                carifirmaaditxt.Focus();
            }
            else if (carifirmakodutxt.Text.Trim() == "")
            {
                MessageBox.Show("firma seçilmemiş");
                carifirmaaditxt.Focus();
            }
            else if (subetxt.Text.Trim() == "")
            {
                MessageBox.Show("şube seçilmemiş");
                subetxt.Focus();
            }
            else
            {
                ANAMENUForm.yetkiler(8, 1, 1);
                if (ANAMENUForm.sonuc != "0")
                {

                    carifirmaadi = carifirmaaditxt.Text;
                    carifirmakod = carifirmakodutxt.Text;


                    sube = subetxt.Text;
                    alis frm = new alis();
                    frm.ShowDialog();
                    datagetir();
                }
            }
        }

        private void işçilikEkleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing account code or branch only moves focus to that field, with no
                // message.
                if (this.carifirmakodutxt.Text == "")
                {
                    this.carifirmakodutxt.Focus();
                    return;
                }
                if (this.subetxt.Text == "")
                {
                    this.subetxt.Focus();
                    return;
                }
                // These static fields are set before the form is created, so they are already in
                // place when it builds itself.
                iscilik_alsat.iscilikcarikodu = this.carifirmakodutxt.Text;
                iscilik_alsat.iscilikcariadi = this.carifirmaaditxt.Text;
                // In a .NET custom format, "/" is replaced by the current culture's date
                // separator, so the output is not always slash-separated.
                iscilik_alsat.isciliktarih = DateTime.Now.Date.ToString("dd/MM/yyyy");
                iscilik_alsat.isciliksube = this.subetxt.Text;
                FENSAZO.iscilik_alsat.iscilikbolum = "ANA";
                FENSAZO.iscilik_alsat.iscilikbanko = "ANA";
                iscilik_alsat.iscilikdoviz = doviztxt.Text;
                iscilik_alsat.iscilikkasa = kasatxt.Text;
                iscilik_alsat.tur = "S";
                FENSAZO.iscilik_alsat frm = new FENSAZO.iscilik_alsat();
                frm.Text = "işçilik satış işlemleri..";
                if (this.grd.RowCount > 0)
                {
                    // Pre-fills gram and count from the focused row only when GRAM is not empty.
                    // The values use the current culture's number format, so 12.5 grams shows as
                    // "12.500" and a count of 3.0 shows as "3". An empty ADET then throws, and the
                    // catch ends the handler without showing the form.
                    if (grd.GetFocusedRowCellValue("GRAM").ToString() != "")
                    {
                        frm.gramtxt.Text = String.Format("{0:N3}", Convert.ToDouble(grd.GetFocusedRowCellValue("GRAM").ToString()));
                        frm.adettxt.Text = String.Format("{0:N0}", Convert.ToDouble(grd.GetFocusedRowCellValue("ADET").ToString()));
                    }

                }
                frm.ShowDialog();
                // The grid is reloaded only when the form was actually shown.
                datagetir();
            }
            catch
            {
            }
        }

    }

}
