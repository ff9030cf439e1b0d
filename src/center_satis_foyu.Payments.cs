/*
 * Records collections against a contract (evraknotxt) and a booking code (rezkod), and keeps the
 * sale form's lookup fields in step with the database. simpleButton5_Click checks the entry and
 * inserts a REZTAHSILAT row. It then reloads the payment grid through odeme_getir and books the
 * payment through banka_kart, banka_havale or nakit_kasa, chosen by payment type. Each booking
 * method writes a REFERANS row and BANKAHAR or KASAHAR rows tied to the highest REZTAHSILAT SIRANO
 * for rezkod, and odeme_sil removes a payment together with those rows. Leave and KeyDown handlers
 * check or look up the shop, state, seller and commission accounts, the till or bank currency and
 * exchange rates, with F2 opening picker dialogs. All SQL runs on the one shared connection
 * ANAMENUForm.baglanti, which each method opens, closes or reopens itself, so the order of calls
 * decides whether the connection is open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FENSAZO
{
    partial class center_satis_foyu
    {
        /// <summary>
        /// Leaving this field does nothing.
        /// </summary>
        private void komisyon9txt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving this field does nothing.
        /// </summary>
        private void komisyon8txt_Leave(object sender, EventArgs e)
        {
        }

        private void kom3tutartxt_Enter(object sender, EventArgs e)
        {
            // Keeps the amount as it was on entering the field. Empty or non-numeric text keeps
            // 0.
            double kom3;
            double.TryParse(kom3tutartxt.Text, out kom3);
            perkom3 = kom3;
        }

        /// <summary>
        /// Shows the picture of the focused row's model in resimprew. For MADEN "A12" it looks for
        /// resimpath + "\MODEL\A12.jpg" and clears the preview when that file does not exist.
        /// </summary>
        private void grd_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            try
            {
                // An empty MADEN leaves the current picture in place. A null cell or any other
                // failure falls into the empty catch, so changing rows never raises an error here.
                if (grd.GetFocusedRowCellValue("MADEN").ToString() != "")
                {

                    string resim_ad = ANAMENUForm.resimpath + "\\MODEL" + "\\" + grd.GetFocusedRowCellValue("MADEN").ToString() + ".jpg";
                    if (File.Exists(resim_ad))
                    {
                        // Image.FromFile keeps the file locked until the Image is disposed.
                        this.resimprew.Image = Image.FromFile(resim_ad);
                    }
                    else
                    {
                        this.resimprew.Image = null;
                        // Invalidate makes the now empty box repaint.
                        this.resimprew.Invalidate();
                    }

                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Limits the product type to "UM" or "GM". Blank text or any other value becomes "UM". The
        /// comparison is case-sensitive, so "gm" also becomes "UM".
        /// </summary>
        private void urunturutxt_Leave(object sender, EventArgs e)
        {
            if (urunturutxt.Text.Trim() == "")
            {
                urunturutxt.Text = "UM";
            }
            // The check trims the text but the field keeps it as typed, so " GM " passes
            // unchanged.
            if (urunturutxt.Text.Trim() != "UM" && urunturutxt.Text.Trim() != "GM")
            {
                urunturutxt.Text = "UM";
            }
        }

        /// <summary>
        /// Adds the typed state to EYALET when no row has exactly that name, so the table grows
        /// from free text. The untrimmed text is stored.
        /// </summary>
        private void eyalettxt_Leave(object sender, EventArgs e)
        {
            // The connection is not opened here. If it is closed, ExecuteScalar throws, the empty
            // catch hides the error and nothing is added.
            try
            {
                if (eyalettxt.Text.Trim() != "")
                {

                    SqlCommand sQry12 = new SqlCommand("Select Count(*) From EYALET Where EYALET = @EYALET", ANAMENUForm.baglanti);
                    sQry12.Parameters.AddWithValue("@EYALET", eyalettxt.Text);
                    int iRecords12 = (int)sQry12.ExecuteScalar();
                    if (iRecords12 == 0)
                    {
                        SqlCommand m = new SqlCommand("insert into EYALET (EYALET)values (@EYALET)", ANAMENUForm.baglanti);
                        m.Parameters.AddWithValue("@EYALET", eyalettxt.Text);
                        m.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
            }
        }
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when cancelled, and the Trim check treats that the
            // same as no input.
            string mesaj = Microsoft.VisualBasic.Interaction.InputBox("KONTRAT NO:", "LÜTFEN KONTRAT NUMARASINI GİRİNİZ", "", 50, 50);
            if (mesaj.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                // Counts the REZHAREKET rows that already carry the typed contract number.
                SqlCommand so = new SqlCommand("Select Count(*) From REZHAREKET Where EVRAKNO = @EVRAKNO", ANAMENUForm.baglanti);
                so.Parameters.AddWithValue("@EVRAKNO", mesaj);
                int iRecords = (int)so.ExecuteScalar();
                if (iRecords > 0)
                {
                    so = new SqlCommand("", ANAMENUForm.baglanti);
                }
                else
                {

                }

            }
        }
        /// <summary>
        /// Creates a MUSTERI account for the seller name in satici2txt when no account has that
        /// KISAUNVAN. The new account gets the fixed values TURKEY, PERSONEL and ACTIVE 'N'.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (satici2txt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sQry1 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                sQry1.Parameters.AddWithValue("@KISAUNVAN", satici2txt.Text);
                int iRec1 = (int)sQry1.ExecuteScalar();
                if (iRec1 == 0)
                {
                    // A new account is written only when the rights check leaves
                    // ANAMENUForm.sonuc other than "0". The code comes from refno.
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        referans();
                        // The command is reused, so @KISAUNVAN is still bound to satici2txt.Text
                        // from the count query and only @CARIKODU has to be added.
                        sQry1.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE)values (@CARIKODU,@KISAUNVAN,'TURKEY','PERSONEL','N')";
                        sQry1.Parameters.AddWithValue("@CARIKODU", refno ?? "");
                        sQry1.ExecuteNonQuery();
                        // Shows the new account code, which is the refno that referans() set, in
                        // the seller code field.
                        satici2carikodutxt.Text = refno;
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the seller name when the field loses focus. A known name fills
        /// satici2carikodutxt with the CARIKODU of the first matching row. An unknown name asks the
        /// user and either creates the account through simpleButton7_Click or returns focus to the
        /// field.
        /// </summary>
        private void satici2txt_Leave(object sender, EventArgs e)
        {
            if (satici2txt.Text != "")
            {
                try
                {
                    // Opens the connection for any state other than Open, not only Closed.
                    if (!(ANAMENUForm.baglanti.State == ConnectionState.Open))
                        ANAMENUForm.baglanti.Open();
                    SqlCommand sQry1 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                    // The count uses the trimmed name, while the reader below and
                    // simpleButton7_Click use the text as typed.
                    sQry1.Parameters.AddWithValue("@KISAUNVAN", satici2txt.Text.Trim());
                    int iRec1 = (int)sQry1.ExecuteScalar();
                    if (iRec1 == 0)
                    {
                        if (MessageBox.Show("satıcı cari kartı bulunamadı, yeni satıcı cari kartı açmak İSTİYORMUSUNUZ?", "ONAY", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            simpleButton7_Click(sender, e);
                        }
                        else
                        {
                            satici2txt.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SqlCommand sQry9 = new SqlCommand("Select * From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                        sQry9.Parameters.AddWithValue("@KISAUNVAN", satici2txt.Text);
                        SqlDataReader sdr12 = sQry9.ExecuteReader();
                        if (sdr12.Read())
                        {
                            satici2carikodutxt.Text = sdr12["CARIKODU"].ToString();
                        }
                        sdr12.Close();
                    }
                }
                catch
                {
                    // Any database or conversion error clears the seller code, so the code field
                    // is never left from an earlier name after a failure.
                    satici2carikodutxt.Text = "";
                }
            }
        }

        /// <summary>
        /// F2 opens the shop picker. Only a Yes result copies the static suberehber.subekod into
        /// the field, and focus returns to the field either way.
        /// </summary>
        private void subetxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                suberehber afrm = new suberehber();
                if (afrm.ShowDialog() == DialogResult.Yes)
                {
                    subetxt.Text = suberehber.subekod;
                }
                subetxt.Focus();
            }
        }

        /// <summary>
        /// Checks that the typed shop code exists in SUBE. An unknown code shows a message and puts
        /// focus back on the field.
        /// </summary>
        private void subetxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (subetxt.Text.Trim() != "")
                {
                    // Closing and reopening gives the count query a freshly opened connection,
                    // whatever state earlier handlers left it in.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    SqlCommand sQry9 = new SqlCommand("Select Count(*) from SUBE Where KOD=@KOD", ANAMENUForm.baglanti);
                    sQry9.Parameters.AddWithValue("@KOD", subetxt.Text);
                    int iRecords9 = (int)sQry9.ExecuteScalar();
                    if (iRecords9 == 0)
                    {
                        MessageBox.Show("şube bulunamadı kontrol ediniz");
                        subetxt.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Concatenating the exception shows its full ToString text, including the stack
                // trace, not just the message.
                MessageBox.Show("HATA : " + ex);
            }
        }

        /// <summary>
        /// Creates a MUSTERI account for the commission name in kom1txt when none exists. It works
        /// like simpleButton7_Click but also stores the state from eyalettxt and writes the new
        /// code to kom1carikodu.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (kom1txt.Text.Trim() != "")
            {
                if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                {
                    ANAMENUForm.baglanti.Open();
                }
                SqlCommand sQry1 = new SqlCommand("Select Count(*) From MUSTERI Where KISAUNVAN = @KISAUNVAN", ANAMENUForm.baglanti);
                sQry1.Parameters.AddWithValue("@KISAUNVAN", kom1txt.Text);
                int iRec1 = (int)sQry1.ExecuteScalar();
                if (iRec1 == 0)
                {
                    ANAMENUForm.yetkiler(1, 1, 2);
                    if (ANAMENUForm.sonuc != "0")
                    {
                        referans();
                        // The reused command still holds @KISAUNVAN from the count, so only
                        // @CARIKODU and @EYALET are added.
                        sQry1.CommandText = "insert into MUSTERI (CARIKODU,KISAUNVAN,ULKE,KATAGORI,ACTIVE,EYALET)values (@CARIKODU,@KISAUNVAN,'TURKEY','PERSONEL','N',@EYALET)";
                        sQry1.Parameters.AddWithValue("@CARIKODU", refno ?? "");
                        sQry1.Parameters.AddWithValue("@EYALET", eyalettxt.Text);
                        sQry1.ExecuteNonQuery();
                        kom1carikodu.Text = refno;
                    }
                }
            }
        }

        // Deletes a payment with its bank and till entries. BANKAHAR and KASAHAR rows point at the
        // payment through REZTAHSILATID, which holds its SIRANO, so no booking is left without it.
        private void odeme_sil(string sirano)
        {
            // The connection is not opened here. Both callers open it before calling. One command
            // and its @SIRANO parameter serve all three deletes, and only CommandText changes. A
            // SIRANO that matches no rows deletes nothing and does not throw.
            SqlCommand sorgu = new SqlCommand("Delete From BANKAHAR Where REZTAHSILATID = @SIRANO", ANAMENUForm.baglanti);
            sorgu.Parameters.AddWithValue("@SIRANO", sirano);
            sorgu.ExecuteNonQuery();
            sorgu.CommandText = "Delete From KASAHAR Where REZTAHSILATID = @SIRANO";
            sorgu.ExecuteNonQuery();
            sorgu.CommandText = "Delete From REZTAHSILAT Where SIRANO = @SIRANO";
            sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the focused payment after confirmation. No and Cancel both leave everything
        /// unchanged.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili satır silinecek, ONAYLIYORMUSUNUZ?", "Onay Mesajı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The connection is reset before the delete. odeme_getir then reopens it and
                    // reloads the grid. Any failure goes to the empty catch, so the grid is not
                    // refreshed and no message appears.
                    ANAMENUForm.baglanti.Close();
                    ANAMENUForm.baglanti.Open();
                    // With no focused row this throws and nothing is deleted.
                    odeme_sil(odemegrid.GetFocusedRowCellValue("SIRANO").ToString());
                    ANAMENUForm.baglanti.Close();
                    odeme_getir();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Saves a new payment for the current booking and contract, then books it by type.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Every step runs inside this try, whose empty catch ends the click without a message.
            // This includes a null rezkod, unparsable amounts and a short date.
            try
            {
                // The checks run in this order and stop at the first empty field, moving focus to
                // it: payment type, till or bank, contract, then the time for card payments.
                if (odemetipitxt.Text == "")
                {
                    MessageBox.Show("ödeme türü seçilmemiş, kontrol ediniz..!!");
                    odemetipitxt.Focus();
                    return;
                }
                if (kasabankatxt.Text == "")
                {
                    MessageBox.Show("kasa banka seçilmemiş, kontrol ediniz..!!");
                    kasabankatxt.Focus();
                    return;
                }
                if (evraknotxt.Text == "")
                {
                    MessageBox.Show("Kontrat seçilmemiş, kontrol ediniz..!!");
                    evraknotxt.Focus();
                    return;
                }
                // The time field counts as blank when its text is exactly two spaces and a colon.
                // Only KREDİ KARTI payments require a time.
                if (odemetipitxt.Text == "KREDİ KARTI" && saattxt.Text == "  :")
                {
                    MessageBox.Show("Saat girilmemiş, kontrol ediniz..!!");
                    saattxt.Focus();
                    return;
                }
                // An empty rezkod skips the save without a message.
                if (rezkod.Trim() != "")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    SqlCommand ss2 = new SqlCommand("INSERT INTO REZTAHSILAT(KOD,EVRAKNO,TUR,KASA,DOVIZ,TUTAR,DOVIZTUTAR,TARIH,SAAT,VKK,SUBE,CARIKODU,KISAUNVAN,ULKE,ACIKLAMA)values (@KOD,@EVRAKNO,@TUR,@KASA,@DOVIZ,@TUTAR,@DOVIZTUTAR,@TARIH,@SAAT,@VKK,@SUBE,@CARIKODU,@KISAUNVAN,@ULKE,@ACIKLAMA)", ANAMENUForm.baglanti);
                    ss2.Parameters.AddWithValue("@KOD", rezkod);
                    ss2.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                    ss2.Parameters.AddWithValue("@TUR", odemetipitxt.Text);
                    ss2.Parameters.AddWithValue("@KASA", kasabankatxt.Text);
                    ss2.Parameters.AddWithValue("@DOVIZ", tahsildoviztxt.Text);
                    // When EditValue is numeric, "{0:F}" writes it with two decimals in the
                    // current culture, for example 1500 becomes 1500.00. A string EditValue passes
                    // through unchanged because format strings do not apply to strings.
                    ss2.Parameters.AddWithValue("@TUTAR", string.Format("{0:F}", ttutartxt.EditValue));
                    ss2.Parameters.AddWithValue("@DOVIZTUTAR", Convert.ToDouble(string.Format("{0:F}", doviztutartxt.Text)).ToString());
                    // Rearranges a dd.MM.yyyy style date into yyyyMMdd by position. Text shorter
                    // than ten characters throws before the insert.
                    ss2.Parameters.AddWithValue("@TARIH", odemetarihitxt.Text.Substring(6, 4) + odemetarihitxt.Text.Substring(3, 2) + odemetarihitxt.Text.Substring(0, 2));
                    ss2.Parameters.AddWithValue("@SAAT", saattxt.Text);
                    ss2.Parameters.AddWithValue("@VKK", Convert.ToString(VKKtxt.EditValue));
                    ss2.Parameters.AddWithValue("@SUBE", subetahsiltxt.Text);
                    ss2.Parameters.AddWithValue("@CARIKODU", hesapnotxt.Text);
                    ss2.Parameters.AddWithValue("@KISAUNVAN", kisaunvantxt.Text);
                    ss2.Parameters.AddWithValue("@ULKE", ulketxt.Text);
                    ss2.Parameters.AddWithValue("@ACIKLAMA", aciklama_tahsilattxt.Text);
                    ss2.ExecuteNonQuery();
                    // The payment row is already saved at this point. A failure in the booking
                    // methods removes the payment and its till or bank entries and shows the error.
                    try
                    {
                        // Reloading first makes the new row visible. It also leaves the connection
                        // freshly opened for the booking method.
                        odeme_getir();
                        // The type must match one of these three texts exactly. Any other type
                        // saves the payment with no bank or till entry.
                        if (odemetipitxt.Text == "KREDİ KARTI")
                        {
                            banka_kart();
                        }
                        if (odemetipitxt.Text == "BANKA")
                        {
                            banka_havale();
                        }
                        if (odemetipitxt.Text == "NAKİT")
                        {
                            nakit_kasa();
                        }
                    }
                    catch (Exception ex)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // Finds the payment to undo the same way the booking methods find it: the
                        // highest SIRANO for rezkod.
                        SqlCommand sil = new SqlCommand("Select TOP 1 SIRANO FROM REZTAHSILAT Where KOD=@KOD  ORDER BY SIRANO desc  ", ANAMENUForm.baglanti);
                        sil.Parameters.AddWithValue("@KOD", rezkod);
                        odeme_sil(sil.ExecuteScalar().ToString());
                        odeme_getir();
                        MessageBox.Show("HATA : " + ex.Message);
                        return;
                    }

                    // Clears the payment fields for the next entry and sets the collecting shop
                    // back to the sale's shop, satissube.
                    odemetipitxt.Text = "";
                    kasabankatxt.Text = "";
                    tahsildoviztxt.Text = "";
                    ttutartxt.EditValue = "0";
                    doviztutartxt.Text = "0";
                    doviztutartxt.Text = "0";
                    VKKtxt.EditValue = "N";
                    subetahsiltxt.Text = satissube;
                    odemetipitxt.Focus();


                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Books a card payment. It takes the bank's POS rate and term from BANKAKOMISYON, writes
        /// the rate onto the contract, creates a reference, and then writes two BANKAHAR rows: the
        /// full amount collected and the commission paid.
        /// </summary>
        private void banka_kart()
        {

            SqlCommand ss1;
            int iRecords1 = 0;
            SqlCommand ss2;
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            double posoran = 0;
            int vade = 0;
            string valörtarih;
            double net = 0;
            double med = 0;
            // A missing BANKAKOMISYON row, a missing TAKSIT '0' row or any error here leaves vade
            // and posoran at 0. The commission is then 0 and the value date is today. The catch
            // also skips the POSORAN updates.
            try
            {
                ss2 = new SqlCommand("Select * from BANKAKOMISYON Where BANKA = @BANKA and TAKSIT='0'", ANAMENUForm.baglanti);
                ss2.Parameters.AddWithValue("@BANKA", kasabankatxt.Text);
                SqlDataReader sdr50 = ss2.ExecuteReader();
                if (sdr50.Read())
                {
                    vade = Convert.ToInt32(sdr50["VADE"].ToString());
                    posoran = Convert.ToDouble(sdr50["ORAN"].ToString());

                }
                sdr50.Close();
                // Stores the rate on every REZHAREKET and REZHAREKETDETAY row of the contract,
                // matched by EVRAKNO alone.
                ss2 = new SqlCommand("UPDATE REZHAREKET SET POSORAN=@POSORAN Where EVRAKNO=@EVRAKNO", ANAMENUForm.baglanti);
                ss2.Parameters.AddWithValue("@POSORAN", posoran.ToString());
                ss2.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                ss2.ExecuteNonQuery();
                ss2 = new SqlCommand("UPDATE REZHAREKETDETAY SET POSORAN=@POSORAN Where EVRAKNO=@EVRAKNO", ANAMENUForm.baglanti);
                ss2.Parameters.AddWithValue("@POSORAN", posoran.ToString());
                ss2.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                ss2.ExecuteNonQuery();
            }
            catch
            {
            }
            DateTime dtt = DateTime.Now;
            dtt = dtt.AddDays(vade);
            // The value date is today plus vade days, written in the current culture's short date
            // pattern. The slicing below assumes day, month and year sit at positions 0, 3 and 6.
            valörtarih = dtt.ToString("d");
            net = 0;
            med = 0;
            // The format does nothing to a string, so the text is parsed as it stands. For an
            // amount of 1000 and posoran 2.5, net = 1000 * 97.5 / 100 = 975 and med = 1000 - 975 =
            // 25.
            net = Convert.ToDouble(string.Format("{0:F}", ttutartxt.Text)) * ((100 - posoran) / 100);
            med = Convert.ToDouble(string.Format("{0:F}", ttutartxt.Text)) - net;

            //referans oluştur
            DateTime d = DateTime.Now; d = d.Date; refno = d.ToString("yyMMdd");
            // The reference number is today's yyMMdd plus one more than the number of REFERANS
            // rows dated today. With three rows already, the suffix and FISNO are both 4.
            SqlCommand s3 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            ss1 = s3;
            iRecords1 = (int)s3.ExecuteScalar();
            refno += iRecords1.ToString();
            ss1 = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,'" + refno + "','" + iRecords1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','BANKA','BANKA')", ANAMENUForm.baglanti);
            ss1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            ss1.ExecuteNonQuery();

            // Links the bank rows to the payment by taking the highest SIRANO stored for rezkod.
            ss2 = new SqlCommand("Select TOP 1 SIRANO FROM REZTAHSILAT Where KOD=@KOD  ORDER BY SIRANO desc  ", ANAMENUForm.baglanti);
            ss2.Parameters.AddWithValue("@KOD", rezkod);
            int re = (int)ss2.ExecuteScalar();
            // Clears the REFERANS parameters before the same command object is reused for the bank
            // rows.
            ss1.Parameters.Clear();
            // The first row is a TAHSİL credit (ALACAK) for the full payment amount, with MASRAF
            // 'NAKİT'.
            ss1.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF,REZTAHSILATID,USERID)values ( @ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@TUTAR,'TAHSİL','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@REFNO,'N',@KASA,'NAKİT',@REZTAHSILATID,@USERID)";
            ss1.Parameters.AddWithValue("@ACIKLAMA", rezkod);
            ss1.Parameters.AddWithValue("@KASA", kasabankatxt.Text);
            ss1.Parameters.AddWithValue("@CARIKOD", acentecarikodu ?? "");
            ss1.Parameters.AddWithValue("@CARIADI", acente ?? "");
            ss1.Parameters.AddWithValue("@DOVIZ", tahsildoviztxt.Text);
            ss1.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(string.Format("{0:n2}", ttutartxt.Text)));
            ss1.Parameters.AddWithValue("@TARIH", odemetarihitxt.Text.Substring(6, 4) + odemetarihitxt.Text.Substring(3, 2) + odemetarihitxt.Text.Substring(0, 2));
            ss1.Parameters.AddWithValue("@VADETARIH", valörtarih.Substring(6, 4) + valörtarih.Substring(3, 2) + valörtarih.Substring(0, 2));
            ss1.Parameters.AddWithValue("@SUBE", satissube ?? "");
            ss1.Parameters.AddWithValue("@REFNO", refno);
            ss1.Parameters.AddWithValue("@REZTAHSILATID", re.ToString());
            ss1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            ss1.ExecuteNonQuery();

            // The second row reuses every bound parameter and changes only @TUTAR. It records the
            // commission med as a TEDİYE debit (BORC) with MASRAF 'KOMISYON' under the same REFNO
            // and REZTAHSILATID.
            ss1.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,BORC,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF,REZTAHSILATID,USERID)values ( @ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@TUTAR,'TEDİYE','N',@TARIH,@VADETARIH,@SUBE,@REFNO,@REFNO,'N',@KASA,'KOMISYON',@REZTAHSILATID,@USERID)";
            ss1.Parameters["@TUTAR"].Value = Convert.ToDouble(string.Format("{0:n2}", med));
            ss1.ExecuteNonQuery();

            // The connection is closed afterwards, so later code must reopen it.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Books a bank transfer. It creates a reference the same way as banka_kart and writes one
        /// BANKAHAR TAHSİL row for the full amount, with no commission row and no POS rate.
        /// </summary>
        private void banka_havale()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand ss1;
            int iRecords1 = 0;
            SqlCommand ss2;
            //referans oluştur
            DateTime d = DateTime.Now; d = d.Date; refno = d.ToString("yyMMdd");
            SqlCommand s3 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            ss1 = s3;
            iRecords1 = (int)s3.ExecuteScalar();
            refno += iRecords1.ToString();
            ss1 = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,'" + refno + "','" + iRecords1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','BANKA','BANKA')", ANAMENUForm.baglanti);
            ss1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            ss1.ExecuteNonQuery();

            ss2 = new SqlCommand("Select TOP 1 SIRANO FROM REZTAHSILAT Where KOD=@KOD  ORDER BY SIRANO desc  ", ANAMENUForm.baglanti);
            ss2.Parameters.AddWithValue("@KOD", rezkod);
            int re = (int)ss2.ExecuteScalar();
            ss1.Parameters.Clear();
            // @TARIH fills both TARIH and VADETARIH, so the value date is the payment date.
            ss1.CommandText = "INSERT INTO BANKAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,BANKA,MASRAF,REZTAHSILATID,USERID)values ( @ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@TUTAR,'TAHSİL','N',@TARIH,@TARIH,@SUBE,@REFNO,@REFNO,'N',@KASA,'NAKİT',@REZTAHSILATID,@USERID)";
            ss1.Parameters.AddWithValue("@ACIKLAMA", rezkod);
            ss1.Parameters.AddWithValue("@KASA", kasabankatxt.Text);
            ss1.Parameters.AddWithValue("@CARIKOD", acentecarikodu ?? "");
            ss1.Parameters.AddWithValue("@CARIADI", acente ?? "");
            ss1.Parameters.AddWithValue("@DOVIZ", tahsildoviztxt.Text);
            ss1.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(string.Format("{0:n2}", ttutartxt.Text)));
            ss1.Parameters.AddWithValue("@TARIH", odemetarihitxt.Text.Substring(6, 4) + odemetarihitxt.Text.Substring(3, 2) + odemetarihitxt.Text.Substring(0, 2));
            ss1.Parameters.AddWithValue("@SUBE", satissube ?? "");
            ss1.Parameters.AddWithValue("@REFNO", refno);
            ss1.Parameters.AddWithValue("@REZTAHSILATID", re.ToString());
            ss1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            ss1.ExecuteNonQuery();


            // The connection is closed afterwards, as in banka_kart.
            ANAMENUForm.baglanti.Close();
        }

        /// <summary>
        /// Books a cash payment as a single KASAHAR TAHSİL row. The reference is built as in the
        /// bank methods, and its REFERANS row also carries DEPARTMAN 'BANKA'.
        /// </summary>
        private void nakit_kasa()
        {
            if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
            {
                ANAMENUForm.baglanti.Open();
            }
            SqlCommand ss1;
            int iRecords1 = 0;
            SqlCommand ss2;
            //referans oluştur
            DateTime d = DateTime.Now; d = d.Date; refno = d.ToString("yyMMdd");
            SqlCommand s3 = new SqlCommand("Select Count(*)+1 From REFERANS Where TARIH = '" + DateTime.Now.Date.ToString("yyyyMMdd") + "'", ANAMENUForm.baglanti);
            ss1 = s3;
            iRecords1 = (int)s3.ExecuteScalar();
            refno += iRecords1.ToString();
            ss1 = new SqlCommand("INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)values (@USERID,'" + refno + "','" + iRecords1 + "','" + DateTime.Now.Date.ToString("yyyyMMdd") + "','BANKA','BANKA')", ANAMENUForm.baglanti);
            ss1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            ss1.ExecuteNonQuery();

            ss2 = new SqlCommand("Select TOP 1 SIRANO FROM REZTAHSILAT Where KOD=@KOD  ORDER BY SIRANO desc  ", ANAMENUForm.baglanti);
            ss2.Parameters.AddWithValue("@KOD", rezkod);
            int re = (int)ss2.ExecuteScalar();
            // The payment date supplies both TARIH and VADETARIH after the same dd.MM.yyyy to
            // yyyyMMdd rearrangement.
            string valörtarih = odemetarihitxt.Text;
            ss1.Parameters.Clear();
            ss1.CommandText = "INSERT INTO KASAHAR(ACIKLAMA,KASA,CARIKOD,CARIADI,DOVIZ,ALACAK,TIP,HARTIP,TARIH,VADETARIH,SUBE,REFNO,BAGLANTI,ODENDI,MASRAF,REZTAHSILATID,USERID)values ( @ACIKLAMA,@KASA,@CARIKOD,@CARIADI,@DOVIZ,@TUTAR,'TAHSİL','N',@TARIH,@TARIH,@SUBE,@REFNO,@REFNO,'N','N',@REZTAHSILATID,@USERID)";
            ss1.Parameters.AddWithValue("@ACIKLAMA", rezkod);
            ss1.Parameters.AddWithValue("@KASA", kasabankatxt.Text);
            ss1.Parameters.AddWithValue("@CARIKOD", acentecarikodu ?? "");
            ss1.Parameters.AddWithValue("@CARIADI", acente ?? "");
            ss1.Parameters.AddWithValue("@DOVIZ", tahsildoviztxt.Text);
            ss1.Parameters.AddWithValue("@TUTAR", Convert.ToDouble(string.Format("{0:n2}", ttutartxt.Text)));
            ss1.Parameters.AddWithValue("@TARIH", valörtarih.Substring(6, 4) + valörtarih.Substring(3, 2) + valörtarih.Substring(0, 2));
            ss1.Parameters.AddWithValue("@SUBE", satissube ?? "");
            ss1.Parameters.AddWithValue("@REFNO", refno);
            ss1.Parameters.AddWithValue("@REZTAHSILATID", re.ToString());
            ss1.Parameters.AddWithValue("@USERID", ANAMENUForm.user ?? "");
            // Unlike the bank methods, this one leaves the connection open.
            ss1.ExecuteNonQuery();

        }

        /// <summary>
        /// Loads every payment of the current booking and contract into odeme_grid, sorted by type
        /// and then by date.
        /// </summary>
        private void odeme_getir()
        {
            // Resetting the connection makes the load independent of the state left by the caller.
            // Because Fill runs on an already open connection, the connection stays open
            // afterwards.
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ANAMENUForm.baglanti;
            cmd.CommandType = CommandType.Text;
            // The leading VKK column shows 'VKK' when the stored VKK is 'Y'. With no ELSE branch,
            // any other value shows as NULL.
            cmd.CommandText = "Select VKK= CASE VKK WHEN 'Y' THEN 'VKK' end,* from REZTAHSILAT Where KOD =@KOD and EVRAKNO=@EVRAKNO ORDER BY TUR,TARIH";
            // A null rezkod is sent as an empty string.
            cmd.Parameters.AddWithValue("@KOD", rezkod ?? "");
            cmd.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            odeme_grid.DataSource = dt;


        }

        /// <summary>
        /// Renames the current contract number to one the user types in, across the detail, header,
        /// account and payment tables, then reloads the details under the new number.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (evraknotxt.Text.Trim() != "")
            {
                string mesaj1 = Microsoft.VisualBasic.Interaction.InputBox("YENİ KOTRAT NUMARASI:", "LÜTFEN YENİ KONTRAT NUMARSI", "", 50, 50);

                if (mesaj1.Trim() != "")
                {
                    if (ANAMENUForm.baglanti.State == ConnectionState.Closed)
                    {
                        ANAMENUForm.baglanti.Open();
                    }
                    // The detail and header updates are limited to the current booking code. The
                    // CARIHAR and REZTAHSILAT updates below match on the old number alone.
                    SqlCommand ss1 = new SqlCommand("UPDATE REZHAREKETDETAY SET EVRAKNO=@YENI Where REZKOD=@REZKOD and EVRAKNO=@EVRAKNO", ANAMENUForm.baglanti);
                    ss1.Parameters.AddWithValue("@YENI", mesaj1);
                    ss1.Parameters.AddWithValue("@REZKOD", rezkod ?? "");
                    ss1.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                    ss1.ExecuteNonQuery();

                    ss1 = new SqlCommand("UPDATE REZHAREKET SET EVRAKNO=@YENI Where KOD=@REZKOD and EVRAKNO=@EVRAKNO", ANAMENUForm.baglanti);
                    ss1.Parameters.AddWithValue("@YENI", mesaj1);
                    ss1.Parameters.AddWithValue("@REZKOD", rezkod ?? "");
                    ss1.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                    ss1.ExecuteNonQuery();

                    // In CARIHAR the contract number is stored in REZHAREKETDETAYID, so that
                    // column is renamed.
                    ss1 = new SqlCommand("UPDATE CARIHAR SET REZHAREKETDETAYID=@YENI Where REZHAREKETDETAYID=@EVRAKNO", ANAMENUForm.baglanti);
                    ss1.Parameters.AddWithValue("@YENI", mesaj1);
                    ss1.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                    ss1.ExecuteNonQuery();

                    ss1 = new SqlCommand("UPDATE REZTAHSILAT SET EVRAKNO=@YENI Where EVRAKNO=@EVRAKNO", ANAMENUForm.baglanti);
                    ss1.Parameters.AddWithValue("@YENI", mesaj1);
                    ss1.Parameters.AddWithValue("@EVRAKNO", evraknotxt.Text);
                    ss1.ExecuteNonQuery();
                    // The new number goes into the field before detaylari_yukle runs, so the
                    // reload reads the renamed rows.
                    evraknotxt.Text = mesaj1;
                    evraknotxt.Focus();
                    detaylari_yukle();
                }
            }
            else
            {
                // With no contract number there is nothing to rename.
                MessageBox.Show("önce satışları girmelisiniz, Kontrol ediniz");
            }


        }

        #region Özellikler ....
        /// <summary>
        /// Fills the collection currency from the chosen account. Card and bank payments look the
        /// code up in BANKA, and every other type looks it up in KASA. An unknown code leaves the
        /// currency unchanged.
        /// </summary>
        private void kasabankatxt_Leave(object sender, EventArgs e)
        {
            if (odemetipitxt.Text == "KREDİ KARTI" || odemetipitxt.Text == "BANKA")
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sQry9 = new SqlCommand("select  * from BANKA Where KOD = @KOD", ANAMENUForm.baglanti);
                sQry9.Parameters.AddWithValue("@KOD", kasabankatxt.Text);
                SqlDataReader sdr9 = sQry9.ExecuteReader();
                if (sdr9.Read())
                {
                    tahsildoviztxt.Text = sdr9["DOVIZ"].ToString();
                }
                sdr9.Close();

            }
            else
            {
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                SqlCommand sQry9 = new SqlCommand("select  * from KASA Where KOD = @KOD", ANAMENUForm.baglanti);
                sQry9.Parameters.AddWithValue("@KOD", kasabankatxt.Text);
                SqlDataReader sdr9 = sQry9.ExecuteReader();
                if (sdr9.Read())
                {
                    tahsildoviztxt.Text = sdr9["DOVIZ"].ToString();
                }
                sdr9.Close();
            }
            // Both branches end with the connection closed.
            ANAMENUForm.baglanti.Close();
        }
        /// <summary>
        /// F2 opens the same picker as the button.
        /// </summary>
        private void kasabankatxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                button1_Click(sender, e);
            }
        }
        /// <summary>
        /// Opens the bank picker for KREDİ KARTI and BANKA, or the till picker for anything else. A
        /// Yes result copies the chosen code and currency from the dialog's static fields, and
        /// focus returns to the account field.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (odemetipitxt.Text == "KREDİ KARTI")
            {
                bankarehform frm = new bankarehform();
                // The static bankatur is set before the dialog is shown, which limits it to
                // MEVDUAT accounts.
                bankarehform.bankatur = "MEVDUAT";
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    kasabankatxt.Text = bankarehform.bankakod;
                    tahsildoviztxt.Text = bankarehform.bankadoviz;
                }
                kasabankatxt.Focus();
            }
            else
            {
                if (odemetipitxt.Text == "BANKA")
                {
                    bankarehform frm = new bankarehform();
                    bankarehform.bankatur = "MEVDUAT";
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        kasabankatxt.Text = bankarehform.bankakod;
                        tahsildoviztxt.Text = bankarehform.bankadoviz;
                    }
                    kasabankatxt.Focus();
                }
                else
                {
                    kasareh frmkasa = new kasareh();
                    if (frmkasa.ShowDialog() == DialogResult.Yes)
                    {
                        kasabankatxt.Text = kasareh.kasakod;
                        tahsildoviztxt.Text = kasareh.kasadoviz;
                    }
                    kasabankatxt.Focus();
                }
            }
        }
        /// <summary>
        /// Recomputes the converted amount when this field loses focus.
        /// </summary>
        private void textEdit1_Leave(object sender, EventArgs e)
        {
            ex_hesapla2();
        }
        /// <summary>
        /// Converts the amount in ttutartxt from the collection currency to the sale's original
        /// currency and writes the result to doviztutartxt. Nothing changes when either currency is
        /// empty.
        /// </summary>
        private void ex_hesapla2()
        {
            // tarihtxt must be in dd.MM.yyyy layout. Nothing here catches the exception shorter
            // text would cause.
            string vTarih = tarihtxt.Text.Substring(6, 4) + tarihtxt.Text.Substring(3, 2) + tarihtxt.Text.Substring(0, 2);
            //doviz islemleri
            if (orijinaldoviztxt.Text != "" && tahsildoviztxt.Text != "")
            {
                Double d1 = 0;
                Double d2 = 0;

                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();
                string valor = tahsildoviztxt.Text;
                // paravalor is the sale's original currency, so the second column is prefix plus
                // that code, for example DS_USD.
                string paravalor = orijinaldoviztxt.Text;
                // ANAMENUForm.kurtipi picks the rate column prefix: "0" gives DA_, "1" gives
                // ES_... no, "1" gives DS_, "2" gives EA_, "3" gives ES_, and any other value
                // gives DS_.
                string kodtipi = "DS_";
                if (ANAMENUForm.kurtipi == "0")
                {
                    kodtipi = "DA_";
                }
                else if (ANAMENUForm.kurtipi == "1")
                {
                    kodtipi = "DS_";
                }
                else if (ANAMENUForm.kurtipi == "2")
                {
                    kodtipi = "EA_";
                }
                else if (ANAMENUForm.kurtipi == "3")
                {
                    kodtipi = "ES_";
                }
                else
                {
                    kodtipi = "DS_";
                }
                // HAS reads the ONS_GOLD column instead of a prefixed currency column.
                if (valor == "HAS")
                {
                    valor = "ONS_GOLD";
                }
                else
                {
                    valor = kodtipi + valor;
                }
                if (paravalor == "HAS")
                {
                    paravalor = "ONS_GOLD";
                }
                else
                {
                    paravalor = kodtipi + paravalor;
                }
                // Reads both rates from the latest KURLAR row dated on or before the sale date,
                // not the payment date. Closing brackets are doubled, as T-SQL requires inside
                // bracketed names.
                SqlCommand sQry9 = new SqlCommand("Select TOP 1 [" + valor.Replace("]", "]]") + "],[" + paravalor.Replace("]", "]]") + "] From KURLAR  Where TARIH<=@TARIH  order by TARIH desc ", ANAMENUForm.baglanti);
                sQry9.Parameters.AddWithValue("@TARIH", vTarih);
                SqlDataReader sdr9 = sQry9.ExecuteReader();

                if (sdr9.Read())
                {
                    if (tahsildoviztxt.Text == "HAS")
                    {
                        // A HAS rate is divided by 31.1 and multiplied by ANAMENUForm.USD.
                        d1 = Convert.ToDouble(sdr9[0].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        d1 = Convert.ToDouble(sdr9[0].ToString());
                    }
                    if (orijinaldoviztxt.Text == "HAS")
                    {
                        d2 = Convert.ToDouble(sdr9[1].ToString()) / 31.1 * ANAMENUForm.USD;
                    }
                    else
                    {
                        d2 = Convert.ToDouble(sdr9[1].ToString());
                    }
                }
                sdr9.Close();
                // The result is amount * d1 / d2, rounded to three decimals. For example, 100 * 30
                // / 35 gives 85.714. If no KURLAR row exists, both rates stay 0 and the result
                // shows as NaN.
                doviztutartxt.Text = string.Format("{0:N3}", Convert.ToDouble(ttutartxt.Text) * d1 / d2);

            }
        }
        /// <summary>
        /// Checks that the payment date parses in the current culture. Bad text shows a message and
        /// moves focus back to the field.
        /// </summary>
        private void odemetarihitxt_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime d = Convert.ToDateTime(odemetarihitxt.Text);
            }
            catch
            {
                MessageBox.Show("Hatalı tarih..!");
                odemetarihitxt.Focus();
            }
        }
        #endregion

    }
}
