/*
 * Looks up a product for a barcode sale, checks its stock and posts the related charge and cash
 * lines, all through the one shared connection ANAMENUForm.baglanti. barkodtxt_Leave resolves the
 * typed value to a URUNMAMUL row by code and lot, by a code-lot string, or by numeric ID or REFNO,
 * then fills the sale boxes, checks stock in STOKDUR and shows a model picture. data_yukle reloads
 * a document's header and lines into hareketgrid. iscilik_data_yaz and alasim_data_yaz each take a
 * new daily reference number into satis.refno and write a CARIHAR line; kasa_guncelle_pesin writes
 * a KASAHAR line under whatever satis.refno then holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SwingLibrary;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using ZeeUIUtililty;
using WebCam_Capture;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views;

namespace FENSAZO
{
    public partial class satis : Form
    {
        /// <summary>
        /// Does nothing for blank text. Whether Int32.TryParse succeeds decides the path: "12345"
        /// goes to the ID/REFNO lookup, while "AB123-7" or a number too large for int goes to the
        /// code lookup. Every rejection shows a message and puts focus back on the barcode box.
        /// </summary>
        private void barkodtxt_Leave(object sender, EventArgs e)
        {
            if (barkodtxt.Text.Trim() != "")
            {
                // satis.refno is left holding only the six-digit yyMMdd prefix.
                // kasa_guncelle_pesin would write that prefix if it ran before a writer adds a
                // sequence number.
                satis.refno = "";
                // Close comes first, so the State check always passes and the shared connection is
                // reopened fresh, dropping anything still open on it.
                ANAMENUForm.baglanti.Close();
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                DateTime now = System.DateTime.Now;
                now = now.Date;
                satis.refno = now.ToString("yyMMdd");
                try
                {
                    // satis.sonuc works as the flag for the shared stock and picture step at the
                    // end. In the code path it is set only by the first exact count, so that step
                    // runs only after a direct code-and-lot match or a numeric match.
                    satis.sonuc = 0;
                    this.bartur = "UM";
                    int sayisaldeger = 0;
                    string sayisalmi = "0";
                    if (Int32.TryParse(this.barkodtxt.Text, out sayisaldeger))
                    {
                        sayisalmi = "1";
                    }
                    else
                    {
                        sayisalmi = "0";
                    }
                    if (sayisalmi == "0")
                    {
                        // First try: the barcode box as KOD and the lot box as PARTI, exactly as
                        // typed.
                        SqlCommand sqlCommand = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD=@kod and PARTI=@parti ", ANAMENUForm.baglanti);
                        sqlCommand.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                        sqlCommand.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                        satis.sonuc = (int)sqlCommand.ExecuteScalar();
                        if (satis.sonuc < 1)
                        {
                            sqlCommand = new SqlCommand("Select Count(*) From URUNMAMUL Where KOD=@kod and PARTI=@parti", ANAMENUForm.baglanti);
                            // Reads the barcode as a combined string: the first urunmamuluzunluk
                            // characters are the code, one separator character is skipped, and the
                            // rest is the lot. With a length of 5, "ABCDE-12" gives KOD "ABCDE"
                            // and PARTI "12". Text shorter than urunmamuluzunluk+1 makes Substring
                            // throw, and the outer catch reports it.
                            sqlCommand.Parameters.AddWithValue("@kod", this.barkodtxt.Text.Substring(0, ANAMENUForm.urunmamuluzunluk));
                            sqlCommand.Parameters.AddWithValue("@parti", this.barkodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk + 1, this.barkodtxt.Text.Length - (ANAMENUForm.urunmamuluzunluk + 1)));
                            int kayitsayisi = (int)sqlCommand.ExecuteScalar();
                            if (kayitsayisi == 0)
                            {
                                MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                                this.barkodtxt.Focus();
                                return;
                            }
                            // The lot box must be filled before the barcode box is cut down,
                            // because the lot is taken from the full combined text.
                            this.barkodpartitxt.Text = this.barkodtxt.Text.Substring(ANAMENUForm.urunmamuluzunluk + 1, this.barkodtxt.Text.Length - (ANAMENUForm.urunmamuluzunluk + 1));
                            this.barkodtxt.Text = this.barkodtxt.Text.Substring(0, ANAMENUForm.urunmamuluzunluk);
                            SqlCommand sqlCommand2 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                            sqlCommand2.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                            sqlCommand2.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                            SqlDataReader sqlDataReader = sqlCommand2.ExecuteReader();
                            if (sqlDataReader.Read())
                            {
                                this.kasatxt.Text = sqlDataReader["DOVIZ"].ToString();
                                // The value is already a string, so the N2 format has no effect
                                // and the box shows the column's own ToString text. The same holds
                                // for every {0:N2} on reader values in this file.
                                this.barkodfiyattxt.Text = string.Format("{0:N2}", sqlDataReader["ETIKET"].ToString());
                                this.maliyetfiyattxt.Text = string.Format("{0:N2}", sqlDataReader["MALIYET"].ToString());
                                this.barkodtutartxt.Text = string.Format("{0:N2}", sqlDataReader["ETIKET"].ToString());
                                this.barkodaciklamatxt.Text = sqlDataReader["ACIKLAMA1"].ToString();
                                this.barkodgramtxt.Text= string.Format("{0:N2}", sqlDataReader["BITMISGRAM"].ToString());
                                satis.gramtxt = System.Convert.ToDouble(string.Format("{0:N2}", sqlDataReader["BITMISGRAM"].ToString()));
                                this.baruruntur = sqlDataReader["TUR"].ToString();
                                this.baruruncins = sqlDataReader["CINS"].ToString();
                                this.barurunaile = sqlDataReader["AILE"].ToString();
                                // The movement type starts as VS. It is switched to IE later only
                                // when the return box is checked.
                                this.hartiptxt.Text = "VS";
                                sqlDataReader.Close();
                            }
                            try
                            {
                                // Stock is the sum of AGIREN minus ACIKAN over the rows for this
                                // code, this lot and the SUBE value in carihareketfoyu.sube.
                                SqlCommand sqlCommand3 = new SqlCommand("Select SUM(AGIREN-ACIKAN) as ADET from STOKDUR Where URUNKOD=@kod and  PARTI=@parti  AND  SUBE =@sube ", ANAMENUForm.baglanti);
                                sqlCommand3.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                                sqlCommand3.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                                sqlCommand3.Parameters.AddWithValue("@sube", carihareketfoyu.sube);
                                // SUM over no matching STOKDUR rows returns NULL, which arrives as
                                // DBNull and makes the double cast throw. The cast also needs the
                                // sum to come back as SQL float. On failure the error is shown and
                                // the item is refused.
                                double stokadet = (double)sqlCommand3.ExecuteScalar();
                                this.barkodadettxt.Value = System.Convert.ToDecimal(stokadet);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Hata : \n" + ex.ToString());
                                this.barkodtxt.Focus();
                                return;
                            }
                            // A sum of zero or less refuses the item. A negative balance is
                            // refused the same way as an empty one.
                            if (this.barkodadettxt.Value <= decimal.Zero)
                            {
                                MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                                this.barkodtxt.Focus();
                                return;
                            }
                            // This path ends here: sonuc is still 0, so the shared step below does
                            // not fill barkodstokadetitxt or load a picture.
                            this.barkodfiyattxt.Focus();
                        }
                        else
                        {
                            // Exact match: the row is read again and the boxes are rewritten with
                            // the stored KOD and PARTI values.
                            SqlCommand sqlCommand4 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                            sqlCommand4.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                            sqlCommand4.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                            SqlDataReader sqlDataReader2 = sqlCommand4.ExecuteReader();
                            if (sqlDataReader2.Read())
                            {
                                this.barkodtxt.Text = sqlDataReader2["KOD"].ToString();
                                this.barkodpartitxt.Text = sqlDataReader2["PARTI"].ToString();
                                this.kasatxt.Text = sqlDataReader2["DOVIZ"].ToString();
                                this.barkodfiyattxt.Text = string.Format("{0:N2}", sqlDataReader2["ETIKET"].ToString());
                                this.maliyetfiyattxt.Text = string.Format("{0:N2}", sqlDataReader2["MALIYET"].ToString());
                                this.barkodtutartxt.Text = string.Format("{0:N2}", sqlDataReader2["ETIKET"].ToString());
                                this.barkodaciklamatxt.Text = sqlDataReader2["ACIKLAMA1"].ToString();
                                this.barkodgramtxt.Text = string.Format("{0:N2}", sqlDataReader2["BITMISGRAM"].ToString());
                                satis.gramtxt = System.Convert.ToDouble(string.Format("{0:N2}", sqlDataReader2["BITMISGRAM"].ToString()));
                                this.baruruntur = sqlDataReader2["TUR"].ToString();
                                this.baruruncins = sqlDataReader2["CINS"].ToString();
                                this.barurunaile = sqlDataReader2["AILE"].ToString();
                                this.hartiptxt.Text = "VS";
                                sqlDataReader2.Close();
                                try
                                {
                                    // The same command is reused once its reader is closed. The
                                    // parameters are cleared and added again for the new text.
                                    sqlCommand4.CommandText = "Select SUM(AGIREN-ACIKAN) from STOKDUR Where URUNKOD=@kod and PARTI=@parti and SUBE =@sube ";
                                    sqlCommand4.Parameters.Clear();
                                    sqlCommand4.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                                    sqlCommand4.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                                    sqlCommand4.Parameters.AddWithValue("@sube", carihareketfoyu.sube);
                                    // On any failure here the item is refused as out of stock.
                                    this.barkodadettxt.Value = System.Convert.ToDecimal((double)sqlCommand4.ExecuteScalar());
                                }
                                catch
                                {
                                    MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                                    this.barkodtxt.Focus();
                                    return;
                                }
                                // Passing this check falls through to the shared step, which
                                // queries the same stock sum again.
                                if (this.barkodadettxt.Value <= decimal.Zero)
                                {
                                    MessageBox.Show("stokta olmayan ürünü satamazsınız, kontrol ediniz");
                                    this.barkodtxt.Focus();
                                    return;
                                }
                            }
                        }
                    }
                    else if (sayisalmi == "1")
                    {
                        // One number is matched against both ID and REFNO, so a row can be found
                        // through either column.
                        SqlCommand sqlCommand4 = new SqlCommand("Select Count(*) From URUNMAMUL Where ID=@id or REFNO=@id  ", ANAMENUForm.baglanti);
                        sqlCommand4.Parameters.AddWithValue("@id", this.barkodtxt.Text);
                        satis.sonuc = (int)sqlCommand4.ExecuteScalar();
                        if (satis.sonuc < 1)
                        {
                            MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                            this.barkodtxt.Focus();
                            return;
                        }
                        // If several rows match, only the first one read supplies KOD and PARTI.
                        // There is no ORDER BY, so which row comes first is not fixed.
                        sqlCommand4.CommandText = "Select KOD,PARTI From URUNMAMUL Where ID = @id or REFNO=@id";
                        SqlDataReader sqlDataReader3 = sqlCommand4.ExecuteReader();
                        if (sqlDataReader3.Read())
                        {
                            this.barkodtxt.Text = sqlDataReader3["KOD"].ToString();
                            this.barkodpartitxt.Text = sqlDataReader3["PARTI"].ToString();
                        }
                        sqlDataReader3.Close();
                        // Loads the full row by the resolved code and lot, as the other branches
                        // do. Stock is checked only in the shared step below.
                        SqlCommand sqlCommand5 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                        sqlCommand5.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                        sqlCommand5.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                        SqlDataReader sqlDataReader4 = sqlCommand5.ExecuteReader();
                        if (sqlDataReader4.Read())
                        {
                            this.barkodtxt.Text = sqlDataReader4["KOD"].ToString();
                            this.barkodpartitxt.Text = sqlDataReader4["PARTI"].ToString();
                            this.kasatxt.Text = sqlDataReader4["DOVIZ"].ToString();
                            this.barkodfiyattxt.Text = string.Format("{0:N2}", sqlDataReader4["ETIKET"].ToString());
                            this.maliyetfiyattxt.Text = string.Format("{0:N2}", sqlDataReader4["MALIYET"].ToString());
                            this.barkodtutartxt.Text = string.Format("{0:N2}", sqlDataReader4["ETIKET"].ToString());
                            this.barkodaciklamatxt.Text = sqlDataReader4["ACIKLAMA1"].ToString();
                            this.barkodgramtxt.Text= string.Format("{0:N2}", sqlDataReader4["BITMISGRAM"].ToString());
                            satis.gramtxt = System.Convert.ToDouble(string.Format("{0:N2}", sqlDataReader4["BITMISGRAM"].ToString()));
                            this.baruruntur = sqlDataReader4["TUR"].ToString();
                            this.baruruncins = sqlDataReader4["CINS"].ToString();
                            this.barurunaile = sqlDataReader4["AILE"].ToString();
                            this.hartiptxt.Text = "VS";
                        }
                        sqlDataReader4.Close();
                    }
                    // Shared step, reached after a direct code-and-lot match or a numeric match.
                    // sonuc is reset so the next barcode starts clean.
                    if (satis.sonuc > 0)
                    {
                        satis.sonuc = 0;
                        // In return mode the movement type becomes IE and the sale price is
                        // replaced by the cost price read earlier.
                        if (this.iadeislemitxt.Checked)
                        {
                            this.hartiptxt.Text = "IE";
                            this.barkodfiyattxt.Text = this.maliyetfiyattxt.Text;
                        }
                        // stok is set to 0 first and any query error is swallowed. A NULL sum or a
                        // failed cast therefore leaves 0 and leads to the STOK YOK message.
                        satis.stok = 0;
                        try
                        {
                            ANAMENUForm.baglanti.Close();
                            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                            {
                                ANAMENUForm.baglanti.Open();
                            }
                            SqlCommand sqlCommand6 = new SqlCommand("select SUM(AGIREN-ACIKAN) from STOKDUR Where SUBE = @sube and URUNKOD =@kod and PARTI =@parti", ANAMENUForm.baglanti);
                            sqlCommand6.Parameters.AddWithValue("@sube", carihareketfoyu.sube);
                            sqlCommand6.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                            sqlCommand6.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                            satis.stok = (double)sqlCommand6.ExecuteScalar();
                        }
                        catch
                        {
                        }
                        // With no stock the method still goes on to load the picture; only the
                        // focus target changes. With stock, the count goes to barkodstokadetitxt
                        // and focus moves to the quantity box.
                        if (satis.stok <= 0.0)
                        {
                            MessageBox.Show("STOK YOK");
                            this.barkodtxt.Focus();
                        }
                        else
                        {
                            this.barkodstokadetitxt.Value = System.Convert.ToDecimal(satis.stok);
                            this.barkodadettxt.Focus();
                        }
                        // The picture path is resimpath + "\MODEL\" + code + ".jpg", so code ABCDE
                        // loads <resimpath>\MODEL\ABCDE.jpg. A missing file clears the preview so
                        // the previous product's picture is not left showing.
                        string resimyolu = ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg";
                        if (File.Exists(resimyolu))
                        {
                            this.resimprew.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg");
                        }
                        else
                        {
                            this.resimprew.Image = null;
                            this.resimprew.Invalidate();
                        }
                    }
                }
                catch (Exception ex2)
                {
                    // Reports any error from the lookups, including the Substring and Convert
                    // failures noted above, as the full exception text.
                    MessageBox.Show("Hata : \n" + ex2.ToString());
                }
            }
        }
        /// <summary>
        /// Turns every typed character to upper case with the current culture's ToUpper. An
        /// apostrophe is swallowed and replaced by a sent space keystroke, which comes back through
        /// this handler unchanged.
        /// </summary>
        private void urunsatisform_KeyPress(object sender, KeyPressEventArgs e)
        {
            string buyukharf = e.KeyChar.ToString().ToUpper();
            char[] harfler = buyukharf.ToCharArray();
            e.KeyChar = harfler[0];
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
                SendKeys.Send(" ");
            }
        }
        /// <summary>
        /// Only checks that tarihtxt parses under the current culture; the parsed value is thrown
        /// away. The writers below cut tarihtxt at fixed positions, which this check does not
        /// enforce.
        /// </summary>
        private void islemtarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dateTime = System.Convert.ToDateTime(this.tarihtxt.Text);
            }
            catch
            {
                MessageBox.Show("Girdiğiniz tarih  hatalı");
                this.tarihtxt.Focus();
            }
        }
        private void barkodsatisitxt_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs onceki_kayit and shows any exception it throws as full text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try 
            {
                onceki_kayit();
            }
            catch (Exception ex) 
            {
                MessageBox.Show("Hata : \n" + ex.ToString());
            }
        }
        private void isemrinotxt_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies KASA.DOVIZ for the entered cash box into doviztxt and then runs ex_hesapla. If no
        /// row matches, doviztxt keeps its old value but ex_hesapla still runs. All errors are
        /// ignored.
        /// </summary>
        private void kasatxt_Leave(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("select  * from KASA Where KOD = @kod", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@kod", this.kasatxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.doviztxt.Text = sqlDataReader["DOVIZ"].ToString();
                }
                sqlDataReader.Close();
                this.ex_hesapla();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Has no catch, so exceptions reach the caller. With a blank document number no query
        /// runs, but bakiye, gbakiye and the account name still refresh.
        /// </summary>
        private void data_yukle()
        {
            if (this.evraknotxt.Text != "")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sqlCommand = new SqlCommand("Select * from CARIBASLIK Where EVRAKNO = @evrakno", ANAMENUForm.baglanti);
                sqlCommand.Parameters.AddWithValue("@evrakno", this.evraknotxt.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    // TARIH is shown through its ToString text in the current culture.
                    this.belgenotxt.Text = sqlDataReader["BELGENO"].ToString();
                    this.tarihtxt.Text = sqlDataReader["TARIH"].ToString();
                }
                sqlDataReader.Close();
                DataTable dataTable = new DataTable();
                SqlCommand sqlCommand2 = new SqlCommand();
                sqlCommand2.Connection = ANAMENUForm.baglanti;
                sqlCommand2.CommandType = CommandType.Text;
                // The CASE chain turns TUR codes into display labels, and any unlisted code gives
                // NULL. For UM and O the computed MADEN is MADEN + '.' + PARTI (MADEN "X" with
                // PARTI 12 gives "X.12"); for GM and TA it is plain MADEN; otherwise NULL. The raw
                // MADEN column is selected again later, and SqlDataAdapter renames that repeated
                // name in the DataTable. MADENKOD keeps the raw value under its own name.
                sqlCommand2.CommandText = "Select SIRANO,TUR = case TUR When 'UM' Then 'ÜRÜN MAMUL' else case TUR When 'GM' Then 'GRAM MAMUL' else case TUR When 'DV' Then 'DOVIZ'  else case TUR When 'TA' Then 'STOK' else case TUR When 'O' Then 'NAKİT' else case TUR When 'N' Then 'NOTES' else case TUR When 'T' Then 'TAHSILAT' end end end end end end end,HARTIPACIKLAMA,HARTIP,MILYEM,MADEN = case TUR When 'UM' Then (MADEN +'.' + CAST(PARTI as VARCHAR)) else case TUR When 'GM' then MADEN else case TUR When 'TA' then MADEN  else case TUR When 'O' Then (MADEN +'.' + CAST(PARTI as VARCHAR)) end end end end,ADET,GRAM,BIRIM,ISCILIKDOVIZ,ISCILIK,ACIKLAMA,ACIKLAMA2,DOVIZ,FIYAT,BORCTUTAR,ALACAKTUTAR,TARIH,SUBE,BOLUM,BANKO,REFNO,MADEN,PARTI,MADENKOD =MADEN,ODEMETARIHI,EVRAKNO,FIRSTUSER,FIRSTTIME,LASTUSER,LASTTIME,MASRAF,AYAR,REFERANS,KARSIKISAUNVAN,REHBER,SAAT,HAVUZSTOK From CARIHAR JOIN HARTIPLS ON HARTIP = KOD  Where EVRAKNO =@evrakno and CARIKOD=@carikod ORDER BY SIRANO desc ";
                sqlCommand2.Parameters.AddWithValue("@evrakno", this.evraknotxt.Text);
                // Lines are filtered by the current account code too, so lines of the same
                // document under another account are not listed. SIRANO desc puts the newest
                // sequence first.
                sqlCommand2.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand2);
                sqlDataAdapter.Fill(dataTable);
                this.hareketgrid.DataSource = dataTable;
            }
            this.bakiye();
            this.gbakiye();
            this.cariaditxt.Text = carihareketfoyu.carifirmaadi;
        }
        private void button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                sonraki_kayit();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata : \n" + ex.ToString());
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A simpler lookup than barkodtxt_Leave. A non-numeric value only has to exist as KOD
        /// under any lot, while a numeric one is matched by ID only and replaced by that row's KOD.
        /// The fields load only if the lot box already matches. There is no stock check and no cost
        /// price, and all errors are swallowed silently.
        /// </summary>
        private void barkod_()
        {
            satis.refno = "";
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand();
            DateTime dateTime = System.DateTime.Now;
            dateTime = dateTime.Date;
            satis.refno = dateTime.ToString("yyMMdd");
            sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            try
            {
                this.bartur = "UM";
                ANAMENUForm.baglanti.Close();
                SqlCommand sqlCommand2 = new SqlCommand();
                sqlCommand2.CommandType = CommandType.Text;
                sqlCommand2.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Open();
                int kayitsayisi = 0;
                int sayisaldeger = 0;
                string sayisalmi = "0";
                if (int.TryParse(this.barkodtxt.Text, out sayisaldeger))
                {
                    sayisalmi = "1";
                }
                else
                {
                    sayisalmi = "0";
                }
                if (sayisalmi == "0")
                {
                    sqlCommand2.CommandText = "Select Count(*) From URUNMAMUL Where KOD=@kod";
                    sqlCommand2.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                    kayitsayisi = (int)sqlCommand2.ExecuteScalar();
                    if (kayitsayisi < 1)
                    {
                        MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                        this.barkodtxt.Focus();
                        return;
                    }
                }
                else if (sayisalmi == "1")
                {
                    sqlCommand2.CommandText = "Select Count(*) From URUNMAMUL Where ID=@id";
                    sqlCommand2.Parameters.AddWithValue("@id", this.barkodtxt.Text);
                    kayitsayisi = (int)sqlCommand2.ExecuteScalar();
                    if (kayitsayisi < 1)
                    {
                        MessageBox.Show("ürün bulunamadı, kontrol ediniz..", "fensazo bilgi mesajı", MessageBoxButtons.OK);
                        this.barkodtxt.Focus();
                        return;
                    }
                    sqlCommand2.CommandText = "Select KOD From URUNMAMUL Where ID = @id";
                    this.barkodtxt.Text = (string)sqlCommand2.ExecuteScalar();
                }
                // Always true here, because both branches return when the count is below 1.
                if (kayitsayisi > 0)
                {
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sqlCommand3 = new SqlCommand("Select * from URUNMAMUL Where KOD = @kod and PARTI=@parti", ANAMENUForm.baglanti);
                    sqlCommand3.Parameters.AddWithValue("@kod", this.barkodtxt.Text);
                    sqlCommand3.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                    SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
                    if (sqlDataReader.Read())
                    {
                        this.kasatxt.Text = sqlDataReader["DOVIZ"].ToString();
                        this.barkodfiyattxt.Text = string.Format("{0:N2}", sqlDataReader["ETIKET"].ToString());
                        this.barkodtutartxt.Text = string.Format("{0:N2}", sqlDataReader["ETIKET"].ToString());
                        this.barkodaciklamatxt.Text = sqlDataReader["ACIKLAMA1"].ToString();
                        this.barkodgramtxt.Text= string.Format("{0:N2}", sqlDataReader["BITMISGRAM"].ToString());
                        satis.gramtxt = System.Convert.ToDouble(string.Format("{0:N2}", sqlDataReader["BITMISGRAM"].ToString()));
                        this.baruruntur = sqlDataReader["TUR"].ToString();
                        this.baruruncins = sqlDataReader["CINS"].ToString();
                        this.barurunaile = sqlDataReader["AILE"].ToString();
                        this.hartiptxt.Text = "VS";
                    }
                    sqlDataReader.Close();
                    // Same picture rule as in barkodtxt_Leave: the model image is loaded by code,
                    // and the preview is cleared when the file is missing.
                    string resimyolu = ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg";
                    if (File.Exists(resimyolu))
                    {
                        this.resimprew.Image = Image.FromFile(ANAMENUForm.resimpath + "\\MODEL\\" + this.barkodtxt.Text + ".jpg");
                    }
                    else
                    {
                        this.resimprew.Image = null;
                        this.resimprew.Invalidate();
                    }
                }
            }
            catch
            {
            }
        }
        private void button19_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes a CARIHAR line under a new reference with HARTIP IS, TUR O, currency digerdoviz
        /// and amount satis.gram * digeriscilik. Those three values come from elsewhere in the
        /// form. TARIH is today, while ODEMETARIHI comes from tarihtxt.
        /// </summary>
        private void iscilik_data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            DateTime dateTime = System.DateTime.Now;
            dateTime = dateTime.Date;
            satis.refno = dateTime.ToString("yyMMdd");
            DateTime now = System.DateTime.Now;
            now = now.Date;
            // The sequence is today's REFERANS row count plus one, added to the yyMMdd prefix.
            // With three rows already today, fisno is 4 and refno is the prefix followed by "4".
            // There is no padding, so fisno 4 and 40 give refno values of different lengths.
            sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
            sqlCommand.Parameters.AddWithValue("@tarih", now.ToString("yyyyMMdd"));
            int fisno = (int)sqlCommand.ExecuteScalar();
            satis.refno = satis.refno + fisno.ToString();
            // Writing the REFERANS row makes the next call's count go up by one. TARIH uses the
            // same yyyyMMdd text that the count query filters on.
            sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            sqlCommand.Parameters.AddWithValue("@refno", satis.refno);
            sqlCommand.Parameters.AddWithValue("@fisno", fisno.ToString());
            sqlCommand.Parameters.AddWithValue("@tarih", @System.DateTime.Now.Date.ToString("yyyyMMdd"));
            sqlCommand.ExecuteNonQuery();
            SqlCommand sqlCommand3 = new SqlCommand();
            sqlCommand3.CommandType = CommandType.Text;
            sqlCommand3.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            sqlCommand3.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF)values ( @carikod,@cariadi,@sube,@doviz,'IS',@tarih,'O','İŞÇİLİK','İŞÇİLİK SATIŞI'," + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F}", satis.gram * digeriscilik) + "," + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F}", System.Convert.ToDouble(satis.gram * digeriscilik)) + ",'BARKODLU SATIŞ',@doviz,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime,'N')";
            sqlCommand3.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod);
            sqlCommand3.Parameters.AddWithValue("@cariadi", carihareketfoyu.carifirmaadi);
            sqlCommand3.Parameters.AddWithValue("@sube", carihareketfoyu.sube);
            sqlCommand3.Parameters.AddWithValue("@doviz", digerdoviz);
            sqlCommand3.Parameters.AddWithValue("@tarih", @System.DateTime.Now.Date.ToString("yyyyMMdd"));
            sqlCommand3.Parameters.AddWithValue("@evrakno", this.evraknotxt.Text);
            sqlCommand3.Parameters.AddWithValue("@belgeno", this.belgenotxt.Text);
            sqlCommand3.Parameters.AddWithValue("@refno", satis.refno);
            // Assumes tarihtxt is laid out as dd.MM.yyyy: characters 6 to 9 are the year, 3 to 4
            // the month and 0 to 1 the day, giving yyyyMMdd. Text shorter than 10 characters
            // throws, and nothing here catches it.
            sqlCommand3.Parameters.AddWithValue("@odemetarihi", this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2));
            sqlCommand3.Parameters.AddWithValue("@firstuser", ANAMENUForm.user);
            // FIRSTTIME stores the current local time as the text yyyyMMdd HH:mm:ss.
            sqlCommand3.Parameters.AddWithValue("@firsttime", @System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            sqlCommand3.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes a KASAHAR cash line with REFNO and BAGLANTI both set to the current satis.refno,
        /// so it belongs after a writer has assigned one. VADETARIH and TARIH both come from
        /// tarihtxt by the same fixed-position slicing. Unlike the other writers, it closes the
        /// connection at the end.
        /// </summary>
        private void kasa_guncelle_pesin()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // barkodtutartxt.Value is rounded by the n2 format in the current culture, parsed back
            // in that culture, then written with InvariantCulture. 1234.567 becomes "1,234.57" or
            // "1.234,57" depending on culture, then 1234.57, then the literal "1234.57".
            sqlCommand.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF)values ( @aciklama,@kasa,@carikod,@cariadi,@doviz," + System.Convert.ToDouble(string.Format("{0:n2}", barkodtutartxt.Value)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'NAKİT','N',@tarih,@tarih,@sube,@refno,@refno,'N','')";
            sqlCommand.Parameters.AddWithValue("@aciklama", this.barkodaciklamatxt.Text);
            sqlCommand.Parameters.AddWithValue("@kasa", this.kasatxt.Text);
            sqlCommand.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod);
            sqlCommand.Parameters.AddWithValue("@cariadi", carihareketfoyu.carifirmaadi);
            sqlCommand.Parameters.AddWithValue("@doviz", this.doviztxt.Text);
            sqlCommand.Parameters.AddWithValue("@tarih", this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2));
            sqlCommand.Parameters.AddWithValue("@sube", carihareketfoyu.sube);
            sqlCommand.Parameters.AddWithValue("@refno", satis.refno);
            sqlCommand.ExecuteNonQuery();
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// Same steps as iscilik_data_yaz, but the multiplier is alasimoran and the currency is
        /// alasim; the descriptions and HARTIP stay the same. Each call takes its own new REFERANS
        /// number, so running both writers leaves satis.refno holding the second number.
        /// </summary>
        private void alasim_data_yaz()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = ANAMENUForm.baglanti;
            DateTime dateTime = System.DateTime.Now;
            dateTime = dateTime.Date;
            satis.refno = dateTime.ToString("yyMMdd");
            DateTime now = System.DateTime.Now;
            now = now.Date;
            sqlCommand.CommandText = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";
            sqlCommand.Parameters.AddWithValue("@tarih", now.ToString("yyyyMMdd"));
            int fisno = (int)sqlCommand.ExecuteScalar();
            satis.refno = satis.refno + fisno.ToString();
            sqlCommand.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@userid,@refno,@fisno,@tarih,'TEDİYE HAREKETLERİ','TEDİYE HAREKET FİŞİ')";
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("@userid", ANAMENUForm.user);
            sqlCommand.Parameters.AddWithValue("@refno", satis.refno);
            sqlCommand.Parameters.AddWithValue("@fisno", fisno.ToString());
            sqlCommand.Parameters.AddWithValue("@tarih", @System.DateTime.Now.Date.ToString("yyyyMMdd"));
            sqlCommand.ExecuteNonQuery();
            SqlCommand sqlCommand3 = new SqlCommand();
            sqlCommand3.CommandType = CommandType.Text;
            sqlCommand3.Connection = ANAMENUForm.baglanti;
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            // Gram 10 with alasimoran 0.25 gives the literal "2.50" in both FIYAT and BORCTUTAR.
            sqlCommand3.CommandText = "INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,DOVIZ,HARTIP,TARIH,TUR,ACIKLAMA,ACIKLAMA2,FIYAT,BORCTUTAR,DEPARTMAN,KASA,SENETGONDERILDI,EVRAKNO,BELGENO,REFERANS,REFNO,ODEMETARIHI,FIRSTUSER,FIRSTTIME,MASRAF)values ( @carikod,@cariadi,@sube,@doviz,'IS',@tarih,'O','İŞÇİLİK','İŞÇİLİK SATIŞI'," + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F}", satis.gram * alasimoran) + "," + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F}", System.Convert.ToDouble(satis.gram * alasimoran)) + ",'BARKODLU SATIŞ',@doviz,'N',@evrakno,@belgeno,'',@refno,@odemetarihi,@firstuser,@firsttime,'N')";
            sqlCommand3.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod);
            sqlCommand3.Parameters.AddWithValue("@cariadi", carihareketfoyu.carifirmaadi);
            sqlCommand3.Parameters.AddWithValue("@sube", carihareketfoyu.sube);
            sqlCommand3.Parameters.AddWithValue("@doviz", alasim);
            sqlCommand3.Parameters.AddWithValue("@tarih", @System.DateTime.Now.Date.ToString("yyyyMMdd"));
            sqlCommand3.Parameters.AddWithValue("@evrakno", this.evraknotxt.Text);
            sqlCommand3.Parameters.AddWithValue("@belgeno", this.belgenotxt.Text);
            sqlCommand3.Parameters.AddWithValue("@refno", satis.refno);
            sqlCommand3.Parameters.AddWithValue("@odemetarihi", this.tarihtxt.Text.Substring(6, 4) + this.tarihtxt.Text.Substring(3, 2) + this.tarihtxt.Text.Substring(0, 2));
            sqlCommand3.Parameters.AddWithValue("@firstuser", ANAMENUForm.user);
            sqlCommand3.Parameters.AddWithValue("@firsttime", @System.DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
            sqlCommand3.ExecuteNonQuery();
        }
    }
}
