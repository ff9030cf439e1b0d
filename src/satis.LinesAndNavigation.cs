/*
 * Part of the satis form that records sale and return lines against one customer document and
 * keeps stock totals in step with them. Every query runs on the shared ANAMENUForm.baglanti
 * connection, which is closed and reopened before new commands so that each command gets a freshly
 * opened connection. Before a line, payment or dialog is added, baslik_kayit runs so that a
 * CARIBASLIK header exists and evraknotxt holds its number. Adding a line writes REFERANS, CARIHAR
 * and STOKDUR in that order. Deleting a line removes the CARIHAR row and its linked KASAHAR and
 * BANKAHAR entries. The navigation methods move evraknotxt to the customer's previous or next
 * document, and all of these paths end by reloading the grid through data_yukle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FENSAZO
{
    public partial class satis : Form
    {
        /// <summary>
        /// Changes the STOKDUR counters ACIKAN and GCIKAN by the focused grid row's ADET and GRAM.
        /// The values are subtracted for a normal row and added back when HARTIPACIKLAMA is "İADE
        /// ALINAN". "GRAM MAMUL" rows are matched on URUNKOD, SUBE and AYAR, and "ÜRÜN MAMUL" rows
        /// on URUNKOD, PARTI and SUBE. Any other TUR leaves tur empty, so nothing runs. The UPDATE
        /// runs only when the COUNT(*) finds at least one matching stock row, so a missing stock
        /// row is never created here.
        /// </summary>
        void stokguncelle()
        {
            ANAMENUForm.baglanti.Close();
            ANAMENUForm.baglanti.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = ANAMENUForm.baglanti;
            string tur = "";
            string iade = "";
            // The match is exact, so a different spelling or casing of the value counts as a
            // normal row.
            if (satisgrid.GetFocusedRowCellValue("HARTIPACIKLAMA").ToString() == "İADE ALINAN")
            {
                iade = "iade";
            }
            else
            {
                iade = "";
            }
            if (satisgrid.GetFocusedRowCellValue("TUR").ToString() == "GRAM MAMUL")
            {
                tur = "GM";
            }
            else if (satisgrid.GetFocusedRowCellValue("TUR").ToString() == "ÜRÜN MAMUL")
            {
                tur = "UM";
            }
            // In all four branches one SqlCommand is reused: the key parameters added for the
            // COUNT query stay in its collection and are reused by the UPDATE, which only adds
            // @adet and @gram.
            if (tur == "GM")
            {
                if (iade != "iade")
                {
                    cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and AYAR=@ayar";
                    cmd.Parameters.AddWithValue("@urunkod", satisgrid.GetFocusedRowCellValue("MADENKOD").ToString());
                    cmd.Parameters.AddWithValue("@sube", satisgrid.GetFocusedRowCellValue("SUBE").ToString());
                    cmd.Parameters.AddWithValue("@ayar", satisgrid.GetFocusedRowCellValue("AYAR").ToString());
                    int i = (int)cmd.ExecuteScalar();
                    if (i > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, "
                                       + "GCIKAN = GCIKAN - @gram "
                                       + "Where URUNKOD=@urunkod and SUBE = @sube and AYAR=@ayar";
                        cmd.Parameters.AddWithValue("@adet", Convert.ToDecimal(satisgrid.GetFocusedRowCellValue("ADET").ToString()));
                        // Gram-based rows round GRAM to two places, away from zero, before the
                        // update. For example, 5.125 becomes 5.13 and -5.125 becomes -5.13.
                        cmd.Parameters.AddWithValue("@gram", Math.Round(Convert.ToDouble(satisgrid.GetFocusedRowCellValue("GRAM").ToString()), 2, MidpointRounding.AwayFromZero));
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and SUBE=@sube and AYAR=@ayar";
                    cmd.Parameters.AddWithValue("@urunkod", satisgrid.GetFocusedRowCellValue("MADENKOD").ToString());
                    cmd.Parameters.AddWithValue("@sube", satisgrid.GetFocusedRowCellValue("SUBE").ToString());
                    cmd.Parameters.AddWithValue("@ayar", satisgrid.GetFocusedRowCellValue("AYAR").ToString());
                    int i = (int)cmd.ExecuteScalar();
                    if (i > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @adet, "
                                       + "GCIKAN = GCIKAN + @gram "
                                       + "Where URUNKOD=@urunkod and SUBE = @sube and AYAR=@ayar";
                        cmd.Parameters.AddWithValue("@adet", Convert.ToDecimal(satisgrid.GetFocusedRowCellValue("ADET").ToString()));
                        cmd.Parameters.AddWithValue("@gram", Math.Round(Convert.ToDouble(satisgrid.GetFocusedRowCellValue("GRAM").ToString()), 2, MidpointRounding.AwayFromZero));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else if (tur == "UM")
            {
                if (iade != "iade")
                {
                    cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube";
                    cmd.Parameters.AddWithValue("@urunkod", satisgrid.GetFocusedRowCellValue("MADENKOD").ToString());
                    cmd.Parameters.AddWithValue("@parti", satisgrid.GetFocusedRowCellValue("PARTI").ToString());
                    cmd.Parameters.AddWithValue("@sube", satisgrid.GetFocusedRowCellValue("SUBE").ToString());
                    int i = (int)cmd.ExecuteScalar();
                    if (i > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN - @adet, "
                                       + "GCIKAN = GCIKAN - @gram "
                                       + "Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                        cmd.Parameters.AddWithValue("@adet", Convert.ToDecimal(satisgrid.GetFocusedRowCellValue("ADET").ToString()));
                        // Unit-based rows pass GRAM as an unrounded decimal, unlike the gram-based
                        // branch.
                        cmd.Parameters.AddWithValue("@gram", Convert.ToDecimal(satisgrid.GetFocusedRowCellValue("GRAM").ToString()));
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    cmd.CommandText = "Select Count(*) From STOKDUR Where URUNKOD = @urunkod and PARTI=@parti and SUBE=@sube";
                    cmd.Parameters.AddWithValue("@urunkod", satisgrid.GetFocusedRowCellValue("MADENKOD").ToString());
                    cmd.Parameters.AddWithValue("@parti", satisgrid.GetFocusedRowCellValue("PARTI").ToString());
                    cmd.Parameters.AddWithValue("@sube", satisgrid.GetFocusedRowCellValue("SUBE").ToString());
                    int i = (int)cmd.ExecuteScalar();
                    if (i > 0)
                    {
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        cmd.CommandText = "Update STOKDUR SET ACIKAN = ACIKAN + @adet, "
                                       + "GCIKAN = GCIKAN + @gram "
                                       + "Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube";
                        cmd.Parameters.AddWithValue("@adet", Convert.ToDecimal(satisgrid.GetFocusedRowCellValue("ADET").ToString()));
                        cmd.Parameters.AddWithValue("@gram", Convert.ToDecimal(satisgrid.GetFocusedRowCellValue("GRAM").ToString()));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the form to the customer's previous document and loads its lines. The search for
        /// the earlier document only considers HARTIP 'S' and 'VS'.
        /// </summary>
        private void onceki_kayit()
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();

            // With no current number, the search starts from the customer's highest document of
            // type S, VS, IA or IE. If the customer has none, evraknosu keeps whatever value it
            // already had.
            if (evraknotxt.Text == "")
            {
                SqlCommand als = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where (HARTIP ='S' or HARTIP ='VS' or HARTIP ='IA' or HARTIP ='IE') and KOD =@kod order by EVRAKNO desc ", ANAMENUForm.baglanti);
                als.Parameters.AddWithValue("@kod", carihareketfoyu.carifirmakod ?? "");
                SqlDataReader dts = als.ExecuteReader(); if (dts.Read()) { evraknosu = Convert.ToInt32(dts["EVRAKNO"].ToString()); }
            }
            else
            {
                evraknosu = Convert.ToInt32(evraknotxt.Text);
            }

            // Closing the connection here releases the reader opened above before the next reader
            // is opened on the same connection.
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();


            // Takes the largest EVRAKNO below the current one. For example, with documents 10, 14
            // and 20 and a current number of 20, document 14 is loaded.
            SqlCommand dt = new SqlCommand("Select TOP 1 EVRAKNO,BELGENO,KOD,KISAUNVAN,SUBE,TARIH From CARIBASLIK Where EVRAKNO < @evrakno and  (HARTIP ='S' or HARTIP ='VS' ) and KOD =@kod   order by EVRAKNO desc ", ANAMENUForm.baglanti);
            dt.Parameters.AddWithValue("@evrakno", evraknosu);
            dt.Parameters.AddWithValue("@kod", carihareketfoyu.carifirmakod ?? "");
            SqlDataReader dr = dt.ExecuteReader(); if (dr.Read())
            {
                evraknotxt.Text = dr["EVRAKNO"].ToString(); belgenotxt.Text = dr["BELGENO"].ToString(); tarihtxt.Text = dr["TARIH"].ToString(); evraknosu = Convert.ToInt32(dr["EVRAKNO"].ToString());
            }
            else
            {
                // No earlier document: the method returns before reloading, so the form keeps
                // showing the current document.
                MessageBox.Show("ilk kayıttasınız..!");
                return;
            }
            dr.Close(); data_yukle();

            // A header whose reload produced no grid rows is deleted. The delete matches on
            // EVRAKNO only, not on KOD.
            if (satisgrid.RowCount == 0)
            {
                if (evraknotxt.Text != "")
                {
                    SqlCommand cmd = new SqlCommand("delete from CARIBASLIK Where EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                    cmd.ExecuteNonQuery();
                }
            }

            ANAMENUForm.baglanti.Close();
            // Balances are recalculated after the connection is closed, so that they reflect the
            // newly loaded document.
            bakiye();
            gbakiye();
        }

        /// <summary>
        /// Moves the form to the customer's next document. It mirrors onceki_kayit, except that
        /// both queries accept HARTIP S, VS, IA and IE.
        /// </summary>
        private void sonraki_kayit()
        {
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // With no current number, the start is the customer's lowest document, and the query
            // below then takes the first one after it. For example, with documents 10, 14 and 20
            // the first press shows 14.
            if (evraknotxt.Text == "")
            {
                SqlCommand als = new SqlCommand("Select TOP 1 EVRAKNO From CARIBASLIK Where HARTIP IN('S','VS','IA','IE') and KOD = @kod  order by EVRAKNO  ", ANAMENUForm.baglanti);
                als.Parameters.AddWithValue("@kod", carihareketfoyu.carifirmakod ?? "");
                SqlDataReader dts = als.ExecuteReader(); if (dts.Read()) { evraknosu = Convert.ToInt32(dts["EVRAKNO"].ToString()); }
            }
            else
            {
                evraknosu = Convert.ToInt32(evraknotxt.Text);
            }
            ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
            // Sorting ascending with TOP 1 picks the smallest EVRAKNO that is greater than the
            // current one.
            SqlCommand dt = new SqlCommand("Select TOP 1 EVRAKNO,BELGENO,KOD,KISAUNVAN,SUBE,TARIH From CARIBASLIK Where EVRAKNO > @evrakno and HARTIP IN('S','VS','IA','IE' ) and KOD = @kod order by EVRAKNO ", ANAMENUForm.baglanti);
            dt.Parameters.AddWithValue("@evrakno", evraknosu);
            dt.Parameters.AddWithValue("@kod", carihareketfoyu.carifirmakod ?? "");
            SqlDataReader dr = dt.ExecuteReader(); if (dr.Read()) { evraknotxt.Text = dr["EVRAKNO"].ToString(); belgenotxt.Text = dr["BELGENO"].ToString(); tarihtxt.Text = dr["TARIH"].ToString(); evraknosu = Convert.ToInt32(dr["EVRAKNO"].ToString()); }
            else
            {
                MessageBox.Show("son kayıttasınız..!");
                return;
            }
            data_yukle();

            // As in onceki_kayit, a header whose lines reload empty is deleted by its EVRAKNO.
            if (satisgrid.RowCount == 0)
            {
                if (evraknotxt.Text != "")
                {
                    SqlCommand cmd = new SqlCommand("delete from CARIBASLIK Where EVRAKNO=@evrakno", ANAMENUForm.baglanti);
                    cmd.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                    cmd.ExecuteNonQuery();
                }
            }

            ANAMENUForm.baglanti.Close();
            bakiye();
            gbakiye();
        }

        /// <summary>
        /// Creates a CARIBASLIK header of type 'S' only when evraknotxt is empty. When a number is
        /// already shown, the call does nothing, so callers can run it before every add.
        /// </summary>
        void baslik_kayit()
        {
           
            if (evraknotxt.Text == "")
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = ANAMENUForm.baglanti;
                ANAMENUForm.baglanti.Close();
                ANAMENUForm.baglanti.Open();

                string tarih = tarihtxt.Text;
                // The fixed positions assume the text is laid out as dd/MM/yyyy with separators.
                // For example, "05/03/2024" becomes "20240305".
                tarih = tarih.Substring(6, 4) + tarih.Substring(3, 2) + tarih.Substring(0, 2); //DONEN SUNCU ALINAN VERI TARIHI yyyymmdd

                // The INSERT and SCOPE_IDENTITY run as one batch, so the identity comes from this
                // insert and not from inserts in other scopes.
                cmd.CommandText = "INSERT INTO CARIBASLIK(BELGENO,KOD,KISAUNVAN,TARIH,SAAT,HARTIP,SUBE)"
                                + "values ( @belgeno,@kod,@kisaunvan,@tarih,@saat,'S',@sube); "
                                + "SELECT SCOPE_IDENTITY() AS EVRAKNO";
                cmd.Parameters.AddWithValue("@belgeno", belgenotxt.Text);
                cmd.Parameters.AddWithValue("@kod", carihareketfoyu.carifirmakod ?? "");
                cmd.Parameters.AddWithValue("@kisaunvan", carihareketfoyu.carifirmaadi ?? "");
                cmd.Parameters.AddWithValue("@tarih", tarih);
                cmd.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                cmd.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
                // The new number is the identity value generated by this insert.
                SqlDataReader dtrs = cmd.ExecuteReader(); if (dtrs.Read()) { evraknotxt.Text = dtrs["EVRAKNO"].ToString(); }
                // The reader must be closed before the caller runs another command on the shared
                // connection.
                dtrs.Close();

            }

        }
        private void urunsatisform_Load(object sender, EventArgs e)
        {
            // Pre-fills the date field with today's date.
            tarihtxt.Text = DateTime.Now.Date.ToString("ddMMyyyy");
        }

        /// <summary>
        /// Opens the satis_foyu dialog for the current document. It continues only if, after the
        /// yetkiler(8, 1, 2) call, ANAMENUForm.sonuc is not "0".
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 1, 2); if (ANAMENUForm.sonuc != "0")
            {
                // "  /  /" is the date field's text when nothing has been typed into its mask.
                if (tarihtxt.Text == "  /  /")
                {
                    MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK); tarihtxt.Focus();
                }
                else
                {
                    // The header has to exist first, because its number is handed to the dialog
                    // through evraknotxt.
                    baslik_kayit();
                    // These are static fields of satis_foyu. They must be set before the dialog is
                    // created and shown, so that it can read them.
                    satis_foyu.satisevrakno = evraknotxt.Text;
                    satis_foyu.satisbelgeno = belgenotxt.Text;
                    satis_foyu.satistarih = tarihtxt.Text;
                    satis_foyu.satissube = carihareketfoyu.sube;
                    satis_foyu.satiscariadi = carihareketfoyu.carifirmaadi;
                    satis_foyu.satiscarikodu = carihareketfoyu.carifirmakod;
                    satis_foyu.satisbolum = bolumtxt.Text;
                    satis_foyu.satisbanko = bankotxt.Text;
                    satis_foyu ss = new satis_foyu();
                    ss.Tag = 0;
                    ss.ShowDialog();
                    // The dialog is modal, so the reload runs only after it closes and picks up
                    // the lines it added.
                    data_yukle();
                }
            }

        }
        /// <summary>
        /// Lets the keyboard move between inputs.
        /// </summary>
        private void urunsatisform_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and the arrow keys are left to hareketgrid while it has focus, so that it can
            // move between its own rows.
            if (!ReferenceEquals(ActiveControl, hareketgrid))
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                    SelectNextControl(ActiveControl, true, Enabled, true, true);
                if (e.KeyCode == Keys.Up)
                    SelectNextControl(ActiveControl, false, Enabled, true, true);
            }

            if (e.KeyCode == Keys.Escape)
                Close();

            // Insert acts like pressing the add-line button.
            if (e.KeyCode == Keys.Insert)
            {
                simpleButton1_Click(sender, e);
            }
        }

        /// <summary>
        /// Adds one sale or return line for the entered barcode. It first checks stock, then
        /// ensures a header, takes a daily reference number, inserts the CARIHAR row and adds the
        /// quantity to ACIKAN/GCIKAN in STOKDUR. Finally it resets the input fields.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (barkodtxt.Text.Trim() == "")
            {
                MessageBox.Show("barkodu, ürün kodu girilmemiş"); barkodtxt.Focus();
            }
            else if (kasatxt.Text.Trim() == "")
            {
                MessageBox.Show("döviz girilmemiş, kontrol ediniz"); kasatxt.Focus();
            }
            else if (barkodadettxt.Text.Trim() == "")
            {
                MessageBox.Show("adet girilmemiş, kontrol ediniz"); barkodadettxt.Focus();
            }
            else
            {

                // hartiptxt is only changed here when the box is checked. When it is unchecked,
                // whatever hartiptxt already holds is used.
                if (iadeislemitxt.Checked == true)
                {
                    hartiptxt.Text = "IE";
                }

                ANAMENUForm.baglanti.Close(); ANAMENUForm.baglanti.Open();
                // Available stock is read from the PARTI '1' rows only, whatever batch is entered
                // in barkodpartitxt.
                SqlCommand ad = new SqlCommand("Select Count(*) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI='1' and SUBE=@sube", ANAMENUForm.baglanti);
                ad.Parameters.AddWithValue("@urunkod", barkodtxt.Text);
                ad.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
                urunmiktar = (int)ad.ExecuteScalar();
                // If no stock row exists, urunmiktar stays 0, so any quantity of 1 or more is
                // rejected.
                if (urunmiktar > 0)
                {
                    // Available stock is the sum of AGIREN minus ACIKAN. For example, AGIREN 10
                    // and ACIKAN 7 give 3, so a quantity of 4 is refused and 3 is accepted.
                    SqlCommand dts = new SqlCommand("Select SUM(AGIREN-ACIKAN) as MIKTAR From STOKDUR Where URUNKOD = @urunkod and PARTI='1' and SUBE=@sube", ANAMENUForm.baglanti);
                    dts.Parameters.AddWithValue("@urunkod", barkodtxt.Text);
                    dts.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
                    SqlDataReader dts2 = dts.ExecuteReader(); if (dts2.Read()) { urunmiktar = Convert.ToInt32(dts2["MIKTAR"].ToString()); }
                    dts2.Close();
                }
                // The same check applies to returns, so a return also needs enough stock on hand.
                if (urunmiktar < barkodadettxt.Value)
                {
                    MessageBox.Show("stokta olmayan ürünü satamaz iade edemezsiniz,kontrol ediniz..!", "HATA"); return;
                }
                else
                {
                    baslik_kayit();
                    
                    #region **REFERANS NO ATAMASI**
                    // The next sequence number for today is the count of today's REFERANS rows
                    // plus one. For example, if 4 rows already exist, it is 5.
                    string urun_hareket_sql_cumlesi1 = "Select Count(*)+1 From REFERANS Where TARIH = @tarih";

                    SqlCommand cmd1, cmd2, cmd3;
                    cmd1 = new SqlCommand(urun_hareket_sql_cumlesi1, ANAMENUForm.baglanti);
                    // This date is always today, not the date typed in tarihtxt. The same @tarih
                    // parameter is reused by the INSERT below.
                    cmd1.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    sonuc = (int)cmd1.ExecuteScalar();


                    // The number is appended to whatever refno already holds. It is not assigned.
                    refno += sonuc.ToString();

                    cmd1.CommandText = "INSERT INTO REFERANS(USERID,REFNO,FISNO,TARIH,DEPARTMAN,ACIKLAMA)"
                                    + "values (@userid,@refno,@fisno,@tarih,'SATIŞ HAREKETLERİ','GÜNLÜK HAREKET FİŞİ')";
                    cmd1.Parameters.AddWithValue("@userid", ANAMENUForm.user ?? "");
                    cmd1.Parameters.AddWithValue("@refno", refno ?? "");
                    cmd1.Parameters.AddWithValue("@fisno", sonuc.ToString());
                    cmd1.ExecuteNonQuery();
                    #endregion

                    // The line is written with today's date, the current header number from
                    // evraknotxt and the shared refno. Several columns are fixed literals:
                    // ACIKLAMA2, MILYEM, ISCILIKDOVIZ and the two KOMISYON columns are empty, and
                    // DEPARTMAN is 'GUNLUK_ISLEMLER'.
                    cmd2 = new SqlCommand("INSERT INTO CARIHAR(CARIKOD,CARIADI,SUBE,TARIH,EVRAKNO,BELGENO,DOVIZ,KASA,HARTIP,TUR,MADEN,PARTI,ADET,GRAM,ACIKLAMA,ACIKLAMA2,FIYAT"
                                                                      + ",BORCTUTAR,MILYEM,KURTARIHI,SAAT,ISCILIK,ISCILIKDOVIZ,URUNTUR,URUNCINS,URUNAILE,DEPARTMAN,KOMISYON1,KOMISYON2,REFNO,FIRSTUSER,FIRSTTIME,CIROSUZ,ODEMESEKLI,REFERANS)"
                                                                       + "values ( @carikod,@cariadi,@sube,@tarih"
                                                                       + ",@evrakno"
                                                                       + ",@belgeno"
                                                                       + ",@doviz"
                                                                       + ",@kasa"
                                                                       + ",@hartip"
                                                                       + ",@tur"
                                                                       + ",@maden"
                                                                       + ",@parti"
                                                                       + ",@adet"
                                                                       + ",@gram"
                                                                       + ",@aciklama"
                                                                       + ",'',"
                                                                       + "@fiyat"
                                                                       + ",@borctutar"
                                                                       + ",'',@kurtarihi"
                                                                       + ",@saat"
                                                                       + ",@iscilik"
                                                                       + ",'',@uruntur"
                                                                       + ",@uruncins"
                                                                       + ",@urunaile"
                                                                       + ",'GUNLUK_ISLEMLER','','',"
                                                                       + "@refno"
                                                                       + ",@firstuser"
                                                                       + ",@firsttime"
                                                                       + ",@cirosuz"
                                                                       + ",@odemesekli"
                                                                       + ",@referans"
                                                                       + ")", ANAMENUForm.baglanti);
                    cmd2.Parameters.AddWithValue("@carikod", carihareketfoyu.carifirmakod ?? "");
                    cmd2.Parameters.AddWithValue("@cariadi", carihareketfoyu.carifirmaadi ?? "");
                    cmd2.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
                    cmd2.Parameters.AddWithValue("@tarih", DateTime.Now.Date.ToString("yyyyMMdd"));
                    cmd2.Parameters.AddWithValue("@evrakno", evraknotxt.Text);
                    cmd2.Parameters.AddWithValue("@belgeno", belgenotxt.Text);
                    cmd2.Parameters.AddWithValue("@doviz", doviztxt.Text);
                    cmd2.Parameters.AddWithValue("@kasa", kasatxt.Text);
                    cmd2.Parameters.AddWithValue("@hartip", hartiptxt.Text);
                    cmd2.Parameters.AddWithValue("@tur", bartur ?? "");
                    cmd2.Parameters.AddWithValue("@maden", barkodtxt.Text);
                    cmd2.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                    // Quantity and gram are sent as formatted strings, with zero and two decimals
                    // respectively. For example, 2.5 grams is sent as "2.50".
                    cmd2.Parameters.AddWithValue("@adet", String.Format("{0:F0}", barkodadettxt.Value));
                    cmd2.Parameters.AddWithValue("@gram", String.Format("{0:F2}", barkodgramtxt.Value));
                    cmd2.Parameters.AddWithValue("@aciklama", barkodaciklamatxt.Text);
                    cmd2.Parameters.AddWithValue("@fiyat", Math.Round(barkodfiyattxt.Value, 2, MidpointRounding.AwayFromZero));
                    cmd2.Parameters.AddWithValue("@borctutar", Math.Round(barkodtutartxt.Value, 2, MidpointRounding.AwayFromZero));
                    cmd2.Parameters.AddWithValue("@kurtarihi", ANAMENUForm.kurlarTARIH ?? "");
                    cmd2.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
                    // ISCILIK receives the unit price, formatted to two decimals.
                    cmd2.Parameters.AddWithValue("@iscilik", String.Format("{0:F2}", barkodfiyattxt.Value));
                    cmd2.Parameters.AddWithValue("@uruntur", baruruntur ?? "");
                    cmd2.Parameters.AddWithValue("@uruncins", baruruncins ?? "");
                    cmd2.Parameters.AddWithValue("@urunaile", barurunaile ?? "");
                    cmd2.Parameters.AddWithValue("@refno", refno ?? "");
                    cmd2.Parameters.AddWithValue("@firstuser", ANAMENUForm.user ?? "");
                    cmd2.Parameters.AddWithValue("@firsttime", DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                    cmd2.Parameters.AddWithValue("@cirosuz", barkodcirotxt.EditValue?.ToString() ?? "");
                    cmd2.Parameters.AddWithValue("@odemesekli", odemeseklitxt.Text);
                    cmd2.Parameters.AddWithValue("@referans", referanstxt.Text);
                    cmd2.ExecuteNonQuery();
                    // Stock is increased in ACIKAN/GCIKAN for both sales and returns. Unlike the
                    // check above, the row is matched on the entered batch.
                    cmd3 = new SqlCommand("Update STOKDUR SET ACIKAN = ACIKAN + @adet, "
                                                                               + "GCIKAN = GCIKAN + @gram "
                                                                               + "Where URUNKOD=@urunkod and PARTI =@parti and SUBE = @sube", ANAMENUForm.baglanti);
                    cmd3.Parameters.AddWithValue("@adet", Math.Round(barkodadettxt.Value, 0, MidpointRounding.AwayFromZero));
                    cmd3.Parameters.AddWithValue("@gram", Math.Round(barkodgramtxt.Value, 2, MidpointRounding.AwayFromZero));
                    cmd3.Parameters.AddWithValue("@urunkod", barkodtxt.Text);
                    cmd3.Parameters.AddWithValue("@parti", barkodpartitxt.Text);
                    cmd3.Parameters.AddWithValue("@sube", carihareketfoyu.sube ?? "");
                    cmd3.ExecuteNonQuery();
                    barkodtxt.Focus();
                    stoktxt.Text = "0";
                    // Only type "S" lines call kasa_guncelle_pesin. Return lines ("IE") skip it.
                    if (hartiptxt.Text.Trim() == "S")
                    {
                        kasa_guncelle_pesin();
                    }
                    // The inputs go back to their defaults, batch "1" and quantity 1, ready for
                    // the next barcode.
                    barkodtxt.Text = ""; barkodpartitxt.Text = "1";
                    barkodadettxt.Value = 1; barkodfiyattxt.Value = 0;
                    barkodtutartxt.Value = 0; barkodgramtxt.Value = 0;
                    barkodaciklamatxt.Text = "";
                    maliyetfiyattxt.Value = 0; barkodstokadetitxt.Value = 0;
                    data_yukle();
                }
            }
        }

        /// <summary>
        /// On leaving the quantity field, the total is recalculated as quantity times unit price.
        /// For example, 3 × 12.50 gives 37.50.
        /// </summary>
        private void barkodadettxt_Leave(object sender, EventArgs e)
        {
            try
            {
                barkodtutartxt.Value = barkodadettxt.Value * barkodfiyattxt.Value;
                // If this conversion throws, the empty catch keeps the new total, leaves the gram
                // value unchanged and does not move focus.
                barkodgramtxt.Value = barkodadettxt.Value * Convert.ToDecimal(gramtxt);
                barkodfiyattxt.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Recovers the unit price from the total. For example, 37.50 / 3 gives 12.50. A quantity
        /// of 0 throws a divide-by-zero error, which is swallowed, so the price stays unchanged.
        /// </summary>
        private void barkodtutartxt_Leave(object sender, EventArgs e)
        {
            try
            {
                barkodfiyattxt.Value = barkodtutartxt.Value / barkodadettxt.Value;
            }
            catch { }
        }

        private void barkodtxt_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 in the barcode field runs the same handler as button14.
            if (e.KeyCode == Keys.F2)
            {
                button14_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the tahsil_yeniform dialog for the current document. A header is created first if
        /// none exists, so that the dialog receives a document number.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (evraknotxt.Text.Trim() == "")
            {
                baslik_kayit();
            }

            tahsil_yeniform.tahsilevrakno = evraknotxt.Text;
            tahsil_yeniform.tahsilbelgeno = belgenotxt.Text;
            tahsil_yeniform.tahsilcarikodu = carihareketfoyu.carifirmakod;
            tahsil_yeniform.tahsilcariadi = carihareketfoyu.carifirmaadi;
            tahsil_yeniform.tahsiltarih = tarihtxt.Text;
            tahsil_yeniform.tahsilsube = carihareketfoyu.sube;
            tahsil_yeniform.tahsilbolum = bolumtxt.Text;
            tahsil_yeniform.tahsilbanko = bankotxt.Text;
            tahsil_yeniform tt = new tahsil_yeniform();
            tt.ShowDialog();
            // Any error raised while reloading after the dialog closes is swallowed.
            try { data_yukle(); } catch { }

        }

        /// <summary>
        /// When the grid's data changes, the picture box shows the image of the focused row's
        /// product.
        /// </summary>
        private void satisgrid_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (satisgrid.RowCount > 0)
                {
                    resimprew.Image = null; resimprew.Invalidate();
                    if (satisgrid.GetFocusedRowCellValue("MADENKOD").ToString() != "")
                    {
                        // The image path is built from MADENKOD. For example, "A12" becomes
                        // resimpath + "\MODEL\A12.jpg".
                        string resimyol = ANAMENUForm.resimpath + "\\MODEL\\" + satisgrid.GetFocusedRowCellValue("MADENKOD").ToString() + ".jpg";
                        if (File.Exists(resimyol))
                        {
                            resimprew.Image = Image.FromFile(resimyol);
                        }
                        else
                        {
                            // With no image file for the product, the picture box is cleared so
                            // that it does not keep the previous product's picture.
                            resimprew.Image = null; resimprew.Invalidate();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the tediye_yeniform dialog after the yetkiler(8, 4, 2) check, the same empty-date
        /// check and an ensured header.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                ANAMENUForm.yetkiler(8, 4, 2); if (ANAMENUForm.sonuc != "0")
                {
                    if (tarihtxt.Text == "  /  /")
                    {
                        MessageBox.Show("tarih girilmemiş kontrol ediniz...!", "fensazo hata mesajı", MessageBoxButtons.OK); tarihtxt.Focus();
                        return;
                    }
                    if (evraknotxt.Text.Trim() == "")
                    {
                        baslik_kayit();
                    }

                    tediye_yeniform.odemeevrakno = evraknotxt.Text;
                    tediye_yeniform.odemebelgeno = belgenotxt.Text;
                    tediye_yeniform.odemecarikodu = carihareketfoyu.carifirmakod;
                    tediye_yeniform.odemecariadi = carihareketfoyu.carifirmaadi;
                    // The date text is parsed with the current culture. If parsing fails, the
                    // outer catch swallows the error and the dialog is not shown.
                    tediye_yeniform.odemetarih = Convert.ToDateTime(tarihtxt.Text);
                    tediye_yeniform.odemesube = carihareketfoyu.sube;
                    tediye_yeniform tt = new tediye_yeniform();
                    tt.ShowDialog();
                    data_yukle();
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the focused line after the yetkiler(8, 1, 3) check and an explicit Yes. No and
        /// Cancel both leave everything unchanged.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            ANAMENUForm.yetkiler(8, 1, 3); if (ANAMENUForm.sonuc != "0")
            {
                if (satisgrid.RowCount > 0)
                {
                    DialogResult Result = MessageBox.Show(" Seçili satır silinecek, ONAYLIYORMUSUNUZ? ", "Onay Mesajı", MessageBoxButtons.YesNoCancel);
                    if (Result == DialogResult.Yes)
                    {
                        // The type is read before anything is deleted. The focused row's values
                        // stay readable throughout, because the grid is only reloaded by
                        // data_yukle at the end.
                        string hartip = satisgrid.GetFocusedRowCellValue("HARTIP").ToString();
                        sil_stokguncelle();
                        //YETKI VERILDI, SILINECEK
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = ANAMENUForm.baglanti;
                        ANAMENUForm.baglanti.Close();
                        ANAMENUForm.baglanti.Open();
                        // The line is removed by its SIRANO, which identifies one CARIHAR row.
                        cmd.CommandText = "Delete From CARIHAR Where SIRANO = @sirano";
                        cmd.Parameters.AddWithValue("@sirano", satisgrid.GetFocusedRowCellValue("SIRANO").ToString());
                        cmd.ExecuteNonQuery();

                        //TAHSIL, TEDIYE SILINECEK
                        try
                        {
                            // The parameters are cleared so that @sirano is dropped before @refno
                            // is added, and the same command can be reused with a new query.
                            cmd.Parameters.Clear();
                            // The extra condition BAGLANTI != '' stops an empty REFNO from
                            // matching every KASAHAR row whose BAGLANTI is empty.
                            cmd.CommandText = "Delete From KASAHAR Where BAGLANTI = @refno and BAGLANTI !='' ";
                            cmd.Parameters.AddWithValue("@refno", satisgrid.GetFocusedRowCellValue("REFNO").ToString());
                            cmd.ExecuteNonQuery();

                        }
                        catch { }
                        try
                        {
                            cmd.Parameters.Clear();
                            // The BANKAHAR delete has no such empty-value condition. Each linked
                            // delete sits in its own try, so a failure in one does not stop the
                            // ones that follow.
                            cmd.CommandText = "Delete From BANKAHAR Where BAGLANTI = @refno";
                            cmd.Parameters.AddWithValue("@refno", satisgrid.GetFocusedRowCellValue("REFNO").ToString());
                            cmd.ExecuteNonQuery();
                        }
                        catch { }

                        // For any HARTIP starting with "S", the KASAHAR rows whose REFNO equals
                        // the line's REFNO are also removed.
                        if (hartip.Substring(0, 1) == "S")
                        {
                            ANAMENUForm.baglanti.Close();
                            ANAMENUForm.baglanti.Open();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Delete From KASAHAR Where REFNO = @refno";
                            cmd.Parameters.AddWithValue("@refno", satisgrid.GetFocusedRowCellValue("REFNO").ToString());
                            cmd.ExecuteNonQuery();
                        }
                        data_yukle();
                    }
                }
                // Focus goes back to the grid whether or not anything was deleted.
                satisgrid.Focus();
            }
        }
    }
}
